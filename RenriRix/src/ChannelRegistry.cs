/*
 * Keeps a process-wide table of numbered channels, each with an on/off flag, and mirrors the
 * enabled ones into the shared value store. LoadEntries fills the table and marks the registry
 * enabled. SetEnabled and EnableAll change flags, then PublishEntries writes a count, ten slot
 * pairs and an update marker through SetValue. A connection status change refreshes a snapshot;
 * unless the new snapshot is an OfflineState, it clears the enabled flag, after which Reload does
 * nothing until LoadEntries runs again. Listeners learn of table changes through the Changed
 * event.
 */
using System;
using System.Collections.Generic;
using NLog;

internal class ChannelRegistry
{
    /// <summary>
    /// Refreshed from DataSnapshot.Create on construction and on every connection status change;
    /// only its type is tested here.
    /// </summary>
    private DataSnapshot _snapshot;
    /// <summary>
    /// Assigned once, on the first read of Instance.
    /// </summary>
    private static ChannelRegistry _instance;
    /// <summary>
    /// Stays null until LoadEntries runs, so LoadEntries must come before SetEnabled and EnableAll,
    /// which index and enumerate it directly.
    /// </summary>
    private Dictionary<int, ChannelEntry> _entries;
    /// <summary>
    /// Set by LoadEntries and cleared by Unload; Reload reads it to decide whether to rebuild the
    /// table.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// The instance is created on first access, so the constructor's subscription and first
    /// snapshot happen at that moment.
    /// </summary>
    public static ChannelRegistry Instance => _instance ?? (_instance = new ChannelRegistry());
    /// <summary>
    /// The setter replaces the whole table without raising Changed or publishing anything to the
    /// value store.
    /// </summary>
    public Dictionary<int, ChannelEntry> Entries
    {
        get { return _entries; }
        set { _entries = value; }
    }

    /// <summary>
    /// Raised after LoadEntries, after EnableAll, and after SetEnabled when a flag actually
    /// changes; Unload and rejected SetEnabled calls don't raise it.
    /// </summary>
    public event Action Changed;

    /// <summary>
    /// Field initializers run before the constructor body, so _appContext is already set when the
    /// constructor subscribes to its connection.
    /// </summary>
    private readonly ValueStore _valueStore = ValueStore.Instance;
    private readonly AppContext _appContext = AppContext.Instance;
    private readonly Logger _logger = LogManager.GetLogger(nameof(ChannelRegistry));

    private ChannelRegistry()
    {
        // The first snapshot is taken right after subscribing, so _snapshot is set before Instance
        // returns.
        _appContext.Connection.StatusChanged += OnConnectionStatusChanged;
        UpdateSnapshot();
    }

    private void OnConnectionStatusChanged()
    {
        UpdateSnapshot();
        // Any snapshot other than OfflineState clears _enabled through Unload; Entries and their
        // flags are kept as they are.
        if (!(_snapshot is OfflineState))
        {
            Unload();
        }
    }

    private void UpdateSnapshot()
    {
        _snapshot = DataSnapshot.Create();
    }

    /// <summary>
    /// Initializes the available elements in the scenario control
    /// </summary>
    public void LoadEntries()
    {
        _logger.Debug("Initializing Scenario Control");
        // Set before the table is filled, so a Reload after this call will rebuild it.
        _enabled = true;

        // Initialize Dictionary
        Entries = new Dictionary<int, ChannelEntry>();
        // Keys equal each entry's Id, from 0 to 98 with no gaps, so the key and Id can be used
        // interchangeably. Titles repeat across keys (IN_CLOUD appears at 16, 18, 26 and more),
        // but each key is its own channel. The second argument becomes Title and the third Code,
        // which CompareTo sorts by. Because every call builds a fresh dictionary, repeated loads
        // don't hit Dictionary.Add's duplicate-key exception. Every entry starts disabled, since
        // IsEnabled defaults to false.
        Entries.Add(0, new ChannelEntry(0, "ALTITUDE", "Offset in Metern"));
        Entries.Add(1, new ChannelEntry(1, "PITCH_DEGREES", "Neigung in Grad"));
        Entries.Add(2, new ChannelEntry(2, "BANK_DEGREES", "Rollung in Grad"));
        Entries.Add(3, new ChannelEntry(3, "HEADING_DEGREES", "Ausrichtung in Grad"));
        Entries.Add(4, new ChannelEntry(4, "TEMPERATURE", "Umgebungstemperatur in C"));
        Entries.Add(5, new ChannelEntry(5, "DEWPOINT", "Taupunkt in C"));
        Entries.Add(6, new ChannelEntry(6, "AMBIENT_WIND_VELOCITY", "Umgebungswindstaerke in Knoten"));
        Entries.Add(7, new ChannelEntry(7, "VISIBILITY", "Sichtweite in Kilometern"));
        Entries.Add(8, new ChannelEntry(8, "AMBIENT_WIND_X", "East-West Umgebungswind in Knoten (positiv ist ein Ost Wind)"));
        Entries.Add(9, new ChannelEntry(9, "AMBIENT_WIND_Z", "North-South Umgebungswind in Knoten (positiv ist ein Nord Wind)"));
        Entries.Add(10, new ChannelEntry(10, "SEALEVEL_PRESSURE", "Luftdruck auf Meereshoehe in Millibar"));
        Entries.Add(11, new ChannelEntry(11, "WINDSHEAR", "Stosswindstaerke in Knoten"));
        Entries.Add(12, new ChannelEntry(12, "ICE_LIMIT", "Eisgrenze in Fuß"));
        Entries.Add(13, new ChannelEntry(13, "VERTICAL_SPEED", "Vertikalgeschwindigkeit in Fuß/Minute"));
        Entries.Add(14, new ChannelEntry(14, "PRECIP_RATE", "Niederschlagsrate in Dezimalzoll/Stunde"));
        Entries.Add(15, new ChannelEntry(15, "PRECIP_STATE", "Niederschlagsstatus (Bit - Mask)"));
        Entries.Add(16, new ChannelEntry(16, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(17, new ChannelEntry(17, "VORTACITY", "Wirbelwindstaerke"));
        Entries.Add(18, new ChannelEntry(18, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(19, new ChannelEntry(19, "AMBIENT_WIND_Z", "North-South Umgebungswind in Knoten (positiv ist ein Nord Wind)"));
        Entries.Add(20, new ChannelEntry(20, "SEALEVEL_PRESSURE", "Luftdruck auf Meereshoehe in Millibar"));
        Entries.Add(21, new ChannelEntry(21, "WINDSHEAR", "Stosswindstaerke in Knoten"));
        Entries.Add(22, new ChannelEntry(22, "ICE_LIMIT", "Eisgrenze in Fuß"));
        Entries.Add(23, new ChannelEntry(23, "VERTICAL_SPEED", "Vertikalgeschwindigkeit in Fuß/Minute"));
        Entries.Add(24, new ChannelEntry(24, "PRECIP_RATE", "Niederschlagsrate in Dezimalzoll/Stunde"));
        Entries.Add(25, new ChannelEntry(25, "PRECIP_STATE", "Niederschlagsstatus (Bit - Mask)"));
        Entries.Add(26, new ChannelEntry(26, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(27, new ChannelEntry(27, "VORTACITY", "Wirbelwindstaerke"));
        Entries.Add(28, new ChannelEntry(28, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(29, new ChannelEntry(29, "AMBIENT_WIND_Z", "North-South Umgebungswind in Knoten (positiv ist ein Nord Wind)"));
        Entries.Add(30, new ChannelEntry(30, "SEALEVEL_PRESSURE", "Luftdruck auf Meereshoehe in Millibar"));
        Entries.Add(31, new ChannelEntry(31, "WINDSHEAR", "Stosswindstaerke in Knoten"));
        Entries.Add(32, new ChannelEntry(32, "ICE_LIMIT", "Eisgrenze in Fuß"));
        Entries.Add(33, new ChannelEntry(33, "VERTICAL_SPEED", "Vertikalgeschwindigkeit in Fuß/Minute"));
        Entries.Add(34, new ChannelEntry(34, "PRECIP_RATE", "Niederschlagsrate in Dezimalzoll/Stunde"));
        Entries.Add(35, new ChannelEntry(35, "PRECIP_STATE", "Niederschlagsstatus (Bit - Mask)"));
        Entries.Add(36, new ChannelEntry(36, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(37, new ChannelEntry(37, "VORTACITY", "Wirbelwindstaerke"));
        Entries.Add(38, new ChannelEntry(38, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(39, new ChannelEntry(39, "AMBIENT_WIND_Z", "North-South Umgebungswind in Knoten (positiv ist ein Nord Wind)"));
        Entries.Add(40, new ChannelEntry(40, "SEALEVEL_PRESSURE", "Luftdruck auf Meereshoehe in Millibar"));
        Entries.Add(41, new ChannelEntry(41, "WINDSHEAR", "Stosswindstaerke in Knoten"));
        Entries.Add(42, new ChannelEntry(42, "ICE_LIMIT", "Eisgrenze in Fuß"));
        Entries.Add(43, new ChannelEntry(43, "VERTICAL_SPEED", "Vertikalgeschwindigkeit in Fuß/Minute"));
        Entries.Add(44, new ChannelEntry(44, "PRECIP_RATE", "Niederschlagsrate in Dezimalzoll/Stunde"));
        Entries.Add(45, new ChannelEntry(45, "PRECIP_STATE", "Niederschlagsstatus (Bit - Mask)"));
        Entries.Add(46, new ChannelEntry(46, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(47, new ChannelEntry(47, "VORTACITY", "Wirbelwindstaerke"));
        Entries.Add(48, new ChannelEntry(48, "IN_CLOUD", "In einer Wolke"));
        Entries.Add(49, new ChannelEntry(49, "AMBIENT_WIND_X", "East-West Umgebungswind in Knoten (positiv ist ein Ost Wind)"));
        Entries.Add(50, new ChannelEntry(50, "AMBIENT_WIND_Z", "North-South Umgebungswind in Knoten (positiv ist ein Nord Wind)"));
        Entries.Add(51, new ChannelEntry(51, "WEATHER_MODE", "Wetter Modus (Bit-Mask)"));
        Entries.Add(52, new ChannelEntry(52, "COCKPIT_CAMERA_FOCUS_POSITION_X", "Projektzentrum LÄNGS Transformation für das Cockpit"));
        Entries.Add(53, new ChannelEntry(53, "COCKPIT_CAMERA_FOCUS_POSITION_Y", "Projektzentrum HÖHE Transformation für das Cockpit"));
        Entries.Add(54, new ChannelEntry(54, "COCKPIT_CAMERA_FOCUS_POSITION_Z", "Projektzentrum TIEFE Transformation für das Cockpit"));
        Entries.Add(55, new ChannelEntry(55, "COCKPIT_CAMERA_FOCUS_DISTANCE_X", "Projektzentrum LÄNGS Justierung für das Cockpit"));
        Entries.Add(56, new ChannelEntry(56, "COCKPIT_CAMERA_FOCUS_DISTANCE_Y", "Projektzentrum HÖHE Justierung für das Cockpit"));
        Entries.Add(57, new ChannelEntry(57, "COCKPIT_CAMERA_FOCUS_DISTANCE_Z", "Projektzentrum TIEFE Justierung für das Cockpit"));
        Entries.Add(58, new ChannelEntry(58, "COCKPIT_NATIVE_FOV", "Cockpit ursprüngliche Field of View"));
        Entries.Add(59, new ChannelEntry(59, "COCKPIT_FOV", "Ssichtfeld für das Cockpit"));
        Entries.Add(60, new ChannelEntry(60, "COCKPIT_CAMERA_MOVING_MULTIPLIER", "Projektzentrum Bewegung multipliziert für das Cockpit"));
        Entries.Add(61, new ChannelEntry(61, "COCKPIT_CAMERA_TRANSLATION_MULTIPLIER", "Projektzentrum Transformation multipliziert für das Cockpit"));
        Entries.Add(62, new ChannelEntry(62, "COCKPIT_CAMERA_ROTATION_MULTIPLIER", "Projektzentrum Rotierung multipliziert für das Cockpit"));
        Entries.Add(63, new ChannelEntry(63, "EXTERNAL_CAMERA_FOCUS_POSITION_X", "Projektzentrum LÄNGS Transformation für eine externe Kamera"));
        Entries.Add(64, new ChannelEntry(64, "EXTERNAL_CAMERA_FOCUS_POSITION_Y", "Projektzentrum HÖHE Transformation für eine externe Kamera"));
        Entries.Add(65, new ChannelEntry(65, "EXTERNAL_CAMERA_FOCUS_POSITION_Z", "Projektzentrum TIEFE Transformation für eine externe Kamera"));
        Entries.Add(66, new ChannelEntry(66, "EXTERNAL_CAMERA_FOCUS_DISTANCE_X", "Projektzentrum  LÄNGS Justierung für eine externe kamera"));
        Entries.Add(67, new ChannelEntry(67, "EXTERNAL_CAMERA_FOCUS_DISTANCE_Y", "Projektzentrum HÖHE Justierung für eine externe Kamera"));
        Entries.Add(68, new ChannelEntry(68, "EXTERNAL_CAMERA_FOCUS_DISTANCE_Z", "Projektzentrum TIEFE Justierung für eine externe Kamera"));
        Entries.Add(69, new ChannelEntry(69, "EXTERNAL_NATIVE_FOV", "Externe ursprüngliche Field of View"));
        Entries.Add(70, new ChannelEntry(70, "EXTERNAL_FOV", "Sichtfeld für eine externe Kamera"));
        Entries.Add(71, new ChannelEntry(71, "EXTERNAL_CAMERA_MOVING_MULTIPLIER", "Projektzentrum Bewegung multipliziert für eine externe Kamera"));
        Entries.Add(72, new ChannelEntry(72, "EXTERNAL_CAMERA_TRANSLATION_MULTIPLIER", "Projektzentrum Transformation multipliziert für eine externe Kamera"));
        Entries.Add(73, new ChannelEntry(73, "EXTERNAL_CAMERA_ROTATION_MULTIPLIER", "Projektzentrum Rotierung multipliziert für eine externe Kamera"));
        Entries.Add(74, new ChannelEntry(74, "GENERAL_ENG_RPM", "Motordrehzahl Motor 1 in U/min"));
        Entries.Add(75, new ChannelEntry(75, "GENERAL_ENG_RPM", "Motordrehzahl Motor 2 in U/min"));
        Entries.Add(76, new ChannelEntry(76, "GENERAL_ENG_THROTTLE", "Schubhebelstellung Motor 1 in Prozent"));
        Entries.Add(77, new ChannelEntry(77, "EXTERNAL_CAMERA_TRANSLATION_MULTIPLIER", "Projektzentrum Transformation seitlich für eine externe Kamera"));
        Entries.Add(78, new ChannelEntry(78, "EXTERNAL_FOV", "Sichtfeld horizontal für eine externe Kamera"));
        Entries.Add(79, new ChannelEntry(79, "GENERAL_ENG_RPM", "Motordrehzahl Motor 3 in U/min"));
        Entries.Add(80, new ChannelEntry(80, "EXTERNAL_CAMERA_TRANSLATION_MULTIPLIER", "Projektzentrum Transformation vertikal für eine externe Kamera"));
        Entries.Add(81, new ChannelEntry(81, "GENERAL_ENG_THROTTLE", "Schubhebelstellung Motor 2 in Prozent"));
        Entries.Add(82, new ChannelEntry(82, "EXTERNAL_CAMERA_MOVING_MULTIPLIER", "Projektzentrum Bewegung seitlich für eine externe Kamera"));
        Entries.Add(83, new ChannelEntry(83, "GENERAL_ENG_RPM", "Motordrehzahl Motor 4 in U/min"));
        Entries.Add(84, new ChannelEntry(84, "FLAPS_HANDLE_PERCENT", "Klappenstellung in Prozent"));
        Entries.Add(85, new ChannelEntry(85, "GEAR_POSITION", "Fahrwerksstellung vorne"));
        Entries.Add(86, new ChannelEntry(86, "SPOILERS_HANDLE_POSITION", "Störklappenstellung links"));
        Entries.Add(87, new ChannelEntry(87, "GEAR_POSITION", "Fahrwerksstellung links"));
        Entries.Add(88, new ChannelEntry(88, "SPOILERS_HANDLE_POSITION", "Störklappenstellung rechts"));
        Entries.Add(89, new ChannelEntry(89, "ELEVATOR_TRIM_POSITION", "Höhenrudertrimmung in Grad"));
        Entries.Add(90, new ChannelEntry(90, "ELEVATOR_TRIM_POSITION", "Höhenrudertrimmung in Prozent"));
        Entries.Add(91, new ChannelEntry(91, "AILERON_POSITION", "Querruderstellung links"));
        Entries.Add(92, new ChannelEntry(92, "RUDDER_POSITION", "Seitenruderstellung in Grad"));
        Entries.Add(93, new ChannelEntry(93, "BRAKE_POSITION", "Bremsstellung links"));
        Entries.Add(94, new ChannelEntry(94, "AILERON_POSITION", "Querruderstellung rechts"));
        Entries.Add(95, new ChannelEntry(95, "GROUND_VELOCITY", "Geschwindigkeit über Grund in Knoten"));
        Entries.Add(96, new ChannelEntry(96, "BRAKE_POSITION", "Bremsstellung rechts"));
        Entries.Add(97, new ChannelEntry(97, "SURFACE_TYPE", "Art des Untergrunds"));
        Entries.Add(98, new ChannelEntry(98, "RUDDER_POSITION", "Seitenruderstellung in Prozent"));
        // Listeners are told of the new table, but nothing is published here, so slot values from
        // an earlier PublishEntries stay in the store until the next SetEnabled or EnableAll.
        Changed?.Invoke();
    }

    public void Reload()
    {
        // Does nothing unless LoadEntries has run with no Unload since. Otherwise the table is
        // rebuilt, which drops every enabled flag.
        if (!_enabled)
        {
            return;
        }
        Unload();
        LoadEntries();
    }

    public void Unload()
    {
        // Only the flag changes; Entries, the published store values and listeners are left alone.
        _logger.Debug("Unloading Scenario Control");
        _enabled = false;
    }

    public void SetEnabled(int id, bool enabled)
    {
        // Entries[id] throws KeyNotFoundException for an id outside 0 to 98. Asking for the state
        // a channel already has is logged and ends without publishing or raising Changed.
        if (Entries[id].IsEnabled == enabled)
        {
            _logger.Info("Channel {0} already has state {1}", id, enabled);
            return;
        }
        _logger.Debug("Setting channel {0} to {1}", id, enabled);
        if (enabled)
        {
            // The cap of ten matches the ten slots PublishEntries writes. It is checked only when
            // enabling, so disabling always goes through. Example: with ids 1 to 10 enabled,
            // enabling 11 counts 10, logs and returns with nothing changed. If 5 is disabled
            // first, the count drops to 9 and enabling 11 then succeeds.
            int count = 0;
            foreach (ChannelEntry entry in Entries.Values)
            {
                if (entry.IsEnabled)
                {
                    count += 1;
                }
            }
            if (count >= 10)
            {
                _logger.Info("Maximum number of active channels reached");
                return;
            }
        }
        // The flag is set before publishing so the store sees the new set, and Changed is raised
        // last, once the store has been written.
        Entries[id].IsEnabled = enabled;
        PublishEntries();
        Changed?.Invoke();
    }

    public void EnableAll()
    {
        _logger.Debug("Resetting all channels");
        // Clears the flag on every entry, so the published set is empty: ChannelCount becomes 0
        // and all ten slots get id -1.
        foreach (ChannelEntry entry in Entries.Values)
        {
            entry.IsEnabled = false;
        }
        PublishEntries();
        Changed?.Invoke();
    }

    private void PublishEntries()
    {
        // Slots are filled in the order Entries.Values yields the enabled entries, not sorted by
        // Code or by Title.
        List<ChannelEntry> activeEntries = new List<ChannelEntry>();
        foreach (ChannelEntry entry in Entries.Values)
        {
            if (entry.IsEnabled)
            {
                activeEntries.Add(entry);
            }
        }
        // The int count, ids and active flags are all passed to SetValue as float through implicit
        // conversion.
        SetValue("ChannelCount", activeEntries.Count);
        for (int slot = 0; slot < 10; slot += 1)
        {
            // Unused slots get id -1 and active 0. Example: with ids 3 and 7 enabled, ChannelCount
            // is 2, Channel0Id is 3 and Channel1Id is 7, both with Active 1, and Channel2 to
            // Channel9 get -1 and 0. Every slot is rewritten on each call, so slots left from a
            // larger earlier set are overwritten.
            int id = activeEntries.Count > slot ? activeEntries[slot].Id : -1;
            int active = id > -1 ? 1 : 0;
            SetValue(string.Format("Channel{0}Id", slot), id);
            SetValue(string.Format("Channel{0}Active", slot), active);
        }
        // Written last, after the count and every slot pair have been sent to the store.
        SetValue("ChannelsUpdated", 1f);
    }

    private void SetValue(string key, float value)
    {
        // Every store write in this class passes through here and is logged at debug level first.
        _logger.Debug("Setting value {0} to {1}", key, value);
        _valueStore.SetValue(key, value);
    }

    /// <summary>
    /// Holds one channel; ordering compares Code only, so Id and Title play no part in sorting.
    /// </summary>
    public class ChannelEntry : IComparable
    {
        private int _id;
        private string _title;
        private string _code;
        /// <summary>
        /// Changed in this class only by SetEnabled and EnableAll, and read by PublishEntries to
        /// pick the active slots.
        /// </summary>
        private bool _isEnabled;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public ChannelEntry(int id, string title, string code)
        {
            Id = id;
            Title = title;
            Code = code;
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException for any other type, and a null obj fails on
            // other.Code with a NullReferenceException.
            ChannelEntry other = (ChannelEntry)obj;
            // Ordinal comparison goes by UTF-16 code units, so Ä sorts after every ASCII letter,
            // and a null Code sorts before any string.
            return string.Compare(Code, other.Code, StringComparison.Ordinal);
        }
    }
}
