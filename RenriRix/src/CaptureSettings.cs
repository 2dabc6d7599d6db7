using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The main window's screen capture for the remote display: eED is the number of captures a second
/// (the capture timer's interval is a second divided by it).
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CaptureSettings
{
    /// <summary>
    /// Starts at 10 captures a second: the timer interval divides by it, so it must never be 0.
    /// </summary>
    [SerializableMember(1)]
    public int eED { get; set; } = 10;
}
