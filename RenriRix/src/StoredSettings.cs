using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using AqlaSerializer;

#region ThirdParty Settings (For Backward Compatibility Only)

/// <summary>
/// Kept only so older stored profiles still load. The member numbers are the serialized tags, so
/// changing one stops existing data from being read back.
/// </summary>
[SerializableType(EnumPassthru = true)]
internal class OtherSettings
{
    [Obsolete("use AircraftProfile.Other.ThirdParty instead")]
    [SerializableMember(1)]
    public ThirdPartyOptionKind ThirdPartyOption { get; set; }

    [SerializableMember(2)]
    public List<string> Labels { get; set; }

    [SerializableMember(10)]
    public bool Enabled { get; set; }

    [SerializableMember(11)]
    public List<string> Tags { get; set; }

    [SerializableMember(12)]
    public double Rate { get; set; }

    [SerializableMember(13)]
    public double MinDelay { get; set; }

    [SerializableMember(14)]
    public double MaxDelay { get; set; }

    [SerializableMember(15)]
    public double Threshold { get; set; }

    [SerializableMember(16)]
    public int Retries { get; set; }

    [SerializableMember(17)]
    public int Priority { get; set; }

    [SerializableMember(18)]
    public double Weight { get; set; }

    [SerializableMember(19)]
    public double Scale { get; set; }

    /// <summary>
    /// With b false, every member keeps its type default: Labels and Tags stay null and all numbers
    /// are zero. Code reading such an instance must handle null lists.
    /// </summary>
    public OtherSettings(bool b = false)
    {
        if (!b)
        {
            return;
        }
        this.Labels = new List<string>();
        this.Tags = new List<string>();
        this.Rate = 250.0;
        this.MinDelay = -100.0;
        this.MaxDelay = -150.0;
        this.Threshold = -150.0;
        this.Retries = 1;
        this.Priority = 1;
        this.Weight = 0.2;
        this.Scale = 20.0;
    }

    // The failure page's names for these values (RenriRix/CustomFlowControl): the failure mode,
    // and the random failures' switch, chosen keys, altitude and speed window, leak rate range,
    // average count per hour and minimum minutes between two.
    public ThirdPartyOptionKind Mode { get { return ThirdPartyOption; } set { ThirdPartyOption = value; } }

    public bool RandomFailuresEnabled { get { return Enabled; } set { Enabled = value; } }

    public List<string> RandomFailures { get { return Tags; } set { Tags = value; } }

    public double MinAltitude { get { return Rate; } set { Rate = value; } }

    public double MaxAltitude { get { return MinDelay; } set { MinDelay = value; } }

    public double MinSpeed { get { return MaxDelay; } set { MaxDelay = value; } }

    public double MaxSpeed { get { return Threshold; } set { Threshold = value; } }

    public int MinLeakRate { get { return Retries; } set { Retries = value; } }

    public int MaxLeakRate { get { return Priority; } set { Priority = value; } }

    public double MeanTimeBetweenFailures { get { return Weight; } set { Weight = value; } }

    public double MinMinutesBetweenFailures { get { return Scale; } set { Scale = value; } }

    [Obsolete("use AircraftOtherSettings.ThirdPartyOptionsType instead")]
    public enum ThirdPartyOptionKind
    {
        Default = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        Sixth = 6,
        Seventh = 7,
        Eighth = 8
    }
}

#endregion

[SerializableType]
internal class ScenarioSettings
{
    [SerializableMember(1)]
    public bool Active { get; set; }

    [SerializableMember(2)]
    public int Level { get; set; }

    [SerializableMember(21)]
    public int Offset { get; set; }

    [SerializableMember(22)]
    public  bool Repeat { get; set; }

    [SerializableMember(23)]
    public bool Shuffle { get; set; }

    [SerializableMember(31)]
    public List<MinuteOffset> Steps { get; set; }

    [SerializableMember(32)]
    public List<TimeSlot> Ranges { get; set; }

    [SerializableMember(33)]
    public List<string> Names { get; set; }

    public ScenarioSettings(bool b = false)
    {
        if (!b)
        {
            return;
        }
        // Evaluates to false; the matching expression on the Shuffle line evaluates to true.
        this.Active = (0 != 0);
        this.Level = 0;
        this.Offset = 0;
        this.Repeat = (0 != 0);
        this.Shuffle = 0 == 0;
        // Six zero offsets against five zero time slots below. The counts differ and each index
        // keeps its own slot.
        this.Steps = new List<MinuteOffset>
        {
            new MinuteOffset(0),
            new MinuteOffset(0),
            new MinuteOffset(0),
            new MinuteOffset(0),
            new MinuteOffset(0),
            new MinuteOffset(0)
        };
        this.Ranges = new List<TimeSlot>
        {
            new TimeSlot(0, 0),
            new TimeSlot(0, 0),
            new TimeSlot(0, 0),
            new TimeSlot(0, 0),
            new TimeSlot(0, 0)
        };
        // Unlike the two lists above, Names starts empty.
        this.Names = new List<string>();
    }
}

[SerializableType(EnumPassthru = true)]
internal class DisplayOptions
{
    [SerializableMember(1)]
    public bool ShowHeader { get; set; }

    [SerializableMember(2)]
    public System.Collections.Generic.List<string> Columns { get; set; }

    [SerializableMember(3)]
    public bool ShowFooter { get; set; }

    // EntryContainer's names: UEb shows its chart-exclusion button, vAA the excluded chart keys.
    public bool UEb => ShowHeader;
    public System.Collections.Generic.List<string> vAA => Columns;

    /// <summary>
    /// With b false, Columns stays null rather than empty.
    /// </summary>
    public DisplayOptions(bool b = false)
    {
        if (!b)
        {
            return;
        }
        this.ShowHeader = (0 != 0);
        this.Columns = new System.Collections.Generic.List<string>();
        this.ShowFooter = (0 == 0);
    }
}

[SerializableType(EnumPassthru = true)]
internal class NamedThreshold
{
    [SerializableMember(1)]
    public string Label { get; set; }

    [SerializableMember(2)]
    public int Threshold { get; set; }

    [SerializableMember(11)]
    public string Description { get; set; }

    [SerializableMember(12)]
    public int Rank { get; set; }

    public bool IsActiveLabel()
    {
        // A default instance (null label, threshold -1) returns false. Either a non-empty label or
        // a threshold of 1 or more makes it true.
        return !string.IsNullOrEmpty(this.Label) || this.Threshold > 0;
    }

    public bool HasDescriptionAboveRank()
    {
        // Rank 0 already counts, because only -1 and below are excluded. A default instance (null
        // description, rank -1) returns false.
        return !string.IsNullOrEmpty(this.Description) || this.Rank > -1;
    }

    /// <summary>
    /// The options page's and the licence check's name for HasDescriptionAboveRank: whether the
    /// second host/port pair (Description, Rank; the Brunner link Upgrade moves here) is set.
    /// </summary>
    public bool SQB()
    {
        return this.HasDescriptionAboveRank();
    }

    public NamedThreshold(bool b = false)
    {
        if (!b)
        {
            return;
        }
        this.Label = null;
        this.Threshold = -1;
        this.Description = null;
        this.Rank = -1;
    }
}

#region Environment Settings

/// <summary>
/// Has no constructor, so Name starts null and every rate starts at 0.
/// </summary>
[SerializableType]
internal class RateSetting
{
    [SerializableMember(1)]
    public bool Active { get; set; }

    [SerializableMember(2)]
    public string Name { get; set; }

    [SerializableMember(11)]
    public double Base { get; set; }

    [SerializableMember(12)]
    public double Peak { get; set; }

    [SerializableMember(13)]
    public double Low { get; set; }

    [SerializableMember(14)]
    public double Mid { get; set; }

    [SerializableMember(15)]
    public double High { get; set; }

    [SerializableMember(16)]
    public double Ceiling { get; set; }
}

[SerializableType]
internal class PanelConfig
{
    [SerializableMember(1)]
    public List<RateSetting> Sections { get; set; }
    [SerializableMember(11)]
    public bool IsVisible { get; set; }

    [SerializableMember(12)]
    public bool IsLocked { get; set; }

    [SerializableMember(13)]
    public string Title { get; set; }

    /// <summary>
    /// The tool windows' name for IsLocked (Storage.ToolWindowState.KC): while set they cannot be resized, and
    /// their minimize and close buttons are disabled.
    /// </summary>
    public bool KC
    {
        get { return this.IsLocked; }
        set { this.IsLocked = value; }
    }

    public PanelConfig(bool b = false)
    {
        // With b false, Sections stays null, so indexing it would throw.
        if (b)
        {
            this.Sections = new List<RateSetting>
            {
                new RateSetting(),
                new RateSetting(),
                new RateSetting()
            };
            // The three indexes are written straight after the list is built. The list must
            // therefore hold at least three entries.
            this.Sections[0].Name = "D";
            this.Sections[1].Name = "O";
            this.Sections[2].Name = "PRF";
            this.IsVisible = (0 != 0);
            this.IsLocked = (0 == 0);
            this.Title = string.Empty;
        }
    }
}

[SerializableType]
internal class WindowLayout
{
    [SerializableMember(1)]
    public AnchorPosition State { get; set; }

    [SerializableMember(2)]
    public System.Drawing.Point Position { get; set; }

    [SerializableMember(3)]
    public System.Drawing.Size Dimensions { get; set; }

    [SerializableMember(4)]
    public bool IsMaximized { get; set; }
}

#endregion

#region Calibration Settings

[SerializableType]
internal class ToggleOptions
{
    [SerializableMember(1)]
    public bool ShowGrid { get; set; }

    [SerializableMember(2)]
    public bool SnapToGrid { get; set; }

    // Read by the simulator links (ServiceClient, TelemetryBridge, SimVariableBridge): whether the
    // connect prompt is shown, also for the SimConnect link without a pending request, and whether
    // positions are always set outright instead of sent as motion.
    [SerializableMember(3)]
    public bool ShowPrompt { get; set; }

    [SerializableMember(4)]
    public bool ShowPromptAlways { get; set; }

    [SerializableMember(5)]
    public bool jRB { get; set; }

    public ToggleOptions(bool b = false)
    {
        if (!b)
        {
            return;
        }
        // By default the grid is hidden while snapping stays on.
        this.ShowGrid = (0 != 0);
        this.SnapToGrid = (0 == 0);
        // New settings list every runway: all surfaces and helipads, no length range.
        this.PqB = true;
        this.S0b = true;
        this.Zj = true;
        this.DCA = true;
    }

    // The runway filter GeoHelper.IsFeatureRelevant/CanBuildAt reads (as Settings.P4, which is
    // Sensor): m8C limits the length (Delta) to otb..zVb inclusive; PqB, S0b and Zj let hard,
    // soft and water surfaces through; DCA lets a facility with helipads but no such runway count.
    [SerializableMember(11)]
    public bool m8C { get; set; }

    [SerializableMember(12)]
    public double otb { get; set; }

    [SerializableMember(13)]
    public double zVb { get; set; }

    [SerializableMember(14)]
    public bool PqB { get; set; }

    [SerializableMember(15)]
    public bool S0b { get; set; }

    [SerializableMember(16)]
    public bool Zj { get; set; }

    [SerializableMember(17)]
    public bool DCA { get; set; }

    // Read by the start-position dialog (ParameterDialog, as Settings.Runway) and FacilityPanel
    // (as viewMode.S7A): label the flap list from the aircraft's own table (Session.ElementsByKey
    // Scores) instead of plain numbers. Off for new settings, so the plain numbers show.
    [SerializableMember(18)]
    public bool UseCustomPositions { get; set; }
}

[SerializableType(EnumPassthru = true)]
internal class ModeOptions
{
    public enum ModeKind
    {
        Disabled = 0,
        Enabled = 1,
    }

    [SerializableMember(1)]
    public ModeKind Mode { get; set; }

    public ModeOptions(bool b = false)
    {
        if (!b)
        {
            return;
        }
        this.Mode = ModeKind.Disabled;
    }
}

#endregion
