/*
 * A dialog for picking one Facility from the session metadata. The three search boxes and the two
 * filter lists do not search directly: each change goes through EnableTimer, and the timer tick
 * calls RefreshData. RefreshData fills the lists when they are empty and, when allowEventSearch is
 * set, rebuilds the grid rows from ItemsByCategory or ItemsById. It then sorts the grid and moves
 * the cursor to the first row that matches the active search text. searchingEvents is shared
 * between SetSearchText, EnableTimer and RefreshData: while it is true, EnableTimer ignores
 * requests. SelectedPage reads the Facility kept in each row's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog;

internal partial class PageSearchForm : DialogBase
{
    #region Fields

    //Search Controls
    private bool searchingEvents;
    /// <summary>
    /// Decides whether the next RefreshData rebuilds the grid rows or only refills the lists and
    /// moves the cursor. EnableTimer overwrites it with its doSearch argument, so the last request
    /// before a tick wins.
    /// </summary>
    private bool allowEventSearch;
    /// <summary>
    /// The group index that ApplyGroupSelection last acted on. It starts at the int default of 0,
    /// and any other index clears the event list so that it is refilled for the new group.
    /// </summary>
    private int previousGroupIndex;
    /// <summary>
    /// The text box whose edit started the pending search. RefreshData focuses it after the busy
    /// prompt closes, and the null-conditional call there covers refreshes started from the lists
    /// before any box was edited.
    /// </summary>
    private Control triggeredSearch;

    //List Selection
    private bool selectingGroup;
    /// <summary>
    /// selectingEvent, like selectingGroup above it, records a selection change made while its
    /// popup was in a particular state. The matching StateChanged handler applies that change later
    /// and then clears the flag.
    /// </summary>
    private bool selectingEvent;

    //Designer
    private IContainer components;
    private GridScrollHost eventBrowser;
    private ThemedGroupBox searchGroupBox;
    private ThemedGroupBox filterGroupBox;
    private FilteredTextBox ctlTextBoxSubcategory;
    private FilteredTextBox ctlTextBoxLabel;
    private ThemedLabel lblFirstField;
    private ThemedLabel lblSecondField;
    private FilteredTextBox ctlTextBoxEvent;
    private ThemedLabel lblThirdField;
    private ContentPanel contentPanel;
    private ThemedButton btnReset;
    private ListBoxControl ctlComboEvent;
    private ListBoxControl ctlComboGroup;
    private ThemedLabel lblGroup;
    private ThemedLabel lblEvent;
    /// <summary>
    /// This timer delays the search. Timer_Tick writes Enabled before calling RefreshData, and it
    /// is created on components, so Dispose releases it.
    /// </summary>
    private Timer updateTimer;
    private ThemedButton btnCancel;
    private ThemedButton btnSelect;
    private ThemedLabel lblCount;
    private ThemedLabel lblCountCaption;
    private DataGridViewTextBoxColumn keyColumn;
    private DataGridViewTextBoxColumn labelColumn;
    private DataGridViewTextBoxColumn subcategoryColumn;
    private DataGridViewTextBoxColumn categoryColumn;

    /// <summary>
    /// The session metadata is read fresh on every refresh. ItemsByCategory is indexed by group
    /// name and then by subcategory name to reach a Facility list, and ItemsById supplies the
    /// unfiltered set and the total used by the count label.
    /// </summary>
    private readonly AppContext appContext = AppContext.Instance;
    private readonly Logger logger = LogManager.GetLogger(Module1.ws<string>(4075340175u));
    /// <summary>
    /// Used in RefreshData to attach the busy prompt to this form for the length of a refresh.
    /// </summary>
    private readonly ControlDialogRegistry dialogRegistry = ControlDialogRegistry.Instance;

    #endregion

    #region Properties
        public Facility SelectedPage
        {
            get {
                // Returns null when the selected-row count fails this check. Otherwise it casts
                // the Tag that RefreshData stored on a selected row, so any row added without a
                // Facility tag would fail the cast.
                if (eventBrowser.SelectedGridRows.Count <= Module1.xf<int>(887652438u)) return null;
                return (Facility)eventBrowser.SelectedGridRows[Module1.wp<int>(3761960705u)].Tag;
            }
        }
    #endregion

    #region Constructor
        public PageSearchForm()
        {
            // Only the designer setup runs here. The lists and the grid stay empty until the first
            // timer tick reaches RefreshData.
            InitializeComponent();
        }
    #endregion

    #region Frontend Functions
    
        /// <summary>
        /// Sets the search text and starts the timer
        /// </summary>
        /// <param name="searchText">Text will be copied into the search box</param>
        public void SetSearchText(string searchText = null)
        {
            // searchingEvents is written before the text on purpose. Assigning the text fires
            // CtlTextBoxEvent_TextChanged, which calls EnableTimer, and EnableTimer returns at
            // once while searchingEvents is true.
            searchingEvents = Module1.xa<int>(2025745891u) != 0;
            if (!string.IsNullOrEmpty(searchText)) ctlTextBoxEvent.Text = searchText;
            // allowEventSearch is set after the text assignment. Otherwise the EnableTimer call
            // made by the text handler could overwrite it with its own doSearch argument.
            allowEventSearch = Module1.xa<int>(2025745891u) != 0;
            // The timer is switched directly here, so Interval keeps whatever value EnableTimer
            // last gave it. Passing a null or empty searchText leaves the box untouched and only
            // schedules a refresh.
            updateTimer.Enabled = Module1.xf<int>(2291145673u) != 0;
        }

        /// <summary>
        /// Restarts Timer
        /// </summary>
        /// <param name="doSearch">Rebuild the row list on the next tick</param>
        private void EnableTimer(bool doSearch = false)
        {
            // While a refresh or SetSearchText holds searchingEvents, the call returns here. It
            // then changes neither the timer nor allowEventSearch, so edits made by RefreshData
            // itself cannot queue another refresh.
            if (searchingEvents) return;
            updateTimer.Enabled = Module1.xf<int>(887652438u) != 0;
            // Keystrokes followed by a list pick leave the list's argument in force, because each
            // call replaces the flag rather than combining with it.
            allowEventSearch = doSearch;
            updateTimer.Interval = Module1.xa<int>(977219265u);
            // Enabled is written on both sides of the Interval assignment, so the timer's state
            // after this call comes from this last write.
            updateTimer.Enabled = Module1.xf<int>(2291145673u) != 0;
        }

        /// <summary>
        /// Clears the search fields and list selection
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Button Event</param>
        private void CancelSearch_Click(object sender, EventArgs e)
        {
            // Clearing a box can fire its text handler, but every text handler returns early on
            // empty text. Clearing alone therefore starts no search.
            ctlTextBoxEvent.Text = string.Empty;
            ctlTextBoxLabel.Text = string.Empty;
            ctlTextBoxSubcategory.Text = string.Empty;
            // Only one list is reset. A group change reaches ApplyGroupSelection, which clears the
            // event list when the index moved. The event list is reset here only when the group
            // list is already at 0.
            if (ctlComboGroup.SelectedIndex != 0) ctlComboGroup.SelectedIndex = Module1.xf<int>(887652438u);
            else if (ctlComboEvent.SelectedIndex != 0) ctlComboEvent.SelectedIndex = Module1.xf<int>(887652438u);
            WindowButtonPainter.SetSharedItemState(btnReset, Module1.ws<int>(458507554u) != 0);
        }

        /// <summary>
        /// Accepts the row that was double-clicked
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Grid Event Arguments</param>
        private void EventBrowser_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking closes the dialog only when the selected-row count passes the check;
            // otherwise the click does nothing.
            if (eventBrowser.SelectedGridRows.Count > Module1.ws<int>(458507554u)) {
                CloseWithResult((DialogResult)Module1.ws<int>(3943356771u));
            }
        }

        /// <summary>
        /// Key Press on the form
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Key Press Arguments</param>
        private void DoubleClickEvent_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key except one code is ignored. For that key, BOB is called, the same call the
            // Select button makes.
            if ((int)e.KeyCode != Module1.wr<int>(664367377u)) return;
            BOB();
            e.Handled = Module1.xa<int>(2025745891u) != 0;
        }

        ///<summary>
        /// Cancel Button
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Button Event</param>
        private void SingleClickCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries a DialogResult from the designer, but the result passed here
            // is the one handed to CloseWithResult.
            CloseWithResult((DialogResult)Module1.wr<int>(3293658459u));
        }

        ///<summary>
        /// Accept Button
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Button Event</param>
        private void SingleClickAccept_Click(object sender, EventArgs e)
        {
            BOB();
        }

        ///<summary>
        /// Browser and search field Key Press Handler
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Key Press Arguments</param>
        private void EventBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is shared by the grid and all three search boxes (see
            // InitializeComponent), so the key can close the dialog from any of them once a row is
            // selected.
            if ((int)e.KeyCode == Module1.xf<int>(1168351085u) && eventBrowser.SelectedGridRows.Count > Module1.ws<int>(458507554u)) {
                CloseWithResult((DialogResult)Module1.xa<int>(2025745891u));
            }
        }

        ///<summary>
        /// Search Timer
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Handler</param>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer's state is written before RefreshData because RefreshData pumps messages
            // with Application.DoEvents, and a timer still running could tick again inside it.
            updateTimer.Enabled = Module1.ws<int>(458507554u) != 0;
            RefreshData();
        }

        /// <summary>
        /// Subcategory list selection changed
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Regular Event Args</param>
        private void CtlComboEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the index given by this check and lists holding fewer items than the bound.
            // This includes the moment after ApplyGroupSelection empties the list with ClearItems.
            if (ctlComboEvent.SelectedIndex == Module1.ws<int>(2179059372u) || ctlComboEvent.ItemCount < Module1.wr<int>(916024996u)) return;
            // In this popup state the change is only recorded. CtlComboEvent_StateChanged applies
            // it once the popup leaves that state.
            if ((int)ctlComboEvent.State == Module1.xf<int>(3096000459u)) {
                selectingEvent = Module1.xf<int>(2291145673u) != 0;
                return;
            }
            ApplyEventSelection();
        }

        /// <summary>
        /// Subcategory list popup state changed
        /// </summary>
        /// <param name="state">New popup state</param>
        private void CtlComboEvent_StateChanged(DropDownBox.PopupState state)
        {
            // Nothing is done while the popup stays in the recorded state or when no change is
            // pending. Otherwise the pending selection is applied once and the flag is cleared.
            if ((int)state == Module1.xf<int>(3096000459u) || !selectingEvent) return;
            ApplyEventSelection();
            selectingEvent = Module1.wp<int>(3761960705u) != 0;
        }

        ///<summary>
        /// Category list selection changed
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Regular Event Arguments</param>
        private void CtlComboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ctlComboGroup.SelectedIndex == Module1.xf<int>(3905864404u)) return;
            // As with the event list, a change made in this popup state is deferred to
            // CtlComboGroup_StateChanged.
            if ((int)ctlComboGroup.State == Module1.wr<int>(2526492409u)) {
                selectingGroup = Module1.xf<int>(2291145673u) != 0;
                return;
            }
            ApplyGroupSelection();
        }

        /// <summary>
        /// Category list popup state changed
        /// </summary>
        /// <param name="state">New popup state</param>
        private void CtlComboGroup_StateChanged(DropDownBox.PopupState state)
        {
            // The pending group selection is applied only for this one popup state and only if a
            // change was recorded.
            if ((int)state != Module1.wp<int>(1931967580u) || !selectingGroup) return;
            ApplyGroupSelection();
            selectingGroup = Module1.ws<int>(458507554u) != 0;
        }

        /// <summary>
        /// Searches by the first text field
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void CtlTextBoxEvent_TextChanged(object sender, EventArgs e)
        {
            // Each box clears the other two, and their handlers then return here on empty text. At
            // most one box holds text after an edit, which is what RefreshData's choice of sort
            // column relies on.
            if (string.IsNullOrEmpty(ctlTextBoxEvent.Text)) return;
            ctlTextBoxLabel.Text = string.Empty;
            ctlTextBoxSubcategory.Text = string.Empty;
            EnableTimer(Module1.ws<int>(458507554u) != 0);
            // Stored after EnableTimer so that RefreshData can return focus to this box when the
            // refresh ends.
            triggeredSearch = ctlTextBoxEvent;
        }

        /// <summary>
        /// Searches by the second text field
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void CtlTextBoxLabel_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ctlTextBoxLabel.Text)) return;
            ctlTextBoxEvent.Text = string.Empty;
            ctlTextBoxSubcategory.Text = string.Empty;
            EnableTimer(Module1.wp<int>(3761960705u) != 0);
            triggeredSearch = ctlTextBoxLabel;
        }

        /// <summary>
        /// Searches by the third text field
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Event Arguments</param>
        private void CtlTextBoxSubcategory_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ctlTextBoxSubcategory.Text)) return;
            ctlTextBoxEvent.Text = string.Empty;
            ctlTextBoxLabel.Text = string.Empty;
            EnableTimer(Module1.ws<int>(458507554u) != 0);
            triggeredSearch = ctlTextBoxSubcategory;
        }
        #endregion

        #region Methods
        ///<summary>
        /// Clears the subcategory list when the category changed and restarts the search
        /// </summary>
        private void ApplyGroupSelection()
        {
            // The event list is emptied only when the group actually changed. RefreshData refills
            // any empty event list on the next tick, using the new group's subcategories.
            if (ctlComboGroup.SelectedIndex != previousGroupIndex) {
                ctlComboEvent.ClearItems();
                previousGroupIndex = ctlComboGroup.SelectedIndex;
            }
            EnableTimer(Module1.xf<int>(2291145673u) != 0);
        }

        ///<summary>
        /// Copies the selected subcategory into the search field and restarts the search
        /// </summary>
        private void ApplyEventSelection()
        {
            if (ctlComboEvent.SelectedIndex > Module1.xa<int>(3702629010u)) {
                // Writing the box fires CtlTextBoxSubcategory_TextChanged, which clears the other
                // boxes and calls EnableTimer. The call below runs afterwards, so its argument is
                // the one left in allowEventSearch.
                ctlTextBoxSubcategory.Text = (string)ctlComboEvent.DataSource;
            }
            EnableTimer(Module1.xa<int>(2025745891u) != 0);
        }

        ///<summary>
        /// Refreshes lists, rows and the current cell
        /// </summary>
        private void RefreshData()
        {
            // Written at the start and again at the end. Between the two writes, EnableTimer
            // ignores the handlers fired when the lists are refilled and their SelectedIndex is
            // set.
            searchingEvents = Module1.xf<int>(2291145673u) != 0;
            PromptDialog prompt = new PromptDialog(Module1.wr<string>(1294332503u), Module1.xf<int>(887652438u) != 0, Module1.wr<int>(4136959822u) != 0);
            dialogRegistry.AttachDialog(this, prompt, null);
            // Lets the attached prompt paint before the possibly long rebuild holds the UI thread.
            Application.DoEvents();
            try {
                string group = string.Empty;
                // group and events stay empty when their index checks fail. An empty value means
                // no filter at that level when the row source is chosen below.
                if (ctlComboGroup.SelectedIndex > Module1.wp<int>(3761960705u)) group = (string)ctlComboGroup.DataSource;
                string events = string.Empty;
                if (ctlComboEvent.SelectedIndex > Module1.ws<int>(458507554u)) events = (string)ctlComboEvent.DataSource;
                // The group list is filled only while it is empty: the sorted category keys, with
                // one extra entry inserted at the given position.
                if (ctlComboGroup.ItemCount == 0) {
                    List<string> ozList = appContext.Session.Metadata.ItemsByCategory.Keys.ToList();
                    ozList.Sort();
                    ozList.Insert(Module1.ws<int>(458507554u), Module1.ws<string>(3551306394u));
                    ctlComboGroup.AddItems(ozList.ToArray());
                    ctlComboGroup.SelectedIndex = Module1.xf<int>(887652438u);
                }
                // Refilled whenever empty, that is on the first run or after ApplyGroupSelection
                // cleared it. With a group selected, its sorted subcategory keys plus one inserted
                // entry are added; with no group, a single entry is added.
                if (ctlComboEvent.ItemCount == 0) {
                    if (!string.IsNullOrEmpty(group)) {
                        List<string> ozList = appContext.Session.Metadata.ItemsByCategory[group].Keys.ToList();
                        ozList.Sort();
                        ozList.Insert(Module1.xf<int>(887652438u), Module1.xa<string>(1132819562u));
                        ctlComboEvent.AddItems(ozList.ToArray());
                    }
                    else ctlComboEvent.AddItem(Module1.wr<string>(2904799916u));
                    ctlComboEvent.SelectedIndex = Module1.wp<int>(3761960705u);
                }
                // The row source depends on the filters. Group and subcategory give that one list;
                // group alone concatenates every list in the group; subcategory alone gathers it
                // from each group that contains the key; neither gives all of ItemsById.
                if (allowEventSearch) {
                    List<Facility> v;
                    if (!string.IsNullOrEmpty(group)) {
                        if (!string.IsNullOrEmpty(events)) v = appContext.Session.Metadata.ItemsByCategory[group][events].ToList();
                        else {
                            v = new List<Facility>();
                            foreach (string b in appContext.Session.Metadata.ItemsByCategory[group].Keys) {
                                v.AddRange(appContext.Session.Metadata.ItemsByCategory[group][b]);
                            }
                        }
                    }
                    else {
                        if (!string.IsNullOrEmpty(events)) {
                            v = new List<Facility>();
                            foreach (string w in appContext.Session.Metadata.ItemsByCategory.Keys) {
                                if (appContext.Session.Metadata.ItemsByCategory[w].ContainsKey(events)) v.AddRange(appContext.Session.Metadata.ItemsByCategory[w][events]);
                            }
                        }
                        else v = appContext.Session.Metadata.ItemsById.Values.ToList();
                    }
                    // Only facilities accepted by GeoHelper.CanBuildAt remain. The count label
                    // shows the remaining count, and the suffix is added when the filtered set is
                    // smaller than ItemsById: for example, 40 of 120 gets the suffix.
                    v = v.Where(c => GeoHelper.CanBuildAt(c)).ToList();
                    lblCount.Text = v.Count.ToString(Module1.xf<string>(3587078878u));
                    if (v.Count < appContext.Session.Metadata.ItemsById.Count) lblCount.Text += Module1.ws<string>(3174603026u);
                    eventBrowser.GridRows.Clear();
                    // Rows are built off the grid and added in one AddRange call. Cells go in Key,
                    // Label, Subcategory, Category order to match the column order set in
                    // InitializeComponent.
                    List<DataGridViewRow> rows = new List<DataGridViewRow>();
                    foreach (var item in v) {
                        DataGridViewRow row = new DataGridViewRow() {
                            Tag = item
                        };
                        DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell() {
                            Value = item.Key
                        };
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell() {
                            Value = item.Label
                        };
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell() {
                            Value = item.Subcategory
                        };
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell() {
                            Value = item.Category
                        };
                        row.Cells.Add(cell);
                        rows.Add(row);
                    }
                    eventBrowser.GridRows.AddRange(rows.ToArray());
                }
                string search = string.Empty;
                // The sort column follows whichever box holds text, checked in event, label,
                // subcategory order. The search text is lower-cased so that matching ignores case.
                int idx_sortc = Module1.wr<int>(4136959822u);
                if (!string.IsNullOrEmpty(ctlTextBoxEvent.Text)) {
                    search = ctlTextBoxEvent.Text.ToLower();
                }
                else if (!string.IsNullOrEmpty(ctlTextBoxLabel.Text)) {
                    search = ctlTextBoxLabel.Text.ToLower();
                    idx_sortc = Module1.wp<int>(2385525470u);
                }
                else if (!string.IsNullOrEmpty(ctlTextBoxSubcategory.Text)) {
                    search = ctlTextBoxSubcategory.Text.ToLower();
                    idx_sortc = Module1.xf<int>(3254970360u);
                }
                // Sorting happens before the scan, so the first match found is the first one in
                // displayed order.
                eventBrowser.SortColumn(eventBrowser.GridColumns[idx_sortc], (ListSortDirection)Module1.ws<int>(458507554u));
                if (eventBrowser.GridRows.Count > Module1.xf<int>(887652438u)) {
                    bool was_cursor_set = Module1.xa<int>(3702629010u) != 0;
                    if (!string.IsNullOrEmpty(search)) {
                        foreach (DataGridViewRow row in eventBrowser.GridRows) {
                            // Once was_cursor_set is true, the remaining rows are skipped. For
                            // example, the search "ab" over sorted values Aa, Abc and Abd lands on
                            // Abc and scrolls it to the top.
                            if (!(string.IsNullOrEmpty(search) || was_cursor_set)) {
                                string cell_val = (string)row.Cells[idx_sortc].Value;
                                if (cell_val != null && cell_val.ToLower().StartsWith(search)) {
                                    eventBrowser.ActiveCell = row.Cells[idx_sortc];
                                    eventBrowser.FirstVisibleRowIndex = eventBrowser.GridRows.IndexOf(row);
                                    was_cursor_set = Module1.wp<int>(2385525470u) != 0;
                                }
                            }
                        }
                    }
                    // With no text, or no prefix match, the cursor goes to a fixed cell instead.
                    if (!was_cursor_set) {
                        eventBrowser.ActiveCell = eventBrowser.GridRows[Module1.xa<int>(3702629010u)].Cells[Module1.xf<int>(887652438u)];
                        eventBrowser.FirstVisibleRowIndex = Module1.wr<int>(4136959822u);
                    }
                }
            }
            catch (Exception e) {
                // The prompt close and the flag reset sit after the try, so they still run when
                // any step above throws; the exception is only logged.
                logger.Error(e, Module1.wp<string>(2967516413u));
            }
            prompt.CloseWithResult((DialogResult)Module1.wp<int>(2385525470u));
            // Focus returns to the box that started the search, so typing can continue after the
            // prompt closes.
            triggeredSearch?.Focus();
            searchingEvents = Module1.wp<int>(3761960705u) != 0;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposing components releases the update timer, which was created on that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires all handlers. The grid and all three search boxes share
        /// EventBrowser_KeyDown, and each box's InputTextChanged goes to its own handler. The
        /// column array fixes the column order that RefreshData's cell order and sort indexes
        /// depend on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            eventBrowser = new GridScrollHost();
            keyColumn = new DataGridViewTextBoxColumn();
            labelColumn = new DataGridViewTextBoxColumn();
            subcategoryColumn = new DataGridViewTextBoxColumn();
            categoryColumn = new DataGridViewTextBoxColumn();
            searchGroupBox = new ThemedGroupBox();
            ctlTextBoxSubcategory = new FilteredTextBox();
            ctlTextBoxLabel = new FilteredTextBox();
            lblFirstField = new ThemedLabel();
            lblSecondField = new ThemedLabel();
            ctlTextBoxEvent = new FilteredTextBox();
            lblThirdField = new ThemedLabel();
            filterGroupBox = new ThemedGroupBox();
            ctlComboEvent = new ListBoxControl();
            ctlComboGroup = new ListBoxControl();
            lblGroup = new ThemedLabel();
            lblEvent = new ThemedLabel();
            contentPanel = new ContentPanel();
            lblCount = new ThemedLabel();
            lblCountCaption = new ThemedLabel();
            btnCancel = new ThemedButton();
            btnSelect = new ThemedButton();
            btnReset = new ThemedButton();
            updateTimer = new Timer(components);
            ((ISupportInitialize)eventBrowser).BeginInit();
            searchGroupBox.SuspendLayout();
            filterGroupBox.SuspendLayout();
            contentPanel.SuspendLayout();
            this.SuspendLayout();
            // eventBrowser
            eventBrowser.AllowRowDeletion = Module1.wp<int>(3761960705u) != 0;
            DataGridViewColumn[] columns = new DataGridViewColumn[Module1.xa<int>(288298111u)];
            columns[Module1.xf<int>(887652438u)] = keyColumn;
            columns[Module1.xf<int>(2291145673u)] = labelColumn;
            columns[Module1.xf<int>(3254970360u)] = subcategoryColumn;
            columns[Module1.wr<int>(2526492409u)] = categoryColumn;
            eventBrowser.GridColumns.AddRange(columns);
            eventBrowser.Location = new Point(Module1.xf<int>(3433937786u), Module1.wp<int>(2401287035u));
            eventBrowser.Margin = new Padding(Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u), Module1.xa<int>(4245706707u));
            eventBrowser.Name = Module1.xa<string>(420962515u);
            eventBrowser.HostSize = new Size(Module1.wr<int>(2137343220u), Module1.xa<int>(3364692885u));
            eventBrowser.TabIndex = Module1.wp<int>(101974455u);
            eventBrowser.CellMouseDoubleClickForwarded += new DataGridViewCellMouseEventHandler(EventBrowser_CellDoubleClick);
            eventBrowser.KeyDown += new KeyEventHandler(EventBrowser_KeyDown);
            // keyColumn
            keyColumn.HeaderText = Module1.ws<string>(462064326u);
            keyColumn.Name = Module1.wr<string>(3216316672u);
            keyColumn.ReadOnly = Module1.xf<int>(2291145673u) != 0;
            keyColumn.Width = Module1.xf<int>(947133345u);
            // labelColumn
            labelColumn.HeaderText = Module1.ws<string>(2325239526u);
            labelColumn.Name = Module1.wr<string>(685249999u);
            labelColumn.ReadOnly = Module1.xf<int>(2291145673u) != 0;
            labelColumn.Width = Module1.ws<int>(4046109188u);
            // subcategoryColumn
            subcategoryColumn.HeaderText = Module1.wr<string>(378383579u);
            subcategoryColumn.Name = Module1.xf<string>(3164745219u);
            subcategoryColumn.ReadOnly = Module1.wr<int>(3293658459u) != 0;
            subcategoryColumn.Width = Module1.xa<int>(3324337078u);
            // categoryColumn
            categoryColumn.HeaderText = Module1.wp<string>(1848787956u);
            categoryColumn.Name = Module1.wp<string>(2999039543u);
            categoryColumn.ReadOnly = Module1.wp<int>(2385525470u) != 0;
            categoryColumn.Width = Module1.wp<int>(986815981u);
            // searchGroupBox
            searchGroupBox.Controls.Add(ctlTextBoxSubcategory);
            searchGroupBox.Controls.Add(ctlTextBoxLabel);
            searchGroupBox.Controls.Add(lblFirstField);
            searchGroupBox.Controls.Add(lblSecondField);
            searchGroupBox.Controls.Add(ctlTextBoxEvent);
            searchGroupBox.Controls.Add(lblThirdField);
            searchGroupBox.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
            searchGroupBox.Location = new Point(Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u));
            searchGroupBox.LinkUrl = Module1.xf<string>(638457396u);
            searchGroupBox.Name = Module1.wp<string>(171219060u);
            searchGroupBox.Size = new Size(Module1.ws<int>(4022780904u), Module1.wr<int>(2874616622u));
            searchGroupBox.TabIndex = Module1.wp<int>(3761960705u);
            searchGroupBox.TabStop = Module1.wp<int>(3761960705u) != 0;
            searchGroupBox.Text = Module1.xa<string>(1652072245u);
            // ctlTextBoxSubcategory
            ctlTextBoxSubcategory.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(2470404149u));
            ctlTextBoxSubcategory.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.xa<int>(2194525241u), Module1.xf<int>(3096000459u), Module1.xa<int>(2194525241u));
            ctlTextBoxSubcategory.Name = Module1.wp<string>(699726963u);
            ctlTextBoxSubcategory.Padding = new Padding(Module1.ws<int>(3943356771u));
            ctlTextBoxSubcategory.Size = new Size(Module1.wr<int>(2874616622u), Module1.xa<int>(3512918019u));
            ctlTextBoxSubcategory.TabIndex = Module1.xf<int>(3254970360u);
            ctlTextBoxSubcategory.InputTextChanged += new EventHandler(CtlTextBoxSubcategory_TextChanged);
            ctlTextBoxSubcategory.KeyDown += new KeyEventHandler(EventBrowser_KeyDown);
            // ctlTextBoxLabel
            ctlTextBoxLabel.Location = new Point(Module1.xf<int>(2094934617u), Module1.xa<int>(1194537764u));
            ctlTextBoxLabel.Margin = new Padding(Module1.xa<int>(3702629010u), Module1.wr<int>(2526492409u), Module1.xf<int>(3096000459u), Module1.ws<int>(2398735737u));
            ctlTextBoxLabel.Name = Module1.wr<string>(454518892u);
            ctlTextBoxLabel.Padding = new Padding(Module1.xf<int>(2291145673u));
            ctlTextBoxLabel.Size = new Size(Module1.wp<int>(1481937185u), Module1.xf<int>(1542428009u));
            ctlTextBoxLabel.TabIndex = Module1.xf<int>(2291145673u);
            ctlTextBoxLabel.InputTextChanged += new EventHandler(CtlTextBoxLabel_TextChanged);
            ctlTextBoxLabel.KeyDown += new KeyEventHandler(EventBrowser_KeyDown);
            // lblFirstField
            lblFirstField.Location = new Point(Module1.xa<int>(4245706707u), Module1.xa<int>(4031055571u));
            lblFirstField.Margin = new Padding(Module1.ws<int>(2398735737u), Module1.ws<int>(2398735737u), Module1.wr<int>(4136959822u), Module1.xa<int>(2194525241u));
            lblFirstField.Name = Module1.xa<string>(2134585281u);
            lblFirstField.Size = new Size(Module1.wr<int>(2874616622u), Module1.ws<int>(1842600323u));
            lblFirstField.TabIndex = Module1.wr<int>(1505343572u);
            lblFirstField.Text = Module1.xa<string>(4125202086u);
            lblFirstField.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
            // lblSecondField
            lblSecondField.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(613546811u));
            lblSecondField.Margin = new Padding(Module1.ws<int>(2398735737u), Module1.ws<int>(2398735737u), Module1.ws<int>(458507554u), Module1.xa<int>(2194525241u));
            lblSecondField.Name = Module1.wp<string>(1894739042u);
            lblSecondField.Size = new Size(Module1.wr<int>(2874616622u), Module1.xa<int>(3512918019u));
            lblSecondField.TabIndex = Module1.xf<int>(3184933393u);
            lblSecondField.Text = Module1.xf<string>(3832149596u);
            lblSecondField.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
            // ctlTextBoxEvent
            ctlTextBoxEvent.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(2411424471u));
            ctlTextBoxEvent.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.ws<int>(2398735737u), Module1.xa<int>(2194525241u), Module1.wr<int>(2526492409u));
            ctlTextBoxEvent.Name = Module1.xf<string>(1517794492u);
            ctlTextBoxEvent.Padding = new Padding(Module1.xa<int>(2025745891u));
            ctlTextBoxEvent.Size = new Size(Module1.xa<int>(2634285874u), Module1.xa<int>(3512918019u));
            ctlTextBoxEvent.TabIndex = Module1.xf<int>(887652438u);
            ctlTextBoxEvent.InputTextChanged += new EventHandler(CtlTextBoxEvent_TextChanged);
            ctlTextBoxEvent.KeyDown += new KeyEventHandler(EventBrowser_KeyDown);
            // lblThirdField
            lblThirdField.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(439603773u));
            lblThirdField.Margin = new Padding(Module1.wp<int>(1931967580u), Module1.xf<int>(3096000459u), Module1.xa<int>(3702629010u), Module1.wr<int>(2526492409u));
            lblThirdField.Name = Module1.wr<string>(2908287668u);
            lblThirdField.Size = new Size(Module1.xf<int>(1708623222u), Module1.xf<int>(1542428009u));
            lblThirdField.TabIndex = Module1.ws<int>(1588617658u);
            lblThirdField.Text = Module1.xa<string>(1459467881u);
            lblThirdField.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
            // filterGroupBox
            filterGroupBox.Controls.Add(ctlComboEvent);
            filterGroupBox.Controls.Add(ctlComboGroup);
            filterGroupBox.Controls.Add(lblGroup);
            filterGroupBox.Controls.Add(lblEvent);
            filterGroupBox.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
            filterGroupBox.Location = new Point(Module1.wr<int>(4136959822u), Module1.xa<int>(18220868u));
            filterGroupBox.LinkUrl = Module1.xf<string>(3211991655u);
            filterGroupBox.Name = Module1.xa<string>(265097798u);
            filterGroupBox.Size = new Size(Module1.wp<int>(1731137031u), Module1.xa<int>(3366200360u));
            filterGroupBox.TabIndex = Module1.wp<int>(2385525470u);
            filterGroupBox.TabStop = Module1.wp<int>(3761960705u) != 0;
            filterGroupBox.Text = Module1.ws<string>(3853766890u);
            // ctlComboEvent
            ctlComboEvent.Sorted = Module1.wr<int>(3293658459u) != 0;
            ctlComboEvent.Location = new Point(Module1.wp<int>(208447598u), Module1.xf<int>(1071642060u));
            ctlComboEvent.Name = Module1.ws<string>(3458159741u);
            ctlComboEvent.Size = new Size(Module1.wp<int>(1481937185u), Module1.wp<int>(1750544424u));
            ctlComboEvent.TabIndex = Module1.xa<int>(2025745891u);
            ctlComboEvent.SelectedIndexChanged += new EventHandler(CtlComboEvent_SelectedIndexChanged);
            ctlComboEvent.StateChanged += new DropDownBox.PopupStateHandler(CtlComboEvent_StateChanged);
            // ctlComboGroup
            ctlComboGroup.Sorted = Module1.xf<int>(2291145673u) != 0;
            ctlComboGroup.Location = new Point(Module1.ws<int>(1683136563u), Module1.wp<int>(2780555546u));
            ctlComboGroup.Name = Module1.ws<string>(745621041u);
            ctlComboGroup.Size = new Size(Module1.xf<int>(1708623222u), Module1.xf<int>(1290079831u));
            ctlComboGroup.TabIndex = Module1.xa<int>(3702629010u);
            ctlComboGroup.SelectedIndexChanged += new EventHandler(CtlComboGroup_SelectedIndexChanged);
            ctlComboGroup.StateChanged += new DropDownBox.PopupStateHandler(CtlComboGroup_StateChanged);
            // lblGroup
            lblGroup.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(2219625989u));
            lblGroup.Margin = new Padding(Module1.xa<int>(2194525241u), Module1.xf<int>(3096000459u), Module1.xf<int>(887652438u), Module1.ws<int>(2398735737u));
            lblGroup.Name = Module1.wp<string>(3574832141u);
            lblGroup.Size = new Size(Module1.wp<int>(1481937185u), Module1.wp<int>(2889895550u));
            lblGroup.TabIndex = Module1.ws<int>(1329453732u);
            lblGroup.Text = Module1.xf<string>(3747662005u);
            lblGroup.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
            // lblEvent
            lblEvent.Location = new Point(Module1.xa<int>(4245706707u), Module1.xa<int>(4031055571u));
            lblEvent.Margin = new Padding(Module1.xf<int>(3096000459u), Module1.ws<int>(2398735737u), Module1.ws<int>(458507554u), Module1.xf<int>(3096000459u));
            lblEvent.Name = Module1.ws<string>(2591330319u);
            lblEvent.Size = new Size(Module1.wr<int>(2874616622u), Module1.wp<int>(2889895550u));
            lblEvent.TabIndex = Module1.wr<int>(679480969u);
            lblEvent.Text = Module1.wr<string>(2275181192u);
            lblEvent.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
            // contentPanel
            contentPanel.AutoSize = Module1.xa<int>(2025745891u) != 0;
            contentPanel.AutoSizeMode = (AutoSizeMode)Module1.xf<int>(887652438u);
            contentPanel.Controls.Add(lblCount);
            contentPanel.Controls.Add(lblCountCaption);
            contentPanel.Controls.Add(btnCancel);
            contentPanel.Controls.Add(btnSelect);
            contentPanel.Controls.Add(btnReset);
            contentPanel.Controls.Add(eventBrowser);
            contentPanel.Controls.Add(filterGroupBox);
            contentPanel.Controls.Add(searchGroupBox);
            contentPanel.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(1146756103u));
            contentPanel.Margin = new Padding(Module1.xf<int>(3096000459u), Module1.wp<int>(1931967580u), Module1.xa<int>(95693747u), Module1.wr<int>(3600524879u));
            contentPanel.Name = Module1.ws<string>(2586391198u);
            contentPanel.Size = new Size(Module1.xf<int>(3143207784u), Module1.xf<int>(52768772u));
            contentPanel.TabIndex = Module1.ws<int>(1352474269u);
            // lblCount
            lblCount.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(2031315259u), (FontStyle)Module1.wr<int>(3293658459u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.wr<int>(4136959822u));
            lblCount.Location = new Point(Module1.wp<int>(320099821u), Module1.wr<int>(3986930730u));
            lblCount.Margin = new Padding(Module1.xa<int>(2194525241u), Module1.wp<int>(1931967580u), Module1.xa<int>(3702629010u), Module1.wr<int>(2526492409u));
            lblCount.Name = Module1.ws<string>(2610234100u);
            lblCount.Size = new Size(Module1.ws<int>(3826831396u), Module1.xf<int>(1542428009u));
            lblCount.TabIndex = Module1.ws<int>(3415423155u);
            lblCount.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
            // lblCountCaption
            lblCountCaption.Location = new Point(Module1.xa<int>(3702629010u), Module1.xf<int>(2126052018u));
            lblCountCaption.Margin = new Padding(Module1.xf<int>(3096000459u), Module1.ws<int>(2398735737u), Module1.wp<int>(3761960705u), Module1.wr<int>(2526492409u));
            lblCountCaption.Name = Module1.wp<string>(3559070576u);
            lblCountCaption.Size = new Size(Module1.ws<int>(2970273670u), Module1.wr<int>(3261106107u));
            lblCountCaption.TabIndex = Module1.xa<int>(2740496311u);
            lblCountCaption.Text = Module1.wr<string>(3060558294u);
            lblCountCaption.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
            // btnCancel
            btnCancel.DialogResult = (DialogResult)Module1.xa<int>(2025745891u);
            btnCancel.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
            btnCancel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(3394926264u), (FontStyle)Module1.wr<int>(3293658459u));
            btnCancel.Location = new Point(Module1.xa<int>(2194721413u), Module1.ws<int>(3585955757u));
            btnCancel.Margin = new Padding(Module1.wp<int>(1841256002u), Module1.xa<int>(288298111u), Module1.xf<int>(2534603165u), Module1.wr<int>(4136959822u));
            btnCancel.Name = Module1.wp<string>(1003384827u);
            btnCancel.Size = new Size(Module1.ws<int>(31646356u), Module1.xa<int>(2740496311u));
            btnCancel.TabIndex = Module1.wr<int>(3449416837u);
            btnCancel.Text = Module1.xa<string>(1797026581u);
            btnCancel.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
            btnCancel.Click += new EventHandler(SingleClickCancel_Click);
            // btnSelect
            btnSelect.DialogResult = (DialogResult)Module1.ws<int>(420699992u);
            btnSelect.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
            btnSelect.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(3394926264u));
            btnSelect.Location = new Point(Module1.xf<int>(2130050878u), Module1.wr<int>(854752373u));
            btnSelect.Margin = new Padding(Module1.ws<int>(1607521439u), Module1.xa<int>(288298111u), Module1.wr<int>(2373059199u), Module1.wp<int>(3761960705u));
            btnSelect.Name = Module1.wp<string>(151069723u);
            btnSelect.Size = new Size(Module1.ws<int>(1274422388u), Module1.xf<int>(3377813701u));
            btnSelect.TabIndex = Module1.wp<int>(2528040189u);
            btnSelect.Text = Module1.wr<string>(3385486583u);
            btnSelect.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
            btnSelect.Click += new EventHandler(SingleClickAccept_Click);
            // btnReset
            btnReset.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
            btnReset.Location = new Point(Module1.wp<int>(3761960705u), Module1.wr<int>(4133388436u));
            btnReset.Name = Module1.xf<string>(946391917u);
            btnReset.Size = new Size(Module1.ws<int>(1557055862u), Module1.ws<int>(1352474269u));
            btnReset.TabIndex = Module1.xf<int>(3096000459u);
            btnReset.Text = Module1.wr<string>(983978331u);
            btnReset.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
            btnReset.Click += new EventHandler(CancelSearch_Click);
            // updateTimer
            updateTimer.Tick += new EventHandler(Timer_Tick);
            // PageSearchForm
            this.AutoScaleMode = (AutoScaleMode)Module1.ws<int>(458507554u);
            AutoSize = Module1.wp<int>(2385525470u) != 0;
            AutoSizeMode = (AutoSizeMode)Module1.xf<int>(887652438u);
            this.Controls.Add(contentPanel);
            HandlesKeys = Module1.xf<int>(2291145673u) != 0;
            HeaderText = Module1.wp<string>(1843266218u);
            this.Name = Module1.xf<string>(1348819310u);
            this.Size = new Size(Module1.wr<int>(3000770925u), Module1.wr<int>(643952462u));
            Text = Module1.wp<string>(1298996750u);
            this.KeyDown += new KeyEventHandler(DoubleClickEvent_KeyDown);
            ((ISupportInitialize)eventBrowser).EndInit();
            searchGroupBox.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
            filterGroupBox.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
            contentPanel.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
            contentPanel.PerformLayout();
            this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
            this.PerformLayout();
        }
        #endregion

}
