/*
 * Keeps a single flight plan controller that holds the current route: departure and destination
 * airports, their runway ends, and an ordered list of legs. Each leg is linked to the one before
 * it by course, distance and airway connection, and departure and arrival procedure legs are
 * trimmed and re-added at the two ends of the route. A two-second timer, marshalled onto the UI
 * control's thread, reads the aircraft position from the localizer and recomputes the suggested
 * next point and the distance along the route. Plan building runs through a chain of dialogs
 * (confirm overwrite, choose departure procedure, choose arrival procedure) that ends by starting
 * the optimizer, whose progress and cancellation pass through a progress form. Many public methods
 * take a Control and, when it is non-null, keep it as the owner for later dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using NLog;

internal partial class FlightPlanController
{
  /// <summary>
  /// Replaced by AttachLocalizer at construction and on every data-source change. The timer and
  /// suggestion code read connection state and aircraft values from whichever instance is current.
  /// </summary>
  private Localizer localizer;
  private ItemCommands itemCommands;
  private ExportCommands exportCommands;
  private ApproachStore approachStore;
  private RunwayStore runwayStore;
  private FixStore fixStore;
  private DialogService dialogService;
  private AppHost appHost;
  private Logger logger;
  /// <summary>
  /// Backing field of the lazily created singleton. The constructor is private, so Instance is the
  /// only way to get the controller.
  /// </summary>
  private static FlightPlanController instance;
  /// <summary>
  /// Raises Elapsed every 2000 ms on a timer thread. OnTimerElapsed re-posts itself onto
  /// UiControl's thread before it touches plan state.
  /// </summary>
  private System.Timers.Timer refreshTimer;
  /// <summary>
  /// Owner for every dialog shown here. It starts as the session's main control and is overwritten
  /// by any non-null Control passed to a public method.
  /// </summary>
  private Control ownerControl;
  /// <summary>
  /// Aircraft position in degrees. It is seeded in the constructor and refreshed from a connected
  /// localizer on each timer tick, and it is the origin for all suggestion distances.
  /// </summary>
  private double aircraftLatitude;
  private double aircraftLongitude;
  /// <summary>
  /// Thread target for marshalled timer, path and progress callbacks. While it is null, timer work
  /// runs on the timer thread and OnPathChanged returns at once.
  /// </summary>
  private Control uiControl;
  private RouteFinder routeFinder;
  private ProgressForm progressForm;
  private RouteOptimizer optimizer;
  private bool isBuilding;
  /// <summary>
  /// True only after ApplyMode(Design). Every other mode except Idle clears it, and OnPathChanged
  /// ignores path changes while it is false.
  /// </summary>
  private bool designEnabled;
  /// <summary>
  /// Nautical-mile distance from the aircraft to each route point, as of the last full suggestion
  /// pass. A point can be suggested only if it is no farther now than it was then.
  /// </summary>
  private Dictionary<LedgerItem, double> lastDistances;
  private ConnectionRecord.ConnectionKind segmentKind;
  /// <summary>
  /// Set once the suggested point is the last leg. After that, any pass that picks an earlier leg
  /// clears the suggestion instead. Only ResetProgress clears it.
  /// </summary>
  private bool destinationReached;
  /// <summary>
  /// Part of the suggestion triple. Change it through SetSuggestion so that SuggestionChanged fires
  /// only on real changes.
  /// </summary>
  private LedgerItem suggestedPoint;
  private double suggestedCost;
  private double suggestedDistance;
  /// <summary>
  /// Procedures chosen before optimizing. When null, AddDepartureProcedure and AddArrivalProcedures
  /// search for one that links the runway end to the route end.
  /// </summary>
  private Procedure startProcedure;
  private Procedure endProcedure;
  /// <summary>
  /// While false, TrimProcedurePoints only removes procedure legs, and BuildPlan skips the
  /// procedure dialogs.
  /// </summary>
  private bool isReady;
  /// <summary>
  /// Most members dereference Plan, its Legs, DepartureEnd and DestinationEnd without null checks.
  /// Only UpdateSuggestion tests Plan itself for null.
  /// </summary>
  private PlanData plan;

  public event FlightPlanController.PlanUpdatedHandler PlanChanged;
  public event FlightPlanController.RouteChangedHandler SuggestionChanged;

  public double AircraftLatitude
  {
    get
    {
      return this.aircraftLatitude;
    }
    set
    {
      this.aircraftLatitude = value;
    }
  }

  public double AircraftLongitude
  {
    get
    {
      return this.aircraftLongitude;
    }
    set
    {
      this.aircraftLongitude = value;
    }
  }

  public ConnectionRecord.ConnectionKind SegmentKind
  {
    get
    {
      return this.segmentKind;
    }
    set
    {
      this.segmentKind = value;
    }
  }

  public LedgerItem SuggestedPoint
  {
    get
    {
      return this.suggestedPoint;
    }
    set
    {
      this.suggestedPoint = value;
    }
  }

  public double SuggestedCost
  {
    get
    {
      return this.suggestedCost;
    }
    set
    {
      this.suggestedCost = value;
    }
  }

  public double SuggestedDistance
  {
    get
    {
      return this.suggestedDistance;
    }
    set
    {
      this.suggestedDistance = value;
    }
  }

  public Procedure StartProcedure
  {
    get
    {
      return this.startProcedure;
    }
    set
    {
      this.startProcedure = value;
    }
  }

  public Procedure EndProcedure
  {
    get
    {
      return this.endProcedure;
    }
    set
    {
      this.endProcedure = value;
    }
  }

  public bool IsReady
  {
    get
    {
      return this.isReady;
    }
  }

  public PlanData Plan
  {
    get
    {
      return this.plan;
    }
    set
    {
      this.plan = value;
    }
  }

  /// <summary>
  /// Creates the controller on first access. The constructor reads the session's main control and
  /// subscribes to session events, so AppHost's session must exist by then.
  /// </summary>
  public static FlightPlanController Instance
  {
    get
    {
      if (FlightPlanController.instance == null)
        FlightPlanController.instance = new FlightPlanController();
      return FlightPlanController.instance;
    }
  }

  public Control UiControl
  {
    get
    {
      return this.uiControl;
    }
    set
    {
      this.uiControl = value;
    }
  }

  private FlightPlanController()
  {
    this.itemCommands = ItemCommands.Instance;
    this.exportCommands = ExportCommands.Instance;
    this.approachStore = ApproachStore.Instance;
    this.runwayStore = RunwayStore.Instance;
    this.fixStore = FixStore.Instance;
    this.dialogService = DialogService.Instance;
    this.appHost = AppHost.Instance;
    this.logger = LogManager.GetLogger("FlightPlanController");
    // Default aircraft position, used until the timer reads one from a connected localizer.
    this.aircraftLatitude = 47.52;
    this.aircraftLongitude = -122.31;
    this.InitOwnerControl();
    this.refreshTimer = new System.Timers.Timer();
    this.refreshTimer.Interval = 2000.0;
    this.refreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimerElapsed);
    this.routeFinder = new RouteFinder();
    this.optimizer = new RouteOptimizer();
    this.optimizer.Controller = this;
    // Optimizer progress and completion are raised by the optimizer and may arrive off the UI
    // thread. OnOptimizerProgress marshals them.
    this.optimizer.ProgressChanged += new RouteOptimizer.ProgressHandler(this.OnOptimizerProgress);
    this.optimizer.Completed += new RouteOptimizer.CompletedHandler(this.OnOptimizationCompleted);
    // This must exist before anything can reach ResetProgress, which clears it without a null
    // check.
    this.lastDistances = new Dictionary<LedgerItem, double>();
    this.ResetPlan(null, false);
    // Attached after ResetPlan, so a PlanChanged raised during that first reset does not reach
    // OnPlanChanged.
    this.PlanChanged += new FlightPlanController.PlanUpdatedHandler(this.OnPlanChanged);
    this.appHost.Session.DataSourceChanged += new SessionEvents.DataSourceChangedHandler(this.OnDataSourceChanged);
    this.appHost.Session.ResetRequested += new SessionEvents.ResetHandler(this.OnSessionReset);
    // All five stores report loaded routes through the same RouteLoadedHandler signature into
    // OnRouteLoaded.
    this.itemCommands.SettingsChanged += new FlightPlanController.RouteLoadedHandler(this.OnRouteLoaded);
    this.exportCommands.SettingsChanged += new FlightPlanController.RouteLoadedHandler(this.OnRouteLoaded);
    this.approachStore.SettingsChanged += new FlightPlanController.RouteLoadedHandler(this.OnRouteLoaded);
    this.runwayStore.SettingsChanged += new FlightPlanController.RouteLoadedHandler(this.OnRouteLoaded);
    this.fixStore.SettingsChanged += new FlightPlanController.RouteLoadedHandler(this.OnRouteLoaded);
    this.AttachLocalizer();
    // The timer starts last, after AttachLocalizer, because OnTimerElapsed reads the localizer
    // field without a null check.
    this.refreshTimer.Start();
  }

  private void InitOwnerControl()
  {
    this.ownerControl = this.appHost.Session.MainControl;
  }

  private void OnDataSourceChanged()
  {
    this.AttachLocalizer();
  }

  /// <summary>
  /// Creates a fresh localizer and subscribes OnPathChanged to it. The field then points to the new
  /// instance.
  /// </summary>
  private void AttachLocalizer()
  {
    this.localizer = Localizer.Create();
    this.localizer.PathChanged += new Localizer.PathChangedHandler(this.OnPathChanged);
  }

  /// <summary>
  /// Design mode only turns design handling on. Each data mode starts its store, requests a reload
  /// and turns design handling off. Idle changes nothing, so designEnabled keeps its previous
  /// value.
  /// </summary>
  public void ApplyMode(ModeController.PlanMode mode)
  {
    this.logger.Debug<string>("ApplyMode {0}", CodeFormatter.Format(mode));
    switch (mode)
    {
      case ModeController.PlanMode.Design:
        this.designEnabled = true;
        break;
      case ModeController.PlanMode.Items:
        this.itemCommands.Start();
        this.itemCommands.RequestReload();
        this.designEnabled = false;
        break;
      case ModeController.PlanMode.Export:
        this.exportCommands.Start();
        this.exportCommands.RequestReload();
        this.designEnabled = false;
        break;
      case ModeController.PlanMode.Approaches:
        this.approachStore.Start();
        this.approachStore.RequestReload();
        this.designEnabled = false;
        break;
      case ModeController.PlanMode.Runways:
        this.runwayStore.Start();
        this.runwayStore.RequestReload();
        this.designEnabled = false;
        break;
      case ModeController.PlanMode.Fixes:
        this.fixStore.Start();
        this.fixStore.RequestReload();
        this.designEnabled = false;
        break;
      case ModeController.PlanMode.Idle:
        break;
    }
  }

  public void ReloadData()
  {
    this.logger.Debug("ReloadData");
    this.exportCommands.Clear();
    this.approachStore.Stop();
    this.runwayStore.Stop();
    this.fixStore.Stop();
  }

  /// <summary>
  /// Clears arrival tracking and the remembered distances, so the next pass starts with no
  /// approaching point. The suggestion becomes null with a double.MaxValue distance.
  /// </summary>
  private void ResetProgress()
  {
    this.destinationReached = false;
    this.lastDistances.Clear();
    this.SetSuggestion(null, 0.0, double.MaxValue);
  }

  private void OnSessionReset()
  {
    this.ResetProgress();
  }

  private void OnPlanChanged()
  {
    this.ResetProgress();
  }

  /// <summary>
  /// Acts only when the data source is a SimFolderInfo, design mode is on and a UI control is set.
  /// </summary>
  private void OnPathChanged(string path)
  {
    if (!(this.appHost.Session.DataSource is SimFolderInfo) || !this.designEnabled || this.UiControl == null)
      return;
    // Localizer callbacks may come from another thread. The call is re-posted onto UiControl's
    // thread with the same path, and the guards run again there.
    if (this.UiControl.InvokeRequired)
    {
      Control control = this.UiControl;
      Localizer.PathChangedHandler handler = new Localizer.PathChangedHandler(this.OnPathChanged);
      object[] args = new object[1];
      args[0] = path;
      control.BeginInvoke(handler, args);
    }
    else if (string.IsNullOrEmpty(path))
    {
      this.logger.Debug("null filename triggers reset of design use");
      this.ResetPlan(null, true);
    }
    else
    {
      SimFolderInfo folderInfo = (SimFolderInfo) this.appHost.Session.DataSource;
      if (string.IsNullOrEmpty(folderInfo.ProjectPath))
      {
        this.logger.Debug("no project path for design");
      }
      else
      {
        // The project path and file name are joined by plain concatenation, so ProjectPath must
        // already end with a directory separator. For example, "proj/" and a path ending in
        // "a.bgl" give "proj/a.bgl".
        string newPath = folderInfo.ProjectPath + Path.GetFileName(path);
        this.logger.Debug<string, string>("BglAsbPath={0}  newPath={1}", path, newPath);
        SimFileSender.Send(this.ownerControl, newPath);
      }
    }
  }

  private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
  {
    // Elapsed runs on a timer thread. With a UI control set, the tick re-posts itself and does its
    // work on that control's thread.
    if (this.UiControl != null && this.UiControl.InvokeRequired)
    {
      this.UiControl.BeginInvoke(new System.Timers.ElapsedEventHandler(this.OnTimerElapsed), sender, e);
      return;
    }
    // Work happens only when the localizer is disconnected or has no value for the pitch variable.
    // A connected localizer with pitch set makes the tick do nothing. While disconnected, the last
    // known position is kept and only the suggestion is refreshed.
    if (!this.localizer.IsConnected || !this.localizer.IsSet("PLANE PITCH DEGREES"))
    {
      if (this.localizer.IsConnected)
      {
        this.AircraftLatitude = this.localizer.GetValue("PLANE LATITUDE");
        this.AircraftLongitude = this.localizer.GetValue("PLANE LONGITUDE");
      }
      this.UpdateSuggestion(null);
    }
  }

  /// <summary>
  /// Copies the plan into a serializable snapshot and also stores that snapshot on the plan. A
  /// missing airport or runway end becomes an empty string, not null.
  /// </summary>
  public void FillRouteSnapshot(Control control, PlanSnapshot snapshot)
  {
    this.logger.Debug("getSerializableDepartAndArrivePoints");
    if (control != null)
      this.ownerControl = control;
    snapshot.Title = this.Plan.Title;
    snapshot.Description = this.Plan.Description;
    snapshot.CruiseAltitude = this.Plan.CruiseAltitude;
    if (this.Plan.Departure != null)
    {
      snapshot.DepartureIdent = this.Plan.Departure.Ident;
      if (this.Plan.DepartureEnd.Runway != null)
        snapshot.DepartureRunway = AddressFormatter.FormatRunway(this.Plan.DepartureEnd);
      else
        snapshot.DepartureRunway = string.Empty;
    }
    else
    {
      snapshot.DepartureIdent = string.Empty;
      snapshot.DepartureRunway = string.Empty;
    }
    if (this.Plan.Destination != null)
    {
      snapshot.DestinationIdent = this.Plan.Destination.Ident;
      if (this.Plan.DestinationEnd.Runway != null)
        snapshot.DestinationRunway = AddressFormatter.FormatRunway(this.Plan.DestinationEnd);
      else
        snapshot.DestinationRunway = string.Empty;
    }
    else
    {
      snapshot.DestinationIdent = string.Empty;
      snapshot.DestinationRunway = string.Empty;
    }
    // A new list is made on each call, so calling again replaces the legs rather than adding to
    // them.
    snapshot.Legs = new List<PlanSnapshotLeg>();
    if (this.Plan.Legs.Count > 0)
    {
      foreach (LedgerLine leg in this.Plan.Legs)
      {
        PlanSnapshotLeg snapshotLeg = new PlanSnapshotLeg();
        snapshotLeg.Ident = AirportGeo.GetIdent(leg.Item);
        snapshotLeg.Kind = AirportGeo.GetKind(leg.Item);
        // Bounds.Y is read as latitude and Bounds.X as longitude. Every distance and course
        // calculation in this class uses the same convention.
        snapshotLeg.Latitude = leg.Item.Bounds.Y;
        snapshotLeg.Longitude = leg.Item.Bounds.X;
        if (leg.Connection != null)
        {
          snapshotLeg.AirwayName = leg.Connection.Name;
          snapshotLeg.AirwayKind = leg.Connection.Kind;
        }
        if (leg.Procedure != null)
        {
          snapshotLeg.ProcedureName = leg.Procedure.Name;
          snapshotLeg.ProcedureKind = leg.Procedure.Kind;
          snapshotLeg.ProcedureIndex = leg.ProcedureIndex;
        }
        snapshot.Legs.Add(snapshotLeg);
      }
    }
    this.Plan.Snapshot = snapshot;
  }

  /// <summary>
  /// Changing an airport or runway end re-trims the procedure legs. Legs from the old end are
  /// removed, and when isReady is set, procedures for the new end are added.
  /// </summary>
  private void SetDeparture(Address airport, ChildRecord2 runway, bool reversed)
  {
    this.Plan.Departure = airport;
    this.Plan.DepartureEnd.Runway = runway;
    this.Plan.DepartureEnd.Reversed = reversed;
    this.TrimProcedurePoints((Control) null);
  }

  private void SetDestination(Address airport, ChildRecord2 runway, bool reversed)
  {
    this.Plan.Destination = airport;
    this.Plan.DestinationEnd.Runway = runway;
    this.Plan.DestinationEnd.Reversed = reversed;
    this.TrimProcedurePoints((Control) null);
  }

  public void ShowDepartureOptions(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    this.ShowRunwayOptions(true);
  }

  public void ShowDestinationOptions(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    this.ShowRunwayOptions(false);
  }

  private void ShowRunwayOptions(bool departure)
  {
    Address airport;
    if (departure)
      airport = this.Plan.Departure;
    else
      airport = this.Plan.Destination;
    // Returns silently when the chosen end has no airport or no runways, so no dialog appears.
    if (airport == null || airport.Runways == null || airport.Runways.Count == 0)
      return;
    RunwaySelectionForm form = new RunwaySelectionForm();
    // The boxed departure flag rides on the form so the OnRunwaySelected callback gets it back
    // with the choice.
    form.Tag = (object) departure;
    form.SetAirport(airport);
    this.dialogService.ShowDialog(this.ownerControl, form, new DialogArgs.DialogCallback(this.OnRunwaySelected));
  }

  /// <summary>
  /// Inserts point after the leg at iBeforePointPosition; -1 inserts it at the head. Airway gaps on
  /// either side are filled with routed fixes, and the following leg is re-measured.
  /// </summary>
  public void InsertWaypoint(LedgerItem point, int iBeforePointPosition)
  {
    if (point == null)
      return;
    int position = iBeforePointPosition + 1;
    // Limit passed to FindRoute for both gap fills.
    double maxDistance = 4000.0;
    LedgerLine previous = (LedgerLine) null;
    if (iBeforePointPosition > -1)
    {
      previous = this.Plan.Legs[iBeforePointPosition];
      // Fixes are routed in only when both the previous leg and the new point are airway fixes.
      // Count > 2 means at least one fix lies strictly between the first and last entries.
      if (point is Airway && previous.Item is Airway)
      {
        Airway fix = (Airway) point;
        List<LedgerItem> list = this.routeFinder.FindRoute((Airway) previous.Item, fix, this.SegmentKind, maxDistance);
        if (list != null && list.Count > 2)
        {
          // With a route list of four entries, entries 1 and 2 go in at position and position + 1,
          // each linked from the one before. Position then ends two places further on, where the
          // point itself is inserted.
          for (int index = 1; index < list.Count - 1; index += 1)
          {
            // Stops at the first leg whose airway choice the user cancels.
            if (!this.InsertLeg(position, list[index], previous, (string) null, (Procedure) null, -1))
              return;
            previous = this.Plan.Legs[position];
            position += 1;
          }
        }
      }
    }
    // previous is null when inserting at the head, so the new leg is measured from the departure.
    if (!this.InsertLeg(position, point, previous, (string) null, (Procedure) null, -1))
      return;
    // The new point and the leg after it are checked. If both are airway fixes, the route
    // between them is filled in as well.
    if (position < this.Plan.Legs.Count - 1)
    {
      previous = this.Plan.Legs[position];
      if (previous.Item is Airway)
      {
        LedgerLine next = this.Plan.Legs[position + 1];
        if (next.Item is Airway)
        {
          List<LedgerItem> list = this.routeFinder.FindRoute((Airway) previous.Item, (Airway) next.Item, this.SegmentKind, maxDistance);
          if (list != null && list.Count > 1)
          {
            for (int index = 1; index < list.Count - 1; index += 1)
            {
              if (!this.InsertLeg(position + 1, list[index], previous, (string) null, (Procedure) null, 2))
                return;
              previous = this.Plan.Legs[position + 1];
              position += 1;
            }
          }
        }
      }
    }
    // The leg after the inserted points is relinked so its course and distance are measured from
    // the new point, or from the last fix routed after it.
    if (position < this.Plan.Legs.Count - 1)
      this.LinkWaypoints((Control) null, this.Plan.Legs[position], this.Plan.Legs[position + 1], (string) null);
    this.TrimProcedurePoints((Control) null);
  }

  /// <summary>
  /// Links the new leg to previous before inserting it, so a cancelled airway choice returns false
  /// and leaves Legs unchanged. Position must be between 0 and the current leg count.
  /// </summary>
  private bool InsertLeg(int position, LedgerItem point, LedgerLine previous, string relation = null, Procedure procedure = null, int procedureIndex = -1)
  {
    LedgerLine leg = new LedgerLine();
    leg.Item = point;
    leg.Procedure = procedure;
    leg.ProcedureIndex = procedureIndex;
    if (!this.LinkWaypoints((Control) null, previous, leg, relation))
      return false;
    this.Plan.Legs.Insert(position, leg);
    return true;
  }

  /// <summary>
  /// Uses exact equality on all three values. SuggestionChanged is raised only when at least one
  /// differs and a handler is attached.
  /// </summary>
  private void SetSuggestion(LedgerItem point, double cost, double distance)
  {
    if (this.SuggestedPoint == point && this.SuggestedCost == cost && this.SuggestedDistance == distance)
      return;
    this.SuggestedPoint = point;
    this.SuggestedCost = cost;
    this.SuggestedDistance = distance;
    if (this.SuggestionChanged == null)
      return;
    this.SuggestionChanged();
  }

  /// <summary>
  /// Picks the route point the aircraft is heading toward and the distance still to fly along the
  /// route. Cost is the direct distance to that point; distance is the total along the route from
  /// the aircraft.
  /// </summary>
  public void UpdateSuggestion(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    LedgerItem point = (LedgerItem) null;
    // 1000 is the cost reported when no point can be chosen.
    double cost = 1000.0;
    double distance = 0.0;
    if (this.Plan == null || this.Plan.Departure == null || this.Plan.Destination == null)
    {
      this.SetSuggestion((LedgerItem) null, cost, distance);
      return;
    }
    // Without a connection there is no live position, so only the planned route distance is
    // reported.
    if (!this.localizer.IsConnected)
    {
      distance = this.GetRemainingDistance();
      this.SetSuggestion((LedgerItem) null, cost, distance);
      return;
    }
    double remaining = this.GetRemainingDistance();
    if (this.Plan.Legs == null || this.Plan.Legs.Count == 0)
    {
      // With no legs, the destination itself is suggested, and both cost and distance are the
      // direct distance to its arrival or reference point.
      point = this.Plan.Destination;
      GeoCalculator.GeoPoint destination = this.GetDestinationInfo((Control) null);
      cost = GeoCalculator.HaversineDistance(this.AircraftLatitude, this.AircraftLongitude, destination.Latitude, destination.Longitude, GeoCalculator.DistanceUnit.NauticalMiles);
      distance = cost;
      remaining = this.GetRemainingDistance();
      // The planned total replaces the direct figure when it is more than 150 nm shorter. For
      // example, direct 400 and planned 200 gives 200 < 250, so the suggestion is dropped and the
      // distance becomes 200.
      if (remaining < distance - 150.0)
      {
        point = (LedgerItem) null;
        cost = 0.0;
        distance = remaining;
      }
      this.SetSuggestion(point, cost, distance);
      return;
    }
    int index = -1;
    cost = 1000.0;
    // Destination is non-null here, so this starts true. It stays true until some route point
    // falls inside the destination airport's extent.
    bool beforeDestination = this.Plan.Destination != null;
    List<LedgerItem> points = new List<LedgerItem>();
    foreach (LedgerLine leg in this.Plan.Legs)
      points.Add(leg.Item);
    points.Add(this.Plan.Destination);
    Dictionary<LedgerItem, double> distances = new Dictionary<LedgerItem, double>();
    for (int i = 0; i < points.Count; i += 1)
    {
      // The destination entry appended to points is measured only after some leg has entered the
      // destination extent.
      if (beforeDestination && i == points.Count - 1)
        break;
      LedgerItem item = points[i];
      // A point that appears in several legs is measured and considered only once, at its first
      // index.
      if (item != null && !distances.ContainsKey(item))
      {
        double itemDistance = GeoCalculator.HaversineDistance(this.AircraftLatitude, this.AircraftLongitude, item.Bounds.Y, item.Bounds.X, GeoCalculator.DistanceUnit.NauticalMiles);
        distances.Add(item, itemDistance);
        // A point qualifies only if it was measured last pass and is no farther now. For example,
        // 12 nm before and 10 now qualifies, but 8 before and 10 now does not. Among qualifiers
        // the nearest wins, and ties keep the earliest.
        if (this.lastDistances.ContainsKey(item) && this.lastDistances[item] >= itemDistance && itemDistance < cost)
        {
          point = item;
          index = i;
          cost = itemDistance;
        }
        if (beforeDestination)
        {
          RectangleF extent = this.Plan.Destination.Extent;
          if (extent.Contains(item.Bounds.X, item.Bounds.Y))
            beforeDestination = false;
        }
      }
    }
    if (point == null)
    {
      // If nothing is approaching, as on the first pass after a reset, the first leg is used. With
      // automatic airway choice and at least two legs, the second leg is used instead.
      if (this.Plan.Legs.Count > 1 && this.appHost.Options.Routing.AirwayChoice == AirwayChoice.Automatic)
        index = 1;
      else
        index = 0;
      point = this.Plan.Legs[index].Item;
      cost = GeoCalculator.HaversineDistance(this.AircraftLatitude, this.AircraftLongitude, point.Bounds.Y, point.Bounds.X, GeoCalculator.DistanceUnit.NauticalMiles);
    }
    // After the last leg has been suggested, picking an earlier leg clears the suggestion rather
    // than moving it back.
    if (this.destinationReached && index < this.Plan.Legs.Count - 1)
    {
      cost = 0.0;
      distance = this.GetRemainingDistance();
      this.SetSuggestion((LedgerItem) null, cost, distance);
      return;
    }
    if (index == this.Plan.Legs.Count - 1)
      this.destinationReached = true;
    LedgerLine nextLeg = (LedgerLine) null;
    distance = cost;
    // Adds the leg distances after the chosen point, stopping before the first leg with a start
    // marker. nextLeg ends as that marker leg or as the last leg.
    for (int i = index + 1; i < this.Plan.Legs.Count; i += 1)
    {
      nextLeg = this.Plan.Legs[i];
      if (ProcedureService.HasStartMarker(nextLeg))
        break;
      distance += nextLeg.Distance;
    }
    // If no leg entered the destination extent, the direct distance from nextLeg to the
    // destination closes the total. For example, 10 nm to the point, legs of 30 and 40, then 25
    // direct gives 105 nm.
    if (nextLeg != null & beforeDestination)
    {
      GeoCalculator.GeoPoint destination = this.GetDestinationInfo((Control) null);
      distance = distance + GeoCalculator.HaversineDistance(nextLeg.Item.Bounds.Y, nextLeg.Item.Bounds.X, destination.Latitude, destination.Longitude, GeoCalculator.DistanceUnit.NauticalMiles);
    }
    // Saved only on this full path. The early returns above keep the previous pass's distances.
    this.lastDistances = distances;
    if (remaining < distance - 150.0)
    {
      point = (LedgerItem) null;
      cost = 0.0;
      distance = remaining;
    }
    this.SetSuggestion(point, cost, distance);
  }

  /// <summary>
  /// Adds leg distances from the departure up to and including the first leg with a start marker.
  /// If no counted leg lies inside the destination extent, it then adds the direct distance from
  /// the last counted point to the destination. With no legs, the result is the
  /// departure-to-destination direct distance. Departure and Destination must be set.
  /// </summary>
  private double GetRemainingDistance()
  {
    LedgerItem point = this.Plan.Departure;
    bool beforeDestination = true;
    double distance = 0.0;
    try
    {
      foreach (LedgerLine leg in this.Plan.Legs)
      {
        distance += leg.Distance;
        point = leg.Item;
        if (beforeDestination)
        {
          RectangleF extent = this.Plan.Destination.Extent;
          if (extent.Contains(point.Bounds.X, point.Bounds.Y))
            beforeDestination = false;
        }
        if (ProcedureService.HasStartMarker(leg))
          break;
      }
    }
    catch (InvalidOperationException)
    {
      // Enumerators throw InvalidOperationException when the collection changes during the loop.
      // The whole sum is then recomputed from the start.
      return this.GetRemainingDistance();
    }
    if (beforeDestination)
    {
      GeoCalculator.GeoPoint destination = this.GetDestinationInfo((Control) null);
      distance = distance + GeoCalculator.HaversineDistance(point.Bounds.Y, point.Bounds.X, destination.Latitude, destination.Longitude, GeoCalculator.DistanceUnit.NauticalMiles);
    }
    return distance;
  }

  /// <summary>
  /// Sets to's airway connection and measures its course and distance from from. It returns false
  /// only when the user cancels the airway chooser, and callers then stop inserting.
  /// </summary>
  public bool LinkWaypoints(Control control, LedgerLine from, LedgerLine to, string relation = null)
  {
    if (control != null)
      this.ownerControl = control;
    // A leg with no predecessor is measured from the departure runway point, or from the airport
    // reference point. With no departure set, it is left unmeasured.
    if (from == null)
    {
      if (to == null)
        return true;
      GeoCalculator.GeoPoint start = (GeoCalculator.GeoPoint) null;
      if (this.Plan.DepartureEnd.Runway != null)
        start = AddressFormatter.GetDeparturePoint(this.Plan.DepartureEnd);
      else if (this.Plan.Departure != null)
        start = AirportGeo.GetReferencePoint(this.Plan.Departure);
      to.Connection = (ConnectionRecord) null;
      if (start != null)
        this.UpdateLeg(start.Latitude, start.Longitude, to);
      return true;
    }
    if (to == null)
      return true;
    if (from.Item is Airway && to.Item is Airway)
    {
      Airway fromFix = (Airway) from.Item;
      Airway toFix = (Airway) to.Item;
      // An "AIRWAY" relation always leaves the connection empty.
      if (relation == "AIRWAY")
      {
        to.Connection = (ConnectionRecord) null;
      }
      else
      {
        List<ConnectionRecord> list = new List<ConnectionRecord>();
        if (fromFix.Connections != null)
        {
          foreach (ConnectionRecord connection in fromFix.Connections)
          {
            // Candidates are connections of an allowed kind whose target is the same object as
            // toFix.
            if (this.MatchesKind(connection.Kind) && (object) connection.Target == (object) toFix)
              list.Add(connection);
          }
        }
        if (list.Count > 0)
        {
          // With a named relation, the connection found by FindRelation wins, and the first
          // candidate is the fallback.
          if (relation != null)
          {
            to.Connection = ProcedureService.FindRelation((Airway) from.Item, (Airway) to.Item, relation);
            if (to.Connection == null && list.Count > 0)
              to.Connection = list[0];
          }
          else if (list.Count == 1)
            to.Connection = list[0];
          else if (this.appHost.Options.Routing.AirwayChoice == AirwayChoice.Ask)
          {
            // The chooser is shown without a callback, and this thread polls every 200 ms, pumping
            // messages with Application.DoEvents, until the dialog closes. Cancel or no selection
            // returns false and leaves to unmeasured.
            RouteChooserForm chooser = new RouteChooserForm();
            chooser.Setup(list, fromFix, toFix);
            this.dialogService.ShowDialog(this.ownerControl, chooser, (DialogArgs.DialogCallback) null);
            while (!chooser.IsClosed)
            {
              Thread.Sleep(200);
              Application.DoEvents();
            }
            if (chooser.Result == DialogResult.Cancel || chooser.SelectedConnection == null)
              return false;
            to.Connection = chooser.SelectedConnection;
          }
          else
            to.Connection = list[0];
        }
        else
          to.Connection = (ConnectionRecord) null;
      }
    }
    else
      to.Connection = (ConnectionRecord) null;
    this.UpdateLeg((Control) null, from, to);
    return true;
  }

  /// <summary>
  /// Strips procedure legs from both ends of the route, then re-adds departure and arrival
  /// procedures when isReady is set.
  /// </summary>
  public void TrimProcedurePoints(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    if (this.Plan.Legs.Count > 0)
    {
      List<LedgerLine> list = new List<LedgerLine>();
      if (this.Plan.Legs[0].Procedure != null)
      {
        // Collects each leg in the leading procedure run that is followed by another procedure
        // leg, so the run's last leg is kept. For example, P,P,P,X removes the first two.
        // InsertProcedure tags the joining leg with the procedure, which is why that leg survives.
        for (int index = 0; index < this.Plan.Legs.Count - 1; index += 1)
        {
          if (this.Plan.Legs[index].Procedure == null)
            break;
          if (this.Plan.Legs[index + 1].Procedure != null)
            list.Add(this.Plan.Legs[index]);
        }
      }
      if (this.Plan.Legs[this.Plan.Legs.Count - 1].Procedure != null)
      {
        // Walks back from the last leg down to index 1 while legs carry a procedure. It removes
        // those whose procedure kind is not Departure.
        for (int index = this.Plan.Legs.Count - 1; index > 0; index += -1)
        {
          if (this.Plan.Legs[index].Procedure == null)
            break;
          if (this.Plan.Legs[index].Procedure.Kind != Procedure.ProcedureKind.Departure)
            list.Add(this.Plan.Legs[index]);
        }
      }
      foreach (LedgerLine leg in list)
        this.Plan.Legs.Remove(leg);
    }
    if (!this.isReady)
      return;
    this.AddDepartureProcedure();
    this.AddArrivalProcedures();
  }

  private void AddDepartureProcedure()
  {
    // Needs a departure with procedures, a chosen runway end and at least one leg.
    if (this.Plan.Departure == null || this.Plan.Departure.Procedures == null || this.Plan.DepartureEnd.Runway == null || this.Plan.Legs.Count == 0)
      return;
    Procedure procedure = this.StartProcedure;
    if (procedure == null)
    {
      // With no procedure chosen, it looks for one linking the runway end to the first leg.
      procedure = ProcedureService.FindLink(this.Plan.Departure, this.Plan.DepartureEnd, Procedure.ProcedureKind.Departure, this.Plan.Legs.First<LedgerLine>());
      if (procedure == null)
        return;
    }
    this.InsertProcedure(procedure, true);
  }

  private void AddArrivalProcedures()
  {
    // Runs a chain of up to three steps: arrival, then transition, then approach. Each later step
    // is looked up from the route's last leg after the previous insertion, and the chain stops at
    // the first one not found.
    if (this.Plan.Destination == null || this.Plan.Destination.Procedures == null || this.Plan.DestinationEnd.Runway == null || this.Plan.Legs.Count == 0)
      return;
    Procedure procedure = this.EndProcedure;
    if (procedure == null)
    {
      procedure = ProcedureService.FindLink(this.Plan.Destination, this.Plan.DestinationEnd, Procedure.ProcedureKind.Arrival, this.Plan.Legs.Last<LedgerLine>());
      if (procedure == null)
        return;
    }
    this.InsertProcedure(procedure, false);
    Procedure transition = ProcedureService.FindLinkBetween(this.Plan.Destination, this.Plan.DestinationEnd, this.Plan.Legs.Last<LedgerLine>().Item, (LedgerItem) null);
    if (transition == null)
      return;
    this.InsertProcedure(transition, false);
    Procedure approach = ProcedureService.FindApproach(this.Plan.Destination, this.Plan.DestinationEnd, this.Plan.Legs.Last<LedgerLine>().Item);
    if (approach == null)
      return;
    this.InsertProcedure(approach, false);
  }

  /// <summary>
  /// A departure inserts procedure items 0 to Count-2 at the head, before the existing legs. An
  /// arrival appends items 1 to Count-1. For example, items A,B,C,D before legs X,Y give A,B,C,X,Y
  /// as a departure, or X,Y,B,C,D as an arrival.
  /// </summary>
  private void InsertProcedure(Procedure procedure, bool departure)
  {
    int position;
    LedgerLine previous;
    int first;
    int last;
    if (departure)
    {
      position = 0;
      previous = (LedgerLine) null;
      first = 0;
      last = procedure.Items.Count - 1;
    }
    else
    {
      position = this.Plan.Legs.Count;
      previous = this.Plan.Legs.Last<LedgerLine>();
      first = 1;
      last = procedure.Items.Count;
    }
    for (int index = first; index < last; index += 1)
    {
      ComponentBase item = procedure.Items[index];
      if (item is ProcedureItem)
      {
        ProcedureItem procedureItem = (ProcedureItem) item;
        // Skips items without a point, and items whose point is the same object as the leg just
        // before, so no consecutive duplicate legs appear.
        if (procedureItem.Point != null && (previous == null || (object) previous.Item != (object) procedureItem.Point))
        {
          // The item's index within procedure.Items is stored on the leg as its procedure index.
          if (!this.InsertLeg(position, procedureItem.Point, previous, (string) null, procedure, index))
            return;
          previous = this.Plan.Legs[position];
          position += 1;
        }
      }
    }
    if (!departure)
      return;
    // The first original leg now sits at position and is re-measured from the last inserted point,
    // or from the departure if nothing was inserted. Tagging it with the procedure marks it as the
    // joining leg that the next trim keeps.
    this.LinkWaypoints((Control) null, previous, this.Plan.Legs[position], (string) null);
    if (this.Plan.Legs.Count > 0)
      this.Plan.Legs[0].Procedure = procedure;
    if (previous == null)
      return;
    this.Plan.Legs[position].Procedure = previous.Procedure;
  }

  /// <summary>
  /// With legs present, the user must confirm before they are cleared. Otherwise both airports must
  /// be set before building.
  /// </summary>
  public void RequestOptimize(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    if (this.Plan.Legs.Count > 0)
    {
      this.dialogService.ShowMessage(this.ownerControl, "Changing procedures will overwrite the " + Environment.NewLine + Environment.NewLine + "existing flight plan. Click 'Yes' to proceed.", "Are you sure?", MessageIcon.Question, MessageButtons.YesNo, new DialogService.DialogCallback(this.OnOverwriteConfirmed));
    }
    else
    {
      if (this.Plan.Departure == null || this.Plan.Destination == null)
        this.dialogService.ShowMessage(control, "Both origin and destination airports must be set first.", "No airports selected", MessageIcon.Information, MessageButtons.Ok, (DialogService.DialogCallback) null);
      else
        this.BuildPlan();
    }
  }

  private void OnOverwriteConfirmed(DialogResultArgs args)
  {
    if (args.Result == DialogResult.No)
      return;
    this.Plan.Legs.Clear();
    this.BuildPlan();
  }

  /// <summary>
  /// Clears earlier procedure choices. When isReady is false, it optimizes without procedures;
  /// otherwise it first runs the departure and arrival choosers.
  /// </summary>
  private void BuildPlan()
  {
    this.StartProcedure = (Procedure) null;
    this.EndProcedure = (Procedure) null;
    if (!this.isReady)
      this.StartOptimization(null, null);
    else
      this.ChooseDeparture();
  }

  private void ChooseDeparture()
  {
    // With no matching departure procedures, it skips straight to choosing an arrival.
    List<Procedure> list = ProcedureService.FindMatchingLinks(Procedure.ProcedureKind.Departure, this.Plan.Departure, this.Plan.DepartureEnd);
    if (list.Count == 0)
    {
      this.ChooseArrival((Procedure) null);
    }
    else
    {
      ProcedureChooser chooser = new ProcedureChooser();
      chooser.Procedures = list;
      chooser.AllowNone = true;
      chooser.Populate();
      this.dialogService.ShowDialog(this.ownerControl, chooser, new DialogArgs.DialogCallback(this.OnDepartureChosen));
    }
  }

  private void OnDepartureChosen(DialogArgs args)
  {
    ProcedureChooser chooser = (ProcedureChooser) args;
    this.ChooseArrival((Procedure) chooser.SelectedProcedure);
  }

  private void ChooseArrival(Procedure departure)
  {
    List<Procedure> list = ProcedureService.FindMatchingLinks(Procedure.ProcedureKind.Arrival, this.Plan.Destination, this.Plan.DestinationEnd);
    if (list.Count == 0)
    {
      this.StartOptimization(departure, null);
    }
    else
    {
      ProcedureChooser chooser = new ProcedureChooser();
      chooser.Procedures = list;
      chooser.AllowNone = true;
      // The departure choice rides on the arrival chooser's Tag so OnArrivalChosen can pass both
      // to the optimizer.
      chooser.Tag = (object) departure;
      chooser.Populate();
      this.dialogService.ShowDialog(this.ownerControl, chooser, new DialogArgs.DialogCallback(this.OnArrivalChosen));
    }
  }

  private void OnArrivalChosen(DialogArgs args)
  {
    ProcedureChooser chooser = (ProcedureChooser) args;
    Procedure departure = (Procedure) chooser.Tag;
    Procedure arrival = (Procedure) chooser.SelectedProcedure;
    this.StartOptimization(departure, arrival);
  }

  /// <summary>
  /// Stores the chosen procedures so later procedure insertion uses them instead of searching. It
  /// then resets the cancel flag and starts the optimizer, which reports back through
  /// OnOptimizerProgress and OnOptimizationCompleted.
  /// </summary>
  private void StartOptimization(Procedure departure = null, Procedure arrival = null)
  {
    this.progressForm = new ProgressForm("Building flight plan", true, true);
    this.dialogService.ShowDialog(this.ownerControl, this.progressForm, new DialogArgs.DialogCallback(this.OnProgressClosed));
    // Pumps messages so the progress form can appear before optimizing begins.
    Application.DoEvents();
    this.StartProcedure = departure;
    this.EndProcedure = arrival;
    this.optimizer.Cancelled = false;
    this.isBuilding = false;
    this.optimizer.Optimize(this.SegmentKind, this.isReady, false, departure, arrival);
  }

  /// <summary>
  /// UiControl must be set here because it is dereferenced without a check. Off-thread calls are
  /// re-posted with the same progress value.
  /// </summary>
  private void OnOptimizerProgress(int progress)
  {
    if (this.UiControl.InvokeRequired)
    {
      Control control = this.UiControl;
      RouteOptimizer.ProgressHandler handler = new RouteOptimizer.ProgressHandler(this.OnOptimizerProgress);
      object[] args = new object[1];
      args[0] = progress;
      control.BeginInvoke(handler, args);
    }
    else
      this.progressForm.Progress = progress;
  }

  /// <summary>
  /// Only a Cancel result stops the optimizer. Any other close leaves it running.
  /// </summary>
  private void OnProgressClosed(DialogArgs args)
  {
    if (args.Result != DialogResult.Cancel)
      return;
    this.optimizer.Cancelled = true;
  }

  /// <summary>
  /// Returns the runway departure point when a runway end is chosen, otherwise the airport
  /// reference point. It returns null with no departure.
  /// </summary>
  public GeoCalculator.GeoPoint GetDepartureInfo(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    if (this.Plan.Departure == null)
      return (GeoCalculator.GeoPoint) null;
    if (this.Plan.DepartureEnd.Runway != null)
      return AddressFormatter.GetDeparturePoint(this.Plan.DepartureEnd);
    return AirportGeo.GetReferencePoint(this.Plan.Departure);
  }

  public GeoCalculator.GeoPoint GetDestinationInfo(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    if (this.Plan.Destination == null)
      return (GeoCalculator.GeoPoint) null;
    if (this.Plan.DestinationEnd.Runway != null)
      return AddressFormatter.GetArrivalPoint(this.Plan.DestinationEnd);
    return AirportGeo.GetReferencePoint(this.Plan.Destination);
  }

  public bool HasMatchingLeg(Control control, Airway fix)
  {
    if (control != null)
      this.ownerControl = control;
    if (fix == null || fix.Connections == null || fix.Connections.Count == 0)
      return false;
    foreach (ConnectionRecord connection in fix.Connections)
    {
      if (this.MatchesKind(connection.Kind))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Either side being Both matches anything; otherwise the kinds must be equal. For example, with
  /// segment kind Both, any connection kind matches.
  /// </summary>
  private bool MatchesKind(ConnectionRecord.ConnectionKind kind)
  {
    if (this.SegmentKind != ConnectionRecord.ConnectionKind.Both && kind != ConnectionRecord.ConnectionKind.Both)
      return kind == this.SegmentKind;
    return true;
  }

  /// <summary>
  /// Compares by reference, so an equal but separate item is not found.
  /// </summary>
  public bool ContainsPoint(LedgerItem point)
  {
    foreach (LedgerLine leg in this.Plan.Legs)
    {
      if ((object) leg.Item == (object) point)
        return true;
    }
    return false;
  }

  public List<Airway> GetProcedureRoutes(Control control)
  {
    if (control != null)
      this.ownerControl = control;
    List<Airway> list = new List<Airway>();
    list.AddRange((IEnumerable<Airway>) this.GetProcedures((Control) null, Procedure.ProcedureKind.Departure, false));
    list.AddRange((IEnumerable<Airway>) this.GetProcedures((Control) null, Procedure.ProcedureKind.Arrival, false));
    return list;
  }

  /// <summary>
  /// Returns the end fix of each procedure of the given kind that either has no runway or uses the
  /// chosen runway end in the same direction. With onlyMatching set, only fixes that have a
  /// connection of the current segment kind are kept. Any other kind yields an empty list.
  /// </summary>
  public List<Airway> GetProcedures(Control control, Procedure.ProcedureKind kind, bool onlyMatching = false)
  {
    if (control != null)
      this.ownerControl = control;
    List<Airway> result = new List<Airway>();
    List<Procedure> procedures = new List<Procedure>();
    AddressFormatter.PlanEndpoint endpoint = new AddressFormatter.PlanEndpoint();
    if (kind == Procedure.ProcedureKind.Departure)
    {
      procedures = ProcedureService.FindMatchingLinks(Procedure.ProcedureKind.Departure, this.Plan.Departure, this.Plan.DepartureEnd);
      endpoint = this.Plan.DepartureEnd;
    }
    else if (kind == Procedure.ProcedureKind.Arrival)
    {
      procedures = ProcedureService.FindMatchingLinks(Procedure.ProcedureKind.Arrival, this.Plan.Destination, this.Plan.DestinationEnd);
      endpoint = this.Plan.DestinationEnd;
    }
    foreach (Procedure procedure in procedures)
    {
      if (procedure.Runway == null || (object) procedure.Runway == (object) endpoint.Runway && procedure.Reversed == endpoint.Reversed)
      {
        if (procedure.Kind == kind && procedure.Items != null && procedure.Items.Count > 0)
        {
          Airway endNode = ProcedureService.GetLinkEndNode(procedure);
          if (endNode != null && (!onlyMatching || this.HasMatchingLeg((Control) null, endNode)))
            result.Add(endNode);
        }
      }
    }
    return result;
  }

  public LedgerLine UpdateLeg(Control control, LedgerLine from, LedgerLine to)
  {
    if (control != null)
      this.ownerControl = control;
    return this.UpdateLeg(from.Item.Bounds.Y, (double) from.Item.Bounds.X, to);
  }

  /// <summary>
  /// Sets the leg's true and magnetic course and its nautical-mile distance from the given start
  /// point to the leg's item. Magnetic course subtracts the variation at the start point.
  /// </summary>
  private LedgerLine UpdateLeg(double latitude, double longitude, LedgerLine leg)
  {
    leg.TrueCourse = GeoCalculator.InitialBearing(latitude, longitude, leg.Item.Bounds.Y, (double) leg.Item.Bounds.X);
    leg.MagneticCourse = GeoCalculator.AddAngleWrapped(leg.TrueCourse, -MathHelper.MagneticVariation(latitude, longitude));
    // A negative bearing is brought into 0–360; for example, -30 becomes 330.
    if (leg.TrueCourse < 0.0)
      leg.TrueCourse += 360.0;
    if (leg.MagneticCourse < 0.0)
      leg.MagneticCourse += 360.0;
    leg.Distance = GeoCalculator.HaversineDistance(latitude, longitude, leg.Item.Bounds.Y, (double) leg.Item.Bounds.X, GeoCalculator.DistanceUnit.NauticalMiles);
    return leg;
  }

  /// <summary>
  /// Concatenates the two idents, or placeholders, followed by ")". For example, "AAA" and "BBB"
  /// give "AAABBB)".
  /// </summary>
  public string GetPlanKey()
  {
    string str1 = string.Empty;
    string str2 = this.Plan.Departure == null ? str1 + "[Origin Airport]" : str1 + this.Plan.Departure.Ident;
    string str3 = this.Plan.Destination == null ? str2 + "[Destination Airport]" : str2 + this.Plan.Destination.Ident;
    return str3 + ")";
  }

  /// <summary>
  /// Gives "AAA to BBB", with a bracketed placeholder for a missing airport.
  /// </summary>
  public string GetPlanLabel()
  {
    string str1 = string.Empty;
    string str2 = this.Plan.Departure == null ? str1 + "[Origin Airport]" : str1 + this.Plan.Departure.Ident;
    string str3 = str2 + " to ";
    string str4 = this.Plan.Destination == null ? str3 + "[Destination Airport]" : str3 + this.Plan.Destination.Ident;
    return str4;
  }

  /// <summary>
  /// Shared signature for the five stores' SettingsChanged events. It carries the custom points
  /// plus the start and end airport and runway idents.
  /// </summary>
  public delegate void RouteLoadedHandler(List<FlightPlanController.RouteWaypoint> customPoints, string startAirportIcao, string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent);

  /// <summary>
  /// Pairs a route item with an ident. Equality compares both the items and the Icao values.
  /// </summary>
  public class RouteWaypoint
  {
    private LedgerItem waypoint;
    private string icao;

    public LedgerItem Waypoint
    {
      get
      {
        return this.waypoint;
      }
      set
      {
        this.waypoint = value;
      }
    }

    public string Icao
    {
      get
      {
        return this.icao;
      }
      set
      {
        this.icao = value;
      }
    }

    public override bool Equals(object obj)
    {
      if (!(obj is FlightPlanController.RouteWaypoint))
        return false;
      FlightPlanController.RouteWaypoint other = (FlightPlanController.RouteWaypoint) obj;
      // Item sameness is decided by AirportGeo.AreSame, not by reference.
      if (!AirportGeo.AreSame(this.Waypoint, other.Waypoint))
        return false;
      if (this.Icao != other.Icao)
        return false;
      return true;
    }

    /// <summary>
    /// Hashes only Icao. Equal waypoints always share an Icao, so they also share a hash code.
    /// </summary>
    public override int GetHashCode()
    {
      return this.Icao != null ? this.Icao.GetHashCode() : 0;
    }
  }

  public delegate void RouteChangedHandler();

  public delegate void PlanUpdatedHandler();
}
