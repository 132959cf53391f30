using System;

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
            // The configuration file named by /CONFIG: (the same argument DeviceManagerMain reads).
            string file = "/weldarix/Common_Configuration.xml";
            foreach (string a in args)
            {
                if (a.StartsWith("/CONFIG:", StringComparison.OrdinalIgnoreCase))
                    file = a.Substring("/CONFIG:".Length);
            }
            var configSvc = new AppConfigurationService(file);
            Console.WriteLine("Device Manager " + AppVersion + (configSvc.Configuration.Master ? "" : " (slave)"));
            return 0;
        }
    }
}
