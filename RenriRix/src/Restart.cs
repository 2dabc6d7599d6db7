using AqlaSerializer;

/// <summary>
/// Written from its callers (ComputerMonitor): a display computer's notice that it restarts, with the
/// reason that is logged.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Restart : SocketPayload
{
	[SerializableMember(1)]
	public string restartReason { get; set; }
}
