using AqlaSerializer;

/// <summary>
/// Written from its callers (ComputerMonitor): one request sent to a linked display computer. It names
/// this machine and carries a setup file, the event list, the queued records, or nothing (keep-alive).
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SocketMessage
{
	public enum MessageTypes
	{
		KeepAlive,
		Monitor,
		MonitorRequest,
		TrcMessage
	}

	[SerializableMember(1)]
	public string SerialNumber { get; set; }

	[SerializableMember(2)]
	public SocketMessage.MessageTypes MessageType { get; set; }

	[SerializableMember(3)]
	public SocketPayload Message { get; set; }
}
