using System;
using System.Globalization;
using System.IO;

namespace WelsaLio._Log
{
    public enum EnumElementType
    {
        INFO
    }

    /// <summary>
    /// A log kept in one file a day, "yyyyMMdd" + _FileSuffix + ".log" in _Path; files of this
    /// suffix older than _MaxDay days are removed when the day's file is begun. A line is
    /// "yyyy-MM-dd HH:mm:ss.fff machine [type] text [detail]". Nothing is written while _Path is
    /// empty, and a write that fails is dropped: the log never stops its caller.
    /// </summary>
    public class CLog2 : IDisposable
    {
        private const string DayFormat = "yyyyMMdd";
        private readonly object sync = new object();
        private string currentFile = "";

        public string _Path = "";
        public string _FileSuffix = "";
        public string _MachineName = Environment.MachineName;
        public int _MaxDay = 30;

        public void _Write(string text)
        {
            Append(text);
        }

        public void _Write(string text, string detail, EnumElementType type)
        {
            Append("[" + type + "] " + text + (string.IsNullOrEmpty(detail) ? "" : " " + detail));
        }

        private void Append(string text)
        {
            if (string.IsNullOrEmpty(_Path))
                return;
            DateTime now = DateTime.Now;
            string line = now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + _MachineName + " " + text + Environment.NewLine;
            lock (sync)
            {
                try
                {
                    Directory.CreateDirectory(_Path);
                    string file = Path.Combine(_Path, now.ToString(DayFormat, CultureInfo.InvariantCulture) + _FileSuffix + ".log");
                    if (file != currentFile)
                    {
                        currentFile = file;
                        RemoveOldFiles(now.Date);
                    }
                    File.AppendAllText(file, line);
                }
                catch (Exception)
                {
                }
            }
        }

        private void RemoveOldFiles(DateTime today)
        {
            string ending = _FileSuffix + ".log";
            foreach (string file in Directory.GetFiles(_Path, "*" + ending))
            {
                string name = Path.GetFileName(file);
                if (name.Length != DayFormat.Length + ending.Length)
                    continue;
                if (DateTime.TryParseExact(name.Substring(0, DayFormat.Length), DayFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day)
                    && (today - day).TotalDays > _MaxDay)
                    File.Delete(file);
            }
        }

        public void Dispose()
        {
            lock (sync)
                currentFile = "";
        }
    }
}
