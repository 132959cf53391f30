namespace WelsaLio.Core.Abstractions
{
    /// <summary>
    /// Names and values of a device's status entries. The four names are the keys the program
    /// reads from a projector's status (DeviceManagerMain.TimerStatusScheduler.cs,
    /// GetProjectorStatusXml). The comments of a log line (ALogBase) and the actions a log names
    /// follow.
    /// </summary>
    internal static class ADevice
    {
        public const string STATUS_LAMP = "LAMP";
        public const string STATUS_DOUSER = "DOUSER";
        public const string STATUS_MACRO = "MACRO";
        public const string STATUS_MACRO_LIST = "MACROLIST";
        public const string CMD_ENABLE = "1";
        public const string CMD_DISABLE = "0";
        public const string CMD_HEAD = "HEAD";
        public const string CMD_MIDDLE = "MIDDLE";
        public const string CMD_TAIL = "TAIL";
        public const string CMD_GLIDE_START = "GLIDE_START";
        public const string CMD_GLIDE_FINISH = "GLIDE_FINISH";
        public const string CMD_LIE_DOWN = "LIE_DOWN";
        public const string CMD_BEAN_SEVEN = "BEAN_SEVEN";
        public const string CMD_BEAN_THREE = "BEAN_THREE";
        public const string CMD_BEAN_ONE = "BEAN_ONE";
    }
}
