using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace AlriRia {
    public partial class VideoRouter {
        private _evErrorEventHandler ayy;
        private _evLogEventHandler ayx;
        private _evStatusEventHandler ayw;
        private RouterSettings ayz;
        private IRouterDevice aza;

        public event _evErrorEventHandler _evError { add { ayy += value; } remove { ayy -= value; } }
        public event _evLogEventHandler _evLog { add { ayx += value; } remove { ayx -= value; } }
        public event _evStatusEventHandler _evStatus { add { ayw += value; } remove { ayw -= value; } }

        public string _Key { get; set; }
        public string _Port { get; set; }
        public int _BaudRate { get; set; }

        public long _WaitAfterWrite {
            get { return ayz.WaitAfterWrite; }
            set { ayz.WaitAfterWrite = value; }
        }

        /// <summary>The status poll interval in ms, which is also the reply timeout; 0 stops polling.</summary>
        public long _TimeoutReadStatus {
            get { return aza.GetStatusInterval(); }
            set { aza.SetStatusInterval(value); }
        }

        public VideoRouter() {
            ayz.TypeList = new List<S_TypeList>();
            foreach (EnumType Type in Enum.GetValues<EnumType>()) {
                ayz.TypeList.Add(azf(Type));
            }
        }

        /// <summary>
        /// Picks the type's entry in the type table and creates the driver that speaks its
        /// protocol, sized from that entry, with its events forwarded to the host.
        /// </summary>
        public EnumType _Type {
            get { return ayz.Type; }
            set {
                ayz.Type = value;
                ayz.Index = ayz.TypeList.FindIndex(azk);
                S_TypeList Item = ayz.TypeList[ayz.Index];
                aza = aze(value) ? new fv(value) : new SerialRouterDevice(value);
                aza.SetMaxInput(Item.MaxInput);
                aza.SetMaxOutput(Item.MaxOutput);
                aza.SetMaxPreset(Item.MaxPreset);
                aza.AddStatusHandler(azj);
                aza.AddErrorHandler(azh);
                aza.AddLogHandler(azi);
            }
        }

        /// <summary>
        /// The GBXPOINT matrices speak fv's binary protocol (fv special-cases GBXPOINT_MSX16); the
        /// other types get the text driver.
        /// </summary>
        private static bool aze(EnumType Type) {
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
        /// a single number), 0 where unknown. fv's preset byte is 0x70 + (n - 1), one hex digit,
        /// so its types have 10 presets; fv sends a preview to every type it serves.
        /// </summary>
        private static S_TypeList azf(EnumType Type) {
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
            if (aze(Type)) {
                Item.MaxPreset = 10;
                Item.HasPreview = true;
            }
            return Item;
        }

        /// <summary>
        /// Forwards an error to the host with this router's key. An exception thrown by the host's
        /// handler is swallowed, so it never reaches the caller.
        /// </summary>
        private void azh(EnumError Num, string Message) {
            try {
                _evErrorEventHandler Handler = ayy;
                if (Handler != null) {
                    Handler(_Key, Num, Message);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Forwards a log message with this router's key. Handler exceptions are swallowed, as for
        /// errors.
        /// </summary>
        private void azi(string Message) {
            try {
                _evLogEventHandler Handler = ayx;
                if (Handler != null) {
                    Handler(_Key, Message);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Forwards the whole routing table with this router's key. Handler exceptions are
        /// swallowed.
        /// </summary>
        private void azj(S_OutputInput[] Data) {
            try {
                _evStatusEventHandler Handler = ayw;
                if (Handler != null) {
                    Handler(_Key, Data);
                }
            } catch (Exception err) { }
        }

        /// <summary>
        /// Returns 0 if the lookup throws, so callers get 0 rather than an exception.
        /// </summary>
        public int _MaxOutput {
            get {
                int Value = 0;
                try {
                    int Num = aza.GetMaxOutput();
                    Value = Num;
                } catch (Exception err) {
                }

                return Value;
            }
        }

        /// <summary>
        /// Returns 0 if the device list or the selected index cannot be read.
        /// </summary>
        public int _MaxPreset {
            get {
                int Value = 0;
                try {
                    int Num = ayz.TypeList[ayz.Index].MaxPreset;
                    Value = Num;
                } catch (Exception err) {
                }

                return Value;
            }
        }

        public bool _IsOpen() {
            return aza.IsOpen();
        }

        bool azk(S_TypeList Item) {
            return Item.Type == ayz.Type;
        }

        public S_TypeList[] _List_Devices() {
            return ayz.TypeList.ToArray();
        }

        public void _WriteAudioFollowVideo(int Input, int Output) {
            aza.Write(EnumWriteType.AudioFollowVideo, Input, Output);
        }

        public void _Preview(int Preview) {
            aza.Write(EnumWriteType.Preview, Preview, 0);
        }

        public void _PresetSelect(int Preset) {
            aza.Write(EnumWriteType.Preset, Preset, 0);
        }

        public void _WriteVideo(int Input, int Output) {
            aza.Write(EnumWriteType.Video, Input, Output);
        }

        public bool _Open() {
            return aza.Open(_Port, _BaudRate, _WaitAfterWrite);
        }

        public void _WriteAudio(int Input, int Output) {
            aza.Write(EnumWriteType.Audio, Input, Output);
        }

        public void _Close() {
            aza.Close();
        }

        public void _TimerExecute() {
            aza.RequestStatus();
        }

        private sealed partial class fv : IRouterDevice {
            private PortState azl;
            private DeviceState azm;
            private SerialPort azn;
            private StatusHandler azo;
            private ErrorHandler azp;
            private LogHandler azq;
            private Int64 azr;
            private Boolean azs;
            private Int32 azt;
            private Boolean azu;

            /// <summary>
            /// Sets up the protocol state for one device type. The serial port is created later, by
            /// the open call.
            /// </summary>
            public fv(EnumType Type) {
                DateTime Dt = DateTime.UtcNow;
                // The last-write time starts an hour in the past, so the wait-after-write gap
                // never holds back the first command or poll.
                Dt = Dt.AddHours(-1);

                azm.LastWrite = Dt;
                azl.Buffer = new List<Byte>();
                azm.AudioFollowVideo = true;
                azm.Type = Type;
                azm.StatusTimer = new Stopwatch();
                azm.WriteQueue = new List<WriteRequest>();
                azm.Header = new Byte[2];
                azm.Header[0] = 0xAA;
                azm.Header[1] = 0x55;
                azn = null;
                // Sized one larger than the output count so the table can be indexed by the
                // 1-based output number. Slot 0 stays unused.
                azm.Routes = new S_OutputInput[GetMaxOutput() + 1];
            }

            /// <summary>
            /// Lock-free add and remove: each retries the compare-exchange until no other thread
            /// has changed the delegate in between.
            /// </summary>
            public event StatusHandler Event_Status {
                add {
                    StatusHandler Current = azo;
                    StatusHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azo, (StatusHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    StatusHandler Current = azo;
                    StatusHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azo, (StatusHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event ErrorHandler Event_Log {
                add {
                    ErrorHandler Current = this.azp;
                    ErrorHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azp, (ErrorHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    ErrorHandler Current = this.azp;
                    ErrorHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azp, (ErrorHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event LogHandler Event_Error {
                add {
                    LogHandler Current = azq;
                    LogHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azq, (LogHandler)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    LogHandler Current = azq;
                    LogHandler Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azq, (LogHandler)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            /// <summary>
            /// Closes the port, then drops the pending command queue and the serial object. Cleanup
            /// errors are ignored because this runs on the finalizer thread.
            /// </summary>
            ~fv() {
                Close();

                try {
                    if (azm.WriteQueue != null) {
                        azm.WriteQueue.Clear();
                        azm.WriteQueue = null;
                    }

                    if (azn != null) {
                        azn.Dispose();
                        azn = null;
                    }
                } catch (Exception err) {
                }

                azl.Buffer.Clear();
                azm.StatusTimer.Reset();
            }

            public Int64 GetStatusInterval() {
                return this.azr;
            }

            public void SetStatusInterval(Int64 value) {
                this.azr = value;
            }

            public Boolean GetEnabled() {
                return this.azs;
            }

            public void SetEnabled(Boolean value) {
                this.azs = value;
            }

            public Int32 GetMaxInput() {
                return this.azm.Inputs;
            }

            public void SetMaxInput(Int32 value) {
                if (this.azm.Inputs != value) {
                    this.azm.Inputs = value;
                }
            }

            public Int32 GetMaxOutput() {
                return this.azm.Outputs;
            }

            /// <summary>
            /// Resizing keeps existing routing entries up to the new size. For example, going from
            /// 8 to 4 outputs copies slots 0..4, and going from 4 to 8 copies slots 0..4 and leaves
            /// the rest default.
            /// </summary>
            public void SetMaxOutput(int value) {
                if (azm.Outputs != value) {
                    azm.Outputs = value;
                    S_OutputInput[] temp = azm.Routes;
                    azm.Routes = new S_OutputInput[azm.Outputs + 1];
                    if (temp != null)
                        Array.Copy(temp, azm.Routes, Math.Min(azm.Outputs + 1, temp.Length));
                }
            }

            public Int32 GetMaxPreset() {
                return this.azt;
            }

            public void SetMaxPreset(Int32 value) {
                this.azt = value;
            }

            public Boolean GetAudioFollowVideo() {
                return this.azu;
            }

            public void SetAudioFollowVideo(Boolean value) {
                this.azu = value;
            }

            public void AddStatusHandler(StatusHandler handler) { Event_Status += handler; }
            public void RemoveStatusHandler(StatusHandler handler) { Event_Status -= handler; }
            // Errors are raised through Event_Log, whose type is ErrorHandler; Event_Error carries
            // the log handlers and is never raised.
            public void AddErrorHandler(ErrorHandler handler) { Event_Log += handler; }
            public void RemoveErrorHandler(ErrorHandler handler) { Event_Log -= handler; }
            public void AddLogHandler(LogHandler handler) { Event_Error += handler; }
            public void RemoveLogHandler(LogHandler handler) { Event_Error -= handler; }

            /// <summary>
            /// Returns false when no port exists or when IsOpen throws.
            /// </summary>
            public Boolean IsOpen() {
                Boolean Ret = false;

                if (this.azn != null) {
                    try {
                        Ret = this.azn.IsOpen;
                    } catch (Exception err) {
                    }
                }

                return Ret;
            }

            /// <summary>
            /// The wait-after-write value is stored on every call, even when the port is already
            /// open.
            /// </summary>
            public Boolean Open(String Port, Int32 BaudRate, Int64 WaitAfterWrite) {
                Boolean Ret = false;

                this.azm.WaitAfterWrite = WaitAfterWrite;

                // A different baud rate or port name closes the current port before the new
                // settings are stored. Port names are compared case-insensitively, so "com1" and
                // "COM1" count as the same port.
                if (azm.BaudRate != BaudRate || String.Compare(azm.PortName, Port, true) != 0) {
                    Close();

                    azm.BaudRate = BaudRate;
                    azm.PortName = Port;
                }

                // Opens only when not already open and a port name is known. Framing is fixed at 8
                // data bits, no parity and one stop bit, with DTR and RTS raised.
                if (!IsOpen() && !String.IsNullOrEmpty(azm.PortName)) {
                    try {
                        azn = new SerialPort();
                        azn.DataReceived += new SerialDataReceivedEventHandler(azx);
                        azn.PortName = azm.PortName;
                        azn.BaudRate = azm.BaudRate;
                        azn.Parity = Parity.None;
                        azn.DataBits = 8;
                        azn.StopBits = StopBits.One;
                        azn.DtrEnable = true;
                        azn.RtsEnable = true;
                        azn.Open();
                    } catch (Exception err) {
                        azn = null;
                        // On failure the port reference is cleared and the exception message is
                        // passed to the Event_Log delegate together with EnumError.Open.
                        azp?.Invoke(VideoRouter.EnumError.Open, err.Message);
                    }
                }

                if (IsOpen() == true) {
                    Ret = true;
                } else {
                    Ret = false;
                }

                return Ret;
            }

            public void Close() {
                if (IsOpen()) {
                    try {
                        azn.Close();
                    } catch (Exception err) {
                    }

                    try {
                        azn.Dispose();
                    } catch (Exception err) {
                    }
                }
            }

            /// <summary>
            /// Checks the request and queues it; nothing is written here. Requests out of range are
            /// dropped silently. Inputs must be 1..input count and outputs 1..output count. Presets
            /// must be 1..the preset limit.
            /// </summary>
            public void Write(EnumWriteType Type, Int32 Input, Int32 Output) {
                Boolean Ret = false;

                WriteRequest Data = new WriteRequest();

                switch (Type) {
                    case VideoRouter.EnumWriteType.Preset:
                        if (Input >= 1 && Input <= GetMaxPreset()) {
                            Ret = true;
                        }
                        break;
                    case VideoRouter.EnumWriteType.Preview:
                        if (Input >= 1 && Input <= GetMaxInput()) {
                            Ret = true;
                            // The preview output is fixed: 32 for GBXPOINT_MSX16, otherwise twice
                            // the output count. For example, 8 outputs give 16.
                            if (this.azm.Type == EnumType.GBXPOINT_MSX16) {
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
                        if (Input >= 1 && Input <= GetMaxInput() && Output >= 1 && Output <= GetMaxOutput()) {
                            Ret = true;
                        }
                        break;
                }

                if (Ret) {
                    Data.Kind = it.Send;
                    Data.WriteType = Type;
                    Data.Input = Input;
                    Data.Output = Output;
                    // The timer tick sends this later, in first-in first-out order.
                    this.azm.WriteQueue.Add(Data);
                }
            }

            /// <summary>
            /// Called on every timer tick. Each tick handles at most one action. Queued commands
            /// take priority over polling, and polling runs only when the queue is empty and the
            /// poll interval is above 0.
            /// </summary>
            public void RequestStatus() {
                WriteRequest Data = new WriteRequest();
                Boolean bln_Process = false;
                try {
                    if (azm.WriteQueue.Count < 1) {
                        if (GetStatusInterval() > 0) {
                            Data.Kind = it.KeepLive;
                            bln_Process = true;
                        }
                    } else {
                        // A queued command waits until the wait-after-write time has passed since
                        // the last successful write. A wait of 0 disables this check.
                        if (azm.WaitAfterWrite == 0 || SerialRouterDevice.GetElapsedMilliseconds(azm.LastWrite) >= azm.WaitAfterWrite) {
                            Data = azm.WriteQueue[0];
                            azm.WriteQueue.RemoveAt(0);
                            bln_Process = true;
                        }
                    }

                    if (bln_Process) {
                        switch (Data.Kind) {
                            case it.KeepLive:
                                azw();
                                break;
                            case it.Send:
                                azv(Data);

                                // The stopwatch is reset (stopped) rather than restarted. The next
                                // poll therefore sees a stopped stopwatch and requests status
                                // right away, confirming the command just sent.
                                azl.State = ir.Idle;
                                azm.StatusTimer.Reset();
                                break;
                            default:
                                break;
                        }
                    }
                } catch (Exception) {
                }
            }

            private void azv(WriteRequest Command) {
                Int32 Type = 0;
                Byte[] BT_Send = new Byte[0];
                Boolean bln_Change = false;

                if (IsOpen() == true) {

                    // Routing frame: the 2 header bytes, then type, input and output, 5 bytes in
                    // all. A preset frame is only the header and the type byte, 3 bytes.
                    Int32 Len = azm.Header.Length + 2;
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
                            Len = azm.Header.Length;
                            break;
                        case VideoRouter.EnumWriteType.Preview:
                            Type = 3;
                            break;
                        default:
                            break;
                    }

                    BT_Send = new Byte[Len + 1];
                    for (Int32 a = 0; a <= azm.Header.Length - 1; a++) {
                        BT_Send[a] = azm.Header[a];
                    }
                    BT_Send[azm.Header.Length] = (Byte)Type;
                    if (Command.WriteType != EnumWriteType.Preset) {
                        // Inputs and outputs go on the wire zero-based: input 1 is sent as 0.
                        BT_Send[azm.Header.Length + 1] = (Byte)(Command.Input - 1);
                        BT_Send[azm.Header.Length + 2] = (Byte)(Command.Output - 1);
                    }
                    SerialRouterDevice.ReadText(azn);
                    this.azy(BT_Send, true);
                    // The local table is updated after the write is attempted, whatever the write
                    // returned. The status event fires only if a value actually changed. Preview
                    // and preset do not alter the table.
                    // A preview's output lies past the table and changes no route.
                    if (Command.WriteType == EnumWriteType.Preview) return;
                    S_OutputInput Data = azm.Routes[Command.Output];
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
                    azm.Routes[Command.Output] = Data;
                    if (bln_Change == true) {
                        azo?.Invoke(azm.Routes);
                    }
                }
            }

            /// <summary>
            /// Poll state machine: Idle moves to Request, Request moves to WaitResponse, and
            /// WaitResponse moves back to Idle. A poll only happens while the port is open and the
            /// poll interval is above 0.
            /// </summary>
            private void azw() {
                Int32 Index = 0;
                Byte[] BT_READ = new Byte[azm.Header.Length + 1];

                try {
                    if (IsOpen() == true) {
                        if (azl.State == ir.Idle && this.GetStatusInterval() > 0) {
                            // A stopped stopwatch means no reply has been received since the last
                            // command or start, so status is requested at once.
                            if (!azm.StatusTimer.IsRunning || azm.StatusTimer.ElapsedMilliseconds >= this.GetStatusInterval()) {
                                this.azl.State = ir.SendStatusRequest;
                            }
                        }

                        if (this.azl.State == ir.SendStatusRequest) {
                            if (azm.WaitAfterWrite == 0 || SerialRouterDevice.GetElapsedMilliseconds(azm.LastWrite) >= azm.WaitAfterWrite) {
                                SerialRouterDevice.ReadText(azn);
                                // Receive buffer is cleared before the query so that only the
                                // reply to this query is parsed.
                                azl.Buffer.Clear();
                                BT_READ = new Byte[azm.Header.Length + 1];
                                for (Index = 0; Index <= azm.Header.Length - 1; Index++) {
                                    BT_READ[Index] = azm.Header[Index];
                                }
                                BT_READ[azm.Header.Length] = Convert.ToByte("0x08", 16); // read as hex
                                // Write errors from polling are not reported; a missing reply is
                                // caught by the timeout below.
                                azy(BT_READ, false);

                                azl.State = ir.WaitForStatus;
                                this.azl.RequestTime = DateTime.UtcNow;
                            }
                        }

                        if (this.azl.State == ir.WaitForStatus) {
                            Boolean blnResource = false;
                            BT_READ = azl.Buffer.ToArray();
                            // Expected reply is 3 header bytes, then one video byte per output,
                            // then the audio bytes. Its length must be inputs + outputs + 3. For
                            // example, 16 inputs and 8 outputs give 27 bytes.
                            if (BT_READ.Length == GetMaxInput() + GetMaxOutput() + 3) {
                                if (BT_READ[0] == Convert.ToInt32("0x1B", 16) && BT_READ[1] == Convert.ToInt32("0x21", 16) && BT_READ[2] == Convert.ToInt32("0x08", 16)) {
                                    blnResource = true;
                                }
                            }

                            if (blnResource) {
                                Boolean Change = false;
                                // Byte 3+k holds the video source of output k+1, and byte
                                // 3+k+outputs holds its audio source. Both are zero-based. A
                                // source outside 1..input count is stored as 0.
                                for (Index = 3; Index <= 3 + GetMaxOutput() - 1; Index++) {
                                    Int32 Num = BT_READ[Index] + 1;
                                    if (Num < 1 || Num > GetMaxInput()) {
                                        Num = 0;
                                    }
                                    if (this.azm.Routes[Index - 2].Video != Num) {
                                        this.azm.Routes[Index - 2].Video = Num;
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
                                    if (this.azm.Routes[Index - 2].Audio != Num) {
                                        this.azm.Routes[Index - 2].Audio = Num;
                                        Change = true;
                                    }
                                }
                                if (Change) {
                                    azo?.Invoke(azm.Routes);
                                }
                                this.azl.State = ir.Idle;

                                // Restarting times the next poll from this reply.
                                azm.StatusTimer.Restart();
                            } else {
                                // With no valid reply within one poll interval of the query, the
                                // query is resent and StatusNotReceived is reported on each
                                // timeout.
                                if (SerialRouterDevice.GetElapsedMilliseconds(this.azl.RequestTime) >= this.GetStatusInterval()) {
                                    this.azl.State = ir.SendStatusRequest;

                                    this.azp?.Invoke(EnumError.StatusNotReceived, String.Empty);
                                }
                            }
                        }
                    }
                } catch (Exception) {
                }
            }

            /// <summary>
            /// Runs on the serial port's event thread and appends every received byte to the buffer
            /// that the poll reads.
            /// </summary>
            private void azx(Object sender, SerialDataReceivedEventArgs e) {
                try {
                    azl.Buffer.AddRange(SerialRouterDevice.ReadBytes(azn));
                } catch (Exception err) {
                }
            }

            /// <summary>
            /// The last-write time moves only on a successful write, so failed writes do not delay
            /// later ones. ReportError false keeps write failures silent.
            /// </summary>
            private Boolean azy(Byte[] Bytes, Boolean ReportError) {
                Boolean bln_Ret = false;

                try {
                    azn.Write(Bytes, 0, Bytes.Length);

                    azm.LastWrite = DateTime.UtcNow;

                    bln_Ret = true;
                } catch (Exception err) {
                    if (ReportError)
                    {
                        this.azp?.Invoke(VideoRouter.EnumError.Write, err.Message);
                    }

                    bln_Ret = false;
                }

                return bln_Ret;
            }
        }
    }
}
