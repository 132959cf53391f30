using System;

/// <summary>
/// A projector link as CProjector drives it (the same shape as IAudioProcessorDevice): close, is
/// open, open, tick, write, active flag and status interval.
/// </summary>
internal interface IProjectorLink
{
    void Close();
    bool IsOpen();
    bool Open(string address, int port, long timeoutMilliseconds);
    void TimerExecute();
    void Write(string command, string value);
    bool GetActive();
    void SetActive(bool value);
    long GetStatusInterval();
    void SetStatusInterval(long milliseconds);
}

internal delegate void ProjectorStatusHandler(AlriRia.CProjector.S_Status[] statuses);
internal delegate void ProjectorMessageHandler(string message);
// ReplyMessageAction and ReceiveMessageAction are never raised; their shape is not known.
internal delegate void ReplyMessageHandler(string message);
internal delegate void ReceiveMessageHandler(string message);

/// <summary>
/// A connection attempt failed; ProjectorLinkBase tries again 10 s later.
/// </summary>
internal sealed class ProjectorConnectException : Exception
{
    public ProjectorConnectException(string message, Exception inner) : base(message, inner)
    {
    }
}
