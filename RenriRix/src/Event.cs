using AqlaSerializer;
using System.Collections.Generic;

/// <summary>
/// Written from its callers (ComputerMonitor): the full list of enabled events sent to a display
/// computer, with the priority taken from the settings.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Event : SocketPayload
{
	public enum Priorities
	{
		Low,
		Normal,
		High
	}

	[SerializableMember(1)]
	public List<SerializedEntity> Events { get; set; }

	[SerializableMember(2)]
	public Event.Priorities Priority { get; set; }
}
