using System;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

/// <summary>
/// What a device's sessions share with whoever holds them: the log, the state the device last
/// reported (a session is connected, its status, its list, its current name) and the requests
/// waiting for the session.
/// </summary>
internal sealed class ServerContext
{
    private readonly Channel<RequestInfo> requests = Channel.CreateUnbounded<RequestInfo>();

    public event Action<string> Logged;

    public bool IsConnected { get; internal set; }

    public bool Status { get; internal set; }

    public string List { get; internal set; }

    public string Current { get; internal set; }

    public void Log(string message)
    {
        Logged?.Invoke(message);
    }

    /// <summary>
    /// Queues a request; the connected session handles the requests in their order.
    /// </summary>
    public void Request(RequestInfo request)
    {
        requests.Writer.TryWrite(request);
    }

    internal ChannelReader<RequestInfo> Requests => requests.Reader;
}

/// <summary>
/// A request for a session: an order and its parameter.
/// </summary>
internal readonly struct RequestInfo
{
    private readonly string _order;
    private readonly string _param;

    public RequestInfo(string order, string param)
    {
        _order = order;
        _param = param;
    }

    public string GetOrder()
    {
        return _order;
    }

    public string GetParam()
    {
        return _param;
    }
}

/// <summary>
/// A session with one device: once started (ReceiveData) it runs the subclass's first exchange,
/// then handles the context's requests one by one, until the connection fails or the session is
/// closed; what the device reports goes to the context.
/// </summary>
internal abstract class SessionBase : IDisposable
{
    private readonly CancellationTokenSource closing = new CancellationTokenSource();
    private int closed;

    protected SessionBase(ServerContext context)
    {
        Context = context;
    }

    protected ServerContext Context { get; }

    protected abstract Task RunSessionAsync();

    protected abstract Task HandleRequestAsync(RequestInfo request);

    protected void SetConnected(bool value)
    {
        Context.IsConnected = value;
    }

    protected void UpdateStatus(bool value)
    {
        Context.Status = value;
    }

    protected void UpdateList(string value)
    {
        Context.List = value;
    }

    protected void UpdateCurrent(string value)
    {
        Context.Current = value;
    }

    /// <summary>
    /// Starts the session in the background.
    /// </summary>
    protected void ReceiveData()
    {
        _ = ReceiveDataAsync();
    }

    private async Task ReceiveDataAsync()
    {
        try
        {
            await RunSessionAsync().ConfigureAwait(false);
            await foreach (var request in Context.Requests.ReadAllAsync(closing.Token).ConfigureAwait(false))
            {
                await HandleRequestAsync(request).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException) when (closing.IsCancellationRequested)
        {
        }
        catch (Exception e)
        {
            Context.Log(e.Message);
        }
        finally
        {
            Dispose();
        }
    }

    /// <summary>
    /// Stops taking requests and reports the session as gone; runs once.
    /// </summary>
    protected virtual void CloseFunc(bool disposing)
    {
        if (Interlocked.Exchange(ref closed, 1) != 0)
            return;
        closing.Cancel();
        SetConnected(false);
    }

    public void Dispose()
    {
        CloseFunc(true);
    }
}
