using System.IO;
using System.Threading.Tasks;

namespace WelsaLio
{
    /// <summary>
    /// Watches whether the shared folder exists. The first VerifySharedFolder starts a check
    /// that runs again every second: Status is Checking until the first answer, then Exists (an
    /// answer is there); LastExists holds the last answer.
    /// </summary>
    public static class SharedFolderVerifier
    {
        public enum FolderStatus
        {
            Default,
            Checking,
            Exists
        }

        private const int CheckIntervalMs = 1000;
        private static readonly object sync = new object();

        public static volatile FolderStatus Status = FolderStatus.Default;
        public static volatile bool LastExists;
        public static string SharedFolder = "";

        public static void VerifySharedFolder()
        {
            lock (sync)
            {
                if (Status != FolderStatus.Default)
                    return;
                Status = FolderStatus.Checking;
            }
            Task.Run(async () =>
            {
                while (true)
                {
                    string folder = SharedFolder;
                    LastExists = !string.IsNullOrEmpty(folder) && Directory.Exists(folder);
                    Status = FolderStatus.Exists;
                    await Task.Delay(CheckIntervalMs);
                }
            });
        }
    }
}
