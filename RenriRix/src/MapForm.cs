/*
 * Drives a map view that follows a simulator connection and overlays database items, provider
 * contracts, the aircraft's track segments and a sampled trail. positionTimer polls ServiceClient
 * for image settings, position, speed and flags, then grows the tracks and trail and recenters.
 * zoomTimer maps a reading to a zoom level, and Map_ViewChanged clamps, snaps and saves each
 * resolution change while telling timer zooms from manual ones. Paint handlers hand the shared
 * lists to MapRenderer. A right-click builds a context menu from the items around the cursor, and
 * OnContextMenuClosed dispatches the choice by category to dialogs. style is the preferences
 * payload itself, so toggles write straight into saved preferences.
 */
using System.Linq;

/// <summary>
/// Map window showing the aircraft, its track and trail, with layer buttons. positionTimer polls
/// the simulator client and zoomTimer drives auto-zoom.
/// </summary>
internal class MapForm : ThemedControl
{
    #region 字段

    /// <summary>
    /// Replaced by AttachClient during loading and on every hub start, and handed to the renderer
    /// and the link editor at the same moment. Both timers, the settings dialogs and ShowInfo read
    /// from whichever instance is current, so it has to be set before either timer is enabled.
    /// </summary>
    private ServiceClient simClient;
    /// <summary>
    /// One of three contract providers. Their StateChanged events update the network tooltips, and
    /// UpdateSources starts or stops each one from its layer value. Their Contracts lists are
    /// scanned for the context menu and the info popup, and a list is skipped while it is null.
    /// </summary>
    private readonly RemoteProfileSource remoteProfiles;
    /// <summary>
    /// Plays the same role as remoteProfiles for a second provider layer, with its own ElementKinds
    /// key in UpdateSources.
    /// </summary>
    private readonly JsonWeatherProvider jsonWeather;
    /// <summary>
    /// In ShowInfo this provider's contracts are matched by Anchor containment instead of
    /// IsItemVisible. Its layer also adds DescribeContact text for each facility in the hit area.
    /// </summary>
    private readonly XmlWeatherProvider xmlWeather;
    /// <summary>
    /// Hosts every popup this control opens: the context menu, the parameter, output, procedure,
    /// entry, processing and lookup dialogs, and the confirmation prompts. Each one gets its own
    /// close callback.
    /// </summary>
    private readonly ControlDialogRegistry dialogs; //弹窗
    /// <summary>
    /// Built in the constructor around the map. It receives the simulator client in AttachClient
    /// and the renderer as its filter, answers FindLinkAt for the context menu, and connects links
    /// on clicks made in link edit mode.
    /// </summary>
    private readonly LinkEditor linkEditor;
    /// <summary>
    /// Does all drawing: Render and Draw in the overlay pass and DrawLayers in Paint. It also
    /// answers the visibility questions (IsTypeVisible, IsItemVisible, IsNodeVisible) that decide
    /// which context menu groups and info descriptions appear.
    /// </summary>
    private readonly MapRenderer renderer; //地图绘制
    /// <summary>
    /// Built once in the constructor from DesignMode and Caption. In this class it only sets the
    /// item state of the zoom buttons after a click.
    /// </summary>
    private readonly WindowButtonPainter buttonPainter;
    /// <summary>
    /// After LoadStyle this is the very object held in AppHub.Preferences.Payload, so changes to
    /// MapKind, ElementKinds or the boolean flags made here change the preferences as well. It
    /// stays null until MapForm_Load, which is why both paint handlers test it first.
    /// </summary>
    private MapStyleConfig style;
    /// <summary>
    /// Gate for Map_ViewChanged. It starts at the field default, so a ViewChanged raised while
    /// MapForm_Load restores the saved resolution only updates ZoomLevel. Load assigns it
    /// afterwards, and the handler clears it while it writes Resolution itself.
    /// </summary>
    private bool zoomSyncEnabled;
    /// <summary>
    /// Marks that the next ViewChanged comes from ZoomTimer_Tick. Map_ViewChanged reads it and then
    /// resets it.
    /// </summary>
    private bool zoomedByTimer;
    /// <summary>
    /// The resolution the map had before the last auto-zoom change. The two fields below hold the
    /// UTC time and the second reading at that change. ZoomTimer_Tick uses all three to hold off a
    /// change straight back to that level, and ResetTracking reinitializes them.
    /// </summary>
    private double lastResolution;
    private System.DateTime lastResolutionTime;
    private double lastZoomValue;
    /// <summary>
    /// Local time of the last completed Map_Paint, which Map_MouseMove compares against to throttle
    /// repaints.
    /// </summary>
    private System.DateTime lastPaintTime;
    /// <summary>
    /// While false, the next visible position tick recenters the map on the aircraft even when
    /// UseHeightShading is off. PositionTimer_Tick and ResetTracking assign it.
    /// </summary>
    private bool centeredOnce;
    /// <summary>
    /// Image settings last handed to the renderer. PositionTimer_Tick compares the fresh readings
    /// with these four fields and calls SetImageSource only when at least one differs, so an
    /// unchanged source is not passed on again on every tick.
    /// </summary>
    private string imageSource;
    private int imageWidth;
    private int imageHeight;
    private string imageFormat;
    /// <summary>
    /// Speed from the previous tick, given a starting value in the constructor. The speed-button
    /// transitions compare against it, and it is the base of the jump-rate limit.
    /// </summary>
    private double lastSpeed;
    /// <summary>
    /// Last polled coordinates, stored even on ticks that are later skipped. The center and
    /// auto-zoom buttons, the marker dialog and ShowInfo read them between ticks.
    /// </summary>
    private double latitude;
    private double longitude;
    /// <summary>
    /// Last polled altitude. It is part of the no-position test and is the start value of the
    /// parameter dialogs opened at a clicked point.
    /// </summary>
    private double altitude;
    /// <summary>
    /// Cursor position in world coordinates from the last mouse move. Each paint passes it to
    /// DrawLayers.
    /// </summary>
    private PointD mouseWorldPosition; //地图鼠标位置
    /// <summary>
    /// Marker mode. While it is set, a qualifying Map_MouseUp opens a ParameterDialog at the
    /// clicked point. MarkerButton_Click toggles it and OnSettingsDialogClosed ends it.
    /// </summary>
    private bool placeSettingsMode;
    /// <summary>
    /// The previous fix and the local time it was taken. The jump check measures distance and
    /// elapsed time from these. lastPosition is null after ResetTracking, which skips the check for
    /// one tick.
    /// </summary>
    private SphericalGeoMath.GeoPoint lastPosition;
    private System.DateTime lastPositionTime;
    /// <summary>
    /// The track as a list of segments. New points go only into the last segment. The list is
    /// created in MapForm_Load, so every handler that touches it depends on Load having run.
    /// </summary>
    private System.Collections.Generic.List<System.Collections.Generic.List<SphericalGeoMath.GeoPoint>> ownTracks; //自己的轨迹
    /// <summary>
    /// Sampled recent positions. PositionTimer_Tick trims it and adds to it, and DrawLayers draws
    /// it.
    /// </summary>
    private System.Collections.Generic.List<SphericalGeoMath.GeoPoint> trail;
    /// <summary>
    /// Processing options accepted through ProcessingOptionsDialog. ShowContextMenu finds the one
    /// for an item by its Source, and every paint passes the list to DrawLayers.
    /// </summary>
    private System.Collections.Generic.List<ProcessingOptions> processingItems;
    /// <summary>
    /// Counts position ticks since the last trail point. It is reset each time a point is added.
    /// </summary>
    private int trailCounter;
    /// <summary>
    /// Toggled by LinkEditButton_Click. While it is set, Map_MouseUp tries to connect links, and
    /// flipped links offer their reverse entry in the context menu.
    /// </summary>
    private bool linkEditMode;
    /// <summary>
    /// Created on first use and then reused, together with its single PointChosen subscription.
    /// </summary>
    private LookupForm lookupForm;
    /// <summary>
    /// Whether the ledger panel is shown. It also gates the ledger edit groups of the context menu,
    /// makes the lookup form read-only and is passed to DrawLayers.
    /// </summary>
    private bool ledgerVisible;
    private bool infoPanelFirstShow;
    /// <summary>
    /// Re-entry guard for PositionTimer_Tick. It is set for the whole tick, including the DoEvents
    /// call.
    /// </summary>
    private bool updating;
    /// <summary>
    /// Owns both timers, so Dispose releases them together with this control.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created in InitializeComponent. Most handlers in this class are wired to its events there.
    /// </summary>
    private MapControl map;
    /// <summary>
    /// The three map-kind buttons. UpdateButtonStates highlights at most one of them from MapKind,
    /// and ArrangeButtons stacks the template button under one of the other two.
    /// </summary>
    private ThemedButton primaryMapButton;
    private ThemedButton secondaryMapButton;
    /// <summary>
    /// Every layer button is wired to LayerButton_Click. The part of each Name after a fixed-length
    /// prefix is its ElementKinds key, and UpdateButtonStates finds the buttons again through that
    /// name.
    /// </summary>
    private ThemedButton layerButton2;
    private ThemedButton layerButton3;
    private ThemedButton layerButton4;
    private ThemedButton layerButton5;
    private ThemedButton layerButton6;
    private ThemedButton layerButton7;
    private ThemedButton layerButton8;
    private ThemedButton layerButton9;
    /// <summary>
    /// Disabled by UpdateZoomButtons when the resolution reaches a limit. Its click divides the
    /// resolution by a fixed factor.
    /// </summary>
    private ThemedButton zoomOutButton;
    /// <summary>
    /// Disabled by UpdateZoomButtons at the other resolution limit. Its click multiplies the
    /// resolution by a fixed factor.
    /// </summary>
    private ThemedButton zoomInButton;
    /// <summary>
    /// Shows the UseHeightShading state and toggles it through CenterButton_Click.
    /// </summary>
    private ThemedButton centerButton;
    /// <summary>
    /// Its interval comes from UpdateTimerInterval, and it is enabled near the end of MapForm_Load.
    /// </summary>
    private System.Windows.Forms.Timer positionTimer;
    /// <summary>
    /// PositionTimer_Tick enables or disables it and changes its text and tooltip on speed
    /// transitions. Its click is routed to LayerButton_Click like the layer buttons, and
    /// Map_MouseMove shows its tooltip on hover.
    /// </summary>
    private ThemedButton speedButton;
    /// <summary>
    /// Floating panel that holds ShowInfo's HTML text. It is hidden through its Clicked event, the
    /// close key in HandleKeyDown, and a resize that hides the buttons.
    /// </summary>
    private ActionPanel infoPanel;
    private HtmlLabelPanel infoLabel;
    /// <summary>
    /// RateLimitedToolTip used for the network and speed buttons. ShowIfReady is the hover path
    /// used in Map_MouseMove.
    /// </summary>
    private RateLimitedToolTip toolTip;
    private ThemedButton layerButton10;
    private ThemedButton layerButton11;
    private ThemedButton layerButton12;
    /// <summary>
    /// Highlighted while marker mode is on, and reset when the settings dialog closes.
    /// </summary>
    private ThemedButton markerButton;
    /// <summary>
    /// Mirrors ShowTraffic, which decides whether fixes are added to ownTracks.
    /// </summary>
    private ThemedButton trackButton;
    /// <summary>
    /// Mirrors IsPrintable, the flag that enables zoomTimer.
    /// </summary>
    private ThemedButton autoZoomButton;
    /// <summary>
    /// Runs ZoomTimer_Tick while enabled. The auto-zoom and center buttons, the settings dialog and
    /// manual zooms in Map_ViewChanged switch it on or off together with IsPrintable.
    /// </summary>
    private System.Windows.Forms.Timer zoomTimer;
    private ThemedButton layerButton17;
    /// <summary>
    /// Toggles link edit mode and changes the map cursor.
    /// </summary>
    private ThemedButton linkEditButton;
    private ThemedButton layerButton16;
    private ThemedButton layerButton15;
    /// <summary>
    /// Toggles ledgerVisible and the ledger panel.
    /// </summary>
    private ThemedButton ledgerButton;
    /// <summary>
    /// Holds the ledger view. Its Clicked event goes to OnLedgerPanelClosed.
    /// </summary>
    private ActionPanel ledgerPanel;
    /// <summary>
    /// Ledger whose linked items decide node visibility. Its Refreshed event repaints the map, and
    /// it receives the from, to and added items chosen in the context menu or the lookup form.
    /// </summary>
    private LedgerView ledger;
    private ThemedButton templateMapButton;
    private ThemedButton layerButton14;
    private ThemedButton layerButton13;
    /// <summary>
    /// Starts printing through PrintButton_Click and OnPrintPage.
    /// </summary>
    private ThemedButton printButton;
    /// <summary>
    /// The network buttons are layer buttons as well. OnConnectionStateChanged sets their tooltips
    /// according to NetworkKind.
    /// </summary>
    private ThemedButton primaryNetworkButton;
    private ThemedButton secondaryNetworkButton;
    private ThemedButton backupNetworkButton;
    /// <summary>
    /// Opens the shared lookup form and stays highlighted until that form closes.
    /// </summary>
    private ThemedButton lookupButton;
    /// <summary>
    /// Shown by LoadTemplate only while a template loads.
    /// </summary>
    private ContentPanel loadingPanel;
    private ThemedLabel loadingLabel;
    private ThemedLabel loadingTitleLabel;
    private ThemedButton layerButton1;

    /// <summary>
    /// Thresholds for the auto-zoom hysteresis and the jump check, read once when the type loads.
    /// </summary>
    private static readonly int ZoomHoldSeconds = Module1.ws<int>(2398735737u);
    /// <summary>
    /// Compared with the absolute difference between the current second reading and the one
    /// remembered at the last change.
    /// </summary>
    private static readonly int ZoomValueTolerance = Module1.xa<int>(3958691408u);
    /// <summary>
    /// Multiplies lastSpeed to give the highest accepted rate between two fixes.
    /// </summary>
    private static readonly int SpeedJumpFactor = Module1.xf<int>(2339480630u);
    /// <summary>
    /// Shortest Haversine distance, in the unit chosen at the call, for which the rate test runs
    /// without the simulator flag.
    /// </summary>
    private static readonly double JumpDistance = Module1.xa<double>(1348850249u);
    #endregion

    #region 构造函数

    /// <summary>
    /// InitializeComponent has to run before LinkEditor and MapRenderer are created, because both
    /// are handed this.map, which only exists afterwards.
    /// </summary>
    public MapForm()
    {
        // The providers and the dialog registry are taken from their Instance properties, not
        // created here.
        this.remoteProfiles = RemoteProfileSource.Instance;
        this.jsonWeather = JsonWeatherProvider.Instance;
        this.xmlWeather = XmlWeatherProvider.Instance;
        this.dialogs = ControlDialogRegistry.Instance;

        // MinValue makes the first mouse move pass the repaint throttle.
        this.lastPaintTime = System.DateTime.MinValue;
        // A starting speed that the transition checks in PositionTimer_Tick compare against on the
        // first tick.
        this.lastSpeed = Module1.xf<double>(3905864404u);
        // This time matters only once lastPosition has been set.
        this.lastPositionTime = System.DateTime.MinValue;
        this.infoPanelFirstShow = Module1.wr<int>(3293658459u) != 0;

        // The splash message is skipped in the designer.
        if (!this.DesignMode)
            SplashForm.ShowMessage(Module1.xf<string>(3937775381u));

        // Creates the map, the timers, the buttons and the panels and wires their events. The
        // timers are not enabled there.
        this.InitializeComponent();

        // The link editor must exist first because the renderer is built with it.
        this.linkEditor = new LinkEditor(this.map);
        this.renderer = new MapRenderer(this, this.map, this.linkEditor);
        // Caption is read here, so the Caption override must not depend on state set later.
        this.buttonPainter = new WindowButtonPainter(this.DesignMode, this.Caption, Module1.xa<int>(3702629010u) != 0);

        // The renderer is built with the link editor, and the editor gets the renderer afterwards
        // as its filter. The wiring takes two steps because each refers to the other.
        this.linkEditor.SetFilter(this.renderer);
        // Replaces the BorderStyle that InitializeComponent gave the map.
        this.map.BorderStyle = (System.Windows.Forms.BorderStyle)Module1.wp<int>(3761960705u);
    }

    #endregion

    /// <summary>
    /// Does nothing in the designer. The track lists are created here, not in the constructor, so
    /// the hub handlers, the timers and ResetTracking depend on Load having run. The timers are
    /// enabled only at the end.
    /// </summary>
    private void MapForm_Load(object sender, System.EventArgs e)
    {
        if (this.DesignMode)
            return;
        try
        {
            // One tier combined with either of two license kinds is reported through
            // ErrorReporter. Loading goes on afterwards in every case.
            LicenseManager2.LicenseInfo license = AppContext2.AppHub.CTA;
            if ((int)license.Tier == Module1.xa<int>(2194525241u))
                if ((int)license.LicenseKind == Module1.xa<int>(2194525241u) || (int)license.LicenseKind == Module1.wp<int>(1841256002u))
                    ErrorReporter.Report((ErrorCode)Module1.wp<int>(27024442u), Module1.wp<string>(2222110761u));

            // The lists exist before any timer or hub handler that writes to them can run.
            this.ownTracks = new System.Collections.Generic.List<System.Collections.Generic.List<SphericalGeoMath.GeoPoint>>();
            this.trail = new System.Collections.Generic.List<SphericalGeoMath.GeoPoint>();
            this.processingItems = new System.Collections.Generic.List<ProcessingOptions>();

            // Restores the last saved zoom and center. Map_ViewChanged and Map_Paint write them
            // back.
            this.map.Resolution = AppContext2.GlobalFlags.DisplaySettings.Weight;
            // Scale and Ratio hold the X and Y of the center, as Map_Paint stores them.
            this.map.Center = new PointD(AppContext2.GlobalFlags.DisplaySettings.Scale, AppContext2.GlobalFlags.DisplaySettings.Ratio);

            // The loading panel stays hidden until LoadTemplate needs it.
            WindowButtonPainter.HideControl(this.loadingPanel);

            // AttachClient gives the renderer and the link editor their client before the theme is
            // applied.
            this.AttachClient();
            // LoadStyle must come before the calls below, which all read this.style.
            this.LoadStyle();
            // A fixed flag decides whether the renderer refreshes on this first call.
            this.OnMapKindChanged(Module1.ws<int>(458507554u) != 0);
            // Brings the buttons into line with the freshly loaded style.
            this.UpdateButtonStates();

            // Starts or stops each provider to match the loaded layer values.
            this.UpdateSources();
            // Sets positionTimer's interval before the timer is enabled below.
            this.UpdateTimerInterval();
            
            // ArrangeButtons may change MapKind, and calls UpdateButtonStates itself when it does.
            this.ArrangeButtons();
            // Disables the zoom buttons if the restored resolution sits at a limit.
            this.UpdateZoomButtons();

            //订阅事件
            AppContext2.AppHub.Started += new System.Action(this.OnHubStarted);
            AppContext2.AppHub.Closed += new System.Action(this.OnHubClosed);
            // A newly opened session starts with fresh tracking state.
            AppContext2.AppHub.Opened += new System.Action(this.ResetTracking);
            // Selecting a database object switches its layer on when needed and then reuses
            // OnPositionChanged to move there.
            AppContext2.AppHub.DatabaseObjectSelected += new SimulationHub.DatabaseObjectHandler(this.OnDatabaseObjectSelected);
            // The hub's position events go straight to OnPositionChanged together with their zoom.
            AppContext2.AppHub.PositionChanged += new SimulationHub.PositionHandler(this.OnPositionChanged);
            AppContext2.AppHub.Disconnected += new System.Action(this.OnDisconnected);
            AppContext2.AppHub.Finished += new System.Action(this.OnFinished);
            AppContext2.AppHub.Cancelled += new System.Action(this.OnCancelled);
            AppContext2.AppHub.Selected += new System.Action(this.OnSelected);
            // Ledger refreshes repaint the map, and clicking the ledger panel closes it and
            // updates ledgerVisible.
            this.ledger.Refreshed += new System.Action(this.OnLedgerRefreshed);
            this.ledgerPanel.Clicked += new ActionPanel.ClickHandler(this.OnLedgerPanelClosed);
            // All three providers share one handler, which tells them apart by NetworkKind.
            this.remoteProfiles.StateChanged += new ConnectionMonitor.StateChangedHandler(this.OnConnectionStateChanged);
            this.jsonWeather.StateChanged += new ConnectionMonitor.StateChangedHandler(this.OnConnectionStateChanged);
            this.xmlWeather.StateChanged += new ConnectionMonitor.StateChangedHandler(this.OnConnectionStateChanged);

            // Enabled only after AttachClient, because every tick reads simClient.
            this.positionTimer.Enabled = Module1.xf<int>(2291145673u) != 0;

            // Assigned only after the saved resolution was restored, so that restore is not
            // snapped or treated as a manual zoom.
            this.zoomSyncEnabled = Module1.xa<int>(2025745891u) != 0;

            // Auto-zoom starts from the saved IsPrintable flag, the same flag AutoZoomButton_Click
            // toggles.
            this.zoomTimer.Enabled = this.style.IsPrintable;
        }
        catch (System.Exception ex)
        {
            // Any exception during loading is logged and the rest of Load is skipped, so later
            // subscriptions and timer enabling may not have happened.
            Log.Error(ex, Module1.ws<string>(3292243344u));
        }
    }

    private void OnHubStarted()
    {
        // Each hub start fetches the client again through GetInstance and hands it to the renderer
        // and the link editor.
        this.AttachClient();
    }

    private void OnLedgerRefreshed()
    {
        // Ledger contents are drawn by DrawLayers, so a refresh needs a repaint.
        this.map.Invalidate();
    }

    public void GrowHeight()
    {
        // Grows the map by a fixed number of pixels and rearranges nothing else.
        this.map.Height += Module1.xf<int>(1570778478u);
    }

    /// <summary>
    /// State changes may arrive off the UI thread. The call is re-posted with BeginInvoke, so the
    /// provider is not blocked and the tooltip changes on the UI thread. The matching network
    /// button's tooltip gets a fixed prefix plus the current time; other kinds only repaint.
    /// </summary>
    private void OnConnectionStateChanged(TradeContract.NetworkKind kind)
    {
        if (this.InvokeRequired)
        {
            ConnectionMonitor.StateChangedHandler handler = new ConnectionMonitor.StateChangedHandler(this.OnConnectionStateChanged);
            this.BeginInvoke(handler, new object[] { kind });
            return;
        }

        var prefix = Module1.wp<string>(3961392308u);
        // The tooltip text is a fixed prefix plus the current local time as formatted by
        // Formatter.
        var time = Formatter.FormatDateTime(System.DateTime.Now, Module1.wp<int>(2385525470u) != 0);
        var toolTipText = prefix + time;
        switch (kind)
        {
            case TradeContract.NetworkKind.Primary:
                this.toolTip.SetToolTip(this.primaryNetworkButton, toolTipText); break;
            case TradeContract.NetworkKind.Secondary:
                this.toolTip.SetToolTip(this.secondaryNetworkButton, toolTipText); break;
            case TradeContract.NetworkKind.Backup:
                this.toolTip.SetToolTip(this.backupNetworkButton, toolTipText); break;
            default: break;
        }

        // Runs for every kind, including those with no matching button.
        this.map.Invalidate();
    }

    /// <summary>
    /// Forgets the last fix and the zoom hysteresis state, so the next position is not measured
    /// against one from before the reset. With cxA set, every recorded segment is dropped.
    /// Otherwise the old segments stay and a new empty one is opened, so no line is drawn across
    /// the gap.
    /// </summary>
    private void ResetTracking()
    {
        Log.Debug(Module1.xf<string>(2534282146u));
        // centeredOnce takes a fixed value. While it reads false, PositionTimer_Tick recenters on
        // its next visible tick.
        this.centeredOnce = Module1.xf<int>(887652438u) != 0;
        // With no previous fix, the next tick skips the jump check because there is nothing to
        // measure from.
        this.lastPosition = null;
        this.lastPositionTime = System.DateTime.MinValue;
        // The hysteresis fields return to fixed starting values and MinValue, so the first
        // auto-zoom after a reset is not held back by a change made before it.
        this.lastResolution = Module1.xa<double>(4269531721u);
        this.lastResolutionTime = System.DateTime.MinValue;
        this.lastZoomValue = Module1.wr<double>(1299026729u);
        // The Landscape setting chooses between dropping every segment and keeping them with a new
        // one opened.
        if (AppContext2.GlobalFlags.DisplaySettings.Landscape)
            this.ownTracks.Clear();
        else
            this.ownTracks.Add(new System.Collections.Generic.List<SphericalGeoMath.GeoPoint>());
    }

    /// <summary>
    /// Preferences may have changed while the hub was closed, so the style is reloaded and the
    /// buttons and data sources follow it.
    /// </summary>
    private void OnHubClosed()
    {
        // Takes the current preferences payload as the new style.
        this.LoadStyle();
        // A fixed flag decides whether the renderer refreshes here.
        this.OnMapKindChanged(Module1.wp<int>(3761960705u) != 0);
        this.UpdateButtonStates();

        // Starts or stops the providers according to the reloaded layers.
        this.UpdateSources();
    }

    /// <summary>
    /// Makes sure the selected item can be seen. For the first matching item type, that type's
    /// layer is switched on when it is off (value 0), then the map moves to the item. Only one
    /// branch runs.
    /// </summary>
    private void OnDatabaseObjectSelected(MapItem item, int zoom)
    {
        // Declared before the chain because the else-if tests assign them while casting.
        Edge edge;
        TradeContract contract;

        // Each test reads the layer key for that item type and writes a fixed kind when the layer
        // is off. The UpdateButtonStates call inside OnPositionChanged then shows the change on
        // the buttons.
        if (item is Facility && this.style.ElementKinds[Module1.wr<string>(22539448u)] == 0)
            this.style.ElementKinds[Module1.xf<string>(1485969868u)] = (MapStyleConfig.ElementKind)Module1.xf<int>(3254970360u);
        else if (item is ChartArea2 && this.style.ElementKinds[Module1.xf<string>(4255715183u)] == 0)
            this.style.ElementKinds[Module1.wp<string>(1662079728u)] = (MapStyleConfig.ElementKind)Module1.wr<int>(916024996u);
        else if (item is LabeledShape && this.style.ElementKinds[Module1.xa<string>(192644121u)] == 0)
            this.style.ElementKinds[Module1.wr<string>(1326140441u)] = (MapStyleConfig.ElementKind)Module1.wp<int>(101974455u);
        else if (item is Node && this.style.ElementKinds[Module1.ws<string>(4001546314u)] == 0)
            this.style.ElementKinds[Module1.wr<string>(1604398102u)] = (MapStyleConfig.ElementKind)Module1.xa<int>(4016362696u);
        else if ((edge = item as Edge) != null)
        {
            // For edges of kind zero or one other kind, a layer is switched on only when both
            // related layers are off.
            if ((edge.Kind == 0 || (int)edge.Kind == Module1.xf<int>(3096000459u)) && this.style.ElementKinds[Module1.ws<string>(899696669u)] == 0 && this.style.ElementKinds[Module1.xf<string>(3132920595u)] == 0)
            {
                this.style.ElementKinds[Module1.xa<string>(1302624529u)] = (MapStyleConfig.ElementKind)Module1.xf<int>(3254970360u);
            }
            else if ((int)edge.Kind == Module1.wr<int>(3293658459u) && this.style.ElementKinds[Module1.wp<string>(1299233416u)] == 0)
            {
                this.style.ElementKinds[Module1.ws<string>(899696669u)] = (MapStyleConfig.ElementKind)Module1.xa<int>(4016362696u);
            }
            else if ((int)edge.Kind == Module1.ws<int>(420699992u) && this.style.ElementKinds[Module1.wp<string>(1117810260u)] == 0)
            {
                this.style.ElementKinds[Module1.ws<string>(2482125265u)] = (MapStyleConfig.ElementKind)Module1.wr<int>(916024996u);
            }
        }
        else if (item is Glyph && this.style.ElementKinds[Module1.xa<string>(2895117973u)] == 0)
            this.style.ElementKinds[Module1.ws<string>(522993301u)] = (MapStyleConfig.ElementKind)Module1.wr<int>(916024996u);
        else if (item is NamedLocation && this.style.ElementKinds[Module1.xa<string>(3245591306u)] == 0)
            this.style.ElementKinds[Module1.ws<string>(1823237434u)] = (MapStyleConfig.ElementKind)Module1.xa<int>(4016362696u);
        else if ((contract = item as TradeContract) != null)
        {
            // Contracts pick their layer key by Network value, one key for each network.
            if (contract.Network == 0 && this.style.ElementKinds[Module1.xa<string>(1339364176u)] == 0)
                this.style.ElementKinds[Module1.wp<string>(4249288607u)] = (MapStyleConfig.ElementKind)Module1.wr<int>(916024996u);
            else if ((int)contract.Network == Module1.xf<int>(2291145673u) && this.style.ElementKinds[Module1.wp<string>(1875026014u)] == 0)
                this.style.ElementKinds[Module1.wp<string>(1875026014u)] = (MapStyleConfig.ElementKind)Module1.wp<int>(101974455u);
            else if ((int)contract.Network == Module1.wr<int>(916024996u) && this.style.ElementKinds[Module1.wp<string>(1784314436u)] == 0)
                this.style.ElementKinds[Module1.ws<string>(3010058881u)] = (MapStyleConfig.ElementKind)Module1.xa<int>(4016362696u);
        }

        // The item's Ev and bD become the GeoPoint in the constructor's argument order, and the
        // zoom is passed on unchanged.
        this.OnPositionChanged(new SphericalGeoMath.GeoPoint(item.Ev, item.bD), zoom);
    }

    /// <summary>
    /// UseHeightShading is turned off first because, while it is set, every position tick pulls the
    /// map back to the aircraft. The map zooms only when zoom is above a threshold; otherwise the
    /// current resolution is kept.
    /// </summary>
    private void OnPositionChanged(SphericalGeoMath.GeoPoint position, int zoom)
    {
        // Cleared only when set, so moving to a chosen place stops the map from following the
        // aircraft.
        if (this.style.UseHeightShading)
        {
            this.style.UseHeightShading = Module1.ws<int>(458507554u) != 0;
            this.UpdateButtonStates();
        }

        // PointD takes longitude as X and latitude as Y, and ClampCenter adjusts the point before
        // it becomes the center.
        this.map.Center = this.map.ClampCenter(new PointD(position.Longitude, position.Latitude));
        // A zoom at or below the threshold keeps the current resolution, so a caller can move the
        // map without zooming.
        if (zoom > Module1.xf<int>(2469588394u))
            this.map.Resolution = this.map.ResolutionForZoom(zoom);
        // Called whether or not UseHeightShading changed above.
        this.UpdateButtonStates();
        this.map.Invalidate();
    }

    private void OnDisconnected()
    {
        // After a disconnect the background is reapplied, the buttons are restacked and the
        // renderer is refreshed.
        this.ApplyBackground();
        this.ArrangeButtons();
        this.renderer.Refresh();
    }

    private void OnFinished()
    {
        // Recomputes positionTimer's interval from the current display settings.
        this.UpdateTimerInterval();
    }

    private void OnCancelled()
    {
        // Reloads the ledger contents.
        this.ledger.Reload();
    }

    private void OnSelected()
    {
        // The background and the map image are redrawn for the new selection.
        this.ApplyBackground();
        this.renderer.Refresh();
        this.map.InvalidateMap();
    }

    /// <summary>
    /// A zoom by the user also clears UseHeightShading, so position ticks stop recentering the map.
    /// </summary>
    private void Map_Zoomed(object sender, System.EventArgs e)
    {
        // Acts only when following is on.
        if (!this.style.UseHeightShading)
            return;
        this.style.UseHeightShading = Module1.ws<int>(458507554u) != 0;
        this.UpdateButtonStates();
    }

    private void AttachClient()
    {
        // The renderer and the link editor always get the same instance the timers read.
        this.simClient = ServiceClient.GetInstance();
        this.renderer.SetMapState(this.simClient);
        this.linkEditor.SetDocument(this.simClient);
    }

    /// <summary>
    /// The interval is a fixed dividend divided by eT in integer arithmetic. eT must be non-zero,
    /// and the quotient must be at least 1, because Timer.Interval rejects values below 1.
    /// </summary>
    private void UpdateTimerInterval()
    {
        // Example: a dividend of 1000 with RetryCount 4 gives 250 ms; with RetryCount 3 it gives
        // 333, because the remainder is dropped.
        this.positionTimer.Interval = Module1.wp<int>(2590095498u) / AppContext2.GlobalFlags.DisplaySettings.RetryCount;
    }

    /// <summary>
    /// For the template map kind with no list model loaded, the template is loaded first. If that
    /// fails, the map kind falls back to another kind before the style is taken.
    /// </summary>
    private void LoadStyle()
    {
        // The load is tried only for the template kind when no template is loaded yet.
        if ((int)AppContext2.AppHub.Preferences.Payload.MapKind == Module1.xf<int>(2534603165u) && AppContext2.AppHub.TemplateMap == null)
        {
            bool loaded = this.LoadTemplate();
            // On failure a fixed kind is written into the preferences payload, so style below
            // already carries the fallback.
            if (!loaded)
                AppContext2.AppHub.Preferences.Payload.MapKind = (MapStyleConfig.MapType)Module1.wr<int>(4136959822u);
        }
        // From here on, style and the preferences payload are the same object.
        this.style = AppContext2.AppHub.Preferences.Payload;
        // The renderer takes the theme before ApplyBackground asks it for a color.
        this.renderer.ApplyTheme(this.style);
        this.ApplyBackground();
    }

    private void ApplyBackground()
    {
        // Kind zero and the template kind take their background from the renderer; every other
        // kind uses black.
        if (style.MapKind == 0 || (int)this.style.MapKind == Module1.xf<int>(2534603165u))
            this.map.BackgroundColor = this.renderer.GetColor(Module1.xf<string>(1866209657u));
        else
            this.map.BackgroundColor = System.Drawing.Color.Black;
        // TileGrid's cache is cleared before the whole map is invalidated.
        TileGrid.ClearCache();
        this.map.InvalidateMap();
    }

    /// <summary>
    /// Auto-zoom maps a simulator reading onto a zoom level between MaxLabelCount and TileSize and
    /// applies it through ResolutionForZoom. Does nothing while the client is disconnected.
    /// </summary>
    private void ZoomTimer_Tick(object sender, System.EventArgs e)
    {
        // Returns without touching any state while disconnected.
        if (!this.simClient.IsConnected)
            return;

        int zoom;
        double reading = this.simClient.GetDouble(Module1.xa<string>(2058816049u));
        // Readings at or below DefaultZoom give MaxLabelCount, and readings at or above LineWidth
        // give TileSize. The formula below runs only strictly between the two.
        if (reading <= this.style.DefaultZoom)
            zoom = this.style.MaxLabelCount;
        else if (reading >= this.style.LineWidth)
            zoom = this.style.TileSize;
        else
        {
            // Linear step between the bounds: every span / range units of the reading lower the
            // zoom by one. Example with DefaultZoom 0, LineWidth 6000, MaxLabelCount 12 and
            // TileSize 6: the step is 1000, and a reading of 3500 gives 12 − Round(3.5) = 12 − 4 =
            // 8 (Math.Round sends halves to the even neighbour). Math.Max keeps the result at or
            // above a fixed floor. If MaxLabelCount equals TileSize and span is positive, span /
            // range is infinity and the result is MaxLabelCount.
            int range = this.style.MaxLabelCount - this.style.TileSize;
            double span = this.style.LineWidth - this.style.DefaultZoom;
            zoom = System.Math.Max(this.style.MaxLabelCount - (int)System.Math.Round(reading / (span / range)), Module1.xf<int>(887652438u));
        }

        // This second reading only feeds the hysteresis check below.
        var value = this.simClient.GetDouble(Module1.wr<string>(1720061271u));
        // The target is compared as a resolution, not as a zoom level.
        double resolution = this.map.ResolutionForZoom(zoom);
        // Hysteresis: nothing happens when the target equals the current resolution. It is also
        // skipped when the target is the resolution left on the previous change and either less
        // than ZoomHoldSeconds have passed or the second reading has moved by less than
        // ZoomValueTolerance. This stops the map flipping between two levels while the reading
        // hovers at a boundary.
        if (resolution == this.map.Resolution || (resolution == this.lastResolution && ((System.DateTime.UtcNow - this.lastResolutionTime).TotalSeconds < ZoomHoldSeconds || System.Math.Abs(value - this.lastZoomValue) < ZoomValueTolerance)))
            return;
        // lastResolution records the level being left, not the new one, because that is what the
        // check above compares against.
        this.lastResolution = this.map.Resolution;
        // UTC is used here, matching the elapsed-time test above.
        this.lastResolutionTime = System.DateTime.UtcNow;
        this.lastZoomValue = value;
        // Set before Resolution changes, so Map_ViewChanged, when that change reaches it, does not
        // treat it as a user zoom and switch auto-zoom off.
        this.zoomedByTimer = Module1.xa<int>(2025745891u) != 0;
        // This write raises the view change handled by Map_ViewChanged, which may clamp or snap
        // the value.
        this.map.Resolution = resolution;
    }

    /// <summary>
    /// updating guards against re-entry, because Application.DoEvents at the end can dispatch
    /// another Tick while this one is still running. Every return path has to clear updating again,
    /// or polling stops for good.
    /// </summary>
    private void PositionTimer_Tick(object sender, System.EventArgs e)
    {
        // A re-entered tick returns at once without changing anything.
        if (this.updating)
            return;
        this.updating = Module1.xa<int>(2025745891u) != 0;

        // The four image settings are read on every tick, whatever the position state.
        var source = this.simClient.GetString(Module1.wr<string>(1846187696u));
        int width = this.simClient.GetInt(Module1.wp<string>(1164552654u));
        int height = this.simClient.GetInt(Module1.xa<string>(4050321975u));
        var format = this.simClient.GetString(Module1.xf<string>(1124717305u));
        if (this.imageSource != source || this.imageWidth != width || this.imageHeight != height || this.imageFormat != format)
        {
            this.imageSource = source;
            this.imageWidth = width;
            this.imageHeight = height;
            this.imageFormat = format;
            // The renderer gets all four values in one call.
            this.renderer.SetImageSource(this.imageSource, this.imageWidth, this.imageHeight, this.imageFormat);
        }

        // Even a no-position reading is stored, which is why CenterButton_Click and
        // AutoZoomButton_Click test the coordinates against fixed values before centering.
        this.latitude = this.simClient.GetDouble(Module1.wr<string>(416460278u));
        this.longitude = this.simClient.GetDouble(Module1.xf<string>(580563641u));
        this.altitude = this.simClient.GetDouble(Module1.xf<string>(3993977688u));
        // When latitude, longitude and altitude all equal fixed values, the reading is taken as
        // having no position. The whole tick is skipped, including recentering.
        if (this.latitude == Module1.xf<double>(3292211515u) && this.longitude == Module1.xa<double>(4269531721u) && this.altitude == Module1.wp<double>(4109045452u))
        {
            // updating has to be cleared before this early return.
            this.updating = Module1.ws<int>(458507554u) != 0;
            return;
        }

        // While this flag reads true, the jump check, speed handling, track and trail are skipped,
        // but the map is still recentered below.
        if (!this.simClient.GetBool(Module1.wr<string>(679771615u)))
        {
            // Speed is read only when the flag above is false.
            double speed = this.simClient.GetDouble(Module1.xa<string>(1905844705u));

            // The fix carries latitude and longitude only; altitude is kept in its own field.
            SphericalGeoMath.GeoPoint position = new SphericalGeoMath.GeoPoint
            {
                Latitude = this.latitude,
                Longitude = this.longitude,
            };

            // Jump detection, only when there is a previous fix and tracks are kept. A move counts
            // as a jump when it is longer than JumpDistance (or a flag says so) and its implied
            // rate is above SpeedJumpFactor times the last speed. Example: 50 units in 0.1 h gives
            // 500 per hour. With a factor of 3 and lastSpeed 120 the limit is 360, so it is a
            // jump. A zero elapsed time gives an infinite rate, which passes for any finite last
            // speed.
            if (this.lastPosition != null)
            {
                // The distance is measured only when the Landscape setting or ShowTraffic is on.
                if (AppContext2.GlobalFlags.DisplaySettings.Landscape || this.style.ShowTraffic)
                {
                    // HaversineDistance gives the great-circle distance in the unit selected by
                    // the fixed value.
                    var distance = SphericalGeoMath.HaversineDistance(this.lastPosition, position, (SphericalGeoMath.DistanceUnit)Module1.xa<int>(2194525241u));
                    // A simulator flag forces the rate test even for moves shorter than
                    // JumpDistance.
                    if (distance > JumpDistance || this.simClient.GetBool(Module1.xa<string>(4219101325u)))
                    {
                        // Elapsed time uses local DateTime.Now, the same clock that set
                        // lastPositionTime.
                        var elapsed = System.DateTime.Now - this.lastPositionTime;
                        var rate = distance / elapsed.TotalHours;
                        // Compared against the previous tick's speed, because lastSpeed is updated
                        // only further down.
                        if (rate > SpeedJumpFactor * this.lastSpeed)
                        {
                            Log.Debug(Module1.xa<string>(1254974501u), distance, elapsed, rate);

                            // cxA is set on this path, so ResetTracking drops every recorded
                            // segment and clears lastPosition. lastPosition is set again just
                            // below, and the ShowTraffic block opens a new segment.
                            if (AppContext2.GlobalFlags.DisplaySettings.Landscape)
                                this.ResetTracking();
                        }
                    }
                }
            }

            // The new fix is stored whether or not a jump was found.
            this.lastPosition = position;
            this.lastPositionTime = System.DateTime.Now;

            // Acts only when the speed changed. Two transitions are handled: a fall to or below
            // one threshold and a rise above another. Each one sets the speed button's state, text
            // and tooltip and calls UpdateSources. lastSpeed is updated even when neither
            // transition fires.
            if (speed != this.lastSpeed)
            {
                // The falling transition, taken when the speed drops to or below a threshold from
                // above another, or when lastSpeed equals a fixed value.
                if (speed <= Module1.wp<double>(1028379295u) && (this.lastSpeed > Module1.wr<double>(2722345996u) || this.lastSpeed == Module1.xf<double>(1648552425u)))
                {
                    this.speedButton.Enabled = Module1.ws<int>(3943356771u) != 0;
                    this.speedButton.Text = Module1.xf<string>(2551512739u);
                    this.toolTip.SetToolTip(this.speedButton, string.Empty);
                    // Provider connections are rechecked after the button changes.
                    this.UpdateSources();

                    Log.Debug(Module1.wp<string>(3054276528u), speed);
                }
                else if (speed > Module1.wr<double>(2722345996u) && this.lastSpeed <= Module1.ws<double>(3217087328u))
                {
                    // The rising transition calls UpdateSources before it changes the button, the
                    // reverse of the falling branch.
                    this.UpdateSources();

                    this.speedButton.Enabled = Module1.ws<int>(458507554u) != 0;
                    this.speedButton.Text = Module1.xa<string>(3137376617u);
                    this.toolTip.SetToolTip(this.speedButton, Module1.ws<string>(2708970637u));

                    Log.Debug(Module1.ws<string>(3537992497u), speed);
                }
                // Stored after both transition checks, so they compared against the old value.
                this.lastSpeed = speed;
            }

            // Points go into the newest segment. A first segment is created when the list is
            // empty, as after TrackButton_Click or a ResetTracking that cleared it.
            if (this.style.ShowTraffic)
            {
                if (this.ownTracks.Count == 0)
                    this.ownTracks.Add(new System.Collections.Generic.List<SphericalGeoMath.GeoPoint>());

                // Count minus a fixed offset picks the newest segment.
                this.ownTracks[this.ownTracks.Count - Module1.ws<int>(3943356771u)].Add(position);
            }
            // ShowGrid controls trail sampling, independent of ShowTraffic.
            if (this.style.ShowGrid)
            {
                // The trail is a bounded window. Once it grows to RefreshInterval plus a margin,
                // Count − RefreshInterval points are removed, so RefreshInterval remain. Only
                // every ColorDepth-th tick adds a point: with ColorDepth 5 and RefreshInterval
                // 100, the trail spans about the last 500 ticks.
                if (this.trail.Count >= this.style.RefreshInterval + Module1.wp<int>(2385525470u))
                {
                    // The trim starts at a fixed index and runs before a new point is added.
                    this.trail.RemoveRange(Module1.wr<int>(4136959822u), this.trail.Count - this.style.RefreshInterval);
                }
                // The counter grows on every tick that reaches this point, whether or not a point
                // is added.
                this.trailCounter += Module1.ws<int>(3943356771u);
                if (this.trailCounter >= this.style.ColorDepth)
                {
                    this.trail.Add(position);
                    // The counter starts over after each sample.
                    this.trailCounter = Module1.xf<int>(887652438u);
                }
            }
        }

        // Recentering and repainting need the control to be visible; the tracking above runs even
        // when it is hidden.
        if (this.Visible)
        {
            // The map recenters on the first visible tick after a reset and on every tick while
            // UseHeightShading is set. Otherwise the user's pan is kept.
            if(!this.centeredOnce || this.style.UseHeightShading)
            { 
                this.map.Center = this.map.ClampCenter(new PointD(this.longitude, this.latitude));
            }
            // After a visible tick centeredOnce holds a fixed value until ResetTracking assigns it
            // again.
            this.centeredOnce = Module1.xf<int>(2291145673u) != 0;

            // Repaints the map with the updated fields and lists.
            this.map.Invalidate();

            // DoEvents lets the invalidated map paint during the tick. It can also re-enter this
            // handler, which the updating flag turns away.
            System.Windows.Forms.Application.DoEvents();
        }

        // Cleared at the normal end of the tick. The no-position return clears it on its own path.
        this.updating = Module1.xa<int>(3702629010u) != 0;
    }

    /// <summary>
    /// Syncs each layer button with ElementKinds. A button is found by a name prefix plus the key.
    /// A key with no button makes Find return an empty array, and the resulting
    /// IndexOutOfRangeException is logged and skipped. LayerButton_Click derives the key from the
    /// name in reverse, so the two prefixes must stay in step.
    /// </summary>
    private void UpdateButtonStates()
    {
        // Iterates ElementKinds. A key with no matching button is tolerated by the catch below.
        foreach (var entry in this.style.ElementKinds)
            try
            {
                // Find searches by name with a fixed searchAllChildren flag and takes the first
                // match. An empty result throws at the index.
                var button = (ThemedButton)this.Controls.Find(Module1.xf<string>(596666602u) + entry.Key, Module1.wr<int>(3293658459u) != 0)[Module1.xf<int>(887652438u)];
                // A value other than the three listed leaves the button's state as it was.
                switch (entry.Value)
                {
                    case MapStyleConfig.ElementKind.Default:
                        button.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
                        break;
                    case MapStyleConfig.ElementKind.Primary:
                        button.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3793483835u);
                        break;
                    case MapStyleConfig.ElementKind.Secondary:
                        button.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(2756535324u);
                        break;
                }
            }
            catch (System.IndexOutOfRangeException ex)
            {
                Log.Info(ex, Module1.ws<string>(3443473592u), entry.Key);
            }
        // All three map-kind buttons are reset first, then the one matching MapKind minus a base
        // value is highlighted. Other kinds leave all three reset.
        this.primaryMapButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        // The three reset states come from separate fixed values.
        this.secondaryMapButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        this.templateMapButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        switch ((int)this.style.MapKind - Module1.ws<int>(420699992u))
        {
            case 0:
                this.primaryMapButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(1313888844u);
                break;
            case 1:
                this.secondaryMapButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(1313888844u);
                break;
            case 2:
                this.templateMapButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(1836624256u);
                break;
        }
        // The ledger, auto-zoom, center and track buttons mirror ledgerVisible, IsPrintable,
        // UseHeightShading and ShowTraffic.
        this.ledgerButton.State = (ThemedButton.ButtonVisualState)(this.ledgerVisible ? Module1.xa<int>(1313888844u) : Module1.xa<int>(3702629010u));
        this.autoZoomButton.State = (ThemedButton.ButtonVisualState)(this.style.IsPrintable ? Module1.xa<int>(1313888844u) : Module1.wr<int>(4136959822u));
        this.centerButton.State = (ThemedButton.ButtonVisualState)(this.style.UseHeightShading ? Module1.wr<int>(1836624256u) : Module1.ws<int>(458507554u));

        this.trackButton.State = (ThemedButton.ButtonVisualState)(this.style.ShowTraffic ? Module1.ws<int>(2756535324u) : Module1.xf<int>(887652438u));
    }

    /// <summary>
    /// style is null until MapForm_Load has set it. Depending on the map kind, the renderer's
    /// Render, Draw or both run. Exceptions are caught, so a drawing error shows a notice instead
    /// of leaving the paint handler.
    /// </summary>
    private void Map_OverlayPainting(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            if (this.style == null)
                return;

            // ClampScrollOffset runs before any drawing in this pass.
            this.renderer.ClampScrollOffset();

            // Render runs for every kind except zero and one other.
            if (style.MapKind != 0 && (int)this.style.MapKind != Module1.wr<int>(3293658459u))
                this.renderer.Render(e.Graphics);

            // Draw runs for kind zero and three others, after Render, so where both run Draw
            // paints on top.
            if (style.MapKind == 0 || (int)this.style.MapKind == Module1.xf<int>(2291145673u) || (int)this.style.MapKind == Module1.wr<int>(2526492409u) || (int)this.style.MapKind == Module1.wp<int>(1841256002u))
                this.renderer.Draw(e.Graphics);
        }
        catch (System.Exception ex)
        {
            // The error is logged before the notice dialog appears.
            Log.Error(ex, Module1.wp<string>(1709364423u));
            WindowButtonPainter.ShowNoticeDialog();
        }
    }

    /// <summary>
    /// Skipped until style and ActiveDatabase exist, and whenever ShiftCenterIntoBounds returns false. The
    /// center is saved on every paint so MapForm_Load can restore it. lastPaintTime feeds the
    /// repaint throttle in Map_MouseMove.
    /// </summary>
    private void Map_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        try
        {
            if (this.style == null)
                return;
            if (AppContext2.ActiveDatabase == null)
                return;

            // ShiftCenterIntoBounds may move the center. When it returns false, nothing is drawn
            // or saved on this paint.
            if (!this.map.ShiftCenterIntoBounds())
                return;

            // Scale and Ratio store the X and Y of the center.
            AppContext2.GlobalFlags.DisplaySettings.Scale = this.map.Center.X;
            AppContext2.GlobalFlags.DisplaySettings.Ratio = this.map.Center.Y;
            // DrawLayers gets the live lists, the same objects the timer and dialogs change,
            // together with the cursor position and the ledger flag.
            this.renderer.DrawLayers(e.Graphics, this.mouseWorldPosition, this.ownTracks, this.trail, this.processingItems, this.ledgerVisible);

            // Set only after a successful draw, so a failed paint does not delay the next
            // mouse-driven repaint.
            this.lastPaintTime = System.DateTime.Now;
        }
        catch (System.Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1821140263u));
            WindowButtonPainter.ShowNoticeDialog();
        }
    }

    private void Map_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Stored on every move, even when no repaint follows.
        this.mouseWorldPosition = this.map.ScreenToWorld(e.Location);
        var child = this.GetChildAtPoint(e.Location);
        // A hover tooltip is shown only for the speed button.
        if(child == this.speedButton)
        {
            var tip = this.toolTip.GetToolTip(child);
            // The tooltip is offset by fractions of the button's width and height and gets a fixed
            // fifth argument.
            this.toolTip.ShowIfReady(tip, child, this.speedButton.Width / Module1.xf<int>(3254970360u), this.speedButton.Height / Module1.wp<int>(101974455u), Module1.wr<int>(3569135111u));
        }
        // Repaints at most once per fixed number of milliseconds since the last paint, so the
        // cursor position passed to DrawLayers is refreshed without painting on every move.
        if ((System.DateTime.Now - this.lastPaintTime).TotalMilliseconds > Module1.ws<int>(4046109188u))
            this.map.Invalidate();
    }

    /// <summary>
    /// Marker mode always ends when this dialog closes, whatever the result. The other settings
    /// change only on the accepting result.
    /// </summary>
    private void OnSettingsDialogClosed(DialogBase dialog)
    {
        // The registry returns the dialog that was attached, so the cast matches AttachDialog's
        // argument.
        var form = (ParameterDialog)dialog;
        if ((int)form.DialogResult == Module1.wr<int>(3293658459u))
        {
            // When ShowLabels is set, IsPrintable and zoomTimer are given a fixed value.
            if (this.style.ShowLabels)
            {
                this.style.IsPrintable = Module1.xf<int>(2291145673u) != 0;
                this.zoomTimer.Enabled = Module1.xf<int>(2291145673u) != 0;
            }

            // When ShowRoads is set, following is switched and the map recenters on the last
            // polled position.
            if (this.style.ShowRoads)
            {
                this.style.UseHeightShading = Module1.xa<int>(2025745891u) != 0;
                this.map.Center = this.map.ClampCenter(new PointD(this.longitude, this.latitude));
            }

            // ShowBuildings is reassigned once it is read.
            if (this.style.ShowBuildings)
                this.style.ShowBuildings = Module1.wr<int>(3293658459u) != 0;

            // The buttons are refreshed only when one of these flags is set after the changes
            // above.
            if (this.style.ShowLabels || this.style.ShowRoads || this.style.ShowBuildings)
                this.UpdateButtonStates();
        }
        // Marker mode ends and its button resets on every close, accepted or not.
        this.placeSettingsMode = Module1.xa<int>(3702629010u) != 0;
        this.markerButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
    }

    /// <summary>
    /// The context menu needs one particular mouse button and is shown only while the buttons fit
    /// (see ButtonsFit).
    /// </summary>
    private void Map_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if ((int)e.Button != Module1.wp<int>(634988463u) || !this.ButtonsFit())
            return;

        // ScreenToWorld gives longitude as X and latitude as Y, and GeoPoint takes latitude first.
        var world = this.map.ScreenToWorld(e.X, e.Y);
        var point = new SphericalGeoMath.GeoPoint(world.Y, world.X);
        // The point is normalized in place before the menu is built, since the return value is not
        // used.
        SphericalGeoMath.NormalizePoint(point);
        this.ShowContextMenu(e, point);
    }

    private void Map_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Uses a different fixed mouse button than Map_MouseClick, and also needs the buttons to
        // fit.
        if ((int)e.Button != Module1.xa<int>(2414088921u) || !this.ButtonsFit())
            return;

        var world = this.map.ScreenToWorld(e.X, e.Y);
        var point = new SphericalGeoMath.GeoPoint(world.Y, world.X);
        // In marker mode a click opens settings prefilled from the simulator. Slope takes the
        // negated reading.
        if (this.placeSettingsMode)
        {
            var settings = new ParameterDialog
            {
                Model = point,
                StartValue = this.altitude,
                StepValue = this.simClient.GetDouble(Module1.xf<string>(3138532681u)),
                Interval = this.simClient.GetDouble(Module1.xf<string>(3069610309u)),
                LowerBound = -this.simClient.GetDouble(Module1.ws<string>(3565861329u)),
                UpperBound = this.simClient.GetDouble(Module1.xa<string>(1004502677u)),
                UseFit = this.simClient.GetBool(Module1.xf<string>(1931250502u)),
                SelectedItemIndex = this.simClient.GetInt(Module1.wp<string>(2716901648u)),
            };
            // OnSettingsDialogClosed ends marker mode whatever the result.
            this.dialogs.AttachDialog(this, settings, this.OnSettingsDialogClosed);
        }

        // In link edit mode a click tries to connect a link at the hit area. The map repaints only
        // when a link was made.
        if (!this.linkEditMode)
            return;

        // Reached after the marker branch, so a single click can both open the dialog and try a
        // link.
        var area = this.GetHitArea(e);
        // The map center is passed along with the point and the hit area.
        var connected = this.linkEditor.TryConnect(point, area, this.map.Center);
        if (connected)
            this.map.Invalidate();
    }

    /// <summary>
    /// True when the window is tall enough for every themed button. A window narrower than ewf
    /// gives a fixed answer without measuring.
    /// </summary>
    private bool ButtonsFit()
    {
        if (this.Width < AppContext2.GlobalFlags.DisplaySettings.Width)
            return Module1.wr<int>(4136959822u) != 0;
        // bottom starts at a fixed value and ends as the lowest button edge.
        var bottom = Module1.xf<int>(887652438u);
        foreach (object control in this.Controls)
        {
            // Controls other than themed buttons do not count.
            var button = control as ThemedButton;
            if (button == null)
                continue;
            // A button whose Bottom is under the threshold is counted SlideDistance further down.
            var buttonBottom = button.Bottom >= Module1.xa<int>(3702629010u) ? button.Bottom : button.Bottom + WindowButtonPainter.SlideDistance;
            if (buttonBottom > bottom)
                bottom = buttonBottom;
        }
        // True when Height is at least the lowest edge. Example: with a lowest edge of 480, a
        // Height of 500 gives true and 470 gives false.
        return (this.Height < bottom ? 1 : 0) == Module1.xf<int>(887652438u);
    }

    /// <summary>
    /// Builds the right-click menu in groups: info, output, facility details, other items, the
    /// clicked point, ledger edits, named locations, processing and links. The last entry of each
    /// non-empty group gets HasSeparatorAfter. Every entry's Category picks its handler in
    /// OnContextMenuClosed.
    /// </summary>
    private void ShowContextMenu(System.Windows.Forms.MouseEventArgs e, SphericalGeoMath.GeoPoint point)
    {
        // The hit area is computed once and reused for every test and tag below.
        var area = this.GetHitArea(e);
        // A single query result feeds every database group in the menu.
        var items = AppContext2.ActiveDatabase.Metadata.Query(area);
        // hit only decides whether an info entry is offered. Each scan below stops at its first
        // visible match, and later scans are skipped once one is found.
        bool hit = Module1.xf<int>(887652438u) != 0;
        // entry and last are reused through the whole method, and entry refers to the latest entry
        // built.
        SelectionListControl.Entry entry;
        SelectionListControl.Entry last;
        foreach (var item in items)
        {
            // A visible item counts as a hit. An invisible one still counts if it is a Node made
            // visible through the ledger's linked items.
            if (!this.renderer.IsVisible(item, Module1.wp<int>(3761960705u) != 0))
            {
                var node = item as Node;
                if (node == null || !this.renderer.IsNodeVisible(node, this.ledger.GetLinkedItems()))
                    continue;
            }
            hit = Module1.wr<int>(3293658459u) != 0;
            break;
        }
        // Named locations are tried only when no database item matched.
        if (!hit && this.renderer.IsTypeVisible(typeof(NamedLocation), Module1.wr<int>(4136959822u) != 0))
        {
            foreach (NamedLocation location in AppContext2.GlobalFlags.DisplaySettings.Entries)
            {
                // Named locations are matched by rectangle overlap with vH. The other sources are
                // matched by point containment.
                if (!area.IntersectsWith(location.GetBounds()))
                    continue;
                hit = Module1.xa<int>(2025745891u) != 0;
                break;
            }
        }
        // The hit area's X is longitude and Y latitude (see GetHitArea), so the aircraft is tested
        // as (longitude, latitude).
        if (!hit && this.renderer.IsTypeVisible(typeof(BoundsItem), Module1.xa<int>(3702629010u) != 0) && area.Contains(new System.Drawing.PointF((float)this.longitude, (float)this.latitude)))
            hit = Module1.wp<int>(2385525470u) != 0;
        // Simulator sessions are matched by their Location.
        if (!hit && this.renderer.IsTypeVisible(typeof(ServiceClient.Session), Module1.wp<int>(3761960705u) != 0))
        {
            foreach (ServiceClient.Session session in this.simClient.Sessions.Values)
            {
                if (!area.Contains(session.Location))
                    continue;
                hit = Module1.wp<int>(2385525470u) != 0;
                break;
            }
        }
        // Each provider's contracts are skipped while its Contracts list is null.
        if (!hit && this.renderer.IsTypeVisible(typeof(RemoteProfileSource), Module1.wp<int>(3761960705u) != 0) && this.remoteProfiles.Contracts != null)
        {
            foreach (TradeContract contract in this.remoteProfiles.Contracts)
            {
                if(!this.renderer.IsItemVisible(contract, area, Module1.ws<int>(458507554u) != 0, point))
                    continue;
                hit = Module1.xa<int>(2025745891u) != 0;
                break;
            }
        }
        if (!hit && this.renderer.IsTypeVisible(typeof(JsonWeatherProvider), Module1.ws<int>(458507554u) != 0) && this.jsonWeather.Contracts != null)
        {
            foreach (TradeContract contract in this.jsonWeather.Contracts)
            {
                if(!this.renderer.IsItemVisible(contract, area, Module1.xa<int>(3702629010u) != 0, point))
                    continue;
                hit = Module1.wp<int>(2385525470u) != 0;
                break;
            }
        }
        if (!hit && this.renderer.IsTypeVisible(typeof(XmlWeatherProvider), Module1.wr<int>(4136959822u) != 0) && this.xmlWeather.Contracts != null)
        {
            foreach (TradeContract contract in this.xmlWeather.Contracts)
            {
                if(!this.renderer.IsItemVisible(contract, area, Module1.wp<int>(3761960705u) != 0, point))
                    continue;
                hit = Module1.wp<int>(2385525470u) != 0;
                break;
            }
        }

        var entries = new System.Collections.Generic.List<SelectionListControl.Entry>();
        if (hit)
        {
            // Tagged with the area, which OnContextMenuClosed casts back to a RectangleF for
            // ShowInfo.
            entry = new SelectionListControl.Entry
            {
                Category = (SelectionListControl.EntryKind)Module1.ws<int>(420699992u),
                Text = Module1.wr<string>(479351326u),
                Tag = area,
            };
            entries.Add(entry);
        }

        // Facility keys and glyph codes share one list, so a value found in both produces a single
        // output entry.
        var keys = new System.Collections.Generic.List<string>();
        // Facility keys are collected only while the facility type is visible.
        if (this.renderer.IsTypeVisible(typeof(Facility), Module1.xf<int>(887652438u) != 0))
        {
            foreach (Facility facility in items.Where(x => x is Facility))
            {
                if (keys.Contains(facility.Key))
                    continue;
                keys.Add(facility.Key);
            }
        }
        if (this.renderer.IsTypeVisible(typeof(Glyph), Module1.xf<int>(887652438u) != 0))
        {
            foreach (Glyph glyph in items.Where(x => x is Glyph))
            {
                if (keys.Contains(glyph.Code))
                    continue;
                keys.Add(glyph.Code);
            }
        }
        // Each distinct key becomes one entry tagged with the key string, which ShowOutput
        // receives.
        foreach (var key in keys)
        {
            entry = new SelectionListControl.Entry
            {
                Category = (SelectionListControl.EntryKind)Module1.ws<int>(2398735737u),
                Text = Module1.ws<string>(3139640844u) + key,
                Tag = key,
            };
            entries.Add(entry);
        }

        // The info and output group gets its separator only when it added something.
        if (entries.Count > Module1.ws<int>(458507554u))
        {
            last = entries.Last();
            last.HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0;
        }

        // related gathers facilities, chart areas, shapes, nodes and named locations for the
        // processing group at the end.
        var related = new System.Collections.Generic.List<MapItem>();
        if (this.renderer.IsTypeVisible(typeof(Facility), Module1.wr<int>(4136959822u) != 0))
        {
            foreach (Facility facility in items.Where(x => x is Facility))
            {
                related.Add(facility);
                // Two entries per facility, both tagged with the facility itself.
                entry = new SelectionListControl.Entry
                {
                    Category = (SelectionListControl.EntryKind)Module1.wr<int>(2373059199u),
                    Text = string.Format(Module1.wp<string>(1295375604u), facility),
                    Tag = facility,
                };
                entries.Add(entry);
                entry = new SelectionListControl.Entry
                {
                    Category = (SelectionListControl.EntryKind)Module1.wp<int>(646243923u),
                    Text = string.Format(Module1.xf<string>(894556731u), facility),
                    Tag = facility,
                };
                entries.Add(entry);

                // Features and helipads are listed only while the Metrics type is visible.
                if (this.renderer.IsTypeVisible(typeof(Metrics), Module1.xf<int>(887652438u) != 0))
                {
                    if (facility.Features != null)
                    {
                        foreach (Metrics feature in facility.Features)
                        {
                            // Each feature is tested twice with the flag flipped. That gives up to
                            // two entries per feature, each carrying its own prefilled
                            // ParameterDialog.
                            var location = new GeoHelper.LocationInfo(feature, Module1.wr<int>(3293658459u) != 0);
                            // GetAdjustedPosition turns the feature location into a position, and
                            // only a position inside the area yields an entry.
                            var position = GeoHelper.GetAdjustedPosition(location, Module1.wr<int>(4136959822u) != 0);
                            if (area.Contains((float)position.Longitude, (float)position.Latitude))
                            {
                                // The prefilled dialog travels as the entry's Tag, and
                                // EditSettings opens it if the entry is chosen.
                                var settings = new ParameterDialog
                                {
                                    Model = position,
                                    StartValue = GeoHelper.GetHeading(new GeoHelper.LocationInfo(feature, Module1.wr<int>(3293658459u) != 0), null),
                                    StepValue = Module1.ws<double>(363988649u),
                                    Interval = feature.Gamma * Formatter.ScaleEnc,
                                    LowerBound = Module1.xf<double>(3292211515u),
                                    UpperBound = Module1.wr<double>(1299026729u),
                                    UseFit = Module1.wr<int>(3293658459u) != 0,
                                    SelectedItemIndex = Module1.wr<int>(4136959822u),
                                    ActivePreset = facility,
                                    PresetImage = location
                                };

                                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(348862772u), Text = string.Format(Module1.wp<string>(3472453476u), facility, feature.Title), Tag = settings };
                                entries.Add(entry);
                            }

                            // The second pass uses the flipped flag for both the location and the
                            // adjusted position.
                            location = new GeoHelper.LocationInfo(feature, Module1.wp<int>(3761960705u) != 0);
                            position = GeoHelper.GetAdjustedPosition(location, Module1.xa<int>(3702629010u) != 0);
                            if (area.Contains((float)position.Longitude, (float)position.Latitude))
                            {
                                var settings = new ParameterDialog
                                {
                                    Model = position,
                                    StartValue = GeoHelper.GetHeading(new GeoHelper.LocationInfo(feature, Module1.ws<int>(458507554u) != 0), null),
                                    StepValue = Module1.xa<double>(4269531721u),
                                    Interval = feature.Gamma * Formatter.ScaleEnc,
                                    LowerBound = Module1.wp<double>(4109045452u),
                                    UpperBound = Module1.wp<double>(4109045452u),
                                    UseFit = Module1.xa<int>(2025745891u) != 0,
                                    SelectedItemIndex = Module1.xf<int>(887652438u),
                                    ActivePreset = facility,
                                    PresetImage = location
                                };
                                entry = new SelectionListControl.Entry
                                {
                                    Category = (SelectionListControl.EntryKind)Module1.ws<int>(119611748u),
                                    Text = string.Format(Module1.xa<string>(97344065u), facility, feature.Label),
                                    Tag = settings
                                };
                                entries.Add(entry);
                            }
                        }
                    }
                    if (facility.Helipads != null)
                    {
                        foreach (Helipad helipad in facility.Helipads)
                        {
                            // Helipads use PositionX as longitude and PositionY as latitude, both
                            // for the test and for Profile.
                            if(!area.Contains((float)helipad.PositionX, (float)helipad.PositionY))
                            {
                                continue;
                            }

                            // Helipad dialogs start from Elevation, and Interval is the helipad
                            // Width scaled by ScaleEnc.
                            var settings = new ParameterDialog
                            {
                                Model = new SphericalGeoMath.GeoPoint(helipad.PositionY, helipad.PositionX),
                                StartValue = helipad.Elevation,
                                StepValue = Module1.wp<double>(4109045452u),
                                Interval = helipad.Width * Formatter.ScaleEnc,
                                LowerBound = Module1.xa<double>(4269531721u),
                                UpperBound = Module1.wr<double>(1299026729u),
                                UseFit = Module1.xa<int>(2025745891u) != 0,
                                SelectedItemIndex = Module1.xa<int>(3702629010u),
                                ActivePreset = facility
                            };

                            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wr<int>(1220566248u), Text = string.Format(Module1.wr<string>(1552221212u), facility), Tag = settings };
                            entries.Add(entry);
                        }
                    }
                }
                if (this.renderer.IsTypeVisible(typeof(ChartItem), Module1.wr<int>(3293658459u) != 0) && facility.Lights != null)
                {
                    foreach (ChartItem light in facility.Lights)
                    {
                        // Lights use Maximum as longitude and Minimum as latitude, both for the
                        // test and for Profile.
                        if (!area.Contains((float)light.Maximum, (float)light.Minimum))
                        {
                            continue;
                        }

                        // Light dialogs start from Ratio, and Interval is the facility elevation
                        // scaled by ScaleEnc.
                        var settings = new ParameterDialog
                        {
                            Model = new SphericalGeoMath.GeoPoint(light.Minimum, light.Maximum),
                            StartValue = light.Ratio,
                            StepValue = Module1.xa<double>(4269531721u),
                            Interval = GeoHelper.GetElevation(facility) * Formatter.ScaleEnc,
                            LowerBound = Module1.xa<double>(4269531721u),
                            UpperBound = Module1.xa<double>(4269531721u),
                            UseFit = Module1.wp<int>(2385525470u) != 0,
                            SelectedItemIndex = Module1.ws<int>(458507554u),
                            ActivePreset = facility
                        };
                        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wp<int>(2401287035u), Text = string.Format(Module1.xf<string>(2541507458u), facility, light), Tag = settings };
                        entries.Add(entry);
                    }
                }
                // Markings depend on the renderer's zoom level against an integer setting, not on
                // IsTypeVisible.
                if (this.renderer.ZoomLevel >= this.renderer.GetIntSetting(Module1.xa<string>(1726577156u)) && facility.Markings != null)
                {
                    foreach (WeightedSource marking in facility.Markings)
                    {
                        // For markings Source.Y is tested as longitude and Source.X as latitude,
                        // matching GeoPoint(Source.X, Source.Y) below.
                        if (!area.Contains((float)marking.Source.Y, (float)marking.Source.X))
                        {
                            continue;
                        }

                        var settings = new ParameterDialog
                        {
                            Model = new SphericalGeoMath.GeoPoint(marking.Source.X, marking.Source.Y),
                            StartValue = marking.Weight,
                            StepValue = Module1.wr<double>(1299026729u),
                            Interval = GeoHelper.GetElevation(facility) * Formatter.ScaleEnc,
                            LowerBound = Module1.ws<double>(363988649u),
                            UpperBound = Module1.wp<double>(4109045452u),
                            UseFit = Module1.xf<int>(2291145673u) != 0,
                            SelectedItemIndex = Module1.wp<int>(3761960705u),
                            ActivePreset = facility
                        };
                        // Markings of one fixed category get an extra text suffix.
                        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(348862772u), Text = string.Format(Module1.ws<string>(1670634934u), facility) + ((int)marking.Category == Module1.ws<int>(3943356771u) ? Module1.wp<string>(2687572404u) : string.Empty), Tag = settings };
                        entries.Add(entry);
                    }
                }
                // entry holds at least the second entry made for this facility, so the separator
                // lands on the facility's last entry.
                entry.HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0;
            }
        }
        if (this.renderer.IsTypeVisible(typeof(ChartArea2), Module1.ws<int>(458507554u) != 0))
        {
            foreach (ChartArea2 chartArea in items.Where(x => x is ChartArea2))
            {
                // Chart areas with one fixed placement are left out of this group.
                if((int)chartArea.Placement == Module1.xa<int>(288298111u))
                {
                    continue;
                }
                related.Add(chartArea);
                // Tagged with a GeoPoint built from Ev and bD, so its handler must cast the tag to
                // GeoPoint.
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.ws<int>(1400952100u), Text = Module1.xf<string>(623863365u) + chartArea.Name, Tag = new SphericalGeoMath.GeoPoint(chartArea.Ev, chartArea.bD) };
                entries.Add(entry);
            }
        }
        if (this.renderer.IsTypeVisible(typeof(LabeledShape), Module1.wp<int>(3761960705u) != 0))
        {
            foreach (LabeledShape shape in items.Where(x => x is LabeledShape))
            {
                related.Add(shape);
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(638771444u), Text = Module1.xa<string>(869765773u) + shape.Title, Tag = new SphericalGeoMath.GeoPoint(shape.Ev, shape.bD) };
                entries.Add(entry);
            }
        }
        if (this.renderer.IsTypeVisible(typeof(PlacedShape), Module1.wp<int>(3761960705u) != 0))
        {
            foreach (PlacedShape shape in items.Where(x => x is PlacedShape))
            {
                related.Add(shape);
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xf<int>(1354556860u), Text = Module1.wr<string>(3314959251u) + EnumLabels.QualityLabel(shape.Kind).ToLower(), Tag = new SphericalGeoMath.GeoPoint(shape.Ev, shape.bD) };
                entries.Add(entry);
            }
        }
        // Nodes need no type check; IsNodeVisible with the ledger's linked items decides.
        foreach (Node node in items.Where(x => x is Node))
        {
            if(this.renderer.IsNodeVisible(node, this.ledger.GetLinkedItems()))
            {
                related.Add(node);
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wp<int>(3793483835u), Text = Module1.wp<string>(2036829793u) + node.Name, Tag = new SphericalGeoMath.GeoPoint(node.Ev, node.bD) };
                entries.Add(entry);
            }
        }
        if(this.renderer.IsTypeVisible(typeof(NamedLocation), Module1.wp<int>(3761960705u) != 0))
        {
            foreach (NamedLocation location in AppContext2.GlobalFlags.DisplaySettings.Entries)
            {
                if (!area.IntersectsWith(location.GetBounds()))
                    continue;
                related.Add(location);
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(638771444u), Text = Module1.ws<string>(597236173u) + location.Name, Tag = new SphericalGeoMath.GeoPoint(location.Ev, location.bD) };
                entries.Add(entry);
            }
        }

        // The point entry is always added, tagged with the clicked position.
        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(638771444u), Text = Module1.xf<string>(3897754257u), Tag = point };
        // Added after every related-item group, so it closes the navigation part of the menu.
        entries.Add(entry);
        if (entries.Count > Module1.wr<int>(4136959822u))
        {
            last = entries.Last();
            last.HasSeparatorAfter = Module1.xf<int>(2291145673u) != 0;
        }

        // Ledger edit entries are offered only while the ledger is visible and a global mode is
        // zero.
        if (this.ledgerVisible && (int)AppContext2.GlobalFlags.dQc.CYb == 0)
        {
            // From and to entries per facility, tagged with the facility for SetFromItem and
            // SetToItem.
            if (this.renderer.IsTypeVisible(typeof(Facility), Module1.wr<int>(4136959822u) != 0))
            {
                foreach (Facility facility in items.Where(x => x is Facility))
                {
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.ws<int>(835210922u), Text = string.Format(Module1.xa<string>(4091492308u), facility), Tag = facility };
                    entries.Add(entry);
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xf<int>(2974271713u), Text = string.Format(Module1.wr<string>(1785277487u), facility), Tag = facility };
                    entries.Add(entry);
                }
                // These checks run after each group. When a group added nothing, the flag is set
                // again on whatever entry is already last.
                if(entries.Count > Module1.wp<int>(3761960705u))
                {
                    last = entries.Last();
                    last.HasSeparatorAfter = Module1.xa<int>(2025745891u) != 0;
                }

                // One add-to-ledger entry per facility, its text wrapped between fixed strings.
                foreach (Facility facility in items.Where(x => x is Facility))
                {
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xf<int>(4019804022u), Text = Module1.xf<string>(360395311u) + facility.Key + Module1.xf<string>(2409773431u), Tag = facility };
                    entries.Add(entry);
                }
            }

            if (entries.Count > Module1.ws<int>(458507554u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.wr<int>(3293658459u) != 0;
            }
            if (this.renderer.IsTypeVisible(typeof(ChartArea2), Module1.ws<int>(458507554u) != 0))
            {
                foreach (ChartArea2 chartArea in items.Where(x => x is ChartArea2))
                {
                    // Here chart areas with a different fixed placement are skipped.
                    if((int)chartArea.Placement != Module1.wr<int>(2373059199u))
                    {
                        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.ws<int>(3697607618u), Text = Module1.xf<string>(3532568019u) + chartArea.Name + Module1.xf<string>(2409773431u), Tag = chartArea };
                        entries.Add(entry);
                    }
                }
            }
            if (entries.Count > Module1.ws<int>(458507554u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.xa<int>(2025745891u) != 0;
            }

            if (this.renderer.IsTypeVisible(typeof(LabeledShape), Module1.wp<int>(3761960705u) != 0))
            {
                foreach (LabeledShape shape in items.Where(x => x is LabeledShape))
                {
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(1002159410u), Text = Module1.xa<string>(1196414092u) + shape.Name + Module1.xa<string>(3234680925u), Tag = shape };
                    entries.Add(entry);
                }
            }
            if (entries.Count > Module1.wr<int>(4136959822u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.wr<int>(3293658459u) != 0;
            }
            if (this.renderer.IsTypeVisible(typeof(PlacedShape), Module1.xa<int>(3702629010u) != 0))
            {
                foreach (PlacedShape shape in items.Where(x => x is PlacedShape))
                {
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(1002159410u), Text = Module1.wr<string>(3318447003u) + EnumLabels.QualityLabel(shape.Kind).ToLower() + Module1.xf<string>(4262940495u), Tag = shape };
                    entries.Add(entry);
                }
            }
            if (entries.Count > Module1.ws<int>(458507554u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.wr<int>(3293658459u) != 0;
            }

            // Nodes pass the same ledger-based visibility test as above.
            foreach (Node node in items.Where(x => x is Node))
            {
                if (this.renderer.IsNodeVisible(node, this.ledger.GetLinkedItems()))
                {
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(1002159410u), Text = Module1.xa<string>(2475173850u) + node.Name + Module1.xf<string>(2409773431u), Tag = node };
                    entries.Add(entry);
                }
            }
            if(entries.Count > Module1.wp<int>(3761960705u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0;
            }

            if (this.renderer.IsTypeVisible(typeof(NamedLocation), Module1.xa<int>(3702629010u) != 0))
            {
                foreach (NamedLocation location in AppContext2.GlobalFlags.DisplaySettings.Entries)
                {
                    if (area.IntersectsWith(location.GetBounds()))
                    {
                        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(1002159410u), Text = Module1.xf<string>(1614923926u) + location.Name + Module1.xf<string>(2409773431u), Tag = location };
                        entries.Add(entry);
                    }
                }
            }
        }

        // Closes the ledger group, or marks the last earlier entry again if that group was not
        // offered.
        if (entries.Count > Module1.wp<int>(3761960705u))
        {
            last = entries.Last();
            last.HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0;
        }

        if (this.renderer.IsTypeVisible(typeof(NamedLocation), Module1.wp<int>(3761960705u) != 0))
        {
            // found records whether any named location overlapped the area.
            bool found = Module1.wp<int>(3761960705u) != 0;
            foreach (NamedLocation location in AppContext2.GlobalFlags.DisplaySettings.Entries)
            {
                if (area.IntersectsWith(location.GetBounds()))
                {
                    // Edit and delete entries for each hit location, both tagged with the
                    // location.
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wr<int>(1451297355u), Text = Module1.xa<string>(4152056969u) + location.Name, Tag = location };
                    entries.Add(entry);
                    entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wp<int>(2566948626u), Text = Module1.xf<string>(688340394u) + location.Name, Tag = location };
                    entries.Add(entry);

                    found = Module1.wp<int>(2385525470u) != 0;
                }
            }
            if (entries.Count > Module1.xa<int>(3702629010u))
            {
                last = entries.Last();
                last.HasSeparatorAfter = Module1.ws<int>(3943356771u) != 0;
            }

            // With no location hit, an add entry tagged with the clicked point is offered instead.
            if (!found)
            {
                entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xf<int>(1496296168u), Text = Module1.wp<string>(3263365002u), Tag = point, HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0 };
                entries.Add(entry);
            }
        }

        // Each related item gets either an add entry, when no ProcessingOptions has it as Source,
        // or an edit entry and a delete entry tagged with that options object.
        if (related.Count > Module1.xa<int>(3702629010u))
        {
            foreach (var item in related)
            {
                // Finds the options whose Source is this item; null means the item has none yet.
                var processing = this.processingItems.FirstOrDefault(x => x.Source == item);
                if (processing == null)
                {
                    entry = new SelectionListControl.Entry
                    {
                        Category = (SelectionListControl.EntryKind)Module1.xf<int>(1682501943u),
                        Text = Module1.xa<string>(3922712958u) + item,
                        Tag = item,
                    };
                }
                else
                {
                    entry = new SelectionListControl.Entry
                    {
                        Category = (SelectionListControl.EntryKind)Module1.ws<int>(685352926u),
                        Text = Module1.xa<string>(737726070u) + item,
                        Tag = processing,
                    };
                    // The edit entry is added here, and the delete entry goes through the shared
                    // Add below.
                    entries.Add(entry);

                    entry = new SelectionListControl.Entry
                    {
                        Category = (SelectionListControl.EntryKind)Module1.wr<int>(3291333291u),
                        Text = Module1.xf<string>(4205688778u) + item,
                        Tag = processing,
                    };
                }
                entries.Add(entry);
            }
            // The group added at least one entry, so last belongs to it.
            last = entries.Last();
            last.HasSeparatorAfter = Module1.wr<int>(3293658459u) != 0;
        }

        // A flipped link offers the reverse entry only in link edit mode. An unflipped link always
        // offers it.
        var link = this.linkEditor.FindLinkAt(area);
        if(link != null)
        {
            // A found link always offers this entry, tagged with the link.
            entry = new SelectionListControl.Entry
            {
                Category = (SelectionListControl.EntryKind)Module1.wp<int>(3000556822u),
                Text = Module1.xf<string>(3522562738u),
                Tag = link
            };
            entries.Add(entry);
            // Flipped and unflipped links use different categories for their second entry.
            if (link.IsFlipped)
            {
                if(this.linkEditMode)
                {
                    entry = new SelectionListControl.Entry
                    {
                        Category = (SelectionListControl.EntryKind)Module1.wp<int>(2960987751u),
                        Text = Module1.xa<string>(3615881149u),
                        Tag = link,
                        HasSeparatorAfter = Module1.xf<int>(2291145673u) != 0
                    };
                    entries.Add(entry);
                }
            }
            else
            {
                entry = new SelectionListControl.Entry
                {
                    Category = (SelectionListControl.EntryKind)Module1.xf<int>(747578504u),
                    Text = Module1.ws<string>(3294987848u),
                    Tag = link,
                    HasSeparatorAfter = Module1.wp<int>(2385525470u) != 0
                };
                entries.Add(entry);
            }
        }

        // The menu opens only when the list is longer than a fixed count.
        if(entries.Count > Module1.xf<int>(887652438u))
        {
            // The click position is in map coordinates, so it is converted through the map to
            // screen coordinates.
            this.dialogs.ShowContextMenu(this, this.map.PointToScreen(e.Location), entries, this.OnContextMenuClosed);
        }

    }

    /// <summary>
    /// Dispatches on Category minus a base value. The case numbers follow the categories set in
    /// ShowContextMenu, and each Tag must have the type its case casts to. A menu closed without a
    /// selection, or an unknown category, does nothing.
    /// </summary>
    private void OnContextMenuClosed(DialogBase dialog)
    {
        var menu = (SelectionListControl)dialog;
        // A menu closed without a choice does nothing.
        if(menu.SelectedEntry == null)
            return;

        // Subtracting the base gives case numbers that start at zero.
        switch ((int)menu.SelectedEntry.Category - Module1.ws<int>(420699992u))
        {
            default: return;

            case 0:
                this.ShowInfo((System.Drawing.RectangleF)menu.SelectedEntry.Tag);
                break;
            case 1:
                this.ShowOutput((string)menu.SelectedEntry.Tag);
                break;
            case 2:
                this.OpenFacility((Facility)menu.SelectedEntry.Tag);
                break;
            case 3:
                this.ShowProcedures((Facility)menu.SelectedEntry.Tag);
                break;
            case 4:
                this.ShowSettingsAt((SphericalGeoMath.GeoPoint)menu.SelectedEntry.Tag);
                break;
            case 5:
                this.EditSettings((ParameterDialog)menu.SelectedEntry.Tag);
                break;
            case 6:
                this.SetFromItem((Facility)menu.SelectedEntry.Tag);
                break;
            case 7:
                this.SetToItem((Facility)menu.SelectedEntry.Tag);
                break;
            case 8:
                this.AddLedgerEntry((MapItem)menu.SelectedEntry.Tag);
                break;
            case 9:
                this.AddEntryAt((SphericalGeoMath.GeoPoint)menu.SelectedEntry.Tag);
                break;
            case 10:
                this.EditEntry((NamedLocation)menu.SelectedEntry.Tag);
                break;
            case 11:
                this.ConfirmDeleteLocation((NamedLocation)menu.SelectedEntry.Tag);
                break;
            case 12:
                this.AddProcessing((MapItem)menu.SelectedEntry.Tag);
                break;
            case 13:
                this.EditProcessing((ProcessingOptions)menu.SelectedEntry.Tag);
                break;
            case 14:
                this.ConfirmDeleteProcessing((ProcessingOptions)menu.SelectedEntry.Tag);
                break;
            case 15:
                this.RemoveLink((SourcePair)menu.SelectedEntry.Tag);
                break;
            case 16:
            case 17:
                // Cases 16 and 17 share one call. The flag is true when the chosen entry is the
                // one ShowContextMenu offers for an unflipped link, because both use the same
                // category constant.
                this.SetLinkFlipped((SourcePair)menu.SelectedEntry.Tag, (int)menu.SelectedEntry.Category == Module1.xf<int>(747578504u));
                break;
        }

    }

    private void SetFromItem(Facility facility)
    {
        // The ledger records the facility and the map repaints to show it.
        this.ledger.SetFromItem(facility);
        this.map.Invalidate();
    }

    private void SetToItem(Facility facility)
    {
        this.ledger.SetToItem(facility);
        this.map.Invalidate();
    }

    private void AddLedgerEntry(MapItem item)
    {
        this.ledger.AddEntry(item);
        this.map.Invalidate();
    }

    private void ShowOutput(string query)
    {
        // A new output form is made for each query and attached with no close callback.
        var form = new OutputForm();
        form.SubmitQuery(query);
        this.dialogs.AttachDialog(this, form, null);
    }

    private void OpenFacility(Facility facility)
    {
        // The hub is told about the facility before the panel is shown.
        AppContext2.AppHub.RaiseAirportChanged(facility, null);
        AppContext2.AppHub.ShowPanel((ColorEntry)Module1.ws<int>(3943356771u));
    }

    private void ShowProcedures(Facility facility)
    {
        // Each request builds a new panel, so its ProcedureSelected subscription belongs to that
        // panel alone.
        var panel = new ProcedurePanel();
        panel.Airport = facility;
        panel.ProcedureSelected += new ProcedurePanel.ProcedureHandler(this.OnProcedureSelected);
        // The renderer's current Overlay and Routes are passed in.
        panel.LoadProcedures(this.renderer.Overlay, this.renderer.Routes);
        this.dialogs.AttachDialog(this, panel, null);
    }

    /// <summary>
    /// Both a location and a selection are needed; otherwise the overlay routes are cleared. For
    /// one kind of selection, the route is extended by up to two more elements, chained through
    /// their connected nodes.
    /// </summary>
    private void OnProcedureSelected(Facility facility, GeoHelper.LocationInfo location, TaggedEntry selected)
    {
        if (location != null && selected != null)
        {
            // The location becomes the renderer's overlay before the routes are built.
            this.renderer.Overlay = location;
            // The route list starts with the selection itself.
            var routes = new System.Collections.Generic.List<TaggedEntry> { selected };

            // Only selections of one fixed kind are extended.
            if ((int)selected.Kind == Module1.wr<int>(3293658459u))
            {
                var nodes = RouteHelpers.GetConnectedNodes(new[] { selected });
                if (nodes.Count > Module1.wr<int>(4136959822u))
                {
                    // previous is null when the node list is short; otherwise it is taken from
                    // near the end of the list.
                    var previous = nodes.Count <= Module1.ws<int>(3943356771u) ? null : nodes[nodes.Count - Module1.xa<int>(4016362696u)];
                    // The next element is looked up from the last node, using previous when there
                    // is one.
                    var next = RouteHelpers.FindElementForNodes(facility, location, nodes.Last(), previous);
                    if (next != null)
                    {
                        routes.Add(next);
                        var nextNodes = RouteHelpers.GetConnectedNodes(new[] { next });
                        if (nextNodes.Count > Module1.wr<int>(4136959822u))
                        {
                            // The final element is looked up from the last node of the next
                            // element.
                            var final = RouteHelpers.FindElementForNode(facility, location, nextNodes.Last());
                            if (final != null)
                                routes.Add(final);
                        }
                    }
                }
            }

            this.renderer.Routes = routes;
        }
        else
            this.renderer.Routes = null;
        this.map.Invalidate();
    }

    private void ShowSettingsAt(SphericalGeoMath.GeoPoint point)
    {
        // Prefilled from the simulator like the marker dialog in Map_MouseUp, with the stored
        // altitude as the start value.
        var settings = new ParameterDialog
        {
            Model = point,
            StartValue = this.altitude,
            StepValue = this.simClient.GetDouble(Module1.xf<string>(3138532681u)),
            Interval = this.simClient.GetDouble(Module1.xf<string>(3069610309u)),
            LowerBound = -this.simClient.GetDouble(Module1.wr<string>(3713530417u)),
            UpperBound = this.simClient.GetDouble(Module1.xa<string>(1004502677u)),
            UseFit = this.simClient.GetBool(Module1.xa<string>(1160367394u)),
            SelectedItemIndex = this.simClient.GetInt(Module1.wp<string>(2716901648u)),
        };
                   
        this.dialogs.AttachDialog(this, settings, this.OnSettingsDialogClosed);
    }

    /// <summary>
    /// Level is adjusted by subtracting the grid value at Profile. ShowContextMenu builds new forms
    /// on every menu, so each form goes through this only once.
    /// </summary>
    private void EditSettings(ParameterDialog settings)
    {
        // Example: a StartValue of 1200 and an interpolated value of 150 at Model leave 1050.
        settings.StartValue -= GridInterpolation.Interpolate(settings.Model, null);
        settings.RoundToInteger = Module1.xa<int>(2025745891u) != 0;
        // Applied after RoundToInteger has been set.
        settings.ApplyManualCheckState();

        this.dialogs.AttachDialog(this, settings, this.OnSettingsDialogClosed);
    }

    private void AddEntryAt(SphericalGeoMath.GeoPoint point)
    {
        // Adding passes an Endpoint, while editing passes the existing Entry to the same form.
        var form = new EntryEditorForm();
        form.Endpoint = point;
        this.dialogs.AttachDialog(this, form, this.OnEntryEditorClosed);
    }

    private void EditEntry(NamedLocation location)
    {
        var form = new EntryEditorForm();
        form.Entry = location;
        this.dialogs.AttachDialog(this, form, this.OnEntryEditorClosed);
    }

    private void OnEntryEditorClosed(DialogBase dialog)
    {
        var form = (EntryEditorForm)dialog;
        // A fixed dialog result returns without a repaint.
        if ((int)form.DialogResult == Module1.wp<int>(101974455u))
        {
            return;
        }

        this.map.Invalidate();
    }

    private void ConfirmDeleteLocation(NamedLocation location)
    {
        // The location goes along as the payload, so the confirmation handler knows what to
        // delete.
        this.dialogs.ShowDialog(this, Module1.xa<string>(201550250u) + location.Name + Module1.wr<string>(1777139399u),
            Module1.wp<string>(2817522736u), (MessageIcon)Module1.xf<int>(3254970360u), (MessageButtons)Module1.xa<int>(2025745891u), location, this.OnDeleteLocationConfirmed);
    }

    /// <summary>
    /// Deletes only on the confirming result. Payload is the location passed to ShowDialog.
    /// </summary>
    private void OnDeleteLocationConfirmed(IDialogResultSource result)
    {
        // Any result other than the confirming one leaves the list unchanged.
        if ((int)result.DialogResult != Module1.ws<int>(1400952100u))
            return;
        var location = (NamedLocation)result.Payload;
        AppContext2.GlobalFlags.DisplaySettings.Entries.Remove(location);
        this.map.Invalidate();
    }

    private void AddProcessing(MapItem item)
    {
        // A new dialog receives the item as DataSource, while EditProcessing passes existing
        // options as CurrentSettings.
        var form = new ProcessingOptionsDialog() { DataSource = item };
        this.dialogs.AttachDialog(this, form, this.OnProcessingDialogClosed);
    }

    private void EditProcessing(ProcessingOptions options)
    {
        var form = new ProcessingOptionsDialog() { CurrentSettings = options };
        this.dialogs.AttachDialog(this, form, this.OnProcessingDialogClosed);
    }

    /// <summary>
    /// The Contains check keeps a single copy when the form returns options already in the list, as
    /// after EditProcessing.
    /// </summary>
    private void OnProcessingDialogClosed(DialogBase dialog)
    {
        var form = (ProcessingOptionsDialog)dialog;
        // A fixed result returns without adding anything.
        if ((int)form.DialogResult == Module1.ws<int>(420699992u))
        {
            return;
        }
        if (!this.processingItems.Contains(form.CurrentSettings))
        { 
            this.processingItems.Add(form.CurrentSettings);
        }

        this.map.Invalidate();
    }

    private void ConfirmDeleteProcessing(ProcessingOptions options)
    {
        // The options are passed as the payload for OnDeleteProcessingConfirmed.
        this.dialogs.ShowDialog(this, string.Format(Module1.wr<string>(1316839769u), options.Source), Module1.xa<string>(285939925u), (MessageIcon)Module1.xa<int>(4016362696u), (MessageButtons)Module1.ws<int>(3943356771u), options, this.OnDeleteProcessingConfirmed);
    }

    private void OnDeleteProcessingConfirmed(IDialogResultSource result)
    {
        // Only the confirming result removes the options.
        if ((int)result.DialogResult != Module1.wr<int>(3065252520u))
            return;
        var options = (ProcessingOptions)result.Payload;
        this.processingItems.Remove(options);
        this.map.Invalidate();
    }

    private void RemoveLink(SourcePair link)
    {
        // The link editor removes the link itself.
        this.linkEditor.RemoveLink(link);
    }

    private void SetLinkFlipped(SourcePair link, bool flipped)
    {
        // Only the flag on the link object changes.
        link.IsFlipped = flipped;
    }

    /// <summary>
    /// Builds the info popup for the hit area, adding a separator only between descriptions. The
    /// aircraft block needs its layer on, enough zoom, and the aircraft inside the area. If nothing
    /// matched, no popup is shown.
    /// </summary>
    private void ShowInfo(System.Drawing.RectangleF area)
    {
        // Descriptions collect into one string, and the separator strings differ from group to
        // group.
        string descriptions = string.Empty;
        // The aircraft block needs its ElementKinds entry non-zero, the renderer's ZoomLevel at or
        // above an integer setting, and the aircraft inside the area.
        if (this.style.ElementKinds[Module1.xf<string>(2886683134u)] != 0 && this.renderer.ZoomLevel >= this.renderer.GetIntSetting(Module1.wp<string>(1019052741u)) && area.Contains(new System.Drawing.PointF((float)this.longitude, (float)this.latitude)))
        {
            // Nine simulator readings are passed unchanged to DescribeSchedule together with the
            // stored coordinates.
            bool openStart = this.simClient.GetBool(Module1.xf<string>(662835079u));
            double eachFlightDuration = this.simClient.GetDouble(Module1.wp<string>(3710871194u));
            double startWaitTime = this.simClient.GetDouble(Module1.wp<string>(2989036382u));
            double groundWaitTime = this.simClient.GetDouble(Module1.wr<string>(1886878136u));
            double arkFromLtStart = this.simClient.GetDouble(Module1.xf<string>(2807768518u));
            double arkFromLtEnd = this.simClient.GetDouble(Module1.xf<string>(2423725424u));
            double depFromEgEnd = this.simClient.GetDouble(Module1.xf<string>(4229646052u));
            double turnaround = this.simClient.GetDouble(Module1.xa<string>(2228484520u));
            double takeoffAltitude = this.simClient.GetDouble(Module1.ws<string>(1852786265u));
            string description = Describer.DescribeSchedule(this.latitude, this.longitude, openStart, eachFlightDuration, startWaitTime, groundWaitTime, arkFromLtStart, arkFromLtEnd, depFromEgEnd, turnaround, takeoffAltitude);
            if (descriptions != string.Empty)
                descriptions += Module1.xa<string>(2940763749u);
            descriptions += description;
        }
        // The center is taken from the area's Y and X plus fractions of its height and width,
        // latitude first. It is the reference point for IsItemVisible below.
        var center = new SphericalGeoMath.GeoPoint(area.Y + area.Height / Module1.xa<float>(1102357091u), area.X + area.Width / Module1.ws<float>(2068073443u));
        // The database is queried again for the same area.
        var items = AppContext2.ActiveDatabase.Metadata.Query(area);
        if (items.Count > Module1.xf<int>(887652438u))
        {
            if (this.renderer.IsTypeVisible(typeof(Facility), Module1.ws<int>(458507554u) != 0))
            {
                foreach (Facility facility in items.Where(x => x is Facility))
                {
                    string description = Describer.DescribeFacility(facility);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xa<string>(2940763749u);
                    descriptions += description;
                }
            }
            if (this.renderer.IsTypeVisible(typeof(PlacedShape), Module1.ws<int>(458507554u) != 0))
            {
                foreach (PlacedShape shape in items.Where(x => x is PlacedShape))
                {
                    string description = Describer.DescribePlacedShape(shape);
                    if (descriptions != string.Empty)
                        descriptions += Module1.wr<string>(3463742125u);
                    descriptions += description;
                }
            }
            if (this.renderer.IsTypeVisible(typeof(ChartArea2), Module1.ws<int>(458507554u) != 0))
            {
                foreach (ChartArea2 chartArea in items.Where(x => x is ChartArea2))
                {
                    // Chart areas with one fixed placement are left out.
                    if ((int)chartArea.Placement != Module1.wr<int>(2373059199u))
                    {
                        string description = Describer.DescribeChartArea(chartArea);
                        if (descriptions != string.Empty)
                            descriptions += Module1.xa<string>(2940763749u);
                        descriptions += description;
                    }
                }
            }
            if (this.renderer.IsTypeVisible(typeof(LabeledShape), Module1.xf<int>(887652438u) != 0))
            {
                foreach (LabeledShape shape in items.Where(x => x is LabeledShape))
                {
                    string description = Describer.DescribeLabeledShape(shape);
                    if (descriptions != string.Empty)
                        descriptions += Module1.ws<string>(1430374789u);
                    descriptions += description;
                }
            }
            if (this.renderer.IsTypeVisible(typeof(Glyph), Module1.xa<int>(3702629010u) != 0))
            {
                foreach (Glyph glyph in items.Where(x => x is Glyph))
                {
                    string description = Describer.DescribeGlyph(glyph);
                    if (descriptions != string.Empty)
                        descriptions += Module1.wp<string>(2758334288u);
                    descriptions += description;
                }
            }
            if (this.renderer.IsTypeVisible(typeof(Shape), Module1.xa<int>(3702629010u) != 0))
            {
                foreach (Shape shape in items.Where(x => x is Shape))
                {
                    string description = Describer.DescribeShape(shape);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xa<string>(2940763749u);
                    descriptions += description;
                }
            }
            foreach (Node node in items.Where(x => x is Node))
            {
                if (this.renderer.IsNodeVisible(node, this.ledger.GetLinkedItems()))
                {
                    string description = Describer.DescribeNode(node);
                    if (descriptions != string.Empty)
                        descriptions += Module1.ws<string>(1430374789u);
                    descriptions += description;
                }
            }
        }
        if (this.renderer.IsTypeVisible(typeof(NamedLocation), Module1.xf<int>(887652438u) != 0))
        {
            foreach (NamedLocation location in AppContext2.GlobalFlags.DisplaySettings.Entries)
            {
                if (area.IntersectsWith(location.GetBounds()))
                {
                    string description = Describer.DescribeNamedLocation(location);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xa<string>(2940763749u);
                    descriptions += description;
                }
            }
        }
        if (this.renderer.IsTypeVisible(typeof(ServiceClient.Session), Module1.xf<int>(887652438u) != 0))
        {
            foreach (ServiceClient.Session session in this.simClient.Sessions.Values)
            {
                if (area.Contains(session.Location))
                {
                    string description = Describer.DescribeSession(session);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xa<string>(2940763749u);
                    descriptions += description;
                }
            }
        }
        // Order descriptions per facility are added only while the remote provider has contracts,
        // and empty ones are skipped.
        if (this.renderer.IsTypeVisible(typeof(RemoteProfileSource), Module1.xf<int>(887652438u) != 0) && this.remoteProfiles.Contracts != null)
        {
            foreach (Facility facility in items.Where(x => x is Facility))
            {
                string description = Describer.DescribeOrder(facility);
                if (!string.IsNullOrEmpty(description))
                {
                    if (descriptions != string.Empty)
                        descriptions += Module1.wr<string>(3463742125u);
                    descriptions += description;
                }
            }
            // Remote contracts are matched through IsItemVisible against the center.
            foreach (TradeContract contract in this.remoteProfiles.Contracts)
            {
                if (this.renderer.IsItemVisible(contract, area, Module1.xf<int>(887652438u) != 0, center))
                {
                    string description = Describer.DescribeContract(contract);
                    if (descriptions != string.Empty)
                        descriptions += Module1.wp<string>(2758334288u);
                    descriptions += description;
                }
            }
        }
        if (this.renderer.IsTypeVisible(typeof(JsonWeatherProvider), Module1.xf<int>(887652438u) != 0) && this.jsonWeather.Contracts != null)
        {
            foreach (TradeContract contract in this.jsonWeather.Contracts)
            {
                if (this.renderer.IsItemVisible(contract, area, Module1.wr<int>(4136959822u) != 0, center))
                {
                    string description = Describer.DescribeContract(contract);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xf<string>(1922858447u);
                    descriptions += description;
                }
            }
        }
        if (this.renderer.IsTypeVisible(typeof(XmlWeatherProvider), Module1.xa<int>(3702629010u) != 0) && this.xmlWeather.Contracts != null)
        {
            // Contact descriptions per facility are added only while this provider has contracts.
            foreach (Facility facility in items.Where(x => x is Facility))
            {
                string description = Describer.DescribeContact(facility);
                if (!string.IsNullOrEmpty(description))
                {
                    if (descriptions != string.Empty)
                        descriptions += Module1.xf<string>(1922858447u);
                    descriptions += description;
                }
            }
            foreach (TradeContract contract in this.xmlWeather.Contracts)
            {
                // Contracts of this provider are matched by their Anchor alone.
                if (area.Contains(contract.Anchor))
                {
                    string description = Describer.DescribeContract(contract);
                    if (descriptions != string.Empty)
                        descriptions += Module1.xf<string>(1922858447u);
                    descriptions += description;
                }
            }
        }
        // When nothing matched, the panel is left as it was.
        if (descriptions == string.Empty)
            return;

        // The collected descriptions are placed into a localized HTML template.
        var html = string.Format(LocalizedResources.Text043, descriptions);
        this.infoLabel.Text = html;
        // The panel is placed only on its first show. Later shows keep whatever position it has.
        if (this.infoPanelFirstShow)
        {
            this.infoPanel.Location = new System.Drawing.Point(this.Width / Module1.ws<int>(420699992u) - this.infoPanel.Width / Module1.xf<int>(3254970360u), this.Height / Module1.xf<int>(3254970360u) - this.infoPanel.Height / Module1.ws<int>(420699992u));
            this.infoPanelFirstShow = Module1.xa<int>(3702629010u) != 0;
        }
        this.infoPanel.Clicked += new ActionPanel.ClickHandler(this.OnInfoPanelClosed);
        // The panel appears only after its text and position are set.
        WindowButtonPainter.RevealControl(this.infoPanel);
    }

    private void OnInfoPanelClosed()
    {
        WindowButtonPainter.HideControl(this.infoPanel);
    }

    /// <summary>
    /// The hit area is a box of fixed pixel offsets around the cursor, turned into normalized world
    /// coordinates. Screen Y grows downward, so the corner taken below the cursor is the lower-left
    /// one. X is longitude, Y latitude.
    /// </summary>
    private System.Drawing.RectangleF GetHitArea(System.Windows.Forms.MouseEventArgs e)
    {
        // Both corners are fixed pixel offsets from the cursor, and each goes through
        // NormalizeCoordinates.
        PointD lowerLeft = SphericalGeoMath.NormalizeCoordinates(this.map.ScreenToWorld(e.X - Module1.xa<int>(1002159410u), e.Y + Module1.wp<int>(2428952353u)));
        PointD upperRight = SphericalGeoMath.NormalizeCoordinates(this.map.ScreenToWorld(e.X + Module1.xf<int>(4019804022u), e.Y - Module1.wr<int>(452237614u)));
        // Example: a lower-left corner (10.0, 49.9) and an upper-right corner (10.2, 50.1) give a
        // rectangle at (10.0, 49.9) with width and height 0.2.
        return new System.Drawing.RectangleF((float)lowerLeft.X, (float)lowerLeft.Y, (float)(upperRight.X - lowerLeft.X), (float)(upperRight.Y - lowerLeft.Y));
    }

    private void OnMapKindChanged(bool refresh = true)
    {
        // Logs the label of the new map kind.
        Log.Debug(Module1.xa<string>(3507666460u), EnumLabels.MapTypeLabel(this.style.MapKind));
        this.ApplyBackground();
        // The background is reapplied in every case, and the renderer refreshes only when asked.
        if (refresh)
            this.renderer.Refresh();
    }

    /// <summary>
    /// Stacks the right-hand buttons. Each Top comes from the Bottom of the button above, so they
    /// must be set in this order. When nnA is non-zero, the secondary map button is hidden, and a
    /// MapKind equal to a fixed kind is changed first.
    /// </summary>
    private void ArrangeButtons()
    {
        // Mode zero shows the secondary map button, and the template button goes under it.
        if (AppContext2.GlobalFlags.DisplaySettings.Mode == 0)
        {
            WindowButtonPainter.RevealControl(this.secondaryMapButton);
            this.templateMapButton.Top = this.secondaryMapButton.Bottom;
        }
        else
        {
            // A fixed kind tied to the hidden button is replaced, and the buttons are resynced.
            if ((int)this.style.MapKind == Module1.xf<int>(3096000459u))
            {
                this.style.MapKind = (MapStyleConfig.MapType)Module1.wr<int>(916024996u);
                this.UpdateButtonStates();
            }
            WindowButtonPainter.HideControl(this.secondaryMapButton);
            this.templateMapButton.Top = this.primaryMapButton.Bottom;
        }
        // Fixed gaps separate the button groups.
        this.lookupButton.Top = this.templateMapButton.Bottom + Module1.xf<int>(1570778478u);
        this.ledgerButton.Top = this.lookupButton.Bottom;
        this.autoZoomButton.Top = this.ledgerButton.Bottom + Module1.wr<int>(455725366u);
        this.zoomInButton.Top = this.autoZoomButton.Bottom;
        this.zoomOutButton.Top = this.zoomInButton.Bottom;
        this.centerButton.Top = this.zoomOutButton.Bottom + Module1.ws<int>(835210922u);
        this.trackButton.Top = this.centerButton.Bottom;
        this.markerButton.Top = this.trackButton.Bottom;
        this.layerButton16.Top = this.markerButton.Bottom + Module1.wr<int>(455725366u);
        this.linkEditButton.Top = this.layerButton16.Bottom;
        this.layerButton17.Top = this.linkEditButton.Bottom;
        this.printButton.Top = this.layerButton17.Bottom;
    }

    private void PrintButton_Click(object sender, System.EventArgs e)
    {
        // A new PrintDocument is made for each click.
        var document = new System.Drawing.Printing.PrintDocument();

        // A stored printer name is used when it is not empty; otherwise the document keeps its
        // default printer.
        if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.X5B.Language))
            document.PrinterSettings.PrinterName = AppContext2.GlobalFlags.X5B.Language;

        // Landscape when the map is wider than tall, so the page shape follows the capture.
        if (this.map.ClientRectangle.Width > this.map.ClientRectangle.Height)
            document.DefaultPageSettings.Landscape = Module1.ws<int>(3943356771u) != 0;

        // OnPrintPage draws the page.
        document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
        // PrintHelper runs the print job with a fixed title or message.
        PrintHelper.PrintAndNotify(this, document, Module1.wp<string>(3484026912u));
    }

    /// <summary>
    /// Temporarily changes the map kind or background for the capture, draws the map into a bitmap,
    /// then restores them. The restore has to come after DrawToBitmap, or the capture would use the
    /// on-screen settings.
    /// </summary>
    private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // The page unit is set before anything is drawn on the page.
        e.Graphics.PageUnit = (System.Drawing.GraphicsUnit)Module1.xa<int>(4016362696u);
        // The bitmap is the map's client size plus fixed margins.
        var image = new System.Drawing.Bitmap(this.map.ClientRectangle.Width + Module1.wr<int>(916024996u), this.map.ClientRectangle.Height + Module1.xf<int>(3254970360u), (System.Drawing.Imaging.PixelFormat)Module1.wp<int>(941525529u));

        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
        {
            // A border rectangle is drawn into the image first.
            graphics.DrawRectangle(FontFactory.GetSharedPen(System.Drawing.Color.Black, Module1.xf<float>(3657397753u), (System.Drawing.Drawing2D.DashStyle)Module1.wr<int>(4136959822u)), Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), image.Width, image.Height);
            // Kind zero is swapped for another fixed kind and its background color just for the
            // capture.
            if (style.MapKind == 0)
            {
                this.style.MapKind = (MapStyleConfig.MapType)Module1.wp<int>(2385525470u);
                this.map.BackgroundColor = this.renderer.GetColor(Module1.xf<string>(1866209657u));
            }
            else
            {
                // Other kinds print on white, with the renderer's Render output drawn into the
                // image under the map capture.
                this.map.BackgroundColor = System.Drawing.Color.White;
                var background = new System.Drawing.Bitmap(this.map.ClientRectangle.Width, this.map.ClientRectangle.Height, (System.Drawing.Imaging.PixelFormat)Module1.xf<int>(2580735006u));
                using (System.Drawing.Graphics backgroundGraphics = System.Drawing.Graphics.FromImage(background))
                {
                    this.renderer.Render(backgroundGraphics);
                }
                graphics.DrawImage(background, Module1.xa<int>(2025745891u), Module1.wp<int>(2385525470u), background.Width, background.Height);
            }
        }

        // InvalidateMap runs before DrawToBitmap, so the capture reflects the temporary settings.
        this.map.InvalidateMap();
        // The map is drawn into the image at a fixed offset.
        this.map.DrawToBitmap(image, new System.Drawing.Rectangle(Module1.wp<int>(2385525470u), Module1.xf<int>(2291145673u), this.map.ClientRectangle.Width, this.map.ClientRectangle.Height));
        // The temporary kind is changed back after the capture.
        if ((int)this.style.MapKind == Module1.xa<int>(2025745891u))
            this.style.MapKind = (MapStyleConfig.MapType)Module1.wp<int>(3761960705u);

        // The background is restored by the same rule as ApplyBackground, without clearing
        // TileGrid's cache.
        if (style.MapKind == 0 || (int)this.style.MapKind == Module1.ws<int>(1607521439u))
            this.map.BackgroundColor = this.renderer.GetColor(Module1.wr<string>(2259444491u));
        else
            this.map.BackgroundColor = System.Drawing.Color.Black;
        this.map.InvalidateMap();

        // DrawReportFooter returns the bounds left for the image.
        var bounds = PrintHelper.DrawReportFooter(e.Graphics);
        // Fits the image into the bounds left by the footer, keeping its aspect ratio. Example: a
        // 1000×500 image in 800×800 bounds has ratio 2 > 1, so the height becomes 500 / 1000 × 800
        // = 400 and it prints at 800×400.
        if (image.Width / (double) image.Height > bounds.Width / (double) bounds.Height)
            bounds.Height = (int)(image.Height / (double)image.Width * bounds.Width);
        else
            bounds.Width = (int)(image.Width / (double)image.Height * bounds.Height);
        // The image is drawn into the aspect-corrected bounds.
        e.Graphics.DrawImage(image, bounds);
    }

    /// <summary>
    /// When the buttons no longer fit, all buttons are hidden and the ledger and info panels
    /// closed, and the ledger button state follows.
    /// </summary>
    private void MapForm_SizeChanged(object sender, System.EventArgs e)
    {
        // Buttons are shown or hidden on every resize before the panels are handled.
        var fits = this.ButtonsFit();
        this.SetButtonsVisible(fits);
        if (fits)
            return;

        // The ledger closes only if it is open, and its button state is refreshed.
        if (this.ledgerVisible)
        {
            this.ledgerVisible = Module1.ws<int>(458507554u) != 0;
            WindowButtonPainter.HideControl(this.ledgerPanel);
            this.UpdateButtonStates();
        }
        // The info panel is hidden without checking whether it is shown.
        WindowButtonPainter.HideControl(this.infoPanel);
    }

    /// <summary>
    /// ToList copies the buttons before the loop changes their visibility.
    /// </summary>
    private void SetButtonsVisible(bool visible)
    {
        foreach (var button in this.Controls.OfType<ThemedButton>().ToList())
        {
            // Visibility goes through WindowButtonPainter rather than the Visible property.
            if (visible)
                WindowButtonPainter.RevealControl(button);
            else
                WindowButtonPainter.HideControl(button);
        }
    }

    private void PrimaryMapButton_Click(object sender, System.EventArgs e)
    {
        // Toggles between one fixed kind and another.
        this.style.MapKind = (MapStyleConfig.MapType)((int)this.style.MapKind != Module1.wp<int>(101974455u) ? Module1.wp<int>(101974455u) : Module1.ws<int>(458507554u));
        this.OnMapKindChanged(Module1.xf<int>(2291145673u) != 0);
        this.UpdateButtonStates();
        this.map.InvalidateMap();
    }

    private void SecondaryMapButton_Click(object sender, System.EventArgs e)
    {
        // Toggles between a fixed kind and another one.
        this.style.MapKind = (MapStyleConfig.MapType)((int)this.style.MapKind != Module1.xa<int>(2194525241u) ? Module1.ws<int>(2398735737u) : Module1.xa<int>(3702629010u));
        this.OnMapKindChanged(Module1.xf<int>(2291145673u) != 0);
        this.UpdateButtonStates();
        this.map.InvalidateMap();
    }

    private void TemplateMapButton_Click(object sender, System.EventArgs e)
    {
        // Switching to the template kind needs a loaded template, and a failed load leaves MapKind
        // unchanged.
        if ((int)this.style.MapKind != Module1.wr<int>(2373059199u))
        {
            if (AppContext2.AppHub.TemplateMap == null)
            {
                var loaded = this.LoadTemplate();
                if (!loaded)
                    return;
            }
            this.style.MapKind = (MapStyleConfig.MapType)Module1.xa<int>(288298111u);
        }
        else
        {
            // Leaving the template kind sets a fixed kind.
            this.style.MapKind = (MapStyleConfig.MapType)Module1.xa<int>(3702629010u);
        }
        // A fixed flag decides whether the renderer refreshes.
        this.OnMapKindChanged(Module1.ws<int>(3943356771u) != 0);
        this.UpdateButtonStates();
        this.map.InvalidateMap();
    }

    /// <summary>
    /// Shows the loading panel and marks the hub busy. DoEvents lets the panel paint before the
    /// blocking load.
    /// </summary>
    private bool LoadTemplate()
    {
        // The panel is revealed before the busy state is set.
        WindowButtonPainter.RevealControl(this.loadingPanel);
        AppContext2.AppHub.SetBusy(Module1.xa<int>(2025745891u) != 0, Module1.xa<int>(3702629010u) != 0);
        System.Windows.Forms.Application.DoEvents();
        // The result from DataFiles is returned after the panel is hidden and the busy state is
        // cleared.
        var loaded = DataFiles.LoadTemplate(this);
        WindowButtonPainter.HideControl(this.loadingPanel);
        AppContext2.AppHub.SetBusy(Module1.ws<int>(458507554u) != 0, Module1.wp<int>(3761960705u) != 0);
        return loaded;
    }

    /// <summary>
    /// Toggles UseHeightShading and centers right away only when neither coordinate equals a fixed
    /// value. Turning it off also turns auto-zoom off, and AutoZoomButton_Click turns it on when
    /// auto-zoom starts, so auto-zoom never runs without it.
    /// </summary>
    private void CenterButton_Click(object sender, System.EventArgs e)
    {
        // Flips UseHeightShading through a comparison with a fixed value.
        this.style.UseHeightShading = (this.style.UseHeightShading ? 1 : 0) == Module1.wr<int>(4136959822u);
        // Centers only when neither coordinate equals the fixed no-position value.
        if (this.latitude != Module1.xa<double>(4269531721u) && this.longitude != Module1.xa<double>(4269531721u))
            this.map.Center = this.map.ClampCenter(new PointD(this.longitude, this.latitude));
        // Turning following off stops auto-zoom as well.
        if (!this.style.UseHeightShading && this.style.IsPrintable)
        {
            this.style.IsPrintable = Module1.ws<int>(458507554u) != 0;
            this.zoomTimer.Enabled = this.style.IsPrintable;
        }
        this.UpdateButtonStates();
    }

    private void MarkerButton_Click(object sender, System.EventArgs e)
    {
        // Flips marker mode and sets the button to match.
        this.placeSettingsMode = (this.placeSettingsMode ? 1 : 0) == Module1.wp<int>(3761960705u);
        this.markerButton.State = (ThemedButton.ButtonVisualState)(this.placeSettingsMode ? Module1.wp<int>(646243923u) : Module1.xa<int>(3702629010u));
    }

    /// <summary>
    /// Either way the recorded segments are dropped, so the track starts empty.
    /// </summary>
    private void TrackButton_Click(object sender, System.EventArgs e)
    {
        // Flips ShowTraffic through a comparison with a fixed value.
        this.style.ShowTraffic = (this.style.ShowTraffic ? 1 : 0) == Module1.xa<int>(3702629010u);
        Log.Debug(Module1.xa<string>(1517049655u));
        // The segments are dropped; the next tick creates a first segment again if ShowTraffic is
        // on.
        this.ownTracks.Clear();
        this.UpdateButtonStates();
    }

    /// <summary>
    /// Cycles a layer's ElementKinds value. The key is the button name minus a fixed-length prefix,
    /// which must match the prefix UpdateButtonStates adds. A missing key is created first. Some
    /// keys switch related layers on or off, and UpdateSources then starts or stops the data
    /// providers.
    /// </summary>
    private void LayerButton_Click(object sender, System.EventArgs e)
    {
        var button = (ThemedButton) sender;
        // Every button wired here needs a Name longer than the fixed prefix.
        var key = button.Name.Substring(Module1.wp<int>(101974455u));
        // A missing key is added with a fixed value before cycling.
        if (!this.style.ElementKinds.ContainsKey(key))
            this.style.ElementKinds.Add(key, (MapStyleConfig.ElementKind) Module1.ws<int>(458507554u));
        // From off, two keys move to one value and all others to another; a particular value moves
        // to a third, and anything else to a fixed value.
        if (this.style.ElementKinds[key] == 0)
            if (key == Module1.xf<string>(3766020230u) || key == Module1.xa<string>(3193932774u))
                this.style.ElementKinds[key] = (MapStyleConfig.ElementKind)Module1.wp<int>(101974455u);
            else
                this.style.ElementKinds[key] = (MapStyleConfig.ElementKind)Module1.wp<int>(2385525470u);
        else if ((int)this.style.ElementKinds[key] == Module1.xf<int>(2291145673u))
            this.style.ElementKinds[key] = (MapStyleConfig.ElementKind)Module1.xf<int>(3254970360u);
        else
            this.style.ElementKinds[key] = (MapStyleConfig.ElementKind)Module1.xa<int>(3702629010u);

        // Some keys drive related layers: one switches two others when it turns on, two keys set a
        // further one when on, one reset applies when a key turns off, and one key sets another
        // when a third is off.
        if (key == Module1.ws<string>(271729921u))
        {
            if (this.style.ElementKinds[key] != 0) 
            {
                this.style.ElementKinds[Module1.wp<string>(4249288607u)] = (MapStyleConfig.ElementKind)Module1.ws<int>(458507554u);
                this.style.ElementKinds[Module1.xf<string>(2233572937u)] = (MapStyleConfig.ElementKind)Module1.xa<int>(3702629010u);
            }
        }
        else if (key == Module1.wr<string>(334056204u) || key == Module1.wp<string>(1875026014u))
        {
            // Either of these two keys, once on, sets another key to a fixed value.
            if (this.style.ElementKinds[key] != 0)
                this.style.ElementKinds[Module1.xa<string>(2431999265u)] = (MapStyleConfig.ElementKind)Module1.xf<int>(887652438u);
        }
        else if (key == Module1.xf<string>(1520431054u))
        {
            // Turning this key off also resets a dependent key that is still on.
            if (this.style.ElementKinds[key] == 0 && this.style.ElementKinds[Module1.wp<string>(3756161646u)] != 0)
                this.style.ElementKinds[Module1.wp<string>(3756161646u)] = (MapStyleConfig.ElementKind)Module1.ws<int>(458507554u);
        }
        else if (key == Module1.ws<string>(1015863859u) && this.style.ElementKinds[key] != 0 && this.style.ElementKinds[Module1.xa<string>(2566465402u)] == 0)
            this.style.ElementKinds[Module1.wr<string>(2926144598u)] = (MapStyleConfig.ElementKind)Module1.wr<int>(3293658459u);

        // Providers are updated first, then the buttons, then the map repaints.
        this.UpdateSources();
        this.UpdateButtonStates();
        this.map.Invalidate();
    }

    /// <summary>
    /// Keeps each provider's connection in step with its layer: started when the layer is on and
    /// not connected, stopped when it is off and connected.
    /// </summary>
    private void UpdateSources()
    {
        // The three provider blocks share one shape, each reading its own layer key.
        if (this.style.ElementKinds[Module1.ws<string>(1032023136u)] == 0)
        {
            if (this.remoteProfiles.IsConnected)
                this.remoteProfiles.Stop();
        }
        else if (!this.remoteProfiles.IsConnected)
            this.remoteProfiles.Start();

        if (this.style.ElementKinds[Module1.ws<string>(4177976547u)] == 0)
        {
            if (this.jsonWeather.IsConnected)
                this.jsonWeather.Stop();
        }
        else if (!this.jsonWeather.IsConnected)
            this.jsonWeather.Start();

        if (this.style.ElementKinds[Module1.wr<string>(1944523617u)] == 0)
        {
            if (this.xmlWeather.IsConnected)
                this.xmlWeather.Stop();
        }
        else if (!this.xmlWeather.IsConnected)
            this.xmlWeather.Start();
    }

    /// <summary>
    /// Runs on every view change. zoomSyncEnabled is cleared while this handler rewrites Resolution
    /// itself, so a nested ViewChanged caused by those writes only refreshes ZoomLevel and returns.
    /// It is set again at the end.
    /// </summary>
    private void Map_ViewChanged(object sender, System.EventArgs e)
    {
        // ZoomLevel is updated on every call, nested ones included.
        this.renderer.ZoomLevel = this.map.GetZoomLevel();
        if (!this.zoomSyncEnabled)
            return;
        // Cleared before any Resolution write below, so the nested call returns early.
        this.zoomSyncEnabled = Module1.xf<int>(887652438u) != 0;
        // A view change not caused by ZoomTimer_Tick counts as a manual zoom and switches
        // auto-zoom off, both the saved flag and the timer.
        if (!this.zoomedByTimer && this.style.IsPrintable)
        {
            this.style.IsPrintable = Module1.wp<int>(3761960705u) != 0;
            this.zoomTimer.Enabled = Module1.wr<int>(4136959822u) != 0;
            this.UpdateButtonStates();
        }
        // zoomedByTimer exempts only the one view change right after a timer zoom. It is cleared
        // here whatever caused this change.
        this.zoomedByTimer = Module1.xa<int>(3702629010u) != 0;
        // Resolution is clamped between MinResolution and MaxResolution first.
        if (this.map.Resolution > MapControl.MaxResolution)
            this.map.Resolution = MapControl.MaxResolution;
        else if (this.map.Resolution < MapControl.MinResolution)
            this.map.Resolution = MapControl.MinResolution;
        // The zoom buttons read the clamped value.
        this.UpdateZoomButtons();
        double resolution = this.map.Resolution;
        // Clamping comes first, then the resolution snaps to the nearest tile level when it is off
        // by more than a tolerance, so the map does not rest between tile levels.
        double snapped = TileMath.GetResolution(TileMath.GetZoomLevel(resolution));
        // Only a difference above a fixed tolerance causes the snap write.
        if (System.Math.Abs(resolution - snapped) > Module1.wp<double>(1427254842u))
            this.map.Resolution = snapped;
        // Persisted so MapForm_Load can restore the same zoom.
        AppContext2.GlobalFlags.DisplaySettings.Weight = this.map.Resolution;
        // Reopens the gate once the writes above are done.
        this.zoomSyncEnabled = Module1.wp<int>(2385525470u) != 0;
    }

    /// <summary>
    /// Each zoom button is disabled at its resolution limit, comparing rounded values.
    /// </summary>
    private void UpdateZoomButtons()
    {
        // Zoom in is disabled at the rounded MaxResolution and zoom out at the rounded
        // MinResolution, matching the factor each click applies.
        this.zoomInButton.Enabled = (System.Math.Round(this.map.Resolution) == System.Math.Round(MapControl.MaxResolution) ? 1 : 0) == Module1.wr<int>(4136959822u);
        this.zoomOutButton.Enabled = (System.Math.Round(this.map.Resolution) == System.Math.Round(MapControl.MinResolution) ? 1 : 0) == Module1.xa<int>(3702629010u);
    }

    private void AutoZoomButton_Click(object sender, System.EventArgs e)
    {
        // Flips IsPrintable, and the timer follows it.
        this.style.IsPrintable = (this.style.IsPrintable ? 1 : 0) == Module1.xf<int>(887652438u);
        this.zoomTimer.Enabled = this.style.IsPrintable;
        // Starting auto-zoom turns following on and centers when the coordinates differ from the
        // fixed no-position values.
        if (this.style.IsPrintable && !this.style.UseHeightShading)
        {
            this.style.UseHeightShading = Module1.xf<int>(2291145673u) != 0;
            if (this.latitude != Module1.xf<double>(3292211515u) && this.longitude != Module1.wp<double>(4109045452u))
                this.map.Center = this.map.ClampCenter(new PointD(this.longitude, this.latitude));
        }
        this.UpdateButtonStates();
    }

    /// <summary>
    /// The button state is updated only while the buttons are shown.
    /// </summary>
    private void ZoomInButton_Click(object sender, System.EventArgs e)
    {
        // The new resolution passes through Map_ViewChanged, which clamps and snaps it.
        // zoomedByTimer is not set, so an active auto-zoom is switched off.
        this.map.Resolution *= Module1.xf<double>(1952080714u);
        if (this.ButtonsFit())
        {
            this.buttonPainter.SetItemState(this.zoomInButton, Module1.wp<int>(2385525470u) != 0);
        }
    }

    private void ZoomOutButton_Click(object sender, System.EventArgs e)
    {
        // Divides by a fixed factor; the same clamping and auto-zoom rule applies.
        this.map.Resolution /= Module1.xa<double>(1186746766u);
        if (this.ButtonsFit())
        {
            this.buttonPainter.SetItemState(this.zoomOutButton, Module1.ws<int>(3943356771u) != 0);
        }
    }

    /// <summary>
    /// Entering link edit mode turns UseHeightShading off. Leaving it restores the cursor and
    /// clears flagged links.
    /// </summary>
    private void LinkEditButton_Click(object sender, System.EventArgs e)
    {
        // Flips link edit mode.
        this.linkEditMode = (this.linkEditMode ? 1 : 0) == Module1.wr<int>(4136959822u);
        if (this.linkEditMode)
        {
            if (this.style.UseHeightShading)
            {
                this.style.UseHeightShading = Module1.xa<int>(3702629010u) != 0;
                this.UpdateButtonStates();
            }
            // The hand cursor marks the mode while it lasts.
            this.map.Cursor = System.Windows.Forms.Cursors.Hand;

            this.linkEditButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(646243923u);

            return;
        }

        this.map.Cursor = System.Windows.Forms.Cursors.Default;

        this.linkEditButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        // Flagged links are cleared only on leaving, and then the map repaints.
        this.linkEditor.ClearFlaggedLinks();

        this.map.Invalidate();
    }

    /// <summary>
    /// The lookup form is created once and reused, so PointChosen is subscribed only once. It is
    /// read-only while the ledger is visible.
    /// </summary>
    private void LookupButton_Click(object sender, System.EventArgs e)
    {
        if (this.lookupForm == null)
        {
            this.lookupForm = new LookupForm();
            this.lookupForm.PointChosen += new LookupForm.PointHandler(this.OnPointChosen);
        }

        // ReadOnly is refreshed on every open from the current ledger flag.
        this.lookupForm.ReadOnly = this.ledgerVisible;
        this.lookupButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(1836624256u);

        // OnLookupFormClosed resets the button state.
        this.dialogs.AttachDialog(this, this.lookupForm, this.OnLookupFormClosed);
    }

    private void OnLookupFormClosed(DialogBase dialog)
    {
        this.lookupButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
    }

    private void OnPointChosen(MapItem item)
    {
        // A point chosen in the lookup form is added to the ledger like the menu's add entry.
        this.ledger.AddEntry(item);
        this.map.Invalidate();
    }

    private void LedgerButton_Click(object sender, System.EventArgs e)
    {
        // Flips ledgerVisible and shows or hides the panel to match.
        this.ledgerVisible = (this.ledgerVisible ? 1 : 0) == Module1.wp<int>(3761960705u);
        if(this.ledgerVisible)
        {
            WindowButtonPainter.RevealControl(this.ledgerPanel);
        }
        else
        {
            WindowButtonPainter.HideControl(this.ledgerPanel);
        }
        this.UpdateButtonStates();
    }

    private void OnLedgerPanelClosed()
    {
        // ledgerVisible takes a fixed value and the panel is hidden.
        this.ledgerVisible = Module1.xf<int>(887652438u) != 0;
        WindowButtonPainter.HideControl(this.ledgerPanel);
        this.UpdateButtonStates();
    }

    /// <summary>
    /// Returns a fixed value.
    /// </summary>
    public override bool IsActive => Module1.wp<int>(2385525470u) != 0;

    /// <summary>
    /// Returns a fixed string, which the constructor passes to WindowButtonPainter.
    /// </summary>
    public override string Caption => Module1.xf<string>(2146305377u);

    /// <summary>
    /// Activation brings the map in front of the ledger grid; Deactivate reverses the order.
    /// </summary>
    public override void Activate()
    {
        this.map.BringToFront(); //将控件的Z-Order（深度排序）设置到最顶部
        this.ledger.SendGridToBack();
    }

    public override void Deactivate()
    {
        this.map.SendToBack(); //将控件的Z-Order（深度排序）设置到底部
        this.ledger.BringGridToFront();
    }

    /// <summary>
    /// One key closes the open info and ledger panels. Shortcut keys act only while the buttons are
    /// hidden (ButtonsFit false). Two pairs of keys map to shared shortcut names, and any other key
    /// uses its KeyCode name.
    /// </summary>
    public override void HandleKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
        // For one fixed key, each open panel is closed through RaiseClick, which runs its Clicked
        // handler.
        if((int)e.KeyCode == Module1.wr<int>(664367377u))
        {
            if (this.infoPanel.Visible) {
                this.infoPanel.RaiseClick();
            }
            if (this.ledgerPanel.Visible) {
                this.ledgerPanel.RaiseClick();
            }
        }

        // Shortcut keys act only when the buttons do not fit.
        var fits = this.ButtonsFit();
        if(fits)
        {
            return;
        }

        string shortcut;
        int keyCode = (int)e.KeyCode;
        // Two pairs of key codes share two shortcut names.
        if (keyCode == Module1.xf<int>(2068813338u) || keyCode == Module1.wp<int>(1243968117u))
            shortcut = Module1.xa<string>(1057487431u);
        else if (keyCode == Module1.xa<int>(3534738781u) || keyCode == Module1.wr<int>(4065019004u))
            shortcut = Module1.wp<string>(2806622275u);
        else
            shortcut = e.KeyCode.ToString();

        foreach (var control in this.Controls)
        {
            if (!(control is ThemedButton))
                continue;

            var button = (ThemedButton)control;
            // Only buttons whose text contains the marker take part. The text right after the
            // marker is compared with the shortcut.
            if (!button.Text.Contains(Module1.xf<string>(2438726827u)))
            {
                continue;
            }

            // The slice starts a fixed offset after the marker's position and has a fixed length,
            // with a fixed comparison mode.
            var key = button.Text.Substring(button.Text.IndexOf(Module1.ws<string>(148085977u), (System.StringComparison)Module1.xa<int>(288298111u)) + Module1.ws<int>(3943356771u), Module1.wr<int>(3293658459u));
            // The comparison mode is a fixed value.
            if (string.Equals(key, shortcut, (System.StringComparison)Module1.wr<int>(3293658459u)))
            {
                // Button.PerformClick raises Click only when the button can be selected, which
                // requires it to be visible. The button is shown at zero size for the call, then
                // hidden and given its size back.
                var size = button.Size;
                button.Size = System.Drawing.Size.Empty;
                button.Visible = Module1.wp<int>(2385525470u) != 0;
                button.PerformClick();
                button.Visible = Module1.xa<int>(3702629010u) != 0;
                button.Size = size;
                // Only the first matching button is clicked.
                return;
            }
        }
    }

    #region 释放资源
    protected override void Dispose(bool disposing)
    {
        // components owns both timers, so disposing it releases them with this control.
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region Windows 窗体设计器生成的代码
    /// <summary>
    /// Designer layout. Controls added first sit in front, so the map, added last, lies behind
    /// every button and panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.map = new MapControl();
        this.positionTimer = new System.Windows.Forms.Timer(this.components);
        this.zoomTimer = new System.Windows.Forms.Timer(this.components);
        this.layerButton1 = new ThemedButton();
        this.loadingPanel = new ContentPanel();
        this.loadingLabel = new ThemedLabel();
        this.loadingTitleLabel = new ThemedLabel();
        this.lookupButton = new ThemedButton();
        this.backupNetworkButton = new ThemedButton();
        this.secondaryNetworkButton = new ThemedButton();
        this.primaryNetworkButton = new ThemedButton();
        this.printButton = new ThemedButton();
        this.layerButton13 = new ThemedButton();
        this.layerButton14 = new ThemedButton();
        this.templateMapButton = new ThemedButton();
        this.ledgerPanel = new ActionPanel();
        this.ledger = new LedgerView();
        this.infoPanel = new ActionPanel();
        this.infoLabel = new HtmlLabelPanel();
        this.ledgerButton = new ThemedButton();
        this.layerButton15 = new ThemedButton();
        this.layerButton16 = new ThemedButton();
        this.linkEditButton = new ThemedButton();
        this.layerButton17 = new ThemedButton();
        this.autoZoomButton = new ThemedButton();
        this.trackButton = new ThemedButton();
        this.markerButton = new ThemedButton();
        this.layerButton10 = new ThemedButton();
        this.layerButton11 = new ThemedButton();
        this.layerButton12 = new ThemedButton();
        this.speedButton = new ThemedButton();
        this.zoomOutButton = new ThemedButton();
        this.zoomInButton = new ThemedButton();
        this.centerButton = new ThemedButton();
        this.layerButton9 = new ThemedButton();
        this.layerButton8 = new ThemedButton();
        this.layerButton6 = new ThemedButton();
        this.layerButton7 = new ThemedButton();
        this.layerButton5 = new ThemedButton();
        this.layerButton4 = new ThemedButton();
        this.layerButton3 = new ThemedButton();
        this.layerButton2 = new ThemedButton();
        this.secondaryMapButton = new ThemedButton();
        this.primaryMapButton = new ThemedButton();
        this.toolTip = new RateLimitedToolTip();
        this.loadingPanel.SuspendLayout();
        this.ledgerPanel.SuspendLayout();
        this.infoPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // map
        //
        this.map.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(2834907246u);
        this.map.BorderStyle = (System.Windows.Forms.BorderStyle)Module1.wp<int>(2385525470u);
        this.map.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u));
        this.map.BackgroundColor = System.Drawing.SystemColors.Control;
        this.map.Name = Module1.wr<string>(1780627151u);
        this.map.Size = new System.Drawing.Size(Module1.xa<int>(3261753246u), Module1.xf<int>(69409475u));
        this.map.TabIndex = Module1.xa<int>(3702629010u);
        this.map.UseMercator = Module1.wr<int>(3293658459u) != 0;
        this.map.PanEnabled = Module1.wr<int>(3293658459u) != 0;
        this.map.ViewChanged += new System.EventHandler<System.EventArgs>(this.Map_ViewChanged);
        this.map.OverlayPainting += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.Map_OverlayPainting);
        this.map.Zoomed += new System.EventHandler<System.EventArgs>(this.Map_Zoomed);
        this.map.Paint += new System.Windows.Forms.PaintEventHandler(this.Map_Paint);
        this.map.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Map_MouseClick);
        this.map.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Map_MouseMove);
        this.map.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Map_MouseUp);
        //
        // positionTimer
        //
        this.positionTimer.Interval = Module1.xa<int>(1680170183u);
        this.positionTimer.Tick += new System.EventHandler(this.PositionTimer_Tick);
        //
        // zoomTimer
        //
        this.zoomTimer.Interval = Module1.xa<int>(1680170183u);
        this.zoomTimer.Tick += new System.EventHandler(this.ZoomTimer_Tick);
        //
        // layerButton1
        //
        this.layerButton1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.layerButton1.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xf<int>(306231545u));
        this.layerButton1.Name = Module1.wr<string>(3851394194u);
        this.layerButton1.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.ws<int>(1352474269u));
        this.layerButton1.TabIndex = Module1.wr<int>(4275279440u);
        this.layerButton1.Text = Module1.wp<string>(2229826385u);
        this.layerButton1.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.layerButton1.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // loadingPanel
        //
        this.loadingPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ws<int>(458507554u);
        this.loadingPanel.BorderStyle = (System.Windows.Forms.BorderStyle)Module1.wp<int>(2385525470u);
        this.loadingPanel.Controls.Add(this.loadingLabel);
        this.loadingPanel.Controls.Add(this.loadingTitleLabel);
        this.loadingPanel.Location = new System.Drawing.Point(Module1.wp<int>(1586416085u), Module1.xa<int>(3649162398u));
        this.loadingPanel.Name = Module1.wp<string>(4150531088u);
        this.loadingPanel.Size = new System.Drawing.Size(Module1.xa<int>(2844461567u), Module1.xf<int>(3577919321u));
        this.loadingPanel.TabIndex = Module1.xa<int>(2871646893u);
        this.loadingPanel.Visible = Module1.ws<int>(458507554u) != 0;
        //
        // loadingLabel
        //
        this.loadingLabel.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xa<float>(1940482014u));
        this.loadingLabel.Location = new System.Drawing.Point(Module1.xf<int>(1570778478u), Module1.wr<int>(987509973u));
        this.loadingLabel.Name = Module1.wp<string>(1776268495u);
        this.loadingLabel.Size = new System.Drawing.Size(Module1.ws<int>(2771014602u), Module1.ws<int>(1352474269u));
        this.loadingLabel.TabIndex = Module1.xf<int>(3319447389u);
        this.loadingLabel.Text = Module1.xf<string>(59686102u);
        this.loadingLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
        //
        // loadingTitleLabel
        //
        this.loadingTitleLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(1940482014u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u));
        this.loadingTitleLabel.Location = new System.Drawing.Point(Module1.ws<int>(835210922u), Module1.xf<int>(1570778478u));
        this.loadingTitleLabel.Name = Module1.wr<string>(1549896044u);
        this.loadingTitleLabel.Size = new System.Drawing.Size(Module1.xa<int>(3864521402u), Module1.ws<int>(1352474269u));
        this.loadingTitleLabel.TabIndex = Module1.wp<int>(846956139u);
        this.loadingTitleLabel.Text = Module1.xa<string>(1891348002u);
        this.loadingTitleLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(1683136563u);
        //
        // lookupButton
        //
        this.lookupButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.lookupButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.lookupButton.Location = new System.Drawing.Point(Module1.ws<int>(224992624u), Module1.xa<int>(1194537764u));
        this.lookupButton.Name = Module1.xa<string>(4050744157u);
        this.lookupButton.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.wr<int>(342387365u));
        this.lookupButton.TabIndex = Module1.wp<int>(3126979659u);
        this.lookupButton.Text = Module1.ws<string>(1129286545u);
        this.lookupButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.lookupButton.Click += new System.EventHandler(this.LookupButton_Click);
        //
        // backupNetworkButton
        //
        this.backupNetworkButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.backupNetworkButton.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.xf<int>(2156644714u));
        this.backupNetworkButton.Name = Module1.wp<string>(581256416u);
        this.backupNetworkButton.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.ws<int>(1352474269u));
        this.backupNetworkButton.TabIndex = Module1.xf<int>(1449049732u);
        this.backupNetworkButton.Text = Module1.xa<string>(3957448353u);
        this.backupNetworkButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.backupNetworkButton.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // secondaryNetworkButton
        //
        this.secondaryNetworkButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.secondaryNetworkButton.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.xf<int>(3363913856u));
        this.secondaryNetworkButton.Name = Module1.ws<string>(2033923529u);
        this.secondaryNetworkButton.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.wp<int>(862717704u));
        this.secondaryNetworkButton.TabIndex = Module1.xf<int>(2534603165u);
        this.secondaryNetworkButton.Text = Module1.ws<string>(3974151712u);
        this.secondaryNetworkButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.secondaryNetworkButton.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // primaryNetworkButton
        //
        this.primaryNetworkButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.primaryNetworkButton.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.xa<int>(3741372909u));
        this.primaryNetworkButton.Name = Module1.ws<string>(2806234046u);
        this.primaryNetworkButton.Size = new System.Drawing.Size(Module1.ws<int>(296607037u), Module1.xa<int>(3008584221u));
        this.primaryNetworkButton.TabIndex = Module1.xa<int>(2194525241u);
        this.primaryNetworkButton.Text = Module1.xa<string>(1928087649u);
        this.primaryNetworkButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.primaryNetworkButton.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // printButton
        //
        this.printButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.printButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.printButton.Location = new System.Drawing.Point(Module1.wr<int>(1396172188u), Module1.wr<int>(4082457764u));
        this.printButton.Name = Module1.ws<string>(3597448344u);
        this.printButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wp<int>(862717704u));
        this.printButton.TabIndex = Module1.wp<int>(3537110666u);
        this.printButton.Text = Module1.xa<string>(4087483804u);
        this.printButton.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
        //
        // layerButton13
        //
        this.layerButton13.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.layerButton13.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xf<int>(1591339819u));
        this.layerButton13.Name = Module1.xa<string>(1385009952u);
        this.layerButton13.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wp<int>(862717704u));
        this.layerButton13.TabIndex = Module1.ws<int>(3142844456u);
        this.layerButton13.Text = Module1.wr<string>(3926366923u);
        this.layerButton13.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton13.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton14
        //
        this.layerButton14.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.layerButton14.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.wp<int>(2871148791u));
        this.layerButton14.Name = Module1.wr<string>(1702166670u);
        this.layerButton14.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.xf<int>(3377813701u));
        this.layerButton14.TabIndex = Module1.wr<int>(811987667u);
        this.layerButton14.Text = Module1.wr<string>(3312634083u);
        this.layerButton14.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.layerButton14.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // templateMapButton
        //
        this.templateMapButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3907391299u);
        this.templateMapButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.templateMapButton.Location = new System.Drawing.Point(Module1.wp<int>(1080170095u), Module1.xa<int>(3741372909u));
        this.templateMapButton.Name = Module1.wr<string>(935000620u);
        this.templateMapButton.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.wp<int>(862717704u));
        this.templateMapButton.TabIndex = Module1.xa<int>(253562716u);
        this.templateMapButton.Text = Module1.ws<string>(2768426484u);
        this.templateMapButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
        this.templateMapButton.Click += new System.EventHandler(this.TemplateMapButton_Click);
        //
        // ledgerPanel
        //
        this.ledgerPanel.Controls.Add(this.ledger);
        this.ledgerPanel.Location = new System.Drawing.Point(Module1.wp<int>(3824676648u), Module1.xa<int>(3702629010u));
        this.ledgerPanel.Caption = Module1.xa<string>(275029544u);
        this.ledgerPanel.MinimumSize = new System.Drawing.Size(Module1.wp<int>(188815880u), Module1.wr<int>(1687757748u));
        this.ledgerPanel.Name = Module1.xf<string>(1669395674u);
        this.ledgerPanel.Size = new System.Drawing.Size(Module1.xa<int>(2193169181u), Module1.wp<int>(1731137031u));
        this.ledgerPanel.ShowOverlay = Module1.xf<int>(2291145673u) != 0;
        this.ledgerPanel.TabIndex = Module1.ws<int>(102080219u);
        this.ledgerPanel.Text = Module1.wr<string>(227014842u);
        this.ledgerPanel.Visible = Module1.wr<int>(4136959822u) != 0;
        //
        // ledger
        //
        this.ledger.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(1707117541u);
        this.ledger.BackColor = System.Drawing.Color.Black;
        this.ledger.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xf<int>(887652438u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
        this.ledger.ForeColor = System.Drawing.Color.White;
        this.ledger.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.xa<int>(2954032316u));
        this.ledger.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
        this.ledger.MinimumSize = new System.Drawing.Size(Module1.ws<int>(873184967u), Module1.xa<int>(2302739930u));
        this.ledger.Name = Module1.wr<string>(3854714678u);
        this.ledger.Size = new System.Drawing.Size(Module1.ws<int>(835094877u), Module1.wr<int>(791200545u));
        this.ledger.TabIndex = Module1.wp<int>(3761960705u);
        //
        // infoPanel
        //
        this.infoPanel.Controls.Add(this.infoLabel);
        this.infoPanel.Location = new System.Drawing.Point(Module1.wr<int>(628466663u), Module1.wp<int>(3809245400u));
        this.infoPanel.Caption = Module1.xf<string>(3756014949u);
        this.infoPanel.MinimumSize = new System.Drawing.Size(Module1.xa<int>(3864521402u), Module1.ws<int>(1010218465u));
        this.infoPanel.Name = Module1.ws<string>(863261359u);
        this.infoPanel.Size = new System.Drawing.Size(Module1.xa<int>(2997688759u), Module1.wr<int>(3153097307u));
        this.infoPanel.ShowOverlay = Module1.wp<int>(2385525470u) != 0;
        this.infoPanel.TabIndex = Module1.xa<int>(3702629010u);
        this.infoPanel.Text = Module1.xa<string>(3412366404u);
        this.infoPanel.Visible = Module1.wr<int>(4136959822u) != 0;
        //
        // infoLabel
        //
        this.infoLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(2834907246u);
        this.infoLabel.AutoScroll = Module1.xa<int>(2025745891u) != 0;
        this.infoLabel.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.xa<int>(2954032316u));
        this.infoLabel.Name = Module1.wp<string>(92317584u);
        this.infoLabel.Size = new System.Drawing.Size(Module1.wp<int>(3030085709u), Module1.ws<int>(3880848673u));
        this.infoLabel.TabIndex = Module1.xf<int>(204526398u);
        //
        // ledgerButton
        //
        this.ledgerButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.ledgerButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.ledgerButton.Location = new System.Drawing.Point(Module1.xa<int>(3097630592u), Module1.xf<int>(553583601u));
        this.ledgerButton.Name = Module1.xa<string>(3183022393u);
        this.ledgerButton.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.xf<int>(3377813701u));
        this.ledgerButton.TabIndex = Module1.ws<int>(1842600323u);
        this.ledgerButton.Text = Module1.wr<string>(3229523266u);
        this.ledgerButton.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.ledgerButton.Click += new System.EventHandler(this.LedgerButton_Click);
        //
        // layerButton15
        //
        this.layerButton15.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
        this.layerButton15.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u));
        this.layerButton15.Name = Module1.ws<string>(2464593736u);
        this.layerButton15.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.wp<int>(862717704u));
        this.layerButton15.TabIndex = Module1.wp<int>(2385525470u);
        this.layerButton15.Text = Module1.xa<string>(942159774u);
        this.layerButton15.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.layerButton15.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton16
        //
        this.layerButton16.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3907391299u);
        this.layerButton16.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.layerButton16.Location = new System.Drawing.Point(Module1.xf<int>(3891361632u), Module1.xa<int>(4052228141u));
        this.layerButton16.Name = Module1.wr<string>(84723753u);
        this.layerButton16.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.ws<int>(1352474269u));
        this.layerButton16.TabIndex = Module1.xf<int>(3184933393u);
        this.layerButton16.Text = Module1.xa<string>(2953678382u);
        this.layerButton16.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton16.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // linkEditButton
        //
        this.linkEditButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2748371782u);
        this.linkEditButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.linkEditButton.Location = new System.Drawing.Point(Module1.xa<int>(3097630592u), Module1.xf<int>(3788567964u));
        this.linkEditButton.Name = Module1.wr<string>(3612524999u);
        this.linkEditButton.Size = new System.Drawing.Size(Module1.ws<int>(296607037u), Module1.wp<int>(862717704u));
        this.linkEditButton.TabIndex = Module1.xa<int>(1218588788u);
        this.linkEditButton.Text = Module1.wr<string>(3305658579u);
        this.linkEditButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.linkEditButton.Click += new System.EventHandler(this.LinkEditButton_Click);
        //
        // layerButton17
        //
        this.layerButton17.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2748371782u);
        this.layerButton17.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.layerButton17.Location = new System.Drawing.Point(Module1.xa<int>(3097630592u), Module1.wr<int>(643952462u));
        this.layerButton17.Name = Module1.xf<string>(4260160526u);
        this.layerButton17.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.wp<int>(2780555546u));
        this.layerButton17.TabIndex = Module1.wp<int>(862717704u);
        this.layerButton17.Text = Module1.xf<string>(2051812505u);
        this.layerButton17.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.layerButton17.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // autoZoomButton
        //
        this.autoZoomButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3907391299u);
        this.autoZoomButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.autoZoomButton.Location = new System.Drawing.Point(Module1.xf<int>(3891361632u), Module1.ws<int>(3139484458u));
        this.autoZoomButton.Name = Module1.xf<string>(3015637192u);
        this.autoZoomButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wp<int>(862717704u));
        this.autoZoomButton.TabIndex = Module1.xa<int>(3787018685u);
        this.autoZoomButton.Text = Module1.xf<string>(3746009668u);
        this.autoZoomButton.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.autoZoomButton.Click += new System.EventHandler(this.AutoZoomButton_Click);
        //
        // trackButton
        //
        this.trackButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(915765483u);
        this.trackButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.trackButton.Location = new System.Drawing.Point(Module1.xf<int>(3891361632u), Module1.xa<int>(3312537576u));
        this.trackButton.Name = Module1.xa<string>(4184788112u);
        this.trackButton.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.ws<int>(2297663319u));
        this.trackButton.TabIndex = Module1.wp<int>(1687167847u);
        this.trackButton.Text = Module1.ws<string>(2559112641u);
        this.trackButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.trackButton.Click += new System.EventHandler(this.TrackButton_Click);
        //
        // markerButton
        //
        this.markerButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(915765483u);
        this.markerButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.markerButton.Location = new System.Drawing.Point(Module1.xf<int>(3891361632u), Module1.wr<int>(334165643u));
        this.markerButton.Name = Module1.wr<string>(3228360682u);
        this.markerButton.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.wr<int>(2411424471u));
        this.markerButton.TabIndex = Module1.xf<int>(2083263962u);
        this.markerButton.Text = Module1.xf<string>(3306341120u);
        this.markerButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.markerButton.Click += new System.EventHandler(this.MarkerButton_Click);
        //
        // layerButton10
        //
        this.layerButton10.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.layerButton10.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.ws<int>(2387757721u));
        this.layerButton10.Name = Module1.xa<string>(686067538u);
        this.layerButton10.Size = new System.Drawing.Size(Module1.ws<int>(296607037u), Module1.wp<int>(862717704u));
        this.layerButton10.TabIndex = Module1.ws<int>(1683136563u);
        this.layerButton10.Text = Module1.wr<string>(2000895002u);
        this.layerButton10.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.layerButton10.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton11
        //
        this.layerButton11.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.layerButton11.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.wr<int>(2943125444u));
        this.layerButton11.Name = Module1.xf<string>(4063949470u);
        this.layerButton11.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.xa<int>(3008584221u));
        this.layerButton11.TabIndex = Module1.wr<int>(3831255986u);
        this.layerButton11.Text = Module1.wr<string>(1387162162u);
        this.layerButton11.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton11.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton12
        //
        this.layerButton12.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
        this.layerButton12.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.wp<int>(1048871290u));
        this.layerButton12.Name = Module1.ws<string>(2502401298u);
        this.layerButton12.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.ws<int>(1352474269u));
        this.layerButton12.TabIndex = Module1.xf<int>(1682501943u);
        this.layerButton12.Text = Module1.xa<string>(58600166u);
        this.layerButton12.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton12.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // speedButton
        //
        this.speedButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.speedButton.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.wr<int>(342387365u));
        this.speedButton.Name = Module1.ws<string>(2125697930u);
        this.speedButton.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.xa<int>(3008584221u));
        this.speedButton.TabIndex = Module1.xf<int>(3254970360u);
        this.speedButton.Text = Module1.ws<string>(166565966u);
        this.speedButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.speedButton.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // zoomOutButton
        //
        this.zoomOutButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2748371782u);
        this.zoomOutButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.zoomOutButton.Location = new System.Drawing.Point(Module1.wr<int>(1396172188u), Module1.wp<int>(3581198183u));
        this.zoomOutButton.Name = Module1.ws<string>(1748994562u);
        this.zoomOutButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wp<int>(862717704u));
        this.zoomOutButton.TabIndex = Module1.wr<int>(1683191046u);
        this.zoomOutButton.Text = Module1.ws<string>(4084829894u);
        this.zoomOutButton.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.zoomOutButton.Click += new System.EventHandler(this.ZoomOutButton_Click);
        //
        // zoomInButton
        //
        this.zoomInButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.zoomInButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.zoomInButton.Location = new System.Drawing.Point(Module1.wr<int>(1396172188u), Module1.wr<int>(2098066266u));
        this.zoomInButton.Name = Module1.wp<string>(3420980652u);
        this.zoomInButton.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.wp<int>(862717704u));
        this.zoomInButton.TabIndex = Module1.xa<int>(3135726299u);
        this.zoomInButton.Text = Module1.wp<string>(1228141215u);
        this.zoomInButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.zoomInButton.Click += new System.EventHandler(this.ZoomInButton_Click);
        //
        // centerButton
        //
        this.centerButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.centerButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.centerButton.Location = new System.Drawing.Point(Module1.ws<int>(224992624u), Module1.wr<int>(570142317u));
        this.centerButton.Name = Module1.wp<string>(3148845918u);
        this.centerButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wr<int>(2411424471u));
        this.centerButton.TabIndex = Module1.xf<int>(872087219u);
        this.centerButton.Text = Module1.ws<string>(1485713880u);
        this.centerButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.centerButton.Click += new System.EventHandler(this.CenterButton_Click);
        //
        // layerButton9
        //
        this.layerButton9.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.layerButton9.Location = new System.Drawing.Point(Module1.xf<int>(2373967890u), Module1.wr<int>(884551594u));
        this.layerButton9.Name = Module1.wr<string>(2541980281u);
        this.layerButton9.Size = new System.Drawing.Size(Module1.ws<int>(924548566u), Module1.wp<int>(862717704u));
        this.layerButton9.TabIndex = Module1.wr<int>(3907391299u);
        this.layerButton9.Text = Module1.wr<string>(164346818u);
        this.layerButton9.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton9.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton8
        //
        this.layerButton8.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.layerButton8.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(4072044651u));
        this.layerButton8.Name = Module1.wr<string>(1928247441u);
        this.layerButton8.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.wr<int>(342387365u));
        this.layerButton8.TabIndex = Module1.xa<int>(1002159410u);
        this.layerButton8.Text = Module1.wp<string>(48890701u);
        this.layerButton8.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
        this.layerButton8.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton6
        //
        this.layerButton6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.layerButton6.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(3098293703u));
        this.layerButton6.Name = Module1.ws<string>(1429002537u);
        this.layerButton6.Size = new System.Drawing.Size(Module1.ws<int>(296607037u), Module1.wp<int>(862717704u));
        this.layerButton6.TabIndex = Module1.ws<int>(2360928175u);
        this.layerButton6.Text = Module1.ws<string>(3764837869u);
        this.layerButton6.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton6.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton7
        //
        this.layerButton7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.layerButton7.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.wr<int>(518421268u));
        this.layerButton7.Name = Module1.ws<string>(2220216835u);
        this.layerButton7.Size = new System.Drawing.Size(Module1.xf<int>(2888669527u), Module1.wr<int>(342387365u));
        this.layerButton7.TabIndex = Module1.xf<int>(532471481u);
        this.layerButton7.Text = Module1.ws<string>(261084871u);
        this.layerButton7.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton7.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton5
        //
        this.layerButton5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.layerButton5.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.ws<int>(2977583941u));
        this.layerButton5.Name = Module1.xa<string>(348508838u);
        this.layerButton5.Size = new System.Drawing.Size(Module1.wp<int>(3824676648u), Module1.wr<int>(342387365u));
        this.layerButton5.TabIndex = Module1.xf<int>(1496296168u);
        this.layerButton5.Text = Module1.wr<string>(2157815964u);
        this.layerButton5.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.layerButton5.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton4
        //
        this.layerButton4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        this.layerButton4.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.wr<int>(884551594u));
        this.layerButton4.Name = Module1.xf<string>(2481475772u);
        this.layerButton4.Size = new System.Drawing.Size(Module1.xa<int>(1518292710u), Module1.wr<int>(342387365u));
        this.layerButton4.TabIndex = Module1.ws<int>(835210922u);
        this.layerButton4.Text = Module1.wr<string>(1544083124u);
        this.layerButton4.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
        this.layerButton4.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton3
        //
        this.layerButton3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.layerButton3.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.ws<int>(90037698u));
        this.layerButton3.Name = Module1.xa<string>(2423515318u);
        this.layerButton3.Size = new System.Drawing.Size(Module1.ws<int>(296607037u), Module1.wp<int>(862717704u));
        this.layerButton3.TabIndex = Module1.xf<int>(569712636u);
        this.layerButton3.Text = Module1.xf<string>(1125228973u);
        this.layerButton3.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.layerButton3.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // layerButton2
        //
        this.layerButton2.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.layerButton2.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xa<int>(1364884265u));
        this.layerButton2.Name = Module1.xf<string>(2650450954u);
        this.layerButton2.Size = new System.Drawing.Size(Module1.xa<int>(2283812541u), Module1.xf<int>(3281091639u));
        this.layerButton2.TabIndex = Module1.wp<int>(3793483835u);
        this.layerButton2.Text = Module1.ws<string>(35611751u);
        this.layerButton2.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.layerButton2.Click += new System.EventHandler(this.LayerButton_Click);
        //
        // secondaryMapButton
        //
        this.secondaryMapButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(915765483u);
        this.secondaryMapButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
        this.secondaryMapButton.Location = new System.Drawing.Point(Module1.xf<int>(3891361632u), Module1.ws<int>(1352474269u));
        this.secondaryMapButton.Name = Module1.xa<string>(783371846u);
        this.secondaryMapButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.xa<int>(3008584221u));
        this.secondaryMapButton.TabIndex = Module1.ws<int>(2783672617u);
        this.secondaryMapButton.Text = Module1.wp<string>(3996773250u);
        this.secondaryMapButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.secondaryMapButton.Click += new System.EventHandler(this.SecondaryMapButton_Click);
        //
        // primaryMapButton
        //
        this.primaryMapButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(2974271713u);
        this.primaryMapButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.primaryMapButton.Location = new System.Drawing.Point(Module1.wp<int>(1080170095u), Module1.xa<int>(3702629010u));
        this.primaryMapButton.Name = Module1.wr<string>(3690985480u);
        this.primaryMapButton.Size = new System.Drawing.Size(Module1.wr<int>(2182423301u), Module1.wp<int>(862717704u));
        this.primaryMapButton.TabIndex = Module1.xa<int>(2032647768u);
        this.primaryMapButton.Text = Module1.xf<string>(283133032u);
        this.primaryMapButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.primaryMapButton.Click += new System.EventHandler(this.PrimaryMapButton_Click);
        //
        // toolTip
        //
        this.toolTip.OwnerDraw = Module1.xf<int>(2291145673u) != 0;
        this.toolTip.ShowAlways = Module1.wr<int>(3293658459u) != 0;
        //
        // MapForm
        //
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.ws<int>(458507554u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.layerButton1);
        this.Controls.Add(this.loadingPanel);
        this.Controls.Add(this.lookupButton);
        this.Controls.Add(this.backupNetworkButton);
        this.Controls.Add(this.secondaryNetworkButton);
        this.Controls.Add(this.primaryNetworkButton);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.layerButton13);
        this.Controls.Add(this.layerButton14);
        this.Controls.Add(this.templateMapButton);
        this.Controls.Add(this.ledgerPanel);
        this.Controls.Add(this.infoPanel);
        this.Controls.Add(this.ledgerButton);
        this.Controls.Add(this.layerButton15);
        this.Controls.Add(this.layerButton16);
        this.Controls.Add(this.linkEditButton);
        this.Controls.Add(this.layerButton17);
        this.Controls.Add(this.autoZoomButton);
        this.Controls.Add(this.trackButton);
        this.Controls.Add(this.markerButton);
        this.Controls.Add(this.layerButton10);
        this.Controls.Add(this.layerButton11);
        this.Controls.Add(this.layerButton12);
        this.Controls.Add(this.speedButton);
        this.Controls.Add(this.zoomOutButton);
        this.Controls.Add(this.zoomInButton);
        this.Controls.Add(this.centerButton);
        this.Controls.Add(this.layerButton9);
        this.Controls.Add(this.layerButton8);
        this.Controls.Add(this.layerButton6);
        this.Controls.Add(this.layerButton7);
        this.Controls.Add(this.layerButton5);
        this.Controls.Add(this.layerButton4);
        this.Controls.Add(this.layerButton3);
        this.Controls.Add(this.layerButton2);
        this.Controls.Add(this.secondaryMapButton);
        this.Controls.Add(this.primaryMapButton);
        this.Controls.Add(this.map);
        this.DoubleBuffered = Module1.xf<int>(2291145673u) != 0;
        this.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xf<int>(887652438u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wp<int>(3761960705u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.wr<string>(3077252640u);
        this.Size = new System.Drawing.Size(Module1.xa<int>(3261753246u), Module1.wp<int>(3493353466u));
        this.Load += new System.EventHandler(this.MapForm_Load);
        this.SizeChanged += new System.EventHandler(this.MapForm_SizeChanged);
        this.loadingPanel.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
        this.ledgerPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
        this.infoPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        this.ResumeLayout(Module1.xf<int>(887652438u) != 0);
    }
    #endregion
}
