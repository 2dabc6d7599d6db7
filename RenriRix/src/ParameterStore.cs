/*
 * Builds a table of ParameterEntry records from a module index file and keeps each record's
 * enabled state in step with values reported by a ServiceClient. Load copies the file aside, calls
 * WriteValue on an IniFile for a fixed run of generated key names, fills Entries, drops the copy
 * if the file's SHA-1 did not change, asks the client for every distinct group key, then sets
 * enabled and raises Changed. OnRefreshed and OnMetricRecorded do nothing while enabled is false,
 * which holds before the first complete Load and after Suspend. SetEntryEnabled and
 * ApplyEnabledEntries push values back through the client; two group keys recorded during Load are
 * treated as bit-flag groups, all others as single-value groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using NLog;

/// <summary>
/// Shared through Instance; the private constructor hooks into the simulation so the store follows
/// whichever ServiceClient is current.
/// </summary>
class ParameterStore
{
    /// <summary>
    /// Shared application state; its simulation settings supply the index file path and the
    /// starting key number used by Load.
    /// </summary>
    private readonly AppContext common = AppContext.Instance;
    private readonly Logger logger = LogManager.GetLogger("RenriRix.UpdateKeysBoards");

    /// <summary>
    /// Raised after a complete Load and after an incoming metric updates at least one entry;
    /// handlers read Entries to redraw.
    /// </summary>
    public event Action Changed;

    /// <summary>
    /// The client currently subscribed to; Subscribe replaces it and moves both event handlers
    /// over.
    /// </summary>
    private ServiceClient serviceClient;
    private static ParameterStore instance;
    public static ParameterStore Instance
    {
        // Created on first access; the constructor runs once and subscribes at that time.
        get { return instance ?? (instance = new ParameterStore()); }
    }

    /// <summary>
    /// Gate for the event handlers and Refresh. Only Load sets it true, and only after every entry
    /// was added and keys were requested; Suspend clears it.
    /// </summary>
    private bool enabled;
    /// <summary>
    /// Group keys of the two multi-entry groups whose entries are combined as bit flags rather than
    /// matched as whole values.
    /// </summary>
    private string firstGroupKey;
    private string secondGroupKey;
    /// <summary>
    /// Keyed by entry key. Single-entry groups use the group key itself; multi-entry groups use
    /// group key plus a suffix. Stays null until Load reaches the point where it creates a new
    /// dictionary.
    /// </summary>
    private Dictionary<string, ParameterEntry> entries;

    public Dictionary<string, ParameterEntry> Entries { get => entries; set => entries = value; }

    private ParameterStore()
    {
        // Re-subscribing on every client change keeps Refreshed and MetricRecorded coming from the
        // active client.
        common.Simulation.ClientChanged += OnSimulationChanged;
        Subscribe();
    }

    private void OnSimulationChanged()
    {
        Subscribe();
    }

    /// <summary>
    /// Unhooks from the previous client before hooking the new one. If GetInstance hands back the
    /// same object, the minus-then-plus order still leaves exactly one subscription per handler, so
    /// events are not delivered twice.
    /// </summary>
    private void Subscribe()
    {
        if (serviceClient != null)
        {
            serviceClient.Refreshed -= OnRefreshed;
            serviceClient.MetricRecorded -= OnMetricRecorded;
        }
        serviceClient = ServiceClient.GetInstance();
        serviceClient.Refreshed += OnRefreshed;
        serviceClient.MetricRecorded += OnMetricRecorded;
    }

    /// <summary>
    /// Re-sends the key request after the client refreshes, but only once a Load has completed and
    /// no Suspend has followed.
    /// </summary>
    private void OnRefreshed()
    {
        if (enabled)
        {
            RequestKeys();
        }
    }


    /// <summary>
    /// Rebuilds the whole table. Any exception is caught below and logged, and enabled keeps
    /// whatever value it had; after Refresh that is false, so a failed reload leaves the store
    /// disabled.
    /// </summary>
    public void Load()
    {
        try
        {
            logger.Debug($"\nReading");

            // With no path configured, Entries and enabled are left untouched, so an earlier table
            // survives.
            if (string.IsNullOrEmpty(common.Simulation.Settings.Gbe.BFB))
            {
                logger.Debug($"WASimModule module-index parameters are empty");
                return;
            }

            // The old table is dropped here, before the file checks, so a missing file below
            // leaves Entries empty rather than stale.
            Entries = new Dictionary<string, ParameterEntry>();

            // The backup name includes the time to the second. A load within the same second as an
            // earlier one keeps that backup, which still holds the file as it was before both.
            string backupIndexFilePath = Path.Combine(Path.GetDirectoryName(common.Simulation.Settings.Gbe.BFB),
                                     Path.GetFileNameWithoutExtension(common.Simulation.Settings.Gbe.BFB))
                                     + string.Format("_backup_{0:dd-MM-yyyy_HH-mm-ss}.xml", DateTime.Now);
            // The copy is taken before the IniFile is opened, so it holds the file as it was
            // before any WriteValue call.
            if (File.Exists(common.Simulation.Settings.Gbe.BFB))
            {
                if (!File.Exists(backupIndexFilePath))
                {
                    File.Copy(common.Simulation.Settings.Gbe.BFB, backupIndexFilePath);
                }
            }
            else
            {
                // Returns with Entries empty; enabled is not changed, so after Refresh the store
                // stays disabled.
                logger.Info("File doesn't exist!");
                return;
            }

            IniFile wasimModuleIndex = new IniFile(common.Simulation.Settings.Gbe.BFB);

            // Every generated key number is this starting value plus the running sum of the
            // increments added before each later block.
            int nextKeyNodeNumber = common.Simulation.Settings.Gbe.h7C;
            // Each block from here on follows one pattern: add an increment to the number, build a
            // key by prefixing the number formatted with a format string, write that key into the
            // file, and add entries for it. The first block uses the starting value unchanged;
            // with a start of 10 and increments of 1 then 2, the numbers would run 10, 11, 13.
            string nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.xa<string>(4072579838u), Module1.xf<string>(2111896339u), nextKeyStr);
            // In single-entry blocks the entry key and group key are the same string, so the group
            // has one member and SetEntryEnabled sends either its Flags or a fixed off value for
            // it.
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.xa<string>(489469589u), Module1.wr<string>(1715466691u), Module1.ws<string>(558787898u)));

            // Entries.Add throws on a repeated key; if two blocks ever produce the same string,
            // the catch below stops the load with the store disabled and the file possibly already
            // changed.
            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.xf<string>(2457072015u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.wr<string>(334567801u), Module1.ws<string>(3290230379u), Module1.ws<string>(577691679u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.wr<string>(1638168794u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.wr<string>(1331302374u), Module1.xf<string>(1895674721u), Module1.ws<string>(1274387072u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            nextKeyStr = Module1.ws<string>(30854282u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.xf<string>(529422641u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.wr<string>(4245370780u), Module1.xf<string>(1895674721u), Module1.ws<string>(3666933747u)));

            nextKeyNodeNumber += Module1.wp<int>(2385525470u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.xa<string>(731728233u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.ws<int>(3943356771u), Module1.xa<string>(2722345038u), Module1.xa<string>(1238066283u), Module1.wr<string>(333405217u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.xa<string>(900507583u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.wp<string>(1880217435u), Module1.ws<string>(3290230379u), Module1.xa<string>(2010487991u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.xa<string>(4072579838u), Module1.xf<string>(1297036272u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.wp<string>(1773744292u), Module1.wp<string>(3678687430u), Module1.xf<string>(613910232u)));

            nextKeyNodeNumber += Module1.wp<int>(2385525470u);
            nextKeyStr = Module1.ws<string>(30854282u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.wr<string>(1406275103u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.ws<string>(3384749284u), Module1.xa<string>(1238066283u), Module1.ws<string>(2989142135u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.ws<string>(1460680378u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.xa<string>(2927864035u), Module1.wp<string>(3678687430u), Module1.ws<string>(1083977010u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.ws<string>(30854282u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.xa<string>(4072579838u), Module1.wp<string>(996909161u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.xa<string>(707903219u), Module1.ws<string>(3290230379u), Module1.wr<string>(2550629966u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.xf<string>(2643277790u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.ws<int>(3943356771u), Module1.wp<string>(709012862u), Module1.xa<string>(1238066283u), Module1.wr<string>(1323164286u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.xf<string>(708403104u));
            wasimModuleIndex.WriteValue(Module1.xa<string>(4072579838u), Module1.wp<string>(2448294409u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.xa<string>(562948883u), Module1.xf<string>(1895674721u), Module1.wp<string>(2085448097u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.wr<string>(2554117718u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.ws<string>(2742020730u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.wr<string>(3470066642u), Module1.ws<string>(3290230379u), Module1.xf<string>(2812252972u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.wr<string>(2554117718u) + nextKeyNodeNumber.ToString(Module1.xf<string>(708403104u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.wr<string>(2549467382u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.ws<string>(29482030u), Module1.xa<string>(1238066283u), Module1.wp<string>(2116971227u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.xf<string>(3813318814u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wp<int>(2385525470u), Module1.xf<string>(1604970793u), Module1.xa<string>(1238066283u), Module1.wp<string>(4203337521u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.wp<string>(1647651772u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.wp<string>(3659068053u), Module1.wr<string>(1715466691u), Module1.xf<string>(1726699539u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            // Start of a multi-entry group: one written key, several entries whose keys add a
            // suffix to it. This group is not one of the two flag groups, so OnMetricRecorded
            // enables a member only when the reported value equals that member's Flags exactly.
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.ws<string>(896311452u), nextKeyStr);
            // All four entries share nextKeyStr as group key, so RequestKeys asks for this group
            // once and each member differs only in Flags and its text fields.
            string entryKey = nextKeyStr + Module1.xf<string>(827351881u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xa<int>(2025745891u), Module1.xa<string>(2711434657u), Module1.wp<string>(3678687430u), Module1.wp<string>(3872014339u)));
            entryKey = nextKeyStr + Module1.ws<string>(934119014u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.wr<int>(916024996u), Module1.wr<string>(3320121184u), Module1.wp<string>(3678687430u), Module1.ws<string>(3571042590u)));
            entryKey = nextKeyStr + Module1.wr<string>(1939222294u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.wr<int>(2526492409u), Module1.wr<string>(1785789084u), Module1.xf<string>(1895674721u), Module1.wr<string>(1325489454u)));
            entryKey = nextKeyStr + Module1.wp<string>(1513513311u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xa<int>(288298111u), Module1.xf<string>(2399820298u), Module1.ws<string>(3290230379u), Module1.wr<string>(1861924397u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            // Second multi-entry group that is not one of the two flag groups; matching is again
            // by exact value.
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.xf<string>(593899670u), nextKeyStr);
            entryKey = nextKeyStr + Module1.wr<string>(2937119451u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.ws<int>(3943356771u), Module1.ws<string>(4080072425u), Module1.ws<string>(3290230379u), Module1.wp<string>(2783475403u)));
            entryKey = nextKeyStr + Module1.xf<string>(1912905314u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.wp<int>(101974455u), Module1.wp<string>(2148494357u), Module1.xf<string>(1895674721u), Module1.xa<string>(3423291704u)));
            entryKey = nextKeyStr + Module1.xf<string>(1669447822u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xa<int>(2194525241u), Module1.ws<string>(448109716u), Module1.ws<string>(3290230379u), Module1.xa<string>(643330054u)));
            entryKey = nextKeyStr + Module1.xf<string>(3644343632u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xf<int>(2534603165u), Module1.xf<string>(2623267228u), Module1.xf<string>(1895674721u), Module1.xa<string>(2488992523u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.wr<string>(3005116676u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.xf<string>(854587755u), Module1.wr<string>(1715466691u), Module1.wr<string>(167183583u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            wasimModuleIndex.WriteValue(Module1.wp<string>(637920661u), Module1.xf<string>(2829483565u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wp<int>(2385525470u), Module1.xa<string>(136992004u), Module1.wp<string>(3678687430u), Module1.wr<string>(2620952359u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.wr<string>(3924553352u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.wp<string>(3473456768u), Module1.wp<string>(3678687430u), Module1.xf<string>(377678052u)));

            nextKeyNodeNumber += Module1.wr<int>(3293658459u);
            nextKeyStr = Module1.xa<string>(2480086394u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.wr<string>(12587789u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.ws<int>(3943356771u), Module1.wr<string>(1929921622u), Module1.xa<string>(1238066283u), Module1.wr<string>(3693822245u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.wr<string>(2247251298u), Module1.wr<string>(630970965u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.wr<string>(2548304798u), Module1.ws<string>(3290230379u), Module1.wr<string>(17238125u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.xf<string>(3052930495u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wp<int>(2385525470u), Module1.xa<string>(2670686506u), Module1.wp<string>(3678687430u), Module1.xf<string>(3932267591u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            wasimModuleIndex.WriteValue(Module1.wp<string>(637920661u), Module1.xa<string>(1874439784u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xa<int>(2025745891u), Module1.wp<string>(2566340988u), Module1.wr<string>(1715466691u), Module1.ws<string>(2181768560u)));

            nextKeyNodeNumber += Module1.wp<int>(2385525470u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.xa<string>(3551322903u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.ws<string>(373866844u), Module1.wr<string>(1715466691u), Module1.wp<string>(3142133586u)));

            nextKeyNodeNumber += Module1.ws<int>(3943356771u);
            nextKeyStr = Module1.wr<string>(2554117718u) + nextKeyNodeNumber.ToString(Module1.ws<string>(3534607280u));
            wasimModuleIndex.WriteValue(Module1.wp<string>(637920661u), Module1.xf<string>(1331497458u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wp<int>(2385525470u), Module1.ws<string>(3519820255u), Module1.wr<string>(1715466691u), Module1.wr<string>(1012810114u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.ws<string>(30854282u) + nextKeyNodeNumber.ToString(Module1.xa<string>(573859264u));
            // Stored so SetEntryEnabled and OnMetricRecorded treat the four members added below as
            // independent bits of one combined value.
            firstGroupKey = nextKeyStr;
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.ws<string>(2276287465u), nextKeyStr);
            entryKey = nextKeyStr + Module1.xa<string>(3507681379u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xa<int>(2025745891u), Module1.xa<string>(571855012u), Module1.wr<string>(1715466691u), Module1.xf<string>(929070065u)));
            entryKey = nextKeyStr + Module1.xf<string>(1912905314u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.ws<int>(420699992u), Module1.xf<string>(245944025u), Module1.wp<string>(3678687430u), Module1.xf<string>(3080166369u)));
            entryKey = nextKeyStr + Module1.xa<string>(383259152u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xf<int>(2534603165u), Module1.wp<string>(3998106859u), Module1.xf<string>(1895674721u), Module1.ws<string>(3535979532u)));
            entryKey = nextKeyStr + Module1.wr<string>(3997200913u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xf<int>(1570778478u), Module1.xa<string>(4276094583u), Module1.ws<string>(3290230379u), Module1.xa<string>(1344276720u)));

            nextKeyNodeNumber += Module1.xf<int>(2291145673u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.wp<string>(728632239u));
            // The second flag group; its members are combined with the same OR and mask logic as
            // the first.
            secondGroupKey = nextKeyStr;
            wasimModuleIndex.WriteValue(Module1.xf<string>(3758847066u), Module1.xa<string>(1826789756u), nextKeyStr);
            entryKey = nextKeyStr + Module1.xf<string>(827351881u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.ws<int>(3943356771u), Module1.xa<string>(2538646803u), Module1.xa<string>(1238066283u), Module1.xa<string>(3733016886u)));
            entryKey = nextKeyStr + Module1.xa<string>(2482090646u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xf<int>(3254970360u), Module1.wp<string>(1186047941u), Module1.ws<string>(3290230379u), Module1.xa<string>(2092873414u)));
            entryKey = nextKeyStr + Module1.ws<string>(218519840u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.ws<int>(1607521439u), Module1.xa<string>(2973509811u), Module1.wr<string>(1715466691u), Module1.wp<string>(716728486u)));
            entryKey = nextKeyStr + Module1.xf<string>(2518769075u);
            Entries.Add(entryKey, new ParameterEntry(entryKey, nextKeyStr, Module1.xa<int>(2592648602u), Module1.wp<string>(2546721611u), Module1.wp<string>(3678687430u), Module1.xa<string>(922328345u)));

            nextKeyNodeNumber += Module1.wp<int>(2385525470u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.xf<string>(708403104u));
            wasimModuleIndex.WriteValue(Module1.xa<string>(4072579838u), Module1.wp<string>(3651022112u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.wr<int>(3293658459u), Module1.xa<string>(1670925039u), Module1.wp<string>(3678687430u), Module1.xf<string>(56958281u)));

            nextKeyNodeNumber += Module1.xa<int>(2025745891u);
            nextKeyStr = Module1.xf<string>(1269800398u) + nextKeyNodeNumber.ToString(Module1.wr<string>(2400684508u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.ws<string>(3348313974u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.xa<string>(4144054880u), Module1.wr<string>(1715466691u), Module1.xa<string>(2467171761u)));

            nextKeyNodeNumber += Module1.wp<int>(2385525470u);
            nextKeyStr = Module1.wp<string>(819343817u) + nextKeyNodeNumber.ToString(Module1.xf<string>(708403104u));
            wasimModuleIndex.WriteValue(Module1.ws<string>(2366689614u), Module1.xf<string>(496626829u), nextKeyStr);
            Entries.Add(nextKeyStr, new ParameterEntry(nextKeyStr, nextKeyStr, Module1.xf<int>(2291145673u), Module1.wp<string>(1655367396u), Module1.xa<string>(1238066283u), Module1.xf<string>(1338722770u)));

            // When both hashes match, the writes left the file as it was, so the copy is deleted;
            // copies remain only for loads that changed the file.
            string checksum = Sha1Hasher.HashFile(common.Simulation.Settings.Gbe.BFB);
            string backupChecksum = Sha1Hasher.HashFile(backupIndexFilePath);
            if (checksum == backupChecksum)
            {
                File.Delete(backupIndexFilePath);
            }

            // Asked for before enabled is set; the request itself does not check enabled.
            RequestKeys();

            // Set only after every Add succeeded, so the handlers never run against a partly built
            // table.
            enabled = true;

            // Raised last so subscribers see the complete table with enabled already set.
            Changed?.Invoke();
        }
        catch (Exception ex)
        {
            logger.Error(ex, $"Reading the module index failed!");
        }
    }

    /// <summary>
    /// Collects each distinct GroupKey in the order Entries yields them and sends them in one call.
    /// A multi-entry group appears once however many members it has.
    /// </summary>
    private void RequestKeys()
    {
        List<string> TELMEREXKeysList = new List<string>();
        foreach (ParameterEntry keyGroup in Entries.Values)
        {
            if (!TELMEREXKeysList.Contains(keyGroup.GroupKey))
            {
                TELMEREXKeysList.Add(keyGroup.GroupKey);
            }
        }

        serviceClient.RequestKey(TELMEREXKeysList, true);
    }

    /// <summary>
    /// Does nothing unless a Load has completed. Suspend comes first so metrics arriving while the
    /// table is rebuilt are ignored until Load sets enabled again.
    /// </summary>
    public void Refresh()
    {
        if (!enabled)
        {
            return;
        }

        Suspend();
        Load();
    }

    /// <summary>
    /// Only clears the gate; Entries and the subscriptions stay in place, so a later Refresh will
    /// not reload, and only Load re-enables.
    /// </summary>
    public void Suspend()
    {
        logger.Debug("Disabling virtual board events");
        enabled = false;
    }

    /// <summary>
    /// Requires a table from Load and an existing key; the indexer throws KeyNotFoundException for
    /// an unknown key. IsEnabled is not changed here, so local state follows only when
    /// OnMetricRecorded reports the new value.
    /// </summary>
    public void SetEntryEnabled(string key, bool keyState)
    {
        logger.Debug("Toggle A32NX button {0} state {1}", key, keyState);
        // Starting value for the flag-group OR below; the same value is sent by
        // ApplyEnabledEntries.
        int value = Module1.xf<int>(887652438u);
        ParameterEntry keyGroup = Entries[key];
        // For a flag group the whole group's combined value is sent, not just the toggled bit, so
        // other members keep their current state.
        if (keyGroup.GroupKey == firstGroupKey || keyGroup.GroupKey == secondGroupKey)
        {
            foreach (ParameterEntry valuePair in Entries.Values)
            {
                if (valuePair.GroupKey != keyGroup.GroupKey)
                {
                    continue;
                }

                // The toggled entry takes the requested state; every other member keeps its last
                // reported state. With a start of 0, members with Flags 2 and 4, the 4 already
                // enabled and the 2 switched on, the value sent is 6.
                bool state = (valuePair.Key == key) ? keyState : valuePair.IsEnabled;
                if (state)
                {
                    value |= valuePair.Flags;
                }
            }
        }
        else
        {
            // Single-value groups send the entry's own Flags when switching on, otherwise a fixed
            // off value.
            value = keyState ? keyGroup.Flags : Module1.wr<int>(4136959822u);
        }

        serviceClient.TryInvokeEvent(keyGroup.GroupKey, value);
    }

    /// <summary>
    /// Sends the group key with the starting value for each enabled entry; a flag group with
    /// several enabled members is sent once per enabled member.
    /// </summary>
    public void ApplyEnabledEntries()
    {
        foreach (ParameterEntry valuePair in Entries.Values)
        {
            if (valuePair.IsEnabled)
            {
                serviceClient.TryInvokeEvent(valuePair.GroupKey, Module1.xf<int>(887652438u));
            }
        }
    }

    /// <summary>
    /// Ignored while disabled, and for keys that do not start with the string this prefix call
    /// returns. The key is compared with GroupKey, so one metric updates every member of that
    /// group.
    /// </summary>
    private void OnMetricRecorded(string key, uint state)
    {
        if (!enabled || !key.StartsWith(Module1.wp<string>(819343817u)))
        {
            return;
        }

        bool updateUI = false;
        foreach (ParameterEntry valuePair in Entries.Values)
        {
            if (valuePair.GroupKey != key)
            {
                continue;
            }

            if (valuePair.GroupKey == firstGroupKey || valuePair.GroupKey == secondGroupKey)
            {
                // Flag groups: a member is on when all of its bits are set. A state of 6 turns on
                // members with Flags 2 or 4 and turns off one with Flags 1; a member with Flags 0
                // always reads as on.
                valuePair.IsEnabled = ((state & valuePair.Flags) == valuePair.Flags);
            }
            else
            {
                // Other groups need an exact match, so at most the members whose Flags equal the
                // state are on and the rest are turned off.
                valuePair.IsEnabled = (state == valuePair.Flags);
            }

            // Set for any matching group member, even if its IsEnabled did not change, so Changed
            // fires for every metric aimed at a known group.
            updateUI = true;
        }

        if (updateUI)
        {
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// One table row: its own key, the group key it is sent and reported under, the flag value
    /// within that group, three text fields, and the last reported enabled state, which starts
    /// false.
    /// </summary>
    public class ParameterEntry : IComparable
    {
        private string key;
        private string groupKey;
        private int flags;
        private string category;
        private string title;
        private string unit;
        private bool isEnabled;

        public string Key { get => key; set => key = value; }

        public string GroupKey { get => groupKey; set => groupKey = value; }

        public int Flags { get => flags; set => flags = value; }

        public string Category { get => category; set => category = value; }

        public string Title2 { get => title; set => title = value; }

        public string Unit2 { get => unit; set => unit = value; }

        public bool IsEnabled { get => isEnabled; set => isEnabled = value; }

        /// <summary>
        /// Parameters map to properties by position, not by name: master becomes GroupKey, keyValue
        /// Flags, keyName Category, boardName Title2, sys Unit2. IsEnabled is not set here.
        /// </summary>
        public ParameterEntry(string key, string master, int keyValue, string keyName, string boardName, string sys)
        {
            this.Key = key;
            this.GroupKey = master;
            this.Flags = keyValue;
            this.Category = keyName;
            this.Title2 = boardName;
            this.Unit2 = sys;
        }

        /// <summary>
        /// Orders entries by Title2 and Category joined into one string, so Title2 "A" with
        /// Category "BC" compares equal to Title2 "AB" with Category "C". The cast throws
        /// InvalidCastException when obj is not a ParameterEntry.
        /// </summary>
        public int CompareTo(object obj)
        {
            ParameterEntry keyGroup = (ParameterEntry)obj;
            string eData = Title2 + Category;
            string KeyGroupStr = keyGroup.Title2 + keyGroup.Category;
            // The comparison mode is an int cast to StringComparison, so the value must be a
            // defined member of that enum or String.Compare throws.
            return String.Compare(eData, KeyGroupStr, (StringComparison)Module1.wr<int>(4136959822u));
        }
    }
}
