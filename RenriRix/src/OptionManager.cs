/*
 * Uses the same entry-table scheme as FeatureManager, for thirteen lighting options, but registers
 * no data or filter handlers. Initialize builds the entries, requests their states and raises
 * Changed, and incoming MetricRecorded reports set IsEnabled. Teardown only clears the initialized
 * flag. A client swap only moves the Refreshed and MetricRecorded subscriptions and leaves
 * initialized as it was.
 */
using NLog;
using System;
using System.Collections.Generic;

class OptionManager
{
    /// <summary>
    /// CompareTo orders by SortKey in the current culture. Overhead and Exterior are the only
    /// groups used, so entries within a group compare as equal. A null argument, or one that is not
    /// an OptionEntry, throws.
    /// </summary>
    public class OptionEntry : IComparable
    {
        private string key;
        public string Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
            }
        }

        private string title;
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        private string sortKey;
        public string SortKey
        {
            get
            {
                return this.sortKey;
            }
            set
            {
                this.sortKey = value;
            }
        }

        private string description;
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        private bool isEnabled;
        public bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }
            set
            {
                this.isEnabled = value;
            }
        }

        public OptionEntry(string key, string title, string sortKey, string description)
        {
            this.Key = key;
            this.Title = title;
            this.SortKey = sortKey;
            this.Description = description;
        }

        public int CompareTo(object obj)
        {
            OptionEntry other = (OptionEntry)obj;
            return string.Compare(this.SortKey, other.SortKey, StringComparison.CurrentCulture);
        }
    }

    private ServiceClient client;

    private static OptionManager instance;
    /// <summary>
    /// Built on first access. The constructor attaches the client, but entries exist only after
    /// Initialize.
    /// </summary>
    public static OptionManager Instance
    {
        get
        {
            return instance ?? (instance = new OptionManager());
        }
    }

    private readonly AppContext appContext = AppContext.Instance;
    private readonly NLog.Logger logger = LogManager.GetLogger("LightingHelperTouch");

    private bool initialized;
    public event Action Changed = delegate { };

    private Dictionary<string, OptionEntry> entries;
    public Dictionary<string, OptionEntry> Entries
    {
        get
        {
            return this.entries;
        }
        set
        {
            this.entries = value;
        }
    }
    
    private OptionManager()
    {
        this.appContext.Simulation.ClientChanged += this.OnClientChanged;

        this.AttachClient();
    }

    private void OnClientChanged()
    {
        AttachClient();
    }

    /// <summary>
    /// No Teardown or Initialize is needed because no handlers are bound to the client. Entry
    /// states survive the swap, and the next Refreshed re-requests them.
    /// </summary>
    private void AttachClient()
    {
        if (this.client != null)
        {
            this.client.Refreshed -= this.OnRefreshed;
            this.client.MetricRecorded -= OnMetricRecorded;
        }

        this.client = ServiceClient.GetInstance();
        this.client.Refreshed += this.OnRefreshed;
        this.client.MetricRecorded += OnMetricRecorded;
    }

    private void OnRefreshed()
    {
        if (this.initialized == true)
        {
            this.UpdateStates();
        }
    }

    public void Initialize()
    {
        try
        {
            this.logger.Debug("LightingHelperTouch:initLightingItems");

            // Each call creates a fresh dictionary, which resets every IsEnabled to false. A
            // repeated key makes Add throw; this is logged and leaves initialized false.
            this.Entries = new Dictionary<string, OptionEntry>();

            OptionEntry entry = new OptionEntry("chart", "Chart Light", "Overhead", "ANN_chart");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("cockpit", "Cockpit Light", "Overhead", "ANN_cockpit");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("glare", "Glare Shield Light", "Overhead", "ANN_glare");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("gear", "Landing Gear Light", "Overhead", "ANN_gear");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("instr", "Instrument Light", "Overhead", "ANN_instr");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("left", "Left Sidewall Light", "Overhead", "ANN_left");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("logo", "Logo Lights", "Exterior", "ANN_logo");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("nav", "Navigation Lights", "Exterior", "ANN_nav");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("pedestal", "Pedestal Light", "Overhead", "ANN_pedestal");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("right", "Right Sidewall Light", "Overhead", "ANN_right");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("strobe", "Strobe Light", "Exterior", "ANN_strobe");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("taxi", "Taxi Light", "Exterior", "ANN_taxi");
            this.Entries.Add(entry.Key, entry);

            entry = new OptionEntry("item13", "Item 13", "Exterior", "ANN_item13");
            this.Entries.Add(entry.Key, entry);

            this.UpdateStates();
            
            // Reached, and Changed raised, only when every entry was added and the state request
            // returned without throwing.
            this.initialized = true;

            this.Changed();
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, "LightingHelperTouch:initLightingItems");
        }
    }

    private void UpdateStates()
    {
        List<string> list = new List<string>();
        foreach (OptionEntry entry in this.Entries.Values)
        {
            if (!list.Contains(entry.Key))
            {
                list.Add(entry.Key);
            }
        }

        this.client.RequestKey(list, false);
    }

    /// <summary>
    /// Does nothing before the first successful Initialize. Otherwise it rebuilds the entries,
    /// which resets every IsEnabled.
    /// </summary>
    public void Refresh()
    {
        if (this.initialized == false)
        {
            return;
        }

        this.Teardown();

        this.Initialize();
    }

    /// <summary>
    /// Leaves Entries and the client subscriptions in place. Only the flag changes, which makes
    /// OnRefreshed and OnMetricRecorded ignore the client.
    /// </summary>
    public void Teardown()
    {
        this.logger.Debug("LightingHelperTouch:deint");

        this.initialized = false;
    }

    /// <summary>
    /// Throws if Entries has not been built or lacks the name. IsEnabled waits for the client's
    /// report through OnMetricRecorded.
    /// </summary>
    public void SetEnabled(string name, bool enabled)
    {
        this.logger.Debug("LightingHelperTouch:{0}:{1}", name, enabled);
        OptionEntry entry = this.Entries[name];
        int value = (enabled == true ? 1 : 0);
        this.client.TryInvokeEvent(entry.Key, value);
    }

    /// <summary>
    /// Sends 1 only for enabled entries and nothing for disabled ones.
    /// </summary>
    public void ReapplyEnabled()
    {
        foreach (OptionEntry entry in this.Entries.Values)
        {
            if (entry.IsEnabled == true)
            {
                this.client.TryInvokeEvent(entry.Key, 1);
            }
        }
    }

    private void OnMetricRecorded(string name, uint value)
    {
        // Ignored until initialized, and ignored for any name that is not an entry key.
        if (this.initialized == false || !this.Entries.ContainsKey(name))
        {
            return;
        }

        // Each key equals its entry's Key, so found is always set once past the guard. Only a
        // value of exactly 1 enables; values above int.MaxValue turn negative in the cast and
        // disable.
        bool found = false;
        foreach (OptionEntry entry in this.Entries.Values)
        {
            if (entry.Key == name)
            {
                entry.IsEnabled = (int)value == 1;
                found = true;
            }
        }

        if (found == true)
        {
            this.Changed();
        }
    }
}
