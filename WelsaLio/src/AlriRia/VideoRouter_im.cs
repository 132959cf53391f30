/*
 * Drives one serial video router by polling. Callers invoke RequestStatus again and again, and
 * each call either sends the oldest queued write or advances a three-step status poll. The port's
 * DataReceived handler appends incoming text to state.Received. PollStatus scans that text for a
 * complete reply, parses it into one input number per output, stores the result in state.Routes
 * and calls the status handlers only when something changed. Open must succeed and SetMaxOutput
 * must size Routes before polling can parse anything. Failed opens, failed command writes and
 * replies that never arrive go to the error handlers, and most other exceptions are caught and
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
namespace AlriRia
{
    public partial class VideoRouter
    {
        /// <summary>
        /// Progress of the current status poll: which step it is on, and when the last status
        /// request went out, which the reply timeout uses.
        /// </summary>
        internal struct PortState
        {
            public PollStep State;
            public DateTime RequestTime;
            public List<byte> Buffer;
        }
        /// <summary>
        /// Configuration and live state of one router. It is a struct held in the field state, so
        /// its members are changed through that field; a copy taken into a local and changed would
        /// leave the device unchanged.
        /// </summary>
        internal struct DeviceState
        {
            public int Inputs;
            public int Outputs;
            /// <summary>
            /// Only stored and returned by the shown accessors.
            /// </summary>
            public bool AudioFollowVideo;
            public EnumType Type;
            /// <summary>
            /// Open compares this with the requested name, ignoring case.
            /// </summary>
            public string PortName;
            public int BaudRate;
            /// <summary>
            /// Minimum gap in milliseconds between one write and the next command or status
            /// request; 0 turns the wait off.
            /// </summary>
            public long WaitAfterWrite;
            /// <summary>
            /// Text collected by SerialPort_DataReceived since the last status request; PollStatus
            /// empties it just before sending a new one.
            /// </summary>
            public string Received;
            /// <summary>
            /// First in, first out: RequestStatus sends and removes index 0.
            /// </summary>
            public List<WriteRequest> WriteQueue;
            public bool Busy;
            /// <summary>
            /// UTC time of the last successful write, set by WritePort.
            /// </summary>
            public DateTime LastWrite;
            /// <summary>
            /// Time since the last parsed reply. While it is not running, the next idle poll asks
            /// at once.
            /// </summary>
            public System.Diagnostics.Stopwatch StatusTimer;
            /// <summary>
            /// Indexed by output number from 1, so it needs Outputs + 1 slots; PollStatus never
            /// writes slot 0.
            /// </summary>
            public S_OutputInput[] Routes;
            public int Presets;
            /// <summary>The frame header that BinaryRouterDevice puts before each command and
            /// query.</summary>
            public byte[] Header;
        }
        /// <summary>
        /// One queued command, as stored by Write.
        /// </summary>
        internal struct WriteRequest
        {
            public RequestKind Kind;
            public EnumWriteType WriteType;
            public int Output;
            public int Input;
            /// <summary>
            /// Write leaves this empty, and RequestStatus writes it to the port as text.
            /// </summary>
            public string Command;
        }
        /// <summary>Steps of one status poll.</summary>
        internal enum PollStep
        {
            Idle,
            SendStatusRequest,
            WaitForStatus
        }

        /// <summary>What a queued request does: poll the status, or send a command.</summary>
        internal enum RequestKind
        {
            KeepLive,
            Send
        }

        private sealed partial class SerialRouterDevice : IRouterDevice
        {
            private PortState poll;
            /// <summary>
            /// Value-type state; see DeviceState.
            /// </summary>
            private DeviceState state;
            private SerialPort port;
            private StatusHandler statusHandlers;
            private ErrorHandler errorHandlers;
            private LogHandler logHandlers;
            /// <summary>
            /// Milliseconds between polls, also used as the reply timeout; 0 or less stops new
            /// polls from starting.
            /// </summary>
            private long statusInterval;
            private bool enabled;

            public SerialRouterDevice(EnumType type)
            {
                // The last write starts an hour in the past, so the first command or poll waits
                // for nothing.
                state.LastWrite = DateTime.UtcNow.AddHours(-1);
                state.Type = type;
                state.Received = string.Empty;
                state.WriteQueue = new List<WriteRequest>();
                state.StatusTimer = new Stopwatch();
                // Only slot 0 exists until SetMaxOutput grows the array.
                state.Routes = new S_OutputInput[1];
                poll.Buffer = new List<byte>();
            }

            public bool GetEnabled() { return enabled; }
            public void SetEnabled(bool enabled) { this.enabled = enabled; }
            public long GetStatusInterval() { return statusInterval; }
            public void SetStatusInterval(long interval) { statusInterval = interval; }
            public int GetMaxInput() { return state.Inputs; }
            public void SetMaxInput(int maxInput) { state.Inputs = maxInput; }
            public int GetMaxOutput() { return state.Outputs; }
            public int GetMaxPreset() { return state.Presets; }
            public void SetMaxPreset(int maxPreset) { state.Presets = maxPreset; }
            public bool GetAudioFollowVideo() { return state.AudioFollowVideo; }
            public void SetAudioFollowVideo(bool audioFollowVideo) { state.AudioFollowVideo = audioFollowVideo; }
            /// <summary>
            /// Handlers combine as a multicast delegate: adding the same handler twice calls it
            /// twice, and each removal takes off one occurrence.
            /// </summary>
            public void AddStatusHandler(StatusHandler handler) { statusHandlers += handler; }
            public void RemoveStatusHandler(StatusHandler handler) { statusHandlers -= handler; }
            public void AddErrorHandler(ErrorHandler handler) { errorHandlers += handler; }
            public void RemoveErrorHandler(ErrorHandler handler) { errorHandlers -= handler; }
            public void AddLogHandler(LogHandler handler) { logHandlers += handler; }
            public void RemoveLogHandler(LogHandler handler) { logHandlers -= handler; }

            /// <summary>
            /// Routes keeps one slot per output, indexed from 1; existing entries are kept.
            /// </summary>
            public void SetMaxOutput(int maxOutput)
            {
                state.Outputs = maxOutput;
                // Example: SetMaxOutput(8) gives 9 slots, 0 to 8; a smaller value drops the
                // highest slots.
                Array.Resize(ref state.Routes, maxOutput + 1);
            }

            public bool IsOpen()
            {
                // A null port counts as closed.
                return port?.IsOpen == true;
            }

            /// <summary>
            /// A new port name or baud rate closes the port first. Open errors go to the error
            /// handler.
            /// </summary>
            public bool Open(string portName, int baudRate, long waitAfterWrite)
            {
                // Stored on every call, even when the port stays open.
                state.WaitAfterWrite = waitAfterWrite;
                // The name compare ignores case, so "com3" and "COM3" match. On the first call
                // PortName is null, which differs from any non-null name, so the new values are
                // stored.
                if (state.BaudRate != baudRate || string.Compare(state.PortName, portName, true) != 0)
                {
                    Close();
                    state.BaudRate = baudRate;
                    state.PortName = portName;
                }

                // A null or empty name skips the open attempt, so the method returns false.
                if (!IsOpen() && !string.IsNullOrEmpty(state.PortName))
                {
                    try
                    {
                        port = new SerialPort(state.PortName, state.BaudRate);
                        // The handler is attached before Open, so bytes arriving right after
                        // opening are read.
                        port.DataReceived += SerialPort_DataReceived;
                        port.Open();
                    }
                    catch (Exception ex)
                    {
                        // Dropping the port keeps IsOpen false after a failed open.
                        port = null;
                        errorHandlers?.Invoke(EnumError.Open, ex.Message);
                    }
                }

                return IsOpen();
            }

            public void Close()
            {
                try
                {
                    // Exceptions from Close are ignored; the port object is kept, and IsOpen then
                    // reads its closed state.
                    port?.Close();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Queues the request; RequestStatus sends it. The wrapper passes the input first, as
            /// BinaryRouterDevice takes it. The text of this router's commands is not in the code,
            /// so Command stays empty (README).
            /// </summary>
            public void Write(EnumWriteType writeType, int input, int output)
            {
                WriteRequest request = new WriteRequest();
                request.Kind = RequestKind.Send;
                request.WriteType = writeType;
                request.Input = input;
                request.Output = output;
                request.Command = string.Empty;
                // Nothing is sent here; the request waits for a later RequestStatus call.
                state.WriteQueue.Add(request);
            }

            /// <summary>
            /// Each call sends the oldest queued command once WaitAfterWrite ms have passed since
            /// the last write, or else runs one step of the status poll.
            /// </summary>
            public void RequestStatus()
            {
                try
                {
                    // With nothing queued, the call runs one poll step instead.
                    if (state.WriteQueue.Count < 1)
                    {
                        PollStatus();
                    }
                    else if (state.WaitAfterWrite == 0 || GetElapsedMilliseconds(state.LastWrite) >= state.WaitAfterWrite)
                    {
                        // Example: with WaitAfterWrite at 50 and the last write 30 ms ago, this
                        // call sends nothing and the request stays queued.
                        WriteRequest request = state.WriteQueue[0];
                        // The request is removed before writing, so a failed write is reported
                        // once and not retried.
                        state.WriteQueue.RemoveAt(0);
                        WritePort(request.Command, true);
                        // The next poll asks at once, so its reply confirms the command.
                        poll.State = PollStep.Idle;
                        // Reset stops the timer, so IsRunning is false and the next idle poll
                        // sends a request without waiting StatusInterval.
                        state.StatusTimer.Reset();
                    }
                }
                catch
                {
                }
            }

            private void PollStatus()
            {
                int index = default, value, end;
                string text = string.Empty;
                List<int> inputs = new List<int>();

                try
                {
                    if (IsOpen())
                    {
                        // Idle moves to SendStatusRequest when polling is on and either the timer
                        // is stopped (first poll, or just after a command) or StatusInterval has
                        // passed. Example: with an interval of 1000 and the timer at 1200 ms, a
                        // request starts.
                        if (poll.State == PollStep.Idle && GetStatusInterval() > 0)
                        {
                            if (state.StatusTimer.IsRunning == false || state.StatusTimer.ElapsedMilliseconds >= GetStatusInterval())
                            {
                                poll.State = PollStep.SendStatusRequest;
                            }
                        }

                        if (poll.State == PollStep.SendStatusRequest)
                        {
                            // The status request keeps the same WaitAfterWrite gap as commands; if
                            // the gap has not passed, the step is retried on a later call.
                            if (state.WaitAfterWrite == 0 || GetElapsedMilliseconds(state.LastWrite) >= state.WaitAfterWrite)
                            {
                                // Reads and drops whatever the port already holds, then empties
                                // Received, so the reply is searched from a clean start.
                                ReadText(port);
                                state.Received = string.Empty;
                                poll.Buffer.Clear();
                                text = d.je(-139257311);
                                // raiseError is false, so a failed request is not reported as a
                                // write error; the poll still moves to WaitForStatus and ends in
                                // the StatusNotReceived timeout.
                                WritePort(text, false);
                                poll.State = PollStep.WaitForStatus;
                                // The timeout below is measured from this time.
                                poll.RequestTime = DateTime.UtcNow;
                            }
                        }

                        if (poll.State == PollStep.WaitForStatus)
                        {
                            // Received may still hold only part of the reply here.
                            text = state.Received;
                            // Parsing starts only once the start marker, the entry for the highest
                            // output number and the end marker after it are in Received. A partial
                            // reply waits for later calls.
                            if ((index = text.ToLower().IndexOf(d.je(-139257303))) >= 0 && //Response started
                                (end = text.IndexOf(d.je(-139257288) + GetMaxOutput().ToString(d.je(-139257559)) + d.je(-139256334), index)) >= 0 &&
                                (end = text.IndexOf(d.je(-139256895), end)) >= 0)
                            {
                                // One slot per output; 0 means no input was read for it.
                                inputs.Clear();
                                for (int slot = 1; slot <= GetMaxOutput(); slot++)
                                {
                                    inputs.Add(0);
                                }

                                // A parse exception ends the loop; entries already read stay, and
                                // the rest stay 0.
                                try
                                {
                                    // Keeps the text from 10 characters past the start marker's
                                    // position up to the end marker.
                                    text = text.Substring(index + 10, end - (index + 10));
                                    int position = 0; // text already starts at the first entry
                                    // Reads MaxOutput entries of 9 characters each: a two-digit
                                    // output number at position and a four-digit input at position
                                    // + 3. Example: an entry holding 03 and then 0005 sets
                                    // inputs[2] to 5, meaning output 3 on input 5.
                                    for (int count = 0, loopTo = GetMaxOutput() - 1; count <= loopTo; count++)
                                    {
                                        value = Convert.ToInt32(text.Substring(position, 2));
                                        // Output numbers outside 1..MaxOutput are skipped, which
                                        // keeps the list index in range.
                                        if (value >= 1 && value <= GetMaxOutput())
                                        {
                                            inputs[value - 1] = Convert.ToInt32(text.Substring(position + 3, 4));
                                        }

                                        position = position + 9;
                                    }
                                }
                                catch
                                {
                                }

                                // Set when any slot of Routes differs from the new reply.
                                bool changed = false;
                                for (int item = 0, loopTo = inputs.Count - 1; item <= loopTo; item++)
                                {
                                    int route = item + 1;
                                    try
                                    {
                                        value = inputs[item];
                                        // Inputs outside 1..MaxInput are stored as 0. Example:
                                        // with MaxInput 16, a read value of 17 becomes 0.
                                        if (value < 1 || value > GetMaxInput())
                                        {
                                            value = 0;
                                        }

                                        // If Routes has fewer than MaxOutput + 1 slots, the index
                                        // throws, the catch skips that output, and the loop goes
                                        // on.
                                        if (state.Routes[route].Video != value)
                                        {
                                            state.Routes[route].Video = value;
                                            changed = true;
                                        }

                                        // Audio takes the same input as video, since the parsed
                                        // reply holds one input per output.
                                        if (state.Routes[route].Audio != value)
                                        {
                                            state.Routes[route].Audio = value;
                                            changed = true;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (changed == true)
                                {
                                    // Handlers get the Routes array itself, not a copy, so later
                                    // polls change what they hold.
                                    statusHandlers?.Invoke(state.Routes);
                                }


                                // A complete reply ends the poll; restarting the timer makes the
                                // next request wait a full StatusInterval.
                                poll.State = PollStep.Idle;
                                state.StatusTimer.Restart();
                                return;
                            }

                            bool timedOut = false;
                            // The reply timeout equals StatusInterval, counted from RequestTime.
                            // Example: with an interval of 1000 and no complete reply 1000 ms
                            // after the request, the request is resent and StatusNotReceived is
                            // reported.
                            if (GetElapsedMilliseconds(poll.RequestTime) >= GetStatusInterval())
                            {
                                timedOut = true;
                            }

                            if (timedOut == true)
                            {
                                // Going back to SendStatusRequest resends the request on a later
                                // call, after the WaitAfterWrite gap.
                                poll.State = PollStep.SendStatusRequest;

                                errorHandlers?.Invoke(EnumError.StatusNotReceived, string.Empty);
                            }
                        }
                    }
                }
                catch
                {
                }

                inputs.Clear();
            }

            /// <summary>
            /// SerialPort raises this event on a worker thread of its own; the text read here is
            /// appended to Received, which PollStatus reads and clears.
            /// </summary>
            private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
            {
                try
                {
                    string text = ReadText(port);
                    state.Received += text;
                }
                catch
                {
                }
            }

            /// <summary>
            /// Byte overload. LastWrite changes only on a successful write, so WaitAfterWrite
            /// counts from the last write that went through.
            /// </summary>
            private bool WritePort(byte[] data, bool raiseError)
            {
                bool result = default;
                try
                {
                    port.Write(data, 0, data.Length);
                    System.DateTime now = DateTime.UtcNow;
                    state.LastWrite = now;
                    result = true;
                }
                catch (Exception ex)
                {
                    if (raiseError == true)
                    {
                        errorHandlers?.Invoke(EnumError.Write, ex.Message);
                    }

                    result = false;
                }

                return result;
            }

            /// <summary>
            /// Text overload, encoded with the port's Encoding. A null port throws inside the try
            /// and returns false, reporting a write error only when raiseError is true.
            /// </summary>
            private bool WritePort(string text, bool raiseError)
            {
                bool result = default;
                try
                {
                    port.Write(text);
                    System.DateTime now = DateTime.UtcNow;
                    state.LastWrite = now;
                    result = true;
                }
                catch (Exception ex)
                {
                    if (raiseError == true)
                    {
                        errorHandlers?.Invoke(EnumError.Write, ex.Message);
                    }

                    result = false;
                }

                return result;
            }

            /// <summary>
            /// ReadExisting takes the text out of the port's buffer. A null or closed port, or a
            /// failed read, gives an empty string.
            /// </summary>
            internal static string ReadText(SerialPort port)
            {
                string text = string.Empty;
                if (port?.IsOpen == true)
                {
                    try
                    {
                        text = port.ReadExisting();
                    }
                    catch
                    {
                    }
                }

                return text;
            }

            /// <summary>
            /// Same read, returned as bytes through the port's Encoding, while text receives the
            /// string form.
            /// </summary>
            private byte[] ReadText(ref string text)
            {
                text = ReadText(port);
                byte[] data = ToBytes(text);
                return data;
            }

            /// <summary>
            /// Reads the count that BytesToRead reports at the time of the call; with nothing
            /// waiting, or a closed port, it returns an empty array.
            /// </summary>
            internal static byte[] ReadBytes(SerialPort port)
            {
                int count;
                byte[] data = new byte[0];
                if (port?.IsOpen == true)
                {
                    try
                    {
                        count = port.BytesToRead;
                        if (count > 0)
                        {
                            data = new byte[count];
                            port.Read(data, 0, count);
                        }
                    }
                    catch
                    {
                    }
                }

                return data;
            }

            /// <summary>
            /// Byte read, with the text form passed back through text.
            /// </summary>
            private byte[] ReadBytes(ref string text)
            {
                byte[] data = new byte[0];
                data = ReadBytes(port);
                text = ToText(data);
                return data;
            }

            /// <summary>
            /// Null or empty text gives an empty array without touching Encoding.
            /// </summary>
            private byte[] ToBytes(string text)
            {
                byte[] data = new byte[0];
                if (!string.IsNullOrEmpty(text))
                    data = port.Encoding.GetBytes(text);
                return data;
            }

            /// <summary>
            /// An empty array gives an empty string.
            /// </summary>
            private string ToText(byte[] data)
            {
                string text = string.Empty;
                if (data.Length != 0)
                    text = port.Encoding.GetString(data);
                return text;
            }

            /// <summary>
            /// Uses UtcNow, matching the UTC times stored in LastWrite and RequestTime.
            /// </summary>
            internal static long GetElapsedMilliseconds(System.DateTime since)
            {
                return GetElapsedMilliseconds(since, DateTime.UtcNow);
            }

            internal static long GetElapsedMilliseconds(System.DateTime since, System.DateTime until)
            {
                // Returned if the subtraction throws: 365 × 24 × 3600 × 1000 ms, one year.
                long result = 31536000000L;
                TimeSpan span = default;
                try
                {
                    span = until.Subtract(since);
                    // Truncate drops the fraction: 12.9 ms becomes 12.
                    result = (long)Math.Truncate(span.TotalMilliseconds);
                }
                catch
                {
                }

                // Abs makes a time in the future count as elapsed: a since value 1500 ms ahead
                // gives 1500.
                return Math.Abs(result);
            }
        }

        /// <summary>
        /// Implemented by SerialRouterDevice.
        /// </summary>
        private interface IRouterDevice
        {
            public bool GetEnabled();
            public void SetEnabled(bool enabled);
            public long GetStatusInterval();
            public void SetStatusInterval(long interval);
            public int GetMaxInput();
            public void SetMaxInput(int maxInput);
            public int GetMaxOutput();
            public void SetMaxOutput(int maxOutput);
            public int GetMaxPreset();
            public void SetMaxPreset(int maxPreset);
            public bool GetAudioFollowVideo();
            public void SetAudioFollowVideo(bool audioFollowVideo);
            public bool IsOpen();
            public bool Open(string portName, int baudRate, long waitAfterWrite);
            public void Close();
            public void Write(EnumWriteType writeType, int input, int output);
            public void RequestStatus();
            public void AddStatusHandler(StatusHandler handler);
            public void RemoveStatusHandler(StatusHandler handler);
            public void AddErrorHandler(ErrorHandler handler);
            public void RemoveErrorHandler(ErrorHandler handler);
            public void AddLogHandler(LogHandler handler);
            public void RemoveLogHandler(LogHandler handler);
        }

        /// <summary>
        /// Receives the kind of error and, where there is one, the exception message.
        /// </summary>
        internal delegate void ErrorHandler(EnumError error, string message);

        private struct RouterSettings
        {
            public EnumType Type;
            public bool Active;
            public long WaitAfterWrite;
            public List<S_TypeList> TypeList;
            public int Index;
        }
        /// <summary>
        /// Receives Routes, indexed by output number from 1.
        /// </summary>
        internal delegate void StatusHandler(S_OutputInput[] routes);
        internal delegate void LogHandler(string message);

        //########################################################################
        //####
        //####    Constants
        //####
        //########################################################################
        /// <summary>
        /// <br>EnumError</br> contains possible Events (Open, Read, Write) that could occur.
        /// </summary>
        public enum EnumError
        {
            ///<summary>Used when the port fails to open.</summary>
            Open,
            Read,
            /// <summary>
            /// Raised by WritePort for a failed command write.
            /// </summary>
            Write,
            /// <summary>
            /// Raised when no complete status reply arrives within StatusInterval of the request.
            /// </summary>
            StatusNotReceived
        }

        /// <summary>
        /// <br>EnumPortType</br> contains possible ways that the port might connect to a <br>VideoRouter</br> device, [<br>Serial</br>, <br>TCP/IP</br> and <br>UDP</br>].
        /// </summary>
        public enum EnumPortType
        {
            Serial,
            TcpIp,
            Udp
        }

        /// <summary>
        /// <br>EnumType</br> contains possible Devices that this instance supports.
        /// </summary>
        public enum EnumType
        {
            GBXPOINT_MSX8,
            GBXPOINT_MSX4,
            Elpro_TZ09,
            Elpro_TZ16,
            Savis_204R,
            GBXPOINT_MSX16,
            GBXPOINT_MSX48,
            GBXPOINT_MSX64,
            GBXPOINT_MSX72,
            GBXPOINT_MSX32,
            ELCA_MX44,
            ELCA_MX88,
            ELCA_MX1616,
            ELCA_MX2424,
            ELCA_MX3232,
            BLACKMAGIC_VHM16,
            NULL,
            BLACKMAGIC_VHM12,
            KRAMER_VS1616A,
            BLACKMAGIC_VHM40,
            IDATA_HDMI4x2,
            SIERRA_ASPEN1616,
            SIERRA_ASPEN3232,
            LEITCH_8x8,
            LEITCH_16x16,
            LEITCH_32x32,
            KRAMER_VS1616A_PROTOCOL2000,
            KRAMER_VS88A,
            KRAMER_VS88A_PROTOCOL2000,
            KRAMER_VS81A,
            KRAMER_VS81A_PROTOCOL2000,
            IDATA_HDMI4x4,
            KRAMER_VS81H_PROTOCOL2000_SERIAL,
            KRAMER_VS81H_PROTOCOL2000,
            KANEX_PROHDMX42
        }

        /// <summary>
        /// <br>EnumWriteType</br> contains possible values <br>Video</br>, <br>Audio</br>, <br>AudioFollowVideo</br>, <br>Preset</br> and <br>Preview</br>.
        /// </summary>
        public enum EnumWriteType
        {
            Video,
            Audio,
            AudioFollowVideo,
            Preset,
            Preview
        }
        //########################################################################
        //####
        //####    Structures
        //####
        //########################################################################
        public struct S_OutputInput
        {
            /// <summary>
            /// Input number routed to this output; PollStatus writes 0 when no input was read or
            /// the value was out of range.
            /// </summary>
            public int Audio;
            public int Video;
        }

        public struct S_TypeList
        {
            ///<summary>Type of Video Router/Matrix/Switcher</summary>
            public EnumType Type;
            ///<summary>String found in the responce from 'Hello' exhange on serial port line</summary>
            public string Description;
            ///<summary>Required baud rate of this device, if set to port will be used</summary>
            public int BaudRate;
            ///<summary>Custom wait after write process</summary>
            public long WaitAfterWrite;
            ///<summary>0 for unknown</summary>
            public int MaxInput;
            ///<summary>0 for unknown</summary>
            public int MaxOutput;
            ///<summary>0 for unknown</summary>
            public int MaxPreset;
            public bool ExistOnlyAudioFollowVideo;
            ///<summary>If product is Serial, TcpIp or Udp based</summary>
            public EnumPortType PortType;
            ///<summary>Default port for if product uses Serial past the first product in the list</summary>
            public int PortDefault;
            public bool HasPreview;
        }

        //########################################################################
        //####
        //####    Events
        //####
        //########################################################################
        /// <summary>
        /// <br>Event</br> <br>_evErrorEvent</br> is called when an <br>Open</br>, <br>Read</br> or <br>Write</br> exception is encounted.
        /// </summary>
        public delegate void _evErrorEventHandler(string Key, EnumError Type, string Description);

        /// <summary>
        /// Generic event.
        /// </summary>
        public delegate void _evLogEventHandler(string Key, string Description);

        ///<summary>
        ///Status is checked and notification is provided: For status and pre-sets beging used. This event <br>_evStatusEvent</br> returns the video and audio input of each output.
        ///</summary>
        public delegate void _evStatusEventHandler(string Key, S_OutputInput[] vVideoAudio);

    }

}
