using AqlaSerializer;

/// <summary>
/// Written from its callers (ComputerMonitor): the body a SocketMessage or SocketResponse carries. The
/// message or response type says which of the derived bodies it is.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(100, typeof(GetLocalFile))]
[SerializeDerivedType(101, typeof(Event))]
[SerializeDerivedType(102, typeof(EventRequest))]
[SerializeDerivedType(103, typeof(MonitorResponse))]
[SerializeDerivedType(104, typeof(Restart))]
internal class SocketPayload
{
}
