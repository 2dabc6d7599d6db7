using AqlaSerializer;
using System;

#pragma warning disable CS1591

/// <summary>
/// Members are written only when they carry a SerializableMember number. Changing a number changes
/// how previously saved data is read back.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ExtendedEntry : EntryBase
{
    [SerializableMember(101)] public string Caption { get; set; }
    [SerializableMember(111)] public bool IsEnabled { get; set; }
    [SerializableMember(112)] public string Description { get; set; }
    [SerializableMember(113)] public int Priority { get; set; }

    /// <summary>
    /// With init false, every member keeps its type default and the subsystem options stay null.
    /// Only init true builds them and sets Priority to 5.
    /// </summary>
    public ExtendedEntry(bool init = false)
    {
        if (!init) return;

        InitializeSubsystems();

        IsEnabled = false;
        Description = String.Empty;
        Priority = 5;
    }
}

[SerializeDerivedType(1, typeof(ExtendedEntry))]
[SerializeDerivedType(2, typeof(ExtendedOptions))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class EntryBase : IComparable
{
    /// <summary>
    /// Alert is not created here and stays null until it is assigned or read from saved data.
    /// </summary>
    protected void InitializeSubsystems()
    {
        Sensor = new ToggleOptions(true);
        Control = new ModeOptions(true);
        Track = new DisplayOptions(true);
        Link = new NamedThreshold(true);
        Plan = new FlightPlanSettings(true);
    }

    [SerializableMember(11)] public InstallPathFinder.SearchCategory Header { get; set; }

    private string _name;
    [SerializableMember(12)]
    public string Name
    {
        get => _name;
        set => _name = value;
    }

    private string _code;
    [SerializableMember(13)]
    public string Code
    {
        get => _code;
        set => _code = value;
    }
    [SerializableMember(16)] public DateTime CreatedAt { get; set; }
    [SerializableMember(51)] public ToggleOptions Sensor { get; set; }
    [SerializableMember(54)] public ModeOptions Control { get; set; }
    [SerializableMember(59)] public DisplayOptions Track { get; set; }
    [SerializableMember(81)] public FlightPlanSettings Plan { get; set; }
    [SerializableMember(101)] public ItemContainer Alert { get; set; }
    [SerializableMember(111)] public NamedThreshold Link { get; set; }

    public override string ToString()
    {
        // The object cast forces a reference comparison, so only the exact instance held as the
        // current entry gets the suffix. An entry that merely has the same name does not.
        if ((object)AppContext.Instance.Simulation.Settings != this)
        {
            return Name;
        }
        else
        {
            return (Name + " (active)");
        }
    }

    /// <summary>
    /// Sorting uses ToString, so the active entry sorts by its suffixed name, as in "Alpha
    /// (active)". A null obj throws.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(ToString(), obj.ToString(), StringComparison.CurrentCulture);
    }

    // hub: the name the simulator links, monitors and settings screens use for Plan (the same
    // callers read Simulation.mMd.Plan.kAA() in one screen and mMd.Gbe.kAA() in another).
    public FlightPlanSettings Gbe => Plan;

    // EntryContainer's names for Track (its chart filter: aab.vAA the excluded keys, as
    // ItemPickerDialog reads Track.Columns) and for Header (the simulator kind it compares).
    public DisplayOptions aab => Track;
    public InstallPathFinder.SearchCategory JJD => Header;

    // The exporter's dialog texts and plan-window names (a hidden-text holder; not stored with the
    // entry).
    public EntryTexts Tag { get; } = new EntryTexts();
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class FlightPlanSettings
{
    public FlightPlanSettings(bool init = false)
    {
        // Explicit assignments repeat the type defaults except Notes and Tags, which become empty
        // strings instead of null.
        if (!init) return;

        ReportPath = null;
        PlanPath = null;
        SourceFile = null;
        SourceLength = 0;
        ProfileName = null;
        ProfileFile = null;
        RouteName = null;
        RouteCount = 0;
        Notes = String.Empty;
        NoteCount = 0;
        Comment = null;
        CommentLength = 0;
        Remarks = null;
        Tags = String.Empty;
        TagCount = 0;
    }

    /// <summary>
    /// Obsolete members keep their numbers so saved data holding them still reads. Do not reuse
    /// these numbers for new members.
    /// </summary>
    [Obsolete]
    [SerializableMember(11)] public string LegacyCode { get; set; }
    [SerializableMember(12)]
    [Obsolete]
    public int LegacyIndex { get; set; }
    [SerializableMember(13)]
    [Obsolete]
    public string LegacyLabel { get; set; }
    [SerializableMember(21)] public string ReportPath { get; set; }
    [SerializableMember(31)] public string PlanPath { get; set; }
    [SerializableMember(41)]
    public string SourceFile { get; set; }
    [SerializableMember(42)]
    public int SourceLength { get; set; }
    [SerializableMember(51)] public string ProfileName { get; set; }
    [SerializableMember(61)] public string ProfileFile { get; set; }
    [SerializableMember(62)]
    [Obsolete("use FlightPlan.PfpxPath instead")]
    public string LegacyPlanFile { get; set; }

    [SerializableMember(71)] public string RouteName { get; set; }
    [SerializableMember(72)] public int RouteCount { get; set; }
    [SerializableMember(81)] public string Notes { get; set; }
    [SerializableMember(82)]
    public int NoteCount { get; set; }
    [SerializableMember(91)]
    [Obsolete("use Simulator.Motion.BrunnerHost instead")]
    public string BrunnerHostName { get; set; }
    [SerializableMember(92)]
    [Obsolete("use Simulator.Motion.BrunnerPort instead")]
    public int BrunnerPort { get; set; }
    [SerializableMember(101)]
    [Obsolete]
    public int Retries { get; set; }

    [SerializableMember(111)] public string Comment { get; set; }
    [SerializableMember(112)]
    public int CommentLength { get; set; }
    [SerializableMember(121)] public string Remarks { get; set; }
    [SerializableMember(131)] public string Tags { get; set; }
    [SerializableMember(132)]
    public int TagCount { get; set; }

    /// <summary>
    /// Returns true when Remarks holds text. The same applies to the other Is…Empty checks.
    /// </summary>
    public bool IsRemarksEmpty()
    {
        return (string.IsNullOrEmpty(Remarks) == false);
    }

    /// <summary>
    /// Both parts are needed: SourceFile "a" with SourceLength 0 gives false, and so does
    /// SourceLength 3 with an empty SourceFile.
    /// </summary>
    public bool HasSourceLength()
    {
        if (!string.IsNullOrEmpty(SourceFile))
        {
            return SourceLength > 0;
        }

        return false;
    }

    public bool IsReportPathEmpty()
    {
        return (string.IsNullOrEmpty(ReportPath) == false);
    }

    public bool IsPlanPathEmpty()
    {
        return (string.IsNullOrEmpty(PlanPath) == false);
    }

    public bool IsProfileNameEmpty()
    {
        return (string.IsNullOrEmpty(ProfileName) == false);
    }

    public bool IsProfileFileEmpty()
    {
        return (string.IsNullOrEmpty(ProfileFile) == false);
    }

    public bool HasRouteCount()
    {
        if (!string.IsNullOrEmpty(RouteName))
        {
            return RouteCount > 0;
        }

        return false;
    }

    public bool IsNotesEmpty()
    {
        return (!string.IsNullOrEmpty(Notes));
    }

    public bool IsTagsEmpty()
    {
        return (string.IsNullOrEmpty(Tags) == false);
    }

    public bool HasCommentLength()
    {
        if (!string.IsNullOrEmpty(Comment))
        {
            return CommentLength > 0;
        }

        return false;
    }

    // hub: the names the options page (OptionsForm2.3 fills its boxes in this order: CnC, JQb:euz,
    // H6D, U1b, evB, eva, eve:evf, LKb:n3b, BFB:h7C, EtA:azB), the simulator links and the licence
    // check use for the members above. Five folders and five text/number pairs on each side; each
    // obfuscated name forwards to the member of the same shape, in declaration order, except evB,
    // which is PlanPath (the settings screen gates ListLocalFileNames, which reads PlanPath, on
    // dmv, the check of evB). CnC is also StorageFolder (ListStoredNames looks for the same file in
    // it as the options page's CnC browser) and eva is ExportFolder (the exports list is gated on
    // kkB). Nothing is stored twice.
    public string CnC { get => ReportPath; set => ReportPath = value; }
    public string StorageFolder { get => ReportPath; set => ReportPath = value; }
    public string JQb { get => SourceFile; set => SourceFile = value; }
    public int euz { get => SourceLength; set => SourceLength = value; }
    public string H6D { get => ProfileName; set => ProfileName = value; }
    public string U1b { get => ProfileFile; set => ProfileFile = value; }
    public string evB { get => PlanPath; set => PlanPath = value; }
    public string eva { get => Remarks; set => Remarks = value; }
    public string ExportFolder { get => Remarks; set => Remarks = value; }
    public string eve { get => RouteName; set => RouteName = value; }
    public int evf { get => RouteCount; set => RouteCount = value; }
    public string LKb { get => Notes; set => Notes = value; }
    public int n3b { get => NoteCount; set => NoteCount = value; }
    public string BFB { get => Comment; set => Comment = value; }
    public int h7C { get => CommentLength; set => CommentLength = value; }
    public string EtA { get => Tags; set => Tags = value; }
    public int azB { get => TagCount; set => TagCount = value; }

    public bool faC() => IsReportPathEmpty();
    public bool kAA() => HasSourceLength();
    public bool eed() => IsProfileNameEmpty();
    public bool gde() => IsProfileFileEmpty();
    public bool dmv() => IsPlanPathEmpty();
    public bool kkB() => IsRemarksEmpty();
    public bool Nn() => HasRouteCount();
    public bool mad() => IsNotesEmpty();
    public bool JLC() => HasCommentLength();
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class IntervalSettings
{
    /// <summary>
    /// Nothing enforces Start ≤ Stop or a nonzero Step. After init all three are 0.
    /// </summary>
    public IntervalSettings(bool init = false)
    {
        if (!init) return;

        Start = 0;
        Step = 0;
        Stop = 0;
    }

    [SerializableMember(1)] public int Start { get; set; }
    [SerializableMember(11)] public int Step { get; set; }
    [SerializableMember(12)] public int Stop { get; set; }
}
