// STAND-IN for the machines a TCP or UDP device of the Device Manager sends to: a TCP listener
// and a UDP receiver on 127.0.0.1 that take what they are sent, print it and keep it (Received).
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace DeviceManagerStandIns
{
    public sealed class Listeners : IDisposable
    {
        private readonly TcpListener _tcp;
        private readonly UdpClient _udp;

        /// <summary>What arrived, in order: "TCP: text" or "UDP: text".</summary>
        public readonly ConcurrentQueue<string> Received = new ConcurrentQueue<string>();

        public Listeners(int tcpPort, int udpPort)
        {
            _tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            _tcp.Start();
            _udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
            _ = AcceptAsync();
            _ = ReceiveAsync();
        }

        private async Task AcceptAsync()
        {
            try
            {
                while (true)
                {
                    var client = await _tcp.AcceptTcpClientAsync();
                    _ = ReadAsync(client);
                }
            }
            catch (Exception) { }
        }

        private async Task ReadAsync(TcpClient client)
        {
            using (client)
            {
                var buffer = new byte[4096];
                int n;
                while ((n = await client.GetStream().ReadAsync(buffer)) > 0)
                    Keep("TCP: " + Encoding.UTF8.GetString(buffer, 0, n));
            }
        }

        private async Task ReceiveAsync()
        {
            try
            {
                while (true)
                    Keep("UDP: " + Encoding.UTF8.GetString((await _udp.ReceiveAsync()).Buffer));
            }
            catch (Exception) { }
        }

        private void Keep(string text)
        {
            Console.WriteLine(text);
            Received.Enqueue(text);
        }

        public void Dispose()
        {
            _tcp.Stop();
            _udp.Dispose();
        }
    }
}
