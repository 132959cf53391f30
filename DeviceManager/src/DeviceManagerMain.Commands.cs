/*
 * Handles events raised by projector and audio processor objects, and executes text commands
 * received over UDP against the device table G_Device. The event handlers map a device key to an
 * index with _KeyToIndex and prefix log lines with the device description. For status and error
 * events they also store a new status string and raise stPrivate.bSendNewStatus. Execute_Cmd
 * parses a command with TranslateCommand, records the sender in CheckSender, and runs the tags and
 * then ExecuteCommand. ExecuteCommand dispatches to deviceless handling or to per-type read and
 * write handlers, and commands that nothing handles go to the triggers engine. Delayed or retried
 * commands are queued in oCmdAsync with a delay.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using WelsaLio._File;
using WelsaLio._String;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WelsaLio._Udp;
using WelsaLio._TcpIp;
using DeviceManager.Triggers;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain : IDisposable
    {
        /// <summary>
        /// Logs an audio processor message. When Key is unknown, the line has no device prefix and
        /// DeviceType keeps its default.
        /// </summary>
        private void _Event_AudioProcessor_Log(string Key, string Description)
        {
            int nDeviceIndex;
            modGeneral.S_Log oLog = default(modGeneral.S_Log);
            oLog.Value = "";
            nDeviceIndex = this._KeyToIndex(Key);
            if (nDeviceIndex > -1)
            {
                try
                {
                    oLog.Value = G_Device[nDeviceIndex].Description + " : ";
                    // The log device value is the DeviceType value plus one. The same mapping is
                    // used by every handler in this file.
                    oLog.DeviceType = (EnumLogDevice)((int)G_Device[nDeviceIndex].Type + 1);
                }
                catch (Exception)
                {
                }
            }
            oLog.Type = modGeneral.EnumLogType.None;
            oLog.Value += Description;
            this._AddLog(oLog, true);
        }
        /// <summary>
        /// Logs a projector error and stores it as the device status. Open, Read and Write errors
        /// are always logged. StatusNotReceived is logged only for projectors of one specific
        /// _Type; for all other devices the status still changes but the log line is skipped.
        /// </summary>
        private void _Event_Projector_Error(string Key, AlriRia.CProjector.EnumError Type, string Description)
        {
            int nDeviceIndex;
            bool ShowLog = true;
            modGeneral.S_Log oLog = default(modGeneral.S_Log);
            oLog.Value = "";
            nDeviceIndex = this._KeyToIndex(Key);
            string sError;
            if (nDeviceIndex > -1)
            {
                try
                {
                    oLog.Value = G_Device[nDeviceIndex].Description + " : ";
                    oLog.DeviceType = (EnumLogDevice)((int)G_Device[nDeviceIndex].Type + 1);
                }
                catch (Exception)
                {
                }
            }
            sError = "";
            switch (Type)
            {
                case AlriRia.CProjector.EnumError.Open:
                    {
                        oLog.Value = oLog.Value + modGeneral.GetMSG("Opening") + " ";
                        sError = sError + "Unable to open projector";
                        break;
                    }
                case AlriRia.CProjector.EnumError.Read:
                    {
                        oLog.Value = oLog.Value + modGeneral.GetMSG("Reading") + " ";
                        sError = sError + "Unable to read data from projector";
                        break;
                    }
                case AlriRia.CProjector.EnumError.Write:
                    {
                        oLog.Value = oLog.Value + modGeneral.GetMSG("Writing") + " ";
                        sError = sError + "Unable to write data to projector";
                        break;
                    }
                case AlriRia.CProjector.EnumError.StatusNotReceived:
                    {
                        oLog.Value = oLog.Value + modGeneral.GetMSG("Status not received") + " ";
                        sError = sError + "Status not received";
                        ShowLog = false;
                        try
                        {
                            // nDeviceIndex may be -1 here. The resulting exception is caught and
                            // ShowLog stays false.
                            switch (G_Device[nDeviceIndex].Type)
                            {
                                case DeviceType.Projector:
                                    {
                                        if (G_Device[nDeviceIndex].oProjector._Type == AlriRia.CProjector.EnumType.Hitachi)
                                        {
                                            ShowLog = true;
                                        }

                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    }
            }

            if (ShowLog)
            {
                oLog.Type = modGeneral.EnumLogType.Error;
                oLog.Value += Description;
                this._AddLog(oLog, true);
            }

            // The status becomes the "/ERROR:" text passed through _DoubleQuoteEnclose. A Read
            // error, for example, gives "/ERROR:Unable to read data from projector".
            sError = modString._DoubleQuoteEnclose("/ERROR:" + sError);
            if (nDeviceIndex > -1)
            {
                try
                {
                    // Only a different status marks the device as updated and asks for a new
                    // status broadcast, so repeated identical errors cause no resend.
                    if (!string.Equals(sError, G_Device[nDeviceIndex].Status))
                    {
                        // The entry is copied, changed and assigned back, so the update reaches
                        // G_Device itself.
                        modGeneral.S_Device temp_Device = G_Device[nDeviceIndex];
                        temp_Device.bStatusUpdated = true;
                        temp_Device.bStatusShow = true;
                        temp_Device.Status = sError;
                        G_Device[nDeviceIndex] = temp_Device;
                        this.stPrivate.bSendNewStatus = true;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds the device status from the projector's parameter list and stores it when it
        /// differs.
        /// </summary>
        private void _Event_Projector_Status(string Key, AlriRia.CProjector.S_Status[] vStatus)
        {
            int nDeviceIndex, I;
            modGeneral.S_Device Device;
            string sStatus = "";
            modGeneral.S_Log oLog = default(modGeneral.S_Log);
            oLog.Value = "";
            nDeviceIndex = this._KeyToIndex(Key);
            if (nDeviceIndex > -1)
            {
                try
                {
                    oLog.Value = G_Device[nDeviceIndex].Description + " : ";
                    oLog.DeviceType = (EnumLogDevice)((int)G_Device[nDeviceIndex].Type + 1);
                }
                catch (Exception)
                {
                }
            }

            var loopTo = vStatus.Count() - 1;
            for (I = 0; I <= loopTo; I++)
            {
                // Each pair becomes one token from _DoubleQuoteEnclose. {Power, On} and {Input, 2}
                // give "/PARAM:Power=On" and "/PARAM:Input=2" joined by a space; TrimStart removes
                // the space added before the first.
                sStatus = sStatus + " " + modString._DoubleQuoteEnclose("/PARAM:" + vStatus[I].Param + "=" + vStatus[I].Value);
            }

            sStatus = sStatus.TrimStart();
            if (nDeviceIndex > -1)
            {
                try
                {
                    // An equal status leaves the device flags alone. The comparison is
                    // culture-aware and case-sensitive.
                    if (string.Compare(sStatus, G_Device[nDeviceIndex].Status) != 0)
                    {
                        Device = G_Device[nDeviceIndex];
                        Device.bStatusUpdated = true;
                        Device.bStatusShow = true;
                        Device.Status = sStatus;
                        G_Device[nDeviceIndex] = Device;
                        this.stPrivate.bSendNewStatus = true;
                    }
                }
                catch (Exception)
                {
                }
            }

            oLog.Type = modGeneral.EnumLogType.None;
            // The log line and the save request happen on every status event, even when the status
            // is unchanged. The log shows each /PARAM: replaced by two spaces.
            oLog.Value = oLog.Value + modGeneral.GetMSG("Status changed") + " " + sStatus.Replace("/PARAM:", "  ");
            this._AddLog(oLog, true);
            this.stPrivate.bForceSaveStatus = true;
            // Called even when Key was not found, in which case the index is -1.
            this._triggersEngine.OnStatusChanged(nDeviceIndex);
        }
        /// <summary>
        /// Creates or overwrites filePath with dataString in UTF-8 and lets other readers open the
        /// file meanwhile. A failure calls Debugger.Break instead of throwing.
        /// </summary>
        private void SimpleWriteStringOnFile(string filePath, string dataString)
        {
            try
            {
                using (var writer = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Read), Encoding.UTF8))
                {
                    writer.Write(dataString);
                }
            }
            catch (Exception)
            {
                Debugger.Break();
            }
        }

        private void _Event_Projector_PlayStatus(string Key, string showXml, string scheduleXml)
        {
        }

        /// <summary>
        /// Logs a projector message the same way the audio processor handler does.
        /// </summary>
        private void _Event_Projector_Log(string Key, string Description)
        {
            int nDeviceIndex;
            modGeneral.S_Log oLog = default(modGeneral.S_Log);
            oLog.Value = "";
            nDeviceIndex = this._KeyToIndex(Key);
            if (nDeviceIndex > -1)
            {
                try
                {
                    oLog.Value = G_Device[nDeviceIndex].Description + " : ";
                    oLog.DeviceType = (EnumLogDevice)((int)G_Device[nDeviceIndex].Type + 1);
                }
                catch (Exception)
                {
                }
            }

            oLog.Type = modGeneral.EnumLogType.None;
            oLog.Value += Description;
            this._AddLog(oLog, true);
        }

        /// <summary>
        /// Entry point for one received command. Without a valid key mode it only logs a demo-mode
        /// error. Otherwise the handlers fill oLogCmdStr, oLogCmdNotExecuted and oLogCmdType, and
        /// may clear bWriteLog or bShowLog to silence the closing log lines.
        /// </summary>
        internal void Execute_Cmd(in S_ReceiveCommand oCmd)
        {
            bool bWriteLog = true;
            bool bShowLog = true;
            modGeneral.S_Log oLog = default(modGeneral.S_Log);
            var oLogCmdStr = new List<string>();
            var oLogCmdNotExecuted = new List<string>();
            var oLogCmdType = new List<DeviceType>();

            if (this.stPrivate.oKeyData.Mode != WelsaLio.Key._HwKey.CCheckKey.EnumMessage.t_Ok)
            {
                oLog.Type = modGeneral.EnumLogType.Error;
                oLog.Value = modGeneral.GetMSG("DEMO MODE. Not executed") + " : " + oCmd.sData;
                this._AddLog(oLog, true);
                return;
            }

            try
            {
                S_TranslateCommand oTranslate = this.TranslateCommand(oCmd.sData);
                oLog.Value = oCmd.sData;
                // The raw text is logged first, except for the polling commands STATUS, CONNECTION
                // ON and REMOTE_IS_ACTIVE. This check ignores case, while the handlers' switch
                // statements are case-sensitive.
                if (!string.Equals(oTranslate.Command, "STATUS", StringComparison.OrdinalIgnoreCase) && string.Equals(oTranslate.Command, "CONNECTION ON", StringComparison.OrdinalIgnoreCase) == false & !string.Equals(oTranslate.Command, "REMOTE_IS_ACTIVE", StringComparison.OrdinalIgnoreCase))
                {
                    this._AddLog(oLog, bShowLog);
                }

                if (!string.IsNullOrEmpty(oTranslate.IPToAnswer))
                {
                    // Senders are tracked only when the command names an address to answer.
                    CheckSender(oTranslate, ref bShowLog);
                }

                ExecuteTags(oCmd, ref bWriteLog, oTranslate, oLogCmdStr, oLogCmdNotExecuted, oLogCmdType);
                // ExecuteCommand returns false only for an empty command or an unrecognised
                // deviceless one.
                bool Executed = ExecuteCommand(oTranslate, oCmd, ref bWriteLog, ref bShowLog, oLogCmdNotExecuted, oLogCmdType);

                // Such text goes unchanged to the triggers engine, so triggers can match any UDP
                // message.
                if(!Executed && !string.IsNullOrEmpty(oCmd.sData))
                {
                    this._triggersEngine.OnUdpReceived(oCmd.sData);
                }

                oLog.Type = modGeneral.EnumLogType.Error;
                oLog.DeviceType = EnumLogDevice.UDPServer;
                try
                {
                    // Errors collected by the handlers are logged against the UDP server.
                    for (int n = 0, loopTo = oLogCmdNotExecuted.Count - 1; n <= loopTo; n++)
                    {
                        oLog.Value = oLogCmdNotExecuted[n];
                        this._AddLog(oLog, bShowLog);
                    }
                }
                catch (Exception)
                {
                }

                if (bWriteLog)
                {
                    oLog.Type = modGeneral.EnumLogType.Executed;
                    // oLogCmdStr and oLogCmdType are read by the same index, so entries must be
                    // added to both in step.
                    for (int n = 0, loopTo = oLogCmdStr.Count - 1; n <= loopTo; n++)
                    {
                        oLog.Value = oLogCmdStr[n];
                        oLog.DeviceType = (EnumLogDevice)((int)oLogCmdType[n] + 1);
                        this._AddLog(oLog, bShowLog);
                    }

                    // Sets up the closing line: the raw command, logged as executed against the
                    // UDP server.
                    oLog.DeviceType = EnumLogDevice.UDPServer;
                    oLog.Value = oCmd.sData;
                }
            }
            catch (Exception)
            {
                // Any exception that escapes the inner catches forces an error line with the raw
                // command, even if a handler had cleared bWriteLog.
                bWriteLog = true;
                oLog.Type = modGeneral.EnumLogType.Error;
                oLog.Value = modGeneral.GetMSG("Not executed") + " : " + oCmd.sData;
            }

            if (bWriteLog)
            {
                this._AddLog(oLog, bShowLog);
            }
        }

        /// <summary>
        /// Returns true whenever the command counts as handled. That includes unknown or over-limit
        /// devices, disabled devices and exceptions in the handlers. The switch on Command is
        /// case-sensitive.
        /// </summary>
        private bool ExecuteCommand(in S_TranslateCommand command, in S_ReceiveCommand sourceCommand, ref bool bWriteLog, ref bool bShowLog, List<string> oLogCmdNotExecuted, List<DeviceType> oLogCmdType)
        {
            if (string.IsNullOrEmpty(command.Command))
            {
                return false;
            }
            else if (string.IsNullOrEmpty(command.Device))
            {
                return HandleDevicelessCommand(command, sourceCommand, ref bWriteLog, ref bShowLog);
            }
            else
            {
                int deviceIndex = this._KeyToIndex(command.Device);
                // A device is usable only below _MaxDevices(). For example, index 5 with a limit
                // of 5 logs "Device selected ... exceed max 6/5".
                if (deviceIndex < 0 || deviceIndex >= this._MaxDevices())
                {
                    try
                    {
                        if (deviceIndex >= 0)
                        {
                            oLogCmdNotExecuted.Add(string.Format("Device selected {0} exceed max {1}/{2}", G_Device[deviceIndex].Description, deviceIndex + 1, this._MaxDevices()));
                            oLogCmdType.Add(G_Device[deviceIndex].Type);
                        }
                        else
                        {
                            oLogCmdNotExecuted.Add(string.Format("Device not found", ""));
                        }
                    }
                    catch (Exception)
                    {
                    }

                    return true;
                }

                modGeneral.S_Device device = G_Device[deviceIndex];
                // Disabled devices take commands silently and add no not-executed entry.
                if (device.Enabled == false)
                {
                    return true;
                }

                try
                {
                    switch (command.Command)
                    {
                        // READSTATUS answers with the device status and keeps both the command and
                        // its result out of the log.
                        case "READSTATUS":
                            {
                                bWriteLog = false;
                                bShowLog = false;
                                string st = this._DeviceStatusToStr(command.Machine, device);
                                this._AddSendCommand(command.IPToAnswer, command.PortToAnswer, st);
                                break;
                            }
                        case "READ":
                            {
                                HandleReadCommand(command, device);
                                break;
                            }
                        case "WRITE":
                            {
                                HandleWriteCommand(deviceIndex, command, device, sourceCommand, ref bWriteLog, oLogCmdNotExecuted);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                }
                return true;
            }
        }

        /// <summary>
        /// Splits the parameters according to the device type; short or malformed parameter lists
        /// do nothing. device is a copy taken from G_Device, so changes meant to last are written
        /// to G_Device[deviceIndex].
        /// </summary>
        private void HandleWriteCommand(int deviceIndex, in S_TranslateCommand command, in modGeneral.S_Device device, in S_ReceiveCommand sourceCommand, ref bool bWriteLog, List<string> oLogCmdNotExecuted)
        {
            switch (device.Type)
            {
                case DeviceType.AudioProcessor:
                    {
                        // Splits into at most two parts: "GAIN 1 -3" gives "GAIN" and "1 -3". A
                        // single word writes nothing.
                        string[] vCmd = command.Parameters.Split(" ", 2);
                        if (vCmd.Length == 2)
                        {
                            device.oAudioProcessor._Write(vCmd[0], vCmd[1]);
                        }

                        break;
                    }

                case DeviceType.Projector:
                    {
                        // nPos > 0 requires a non-empty name before the first space, so a leading
                        // space, or no space at all, writes nothing.
                        int nPos = command.Parameters.IndexOf(" ");
                        if (nPos > 0)
                        {
                            string sParam = command.Parameters.Substring(0, nPos);
                            string sValue = command.Parameters.Substring(nPos + 1);
                            device.oProjector._Write(sParam, sValue);
                        }

                        break;
                    }

                case DeviceType.Gpi:
                    {
                        // Tokens are BIT <bit> <value> [<ms>] or BYTE <index> <value>. Numbers go
                        // through Conversion.Val, so non-numeric text becomes 0.
                        string[] vCmd = Strings.Split(command.Parameters, " ", -1, CompareMethod.Binary);
                        if (vCmd.Length >= 2)
                        {
                            switch (vCmd[0])
                            {
                                case "BIT":
                                    {
                                        if (vCmd.Length >= 3)
                                        {
                                            // Only a value of exactly 1 sets the bit; anything
                                            // else clears it.
                                            device.oGpi._WriteBit(Conversions.ToInteger(Conversion.Val(vCmd[1])), Conversion.Val(vCmd[2]) == 1d);
                                            // A positive fourth token makes a pulse. "BIT 3 1 500"
                                            // sets bit 3 now and queues a WRITE of "BIT 3 0" for
                                            // this device, to run after 500 ms.
                                            if (vCmd.Length >= 4 && Conversion.Val(vCmd[3]) > 0d)
                                            {
                                                var oCmdAsync = default(S_CmdAsync);
                                                oCmdAsync.oCmd.sData = modString._DoubleQuoteEnclose("/DEVICE:" + device.Key) + " /COMMAND:WRITE " + modString._DoubleQuoteEnclose("/PARAM:BIT " + Conversions.ToString(Conversion.Val(vCmd[1])) + " " + Conversions.ToString(Conversion.Val(vCmd[2]) == 1d ? 0 : 1));
                                                oCmdAsync.swStart = new Stopwatch();
                                                oCmdAsync.swStart.Restart();
                                                oCmdAsync.DelayMilliseconds = Conversions.ToLong(Conversion.Val(vCmd[3]));
                                                try
                                                {
                                                    this.oCmdAsync.Add(oCmdAsync);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }

                                        break;
                                    }

                                case "BYTE":
                                    {
                                        if (vCmd.Length >= 3)
                                        {
                                            // BYTE writes a whole value at the given index in one
                                            // call.
                                            device.oGpi._WriteByte(Conversions.ToInteger(Conversion.Val(vCmd[1])), Conversions.ToInteger(Conversion.Val(vCmd[2])));
                                        }

                                        break;
                                    }
                            }
                        }

                        break;
                    }

                case DeviceType.VideoRouter:
                    {
                        // Tokens are A, V or AFV followed by input and output, or P or PVW
                        // followed by one number. Unknown verbs do nothing.
                        string[] vCmd = Strings.Split(command.Parameters, " ", -1, CompareMethod.Binary);
                        if (vCmd.Length >= 2)
                        {
                            switch (vCmd[0])
                            {
                                case "A":
                                    {
                                        if (vCmd.Length >= 3)
                                        {
                                            device.oVideoRouter._WriteAudio(Conversions.ToInteger(Conversion.Val(vCmd[1])), Conversions.ToInteger(Conversion.Val(vCmd[2])));
                                        }

                                        break;
                                    }

                                case "V":
                                    {
                                        if (vCmd.Length >= 3)
                                        {
                                            device.oVideoRouter._WriteVideo(Conversions.ToInteger(Conversion.Val(vCmd[1])), Conversions.ToInteger(Conversion.Val(vCmd[2])));
                                        }

                                        break;
                                    }

                                case "AFV":
                                    {
                                        if (vCmd.Length >= 3)
                                        {
                                            int nInput = Conversions.ToInteger(Conversion.Val(vCmd[1]));
                                            int nOutput = Conversions.ToInteger(Conversion.Val(vCmd[2]));
                                            device.oVideoRouter._WriteAudioFollowVideo(nInput, nOutput);
                                        }

                                        break;
                                    }

                                case "P":
                                    {
                                        if (vCmd.Length >= 2)
                                        {
                                            device.oVideoRouter._PresetSelect(Conversions.ToInteger(Conversion.Val(vCmd[1])));
                                        }

                                        break;
                                    }

                                case "PVW":
                                    {
                                        if (vCmd.Length >= 2)
                                        {
                                            device.oVideoRouter._Preview(Conversions.ToInteger(Conversion.Val(vCmd[1])));
                                        }

                                        break;
                                    }
                            }
                        }

                        break;
                    }

                case DeviceType.Serial:
                    {
                        // Serial data is sent only while the port is open. The first token picks
                        // the encoding and the rest of the line is the payload.
                        if (device.oSerial != null && device.oSerial.IsOpen == true)
                        {
                            var oByte = new List<byte>();
                            // Splits into at most two parts, so the payload keeps its own spaces,
                            // which ASC then sends as bytes.
                            string[] vCmd = Strings.Split(command.Parameters, " ", 2, CompareMethod.Binary);
                            string[] vTokens = new string[] { };
                            oByte.Clear();
                            if (vCmd.Length >= 2)
                            {
                                switch (vCmd[0])
                                {
                                    case "HEX":
                                        {
                                            vTokens = Strings.Split(vCmd[1], " ", -1, CompareMethod.Binary);
                                            for (int nI = 0, loopTo = vTokens.Count() - 1; nI <= loopTo; nI++)
                                            {
                                                if (!string.IsNullOrEmpty(vTokens[nI]))
                                                {
                                                    try
                                                    {
                                                        // Each HEX token is read as base 16, so "HEX 02 41
                                                        // 03" sends 0x02, 0x41 and 0x03. Tokens that do not
                                                        // parse or exceed a byte throw and are skipped.
                                                        int nValue = Convert.ToInt32(vTokens[nI], 16);
                                                        oByte.Add(Conversions.ToByte(nValue));
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                            }

                                            break;
                                        }

                                    case "BYTE":
                                        {
                                            vTokens = Strings.Split(vCmd[1], " ", -1, CompareMethod.Binary);
                                            for (int nI = 0, loopTo1 = vTokens.Count() - 1; nI <= loopTo1; nI++)
                                            {
                                                if (!string.IsNullOrEmpty(vTokens[nI]))
                                                {
                                                    // BYTE tokens are decimal, read through
                                                    // Conversion.Val. Values outside 0 to 255 are
                                                    // dropped.
                                                    long nV = Conversions.ToLong(Conversion.Val(vTokens[nI]));
                                                    if (nV >= 0L && nV <= 255L)
                                                    {
                                                        oByte.Add(Conversions.ToByte(nV));
                                                    }
                                                }
                                            }

                                            break;
                                        }

                                    case "ASC":
                                        {
                                            for (int nI = 0, loopTo2 = vCmd[1].Length - 1; nI <= loopTo2; nI++)
                                            {
                                                try
                                                {
                                                    // ASC sends each character's Strings.Asc code. A
                                                    // character whose code does not fit in a byte is
                                                    // skipped by the catch.
                                                    long nV = Strings.Asc(vCmd[1].Substring(nI, 1));
                                                    oByte.Add(Conversions.ToByte(nV));
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }

                                            break;
                                        }
                                }
                            }

                            // Nothing is written when no byte survived the parsing.
                            if (oByte.Count > 0)
                            {
                                byte[] vByte = oByte.ToArray();
                                // Pending input is discarded before writing, so a later READ
                                // returns only data that arrived after this write.
                                device.oSerial.ReadExisting();
                                device.oSerial.Write(vByte, 0, vByte.Count());
                            }
                        }

                        break;
                    }

                case DeviceType.Tcp_Ip:
                    {
                        // TCP state: Unknown triggers one connect attempt and requeues this
                        // command 10 ms later. Connecting drops the command silently, Error
                        // requeues it, and Connected sends it.
                        switch (device.oTcpIp._Status)
                        {
                            case WelsaLio._TcpIp.CSend.EnumIpStatus.Unknown:
                                {
                                    // CountRetry is read from the copy passed in, and both
                                    // branches set it to 1 in G_Device. After the first connect
                                    // attempt, a further Unknown status therefore logs "Port
                                    // disconnected (C)" instead of reconnecting.
                                    if (device.CountRetry == 0)
                                    {
                                        modGeneral.S_Device Disp;
                                        Disp = device;
                                        Disp.CountRetry = 1;
                                        G_Device[deviceIndex] = Disp;
                                        device.oTcpIp._Connect(device.TcpIp.Address, device.TcpIp.Port, 2000, true);
                                        try
                                        {
                                            var oCmdAsync = default(S_CmdAsync);
                                            // The whole original received command is requeued, not
                                            // only its parameters.
                                            oCmdAsync.oCmd = sourceCommand;
                                            oCmdAsync.swStart = new Stopwatch();
                                            oCmdAsync.swStart.Restart();
                                            oCmdAsync.DelayMilliseconds = 10L;
                                            this.oCmdAsync.Add(oCmdAsync);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        bWriteLog = false;
                                    }
                                    else
                                    {
                                        modGeneral.S_Device Disp;
                                        Disp = device;
                                        Disp.CountRetry = 1;
                                        G_Device[deviceIndex] = Disp;
                                        bWriteLog = false;
                                        try
                                        {
                                            oLogCmdNotExecuted.Add(modGeneral.GetMSG("Port disconnected (C)"));
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    break;
                                }

                            case WelsaLio._TcpIp.CSend.EnumIpStatus.Connecting:
                                {
                                    bWriteLog = false;
                                    break;
                                }

                            case WelsaLio._TcpIp.CSend.EnumIpStatus.Error:
                                {
                                    try
                                    {
                                        var oCmdAsync = default(S_CmdAsync);
                                        oCmdAsync.oCmd = sourceCommand;
                                        oCmdAsync.swStart = new Stopwatch();
                                        oCmdAsync.swStart.Restart();
                                        oCmdAsync.DelayMilliseconds = 10L;
                                        this.oCmdAsync.Add(oCmdAsync);
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    bWriteLog = false;
                                    break;
                                }

                            case WelsaLio._TcpIp.CSend.EnumIpStatus.Connected:
                                {
                                    device.oTcpIp._Send(this._SendCommand_ParseString(command.Parameters));
                                    break;
                                }
                        }

                        break;
                    }

                case DeviceType.Udp:
                    {
                        // UDP sends straight away, with no connection state to check.
                        device.oUdp._Send(this._SendCommand_ParseString(command.Parameters));
                        break;
                    }

                case DeviceType.Application:
                    {
                        // Configured arguments and command parameters are joined with a space and
                        // trimmed, so either of them may be empty.
                        string args = (device.Application.Arguments + " " + command.Parameters).Trim();
                        modFile._Run(device.Application.Exe, args, ProcessWindowStyle.Normal);
                        break;
                    }
            }
        }

        /// <summary>
        /// For every listed type, the reply depends only on an open oSerial; without one nothing is
        /// sent. The reply carries the target machine, the device key and whatever ReadExisting
        /// returned, which is empty on a read error.
        /// </summary>
        private void HandleReadCommand(in S_TranslateCommand command, in modGeneral.S_Device device)
        {
            switch (device.Type)
            {
                case DeviceType.Serial:
                case DeviceType.Tcp_Ip:
                case DeviceType.Udp:
                case DeviceType.Gpi:
                case DeviceType.VideoRouter:
                case DeviceType.AudioProcessor:
                    {
                        string sReturn = "";
                        if (device.oSerial != null && device.oSerial.IsOpen == true)
                        {
                            try
                            {
                                sReturn = device.oSerial.ReadExisting();
                            }
                            catch (Exception)
                            {
                                sReturn = "";
                            }

                            sReturn = "/COMMAND:READ " + modString._DoubleQuoteEnclose("/MACHINETO:" + command.Machine) + " " + modString._DoubleQuoteEnclose("/DEVICE:" + device.Key) + " " + modString._DoubleQuoteEnclose("/VALUE:" + sReturn);
                            this._AddSendCommand(command.IPToAnswer, command.PortToAnswer, sReturn);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Handles commands without /DEVICE. It returns false only for unknown commands, which
        /// Execute_Cmd then passes to the triggers engine.
        /// </summary>
        private bool HandleDevicelessCommand(in S_TranslateCommand command, in S_ReceiveCommand sourceCommand, ref bool bWriteLog, ref bool bShowLog)
        {
            switch (command.Command)
            {
                case "STATUS":
                    {
                        bWriteLog = false;
                        string sStatusXml = GetStatusXml().ToString();
                        // STATUS is answered to the actual UDP sender address and port, not to
                        // /SEND_TO_IP and /SEND_TO_PORT.
                        this._AddSendCommand(sourceCommand.Sender_IP, sourceCommand.Sender_Port, sStatusXml);
                        return true;
                    }

                case "REMOTE_IS_ACTIVE":
                    {
                        // The echo gives the remote side this machine's name and the local address
                        // and port of the UDP receiver.
                        string sEcho = "/COMMAND:REMOTE_ACTIVE " + modString._DoubleQuoteEnclose("/MACHINETO:" + command.Machine) + " " + modString._DoubleQuoteEnclose("/NAME_TO_SEND:" + Environment.MachineName) + " " + modString._DoubleQuoteEnclose("/HOST_TO_SEND:" + oUdpReceive._Local.Address.ToString()) + " " + "/PORT_TO_SEND:" + oUdpReceive._Local.Port.ToString();
                        this._AddSendCommand(command.IPToAnswer, command.PortToAnswer, sEcho);
                        bShowLog = false;
                        bWriteLog = false;
                        return true;
                    }

                case "CONNECTION ON":
                    {
                        bShowLog = false;
                        bWriteLog = false;
                        return true;
                    }

                // EXIT needs no action here. When an answer address was given, CheckSender has
                // already removed the sender.
                case "EXIT":
                    {
                        return true;
                    }
                default:
                    {
                        // Not propagating not handled commands.
                        return false;
                    }
            }
        }

        /// <summary>
        /// Maintains stPrivate.oSender, the list of remote peers identified by port and IP, with
        /// the IP compared ignoring case. swArrival is restarted on each message from a peer.
        /// </summary>
        private void CheckSender(in S_TranslateCommand oTranslate, ref bool bShowLog)
        {
            try
            {
                int nIndex;
                switch (oTranslate.Command)
                {
                    // REMOTE_IS_ACTIVE refreshes a known sender but never adds a new one.
                    case "REMOTE_IS_ACTIVE":
                        {
                            bShowLog = false;
                            for (int i = 0, loopTo = this.stPrivate.oSender.Count - 1; i <= loopTo; i++)
                            {
                                if (this.stPrivate.oSender[i].Port == oTranslate.PortToAnswer && string.Compare(this.stPrivate.oSender[i].IP, oTranslate.IPToAnswer, true) == 0)
                                {
                                    // swArrival is a Stopwatch object, so Restart reaches the
                                    // stored sender even through the element read from the list.
                                    this.stPrivate.oSender[i].swArrival.Restart();
                                    break;
                                }
                            }

                            break;
                        }
                    case "EXIT":
                        {
                            // Walks backwards so that RemoveAt does not skip the element after a
                            // removed one. Every entry for that address is removed.
                            for (int i = this.stPrivate.oSender.Count - 1; i >= 0; i -= 1)
                            {
                                if (this.stPrivate.oSender[i].Port == oTranslate.PortToAnswer && string.Compare(this.stPrivate.oSender[i].IP, oTranslate.IPToAnswer, true) == 0)
                                {
                                    this.stPrivate.oSender.RemoveAt(i);
                                }
                            }

                            break;
                        }

                    default:
                        {
                            nIndex = -1;
                            // Any other command registers the sender if it is new, then restarts
                            // its arrival timer.
                            for (int i = 0, loopTo2 = this.stPrivate.oSender.Count - 1; i <= loopTo2 && nIndex < 0; i++)
                            {
                                if (this.stPrivate.oSender[i].Port == oTranslate.PortToAnswer && string.Compare(this.stPrivate.oSender[i].IP, oTranslate.IPToAnswer, true) == 0)
                                {
                                    nIndex = i;
                                }
                            }

                            if (nIndex < 0)
                            {
                                var udt_Sender = default(S_Sender);
                                udt_Sender.Machine = oTranslate.Machine;
                                udt_Sender.IP = oTranslate.IPToAnswer;
                                udt_Sender.Port = oTranslate.PortToAnswer;
                                udt_Sender.swSend = new Stopwatch();
                                udt_Sender.swArrival = new Stopwatch();
                                this.stPrivate.oSender.Add(udt_Sender);
                                nIndex = this.stPrivate.oSender.Count - 1;
                            }

                            this.stPrivate.oSender[nIndex].swArrival.Restart();
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes each /NAME:value argument out of value in a fixed order. A missing argument gives
        /// an empty string, and a missing or non-numeric /SEND_TO_PORT gives 0.
        /// </summary>
        private S_TranslateCommand TranslateCommand(string value)
        {
            S_TranslateCommand oReturn = default(S_TranslateCommand);
            oReturn.Machine = modString._ExtractArg(ref value, "/MACHINEFROM", ":");
            oReturn.IPToAnswer = modString._ExtractArg(ref value, "/SEND_TO_IP", ":");
            oReturn.PortToAnswer = 0;
            string sArg = modString._ExtractArg(ref value, "/SEND_TO_PORT", ":");
            bool tryparse_success = int.TryParse(sArg, out oReturn.PortToAnswer);
            if (!tryparse_success)
            {
                oReturn.PortToAnswer = 0;
            }

            oReturn.Source = modString._ExtractArg(ref value, "/SOURCE", ":");
            oReturn.Device = modString._ExtractArg(ref value, "/DEVICE", ":");
            oReturn.Command = modString._ExtractArg(ref value, "/COMMAND", ":");
            oReturn.Tags = "";

            // Collects every /TAGS argument, so "/TAGS:a" and "/TAGS:b" become "a+b". The loop
            // ends on the first empty result, so it relies on _ExtractArg removing each tag from
            // value through the ref parameter.
            while (true)
            {
                string aTag = modString._ExtractArg(ref value, "/TAGS", ":");
                if (string.IsNullOrEmpty(aTag)) break;
                if (!string.IsNullOrEmpty(oReturn.Tags)) oReturn.Tags += "+";
                oReturn.Tags += aTag;
            }

            oReturn.Parameters = modString._ExtractArg(ref value, "/PARAM", ":");
            oReturn.FromApplication = modString._ExtractArg(ref value, "/FROM_APPLICATION", ":");
            return oReturn;
        }
    }
}
