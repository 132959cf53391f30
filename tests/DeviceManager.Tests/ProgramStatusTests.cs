using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DeviceManagerDB;
using DeviceManagerStandIns;
using Stubs;
using WelsaLio.Key._HwKey;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>Jobs from the program's start: status replies, senders, /DBSTATUS, the machine filter, the licence gates, the log.</summary>
    [Collection("Program alone")]
    public sealed class ProgramStatusTests
    {
        /// <summary>A UDP port on 127.0.0.1 that keeps every datagram it receives.</summary>
        private sealed class Inbox : IDisposable
        {
            public readonly UdpClient Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            public readonly ConcurrentQueue<string> Received = new ConcurrentQueue<string>();
            public int Port => ((IPEndPoint)Udp.Client.LocalEndPoint).Port;
            public string ReplyTo => " /SEND_TO_IP:127.0.0.1 /SEND_TO_PORT:" + Port;

            public Inbox()
            {
                Task.Run(async () =>
                {
                    try { while (true) Received.Enqueue(Encoding.UTF8.GetString((await Udp.ReceiveAsync()).Buffer)); }
                    catch (Exception) { }
                });
            }

            /// <summary>Waits for a datagram that holds every text; gives it.</summary>
            public string WaitFor(params string[] texts)
            {
                string found = null;
                if (StartedProgram.Until(() => (found = Received.FirstOrDefault(m => texts.All(m.Contains))) != null))
                    return found;
                Assert.Fail("not received: " + string.Join(" ", texts) + "\n" + string.Join("\n", Received));
                return null;
            }

            public void Dispose() => Udp.Dispose();
        }

        /// <summary>The program's sender list (stPrivate.oSender).</summary>
        private static IList Senders(StartedProgram p)
        {
            object st = typeof(DeviceManagerMain).GetField("stPrivate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Main);
            return (IList)st.GetType().GetField("oSender").GetValue(st);
        }

        /// <summary>
        /// Moves the start of a running stopwatch of each sender back by the given seconds: the
        /// 20 s and 60 s periods are measured with Stopwatch, which has no clock to set.
        /// </summary>
        private static void Age(StartedProgram p, string stopwatch, int seconds)
        {
            var start = typeof(Stopwatch).GetField("_startTimeStamp", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (object sender in Senders(p))
            {
                var sw = (Stopwatch)sender.GetType().GetField(stopwatch).GetValue(sender);
                start.SetValue(sw, (long)start.GetValue(sw) - seconds * Stopwatch.Frequency);
            }
        }

        private static void WriteGpi(StartedProgram p, string bits, string output)
        {
            p.Write(p.Ids[1], "BIT " + bits);
            Assert.Contains("Output (" + output + ")", p.WaitLog("Output (" + output + ")"));
        }

        [Fact]
        public void Status_replies_and_status_lines_to_registered_senders()
        {
            using var p = new StartedProgram();
            using var inbox = new Inbox();
            p.WaitLog("Listening on Port", "Output (0000000000000000)");
            p.SetKey(CCheckKey.EnumMessage.Ok);
            string gpi = "\"/DEVICE:" + p.Ids[1] + "\"";

            // STATUS answers the datagram's source with the status XML.
            byte[] status = Encoding.UTF8.GetBytes("/COMMAND:STATUS");
            inbox.Udp.Send(status, status.Length, new IPEndPoint(IPAddress.Loopback, p.Ports.Program));
            Assert.StartsWith("<Settings>", inbox.WaitFor("<Gpi>", "<Output_16>0</Output_16>"));

            p.Send("/COMMAND:REMOTE_IS_ACTIVE /MACHINEFROM:TEST" + inbox.ReplyTo);
            Assert.StartsWith("/COMMAND:REMOTE_ACTIVE \"/MACHINETO:TEST\" \"/NAME_TO_SEND:" + Environment.MachineName + "\"",
                inbox.WaitFor("REMOTE_ACTIVE", "/PORT_TO_SEND:" + p.Ports.Program));

            // READSTATUS answers the device's line and registers the sender.
            p.Send(gpi + " /COMMAND:READSTATUS /MACHINEFROM:TEST" + inbox.ReplyTo);
            Assert.StartsWith("/TYPE:GPI /MAXINPUT:16 /MAXOUTPUT:16 \"/MACHINETO:TEST\" /COMMAND:STATUS", inbox.WaitFor("/TYPE:GPI", gpi));
            Assert.Single(Senders(p));

            // A new sender gets every device at the next change; then only the changed ones.
            WriteGpi(p, "3 1", "0010000000000000");
            inbox.WaitFor("/TYPE:UDP", "/MACHINETO:TEST");
            inbox.WaitFor("/TYPE:TCPIP", "/MACHINETO:TEST");
            inbox.WaitFor("/TYPE:GPI", "/OUTPUT:0010000000000000");
            inbox.Received.Clear();
            WriteGpi(p, "3 0", "0000000000000000");
            inbox.WaitFor("/TYPE:GPI", "/OUTPUT:0000000000000000");
            Assert.DoesNotContain(inbox.Received, m => m.Contains("/TYPE:UDP"));

            // 20 s after its last full send a sender gets every device again.
            Age(p, "swSend", 20);
            WriteGpi(p, "4 1", "0001000000000000");
            inbox.WaitFor("/TYPE:UDP", "/MACHINETO:TEST");

            // EXIT removes the sender: the next change reaches nobody (the UDP device's line is
            // the last of a full send).
            p.Send("/COMMAND:EXIT" + inbox.ReplyTo);
            inbox.Received.Clear();
            WriteGpi(p, "6 1", "0001010000000000");
            Thread.Sleep(1000);
            Assert.Empty(inbox.Received);
            Assert.Empty(Senders(p));

            // A sender silent for 60 s is dropped before the next send.
            p.Send("\"/COMMAND:CONNECTION ON\" /MACHINEFROM:TEST" + inbox.ReplyTo);
            StartedProgram.Until(() => Senders(p).Count > 0, ms: 5000);
            Age(p, "swArrival", 60);
            inbox.Received.Clear();
            WriteGpi(p, "7 1", "0001011000000000");
            Thread.Sleep(1000);
            Assert.Empty(inbox.Received);
            Assert.Empty(Senders(p));
        }

        [Fact]
        public void With_dbstatus_m_status_holds_one_row_per_device_type_updated_on_change()
        {
            using var projector = new ProjectorStandIn { Power = 1 };
            using var p = new StartedProgram((ctx, instance) =>
            {
                Seed.AddDevice(ctx, instance, (int)DeviceType.Projector, "Projector", ("SerialPort", projector.Address), ("Projector_Type", "0"), ("Projector_TimeoutReadStatus", "20"));
                // A second GPI box shares the seeded one's row.
                Seed.AddDevice(ctx, instance, (int)DeviceType.Gpi, "GPI 2", ("Gpi_Type", "0"), ("Gpi_Device", "127.0.0.1"), ("Gpi_MaxInput", "16"), ("Gpi_MaxOutput", "16"));
            });
            p.WaitLog("Listening on Port");
            // The constructor reads the process's command line: the program runs as a process of
            // its own against the same database and shared folder.
            p.Main.Dispose();
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string a in new[] { typeof(DeviceManagerMain).Assembly.Location, "/CONFIG:" + Path.Combine(p.Shared, "Common_Configuration.xml"), "/DBSTATUS" })
                start.ArgumentList.Add(a);
            using var process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            try
            {
                DeviceStatus[] rows = WaitRows(p, r => r.Any(x => x.Key2 == "Projector" && x.StringValue.Contains("<LAMP>1</LAMP>"))
                    && r.Any(x => x.Key2 == "Gpi" && x.StringValue.Contains("<Output_16>0</Output_16>")));
                Assert.Equal(new[] { "Gpi", "Projector" }, rows.Select(x => x.Key2).OrderBy(x => x));

                projector.Power = 0;
                rows = WaitRows(p, r => r.Any(x => x.Key2 == "Projector" && x.StringValue.Contains("<LAMP>0</LAMP>")));
                Assert.Equal(2, rows.Length);
            }
            finally
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        private static DeviceStatus[] WaitRows(StartedProgram p, Func<DeviceStatus[], bool> match)
        {
            var sw = Stopwatch.StartNew();
            DeviceStatus[] rows;
            do
            {
                Thread.Sleep(200);
                using var ctx = new DeviceManagerContext(p.Db.ConnectionString);
                rows = ctx.DevicesStatus.Where(x => x.Key1 == "DEVICE_STATUS" && x.Key3 == Environment.MachineName).ToArray();
            }
            while (!match(rows) && sw.ElapsedMilliseconds < 15000);
            Assert.True(match(rows), string.Join("\n", rows.Select(x => x.Key2 + " " + x.StringValue)));
            return rows;
        }

        [Fact]
        public void Machine_filter_licence_gates_and_the_log_under_the_shared_folder()
        {
            using var p = new StartedProgram((ctx, instance) =>
            {
                long tcp = ctx.Devices.Single(x => x.ID_INSTANCE == instance && x.DESCRIPTION == "TCP listener").ID;
                ctx.DeviceSettings.Single(x => x.ID_DEVICE == tcp && x.KEY1 == "Enabled").VALUESTRING = "0";
            });
            using var inbox = new Inbox();
            p.WaitLog("Listening on Port", "Output (0000000000000000)");

            // Without a key every command that is for this machine is logged and not executed;
            // /MACHINETO another machine is not taken at all.
            string other = "/COMMAND:STATUS /MACHINETO:OTHER_MACHINE";
            string name = "/COMMAND:STATUS /MACHINETO:" + Environment.MachineName.ToLowerInvariant();
            string nameColon = "/COMMAND:REMOTE_IS_ACTIVE \"/MACHINETO:" + Environment.MachineName + ":\"" + inbox.ReplyTo;
            foreach (string command in new[] { other, name, nameColon })
                p.Send(command);
            string log = p.WaitLog("DEMO MODE. Not executed : " + name, "DEMO MODE. Not executed : " + nameColon);
            Assert.Contains("(Type=UDPServer) ERROR Message=DEMO MODE. Not executed : " + nameColon, log);
            Assert.DoesNotContain(other, log);

            // The log is written under the shared folder.
            Assert.Contains("START", log);

            // With a key for 2 devices: the third is refused, as are a disabled and an unknown device.
            p.SetKey(CCheckKey.EnumMessage.Ok, "B");
            foreach (long device in new[] { p.Ids[4], p.Ids[3], 999999, p.Ids[1] })
                p.Write(device, device == p.Ids[1] ? "BIT 2 1" : "HELLO");
            log = p.WaitLog("Output (0100000000000000)");
            Assert.Contains("(Type=UDPServer) ERROR Message=Device selected UDP listener exceed max 3/2", log);
            Assert.Contains("(Type=UDPServer) ERROR Message=Device not found", log);
            Assert.Empty(p.Listeners.Received);
            Assert.Empty(inbox.Received);
        }
    }
}
