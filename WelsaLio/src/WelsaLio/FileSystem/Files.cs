/*
 * Thin wrappers over System.IO file calls. The write and append helpers first create the file's
 * parent folder. The timeout overloads run their check through Folders.WithTimeout with the
 * caller's limit.
 */
using System;
using System.IO;

namespace WelsaLio.FileSystem
{
    public static class Files
    {
        public static bool Exists(string path)
        {
            return File.Exists(path);
        }

        public static bool Exists(string path, int timeoutMs)
        {
            return Folders.WithTimeout(() => File.Exists(path), timeoutMs);
        }

        /// <summary>Writes the file, creating its folder if needed.</summary>
        public static void WriteAllText(string path, string text)
        {
            CreateFolderOf(path);
            File.WriteAllText(path, text);
        }

        /// <summary>Appends to the file, creating it and its folder if needed.</summary>
        public static void AppendAllText(string path, string text)
        {
            CreateFolderOf(path);
            File.AppendAllText(path, text);
        }

        /// <summary>
        /// The ref outputs are assigned only when the result is true; on false the caller's values
        /// stay as they were passed in.
        /// </summary>
        public static bool TryGetLastWriteUTCSize(string path, int timeoutMs, ref DateTime lastWriteUtc, ref long size)
        {
            FileInfo info = null;
            bool ok = Folders.WithTimeout(() =>
            {
                info = new FileInfo(path);
                return info.Exists;
            }, timeoutMs);
            if (ok)
            {
                // The lambda captured info, so the FileInfo built inside the timed check is reused
                // here, outside the timeout.
                lastWriteUtc = info.LastWriteTimeUtc;
                size = info.Length;
            }
            return ok;
        }

        internal static void CreateFolderOf(string path)
        {
            // GetDirectoryName gives an empty folder for a bare name such as "a.txt", so nothing
            // is created then and the file lands in the current directory.
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
        }
    }
}
