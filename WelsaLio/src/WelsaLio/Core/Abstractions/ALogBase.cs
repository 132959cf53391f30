using System.IO;

namespace WelsaLio.Core.Abstractions
{
    /// <summary>
    /// Base of a line protocol (log lines): a line is the type of its comment, DELIM, the name, and
    /// DELIM_S; the subclass maps comments to types and back and says which bytes it merges, which
    /// bytes it sends now, and which logs it ignores.
    /// </summary>
    internal abstract class ALogBase
    {
        protected const string DELIM = "\t";
        protected const string DELIM_S = "\n";

        protected virtual string _UpdateFormatString(string comment, string name)
        {
            return _CommentToLogType(comment) + DELIM + name + DELIM_S;
        }

        protected abstract string _CommentToLogType(string comment);

        protected abstract string _ExtractCommentAndName(string line, ref string name);

        protected abstract bool _CanMergeNowBytes(byte[] bytes);

        protected abstract byte[] _NowBytes();

        protected abstract bool _CanIgnoreLog(StreamReader streamReader);
    }
}
