/*
 * Shows the current flight plan held by FlightPlanController as a header of departure, procedure,
 * destination, suggestion and distance buttons above a read-only grid with one row per waypoint.
 * OnControlLoad subscribes to session and controller events and calls LoadPlan, which rebuilds
 * every header text and grid row from controller.Plan. Dispose removes those same subscriptions.
 * Mouse handlers on the grid and header buttons open menus and pickers through DialogService, and
 * the chosen command returns through OnMenuCommand, which passes the selected row index to the
 * controller; most edits require the full access level. PrintLedger prints the header block and
 * the grid across pages, using print fields that OnBeginPrint resets and OnPrintPage advances from
 * page to page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NLog;

/// <summary>
/// The controller is taken from FlightPlanController.Instance rather than passed in, and each call
/// that changes the plan passes this control as its first argument.
/// </summary>
internal class RecordGridControl : UserControl {
  #region Fields

  private Localizer localizer;
  private FlightPlanController controller;
  /// <summary>
  /// Set in OnGridMouseUp after the grid menu is shown and reassigned in OnMenuCommand; while it is
  /// true, OnGridMouseHover shows no tooltip over the open menu.
  /// </summary>
  private bool contextMenuOpen = false;
  /// <summary>
  /// Set to printHeaderHeight for every data row in OnPrintPage, so data rows and the column header
  /// row share one height.
  /// </summary>
  private int printRowHeight;
  /// <summary>
  /// Sum of the grid column widths, computed in OnBeginPrint; OnPrintPage uses it to scale the
  /// columns to the printable width.
  /// </summary>
  private int printTotalWidth;
  /// <summary>
  /// Index of the next grid row to print. It keeps its value between PrintPage calls, so each page
  /// resumes at the row that did not fit on the previous one; OnBeginPrint resets it.
  /// </summary>
  private int printRowIndex;
  /// <summary>
  /// While true, OnPrintPage draws the header block and computes the column layout; it is cleared
  /// at the first page break, so later pages reuse that layout.
  /// </summary>
  private bool printFirstPage;
  /// <summary>
  /// When true, the column header row is drawn before the next data row; it is set again at each
  /// page break, so every page repeats the header row.
  /// </summary>
  private bool printHeaderPending;
  /// <summary>
  /// Measured height of the header text plus padding. It is recomputed for each column in the
  /// layout loop, so the last column's measurement is the one kept.
  /// </summary>
  private int printHeaderHeight;
  /// <summary>
  /// Created in OnBeginPrint and used for header and data cells: left aligned, vertically centred,
  /// and trimmed with an ellipsis when text is too wide.
  /// </summary>
  private StringFormat printCellFormat;
  private IContainer components;
  private TableLayoutPanel headerTable;
  private ActionButton arrivalProcedureButton;
  private ActionButton destinationButton;
  private ActionButton departureProcedureButton;
  private ActionButton departureButton;
  private ActionButton destinationLabel;
  private ActionButton arrivalProcedureLabel;
  private ActionButton departureProcedureLabel;
  private ActionButton departureLabel;
  private ThemedGridView routeGrid;
  private ActionButton suggestionButton;
  private ActionButton suggestionLabel;
  private ActionButton suggestionCostButton;
  private ActionButton costLabel;
  private ActionButton emptyHintButton;
  private HoverToolTip toolTip;
  private FlowLayoutPanel suggestionPanel;
  private ActionButton distanceButton;
  private ActionButton distanceLabel;
  private DataGridViewTextBoxColumn airwayColumn;
  private DataGridViewTextBoxColumn waypointColumn;
  private DataGridViewTextBoxColumn courseColumn;
  private DataGridViewTextBoxColumn distanceColumn;
  /// <summary>
  /// Raised at the end of a successful LoadPlan that found a plan; it is not raised when there is
  /// no plan or when LoadPlan fails.
  /// </summary>
  public event RefreshHandler Refreshed;
  private AppHost appHost = AppHost.Current;
  private DialogService dialogs = DialogService.Instance;
  private Logger logger = LogManager.GetLogger(Module.aat<string>(388801050u));
  /// <summary>
  /// Time the hover tooltip was last shown, used with toolTip.ReshowDelay to throttle
  /// OnGridMouseHover.
  /// </summary>
  private DateTime lastToolTipTime = DateTime.MinValue;
  /// <summary>
  /// Left edges of the printed columns, filled on the first page and read by position on later
  /// pages; printColumnWidths holds the matching widths at the same positions.
  /// </summary>
  private ArrayList printColumnLefts = new ArrayList();
  private ArrayList printColumnWidths = new ArrayList();

  #endregion

  #region Constructors

  /// <summary>
  /// InitializeComponent must run first so the child controls exist. Event subscriptions are not
  /// made here but in OnControlLoad, which is skipped in the designer.
  /// </summary>
  public RecordGridControl() {
    this.InitializeComponent();
    this.localizer = Localizer.Create();
    this.controller = FlightPlanController.Instance;
  }

  #endregion

  #region Event Handler

  /// <summary>
  /// In design mode it returns before subscribing, and Dispose checks DesignMode the same way. Any
  /// exception is logged and not rethrown, so a failure part way through can leave only some
  /// handlers attached.
  /// </summary>
  private void OnControlLoad(object sender, EventArgs e) {
    if ( this.DesignMode ) return;
    try {
      // Only when the direct parent is a ParentWindow are four header labels given other texts;
      // both procedure labels receive the same string.
      if ( this.Parent is ParentWindow ) {
        this.departureLabel.Text = Module.aau<string>(3367569302u);
        this.costLabel.Text = Module.aar<string>(2208339177u);
        this.departureProcedureLabel.Text = Module.aas<string>(2229161510u);
        this.arrivalProcedureLabel.Text = Module.aas<string>(2229161510u);
      }
      this.ApplyTheme();
      // Each handler added here is removed in Dispose with a matching delegate, so a new
      // subscription needs a matching removal there.
      this.appHost.Session.ItemsChanged += new SessionEvents.ItemsChangedHandler(this.OnItemsChanged);
      this.appHost.Session.StateChanged += new SessionEvents.StateChangedHandler(this.OnStateChanged);
      this.appHost.Session.SelectionChanged += new SessionEvents.SelectionHandler(this.OnSelectionChanged);
      this.appHost.Session.DisplayChanged += new SessionEvents.DisplayChangedHandler(this.OnDisplayChanged);
      // PlanChanged drives LoadPlan, which also refreshes the suggestion; SuggestionChanged alone
      // refreshes only the suggestion and distance texts.
      this.controller.PlanChanged += new FlightPlanController.PlanUpdatedHandler(this.LoadPlan);
      this.controller.SuggestionChanged += new FlightPlanController.RouteChangedHandler(this.UpdateSuggestion);
      // Fills the header and grid once, without waiting for the first change event.
      this.LoadPlan();
    }
    catch ( Exception ex ) {
      this.logger.Error(ex, Module.aas<string>(4121412083u));
    }
  }

  /// <summary>
  /// Changes only the cursor of the four clickable header buttons; each click handler checks the
  /// access level again itself.
  /// </summary>
  private void OnItemsChanged() {
    if ( this.appHost.Settings.Access.Level == AccessLevel.Full ) {
      this.departureButton.Cursor = Cursors.Hand;
      this.departureProcedureButton.Cursor = Cursors.Hand;
      this.destinationButton.Cursor = Cursors.Hand;
      this.arrivalProcedureButton.Cursor = Cursors.Hand;
    } else {
      this.departureButton.Cursor = Cursors.Default;
      this.departureProcedureButton.Cursor = Cursors.Default;
      this.destinationButton.Cursor = Cursors.Default;
      this.arrivalProcedureButton.Cursor = Cursors.Default;
    }
  }

  private void OnStateChanged() {
    this.LoadPlan();
  }

  /// <summary>
  /// Selection and display changes reapply only the theme colours and leave the grid rows as they
  /// are.
  /// </summary>
  private void OnSelectionChanged() {
    this.ApplyTheme();
  }

  private void OnDisplayChanged() {
    this.ApplyTheme();
  }

  #endregion

  #region Private

  /// <summary>
  /// ForeColor depends on whether the control is enabled; BackColor depends only on design mode.
  /// </summary>
  private void ApplyTheme() {
    this.ForeColor = TitleBarButtons.GetThemeColor(this.DesignMode, this.Enabled);
    this.BackColor = TitleBarButtons.GetTextColor(this.DesignMode);
  }

  #endregion

  #region Public

  /// <summary>
  /// Forwards to the controller with this control as the argument.
  /// </summary>
  public List<Airway> GetDocumentLines() {
    return this.controller.GetProcedureRoutes(this);
  }

  /// <summary>
  /// Stores the address as Plan.Departure and then opens the departure options through the
  /// controller. Plan must not be null. OnDeparturePicked calls it after the picker is confirmed.
  /// </summary>
  public void SetBillingAddress(Address address) {
    this.controller.Plan.Departure = address;
    this.EditBillingAddress();
  }

  public void EditBillingAddress() {
    this.controller.ShowDepartureOptions(this);
  }

  /// <summary>
  /// Destination counterpart of SetBillingAddress: stores Plan.Destination and then opens the
  /// destination options.
  /// </summary>
  public void SetShippingAddress(Address address) {
    this.controller.Plan.Destination = address;
    this.EditShippingAddress();
  }

  public void EditShippingAddress() {
    this.controller.ShowDestinationOptions(this);
  }

  /// <summary>
  /// The insert position is the selected row, otherwise one derived from the row count, otherwise a
  /// default. Afterwards the index moves by however much the grid grew during the controller call.
  /// For example, if row 2 was selected and the grid went from 5 rows to 6, row 3 is selected. If
  /// the grid is not rebuilt during the call, the difference is zero and the original index is
  /// kept.
  /// </summary>
  public void InsertItem(LedgerItem item) {
    int index = Module.aas<int>(2190967017u);
    if ( this.routeGrid.SelectedRows.Count > Module.aas<int>(645260377u) ) {
      index = (this.routeGrid.SelectedRows[Module.aar<int>(595034853u)].Index);
    }
    else if ( this.routeGrid.Rows.Count > Module.aau<int>(413003333u) ) {
      index = (this.routeGrid.Rows.Count - Module.aau<int>(1527031327u));
    }
    int countBefore = this.routeGrid.Rows.Count;
    this.controller.InsertItem(this, item, index);
    index += (this.routeGrid.Rows.Count - countBefore);
    this.SelectRow(index);
  }

  /// <summary>
  /// Acts only when the index is above the lower bound and below Rows.Count, so an index that is
  /// out of range after rows were removed is ignored. It makes the row's cell current, which
  /// selects the whole row because SelectionMode is FullRowSelect, and scrolls that row to the top.
  /// </summary>
  private void SelectRow(int index) {
    if ( index > Module.aar<int>(2781704341u) && index < this.routeGrid.Rows.Count ) {
      this.routeGrid.CurrentCell = this.routeGrid.Rows[index].Cells[Module.aau<int>(413003333u)];
      this.routeGrid.FirstDisplayedScrollingRowIndex = index;
    }
  }

  /// <summary>
  /// Public way to force a full rebuild through LoadPlan.
  /// </summary>
  public void RefreshView() {
    this.LoadPlan();
  }

  #endregion

  #region Event Handler

  /// <summary>
  /// Rebuilds the whole view from controller.Plan. With no plan, it resets every text, clears the
  /// grid, shows the empty hint, disables the tooltip and returns without raising Refreshed.
  /// </summary>
  private void LoadPlan() {
    try {
      if ( this.controller.Plan == null ) {
        this.departureButton.Text = Module.aat<string>(3813443058u);
        this.departureProcedureButton.Text = Module.aas<string>(1735327644u);
        this.destinationButton.Text = Module.aat<string>(3813443058u);
        this.arrivalProcedureButton.Text = Module.aat<string>(3813443058u);
        this.suggestionButton.Text = Module.aat<string>(3813443058u);
        this.suggestionCostButton.Text = Module.aar<string>(3159951686u);
        this.distanceButton.Text = Module.aat<string>(3813443058u);
        this.routeGrid.Rows.Clear();
        TitleBarButtons.ShowControl(this.emptyHintButton);
        this.toolTip.Active = (false);
        return;
      }
      // The selection and scroll position are captured before Rows.Clear, which discards both;
      // they are restored after the rows are rebuilt.
      int selectedIndex = Module.aar<int>(595034853u);
      if ( this.routeGrid.SelectedRows.Count > Module.aau<int>(413003333u) ) {
        selectedIndex = (this.routeGrid.SelectedRows[Module.aat<int>(2391753541u)].Index);
      }
      int firstDisplayed = this.routeGrid.FirstDisplayedScrollingRowIndex;
      if ( this.controller.Plan.Departure != null ) {
        this.departureButton.Text = this.controller.Plan.Departure.ToString();
      }
      else {
        this.departureButton.Text = Module.aas<string>(1735327644u);
      }
      // DepartureProcedure and ArrivalProcedure are dereferenced without a null check, so the plan
      // must always carry these objects; only their Procedure decides whether formatted text or
      // the placeholder is shown.
      if ( this.controller.Plan.DepartureProcedure.Procedure != null ) {
        this.departureProcedureButton.Text = AddressFormatter.Format(this.controller.Plan.DepartureProcedure);
      }
      else {
        this.departureProcedureButton.Text = Module.aat<string>(3813443058u);
      }
      if ( this.controller.Plan.Destination != null ) {
        this.destinationButton.Text = this.controller.Plan.Destination.ToString();
      }
      else {
        this.destinationButton.Text = Module.aat<string>(3813443058u);
      }
      if ( this.controller.Plan.ArrivalProcedure.Procedure != null ) {
        this.arrivalProcedureButton.Text = AddressFormatter.Format(this.controller.Plan.ArrivalProcedure);
      }
      else {
        this.arrivalProcedureButton.Text = Module.aat<string>(3813443058u);
      }
      // Rows are added in Waypoints order. The menu handlers rely on this when they index
      // Plan.Waypoints with a grid row index.
      this.routeGrid.Rows.Clear();
      if ( this.controller.Plan.Waypoints.Count > Module.aat<int>(2391753541u) ) {
        foreach ( LedgerLine line in this.controller.Plan.Waypoints ) {
          string name = AirportGeo.GetName(line.Point);
          string airway = string.Empty;
          // The first column shows the airway kind and ident joined by a separator, otherwise the
          // procedure name, otherwise a fixed text.
          if ( line.Airway != null ) {
            airway += (CodeFormatter.Format(line.Airway.Kind) + Module.aas<string>(221695741u) + line.Airway.Ident);
          }
          else if ( line.Procedure != null ) {
            airway = line.Procedure.Name;
          }
          else {
            airway = Module.aaq<string>(364114955u);
          }
          string course = string.Empty;
          string distance = string.Empty;
          // Course and distance are filled only when the leg distance exceeds the threshold. The
          // course cell shows the magnetic course and then the true course, joined by a separator.
          if ( line.Distance > Module.aas<double>(645260377u) ) {
            course = (NumberFormatter.FormatAngle(line.MagneticCourse, Module.aat<int>(2391753541u), Module.aau<int>(1527031327u) != 0) + Module.aau<string>(918635897u) + NumberFormatter.FormatAngle(line.TrueCourse, Module.aaq<int>(44615010u), Module.aaq<int>(4053557160u) != 0));
            distance = NumberFormatter.FormatNumber(line.Distance, Module.aas<int>(2790649026u), Module.aat<int>(247026503u) != 0);
          }
          else {
            course = Module.aat<string>(3813443058u);
            distance = Module.aat<string>(3813443058u);
          }
          // The order of the strings must match the column order set in InitializeComponent:
          // airway, waypoint, course, distance.
          this.routeGrid.Rows.Add(new string[] {
            airway,
            name,
            course,
            distance
          });
        }
        // The empty hint and the tooltip switch in opposite directions, so the tooltip is active
        // only while rows exist.
        TitleBarButtons.HideControl(this.emptyHintButton);
        this.toolTip.Active = (true);
      }
      else {
        TitleBarButtons.ShowControl(this.emptyHintButton);
        this.toolTip.Active = (false);
      }
      // Every row is given the same fixed height after it is added.
      foreach ( DataGridViewRow row in this.routeGrid.Rows ) {
        row.Height = Module.aar<int>(726617027u);
      }
      // Restores the earlier selection and scroll position; both are skipped when the old index no
      // longer lies within the rebuilt rows.
      this.SelectRow(selectedIndex);
      if ( firstDisplayed > Module.aau<int>(356038549u) && firstDisplayed < this.routeGrid.Rows.Count ) {
        this.routeGrid.FirstDisplayedScrollingRowIndex = firstDisplayed;
      }
      // The suggestion is refreshed before Refreshed fires, so listeners see the complete header.
      this.UpdateSuggestion();
      if ( this.Refreshed != null ) {
        this.Refreshed.Invoke();
      }
    }
    catch ( Exception ex ) {
      // On failure the error is logged and support information is shown; Refreshed is not raised.
      this.logger.Error(ex, Module.aaq<string>(3959654666u));
      TitleBarButtons.ShowSupportInfo();
    }
  }

  /// <summary>
  /// SuggestionChanged may arrive on another thread. BeginInvoke then queues this same method on
  /// the UI thread and returns at once, so the texts change later. The distance text depends only
  /// on SuggestedDistance, not on whether a suggested point exists.
  /// </summary>
  private void UpdateSuggestion() {
    if ( this.InvokeRequired ) {
      this.BeginInvoke(new FlightPlanController.RouteChangedHandler(this.UpdateSuggestion));
    } else {
      if ( this.controller.SuggestedPoint == null ) {
        this.suggestionButton.Text = Module.aar<string>(3159951686u);
        this.suggestionCostButton.Text = Module.aat<string>(3813443058u);
      } else {
        this.suggestionButton.Text = AirportGeo.GetName(this.controller.SuggestedPoint);
        this.suggestionCostButton.Text = NumberFormatter.FormatNumber(this.controller.SuggestedCost, Module.aar<int>(2654802324u), Module.aas<int>(1653622683u) != 0);
      }
      if ( this.controller.SuggestedDistance > Module.aat<double>(2391753541u) ) {
        this.distanceButton.Text = NumberFormatter.FormatNumber(this.controller.SuggestedDistance, Module.aaq<int>(967526621u), Module.aaq<int>(4053557160u) != 0);
      } else {
        this.distanceButton.Text = Module.aar<string>(3159951686u);
      }
    }
  }

  /// <summary>
  /// For one mouse button, makes the clicked cell current so that its row is selected before
  /// OnGridMouseUp reads SelectedRows. Clicks whose row or column index equals the guard values are
  /// ignored.
  /// </summary>
  private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
    if ( e.RowIndex == Module.aaq<int>(425312018u) || e.ColumnIndex == Module.aas<int>(2190967017u) ) {
      return;
    }
    if ( e.Button == (MouseButtons)Module.aar<int>(1401677928u) ) {
      this.routeGrid.CurrentCell = this.routeGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
    }
  }

  /// <summary>
  /// Builds the grid context menu for the selected row. It returns early for other buttons, when
  /// there is no selection, without full access, or when the pointer is not over a cell.
  /// </summary>
  private void OnGridMouseUp(object sender, MouseEventArgs e) {
    try {
      if ( (e.Button != (MouseButtons)Module.aat<int>(3537484780u)) || (this.routeGrid.SelectedRows.Count == 0) || (this.appHost.Settings.Access.Level != AccessLevel.Full) ) {
        return;
      }
      DataGridView.HitTestInfo hit = this.routeGrid.HitTest(e.X, e.Y);
      if ( hit.Type != DataGridViewHitTestType.Cell ) {
        return;
      }
      // The grid row index is used directly on Plan.Waypoints, so this relies on LoadPlan adding
      // rows in waypoint order.
      int index = this.routeGrid.SelectedRows[Module.aat<int>(2391753541u)].Index;
      List<ContextMenuModel.MenuItemModel> items = new List<ContextMenuModel.MenuItemModel>();
      ContextMenuModel.MenuItemModel item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aaq<int>(3385400135u);
      item.Text = Module.aas<string>(2860296288u);
      items.Add(item);
      // The first item's Enabled value depends on the row's airway. With no airway it takes one
      // value. For a Direct airway it depends on whether a following row exists and that waypoint
      // has no airway. Any other airway kind takes a fixed value.
      if ( this.controller.Plan.Waypoints[index].Airway != null ) {
        if ( this.controller.Plan.Waypoints[index].Airway.Kind == AirwayKind.Direct ) {
          if ( ((index < this.routeGrid.Rows.Count - Module.aat<int>(247026503u))) && (this.controller.Plan.Waypoints[index + Module.aaq<int>(4053557160u)].Airway == null) ) {
            item.Enabled = (Module.aau<int>(1527031327u) != 0);
          }
          else {
            item.Enabled = (Module.aar<int>(595034853u) != 0);
          }
        }
        else {
          item.Enabled = (Module.aat<int>(2391753541u) != 0);
        }
      }
      else {
        item.Enabled = (Module.aat<int>(247026503u) != 0);
      }
      item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aat<int>(1930593970u);
      item.Text = Module.aar<string>(1625100484u);
      // The second item is enabled only when the index is above the bound and the row has no
      // airway, or has a Direct airway whose previous waypoint has no airway.
      if ( (index > Module.aar<int>(595034853u)) && ((this.controller.Plan.Waypoints[index].Airway == null) || ((this.controller.Plan.Waypoints[index].Airway.Kind == AirwayKind.Direct) && (this.controller.Plan.Waypoints[index - Module.aau<int>(1527031327u)].Airway == null))) ) {
        item.Enabled = (Module.aau<int>(1527031327u) != 0);
      } else {
        item.Enabled = (Module.aau<int>(413003333u) != 0);
      }
      items.Add(item);
      item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aar<int>(591893659u);
      item.Text = Module.aar<string>(3462444227u);
      // The third item is enabled only when a following row exists and its waypoint has no airway.
      if ( (index < this.routeGrid.Rows.Count - Module.aaq<int>(4053557160u)) && ((this.controller.Plan.Waypoints[index + Module.aaq<int>(4053557160u)].Airway == null)) ) {
        item.Enabled = (Module.aat<int>(247026503u) != 0);
      }
      else {
        item.Enabled = (Module.aas<int>(645260377u) != 0);
      }
      items.Add(item);
      item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aat<int>(1604126553u);
      item.Text = Module.aar<string>(944283870u);
      item.Enabled = (Module.aar<int>(3474010175u) != 0);
      items.Add(item);
      item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aaq<int>(438222154u);
      item.Text = Module.aas<string>(3233333818u);
      // BeginGroup starts a new group at the fifth item, separating the last two items from the
      // row-specific ones.
      item.BeginGroup = (Module.aau<int>(1527031327u) != 0);
      item.Enabled = (Module.aas<int>(1653622683u) != 0);
      items.Add(item);
      item = new ContextMenuModel.MenuItemModel();
      item.Command = (ContextMenuModel.MenuCommand)Module.aaq<int>(104861077u);
      item.Text = Module.aar<string>(3694818212u);
      item.Enabled = (Module.aat<int>(247026503u) != 0);
      items.Add(item);
      // The chosen command comes back through OnMenuCommand. The flag is set after the menu is
      // shown, so hover tooltips are suppressed until the callback runs.
      this.dialogs.ShowContextMenu(this, this.routeGrid.PointToScreen(e.Location), items, new DialogArgs.DialogCallback(this.OnMenuCommand));
      this.contextMenuOpen = Module.aau<int>(1527031327u) != 0;
    }
    catch ( Exception ex ) {
      this.logger.Error(ex, Module.aaq<string>(2272479297u));
    }
  }

  private void OnGridMouseHover(object sender, EventArgs e) {
    // Shows no tooltip while a menu is open, without full access, or within ReshowDelay
    // milliseconds of the last tip. For example, with a ReshowDelay of 500, a hover 300 ms after
    // the last tip shows nothing.
    if ( this.contextMenuOpen || this.appHost.Settings.Access.Level != AccessLevel.Full || (DateTime.Now - this.lastToolTipTime).TotalMilliseconds < toolTip.ReshowDelay ) return;
    toolTip.Show(Module.aaq<string>(2654611176u), this, this.PointToClient(Cursor.Position), Module.aat<int>(1966048164u));
    this.lastToolTipTime = DateTime.Now;
  }

  /// <summary>
  /// Shared callback for the grid menu and the airport menu; the argument must be a
  /// ContextMenuModel. A null SelectedItem means no item was chosen.
  /// </summary>
  private void OnMenuCommand(DialogArgs args) {
    this.contextMenuOpen = Module.aaq<int>(44615010u) != 0;
    ContextMenuModel menu = (ContextMenuModel) args;
    if ( menu.SelectedItem == null ) {
      return;
    }
    ContextMenuModel.MenuCommand command = menu.SelectedItem.Command;
    switch ( command ) {
      case ContextMenuModel.MenuCommand.RemoveWaypoint:
        this.RemoveSelectedWaypoint();
        break;
      case ContextMenuModel.MenuCommand.EditPreviousLeg:
        this.EditPreviousLeg();
        break;
      case ContextMenuModel.MenuCommand.EditNextLeg:
        this.EditNextLeg();
        break;
      case ContextMenuModel.MenuCommand.ShowOnMap:
        this.ShowSelectedOnMap();
        break;
      case ContextMenuModel.MenuCommand.ShowDetails:
        this.ShowSelectedDetails();
        break;
      case ContextMenuModel.MenuCommand.ClearPlan:
        this.ConfirmClearPlan();
        break;
      case ContextMenuModel.MenuCommand.LoadAirport:
        // Tag is cast to bool here, and only ShowAirportMenu sets Tag, so these two commands must
        // come from the airport menu.
        this.SyncAirport((bool) menu.SelectedItem.Tag);
        break;
      case ContextMenuModel.MenuCommand.CenterOnAirport:
        this.CenterOnAirport((bool) menu.SelectedItem.Tag);
        break;
    }
  }

  /// <summary>
  /// This handler and the next two require a selected row, because they read SelectedRows without a
  /// count check; each passes that row index to the controller.
  /// </summary>
  private void RemoveSelectedWaypoint() {
    int index = this.routeGrid.SelectedRows[Module.aar<int>(595034853u)].Index;
    this.controller.RemoveWaypoint(this, index);
  }

  private void EditPreviousLeg() {
    int index = this.routeGrid.SelectedRows[Module.aar<int>(595034853u)].Index;
    this.controller.EditPreviousLeg(this, index);
  }

  private void EditNextLeg() {
    int index = this.routeGrid.SelectedRows[Module.aar<int>(595034853u)].Index;
    this.controller.EditNextLeg(this, index);
  }

  /// <summary>
  /// Converts the selected waypoint to a position and centres the session map on it.
  /// </summary>
  private void ShowSelectedOnMap() {
    int index = this.routeGrid.SelectedRows[Module.aaq<int>(44615010u)].Index;
    LedgerLine line = this.controller.Plan.Waypoints[index];
    GeoCalculator.GeoPoint position = AirportGeo.GetPosition(line.Point);
    this.appHost.Session.CenterMap(position.Latitude, position.Longitude, Module.aau<int>(938457778u));
  }

  /// <summary>
  /// Builds a details dialog for the selected waypoint. Altitude, speed, pitch, bank, ground and
  /// mode values come from localizer lookups.
  /// </summary>
  private void ShowSelectedDetails() {
    int index = this.routeGrid.SelectedRows[Module.aar<int>(595034853u)].Index;
    LedgerLine line = this.controller.Plan.Waypoints[index];
    GeoCalculator.GeoPoint position = AirportGeo.GetPosition(line.Point);
    RowDetailsModel details = new RowDetailsModel();
    details.Position = position;
    details.Altitude = this.localizer.GetValue(Module.aar<string>(4046568672u));
    details.Speed = this.localizer.GetValue(Module.aat<string>(1334784474u));
    details.Pitch = this.localizer.GetValue(Module.aas<string>(1583774110u));
    details.Bank = this.localizer.GetValue(Module.aaq<string>(3232130271u));
    details.OnGround = this.localizer.GetFlag(Module.aas<string>(2229747408u));
    details.Mode = this.localizer.GetChoice(Module.aas<string>(2870414480u));
    // The heading target is the next waypoint when the index check allows it, otherwise the
    // arrival procedure position, otherwise the destination. With none of these, a localized value
    // is used.
    GeoCalculator.GeoPoint next = null;
    if ( index < this.controller.Plan.Waypoints.Count - Module.aar<int>(3474010175u) ) {
      LedgerLine nextLine = this.controller.Plan.Waypoints[index + Module.aas<int>(1653622683u)];
      next = AirportGeo.GetPosition(nextLine.Point);
    }
    else if ( this.controller.Plan.ArrivalProcedure.Procedure != null ) {
      next = AddressFormatter.GetPosition(this.controller.Plan.ArrivalProcedure);
    }
    else if ( this.controller.Plan.Destination != null ) {
      next = AirportGeo.GetPosition(this.controller.Plan.Destination);
    }
    if ( next != null ) {
      details.Heading = GeoCalculator.InitialBearing(position.Latitude, position.Longitude, next.Latitude, next.Longitude);
      // A bearing below the lower bound has the constant added to it, which keeps the heading in
      // the range the dialog expects.
      if ( details.Heading < Module.aat<double>(2391753541u) ) {
        details.Heading += Module.aat<double>(1460019361u);
      }
    }
    else {
      details.Heading = this.localizer.GetValue(Module.aas<string>(2085860264u));
    }
    this.dialogs.ShowDialog(this, details, null);
  }

  /// <summary>
  /// Asks a yes/no question; the plan is cleared only in OnClearPlanConfirmed.
  /// </summary>
  private void ConfirmClearPlan() {
    this.dialogs.ShowMessage(this, Module.aat<string>(2989939586u), Module.aar<string>(4291602335u), MessageIcon.Question, MessageButtons.YesNo, new DialogService.DialogCallback(this.OnClearPlanConfirmed));
  }

  private void OnClearPlanConfirmed(DialogResultArgs args) {
    // Clears the plan only when the dialog result equals the expected value; any other answer
    // leaves the plan as it is.
    if ( (int) args.Result == Module.aas<int>(2927693059u) ) {
      this.controller.ClearPlan(this);
    }
  }

  /// <summary>
  /// The flag comes from the airport menu Tag: true loads the departure with its departure
  /// procedure, false the destination with its arrival procedure. The session is then synchronized
  /// for the airport.
  /// </summary>
  private void SyncAirport(bool departure) {
    if ( departure ) {
      this.appHost.Session.LoadAirport(this.controller.Plan.Departure, this.controller.Plan.DepartureProcedure);
    }
    else {
      this.appHost.Session.LoadAirport(this.controller.Plan.Destination, this.controller.Plan.ArrivalProcedure);
    }
    this.appHost.Session.Synchronize(SyncAction.Airport);
  }

  /// <summary>
  /// The chosen airport must not be null. ShowAirportMenu is reached only after the mouse-down
  /// handlers check this. The map is then synchronized.
  /// </summary>
  private void CenterOnAirport(bool departure) {
    if ( departure ) {
      this.appHost.Session.CenterMap(this.controller.Plan.Departure.Latitude, this.controller.Plan.Departure.Longitude, Module.aas<int>(249150074u));
    }
    else {
      this.appHost.Session.CenterMap(this.controller.Plan.Destination.Latitude, this.controller.Plan.Destination.Longitude, Module.aas<int>(249150074u));
    }
    this.appHost.Session.Synchronize(SyncAction.Map);
  }

  #endregion

  #region Event Handler

  /// <summary>
  /// One mouse button opens the airport picker, which requires full access and preselects the
  /// current departure ident or null. Any other button opens the airport menu when a departure is
  /// set, with no access check. Both branches read controller.Plan, so a plan must exist.
  /// </summary>
  private void OnDepartureMouseDown(object sender, MouseEventArgs e) {
    if ( e.Button == (MouseButtons)Module.aat<int>(2445189881u) ) {
      if ( this.appHost.Settings.Access.Level != AccessLevel.Full ) {
        return;
      }
      AddressPickerModel picker = new AddressPickerModel();
      if ( this.controller.Plan.Departure != null ) {
        picker.SetSelection(this.controller.Plan.Departure.Ident);
      }
      else {
        picker.SetSelection(null);
      }
      this.dialogs.ShowDialog(this, picker, new DialogArgs.DialogCallback(this.OnDeparturePicked));
    } else {
      if ( this.controller.Plan.Departure == null ) {
        return;
      }
      this.ShowAirportMenu(Module.aat<int>(247026503u) != 0, this.departureButton.PointToScreen(e.Location));
    }
  }

  /// <summary>
  /// The pick is applied only when the result matches the expected value and an address was chosen;
  /// SetBillingAddress then stores it and opens the departure options.
  /// </summary>
  private void OnDeparturePicked(DialogArgs args) {
    AddressPickerModel picker = (AddressPickerModel) args;
    if ( (int) picker.Result == Module.aas<int>(1653622683u) && picker.SelectedAddress != null ) {
      this.SetBillingAddress(picker.SelectedAddress);
    }
  }

  /// <summary>
  /// With full access, opens the departure options for the current departure without changing it.
  /// </summary>
  private void OnDepartureProcedureClick(object sender, EventArgs e) {
    if ( this.appHost.Settings.Access.Level != AccessLevel.Full ) {
      return;
    }
    this.EditBillingAddress();
  }

  /// <summary>
  /// Mirror of OnDepartureMouseDown for the destination; the airport menu receives the other Tag
  /// value.
  /// </summary>
  private void OnDestinationMouseDown(object sender, MouseEventArgs e) {
    if ( e.Button == (MouseButtons)Module.aau<int>(1436582433u) ) {
      if ( this.appHost.Settings.Access.Level != AccessLevel.Full ) {
        return;
      }
      AddressPickerModel picker = new AddressPickerModel();
      if ( this.controller.Plan.Destination != null ) {
        picker.SetSelection(this.controller.Plan.Destination.Ident);
      }
      else {
        picker.SetSelection(null);
      }
      this.dialogs.ShowDialog(this, picker, new DialogArgs.DialogCallback(this.OnDestinationPicked));
    } else {
      if ( this.controller.Plan.Destination == null ) {
        return;
      }
      this.ShowAirportMenu(Module.aar<int>(595034853u) != 0, this.destinationButton.PointToScreen(e.Location));
    }
  }

  /// <summary>
  /// Applies a confirmed destination pick through SetShippingAddress.
  /// </summary>
  private void OnDestinationPicked(DialogArgs args) {
    AddressPickerModel picker = (AddressPickerModel) args;
    if ( (int) picker.Result == Module.aau<int>(1527031327u) && picker.SelectedAddress != null ) {
      this.SetShippingAddress(picker.SelectedAddress);
    }
  }

  /// <summary>
  /// With full access, opens the destination options without changing the destination.
  /// </summary>
  private void OnArrivalProcedureClick(object sender, EventArgs e) {
    if ( this.appHost.Settings.Access.Level != AccessLevel.Full ) {
      return;
    }
    this.EditShippingAddress();
  }

  /// <summary>
  /// Both items carry the departure flag in Tag, which OnMenuCommand casts back to bool.
  /// </summary>
  private void ShowAirportMenu(bool departure, Point location) {
    List<ContextMenuModel.MenuItemModel> items = new List<ContextMenuModel.MenuItemModel>();
    ContextMenuModel.MenuItemModel item = new ContextMenuModel.MenuItemModel();
    item.Command = (ContextMenuModel.MenuCommand)Module.aar<int>(1168323289u);
    item.Text = Module.aau<string>(111125485u);
    item.Tag = departure;
    items.Add(item);
    item = new ContextMenuModel.MenuItemModel();
    item.Command = (ContextMenuModel.MenuCommand)Module.aat<int>(2544172792u);
    item.Text = Module.aaq<string>(3003177442u);
    item.Tag = departure;
    items.Add(item);
    this.dialogs.ShowContextMenu(this, location, items, new DialogArgs.DialogCallback(this.OnMenuCommand));
  }

  /// <summary>
  /// Deleting a row with the keyboard is passed to the controller as a waypoint removal when access
  /// is full. The previous index is taken before removal, and SelectRow ignores it when it is out
  /// of range. e.Cancel is assigned in every case, so the grid's own delete and any controller
  /// change go through this single path.
  /// </summary>
  private void OnGridUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
    if ( this.appHost.Settings.Access.Level == AccessLevel.Full ) {
      int previous = e.Row.Index - Module.aar<int>(3474010175u);
      this.controller.RemoveWaypoint(this, e.Row.Index);
      this.SelectRow(previous);
    }
    e.Cancel = Module.aat<int>(247026503u) != 0;
  }
  #endregion

  #region Public

  /// <summary>
  /// Uses the configured printer when a name is set, otherwise the default printer. Print runs the
  /// BeginPrint and PrintPage handlers before it returns, so the success message follows the
  /// finished job. Those handlers catch their own exceptions, so this catch sees only failures
  /// raised by Print itself.
  /// </summary>
  public void PrintLedger() {
    PrintDocument document = new PrintDocument();
    if ( !string.IsNullOrEmpty(this.appHost.Settings.Printing.PrinterName) ) {
      document.PrinterSettings.PrinterName = this.appHost.Settings.Printing.PrinterName;
    }
    document.BeginPrint += new PrintEventHandler(this.OnBeginPrint);
    document.PrintPage += new PrintPageEventHandler(this.OnPrintPage);
    try {
      document.Print();
      this.dialogs.ShowMessage(this, (Module.aas<string>(3384448660u)), Module.aaq<string>(3309012695u), MessageIcon.None, MessageButtons.Ok, null);
    }
    catch ( Exception ex ) {
      this.logger.Debug(ex, Module.aaq<string>(2335020417u));
      this.dialogs.ShowMessage(this, Module.aar<string>(3445230928u), Module.aau<string>(2333976102u), MessageIcon.None, MessageButtons.Close, null);
    }
  }

  /// <summary>
  /// Resets all print state, so a second print starts again at row 0 with empty column lists and a
  /// freshly summed total width.
  /// </summary>
  private void OnBeginPrint(object sender, PrintEventArgs e) {
    try {
      this.printCellFormat = new StringFormat();
      this.printCellFormat.Alignment = StringAlignment.Near;
      this.printCellFormat.LineAlignment = StringAlignment.Center;
      this.printCellFormat.Trimming = StringTrimming.EllipsisCharacter;
      this.printColumnLefts.Clear();
      this.printColumnWidths.Clear();
      this.printRowHeight = 0;
      this.printRowIndex = 0;
      this.printFirstPage = true;
      this.printHeaderPending = true;
      this.printTotalWidth = Module.aar<int>(595034853u);
      foreach ( DataGridViewColumn column in this.routeGrid.Columns ) {
        this.printTotalWidth += (column.Width);
      }
    }
    catch ( Exception ex ) {
      MessageBox.Show(ex.Message, Module.aat<string>(3139983963u), MessageBoxButtons.OK, (MessageBoxIcon)Module.aas<int>(769734416u));
    }
  }

  /// <summary>
  /// Draws one page. The first page starts with a three-line header block in four text columns,
  /// then the column layout is computed. Rows are then printed from printRowIndex until one no
  /// longer fits, and a footer is drawn at the bottom. Fonts are created on every call.
  /// </summary>
  private void OnPrintPage(object sender, PrintPageEventArgs e) {
    try {
      int left = e.MarginBounds.Left;
      int top = e.MarginBounds.Top;
      bool morePages = false;
      Font textFont = FontFactory.Create(Module.aaq<float>(764698072u), FontStyle.Regular);
      Font boldFont = FontFactory.Create(Module.aas<float>(2243698795u), FontStyle.Bold);
      if ( this.printFirstPage ) {
        e.Graphics.DrawString(this.departureLabel.Text, textFont, Brushes.Black, left, top);
        SizeF size = e.Graphics.MeasureString(this.departureLabel.Text, textFont);
        float secondLine = top + size.Height;
        float columnWidth = size.Width;
        e.Graphics.DrawString(this.destinationLabel.Text, textFont, Brushes.Black, left, secondLine);
        size = e.Graphics.MeasureString(this.destinationLabel.Text, textFont);
        float thirdLine = secondLine + size.Height;
        columnWidth = Math.Max(columnWidth, size.Width);
        e.Graphics.DrawString(this.suggestionLabel.Text, textFont, Brushes.Black, left, thirdLine);
        size = e.Graphics.MeasureString(this.suggestionLabel.Text, textFont);
        columnWidth = Math.Max(columnWidth, size.Width);
        // Each text column of the header block starts after the widest text measured in the column
        // before it, plus a gap.
        float columnLeft = left + columnWidth + Module.aaq<float>(1638557091u);
        e.Graphics.DrawString(this.departureButton.Text, boldFont, Brushes.Black, columnLeft, top);
        size = e.Graphics.MeasureString(this.departureButton.Text, boldFont);
        columnWidth = size.Width;
        e.Graphics.DrawString(this.destinationButton.Text, boldFont, Brushes.Black, columnLeft, secondLine);
        size = e.Graphics.MeasureString(this.destinationButton.Text, boldFont);
        columnWidth = Math.Max(columnWidth, size.Width);
        e.Graphics.DrawString(this.suggestionButton.Text, boldFont, Brushes.Black, columnLeft, thirdLine);
        size = e.Graphics.MeasureString(this.suggestionButton.Text, boldFont);
        float textWidth = size.Width;
        float x = columnLeft + textWidth + Module.aas<float>(2243698795u);
        e.Graphics.DrawString(this.costLabel.Text, textFont, Brushes.Black, x, thirdLine);
        size = e.Graphics.MeasureString(this.costLabel.Text, textFont);
        textWidth = size.Width;
        x += textWidth + Module.aas<float>(3533083916u);
        e.Graphics.DrawString(this.suggestionCostButton.Text, boldFont, Brushes.Black, x, thirdLine);
        size = e.Graphics.MeasureString(this.suggestionCostButton.Text, boldFont);
        textWidth = size.Width;
        x += textWidth;
        // The width of the middle column includes the suggestion, cost label and cost text drawn
        // side by side on its third line.
        columnWidth = Math.Max(columnWidth, x - columnLeft);
        columnLeft = columnLeft + columnWidth + Module.aaq<float>(764698072u);
        e.Graphics.DrawString(this.departureProcedureLabel.Text, textFont, Brushes.Black, columnLeft, top);
        size = e.Graphics.MeasureString(this.departureProcedureLabel.Text, textFont);
        columnWidth = size.Width;
        e.Graphics.DrawString(this.arrivalProcedureLabel.Text, textFont, Brushes.Black, columnLeft, secondLine);
        size = e.Graphics.MeasureString(this.arrivalProcedureLabel.Text, textFont);
        columnWidth = Math.Max(columnWidth, size.Width);
        e.Graphics.DrawString(this.distanceLabel.Text, textFont, Brushes.Black, columnLeft, thirdLine);
        size = e.Graphics.MeasureString(this.distanceLabel.Text, textFont);
        columnWidth = Math.Max(columnWidth, size.Width);
        columnLeft = columnLeft + columnWidth + Module.aar<float>(317387158u);
        e.Graphics.DrawString(this.departureProcedureButton.Text, boldFont, Brushes.Black, columnLeft, top);
        e.Graphics.DrawString(this.arrivalProcedureButton.Text, boldFont, Brushes.Black, columnLeft, secondLine);
        e.Graphics.DrawString(this.distanceButton.Text, boldFont, Brushes.Black, columnLeft, thirdLine);
        // Moves below the header block by a fixed offset before the grid starts.
        top += Module.aar<int>(4280684884u);
        foreach ( DataGridViewColumn gridColumn in this.routeGrid.Columns ) {
          // share equals the column width, since it is divided by the total and multiplied back.
          // The width is then scaled by the printable width over the total. For example, columns
          // of 100, 200, 100 and 200 (total 600) on a 900-wide margin print as 150, 300, 150 and
          // 300.
          double share = (double) gridColumn.Width / (double) this.printTotalWidth * this.printTotalWidth;
          int width = (int) Math.Floor(share * ((double) e.MarginBounds.Width / (double) this.printTotalWidth));
          SizeF headerSize = e.Graphics.MeasureString(gridColumn.HeaderText, boldFont, width);
          this.printHeaderHeight = ((int) headerSize.Height + Module.aar<int>(3649442529u));
          // Columns start at the left margin and are laid out side by side. The lists are filled
          // only on the first page and reused on every later page.
          this.printColumnLefts.Add(left);
          this.printColumnWidths.Add(width);
          left += (width);
        }
      }
      // Each row is drawn with printHeaderHeight. When the next row would reach the bottom margin,
      // the flags are set so the next page repeats the header row and skips the header block.
      // printRowIndex stays on the row that did not fit.
      while ( this.printRowIndex <= this.routeGrid.Rows.Count - 1 ) {
        DataGridViewRow row = this.routeGrid.Rows[this.printRowIndex];
        this.printRowHeight = (this.printHeaderHeight);
        int slot = 0;
        if ( top + this.printRowHeight >= e.MarginBounds.Height + e.MarginBounds.Top ) {
          this.printHeaderPending = true;
          this.printFirstPage = false;
          morePages = true;
          break;
        }
        // The header row draws each column as a light grey box with a border and bold text.
        if ( this.printHeaderPending ) {
          var columns = new DataGridViewColumn[this.routeGrid.Columns.Count];
          int count = 0;
          foreach ( DataGridViewColumn headerColumn in this.routeGrid.Columns ) {
            columns[count++] = headerColumn;
          }
          for ( int index = 0; index < columns.Count(); index++ ) {
            e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), new Rectangle((int) this.printColumnLefts[slot], top, (int) this.printColumnWidths[slot], this.printHeaderHeight));
            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int) this.printColumnLefts[slot], top, (int) this.printColumnWidths[slot], this.printHeaderHeight));
            e.Graphics.DrawString(columns[index].HeaderText, boldFont, new SolidBrush(Color.Black), new RectangleF((int) this.printColumnLefts[slot], top, (int) this.printColumnWidths[slot], this.printHeaderHeight), this.printCellFormat);
            slot++;
          }
          this.printHeaderPending = false;
          top = (top + this.printHeaderHeight);
        }
        slot = 0;
        var cells = new DataGridViewCell[row.Cells.Count];
        int cellCount = 0;
        foreach ( DataGridViewCell gridCell in row.Cells ) {
          cells[cellCount++] = gridCell;
        }
        for ( int index = 0; index < cells.Count(); index++ ) {
          // Cells with a null value get only a border and no text.
          if ( cells[index].Value != null ) {
            e.Graphics.DrawString(cells[index].FormattedValue.ToString(), textFont, new SolidBrush(Color.Black), new RectangleF((int) this.printColumnLefts[slot], top, (int) this.printColumnWidths[slot], this.printRowHeight), this.printCellFormat);
          }
          e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int) this.printColumnLefts[slot], top, (int) this.printColumnWidths[slot], this.printRowHeight));
          slot++;
        }
        this.printRowIndex++;
        top = (top + this.printRowHeight);
      }
      // The footer is centred at the bottom of the visible clip area. FooterText must not be null,
      // because Replace is called on it to insert the current date and time.
      RectangleF bounds = e.Graphics.VisibleClipBounds;
      string text = this.appHost.Settings.Printing.FooterText;
      text = text.Replace(Module.aau<string>(2776161693u), DateTime.Now.ToShortDateString());
      text = text.Replace(Module.aas<string>(1102015978u), DateTime.Now.ToLongTimeString());
      Font footerFont = FontFactory.Create(Module.aas<float>(2243698795u), FontStyle.Regular);
      StringFormat footerFormat = new StringFormat();
      footerFormat.Alignment = StringAlignment.Center;
      footerFormat.LineAlignment = StringAlignment.Far;
      e.Graphics.DrawString(text, footerFont, Brushes.Black, bounds, footerFormat);
      // Setting HasMorePages makes PrintDocument call this handler again for the next page.
      if ( morePages ) {
        e.HasMorePages = true;
      } else {
        e.HasMorePages = false;
      }
    }
    catch ( Exception ex ) {
      // On an exception the message is shown. HasMorePages keeps its default false when the
      // failure happens before it is set, so the job ends.
      MessageBox.Show(ex.Message, Module.aau<string>(995496667u), MessageBoxButtons.OK, (MessageBoxIcon)Module.aau<int>(625532112u));
    }
  }

  /// <summary>
  /// Disposes the designer components container along with the control, and detaches the
  /// session and controller handlers added in OnControlLoad.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // This mirrors the DesignMode check in OnControlLoad, where no handlers are added in design
    // mode.
    if ( disposing && !this.DesignMode ) {
      this.appHost.Session.ItemsChanged -= new SessionEvents.ItemsChangedHandler(this.OnItemsChanged);
      this.appHost.Session.StateChanged -= new SessionEvents.StateChangedHandler(this.OnStateChanged);
      this.appHost.Session.SelectionChanged -= new SessionEvents.SelectionHandler(this.OnSelectionChanged);
      this.appHost.Session.DisplayChanged -= new SessionEvents.DisplayChangedHandler(this.OnDisplayChanged);
      this.controller.PlanChanged -= new FlightPlanController.PlanUpdatedHandler(this.LoadPlan);
      this.controller.SuggestionChanged -= new FlightPlanController.RouteChangedHandler(this.UpdateSuggestion);
    }
    if ( disposing && ( this.components != null ) )
      this.components.Dispose();
    base.Dispose(disposing);
  }

  #endregion

  #region Init

  /// <summary>
  /// Lays out twelve header controls in a table with four column styles and three rows; the
  /// suggestion, cost label and cost button share one cell through suggestionPanel. The grid is
  /// read-only, single-selection, full-row, not sortable and without user-added rows, and its four
  /// columns are added in the order LoadPlan writes cells. The mouse, delete and Load handlers are
  /// wired here. Each SuspendLayout and BeginInit call is paired with a resume or EndInit at the
  /// end.
  /// </summary>
  private void InitializeComponent() {
    DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
    DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
    this.headerTable = new TableLayoutPanel();
    this.suggestionPanel = new FlowLayoutPanel();
    this.suggestionButton = new ActionButton();
    this.costLabel = new ActionButton();
    this.suggestionCostButton = new ActionButton();
    this.suggestionLabel = new ActionButton();
    this.arrivalProcedureButton = new ActionButton();
    this.distanceButton = new ActionButton();
    this.distanceLabel = new ActionButton();
    this.destinationButton = new ActionButton();
    this.departureProcedureButton = new ActionButton();
    this.departureButton = new ActionButton();
    this.destinationLabel = new ActionButton();
    this.arrivalProcedureLabel = new ActionButton();
    this.departureProcedureLabel = new ActionButton();
    this.departureLabel = new ActionButton();
    this.routeGrid = new ThemedGridView();
    this.airwayColumn = new DataGridViewTextBoxColumn();
    this.waypointColumn = new DataGridViewTextBoxColumn();
    this.courseColumn = new DataGridViewTextBoxColumn();
    this.distanceColumn = new DataGridViewTextBoxColumn();
    this.emptyHintButton = new ActionButton();
    this.toolTip = new HoverToolTip();
    this.headerTable.SuspendLayout();
    this.suggestionPanel.SuspendLayout();
    ((ISupportInitialize) (this.routeGrid)).BeginInit();
    this.SuspendLayout();
    this.headerTable.AutoSize = true;
    this.headerTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    this.headerTable.ColumnCount            = Module.aau<int>(1084845736u);
    this.headerTable.ColumnStyles.Add(new ColumnStyle());
    this.headerTable.ColumnStyles.Add(new ColumnStyle());
    this.headerTable.ColumnStyles.Add(new ColumnStyle());
    this.headerTable.ColumnStyles.Add(new ColumnStyle());
    this.headerTable.Controls.Add(this.suggestionPanel, 1, 2);
    this.headerTable.Controls.Add(this.suggestionLabel, 0, 2);
    this.headerTable.Controls.Add(this.arrivalProcedureButton, 3, 1);
    this.headerTable.Controls.Add(this.distanceButton, 3, 2);
    this.headerTable.Controls.Add(this.distanceLabel, 2, 2);
    this.headerTable.Controls.Add(this.destinationButton, 1, 1);
    this.headerTable.Controls.Add(this.departureProcedureButton, 3, 0);
    this.headerTable.Controls.Add(this.departureButton, 1, 0);
    this.headerTable.Controls.Add(this.destinationLabel, 0, 1);
    this.headerTable.Controls.Add(this.arrivalProcedureLabel, 2, 1);
    this.headerTable.Controls.Add(this.departureProcedureLabel, 2, 0);
    this.headerTable.Controls.Add(this.departureLabel, 0, 0);
    this.headerTable.Location               = new Point(0, 0);
    this.headerTable.Name                   = Module.aas<string>(4266836112u);
    this.headerTable.RowCount               = 3;
    this.headerTable.RowStyles.Add(new RowStyle());
    this.headerTable.RowStyles.Add(new RowStyle());
    this.headerTable.RowStyles.Add(new RowStyle());
    this.headerTable.Size                   = new Size(Module.aaq<int>(3936802356u), Module.aas<int>(2060564784u));
    this.headerTable.TabIndex               = Module.aas<int>(1081532464u);
    this.suggestionPanel.AutoSize               = true;
    this.suggestionPanel.AutoSizeMode           = AutoSizeMode.GrowAndShrink;
    this.suggestionPanel.Controls.Add(this.suggestionButton);
    this.suggestionPanel.Controls.Add(this.costLabel);
    this.suggestionPanel.Controls.Add(this.suggestionCostButton);
    this.suggestionPanel.Location   = new Point(Module.aau<int>(3830591830u), Module.aas<int>(3919295373u));
    this.suggestionPanel.Margin     = new Padding(0);
    this.suggestionPanel.Name       = Module.aar<string>(3085500947u);
    this.suggestionPanel.Size       = new Size(Module.aaq<int>(787648602u), Module.aar<int>(1201210924u));
    this.suggestionPanel.TabIndex   = Module.aat<int>(2095227098u);
    this.suggestionButton.AutoSize       = true;
    this.suggestionButton.Font           = new Font(Module.aar<string>(3756735809u), Module.aau<float>(1704598191u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.suggestionButton.Location       = new Point(0, 0);
    this.suggestionButton.Margin         = new Padding(0, 0, Module.aaq<int>(1952979352u), 0);
    this.suggestionButton.MinimumSize    = new Size(0, Module.aas<int>(3608723226u));
    this.suggestionButton.Name           = Module.aas<string>(473954970u);
    this.suggestionButton.Size           = new Size(Module.aar<int>(3602451155u), Module.aar<int>(1201210924u));
    this.suggestionButton.TabIndex       = Module.aar<int>(2545145240u);
    this.suggestionButton.Text           = Module.aat<string>(3813443058u);
    this.suggestionButton.TextAlign      = (ContentAlignment)Module.aas<int>(769734416u);
    this.costLabel.AutoSize       = true;
    this.costLabel.Location       = new Point(Module.aar<int>(1212173469u), 0);
    this.costLabel.Margin         = new Padding(3, 0, 0, 0);
    this.costLabel.MinimumSize    = new Size(0, Module.aar<int>(1201210924u));
    this.costLabel.Name           = Module.aar<string>(3038509573u);
    this.costLabel.Size           = new Size(Module.aas<int>(509442245u), Module.aat<int>(2544172792u));
    this.costLabel.TabIndex       = Module.aas<int>(1176676517u);
    this.costLabel.Text           = Module.aar<string>(2155824631u);
    this.costLabel.TextAlign      = (ContentAlignment)Module.aat<int>(3775232254u);
    this.suggestionCostButton.AutoSize       = true;
    this.suggestionCostButton.Font           = new Font(Module.aat<string>(2429964345u), Module.aat<float>(2427207735u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.suggestionCostButton.Location       = new Point(Module.aau<int>(2145052213u), 0);
    this.suggestionCostButton.Margin         = new Padding(0, 0, Module.aaq<int>(1952979352u), 0);
    this.suggestionCostButton.MinimumSize    = new Size(0, Module.aau<int>(3569116370u));
    this.suggestionCostButton.Name           = Module.aau<string>(1667339070u);
    this.suggestionCostButton.Size           = new Size(Module.aar<int>(3602451155u), Module.aau<int>(3569116370u));
    this.suggestionCostButton.TabIndex       = Module.aaq<int>(2764579041u);
    this.suggestionCostButton.Text           = Module.aau<string>(2416726764u);
    this.suggestionCostButton.TextAlign      = (ContentAlignment)Module.aat<int>(3775232254u);
    this.suggestionLabel.AutoSize       = true;
    this.suggestionLabel.Location       = new Point(0, Module.aas<int>(3919295373u));
    this.suggestionLabel.Margin         = new Padding(0);
    this.suggestionLabel.MinimumSize    = new Size(0, Module.aau<int>(3569116370u));
    this.suggestionLabel.Name           = Module.aaq<string>(2207643124u);
    this.suggestionLabel.Size           = new Size(Module.aau<int>(1667198858u), Module.aar<int>(1201210924u));
    this.suggestionLabel.TabIndex       = Module.aaq<int>(2764579041u);
    this.suggestionLabel.Text           = Module.aar<string>(803309748u);
    this.suggestionLabel.TextAlign      = (ContentAlignment)Module.aar<int>(4293218026u);
    this.arrivalProcedureButton.AutoSize       = true;
    this.arrivalProcedureButton.Cursor         = Cursors.Hand;
    this.arrivalProcedureButton.Font           = new Font(Module.aau<string>(2204197985u), Module.aat<float>(2427207735u), FontStyle.Bold, (GraphicsUnit)Module.aaq<int>(1952979352u), 0);
    this.arrivalProcedureButton.Location       = new Point(Module.aau<int>(1805325613u), Module.aas<int>(3608723226u));
    this.arrivalProcedureButton.Margin         = new Padding(0, 0, 3, 0);
    this.arrivalProcedureButton.MinimumSize    = new Size(0, Module.aau<int>(3569116370u));
    this.arrivalProcedureButton.Name           = Module.aat<string>(2356682758u);
    this.arrivalProcedureButton.Size           = new Size(Module.aaq<int>(486992956u), Module.aau<int>(3569116370u));
    this.arrivalProcedureButton.TabIndex       = Module.aau<int>(2428530542u);
    this.arrivalProcedureButton.Text           = Module.aau<string>(2416726764u);
    this.arrivalProcedureButton.TextAlign      = (ContentAlignment)Module.aas<int>(769734416u);
    this.arrivalProcedureButton.Click          += new EventHandler(this.OnArrivalProcedureClick);
    this.distanceButton.AutoSize       = true;
    this.distanceButton.Font           = new Font(Module.aas<string>(1610853605u), Module.aas<float>(2243698795u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.distanceButton.Location       = new Point(Module.aat<int>(3737404861u), Module.aas<int>(3919295373u));
    this.distanceButton.Margin         = new Padding(0, 0, 3, 0);
    this.distanceButton.MinimumSize    = new Size(0, Module.aas<int>(3608723226u));
    this.distanceButton.Name           = Module.aat<string>(3584603874u);
    this.distanceButton.Size           = new Size(Module.aas<int>(1155726527u), Module.aar<int>(1201210924u));
    this.distanceButton.TabIndex       = Module.aat<int>(2347647781u);
    this.distanceButton.Text           = Module.aat<string>(3813443058u);
    this.distanceButton.TextAlign      = (ContentAlignment)Module.aas<int>(769734416u);
    this.distanceLabel.AutoSize       = true;
    this.distanceLabel.Location       = new Point(Module.aau<int>(2820170097u), Module.aar<int>(2725289385u));
    this.distanceLabel.Margin         = new Padding(Module.aaq<int>(1952979352u), 0, 0, 0);
    this.distanceLabel.MinimumSize    = new Size(0, Module.aar<int>(1201210924u));
    this.distanceLabel.Name           = Module.aas<string>(2113067467u);
    this.distanceLabel.Size           = new Size(Module.aas<int>(3657777301u), Module.aaq<int>(579369765u));
    this.distanceLabel.TabIndex       = Module.aas<int>(1757146732u);
    this.distanceLabel.Text           = Module.aas<string>(2996955734u);
    this.distanceLabel.TextAlign      = (ContentAlignment)Module.aas<int>(769734416u);
    this.destinationButton.AutoSize        = true;
    this.destinationButton.Cursor          = Cursors.Hand;
    this.destinationButton.Font            = new Font(Module.aau<string>(2204197985u), Module.aas<float>(2243698795u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.destinationButton.Location        = new Point(Module.aaq<int>(864534729u), Module.aas<int>(3608723226u));
    this.destinationButton.Margin          = new Padding(0, 0, 3, 0);
    this.destinationButton.MinimumSize     = new Size(0, Module.aas<int>(3608723226u));
    this.destinationButton.Name            = Module.aat<string>(3740161471u);
    this.destinationButton.Size            = new Size(Module.aas<int>(1155726527u), Module.aas<int>(3608723226u));
    this.destinationButton.TabIndex        = Module.aas<int>(964212520u);
    this.destinationButton.Text            = Module.aaq<string>(2761351507u);
    this.destinationButton.TextAlign       = (ContentAlignment)Module.aas<int>(769734416u);
    this.destinationButton.MouseDown       += new MouseEventHandler(this.OnDestinationMouseDown);
    this.departureProcedureButton.AutoSize        = true;
    this.departureProcedureButton.Cursor          = Cursors.Hand;
    this.departureProcedureButton.Font            = new Font(Module.aat<string>(2429964345u), Module.aas<float>(2243698795u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.departureProcedureButton.Location        = new Point(Module.aas<int>(1733360353u), 0);
    this.departureProcedureButton.Margin          = new Padding(0);
    this.departureProcedureButton.MinimumSize     = new Size(0, Module.aat<int>(2544172792u));
    this.departureProcedureButton.Name            = Module.aar<string>(897292496u);
    this.departureProcedureButton.Size            = new Size(Module.aau<int>(676916211u), Module.aas<int>(3608723226u));
    this.departureProcedureButton.TabIndex        = Module.aat<int>(2241709164u);
    this.departureProcedureButton.Text            = Module.aat<string>(3813443058u);
    this.departureProcedureButton.TextAlign       = (ContentAlignment)Module.aaq<int>(3385400135u);
    this.departureProcedureButton.Click           += new EventHandler(this.OnDepartureProcedureClick);
    this.departureButton.AutoSize        = true;
    this.departureButton.Cursor          = Cursors.Hand;
    this.departureButton.Font            = new Font(Module.aas<string>(1610853605u), Module.aas<float>(2243698795u), FontStyle.Bold, GraphicsUnit.Point, 0);
    this.departureButton.Location        = new Point(Module.aas<int>(807444398u), 0);
    this.departureButton.Margin          = new Padding(0, 0, 3, 0);
    this.departureButton.MinimumSize     = new Size(0, Module.aas<int>(3608723226u));
    this.departureButton.Name            = Module.aas<string>(3121429773u);
    this.departureButton.Size            = new Size(Module.aas<int>(1155726527u), Module.aau<int>(3569116370u));
    this.departureButton.TabIndex        = Module.aar<int>(3300148418u);
    this.departureButton.Text            = Module.aau<string>(2416726764u);
    this.departureButton.TextAlign       = (ContentAlignment)Module.aaq<int>(3385400135u);
    this.departureButton.MouseDown       += new MouseEventHandler(this.OnDepartureMouseDown);
    this.destinationLabel.AutoSize       = true;
    this.destinationLabel.Location       = new Point(0, Module.aas<int>(3608723226u));
    this.destinationLabel.Margin         = new Padding(0);
    this.destinationLabel.MinimumSize    = new Size(0, Module.aas<int>(3608723226u));
    this.destinationLabel.Name           = Module.aas<string>(2992765736u);
    this.destinationLabel.Size           = new Size(Module.aat<int>(2162573175u), Module.aat<int>(2544172792u));
    this.destinationLabel.TabIndex       = Module.aau<int>(2472216409u);
    this.destinationLabel.Text           = Module.aas<string>(4146936658u);
    this.destinationLabel.TextAlign      = (ContentAlignment)Module.aau<int>(625532112u);
    this.arrivalProcedureLabel.AutoSize        = true;
    this.arrivalProcedureLabel.Location        = new Point(Module.aat<int>(2222370665u), Module.aar<int>(1201210924u));
    this.arrivalProcedureLabel.Margin          = new Padding(3, 0, 0, 0);
    this.arrivalProcedureLabel.MinimumSize     = new Size(0, Module.aat<int>(2544172792u));
    this.arrivalProcedureLabel.Name            = Module.aau<string>(697327723u);
    this.arrivalProcedureLabel.Size            = new Size(Module.aar<int>(856628604u), Module.aaq<int>(579369765u));
    this.arrivalProcedureLabel.TabIndex        = Module.aas<int>(1811616706u);
    this.arrivalProcedureLabel.Text            = Module.aas<string>(3769324543u);
    this.arrivalProcedureLabel.TextAlign       = (ContentAlignment)Module.aaq<int>(3385400135u);
    this.departureProcedureLabel.AutoSize       = true;
    this.departureProcedureLabel.Location       = new Point(Module.aar<int>(1957879601u), 0);
    this.departureProcedureLabel.Margin         = new Padding(3, 0, 0, 0);
    this.departureProcedureLabel.MinimumSize    = new Size(0, Module.aas<int>(3608723226u));
    this.departureProcedureLabel.Name           = Module.aaq<string>(679115608u);
    this.departureProcedureLabel.Size           = new Size(Module.aas<int>(1660776778u), Module.aau<int>(3569116370u));
    this.departureProcedureLabel.TabIndex       = Module.aas<int>(1811616706u);
    this.departureProcedureLabel.Text           = Module.aar<string>(3910274707u);
    this.departureProcedureLabel.TextAlign      = (ContentAlignment)Module.aaq<int>(3385400135u);
    this.departureLabel.AutoSize       = true;
    this.departureLabel.Location       = new Point(0, 0);
    this.departureLabel.Margin         = new Padding(0);
    this.departureLabel.MinimumSize    = new Size(0, Module.aau<int>(3569116370u));
    this.departureLabel.Name           = Module.aau<string>(2287797374u);
    this.departureLabel.Size           = new Size(Module.aas<int>(807444398u), Module.aaq<int>(579369765u));
    this.departureLabel.TabIndex       = Module.aar<int>(3085546041u);
    this.departureLabel.Text           = Module.aar<string>(2248363318u);
    this.departureLabel.TextAlign      = (ContentAlignment)Module.aat<int>(3775232254u);
    this.routeGrid.AllowUserToAddRows             = false;
    this.routeGrid.AllowUserToResizeColumns       = false;
    this.routeGrid.AllowUserToResizeRows          = false;
    this.routeGrid.Anchor                         = (AnchorStyles)Module.aar<int>(2560819576u);
    this.routeGrid.AutoSizeColumnsMode            = (DataGridViewAutoSizeColumnsMode)Module.aas<int>(2927693059u);
    this.routeGrid.BackgroundColor                = Color.Black;
    this.routeGrid.ColumnHeadersBorderStyle       = DataGridViewHeaderBorderStyle.Single;
    headerStyle.Alignment                         = (DataGridViewContentAlignment)Module.aaq<int>(3385400135u);
    headerStyle.BackColor                         = Color.Empty;
    headerStyle.ForeColor                         = Color.Empty;
    headerStyle.SelectionBackColor                = Color.Empty;
    headerStyle.SelectionForeColor                = Color.Empty;
    headerStyle.WrapMode                          = DataGridViewTriState.True;
    this.routeGrid.ColumnHeadersDefaultCellStyle  = headerStyle;
    this.routeGrid.ColumnHeadersHeight            = Module.aaq<int>(2060561350u);
    this.routeGrid.ColumnHeadersHeightSizeMode    = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    this.routeGrid.Columns.AddRange(this.airwayColumn, this.waypointColumn, this.courseColumn, this.distanceColumn);
    cellStyle.Alignment                           = (DataGridViewContentAlignment)Module.aat<int>(3775232254u);
    cellStyle.BackColor                           = Color.Black;
    cellStyle.Font                                = new Font(Module.aar<string>(3756735809u), Module.aar<float>(137654255u), FontStyle.Regular, GraphicsUnit.Point, 0);
    cellStyle.ForeColor                           = Color.White;
    cellStyle.SelectionBackColor                  = Color.Gray;
    cellStyle.SelectionForeColor                  = Color.White;
    cellStyle.WrapMode                            = DataGridViewTriState.False;
    this.routeGrid.DefaultCellStyle               = cellStyle;
    this.routeGrid.EnableHeadersVisualStyles      = false;
    this.routeGrid.GridColor                      = Color.White;
    this.routeGrid.Location                       = new Point(0, Module.aas<int>(98310146u));
    this.routeGrid.Margin                         = new Padding(0);
    this.routeGrid.MultiSelect                    = false;
    this.routeGrid.Name                           = Module.aas<string>(590049013u);
    this.routeGrid.ReadOnly                       = true;
    this.routeGrid.RowHeadersBorderStyle          = DataGridViewHeaderBorderStyle.Single;
    rowHeaderStyle.Alignment                      = (DataGridViewContentAlignment)Module.aas<int>(769734416u);
    rowHeaderStyle.BackColor                      = Color.Black;
    rowHeaderStyle.Font                           = new Font(Module.aaq<string>(3715533678u), Module.aau<float>(1704598191u), FontStyle.Regular, GraphicsUnit.Point, 0);
    rowHeaderStyle.ForeColor                      = Color.White;
    rowHeaderStyle.SelectionBackColor             = Color.Gray;
    rowHeaderStyle.SelectionForeColor             = Color.White;
    rowHeaderStyle.WrapMode                       = DataGridViewTriState.True;
    this.routeGrid.RowHeadersDefaultCellStyle     = rowHeaderStyle;
    this.routeGrid.RowHeadersWidth                = Module.aau<int>(3257668509u);
    this.routeGrid.RowHeadersWidthSizeMode        = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
    this.routeGrid.RowTemplate.DefaultCellStyle.BackColor               = Color.Black;
    this.routeGrid.RowTemplate.DefaultCellStyle.ForeColor               = Color.White;
    this.routeGrid.RowTemplate.DefaultCellStyle.SelectionBackColor      = Color.Gray;
    this.routeGrid.RowTemplate.DefaultCellStyle.SelectionForeColor      = Color.White;
    this.routeGrid.SelectionMode                                        = DataGridViewSelectionMode.FullRowSelect;
    this.routeGrid.Size                                                 = new Size(Module.aaq<int>(3908675922u), Module.aat<int>(1074857433u));
    this.routeGrid.TabIndex                                             = Module.aas<int>(1812842607u);
    this.routeGrid.CellMouseDown                  += new DataGridViewCellMouseEventHandler(this.OnGridCellMouseDown);
    this.routeGrid.UserDeletingRow                += new DataGridViewRowCancelEventHandler(this.OnGridUserDeletingRow);
    this.routeGrid.MouseHover                     += new EventHandler(this.OnGridMouseHover);
    this.routeGrid.MouseUp                        += new MouseEventHandler(this.OnGridMouseUp);
    this.airwayColumn.HeaderText      = Module.aas<string>(106424977u);
    this.airwayColumn.Name            = Module.aar<string>(3331420362u);
    this.airwayColumn.ReadOnly        = true;
    this.airwayColumn.SortMode        = DataGridViewColumnSortMode.NotSortable;
    this.airwayColumn.Width           = Module.aaq<int>(91950941u);
    this.waypointColumn.HeaderText      = Module.aaq<string>(2225729164u);
    this.waypointColumn.Name            = Module.aaq<string>(265713169u);
    this.waypointColumn.ReadOnly        = true;
    this.waypointColumn.SortMode        = DataGridViewColumnSortMode.NotSortable;
    this.waypointColumn.Width           = Module.aat<int>(553815914u);
    this.courseColumn.HeaderText      = Module.aat<string>(144609643u);
    this.courseColumn.Name            = Module.aau<string>(3162032906u);
    this.courseColumn.ReadOnly        = true;
    this.courseColumn.SortMode        = DataGridViewColumnSortMode.NotSortable;
    this.courseColumn.Width           = Module.aas<int>(3609235521u);
    this.distanceColumn.HeaderText      = Module.aas<string>(3271043800u);
    this.distanceColumn.Name            = Module.aas<string>(1880879381u);
    this.distanceColumn.ReadOnly        = true;
    this.distanceColumn.SortMode        = DataGridViewColumnSortMode.NotSortable;
    this.distanceColumn.Width           = Module.aaq<int>(2176463378u);
    this.emptyHintButton.Enabled     = false;
    this.emptyHintButton.Location    = new Point(0, Module.aas<int>(3369893340u));
    this.emptyHintButton.Margin      = new Padding(Module.aat<int>(3775232254u), 0, 0, 0);
    this.emptyHintButton.Name        = Module.aar<string>(2291359380u);
    this.emptyHintButton.Size        = new Size(Module.aas<int>(1815093098u), Module.aat<int>(2197603404u));
    this.emptyHintButton.TabIndex    = Module.aar<int>(4232154547u);
    this.emptyHintButton.Text        = Module.aat<string>(3367213420u);
    this.toolTip.AutoPopDelay    = Module.aat<int>(3748090119u);
    this.toolTip.InitialDelay    = Module.aau<int>(820932858u);
    this.toolTip.OwnerDraw       = true;
    this.toolTip.ReshowDelay     = Module.aas<int>(3209447515u);
    this.AutoScaleDimensions = new SizeF(Module.aar<float>(2932070411u), Module.aat<float>(3445626491u));
    this.AutoScaleMode       = AutoScaleMode.Font;
    this.BackColor           = Color.Black;
    this.Controls.Add(this.emptyHintButton);
    this.Controls.Add(this.headerTable);
    this.Controls.Add(this.routeGrid);
    this.Font                = new Font(Module.aau<string>(2204197985u), Module.aau<float>(1704598191u), FontStyle.Regular, GraphicsUnit.Point, 0);
    this.ForeColor           = Color.White;
    this.Margin              = new Padding(Module.aat<int>(1319390022u));
    this.MinimumSize         = new Size(Module.aau<int>(3947410901u), Module.aaq<int>(1796051863u));
    this.Name                = Module.aaq<string>(3986335120u);
    this.Size                = new Size(Module.aas<int>(2972044841u), Module.aau<int>(785651072u));
    this.Load                += new EventHandler(this.OnControlLoad);
    this.headerTable.ResumeLayout(false);
    this.headerTable.PerformLayout();
    this.suggestionPanel.ResumeLayout(false);
    this.suggestionPanel.PerformLayout();
    ((ISupportInitialize) (this.routeGrid)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  /// <summary>
  /// Signature of Refreshed: no arguments and no return value.
  /// </summary>
  public delegate void RefreshHandler();
}
