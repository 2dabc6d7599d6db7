/*
 * Holds session settings that AqlaSerializer reads and writes only through the numbered members,
 * since implicit fields are off.
 */
using AqlaSerializer;
using System;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SessionOptions
{
    /// <summary>
    /// With init false, every property keeps its type default, so all flags start false;
    /// LegacySceneryReload is never set here.
    /// </summary>
    public SessionOptions(bool init = false)
    {
        if (init)
        {
            Name = null;
            KeepHistory = true;
            AutoSave = false;
            ShowGrid = true;
            EnableSound = false;
            ShowHints = true;
        }
    }

    [SerializableMember(1)]
    public string Name { get; set; }


    /// <summary>
    /// The serializer matches members by number, not by declaration order.
    /// </summary>
    [SerializableMember(15)]
    public bool KeepHistory { get; set; }

    [SerializableMember(11)]
    public bool AutoSave { get; set; }

    [SerializableMember(12)]
    public bool ShowGrid { get; set; }

    [SerializableMember(13)]
    public bool EnableSound { get; set; }

    [SerializableMember(14)]
    [Obsolete("use Simulator.ForceSceneryReloadOnPositionChange instead")]
    public bool LegacySceneryReload { get; set; }

    [SerializableMember(21)]
    public bool ShowHints { get; set; }

}
