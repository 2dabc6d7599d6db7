/*
 * Holds serializable settings whose numbered SerializableMember tags fix each property's slot in
 * the stored data. FailureRateSettings keeps a name-to-color map that ApplyPalette fills for a
 * theme through AddColor, which only adds names not yet present. ItemContainer wraps a list of
 * records, and ExtendedOptions adds a lock flag, a second name and a level to EntryBase.
 */
using AqlaSerializer;
using System;
using System.Collections.Generic;
using System.Drawing;

#region Failures

[SerializableType]
internal class FailureRateSettings
{
    #region Values

    [Obsolete("use AircraftFailuresSettings.RandomAverageFailureCountPerHour instead")]
    [SerializableMember(1)]
    public double FailureRate { get; set; }

    [Obsolete("use AircraftFailuresSettings.RandomMinimumTimeBetweenFailures instead")]
    [SerializableMember(2)]
    public double MinInterval { get; set; }

    [SerializableMember(11)]
    public Dictionary<string, Color> Colors { get; set; }

    #endregion

    #region Options

    public void Apply(ProfileSettings.ThemeKind b)
    {
        ApplyPalette(b);
    }

    [SerializableMember(12)]
    public bool UseDefaultPalette { get; set; }

    /// <summary>
    /// Random failures start by themselves when the failure page loads a profile that has them
    /// switched on (RenriRix/CustomFlowControl). Not stored.
    /// </summary>
    public bool AutoStartRandomFailures { get; set; }

    /// <summary>
    /// Without b every property keeps its type default; with b UseDefaultPalette is set to false,
    /// which is the same value. In both cases Colors stays null until AddColor first runs.
    /// </summary>
    public FailureRateSettings(bool b = false)
    {
        if (!b)
        {
            return;
        }
        this.UseDefaultPalette = (0 != 0);
    }

    /// <summary>
    /// An unknown theme throws ArgumentOutOfRangeException. Calling it for a second theme adds that
    /// theme's three names next to the first set instead of replacing them, since the two themes
    /// use different keys.
    /// </summary>
    public void ApplyPalette(ProfileSettings.ThemeKind b)
    {
        switch (b)
        {
            case ProfileSettings.ThemeKind.Standard:
                
                AddColor("CAM_PANEL_NO_CHANGES_NONE", Color.DarkGreen);
                AddColor("CAM_PANEL_INCORRECTLY_PREPARED", Color.Orange);

                AddColor("CAM_PANEL_INCORRECT", Color.DarkRed);

                break;
            case ProfileSettings.ThemeKind.HighContrast:
                
                AddColor("PNF_CAM_CHECKED", Color.LightGreen);
                AddColor("PNF_CAM_INCORRECTLY_CHECKED", Color.SandyBrown);

                AddColor("PNF_CAM_INCORRECT", Color.Salmon);

                break;

            default:
                throw new ArgumentOutOfRangeException("b");
        }
    }
    #endregion

    /// <summary>
    /// The map is created on first use, and an existing name keeps its color: AddColor("X", Red)
    /// then AddColor("X", Blue) leaves Red.
    /// </summary>
    public void AddColor(string b, Color i)
    {
        if (Colors == null)
        {
            Colors = new Dictionary<string, Color>();
        }

        if (!Colors.ContainsKey(b))
        {
            Colors.Add(b, i);
        }
    }

}

#endregion

[SerializableType]
internal class ItemContainer
{
    [SerializableMember(1)]
    public List<SortableRecord> Items { get; set; }
}

#region Aircraft Settings

[SerializableType]
internal class ExtendedOptions : EntryBase
{
    [SerializableMember(111)]
    public bool IsLocked { get; set; }

    [SerializableMember(112)]
    public string Name2 { get; set; }

    [SerializableMember(113)]
    public int Level { get; set; }

    /// <summary>
    /// Level takes UdpSyncClient.ServerPort as it is when the object is built, after
    /// InitializeSubsystems has run.
    /// </summary>
    public ExtendedOptions(bool b = false)
    {
        if (!b)
        {
            return;
        }

        InitializeSubsystems();

        this.Name2 = string.Empty;
        this.Level = UdpSyncClient.ServerPort;
        
    }
}

#endregion
