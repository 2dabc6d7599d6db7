using AqlaSerializer;

/// <summary>
/// The update check's choices: skip it, download a newer version without asking, and whether the
/// download-finished notice was shown once.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class UpdateSettings
{
    [SerializableMember(1)]
    public bool SkipCheck { get; set; }

    [SerializableMember(2)]
    public bool AutoDownload { get; set; }

    [SerializableMember(3)]
    public bool NoticeShown { get; set; }
}
