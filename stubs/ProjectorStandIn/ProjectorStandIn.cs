// STAND-IN for a projector reached over TCP: it plays the device that TcpDevice talks to, with
// bracket frames "(PWR?)", "(SHU!1)", "(CHA!"x")". It keeps its own power, shutter and channel,
// answers every query from them, takes sets and echoes them, and can be told to answer sets with
// an error frame "(ERR!n "text")" or to answer them late. Loopback only.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs
{
    /// <summary>
    /// Listens on loopback TCP, where port 0 takes a free port, and serves each accepted client on
    /// its own task. Bytes before a '(' are skipped, and a frame runs from that '(' up to a ')'
    /// that no unescaped backslash precedes. Answer applies a set under gate and replies from the
    /// same state that tests read and write through the locked properties. A frame with '!' at
    /// index 4 waits SetReplyDelay before its reply, and because one loop both reads and writes
    /// each connection, later frames on it wait too. Dispose cancels the token and stops the
    /// listener, which ends both loops.
    /// </summary>
    public sealed class ProjectorStandIn : IDisposable
    {
        private readonly TcpListener listener;
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly object gate = new object();
        private int power;
        private bool shutter;
        private string channel = "";
        private int errorCode;
        private string errorText;
        private int setReplyDelay;

        public ProjectorStandIn(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            _ = AcceptAsync();
        }

        public int Port { get; }

        /// <summary>The address to give the projector's setting (_Port).</summary>
        public string Address => "127.0.0.1:" + Port;

        public int Power { get { lock (gate) return power; } set { lock (gate) power = value; } }
        public bool Shutter { get { lock (gate) return shutter; } set { lock (gate) shutter = value; } }
        public string Channel { get { lock (gate) return channel; } set { lock (gate) channel = value ?? ""; } }

        /// <summary>Milliseconds a set waits before it is answered; the frames after it wait too.</summary>
        public int SetReplyDelay { get { lock (gate) return setReplyDelay; } set { lock (gate) setReplyDelay = value; } }

        /// <summary>Sets are answered with "(ERR!code "text")" and change nothing; null text: sets succeed again.</summary>
        public void AnswerSetsWithError(int code, string text)
        {
            lock (gate) { errorCode = code; errorText = text; }
        }

        public void Dispose()
        {
            stop.Cancel();
            listener.Stop();
        }

        private async Task AcceptAsync()
        {
            try
            {
                while (true)
                {
                    var client = await listener.AcceptTcpClientAsync(stop.Token);
                    _ = ServeAsync(client);
                }
            }
            catch (Exception) when (stop.IsCancellationRequested)
            {
            }
        }

        private async Task ServeAsync(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var buffer = new byte[1024];
                var frame = new StringBuilder();
                var escaped = false;
                try
                {
                    int read;
                    while ((read = await stream.ReadAsync(buffer, stop.Token)) > 0)
                    {
                        for (var i = 0; i < read; i++)
                        {
                            var c = (char)buffer[i];
                            if (frame.Length == 0 && c != '(')
                                continue;
                            frame.Append(c);
                            if (c == ')' && !escaped)
                            {
                                var reply = Encoding.ASCII.GetBytes(Answer(frame.ToString()));
                                if (frame.Length > 4 && frame[4] == '!')
                                    await Task.Delay(SetReplyDelay, stop.Token);
                                frame.Clear();
                                await stream.WriteAsync(reply, stop.Token);
                            }
                            escaped = c == '\\' && !escaped;
                        }
                    }
                }
                catch (Exception) when (stop.IsCancellationRequested)
                {
                }
                catch (System.IO.IOException)
                {
                }
            }
        }

        /// <summary>Answers one whole frame, "(CODE?)" or "(CODE!value)".</summary>
        private string Answer(string frame)
        {
            var code = frame.Length >= 5 ? frame.Substring(1, 3) : "";
            var kind = frame.Length >= 6 ? frame[4] : ' ';
            var value = frame.Length >= 6 ? frame.Substring(5, frame.Length - 6) : "";
            lock (gate)
            {
                if (kind == '!' && errorText != null)
                    return "(ERR!" + errorCode + " " + Quote(errorText) + ")";
                if (kind == '!')
                {
                    switch (code)
                    {
                        case "PWR": power = int.Parse(value); break;
                        case "SHU": shutter = value == "1"; break;
                        case "CHA": channel = Unquote(value); break;
                        default: return "(ERR!1 " + Quote("unknown code " + code) + ")";
                    }
                }
                switch (code)
                {
                    case "PWR": return "(PWR!" + power + ")";
                    case "SHU": return "(SHU!" + (shutter ? "1" : "0") + ")";
                    case "CHA": return "(CHA!" + Quote(channel) + ")";
                    default: return "(ERR!1 " + Quote("unknown code " + code) + ")";
                }
            }
        }

        private static string Quote(string text)
        {
            var sb = new StringBuilder("\"");
            foreach (var c in text)
            {
                if (c == '"' || c == '(' || c == ')' || c == '\\')
                    sb.Append('\\');
                sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        private static string Unquote(string value)
        {
            var sb = new StringBuilder();
            for (var i = 1; i < value.Length - 1; i++)
            {
                if (value[i] == '\\')
                    i++;
                sb.Append(value[i]);
            }
            return sb.ToString();
        }

        public static void Main(string[] args)
        {
            using var standIn = new ProjectorStandIn(args.Length > 0 ? int.Parse(args[0]) : 0);
            Console.WriteLine("Projector stand-in on " + standIn.Address + "; Enter stops it.");
            Console.ReadLine();
        }
    }
}
