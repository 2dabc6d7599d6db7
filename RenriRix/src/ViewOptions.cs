/// <summary>
/// Serializable view settings: column and row values plus header, footer and enabled switches, each
/// stored under its member number.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class ViewOptions {
    private int columns;
    private int rows;
    private bool showHeader;
    private bool showFooter;
    private bool enabled;
    /// <summary>
    /// Without the flag, every field keeps its zero or false default. With it, Columns and Rows
    /// both get -16777216 and all three switches become true.
    /// </summary>
    public ViewOptions(bool withDefaults = false) {
        if (!withDefaults) {
            return;
        }
        this.Columns = -16777216;
        this.Rows = -16777216;
        this.ShowHeader = true;
        this.ShowFooter = true;
        this.Enabled = true;
    }

    /// <summary>
    /// Columns and Rows are plain ints with no range check, so negative values are stored as given.
    /// </summary>
    [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public int Columns {
        get {
            return this.columns;
        }
        set {
            this.columns = value;
        }
    }
    [AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
    public int Rows {
        get {
            return this.rows;
        }
        set {
            this.rows = value;
        }
    }
    /// <summary>
    /// Numbers jump from 2 to 101, and any new member needs a number not already used here.
    /// </summary>
    [AqlaSerializer.SerializableMember(101, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool ShowHeader {
        get {
            return this.showHeader;
        }
        set {
            this.showHeader = value;
        }
    }
    [AqlaSerializer.SerializableMember(102, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool ShowFooter {
        get {
            return this.showFooter;
        }
        set {
            this.showFooter = value;
        }
    }
    [AqlaSerializer.SerializableMember(103, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool Enabled {
        get {
            return this.enabled;
        }
        set {
            this.enabled = value;
        }
    }
}
