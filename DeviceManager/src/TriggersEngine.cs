using System;
using System.Collections.Generic;
using System.Linq;
using DeviceManagerDB;

namespace DeviceManager.Triggers;

/// <summary>
/// The triggers of the instance (m_device_triggers): when a device's status comes to hold a
/// trigger's event value, or a received UDP text equals it, the trigger's tag is queued as a
/// "/TAGS:" command and runs as any tag command does.
/// </summary>
internal sealed class TriggersEngine
{
    /// <summary>m_device_triggers.event_type</summary>
    public enum EnumEventType
    {
        DeviceStatus = 0,
        UdpReceived = 1
    }

    private sealed class Trigger
    {
        public EnumEventType EventType;
        public string EventValue;
        public long EventDevice;
        public string Tag;
        public bool Matched;
    }

    private readonly DeviceManagerMain _main;
    private readonly List<Trigger> _triggers = new List<Trigger>();

    public TriggersEngine(DeviceManagerMain main, TagsEngine tagsEngine)
    {
        _main = main;
        try
        {
            using DeviceManagerContext ctx = main.GetDatabaseContext();
            long instanceId = Util.GetInstanceId(main.GetInstanceName(), ctx);
            var tags = ctx.DeviceTags.Where(g => g.ID_INSTANCE == instanceId).ToDictionary(g => g.ID, g => g.ID_UNIVERSAL);
            foreach (var t in ctx.Triggers.Where(t => t.ID_INSTANCE == instanceId).ToList())
            {
                if (!string.IsNullOrEmpty(t.EventValue) && tags.TryGetValue(t.TagToExecute, out string tag))
                {
                    _triggers.Add(new Trigger { EventType = (EnumEventType)t.EventType, EventValue = t.EventValue, EventDevice = t.EventDevice, Tag = tag });
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("Triggers not loaded: " + ex.Message);
        }
    }

    /// <summary>A device's status changed: its triggers fire when their value newly appears in it.</summary>
    public void OnStatusChanged(int deviceIndex)
    {
        if (deviceIndex < 0 || deviceIndex >= _main.G_Device.Count)
        {
            return;
        }
        var device = _main.G_Device[deviceIndex];
        foreach (var trigger in _triggers)
        {
            if (trigger.EventType != EnumEventType.DeviceStatus || trigger.EventDevice != device.Id)
            {
                continue;
            }
            bool matched = (device.Status ?? "").Contains(trigger.EventValue, StringComparison.Ordinal);
            if (matched && !trigger.Matched)
            {
                Fire(trigger);
            }
            trigger.Matched = matched;
        }
    }

    /// <summary>A UDP text that no command handled: the triggers whose value it equals fire.</summary>
    public void OnUdpReceived(string text)
    {
        foreach (var trigger in _triggers)
        {
            if (trigger.EventType == EnumEventType.UdpReceived && string.Equals(trigger.EventValue.Trim(), text?.Trim(), StringComparison.Ordinal))
            {
                Fire(trigger);
            }
        }
    }

    private void Fire(Trigger trigger)
    {
        _main.OnCommandReceived(WelsaLio._String.modString._DoubleQuoteEnclose("/TAGS:" + trigger.Tag), "", 0);
    }
}
