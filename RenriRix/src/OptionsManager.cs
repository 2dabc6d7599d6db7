using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using System.ServiceModel;

/// <summary>
/// Manager class for option entries.
/// </summary>
class OptionsManager
{
    /// <summary>
    /// Service client instance.
    /// </summary>
    ServiceClient dca;

    /// <summary>
    /// Instance of this singleton.
    /// </summary>
    private static OptionsManager instance;

    /// <summary>
    /// Whether the entries are loaded and the tick callback is active.
    /// </summary>
    private bool isEnabled = false;

    /// <summary>
    /// Container of option entries.
    /// </summary>
    Dictionary<string, OptionEntry> m_entries;

    /// <summary>
    /// Gets singleton instance of OptionsManager.
    /// </summary>
    /// <value>Returns singleton instance of OptionsManager.</value>
    static public OptionsManager Instance
    {
        get
        {
            // Created on first access, and that first access is what hooks the simulation events
            // in the constructor.
            return instance ?? (instance = new OptionsManager());
        }
    }

    /// <summary>
    /// Raised when the entries or their states change.
    /// </summary>
    public event Action Changed;

    /// <summary>
    /// Get / Set.
    /// </summary>
    /// <value>OptionEntry instances.</value>
    public Dictionary<string, OptionEntry> Entries
    {
        get
        {
            return this.m_entries;
        }

        set
        {
            this.m_entries = value;
        }
    }

    /// <summary>
    /// Main application object.
    /// Used to expose functions.
    /// </summary>
    readonly AppContext ac = AppContext.Instance;

    /// <summary>
    /// Logger for this module.
    /// </summary>
    readonly Logger logger = LogManager.GetLogger(Module1.xa<string>(505729615u));

    /// <summary>
    /// Constructs singleton instance and hooks events.
    /// </summary>
    private OptionsManager()
    {
        // interesting events we want to choose to respond to
        ac.Simulation.ClientChanged += new Action(OnOpened);
        // Deactivate does not remove either handler, so OnTick checks isEnabled on every cycle
        // instead.
        ac.Simulation.FastTick += new Action(OnTick);

        // Makes sure dca is set before any tick or connection event reaches it.
        SetDeadCodeJuice();
    }

    /// <summary>
    /// Refreshes the client and deactivates when it is not a telemetry bridge.
    /// </summary>
    private void OnOpened()
    {
        // Fetched again before the type test, so the test applies to the client that is current
        // once the connection has opened.
        SetDeadCodeJuice();

        if (!(dca is TelemetryBridge))
        {
            Deactivate();
        }
    }

    /// <summary>
    /// Sets client instance, subscribes to events exposed by it and registers the keys.
    /// </summary>
    private void SetDeadCodeJuice()
    {
        dca = ServiceClient.GetInstance();
        // Runs from the constructor and on every connection open. RegisterKeys returns at once
        // until LoadEntries has enabled the manager.
        dca.Idled += new Action(SpraySyringes);
        RegisterKeys();
    }

    /// <summary>
    /// Loads the entries and enables the tick callback.
    /// </summary>
    public void LoadEntries()
    {
        logger.Debug(Module1.ws<string>(3845301288u));

        // The dictionary is replaced rather than refilled, so callers holding the earlier Entries
        // reference keep the old entries.
        Entries = new Dictionary<string, OptionEntry>();

        // Arguments are key, label and sort key. Dictionary.Add throws on a repeated key, so the
        // keys below must stay distinct, or loading stops with a partial dictionary and isEnabled
        // not yet assigned.
        OptionEntry p;

        p = new OptionEntry(Module1.xf<string>(2697198759u), Module1.xa<string>(1148778983u), Module1.wp<string>(689063168u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(1641792423u), Module1.xa<string>(1148778983u), Module1.ws<string>(2980908623u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(2056303353u), Module1.xa<string>(1148778983u), Module1.wr<string>(200842763u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wp<string>(453300327u), Module1.wr<string>(3878645223u), Module1.ws<string>(2752998746u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(742427523u), Module1.wp<string>(1060285738u), Module1.xf<string>(3576535855u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(1611645326u), Module1.ws<string>(1097391783u), Module1.wr<string>(4265078952u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(1580579069u), Module1.ws<string>(3299836143u), Module1.xf<string>(2342017802u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(210594075u), Module1.wr<string>(1120279439u), Module1.xf<string>(1499921861u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(2379258957u), Module1.wr<string>(429248702u), Module1.wp<string>(4022574999u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(549489881u), Module1.wp<string>(476116882u), Module1.ws<string>(4072146660u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(138996256u), Module1.wp<string>(3206170797u), Module1.ws<string>(1144805109u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(4120229866u), Module1.xf<string>(292639682u), Module1.xa<string>(1731489700u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(755342156u), Module1.wr<string>(3189883898u), Module1.wp<string>(310455291u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(670952481u), Module1.xf<string>(292639682u), Module1.ws<string>(3672422755u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(2967892125u), Module1.ws<string>(945097030u), Module1.xa<string>(804996436u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(2570338138u), Module1.xa<string>(6745462u), Module1.ws<string>(2447793746u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(3042374435u), Module1.wp<string>(3206170797u), Module1.xa<string>(2252535544u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wp<string>(311446242u), Module1.ws<string>(945097030u), Module1.wr<string>(2186173821u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(1725874191u), Module1.ws<string>(945097030u), Module1.xf<string>(1840652194u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(4245211271u), Module1.wp<string>(3206170797u), Module1.ws<string>(206477319u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xf<string>(71972721u), Module1.ws<string>(945097030u), Module1.wr<string>(973821733u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(4050547985u), Module1.wp<string>(3206170797u), Module1.wp<string>(1277750470u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(3182908394u), Module1.wp<string>(3206170797u), Module1.xf<string>(4137933149u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(1129640503u), Module1.xa<string>(489469589u), Module1.wr<string>(10262621u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(2204789097u), Module1.xf<string>(305975711u), Module1.wp<string>(2247912510u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(2645310867u), Module1.ws<string>(3553511061u), Module1.xf<string>(160905655u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(2658099291u), Module1.xa<string>(489469589u), Module1.wp<string>(3624347745u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(1806659840u), Module1.xa<string>(489469589u), Module1.xf<string>(786779978u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(811398311u), Module1.xa<string>(489469589u), Module1.xa<string>(2215795897u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.xa<string>(4206412702u), Module1.xf<string>(305975711u), Module1.wr<string>(3953562196u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.ws<string>(2694915151u), Module1.wr<string>(3704285501u), Module1.xf<string>(3996193841u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wp<string>(812288827u), Module1.wr<string>(3704285501u), Module1.xa<string>(3217561616u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wp<string>(3308786128u), Module1.xf<string>(1797851101u), Module1.wp<string>(2855228238u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wr<string>(3185233562u), Module1.wp<string>(3036651394u), Module1.xa<string>(3072607280u));
        Entries.Add(p.Key, p);

        p = new OptionEntry(Module1.wp<string>(2839466673u), Module1.ws<string>(1659323952u), Module1.xa<string>(370133428u));
        Entries.Add(p.Key, p);

        // Raised before isEnabled is assigned and before keys are registered. All new entries read
        // off until the first tick.
        Changed?.Invoke();

        // Must come before RegisterKeys, which does nothing while isEnabled is false.
        isEnabled = Module1.ws<int>(3943356771u) != 0;

        RegisterKeys();
    }

    /// <summary>
    /// Registers the watched keys with the telemetry bridge.
    /// </summary>
    private void RegisterKeys()
    {
        // Also reached from SetDeadCodeJuice, where it acts only on a manager that is already
        // enabled.
        if (!isEnabled || !(dca is TelemetryBridge)) { return; }

        dca.AddExtraKey(Module1.xa<string>(2142316603u));
        dca.AddExtraKey(Module1.xa<string>(755342156u));
        dca.AddExtraKey(Module1.wr<string>(1880469985u));
        dca.AddExtraKey(Module1.wr<string>(1113303935u));
        dca.AddExtraKey(Module1.xa<string>(441608470u));
        dca.AddExtraKey(Module1.xf<string>(3042374435u));
        dca.AddExtraKey(Module1.xf<string>(235387965u));
        dca.AddExtraKey(Module1.wr<string>(1725874191u));
        dca.AddExtraKey(Module1.wr<string>(1115629103u));
        dca.AddExtraKey(Module1.ws<string>(1960412196u));
        dca.AddExtraKey(Module1.xa<string>(1793847522u));
        // Called once, after the last extra key has been added.
        dca.StopAndWait();
    }

    /// <summary>
    /// Clears Entries Dictionary.
    /// </summary>
    private void SpraySyringes()
    {
        // Idled may fire before LoadEntries has created the dictionary.
        if (Entries != null)
        {
            // The same dictionary is kept, so OnTick iterates nothing afterwards and raises no
            // change.
            Entries.Clear();
        }
    }

    /// <summary>
    /// Reloads the entries by first deactivating and then loading them again.
    /// </summary>
    public void Reload()
    {
        // A deactivated manager stays off. Only a direct LoadEntries call enables it again.
        if (!isEnabled) { return; }
        Deactivate();
        // Assigns isEnabled again and registers the keys again.
        LoadEntries();
    }

    /// <summary>
    /// Disables callbacks.
    /// </summary>
    public void Deactivate()
    {
        logger.Debug(Module1.xf<string>(3022363873u));
        // Only the flag is assigned; Entries and the event handlers are left as they are.
        isEnabled = Module1.ws<int>(458507554u) != 0;
    }

    /// <summary>
    /// Returns the on state of a variable from its value.
    /// </summary>
    /// <param name="targetVariable">String, target variable</param>
    /// <param name="fsuVariable">Integer, variable value</param>
    /// <returns>boolean</returns>
    private bool IsOnScopedVariable(string targetVariable, int fsuVariable)
    {
        // Names with this prefix use a different on value from all other names. Only an exact
        // match reads as on.
        if (targetVariable.StartsWith(Module1.wp<string>(3225790174u)))
        {
            return fsuVariable == Module1.xf<int>(887652438u);
        }

        return fsuVariable == Module1.ws<int>(1400952100u);
    }

    /// <summary>
    /// Converts an on state to the value to send.
    /// </summary>
    /// <param name="targetVariable">string</param>
    /// <param name="hatIsOn">bool</param>
    /// <returns>switch conversion</returns>
    private int ConvertHatToTigerClaw(string targetVariable, bool hatIsOn)
    {
        if (hatIsOn)
        {
            if (targetVariable.StartsWith(Module1.ws<string>(2699031907u)))
            {
                return Module1.ws<int>(458507554u);
            }
            return Module1.wr<int>(3065252520u);
        }
        // Off: a prefix hit gives 1 and a miss gives 0, and this is compared unsigned with the
        // looked-up value. For example, 1 > 0 gives 1, while 0 > anything gives 0. A negative
        // value becomes a large unsigned number, so the result is then always 0.
        return (uint)(targetVariable.StartsWith(Module1.ws<string>(2699031907u)) ? 1 : 0) > (uint)Module1.ws<int>(458507554u) ? 1 : 0;
    }

    /// <summary>
    /// Called on each cycle; updates the states of the entries.
    /// </summary>
    private void OnTick()
    {
        // GetInt is read only from a synced TelemetryBridge while the manager is enabled.
        if (!isEnabled || !dca.IsSynced || !(dca is TelemetryBridge)) { return; }

        // One flag covers the whole pass, so Changed fires once per cycle instead of once per
        // changed entry.
        bool changeNotified = Module1.wp<int>(3761960705u) != 0;

        foreach (OptionEntry h in Entries.Values)
        {
            int w = dca.GetInt(h.Key);
            bool k = IsOnScopedVariable(h.Key, w);

            if (h.IsEnabled != k)
            {
                // Changing an entry's property leaves the dictionary unchanged, so the enumeration
                // stays valid.
                h.IsEnabled = k;
                changeNotified = Module1.wp<int>(2385525470u) != 0;
            }
        }

        if (changeNotified) { Changed?.Invoke(); }
    }

    /// <summary>
    /// Sets the state of an entry.
    /// </summary>
    /// <param name="n">string, key of the entry</param>
    /// <param name="t">boolean, status to force. refer to ConvertHatToTigerClaw.</param>
    public void SetState(string n, bool t)
    {
        // There is no isEnabled check, so this sends even when deactivated, and the key need not
        // be in Entries. The entry state is not changed here; the next tick reads it back.
        int y = ConvertHatToTigerClaw(n, t);
        logger.Debug(Module1.xa<string>(4273879240u), n, t, y);
        dca.Send(n, y, Module1.wr<int>(4136959822u) != 0);
    }

    /// <summary>
    /// Sends the state of all entries.
    /// </summary>
    public void ApplyAll()
    {
        logger.Debug(Module1.wp<string>(125834957u));
        // Entries is null until LoadEntries runs. Every entry is sent the same converted state.
        foreach (OptionEntry h in Entries.Values)
        {
            int c = ConvertHatToTigerClaw(h.Key, Module1.xf<int>(887652438u) != 0);
            dca.Send(h.Key, c, Module1.xf<int>(887652438u) != 0);
        }
    }

    /// <summary>
    /// An entry watched by the options manager.
    /// </summary>
    public class OptionEntry : IComparable
    {

        /// <summary>
        /// Get / Set.
        /// </summary>
        /// <value>Key of the entry.</value>
        public string Key { get; set; }

        /// <summary>
        /// Get / Set.
        /// </summary>
        /// <value>Label of the entry.</value>
        public string Label { get; set; }

        /// <summary>
        /// Get / Set.
        /// </summary>
        /// <value>Key used for sorting.</value>
        public string SortKey { get; set; }

        /// <summary>
        /// Gets on or off status of this entry.
        /// </summary>
        /// <value>On/off status.</value>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Constructs OptionEntry.
        /// </summary>
        /// <param name="s">Key of the entry.</param>
        /// <param name="tf">Label of the entry.</param>
        /// <param name="n">Sort key of the entry.</param>
        public OptionEntry(string s, string tf, string n)
        {
            Key = s;
            Label = tf;
            SortKey = n;
        }

        /// <summary>
        /// Compares entries by their sort key.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // Any other type throws InvalidCastException. A null argument passes the cast and then
            // fails on p.SortKey.
            OptionEntry p = (OptionEntry)obj;
            return string.Compare(SortKey, p.SortKey,
                             (StringComparison)Module1.ws<int>(458507554u));
        }
    }
}
