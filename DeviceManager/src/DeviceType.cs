namespace DeviceManager;

/// <summary>
/// The kind of a device, stored as its number in m_device_settings "Type". The log names a device
/// kind as (EnumLogDevice)(DeviceType + 1), which fixes the numbers.
/// </summary>
public enum DeviceType
{
    VideoRouter = 0,
    Gpi = 1,
    Serial = 2,
    Tcp_Ip = 3,
    Udp = 4,
    CustomCommand = 5,
    AudioProcessor = 6,
    Projector = 7,
    Application = 8
}

/// <summary>
/// The source named in a log line, "(Type=...)".
/// </summary>
public enum EnumLogDevice
{
    UDPServer,
    VideoRouter,
    Gpi,
    Serial,
    Tcp_Ip,
    Udp,
    Generic_Command,
    AudioProcessor,
    Projector,
    SyncLock
}
