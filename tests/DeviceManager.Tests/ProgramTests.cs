using Xunit;

namespace DeviceManager.Tests
{
    // The commands a started program takes, with and without a key, are the jobs' tests
    // (DeviceWriteTests, ProgramStatusTests, ...).
    [Collection("Program alone")]
    public sealed class ProgramTests
    {
        [Fact]
        public void Starts_and_opens_its_enabled_devices()
        {
            using var p = new StartedProgram();
            string log = p.WaitLog("START", "Device loaded : 3", "GPI : Open", "UDP listener : Open", "Listening on Port");
            Assert.Contains("START", log);
            Assert.Contains("Device loaded : 3", log);
            Assert.Contains("GPI : Open", log);
            // The UDP link's connect event finds the device once it is stored (its status OPEN).
            Assert.Contains("UDP listener : Open", log);
        }
    }
}
