using System;

/// <summary>
/// A projector link as CProjector drives it (the same shape as IAudioProcessorDevice): close, is
/// open, open, tick, write, active flag and status interval.
/// </summary>
internal interface fb
{
    void __n95da067aa3d3e71737cb8267();
    bool __n7d8760456d1cfe0cb385f2bf();
    bool __n14e064ba813589dc40acfd1c(string address, int port, long timeoutMilliseconds);
    void __na214fd45f10ae7ec86846961();
    void __n16796616023f02f5bb0e492f(string command, string value);
    bool __n4d32033c4ef81fd6e23cff1e();
    void __n65ec17e21c1dd5c136e2f3ce(bool value);
    long __n6bc23529662671dd191dd64f();
    void __nff4b5715434f4457fea90401(long milliseconds);
}

internal delegate void ft(AlriRia.CProjector.S_Status[] statuses);
internal delegate void fk(string message);
// ReplyMessageAction and RecieveMessageAction are never raised; their shape is not known.
internal delegate void fa(string message);
internal delegate void ez(string message);

/// <summary>
/// A connection attempt failed; cn tries again 10 s later.
/// </summary>
internal sealed class bm : Exception
{
    public bm(string message, Exception inner) : base(message, inner)
    {
    }
}
