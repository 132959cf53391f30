using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace WelsaLio._Message
{
    /// <summary>
    /// Translates the program's messages. A language file is XML whose elements
    /// &lt;Message Key="text"&gt;translation&lt;/Message&gt; give the translation of each text; the user
    /// file (_FilenameUser) is read after the language file (_Filename) and overrides it. The files
    /// are read again when a name changes or, with _CheckFileChanged, when a file is written. A text
    /// with no translation is returned as it is.
    /// </summary>
    public class CMsg
    {
        private readonly object sync = new object();
        private Dictionary<string, string> messages;
        private string loadedKey;

        public bool _CheckFileChanged = true;
        public string _Filename = "";
        public string _FilenameUser = "";

        public string _Translate(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            lock (sync)
            {
                string key = _Filename + "|" + _FilenameUser;
                if (_CheckFileChanged)
                    key += "|" + Stamp(_Filename) + "|" + Stamp(_FilenameUser);
                if (messages == null || key != loadedKey)
                {
                    messages = new Dictionary<string, string>();
                    Load(_Filename);
                    Load(_FilenameUser);
                    loadedKey = key;
                }
                return messages.TryGetValue(text, out string translation) ? translation : text;
            }
        }

        private static string Stamp(string file)
        {
            return !string.IsNullOrEmpty(file) && File.Exists(file) ? File.GetLastWriteTimeUtc(file).Ticks.ToString() : "";
        }

        private void Load(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return;
            try
            {
                foreach (var message in XDocument.Load(file).Descendants("Message"))
                {
                    string text = (string)message.Attribute("Key");
                    if (!string.IsNullOrEmpty(text) && message.Value.Length > 0)
                        messages[text] = message.Value;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
