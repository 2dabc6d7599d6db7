/*
 * Shows the route held by RouteController as a grid of stops under header labels for two places,
 * their endpoints, the next stop and the total distance, and lets the user change it through
 * context menus, label clicks and row deletion, and print it. Load subscribes RefreshRoute,
 * RefreshProgress, UpdateCursors and ApplyColors to events on appSession.egn and routeController,
 * and Dispose removes the same six handlers. Edits are never made on the grid itself: each handler
 * passes this control and a row index to a routeController method, and the grid is rebuilt from
 * Ayc.pOB, so a row index is used directly as a stop index. Most edits run only while
 * appSession.SLb.hWA.buB is zero. Printing keeps its layout and progress in fields that BeginPrint
 * resets and successive PrintPage calls read and advance.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using NLog;

/// <summary>Панель отображения плана полета.</summary>
internal class RouteListControl : UserControl
{
    /// <summary>
    /// Value of DialogService.o at construction; the context menus, place picker, details and
    /// confirmation dialogs all go through it, while the print handlers use MessageBox directly.
    /// </summary>
    private readonly DialogService dialogService = DialogService.o;
    /// <summary>
    /// Created once in the constructor; ShowSelectedStopDetails reads its keyed values from it each
    /// time the details dialog opens.
    /// </summary>
    private readonly DataStore dataStore;
    /// <summary>Объект для работы с Flight Plan.</summary>
    private readonly RouteController routeController;

    /// <summary>
    /// Errors from Load, RefreshRoute and the grid menu are logged here at error level, while a
    /// failed print job is logged at debug level.
    /// </summary>
    private readonly Logger logger = LogManager.GetLogger(Module1.aaa<string>(3586673450u));

    /// <summary>true, если обработка была вызвана пунктом контекстного меню.</summary>
    private bool menuShown;
    /// <summary>Высота строки таблицы.</summary>
    private int printRowHeight;
    /// <summary>Левые границы столбцов. Для печати.</summary>
    private readonly ArrayList columnLefts = new ArrayList();
    /// <summary>Данные о ширинах столбцов. Для печати.</summary>
    private readonly ArrayList columnWidths = new ArrayList();
    /// <summary>Полная ширина столбцов. Для печати.</summary>
    private int totalColumnWidth;
    /// <summary>Номер текущей строки для печати.</summary>
    private int printRowIndex;
    /// <summary>Признак необходимости печати шапки страницы.</summary>
    private bool printPageHeader;
    /// <summary>Признак необходимости печати заголовков. При переносе на следующую страницу.</summary>
    private bool printColumnHeaders;
    /// <summary>Высота заголовка столбцов. Для печати.</summary>
    private int headerHeight;
    /// <summary>Данные горизонтального расположения. Для печати.</summary>
    private StringFormat cellFormat;
    /// <summary>Время отображения последней подсказки.</summary>
    private DateTime lastHintTime = DateTime.MinValue;
    /// <summary>
    /// Value of AppSession.o; egn carries four of the subscribed events and the calls made by the
    /// endpoint and centering handlers, and SLb.hWA.buB is the flag checked before edits.
    /// </summary>
    private readonly AppSession appSession = AppSession.o;

    /// <summary>Событие, возникающее после обновления данных.</summary>
    public event Action Refreshed;

    /// <summary>
    /// Child controls are built first, then the data store and controller are taken; subscriptions
    /// wait until Load so that nothing is wired while the designer hosts the control.
    /// </summary>
    public RouteListControl()
    {
        InitializeComponent();
        dataStore = DataStore.CreateDataStore();
        routeController = RouteController.o;
    }

    /// <summary>Обработчик загрузки формы.</summary>
    private void RouteListControl_Load(object sender, EventArgs e)
    {
        // In the designer Load stops here, so no subscriptions are made and RefreshRoute never
        // queries the controller.
        if (DesignMode)
            return;
        try
        {
            // Under a DockHost four caption labels get other texts than those set in
            // InitializeComponent, both endpoint captions the same one; these captions are also
            // drawn on the printed page header, so the change shows on paper as well.
            if (Parent is DockHost)
            {
                destinationCaptionLabel.Text = Module1.aad<string>(3308700921u);
                distanceCaptionLabel.Text = Module1.aaa<string>(4214440268u);
                destinationEndpointCaptionLabel.Text = Module1.aaf<string>(1767636415u);
                originEndpointCaptionLabel.Text = Module1.aaf<string>(1767636415u);
            }
            // Colours are taken from ControlStyler before the first rebuild, and the same call
            // runs again on the two appearance events subscribed below.
            ApplyColors();

            // Every handler added here has a matching removal in Dispose; a subscription added
            // without its removal there would keep this control reachable from the shared session
            // and controller objects after disposal.
            appSession.egn.sXB += new Action(UpdateCursors);
            appSession.egn.XqB += new Action(OnDataChanged);
            appSession.egn.vp += new Action(OnAppearanceChanged);
            appSession.egn.mTb += new Action(OnPaletteChanged);
            // A route change on the controller rebuilds the whole grid, while BnB only updates the
            // next-stop and total-distance labels through RefreshProgress.
            routeController.xcb += new Action(RefreshRoute);
            routeController.BnB += new Action(RefreshProgress);

            // Fills the control once at load, because the events above only fire on later changes.
            RefreshRoute();
        }
        catch (Exception ex)
        {
            // Failures during setup are logged and swallowed, so the control stays up with
            // whatever subscriptions were made before the exception.
            logger.Error(ex, Module1.aaf<string>(1395877584u));
        }
    }

    /// <summary>
    /// The hand cursor on the four place and endpoint labels is shown only while hWA.buB is zero,
    /// the same test the picker and endpoint click handlers make before acting.
    /// </summary>
    private void UpdateCursors()
    {
        if (appSession.SLb.hWA.buB == 0)
        {
            destinationLabel.Cursor = Cursors.Hand;
            destinationEndpointLabel.Cursor = Cursors.Hand;
            originLabel.Cursor = Cursors.Hand;
            originEndpointLabel.Cursor = Cursors.Hand;
        }
        else
        {
            destinationLabel.Cursor = Cursors.Default;
            destinationEndpointLabel.Cursor = Cursors.Default;
            originLabel.Cursor = Cursors.Default;
            originEndpointLabel.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Raised through appSession.egn.XqB; leads to the same full rebuild as a route change on the
    /// controller.
    /// </summary>
    private void OnDataChanged()
    {
        RefreshRoute();
    }

    /// <summary>
    /// Both appearance events lead to the same recolouring through ApplyColors.
    /// </summary>
    private void OnAppearanceChanged()
    {
        ApplyColors();
    }

    private void OnPaletteChanged()
    {
        ApplyColors();
    }

    /// <summary>
    /// ForeColor is computed from DesignMode and Enabled at the time of the call, and is only
    /// recomputed when Load or one of the two appearance events runs this method.
    /// </summary>
    private void ApplyColors()
    {
        ForeColor = ControlStyler.GW(DesignMode, Enabled);
        BackColor = ControlStyler.EvB(DesignMode);
    }

    /// <summary>Динамический список контролов на форме.</summary>
    /// <return>База контролов динамических групп.</return>
    public List<ViewAdapter> GetControlItems()
    {
        // Passes this control to routeController.lMb and returns that list unchanged.
        return routeController.lMb(this);
    }

    /// <summary>Задание начала маршрута.</summary>
    /// <param name="place">Начало маршрута.</param>
    public void SetDestination(Place place)
    {
        // Stores the place in Ayc.DOD and then runs RegisterDestination; Ayc is dereferenced
        // without a check, so it must be non-null when this is called.
        routeController.Ayc.DOD = place;
        RegisterDestination();
    }

    /// <summary>
    /// Public so that callers, and the destination endpoint label, can run TYB for this control
    /// again without changing DOD.
    /// </summary>
    public void RegisterDestination()
    {
        routeController.TYB(this);
    }

    /// <summary>Задание окончания маршрута.</summary>
    /// <param name="place">Окончание маршрута.</param>
    public void SetOrigin(Place place)
    {
        // Stores the place in Ayc.IAA and then runs RegisterOrigin; as with SetDestination, Ayc
        // must be non-null.
        routeController.Ayc.IAA = place;
        RegisterOrigin();
    }

    /// <summary>
    /// Runs f9b for this control; also reached from the origin endpoint label click without
    /// changing IAA.
    /// </summary>
    public void RegisterOrigin()
    {
        routeController.f9b(this);
    }

    /// <summary>
    /// Inserts through SQb at the selected row, or the last row, and keeps the selection on the
    /// same stop afterwards.
    /// </summary>
    public void AddItemAt(NewStop stop)
    {
        // Fallback insert position used only when the grid has no rows; otherwise the selected
        // row, or the last row when nothing is selected, is used.
        int index = Module1.aag<int>(2572212433u);

        if (routeGrid.SelectedRows.Count > 0)
        {
            index = routeGrid.SelectedRows[0].Index;
        }
        else if (routeGrid.Rows.Count > 0)
        {
            index = routeGrid.Rows.Count - 1;
        }

        // The count is read before SQb so the growth can be measured; if the grid is not rebuilt
        // during the call the difference is zero and the original index is selected.
        int countBefore = routeGrid.Rows.Count;

        routeController.SQb(this, stop, index);

        // The row count can change by more than one when the controller inserts, so the selected
        // index is shifted by the actual growth rather than by one, keeping the selection on the
        // row that was selected before the insert.
        index += routeGrid.Rows.Count - countBefore;

        // With 5 rows and row 2 selected, SQb growing the grid to 6 rows gives index 3, the row
        // that was at 2 before the insert; with nothing selected, index starts at 4 and becomes 5.
        SelectRow(index);
    }

    /// <summary>
    /// In FullRowSelect mode setting CurrentCell to a row's first cell selects that row, and
    /// FirstDisplayedScrollingRowIndex scrolls it to the top of the visible area.
    /// </summary>
    private void SelectRow(int index)
    {
        // Index -1 comes from the grid being empty or from a deletion at the first row;
        // out-of-range indexes are ignored rather than thrown on.
        if (index <= -1 || index >= routeGrid.Rows.Count)
            return;

        routeGrid.CurrentCell = routeGrid.Rows[index].Cells[0];
        routeGrid.FirstDisplayedScrollingRowIndex = index;
    }

    /// <summary>
    /// Public entry to the same rebuild the route and data events trigger.
    /// </summary>
    public void Reload()
    {
        RefreshRoute();
    }

    /// <summary>
    /// Unlike RefreshProgress this does not check InvokeRequired, so it must run on the control's
    /// thread like any other WinForms control access.
    /// </summary>
    private void RefreshRoute()
    {
        try
        {
            // With no Ayc every label gets fixed text, the grid is emptied and the hint is turned
            // off; this path returns before Refreshed is raised.
            if (routeController.Ayc == null)
            {
                destinationLabel.Text = Module1.aaa<string>(2390718820u);
                destinationEndpointLabel.Text = Module1.zt<string>(2318950182u);
                originLabel.Text = Module1.aaf<string>(3529235162u);
                originEndpointLabel.Text = Module1.zt<string>(2318950182u);
                nextStopLabel.Text = Module1.zt<string>(2318950182u);
                nextStopDistanceLabel.Text = Module1.aaf<string>(3529235162u);
                totalDistanceLabel.Text = Module1.aaf<string>(3529235162u);
                routeGrid.Rows.Clear();
                ControlStyler.xAb(importHintLabel);
                hintTip.Active = false;
                return;
            }

            // Selection and scroll position are captured before Rows.Clear(), because clearing
            // resets both; they are restored after the grid is refilled.
            int selectedIndex = 0;
            // selectedIndex stays 0 when nothing is selected, so a rebuild of a non-empty grid
            // selects the first row.
            if (routeGrid.SelectedRows.Count > 0)
            {
                selectedIndex = routeGrid.SelectedRows[0].Index;
            }
            // FirstDisplayedScrollingRowIndex is -1 when the grid shows no rows.
            int firstDisplayed = routeGrid.FirstDisplayedScrollingRowIndex;
            // Each place label falls back to fixed text when its place is missing, while each
            // endpoint label is tested through pMb on GgC or oEA rather than through a null check
            // on the endpoint object.
            destinationLabel.Text = (routeController.Ayc.DOD != null ? routeController.Ayc.DOD.NG(Module1.aag<int>(3085628805u)) : Module1.aad<string>(1561298982u));
            destinationEndpointLabel.Text = (routeController.Ayc.GgC.pMb != null ? EndpointConverter.MN(routeController.Ayc.GgC) : Module1.aad<string>(1561298982u));

            originLabel.Text = (routeController.Ayc.IAA != null ? routeController.Ayc.IAA.NG(Module1.aaf<int>(325727355u)) : Module1.aag<string>(2371987698u));
            originEndpointLabel.Text = (routeController.Ayc.oEA.pMb != null ? EndpointConverter.MN(routeController.Ayc.oEA) : Module1.zt<string>(2318950182u));

            routeGrid.Rows.Clear();
            // Route, waypoint, bearing and distance cells are added in the same order as the grid
            // columns, so a column reorder must be matched here.
            if (routeController.Ayc.pOB.Count > 0)
            {
                // One row per stop in pOB order, which is what lets the menu, delete and details
                // handlers use a grid row index as a stop index.
                foreach (RouteStop stop in routeController.Ayc.pOB)
                {
                    // The waypoint text uses StopConverter.bze on the stop's Q, the same
                    // conversion the next-stop label uses for bVA.
                    string name = StopConverter.bze(stop.Q);

                    string route = string.Empty;
                    // A stop with an airway shows the airway text, otherwise the text from JlA,
                    // otherwise a fixed placeholder.
                    if (stop.urB != null)
                    {
                        // The airway text is the formatted rs value, a fixed separator and eto,
                        // joined onto the empty string.
                        route = route + DistanceFormatter.MhB(stop.urB.rs) + Module1.zt<string>(4134894373u) + stop.urB.eto;
                    }
                    else if (stop.JlA != null)
                    {
                        route = stop.JlA.rH;
                    }
                    else
                    {
                        route = Module1.aaf<string>(3501415925u);
                    }

                    string bearing, distance;
                    // Bearing and distance are only shown when the leg length exceeds the
                    // threshold; legs at or below it show a placeholder in both columns.
                    if (stop.AcA > Module1.aad<double>(336676942u))
                    {
                        // Two values, Lqb and x4b, each formatted with FormatHelper.c6C, are
                        // joined by a fixed separator; the distance uses FormatHelper.dEc with the
                        // same arguments as the next-stop and total distance labels.
                        bearing = FormatHelper.c6C(stop.Lqb, 0, true) + Module1.aaf<string>(4238259232u) + FormatHelper.c6C(stop.x4b, 0, true);
                        distance = FormatHelper.dEc(stop.AcA, 2, true);
                    }
                    else
                    {
                        bearing = Module1.aaa<string>(2390718820u);
                        distance = Module1.aaa<string>(2390718820u);
                    }

                    // The four values land in routeColumn, waypointColumn, bearingColumn and
                    // distanceColumn, in the order InitializeComponent added those columns.
                    routeGrid.Rows.Add(new object[] { route, name, bearing, distance });
                }

                // The hint label and tooltip are only active when there are stops to show.
                ControlStyler.yCb(importHintLabel);
                hintTip.Active = true;
            }
            else
            {
                ControlStyler.xAb(importHintLabel);
                hintTip.Active = false;
            }

            // Row heights are set after all rows are added so that every row, including those
            // created from the row template, gets the same height.
            foreach (DataGridViewRow row in routeGrid.Rows)
            {
                // Every row is given the same stored height regardless of its content.
                row.Height = Module1.zt<int>(3598912498u);
            }

            // Selection is restored by index, not by stop: if a stop above the selection was
            // removed, the stop that moved up into that index is selected, and with 5 rows
            // selected at index 4 and a route shrunk to 3 rows, SelectRow ignores the index.
            SelectRow(selectedIndex);

            // The saved scroll position is reapplied only if it still lies inside the rebuilt
            // grid, because a route that shrank would make the old index out of range.
            if (firstDisplayed > Module1.aaf<int>(3449511159u) && firstDisplayed < routeGrid.Rows.Count)
            {
                routeGrid.FirstDisplayedScrollingRowIndex = firstDisplayed;
            }

            RefreshProgress();

            // Subscribers are notified only after the grid and progress labels are fully rebuilt;
            // an exception skips the notification.
            Refreshed?.Invoke();
        }
        catch (Exception ex)
        {
            // On failure the error is logged and ControlStyler.c5D is called; rows are added one
            // at a time, so the grid may hold only part of the route.
            logger.Error(ex, Module1.zt<string>(4176923770u));
            ControlStyler.c5D();
        }
    }

    /// <summary>Обновление параметров</summary>
    private void RefreshProgress()
    {
        // Progress notifications can arrive from a non-UI thread, so the update is marshalled to
        // the control's thread before touching labels.
        if (InvokeRequired)
        {
            // BeginInvoke queues the call on the control's thread and returns at once, so the
            // labels update after the raising thread has moved on; it throws if the control's
            // handle has not been created yet.
            BeginInvoke(new Action(RefreshProgress));
            return;
        }
        // A null bVA sets both next-stop labels to fixed text; otherwise the name comes from bze
        // and the distance from f7c.
        if (routeController.bVA == null)
        {
            nextStopLabel.Text = Module1.aaf<string>(3529235162u);
            nextStopDistanceLabel.Text = Module1.aaa<string>(2390718820u);
        }
        else
        {
            nextStopLabel.Text = StopConverter.bze(routeController.bVA);
            nextStopDistanceLabel.Text = FormatHelper.dEc(routeController.f7c, 2, true);
        }

        // A total distance at or below the threshold shows a placeholder instead of a number.
        totalDistanceLabel.Text = (routeController.lYB > Module1.aaa<double>(909020380u) ? FormatHelper.dEc(routeController.lYB, 2, true) : Module1.aaf<string>(3529235162u));
    }

    /// <summary>
    /// Presses on the column header row, whose RowIndex is -1, and on one stored column index are
    /// ignored.
    /// </summary>
    private void RouteGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex == -1 || e.ColumnIndex == Module1.aaa<int>(1267330041u))
        {
            return;
        }
        if (e.Button == (MouseButtons)Module1.zt<int>(1892494643u))
        {
            // Setting the current cell on this button press makes the row under the cursor the
            // selected row before the menu handler on MouseUp reads SelectedRows.
            routeGrid.CurrentCell = routeGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }
    }

    /// <summary>
    /// Builds the six-item stop menu and opens it at the cursor; it acts only for one stored
    /// button, with a row selected, while hWA.buB is zero and when the pointer is over a cell.
    /// </summary>
    private void RouteGrid_MouseUp(object sender, MouseEventArgs e)
    {
        try
        {
            if (e.Button != (MouseButtons)Module1.aaf<int>(1017406125u) || routeGrid.SelectedRows.Count == 0 || appSession.SLb.hWA.buB != 0)
            {
                return;
            }
            // Presses on headers, row headers or empty grid area give a hit type other than Cell,
            // so no menu opens.
            DataGridView.HitTestInfo hit = routeGrid.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }
            // This row index is used directly as the index into Ayc.pOB for the checks below.
            int index = routeGrid.SelectedRows[0].Index;
            List<MenuRequest.MenuItem> list = new List<MenuRequest.MenuItem>();
            MenuRequest.MenuItem item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.aaa<int>(4248016965u);
            item.Ix = Module1.aaf<string>(201835141u);
            list.Add(item);
            // The first menu item's availability depends on the selected stop and its neighbour: a
            // stop with no airway is always allowed; a stop with an airway only when rs is zero
            // and it is the last row or the next stop has no airway.
            if (routeController.Ayc.pOB[index].urB != null)
            {
                if (routeController.Ayc.pOB[index].urB.rs == 0)
                {
                    // With 4 rows and row 3 selected carrying an airway whose rs is 0, index
                    // equals Rows.Count - 1 and the item is enabled; row 1 in the same case is
                    // enabled only if stop 2 has no airway.
                    if (index == routeGrid.Rows.Count - 1 || index < routeGrid.Rows.Count - 1 && routeController.Ayc.pOB[index + 1].urB == null)
                    {
                        item.Ez = true;
                    }
                    else
                    {
                        item.Ez = false;
                    }
                }
                else
                {
                    item.Ez = false;
                }
            }
            else
            {
                item.Ez = true;
            }
            item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.aaa<int>(669036461u);
            item.Ix = Module1.zt<string>(1108237490u);
            // The second item needs a previous row, and the stop must have no airway, or have an
            // airway with rs zero while the previous stop has none.
            if (index > 0 && (routeController.Ayc.pOB[index].urB == null || routeController.Ayc.pOB[index].urB.rs == 0 && routeController.Ayc.pOB[index - 1].urB == null))
            {
                // Reached only with index above 0, because && stops before pOB[index - 1] is read
                // for row 0.
                item.Ez = true;
            }
            else
            {
                item.Ez = false;
            }
            list.Add(item);
            item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.zt<int>(1802366813u);
            item.Ix = Module1.aag<string>(2644764757u);
            // The third item needs a following row whose stop has no airway.
            if (index < routeGrid.Rows.Count - 1 && routeController.Ayc.pOB[index + 1].urB == null)
            {
                // The index test comes first, so pOB[index + 1] is never read for the last row.
                item.Ez = true;
            }
            else
            {
                item.Ez = false;
            }
            list.Add(item);
            item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.aaf<int>(1511693815u);
            item.Ix = Module1.aag<string>(3640894875u);
            // The fourth and sixth items are always enabled; the fifth is also always enabled and
            // is the only one that sets uob.
            item.Ez = true;
            list.Add(item);
            item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.aaa<int>(2217749801u);
            item.Ix = Module1.aaf<string>(4244933587u);
            item.uob = true;
            item.Ez = true;
            list.Add(item);
            item = new MenuRequest.MenuItem();
            item.rs = (MenuRequest.MenuAction)Module1.zt<int>(1444042520u);
            item.Ix = Module1.aaa<string>(214654797u);
            item.Ez = true;
            list.Add(item);
            // The menu opens at the mouse point converted from grid to screen coordinates, and the
            // chosen command arrives later in OnMenuCommand.
            dialogService.m1A(this, routeGrid.PointToScreen(e.Location), list, OnMenuCommand);
            // The flag suppresses the hover hint while the menu is open; it is reset when the menu
            // reports a command.
            menuShown = true;
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.aaa<string>(3643268913u));
        }
    }

    private void RouteGrid_MouseHover(object sender, EventArgs e)
    {
        // The hint is shown at most once per ReshowDelay interval and not while the menu is open.
        if (!menuShown && appSession.SLb.hWA.buB == 0 && (DateTime.Now - lastHintTime).TotalMilliseconds >= (double)hintTip.ReshowDelay)
        {
            // The hint is placed at the cursor in this control's coordinates for a stored
            // duration, and lastHintTime moves only when the hint is actually shown.
            hintTip.Show(Module1.aaf<string>(2386139432u), this, PointToClient(Cursor.Position), Module1.zt<int>(4153509385u));
            lastHintTime = DateTime.Now;
        }
    }

    /// <summary>
    /// Shared by the stop menu and the endpoint menu; the cast throws for any request that is not a
    /// MenuRequest, and a null DdD returns after menuShown is cleared.
    /// </summary>
    private void OnMenuCommand(CommandRequest request)
    {
        menuShown = false;
        MenuRequest menu = (MenuRequest)request;
        if (menu.DdD == null)
            return;

        MenuRequest.MenuAction action = menu.DdD.rs;
        // Menu actions are numbered consecutively from the first action value, so cases 0 to 7
        // follow that order; menu items built with other action values fall to the default and do
        // nothing.
        switch ((int)action - Module1.aaa<int>(4248016965u))
        {
            default:
                return;
            // Cases 0 to 4 read the current selected row, so they rely on the grid not having been
            // rebuilt to a shorter route since the menu opened.
            case 0:
                RemoveSelectedStop();
                return;
            case 1:
                MoveSelectedStopUp();
                return;
            case 2:
                MoveSelectedStopDown();
                return;
            case 3:
                CenterMapOnSelectedStop();
                return;
            case 4:
                ShowSelectedStopDetails();
                return;
            case 5:
                ConfirmClearRoute();
                return;
            case 6:
                // The endpoint menu stores in Ui whether it concerns the destination (true) or the
                // origin (false).
                SelectEndpointPlace((bool)menu.DdD.Ui);
                return;
            case 7:
                // The cast of Ui to bool throws if the chosen item carries no bool there; only the
                // endpoint menu sets Ui.
                CenterMapOnEndpoint((bool)menu.DdD.Ui);
                return;
        }
    }

    private void RemoveSelectedStop()
    {
        // These handlers assume a selected row exists; the menu is only opened when SelectedRows
        // is not empty.
        int index = routeGrid.SelectedRows[0].Index;
        // The grid is not touched here; any change in rows comes from the rebuild that follows the
        // controller's route event.
        routeController.V3(this, index);
    }

    /// <summary>
    /// Passes this control and the selected index to R7A; the matching move down below uses feD,
    /// and both are enabled by the neighbour checks in RouteGrid_MouseUp.
    /// </summary>
    private void MoveSelectedStopUp()
    {
        int index = routeGrid.SelectedRows[0].Index;
        routeController.R7A(this, index);
    }

    private void MoveSelectedStopDown()
    {
        int index = routeGrid.SelectedRows[0].Index;
        routeController.feD(this, index);
    }

    /// <summary>
    /// Converts the stop's Q to a point with StopConverter.HUD and passes its BO, kg and a stored
    /// value to appSession.egn.afr; the origin branch of CenterMapOnEndpoint passes the same third
    /// value, the destination branch a different one.
    /// </summary>
    private void CenterMapOnSelectedStop()
    {
        int index = routeGrid.SelectedRows[0].Index;
        RouteStop stop = routeController.Ayc.pOB[index];
        GeoMath.GeoPoint point = StopConverter.HUD(stop.Q);
        appSession.egn.afr(point.BO, point.kg, Module1.aad<int>(872891355u));
    }

    /// <summary>
    /// Fills a RouteDetails with the stop's point, six values read from dataStore and epa, then
    /// opens it through dialogService.Cib.
    /// </summary>
    private void ShowSelectedStopDetails()
    {
        int index = routeGrid.SelectedRows[0].Index;
        RouteStop stop = routeController.Ayc.pOB[index];
        GeoMath.GeoPoint point = StopConverter.HUD(stop.Q);
        RouteDetails details = new RouteDetails();
        details.QE = point;
        // Each key is read on every call, so a changed stored value appears the next time the
        // dialog opens.
        details.Ll = dataStore.WLA(Module1.aag<string>(3658506794u));
        details.Pj = dataStore.WLA(Module1.aag<string>(1462092744u));
        // This stored value is negated before use.
        details.exA = -dataStore.WLA(Module1.aag<string>(750508837u));
        details.IyB = dataStore.WLA(Module1.zt<string>(753643921u));
        details.Y5b = dataStore.aom(Module1.aad<string>(3697116481u));
        details.OLb = dataStore.Yab(Module1.aaf<string>(1652312704u));
        GeoMath.GeoPoint nextPoint = null;
        // The bearing to the next point uses the following stop, then the origin endpoint, then
        // the origin place; only when none exists does it fall back to a stored value.
        if (index < routeController.Ayc.pOB.Count - 1)
        {
            // With three stops and the middle one selected, index 1 is below 2, so stop 2 supplies
            // the next point and the endpoint and place are not consulted.
            RouteStop nextStop = routeController.Ayc.pOB[index + 1];
            nextPoint = StopConverter.HUD(nextStop.Q);
        }
        else if (routeController.Ayc.oEA.pMb != null)
        {
            nextPoint = EndpointConverter.fUb(routeController.Ayc.oEA);
        }
        else if (routeController.Ayc.IAA != null)
        {
            nextPoint = StopConverter.HUD(routeController.Ayc.IAA);
        }
        if (nextPoint != null)
        {
            details.epa = GeoMath.EAA(point.BO, point.kg, nextPoint.BO, nextPoint.kg);
            // The computed bearing is adjusted by the negated value returned by Geodesy.cbv at the
            // stop's position.
            details.epa = GeoMath.KP(details.epa, -Geodesy.cbv(point.BO, point.kg));
        }
        else
        {
            details.epa = dataStore.WLA(Module1.aaa<string>(850888866u));
        }
        // A null callback means nothing in this control runs when the details dialog closes.
        dialogService.Cib(this, details, null);
    }

    /// <summary>
    /// Opens a confirmation dialog with stored title, text, kind and buttons; the route is cleared
    /// only later in OnClearRouteConfirmed.
    /// </summary>
    private void ConfirmClearRoute()
    {
        dialogService.akl(this, Module1.aaa<string>(1136205883u), Module1.aaa<string>(730628246u), (DialogKind)Module1.aaa<int>(3950456161u), (DialogButtons)Module1.zt<int>(3250386916u), OnClearRouteConfirmed);
    }

    private void OnClearRouteConfirmed(DialogResult result)
    {
        // The route is cleared only when the dialog returns the confirming result.
        if ((int)result.p1 == Module1.aad<int>(3245691101u))
        {
            routeController.NGB(this);
        }
    }

    /// <summary>
    /// Passes the place and its endpoint as a pair, DOD with GgC or IAA with oEA, to
    /// appSession.egn.clB, then calls ey with a stored refresh kind.
    /// </summary>
    private void SelectEndpointPlace(bool destination)
    {
        if (destination)
        {
            appSession.egn.clB(routeController.Ayc.DOD, routeController.Ayc.GgC);
        }
        else
        {
            appSession.egn.clB(routeController.Ayc.IAA, routeController.Ayc.oEA);
        }
        appSession.egn.ey((RefreshKind)Module1.zt<int>(3250386916u));
    }

    /// <summary>
    /// DOD and IAA are used without null checks; this is reached only from the endpoint menu, which
    /// the label handlers open only when the chosen place is set.
    /// </summary>
    private void CenterMapOnEndpoint(bool destination)
    {
        if (destination)
        {
            appSession.egn.afr(routeController.Ayc.DOD.BO, routeController.Ayc.DOD.kg, Module1.aaf<int>(2386615637u));
        }
        else
        {
            appSession.egn.afr(routeController.Ayc.IAA.BO, routeController.Ayc.IAA.kg, Module1.aad<int>(872891355u));
        }
        appSession.egn.ey((RefreshKind)Module1.aad<int>(4080393361u));
    }

    private void DestinationLabel_MouseDown(object sender, MouseEventArgs e)
    {
        // One mouse button opens the place picker, preset to the current place if any; any other
        // button opens the endpoint menu, which needs a place to be set.
        if (e.Button == (MouseButtons)Module1.aaf<int>(4129631834u))
        {
            if (appSession.SLb.hWA.buB != 0)
                return;

            // The picker reports back through OnDestinationChosen, which calls SetDestination only
            // for a confirmed choice.
            PlaceRequest request = new PlaceRequest();
            if (routeController.Ayc.DOD != null)
            {
                request.J6(routeController.Ayc.DOD.Sh);
            }
            else
            {
                request.J6(null);
            }
            dialogService.Cib(this, request, OnDestinationChosen);
        }
        else
        {
            // Unlike the picker branch, this branch does not check hWA.buB before opening the
            // endpoint menu.
            if (routeController.Ayc.DOD == null)
            {
                return;
            }
            ShowEndpointMenu(true, destinationLabel.PointToScreen(e.Location));
        }
    }

    /// <summary>
    /// The cast throws if the dialog reports a request other than a PlaceRequest.
    /// </summary>
    private void OnDestinationChosen(CommandRequest request)
    {
        PlaceRequest placeRequest = (PlaceRequest)request;
        // The picker result is ignored unless it was confirmed and a place was actually chosen.
        if ((int)placeRequest.p1 != Module1.aaa<int>(2660126042u) || placeRequest.tX == null)
        {
            return;
        }
        SetDestination(placeRequest.tX);
    }

    /// <summary>
    /// Runs RegisterDestination again for the current DOD without opening the picker.
    /// </summary>
    private void DestinationEndpointLabel_Click(object sender, EventArgs e)
    {
        if (appSession.SLb.hWA.buB != 0)
            return;
        RegisterDestination();
    }


    /// <summary>
    /// Mirror of DestinationLabel_MouseDown for IAA, with its own stored button value,
    /// ShowEndpointMenu(false, ...) and OnOriginChosen as callback.
    /// </summary>
    private void OriginLabel_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == (MouseButtons)Module1.aaa<int>(4106996708u))
        {
            if (appSession.SLb.hWA.buB != 0)
                return;

            PlaceRequest request = new PlaceRequest();
            if (routeController.Ayc.IAA != null)
            {
                request.J6(routeController.Ayc.IAA.Sh);
            }
            else
            {
                request.J6(null);
            }
            dialogService.Cib(this, request, OnOriginChosen);
        }
        else
        {
            if (routeController.Ayc.IAA == null)
            {
                return;
            }
            ShowEndpointMenu(false, originLabel.PointToScreen(e.Location));
        }
    }

    /// <summary>
    /// Same acceptance rule as OnDestinationChosen, but p1 is compared with a separately stored
    /// value.
    /// </summary>
    private void OnOriginChosen(CommandRequest request)
    {
        PlaceRequest placeRequest = (PlaceRequest)request;
        if ((int)placeRequest.p1 != Module1.aad<int>(2112825348u) || placeRequest.tX == null)
        {
            return;
        }
        SetOrigin(placeRequest.tX);
    }

    /// <summary>
    /// Mirror of DestinationEndpointLabel_Click, calling RegisterOrigin for the current IAA.
    /// </summary>
    private void OriginEndpointLabel_Click(object sender, EventArgs e)
    {
        if (appSession.SLb.hWA.buB != 0)
            return;
        RegisterOrigin();
    }


    /// <summary>
    /// Both menu items carry the destination flag in Ui so that the shared command handler knows
    /// which endpoint to act on.
    /// </summary>
    private void ShowEndpointMenu(bool destination, Point location)
    {
        List<MenuRequest.MenuItem> list = new List<MenuRequest.MenuItem>();
        MenuRequest.MenuItem item = new MenuRequest.MenuItem();
        // Both items use action values stored separately from the stop menu's, and both are
        // handled by the same OnMenuCommand.
        item.rs = (MenuRequest.MenuAction)Module1.aaf<int>(2373655914u);
        item.Ix = Module1.aad<string>(3048257482u);
        item.Ui = destination;
        list.Add(item);
        item = new MenuRequest.MenuItem();
        item.rs = (MenuRequest.MenuAction)Module1.zt<int>(3598912498u);
        item.Ix = Module1.aad<string>(3025249538u);
        item.Ui = destination;
        list.Add(item);
        dialogService.m1A(this, location, list, OnMenuCommand);
    }

    private void RouteGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        if (appSession.SLb.hWA.buB == 0)
        {
            // The grid's own row removal is always cancelled; the controller removes the stop, and
            // the grid is rebuilt through its route-changed event. The row above is then selected,
            // or nothing when the first row was deleted.
            int previousIndex = e.Row.Index - 1;
            // previousIndex is taken before V3 runs, since a rebuild during the call replaces
            // e.Row; deleting row 3 selects row 2, and deleting row 0 gives -1, which SelectRow
            // ignores.
            routeController.V3(this, e.Row.Index);
            SelectRow(previousIndex);
        }
        // Cancelling is unconditional, so while hWA.buB is non-zero a delete key press removes
        // nothing at all.
        e.Cancel = true;
    }

    /// <summary>Печать плана полета.</summary>
    public void PrintRoute()
    {
        // Printing runs on the calling thread; exceptions inside BeginPrint and PrintPage are
        // caught there and shown in a message box, so they do not reach this catch and the success
        // dialog still follows Print().
        PrintDocument printDocument = new PrintDocument();
        // An empty printer name keeps the system default printer.
        if (!string.IsNullOrEmpty(appSession.SLb.RCc.eqs))
        {
            printDocument.PrinterSettings.PrinterName = appSession.SLb.RCc.eqs;
        }
        // Handlers are attached to a new PrintDocument on each call, so they do not pile up across
        // print jobs.
        printDocument.BeginPrint += new PrintEventHandler(PrintDocument_BeginPrint);
        printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
        try
        {
            // Print() runs BeginPrint and then PrintPage until HasMorePages is false, so the print
            // state fields are reset in BeginPrint for every print job.
            printDocument.Print();
            dialogService.akl(this, Module1.aaf<string>(126639135u), Module1.aad<string>(3303519733u), (DialogKind)Module1.aag<int>(2010397898u), (DialogButtons)Module1.aaf<int>(708984050u), (DialogService.DialogCallback)null);
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module1.aaa<string>(2278548593u));
            dialogService.akl(this, Module1.zt<string>(1147482063u), Module1.aad<string>(1481355439u), (DialogKind)Module1.aag<int>(2010397898u), (DialogButtons)Module1.aaa<int>(3673673638u), (DialogService.DialogCallback)null);
        }
    }

    /// <summary>
    /// Column widths are summed from the on-screen grid here, so PrintPage scales to the widths in
    /// effect when the job starts.
    /// </summary>
    private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
    {
        try
        {
            cellFormat = new StringFormat();
            cellFormat.Alignment = StringAlignment.Near;
            cellFormat.LineAlignment = StringAlignment.Center;
            cellFormat.Trimming = (StringTrimming)Module1.aag<int>(754868452u);
            columnLefts.Clear();
            columnWidths.Clear();
            printRowHeight = 0;
            printRowIndex = 0;
            printPageHeader = true;
            printColumnHeaders = true;
            totalColumnWidth = 0;
            foreach (DataGridViewColumn column in routeGrid.Columns)
            {
                totalColumnWidth += column.Width;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Module1.zt<string>(225557836u), MessageBoxButtons.OK, (MessageBoxIcon)Module1.zt<int>(1149534171u));
        }
    }

    private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
        try
        {

            // x and y start at the margin corner on every page; x moves only while column
            // positions are built on the first page.
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;
            bool hasMorePages = false;
            // The regular font is used for captions and cells, the bold one for values and column
            // headers.
            Font font = BrushFactory.bxy(Module1.aaa<float>(2570508511u), FontStyle.Regular);
            Font font2 = BrushFactory.bxy(Module1.aag<float>(3703926791u), FontStyle.Bold);
            // The page header and the column geometry are produced only on the first page; later
            // pages reuse columnLefts, columnWidths and headerHeight from the first page.
            if (printPageHeader)
            {
                e.Graphics.DrawString(destinationCaptionLabel.Text, font, Brushes.Black, (float)x, (float)y);
                // row1Y and row2Y come from the caption heights, so the value columns to the right
                // line up with the caption rows.
                float row1Y = y + e.Graphics.MeasureString(destinationCaptionLabel.Text, font).Height;
                float columnWidth = e.Graphics.MeasureString(destinationCaptionLabel.Text, font).Width;
                e.Graphics.DrawString(originCaptionLabel.Text, font, Brushes.Black, (float)x, row1Y);
                float row2Y = row1Y + e.Graphics.MeasureString(originCaptionLabel.Text, font).Height;
                columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(originCaptionLabel.Text, font).Width);
                e.Graphics.DrawString(nextStopCaptionLabel.Text, font, Brushes.Black, (float)x, row2Y);
                columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(nextStopCaptionLabel.Text, font).Width);
                // The header is laid out in four columns, caption, value, caption, value; each
                // column starts after the widest text of the previous one plus a gap.
                float columnX = (float)x + columnWidth + Module1.aag<float>(1450108324u);
                e.Graphics.DrawString(destinationLabel.Text, font2, Brushes.Black, columnX, (float)y);
                columnWidth = e.Graphics.MeasureString(destinationLabel.Text, font2).Width;
                e.Graphics.DrawString(originLabel.Text, font2, Brushes.Black, columnX, row1Y);
                columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(originLabel.Text, font2).Width);
                e.Graphics.DrawString(nextStopLabel.Text, font2, Brushes.Black, columnX, row2Y);
                float textWidth = e.Graphics.MeasureString(nextStopLabel.Text, font2).Width;
                // On the third row the next-stop value, the distance caption and the next-stop
                // distance are drawn in one run; with values 80 and 90 wide above and a run of
                // 150, the column width becomes 150.
                float inlineX = columnX + textWidth + Module1.aad<float>(1758470575u);
                e.Graphics.DrawString(distanceCaptionLabel.Text, font, Brushes.Black, inlineX, row2Y);
                textWidth = e.Graphics.MeasureString(distanceCaptionLabel.Text, font).Width;
                inlineX += textWidth + Module1.aaa<float>(3016689254u);
                e.Graphics.DrawString(nextStopDistanceLabel.Text, font2, Brushes.Black, inlineX, row2Y);
                textWidth = e.Graphics.MeasureString(nextStopDistanceLabel.Text, font2).Width;
                inlineX += textWidth;
                columnWidth = Math.Max(columnWidth, inlineX - columnX);
                columnX = columnX + columnWidth + Module1.aag<float>(3703926791u);
                e.Graphics.DrawString(destinationEndpointCaptionLabel.Text, font, Brushes.Black, columnX, (float)y);
                columnWidth = e.Graphics.MeasureString(destinationEndpointCaptionLabel.Text, font).Width;
                e.Graphics.DrawString(originEndpointCaptionLabel.Text, font, Brushes.Black, columnX, row1Y);
                columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(originEndpointCaptionLabel.Text, font).Width);
                e.Graphics.DrawString(totalDistanceCaptionLabel.Text, font, Brushes.Black, columnX, row2Y);
                columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(totalDistanceCaptionLabel.Text, font).Width);
                columnX = columnX + columnWidth + Module1.zt<float>(2872017640u);
                e.Graphics.DrawString(destinationEndpointLabel.Text, font2, Brushes.Black, columnX, (float)y);
                e.Graphics.DrawString(originEndpointLabel.Text, font2, Brushes.Black, columnX, row1Y);
                e.Graphics.DrawString(totalDistanceLabel.Text, font2, Brushes.Black, columnX, row2Y);
                // The table starts a stored distance below the header's top, independent of the
                // measured header text heights.
                y += Module1.aad<int>(3029383992u);
                foreach (DataGridViewColumn column in routeGrid.Columns)
                {
                    // This expression reduces to column.Width; the print width is the column's
                    // share of the margin width, e.g. a 100 px column of a 400 px grid on a 700 px
                    // margin prints 175 wide.
                    double scaledWidth = column.Width / (double)totalColumnWidth * (double)totalColumnWidth;
                    int printWidth = (int)Math.Floor(scaledWidth * (e.MarginBounds.Width / (double)totalColumnWidth));
                    // headerHeight is overwritten on each column, so the last column's measured
                    // header height is used for every header and every data row.
                    headerHeight = (int)e.Graphics.MeasureString(column.HeaderText, font2, printWidth).Height + Module1.aad<int>(3911981698u);
                    // columnLefts and columnWidths are filled once per job in column order and
                    // indexed by columnIndex for headers and cells alike.
                    columnLefts.Add(x);
                    columnWidths.Add(printWidth);
                    x += printWidth;
                }
            }
            DataGridViewRow row;
            while (printRowIndex <= routeGrid.Rows.Count - 1)
            {
                row = routeGrid.Rows[printRowIndex];
                printRowHeight = headerHeight;
                int columnIndex = 0;
                // When the next row would cross the bottom margin the loop stops without advancing
                // printRowIndex, so the same row starts the next page under repeated column
                // headers.
                if (y + printRowHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    // With a margin top of 100, a margin height of 900 and a row height of 30, a
                    // row at y 980 reaches 1010, which is at least 1000, so it moves to the next
                    // page.
                    printColumnHeaders = true;
                    printPageHeader = false;
                    hasMorePages = true;
                    break;
                }
                if (printColumnHeaders)
                {
                    // Columns are copied and drawn in collection order, the same order in which
                    // columnLefts and columnWidths were filled.
                    DataGridViewColumn[] array = new DataGridViewColumn[routeGrid.Columns.Count];
                    int count = 0;
                    foreach (DataGridViewColumn column in routeGrid.Columns)
                    {
                        array[count++] = column;
                    }
                    DataGridViewColumn[] columns = array;
                    for (int i = 0; i < columns.Length; i++)
                    {
                        DataGridViewColumn column = columns[i];
                        // Each header cell is filled light grey, outlined in black, and its text
                        // drawn with cellFormat inside the same rectangle.
                        e.Graphics.FillRectangle(BrushFactory.bxz(Color.LightGray), new Rectangle((int)columnLefts[columnIndex], y, (int)columnWidths[columnIndex], headerHeight));
                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)columnLefts[columnIndex], y, (int)columnWidths[columnIndex], headerHeight));
                        e.Graphics.DrawString(column.HeaderText, font2, BrushFactory.bxz(Color.Black), new RectangleF((int)columnLefts[columnIndex], (float)y, (int)columnWidths[columnIndex], (float)headerHeight), cellFormat);
                        columnIndex++;
                    }
                    printColumnHeaders = false;
                    y += headerHeight;
                }
                columnIndex = 0;
                DataGridViewCell[] array3 = new DataGridViewCell[row.Cells.Count];
                int cellCount = 0;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    array3[cellCount++] = cell;
                }
                DataGridViewCell[] cells = array3;
                for (int j = 0; j < cells.Length; j++)
                {
                    DataGridViewCell cell = cells[j];
                    // Cells with no value still get a border so that the table grid stays
                    // complete.
                    if (cell.Value != null)
                    {
                        // FormattedValue is printed, so the text matches what the grid displays
                        // for that cell.
                        e.Graphics.DrawString(cell.FormattedValue.ToString(), font, BrushFactory.bxz(Color.Black), new RectangleF((int)columnLefts[columnIndex], (float)y, (int)columnWidths[columnIndex], (float)printRowHeight), cellFormat);
                    }
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)columnLefts[columnIndex], y, (int)columnWidths[columnIndex], printRowHeight));
                    columnIndex++;
                }
                printRowIndex++;
                y += printRowHeight;
            }
            RectangleF visibleClipBounds = e.Graphics.VisibleClipBounds;
            // The footer template from appSession.SLb.RCc.awA is read on every page; a null
            // template makes Replace throw, and the catch below shows a message box.
            string text = appSession.SLb.RCc.awA;
            // The footer template is filled with the current date and time on every page and drawn
            // centred at the bottom of the printable area.
            text = text.Replace(Module1.aaa<string>(1062457534u), DateTime.Now.ToShortDateString());
            text = text.Replace(Module1.zt<string>(2430714323u), DateTime.Now.ToLongTimeString());
            Font font3 = BrushFactory.bxy(Module1.zt<float>(2381535071u), FontStyle.Regular);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Far;
            e.Graphics.DrawString(text, font3, Brushes.Black, visibleClipBounds, stringFormat);
            // HasMorePages stays false once all rows are printed, which ends the print job.
            e.HasMorePages = hasMorePages;
        }
        catch (Exception ex)
        {
            // After a drawing error HasMorePages keeps its default of false, so the job ends after
            // this page.
            MessageBox.Show(ex.Message, Module1.aad<string>(4081735404u), MessageBoxButtons.OK, (MessageBoxIcon)Module1.zt<int>(1149534171u));
        }
    }

    /// <summary>Освобождение всех используемых ресурсов.</summary>
    /// <param name="disposing">true, если управляемый ресурс должен быть удален.</param>
    protected override void Dispose(bool disposing)
    {
        // Event subscriptions added in Load on appSession and routeController are removed
        // here.
        if (disposing && !DesignMode)
        {
            appSession.egn.sXB -= new Action(UpdateCursors);
            appSession.egn.XqB -= new Action(OnDataChanged);
            appSession.egn.vp -= new Action(OnAppearanceChanged);
            appSession.egn.mTb -= new Action(OnPaletteChanged);
            routeController.xcb -= new Action(RefreshRoute);
            routeController.BnB -= new Action(RefreshProgress);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>Обязательный метод конструктора. Не изменяйте его содержимое.</summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        headerTable = new TableLayoutPanel();
        nextStopPanel = new FlowLayoutPanel();
        nextStopLabel = new SmartLabel();
        distanceCaptionLabel = new SmartLabel();
        nextStopDistanceLabel = new SmartLabel();
        nextStopCaptionLabel = new SmartLabel();
        originEndpointLabel = new SmartLabel();
        totalDistanceLabel = new SmartLabel();
        totalDistanceCaptionLabel = new SmartLabel();
        originLabel = new SmartLabel();
        destinationEndpointLabel = new SmartLabel();
        destinationLabel = new SmartLabel();
        originCaptionLabel = new SmartLabel();
        originEndpointCaptionLabel = new SmartLabel();
        destinationEndpointCaptionLabel = new SmartLabel();
        destinationCaptionLabel = new SmartLabel();
        routeGrid = new RouteGrid();
        routeColumn = new DataGridViewTextBoxColumn();
        waypointColumn = new DataGridViewTextBoxColumn();
        bearingColumn = new DataGridViewTextBoxColumn();
        distanceColumn = new DataGridViewTextBoxColumn();
        importHintLabel = new SmartLabel();
        hintTip = new ChartView();
        headerTable.SuspendLayout();
        nextStopPanel.SuspendLayout();
        ((ISupportInitialize)routeGrid).BeginInit();
        SuspendLayout();

        headerTable.AutoSize = true;
        headerTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        headerTable.ColumnCount = Module1.aag<int>(1100963427u);
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.ColumnStyles.Add(new ColumnStyle());
        headerTable.Controls.Add(nextStopPanel, 1, 2);
        headerTable.Controls.Add(nextStopCaptionLabel, 0, 2);
        headerTable.Controls.Add(originEndpointLabel, 3, 1);
        headerTable.Controls.Add(totalDistanceLabel, 3, 2);
        headerTable.Controls.Add(totalDistanceCaptionLabel, 2, 2);
        headerTable.Controls.Add(originLabel, 1, 1);
        headerTable.Controls.Add(destinationEndpointLabel, 3, 0);
        headerTable.Controls.Add(destinationLabel, 1, 0);
        headerTable.Controls.Add(originCaptionLabel, 0, 1);
        headerTable.Controls.Add(originEndpointCaptionLabel, 2, 1);
        headerTable.Controls.Add(destinationEndpointCaptionLabel, 2, 0);
        headerTable.Controls.Add(destinationCaptionLabel, 0, 0);
        headerTable.Location = new Point(0, 0);
        headerTable.Name = Module1.aaa<string>(4029654255u);
        headerTable.RowCount = Module1.aag<int>(754868452u);
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.RowStyles.Add(new RowStyle());
        headerTable.Size = new Size(Module1.aaf<int>(2845911572u), Module1.aaf<int>(1001779923u));
        headerTable.TabIndex = Module1.aaa<int>(1336962284u);

        nextStopPanel.AutoSize = true;
        nextStopPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        nextStopPanel.Controls.Add(nextStopLabel);
        nextStopPanel.Controls.Add(distanceCaptionLabel);
        nextStopPanel.Controls.Add(nextStopDistanceLabel);
        nextStopPanel.Location = new Point(Module1.aaa<int>(1868163063u), Module1.zt<int>(1895628619u));
        nextStopPanel.Margin = new Padding(0);
        nextStopPanel.Name = Module1.aaa<string>(158663898u);
        nextStopPanel.Size = new Size(Module1.aad<int>(1616663795u), Module1.aaa<int>(3622440697u));
        nextStopPanel.TabIndex = Module1.aaa<int>(756907543u);

        nextStopLabel.AutoSize = true;
        nextStopLabel.Font = new Font(Module1.aad<string>(3215051613u), Module1.aaf<float>(3405041793u), FontStyle.Bold, (GraphicsUnit)Module1.aad<int>(2625416392u), 0);
        nextStopLabel.Location = new Point(0, 0);
        nextStopLabel.Margin = new Padding(0, 0, Module1.aag<int>(754868452u), 0);
        nextStopLabel.MinimumSize = new Size(0, Module1.aag<int>(898221009u));
        nextStopLabel.Name = Module1.zt<string>(770405741u);
        nextStopLabel.Size = new Size(Module1.aaf<int>(1820975439u), Module1.aag<int>(898221009u));
        nextStopLabel.TabIndex = Module1.aaf<int>(3408326897u);
        nextStopLabel.Text = Module1.aag<string>(2371987698u);
        nextStopLabel.TextAlign = (ContentAlignment)Module1.zt<int>(1149534171u);

        distanceCaptionLabel.AutoSize = true;
        distanceCaptionLabel.Location = new Point(Module1.aad<int>(2141309789u), 0);
        distanceCaptionLabel.Margin = new Padding(3, 0, 0, 0);
        distanceCaptionLabel.MinimumSize = new Size(0, Module1.aaa<int>(3622440697u));
        distanceCaptionLabel.Name = Module1.zt<string>(2311687650u);
        distanceCaptionLabel.Size = new Size(Module1.aad<int>(2516792948u), Module1.aag<int>(898221009u));
        distanceCaptionLabel.TabIndex = Module1.aag<int>(1739719848u);
        distanceCaptionLabel.Text = Module1.aag<string>(1895373796u);
        distanceCaptionLabel.TextAlign = (ContentAlignment)Module1.aad<int>(3720562091u);

        nextStopDistanceLabel.AutoSize = true;
        nextStopDistanceLabel.Font = new Font(Module1.aag<string>(3938651581u), Module1.zt<float>(2381535071u), FontStyle.Bold, GraphicsUnit.Point, 0);
        nextStopDistanceLabel.Location = new Point(Module1.aad<int>(1997623451u), 0);
        nextStopDistanceLabel.Margin = new Padding(0, 0, 3, 0);
        nextStopDistanceLabel.MinimumSize = new Size(0, Module1.aaa<int>(3622440697u));
        nextStopDistanceLabel.Name = Module1.aag<string>(625425865u);
        nextStopDistanceLabel.Size = new Size(Module1.aaa<int>(1461792433u), Module1.zt<int>(40141481u));
        nextStopDistanceLabel.TabIndex = Module1.aaf<int>(3408326897u);
        nextStopDistanceLabel.Text = Module1.aaf<string>(3529235162u);
        nextStopDistanceLabel.TextAlign = (ContentAlignment)Module1.aag<int>(537623931u);

        nextStopCaptionLabel.AutoSize = true;
        nextStopCaptionLabel.Location = new Point(0, Module1.zt<int>(1895628619u));
        nextStopCaptionLabel.Margin = new Padding(0);
        nextStopCaptionLabel.MinimumSize = new Size(0, Module1.aaf<int>(1511693815u));
        nextStopCaptionLabel.Name = Module1.aad<string>(2619402380u);
        nextStopCaptionLabel.Size = new Size(Module1.aag<int>(2862888435u), Module1.aad<int>(3183083545u));
        nextStopCaptionLabel.TabIndex = Module1.zt<int>(3309228911u);
        nextStopCaptionLabel.Text = Module1.aad<string>(1011665637u);
        nextStopCaptionLabel.TextAlign = (ContentAlignment)Module1.aag<int>(537623931u);

        originEndpointLabel.AutoSize = true;
        originEndpointLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        originEndpointLabel.Font = new System.Drawing.Font(Module1.aad<string>(3215051613u), Module1.aag<float>(3703926791u), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        originEndpointLabel.Location = new System.Drawing.Point(Module1.aag<int>(1863851907u), Module1.aag<int>(898221009u));
        originEndpointLabel.Margin = new System.Windows.Forms.Padding(0, 0, Module1.aad<int>(2625416392u), 0);
        originEndpointLabel.MinimumSize = new System.Drawing.Size(0, Module1.aad<int>(3183083545u));
        originEndpointLabel.Name = Module1.aaf<string>(815213494u);
        originEndpointLabel.Size = new System.Drawing.Size(Module1.aaf<int>(1820975439u), Module1.aaa<int>(3622440697u));
        originEndpointLabel.TabIndex = Module1.aad<int>(505088605u);
        originEndpointLabel.Text = Module1.zt<string>(2318950182u);
        originEndpointLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aag<int>(537623931u);
        originEndpointLabel.Click += new System.EventHandler(OriginEndpointLabel_Click);

        totalDistanceLabel.AutoSize = true;
        totalDistanceLabel.Font = new System.Drawing.Font(Module1.zt<string>(3330107117u), Module1.zt<float>(2381535071u), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        totalDistanceLabel.Location = new System.Drawing.Point(Module1.aad<int>(4271002083u), Module1.aaf<int>(2896770453u));
        totalDistanceLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        totalDistanceLabel.MinimumSize = new System.Drawing.Size(0, Module1.aaa<int>(3622440697u));
        totalDistanceLabel.Name = Module1.zt<string>(2434395318u);
        totalDistanceLabel.Size = new Size(Module1.aag<int>(314883561u), Module1.aaa<int>(3622440697u));
        totalDistanceLabel.TabIndex = Module1.zt<int>(123654305u);
        totalDistanceLabel.Text = Module1.aad<string>(1561298982u);
        totalDistanceLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aad<int>(3720562091u);

        totalDistanceCaptionLabel.AutoSize = true;
        totalDistanceCaptionLabel.Location = new System.Drawing.Point(Module1.aad<int>(3425704466u), Module1.zt<int>(1895628619u));
        totalDistanceCaptionLabel.Margin = new System.Windows.Forms.Padding(Module1.aag<int>(754868452u), 0, 0, 0);
        totalDistanceCaptionLabel.MinimumSize = new System.Drawing.Size(0, Module1.zt<int>(40141481u));
        totalDistanceCaptionLabel.Name = Module1.aag<string>(2068735143u);
        totalDistanceCaptionLabel.Size = new System.Drawing.Size(Module1.aad<int>(2516792948u), Module1.aad<int>(3183083545u));
        totalDistanceCaptionLabel.TabIndex = Module1.aag<int>(2028870889u);
        totalDistanceCaptionLabel.Text = Module1.zt<string>(3710614740u);
        totalDistanceCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aag<int>(537623931u);

        originLabel.AutoSize = true;
        originLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        originLabel.Font = new System.Drawing.Font(Module1.aag<string>(3938651581u), Module1.aad<float>(1758470575u), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        originLabel.Location = new System.Drawing.Point(Module1.aag<int>(231985343u), Module1.aag<int>(898221009u));
        originLabel.Margin = new System.Windows.Forms.Padding(0, 0, Module1.aag<int>(754868452u), 0);
        originLabel.MinimumSize = new System.Drawing.Size(0, Module1.zt<int>(40141481u));
        originLabel.Name = Module1.aag<string>(1880955311u);
        originLabel.Size = new System.Drawing.Size(Module1.aad<int>(2480012673u), Module1.zt<int>(40141481u));
        originLabel.TabIndex = Module1.aag<int>(3085628805u);
        originLabel.Text = Module1.aaf<string>(3529235162u);
        originLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aag<int>(537623931u);
        originLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(OriginLabel_MouseDown);

        destinationEndpointLabel.AutoSize = true;
        destinationEndpointLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        destinationEndpointLabel.Font = new System.Drawing.Font(Module1.aag<string>(3938651581u), Module1.aaf<float>(3405041793u), System.Drawing.FontStyle.Bold, (System.Drawing.GraphicsUnit)Module1.aag<int>(754868452u), 0);
        destinationEndpointLabel.Location = new System.Drawing.Point(Module1.aag<int>(1863851907u), 0);
        destinationEndpointLabel.Margin = new System.Windows.Forms.Padding(0);
        destinationEndpointLabel.MinimumSize = new System.Drawing.Size(0, Module1.aag<int>(898221009u));
        destinationEndpointLabel.Name = Module1.zt<string>(4083661964u);
        destinationEndpointLabel.Size = new System.Drawing.Size(Module1.aag<int>(314883561u), Module1.aaf<int>(1511693815u));
        destinationEndpointLabel.TabIndex = Module1.aaf<int>(667860019u);
        destinationEndpointLabel.Text = Module1.aaa<string>(2390718820u);
        destinationEndpointLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aaa<int>(1369795923u);
        destinationEndpointLabel.Click += new System.EventHandler(DestinationEndpointLabel_Click);

        destinationLabel.AutoSize = true;
        destinationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        destinationLabel.Font = new System.Drawing.Font(Module1.zt<string>(3330107117u), Module1.aaf<float>(3405041793u), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        destinationLabel.Location = new System.Drawing.Point(Module1.aag<int>(231985343u), 0);
        destinationLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
        destinationLabel.MinimumSize = new System.Drawing.Size(0, Module1.aag<int>(898221009u));
        destinationLabel.Name = Module1.zt<string>(1889547413u);
        destinationLabel.Size = new System.Drawing.Size(Module1.aaf<int>(1820975439u), Module1.aaf<int>(1511693815u));
        destinationLabel.TabIndex = Module1.aad<int>(2670492501u);
        destinationLabel.Text = Module1.aad<string>(1561298982u);
        destinationLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aad<int>(3720562091u);
        destinationLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(DestinationLabel_MouseDown);

        originCaptionLabel.AutoSize = true;
        originCaptionLabel.Location = new System.Drawing.Point(0, Module1.aad<int>(3183083545u));
        originCaptionLabel.Margin = new System.Windows.Forms.Padding(0);
        originCaptionLabel.MinimumSize = new System.Drawing.Size(0, Module1.aag<int>(898221009u));
        originCaptionLabel.Name = Module1.aaf<string>(153943894u);
        originCaptionLabel.Size = new System.Drawing.Size(Module1.aad<int>(990912589u), Module1.aad<int>(3183083545u));
        originCaptionLabel.TabIndex = Module1.aaa<int>(3879237932u);
        originCaptionLabel.Text = Module1.aaa<string>(2024469907u);
        originCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aaa<int>(1369795923u);

        originEndpointCaptionLabel.AutoSize = true;
        originEndpointCaptionLabel.Location = new System.Drawing.Point(Module1.aad<int>(3425704466u), Module1.aaf<int>(1511693815u));
        originEndpointCaptionLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
        originEndpointCaptionLabel.MinimumSize = new System.Drawing.Size(0, Module1.aad<int>(3183083545u));
        originEndpointCaptionLabel.Name = Module1.aaf<string>(1846599373u);
        originEndpointCaptionLabel.Size = new System.Drawing.Size(Module1.zt<int>(3485705167u), Module1.aaf<int>(1511693815u));
        originEndpointCaptionLabel.TabIndex = Module1.aag<int>(1299734957u);
        originEndpointCaptionLabel.Text = Module1.zt<string>(3834417495u);
        originEndpointCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aad<int>(3720562091u);

        destinationEndpointCaptionLabel.AutoSize = true;
        destinationEndpointCaptionLabel.Location = new System.Drawing.Point(Module1.zt<int>(1400818578u), 0);
        destinationEndpointCaptionLabel.Margin = new System.Windows.Forms.Padding(Module1.aag<int>(754868452u), 0, 0, 0);
        destinationEndpointCaptionLabel.MinimumSize = new System.Drawing.Size(0, Module1.aag<int>(898221009u));
        destinationEndpointCaptionLabel.Name = Module1.zt<string>(2606195999u);
        destinationEndpointCaptionLabel.Size = new System.Drawing.Size(Module1.aag<int>(711505655u), Module1.aaa<int>(3622440697u));
        destinationEndpointCaptionLabel.TabIndex = Module1.aaf<int>(1332414723u);
        destinationEndpointCaptionLabel.Text = Module1.aad<string>(1010176999u);
        destinationEndpointCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.aag<int>(537623931u);

        destinationCaptionLabel.AutoSize = true;
        destinationCaptionLabel.Location = new System.Drawing.Point(0, 0);
        destinationCaptionLabel.Margin = new System.Windows.Forms.Padding(0);
        destinationCaptionLabel.MinimumSize = new System.Drawing.Size(0, Module1.aag<int>(898221009u));
        destinationCaptionLabel.Name = Module1.aaa<string>(2647327626u);
        destinationCaptionLabel.Size = new System.Drawing.Size(Module1.aaa<int>(1868163063u), Module1.aaf<int>(1511693815u));
        destinationCaptionLabel.TabIndex = Module1.aaf<int>(3363917762u);
        destinationCaptionLabel.Text = Module1.aaf<string>(696966065u);
        destinationCaptionLabel.TextAlign = (ContentAlignment)Module1.zt<int>(1149534171u);

        routeGrid.AllowUserToAddRows = false;
        routeGrid.AllowUserToResizeColumns = false;
        routeGrid.AllowUserToResizeRows = false;
        routeGrid.Anchor = (AnchorStyles)Module1.aag<int>(3794306302u);
        routeGrid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Module1.aad<int>(3245691101u);
        routeGrid.BackgroundColor = Color.Black;
        routeGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle.Alignment = (DataGridViewContentAlignment)Module1.aad<int>(3720562091u);
        dataGridViewCellStyle.Font = new Font(Module1.zt<string>(3330107117u), Module1.zt<float>(2381535071u), FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
        routeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
        routeGrid.ColumnHeadersHeight = Module1.aag<int>(1279276522u);
        routeGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        routeGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            routeColumn,
            waypointColumn,
            bearingColumn,
            distanceColumn
        });
        dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)Module1.aag<int>(537623931u);
        dataGridViewCellStyle2.BackColor = Color.Black;
        dataGridViewCellStyle2.Font = new Font(Module1.aad<string>(3215051613u), Module1.aaa<float>(2570508511u), FontStyle.Regular, (GraphicsUnit)Module1.aag<int>(754868452u), 0);
        dataGridViewCellStyle2.ForeColor = Color.White;
        dataGridViewCellStyle2.SelectionBackColor = Color.Gray;
        dataGridViewCellStyle2.SelectionForeColor = Color.White;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        routeGrid.DefaultCellStyle = dataGridViewCellStyle2;
        routeGrid.EnableHeadersVisualStyles = false;
        routeGrid.GridColor = Color.White;
        routeGrid.Location = new Point(0, Module1.aaa<int>(395425910u));
        routeGrid.Margin = new Padding(0);
        routeGrid.MultiSelect = false;
        routeGrid.Name = Module1.aaf<string>(4241648483u);
        routeGrid.ReadOnly = true;
        routeGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)Module1.zt<int>(1149534171u);
        dataGridViewCellStyle3.BackColor = Color.Black;
        dataGridViewCellStyle3.Font = new Font(Module1.aag<string>(3938651581u), Module1.zt<float>(2381535071u), FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle3.ForeColor = Color.White;
        dataGridViewCellStyle3.SelectionBackColor = Color.Gray;
        dataGridViewCellStyle3.SelectionForeColor = Color.White;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        routeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        routeGrid.RowHeadersWidth = Module1.aad<int>(2141309789u);
        routeGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        routeGrid.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
        routeGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
        routeGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Gray;
        routeGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
        routeGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        routeGrid.Size = new Size(Module1.zt<int>(1755064044u), Module1.aad<int>(3305317143u));
        routeGrid.TabIndex = Module1.aaa<int>(2885675624u);
        routeGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(RouteGrid_CellMouseDown);
        routeGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(RouteGrid_UserDeletingRow);
        routeGrid.MouseHover += new EventHandler(RouteGrid_MouseHover);
        routeGrid.MouseUp += new MouseEventHandler(RouteGrid_MouseUp);

        routeColumn.HeaderText = Module1.aad<string>(917367621u);
        routeColumn.Name = Module1.aad<string>(54567602u);
        routeColumn.ReadOnly = true;
        routeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        routeColumn.Width = Module1.zt<int>(138327507u);
        waypointColumn.HeaderText = Module1.zt<string>(2744870872u);
        waypointColumn.Name = Module1.aaf<string>(2218358204u);
        waypointColumn.ReadOnly = true;
        waypointColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        waypointColumn.Width = Module1.aaf<int>(523074519u);
        bearingColumn.HeaderText = Module1.aaf<string>(3175708781u);
        bearingColumn.Name = Module1.aaf<string>(78266040u);
        bearingColumn.ReadOnly = true;
        bearingColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        bearingColumn.Width = Module1.aag<int>(166035155u);
        distanceColumn.HeaderText = Module1.aaa<string>(270645696u);
        distanceColumn.Name = Module1.aag<string>(859157933u);
        distanceColumn.ReadOnly = true;
        distanceColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        distanceColumn.Width = Module1.aaa<int>(79465804u);

        importHintLabel.Enabled = false;
        importHintLabel.Location = new Point(0, Module1.aaf<int>(3275159723u));
        importHintLabel.Margin = new Padding(Module1.aad<int>(3720562091u), 0, 0, 0);
        importHintLabel.Name = Module1.zt<string>(3268827352u);
        importHintLabel.Size = new Size(Module1.aaa<int>(1787107992u), Module1.aaf<int>(3803141687u));
        importHintLabel.TabIndex = Module1.aaf<int>(3582678333u);
        importHintLabel.Text = Module1.aaf<string>(3547467612u);

        hintTip.AutoPopDelay = Module1.aaa<int>(63605944u);
        hintTip.InitialDelay = Module1.aaf<int>(4021962489u);
        hintTip.OwnerDraw = true;
        hintTip.ReshowDelay = Module1.aaf<int>(726811198u);

        AutoScaleDimensions = new SizeF(Module1.aaf<float>(1133364776u), Module1.aad<float>(2072285957u));
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        Controls.Add(importHintLabel);
        Controls.Add(headerTable);
        Controls.Add(routeGrid);
        Font = new Font(Module1.aaa<string>(1026791493u), Module1.aaa<float>(2570508511u), FontStyle.Regular, (GraphicsUnit)Module1.aag<int>(754868452u), 0);
        ForeColor = Color.White;
        Margin = new Padding(Module1.aaf<int>(2237143405u));
        MinimumSize = new Size(Module1.zt<int>(1755064044u), Module1.zt<int>(2763933445u));
        Name = Module1.aaf<string>(3670839705u);
        Size = new Size(Module1.zt<int>(1755064044u), Module1.aaf<int>(3854301723u));
        Load += new EventHandler(RouteListControl_Load);

        headerTable.ResumeLayout(false);
        headerTable.PerformLayout();
        nextStopPanel.ResumeLayout(false);
        nextStopPanel.PerformLayout();
        ((ISupportInitialize)routeGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>Требуемая переменная конструктора.</summary>
    private System.ComponentModel.IContainer components;

    /// <summary>Таблица - Заголовки маршрутов.</summary>
    private TableLayoutPanel headerTable;

    /// <summary>
    /// Shows EndpointConverter.MN of oEA, or fixed text; a click runs RegisterOrigin while hWA.buB
    /// is zero.
    /// </summary>
    private SmartLabel originEndpointLabel;

    /// <summary>
    /// Shows IAA through NG; a mouse press opens either the place picker or the endpoint menu.
    /// </summary>
    private SmartLabel originLabel;

    /// <summary>
    /// Shows EndpointConverter.MN of GgC, or fixed text; a click runs RegisterDestination while
    /// hWA.buB is zero.
    /// </summary>
    private SmartLabel destinationEndpointLabel;

    /// <summary>
    /// Shows DOD through NG; a mouse press opens either the place picker or the endpoint menu.
    /// </summary>
    private SmartLabel destinationLabel;

    /// <summary>
    /// Caption drawn beside originLabel on the second row of the printed header.
    /// </summary>
    private SmartLabel originCaptionLabel;

    /// <summary>
    /// Caption for originEndpointLabel; its text is replaced in Load under a DockHost and is
    /// printed on the second header row.
    /// </summary>
    private SmartLabel originEndpointCaptionLabel;

    /// <summary>
    /// Caption for destinationEndpointLabel; its text is replaced in Load under a DockHost and is
    /// printed on the first header row.
    /// </summary>
    private SmartLabel destinationEndpointCaptionLabel;

    /// <summary>
    /// Caption for destinationLabel; its text is replaced in Load under a DockHost and its printed
    /// width starts the caption column measurement.
    /// </summary>
    private SmartLabel destinationCaptionLabel;

    /// <summary>Журнал - План полета.</summary>
    private RouteGrid routeGrid;

    /// <summary>
    /// Set by RefreshProgress from bVA, or to fixed text when bVA is null.
    /// </summary>
    private SmartLabel nextStopLabel;

    /// <summary>
    /// Caption drawn beside the next-stop run on the third row of the printed header.
    /// </summary>
    private SmartLabel nextStopCaptionLabel;

    /// <summary>
    /// Shows f7c formatted by dEc, or fixed text when bVA is null.
    /// </summary>
    private SmartLabel nextStopDistanceLabel;

    /// <summary>
    /// Caption between the next stop and its distance, both in the header panel and in the printed
    /// run; replaced in Load under a DockHost.
    /// </summary>
    private SmartLabel distanceCaptionLabel;

    /// <summary>
    /// Switched by ControlStyler.yCb when the route has stops and by xAb when it has none or Ayc is
    /// null.
    /// </summary>
    private SmartLabel importHintLabel;

    /// <summary>
    /// Its ReshowDelay paces the hover hint, and its Active flag follows whether the route has
    /// stops.
    /// </summary>
    private ChartView hintTip;

    /// <summary>
    /// Flow panel that keeps the next stop, the distance caption and the distance in one header
    /// cell.
    /// </summary>
    private FlowLayoutPanel nextStopPanel;

    /// <summary>
    /// Shows lYB formatted by dEc, or fixed text when lYB is not above a stored threshold.
    /// </summary>
    private SmartLabel totalDistanceLabel;

    /// <summary>
    /// Caption drawn beside the total distance on the third row of the printed header.
    /// </summary>
    private SmartLabel totalDistanceCaptionLabel;

    /// <summary>
    /// First grid column; receives the airway text, the JlA text or fixed text built in
    /// RefreshRoute.
    /// </summary>
    private DataGridViewTextBoxColumn routeColumn;

    /// <summary>
    /// Second grid column; receives the bze text of each stop's Q.
    /// </summary>
    private DataGridViewTextBoxColumn waypointColumn;

    /// <summary>
    /// Third grid column; receives the joined Lqb and x4b text, or fixed text for short legs.
    /// </summary>
    private DataGridViewTextBoxColumn bearingColumn;

    /// <summary>
    /// Fourth grid column; receives AcA formatted by dEc, or fixed text for short legs.
    /// </summary>
    private DataGridViewTextBoxColumn distanceColumn;
}
