/*
 * Each test starts a fresh ProcessorStandIn on a free TCP port and builds a DolbyCP950
 * AudioProcessor pointed at it; the instance is disposed after every test. NewProcessor subscribes
 * to the driver's error and status events, so every error lands in the shared errors queue and
 * each status event replaces the status array. Status() turns that array into space-separated
 * "Param=Value" pairs, so a test can compare the whole report as one string. WaitFor polls that
 * string, or the ProcessorStandIn's own fields, for up to 5 s, running an optional retry action
 * between tries.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using AlriRia;
using AudioProcessorStandIn;
using Xunit;

namespace DeviceManager.Tests
{
    public sealed class AudioProcessorTests : IDisposable
    {
        readonly ProcessorStandIn standIn = new ProcessorStandIn(StartedProgram.FreeTcpPort());
        readonly AudioProcessor processor;
        readonly ConcurrentQueue<(AudioProcessor.EnumError, string)> errors = new ConcurrentQueue<(AudioProcessor.EnumError, string)>();
        /// <summary>
        /// Empty until the first status event arrives, so Status() gives "" and no WaitFor on a
        /// status string can pass early.
        /// </summary>
        AudioProcessor.S_Status[] status = new AudioProcessor.S_Status[0];

        public AudioProcessorTests()
        {
            standIn.Start();
            processor = NewProcessor(AudioProcessor.ProcessorType.DolbyCP950, standIn.Port);
        }

        public void Dispose() => standIn.Dispose();

        AudioProcessor NewProcessor(AudioProcessor.ProcessorType type, int port)
        {
            var audio = new AudioProcessor();
            audio._evError += (key, error, text) => errors.Enqueue((error, text));
            // Every status event must carry the key "7" set just below; any other key fails the
            // assert inside the handler.
            audio._evStatus += (key, s, force) => { Assert.Equal("7", key); status = s; };
            audio._Key = "7";
            audio._Type = type;
            // The driver appends ":8988/SystemManagementService_v1.1" to the address; the path and
            // "?" let the test reach the stand-in's free port, the rest becomes the query.
            audio._Port = "127.0.0.1:" + port + ProcessorStandIn.Path + "?";
            // An interval of 0 is why the write test below accepts TimeoutReadStatus errors while
            // its replies are still outstanding.
            audio._TimeoutReadStatus = 0;
            return audio;
        }

        string Status() => string.Join(" ", status.Select(s => s.Param + "=" + s.Value));

        /// <summary>
        /// Wraps Until with a 5000 ms limit and asserts its final check. A retry runs every 50 ms,
        /// for example re-sending a write that arrived before the processor was ready.
        /// </summary>
        static void WaitFor(Func<bool> condition, Action retry = null) => Assert.True(StartedProgram.Until(condition, retry, 5000));

        [Fact]
        public void Open_reports_gain_mute_and_current_macro()
        {
            Assert.True(processor._Open());
            Assert.True(processor._IsOpen());
            processor._TimerExecute();
            // The expected text follows the array's order (CurrentMacro, Gain, Mute), and the
            // values are the processor's starting state.
            WaitFor(() => Status() == "CurrentMacro=Film Gain=50 Mute=Unmute");
            Assert.Empty(errors);
        }

        [Fact]
        public void Writes_change_the_processor_and_the_next_status()
        {
            Assert.True(processor._Open());
            // The macros load in the background after the open.
            WaitFor(() => standIn.CurrentMacro == 4, () => processor._Write("MACRO", "Intermission"));
            processor._Write("VOLUME", "42");
            processor._Write("MUTE", "1");
            WaitFor(() => standIn.Gain == 42 && standIn.Muted);
            // _TimerExecute as the retry requests a fresh status on each try until the report
            // shows all three writes.
            WaitFor(() => Status() == "CurrentMacro=Intermission Gain=42 Mute=Mute", processor._TimerExecute);

            // Slot 0 is the device's button 1, which selects macro 3.
            processor._Write("HOTBUTTON", "0");
            WaitFor(() => standIn.CurrentMacro == 3);

            // MacroSets counts macro changes. After "Unknown" and "Film" it must grow by exactly
            // 1, so the unknown name sends nothing.
            var sets = standIn.MacroSets;
            processor._Write("MACRO", "Unknown");
            processor._Write("MACRO", "Film");
            WaitFor(() => standIn.CurrentMacro == 1);
            Assert.Equal(sets + 1, standIn.MacroSets);
            // With an interval of 0 each tick while replies are out counts as a status timeout.
            Assert.DoesNotContain(errors, e => e.Item1 != AudioProcessor.EnumError.TimeoutReadStatus);
        }

        [Fact]
        public void A_type_without_driver_reports_an_open_error()
        {
            // Biamp has no driver, so _Open returns false and exactly one Open error is queued.
            var audio = NewProcessor(AudioProcessor.ProcessorType.Biamp, standIn.Port);
            Assert.False(audio._Open());
            Assert.False(audio._IsOpen());
            Assert.Equal(AudioProcessor.EnumError.Open, Assert.Single(errors).Item1);
        }

        [Fact]
        public void An_unreachable_processor_reports_a_read_error()
        {
            // Nothing listens on a newly freed port, yet _Open still returns true; the failure
            // shows up only as a Read error after the timer tick.
            var audio = NewProcessor(AudioProcessor.ProcessorType.DolbyCP950, StartedProgram.FreeTcpPort());
            Assert.True(audio._Open());
            audio._TimerExecute();
            WaitFor(() => errors.Any(e => e.Item1 == AudioProcessor.EnumError.Read));
        }
    }
}
