// STAND-IN start: the seed of a Device Manager instance whose devices are the stand-ins on
// 127.0.0.1. It creates the schema through the database library, replaces the instance named
// instanceName and gives it one device of each kind the stand-ins play.
using System.Collections.Generic;
using System.Linq;
using DeviceManagerDB;

namespace DeviceManagerStandIns
{
    public static class Seed
    {
        /// <summary>
        /// The ports: the program's UDP command port and the stand-ins'. The audio processor's is the
        /// one its driver connects to. 0: no audio processor, no projector.
        /// </summary>
        public sealed class Ports
        {
            public int Program = 29002, AudioProcessor = 8988, Projector = 29103, Tcp = 29104, Udp = 29105;
        }

        /// <summary>Seeds the instance; gives the device ids by kind (the m_device_settings "Type" numbers).</summary>
        public static Dictionary<int, long> Run(string connectionString, string instanceName, Ports ports)
        {
            var ids = new Dictionary<int, long>();
            using var ctx = new DeviceManagerContext(connectionString);
            Util.CheckAndCreateDB(ctx);
            foreach (var old in ctx.Instances.Where(x => x.NAME == instanceName).ToList())
            {
                var devices = ctx.Devices.Where(x => x.ID_INSTANCE == old.ID).ToList();
                var deviceIds = devices.Select(d => d.ID).ToList();
                ctx.DeviceSettings.RemoveRange(ctx.DeviceSettings.Where(x => deviceIds.Contains(x.ID_DEVICE)));
                ctx.Devices.RemoveRange(devices);
                ctx.InstanceSettings.RemoveRange(ctx.InstanceSettings.Where(x => x.ID_INSTANCE == old.ID));
                ctx.Instances.Remove(old);
            }
            ctx.SaveChanges();

            var instance = new Instance { NAME = instanceName, DESCRIPTION = "Stand-ins on 127.0.0.1" };
            ctx.Instances.Add(instance);
            ctx.SaveChanges();
            ctx.InstanceSettings.Add(new InstanceSetting { ID_INSTANCE = instance.ID, KEY1 = "BroadcastAddress", VALUESTRING = "127.0.0.1" });
            ctx.InstanceSettings.Add(new InstanceSetting { ID_INSTANCE = instance.ID, KEY1 = "Port", VALUESTRING = ports.Program.ToString() });

            // Type numbers: 1 Gpi, 3 Tcp_Ip, 4 Udp, 6 AudioProcessor, 7 Projector.
            if (ports.AudioProcessor > 0)
            {
                // AudioProcessor_Type 3: DolbyCP950; its address is the device's port setting.
                ids[6] = AddDevice(ctx, instance.ID, 6, "Audio processor", ("SerialPort", "127.0.0.1"), ("AudioProcessor_Type", "3"));
            }
            if (ports.Projector > 0)
            {
                // Projector_Type 0: Hitachi, reached on "host:port".
                ids[7] = AddDevice(ctx, instance.ID, 7, "Projector", ("SerialPort", "127.0.0.1:" + ports.Projector), ("Projector_Type", "0"));
            }
            ids[1] = AddDevice(ctx, instance.ID, 1, "GPI", ("Gpi_Type", "0"), ("Gpi_Device", "127.0.0.1"), ("Gpi_MaxInput", "16"), ("Gpi_MaxOutput", "16"), ("Gpi_TimeoutReadStatus", "50"));
            ids[3] = AddDevice(ctx, instance.ID, 3, "TCP listener", ("TcpIp_Address", "127.0.0.1"), ("TcpIp_Port", ports.Tcp.ToString()));
            ids[4] = AddDevice(ctx, instance.ID, 4, "UDP listener", ("Udp_Address", "127.0.0.1"), ("Udp_Port", ports.Udp.ToString()));
            return ids;
        }

        /// <summary>Adds an enabled device of the type to the instance (also a test's seed); gives its id.</summary>
        public static long AddDevice(DeviceManagerContext ctx, long instanceId, int type, string description, params (string Key, string Value)[] settings)
        {
            var device = new Device { ID_INSTANCE = instanceId, DESCRIPTION = description };
            ctx.Devices.Add(device);
            ctx.SaveChanges();
            var all = new List<(string Key, string Value)> { ("Enabled", "1"), ("Type", type.ToString()), ("Description", description) };
            all.AddRange(settings);
            foreach (var (key, value) in all)
            {
                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>(key, value, device.ID));
            }
            ctx.SaveChanges();
            return device.ID;
        }
    }
}
