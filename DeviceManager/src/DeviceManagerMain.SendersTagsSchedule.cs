/*
 * Sends device status to registered senders over UDP, loads tags and schedules into memory,
 * handles TCP/IP and UDP driver events, and decides when the application should restart itself
 * through a helper program. Execute_Sender turns device changes and sender timeouts into status
 * lines built by _DeviceStatusToStr and queued by _AddSendCommand. Execute_SendCommand then drains
 * that queue one datagram at a time through a two-state machine. Connect events set a device's
 * bStatusUpdated flag and stPrivate.bSendNewStatus, which makes the next Execute_Sender call run a
 * pass at once. Execute_Tag_LoadDb fills stPrivate.oTag from the database, _Schedule_Read replaces
 * vSchedule from an XML file, and _CleanApp_Check sets the restart flags that _CleanApp_Run acts
 * on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading.Channels;
using System.Web;
using DeviceManagerDB;
using WelsaLio._Config;
using WelsaLio._Date;
using WelsaLio._File;
using WelsaLio._Misc;
using WelsaLio._String;
using WelsaLio._TcpIp;
using WelsaLio._Time;
using WelsaLio._Udp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static DeviceManager.modGeneral;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain : IDisposable
    {
        /// <summary>
        /// Runs a pass only when a connect event has requested one or 5000 ms have passed since the
        /// last pass; otherwise it returns at once. A pass drops stale senders, marks which senders
        /// are due a full refresh, and then sends each device's status to a sender when the device
        /// changed or the sender is due. Example: with 3 devices and 2 senders, where sender 0 last
        /// sent 5 s ago, sender 1 last sent 25 s ago and only device 0 changed, sender 0 gets
        /// device 0 only and sender 1 gets all three.
        /// </summary>
        private void Execute_Sender()
        {
            int iDeviceCount = 0;
            int iSenderCount = 0;
            bool bVerify;
            bool bDoSend;
            string sValue;
            S_Device oDevice = default;
            S_Sender oSender = default;
            var vSendFlag = new bool[0];

            // Clearing the request first means a connect event that arrives while this pass runs
            // requests another pass.
            if (stPrivate.bSendNewStatus || stPrivate.swSender.ElapsedMilliseconds >= 5000L)
            {
                stPrivate.bSendNewStatus = false;

                // remove old sender
                try
                {
                    // Walks backwards so RemoveAt does not shift entries that are still to be
                    // checked.
                    for (int i = stPrivate.oSender.Count - 1; i >= 0; i -= 1)
                    {
                        // A sender whose arrival stopwatch reaches 60000 ms is removed and gets
                        // nothing in this pass.
                        if (stPrivate.oSender[i].swArrival.ElapsedMilliseconds >= 60000) // check 1 minute
                        {
                            stPrivate.oSender[i].swArrival.Stop();
                            stPrivate.oSender.RemoveAt(i);
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                // check sent status
                try
                {
                    iSenderCount = stPrivate.oSender.Count;
                    // The array is two slots larger than the sender list, but only indexes below
                    // iSenderCount are read.
                    vSendFlag = new bool[iSenderCount + 1 + 1];
                    for (int i = 0, loopTo = iSenderCount - 1; i <= loopTo; i++)
                    {
                        // A sender whose send stopwatch has never been started, or shows 20000 ms
                        // or more, is due to receive every device's status in this pass.
                        if (!stPrivate.oSender[i].swSend.IsRunning || stPrivate.oSender[i].swSend.ElapsedMilliseconds >= 20000L)
                        {
                            vSendFlag[i] = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                }

                // build send
                try
                {
                    // If the device list cannot be read, the count stays 0 and nothing is sent,
                    // but the pass timer is still restarted at the end.
                    iDeviceCount = G_Device.Count;
                }
                catch (Exception ex)
                {
                }

                for (int i = 0, loopTo1 = iDeviceCount - 1; i <= loopTo1; i++)
                {
                    bVerify = false;

                    try
                    {
                        // Reset first so that a failed read leaves a default device here rather
                        // than the previous iteration's device.
                        oDevice = default;
                        oDevice = G_Device[i];
                        // The flag is cleared and written back into G_Device because oDevice is a
                        // copy. It is cleared even when there are no senders, so the change is
                        // only reported to senders that are present now.
                        if (oDevice.bStatusUpdated)
                        {
                            oDevice.bStatusUpdated = false;
                            G_Device[i] = oDevice;
                            bVerify = true;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    for (int k = 0, loopTo2 = iSenderCount - 1; k <= loopTo2; k++)
                    {
                        // A changed device goes to every sender; an unchanged device goes only to
                        // senders flagged above.
                        bDoSend = bVerify;
                        try
                        {
                            if (vSendFlag[k])
                            {
                                bDoSend = true;
                                // The stopwatch is restarted once per device, but vSendFlag was
                                // taken before this loop, so the sender still receives every
                                // device in this pass and is not due again for another 20 s. With
                                // no devices the stopwatch is never restarted, so the sender stays
                                // due.
                                stPrivate.oSender[k].swSend.Restart();
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        if (bDoSend)
                        {
                            try
                            {
                                oSender = default;
                                oSender = stPrivate.oSender[k];
                                // The seven listed device types are built and queued in the same
                                // way; any other type, such as Application or CustomCommand, sends
                                // nothing.
                                switch (oDevice.Type)
                                {
                                    case DeviceType.AudioProcessor:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.Projector:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.Gpi:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.VideoRouter:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.Serial:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.Tcp_Ip:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }

                                    case DeviceType.Udp:
                                        {
                                            sValue = _DeviceStatusToStr(oSender.Machine, oDevice);
                                            _AddSendCommand(oSender.IP, oSender.Port, sValue);
                                            break;
                                        }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }

                // The 5000 ms interval is measured from the end of this pass.
                stPrivate.swSender.Restart();
            }
        }

        /// <summary>
        /// Queues one UDP datagram for Execute_SendCommand. A null or empty IP is replaced by an
        /// address that modMiscellaneous._Ip_AddressFromBroadcast derives from the configured
        /// broadcast address and the local address of oUdpReceive. That case therefore needs
        /// oUdpReceive to be set.
        /// </summary>
        private void _AddSendCommand(string IP, int Port, string sCommand)
        {
            S_CmdSend oData = default;
            oData.IP = IP;
            if (string.IsNullOrEmpty(oData.IP))
            {
                oData.IP = modMiscellaneous._Ip_AddressFromBroadcast(G_Configuration.BroadcastAddress, oUdpReceive._Local.Address);
            }

            oData.Port = Port;
            oData.Command = sCommand;
            _udpSendQueue.Enqueue(oData);
        }

        /// <summary>
        /// Puts a TCP message on _tcpMessageChannel, storing the address in its string form; it
        /// does not use the UDP queue that Execute_SendCommand drains.
        /// </summary>
        private void EnqueueTcpCommand(IPAddress ip, int port, string payload)
        {
            S_CmdSend item;
            item.IP = ip.ToString();
            item.Port = port;
            item.Command = payload;
            _tcpMessageChannel.Writer.TryWrite(item);
        }

        /// <summary>
        /// Sends queued UDP commands one at a time. In the Send state it takes one item, opens a
        /// new sender on that item's IP and port, sends, and moves to SendComplete. In SendComplete
        /// it waits until ActiveUdpSenderCount is 0 again or 300 ms have passed, then disconnects
        /// and returns to Send. Each item therefore needs at least two calls, and at most one
        /// datagram is outstanding.
        /// </summary>
        private void Execute_SendCommand()
        {
            switch (stPrivate.CmdSendOperation)
            {
                case EnumCmdSendOperation.Send:
                    {
                        if (_udpSendQueue.TryDequeue(out var item))
                        {
                            // A new CSend is made for each datagram, and its _evSend handler is
                            // attached before _Connect and _Send are called.
                            oUdpSend = new WelsaLio._Udp.CSend();
                            oUdpSend._evSend += oUdpSend__evSend;
                            oUdpSend._Connect(item.IP, item.Port, false);
                            // Set to 1 before _Send. SendComplete ends early once the count is
                            // back at 0, otherwise after 300 ms.
                            stPrivate.ActiveUdpSenderCount = 1;
                            oUdpSend._Send(item.Command);
                            stPrivate.CmdSendOperation = EnumCmdSendOperation.SendComplete;
                            // Starts the 300 ms wait that SendComplete checks.
                            stPrivate.swSenderSendStart.Restart();
                        }

                        break;
                    }

                case EnumCmdSendOperation.SendComplete:
                    {
                        // Example: if no completion is reported, a datagram sent at 0 ms is
                        // disconnected on the first call at or after 300 ms, so in that case the
                        // queue drains at no more than about three datagrams per second.
                        if (stPrivate.ActiveUdpSenderCount == 0 || stPrivate.swSenderSendStart.ElapsedMilliseconds >= 300L)
                        {
                            stPrivate.CmdSendOperation = EnumCmdSendOperation.Send;
                            oUdpSend._Disconnect();
                            stPrivate.swSenderSendStart.Reset();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds a space-separated "/NAME:value" status line for one device, addressed to
        /// MachineTo when one is given. The device type comes first, with input and output limits
        /// for GPI and video router devices. It is followed by the fixed command, the application,
        /// the source machine, the device key, the description and the status. A type with no case
        /// here adds nothing: with an empty MachineTo the result is an empty string, and with a
        /// MachineTo the line starts at /MACHINETO: and has no /TYPE: part.
        /// </summary>
        private string _DeviceStatusToStr(string MachineTo, S_Device oDevice)
        {
            string V = null;
            var s = new StringBuilder();
            // Only this local copy is changed, so a null status and an empty status both give an
            // empty /VALUE: part.
            if (string.IsNullOrEmpty(oDevice.Status))
            {
                oDevice.Status = "";
            }

            switch (oDevice.Type)
            {
                case DeviceType.AudioProcessor:
                    s.Append(modString._DoubleQuoteEnclose("/TYPE:AUDIO PROCESSOR"));
                    break;

                case DeviceType.Projector:
                    s.Append(modString._DoubleQuoteEnclose("/TYPE:PROJECTOR"));
                    break;

                case DeviceType.Gpi:
                    // Example: MaxInput 8 and MaxOutput 4 give "/TYPE:GPI /MAXINPUT:8
                    // /MAXOUTPUT:4", appended without _DoubleQuoteEnclose.
                    s.AppendFormat("/TYPE:GPI /MAXINPUT:{0} /MAXOUTPUT:{1}", oDevice.Gpi.MaxInput, oDevice.Gpi.MaxOutput);
                    break;

                case DeviceType.VideoRouter:
                    // Only the type part goes through _DoubleQuoteEnclose; the limits follow it
                    // unquoted, in the same form as for GPI.
                    s.AppendFormat(modString._DoubleQuoteEnclose("/TYPE:VIDEO ROUTER") + " /MAXINPUT:{0} /MAXOUTPUT:{1}", oDevice.VideoRouter.MaxInput, oDevice.VideoRouter.MaxOutput);
                    break;

                case DeviceType.Serial:
                    s.Append("/TYPE:SERIAL");
                    break;

                case DeviceType.Tcp_Ip:
                    s.Append("/TYPE:TCPIP");
                    break;

                case DeviceType.Udp:
                    s.Append("/TYPE:UDP");
                    break;
            }

            if (!string.IsNullOrEmpty(MachineTo))
            {
                s.Append(" " + modString._DoubleQuoteEnclose("/MACHINETO:" + MachineTo));
            }

            // The builder is non-empty whenever a type matched or a MachineTo was given. This
            // guard makes an unmatched type with no MachineTo return an empty string.
            if (s.Length > 0)
            {
                s.Append(" /COMMAND:STATUS");
                s.Append(" " + modString._DoubleQuoteEnclose("/FROM_APPLICATION:DEVICE MANAGER"));
                // The source machine is the local machine name, read each time a line is built.
                s.Append(" " + modString._DoubleQuoteEnclose("/MACHINEFROM:" + Environment.MachineName));
                s.Append(" " + modString._DoubleQuoteEnclose("/DEVICE:" + oDevice.Key));
                s.Append(" " + modString._DoubleQuoteEnclose("/DESCRIPTION:" + oDevice.Description));
                s.Append(" " + modString._DoubleQuoteEnclose("/VALUE:" + oDevice.Status));
            }

            V = s.ToString();
            return V;
        }

        /// <summary>
        /// Rebuilds stPrivate.oTag from the tag rows of the current instance. Each tag's detail
        /// rows are grouped by ID_DETAIL, and each group is read as a set of key/value entries
        /// through Util.GetDeviceTagDetailKeyValue. A group is bound to the loaded device whose key
        /// is in its ID_DEVICE entry, or is treated as a custom command when it has a CustomCmd
        /// entry; otherwise it is logged and skipped. A tag with no group that loads never reaches
        /// stPrivate.oTag, and device lookups depend on G_Device being filled first.
        /// </summary>
        private void Execute_Tag_LoadDb()
        {
            // Cleared first, so a failure part-way through leaves only the tags loaded up to that
            // point.
            stPrivate.oTag.Clear();
            // One S_Tag value is reused for every row; each row overwrites Id, Description,
            // Enabled and vDetails before the value is used.
            S_Tag oTag = default;
            DeviceManagerContext db = GetDatabaseContext();
            long instanceId = Util.GetInstanceId(GetInstanceName(), db);

            // Only tags whose ID_INSTANCE matches the id found for this instance name are loaded.
            List<DeviceTag> allDeviceTags = db.DeviceTags.AsQueryable().Where(tag => tag.ID_INSTANCE == instanceId).ToList();
            foreach(var deviceTag in allDeviceTags)
            {
                oTag.Id = deviceTag.ID_UNIVERSAL.ToString();
                oTag.Description = deviceTag.DESCRIPTION;
                oTag.Enabled = deviceTag.ENABLED;
                // A new list per tag, which each of its detail groups appends to.
                oTag.vDetails = new List<S_TagDetails>();

                var deviceTagId = deviceTag.ID;
                List<DeviceTagDetail> allDetails = db.DeviceTagDetails.AsQueryable().Where(x => x.ID_TAG == deviceTagId).ToList();
                var allDetailsGroups = allDetails.GroupBy(tDet => tDet.ID_DETAIL);
                
                foreach (var detailGroup in allDetailsGroups) {
                    S_TagDetails oTagDetails = default;

                    // Enabled is true only when the stored value is exactly 1; a missing value
                    // gives false.
                    oTagDetails.Enabled = Util.GetDeviceTagDetailKeyValue<long?>("Enabled", detailGroup) == 1;
                    oTagDetails.Key = Util.GetDeviceTagDetailKeyValue<string>("ID_DEVICE", detailGroup);

                    oTagDetails.Source_Mode = Util.GetDeviceTagDetailKeyValue<string>("Source_Mode", detailGroup);
                    oTagDetails.Source_Machine = Util.GetDeviceTagDetailKeyValue<string>("Source_Machine", detailGroup);
                    // A missing channel gives 0. This conversion is outside the try below, so a
                    // stored value beyond the Int32 range throws out of the whole load.
                    oTagDetails.Source_Channel = Convert.ToInt32(Util.GetDeviceTagDetailKeyValue<long?>("Source_Channel", detailGroup) ?? 0);

                    // Determine what type of Device the key is associated with, defaults to CustomCommand if no device is found.
                    DeviceType oType;
                    bool isCustomCommand = false;

                    // A device match takes precedence over CustomCmd: a group that names a loaded
                    // device is read with that device's fields even if it also has a CustomCmd
                    // entry.
                    var deviceIndex = _KeyToIndex(oTagDetails.Key);
                    if (deviceIndex >= 0) {
                        oType = G_Device[deviceIndex].Type;
                    } else if (isCustomCommand = IsTagACustomCommand(detailGroup)) {
                        oType = DeviceType.CustomCommand;
                    } else {
                        // The message names the tag, but only this group is skipped; the tag's
                        // other groups still load.
                        _WriteLog("Ignoring tag " + oTag.Description + ": No associated device found");
                        continue;
                    }

                    try
                    {
                        // The tag is added once, when its first detail loads. Later details are
                        // appended to the same shared vDetails list.
                        LoadTagDetails(oTag, detailGroup, ref oTagDetails, oType);
                        // The entry added here holds the same vDetails list that later groups
                        // append to. Example: for groups A, B and C where A throws and B and C
                        // load, the count first reaches 1 at B, the tag is added then, and C joins
                        // the same list.
                        if (oTag.vDetails.Count == 1)
                            stPrivate.oTag.Add(oTag);
                    }
                    catch (Exception ex)
                    {
                        // The message comes from an exception raised while reading the group, for
                        // example a stored number outside the Int32 range, and only this group is
                        // dropped.
                        _WriteLog("Ignoring tag "+ oTag.Description + " due to invalid details: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// True when the group has a non-empty CustomCmd entry. It is only consulted when the
        /// group's ID_DEVICE matches no loaded device.
        /// </summary>
        private static bool IsTagACustomCommand(IGrouping<long, DeviceTagDetail> detailG)
        {
            return !string.IsNullOrEmpty(Util.GetDeviceTagDetailKeyValue<string>("CustomCmd", detailG));
        }

        /// <summary>
        /// Reads the fields that belong to deviceType from the group into oTagDetails and appends a
        /// copy of it to oTag.vDetails. Since oTag arrives as a copy, only its shared list is
        /// changed. A missing GPI port or value, or a missing router input or output, defaults to
        /// 1. A type without a case here appends nothing, so the caller's list count does not
        /// change.
        /// </summary>
        private void LoadTagDetails(S_Tag oTag, IGrouping<long, DeviceTagDetail> detailG, ref S_TagDetails oTagDetails, DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.AudioProcessor:
                    {
                        oTagDetails.AudioProcessor_Param = Util.GetDeviceTagDetailKeyValue<string>("AudioProcessor_Param", detailG);
                        oTagDetails.AudioProcessor_Value = Util.GetDeviceTagDetailKeyValue<string>("AudioProcessor_Value", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Projector:
                    {
                        oTagDetails.Projector_Param = Util.GetDeviceTagDetailKeyValue<string>("Projector_Param", detailG);
                        oTagDetails.Projector_Value = Util.GetDeviceTagDetailKeyValue<string>("Projector_Value", detailG);
                        oTagDetails.Projector_Command = Util.GetDeviceTagDetailKeyValue<string>("Projector_Command", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Gpi:
                    {
                        oTagDetails.Gpi_Mode = Util.GetDeviceTagDetailKeyValue<string>("Gpi_Mode", detailG);
                        oTagDetails.Gpi_Port = Convert.ToInt32((Util.GetDeviceTagDetailKeyValue<long?>("Gpi_Port", detailG) ?? 1L));
                        oTagDetails.Gpi_Value = Convert.ToInt32((Util.GetDeviceTagDetailKeyValue<long?>("Gpi_Value", detailG) ?? 1L));
                        // Read through GetDeviceTagDetailAsLong rather than the nullable reader,
                        // so that helper decides the value used when the entry is missing.
                        oTagDetails.Gpi_HoldFor = Util.GetDeviceTagDetailAsLong("Gpi_HoldFor", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.VideoRouter:
                    {
                        oTagDetails.VideoRouter_Mode = Util.GetDeviceTagDetailKeyValue<string>("VideoRouter_Mode", detailG);
                        oTagDetails.VideoRouter_Input = Convert.ToInt32((Util.GetDeviceTagDetailKeyValue<long?>("VideoRouter_Input", detailG) ?? 1L));
                        oTagDetails.VideoRouter_Output = Convert.ToInt32((Util.GetDeviceTagDetailKeyValue<long?>("VideoRouter_Output", detailG) ?? 1L));
                        // Playout assignment is on only for a stored 1. Its machine and channel
                        // are read only in that case; otherwise they keep the default value that
                        // the caller gave the fresh oTagDetails.
                        oTagDetails.VideoRouter_PlayoutAssignment = (Util.GetDeviceTagDetailKeyValue<long?>("VideoRouter_PlayoutAssignment", detailG) ?? 0L) == 1L;
                        if (oTagDetails.VideoRouter_PlayoutAssignment)
                        {
                            oTagDetails.VideoRouter_PlayoutAssignment_Machine = Util.GetDeviceTagDetailKeyValue<string>("VideoRouter_PlayoutAssignment_Machine", detailG);
                            oTagDetails.VideoRouter_PlayoutAssignment_Channel = Convert.ToInt32((Util.GetDeviceTagDetailKeyValue<long?>("VideoRouter_PlayoutAssignment_Channel", detailG) ?? 1L));
                        }

                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Serial:
                    {
                        oTagDetails.Serial_Mode = Util.GetDeviceTagDetailKeyValue<string>("Serial_Mode", detailG);
                        oTagDetails.Serial_Command = Util.GetDeviceTagDetailKeyValue<string>("Serial_Command", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Tcp_Ip:
                    {
                        oTagDetails.TcpIp_Command = Util.GetDeviceTagDetailKeyValue<string>("TcpIp_Command", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Udp:
                    {
                        oTagDetails.Udp_Command = Util.GetDeviceTagDetailKeyValue<string>("Udp_Command", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.Application:
                    {
                        oTagDetails.Application_Arguments = Util.GetDeviceTagDetailKeyValue<string>("Application_Arguments", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }

                case DeviceType.CustomCommand:
                    {
                        oTagDetails.CustomCommand = Util.GetDeviceTagDetailKeyValue<string>("CustomCmd", detailG);
                        oTag.vDetails.Add(oTagDetails);
                        break;
                    }
            }
        }

        #region "AppEvents"

        /// <summary>
        /// Shuts everything down: closes each device by index, disconnects and drops both UDP
        /// objects, and empties the sender, tag and device lists. All steps share one try, so an
        /// exception in any step skips the steps after it.
        /// </summary>
        private void _CloseForm()
        {
            try
            {
                // Devices are closed before G_Device is cleared, because _DeviceClose works by
                // index into that list.
                for (int i = 0, loopTo = G_Device.Count - 1; i <= loopTo; i++)
                {
                    _DeviceClose(i);
                }

                if (oUdpReceive is object)
                {
                    oUdpReceive._Disconnect();
                    oUdpReceive = null;
                }

                if (oUdpSend is object)
                {
                    oUdpSend._Disconnect();
                    oUdpSend = null;
                }

                stPrivate.oSender.Clear();
                stPrivate.oTag.Clear();
                G_Device.Clear();
            }
            catch (Exception ex)
            {
            }
        }

        // --> Event Connect, Receive, Disconnect, Error, Send TcpIp
        private int _InternalKeyToIndex(string Key)
        {
            // Finds the device index for a driver key by comparing the key with the InternalKey of
            // TCP/IP and UDP devices only; other device types never match. The loop does not stop
            // at a match, so with duplicate keys the last one wins. Null keys compare as empty, so
            // a null Key matches a device whose InternalKey is null or empty. Returns -1 when
            // nothing matches.
            int V = 0;
            V = -1;
            for (int i = 0, loopTo = G_Device.Count - 1; i <= loopTo; i++)
            {
                var t = G_Device[i].Type;
                if (t == DeviceType.Tcp_Ip || t == DeviceType.Udp)
                {
                    if (((t == DeviceType.Udp ? G_Device[i].Udp.InternalKey : G_Device[i].TcpIp.InternalKey) ?? "") == (Key ?? ""))
                    {
                        V = i;
                    }
                }
            }

            return V;
        }

        /// <summary>
        /// Marks the device "OPEN", flags it as changed, and sets bSendNewStatus so the next
        /// Execute_Sender call runs a pass at once and sends this device's status to every sender.
        /// It then logs an open message with the device description.
        /// </summary>
        private void _Event_oTcpIp_evConnect(string Key)
        {
            S_Device oDevice;
            oDevice = default;
            S_Log log;
            log = default;
            int iIndex = _InternalKeyToIndex(Key);
            if (iIndex >= 0)
            {
                try
                {
                    oDevice = G_Device[iIndex];
                    oDevice.Status = "OPEN";
                    oDevice.bStatusUpdated = true;
                    G_Device[iIndex] = oDevice;
                    stPrivate.bSendNewStatus = true;
                    // The log device value is the device type's numeric value plus one.
                    log.DeviceType = (EnumLogDevice)((int)oDevice.Type + 1);
                }
                catch (Exception ex)
                {
                }

                // Logged even if the update above failed; the description then comes from whatever
                // oDevice held at that point, which may be the default.
                log.Type = EnumLogType.None;
                log.Value = oDevice.Description + " : " + GetMSG("Open");
                _AddLog(log, true);
            }
        }

        private void _Event_oTcpIp_evReceive(string Key, WelsaLio._TcpIp.CSend.S_ReceiveData oData)
        {
        }

        /// <summary>
        /// Resets the device's retry count and logs the disconnection. Status is not changed and no
        /// new status is requested.
        /// </summary>
        private void _Event_oTcpIp_evDisconnect(string Key)
        {
            S_Log log;
            log = default;
            int oldI = _InternalKeyToIndex(Key);
            S_Device oDevice;
            oDevice = default;
            if (oldI >= 0)
            {
                try
                {
                    oDevice = G_Device[oldI];
                    oDevice.CountRetry = 0;
                    G_Device[oldI] = oDevice;
                }
                catch (Exception ex)
                {
                }

                try
                {
                    log.DeviceType = (EnumLogDevice)((int)G_Device[oldI].Type + 1);
                    log.Type = EnumLogType.None;
                    log.Value = GetMSG("Port disconnected");
                    _AddLog(log, true);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Logs errors only for keys that match a TCP/IP or UDP device; an error with an unknown
        /// key is ignored entirely.
        /// </summary>
        private void _Event_oTcpIp_evError(string Key, WelsaLio._TcpIp.CSend.EnumSendError Type, string Value)
        {
            S_Log log;
            log = default;
            int iIndex = _InternalKeyToIndex(Key);
            S_Device oDevice;
            oDevice = default;
            if (iIndex >= 0)
            {
                try
                {
                    log.DeviceType = (EnumLogDevice)((int)G_Device[iIndex].Type + 1);
                    log.Type = EnumLogType.None;
                    log.Value = GetMSG("Error") + " : " + Value;
                    _AddLog(log, true);
                }
                catch (Exception ex)
                {
                }

                // A connecting failure is only logged. Other errors disconnect the device only
                // when it is connected or connecting.
                if (Type != WelsaLio._TcpIp.CSend.EnumSendError.CONNECTING_FAILURE)
                {
                    // Uses the device's current TCP status, so a device that is neither connected
                    // nor connecting is left as it is.
                    switch (G_Device[iIndex].oTcpIp._Status)
                    {
                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Connected:
                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Connecting:
                            {
                                try
                                {
                                    oDevice = G_Device[iIndex];
                                    oDevice.CountRetry = 0;
                                    G_Device[iIndex] = oDevice;
                                }
                                catch (Exception ex)
                                {
                                }

                                try
                                {
                                    // Disconnects the driver held in G_Device, after the retry
                                    // count has been reset.
                                    G_Device[iIndex].oTcpIp._Disconnect();
                                }
                                catch (Exception ex)
                                {
                                }

                                break;
                            }
                    }
                }
            }
        }

        private void _Event_oTcpIp_evSend(string Key, WelsaLio._TcpIp.EnumSendStatus Status, string Value)
        {
        }

        /// <summary>
        /// Follows the same steps as the TCP/IP connect handler, for devices found through
        /// _InternalKeyToIndex.
        /// </summary>
        private void _Event_oUdp_evConnect(string Key)
        {
            S_Device oDevice;
            oDevice = default;
            S_Log log;
            log = default;
            int iIndex = _InternalKeyToIndex(Key);
            if (iIndex >= 0)
            {
                try
                {
                    oDevice = G_Device[iIndex];
                    oDevice.Status = "OPEN";
                    oDevice.bStatusUpdated = true;
                    G_Device[iIndex] = oDevice;
                    stPrivate.bSendNewStatus = true;
                    log.DeviceType = (EnumLogDevice)((int)oDevice.Type + 1);
                }
                catch (Exception ex)
                {
                }

                log.Type = EnumLogType.None;
                log.Value = oDevice.Description + " : " + GetMSG("Open");
                _AddLog(log, true);
            }
        }

        private void _Event_oUdp_evReceive(string Key, WelsaLio._Udp.CSend.S_ReceiveData oData)
        {
        }

        private void _Event_oUdp_evDisconnect(string Key)
        {
        }

        /// <summary>
        /// Always writes an Error log, even for a key that matches no device. This differs from the
        /// TCP/IP error handler, which ignores unknown keys.
        /// </summary>
        private void _Event_oUdp_evError(string Key, WelsaLio._Udp.CSend.EnumSendError Type, string Value)
        {
            int iIndex;
            // This flag is never changed here, so the log below is always written.
            var bDisplayErrorLog = true;
            S_Log log;
            log = default;
            log.Value = "";
            // The driver's key is the device's Udp.InternalKey. An unknown key is still logged,
            // with no device prefix.
            iIndex = _InternalKeyToIndex(Key);
            if (iIndex > -1)
            {
                try
                {
                    // Example: for the description "Hall A", an OPENNING_FAILURE and the value
                    // "x", the log text is "Hall A : ", then the Opening message, a space and "x".
                    log.Value = G_Device[iIndex].Description + " : ";
                    log.DeviceType = (EnumLogDevice)((int)G_Device[iIndex].Type + 1);
                }
                catch (Exception ex)
                {
                }
            }

            // The markers (1) to (3) tell the three write failures apart in the log; any other
            // error type adds no phrase before the value.
            switch (Type)
            {
                case WelsaLio._Udp.CSend.EnumSendError.OPENNING_FAILURE:
                    {
                        log.Value += GetMSG("Opening") + " ";
                        break;
                    }

                case WelsaLio._Udp.CSend.EnumSendError.SEND_TCP:
                    {
                        log.Value += GetMSG("Writing") + " (1) ";
                        break;
                    }

                case WelsaLio._Udp.CSend.EnumSendError.SEND_UDP1:
                    {
                        log.Value += GetMSG("Writing") + " (2) ";
                        break;
                    }

                case WelsaLio._Udp.CSend.EnumSendError.SEND_UDP2:
                    {
                        log.Value += GetMSG("Writing") + " (3) ";
                        break;
                    }
            }

            if (bDisplayErrorLog)
            {
                log.Type = EnumLogType.Error;
                log.Value += Value;
                _AddLog(log, true);
            }
        }

        private void _Event_oUdp_evSend(string Key, WelsaLio._Udp.EnumSendStatus Status, string Value)
        {
        }

        #endregion

        #region "AutoClose"

        /// <summary>
        /// Restart app if specific conditions exist
        /// </summary>
        private void _CleanApp_Check()
        {
            // Decides whether to restart and, if so, sets CleanApp.bRestart and stPrivate.bExit
            // for _CleanApp_Run. bRestartImmediately asks for a restart at once unless one is
            // already set. Otherwise a restart needs all of the following: CleanApp enabled, no
            // exit under way, no queued or running commands, no schedule returned for the next 20
            // s, the configured time reached, today marked in Days, and no run earlier today or
            // within the last 30 minutes.
            DateTime dNow;
            var bCheck = false;
            long lExecuteTimeMs;
            var oScheduleTmp = new List<S_Schedule>();
            bool bStartClean = false;
            try
            {
                if (stConfigurationInternal.CleanApp.bRestartImmediately)
                {
                    if (!stConfigurationInternal.CleanApp.bRestart)
                    {
                        dNow = DateTime.Now;
                        bStartClean = true;
                    }
                }
                // check others conditions 
                else if (stConfigurationInternal.CleanApp.bEnable && !stPrivate.bExit)
                {
                    var lCmdQueueCount = 0;
                    // Only the count is needed, and the lock is held just while reading it.
                    lock (_commandsQueue)
                        lCmdQueueCount = _commandsQueue.Count;
                    // check if no list, command in queue or command in process
                    if (lCmdQueueCount == 0 && oCmdAsync.Count == 0)
                    {
                        // check if no schedule are armed
                        dNow = DateTime.Now;
                        // Any schedule that _Scheduler_List returns for this 20000 ms window
                        // blocks the restart on this call.
                        lExecuteTimeMs = 20000L;
                        _Scheduler_List(ref oScheduleTmp, dNow, lExecuteTimeMs, false);
                        if (oScheduleTmp.Count == 0)
                        {
                            bCheck = true;
                        }
                    }

                    // if no pending process and hour reached
                    if (bCheck && stConfigurationInternal.CleanApp.Hour >= 0 && stConfigurationInternal.CleanApp.Hour <= 23 && stConfigurationInternal.CleanApp.Minute >= 0 && stConfigurationInternal.CleanApp.Minute <= 59)
                    {
                        // Hour and minute are compared as HHMM numbers. Example: a 03:30 setting
                        // gives 330, so 04:15 gives 415 and passes while 03:29 gives 329 and does
                        // not. Any later time that day also passes until a run is recorded. An
                        // out-of-range setting such as hour 24 skips this whole block.
                        dNow = DateTime.Now;
                        bCheck = false;
                        if (dNow.Hour * 100 + dNow.Minute >= stConfigurationInternal.CleanApp.Hour * 100 + stConfigurationInternal.CleanApp.Minute)
                        {
                            // check if at least 30 minutes since the last execution
                            if (modDate._ElapsedMilliseconds(stConfigurationInternal.CleanApp.dExecute) >= 1800000L)
                            {
                                // check if not already restarted the same today
                                if ((stConfigurationInternal.CleanApp.dExecute.ToLocalTime().ToString("yyyyMMdd") ?? "") != (dNow.ToString("yyyyMMdd") ?? ""))
                                {
                                    bCheck = true;
                                }
                            }
                        }

                        // check if today is in day to clean
                        if (bCheck)
                        {
                            // Days is indexed by _DayOfWeek minus one, so _DayOfWeek is treated as
                            // 1-based here and Days must be at least that long. A shorter string
                            // throws, the outer catch swallows the exception, and no restart
                            // happens.
                            if ((stConfigurationInternal.CleanApp.Days.Substring(modDate._DayOfWeek(dNow) - 1, 1) ?? "") != "1")
                            {
                                bCheck = false;
                            }
                        }

                        if (bCheck)
                        {
                            bStartClean = true;
                            // WhyRestart is set only on this path; the immediate path keeps
                            // whatever reason was already stored.
                            stConfigurationInternal.CleanApp.WhyRestart = string.Format("hour reached : {0} / {1}:{2}", dNow.ToString("HH:mm"), stConfigurationInternal.CleanApp.Hour.ToString("00"), stConfigurationInternal.CleanApp.Minute.ToString("00"));
                        }
                    }
                }

                if (bStartClean)
                {
                    // The flags are set only if the helper exists, but dExecute is stamped either
                    // way. On the scheduled path, a missing helper therefore still counts as
                    // today's run, and no new attempt is made until the next day. The immediate
                    // path checks only bRestart, so it tries again on the next call.
                    if (bStartClean && WelsaLio.FileSystem.Files.Exists(_CleanApp_HelperPath()))
                    {
                        stConfigurationInternal.CleanApp.bRestart = true;
                        stPrivate.bExit = true;
                    }

                    // Stored in UTC; the date check above converts it back to local time before
                    // comparing.
                    stConfigurationInternal.CleanApp.dExecute = DateTime.UtcNow;
                }
            }
            catch (Exception ex)
            {
            }

            oScheduleTmp.Clear();
        }

        /// <summary>
        /// Returns the path of the helper PCA.exe. The folder is a fixed build folder when a
        /// debugger is attached, and otherwise the current working directory, which is not
        /// necessarily the folder of the executable.
        /// </summary>
        private string _CleanApp_HelperPath()
        {
            string V;
            if (Debugger.IsAttached)
            {
                V = @"S:\SOURCEVB.NET\Utility\CleanPlayout\CleanPlayout\bin\Release\";
            }
            else
            {
                V = Environment.CurrentDirectory;
            }

            V = Path.Combine(V, "PCA.exe");
            return V;
        }

        /// <summary>
        /// Starts the helper only after _CleanApp_Check has set bRestart. It writes the restart
        /// reason to the log file first and updates G_LogLastWrite, and it swallows any failure to
        /// start the helper.
        /// </summary>
        private void _CleanApp_Run()
        {
            string sCommand;
            if (stConfigurationInternal.CleanApp.bRestart)
            {
                oLogToFile._Write("Scheduled restart due to " + stConfigurationInternal.CleanApp.WhyRestart);
                G_LogLastWrite = DateTime.UtcNow;
                try
                {
                    // TrimEnd removes the trailing space when stPrivate.Command is empty, which
                    // gives "DEVMGR 10000". Spaces inside Command are kept.
                    sCommand = "DEVMGR 10000 " + stPrivate.Command;
                    modFile._Run(_CleanApp_HelperPath(), sCommand.TrimEnd(), ProcessWindowStyle.Normal);
                }
                catch (Exception ex)
                {
                }
            }
        }
        #endregion

        #region "Schedule"

        /// <summary>
        /// Rebuilds vSchedule from the schedule XML for this machine and configuration suffix under
        /// the shared folder. Each header that the config reports is one schedule, read field by
        /// field into oData and collected in a temporary list. LastExecution is carried over from
        /// the previous list by Id, so reloading keeps each known schedule's last run. New Ids
        /// start from the default date.
        /// </summary>
        private void _Schedule_Read()
        {
            S_Schedule oData;
            CConfig oConfig = null;
            string sFile = "";
            oData = default;
            int I, iPosTmp;
            string[] vList = new string[0];
            var vScheduleTmp = new List<S_Schedule>();
            var vScheduleOld = new List<S_Schedule>();
            // sFile first holds the file path and is reused below for raw field values.
            sFile = Path.Combine(Path.Combine(G_Configuration.SharedFolder, "Config", "DeviceManager", Environment.MachineName), "Schedule" + G_Configuration.Suffix + ".xml");
            if (vSchedule.Count > 0)
            {
                // A snapshot is taken before vSchedule is cleared, so LastExecution can still be
                // looked up.
                vScheduleOld.AddRange(vSchedule);
            }

            // read schedule list
            oConfig = new CConfig();
            oConfig._FileName = sFile;
            vList = oConfig._ReadHeaders();
            for (int P = 0, loopTo = vList.Length - 1; P <= loopTo; P++)
            {
                // The header's position, not its name, is the read index. Days is padded to 7
                // characters with '0', so a short value such as "11111" becomes "1111100" and the
                // missing days count as off.
                I = P;
                // get id
                oData.Id = oConfig._Read(I, "Id");
                // get enabled
                oData.bEnable = (oConfig._Read(I, "Enabled") ?? "") == "1";
                // get description
                oData.Description = oConfig._Read(I, "Description");
                // get days
                oData.Days = oConfig._Read(I, "Days", "").PadRight(7, '0');
                // get start date
                sFile = oConfig._Read(I, "DateStart", "");
                // Dates must be exactly yyyyMMdd; a missing or malformed value becomes DateTime's
                // default, the minimum date.
                if (!DateTime.TryParseExact(sFile, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out oData.dStart))
                {
                    oData.dStart = new DateTime();
                }
                // get end date
                sFile = oConfig._Read(I, "DateEnd", "");
                if (!DateTime.TryParseExact(sFile, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out oData.dEnd))
                {
                    oData.dEnd = new DateTime();
                }
                // get hours
                sFile = oConfig._Read(I, "Hour", "0");
                // Conversion.Val reads the leading number of the text and gives 0 when there is
                // none. HourMS is then computed by modTime._ToMillisecond from Hour * 1000 with
                // the HMS type.
                oData.Hour = Convert.ToInt64(Conversion.Val(sFile));
                oData.HourMS = modTime._ToMillisecond(modTime.EnumTimeObjectType.HMS, oData.Hour * 1000L);
                // get tag
                oData.Tag = oConfig._Read(I, "Tag");
                oData.TagTitle = oConfig._Read(I, "TagTitle");
                // find the lastexecution
                oData.LastExecution = new DateTime();
                // Ids are matched with string.Compare's default case-sensitive comparison, so two
                // Ids that differ only in case do not carry LastExecution over.
                iPosTmp = vScheduleOld.FindIndex(x => string.Compare(x.Id, oData.Id) == 0);
                if (iPosTmp >= 0)
                    oData.LastExecution = vScheduleOld[iPosTmp].LastExecution;
                // garde le schedule
                vScheduleTmp.Add(oData);
            }

            try
            {
                // The old list is replaced only after the whole file has been read, so an
                // exception while reading leaves vSchedule unchanged.
                vSchedule.Clear();
            }
            catch (Exception ex)
            {
            }

            try
            {
                if (vScheduleTmp.Count > 0)
                {
                    vSchedule.AddRange(vScheduleTmp);
                }
            }
            catch (Exception ex)
            {
            }

            oConfig.Dispose();
        }

        #endregion
    }
}
