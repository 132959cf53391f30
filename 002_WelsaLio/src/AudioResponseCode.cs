using System;
using System.Buffers;
using WelsaLio.Device.Com;

// Moved here from AudioProcessorServer.cs: the bracket-frame codes and the LargeStreamParser
// delegates belong to the projector link, which is built without the audio processor.
/// <summary>
/// Codes identifying the kind of an audio processor response. Unknown (-1) is used for anything not
/// matched.
/// </summary>
internal enum AudioResponseCode
{
    Unknown = -1,
    Shutter = 5458005,
    Power = 5265234,
    Channel = 4409409,
    Error = 4543058
}
/// <summary>
/// Delegates for measuring, writing, resetting and reading items of type LargeStreamParser&lt;T&gt;.
/// SequenceReader returns whether an item was read from the source.
/// </summary>
internal delegate int LengthGetter<T>(in LargeStreamParser<T> item);
internal delegate void SpanWriter<T>(in LargeStreamParser<T> item, Span<byte> destination);
internal delegate void StateResetter<T>(ref LargeStreamParser<T> item);
internal delegate bool SequenceReader<T>(ref LargeStreamParser<T> item, ref ReadOnlySequence<byte> source);
