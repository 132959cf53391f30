/*
 * Rebuilds the in-memory device list and runtime settings from the database for the current
 * instance, then sets up file logging and a UDP listener. Configuration_LoadDb closes and clears
 * every entry in G_Device, reads language, broadcast address, UDP port and WebSocket port from
 * InstanceSettings, and fills one S_Device per Device row from its DeviceSettings key/value rows.
 * Each filled device goes through _DeviceAdd, which gives it a try-open stopwatch and appends it
 * to G_Device. Afterwards the log folder under G_Configuration.SharedFolder is configured and,
 * when the port is positive, a CReceive is created, wired to four handlers and connected.
 */
using AlriRia;
using WelsaLio._Misc;
using WelsaLio._Udp;
using DeviceManagerDB;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.WebSockets;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain : IDisposable
    {
        /// <summary>
        /// Runs in a fixed order: shared folder, close and clear devices, database load, log setup,
        /// UDP listener, then a closing log line with the device count. A failure inside the
        /// database block is logged and skipped, so log setup, the listener and the count line
        /// still run with whatever was loaded up to that point.
        /// </summary>
        private void Configuration_LoadDb()
        {
            // Runs before anything else; the log path built after the database block reads
            // G_Configuration.SharedFolder.
            LoadSharedFolder();
            try
            {
                // Upper bound is Count - 1, so an empty list gives -1 and the loop body never
                // runs.
                int num = G_Device.Count - 1;
                for (int i = 0; i <= num; i++)
                {
                    // Devices are closed by index while they are still in G_Device, before the
                    // list is emptied below.
                    _DeviceClose(i);
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is logged here, unlike the full exception text logged for the
                // database block.
                _WriteLog("Error while execution closing device loop: " + ex.Message);
            }
            // Sits outside the try, so the list is emptied even when closing threw.
            G_Device.Clear();
            try
            {
                // The context is disposed at the end of this block, so every query below must
                // finish inside it; the device list is materialized with ToList for that reason.
                using (DeviceManagerContext deviceManagerContext = this.GetDatabaseContext())
                {
                    long instanceId = Util.GetInstanceId(this.GetInstanceName(), deviceManagerContext);
                    // This is an IQueryable, so nothing runs yet; each key filter below composes
                    // onto it, and FirstOrDefault executes one query per key, yielding null when
                    // no row matches.
                    IQueryable<InstanceSetting> source = from x in deviceManagerContext.InstanceSettings
                                                         where x.ID_INSTANCE == instanceId
                                                         select x;
                    var selectedLanguage = from x in source
                                           where x.KEY1 == "SelectedLanguage"
                                           select x;
                    string languageValue = (from x in selectedLanguage
                                   select x.VALUESTRING).FirstOrDefault();
                    // A missing, empty or whitespace-only value falls back to "English".
                    this.G_Configuration.LanguageSelected = ((!string.IsNullOrWhiteSpace(languageValue)) ? languageValue : "English");
                    var broadcastAddress = from x in source
                                           where x.KEY1 == "BroadcastAddress"
                                           select x;
                    string broadcastValue = (from x in broadcastAddress
                                    select x.VALUESTRING).FirstOrDefault();
                    // When no broadcast setting is stored, the literal pattern "x.x.x.255" is
                    // passed to _Ip_AddressFromBroadcast in place of a real address.
                    broadcastValue = ((!string.IsNullOrWhiteSpace(broadcastValue)) ? broadcastValue : "x.x.x.255");
                    this.G_Configuration.BroadcastAddress = modMiscellaneous._Ip_AddressFromBroadcast(broadcastValue, "");
                    var port = from x in source
                               where x.KEY1 == "Port"
                               select x;
                    string portValue = (from x in port
                                    select x.VALUESTRING).FirstOrDefault();
                    // Missing or blank gives 29002; non-numeric text makes Convert.ToInt32 throw,
                    // which jumps to the outer catch and skips the WebSocket port and every
                    // device.
                    this.G_Configuration.Port = ((!string.IsNullOrWhiteSpace(portValue)) ? Convert.ToInt32(portValue) : 29002);
                    var wsPort = from x in source
                                 where x.KEY1 == "WSPort"
                                 select x;
                    string wsPortValue = (from x in wsPort
                                          select x.VALUESTRING).FirstOrDefault();
                    // Same rule as the UDP port: blank gives 8080, non-numeric text aborts the
                    // rest of the load.
                    G_Configuration.WSPort = ((!string.IsNullOrWhiteSpace(wsPortValue)) ? Convert.ToInt32(wsPortValue) : 8080);
                    // ToList runs the device query once; each loop pass then issues its own
                    // DeviceSettings query by device ID.
                    List<DeviceManagerDB.Device> devices = (from x in deviceManagerContext.Devices
                                                         where x.ID_INSTANCE == instanceId
                                                         select x).ToList<DeviceManagerDB.Device>();

                    foreach(DeviceManagerDB.Device device in devices)
                    {
                        long deviceId = device.ID;
                        // S_Device is a value type, so default gives zero, false and null for
                        // every field; any type-specific block not filled below keeps those
                        // values.
                        modGeneral.S_Device oDev = default(modGeneral.S_Device);
                        oDev.atemErrorTimer = new Stopwatch();
                        oDev.atemErrorTimer.Reset();
                        List<DeviceSetting> settings = (from x in deviceManagerContext.DeviceSettings
                                                     where x.ID_DEVICE == deviceId
                                                     select x).ToList<DeviceSetting>();
                        oDev.Id = device.ID;
                        // Enabled only when the stored text is exactly "1"; "true", "01" or any
                        // other text leave the device disabled.
                        oDev.Enabled = (Util.GetDeviceSettingsKeyValue<string>("Enabled", settings) == "1");
                        oDev.Description = Util.GetDeviceSettingsKeyValue<string>("Description", settings);
                        oDev.Port = Util.GetDeviceSettingsKeyValue<string>("SerialPort", settings);
                        oDev.Key = Util.GetDeviceSettingsKeyValue<string>("Key", settings);
                        // Key ends up as the decimal text of the database ID, for example ID 42
                        // gives "42", whatever the Key setting held.
                        oDev.Key = Convert.ToString(device.ID);
                        // The type is stored as integer text; Convert.ToInt32 turns a null string
                        // into 0, while non-numeric text throws and ends the whole device loop
                        // through the outer catch.
                        oDev.Type = (DeviceType)Convert.ToInt32(Util.GetDeviceSettingsKeyValue<string>("Type", settings));
                        DeviceType type = oDev.Type;
                        // A type with no case here is still added, with only the common fields
                        // set.
                        switch (type)
                        {
                            case DeviceType.AudioProcessor:
                                {
                                    // GetValueOrDefault turns a missing setting into 0, so a
                                    // missing type or baud rate becomes enum value 0 or a rate of
                                    // 0.
                                    oDev.AudioProcessor.Type = (AlriRia.AudioProcessor.ProcessorType)(int)Util.GetDeviceSettingsKeyValue<long?>("AudioProcessor_Type", settings).GetValueOrDefault();
                                    oDev.AudioProcessor.BaudRate = (int)Util.GetDeviceSettingsKeyValue<long?>("AudioProcessor_BaudRate", settings).GetValueOrDefault();
                                    oDev.AudioProcessor.Description = Util.GetDeviceSettingsKeyValue<string>("AudioProcessor_Description", settings);
                                    long num = Util.GetDeviceSettingsKeyValue<long?>("AudioProcessor_WaitAfterWrite", settings).GetValueOrDefault();
                                    // Zero counts as unset here: both a missing value and a stored
                                    // 0 give 30, so a wait of 0 cannot be configured for audio
                                    // processors.
                                    oDev.AudioProcessor.WaitAfterWrite = ((num != 0L) ? ((int)num) : 30);
                                    long timeoutReadStatus = Util.GetDeviceSettingsKeyValue<long?>("AudioProcessor_TimeoutReadStatus", settings).GetValueOrDefault();
                                    // Same zero-means-unset rule, with a fallback of 4000.
                                    oDev.AudioProcessor_TimeoutReadStatus = ((timeoutReadStatus != 0L) ? ((int)timeoutReadStatus) : 4000);
                                    break;
                                }
                            case DeviceType.Projector:
                                {
                                    oDev.Projector.Type = (CProjector.EnumType)(int)Util.GetDeviceSettingsKeyValue<long?>("Projector_Type", settings).GetValueOrDefault();
                                    oDev.Projector.BaudRate = (int)Util.GetDeviceSettingsKeyValue<long?>("Projector_BaudRate", settings).GetValueOrDefault();
                                    oDev.Projector.Description = Util.GetDeviceSettingsKeyValue<string>("Projector_Description", settings);
                                    long? num3 = Util.GetDeviceSettingsKeyValue<long?>("Projector_WaitAfterWrite", settings);
                                    // Unlike the audio processor, HasValue is tested, so a stored
                                    // 0 is kept and only a missing row gives 30.
                                    oDev.Projector.WaitAfterWrite = (num3.HasValue ? num3.GetValueOrDefault() : 30L);
                                    long? num5 = Util.GetDeviceSettingsKeyValue<long?>("Projector_TimeoutReadStatus", settings);
                                    long num6;
                                    // A missing read-status timeout falls back to 30 here, while
                                    // the video router below falls back to 4000.
                                    if (!num5.HasValue)
                                    {
                                        num6 = 30L;
                                    }
                                    else
                                    {
                                        num6 = num5.GetValueOrDefault();
                                    }
                                    oDev.Projector_TimeoutReadStatus = num6;
                                    break;
                                }
                            case DeviceType.Gpi:
                                {
                                    oDev.Gpi.Type = (CGpi.EnumType)(int)Util.GetDeviceSettingsKeyValue<long?>("Gpi_Type", settings).GetValueOrDefault();
                                    oDev.Gpi.Device = Util.GetDeviceSettingsKeyValue<string>("Gpi_Device", settings);
                                    oDev.Gpi.Description = Util.GetDeviceSettingsKeyValue<string>("Gpi_Description", settings);
                                    oDev.Gpi.MaxInput = (int)Util.GetDeviceSettingsKeyValue<long?>("Gpi_MaxInput", settings).GetValueOrDefault();
                                    oDev.Gpi.MaxOutput = (int)Util.GetDeviceSettingsKeyValue<long?>("Gpi_MaxOutput", settings).GetValueOrDefault();
                                    oDev.Gpi.BaudRate = (int)Util.GetDeviceSettingsKeyValue<long?>("Gpi_BaudRate", settings).GetValueOrDefault();
                                    long? num4 = Util.GetDeviceSettingsKeyValue<long?>("Gpi_WaitAfterWrite", settings);
                                    // Missing gives 20; a stored 0 is kept.
                                    oDev.Gpi.WaitAfterWrite = (int)((num4 != null) ? ((long)num4) : 20L);
                                    num4 = Util.GetDeviceSettingsKeyValue<long?>("Gpi_TimeoutReadStatus", settings);
                                    // Missing gives 50; a stored 0 is kept.
                                    oDev.Gpi_TimeoutReadStatus = (int)((num4 != null) ? ((long)num4) : 50L);
                                    // The array has MaxInput slots and the loop runs 1..MaxInput
                                    // writing slot j - 1; with MaxInput 3 the keys
                                    // Gpi_LabelInput1_1 through Gpi_LabelInput3_2 fill slots 0 to
                                    // 2. MaxInput 0 gives an empty array and no lookups, and a
                                    // negative value makes the allocation throw into the outer
                                    // catch.
                                    oDev.Gpi_LabelInput = new modGeneral.S_Label[oDev.Gpi.MaxInput];
                                    int num7 = 1;
                                    int maxInput = oDev.Gpi.MaxInput;
                                    for (int j = num7; j <= maxInput; j++)
                                    {
                                        oDev.Gpi_LabelInput[j - 1].Text2 = Util.GetDeviceSettingsKeyValue<string>("Gpi_LabelInput" + j.ToString() + "_2", settings);
                                        oDev.Gpi_LabelInput[j - 1].Text1 = Util.GetDeviceSettingsKeyValue<string>("Gpi_LabelInput" + j.ToString() + "_1", settings);
                                    }
                                    // Outputs follow the same one-based key, zero-based slot rule,
                                    // sized by MaxOutput.
                                    oDev.Gpi_LabelOutput = new modGeneral.S_Label[oDev.Gpi.MaxOutput];
                                    int num8 = 1;
                                    int maxOutput = oDev.Gpi.MaxOutput;
                                    for (int j = num8; j <= maxOutput; j++)
                                    {
                                        oDev.Gpi_LabelOutput[j - 1].Text1 = Util.GetDeviceSettingsKeyValue<string>("Gpi_LabelOutput" + j.ToString() + "_1", settings);
                                        oDev.Gpi_LabelOutput[j - 1].Text2 = Util.GetDeviceSettingsKeyValue<string>("Gpi_LabelOutput" + j.ToString() + "_2", settings);
                                    }
                                    break;
                                }
                            case DeviceType.VideoRouter:
                                {
                                    oDev.VideoRouter.Type = (VideoRouter.EnumType)(int)Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_Type", settings).GetValueOrDefault();
                                    oDev.VideoRouter.BaudRate = (int)Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_BaudRate", settings).GetValueOrDefault();
                                    oDev.VideoRouter.Description = Util.GetDeviceSettingsKeyValue<string>("VideoRouter_Description", settings);
                                    oDev.VideoRouter.MaxInput = (int)Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_MaxInput", settings).GetValueOrDefault();
                                    oDev.VideoRouter.MaxOutput = (int)Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_MaxOutput", settings).GetValueOrDefault();
                                    oDev.VideoRouter.MaxPreset = (int)Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_MaxPreset", settings).GetValueOrDefault();
                                    // Only a stored 1 sets the flag; 0, 2 or a missing row leave
                                    // it false.
                                    oDev.VideoRouter.HasPreview = (Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_HasPreview", settings).GetValueOrDefault() == 1L);
                                    oDev.VideoRouter.ExistOnlyAudioFollowVideo = (Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_ExistOnlyAudioFollowVideo", settings).GetValueOrDefault() == 1L);
                                    long? num3 = Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_WaitAfterWrite", settings);
                                    // Missing gives 20; a stored 0 is kept because HasValue is
                                    // tested.
                                    oDev.VideoRouter.WaitAfterWrite = (num3.HasValue ? num3.GetValueOrDefault() : 20L);
                                    long? num9 = Util.GetDeviceSettingsKeyValue<long?>("VideoRouter_TimeoutReadStatus", settings);
                                    long num10;
                                    if (!num9.HasValue)
                                    {
                                        // Fallback of 4000 applies only when the row is missing.
                                        num10 = 4000L;
                                    }
                                    else
                                    {
                                        num10 = num9.GetValueOrDefault();
                                    }
                                    oDev.VideoRouter_TimeoutReadStatus = num10;
                                    // Label arrays use the same one-based key, zero-based slot
                                    // mapping as the Gpi labels, for example
                                    // VideoRouter_LabelInput1_1 into slot 0.
                                    oDev.VideoRouter_LabelInput = new modGeneral.S_Label[oDev.VideoRouter.MaxInput];
                                    int num11 = 1;
                                    int maxInput = oDev.VideoRouter.MaxInput;
                                    for (int j = num11; j <= maxInput; j++)
                                    {
                                        oDev.VideoRouter_LabelInput[j - 1].Text1 = Util.GetDeviceSettingsKeyValue<string>("VideoRouter_LabelInput" + j.ToString() + "_1", settings);
                                        oDev.VideoRouter_LabelInput[j - 1].Text2 = Util.GetDeviceSettingsKeyValue<string>("VideoRouter_LabelInput" + j.ToString() + "_2", settings);
                                    }
                                    oDev.VideoRouter_LabelOutput = new modGeneral.S_Label[oDev.VideoRouter.MaxOutput];
                                    int num12 = 1;
                                    int maxOutput = oDev.VideoRouter.MaxOutput;
                                    for (int j = num12; j <= maxOutput; j++)
                                    {
                                        oDev.VideoRouter_LabelOutput[j - 1].Text1 = Util.GetDeviceSettingsKeyValue<string>("VideoRouter_LabelOutput" + j.ToString() + "_1", settings);
                                        oDev.VideoRouter_LabelOutput[j - 1].Text2 = Util.GetDeviceSettingsKeyValue<string>("VideoRouter_LabelOutput" + j.ToString() + "_2", settings);
                                    }
                                    break;
                                }
                            case DeviceType.Serial:
                                // No fallbacks in this case: any missing setting becomes 0, so a
                                // missing baud rate is 0 and missing parity and stop bits cast to
                                // Parity.None and StopBits.None.
                                oDev.SerialPort.BaudRate = Util.GetDeviceSettingsKeyValue<long?>("SerialPort_BaudRate", settings).GetValueOrDefault();
                                oDev.SerialPort.DataBits = (int)Util.GetDeviceSettingsKeyValue<long?>("SerialPort_DataBits", settings).GetValueOrDefault();
                                // The stored integer maps to the System.IO.Ports enum, for example
                                // 2 gives Parity.Even.
                                oDev.SerialPort.Parity = (Parity)((int)Util.GetDeviceSettingsKeyValue<long?>("SerialPort_Parity", settings).GetValueOrDefault());
                                oDev.SerialPort.StopBits = (StopBits)((int)Util.GetDeviceSettingsKeyValue<long?>("SerialPort_StopBits", settings).GetValueOrDefault());
                                // As with the other flags, only a stored 1 enables DTR or RTS.
                                oDev.SerialPort.DtrEnable = (Util.GetDeviceSettingsKeyValue<long?>("SerialPort_DtrEnable", settings).GetValueOrDefault() == 1L);
                                oDev.SerialPort.RtsEnable = (Util.GetDeviceSettingsKeyValue<long?>("SerialPort_RtsEnable", settings).GetValueOrDefault() == 1L);
                                break;
                            case DeviceType.Tcp_Ip:
                                {
                                    oDev.TcpIp.Address = Util.GetDeviceSettingsKeyValue<string>("TcpIp_Address", settings);
                                    long? num3 = Util.GetDeviceSettingsKeyValue<long?>("TcpIp_Port", settings);
                                    // Missing gives 10000; a stored 0 is kept.
                                    oDev.TcpIp.Port = (int)((num3 != null) ? ((long)num3) : 10000L);
                                    break;
                                }
                            case DeviceType.Udp:
                                {
                                    oDev.Udp.Address = Util.GetDeviceSettingsKeyValue<string>("Udp_Address", settings);
                                    long? num3 = Util.GetDeviceSettingsKeyValue<long?>("Udp_Port", settings);
                                    // Same port rule as TCP: missing gives 10000.
                                    oDev.Udp.Port = (int)((num3 != null) ? ((long)num3) : 10000L);
                                    break;
                                }
                            case DeviceType.Application:
                                // The executable path comes from the key "Application", without a
                                // type prefix.
                                oDev.Application.Exe = Util.GetDeviceSettingsKeyValue<string>("Application", settings);
                                oDev.Application.Arguments = Util.GetDeviceSettingsKeyValue<string>("Application_Arguments", settings);
                                break;
                        }
                        // Passed by ref so _DeviceAdd also sets swTryOpen on this local before the
                        // copy is stored.
                        this._DeviceAdd(ref oDev);
                    }
                }
            }
            catch (Exception exception)
            {
                // The full exception text is logged; devices added before the failure stay in
                // G_Device and the remaining rows are skipped.
                _WriteLog("Error while reloading config: " + exception.ToString());
            }

            // Gives SharedFolder/Log/Application/DeviceManager, passed through
            // AddDirectorySeparator; this is outside any try, so a failure here reaches the
            // caller.
            string logFolder = WelsaLio.FileSystem.Folders.AddDirectorySeparator(Path.Combine(new string[]
            {
                this.G_Configuration.SharedFolder,
                "Log",
                "Application",
                "DeviceManager"
            }));
            this.oLogToFile._Path = logFolder;
            // A suffix such as "B" becomes "-B"; an empty suffix leaves the file suffix as it was.
            if (!string.IsNullOrEmpty(this.G_Configuration.Suffix))
            {
                oLogToFile._FileSuffix = "-" + G_Configuration.Suffix;
            }
            oLogToFile._MaxDay = 32;
            // The same suffix, without the dash, is also given to the logger as _MachineName.
            if (!string.IsNullOrEmpty(this.G_Configuration.Suffix))
            {
                this.oLogToFile._MachineName = this.G_Configuration.Suffix;
            }
            // The START marker is written only after path, suffix and machine name are assigned.
            oLogToFile._Write("================== START ==================", "", WelsaLio._Log.EnumElementType.INFO);
            try
            {
                // Set even when the port check below skips the listener.
                stPrivate.ListeningAddress = G_Configuration.BroadcastAddress;
                // With the 29002 fallback, only a stored 0 or a negative port turns off the UDP
                // listener.
                if (G_Configuration.Port > 0)
                {
                    // A new CReceive is assigned to the field on every reload.
                    oUdpReceive = new CReceive();
                    // All four handlers are attached before _Connect, so events raised once it
                    // runs reach them.
                    oUdpReceive._evConnect += oUdpReceive__evConnect;
                    oUdpReceive._evDisconnect += oUdpReceive__evDisconnect;
                    oUdpReceive._evError += oUdpReceive__evError;
                    oUdpReceive._evReceive += oUdpReceive__evReceive;
                    oUdpReceive._Connect(stPrivate.ListeningAddress, G_Configuration.Port, true);
                }
            }
            catch (System.Exception)
            {
            }
            // The count covers only devices added before any failure in the database block.
            oLogToFile._Write(modGeneral.GetMSG("Device loaded") + " : " + Conversions.ToString(G_Device.Count), "", WelsaLio._Log.EnumElementType.INFO);
        }

        /// <summary>
        /// S_Device is a value type, so G_Device stores a copy; later changes to the caller's
        /// struct do not reach the list. Stopwatch is a reference type, so the caller's copy and
        /// the listed copy share the same swTryOpen instance.
        /// </summary>
        internal void _DeviceAdd(ref modGeneral.S_Device oDev)
        {
            oDev.swTryOpen = new Stopwatch();
            G_Device.Add(oDev);
        }
    }
}
