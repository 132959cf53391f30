/*
 * Drives JsonReplyReader over byte streams that split one reply or join two. It rebuilds a
 * Utf8JsonReader for each pipe read and moves through stages, the way ValueResult does. Feed and
 * ReadNameAsync pull the "name" string out of one reply and stop when the reader reports it
 * complete. The last test checks that a JsonSessionHandler marks its ServerContext disconnected
 * when the other end closes.
 */
using System;
using System.IO;
using System.IO.Pipelines;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using WelsaLio.Device.Com;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>
    /// The JSON session's rules that rest on no hidden string: JsonReplyReader, the incremental JSON
    /// reading under ReplyResult and ValueResult (driven here in stages as ValueResult drives it),
    /// and the end of a session.
    /// </summary>
    public class JsonSessionTests
    {
        /// <summary>
        /// Find looks for the property, Read takes its value and Skip consumes the rest of the
        /// reply. The reader keeps the current stage from one read to the next.
        /// </summary>
        enum Stage { Find, Read, Skip }

        /// <summary>Gives at most one byte per read, as a slow connection may.</summary>
        sealed class OneByteStream : MemoryStream
        {
            public OneByteStream(string text) : base(Encoding.UTF8.GetBytes(text)) { }
            /// <summary>
            /// Caps every read at one byte, so tokens arrive cut at every possible position.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 1));
            public override ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken token = default) =>
                base.ReadAsync(buffer.Slice(0, Math.Min(buffer.Length, 1)), token);
        }

        static void Feed(ref JsonReplyReader<Stage> message, ReadResult read, ref string value)
        {
            // isFinalBlock is false because the buffer may end inside a token. GetReaderState
            // carries the state from the previous read, so parsing resumes where it stopped.
            var reader = new Utf8JsonReader(read.Buffer, false, message.GetReaderState());
            // The three checks run in order on the same read, so a read that holds a whole reply
            // can pass through every stage at once.
            if (message.GetStage() == Stage.Find)
                message.FindProperty(ref reader, "name", read, Stage.Read);
            // ReadToken returns true only when the whole value token is present; only then is
            // reader on the string.
            if (message.GetStage() == Stage.Read && message.ReadToken(ref reader, read, Stage.Skip))
                value = reader.GetString();
            if (message.GetStage() == Stage.Skip)
                message.SkipToken(ref reader, read);
        }

        static Task<string> ReadNameAsync(PipeReader pipe) => Task.Run(async () =>
        {
            var message = new JsonReplyReader<Stage>(pipe, Stream.Null);
            string value = null;
            do
                Feed(ref message, await pipe.ReadAsync(), ref value);
            while (!message.IsComplete());
            return value;
        }).WaitAsync(TimeSpan.FromSeconds(5));

        [Fact]
        public async Task A_reply_split_across_reads_is_read_whole()
        {
            // "name" sits between other properties, and the number 12 follows it, so Skip must get
            // past a value split across one-byte reads.
            var pipe = PipeReader.Create(new OneByteStream("{\"id\":\"x\",\"name\":\"Scope\",\"code\":12}"));
            Assert.Equal("Scope", await ReadNameAsync(pipe));
        }

        [Fact]
        public async Task Replies_that_arrive_in_one_read_are_read_one_after_the_other()
        {
            var pipe = new Pipe();
            // Both replies arrive in one write, in a different property order. The second reader
            // must start right where the first reply ended.
            await pipe.Writer.WriteAsync(Encoding.UTF8.GetBytes("{\"name\":\"a\",\"code\":1}{\"code\":2,\"name\":\"b\"}"));
            Assert.Equal("a", await ReadNameAsync(pipe.Reader));
            Assert.Equal("b", await ReadNameAsync(pipe.Reader));
        }

        [Fact]
        public async Task A_session_ends_when_the_device_closes_the_connection()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using var client = new TcpClient();
            var accept = listener.AcceptTcpClientAsync();
            await client.ConnectAsync(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            using (var device = await accept)
            {
                // Stopping the listener after the accept leaves only this one connection open.
                listener.Stop();
                var context = new ServerContext();
                using var session = new JsonSessionHandler(client, context);
                Assert.True(context.IsConnected);
                // Waits until the session has sent something, or the connection has ended, before
                // the device side closes.
                await device.GetStream().ReadAsync(new byte[256]);
                device.Close();
                // Polls up to 100 times at 50 ms, about five seconds, for IsConnected to become
                // false.
                for (var i = 0; i < 100 && context.IsConnected; i++)
                    await Task.Delay(50);
                Assert.False(context.IsConnected);
            }
        }
    }
}
