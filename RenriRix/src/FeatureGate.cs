/*
 * Loads a fixed table of feature definitions from a semicolon-separated string and tracks which of
 * them are available and active against a swappable state backend. The private constructor parses
 * the table, subscribes to three events on assetStore.fZD, then connects a backend. Those events
 * later drive Refresh, reconnection and the forwarding of Changed. Refresh rebuilds Entries when
 * the level read from the backend changes, then marks each entry active when its backend value
 * matches the expected one. It raises Changed only when something differs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

internal class FeatureGate
{
    IStateBackend backend;

    private static FeatureGate instance;

    public static FeatureGate Instance
    {
        get
        {
            // Created lazily on first access; the private constructor means this property is the
            // only way to get an instance.
            return instance ?? (instance = new FeatureGate());
        }
    }

    public class ActiveFeature : IComparable
    {
        private string name;
        private FeatureDefinition definition;
        private bool isActive;

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public FeatureDefinition Definition
        {
            get
            {
                return definition;
            }

            set
            {
                definition = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }

            set
            {
                isActive = value;
            }
        }

        public ActiveFeature(string name, FeatureDefinition definition)
        {
            Name = name;
            Definition = definition;
        }

        /// <summary>
        /// Orders by the definitions, so ordering follows FeatureDefinition.CompareTo; a
        /// non-ActiveFeature argument fails the cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = (ActiveFeature)obj;

            return Definition.CompareTo(other.Definition);
        }
    }

    public event Action Changed;

    private Dictionary<string, ActiveFeature> entries;

    public Dictionary<string, ActiveFeature> Entries
    {
        get
        {
            return entries;
        }
        set
        {
            entries = value;
        }
    }

    private readonly Dictionary<string, FeatureDefinition> definitions;

    public class FeatureDefinition : IComparable
    {
        private string key;
        private int minLevel;
        private int activeValue;
        private string group;
        private string description;


        public string Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        public int MinLevel
        {
            get
            {
                return minLevel;
            }

            set
            {
                minLevel = value;
            }
        }

        public int ActiveValue
        {
            get
            {
                return activeValue;
            }

            set
            {
                activeValue = value;
            }
        }

        public string Group
        {
            get
            {
                return group;
            }

            set
            {
                group = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public FeatureDefinition(string key, int minLevel, int activeValue, string group, string description)
        {
            Key = key;
            MinLevel = minLevel;
            ActiveValue = activeValue;
            Group = group;
            Description = description;
        }

        /// <summary>
        /// Concatenates Key and Group and compares them ordinally, ignoring case; for example
        /// "Alpha"+"B" against "alpha"+"a" compares "alphab" with "alphaa" and returns a positive
        /// number.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = (FeatureDefinition)obj;

            var left = Key + this.Group;
            var right = other.Key + other.Group;

            return string.Compare(left, right, StringComparison.OrdinalIgnoreCase);
        }
    }

    private readonly AssetStore assetStore = AssetStore.uK;

    private readonly NLog.Logger logger;

    private FeatureGate()
    {
        logger = NLog.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.Name);

        Entries = new Dictionary<string, ActiveFeature>();

        definitions = new Dictionary<string, FeatureDefinition>();

        var isSupportedSim = (assetStore.fZD.Kkb.IdA == SimType.MSFS2020 || assetStore.fZD.Kkb.erq == SimType.Unknown || assetStore.fZD.Kkb.erq == SimType.P3D5);

        // Each line must hold at least nine ';'-separated fields, or indexing throws; a repeated
        // field 0 makes Add throw on the duplicate key.
        using (var s = new StringReader(DefaultConfig.QFA))
        {
            string line;
            while ((line = s.ReadLine()) != null)
            {
                string[] parts = line.Split(';');

                // Lines marked "M" in field 4 are dropped entirely when isSupportedSim is false,
                // so such keys never reach definitions.
                var requiresSupportedSim = (parts[4] == "M");
                if (requiresSupportedSim && !isSupportedSim)
                {
                    continue;
                }

                var displayName = parts[0];
                if (!string.IsNullOrEmpty(parts[2]))
                {
                    displayName = displayName + " " + parts[1];
                }

                // -1 marks "no ActiveValue"; SetFeature and Refresh then use 100 instead.
                var activeValue = -1;
                if (!string.IsNullOrEmpty(parts[6]))
                {
                    activeValue = int.Parse(parts[6]);
                }

                // The dictionary is keyed by the raw field 0, while the definition's Key holds the
                // possibly extended display name.
                definitions.Add(parts[0], new FeatureDefinition(displayName,
                        int.Parse(parts[3]),
                        activeValue,
                        parts[7],
                        parts[8]));
            }
        }

        assetStore.fZD.eno += Refresh;
        assetStore.fZD.enq += OnReloaded;
        assetStore.fZD.gnc += OnChanged;

        // Runs after the subscriptions, so a backend exists before the constructor returns.
        Reconnect();
    }

    /// <summary>
    /// -1 forces the next Refresh to recompute which definitions belong in Entries.
    /// </summary>
    private int lastLevel = -1;

    private void OnReloaded()
    {
        Reconnect();
    }

    private void OnChanged()
    {
        Changed?.Invoke();
    }

    private void Reconnect()
    {
        Reset();
        backend = IStateBackend.amj();
        // The backend's KM event clears the cached state, so entries from a previous backend are
        // not reused.
        backend.KM += Reset;
    }

    /// <summary>
    /// Clearing Entries and lastLevel together makes the next Refresh rebuild membership and
    /// activity from scratch.
    /// </summary>
    void Reset()
    {
        lastLevel = -1;
        Entries.Clear();
    }

    /// <summary>
    /// The key must exist in definitions, otherwise the lookup throws KeyNotFoundException.
    /// </summary>
    public void SetFeature(string key, bool enabled)
    {
        logger.Debug("Slider " + key + "  - " + enabled);

        if (enabled)
        {
            // Enabling writes the feature's ActiveValue, or 100 when it has none (-1).
            backend.IA(key, definitions[key].ActiveValue != -1 ? definitions[key].ActiveValue : 100, true);
        }
        else
        {
            backend.IA(key, 0, false);
        }
    }
    /// <summary>
    /// Unlike Reconnect, this swaps the backend without calling Reset or subscribing to KM, then
    /// passes every definition key to DBc.
    /// </summary>
    public void Attach(IStateBackend stateBackend)
    {
        backend = stateBackend;
        foreach (var key in definitions.Keys)
        {
            stateBackend.DBc(key);
        }
    }

    public void ResetOverride()
    {
        backend.V9("COWL_CLAPS_OFF", null);
    }

    void Refresh()
    {
        // Any other backend type leaves Entries unchanged.
        if (!(backend is LegacyProvider))
        {
            return;
        }

        try
        {
            var title = backend.maC("Title");
            // An empty Title ends the pass early, before the level or any values are read.
            if (string.IsNullOrEmpty(title))
            {
                return;
            }

            var changed = false;
            var level = backend.YVB("AircraftFlightIndex");

            lock (Entries)
            {
                // Membership is only recomputed on a level change. With MinLevel values 2 and 5
                // and level 3, the first is added and the second is not. If the level later drops
                // to 1, the first is removed.
                if (level != lastLevel)
                {
                    lastLevel = level;
                    foreach (var kvp in definitions)
                    {
                        if (kvp.Value.MinLevel <= level && !Entries.ContainsKey(kvp.Key))
                        {
                            var entry = new ActiveFeature(kvp.Key, kvp.Value);
                            Entries.Add(kvp.Key, entry);

                            changed = true;
                        }
                        else if (kvp.Value.MinLevel > level && Entries.ContainsKey(kvp.Key))
                        {
                            Entries.Remove(kvp.Key);

                            changed = true;
                        }
                    }
                }

                foreach (var kvp in Entries)
                {
                    // For example, with ActiveValue -1 the expected value is 100. A backend
                    // reading of 100 marks the entry active, while 50 marks it inactive.
                    var expected = definitions[kvp.Key].ActiveValue != -1 ? definitions[kvp.Key].ActiveValue : 100;

                    var value = backend.YVB(kvp.Key);

                    var isActive = (value == expected);
                    // Only real transitions count as changes, so repeated passes with the same
                    // values raise no event.
                    if (kvp.Value.IsActive != isActive)
                    {
                        kvp.Value.IsActive = isActive;

                        changed = true;
                    }
                }
            }

            // Raised outside the lock, once per pass at most.
            if (changed)
            {
                Changed?.Invoke();
            }
        }
        catch (Exception e)
        {
            // Any failure during the pass is logged and swallowed; changes already made to Entries
            // stay, but Changed is not raised.
            logger.Error(e, "Exception during EJD reload");
        }
    }
}
