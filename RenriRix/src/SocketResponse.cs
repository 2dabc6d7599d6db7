using AqlaSerializer;

/// <summary>
/// A display computer's reply to a SocketMessage: its client version, what it answers, and the body
/// that goes with the answer.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SocketResponse
{
    public enum ClientResponses
    {
        Ready,
        MonitorResponse,
        Restart
    }

    [SerializableMember(1)]
    public string Version { get; set; }

    [SerializableMember(2)]
    public SocketResponse.ClientResponses Response { get; set; }

    [SerializableMember(3)]
    public SocketPayload Message { get; set; }
}
