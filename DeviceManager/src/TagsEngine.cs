using System.Collections.Generic;

namespace DeviceManager;

/// <summary>
/// Runs the audio part of a tag on the audio processors of the program.
/// </summary>
internal sealed class TagsEngine
{
    private readonly DeviceManagerMain _main;

    public TagsEngine(DeviceManagerMain main)
    {
        _main = main;
    }

    /// <summary>Writes param = value to the device's audio processor, logged under the tag.</summary>
    public void ExecuteAudioTag(modGeneral.S_Device device, string tagDescription, string param, string value, List<string> oLogCmdExecuted, List<DeviceType> oLogCmdType)
    {
        device.oAudioProcessor._Write(param, value);
        oLogCmdExecuted.Add(string.Format("[{0}] {1} : Param={2} Value={3}", tagDescription, device.Description, param, value));
        oLogCmdType.Add(device.Type);
    }

    /// <summary>
    /// Runs on every enabled audio processor within the licence's device count (the caller's
    /// deviceIndex is -1).
    /// </summary>
    public void ExecuteAudioTag(int deviceIndex, string tag, string param, string value, List<string> oLogCmdExecuted, List<DeviceType> oLogCmdType)
    {
        int max = _main._MaxDevices();
        for (int i = 0; i < _main.G_Device.Count && i < max; i++)
        {
            var device = _main.G_Device[i];
            if (device.Enabled && device.Type == DeviceType.AudioProcessor && device.oAudioProcessor != null)
            {
                ExecuteAudioTag(device, tag, param, value, oLogCmdExecuted, oLogCmdType);
            }
        }
    }
}
