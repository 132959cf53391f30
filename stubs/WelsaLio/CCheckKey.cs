// STAND-IN for the hardware licence-key checker (WelsaLio.Key._HwKey.CCheckKey). The key device
// and its protocol are not in the files and are not rebuilt: this stand-in never finds a key.
// When started it reports the no-key mode through _evChanged, and nothing in it can report the
// licensed mode. The three gates of the program (commands, device count, schedules) compare
// t_Ok, Ok and Active: the one licensed value under the three names a valid key passes with.

namespace WelsaLio.Key._HwKey
{
    public class CCheckKey
    {
        public enum EnumMessage
        {
            NoKey = 0,
            Ok = 1,
            t_Ok = Ok,
            Active = Ok,
        }

        public struct S_Key
        {
            public EnumMessage Mode;
            public string ProductType;
        }

        public delegate void ChangedEventHandler(S_Key oKey);

        /// <summary>Raised with the key state found by a check.</summary>
        public event ChangedEventHandler _evChanged;

        public string _Application_Version;

        /// <summary>A folder where a key upgrade file would be looked for: no upgrade is read here.</summary>
        public void _UpgradeFromFolder_Add(string folder)
        {
        }

        /// <summary>Starts checking: no key is ever found here.</summary>
        public void _Start()
        {
            _evChanged?.Invoke(new S_Key { Mode = EnumMessage.NoKey, ProductType = string.Empty });
        }

        public void _Stop()
        {
        }

        public void _Dispose()
        {
        }
    }
}
