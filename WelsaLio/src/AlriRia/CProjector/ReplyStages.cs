using System.Text;

namespace AlriRia
{ public partial class CProjector {
    /// <summary>
    /// Stages of ReplyResult: 0 find the id, 1 read it, 2 find the code, 3 read it, 4 find the
    /// result, 5 read it, 6 find the notification text, 7 read it, 8 skip to the reply's end.
    /// </summary>
    internal enum cs
    {
        _0, _1, _2, _3, _4, _5, _6, _7, _8
    }

    /// <summary>
    /// Stages of ValueResult: 0 find the id, 1 read it, 2 find the value, 3 read it, 4 skip to the
    /// reply's end.
    /// </summary>
    internal enum cz
    {
        _0, _1, _2, _3, _4
    }

    /// <summary>
    /// Encodes the text queries of protocol dj.
    /// </summary>
    internal static class sj
    {
        public static byte[] GetBytes(string text) => Encoding.ASCII.GetBytes(text);
    }
} }
