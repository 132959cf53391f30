using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace WelsaLio._Misc
{
    public static class modMiscellaneous
    {
        /// <summary>
        /// Fills a broadcast pattern such as "x.x.x.255" with the matching parts of a local IPv4
        /// address: each "x" takes the part of localAddress at the same place ("x.x.x.255" and
        /// "192.168.5.17" give "192.168.5.255"). An empty localAddress stands for this machine's
        /// first IPv4 address. A pattern without "x" is returned as it is.
        /// </summary>
        public static string _Ip_AddressFromBroadcast(string pattern, string localAddress)
        {
            if (string.IsNullOrEmpty(pattern) || !pattern.ToLowerInvariant().Contains('x'))
                return pattern;
            if (string.IsNullOrEmpty(localAddress))
                localAddress = _LocalIPv4().Select(a => a.Address.ToString()).FirstOrDefault() ?? IPAddress.Loopback.ToString();
            string[] parts = pattern.Split('.');
            string[] local = localAddress.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (string.Equals(parts[i], "x", System.StringComparison.OrdinalIgnoreCase))
                    parts[i] = i < local.Length ? local[i] : "0";
            }
            return string.Join(".", parts);
        }

        /// <summary>This machine's IPv4 addresses of the interfaces that are up, loopback last.</summary>
        internal static UnicastIPAddressInformation[] _LocalIPv4()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .OrderBy(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .ToArray();
        }
    }
}
