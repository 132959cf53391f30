using System;
using WelsaLio.Key._HwKey;
using Xunit;

namespace DeviceManager.Tests
{
    [Collection("Program alone")]
    public sealed class ProgramTests
    {
        [Fact]
        public void Starts_opens_its_devices_and_without_key_executes_no_command()
        {
            using var p = new StartedProgram();
            string log = p.WaitLog("START", "Device loaded : 3", "GPI : Open", "UDP listener : Open", "Listening on Port");
            Assert.Contains("Device loaded : 3", log);
            Assert.Contains("GPI : Open", log);
            // The UDP link's connect event finds the device once it is stored (its status OPEN).
            Assert.Contains("UDP listener : Open", log);

            string command = "\"/DEVICE:" + p.Ids[1] + "\" /COMMAND:WRITE \"/PARAM:BIT 3 1\"";
            p.Send(command);
            log = p.WaitLog("DEMO MODE. Not executed : " + command);
            Assert.Contains("DEMO MODE. Not executed : " + command, log);
            Assert.DoesNotContain("Output (001", log);
        }

        [Fact]
        public void With_the_key_a_gpi_write_reaches_the_gpi()
        {
            using var p = new StartedProgram();
            p.WaitLog("GPI : Open", "Listening on Port");
            p.SetKey(CCheckKey.EnumMessage.Ok);

            p.Send("\"/DEVICE:" + p.Ids[1] + "\" /COMMAND:WRITE \"/PARAM:BIT 3 1\"");
            string log = p.WaitLog("Output (0010000000000000)");
            Assert.Contains("Output (0010000000000000)", log);
            Assert.DoesNotContain("DEMO MODE", log);
        }
    }
}
