using System;
using System.Text;

namespace WelsaLio._String
{
    /// <summary>
    /// The command text of the program: blank-separated "/KEY:value" tokens, a token whose value
    /// holds blanks enclosed whole in double quotes ("/PARAM:V 3 1").
    /// </summary>
    public static class modString
    {
        /// <summary>
        /// Returns the value of the first token "key + separator + value" in text and removes
        /// that token from text, so a repeated key gives its next value at the next call. A key
        /// that is missing gives an empty string and leaves text as it is. Keys are matched
        /// ignoring case; a key is not matched by a longer key that starts with it.
        /// </summary>
        public static string _ExtractArg(ref string text, string key, string separator)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(key))
                return "";
            string prefix = key + separator;
            int i = 0;
            while (i < text.Length)
            {
                if (text[i] == ' ')
                {
                    i++;
                    continue;
                }
                int start = i;
                string token;
                if (text[i] == '"')
                {
                    int close = text.IndexOf('"', i + 1);
                    int end = close < 0 ? text.Length : close;
                    token = text.Substring(i + 1, end - i - 1);
                    i = close < 0 ? text.Length : close + 1;
                }
                else
                {
                    int blank = text.IndexOf(' ', i);
                    i = blank < 0 ? text.Length : blank;
                    token = text.Substring(start, i - start);
                }
                if (token.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    // The token goes with one blank beside it, so the rest stays blank-separated.
                    int removeEnd = i < text.Length && text[i] == ' ' ? i + 1 : i;
                    int removeStart = removeEnd == i && start > 0 && text[start - 1] == ' ' ? start - 1 : start;
                    text = text.Remove(removeStart, removeEnd - removeStart);
                    return token.Substring(prefix.Length);
                }
            }
            return "";
        }

        /// <summary>Encloses text in double quotes: "/PARAM:V 3 1" stays one token.</summary>
        public static string _DoubleQuoteEnclose(this string text)
        {
            return "\"" + text + "\"";
        }
    }
}
