/*
 * Holds the shared state of a map display and acts as an event hub between the code that changes
 * that state and the code that reacts to it. The constructor sets up a repeating timer that raises
 * Refreshed every 6000 ms, from StartRefresh until StopRefresh. The properties are plain get/set
 * wrappers with no validation or change notification, so listeners learn of changes only when some
 * caller invokes a matching Raise method. Each Raise method forwards its arguments unchanged to
 * the subscribed handlers and does nothing when none are attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

internal class MapView
{
    /// <summary>
    /// Backs RefreshTimer, which only the constructor assigns, so StartRefresh and StopRefresh
    /// always act on the same timer instance.
    /// </summary>
    private System.Timers.Timer refreshTimer;

    private bool isLoaded;

    /// <summary>
    /// Stays null until AddAirportCode first runs or a caller assigns SelectedAirports, so anything
    /// reading the list must handle null.
    /// </summary>
    private List<string> selectedAirports;

    private MapLayer activeLayer;
    private System.Globalization.NumberFormatInfo coordinateFormat;
    private bool isDarkTheme = false;

    private MapCamera camera;
    private ProjectionModel projection;
    private TerrainData terrain;
    private bBB.ViewportBounds viewport;
    private RouteSet routes;
    private LandingRecord weather;
    private Airport selectedAirport;
    private ApproachCalc.ApproachPlan selectedRunway;
    private LegendPanel legend;
    private bool isInteractive;

    public MapView()
    {
        // AutoReset is left at its default of true, so once started the timer keeps firing every
        // interval rather than once.
        RefreshTimer = new System.Timers.Timer();
        RefreshTimer.Interval = 6000;
        // System.Timers.Timer raises Elapsed on a thread-pool thread, so Refreshed handlers run
        // off the UI thread and must marshal back, for example with Control.Invoke, before
        // touching WinForms controls.
        RefreshTimer.Elapsed += OnRefreshTimerElapsed;

        // Numbers formatted or parsed with this object use '.' as the decimal separator whatever
        // the machine culture is, so 47.25 stays "47.25" rather than becoming "47,25" under a
        // comma-decimal culture.
        CoordinateFormat = new NumberFormatInfo();
        CoordinateFormat.NumberDecimalSeparator = ".";
    }

    public delegate void RefreshHandler();

    public event RefreshHandler Refreshed;

    private System.Timers.Timer RefreshTimer { get => refreshTimer; set => refreshTimer = value; }

    /// <summary>
    /// Refreshed is not raised at once; the first tick comes one full interval after this call.
    /// </summary>
    public void StartRefresh()
    {
        RefreshTimer.Start();
    }

    public void StopRefresh()
    {
        RefreshTimer.Stop();
    }

    /// <summary>
    /// Bridges the timer to the Refreshed event; the signal time in e is not passed on, so handlers
    /// learn only that an interval passed.
    /// </summary>
    private void OnRefreshTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        if (Refreshed != null)
            Refreshed();
    }

    public static readonly string SourceLabel = "renririx";
    public bool IsLoaded { get => isLoaded; set => isLoaded = value; }

    public List<string> SelectedAirports { get => selectedAirports; set => selectedAirports = value; }

    /// <summary>
    /// The list is created on first use, and Contains uses default string equality, which is
    /// case-sensitive. Adding "ABC" twice keeps one entry, while "abc" is stored as a second one. A
    /// null code is accepted and also stored at most once.
    /// </summary>
    public void AddAirportCode(string code)
    {
        if(SelectedAirports == null)
            SelectedAirports = new List<string>();

        if (SelectedAirports.Contains(code))
            return;

        SelectedAirports.Add(code);
    }

    public MapLayer ActiveLayer { get => activeLayer; set => activeLayer = value; }
    public NumberFormatInfo CoordinateFormat { get => coordinateFormat; set => coordinateFormat = value; }
    public bool IsDarkTheme { get => isDarkTheme; set => isDarkTheme = value; }
    public MapCamera Camera { get => camera; set => camera = value; }
    public ProjectionModel Projection { get => projection; set => projection = value; }
    public TerrainData Terrain { get => terrain; set => terrain = value; }
    public bBB.ViewportBounds Viewport { get => viewport; set => viewport = value; }

    public RouteSet Routes { get => routes; set => routes = value; }
    public LandingRecord Weather { get => weather; set => weather = value; }
    /// <summary>
    /// Setting SelectedAirport or SelectedRunway does not raise AirportSelected, and
    /// RaiseAirportSelected does not store its arguments here, so callers must keep the properties
    /// and the event in step themselves.
    /// </summary>
    public Airport SelectedAirport { get => selectedAirport; set => selectedAirport = value; }
    public ApproachCalc.ApproachPlan SelectedRunway { get => selectedRunway; set => selectedRunway = value; }
    public LegendPanel Legend { get => legend; set => legend = value; }

    public bool IsInteractive { get => isInteractive; set => isInteractive = value; }

    public delegate void BusyChangedHandler(bool busy);

    public event BusyChangedHandler BusyChanged;

    /// <summary>
    /// Handlers run synchronously on the caller's thread in subscription order, and an exception in
    /// one handler stops the remaining ones and reaches the caller. The same holds for every Raise
    /// method here.
    /// </summary>
    public void RaiseBusyChanged(bool busy)
    {
        if (BusyChanged != null)
            BusyChanged(busy);
    }

    public delegate void MapLoadedHandler();

    public event MapLoadedHandler MapLoaded;

    public void RaiseMapLoaded()
    {
        if (MapLoaded != null)
            MapLoaded();
    }

    public delegate void TitleChangedHandler(string title);

    public event TitleChangedHandler TitleChanged;
    public delegate void ViewChangedHandler();

    public event ViewChangedHandler ViewChanged;

    public void RaiseViewChanged()
    {
        if (ViewChanged != null)
            ViewChanged();
    }

    public delegate void PanHandler();

    public event PanHandler Panned;
    public delegate void RunwayDefinedHandler(ApproachCalc.ApproachPlan runwayDefinition);

    public event RunwayDefinedHandler RunwayDefined;

    public delegate void AirportSelectedHandler(Airport airport, ApproachCalc.ApproachPlan runway);

    public event AirportSelectedHandler AirportSelected;

    public void RaiseRunwayDefined(ApproachCalc.ApproachPlan runwayDefinition)
    {
        if (RunwayDefined != null)
            RunwayDefined(runwayDefinition);
    }

    /// <summary>
    /// runway defaults to null, so AirportSelected handlers must accept an airport that has no
    /// approach plan.
    /// </summary>
    public void RaiseAirportSelected(Airport airport, ApproachCalc.ApproachPlan runway = null)
    {
        if (AirportSelected != null)
            AirportSelected(airport, runway);
    }

    public delegate void ModuleAddedHandler(AviationModule module);

    public event ModuleAddedHandler ModuleAdded;

    public void RaiseModuleAdded(AviationModule module)
    {
        if (ModuleAdded != null)
            ModuleAdded(module);
    }

    public delegate void CoordinatesChangedHandler(double latitude, double longitude, int zoomFactor);

    public event CoordinatesChangedHandler CoordinatesChanged;

    /// <summary>
    /// zoomFactor defaults to int.MinValue when the caller omits it, and that value reaches
    /// handlers unchanged. Handlers therefore cannot assume a usable zoom, while a caller passing 5
    /// delivers exactly 5.
    /// </summary>
    public void RaiseCoordinatesChanged(double latitude, double longitude, int zoomFactor = -2147483648)
    {
        if (CoordinatesChanged != null)
            CoordinatesChanged(latitude, longitude, zoomFactor);
    }

    public delegate void ZoomStartHandler();

    public event ZoomStartHandler ZoomStarted;

    public void RaiseZoomStarted()
    {
        if (ZoomStarted != null)
            ZoomStarted();
    }

    public delegate void ResizeHandler();

    public event ResizeHandler Resized;

    public delegate void CloseHandler();

    public event CloseHandler Closed;

    public delegate void OpenHandler();

    public event OpenHandler Opened;
    public delegate void RefreshingHandler();

    public event RefreshingHandler Refreshing;

    /// <summary>
    /// Only explicit calls raise this event; the timer path raises Refreshed, not Refreshing, so
    /// the two events fire independently.
    /// </summary>
    public void RaiseRefreshing()
    {
        if (Refreshing != null)
            Refreshing();
    }

    public delegate void ExportHandler();

    public event ExportHandler Exported;

    public void RaiseExported()
    {
        if (Exported != null)
            Exported();
    }

    public delegate void PrintHandler();

    public event PrintHandler Printed;

    public void RaisePrinted()
    {
        if (Printed != null)
            Printed();
    }

    public delegate void ClearHandler();

    public event ClearHandler Cleared;

    public void RaiseCleared()
    {
        if (Cleared != null)
            Cleared();
    }

    public delegate void DragHandler();

    public event DragHandler Dragged;

    public void RaiseDragged()
    {
        if (Dragged != null)
            Dragged();
    }

    public delegate void HoverHandler();

    public event HoverHandler Hovered;

    public void RaiseHovered()
    {
        if (Hovered != null)
            Hovered();
    }

    public delegate void TapHandler();

    public event TapHandler Tapped;

    public void RaiseTapped()
    {
        if (Tapped != null)
            Tapped();
    }

    public delegate void PinHandler();

    public event PinHandler Pinned;

    public void RaisePinned()
    {
        if (Pinned != null)
            Pinned();
    }

    public delegate void UnpinHandler();

    public event UnpinHandler Unpinned;

    public void RaiseUnpinned()
    {
        if (Unpinned != null)
            Unpinned();
    }

    public delegate void SelectHandler();

    public event SelectHandler Selected;

    public void RaiseSelected()
    {
        if (Selected != null)
            Selected();
    }

    public delegate void DeselectHandler();

    public event DeselectHandler Deselected;

    public void RaiseDeselected()
    {
        if (Deselected != null)
            Deselected();
    }

    public delegate void FocusHandler();

    public event FocusHandler Focused;

    public void RaiseFocused()
    {
        if (Focused != null)
            Focused();
    }

    public delegate void BlurHandler();

    public event BlurHandler Blurred;

    public void RaiseBlurred()
    {
        if (Blurred != null)
            Blurred();
    }

    public delegate void ScrollHandler();

    public event ScrollHandler Scrolled;

    public void RaiseScrolled()
    {
        if (Scrolled != null)
            Scrolled();
    }

    public delegate void RotateHandler();
    public event RotateHandler Rotated;

    public void RaiseRotated()
    {
        if (Rotated != null)
            Rotated();
    }

    public delegate void TiltHandler();

    public event TiltHandler Tilted;

    public void RaiseTilted()
    {
        if (Tilted != null)
            Tilted();
    }

    public delegate void MeasureHandler();
    public event MeasureHandler Measured;

    public delegate void ResetHandler();

    public event ResetHandler Reset;

    /// <summary>
    /// Fires the Reset event only and changes none of the state held here, such as Camera or
    /// Viewport, so any actual resetting is left to the handlers.
    /// </summary>
    public void RaiseReset()
    {
        if (Reset != null)
            Reset();
    }

    public delegate void ZoomHandler();

    public event ZoomHandler Zoomed;

    /// <summary>
    /// Unlike RaiseCoordinatesChanged, this passes no zoom value, so handlers that need the current
    /// zoom must read it from other state.
    /// </summary>
    public void RaiseZoomed()
    {
        if (Zoomed != null)
            Zoomed();
    }

    public delegate void SaveHandler();

    public event SaveHandler Saved;

    public void RaiseSaved()
    {
        if (Saved != null)
            Saved();
    }

    public delegate void ShowHandler();

    public event ShowHandler Shown;

    /// <summary>
    /// Like the other parameterless Raise methods, this is a no-op with no subscribers, and it
    /// returns only after every attached handler has run.
    /// </summary>
    public void RaiseShown()
    {
        if (Shown != null)
            Shown();
    }
}
