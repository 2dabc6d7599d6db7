/*
 * Shows a flight plan as a grid of legs, with a header giving origin, destination, next waypoint,
 * remaining distance and ETAs. The shared FlightPlanController is the only source of route data.
 * Its Changed event, like the simulation's RouteChanged event, runs RefreshRoute, which rebuilds
 * every grid row from FlightPlan.Legs and then calls UpdateStatus to work out ETAs from the speed
 * and pause values read through the ServiceClient. Edits made from the context menus, the endpoint
 * pickers or row deletion go to the controller and are never written to the grid directly.
 * Printing keeps its pagination state in fields that OnBeginPrint resets and OnPrintPage advances
 * page by page. Dispose removes the event subscriptions that Load adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

internal class LedgerView : UserControl
{
    /// <summary>
    /// Read by UpdateStatus and ShowSelectedSettings for live values. RefreshClient swaps in a new
    /// instance whenever the simulation reports a client change.
    /// </summary>
    private ServiceClient client;
    private readonly FlightPlanController controller;
    /// <summary>
    /// Set after the leg context menu is shown and cleared in OnMenuClosed. While it is set, hover
    /// tooltips are suppressed and UpdateStatus leaves the grid selection alone.
    /// </summary>
    private bool menuOpen;
    /// <summary>
    /// Reentrancy guard for RefreshRoute. A nested call made while the grid is being rebuilt
    /// returns at once instead of clearing the rows a second time.
    /// </summary>
    private bool refreshing;
    /// <summary>
    /// Height of every printed data row. OnPrintPage sets it to headerHeight for each row.
    /// </summary>
    private int rowHeight;
    private int totalColumnWidth;
    /// <summary>
    /// Index of the next grid row to print. It persists between OnPrintPage calls, so each page
    /// resumes at the first row the previous page could not fit.
    /// </summary>
    private int printRowIndex;
    /// <summary>
    /// True only for the first printed page. The route summary is drawn and the column geometry is
    /// measured only while it is set.
    /// </summary>
    private bool printHeader;
    /// <summary>
    /// Set whenever a new page starts, so the shaded column-header band is drawn once at the top of
    /// each page.
    /// </summary>
    private bool printColumnHeaders;
    /// <summary>
    /// Height of the printed column-header band, measured on the first page. It is reused as the
    /// height of every data row.
    /// </summary>
    private int headerHeight;
    private StringFormat cellFormat;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel headerTable;
    private ThemedLabel toPositionLabel;
    private ThemedLabel toLabel;
    private ThemedLabel fromPositionLabel;
    private ThemedLabel fromLabel;
    private ThemedLabel toCaptionLabel;
    private ThemedLabel toPositionCaptionLabel;
    private ThemedLabel fromPositionCaptionLabel;
    private ThemedLabel fromCaptionLabel;
    private GridScrollHost legGrid;
    private ThemedLabel nextWaypointLabel;
    private ThemedLabel nextCaptionLabel;
    private ThemedLabel nextDistanceLabel;
    private ThemedLabel distanceCaptionLabel;
    private ThemedLabel emptyLabel;
    private RateLimitedToolTip toolTip;
    private FlowLayoutPanel nextPanel;
    private ThemedLabel remainingDistanceLabel;
    private ThemedLabel remainingCaptionLabel;
    private DataGridViewTextBoxColumn legColumn;
    private DataGridViewTextBoxColumn waypointColumn;
    private DataGridViewTextBoxColumn distanceTimeColumn;
    private DataGridViewTextBoxColumn costColumn;
    private FlowLayoutPanel remainingPanel;
    private ThemedLabel totalEtaLabel;
    private ThemedLabel totalEtaCaptionLabel;
    private ThemedLabel totalCaptionLabel;
    private ThemedLabel nextEtaLabel;
    private ThemedLabel nextEtaCaptionLabel;

    /// <summary>
    /// Raised at the end of each RefreshRoute that rebuilt rows from a flight plan. It is not
    /// raised when the plan is null or when the rebuild threw.
    /// </summary>
    public event Action Refreshed;

    private readonly AppContext context = AppContext.Instance;
    private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;
    private readonly NLog.Logger log = NLog.LogManager.GetLogger(Module1.ws<string>(4075340175u));
    /// <summary>
    /// Time the hover tooltip was last shown. OnGridMouseHover shows it again only after
    /// toolTip.ReshowDelay milliseconds have passed.
    /// </summary>
    private DateTime lastToolTip = DateTime.MinValue;
    /// <summary>
    /// X position of each printed column, filled on the first page in grid column order and reused
    /// on every later page.
    /// </summary>
    private readonly ArrayList columnLefts = new ArrayList();
    /// <summary>
    /// Printed width of each column, at the same index as columnLefts.
    /// </summary>
    private readonly ArrayList columnWidths = new ArrayList();

    public LedgerView()
    {
        // The designer controls must exist before the singletons are captured, because later
        // handlers touch both.
        InitializeComponent();
        client = ServiceClient.GetInstance();
        controller = FlightPlanController.Instance;
    }

    private void LedgerView_Load(object sender, EventArgs e)
    {
        // In the designer nothing is subscribed or loaded, so the application singletons are not
        // touched at design time.
        if (DesignMode)
        {
            return;
        }
        try
        {
            // Inside an ActionPanel host the caption labels get a different set of texts in place
            // of the designer defaults.
            if (Parent is ActionPanel)
            {
                fromCaptionLabel.Text = Module1.xa<string>(584799483u);
                distanceCaptionLabel.Text = Module1.ws<string>(741388240u);
                remainingCaptionLabel.Text = Module1.wp<string>(1419025231u);
                fromPositionCaptionLabel.Text = Module1.wp<string>(3339729934u);
                toPositionCaptionLabel.Text = Module1.ws<string>(3887341651u);
                totalCaptionLabel.Text = Module1.wr<string>(4191752526u);
            }
            ApplyColors();
            // These subscriptions hold this control from long-lived singletons. Dispose removes
            // exactly this set.
            context.Simulation.ClientChanged += OnClientChanged;
            context.Simulation.DataSourceChanged += OnModeChanged;
            context.Simulation.RouteChanged += OnRouteChanged;
            context.Simulation.ThemeChanged += OnThemeChanged;
            context.Simulation.ColorsChanged += OnColorsChanged;
            controller.Changed += RefreshRoute;
            controller.StatusChanged += UpdateStatus;
            // The initial fill. The events above only report later changes, so without this the
            // grid stays empty until the route changes.
            RefreshRoute();
        }
        catch (Exception ex)
        {
            log.Error(ex, Module1.ws<string>(2229297931u));
        }
    }

    private void OnClientChanged()
    {
        RefreshClient();
    }

    private void OnModeChanged()
    {
        // Only mode 0 allows the endpoints to be edited, since every picker handler returns early
        // for any other mode. The hand cursor is shown only when a click will do something.
        if (context.Storage.LayoutSettings.Mode == 0)
        {
            fromLabel.Cursor = Cursors.Hand;
            fromPositionLabel.Cursor = Cursors.Hand;
            toLabel.Cursor = Cursors.Hand;
            toPositionLabel.Cursor = Cursors.Hand;
            return;
        }
        fromLabel.Cursor = Cursors.Default;
        fromPositionLabel.Cursor = Cursors.Default;
        toLabel.Cursor = Cursors.Default;
        toPositionLabel.Cursor = Cursors.Default;
    }

    private void OnRouteChanged()
    {
        RefreshRoute();
    }

    private void OnThemeChanged()
    {
        ApplyColors();
    }

    private void OnColorsChanged()
    {
        ApplyColors();
    }

    private void RefreshClient()
    {
        client = ServiceClient.GetInstance();
    }

    private void ApplyColors()
    {
        // Takes the control's colours from the shared button painter, so theme or colour changes
        // repaint it to match.
        ForeColor = WindowButtonPainter.GetButtonColor(DesignMode, Enabled);
        BackColor = WindowButtonPainter.GetBorderColor(DesignMode);
    }

    public List<Node> GetLinkedItems()
    {
        // Passes this control so the controller knows which view asked.
        return controller.GetAllWaypoints(this);
    }

    public void SetFromItem(Facility item)
    {
        // After the start node is replaced, the origin procedure picker opens right away.
        // SetToItem does the same for the destination.
        controller.FlightPlan.StartNode = item;
        OpenFromPicker();
    }

    public void OpenFromPicker()
    {
        controller.ShowOriginProcedures(this);
    }

    public void SetToItem(Facility item)
    {
        controller.FlightPlan.EndNode = item;
        OpenToPicker();
    }

    public void OpenToPicker()
    {
        controller.ShowDestinationProcedures(this);
    }

    /// <summary>
    /// Inserts a map item into the route next to the current selection and keeps the selection on
    /// the same place in the list.
    /// </summary>
    public void AddEntry(MapItem item)
    {
        // Default index used when the grid has no rows at all. Otherwise the selected row is used,
        // or the last row if nothing is selected.
        int index = Module1.wp<int>(955080867u);
        if (legGrid.SelectedGridRows.Count > 0)
        {
            index = legGrid.SelectedGridRows[0].Index;
        }
        else if (legGrid.GridRows.Count > 0)
        {
            index = legGrid.GridRows.Count - 1;
        }
        int count = legGrid.GridRows.Count;
        controller.InsertPointAt(this, item, index);
        // The index moves by as many rows as the grid grew, which depends on the grid having been
        // rebuilt during InsertPointAt. Example: row 2 is selected in a 5-row grid and the insert
        // adds one row, so the grid has 6 rows and row 3 is selected. If the grid did not change,
        // the index stays put.
        index += legGrid.GridRows.Count - count;
        SelectRow(index);
    }

    private void SelectRow(int index)
    {
        // Out-of-range indexes, including -1 from deleting the first row, are ignored, so callers
        // need no bounds check.
        if (index <= -1 || index >= legGrid.GridRows.Count)
        {
            return;
        }
        // Activating column 0 of the row selects it, and the grid then scrolls so that row is the
        // first one visible.
        legGrid.ActiveCell = legGrid.GridRows[index].Cells[0];
        legGrid.FirstVisibleRowIndex = index;
    }

    public void Reload()
    {
        RefreshRoute();
    }

    private void RefreshRoute()
    {
        if (refreshing)
        {
            return;
        }
        refreshing = true;
        try
        {
            // With no flight plan every label gets a placeholder, the rows are cleared, the
            // empty-route label is shown and tooltips are turned off.
            if (controller.FlightPlan == null)
            {
                fromLabel.Text = Module1.xa<string>(2132732444u);
                fromPositionLabel.Text = Module1.wp<string>(2806622275u);
                toLabel.Text = Module1.wr<string>(3289894000u);
                toPositionLabel.Text = Module1.wp<string>(2806622275u);
                nextWaypointLabel.Text = Module1.ws<string>(4272919244u);
                nextDistanceLabel.Text = Module1.xa<string>(2132732444u);
                nextEtaLabel.Text = Module1.wp<string>(2806622275u);
                remainingDistanceLabel.Text = Module1.xf<string>(2935647092u);
                totalEtaLabel.Text = Module1.wp<string>(2806622275u);
                legGrid.GridRows.Clear();
                WindowButtonPainter.RevealControl(emptyLabel);
                toolTip.Active = false;
                // Must be reset here because this return leaves the method before the reset at its
                // end.
                refreshing = false;
                return;
            }
            // The selection and scroll position are saved before the rows are cleared, so the view
            // can be put back after the rebuild.
            int selected = 0;
            if (legGrid.SelectedGridRows.Count > 0)
            {
                selected = legGrid.SelectedGridRows[0].Index;
            }
            int firstVisible = legGrid.FirstVisibleRowIndex;
            // Origin and destination names are truncated to a fixed length. Position labels show a
            // place name only when the place has a feature.
            fromLabel.Text = controller.FlightPlan.StartNode != null ? controller.FlightPlan.StartNode.DescribeTruncated(Module1.wr<int>(3891115123u)) : Module1.wr<string>(3289894000u);
            fromPositionLabel.Text = controller.FlightPlan.StartPlace.Feature != null ? GeoHelper.GetLocationName(controller.FlightPlan.StartPlace) : Module1.xa<string>(2132732444u);
            toLabel.Text = controller.FlightPlan.EndNode != null ? controller.FlightPlan.EndNode.DescribeTruncated(Module1.wp<int>(3296499062u)) : Module1.wp<string>(2806622275u);
            toPositionLabel.Text = controller.FlightPlan.EndPlace.Feature != null ? GeoHelper.GetLocationName(controller.FlightPlan.EndPlace) : Module1.ws<string>(4272919244u);
            legGrid.GridRows.Clear();
            if (controller.FlightPlan.Legs.Count > 0)
            {
                // One row per leg, in Legs order. Other methods rely on grid row index N being
                // Legs[N].
                foreach (RouteStep step in controller.FlightPlan.Legs)
                {
                    string waypoint = MapObjectRegistry.GetObjectName(step.Place);
                    string leg = string.Empty;
                    // Leg column text: if the leg has a segment, its orientation label, a
                    // separator and the segment name; otherwise the link's label; otherwise fixed
                    // text.
                    if (step.Segment != null)
                    {
                        leg = string.Concat(leg, EnumLabels.OrientationLabel(step.Segment.Kind), Module1.wp<string>(4179860332u), step.Segment.Name);
                    }
                    else if (step.Link != null)
                    {
                        leg = step.Link.Label;
                    }
                    else
                    {
                        leg = Module1.wp<string>(3323968369u);
                    }
                    string distanceTime, cost;
                    // Distance, time and cost are shown only when the leg's Cost is above a
                    // threshold. Otherwise both cells get placeholders.
                    if (step.Cost > Module1.ws<double>(363988649u))
                    {
                        distanceTime = string.Concat(Formatter.FormatArea(step.Distance, 0, true), Module1.wp<string>(558782519u), Formatter.FormatArea(step.Time, 0, true));
                        cost = Formatter.FormatOffsetUnit(step.Cost, 2, true);
                    }
                    else
                    {
                        distanceTime = Module1.xf<string>(2935647092u);
                        cost = Module1.ws<string>(4272919244u);
                    }
                    legGrid.GridRows.Add(leg, waypoint, distanceTime, cost);
                }
                WindowButtonPainter.HideControl(emptyLabel);
                toolTip.Active = true;
            }
            else
            {
                WindowButtonPainter.RevealControl(emptyLabel);
                toolTip.Active = false;
            }
            // Selecting the current waypoint's row comes first. If there is none, the saved index
            // is restored, and SelectRow drops it if the list has shrunk below it.
            if (!SelectCurrentRow())
            {
                SelectRow(selected);
            }
            // The scroll position is restored only while the saved first row still exists.
            if (firstVisible > -1 && firstVisible < legGrid.GridRows.Count)
            {
                legGrid.FirstVisibleRowIndex = firstVisible;
            }
            // ETAs depend on the rebuilt rows and the current point, so status is updated before
            // listeners are told about the refresh.
            UpdateStatus();
            Refreshed?.Invoke();
        }
        catch (Exception ex)
        {
            // Errors raised while the simulation is shutting down are not logged.
            if (!context.Simulation.IsShuttingDown)
            {
                log.Error(ex, Module1.xf<string>(2700017839u));
            }
        }
        refreshing = false;
    }

    /// <summary>
    /// Fills the next-waypoint, remaining-distance and ETA labels from the controller and the live
    /// speed and pause values.
    /// </summary>
    private void UpdateStatus()
    {
        // On a thread other than the control's, it posts itself to the UI thread asynchronously
        // and returns at once.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(UpdateStatus));
            return;
        }
        try
        {
            double speed = client.GetDouble(Module1.xf<string>(1504931020u));
            bool paused = client.GetBool(Module1.ws<string>(647061037u));
            // Stays at MinValue unless clock times are on, and it is only read in that mode.
            DateTimeOffset now = DateTimeOffset.MinValue;
            if (context.Storage.LayoutSettings.ShowClockTimes)
            {
                // The clock source is either the server's time or the local clock, converted to
                // UTC when the layout settings ask for it. The ETA captions change to match clock
                // mode or duration mode.
                if (context.Storage.LayoutSettings.UseSimulatorTime)
                {
                    now = client.GetServerTime();
                }
                else
                {
                    now = DateTime.Now;
                }
                if (context.Storage.LayoutSettings.UseUtc)
                {
                    now = now.ToUniversalTime();
                }
                nextEtaCaptionLabel.Text = Module1.xa<string>(1151702194u);
                totalEtaCaptionLabel.Text = Module1.wr<string>(1736821166u);
            }
            else
            {
                nextEtaCaptionLabel.Text = Module1.wp<string>(2507564167u);
                totalEtaCaptionLabel.Text = Module1.ws<string>(1871498344u);
            }
            // When the controller reports a reversed route, the next-waypoint and total labels get
            // placeholders and no ETAs are worked out.
            if (controller.IsReversed)
            {
                nextWaypointLabel.Text = Module1.wp<string>(2806622275u);
                nextDistanceLabel.Text = Module1.wp<string>(2806622275u);
                nextEtaLabel.Text = Module1.xf<string>(2935647092u);
                nextEtaLabel.Text = Module1.wp<string>(2806622275u);
                remainingDistanceLabel.Text = Module1.wp<string>(2806622275u);
                totalEtaLabel.Text = Module1.xf<string>(2935647092u);
                return;
            }
            if (controller.CurrentPoint == null)
            {
                nextWaypointLabel.Text = Module1.wr<string>(3289894000u);
                nextDistanceLabel.Text = Module1.xf<string>(2935647092u);
                nextEtaLabel.Text = Module1.xa<string>(2132732444u);
            }
            else
            {
                // The current row is not reselected while a context menu is open or the user is
                // working in the grid, so their selection is not moved away.
                if (!menuOpen && !legGrid.ContainsFocus)
                {
                    SelectCurrentRow();
                }
                nextWaypointLabel.Text = MapObjectRegistry.GetObjectName(controller.CurrentPoint);
                nextDistanceLabel.Text = Formatter.FormatOffsetUnit(controller.DistanceToNext, 2, true);
                // No ETA while paused or at speed at or below the threshold. This also keeps the
                // division below away from zero speed.
                if (!paused && speed > Module1.xa<double>(865885193u))
                {
                    // The quotient is used as hours. Example: 150 distance at speed 300 gives 0.5
                    // h, shown as now plus 30 minutes in clock mode, or else as a half-hour
                    // TimeSpan.
                    double hours = controller.DistanceToNext / speed;
                    if (context.Storage.LayoutSettings.ShowClockTimes)
                    {
                        nextEtaLabel.Text = Formatter.FormatDateTime(now.DateTime.AddHours(hours), true);
                    }
                    else
                    {
                        nextEtaLabel.Text = TimeSpan.FromHours(hours).ToString(Module1.ws<string>(2973739616u));
                    }
                }
                else
                {
                    nextEtaLabel.Text = Module1.xf<string>(2935647092u);
                }
            }
            // Remaining distance is shown only above a threshold, else a placeholder. The total
            // ETA below uses the same hours = distance / speed rule.
            remainingDistanceLabel.Text = controller.TotalRemaining > Module1.xa<double>(4269531721u) ? Formatter.FormatOffsetUnit(controller.TotalRemaining, 2, true) : Module1.wr<string>(3289894000u);
            if (!paused && speed > Module1.wp<double>(552665484u))
            {
                double hours = controller.TotalRemaining / speed;
                if (context.Storage.LayoutSettings.ShowClockTimes)
                {
                    totalEtaLabel.Text = Formatter.FormatDateTime(now.DateTime.AddHours(hours), true);
                }
                else
                {
                    totalEtaLabel.Text = TimeSpan.FromHours(hours).ToString(Module1.ws<string>(2973739616u));
                }
            }
            else
            {
                totalEtaLabel.Text = Module1.xa<string>(2132732444u);
            }
        }
        catch (Exception ex)
        {
            if (!context.Simulation.IsShuttingDown)
            {
                log.Error(ex, Module1.xf<string>(2541047938u));
            }
        }
    }

    /// <summary>
    /// Selects the row of the controller's current point. It returns true only when such a row was
    /// found and selected.
    /// </summary>
    private bool SelectCurrentRow()
    {
        try
        {
            if (controller.CurrentPoint == null)
            {
                return false;
            }
            int index = -1;
            // The match is by text: the point's ToString is compared with the waypoint cell
            // (column 1), which RefreshRoute filled from MapObjectRegistry.GetObjectName. The
            // first matching row wins, so when names repeat the earliest row is chosen.
            string current = controller.CurrentPoint.ToString();
            foreach (DataGridViewRow row in legGrid.GridRows)
            {
                string waypoint = (string)row.Cells[1].Value;
                if (waypoint == current)
                {
                    index = legGrid.GridRows.IndexOf(row);
                    break;
                }
            }
            if (index > -1)
            {
                SelectRow(index);
                return true;
            }
        }
        catch (Exception ex)
        {
            // The log entry includes the parent's name and this control's size along with the
            // exception.
            log.Error(ex, Module1.wr<string>(355922276u), Parent?.Name, Width, Height);
        }
        return false;
    }

    private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Clicks on header cells carry index -1 and are ignored.
        if (e.RowIndex == -1 || e.ColumnIndex == -1)
        {
            return;
        }
        // A right click makes the clicked cell active first, so the context menu built on MouseUp
        // acts on the row under the pointer, not on the earlier selection.
        if (e.Button == MouseButtons.Right)
        {
            legGrid.ActiveCell = legGrid.GridRows[e.RowIndex].Cells[e.ColumnIndex];
        }
    }

    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        try
        {
            // The leg menu needs a right click, a selected row and mode 0. Clicks that land off
            // the cells (headers, empty space) are ignored below.
            if (e.Button != MouseButtons.Right || legGrid.SelectedGridRows.Count == 0 || context.Storage.LayoutSettings.Mode != 0)
            {
                return;
            }
            DataGridView.HitTestInfo hit = legGrid.HitTestAt(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }
            // The grid row index is used straight as an index into FlightPlan.Legs, which depends
            // on the one-row-per-leg order built by RefreshRoute.
            int index = legGrid.SelectedGridRows[0].Index;
            List<SelectionListControl.Entry> entries = new List<SelectionListControl.Entry>();
            // OnMenuClosed subtracts this first entry's Category from the chosen entry's Category,
            // so this entry maps to case 0 there.
            SelectionListControl.Entry entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wr<int>(3261106107u), Text = Module1.xa<string>(236767503u) };
            entries.Add(entry);
            // The first entry can be chosen for a leg with no segment. For a kind-0 segment it can
            // be chosen only when this is the last row or the next leg has no segment or a kind-1
            // segment. Any other segment kind blocks it.
            if (controller.FlightPlan.Legs[index].Segment != null)
            {
                if (controller.FlightPlan.Legs[index].Segment.Kind == 0)
                {
                    if (index == legGrid.GridRows.Count - 1 || index < legGrid.GridRows.Count - 1 && (controller.FlightPlan.Legs[index + 1].Segment == null || (int)controller.FlightPlan.Legs[index + 1].Segment.Kind == 1))
                    {
                        entry.IsSelectable = true;
                    }
                    else
                    {
                        entry.IsSelectable = false;
                    }
                }
                else
                {
                    entry.IsSelectable = false;
                }
            }
            else
            {
                entry.IsSelectable = true;
            }
            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(3787018685u), Text = Module1.ws<string>(2717204149u) };
            // The second entry needs a previous row, and either no segment on this leg, or a
            // kind-0 segment with a previous leg that has no segment.
            if (index > 0 && (controller.FlightPlan.Legs[index].Segment == null || controller.FlightPlan.Legs[index].Segment.Kind == 0 && controller.FlightPlan.Legs[index - 1].Segment == null))
            {
                entry.IsSelectable = true;
            }
            else
            {
                entry.IsSelectable = false;
            }
            entries.Add(entry);
            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wr<int>(3905066131u), Text = Module1.xa<string>(654225516u) };
            // The third entry needs a following row whose leg has no segment.
            if (index < legGrid.GridRows.Count - 1 && controller.FlightPlan.Legs[index + 1].Segment == null)
            {
                entry.IsSelectable = true;
            }
            else
            {
                entry.IsSelectable = false;
            }
            entries.Add(entry);
            // The remaining three entries can always be chosen. The second of them draws a
            // separator after itself.
            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.ws<int>(1588617658u), Text = Module1.ws<string>(3510638283u), IsSelectable = true };
            entries.Add(entry);
            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.xa<int>(2960934193u), Text = Module1.wp<string>(2704748888u), HasSeparatorAfter = true, IsSelectable = true };
            entries.Add(entry);
            entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.ws<int>(426189000u), Text = Module1.xf<string>(3870058863u), IsSelectable = true };
            entries.Add(entry);
            dialogs.ShowContextMenu(this, legGrid.PointToScreen(e.Location), entries, new DialogBase.ClosedHandler(OnMenuClosed));
            // Set only after the menu is shown. OnMenuClosed clears it again.
            menuOpen = true;
        }
        catch (Exception ex)
        {
            log.Error(ex, Module1.ws<string>(1589313881u));
        }
    }

    private void OnGridMouseHover(object sender, EventArgs e)
    {
        // The tooltip is skipped while a menu is open, outside mode 0, or within ReshowDelay
        // milliseconds of the last one.
        if (menuOpen || context.Storage.LayoutSettings.Mode != 0 || (DateTime.Now - lastToolTip).TotalMilliseconds < toolTip.ReshowDelay)
        {
            return;
        }
        toolTip.Show(Module1.wr<string>(968492532u), this, PointToClient(Cursor.Position), Module1.wp<int>(30551937u));
        lastToolTip = DateTime.Now;
    }

    /// <summary>
    /// Handles both the leg menu and the endpoint menu. Each chosen entry is sent to an action
    /// according to its Category offset from the base value.
    /// </summary>
    private void OnMenuClosed(DialogBase dialog)
    {
        menuOpen = false;
        SelectionListControl list = (SelectionListControl)(object)dialog;
        // Closing the menu without a choice does nothing beyond clearing menuOpen.
        if (list.SelectedEntry == null)
        {
            return;
        }
        SelectionListControl.EntryKind kind = list.SelectedEntry.Category;
        switch ((int)kind - Module1.wr<int>(3261106107u))
        {
            default:
                return;
            case 0:
                RemoveSelectedLeg();
                return;
            case 1:
                MoveSelectedLegUp();
                return;
            case 2:
                MoveSelectedLegDown();
                return;
            case 3:
                ShowSelectedOnMap();
                return;
            case 4:
                ShowSelectedSettings();
                return;
            case 5:
                ConfirmClear();
                return;
            case 6:
                // Cases 6 and 7 come only from ShowEndpointMenu, whose Tag holds the boolean
                // origin flag.
                ShowEndpoint((bool)list.SelectedEntry.Tag);
                return;
            case 7:
                ShowEndpointDetails((bool)list.SelectedEntry.Tag);
                return;
        }
    }

    private void RemoveSelectedLeg()
    {
        // Each leg action works on the first selected row and passes the change to the controller.
        // The grid updates through the controller's own refresh.
        int index = legGrid.SelectedGridRows[0].Index;
        controller.RemoveLegAt(this, index);
    }

    private void MoveSelectedLegUp()
    {
        int index = legGrid.SelectedGridRows[0].Index;
        controller.MoveLegUp(this, index);
    }

    private void MoveSelectedLegDown()
    {
        int index = legGrid.SelectedGridRows[0].Index;
        controller.MoveLegDown(this, index);
    }

    private void ShowSelectedOnMap()
    {
        int index = legGrid.SelectedGridRows[0].Index;
        RouteStep step = controller.FlightPlan.Legs[index];
        SphericalGeoMath.GeoPoint position = MapObjectRegistry.GetObjectPosition(step.Place);
        // Asks the rest of the application, through the simulation event, to move to the selected
        // leg's position.
        context.Simulation.RaisePositionChanged(position, Module1.ws<int>(119611748u));
    }

    private void ShowSelectedSettings()
    {
        int index = legGrid.SelectedGridRows[0].Index;
        RouteStep step = controller.FlightPlan.Legs[index];
        SphericalGeoMath.GeoPoint position = MapObjectRegistry.GetObjectPosition(step.Place);
        // The dialog's limits and options are loaded from live client values. The lower bound is
        // the negated value the client returns.
        ParameterDialog settings = new ParameterDialog
        {
            Model = position,
            StepValue = client.GetDouble(Module1.wr<string>(2015301851u)),
            Interval = client.GetDouble(Module1.ws<string>(1267833559u)),
            LowerBound = -client.GetDouble(Module1.ws<string>(3565861329u)),
            UpperBound = client.GetDouble(Module1.ws<string>(1606729365u)),
            UseFit = client.GetBool(Module1.wr<string>(1631137534u)),
            SelectedItemIndex = client.GetInt(Module1.wr<string>(1555002221u))
        };
        SphericalGeoMath.GeoPoint next = null;
        // The next point is the following leg. For the last leg it is the shifted end-place
        // position if the end place has a feature, or else the end node's position.
        if (index < controller.FlightPlan.Legs.Count - 1)
        {
            RouteStep nextStep = controller.FlightPlan.Legs[index + 1];
            next = MapObjectRegistry.GetObjectPosition(nextStep.Place);
        }
        else if (controller.FlightPlan.EndPlace.Feature != null)
        {
            next = GeoHelper.ComputeShiftedPosition(controller.FlightPlan.EndPlace);
        }
        else if (controller.FlightPlan.EndNode != null)
        {
            next = MapObjectRegistry.GetObjectPosition(controller.FlightPlan.EndNode);
        }
        if (next != null)
        {
            // StartValue is the initial bearing from this leg to the next point, adjusted by the
            // negated GridInterpolation value at this leg's position and kept in range by
            // AddNormalizedAngle. With no next point, a live client value is used.
            settings.StartValue = SphericalGeoMath.InitialBearing(position.Latitude, position.Longitude, next.Latitude, next.Longitude);
            settings.StartValue = SphericalGeoMath.AddNormalizedAngle(settings.StartValue, -GridInterpolation.Interpolate(position.Latitude, position.Longitude, null));
        }
        else
        {
            settings.StartValue = client.GetDouble(Module1.wp<string>(1058079511u));
        }
        dialogs.AttachDialog(this, settings, null);
    }

    private void ConfirmClear()
    {
        // Clearing the route needs confirmation. The work is done in OnClearConfirmed once the
        // dialog closes.
        dialogs.ShowDialog(this, Module1.xf<string>(1847916617u), Module1.xf<string>(4177993384u), (MessageIcon)2, (MessageButtons)1, new ControlDialogRegistry.DialogClosedHandler(OnClearConfirmed));
    }

    private void OnClearConfirmed(IDialogResultSource result)
    {
        // Legs are cleared only for one specific dialog result. Every other way of closing leaves
        // the route as it is.
        if ((int)result.DialogResult != Module1.ws<int>(1400952100u))
        {
            return;
        }
        controller.ClearLegs(this);
    }

    private void ShowEndpoint(bool origin)
    {
        // The origin flag picks the start or end node and place before the event is raised and the
        // panel is shown.
        if (origin)
        {
            context.Simulation.RaiseAirportChanged(controller.FlightPlan.StartNode, controller.FlightPlan.StartPlace);
        }
        else
        {
            context.Simulation.RaiseAirportChanged(controller.FlightPlan.EndNode, controller.FlightPlan.EndPlace);
        }
        context.Simulation.ShowPanel((ColorEntry)1);
    }

    private void ShowEndpointDetails(bool origin)
    {
        if (origin)
        {
            context.Simulation.RaiseDatabaseObjectSelected(controller.FlightPlan.StartNode, Module1.xf<int>(4019804022u));
        }
        else
        {
            context.Simulation.RaiseDatabaseObjectSelected(controller.FlightPlan.EndNode, Module1.wr<int>(452237614u));
        }
        context.Simulation.ShowPanel((ColorEntry)2);
    }

    private void OnFromMouseDown(object sender, MouseEventArgs e)
    {
        // A left click opens a search picker prefilled with the current start key, only in mode 0.
        // Any other button opens the endpoint menu whenever a start node exists, in any mode.
        if (e.Button == MouseButtons.Left)
        {
            if (context.Storage.LayoutSettings.Mode != 0)
            {
                return;
            }
            PageSearchForm picker = new PageSearchForm();
            if (controller.FlightPlan.StartNode != null)
            {
                picker.SetSearchText(controller.FlightPlan.StartNode.Key);
            }
            else
            {
                picker.SetSearchText(null);
            }
            dialogs.AttachDialog(this, picker, new DialogBase.ClosedHandler(OnFromPickerClosed));
            return;
        }
        if (controller.FlightPlan.StartNode == null)
        {
            return;
        }
        ShowEndpointMenu(true, fromLabel.PointToScreen(e.Location));
    }

    private void OnFromPickerClosed(DialogBase dialog)
    {
        PageSearchForm picker = (PageSearchForm)(object)dialog;
        // A selection is applied only for result 1 with a page chosen. SetFromItem then opens the
        // origin procedure picker straight away.
        if ((int)picker.DialogResult == 1 && picker.SelectedPage != null)
        {
            SetFromItem(picker.SelectedPage);
        }
    }

    private void OnFromPositionClick(object sender, EventArgs e)
    {
        if (context.Storage.LayoutSettings.Mode != 0)
        {
            return;
        }
        OpenFromPicker();
    }

    /// <summary>
    /// Same as OnFromMouseDown, for the destination node and the to label.
    /// </summary>
    private void OnToMouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (context.Storage.LayoutSettings.Mode != 0)
            {
                return;
            }
            PageSearchForm picker = new PageSearchForm();
            if (controller.FlightPlan.EndNode != null)
            {
                picker.SetSearchText(controller.FlightPlan.EndNode.Key);
            }
            else
            {
                picker.SetSearchText(null);
            }
            dialogs.AttachDialog(this, picker, new DialogBase.ClosedHandler(OnToPickerClosed));
            return;
        }
        if (controller.FlightPlan.EndNode == null)
        {
            return;
        }
        ShowEndpointMenu(false, toLabel.PointToScreen(e.Location));
    }

    private void OnToPickerClosed(DialogBase dialog)
    {
        PageSearchForm picker = (PageSearchForm)(object)dialog;
        if ((int)picker.DialogResult == 1 && picker.SelectedPage != null)
        {
            SetToItem(picker.SelectedPage);
        }
    }

    private void OnToPositionClick(object sender, EventArgs e)
    {
        if (context.Storage.LayoutSettings.Mode != 0)
        {
            return;
        }
        OpenToPicker();
    }

    /// <summary>
    /// Two entries, both tagged with the origin flag so OnMenuClosed knows which endpoint to act
    /// on. This menu does not set menuOpen.
    /// </summary>
    private void ShowEndpointMenu(bool origin, Point location)
    {
        List<SelectionListControl.Entry> entries = new List<SelectionListControl.Entry>();
        SelectionListControl.Entry entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wp<int>(654620181u), Text = Module1.xa<string>(2841499946u), Tag = origin };
        entries.Add(entry);
        entry = new SelectionListControl.Entry { Category = (SelectionListControl.EntryKind)Module1.wp<int>(3296499062u), Text = Module1.xa<string>(3951480354u), Tag = origin };
        entries.Add(entry);
        dialogs.ShowContextMenu(this, location, entries, new DialogBase.ClosedHandler(OnMenuClosed));
    }

    private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        if (context.Storage.LayoutSettings.Mode == 0)
        {
            // In mode 0 the controller removes the leg and the row above is selected. Deleting row
            // 0 gives -1, which SelectRow ignores.
            int previous = e.Row.Index - 1;
            controller.RemoveLegAt(this, e.Row.Index);
            SelectRow(previous);
        }
        // The grid's own row removal is always cancelled, so the grid never gets out of step with
        // Legs. Outside mode 0 the delete key does nothing.
        e.Cancel = true;
    }

    private void LedgerView_Resize(object sender, EventArgs e)
    {
        // Keeps the grid filling the space from its top edge down to the bottom of the control.
        legGrid.GridHeight = Height - legGrid.Top;
    }

    public void PrintLedger()
    {
        PrintDocument document = new PrintDocument();
        // The printer name is taken from ExportSettings.Language when that is non-empty. Otherwise
        // the document keeps its default printer.
        if (!string.IsNullOrEmpty(context.Storage.ExportSettings.Language))
        {
            document.PrinterSettings.PrinterName = context.Storage.ExportSettings.Language;
        }
        document.BeginPrint += OnBeginPrint;
        document.PrintPage += OnPrintPage;
        PrintHelper.PrintAndNotify(this, document, Module1.wr<string>(2288741908u));
    }

    /// <summary>
    /// Resets all pagination state before a print job, so a second print starts again at row 0 and
    /// measures the columns again.
    /// </summary>
    private void OnBeginPrint(object sender, PrintEventArgs e)
    {
        try
        {
            cellFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            columnLefts.Clear();
            columnWidths.Clear();
            rowHeight = 0;
            printRowIndex = 0;
            printHeader = true;
            printColumnHeaders = true;
            totalColumnWidth = 0;
            // The on-screen column widths add up to the total that OnPrintPage scales to the
            // page's margin width.
            foreach (DataGridViewColumn column in legGrid.GridColumns)
            {
                totalColumnWidth += column.Width;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Module1.ws<string>(2870654233u), MessageBoxButtons.OK, (MessageBoxIcon)Module1.xf<int>(2094934617u));
        }
    }

    /// <summary>
    /// Prints one page. The first page draws the route summary and measures the columns, then each
    /// page draws rows until one would cross the bottom margin.
    /// </summary>
    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
        try
        {
            int left = e.MarginBounds.Left;
            int top = e.MarginBounds.Top;
            bool hasMorePages = false;
            Font font = FontFactory.GetFont(Module1.xf<float>(3112116457u), FontStyle.Regular);
            Font boldFont = FontFactory.GetFont(Module1.ws<float>(3574886915u), FontStyle.Bold);
            // The summary is three text lines in four blocks: captions, bold values (the third
            // line also holds the distance caption and value), position captions, and position
            // values. Each block starts at the previous block's x plus its widest text plus a gap.
            if (printHeader)
            {
                e.Graphics.DrawString(fromCaptionLabel.Text, font, Brushes.Black, left, top);
                float secondRow = top + e.Graphics.MeasureString(fromCaptionLabel.Text, font).Height;
                float width = e.Graphics.MeasureString(fromCaptionLabel.Text, font).Width;
                e.Graphics.DrawString(toCaptionLabel.Text, font, Brushes.Black, left, secondRow);
                float thirdRow = secondRow + e.Graphics.MeasureString(toCaptionLabel.Text, font).Height;
                width = Math.Max(width, e.Graphics.MeasureString(toCaptionLabel.Text, font).Width);
                e.Graphics.DrawString(nextCaptionLabel.Text, font, Brushes.Black, left, thirdRow);
                width = Math.Max(width, e.Graphics.MeasureString(nextCaptionLabel.Text, font).Width);
                float columnLeft = left + width + Module1.xf<float>(2329514460u);
                e.Graphics.DrawString(fromLabel.Text, boldFont, Brushes.Black, columnLeft, top);
                width = e.Graphics.MeasureString(fromLabel.Text, boldFont).Width;
                e.Graphics.DrawString(toLabel.Text, boldFont, Brushes.Black, columnLeft, secondRow);
                width = Math.Max(width, e.Graphics.MeasureString(toLabel.Text, boldFont).Width);
                e.Graphics.DrawString(nextWaypointLabel.Text, boldFont, Brushes.Black, columnLeft, thirdRow);
                float partWidth = e.Graphics.MeasureString(nextWaypointLabel.Text, boldFont).Width;
                float partLeft = columnLeft + partWidth + Module1.wp<float>(105501950u);
                e.Graphics.DrawString(distanceCaptionLabel.Text, font, Brushes.Black, partLeft, thirdRow);
                partWidth = e.Graphics.MeasureString(distanceCaptionLabel.Text, font).Width;
                partLeft += partWidth + Module1.wr<float>(2921092104u);
                e.Graphics.DrawString(nextDistanceLabel.Text, boldFont, Brushes.Black, partLeft, thirdRow);
                partWidth = e.Graphics.MeasureString(nextDistanceLabel.Text, boldFont).Width;
                partLeft += partWidth;
                width = Math.Max(width, partLeft - columnLeft);
                columnLeft = columnLeft + width + Module1.ws<float>(3574886915u);
                e.Graphics.DrawString(fromPositionCaptionLabel.Text, font, Brushes.Black, columnLeft, top);
                width = e.Graphics.MeasureString(fromPositionCaptionLabel.Text, font).Width;
                e.Graphics.DrawString(toPositionCaptionLabel.Text, font, Brushes.Black, columnLeft, secondRow);
                width = Math.Max(width, e.Graphics.MeasureString(toPositionCaptionLabel.Text, font).Width);
                e.Graphics.DrawString(remainingCaptionLabel.Text, font, Brushes.Black, columnLeft, thirdRow);
                width = Math.Max(width, e.Graphics.MeasureString(remainingCaptionLabel.Text, font).Width);
                columnLeft = columnLeft + width + Module1.wr<float>(2921092104u);
                e.Graphics.DrawString(fromPositionLabel.Text, boldFont, Brushes.Black, columnLeft, top);
                e.Graphics.DrawString(toPositionLabel.Text, boldFont, Brushes.Black, columnLeft, secondRow);
                e.Graphics.DrawString(remainingDistanceLabel.Text, boldFont, Brushes.Black, columnLeft, thirdRow);
                top += Module1.ws<int>(1254146355u);
                foreach (DataGridViewColumn column in legGrid.GridColumns)
                {
                    // Columns are scaled from screen width to margin width. Example: screen widths
                    // 100, 200, 100 and 100 (total 500) on a 750-wide margin print as 150, 300,
                    // 150 and 150, each floored.
                    double share = column.Width / (double)totalColumnWidth * totalColumnWidth;
                    int columnWidth = (int)Math.Floor(share * (e.MarginBounds.Width / (double)totalColumnWidth));
                    // The height is the header text measured with wrapping at the column's printed
                    // width, plus padding. It is reassigned for each column, so the last column's
                    // value is the one kept.
                    headerHeight = (int)e.Graphics.MeasureString(column.HeaderText, boldFont, columnWidth).Height + Module1.xa<int>(1313888844u);
                    columnLefts.Add(left);
                    columnWidths.Add(columnWidth);
                    left += columnWidth;
                }
            }
            while (printRowIndex <= legGrid.GridRows.Count - 1)
            {
                DataGridViewRow row = legGrid.GridRows[printRowIndex];
                rowHeight = headerHeight;
                int columnIndex = 0;
                // A row that would reach the bottom margin ends the page. The flags ask for column
                // headers but no summary on the next page, and the row is printed there.
                if (top + rowHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    printColumnHeaders = true;
                    printHeader = false;
                    hasMorePages = true;
                    break;
                }
                if (printColumnHeaders)
                {
                    // The header band is a light-grey filled rectangle per column with a black
                    // border and the bold header text.
                    foreach (DataGridViewColumn column in legGrid.GridColumns)
                    {
                        e.Graphics.FillRectangle(FontFactory.GetBrush(Color.LightGray), new Rectangle((int)columnLefts[columnIndex], top, (int)columnWidths[columnIndex], headerHeight));
                        e.Graphics.DrawRectangle(FontFactory.GetPen(Color.Black, Module1.xa<float>(4100752371u), System.Drawing.Drawing2D.DashStyle.Solid), new Rectangle((int)columnLefts[columnIndex], top, (int)columnWidths[columnIndex], headerHeight));
                        e.Graphics.DrawString(column.HeaderText, boldFont, FontFactory.GetBrush(Color.Black), new RectangleF((int)columnLefts[columnIndex], top, (int)columnWidths[columnIndex], headerHeight), cellFormat);
                        columnIndex++;
                    }
                    printColumnHeaders = false;
                    top += headerHeight;
                }
                columnIndex = 0;
                // Cells with a null value get only their border, so empty cells still line up in
                // the printed table.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        e.Graphics.DrawString(cell.FormattedValue.ToString(), font, FontFactory.GetBrush(Color.Black), new RectangleF((int)columnLefts[columnIndex], top, (int)columnWidths[columnIndex], rowHeight), cellFormat);
                    }
                    e.Graphics.DrawRectangle(FontFactory.GetPen(Color.Black, Module1.wp<float>(1659832846u), System.Drawing.Drawing2D.DashStyle.Solid), new Rectangle((int)columnLefts[columnIndex], top, (int)columnWidths[columnIndex], rowHeight));
                    columnIndex++;
                }
                printRowIndex++;
                top += rowHeight;
            }
            // The footer is a template from ExportSettings.CultureCode. Two placeholders are
            // replaced with today's date and the current date and time, and the result is centred
            // at the bottom of the visible area on every page.
            RectangleF bounds = e.Graphics.VisibleClipBounds;
            string footer = context.Storage.ExportSettings.CultureCode;
            footer = footer.Replace(Module1.xf<string>(2530557063u), Formatter.FormatDate(DateTime.Today, false));
            footer = footer.Replace(Module1.xa<string>(3340076836u), Formatter.FormatDateTime(DateTime.Now, true));
            Font footerFont = FontFactory.GetFont(Module1.xa<float>(957402755u), FontStyle.Regular);
            StringFormat footerFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
            e.Graphics.DrawString(footer, footerFont, Brushes.Black, bounds, footerFormat);
            e.HasMorePages = hasMorePages;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Module1.wp<string>(3552676220u), MessageBoxButtons.OK, (MessageBoxIcon)Module1.xf<int>(2094934617u));
        }
    }

    public void SendGridToBack()
    {
        // Moves the empty-route label behind its sibling controls. BringGridToFront below brings
        // it back in front.
        emptyLabel.SendToBack();
    }

    public void BringGridToFront()
    {
        emptyLabel.BringToFront();
    }

    protected override void Dispose(bool disposing)
    {
        // The singletons outlive this control. Without removing these handlers they would keep the
        // disposed control referenced and go on calling into it.
        if (disposing && !DesignMode && context.Simulation != null)
        {
            context.Simulation.ClientChanged -= OnClientChanged;
            context.Simulation.DataSourceChanged -= OnModeChanged;
            context.Simulation.RouteChanged -= OnRouteChanged;
            context.Simulation.ThemeChanged -= OnThemeChanged;
            context.Simulation.ColorsChanged -= OnColorsChanged;
            controller.Changed -= RefreshRoute;
            controller.StatusChanged -= UpdateStatus;
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout. The header table has captions in columns 0 and 2 and values in
    /// columns 1 and 3, with rows for origin, destination, next waypoint and totals. The grid has
    /// four read-only, non-sortable columns in the order RefreshRoute adds cell values, with the
    /// waypoint column at index 1, where SelectCurrentRow reads it.
    /// </summary>
    private void InitializeComponent()
    {
        headerTable = new TableLayoutPanel();
        nextEtaLabel = new ThemedLabel();
        nextEtaCaptionLabel = new ThemedLabel();
        totalEtaLabel = new ThemedLabel();
        totalEtaCaptionLabel = new ThemedLabel();
        remainingPanel = new FlowLayoutPanel();
        remainingDistanceLabel = new ThemedLabel();
        remainingCaptionLabel = new ThemedLabel();
        totalCaptionLabel = new ThemedLabel();
        nextPanel = new FlowLayoutPanel();
        nextWaypointLabel = new ThemedLabel();
        distanceCaptionLabel = new ThemedLabel();
        nextDistanceLabel = new ThemedLabel();
        nextCaptionLabel = new ThemedLabel();
        toPositionLabel = new ThemedLabel();
        toLabel = new ThemedLabel();
        fromPositionLabel = new ThemedLabel();
        fromLabel = new ThemedLabel();
        toCaptionLabel = new ThemedLabel();
        toPositionCaptionLabel = new ThemedLabel();
        fromPositionCaptionLabel = new ThemedLabel();
        fromCaptionLabel = new ThemedLabel();
        emptyLabel = new ThemedLabel();
        legGrid = new GridScrollHost();
        legColumn = new DataGridViewTextBoxColumn();
        waypointColumn = new DataGridViewTextBoxColumn();
        distanceTimeColumn = new DataGridViewTextBoxColumn();
        costColumn = new DataGridViewTextBoxColumn();
        toolTip = new RateLimitedToolTip();
        headerTable.SuspendLayout();
        remainingPanel.SuspendLayout();
        nextPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)legGrid).BeginInit();
        SuspendLayout();
        // headerTable
        headerTable.AutoSize = true;
        headerTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerTable.ColumnCount = 4;
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.Controls.Add(nextEtaLabel, 3, 2);
        headerTable.Controls.Add(nextEtaCaptionLabel, 2, 2);
        headerTable.Controls.Add(totalEtaLabel, 3, 3);
        headerTable.Controls.Add(totalEtaCaptionLabel, 2, 3);
        headerTable.Controls.Add(remainingPanel, 1, 3);
        headerTable.Controls.Add(totalCaptionLabel, 0, 3);
        headerTable.Controls.Add(nextPanel, 1, 2);
        headerTable.Controls.Add(nextCaptionLabel, 0, 2);
        headerTable.Controls.Add(toPositionLabel, 3, 1);
        headerTable.Controls.Add(toLabel, 1, 1);
        headerTable.Controls.Add(fromPositionLabel, 3, 0);
        headerTable.Controls.Add(fromLabel, 1, 0);
        headerTable.Controls.Add(toCaptionLabel, 0, 1);
        headerTable.Controls.Add(toPositionCaptionLabel, 2, 1);
        headerTable.Controls.Add(fromPositionCaptionLabel, 2, 0);
        headerTable.Controls.Add(fromCaptionLabel, 0, 0);
        headerTable.Location = new Point(0, 0);
        headerTable.Name = Module1.wp<string>(1359836783u);
        headerTable.RowCount = 4;
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.xa<float>(3750293957u)));
        headerTable.Size = new Size(Module1.xa<int>(899972396u), Module1.wr<int>(637004836u));
        headerTable.TabIndex = Module1.xf<int>(3676293720u);
        // nextEtaLabel
        nextEtaLabel.AutoSize = true;
        nextEtaLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2031315259u), FontStyle.Bold, GraphicsUnit.Point, 0);
        nextEtaLabel.Location = new Point(Module1.wp<int>(380478863u), Module1.wp<int>(239970728u));
        nextEtaLabel.Margin = new Padding(0, 0, 3, 0);
        nextEtaLabel.MinimumSize = new Size(0, Module1.wp<int>(2889895550u));
        nextEtaLabel.Name = Module1.wr<string>(742411761u);
        nextEtaLabel.Size = new Size(Module1.xa<int>(216823069u), Module1.wr<int>(3261106107u));
        nextEtaLabel.TabIndex = Module1.wr<int>(2448627159u);
        nextEtaLabel.Text = Module1.wp<string>(2806622275u);
        nextEtaLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // nextEtaCaptionLabel
        nextEtaCaptionLabel.AutoSize = true;
        nextEtaCaptionLabel.Location = new Point(Module1.xa<int>(4156208316u), Module1.ws<int>(3002284477u));
        nextEtaCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        nextEtaCaptionLabel.MinimumSize = new Size(0, Module1.xf<int>(1542428009u));
        nextEtaCaptionLabel.Name = Module1.xf<string>(2175861700u);
        nextEtaCaptionLabel.Size = new Size(0, Module1.ws<int>(1842600323u));
        nextEtaCaptionLabel.TabIndex = Module1.ws<int>(4270351320u);
        nextEtaCaptionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        // totalEtaLabel
        totalEtaLabel.AutoSize = true;
        totalEtaLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3574886915u), FontStyle.Bold, GraphicsUnit.Point, 0);
        totalEtaLabel.Location = new Point(Module1.ws<int>(4224118544u), Module1.ws<int>(42624372u));
        totalEtaLabel.Margin = new Padding(0, 0, 3, 0);
        totalEtaLabel.MinimumSize = new Size(0, Module1.ws<int>(1842600323u));
        totalEtaLabel.Name = Module1.xa<string>(489499427u);
        totalEtaLabel.Size = new Size(Module1.wp<int>(3083552776u), Module1.ws<int>(1842600323u));
        totalEtaLabel.TabIndex = Module1.wr<int>(2415479576u);
        totalEtaLabel.Text = Module1.ws<string>(4272919244u);
        totalEtaLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // totalEtaCaptionLabel
        totalEtaCaptionLabel.AutoSize = true;
        totalEtaCaptionLabel.Location = new Point(Module1.wp<int>(2607284323u), Module1.ws<int>(42624372u));
        totalEtaCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        totalEtaCaptionLabel.MinimumSize = new Size(0, Module1.xa<int>(3512918019u));
        totalEtaCaptionLabel.Name = Module1.wp<string>(3674910928u);
        totalEtaCaptionLabel.Size = new Size(0, Module1.wr<int>(3261106107u));
        totalEtaCaptionLabel.TabIndex = Module1.xf<int>(3319447389u);
        totalEtaCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // remainingPanel
        remainingPanel.AutoSize = true;
        remainingPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        remainingPanel.Controls.Add(remainingDistanceLabel);
        remainingPanel.Controls.Add(remainingCaptionLabel);
        remainingPanel.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        remainingPanel.FlowDirection = FlowDirection.RightToLeft;
        remainingPanel.Location = new Point(Module1.xf<int>(3448401447u), Module1.xa<int>(3728458276u));
        remainingPanel.Margin = new Padding(0);
        remainingPanel.Name = Module1.xf<string>(3261415133u);
        remainingPanel.Size = new Size(Module1.ws<int>(1274422388u), Module1.ws<int>(2783672617u));
        remainingPanel.TabIndex = Module1.ws<int>(2661259661u);
        // remainingDistanceLabel
        remainingDistanceLabel.AutoSize = true;
        remainingDistanceLabel.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(2031315259u), FontStyle.Bold, GraphicsUnit.Point, 0);
        remainingDistanceLabel.Location = new Point(Module1.wr<int>(1748295750u), 0);
        remainingDistanceLabel.Margin = new Padding(0, 0, 3, 0);
        remainingDistanceLabel.MinimumSize = new Size(0, Module1.xa<int>(3512918019u));
        remainingDistanceLabel.Name = Module1.wr<string>(665113864u);
        remainingDistanceLabel.Size = new Size(Module1.xa<int>(216823069u), Module1.wr<int>(3261106107u));
        remainingDistanceLabel.TabIndex = Module1.ws<int>(362616397u);
        remainingDistanceLabel.Text = Module1.wp<string>(2806622275u);
        remainingDistanceLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        // remainingCaptionLabel
        remainingCaptionLabel.AutoSize = true;
        remainingCaptionLabel.Location = new Point(Module1.ws<int>(2783672617u), 0);
        remainingCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        remainingCaptionLabel.MinimumSize = new Size(0, Module1.xa<int>(3512918019u));
        remainingCaptionLabel.Name = Module1.xf<string>(968579521u);
        remainingCaptionLabel.Size = new Size(Module1.xf<int>(4287717419u), Module1.xf<int>(1542428009u));
        remainingCaptionLabel.TabIndex = Module1.wr<int>(4275279440u);
        remainingCaptionLabel.Text = Module1.xa<string>(2729895107u);
        remainingCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // totalCaptionLabel
        totalCaptionLabel.AutoSize = true;
        totalCaptionLabel.Location = new Point(0, Module1.wr<int>(4283417528u));
        totalCaptionLabel.Margin = new Padding(0);
        totalCaptionLabel.MinimumSize = new Size(0, Module1.wp<int>(2889895550u));
        totalCaptionLabel.Name = Module1.xa<string>(428934766u);
        totalCaptionLabel.Size = new Size(Module1.xf<int>(4091506363u), Module1.wr<int>(3261106107u));
        totalCaptionLabel.TabIndex = Module1.wr<int>(1748295750u);
        totalCaptionLabel.Text = Module1.wp<string>(922040458u);
        totalCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // nextPanel
        nextPanel.AutoSize = true;
        nextPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        nextPanel.Controls.Add(nextWaypointLabel);
        nextPanel.Controls.Add(distanceCaptionLabel);
        nextPanel.Controls.Add(nextDistanceLabel);
        nextPanel.Location = new Point(Module1.xf<int>(3448401447u), Module1.xf<int>(3244965079u));
        nextPanel.Margin = new Padding(0);
        nextPanel.Name = Module1.xa<string>(1707694524u);
        nextPanel.Size = new Size(Module1.xf<int>(1071642060u), Module1.xf<int>(1542428009u));
        nextPanel.TabIndex = Module1.ws<int>(2068381190u);
        // nextWaypointLabel
        nextWaypointLabel.AutoSize = true;
        nextWaypointLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.wp<float>(105501950u), FontStyle.Bold, GraphicsUnit.Point, 0);
        nextWaypointLabel.Location = new Point(0, 0);
        nextWaypointLabel.Margin = new Padding(0, 0, 3, 0);
        nextWaypointLabel.MinimumSize = new Size(0, Module1.xa<int>(3512918019u));
        nextWaypointLabel.Name = Module1.xf<string>(3579354935u);
        nextWaypointLabel.Size = new Size(Module1.wp<int>(3083552776u), Module1.wr<int>(3261106107u));
        nextWaypointLabel.TabIndex = Module1.xa<int>(1500480452u);
        nextWaypointLabel.Text = Module1.wp<string>(2806622275u);
        nextWaypointLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // distanceCaptionLabel
        distanceCaptionLabel.AutoSize = true;
        distanceCaptionLabel.Location = new Point(Module1.wp<int>(377636684u), 0);
        distanceCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        distanceCaptionLabel.MinimumSize = new Size(0, Module1.wp<int>(2889895550u));
        distanceCaptionLabel.Name = Module1.xf<string>(3176927542u);
        distanceCaptionLabel.Size = new Size(Module1.wr<int>(2503240729u), Module1.xf<int>(1542428009u));
        distanceCaptionLabel.TabIndex = Module1.xf<int>(3319447389u);
        distanceCaptionLabel.Text = Module1.xf<string>(3184599337u);
        distanceCaptionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        // nextDistanceLabel
        nextDistanceLabel.AutoSize = true;
        nextDistanceLabel.Font = new Font(Module1.wr<string>(1417873065u), Module1.xa<float>(957402755u), FontStyle.Bold, GraphicsUnit.Point, 0);
        nextDistanceLabel.Location = new Point(Module1.wr<int>(1748295750u), 0);
        nextDistanceLabel.Margin = new Padding(0, 0, 3, 0);
        nextDistanceLabel.MinimumSize = new Size(0, Module1.ws<int>(1842600323u));
        nextDistanceLabel.Name = Module1.wp<string>(3063737388u);
        nextDistanceLabel.Size = new Size(Module1.xf<int>(1682501943u), Module1.wr<int>(3261106107u));
        nextDistanceLabel.TabIndex = Module1.xf<int>(24431340u);
        nextDistanceLabel.Text = Module1.wr<string>(3289894000u);
        nextDistanceLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // nextCaptionLabel
        nextCaptionLabel.AutoSize = true;
        nextCaptionLabel.Location = new Point(0, Module1.xa<int>(71868733u));
        nextCaptionLabel.Margin = new Padding(0);
        nextCaptionLabel.MinimumSize = new Size(0, Module1.xf<int>(1542428009u));
        nextCaptionLabel.Name = Module1.wp<string>(689474795u);
        nextCaptionLabel.Size = new Size(Module1.wp<int>(4057572628u), Module1.ws<int>(1842600323u));
        nextCaptionLabel.TabIndex = Module1.wr<int>(2415479576u);
        nextCaptionLabel.Text = Module1.xa<string>(1575654821u);
        nextCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // toPositionLabel
        toPositionLabel.AutoSize = true;
        toPositionLabel.Cursor = Cursors.Hand;
        toPositionLabel.Font = new Font(Module1.xf<string>(403235515u), Module1.xf<float>(3112116457u), FontStyle.Bold, GraphicsUnit.Point, 0);
        toPositionLabel.Location = new Point(Module1.wp<int>(380478863u), Module1.xf<int>(1542428009u));
        toPositionLabel.Margin = new Padding(0, 0, 3, 0);
        toPositionLabel.MinimumSize = new Size(0, Module1.wr<int>(3261106107u));
        toPositionLabel.Name = Module1.wp<string>(235916905u);
        toPositionLabel.Size = new Size(Module1.ws<int>(1495471005u), Module1.ws<int>(1842600323u));
        toPositionLabel.TabIndex = Module1.wr<int>(342387365u);
        toPositionLabel.Text = Module1.xf<string>(2935647092u);
        toPositionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        toPositionLabel.Click += OnToPositionClick;
        // toLabel
        toLabel.AutoSize = true;
        toLabel.Cursor = Cursors.Hand;
        toLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), FontStyle.Bold, GraphicsUnit.Point, 0);
        toLabel.Location = new Point(Module1.ws<int>(2853798733u), Module1.ws<int>(1842600323u));
        toLabel.Margin = new Padding(0, 0, 3, 0);
        toLabel.MinimumSize = new Size(0, Module1.xf<int>(1542428009u));
        toLabel.Name = Module1.wp<string>(54493749u);
        toLabel.Size = new Size(Module1.wr<int>(379590053u), Module1.xa<int>(3512918019u));
        toLabel.TabIndex = Module1.wr<int>(3891115123u);
        toLabel.Text = Module1.ws<string>(4272919244u);
        toLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        toLabel.MouseDown += OnToMouseDown;
        // fromPositionLabel
        fromPositionLabel.AutoSize = true;
        fromPositionLabel.Cursor = Cursors.Hand;
        fromPositionLabel.Font = new Font(Module1.xa<string>(1198659273u), Module1.xa<float>(957402755u), FontStyle.Bold, GraphicsUnit.Point, 0);
        fromPositionLabel.Location = new Point(Module1.wp<int>(380478863u), 0);
        fromPositionLabel.Margin = new Padding(0);
        fromPositionLabel.MinimumSize = new Size(0, Module1.wp<int>(2889895550u));
        fromPositionLabel.Name = Module1.wr<string>(3649504663u);
        fromPositionLabel.Size = new Size(Module1.ws<int>(1495471005u), Module1.wp<int>(2889895550u));
        fromPositionLabel.TabIndex = Module1.wp<int>(862717704u);
        fromPositionLabel.Text = Module1.xa<string>(2132732444u);
        fromPositionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        fromPositionLabel.Click += OnFromPositionClick;
        // fromLabel
        fromLabel.AutoSize = true;
        fromLabel.Cursor = Cursors.Hand;
        fromLabel.Font = new Font(Module1.ws<string>(1709930793u), Module1.xa<float>(957402755u), FontStyle.Bold, GraphicsUnit.Point, 0);
        fromLabel.Location = new Point(Module1.xf<int>(3448401447u), 0);
        fromLabel.Margin = new Padding(0, 0, 3, 0);
        fromLabel.MinimumSize = new Size(0, Module1.wr<int>(3261106107u));
        fromLabel.Name = Module1.wr<string>(1271871200u);
        fromLabel.Size = new Size(Module1.xa<int>(216823069u), Module1.wr<int>(3261106107u));
        fromLabel.TabIndex = Module1.wp<int>(3296499062u);
        fromLabel.Text = Module1.wp<string>(2806622275u);
        fromLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        fromLabel.MouseDown += OnFromMouseDown;
        // toCaptionLabel
        toCaptionLabel.AutoSize = true;
        toCaptionLabel.Location = new Point(0, Module1.xf<int>(1542428009u));
        toCaptionLabel.Margin = new Padding(0);
        toCaptionLabel.MinimumSize = new Size(0, Module1.ws<int>(1842600323u));
        toCaptionLabel.Name = Module1.wp<string>(38732184u);
        toCaptionLabel.Size = new Size(Module1.wp<int>(3592771619u), Module1.xa<int>(3512918019u));
        toCaptionLabel.TabIndex = Module1.xf<int>(2083263962u);
        toCaptionLabel.Text = Module1.xf<string>(2595519686u);
        toCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // toPositionCaptionLabel
        toPositionCaptionLabel.AutoSize = true;
        toPositionCaptionLabel.Location = new Point(Module1.ws<int>(2283774316u), Module1.wp<int>(2889895550u));
        toPositionCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        toPositionCaptionLabel.MinimumSize = new Size(0, Module1.wp<int>(2889895550u));
        toPositionCaptionLabel.Name = Module1.ws<string>(645497083u);
        toPositionCaptionLabel.Size = new Size(Module1.xf<int>(380176113u), Module1.xf<int>(1542428009u));
        toPositionCaptionLabel.TabIndex = Module1.ws<int>(2302844580u);
        toPositionCaptionLabel.Text = Module1.xa<string>(3083562418u);
        toPositionCaptionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        // fromPositionCaptionLabel
        fromPositionCaptionLabel.AutoSize = true;
        fromPositionCaptionLabel.Location = new Point(Module1.wr<int>(1480873552u), 0);
        fromPositionCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        fromPositionCaptionLabel.MinimumSize = new Size(0, Module1.wr<int>(3261106107u));
        fromPositionCaptionLabel.Name = Module1.wp<string>(3698718434u);
        fromPositionCaptionLabel.Size = new Size(Module1.wr<int>(2125484563u), Module1.xf<int>(1542428009u));
        fromPositionCaptionLabel.TabIndex = Module1.wp<int>(4030237627u);
        fromPositionCaptionLabel.Text = Module1.ws<string>(2228657218u);
        fromPositionCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        // fromCaptionLabel
        fromCaptionLabel.AutoSize = true;
        fromCaptionLabel.Location = new Point(0, 0);
        fromCaptionLabel.Margin = new Padding(0);
        fromCaptionLabel.MinimumSize = new Size(0, Module1.xa<int>(3512918019u));
        fromCaptionLabel.Name = Module1.ws<string>(3000236196u);
        fromCaptionLabel.Size = new Size(Module1.xa<int>(3687710125u), Module1.xa<int>(3512918019u));
        fromCaptionLabel.TabIndex = Module1.wr<int>(2016796898u);
        fromCaptionLabel.Text = Module1.xa<string>(3505706965u);
        fromCaptionLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // emptyLabel
        emptyLabel.Enabled = false;
        emptyLabel.Location = new Point(0, Module1.ws<int>(613546811u));
        emptyLabel.Margin = new Padding(Module1.wp<int>(208447598u), 0, 0, 0);
        emptyLabel.Name = Module1.xa<string>(1551829807u);
        emptyLabel.Size = new Size(Module1.wr<int>(2828057506u), Module1.xa<int>(2956036568u));
        emptyLabel.TabIndex = Module1.wp<int>(1808847913u);
        emptyLabel.Text = Module1.ws<string>(796727331u);
        // legGrid
        legGrid.ColumnAutoSizeMode = (DataGridViewAutoSizeColumnsMode)Module1.xa<int>(638771444u);
        legGrid.GridColumns.AddRange(new DataGridViewColumn[] { legColumn, waypointColumn, distanceTimeColumn, costColumn });
        legGrid.Location = new Point(0, Module1.xf<int>(1071642060u));
        legGrid.Margin = new Padding(0);
        legGrid.MinimumSize = new Size(0, Module1.wp<int>(2065775724u));
        legGrid.Name = Module1.xa<string>(526239074u);
        legGrid.HostSize = new Size(Module1.wp<int>(1604608202u), Module1.wr<int>(660879625u));
        legGrid.TabIndex = Module1.xa<int>(875017332u);
        legGrid.CellMouseDownForwarded += OnGridCellMouseDown;
        legGrid.UserDeletingRowForwarded += OnUserDeletingRow;
        legGrid.MouseHover += OnGridMouseHover;
        legGrid.MouseUp += OnGridMouseUp;
        // legColumn
        legColumn.HeaderText = Module1.xa<string>(1092011735u);
        legColumn.Name = Module1.wr<string>(1500277139u);
        legColumn.ReadOnly = true;
        legColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        legColumn.Width = Module1.ws<int>(4063640717u);
        // waypointColumn
        waypointColumn.HeaderText = Module1.xa<string>(3972171066u);
        waypointColumn.Name = Module1.wr<string>(1039977509u);
        waypointColumn.ReadOnly = true;
        waypointColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        waypointColumn.Width = Module1.wr<int>(198254827u);
        // distanceTimeColumn
        distanceTimeColumn.HeaderText = Module1.wp<string>(2625941063u);
        distanceTimeColumn.Name = Module1.ws<string>(1286853385u);
        distanceTimeColumn.ReadOnly = true;
        distanceTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        distanceTimeColumn.Width = Module1.wp<int>(4220697675u);
        // costColumn
        costColumn.HeaderText = Module1.xa<string>(1359225443u);
        costColumn.Name = Module1.wr<string>(4189427358u);
        costColumn.ReadOnly = true;
        costColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        costColumn.Width = Module1.xa<int>(2001920877u);
        // toolTip
        toolTip.AutoPopDelay = Module1.wr<int>(867140712u);
        toolTip.InitialDelay = Module1.xa<int>(977219265u);
        toolTip.OwnerDraw = true;
        toolTip.ReshowDelay = Module1.wp<int>(2244438011u);
        // LedgerView
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        Controls.Add(emptyLabel);
        Controls.Add(headerTable);
        Controls.Add(legGrid);
        Font = new Font(Module1.xf<string>(403235515u), Module1.xa<float>(957402755u), FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        Margin = new Padding(4);
        MinimumSize = new Size(Module1.wr<int>(1496721765u), Module1.xf<int>(3276594148u));
        Name = Module1.wp<string>(827471068u);
        Size = new Size(Module1.xf<int>(4143159031u), Module1.wr<int>(3144419744u));
        Load += LedgerView_Load;
        Resize += LedgerView_Resize;
        headerTable.ResumeLayout(false);
        headerTable.PerformLayout();
        remainingPanel.ResumeLayout(false);
        remainingPanel.PerformLayout();
        nextPanel.ResumeLayout(false);
        nextPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)legGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
