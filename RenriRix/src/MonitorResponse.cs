using AqlaSerializer;
using System;

/// <summary>
/// Written from its callers (ComputerMonitor): a display computer's report of the flight it runs and
/// whether this is its first contact.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MonitorResponse : SocketPayload
{
	[SerializableMember(1)]
	public Guid FlightID { get; set; }

	[SerializableMember(2)]
	public bool FirstContact { get; set; }
}
