/*
 * Controls an audio processor through a WCF SOAP client over HTTP and fills in the hooks that the
 * base class defines for connecting, querying and setting values. Connect creates and opens the
 * client. LoadMacros fetches the macro list and the hot button assignments in the background, then
 * replaces the shared macro list. The set methods look up a macro in that list and send its id.
 * The query methods pass handlers that write a text value into Statuses under the given key.
 */
using WelsaLio.Device.AudioProcessors.API.DolbyCP950;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;

internal class DolbyCP950Processor : AudioProcessorBase
{
	public DolbyCP950Processor()
	{
	}

	/// <summary>
	/// Looks only at the first eight entries and compares names ordinally. It returns the position
	/// as an invariant-culture string, so a match at position 3 gives "3", and it returns an empty
	/// string when nothing matches.
	/// </summary>
	private static string FindMacroIndexByName(List<macro> macroList, string name)
	{
		var text = string.Empty;
		for (var i = 0; i < Math.Min(macroList.Count, 8); i++)
		{
			if (string.Equals(macroList[i].name, name, StringComparison.Ordinal))
			{
				text = Convert.ToString(i, CultureInfo.InvariantCulture);
				break;
			}
		}
		return text;
	}

	/// <summary>
	/// Returns null when hotButton is not an integer. Because HotButton values are zero-based, "1"
	/// matches the macro that was assigned button "2".
	/// </summary>
	private static macro FindMacroByHotButton(List<macro> macroList, string hotButton)
	{
		if (!int.TryParse(hotButton, out var buttonId))
		{
			return null;
		}
		for (var i = 0; i < macroList.Count; i++)
		{
			var macro = macroList[i];
			if (macro.HotButton == buttonId)
			{
				return macro;
			}
		}
		return null;
	}

	/// <summary>
	/// Unlike FindMacroIndexByName, this uses a culture-sensitive comparison and searches the whole
	/// list; the first match wins.
	/// </summary>
	private static macro FindMacroByName(List<macro> macroList, string name)
	{
		for (var i = 0; i < macroList.Count; i++)
		{
			var macro = macroList[i];
			if (StringComparer.CurrentCulture.Equals(macro.name, name))
			{
				return macro;
			}
		}
		return null;
	}

	private static void ApplyHotButtonAssignments(macro[] macroArray, hotButtonAssignment[] assignments)
	{
		for (var i = 0; i < macroArray.Length; i++)
		{
			ref var macroItem = ref macroArray[i];
			// Every macro is reset first, so a macro with no assignment ends with -1.
			macroItem.HotButton = -1;
			for (var j = 0; j < assignments.Length; j++)
			{
				ref var assignment = ref assignments[j];
				if (macroItem.id == assignment.macroId)
				{
					// Converts the one-based button id to zero-based: "1" becomes 0. Only the
					// first matching assignment is used.
					macroItem.HotButton = int.Parse(assignment.buttonId) - 1;
					break;
				}
			}
		}
	}

	private void OnChannelFaulted(object sender, EventArgs e)
	{
	}

	protected override void Connect(string host, BasicHttpBinding binding)
	{
		try
		{
			// An existing client is reused only while it is still in the Created state; otherwise
			// a new one is built.
			if (client == null || client.State != CommunicationState.Created)
			{
				client = new SystemManagementService_v1_1Client(binding, new EndpointAddress(new Uri("http://" + host + ":8988/SystemManagementService_v1.1")));
				client.ChannelFactory.Faulted += OnChannelFaulted;
			}
			client.Open();
		}
		catch (Exception)
		{
			// Clearing client makes IsConnected report false; the exception still reaches the
			// caller.
			client = null;
			throw;
		}
	}

	protected override void LoadMacros()
	{
		// Runs in the background, so LoadMacros returns before the macros arrive and the previous
		// list stays in use until then.
		Task.Run(async delegate
		{
			// Both requests are started before either is awaited, so they run at the same time.
			var macrosTask = Task<macro[]>.Factory.FromAsync(client.BeginlistMacrosDelegate, client.EndlistMacrosDelegate, new listMacrosRequest(), null, TaskCreationOptions.None);
			var assignmentsTask = Task<hotButtonAssignment[]>.Factory.FromAsync(client.BegingetHotButtonAssignments, client.EndgetHotButtonAssignments, new getHotButtonAssignmentsRequest(), null, TaskCreationOptions.None);
			macro[] array = await macrosTask.ConfigureAwait(false);
			hotButtonAssignment[] array2 = await assignmentsTask.ConfigureAwait(false);
			ApplyHotButtonAssignments(array, array2);
			var list = new List<macro>();
			list.AddRange(array);
			// Replaces the whole reference instead of changing the old list, so readers that
			// copied it keep a consistent list.
			macros = list;
		});
	}

	protected override void QueryCurrentMacro()
	{
		var request = new getCurrentMacroRequest();
		// The empty key is what the handler uses as the Statuses entry.
		QueryStatus<getCurrentMacroRequest, getCurrentMacroResponse>(client.BegingetCurrentMacro, client.EndgetCurrentMacro, request, string.Empty, new Action<getCurrentMacroResponse, string>(OnCurrentMacroReceived));
	}

	protected override void QueryMute()
	{
		var request = new getMuteRequest();
		QueryStatus<getMuteRequest, getMuteResponse>(client.BegingetMute, client.EndgetMute, request, string.Empty, new Action<getMuteResponse, string>(OnMuteReceived));
	}

	protected override void QueryGain()
	{
		var request = new getGainRequest();
		QueryStatus<getGainRequest, getGainResponse>(client.BegingetGain, client.EndgetGain, request, string.Empty, new Action<getGainResponse, string>(OnGainReceived));
	}

	protected override bool IsConnected()
	{
		// Checks the channel factory's state rather than the state of the client itself.
		return client != null && client.ChannelFactory.State == CommunicationState.Opened;
	}

	protected override void SetGain(string gain)
	{
		var request = new setGainRequest
		{
			gain = gain
		};
		SendRequest(client.BeginsetGain, client.EndsetGain, request);
	}

	protected override void SetMacroByHotButton(string hotButton)
	{
		// Copies the field once, so the lookup uses a single list even if LoadMacros replaces it.
		var list = macros;
		var macro = FindMacroByHotButton(list, hotButton);
		if (macro == null)
		{
			return;
		}
		var request = new setCurrentMacroRequest
		{
			id = macro.id
		};
		SendRequest(client.BeginsetCurrentMacro, client.EndsetCurrentMacro, request);
	}

	protected override void SetMacroByName(string name)
	{
		var list = macros;
		var macro = FindMacroByName(list, name);
		if (macro == null)
		{
			return;
		}
		var request = new setCurrentMacroRequest
		{
			id = macro.id
		};
		SendRequest(client.BeginsetCurrentMacro, client.EndsetCurrentMacro, request);
	}

	protected override void SetMute(bool mute)
	{
		var request = new setMuteRequest
		{
			shouldBeMuted = mute
		};
		SendRequest(client.BeginsetMute, client.EndsetMute, request);
	}

	public override IEnumerable<string> GetMacroNames()
	{
		var list = macros;
		// Select is lazy, so names are read when the caller enumerates, from the list captured
		// here.
		return list.Select(macro => macro.name);
	}

	private void OnCurrentMacroReceived(getCurrentMacroResponse response, string key)
	{
		var name = response.macro.name;
		Statuses[key] = new AlriRia.AudioProcessor.S_Status
		{
			Value = name
		};
	}

	private void OnMuteReceived(getMuteResponse response, string key)
	{
		// Turns the boolean into the status text "Mute" or "Unmute".
		var value = response.isMuted ? "Mute" : "Unmute";
		Statuses[key] = new AlriRia.AudioProcessor.S_Status
		{
			Value = value
		};
	}

	private void OnGainReceived(getGainResponse response, string key)
	{
		var gain = response.gain;
		Statuses[key] = new AlriRia.AudioProcessor.S_Status
		{
			Value = gain
		};
	}

	private SystemManagementService_v1_1Client client;

	/// <summary>
	/// Starts empty, so macro lookups find nothing until LoadMacros finishes.
	/// </summary>
	private List<macro> macros = new List<macro>();
}
