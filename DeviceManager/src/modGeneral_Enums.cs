/*
 * Defines the kinds of log entry and the video router switching modes: video only, audio only, or
 * audio following video.
 */
namespace DeviceManager
{
    public static partial class modGeneral
    {
        public enum EnumLogType
        {
            None=0, 
            Error=1,
            Received=2,
            Executed=3
        }

        public enum EnumVideoRouterType
        {
            Video,
            Audio,
            AudioFollowVideo
        }
    }
}
