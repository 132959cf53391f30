using System;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Controllers.ILiveDevice;
using WelsaLio.Device.Device;
using WelsaLio.Extensions;
using WelsaLio.Utils;
using static AlriRia.CProjector;

/// <summary>
/// Base for a projector link that connects in the background, keeps at most one live connection in
/// a field, and raises status and send events to listeners.
/// </summary>
abstract class cn : fb, IDevice
{
    /// <summary>
    /// Cached once so each connect attempt reuses the same delegate instead of allocating a new
    /// one.
    /// </summary>
    private readonly Func<object, ValueTask> connectLoop;
    private ADeviceBase connection;
    private TimeSpan interval;
    private TimeSpan timeout;
    protected abstract ValueTask<ADeviceBase> yo(string address);
    protected abstract void __n0be03e9cfd5f113ab63bed03(string address);
    public cn()
    {
        connectLoop = ConnectLoopAsync;
    }

    public event ft StatusAction;

    public event fa ReplyMessageAction;

    public event ez RecieveMessageAction;

    public event fk SendMessageAction;

    private void StartConnecting(string address)
    {
        // Runs on the default scheduler with no cancellation, so the loop keeps retrying until one
        // connect succeeds; closing the connection does not stop an attempt already in flight.
        Task.Factory.StartNew(connectLoop, address, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
    }

    private void CloseConnection()
    {
        // Swapping in null means only one caller gets the old connection, so it is released at
        // most once even if close and the closed callback race.
        var current = Interlocked.Exchange(ref connection, null);
        Release(current);
    }

    private void Release(ADeviceBase target)
    {
        if (target == null) return;
        // Unhooks the closed handler before disposing so disposal does not re-enter
        // CloseConnection for this instance.
        target.RemovePollingEndNotifier(OnConnectionClosed);
        target.DisposeAndForget();
    }

    private void OnConnectionClosed(object sender, EventArgs e)
    {
        // The cast only asserts the sender type; whichever connection closed, the field's current
        // one is released.
        _ = (ADeviceBase)sender;
        CloseConnection();
    }

    /// <summary>
    /// Retries every 10000 ms, but only for bm failures; any other exception ends the loop and
    /// faults the task.
    /// </summary>
    private async ValueTask ConnectLoopAsync(object state)
    {
        var address = (string)state;
        var connected = false;
        for (;;)
        {
            try
            {
                ADeviceBase opened;
                opened = await yo(address).ConfigureAwait(false);
                // Hooked before publishing so a close that happens right after the exchange still
                // reaches OnConnectionClosed.
                opened.AddPollingEndNotifier(OnConnectionClosed);
                // Publishes the new connection and releases whatever was there before, so a
                // reconnect never leaks the previous one.
                opened = Interlocked.Exchange(ref connection, opened);
                Release(opened);
                connected = true;
            }
            catch (bm)
            {
                await Task.Delay(10000).ConfigureAwait(false);
            }
            if (connected) break;
        }
    }

    protected void yp(string message)
    {
        var handler = SendMessageAction;
        if (handler == null) return;
        handler(message);
    }

    public void Notify(S_Status[] statuses)
    {
        var handler = StatusAction;
        if (handler == null) return;
        handler(statuses);
    }

    public void __n95da067aa3d3e71737cb8267()
    {
        CloseConnection();
    }

    public bool __n7d8760456d1cfe0cb385f2bf()
    {
        return true;
    }

    public bool __n14e064ba813589dc40acfd1c(string address, int port, long timeoutMilliseconds)
    {
        yv(TimeSpan.FromMilliseconds(timeoutMilliseconds));
        __n0be03e9cfd5f113ab63bed03(address);
        StartConnecting(address);
        return true;
    }

    public void __na214fd45f10ae7ec86846961()
    {
    }

    public void __n16796616023f02f5bb0e492f(string command, string value)
    {
        // With no live connection the command is not queued; it is only reported to
        // SendMessageAction as text.
        var current = Volatile.Read(ref connection);
        if (current != null)
        {
            var request = new SelfBytes(command, value);
            current.Enqueue(request);
        }
        else
        {
            yp(d.je(-139262731) + command + d.je(-139261556) + value + d.je(-139262837));
        }
    }

    public void Error(string message)
    {
        var handler = SendMessageAction;
        if (handler == null) return;
        handler(message);
    }

    public bool __n4d32033c4ef81fd6e23cff1e()
    {
        return true;
    }

    public void __n65ec17e21c1dd5c136e2f3ce(bool value)
    {
    }

    public long ReportDelayer()
    {
        return __n6bc23529662671dd191dd64f();
    }

    public long __n6bc23529662671dd191dd64f()
    {
        return (long)ys().TotalMilliseconds;
    }

    public void __nff4b5715434f4457fea90401(long milliseconds)
    {
        yt(TimeSpan.FromMilliseconds(milliseconds));
    }

    public TimeSpan ys()
    {
        return interval;
    }

    public void yt(TimeSpan value)
    {
        interval = value;
    }

    public TimeSpan yu()
    {
        return timeout;
    }

    public void yv(TimeSpan value)
    {
        timeout = value;
    }
}
