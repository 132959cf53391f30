namespace AlriRia
{
    /// <summary>
    /// An audio processor as the program drives it: it creates the driver of its <see cref="_Type"/>
    /// on the first open and forwards the driver's errors, log lines and statuses with its key.
    /// Only DolbyCP950 has a driver; any other type reports an Open error.
    /// </summary>
    public class AudioProcessor
    {
        private IAudioProcessorDevice device;

        public string _Key;
        public ProcessorType _Type;
        /// <summary>The processor's address (host name or IP); the driver adds its port and path.</summary>
        public string _Port;
        public int _BaudRate;
        public int _WaitAfterWrite;
        /// <summary>Interval of the status queries in milliseconds; a round not answered within it is reported as TimeoutReadStatus.</summary>
        public long _TimeoutReadStatus;

        public event _evErrorEventHandler _evError;
        public event _evLogEventHandler _evLog;
        public event _evStatusEventHandler _evStatus;

        public AudioProcessor()
        {
        }

        public bool _Open()
        {
            if (device == null)
            {
                device = CreateDevice(_Type);
                if (device == null)
                {
                    _evError?.Invoke(_Key, EnumError.Open, "No driver for audio processor type " + _Type);
                    return false;
                }
                device.AddErrorHandler((error, message) => _evError?.Invoke(_Key, error, message));
                device.AddLogHandler(message => _evLog?.Invoke(_Key, message));
                device.AddStatusHandler((status, changed) => _evStatus?.Invoke(_Key, status, changed));
            }
            return device.Open(_Port, _BaudRate, _TimeoutReadStatus);
        }

        private static IAudioProcessorDevice CreateDevice(ProcessorType type)
        {
            switch (type)
            {
                case ProcessorType.DolbyCP950:
                    return new DolbyCP950Processor();
                default:
                    return null;
            }
        }

        public void _Close()
        {
            device?.Close();
        }

        public bool _IsOpen()
        {
            return device != null && device.IsOpen();
        }

        /// <summary>Called by the program's timer: queries the status once the interval has passed.</summary>
        public void _TimerExecute()
        {
            device?.RequestStatus();
        }

        /// <summary>
        /// Param VOLUME or GAIN sets the gain, MUTE mutes (1, TRUE, ON, MUTE) or unmutes (0, FALSE,
        /// OFF, UNMUTE), MACRO selects a macro by name, HOTBUTTON the macro on a zero-based hot-button
        /// slot (slot 0 is the device's button 1).
        /// </summary>
        public void _Write(string Param, string Value)
        {
            device?.Write(Param, Value);
        }

        public enum ProcessorType
        {
            Biamp,
            Symetrix,
            Bss,
            DolbyCP950
        }

        public enum EnumError
        {
            Open,
            Read,
            Write,
            TimeoutReadStatus
        }

        public struct S_Status
        {
            public string Param;
            public string Value;
        }

        /// <summary>
        /// Settings of one configured processor type.
        /// </summary>
        public struct S_TypeList
        {
            public ProcessorType Type;
            public string Description;
            public int BaudRate;
            public int WaitAfterWrite;
        }

        public delegate void _evErrorEventHandler(string Key, EnumError iType, string Description);

        public delegate void _evLogEventHandler(string Key, string Description);

        public delegate void _evStatusEventHandler(string Key, S_Status[] vStatus, bool forceStatusUpdate);
    }
}
