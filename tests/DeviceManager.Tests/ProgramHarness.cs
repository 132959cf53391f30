using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DeviceManagerDB;
using DeviceManagerStandIns;
using WelsaLio.Key._HwKey;

namespace DeviceManager.Tests
{
    /// <summary>
    /// The tests that start the program run one at a time, after the others: the program's
    /// shared-folder verifier and language are static.
    /// </summary>
    [Xunit.CollectionDefinition("Program alone", DisableParallelization = true)]
    public sealed class ProgramAloneCollection
    {
    }

    /// <summary>
    /// The program, created as Program creates it, against a database of its own seeded with the
    /// stand-ins, a temporary shared folder and free ports.
    /// </summary>
    public sealed class StartedProgram : IDisposable
    {
        public readonly TestDatabase Db = new TestDatabase();
        public readonly string Shared = Directory.CreateTempSubdirectory("dmshared").FullName;
        public readonly Seed.Ports Ports = new Seed.Ports { Program = FreeUdpPort(), AudioProcessor = 0, Projector = 0, Tcp = FreeTcpPort(), Udp = FreeUdpPort() };
        public readonly System.Collections.Generic.Dictionary<int, long> Ids;
        public readonly Listeners Listeners;
        public readonly DeviceManagerMain Main;

        /// <param name="seed">What a test adds to the seeded instance (the context and the instance id) before the program starts.</param>
        /// <param name="files">What a test puts in the shared folder (given its path) before the program starts.</param>
        public StartedProgram(Action<DeviceManagerContext, long> seed = null, Action<string> files = null)
        {
            Ids = Seed.Run(Db.ConnectionString, Environment.MachineName, Ports);
            if (seed != null)
            {
                using var ctx = new DeviceManagerContext(Db.ConnectionString);
                seed(ctx, Util.GetInstanceId(Environment.MachineName, ctx));
                ctx.SaveChanges();
            }
            Listeners = new Listeners(Ports.Tcp, Ports.Udp);
            var b = new MySqlConnector.MySqlConnectionStringBuilder(Db.ConnectionString);
            string config = Path.Combine(Shared, "Common_Configuration.xml");
            File.WriteAllText(config, "<Settings><SharedFolder><Folder>" + Shared + "</Folder></SharedFolder><root><db_server>" + b.Server
                + "</db_server><db_username>" + b.UserID + "</db_username><db_password>" + b.Password + "</db_password><db_schema>" + b.Database + "</db_schema></root></Settings>");
            files?.Invoke(Shared);
            // As in a new process, the verifier's answer is this start's folder before the program
            // starts (a late one reloads mid-test).
            SeeSharedFolder(Shared);
            Main = new DeviceManagerMain(new AppConfigurationService(config));
        }

        /// <summary>Sets the program's key state as the key checker's event would (the stand-in never finds a key).</summary>
        public void SetKey(CCheckKey.EnumMessage mode, string productType = "")
        {
            typeof(DeviceManagerMain).GetMethod("oKey__evChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Main, new object[] { new CCheckKey.S_Key { Mode = mode, ProductType = productType } });
        }

        public void Send(string command)
        {
            using var udp = new UdpClient();
            byte[] data = Encoding.UTF8.GetBytes(command);
            udp.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, Ports.Program));
        }

        public void Write(long device, string param) => Send("\"/DEVICE:" + device + "\" /COMMAND:WRITE \"/PARAM:" + param + "\"");

        /// <summary>Waits until the log holds every text; gives the log.</summary>
        public string WaitLog(params string[] texts)
        {
            string folder = Path.Combine(Shared, "Log", "Application", "DeviceManager");
            var sw = Stopwatch.StartNew();
            string log = "";
            while (sw.ElapsedMilliseconds < 10000)
            {
                log = Directory.Exists(folder) ? string.Concat(Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(Read)) : "";
                if (texts.All(log.Contains))
                    break;
                Thread.Sleep(100);
            }
            return log;
        }

        private static string Read(string file)
        {
            using var s = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
            return new StreamReader(s).ReadToEnd();
        }

        public void Dispose()
        {
            Main.Dispose();
            Listeners.Dispose();
            Db.Dispose();
            Directory.Delete(Shared, true);
        }

        /// <summary>Waits until the condition holds (10 s at most), running retry between tries; gives the condition.</summary>
        public static bool Until(Func<bool> done, Action retry = null, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                retry?.Invoke();
                Thread.Sleep(50);
            }
            return done();
        }

        /// <summary>Points the static verifier, which outlives earlier starts in this process, at the folder and waits for its answer on it.</summary>
        public static void SeeSharedFolder(string folder)
        {
            WelsaLio.SharedFolderVerifier.SharedFolder = folder;
            WelsaLio.SharedFolderVerifier.LastExists = false;
            WelsaLio.SharedFolderVerifier.VerifySharedFolder();
            Until(() => WelsaLio.SharedFolderVerifier.LastExists);
        }

        public static int FreeUdpPort()
        {
            using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        public static int FreeTcpPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
