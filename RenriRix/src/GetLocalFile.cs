using AqlaSerializer;

/// <summary>
/// Written from its callers (ComputerMonitor): a file's bytes sent to a display computer whose client is
/// older than the required version.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GetLocalFile : SocketPayload
{
	[SerializableMember(1)]
	public byte[] Buffer { get; set; }
}
