/// <summary>
/// A serializable project entry that groups a title, aliases and several settings objects, sorts by
/// title and can label itself as the active project. Each stored member is identified by its
/// number, not its name or position, so renumbering would keep saved data from mapping back.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class ProjectNode : System.IComparable {
    private string title;
    private System.Collections.Generic.List<string> aliases;
    private HeaderInfo header;
    private SourceInfo source;
    private LayoutInfo layout;
    private ModeInfo mode;
    private StyleInfo style;
    private ExtraInfo extras;
    private ViewOptions options;
    [AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Title {
        get {
            return this.title;
        }
        set {
            this.title = value;
        }
    }
    [AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
    public System.Collections.Generic.List<string> Aliases {
        get {
            return this.aliases;
        }
        set {
            this.aliases = value;
        }
    }
    [AqlaSerializer.SerializableMember(101, AqlaSerializer.ValueFormat.NotSpecified)]
    public HeaderInfo Header {
        get {
            return this.header;
        }
        set {
            this.header = value;
        }
    }
    [AqlaSerializer.SerializableMember(102, AqlaSerializer.ValueFormat.NotSpecified)]
    public SourceInfo Source {
        get {
            return this.source;
        }
        set {
            this.source = value;
        }
    }
    [AqlaSerializer.SerializableMember(105, AqlaSerializer.ValueFormat.NotSpecified)]
    public LayoutInfo Layout {
        get {
            return this.layout;
        }
        set {
            this.layout = value;
        }
    }
    [AqlaSerializer.SerializableMember(108, AqlaSerializer.ValueFormat.NotSpecified)]
    public ModeInfo Mode {
        get {
            return this.mode;
        }
        set {
            this.mode = value;
        }
    }
    [AqlaSerializer.SerializableMember(111, AqlaSerializer.ValueFormat.NotSpecified)]
    public StyleInfo Style {
        get {
            return this.style;
        }
        set {
            this.style = value;
        }
    }
    /// <summary>
    /// Numbers need not follow declaration order: Extras is 109 and Options is 110, while Style,
    /// declared before them, is 111. Gaps such as 103–104 are unused.
    /// </summary>
    [AqlaSerializer.SerializableMember(109, AqlaSerializer.ValueFormat.NotSpecified)]
    public ExtraInfo Extras {
        get {
            return this.extras;
        }
        set {
            this.extras = value;
        }
    }
    [AqlaSerializer.SerializableMember(110, AqlaSerializer.ValueFormat.NotSpecified)]
    public ViewOptions Options {
        get {
            return this.options;
        }
        set {
            this.options = value;
        }
    }

    public string DisplayName() {
        // This is a reference comparison with the session's active project, so only that exact
        // instance gets the ActiveProjectTitle format. A copy with an equal title still shows the
        // plain title.
        if (AppHost.Instance.Session.ActiveProject == this) {
            return string.Format(FormatStrings.ActiveProjectTitle, this.Title);
        }
        return this.Title;
    }

    public int CompareTo(object obj) {
        // Ordering uses string comparison on Title. A null Title here, or an argument that is not
        // a ProjectNode, throws.
        return this.Title.CompareTo(((ProjectNode)obj).Title);
    }
}
