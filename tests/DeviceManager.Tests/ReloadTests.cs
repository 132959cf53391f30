/*
 * Checks that the running program picks up changes in the database and the shared folder.
 * CheckReloadNow sets DeviceManagerMain's private _reloadDbCheckInterval to 0 by reflection. It
 * then waits for the program to set the field nonzero again, which shows a check has run. The
 * first test shows a changed tag detail is used only after a newer table_last_update row. The
 * second shows that a shared folder that goes away and comes back reloads the configuration and
 * the devices.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DeviceManagerDB;
using DeviceManagerStandIns;
using VideoRouterStandIn;
using WelsaLio;
using Xunit;

namespace DeviceManager.Tests
{
    [Collection("Program alone")]
    public sealed class ReloadTests
    {
        // The next tick checks table_last_update (else every 10 s); waits until it has.
        static void CheckReloadNow(StartedProgram p)
        {
            // Reflection finds the field by name; if the field is renamed, interval is null and
            // the test fails at run time.
            var interval = typeof(DeviceManagerMain).GetField("_reloadDbCheckInterval", BindingFlags.NonPublic | BindingFlags.Instance);
            interval.SetValue(p.Main, 0);
            // A nonzero value again means the tick has carried out its check.
            TagTests.Wait(() => (int)interval.GetValue(p.Main) != 0, "reload check");
            // Leaves time after the check for any reload it started before the next command is
            // sent.
            Thread.Sleep(300);
        }

        [Fact]
        public void A_newer_table_last_update_row_makes_the_next_tag_command_use_the_changed_tags()
        {
            using var p = TagTests.Started((ctx, instance) => TagTests.AddUdpTag(ctx, instance, "R1", "OLD"));
            p.Send("\"/TAGS:R1\"");
            TagTests.Wait(() => p.Listeners.Received.Count == 1, "first tag command");

            using (var ctx = new DeviceManagerContext(p.Db.ConnectionString))
            {
                // The detail is changed directly in the table. Without a newer table_last_update
                // row the program keeps the OLD value it loaded, as the second reply shows.
                ctx.DeviceTagDetails.Single(d => d.VALUESTRING == "OLD").VALUESTRING = "NEW";
                ctx.SaveChanges();
                CheckReloadNow(p);
                p.Send("\"/TAGS:R1\"");
                TagTests.Wait(() => p.Listeners.Received.Count == 2, "tag command before the update row");
                // Names m_device_tag_details with the current time, so the next check reloads the
                // tags.
                ctx.LastUpdates.Add(new TableLastUpdate { TableName = "m_device_tag_details", UpdateName = "test", UpdateTime = System.DateTime.Now });
                ctx.SaveChanges();
            }
            CheckReloadNow(p);
            p.Send("\"/TAGS:R1\"");
            TagTests.Wait(() => p.Listeners.Received.Count == 3, "tag command after the update row");
            // The order matters: the first two commands ran before the update row, the third after
            // it.
            Assert.Equal(new[] { "UDP: OLD", "UDP: OLD", "UDP: NEW" }, p.Listeners.Received);
        }

        [Fact]
        public void When_the_shared_folder_reappears_the_configuration_and_devices_are_reloaded()
        {
            using var router = new RouterStandIn(8, 8);
            using var p = TagTests.Started((ctx, instance) => TagTests.Tag(ctx, instance, "P1", true, new[] { ("ID_DEVICE", Seed.AddDevice(ctx, instance, (int)DeviceType.VideoRouter, "Router",
                ("SerialPort", router.PortName), ("VideoRouter_Type", ((int)AlriRia.VideoRouter.EnumType.GBXPOINT_MSX8).ToString())).ToString()),
                ("VideoRouter_Mode", "V"), ("VideoRouter_PlayoutAssignment", "1"), ("VideoRouter_PlayoutAssignment_Machine", "PLAY1") }));
            // Listeners on fresh ports; they receive from the UDP device only once its Udp_Port
            // has changed and the devices have reloaded.
            int udp = StartedProgram.FreeUdpPort();
            using var moved = new Listeners(StartedProgram.FreeTcpPort(), udp);
            string away = p.Shared + "_away", shared2 = Directory.CreateTempSubdirectory("dmshared2").FullName;
            try
            {
                // The folder goes (a file stands in its place, so that the log does not make it again).
                Directory.Move(p.Shared, away);
                File.WriteAllText(p.Shared, "");
                // Waits until SharedFolderVerifier reports the folder missing, so its return
                // counts as a change.
                TagTests.Wait(() => !SharedFolderVerifier.LastExists, "shared folder missed");
                Thread.Sleep(500);

                // Meanwhile the UDP device moves and a second shared folder is configured.
                using (var ctx = new DeviceManagerContext(p.Db.ConnectionString))
                {
                    // p.Ids[4] is the seeded UDP device; its port now points at the moved
                    // Listeners.
                    ctx.DeviceSettings.Single(s => s.ID_DEVICE == p.Ids[4] && s.KEY1 == "Udp_Port").VALUESTRING = udp.ToString();
                    ctx.SaveChanges();
                }
                string config = Path.Combine(away, "Common_Configuration.xml");
                // Adds a Folder2 element after Folder in the configuration, so the reload also
                // picks up a second shared folder.
                File.WriteAllText(config, File.ReadAllText(config).Replace("</Folder>", "</Folder><Folder2>" + shared2 + "</Folder2>"));
                File.Delete(p.Shared);
                Directory.Move(away, p.Shared);

                // Splitting on "Device loaded" gives three parts when the phrase appears twice:
                // once at startup and once after the folder came back.
                TagTests.Wait(() => p.WaitLog("Shared folder exist now (Before not exist)").Split("Device loaded").Length == 3, "configuration reloaded");
                p.Send("\"/DEVICE:" + p.Ids[4] + "\" /COMMAND:WRITE /PARAM:AGAIN");
                p.Send("\"/TAGS:P1\"");
                TagTests.Wait(() => moved.Received.Contains("UDP: AGAIN"), "udp device moved");
                // The P1 tag's playout assignment also writes Active_Last.txt for channel 1 under
                // the second shared folder.
                TagTests.Wait(() => File.Exists(Path.Combine(shared2, "Log", "Ch1", "Playout", "Active_Last.txt")), "second shared folder");
                // The original listeners got nothing, so the write went only to the new address.
                Assert.Empty(p.Listeners.Received);
            }
            finally
            {
                // Puts the shared folder back even if the test failed partway, so the program's
                // folder is where it was.
                if (File.Exists(p.Shared)) File.Delete(p.Shared);
                if (Directory.Exists(away)) Directory.Move(away, p.Shared);
                Directory.Delete(shared2, true);
            }
        }
    }
}
