using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WelsaLio._Udp
{
    public enum EnumSendStatus
    {
        End
    }

    /// <summary>
    /// Sends UDP datagrams to one address and port (a broadcast address too), and reports the
    /// datagrams that come back. Each _Send ends with one _evSend(End), whether it failed or not.
    /// </summary>
    public class CSend : IDisposable
    {
        public enum EnumSendError
        {
            OPENNING_FAILURE,
            SEND_TCP,
            SEND_UDP1,
            SEND_UDP2
        }

        public struct S_ReceiveData
        {
            public string Value;
        }

        public delegate void _evConnectEventHandler(string Key);
        public delegate void _evDisconnectEventHandler(string Key);
        public delegate void _evErrorEventHandler(string Key, EnumSendError Type, string Value);
        public delegate void _evReceiveEventHandler(string Key, S_ReceiveData oData);
        public delegate void _evSendEventHandler(string Key, EnumSendStatus Status, string Value);

        public event _evConnectEventHandler _evConnect;
        public event _evDisconnectEventHandler _evDisconnect;
        public event _evErrorEventHandler _evError;
        public event _evReceiveEventHandler _evReceive;
        public event _evSendEventHandler _evSend;

        private readonly object sync = new object();
        private UdpClient client;
        private CancellationTokenSource session;

        public string _Key = Guid.NewGuid().ToString();

        /// <summary>Sets the destination; false (and _evError OPENNING_FAILURE) if it can't be used.</summary>
        public bool _Connect(string address, int port, bool bReuseAddress)
        {
            _Disconnect();
            UdpClient opened = null;
            try
            {
                opened = UdpLink.Open(bReuseAddress);
                opened.Connect(address, port);
                var cts = new CancellationTokenSource();
                lock (sync)
                {
                    client = opened;
                    session = cts;
                }
                UdpLink.Receive(opened, cts.Token, (result, text) => _evReceive?.Invoke(_Key, new S_ReceiveData { Value = text }), null);
            }
            catch (Exception ex)
            {
                opened?.Dispose();
                _evError?.Invoke(_Key, EnumSendError.OPENNING_FAILURE, ex.Message);
                return false;
            }
            // Raised from the pool, as the link's other events are: the caller stores the link's
            // key before it can be found by it.
            System.Threading.Tasks.Task.Run(() => _evConnect?.Invoke(_Key));
            return true;
        }

        /// <summary>Sends the text as UTF-8.</summary>
        public bool _Send(string text)
        {
            return Send(Encoding.UTF8.GetBytes(text ?? ""), text);
        }

        private bool Send(byte[] data, string text)
        {
            UdpClient target;
            lock (sync)
                target = client;
            try
            {
                if (target == null)
                {
                    _evError?.Invoke(_Key, EnumSendError.SEND_UDP1, "Not connected");
                    return false;
                }
                target.Send(data, data.Length);
                return true;
            }
            catch (Exception ex)
            {
                _evError?.Invoke(_Key, EnumSendError.SEND_UDP2, ex.Message);
                return false;
            }
            finally
            {
                _evSend?.Invoke(_Key, EnumSendStatus.End, text);
            }
        }

        public void _Disconnect()
        {
            if (UdpLink.Close(sync, ref client, ref session))
                _evDisconnect?.Invoke(_Key);
        }

        public void Dispose()
        {
            _Disconnect();
        }
    }
}
