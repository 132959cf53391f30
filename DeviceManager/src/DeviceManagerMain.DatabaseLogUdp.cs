/*
 * Persists the device manager's configuration to the database, reloads its maintenance schedule,
 * formats log lines, and handles events from the UDP listener and sender. SaveConfiguration writes
 * instance-level settings first. Then, while holding a lock on G_Device and inside a transaction,
 * it deletes this instance's device setting rows and rebuilds them from the in-memory G_Device
 * list, writing newly assigned database IDs back into that list. Incoming UDP packets go from
 * oUdpReceive__evReceive to OnCommandReceived, which checks /MACHINETO targets against this
 * machine and queues accepted packets in _commandsQueue. Listener events go through _AddLog, and
 * repeated identical receive errors are held back for a minute using the stopwatch and last error
 * text in stPrivate.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Concurrent;
using DeviceManagerDB;
using WelsaLio._Udp;
using Microsoft.EntityFrameworkCore;
using WelsaLio._String;
using AlriRia;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain : IDisposable
    {
        #region DataBase functions
        /// <summary>
        /// Saves the shared folder, then instance-level settings, then per-device settings. The
        /// instance-level rows are committed by the SaveChanges before the transaction starts, so a
        /// failure in the device section does not undo them.
        /// </summary>
        void SaveConfiguration()
        {
            SaveSharedFolder();
            long instanceId;
            using (DeviceManagerContext ctx = GetDatabaseContext())
            {
                // Every row written below is scoped to this instance ID, which is looked up from
                // the instance name.
                instanceId = Util.GetInstanceId(GetInstanceName(), ctx);
                SaveGeneralConfiguration(ctx, instanceId);
                SaveMaintenanceConfiguration(ctx, instanceId);
                // Commits the general and maintenance settings on their own, ahead of the device
                // transaction.
                ctx.SaveChanges();
                // The G_Device list object itself is the lock. Any other code that locks the same
                // object is kept out while the list is read and while new IDs are written back
                // into it.
                object locker = G_Device;
                lock (locker)
                {
                    // This using statement covers the try statement that follows, so the
                    // transaction is disposed whether the block commits or throws.
                    using (var transaction = ctx.Database.BeginTransaction())
                    try
                    {
                        //delete old settings
                        var instanceDeviceIds = ctx.Devices.AsQueryable()
                                                    .Where(x => x.ID_INSTANCE == instanceId)
                                                    .Select(x => x.ID)
                                                    .ToHashSet();
                        // Skipping the DELETE when the instance has no devices avoids building an
                        // empty IN () list. For example, IDs {3, 7} and instance 5 give "... WHERE
                        // ID_DEVICE in (3,7) AND ID_INSTANCE = 5".
                        if (instanceDeviceIds.Count > 0)
                        {
                            string query = "DELETE FROM m_device_settings WHERE ID_DEVICE in (" + String.Join(",", instanceDeviceIds) + ")" +
                                                " AND ID_INSTANCE = " + instanceId;
                            oLogToFile._Write("Clearing m_device_settings. Query: " + query);
                            // ExecuteSqlRaw runs at once inside the transaction and bypasses the
                            // change tracker. The old rows are therefore gone before the new rows
                            // are queued and saved at the end.
                            ctx.Database.ExecuteSqlRaw(query);                            
                        }                        

                        //add new settings
                        for (int i = 0; i < G_Device.Count; i++)
                        {
                            // Holds the database ID that device i's setting rows point to, whether
                            // the device row already existed or was just created.
                            long idGlobal = 0;
                            // Looks the device up by its in-memory Id. An Id with no matching row
                            // is treated as a new device and gets a new row.
                            var dspGlobal = ctx.Devices.AsQueryable()
                                .Where(x => x.ID == G_Device[i].Id)
                                .FirstOrDefault();
                            if (dspGlobal == null)
                            {
                                var dsp = new Device();
                                dsp.DESCRIPTION = G_Device[i].Description;
                                dsp.ID_INSTANCE = instanceId;
                                ctx.Devices.Add(dsp);
                                // Saving here, inside the transaction, makes the database assign
                                // dsp.ID. That ID is needed as the device ID of the setting rows
                                // added next.
                                ctx.SaveChanges();
                                idGlobal = dsp.ID;
                                // The element is read into a local, given the new ID and stored
                                // back. This keeps G_Device in step with the database, so the next
                                // save finds this row instead of inserting another device.
                                modGeneral.S_Device stDv = G_Device[i];
                                stDv.UpdateId(dsp.ID);
                                G_Device[i] = stDv;
                            }
                            else
                            {
                                idGlobal = dspGlobal.ID;
                            }

                            // Every device gets these five common settings. Booleans are stored as
                            // 1 or 0 and enums as their long value, so any loader must convert
                            // them back the same way.
                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Key", G_Device[i].Key, idGlobal));
                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Description", G_Device[i].Description, idGlobal));
                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Enabled", G_Device[i].Enabled ? 1 : 0, idGlobal));
                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Type", (long)G_Device[i].Type, idGlobal));
                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("SerialPort", G_Device[i].Port, idGlobal));

                            // Type-specific keys carry the type name as a prefix. A type not
                            // listed here gets only the five common settings.
                            switch (G_Device[i].Type)
                            {
                                // Only AudioProcessor and Projector among the shown types store a
                                // WaitAfterWrite value unconditionally.
                                case DeviceType.AudioProcessor:
                                    //AudioProcessor
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("AudioProcessor_Type", (long)G_Device[i].AudioProcessor.Type, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("AudioProcessor_BaudRate", G_Device[i].AudioProcessor.BaudRate, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("AudioProcessor_Description", G_Device[i].AudioProcessor.Description, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("AudioProcessor_WaitAfterWrite", G_Device[i].AudioProcessor.WaitAfterWrite, idGlobal));
                                    // The read-status timeout comes from a field on the device
                                    // itself, not from its AudioProcessor member. The same pattern
                                    // is used for the other device types.
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("AudioProcessor_TimeoutReadStatus", G_Device[i].AudioProcessor_TimeoutReadStatus, idGlobal));
                                    break;
                                case DeviceType.Projector:
                                    //Projector
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Projector_Type", (long)G_Device[i].Projector.Type, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Projector_BaudRate", G_Device[i].Projector.BaudRate, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Projector_Description", G_Device[i].Projector.Description, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Projector_WaitAfterWrite", G_Device[i].Projector.WaitAfterWrite, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Projector_TimeoutReadStatus", G_Device[i].Projector_TimeoutReadStatus, idGlobal));
                                    break;
                                case DeviceType.Gpi:
                                    //Gpi
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_Type", (long)G_Device[i].Gpi.Type, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_Description", G_Device[i].Gpi.Description, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_Device", G_Device[i].Gpi.Device, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_Description", G_Device[i].Gpi.Description, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_MaxInput", G_Device[i].Gpi.MaxInput, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_MaxOutput", G_Device[i].Gpi.MaxOutput, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_MaxOutput", G_Device[i].Gpi.MaxOutput, idGlobal));

                                    // Gpi_BaudRate is stored only for LabJack_U3 devices, and
                                    // Gpi_WaitAfterWrite only when it is above zero. A reader of
                                    // these keys has to supply defaults when they are missing.
                                    if (G_Device[i].Gpi.Type == CGpi.EnumType.LabJack_U3)
                                    {
                                        ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_BaudRate", G_Device[i].Gpi.BaudRate, idGlobal));
                                        if (G_Device[i].Gpi.WaitAfterWrite > 0)
                                        {
                                            ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_WaitAfterWrite", G_Device[i].Gpi.WaitAfterWrite, idGlobal));
                                        }
                                    }
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Gpi_TimeoutReadStatus", G_Device[i].Gpi_TimeoutReadStatus, idGlobal));


                                    {
                                        // Key numbers start at 1 while the label array starts at
                                        // 0. Input 3's second text is read from
                                        // Gpi_LabelInput[2].Text2 and saved as
                                        // "Gpi_LabelInput3_2". Empty or null texts are not stored.
                                        // The label array must hold at least MaxInput entries, or
                                        // the indexer throws and the whole transaction rolls back.
                                        int MaxInput = G_Device[i].Gpi.MaxInput;
                                        for (int i2 = 1; i2 <= MaxInput; i2++)
                                        {
                                            if (!string.IsNullOrEmpty(G_Device[i].Gpi_LabelInput[i2 - 1].Text1))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_LabelInput" + i2.ToString() + "_1", G_Device[i].Gpi_LabelInput[i2 - 1].Text1, idGlobal));
                                            }
                                            if (!string.IsNullOrEmpty(G_Device[i].Gpi_LabelInput[i2 - 1].Text2))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_LabelInput" + i2.ToString() + "_2", G_Device[i].Gpi_LabelInput[i2 - 1].Text2, idGlobal));
                                            }
                                        }
                                    }
                                    {
                                        // Output labels follow the same numbering and skip rules
                                        // as inputs and need at least MaxOutput entries. For
                                        // example, output 1's first text is saved as
                                        // "Gpi_LabelOutput1_1".
                                        int MaxOutput = G_Device[i].Gpi.MaxOutput;
                                        for (int i2 = 1; i2 <= MaxOutput; i2++)
                                        {
                                            if (!string.IsNullOrEmpty(G_Device[i].Gpi_LabelOutput[i2 - 1].Text1))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_LabelOutput" + i2.ToString() + "_1", G_Device[i].Gpi_LabelOutput[i2 - 1].Text1, idGlobal));
                                            }
                                            if (!string.IsNullOrEmpty(G_Device[i].Gpi_LabelOutput[i2 - 1].Text2))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Gpi_LabelOutput" + i2.ToString() + "_2", G_Device[i].Gpi_LabelOutput[i2 - 1].Text2, idGlobal));
                                            }
                                        }
                                    }
                                    break;
                                case DeviceType.VideoRouter:
                                    //VideoRouter
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_Type", (long)G_Device[i].VideoRouter.Type, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_BaudRate", G_Device[i].VideoRouter.BaudRate, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("VideoRouter_Description", G_Device[i].VideoRouter.Description, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_MaxInput", G_Device[i].VideoRouter.MaxInput, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_MaxOutput", G_Device[i].VideoRouter.MaxOutput, idGlobal));
                                    // The key VideoRouter_MaxPreset holds HasPreview as 1 or 0.
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_MaxPreset", G_Device[i].VideoRouter.HasPreview ? 1 : 0, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_ExistOnlyAudioFollowVideo", G_Device[i].VideoRouter.ExistOnlyAudioFollowVideo ? 1 : 0, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_WaitAfterWrite", G_Device[i].VideoRouter.WaitAfterWrite, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("VideoRouter_TimeoutReadStatus", G_Device[i].VideoRouter_TimeoutReadStatus, idGlobal));
                                    {
                                        // Router labels use the same 1-based keys and empty-text
                                        // skipping as the Gpi labels above. For example, input 2's
                                        // first text is saved as "VideoRouter_LabelInput2_1".
                                        int MaxInput = G_Device[i].VideoRouter.MaxInput;
                                        for (int i2 = 1; i2 <= MaxInput; i2++)
                                        {
                                            if (!string.IsNullOrEmpty(G_Device[i].VideoRouter_LabelInput[i2 - 1].Text1))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("VideoRouter_LabelInput" + i2.ToString() + "_1", G_Device[i].VideoRouter_LabelInput[i2 - 1].Text1, idGlobal));
                                            }
                                            if (!string.IsNullOrEmpty(G_Device[i].VideoRouter_LabelInput[i2 - 1].Text2))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("VideoRouter_LabelInput" + i2.ToString() + "_2", G_Device[i].VideoRouter_LabelInput[i2 - 1].Text2, idGlobal));
                                            }
                                        }
                                    }
                                    {
                                        int MaxOutput = G_Device[i].VideoRouter.MaxOutput;
                                        for (int i2 = 1; i2 <= MaxOutput; i2++)
                                        {
                                            if (!string.IsNullOrEmpty(G_Device[i].VideoRouter_LabelOutput[i2 - 1].Text1))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("VideoRouter_LabelOutput" + i2.ToString() + "_1", G_Device[i].VideoRouter_LabelOutput[i2 - 1].Text1, idGlobal));
                                            }
                                            if (!string.IsNullOrEmpty(G_Device[i].VideoRouter_LabelOutput[i2 - 1].Text2))
                                            {
                                                ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("VideoRouter_LabelOutput" + i2.ToString() + "_2", G_Device[i].VideoRouter_LabelOutput[i2 - 1].Text2, idGlobal));
                                            }
                                        }
                                    }
                                    break;

                                case DeviceType.Serial:
                                    // Parity and StopBits are stored as the numeric values of
                                    // their enums, and the DTR and RTS flags as 1 or 0.
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_BaudRate", G_Device[i].SerialPort.BaudRate, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_DataBits", G_Device[i].SerialPort.DataBits, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_Parity", (long)G_Device[i].SerialPort.Parity, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_StopBits", (long)G_Device[i].SerialPort.StopBits, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_DtrEnable", G_Device[i].SerialPort.DtrEnable ? 1 : 0, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("SerialPort_RtsEnable", G_Device[i].SerialPort.RtsEnable ? 1 : 0, idGlobal));
                                    break;
                                case DeviceType.Tcp_Ip:
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("TcpIp_Address", G_Device[i].TcpIp.Address, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("TcpIp_Port", G_Device[i].TcpIp.Port, idGlobal));
                                    break;
                                case DeviceType.Udp:
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Udp_Address", G_Device[i].Udp.Address, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<long>("Udp_Port", G_Device[i].Udp.Port, idGlobal));
                                    break;
                                case DeviceType.Application:
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Application", G_Device[i].Application.Exe, idGlobal));
                                    ctx.DeviceSettings.Add(Util.CreateDeviceSettings<string>("Application_Arguments", G_Device[i].Application.Arguments, idGlobal));
                                    break;
                            }
                        }
                        // One SaveChanges writes all queued setting rows. Commit then makes the
                        // earlier DELETE and these inserts permanent together.
                        ctx.SaveChanges();
                        transaction.Commit();
                    }
                    catch (Exception Ex)
                    {
                        // A failure here is logged and passed on. The transaction is rolled back,
                        // so the DELETE above is undone and the queued rows are not written.
                        oLogToFile._Write(Ex.ToString());
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the cleanup schedule from this instance's settings into
        /// stConfigurationInternal.CleanApp. Any exception is swallowed. A non-numeric Hour, for
        /// example, stops the load before any field is assigned, while a non-numeric Minute leaves
        /// Hour updated and the rest unchanged.
        /// </summary>
        void LoadMaintenanceSettings()
        {
            try
            {
                long instanceId;
                using (DeviceManagerContext ctx = GetDatabaseContext())
                {
                    instanceId = Util.GetInstanceId(GetInstanceName(), ctx);
                    //get settings globals
                    var settings = ctx.InstanceSettings.AsQueryable()
                            .Where(x => x.ID_INSTANCE == instanceId);
                    // Each FirstOrDefault runs its own query for one key, and a missing key yields
                    // null.
                    string st = settings.FirstOrDefault(x => x.KEY1 == "Hour")?.VALUESTRING;                            
                    string st2 = settings.FirstOrDefault(x => x.KEY1 == "Enable")?.VALUESTRING;                    
                    string st3 = settings.FirstOrDefault(x => x.KEY1 == "Minute")?.VALUESTRING;                    
                    string st4 = settings.FirstOrDefault(x => x.KEY1 == "Days")?.VALUESTRING ?? "";

                    // Missing or blank values fall back to 4 for Hour and 2 for Minute.
                    // Non-numeric text makes Convert.ToInt32 throw.
                    stConfigurationInternal.CleanApp.Hour = !string.IsNullOrWhiteSpace(st) ? Convert.ToInt32(st) : 4;                            
                    stConfigurationInternal.CleanApp.Minute = !string.IsNullOrWhiteSpace(st3) ? Convert.ToInt32(st3) : 2;
                    // Pads Days to seven characters with '1', so a missing value becomes "1111111"
                    // and "10" becomes "1011111". A longer string is kept as it is.
                    stConfigurationInternal.CleanApp.Days = st4.PadRight(7, '1');                            
                    // Only the exact text "1" enables the schedule. A missing value, or any other
                    // text, disables it.
                    stConfigurationInternal.CleanApp.bEnable = st2 == "1";
                }
            }
            catch (Exception)
            {
                //do not show warning in the startup because it is a new feature
            }
        }

        /// <summary>
        /// Queues the four schedule keys as strings for this instance. They reach the database only
        /// when the caller calls SaveChanges.
        /// </summary>
        private void SaveMaintenanceConfiguration(DeviceManagerContext ctx, long instanceId)
        {
            var settings = ctx.InstanceSettings.AsQueryable()
                .Where(x => x.ID_INSTANCE == instanceId);

            // The flag is written as "1" or "0" because LoadMaintenanceSettings treats only "1" as
            // enabled.
            ctx.AddOrUpdateSetting(settings, "Enable", stConfigurationInternal.CleanApp.bEnable ? "1" : "0", instanceId);
            ctx.AddOrUpdateSetting(settings, "Days", stConfigurationInternal.CleanApp.Days, instanceId);

            ctx.AddOrUpdateSetting(settings, "Hour", stConfigurationInternal.CleanApp.Hour.ToString(), instanceId);
            ctx.AddOrUpdateSetting(settings, "Minute", stConfigurationInternal.CleanApp.Minute.ToString(), instanceId);
        }

        /// <summary>
        /// Queues the language, broadcast address and port, with the port stored as its decimal
        /// string.
        /// </summary>
        private void SaveGeneralConfiguration(DeviceManagerContext ctx, long instanceId)
        {
            var settings = ctx.InstanceSettings.AsQueryable()
                           .Where(x => x.ID_INSTANCE == instanceId);
            ctx.AddOrUpdateSetting(settings, "SelectedLanguage", G_Configuration.LanguageSelected, instanceId);
            ctx.AddOrUpdateSetting(settings, "BroadcastAddress", G_Configuration.BroadcastAddress, instanceId);
            ctx.AddOrUpdateSetting(settings, "Port", G_Configuration.Port.ToString(), instanceId);            
        }
        #endregion

        #region Private MEthods
        /// <summary>
        /// Builds a one-line entry such as "(Type=X) ERROR Message=value", or puts "from sender" in
        /// place of "Message=" when a sender is known. The line is written to the log file and the
        /// console, and G_LogLastWrite is stamped. When bShowLog is false nothing is written.
        /// Formatting errors go to the log file instead of being thrown.
        /// </summary>
        private void _AddLog(in modGeneral.S_Log oLog, bool bShowLog)
        {
            if (!bShowLog)
            {
                return;
            }
            StringBuilder sbLogFile = new StringBuilder();
            try
            {
                // Enum.GetName returns null for a value with no name, which AppendFormat prints as
                // empty, giving "(Type=)".
                sbLogFile.AppendFormat("(Type={0})", Enum.GetName(typeof(EnumLogDevice), oLog.DeviceType));
                // Any other log type, such as None used by _WriteLog, adds no label.
                switch (oLog.Type)
                {
                    case modGeneral.EnumLogType.Error: { sbLogFile.Append(" ERROR"); break; }
                    case modGeneral.EnumLogType.Executed: { sbLogFile.Append(" EXECUTED"); break; }
                    case modGeneral.EnumLogType.Received: { sbLogFile.Append(" RECEIVED"); break; }
                }
                if (!string.IsNullOrEmpty(oLog.ReceivedFrom))
                {
                    sbLogFile.AppendFormat(" from {0}", oLog.ReceivedFrom);
                }
                else
                {
                    sbLogFile.Append(" Message=");
                }


                sbLogFile.Append(oLog.Value);
                // Trim drops whitespace at the ends of the line, such as trailing whitespace from
                // the value.
                oLogToFile._Write(sbLogFile.ToString().Trim());
                // G_LogLastWrite is stamped in UTC after the file write and before the console
                // write.
                modGeneral.G_LogLastWrite = DateTime.UtcNow;
                Console.WriteLine(sbLogFile.ToString().Trim());
            }
            catch (Exception Ex)
            {
                oLogToFile._Write(Ex.ToString());
            }
        }
        /// <summary>
        /// Wraps plain text as a None-type entry and always shows it, so the line carries the type
        /// prefix and "Message=" but no label.
        /// </summary>
        private void _WriteLog(string Value)
        {
            modGeneral.S_Log oLog = new modGeneral.S_Log();
            try
            {
                oLog.Type = modGeneral.EnumLogType.None;
                oLog.Value = Value;
                _AddLog(in oLog, true);
            }
            catch (Exception Ex)
            {
                oLogToFile._Write(Ex.ToString());
            }

            oLog = new modGeneral.S_Log();
        }
        #endregion
        #region UDP Handle
        /// <summary>
        /// Logs the local listening port on connect and clears the error-throttling state, so the
        /// first receive error after a reconnect is always shown.
        /// </summary>
        void oUdpReceive__evConnect(string Key)
        {
            modGeneral.S_Log oLog = new modGeneral.S_Log();
            oLog.Type = modGeneral.EnumLogType.Executed;
            oLog.Value = modGeneral.GetMSG("Listening on Port") + " " + oUdpReceive._Local.Port.ToString();
            _AddLog(in oLog, true);

            // Reset stops the stopwatch, so IsRunning is false in oUdpReceive__evError and its
            // duplicate check is skipped.
            this.stPrivate.swReceive_LastError.Reset();
            this.stPrivate.Receive_LastError = "";
            oLog = new modGeneral.S_Log();
        }
        /// <summary>
        /// Passes the raw packet text and the sender's address and port on to OnCommandReceived.
        /// </summary>
        void oUdpReceive__evReceive(string Key, CReceive.S_ReceiveData oData)
        {
            string senderAddress = oData.Sender.Address;
            int senderPort = oData.Sender.Port;
            var message = oData.Value;

            //process the packet
            this.OnCommandReceived(message, senderAddress, senderPort);
        }
        /// <summary>
        /// Accepts a packet if any /MACHINETO argument names this machine, or if the packet has
        /// none. For machine "PC1" with suffix "A", the targets "PC1:A", "PC1" and "pc1:" are
        /// accepted, because the comparison ignores case, while "PC2" is not. The loop ends only
        /// when _ExtractArg returns null or empty, and it receives remain by reference.
        /// </summary>
        internal void OnCommandReceived(string buffer, string senderAddress, int senderPort)
        {
            //parse the dapacket to see if is for this client
            bool readPacketToSeeIfItsIsForMe = false;
            bool hasMachineTo = false;

            string remain = buffer;
            while (true)
            {
                string extracted = modString._ExtractArg(ref remain, "/MACHINETO", ":");
                if (string.IsNullOrEmpty(extracted)) { break; }
                hasMachineTo = true;

                // The machine-plus-suffix form is checked only when a suffix is configured.
                if (!string.IsNullOrEmpty(this.G_Configuration.Suffix))
                {
                    if (string.Compare(extracted, Environment.MachineName + ":" + this.G_Configuration.Suffix, true) == 0)
                    {
                        readPacketToSeeIfItsIsForMe = true;
                    }
                }

                if (!readPacketToSeeIfItsIsForMe)
                {
                    if (string.Compare(extracted, Environment.MachineName, true) == 0)
                    {
                        readPacketToSeeIfItsIsForMe = true;
                    }
                }

                if (!readPacketToSeeIfItsIsForMe)
                {
                    if (string.Compare(extracted, Environment.MachineName + ":", true) == 0)
                    {
                        readPacketToSeeIfItsIsForMe = true;
                    }
                }
            }

            // A packet with no /MACHINETO target is treated as addressed to every instance.
            if (!hasMachineTo)
            {
                readPacketToSeeIfItsIsForMe = true;
            }


            if (readPacketToSeeIfItsIsForMe)
            {
                S_ReceiveCommand stData;
                stData = new S_ReceiveCommand();
                stData.sData = buffer;
                stData.dArrival = DateTime.UtcNow;
                stData.Sender_IP = senderAddress;
                stData.Sender_Port = senderPort;
                // The whole buffer, target text included, is queued with its UTC arrival time and
                // sender. Locking the queue object keeps this Add apart from any other code that
                // locks the same object.
                lock (this._commandsQueue)
                {
                    this._commandsQueue.Add(stData);
                }
            }
        }
        /// <summary>
        /// Logs that listening has closed. Unlike a connect, the error-throttling state is left as
        /// it is.
        /// </summary>
        void oUdpReceive__evDisconnect(string Key)
        {
            modGeneral.S_Log oLog = new modGeneral.S_Log();
            oLog.Type = modGeneral.EnumLogType.Executed;
            oLog.Value = modGeneral.GetMSG("Listening Close");
            _AddLog(in oLog, true);
        }
        /// <summary>
        /// Holds back an error whose text matches the last shown error while fewer than 60000 ms
        /// have passed since it was shown. For example, "timeout" at 0 s is shown, again at 30 s is
        /// suppressed, and at 61 s is shown again. A different text is shown at once.
        /// </summary>
        void oUdpReceive__evError(string Key, CReceive.EnumReceiveError Type, string Value)
        {


            modGeneral.S_Log oLog = new modGeneral.S_Log();
            bool bShow = true;
            if (this.stPrivate.swReceive_LastError.IsRunning)
            {
                try
                {
                    if ((string.Compare(this.stPrivate.Receive_LastError, Value) == 0) && (this.stPrivate.swReceive_LastError.ElapsedMilliseconds < 60000))
                    {
                        bShow = false;
                    }
                }
                catch (Exception Ex)
                {
                    oLogToFile._Write(Ex.ToString());
                }
            }

            if (bShow)
            {
                // Only errors of the Receive kind get the "Listening" prefix before the error
                // text.
                if (Type == CReceive.EnumReceiveError.Receive)
                {
                    oLog.Value = modGeneral.GetMSG("Listening") + " ";
                }
                else
                {
                    oLog.Value = "";
                }
                oLog.Type = modGeneral.EnumLogType.Error;
                oLog.Value += Value;
                _AddLog(in oLog, true);

                // The stopwatch restarts only when an error is shown, so the one-minute window
                // counts from the last shown error, not from the last suppressed one.
                this.stPrivate.swReceive_LastError.Restart();
                this.stPrivate.Receive_LastError = Value;
            }
        }
        /// <summary>
        /// Only the End status is acted on: it lowers ActiveUdpSenderCount by one. Any other status
        /// is ignored.
        /// </summary>
        void oUdpSend__evSend(string Key, WelsaLio._Udp.EnumSendStatus Status, string Value)
        {
            if (Status == WelsaLio._Udp.EnumSendStatus.End)
            {
                try
                {
                    this.stPrivate.ActiveUdpSenderCount -= 1;
                }
                catch (Exception Ex)
                {
                    oLogToFile._Write(Ex.ToString());
                }
            }
        }
        #endregion


    }
}
