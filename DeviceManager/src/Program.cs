using System;
using System.Runtime.InteropServices;
using System.Threading;
using WelsaLio._String;

namespace DeviceManager
{
    /// <summary>
    /// The program's start.
    /// </summary>
    public static class Program
    {
        public static string AppVersion = typeof(Program).Assembly.GetName().Version.ToString();

        public static int Main(string[] args)
        {
            // The configuration file named by /CONFIG:, read as DeviceManagerMain reads it.
            string arg = string.Join(" ", args);
            string file = modString._ExtractArg(ref arg, "/CONFIG", ":");
            if (string.IsNullOrWhiteSpace(file))
                file = "/weldarix/Common_Configuration.xml";
            var configSvc = new AppConfigurationService(file);
            Console.WriteLine("Device Manager " + AppVersion + (configSvc.Configuration.Master ? "" : " (slave)"));

            // Runs until Ctrl+C or SIGTERM, or until the program ends itself (scheduled restart).
            using var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
            using (var main = new DeviceManagerMain(configSvc))
            {
                while (!stop.Wait(200) && !main.ExitDone)
                {
                }
            }
            return 0;
        }
    }
}
