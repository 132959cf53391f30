/*
 * Opens, closes and tracks the devices held in G_Device, and runs delayed commands from oCmdAsync
 * once they are due. Opening builds the driver object for a device's type, subscribes this class's
 * handlers and opens it; closing unsubscribes and releases that object. Driver events carry a key
 * that _KeyToIndex maps back to a slot in G_Device. Error and status events become log entries and
 * a quoted status string on the device, raise the shared stPrivate flags and notify
 * _triggersEngine. Each record is read into a local, changed there and assigned back, so every
 * change must end with that assignment. Exceptions are mostly swallowed by empty catch blocks;
 * only opening Serial, Tcp_Ip and Udp devices logs them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using WelsaLio._String;
using AlriRia;
using DeviceManager.Triggers;
using Microsoft.VisualBasic.CompilerServices;

namespace DeviceManager
{
    public sealed partial class DeviceManagerMain : IDisposable
	{
		/// <summary>
		/// Runs the delayed commands that are due and keeps the rest. The whole of oCmdAsync is
		/// first moved into a local list, so any command queued while Execute_Cmd runs lands in the
		/// emptied shared list, not in the list being walked.
		/// </summary>
		private void Execute_CmdAsync()
		{
			bool found = false;
			S_CmdAsync commands = default;

			// copy all waiting Cmds, and then clear the main Cmd list queue
			var commandsToCopy = new List<S_CmdAsync>();
			{
				try
				{
					if (oCmdAsync.Count > 0)
					{
						commandsToCopy.AddRange(oCmdAsync);
						// RemoveRange uses the copied count, so only the entries just copied are
						// taken off the shared list.
						oCmdAsync.RemoveRange(0, commandsToCopy.Count);
					}
				}
				catch (Exception ex)
				{
				}
			}


			//Check every CmdAsync
			var index = -1;

			// The loop has no condition of its own: it ends when index reaches the list's count,
			// which sets found. An empty list ends on the first pass.
			while (true)
			{
				index++;
				try
				{
					if (index < commandsToCopy.Count)
					{
						commands = commandsToCopy[index]; // Structure: copied as value
					}
					else
					{
						found = true;
					}
				}
				catch (Exception ex)
				{
				}

				if (found)
				{
					break;
				}

				// A command is due once its stopwatch has run at least DelayMilliseconds; with a
				// delay of 0 it runs on the first pass.
				if (commands.swStart.ElapsedMilliseconds >= commands.DelayMilliseconds)
				{
					//Dispose it
					try
					{
						commands.swStart.Reset();
						commands.swStart = null;
						commandsToCopy.RemoveAt(index); // Remove it
					}
					catch (Exception ex)
					{
					}

					// RemoveAt shifts later entries down one place, so index steps back to visit
					// the entry that moved into this slot. Example: delays 0, 500 and 0 with 100
					// ms elapsed on each: slot 0 runs and is removed, index returns to 0 and finds
					// the 500 ms command, which stays; slot 1 then holds the last one, which runs;
					// the loop ends with one command left.
					index--;

					//Do the CMD
					Execute_Cmd(in commands.oCmd); // As Structure means COPY
				}
			}


			//Re-Add what was not exec
			if (commandsToCopy.Count > 0)
			{
				// Commands not yet due go back at the front, in their old order, ahead of any
				// queued during this call.
				oCmdAsync.InsertRange(0, commandsToCopy);
			}

			commandsToCopy.Clear();
		}

		/// <summary>
		/// Returns the device limit allowed by stPrivate.oKeyData. It is 0 unless Mode is Ok; then
		/// it is 2 for product type "B", 8 for "S" and 10000 for any other type.
		/// </summary>
		internal int _MaxDevices()
		{
			int iMax = 0;

			switch (stPrivate.oKeyData.Mode)
			{
				case WelsaLio.Key._HwKey.CCheckKey.EnumMessage.Ok:

					switch (stPrivate.oKeyData.ProductType)
					{
						case "B":
							iMax = 2;
							break;
						case "S":
							iMax = 8;
							break;
						default:
							iMax = 10000;
							break;
					}
					break;
			}

			return iMax;
		}

		private void _DeviceArrayToGrid()
		{
			int i;
			int p = 0;

			try
			{
				modGeneral.S_Device vDevice;
				int loopTo = G_Device.Count - 1;
				for (i = 0; i <= loopTo; i++)
				{
					vDevice = G_Device[i];
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Creates and opens the driver object for the device at index, chosen by its Type. The
		/// record is read into vDevice, changed there and written back once at the end, so nothing
		/// set in the switch is visible to other code until then. Afterwards one open or not-open
		/// line is logged for the types that do not log on their own.
		/// </summary>
		private void OpenDevice(int index)
		{
			modGeneral.S_Device vDevice = default;
			modGeneral.S_Log stLog = default;
			bool foundOpen, foundHasStatusChanged;

			try
			{
				vDevice = G_Device[index];
			}
			catch (Exception ex)
			{
			}

			foundOpen = false;
			foundHasStatusChanged = false;

			// The AudioProcessor, Projector, Gpi and VideoRouter branches share one pattern. Each
			// creates the driver, subscribes handlers before _Open so that any event raised while
			// opening is handled, copies port and timing settings, then opens. A failed open
			// restarts swTryOpen, which then measures time since that attempt.
			switch (vDevice.Type)
			{
				case DeviceType.AudioProcessor:

					try
					{
						vDevice.oAudioProcessor = new AlriRia.AudioProcessor();

						vDevice.oAudioProcessor._evError += this._Event_AudioProcessor_Error;
						vDevice.oAudioProcessor._evLog += this._Event_AudioProcessor_Log;
						vDevice.oAudioProcessor._evStatus += this._Event_AudioProcessor_Status;
						vDevice.oAudioProcessor._Key = vDevice.Key;
						// The record's type value is cast straight to the driver's enum, so both
						// enums must keep the same numeric values.
						vDevice.oAudioProcessor._Type = (AlriRia.AudioProcessor.ProcessorType)vDevice.AudioProcessor.Type;
						vDevice.oAudioProcessor._Port = vDevice.Port;
						vDevice.oAudioProcessor._BaudRate = vDevice.AudioProcessor.BaudRate;
						vDevice.oAudioProcessor._WaitAfterWrite = Conversions.ToInteger(vDevice.AudioProcessor.WaitAfterWrite);
						vDevice.oAudioProcessor._TimeoutReadStatus = vDevice.AudioProcessor_TimeoutReadStatus;

						if (vDevice.oAudioProcessor._Open())
						{
							foundOpen = true;
						}
						else
						{
							vDevice.swTryOpen.Restart();
						}
					}
					catch (Exception ex)
					{
					}
					break;

				case DeviceType.Projector:

					try
					{
						vDevice.oProjector = new CProjector();
						vDevice.oProjector._evError += this._Event_Projector_Error;
						vDevice.oProjector._evLog += this._Event_Projector_Log;
						vDevice.oProjector._evStatus += this._Event_Projector_Status;
						vDevice.oProjector.PlayStatus += this._Event_Projector_PlayStatus;
						vDevice.oProjector._Key = vDevice.Key;
						vDevice.oProjector._Type = (CProjector.EnumType)vDevice.Projector.Type;
						vDevice.oProjector._Port = vDevice.Port;
						vDevice.oProjector._BaudRate = vDevice.Projector.BaudRate;
						vDevice.oProjector._WaitAfterWrite = Conversions.ToInteger(vDevice.Projector.WaitAfterWrite);
						vDevice.oProjector._TimeoutReadStatus = vDevice.Projector_TimeoutReadStatus;

						if (vDevice.oProjector._Open())
						{
							foundOpen = true;
						}
						else
						{
							vDevice.swTryOpen.Restart();
						}
					}
					catch (Exception ex)
					{
					}
					break;

				case DeviceType.Gpi:

					try
					{
						vDevice.oGpi = new CGpi();
						vDevice.oGpi._evError += this._Event_Gpi_Error;
						vDevice.oGpi._evStatus += this._Event_Gpi_Status;

						switch (vDevice.Gpi.Type)
						{
							case CGpi.EnumType.AP16:
							case CGpi.EnumType.Telnet32:
								// AP16 and Telnet32 poll with a slower tick than the other GPI
								// types.
								vDevice.oGpi._TimerTick = 300;
								break;
							default:
								vDevice.oGpi._TimerTick = 50;
								break;
						}

						vDevice.oGpi._Type = vDevice.Gpi.Type;
						vDevice.oGpi._Port = vDevice.Port;
						vDevice.oGpi._Key = vDevice.Key;
						vDevice.oGpi._BaudRate = vDevice.Gpi.BaudRate;
						vDevice.oGpi._WaitAfterWrite = vDevice.Gpi.WaitAfterWrite;
						vDevice.oGpi._TimeoutReadStatus = Conversions.ToInteger(vDevice.Gpi_TimeoutReadStatus);

						// The GPI driver is the only one that takes a setting, Gpi.Device, as an
						// argument to _Open.
						if (vDevice.oGpi._Open(vDevice.Gpi.Device))
						{
							foundOpen = true;
						}
						else
						{
							vDevice.swTryOpen.Restart();
						}
					}
					catch (Exception ex)
					{
					}
					break;

				case DeviceType.VideoRouter:

					try
					{
						vDevice.oVideoRouter = new AlriRia.VideoRouter();
						vDevice.oVideoRouter._evError += this._Event_VideoRouter_Error;
						vDevice.oVideoRouter._evLog += this._Event_VideoRouter_Log;
						vDevice.oVideoRouter._evStatus += this._Event_VideoRouter_Status;
						vDevice.oVideoRouter._Key = vDevice.Key;
						vDevice.oVideoRouter._Type = (AlriRia.VideoRouter.EnumType)vDevice.VideoRouter.Type;
						vDevice.oVideoRouter._Port = vDevice.Port;
						vDevice.oVideoRouter._BaudRate = vDevice.VideoRouter.BaudRate;
						vDevice.oVideoRouter._WaitAfterWrite = Conversions.ToInteger(vDevice.VideoRouter.WaitAfterWrite);
						vDevice.oVideoRouter._TimeoutReadStatus = vDevice.VideoRouter_TimeoutReadStatus;

						if (vDevice.oVideoRouter._Open())
						{
							foundOpen = true;
						}
						else
						{
							vDevice.swTryOpen.Restart();
						}
					}
					catch (Exception ex)
					{
					}
					break;

				case DeviceType.Serial:

					try
					{
						// Serial uses a plain SerialPort. It is the only branch that sets
						// bStatusUpdated, and so the only one that raises stPrivate.bSendNewStatus
						// from this method. If opening throws, the catch logs the message but
						// leaves Status as it was and does not restart swTryOpen.
						vDevice.oSerial = new SerialPort();
						vDevice.oSerial.PortName = vDevice.Port;
						vDevice.oSerial.BaudRate = Conversions.ToInteger(vDevice.SerialPort.BaudRate);
						vDevice.oSerial.Parity = vDevice.SerialPort.Parity;
						vDevice.oSerial.DataBits = vDevice.SerialPort.DataBits;
						vDevice.oSerial.StopBits = vDevice.SerialPort.StopBits;
						vDevice.oSerial.DtrEnable = vDevice.SerialPort.DtrEnable;
						vDevice.oSerial.RtsEnable = vDevice.SerialPort.RtsEnable;
						vDevice.oSerial.Open();

						if (vDevice.oSerial.IsOpen == true)
						{
							foundOpen = true;
							vDevice.Status = "OPEN";
							vDevice.bStatusUpdated = true;
							foundHasStatusChanged = true;
						}
						else
						{
							vDevice.swTryOpen.Restart();
							vDevice.Status = "CLOSE";
							vDevice.bStatusUpdated = true;
							foundHasStatusChanged = true;
						}
					}
					catch (Exception ex)
					{
						// EnumLogDevice values sit one above the matching DeviceType values, hence
						// the + 1 here and in every other log entry in this file.
						stLog.DeviceType = (EnumLogDevice)((int)vDevice.Type + 1);
						stLog.Type = modGeneral.EnumLogType.Error;
						stLog.Value = modGeneral.GetMSG("Opening") + " " + vDevice.Description + " : " + ex.Message;
						_AddLog(in stLog, true);
					}
					break;

				case DeviceType.Tcp_Ip:

					try
					{
						// Tcp_Ip only creates and wires the sender; no connection is made here. So
						// Status starts as CLOSE and foundOpen stays false. The sender's own _Key
						// is copied into TcpIp.InternalKey, so the record keeps that key.
						vDevice.oTcpIp = new WelsaLio._TcpIp.CSend();
						vDevice.oTcpIp._evConnect += this._Event_oTcpIp_evConnect;
						vDevice.oTcpIp._evReceive += this._Event_oTcpIp_evReceive;
						vDevice.oTcpIp._evDisconnect += this._Event_oTcpIp_evDisconnect;
						vDevice.oTcpIp._evError += this._Event_oTcpIp_evError;
						vDevice.oTcpIp._evSend += this._Event_oTcpIp_evSend;
						vDevice.TcpIp.InternalKey = vDevice.oTcpIp._Key;
						vDevice.Status = "CLOSE";
						vDevice.oTcpIp._BinaryMode = true;
					}
					catch (Exception ex)
					{
						stLog.DeviceType = (EnumLogDevice)((int)vDevice.Type + 1);
						stLog.Type = modGeneral.EnumLogType.Error;
						stLog.Value = modGeneral.GetMSG("Opening") + " " + vDevice.Description + " : " + ex.Message;
						_AddLog(in stLog, true);
					}
					break;

				case DeviceType.Udp:

					try
					{
						// Unlike Tcp_Ip, the Udp sender connects at once to the configured address
						// and port. foundOpen is not set on this path either.
						vDevice.oUdp = new WelsaLio._Udp.CSend();
						vDevice.oUdp._evConnect += this._Event_oUdp_evConnect;
						vDevice.oUdp._evReceive += this._Event_oUdp_evReceive;
						vDevice.oUdp._evDisconnect += this._Event_oUdp_evDisconnect;
						vDevice.oUdp._evError += this._Event_oUdp_evError;
						vDevice.oUdp._evSend += this._Event_oUdp_evSend;
						vDevice.Udp.InternalKey = vDevice.oUdp._Key;
						vDevice.Status = "CLOSE";

						vDevice.oUdp._Connect(vDevice.Udp.Address, vDevice.Udp.Port, false);
					}
					catch (Exception ex)
					{
						stLog.DeviceType = (EnumLogDevice)((int)vDevice.Type + 1);
						stLog.Type = modGeneral.EnumLogType.Error;
						stLog.Value = modGeneral.GetMSG("Opening") + " " + vDevice.Description + " : " + ex.Message;
						_AddLog(in stLog, true);
					}
					break;
			}


			try
			{
				// This assignment stores the new driver object and status in the shared list. If
				// index was out of range, both the read above and this write fail inside their
				// catch blocks and nothing changes.
				G_Device[index] = vDevice; // Update correct index
				if (foundHasStatusChanged == true)
				{
					stPrivate.bSendNewStatus = foundHasStatusChanged;
				}
			}
			catch (Exception ex)
			{
			}


			//Log
			stLog = default;

			// Serial and Tcp_Ip get no open/not-open line: Serial logs failures in its own catch,
			// and Tcp_Ip has not tried to connect yet. Every other type logs one line of type
			// None, whatever the outcome.
			switch (vDevice.Type)
			{
				case DeviceType.Serial:
				case DeviceType.Tcp_Ip:
					break;

				default:
					if (foundOpen == true)
					{
						stLog.Type = modGeneral.EnumLogType.None;
						stLog.Value = vDevice.Description + " : " + modGeneral.GetMSG("Open");
					}
					else
					{
						stLog.Type = modGeneral.EnumLogType.None;
						stLog.Value = vDevice.Description + " : " + modGeneral.GetMSG("Not Open");
					}
					stLog.DeviceType = (EnumLogDevice)((int)vDevice.Type + 1);
					_AddLog(in stLog, true);
					break;
			}


			//End
			vDevice = default;
			stLog = default;
		}

		/// <summary>
		/// Releases the driver object of the device at index. Each branch closes or disconnects it,
		/// removes the handlers OpenDevice added and nulls the reference; Serial, Tcp_Ip and Udp
		/// objects are also disposed. The record is written back only when a driver was released,
		/// so calling this on a device with no driver leaves G_Device as it was. Status and the
		/// shared flags are not touched.
		/// </summary>
		private void _DeviceClose(int index)
		{
			bool foundClose = false;
			modGeneral.S_Device vDevice = default;

			try
			{
				vDevice = G_Device[index];
			}
			catch (Exception ex)
			{
			}

			// ========================================================
			// Close the device
			// ========================================================
			try
			{
				switch (vDevice.Type)
				{
					case DeviceType.AudioProcessor:
						if (vDevice.oAudioProcessor != null)
						{
							// _Close runs before the handlers are removed, so any event raised
							// while closing is still handled.
							vDevice.oAudioProcessor._Close();

							vDevice.oAudioProcessor._evError -= this._Event_AudioProcessor_Error;
							vDevice.oAudioProcessor._evLog -= this._Event_AudioProcessor_Log;
							vDevice.oAudioProcessor._evStatus -= this._Event_AudioProcessor_Status;

							vDevice.oAudioProcessor = null;
							foundClose = true;
						}
						break;

					case DeviceType.Projector:
						if (vDevice.oProjector != null)
						{
							vDevice.oProjector._Close();
							vDevice.oProjector._evError -= this._Event_Projector_Error;
							vDevice.oProjector._evLog -= this._Event_Projector_Log;
							vDevice.oProjector._evStatus -= this._Event_Projector_Status;
							vDevice.oProjector = null;
							foundClose = true;
						}
						break;

					case DeviceType.Gpi:
						if (vDevice.oGpi != null)
						{
							vDevice.oGpi._Close();
							vDevice.oGpi._evError -= this._Event_Gpi_Error;
							vDevice.oGpi._evStatus -= this._Event_Gpi_Status;
							vDevice.oGpi = null;
							foundClose = true;
						}
						break;

					case DeviceType.VideoRouter:
						if (vDevice.oVideoRouter != null)
						{
							vDevice.oVideoRouter._Close();
							vDevice.oVideoRouter._evError -= this._Event_VideoRouter_Error;
							vDevice.oVideoRouter._evLog -= this._Event_VideoRouter_Log;
							vDevice.oVideoRouter._evStatus -= this._Event_VideoRouter_Status;
							vDevice.oVideoRouter = null;
							foundClose = true;
						}
						break;

					case DeviceType.Serial:
						if (vDevice.oSerial != null)
						{
							// Close is skipped for a port that is not open, but the port is
							// disposed either way.
							if (vDevice.oSerial.IsOpen == true)
							{
								vDevice.oSerial.Close();
							}
							vDevice.oSerial.Dispose();
							vDevice.oSerial = null;
							foundClose = true;
						}
						break;

					case DeviceType.Tcp_Ip:
						vDevice.CountRetry = 0;
						if (vDevice.oTcpIp != null)
						{
							vDevice.oTcpIp._Disconnect();
							vDevice.oTcpIp._evConnect -= this._Event_oTcpIp_evConnect;
							vDevice.oTcpIp._evReceive -= this._Event_oTcpIp_evReceive;
							vDevice.oTcpIp._evDisconnect -= this._Event_oTcpIp_evDisconnect;
							vDevice.oTcpIp._evError -= this._Event_oTcpIp_evError;
							vDevice.oTcpIp._evSend -= this._Event_oTcpIp_evSend;
							vDevice.oTcpIp.Dispose();
							vDevice.oTcpIp = null;
							foundClose = true;
						}
						break;

					case DeviceType.Udp:
						if (vDevice.oUdp != null)
						{
							vDevice.oUdp._Disconnect();
							vDevice.oUdp._evConnect -= this._Event_oUdp_evConnect;
							vDevice.oUdp._evReceive -= this._Event_oUdp_evReceive;
							vDevice.oUdp._evDisconnect -= this._Event_oUdp_evDisconnect;
							vDevice.oUdp._evError -= this._Event_oUdp_evError;
							vDevice.oUdp._evSend -= this._Event_oUdp_evSend;
							vDevice.oUdp.Dispose();
							vDevice.oUdp = null;
							foundClose = true;
						}
						break;
				}
			}
			catch (Exception ex)
			{
			}


			//Close - Update
			if (foundClose == true)
			{
				try
				{
					G_Device[index] = vDevice;
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// Searches G_Device in order and returns the position of the first record whose Key equals
		/// key, or -1. Null and empty keys compare equal, because both sides are coalesced to an
		/// empty string before the ordinal == compare. With duplicate keys the lowest index wins.
		/// The handlers below use -1 to skip their record updates.
		/// </summary>
		private int _KeyToIndex(string key)
		{
			int index = 0;

			index = -1;

			try
			{
				int loopTo = G_Device.Count - 1;
				for (int i = 0; i <= loopTo; i++)
				{
					//Check
					if ((G_Device[i].Key ?? "") == (key ?? ""))
					{
						index = i;
						break;
					}
				}
			}
			catch (Exception ex)
			{
			}


			//End
			return index;
		}


		#region "Service Event Raising" "VIDEO"


		/// <summary>
		/// Turns a video router error into a log line and a device status. The log line is the
		/// description, " : ", an action word, then the driver's text; if the key is unknown, the
		/// description and DeviceType are left unset. The status is "/ERROR:" plus a fixed message,
		/// passed through _DoubleQuoteEnclose, and is stored only when it differs from Status, so a
		/// repeated identical error changes nothing after the first.
		/// </summary>
		private void _Event_VideoRouter_Error(string Key, AlriRia.VideoRouter.EnumError iType, string _Description)
		{
			int index;
			var foundHasError = true;

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";


			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			index = _KeyToIndex(Key);


			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			string textStatus = "";
			// An error type not listed here adds no action word and leaves the status as "/ERROR:"
			// with an empty message.
			switch (iType)
			{
				case AlriRia.VideoRouter.EnumError.Open:
					stLog.Value += modGeneral.GetMSG("Opening") + " ";
					textStatus += "Unable to open video router";
					break;

				case AlriRia.VideoRouter.EnumError.Read:
					stLog.Value += modGeneral.GetMSG("Reading") + " ";
					textStatus += "Unable to read data from video router";
					break;

				case AlriRia.VideoRouter.EnumError.Write:
					stLog.Value += modGeneral.GetMSG("Writing") + " ";
					textStatus += "Unable to write data to video router";
					break;

				case AlriRia.VideoRouter.EnumError.StatusNotReceived:
					stLog.Value += modGeneral.GetMSG("Status not received") + " ";
					textStatus += "Status not received";

					// A status timeout is logged for every router type. With index -1 the lookup
					// throws and is caught, so the timeout is not logged.
					foundHasError = false;
					try
					{
						switch (G_Device[index].Type)
						{
							case DeviceType.VideoRouter:
								switch (G_Device[index].oVideoRouter._Type)
								{
									default:
										foundHasError = true;
										break;
								}
								break;
						}
					}
					catch (Exception ex)
					{
					}
					break;
			}

			// foundHasError only decides whether a log line is written. The status update below
			// runs regardless, so an unlogged timeout still sets the status error.
			if (foundHasError)
			{
				stLog.Type = modGeneral.EnumLogType.Error;
				stLog.Value += _Description;
				_AddLog(in stLog, true);
			}

			textStatus = modString._DoubleQuoteEnclose("/ERROR:" + textStatus);

			if (index > -1)
			{
				try
				{
					if (StringComparer.Ordinal.Equals(textStatus, G_Device[index].Status) == false)
					{
						modGeneral.S_Device vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = textStatus;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// Passes a driver log message on as a log entry of type None, prefixed with the device
		/// description when the key is known. No device state changes.
		/// </summary>
		private void _Event_VideoRouter_Log(string Key, string _Description)
		{
			int index;
			modGeneral.S_Log stLog = new modGeneral.S_Log();

			stLog.Value = "";


			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			index = _KeyToIndex(Key);


			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			stLog.Type = modGeneral.EnumLogType.None;
			stLog.Value += _Description;
			_AddLog(in stLog, true);
		}

		/// <summary>
		/// Builds the routing status from the driver array and stores it on the device when it
		/// changed. Entries from 1 on are joined with spaces: entries 1 and 2 holding video 3 and 5
		/// and audio 4 and 6 give "/VIDEO:3 5" and "/AUDIO:4 6". Each is passed through
		/// _DoubleQuoteEnclose and the two are joined by one space. A one-entry array gives empty
		/// lists.
		/// </summary>
		private void _Event_VideoRouter_Status(string Key, AlriRia.VideoRouter.S_OutputInput[] vVideoAudio)
		{
			int i, index;
			modGeneral.S_Device vDevice;
			string Video, Audio;


			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			Video = "";
			Audio = "";

			index = _KeyToIndex(Key);

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";

			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}


			var intArrayCountDecrement = vVideoAudio.Count() - 1;
			for (i = 1; i <= intArrayCountDecrement; i++) //strating from 1 because the position 0 is global_state
			{
				Video = Video + Conversions.ToString(vVideoAudio[i].Video) + " ";
				Audio = Audio + Conversions.ToString(vVideoAudio[i].Audio) + " ";
			}

			Video = Video.TrimEnd();
			Audio = Audio.TrimEnd();

			if (index > -1)
			{
				try
				{
					var textStatus = modString._DoubleQuoteEnclose($"/VIDEO:{Video}");

					// add space for send it as parameter
					textStatus = textStatus + " " + modString._DoubleQuoteEnclose($"/AUDIO:{Audio}");
					if (string.Compare(textStatus, G_Device[index].Status) != 0)
					{
						vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = textStatus;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}


			// The log line, bForceSaveStatus and the trigger call run on every event, even when
			// the text is unchanged. If the key was not found, OnStatusChanged receives -1.
			Video = modGeneral.GetMSG("Video") + " (" + Video + ")";
			Audio = modGeneral.GetMSG("Audio") + " (" + Audio + ")";
			stLog.Type = modGeneral.EnumLogType.None;
			stLog.Value += modGeneral.GetMSG("Status changed") + " " + Video + " " + Audio;
			_AddLog(in stLog, true);
			stPrivate.bForceSaveStatus = true;
			_triggersEngine.OnStatusChanged(index);
		}

		#endregion


		#region "Service Event Raising" "GPI"


		/// <summary>
		/// Follows the same flow as _Event_VideoRouter_Error with GPI messages; only the timeout
		/// case differs.
		/// </summary>
		private void _Event_Gpi_Error(string Key, CGpi.EnumError iType, string _Description)
		{
			int index;
			var foundHasError = true;

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";


			//Find Device OR Code this not BUG !!!!!!!!
			index = _KeyToIndex(Key);


			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			string textStatus = "";

			switch (iType)
			{
				case CGpi.EnumError.Open:
					stLog.Value += modGeneral.GetMSG("Opening") + " ";
					textStatus += "Unable to open GPI";
					break;

				case CGpi.EnumError.Read:
					stLog.Value += modGeneral.GetMSG("Reading") + " ";
					textStatus += "Unable to read data from GPI";
					break;

				case CGpi.EnumError.Write:
					stLog.Value += modGeneral.GetMSG("Writing") + " ";
					textStatus += "Unable to write data to GPI";
					break;

				case CGpi.EnumError.TimeoutReadStatus:
					stLog.Value += modGeneral.GetMSG("Status not received") + " ";
					textStatus += "Status not received";

					// A timeout counts as an error only for the listed GPI types.
					foundHasError = false;
					// With index -1 the lookup throws inside this try, so foundHasError stays
					// false and the timeout is not logged.
					try
					{
						switch (G_Device[index].Type)
						{
							case DeviceType.Gpi:
								switch (G_Device[index].oGpi._Type)
								{
									case CGpi.EnumType.AP16:
									case CGpi.EnumType.DataEng:
									case CGpi.EnumType.Pigtek:
									case CGpi.EnumType.Telnet32:
										foundHasError = true;
										break;
								}
								break;
						}
					}
					catch (Exception ex)
					{
					}
					break;
			}

			if (foundHasError)
			{
				stLog.Type = modGeneral.EnumLogType.Error;
				stLog.Value += _Description;
				_AddLog(in stLog, true);
			}

			textStatus = modString._DoubleQuoteEnclose("/ERROR:" + textStatus);

			if (index > -1)
			{
				try
				{
					if (StringComparer.Ordinal.Equals(textStatus, G_Device[index].Status) == false)
					{
						modGeneral.S_Device vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = textStatus;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// Writes each input and output flag as one digit, 1 for true and 0 for false, with no
		/// separator. Inputs {true, false, true} and outputs {false} give "/INPUT:101" and
		/// "/OUTPUT:0", each passed through _DoubleQuoteEnclose and joined by a space. The text is
		/// stored only when it differs, but the log entry, bForceSaveStatus and the trigger call
		/// happen on every event.
		/// </summary>
		private void _Event_Gpi_Status(string Key, bool[] vInput, bool[] vOutput)
		{
			int i, index;
			modGeneral.S_Device vDevice;
			string Input, Output;

			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			Input = "";
			Output = "";

			index = _KeyToIndex(Key);

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";

			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			var arrayCount = vInput.Count() - 1;

			for (i = 0; i <= arrayCount; i++)
			{
				Input += vInput[i] ? "1" : "0";
			}


			var outputCount = vOutput.Count() - 1;
			for (i = 0; i <= outputCount; i++)
			{
				Output += vOutput[i] ? "1" : "0";
			}

			Input = Input.TrimEnd();
			Output = Output.TrimEnd();

			if (index > -1)
			{
				try
				{
					var textStatus = modString._DoubleQuoteEnclose($"/INPUT:{Input}");
					textStatus = textStatus + " " + modString._DoubleQuoteEnclose($"/OUTPUT:{Output}");
					if (string.Compare(textStatus, G_Device[index].Status) != 0)
					{
						vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = textStatus;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}


			Input = modGeneral.GetMSG("Input") + " (" + Input + ")";
			Output = modGeneral.GetMSG("Output") + " (" + Output + ")";
			stLog.Type = modGeneral.EnumLogType.None;
			stLog.Value += modGeneral.GetMSG("Status changed") + " " + Input + " " + Output;
			_AddLog(in stLog, true);
			stPrivate.bForceSaveStatus = true;
			_triggersEngine.OnStatusChanged(index);
		}

		#endregion


		#region "Service Event Raising" "AUDIO"


		/// <summary>
		/// Follows the same flow as the other error handlers. A status timeout is logged only for
		/// the three processor types listed below, and not when the key is unknown, but the status
		/// text is updated for every processor.
		/// </summary>
		private void _Event_AudioProcessor_Error(string Key, AlriRia.AudioProcessor.EnumError iType, string _Description)
		{
			int index;
			var foundHasError = true;

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";


			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			index = _KeyToIndex(Key);


			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			string textStatus = "";
			switch (iType)
			{
				case AlriRia.AudioProcessor.EnumError.Open:
					stLog.Value += modGeneral.GetMSG("Opening") + " ";
					textStatus += "Unable to open audio device";
					break;

				case AlriRia.AudioProcessor.EnumError.Read:
					stLog.Value += modGeneral.GetMSG("Reading") + " ";
					textStatus += "Unable to read data from audio device";
					break;

				case AlriRia.AudioProcessor.EnumError.Write:
					stLog.Value += modGeneral.GetMSG("Writing") + " ";
					textStatus += "Unable to write data to audio device";
					break;

				case AlriRia.AudioProcessor.EnumError.TimeoutReadStatus:
					stLog.Value += modGeneral.GetMSG("Status not received") + " ";
					textStatus += "Status not received";

					foundHasError = false;
					try
					{
						switch (G_Device[index].Type)
						{
							case DeviceType.AudioProcessor:
								switch (G_Device[index].oAudioProcessor._Type)
								{
									case AlriRia.AudioProcessor.ProcessorType.Biamp:
									case AlriRia.AudioProcessor.ProcessorType.Symetrix:
									case AlriRia.AudioProcessor.ProcessorType.Bss:
										foundHasError = true;
										break;
								}
								break;
						}
					}
					catch (Exception ex)
					{
					}
					break;
			}

			if (foundHasError)
			{
				stLog.Type = modGeneral.EnumLogType.Error;
				stLog.Value += _Description;
				_AddLog(in stLog, true);
			}

			textStatus = modString._DoubleQuoteEnclose("/ERROR:" + textStatus);

			if (index > -1)
			{
				try
				{
					if (StringComparer.Ordinal.Equals(textStatus, G_Device[index].Status) == false)
					{
						modGeneral.S_Device vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = textStatus;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// Each entry becomes "/PARAM:" + Param + "=" + Value, passed through _DoubleQuoteEnclose,
		/// and entries are joined by single spaces; TrimStart drops the space before the first.
		/// Unlike the other status handlers, forceStatusUpdate set to true stores the text and
		/// raises the flags even when it matches Status. An empty array gives an empty status.
		/// </summary>
		private void _Event_AudioProcessor_Status(string Key, AlriRia.AudioProcessor.S_Status[] vStatus, bool forceStatusUpdate)
		{
			int i, index;
			modGeneral.S_Device vDevice;
			string Text;


			//Find Device OR Code this not BUG !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
			Text = "";

			index = _KeyToIndex(Key);

			modGeneral.S_Log stLog = new modGeneral.S_Log();
			stLog.Value = "";

			//Log
			if (index > -1)
			{
				try
				{
					stLog.Value = G_Device[index].Description + " : ";
					stLog.DeviceType = (EnumLogDevice)((int)G_Device[index].Type + 1);
				}
				catch (Exception ex)
				{
				}
			}

			var count = vStatus.Count() - 1;
			for (i = 0; i <= count; i++)
			{
				Text = Text + " " + modString._DoubleQuoteEnclose("/PARAM:" + vStatus[i].Param + "=" + vStatus[i].Value);
			}

			Text = Text.TrimStart();

			if (index > -1)
			{
				try
				{
					if (forceStatusUpdate == true || string.Compare(Text, G_Device[index].Status) != 0)
					{
						vDevice = G_Device[index];
						vDevice.bStatusUpdated = true;
						vDevice.bStatusShow = true;
						vDevice.Status = Text;
						G_Device[index] = vDevice;

						stPrivate.bSendNewStatus = true;
					}
				}
				catch (Exception ex)
				{
				}
			}


			stLog.Type = modGeneral.EnumLogType.None;
			// In the log line each "/PARAM:" marker becomes two spaces, leaving plain Param=Value
			// pairs. As in the other status handlers, the save flag and trigger call follow on
			// every event.
			stLog.Value += modGeneral.GetMSG("Status changed") + " " + Text.Replace("/PARAM:", "  ");
			_AddLog(in stLog, true);
			stPrivate.bForceSaveStatus = true;
			_triggersEngine.OnStatusChanged(index);
		}

		#endregion
	}
}
