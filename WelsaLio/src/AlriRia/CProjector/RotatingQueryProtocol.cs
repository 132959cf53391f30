/*
 * A log protocol whose keep-alive output rotates through three ASCII queries, one per _NowBytes
 * call, each followed by a fixed suffix. Like the line-feed protocol, it maps commands to log
 * types and back, here with its own three values, and it recognises logs that end in CR LF.
 */
using System.IO;
using System.Text;
using WelsaLio.Core.Abstractions;

namespace AlriRia
{ public partial class CProjector {
    internal class RotatingQueryProtocol : ALogBase
    {
        /// <summary>
        /// Index of the next query to send, kept in the range 0..2 for each instance.
        /// </summary>
        private int step;

        protected override string _CommentToLogType(string command)
        {
            return command.ToUpper() switch
            {
                var key when key == d.je(-139261912) => d.je(-139261189),
                var key when key == d.je(-139261891) => d.je(-139261301),
                var key when key == d.je(-139261504) => d.je(-139261286),
                _ => string.Empty,
            };
        }

        protected override string _ExtractCommentAndName(string reply, ref string value)
        {
            return reply.ToLower() switch
            {
                var key when key == d.je(-139261189) => d.je(-139261912),
                var key when key == d.je(-139261301) => d.je(-139261891),
                var key when key == d.je(-139261286) => d.je(-139261504),
                _ => string.Empty,
            };
        }

        protected override bool _CanMergeNowBytes(byte[] data)
        {
            // Any data may be merged, unlike in the line-feed protocol.
            return true;
        }

        protected override byte[] _NowBytes()
        {
            var query = step switch
            {
                0 => d.je(-139261189),
                1 => d.je(-139261301),
                2 => d.je(-139261286),
                _ => string.Empty,
            };
            query += d.je(-139261263);
            // Wraps after the third query, so successive calls use steps 0, 1, 2, 0, 1 and so on.
            step = (step + 1) % 3;
            return Encoding.ASCII.GetBytes(query);
        }

        protected override bool _CanIgnoreLog(StreamReader streamReader)
        {
            if (streamReader.BaseStream.Length < 2)
                return false;
            streamReader.BaseStream.Seek(-2, SeekOrigin.End);
            if (streamReader.BaseStream.ReadByte() != 13 || streamReader.BaseStream.ReadByte() != 10) return false;
            return true;
        }
    }
} }
