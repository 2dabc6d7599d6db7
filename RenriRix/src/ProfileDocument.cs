/// <summary>
/// A serializable profile record holding a name, a kind, metadata and a tag list. Only members
/// marked with a number are serialized, and those numbers identify them in stored data.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ProfileDocument {
    private string name;
    private System.Collections.Generic.List<string> tags;
    [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Name {
        get {
            return this.name;
        }
        set {
            this.name = value;
        }
    }
    [AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
    public ProfileDocument.ItemKind Kind { get; set; }
    [AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
    public MetadataInfo Metadata { get; set; }
    [AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
    public System.Collections.Generic.List<string> Tags {
        get {
            return this.tags;
        }
        set {
            this.tags = value;
        }
    }

    public enum ItemKind {
        Default,
        Primary,
        Secondary,
        Tertiary,
        Quaternary
    }
}
