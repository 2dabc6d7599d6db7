using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Where TelemetryBridge.SetBounds sends the six camera values of a preset: with k6C empty they go
/// to the bridge's fixed camera keys, otherwise each goes to the named target k6C as a one-shot
/// event. FZA picks which of the two key sets takes the last three values (the orientation).
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CameraSettings
{
    [SerializableMember(1)]
    public string k6C { get; set; }

    [SerializableMember(2)]
    public bool FZA { get; set; }
}
