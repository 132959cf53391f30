// STAND-IN start: seeds the instance of this machine and plays its devices on 127.0.0.1 until
// Ctrl+C. Argument: the database's connection string (default: the one .ci/run sets up).
using System;
using System.Threading;

namespace DeviceManagerStandIns
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string connectionString = args.Length > 0 ? args[0] : "server=127.0.0.1;user id=devicemanager;password=devicemanager;database=devicemanager";
            var ports = new Seed.Ports();
            var ids = Seed.Run(connectionString, Environment.MachineName, ports);
            Console.WriteLine("Instance " + Environment.MachineName + " seeded: devices " + string.Join(", ", ids.Values));
            using var listeners = new Listeners(ports.Tcp, ports.Udp);
            using var audio = new AudioProcessorStandIn.ProcessorStandIn(ports.AudioProcessor);
            audio.Start();
            using var projector = new Stubs.ProjectorStandIn(ports.Projector);
            using var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            Console.WriteLine("Stand-ins on 127.0.0.1; the program's command port is " + ports.Program + ". Ctrl+C ends.");
            stop.Wait();
        }
    }
}
