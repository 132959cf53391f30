using System;
using System.Buffers;
using WelsaLio.Device.Com;

/// <summary>
/// For objects holding resources that must be handed back when done.
/// </summary>
internal interface IReleasable
{
    public void Release();
}

internal interface IAudioProcessorDevice
{
    public bool GetActive();
    public void SetActive(bool active);
    public long GetStatusInterval();
    public void SetStatusInterval(long interval);
    public bool IsOpen();
    public bool Open(string address, int port, long interval);
    public void Close();
    public void Write(string command, string value);
    public void RequestStatus();
    public void AddStatusHandler(AudioStatusHandler handler);
    public void RemoveStatusHandler(AudioStatusHandler handler);
    public void AddErrorHandler(AudioErrorHandler handler);
    public void RemoveErrorHandler(AudioErrorHandler handler);
    public void AddLogHandler(AudioLogHandler handler);
    public void RemoveLogHandler(AudioLogHandler handler);
}

/// <summary>
/// Enumeration pair in which the cursor must be released after use, because
/// ISequenceCursor&lt;T&gt; is IReleasable.
/// </summary>
internal interface ISequence
{
    public ISequenceCursor GetCursor();
}

internal interface ISequence<T> : ISequence
{
    public ISequenceCursor<T> GetEnumerator();
}

internal interface ISequenceCursor
{
    public bool MoveNext();
    public object Current { get; }
    public void Reset();
}

internal interface ISequenceCursor<T> : ISequenceCursor, IReleasable
{
    new T Current { get; }
}

/// <summary>
/// Codes identifying the kind of a projector bracket frame: its three ASCII letters (SHU, PWR, CHA,
/// ERR) read as a big-endian number. Unknown (-1) is used for anything not matched.
/// </summary>
internal enum ProjectorFrameCode
{
    Unknown = -1,
    Shutter = 5458005,
    Power = 5265234,
    Channel = 4409409,
    Error = 4543058
}
/// <summary>
/// Delegates for measuring, writing, resetting and reading items of type BracketFrame&lt;T&gt;.
/// ValueReader returns whether an item was read from the source.
/// </summary>
internal delegate int LengthGetter<T>(in BracketFrame<T> item);
internal delegate void SpanWriter<T>(in BracketFrame<T> item, Span<byte> destination);
internal delegate void StateResetter<T>(ref BracketFrame<T> item);
internal delegate bool ValueReader<T>(ref BracketFrame<T> item, ref ReadOnlySequence<byte> source);
internal delegate void AudioErrorHandler(AlriRia.AudioProcessor.EnumError error, string message);
internal delegate void AudioStatusHandler(AlriRia.AudioProcessor.S_Status[] status, bool changed);
internal delegate void AudioLogHandler(string message);
