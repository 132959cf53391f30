namespace WelsaLio.Core.Abstractions
{
    /// <summary>
    /// Names and values of a device's status entries. The four names are the keys the program
    /// reads from a projector's status (DeviceManagerMain.4.cs, GetProjectorStatusXml).
    /// </summary>
    internal static class ADevice
    {
        public const string CMD_IS_ALIVE = "LAMP";
        public const string CMD_IS_BUSY = "DOUSER";
        public const string CMD_DISTANCE = "MACRO";
        public const string CMD_RESET_STRATEGY = "MACROLIST";
        public const string CMD_ENABLE = "1";
        public const string CMD_DISABLE = "0";
    }
}
