using AqlaSerializer;

/// <summary>
/// Written from its callers: FacilityBrowser (Storage.Current). The facility key the browser last
/// showed, restored into its search box when the catalog still has it, and whether its move
/// commands queue a capture request (QueueRequests for the editor's moves, QueueCaptures for the
/// move onto the parking spot) instead of moving the aircraft at once.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CurrentSettings
{
    [SerializableMember(1)]
    public string LastFacilityKey { get; set; }

    [SerializableMember(2)]
    public bool QueueRequests { get; set; }

    [SerializableMember(3)]
    public bool QueueCaptures { get; set; }
}
