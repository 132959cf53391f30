using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WelsaLio._Config
{
    public enum EnumWhenWriteMode
    {
        Immediately,
        Manual
    }

    /// <summary>
    /// An XML settings file: a root element (Settings) holding sections, each section holding
    /// one element a key with its value as text:
    /// &lt;Settings&gt;&lt;SharedFolder&gt;&lt;Folder&gt;S:\&lt;/Folder&gt;&lt;/SharedFolder&gt;&lt;/Settings&gt;.
    /// A list of entries is a run of sections, read by position (_ReadHeaders, _Read(index, key)).
    /// _Write changes the named section (the first of that name) and keeps the rest of the file;
    /// the file is saved at each write (Immediately) or at Dispose (Manual).
    /// </summary>
    public class CConfig : IDisposable
    {
        private string fileName = "";
        private XDocument document;
        private bool changed;

        public EnumWhenWriteMode _WhenWrite = EnumWhenWriteMode.Manual;

        public string _FileName
        {
            get => fileName;
            set
            {
                fileName = value ?? "";
                document = null;
                changed = false;
            }
        }

        /// <summary>The names of the sections, in file order.</summary>
        public string[] _ReadHeaders()
        {
            return Document().Root.Elements().Select(x => x.Name.LocalName).ToArray();
        }

        public string _Read(int index, string key)
        {
            return _Read(index, key, "");
        }

        /// <summary>The value of key in the section at index, or def if either is missing.</summary>
        public string _Read(int index, string key, string def)
        {
            var section = Document().Root.Elements().ElementAtOrDefault(index);
            return section?.Element(key)?.Value ?? def;
        }

        public void _Write(string section, string key, string value)
        {
            var root = Document().Root;
            var sectionElement = root.Element(section);
            if (sectionElement == null)
                root.Add(sectionElement = new XElement(section));
            sectionElement.SetElementValue(key, value ?? "");
            changed = true;
            if (_WhenWrite == EnumWhenWriteMode.Immediately)
                Save();
        }

        private XDocument Document()
        {
            if (document == null)
            {
                try
                {
                    document = File.Exists(fileName) ? XDocument.Load(fileName) : null;
                }
                catch (Exception)
                {
                    document = null;
                }
                if (document?.Root == null)
                    document = new XDocument(new XElement("Settings"));
            }
            return document;
        }

        private void Save()
        {
            if (!changed || string.IsNullOrEmpty(fileName))
                return;
            WelsaLio.FileSystem.Files.CreateFolderOf(fileName);
            document.Save(fileName);
            changed = false;
        }

        public void Dispose()
        {
            Save();
        }
    }
}
