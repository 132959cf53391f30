/*
 * Tests the database layer against a TestDatabase. Util.CheckAndCreateDB must create the schema
 * and leave existing rows alone when called again. Instance names and setting keys must match
 * whatever their case, and typed values must read back out of device settings. Each step opens a
 * new DeviceManagerContext, so every check sees only what earlier steps saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DeviceManagerDB;
using Xunit;

namespace DeviceManager.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// The nine tables the schema must contain. CountTables reports how many of these names
        /// exist, so the assertions compare it with Tables.Length.
        /// </summary>
        static readonly string[] Tables = { "m_instances", "m_instance_settings", "m_devices", "m_device_settings",
            "m_device_tags", "m_device_tag_details", "m_device_triggers", "m_status", "table_last_update" };

        /// <summary>
        /// Builds an IN list such as ('m_instances','m_instance_settings',...). It is limited to
        /// DATABASE(), so tables in other schemas on the same server are not counted.
        /// Convert.ToInt64 turns the scalar object into a long for the comparison.
        /// </summary>
        static long CountTables(TestDatabase db) => Convert.ToInt64(db.Scalar(
            "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name IN ('" + string.Join("','", Tables) + "')"));

        [Fact]
        public void CheckAndCreateDB_creates_the_schema_and_a_second_call_keeps_rows()
        {
            using var db = new TestDatabase();
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
                Util.CheckAndCreateDB(ctx);
            Assert.Equal(Tables.Length, CountTables(db));

            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                // The instance is saved first so its generated ID is set before the device refers
                // to it. The device is saved before its setting for the same reason.
                var instance = new Instance { NAME = "PC1", DESCRIPTION = "d" };
                ctx.Instances.Add(instance);
                ctx.SaveChanges();
                var device = new Device { ID_INSTANCE = instance.ID, DESCRIPTION = "router" };
                ctx.Devices.Add(device);
                ctx.SaveChanges();
                // The long 3 is stored as text, which is why the later check expects VALUESTRING
                // "3".
                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Type", 3, device.ID));
                ctx.DevicesStatus.Add(new DeviceStatus { Key1 = "DEVICE_STATUS", StringValue = "<x/>", Timestamp = DateTime.Now });
                ctx.SaveChanges();
            }

            // The second call runs on a filled database. The following assertions show it neither
            // drops tables nor clears their rows.
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
                Util.CheckAndCreateDB(ctx);
            Assert.Equal(Tables.Length, CountTables(db));
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                Assert.Equal("router", ctx.Devices.Single().DESCRIPTION);
                Assert.Equal("3", ctx.DeviceSettings.Single().VALUESTRING);
                Assert.Single(ctx.DevicesStatus);
            }
            // The settings' instance column, which the program's DELETE selects on, follows the device.
            Assert.Equal(Convert.ToInt64(db.Scalar("SELECT ID FROM m_instances")), Convert.ToInt64(db.Scalar("SELECT ID_INSTANCE FROM m_device_settings")));
        }

        [Fact]
        public void GetInstanceId_matches_the_name_in_any_case_and_AddOrUpdateSetting_updates_by_key_in_any_case()
        {
            using var db = new TestDatabase();
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                Util.CheckAndCreateDB(ctx);
                ctx.Instances.Add(new Instance { NAME = "Other", DESCRIPTION = "o" });
                ctx.Instances.Add(new Instance { NAME = "Studio-PC", DESCRIPTION = "s" });
                ctx.SaveChanges();
            }
            long id;
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                // The stored name is Studio-PC and "Other" also exists. Matching "STUDIO-pc" shows
                // the lookup ignores case and still picks the right row.
                id = Util.GetInstanceId("STUDIO-pc", ctx);
                Assert.Equal(ctx.Instances.Single(x => x.NAME == "Studio-PC").ID, id);

                // No Port row exists yet for this instance, so this call adds one.
                ctx.AddOrUpdateSetting(ctx.InstanceSettings.Where(x => x.ID_INSTANCE == id), "Port", "29002", id);
                ctx.SaveChanges();
            }
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                // In a new context, "PORT" differs only in case from the saved "Port". The
                // existing row comes back with its original key and gets the new value, so only
                // one row remains.
                var s = ctx.AddOrUpdateSetting(ctx.InstanceSettings.Where(x => x.ID_INSTANCE == id), "PORT", "29010", id);
                Assert.Equal("Port", s.KEY1);
                ctx.SaveChanges();
            }
            using (var ctx = new DeviceManagerContext(db.ConnectionString))
            {
                var row = Assert.Single(ctx.InstanceSettings);
                Assert.Equal("29010", row.VALUESTRING);
                Assert.Equal(id, row.ID_INSTANCE);
            }
        }

        [Fact]
        public void GetDeviceSettingsKeyValue_reads_strings_and_numbers_and_gives_null_for_a_missing_key()
        {
            // The settings are built in memory only; this test touches no database.
            var settings = new List<DeviceSetting>
            {
                Util.CreateDeviceSettings<string>("Description", "Router 1", 5),
                Util.CreateDeviceSettings<long>("Type", 3L, 5),
            };
            Assert.Equal("Router 1", Util.GetDeviceSettingsKeyValue<string>("Description", settings));
            // Read as long? so that a missing key can yield null, as the next line checks.
            Assert.Equal(3L, Util.GetDeviceSettingsKeyValue<long?>("Type", settings));
            Assert.Null(Util.GetDeviceSettingsKeyValue<string>("Missing", settings));
            Assert.Null(Util.GetDeviceSettingsKeyValue<long?>("Missing", settings));
        }
    }
}
