/*
 * Sets up the device manager: it reads command-line switches and the common configuration path,
 * creates the key checker and the tag and trigger engines, opens enabled devices and arms a
 * one-shot timer that calls tmrMain_Tick. Outgoing TCP commands go into an unbounded channel that
 * any thread may write to. One background routine drains that channel one message at a time,
 * opening a new connection for each and logging failures without stopping. Shared-folder and
 * database settings come from an XML file, where a missing element becomes an empty string, and
 * the connection string built from them feeds every new database context.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using System.Xml;
using WelsaLio._Config;
using WelsaLio._Log;
using WelsaLio._String;
using WelsaLio._Udp;
using DeviceManagerDB;
using DeviceManager.Triggers;
using Microsoft.VisualStudio.Threading;
using System.Net.WebSockets;

namespace DeviceManager {
    public sealed partial class DeviceManagerMain: IDisposable {
        #region Application Version
        /// <summary>
        /// Delay in milliseconds before the main timer first fires; it is passed as the due time
        /// with an infinite period, so the timer fires once.
        /// </summary>
        private const int TimerDueTime = 150;

        #endregion

        #region Configuration
        internal modGeneral.S_Configuration G_Configuration;
        #endregion

        #region Structure and Variable
        internal List<modGeneral.S_Device> G_Device = new();

        private S_Private stPrivate;
        private S_ConfigurationInternal stConfigurationInternal;

        private CReceive oUdpReceive;
        private CSend oUdpSend;

        private Thread thr_ThreadBackground;
        private Thread thr_ThreadGarbage;

        private BFileWatcher fileWatcher;
        private WelsaLio.Key._HwKey.CCheckKey _swKeyChecker;

        private bool _isDbConnected;

        //Our main running mechanism.
        //Tick every TimerDueTime
        private System.Threading.Timer _runningTimer;

        public readonly CLog2 oLogToFile = new();
        private bool disposedValue;
        private List<S_CmdAsync> oCmdAsync = new();
        private bool _enableStoreStatusOnDb;
        private readonly TagsEngine _tagsEngine;
        private readonly TriggersEngine _triggersEngine;
        private List<S_Schedule> vSchedule = new List<S_Schedule>();
        private List<S_Routing> vRouting = new List<S_Routing>();

        private Stopwatch _reloadDbCheckTimer = new Stopwatch();
        /// <summary>
        /// Holds a last-seen time per table name; ResetTableUpdateCache seeds the two device tag
        /// tables with DateTime.MinValue, which sorts before every other DateTime.
        /// </summary>
        private Dictionary<string, DateTime> _lastUpdateCache = new Dictionary<string, DateTime>();
        private int _dbStatusInterval = 1000;
        private int _reloadDbCheckInterval = 10000;

        private readonly List<S_ReceiveCommand> _commandsQueue = new List<S_ReceiveCommand>();
        private readonly ConcurrentQueue<S_CmdSend> _udpSendQueue = new ConcurrentQueue<S_CmdSend>();
        private readonly Thread _tcpSenderThread;
        /// <summary>
        /// SingleReader is true because only the sender routine reads the channel. SingleWriter is
        /// false so several threads can queue TCP messages at once.
        /// </summary>
        private readonly Channel<S_CmdSend> _tcpMessageChannel = Channel.CreateUnbounded<S_CmdSend>(new UnboundedChannelOptions()
        {
            SingleReader = true,
            SingleWriter = false
        });
        private int _forceReloadFlag;
        private readonly AppConfigurationService _configSvc;

        #endregion

        #region Initialize
        public DeviceManagerMain(AppConfigurationService configSvc)
        {
            _configSvc = configSvc;
            G_Configuration.DbConnectionString = "";
            stPrivate.swStatusSave = new Stopwatch();

            // Joins every argument after the executable path with spaces, so the switch checks
            // below are case-sensitive substring tests on one line, e.g. "/DBSTATUS
            // /CONFIG:x.xml".
            var arg = string.Join(" ", Environment.GetCommandLineArgs().Skip(1).ToArray());

            if (arg.Contains("/DBSTATUS")) {
                _enableStoreStatusOnDb = true;
                stPrivate.swStatusSave.Restart();
            }
            
            string configArg = modString._ExtractArg(ref arg, "/CONFIG", ":");
            if (string.IsNullOrWhiteSpace(configArg)) {
                // With no /CONFIG argument the file is the one the configuration service read (the
                // start gives the same default), else resolved against the current drive root,
                // e.g. C:\weldarix\Common_Configuration.xml on Windows.
                stPrivate.FileCommonConfiguration = Path.GetFullPath(configSvc?.FileName ?? "/weldarix/Common_Configuration.xml");
            } else {
                stPrivate.FileCommonConfiguration = configArg;
            }
            // Replaces the whole configuration value, so the port defaults below are the values in
            // place when frmMain_Load runs.
            G_Configuration = new modGeneral.S_Configuration();
            G_Configuration.Port = 29002;
            G_Configuration.WSPort = 8080;

            _swKeyChecker = new WelsaLio.Key._HwKey.CCheckKey();
            _swKeyChecker._Application_Version = Program.AppVersion;
            _swKeyChecker._evChanged += oKey__evChanged;

            stPrivate.swSharedFolderChanged = new Stopwatch();
            stPrivate.swExitRunning = new Stopwatch();
            stPrivate.swLastSchedule = new Stopwatch();
            stPrivate.swSender = new Stopwatch();
            stPrivate.swSenderSendStart = new Stopwatch();
            stPrivate.swReceive_LastError = new Stopwatch();
            stPrivate.Receive_LastError = "";
            stPrivate.bSharedLastExist = true;
            stPrivate.oTag = new List<modGeneral.S_Tag>();
            stPrivate.oSender = new List<S_Sender>();
            stPrivate.swSender.Restart();

            // Seeds the table cache before anything else runs, so the two tag tables already have
            // entries when they are first looked up.
            ResetTableUpdateCache();

            frmMain_Load();
            // The engines receive this instance after frmMain_Load, so they see the configuration
            // and devices it loaded.
            _tagsEngine = new TagsEngine(this);
            _triggersEngine = new TriggersEngine(this, _tagsEngine);

            // The sender thread starts before Initialize opens the devices, so a consumer for
            // queued TCP messages is already running.
            _tcpSenderThread = new Thread(TcpSenderRoutine);
            _tcpSenderThread.IsBackground = true;
            _tcpSenderThread.Name = "DVM Global TCP Sender Thread";
            _tcpSenderThread.Start();

            Initialize();

            // The timer is created last, after the devices are open; with Timeout.Infinite as its
            // period it does not repeat by itself.
            _runningTimer = new System.Threading.Timer(tmrMain_Tick, null, TimerDueTime, Timeout.Infinite);
        }


        /// <summary>
        /// Because the method is async void, the dedicated thread runs only until the first await
        /// that has to wait; later iterations continue on thread-pool threads.
        /// </summary>
        private async void TcpSenderRoutine(object? obj)
        {
            // This token is never cancelled, so the loop ends only when a ChannelClosedException
            // or another exception escapes ConsumeTcpQueueItemAsync.
            var token = new CancellationToken(false);
            var timeout = TimeSpan.FromSeconds(45);

            try
            {
                while (token.IsCancellationRequested == false)
                {
                    await ConsumeTcpQueueItemAsync(timeout, token).ConfigureAwait(false);
                }
            }
            catch (ChannelClosedException)
            {
                WriteLog("TCP sender thread stopped: Channel is closed");
            }
            catch (Exception exc)
            {
                WriteLog("TCP sender thread error: " + exc.ToString());
            }
        }

        private async Task ConsumeTcpQueueItemAsync(TimeSpan timeout, CancellationToken token)
        {
            try
            {
                // Waits until a message is queued; if the channel is completed and empty,
                // ReadAsync throws ChannelClosedException.
                var messageToSend = await _tcpMessageChannel.Reader.ReadAsync(token).ConfigureAwait(false);

                var sendTask = SendTcpMessageAsync(messageToSend);

                // WithTimeout throws TimeoutException after 45 seconds but does not cancel the
                // send. A slow connect therefore stops blocking the queue, and the next message is
                // read while the old send may still be running.
                await sendTask.WithTimeout(timeout).ConfigureAwait(false);
            }
            catch (ChannelClosedException)
            {
                // Rethrown so TcpSenderRoutine leaves its loop when the channel closes. Connect,
                // write and timeout errors fall to the next catch and only skip the current
                // message.
                throw;
            }
            catch (Exception exc)
            {
                WriteLog("TCP queue item error: " + exc.ToString());
            }
        }

        /// <summary>
        /// Sends the provided TCP request to the provided IP and port
        /// </summary>
        /// <param name="messageToSend">The TCP request to send</param>
        /// <returns></returns>
        private async Task SendTcpMessageAsync(S_CmdSend messageToSend)
        {
            WriteLog($"Sending TCP message to {messageToSend.IP}:{messageToSend.Port}. Payload: {messageToSend.Command}");

            // Each message uses its own connection, closed when the using scopes end: first the
            // writer, then the stream, then the client.
            using var tmpTcpClient = new TcpClient();
            await tmpTcpClient.ConnectAsync(messageToSend.IP, messageToSend.Port).ConfigureAwait(false);
            using var stream = tmpTcpClient.GetStream();
            using StreamWriter writer = new StreamWriter(stream);
            // With AutoFlush off, the text is buffered and sent in one go by the flushes below. No
            // line terminator is appended to the command.
            writer.AutoFlush = false;

            await writer.WriteAsync(messageToSend.Command).ConfigureAwait(false);
            await writer.FlushAsync().ConfigureAwait(false);
            await stream.FlushAsync().ConfigureAwait(false);
        }

        private void ResetTableUpdateCache()
        {
            _lastUpdateCache["m_device_tags"] = DateTime.MinValue;
            _lastUpdateCache["m_device_tag_details"] = DateTime.MinValue;
        }

        private void Initialize()
        {
            modGeneral.InitLanguage(this, G_Configuration.LanguageSelected);

            OpenAllDevices();

            stPrivate.Operation = EnumOperation.Initialize;
        }

        private void OpenAllDevices()
        {
            // Devices are opened by index, so OpenDevice receives the position in G_Device and not
            // the device value.
            for (int i1 = 0; i1 < G_Device.Count; i1++)
            {
                var device = G_Device[i1];

                // A disabled device is only reported on the console and is skipped. Any device
                // left unopened here is not retried by this loop.
                if (!G_Device[i1].Enabled)
                {
                    Console.WriteLine($"{device.Type} device ({device.Description}) is disabled");
                    continue;
                }

                OpenDevice(i1);
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Registers four folders with the key checker before starting it: each shared folder and
        /// its License subfolder. With an empty folder, Path.Combine yields the relative path
        /// "License".
        /// </summary>
        private void UpgradeKeyAndStart(string newSharedFolder, string newSharedFolder2) {
            _swKeyChecker._UpgradeFromFolder_Add(newSharedFolder);
            _swKeyChecker._UpgradeFromFolder_Add(Path.Combine(newSharedFolder, "License"));
            _swKeyChecker._UpgradeFromFolder_Add(newSharedFolder2);
            _swKeyChecker._UpgradeFromFolder_Add(Path.Combine(newSharedFolder2, "License"));
            _swKeyChecker._Start();
        }
        private void LoadSharedFolder() {
            XmlDocument oXML = new XmlDocument();
            // Load throws if the file is missing or malformed, and nothing here catches it, so the
            // error reaches the caller.
            oXML.Load(stPrivate.FileCommonConfiguration);

            //Xml Section: //Xml Element: <SharedFolder> <Folder>
            //Xml Section: //Xml Element: <SharedFolder> <Folder2>
            if (oXML.SelectSingleNode("Settings/SharedFolder/Folder") != null) {
                G_Configuration.SharedFolder = oXML.SelectSingleNode("Settings/SharedFolder/Folder").InnerText;
            } else {
                G_Configuration.SharedFolder = "";
            }

            if (oXML.SelectSingleNode("Settings/SharedFolder/Folder2") != null) {
                G_Configuration.SharedFolder2 = oXML.SelectSingleNode("Settings/SharedFolder/Folder2").InnerText;
            } else {
                G_Configuration.SharedFolder2 = "";
            }


            string server, username, password, schema;

            if (oXML.SelectSingleNode("Settings/root/db_server") != null)
            {
                server = oXML.SelectSingleNode("Settings/root/db_server").InnerText;
            }
            else
            {
                server = "";
            }

            if (oXML.SelectSingleNode("Settings/root/db_username") != null)
            {
                username = oXML.SelectSingleNode("Settings/root/db_username").InnerText;
            }
            else
            {
                username = "";
            }

            if (oXML.SelectSingleNode("Settings/root/db_password") != null)
            {
                password = oXML.SelectSingleNode("Settings/root/db_password").InnerText;
            }
            else
            {
                password = "";
            }

            if (oXML.SelectSingleNode("Settings/root/db_schema") != null)
            {
                schema = oXML.SelectSingleNode("Settings/root/db_schema").InnerText;
            }
            else
            {
                schema = "";
            }


            // Concatenates the four values without escaping, e.g. server "host", user "u",
            // password "p" and schema "s" give "server=host;user id=u;password=p;database=s". A
            // missing element leaves its part empty.
            G_Configuration.DbConnectionString = "server=" + server + ";user id=" + username + ";password=" + password + ";database=" + schema;
        }

        /// <summary>
        /// Reads the whole content of the provided file
        /// </summary>
        /// <param name="file">The file to load</param>
        /// <returns>Returns the content read or null if the reading failed</returns>
        private string? ReadNetworkFile(string file)
        {
            try
            {
                // Any failure to open or read the file, such as a missing path or an unreachable
                // share, is caught below and turned into null.
                using var fileStream = File.OpenRead(file);
                using var stringReader = new StreamReader(fileStream);

                return stringReader.ReadToEnd();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the provided file with a timeout
        /// </summary>
        /// <param name="file"></param>
        /// <param name="timeout"></param>
        /// <returns>Returns the string read or null if the reading failed in any way or it timed out</returns>
        private string ReadNetworkFileWithTimeout(string file, int timeout)
        {
            // The read runs on a long-running task so a stalled network path blocks only that
            // task.
            var networkCheckingTask = modGeneral.LongRunningTaskFactory.StartNew(() => ReadNetworkFile(file));
            
            // If the read has not finished within 5000 ms, null is returned and the task keeps
            // running in the background. Otherwise its result, which is the content or null, is
            // returned.
            if (networkCheckingTask.Wait(5000))
            {
                return networkCheckingTask.Result;
            }
            return null;
        }

        private void SaveSharedFolder() {
            CConfig oConfig = new CConfig();
            oConfig._FileName = stPrivate.FileCommonConfiguration;
            // Immediate mode makes each _Write below persist to the common configuration file as
            // soon as it is called. The section and key names match the elements LoadSharedFolder
            // reads.
            oConfig._WhenWrite = EnumWhenWriteMode.Immediately;
            oConfig._Write("SharedFolder", "Folder", G_Configuration.SharedFolder);
            oConfig._Write("SharedFolder", "Folder2", G_Configuration.SharedFolder2);
            oConfig._WhenWrite = EnumWhenWriteMode.Manual;
            oConfig._FileName = "";
            oConfig.Dispose();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal DeviceManagerContext GetDatabaseContext() {
            // Each call builds a new context from the connection string in effect at that moment,
            // so callers own the context and should dispose it.
            return new DeviceManagerContext(G_Configuration.DbConnectionString);
        }
        #endregion
    }
}
