using System;
using System.Buffers;
using System.IO;
using System.IO.Pipelines;
using System.Text.Json;
using WelsaLio.Extensions;

namespace WelsaLio.Device.Com
{
    /// <summary>
    /// Tracks incremental JSON reading from a pipe, copying consumed bytes to an output stream and
    /// keeping the reader state between reads.
    /// </summary>
    internal struct JsonReplyReader<TStage> where TStage : Enum, IConvertible
    {
        private readonly PipeReader _readerStream;
        private Stream _writeStream;
        private JsonReaderState _readerState;
        private TStage _stage;
        private bool _isComplete;

        public JsonReplyReader(PipeReader readerStream, Stream writeStream)
        {
            this = default;
            _readerStream = readerStream;
            _writeStream = writeStream;
            _readerState = default;
        }

        /// <summary>
        /// 将已读取的数据写入输出流并推进读取流。
        /// </summary>
        private void CopyAndAdvance(ref Utf8JsonReader reader, ReadResult result, SequencePosition examined)
        {
            // Bytes up to the reader position are copied to the output before AdvanceTo releases
            // them, since the pipe may reuse that memory afterwards.
            var nextPosition = result.Buffer.Slice(0, reader.Position);
            foreach (var memory in nextPosition)
            {
                _writeStream.Write(memory.Span);
            }

            // Examined up to the end when the reader ran out of data, so the next read waits for
            // more bytes instead of returning the same partial token again.
            _readerStream.AdvanceTo(reader.Position, examined);

            // Saved so a new Utf8JsonReader can resume mid-document on the next buffer.
            _readerState = reader.CurrentState;
        }

        /// <summary>
        /// 转换分配响应标志.
        /// </summary>
        /// <param name="stage">响应标志枚举值.</param>
        internal void SetStage(TStage stage)
        {
            _stage = stage;
        }

        /// <summary>
        /// 加载响应信息.
        /// </summary>
        internal void SkipToken(ref Utf8JsonReader reader, ReadResult result)
        {
            // One token a call; when the buffer ends before the next token, the rest is awaited.
            if (!reader.Read())
            {
                CopyAndAdvance(ref reader, result, result.Buffer.End);
                return;
            }

            // EndObject at depth 0 closes the top-level object, so the whole document has been
            // read.
            if (reader.TokenType == JsonTokenType.EndObject && reader.CurrentDepth == 0)
            {
                SetComplete(true);
            }

            CopyAndAdvance(ref reader, result, reader.Position);
        }

        /// <summary>
        /// 分配响应价值并设置读取函数参数.
        /// </summary>
        internal void FindProperty(ref Utf8JsonReader reader, string propertyName, ReadResult result, TStage value)
        {
            var isReceivedResult = reader.ReadToProperty(propertyName);
            if (!isReceivedResult)
            {
                CopyAndAdvance(ref reader, result, result.Buffer.End);
                return;
            }

            SetStage(value);
        }

        /// <summary>
        /// 给解析器指定的分配响应价值.
        /// </summary>
        internal bool ReadToken(ref Utf8JsonReader reader, ReadResult result, TStage value)
        {
            var isReceivedResult = reader.Read();
            if (!isReceivedResult)
            {
                CopyAndAdvance(ref reader, result, result.Buffer.End);
                return false;
            }

            SetStage(value);
            return true;
        }

        /// <summary>
        /// 解析响应是否完成.
        /// </summary>
        internal readonly bool IsComplete()
        {
            return _isComplete;
        }

        private void SetComplete(bool value)
        {
            _isComplete = value;
        }

        /// <summary>
        /// 获取响应标志.
        /// </summary>
        internal TStage GetStage()
        {
            return _stage;
        }

        /// <summary>
        /// 获取解析器上下文信息.
        /// </summary>
        internal JsonReaderState GetReaderState()
        {
            return _readerState;
        }
    }
}
