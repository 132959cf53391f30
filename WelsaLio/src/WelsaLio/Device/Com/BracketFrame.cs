/*
 * Parses and writes bracketed frames made of '(', a three-byte reference code, an optional marker
 * with its payload, and ')'. AddData walks a ParseStage machine held in _mode and consumes bytes
 * from the caller's sequence as each stage finishes, leaving the rest in it. A stage that lacks
 * data returns, and the next call resumes it with the partial state kept in _value, _errorCode and
 * _tag. Payloads are read and written by a FrameValueCodec chosen for each type parameter, and
 * error frames reuse the int and string readers through a temporary frame built by Reset. WriteTo
 * validates the flags, sizes the frame with GetDataSizeEstimate and fills exactly that span
 * through WriteBuffer, so the size estimate and the payload writers must agree byte for byte.
 */
using System;
using System.Buffers;
using System.IO.Pipelines;
using System.Runtime.CompilerServices;
using System.Text;
using WelsaLio.Pooling;
using static AlriRia.CProjector;

namespace WelsaLio.Device.Com
{
    /// <summary>
    /// One bracket frame, read and written: AddData parses it incrementally, may be called
    /// repeatedly with partial buffers and resumes from the stored mode, reaching Complete only
    /// after the closing ')'; WriteTo writes a query or a value frame.
    /// </summary>
    internal struct BracketFrame<T> : IDisposable
    {
        /// <summary>
        /// Payload codec; when it is null, GetConverter falls back to the shared static codec for
        /// T.
        /// </summary>
        private readonly FrameValueCodec<T> _converter;
        /// <summary>
        /// Current parse stage; default(ParseStage) is DetectStart, so a default or newly
        /// constructed frame first looks for '('.
        /// </summary>
        private ParseStage _mode;
        private bool _hasStatusResponse;
        /// <summary>
        /// Holds the pooled StringBuilder while a quoted string is read over several AddData calls
        /// and is null otherwise; the string reader uses that null to decide whether to skip the
        /// opening quote and rent a new builder.
        /// </summary>
        private object _tag;
        /// <summary>
        /// Number of consecutive backslashes just before the byte being scanned in
        /// SetReleaseBracketResponse; an odd count marks that byte as escaped.
        /// </summary>
        private int _backslashRun;
        private T _value;
        /// <summary>
        /// Filled only on the error path, where the reference code is Error after '!': _errorCode
        /// from its digits and _error from the quoted message.
        /// </summary>
        private string _error;
        private int _errorCode;
        private bool _isComplete;
        private ProjectorFrameCode _referenceCode;
        /// <summary>
        /// Four ASCII characters read after a '+' prefix.
        /// </summary>
        private string _rawData;
        private bool _isStatusReply;
        private bool _isQuery;
        private bool _hasValue;

        public BracketFrame(ProjectorFrameCode referenceCode, FrameValueCodec<T> converter)
        {
            // Clears every field first so flags, the backslash run and the mode start at DetectStart
            // before the reference code and converter are assigned.
            this = default;
            SetReferenceCode(referenceCode);
            _converter = converter;
        }

        /// <summary>
        /// Consumes bytes by slicing the caller's sequence; because the buffer is passed by ref all
        /// the way from AddData, the caller ends up holding only the unconsumed bytes.
        /// </summary>
        private readonly void Advance(ref ReadOnlySequence<byte> buffer, long length)
        {
            buffer = buffer.Slice(length);
        }

        [System.Diagnostics.Conditional("DEBUG")] private readonly void Advance(ReadOnlySequence<byte> buffer, long length)
        {
            //debug
        }

        [System.Diagnostics.Conditional("DEBUG")] private readonly void Advance(Span<byte> buffer)
        {
            //debug
        }

        /// <summary>
        /// Builds a blank frame of another value type that shares this frame's reference code and
        /// pooled _tag, so the int and string codecs can read the error fields; its _converter is
        /// null, so the static codec for TNew is used.
        /// </summary>
        private readonly BracketFrame<TNew> Reset<TNew>()
        {
            BracketFrame<TNew> result = default;
            result.SetReferenceCode(GetReferenceCode());
            result._tag = _tag;
            return result;
        }

        /// <summary>
        /// 设置当前的解析阶段。
        /// </summary>
        private void SetMode(ParseStage value)
        {
            _mode = value;
        }

        /// <summary>
        /// 检测引用码后的前缀字符。
        /// </summary>
        private void SetAutoDetectableResponses(ref ReadOnlySequence<byte> buffer)
        {
            // A previous step can empty the buffer within the same AddData call (a frame split
            // right after its code); the mode then stays until more data arrives.
            if (buffer.IsEmpty)
            {
                return;
            }

            // Only the first byte is examined: '+' introduces four raw characters, a space
            // introduces a value directly, and any other byte is left in place for DetectKind.
            var span = buffer.FirstSpan;
            if (span[0] == (byte)'+')
            {
                SetMode(ParseStage.DetectRawData);
                Advance(ref buffer, 1);
            }
            else if (span[0] == (byte)' ')
            {
                SetHasValue(true);
                SetMode(ParseStage.ReadValue);
                Advance(ref buffer, 1);
            }
            else
            {
                SetMode(ParseStage.DetectKind);
            }
        }

        /// <summary>
        /// 转换消息信息。
        /// </summary>
        private readonly FrameValueCodec<TConverter> GetConverter<TConverter>(FrameValueCodec<TConverter> converter)
        {
            // A null codec means the shared per-type codec built by the static constructor.
            return converter ?? FrameValueCodec<TConverter>.Static();
        }

        /// <summary>
        /// 转换消息信息。
        /// </summary>
        private readonly FrameValueCodec<TConverter> GetConverter<TConverter>()
        {
            return GetConverter<TConverter>(null);
        }

        /// <summary>
        /// 检测响应类型字符。
        /// </summary>
        private void SetReceiveDetected(ref ReadOnlySequence<byte> buffer)
        {
            if (buffer.IsEmpty)
            {
                return;
            }

            // For example, '?' marks a query and goes straight to the closing bracket, and '!'
            // marks a status reply and goes to the separator; any other byte is not consumed,
            // because it is the first byte of the value itself.
            switch ((char)buffer.FirstSpan[0])
            {
                case '?':
                    SetQuery(true);
                    SetMode(ParseStage.DetectEndOfReceiveQueue);
                    Advance(ref buffer, 1);
                    break;
                case '!':
                    SetStatusReply(true);
                    _hasStatusResponse = true;
                    SetMode(ParseStage.SkipSeparator);
                    Advance(ref buffer, 1);
                    break;
                default:
                    SetHasValue(true);
                    _hasStatusResponse = false;
                    SetMode(ParseStage.ReadValue);
                    break;
            }
        }

        /// <summary>
        /// 结果读取转换核心协议字。
        /// </summary>
        private void SetAssignConverter(ref ReadOnlySequence<byte> buffer)
        {
            // An emptied buffer waits for the next AddData call, as an incomplete value does.
            if (buffer.IsEmpty)
            {
                return;
            }

            // Assign consumes what it can and returns false while the value is incomplete; the
            // mode then stays ReadValue, and the next call continues from the partial state in
            // _value or _tag.
            var resp = GetConverter(_converter);
            var isReceivedResult = resp.Assign(ref this, ref buffer);
            if (!isReceivedResult)
            {
                return;
            }

            // The optional resetter runs only after a complete value; for strings it returns the
            // pooled builder and clears _tag.
            resp.AssignConverter?.Invoke(ref this);
            SetMode(ParseStage.DetectEndOfReceiveQueue);
        }

        /// <summary>
        /// 结果读取转换其他类型的值。
        /// </summary>
        private void SetReadResponse<TError>(ref ReadOnlySequence<byte> buffer, ref TError value,
            ParseStage mode)
        {
            if (buffer.IsEmpty)
            {
                return;
            }

            // The temporary frame is seeded with the partial value and _tag; for example,
            // error-code digit '4' in one call and '2' in the next accumulate to 42 in _errorCode.
            var result = Reset<TError>();
            result._value = value;
            var resp = GetConverter<TError>();
            var isRecievedResult = resp.Assign(ref result, ref buffer);
            if (isRecievedResult)
            {
                resp.AssignConverter?.Invoke(ref result);
                SetMode(mode);
            }

            // Copied back whether or not the read finished, so an unfinished string keeps its
            // builder in _tag for the next call and a finished one leaves _tag null.
            _tag = result._tag;
            value = result._value;
        }

        /// <summary>
        /// 读取转换括号内容。
        /// </summary>
        private void SetCaptureBracketResponse(ref ReadOnlySequence<byte> buffer)
        {
            SetReleaseBracketResponse(ref buffer, '(', ParseStage.DetectCode);
        }

        /// <summary>
        /// 查找未转义的指定字符。
        /// </summary>
        private void SetReleaseBracketResponse(ref ReadOnlySequence<byte> buffer, char value, ParseStage mode)
        {
            // Counts the bytes before the target; on a match, captureCount + 1 bytes are consumed
            // so the target goes too, and anything before it is discarded. For example, 'xy(ABC'
            // in DetectStart consumes 'xy(' and leaves 'ABC'.
            var captureCount = 0;
            bool isReceivedResult;
            isReceivedResult = false;
            foreach (var memory in buffer)
            {
                var span = memory.Span;
                for (var i = 0; i < span.Length && !isReceivedResult; i++)
                {
                    // The escape test uses the run before this byte: in \) the run is 1 and the
                    // ')' is passed over, while in \\) the run is 2 and the ')' matches.
                    if (span[i] == value && _backslashRun % 2 == 0)
                    {
                        isReceivedResult = true;
                    }
                    else
                    {
                        captureCount++;
                    }

                    if (span[i] == '\\')
                    {
                        _backslashRun++;
                    }
                    else
                    {
                        // _backslashRun is kept in the struct so a backslash run that spans two
                        // buffers is still counted on the next call.
                        _backslashRun = 0;
                    }
                }

                if (isReceivedResult)
                {
                    break;
                }
            }

            // With no match nothing is consumed and the mode is unchanged, so these bytes are
            // scanned again when more data arrives.
            if (!isReceivedResult)
            {
                return;
            }

            Advance(ref buffer, captureCount + 1);
            SetMode(mode);
        }

        /// <summary>
        /// 读取四个字节的原始数据。
        /// </summary>
        private void SetCapturePrivateResponse(ref ReadOnlySequence<byte> buffer)
        {
            // Waits until all four raw bytes are present, consuming nothing before then.
            if (buffer.Length < 4)
            {
                return;
            }

            Span<byte> span = stackalloc byte[4];
            {
                var bytes = buffer.Slice(0, 4);
                bytes.CopyTo(span);
                SetRawData(Encoding.ASCII.GetString(span));
                SetMode(ParseStage.DetectKind);
                Advance(ref buffer, 4);
            }
        }

        /// <summary>
        /// 读取三个字节的引用码。
        /// </summary>
        private void SetCaptureMisTransformation(ref ReadOnlySequence<byte> buffer)
        {
            // Waits for all three code bytes, so a code split across calls is read whole on a
            // later call.
            if (buffer.Length < 3)
            {
                return;
            }

            Span<byte> span = stackalloc byte[4];
            {
                var bytes = buffer.Slice(0, 3);
                // The three bytes fill the low three bytes of a big-endian int, mirroring
                // WriteBuffer, which writes the code as an int and then overwrites its top byte
                // with '('. For example, bytes A, B, C become 0x41, 0x42 and 0x43 in the value
                // compared with ProjectorFrameCode.
                bytes.CopyTo(span.Slice(1));
                var value = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(span);
                // An undefined code is recorded as Unknown, and the rest of the frame up to the
                // next unescaped ')' is skipped without parsing.
                if (ComEscapeCodesHelper.IsDefined((ProjectorFrameCode)value))
                {
                    SetReferenceCode((ProjectorFrameCode)value);
                    SetMode(ParseStage.DetectPrefix);
                }
                else
                {
                    SetReferenceCode(ProjectorFrameCode.Unknown);
                    SetMode(ParseStage.DetectEndOfReceiveQueue);
                }

                Advance(ref buffer, 3);
            }
        }

        /// <summary>
        /// 向缓冲区写入响应数据。
        /// </summary>
        private readonly void WriteBuffer(Span<byte> buffer)
        {
            // Layout: '(' and the three code bytes in positions 0 to 3, the marker in position 4,
            // the payload after it, and ')' in the last position. Writing the code as a big-endian
            // int and then overwriting byte 0 keeps only its three low bytes.
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(buffer.Slice(0, 4), (int)GetReferenceCode());
            buffer[0] = (byte)'(';
            if (IsQuery())
            {
                buffer[4] = (byte)'?';
            }
            else if (HasValue())
            {
                buffer[4] = (byte)'!';
                // The payload slice excludes the five leading bytes and the closing ')', so its
                // length is what ReceivingSize reported; a true bool gives (ABC!1) in seven bytes.
                var content = buffer.Slice(5, buffer.Length - 6);
                var converter = GetConverter(_converter);
                converter.Delegation(in this, content);
            }

            buffer[buffer.Length - 1] = (byte)')';
        }

        /// <summary>
        /// 跳过一个空格分隔符。
        /// </summary>
        private void SetCaptureAbandon(ref ReadOnlySequence<byte> buffer, ParseStage mode)
        {
            if (buffer.IsEmpty)
            {
                return;
            }

            // Byte 32 is a space. Any other byte is kept and the mode still advances, so the
            // separator is optional.
            if (buffer.FirstSpan[0] == 32)
            {
                Advance(ref buffer, 1);
            }

            SetMode(mode);
        }

        /// <summary>
        /// 验证当前数据是否可以写出。
        /// </summary>
        private readonly void SetRelatedDataAndExtendBuffer()
        {
            // Writing needs a value, query or status-reply frame; status replies are then
            // rejected, and the reference code must be defined and not Unknown. Each failure
            // throws before WriteTo touches the writer.
            if (!HasValue() && !IsQuery() && !IsStatusReply())
            {
                throw new InvalidOperationException(SR.CanNotModifyDataBeforeDataReceived);
            }

            if (IsStatusReply())
            {
                throw new NotSupportedException(SR.FeatureNotSupportedCancelConfirmation);
            }

            if (GetReferenceCode() == ProjectorFrameCode.Unknown || !ComEscapeCodesHelper.IsDefined(GetReferenceCode()))
            {
                throw new InvalidOperationException($"{SR.UnknownErrorAutoDetected } [{GetReferenceCode()}].");
            }
        }

        /// <summary>
        /// 接收转换长度未知的数据。
        /// </summary>
        private void SetCaptureParentheses(ref ReadOnlySequence<byte> buffer)
        {
            // Ends every parse path, including queries and unknown codes; any bytes still before
            // the ')' are dropped.
            SetReleaseBracketResponse(ref buffer, ')', ParseStage.Complete);
        }

        /// <summary>
        /// 将当前接收的缓冲区数据按解析阶段依次处理.
        /// </summary>
        /// <param name="buffer">当前接收的缓冲区数据.</param>
        public void AddData(ref ReadOnlySequence<byte> buffer)
        {
            // An empty buffer returns at once. Otherwise the stage checks below run in declaration
            // order and every transition goes to a later stage, so one call can carry a frame from
            // '(' to Complete, and a stage short of data just leaves _mode for the next call.
            if (buffer.IsEmpty)
            {
                return;
            }

            if (_mode == ParseStage.DetectStart)
            {
                SetCaptureBracketResponse(ref buffer);
            }

            if (_mode == ParseStage.DetectCode)
            {
                SetCaptureMisTransformation(ref buffer);
            }

            if (_mode == ParseStage.DetectPrefix)
            {
                SetAutoDetectableResponses(ref buffer);
            }

            if (_mode == ParseStage.DetectRawData)
            {
                SetCapturePrivateResponse(ref buffer);
            }

            if (_mode == ParseStage.DetectKind)
            {
                SetReceiveDetected(ref buffer);
            }

            // After '!', an Error reference code leads to an error code and message; any other
            // code leads to a value.
            if (_mode == ParseStage.SkipSeparator)
            {
                if (GetReferenceCode() == ProjectorFrameCode.Error)
                {
                    SetCaptureAbandon(ref buffer, ParseStage.ReadErrorCode);
                }
                else
                {
                    SetCaptureAbandon(ref buffer, ParseStage.ReadValue);
                }
            }

            if (_mode == ParseStage.ReadValue)
            {
                SetAssignConverter(ref buffer);
            }

            if (_mode == ParseStage.ReadErrorCode)
            {
                // The error code and message are not of type T, so SetReadResponse reads them with
                // the int and string codecs.
                SetReadResponse(ref buffer, ref _errorCode, ParseStage.SkipErrorSeparator);
            }

            if (_mode == ParseStage.SkipErrorSeparator)
            {
                SetCaptureAbandon(ref buffer, ParseStage.ReadErrorMessage);
            }

            if (_mode == ParseStage.ReadErrorMessage)
            {
                SetReadResponse(ref buffer, ref _error, ParseStage.DetectEndOfReceiveQueue);
            }

            if (_mode == ParseStage.DetectEndOfReceiveQueue)
            {
                SetCaptureParentheses(ref buffer);
            }

            // Completion is set only after the closing bracket has been consumed.
            if (_mode == ParseStage.Complete)
            {
                SetComplete(true);
            }
        }

        /// <summary>
        /// 将响应数据写入管道.
        /// </summary>
        public readonly void WriteTo(PipeWriter writer)
        {
            SetRelatedDataAndExtendBuffer();
            var converter = GetConverter(_converter);
            // GetSpan may return more than was asked for, so the span is cut to the estimate;
            // WriteBuffer uses the span length to size the payload and place ')', and Advance
            // commits exactly that many bytes.
            var estimatedSize = GetDataSizeEstimate(converter);
            var span = writer.GetSpan(estimatedSize);
            span = span.Slice(0, estimatedSize);
            WriteBuffer(span);
            writer.Advance(span.Length);
        }

        /// <summary>
        /// 估算响应数据的长度.
        /// </summary>
        private readonly int GetDataSizeEstimate(FrameValueCodec<T> converter)
        {
            // The base size is 5: the int-sized slot holds '(' and the three code bytes, plus one
            // byte for ')'. For example, a query takes 6 bytes, (ABC?), and the string value a(b
            // adds 1 + 6 for 12 bytes.
            var estimatedSize = sizeof(int) // '(' and reference code
                                + sizeof(byte); // ')'
            if (HasValue()) // + '!'
            {
                estimatedSize += sizeof(byte);
                estimatedSize += converter.ReceivingSize(in this);
            }
            else if (IsQuery()) // + '?'
            {
                estimatedSize += sizeof(byte);
            }

            return estimatedSize;
        }

        public void Dispose()
        {
        }

        public readonly bool IsComplete()
        {
            return _isComplete;
        }

        private void SetComplete(bool value)
        {
            _isComplete = value;
        }

        public readonly ProjectorFrameCode GetReferenceCode()
        {
            return _referenceCode;
        }

        private void SetReferenceCode(ProjectorFrameCode value)
        {
            _referenceCode = value;
        }

        public readonly string GetRawData()
        {
            return _rawData;
        }

        public void SetRawData(string value)
        {
            _rawData = value;
        }

        public readonly bool IsStatusReply()
        {
            return _isStatusReply;
        }

        private void SetStatusReply(bool value)
        {
            _isStatusReply = value;
        }

        public readonly bool IsQuery()
        {
            return _isQuery;
        }

        public void SetQuery(bool value)
        {
            _isQuery = value;
        }

        /// <summary>
        /// 用于描述响应是否带有值.
        /// </summary>
        public readonly bool HasValue()
        {
            return _hasValue;
        }

        public void SetHasValue(bool value)
        {
            _hasValue = value;
        }

        public readonly T GetValue()
        {
            return _value;
        }

        public void SetValue(T value)
        {
            _value = value;
        }

        public readonly string GetError()
        {
            return _error;
        }

        public readonly int GetErrorCode()
        {
            return _errorCode;
        }

        private enum ParseStage
        {
            DetectStart,
            DetectCode,
            DetectPrefix,
            DetectRawData,
            DetectKind,
            SkipSeparator,
            ReadValue,
            ReadErrorCode,
            SkipErrorSeparator,
            ReadErrorMessage,
            DetectEndOfReceiveQueue,
            Complete
        }

        /// <summary>
        /// Bundles four per-type operations: Assign reads a value and reports whether it is
        /// complete, AssignConverter cleans up after a completed read, ReceivingSize gives the
        /// payload byte count for writing, and Delegation writes the payload into exactly that many
        /// bytes.
        /// </summary>
        internal sealed class FrameValueCodec<T1>
        {
            internal readonly ValueReader<T1> Assign;
            internal readonly StateResetter<T1> AssignConverter;
            internal readonly LengthGetter<T1> ReceivingSize;
            internal readonly SpanWriter<T1> Delegation;

            /// <summary>
            /// One shared instance per T1, built once by the static constructor and returned by
            /// Static.
            /// </summary>
            private static readonly FrameValueCodec<T1> Converter;

            public FrameValueCodec(LengthGetter<T1> receivingSize, ValueReader<T1> assign,
                SpanWriter<T1> delegation, StateResetter<T1> assignConverter)
            {
                Assign = assign;
                AssignConverter = assignConverter;
                ReceivingSize = receivingSize;
                Delegation = delegation;
            }

            static FrameValueCodec()
            {
                object assign = null;
                object release = null;
                object size = null;
                object write = null;
                // The overloads are chosen by comparing typeof(T1), and Unsafe.As later
                // reinterprets each object without a type check, which matches because each branch
                // builds delegates for exactly that type. Only string gets a resetter, and for any
                // other T1 all four delegates stay null.
                if (typeof(T1) == typeof(bool))
                {
                    assign = new ValueReader<bool>(AssignValue);
                    size = new LengthGetter<bool>(GetEstimatedDataLength);
                    write = new SpanWriter<bool>(SetDelegatesConverter);
                }
                else if (typeof(T1) == typeof(PowerState))
                {
                    assign = new ValueReader<PowerState>(AssignValue);
                    size = new LengthGetter<PowerState>(GetEstimatedDataLength);
                    write = new SpanWriter<PowerState>(SetDelegatesConverter);
                }
                else if (typeof(T1) == typeof(string))
                {
                    assign = new ValueReader<string>(AssignValue);
                    size = new LengthGetter<string>(GetEstimatedDataLength);
                    write = new SpanWriter<string>(SetDelegatesConverter);
                    release = new StateResetter<string>(DelegatesConverter);
                }
                else if (typeof(T1) == typeof(int))
                {
                    assign = new ValueReader<int>(AssignValue);
                    size = new LengthGetter<int>(GetEstimatedDataLength);
                    write = new SpanWriter<int>(SetDelegatesConverter);
                }

                Converter = new FrameValueCodec<T1>(Unsafe.As<LengthGetter<T1>>(size),
                    Unsafe.As<ValueReader<T1>>(assign),
                    Unsafe.As<SpanWriter<T1>>(write), Unsafe.As<StateResetter<T1>>(release));
            }

            /// <summary>
            /// The four characters that get a backslash when a string is written and are unescaped
            /// again by CollationStringBuilder.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private static bool IsSpecial(char c)
            {
                return c == '"' || c == '(' || c == ')' || c == '\\';
            }

            /// <summary>
            /// Counts the backslashes at the end of the text read so far; an odd count means the
            /// next quote is escaped.
            /// </summary>
            private static int CountSlashCapture(StringBuilder sb)
            {
                var count = 0;
                for (var i = sb.Length - 1; i >= 0; --i)
                {
                    if (sb[i] != '\\')
                    {
                        break;
                    }

                    count++;
                }

                return count;
            }

            /// <summary>
            /// Returns the builder to the pool and clears _tag, so the next string read by this
            /// frame rents a fresh builder and skips its opening quote again.
            /// </summary>
            private static void DelegatesConverter(ref BracketFrame<string> reader)
            {
                ref var field = ref reader._tag;
                if (field != null)
                {
                    Pools.StringBuilderPool.Return(Unsafe.As<StringBuilder>(field));
                    field = null;
                }
            }

            /// <summary>
            /// Each escape pair is replaced only after the whole string is read; for example, the
            /// read text a\"b becomes a"b.
            /// </summary>
            private static StringBuilder CollationStringBuilder(StringBuilder sb)
            {
                return sb
                    .Replace("\\\\", "\\")
                    .Replace("\\\"", "\"")
                    .Replace("\\(", "(")
                    .Replace("\\)", ")");
            }

            private static int GetEstimatedDataLength(in BracketFrame<NoValue> writer)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// int payloads can be read but not written; WriteTo on an int value frame throws here
            /// while estimating the size.
            /// </summary>
            private static int GetEstimatedDataLength(in BracketFrame<int> writer)
            {
                throw new NotSupportedException();
            }

            private static int GetEstimatedDataLength(in BracketFrame<bool> writer)
            {
                return 1;
            }

            private static int GetEstimatedDataLength(in BracketFrame<PowerState> writer)
            {
                // Values below 10 write one digit, others two; this must match the digits
                // SetDelegatesConverter writes.
                if ((byte)writer.GetValue() < 10)
                {
                    return 1;
                }

                return 2;
            }

            /// <summary>
            /// One byte per character, one more for each special character's backslash, and two for
            /// the quotes; for example, a(b gives 3 + 1 + 2 = 6.
            /// </summary>
            private static int GetEstimatedDataLength(in BracketFrame<string> writer)
            {
                var value = writer._value;
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(value), SR.CanNotBeNull);
                }

                var length = value.Length;
                for (var i = 0; i < value.Length; i++)
                {
                    if (IsSpecial(value[i]))
                    {
                        length++;
                    }
                }

                return length + 2;
            }

            private static bool AssignValue(ref BracketFrame<int> converter,
                ref ReadOnlySequence<byte> buffer)
            {
                // Digits accumulate into _value across calls; the first non-digit ends the
                // value and is left in the buffer, and there is no overflow check.
                var digitCount = 0;
                bool isReceived;
                isReceived = false;
                foreach (var memory in buffer)
                {
                    var span = memory.Span;
                    for (var i = 0; i < span.Length && !isReceived; i++)
                    {
                        var c = (char)span[i];
                        if (char.IsDigit(c))
                        {
                            converter._value *= 10;
                            converter._value += c - '0';

                            digitCount++;
                        }
                        else
                        {
                            isReceived = true;
                        }
                    }

                    if (isReceived)
                    {
                        break;
                    }
                }

                // Only the digits are consumed, and the ending byte stays for the next stage. For
                // example, 42 followed by a space yields 42, consumes two bytes and returns true,
                // while 42 alone consumes both bytes, returns false and leaves the next call to
                // keep multiplying from 42.
                converter.Advance(ref buffer, digitCount);
                return isReceived;
            }

            private static bool AssignValue(ref BracketFrame<bool> converter,
                ref ReadOnlySequence<byte> buffer)
            {
                // Reads one byte, where '1' means true and any other byte false;
                // SetAssignConverter has already returned on an empty buffer.
                var span = buffer.FirstSpan;
                converter.SetValue(span[0] == '1');
                converter.Advance(ref buffer, 1);
                return true;
            }

            private static bool AssignValue(ref BracketFrame<string> converter,
                ref ReadOnlySequence<byte> buffer)
            {
                // On the first call for a string, the value starts empty and one byte is skipped,
                // the position where the writer puts the opening quote.
                if (converter._tag == null)
                {
                    converter._value = string.Empty;
                    converter._tag = Pools.StringBuilderPool.Get();
                    converter.Advance(ref buffer, 1);
                }

                StringBuilder sb = Unsafe.As<StringBuilder>(converter._tag);
                var isReceived = false;
                var captureCount = 0;
                foreach (var memory in buffer)
                {
                    var span = memory.Span;
                    for (var i = 0; i < span.Length && !isReceived; i++)
                    {
                        // Every examined byte is counted, including the closing quote, so that
                        // quote is consumed too.
                        captureCount++;
                        var b = span[i];
                        switch (b)
                        {
                            case (byte)'\"':
                            {
                                // A quote ends the string only after an even number of
                                // backslashes: after the text a\\ a quote ends it, while after a\
                                // it is kept as text.
                                var count = CountSlashCapture(sb);
                                if (count % 2 == 0)
                                {
                                    isReceived = true;
                                }
                                else
                                {
                                    sb.Append((char)b);
                                }

                                break;
                            }
                            default:
                                sb.Append((char)b);
                                break;
                        }
                    }

                    if (isReceived)
                    {
                        break;
                    }
                }

                // On an incomplete read every byte is already in the builder, so consuming them
                // all means the next call appends only new bytes.
                converter.Advance(ref buffer, captureCount);

                if (isReceived)
                {
                    converter._value = CollationStringBuilder(sb).ToString();
                    return true;
                }

                return false;
            }

            private static bool AssignValue(ref BracketFrame<PowerState> converter, ref ReadOnlySequence<byte> buffer)
            {
                // Two bytes are needed even for a one-digit value, because the second byte decides
                // between 1, 10 and 11; for example, 5) gives 5 and consumes one byte, and 10)
                // gives 10 and consumes two.
                if (buffer.Length < 2)
                {
                    return false;
                }

                var first = buffer.FirstSpan[0];
                // The first byte is turned into a number without checking that it is a digit.
                var number = first - (byte)'0';
                if (buffer.FirstSpan.Length > 1)
                {
                    var second = buffer.FirstSpan[1];
                    Capture(ref number, first, second);
                }
                else
                {
                    // When the first segment holds only one byte, the second byte is taken from
                    // the start of the next segment.
                    var enumerator = buffer.GetEnumerator();
                    enumerator.MoveNext();
                    enumerator.MoveNext();
                    var secondSpan = enumerator.Current.Span;
                    var second = secondSpan[0];
                    Capture(ref number, first, second);
                }

                converter.SetValue((PowerState)number);
                // Only the digits actually used are consumed: "12" gives 1 and leaves the
                // '2'.
                converter.Advance(ref buffer, number >= 10 ? 2 : 1);

                return true;
            }

            private static void SetDelegatesConverter(in BracketFrame<int> reader, Span<byte> buffer)
            {
                throw new NotSupportedException();
            }

            private static void SetDelegatesConverter(in BracketFrame<bool> reader, Span<byte> buffer)
            {
                buffer[0] = reader.GetValue() ? (byte)'1' : (byte)'0';
            }

            private static void SetDelegatesConverter(in BracketFrame<string> reader, Span<byte> buffer)
            {
                // The quotes go at both ends of the span and the escaped characters between them.
                // The span length comes from GetEstimatedDataLength, so every escape counted there
                // must be written here, and each char is cast to a single byte.
                var span = reader.GetValue().AsSpan();
                buffer[0] = (byte)'\"';
                buffer[buffer.Length - 1] = buffer[0];
                var current = buffer.Slice(1, buffer.Length - 2);
                var index = 0;
                for (var i = 0; i < span.Length; ++i)
                {
                    var c = span[i];
                    if (IsSpecial(c))
                    {
                        current[index++] = (byte)'\\';
                    }

                    current[index++] = (byte)c;
                }
            }

            private static void SetDelegatesConverter(in BracketFrame<PowerState> converter, Span<byte> buffer)
            {
                // Writes at most two digits, as in the estimate, and the second only when
                // TryFormat produced one; for example, 11 writes '1','1' and 5 writes '5'.
                Span<char> digits = stackalloc char[2];
                var first = (byte)converter.GetValue();
                first.TryFormat(digits, out var written);
                buffer[0] = (byte)digits[0];
                if (written > 1)
                {
                    buffer[1] = (byte)digits[1];
                }
            }

            public static FrameValueCodec<T1> Static()
            {
                return Converter;
            }

            internal static void Capture(ref int number, byte first, byte second)
            {
                // Two-digit values exist only as 10 and 11; any other pair keeps the single
                // first digit.
                if (first != (byte)'1')
                {
                    return;
                }

                switch (second)
                {
                    case (byte)'0':
                    case (byte)'1':
                        number *= 10;
                        number += second - '0';
                        break;
                }
            }
        }
    }
}
