/*
 * These tests start the whole program through StartedProgram. Seed callbacks add tags, triggers
 * and settings to its database, and a files callback writes to the shared folder before the start.
 * Results are observed from outside: UDP datagrams caught by the harness listeners, log text read
 * through WaitLog, and private fields reached by reflection. The key state is set by invoking the
 * program's own handler through SetKey. They belong to the "Program alone" collection and so run
 * one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DeviceManagerDB;
using WelsaLio.Key._HwKey;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>Schedules, triggers, the automatic restart and translation, from the program's start.</summary>
    [Collection("Program alone")]
    public sealed class AutomationTests
    {
        /// <summary>
        /// Builds one Schedule element. Days is seven 1/0 flags, the dates are yyyyMMdd and the run
        /// time is HHmmss.
        /// </summary>
        private static string Entry(string id, string days, DateTime start, DateTime end, DateTime at, string tag)
        {
            return "<Schedule><Id>" + id + "</Id><Enabled>1</Enabled><Description>" + id + "</Description><Days>" + days + "</Days><DateStart>"
                + start.ToString("yyyyMMdd") + "</DateStart><DateEnd>" + end.ToString("yyyyMMdd") + "</DateEnd><Hour>" + at.ToString("HHmmss")
                + "</Hour><Tag>" + tag + "</Tag><TagTitle>" + id + "</TagTitle></Schedule>";
        }

        /// <summary>
        /// Only datagrams whose whole text is "UDP: " plus the tag's text are counted, so "SCHED-A"
        /// does not match "SCHED-AB".
        /// </summary>
        private static int Count(StartedProgram p, string text) => p.Listeners.Received.Count(x => x == "UDP: " + text);

        /// <summary>The program's own end (what Program waits for).</summary>
        private static bool Ended(StartedProgram p) => (bool)typeof(DeviceManagerMain).GetProperty("ExitDone", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Main);

        /// <summary>Waits for the program's first ticks (the key reported).</summary>
        private static void Started(StartedProgram p, string key = "NoKey")
        {
            // The first ticks log "Key : " with the current key state; "NoKey" is the state before
            // SetKey is called.
            p.WaitLog("Key : " + key);
        }


        [Fact]
        public void A_due_schedule_runs_its_tag_once_on_its_days_and_dates_and_a_changed_file_is_read_again()
        {
            DateTime today = DateTime.Today, due = default;
            int day = WelsaLio._Date.modDate._DayOfWeek(today);
            // _DayOfWeek must give 1 to 7 for this string to have seven flags. With day 3 it is
            // "1101111", so only today is off.
            string notToday = new string('1', day - 1) + "0" + new string('1', 7 - day);
            string file = null;
            using var p = new StartedProgram((ctx, id) =>
            {
                foreach (var t in new[] { "A", "B", "C", "D" })
                    TagTests.AddUdpTag(ctx, id, "SCH_" + t, "SCHED-" + t);
            }, shared =>
            {
                due = DateTime.Now.AddSeconds(3);
                file = Path.Combine(shared, "Config", "DeviceManager", Environment.MachineName, "Schedule.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // A runs every day and its range covers today, so it is due. B is off today's
                // weekday, and C's range ended yesterday, so neither runs. All three are due 3 s
                // after the start.
                File.WriteAllText(file, "<Settings>" + Entry("A", "1111111", today.AddDays(-1), today.AddDays(1), due, "SCH_A")
                    + Entry("B", notToday, today, today, due, "SCH_B") + Entry("C", "1111111", today.AddDays(-2), today.AddDays(-1), due, "SCH_C") + "</Settings>");
            });
            Started(p);
            p.SetKey(CCheckKey.EnumMessage.Active);

            StartedProgram.Until(() => Count(p, "SCHED-A") > 0);
            // Counted as soon as the first run appears; the final check shows A still at 1 after
            // the file is read again.
            Assert.Equal(1, Count(p, "SCHED-A"));

            // The file changes: the watcher has the schedule read again (A keeps its last run).
            File.WriteAllText(file, "<Settings>" + Entry("A", "1111111", today, today, due, "SCH_A")
                + Entry("D", "1111111", today, today, DateTime.Now.AddSeconds(3), "SCH_D") + "</Settings>");
            StartedProgram.Until(() => Count(p, "SCHED-D") > 0);
            // A's new entry has the same time, which has already passed, and it does not run
            // twice. D runs, and B and C never run.
            Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { "A", "B", "C", "D" }.Select(t => Count(p, "SCHED-" + t)));
        }

        [Fact]
        public void A_trigger_runs_its_tag_when_its_device_status_or_a_udp_text_matches()
        {
            using var p = new StartedProgram((ctx, id) =>
            {
                // EventType 0 watches a device's status for EventValue; EventType 1 watches
                // received UDP text.
                uint gpi = (uint)ctx.Devices.Single(d => d.ID_INSTANCE == id && d.DESCRIPTION == "GPI").ID;
                ctx.Triggers.Add(new DeviceTrigger { ID_INSTANCE = id, Name = "status", EventType = 0, EventDevice = gpi, EventValue = "/OUTPUT:001", TagToExecute = (uint)TagTests.AddUdpTag(ctx, id, "TRG_S", "TRIG-STATUS") });
                ctx.Triggers.Add(new DeviceTrigger { ID_INSTANCE = id, Name = "udp", EventType = 1, EventValue = "DOORBELL", TagToExecute = (uint)TagTests.AddUdpTag(ctx, id, "TRG_U", "TRIG-UDP") });
            });
            Started(p);
            p.SetKey(CCheckKey.EnumMessage.Ok);
            p.WaitLog("Key : Ok");

            p.Send("DOORBELL 2");
            // Of the two texts, only one runs the UDP tag, as the count of 1 below shows, and
            // neither runs the status tag.
            p.Send("DOORBELL");
            StartedProgram.Until(() => Count(p, "TRIG-UDP") > 0);
            Assert.Equal(1, Count(p, "TRIG-UDP"));
            Assert.Equal(0, Count(p, "TRIG-STATUS"));

            // Setting bit 3 makes the GPI output start "001", which matches the status trigger's
            // "/OUTPUT:001".
            p.Write(p.Ids[1], "BIT 3 1");
            StartedProgram.Until(() => Count(p, "TRIG-STATUS") > 0);
            Assert.Equal(1, Count(p, "TRIG-STATUS"));
        }

        [Fact]
        public void At_the_restart_time_with_nothing_pending_the_program_runs_the_restart_helper_and_ends()
        {
            // The restart helper writes this file. Deleting it first means its existence proves
            // that this run wrote it.
            string record = Path.Combine(Environment.CurrentDirectory, "PCA.log");
            File.Delete(record);
            using var p = new StartedProgram((ctx, id) =>
            {
                // A restart at 00:00 is always past, so only the last restart stamp decides
                // whether the restart is due.
                foreach (var (key, value) in new[] { ("Enable", "1"), ("Hour", "0"), ("Minute", "0") })
                    ctx.InstanceSettings.Add(new InstanceSetting { ID_INSTANCE = id, KEY1 = key, VALUESTRING = value });
            });
            Started(p);
            Assert.False(Ended(p));

            // The program has run since yesterday: its last restart stamp goes a day back.
            var field = typeof(DeviceManagerMain).GetField("stConfigurationInternal", BindingFlags.NonPublic | BindingFlags.Instance);
            object config = field.GetValue(p.Main);
            var cleanField = config.GetType().GetField("CleanApp");
            object clean = cleanField.GetValue(config);
            clean.GetType().GetField("dExecute").SetValue(clean, DateTime.UtcNow.AddDays(-1));
            cleanField.SetValue(config, clean);
            // Each level is written back with SetValue, so the changed stamp reaches the program's
            // field even if the containing types are structs.
            field.SetValue(p.Main, config);

            // The program must both end and leave the helper's record behind.
            StartedProgram.Until(() => Ended(p) && File.Exists(record));
            Assert.True(Ended(p));
            Assert.StartsWith("DEVMGR 10000", File.ReadAllText(record));
            Assert.Contains("Scheduled restart due to hour reached", p.WaitLog("Scheduled restart due to hour reached"));
            File.Delete(record);
        }

        [Fact]
        public void With_language_files_the_program_logs_the_translated_text()
        {
            // The instance's SelectedLanguage picks the language file; the user file beside it in
            // the shared folder is read too.
            string language = "dmtest" + Guid.NewGuid().ToString("N");
            string local = Path.Combine(WelsaLio.FileSystem.Folders.WelsaLioCommonApplicationDataPath, "Language", "Device Manager", language + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllText(local, "<Messages><Message Key=\"Status changed\">Stato cambiato</Message></Messages>");
            try
            {
                using var p = new StartedProgram(
                    (ctx, instance) => ctx.InstanceSettings.Add(new InstanceSetting { ID_INSTANCE = instance, KEY1 = "SelectedLanguage", VALUESTRING = language }),
                    shared =>
                    {
                        Directory.CreateDirectory(Path.Combine(shared, "Config", "Language"));
                        File.WriteAllText(Path.Combine(shared, "Config", "Language", "Device Manager.xml"),
                            "<Messages><Message Key=\"Key\">Chiave</Message></Messages>");
                    });
                // "Chiave" comes from the user file in the shared folder and "Stato cambiato" from
                // the selected language file, so both files were read.
                string log = p.WaitLog("Chiave : NoKey", "GPI : Stato cambiato");
                Assert.Contains("Chiave : NoKey", log);
                Assert.Contains("GPI : Stato cambiato", log);
            }
            finally
            {
                File.Delete(local);
            }
        }
    }
}
