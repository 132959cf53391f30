/*
 * Binds one UdpClient per _Connect and passes it, with a new session token, Received and an error
 * callback, to UdpLink.Receive. sync guards client, session and _Local. _Connect first closes any
 * earlier binding, and UdpLink.Close, given the same lock and fields, decides whether
 * _evDisconnect fires. ListenAddress picks the bind address and the reported local address from
 * the IPv4 addresses that _LocalIPv4 returns.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace WelsaLio._Udp
{
    /// <summary>
    /// Listens for UDP text datagrams on a port. The address is a local address to listen on, or
    /// a broadcast address (then it listens on all addresses, and _Local.Address is the local
    /// address of the network of that broadcast).
    /// </summary>
    public class CReceive : IDisposable
    {
        public enum EnumReceiveError
        {
            Receive
        }

        public struct S_Sender
        {
            public string Address;
            public int Port;
        }

        public struct S_ReceiveData
        {
            public S_Sender Sender;
            public string Value;
        }

        public struct S_Local
        {
            public string Address;
            public int Port;
        }

        public delegate void _evConnectEventHandler(string Key);
        public delegate void _evDisconnectEventHandler(string Key);
        public delegate void _evErrorEventHandler(string Key, EnumReceiveError Type, string Value);
        public delegate void _evReceiveEventHandler(string Key, S_ReceiveData oData);

        public event _evConnectEventHandler _evConnect;
        public event _evDisconnectEventHandler _evDisconnect;
        public event _evErrorEventHandler _evError;
        public event _evReceiveEventHandler _evReceive;

        private readonly object sync = new object();
        private UdpClient client;
        private CancellationTokenSource session;

        public string _Key = Guid.NewGuid().ToString();
        /// <summary>
        /// _Local keeps its last values after _Disconnect; only a successful _Connect overwrites
        /// them.
        /// </summary>
        public S_Local _Local;

        /// <summary>Starts listening; false (and _evError) if the port can't be bound.</summary>
        public bool _Connect(string address, int port, bool bReuseAddress)
        {
            // The earlier binding is closed first, so the same instance can be moved to another
            // port.
            _Disconnect();
            UdpClient opened = null;
            try
            {
                IPAddress bind = ListenAddress(address, out string local);
                opened = UdpLink.Open(bReuseAddress);
                // Port 0 lets the system pick a free port; _Local.Port then reads the actual one
                // from LocalEndPoint.
                opened.Client.Bind(new IPEndPoint(bind, port));
                var cts = new CancellationTokenSource();
                lock (sync)
                {
                    client = opened;
                    session = cts;
                    _Local.Address = local;
                    _Local.Port = ((IPEndPoint)opened.Client.LocalEndPoint).Port;
                }
                UdpLink.Receive(opened, cts.Token, Received, message => _evError?.Invoke(_Key, EnumReceiveError.Receive, message));
            }
            catch (Exception ex)
            {
                // opened is still null when ListenAddress or UdpLink.Open throws, hence the null
                // check.
                opened?.Dispose();
                _evError?.Invoke(_Key, EnumReceiveError.Receive, ex.Message);
                return false;
            }
            _evConnect?.Invoke(_Key);
            return true;
        }

        public bool _IsConnected()
        {
            // True only means a client is held; nothing here checks that datagrams arrive.
            lock (sync)
                return client != null;
        }

        public void _Disconnect()
        {
            // The lock and both fields go by ref, and Close's result alone decides whether
            // _evDisconnect fires.
            if (UdpLink.Close(sync, ref client, ref session))
                _evDisconnect?.Invoke(_Key);
        }

        public void Dispose()
        {
            _Disconnect();
        }

        private void Received(UdpReceiveResult result, string text)
        {
            var data = new S_ReceiveData { Value = text };
            data.Sender.Address = result.RemoteEndPoint.Address.ToString();
            data.Sender.Port = result.RemoteEndPoint.Port;
            _evReceive?.Invoke(_Key, data);
        }

        /// <summary>
        /// The address to bind: the given one when it belongs to this machine, else any address;
        /// local is the machine's address that the others should answer to.
        /// </summary>
        private static IPAddress ListenAddress(string address, out string local)
        {
            // A null or unparsable address leaves wanted null, which falls through to
            // IPAddress.Any.
            IPAddress.TryParse(address ?? "", out IPAddress wanted);
            var unicast = _Misc.modMiscellaneous._LocalIPv4();
            if (wanted != null && (IPAddress.IsLoopback(wanted) || unicast.Any(a => a.Address.Equals(wanted))))
            {
                local = wanted.ToString();
                return wanted;
            }
            var network = unicast.FirstOrDefault(a => wanted != null && a.IPv4Mask != null && Broadcast(a.Address, a.IPv4Mask).Equals(wanted));
            // local falls back from that network's address to the first non-loopback address, then
            // the first address, then 127.0.0.1.
            local = (network ?? unicast.FirstOrDefault(a => !IPAddress.IsLoopback(a.Address)) ?? unicast.FirstOrDefault())?.Address.ToString()
                ?? IPAddress.Loopback.ToString();
            // Any other address, broadcast or not, is heard on all interfaces.
            return IPAddress.Any;
        }

        private static IPAddress Broadcast(IPAddress address, IPAddress mask)
        {
            byte[] bytes = address.GetAddressBytes();
            byte[] maskBytes = mask.GetAddressBytes();
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] |= (byte)~maskBytes[i];
            return new IPAddress(bytes);
        }
    }
}
