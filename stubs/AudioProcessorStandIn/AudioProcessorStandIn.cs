// Stand-in for the audio processor (a device, not available here): a small SOAP 1.1 server on
// 127.0.0.1 that answers the system-management operations the DolbyCP950 driver calls, at the path
// the client uses (/SystemManagementService_v1.1), keeping gain, mute and current macro so that a
// set is seen by the next get. Start by hand: dotnet run --project stubs/AudioProcessorStandIn [port]
// (default 8988, the port the driver connects to).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AudioProcessorStandIn
{
    public sealed class ProcessorStandIn : IDisposable
    {
        public const string Path = "/SystemManagementService_v1.1";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace FaultNs = "http://www.dolby.com/cp/ws/smi/v1_0";

        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();

        public int Port { get; }
        public int Gain { get; private set; } = 50;
        public bool Muted { get; private set; }
        public int CurrentMacro { get; private set; } = 1;
        /// <summary>Number of setCurrentMacro requests received.</summary>
        public int MacroSets { get; private set; }
        /// <summary>Macro id by name.</summary>
        public IReadOnlyList<(int Id, string Name)> Macros { get; } = new[] { (1, "Film"), (2, "Non-Sync"), (3, "Mic"), (4, "Intermission") };
        /// <summary>Hot button (numbered from 1) and the id of the macro it selects.</summary>
        public IReadOnlyList<(int Button, int MacroId)> HotButtons { get; } = new[] { (1, 3), (2, 1), (3, 4) };

        public ProcessorStandIn(int port = 8988)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Serve);
        }

        public void Dispose() => listener.Close();

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var status = 200;
            XElement body;
            try
            {
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != Path)
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                    return;
                }
                XElement request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
                }
                body = Execute(request);
            }
            catch (Exception ex)
            {
                status = 500;
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Server"),
                    new XElement("faultstring", ex.Message),
                    new XElement("detail", new XElement(FaultNs + "fault", new XElement(FaultNs + "reason", ex.Message))));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body));
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Runs the operation of a request body such as &lt;getGainRequest&gt; and returns the response body.</summary>
        XElement Execute(XElement request)
        {
            var name = request.Name.LocalName;
            if (!name.EndsWith("Request", StringComparison.Ordinal))
            {
                throw new InvalidOperationException("Unknown body " + name);
            }
            var operation = name.Substring(0, name.Length - "Request".Length);
            var response = new XElement(request.Name.Namespace + (operation + "Response"));
            lock (sync)
            {
                switch (operation)
                {
                    case "getGain":
                        response.Add(new XElement("gain", Gain));
                        break;
                    case "setGain":
                        Gain = int.Parse((string)request.Element("gain"));
                        break;
                    case "getMute":
                        response.Add(new XElement("isMuted", Muted ? "true" : "false"));
                        break;
                    case "setMute":
                        Muted = (bool)request.Element("shouldBeMuted");
                        break;
                    case "getCurrentMacro":
                        response.Add(MacroElement(Macros.First(m => m.Id == CurrentMacro)));
                        break;
                    case "setCurrentMacro":
                        var id = int.Parse((string)request.Element("id"));
                        if (!Macros.Any(m => m.Id == id))
                        {
                            throw new ArgumentException("No macro " + id);
                        }
                        MacroSets++;
                        CurrentMacro = id;
                        break;
                    case "listMacros":
                        response.Add(Macros.Select(MacroElement));
                        break;
                    case "getHotButtonAssignments":
                        response.Add(HotButtons.Select(h => new XElement("hotButtonAssignment", new XElement("buttonId", h.Button), new XElement("macroId", h.MacroId))));
                        break;
                    default:
                        throw new InvalidOperationException("Operation not supported: " + operation);
                }
            }
            return response;
        }

        static XElement MacroElement((int Id, string Name) macro) => new XElement("macro", new XElement("id", macro.Id), new XElement("name", macro.Name));

        public static void Main(string[] args)
        {
            using var standIn = new ProcessorStandIn(args.Length > 0 ? int.Parse(args[0]) : 8988);
            standIn.Start();
            Console.WriteLine("Audio processor stand-in on http://127.0.0.1:" + standIn.Port + Path + "; Enter stops it.");
            Console.ReadLine();
        }
    }
}
