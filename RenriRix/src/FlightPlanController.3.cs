/*
 * Builds and maintains one flight plan: a departure and arrival airport with runway choices, and
 * an ordered list of legs between them. The plan is rebuilt from route selections raised by the
 * airway, SID, STAR and approach data sources, from saved bookmarks, from simulator plan files, or
 * from the asynchronous route calculator. The chain for the calculator runs NewPlan, then optional
 * procedure queries, then StartRouteCalculation, then OnRouteCalculated. Every leg edit relinks
 * neighbouring legs through LinkLegs, recomputes course and distance in ComputeLeg, and strips and
 * re-adds procedure legs through RefreshLegs. A timer handler tracks the aircraft position to
 * report the nearest fix and the distance left, and any Changed event resets that tracking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NLog;

/// <summary>
///     Manages Startup- and Destination-Airport and a list of points to fly between
/// </summary>
internal class FlightPlanController
{
    #region singelton immplementation

    /// <summary>
    /// Created on first read of Instance. The private constructor subscribes to the shared data
    /// sources and connects the simulation, so the first access does that work. Creation has no
    /// lock.
    /// </summary>
    private static FlightPlanController _instance;

    public static FlightPlanController Instance
    {
        get
        {
            if (_instance == null)
                _instance = new FlightPlanController();
            return _instance;
        }
    }

    #endregion

    #region internal decl

    private SimConnection _simConnection;
    private readonly AirwayData _airwayData;
    private readonly SidData _sidData;
    private readonly StarData _starData;
    private readonly ApproachData _approachData;
    private readonly CultureSettings _settings;
    private readonly Logger _logger;
    /// <summary>
    /// Aircraft position. OnTimer refreshes it from the simulation while _simConnection.E3A is
    /// true; otherwise it keeps the value last set.
    /// </summary>
    private double _latitude;
    private double _longitude;
    private Control _ownerControl;
    private readonly PathFinder _pathFinder;
    private ProgressDialog _progressDialog;
    private readonly RouteCalculator _routeCalculator;
    private bool _routeRetried;
    private bool _routeFallbackTried;
    /// <summary>
    /// Set only by SetFlightPhase. True for the flight-plan-file phase, false for every other
    /// handled phase; OnSimFlightPlanChanged ignores simulator plans while it is false.
    /// </summary>
    private bool _loadSimPlans;
    /// <summary>
    /// Distance per fix from the previous UpdateNearestFix tick. A fix only qualifies as nearest
    /// when its distance has not grown since then, so the first tick after a reset never picks from
    /// it.
    /// </summary>
    private Dictionary<Waypoint, double> _lastDistances;
    private AirwayLink.AirwayCriteria _airwayCriteria;
    /// <summary>
    /// Latch set once the last leg is chosen as nearest. ResetNearestFix clears it, and every
    /// Changed event does so through OnPlanChanged.
    /// </summary>
    private bool _lastLegReached;
    private Waypoint _nearestFix;
    private double _nearestFixDistance;
    private double _routeDistance;
    private Procedure _startProcedure;
    private Procedure _endProcedure;
    private bool _autoProceduresEnabled;
    private FlightPlan _plan;

    #endregion

    #region events

    public event PlanChangedHandler Changed;

    public event NearestFixChangedHandler NearestFixChanged;

    /// <summary>
    /// Same signature as the data sources' route-selection handler, so OnRouteSelected can marshal
    /// itself to the UI thread with BeginInvoke.
    /// </summary>
    public delegate void RouteSelectionHandler(List<Waypoint> customPoints, string startAirportIcao,
        string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent);

    public delegate void NearestFixChangedHandler();

    public delegate void PlanChangedHandler();

    /// <summary>
    /// Lets callers that edit Plan directly notify subscribers; OnPlanChanged is always among them,
    /// so this also resets nearest-fix tracking.
    /// </summary>
    public void RaiseChanged()
    {
        if (Changed != null)
            Changed();
    }

    #endregion

    #region properties

    public double Latitude
    {
        get { return _latitude; }
        set { _latitude = value; }
    }

    public double Longitude
    {
        get { return _longitude; }
        set { _longitude = value; }
    }

    public Control OwnerControl
    {
        get { return _ownerControl; }
        set { _ownerControl = value; }
    }

    public AirwayLink.AirwayCriteria AirwayCriteria
    {
        get { return _airwayCriteria; }
        set { _airwayCriteria = value; }
    }

    public Waypoint NearestFix
    {
        get { return _nearestFix; }
        set { _nearestFix = value; }
    }

    public double NearestFixDistance
    {
        get { return _nearestFixDistance; }
        set { _nearestFixDistance = value; }
    }

    public double RouteDistance
    {
        get { return _routeDistance; }
        set { _routeDistance = value; }
    }

    public Procedure StartProcedure
    {
        get { return _startProcedure; }
        set { _startProcedure = value; }
    }

    public Procedure EndProcedure
    {
        get { return _endProcedure; }
        set { _endProcedure = value; }
    }

    /// <summary>
    /// Setting the flag strips and, when true, re-adds the procedure legs at once, then raises
    /// Changed, even if the value did not change.
    /// </summary>
    public bool AutoProceduresEnabled
    {
        get { return _autoProceduresEnabled; }
        set
        {
            _autoProceduresEnabled = value;
            RefreshLegs();
            if (Changed != null)
                Changed();
        }
    }

    public FlightPlan Plan
    {
        get { return _plan; }
        set { _plan = value; }
    }

    #endregion

    #region constructor

    /// <summary>
    /// Order matters here. ResetPlan runs before any Changed subscriber exists, and the simulation
    /// is connected last, after all handlers are in place.
    /// </summary>
    private FlightPlanController()
    {
        _airwayData = AirwayData.Ql;
        _sidData = SidData.Ql;
        _starData = StarData.Ql;
        _approachData = ApproachData.Ql;
        _settings = CultureSettings.Ql;

        _logger = LogManager.GetLogger("PlanManager");

        _latitude = 0.0;
        _longitude = 0.0;
        _pathFinder = new PathFinder();
        _routeCalculator = new RouteCalculator();
        _routeCalculator.gH = this;
        // Progress and completion of route runs arrive through these two events. Both handlers
        // marshal through OwnerControl before touching the UI.
        _routeCalculator.f8A += OnRouteProgress;
        _routeCalculator.ZJ += OnRouteCalculated;
        _lastDistances = new Dictionary<Waypoint, double>();
        ResetPlan(false);

        #region Event Handling

        // Every plan change resets nearest-fix tracking, because the fix distances remembered from
        // the old leg list no longer apply.
        Changed += OnPlanChanged;
        _settings.kNB.a4b += OnTimer;
        _settings.kNB.jKA += OnAircraftChanged;
        _settings.kNB.bmB += OnFlightLoaded;

        _airwayData.hv += OnRouteSelected;
        _sidData.hv += OnRouteSelected;
        _starData.hv += OnRouteSelected;
        _approachData.hv += OnRouteSelected;

        #endregion

        ConnectSimulation();
    }

    #endregion

    #region Data- and SimConnect-changed Events

    private void OnAircraftChanged()
    {
        // Reconnects on each aircraft change, subscribing OnSimFlightPlanChanged on the object
        // that SimConnection.mNB returns.
        ConnectSimulation();
    }

    private void ConnectSimulation()
    {
        _simConnection = SimConnection.mNB();
        _simConnection.hv += OnSimFlightPlanChanged;
    }

    private void OnFlightLoaded()
    {
        ResetNearestFix();
    }

    private void OnPlanChanged()
    {
        ResetNearestFix();
    }

    private void OnTimer()
    {
        // A tick where the simulation reports "SIM DISABLED" is skipped entirely: no position
        // update and no nearest-fix update.
        if (_simConnection.E3A && _simConnection.uAc("SIM DISABLED"))
            return;
        if (_simConnection.E3A)
        {
            Latitude = _simConnection.Uz("PLANE LATITUDE");
            Longitude = _simConnection.Uz("PLANE LONGITUDE");
        }
        UpdateNearestFix();
    }

    private void OnSimFlightPlanChanged(string fileName)
    {
        // Acts only while the current job is an ExportJob, simulator plan loading is on and an
        // owner control exists to marshal to.
        if (!(_settings.kNB.KHB is ExportJob) || !_loadSimPlans || OwnerControl == null)
            return;
        if (OwnerControl.InvokeRequired)
        {
            OwnerControl.BeginInvoke(new SimConnection.sac(OnSimFlightPlanChanged), fileName);
            return;
        }
        // An empty name means the simulator has no plan, so the local plan is cleared and Changed
        // is raised.
        if (string.IsNullOrEmpty(fileName))
        {
            _logger.Debug("no flightplan in simulator, reset plan");
            ResetPlan(true);
            return;
        }
        ExportJob job = (ExportJob)_settings.kNB.KHB;
        if (string.IsNullOrEmpty(job.TbB))
        {
            _logger.Debug("no flightplan folder set, ignore simulator flightplan");
            return;
        }
        // The path is built by concatenating TbB directly with the file's name part, with no
        // separator added between them.
        string path = string.Concat(job.TbB, Path.GetFileName(fileName));
        _logger.Debug<string, string>("simulator flightplan {0} loaded from {1}", fileName, path);
        PlanView.uiB(path);
    }

    /// <summary>
    /// Replaces the whole plan. Departure and arrival are set first, then each custom point is
    /// appended and linked to the current last leg. Changed is raised once at the end.
    /// </summary>
    private void OnRouteSelected(List<Waypoint> customPoints, string startAirportIcao,
        string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent)
    {
        if (OwnerControl == null)
            return;
        if (OwnerControl.InvokeRequired)
        {
            OwnerControl.BeginInvoke(new RouteSelectionHandler(OnRouteSelected), customPoints, startAirportIcao,
                startAirportRunwayIdent, endAirportIcao, endAirportRunwayIdent);
            return;
        }
        _logger.Debug("route selected, rebuild flightplan");
        ResetPlan(false);
        if (!string.IsNullOrEmpty(startAirportIcao))
        {
            // Airports are looked up by ICAO key in the airport dictionary. An unknown key only
            // logs, leaving that end of the plan empty.
            if (_settings.bld.dBA.mzB.ContainsKey(startAirportIcao))
            {
                Airport airport = _settings.bld.dBA.mzB[startAirportIcao];
                RunwayHelper.RunwayChoice runway = RunwayHelper.fmB(airport, startAirportRunwayIdent);
                SetDeparture(airport, runway.eqm, runway.eob);
            }
            else
                _logger.Info("departure airport not found");
        }
        if (!string.IsNullOrEmpty(endAirportIcao))
        {
            if (_settings.bld.dBA.mzB.ContainsKey(endAirportIcao))
            {
                Airport airport = _settings.bld.dBA.mzB[endAirportIcao];
                RunwayHelper.RunwayChoice runway = RunwayHelper.fmB(airport, endAirportRunwayIdent);
                SetArrival(airport, runway.eqm, runway.eob);
            }
            else
                _logger.Info("destination airport not found");
        }
        PlanLeg previous = null;
        // Points are inserted with askUser false, so a pair of airways with several matching links
        // takes the first one without a dialog. The first point, with no previous leg, is linked
        // from the departure start point.
        foreach (Waypoint point in customPoints)
        {
            if (Plan.eqj.Count > 0)
                previous = Plan.eqj[Plan.eqj.Count - 1];
            InsertLeg(Plan.eqj.Count, point, previous, false, null, -1);
        }
        if (Changed != null)
            Changed();
    }

    #endregion

    #region Public Methodes

    /// <summary>
    /// FlightPlanFile only enables loading simulator plans. The other handled phases call XA on
    /// their data source and disable that loading. Any other phase value does nothing.
    /// </summary>
    public void SetFlightPhase(Control owner, ExportOptions.FlightPhase phase)
    {
        _logger.Debug("set flight phase {0}", Naming.XhA(phase));
        switch (phase)
        {
            case ExportOptions.FlightPhase.FlightPlanFile:
                _loadSimPlans = true;
                return;
            case ExportOptions.FlightPhase.Airways:
                _airwayData.XA();
                _loadSimPlans = false;
                return;
            case ExportOptions.FlightPhase.Departure:
                _sidData.XA();
                _loadSimPlans = false;
                return;
            case ExportOptions.FlightPhase.Arrival:
                _starData.XA();
                _loadSimPlans = false;
                return;
            case ExportOptions.FlightPhase.Approach:
                _approachData.XA();
                _loadSimPlans = false;
                return;
        }
    }

    public void RefreshAllData()
    {
        _logger.Debug("refresh all data");
        _airwayData.Hd();
        _sidData.Hd();
        _starData.Hd();
        _approachData.Hd();
    }

    /// <summary>
    /// Callers pass false when they rebuild the plan and raise Changed themselves once, as the
    /// constructor, OnRouteSelected and ImportPlan do.
    /// </summary>
    public void ResetPlan(bool raiseChanged = true)
    {
        Plan = new FlightPlan();
        Plan.Db = string.Empty;
        Plan.mqA = string.Empty;
        Plan.VxA = 0;
        Plan.Ed = new RunwayHelper.RunwayChoice();
        Plan.Uwb = new RunwayHelper.RunwayChoice();
        Plan.eqj = new List<PlanLeg>();
        Plan.bTb = null;
        StartProcedure = null;
        EndProcedure = null;
        if (raiseChanged && Changed != null)
            Changed();
    }

    /// <summary>
    /// Copies the plan into the bookmark. Airport and runway strings become empty when no airport
    /// or no runway is set. Each leg stores its fix identity and coordinates, its airway link and
    /// its procedure reference. The bookmark is then kept as the plan's bTb.
    /// </summary>
    public void ExportPlan(Bookmark bookmark)
    {
        _logger.Debug("export flightplan");
        bookmark.Db = Plan.Db;
        bookmark.mqA = Plan.mqA;
        bookmark.VxA = Plan.VxA;
        if (Plan.BOC != null)
        {
            bookmark.OHB = Plan.BOC.xFb;
            if (Plan.Ed.eqm != null)
                bookmark.BmA = RunwayHelper.QRA(Plan.Ed);
            else
                bookmark.BmA = string.Empty;
        }
        else
        {
            bookmark.OHB = string.Empty;
            bookmark.BmA = string.Empty;
        }
        if (Plan.Ldc != null)
        {
            bookmark.exo = Plan.Ldc.xFb;
            if (Plan.Uwb.eqm != null)
                bookmark.exp = RunwayHelper.QRA(Plan.Uwb);
            else
                bookmark.exp = string.Empty;
        }
        else
        {
            bookmark.exo = string.Empty;
            bookmark.exp = string.Empty;
        }
        bookmark.exq = new List<PlanFileLeg>();
        if (Plan.eqj.Count > 0)
        {
            foreach (PlanLeg leg in Plan.eqj)
            {
                PlanFileLeg fileLeg = new PlanFileLeg();
                fileLeg.ke = FixLookup.Bhb(leg.ljb);
                fileLeg.wE = FixLookup.Z7B(leg.ljb);
                // The fix coordinates are stored so that ImportPlan can search near them for the
                // same fix again.
                fileLeg.S = leg.ljb.faa.Y;
                fileLeg.zh = leg.ljb.faa.X;
                if (leg.eqk != null)
                {
                    fileLeg.ZBc = leg.eqk.ke;
                    fileLeg.vFA = leg.eqk.wE;
                }
                if (leg.ccc != null)
                {
                    fileLeg.FvB = leg.ccc.BH;
                    fileLeg.SLB = leg.ccc.wE;
                    fileLeg.ZEB = leg.ZEB;
                }
                bookmark.exq.Add(fileLeg);
            }
        }
        Plan.bTb = bookmark;
    }

    /// <summary>
    /// Rebuilds the plan from a bookmark. Each saved leg is matched to a fix of the same exact type
    /// near its saved coordinates whose identity passes FixLookup.dbB. A fix that is not found
    /// becomes an UnknownFix without a procedure. Legs are then chained geometrically, and saved
    /// airway links are restored without asking the user.
    /// </summary>
    public void ImportPlan(Bookmark bookmark)
    {
        ResetPlan(false);
        // A null bookmark still leaves an empty plan and raises Changed, after calling nbB.IDb.
        if (bookmark == null)
        {
            _logger.Error("no flightplan to import");
            nbB.IDb();
            if (Changed != null)
                Changed();
            return;
        }
        Plan.Db = bookmark.Db;
        Plan.mqA = bookmark.mqA;
        Plan.VxA = bookmark.VxA;
        _logger.Debug("import flightplan {0}", bookmark.Db);
        PlanView.INB(bookmark.OHB, bookmark.BmA);
        PlanView.aQD(bookmark.exo, bookmark.exp);
        if (bookmark.exq != null)
        {
            foreach (PlanFileLeg fileLeg in bookmark.exq)
            {
                PlanLeg leg = new PlanLeg();
                Type fixType = RouteService.VkB(fileLeg.wE);
                List<Waypoint> candidates = _settings.bld.dBA.eek(fileLeg.S, fileLeg.zh);
                foreach (Waypoint candidate in candidates)
                {
                    // GetType must match exactly, so a subclass of the expected fix type does not
                    // match.
                    if (candidate.GetType() == fixType && FixLookup.dbB(candidate, fileLeg.ke))
                    {
                        leg.ljb = candidate;
                        break;
                    }
                }
                if (leg.ljb == null)
                {
                    _logger.Debug<string, PlanFileLeg.LegKind>("fix {0} of kind {1} not found, keep it as unknown fix",
                        fileLeg.ke, fileLeg.wE);
                    UnknownFix unknownFix = new UnknownFix();
                    unknownFix.ke = fileLeg.ke;
                    unknownFix.S = fileLeg.S;
                    unknownFix.zh = fileLeg.zh;
                    leg.ljb = unknownFix;
                }
                else if (fileLeg.FvB != null)
                {
                    // A departure procedure is resolved against the departure airport and runway.
                    // Anything else, including a departure whose departure side is unset, goes to
                    // the arrival side when that side is set.
                    if (fileLeg.SLB == Procedure.ProcedureKind.Departure && Plan.BOC != null && Plan.Ed.eqm != null)
                        leg.ccc = RouteService.r1(Plan.BOC, Plan.Ed, fileLeg.SLB, fileLeg.FvB);
                    else if (Plan.Ldc != null && Plan.Uwb.eqm != null)
                        leg.ccc = RouteService.r1(Plan.Ldc, Plan.Uwb, fileLeg.SLB, fileLeg.FvB);
                    leg.ZEB = fileLeg.ZEB;
                }
                Plan.eqj.Add(leg);
            }
            // Only the first leg is linked through LinkLegs, which computes it from the departure
            // start point. The rest are computed directly so no link dialog can appear during
            // import.
            if (Plan.eqj.Count > 0)
                LinkLegs(null, Plan.eqj[0], true);
            for (int p = 0; p < Plan.eqj.Count - 1; p++)
            {
                PlanLeg from = Plan.eqj[p];
                PlanLeg to = Plan.eqj[p + 1];
                to = ComputeLeg(from, to);
                if (from.ljb is Airway && to.ljb is Airway)
                {
                    // The index lines up with the saved legs because each saved leg produced
                    // exactly one plan leg in the loop above.
                    PlanFileLeg fileLeg = bookmark.exq[p + 1];
                    if (fileLeg.ZBc != null)
                    {
                        Airway airway = (Airway)from.ljb;
                        if (airway.Pf != null)
                        {
                            foreach (AirwayLink link in airway.Pf)
                            {
                                // The saved link is accepted only when its identity and kind match
                                // and it runs from this airway to the next leg's airway by
                                // reference.
                                if (link.ke == fileLeg.ZBc && link.wE == fileLeg.vFA &&
                                    ReferenceEquals(link.Qcb, airway) && ReferenceEquals(link.AwC, to.ljb))
                                {
                                    to.eqk = link;
                                    break;
                                }
                            }
                        }
                        else
                            _logger.Info("airway {0} has no links", fileLeg.ZBc);
                    }
                }
            }
        }
        Plan.bTb = bookmark;
        if (Changed != null)
            Changed();
    }

    public void ShowDepartureProcedures()
    {
        ShowProcedures(true);
    }

    public void ShowArrivalProcedures()
    {
        ShowProcedures(false);
    }

    public void InsertFix(Waypoint fix, int index)
    {
        InsertFixWithAirways(fix, index);
        if (Changed != null)
            Changed();
    }

    /// <summary>
    /// Reports the nearest fix, its distance and the remaining route distance in nautical miles
    /// through SetNearestFix. If departure or arrival is missing, all values are cleared. If E3A is
    /// false, only the total route distance is reported.
    /// </summary>
    public void UpdateNearestFix()
    {
        Waypoint nearest = null;
        double distance = 0.0;
        double routeDistance = 0.0;
        if (Plan == null || Plan.BOC == null || Plan.Ldc == null)
        {
            SetNearestFix(nearest, distance, routeDistance);
            return;
        }
        if (!_simConnection.E3A)
        {
            routeDistance = ComputeRouteDistance();
            SetNearestFix(nearest, distance, routeDistance);
            return;
        }
        double totalDistance = ComputeRouteDistance();
        // With no legs, the arrival airport is the nearest fix and the straight-line distance is
        // the remaining distance. If the planned total is more than 1 nm shorter than that, the
        // total is reported with no nearest fix instead.
        if (Plan.eqj == null || Plan.eqj.Count == 0)
        {
            nearest = Plan.Ldc;
            GeoMath.Coordinate arrival = GetArrivalWaypoint();
            distance = GeoMath.nr(Latitude, Longitude, arrival.S, arrival.zh, GeoMath.DistanceUnit.NauticalMiles);
            routeDistance = distance;
            totalDistance = ComputeRouteDistance();
            if (totalDistance < routeDistance - 1.0)
            {
                nearest = null;
                distance = 0.0;
                routeDistance = totalDistance;
            }
            SetNearestFix(nearest, distance, routeDistance);
            return;
        }
        int nearestIndex = -1;
        distance = double.MaxValue;
        // Always true here, since Ldc was checked above. It stays true until a fix inside the
        // arrival airport's m8B area is met.
        bool beforeDestination = Plan.Ldc != null;
        List<Waypoint> fixes = new List<Waypoint>();
        foreach (PlanLeg leg in Plan.eqj)
        {
            fixes.Add(leg.ljb);
        }
        fixes.Add(Plan.Ldc);
        Dictionary<Waypoint, double> distances = new Dictionary<Waypoint, double>();
        for (int s = 0; s < fixes.Count; s++)
        {
            // The arrival airport, added as the last fix, is only considered once some leg fix
            // lies inside its m8B area; otherwise the loop stops before it.
            if (beforeDestination && s == fixes.Count - 1)
                break;
            Waypoint fix = fixes[s];
            // Duplicate fixes are measured only once per tick, at their first position in the
            // list.
            if (fix != null && !distances.ContainsKey(fix))
            {
                double fixDistance = GeoMath.nr(Latitude, Longitude, fix.faa.Y, fix.faa.X,
                    GeoMath.DistanceUnit.NauticalMiles);
                distances.Add(fix, fixDistance);
                // Example: a fix at 12 nm that was 14 nm on the last tick qualifies. If it was 10
                // nm on the last tick, it is moving away and does not qualify, even if it is
                // closest.
                if (_lastDistances.ContainsKey(fix) && _lastDistances[fix] >= fixDistance && fixDistance < distance)
                {
                    nearest = fix;
                    nearestIndex = s;
                    distance = fixDistance;
                }
                if (beforeDestination)
                {
                    if (Plan.Ldc.m8B.Contains(fix.faa.X, fix.faa.Y))
                        beforeDestination = false;
                }
            }
        }
        // No fix qualified, as on the first tick after a reset. The first leg is taken, or the
        // second leg when there is more than one leg and the BPA setting equals 2.
        if (nearest == null)
        {
            if (Plan.eqj.Count > 1 && (int)_settings.ent.W4b.BPA == 2)
                nearestIndex = 1;
            else
                nearestIndex = 0;
            nearest = Plan.eqj[nearestIndex].ljb;
            distance = GeoMath.nr(Latitude, Longitude, nearest.faa.Y, nearest.faa.X,
                GeoMath.DistanceUnit.NauticalMiles);
        }
        // Once the last leg has been reached, picking an earlier leg again clears the nearest fix
        // instead of jumping back along the route.
        if (_lastLegReached && nearestIndex < Plan.eqj.Count - 1)
        {
            nearest = null;
            distance = 0.0;
            routeDistance = ComputeRouteDistance();
            SetNearestFix(nearest, distance, routeDistance);
            return;
        }
        if (nearestIndex == Plan.eqj.Count - 1)
            _lastLegReached = true;
        // nearestIndex equals the leg count when the arrival airport was picked. lastLeg is then
        // null and no further distance is added.
        PlanLeg lastLeg = nearestIndex < Plan.eqj.Count ? Plan.eqj[nearestIndex] : null;
        routeDistance = distance;
        // Example: 5 nm to the nearest fix plus following legs of 10 and 20 nm gives 35. A leg for
        // which RouteService.ojA is true stops the sum and is itself excluded.
        for (int i = nearestIndex + 1; i < Plan.eqj.Count; i++)
        {
            lastLeg = Plan.eqj[i];
            bool routeEnds = RouteService.ojA(lastLeg);
            if (routeEnds)
                break;
            routeDistance += lastLeg.ZE;
        }
        // If no fix lies inside the arrival area, the straight distance from the last counted leg
        // to the arrival waypoint is added. With the example above and 15 nm more, that gives 50.
        if (lastLeg != null && beforeDestination)
        {
            GeoMath.Coordinate arrival = GetArrivalWaypoint();
            routeDistance = routeDistance + GeoMath.nr(lastLeg.ljb.faa.Y, lastLeg.ljb.faa.X, arrival.S, arrival.zh,
                GeoMath.DistanceUnit.NauticalMiles);
        }
        _lastDistances = distances;
        // Example: a planned total of 40 nm against a computed 50 nm clears the nearest fix and
        // reports 40 instead.
        if (totalDistance < routeDistance - 1.0)
        {
            nearest = null;
            distance = 0.0;
            routeDistance = totalDistance;
        }
        SetNearestFix(nearest, distance, routeDistance);
    }

    /// <summary>
    /// Sets to's airway link and recomputes to's course and distance from from, or from the
    /// departure point when from is null. It returns false only when the user cancels the link
    /// chooser, and then leaves to uncomputed.
    /// </summary>
    public bool LinkLegs(PlanLeg from, PlanLeg to, bool askUser = true)
    {
        if (from == null)
        {
            if (to == null)
                return true;
            // The start is the runway point from RunwayHelper.Ki when a departure runway is
            // chosen, else the departure airport's point. With neither, to keeps its old course
            // and distance.
            GeoMath.Coordinate start = null;
            if (Plan.Ed.eqm != null)
                start = RunwayHelper.Ki(Plan.Ed);
            else if (Plan.BOC != null)
                start = FixLookup.cbv(Plan.BOC);
            to.eqk = null;
            if (start != null)
                ComputeLeg(start.S, start.zh, to);
            return true;
        }
        if (to == null)
            return true;
        if (from.ljb is Airway && to.ljb is Airway)
        {
            Airway fromAirway = (Airway)from.ljb;
            Airway toAirway = (Airway)to.ljb;
            // Candidate links are those of the from airway whose kind passes PlanView.aFd and that
            // lead to the to airway by reference.
            List<AirwayLink> links = new List<AirwayLink>();
            if (fromAirway.Pf != null)
            {
                foreach (AirwayLink link in fromAirway.Pf)
                {
                    if (PlanView.aFd(link.wE) && ReferenceEquals(link.AwC, toAirway))
                        links.Add(link);
                }
            }
            // One candidate, or any candidates when the user is not to be asked, takes the first
            // one.
            if (links.Count == 1 || links.Count > 0 && !askUser)
            {
                to.eqk = links.First();
            }
            else if (links.Count > 1)
            {
                // Only when the BPA setting is 0 is the user asked to choose; for other values the
                // first candidate is used.
                if ((int)_settings.ent.W4b.BPA == 0)
                {
                    ProcedureChooser chooser = new ProcedureChooser();
                    chooser.gHb(links, fromAirway, toAirway);
                    _settings.kNB.Zab.agD(chooser, null);
                    // Waits for the chooser by pumping the message loop in 10 ms steps. The call
                    // blocks its caller, but other UI events, including re-entrant ones, can run
                    // meanwhile.
                    while (!chooser.Tjb)
                    {
                        Thread.Sleep(10);
                        Application.DoEvents();
                    }
                    if (chooser.D1b == DialogResult.Cancel || chooser.exf == null)
                        return false;
                    to.eqk = chooser.exf;
                }
                else
                    to.eqk = links[0];
            }
            else
                to.eqk = null;
        }
        ComputeLeg(from, to);
        return true;
    }

    /// <summary>
    /// After removal, the leg that moved into index is relinked to the one before it, or to the
    /// departure start when it is now first.
    /// </summary>
    public void RemoveLeg(int index)
    {
        Plan.eqj.RemoveAt(index);
        PlanLeg previous = null;
        if (index > 0)
            previous = Plan.eqj[index - 1];
        PlanLeg next = null;
        if (index < Plan.eqj.Count)
            next = Plan.eqj[index];
        LinkLegs(previous, next, true);
        RefreshLegs();
        if (Changed != null)
            Changed();
    }

    /// <summary>
    /// Clears legs without RefreshLegs and without resetting procedures or airports.
    /// </summary>
    public void ClearLegs()
    {
        Plan.eqj.Clear();
        if (Changed != null)
            Changed();
    }

    /// <summary>
    /// Swaps the leg with its predecessor and relinks the three affected pairs. For index 0, the
    /// list access throws before anything is swapped; the catch logs it and the plan stays
    /// unchanged.
    /// </summary>
    public void MoveLegUp(int index)
    {
        try
        {
            PlanLeg leg = Plan.eqj[index];
            Plan.eqj[index] = Plan.eqj[index - 1];
            Plan.eqj[index - 1] = leg;
            if (index > 1)
                LinkLegs(Plan.eqj[index - 2], Plan.eqj[index - 1], true);
            else
                LinkLegs(null, Plan.eqj[index - 1], true);
            LinkLegs(Plan.eqj[index - 1], Plan.eqj[index], true);
            if (index + 1 < Plan.eqj.Count)
                LinkLegs(Plan.eqj[index], Plan.eqj[index + 1], true);
            RefreshLegs();
            if (Changed != null)
                Changed();
        }
        catch (Exception ex)
        {
            _logger.Info(ex, "moving leg up failed");
        }
    }

    /// <summary>
    /// Mirror of MoveLegUp. For the last index, the list access throws before the swap and the plan
    /// stays unchanged.
    /// </summary>
    public void MoveLegDown(int index)
    {
        try
        {
            PlanLeg leg = Plan.eqj[index];
            Plan.eqj[index] = Plan.eqj[index + 1];
            Plan.eqj[index + 1] = leg;
            if (index > 0)
                LinkLegs(Plan.eqj[index - 1], Plan.eqj[index], true);
            else
                LinkLegs(null, Plan.eqj[index], true);
            LinkLegs(Plan.eqj[index], Plan.eqj[index + 1], true);
            if (index + 2 < Plan.eqj.Count)
                LinkLegs(Plan.eqj[index + 1], Plan.eqj[index + 2], true);
            RefreshLegs();
            if (Changed != null)
                Changed();
        }
        catch (Exception ex)
        {
            _logger.Info(ex, "moving leg down failed");
        }
    }

    /// <summary>
    /// Strips procedure legs, then re-adds them when auto procedures are on. Example with legs S1,
    /// S2 (departure), E, A1, A2 (arrival): S1, A1 and A2 are removed and S2, E remain. The last
    /// leg of the leading procedure run stays as the join point.
    /// </summary>
    public void RefreshLegs()
    {
        if (Plan.eqj.Count > 0)
        {
            List<PlanLeg> procedureLegs = new List<PlanLeg>();
            if (Plan.eqj[0].ccc != null)
            {
                for (int i = 0; i < Plan.eqj.Count - 1; i++)
                {
                    if (Plan.eqj[i].ccc == null)
                        break;
                    if (Plan.eqj[i + 1].ccc != null)
                        procedureLegs.Add(Plan.eqj[i]);
                }
            }
            // Trailing legs are removed only while they carry a procedure that is not a departure.
            // The loop stops above index 0, so the first leg is never removed here.
            if (Plan.eqj[Plan.eqj.Count - 1].ccc != null)
            {
                for (int i = Plan.eqj.Count - 1; i > 0; i--)
                {
                    if (Plan.eqj[i].ccc == null)
                        break;
                    if (Plan.eqj[i].ccc.wE != Procedure.ProcedureKind.Departure)
                        procedureLegs.Add(Plan.eqj[i]);
                }
            }
            foreach (PlanLeg leg in procedureLegs)
            {
                Plan.eqj.Remove(leg);
            }
        }
        if (_autoProceduresEnabled)
        {
            ApplyDepartureProcedure();
            ApplyArrivalProcedures();
        }
    }

    /// <summary>
    /// Asks before discarding existing legs; Cancel leaves the plan untouched. With auto procedures
    /// on, a departure and then an arrival procedure are queried before the route run; otherwise
    /// the run starts at once with none.
    /// </summary>
    public void NewPlan()
    {
        if (Plan.eqj.Count > 0)
        {
            MessageDialog dialog = new MessageDialog(
                "The current flightplan will be discarded." + Environment.NewLine + Environment.NewLine +
                "Do you want to continue?", "New flightplan", MessageDialog.MessageIcon.Question,
                MessageDialog.MessageButtons.OkCancel);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.Cancel)
                return;
            Plan.eqj.Clear();
        }
        StartProcedure = null;
        EndProcedure = null;
        if (!_autoProceduresEnabled)
        {
            StartRouteCalculation(null, null);
            return;
        }
        StartDepartureQuery();
    }

    /// <summary>
    /// Null without a departure airport. The runway point from RunwayHelper.Ki takes precedence
    /// over the airport's own point.
    /// </summary>
    public GeoMath.Coordinate GetDepartureWaypoint()
    {
        if (Plan.BOC == null)
            return null;
        if (Plan.Ed.eqm != null)
            return RunwayHelper.Ki(Plan.Ed);
        return FixLookup.cbv(Plan.BOC);
    }

    public GeoMath.Coordinate GetArrivalWaypoint()
    {
        if (Plan.Ldc == null)
            return null;
        if (Plan.Uwb.eqm != null)
            return RunwayHelper.UT(Plan.Uwb);
        return FixLookup.cbv(Plan.Ldc);
    }

    /// <summary>
    /// False for null, for a missing link list and for an empty one. Otherwise true as soon as one
    /// link's kind passes PlanView.aFd.
    /// </summary>
    public bool HasAirwayLinks(Airway airway)
    {
        if (airway == null || airway.Pf == null || airway.Pf.Count == 0)
            return false;
        foreach (AirwayLink link in airway.Pf)
        {
            if (PlanView.aFd(link.wE))
                return true;
        }
        return false;
    }

    public List<Airway> GetAirwayNodes()
    {
        List<Airway> airways = new List<Airway>();
        airways.AddRange(GetAirwayNodes(Procedure.ProcedureKind.Departure, false));
        airways.AddRange(GetAirwayNodes(Procedure.ProcedureKind.Arrival, false));
        return airways;
    }

    /// <summary>
    /// Collects the airways that RouteService.BBD gives for procedures of the requested kind at the
    /// plan's airport. Each procedure must have legs and either no runway or the chosen runway by
    /// reference with the same eob. A kind other than departure or arrival gives an empty list.
    /// </summary>
    public List<Airway> GetAirwayNodes(Procedure.ProcedureKind kind, bool linkedOnly = false)
    {
        List<Airway> airways = new List<Airway>();
        List<Procedure> procedures = new List<Procedure>();
        RunwayHelper.RunwayChoice runway = new RunwayHelper.RunwayChoice();
        if (kind == Procedure.ProcedureKind.Departure)
        {
            procedures = RouteService.DLb(Procedure.ProcedureKind.Departure, Plan.BOC, Plan.Ed);
            runway = Plan.Ed;
        }
        else if (kind == Procedure.ProcedureKind.Arrival)
        {
            procedures = RouteService.DLb(Procedure.ProcedureKind.Arrival, Plan.Ldc, Plan.Uwb);
            runway = Plan.Uwb;
        }
        foreach (Procedure procedure in procedures)
        {
            if (procedure.ezp == null || ReferenceEquals(procedure.ezp, runway.eqm) && procedure.BkB == runway.eob)
            {
                if (procedure.wE == kind && procedure.BtB != null && procedure.BtB.Count > 0)
                {
                    Airway airway = RouteService.BBD(procedure);
                    if (airway != null)
                    {
                        if (!linkedOnly || HasAirwayLinks(airway))
                            airways.Add(airway);
                    }
                }
            }
        }
        return airways;
    }

    /// <summary>
    /// Computes to from from's fix coordinates and returns the same to instance, which is modified
    /// in place.
    /// </summary>
    public PlanLeg ComputeLeg(PlanLeg from, PlanLeg to)
    {
        return ComputeLeg(from.ljb.faa.Y, from.ljb.faa.X, to);
    }

    #endregion

    #region Internal Methods

    private void ResetNearestFix()
    {
        _lastLegReached = false;
        _lastDistances.Clear();
        SetNearestFix(null, 0.0, 0.0);
    }

    /// <summary>
    /// Setting an airport strips and re-adds procedure legs at once, since procedures depend on the
    /// airport and runway.
    /// </summary>
    private void SetDeparture(Airport airport, Runway runway, bool reverse)
    {
        Plan.BOC = airport;
        Plan.Ed.eqm = runway;
        Plan.Ed.eob = reverse;
        RefreshLegs();
    }

    private void SetArrival(Airport airport, Runway runway, bool reverse)
    {
        Plan.Ldc = airport;
        Plan.Uwb.eqm = runway;
        Plan.Uwb.eob = reverse;
        RefreshLegs();
    }

    private void ShowProcedures(bool departure)
    {
        Airport airport;
        if (departure)
            airport = Plan.BOC;
        else
            airport = Plan.Ldc;
        // Does nothing when the airport is unset or its dbA list is empty. The selector's Tag
        // carries the departure flag to OnProcedureSelected.
        if (airport == null || airport.dbA == null || airport.dbA.Count == 0)
            return;
        ProcedureSelector selector = new ProcedureSelector();
        selector.Tag = departure;
        selector.MAB(airport);
        _settings.kNB.Zab.agD(selector, new BackgroundJob.pzB(OnProcedureSelected));
    }

    private void OnProcedureSelected(BackgroundJob job)
    {
        ProcedureSelector selector = (ProcedureSelector)job;
        bool departure = (bool)selector.Tag;
        // A cancelled selector, or one without a selection, leaves the runway choice unchanged.
        if (selector.D1b == DialogResult.Cancel || selector.N0 == null)
            return;
        if (departure)
            Plan.Ed = selector.N0;
        else
            Plan.Uwb = selector.N0;
        RefreshLegs();
        if (Changed != null)
            Changed();
    }

    /// <summary>
    /// Inserts fix after the leg at index, where -1 means at the start. Between two airways, the
    /// intermediate points from the path finder are inserted too. Example: index 2 and path A, B,
    /// C, T put B at 3, C at 4 and T at 5. A cancelled link stops the insertion with no refresh.
    /// </summary>
    private void InsertFixWithAirways(Waypoint fix, int index)
    {
        if (fix == null)
            return;
        int position = index + 1;
        double maxDistance = 0.0;
        PlanLeg previous = null;
        if (index > -1)
        {
            previous = Plan.eqj[index];
            if (fix is Airway && previous.ljb is Airway)
            {
                Airway target = (Airway)fix;
                List<Waypoint> path = _pathFinder.idA((Airway)previous.ljb, target, AirwayCriteria, maxDistance);
                // The path includes both end points, so more than two entries means at least one
                // intermediate point to insert.
                if (path != null && path.Count > 2)
                {
                    for (int n = 1; n < path.Count - 1; n++)
                    {
                        if (!InsertLeg(position, path[n], previous, true, null, -1))
                            return;
                        previous = Plan.eqj[position];
                        position++;
                    }
                }
            }
        }
        if (!InsertLeg(position, fix, previous, true, null, -1))
            return;
        // Fills the gap between the new fix and the next leg. The new intermediate fixes go
        // in before the next leg.
        if (position < Plan.eqj.Count - 1)
        {
            previous = Plan.eqj[position];
            if (previous.ljb is Airway)
            {
                PlanLeg following = Plan.eqj[position + 1];
                if (following.ljb is Airway)
                {
                    List<Waypoint> path = _pathFinder.idA((Airway)previous.ljb, (Airway)following.ljb,
                        AirwayCriteria, maxDistance);
                    if (path != null && path.Count > 2)
                    {
                        for (int q = 1; q < path.Count - 1; q++)
                        {
                            if (!InsertLeg(position + 1, path[q], previous, true, null, -1))
                                return;
                            previous = Plan.eqj[position + 1];
                            position++;
                        }
                    }
                }
            }
        }
        // The last inserted leg is linked to the leg that now follows it, so that leg's link and
        // geometry are computed against its new predecessor.
        if (position < Plan.eqj.Count - 1)
            LinkLegs(Plan.eqj[position], Plan.eqj[position + 1], true);
        RefreshLegs();
    }

    /// <summary>
    /// The leg is linked before it is inserted. If the user cancels the link choice, nothing is
    /// inserted and false is returned.
    /// </summary>
    private bool InsertLeg(int index, Waypoint fix, PlanLeg previous, bool askUser = true,
        Procedure procedure = null, int procedureLeg = -1)
    {
        PlanLeg leg = new PlanLeg();
        leg.ljb = fix;
        leg.ccc = procedure;
        leg.ZEB = procedureLeg;
        bool linked = LinkLegs(previous, leg, askUser);
        if (!linked)
            return false;
        Plan.eqj.Insert(index, leg);
        return true;
    }

    private void SetNearestFix(Waypoint fix, double distance, double routeDistance)
    {
        // The event fires only when the fix reference or either distance actually changes, so
        // unchanged timer ticks stay silent.
        if (ReferenceEquals(NearestFix, fix) && NearestFixDistance == distance && RouteDistance == routeDistance)
            return;
        NearestFix = fix;
        NearestFixDistance = distance;
        RouteDistance = routeDistance;
        if (NearestFixChanged != null)
            NearestFixChanged();
    }

    /// <summary>
    /// Sums the leg distances in order, starting from the departure airport. It stops after the
    /// first leg for which RouteService.ojA is true, that leg's distance included. If no leg fix
    /// lies inside the arrival area, it adds the straight distance from the last counted fix to the
    /// arrival waypoint. Example: legs of 12 and 30 nm plus 8 nm to the arrival waypoint give 50.
    /// </summary>
    private double ComputeRouteDistance()
    {
        Waypoint last = Plan.BOC;
        bool beforeDestination = true;
        double distance = 0.0;
        foreach (PlanLeg leg in Plan.eqj)
        {
            distance += leg.ZE;
            last = leg.ljb;
            if (beforeDestination)
            {
                if (Plan.Ldc.m8B.Contains(last.faa.X, last.faa.Y))
                    beforeDestination = false;
            }
            bool routeEnds = RouteService.ojA(leg);
            if (routeEnds)
                break;
        }
        if (beforeDestination)
        {
            GeoMath.Coordinate arrival = GetArrivalWaypoint();
            distance = distance + GeoMath.nr(last.faa.Y, last.faa.X, arrival.S, arrival.zh,
                GeoMath.DistanceUnit.NauticalMiles);
        }
        return distance;
    }

    /// <summary>
    /// The explicitly chosen StartProcedure wins. Otherwise RouteService.r1 picks one matching the
    /// first leg. Nothing is added without an airport ki list, a runway or any leg.
    /// </summary>
    private void ApplyDepartureProcedure()
    {
        if (Plan.BOC == null || Plan.BOC.ki == null || Plan.Ed.eqm == null || Plan.eqj.Count == 0)
            return;
        Procedure procedure = StartProcedure;
        if (procedure == null)
        {
            procedure = RouteService.r1(Plan.BOC, Plan.Ed, Procedure.ProcedureKind.Departure, Plan.eqj.First());
            if (procedure == null)
                return;
        }
        InsertProcedure(procedure, true);
    }

    /// <summary>
    /// The order matters: the arrival procedure is appended first, then the transition and approach
    /// are looked up from the fix that is last after each append. A missing step stops the
    /// remaining steps.
    /// </summary>
    private void ApplyArrivalProcedures()
    {
        if (Plan.Ldc == null || Plan.Ldc.ki == null || Plan.Uwb.eqm == null || Plan.eqj.Count == 0)
            return;
        Procedure procedure = EndProcedure;
        if (procedure == null)
        {
            procedure = RouteService.r1(Plan.Ldc, Plan.Uwb, Procedure.ProcedureKind.Arrival, Plan.eqj.Last());
            if (procedure == null)
                return;
        }
        InsertProcedure(procedure, false);
        Procedure transition = RouteService.X3A(Plan.Ldc, Plan.Uwb, Plan.eqj.Last().ljb, null);
        if (transition == null)
            return;
        InsertProcedure(transition, false);
        Procedure approach = RouteService.bye(Plan.Ldc, Plan.Uwb, Plan.eqj.Last().ljb);
        if (approach == null)
            return;
        InsertProcedure(approach, false);
    }

    /// <summary>
    /// At the start, every procedure leg except the last is inserted from index 0. At the end,
    /// every leg except the first is appended after the current last leg. Only fix legs with a fix
    /// are used, and a fix equal to the previous leg's fix is skipped.
    /// </summary>
    private void InsertProcedure(Procedure procedure, bool atStart)
    {
        int position;
        PlanLeg previous;
        int first, end;
        if (atStart)
        {
            position = 0;
            previous = null;
            first = 0;
            end = procedure.BtB.Count - 1;
        }
        else
        {
            position = Plan.eqj.Count;
            previous = Plan.eqj.Last();
            first = 1;
            end = procedure.BtB.Count;
        }
        for (int m = first; m < end; m++)
        {
            ProcedureLegBase procedureLeg = procedure.BtB[m];
            if (procedureLeg is FixProcedureLeg)
            {
                FixProcedureLeg fixLeg = (FixProcedureLeg)procedureLeg;
                if (fixLeg.fBA != null)
                {
                    if (previous == null || !ReferenceEquals(previous.ljb, fixLeg.fBA))
                    {
                        if (!InsertLeg(position, fixLeg.fBA, previous, true, procedure, m))
                            return;
                        previous = Plan.eqj[position];
                        position++;
                    }
                }
            }
        }
        // The old first leg, now at position, is relinked to the last inserted fix. It is then
        // marked with the procedure, so RefreshLegs later keeps it as the join point of the
        // leading run.
        if (atStart)
        {
            LinkLegs(previous, Plan.eqj[position], true);
            if (Plan.eqj.Count > 0)
                Plan.eqj[0].ccc = procedure;
            if (previous != null)
                Plan.eqj[position].ccc = previous.ccc;
        }
    }

    private void StartDepartureQuery()
    {
        List<Procedure> procedures = RouteService.DLb(Procedure.ProcedureKind.Departure, Plan.BOC, Plan.Ed);
        // Without departure procedures the query step is skipped and the chain moves straight to
        // arrival.
        if (procedures.Count == 0)
        {
            StartArrivalQuery(null);
            return;
        }
        ProcedureQuery query = new ProcedureQuery();
        query.ki = procedures;
        query.zBc = true;
        query.jwB();
        _settings.kNB.Zab.agD(query, new BackgroundJob.pzB(OnDepartureQueryDone));
    }

    private void OnDepartureQueryDone(BackgroundJob job)
    {
        ProcedureQuery query = (ProcedureQuery)job;
        StartArrivalQuery((Procedure)query.GTB);
    }

    private void StartArrivalQuery(Procedure departure)
    {
        List<Procedure> procedures = RouteService.DLb(Procedure.ProcedureKind.Arrival, Plan.Ldc, Plan.Uwb);
        if (procedures.Count == 0)
        {
            StartRouteCalculation(departure, null);
            return;
        }
        ProcedureQuery query = new ProcedureQuery();
        query.ki = procedures;
        query.zBc = true;
        // Tag carries the chosen departure to OnArrivalQueryDone, which passes both procedures to
        // the route run.
        query.Tag = departure;
        query.jwB();
        _settings.kNB.Zab.agD(query, new BackgroundJob.pzB(OnArrivalQueryDone));
    }

    private void OnArrivalQueryDone(BackgroundJob job)
    {
        ProcedureQuery query = (ProcedureQuery)job;
        Procedure departure = (Procedure)query.Tag;
        Procedure arrival = (Procedure)query.GTB;
        StartRouteCalculation(departure, arrival);
    }

    /// <summary>
    /// Shows the progress dialog and lets it paint through DoEvents before the run starts. It
    /// stores the procedures and clears QFb and both retry flags for a fresh run.
    /// </summary>
    private void StartRouteCalculation(Procedure departure = null, Procedure arrival = null)
    {
        _progressDialog = new ProgressDialog("Calculating route", true, true);
        _settings.kNB.Zab.agD(_progressDialog, new BackgroundJob.pzB(OnProgressClosed));
        Application.DoEvents();
        StartProcedure = departure;
        EndProcedure = arrival;
        _routeCalculator.QFb = false;
        _routeRetried = false;
        _routeFallbackTried = false;
        _routeCalculator.VbA(AirwayCriteria, _autoProceduresEnabled, false, departure, arrival);
    }

    private void OnRouteProgress(int progress)
    {
        if (OwnerControl.InvokeRequired)
        {
            OwnerControl.BeginInvoke(new RouteCalculator.RCb(OnRouteProgress), progress);
            return;
        }
        _progressDialog.V2A = progress;
    }

    /// <summary>
    /// A cancelled run is dropped before marshalling. With auto procedures on, a missing route is
    /// retried once with the retry flag, then once more without procedures. The user sees the
    /// failure once no attempt is left. A link cancelled during insertion clears all legs.
    /// </summary>
    private void OnRouteCalculated(List<Waypoint> route, bool cancelled)
    {
        if (cancelled)
            return;
        if (OwnerControl.InvokeRequired)
        {
            OwnerControl.BeginInvoke(new RouteCalculator.knB(OnRouteCalculated), route, cancelled);
            return;
        }
        if (route == null)
        {
            if (_autoProceduresEnabled && !_routeFallbackTried)
            {
                if (!_routeRetried)
                {
                    _routeRetried = true;
                    _routeCalculator.VbA(AirwayCriteria, true, true, null, null);
                    return;
                }
                _routeFallbackTried = true;
                _routeCalculator.VbA(AirwayCriteria, false, false, null, null);
                return;
            }
            _progressDialog.dnn();
            MessageDialog dialog = new MessageDialog("No route could be found.", "Route calculation",
                MessageDialog.MessageIcon.Warning, MessageDialog.MessageButtons.Ok);
            dialog.ShowDialog();
            return;
        }
        _progressDialog.dnn();
        // The route is inserted in order from index 0, each point linked to the one before and the
        // first one linked from the departure point. If the user cancels any link choice, all legs
        // are cleared.
        int position = 0;
        PlanLeg previous = null;
        for (int j = 0; j < route.Count; j++)
        {
            if (!InsertLeg(position, route[j], previous, true, null, -1))
            {
                Plan.eqj.Clear();
                return;
            }
            previous = Plan.eqj[position];
            position++;
        }
        RefreshLegs();
        if (Changed != null)
            Changed();
    }

    /// <summary>
    /// Cancelling the progress dialog sets the calculator's QFb flag, which StartRouteCalculation
    /// clears again for each new run.
    /// </summary>
    private void OnProgressClosed(BackgroundJob job)
    {
        if (job.D1b == DialogResult.Cancel)
            _routeCalculator.QFb = true;
    }

    /// <summary>
    /// Takes course lhA and distance ZE in nautical miles from the given coordinates to the leg's
    /// fix. BfC is derived from lhA with the negated value from MagneticVariation.QOB at the start
    /// point. Negative angles are shifted once by 360, so -20 becomes 340; BfC is derived before
    /// lhA is shifted.
    /// </summary>
    private PlanLeg ComputeLeg(double latitude, double longitude, PlanLeg leg)
    {
        leg.lhA = GeoMath.aep(latitude, longitude, leg.ljb.faa.Y, leg.ljb.faa.X);
        leg.BfC = GeoMath.wA(leg.lhA, -MagneticVariation.QOB(latitude, longitude));
        if (leg.lhA < 0.0)
            leg.lhA += 360.0;
        if (leg.BfC < 0.0)
            leg.BfC += 360.0;
        leg.ZE = GeoMath.nr(latitude, longitude, leg.ljb.faa.Y, leg.ljb.faa.X, GeoMath.DistanceUnit.NauticalMiles);
        return leg;
    }

    #endregion Internal Methods
}
