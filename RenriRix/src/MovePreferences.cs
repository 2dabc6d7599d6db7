using AqlaSerializer;

/// <summary>
/// Written from its callers: FacilityBrowser (Storage.Preferences). What follows a move of the aircraft:
/// resume playback (before PauseAfterMove, which then is not looked at) or pause, the gear-up and
/// minimum-flaps events when the simulator reports them off; SuppressExport keeps a new category
/// from being exported to the report file.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MovePreferences
{
    [SerializableMember(1)]
    public bool SuppressExport { get; set; }

    [SerializableMember(2)]
    public bool ResumeAfterMove { get; set; }

    [SerializableMember(3)]
    public bool PauseAfterMove { get; set; }

    [SerializableMember(4)]
    public bool RetractGear { get; set; }

    [SerializableMember(5)]
    public bool SetMinimumFlaps { get; set; }
}
