/*
 * Runs tags in the started program through /TAGS commands and checks what each device kind does.
 * It looks for GPI outputs in the log, TCP and UDP text at Listeners, router crosspoints, audio
 * gain, started applications and playout files in the shared folder. Tag writes a DeviceTag row
 * and its numbered details. Started seeds the database, waits for devices and the command port,
 * and sets the key; ReloadTests also uses AddUdpTag, Wait and Started. The tests also cover
 * filtering by source, disabled tags and details, several tags in one command, and custom commands
 * for details without a device.
 */
using System;
using System.IO;
using System.Linq;
using AlriRia;
using AudioProcessorStandIn;
using DeviceManagerDB;
using DeviceManagerStandIns;
using VideoRouterStandIn;
using WelsaLio.Key._HwKey;
using Xunit;

namespace DeviceManager.Tests
{
    // Tags (m_device_tags, m_device_tag_details) run from the program's start by /TAGS commands.
    [Collection("Program alone")]
    public sealed class TagTests
    {
        /// <summary>
        /// Saves the tag first to get its ID, then stores each detail's pairs under ID_DETAIL i + 1
        /// (1, 2, …) with Enabled 1 appended. A detail that already lists Enabled 0 so carries both
        /// keys. T1's check for the absence of Output (00101 shows that the earlier Enabled 0 is
        /// the one that holds.
        /// </summary>
        internal static long Tag(DeviceManagerContext ctx, long instance, string id, bool enabled, params (string Key, string Value)[][] details)
        {
            var tag = new DeviceTag { ID_UNIVERSAL = id, DESCRIPTION = "Tag " + id, ENABLED = enabled, ID_INSTANCE = instance };
            ctx.DeviceTags.Add(tag);
            ctx.SaveChanges();
            for (int i = 0; i < details.Length; i++)
                foreach (var (key, value) in details[i].Append(("Enabled", "1")))
                    ctx.DeviceTagDetails.Add(new DeviceTagDetail { ID_TAG = tag.ID, ID_DETAIL = i + 1, KEY1 = key, VALUESTRING = value });
            return tag.ID;
        }

        /// <summary>A tag whose one detail sends text from the UDP device (the Listeners stand-in); gives the tag's row id.</summary>
        internal static long AddUdpTag(DeviceManagerContext ctx, long instance, string id, string text)
            => Tag(ctx, instance, id, true, new[] { ("ID_DEVICE", ctx.Devices.Single(d => d.ID_INSTANCE == instance && d.DESCRIPTION == "UDP listener").ID.ToString()), ("Udp_Command", text) });

        /// <summary>
        /// Fails with the given text when the condition isn't met within StartedProgram.Until's
        /// wait.
        /// </summary>
        internal static void Wait(Func<bool> done, string what) => Assert.True(StartedProgram.Until(done), what);

        /// <summary>
        /// Blocks until a device has loaded and the command port is listening, then sets the key to
        /// Ok. The caller disposes the returned program.
        /// </summary>
        internal static StartedProgram Started(Action<DeviceManagerContext, long> seed)
        {
            var p = new StartedProgram(seed);
            p.WaitLog("Device loaded", "Listening on Port");
            p.SetKey(CCheckKey.EnumMessage.Ok);
            return p;
        }

        /// <summary>
        /// Router settings with no pause after writes and a status read every 150 ms.
        /// </summary>
        static (string, string)[] Router(RouterStandIn router) => new[] { ("SerialPort", router.PortName), ("VideoRouter_Type", ((int)VideoRouter.EnumType.GBXPOINT_MSX8).ToString()),
            ("VideoRouter_BaudRate", "9600"), ("VideoRouter_WaitAfterWrite", "0"), ("VideoRouter_TimeoutReadStatus", "150") };

        [Fact]
        public void Tags_run_their_details_on_each_device_type_as_their_source_enable_and_id_allow()
        {
            using var router = new RouterStandIn(8, 8);
            using var audio = new ProcessorStandIn(StartedProgram.FreeTcpPort());
            audio.Start();
            // A unique temp path that the application detail hands to touch; the file's existence
            // shows the application ran.
            string touched = Path.Combine(Path.GetTempPath(), "dmtag" + Guid.NewGuid().ToString("N"));
            using var p = Started((ctx, instance) =>
            {
                long routerId = Seed.AddDevice(ctx, instance, (int)DeviceType.VideoRouter, "Router", Router(router));
                long audioId = Seed.AddDevice(ctx, instance, (int)DeviceType.AudioProcessor, "Audio", ("SerialPort", "127.0.0.1:" + audio.Port + ProcessorStandIn.Path + "?"), ("AudioProcessor_Type", "3"));
                long appId = Seed.AddDevice(ctx, instance, (int)DeviceType.Application, "Application", ("Application", "touch"));
                // Also includes the devices StartedProgram seeds itself, such as GPI, TCP listener
                // and UDP listener, keyed by description.
                var ids = ctx.Devices.Where(d => d.ID_INSTANCE == instance).ToDictionary(d => d.DESCRIPTION, d => d.ID.ToString());
                // T0 only opens the TCP link, so T1's HELLO finds it already connected.
                Tag(ctx, instance, "T0", true, new[] { ("ID_DEVICE", ids["TCP listener"]), ("TcpIp_Command", "OPEN") });
                // Port 3 with value 1 gives Output (0010000000000000), with the third character
                // set.
                Tag(ctx, instance, "T1", true,
                    new[] { ("ID_DEVICE", ids["GPI"]), ("Gpi_Mode", "BIT"), ("Gpi_Port", "3"), ("Gpi_Value", "1") },
                    new[] { ("Enabled", "0"), ("ID_DEVICE", ids["GPI"]), ("Gpi_Mode", "BIT"), ("Gpi_Port", "5"), ("Gpi_Value", "1") },
                    new[] { ("ID_DEVICE", ids["TCP listener"]), ("TcpIp_Command", "HELLO") },
                    new[] { ("ID_DEVICE", ids["UDP listener"]), ("Udp_Command", "PING") },
                    new[] { ("ID_DEVICE", audioId.ToString()), ("AudioProcessor_Param", "VOLUME"), ("AudioProcessor_Value", "42") },
                    new[] { ("ID_DEVICE", routerId.ToString()), ("VideoRouter_Mode", "V"), ("VideoRouter_Input", "3"), ("VideoRouter_Output", "2") },
                    new[] { ("ID_DEVICE", appId.ToString()), ("Application_Arguments", touched) });
                Tag(ctx, instance, "T2", true,
                    new[] { ("ID_DEVICE", ids["UDP listener"]), ("Udp_Command", "PLAYOUT2"), ("Source_Mode", "PLAYOUT"), ("Source_Channel", "2") },
                    new[] { ("ID_DEVICE", ids["UDP listener"]), ("Udp_Command", "EDIT1"), ("Source_Mode", "EDIT"), ("Source_Machine", "ED1") });
                // ENABLED is false, so running T3 only logs that it is not enabled.
                Tag(ctx, instance, "T3", false, new[] { ("ID_DEVICE", ids["UDP listener"]), ("Udp_Command", "DISABLED") });
                // Without port, value, input or output the tag's defaults (1) apply.
                Tag(ctx, instance, "T4", true, new[] { ("ID_DEVICE", ids["GPI"]), ("Gpi_Mode", "BIT") }, new[] { ("ID_DEVICE", ids["UDP listener"]), ("Udp_Command", "FOUR") });
                // No output is given, so output 1 is used; the later check expects router.Video(1)
                // to be 5.
                Tag(ctx, instance, "T5", true, new[] { ("ID_DEVICE", routerId.ToString()), ("VideoRouter_Mode", "V"), ("VideoRouter_Input", "5") });
            });
            // Only the UDP entries; TCP text is checked separately by joining its entries.
            string[] Udp() => p.Listeners.Received.Where(r => r.StartsWith("UDP")).ToArray();

            // The first command to a TCP device opens its link and runs again once; its text is
            // dropped while the link is connecting.
            p.Send("\"/TAGS:T0\"");
            // Waits for the link, so T1's TCP detail is not sent while it is still connecting.
            p.WaitLog("TCP listener : Open");
            p.Send("\"/TAGS:T1\"");
            Assert.Contains("Output (0010000000000000)", p.WaitLog("Output (0010000000000000)"));
            // TCP entries are joined before searching, because the text may be spread across
            // several received entries.
            Wait(() => string.Concat(p.Listeners.Received.Where(r => r.StartsWith("TCP"))).Contains("HELLO") && Udp().SequenceEqual(new[] { "UDP: PING" }), "tcp and udp details");
            Wait(() => audio.Gain == 42 && router.Video(2) == 3 && File.Exists(touched), "audio, router and application details");
            File.Delete(touched);

            // Of these four commands, only the CH2 playout source and the ED1 edit source match
            // T2's details, which gives PLAYOUT2 and EDIT1.
            p.Send("/SOURCE:PLAYOUT:CH1 \"/TAGS:T2\"");
            p.Send("/SOURCE:PLAYOUT:CH2 \"/TAGS:T2\"");
            p.Send("/SOURCE:EDIT /MACHINEFROM:ED2 \"/TAGS:T2\"");
            p.Send("/SOURCE:EDIT /MACHINEFROM:ED1 \"/TAGS:T2\"");
            p.Send("\"/TAGS:T3\"");
            // One command holds T4+T5 and a second /TAGS value, AUDIO_VOL_70, which raises the
            // gain to 70 although no tag by that name was seeded.
            p.Send("\"/TAGS:T4+T5\" \"/TAGS:AUDIO_VOL_70\"");
            Wait(() => Udp().Length == 4 && audio.Gain == 70 && router.Video(1) == 5, "filtered, several and volume tags");
            // PING comes from T1, PLAYOUT2 and EDIT1 from T2, and FOUR from T4; T3's DISABLED
            // never arrives.
            Assert.Equal(new[] { "UDP: PING", "UDP: PLAYOUT2", "UDP: EDIT1", "UDP: FOUR" }.OrderBy(r => r), Udp().OrderBy(r => r));
            // T4's BIT with the default port and value 1 sets the first output on top of T1's port
            // 3, giving 1010000000000000.
            string log = p.WaitLog("Output (1010000000000000)", "Tag id : T3 not enabled");
            Assert.Contains("Output (1010000000000000)", log);
            Assert.Contains("Tag id : T3 not enabled", log);
            // Port 5 from T1's disabled detail would have shown as 00101 after port 3.
            Assert.DoesNotContain("Output (00101", log);
        }
            [Fact]
        public void Custom_commands_of_a_detail_without_device_reach_loopback_listeners()
        {
            int tcp = StartedProgram.FreeTcpPort(), udp = StartedProgram.FreeUdpPort();
            using var target = new Listeners(tcp, udp);
            // Details without ID_DEVICE carry CustomCmd as protocol:host:port:text; the third one
            // lacks the port.
            using var p = Started((ctx, instance) => Tag(ctx, instance, "C1", true,
                new[] { ("CustomCmd", "UDP:127.0.0.1:" + udp + ":PLAY") },
                new[] { ("CustomCmd", "TCP:127.0.0.1:" + tcp + ":START") },
                new[] { ("CustomCmd", "UDP:127.0.0.1:START") }));

            p.Send("\"/TAGS:C1\"");
            Wait(() => target.Received.Count == 2, "udp and tcp custom commands");
            Assert.Equal(new[] { "TCP: START", "UDP: PLAY" }, target.Received.OrderBy(r => r));
            // Only two messages arrive, and the malformed command is logged as an invalid format.
            Assert.Contains("Cannot execute UDP 127.0.0.1:START. Invalid format", p.WaitLog("Invalid format"));
        }

        [Fact]
        public void A_router_detail_with_playout_assignment_records_the_active_machine_in_the_shared_folder()
        {
            using var router = new RouterStandIn(8, 8);
            string id = "";
            using var p = Started((ctx, instance) =>
            {
                id = Seed.AddDevice(ctx, instance, (int)DeviceType.VideoRouter, "Router", Router(router)).ToString();
                // A1 and A2 assign channel 1 to PLAY1 and then PLAY2; A9 uses channel 9.
                foreach (var (tag, machine, channel) in new[] { ("A1", "PLAY1", "1"), ("A2", "PLAY2", "1"), ("A9", "PLAY1", "9") })
                    Tag(ctx, instance, tag, true, new[] { ("ID_DEVICE", id), ("VideoRouter_Mode", "V"), ("VideoRouter_Input", "3"), ("VideoRouter_Output", "2"),
                        ("VideoRouter_PlayoutAssignment", "1"), ("VideoRouter_PlayoutAssignment_Machine", machine), ("VideoRouter_PlayoutAssignment_Channel", channel) });
            });
            string Folder(string root, int channel) => Path.Combine(root, "Log", "Ch" + channel, "Playout");
            string Entries(string root, string file) => string.Join(",", File.ReadAllLines(Path.Combine(Folder(root, 1), file)).Where(l => l.StartsWith("ComputerName=")));
            // A file named Playout sits where the channel 9 folder would go. That is why channel 9
            // logs SaveToFile=No.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(p.Shared, "Log", "Ch9")).FullName, "Playout"), "not a folder");

            // A1 runs twice, yet the files list PLAY1 only once.
            foreach (string tag in new[] { "A1", "A1", "A2", "A9" })
            {
                p.Send("\"/TAGS:" + tag + "\"");
                // Each tag's log line is awaited before the next send, so the commands run in
                // order.
                p.WaitLog("[Tag " + tag + "]");
            }
            string log = p.WaitLog("Channel=9 Machine=PLAY1");
            // Active_Last.txt keeps only the latest machine. The other three files keep each
            // machine once, in order of first use.
            Assert.Equal("ComputerName=PLAY2", Entries(p.Shared, "Active_Last.txt"));
            foreach (string file in new[] { "Active.txt", "Active_Linker.txt", "Active_All.txt" })
                Assert.Equal("ComputerName=PLAY1,ComputerName=PLAY2", Entries(p.Shared, file));
            Assert.Contains("Playout assignment=Yes Channel=1 Machine=PLAY2 SaveToFile=Yes", log);
            Assert.Contains("Playout assignment=Yes Channel=9 Machine=PLAY1 SaveToFile=No", log);
        }
    }
}
