/*
 * Tests the WelsaLio support library against real sockets, files and strings: argument extraction,
 * UDP send and receive, a TCP link that reconnects, XML configuration, day log files and broadcast
 * address filling. Network tests wait for events raised on other threads through Until. It polls
 * for up to five seconds and returns false on timeout, so a hang fails an assertion instead of
 * blocking.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using WelsaLio._Config;
using WelsaLio._Log;
using WelsaLio._Misc;
using WelsaLio._String;
using Xunit;
using TcpSend = WelsaLio._TcpIp.CSend;
using UdpReceive = WelsaLio._Udp.CReceive;
using UdpSend = WelsaLio._Udp.CSend;

namespace DeviceManager.Tests
{
    public class WelsaLioSupportTests
    {
        static bool Until(Func<bool> condition) => SpinWait.SpinUntil(condition, 5000);

        [Fact]
        public void ExtractArg_takes_bare_quoted_and_repeated_values_once_each()
        {
            // /MACHINETOX shares a prefix with /MACHINETO, and the quoted /DESCRIPTION hides a
            // /DEVICE:9, so this text checks that only whole, unquoted names match.
            string text = "/MACHINETOX:A /MACHINETO:PC1:B \"/PARAM:V 3 1\" /TAGS:T1 \"/DESCRIPTION:x /DEVICE:9\" /TAGS:T2 /DEVICE:17";

            Assert.Equal("PC1:B", modString._ExtractArg(ref text, "/MACHINETO", ":"));
            // Each found argument is cut out of text, so asking again for a name that occurred
            // once gives "".
            Assert.Equal("", modString._ExtractArg(ref text, "/MACHINETO", ":"));
            Assert.Equal("V 3 1", modString._ExtractArg(ref text, "/PARAM", ":"));
            // The result is 17 rather than 9, because the /DEVICE inside the quoted description
            // belongs to that argument.
            Assert.Equal("17", modString._ExtractArg(ref text, "/DEVICE", ":"));
            Assert.Equal("T1", modString._ExtractArg(ref text, "/TAGS", ":"));
            // Repeated names come back in order, one per call, until "" marks none left.
            Assert.Equal("T2", modString._ExtractArg(ref text, "/TAGS", ":"));
            Assert.Equal("", modString._ExtractArg(ref text, "/TAGS", ":"));
            Assert.Equal("/MACHINETOX:A \"/DESCRIPTION:x /DEVICE:9\"", text);
            Assert.Equal("\"/PARAM:BIT 2 1\"", "/PARAM:BIT 2 1"._DoubleQuoteEnclose());
        }

        [Fact]
        public void Udp_datagram_arrives_with_its_sender_which_can_be_answered()
        {
            using var receiver = new UdpReceive();
            // received starts as default, with Value null until the handler stores a datagram,
            // which the wait below relies on.
            UdpReceive.S_ReceiveData received = default;
            receiver._evReceive += (key, data) => received = data;
            // Port 0 lets the system choose, and _Local reports the address and port actually
            // bound, which the sender then targets.
            Assert.True(receiver._Connect("127.0.0.1", 0, true));
            Assert.True(receiver._IsConnected());
            Assert.Equal("127.0.0.1", receiver._Local.Address);

            using var sender = new UdpSend();
            string answer = null;
            int ends = 0;
            sender._evReceive += (key, data) => answer = data.Value;
            sender._evSend += (key, status, value) => ends++;
            Assert.True(sender._Connect("127.0.0.1", receiver._Local.Port, false));
            sender._Send("/COMMAND:STATUS");

            Assert.True(Until(() => received.Value != null));
            Assert.Equal("/COMMAND:STATUS", received.Value);
            Assert.Equal("127.0.0.1", received.Sender.Address);
            Assert.Equal(1, ends);
            // The answer goes from the listener's own (shared) port to the sender's address and port.
            using (var reply = new UdpClient())
            {
                // ReuseAddress must be set before Bind so this socket can share the receiver's
                // port. The reply reaching the sender's _evReceive shows the sender listens on the
                // port it sent from.
                reply.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                reply.Client.Bind(new IPEndPoint(IPAddress.Loopback, receiver._Local.Port));
                reply.Send(Encoding.UTF8.GetBytes("OK"), 2, received.Sender.Address, received.Sender.Port);
            }
            Assert.True(Until(() => answer == "OK"));

            receiver._Disconnect();
            Assert.False(receiver._IsConnected());
        }

        [Fact]
        public void Tcp_link_delivers_and_its_status_follows_the_connection()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // In binary mode the 0x02 control byte arrives unchanged, and the five characters read
            // back as exactly five bytes.
            using var link = new TcpSend { _BinaryMode = true };
            int connects = 0, disconnects = 0;
            link._evConnect += key => connects++;
            link._evDisconnect += key => disconnects++;
            Assert.Equal(TcpSend.EnumIpStatus.Unknown, link._Status);

            link._Connect("127.0.0.1", port, 2000, true);
            using (var first = listener.AcceptTcpClient())
            {
                Assert.True(Until(() => link._Status == TcpSend.EnumIpStatus.Connected));
                Assert.True(link._Send("PLAY\x02"));
                var buffer = new byte[5];
                Assert.Equal(5, first.GetStream().Read(buffer, 0, 5));
                Assert.Equal("PLAY\x02", Encoding.Latin1.GetString(buffer));
            }
            // The other side closed: the link reports it and connects again by itself.
            Assert.True(Until(() => disconnects == 1));
            using (var second = listener.AcceptTcpClient())
                Assert.True(Until(() => connects == 2 && link._Status == TcpSend.EnumIpStatus.Connected));
            link._Disconnect();
            // _Disconnect returns the status to Unknown, and a send on the closed link returns
            // false.
            Assert.Equal(TcpSend.EnumIpStatus.Unknown, link._Status);
            Assert.False(link._Send("LOST"));

            listener.Stop();
            TcpSend.EnumSendError? error = null;
            // The handler is subscribed only now, so it sees just the failure of this connect to
            // the stopped listener, reported as CONNECTING_FAILURE with status Error.
            link._evError += (key, type, value) => error = type;
            link._Connect("127.0.0.1", port, 2000, false);
            Assert.True(Until(() => error != null));
            Assert.Equal(TcpSend.EnumSendError.CONNECTING_FAILURE, error);
            Assert.Equal(TcpSend.EnumIpStatus.Error, link._Status);
        }

        [Fact]
        public void Config_writes_a_section_into_the_file_and_reads_a_list_of_entries()
        {
            string folder = Directory.CreateTempSubdirectory("welsalio-").FullName;
            string file = Path.Combine(folder, "Common_Configuration.xml");
            File.WriteAllText(file, "<Settings><root><db_server>127.0.0.1</db_server></root></Settings>");
            // Immediate write mode saves on each _Write, so the file can be reloaded right away.
            var config = new CConfig { _FileName = file, _WhenWrite = EnumWhenWriteMode.Immediately };
            config._Write("SharedFolder", "Folder", @"S:\Shared");
            config._Write("SharedFolder", "Folder2", "");
            // Writing an existing key again replaces its value, so the first Folder node holds
            // T:\Shared. An empty value still creates Folder2, and the db_server section already
            // in the file is kept.
            config._Write("SharedFolder", "Folder", @"T:\Shared");

            var xml = new XmlDocument();
            xml.Load(file);
            Assert.Equal(@"T:\Shared", xml.SelectSingleNode("Settings/SharedFolder/Folder").InnerText);
            Assert.NotNull(xml.SelectSingleNode("Settings/SharedFolder/Folder2"));
            Assert.Equal("127.0.0.1", xml.SelectSingleNode("Settings/root/db_server").InnerText);

            string schedule = Path.Combine(folder, "Schedule.xml");
            File.WriteAllText(schedule, "<Settings><Schedule><Id>1</Id><Tag>T1</Tag></Schedule>"
                + "<Schedule><Id>2</Id><Tag>T2</Tag><Hour>143005</Hour></Schedule></Settings>");
            config._FileName = schedule;
            // _ReadHeaders lists the root's child element names in order, duplicates included.
            // _Read picks a section by zero-based index, so 1 is the second Schedule, with Tag T2.
            Assert.Equal(new[] { "Schedule", "Schedule" }, config._ReadHeaders());
            Assert.Equal("T2", config._Read(1, "Tag"));
            Assert.Equal("143005", config._Read(1, "Hour", "0"));
            // The third argument is returned when the section lacks the key, as the first Schedule
            // has no Hour.
            Assert.Equal("0", config._Read(0, "Hour", "0"));
            config._FileName = Path.Combine(folder, "missing.xml");
            // A missing file yields an empty list rather than an exception.
            Assert.Empty(config._ReadHeaders());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Log_writes_into_the_day_file_and_removes_files_older_than_MaxDay()
        {
            string folder = Directory.CreateTempSubdirectory("welsalio-").FullName;
            // Builds the local date of some days ago as yyyyMMdd, then the suffix, then .log,
            // matching the day files the log writes.
            string Day(int daysAgo, string suffix) =>
                Path.Combine(folder, DateTime.Now.AddDays(-daysAgo).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + suffix + ".log");
            File.WriteAllText(Day(40, "-A"), "old");
            File.WriteAllText(Day(3, "-A"), "recent");
            File.WriteAllText(Day(40, "-B"), "other instance");

            var log = new CLog2 { _Path = folder + Path.DirectorySeparatorChar, _FileSuffix = "-A", _MaxDay = 32, _MachineName = "A" };
            log._Write("================== START ==================", "", EnumElementType.INFO);
            log._Write("(Type=Gpi) EXECUTED Message=x");
            log.Dispose();

            string[] lines = File.ReadAllLines(Day(0, "-A"));
            Assert.Equal(2, lines.Length);
            // Each line ends with the machine name, then a bracketed type when one is given. The
            // second write passes no type, so it has no tag.
            Assert.EndsWith(" A [INFO] ================== START ==================", lines[0]);
            Assert.EndsWith(" A (Type=Gpi) EXECUTED Message=x", lines[1]);
            // With _MaxDay 32, the 40-day-old file with the log's own suffix is removed, the 3-day
            // one stays, and the -B file of the same age is not touched.
            Assert.False(File.Exists(Day(40, "-A")));
            Assert.True(File.Exists(Day(3, "-A")));
            Assert.True(File.Exists(Day(40, "-B")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Ip_AddressFromBroadcast_fills_the_x_parts_from_the_local_address()
        {
            Assert.Equal("192.168.5.255", modMiscellaneous._Ip_AddressFromBroadcast("x.x.x.255", "192.168.5.17"));
            Assert.Equal("10.168.5.255", modMiscellaneous._Ip_AddressFromBroadcast("10.X.x.255", "192.168.5.17"));
            Assert.Equal("127.0.0.1", modMiscellaneous._Ip_AddressFromBroadcast("127.0.0.1", "192.168.5.17"));
            // Even with an empty local address every x part is replaced and the fixed .255 stays.
            Assert.EndsWith(".255", modMiscellaneous._Ip_AddressFromBroadcast("x.x.x.255", ""));
            Assert.DoesNotContain("x", modMiscellaneous._Ip_AddressFromBroadcast("x.x.x.255", ""));
        }
    }
}
