namespace WelsaLio.Controllers.ILiveDevice.Log
{
    /// <summary>
    /// Types of a log line (lower case; ADevice.CMD_HEAD/MIDDLE/TAIL are their upper-case comments).
    /// </summary>
    internal static class LogType
    {
        public const string HEAD = "head";
        public const string MIDDLE = "middle";
        public const string TAIL = "tail";
    }
}
