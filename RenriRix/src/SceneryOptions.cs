/*
 * Holds scenery display and reload options that AqlaSerializer stores by member tag. Implicit
 * fields are off, so only the properties marked SerializableMember are written and read. Each
 * property is a plain pass-through to its backing field, with no checks. The constructor fills in
 * defaults only when asked, so an instance built with no argument starts with a null path and
 * every flag false.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SceneryOptions
{
    private string scenePath;
    private bool reloadOnMove;
    private bool useCachedScenery;
    private bool showAirports;
    private bool showNavaids;
    private bool showTraffic;
    private bool forceSceneryReload;
    private bool autoSave;
    private bool showDebugOverlay;

    public SceneryOptions(bool useDefaults = false)
    {
        // With no defaults requested, every field keeps its CLR default: null for ScenePath and
        // false for the flags.
        if (!useDefaults) return;
        ScenePath = null;
        // Each flag is true when the int looked up from Module1 is nonzero, and false otherwise.
        ReloadOnMove = Module1.xf<int>(887652438u) != 0;
        UseCachedScenery = Module1.ws<int>(458507554u) != 0;
        ShowAirports = Module1.xf<int>(2291145673u) != 0;
        ShowNavaids = Module1.wr<int>(4136959822u) != 0;
        ShowTraffic = Module1.ws<int>(458507554u) != 0;
        AutoSave = Module1.wr<int>(4136959822u) != 0;
        ShowDebugOverlay = Module1.xa<int>(3702629010u) != 0;
    }

    /// <summary>
    /// The tag number is what the serializer matches on, not the declaration order, which is why
    /// tags run 1, 16, 15, 11 here. Changing a tag leaves older stored values unmatched.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string ScenePath
    {
        get
        {
            return scenePath;
        }
        set
        {
            scenePath = value;
        }
    }

    [SerializableMember(16, ValueFormat.NotSpecified)]
    public bool ReloadOnMove
    {
        get
        {
            return reloadOnMove;
        }
        set
        {
            reloadOnMove = value;
        }
    }

    [SerializableMember(15, ValueFormat.NotSpecified)]
    public bool UseCachedScenery
    {
        get
        {
            return useCachedScenery;
        }
        set
        {
            useCachedScenery = value;
        }
    }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public bool ShowAirports
    {
        get
        {
            return showAirports;
        }
        set
        {
            showAirports = value;
        }
    }

    [SerializableMember(12, ValueFormat.NotSpecified)]
    public bool ShowNavaids
    {
        get
        {
            return showNavaids;
        }
        set
        {
            showNavaids = value;
        }
    }

    [SerializableMember(13, ValueFormat.NotSpecified)]
    public bool ShowTraffic
    {
        get
        {
            return showTraffic;
        }
        set
        {
            showTraffic = value;
        }
    }

    /// <summary>
    /// Obsolete only raises compiler warnings; tag 14 is still read and written, so stored values
    /// keep loading. The default constructor never sets this flag, so it starts false.
    /// </summary>
    [SerializableMember(14, ValueFormat.NotSpecified), Obsolete("use Simulator.ForceSceneryReloadOnPositionChange instead")]
    public bool ForceSceneryReload
    {
        get
        {
            return forceSceneryReload;
        }
        set
        {
            forceSceneryReload = value;
        }
    }

    [SerializableMember(17, ValueFormat.NotSpecified)]
    public bool AutoSave
    {
        get
        {
            return autoSave;
        }
        set
        {
            autoSave = value;
        }
    }

    [SerializableMember(21, ValueFormat.NotSpecified)]
    public bool ShowDebugOverlay
    {
        get
        {
            return showDebugOverlay;
        }
        set
        {
            showDebugOverlay = value;
        }
    }
}
