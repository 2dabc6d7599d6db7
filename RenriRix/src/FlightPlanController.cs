/*
 * Keeps one shared flight plan: a RouteRequest with start and end facilities and an ordered list
 * of RouteStep legs. It applies every edit to that plan: routes from external sources or files,
 * RouteInfo import and export, inserting, moving and deleting legs, and adding departure and
 * arrival procedure legs. Each inserted leg goes through ResolveTransition, which picks the
 * connecting edge and then lets UpdateLegTiming measure bearing and distance from the previous
 * leg, so every edit re-resolves the legs next to the changed position. A two-second timer reads
 * the aircraft position and UpdateActivePoint derives the active point and remaining distance,
 * publishing them through StatusChanged. The constructor also handles Changed itself, so every
 * plan change clears that tracking state.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

internal class FlightPlanController
{
	/// <summary>
	/// Signature shared by the telemetry client's and the three rate monitors' route events; all
	/// four go to OnRouteLoaded, which may repost the same arguments to the view's thread with
	/// BeginInvoke.
	/// </summary>
	public delegate void RouteLoadHandler(List<CustomPoint> customPoints, string startAirportIcao, string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent);

	/// <summary>
	/// A route point delivered by an external source: the map item plus the name of the connection
	/// leading to it, which OnRouteLoaded hands to InsertStep as the link name.
	/// </summary>
	public class CustomPoint
	{
		private MapItem point;

		private string connectionName;

		public MapItem Point
		{
			get
			{
				return point;
			}
			set
			{
				point = value;
			}
		}

		public string ConnectionName
		{
			get
			{
				return connectionName;
			}
			set
			{
				connectionName = value;
			}
		}

		/// <summary>
		/// Equal when MapObjectRegistry reports the same underlying object and the connection names
		/// match by string ==, so a null name equals only another null name.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is CustomPoint))
			{
				return false;
			}
			CustomPoint other = (CustomPoint)obj;
			if (!MapObjectRegistry.AreSameObject(Point, other.Point))
			{
				return false;
			}
			return ConnectionName == other.ConnectionName;
		}
	}

	/// <summary>
	/// Replaced by AttachServiceClient at construction and on each simulation reconnect;
	/// OnLocationTimer, UpdateActivePoint and SetProgress read it.
	/// </summary>
	private ServiceClient serviceClient;

	private readonly TelemetryClient telemetryClient;

	private readonly XmlRateMonitor xmlMonitor;

	private readonly TextRateMonitor textMonitor;

	private readonly OdbcRateMonitor odbcMonitor;

	private readonly ControlDialogRegistry dialogRegistry;

	private readonly AppContext appContext;

	private readonly Logger logger;

	/// <summary>
	/// Backing field for the singleton; the constructor is private, so Instance is the only way to
	/// get the controller.
	/// </summary>
	private static FlightPlanController instance;

	private readonly System.Timers.Timer locationTimer;

	/// <summary>
	/// Parent for every dialog this class opens. It starts as the simulation's main form, and
	/// public methods replace it whenever they get a non-null owner, so dialogs follow the most
	/// recent caller.
	/// </summary>
	private Control ownerControl;

	/// <summary>
	/// Aircraft position, refreshed from the service client on each timer tick while connected;
	/// both values stay 0.0 until the first connected tick.
	/// </summary>
	private double latitude;

	private double longitude;

	/// <summary>
	/// Control whose thread runs plan edits. Handlers called from other threads repost through its
	/// BeginInvoke, and OnFileReceived and OnRouteLoaded do nothing while it is null.
	/// </summary>
	private Control viewControl;

	private readonly GraphRouter graphRouter;

	/// <summary>
	/// Created by StartPathSearch; OnProgressChanged and OnPathFound write to it, so they rely on a
	/// search having been started.
	/// </summary>
	private PromptDialog progressDialog;

	private readonly PathFinder pathFinder;

	/// <summary>
	/// Set once a failed procedure-mode search has been re-run without procedures, so a second
	/// empty result shows the error instead of retrying again.
	/// </summary>
	private bool retriedWithoutProcedures;

	/// <summary>
	/// True only after SelectDataSource chose Custom; OnFileReceived ignores files otherwise.
	/// </summary>
	private bool acceptFileRoutes;

	/// <summary>
	/// Distance in nautical miles from the aircraft to each candidate point at the previous tick,
	/// used to tell points being approached from points left behind.
	/// </summary>
	private Dictionary<MapItem, double> lastDistances;

	/// <summary>
	/// Edge kind filter for airway links; Unset matches every edge, see MatchesProcedureKind.
	/// </summary>
	private Edge.EdgeKind procedureKind;

	/// <summary>
	/// Set when the active point is the last leg; after that, an earlier leg being closest shows no
	/// active point until ResetProgress clears the flag.
	/// </summary>
	private bool reachedEnd;

	private MapItem currentPoint;

	/// <summary>
	/// Distance in nautical miles to CurrentPoint as set by UpdateActivePoint; it is 4000 when the
	/// whole-route figure replaced the positional one.
	/// </summary>
	private double distanceToNext;

	private double totalRemaining;

	/// <summary>
	/// True when SetProgress found the aircraft closer to the destination than the origin, and only
	/// while the service flag "MagAirportPublishWindow" is set.
	/// </summary>
	private bool isReversed;

	/// <summary>
	/// Departure procedure chosen in the selection dialogs; while null, AddStartProcedure looks for
	/// one that matches the first leg.
	/// </summary>
	private TaggedEntry startProcedure;

	private TaggedEntry endProcedure;

	private bool isProcedureMode;

	private RouteRequest flightPlan;

	/// <summary>
	/// Created on first access; the constructor subscribes to every source and starts the timer, so
	/// that first read has side effects.
	/// </summary>
	public static FlightPlanController Instance => instance ?? (instance = new FlightPlanController());

	public double Latitude
	{
		get
		{
			return latitude;
		}
		set
		{
			latitude = value;
		}
	}

	public double Longitude
	{
		get
		{
			return longitude;
		}
		set
		{
			longitude = value;
		}
	}

	public Control ViewControl
	{
		get
		{
			return viewControl;
		}
		set
		{
			viewControl = value;
		}
	}

	public Edge.EdgeKind ProcedureKind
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

	public MapItem CurrentPoint
	{
		get
		{
			return currentPoint;
		}
		set
		{
			currentPoint = value;
		}
	}

	public double DistanceToNext
	{
		get
		{
			return distanceToNext;
		}
		set
		{
			distanceToNext = value;
		}
	}

	public double TotalRemaining
	{
		get
		{
			return totalRemaining;
		}
		set
		{
			totalRemaining = value;
		}
	}

	public bool IsReversed
	{
		get
		{
			return isReversed;
		}
		set
		{
			isReversed = value;
		}
	}

	public TaggedEntry StartProcedure
	{
		get
		{
			return startProcedure;
		}
		set
		{
			startProcedure = value;
		}
	}

	public TaggedEntry EndProcedure
	{
		get
		{
			return endProcedure;
		}
		set
		{
			endProcedure = value;
		}
	}

	public bool IsProcedureMode
	{
		get
		{
			return isProcedureMode;
		}
		// Only SetProcedureMode changes this, and it also rebuilds procedure legs.
		private set
		{
			isProcedureMode = value;
		}
	}

	public RouteRequest FlightPlan
	{
		get
		{
			return flightPlan;
		}
		set
		{
			flightPlan = value;
		}
	}

	/// <summary>
	/// Raised after plan edits; the constructor attaches OnRouteChanged, so every raise also clears
	/// the tracking state.
	/// </summary>
	public event Action Changed;

	/// <summary>
	/// Lets callers that changed FlightPlan directly publish the change, which also resets progress
	/// through OnRouteChanged.
	/// </summary>
	public void NotifyChanged()
	{
		this.Changed?.Invoke();
	}

	/// <summary>
	/// Enabling re-adds procedure legs through PruneAndRefresh; disabling only strips the existing
	/// ones.
	/// </summary>
	public void SetProcedureMode(Control owner, bool enabled)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		IsProcedureMode = enabled;
		PruneAndRefresh(null);
		this.Changed?.Invoke();
	}

	/// <summary>
	/// Collects the shared singletons and creates the plan before subscribing to Changed and the
	/// sources, so no handler runs before FlightPlan exists. The timer starts last, after
	/// serviceClient is set, because OnLocationTimer reads it.
	/// </summary>
	private FlightPlanController()
	{
		telemetryClient = TelemetryClient.Instance;
		xmlMonitor = XmlRateMonitor.Instance;
		textMonitor = TextRateMonitor.Instance;
		odbcMonitor = OdbcRateMonitor.Instance;
		dialogRegistry = ControlDialogRegistry.Instance;
		appContext = AppContext.Instance;
		logger = LogManager.GetLogger("FlightControlManager");
		latitude = 0.0;
		longitude = 0.0;
		InitOwnerControl();
		locationTimer = new System.Timers.Timer
		{
			Interval = 2000.0
		};
		locationTimer.Elapsed += OnLocationTimer;
		graphRouter = new GraphRouter();
		// The path finder gets this controller as its CurrentScenario and reports back through the
		// two events subscribed next.
		pathFinder = new PathFinder
		{
			CurrentScenario = this
		};
		pathFinder.ProgressChanged += OnProgressChanged;
		pathFinder.PathFound += OnPathFound;
		lastDistances = new Dictionary<MapItem, double>();
		// notify is false because Changed has no handlers yet; OnRouteChanged is attached just
		// after.
		ResetPlan(null, false);
		Changed += OnRouteChanged;
		appContext.Simulation.Connected += OnServiceReconnected;
		appContext.Simulation.Reset += OnSimulationReset;
		telemetryClient.RouteChanged += OnRouteLoaded;
		xmlMonitor.Updated += OnRouteLoaded;
		textMonitor.Updated += OnRouteLoaded;
		odbcMonitor.Updated += OnRouteLoaded;
		AttachServiceClient();
		locationTimer.Start();
	}

	private void InitOwnerControl()
	{
		ownerControl = appContext.Simulation.MainForm;
	}

	private void OnServiceReconnected()
	{
		AttachServiceClient();
	}

	/// <summary>
	/// ServiceClient.GetInstance may return a new client after a reconnect, so the file event is
	/// subscribed again on it.
	/// </summary>
	private void AttachServiceClient()
	{
		serviceClient = ServiceClient.GetInstance();
		serviceClient.FileReceived += OnFileReceived;
	}

	/// <summary>
	/// Chooses where routes come from. Custom only enables files from the service client; Full,
	/// Basic, Standard and Advanced start their source and call SendRefresh or RequestReset on it;
	/// None changes nothing; any other value throws.
	/// </summary>
	public void SelectDataSource(ProfileSettings2.DetailLevelKind source)
	{
		logger.Debug("LoadRoute from {routeOrigin}", EnumLabels.ShapeLabel(source));
		switch (source)
		{
		case ProfileSettings2.DetailLevelKind.Custom:
			acceptFileRoutes = true;
			break;
		case ProfileSettings2.DetailLevelKind.Full:
			telemetryClient.Start();
			telemetryClient.SendRefresh();
			acceptFileRoutes = false;
			break;
		case ProfileSettings2.DetailLevelKind.Basic:
			xmlMonitor.Start();
			xmlMonitor.RequestReset();
			acceptFileRoutes = false;
			break;
		case ProfileSettings2.DetailLevelKind.Standard:
			textMonitor.Start();
			textMonitor.RequestReset();
			acceptFileRoutes = false;
			break;
		case ProfileSettings2.DetailLevelKind.Advanced:
			odbcMonitor.Start();
			odbcMonitor.RequestReset();
			acceptFileRoutes = false;
			break;
		default:
			throw new ArgumentOutOfRangeException("source");
		case ProfileSettings2.DetailLevelKind.None:
			break;
		}
	}

	/// <summary>
	/// Stops all four sources and starts none; a later SelectDataSource call starts the chosen one
	/// again.
	/// </summary>
	public void ReloadSources()
	{
		logger.Debug("Force Reload");
		telemetryClient.Stop();
		xmlMonitor.Stop();
		textMonitor.Stop();
		odbcMonitor.Stop();
	}

	/// <summary>
	/// Replaces FlightPlan with an empty plan (empty strings, zeros, default locations, no legs)
	/// and clears both chosen procedures. Callers pass notify false when they fill the plan and
	/// raise Changed themselves.
	/// </summary>
	public void ResetPlan(Control owner, bool notify = true)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		FlightPlan = new RouteRequest
		{
			Name = string.Empty,
			Code = string.Empty,
			Rank = 0,
			Mode = string.Empty,
			Limit = 0,
			StartPlace = new GeoHelper.LocationInfo(),
			EndPlace = new GeoHelper.LocationInfo(),
			Legs = new List<RouteStep>(),
			Origin = null
		};
		StartProcedure = null;
		EndProcedure = null;
		if (notify)
		{
			this.Changed?.Invoke();
		}
	}

	/// <summary>
	/// Clears tracking so the next UpdateActivePoint starts with no history; SetProgress raises
	/// StatusChanged only if the values really change.
	/// </summary>
	private void ResetProgress()
	{
		logger.Debug("Route Cleared");
		reachedEnd = false;
		lastDistances.Clear();
		SetProgress(null, 0.0, 0.0);
	}

	private void OnSimulationReset()
	{
		ResetProgress();
	}

	private void OnRouteChanged()
	{
		ResetProgress();
	}

	/// <summary>
	/// Returns at once unless the settings are an ExtendedEntry, Custom is the source and a view is
	/// set; a call from another thread is reposted to the view's thread.
	/// </summary>
	private void OnFileReceived(string filePath)
	{
		if (!(appContext.Simulation.Settings is ExtendedEntry entry) || !acceptFileRoutes || ViewControl == null)
		{
			return;
		}
		if (ViewControl.InvokeRequired)
		{
			Control control = ViewControl;
			ServiceClient.FileReceivedHandler handler = OnFileReceived;
			object[] args = new object[1] { filePath };
			control.BeginInvoke(handler, args);
		}
		else
		{
			// An empty path clears the plan and notifies listeners.
			if (string.IsNullOrEmpty(filePath))
			{
				logger.Debug("Lista AĆ°uae OsS.");
				ResetPlan(null, true);
				return;
			}
			string fileName;
			// Local and Embedded settings use the received path as is; otherwise the bare file
			// name is appended to entry.Caption by plain concatenation, so Caption must already
			// end with a separator.
			if (appContext.Simulation.Settings.Header == InstallPathFinder.SearchCategory.Local || appContext.Simulation.Settings.Header == InstallPathFinder.SearchCategory.Embedded)
			{
				fileName = filePath;
			}
			else
			{
				if (string.IsNullOrEmpty(entry.Caption))
				{
					logger.Debug("Autoshare folder not configured, nothing will be done.");
					return;
				}
				fileName = entry.Caption + Path.GetFileName(filePath);
			}
			logger.Debug("strFilePath=[{strFilePath}] , fileName=[{fileName}]", filePath, fileName);
			ProfileImporter.LoadXmlProfile(ownerControl, fileName);
		}
	}

	/// <summary>
	/// Rebuilds the plan from a shared route: resets it silently, sets origin and destination when
	/// their codes are in the metadata, then appends each point with its connection name. An
	/// exception while appending leaves an empty plan and skips Changed.
	/// </summary>
	private void OnRouteLoaded(List<CustomPoint> customPoints, string startAirportIcao, string startAirportRunwayIdent, string endAirportIcao, string endAirportRunwayIdent)
	{
		if (ViewControl == null)
		{
			return;
		}
		if (ViewControl.InvokeRequired)
		{
			Control control = ViewControl;
			RouteLoadHandler handler = OnRouteLoaded;
			object[] args = new object[5] { customPoints, startAirportIcao, startAirportRunwayIdent, endAirportIcao, endAirportRunwayIdent };
			control.BeginInvoke(handler, args);
		}
		else
		{
			// In Manual sharing mode, routes from sources are ignored.
			if (appContext.Storage.Settings.DetailLevel == RouteSharingMode.Manual)
			{
				logger.Debug("Plugin settings file in use, ignoring shared route");
				return;
			}
			logger.Debug("GotRouteFromPlugin");
			ResetPlan(null, false);
			if (!string.IsNullOrEmpty(startAirportIcao))
			{
				if (appContext.Session.Metadata.ItemsById.ContainsKey(startAirportIcao))
				{
					Facility facility = appContext.Session.Metadata.ItemsById[startAirportIcao];
					GeoHelper.LocationInfo location = GeoHelper.FindLocationInfo(facility, startAirportRunwayIdent);
					// SetOrigin runs PruneAndRefresh while Legs is still empty, so no procedure
					// legs are added at this point.
					SetOrigin(facility, location.Feature, location.IsFallback);
				}
				else
				{
					logger.Info("Departure airport not found");
				}
			}
			if (!string.IsNullOrEmpty(endAirportIcao))
			{
				if (appContext.Session.Metadata.ItemsById.ContainsKey(endAirportIcao))
				{
					Facility facility2 = appContext.Session.Metadata.ItemsById[endAirportIcao];
					GeoHelper.LocationInfo location2 = GeoHelper.FindLocationInfo(facility2, endAirportRunwayIdent);
					SetDestination(facility2, location2.Feature, location2.IsFallback);
				}
				else
				{
					logger.Info("Destination airport not found");
				}
			}
			RouteStep previous = null;
			try
			{
				foreach (CustomPoint item in customPoints)
				{
					// Each point is connected to the current last leg; the first point has
					// previous null and is measured from the origin.
					if (FlightPlan.Legs.Count > 0)
					{
						previous = FlightPlan.Legs[FlightPlan.Legs.Count - 1];
					}
					InsertStep(FlightPlan.Legs.Count, item.Point, previous, item.ConnectionName);
				}
			}
			catch (Exception)
			{
				ResetPlan(null, false);
				return;
			}
			// Only Automatic mode adds procedure legs here; Changed then resets progress through
			// OnRouteChanged.
			if (appContext.Storage.Settings.DetailLevel == RouteSharingMode.Automatic)
			{
				PruneAndRefresh(null);
			}
			this.Changed?.Invoke();
		}
	}

	/// <summary>
	/// Copies the plan into plan: Code goes to Summary, Mode to Owner, Limit to Version, the start
	/// key and StartPlace name to Origin and Destination, the end key and EndPlace name to Via and
	/// Reference. Each leg becomes a Waypoint, and plan is finally linked as FlightPlan.Origin.
	/// </summary>
	public void ExportPlan(Control owner, RouteInfo plan)
	{
		logger.Debug("SetToRouteData");
		if (owner != null)
		{
			ownerControl = owner;
		}
		plan.Name = FlightPlan.Name;
		plan.Summary = FlightPlan.Code;
		plan.Rank = FlightPlan.Rank;
		plan.Owner = FlightPlan.Mode;
		plan.Version = FlightPlan.Limit;
		if (FlightPlan.StartNode != null)
		{
			plan.Origin = FlightPlan.StartNode.Key;
			plan.Destination = ((FlightPlan.StartPlace.Feature != null) ? GeoHelper.GetLocationName(FlightPlan.StartPlace) : string.Empty);
		}
		else
		{
			plan.Origin = string.Empty;
			plan.Destination = string.Empty;
		}
		if (FlightPlan.EndNode != null)
		{
			plan.Via = FlightPlan.EndNode.Key;
			plan.Reference = ((FlightPlan.EndPlace.Feature != null) ? GeoHelper.GetLocationName(FlightPlan.EndPlace) : string.Empty);
		}
		else
		{
			plan.Via = string.Empty;
			plan.Reference = string.Empty;
		}
		plan.Segments = new List<Waypoint>();
		if (FlightPlan.Legs.Count > 0)
		{
			foreach (RouteStep step in FlightPlan.Legs)
			{
				// Name, kind and the place's Ev and bD (kept in Weight and Scale) are what
				// ImportPlan uses to find the place again; link fields are filled only for airway
				// legs and segment fields only for procedure legs.
				Waypoint waypoint = new Waypoint
				{
					Name = MapObjectRegistry.GetObjectName(step.Place),
					Kind = MapObjectRegistry.GetObjectKind(step.Place),
					Weight = step.Place.Ev,
					Scale = step.Place.bD
				};
				if (step.Link != null)
				{
					waypoint.Label = step.Link.Label;
					waypoint.Zone = step.Link.Kind;
				}
				if (step.Segment != null)
				{
					waypoint.Description = step.Segment.Name;
					waypoint.Segment = step.Segment.Kind;
					waypoint.Sequence = step.Sequence;
				}
				plan.Segments.Add(waypoint);
			}
		}
		FlightPlan.Origin = plan;
	}

	/// <summary>
	/// Reverse of ExportPlan. A null plan shows a notice and raises Changed without touching the
	/// plan.
	/// </summary>
	public void ImportPlan(Control owner, RouteInfo plan)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (plan == null)
		{
			logger.Error("routeData is null, skipping");
			WindowButtonPainter.ShowNoticeDialog();
			this.Changed?.Invoke();
			return;
		}
		ResetPlan(null, false);
		FlightPlan.Name = plan.Name;
		FlightPlan.Code = plan.Summary;
		FlightPlan.Rank = plan.Rank;
		FlightPlan.Mode = plan.Owner;
		FlightPlan.Limit = plan.Version;
		logger.Debug("SetRouteData {name}", plan.Name);
		ProfileImporter.SetPrimarySource(plan.Origin, plan.Destination);
		ProfileImporter.SetSecondarySource(plan.Via, plan.Reference);
		if (plan.Segments != null)
		{
			foreach (Waypoint item in plan.Segments)
			{
				RouteStep step = new RouteStep();
				Type type = RouteHelpers.GetTypeForKind(item.Kind);
				// Queries the map at the stored Weight and Scale and takes the first item whose
				// runtime type matches the stored kind and whose name matches.
				List<MapItem> list = appContext.Session.Metadata.QueryAt(item.Weight, item.Scale);
				foreach (MapItem candidate in list)
				{
					if (candidate.GetType() == type && MapObjectRegistry.IsObjectNamed(candidate, item.Name))
					{
						step.Place = candidate;
						break;
					}
				}
				// When nothing matches, a WeightedPlace built from the stored name and coordinates
				// keeps the leg; such legs get no procedure segment.
				if (step.Place == null)
				{
					logger.Debug("Not able to find poi for {id}, {type}", item.Name, item.Kind);
					WeightedPlace place = new WeightedPlace
					{
						Label = item.Name,
						Ev = item.Weight,
						bD = item.Scale
					};
					step.Place = place;
				}
				else if (item.Description != null)
				{
					// Departure segments are looked up by description on the start facility, and
					// all other kinds on the end facility.
					step.Segment = ((item.Segment == TaggedEntry.PriorityLevel.Departure) ? RouteHelpers.FindElementByName(FlightPlan.StartNode, FlightPlan.StartPlace, item.Segment, item.Description) : RouteHelpers.FindElementByName(FlightPlan.EndNode, FlightPlan.EndPlace, item.Segment, item.Description));
					step.Sequence = item.Sequence;
				}
				FlightPlan.Legs.Add(step);
			}
			// The first leg is measured from the origin, and each later leg from its predecessor
			// through UpdateLegTiming, which leaves links alone.
			if (FlightPlan.Legs.Count > 0)
			{
				ResolveTransition(null, null, FlightPlan.Legs[0]);
			}
			for (int index = 0; index < FlightPlan.Legs.Count - 1; index++)
			{
				RouteStep current = FlightPlan.Legs[index];
				RouteStep next = FlightPlan.Legs[index + 1];
				next = UpdateLegTiming(null, current, next);
				if (!(current.Place is Node) || !(next.Place is Node))
				{
					continue;
				}
				// Legs and Segments have the same count and order, since one step was added per
				// waypoint, so Segments[index + 1] describes next. The airway edge is restored
				// only when both ends are nodes and an edge from node to next has the stored label
				// and kind.
				Waypoint waypoint = plan.Segments[index + 1];
				if (waypoint.Label == null)
				{
					continue;
				}
				Node node = (Node)current.Place;
				if (node.Edges == null)
				{
					continue;
				}
				foreach (Edge edge in node.Edges)
				{
					if (edge.Label == waypoint.Label && edge.Kind == waypoint.Zone && edge.Start == node && edge.End == next.Place)
					{
						next.Link = edge;
						break;
					}
					logger.Info("Not able to find airway procLeg for {routeLegName}", waypoint.Label);
				}
			}
		}
		FlightPlan.Origin = plan;
		this.Changed?.Invoke();
	}

	/// <summary>
	/// Setting either end calls PruneAndRefresh so procedure legs follow the new facility.
	/// </summary>
	private void SetOrigin(Facility facility, Metrics feature, bool isFallback)
	{
		FlightPlan.StartNode = facility;
		FlightPlan.StartPlace.Feature = feature;
		FlightPlan.StartPlace.IsFallback = isFallback;
		PruneAndRefresh(null);
	}

	private void SetDestination(Facility facility, Metrics feature, bool isFallback)
	{
		FlightPlan.EndNode = facility;
		FlightPlan.EndPlace.Feature = feature;
		FlightPlan.EndPlace.IsFallback = isFallback;
		PruneAndRefresh(null);
	}

	public void ShowOriginProcedures(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		ShowProcedures(true);
	}

	public void ShowDestinationProcedures(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		ShowProcedures(false);
	}

	/// <summary>
	/// Opens the feature list for the chosen end; nothing happens if that facility is unset or has
	/// no features. Tag records which end, for OnProceduresClosed.
	/// </summary>
	private void ShowProcedures(bool forOrigin)
	{
		Facility facility = forOrigin ? FlightPlan.StartNode : FlightPlan.EndNode;
		if (facility?.Features == null || facility.Features.Count == 0)
		{
			return;
		}
		SummaryListView view = new SummaryListView
		{
			Tag = forOrigin
		};
		view.Populate(facility);
		dialogRegistry.AttachDialog(ownerControl, view, OnProceduresClosed);
	}

	/// <summary>
	/// Cancel or no selection leaves the plan unchanged; otherwise the chosen detail replaces
	/// StartPlace or EndPlace and procedure legs are rebuilt.
	/// </summary>
	private void OnProceduresClosed(DialogBase dialog)
	{
		SummaryListView view = (SummaryListView)dialog;
		bool forOrigin = (bool)view.Tag;
		if (view.DialogResult == DialogResult.Cancel || view.CurrentDetail == null)
		{
			return;
		}
		if (forOrigin)
		{
			FlightPlan.StartPlace = view.CurrentDetail;
		}
		else
		{
			FlightPlan.EndPlace = view.CurrentDetail;
		}
		PruneAndRefresh(null);
		this.Changed?.Invoke();
	}

	public void InsertPointAt(Control owner, MapItem point, int index)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		// InsertPoint reports no result, so Changed is raised even when it stopped early.
		InsertPoint(point, index);
		this.Changed?.Invoke();
	}

	/// <summary>
	/// index is the leg after which point goes, -1 puts it first. Example: legs [A, B, C], index 0,
	/// graph path A-X-P, then P-Y-B: X goes to 1, P to 2, Y to 3, giving [A, X, P, Y, B, C]. Errors
	/// are logged, not thrown.
	/// </summary>
	public void InsertPoint(MapItem point, int index)
	{
		if (point == null)
		{
			return;
		}
		try
		{
			int position = index + 1;
			double limit = 0.0;
			RouteStep previous = null;
			if (index > -1)
			{
				previous = FlightPlan.Legs[index];
				if (point is Node target && previous.Place is Node source)
				{
					List<MapItem> path = graphRouter.Plan(source, target, ProcedureKind, limit);
					if (path != null && path.Count > 2)
					{
						// Only path[1] through path[Count - 2] are inserted, because the source is
						// already in the plan and the target is inserted next.
						for (int step = 1; step < path.Count - 1; step++)
						{
							// InsertStep returns false only when the user cancels a link choice;
							// insertion then stops and the legs added so far stay.
							if (!InsertStep(position, path[step], previous))
							{
								return;
							}
							previous = FlightPlan.Legs[position];
							position++;
						}
					}
				}
			}
			if (!InsertStep(position, point, previous))
			{
				return;
			}
			// If a leg follows the new point and both are nodes, the gap between them is filled
			// the same way.
			if (position < FlightPlan.Legs.Count - 1)
			{
				previous = FlightPlan.Legs[position];
				if (previous.Place is Node segmentStart)
				{
					RouteStep following = FlightPlan.Legs[position + 1];
					if (following.Place is Node segmentEnd)
					{
						List<MapItem> path2 = graphRouter.Plan(segmentStart, segmentEnd, ProcedureKind, limit);
						if (path2 != null && path2.Count > 2)
						{
							for (int step2 = 1; step2 < path2.Count - 1; step2++)
							{
								if (!InsertStep(position + 1, path2[step2], previous))
								{
									return;
								}
								previous = FlightPlan.Legs[position + 1];
								position++;
							}
						}
					}
				}
			}
			// The leg after the inserted run is re-resolved so its link and distance start from
			// the new point.
			if (position < FlightPlan.Legs.Count - 1)
			{
				ResolveTransition(null, FlightPlan.Legs[position], FlightPlan.Legs[position + 1]);
			}
			PruneAndRefresh(null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "InsertPOIAtPos");
		}
	}

	/// <summary>
	/// Builds a step, resolves its link and timing against previous, and inserts it only if that
	/// succeeds. segment and sequence tag procedure legs; ordinary legs keep null and -1.
	/// </summary>
	private bool InsertStep(int index, MapItem place, RouteStep previous, string linkName = null, TaggedEntry segment = null, int sequence = -1)
	{
		RouteStep step = new RouteStep();
		step.Place = place;
		step.Segment = segment;
		step.Sequence = sequence;
		if (!ResolveTransition(null, previous, step, linkName))
		{
			return false;
		}
		FlightPlan.Legs.Insert(index, step);
		return true;
	}

	/// <summary>
	/// Sets step.Link and the step's bearing and distance from previous, or from the origin when
	/// previous is null. Returns false only when the user cancels the edge choice; every other path
	/// returns true.
	/// </summary>
	public bool ResolveTransition(Control owner, RouteStep previous, RouteStep step, string linkName = null)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (previous == null)
		{
			if (step == null)
			{
				return true;
			}
			// The first leg is measured from the adjusted StartPlace position, else from the start
			// facility; with neither, its timing stays as it was.
			SphericalGeoMath.GeoPoint origin = null;
			if (FlightPlan.StartPlace.Feature != null)
			{
				origin = GeoHelper.GetAdjustedPosition(FlightPlan.StartPlace, false);
			}
			else if (FlightPlan.StartNode != null)
			{
				origin = MapObjectRegistry.GetObjectPosition(FlightPlan.StartNode);
			}
			step.Link = null;
			if (origin != null)
			{
				UpdateLegTiming(origin.Latitude, origin.Longitude, step);
			}
			return true;
		}
		if (step == null)
		{
			return true;
		}
		if (previous.Place is Node start && step.Place is Node end)
		{
			// The name "direct" forces no airway link.
			if (linkName == "direct")
			{
				step.Link = null;
			}
			else
			{
				// Candidates are edges from start that end at end and pass the procedure-kind
				// filter.
				List<Edge> list = new List<Edge>();
				if (start.Edges != null)
				{
					foreach (Edge current in start.Edges)
					{
						if (!MatchesProcedureKind(current.Kind) || current.End != end)
						{
							continue;
						}
						list.Add(current);
					}
				}
				if (list.Count > 0)
				{
					// A named link wins; if RouteHelpers.FindLink finds none, the first candidate
					// is used.
					if (linkName != null)
					{
						step.Link = RouteHelpers.FindLink(start, end, linkName);
						if (step.Link == null && list.Count > 0)
						{
							step.Link = list[0];
						}
					}
					else if (list.Count == 1)
					{
						step.Link = list[0];
					}
					else if (appContext.Storage.Settings.DetailLevel == RouteSharingMode.Manual)
					{
						RecordListView selection = new RecordListView();
						selection.Populate(list, start, end);
						dialogRegistry.AttachDialog(ownerControl, selection, null);
						while (!selection.IsClosed)
						{
							Thread.Sleep(100);
							Application.DoEvents();
						}
						if (selection.DialogResult == DialogResult.Cancel || selection.SelectedItem == null)
						{
							return false;
						}
						step.Link = selection.SelectedItem;
					}
					else
					{
						step.Link = list[0];
					}
				}
				else
				{
					step.Link = null;
				}
			}
		}
		else
		{
			// Legs whose ends are not both nodes carry no link.
			step.Link = null;
		}
		UpdateLegTiming(null, previous, step);
		return true;
	}

	/// <summary>
	/// Removes a leg and reconnects the neighbours: the leg now at index is measured from the one
	/// before it, or from the origin when index was 0. Out-of-range indexes are caught and logged.
	/// </summary>
	public void RemoveLegAt(Control owner, int index)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		try
		{
			FlightPlan.Legs.RemoveAt(index);
			RouteStep previous = null;
			if (index > 0)
			{
				previous = FlightPlan.Legs[index - 1];
			}
			RouteStep next = null;
			if (index < FlightPlan.Legs.Count)
			{
				next = FlightPlan.Legs[index];
			}
			ResolveTransition(null, previous, next);
			PruneAndRefresh(null);
			this.Changed?.Invoke();
		}
		catch (Exception ex)
		{
			logger.Info(ex, "Failed to delete,posIdx=[{posIdx}],routePoints.Count=[{routePoints.Count}]");
		}
	}

	/// <summary>
	/// Clears all legs, procedure legs included, without pruning or adding procedures.
	/// </summary>
	public void ClearLegs(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		FlightPlan.Legs.Clear();
		this.Changed?.Invoke();
	}

	/// <summary>
	/// Swaps legs index-1 and index, then re-resolves the three affected transitions: into index-1,
	/// into index, and into index+1 if it exists. Index 0 throws on Legs[-1] and is only logged.
	/// </summary>
	public void MoveLegUp(Control owner, int index)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		try
		{
			RouteStep value = FlightPlan.Legs[index];
			FlightPlan.Legs[index] = FlightPlan.Legs[index - 1];
			FlightPlan.Legs[index - 1] = value;
			ResolveTransition(null, (index > 1) ? FlightPlan.Legs[index - 2] : null, FlightPlan.Legs[index - 1]);
			ResolveTransition(null, FlightPlan.Legs[index - 1], FlightPlan.Legs[index]);
			if (index + 1 < FlightPlan.Legs.Count)
			{
				ResolveTransition(null, FlightPlan.Legs[index], FlightPlan.Legs[index + 1]);
			}
			PruneAndRefresh(null);
			this.Changed?.Invoke();
		}
		catch (Exception ex)
		{
			logger.Info(ex, "Failed to move point up, posIdx=[{posIdx}],routePoints.Count=[{routePoints.Count}]");
		}
	}

	/// <summary>
	/// Mirror of MoveLegUp for index and index+1; the last index throws and is only logged.
	/// </summary>
	public void MoveLegDown(Control owner, int index)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		try
		{
			RouteStep value = FlightPlan.Legs[index];
			FlightPlan.Legs[index] = FlightPlan.Legs[index + 1];
			FlightPlan.Legs[index + 1] = value;
			ResolveTransition(null, (index > 0) ? FlightPlan.Legs[index - 1] : null, FlightPlan.Legs[index]);
			ResolveTransition(null, FlightPlan.Legs[index], FlightPlan.Legs[index + 1]);
			if (index + 2 < FlightPlan.Legs.Count)
			{
				ResolveTransition(null, FlightPlan.Legs[index + 1], FlightPlan.Legs[index + 2]);
			}
			PruneAndRefresh(null);
			this.Changed?.Invoke();
		}
		catch (Exception ex)
		{
			logger.Info(ex, "Failed to move point down, posIdx=[{posIdx}],routePoints.Count=[{routePoints.Count}]");
		}
	}

	/// <summary>
	/// Strips procedure legs from both ends, then re-adds them in procedure mode. With segments on
	/// legs 0 to 2 and none on 3, legs 0 and 1 go and 2 stays, because InsertProcedure also tags
	/// the old first leg. At the back, tagged legs from the last down to index 1 go unless their
	/// segment is a departure.
	/// </summary>
	public void PruneAndRefresh(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (FlightPlan.Legs.Count > 0)
		{
			List<RouteStep> list = new List<RouteStep>();
			if (FlightPlan.Legs[0].Segment != null)
			{
				for (int i = 0; i < FlightPlan.Legs.Count; i++)
				{
					if (FlightPlan.Legs[i].Segment == null)
					{
						break;
					}
					if (i + 1 >= FlightPlan.Legs.Count || FlightPlan.Legs[i + 1].Segment != null)
					{
						list.Add(FlightPlan.Legs[i]);
					}
				}
			}
			if (FlightPlan.Legs[FlightPlan.Legs.Count - 1].Segment != null)
			{
				for (int index = FlightPlan.Legs.Count - 1; index > 0; index--)
				{
					if (FlightPlan.Legs[index].Segment == null)
					{
						break;
					}
					if (FlightPlan.Legs[index].Segment.Kind != TaggedEntry.PriorityLevel.Departure)
					{
						list.Add(FlightPlan.Legs[index]);
					}
				}
			}
			// Removals are gathered first so the loops above index a list that is not changing.
			foreach (RouteStep item in list)
			{
				FlightPlan.Legs.Remove(item);
			}
		}
		// The start side goes first; AddEndProcedure then reads Legs.Last().
		if (IsProcedureMode)
		{
			AddStartProcedure();
			AddEndProcedure();
		}
	}

	/// <summary>
	/// Uses StartProcedure or, if none is set, one RouteHelpers matches to the first leg; needs a
	/// start facility with obstacles, a chosen feature and at least one leg.
	/// </summary>
	private void AddStartProcedure()
	{
		if (FlightPlan.StartNode?.Obstacles == null || FlightPlan.StartPlace.Feature == null || FlightPlan.Legs.Count == 0)
		{
			return;
		}
		TaggedEntry procedure = StartProcedure;
		if (procedure == null)
		{
			procedure = RouteHelpers.FindElementByCursor(FlightPlan.StartNode, FlightPlan.StartPlace, TaggedEntry.PriorityLevel.Departure, FlightPlan.Legs.First());
			if (procedure == null)
			{
				return;
			}
		}
		InsertProcedure(procedure, true);
	}

	/// <summary>
	/// Appends the arrival, then a transition and an approach that each match the new last leg; the
	/// chain stops at the first one not found.
	/// </summary>
	private void AddEndProcedure()
	{
		if (FlightPlan.EndNode?.Obstacles == null || FlightPlan.EndPlace.Feature == null || FlightPlan.Legs.Count == 0)
		{
			return;
		}
		TaggedEntry procedure = EndProcedure;
		if (procedure == null)
		{
			procedure = RouteHelpers.FindElementByCursor(FlightPlan.EndNode, FlightPlan.EndPlace, TaggedEntry.PriorityLevel.Arrival, FlightPlan.Legs.Last());
			if (procedure == null)
			{
				return;
			}
		}
		InsertProcedure(procedure, false);
		TaggedEntry transition = RouteHelpers.FindElementForNodes(FlightPlan.EndNode, FlightPlan.EndPlace, FlightPlan.Legs.Last().Place, null);
		if (transition == null)
		{
			return;
		}
		InsertProcedure(transition, false);
		TaggedEntry approach = RouteHelpers.FindElementForNode(FlightPlan.EndNode, FlightPlan.EndPlace, FlightPlan.Legs.Last().Place);
		if (approach == null)
		{
			return;
		}
		InsertProcedure(approach, false);
	}

	/// <summary>
	/// Prepend inserts items 0 to Count-2 at the front; append inserts items 1 to Count-1 after the
	/// last leg. Only Envelope items with content are used, and an item equal to the previous place
	/// is skipped. Example: a four-item prepend inserts items 0, 1 and 2 ahead of the old first
	/// leg.
	/// </summary>
	private void InsertProcedure(TaggedEntry procedure, bool prepend)
	{
		int index;
		RouteStep previous;
		int first;
		int last;
		if (prepend)
		{
			index = 0;
			previous = null;
			first = 0;
			last = procedure.Items.Count - 1;
		}
		else
		{
			index = FlightPlan.Legs.Count;
			previous = FlightPlan.Legs.Last();
			first = 1;
			last = procedure.Items.Count;
		}
		for (int item = first; item < last; item++)
		{
			TimingConfig entry = procedure.Items[item];
			if (entry is Envelope envelope && envelope.Content != null && (previous == null || previous.Place != envelope.Content))
			{
				// Each step keeps procedure as Segment and the item index as Sequence; a cancelled
				// link choice stops here with the steps inserted so far.
				if (!InsertStep(index, envelope.Content, previous, null, procedure, item))
				{
					return;
				}
				previous = FlightPlan.Legs[index];
				index++;
			}
		}
		// The old first leg, now at index, is re-measured from the last inserted step and tagged
		// with the same procedure, so PruneAndRefresh sees the whole run as one.
		if (prepend)
		{
			ResolveTransition(null, previous, FlightPlan.Legs[index]);
			if (FlightPlan.Legs.Count > 0)
			{
				FlightPlan.Legs[0].Segment = procedure;
			}
			if (previous != null)
			{
				FlightPlan.Legs[index].Segment = previous.Segment;
			}
		}
	}

	/// <summary>
	/// Starts automatic route building. Without both ends an error is shown; with existing legs the
	/// user must confirm before they are cleared; otherwise selection starts at once.
	/// </summary>
	public void ConfirmApplyProcedures(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (FlightPlan.StartNode == null || FlightPlan.EndNode == null)
		{
			DialogService.Instance.ShowMessage(owner, "La oeu u/Ć°ome rod/uu ukg Cpn/", "Cignu/u K6a4 u/Ć°ome", AlertKind.OK, AlertStyle.Error, null);
		}
		else if (FlightPlan.Legs.Count > 0)
		{
			DialogService.Instance.ShowMessage(ownerControl, "Eyn Uz0/eq n0yc?" + Environment.NewLine + Environment.NewLine + "Cembx ageghfem MDm looam uĆ°c rod/u gm Npn aom zuNn", "Nd eyn?", AlertKind.Confirm, AlertStyle.Question, OnConfirmClosed);
		}
		else
		{
			StartProcedureSelection();
		}
	}

	private void OnConfirmClosed(PromptResult source)
	{
		// Only Yes clears the legs and continues.
		if (source.Answer != DialogResult.Yes)
		{
			return;
		}
		FlightPlan.Legs.Clear();
		StartProcedureSelection();
	}

	/// <summary>
	/// Clears earlier choices; outside procedure mode the dialogs are skipped and the search runs
	/// with no procedures.
	/// </summary>
	private void StartProcedureSelection()
	{
		StartProcedure = null;
		EndProcedure = null;
		if (!IsProcedureMode)
		{
			StartPathSearch();
			return;
		}
		SelectStartProcedure();
	}

	/// <summary>
	/// First of a chain: departure list, arrival list, then search. An empty list skips its dialog,
	/// and each dialog's SelectedTag is passed on as the chosen procedure.
	/// </summary>
	private void SelectStartProcedure()
	{
		List<TaggedEntry> list = RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, FlightPlan.StartNode, FlightPlan.StartPlace);
		if (list.Count == 0)
		{
			SelectEndProcedure(null);
			return;
		}
		ProcedureListPage page = new ProcedureListPage
		{
			Procedures = list,
			IncludeEmptyOption = true
		};
		page.Populate();
		dialogRegistry.AttachDialog(ownerControl, page, OnStartProcedureSelected);
	}

	private void OnStartProcedureSelected(DialogBase dialog)
	{
		ProcedureListPage page = (ProcedureListPage)dialog;
		SelectEndProcedure((TaggedEntry)page.SelectedTag);
	}

	private void SelectEndProcedure(TaggedEntry departure)
	{
		List<TaggedEntry> list = RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Arrival, FlightPlan.EndNode, FlightPlan.EndPlace);
		if (list.Count == 0)
		{
			StartPathSearch(departure);
			return;
		}
		// The departure rides in this page's Tag so OnEndProcedureSelected gets both choices.
		ProcedureListPage page = new ProcedureListPage
		{
			Procedures = list,
			IncludeEmptyOption = true,
			Tag = departure
		};
		page.Populate();
		dialogRegistry.AttachDialog(ownerControl, page, OnEndProcedureSelected);
	}

	private void OnEndProcedureSelected(DialogBase dialog)
	{
		ProcedureListPage page = (ProcedureListPage)dialog;
		TaggedEntry departure = (TaggedEntry)page.Tag;
		TaggedEntry arrival = (TaggedEntry)page.SelectedTag;
		StartPathSearch(departure, arrival);
	}

	/// <summary>
	/// Opens the progress dialog and pumps messages once so it appears, stores the chosen
	/// procedures so later PruneAndRefresh calls reuse them, and starts the search; results come
	/// back through OnPathFound.
	/// </summary>
	private void StartPathSearch(TaggedEntry departure = null, TaggedEntry arrival = null)
	{
		progressDialog = new PromptDialog("Obeauethf0em etud MDm looa", true, true);
		dialogRegistry.AttachDialog(ownerControl, progressDialog, OnProgressDialogClosed);
		Application.DoEvents();
		StartProcedure = departure;
		EndProcedure = arrival;
		pathFinder.IsCancelled = false;
		retriedWithoutProcedures = false;
		pathFinder.ComputePaths(ProcedureKind, IsProcedureMode, false, departure, arrival);
	}

	/// <summary>
	/// Called by the path finder and reposted to the view's thread, where the value goes to the
	/// progress dialog's InputMaxLength.
	/// </summary>
	private void OnProgressChanged(int progress)
	{
		if (ViewControl.InvokeRequired)
		{
			Control control = ViewControl;
			PathFinder.ProgressChangedHandler handler = OnProgressChanged;
			object[] args = new object[1] { progress };
			control.BeginInvoke(handler, args);
		}
		else
		{
			progressDialog.InputMaxLength = progress;
		}
	}

	/// <summary>
	/// A handled result is ignored. A null path in procedure mode is retried once with procedures
	/// off and no departure or arrival; another null closes the dialog and shows an error. A found
	/// path is inserted item by item, and a cancelled link choice empties the legs.
	/// </summary>
	private void OnPathFound(List<MapItem> path, bool handled)
	{
		if (!handled)
		{
			if (ViewControl.InvokeRequired)
			{
				Control control = ViewControl;
				PathFinder.PathFoundHandler handler = OnPathFound;
				object[] args = new object[2] { path, false };
				control.BeginInvoke(handler, args);
			}
			else if (path == null)
			{
				if (IsProcedureMode && !retriedWithoutProcedures)
				{
					retriedWithoutProcedures = true;
					pathFinder.ComputePaths(ProcedureKind, false, true, null, null);
				}
				else
				{
					progressDialog.CloseWithResult(DialogResult.OK);
					DialogService.Instance.ShowMessage(ownerControl, "Aok\"80\"Ž'p 0e.emn Evp6uh v6xNe Dnx. Egq '6p yene nĆ”-Ći p26fc xdSPamem.", "0e.emn pn n6f", AlertKind.OK, AlertStyle.Error, null);
				}
			}
			else
			{
				progressDialog.CloseWithResult(DialogResult.OK);
				int index = 0;
				RouteStep previous = null;
				foreach (MapItem item in path)
				{
					if (!InsertStep(index, item, previous, null, null, -1))
					{
						FlightPlan.Legs.Clear();
						return;
					}
					previous = FlightPlan.Legs[index];
					index++;
				}
				PruneAndRefresh(null);
				this.Changed?.Invoke();
			}
		}
	}

	/// <summary>
	/// Cancel sets pathFinder.IsCancelled; StartPathSearch clears it again for the next search.
	/// </summary>
	private void OnProgressDialogClosed(DialogBase dialog)
	{
		if (dialog.DialogResult == DialogResult.Cancel)
		{
			pathFinder.IsCancelled = true;
		}
	}

	/// <summary>
	/// System.Timers.Timer raises Elapsed on a thread-pool thread every 2000 ms, so the tick is
	/// reposted to the view, where plan edits run.
	/// </summary>
	private void OnLocationTimer(object sender, System.Timers.ElapsedEventArgs e)
	{
		try
		{
			if (ViewControl != null && ViewControl.InvokeRequired)
			{
				ViewControl.BeginInvoke(new System.Timers.ElapsedEventHandler(OnLocationTimer), sender, e);
				return;
			}
			// While connected and "MagvarlinesPublish" is set, the tick does nothing.
			if (serviceClient.IsConnected && serviceClient.GetBool("MagvarlinesPublish"))
			{
				return;
			}
			if (serviceClient.IsConnected)
			{
				Latitude = serviceClient.GetDouble("latitude");
				Longitude = serviceClient.GetDouble("longitude");
			}
			// Runs even when disconnected, using the last known position.
			UpdateActivePoint();
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to FlightLocationCheck,ex=[{ex}]");
		}
	}

	/// <summary>
	/// Sets the active point, its distance and the remaining distance, all in nautical miles.
	/// Without both ends everything is zero; while disconnected only the route sum from the start
	/// is reported.
	/// </summary>
	public void UpdateActivePoint()
	{
		MapItem closest = null;
		double closestDistance = 0.0;
		double remaining = 0.0;
		if (FlightPlan?.StartNode == null || FlightPlan.EndNode == null)
		{
			SetProgress(null, closestDistance, remaining);
			return;
		}
		if (!serviceClient.IsConnected)
		{
			remaining = ComputeRemainingDistance();
			SetProgress(null, closestDistance, remaining);
			return;
		}
		double routeRemaining = ComputeRemainingDistance();
		// With no legs the destination is the target; the route sum (here origin to destination)
		// replaces it when it is more than 2 nm shorter.
		if (FlightPlan.Legs == null || FlightPlan.Legs.Count == 0)
		{
			closest = FlightPlan.EndNode;
			SphericalGeoMath.GeoPoint destination = GetDestinationLocation(null);
			closestDistance = SphericalGeoMath.HaversineDistance(Latitude, Longitude, destination.Latitude, destination.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
			remaining = closestDistance;
			routeRemaining = ComputeRemainingDistance();
			if (routeRemaining < remaining - 2.0)
			{
				closest = null;
				closestDistance = 0.0;
				remaining = routeRemaining;
			}
			SetProgress(closest, closestDistance, remaining);
			return;
		}
		int closestIndex = 0;
		closestDistance = 1E+10;
		List<MapItem> list = new List<MapItem>();
		foreach (RouteStep leg in FlightPlan.Legs)
		{
			list.Add(leg.Place);
		}
		// The destination facility becomes a final candidate unless some leg lies inside its
		// Bounds, tested with bD as x and Ev as y.
		bool needsDestination = true;
		foreach (RouteStep leg2 in FlightPlan.Legs)
		{
			if (FlightPlan.EndNode.Bounds.Contains((float)leg2.Place.bD, (float)leg2.Place.Ev))
			{
				needsDestination = false;
				break;
			}
		}
		if (needsDestination)
		{
			list.Add(FlightPlan.EndNode);
		}
		// Each distinct place is measured once. A drop of over 0.1% on the first candidate resets
		// progress. A place is a candidate only if it was measured last tick and has not moved
		// away. Example: last A 5, B 20, C 50; now A 6, B 19, C 49: A recedes, and B, at 19,
		// becomes active with index 1.
		Dictionary<MapItem, double> dictionary = new Dictionary<MapItem, double>();
		for (int i = 0; i < list.Count; i++)
		{
			MapItem place = list[i];
			if (place == null || dictionary.ContainsKey(place))
			{
				continue;
			}
			double value = SphericalGeoMath.HaversineDistance(Latitude, Longitude, place.Ev, place.bD, SphericalGeoMath.DistanceUnit.NauticalMiles);
			dictionary.Add(place, value);
			if (i == 0 && lastDistances.ContainsKey(place) && value < lastDistances[place] * 0.999)
			{
				ResetProgress();
			}
			if (lastDistances.ContainsKey(place) && lastDistances[place] >= value && value < closestDistance)
			{
				closest = place;
				closestIndex = i;
				closestDistance = value;
			}
		}
		// With no candidate, such as on the first tick, leg 0 is used, or leg 1 under
		// FromSecondPoint with at least two legs.
		if (closest == null)
		{
			closestIndex = ((FlightPlan.Legs.Count > 1 && appContext.Storage.Settings.DetailLevel == RouteSharingMode.FromSecondPoint) ? 1 : 0);
			closest = FlightPlan.Legs[closestIndex].Place;
			closestDistance = SphericalGeoMath.HaversineDistance(Latitude, Longitude, closest.Ev, closest.bD, SphericalGeoMath.DistanceUnit.NauticalMiles);
		}
		// Once the last leg was active, an earlier leg being closest shows no active point, only
		// the route sum.
		if (reachedEnd && closestIndex < FlightPlan.Legs.Count - 1)
		{
			closestDistance = 0.0;
			remaining = ComputeRemainingDistance();
			SetProgress(null, closestDistance, remaining);
		}
		else
		{
			if (closestIndex == FlightPlan.Legs.Count - 1)
			{
				reachedEnd = true;
			}
			RouteStep step = null;
			bool blocked = false;
			if (closestIndex < FlightPlan.Legs.Count)
			{
				// If a leg before the active one is at a blocking part, remaining stays 0 and
				// nothing further is summed.
				for (int j = 0; j < closestIndex; j++)
				{
					step = FlightPlan.Legs[j];
					blocked = RouteHelpers.IsAtBlockingPart(step);
					if (blocked)
					{
						break;
					}
				}
				// Example: active B at 19 nm and C's cost 30 give 49, plus the distance from the
				// last counted leg to the destination when no leg reached it. The sum ends after a
				// blocking leg's cost.
				if (!blocked)
				{
					step = FlightPlan.Legs[closestIndex];
					remaining = closestDistance;
					blocked = RouteHelpers.IsAtBlockingPart(step);
					if (!blocked)
					{
						for (int k = closestIndex + 1; k < FlightPlan.Legs.Count; k++)
						{
							step = FlightPlan.Legs[k];
							remaining += step.Cost;
							blocked = RouteHelpers.IsAtBlockingPart(step);
							if (blocked)
							{
								break;
							}
						}
					}
					if (needsDestination)
					{
						SphericalGeoMath.GeoPoint destination2 = GetDestinationLocation(null);
						remaining += SphericalGeoMath.HaversineDistance(step.Place.Ev, step.Place.bD, destination2.Latitude, destination2.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
					}
				}
			}
			else
			{
				remaining = closestDistance;
			}
			// Stored before the comparison so the next tick compares against these distances.
			lastDistances = dictionary;
			// If the route sum is more than 2 nm below the positional figure, it wins: route 100
			// against 103 gives 100, with no active point and distance 4000.
			if (!blocked && routeRemaining < remaining - 2.0)
			{
				closest = null;
				closestDistance = 4000.0;
				remaining = routeRemaining;
			}
			SetProgress(closest, closestDistance, remaining);
		}
	}

	/// <summary>
	/// Updates the values and raises StatusChanged only when one differs, so ticks with the same
	/// result stay silent.
	/// </summary>
	private void SetProgress(MapItem point, double distance, double remaining)
	{
		if (CurrentPoint != point || DistanceToNext != distance || TotalRemaining != remaining)
		{
			CurrentPoint = point;
			DistanceToNext = distance;
			TotalRemaining = remaining;
			if (serviceClient.GetBool("MagAirportPublishWindow") && FlightPlan?.StartNode != null && FlightPlan.EndNode != null)
			{
				double toOrigin = SphericalGeoMath.HaversineDistance(Latitude, Longitude, FlightPlan.StartNode.Latitude, FlightPlan.StartNode.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
				double toDestination = SphericalGeoMath.HaversineDistance(Latitude, Longitude, FlightPlan.EndNode.Latitude, FlightPlan.EndNode.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
				IsReversed = toDestination < toOrigin;
			}
			else
			{
				IsReversed = false;
			}
			this.StatusChanged?.Invoke();
		}
	}

	/// <summary>
	/// Sums leg costs from the start up to and including the first blocking leg, then adds the
	/// direct distance from the last counted place to the destination, unless a counted leg lies
	/// inside the destination's Bounds. If Legs changes during the loop, enumeration throws
	/// InvalidOperationException and the sum starts over.
	/// </summary>
	private double ComputeRemainingDistance()
	{
		MapItem last = FlightPlan.StartNode;
		bool needsDestination = true;
		double distance = 0.0;
		try
		{
			foreach (RouteStep leg in FlightPlan.Legs)
			{
				distance += leg.Cost;
				last = leg.Place;
				if (needsDestination && FlightPlan.EndNode.Bounds.Contains((float)last.bD, (float)last.Ev))
				{
					needsDestination = false;
				}
				bool blocking = RouteHelpers.IsAtBlockingPart(leg);
				if (blocking)
				{
					break;
				}
			}
		}
		catch (InvalidOperationException)
		{
			return ComputeRemainingDistance();
		}
		if (needsDestination)
		{
			SphericalGeoMath.GeoPoint destination = GetDestinationLocation(null);
			distance += SphericalGeoMath.HaversineDistance(last.Ev, last.bD, destination.Latitude, destination.Longitude, SphericalGeoMath.DistanceUnit.NauticalMiles);
		}
		return distance;
	}

	public event Action StatusChanged;

	/// <summary>
	/// Null without a start facility; otherwise the adjusted StartPlace position when a feature is
	/// chosen, else the facility's own position.
	/// </summary>
	public SphericalGeoMath.GeoPoint GetOriginLocation(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (FlightPlan.StartNode == null)
		{
			return null;
		}
		if (FlightPlan.StartPlace.Feature == null)
		{
			return MapObjectRegistry.GetObjectPosition(FlightPlan.StartNode);
		}
		return GeoHelper.GetAdjustedPosition(FlightPlan.StartPlace, false);
	}

	/// <summary>
	/// Same pattern for the end, but a chosen feature goes through
	/// GeoHelper.ComputeShiftedPosition.
	/// </summary>
	public SphericalGeoMath.GeoPoint GetDestinationLocation(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (FlightPlan.EndNode == null)
		{
			return null;
		}
		if (FlightPlan.EndPlace.Feature == null)
		{
			return MapObjectRegistry.GetObjectPosition(FlightPlan.EndNode);
		}
		return GeoHelper.ComputeShiftedPosition(FlightPlan.EndPlace);
	}

	/// <summary>
	/// True when the node has at least one edge that passes the procedure-kind filter.
	/// </summary>
	public bool HasMatchingLink(Control owner, Node node)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		if (node?.Edges == null || node.Edges.Count == 0)
		{
			return false;
		}
		foreach (Edge item in node.Edges)
		{
			if (MatchesProcedureKind(item.Kind))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Unset on either side matches anything; otherwise the kinds must be equal.
	/// </summary>
	private bool MatchesProcedureKind(Edge.EdgeKind kind)
	{
		if (ProcedureKind == Edge.EdgeKind.Unset || kind == Edge.EdgeKind.Unset)
		{
			return true;
		}
		return kind == ProcedureKind;
	}

	/// <summary>
	/// Compares by reference, not by MapObjectRegistry identity.
	/// </summary>
	public bool ContainsPoint(MapItem point)
	{
		foreach (RouteStep leg in FlightPlan.Legs)
		{
			if (leg.Place == point)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Departure-side nodes come first, then arrival-side ones, with no link filter.
	/// </summary>
	public List<Node> GetAllWaypoints(Control owner)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		List<Node> list = new List<Node>();
		list.AddRange(GetWaypoints(null, TaggedEntry.PriorityLevel.Departure, false));
		list.AddRange(GetWaypoints(null, TaggedEntry.PriorityLevel.Arrival, false));
		return list;
	}

	/// <summary>
	/// Collects the node of each matching procedure at the chosen end. An entry is skipped if its
	/// Owner differs from the chosen feature or fallback flag, its kind differs, or it has no
	/// items. Other kinds return an empty list.
	/// </summary>
	public List<Node> GetWaypoints(Control owner, TaggedEntry.PriorityLevel kind, bool onlyLinked = false)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		List<Node> list = new List<Node>();
		List<TaggedEntry> entries = new List<TaggedEntry>();
		GeoHelper.LocationInfo location = new GeoHelper.LocationInfo();
		if (kind == TaggedEntry.PriorityLevel.Departure)
		{
			entries = RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Departure, FlightPlan.StartNode, FlightPlan.StartPlace);
			location = FlightPlan.StartPlace;
		}
		else if (kind == TaggedEntry.PriorityLevel.Arrival)
		{
			entries = RouteHelpers.FindMatchingElements(TaggedEntry.PriorityLevel.Arrival, FlightPlan.EndNode, FlightPlan.EndPlace);
			location = FlightPlan.EndPlace;
		}
		foreach (TaggedEntry item in entries)
		{
			if (item.Owner != null && (item.Owner != location.Feature || item.IsActive != location.IsFallback) || item.Kind != kind || item.Items == null || item.Items.Count <= 0)
			{
				continue;
			}
			Node node = RouteHelpers.GetElementNode(item);
			if (node != null && (!onlyLinked || HasMatchingLink(null, node)))
			{
				list.Add(node);
			}
		}
		return list;
	}

	/// <summary>
	/// Measures from previous's place; the private overload takes coordinates so the first leg can
	/// be measured from the origin.
	/// </summary>
	public RouteStep UpdateLegTiming(Control owner, RouteStep previous, RouteStep step)
	{
		if (owner != null)
		{
			ownerControl = owner;
		}
		return UpdateLegTiming(previous.Place.Ev, previous.Place.bD, step);
	}

	/// <summary>
	/// Distance gets the initial bearing to the place and Time that bearing minus the
	/// GridInterpolation value at the start point; a negative result gets 360 added, so -30 becomes
	/// 330. Cost is the great-circle distance in nautical miles, which the remaining-distance sums
	/// add up.
	/// </summary>
	private RouteStep UpdateLegTiming(double fromLatitude, double fromLongitude, RouteStep step)
	{
		step.Distance = SphericalGeoMath.InitialBearing(fromLatitude, fromLongitude, step.Place.Ev, step.Place.bD);
		step.Time = SphericalGeoMath.AddNormalizedAngle(step.Distance, -GridInterpolation.Interpolate(fromLatitude, fromLongitude, null));
		if (step.Distance < 0.0)
		{
			step.Distance += 360.0;
		}
		if (step.Time < 0.0)
		{
			step.Time += 360.0;
		}
		step.Cost = SphericalGeoMath.HaversineDistance(fromLatitude, fromLongitude, step.Place.Ev, step.Place.bD, SphericalGeoMath.DistanceUnit.NauticalMiles);
		return step;
	}

	/// <summary>
	/// Start and end keys joined with no separator, "?" for a missing end, plus ".PLN": keys AB and
	/// CD give "ABCD.PLN", and no start gives "?CD.PLN".
	/// </summary>
	public string GetRouteLabel()
	{
		string text = string.Empty;
		if (FlightPlan.StartNode != null)
		{
			text += FlightPlan.StartNode.Key;
		}
		else
		{
			text += "?";
		}
		if (FlightPlan.EndNode != null)
		{
			text += FlightPlan.EndNode.Key;
		}
		else
		{
			text += "?";
		}
		return text + ".PLN";
	}

	/// <summary>
	/// Same keys with " to " between them, as in "AB to CD".
	/// </summary>
	public string GetRouteDescription()
	{
		string text = string.Empty;
		if (FlightPlan.StartNode != null)
		{
			text += FlightPlan.StartNode.Key;
		}
		else
		{
			text += "?";
		}
		text += " to ";
		if (FlightPlan.EndNode != null)
		{
			text += FlightPlan.EndNode.Key;
		}
		else
		{
			text += "?";
		}
		return text;
	}
}
