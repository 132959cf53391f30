/*
 * Talks to a projector over a TCP connection in bracket frames and tracks its power, shutter and
 * channel state. The constructor wraps the client's network stream in a pipe reader and writer,
 * sets the macro list and starts polling. A refresh discards any stale input and then queries
 * power, shutter and channel in turn; each query writes a request, flushes it and awaits the
 * reply. A command is mapped by name to a frame code and sent, then a reply is awaited for up to
 * one second. Every query and command shares the single reader and writer, so replies are matched
 * to requests by reference code.
 */
using System;
using System.Net.Sockets;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Controllers.ILiveDevice;
using WelsaLio.Device.Com;
using WelsaLio.Device.Device;
using WelsaLio.Extensions;
using WelsaLio.Utils;

#nullable enable

namespace WelsaLio.Device
{
    sealed class TcpDevice : ADeviceBase
    {
        /// <summary>
        /// Owned by this device and disposed together with the stream in _Dispose.
        /// </summary>
        readonly TcpClient client;
        readonly NetworkStream stream;
        /// <summary>
        /// Both pipes wrap the same stream, and every query and command goes through these single
        /// instances.
        /// </summary>
        readonly PipeReader reader;
        readonly PipeWriter writer;
        public TcpDevice(TcpClient client,IDeviceOwner owner) : base(owner)
        {
            this.client=client;
            this.stream=this.client.GetStream();
            this.reader=PipeReader.Create(this.stream);
            this.writer=PipeWriter.Create(this.stream);
            // Joins five entries, separated by the platform newline, into the macro list passed to
            // the base class.
            _SetMacroList(d.je(-139262963)+Environment.NewLine+d.je(-139262940)+Environment.NewLine+d.je(-139262916)+Environment.NewLine+d.je(-139262527)+Environment.NewLine+d.je(-139262506));
            _StartPolling();
        }
        /// <summary>
        /// Parses frames from the shared reader until a complete one arrives whose code is the
        /// requested one or Error. The token is checked on every pass and passed to ReadAsync, so a
        /// cancelled wait ends by throwing.
        /// </summary>
        Task<BracketFrame<T>> ReadReplyAsync<T>(ProjectorFrameCode code,CancellationToken token) {
            async Task<BracketFrame<T>> core(CancellationToken cancellation) {
                var reply=default(BracketFrame<T>);
                // A reply may span several reads; the loop keeps parsing until IsComplete reports the
                // reply is complete, so partial data is never returned.
                do {
                    cancellation.ThrowIfCancellationRequested();
                    var read=await reader.ReadAsync(cancellation).ConfigureAwait(false);
                    PipeReaderExtensions.CheckIfReaderIsStillValid(read);
                    var buffer=read.Buffer;
                    reply.AddData(ref buffer);
                    // A whole reply under another code than the request's, and not an error, answers
                    // an earlier request whose wait timed out: it is dropped and the rest is parsed.
                    while(reply.IsComplete()&&reply.GetReferenceCode()!=code&&reply.GetReferenceCode()!=ProjectorFrameCode.Error) {
                        // Resets to an empty frame so parsing starts afresh on the bytes left in
                        // the buffer.
                        reply=default;
                        reply.AddData(ref buffer);
                    }
                    // Marks bytes up to where parsing stopped as consumed and the whole buffer as
                    // examined, so the next ReadAsync waits for new data instead of returning the
                    // same bytes again.
                    reader.AdvanceTo(buffer.Start,buffer.End);
                } while(!reply.IsComplete());
                return reply;
            }
            return core(token);
        }
        /// <summary>
        /// Sends a channel query with no value and passes the string reply to _SetMacro. Request
        /// and reply are disposed in finally blocks even when a step throws.
        /// </summary>
        Task QueryChannelAsync() {
            async Task core() {
                var request=new BracketFrame<NoValue>(ProjectorFrameCode.Channel, null);
                request.SetQuery(true);
                try {
                    request.WriteTo(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    // No cancellation token is given, so this waits until a matching reply
                    // arrives.
                    var reply=await this.ReadReplyAsync<string>(request.GetReferenceCode(),default(CancellationToken)).ConfigureAwait(false);
                    try {
                        _SetMacro(reply.GetValue());
                    }
                    finally {
                        reply.Dispose();
                    }
                }
                finally {
                    request.Dispose();
                }
            }
            return core();
        }
        Task QueryPowerAsync() {
            async Task core() {
                var request=new BracketFrame<NoValue>(ProjectorFrameCode.Power, null);
                request.SetQuery(true);
                try {
                    request.WriteTo(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    var reply=await this.ReadReplyAsync<PowerState>(request.GetReferenceCode(),default(CancellationToken)).ConfigureAwait(false);
                    try {
                        // The lamp counts as on only for PowerState.On; any other reply value sets
                        // it off.
                        _SetLamp(reply.GetValue()==PowerState.On);
                    }
                    finally {
                        reply.Dispose();
                    }
                }
                finally {
                    request.Dispose();
                }
            }
            return core();
        }
        Task QueryShutterAsync() {
            async Task core() {
                var request=new BracketFrame<NoValue>(ProjectorFrameCode.Shutter, null);
                request.SetQuery(true);
                try {
                    request.WriteTo(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    var reply=await ReadReplyAsync<bool>(request.GetReferenceCode(),default(CancellationToken)).ConfigureAwait(false);
                    try {
                        // The douser state is the inverse of the reply, so a true shutter reply
                        // sets the douser to false.
                        _SetDouser(!reply.GetValue());
                    }
                    finally {
                        reply.Dispose();
                    }
                }
                finally {
                    request.Dispose();
                }
            }
            return core();
        }
        /// <summary>
        /// Writes and flushes a frame that carries a value but reads no reply; _SendCommand reads
        /// the reply afterwards.
        /// </summary>
        Task SendAsync<T0>(ProjectorFrameCode kind,T0 value) {
            async Task core() {
                var request=new BracketFrame<T0>(kind, null);
                request.SetHasValue(true);
                request.SetValue(value);
                try {
                    request.WriteTo(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                }
                finally {
                    request.Dispose();
                }
            }
            return core();
        }
        #region Send / Receive
        protected override void _Dispose(bool disposing) {
            base._Dispose(disposing);
            if(disposing) {
                // The stream is released before the client it came from.
                stream.DisposeAndForget();
                client.DisposeAndForget();
            }
        }
        protected override Task _RefreshState() {
            async Task core() {
                // Bytes already waiting before the first query would be taken as its reply, so
                // they are discarded, and execution halts here when a debugger is attached.
                if(reader.TryRead(out var unread)) {
                    System.Diagnostics.Debugger.Break();
                    reader.AdvanceTo(unread.Buffer.End);
                }
                await QueryPowerAsync().ConfigureAwait(false);
                await QueryShutterAsync().ConfigureAwait(false);
                await QueryChannelAsync().ConfigureAwait(false);
            }
            return core();
        }
        protected override Task _SendCommand(DeviceCommand message) {
            async Task core() {
                // If no command name matches, kind stays Unknown and nothing is sent, but a reply
                // is still awaited for up to one second.
                var kind=ProjectorFrameCode.Unknown;
                if(StringComparer.OrdinalIgnoreCase.Equals(message.GetCommand(),d.je(-139262768))) {
                    // open is true only on a case-insensitive match with one value; any other
                    // value sends false, which closes the shutter.
                    var open=StringComparer.OrdinalIgnoreCase.Equals(message.GetValue(),d.je(-139261540));
                    kind=ProjectorFrameCode.Shutter;
                    await SendAsync<bool>(kind,open).ConfigureAwait(false);
                }
                else if(StringComparer.OrdinalIgnoreCase.Equals(message.GetCommand(),d.je(-139261175))) {
                    kind=ProjectorFrameCode.Channel;
                    await SendAsync<string>(kind,message.GetValue()).ConfigureAwait(false);
                }
                else if(StringComparer.OrdinalIgnoreCase.Equals(message.GetCommand(),d.je(-139262771))) {
                    // Unlike the command names, this value is compared with ==, which is
                    // case-sensitive, and any mismatch sends PowerState.Off.
                    var power=message.GetValue()==d.je(-139261532)?PowerState.On:PowerState.Off;
                    kind=ProjectorFrameCode.Power;
                    await SendAsync<PowerState>(kind,power).ConfigureAwait(false);
                }
                try {
                    // When the second passes, the OperationCanceledException is swallowed and no
                    // error is reported.
                    using var timeout=new CancellationTokenSource(TimeSpan.FromMilliseconds(1000));
                    var reply=await this.ReadReplyAsync<bool>(kind,timeout.Token).ConfigureAwait(false);
                    try {
                        //Null indicates success.
                        if(!string.IsNullOrEmpty(reply.GetError())) _Device.Error(d.je(-139262902)+message.GetCommand()+d.je(-139262864)+message.GetValue()+d.je(-139262853)+reply.GetError());
                    }
                    finally {
                        reply.Dispose();
                    }
                }
                catch(OperationCanceledException) {
                }
            }
            return core();
        }
        #endregion
    }
}
