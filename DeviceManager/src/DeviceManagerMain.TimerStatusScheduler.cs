/*
 * Runs the device manager's main loop as a state machine driven by a one-shot timer. Initialize
 * starts the background work and the database reload stopwatch. Refresh then repeats on each tick:
 * it rebinds the UDP listener, reacts to the shared folder appearing or vanishing, reloads tags
 * when the database's last-update times advance, saves device status, drains queued commands, and
 * runs the device, sender and scheduler steps. When the exit flag is set, Refresh runs the
 * shutdown steps and hands over to ExitRunning. Device status strings are turned into per-type XML
 * (AudioProcessor, Projector, Gpi, VideoRouter) for database rows, an XmlWriter or an XElement
 * tree. The scheduler runs due schedules as /TAGS commands.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using WelsaLio;
using WelsaLio.Extensions;
using WelsaLio.Key._HwKey;
using WelsaLio.Xml;
using DeviceManagerDB;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DeviceManager
{
	public sealed partial class DeviceManagerMain : IDisposable
	{
		#region Main declaration

		/// <summary>
		/// Main loop execution
		/// </summary>
		/// <param name="state"></param>
		private void tmrMain_Tick( object state )
		{
			var e = new S_ReceiveCommand();
			bool bFin = false;
			modGeneral.S_Log stLog = new modGeneral.S_Log();
			var command_queue = new List<S_ReceiveCommand>();


			// Each tick handles exactly one state. The timer is re-armed as a one-shot at the end,
			// so the next tick is scheduled only after this one finishes.
			switch ( stPrivate.Operation )
			{

				#region   Initialize

				case EnumOperation.Initialize:
					// dStartApplication is what Execute_Scheduler measures its look-back window
					// from on the start day.
					stConfigurationInternal.CleanApp.dExecute = DateTime.UtcNow;
					stPrivate.swLastSchedule.Restart();
					stPrivate.dStartApplication = DateTime.Now;
					// State moves to Refresh here, so the next tick runs the main pass.
					stPrivate.Operation = EnumOperation.Refresh;

					_Background_Start();
					stPrivate.lastSharedFolder = G_Configuration.SharedFolder;

					// Starting this stopwatch lets the first database reload check run once
					// _reloadDbCheckInterval has passed after start-up.
					_reloadDbCheckTimer.Start();
					break;

				#endregion

				#region Refresh

				case EnumOperation.Refresh:
					if ( stPrivate.bLicChanged )
					{
						// The flag is cleared before the key info is shown, so a failure there is
						// logged once instead of retried on every tick.
						stPrivate.bLicChanged = false;
						try
						{
							_KeyInfo_Show();
						}
						catch ( Exception ex )
						{
							oLogToFile._Write( ex.ToString() );
						}
					}

					if ( !stPrivate.bExit )
					{
						// Make sure if UdpReceive is bound to correct port and address
						try
						{
							// The listener is rebound when it is down, or when its port or the
							// broadcast address (compared case-insensitively) no longer matches
							// the configuration. In the second case the old binding is closed
							// first.
							bool needReconnect = false;
							if ( !oUdpReceive._IsConnected() )
							{
								needReconnect = true;
							}
							else if ( oUdpReceive._Local.Port != G_Configuration.Port ||
									 string.Compare( stPrivate.ListeningAddress, G_Configuration.BroadcastAddress, true ) != 0 )
							{
								oUdpReceive._Disconnect();
								needReconnect = true;
							}

							if ( needReconnect )
							{
								// ListeningAddress is updated before connecting, so later ticks
								// compare the configuration against the address that was actually
								// requested.
								stPrivate.ListeningAddress = G_Configuration.BroadcastAddress;
								oUdpReceive._Connect( stPrivate.ListeningAddress, G_Configuration.Port, true );
							}
						}
						catch ( Exception ex )
						{
							oLogToFile._Write( ex.ToString() );
						}

						// Make sure that shared folder and all file which is in that folder is never changed or deactivated
						if ( SharedFolderVerifier.Status == SharedFolderVerifier.FolderStatus.Default )
						{
							stPrivate.bSharedFolderChanged = false;
							SharedFolderVerifier.VerifySharedFolder();
						}
						else if ( SharedFolderVerifier.Status != SharedFolderVerifier.FolderStatus.Checking )
						{
							stPrivate.bSharedFolderChanged = true;
						}
						if ( stPrivate.bSharedFolderChanged )
						{
							stPrivate.bSharedFolderChanged = false;

							// Check if shared folder does not exist before, and now it exist
							if ( stPrivate.bSharedLastExist != SharedFolderVerifier.LastExists )
							{
								// Storing the new existence state means each appear or disappear
								// transition acts once. On appearance the configuration and
								// devices are reloaded and a tag load is requested.
								stPrivate.bSharedLastExist = SharedFolderVerifier.LastExists;
								if ( stPrivate.bSharedLastExist )
								{
									try
									{
										stLog.Type = modGeneral.EnumLogType.None;
										stLog.Value = modGeneral.GetMSG( "Shared folder exist now (Before not exist)" );
										_AddLog( stLog, true );
									}
									catch ( Exception ex )
									{

									}
									try
									{
										Configuration_LoadDb();
										OpenAllDevices();
										_DeviceArrayToGrid();
									}
									catch ( Exception ex )
									{

									}
									// Setting bTagRead hands the tag load to the block below in
									// this same tick.
									stPrivate.bTagRead = true;
								}
								else
								{
									try
									{
										stLog.Type = modGeneral.EnumLogType.None;
										stLog.Value = modGeneral.GetMSG( "Shared folder not exist" );
										_AddLog( stLog, true );
									}
									catch ( Exception ex )
									{
									}
								}
							}
						}

						if ( SharedFolderVerifier.LastExists && stPrivate.bTagRead )
						{
							// The request flag is cleared before loading, so a failed load is not
							// retried until CheckReloadDb or a reappearing folder sets it again.
							stPrivate.bTagRead = false;
							try
							{
								Execute_Tag_LoadDb();
							}
							catch ( Exception ex )
							{
								this._WriteLog( $"Error while loading tags: {ex.Message}" );
							}
						}
					}

					// read remote connection
					if ( SharedFolderVerifier.Status == SharedFolderVerifier.FolderStatus.Exists )
					{
						try
						{
							// Remote connection files are processed only while the shared folder
							// is known to exist.
							fileWatcher._Exec_Timer( 1 );
						}
						catch ( Exception ex )
						{
						}
					}

					// read database
					if ( !bFin && _reloadDbCheckTimer.ElapsedMilliseconds > _reloadDbCheckInterval )
					{
						try
						{
							// I won't clear the bTagRead flag upon
							// failed reload, hope this
							//   1. saves background re-triggering
							//   2. stops ui trying to retrigger
							CheckReloadDb();
							// reset errored state if any
							_reloadDbCheckInterval = 10_000;
						}
						catch ( Exception ex )
						{
							// After a failure the check backs off to 30 s, and a success restores
							// 10 s. Either way the stopwatch restarts, so the next check is a full
							// interval away.
							_reloadDbCheckInterval = 30_000;
						}
						_reloadDbCheckTimer.Restart();
					}

					// store status
					if ( _enableStoreStatusOnDb )
					{
						// ManageStoreStatus applies its own interval, so calling it on every tick
						// does nothing when no save is due.
						ManageStoreStatus();
					}



					// Clean app code exec control
					// Perform clean app actions
					_CleanApp_Check();

					if ( !stPrivate.bExit )
					{
						// Execute command (for sender, gpi, vga, projector)
						try
						{
							// Queued commands are moved to a local list under the lock, so
							// producers are blocked only for the copy. Commands queued after this
							// point wait for the next tick.
							lock ( _commandsQueue )
							{
								if ( _commandsQueue.Count > 0 )
								{
									command_queue.AddRange( _commandsQueue );
									_commandsQueue.Clear();
								}
							}
						}
						catch ( Exception ex1 )
						{
							try
							{
								stLog.Type = modGeneral.EnumLogType.Error;
								stLog.Value = modGeneral.GetMSG( "Message not added" ) + " : " + Conversions.ToString( command_queue.Count );
								_AddLog( stLog, true );
							}
							catch ( Exception ex2 )
							{
							}
						}

						// execute command
						while ( true )
						{
							// Get command
							try
							{
								// Commands run in arrival order. A failing command is swallowed so
								// the rest of the snapshot still runs, and bFin ends the loop once
								// the list is empty.
								if ( command_queue.Count > 0 )
								{
									e = new S_ReceiveCommand();
									e = command_queue[0];
									command_queue.RemoveAt( 0 );
								}
								else
								{
									bFin = true;
								}
							}
							catch ( Exception ex )
							{
							}

							// Exec command
							if ( bFin )
							{
								break;
							}
							else
							{
								try
								{
									Execute_Cmd( e );
								}
								catch ( Exception ex )
								{
								}
							}
						}

						// Execute command async method (Vga / Projector)
						try
						{
							Execute_CmdAsync();
						}
						catch ( Exception ex )
						{
						}

						// check changes on device and other settings
						try
						{
							// Exchange reads and clears the reload request in one atomic step, so
							// a request raised by another thread during the reload stays set and
							// is served on the next tick.
							if ( Interlocked.Exchange( ref _forceReloadFlag, 0 ) == 1 )
							{
								oLogToFile._Write( " ============== RELOADING CONFIG ============== " );
								Configuration_LoadDb();
								OpenAllDevices();
							}
						}
						catch ( Exception ex )
						{
							oLogToFile._Write( "Error while reloading config: " + ex.ToString() );
						}

						// Update last status
						try
						{
							Execute_Device();
						}
						catch ( Exception ex )
						{
						}

						// Execute sender
						try
						{
							Execute_Sender();
						}
						catch ( Exception ex )
						{
						}

						// Execute send command (for sender, gpi)
						try
						{
							Execute_SendCommand();
						}
						catch ( Exception ex )
						{
							oLogToFile._Write( "Execute_SendCommand error: " + ex.ToString() );
						}

						// Execute schedule
						try
						{
							Execute_Scheduler();
						}
						catch ( Exception ex )
						{
						}
					}

					// Execute exit code
					if ( stPrivate.bExit )
					{
						// Switching to ExitRunning first makes the next ticks wait out the
						// shutdown delays. The exit stopwatch restarts after _Execute_Exit, so
						// those delays count from the end of the shutdown work.
						stPrivate.Operation = EnumOperation.ExitRunning;
						_Execute_Exit();
						stPrivate.swExitRunning.Restart();

						oLogToFile._Write( "==================  END  ==================" );
						modGeneral.G_LogLastWrite = DateTime.UtcNow;
						_CleanApp_Run();
					}

					break;

				#endregion

				#region   ExitRunning

				case EnumOperation.ExitRunning:
					long lElapsed;
					lElapsed = stPrivate.swExitRunning.ElapsedMilliseconds;

					// After 300 ms the file log is disposed once, guarded by bLogEnd. After 1000
					// ms the state becomes ExitDone.
					if ( lElapsed >= 300L )
					{
						if ( !stPrivate.bLogEnd )
						{
							stPrivate.bLogEnd = true;
							oLogToFile.Dispose();
						}

						if ( lElapsed >= 1000L )
						{
							stPrivate.swExitRunning.Stop();
							stPrivate.Operation = EnumOperation.ExitDone;
						}
					}

					break;

				#endregion

			}

			// The timer is re-armed while running or while the exit drains. Once ExitDone is
			// reached with bExit set it is not re-armed, which ends the loop.
			if ( !stPrivate.bExit || stPrivate.Operation == EnumOperation.ExitRunning )
			{
				this._runningTimer.Change( TimerDueTime, Timeout.Infinite );
			}

			command_queue.Clear();
		}


		void ManageStoreStatus()
		{
			// Status is saved when forced or when _dbStatusInterval has passed since the last
			// attempt. The force flag is cleared before trying, so a failed save is not forced
			// again.
			if ( !stPrivate.bForceSaveStatus &&
				 stPrivate.swStatusSave.ElapsedMilliseconds < this._dbStatusInterval )
			{
				return;
			}

			stPrivate.bForceSaveStatus = false;
			try
			{
				StoreStatusOnDb();

				// Only connection-state transitions print or log, so a database that stays down
				// produces one message, not one per attempt. The interval is 1 s while connected
				// and 30 s after a failure.
				if ( !_isDbConnected )
				{
					_isDbConnected = true;
					// normal
					this._dbStatusInterval = 1000;
					Console.WriteLine( "DB Connected" );
				}
			}
			catch ( Exception e )
			{
				if ( this._isDbConnected )
				{
					this._isDbConnected = false;
					// disconnected
					this._dbStatusInterval = 30 * 1000;
					Console.WriteLine( "DB Disconnected" );
					oLogToFile._Write( $"Store Status DB Error: { e.Message}" );
				}
			}

			// Restarting after both success and failure keeps the 30 s back-off in effect between
			// failed attempts.
			stPrivate.swStatusSave.Restart();
		}


		private void CheckReloadDb()
		{
			using ( DeviceManagerContext context = GetDatabaseContext() )
			{
				// Maps each table name to its last update time; a duplicate TableName makes
				// ToDictionary throw. Exceptions propagate, so tmrMain_Tick can lengthen its retry
				// interval.
				var updates = context.LastUpdates.ToDictionary( x => x.TableName, y => y.UpdateTime );


				bool changed = false;

				if ( updates.TryGetValue( "m_device_tags", out var time ) )
				{
					// A tag reload is requested only when a stored time is newer than the cached
					// one. For example, cached 10:00 and stored 10:05 updates the cache and sets
					// bTagRead, while equal times do nothing.
					if ( _lastUpdateCache["m_device_tags"] < time )
					{
						_lastUpdateCache["m_device_tags"] = time;
						changed = true;
					}
				}

				if ( updates.TryGetValue( "m_device_tag_details", out time ) )
				{
					if ( _lastUpdateCache["m_device_tag_details"] < time )
					{
						_lastUpdateCache["m_device_tag_details"] = time;
						changed = true;
					}
				}


				if ( changed )
				{
					// The tags are then reloaded by the Refresh pass, and only while the shared
					// folder exists.
					stPrivate.bTagRead = true;
				}
			}
		}

		void StoreStatusOnDb()
		{
			// Rows are keyed per machine. On machine PC1 with Suffix B the key is PC1:B, so
			// instances with different suffixes keep separate rows.
			string machineName = System.Environment.MachineName;
			if ( !string.IsNullOrEmpty( this.G_Configuration.Suffix ) )
			{
				machineName += ":" + this.G_Configuration.Suffix;
			}
			using ( var context = GetDatabaseContext() )
			{ 
				// This is only a query; each FirstOrDefault below runs it against the database
				// with the extra type filter.
				var statusRows = context.DevicesStatus
					.Where( p => p.Key1 == "DEVICE_STATUS" && p.Key3 == machineName );

				var total = G_Device.Count;
				for ( int i = 0; i < total; i++ )
				{
					var device = G_Device[i];
					switch ( device.Type )
					{
						case DeviceType.AudioProcessor:
							{ 
								// There is one row per device type per machine. The tracked Local
								// set is searched first, so a second device of the same type
								// reuses the row added earlier in this pass instead of adding a
								// duplicate. Its XML overwrites the first, so the last such device
								// in G_Device wins.
								var statusRow = context.DevicesStatus.Local.FirstOrDefault( p => p.Key1 == "DEVICE_STATUS" && p.Key3 == machineName && StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "AudioProcessor" ) == 0 )
									?? statusRows.FirstOrDefault( p => StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "AudioProcessor" ) == 0 );
								if ( statusRow == null )
								{
									statusRow = new DeviceStatus
									{
										Key1 = "DEVICE_STATUS",
										Key2 = "AudioProcessor",
										Key3 = machineName
									};
									context.Add( statusRow );
								}
								else if ( context.Entry( statusRow ).State != EntityState.Added )
								{
									// Rows loaded from the database are marked for update, while
									// rows added in this pass are left as inserts.
									context.Update( statusRow );
								}

								statusRow.Timestamp = DateTime.Now;
								// Status is stored as unindented XML text.
								statusRow.StringValue = GetAudioProcessorStatusXml( device ).ToString( SaveOptions.DisableFormatting );

							}
							break;
						// Uses the same lookup-or-add pattern as AudioProcessor, keyed by
						// Projector.
						case DeviceType.Projector:
							{
								var statusRow = context.DevicesStatus.Local.FirstOrDefault( p => p.Key1 == "DEVICE_STATUS" && p.Key3 == machineName && StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "Projector" ) == 0 )
									?? statusRows.FirstOrDefault( p => StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "Projector" ) == 0 );
								if ( statusRow == null )
								{
									statusRow = new DeviceStatus
									{
										Key1 = "DEVICE_STATUS",
										Key2 = "Projector",
										Key3 = machineName
									};
									context.Add( statusRow );
								}
								else if ( context.Entry( statusRow ).State != EntityState.Added )
								{
									context.Update( statusRow );
								}

								statusRow.Timestamp = DateTime.Now;
								statusRow.StringValue = GetProjectorStatusXml( device ).ToString( SaveOptions.DisableFormatting );
							}
							break;
						case DeviceType.Gpi:
							{ 
								var statusRow = context.DevicesStatus.Local.FirstOrDefault( p => p.Key1 == "DEVICE_STATUS" && p.Key3 == machineName && StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "Gpi" ) == 0 )
									?? statusRows.FirstOrDefault( p => StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "Gpi" ) == 0 );
								if ( statusRow == null )
								{
									statusRow = new DeviceStatus
									{
										Key1 = "DEVICE_STATUS",
										Key2 = "Gpi",
										Key3 = machineName
									};
									context.Add( statusRow );
								}
								else if ( context.Entry( statusRow ).State != EntityState.Added )
								{
									context.Update( statusRow );
								}

								statusRow.Timestamp = DateTime.Now;
								statusRow.StringValue = GetGpiStatusXml( device ).ToString( SaveOptions.DisableFormatting );
							}
							break;
						case DeviceType.VideoRouter:
							{ 
								var statusRow = context.DevicesStatus.Local.FirstOrDefault( p => p.Key1 == "DEVICE_STATUS" && p.Key3 == machineName && StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "VideoRouter" ) == 0 )
									?? statusRows.FirstOrDefault( p => StringComparer.OrdinalIgnoreCase.Compare( p.Key2, "VideoRouter" ) == 0 );
								if ( statusRow == null )
								{
									statusRow = new DeviceStatus
									{
										Key1 = "DEVICE_STATUS",
										Key2 = "VideoRouter",
										Key3 = machineName
									};
									context.Add( statusRow );
								}
								else if ( context.Entry( statusRow ).State != EntityState.Added )
								{
									context.Update( statusRow );
								}

								statusRow.Timestamp = DateTime.Now;
								statusRow.StringValue = GetVideoStatusXml( device ).ToString( SaveOptions.DisableFormatting );
							}
							break;
						default:
							break;
					}
				}

				// All rows are written in one SaveChanges. A failure propagates to
				// ManageStoreStatus, which switches to the disconnected interval.
				context.SaveChanges();
			}
		}

		internal void StoreStatusOnXml( XmlWriter writer )
		{
			// Emits one element per device in G_Device order. The audio processor is streamed
			// straight to the writer, while the other types are built as XElement and then
			// written. Types outside these four are skipped.
			var total = G_Device.Count;
			for ( int i = 0; i < total; i++ )
			{
				var device = G_Device[i];
				switch ( device.Type )
				{
					case DeviceType.AudioProcessor:
						GetAudioProcessorStatusXml( writer, device );
						break;

					case DeviceType.Projector:
						GetProjectorStatusXml( device ).WriteTo( writer );
						break;

					case DeviceType.Gpi:
						GetGpiStatusXml( device ).WriteTo( writer );
						break;

					case DeviceType.VideoRouter:
						GetVideoStatusXml( device ).WriteTo( writer );
						break;

					default:
						break;
				}
			}
		}

		#endregion

		#region Execute command function

		void _Execute_Exit()
		{
			stPrivate.swStatusSave.Stop();
			stPrivate.swSharedFolderChanged.Reset();
			stPrivate.swLastSchedule.Stop();
			stPrivate.swSender.Stop();
			stPrivate.swSenderSendStart.Stop();

			try
			{
				_swKeyChecker?._Stop();
				_swKeyChecker?._Dispose();
			}
			catch ( Exception ex )
			{
			}
			finally
			{
				// The reference is dropped in finally, so it is cleared even when stopping or
				// disposing throws.
				_swKeyChecker = null;
			}

			try
			{
				fileWatcher._Clear();
				fileWatcher.Dispose();
			}
			catch ( Exception ex )
			{

			}

			// The Refresh pass that uses fileWatcher is not entered again, because the state is
			// already ExitRunning.
			fileWatcher = null;
			_Background_Stop();

			_Garbage_Stop();

			// close form
			_CloseForm();
		}

		bool HandleErrorStatusXml( XElement destination, string status )
		{
			// status is a local copy of the caller's reference, so extracting through ref here
			// leaves the caller's string unchanged. A non-empty /ERROR value clears all children
			// and attributes, including Description and Enabled, leaving an empty element.
			string args = WelsaLio._String.modString._ExtractArg( ref status, "/ERROR", ":" );
			if ( !string.IsNullOrEmpty( args ) )
			{
				// handle error
				destination.RemoveAll();
				return true;
			}

			return false;
		}

		bool HandleErrorStatusXml( XmlWriter destination, string status )
		{
			// A writer cannot take back Description and Enabled once written, so on error the
			// streamed element keeps them and only the parameters are left out, unlike the
			// XElement overload.
			string args = WelsaLio._String.modString._ExtractArg( ref status, "/ERROR", ":" );

			return !string.IsNullOrEmpty( args );

		}

		XElement GetGpiStatusXml( in modGeneral.S_Device gpiDevice )
		{
			XElement sub = new XElement( "Gpi" );
			sub.Add( new XElement( "Description", gpiDevice.Description ) );
			sub.Add( new XElement( "Enabled", gpiDevice.Enabled ? "1" : "0" ) );

			string status = gpiDevice.Status ?? string.Empty;
			if ( HandleErrorStatusXml( sub, status ) )
			{
				return sub;
			}

			// Each character of the /INPUT value becomes one numbered element, for example 101
			// gives Input_1=1, Input_2=0 and Input_3=1. /OUTPUT is handled the same way.
			string inputs = WelsaLio._String.modString._ExtractArg( ref status, "/INPUT", ":" );
			{
				for ( int i = 0; i < inputs.Length; i++ )
				{
					sub.Add( new XElement( "Input_" + Conversions.ToString( i + 1 ), inputs.Substring( i, 1 ) ) );
				}
			}

			string outputs = WelsaLio._String.modString._ExtractArg( ref status, "/OUTPUT", ":" );
			{
				for ( int i = 0; i < outputs.Length; i++ )
				{
					sub.Add( new XElement( "Output_" + Conversions.ToString( i + 1 ), outputs.Substring( i, 1 ) ) );
				}
			}

			return sub;
		}

		XElement GetVideoStatusXml( in modGeneral.S_Device videoDevice )
		{
			XElement sub = new XElement( "VideoRouter" );
			sub.Add( new XElement( "Description", videoDevice.Description ) );
			sub.Add( new XElement( "Enabled", videoDevice.Enabled ? "1" : "0" ) );

			string status = videoDevice.Status ?? string.Empty;
			if ( HandleErrorStatusXml( sub, status ) )
			{
				return sub;
			}

			string inputs = WelsaLio._String.modString._ExtractArg( ref status, "/VIDEO", ":" );
			if ( !string.IsNullOrEmpty( inputs ) )
			{
				// The /VIDEO value is split on spaces, for example 3 1 2 gives Video_1=3,
				// Video_2=1 and Video_3=2. /AUDIO below works the same way.
				string[] vArr = Strings.Split( inputs, " " );
				for ( int i = 0; i < vArr.Length; i++ )
				{
					sub.Add( new XElement( $"Video_{i + 1}", vArr[i] ) );
				}
			}

			inputs = WelsaLio._String.modString._ExtractArg( ref status, "/AUDIO", ":" );
			if ( !string.IsNullOrEmpty( inputs ) )
			{
				string[] aArr = Strings.Split( inputs, " " );
				for ( int i = 0; i < aArr.Length; i++ )
				{
					sub.Add( new XElement( $"Audio_{i + 1}", aArr[i] ) );
				}
			}

			return sub;
		}

		void GetAudioProcessorStatusXml( XmlWriter writer, in modGeneral.S_Device audioProcessor )
		{
			using ( var scope = writer.CreateNewElementScopeRef( "AudioProcessor" ) )
			{
				writer.WriteElementString( "Description", audioProcessor.Description );
				writer.WriteElementValue( "Enabled", audioProcessor.Enabled ? "1" : "0" );

				string status = audioProcessor.Status ?? string.Empty;
				

				if ( HandleErrorStatusXml( writer, status ) )
				{
					return;
				}

				// its param value
				int paramd = 0;
				while ( true )
				{
					// The loop ends only when _ExtractArg returns an empty value, so it relies on
					// each call advancing status through ref. Every /PARAM value is numbered from
					// Param_1 in order.
					string param_stat = WelsaLio._String.modString._ExtractArg( ref status, "/PARAM", ":" );
					if ( string.IsNullOrEmpty( param_stat ) )
					{
						break;
					}

					paramd += 1;
					writer.WriteElementString( "Param_" + paramd.ToString(), param_stat );
				}
			}
		}

		XElement GetAudioProcessorStatusXml( in modGeneral.S_Device audioProcessor )
		{
			XElement sub = new XElement( "AudioProcessor" );
			sub.Add( new XElement( "Description", audioProcessor.Description ) );
			sub.Add( new XElement( "Enabled", audioProcessor.Enabled ? "1" : "0" ) );

			string status = audioProcessor.Status ?? string.Empty;
			
			if ( HandleErrorStatusXml( sub, status ) )
			{
				return sub;
			}

			// its param value
			int paramd = 0;
			while ( true )
			{
				// Uses the same numbering as the writer overload, built as XElement children.
				string param_stat = WelsaLio._String.modString._ExtractArg( ref status, "/PARAM", ":" );
				if ( string.IsNullOrEmpty( param_stat ) )
				{
					break;
				}

				paramd += 1;
				sub.Add( new XElement( "Param_" + Conversions.ToString( paramd ), param_stat ) );
			}
			return sub;
		}

		XElement GetProjectorStatusXml( in modGeneral.S_Device proj )
		{
			XElement sub = new XElement( "Projector" );
			sub.Add( new XElement( "Description", proj.Description ) );
			sub.Add( new XElement( "Enabled", proj.Enabled ? "1" : "0" ) );

			string status = proj.Status ?? string.Empty;
			if ( HandleErrorStatusXml( sub, status ) )
			{
				return sub;
			}

			// The pooled dictionary is returned in finally, so it goes back to the pool even if
			// parsing throws.
			var cache = Pooling.DictionaryPool<string, string>.Get();

			// its param value
			try
			{
				int paramd = 0;
				while ( true )
				{
					string param_stat = WelsaLio._String.modString._ExtractArg( ref status, "/PARAM", ":" );
					if ( string.IsNullOrEmpty( param_stat ) )
					{
						break;
					}

					// Splits at the first '=' only, so MACRO=a=b gives key MACRO with value a=b.
					// Known keys are upper-cased, and a later value for the same key replaces an
					// earlier one. Other keyed values and MACROLIST are dropped.
					string[] vArr = Strings.Split( param_stat, "=", 2 );
					if ( vArr.Length >= 2 )
					{
						var key = vArr[0].ToUpper();
						switch ( key )
						{
							case "LAMP":
							case "DOUSER":
							case "MACRO":
							case "ALERTLEVEL":
								cache[key] = vArr[1];
								break;
							case "MACROLIST":
								// contain newline, not handled
								break;


						}
					}
					else
					{
						// Values without '=' become numbered Param_n elements in order.
						paramd += 1;
						sub.Add( new XElement( "Param_" + Conversions.ToString( paramd ), param_stat ) );

					}
				}

				// Known keyed values are appended after all numbered params.
				foreach ( var item in cache )
				{
					sub.Add( new XElement( item.Key, item.Value ) );
				}
			}
			finally
			{
				Pooling.DictionaryPool<string, string>.Return( cache );
			}

			return sub;
		}

		XElement GetStatusXml()
		{
			XElement sub = new XElement( "Settings" );

			// General
			{
				// Times use the yyyyMMdd HHmmss form, with a space between date and time.
				XElement general = new XElement( "General",
												 new XElement( "UtcTime", DateTime.UtcNow.ToString( "yyyyMMdd HHmmss" ) ),
												 new XElement( "LocalTime", DateTime.Now.ToString( "yyyyMMdd HHmmss" ) ) );
				sub.Add( general );

			}

			// device
			int total = G_Device.Count;
			// Device elements follow General in G_Device order, built by the same methods the
			// database store uses.
			for ( int i = 0; i < total; i++ )
			{
				var device = G_Device[i];
				switch ( device.Type )
				{
					case DeviceType.AudioProcessor:
						sub.Add( GetAudioProcessorStatusXml( device ) );
						break;

					case DeviceType.Projector:
						sub.Add( GetProjectorStatusXml( device ) );
						break;

					case DeviceType.Gpi:
						sub.Add( GetGpiStatusXml( device ) );
						break;

					case DeviceType.VideoRouter:
						sub.Add( GetVideoStatusXml( device ) );
						break;
				}
			}

			return sub;
		}

		#endregion

		#region Execute scheduler command function

		void Execute_Scheduler()
		{
			int lI;
			var dCurrent = default( DateTime );
			long lGap = 0L;
			S_ReceiveCommand e = default( S_ReceiveCommand );
			modGeneral.S_Log stLog = default( modGeneral.S_Log );
			List<S_Schedule> schedule = new List<S_Schedule>();

			// Schedules are evaluated at most once per second, timed by swLastSchedule.
			if ( stPrivate.swLastSchedule.ElapsedMilliseconds >= 1000L )
			{
				dCurrent = DateTime.Now;
				// On the start day the look-back window is the time since start-up, capped at 5000
				// ms; on later days it is 5000 ms. For example, starting 3 s ago gives 3000 ms, so
				// a schedule due 4 s ago, before start-up, does not fire. After 5 s the window
				// stays at 5000 ms, so a tick delayed by up to 5 s still catches a due schedule.
				if ( Operators.CompareString( dCurrent.ToString( "yyyyMMdd" ), stPrivate.dStartApplication.ToString( "yyyyMMdd" ), false ) == 0 )
				{
					lGap = WelsaLio._Date.modDate._ElapsedMilliseconds( stPrivate.dStartApplication, dCurrent );
				}

				if ( lGap <= 0L || lGap > 5000L )
				{
					lGap = 5000L;
				}

				// Passing true makes the list call record this run in vSchedule, which stops the
				// same schedule firing again on later ticks within the window.
				_Scheduler_List( ref schedule, dCurrent, lGap, true );
				dCurrent = new DateTime();
				int loopTo = schedule.Count - 1;
				for ( lI = 0; lI <= loopTo; lI++ )
				{
					stLog.Type = modGeneral.EnumLogType.Executed;
					stLog.Value = string.Format( "Schedule={0} From={1} To={2} At={3} Tag={4} Tag Title={5}",
												 schedule[lI].Description,
												 schedule[lI].dStart.ToString( "dd-MM-yyyy" ),
												 schedule[lI].dEnd.ToString( "dd-MM-yyyy" ),
												 schedule[lI].Hour.ToString( "00:00:00" ),
												 schedule[lI].Tag,
												 schedule[lI].TagTitle
												 );
					_AddLog( stLog, true );

					// Each due schedule is logged and then run as a /TAGS command for its tag
					// through the normal command path.
					e.sData = WelsaLio._String.modString._DoubleQuoteEnclose( "/TAGS:" + schedule[lI].Tag );
					Execute_Cmd( e );
				}

				stPrivate.swLastSchedule.Restart();
			}

			schedule.Clear();
		}

		/// <summary>
		/// Get schedule list
		/// </summary>
		/// <param name="oList"></param>
		/// <param name="dDate"></param>
		/// <param name="iGap"></param>
		/// <param name="bSetLastExecution"></param>
		private void _Scheduler_List( ref List<S_Schedule> oList, DateTime dDate, long iGap, bool bSetLastExecution )
		{
			// sDateX is the yyyyMMdd text of the evaluated date, reused for the date-range test
			// below.
			var sDateX = dDate.ToString( "yyyyMMdd" );
			S_Schedule stTemp = default;
			S_Schedule[] vSch = Array.Empty<S_Schedule>();
			// Schedules are considered only in the Active key mode. In any other mode the list is
			// cleared and nothing fires.
			switch ( stPrivate.oKeyData.Mode )
			{
				case CCheckKey.EnumMessage.Active:

					// Packs the time as HHmmss scaled by 1000, for example 14:30:05 gives
					// 143005000. _ToMillisecond converts this before it is compared with HourMS.
					long lHour = ( dDate.Hour * 10000 + dDate.Minute * 100 + dDate.Second ) * 1000L;
					lHour = WelsaLio._Time.modTime._ToMillisecond( WelsaLio._Time.modTime.EnumTimeObjectType.HourMinSecondInteger, lHour );
					oList.Clear();

					if ( vSchedule.Count > 0 )
					{
						// Works on an array copy. Matched entries get LastExecution set and are
						// written back into vSch, which then replaces vSchedule.
						vSch = vSchedule.ToArray();

						int total = vSch.Length;
						for ( int i = 0; i < total; i++ )
						{
							stTemp = vSch[i];
							// check if it is already executed today
							if ( stTemp.bEnable )
							{
								bool valid = true;

								if ( valid )
								{
									// A schedule is due when the current time is from HourMS up to
									// iGap ms after it, both ends included.
									if ( lHour < stTemp.HourMS || lHour > ( stTemp.HourMS + iGap ) )
									{
										valid = false;
									}
								}

								if ( valid )
								{
									int D = WelsaLio._Date.modDate._DayOfWeek( dDate );
									// Days holds one flag character per weekday, read at D - 1.
									// Only 1 allows that day.
									if ( Operators.CompareString( stTemp.Days.Substring( D - 1, 1 ), "1", false ) != 0 )
									{
										valid = false;
									}
								}

								if ( valid )
								{
									// Dates are compared as yyyyMMdd integers, so the range
									// includes both ends and ignores time of day.
									var start = Convert.ToInt32( stTemp.dStart.ToString( "yyyyMMdd" ) );
									var end = Convert.ToInt32( stTemp.dEnd.ToString( "yyyyMMdd" ) );
									var current = Convert.ToInt32( sDateX );
									if ( current < start || current > end )
									{
										valid = false;
									}
								}

								if ( valid )
								{
									// A default LastExecution means never run. A run recorded for
									// this day or later blocks the schedule, so each schedule
									// fires at most once per day.
									if ( !stTemp.LastExecution.Equals( default( DateTime ) ) &&
										 Convert.ToInt32( stTemp.LastExecution.ToString( "yyyyMMdd" ) ) >= Convert.ToInt32( dDate.ToString( "yyyyMMdd" ) ) )
									{
										valid = false;
									}
								}

								if ( valid )
								{
									stTemp.LastExecution = dDate;
									vSch[i] = stTemp;
									oList.Add( stTemp );


								}
							}
						}
					}

					// vSchedule is replaced only when requested and when there were schedules to
					// copy, so an empty snapshot never clears it.
					if ( bSetLastExecution && vSch.Length != 0 )
					{
						vSchedule.Clear();
						vSchedule.AddRange( vSch );
					}
					break;

				default:
					oList.Clear();
					break;
			}
		}

		#endregion

	}
}
