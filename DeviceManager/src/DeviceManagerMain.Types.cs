/*
 * Declares the private value types, enums and the received-command record that the partial
 * DeviceManagerMain class uses for its state, schedules, UDP senders, queued commands and internal
 * cleanup settings. All of them except the enums are structs. Assigning one, or reading it from a
 * List, therefore copies it, and a changed copy must be written back. Their Stopwatch and List
 * fields are references, so every copy shares the same timer or list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using WelsaLio.Key._HwKey;
using static DeviceManager.modGeneral;

namespace DeviceManager;

public sealed partial class DeviceManagerMain : IDisposable
{
    /// <summary>
    /// Carries the raw text of an incoming command with its arrival time and the sender's IP and
    /// port; S_CmdAsync embeds one of these.
    /// </summary>
    internal struct S_ReceiveCommand
    {
        public string sData;
        public DateTime dArrival;
        public string Sender_IP;
        public int Sender_Port;
    }

    /// <summary>
    /// Bundles the main loop's flags, stopwatches, tag and sender lists and license key data in one
    /// struct; Operation holds the current EnumOperation step.
    /// </summary>
    private struct S_Private
    {
        public String Command;
        public String ListeningAddress;
        public EnumOperation Operation;
        public Stopwatch swExitRunning;
        public bool bLogEnd;
        public bool bExit;
        public bool bLicChanged;
        public CCheckKey.S_Key oKeyData;
        public string FileCommonConfiguration;
        // shared folder LastWrite control
        public string lastSharedFolder;
        public bool bSharedFolderChanged, bSharedLastExist;
        public Stopwatch swSharedFolderChanged;
        public List<S_Tag> oTag;
        public List<S_Sender> oSender;
        public Stopwatch swSender;
        public EnumCmdSendOperation CmdSendOperation;
        public int SenderIndex;
        public int ActiveUdpSenderCount;
        public Stopwatch swSenderSendStart;
        public bool bTagRead, bRoutingRead, bScheduleRead, bInternalRead, bCommonRead;
        public bool bForceSaveStatus;
        public Stopwatch swStatusSave;
        public Stopwatch swLastSchedule;
        public DateTime dStartApplication;
        public DateTime dLogLastDate;
        public bool bSendNewStatus;
        public Stopwatch swReceive_LastError;
        public string Receive_LastError;
    }

    private struct S_Routing
    {
        public S_Tag oTag;
    }

    private struct S_Schedule
    {
        public string Id;
        public bool bEnable;
        public string Description;
        public DateTime dStart;
        public DateTime dEnd;
        public long Hour;
        public long HourMS;
        public string Days;
        public string Tag, TagTitle;
        public DateTime LastExecution;
    }
    
    private struct S_Sender
    {
        public string Machine;
        public string IP;
        public int Port;
        public Stopwatch swArrival;
        public Stopwatch swSend;
    }

    private struct S_TranslateCommand
    {
        public string Machine;
        public string IPToAnswer;
        public int PortToAnswer;
        public string Source;
        public string Tags, Device, Command;
        public string Parameters;
        public string FromApplication;
    }

    /// <summary>
    /// Values run from 0 to 3 in declaration order, so inserting a member shifts the numbers of
    /// every member after it.
    /// </summary>
    private enum EnumOperation
    {
        Initialize,
        Refresh,
        ExitRunning,
        ExitDone
    }

    private enum EnumCmdSendOperation
    {
        Send,
        SendComplete
    }

    private struct S_CmdSend
    {
        public string IP;
        public int Port;
        public string Command;
    }

    /// <summary>
    /// Pairs a received command with a Stopwatch and a delay in milliseconds.
    /// </summary>
    private struct S_CmdAsync
    {
        public S_ReceiveCommand oCmd;
        public Stopwatch swStart;
        public long DelayMilliseconds;
    }

    private struct S_ConfigurationInternal
    {
        public S_CleanApp CleanApp;
    }

    private struct S_CleanApp
    {
        public bool bEnable, bRestart, bRestartImmediately;
        public int Hour, Minute;
        public string Days;
        public DateTime dExecute;
        public string WhyRestart;
    }
}
