/*
 * Keeps a keyed table of setting entries, copies their on/off state from the current service
 * client on every fast tick, and sends requested states back to it. A single lazily created
 * instance subscribes to the simulation's ClientChanged and FastTick events. At construction and
 * on every client change it fetches the client, hooks the client's Idled event to empty the table,
 * and tries to register extra keys. LoadEntries rebuilds the table, raises Changed, sets the
 * enabled flag and registers keys. OnTick reads each entry's integer, turns it into a boolean and
 * raises Changed once if any entry flipped, while SetState and ApplyAll turn booleans back into
 * integers and send them.
 */
using System;
using System.Collections.Generic;
using NLog;
using System.ServiceModel;

/// <summary>
/// Singleton: the constructor is private, so the only instance comes from Instance.
/// </summary>
class SettingsManager
{
    /// <summary>
    /// Replaced in SetDeadCodeJuice whenever the simulation reports a client change, so every read
    /// and send goes to whichever client was fetched last.
    /// </summary>
    ServiceClient dca;
    private static SettingsManager instance;
    /// <summary>
    /// Starts false and is written only by LoadEntries and Deactivate; RegisterKeys, Reload and
    /// OnTick check it, while SetState and ApplyAll do not.
    /// </summary>
    private bool isEnabled = false;

    /// <summary>
    /// Stays null until LoadEntries first runs; SpraySyringes checks for null before clearing it.
    /// </summary>
    Dictionary<string, SettingEntry> m_entries;

    /// <summary>
    /// The first access creates the instance, and that runs the constructor's event hookup.
    /// </summary>
    static public SettingsManager Instance
    {
        get
        {
            return instance ?? (instance = new SettingsManager());
        }
    }

    /// <summary>
    /// Raised by LoadEntries after the table is rebuilt and by OnTick at most once per tick;
    /// clearing the table on Idled does not raise it.
    /// </summary>
    public event Action Changed;

    /// <summary>
    /// The setter replaces the whole table, and OnTick and ApplyAll then enumerate whatever
    /// dictionary was assigned.
    /// </summary>
    public Dictionary<string, SettingEntry> Entries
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

    readonly AppContext ac = AppContext.Instance;

    readonly Logger logger = LogManager.GetLogger(Module1.wp<string>(3263047026u));

    /// <summary>
    /// Hooks the simulation events before fetching the client; isEnabled is still false here, so
    /// the RegisterKeys call inside SetDeadCodeJuice returns without registering anything.
    /// </summary>
    private SettingsManager()
    {
        ac.Simulation.ClientChanged += new Action(OnOpened);
        ac.Simulation.FastTick += new Action(OnTick);
        SetDeadCodeJuice();
    }

    /// <summary>
    /// Handles ClientChanged: it fetches and hooks the new client, and if that client is not a
    /// TelemetryBridge it deactivates so that OnTick and Reload stop working. If it is a bridge,
    /// the flag keeps its earlier value and keys are registered on the new client when enabled.
    /// </summary>
    private void OnOpened()
    {
        SetDeadCodeJuice();
        if (!(dca is TelemetryBridge))
        {
            Deactivate();
        }
    }

    private void SetDeadCodeJuice()
    {
        dca = ServiceClient.GetInstance();
        // When the client raises Idled the table is emptied but the flag is left alone, so OnTick
        // keeps running over an empty table until LoadEntries fills it again.
        dca.Idled += new Action(SpraySyringes);
        RegisterKeys();
    }

    /// <summary>
    /// Builds a new table of entries, each with a key, a label and a sort key; IsEnabled starts
    /// false until the first tick reads the real value. The table is filled with Add, so a key that
    /// repeats would throw ArgumentException and leave the new, partly filled dictionary assigned
    /// to Entries.
    /// </summary>
    public void LoadEntries()
    {
        logger.Debug(Module1.ws<string>(3066129511u));

        // A new dictionary is assigned rather than the old one cleared, so code still holding the
        // old dictionary keeps its old entries.
        Entries = new Dictionary<string, SettingEntry>();

        SettingEntry boom;

        boom = new SettingEntry(Module1.wp<string>(3335460495u), Module1.xf<string>(4118473366u), Module1.xf<string>(3837774719u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.ws<string>(4177335834u), Module1.wr<string>(2541329294u), Module1.ws<string>(673582836u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(764013181u), Module1.ws<string>(1540412258u), Module1.ws<string>(4215143396u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(4204619541u), Module1.wr<string>(2541329294u), Module1.wp<string>(2425477854u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(362414061u), Module1.wr<string>(2541329294u), Module1.wp<string>(3892624667u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(1830646913u), Module1.xa<string>(3155203794u), Module1.ws<string>(2447793746u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(2650658905u), Module1.ws<string>(1540412258u), Module1.ws<string>(903172712u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(2963446782u), Module1.wr<string>(2541329294u), Module1.wr<string>(4042485933u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(998556253u), Module1.ws<string>(1540412258u), Module1.ws<string>(3804749222u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2201287413u), Module1.wr<string>(2541329294u), Module1.wp<string>(792669450u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.ws<string>(1788905915u), Module1.wr<string>(2541329294u), Module1.wr<string>(973821733u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(4050547985u), Module1.wr<string>(2541329294u), Module1.xf<string>(2223069025u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(3186893712u), Module1.wp<string>(3017032017u), Module1.wr<string>(10262621u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(2784466319u), Module1.ws<string>(3503660978u), Module1.xf<string>(2630492540u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(986690419u), Module1.wp<string>(3017032017u), Module1.wp<string>(2425477854u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(2638424140u), Module1.xf<string>(3065164966u), Module1.wr<string>(1819448264u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(82738391u), Module1.wp<string>(3017032017u), Module1.xa<string>(2083756194u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(841736083u), Module1.wp<string>(3017032017u), Module1.xf<string>(3477597640u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(1988456138u), Module1.xa<string>(2808527874u), Module1.xa<string>(3712989285u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(2034966224u), Module1.wr<string>(4123271582u), Module1.wr<string>(744253210u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.ws<string>(904544964u), Module1.xa<string>(2808527874u), Module1.xa<string>(69314375u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(2470969174u), Module1.ws<string>(3503660978u), Module1.ws<string>(2956823581u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(4232241968u), Module1.xf<string>(3065164966u), Module1.wp<string>(1277750470u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(1053444798u), Module1.xf<string>(3552079950u), Module1.xf<string>(3271381303u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(2868953910u), Module1.wp<string>(1202800457u), Module1.xa<string>(2278364810u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2658099291u), Module1.xa<string>(3918508282u), Module1.ws<string>(4009946309u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(2774461038u), Module1.ws<string>(1620144138u), Module1.xf<string>(2091334998u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(2965889510u), Module1.ws<string>(1620144138u), Module1.wr<string>(203167931u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2120501764u), Module1.wp<string>(1202800457u), Module1.wr<string>(1506768924u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(1786638996u), Module1.ws<string>(3332154697u), Module1.wr<string>(2350070287u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(532438469u), Module1.wr<string>(2503503497u), Module1.ws<string>(996319365u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(2419280081u), Module1.xf<string>(4103471963u), Module1.xf<string>(1736154041u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(1636738970u), Module1.wr<string>(2503503497u), Module1.xa<string>(118968655u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(4015812590u), Module1.xf<string>(4103471963u), Module1.xf<string>(1651666450u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(1045306710u), Module1.ws<string>(3332154697u), Module1.wp<string>(1076707937u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2195474493u), Module1.wr<string>(2503503497u), Module1.xf<string>(3082395559u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(4205190147u), Module1.xa<string>(2170150121u), Module1.wp<string>(3482493660u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(1198942645u), Module1.ws<string>(3332154697u), Module1.wp<string>(836096333u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(2713227818u), Module1.ws<string>(3332154697u), Module1.xf<string>(4242431302u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(3196859402u), Module1.xa<string>(2170150121u), Module1.ws<string>(1844245006u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2276260142u), Module1.wr<string>(2503503497u), Module1.ws<string>(36343290u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(445616974u), Module1.xf<string>(4103471963u), Module1.wr<string>(741928042u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(1604420014u), Module1.wr<string>(2503503497u), Module1.wr<string>(4116296078u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(3809429658u), Module1.ws<string>(3332154697u), Module1.wp<string>(2575377880u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.ws<string>(3897895875u), Module1.wp<string>(2815989484u), Module1.xf<string>(1641661169u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(4192431391u), Module1.ws<string>(3332154697u), Module1.wp<string>(1577550522u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xa<string>(3492551403u), Module1.wp<string>(2815989484u), Module1.xf<string>(3109631433u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wr<string>(2269284638u), Module1.wp<string>(2815989484u), Module1.xf<string>(2389264238u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(583343610u), Module1.xa<string>(2170150121u), Module1.ws<string>(4184197094u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.wp<string>(299542489u), Module1.xa<string>(2170150121u), Module1.xa<string>(4059454114u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.ws<string>(2168353787u), Module1.wr<string>(2503503497u), Module1.xa<string>(2237616659u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(4232426021u), Module1.ws<string>(3332154697u), Module1.wr<string>(4185455887u));
        Entries.Add(boom.Key, boom);

        boom = new SettingEntry(Module1.xf<string>(4279672457u), Module1.xf<string>(4103471963u), Module1.xa<string>(1562499259u));
        Entries.Add(boom.Key, boom);

        // Raised before the flag is set and before keys are registered, so handlers see the new
        // table while isEnabled still holds its previous value.
        Changed?.Invoke();

        // The flag is set from a stored integer compared with zero; RegisterKeys reads it on the
        // next line.
        isEnabled = Module1.wr<int>(3293658459u) != 0;

        RegisterKeys();
    }

    /// <summary>
    /// Does nothing unless the manager is enabled and the client is a TelemetryBridge. Several
    /// arguments are the same calls used as entry keys in LoadEntries, so those entries are among
    /// the keys added; others are not entries at all.
    /// </summary>
    private void RegisterKeys()
    {
        if (!isEnabled || !(dca is TelemetryBridge)) { return; }

        dca.AddExtraKey(Module1.wp<string>(764013181u));
        dca.AddExtraKey(Module1.xf<string>(1105270559u));
        dca.AddExtraKey(Module1.wr<string>(362414061u));
        dca.AddExtraKey(Module1.wp<string>(4239709414u));
        dca.AddExtraKey(Module1.xa<string>(2650658905u));
        dca.AddExtraKey(Module1.wr<string>(2892318150u));
        dca.AddExtraKey(Module1.xf<string>(998556253u));
        dca.AddExtraKey(Module1.xf<string>(2784466319u));
        dca.AddExtraKey(Module1.wp<string>(189211534u));
        dca.AddExtraKey(Module1.xf<string>(2541008827u));
        dca.AddExtraKey(Module1.wp<string>(82738391u));
        dca.AddExtraKey(Module1.xa<string>(841736083u));
        dca.AddExtraKey(Module1.ws<string>(866737402u));
        dca.AddExtraKey(Module1.ws<string>(94426885u));
        dca.AddExtraKey(Module1.xf<string>(1502701830u));
        dca.AddExtraKey(Module1.wp<string>(839954145u));
        dca.AddExtraKey(Module1.xf<string>(2774461038u));
        dca.AddExtraKey(Module1.xf<string>(1445450113u));
        dca.AddExtraKey(Module1.xa<string>(1337163752u));
        dca.AddExtraKey(Module1.ws<string>(2427517713u));
        dca.AddExtraKey(Module1.ws<string>(4104465214u));
        dca.AddExtraKey(Module1.wr<string>(1429471027u));
        dca.AddExtraKey(Module1.xf<string>(4225200709u));
        dca.AddExtraKey(Module1.xf<string>(2334792490u));
        dca.AddExtraKey(Module1.ws<string>(2522036618u));
        dca.AddExtraKey(Module1.ws<string>(1749726101u));
        dca.AddExtraKey(Module1.ws<string>(4236791681u));
        dca.AddExtraKey(Module1.xa<string>(2230714782u));
        dca.AddExtraKey(Module1.wp<string>(3557443673u));
        dca.AddExtraKey(Module1.xa<string>(1120734374u));
        dca.AddExtraKey(Module1.ws<string>(3426673602u));
        dca.AddExtraKey(Module1.wp<string>(3316832069u));
        dca.AddExtraKey(Module1.ws<string>(3577903850u));
        dca.AddExtraKey(Module1.wr<string>(3809429658u));
        dca.AddExtraKey(Module1.xf<string>(3887250345u));
        dca.AddExtraKey(Module1.xf<string>(4130707837u));
        dca.AddExtraKey(Module1.wp<string>(1040996678u));
        dca.AddExtraKey(Module1.wr<string>(2269284638u));
        dca.AddExtraKey(Module1.ws<string>(265933166u));
        dca.AddExtraKey(Module1.xa<string>(2949473706u));
        dca.AddExtraKey(Module1.wr<string>(1424820691u));
        dca.AddExtraKey(Module1.ws<string>(4127485751u));
        dca.AddExtraKey(Module1.xa<string>(597473187u));
        // Called once, after the whole batch of keys has been added.
        dca.StopAndWait();
    }

    /// <summary>
    /// Idled handler: it empties the table in place, so the same dictionary object stays assigned.
    /// </summary>
    private void SpraySyringes()
    {
        if (Entries != null)
        {
            Entries.Clear();
        }
    }

    /// <summary>
    /// Returns at once when disabled, so it cannot perform the first load; otherwise LoadEntries
    /// sets the flag again after Deactivate.
    /// </summary>
    public void Reload()
    {
        if (!isEnabled) { return; }
        Deactivate();
        LoadEntries();
    }

    /// <summary>
    /// Logs, then sets the flag from a stored integer compared with zero; the entries stay in the
    /// table.
    /// </summary>
    public void Deactivate()
    {
        logger.Debug(Module1.wr<string>(2957990207u));
        isEnabled = Module1.ws<int>(458507554u) != 0;
    }

    /// <summary>
    /// Maps a raw client value to on or off. Keys that start with the stored prefix count as on
    /// only when they equal one stored value, and every other key only when it equals another. Any
    /// value matching neither reads as off.
    /// </summary>
    private bool IsOnScopedVariable(string targetVariable, int fsuVariable)
    {
        if (targetVariable.StartsWith(Module1.xa<string>(368129176u)))
        {
            return fsuVariable == Module1.ws<int>(458507554u);
        }

        return fsuVariable == Module1.wp<int>(3793483835u);
    }

    private int ConvertHatToTigerClaw(string targetVariable, bool hatIsOn)
    {
        if (hatIsOn)
        {
            if (targetVariable.StartsWith(Module1.wr<string>(273490324u)))
            {
                return Module1.wp<int>(3761960705u);
            }
            return Module1.xf<int>(1354556860u);
        }
        return (uint)(targetVariable.StartsWith(Module1.wp<string>(3356070823u)) ? 1 : 0) > (uint)Module1.wp<int>(3761960705u) ? 1 : 0;
    }

    /// <summary>
    /// Runs on each fast tick, but only when enabled, the client reports IsSynced, and the client
    /// is a TelemetryBridge. It reads every entry by key with GetInt and updates IsEnabled where it
    /// differs.
    /// </summary>
    private void OnTick()
    {
        if (!isEnabled || !dca.IsSynced || !(dca is TelemetryBridge)) { return; }

        // The start value and the value set when an entry flips both come from stored integers
        // compared with zero; Changed fires only if the final value is true.
        bool changeNotified = Module1.xa<int>(3702629010u) != 0;

        foreach (SettingEntry h in Entries.Values)
        {
            int w = dca.GetInt(h.Key);
            bool k = IsOnScopedVariable(h.Key, w);

            if (h.IsEnabled != k)
            {
                h.IsEnabled = k;
                changeNotified = Module1.wr<int>(3293658459u) != 0;
            }
        }

        if (changeNotified) { Changed?.Invoke(); }
    }

    /// <summary>
    /// Sends one key without checking isEnabled or whether the key is in the table. The entry's
    /// IsEnabled is not changed here; the next OnTick reflects whatever value the client then
    /// reports. The log records the key, the requested state and the converted value.
    /// </summary>
    public void SetState(string n, bool t)
    {
        int y = ConvertHatToTigerClaw(n, t);
        logger.Debug(Module1.wp<string>(1691739289u), n, t, y);
        // The third Send argument comes from a stored integer compared with zero.
        dca.Send(n, y, Module1.xf<int>(887652438u) != 0);
    }

    /// <summary>
    /// Sends every entry the same requested state, taken from a stored integer and not from each
    /// entry's IsEnabled, and the same third argument to Send.
    /// </summary>
    public void ApplyAll()
    {
        logger.Debug(Module1.xf<string>(265403808u));
        foreach (SettingEntry h in Entries.Values)
        {
            int c = ConvertHatToTigerClaw(h.Key, Module1.xa<int>(3702629010u) != 0);
            dca.Send(h.Key, c, Module1.wr<int>(4136959822u) != 0);
        }
    }

    /// <summary>
    /// One watched setting: the key used for GetInt and Send, a label, a sort key, and IsEnabled,
    /// which OnTick writes.
    /// </summary>
    public class SettingEntry : IComparable
    {
        public string Key { get; set; }
        public string Label { get; set; }
        public string SortKey { get; set; }
        public bool IsEnabled { get; set; }

        public SettingEntry(string s, string tf, string n)
        {
            Key = s;
            Label = tf;
            SortKey = n;
        }

        /// <summary>
        /// Orders entries by SortKey with a comparison type read from a stored integer. The direct
        /// cast means a non-SettingEntry argument throws InvalidCastException, and a null one
        /// causes a NullReferenceException when p.SortKey is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            SettingEntry p = (SettingEntry)obj;
            return string.Compare(SortKey, p.SortKey,
                             (StringComparison)Module1.wp<int>(3761960705u));
        }
    }
}
