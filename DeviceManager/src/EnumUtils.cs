/*
 * Maps each log-device enum value to a fixed string equal to the member's own name, giving callers
 * a stable text label for that device kind.
 */
namespace DeviceManager;

public static class EnumUtils
{
    public static string ToString(EnumLogDevice logType)
    {
        switch (logType)
        {
            case EnumLogDevice.UDPServer:
                return "UDPServer";
            case EnumLogDevice.VideoRouter:
                return "VideoRouter";
            case EnumLogDevice.Gpi:
                return "Gpi";
            case EnumLogDevice.Serial:
                return "Serial";
            case EnumLogDevice.Tcp_Ip:
                return "Tcp_Ip";
            case EnumLogDevice.Udp:
                return "Udp";
            case EnumLogDevice.Generic_Command:
                return "Generic_Command";
            case EnumLogDevice.AudioProcessor:
                return "AudioProcessor";
            case EnumLogDevice.Projector:
                return "Projector";
            case EnumLogDevice.SyncLock:
                return "SyncLock";
            // Any value not listed above yields an empty string rather than throwing, including a
            // number cast to the enum that matches no member.
            default:
                return "";
        }
    }

}
