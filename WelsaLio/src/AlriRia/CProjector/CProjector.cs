using System;

namespace AlriRia
{
    /// <summary>
    /// A projector as the program drives it: opens a link for its type on _Port ("host:port"),
    /// forwards the link's status, messages and errors with this projector's key, and writes
    /// parameters.
    /// </summary>
    public partial class CProjector
    {
        public enum EnumType
        {
            Hitachi
        }

        public enum EnumError
        {
            Open,
            Read,
            Write,
            StatusNotReceived
        }

        public struct S_Status
        {
            public string Param;
            public string Value;
        }

        public struct S_TypeList
        {
            public EnumType Type;
            public string Description;
            public int BaudRate;
            public long WaitAfterWrite;
        }

        public delegate void _evErrorEventHandler(string Key, EnumError Type, string Description);
        public delegate void _evLogEventHandler(string Key, string Description);
        public delegate void _evStatusEventHandler(string Key, S_Status[] vStatus);
        public delegate void PlayStatusEventHandler(string Key, string showXml, string scheduleXml);

        public event _evErrorEventHandler _evError;
        public event _evLogEventHandler _evLog;
        public event _evStatusEventHandler _evStatus;
        public event PlayStatusEventHandler PlayStatus;

        private ProjectorLinkBase link;
        private long timeoutReadStatus;

        public string _Key { get; set; }
        public EnumType _Type { get; set; }
        public string _Port { get; set; }
        public int _BaudRate { get; set; }
        public int _WaitAfterWrite { get; set; }

        /// <summary>
        /// Milliseconds between two status polls of the projector (0: no polling); a connection
        /// takes the value it finds when it is made.
        /// </summary>
        public long _TimeoutReadStatus
        {
            get { return timeoutReadStatus; }
            set
            {
                timeoutReadStatus = value;
                link?.SetStatusInterval(value);
            }
        }

        /// <summary>
        /// Starts connecting in the background; false (and _evError Open) when the link cannot
        /// start, e.g. for an address without a port.
        /// </summary>
        public bool _Open()
        {
            try
            {
                if (link == null)
                {
                    // The TCP link is the only one there is, so every type gets it.
                    var created = new TcpProjectorLink();
                    created.StatusAction += OnStatus;
                    created.SendMessageAction += OnMessage;
                    created.SetStatusInterval(timeoutReadStatus);
                    link = created;
                }

                return link.Open(_Port, _BaudRate, _WaitAfterWrite);
            }
            catch (Exception ex)
            {
                OnError(EnumError.Open, ex.Message);
                return false;
            }
        }

        public void _Close()
        {
            link?.Close();
        }

        public bool _IsOpen()
        {
            return link != null && link.IsOpen();
        }

        public void _TimerExecute()
        {
            link?.TimerExecute();
        }

        public void _Write(string Param, string Value)
        {
            link?.Write(Param, Value);
        }

        // Handler exceptions are swallowed, as in VideoRouter, so they never reach the link.
        private void OnError(EnumError Type, string Description)
        {
            try { _evError?.Invoke(_Key, Type, Description); } catch (Exception) { }
        }

        private void OnMessage(string Description)
        {
            try { _evLog?.Invoke(_Key, Description); } catch (Exception) { }
        }

        private void OnStatus(S_Status[] vStatus)
        {
            try { _evStatus?.Invoke(_Key, vStatus); } catch (Exception) { }
        }
    }
}
