using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using DeviceManagerDB;
using WelsaLio;
using WelsaLio.Key._HwKey;

namespace DeviceManager;

public sealed partial class DeviceManagerMain
{
    // A tag id such as AUDIO_VOL_80 that is in no tag sets the audio processors' volume.
    private static readonly Regex s_AudioVolTagRegex = new Regex(@"^AUDIO_VOL_(?<volume>\d+)$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    /// <summary>True once the program's own exit path (bExit) has run to its end.</summary>
    internal bool ExitDone => stPrivate.Operation == EnumOperation.ExitDone;

    /// <summary>The m_instances NAME of this program: the machine name, with ":suffix" when one is set.</summary>
    internal string GetInstanceName()
    {
        return string.IsNullOrEmpty(G_Configuration.Suffix) ? Environment.MachineName : Environment.MachineName + ":" + G_Configuration.Suffix;
    }

    /// <summary>
    /// Loads the configuration: the schema is created where missing, the instance's settings and
    /// devices are read, the schedule and the configuration file are watched, and the key checker starts.
    /// </summary>
    private void frmMain_Load()
    {
        stPrivate.Command = string.Join(" ", Environment.GetCommandLineArgs().Skip(1));
        LoadSharedFolder();
        using (DeviceManagerContext ctx = GetDatabaseContext())
        {
            Util.CheckAndCreateDB(ctx);
        }
        Configuration_LoadDb();
        SharedFolderVerifier.SharedFolder = G_Configuration.SharedFolder;

        fileWatcher = new BFileWatcher();
        fileWatcher._evFileChanged += fileWatcher__evFileChanged;
        fileWatcher._ItemAdd("Common", stPrivate.FileCommonConfiguration, "");
        fileWatcher._ItemAdd("Schedule", Path.Combine(G_Configuration.SharedFolder, "Config", "DeviceManager", Environment.MachineName, "Schedule" + G_Configuration.Suffix + ".xml"), "");

        LoadMaintenanceSettings();
        _Schedule_Read();
        UpgradeKeyAndStart(G_Configuration.SharedFolder, G_Configuration.SharedFolder2);
    }

    private void fileWatcher__evFileChanged(string Key, long Size, string sDateTime, bool bPrimaryFileChanged)
    {
        if (Key == "Schedule")
        {
            _Schedule_Read();
        }
        else if (Key == "Common")
        {
            Interlocked.Exchange(ref _forceReloadFlag, 1);
        }
    }

    private void oKey__evChanged(CCheckKey.S_Key oKey)
    {
        stPrivate.oKeyData = oKey;
        stPrivate.bLicChanged = true;
    }

    private void _KeyInfo_Show()
    {
        _WriteLog(modGeneral.GetMSG("Key") + " : " + stPrivate.oKeyData.Mode + " " + stPrivate.oKeyData.ProductType);
    }

    // No job of the program runs on the background or garbage threads: nothing starts them.
    private void _Background_Start()
    {
    }

    private void _Background_Stop()
    {
    }

    private void _Garbage_Stop()
    {
    }

    /// <summary>A command to a TCP or UDP device: the escapes \r, \n and \t become their characters.</summary>
    private string _SendCommand_ParseString(string command)
    {
        return (command ?? "").Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
    }

    private void WriteLog(string value) => _WriteLog(value);

    /// <summary>
    /// Ends the program through its own exit path (devices and listeners closed, END logged, log
    /// closed), then stops the timer.
    /// </summary>
    public void Dispose()
    {
        if (disposedValue)
        {
            return;
        }
        disposedValue = true;
        stPrivate.bExit = true;
        var sw = System.Diagnostics.Stopwatch.StartNew();
        while (!ExitDone && sw.ElapsedMilliseconds < 5000)
        {
            Thread.Sleep(50);
        }
        _runningTimer.Dispose();
        if (stPrivate.Operation != EnumOperation.ExitRunning && stPrivate.Operation != EnumOperation.ExitDone)
        {
            // The tick stopped before it reached the exit path.
            _Execute_Exit();
            oLogToFile.Dispose();
        }
        _tcpMessageChannel.Writer.TryComplete();
    }
}
