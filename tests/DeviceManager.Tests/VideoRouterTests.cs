using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using AlriRia;
using VideoRouterStandIn;
using Xunit;

namespace DeviceManager.Tests
{
    // The router runs on a pty (RouterStandIn): the test process must run under
    // stubs/VideoRouterStandIn/ptyshim.sh, as .ci/run does.
    public sealed class VideoRouterTests : IDisposable
    {
        readonly RouterStandIn device = new RouterStandIn(8, 8);
        readonly VideoRouter router = new VideoRouter();
        readonly ConcurrentQueue<VideoRouter.S_OutputInput[]> statuses = new();
        readonly ConcurrentQueue<VideoRouter.EnumError> errors = new();

        public VideoRouterTests()
        {
            // As the program sets a router up (DeviceManagerMain.DevicesOpenEvents.cs).
            router._evError += (key, type, text) => errors.Enqueue(type);
            router._evStatus += (key, routes) => statuses.Enqueue((VideoRouter.S_OutputInput[])routes.Clone());
            router._Key = "R1";
            router._Type = VideoRouter.EnumType.GBXPOINT_MSX8;
            router._Port = device.PortName;
            router._BaudRate = 9600;
            router._WaitAfterWrite = 0;
            router._TimeoutReadStatus = 600;
        }

        public void Dispose()
        {
            router._Close();
            device.Dispose();
        }

        // Runs the program's timer until the condition holds (6 s at most).
        bool Tick(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 6000)
            {
                router._TimerExecute();
                Thread.Sleep(5);
            }
            return done();
        }

        void Open() => Assert.True(router._Open(), "the pty did not open: run the tests under stubs/VideoRouterStandIn/ptyshim.sh");

        bool Reported(Func<VideoRouter.S_OutputInput[], bool> route) => statuses.Any(route);

        [Fact]
        public void Routes_reach_the_router_as_frames_and_come_back_in_its_status()
        {
            Open();
            Assert.True(Tick(() => Reported(r => r[8].Video == 8 && r[8].Audio == 8)));

            router._WriteVideo(3, 2);
            router._WriteAudio(5, 4);
            router._WriteAudioFollowVideo(7, 6);
            Assert.True(Tick(() => device.Frames.Count(f => f.Length == 5) == 3));
            Assert.Equal(new[] { "AA-55-01-02-01", "AA-55-02-04-03", "AA-55-03-06-05" },
                device.Frames.Where(f => f.Length == 5).Select(f => BitConverter.ToString(f)));

            // A switch made on the router itself shows in the next status, beside the ones sent.
            device.Route(8, 1);
            Assert.True(Tick(() => Reported(r => r[1].Video == 8)));
            var last = statuses.Last();
            Assert.Equal((3, 2), (last[2].Video, last[2].Audio));
            Assert.Equal((4, 5), (last[4].Video, last[4].Audio));
            Assert.Equal((7, 7), (last[6].Video, last[6].Audio));
            // A reply later than the poll interval (a loaded machine) is reported as
            // StatusNotReceived and asked again; nothing else may go wrong.
            Assert.All(errors, e => Assert.Equal(VideoRouter.EnumError.StatusNotReceived, e));
        }

        [Fact]
        public void Preset_and_preview_are_sent_and_the_status_is_asked_again_at_once()
        {
            router._TimeoutReadStatus = 2000;
            Open();
            Assert.True(Tick(() => !statuses.IsEmpty));
            var watch = Stopwatch.StartNew();
            router._Preview(3);
            Assert.True(Tick(() => device.Frames.Length >= 3));
            Assert.InRange(watch.ElapsedMilliseconds, 0, 1000);
            router._PresetSelect(2);
            router._PresetSelect(11); // past the type's 10 presets: dropped
            Assert.True(Tick(() => device.Frames.Length >= 5));
            // The preview goes to output 2 x 8 = 16.
            Assert.Equal(new[] { "AA-55-08", "AA-55-03-02-0F", "AA-55-08", "AA-55-71", "AA-55-08" },
                device.Frames.Select(f => BitConverter.ToString(f)));
        }

        [Fact]
        public void A_status_reply_of_the_wrong_length_is_ignored()
        {
            device.WrongLength = true;
            Open();
            Assert.True(Tick(() => errors.Contains(VideoRouter.EnumError.StatusNotReceived)));
            Assert.Empty(statuses);
        }

        [Fact]
        public void Open_on_a_missing_port_reports_an_open_error()
        {
            router._Port = "/dev/no-such-router";
            Assert.False(router._Open());
            Assert.False(router._IsOpen());
            Assert.Equal(new[] { VideoRouter.EnumError.Open }, errors);
        }
    }
}
