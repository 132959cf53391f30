/*
 * Runs one TCP client session per _Connect on a background task. A lock guards the status, the
 * client and the session token, which the loop, _Send and _Disconnect all share. Each _Connect
 * cancels the previous session and installs a new CancellationTokenSource. The loop checks that
 * source through SetStatus, so a superseded loop stops quietly instead of overwriting newer state.
 * Received bytes are decoded read by read and raised through _evReceive, while sends are
 * synchronous writes on the caller's thread.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WelsaLio._TcpIp
{
    public enum EnumSendStatus
    {
        End
    }

    /// <summary>
    /// A TCP client link. _Connect works in the background: _Status goes from Unknown to
    /// Connecting, then Connected (_evConnect) or Error (_evError CONNECTING_FAILURE). With
    /// bReconnect a failed connect is tried again after timeoutMs and a link closed by the other
    /// side is opened again, until _Disconnect, which brings _Status back to Unknown. Text goes
    /// out and comes in as UTF-8, or one byte a character in _BinaryMode.
    /// </summary>
    public class CSend : IDisposable
    {
        public enum EnumIpStatus
        {
            Unknown,
            Connecting,
            Error,
            Connected
        }

        public enum EnumSendError
        {
            CONNECTING_FAILURE,
            SEND_FAILURE
        }

        public struct S_ReceiveData
        {
            public string Value;
        }

        public delegate void _evConnectEventHandler(string Key);
        public delegate void _evDisconnectEventHandler(string Key);
        public delegate void _evErrorEventHandler(string Key, EnumSendError Type, string Value);
        public delegate void _evReceiveEventHandler(string Key, S_ReceiveData oData);
        public delegate void _evSendEventHandler(string Key, EnumSendStatus Status, string Value);

        public event _evConnectEventHandler _evConnect;
        public event _evDisconnectEventHandler _evDisconnect;
        public event _evErrorEventHandler _evError;
        public event _evReceiveEventHandler _evReceive;
        public event _evSendEventHandler _evSend;

        /// <summary>
        /// sync guards session, client and status together; no event is raised while it is held.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// session identifies the current run: a Run loop compares its own source against it and
        /// quits once it differs or is null.
        /// </summary>
        private CancellationTokenSource session;
        private TcpClient client;
        private EnumIpStatus status = EnumIpStatus.Unknown;

        /// <summary>
        /// A fresh GUID string per instance, passed first to every event so one handler can tell
        /// several links apart.
        /// </summary>
        public string _Key = Guid.NewGuid().ToString();
        public bool _BinaryMode;

        public EnumIpStatus _Status
        {
            get
            {
                lock (sync)
                    return status;
            }
        }

        /// <summary>
        /// Always returns true; a connect failure is reported only later through _evError. The
        /// leading _Disconnect cancels any earlier run and raises _evDisconnect if that run was
        /// connected.
        /// </summary>
        public bool _Connect(string address, int port, int timeoutMs, bool bReconnect)
        {
            _Disconnect();
            var cts = new CancellationTokenSource();
            lock (sync)
            {
                session = cts;
                status = EnumIpStatus.Connecting;
            }
            // Math.Max keeps the limit at 1 ms or more, e.g. 0 or -5 become 1; the same value sets
            // both the connect timeout and the pause between retries.
            Task.Run(() => Run(address, port, Math.Max(timeoutMs, 1), bReconnect, cts));
            return true;
        }

        private async Task Run(string address, int port, int timeoutMs, bool bReconnect, CancellationTokenSource owner)
        {
            // _Disconnect cancels this source, which ends the loop, a pending connect, a retry
            // wait or the read.
            var token = owner.Token;
            while (!token.IsCancellationRequested)
            {
                var opened = new TcpClient();
                try
                {
                    // The linked source cancels the connect when timeoutMs passes or when the
                    // session is cancelled, whichever comes first.
                    using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(token))
                    {
                        timeout.CancelAfter(timeoutMs);
                        await opened.ConnectAsync(address, port, timeout.Token);
                    }
                }
                catch (Exception ex)
                {
                    opened.Dispose();
                    // before lets _evError fire only on the first failure in a row, so with
                    // bReconnect a host that stays down reports once, not on every retry.
                    EnumIpStatus before = _Status;
                    // False means _Disconnect or a newer _Connect took over, so the loop ends
                    // without raising anything.
                    if (!SetStatus(owner, EnumIpStatus.Error, null))
                        return;
                    if (before != EnumIpStatus.Error)
                        _evError?.Invoke(_Key, EnumSendError.CONNECTING_FAILURE, ex.Message);
                    // Without bReconnect the status stays Error; with it, Wait pauses timeoutMs
                    // and returns false if the session is cancelled meanwhile.
                    if (!bReconnect || !await Wait(timeoutMs, token))
                        return;
                    continue;
                }
                // The client is published under the lock and only while this run still owns the
                // session; otherwise it is disposed here, since nothing else holds it.
                if (!SetStatus(owner, EnumIpStatus.Connected, opened))
                {
                    opened.Dispose();
                    return;
                }
                _evConnect?.Invoke(_Key);
                await Read(opened, token);
                // Status goes back to Connecting for a reconnect, or to Unknown. If _Disconnect
                // already took over, it has disposed the client and raised _evDisconnect, so
                // returning here avoids a second event.
                if (!SetStatus(owner, bReconnect ? EnumIpStatus.Connecting : EnumIpStatus.Unknown, null))
                    return;
                opened.Dispose();
                _evDisconnect?.Invoke(_Key);
                // With bReconnect the loop opens a new TcpClient at once, with no pause after a
                // closed link.
                if (!bReconnect)
                    return;
            }
        }

        /// <summary>Changes the status unless the link was disconnected or connected anew meanwhile.</summary>
        private bool SetStatus(CancellationTokenSource owner, EnumIpStatus newStatus, TcpClient newClient)
        {
            lock (sync)
            {
                // Reference comparison: both a null session after _Disconnect and a newer source
                // after _Connect fail it.
                if (session != owner)
                    return false;
                status = newStatus;
                client = newClient;
                return true;
            }
        }

        /// <summary>
        /// True after the full delay; false when the token is cancelled first, which stops the
        /// retry loop.
        /// </summary>
        private static async Task<bool> Wait(int ms, CancellationToken token)
        {
            try
            {
                await Task.Delay(ms, token);
                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }

        /// <summary>Reports what comes in until the other side closes the link or it breaks.</summary>
        private async Task Read(TcpClient opened, CancellationToken token)
        {
            // Each read raises one _evReceive holding only that read's bytes, so the chunks follow
            // how data arrives, not how it was sent.
            var buffer = new byte[8192];
            // A broken link, a disposed client or cancellation all end reading without an event;
            // Run then sets the status.
            try
            {
                var stream = opened.GetStream();
                int count;
                // A read of 0 bytes means the other side closed the link.
                while ((count = await stream.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                    _evReceive?.Invoke(_Key, new S_ReceiveData { Value = TextEncoding().GetString(buffer, 0, count) });
            }
            catch (Exception)
            {
            }
        }

        private Encoding TextEncoding()
        {
            return _BinaryMode ? System.Text.Encoding.Latin1 : System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// A null text goes out as zero bytes, yet _evSend reports the original null; _BinaryMode
        /// is read anew on every call.
        /// </summary>
        public bool _Send(string text)
        {
            return Send(TextEncoding().GetBytes(text ?? ""), text);
        }

        /// <summary>Writes to the link; false (and _evError SEND_FAILURE) unless it is Connected.</summary>
        private bool Send(byte[] data, string text)
        {
            TcpClient target;
            // The client is taken under the lock but used outside it; if it is closed meanwhile,
            // the write throws and is reported as SEND_FAILURE.
            lock (sync)
                target = status == EnumIpStatus.Connected ? client : null;
            try
            {
                // Not being connected goes through the same catch, so every failure looks alike:
                // _evError SEND_FAILURE and false.
                if (target == null)
                    throw new InvalidOperationException("Not connected");
                target.GetStream().Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                _evError?.Invoke(_Key, EnumSendError.SEND_FAILURE, ex.Message);
                return false;
            }
            // _evSend carries the text as given, not the bytes, and fires only after Write
            // returns.
            _evSend?.Invoke(_Key, EnumSendStatus.End, text);
            return true;
        }

        /// <summary>Closes the link and stops any connect; _evDisconnect if it was connected.</summary>
        public void _Disconnect()
        {
            TcpClient closed;
            bool wasConnected;
            lock (sync)
            {
                // Cancelling stops the Run loop, and clearing session makes its later SetStatus
                // calls fail, so it cannot restore a status or client.
                session?.Cancel();
                session = null;
                closed = client;
                client = null;
                wasConnected = status == EnumIpStatus.Connected;
                status = EnumIpStatus.Unknown;
            }
            // Disposal and the event happen after the lock is released, so handlers run without
            // holding sync.
            closed?.Dispose();
            if (wasConnected)
                _evDisconnect?.Invoke(_Key);
        }

        /// <summary>
        /// Same as _Disconnect; the instance can be connected again afterwards.
        /// </summary>
        public void Dispose()
        {
            _Disconnect();
        }
    }
}
