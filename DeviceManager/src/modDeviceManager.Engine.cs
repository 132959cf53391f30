/*
 * Runs the tag commands named in a translated command against the configured devices, and keeps
 * those devices' connections alive between commands. ExecuteTags splits the command's tag list and
 * matches each tag's details against the command's source and machine. Each matching detail goes
 * to the write routine for its device's type, and the outcome is appended to the caller's
 * executed, not-executed and type lists. A TCP device that is not connected causes the whole
 * received command to be requeued into oCmdAsync, with bWriteLog cleared. Details without a valid
 * device may act through "UDP:" or "TCP:" custom commands, and video router details may record a
 * playout assignment through _SetActiveMachine. Execute_Device is the periodic pass over G_Device;
 * it works with ExecuteTags through each device's swTryOpen stopwatch, which TCP sends restart and
 * the pass uses to close idle links.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using WelsaLio._String;


using static DeviceManager.modGeneral;

using WelsaLio._TcpIp;
using WelsaLio._File;
using WelsaLio;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain
    {
        /// <summary>
        /// The caller owns the three lists, and entries are only ever appended to them. A TCP
        /// detail that needs a retry clears bWriteLog through the ref parameter so that the caller
        /// skips its log. Type entries go in with every executed entry and with "exceed max"
        /// entries, but not with "Device not found", so oLogCmdType is not index-aligned with
        /// either message list.
        /// </summary>
        private void ExecuteTags(S_ReceiveCommand oCmd, ref bool bWriteLog, S_TranslateCommand oTranslate, List<string> oLogCmdExecuted, List<string> oLogCmdNotExecuted, List<DeviceType> oLogCmdType)
        {
            // With a null or empty Tags value the array stays empty, so the loop below never runs
            // and the command produces no log entries at all.
            string[] vTag = Array.Empty<string>();
            if (!string.IsNullOrEmpty(oTranslate.Tags))
            {
                // Multiple tags are joined with "+", for example "T1+T2" gives ["T1","T2"]. Empty
                // pieces such as those from "T1++T2" are skipped in the loop.
                vTag = oTranslate.Tags.Split("+");
            }

            // This outer try covers the condition check as well as the reload, so an exception
            // reading SharedFolderVerifier.LastExists or the tag count also falls through to the
            // loop.
            try
            {
                // Tags are lazily reloaded from the database only when the command names at least
                // one tag, the shared folder was last seen as reachable, and the in-memory list is
                // empty. Any failure is swallowed so the loop below still runs against whatever is
                // loaded.
                if (vTag.Length > 0 && SharedFolderVerifier.LastExists && stPrivate.oTag.Count == 0)
                {
                    // The log write is wrapped separately so that a logging failure does not
                    // prevent the reload attempt that follows.
                    try
                    {
                        oLogToFile._Write(GetMSG("No tags in memory. Try to read"));
                    }
                    catch
                    {
                    }

                    // If this call leaves stPrivate.oTag empty, every tag id in the loop below
                    // misses FindIndex and goes to HandleNotFoundTag.
                    Execute_Tag_LoadDb();
                }
            }
            catch
            {
            }

            // Tags run strictly in the order they appear, so every detail of the first tag is
            // dispatched before any detail of the second.
            for (int i = 0; i <= vTag.Length - 1; i++)
            {
                // The piece is not trimmed. "T1 + T2" splits into "T1 " and " T2", and neither
                // matches an Id of "T1" or "T2".
                string tagToExecute = vTag[i];

                if (!string.IsNullOrEmpty(tagToExecute))
                {
                    // This stays true when no tag has this Id, which routes the id to
                    // HandleNotFoundTag. It is cleared only for a tag that exists but is disabled.
                    bool bExecuteListNotFound = true;
                    int iFound;
                    // Both indices start at -1, the "not usable" marker that the branch below
                    // tests.
                    int iCounter = -1;
                    int iCounterFound = -1;

                    // FindIndex returns the first match only. With duplicate Ids, a disabled first
                    // entry hides any later enabled entry of the same Id, and the tag is then
                    // reported as not enabled.
                    iFound = stPrivate.oTag.FindIndex(oFind => oFind.Id == tagToExecute);
                    if (iFound >= 0)
                    {
                        // The tag-level Enabled flag gates all of its details together. The
                        // per-detail Enabled flag is checked separately below.
                        if (stPrivate.oTag[iFound].Enabled)
                        {
                            iCounter = iFound;
                            iCounterFound = iCounter;
                        }
                        else
                        {
                            // The id was found but must not run. Clearing this flag keeps it out
                            // of the audio-volume shorthand path.
                            bExecuteListNotFound = false;
                        }
                    }

                    // A disabled tag leaves iCounter at -1 and clears bExecuteListNotFound, so the
                    // else branch logs "not enabled" instead of trying the audio-volume fallback.
                    if (iCounter >= 0)
                    {
                        // Only an enabled tag whose Id matches exactly (case-sensitive) is run.
                        // When it is found, iCounter equals iCounterFound, so this is the matched
                        // tag; iCounter is reused below as a device index.
                        S_Tag oTag = stPrivate.oTag[iCounterFound];
                        // Details run in list order and independently. A detail that does not
                        // match, or that fails, does not stop the remaining details of the same
                        // tag.
                        for (int i2 = 0; i2 <= oTag.vDetails.Count - 1; i2++)
                        {
                            // bRun starts false, so a disabled detail is skipped with nothing
                            // logged.
                            bool bRun = false;
                            var oTagDetail = oTag.vDetails[i2];

                            // Source_Mode is compared with case-sensitive case labels in the
                            // switch. A value such as "playout" therefore lands in the default
                            // branch and runs for every command.
                            if (oTagDetail.Enabled)
                            {
                                // A detail with a Source_Mode other than PLAYOUT or EDIT runs for
                                // every command. PLAYOUT matches "PLAYOUT:CH<channel>"
                                // case-insensitively, for example Source_Channel 2 gives
                                // "PLAYOUT:CH2"; an empty Source_Machine there matches any
                                // machine. EDIT always requires the machine to match.
                                switch (oTagDetail.Source_Mode)
                                {
                                    case "PLAYOUT":
                                        {
                                            // The channel is converted without padding, so
                                            // Source_Channel 10 expects "PLAYOUT:CH10", and
                                            // "PLAYOUT:CH010" would not match.
                                            if (string.Compare(oTranslate.Source, oTagDetail.Source_Mode + ":CH" + Convert.ToString(oTagDetail.Source_Channel), true) == 0)
                                            {
                                                // Machine names compare case-insensitively, so "pc1"
                                                // matches "PC1".
                                                if (string.IsNullOrEmpty(oTagDetail.Source_Machine) || string.Compare(oTranslate.Machine, oTagDetail.Source_Machine, true) == 0)
                                                {
                                                    bRun = true;
                                                }
                                            }
                                            break;
                                        }

                                    case "EDIT":
                                        {
                                            // Source must equal "EDIT" exactly, ignoring case. An
                                            // empty Source_Machine is not a wildcard here as it is
                                            // for PLAYOUT, so it matches only a command whose
                                            // Machine compares equal to it.
                                            if (string.Compare(oTranslate.Source, oTagDetail.Source_Mode, true) == 0 && string.Compare(oTranslate.Machine, oTagDetail.Source_Machine, true) == 0)
                                            {
                                                bRun = true;
                                            }
                                            break;
                                        }

                                    // A null Source_Mode also falls into this branch, because a
                                    // null switch value matches no case label.
                                    default:
                                        {
                                            bRun = true;
                                            break;
                                        }
                                }
                            }

                            // A detail that did not match produces no log entry of any kind.
                            if (bRun)
                            {
                                // iCounter is reused here as the device index for this detail. A
                                // key that maps below zero or at or beyond _MaxDevices() falls
                                // through to the custom command or to the "not found / exceed max"
                                // log branch.
                                iCounter = _KeyToIndex(oTagDetail.Key);
                                // This bounds check guards the G_Device indexing below against
                                // negative keys and keys past the configured maximum.
                                if (iCounter >= 0 && iCounter < _MaxDevices())
                                {
                                    // Any exception from a device write ends this detail silently.
                                    // Log entries already added for earlier details remain in the
                                    // lists.
                                    try
                                    {
                                        // The S_Device struct is copied here. Any field change on
                                        // device, such as CountRetry, must be stored back into
                                        // G_Device[iCounter] to persist, which the TCP branch
                                        // does.
                                        var device = G_Device[iCounter];
                                        // A disabled device skips only this detail; the remaining
                                        // details of the tag still run.
                                        if (!device.Enabled)
                                        {
                                            continue;
                                        }

                                        // A device type with no case below, for example one added
                                        // later, does nothing and logs nothing for this detail.
                                        switch (device.Type)
                                        {
                                            case DeviceType.VideoRouter:
                                                {
                                                    // A mode with no matching case writes nothing to the
                                                    // router, but the detail is still added to the
                                                    // executed log below.
                                                    switch (oTagDetail.VideoRouter_Mode)
                                                    {
                                                        case "A":
                                                            {
                                                                // "A" routes only audio from VideoRouter_Input to
                                                                // VideoRouter_Output, and "V" below routes only
                                                                // video.
                                                                device.oVideoRouter._WriteAudio(oTagDetail.VideoRouter_Input, oTagDetail.VideoRouter_Output);
                                                                break;
                                                            }

                                                        case "V":
                                                            {
                                                                device.oVideoRouter._WriteVideo(oTagDetail.VideoRouter_Input, oTagDetail.VideoRouter_Output);
                                                                break;
                                                            }

                                                        case "AFV":
                                                            {
                                                                // "AFV" routes audio and video together from the
                                                                // same input to the same output.
                                                                device.oVideoRouter._WriteAudioFollowVideo(oTagDetail.VideoRouter_Input, oTagDetail.VideoRouter_Output);
                                                                break;
                                                            }

                                                        case "P":
                                                            {
                                                                // For a preset, only VideoRouter_Input is used, as
                                                                // the preset number; the output value is ignored.
                                                                device.oVideoRouter._PresetSelect(oTagDetail.VideoRouter_Input);
                                                                break;
                                                            }

                                                        case "PVW":
                                                            {
                                                                // Preview also uses only the input value.
                                                                device.oVideoRouter._Preview(oTagDetail.VideoRouter_Input);
                                                                break;
                                                            }
                                                    }

                                                    string sLogExtra = "";
                                                    // The playout assignment is recorded only for video
                                                    // router details and runs after the routing write,
                                                    // whatever the mode. SaveToFile reports
                                                    // _SetActiveMachine's result.
                                                    if (oTagDetail.VideoRouter_PlayoutAssignment)
                                                    {
                                                        // The channel number becomes the "Ch" folder suffix
                                                        // in _SetActiveMachine; for example, channel 2
                                                        // writes under Log\Ch2\Playout.
                                                        var oAssignWork = _SetActiveMachine(Convert.ToString(oTagDetail.VideoRouter_PlayoutAssignment_Channel), oTagDetail.VideoRouter_PlayoutAssignment_Machine);
                                                        sLogExtra = string.Format(" Channel={0} Machine={1} SaveToFile={2}", oTagDetail.VideoRouter_PlayoutAssignment_Channel, oTagDetail.VideoRouter_PlayoutAssignment_Machine, oAssignWork ? "Yes" : "No");
                                                    }

                                                    // For example, tag "Studio" on router "Main" in mode
                                                    // V, with input 3 and output 1 and no assignment,
                                                    // logs "[Studio] Main : Mode=V Input=3 Output=1
                                                    // [Playout assignment=No]".
                                                    oLogCmdExecuted.Add(string.Format("[{0}] {1} : Mode={2} Input={3} Output={4} [Playout assignment={5}{6}]", oTag.Description, device.Description, oTagDetail.VideoRouter_Mode, oTagDetail.VideoRouter_Input, oTagDetail.VideoRouter_Output, oTagDetail.VideoRouter_PlayoutAssignment ? "Yes" : "No", sLogExtra));
                                                    // One type entry is added per executed entry, so
                                                    // these two lists grow together for device details.
                                                    oLogCmdType.Add(device.Type);
                                                    break;
                                                }

                                            case DeviceType.Gpi:
                                                {
                                                    // A Gpi_Mode other than BIT or BYTE writes nothing,
                                                    // but it is still logged as executed below.
                                                    switch (oTagDetail.Gpi_Mode)
                                                    {
                                                        case "BIT":
                                                            {
                                                                // Only a value of exactly 1 sets the bit. Any other
                                                                // value, including 2, clears it.
                                                                device.oGpi._WriteBit(oTagDetail.Gpi_Port, oTagDetail.Gpi_Value == 1);
                                                                // With a hold time, the opposite bit value is queued
                                                                // as a deferred WRITE command. It fires once
                                                                // DelayMilliseconds has passed on its stopwatch;
                                                                // for example Value=1 and HoldFor=500 drives the
                                                                // port back to 0 after about 500 ms.
                                                                if (oTagDetail.Gpi_HoldFor > 0L)
                                                                {
                                                                    // Only the command text and timing are filled in.
                                                                    // Every other field of the queued S_CmdAsync keeps
                                                                    // its default value.
                                                                    var stWork = default(S_CmdAsync);
                                                                    {
                                                                        ref var withBlock12 = ref stWork;
                                                                        // The release value is the inverse of the value
                                                                        // written above: a Value of 1 queues 0, and any
                                                                        // other value queues 1. For device key D3, port 4
                                                                        // and value 1, the segments are "/DEVICE:D3" and
                                                                        // "/PARAM:BIT 4 0", each passed through
                                                                        // _DoubleQuoteEnclose.
                                                                        withBlock12.oCmd.sData = ("/DEVICE:" + device.Key)._DoubleQuoteEnclose() + " /COMMAND:WRITE " + ("/PARAM:BIT " + oTagDetail.Gpi_Port + " " + (oTagDetail.Gpi_Value == 1 ? 0 : 1))._DoubleQuoteEnclose();
                                                                        withBlock12.swStart = new Stopwatch();
                                                                        // The stopwatch starts before the 200 ms sleep
                                                                        // below, so the sleep counts toward
                                                                        // DelayMilliseconds instead of adding to it.
                                                                        withBlock12.swStart.Restart();
                                                                        // Gpi_HoldFor is a long, which matches the L literal
                                                                        // in the test above.
                                                                        withBlock12.DelayMilliseconds = oTagDetail.Gpi_HoldFor;
                                                                    }

                                                                    // This blocks the command thread for 200 ms on every
                                                                    // held GPI pulse, before the deferred release is
                                                                    // queued.
                                                                    System.Threading.Thread.Sleep(200);
                                                                    {
                                                                        // add async to list
                                                                        try
                                                                        {
                                                                            // If adding to the queue throws, the release is
                                                                            // never scheduled, and the port keeps the value
                                                                            // written above.
                                                                            oCmdAsync.Add(stWork);
                                                                        }
                                                                        catch
                                                                        {
                                                                        }
                                                                    }
                                                                }

                                                                break;
                                                            }

                                                        case "BYTE":
                                                            {
                                                                // BYTE writes Gpi_Value to the whole port in one
                                                                // call and has no hold or release handling.
                                                                device.oGpi._WriteByte(oTagDetail.Gpi_Port, oTagDetail.Gpi_Value);
                                                                break;
                                                            }
                                                    }

                                                    // For BYTE mode, Value shows the full byte written.
                                                    // For BIT mode, it shows the raw stored value, which
                                                    // may differ from the 0 or 1 actually written when
                                                    // it is not 1.
                                                    oLogCmdExecuted.Add(string.Format("[{0}] {1} : Mode={2} Port={3} Value={4}", oTag.Description, device.Description, oTagDetail.Gpi_Mode, oTagDetail.Gpi_Port, oTagDetail.Gpi_Value));
                                                    oLogCmdType.Add(device.Type);
                                                    break;
                                                }

                                            case DeviceType.Serial:
                                                {
                                                    // A serial port that is closed produces neither a
                                                    // write nor a log entry. Execute_Device reopens it
                                                    // on its own cycle.
                                                    if ((device.oSerial is not null) && device.oSerial.IsOpen)
                                                    {
                                                        // vCommand, vByte and btWorkArray are built fresh
                                                        // for each serial detail, so bytes from an earlier
                                                        // detail never carry over.
                                                        var vCommand = Array.Empty<string>();
                                                        var vByte = new List<byte>();
                                                        byte[] btWorkArray;
                                                        switch (oTagDetail.Serial_Mode)
                                                        {
                                                            case "HEX":
                                                                {
                                                                    // HEX expects space-separated hex tokens, for
                                                                    // example "0A FF" gives bytes 10 and 255. Tokens
                                                                    // that fail to parse or exceed a byte are silently
                                                                    // dropped.
                                                                    vCommand = oTagDetail.Serial_Command.Split(" ");
                                                                    // Count() on the array equals its Length; nMax is
                                                                    // the last token index.
                                                                    int nMax = vCommand.Count() - 1;
                                                                    int nTemp;
                                                                    for (int j = 0; j <= nMax; j++)
                                                                    {
                                                                        // Repeated spaces produce empty tokens. These are
                                                                        // skipped instead of being parsed.
                                                                        if (!string.IsNullOrEmpty(vCommand[j]))
                                                                        {
                                                                            try
                                                                            {
                                                                                // A base-16 parse of "1FF" gives 511. The ToByte
                                                                                // call below then throws on it, so the token is
                                                                                // dropped.
                                                                                nTemp = Convert.ToInt32(vCommand[j], 16);
                                                                                // Conversions.ToByte throws for values outside
                                                                                // 0..255. The catch turns that throw into a skipped
                                                                                // token.
                                                                                vByte.Add(Conversions.ToByte(nTemp));
                                                                            }
                                                                            catch
                                                                            {
                                                                            }
                                                                        }
                                                                    }

                                                                    break;
                                                                }

                                                            case "BYTE":
                                                                {
                                                                    // BYTE mode splits on single spaces like HEX, but it
                                                                    // reads decimal values.
                                                                    vCommand = oTagDetail.Serial_Command.Split(" ");
                                                                    for (int j = 0; j <= vCommand.Length - 1; j++)
                                                                    {
                                                                        if (!string.IsNullOrEmpty(vCommand[j]))
                                                                        {
                                                                            // Conversion.Val reads the leading numeric part of a
                                                                            // token, so "12abc" gives 12. Values outside 0..255
                                                                            // are dropped instead of wrapping.
                                                                            long nTemp = Convert.ToInt64(Conversion.Val(vCommand[j]));
                                                                            // A token with no leading number, such as "abc",
                                                                            // gives 0 from Conversion.Val and passes this range
                                                                            // check, so a zero byte is sent for it.
                                                                            if (nTemp >= 0 && nTemp <= 255)
                                                                            {
                                                                                vByte.Add(Conversions.ToByte(nTemp));
                                                                            }
                                                                        }
                                                                    }

                                                                    break;
                                                                }

                                                            case "ASC":
                                                                {
                                                                    // An empty Serial_Command gives nMax -1, so no bytes
                                                                    // are produced.
                                                                    int nMax = oTagDetail.Serial_Command.Length - 1;
                                                                    for (int j = 0; j <= nMax; j++)
                                                                    {
                                                                        try
                                                                        {
                                                                            // Each character maps to its Asc code. Characters
                                                                            // whose code does not fit in a byte throw in ToByte
                                                                            // and are dropped.
                                                                            var nTemp = Strings.Asc(oTagDetail.Serial_Command.Substring(j, 1));
                                                                            // The code from Strings.Asc depends on the current
                                                                            // code page for non-ASCII characters. Only results
                                                                            // that fit in 0..255 are kept.
                                                                            vByte.Add(Conversions.ToByte(nTemp));
                                                                        }
                                                                        catch
                                                                        {
                                                                        }
                                                                    }

                                                                    break;
                                                                }
                                                        }

                                                        // btWorkArray is reset to empty first, so nothing
                                                        // stale is written when no bytes were parsed.
                                                        btWorkArray = new byte[0];
                                                        // When no bytes were produced, nothing is written to
                                                        // the port, yet the detail is still logged as
                                                        // executed below.
                                                        if (vByte.Count > 0)
                                                        {
                                                            btWorkArray = vByte.ToArray();
                                                            // Any pending input is read and discarded before
                                                            // writing, so that later reads see only the reply to
                                                            // this command.
                                                            string s_V = device.oSerial.ReadExisting();
                                                            {
                                                                // The whole parsed array is written in a single
                                                                // call.
                                                                device.oSerial.Write(btWorkArray, 0, btWorkArray.Count());
                                                            }
                                                        }

                                                        // The log shows the mode and the raw command text,
                                                        // not the bytes actually sent. For example, "0A ZZ"
                                                        // is logged in full even though only one byte was
                                                        // written.
                                                        oLogCmdExecuted.Add(string.Format("[{0}] {1} : ({2}) {3}", oTag.Description, device.Description, oTagDetail.Serial_Mode, oTagDetail.Serial_Command));
                                                        oLogCmdType.Add(device.Type);
                                                    }

                                                    break;
                                                }

                                            case DeviceType.Tcp_Ip:
                                                {
                                                    // A status value with no case below leaves this
                                                    // detail neither sent nor logged.
                                                    switch (device.oTcpIp._Status)
                                                    {
                                                        // On the first attempt a connect is started and the
                                                        // whole received command is requeued after 10 ms, so
                                                        // all of its tags run again once the link state
                                                        // changes. A second pass that still sees Unknown resets
                                                        // the retry counter and gives up, logging only "Port
                                                        // disconnected (B)".
                                                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Unknown:
                                                            {
                                                                // wait one cycle under sender timer routines
                                                                if (device.CountRetry == 0)
                                                                {
                                                                    // CountRetry is set on the copy first and then
                                                                    // stored back. The next pass over the requeued
                                                                    // command then sees 1 and takes the give-up branch
                                                                    // if the link is still Unknown.
                                                                    device.CountRetry = 1;
                                                                    G_Device[iCounter] = device;

                                                                    // The connect is requested before the retry is
                                                                    // queued, so the connection attempt and the 10 ms
                                                                    // requeue delay run at the same time.
                                                                    device.oTcpIp._Connect(device.TcpIp.Address, device.TcpIp.Port, 2000, true);

                                                                    try
                                                                    {
                                                                        // The requeued item carries the entire received
                                                                        // command, not just this detail. Details on other
                                                                        // devices that already ran in this call will run
                                                                        // again when it is replayed.
                                                                        var tempCommands = new S_CmdAsync()
                                                                        {
                                                                            oCmd = oCmd,
                                                                            swStart = new Stopwatch(),
                                                                        };

                                                                        tempCommands.swStart.Restart();
                                                                        // The 10 ms delay is measured from the Restart just
                                                                        // above.
                                                                        tempCommands.DelayMilliseconds = 10L;

                                                                        // If the add throws, the command is not retried, and
                                                                        // bWriteLog is still cleared, so this command leaves
                                                                        // no log.
                                                                        oCmdAsync.Add(tempCommands);
                                                                    }
                                                                    catch
                                                                    {
                                                                        // try-add async
                                                                    }

                                                                    // No log is written for this command now; the
                                                                    // requeued retry will produce it.
                                                                    bWriteLog = false;
                                                                }
                                                                else
                                                                {
                                                                    // Resetting the counter to 0 means a later command
                                                                    // that finds the link Unknown again starts a fresh
                                                                    // connect and requeue cycle.
                                                                    device.CountRetry = 0;
                                                                    G_Device[iCounter] = device;

                                                                    try
                                                                    {
                                                                        // Only a not-executed entry is added. No type entry
                                                                        // goes with it, and the tag description and command
                                                                        // text are not included.
                                                                        oLogCmdNotExecuted.Add(GetMSG("Port disconnected (B)"));
                                                                    }
                                                                    catch
                                                                    {
                                                                    }

                                                                    // The caller's log is suppressed even though a
                                                                    // not-executed entry was just added to the list.
                                                                    bWriteLog = false;
                                                                }

                                                                break;
                                                            }

                                                        // While a connect is in progress the detail is
                                                        // dropped without requeueing, and the log for this
                                                        // command is suppressed.
                                                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Connecting:
                                                            {
                                                                // The caller's log is suppressed here too, even
                                                                // though other details of this command may have been
                                                                // executed and recorded.
                                                                bWriteLog = false;
                                                                break;
                                                            }

                                                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Connected:
                                                            {
                                                                // A successful link clears any pending retry count,
                                                                // so a later Unknown status starts a fresh cycle.
                                                                device.CountRetry = 0;
                                                                G_Device[iCounter] = device;

                                                                // The stored command text is passed through
                                                                // _SendCommand_ParseString, and the result of that
                                                                // call is what gets sent.
                                                                device.oTcpIp._Send(_SendCommand_ParseString(oTagDetail.TcpIp_Command));
                                                                // Each successful send restarts the idle stopwatch.
                                                                // Execute_Device drops a connection that has been
                                                                // idle for 10 s.
                                                                device.swTryOpen.Restart();
                                                                {
                                                                    // The log shows the stored text before parsing, not
                                                                    // the transformed payload.
                                                                    oLogCmdExecuted.Add(string.Format("[{0}] {1} : {2}", oTag.Description, device.Description, oTagDetail.TcpIp_Command));
                                                                    oLogCmdType.Add(device.Type);
                                                                }

                                                                break;
                                                            }

                                                        // The whole command is requeued after 10 ms and
                                                        // re-evaluated, in the hope that the link has come
                                                        // up by then.
                                                        case WelsaLio._TcpIp.CSend.EnumIpStatus.Error:
                                                            {
                                                                // wait.. maybe will connected
                                                                try
                                                                {
                                                                    // Unlike the Unknown case, Error requeues on every
                                                                    // pass and never touches CountRetry. A link that
                                                                    // stays in Error keeps requeueing the command every
                                                                    // 10 ms or so.
                                                                    var stWork = new S_CmdAsync();
                                                                    {
                                                                        ref var withBlock21 = ref stWork;
                                                                        withBlock21.oCmd = oCmd;
                                                                        withBlock21.swStart = new Stopwatch();
                                                                        withBlock21.swStart.Restart();
                                                                        withBlock21.DelayMilliseconds = 10L;
                                                                    }

                                                                    oCmdAsync.Add(stWork);
                                                                }
                                                                catch
                                                                {
                                                                    // try-add async
                                                                }

                                                                // As in the other retry paths, logging is left to
                                                                // the replayed command.
                                                                bWriteLog = false;
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }

                                            case DeviceType.Udp:
                                                {
                                                    // UDP has no connection state, so the send is
                                                    // attempted without any status check or retry.
                                                    device.oUdp._Send(_SendCommand_ParseString(oTagDetail.Udp_Command));
                                                    // As for TCP, the log records the stored command
                                                    // text, not the parsed payload.
                                                    oLogCmdExecuted.Add(string.Format("[{0}] {1} : {2}", oTag.Description, device.Description, oTagDetail.Udp_Command));
                                                    oLogCmdType.Add(device.Type);
                                                    break;
                                                }

                                            case DeviceType.Application:
                                                {
                                                    // Device-level arguments come first and tag
                                                    // arguments are appended. Trim removes the joining
                                                    // space when either part is empty.
                                                    string args = (device.Application.Arguments + " " + oTagDetail.Application_Arguments).Trim();
                                                    // The process is started with a normal window style,
                                                    // using the device's executable and the combined
                                                    // arguments built above.
                                                    modFile._Run(device.Application.Exe, args, ProcessWindowStyle.Normal);
                                                    {
                                                        // For example, Exe "tool.exe" with device arguments
                                                        // "-a" and tag arguments "-b" logs "tool.exe -a -b".
                                                        oLogCmdExecuted.Add(string.Format("[{0}] {1} : {2}", oTag.Description, device.Description, device.Application.Exe + " " + args));
                                                        oLogCmdType.Add(device.Type);
                                                    }

                                                    break;
                                                }

                                            case DeviceType.AudioProcessor:
                                                {
                                                    // The audio engine receives the same log lists and
                                                    // appends its own executed and type entries, so
                                                    // nothing is added here.
                                                    _tagsEngine.ExecuteAudioTag(device, oTag.Description, oTagDetail.AudioProcessor_Param, oTagDetail.AudioProcessor_Value, oLogCmdExecuted, oLogCmdType);
                                                    break;
                                                }

                                            case DeviceType.Projector:
                                                {
                                                    // For a custom macro the stored command text becomes
                                                    // the value sent. Because details are read back from
                                                    // the tag list, this overwrite may persist in the
                                                    // in-memory detail, not only for this call.
                                                    if (StringComparer.Ordinal.Equals(oTagDetail.Projector_Param, "MACRO") && StringComparer.Ordinal.Equals(oTagDetail.Projector_Value, "CUSTOM"))
                                                    {
                                                        // Both Param and Value must match case-sensitively;
                                                        // "macro" or "Custom" leave the value unchanged.
                                                        oTagDetail.Projector_Value = oTagDetail.Projector_Command;
                                                    }

                                                    // After the substitution above, a custom macro sends
                                                    // Projector_Command as the value, and the log below
                                                    // shows that command as Value.
                                                    device.oProjector._Write(oTagDetail.Projector_Param, oTagDetail.Projector_Value);
                                                    oLogCmdExecuted.Add(string.Format("[{0}] {1} : Param={2} Value={3}", oTag.Description, device.Description, oTagDetail.Projector_Param, oTagDetail.Projector_Value));
                                                    // One type entry is added per executed projector
                                                    // entry, in the same way as the other device types.
                                                    oLogCmdType.Add(device.Type);
                                                    break;
                                                }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (!string.IsNullOrEmpty(oTagDetail.CustomCommand))
                                {
                                    // A detail without a valid device can still act through a
                                    // "UDP:" or "TCP:" custom command; other prefixes do nothing.
                                    ExecuteCustomCommand(oTagDetail.CustomCommand.AsSpan());
                                }
                                else
                                {
                                    // The logging is wrapped because G_Device[iCounter] can throw
                                    // when the index is beyond the list itself. In that case
                                    // nothing at all is logged for the detail.
                                    try
                                    {
                                        // Only indices at or past _MaxDevices() reach this test as
                                        // non-negative, because smaller valid indices took the
                                        // device branch above.
                                        if (iCounter >= 0)
                                        {
                                            // Reached when the key resolved to an index at or
                                            // beyond _MaxDevices(). The "n/max" text shows the
                                            // one-based index against the limit.
                                            oLogCmdNotExecuted.Add(string.Format("Device selected {0} exceed max {1}/{2}", G_Device[iCounter].Description, iCounter + 1, _MaxDevices()));
                                            // This is the only not-executed entry that also adds a
                                            // type entry.
                                            oLogCmdType.Add(G_Device[iCounter].Type);
                                        }
                                        else
                                        {
                                            // A negative index from _KeyToIndex lands here. No
                                            // device description or type is recorded.
                                            oLogCmdNotExecuted.Add(string.Format("Device not found"));
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An exception in the not-found handling, such as an int.Parse overflow,
                        // is swallowed here. The tag then leaves no log entry.
                        try
                        {
                            if (bExecuteListNotFound)
                            {
                                // Not-found ids get a second chance as an audio-volume shorthand
                                // before they are reported as missing.
                                HandleNotFoundTag(oLogCmdExecuted, oLogCmdNotExecuted, oLogCmdType, tagToExecute);
                            }
                            else
                            {
                                // For example, a disabled tag "T5" logs "Tag id : T5 not enabled".
                                oLogCmdNotExecuted.Add(string.Format("Tag id : {0} not enabled", tagToExecute));
                            }
                        }
                        catch
                        {
                            // no tag found
                        }
                    }
                }
            }
        }

        private void ExecuteCustomCommand(ReadOnlySpan<char> command)
        {
            if (command.StartsWith("UDP:", StringComparison.OrdinalIgnoreCase))
            {
                ExecuteUdpCustomCommand(command.Slice("UDP:".Length));
            }
            else if (command.StartsWith("TCP:", StringComparison.OrdinalIgnoreCase))
            {
                ExecuteTcpCustomCommand(command.Slice("TCP:".Length));
            }
        }

        /// <summary>
        /// The UDP send is handed over as strings: the parsed address is turned back into text for
        /// _AddSendCommand.
        /// </summary>
        private void ExecuteUdpCustomCommand(ReadOnlySpan<char> udpCommand)
        {
            if (TryParseNetworkCommand(udpCommand, out var ipAddress, out var port, out var payload))
            {
                // The log line is written before the command is queued, so it appears even if the
                // queueing call itself fails.
                WriteLog($"Sending udp to {ipAddress.ToString()}:{port}. Payload: {payload.ToString()}");
                _AddSendCommand(ipAddress.ToString(), port, payload.ToString());
            }
            else
            {
                // The log shows only the text after "UDP:", not the full custom command.
                WriteLog("Cannot execute UDP " + udpCommand.ToString() + ". Invalid format");
            }
        }

        /// <summary>
        /// The TCP send is not logged on success; only a parse failure writes a log line.
        /// </summary>
        private void ExecuteTcpCustomCommand(ReadOnlySpan<char> tcpCommand)
        {
            if (TryParseNetworkCommand(tcpCommand, out var ipAddress, out var port, out var payload))
            {
                // TCP custom commands are queued with a parsed IPAddress, while UDP ones are
                // handed over as a string.
                EnqueueTcpCommand(ipAddress, port, payload.ToString());
            }
            else
            {
                // As for UDP, the logged text excludes the "TCP:" prefix.
                WriteLog("Cannot execute TCP " + tcpCommand.ToString() + ". Invalid format");
            }
        }

        private bool TryParseNetworkCommand(ReadOnlySpan<char> networkCommand, out IPAddress? ipAddress, out int port, out ReadOnlySpan<char> payload)
        {
            // All outputs are set up front, so an early false return leaves null, 0 and an empty
            // payload.
            ipAddress = null;
            port = 0;
            payload = default;

            // A missing first colon means there is no port, so parsing fails before any value is
            // read.
            var portIndex = networkCommand.IndexOf(':');
            if (portIndex < 0)
            {
                return false;
            }

            ReadOnlySpan<char> ipAddressSpan = networkCommand.Slice(0, portIndex);
            // The remainder after the first colon holds the port and payload; for example,
            // "9000:PING".
            networkCommand = networkCommand.Slice(portIndex + 1);

            portIndex = networkCommand.IndexOf(':');
            if (portIndex < 0)
            {
                return false;
            }

            ReadOnlySpan<char> portSpan = networkCommand.Slice(0, portIndex);
            // The payload is assigned before the port and address are validated, so on the later
            // false returns it can still hold text. Callers use it only on true.
            payload = networkCommand.Slice(portIndex + 1);

            // int.TryParse with default styles accepts surrounding whitespace and a sign, so "
            // +80" parses as 80. Port 0 and values above 65535 are rejected.
            if (!int.TryParse(portSpan, out port) || port <= 0 || port > 65535)
            {
                return false;
            }

            // Only literal addresses that IPAddress.TryParse accepts pass here. A host name such
            // as "server1" fails.
            if (!IPAddress.TryParse(ipAddressSpan, out ipAddress))
            {
                return false;
            }

            // The address is checked last, so an invalid port is reported as a failure even when
            // the address is fine.
            return true;
        }

        /// <summary>
        /// A tag id missing from the list may still be an audio volume shorthand matched by
        /// s_AudioVolTagRegex. It is run on deviceIndex -1 with param VOLUME and accepts only
        /// 0..100; anything else is logged as not found.
        /// </summary>
        private void HandleNotFoundTag(List<string> oLogCmdExecuted, List<string> oLogCmdNotExecuted, List<DeviceType> oLogCmdType, string tagToExecute)
        {
            // The regex decides which ids count as volume shorthands. Its "volume" group supplies
            // the number parsed below.
            var audioVolMatch = s_AudioVolTagRegex.Match(tagToExecute);

            // An id that does not match the pattern goes straight to the "not found" entry.
            if (audioVolMatch.Success)
            {
                // int.Parse can throw if the regex lets through digits beyond int range.
                // ExecuteTags catches this, and the tag is then neither run nor logged.
                int audioVol = int.Parse(audioVolMatch.Groups["volume"].Value);

                // For example, a captured "150" gives 150 and is rejected here, while "75" is sent
                // as VOLUME 75.
                if (audioVol is < 0 or > 100)
                {
                    // The rejection is logged with the parsed number, not with the original tag
                    // text.
                    oLogCmdNotExecuted.Add($"Audio tag volume {audioVol} is not valid");
                }
                else
                {
                    // The tag id itself is passed as the tag text, so the audio engine's log
                    // entries name the shorthand instead of a tag description.
                    _tagsEngine.ExecuteAudioTag(deviceIndex: -1, tag: tagToExecute, param: "VOLUME", value: audioVol.ToString(), oLogCmdExecuted: oLogCmdExecuted, oLogCmdType: oLogCmdType);
                }
            }
            else
            {
                // For example, an unknown id "T9" that is not a volume shorthand logs "Tag id : T9
                // not found".
                oLogCmdNotExecuted.Add($"Tag id : {tagToExecute} not found");
            }
        }

        /// <summary>
        /// This writes the new active machine for a channel to the shared folder and, when it is
        /// set, to SharedFolder2. A change is written only when the last "ComputerName=" entry in
        /// Active_Last.txt differs from Machine, compared case-insensitively. Active_Last.txt is
        /// overwritten, while Active, Active_Linker and Active_All accumulate the history. An empty
        /// Machine writes nothing.
        /// </summary>
        private bool _SetActiveMachine(string Channel, string Machine)
        {
            // read active activity file parameters
            bool bRes = false;

            // iPass selects which root folder the loop is working on.
            int iPass;
            bool bExec;
            string PlayoutFolder = "";
            string Source = "";
            const string computerNameKey = "ComputerName";
            string[] vLines;
            // The time is captured once, so both passes write an identical timestamp header.
            var Now = DateTime.Now;

            int iLine;
            // N holds the last machine name read. It is shared across both passes and is never
            // cleared.
            string N = "";
            // bRes_1 starts true, so an empty Machine skips all work and the method returns true.
            bool bRes_1 = true;
            // bRes_2 becomes true only after all four writes succeed, or when no change is needed.
            // On pass 1 it starts false, so a failed write makes the method return false.
            bool bRes_2 = false;
            // One StringBuilder is reused for both passes and cleared before each record is built.
            var stw = new StringBuilder();

            // Without a machine name there is nothing to assign, so no folder is read or written.
            if (!string.IsNullOrEmpty(Machine))
            {
                // Pass 1 is the primary folder and pass 2 is the optional secondary one. Only pass
                // 1 sets the returned value.
                for (iPass = 1; iPass <= 2; iPass++)
                {
                    // bExec is reset each pass, so pass 2 is skipped unless the secondary folder
                    // is configured.
                    bExec = false;
                    switch (iPass)
                    {
                        case 1:
                            // For example, SharedFolder "S:\Share" with Channel "2" gives
                            // S:\Share\Log\Ch2\Playout.
                            PlayoutFolder = Path.Combine(G_Configuration.SharedFolder, "Log", "Ch" + Channel, "Playout");
                            bExec = true;
                            break;

                        case 2:
                            {
                                // An empty SharedFolder2 leaves bExec false, and no second copy of
                                // the files is written.
                                if (!string.IsNullOrEmpty(G_Configuration.SharedFolder2))
                                {
                                    bExec = true;
                                    PlayoutFolder = Path.Combine(G_Configuration.SharedFolder2, "Log", "Ch" + Channel, "Playout");
                                }

                                break;
                            }
                    }

                    if (bExec)
                    {
                        // Active_Last.txt is the only file read back; the three history files
                        // below are only ever appended to.
                        string ActiveLastFile = Path.Combine(PlayoutFolder, "Active_Last.txt");
                        // When the file is missing, N keeps its prior value. On pass 1 that value
                        // is empty, so any non-empty Machine counts as a change.
                        if (modFile._Exist(ActiveLastFile))
                        {
                            // _ReadText returns whether the read worked and fills Source through
                            // the ref argument.
                            if (modFile._ReadText(ActiveLastFile, ref Source))
                            {
                                try
                                {
                                    // Lines are split on Environment.NewLine. A file written with
                                    // other line endings stays one long line and is then read as a
                                    // single entry.
                                    vLines = Source.Split(Environment.NewLine);
                                    // Source is cleared so that the text built for writing later
                                    // does not mix with the text that was read.
                                    Source = "";
                                    // The file is scanned from its end, so the newest entry wins.
                                    // Reaching a "[timestamp]" header before any ComputerName line
                                    // means the last block has no machine, and N keeps its
                                    // previous value.
                                    for (iLine = vLines.Length - 1; iLine >= 0; iLine += -1)
                                    {
                                        // Blank lines, such as the one that ends each record, are
                                        // skipped while scanning upward.
                                        if (!string.IsNullOrEmpty(vLines[iLine]))
                                        {
                                            // The key match is case-sensitive, so a line starting
                                            // "computername=" is neither read as a machine nor
                                            // treated as a header.
                                            if (vLines[iLine].StartsWith(computerNameKey + "="))
                                            {
                                                // For example, "ComputerName=PC1" yields "PC1" by
                                                // dropping the key and the equals sign.
                                                N = vLines[iLine].Substring(computerNameKey.Length + 1);
                                                break;
                                            }
                                            else if (vLines[iLine].StartsWith("[")) // find a header
                                            {
                                                // Any line starting with "[" stops the scan, whether
                                                // or not it holds a real timestamp.
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // no data
                                }
                            }
                        }

                        // N is not reset between passes, so if the second file is missing or
                        // unreadable, the first file's machine is compared against Machine.
                        if (string.Compare(N, Machine, true) != 0)
                        {
                            // this event nead a changing assignment file
                            try
                            {
                                // Clearing the builder here keeps pass 2's record from being
                                // appended after pass 1's.
                                stw.Clear();
                                // Each record is a timestamped header followed by
                                // ComputerName=<machine> and a blank line, for example
                                // "[2024-01-02 10:11:12.345]" on one line and "ComputerName=PC1"
                                // on the next.
                                stw.AppendLine("[" + Now.ToString("yyyy-MM-dd") + " " + Now.ToString("HH:mm:ss.fff") + "]" + Environment.NewLine + computerNameKey + "=" + Machine + Environment.NewLine);
                                // AppendLine adds one more newline after the record's own trailing
                                // newline, so each record ends with a blank line that separates it
                                // from the next.
                                Source = stw.ToString();
                                // Active_Last.txt is replaced with just this record, so the next
                                // read finds this machine as the newest entry.
                                WelsaLio.FileSystem.Files.WriteAllText(ActiveLastFile, Source);

                                // update Active.txt
                                WelsaLio.FileSystem.Files.AppendAllText(Path.Combine(PlayoutFolder, "Active.txt"), Source);

                                // update Active_Linker.txt
                                WelsaLio.FileSystem.Files.AppendAllText(Path.Combine(PlayoutFolder, "Active_Linker.txt"), Source);

                                // update Active_All.txt
                                WelsaLio.FileSystem.Files.AppendAllText(Path.Combine(PlayoutFolder, "Active_All.txt"), Source);
                                // If any of the four writes throws, this line is skipped. Earlier
                                // writes in the same pass stay on disk.
                                bRes_2 = true;
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // this event needn't to changing assignment file
                            bRes_2 = true;
                        }
                    }

                    // This is the main
                    if (iPass == 1)
                        bRes_1 = bRes_2;
                }
            }

            // The result reflects only the primary folder pass.
            bRes = bRes_1;
            // The secondary folder's outcome never affects the value returned.
            return bRes;
        }

        /// <summary>
        /// This is the periodic maintenance pass over all devices. For each device it drops idle
        /// TCP links, reopens closed ports no more than every 2 s while retrying, and runs each
        /// device's timer work. Each device is isolated in its own try block, so one failure does
        /// not stop the others.
        /// </summary>
        private void Execute_Device()
        {
            // iDevice indexes G_Device directly, and every device operation goes through that
            // index.
            int iDevice;
            int nDeviceCount = 0;
            bool bExec;
            // A single S_Log value is reused for each "Open" entry; its three fields are
            // overwritten before each use.
            var stLog = default(S_Log);

            // stWork is a shared scratch copy for struct write-backs and is overwritten before
            // each use.
            var stWork = default(S_Device);

            int nMax;
            try
            {
                // If reading the count throws, nDeviceCount stays 0 and the pass does nothing.
                nDeviceCount = G_Device.Count;
            }
            catch
            {
                // nothing
            }

            // The count is captured once, so devices added during the pass are handled on the next
            // cycle.
            for (nMax = nDeviceCount - 1, iDevice = 0; iDevice <= nMax; ++iDevice)
            {
                // Each device has its own try, so an exception on one device moves straight on to
                // the next.
                try
                {
                    // Enabled devices get type-specific work. Disabled devices only have their
                    // retry stopwatch stopped.
                    if (G_Device[iDevice].Enabled)
                    {
                        // Udp and Application devices have no case here, so they get no periodic
                        // work.
                        switch (G_Device[iDevice].Type)
                        {
                            case DeviceType.Tcp_Ip:
                                {
                                    try
                                    {
                                        // For TCP, swTryOpen measures idle time since the last
                                        // send, not time between open retries as it does for the
                                        // other types.
                                        bExec = false;

                                        // The 10 s window is restarted on every TCP send. A
                                        // connection idle for that long is closed, and the
                                        // stopwatch is reset so this does not fire again until the
                                        // next send.
                                        if (G_Device[iDevice].swTryOpen.IsRunning && G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 10000)
                                        {
                                            // A TCP link is never reopened here; connecting
                                            // happens only from ExecuteTags when a command finds
                                            // it Unknown.
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // The status is read only once the idle limit has
                                            // passed, so busy links are not queried on every pass.
                                            var oStatus = G_Device[iDevice].oTcpIp._Status;
                                            // A link that is idle but not Connected is left alone.
                                            // Its stopwatch keeps running, so this check repeats
                                            // on every pass.
                                            if (oStatus == CSend.EnumIpStatus.Connected)
                                            {
                                                // this event must be happen after restore connection by overloading or on poor connection
                                                G_Device[iDevice].swTryOpen.Reset();
                                                // The disconnect comes after the stopwatch reset, so
                                                // an exception here still leaves the idle check
                                                // disarmed.
                                                G_Device[iDevice].oTcpIp._Disconnect();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    break;
                                }

                            case DeviceType.AudioProcessor:
                                {
                                    try
                                    {
                                        // The flag is only cleared here, never set. Reading it and
                                        // writing it back are separate steps in the same pass.
                                        if (G_Device[iDevice].bStatusShow)
                                        {
                                            // S_Device is copied by value, so the flag change has
                                            // to be written back into G_Device to take effect.
                                            stWork = G_Device[iDevice];
                                            stWork.bStatusShow = false;
                                            G_Device[iDevice] = stWork;
                                        }
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    try
                                    {
                                        // bExec decides whether an open is attempted on this pass.
                                        // Each device type repeats this same decision pattern
                                        // below.
                                        bExec = false;
                                        // A running stopwatch means an open has already failed, so
                                        // retries wait 2 s between attempts. When it is stopped,
                                        // an open is tried at once as soon as the device reports
                                        // closed.
                                        if (G_Device[iDevice].swTryOpen.IsRunning)
                                        {
                                            // For example, a failed open restarts the stopwatch,
                                            // and passes within the next 1999 ms skip the retry.
                                            if (G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 2000)
                                            {
                                                bExec = true;
                                            }
                                        }
                                        else if (!G_Device[iDevice].oAudioProcessor._IsOpen())
                                        {
                                            // The first attempt after a close happens at once,
                                            // because a stopped stopwatch means no earlier failure
                                            // is pending.
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // Only the result of _Open is used. A throw lands in
                                            // the catch below and leaves the stopwatch in its
                                            // previous state.
                                            if (G_Device[iDevice].oAudioProcessor._Open())
                                            {
                                                // The log device value is the DeviceType value
                                                // shifted up by one; for example, a DeviceType value
                                                // of 3 becomes EnumLogDevice 4.
                                                stLog.DeviceType = (EnumLogDevice)((int)G_Device[iDevice].Type + 1);
                                                stLog.Type = EnumLogType.None;
                                                stLog.Value = G_Device[iDevice].Description + " : " + GetMSG("Open");
                                                // The "Open" entry is passed to _AddLog with true as
                                                // its second argument.
                                                _AddLog(stLog, true);
                                                // Stopwatch is a class, so Reset through the
                                                // G_Device element acts on the shared stopwatch, and
                                                // no struct write-back is needed.
                                                G_Device[iDevice].swTryOpen.Reset();
                                            }
                                            else
                                            {
                                                // Restart marks the failure time, so the next
                                                // attempt waits 2 s from now.
                                                G_Device[iDevice].swTryOpen.Restart();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // error on open serial port
                                    }

                                    try
                                    {
                                        // Timer work runs on every pass, whether or not the open
                                        // above succeeded.
                                        G_Device[iDevice].oAudioProcessor._TimerExecute();
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    break;
                                }

                            case DeviceType.Projector:
                                {
                                    try
                                    {
                                        // The same status-flag clearing as for the audio
                                        // processor, with a write-back because S_Device is a
                                        // struct.
                                        if (G_Device[iDevice].bStatusShow)
                                        {
                                            stWork = G_Device[iDevice];
                                            stWork.bStatusShow = false;
                                            G_Device[iDevice] = stWork;
                                        }
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    try
                                    {
                                        bExec = false;
                                        // Projectors follow the same 2 s retry pattern as the
                                        // audio processor.
                                        if (G_Device[iDevice].swTryOpen.IsRunning)
                                        {
                                            if (G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 2000)
                                            {
                                                bExec = true;
                                            }
                                        }
                                        else if (!G_Device[iDevice].oProjector._IsOpen())
                                        {
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // A successful open resets the stopwatch so that later
                                            // closes retry immediately.
                                            if (G_Device[iDevice].oProjector._Open())
                                            {
                                                stLog.DeviceType = (EnumLogDevice)((int)G_Device[iDevice].Type + 1);
                                                stLog.Type = EnumLogType.None;
                                                stLog.Value = G_Device[iDevice].Description + " : " + GetMSG("Open");
                                                // Unlike the other device types, a successful
                                                // projector open fills stLog but does not pass it to
                                                // _AddLog.
                                                G_Device[iDevice].swTryOpen.Reset();
                                            }
                                            else
                                            {
                                                // A failed open restarts the 2 s wait.
                                                G_Device[iDevice].swTryOpen.Restart();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // error on open serial port
                                    }

                                    try
                                    {
                                        // Projector timer work runs on every pass, separately from
                                        // the open attempt.
                                        G_Device[iDevice].oProjector._TimerExecute();
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    break;
                                }

                            case DeviceType.Gpi:
                                {
                                    try
                                    {
                                        // The GPI status flag is cleared in the same way, through
                                        // a copy and a write-back.
                                        if (G_Device[iDevice].bStatusShow)
                                        {
                                            stWork = G_Device[iDevice];
                                            stWork.bStatusShow = false;
                                            G_Device[iDevice] = stWork;
                                        }
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    try
                                    {
                                        bExec = false;
                                        // GPI devices use the same 2 s retry gate as the other
                                        // device types.
                                        if (G_Device[iDevice].swTryOpen.IsRunning)
                                        {
                                            if (G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 2000)
                                            {
                                                bExec = true;
                                            }
                                        }
                                        else if (!G_Device[iDevice].oGpi._IsOpen())
                                        {
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // Unlike the other types, the GPI open is given the
                                            // configured Gpi.Device value.
                                            if (G_Device[iDevice].oGpi._Open(G_Device[iDevice].Gpi.Device))
                                            {
                                                stLog.DeviceType = (EnumLogDevice)((int)G_Device[iDevice].Type + 1);
                                                stLog.Type = EnumLogType.None;
                                                stLog.Value = G_Device[iDevice].Description + " : " + GetMSG("Open");
                                                // The open is logged in the same way as for the
                                                // audio processor.
                                                _AddLog(stLog, true);
                                                G_Device[iDevice].swTryOpen.Reset();
                                            }
                                            else
                                            {
                                                G_Device[iDevice].swTryOpen.Restart();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // error on open serial port
                                    }

                                    try
                                    {
                                        // GPI timer work runs on every pass, separately from the
                                        // open attempt.
                                        G_Device[iDevice].oGpi._TimerExecute();
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    break;
                                }

                            case DeviceType.VideoRouter:
                                {
                                    try
                                    {
                                        // The video router status flag is cleared the same way.
                                        if (G_Device[iDevice].bStatusShow)
                                        {
                                            stWork = G_Device[iDevice];
                                            stWork.bStatusShow = false;
                                            G_Device[iDevice] = stWork;
                                        }
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    // This copies the struct out and writes it back unchanged.
                                    stWork = G_Device[iDevice];
                                    G_Device[iDevice] = stWork;

                                    try
                                    {
                                        bExec = false;
                                        // Video routers follow the same 2 s open-retry gate.
                                        if (G_Device[iDevice].swTryOpen.IsRunning)
                                        {
                                            if (G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 2000)
                                            {
                                                bExec = true;
                                            }
                                        }
                                        else if (!G_Device[iDevice].oVideoRouter._IsOpen())
                                        {
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // A successful open is logged and clears the retry
                                            // stopwatch.
                                            if (G_Device[iDevice].oVideoRouter._Open())
                                            {
                                                stLog.DeviceType = (EnumLogDevice)((int)G_Device[iDevice].Type + 1);
                                                stLog.Type = EnumLogType.None;
                                                stLog.Value = G_Device[iDevice].Description + " : " + GetMSG("Open");
                                                _AddLog(stLog, true);
                                                G_Device[iDevice].swTryOpen.Reset();
                                            }
                                            else
                                            {
                                                G_Device[iDevice].swTryOpen.Restart();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // error on open serial port
                                    }

                                    try
                                    {
                                        // Router timer work runs on every pass, whether or not the
                                        // open above succeeded.
                                        G_Device[iDevice].oVideoRouter._TimerExecute();
                                    }
                                    catch
                                    {
                                        // no initialize
                                    }

                                    break;
                                }

                            case DeviceType.Serial:
                                {
                                    try
                                    {
                                        // Serial devices share the 2 s retry gate, but here the
                                        // port object is opened directly instead of through an
                                        // _Open call.
                                        bExec = false;
                                        if (G_Device[iDevice].swTryOpen.IsRunning)
                                        {
                                            if (G_Device[iDevice].swTryOpen.ElapsedMilliseconds >= 2000)
                                            {
                                                bExec = true;
                                            }
                                        }
                                        else if (!G_Device[iDevice].oSerial.IsOpen)
                                        {
                                            bExec = true;
                                        }

                                        if (bExec)
                                        {
                                            // The device is edited through a copy and stored back
                                            // afterwards, so that Status, bStatusUpdated and the
                                            // stopwatch state persist. An exception from Open
                                            // skips the write-back, and the stopwatch then keeps
                                            // its earlier state.
                                            stWork = G_Device[iDevice];
                                            {
                                                ref var withBlock8 = ref stWork;
                                                // The open is attempted on the copy. Its port object
                                                // is shared with G_Device, since the same object is
                                                // read back through IsOpen.
                                                withBlock8.oSerial.Open();
                                                if (withBlock8.oSerial.IsOpen)
                                                {
                                                    // Status and bStatusUpdated live in the struct, so
                                                    // they take effect only through the write-back
                                                    // below.
                                                    withBlock8.Status = "OPEN";
                                                    withBlock8.bStatusUpdated = true;
                                                    stLog.DeviceType = (EnumLogDevice)((int)G_Device[iDevice].Type + 1);
                                                    stLog.Type = EnumLogType.None;
                                                    stLog.Value = G_Device[iDevice].Description + " : " + GetMSG("Open");
                                                    _AddLog(stLog, true);
                                                    withBlock8.swTryOpen.Reset();
                                                }
                                                else
                                                {
                                                    // The port stayed closed without throwing, so a
                                                    // retry is scheduled 2 s later.
                                                    withBlock8.swTryOpen.Restart();
                                                }

                                                // The write-back happens whether or not the open
                                                // succeeded, so the stopwatch state and any status
                                                // change both persist.
                                                G_Device[iDevice] = stWork;
                                                // This pass sets bStatusUpdated only on a successful
                                                // open, but a true value already on the stored
                                                // device also triggers the flag.
                                                if (stWork.bStatusUpdated)
                                                {
                                                    // A change in serial port status is flagged so that
                                                    // the new device status is sent on elsewhere.
                                                    stPrivate.bSendNewStatus = true;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // error on open serial port
                                    }

                                    break;
                                }
                        }
                    }
                    else if (G_Device[iDevice].swTryOpen.IsRunning)
                    {
                        // disabled but running, stop it
                        stWork = G_Device[iDevice];
                        // A disabled device keeps no retry timer running, so it restarts its open
                        // attempts from scratch once it is enabled again.
                        stWork.swTryOpen.Reset();
                        // The write-back stores the copy whose stopwatch was stopped. The device
                        // then takes the immediate-open path on its first pass after being enabled
                        // again.
                        G_Device[iDevice] = stWork;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
