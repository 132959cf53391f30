/*
 * Converts between device command pairs (a comment and a name) and the text of action log lines,
 * in both directions, and decides whether a log file can be skipped. _UpdateFormatString builds a
 * line segment from a comment and name, using _CommentToLogType for the leading log type.
 * _ExtractCommentAndName reverses that, turning a log type and label back into command constants.
 * The label tables in these two methods must stay in step, or a written line will not read back to
 * the same command.
 */
using System;
using System.Buffers;
using System.IO;
using WelsaLio.Core.Abstractions;

namespace WelsaLio.Controllers.ILiveDevice.Log.Action
{
    internal sealed class ASailerLog : ALogBase
    {
        private readonly byte[] _Buffer;

        /// <summary>
        /// Builds the segment as log type, DELIM, text, DELIM_S. For example, comment CMD_MIDDLE
        /// (any case) with name CMD_GLIDE_START gives the MIDDLE type, DELIM, "开始滑行", DELIM_S.
        /// </summary>
        protected override string _UpdateFormatString(string comment, string name)
        {
            var ret = _CommentToLogType(comment);

            ret += DELIM;

            // Only middle commands have their names replaced by labels. A middle name that matches
            // none of the constants below adds nothing between the two delimiters.
            if (StringComparer.OrdinalIgnoreCase.Equals(comment, ADevice.CMD_MIDDLE))
            {
                if (name == ADevice.CMD_DISABLE)
                {
                    ret += "得分";
                }
                else if (name == ADevice.CMD_ENABLE)
                {
                    ret += "暂停";
                }
                else if (name == ADevice.CMD_GLIDE_START)
                {
                    ret += "开始滑行";
                }
                else if (name == ADevice.CMD_GLIDE_FINISH)
                {
                    ret += "结束滑行";
                }
                else if (name == ADevice.CMD_LIE_DOWN)
                {
                    ret += "趴下";
                }
                else if (name == ADevice.CMD_BEAN_SEVEN)
                {
                    ret += "七步豆";
                }
                else if (name == ADevice.CMD_BEAN_THREE)
                {
                    ret += "三步豆";
                }
                else if (name == ADevice.CMD_BEAN_ONE)
                {
                    ret += "一步豆";
                }
            }
            else
            {
                // Head, tail and unrecognised comments keep the name exactly as given.
                ret += name;
            }

            ret += DELIM_S;

            return ret;
        }

        /// <summary>
        /// The comment is upper-cased before matching, so the CMD_ constants are compared in upper
        /// case. An unmatched comment returns an empty string, which _UpdateFormatString then
        /// writes as an empty type.
        /// </summary>
        protected override string _CommentToLogType(string comment)
        {
            var tp = string.Empty;

            switch (comment.ToUpper())
            {
                case ADevice.CMD_HEAD: tp = LogType.HEAD; break;
                case ADevice.CMD_MIDDLE: tp = LogType.MIDDLE; break;
                case ADevice.CMD_TAIL: tp = LogType.TAIL; break;
            }

            return tp;
        }

        /// <summary>
        /// The line is lower-cased before matching the LogType values. The ref name is rewritten
        /// only for a MIDDLE entry whose label is one of the eight known ones; otherwise it is left
        /// as passed. An unknown type returns an empty comment.
        /// </summary>
        protected override string _ExtractCommentAndName(string line, ref string name)
        {
            var comment = string.Empty;

            switch (line.ToLower())
            {
                case LogType.HEAD: comment = ADevice.CMD_HEAD; break;
                case LogType.MIDDLE:
                    comment = ADevice.CMD_MIDDLE;

                    if (name == "得分")
                    {
                        name = ADevice.CMD_DISABLE;
                    }
                    else if (name == "暂停")
                    {
                        name = ADevice.CMD_ENABLE;
                    }
                    else if (name == "开始滑行")
                    {
                        name = ADevice.CMD_GLIDE_START;
                    }
                    else if (name == "结束滑行")
                    {
                        name = ADevice.CMD_GLIDE_FINISH;
                    }
                    else if (name == "趴下")
                    {
                        name = ADevice.CMD_LIE_DOWN;
                    }
                    else if (name == "七步豆")
                    {
                        name = ADevice.CMD_BEAN_SEVEN;
                    }
                    else if (name == "三步豆")
                    {
                        name = ADevice.CMD_BEAN_THREE;
                    }
                    else if (name == "一步豆")
                    {
                        name = ADevice.CMD_BEAN_ONE;
                    }
                    break;
                case LogType.TAIL: comment = ADevice.CMD_TAIL; break;
            }

            return comment;
        }

        protected override bool _CanMergeNowBytes(byte[] bytes)
        {
            return true;
        }

        protected override byte[] _NowBytes()
        {
            return _Buffer;
        }

        /// <summary>
        /// Reports the log as ignorable only when the file ends in two 0x0A bytes, meaning it ends
        /// with a blank line. The check moves the base stream position to the end, so a caller that
        /// reads afterwards must reposition it.
        /// </summary>
        protected override bool _CanIgnoreLog(StreamReader streamReader)
        {
            // A file shorter than two bytes cannot end in two newlines, and seeking two bytes back
            // from its end would go before the start.
            if (streamReader.BaseStream.Length < 2)
            {
                return false;
            }

            streamReader.BaseStream.Seek(-2, SeekOrigin.End);

            if (streamReader.BaseStream.ReadByte() == 0x0A && streamReader.BaseStream.ReadByte() == 0x0A)
            {
                // \n\n, 末尾为空行
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}
