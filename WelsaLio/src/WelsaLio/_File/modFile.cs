using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace WelsaLio._File
{
    public static class modFile
    {
        /// <summary>The folder of a file path ("" for a bare name).</summary>
        public static string _GetFolder(string path)
        {
            return Path.GetDirectoryName(path) ?? "";
        }

        /// <summary>Copies a file over the destination file, creating its folder; no dialog is shown here.</summary>
        public static bool _Copy(string source, string destination, UIOption showUI)
        {
            try
            {
                WelsaLio.FileSystem.Files.CreateFolderOf(destination);
                File.Copy(source, destination, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Starts a program with its arguments; false if it could not be started.</summary>
        public static bool _Run(string file, string arguments, ProcessWindowStyle windowStyle)
        {
            try
            {
                var start = new ProcessStartInfo(file, arguments ?? "") { WindowStyle = windowStyle, UseShellExecute = false };
                using (Process.Start(start))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool _Exist(string path)
        {
            return File.Exists(path);
        }

        public static bool _ReadText(string path, ref string text)
        {
            try
            {
                text = File.ReadAllText(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
