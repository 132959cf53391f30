using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using AlriRia;
using Stubs;
using WelsaLio.Device.Com;
using Xunit;

namespace DeviceManager.Tests
{
    public class ProjectorTests
    {
        /// <summary>
        /// Limit for each TryTake in WaitFor, so a test with no matching report fails after five
        /// seconds instead of hanging.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        static (CProjector, BlockingCollection<string>, BlockingCollection<string>) Open(ProjectorStandIn standIn)
        {
            var projector = new CProjector { _Key = "P1", _Type = CProjector.EnumType.Hitachi, _Port = standIn.Address, _TimeoutReadStatus = 20 };
            var status = new BlockingCollection<string>();
            var log = new BlockingCollection<string>();
            // Only the first three entries are kept, in order; for example power 1, shutter false
            // and channel Flat (2) give P1 LAMP=1 DOUSER=1 MACRO=Flat (2).
            projector._evStatus += (key, s) => status.Add(key + " " + string.Join(" ", s.Take(3).Select(x => x.Param + "=" + x.Value)));
            projector._evLog += (key, text) => log.Add(key + " " + text);
            Assert.True(projector._Open());
            return (projector, status, log);
        }

        static void WaitFor(BlockingCollection<string> items, Func<string, bool> match)
        {
            // Reports that do not match are taken and discarded, so a later WaitFor on the same
            // queue only sees newer ones.
            while (items.TryTake(out var item, Wait))
                if (match(item))
                    return;
            Assert.Fail("not reported");
        }

        [Fact]
        public void Status_reports_power_shutter_and_channel_and_follows_changes()
        {
            using var standIn = new ProjectorStandIn { Power = 1, Shutter = false, Channel = "Flat (2)" };
            var (projector, status, _) = Open(standIn);
            try
            {
                WaitFor(status, s => s == "P1 LAMP=1 DOUSER=1 MACRO=Flat (2)");
                // Shutter true is reported as DOUSER=0, and the quotes in the new channel name
                // must come back unescaped in MACRO.
                standIn.Power = 0;
                standIn.Shutter = true;
                standIn.Channel = "Scope \"B\"";
                WaitFor(status, s => s == "P1 LAMP=0 DOUSER=0 MACRO=Scope \"B\"");
            }
            finally { projector._Close(); }
        }

        [Fact]
        public void Write_sets_the_projector_and_an_error_reply_is_logged()
        {
            using var standIn = new ProjectorStandIn { Power = 0 };
            var (projector, status, log) = Open(standIn);
            try
            {
                WaitFor(status, s => s.StartsWith("P1 LAMP=0"));
                // The parameter names are hidden strings; d.je stands in for them here as in TcpDevice.
                projector._Write(d.je(-139262771), d.je(-139261532));
                WaitFor(status, s => s.StartsWith("P1 LAMP=1"));
                standIn.AnswerSetsWithError(12, "lamp (cold)");
                projector._Write(d.je(-139262771), "off");
                WaitFor(log, s => s.StartsWith("P1 ") && s.EndsWith("lamp (cold)"));
                Assert.Equal(1, standIn.Power);
            }
            finally { projector._Close(); }
        }

        [Fact]
        public void A_set_answered_after_its_wait_leaves_the_next_status_replies_in_place()
        {
            using var standIn = new ProjectorStandIn { Power = 0, Channel = "Flat" };
            var (projector, status, _) = Open(standIn);
            try
            {
                WaitFor(status, s => s == "P1 LAMP=0 DOUSER=1 MACRO=Flat");
                // The set reply comes after the driver's wait; it must not be taken as a status
                // reply or shift the later ones, so the LAMP=1 line must still be whole.
                standIn.SetReplyDelay = 1500;
                projector._Write(d.je(-139262771), d.je(-139261532));
                string reported;
                // If no LAMP=1 report arrives within five seconds, reported holds the last report
                // taken or null, and the assert below fails.
                while (status.TryTake(out reported, Wait) && !reported.StartsWith("P1 LAMP=1")) { }
                Assert.Equal("P1 LAMP=1 DOUSER=1 MACRO=Flat", reported);
            }
            finally { projector._Close(); }
        }

        [Fact]
        public void Open_without_a_port_reports_an_open_error()
        {
            // _Port holds an address with no port, so _Open must return false and raise an Open
            // error.
            var projector = new CProjector { _Key = "P2", _Port = "127.0.0.1" };
            CProjector.EnumError? error = null;
            projector._evError += (key, type, text) => error = type;
            Assert.False(projector._Open());
            Assert.Equal(CProjector.EnumError.Open, error);
        }

        // Feeds the frame in two reads split at `split`; the second read holds the unconsumed rest
        // of the first and the new bytes in two segments, as a PipeReader may give them.
        static BracketFrame<T> Parse<T>(string frame, int split)
        {
            var bytes = Encoding.ASCII.GetBytes(frame);
            var parser = default(BracketFrame<T>);
            // split runs from 1 to the length minus one, so the first read is never empty or the
            // whole frame and must leave the parser incomplete.
            var first = new ReadOnlySequence<byte>(bytes, 0, split);
            parser.AddData(ref first);
            Assert.False(parser.IsComplete());
            // first holds what the parser left unconsumed; if it consumed nothing, (SHU 1) split
            // at 3 gives the segments (SH and U 1).
            var second = Join(first.ToArray(), bytes[split..]);
            parser.AddData(ref second);
            Assert.True(parser.IsComplete(), frame + " split at " + split);
            return parser;
        }

        static ReadOnlySequence<byte> Join(byte[] a, byte[] b)
        {
            // An empty first part would make a zero-length segment, so the rest is returned as a
            // single segment.
            if (a.Length == 0)
                return new ReadOnlySequence<byte>(b);
            var start = new Segment(a, 0);
            // The second segment's RunningIndex is the length of the first, its offset in the
            // joined sequence.
            var end = new Segment(b, a.Length);
            start.SetNext(end);
            return new ReadOnlySequence<byte>(start, 0, end, b.Length);
        }

        sealed class Segment : ReadOnlySequenceSegment<byte>
        {
            public Segment(byte[] data, long index) { Memory = data; RunningIndex = index; }
            public void SetNext(Segment next) => Next = next;
        }

        [Fact]
        public void BracketFrame_reads_frames_split_at_every_byte()
        {
            // A backslash escapes a parenthesis, a quote and a backslash, so none of these inside
            // a string may end the frame at any split point.
            const string channel = "(CHA!\"a\\(b\\\"c\\\\\")";
            const string error = "(ERR!12 \"bad \\) x\")";
            for (var i = 1; i < channel.Length; i++)
                Assert.Equal("a(b\"c\\", Parse<string>(channel, i).GetValue());
            for (var i = 1; i < "(PWR+abcd!1)".Length; i++)
                Assert.Equal(PowerState.On, Parse<PowerState>("(PWR+abcd!1)", i).GetValue());
            for (var i = 1; i < "(SHU 1)".Length; i++)
                Assert.True(Parse<bool>("(SHU 1)", i).GetValue());
            for (var i = 1; i < error.Length; i++)
            {
                var reply = Parse<bool>(error, i);
                // The error frame gives code 12 and the unescaped text bad ) x.
                Assert.Equal((12, "bad ) x"), (reply.GetErrorCode(), reply.GetError()));
            }
        }

        [Fact]
        public void BracketFrame_writes_escaped_strings()
        {
            var pipe = new System.IO.Pipelines.Pipe();
            // The written frame must equal the one the parse test reads, so escaping is checked in
            // both directions.
            var request = new BracketFrame<string>(ProjectorFrameCode.Channel, null);
            request.SetHasValue(true);
            request.SetValue("a(b\"c\\");
            request.WriteTo(pipe.Writer);
            pipe.Writer.Complete();
            // Completing the writer first lets one TryRead see all the bytes written.
            pipe.Reader.TryRead(out var read);
            Assert.Equal("(CHA!\"a\\(b\\\"c\\\\\")", Encoding.ASCII.GetString(read.Buffer.ToArray()));
        }
    }
}
