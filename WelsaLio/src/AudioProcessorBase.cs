using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using AlriRia;

/// <summary>
/// The driver-independent half of an audio processor over a SOAP service: open, status polling,
/// writes and the handlers. A driver connects, loads its macros, sends the queries and the sets;
/// each status reply is stored in <see cref="Statuses"/> under its status name and reported when a
/// value changes.
/// </summary>
internal abstract class AudioProcessorBase : IAudioProcessorDevice
{
    private readonly Stopwatch poll = new Stopwatch();
    private AudioStatusHandler statusHandler;
    private AudioErrorHandler errorHandler;
    private AudioLogHandler logHandler;
    private bool active = true;
    private bool opened;
    private long statusInterval;
    private int pending;

    /// <summary>The last status of each query, keyed by status name; written by the drivers' replies.</summary>
    protected IDictionary<string, AudioProcessor.S_Status> Statuses { get; } = new SortedDictionary<string, AudioProcessor.S_Status>(StringComparer.Ordinal);

    protected abstract void Connect(string host, BasicHttpBinding binding);
    protected abstract bool IsConnected();
    protected abstract void LoadMacros();
    protected abstract void QueryCurrentMacro();
    protected abstract void QueryMute();
    protected abstract void QueryGain();
    protected abstract void SetGain(string gain);
    protected abstract void SetMute(bool mute);
    protected abstract void SetMacroByName(string name);
    protected abstract void SetMacroByHotButton(string hotButton);
    public abstract IEnumerable<string> GetMacroNames();

    public bool GetActive() => active;
    public void SetActive(bool active) => this.active = active;
    public long GetStatusInterval() => statusInterval;
    public void SetStatusInterval(long interval) => statusInterval = interval;
    public bool IsOpen() => opened && IsConnected();

    /// <summary>
    /// Connects to the processor at <paramref name="address"/> (the driver adds its own port and
    /// path, so <paramref name="port"/> is not used) and starts loading the macros.
    /// </summary>
    public bool Open(string address, int port, long interval)
    {
        try
        {
            Connect(address, new BasicHttpBinding());
            LoadMacros();
        }
        catch (Exception ex)
        {
            RaiseError(AudioProcessor.EnumError.Open, ex.Message);
            return false;
        }
        statusInterval = interval;
        poll.Reset();
        opened = true;
        return true;
    }

    public void Close()
    {
        opened = false;
        poll.Reset();
    }

    /// <summary>
    /// VOLUME/GAIN, MUTE, MACRO (by name) and HOTBUTTON (zero-based slot); other commands are ignored.
    /// </summary>
    public void Write(string command, string value)
    {
        try
        {
            switch (command?.ToUpperInvariant())
            {
                case "VOLUME":
                case "GAIN":
                    SetGain(value);
                    break;
                case "MUTE":
                    var mute = ParseMute(value);
                    if (mute.HasValue)
                    {
                        SetMute(mute.Value);
                    }
                    break;
                case "MACRO":
                    SetMacroByName(value);
                    break;
                case "HOTBUTTON":
                    SetMacroByHotButton(value);
                    break;
                default:
                    return;
            }
            RaiseLog(command + " " + value);
        }
        catch (Exception ex)
        {
            RaiseError(AudioProcessor.EnumError.Write, ex.Message);
        }
    }

    private static bool? ParseMute(string value)
    {
        switch (value?.Trim().ToUpperInvariant())
        {
            case "1":
            case "TRUE":
            case "ON":
            case "MUTE":
                return true;
            case "0":
            case "FALSE":
            case "OFF":
            case "UNMUTE":
                return false;
            default:
                return null;
        }
    }

    /// <summary>
    /// Queries macro, mute and gain at once when opened and active, then again each status
    /// interval; a round still unanswered when the next one is due is reported as TimeoutReadStatus.
    /// </summary>
    public void RequestStatus()
    {
        if (!active || !IsOpen() || (poll.IsRunning && poll.ElapsedMilliseconds < statusInterval))
        {
            return;
        }
        if (Volatile.Read(ref pending) > 0)
        {
            RaiseError(AudioProcessor.EnumError.TimeoutReadStatus, "Status not received");
        }
        poll.Restart();
        try
        {
            QueryCurrentMacro();
            QueryMute();
            QueryGain();
        }
        catch (Exception ex)
        {
            RaiseError(AudioProcessor.EnumError.Read, ex.Message);
        }
    }

    /// <summary>
    /// Sends one status query; the reply goes to <paramref name="onResponse"/> with the status name:
    /// <paramref name="key"/>, or when empty the response type's name without "get" and "Response"
    /// (getGainResponse gives Gain).
    /// </summary>
    protected void QueryStatus<TRequest, TResponse>(Func<TRequest, AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, TResponse> end, TRequest request, string key, Action<TResponse, string> onResponse)
    {
        var name = string.IsNullOrEmpty(key) ? StatusName(typeof(TResponse).Name) : key;
        Interlocked.Increment(ref pending);
        try
        {
            begin(request, result =>
            {
                try
                {
                    var response = end(result);
                    // The handler runs inside the lock, so the arrays reach it in the order they were made.
                    lock (Statuses)
                    {
                        var known = Statuses.TryGetValue(name, out var before);
                        onResponse(response, name);
                        if (Statuses.TryGetValue(name, out var status))
                        {
                            status.Param = name;
                            Statuses[name] = status;
                            if (!known || before.Value != status.Value)
                            {
                                statusHandler?.Invoke(Statuses.Values.ToArray(), true);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    RaiseError(ex is TimeoutException ? AudioProcessor.EnumError.TimeoutReadStatus : AudioProcessor.EnumError.Read, ex.Message);
                }
                finally
                {
                    Interlocked.Decrement(ref pending);
                }
            }, null);
        }
        catch
        {
            Interlocked.Decrement(ref pending);
            throw;
        }
    }

    private static string StatusName(string typeName)
    {
        var name = typeName.StartsWith("get", StringComparison.Ordinal) ? typeName.Substring(3) : typeName;
        return name.EndsWith("Response", StringComparison.Ordinal) ? name.Substring(0, name.Length - 8) : name;
    }

    /// <summary>Sends one set; a failure is reported as a Write error.</summary>
    protected void SendRequest<TRequest, TResponse>(Func<TRequest, AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, TResponse> end, TRequest request)
    {
        begin(request, result =>
        {
            try
            {
                end(result);
            }
            catch (Exception ex)
            {
                RaiseError(AudioProcessor.EnumError.Write, ex.Message);
            }
        }, null);
    }

    private void RaiseError(AudioProcessor.EnumError error, string message) => errorHandler?.Invoke(error, message);
    private void RaiseLog(string message) => logHandler?.Invoke(message);

    public void AddStatusHandler(AudioStatusHandler handler) => statusHandler += handler;
    public void RemoveStatusHandler(AudioStatusHandler handler) => statusHandler -= handler;
    public void AddErrorHandler(AudioErrorHandler handler) => errorHandler += handler;
    public void RemoveErrorHandler(AudioErrorHandler handler) => errorHandler -= handler;
    public void AddLogHandler(AudioLogHandler handler) => logHandler += handler;
    public void RemoveLogHandler(AudioLogHandler handler) => logHandler -= handler;
}
