using System;
using System.IO;
using System.Threading.Tasks;

namespace WelsaLio.FileSystem
{
    /// <summary>Folder helpers; the calls with a timeout give up (false) when a share does not answer in time.</summary>
    public static class Folders
    {
        /// <summary>The machine-wide data folder of WelsaLio programs.</summary>
        public static string WelsaLioCommonApplicationDataPath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WelsaLio");

        public static bool TryCreate(string path, int timeoutMs)
        {
            return WithTimeout(() => Directory.CreateDirectory(path).Exists, timeoutMs);
        }

        public static string AddDirectorySeparator(string path)
        {
            if (string.IsNullOrEmpty(path) || Path.EndsInDirectorySeparator(path))
                return path;
            return path + Path.DirectorySeparatorChar;
        }

        public static bool TryGetLastWriteUTC(string path, int timeoutMs, ref DateTime lastWriteUtc)
        {
            DateTime found = default;
            bool ok = WithTimeout(() =>
            {
                if (!Directory.Exists(path))
                    return false;
                found = Directory.GetLastWriteTimeUtc(path);
                return true;
            }, timeoutMs);
            if (ok)
                lastWriteUtc = found;
            return ok;
        }

        /// <summary>Runs a file-system call on its own task; false if it throws or takes longer than timeoutMs.</summary>
        internal static bool WithTimeout(Func<bool> call, int timeoutMs)
        {
            var task = Task.Run(() =>
            {
                try { return call(); }
                catch (Exception) { return false; }
            });
            return task.Wait(timeoutMs) && task.Result;
        }
    }
}
