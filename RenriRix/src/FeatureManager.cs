/*
 * Keeps a table of ten lighting entries in step with the ServiceClient returned by
 * ServiceClient.GetInstance(). Initialize builds the entries, asks the client for their keys,
 * marks the manager initialized, raises Changed, and registers data and filter handlers; Teardown
 * removes handlers and clears the flag. The client reports entry states through MetricRecorded,
 * which updates IsEnabled and raises Changed. SetEnabled and ReapplyEnabled push states out
 * through TryInvokeEvent. When the application swaps clients, the handlers and subscriptions move
 * to the new one.
 */
using NLog;
using System;
using System.Collections.Generic;

class FeatureManager
{
    /// <summary>
    /// One switchable item. Key is both its dictionary key and the event name sent to the client.
    /// CompareTo orders by SortKey in the current culture, so entries sharing a SortKey compare as
    /// equal. A null argument, or one that is not a SettingEntry, throws.
    /// </summary>
    public class SettingEntry : IComparable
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

        public SettingEntry(string key, string title, string sortKey, string description)
        {
            this.Key = key;
            this.Title = title;
            this.SortKey = sortKey;
            this.Description = description;
        }

        public int CompareTo(object obj)
        {
            SettingEntry other = (SettingEntry)obj;
            return string.Compare(this.SortKey, other.SortKey, StringComparison.CurrentCulture);
        }
    }

    /// <summary>
    /// Replaced by AttachClient. Teardown and every handler registration act on whichever client is
    /// current, so the order of steps inside AttachClient matters.
    /// </summary>
    private ServiceClient client;

    private static FeatureManager instance;
    /// <summary>
    /// Created on first access. The constructor subscribes to ClientChanged and binds to the
    /// current client, but no entries exist until Initialize is called.
    /// </summary>
    public static FeatureManager Instance
    {
        get
        {
            return instance ?? (instance = new FeatureManager());
        }
    }

    private readonly AppContext appContext = AppContext.Instance;
    private readonly NLog.Logger logger = LogManager.GetLogger("LightingHelperSim");

    private bool initialized;
    /// <summary>
    /// Starts with an empty delegate, so it can be raised without a null check.
    /// </summary>
    public event Action Changed = delegate { };

    private Dictionary<string, SettingEntry> entries;
    public Dictionary<string, SettingEntry> Entries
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

    private FeatureManager()
    {       
        this.appContext.Simulation.ClientChanged += this.OnClientChanged;

        this.AttachClient();
    }

    private void OnClientChanged()
    {
        this.AttachClient();              
    }

    /// <summary>
    /// The flag is captured first because Teardown clears it. Teardown runs before this.client is
    /// replaced, so handlers come off the old client; Initialize runs afterwards, so they go onto
    /// the new one. An uninitialized manager only moves its event subscriptions.
    /// </summary>
    private void AttachClient()
    {
        bool wasInitialized = this.initialized;
        if (this.client != null)
        {
            if (wasInitialized == true)
            {
                this.Teardown();
            }

            this.client.Refreshed -= this.OnRefreshed;
            this.client.MetricRecorded -= OnMetricRecorded;
        }

        this.client = ServiceClient.GetInstance();
        this.client.Refreshed += this.OnRefreshed;
        this.client.MetricRecorded += OnMetricRecorded;

        if (wasInitialized == true)
        {
            this.Initialize();
        }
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
            this.logger.Debug("LightingHelperSim:initLightingItems");

            // A new dictionary replaces any previous one, so every IsEnabled starts false until
            // the client reports states. Add throws on a repeated key; the catch below logs it,
            // and initialized stays false.
            this.Entries = new Dictionary<string, SettingEntry>();

            SettingEntry entry = new SettingEntry("beacon", "Beacon Lights", "Exterior Lights", "~{5187}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("logo", "Logo Lights", "Exterior Lights", "~{5697}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("nav", "Nav Lights", "Exterior Lights", "~{1509}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("strobe", "Strobe Lights", "Exterior Lights", "~{5198}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("instrument", "Instrument Lighting", "Interior Lighting", "~{89800}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("overhead", "Overhead Lighting", "Interior Lighting", "~{89821}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("glareshield", "Glare Shield Lighting", "Interior Lighting", "~{89822}"); 
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("cockpit", "Cockpit Floodlighting", "Interior Lighting", "~{88366}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("autopilot", "Autopilot Lighting", "Interior Lighting", "~{89801}");
            this.Entries.Add(entry.Key, entry);

            entry = new SettingEntry("pedestal", "Pedestal Lighting", "Interior Lighting", "~{88604}");
            this.Entries.Add(entry.Key, entry);

            this.UpdateStates();

            // Set only after the state request. Changed fires before the handlers below are
            // registered, and an exception during registration is logged but leaves initialized
            // true.
            this.initialized = true;

            this.Changed();

            // i runs from 3 to 19, giving 17 values with two names registered per value.
            for (int i = 3; i <= 19; i += 1)
            {
                this.client.AddDataHandler("~{5186}" + i.ToString() + "~{81340}", this.OnDataRequested);
                this.client.AddDataHandler("~{89799}" + i.ToString() + "~{83239}", this.OnDataRequested);
            }

            // i takes 3, 6, 9, 12, 15, 18 and 21: seven values, two names each.
            for (int i = 3; i <= 21; i += 3)
            {
                this.client.AddDataHandler("~{89820}" + i.ToString() + "~{80707}", this.OnDataRequested);
                this.client.AddDataHandler("~{5696}" + i.ToString() + "~{81657}", this.OnDataRequested);
            }

            this.client.AddDataHandler("~{1509}Nav Light Switch", this.OnDataRequested);

            this.client.AddFilterHandler("Pedestal Backlight Level Command", this.OnFilter);
            this.client.AddFilterHandler("Cockpit Floodlighting", this.OnFilter);
            this.client.AddFilterHandler("Instrument Lights", this.OnFilter);
            this.client.AddFilterHandler("Overhead Lights", this.OnFilter);
            this.client.AddFilterHandler("Generic PANEL LIGHTS:8", this.OnFilter);
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, "LightingHelperSim:initLightingItems");
        }
    }

    /// <summary>
    /// The returned object replaces the requested value, and returning value unchanged passes it
    /// through. Before initialization every name passes through. The substituted values differ in
    /// type by branch: a double, a string or an int.
    /// </summary>
    private object OnDataRequested(string name, object value)
    {
        if (this.initialized == false)
        {
            return value;
        }

        // E.g. a name built in the first loop of Initialize with i = 3 is not excluded and gets
        // Math.PI. The names with i = 9, 12 or 15 fall through to the final return.
        if (name.Contains("~{5186}"))
        {
            if (name != "Pedestal Backlight Level Command" &&
                name != "~{5186}9~{81340}" &&
                name != "~{5186}12~{81340}" &&
                name != "~{5186}15~{81340}")
            {
                return Math.PI;
            }
        }
        else if (name.Contains("~{89799}"))
        {
            if (name.Contains("~{89799}1~{83239}"))
            {
                if (name != "~{89799}11~{83239}" &&
                    name != "~{89799}14~{83239}" &&
                    name != "~{89799}17~{83239}")
                {
                    return "0";
                }
            }
            else if (name.Contains("~{89799}2~{83239}"))
            {
                if (name != "~{89799}21~{83239}" &&
                    name != "~{89799}24~{83239}" &&
                    name != "~{89799}27~{83239}")
                {
                    return double.MaxValue/2;
                }
            }
            else if (name == "~{89799}3~{83239}Nav Light Mode Sel")
            {
                return int.MaxValue;
            }
        }

        return value;
    }

    /// <summary>
    /// Accepts only a boxed double or int. Any other type, including float or long, is logged and
    /// returns false, as does any call made before initialization. Each known name forwards the
    /// value to a client event key. Four names return true and the pedestal command returns false.
    /// A name outside the five cases throws.
    /// </summary>
    private bool OnFilter(string name, object value)
    {
        if (this.initialized == false)
        {
            return false;
        }

        double d;
        if (value is double)
        {
            d = (double)value;
        }
        else if (value is int)
        {
            d = (int)value;
        }
        else
        {
            this.logger.Error("LightingHelperSim:cbFs:InvalidValue");
            return false;
        }

        switch (name)
        {
            case "Generic PANEL LIGHTS:8":
                this.logger.Debug("LightingHelperSim:cbFs:{0}", d);
                this.client.TryInvokeEvent("panel", d);
                return true;

            case "Pedestal Backlight Level Command":
                this.logger.Debug("LightingHelperSim:cbFs:{0}", d);
                this.client.TryInvokeEvent("backlight", d);
                return false;

            case "Instrument Lights":
                this.logger.Debug("LightingHelperSim:cbFs:{0}", d);
                this.client.TryInvokeEvent("instrument", d);
                return true;

            case "Overhead Lights":
                this.logger.Debug("LightingHelperSim:cbFs:{0}", d);
                this.client.TryInvokeEvent("overhead", d);
                return true;

            case "Cockpit Floodlighting":
                this.logger.Debug("LightingHelperSim:cbFs:{0}", d);
                this.client.TryInvokeEvent("cockpit", d);
                return true;

            default:
                throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Dictionary keys are already distinct, so the list holds each entry key once, and it goes to
    /// RequestKey in a single call with false. Entries must already be built; OnRefreshed ensures
    /// this by checking initialized first.
    /// </summary>
    private void UpdateStates()
    {
        List<string> list = new List<string>();
        foreach (SettingEntry entry in this.Entries.Values)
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
    /// which resets every IsEnabled to false.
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
    /// Entries are kept. With initialized false, OnRefreshed and OnMetricRecorded ignore the client
    /// until the next Initialize.
    /// </summary>
    public void Teardown()
    {
        this.logger.Debug("LightingHelperSim:deint");

        for (int i = 0; i <= 19; i += 1)
        {
            this.client.RemoveDataHandler("~{5186}" + i.ToString() + "~{84260}", this.OnDataRequested);
            this.client.RemoveDataHandler("~{5186}" + i.ToString() + "~{83964}", this.OnDataRequested);
        }

        for (int i = 1; i <= 21; i += 3)
        {
            this.client.RemoveDataHandler("~{89799}" + i.ToString() + "~{88573}", this.OnDataRequested);
            this.client.RemoveDataHandler("~{89799}" + i.ToString() + "~{88831}", this.OnDataRequested);
        }

        this.client.RemoveDataHandler("~{89799}3~{83239}Nav Light Mode Sel", this.OnDataRequested);

        this.client.RemoveFilterHandler("Pedestal Backlight Level Command", this.OnFilter);
        this.client.RemoveFilterHandler("Instrument Lights", this.OnFilter);
        this.client.RemoveFilterHandler("Generic PANEL LIGHTS:8", this.OnFilter);
        this.client.RemoveFilterHandler("Overhead Lights", this.OnFilter);
        this.client.RemoveFilterHandler("Cockpit Floodlighting", this.OnFilter);

        this.initialized = false;
    }

    /// <summary>
    /// Throws if Entries has not been built or lacks the name. IsEnabled is not touched here; it
    /// changes only when OnMetricRecorded receives the client's report.
    /// </summary>
    public void SetEnabled(string name, bool enabled)
    {
        this.logger.Debug("LightingHelperSim:{0}:{1}", name, enabled);
        SettingEntry entry = this.Entries[name];
        int value = (enabled == true ? 1 : 0);
        this.client.TryInvokeEvent(entry.Key, value);
    }

    /// <summary>
    /// Resends 1 only for enabled entries and sends nothing for disabled ones. It restores
    /// on-states but does not force the others off.
    /// </summary>
    public void ReapplyEnabled()
    {
        foreach (SettingEntry entry in this.Entries.Values)
        {
            if (entry.IsEnabled == true)
            {
                this.client.TryInvokeEvent(entry.Key, 1);
            }
        }
    }

    /// <summary>
    /// Only a value of exactly 1 enables, and 0 or any other number disables. Values above
    /// int.MaxValue turn negative in the cast and also disable. Every key equals its entry's Key,
    /// so passing the ContainsKey check always sets found, and Changed is raised once per call.
    /// </summary>
    private void OnMetricRecorded(string name, uint value)
    {
        if (this.initialized == false || !this.Entries.ContainsKey(name))
        {
            return;
        }

        bool found = false;
        foreach (SettingEntry entry in this.Entries.Values)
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
