using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;

namespace AlriRia {
    public partial class VideoRouter {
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
                    int Num = aza.__nab4c2f567613de250b5e42de();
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
                    int Num = ayz.bjf[ayz.bjg].MaxPreset;
                    Value = Num;
                } catch (Exception err) {
                }

                return Value;
            }
        }

        public bool _IsOpen() {
            return aza.__n7d8760456d1cfe0cb385f2bf();
        }

        bool azk(S_TypeList Item) {
            return Item.Type == ayz.bjc;
        }

        public S_TypeList[] _List_Devices() {
            return ayz.bjf.ToArray();
        }

        public void _WriteAudioFollowVideo(int Input, int Output) {
            aza.__n16796616023f02f5bb0e492f(EnumWriteType.AudioFollowVideo, Input, Output);
        }

        public void _Preview(int Preview) {
            aza.__n16796616023f02f5bb0e492f(EnumWriteType.Preview, Preview, 0);
        }

        public void _PresetSelect(int Preset) {
            aza.__n16796616023f02f5bb0e492f(EnumWriteType.Preset, Preset, 0);
        }

        public void _WriteVideo(int Input, int Output) {
            aza.__n16796616023f02f5bb0e492f(EnumWriteType.Video, Input, Output);
        }

        public bool _Open() {
            return aza.__n14e064ba813589dc40acfd1c(_Port, _BaudRate, _WaitAfterWrite);
        }

        public void _WriteAudio(int Input, int Output) {
            aza.__n16796616023f02f5bb0e492f(EnumWriteType.Audio, Input, Output);
        }

        public void _Close() {
            aza.__n95da067aa3d3e71737cb8267();
        }

        public void _TimerExecute() {
            aza.__na214fd45f10ae7ec86846961();
        }

        private sealed partial class fv : hp {
            private fw azl;
            private fx azm;
            private SerialPort azn;
            private il azo;
            private gv azp;
            private hw azq;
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

                azm.bat = Dt;
                azm.bap = new List<Byte>();
                azm.bak = true;
                azm.bal = Type;
                azm.bau = new Stopwatch();
                azm.bar = new List<ga>();
                azm.baq = new Byte[2];
                azm.baq[0] = 0xAA;
                azm.baq[1] = 0x55;
                azn = null;
                // Sized one larger than the output count so the table can be indexed by the
                // 1-based output number. Slot 0 stays unused.
                azm.bav = new S_OutputInput[__nab4c2f567613de250b5e42de() + 1];
            }

            /// <summary>
            /// Lock-free add and remove: each retries the compare-exchange until no other thread
            /// has changed the delegate in between.
            /// </summary>
            public event il Event_Status {
                add {
                    il Current = azo;
                    il Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azo, (il)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    il Current = azo;
                    il Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azo, (il)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event gv Event_Log {
                add {
                    gv Current = this.azp;
                    gv Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azp, (gv)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    gv Current = this.azp;
                    gv Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azp, (gv)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            public event hw Event_Error {
                add {
                    hw Current = azq;
                    hw Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azq, (hw)Delegate.Combine(Previous, value), Previous);
                    } while (Current != Previous);
                }
                remove {
                    hw Current = azq;
                    hw Previous;
                    do {
                        Previous = Current;
                        Current = Interlocked.CompareExchange(ref this.azq, (hw)Delegate.Remove(Previous, value), Previous);
                    } while (Current != Previous);
                }
            }

            /// <summary>
            /// Closes the port, then drops the pending command queue and the serial object. Cleanup
            /// errors are ignored because this runs on the finalizer thread.
            /// </summary>
            ~fv() {
                __n95da067aa3d3e71737cb8267();

                try {
                    if (azm.bar != null) {
                        azm.bar.Clear();
                        azm.bar = null;
                    }

                    if (azn != null) {
                        azn.Dispose();
                        azn = null;
                    }
                } catch (Exception err) {
                }

                azm.bap.Clear();
                azm.bau.Reset();
            }

            public Int64 __n6bc23529662671dd191dd64f() {
                return this.azr;
            }

            public void __nff4b5715434f4457fea90401(Int64 value) {
                this.azr = value;
            }

            public Boolean __n14fb0349739a371461ec5db3() {
                return this.azs;
            }

            public void __na544d92e66802680fd5404b9(Boolean value) {
                this.azs = value;
            }

            public Int32 __n0f0997c476b79dbcb149740c() {
                return this.azm.bai;
            }

            public void __n471ff8a41bc28f79f7c7e997(Int32 value) {
                if (this.azm.bai != value) {
                    this.azm.bai = value;
                }
            }

            public Int32 __nab4c2f567613de250b5e42de() {
                return this.azm.baj;
            }

            /// <summary>
            /// Resizing keeps existing routing entries up to the new size. For example, going from
            /// 8 to 4 outputs copies slots 0..4, and going from 4 to 8 copies slots 0..4 and leaves
            /// the rest default.
            /// </summary>
            public void __nc5309e9e9dc37f3c0023a590(int value) {
                if (azm.baj != value) {
                    azm.baj = value;
                    S_OutputInput[] temp = azm.bav;
                    azm.bav = new S_OutputInput[azm.baj + 1];
                    if (temp != null)
                        Array.Copy(temp, azm.bav, Math.Min(azm.baj + 1, temp.Length));
                }
            }

            public Int32 __n87e243342dd3c28f54aeabcb() {
                return this.azt;
            }

            public void __n2d15f358c581b12e0ddfaa3e(Int32 value) {
                this.azt = value;
            }

            public Boolean __ndc00b14cb6f61abcc77f530f() {
                return this.azu;
            }

            public void __nb4972238f69e4113d95f032f(Boolean value) {
                this.azu = value;
            }

            /// <summary>
            /// Returns false when no port exists or when IsOpen throws.
            /// </summary>
            public Boolean __n7d8760456d1cfe0cb385f2bf() {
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
            public Boolean __n14e064ba813589dc40acfd1c(String Port, Int32 BaudRate, Int64 WaitAfterWrite) {
                Boolean Ret = false;

                this.azm.bao = WaitAfterWrite;

                // A different baud rate or port name closes the current port before the new
                // settings are stored. Port names are compared case-insensitively, so "com1" and
                // "COM1" count as the same port.
                if (azm.ban != BaudRate || String.Compare(azm.bam, Port, true) != 0) {
                    __n95da067aa3d3e71737cb8267();

                    azm.ban = BaudRate;
                    azm.bam = Port;
                }

                // Opens only when not already open and a port name is known. Framing is fixed at 8
                // data bits, no parity and one stop bit, with DTR and RTS raised.
                if (!__n7d8760456d1cfe0cb385f2bf() && !String.IsNullOrEmpty(azm.bam)) {
                    try {
                        azn = new SerialPort();
                        azn.DataReceived += new SerialDataReceivedEventHandler(azx);
                        azn.PortName = azm.bam;
                        azn.BaudRate = azm.ban;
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

                if (__n7d8760456d1cfe0cb385f2bf() == true) {
                    Ret = true;
                } else {
                    Ret = false;
                }

                return Ret;
            }

            public void __n95da067aa3d3e71737cb8267() {
                if (__n7d8760456d1cfe0cb385f2bf()) {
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
            public void __n16796616023f02f5bb0e492f(EnumWriteType Type, Int32 Input, Int32 Output) {
                Boolean Ret = false;

                ga Data = new ga();

                switch (Type) {
                    case VideoRouter.EnumWriteType.Preset:
                        if (Input >= 1 && Input <= __n87e243342dd3c28f54aeabcb()) {
                            Ret = true;
                        }
                        break;
                    case VideoRouter.EnumWriteType.Preview:
                        if (Input >= 1 && Input <= __n0f0997c476b79dbcb149740c()) {
                            Ret = true;
                            // The preview output is fixed: 32 for GBXPOINT_MSX16, otherwise twice
                            // the output count. For example, 8 outputs give 16.
                            if (this.azm.bal == EnumType.GBXPOINT_MSX16) {
                                Output = 32;
                            } else {
                                Output = __nab4c2f567613de250b5e42de() * 2;
                            }
                        }
                        break;
                    case VideoRouter.EnumWriteType.Video:
                    case VideoRouter.EnumWriteType.Audio:
                    case VideoRouter.EnumWriteType.AudioFollowVideo:
                    default:
                        if (Input >= 1 && Input <= __n0f0997c476b79dbcb149740c() && Output >= 1 && Output <= __nab4c2f567613de250b5e42de()) {
                            Ret = true;
                        }
                        break;
                }

                if (Ret) {
                    Data.baw = fz.Send;
                    Data.bax = Type;
                    Data.bay = Input;
                    Data.baz = Output;
                    // The timer tick sends this later, in first-in first-out order.
                    this.azm.bar.Add(Data);
                }
            }

            /// <summary>
            /// Called on every timer tick. Each tick handles at most one action. Queued commands
            /// take priority over polling, and polling runs only when the queue is empty and the
            /// poll interval is above 0.
            /// </summary>
            public void __na214fd45f10ae7ec86846961() {
                ga Data = new ga();
                Boolean bln_Process = false;
                try {
                    if (azm.bar.Count < 1) {
                        if (__n6bc23529662671dd191dd64f() > 0) {
                            Data.baw = fz.KeepLive;
                            bln_Process = true;
                        }
                    } else {
                        // A queued command waits until the wait-after-write time has passed since
                        // the last successful write. A wait of 0 disables this check.
                        if (azm.bao == 0 || bad(azm.bat) >= azm.bao) {
                            Data = azm.bar[0];
                            azm.bar.RemoveAt(0);
                            bln_Process = true;
                        }
                    }

                    if (bln_Process) {
                        switch (Data.baw) {
                            case fz.KeepLive:
                                azw();
                                break;
                            case fz.Send:
                                azv(Data);

                                // The stopwatch is reset (stopped) rather than restarted. The next
                                // poll therefore sees a stopped stopwatch and requests status
                                // right away, confirming the command just sent.
                                azl.bae = fy.Idle;
                                azm.bau.Reset();
                                break;
                            default:
                                break;
                        }
                    }
                } catch (Exception) {
                }
            }

            private void azv(VideoRouter.fv.ga Command) {
                Int32 Type = 0;
                Byte[] BT_Send = new Byte[0];
                Boolean bln_Change = false;

                if (__n7d8760456d1cfe0cb385f2bf() == true) {

                    // Routing frame: the 2 header bytes, then type, input and output, 5 bytes in
                    // all. A preset frame is only the header and the type byte, 3 bytes.
                    Int32 Len = azm.baq.Length + 2;
                    switch (Command.bax) {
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
                            Type = Convert.ToInt32("0x07" + (Command.bay - 1).ToString());
                            Len = azm.baq.Length;
                            break;
                        case VideoRouter.EnumWriteType.Preview:
                            Type = 3;
                            break;
                        default:
                            break;
                    }

                    BT_Send = new Byte[Len + 1];
                    for (Int32 a = 0; a <= azm.baq.Length - 1; a++) {
                        BT_Send[a] = azm.baq[a];
                    }
                    BT_Send[azm.baq.Length] = (Byte)Type;
                    if (Command.bax != EnumWriteType.Preset) {
                        // Inputs and outputs go on the wire zero-based: input 1 is sent as 0.
                        BT_Send[azm.baq.Length + 1] = (Byte)(Command.bay - 1);
                        BT_Send[azm.baq.Length + 2] = (Byte)(Command.baz - 1);
                    }
                    azz();
                    this.azy(BT_Send, true);
                    // The local table is updated after the write is attempted, whatever the write
                    // returned. The status event fires only if a value actually changed. Preview
                    // and preset do not alter the table.
                    S_OutputInput Data = azm.bav[Command.baz];
                    switch (Command.bax) {
                        case VideoRouter.EnumWriteType.Audio:
                            if (Data.Audio != Command.bay) {
                                Data.Audio = Command.bay;
                                bln_Change = true;
                            }
                            break;
                        case VideoRouter.EnumWriteType.Video:
                            if (Data.Video != Command.bay) {
                                Data.Video = Command.bay;
                                bln_Change = true;
                            }
                            break;
                        case VideoRouter.EnumWriteType.AudioFollowVideo:
                            if (Data.Video != Command.bay) {
                                Data.Video = Command.bay;
                                bln_Change = true;
                            }
                            if (Data.Audio != Command.bay) {
                                Data.Audio = Command.bay;
                                bln_Change = true;
                            }
                            break;
                        default:
                            break;
                    }
                    azm.bav[Command.baz] = Data;
                    if (bln_Change == true) {
                        azo?.Invoke(azm.bav);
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
                Byte[] BT_READ = new Byte[azm.baq.Length + 1];

                try {
                    if (__n7d8760456d1cfe0cb385f2bf() == true) {
                        if (azl.bae == fy.Idle && this.__n6bc23529662671dd191dd64f() > 0) {
                            // A stopped stopwatch means no reply has been received since the last
                            // command or start, so status is requested at once.
                            if (!azm.bau.IsRunning || azm.bau.ElapsedMilliseconds >= this.__n6bc23529662671dd191dd64f()) {
                                this.azl.bae = fy.Request;
                            }
                        }

                        if (this.azl.bae == fy.Request) {
                            if (azm.bao == 0 || bad(azm.bat) >= azm.bao) {
                                azz();
                                // Receive buffer is cleared before the query so that only the
                                // reply to this query is parsed.
                                azm.bap.Clear();
                                BT_READ = new Byte[azm.baq.Length + 1];
                                for (Index = 0; Index <= azm.baq.Length - 1; Index++) {
                                    BT_READ[Index] = azm.baq[Index];
                                }
                                BT_READ[azm.baq.Length] = Convert.ToByte("0x08");
                                // Write errors from polling are not reported; a missing reply is
                                // caught by the timeout below.
                                azy(BT_READ, false);

                                azl.bae = fy.WaitResponse;
                                this.azl.baf = DateTime.UtcNow;
                            }
                        }

                        if (this.azl.bae == fy.WaitResponse) {
                            Boolean blnResource = false;
                            BT_READ = azm.bap.ToArray();
                            // Expected reply is 3 header bytes, then one video byte per output,
                            // then the audio bytes. Its length must be inputs + outputs + 3. For
                            // example, 16 inputs and 8 outputs give 27 bytes.
                            if (BT_READ.Length == __n0f0997c476b79dbcb149740c() + __nab4c2f567613de250b5e42de() + 3) {
                                if (BT_READ[0] == Convert.ToInt32("0x1B") && BT_READ[1] == Convert.ToInt32("0x21") && BT_READ[2] == Convert.ToInt32("0x08")) {
                                    blnResource = true;
                                }
                            }

                            if (blnResource) {
                                Boolean Change = false;
                                // Byte 3+k holds the video source of output k+1, and byte
                                // 3+k+outputs holds its audio source. Both are zero-based. A
                                // source outside 1..input count is stored as 0.
                                for (Index = 3; Index <= 3 + __nab4c2f567613de250b5e42de() - 1; Index++) {
                                    Int32 Num = BT_READ[Index] + 1;
                                    if (Num < 1 || Num > __n0f0997c476b79dbcb149740c()) {
                                        Num = 0;
                                    }
                                    if (this.azm.bav[Index - 2].Video != Num) {
                                        this.azm.bav[Index - 2].Video = Num;
                                        Change = true;
                                    }
                                    if (Index + __nab4c2f567613de250b5e42de() < BT_READ.Length) {
                                        Num = BT_READ[Index + __nab4c2f567613de250b5e42de()] + 1;
                                    } else {
                                        Num = 0;
                                    }
                                    if (Num < 1 || Num > __n0f0997c476b79dbcb149740c()) {
                                        Num = 0;
                                    }
                                    if (this.azm.bav[Index - 2].Audio != Num) {
                                        this.azm.bav[Index - 2].Audio = Num;
                                        Change = true;
                                    }
                                }
                                if (Change) {
                                    azo?.Invoke(azm.bav);
                                }
                                this.azl.bae = fy.Idle;

                                // Restarting times the next poll from this reply.
                                azm.bau.Restart();
                            } else {
                                // With no valid reply within one poll interval of the query, the
                                // query is resent and StatusNotReceived is reported on each
                                // timeout.
                                if (bad(this.azl.baf) >= this.__n6bc23529662671dd191dd64f()) {
                                    this.azl.bae = fy.Request;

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
                    azm.bap.AddRange(baa());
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

                    azm.bat = DateTime.UtcNow;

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
