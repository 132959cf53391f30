/*
 * Sends the program's WRITE command to every kind of device and checks on the device side that
 * each received what it should. One DeviceWriteProgram is started for the whole class and seeded
 * with a router, a serial line, an application, an audio processor, a projector and a UDP device
 * without an address. Its Ids map each description to its device id, so tests can write by name.
 * The "Program alone" collection keeps these tests from running at the same time as the other
 * classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AudioProcessorStandIn;
using DeviceManagerDB;
using DeviceManagerStandIns;
using Stubs;
using VideoRouterStandIn;
using WelsaLio.Key._HwKey;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>
    /// The program started once with the seeded devices plus a video router, a serial device on a
    /// pty, an application, the audio processor and the projector, all played by stand-ins; the key
    /// is set. Needs the pty shim (stubs/VideoRouterStandIn/ptyshim.sh).
    /// </summary>
    public sealed class DeviceWriteProgram : IDisposable
    {
        /// <summary>
        /// The program's router frames are read back from Router.Frames.
        /// </summary>
        public readonly RouterStandIn Router = new RouterStandIn(8, 8);
        public readonly Pty Serial = new Pty();
        /// <summary>
        /// The port is chosen before the processor starts, and the Audio device's SerialPort
        /// setting names it.
        /// </summary>
        public readonly ProcessorStandIn Audio = new ProcessorStandIn(StartedProgram.FreeTcpPort());
        /// <summary>
        /// Starts at Power 0 so the projector test can see a write turn it to 1.
        /// </summary>
        public readonly ProjectorStandIn Projector = new ProjectorStandIn { Power = 0 };
        /// <summary>
        /// Maps a device description to its database id. Add fills it during seeding and Write
        /// looks devices up in it.
        /// </summary>
        public readonly Dictionary<string, long> Ids = new Dictionary<string, long>();
        /// <summary>
        /// Receives the files the application creates; Dispose deletes it with its contents.
        /// </summary>
        public readonly string Folder = Directory.CreateTempSubdirectory("dmapp").FullName;
        public readonly StartedProgram P;

        public DeviceWriteProgram()
        {
            // The processor has to be listening before the program connects to it during startup.
            Audio.Start();
            P = new StartedProgram((ctx, instance) =>
            {
                Add(ctx, instance, (int)DeviceType.VideoRouter, "Router", ("SerialPort", Router.PortName), ("VideoRouter_Type", ((int)AlriRia.VideoRouter.EnumType.GBXPOINT_MSX8).ToString()), ("VideoRouter_BaudRate", "9600"));
                Add(ctx, instance, (int)DeviceType.Serial, "Serial", ("SerialPort", Serial.Name), ("SerialPort_BaudRate", "9600"), ("SerialPort_DataBits", "8"), ("SerialPort_StopBits", "1"));
                Add(ctx, instance, (int)DeviceType.Application, "App", ("Application", "/usr/bin/touch"), ("Application_Arguments", Path.Combine(Folder, "arg")));
                Add(ctx, instance, (int)DeviceType.AudioProcessor, "Audio", ("SerialPort", "127.0.0.1:" + Audio.Port + ProcessorStandIn.Path + "?"), ("AudioProcessor_Type", "3"));
                Add(ctx, instance, (int)DeviceType.Projector, "Projector", ("SerialPort", Projector.Address), ("Projector_Type", "0"));
                // This device has no settings and so no address. The TCP/UDP test expects writes
                // to it to fail as not connected.
                Add(ctx, instance, (int)DeviceType.Udp, "UDP nowhere");
            });
            // Returns only after the router, audio and projector links are open and the program is
            // listening for commands.
            P.WaitLog("Router : Open", "Audio : Open", "Projector : Open", "Listening on Port");
            // Sets the key state to Ok once the program is up; every test in the class runs with
            // it.
            P.SetKey(CCheckKey.EnumMessage.Ok);
        }

        /// <summary>
        /// Seed.AddDevice returns the new device id. Reusing a description would overwrite the
        /// earlier entry.
        /// </summary>
        private void Add(DeviceManagerContext ctx, long instance, int type, string description, params (string Key, string Value)[] settings)
            => Ids[description] = Seed.AddDevice(ctx, instance, type, description, settings);

        public void Write(string device, string param) => P.Write(Ids[device], param);

        /// <summary>
        /// The program is stopped first so it no longer talks to the devices while they close. The
        /// temp folder is removed last.
        /// </summary>
        public void Dispose()
        {
            P.Dispose();
            Router.Dispose();
            Serial.Dispose();
            Audio.Dispose();
            Projector.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    [Collection("Program alone")]
    public sealed class DeviceWriteTests : IClassFixture<DeviceWriteProgram>
    {
        private readonly DeviceWriteProgram d;
        /// <summary>
        /// xUnit passes in the one shared DeviceWriteProgram, so Router.Frames and the listeners'
        /// Received keep entries from earlier tests.
        /// </summary>
        public DeviceWriteTests(DeviceWriteProgram program) => d = program;


        [Fact]
        public void Router_writes_reach_the_router()
        {
            // One write each of the V, A, AFV, P and PVW forms.
            foreach (var param in new[] { "V 3 2", "A 5 4", "AFV 7 6", "P 2", "PVW 3" })
                d.Write("Router", param);
            // Frames are turned into hex text. AA-55-08, the status request, is left out because
            // it arrives mixed in with the writes.
            string[] sent() => d.Router.Frames.Select(f => BitConverter.ToString(f)).Where(f => f != "AA-55-08").ToArray();
            Assert.True(StartedProgram.Until(() => sent().Length >= 5), string.Join(" ", sent()));
            // Both sides are sorted, so the check does not depend on the order in which the frames
            // arrived.
            Assert.Equal(new[] { "AA-55-01-02-01", "AA-55-02-04-03", "AA-55-03-06-05", "AA-55-71", "AA-55-03-02-0F" }.OrderBy(f => f), sent().OrderBy(f => f));
            // Without VideoRouter_TimeoutReadStatus the default of 4000 ms polls the router; its status is asked.
            Assert.True(StartedProgram.Until(() => d.Router.Frames.Any(f => BitConverter.ToString(f) == "AA-55-08")));
        }

        [Fact]
        public void Gpi_bit_with_hold_is_released_after_the_hold_and_byte_sets_a_port()
        {
            // d.P.Ids holds the devices StartedProgram seeds itself. Ids[1] receives GPI commands
            // here, and the expected release command quotes it.
            string gpi = "\"/DEVICE:" + d.P.Ids[1] + "\"";
            // BIT 2 1 300 sets port 2 and holds it for 300 ms. The log must show the second
            // character on, then the program's own WRITE of BIT 2 0 that releases it.
            d.P.Write(d.P.Ids[1], "BIT 2 1 300");
            string log = d.P.WaitLog("Output (0100000000000000)", gpi + " /COMMAND:WRITE \"/PARAM:BIT 2 0\"");
            int on = log.IndexOf("Output (0100000000000000)");
            Assert.True(on >= 0, log);
            // The search starts at the "on" line, so only an all-off state logged after it counts.
            Assert.True(StartedProgram.Until(() => d.P.WaitLog().IndexOf("Output (0000000000000000)", on) > on), log);
            // 129 is 10000001 in binary. It shows up as the second group of eight characters, so
            // BYTE 2 sets the second byte of the outputs.
            d.P.Write(d.P.Ids[1], "BYTE 2 129");
            Assert.Contains("Output (0000000010000001)", d.P.WaitLog("Output (0000000010000001)"));
        }

        [Fact]
        public void Serial_write_sends_the_bytes_and_read_answers_what_the_device_sent()
        {
            // The bad pair zz sends nothing; only 02 and 41 reach the line, as the expected bytes
            // show.
            d.Write("Serial", "HEX 02 41 zz");
            // Only 3 and 66 arrive from this write; the trailing 300 adds no byte.
            d.Write("Serial", "BYTE 3 66 300");
            d.Write("Serial", "ASC Hi");
            Assert.Equal(new byte[] { 2, 0x41, 3, 66, (byte)'H', (byte)'i' }, d.Serial.Read(6));

            // Bound to a free loopback port, which the READ command names as SEND_TO_PORT for its
            // reply.
            using var answer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)answer.Client.LocalEndPoint).Port;
            d.Serial.Write("OK 7");
            // Gives the program time to take in "OK 7" from the pty before READ asks for it.
            Thread.Sleep(100);
            d.P.Send("\"/DEVICE:" + d.Ids["Serial"] + "\" /COMMAND:READ /MACHINEFROM:PC2 /SEND_TO_IP:127.0.0.1 /SEND_TO_PORT:" + port);
            answer.Client.ReceiveTimeout = 5000;
            var from = new IPEndPoint(IPAddress.Any, 0);
            string text;
            // Datagrams that do not start with /COMMAND:READ are skipped. The 5000 ms
            // ReceiveTimeout makes Receive throw instead of hanging when no reply comes.
            do text = Encoding.UTF8.GetString(answer.Receive(ref from));
            while (!text.StartsWith("/COMMAND:READ"));
            Assert.Equal("/COMMAND:READ \"/MACHINETO:PC2\" \"/DEVICE:" + d.Ids["Serial"] + "\" \"/VALUE:OK 7\"", text);
        }

        [Fact]
        public void Tcp_write_connects_and_sends_and_udp_write_sends()
        {
            // Ids[3] and Ids[4] are the seeded TCP and UDP devices. The \\r here is a literal
            // backslash and r in the parameter, and it arrives as a carriage return, as "TCP: PLAY
            // 1\r" shows.
            d.P.Write(d.P.Ids[3], "PLAY 1\\r");
            d.P.Write(d.P.Ids[4], "STOP 2");
            Assert.True(StartedProgram.Until(() => d.P.Listeners.Received.Contains("TCP: PLAY 1\r") && d.P.Listeners.Received.Contains("UDP: STOP 2")), string.Join("|", d.P.Listeners.Received));
            d.P.Write(d.P.Ids[3], "NEXT");
            // The second TCP write uses the open link. A received entry may hold earlier text as
            // well, so only its end is checked.
            Assert.True(StartedProgram.Until(() => d.P.Listeners.Received.Any(r => r.EndsWith("NEXT"))), string.Join("|", d.P.Listeners.Received));
            // A UDP device without an address is not connected: the error is logged as the device's.
            d.Write("UDP nowhere", "X");
            Assert.Contains("(Type=Udp) ERROR Message=UDP nowhere : Writing (2) Not connected", d.P.WaitLog("UDP nowhere : Writing (2) Not connected"));
        }

        [Fact]
        public void Application_write_starts_the_program_with_its_arguments_and_the_parameter()
        {
            // /usr/bin/touch gets its configured argument followed by the written parameter, so
            // both files appear.
            d.Write("App", Path.Combine(d.Folder, "param"));
            Assert.True(StartedProgram.Until(() => File.Exists(Path.Combine(d.Folder, "arg")) && File.Exists(Path.Combine(d.Folder, "param"))));
        }

        [Fact]
        public void Audio_processor_and_projector_writes_reach_them()
        {
            d.Write("Audio", "VOLUME 42");
            d.Write("Audio", "MUTE 1");
            // The macros load in the background after the open.
            Assert.True(StartedProgram.Until(() => d.Audio.CurrentMacro == 4, () => d.Write("Audio", "MACRO Intermission")));
            Assert.True(StartedProgram.Until(() => d.Audio.Gain == 42 && d.Audio.Muted));
            // Its parameter names are hidden strings: d.je stands in for them.
            d.Write("Projector", global::d.je(-139262771) + " " + global::d.je(-139261532));
            // Power goes from 0 to 1 once the write has been carried out.
            Assert.True(StartedProgram.Until(() => d.Projector.Power == 1));
            // Without Projector_TimeoutReadStatus the default of 30 ms polls the projector: its status follows.
            Assert.True(StartedProgram.Until(() => d.P.WaitLog().Split('\n').Any(l => l.Contains("Projector : Status changed") && l.Contains("LAMP=1"))), d.P.WaitLog());
        }
    }
}
