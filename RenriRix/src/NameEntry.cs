/// <summary>
/// A serializable name-and-description pair ordered by Key. Only the two marked properties, numbers
/// 1 and 11, are serialized.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class NameEntry : System.IComparable {
    private string key;
    private string description;
    [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Key {
        get {
            return this.key;
        }
        set {
            this.key = value;
        }
    }
    [AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Description {
        get {
            return this.description;
        }
        set {
            this.description = value;
        }
    }

    public int CompareTo(object obj) {
        // Passing anything but a NameEntry throws an invalid-cast error, and a null Key throws.
        return this.Key.CompareTo(((NameEntry)obj).Key);
    }
}
