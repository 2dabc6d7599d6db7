/*
 * Keeps one shared route plan, made of a departure airport and runway, an arrival airport and
 * runway, and an ordered list of ElementNode entries in CurrentPlan.ely, and keeps it consistent
 * while entries are inserted, removed, moved, imported, exported or rebuilt by a background
 * RouteLoader. Most edits go through InsertEntry and UpdateLinkage, which attach a Connection to
 * each entry and recompute its IE, CfD and Bd from its predecessor. NormalizePlan then trims the
 * procedure entries at both ends and, when auto-routing, adds them back. A timer reads position
 * from the data feed and UpdateHighlight chooses the next point and the remaining distance,
 * raising TargetChanged. Callbacks from the stores, the feed and the loader are re-posted onto
 * SyncControl's thread before they touch the plan.
 */
using System;
using System.IO;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using NLog;

/// <summary>
/// The constructor is private, so the only instance is the one Instance creates on first access.
/// All plan state lives in CurrentPlan and the fields below.
/// </summary>
internal class FlightPlanManager
{
    /// <summary>
    /// Replaced by ConnectDataFeed whenever navigation data updates. The timer handler reads hIA,
    /// bpg and PDA from whichever feed is current.
    /// </summary>
    private DataFeed dataFeed;
    private SidStore sidStore;
    private StarStore starStore;
    private AirwayStore airwayStore;
    private FixStore fixStore;
    private AirportStore airportStore;
    private DialogService dialogService;
    private AppContext appContext;
    private Logger logger;
    private static FlightPlanManager instance;
    /// <summary>
    /// A System.Timers.Timer, so Elapsed is raised off the UI thread. OnTimerElapsed therefore
    /// re-posts itself onto SyncControl.
    /// </summary>
    private System.Timers.Timer timer;
    /// <summary>
    /// Parent for every dialog this class opens. Nearly every public method overwrites it with its
    /// owner argument when that argument is non-null, so it holds the last non-null owner passed
    /// in.
    /// </summary>
    private Control ownerControl;
    private double currentLatitude;
    private double currentLongitude;
    /// <summary>
    /// Target for BeginInvoke marshalling. While it is null, feed, route-set and timer callbacks
    /// return at once. OnRoutingProgress and OnRoutingFinished read InvokeRequired on it without a
    /// null check, so it must be set before routing starts.
    /// </summary>
    private Control syncControl;
    private PathFinder pathFinder;
    /// <summary>
    /// Created anew by each StartRouting, updated by OnRoutingProgress and closed by
    /// OnRoutingFinished.
    /// </summary>
    private ProgressDialog progressDialog;
    private RouteLoader routeLoader;
    /// <summary>
    /// Cleared by StartRouting and set when OnRoutingFinished starts its retry. As a result a null
    /// route triggers at most one extra loader run per StartRouting.
    /// </summary>
    private bool fallbackRouted;
    /// <summary>
    /// Written only by ApplyMode. While it is false, OnFeedFileChanged ignores file notifications.
    /// </summary>
    private bool importEnabled;
    /// <summary>
    /// Per-point distances from the previous UpdateHighlight run. A point can become the target
    /// only if its distance has not grown since then.
    /// </summary>
    private Dictionary<Element, double> lastDistances;
    private Connection.LinkKind procedureKind;
    /// <summary>
    /// Latched by UpdateHighlight when the target index reaches the final entry, and cleared only
    /// by ResetHighlight, which runs on every Changed and on nav data load.
    /// </summary>
    private bool endReached;
    /// <summary>
    /// Together with HighlightDistance and HighlightCost, this is compared in SetHighlight so that
    /// TargetChanged fires only on a real change.
    /// </summary>
    private Element highlightedItem;
    private double highlightDistance;
    private double highlightCost;
    /// <summary>
    /// Start procedure picked in the BuildRoute dialogs. AddStartTransition prefers it over the
    /// procedure ItemFactory.uK would look up.
    /// </summary>
    private PageLink startTransition;
    private PageLink endTransition;
    /// <summary>
    /// Only SetAutoRouting writes this. It decides whether NormalizePlan adds transitions and
    /// whether BuildRoute asks for procedures first.
    /// </summary>
    private bool isAutoRouting;
    private RoutePlan currentPlan;

    public double CurrentLatitude
    {
        get
        {
            return currentLatitude;
        }
        set
        {
            currentLatitude = value;
        }
    }

    public double CurrentLongitude
    {
        get
        {
            return currentLongitude;
        }
        set
        {
            currentLongitude = value;
        }
    }

    public Control SyncControl
    {
        get
        {
            return syncControl;
        }
        set
        {
            syncControl = value;
        }
    }

    /// <summary>
    /// The constructor subscribes OnPlanChanged, so every raise of Changed also resets the
    /// highlight state before other handlers see the new plan.
    /// </summary>
    public event StateChangedHandler Changed;

    /// <summary>
    /// Lets other code announce an edit made directly on CurrentPlan, so highlight state is reset
    /// the same way it is for edits made here.
    /// </summary>
    public void RaiseChanged()
    {
        if (Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Raised only from SetHighlight, and only when the item, distance or cost actually changed.
    /// </summary>
    public event TargetChangedHandler TargetChanged;

    /// <summary>
    /// Filter used by MatchesProcedureKind when connections are chosen, and passed on to
    /// PathFinder.K and RouteLoader.dqD.
    /// </summary>
    public Connection.LinkKind ProcedureKind
    {
        get
        {
            return procedureKind;
        }
        set
        {
            procedureKind = value;
        }
    }

    public Element HighlightedItem
    {
        get
        {
            return highlightedItem;
        }
        set
        {
            highlightedItem = value;
        }
    }

    public double HighlightDistance
    {
        get
        {
            return highlightDistance;
        }
        set
        {
            highlightDistance = value;
        }
    }

    public double HighlightCost
    {
        get
        {
            return highlightCost;
        }
        set
        {
            highlightCost = value;
        }
    }

    public PageLink StartTransition
    {
        get
        {
            return startTransition;
        }
        set
        {
            startTransition = value;
        }
    }

    public PageLink EndTransition
    {
        get
        {
            return endTransition;
        }
        set
        {
            endTransition = value;
        }
    }

    public bool IsAutoRouting
    {
        get
        {
            return isAutoRouting;
        }
    }

    /// <summary>
    /// Normalizes right away, so switching auto-routing on adds the start and end transitions to
    /// the current list without waiting for the next edit.
    /// </summary>
    public void SetAutoRouting(Control owner, bool enabled)
    {
        // A null owner keeps the previously stored dialog parent. The same pattern repeats in the
        // other public methods.
        ownerControl = owner ?? ownerControl;

        isAutoRouting = enabled;
        NormalizePlan(null);
        if (Changed != null)
        {
            Changed();
        }
    }

    public RoutePlan CurrentPlan
    {
        get
        {
            return currentPlan;
        }
        set
        {
            currentPlan = value;
        }
    }

    /// <summary>
    /// Created lazily on first read. The constructor also subscribes to store and app events and
    /// starts the timer, so the first access has side effects.
    /// </summary>
    public static FlightPlanManager Instance
    {
        get
        {
            return instance ?? (instance = new FlightPlanManager());
        }
    }

    /// <summary>
    /// Order matters here. appContext must be set before InitOwnerControl, lastDistances must exist
    /// before anything resets the highlight, and ResetPlan runs before OnPlanChanged is subscribed,
    /// so the first reset does not reset the highlight.
    /// </summary>
    private FlightPlanManager()
    {
        sidStore = SidStore.os;
        starStore = StarStore.os;
        airwayStore = AirwayStore.os;
        fixStore = FixStore.os;
        airportStore = AirportStore.os;
        dialogService = DialogService.os;
        appContext = AppContext.os;
        logger = LogManager.GetLogger(Module.wt<string>(1461659387u));
        currentLatitude = Module.wt<double>(3016854575u);
        currentLongitude = Module.xt<double>(2962566829u);
        // Reads the default owner from appContext.yNB, which is why appContext is assigned first.
        InitOwnerControl();
        timer = new System.Timers.Timer();
        timer.Interval = Module.wt<double>(574557454u);
        timer.Elapsed += OnTimerElapsed;
        pathFinder = new PathFinder();
        routeLoader = new RouteLoader();
        // Gives the loader a reference back to this manager. Its QJA and CFA events feed progress
        // and results into the handlers below.
        routeLoader.uo = this;
        routeLoader.QJA += OnRoutingProgress;
        routeLoader.CFA += OnRoutingFinished;
        lastDistances = new Dictionary<Element, double>();
        // Builds the first empty RoutePlan, so CurrentPlan is never null once construction
        // finishes.
        ResetPlan(null, Module.xa<int>(3456536567u) != 0);
        Changed += OnPlanChanged;
        appContext.yNB.QAB += OnNavDataUpdated;
        appContext.yNB.GlA += OnNavDataLoaded;
        // All five stores share the same handler, so a route pushed by any of them replaces the
        // plan in the same way.
        sidStore.SM += OnRouteSet;
        starStore.SM += OnRouteSet;
        airwayStore.SM += OnRouteSet;
        fixStore.SM += OnRouteSet;
        airportStore.SM += OnRouteSet;
        // Connected before timer.Start, so the first tick always has a feed to query.
        ConnectDataFeed();
        timer.Start();
    }

    private void InitOwnerControl()
    {
        ownerControl = appContext.yNB.KTA;
    }

    /// <summary>
    /// A nav data update may change which feed DataFeed.CVA returns, so the feed is fetched again
    /// and its file-change event is hooked.
    /// </summary>
    private void OnNavDataUpdated()
    {
        ConnectDataFeed();
    }

    private void ConnectDataFeed()
    {
        dataFeed = DataFeed.CVA();
        dataFeed.SM += OnFeedFileChanged;
    }

    /// <summary>
    /// For each store-backed mode, calls aaA and then XvA on the matching store before setting
    /// importEnabled. Direct mode only sets the flag. Any other enum value throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void ApplyMode(GridSettings.AppMode mode)
    {
        logger.Debug(Module.xt<string>(3533833786u), LabelFormatter.igB(mode));
        switch (mode)
        {
            case GridSettings.AppMode.Direct:
                importEnabled = Module.xt<int>(798947424u) != 0;
                break;
            case GridSettings.AppMode.Sid:
                sidStore.aaA();
                sidStore.XvA();
                importEnabled = Module.xt<int>(3868118078u) != 0;
                break;
            case GridSettings.AppMode.Star:
                starStore.aaA();
                starStore.XvA();
                importEnabled = Module.ww<int>(2001367020u) != 0;
                break;
            case GridSettings.AppMode.Airway:
                airwayStore.aaA();
                airwayStore.XvA();
                importEnabled = Module.xt<int>(3868118078u) != 0;
                break;
            case GridSettings.AppMode.Fix:
                fixStore.aaA();
                fixStore.XvA();
                importEnabled = Module.xd<int>(3412938579u) != 0;
                break;
            case GridSettings.AppMode.Airport:
                airportStore.aaA();
                airportStore.XvA();
                importEnabled = Module.xd<int>(3412938579u) != 0;
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(mode));
        }
    }

    /// <summary>
    /// Calls j6B on the star store and kD on the airway, fix and airport stores, in that order.
    /// </summary>
    public void ReloadData()
    {
        logger.Debug(Module.xd<string>(2274444909u));
        starStore.j6B();
        airwayStore.kD();
        fixStore.kD();
        airportStore.kD();
    }

    /// <summary>
    /// Builds a new RoutePlan object instead of clearing the old one, so code still holding the
    /// previous instance keeps its data. The saved snapshot m4A and both chosen transitions are
    /// dropped as well.
    /// </summary>
    public void ResetPlan(Control owner, bool notify = true)
    {
        ownerControl = owner ?? ownerControl;

        CurrentPlan = new RoutePlan();
        CurrentPlan.jbA = string.Empty;
        CurrentPlan.i1A = string.Empty;
        CurrentPlan.RdA = Module.xa<int>(3456536567u);
        CurrentPlan.u8A = new LinkResolver.PositionResult();
        CurrentPlan.elx = new LinkResolver.PositionResult();
        CurrentPlan.ely = new List<ElementNode>();
        CurrentPlan.m4A = null;

        StartTransition = null;
        EndTransition = null;

        if (notify && Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Clears the end-of-route latch and the per-point distance history, then sets the highlight to
    /// no item. SetHighlight raises TargetChanged only if the old values differ.
    /// </summary>
    private void ResetHighlight()
    {
        endReached = Module.xa<int>(3456536567u) != 0;
        lastDistances.Clear();
        SetHighlight(null, Module.xt<double>(3868118078u), Module.ww<double>(2001367020u));
    }

    private void OnNavDataLoaded()
    {
        ResetHighlight();
    }

    private void OnPlanChanged()
    {
        ResetHighlight();
    }

    /// <summary>
    /// Acts only when the current asset is a LegacyAsset, import is enabled for the mode and
    /// SyncControl is set. An empty name resets the plan, and any other name is loaded as an XML
    /// document from the asset's folder.
    /// </summary>
    private void OnFeedFileChanged(string fileName)
    {
        if (!(appContext.yNB.ehv is LegacyAsset) || !importEnabled || SyncControl == null) return;

        // Re-posts the same call with fileName packed into an argument array. The posted call runs
        // all the guards again on the UI thread.
        if (SyncControl.InvokeRequired)
        {
            Control control = SyncControl;
            DataFeed.S9b handler = new DataFeed.S9b(OnFeedFileChanged);
            object[] args = new object[Module.ww<int>(2539810334u)];
            args[Module.wt<int>(2234291730u)] = fileName;
            control.BeginInvoke(handler, args);
            return;
        }

        if (string.IsNullOrEmpty(fileName))
        {
            logger.Debug(Module.xa<string>(3539037346u));
            ResetPlan(null, Module.xa<int>(3238133285u) != 0);
            return;
        }

        LegacyAsset asset = (LegacyAsset)appContext.yNB.ehv;
        if (string.IsNullOrEmpty(asset.xaA))
        {
            logger.Debug(Module.ww<string>(2187419094u));
            return;
        }

        // Only the file name part of the incoming path is kept and appended to xaA. For example
        // "C:\in\route.xml" becomes xaA plus "route.xml". string.Concat adds no separator, so xaA
        // must already end with one.
        string documentPath = string.Concat(asset.xaA, Path.GetFileName(fileName));
        logger.Debug<string, string>(Module.xa<string>(2325735321u), fileName, documentPath);
        DocumentImporter.LoadXmlDocument(ownerControl, documentPath);
    }

    /// <summary>
    /// Replaces the whole plan with a route pushed by a store. It resets the plan, resolves both
    /// airports by ICAO code in appContext.JsA.tqA.TBc and appends each point. Points are ignored
    /// while appContext.eii.NqA.ouA is zero.
    /// </summary>
    private void OnRouteSet(List<PlanPoint> points, string startAirportIcao, string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent)
    {
        if (SyncControl == null) return;

        // The five arguments are packed in the delegate's parameter order so the re-posted call
        // receives them unchanged.
        if (SyncControl.InvokeRequired)
        {
            Control control = SyncControl;
            RouteSetHandler handler = new RouteSetHandler(OnRouteSet);
            object[] args = new object[Module.wt<int>(3261131518u)];
            args[Module.xa<int>(3456536567u)] = points;
            args[Module.xa<int>(3238133285u)] = startAirportIcao;
            args[Module.ww<int>(2092505263u)] = startAirportRunwayIdent;
            args[Module.xa<int>(3820542037u)] = endAirportIcao;
            args[Module.xd<int>(3825601524u)] = endAirportRunwayIdent;
            control.BeginInvoke(handler, args);
            return;
        }

        if (appContext.eii.NqA.ouA == 0)
        {
            logger.Debug(Module.ww<string>(1827059194u));
            return;
        }

        logger.Debug(Module.xa<string>(894030014u));
        ResetPlan(null, Module.ww<int>(2001367020u) != 0);

        // An unknown ICAO code is only logged at Info level. The plan then has no airport at that
        // end, and UpdateHighlight and ComputeRemainingDistance do nothing useful until one is
        // set.
        if (!String.IsNullOrEmpty(startAirportIcao))
        {
            if ((appContext.JsA.tqA.TBc.ContainsKey(startAirportIcao)))
            {
                Airport flightPlanAirport = appContext.JsA.tqA.TBc[startAirportIcao];
                // LinkResolver.OEA turns the runway ident into the runway (yp) and the direction
                // flag (cFd) stored in the plan's position result.
                LinkResolver.PositionResult airportFlows = LinkResolver.OEA(flightPlanAirport, startAirportRunwayIdent);

                SetDeparture(flightPlanAirport, airportFlows.yp, airportFlows.cFd);
            }
            else
                logger.Info(Module.ww<string>(4158915864u));
        }

        if (!String.IsNullOrEmpty(endAirportIcao))
        {
            if ((appContext.JsA.tqA.TBc.ContainsKey(endAirportIcao)))
            {
                Airport flightPlanAirport = appContext.JsA.tqA.TBc[endAirportIcao];
                LinkResolver.PositionResult airportFlows = LinkResolver.OEA(flightPlanAirport, endAirportRunwayIdent);

                SetArrival(flightPlanAirport, airportFlows.yp, airportFlows.cFd);
            }
            else
                logger.Info(Module.xt<string>(974111997u));
        }

        // previous is taken from the tail of the list before each insert, so every point is linked
        // to the entry that currently ends the plan. If an insert fails, the next point links to
        // the last entry that succeeded.
        ElementNode previous = null;
        foreach (PlanPoint point in points)
        {
            if (CurrentPlan.ely.Count > Module.ww<int>(2001367020u))
            {
                previous = CurrentPlan.ely[(CurrentPlan.ely.Count - Module.xd<int>(3246938353u))];
            }

            // The point's RunwayIdent is passed as the connection name. UpdateLinkage uses it to
            // pick a named Connection when both pages are MapPages.
            InsertEntry(CurrentPlan.ely.Count, point.Waypoint, previous, point.RunwayIdent, null, Module.xa<int>(1735559009u));
        }

        // Only one ouA mode normalizes here. In the other modes the points stay exactly as pushed,
        // apart from the linkage.
        if ((int)appContext.eii.NqA.ouA == Module.xa<int>(738728141u))
        {
            NormalizePlan(null);
        }

        if (Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Elapsed runs on a thread-pool thread, so the tick is re-queued on SyncControl before
    /// UpdateHighlight reads CurrentPlan.ely. Without SyncControl the tick is skipped.
    /// </summary>
    private void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
        if (SyncControl == null) return;

        if (SyncControl.InvokeRequired)
        {
            Control control = SyncControl;
            control.BeginInvoke(new ElapsedEventHandler(OnTimerElapsed), sender, e);
            return;
        }
        // A tick is dropped entirely when the feed is connected and bpg reports the named
        // condition. Position and highlight then keep their last values.
        if (dataFeed.hIA && dataFeed.bpg(Module.xt<string>(4142338548u)))
        {
            return;
        }

        // Position is refreshed only while the feed is connected. Otherwise UpdateHighlight works
        // with the last stored latitude and longitude.
        if (dataFeed.hIA)
        {
            CurrentLatitude = dataFeed.PDA(Module.xd<string>(577508025u));
            CurrentLongitude = dataFeed.PDA(Module.xa<string>(3485260252u));
        }

        UpdateHighlight(null);
    }

    /// <summary>
    /// Fills a caller-supplied snapshot from the current plan and keeps it as CurrentPlan.m4A.
    /// Airports are written as their Bt codes and runways as LinkResolver.zcb strings. A missing
    /// airport or runway becomes an empty string.
    /// </summary>
    public void ExportPlan(Control owner, PlanSnapshot snapshot)
    {
        logger.Debug(Module.xt<string>(359653993u));
        ownerControl = owner ?? ownerControl;

        snapshot.jbA = CurrentPlan.jbA;
        snapshot.i1A = CurrentPlan.i1A;
        snapshot.RdA = CurrentPlan.RdA;

        if ((CurrentPlan.elw != null))
        {
            snapshot.eI = CurrentPlan.elw.Bt;
            if ((CurrentPlan.u8A.yp != null))
            {
                snapshot.hRB = LinkResolver.zcb(CurrentPlan.u8A);
            }
            else
                snapshot.hRB = string.Empty;
        }
        else
        {
            snapshot.eI = string.Empty;
            snapshot.hRB = string.Empty;
        }

        if ((CurrentPlan.LtB != null))
        {
            snapshot.wZb = CurrentPlan.LtB.Bt;
            if ((CurrentPlan.elx.yp != null))
            {
                snapshot.esv = LinkResolver.zcb(CurrentPlan.elx);
            }
            else
                snapshot.esv = string.Empty;
        }
        else
        {
            snapshot.wZb = string.Empty;
            snapshot.esv = string.Empty;
        }

        // Each entry stores its ident and type from ElementBuilder, latitude (EI.Y) in zA and
        // longitude (EI.X) in nH. ImportPlan uses these to find the same element again.
        snapshot.esw = new List<PlanEntryData>();
        if (CurrentPlan.ely.Count > Module.ww<int>(2001367020u))
        {
            foreach (ElementNode item in CurrentPlan.ely)
            {
                PlanEntryData f = new PlanEntryData();
                f.Yk = ElementBuilder.DSB(item.Kab);
                f.zC = ElementBuilder.SQ(item.Kab);
                f.zA = item.Kab.EI.Y;
                f.nH = item.Kab.EI.X;
                // Connection name and kind are saved only when the entry has a Connection.
                // Procedure name, kind and step index are saved only when it has a procedure.
                if ((item.D9d != null))
                {
                    f.VGA = item.D9d.Yk;
                    f.aZC = item.D9d.zC;
                }

                if ((item.DhD != null))
                {
                    f.iIA = item.DhD.At;
                    f.Znb = item.DhD.zC;
                    f.gac = item.gac;
                }

                snapshot.esw.Add(f);
            }
        }

        CurrentPlan.m4A = snapshot;
    }

    /// <summary>
    /// Rebuilds the plan from a snapshot without showing the connection picker. Saved connections
    /// are matched directly and do not go through UpdateLinkage's choice logic. A null snapshot
    /// leaves the plan unchanged, calls ControlHelper.can and still raises Changed.
    /// </summary>
    public void ImportPlan(Control owner, PlanSnapshot snapshot)
    {
        ownerControl = owner ?? ownerControl;
        if ((snapshot == null))
        {
            logger.Error(Module.xa<string>(4242583088u));
            ControlHelper.can();
            if (Changed != null)
            {
                Changed();
            }

            return;
        }

        ResetPlan(null, Module.xd<int>(3412938579u) != 0);

        CurrentPlan.jbA = snapshot.jbA;
        CurrentPlan.i1A = snapshot.i1A;
        CurrentPlan.RdA = snapshot.RdA;

        logger.Debug(Module.xa<string>(2301715998u), snapshot.jbA);

        // Airports and runways are restored through DocumentImporter from the codes and runway
        // strings that ExportPlan wrote.
        DocumentImporter.TrySetPrimaryPage(snapshot.eI, snapshot.hRB);
        DocumentImporter.TrySetSecondaryPage(snapshot.wZb, snapshot.esv);

        if ((snapshot.esw != null))
        {
            foreach (PlanEntryData item in snapshot.esw)
            {
                ElementNode f = new ElementNode();
                Type o = ItemFactory.Rr(item.zC);
                // Candidates are all elements at the saved coordinates. The first one whose
                // runtime type matches the saved type and whose ident passes ElementBuilder.Tvb is
                // used.
                List<Element> s = appContext.JsA.tqA.dxo(item.zA, item.nH);

                foreach (Element item2 in s)
                {
                    if (item2.GetType() == o && ElementBuilder.Tvb(item2, item.Yk))
                    {
                        f.Kab = item2;
                        break;
                    }
                }

                // When no element matches, a FreeWaypoint with the saved ident and coordinates
                // takes its place, so the entry count still equals the snapshot's.
                if (f.Kab == null)
                {
                    logger.Debug<string, PlanEntryData.chD>(Module.ww<string>(638068963u), item.Yk, item.zC);

                    FreeWaypoint w = new FreeWaypoint();
                    w.Yk = item.Yk;
                    w.zA = item.zA;
                    w.nH = item.nH;

                    f.Kab = w;
                }
                else if ((item.iIA != null))
                {
                    // A saved procedure kind of zero is rebuilt against the departure airport and
                    // runway. Any other kind is rebuilt against the arrival side.
                    if ((item.Znb == 0))
                    {
                        f.DhD = ItemFactory.uK(CurrentPlan.elw, CurrentPlan.u8A, item.Znb, item.iIA);
                    }
                    else
                        f.DhD = ItemFactory.uK(CurrentPlan.LtB, CurrentPlan.elx, item.Znb, item.iIA);

                    f.gac = item.gac;
                }

                CurrentPlan.ely.Add(f);
            }

            // The head entry is linked with no predecessor, so its leg is measured from the
            // departure runway end or airport.
            if ((CurrentPlan.ely.Count > Module.ww<int>(2001367020u)))
            {
                UpdateLinkage(null, null, CurrentPlan.ely[Module.xd<int>(3412938579u)], null);
            }

            // Recomputes the legs pair by pair. ely was filled with exactly one node per esw item
            // in the same order, so indices in ely match those in snapshot.esw.
            for (int a = Module.xt<int>(3868118078u); a < (CurrentPlan.ely.Count - Module.xd<int>(3246938353u)); a += Module.xd<int>(3246938353u))
            {
                ElementNode current = CurrentPlan.ely[a];
                ElementNode next_ = CurrentPlan.ely[(a + Module.xt<int>(798947424u))];

                next_ = UpdateLinkPosition(null, current, next_);
                if ((current.Kab is MapPage && next_.Kab is MapPage))
                {
                    PlanEntryData start_ = snapshot.esw[(a + Module.xa<int>(3238133285u))];
                    if ((start_.VGA != null))
                    {
                        MapPage page = (MapPage)current.Kab;
                        if ((page.ewk != null))
                        {
                            foreach (Connection item3 in page.ewk)
                            {
                                // A saved connection is restored only if a Connection on the
                                // current page has the same name and kind, starts at this page and
                                // ends at the next entry's element. Otherwise the next entry keeps
                                // no connection.
                                if (item3.Yk == start_.VGA && item3.zC == start_.aZC && item3.NAB == page && item3.GeA == next_.Kab)
                                {
                                    next_.D9d = item3;
                                    break;
                                }
                            }
                        }
                        else
                            logger.Info(Module.xt<string>(3756329528u), start_.VGA);
                    }
                }
            }
        }

        CurrentPlan.m4A = snapshot;
        if (Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Writes the airport and runway into the existing u8A object, then normalizes so that
    /// auto-routing can rebuild the start transition for the new runway.
    /// </summary>
    private void SetDeparture(Airport b, Runway c, bool d)
    {
        CurrentPlan.elw = b;
        CurrentPlan.u8A.yp = c;
        CurrentPlan.u8A.cFd = d;

        NormalizePlan(null);
    }

    /// <summary>
    /// Same as SetDeparture for the arrival side, writing into elx.
    /// </summary>
    private void SetArrival(Airport b, Runway c, bool d)
    {
        CurrentPlan.LtB = b;
        CurrentPlan.elx.yp = c;
        CurrentPlan.elx.cFd = d;

        NormalizePlan(null);
    }

    public void ShowDepartureProcedures(Control owner)
    {
        ownerControl = owner ?? ownerControl;

        ShowProcedures(Module.wt<int>(2935319768u) != 0);
    }

    public void ShowArrivalProcedures(Control owner)
    {
        ownerControl = owner ?? ownerControl;
        ShowProcedures(Module.xt<int>(3868118078u) != 0);
    }

    /// <summary>
    /// Returns silently when the chosen airport is missing or its ZDb collection is null or empty.
    /// The departure flag travels in result.Tag so that the callback knows which end to update.
    /// </summary>
    private void ShowProcedures(bool departure)
    {
        Airport flowAirport;
        if ((departure))
        {
            flowAirport = CurrentPlan.elw;
        }
        else
            flowAirport = CurrentPlan.LtB;

        if ((flowAirport == null) || flowAirport.ZDb == null || flowAirport.ZDb.Count == 0)
        {
            return;
        }

        ProcedureResult result = new ProcedureResult();
        result.Tag = departure;
        result.eGC(flowAirport);
        dialogService.bkl(ownerControl, result, OnProcedureSelected);
    }

    /// <summary>
    /// Returns without change when the dialog closed with the result value checked here or when no
    /// selection (esf) was made. Otherwise it replaces the whole position result for that end and
    /// normalizes.
    /// </summary>
    private void OnProcedureSelected(DialogFormBase form)
    {
        ProcedureResult result = (ProcedureResult)form;
        bool departure = (bool)result.Tag;
        if (((int)result.ers == Module.xd<int>(1347286234u)) || (result.esf == null))
        {
            return;
        }

        if ((departure))
        {
            CurrentPlan.u8A = result.esf;
        }
        else
            CurrentPlan.elx = result.esf;

        NormalizePlan(null);
        if ((Changed != null))
        {
            Changed();
        }
    }

    /// <summary>
    /// Public entry point. It inserts through InsertWaypointAt and then raises Changed, which
    /// InsertWaypointAt itself never does.
    /// </summary>
    public void InsertWaypoint(Control owner, Element element, int index)
    {
        ownerControl = owner ?? ownerControl;

        InsertWaypointAt(element, index);

        if ((Changed != null))
        {
            Changed();
        }
    }

    /// <summary>
    /// Inserts element after the entry at index. When both the new element and its neighbours are
    /// MapPages, pages found by PathFinder.K within maxDistance are inserted around it. The
    /// following entry is then relinked and the plan normalized.
    /// </summary>
    public void InsertWaypointAt(Element element, int index)
    {
        if ((element == null))
        {
            return;
        }

        int j = index + Module.wt<int>(2935319768u);
        double maxDistance = Module.xa<double>(585100203u);
        ElementNode previous = null;
        if ((index > Module.ww<int>(1270042394u)))
        {
            // previous is the entry at index itself, so the caller's index points to the entry the
            // new element should follow.
            previous = CurrentPlan.ely[(index)];
            if (element is MapPage && (previous.Kab is MapPage))
            {
                MapPage target = (MapPage)element;
                List<Element> route = pathFinder.K((MapPage)previous.Kab, target, ProcedureKind, maxDistance);
                if (route != null && (route.Count > Module.wt<int>(531126173u)))
                {
                    for (int p = Module.ww<int>(2539810334u); p < (route.Count - Module.xa<int>(3238133285u)); p += Module.xt<int>(798947424u))
                    {
                        // A failed insert, meaning the connection picker was cancelled, stops the
                        // whole operation. Pages already inserted stay and NormalizePlan is
                        // skipped.
                        if (!InsertEntry(j, route[p], previous, null, null, Module.xt<int>(4147783164u)))
                        {
                            return;
                        }

                        previous = CurrentPlan.ely[j];
                        j += Module.xd<int>(3246938353u);
                    }
                }
            }
        }

        if (!InsertEntry(j, element, previous, null, null, Module.xa<int>(1735559009u)))
        {
            return;
        }

        // After the element is placed, the same path search runs between the next pair of MapPage
        // entries, so the gap on the far side is filled too.
        if (j < (CurrentPlan.ely.Count - Module.xt<int>(3355549847u)))
        {
            previous = CurrentPlan.ely[(j + Module.wt<int>(2935319768u))];
            if (previous.Kab is MapPage)
            {
                ElementNode item5 = CurrentPlan.ely[(j + Module.wt<int>(531126173u))];
                if ((item5.Kab is MapPage))
                {
                    List<Element> route = pathFinder.K((MapPage)previous.Kab, (MapPage)item5.Kab, ProcedureKind, maxDistance);
                    if (route != null && (route.Count > Module.xt<int>(3355549847u)))
                    {
                        for (int g1 = Module.xa<int>(3238133285u); g1 < (route.Count - Module.xd<int>(3246938353u)); g1 += Module.xa<int>(3238133285u))
                        {
                            if (!InsertEntry(j, route[g1], previous, null, null, Module.ww<int>(1270042394u)))
                            {
                                return;
                            }

                            previous = CurrentPlan.ely[j];
                            j += Module.xt<int>(798947424u);
                        }
                    }
                }
            }
        }

        // Relinks the entry now following position j so that its connection and leg start from its
        // new predecessor.
        if (j < (CurrentPlan.ely.Count - Module.ww<int>(2539810334u)))
        {
            UpdateLinkage(null, CurrentPlan.ely[j], CurrentPlan.ely[(j + Module.xa<int>(3238133285u))], null);
        }

        NormalizePlan(null);
    }

    /// <summary>
    /// Links the new node to previous before inserting it. If UpdateLinkage reports failure, the
    /// node is discarded and the list is left untouched. procedureIndex records the node's step
    /// index within its procedure.
    /// </summary>
    private bool InsertEntry(int index, Element element, ElementNode previous, string connectionName = null, PageLink procedure = null, int procedureIndex = -1)
    {
        ElementNode o = new ElementNode();
        o.Kab = element;
        o.DhD = procedure;
        o.gac = procedureIndex;
        bool linked = UpdateLinkage(null, previous, o, connectionName);
        if ((!linked))
        {
            return Module.xa<int>(3456536567u) != 0;
        }

        CurrentPlan.ely.Insert(index, o);
        return Module.xt<int>(798947424u) != 0;
    }

    /// <summary>
    /// Uses exact equality on all three values. A change in any one of them updates all three and
    /// raises TargetChanged once.
    /// </summary>
    private void SetHighlight(Element element, double distance, double cost)
    {
        if ((HighlightedItem == element) && (HighlightDistance == distance) && (HighlightCost == cost))
        {
            return;
        }

        HighlightedItem = element;
        HighlightDistance = distance;
        HighlightCost = cost;

        if ((TargetChanged != null))
        {
            TargetChanged();
        }
    }

    /// <summary>
    /// Chooses the next point and the remaining distance for display from the current position and
    /// the plan. With no plan or no airports it clears the target, and with no feed it shows only
    /// the plan's total remaining distance.
    /// </summary>
    public void UpdateHighlight(Control owner)
    {
        ownerControl = owner ?? ownerControl;

        Element estNextPointOrAirport = null;
        double num = Module.ww<double>(2001367020u);
        double num2 = Module.xd<double>(3412938579u);

        if ((CurrentPlan == null) || (CurrentPlan.elw == null) || (CurrentPlan.LtB == null))
        {
            SetHighlight(null, num, num2);
            return;
        }

        if (!(dataFeed.hIA))
        {
            num2 = ComputeRemainingDistance();
            SetHighlight(null, num, num2);
            return;
        }

        double planRemaining = ComputeRemainingDistance();
        // With no entries the arrival airport is the target and the distance runs straight to its
        // runway end or reference point. If the plan's own total is shorter by more than a margin,
        // the total is shown with no target.
        if ((CurrentPlan.ely == null) || (CurrentPlan.ely.Count == 0))
        {
            estNextPointOrAirport = CurrentPlan.LtB;
            DistanceCalculator.Coordinate arrival = GetArrivalEnd(null);
            num = DistanceCalculator.PAb(CurrentLatitude, CurrentLongitude, arrival.zA, arrival.nH, (DistanceCalculator.MeasureKind)Module.ww<int>(2535617262u));
            num2 = num;
            planRemaining = ComputeRemainingDistance();
            if (planRemaining < num2 - Module.xa<double>(1198067778u))
            {
                estNextPointOrAirport = null;
                num = Module.wt<double>(2234291730u);
                num2 = planRemaining;
            }

            SetHighlight(estNextPointOrAirport, num, num2);
            return;
        }

        int num4 = Module.xd<int>(2994416981u);
        num = Module.xa<double>(585100203u);
        bool beforeArrival = CurrentPlan.LtB != null;
        List<Element> points = new List<Element>();
        // The arrival airport is appended as a last pseudo-point. The loop skips it while no entry
        // has yet been found inside the arrival area.
        foreach (ElementNode item in CurrentPlan.ely)
        {
            points.Add(item.Kab);
        }

        points.Add(CurrentPlan.LtB);
        Dictionary<Element, double> distances = new Dictionary<Element, double>();
        for (int i = Module.xt<int>(3868118078u); i < (points.Count); i += Module.xd<int>(3246938353u))
        {
            if (beforeArrival && (i == points.Count - Module.xt<int>(798947424u)))
            {
                break;
            }

            Element point = points[(i)];
            // A point listed twice is measured once, so its first position in the plan is the one
            // that can become the target.
            if (point != null && !(distances.ContainsKey(point)))
            {
                double pointDistance = DistanceCalculator.PAb(CurrentLatitude, CurrentLongitude, point.EI.Y, (double)point.EI.X, (DistanceCalculator.MeasureKind)Module.xa<int>(3820542037u));
                distances.Add(point, pointDistance);
                // A point qualifies only if it was measured last tick and is no farther now, and
                // it beats the best so far. For example, A at 15 then 12 qualifies, while B at 28
                // then 30 does not.
                if (lastDistances.ContainsKey(point) && lastDistances[(point)] >= pointDistance && (pointDistance < num))
                {
                    estNextPointOrAirport = point;
                    num4 = i;
                    num = pointDistance;
                }

                // Once an entry lies inside the arrival airport's MQb area, later points are
                // treated as within the arrival, and no leg to the runway end is added.
                if (beforeArrival && CurrentPlan.LtB.MQb.Contains(point.EI.X, point.EI.Y))
                {
                    beforeArrival = Module.wt<int>(2234291730u) != 0;
                }
            }
        }

        // On the first tick, or when every point is moving away, no point qualifies. A fallback
        // index then applies that depends on the entry count and the ouA mode.
        if ((estNextPointOrAirport == null))
        {
            if (CurrentPlan.ely.Count > Module.xa<int>(3238133285u) && (int)appContext.eii.NqA.ouA == Module.wt<int>(531126173u))
            {
                num4 = Module.wt<int>(2935319768u);
            }
            else
                num4 = Module.wt<int>(2234291730u);

            estNextPointOrAirport = CurrentPlan.ely[num4].Kab;
            num = DistanceCalculator.PAb(CurrentLatitude, CurrentLongitude, estNextPointOrAirport.EI.Y, (double)estNextPointOrAirport.EI.X, (DistanceCalculator.MeasureKind)Module.wt<int>(2372495336u));
        }

        // After the final entry has once been the target, a later choice of an earlier entry
        // clears the target and shows only the remaining plan distance.
        if (endReached && num4 < (CurrentPlan.ely.Count - Module.xa<int>(3238133285u)))
        {
            estNextPointOrAirport = null;
            num = Module.wt<double>(2234291730u);
            num2 = ComputeRemainingDistance();

            SetHighlight(null, num, num2);
            return;
        }

        if ((num4 == CurrentPlan.ely.Count - Module.xd<int>(3246938353u)))
        {
            endReached = Module.xt<int>(798947424u) != 0;
        }

        ElementNode a0 = num4 < CurrentPlan.ely.Count ? CurrentPlan.ely[(num4)] : null;
        num2 = num;
        // Starting from the distance to the target, the Bd legs of later entries are added. The
        // loop stops before the first entry that ItemFactory.bKB flags, so that entry's leg is not
        // counted.
        for (int num6 = num4 + Module.ww<int>(2539810334u); num6 < (CurrentPlan.ely.Count); num6 += Module.xd<int>(3246938353u))
        {
            a0 = CurrentPlan.ely[(num6)];
            bool stop = ItemFactory.bKB(a0);
            if (stop)
            {
                break;
            }

            num2 += a0.Bd;
        }

        // If no entry reached the arrival area, the leg from the last summed entry to the arrival
        // runway end is added.
        if (a0 != null && (beforeArrival))
        {
            DistanceCalculator.Coordinate arrival = GetArrivalEnd(null);

            double num7 = num2;
            num2 = num7 + DistanceCalculator.PAb(a0.Kab.EI.Y, (double)a0.Kab.EI.X, arrival.zA, arrival.nH, (DistanceCalculator.MeasureKind)Module.xd<int>(2257949857u));
        }

        // The history is replaced on every full pass, so the approach test compares consecutive
        // ticks only.
        lastDistances = distances;
        if (planRemaining < (num2 - Module.ww<double>(4066220715u)))
        {
            estNextPointOrAirport = null;
            num = Module.xa<double>(3456536567u);
            num2 = planRemaining;
        }

        SetHighlight(estNextPointOrAirport, num, num2);
    }

    /// <summary>
    /// Sums Bd over the entries from the start up to and including the first one ItemFactory.bKB
    /// flags. It then adds the leg to the arrival end if no entry lay inside the arrival area. For
    /// example, legs 10, 20 and 15 with the stop on the third give 45 plus that leg.
    /// </summary>
    private double ComputeRemainingDistance()
    {
        // With an empty list the loop does not run, so any added arrival leg is measured from the
        // departure airport itself.
        Element prevPoint = CurrentPlan.elw;
        bool beforeArrival = Module.wt<int>(2935319768u) != 0;
        double f3 = Module.xt<double>(3868118078u);
        try
        {
            // Enumeration can fail here if the list is edited while the loop runs.
            foreach (ElementNode item in CurrentPlan.ely)
            {
                f3 += item.Bd;
                prevPoint = item.Kab;

                if (beforeArrival && CurrentPlan.LtB.MQb.Contains(prevPoint.EI.X, prevPoint.EI.Y))
                {
                    beforeArrival = Module.xd<int>(3412938579u) != 0;
                }

                bool stop = ItemFactory.bKB(item);
                if (stop)
                {
                    break;
                }
            }
        }
        catch (InvalidOperationException)
        {
            // InvalidOperationException is thrown if CurrentPlan.ely is modified during enumeration
            return ComputeRemainingDistance();
        }

        // GetArrivalEnd returns null without an arrival airport. This method, like the loop above,
        // therefore requires CurrentPlan.LtB to be set, which UpdateHighlight checks before
        // calling.
        if ((beforeArrival))
        {
            DistanceCalculator.Coordinate arrival = GetArrivalEnd(null);
            double arg_paPFB_0 = f3;
            f3 = arg_paPFB_0 + DistanceCalculator.PAb(prevPoint.EI.Y, (double)prevPoint.EI.X, arrival.zA, arrival.nH, (DistanceCalculator.MeasureKind)Module.xa<int>(3820542037u));
        }

        return f3;
    }

    /// <summary>
    /// Sets entry's Connection (D9d) from previous and recomputes its leg values. The one path that
    /// stops before computing them is a cancelled connection picker.
    /// </summary>
    public bool UpdateLinkage(Control owner, ElementNode previous, ElementNode entry, string connectionName = null)
    {
        ownerControl = owner ?? ownerControl;
        // With no predecessor, the leg starts at the departure runway end if a runway is chosen,
        // else at the departure airport point. If neither exists, the entry's leg values are left
        // as they were.
        if ((previous == null))
        {
            if ((entry == null))
            {
                return Module.wt<int>(2935319768u) != 0;
            }

            DistanceCalculator.Coordinate start = null;
            if ((CurrentPlan.u8A.yp != null))
            {
                start = LinkResolver.eac(CurrentPlan.u8A);
            }
            else if ((CurrentPlan.elw != null))
            {
                start = ElementBuilder.HxB(CurrentPlan.elw);
            }

            entry.D9d = null;
            if ((start != null))
            {
                UpdateLinkPosition(start.zA, start.nH, entry);
            }

            return Module.xa<int>(3238133285u) != 0;
        }

        if ((entry == null))
        {
            return Module.xd<int>(3246938353u) != 0;
        }

        if (previous.Kab is MapPage && (entry.Kab is MapPage))
        {
            MapPage token = (MapPage)previous.Kab;
            MapPage jlk = (MapPage)entry.Kab;
            // A reserved connection name from Module.wt means a direct leg, so no Connection is
            // attached even between two MapPages.
            if (connectionName == Module.wt<string>(2065997502u))
            {
                entry.D9d = null;
            }
            else
            {
                List<Connection> list = new List<Connection>();
                if (token.ewk != null)
                {
                    foreach (Connection item in token.ewk)
                    {
                        // Candidates are the previous page's connections that match ProcedureKind
                        // and lead to the entry's page.
                        if ((MatchesProcedureKind(item.zC)) && (item.GeA == jlk))
                        {
                            list.Add(item);
                        }
                    }
                }

                if ((list.Count > Module.xd<int>(3412938579u)))
                {
                    if (connectionName != null)
                    {
                        // A named connection is looked up with ItemFactory.W1B. If the name is not
                        // found, the first candidate is used instead.
                        entry.D9d = ItemFactory.W1B((MapPage)previous.Kab, (MapPage)entry.Kab, connectionName);
                        if (entry.D9d == null && (list.Count > Module.xd<int>(3412938579u)))
                        {
                            entry.D9d = list[Module.xt<int>(3868118078u)];
                        }
                    }
                    else if (list.Count == Module.ww<int>(2539810334u))
                    {
                        entry.D9d = list[Module.xa<int>(3456536567u)];
                    }
                    else if (appContext.eii.NqA.ouA == 0)
                    {
                        // The picker is shown modelessly with no callback. This method then sleeps
                        // and pumps messages with DoEvents until Jdb is set, so it blocks the
                        // caller while the UI keeps running. Posted timer and feed callbacks can
                        // run during the wait.
                        ProcedurePicker picker = new ProcedurePicker();
                        picker.SXA(list, token, jlk);
                        dialogService.bkl(ownerControl, picker, null);
                        while (!(picker.Jdb))
                        {
                            Thread.Sleep(Module.ww<int>(2912749450u));
                            System.Windows.Forms.Application.DoEvents();
                        }

                        // A cancelled or empty pick ends here, before UpdateLinkPosition.
                        // InsertEntry then discards the node.
                        if (((int)picker.ers == Module.xa<int>(2534438918u)) || (picker.yvB == null))
                        {
                            return Module.xd<int>(3412938579u) != 0;
                        }

                        entry.D9d = picker.yvB;
                    }
                    else
                        entry.D9d = list[Module.wt<int>(2234291730u)];
                }
                else
                    entry.D9d = null;
            }
        }
        else
            entry.D9d = null;

        UpdateLinkPosition(null, previous, entry);
        return Module.ww<int>(2539810334u) != 0;
    }

    /// <summary>
    /// Removes one entry, relinks the entries now on either side of the gap and normalizes. Any
    /// exception, such as an index out of range, is logged at Info level and swallowed, and Changed
    /// is then not raised.
    /// </summary>
    public void RemoveEntryAt(Control owner, int index)
    {
        ownerControl = owner ?? ownerControl;
        try
        {
            CurrentPlan.ely.RemoveAt(index);

            ElementNode addPrev_ = null;
            if ((index) > Module.xd<int>(3412938579u))
            {
                addPrev_ = CurrentPlan.ely[(index) - Module.wt<int>(2935319768u)];
            }

            ElementNode nextAfter_ = null;
            if ((index) < CurrentPlan.ely.Count)
            {
                nextAfter_ = CurrentPlan.ely[(index)];
            }

            UpdateLinkage(null, addPrev_, nextAfter_, null);
            NormalizePlan(null);
            if ((Changed != null))
            {
                Changed();
            }
        }
        catch (Exception e)
        {
            logger.Info(e, Module.xa<string>(3611987065u));
        }
    }

    /// <summary>
    /// Empties only the entry list. Airports, runways and chosen transitions stay, and
    /// NormalizePlan is not called.
    /// </summary>
    public void ClearPlan(Control owner)
    {
        ownerControl = owner ?? ownerControl;

        CurrentPlan.ely.Clear();
        if ((Changed != null))
        {
            Changed();
        }
    }

    /// <summary>
    /// Swaps the entry with its preceding neighbour, then relinks the pairs around both moved
    /// entries so that connections and legs follow the new order. A bad index is logged and
    /// ignored.
    /// </summary>
    public void MoveEntryUp(Control owner, int index)
    {
        ownerControl = owner ?? ownerControl;

        try
        {
            ElementNode temp = CurrentPlan.ely[(index)];
            CurrentPlan.ely[(index)] = CurrentPlan.ely[(index - Module.xa<int>(3238133285u))];
            CurrentPlan.ely[(index - Module.xa<int>(3238133285u))] = temp;

            // When the moved entry lands at the head, it is linked from the departure end instead
            // of from a predecessor.
            if ((index) > Module.xt<int>(798947424u))
            {
                UpdateLinkage(null, CurrentPlan.ely[(index - Module.xa<int>(2534438918u))], CurrentPlan.ely[(index - Module.xt<int>(798947424u))], null);
            }
            else
                UpdateLinkage(null, null, CurrentPlan.ely[(index - Module.xt<int>(798947424u))], null);

            UpdateLinkage(null, CurrentPlan.ely[(index - Module.xd<int>(3246938353u))], CurrentPlan.ely[(index)], null);

            if ((index + Module.xd<int>(3246938353u) < CurrentPlan.ely.Count))
            {
                UpdateLinkage(null, CurrentPlan.ely[(index)], CurrentPlan.ely[(index + Module.xt<int>(798947424u))], null);
            }

            NormalizePlan(null);
            if ((Changed != null))
            {
                Changed();
            }
        }
        catch (Exception e)
        {
            logger.Info(e, Module.xa<string>(4242880338u));
        }
    }

    /// <summary>
    /// Mirror of MoveEntryUp. It swaps the entry with the one after it and relinks the pair before,
    /// the swapped pair and the pair after.
    /// </summary>
    public void MoveEntryDown(Control owner, int index)
    {
        ownerControl = owner ?? ownerControl;

        try
        {
            ElementNode temp = CurrentPlan.ely[(index)];
            CurrentPlan.ely[(index)] = CurrentPlan.ely[(index + Module.xd<int>(3246938353u))];
            CurrentPlan.ely[(index + Module.xd<int>(3246938353u))] = temp;

            if ((index) > Module.wt<int>(2234291730u))
            {
                UpdateLinkage(null, CurrentPlan.ely[(index - Module.wt<int>(2935319768u))], CurrentPlan.ely[(index)], null);
            }
            else
                UpdateLinkage(null, null, CurrentPlan.ely[(index)], null);

            UpdateLinkage(null, CurrentPlan.ely[(index)], CurrentPlan.ely[(index + Module.xt<int>(798947424u))], null);

            if ((index + Module.wt<int>(531126173u) < CurrentPlan.ely.Count))
            {
                UpdateLinkage(null, CurrentPlan.ely[(index + Module.ww<int>(2539810334u))], CurrentPlan.ely[(index + Module.xt<int>(3355549847u))], null);
            }

            NormalizePlan(null);
            if ((Changed != null))
            {
                Changed();
            }
        }
        catch (Exception e)
        {
            logger.Info(e, Module.xd<string>(2424081795u));
        }
    }

    /// <summary>
    /// Trims procedure entries at both ends and, when auto-routing, adds the start and end
    /// transitions back. Running it twice gives the same ends as running it once, as long as the
    /// lookups return the same procedures.
    /// </summary>
    public void NormalizePlan(Control owner)
    {
        ownerControl = owner ?? ownerControl;

        if (CurrentPlan.ely.Count > Module.xa<int>(3456536567u))
        {
            List<ElementNode> removeElm = new List<ElementNode>();

            // Walks the leading run of entries that carry a procedure. Each one whose successor
            // also carries a procedure is marked, so only the last entry of the run survives.
            if ((CurrentPlan.ely[(Module.xt<int>(3868118078u))].DhD != null))
            {
                for (int t52 = Module.xd<int>(3412938579u); (t52 < CurrentPlan.ely.Count - Module.xd<int>(3246938353u)); t52 += Module.xa<int>(3238133285u))
                {
                    if (CurrentPlan.ely[(t52)].DhD == null)
                    {
                        break;
                    }

                    if ((CurrentPlan.ely[(t52 + Module.wt<int>(2935319768u))].DhD != null))
                    {
                        removeElm.Add(CurrentPlan.ely[(t52)]);
                    }
                }
            }

            // Walks back through the trailing run of procedure entries and marks those whose
            // procedure kind is non-zero. The walk stops at the first entry without a procedure.
            if ((CurrentPlan.ely[(CurrentPlan.ely.Count - Module.xd<int>(3246938353u))].DhD != null))
            {
                for (int t52 = CurrentPlan.ely.Count - Module.xa<int>(3238133285u); (t52 > Module.ww<int>(2001367020u)); t52 -= Module.ww<int>(2539810334u))
                {
                    if ((CurrentPlan.ely[(t52)].DhD == null))
                    {
                        break;
                    }

                    if ((CurrentPlan.ely[(t52)].DhD.zC != 0))
                    {
                        removeElm.Add(CurrentPlan.ely[(t52)]);
                    }
                }
            }

            // Removal happens after both walks so the index loops above see an unchanged list.
            foreach (ElementNode item in removeElm)
            {
                CurrentPlan.ely.Remove(item);
            }
        }

        if (isAutoRouting)
        {
            AddStartTransition();
            AddEndTransitions();
        }
    }

    /// <summary>
    /// Needs a departure airport with ewm, a chosen runway and at least one entry. StartTransition
    /// wins if set; otherwise ItemFactory.uK looks one up against the first entry.
    /// </summary>
    private void AddStartTransition()
    {
        if (CurrentPlan.elw == null || CurrentPlan.elw.ewm == null || CurrentPlan.u8A.yp == null || CurrentPlan.ely.Count == 0)
        {
            return;
        }

        PageLink procedure = StartTransition;
        if (procedure == null)
        {
            procedure = ItemFactory.uK(CurrentPlan.elw, CurrentPlan.u8A, (PageLink.LinkKind)Module.xa<int>(3456536567u), CurrentPlan.ely.First());
            if (procedure == null)
            {
                return;
            }
        }

        InsertProcedure(procedure, Module.xd<int>(3246938353u) != 0);
    }

    /// <summary>
    /// Chains up to three procedures at the arrival end: EndTransition or a uK lookup, then
    /// ItemFactory.hPB, then ItemFactory.Odc. Each later lookup is anchored on the plan's last
    /// element after the previous insert, and a null result stops the chain.
    /// </summary>
    private void AddEndTransitions()
    {
        if (CurrentPlan.LtB == null || CurrentPlan.LtB.ewm == null || CurrentPlan.elx.yp == null || CurrentPlan.ely.Count == 0)
        {
            return;
        }

        PageLink procedure = EndTransition;
        if (procedure == null)
        {
            procedure = ItemFactory.uK(CurrentPlan.LtB, CurrentPlan.elx, (PageLink.LinkKind)Module.ww<int>(2539810334u), CurrentPlan.ely.Last());
            if (procedure == null)
            {
                return;
            }
        }

        InsertProcedure(procedure, Module.xa<int>(3456536567u) != 0);
        PageLink l5A = ItemFactory.hPB(CurrentPlan.LtB, CurrentPlan.elx, CurrentPlan.ely.Last().Kab, null);
        if (l5A == null)
        {
            return;
        }

        InsertProcedure(l5A, Module.xa<int>(3456536567u) != 0);
        PageLink q9 = ItemFactory.Odc(CurrentPlan.LtB, CurrentPlan.elx, CurrentPlan.ely.Last().Kab);
        if (q9 == null) return;
        InsertProcedure(q9, Module.xt<int>(3868118078u) != 0);
    }

    /// <summary>
    /// Copies a procedure's PageRef steps into the plan. One branch appends after the last entry;
    /// the other starts at the head with no predecessor.
    /// </summary>
    private void InsertProcedure(PageLink procedure, bool atStart)
    {
        int t7;
        ElementNode current;
        int g1, NoA;
        if (atStart)
        {
            t7 = Module.ww<int>(2001367020u);
            current = null;
            g1 = Module.xa<int>(3456536567u);
            NoA = procedure.h0.Count - Module.ww<int>(2539810334u);
        }
        else
        {
            t7 = CurrentPlan.ely.Count;
            current = CurrentPlan.ely.Last();
            g1 = Module.xa<int>(3238133285u);
            NoA = procedure.h0.Count;
        }

        for (int h2 = g1; h2 < NoA; h2 += Module.xa<int>(3238133285u))
        {
            EntryBase xnb = procedure.h0[(h2)];
            if (!(xnb is PageRef))
            {
                continue;
            }

            PageRef adA = (PageRef)xnb;
            // Steps without a page, or repeating the page just inserted, are skipped, so
            // consecutive duplicates do not appear.
            if (adA.ZL == null || (current != null && current.Kab == adA.ZL))
            {
                continue;
            }

            // A failed insert returns at once. The head branch then also skips the relinking
            // below.
            if (!InsertEntry(t7, adA.ZL, current, null, procedure, h2))
            {
                return;
            }

            current = CurrentPlan.ely[(t7)];
            t7 += Module.xa<int>(3238133285u);
        }

        if (!(atStart))
        {
            return;
        }

        // Head branch only: the first original entry is relinked from the last inserted step. The
        // head entry is then tagged with the procedure, and the original entry takes the procedure
        // of the last inserted step.
        UpdateLinkage(null, current, CurrentPlan.ely[(t7)], null);

        if (CurrentPlan.ely.Count > Module.xa<int>(3456536567u))
        {
            CurrentPlan.ely[(Module.ww<int>(2001367020u))].DhD = procedure;
        }

        if ((current != null))
        {
            CurrentPlan.ely[(t7)].DhD = current.DhD;
        }
    }

    /// <summary>
    /// With entries present, asks for confirmation before rebuilding. Without both airports it only
    /// shows a message. Otherwise it goes straight to BuildRoute.
    /// </summary>
    public void ConfirmClear(Control owner)
    {
        ownerControl = owner ?? ownerControl;

        if (CurrentPlan.ely.Count > Module.xd<int>(3412938579u))
        {
            dialogService.bVA(ownerControl, Module.ww<string>(1176512277u) + System.Environment.NewLine + System.Environment.NewLine + Module.ww<string>(103818721u), Module.xa<string>(2034679570u), (MessageIcon)Module.ww<int>(2535617262u), (MessageButtons)Module.xt<int>(798947424u), new DialogService.MessageCallback(OnClearConfirmed));
            return;
        }

        if ((CurrentPlan.elw == null || CurrentPlan.LtB == null))
        {
            dialogService.bVA(owner, Module.xd<string>(1843081004u), Module.xd<string>(1100755227u), (MessageIcon)Module.xt<int>(3868118078u), (MessageButtons)Module.xa<int>(2534438918u), (DialogService.MessageCallback)null);
            return;
        }

        BuildRoute();
    }

    /// <summary>
    /// Returns on the result value checked here. Any other answer clears the entries and rebuilds.
    /// </summary>
    private void OnClearConfirmed(ConfirmResult result)
    {
        if (((int)result.erm == Module.xa<int>(2534438918u)))
        {
            return;
        }

        CurrentPlan.ely.Clear();
        BuildRoute();
    }

    /// <summary>
    /// Clears the chosen transitions first. Manual mode starts the loader at once, and auto-routing
    /// first asks for a start and then an end procedure.
    /// </summary>
    private void BuildRoute()
    {
        StartTransition = null;
        EndTransition = null;
        if (!isAutoRouting)
        {
            StartRouting(null, null);
            return;
        }

        SelectStartProcedure();
    }

    /// <summary>
    /// With no start procedures for the departure side, the start dialog is skipped and the end
    /// selection runs with no start procedure.
    /// </summary>
    private void SelectStartProcedure()
    {
        List<PageLink> plist = ItemFactory.Yc((PageLink.LinkKind)Module.xt<int>(3868118078u), CurrentPlan.elw, CurrentPlan.u8A);
        if ((plist.Count == 0))
        {
            SelectEndProcedure(null);
            return;
        }

        ProcedureListRequest qw0 = new ProcedureListRequest();
        qw0.ero = plist;

        qw0.erp = Module.xa<int>(3238133285u) != 0;
        qw0.ddx();
        dialogService.bkl(ownerControl, qw0, OnStartProcedureSelected);
    }

    /// <summary>
    /// The selected item q8A becomes the start procedure. It may be null if nothing was picked.
    /// </summary>
    private void OnStartProcedureSelected(DialogFormBase form)
    {
        ProcedureListRequest qw0 = (ProcedureListRequest)form;
        SelectEndProcedure((PageLink)qw0.q8A);
    }

    /// <summary>
    /// The start procedure rides in the dialog's Tag, so OnEndProcedureSelected receives both
    /// choices together.
    /// </summary>
    private void SelectEndProcedure(PageLink startProcedure)
    {
        List<PageLink> plist = ItemFactory.Yc((PageLink.LinkKind)Module.wt<int>(2935319768u), CurrentPlan.LtB, CurrentPlan.elx);
        if ((plist.Count == 0))
        {
            StartRouting(startProcedure, null);
            return;
        }

        ProcedureListRequest qw0 = new ProcedureListRequest();
        qw0.ero = plist;
        qw0.erp = Module.xa<int>(3238133285u) != 0;
        qw0.Tag = startProcedure;
        qw0.ddx();
        dialogService.bkl(ownerControl, qw0, OnEndProcedureSelected);
    }

    private void OnEndProcedureSelected(DialogFormBase form)
    {
        ProcedureListRequest x5 = (ProcedureListRequest)form;
        PageLink item_ = (PageLink)x5.Tag;

        PageLink Q8_ = (PageLink)x5.q8A;

        StartRouting(item_, Q8_);
    }

    /// <summary>
    /// Shows the progress dialog modelessly and pumps messages once so it appears before the loader
    /// starts. It stores the chosen transitions for NormalizePlan and resets the cancel and retry
    /// flags.
    /// </summary>
    private void StartRouting(PageLink startProcedure = null, PageLink endProcedure = null)
    {
        progressDialog = new ProgressDialog(Module.xt<string>(270241684u), Module.xt<int>(798947424u) != 0, Module.xd<int>(3246938353u) != 0);
        dialogService.bkl(ownerControl, progressDialog, OnProgressClosed);

        System.Windows.Forms.Application.DoEvents();

        StartTransition = startProcedure;
        EndTransition = endProcedure;

        routeLoader.elv = Module.xt<int>(3868118078u) != 0;
        fallbackRouted = Module.xd<int>(3412938579u) != 0;

        routeLoader.dqD(ProcedureKind, isAutoRouting, Module.xa<int>(3456536567u) != 0, startProcedure, endProcedure);
    }

    /// <summary>
    /// Re-posts onto SyncControl when needed, then pushes the value into the progress dialog.
    /// </summary>
    private void OnRoutingProgress(int progress)
    {
        if (SyncControl.InvokeRequired)
        {
            Control control = SyncControl;
            RouteLoader.wOb handler = new RouteLoader.wOb(OnRoutingProgress);
            object[] args = new object[Module.xt<int>(798947424u)];
            args[Module.xa<int>(3456536567u)] = progress;
            control.BeginInvoke(handler, args);
            return;
        }

        progressDialog.erw = progress;
    }

    /// <summary>
    /// Cancelled runs are ignored before any marshalling. A null route triggers one retry when
    /// auto-routing, and after that a message. A found route is inserted from the head and the plan
    /// normalized.
    /// </summary>
    private void OnRoutingFinished(List<Element> route, bool cancelled)
    {
        if ((cancelled))
        {
            return;
        }

        if (SyncControl.InvokeRequired)
        {
            Control control = SyncControl;
            RouteLoader.eUB handler = new RouteLoader.eUB(OnRoutingFinished);
            object[] args = new object[Module.xd<int>(1347286234u)];
            args[Module.xd<int>(3412938579u)] = route;
            args[Module.xa<int>(3238133285u)] = Module.xt<int>(3868118078u) != 0;
            control.BeginInvoke(handler, args);
            return;
        }

        if ((route == null))
        {
            // The retry runs the loader once more with no start or end procedure. fallbackRouted
            // prevents a second retry.
            if (isAutoRouting && (!fallbackRouted))
            {
                fallbackRouted = Module.xa<int>(3238133285u) != 0;
                routeLoader.dqD(ProcedureKind, Module.xt<int>(3868118078u) != 0, Module.ww<int>(2539810334u) != 0, null, null);
                return;
            }

            progressDialog.Djc((System.Windows.Forms.DialogResult)Module.xa<int>(3238133285u));
            dialogService.bVA(ownerControl, Module.xa<string>(3563353919u), Module.xa<string>(457372075u), (MessageIcon)Module.xd<int>(3412938579u), (MessageButtons)Module.xt<int>(3355549847u), (DialogService.MessageCallback)null);
            return;
        }

        progressDialog.Djc((System.Windows.Forms.DialogResult)Module.xt<int>(798947424u));

        int t7 = Module.xd<int>(3412938579u);
        ElementNode previous = null;
        foreach (Element item in route)
        {
            // If any link fails, the whole entry list is cleared, so a partial route never
            // remains.
            if (!InsertEntry(t7, item, previous, null, null, Module.wt<int>(2403816364u)))
            {
                CurrentPlan.ely.Clear();
                return;
            }

            previous = CurrentPlan.ely[(t7)];
            t7 += Module.xa<int>(3238133285u);
        }

        NormalizePlan(null);
        if ((Changed != null))
        {
            Changed();
        }
    }

    /// <summary>
    /// Sets routeLoader.elv when the progress dialog closes with the result value checked here.
    /// StartRouting resets it for the next run.
    /// </summary>
    private void OnProgressClosed(DialogFormBase form)
    {
        if (((int)form.ers == Module.wt<int>(531126173u)))
        {
            routeLoader.elv = Module.wt<int>(2935319768u) != 0;
        }
    }

    /// <summary>
    /// Null without a departure airport. Otherwise the runway end from LinkResolver.eac if a runway
    /// is chosen, else the airport point from ElementBuilder.HxB.
    /// </summary>
    public DistanceCalculator.Coordinate GetDepartureEnd(Control owner)
    {
        ownerControl = owner ?? ownerControl;
        if ((CurrentPlan.elw == null))
        {
            return null;
        }

        if ((CurrentPlan.u8A.yp != null))
        {
            return LinkResolver.eac(CurrentPlan.u8A);
        }

        return ElementBuilder.HxB(CurrentPlan.elw);
    }

    /// <summary>
    /// Same as GetDepartureEnd for the arrival side, but uses LinkResolver.Jjb for the runway
    /// point.
    /// </summary>
    public DistanceCalculator.Coordinate GetArrivalEnd(Control owner)
    {
        ownerControl = owner ?? ownerControl;
        if ((CurrentPlan.LtB == null))
        {
            return null;
        }

        if ((CurrentPlan.elx.yp != null))
        {
            return LinkResolver.Jjb(CurrentPlan.elx);
        }

        return ElementBuilder.HxB(CurrentPlan.LtB);
    }

    /// <summary>
    /// True only if the page has at least one Connection that MatchesProcedureKind accepts.
    /// </summary>
    public bool HasSameTypeProcedure(Control owner, MapPage page)
    {
        ownerControl = owner ?? ownerControl;
        if ((page == null) || page.ewk == null || (page.ewk.Count == 0))
        {
            return Module.xd<int>(3412938579u) != 0;
        }

        foreach (Connection item in page.ewk)
        {
            if ((MatchesProcedureKind(item.zC)))
            {
                return Module.xa<int>(3238133285u) != 0;
            }
        }

        return Module.xd<int>(3412938579u) != 0;
    }

    /// <summary>
    /// When either ProcedureKind or the given kind equals the value from Module.xa, any kind
    /// matches. Otherwise the two must be equal.
    /// </summary>
    private bool MatchesProcedureKind(Connection.LinkKind kind)
    {
        if ((int)ProcedureKind != Module.xa<int>(3820542037u) && (int)kind != Module.xa<int>(3820542037u))
        {
            return kind == ProcedureKind;
        }

        return Module.xd<int>(3246938353u) != 0;
    }

    /// <summary>
    /// Compares elements by reference, so an equal but separate element object is not found.
    /// </summary>
    public bool ContainsWaypoint(Element element)
    {
        foreach (ElementNode item in CurrentPlan.ely)
        {
            if (item.Kab == element)
            {
                return Module.wt<int>(2935319768u) != 0;
            }
        }

        return Module.ww<int>(2001367020u) != 0;
    }

    public List<MapPage> GetAllCandidates(Control owner)
    {
        ownerControl = owner ?? ownerControl;
        List<MapPage> pages = new List<MapPage>();
        pages.AddRange(GetCandidates(null, (PageLink.LinkKind)Module.xt<int>(3868118078u), Module.xt<int>(3868118078u) != 0));
        pages.AddRange(GetCandidates(null, (PageLink.LinkKind)Module.xt<int>(798947424u), Module.wt<int>(2234291730u) != 0));
        return pages;
    }

    /// <summary>
    /// Kind zero lists departure procedures and the kind checked below lists arrival ones. Any
    /// other kind returns an empty list. A procedure qualifies if it is for any runway, or for the
    /// chosen runway and direction, and has the requested kind and enough steps.
    /// </summary>
    public List<MapPage> GetCandidates(Control owner, PageLink.LinkKind kind, bool matchingOnly = false)
    {
        ownerControl = owner ?? ownerControl;

        List<MapPage> pages = new List<MapPage>();
        List<PageLink> flows = new List<PageLink>();
        LinkResolver.PositionResult airport_flows = new LinkResolver.PositionResult();
        if ((kind == 0))
        {
            flows = ItemFactory.Yc((PageLink.LinkKind)Module.wt<int>(2234291730u), CurrentPlan.elw, CurrentPlan.u8A);
            airport_flows = CurrentPlan.u8A;
        }
        else if (((int)kind == Module.xd<int>(3246938353u)))
        {
            flows = ItemFactory.Yc((PageLink.LinkKind)Module.wt<int>(2935319768u), CurrentPlan.LtB, CurrentPlan.elx);
            airport_flows = CurrentPlan.elx;
        }

        foreach (PageLink procedure in flows)
        {
            if (!(procedure.yp == null || (procedure.yp == airport_flows.yp && procedure.BFc == airport_flows.cFd))) continue;

            if ((procedure.zC != kind || procedure.h0 == null || (procedure.h0.Count <= Module.xa<int>(3456536567u))))
            {
                continue;
            }

            MapPage page = ItemFactory.kv(procedure);
            // With matchingOnly set, a page is kept only if it has a connection of the current
            // ProcedureKind.
            if ((page != null) && (!(matchingOnly) || HasSameTypeProcedure(null, page)))
            {
                pages.Add(page);
            }
        }

        return pages;
    }

    /// <summary>
    /// Measures from previous's element, so previous must be non-null. Returns the same entry so
    /// callers can keep using it.
    /// </summary>
    public ElementNode UpdateLinkPosition(Control owner, ElementNode previous, ElementNode entry)
    {
        ownerControl = owner ?? ownerControl;

        return UpdateLinkPosition(previous.Kab.EI.Y, (double)previous.Kab.EI.X, entry);
    }

    /// <summary>
    /// Stores IE from DistanceCalculator.cFA between the two points, and CfD from IE adjusted by
    /// GeoMath.cau at the start point. Each is raised by a Module constant when below another. Bd
    /// is set to the PAb distance, and these Bd values are what the remaining-distance sums add up.
    /// </summary>
    private ElementNode UpdateLinkPosition(double latitude, double longitude, ElementNode entry)
    {
        entry.IE = DistanceCalculator.cFA(latitude, longitude, entry.Kab.EI.Y, (double)entry.Kab.EI.X);
        entry.CfD = DistanceCalculator.pmB(entry.IE, -GeoMath.cau(latitude, longitude));
        if ((entry.IE < Module.xa<double>(3456536567u)))
        {
            entry.IE += Module.xt<double>(650238612u);
        }

        if ((entry.CfD < Module.xa<double>(3456536567u)))
        {
            entry.CfD += Module.xd<double>(392237037u);
        }

        entry.Bd = DistanceCalculator.PAb(latitude, longitude, entry.Kab.EI.Y, (double)entry.Kab.EI.X, (DistanceCalculator.MeasureKind)Module.ww<int>(2535617262u));

        return entry;
    }

    /// <summary>
    /// Joins the departure code, or a placeholder, with the arrival code, or a placeholder, with no
    /// separator, then appends a fixed suffix.
    /// </summary>
    public string BuildRouteName()
    {
        string item = string.Empty;
        if ((CurrentPlan.elw != null))
        {
            item += CurrentPlan.elw.Bt;
        }
        else
            item += Module.xd<string>(3161732332u);

        if ((CurrentPlan.LtB != null))
        {
            item += CurrentPlan.LtB.Bt;
        }
        else
            item += Module.ww<string>(476757837u);

        return item + Module.wt<string>(2130094301u);
    }

    /// <summary>
    /// Same airport codes and placeholders as BuildRouteName, but joined by a separator string and
    /// with no suffix.
    /// </summary>
    public string BuildRouteTitle()
    {
        string item = string.Empty;
        if ((CurrentPlan.elw != null))
        {
            item += CurrentPlan.elw.Bt;
        }
        else
            item += Module.xd<string>(3161732332u);

        item += Module.wt<string>(4047487869u);
        if ((CurrentPlan.LtB != null))
        {
            item += CurrentPlan.LtB.Bt;
        }
        else
            item += Module.xa<string>(2568455176u);

        return item;
    }

    /// <summary>
    /// One pushed route point. OnRouteSet inserts Waypoint as an entry and passes RunwayIdent as
    /// its connection name.
    /// </summary>
    public class PlanPoint
    {
        private Element waypoint;
        private string runwayIdent;

        public Element Waypoint
        {
            get
            {
                return waypoint;
            }
            set
            {
                waypoint = value;
            }
        }

        public string RunwayIdent
        {
            get
            {
                return runwayIdent;
            }
            set
            {
                runwayIdent = value;
            }
        }

        /// <summary>
        /// Equal when the waypoints pass ElementBuilder.r0B and the runway idents are equal as
        /// strings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is PlanPoint))
            {
                return Module.xa<int>(3456536567u) != 0;
            }

            PlanPoint other = (PlanPoint)obj;
            if (!ElementBuilder.r0B(Waypoint, other.Waypoint))
            {
                return Module.ww<int>(2001367020u) != 0;
            }

            if (RunwayIdent != other.RunwayIdent)
            {
                return Module.wt<int>(2234291730u) != 0;
            }

            return Module.xa<int>(3238133285u) != 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public delegate void StateChangedHandler();

    /// <summary>
    /// Matches OnRouteSet, so that handler can be wrapped and re-posted through BeginInvoke with
    /// its five arguments.
    /// </summary>
    public delegate void RouteSetHandler(List<PlanPoint> customPoints, string startAirportIcao, string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent);

    public delegate void TargetChangedHandler();
}
