/*
 * Stores a profile's settings for AqlaSerializer. Only members with an explicit tag are stored, so
 * the tag numbers, not member names or order, define the saved layout. Enum values are written as
 * their underlying numbers. The constructor can fill defaults from Module1 calls, and
 * EnsureDefaultEntries separately seeds Entries when it is missing.
 */
using AqlaSerializer;
using System;
using System.Collections.Generic;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ProfileSettings
{
    public enum ThirdPartyKind
    {
        Unset,
        Primary,
        Secondary,
        Tertiary
    }

    public enum ToggleMode
    {
        Off,
        On
    }

    /// <summary>
    /// With false, every property keeps its CLR default, so Entries and GroupedItems stay null.
    /// With true, each default comes from a Module1 call keyed by a constant.
    /// </summary>
    public ProfileSettings(bool initializeDefaults = false)
    {
        if (!initializeDefaults)
        {
            return;
        }
        this.Priority = Module1.ua<int>(362546912u);
        this.Timeout = Module1.ua<int>(925162658u);
        this.RetryCount = Module1.uk<int>(1385283357u);
        this.BufferSize = Module1.uj<int>(1101382877u);
        this.PrimaryMode = (ModeKind)Module1.uk<int>(4190513529u);
        this.SecondaryMode = (ModeKind)Module1.ub<int>(1510685708u);
        // Each boolean is true when the returned int is nonzero. AllowReload reuses the call and
        // key of PrimaryMode, and LogEvents reuses those of Toggle.
        this.UseCache = Module1.ua<int>(1882050556u) != 0;
        this.AllowReload = Module1.uk<int>(4190513529u) != 0;
        this.LogEvents = Module1.ue<int>(1086994468u) != 0;
        this.Compressed = Module1.uj<int>(1916789804u) != 0;
        this.Toggle = (ProfileSettings.ToggleMode)Module1.ue<int>(1086994468u);
        // GroupedItems starts as an empty dictionary only on this path.
        this.GroupedItems = new Dictionary<string, List<CacheItem>>();
    }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public List<SettingEntry> Entries { get; set; }

    [SerializableMember(21, ValueFormat.NotSpecified)]
    public bool IsEnabled { get; set; }

    /// <summary>
    /// Acts only when Entries is null: it installs one entry with NzB 0 and OVA 250 and sets
    /// IsEnabled to true. An existing list, even an empty one, is left unchanged, and IsEnabled is
    /// not touched.
    /// </summary>
    public void EnsureDefaultEntries()
    {
        bool flag = this.Entries != null;
        if (!flag)
        {
            SettingEntry entry = new SettingEntry();
            entry.NzB = 0;
            entry.OVA = 250;
            this.Entries = new List<SettingEntry>
            {
                entry
            };
            this.IsEnabled = (1 != 0);
        }
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Priority { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Timeout { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public int RetryCount { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public int BufferSize { get; set; }

    /// <summary>
    /// Tag 31 stays in place so data stored under it still reads into this property. Obsolete only
    /// adds a compile-time warning.
    /// </summary>
    [Obsolete("use AircraftProfile.Other.ThirdParty instead"), SerializableMember(31, ValueFormat.NotSpecified)]
    public ProfileSettings.ThirdPartyKind LegacyKind { get; set; }

    [SerializableMember(41, ValueFormat.NotSpecified)]
    public ModeKind PrimaryMode { get; set; }

    [SerializableMember(42, ValueFormat.NotSpecified)]
    public ModeKind SecondaryMode { get; set; }

    [SerializableMember(43, ValueFormat.NotSpecified)]
    public bool UseCache { get; set; }

    [SerializableMember(44, ValueFormat.NotSpecified)]
    public bool AllowReload { get; set; }

    [SerializableMember(45, ValueFormat.NotSpecified)]
    public bool LogEvents { get; set; }

    [SerializableMember(46, ValueFormat.NotSpecified)]
    public bool Compressed { get; set; }

    [SerializableMember(51, ValueFormat.NotSpecified)]
    public Dictionary<string, List<CacheItem>> GroupedItems { get; set; }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public ProfileSettings.ToggleMode Toggle { get; set; }
}
