/*
 * Incrementally reads one named value out of a JSON reply that may span several pipe reads, as
 * long as the reply's id matches the expected one. It follows the same stage-by-stage resumption
 * as ReplyResult but has no notification branch. The property name and the conversion to T come
 * from the caller. Feed is called with each buffer until IsComplete is true, and GetValue then
 * returns the converted value.
 */
using System;
using System.IO;
using System.IO.Pipelines;
using System.Text.Json;
using WelsaLio.Device.Com;

namespace AlriRia
{ public partial class CProjector {
    internal partial struct ValueResult<T>
    {
        private JsonReplyReader<ValueReplyStage> parser;
        private readonly string expectedId;
        private readonly string propertyName;
        /// <summary>
        /// Conversion supplied by the caller and run once the value token is reached; it receives
        /// the reader by ref so it reads the current token directly.
        /// </summary>
        private readonly ValueParser readValue;
        private string id;
        private T value;

        public ValueResult(string expected, string property, ValueParser valueReader, PipeReader pipeReader)
            : this(expected, property, valueReader, pipeReader, Stream.Null)
        {
        }

        public ValueResult(string expected, string property, ValueParser valueReader, PipeReader pipeReader, Stream stream) : this()
        {
            expectedId = expected;
            propertyName = property;
            readValue = valueReader;
            parser = new JsonReplyReader<ValueReplyStage>(pipeReader, stream);
        }

        public void Feed(ReadResult readResult)
        {
            // The reader is rebuilt from the saved state on every call, so a value split across
            // buffers resumes where the previous buffer stopped.
            var reader = new Utf8JsonReader(readResult.Buffer, false, parser.GetReaderState());
            if (parser.GetStage() == ValueReplyStage.FindId)
            {
                parser.FindProperty(ref reader, d.je(-139262219), readResult, ValueReplyStage.ReadId);
            }
            if (parser.GetStage() == ValueReplyStage.ReadId
                && parser.ReadToken(ref reader, readResult, ValueReplyStage.FindValue))
            {
                SetId(reader.GetString());
                // A reply for another id skips the value, so GetValue keeps default(T).
                if (!StringComparer.OrdinalIgnoreCase.Equals(GetId(), expectedId))
                {
                    parser.SetStage(ValueReplyStage.SkipToEnd);
                }
            }
            if (parser.GetStage() == ValueReplyStage.FindValue)
            {
                // Once the caller's property is read, the stage moves to SkipToEnd so the rest of
                // the reply is consumed.
                parser.FindProperty(ref reader, propertyName, readResult, ValueReplyStage.ReadValue);
            }
            if (parser.GetStage() == ValueReplyStage.ReadValue
                && parser.ReadToken(ref reader, readResult, ValueReplyStage.SkipToEnd))
            {
                SetValue(readValue(ref reader));
            }
            if (parser.GetStage() == ValueReplyStage.SkipToEnd)
            {
                parser.SkipToken(ref reader, readResult);
            }
        }

        public bool IsComplete()
        {
            return parser.IsComplete();
        }

        public readonly string GetId()
        {
            return id;
        }

        private void SetId(string newId)
        {
            id = newId;
        }

        public readonly T GetValue()
        {
            return value;
        }

        private void SetValue(T newValue)
        {
            value = newValue;
        }

        /// <summary>
        /// Takes the reader by ref so the conversion works on the caller's reader and its position
        /// rather than on a copy.
        /// </summary>
        public delegate T ValueParser(ref Utf8JsonReader reader);
    }
} }
