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
    internal struct ComMessage<T> where T : Enum, IConvertible
    {
        private readonly PipeReader _readerStream;
        private Stream _writeStream;
        private JsonReaderState _readerState;
        private T _reference;
        private bool _isCompletedStatus;

        public ComMessage(PipeReader readerStream, Stream writeStream)
        {
            this = default;
            _readerStream = readerStream;
            _writeStream = writeStream;
            _readerState = default;
        }

        /// <summary>
        /// 将已读取的数据写入输出流并推进读取流。
        /// </summary>
        private void AssertAndAdvanceStreamReader(ref Utf8JsonReader reader, ReadResult result, SequencePosition examined)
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
        /// <param name="reference">响应标志枚举值.</param>
        internal void Assign(T reference)
        {
            _reference = reference;
        }

        /// <summary>
        /// 加载响应信息.
        /// </summary>
        internal void Load(ref Utf8JsonReader reader, ReadResult result)
        {
            // One token a call; when the buffer ends before the next token, the rest is awaited.
            if (!reader.Read())
            {
                AssertAndAdvanceStreamReader(ref reader, result, result.Buffer.End);
                return;
            }

            // EndObject at depth 0 closes the top-level object, so the whole document has been
            // read.
            if (reader.TokenType == JsonTokenType.EndObject && reader.CurrentDepth == 0)
            {
                SetCompletedStatus(true);
            }

            AssertAndAdvanceStreamReader(ref reader, result, reader.Position);
        }

        /// <summary>
        /// 分配响应价值并设置读取函数参数.
        /// </summary>
        internal void Assign(ref Utf8JsonReader reader, string propertyName, ReadResult result, T value)
        {
            var isReceivedResult = reader.ReadToProperty(propertyName);
            if (!isReceivedResult)
            {
                AssertAndAdvanceStreamReader(ref reader, result, result.Buffer.End);
                return;
            }

            Assign(value);
        }

        /// <summary>
        /// 给解析器指定的分配响应价值.
        /// </summary>
        internal bool Assign(ref Utf8JsonReader reader, ReadResult result, T value)
        {
            var isReceivedResult = reader.Read();
            if (!isReceivedResult)
            {
                AssertAndAdvanceStreamReader(ref reader, result, result.Buffer.End);
                return false;
            }

            Assign(value);
            return true;
        }

        /// <summary>
        /// 解析响应是否完成.
        /// </summary>
        internal readonly bool GetCompletedStatus()
        {
            return _isCompletedStatus;
        }

        private void SetCompletedStatus(bool value)
        {
            _isCompletedStatus = value;
        }

        /// <summary>
        /// 获取响应标志.
        /// </summary>
        internal T GetReference()
        {
            return _reference;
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
