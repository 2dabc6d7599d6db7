/*
 * Holds the user's saved settings as one serializable object and brings a loaded copy up to date.
 * Only members carrying a SerializableMember tag are written. Upgrade first creates every missing
 * group, then runs the version-gated migration steps in source order, and finally sets Version to
 * CurrentVersion so those steps run once per store. EnsureProfileDefaults is shared by Upgrade and
 * CreateProfile, so stored and new profiles get the same parts. ResetAll, ApplyContext, FindItem
 * and MakeUniqueName dereference groups and lists that Upgrade creates, so they rely on it having
 * run. Read-only forwarding properties expose some groups under further names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AqlaSerializer;

/// <summary>
/// ImplicitFields is None, so only members with a SerializableMember tag are stored. The tag number
/// is the key a stored value is matched by: changing or reusing a number makes older stores load
/// that value into another member or drop it. HideHints, Log, the forwarding properties and the two
/// session flags carry no tag, so every load starts them fresh.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class UserStorage
{
    /// <summary>
    /// Upgrade compares this with the threshold of each migration step. A store that was never
    /// initialized gets CurrentVersion at the start of Upgrade, and every store gets it again at
    /// the end.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Version { get; set; }

    /// <summary>
    /// False on a store that was never set up. In that case Upgrade fills the first-run values,
    /// including Version and a single entry in Presets, and then assigns this flag.
    /// </summary>
    [SerializableMember(2, ValueFormat.NotSpecified)]
    public bool IsInitialized { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public bool IsCompactMode { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public bool IsDefaultLayout { get; set; }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public string ProfileName { get; set; }

    [SerializableMember(8, ValueFormat.NotSpecified)]
    public string Description { get; set; }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public bool IsEnabled { get; set; }

    /// <summary>
    /// EnsureProfileDefaults gives each JobItem its parts during Upgrade. Upgrade also calls
    /// GroupNavigator.CreateDefaultGroup when no profile's Name equals GroupNavigator.DefaultGroup.
    /// </summary>
    [SerializableMember(12, ValueFormat.NotSpecified)]
    public List<JobItem> Profiles { get; set; }

    /// <summary>
    /// FindItem and MakeUniqueName search this list. Upgrade creates it when missing, and several
    /// migration steps give each entry new Sensor, Control, Plan, Link and Track parts.
    /// </summary>
    [SerializableMember(21, ValueFormat.NotSpecified)]
    public List<EntryBase> Items { get; set; }

    [SerializableMember(22, ValueFormat.NotSpecified)]
    public EntryBase RootItem { get; set; }

    [SerializableMember(51, ValueFormat.NotSpecified)]
    public ValueSeries ViewOptions { get; set; }

    /// <summary>
    /// Created by Upgrade when missing; one migration step clears its Remarks and sets ExpiresAt to
    /// DateTime.MinValue.
    /// </summary>
    [SerializableMember(52, ValueFormat.NotSpecified)]
    public SessionInfo SessionClock { get; set; }

    /// <summary>
    /// Holds a SceneryOptions. One migration step copies its ForceSceneryReload into each entry's
    /// Sensor.ShowGrid.
    /// </summary>
    [SerializableMember(61, ValueFormat.NotSpecified)]
    public SceneryOptions SoundSettings { get; set; }

    /// <summary>
    /// Upgrade calls InitializeOptions on it on every run, whether it came from the store or was
    /// just created. Many migration steps write its fields.
    /// </summary>
    [SerializableMember(62, ValueFormat.NotSpecified)]
    public PrintJobSettings DisplaySettings { get; set; }

    /// <summary>
    /// One migration step copies three of its values into ThirdPartyOptions, and another creates
    /// the new Items entry with Caption set to its DocumentsFolder.
    /// </summary>
    [SerializableMember(63, ValueFormat.NotSpecified)]
    public ProfileSettings2 LayoutSettings { get; set; }

    /// <summary>
    /// One migration step rescales its four column cells by Formatter.ScaleEnc. Another copies its
    /// WeatherEngine value into each entry's Control mode.
    /// </summary>
    [SerializableMember(64, ValueFormat.NotSpecified)]
    public EnvironmentSettings ScaleSettings { get; set; }

    [SerializableMember(67, ValueFormat.NotSpecified)]
    public PanelConfig ToggleState { get; set; }

    /// <summary>
    /// Upgrade passes ExportSettings.Theme to it through Apply on every run. One migration step
    /// copies its FailureRate and MinInterval into each profile's Source.
    /// </summary>
    [SerializableMember(68, ValueFormat.NotSpecified)]
    public FailureRateSettings StyleSettings { get; set; }

    /// <summary>
    /// Upgrade calls LoadDefaults with ExportSettings.Theme on every run. ResetAll clears one of
    /// its ColorMaps groups and reapplies a scheme.
    /// </summary>
    [SerializableMember(70, ValueFormat.NotSpecified)]
    public PrintSettings TextStyle { get; set; }

    [SerializableMember(71, ValueFormat.NotSpecified)]
    public SessionConfig Theme { get; set; }

    /// <summary>
    /// Still tagged, so a store that holds it keeps its values. Upgrade loads it through
    /// SettingsStore and copies its enabled flag, host and port into a new Items entry. When it is
    /// null, those steps fall back to the new entry's own defaults.
    /// </summary>
    [SerializableMember(81, ValueFormat.NotSpecified)]
    [Obsolete("use Simulator instead")]
    public SimConnectLegacySettings LegacyConfig { get; set; }

    [SerializableMember(82, ValueFormat.NotSpecified)]
    public IntervalSettings RenderSettings { get; set; }

    /// <summary>
    /// Every migration step that writes it creates it first, because stored data may lack it. A
    /// later step deep-clones it into each entry's Plan and then sets it to null.
    /// </summary>
    [SerializableMember(83, ValueFormat.NotSpecified)]
    [Obsolete("use Simulator.ThirdParty instead")]
    public FlightPlanSettings ThirdPartyOptions { get; set; }

    [SerializableMember(88, ValueFormat.NotSpecified)]
    public ScenarioSettings CacheSettings { get; set; }

    /// <summary>
    /// Must exist before the lines that read its Theme: StyleSettings.Apply, TextStyle.LoadDefaults
    /// and EnsureProfileDefaults all take ExportSettings.Theme. Upgrade also calls
    /// RegisterDefaultBindings on it on every run.
    /// </summary>
    [SerializableMember(89, ValueFormat.NotSpecified)]
    public ProfileSettings ExportSettings { get; set; }

    /// <summary>
    /// A first-run store gets a new list with exactly one placement, whose Display is cast from the
    /// given value.
    /// </summary>
    [SerializableMember(101, ValueFormat.NotSpecified)]
    public List<WindowPlacement> Presets { get; set; }

    [SerializableMember(102, ValueFormat.NotSpecified)]
    public List<WindowLayout> Markers { get; set; }

    [SerializableMember(111, ValueFormat.NotSpecified)]
    public List<int> IgnoredVariableIds { get; set; }

    [SerializableMember(1001, ValueFormat.NotSpecified)]
    public bool ShowGrid { get; set; }

    /// <summary>
    /// One migration step assigns it; nothing else in this class reads it.
    /// </summary>
    [SerializableMember(1002, ValueFormat.NotSpecified)]
    public bool UseLegacyFormat { get; set; }

    [SerializableMember(1003, ValueFormat.NotSpecified)]
    public bool IsLocked { get; set; }

    [SerializableMember(1004, ValueFormat.NotSpecified)]
    public bool IsPinned { get; set; }

    /// <summary>
    /// PageEditorForm skips its first-page prompts when set; not serialized, no stored key holds it.
    /// </summary>
    public bool HideHints { get; set; }

    /// <summary>
    /// Upgrade creates this, PowerSettings and UpdateSettings empty when missing; no migration step
    /// changes them.
    /// </summary>
    [SerializableMember(1005, ValueFormat.NotSpecified)]
    public LicenseSettings LicenseSettings { get; set; }

    [SerializableMember(1006, ValueFormat.NotSpecified)]
    public PowerSettings PowerSettings { get; set; }

    [SerializableMember(1007, ValueFormat.NotSpecified)]
    public UpdateSettings UpdateSettings { get; set; }

    /// <summary>
    /// The simulator folder and version last found, for when the database holds none.
    /// </summary>
    [SerializableMember(1008, ValueFormat.NotSpecified)]
    public string SimulatorPath { get; set; }

    [SerializableMember(1009, ValueFormat.NotSpecified)]
    public string SimulatorVersion { get; set; }

    /// <summary>
    /// Items waiting to move into the current entry's container on the next start.
    /// </summary>
    [SerializableMember(1010, ValueFormat.NotSpecified)]
    public ItemContainer PendingItems { get; set; }

    /// <summary>
    /// Set the first time the numeric pad (NumericEntryDialog) opens; after that the pad hides its
    /// option check box and note. Tag 1301 is new, so older stores read it as false.
    /// </summary>
    [SerializableMember(1301, ValueFormat.NotSpecified)]
    public bool vAb { get; set; }

    /// <summary>
    /// Works in three phases whose order matters. First it creates every missing group and calls
    /// the setup methods that run on every load. Then it runs the migration steps, each guarded by
    /// Version being below its own threshold, so a store several versions behind runs every step it
    /// missed, in source order. Last it stamps CurrentVersion. Several steps are not repeatable,
    /// since one negates a weight and others move entries between groups. If an exception escapes a
    /// step that has no catch, Version is not updated, and the next load starts again from the same
    /// point.
    /// </summary>
    public void Upgrade()
    {
        // Version is set before any threshold check. A new store therefore compares CurrentVersion
        // with each threshold, and it skips every step whose threshold is not above
        // CurrentVersion.
        if (!IsInitialized)
        {
            Version = CurrentVersion;
            IsInitialized = Module1.ws<int>(3943356771u) != 0;
            IsDefaultLayout = Module1.wp<int>(3761960705u) != 0;
            ProfileName = null;
            Description = null;
            IsEnabled = Module1.xf<int>(887652438u) != 0;
            // The list is replaced rather than appended to, so an uninitialized store ends up with
            // only this one placement.
            Presets = new List<WindowPlacement>();
            WindowPlacement placement = new WindowPlacement() { Display = (ColorEntry)Module1.wp<int>(3761960705u) };
            Presets.Add(placement);
        }
        // From here on, each null check creates a missing group with the constructor flag shown,
        // so every group below is non-null. Groups read from the store are kept as they are.
        if (Items == null)
        {
            Items = new List<EntryBase>();
        }
        if (ViewOptions == null)
        {
            ViewOptions = new ValueSeries();
        }
        if (SessionClock == null)
        {
            // Every group created in this phase takes a bool computed the same way, by comparing a
            // value with zero.
            SessionClock = new SessionInfo(Module1.xa<int>(2025745891u) != 0);
        }
        if (ExportSettings == null)
        {
            ExportSettings = new ProfileSettings(Module1.wr<int>(3293658459u) != 0);
        }
        // Called whether the group is new or stored, so a stored group goes through the same call
        // as a fresh one.
        ExportSettings.RegisterDefaultBindings();
        if (SoundSettings == null)
        {
            SoundSettings = new SceneryOptions(Module1.wp<int>(2385525470u) != 0);
        }
        if (DisplaySettings == null)
        {
            DisplaySettings = new PrintJobSettings(Module1.wp<int>(2385525470u) != 0);
        }
        // Runs on every Upgrade, like RegisterDefaultBindings above.
        DisplaySettings.InitializeOptions();
        if (LayoutSettings == null)
        {
            LayoutSettings = new ProfileSettings2(Module1.wp<int>(2385525470u) != 0);
        }
        if (ScaleSettings == null)
        {
            ScaleSettings = new EnvironmentSettings(Module1.xf<int>(2291145673u) != 0);
        }
        if (ToggleState == null)
        {
            ToggleState = new PanelConfig(Module1.ws<int>(3943356771u) != 0);
        }
        if (StyleSettings == null)
        {
            StyleSettings = new FailureRateSettings(Module1.wp<int>(2385525470u) != 0);
        }
        // Reads ExportSettings.Theme, so the ExportSettings block must stay above this line.
        // Otherwise a store lacking that group throws NullReferenceException here.
        StyleSettings.Apply(ExportSettings.Theme);
        if (TextStyle == null)
        {
            TextStyle = new PrintSettings(Module1.ws<int>(3943356771u) != 0);
        }
        // Depends on ExportSettings for the same reason as StyleSettings.Apply above.
        TextStyle.LoadDefaults(ExportSettings.Theme);
        if (Theme == null)
        {
            Theme = new SessionConfig(Module1.ws<int>(3943356771u) != 0);
        }
        if (RenderSettings == null)
        {
            RenderSettings = new IntervalSettings(Module1.xf<int>(2291145673u) != 0);
        }
        if (CacheSettings == null)
        {
            CacheSettings = new ScenarioSettings(Module1.wp<int>(2385525470u) != 0);
        }
        if (LicenseSettings == null)
        {
            LicenseSettings = new LicenseSettings();
        }
        if (PowerSettings == null)
        {
            PowerSettings = new PowerSettings();
        }
        if (UpdateSettings == null)
        {
            UpdateSettings = new UpdateSettings();
        }
        // PendingItems is only created here; moving its items is done elsewhere.
        if (PendingItems == null)
        {
            PendingItems = new ItemContainer();
        }
        // A new empty list cannot hold a profile named GroupNavigator.DefaultGroup, so
        // CreateDefaultGroup is called without a search.
        if (Profiles == null)
        {
            Profiles = new List<JobItem>();
            GroupNavigator.CreateDefaultGroup();
        }
        else
        {
            // The loop stops at the first profile whose Name equals GroupNavigator.DefaultGroup.
            // It compares with ordinal ==, so a name that differs only in case does not count.
            bool hasDefaultGroup = Module1.wr<int>(4136959822u) != 0;
            foreach (JobItem profile in Profiles)
            {
                if (profile.Name == GroupNavigator.DefaultGroup)
                {
                    hasDefaultGroup = Module1.ws<int>(3943356771u) != 0;
                    break;
                }
            }
            // Reached only when the scan found no match, so a store that has the group does not
            // get a second call.
            if (!hasDefaultGroup)
            {
                GroupNavigator.CreateDefaultGroup();
            }
        }

        // Moves color and int style entries between groups for each profile of an older store.
        // Each if checks that the source group holds the key, so a profile without that entry is
        // left alone. Looking up the group itself can still throw, as can a null Payload, because
        // this step runs before the EnsureProfileDefaults loop. The catch logs the exception and
        // goes on with the next profile, and moves already made in the failing profile stay.
        if (Version < Module1.xa<int>(2960934193u))
        {
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    MapStyleConfig styles = profile.Payload;
                    if (styles.ColorStyles[Module1.wr<string>(2922089493u)].ContainsKey(Module1.xf<string>(3742245474u)))
                    {
                        styles.AddColorEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(2057427780u), styles.ColorStyles[Module1.ws<string>(905185677u)][Module1.ws<string>(4014744166u)]);
                        styles.ColorStyles[Module1.ws<string>(905185677u)].Remove(Module1.xa<string>(2308036246u));
                    }
                    if (styles.ColorStyles[Module1.xa<string>(992673337u)].ContainsKey(Module1.ws<string>(4014744166u)))
                    {
                        styles.AddColorEntry(Module1.xa<string>(992673337u), Module1.ws<string>(3995840385u), styles.ColorStyles[Module1.xf<string>(3722117579u)][Module1.wp<string>(3343151437u)]);
                        styles.ColorStyles[Module1.xf<string>(3722117579u)].Remove(Module1.wp<string>(3343151437u));
                    }
                    if (styles.ColorStyles[Module1.wp<string>(933850560u)].ContainsKey(Module1.xf<string>(3742245474u)))
                    {
                        styles.AddColorEntry(Module1.wp<string>(933850560u), Module1.ws<string>(3995840385u), styles.ColorStyles[Module1.xa<string>(3695147189u)][Module1.xa<string>(2308036246u)]);
                        styles.ColorStyles[Module1.ws<string>(770422453u)].Remove(Module1.wp<string>(3343151437u));
                    }
                    if (styles.ColorStyles[Module1.wr<string>(1116931077u)].ContainsKey(Module1.wr<string>(439433178u)))
                    {
                        styles.AddColorEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(2057427780u), styles.ColorStyles[Module1.xf<string>(1916196951u)][Module1.xf<string>(3742245474u)]);
                        styles.ColorStyles[Module1.xa<string>(2585166781u)].Remove(Module1.xa<string>(2308036246u));
                    }
                    if (styles.IntStyles[Module1.wp<string>(3978144824u)].ContainsKey(Module1.xa<string>(2308036246u)))
                    {
                        styles.AddIntEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(2537380257u), styles.IntStyles[Module1.wp<string>(3978144824u)][Module1.ws<string>(4014744166u)]);
                        styles.IntStyles[Module1.ws<string>(905185677u)].Remove(Module1.wp<string>(3343151437u));
                    }
                    if (styles.IntStyles[Module1.wp<string>(1478120028u)].ContainsKey(Module1.wr<string>(439433178u)))
                    {
                        styles.AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(2537380257u), styles.IntStyles[Module1.xa<string>(992673337u)][Module1.wr<string>(439433178u)]);
                        styles.IntStyles[Module1.wp<string>(1478120028u)].Remove(Module1.xa<string>(2308036246u));
                    }
                    if (styles.IntStyles[Module1.wr<string>(503198237u)].ContainsKey(Module1.xf<string>(3742245474u)))
                    {
                        styles.AddIntEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(4044532321u), styles.IntStyles[Module1.wr<string>(503198237u)][Module1.xa<string>(2308036246u)]);
                        styles.IntStyles[Module1.xf<string>(1233070911u)].Remove(Module1.ws<string>(4014744166u));
                    }
                    if (styles.IntStyles[Module1.xa<string>(2585166781u)].ContainsKey(Module1.xa<string>(2308036246u)))
                    {
                        styles.AddIntEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(1412168707u), styles.IntStyles[Module1.xa<string>(2585166781u)][Module1.wr<string>(439433178u)]);
                        styles.IntStyles[Module1.xf<string>(1916196951u)].Remove(Module1.wp<string>(3343151437u));
                    }
                }
                catch (Exception ex)
                {
                    // The failing profile is logged with its exception, and the foreach continues
                    // with the next one.
                    Log.Info(ex, Module1.wp<string>(279013471u));
                }
            }
        }

        // Fills each profile's missing parts before the remaining steps. Those steps dereference
        // Layout, Payload, Source, Target, Binding and Policy without null checks. The steps above
        // this loop cannot count on those parts.
        foreach (JobItem profile in Profiles)
        {
            EnsureProfileDefaults(profile, ExportSettings.Theme);
        }

        // Older stores get a fresh empty Layout.Items per profile. The list is replaced, so
        // nothing stored in it survives.
        if (Version < Module1.ws<int>(420699992u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Layout.Items = new List<NamedItem>();
            }
        }

        // Overwrites three display values, a render step and each profile's Payload.Padding with
        // the values given, whatever was stored before.
        if (Version < Module1.xa<int>(2194525241u))
        {
            DisplaySettings.Weight = Module1.xa<double>(3753684107u);
            DisplaySettings.Scale = Module1.ws<double>(2745955881u);
            DisplaySettings.Ratio = Module1.ws<double>(1954741583u);
            RenderSettings.Step = Module1.xa<int>(288298111u);
            foreach (JobItem profile in Profiles)
            {
                profile.Payload.Padding = Module1.wr<int>(867140712u);
            }
        }

        if (Version < Module1.wp<int>(1841256002u))
        {
            DisplaySettings.PageLimit = Module1.xa<int>(3839566338u);
        }

        // Creates ThirdPartyOptions when the store has none, then copies LayoutSettings' network
        // path, plan path and update interval into it.
        if (Version < Module1.wr<int>(1836624256u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.wr<int>(3293658459u) != 0);
            }
            ThirdPartyOptions.ReportPath = LayoutSettings.NetDirPath;
            ThirdPartyOptions.PlanPath = LayoutSettings.AirbusPath;
            ThirdPartyOptions.Retries = LayoutSettings.UpdateInterval;
        }

        // Rescales the four ScaleSettings columns. A column equal to its own compared value is
        // replaced by the value given. Any other column is divided by Formatter.ScaleEnc and
        // rounded with Math.Round, whose default sends exact halves to the even neighbour, so a
        // quotient of 2.5 gives 2 and 3.5 gives 4.
        if (Version < Module1.ws<int>(1400952100u))
        {
            if (ScaleSettings.Temperature.Column == Module1.wr<int>(2630846189u))
            {
                ScaleSettings.Temperature.Column = Module1.ws<int>(3894969766u);
            }
            else
            {
                // The same divide-and-round rule repeats for Wind, Pressure and Visibility below,
                // each with its own compared and replacement values.
                ScaleSettings.Temperature.Column = (int)Math.Round(ScaleSettings.Temperature.Column / Formatter.ScaleEnc);
            }
            if (ScaleSettings.Wind.Column == Module1.xf<int>(2965485323u))
            {
                ScaleSettings.Wind.Column = Module1.xa<int>(3237039111u);
            }
            else
            {
                ScaleSettings.Wind.Column = (int)Math.Round(ScaleSettings.Wind.Column / Formatter.ScaleEnc);
            }
            if (ScaleSettings.Pressure.Column == Module1.xf<int>(1980929814u))
            {
                ScaleSettings.Pressure.Column = Module1.xf<int>(3133189466u);
            }
            else
            {
                ScaleSettings.Pressure.Column = (int)Math.Round(ScaleSettings.Pressure.Column / Formatter.ScaleEnc);
            }
            if (ScaleSettings.Visibility.Column == Module1.ws<int>(220684166u))
            {
                ScaleSettings.Visibility.Column = Module1.xa<int>(71868733u);
            }
            else
            {
                ScaleSettings.Visibility.Column = (int)Math.Round(ScaleSettings.Visibility.Column / Formatter.ScaleEnc);
            }
        }

        if (Version < Module1.ws<int>(119611748u))
        {
            RenderSettings.Stop = Module1.xf<int>(3096000459u);
        }

        // Sets three DisplaySettings flags, then moves many style entries per profile without key
        // checks. It also copies the files named by each profile's Layout.Items into every folder
        // that InstallPathFinder.FindSecondaryLaunchers returns. Everything after the flags sits
        // in one try, so one failing lookup ends the step for all remaining profiles and skips the
        // folder removal; the flags stay set.
        if (Version < Module1.ws<int>(835210922u))
        {
            DisplaySettings.AllowRetry = Module1.ws<int>(3943356771u) != 0;
            DisplaySettings.UseColor = Module1.xa<int>(3702629010u) != 0;
            DisplaySettings.EnableLogging = Module1.wr<int>(4136959822u) != 0;
            try
            {
                // Built by plain concatenation, so no separator is inserted between the base
                // directory and the appended text.
                string sourceDir = string.Concat(MapObjectRegistry.GetBaseDirectory(), Module1.wr<string>(707934326u));
                Dictionary<InstallPathFinder.LauncherKind, string> launchers = InstallPathFinder.FindSecondaryLaunchers();
                // Starts false when no launcher folder was found, so the source folder is kept in
                // that case. Any failed copy later also clears it.
                bool allCopied = launchers.Count != 0;
                foreach (JobItem profile in Profiles)
                {
                    MapStyleConfig styles = profile.Payload;
                    styles.AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1571308122u), styles.ColorStyles[Module1.ws<string>(905185677u)][Module1.wr<string>(2471834949u)]);
                    styles.ColorStyles[Module1.xf<string>(978493543u)].Remove(Module1.wr<string>(2471834949u));
                    styles.AddColorEntry(Module1.ws<string>(905185677u), Module1.wp<string>(4253134078u), styles.ColorStyles[Module1.wp<string>(3978144824u)][Module1.ws<string>(3820383831u)]);
                    styles.ColorStyles[Module1.xf<string>(978493543u)].Remove(Module1.xa<string>(2523576503u));
                    styles.AddColorEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(2797662250u), styles.ColorStyles[Module1.wr<string>(1423797497u)][Module1.ws<string>(3029169533u)]);
                    styles.ColorStyles[Module1.xa<string>(992673337u)].Remove(Module1.wp<string>(1564737128u));
                    styles.AddColorEntry(Module1.xa<string>(992673337u), Module1.xa<string>(10798723u), styles.ColorStyles[Module1.wp<string>(1478120028u)][Module1.wp<string>(1292602394u)]);
                    styles.ColorStyles[Module1.xf<string>(3722117579u)].Remove(Module1.ws<string>(3820383831u));
                    styles.AddColorEntry(Module1.wp<string>(1115273716u), Module1.wp<string>(2423140953u), styles.ColorStyles[Module1.ws<string>(2729554417u)][Module1.wr<string>(2471834949u)]);
                    styles.ColorStyles[Module1.wp<string>(1115273716u)].Remove(Module1.xf<string>(3307048343u));
                    styles.AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(3926047235u), styles.ColorStyles[Module1.xf<string>(3038991539u)][Module1.ws<string>(3820383831u)]);
                    styles.ColorStyles[Module1.xa<string>(2102653745u)].Remove(Module1.xf<string>(3868445637u));
                    styles.AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(1571308122u), styles.ColorStyles[Module1.wp<string>(933850560u)][Module1.ws<string>(3029169533u)]);
                    styles.ColorStyles[Module1.wp<string>(933850560u)].Remove(Module1.xf<string>(3307048343u));
                    styles.AddColorEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(3926047235u), styles.ColorStyles[Module1.xf<string>(1233070911u)][Module1.ws<string>(3820383831u)]);
                    styles.ColorStyles[Module1.xa<string>(3695147189u)].Remove(Module1.xf<string>(3868445637u));
                    styles.AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(3095298142u), styles.ColorStyles[Module1.xa<string>(2585166781u)][Module1.ws<string>(3029169533u)]);
                    styles.ColorStyles[Module1.wr<string>(1116931077u)].Remove(Module1.ws<string>(3029169533u));
                    styles.AddColorEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(10798723u), styles.ColorStyles[Module1.wp<string>(1296696872u)][Module1.xa<string>(2523576503u)]);
                    styles.ColorStyles[Module1.wr<string>(1116931077u)].Remove(Module1.xf<string>(3868445637u));
                    styles.AddIntEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(2797662250u), styles.IntStyles[Module1.ws<string>(905185677u)][Module1.xa<string>(617349373u)]);
                    styles.IntStyles[Module1.wr<string>(2922089493u)].Remove(Module1.xf<string>(3307048343u));
                    styles.AddIntEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(168067387u), styles.IntStyles[Module1.wp<string>(3978144824u)][Module1.xf<string>(3868445637u)]);
                    styles.IntStyles[Module1.wr<string>(2922089493u)].Remove(Module1.xf<string>(3868445637u));
                    styles.AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(2423140953u), styles.IntStyles[Module1.wp<string>(1478120028u)][Module1.wp<string>(1564737128u)]);
                    styles.IntStyles[Module1.ws<string>(3106257785u)].Remove(Module1.xa<string>(617349373u));
                    styles.AddIntEntry(Module1.xa<string>(992673337u), Module1.xa<string>(10798723u), styles.IntStyles[Module1.xf<string>(3722117579u)][Module1.ws<string>(3820383831u)]);
                    styles.IntStyles[Module1.xa<string>(992673337u)].Remove(Module1.xf<string>(3868445637u));
                    styles.AddIntEntry(Module1.wr<string>(810064657u), Module1.ws<string>(1571308122u), styles.IntStyles[Module1.ws<string>(2729554417u)][Module1.wp<string>(1564737128u)]);
                    styles.IntStyles[Module1.wr<string>(810064657u)].Remove(Module1.xa<string>(617349373u));
                    styles.AddIntEntry(Module1.xa<string>(2102653745u), Module1.xf<string>(886950121u), styles.IntStyles[Module1.xa<string>(2102653745u)][Module1.ws<string>(3820383831u)]);
                    styles.IntStyles[Module1.ws<string>(2729554417u)].Remove(Module1.wr<string>(2011535319u));
                    styles.AddIntEntry(Module1.wr<string>(503198237u), Module1.ws<string>(1571308122u), styles.IntStyles[Module1.wp<string>(933850560u)][Module1.wp<string>(1564737128u)]);
                    styles.IntStyles[Module1.ws<string>(770422453u)].Remove(Module1.wr<string>(2471834949u));
                    styles.AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(4253134078u), styles.IntStyles[Module1.ws<string>(770422453u)][Module1.xa<string>(2523576503u)]);
                    styles.IntStyles[Module1.xa<string>(3695147189u)].Remove(Module1.wr<string>(2011535319u));
                    styles.AddIntEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(2797662250u), styles.IntStyles[Module1.xf<string>(1916196951u)][Module1.xf<string>(3307048343u)]);
                    styles.IntStyles[Module1.wr<string>(1116931077u)].Remove(Module1.ws<string>(3029169533u));
                    styles.AddIntEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(10798723u), styles.IntStyles[Module1.xf<string>(1916196951u)][Module1.ws<string>(3820383831u)]);
                    styles.IntStyles[Module1.wr<string>(1116931077u)].Remove(Module1.wp<string>(1292602394u));
                    styles.AddFloatEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(321953358u), styles.FloatStyles[Module1.ws<string>(905185677u)][Module1.wr<string>(1704668899u)]);
                    styles.FloatStyles[Module1.wp<string>(3978144824u)].Remove(Module1.xa<string>(1896109131u));
                    styles.AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xa<string>(763192830u), styles.FloatStyles[Module1.ws<string>(3106257785u)][Module1.xa<string>(1896109131u)]);
                    styles.FloatStyles[Module1.xa<string>(992673337u)].Remove(Module1.xf<string>(2258736065u));
                    styles.AddFloatEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(1048515682u), styles.FloatStyles[Module1.xa<string>(2102653745u)][Module1.ws<string>(4121472075u)]);
                    styles.FloatStyles[Module1.xa<string>(2102653745u)].Remove(Module1.xf<string>(2258736065u));
                    styles.AddFloatEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(3765186197u), styles.FloatStyles[Module1.ws<string>(770422453u)][Module1.xf<string>(2258736065u)]);
                    styles.FloatStyles[Module1.wp<string>(933850560u)].Remove(Module1.xf<string>(2258736065u));
                    styles.AddFloatEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(321953358u), styles.FloatStyles[Module1.xf<string>(1916196951u)][Module1.xf<string>(2258736065u)]);
                    styles.FloatStyles[Module1.xf<string>(1916196951u)].Remove(Module1.wp<string>(4013949734u));

                    // Items with no matching file are collected here and removed after the loop.
                    // Removing them from profile.Layout.Items while the foreach enumerates it
                    // would throw InvalidOperationException.
                    List<NamedItem> missing = new List<NamedItem>();
                    foreach (NamedItem item in profile.Layout.Items)
                    {
                        try
                        {
                            // The sanitized item name becomes the new file stem. For an item whose
                            // Code is "gauge.cfg", the search pattern starts with "gauge". Each
                            // copy is written as the launcher folder, then the sanitized name,
                            // then the source file's own extension.
                            string fileName = PathHelper.SanitizeFileName(item.Name);
                            bool copied = false;
                            // Directory.GetFiles throws DirectoryNotFoundException when the source
                            // folder is missing. The per-item catch below logs that, and the item
                            // is neither renamed nor removed.
                            string[] files = Directory.GetFiles(sourceDir, string.Concat(Path.GetFileNameWithoutExtension(item.Code), Module1.wr<string>(188649570u)));
                            if (files.Length != 0)
                            {
                                foreach (string file in files)
                                {
                                    // Every matched file is copied to every launcher folder, so
                                    // two files and three folders make six copies, each with its
                                    // own try.
                                    foreach (string launcherDir in launchers.Values)
                                    {
                                        try
                                        {
                                            // Plain concatenation again, so each launcher folder
                                            // string needs its trailing separator for the file to
                                            // land inside that folder.
                                            string target = string.Concat(launcherDir, fileName, Path.GetExtension(file));
                                            File.Copy(file, target, Module1.wp<int>(2385525470u) != 0);
                                            copied = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.Info(ex, Module1.xa<string>(1497985770u), file);
                                            // One failed copy keeps the source folder from being
                                            // deleted at the end, even when the same file reached
                                            // the other folders.
                                            allCopied = false;
                                        }
                                    }
                                }
                                // Set once at least one copy succeeded.
                                if (copied)
                                {
                                    // Code then holds the sanitized name without an extension,
                                    // while the copies keep the source extension.
                                    item.Code = fileName;
                                }
                            }
                            else
                            {
                                // An item is dropped only when no file matched. An item whose
                                // copies all failed stays, with its Code unchanged.
                                missing.Add(item);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged together with the item's name, and the loop
                            // moves to the next item.
                            Log.Info(ex, Module1.wp<string>(913994517u), item.Name);
                        }
                    }
                    foreach (NamedItem item in missing)
                    {
                        profile.Layout.Items.Remove(item);
                    }
                }
                // Reached only after every profile finished without an escaping exception and
                // every copy succeeded. The bool passed to Directory.Delete decides whether
                // subfolders and files go too.
                if (allCopied)
                {
                    Directory.Delete(sourceDir, Module1.ws<int>(3943356771u) != 0);
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, Module1.xa<string>(2644705825u));
            }
        }

        // Rebuilds each profile's Source with new lists and numbers. Weight and Scale come from
        // StyleSettings, which is non-null because Upgrade created it above.
        if (Version < Module1.wr<int>(3907391299u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Source.Tags = new List<string>();
                profile.Source.Rate = Module1.wr<double>(82619536u);
                profile.Source.MinDelay = Module1.wr<double>(3560401792u);
                profile.Source.MaxDelay = Module1.xf<double>(3905864404u);
                profile.Source.Threshold = Module1.ws<double>(353177116u);
                profile.Source.Retries = Module1.xf<int>(4019804022u);
                profile.Source.Priority = Module1.wp<int>(3809245400u);
                profile.Source.Weight = StyleSettings.FailureRate;
                profile.Source.Scale = StyleSettings.MinInterval;
            }
        }

        // Assigns UseLegacyFormat and sets one length on ThirdPartyOptions, creating that group
        // first when it is null.
        if (Version < Module1.wr<int>(452237614u))
        {
            UseLegacyFormat = Module1.xa<int>(2025745891u) != 0;
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.ws<int>(3943356771u) != 0);
            }
            ThirdPartyOptions.SourceLength = Module1.xf<int>(1169569976u);
        }

        // Empties LegacyPrinter and sets LegacyFooter. A later step falls back to these two when
        // DisplaySettings has no printer name or footer label.
        if (Version < Module1.xa<int>(2086310552u))
        {
            TextStyle.LegacyPrinter = string.Empty;
            TextStyle.LegacyFooter = Module1.xa<string>(1316291787u);
        }

        if (Version < Module1.wp<int>(3052029646u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.ws<int>(3943356771u) != 0);
            }
            ThirdPartyOptions.RouteCount = Module1.xf<int>(1450268623u);
        }

        // Sets one count on ThirdPartyOptions and overwrites six Payload values in every profile.
        // Payload is non-null here because EnsureProfileDefaults ran above.
        if (Version < Module1.wp<int>(2566948626u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.xf<int>(2291145673u) != 0);
            }
            ThirdPartyOptions.NoteCount = Module1.wp<int>(3483512925u);
            foreach (JobItem profile in Profiles)
            {
                profile.Payload.FontSize = Module1.xa<int>(3346142921u);
                profile.Payload.Margin = Module1.xa<int>(1002159410u);
                profile.Payload.ShowLegend = Module1.ws<int>(3943356771u) != 0;
                profile.Payload.Brightness = Module1.xf<double>(2958155715u);
                profile.Payload.ColorDepth = Module1.xa<int>(1313888844u);
                profile.Payload.RefreshInterval = Module1.wp<int>(646243923u);
            }
        }

        if (Version < Module1.xa<int>(216823069u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.wr<int>(3293658459u) != 0);
            }
            ThirdPartyOptions.BrunnerPort = Module1.xa<int>(3656379799u);
        }

        if (Version < Module1.xa<int>(2834907246u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.xf<int>(2291145673u) != 0);
            }
            ThirdPartyOptions.CommentLength = Module1.wp<int>(1199961910u);
        }

        // Maps each profile's Source.ThirdPartyOption to a Target mode. Three values are compared
        // by their integer form, and any other value takes the final else.
        if (Version < Module1.wr<int>(3291333291u))
        {
            foreach (JobItem profile in Profiles)
            {
                if ((int)profile.Source.ThirdPartyOption == Module1.ws<int>(3943356771u))
                {
                    profile.Target.ThirdPartyOptions = (LayoutProfile.ThirdPartyMode)Module1.xa<int>(2025745891u);
                }
                else if ((int)profile.Source.ThirdPartyOption == Module1.wp<int>(101974455u))
                {
                    profile.Target.ThirdPartyOptions = (LayoutProfile.ThirdPartyMode)Module1.ws<int>(420699992u);
                }
                else if ((int)profile.Source.ThirdPartyOption == Module1.xf<int>(3096000459u))
                {
                    profile.Target.ThirdPartyOptions = (LayoutProfile.ThirdPartyMode)Module1.wp<int>(1931967580u);
                }
                else
                {
                    profile.Target.ThirdPartyOptions = (LayoutProfile.ThirdPartyMode)Module1.xa<int>(3702629010u);
                }
            }
        }

        // Moves style entries per profile without key checks, each profile inside its own try. A
        // failing profile is logged and skipped, but moves made before the failure stay.
        if (Version < Module1.xa<int>(3661880859u))
        {
            DisplaySettings.Priority = Module1.xf<int>(2861433653u);
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    MapStyleConfig styles = profile.Payload;
                    styles.AddColorEntry(Module1.ws<string>(905185677u), Module1.xf<string>(1412168707u), styles.ColorStyles[Module1.xf<string>(978493543u)][Module1.xa<string>(1703504767u)]);
                    styles.ColorStyles[Module1.wr<string>(2922089493u)].Remove(Module1.xa<string>(1703504767u));
                    styles.AddColorEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(3995840385u), styles.ColorStyles[Module1.wp<string>(1478120028u)][Module1.xa<string>(1703504767u)]);
                    styles.ColorStyles[Module1.wr<string>(1423797497u)].Remove(Module1.ws<string>(3817639327u));
                    styles.ColorStyles[Module1.wp<string>(1115273716u)].Remove(Module1.xf<string>(1041448605u));
                    styles.AddColorEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(4044532321u), styles.ColorStyles[Module1.wp<string>(933850560u)][Module1.wp<string>(500005698u)]);
                    styles.ColorStyles[Module1.ws<string>(770422453u)].Remove(Module1.wp<string>(500005698u));
                    styles.AddColorEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(2057427780u), styles.ColorStyles[Module1.ws<string>(1147125821u)][Module1.wr<string>(3845758335u)]);
                    styles.ColorStyles[Module1.xf<string>(1916196951u)].Remove(Module1.ws<string>(3817639327u));
                    styles.AddIntEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(4044532321u), styles.IntStyles[Module1.xf<string>(978493543u)][Module1.xf<string>(1041448605u)]);
                    styles.IntStyles[Module1.wp<string>(3978144824u)].Remove(Module1.wr<string>(3845758335u));
                    styles.AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(2057427780u), styles.IntStyles[Module1.xa<string>(992673337u)][Module1.wp<string>(500005698u)]);
                    styles.IntStyles[Module1.wr<string>(1423797497u)].Remove(Module1.ws<string>(3817639327u));
                    styles.IntStyles[Module1.wr<string>(810064657u)].Remove(Module1.wr<string>(3845758335u));
                    styles.AddIntEntry(Module1.wp<string>(933850560u), Module1.wp<string>(2057427780u), styles.IntStyles[Module1.wp<string>(933850560u)][Module1.wr<string>(3845758335u)]);
                    styles.IntStyles[Module1.ws<string>(770422453u)].Remove(Module1.xf<string>(1041448605u));
                    styles.AddIntEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(3995840385u), styles.IntStyles[Module1.wp<string>(1296696872u)][Module1.wr<string>(3845758335u)]);
                    styles.IntStyles[Module1.ws<string>(1147125821u)].Remove(Module1.xa<string>(1703504767u));
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.wp<string>(2420710401u));
                }
            }
        }

        // Runs only when stored data held a LegacyConfig. A null host becomes an empty string and
        // a port of 0 takes the value given, so a later step that copies these into a new entry
        // gets neither null nor zero.
        if (Version < Module1.ws<int>(3142844456u) && LegacyConfig != null)
        {
            SettingsStore.LoadSettings(LegacyConfig);
            if (LegacyConfig.LegacySimConnectHost == null)
            {
                LegacyConfig.LegacySimConnectHost = string.Empty;
            }
            if (LegacyConfig.LegacySimConnectPort == 0)
            {
                LegacyConfig.LegacySimConnectPort = Module1.wp<int>(2629085245u);
            }
        }

        // When FeatureEnabled is set, RetryCount is overwritten first. Then a count of 0 resets
        // both the flag and the count, and a count above the upper bound is cut to the value
        // given. Each profile's Binding tolerance and limit are then replaced.
        if (Version < Module1.ws<int>(1256583112u))
        {
            if (DisplaySettings.FeatureEnabled)
            {
                DisplaySettings.RetryCount = Module1.xf<int>(2291145673u);
            }
            if (DisplaySettings.RetryCount == 0)
            {
                DisplaySettings.FeatureEnabled = Module1.wp<int>(2385525470u) != 0;
                DisplaySettings.RetryCount = Module1.wr<int>(3293658459u);
            }
            else if (DisplaySettings.RetryCount > Module1.ws<int>(3697607618u))
            {
                DisplaySettings.RetryCount = Module1.xf<int>(4019804022u);
            }
            foreach (JobItem profile in Profiles)
            {
                profile.Binding.Tolerance = Module1.xa<double>(1186746766u);
                profile.Binding.Limit = Module1.wr<double>(2992037606u);
            }
        }

        // Appends one new entry to Items. It carries the legacy SimConnect flag, host and port
        // when LegacyConfig exists, and otherwise keeps the ExtendedEntry defaults. It is added
        // before the step that gives every entry a Plan, so it gets one too when both steps run.
        if (Version < Module1.wr<int>(2491614889u))
        {
            ExtendedEntry simConnectEntry = new ExtendedEntry(Module1.xa<int>(2025745891u) != 0)
            {
                Header = (InstallPathFinder.SearchCategory)Module1.ws<int>(458507554u),
                Caption = LayoutSettings.DocumentsFolder
            };
            if (LegacyConfig != null)
            {
                simConnectEntry.IsEnabled = LegacyConfig.LegacySimConnectEnabled;
                simConnectEntry.Description = LegacyConfig.LegacySimConnectHost;
                simConnectEntry.Priority = LegacyConfig.LegacySimConnectPort;
            }
            Items.Add(simConnectEntry);
        }

        if (Version < Module1.xa<int>(253562716u))
        {
            ExportSettings.ServerHost = Module1.xf<string>(2928959522u);
            ExportSettings.ServerPath = Module1.ws<string>(219367424u);
            ExportSettings.ServerName = Module1.wr<string>(3356049776u);
        }

        if (Version < Module1.wr<int>(2448031928u))
        {
            DisplaySettings.ShowHeader = Module1.ws<int>(3943356771u) != 0;
        }

        // Gives each entry its own Sensor, Control and Plan. Plan is a separate deep clone of
        // ThirdPartyOptions per entry, so each entry gets its own object. ThirdPartyOptions is
        // created first when missing and is set to null afterwards.
        if (Version < Module1.wp<int>(2889895550u))
        {
            if (ThirdPartyOptions == null)
            {
                ThirdPartyOptions = new FlightPlanSettings(Module1.xa<int>(2025745891u) != 0);
            }
            foreach (EntryBase entry in Items)
            {
                entry.Sensor = new ToggleOptions(Module1.wr<int>(4136959822u) != 0) { ShowGrid = SoundSettings.ForceSceneryReload };
                entry.Control = new ModeOptions(Module1.xf<int>(887652438u) != 0) { Mode = (ModeOptions.ModeKind)ScaleSettings.WeatherEngine };
                entry.Plan = ObjectCloner.DeepClone<FlightPlanSettings>(ThirdPartyOptions);
            }
            ThirdPartyOptions = null;
        }

        // Negates each profile's Layout.Weight, so 2.5 becomes -2.5. A second run would restore
        // the old sign, so the final Version assignment must stay last.
        if (Version < Module1.xa<int>(3787018685u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Layout.Weight = -profile.Layout.Weight;
            }
        }

        // Sets four ExportSettings values, with Items taken from ObjectCloner.DeepClone of
        // GetItems.
        if (Version < Module1.wp<int>(571293910u))
        {
            ExportSettings.InvertColors = Module1.wr<int>(3293658459u) != 0;
            ExportSettings.Items = ObjectCloner.DeepClone<List<ColorEntry>>(ExportSettings.GetItems());
            ExportSettings.ShowCompass = Module1.wp<int>(2385525470u) != 0;
            ExportSettings.ShowAltimeter = Module1.xa<int>(2025745891u) != 0;
        }

        // Replaces a few default colors with other shades. Each check goes through
        // ColorExtensions.SameArgb rather than ==, because Color's == also compares whether a
        // value is a named color, so Color.FromArgb with Green's components would not equal
        // Color.Green under ==. The five checks share one try per profile, so a missing group
        // stops the remaining checks for that profile only.
        if (Version < Module1.xa<int>(517642122u))
        {
            TextStyle.Landscape = Module1.wp<int>(2385525470u) != 0;
            ExportSettings.EnableTooltips = Module1.xf<int>(2291145673u) != 0;
            ExportSettings.LayoutName = string.Empty;
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    MapStyleConfig styles = profile.Payload;
                    if (ColorExtensions.SameArgb(styles.ColorStyles[Module1.xa<string>(1250965997u)][Module1.wr<string>(2925214831u)], Color.Green))
                    {
                        styles.ColorStyles[Module1.xa<string>(1250965997u)][Module1.xf<string>(3274278605u)] = Color.DarkGreen;
                    }
                    if (ColorExtensions.SameArgb(styles.ColorStyles[Module1.ws<string>(3106257785u)][Module1.xf<string>(3274278605u)], Color.Green))
                    {
                        styles.ColorStyles[Module1.xf<string>(3722117579u)][Module1.xa<string>(203403087u)] = Color.LightGreen;
                    }
                    if (ColorExtensions.SameArgb(styles.ColorStyles[Module1.xf<string>(3038991539u)][Module1.ws<string>(1062278287u)], Color.Blue))
                    {
                        styles.ColorStyles[Module1.xa<string>(2102653745u)][Module1.xa<string>(203403087u)] = Color.LightSlateGray;
                    }
                    if (ColorExtensions.SameArgb(styles.ColorStyles[Module1.ws<string>(770422453u)][Module1.ws<string>(1062278287u)], Color.Blue))
                    {
                        styles.ColorStyles[Module1.ws<string>(770422453u)][Module1.wr<string>(2925214831u)] = Color.LightBlue;
                    }
                    if (ColorExtensions.SameArgb(styles.ColorStyles[Module1.wp<string>(1296696872u)][Module1.wp<string>(3042360434u)], Color.Blue))
                    {
                        styles.ColorStyles[Module1.ws<string>(1147125821u)][Module1.wr<string>(2925214831u)] = Color.LightBlue;
                    }
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.wp<string>(2132814102u));
                }
            }
        }

        if (Version < Module1.xf<int>(872087219u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Layout.IsSealed = Module1.xf<int>(2291145673u) != 0;
                profile.Layout.IsDirty = Module1.wp<int>(2385525470u) != 0;
            }
        }

        // Sets three print values and gives ScaleSettings a new Humidity cell.
        if (Version < Module1.ws<int>(426189000u))
        {
            DisplaySettings.Collate = Module1.xf<int>(2291145673u) != 0;
            DisplaySettings.Staple = Module1.ws<int>(3943356771u) != 0;
            DisplaySettings.Copies = Module1.wp<int>(1500116961u);
            ScaleSettings.Humidity = new GridCell(Module1.xf<int>(1708623222u), Module1.wr<int>(13943446u));
        }

        // Each value prefers the DisplaySettings field and falls back to TextStyle's legacy one
        // when that field is null or empty. For example, a null PrinterName with LegacyPrinter "X"
        // gives Language "X".
        if (Version < Module1.xf<int>(2083263962u))
        {
            ExportSettings.Language = string.IsNullOrEmpty(DisplaySettings.PrinterName) ? TextStyle.LegacyPrinter : DisplaySettings.PrinterName;
            ExportSettings.CultureCode = string.IsNullOrEmpty(DisplaySettings.FooterLabel) ? TextStyle.LegacyFooter : DisplaySettings.FooterLabel;
        }

        // Theme.Source is replaced with LocalizedResources.Text161 only when its Sha1Hasher text
        // equals the stored string, so text that was changed is kept.
        if (Version < Module1.wp<int>(3296499062u))
        {
            if (Sha1Hasher.HashText(Theme.Source) == Module1.wr<string>(930527345u))
            {
                Theme.Source = LocalizedResources.Text161;
            }
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    Dictionary<string, double> metrics = profile.Layout.Metrics;
                    // Sets one metric to another metric times the factor given. Metrics is a
                    // Dictionary, so a missing source key throws KeyNotFoundException, which is
                    // logged for that profile only.
                    metrics[Module1.xa<string>(3857024662u)] = metrics[Module1.xf<string>(2047930978u)] * Module1.wp<double>(3577670688u);
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.xa<string>(316530320u));
                }
            }
        }

        // Only a White color, compared by ARGB, leads to the Black assignment. A missing group in
        // either lookup throws and is logged for that profile.
        if (Version < Module1.ws<int>(2302844580u))
        {
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    if (ColorExtensions.SameArgb(profile.Payload.ColorStyles[Module1.wp<string>(1115273716u)][Module1.wp<string>(2257479362u)], Color.White))
                    {
                        profile.Payload.ColorStyles[Module1.wr<string>(810064657u)][Module1.xa<string>(2713272575u)] = Color.Black;
                    }
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.xa<string>(630264006u));
                }
            }
        }

        // All ColorMaps copies and removals share one try, so the first failing lookup skips the
        // rest of them. The four assignments after the catch run either way.
        if (Version < Module1.ws<int>(1352474269u))
        {
            try
            {
                TextStyle.ColorMaps[Module1.wp<string>(3978144824u)][Module1.xa<string>(1546450324u)] = TextStyle.ColorMaps[Module1.xf<string>(978493543u)][Module1.ws<string>(1797139427u)];
                TextStyle.ColorMaps[Module1.wp<string>(3978144824u)][Module1.ws<string>(532740329u)] = TextStyle.ColorMaps[Module1.ws<string>(905185677u)][Module1.ws<string>(1833882484u)];
                TextStyle.ColorMaps[Module1.wr<string>(4161581098u)][Module1.ws<string>(1795176900u)] = TextStyle.ColorMaps[Module1.ws<string>(3733392118u)][Module1.wr<string>(2015301851u)];
                TextStyle.ColorMaps[Module1.wp<string>(3772477853u)][Module1.ws<string>(532740329u)] = TextStyle.ColorMaps[Module1.wr<string>(4161581098u)][Module1.wp<string>(1239502667u)];
                TextStyle.ColorMaps[Module1.ws<string>(905185677u)].Remove(Module1.xf<string>(3138532681u));
                TextStyle.ColorMaps[Module1.ws<string>(905185677u)].Remove(Module1.xf<string>(1504931020u));
                TextStyle.ColorMaps[Module1.wr<string>(2922089493u)].Remove(Module1.ws<string>(822916164u));
                TextStyle.ColorMaps[Module1.ws<string>(905185677u)].Remove(Module1.xa<string>(2307147125u));
                TextStyle.ColorMaps[Module1.xf<string>(978493543u)].Remove(Module1.xa<string>(406647065u));
                TextStyle.ColorMaps[Module1.wr<string>(2922089493u)].Remove(Module1.ws<string>(2291922074u));
                TextStyle.ColorMaps[Module1.wr<string>(2922089493u)].Remove(Module1.xa<string>(3585906883u));
                TextStyle.ColorMaps[Module1.xa<string>(1329824774u)].Remove(Module1.wr<string>(2015301851u));
                TextStyle.ColorMaps[Module1.ws<string>(3733392118u)].Remove(Module1.ws<string>(1833882484u));
                TextStyle.ColorMaps[Module1.xf<string>(1519355570u)].Remove(Module1.xa<string>(1909023764u));
                TextStyle.ColorMaps[Module1.wp<string>(3772477853u)].Remove(Module1.xf<string>(283840255u));
                TextStyle.ColorMaps[Module1.ws<string>(3733392118u)].Remove(Module1.xa<string>(406647065u));
                TextStyle.ColorMaps[Module1.xa<string>(1329824774u)].Remove(Module1.wr<string>(86063398u));
                TextStyle.ColorMaps[Module1.ws<string>(3733392118u)].Remove(Module1.xf<string>(3530495273u));
            }
            catch (Exception ex)
            {
                Log.Info(ex, Module1.wp<string>(3706434058u));
            }
            TextStyle.DefaultNames = PrintSettings.StandardNames;
            TextStyle.ColumnCount = Module1.xa<int>(2381116849u);
            // Remarks is emptied and ExpiresAt set to DateTime.MinValue on SessionClock, which
            // Upgrade created above when missing.
            SessionClock.Remarks = string.Empty;
            SessionClock.ExpiresAt = DateTime.MinValue;
        }

        // For each profile, copies four metrics to new keys through AddMetric and then removes
        // four keys. Because the removals come after all the copies, a failing lookup leaves the
        // old keys in place.
        if (Version < Module1.xf<int>(877647157u))
        {
            foreach (JobItem profile in Profiles)
            {
                try
                {
                    SettingsProfile layout = profile.Layout;
                    layout.AddMetric(Module1.wr<string>(1353475104u), layout.Metrics[Module1.wr<string>(622498341u)]);
                    layout.AddMetric(Module1.ws<string>(1633135119u), layout.Metrics[Module1.xa<string>(569699345u)]);
                    layout.AddMetric(Module1.xa<string>(816992110u), layout.Metrics[Module1.wp<string>(2890029856u)]);
                    layout.AddMetric(Module1.wr<string>(2657076097u), layout.Metrics[Module1.xa<string>(2114542761u)]);
                    layout.Metrics.Remove(Module1.xf<string>(2529429431u));
                    layout.Metrics.Remove(Module1.wr<string>(315631921u));
                    layout.Metrics.Remove(Module1.wr<string>(8765501u));
                    layout.Metrics.Remove(Module1.xf<string>(2191479067u));
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.wr<string>(1854614357u));
                }
            }
            // Lies outside the profile loop, so it runs even when every profile failed.
            ExportSettings.ShowStatusBar = Module1.wp<int>(2385525470u) != 0;
        }

        // Moves the Brunner host and port from each entry's Plan into a new Link, then clears them
        // in the Plan. An entry without a Plan throws and is logged, and its Link stays as it was.
        if (Version < Module1.wp<int>(2776037100u))
        {
            foreach (EntryBase entry in Items)
            {
                try
                {
                    entry.Link = new NamedThreshold(Module1.wr<int>(3293658459u) != 0)
                    {
                        Description = entry.Plan.BrunnerHostName,
                        Rank = entry.Plan.BrunnerPort
                    };
                    entry.Plan.BrunnerHostName = null;
                    entry.Plan.BrunnerPort = Module1.wr<int>(4136959822u);
                }
                catch (Exception ex)
                {
                    Log.Info(ex, Module1.ws<string>(4044484699u));
                }
            }
        }

        if (Version < Module1.wp<int>(3864245719u))
        {
            ScaleSettings.Cloudiness = new GridCell(Module1.ws<int>(90037698u), Module1.wp<int>(2757820301u));
        }

        if (Version < Module1.xa<int>(875017332u))
        {
            // Overwrites six ExportSettings values, including Mode cast from the value given and
            // an empty ProfileName.
            ExportSettings.Mode = (ProfileSettings.ViewMode)Module1.wp<int>(3761960705u);
            ExportSettings.ProfileName = string.Empty;
            ExportSettings.RefreshRate = Module1.wr<int>(4102054424u);
            ExportSettings.ShowRadar = Module1.ws<int>(3943356771u) != 0;
            ExportSettings.ShowMap = Module1.ws<int>(3943356771u) != 0;
            ExportSettings.ShowNotes = Module1.wr<int>(3293658459u) != 0;
        }

        // Resets the three texts to the PrintJobSettings defaults, which also gives the later
        // Replace step non-null text on stores old enough to run both.
        if (Version < Module1.xf<int>(3676293720u))
        {
            DisplaySettings.HeaderText = PrintJobSettings.DefaultHeaderText;
            DisplaySettings.FooterText = PrintJobSettings.DefaultFooterText;
            DisplaySettings.BodyText = PrintJobSettings.DefaultBodyText;
        }

        // Overwrites DisplaySettings.Density and six Layout values in every profile.
        if (Version < Module1.wr<int>(2415479576u))
        {
            DisplaySettings.Density = Module1.xf<int>(2550719163u);
            foreach (JobItem profile in Profiles)
            {
                profile.Layout.Scale = Module1.ws<double>(3573605489u);
                profile.Layout.Offset = Module1.wr<double>(1240590871u);
                profile.Layout.IsLocked = Module1.ws<int>(3943356771u) != 0;
                profile.Layout.IsHidden = Module1.ws<int>(3943356771u) != 0;
                profile.Layout.IsPaused = Module1.ws<int>(3943356771u) != 0;
                profile.Layout.IsReadOnly = Module1.xa<int>(2025745891u) != 0;
            }
        }

        // Stage is cast from Source.ThirdPartyOption's integer value, so the two enums are matched
        // by number, not by name.
        if (Version < Module1.wp<int>(1959632898u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Target.GroupedItems = new Dictionary<string, List<ScenarioEntry>>();
                profile.Policy.Stage = (StageSelector.StageKind)profile.Source.ThirdPartyOption;
            }
        }

        // The break makes the first entry with a non-empty LegacyPlanFile win. With none,
        // Description is unchanged.
        if (Version < Module1.xa<int>(2871646893u))
        {
            foreach (EntryBase entry in Items)
            {
                if (!string.IsNullOrEmpty(entry.Plan.LegacyPlanFile))
                {
                    LayoutSettings.Description = entry.Plan.LegacyPlanFile;
                    break;
                }
            }
        }

        // Remaps one DetailLevel value and one Policy.Stage value by their integer form, and
        // leaves all other values as they are.
        if (Version < Module1.xa<int>(2954032316u))
        {
            if ((int)LayoutSettings.DetailLevel == Module1.xa<int>(2194525241u))
            {
                LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.ws<int>(458507554u);
            }
            foreach (JobItem profile in Profiles)
            {
                if ((int)profile.Policy.Stage == Module1.wr<int>(3293658459u))
                {
                    profile.Policy.Stage = (StageSelector.StageKind)Module1.wr<int>(4136959822u);
                }
            }
        }

        // Requires LayoutSettings.Entries to be non-null. Each RouteInfo's Owner becomes an empty
        // string.
        if (Version < Module1.xf<int>(2647992004u))
        {
            foreach (RouteInfo route in LayoutSettings.Entries)
            {
                route.Owner = string.Empty;
            }
        }

        if (Version < Module1.wr<int>(1201964904u))
        {
            foreach (JobItem profile in Profiles)
            {
                profile.Source.Labels = new List<string>();
            }
        }

        // Gives every entry a new Track. A later step reads Track.ShowHeader, and on stores old
        // enough to run both steps it relies on this one.
        if (Version < Module1.xa<int>(625856811u))
        {
            foreach (EntryBase entry in Items)
            {
                entry.Track = new DisplayOptions(Module1.xf<int>(2291145673u) != 0);
            }
        }

        // Replace returns new strings, so the results are assigned back. Both texts must be
        // non-null: this step has no catch, so a throw leaves Upgrade before Version is updated.
        if (Version < Module1.xa<int>(1805308009u))
        {
            DisplaySettings.FooterText = DisplaySettings.FooterText.Replace(Module1.wr<string>(13415837u), Module1.wp<string>(3843994022u));
            DisplaySettings.BodyText = DisplaySettings.BodyText.Replace(Module1.xa<string>(2597055797u), Module1.xa<string>(629148875u));
        }

        // Replaces ServerPath only when it equals the compared value exactly, with ordinal ==, so
        // a path set to anything else is kept.
        if (Version < Module1.xa<int>(71868733u) && ExportSettings.ServerPath == Module1.wr<string>(547525612u))
        {
            ExportSettings.ServerPath = Module1.xf<string>(3831087149u);
        }

        // Only a footer that holds exactly the default header text is reset to the default footer
        // text.
        if (Version < Module1.wp<int>(2528040189u) && DisplaySettings.FooterText == PrintJobSettings.DefaultHeaderText)
        {
            DisplaySettings.FooterText = PrintJobSettings.DefaultFooterText;
        }

        if (Version < Module1.wr<int>(2411424471u))
        {
            foreach (EntryBase entry in Items)
            {
                entry.Plan.TagCount = Module1.ws<int>(353409206u);
            }
        }

        // Sets IsCompactMode. Entries whose Track.ShowHeader is false get ShowFooter assigned, and
        // the rest keep theirs.
        if (Version < Module1.ws<int>(3415423155u))
        {
            IsCompactMode = Module1.xf<int>(2291145673u) != 0;
            foreach (EntryBase entry in Items)
            {
                if (!entry.Track.ShowHeader)
                {
                    entry.Track.ShowFooter = Module1.ws<int>(458507554u) != 0;
                }
            }
        }

        // Turns the stored lock into 1 or 0 and compares it with the value given, so the new flag
        // is true only when they match.
        if (Version < Module1.xf<int>(4294391952u))
        {
            ToggleState.IsLocked = (ToggleState.IsLocked ? 1 : 0) == Module1.wp<int>(3761960705u);
        }

        // The scan stops at the first entry whose Header has the compared integer value. Only then
        // are ExportSettings' window width and height set.
        if (Version < Module1.ws<int>(3396519374u))
        {
            bool hasMatchingEntry = Module1.xf<int>(887652438u) != 0;
            foreach (EntryBase entry in Items)
            {
                if ((int)entry.Header == Module1.wr<int>(1220566248u))
                {
                    hasMatchingEntry = Module1.wr<int>(3293658459u) != 0;
                    break;
                }
            }
            if (hasMatchingEntry)
            {
                ExportSettings.WindowWidth = Module1.ws<int>(458507554u);
                ExportSettings.WindowHeight = Module1.xa<int>(3702629010u);
            }
        }

        // Written last so that every step above runs at most once per store.
        Version = CurrentVersion;
    }

    /// <summary>
    /// Builds a new profile with every part filled for the given theme, through the same method
    /// Upgrade uses for stored profiles.
    /// </summary>
    public static JobItem CreateProfile(ProfileSettings.ThemeKind theme)
    {
        JobItem profile = new JobItem();
        return EnsureProfileDefaults(profile, theme);
    }

    /// <summary>
    /// Fills each null part of a profile and returns the same instance. LoadDefaultMetrics,
    /// ApplyDefaultStyles and EnsureDefaultVersion run whether or not the part was new, so stored
    /// parts pass through them too. Binding, Transform, Source, Filter and Policy are only created
    /// when missing. Being static, it changes nothing but the profile passed in.
    /// </summary>
    private static JobItem EnsureProfileDefaults(JobItem profile, ProfileSettings.ThemeKind theme)
    {
        if (profile.Layout == null)
        {
            profile.Layout = new SettingsProfile(Module1.xa<int>(2025745891u) != 0);
        }
        profile.Layout.LoadDefaultMetrics();
        if (profile.Payload == null)
        {
            profile.Payload = new MapStyleConfig(Module1.wp<int>(2385525470u) != 0);
        }
        profile.Payload.ApplyDefaultStyles(theme);
        if (profile.Binding == null)
        {
            profile.Binding = new GainSettings(Module1.xf<int>(2291145673u) != 0);
        }
        if (profile.Transform == null)
        {
            profile.Transform = new ItemCollection(Module1.xf<int>(2291145673u) != 0);
        }
        if (profile.Target == null)
        {
            profile.Target = new LayoutProfile(Module1.xa<int>(2025745891u) != 0);
        }
        profile.Target.EnsureDefaultVersion();
        if (profile.Source == null)
        {
            profile.Source = new OtherSettings(Module1.xf<int>(2291145673u) != 0);
        }
        if (profile.Filter == null)
        {
            profile.Filter = new RenderOptions(Module1.wr<int>(3293658459u) != 0);
        }
        if (profile.Policy == null)
        {
            profile.Policy = new StageSelector(Module1.wr<int>(3293658459u) != 0);
        }
        return profile;
    }

    /// <summary>
    /// Clears ColorPalette before ApplyTheme, so ApplyTheme starts from an empty palette. Needs
    /// ExportSettings to be non-null.
    /// </summary>
    public void ApplyContext(ProfileSettings.ThemeKind theme)
    {
        ExportSettings.Theme = theme;
        ExportSettings.ColorPalette.Clear();
        ExportSettings.ApplyTheme();
    }

    /// <summary>
    /// For each profile, clears one Payload color group and applies the theme's mode styles; then
    /// does the same for one TextStyle.ColorMaps group and for StyleSettings.Colors. A profile
    /// lacking the group throws and ends the reset there, so later profiles and both shared groups
    /// stay untouched.
    /// </summary>
    public void ResetAll(ProfileSettings.ThemeKind theme)
    {
        foreach (JobItem profile in Profiles)
        {
            profile.Payload.ColorStyles[Module1.xa<string>(1250965997u)].Clear();
            profile.Payload.ApplyModeStyles(theme);
        }
        TextStyle.ColorMaps[Module1.wr<string>(2922089493u)].Clear();
        TextStyle.ApplyColorScheme(theme);
        StyleSettings.Colors.Clear();
        StyleSettings.ApplyPalette(theme);
    }

    /// <summary>
    /// Returns the first entry whose Name equals name or whose Code equals the sanitized form of
    /// name, both with ordinal ==. Returns null when nothing matches. The sanitized form is
    /// computed again for each entry.
    /// </summary>
    public EntryBase FindItem(string name)
    {
        foreach (EntryBase entry in Items)
        {
            if (entry.Name == name || entry.Code == PathHelper.SanitizeFileName(name))
            {
                return entry;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the tier label of entry.Header when no entry matches it. Otherwise it tries the
    /// label plus a separator plus a number, counting up by the step given while below the end
    /// value, and returns the first free candidate. Each try scans Items again through FindItem. If
    /// every candidate is taken, the last one tried is returned; if the loop never runs, the result
    /// is the empty string.
    /// </summary>
    public string MakeUniqueName(EntryBase entry)
    {
        string baseName = EnumLabels.TierLabel(entry.Header);
        if (FindItem(baseName) == null)
        {
            return baseName;
        }
        string candidate = string.Empty;
        for (int number = Module1.wr<int>(3293658459u); number < Module1.xf<int>(568624115u); number += Module1.wr<int>(3293658459u))
        {
            candidate = baseName + Module1.xf<string>(2935647092u) + number.ToString();
            if (FindItem(candidate) == null)
            {
                break;
            }
        }
        return candidate;
    }

    /// <summary>
    /// Has no tag, so it is never stored; the migration steps and their catches write through it.
    /// </summary>
    private readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.xa<string>(505729615u));

    /// <summary>
    /// The empty body still runs the field and property initializers, so Log and the groups tagged
    /// 1310 and above are set on every instance built with new.
    /// </summary>
    public UserStorage()
    {
    }

    /// <summary>
    /// Static and readonly, so it is read once for the type. Upgrade writes it into Version in the
    /// first-run branch and again at the end.
    /// </summary>
    private static readonly int CurrentVersion = Module1.xa<int>(1774581118u);

    // hub: the members the screens read under their own names. Forwarding members store nothing;
    // new groups take tags from 1310 on and are created with the store, so older stores read them
    // as new groups.

    /// <summary>
    /// The licence group (the key, the holder, and ErrorReporter's seed date and usage record).
    /// </summary>
    public LicenseSettings G2B => LicenseSettings;

    /// <summary>
    /// The general program settings (ExportSettings): the touch input switch, and how
    /// FlightPlanController follows a route.
    /// </summary>
    public ProfileSettings Settings => ExportSettings;

    /// <summary>
    /// The same general settings (ExportSettings) as the themed tab controls and the options form
    /// name them: the help-link switch (nvA), the page list, the server addresses.
    /// </summary>
    public ProfileSettings X5B => ExportSettings;

    /// <summary>
    /// The chart settings group (TextStyle) as the chart screen and its equipment dialog name it:
    /// the per-chart visibility, the colour maps per scheme and the list of data keys.
    /// </summary>
    public PrintSettings ChartDisplaySettings => TextStyle;

    /// <summary>
    /// The panel state whose lock (KC, IsLocked) keeps the tool windows from being resized or closed.
    /// </summary>
    public PanelConfig ToolWindowState => ToggleState;

    /// <summary>
    /// The flight-plan settings (LayoutSettings) whose two checks gate the remote fetch and the
    /// saved list.
    /// </summary>
    public ProfileSettings2 dQc => LayoutSettings;

    /// <summary>
    /// The weather and time settings (ScaleSettings) as the schedule/weather page and its report
    /// panel name them: the seven interval cells, the auto-update switch and limits, the clock
    /// sync and offset, the saved stations and the panel's two display toggles.
    /// </summary>
    public EnvironmentSettings WeatherSettings => ScaleSettings;

    /// <summary>
    /// Upgrade touches neither this group nor any other member tagged 1310 or above, so an inline
    /// initializer is the only default they get.
    /// </summary>
    [SerializableMember(1310, ValueFormat.NotSpecified)]
    public StartupSettings Startup { get; set; } = new StartupSettings();

    [SerializableMember(1311, ValueFormat.NotSpecified)]
    public GeneralSettings General { get; set; } = new GeneralSettings();

    [SerializableMember(1312, ValueFormat.NotSpecified)]
    public OptionSettings Options { get; set; } = new OptionSettings();

    [SerializableMember(1313, ValueFormat.NotSpecified)]
    public CameraSettings n0 { get; set; } = new CameraSettings();

    /// <summary>
    /// The remote-display server; TcpRemoteServer reads it as SettingsData.
    /// </summary>
    [SerializableMember(1314, ValueFormat.NotSpecified)]
    public WebServerSettings g4D { get; set; } = new WebServerSettings();

    public WebServerSettings SettingsData => g4D;

    [SerializableMember(1315, ValueFormat.NotSpecified)]
    public CaptureSettings fdx { get; set; } = new CaptureSettings();

    [SerializableMember(1316, ValueFormat.NotSpecified)]
    public TitleSourceSettings hTb { get; set; } = new TitleSourceSettings();

    /// <summary>
    /// The pressure setting the last session started with (SimulationHub.InitialPressure, saved on closing).
    /// </summary>
    [SerializableMember(1317, ValueFormat.NotSpecified)]
    public LabelSource dnd { get; set; }

    /// <summary>
    /// The standard pressure settings a new simulator setting is compared with.
    /// </summary>
    [SerializableMember(1318, ValueFormat.NotSpecified)]
    public List<LabelSource> CwA { get; set; } = new List<LabelSource>();

    /// <summary>
    /// The application name and version the simulator last reported on connecting.
    /// </summary>
    [SerializableMember(1319, ValueFormat.NotSpecified)]
    public string fdt { get; set; }

    /// <summary>
    /// Has no initializer and no default from Upgrade, so it reads as null until a value is stored.
    /// </summary>
    [SerializableMember(1320, ValueFormat.NotSpecified)]
    public string qiB { get; set; }

    /// <summary>
    /// Set once the A350 warning has been shown; it is not shown again.
    /// </summary>
    [SerializableMember(1321, ValueFormat.NotSpecified)]
    public bool fee { get; set; }

    /// <summary>
    /// Card uids taken out of use: the account editor (LedgerEditorControl) adds the old uid when a
    /// card is rewritten with a new one, and the kiosk (CheckoutForm) refuses a card whose uid
    /// is listed (its GlobalFlags.Configuration.BlockedUids).
    /// </summary>
    [SerializableMember(1460, ValueFormat.NotSpecified)]
    public List<string> BlockedUids { get; set; } = new List<string>();

    /// <summary>
    /// The facility browser's last key and its queue switches (FacilityBrowser).
    /// </summary>
    [SerializableMember(1480, ValueFormat.NotSpecified)]
    public CurrentSettings Current { get; set; } = new CurrentSettings();

    /// <summary>
    /// What follows a move of the aircraft (FacilityBrowser).
    /// </summary>
    [SerializableMember(1481, ValueFormat.NotSpecified)]
    public MovePreferences Preferences { get; set; } = new MovePreferences();

    /// <summary>
    /// Session state, not serialized: SimulatorVersionKnown is set when the simulator has reported its version (the
    /// connection warning is shown only without it), CompanionWarningShown once the companion version warning has
    /// been shown in this session.
    /// </summary>
    public bool SimulatorVersionKnown { get; set; }

    public bool CompanionWarningShown { get; set; }
}
