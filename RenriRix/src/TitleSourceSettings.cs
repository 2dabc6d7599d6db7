using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The main window's header (MainForm.OnFormPaint): LdA names the source its first value comes
/// from; "None" makes the header read GPS Alt and blanks the second value unless the licence is
/// inactive.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TitleSourceSettings
{
    [SerializableMember(1)]
    public string LdA { get; set; }
}
