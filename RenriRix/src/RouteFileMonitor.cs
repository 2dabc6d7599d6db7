/*
 * Single instance that runs one background thread. On each pass the thread reads a text file,
 * GPB.mkB plus a fixed name, and parses its lines into JMA.RouteEntry items along with four names
 * picked from the first matching records. When the result differs from the last one reported, it
 * raises Changed with the entries and names. Start, Stop and Restart manage the thread, and
 * RequestReload makes the next pass forget the reported names. Between passes the thread waits for
 * GPB.ens milliseconds but keeps checking stopRequested, so Stop does not wait out the full
 * interval.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Text;

internal class RouteFileMonitor
{
    #region Fields

    private static RouteFileMonitor instance;
    private readonly AppContext context = AppContext.Initial;
    private readonly Logger logger = LogManager.GetLogger(Module.sy<string>(1686190528u));
    private Thread workerThread;
    private volatile bool stopRequested;
    /// <summary>
    /// Set by RequestReload on the caller's thread and reassigned by the worker once it has cleared
    /// the remembered names.
    /// </summary>
    private bool reloadRequested;

    #endregion
    #region Properties

    public static RouteFileMonitor Instance
    {
        get
        {
            return instance ?? (instance = new RouteFileMonitor());
        }
    }

    #endregion
    #region Events

    /// <summary>
    /// Raised on the worker thread, not on the thread that called Start.
    /// </summary>
    public event JMA.EntriesChangedHandler Changed;

    #endregion
    #region Constructor

    private RouteFileMonitor()
    {
    }

    #endregion
    #region Methods

    public void Start()
    {
        logger.Debug(Module.td<string>(1318532850u));
        // A second Start while a thread exists does nothing.
        if (workerThread != null) return;
        workerThread = new Thread(WatchLoop);
        workerThread.Start();
    }

    public void Restart()
    {
        // Restart does nothing if the monitor was never started or has been stopped.
        if (workerThread == null) return;
        Stop();
        Start();
    }

    public void Stop()
    {
        logger.Debug(Module.sv<string>(4119804421u));
        if (workerThread == null) return;
        stopRequested = Module.sy<int>(801078795u) != 0;
        workerThread.Join();
        workerThread = null;
        // The flag is reassigned only after the join, so it cannot affect the thread being
        // stopped, and a thread from a later Start sees the new value.
        stopRequested = Module.td<int>(1589754059u) != 0;
    }

    public void RequestReload()
    {
        logger.Debug(Module.sy<string>(3874213109u));
        // Takes effect at the start of the next pass, which then raises Changed if the parsed
        // names differ from the cleared ones.
        reloadRequested = Module.sy<int>(801078795u) != 0;
    }

    private void WatchLoop()
    {
        // The last* values persist across passes and hold what was last reported; the current
        // names are declared fresh for each parse of the file.
        string lastCountryName = null, lastStateName = null, lastEntityName = null, lastAirportName = null;
        List<JMA.RouteEntry> lastEntries = null;
        while (!stopRequested)
        {
            try
            {
                if (reloadRequested)
                {
                    lastCountryName = null; lastStateName = null; lastEntityName = null; lastAirportName = null;
                    reloadRequested = Module.sv<int>(2523075529u) != 0;
                }
                string filePath = context.ft.d3b.GPB.mkB +
                                  Module.ta<string>(680607392u);
                if (!string.IsNullOrEmpty(filePath) &&
                    File.Exists(filePath))
                {
                    // Names found in this pass; the first matching record sets each pair, and
                    // later records do not overwrite it.
                    string countryName = null, stateName = null, entityName = null, airportName = null;
                    List<JMA.RouteEntry> entries;
                    using (FileStream fs = File.OpenRead(filePath))
                    using (StreamReader sr = new StreamReader(fs,
                        Encoding.UTF8, Module.sn<int>(2973594406u) != 0,
                        Module.sn<int>(714970010u)))
                    {
                        entries = new List<JMA.RouteEntry>();
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // A blank line discards the entries collected so far, so only the
                            // lines after the last blank line count; for lines A, B, a blank line,
                            // then C, the list holds only C. The names are not reset.
                            if (line.Trim() == string.Empty)
                            {
                                entries = new List<JMA.RouteEntry>();
                                continue;
                            }
                            string[] fields = line.Split(new[] {(char) Module.sv<int>(2557088109u)});
                            if (fields.Length == 0) continue;
                            // The first field selects the record kind; lines of other kinds are
                            // ignored.
                            if (fields[Module.td<int>(1589754059u)] == Module.sy<string>(3239081276u))
                            {
                                // Lines with too few fields are logged and skipped, and the pass
                                // continues.
                                if (fields.Length < Module.ta<int>(3574546403u))
                                {
                                    logger.Info(Module.ta<string>(3181574575u), line);
                                    continue;
                                }
                                PointData infoTag =
                                    new PointData();
                                // When the name field is empty, the name comes from another field,
                                // and the kind field decides whether it fills the country/state
                                // pair or the entity/airport pair.
                                if (string.IsNullOrEmpty(fields[Module.sn<int>(1431210386u)]))
                                {
                                    infoTag.AG = fields[Module.sn<int>(1366068913u)];
                                    if (fields[Module.sn<int>(2973594406u)] ==
                                        Module.sn<string>(1812539781u))
                                    {
                                        if (string.IsNullOrEmpty(countryName))
                                        {
                                            countryName = infoTag.AG;
                                            stateName = string.Empty;
                                        }
                                    }
                                    else if (string.IsNullOrEmpty(entityName))
                                    {
                                        entityName = infoTag.AG;
                                        airportName = string.Empty;
                                    }
                                }
                                else
                                {
                                    infoTag.AG = fields[Module.sn<int>(1431210386u)];
                                    if (fields[Module.ta<int>(244568000u)] ==
                                        Module.sy<string>(2465723634u))
                                    {
                                        if (string.IsNullOrEmpty(countryName))
                                        {
                                            countryName = fields[Module.sn<int>(1366068913u)];
                                            // The part of the name past the country name's length
                                            // becomes the state: a name ABCDEF with country ABC
                                            // gives DEF, and a name no longer than the country
                                            // gives an empty state. The code does not check that
                                            // the name starts with the country.
                                            bool flag = infoTag.AG.Length > countryName.Length;
                                            stateName = flag ? infoTag.AG.Substring(countryName.Length) : string.Empty;
                                        }
                                    }
                                    else if (string.IsNullOrEmpty(entityName))
                                    {
                                        entityName = fields[Module.sv<int>(1530153848u)];
                                        bool flag = infoTag.AG.Length > entityName.Length;
                                        airportName = flag ? infoTag.AG.Substring(entityName.Length) : string.Empty;
                                    }
                                }
                                // A number that does not parse in context.ft.APc throws, which
                                // ends the pass with an error log and no event.
                                infoTag.DH = double.Parse(fields[Module.ta<int>(912329744u)],
                                    context.ft.APc);
                                infoTag.Kb = double.Parse(fields[Module.td<int>(3265399012u)],
                                    context.ft.APc);
                                JMA.RouteEntry entry =
                                    new JMA.RouteEntry {kXA = infoTag};
                                entries.Add(entry);
                            }
                            else if (fields[Module.td<int>(1589754059u)] == Module.sn<string>(395804614u))
                            {
                                Junction junction;
                                double latitude, longitude;
                                if (fields.Length < Module.sv<int>(1861937565u))
                                {
                                    logger.Info(Module.ta<string>(3181574575u), line);
                                    continue;
                                }
                                string name = fields[Module.sn<int>(1366068913u)];
                                latitude = double.Parse(fields[Module.sv<int>(1198370131u)],
                                    context.ft.APc);
                                longitude = double.Parse(fields[Module.sv<int>(3182998758u)],
                                    context.ft.APc);
                                JMA.RouteEntry entry =
                                    new JMA.RouteEntry();
                                // When iu.bxg finds a junction for these coordinates it is used;
                                // otherwise a plain point with the name and coordinates is stored.
                                if ((junction = iu.bxg(latitude, longitude, name, Module.sy<int>(801078795u),
                                    Module.td<int>(2533431449u),
                                    Module.sv<int>(1198370131u))) == null)
                                {
                                    PointData info =
                                        new PointData {AG = name, DH = latitude, Kb = longitude};
                                    entry.kXA = info;
                                }
                                else
                                {
                                    entry.kXA = junction;
                                }
                                entries.Add(entry);
                            }
                        }
                    }
                    // Changed is raised when any name differs, on the first pass, or when the
                    // entry count changes.
                    if (lastCountryName != countryName || lastStateName != stateName || lastEntityName != entityName ||
                        lastAirportName != airportName || lastEntries == null || lastEntries.Count != entries.Count)
                    {
                        lastCountryName = countryName;
                        lastStateName = stateName;
                        lastEntityName = entityName;
                        lastAirportName = airportName;
                        lastEntries = entries;
                        Changed?.Invoke(lastEntries, lastCountryName, lastStateName, lastEntityName, lastAirportName);
                    }
                    else
                    {
                        // With the same names and count, Changed is raised at most once, at the
                        // first unequal pair that RouteEntry.Equals finds among the positions this
                        // loop visits.
                        for (int i = Module.ta<int>(494978654u); i < lastEntries.Count; i += Module.ta<int>(244568000u))
                        {
                            if (lastEntries[i].Equals(entries[i])) continue;
                            // lastEntries is replaced even when nobody is subscribed.
                            lastEntries = entries;
                            JMA.EntriesChangedHandler handler = Changed;
                            if (handler == null) break;
                            handler(lastEntries, lastCountryName, lastStateName, lastEntityName, lastAirportName);
                            break;
                        }
                    }
                }
                else
                {
                    logger.Info(Module.sv<string>(2439020606u), filePath);
                }
            }
            catch (IOException ex)
            {
                // An IOException, such as the file being locked while it is written, is logged at
                // Info; other failures are logged at Error. Either way the monitor waits and tries
                // again.
                logger.Info(ex, Module.td<string>(2558547551u));
            }
            catch (Exception ex)
            {
                logger.Error(ex, Module.sy<string>(3226608861u));
            }
            DateTime now = DateTime.Now;
            // ens is read again on every check, so a changed interval applies during the current
            // wait.
            while (!stopRequested && (DateTime.Now - now).TotalMilliseconds < context.ft.d3b.GPB.ens)
            {
                // Long intervals are slept in fixed slices so that stopRequested is checked
                // between them; a short interval is slept in one call, which usually ends the
                // wait.
                if (context.ft.d3b.GPB.ens > Module.sn<int>(1381814498u))
                    Thread.Sleep(Module.sy<int>(2555518759u));
                else Thread.Sleep(context.ft.d3b.GPB.ens);
            }
        }
    }

    #endregion
}
