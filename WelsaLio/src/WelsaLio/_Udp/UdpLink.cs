using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WelsaLio._Udp
{
    /// <summary>What the UDP receiver and sender share: the socket and its receive loop.</summary>
    internal static class UdpLink
    {
        internal static UdpClient Open(bool bReuseAddress)
        {
            var client = new UdpClient(AddressFamily.InterNetwork) { EnableBroadcast = true };
            if (bReuseAddress)
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            return client;
        }

        /// <summary>Stops the receive loop and closes the socket; false if none was open.</summary>
        internal static bool Close(object sync, ref UdpClient client, ref CancellationTokenSource session)
        {
            UdpClient closed;
            lock (sync)
            {
                closed = client;
                client = null;
                session?.Cancel();
                session = null;
            }
            closed?.Dispose();
            return closed != null;
        }

        /// <summary>
        /// Receives datagrams as UTF-8 text until the token is cancelled or the socket closed; a
        /// socket error is reported and the loop goes on.
        /// </summary>
        internal static void Receive(UdpClient client, CancellationToken token, Action<UdpReceiveResult, string> received, Action<string> error)
        {
            Task.Run(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        var result = await client.ReceiveAsync(token);
                        received(result, Encoding.UTF8.GetString(result.Buffer));
                    }
                    catch (SocketException ex)
                    {
                        if (!token.IsCancellationRequested)
                            error?.Invoke(ex.Message);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            });
        }
    }
}
