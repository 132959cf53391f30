using System;
using System.Net.Sockets;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Extensions;

#nullable enable

namespace WelsaLio.Device
{
    /// <summary>
    /// Device reached over one TCP connection; requests and replies share a single reader and
    /// writer, so only one exchange should be in flight at a time.
    /// </summary>
    sealed class TcpDevice : ah
    {
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly PipeReader reader;
        readonly PipeWriter writer;
        public TcpDevice(TcpClient client,az owner) : base(owner)
        {
            this.client=client;
            this.stream=this.client.GetStream();
            // Both pipes wrap the same stream, so writes and reads travel over the one connection
            // in order.
            this.reader=PipeReader.Create(this.stream);
            this.writer=PipeWriter.Create(this.stream);
            // Built from five separate strings joined with line breaks, so each one lands on its
            // own line.
            op(d.je(-139262963)+Environment.NewLine+d.je(-139262940)+Environment.NewLine+d.je(-139262916)+Environment.NewLine+d.je(-139262527)+Environment.NewLine+d.je(-139262506));
            oq();
        }
        Task<ab<T>> ReadReplyAsync<T>(CancellationToken token) {
            async Task<ab<T>> core(CancellationToken cancellation) {
                var reply=default(ab<T>);
                // A reply may span several reads; the loop keeps parsing until mа reports the
                // reply is complete, so partial data is never returned.
                do {
                    cancellation.ThrowIfCancellationRequested();
                    var read=await reader.ReadAsync(cancellation).ConfigureAwait(false);
                    // Runs before parsing so a completed or cancelled read is caught here instead
                    // of being parsed as data.
                    PipeReaderExtensions.CheckIfReaderIsStillValid(read);
                    var buffer=read.Buffer;
                    reply.lx(ref buffer);
                    // Consumed up to buffer.Start while everything up to End counts as examined,
                    // so the next ReadAsync waits for more bytes instead of returning the same
                    // partial data.
                    reader.AdvanceTo(buffer.Start,buffer.End);
                } while(!reply.ma());
                return reply;
            }
            return core(token);
        }
        Task QueryChannelAsync() {
            async Task core() {
                var request=new ab<bk>(aa.Channel);
                request.mj(true);
                try {
                    request.ly(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    var reply=await this.ReadReplyAsync<string>(default(CancellationToken)).ConfigureAwait(false);
                    try {
                        oo(reply.mm());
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
                var request=new ab<bk>(aa.Power);
                request.mj(true);
                try {
                    request.ly(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    var reply=await this.ReadReplyAsync<an>(default(CancellationToken)).ConfigureAwait(false);
                    try {
                        // Any power value other than On, including Off, is reported as false.
                        ol(reply.mm()==an.On);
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
                var request=new ab<bk>(aa.Shutter);
                request.mj(true);
                try {
                    request.ly(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                    var reply=await ReadReplyAsync<bool>(default(CancellationToken)).ConfigureAwait(false);
                    try {
                        // The reported shutter state is the inverse of the device's boolean reply.
                        om(!reply.mm());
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
        Task SendAsync<T0>(aa kind,T0 value) {
            async Task core() {
                var request=new ab<T0>(kind);
                request.ml(true);
                request.mn(value);
                try {
                    request.ly(writer);
                    await writer.FlushAsync().ConfigureAwait(false);
                }
                finally {
                    request.Dispose();
                }
            }
            return core();
        }
        #region Send / Receive
        protected override void __naec3d5aa1784915efab43c97(bool disposing) {
            base.__naec3d5aa1784915efab43c97(disposing);
            if(disposing) {
                stream.DisposeAndForget();
                client.DisposeAndForget();
            }
        }
        protected override Task __n1d2a44518b8d0752762f22bc() {
            async Task core() {
                // Bytes already waiting before the first query would be taken as its reply, so
                // execution halts here when a debugger is attached.
                if(reader.TryRead(out var unread)) {
                    System.Diagnostics.Debugger.Break();
                }
                // Queries run one after another, because each waits for its own reply on the
                // shared reader.
                await QueryPowerAsync().ConfigureAwait(false);
                await QueryShutterAsync().ConfigureAwait(false);
                await QueryChannelAsync().ConfigureAwait(false);
            }
            return core();
        }
        protected override Task __n1d34362b15289ffac0e4e289(bv message) {
            async Task core() {
                if(StringComparer.OrdinalIgnoreCase.Equals(message.ul(),d.je(-139262768))) {
                    var open=StringComparer.OrdinalIgnoreCase.Equals(message.um(),d.je(-139261540));
                    await SendAsync<bool>(aa.Shutter,open).ConfigureAwait(false);
                }
                else if(StringComparer.OrdinalIgnoreCase.Equals(message.ul(),d.je(-139261175))) {
                    await SendAsync<string>(aa.Channel,message.um()).ConfigureAwait(false);
                }
                else if(StringComparer.OrdinalIgnoreCase.Equals(message.ul(),d.je(-139262771))) {
                    // Only an exact, case-sensitive match gives On; every other value, including
                    // null, sends Off.
                    var power=message.um()==d.je(-139261532)?an.On:an.Off;
                    await SendAsync<an>(aa.Power,power).ConfigureAwait(false);
                }
                // Runs even when the message matched none of the kinds and nothing was sent, so in
                // that case it just waits out the timeout.
                try {
                    // If no complete reply arrives within 1000 ms the token cancels, and the
                    // exception is swallowed below, so the message is dropped without logging.
                    using var timeout=new CancellationTokenSource(TimeSpan.FromMilliseconds(1000));
                    var reply=await this.ReadReplyAsync<bool>(timeout.Token).ConfigureAwait(false);
                    try {
                        //Null indicates success.
                        if(!string.IsNullOrEmpty(reply.mo())) nv.yr(d.je(-139262902)+message.ul()+d.je(-139262864)+message.um()+d.je(-139262853)+reply.mo());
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
