using AqlaSerializer;
using System.Collections.Generic;

/// <summary>
/// Written from its callers (ComputerMonitor): the records queued for one display computer since the
/// last send.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class EventRequest : SocketPayload
{
	[SerializableMember(1)]
	public List<SerializedEntity> Events { get; set; }
}
