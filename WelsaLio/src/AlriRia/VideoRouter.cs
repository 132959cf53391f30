/*
 * Exposes a serial-attached video matrix router to a host through one facade class. The host picks
 * a router type; that selects an entry from a table of input, output and preset counts built for
 * every type, and creates the protocol driver for it. Host calls to route video, audio, presets or
 * previews go through the driver's Write, which checks ranges and queues a request. Nothing is
 * sent until the host's timer calls _TimerExecute, which either sends the oldest queued request or
 * runs one step of a status poll. Route changes and errors come back through the driver's
 * delegates, and the facade re-raises them with _Key attached. _Type must be set before any member
 * that reaches the driver.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace AlriRia {
    public partial class VideoRouter {
        /// <summary>
        /// Host subscribers for the three events, combined or removed through the event accessors
        /// below and read by OnError, OnLog and OnStatus.
        /// </summary>
        private _evErrorEventHandler errorHandlers;
        private _evLogEventHandler logHandlers;
        private _evStatusEventHandler statusHandlers;
        /// <summary>
        /// Holds the chosen type, its index in TypeList, the type table and the write pacing value;
        /// the _Type setter writes Type and Index together.
        /// </summary>
        private RouterSettings settings;
        /// <summary>
        /// Created only by the _Type setter, so every member that calls into it needs _Type set
        /// first; a later _Type assignment replaces it with a fresh driver.
        /// </summary>
        private IRouterDevice device;

        /// <summary>
        /// The explicit accessors keep subscribers in the private fields so the forwarding methods
        /// can take a snapshot of them before calling.
        /// </summary>
        public event _evErrorEventHandler _evError { add { errorHandlers += value; } remove { errorHandlers -= value; } }
        public event _evLogEventHandler _evLog { add { logHandlers += value; } remove { logHandlers -= value; } }
        public event _evStatusEventHandler _evStatus { add { statusHandlers += value; } remove { statusHandlers -= value; } }

        /// <summary>
        /// Passed as the first argument of every event the facade raises, so a host serving several
        /// routers can tell them apart.
        /// </summary>
        public string _Key { get; set; }
        /// <summary>
        /// _Port and _BaudRate are read only when _Open runs; changing them on an open router takes
        /// effect at the next _Open, which reopens the port if either differs.
        /// </summary>
        public string _Port { get; set; }
        public int _BaudRate { get; set; }

        /// <summary>
        /// Stored in settings and handed to the driver on _Open: the minimum ms between the last
        /// serial write and the next queued command or status request; 0 means no wait.
        /// </summary>
        public long _WaitAfterWrite {
            get { return settings.WaitAfterWrite; }
            set { settings.WaitAfterWrite = value; }
        }

        /// <summary>The status poll interval in ms, which is also the reply timeout; 0 stops polling.</summary>
        public long _TimeoutReadStatus {
            // Kept in the driver, not in settings, so a value set here is lost when a new _Type
            // creates a new driver.
            get { return device.GetStatusInterval(); }
            set { device.SetStatusInterval(value); }
        }

        /// <summary>
        /// Builds one table entry per EnumType value, in enum order, so every type that _Type can
        /// take has an entry and the FindIndex there finds one.
        /// </summary>
        public VideoRouter() {
            settings.TypeList = new List<S_TypeList>();
            foreach (EnumType Type in Enum.GetValues<EnumType>()) {
                settings.TypeList.Add(CreateTypeEntry(Type));
            }
        }

        /// <summary>
        /// Picks the type's entry in the type table and creates the driver that speaks its
        /// protocol, sized from that entry, with its events forwarded to the host.
        /// </summary>
        public EnumType _Type {
            get { return settings.Type; }
            set {
                settings.Type = value;
                // Index is kept beside Type so _MaxPreset can read the entry without searching
                // again.
                settings.Index = settings.TypeList.FindIndex(IsSelectedType);
                S_TypeList Item = settings.TypeList[settings.Index];
                // Each assignment builds a new driver. It starts closed, with an empty queue and
                // status interval 0, so _Open and _TimeoutReadStatus must follow.
                device = UsesBinaryDriver(value) ? new BinaryRouterDevice(value) : new SerialRouterDevice(value);
                // Sizes come from the type entry; SetMaxOutput also resizes the driver's route
                // table to MaxOutput + 1 slots, addressed by output number from 1.
                device.SetMaxInput(Item.MaxInput);
                device.SetMaxOutput(Item.MaxOutput);
                device.SetMaxPreset(Item.MaxPreset);
                // Driver events are routed to OnStatus, OnError and OnLog, which add _Key before
                // passing them to the host.
                device.AddStatusHandler(OnStatus);
                device.AddErrorHandler(OnError);
                device.AddLogHandler(OnLog);
            }
        }

        /// <summary>
        /// The GBXPOINT matrices speak BinaryRouterDevice's binary protocol (BinaryRouterDevice
        /// special-cases GBXPOINT_MSX16); the other types get the text driver.
        /// </summary>
        private static bool UsesBinaryDriver(EnumType Type) {
            switch (Type) {
                case EnumType.GBXPOINT_MSX4:
                case EnumType.GBXPOINT_MSX8:
                case EnumType.GBXPOINT_MSX16:
                case EnumType.GBXPOINT_MSX32:
                case EnumType.GBXPOINT_MSX48:
                case EnumType.GBXPOINT_MSX64:
                case EnumType.GBXPOINT_MSX72:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The type table's entry: the inputs and outputs that the type's name states (NxN for
        /// a single number), 0 where unknown. BinaryRouterDevice's preset byte is 0x70 + (n - 1),
        /// one hex digit, so its types have 10 presets; BinaryRouterDevice sends a preview to
        /// every type it serves.
        /// </summary>
        private static S_TypeList CreateTypeEntry(EnumType Type) {
            // Every entry is marked as a serial port type; MaxPreset and HasPreview are left as
            // created unless the binary driver serves the type.
            S_TypeList Item = new S_TypeList();
            Item.Type = Type;
            Item.PortType = EnumPortType.Serial;
            switch (Type) {
                case EnumType.GBXPOINT_MSX4: Item.MaxInput = 4; Item.MaxOutput = 4; break;
                case EnumType.GBXPOINT_MSX8: Item.MaxInput = 8; Item.MaxOutput = 8; break;
                case EnumType.GBXPOINT_MSX16: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.GBXPOINT_MSX32: Item.MaxInput = 32; Item.MaxOutput = 32; break;
                case EnumType.GBXPOINT_MSX48: Item.MaxInput = 48; Item.MaxOutput = 48; break;
                case EnumType.GBXPOINT_MSX64: Item.MaxInput = 64; Item.MaxOutput = 64; break;
                case EnumType.GBXPOINT_MSX72: Item.MaxInput = 72; Item.MaxOutput = 72; break;
                case EnumType.Elpro_TZ09: Item.MaxInput = 9; Item.MaxOutput = 9; break;
                case EnumType.Elpro_TZ16: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.ELCA_MX44: Item.MaxInput = 4; Item.MaxOutput = 4; break;
                case EnumType.ELCA_MX88: Item.MaxInput = 8; Item.MaxOutput = 8; break;
                case EnumType.ELCA_MX1616: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.ELCA_MX2424: Item.MaxInput = 24; Item.MaxOutput = 24; break;
                case EnumType.ELCA_MX3232: Item.MaxInput = 32; Item.MaxOutput = 32; break;
                case EnumType.BLACKMAGIC_VHM12: Item.MaxInput = 12; Item.MaxOutput = 12; break;
                case EnumType.BLACKMAGIC_VHM16: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.BLACKMAGIC_VHM40: Item.MaxInput = 40; Item.MaxOutput = 40; break;
                case EnumType.KRAMER_VS1616A:
                case EnumType.KRAMER_VS1616A_PROTOCOL2000: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.KRAMER_VS88A:
                case EnumType.KRAMER_VS88A_PROTOCOL2000: Item.MaxInput = 8; Item.MaxOutput = 8; break;
                case EnumType.KRAMER_VS81A:
                case EnumType.KRAMER_VS81A_PROTOCOL2000:
                case EnumType.KRAMER_VS81H_PROTOCOL2000_SERIAL:
                case EnumType.KRAMER_VS81H_PROTOCOL2000: Item.MaxInput = 8; Item.MaxOutput = 1; break;
                case EnumType.IDATA_HDMI4x2:
                case EnumType.KANEX_PROHDMX42: Item.MaxInput = 4; Item.MaxOutput = 2; break;
                case EnumType.IDATA_HDMI4x4: Item.MaxInput = 4; Item.MaxOutput = 4; break;
                case EnumType.SIERRA_ASPEN1616: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.SIERRA_ASPEN3232: Item.MaxInput = 32; Item.MaxOutput = 32; break;
                case EnumType.LEITCH_8x8: Item.MaxInput = 8; Item.MaxOutput = 8; break;
                case EnumType.LEITCH_16x16: Item.MaxInput = 16; Item.MaxOutput = 16; break;
                case EnumType.LEITCH_32x32: Item.MaxInput = 32; Item.MaxOutput = 32; break;
                default: break;
            }
            // Example: GBXPOINT_MSX8 ends as 8 inputs, 8 outputs, 10 presets and a preview;
            // ELCA_MX88 as 8 inputs and 8 outputs, with preset count and preview flag left as
            // created.
            if (UsesBinaryDriver(Type)) {
                Item.MaxPreset = 10;
                Item.HasPreview = true;
            }
            return Item;
        }

        /// <summary>
        /// Copies the delegate to a local before the null check, so a host unsubscribing on another
        /// thread between check and call cannot cause a null call. Exceptions thrown by host
        /// handlers are swallowed so they never reach the driver's send or poll code.
        /// </summary>
        private void OnError(EnumError Num, string Message) {
            try {
                _evErrorEventHandler Handler = errorHandlers;
                if (Handler != null) {
                    Handler(_Key, Num, Message);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Adds _Key and forwards a driver log line to the host, with the same local copy and
        /// swallowed handler exceptions as OnError.
        /// </summary>
        private void OnLog(string Message) {
            try {
                _evLogEventHandler Handler = logHandlers;
                if (Handler != null) {
                    Handler(_Key, Message);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Hands the host the driver's whole route array, indexed by output number with slot 0
        /// holding no output, rather than only the changed entry.
        /// </summary>
        private void OnStatus(S_OutputInput[] Data) {
            try {
                _evStatusEventHandler Handler = statusHandlers;
                if (Handler != null) {
                    Handler(_Key, Data);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Returns 0 when the driver call throws, for example before _Type has created a driver;
        /// otherwise it returns the count the driver was sized with.
        /// </summary>
        public int _MaxOutput {
            get {
                int Value = 0;
                try {
                    int Num = device.GetMaxOutput();
                    Value = Num;
                } catch (Exception err) {
                }

                return Value;
            }
        }

        /// <summary>
        /// Read from the type entry chosen by _Type, not from the driver: GBXPOINT types give 10,
        /// the others 0, and any exception yields 0.
        /// </summary>
        public int _MaxPreset {
            get {
                int Value = 0;
                try {
                    int Num = settings.TypeList[settings.Index].MaxPreset;
                    Value = Num;
                } catch (Exception err) {
                }

                return Value;
            }
        }

        public bool _IsOpen() {
            return device.IsOpen();
        }

        bool IsSelectedType(S_TypeList Item) {
            return Item.Type == settings.Type;
        }

        /// <summary>
        /// Returns a new array, so resizing or replacing elements of it does not change the table
        /// itself.
        /// </summary>
        public S_TypeList[] _List_Devices() {
            return settings.TypeList.ToArray();
        }

        /// <summary>
        /// With the binary driver this only queues the request if the numbers pass its range check;
        /// the command goes out on a later _TimerExecute.
        /// </summary>
        public void _WriteAudioFollowVideo(int Input, int Output) {
            device.Write(EnumWriteType.AudioFollowVideo, Input, Output);
        }

        /// <summary>
        /// Preview and preset pass 0 as the output; the binary driver ignores it for presets and
        /// replaces it for previews.
        /// </summary>
        public void _Preview(int Preview) {
            device.Write(EnumWriteType.Preview, Preview, 0);
        }

        public void _PresetSelect(int Preset) {
            device.Write(EnumWriteType.Preset, Preset, 0);
        }

        public void _WriteVideo(int Input, int Output) {
            device.Write(EnumWriteType.Video, Input, Output);
        }

        /// <summary>
        /// Reads _Port, _BaudRate and _WaitAfterWrite at call time and returns whether the driver's
        /// port is open afterwards.
        /// </summary>
        public bool _Open() {
            return device.Open(_Port, _BaudRate, _WaitAfterWrite);
        }

        public void _WriteAudio(int Input, int Output) {
            device.Write(EnumWriteType.Audio, Input, Output);
        }

        public void _Close() {
            device.Close();
        }

        /// <summary>
        /// The binary driver does one step per call, either sending the oldest queued command or
        /// advancing the status poll. The host must therefore call this repeatedly, often enough
        /// for the poll interval and pacing to be met.
        /// </summary>
        public void _TimerExecute() {
            device.RequestStatus();
        }

        private sealed partial class BinaryRouterDevice : IRouterDevice {
            /// <summary>
            /// Holds the poll step, the time the status request was sent and the reply bytes
            /// gathered by SerialPort_DataReceived. The buffer is written on the serial receive
            /// thread and read by the code called from RequestStatus.
            /// </summary>
            private PortState poll;
            /// <summary>
            /// Holds port settings, write pacing, type, the two-byte command header, the route
            /// table indexed by output from 1, the pending command queue and the timer that spaces
            /// status polls.
            /// </summary>
            private DeviceState state;
            private SerialPort port;
            private StatusHandler statusHandlers;
            private ErrorHandler errorHandlers;
            private LogHandler logHandlers;
            /// <summary>
            /// Poll period and also the reply timeout, in ms; 0 turns polling off.
            /// </summary>
            private Int64 statusInterval;
            private Boolean enabled;
            private Int32 maxPreset;
            private Boolean audioFollowVideo;

            /// <summary>
            /// LastWrite starts an hour back so the first WaitAfterWrite check finds the wait
            /// already over.
            /// </summary>
            public BinaryRouterDevice(EnumType Type) {
                DateTime Dt = DateTime.UtcNow;
                Dt = Dt.AddHours(-1);

                state.LastWrite = Dt;
                poll.Buffer = new List<Byte>();
                state.AudioFollowVideo = true;
                state.Type = Type;
                state.StatusTimer = new Stopwatch();
                state.WriteQueue = new List<WriteRequest>();
                state.Header = new Byte[2];
                state.Header[0] = 0xAA;
                state.Header[1] = 0x55;
                port = null;
                // Outputs is still 0 here, so this gives a one-slot table until the facade calls
                // SetMaxOutput.
                state.Routes = new S_OutputInput[GetMaxOutput() + 1];
            }

            /// <summary>
            /// Lock-free add: reads the current list, builds a combined delegate and swaps it in
            /// only if the field still holds what was read. If another thread changed it meanwhile,
            /// the loop retries with the newer list, so no subscription is lost. Remove and the
            /// other two events use the same loop.
            /// </summary>
            public event StatusHandler Event_Status {
                add {
                    StatusHandler Current = statusHandlers;
                    StatusHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.statusHandlers, (StatusHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    StatusHandler Current = statusHandlers;
                    StatusHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.statusHandlers, (StatusHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event ErrorHandler Event_Error {
                add {
                    ErrorHandler Current = this.errorHandlers;
                    ErrorHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.errorHandlers, (ErrorHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    ErrorHandler Current = this.errorHandlers;
                    ErrorHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.errorHandlers, (ErrorHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event LogHandler Event_Log {
                add {
                    LogHandler Current = logHandlers;
                    LogHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.logHandlers, (LogHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    LogHandler Current = logHandlers;
                    LogHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.logHandlers, (LogHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            /// <summary>
            /// Closes the port, drops the queue and disposes the port object, then clears the reply
            /// buffer and stops the poll timer.
            /// </summary>
            ~BinaryRouterDevice() {
                Close();

                try {
                    if (state.WriteQueue != null) {
                        state.WriteQueue.Clear();
                        state.WriteQueue = null;
                    }

                    if (port != null) {
                        port.Dispose();
                        port = null;
                    }
                } catch (Exception err) {
                }

                poll.Buffer.Clear();
                state.StatusTimer.Reset();
            }

            public Int64 GetStatusInterval() {
                return this.statusInterval;
            }

            public void SetStatusInterval(Int64 value) {
                this.statusInterval = value;
            }

            public Boolean GetEnabled() {
                return this.enabled;
            }

            public void SetEnabled(Boolean value) {
                this.enabled = value;
            }

            public Int32 GetMaxInput() {
                return this.state.Inputs;
            }

            public void SetMaxInput(Int32 value) {
                if (this.state.Inputs != value) {
                    this.state.Inputs = value;
                }
            }

            public Int32 GetMaxOutput() {
                return this.state.Outputs;
            }

            /// <summary>
            /// Keeps existing routes on resize: growing from 8 to 16 outputs makes a 17-slot array
            /// and copies the 9 old slots, while shrinking copies only as many as fit.
            /// </summary>
            public void SetMaxOutput(int value) {
                if (state.Outputs != value) {
                    state.Outputs = value;
                    S_OutputInput[] temp = state.Routes;
                    state.Routes = new S_OutputInput[state.Outputs + 1];
                    if (temp != null)
                        Array.Copy(temp, state.Routes, Math.Min(state.Outputs + 1, temp.Length));
                }
            }

            public Int32 GetMaxPreset() {
                return this.maxPreset;
            }

            public void SetMaxPreset(Int32 value) {
                this.maxPreset = value;
            }

            public Boolean GetAudioFollowVideo() {
                return this.audioFollowVideo;
            }

            public void SetAudioFollowVideo(Boolean value) {
                this.audioFollowVideo = value;
            }

            public void AddStatusHandler(StatusHandler handler) { Event_Status += handler; }
            public void RemoveStatusHandler(StatusHandler handler) { Event_Status -= handler; }
            // Errors are raised through Event_Error, whose type is ErrorHandler; Event_Log carries
            // the log handlers and is never raised.
            public void AddErrorHandler(ErrorHandler handler) { Event_Error += handler; }
            public void RemoveErrorHandler(ErrorHandler handler) { Event_Error -= handler; }
            public void AddLogHandler(LogHandler handler) { Event_Log += handler; }
            public void RemoveLogHandler(LogHandler handler) { Event_Log -= handler; }

            /// <summary>
            /// False when no port has been created or reading IsOpen throws.
            /// </summary>
            public Boolean IsOpen() {
                Boolean Ret = false;

                if (this.port != null) {
                    try {
                        Ret = this.port.IsOpen;
                    } catch (Exception err) {
                    }
                }

                return Ret;
            }

            public Boolean Open(String Port, Int32 BaudRate, Int64 WaitAfterWrite) {
                Boolean Ret = false;

                this.state.WaitAfterWrite = WaitAfterWrite;

                // Port names compare case-insensitively, so COM3 and com3 count as the same port
                // and force no reopen; a baud or name change closes the current port first.
                if (state.BaudRate != BaudRate || String.Compare(state.PortName, Port, true) != 0) {
                    Close();

                    state.BaudRate = BaudRate;
                    state.PortName = Port;
                }

                // An already open port with the same settings is reused; with no port name set
                // nothing is opened.
                if (!IsOpen() && !String.IsNullOrEmpty(state.PortName)) {
                    try {
                        // 8 data bits, no parity, one stop bit, with DTR and RTS raised;
                        // DataReceived is hooked before Open so bytes arriving right after opening
                        // are collected.
                        port = new SerialPort();
                        port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                        port.PortName = state.PortName;
                        port.BaudRate = state.BaudRate;
                        port.Parity = Parity.None;
                        port.DataBits = 8;
                        port.StopBits = StopBits.One;
                        port.DtrEnable = true;
                        port.RtsEnable = true;
                        port.Open();
                    } catch (Exception err) {
                        port = null;
                        // On failure the port reference is cleared and the exception message is
                        // passed to the Event_Error delegate together with EnumError.Open.
                        errorHandlers?.Invoke(VideoRouter.EnumError.Open, err.Message);
                    }
                }

                // The result comes from the port's state afterwards, not from whether Open threw.
                if (IsOpen() == true) {
                    Ret = true;
                } else {
                    Ret = false;
                }

                return Ret;
            }

            /// <summary>
            /// Does nothing when the port isn't open; close and dispose errors are ignored
            /// separately so a failing Close still lets Dispose run.
            /// </summary>
            public void Close() {
                if (IsOpen()) {
                    try {
                        port.Close();
                    } catch (Exception err) {
                    }

                    try {
                        port.Dispose();
                    } catch (Exception err) {
                    }
                }
            }

            /// <summary>
            /// Checks numbers against the driver's sizes and queues an accepted request; rejected
            /// numbers are dropped without an error. Nothing is sent here and the port need not be
            /// open, because SendCommand checks that when the request is dequeued.
            /// </summary>
            public void Write(EnumWriteType Type, Int32 Input, Int32 Output) {
                Boolean Ret = false;

                WriteRequest Data = new WriteRequest();

                switch (Type) {
                    case VideoRouter.EnumWriteType.Preset:
                        // Preset must lie in 1..MaxPreset, so with MaxPreset 0 every preset is
                        // rejected.
                        if (Input >= 1 && Input <= GetMaxPreset()) {
                            Ret = true;
                        }
                        break;
                    case VideoRouter.EnumWriteType.Preview:
                        if (Input >= 1 && Input <= GetMaxInput()) {
                            Ret = true;
                            // Preview checks only the input. Its output is set past the last
                            // output: 32 for GBXPOINT_MSX16 and twice MaxOutput for the others,
                            // e.g. 16 on GBXPOINT_MSX8, so the frame's output byte becomes 15.
                            if (this.state.Type == EnumType.GBXPOINT_MSX16) {
                                Output = 32;
                            } else {
                                Output = GetMaxOutput() * 2;
                            }
                        }
                        break;
                    case VideoRouter.EnumWriteType.Video:
                    case VideoRouter.EnumWriteType.Audio:
                    case VideoRouter.EnumWriteType.AudioFollowVideo:
                    default:
                        // Example on GBXPOINT_MSX8: input 3 to output 5 passes, while input 9 or
                        // output 0 is dropped.
                        if (Input >= 1 && Input <= GetMaxInput() && Output >= 1 && Output <= GetMaxOutput()) {
                            Ret = true;
                        }
                        break;
                }

                if (Ret) {
                    Data.Kind = RequestKind.Send;
                    Data.WriteType = Type;
                    Data.Input = Input;
                    Data.Output = Output;
                    this.state.WriteQueue.Add(Data);
                }
            }

            /// <summary>
            /// Queued commands come before polling. While any is pending no poll step runs, and
            /// each call sends at most one command, only once WaitAfterWrite ms have passed since
            /// the last write.
            /// </summary>
            public void RequestStatus() {
                WriteRequest Data = new WriteRequest();
                Boolean bln_Process = false;
                try {
                    if (state.WriteQueue.Count < 1) {
                        // KeepLive only means one poll step runs; PollStatus decides whether a
                        // request is actually due.
                        if (GetStatusInterval() > 0) {
                            Data.Kind = RequestKind.KeepLive;
                            bln_Process = true;
                        }
                    } else {
                        if (state.WaitAfterWrite == 0 || SerialRouterDevice.GetElapsedMilliseconds(state.LastWrite) >= state.WaitAfterWrite) {
                            Data = state.WriteQueue[0];
                            state.WriteQueue.RemoveAt(0);
                            bln_Process = true;
                        }
                    }

                    if (bln_Process) {
                        switch (Data.Kind) {
                            case RequestKind.KeepLive:
                                PollStatus();
                                break;
                            case RequestKind.Send:
                                SendCommand(Data);

                                // Setting the poll to Idle abandons any reply being waited for.
                                // Reset stops the timer, so the next poll step finds it not
                                // running and asks for status at once, reading back the new
                                // routes.
                                poll.State = PollStep.Idle;
                                state.StatusTimer.Reset();
                                break;
                            default:
                                break;
                        }
                    }
                } catch (Exception) {
                }
            }

            private void SendCommand(WriteRequest Command) {
                Int32 Type = 0;
                Byte[] BT_Send = new Byte[0];
                Boolean bln_Change = false;

                if (IsOpen() == true) {

                    // The length covers the header plus type, input and output bytes, and the
                    // array is Len + 1 long. Example: video input 3 to output 5 gives AA 55 01 02
                    // 04. Presets set Len to the header only, giving 3 bytes.
                    Int32 Len = state.Header.Length + 2;
                    switch (Command.WriteType) {
                        case VideoRouter.EnumWriteType.Video:
                            Type = 1;
                            break;
                        case VideoRouter.EnumWriteType.Audio:
                            Type = 2;
                            break;
                        case VideoRouter.EnumWriteType.AudioFollowVideo:
                            Type = 3;
                            break;
                        case VideoRouter.EnumWriteType.Preset:
                            // Read as hex: preset n is the type byte 0x70 + (n - 1).
                            Type = Convert.ToInt32("0x07" + (Command.Input - 1).ToString(), 16);
                            // Example: preset 3 parses "0x072" to 0x72 and sends AA 55 72, with no
                            // input or output byte.
                            Len = state.Header.Length;
                            break;
                        case VideoRouter.EnumWriteType.Preview:
                            // Preview is sent with type 3, the same code as audio-follow-video,
                            // with the output byte that Write placed past the last output.
                            Type = 3;
                            break;
                        default:
                            break;
                    }

                    BT_Send = new Byte[Len + 1];
                    for (Int32 a = 0; a <= state.Header.Length - 1; a++) {
                        BT_Send[a] = state.Header[a];
                    }
                    BT_Send[state.Header.Length] = (Byte)Type;
                    if (Command.WriteType != EnumWriteType.Preset) {
                        BT_Send[state.Header.Length + 1] = (Byte)(Command.Input - 1);
                        BT_Send[state.Header.Length + 2] = (Byte)(Command.Output - 1);
                    }
                    SerialRouterDevice.ReadText(port);
                    this.WritePort(BT_Send, true);
                    // The local table is updated after the write is attempted, whatever the write
                    // returned. The status event fires only if a value actually changed. Preview
                    // and preset do not alter the table.
                    // A preview's output lies past the table and changes no route.
                    if (Command.WriteType == EnumWriteType.Preview) return;
                    // Routes is indexed by the 1-based output number, matching Write's check that
                    // Output lies in 1..MaxOutput; a preset's output 0 reads slot 0, which the
                    // default branch leaves unchanged.
                    S_OutputInput Data = state.Routes[Command.Output];
                    switch (Command.WriteType) {
                        case VideoRouter.EnumWriteType.Audio:
                            if (Data.Audio != Command.Input) {
                                Data.Audio = Command.Input;
                                bln_Change = true;
                            }
                            break;
                        case VideoRouter.EnumWriteType.Video:
                            if (Data.Video != Command.Input) {
                                Data.Video = Command.Input;
                                bln_Change = true;
                            }
                            break;
                        // Audio-follow-video moves both video and audio of the output to the
                        // input, and either change fires the event.
                        case VideoRouter.EnumWriteType.AudioFollowVideo:
                            if (Data.Video != Command.Input) {
                                Data.Video = Command.Input;
                                bln_Change = true;
                            }
                            if (Data.Audio != Command.Input) {
                                Data.Audio = Command.Input;
                                bln_Change = true;
                            }
                            break;
                        default:
                            break;
                    }
                    state.Routes[Command.Output] = Data;
                    if (bln_Change == true) {
                        // The whole table goes to the handlers, so the host sees every output's
                        // current routes, not only the one just written.
                        statusHandlers?.Invoke(state.Routes);
                    }
                }
            }

            /// <summary>
            /// Runs a three-step machine, one call at a time. Idle waits for the interval to pass;
            /// SendStatusRequest sends AA 55 08 once WaitAfterWrite allows; WaitForStatus checks
            /// the buffer for a full reply until it arrives or the interval runs out. A single call
            /// can pass through several steps.
            /// </summary>
            private void PollStatus() {
                Int32 Index = 0;
                Byte[] BT_READ = new Byte[state.Header.Length + 1];

                try {
                    if (IsOpen() == true) {
                        if (poll.State == PollStep.Idle && this.GetStatusInterval() > 0) {
                            // A stopped timer, as at start or after a command, lets the request go
                            // out at once; otherwise it waits statusInterval ms since the last
                            // good reply.
                            if (!state.StatusTimer.IsRunning || state.StatusTimer.ElapsedMilliseconds >= this.GetStatusInterval()) {
                                this.poll.State = PollStep.SendStatusRequest;
                            }
                        }

                        if (this.poll.State == PollStep.SendStatusRequest) {
                            if (state.WaitAfterWrite == 0 || SerialRouterDevice.GetElapsedMilliseconds(state.LastWrite) >= state.WaitAfterWrite) {
                                SerialRouterDevice.ReadText(port);
                                // The buffer is emptied right before the request so the next reply
                                // is parsed from its first byte.
                                poll.Buffer.Clear();
                                BT_READ = new Byte[state.Header.Length + 1];
                                for (Index = 0; Index <= state.Header.Length - 1; Index++) {
                                    BT_READ[Index] = state.Header[Index];
                                }
                                BT_READ[state.Header.Length] = 0x08;
                                WritePort(BT_READ, false);

                                poll.State = PollStep.WaitForStatus;
                                this.poll.RequestTime = DateTime.UtcNow;
                            }
                        }

                        if (this.poll.State == PollStep.WaitForStatus) {
                            Boolean blnResource = false;
                            BT_READ = poll.Buffer.ToArray();
                            // A full reply starts 1B 21 08 and has MaxInput + MaxOutput + 3 bytes,
                            // e.g. 11 on GBXPOINT_MSX4; a shorter buffer is treated as a reply
                            // still arriving.
                            if (BT_READ.Length == GetMaxInput() + GetMaxOutput() + 3) {
                                if (BT_READ[0] == 0x1B && BT_READ[1] == 0x21 && BT_READ[2] == 0x08) {
                                    blnResource = true;
                                }
                            }

                            if (blnResource) {
                                Boolean Change = false;
                                // Bytes hold 0-based input numbers: byte 3 is output 1's video and
                                // byte 3 + MaxOutput its audio. Example on GBXPOINT_MSX4: byte
                                // 0x02 gives input 3, and a value beyond the inputs stores 0.
                                for (Index = 3; Index <= 3 + GetMaxOutput() - 1; Index++) {
                                    Int32 Num = BT_READ[Index] + 1;
                                    if (Num < 1 || Num > GetMaxInput()) {
                                        Num = 0;
                                    }
                                    if (this.state.Routes[Index - 2].Video != Num) {
                                        this.state.Routes[Index - 2].Video = Num;
                                        Change = true;
                                    }
                                    if (Index + GetMaxOutput() < BT_READ.Length) {
                                        Num = BT_READ[Index + GetMaxOutput()] + 1;
                                    } else {
                                        Num = 0;
                                    }
                                    if (Num < 1 || Num > GetMaxInput()) {
                                        Num = 0;
                                    }
                                    if (this.state.Routes[Index - 2].Audio != Num) {
                                        this.state.Routes[Index - 2].Audio = Num;
                                        Change = true;
                                    }
                                }
                                if (Change) {
                                    statusHandlers?.Invoke(state.Routes);
                                }
                                this.poll.State = PollStep.Idle;

                                // Restart times the next interval from this good reply, so the
                                // next request waits statusInterval ms.
                                state.StatusTimer.Restart();
                            } else {
                                // When no full reply arrives within statusInterval ms of the
                                // request, the request is sent again on a later call and
                                // StatusNotReceived is raised with an empty message, once per
                                // timeout.
                                if (SerialRouterDevice.GetElapsedMilliseconds(this.poll.RequestTime) >= this.GetStatusInterval()) {
                                    this.poll.State = PollStep.SendStatusRequest;

                                    this.errorHandlers?.Invoke(EnumError.StatusNotReceived, String.Empty);
                                }
                            }
                        }
                    }
                } catch (Exception) {
                }
            }

            /// <summary>
            /// SerialPort raises this on a thread of its own, so bytes are added here while the
            /// host's calls to RequestStatus read, clear and parse the same buffer.
            /// </summary>
            private void SerialPort_DataReceived(Object sender, SerialDataReceivedEventArgs e) {
                try {
                    poll.Buffer.AddRange(SerialRouterDevice.ReadBytes(port));
                } catch (Exception err) {
                }
            }

            /// <summary>
            /// Each successful write stamps LastWrite, which RequestStatus and PollStatus use to
            /// keep WaitAfterWrite between serial writes. Status requests pass false, so a failing
            /// poll write raises no write error; the missing reply later raises StatusNotReceived.
            /// </summary>
            private Boolean WritePort(Byte[] Bytes, Boolean ReportError) {
                Boolean bln_Ret = false;

                try {
                    port.Write(Bytes, 0, Bytes.Length);

                    state.LastWrite = DateTime.UtcNow;

                    bln_Ret = true;
                } catch (Exception err) {
                    if (ReportError)
                    {
                        this.errorHandlers?.Invoke(VideoRouter.EnumError.Write, err.Message);
                    }

                    bln_Ret = false;
                }

                return bln_Ret;
            }
        }
    }
}
