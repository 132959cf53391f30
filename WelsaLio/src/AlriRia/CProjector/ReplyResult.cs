/*
 * Incrementally parses a JSON reply that may arrive across several pipe reads, and adds a
 * keep-alive protocol that frames output with two line-feed bytes. ReplyResult keeps its progress
 * in a JsonReplyReader stage plus the saved Utf8JsonReader state, so each Feed call resumes where
 * the previous buffer stopped. Callers feed buffers until IsComplete is true, then read the id,
 * success flag, result code or notification text. LineFeedKeepAliveProtocol only overrides
 * ALogBase hooks: it maps commands to log types and back, decides when bytes may be merged, and
 * recognises logs that end in CR LF.
 */
using System;
using System.IO;
using System.IO.Pipelines;
using System.Text.Json;
using WelsaLio.Core.Abstractions;
using WelsaLio.Device.Com;

namespace AlriRia
{ public partial class CProjector {
    internal partial struct ReplyResult
    {
        /// <summary>
        /// Holds both the parse stage and the reader state between calls; Feed rebuilds a
        /// Utf8JsonReader from it on every call.
        /// </summary>
        private JsonReplyReader<ReplyStage> parser;
        /// <summary>
        /// Id this reply must carry; it is compared case-insensitively, so "ABC" and "abc" match.
        /// </summary>
        private readonly string expectedId;
        private bool isNotification;
        private string notification;
        private string id;
        private bool isSuccess;
        private int result;

        public ReplyResult(string expected, PipeReader pipeReader) : this(expected, pipeReader, Stream.Null)
        {
        }

        public ReplyResult(string expected, PipeReader pipeReader, Stream stream) : this()
        {
            expectedId = expected;
            parser = new JsonReplyReader<ReplyStage>(pipeReader, stream);
        }

        public void Feed(ReadResult readResult)
        {
            // isFinalBlock is false because the buffer may end mid-token; the saved state lets the
            // reader continue in the next buffer.
            var reader = new Utf8JsonReader(readResult.Buffer, false, parser.GetReaderState());
            // The stage checks are separate ifs, not else-ifs, so one buffer holding a whole reply
            // can move through every stage in a single call.
            if (parser.GetStage() == ReplyStage.FindId)
            {
                parser.FindProperty(ref reader, d.je(-139262219), readResult, ReplyStage.ReadId);
            }
            if (parser.GetStage() == ReplyStage.ReadId && parser.ReadToken(ref reader, readResult, ReplyStage.FindCode))
            {
                SetId(reader.GetString());
                // Two special ids divert to the notification branch, which skips the code and
                // result properties. This test comes before the expected-id test, so those ids are
                // never treated as a mismatch.
                if (StringComparer.OrdinalIgnoreCase.Equals(GetId(), d.je(-139262332))
                    || StringComparer.OrdinalIgnoreCase.Equals(GetId(), d.je(-139262316)))
                {
                    SetIsNotification(true);
                    parser.SetStage(ReplyStage.FindNotification);
                }
                else if (!StringComparer.OrdinalIgnoreCase.Equals(GetId(), expectedId))
                {
                    // A reply for some other request is consumed but not read, which leaves
                    // isSuccess false and result 0.
                    parser.SetStage(ReplyStage.SkipToEnd);
                }
            }
            if (parser.GetStage() == ReplyStage.FindCode)
            {
                parser.FindProperty(ref reader, d.je(-139262304), readResult, ReplyStage.ReadCode);
            }
            if (parser.GetStage() == ReplyStage.ReadCode && parser.ReadToken(ref reader, readResult, ReplyStage.FindResult))
            {
                // Success means a code of exactly 0; a code of 5 gives false, and the code itself
                // is not stored.
                SetIsSuccess(reader.GetInt32() == 0);
            }
            if (parser.GetStage() == ReplyStage.FindResult)
            {
                parser.FindProperty(ref reader, d.je(-139260640), readResult, ReplyStage.ReadResult);
            }
            if (parser.GetStage() == ReplyStage.ReadResult && parser.ReadToken(ref reader, readResult, ReplyStage.SkipToEnd))
            {
                SetResult(reader.GetInt32());
            }
            if (parser.GetStage() == ReplyStage.FindNotification)
            {
                parser.FindProperty(ref reader, d.je(-139262294), readResult, ReplyStage.ReadNotification);
            }
            if (parser.GetStage() == ReplyStage.ReadNotification && parser.ReadToken(ref reader, readResult, ReplyStage.SkipToEnd))
            {
                SetNotification(reader.GetString());
            }
            if (parser.GetStage() == ReplyStage.SkipToEnd)
            {
                parser.SkipToken(ref reader, readResult);
            }
        }

        public readonly bool IsNotification()
        {
            return isNotification;
        }

        private void SetIsNotification(bool value)
        {
            isNotification = value;
        }

        public readonly string GetNotification()
        {
            return notification;
        }

        private void SetNotification(string value)
        {
            notification = value;
        }

        public bool IsComplete()
        {
            return parser.IsComplete();
        }

        public readonly string GetId()
        {
            return id;
        }

        private void SetId(string value)
        {
            id = value;
        }

        public readonly bool IsSucceeded()
        {
            return isSuccess;
        }

        private void SetIsSuccess(bool value)
        {
            isSuccess = value;
        }

        public readonly int GetResult()
        {
            return result;
        }

        private void SetResult(int value)
        {
            result = value;
        }
    }

    internal sealed class LineFeedKeepAliveProtocol : ALogBase
    {
        /// <summary>
        /// _NowBytes returns this same array instance on every call.
        /// </summary>
        private readonly byte[] terminator = new byte[] {10, 10};

        /// <summary>
        /// Uppercases the command before matching, so its case does not matter; an unknown command
        /// gives an empty string.
        /// </summary>
        protected override string _CommentToLogType(string command)
        {
            return command.ToUpper() switch
            {
                var key when key == d.je(-139261912) => d.je(-139261493),
                var key when key == d.je(-139261891) => d.je(-139261467),
                var key when key == d.je(-139261504) => d.je(-139261464),
                _ => string.Empty,
            };
        }

        /// <summary>
        /// Works as the inverse of _CommentToLogType on a lowercased reply: each of its three
        /// results maps back to the command that produced it, and anything else gives an empty
        /// string.
        /// </summary>
        protected override string _ExtractCommentAndName(string reply, ref string value)
        {
            return reply.ToLower() switch
            {
                var key when key == d.je(-139261493) => d.je(-139261912),
                var key when key == d.je(-139261467) => d.je(-139261891),
                var key when key == d.je(-139261464) => d.je(-139261504),
                _ => string.Empty,
            };
        }

        protected override bool _CanMergeNowBytes(byte[] data)
        {
            // Data of four bytes or fewer is never merged; this also keeps the indexes checked
            // below in range.
            if (data.Length <= 4)
                return false;
            // Data already framed by LF LF at both ends, such as {10,10,65,10,10}, is not merged;
            // any other array longer than four bytes is.
            if (data[0] == 10 && data[1] == 10 && data[data.Length - 2] == 10 && data[data.Length - 1] == 10)
                return false;
            return true;
        }

        protected override byte[] _NowBytes()
        {
            return terminator;
        }

        protected override bool _CanIgnoreLog(StreamReader streamReader)
        {
            // Needs a seekable base stream; a stream shorter than two bytes cannot end in CR LF.
            if (streamReader.BaseStream.Length < 2)
                return false;
            // Reads the last two bytes and returns true only when they are 13 then 10, which
            // leaves the stream positioned at its end.
            streamReader.BaseStream.Seek(-2, SeekOrigin.End);
            if (streamReader.BaseStream.ReadByte() != 13 || streamReader.BaseStream.ReadByte() != 10) return false;
            return true;
        }
    }
} }
