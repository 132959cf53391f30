/*
 * A base for projector links that connect in the background and hand commands to a device
 * connection once one exists. Open stores the timeout, lets the subclass parse the address, and
 * starts a loop that calls the subclass's ConnectAsync until it succeeds; Open returns true at
 * once without waiting. The live connection sits in one field that is swapped atomically. A
 * replaced or closed device is unhooked and disposed, and the device's polling-end notifier clears
 * the field. Write queues commands on the current connection or reports a message when there is
 * none.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Controllers.ILiveDevice;
using WelsaLio.Device.Device;
using WelsaLio.Extensions;
using WelsaLio.Utils;
using static AlriRia.CProjector;

abstract class ProjectorLinkBase : IProjectorLink, IDeviceOwner
{
    /// <summary>
    /// Cached so StartNew receives the same delegate instance on every Open.
    /// </summary>
    private readonly Func<object, ValueTask> connectLoop;
    private ADeviceBase connection;
    private TimeSpan interval;
    private TimeSpan timeout;
    protected abstract ValueTask<ADeviceBase> ConnectAsync(string address);
    protected abstract void ParseAddress(string address);
    public ProjectorLinkBase()
    {
        connectLoop = ConnectLoopAsync;
    }

    public event ProjectorStatusHandler StatusAction;

    public event ReplyMessageHandler ReplyMessageAction;

    public event ReceiveMessageHandler ReceiveMessageAction;

    public event ProjectorMessageHandler SendMessageAction;

    private void StartConnecting(string address)
    {
        // The resulting task is not kept; the loop runs on the thread pool independently of the
        // caller.
        Task.Factory.StartNew(connectLoop, address, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
    }

    private void CloseConnection()
    {
        // Atomic swap to null, so only the caller that takes a device out of the field releases
        // it.
        var current = Interlocked.Exchange(ref connection, null);
        Release(current);
    }

    private void Release(ADeviceBase target)
    {
        if (target == null) return;
        // Unhooked before disposal so the released device no longer calls OnConnectionClosed on
        // this link.
        target.RemovePollingEndNotifier(OnConnectionClosed);
        target.DisposeAndForget();
    }

    private void OnConnectionClosed(object sender, EventArgs e)
    {
        // Whichever connection closed, the field's current one is released.
        CloseConnection();
    }

    /// <summary>
    /// Retries every 10000 ms, but only for ProjectorConnectException failures; any other
    /// exception ends the loop and faults the task.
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
                opened = await ConnectAsync(address).ConfigureAwait(false);
                // Hooked before the device is published, so an end of polling right after the swap
                // still clears the field.
                opened.AddPollingEndNotifier(OnConnectionClosed);
                // Publishes the new device and takes back the previous one, so reconnecting over a
                // live connection releases the old device.
                opened = Interlocked.Exchange(ref connection, opened);
                Release(opened);
                connected = true;
            }
            catch (ProjectorConnectException)
            {
                await Task.Delay(10000).ConfigureAwait(false);
            }
            // Exits after the first success; after a ProjectorConnectException, connected stays
            // false and the loop tries again after the delay.
            if (connected) break;
        }
    }

    protected void RaiseMessage(string message)
    {
        // Copied to a local so an unsubscribe between the null check and the call cannot leave a
        // null handler.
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

    public void Close()
    {
        CloseConnection();
    }

    public bool IsOpen()
    {
        return true;
    }

    public bool Open(string address, int port, long timeoutMilliseconds)
    {
        SetTimeout(TimeSpan.FromMilliseconds(timeoutMilliseconds));
        ParseAddress(address);
        StartConnecting(address);
        return true;
    }

    public void TimerExecute()
    {
    }

    public void Write(string command, string value)
    {
        // The volatile read pairs with the Interlocked swaps so that the most recently published
        // device is seen.
        var current = Volatile.Read(ref connection);
        if (current != null)
        {
            var request = new DeviceCommand(command, value);
            current.Enqueue(request);
        }
        else
        {
            // Without a connection the command is dropped and only reported through
            // SendMessageAction.
            RaiseMessage(d.je(-139262731) + command + d.je(-139261556) + value + d.je(-139262837));
        }
    }

    public void Error(string message)
    {
        var handler = SendMessageAction;
        if (handler == null) return;
        handler(message);
    }

    public bool GetActive()
    {
        return true;
    }

    public void SetActive(bool value)
    {
    }

    public long GetPollInterval()
    {
        return GetStatusInterval();
    }

    public long GetStatusInterval()
    {
        // Fractional milliseconds are truncated, so an interval of 1500.9 ms reads back as 1500.
        return (long)GetInterval().TotalMilliseconds;
    }

    public void SetStatusInterval(long milliseconds)
    {
        SetInterval(TimeSpan.FromMilliseconds(milliseconds));
    }

    public TimeSpan GetInterval()
    {
        return interval;
    }

    public void SetInterval(TimeSpan value)
    {
        interval = value;
    }

    public TimeSpan GetTimeout()
    {
        return timeout;
    }

    public void SetTimeout(TimeSpan value)
    {
        timeout = value;
    }
}
