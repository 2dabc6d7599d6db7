/*
 * A Windows Forms user control that looks up a facility by the identifier typed into searchBox,
 * builds a row of slot buttons (one per runway end, plus one for helipads) and shows details and
 * position fields for whichever slot is chosen. On load it attaches input validators, subscribes
 * to the shared event hub on AppContext.Current, and fills unit labels, option values and slot
 * labels from the current state. The current facility, runway selection and helipad are shared
 * through settingsStore.Events: ShowFacility sets the facility and clears the other two, ShowSlot
 * sets the selection, and OnPageSlotClick sets the helipad. slotGrid is moved into detailPane
 * while a facility overview is shown, and back into mainGrid once a slot is opened. PollSession
 * reads four session values and only refreshes the session info when one of them differs from what
 * it saw last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DotNetLogging = NLog;

/// <summary>
/// Lets the user look up a facility, browse its runways and helipads and pick a position.
/// </summary>
internal partial class FacilityPanel : UserControl, IDisplayable
{
    // Data
    private ConfigStore session;
    /// <summary>
    /// Created in the constructor and used by OnPageSlotClick to flash the helipad button that was
    /// clicked.
    /// </summary>
    private FormChrome flashHelper;
    /// <summary>
    /// Loaded from settingsStore.Events.State.Current by LoadFacilityState. RefreshSlotLabels and
    /// RefreshOptionValues dereference it with no null check, so LoadFacilityState has to run
    /// before either of them.
    /// </summary>
    private FacilityOptions facility;
    /// <summary>
    /// Read from the same hub state as facility, and applied by ApplyViewMode.
    /// </summary>
    private ViewMode viewMode;
    /// <summary>
    /// lastName and lastTag, together with lastPort and lastFlag, hold the session values
    /// PollSession saw last. If any one of them changes, RefreshSessionInfo runs.
    /// </summary>
    private string lastName;
    private string lastTag;
    private int pageIndex;
    private SettingsView settingsView;
    private List<RecordBase2> itemList;
    private SortableItem listSettings;

    // Controls
    private IContainer components;
    private ButtonGroupPanel detailTitle;
    private ColoredLabel nameLabel;
    private ColoredLabel caption5Label;
    private ColoredLabel value5Label;
    private ColoredLabel value3Label;
    private ColoredLabel value1Label;
    private ColoredLabel caption3Label;
    private ColoredLabel caption2Label;
    private ColoredLabel value2Label;
    private ColoredLabel caption1Label;
    private ButtonGroupPanel slotPanel;
    private ActionButton offsetButton1;
    private ActionButton optionButton1;
    private ActionButton optionButton2;
    private ActionButton optionButton3;
    private ActionButton optionButton4;
    private ActionButton optionButton5;
    private ActionButton optionButton6;
    private ActionButton offsetButton2;
    private ActionButton mainTabButton;
    private ActionButton titleColor;
    private ActionButton tabButton4;
    /// <summary>
    /// Holds slotGrid while a facility overview is shown. ShowSlot and ShowPageGrid take slotGrid
    /// out of it and put it back into mainGrid.
    /// </summary>
    private ButtonGroupPanel detailPane;
    /// <summary>
    /// Holds one button per runway end plus one for helipads. Each button's Tag holds its plain
    /// name, which ShowSlot uses to find the selected button and highlight it.
    /// </summary>
    private TableLayoutPanel slotGrid;
    private ButtonGroupPanel extraPanel;
    private ButtonGroupPanel coordinatePanel;
    private ColoredLabel coordLabel1;
    private InputBox lonSecondsBox;
    private ColoredLabel coordLabel2;
    private InputBox lonMinutesBox;
    private ChoiceBox lonHemisphereBox;
    private InputBox lonDegreesBox;
    private ColoredLabel coordLabel3;
    private InputBox latSecondsBox;
    private ColoredLabel coordLabel4;
    private InputBox latMinutesBox;
    private ChoiceBox latHemisphereBox;
    private ColoredLabel coordLabel5;
    private InputBox latDegreesBox;
    private ColoredLabel coordLabel6;
    private ButtonGroupPanel headerPanel;
    private InputBox valueBox3;
    private ColoredLabel valueLabel3;
    private InputBox valueBox2;
    private ColoredLabel valueLabel2;
    private ActionButton applyButton;
    private InputBox valueBox1;
    private ColoredLabel valueLabel1;
    private OptionCheck optionCheck1;
    private OptionCheck optionCheck2;
    private InputBox valueBox4;
    private ColoredLabel valueLabel4;
    private ButtonGroupPanel optionsPanel;
    private ActionButton stepButton1;
    private ActionButton stepButton2;
    private ActionButton stepButton3;
    private ActionButton stepButton4;
    private TableLayoutPanel optionsGrid;
    private TableLayoutPanel mainGrid;
    private Panel sidePanel;
    private ButtonGroupPanel infoPanel;
    private TableLayoutPanel rightGrid;
    private ActionButton backButton;
    private TableLayoutPanel leftGrid;
    private Panel leftPanel;
    private TableLayoutPanel bottomGrid;
    private FlowLayoutPanel buttonStrip;
    private ColoredLabel stripLabel1;
    private ColoredLabel stripLabel2;
    private ColoredCheckBox optionBox1;
    private ColoredLabel countLabel;
    private ColoredCheckBox optionBox2;
    private InputBox countBox;
    private ColoredCheckBox optionBox3;
    private ColoredLabel unitLabelE;
    private ColoredLabel unitLabelF;
    private ColoredLabel heightLabel;
    private InputBox heightBox;
    private ColoredCheckBox enabledBox;
    private ChoiceBox modeBox;
    /// <summary>
    /// Hosts pageGrid. ShowPageGrid sets its docking and size according to the number of helipads,
    /// and ShowFocusedPanel shows it when no runway end is selected.
    /// </summary>
    private ButtonGroupPanel pageBody;
    /// <summary>
    /// Holds one button per helipad. Each button's Tag is the helipad's index into the current
    /// facility's Helipads list.
    /// </summary>
    private TableLayoutPanel pageGrid;
    private ColoredLabel caption4Label;
    private ColoredLabel value4Label;
    private TableLayoutPanel detailGrid;
    private ButtonGroupPanel resultPanel;
    private ActionButton actionButton;
    private ColoredLabel infoLabel1;
    private ColoredLabel infoLabel2;
    private ColoredLabel infoLabel3;
    private ColoredLabel infoLabel4;
    private ItemList facilityList;
    private ColoredLabel unitLabelD;
    private ColoredLabel unitLabelC;
    private ColoredLabel unitLabelB;
    private ColoredLabel unitLabelA;
    private ActionButton tabButton2;
    /// <summary>
    /// OnSessionStateChanged enables or disables it depending on the connected session's version.
    /// </summary>
    private ButtonGroupPanel refreshButton;
    private TableLayoutPanel refreshGrid;
    private ActionButton toolButton1;
    private ActionButton toolButton2;
    private ActionButton toolButton3;
    private ButtonGroupPanel listPanel;
    private ColoredLabel listLabel;
    private OptionCheck optionCheck3;
    private OptionCheck optionCheck4;
    private ActionButton listButton;
    private ItemList secondList;
    private ColoredLabel listLabel1;
    private ColoredLabel listLabel2;
    private ColoredLabel listLabel3;
    private ColoredLabel listLabel4;
    private Panel listHost;
    private ColoredLabel extraLabel1;
    private ColoredLabel extraLabel2;
    private ActionButton extraButton1;
    private OptionCheck optionCheck5;
    private OptionCheck optionCheck6;
    private ActionButton extraButton2;
    private ActionButton extraButton3;
    private ColoredLabel unitLabelG;
    private InputBox offsetBox;
    /// <summary>
    /// Shown only while a connected session reports a version below the threshold that
    /// OnSessionStateChanged checks.
    /// </summary>
    private ColoredLabel versionHintLabel;
    private InputBox costLabel;
    private ColoredLabel unitLabelH;
    private ColoredCheckBox lockedBox;
    private Panel searchHost;
    /// <summary>
    /// Its text is the key looked up in settingsStore.Data.Facilities.ByIdent. OnFacilityChosen,
    /// the random pickers and the load handler all write to it, and ConnectSession clears it.
    /// </summary>
    private InputBox searchBox;
    private ColoredLabel searchLabel;
    /// <summary>
    /// A label rather than a button. OnSearchKeyDown shows it in a theme colour when a search
    /// started by a key press finds nothing, and SearchFacility hides it.
    /// </summary>
    private ColoredLabel searchButton;
    private ActionButton searchGoButton;
    private ActionButton randomButton;
    private ButtonGroupPanel facilityInfoPanel;
    private ColoredLabel facilityRegionLabel;
    private ColoredLabel facilityCaption1;
    private ColoredLabel facilityCityLabel;
    private ColoredLabel facilityCaption2;
    private ColoredLabel facilityNameLabel;
    private HintProvider dataSource;

    /// <summary>
    /// The shared application context. Its Events object carries the current facility, runway
    /// selection and helipad between this panel and the rest of the program.
    /// </summary>
    private AppContext settingsStore = AppContext.Current;
    /// <summary>
    /// Used to show the random-facility popup and to route its dismissal back to OnRandomChosen.
    /// </summary>
    private Dispatcher viewState = Dispatcher.Current;

    private DotNetLogging.Logger logger = DotNetLogging.LogManager.GetLogger(Module.aam<string>(336974508u));

    /// <summary>
    /// Starting value, which OnCountReset restores to the same Module value.
    /// </summary>
    private int lastCount = Module.aao<int>(4215707497u);
    /// <summary>
    /// Starting values that PollSession compares against. Whatever the first poll reads is measured
    /// against these.
    /// </summary>
    private int lastPort = Module.aao<int>(1871789270u);
    private int lastFlag = Module.aao<int>(1510952713u);
    private readonly int maxRetry = Module.aal<int>(2856715647u);

    //
    // Construction
    //

    public FacilityPanel()
    {
        // Log registration is skipped while the control is hosted by the designer.
        if (DesignMode == false)
            LogSetup.Register(Module.aap<string>(4158592332u));

        BuildLayout();

        // flashHelper is only needed by click handlers, so it is created after the layout is
        // built.
        flashHelper = new FormChrome();
    }

    //
    // Event Handlers
    //

    private void OnLoadBindings(object sender, EventArgs e)
    {
        // Ignore load events in designer mode.
        if (DesignMode == true)
            return;

        // One try block covers every step, so any exception is logged rather than leaving the Load
        // event. The steps after the one that failed do not run.
        try
        {
            // Each box gets a Validating handler matched to what it holds. Under the standard
            // CancelEventArgs contract, a handler that sets Cancel keeps focus in the box.
            valueBox1.Validating += new CancelEventHandler(InputValidators.ValidateDistance);
            valueBox2.Validating += new CancelEventHandler(InputValidators.ValidateDistance);
            valueBox3.Validating += new CancelEventHandler(InputValidators.ValidateHeading);
            latDegreesBox.Validating += new CancelEventHandler(InputValidators.ValidateLatitudeDegrees);
            latMinutesBox.Validating += new CancelEventHandler(InputValidators.ValidateMinutes);
            latSecondsBox.Validating += new CancelEventHandler(InputValidators.ValidateSeconds);
            lonDegreesBox.Validating += new CancelEventHandler(InputValidators.ValidateLongitudeDegrees);
            lonMinutesBox.Validating += new CancelEventHandler(InputValidators.ValidateMinutes);
            lonSecondsBox.Validating += new CancelEventHandler(InputValidators.ValidateSeconds);
            heightBox.Validating += new CancelEventHandler(InputValidators.ValidateHeight);
            countBox.Validating += new CancelEventHandler(InputValidators.ValidateCount);
            offsetBox.Validating += new CancelEventHandler(InputValidators.ValidateOffset);

            // The hub subscriptions drive the rest of the panel: Reload polls the session, Refresh
            // reconnects, and the others re-read settings, counts, state, units or the current
            // slot.
            settingsStore.Events.Reload += new EventHub.ReloadHandler(PollSession);
            settingsStore.Events.Refresh += new EventHub.RefreshHandler(OnStoreChanged);
            settingsStore.Events.FacilityChosen += new EventHub.FacilityChosenHandler(OnFacilityChosen);
            settingsStore.Events.SettingsChanged += new EventHub.SettingsChangedHandler(OnSettingsChanged);
            settingsStore.Events.CountReset += new EventHub.CountResetHandler(OnCountReset);
            settingsStore.Events.SessionRefresh += new EventHub.SessionRefreshHandler(OnSessionRefresh);
            settingsStore.Events.DataRefresh += new EventHub.DataRefreshHandler(OnDataRefresh);
            settingsStore.Events.SelectionCleared += new EventHub.SelectionClearedHandler(OnSelectionCleared);

            // The order matters. session must be set before any poll reads it, facility must be
            // loaded before RefreshHeaders reaches RefreshSlotLabels, and RefreshHeaders expects
            // Events.Selection to be non-null.
            ConnectSession();
            LoadFacilityState();
            RefreshHeaders();
            RefreshSessionInfo();

            // These default hemisphere indices hold until ShowFacility overwrites them through
            // SelectedItem.
            latHemisphereBox.SelectedIndex = Module.aap<int>(3446130816u);
            lonHemisphereBox.SelectedIndex = Module.aan<int>(717051545u);

            // Runs after RefreshHeaders, which has already refreshed the slot labels once, so the
            // labels reflect the unit text set above.
            RefreshSlotLabels();

            // The stored last facility goes back into the search box only if it still exists in
            // the loaded data. This happens after ConnectSession has cleared the box.
            if (settingsStore.Settings.Current.LastFacility != null &&
                settingsStore.Data.Facilities.ByIdent.ContainsKey(settingsStore.Settings.Current.LastFacility))
            {
                searchBox.Text = settingsStore.Settings.Current.LastFacility;
            }
        }
        catch (Exception ex)
        {
            // Any failure during loading is logged and the panel stays partly initialised.
            logger.Error(ex, Module.aan<string>(1033426965u));
        }
    }

    /// <summary>
    /// Re-reads the current store. Each call adds another StateChanged subscription on the store it
    /// returns and empties the search box.
    /// </summary>
    private void OnStoreChanged()
    {
        ConnectSession();
    }

    /// <summary>
    /// Slot and option texts include unit formatting, so they are rebuilt whenever the settings
    /// change.
    /// </summary>
    private void OnSettingsChanged()
    {
        RefreshSlotLabels();
        RefreshOptionValues();
    }

    /// <summary>
    /// Puts lastCount back to the same Module value it started with.
    /// </summary>
    private void OnCountReset()
    {
        lastCount = Module.aao<int>(4215707497u);
    }

    /// <summary>
    /// Re-reads facility and view mode, then rebuilds the labels and values that depend on them.
    /// </summary>
    private void OnSessionRefresh()
    {
        LoadFacilityState();
    }

    /// <summary>
    /// Unit labels, detail texts and option values all depend on the unit settings, so a data
    /// refresh rebuilds all three.
    /// </summary>
    private void OnDataRefresh()
    {
        RefreshHeaders();
        RefreshOptionValues();
    }

    private void OnSelectionCleared()
    {
        // Re-shows the current slot only when both a facility and a selection object exist. The
        // name comes from RunwayHelper's current runway.
        if (settingsStore.Events.CurrentFacility != null && settingsStore.Events.Selection != null)
        {
            ShowSlot(RunwayHelper.CurrentRunwayName());
        }
    }

    /// <summary>
    /// chosen is dereferenced straight away, so callers must pass a facility. The identifier goes
    /// into the search box first, and a slot is opened only if the selection carries an end.
    /// </summary>
    private void OnFacilityChosen(Facility chosen, RunwayHelper.Selection selection)
    {
        searchBox.Text = chosen.Ident;

        if (selection == null || selection.End == null)
            return;

        ShowSlot(RunwayHelper.CurrentRunwayName(selection));
    }

    //
    // Session
    //

    private void ConnectSession()
    {
        // The state handler is attached to whatever store GetCurrent returns at that moment.
        session = ConfigStore.GetCurrent();
        session.StateChanged += new ConfigStore.StateChangedHandler(OnSessionStateChanged);

        searchBox.Text = string.Empty;
    }

    /// <summary>
    /// StateChanged may be raised on a worker thread. BeginInvoke queues the same handler on the UI
    /// thread and returns, and the queued call then runs the body below.
    /// </summary>
    private void OnSessionStateChanged()
    {
        // Use delegate for thread marshalling
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new ConfigStore.StateChangedHandler(OnSessionStateChanged));
            return;
        }

        // A connected session whose Version is below the one built from two Module numbers gets
        // the first button state and the hint. Every other case gets the second state and hides
        // the hint.
        if (session is ConnectedState && session.Version < new Version(Module.aam<int>(2082912602u), Module.aam<int>(186198353u)))
        {
            refreshButton.Enabled = Module.aao<int>(2642779100u) != 0;
            FormChrome.ShowControl(versionHintLabel);
            return;
        }

        refreshButton.Enabled = Module.aap<int>(2023839182u) != 0;
        FormChrome.HideControl(versionHintLabel);
    }

    /// <summary>
    /// Copies the hub's current options and mode into fields, then rebuilds everything that reads
    /// them. ApplyViewMode runs last, after the values are in place.
    /// </summary>
    private void LoadFacilityState()
    {
        facility = settingsStore.Events.State.Current;
        viewMode = settingsStore.Events.State.Mode;

        RefreshSlotLabels();
        RefreshOptionValues();
        ApplyViewMode();
    }

    /// <summary>
    /// A hidden panel returns before marshalling, so it does no work for queued reloads.
    /// </summary>
    private void PollSession()
    {
        // Ignore pending events when not visible
        if (this.Visible == false)
            return;

        // Use delegate for thread marshalling
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new EventHub.ReloadHandler(PollSession));
            return;
        }

        // Four values are read by key from the session, which ConnectSession must already have
        // set.
        string name = session.GetString(Module.aao<string>(2296168484u));
        int port = session.GetInt(Module.aam<string>(3324154511u));
        int flag = session.GetInt(Module.aao<string>(1910673569u));
        string tag = session.GetString(Module.aal<string>(1542978475u));

        // Strings are compared by value. For example, if only the port changes, all four fields
        // are stored and RefreshSessionInfo runs once; if nothing changes it is skipped.
        if (lastName != name || lastPort != port || lastFlag != flag || lastTag != tag)
        {
            lastName = name;
            lastPort = port;
            lastFlag = flag;
            lastTag = tag;

            RefreshSessionInfo();
        }

        // Runs on every visible poll, whether or not anything changed.
        UpdateButtons();
    }

    //
    // Control updates
    //

    private void RefreshHeaders()
    {
        // unitLabelA and unitLabelH both show the height unit, and H adds a suffix. Three labels
        // share the plain distance unit.
        unitLabelA.Text = FormatHelper.HeightUnit();
        unitLabelB.Text = FormatHelper.DistanceUnit();
        unitLabelC.Text = FormatHelper.DistanceUnit();
        unitLabelD.Text = FormatHelper.ShortDistanceUnit();
        unitLabelE.Text = FormatHelper.WeightUnit();
        unitLabelF.Text = FormatHelper.DistanceUnit();
        unitLabelG.Text = FormatHelper.OffsetUnit();
        unitLabelH.Text = FormatHelper.HeightUnit() + Module.aap<string>(3532082089u);

        // A selected runway end takes priority over a helipad. Neither branch runs when nothing is
        // selected, and Selection itself must not be null.
        if (settingsStore.Events.Selection.End != null)
            ShowFacilityDetails();
        else if (settingsStore.Events.CurrentHelipad != null)
            ShowSlotDetails();

        RefreshSlotLabels();
    }

    private void RefreshOptionValues()
    {
        // Every option control is overwritten from facility, discarding unsaved edits.
        heightBox.Text = FormatHelper.FormatHeight(facility.Height, Module.aal<int>(1965346585u), Module.aao<int>(2642779100u) != 0);
        countBox.Text = facility.Count.ToString();
        enabledBox.Checked = facility.Enabled;
        lockedBox.Checked = facility.Locked;
        costLabel.Text = FormatHelper.FormatCost(facility.Cost, Module.aam<int>(2420683130u), Module.aam<int>(2420683130u) != 0);
        optionBox1.Checked = facility.OptionOne;
        optionBox2.Checked = facility.OptionTwo;
        optionBox3.Checked = facility.OptionThree;

        // offsetBox is only refreshed while the session is connected. Otherwise it keeps its
        // previous text.
        if (session is ConnectedState)
            offsetBox.Text = FormatHelper.FormatOffset(facility.Offset, Module.aal<int>(1965346585u), Module.aao<int>(2642779100u) != 0);
    }

    private void RefreshSlotLabels()
    {
        // Each button shows a facility value looked up by a Module key and formatted with
        // FormatHelper. The two offset buttons also get a suffix.
        offsetButton1.Text = FormatHelper.FormatStep(facility.Values[Module.aap<string>(3635534861u)], Module.aal<int>(1965346585u), Module.aao<int>(1871789270u) != 0) + Module.aap<string>(544538856u);
        offsetButton2.Text = FormatHelper.FormatStep(facility.Values[Module.aal<string>(3895456204u)], Module.aao<int>(2642779100u), Module.aam<int>(3204878840u) != 0) + Module.aam<string>(2021158338u);

        // The four step buttons show distance-formatted values from their own keys in
        // facility.Values.
        stepButton1.Text = FormatHelper.FormatDistance(facility.Values[Module.aal<string>(3296903305u)], Module.aal<int>(1965346585u), Module.aao<int>(1871789270u) != 0);
        stepButton2.Text = FormatHelper.FormatDistance(facility.Values[Module.aam<string>(3306892846u)], Module.aap<int>(3446130816u), Module.aam<int>(3204878840u) != 0);
        stepButton3.Text = FormatHelper.FormatDistance(facility.Values[Module.aap<string>(1666372568u)], Module.aan<int>(717051545u), Module.aal<int>(1984455131u) != 0);
        stepButton4.Text = FormatHelper.FormatDistance(facility.Values[Module.aap<string>(873089172u)], Module.aap<int>(3446130816u), Module.aao<int>(1871789270u) != 0);
    }

    //
    // Search
    //

    private void OnSearchClick(object sender, EventArgs e)
    {
        SearchFacility();
    }

    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        // Only the key code matching the Module value starts a search. Success hides the hint
        // label, and failure shows it in the themed colour.
        if ((int)e.KeyCode == Module.aao<int>(3977078866u))
        {
            bool found = SearchFacility();

            if (found)
            {
                FormChrome.HideControl(searchButton);
                return;
            }

            searchButton.ForeColor = settingsStore.Settings.Theme.Colors[Module.aal<string>(2755826519u)];
            FormChrome.ShowControl(searchButton);
            return;
        }

        // Any other key has Handled set from a Module flag, which controls whether the box's
        // default key processing still runs.
        e.Handled = Module.aal<int>(1965346585u) != 0;
    }

    /// <summary>
    /// Uses an exact ByIdent key match under the dictionary's own comparer. Any miss, including
    /// empty text, clears the facility, and the result reports whether a facility was found.
    /// </summary>
    private bool SearchFacility()
    {
        Facility found = null;

        if (settingsStore.Data.Facilities.ByIdent.ContainsKey(searchBox.Text))
            found = settingsStore.Data.Facilities.ByIdent[searchBox.Text];

        if (found != null)
            ShowFacility(found);
        else
            ClearFacility();

        // The hint is hidden in both cases. OnSearchKeyDown may show it again right afterwards
        // when the search failed.
        FormChrome.HideControl(searchButton);

        return found != null;
    }

    /// <summary>
    /// Returns at once when there are no facilities, so the code below never indexes an empty
    /// collection.
    /// </summary>
    private void PickRandomFacility(object sender, EventArgs e)
    {
        if (settingsStore.Data.Facilities.ByIdent.Count == 0)
            return;

        Random random = new Random();
        // Random.Next(n) returns a value from 0 to n-1. ElementAt then walks the key collection in
        // enumeration order to reach that index.
        int index = random.Next(settingsStore.Data.Facilities.ByIdent.Count - Module.aap<int>(2023839182u));

        // Only the text is set here. No search is started directly from this method.
        searchBox.Text = settingsStore.Data.Facilities.ByIdent.Keys.ElementAt(index);
    }

    private void ShowFacility(Facility found)
    {
        try
        {
            // Detail, info and result panels are hidden first, so an exception further down never
            // leaves a previous facility's details on screen.
            FormChrome.HideControl(detailPane);
            FormChrome.HideControl(infoPanel);
            FormChrome.HideControl(resultPanel);

            // Recording the facility and clearing the selected end and helipad makes
            // RefreshHeaders and ShowFocusedPanel stop showing the previous slot.
            settingsStore.Settings.Current.LastFacility = found.Ident;
            settingsStore.Events.CurrentFacility = found;
            settingsStore.Events.Selection.End = null;
            settingsStore.Events.CurrentHelipad = null;

            // An empty or null name, city or region falls back to a Module placeholder string.
            if (!string.IsNullOrEmpty(found.Name))
                facilityNameLabel.Text = found.Name;
            else
                facilityNameLabel.Text = Module.aal<string>(253151620u);

            if (!string.IsNullOrEmpty(found.City))
                facilityCityLabel.Text = found.City;
            else
                facilityCityLabel.Text = Module.aam<string>(3181652737u);

            if (!string.IsNullOrEmpty(found.Region))
                facilityRegionLabel.Text = found.Region;
            else
                facilityRegionLabel.Text = Module.aao<string>(3390755755u);

            FormChrome.ShowControl(facilityInfoPanel);

            // columns starts at a Module value, gains one per runway and one more when at least
            // one helipad exists. AddSlotButton scales it by another Module factor for margins and
            // widths.
            int columns = Module.aao<int>(2642779100u);
            if (settingsStore.Events.CurrentFacility.Runways != null)
                columns += settingsStore.Events.CurrentFacility.Runways.Count;
            if (settingsStore.Events.CurrentFacility.Helipads != null && settingsStore.Events.CurrentFacility.Helipads.Count > Module.aao<int>(2642779100u))
                columns += Module.aap<int>(2023839182u);

            // Styles, count and buttons are all reset, so the grid only ever holds the current
            // facility's slots.
            slotGrid.ColumnStyles.Clear();
            slotGrid.ColumnCount = columns;
            slotGrid.Controls.Clear();

            int column = Module.aap<int>(3446130816u);

            if (settingsStore.Events.CurrentFacility.Runways != null)
            {
                // Each runway gives two buttons, one for each end, and each gets its end's info
                // text.
                foreach (Runway runway in settingsStore.Events.CurrentFacility.Runways)
                {
                    AddSlotButton(column, columns, runway.FirstName, runway.FirstInfo);
                    column += Module.aan<int>(3671283147u);
                    AddSlotButton(column, columns, runway.SecondName, runway.SecondInfo);
                    column += Module.aan<int>(3671283147u);
                }
            }

            // All helipads share a single button, labelled with a Module string and given no extra
            // info.
            if (settingsStore.Events.CurrentFacility.Helipads != null && settingsStore.Events.CurrentFacility.Helipads.Count > Module.aam<int>(2420683130u))
            {
                AddSlotButton(column, columns, Module.aao<string>(3265934652u), null);
                column += Module.aam<int>(3204878840u);
            }

            // One more column style is added after the slot buttons.
            slotGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aan<int>(1734816042u), Module.aam<float>(1816054856u)));

            // The four value boxes are reset to Module defaults for each new facility.
            valueBox4.Text = Module.aao<string>(3011551219u);
            valueBox1.Text = Module.aal<string>(2331527580u);
            valueBox2.Text = Module.aap<string>(3506406853u);
            valueBox3.Text = Module.aan<string>(1389487474u);

            // The latitude is split into degrees, minutes and seconds plus a hemisphere through
            // ParseUtil, then formatted into separate boxes. Longitude follows the same pattern
            // below.
            latDegreesBox.Text = FormatHelper.FormatDegrees(ParseUtil.GetDegrees(found.Latitude), Module.aan<int>(717051545u), Module.aam<int>(2420683130u) != 0);
            latHemisphereBox.SelectedItem = ParseUtil.GetHemisphere((ParseUtil.Axis)Module.aal<int>(1965346585u), found.Latitude);
            latMinutesBox.Text = FormatHelper.FormatMinutes(ParseUtil.GetMinutes(found.Latitude), Module.aan<int>(717051545u), Module.aan<int>(717051545u) != 0);
            latSecondsBox.Text = FormatHelper.FormatSeconds(ParseUtil.GetSeconds(found.Latitude), Module.aap<int>(2899260157u), Module.aap<int>(3446130816u) != 0);

            lonDegreesBox.Text = FormatHelper.FormatDegrees(ParseUtil.GetDegrees(found.Longitude), Module.aal<int>(1965346585u), Module.aal<int>(1965346585u) != 0);
            lonHemisphereBox.SelectedItem = ParseUtil.GetHemisphere((ParseUtil.Axis)Module.aal<int>(1984455131u), found.Longitude);
            lonMinutesBox.Text = FormatHelper.FormatMinutes(ParseUtil.GetMinutes(found.Longitude), Module.aam<int>(2420683130u), Module.aap<int>(3446130816u) != 0);
            lonSecondsBox.Text = FormatHelper.FormatSeconds(ParseUtil.GetSeconds(found.Longitude), Module.aao<int>(3260612267u), Module.aal<int>(1965346585u) != 0);

            // The two info labels are cleared so none of the previous facility's text remains.
            infoLabel4.Text = string.Empty;
            infoLabel3.Text = string.Empty;

            ResetInputs();

            // slotGrid moves out of the main layout into detailPane, which is shown on its own
            // until a slot is opened.
            mainGrid.Controls.Remove(slotGrid);
            detailPane.Controls.Add(slotGrid);
            FormChrome.HideControl(mainGrid);

            // detailPane takes its parent's width when it has a parent; otherwise an error is
            // logged and the width stays as it was. The height is fixed.
            detailPane.Dock = (DockStyle)Module.aal<int>(1965346585u);
            if (detailPane.Parent != null)
                detailPane.Width = detailPane.Parent.Width;
            else
                logger.Error(Module.aam<string>(1565285457u));
            detailPane.Height = Module.aap<int>(2296204710u);

            FormChrome.ShowControl(detailPane);
            FormChrome.HideControl(detailTitle);
            FormChrome.HideControl(infoPanel);
            FormChrome.HideControl(slotPanel);
            FormChrome.HideControl(optionsPanel);
            FormChrome.HideControl(extraPanel);

            // When the grid holds more buttons than the Module count, the first one is clicked and
            // focused so a slot opens automatically. A failure there is logged at debug level and
            // the facility stays shown.
            if (slotGrid.Controls.Count > Module.aal<int>(1965346585u))
            {
                try
                {
                    ActionButton first = (ActionButton)slotGrid.Controls[Module.aal<int>(1965346585u)];
                    first.PerformClick();
                    first.Focus();
                }
                catch (Exception ex)
                {
                    logger.Debug(ex, Module.aal<string>(2727013225u));
                }
            }
        }
        catch (Exception ex)
        {
            // Any other failure is logged, and support info is shown to the user.
            logger.Error(ex, Module.aan<string>(1728220265u));
            FormChrome.ShowSupportInfo();
        }
    }

    /// <summary>
    /// Hides every facility panel and clears CurrentFacility. Selection and CurrentHelipad are left
    /// untouched.
    /// </summary>
    private void ClearFacility()
    {
        FormChrome.HideControl(detailPane);
        FormChrome.HideControl(infoPanel);
        FormChrome.HideControl(facilityInfoPanel);
        FormChrome.HideControl(resultPanel);

        settingsStore.Events.CurrentFacility = null;
    }

    private void OnRandomClick(object sender, EventArgs e)
    {
        // The dialog is initialised with null before being shown. OnRandomChosen receives it when
        // it is dismissed.
        RandomFacilityDialog dialog = new RandomFacilityDialog();
        dialog.Init(null);

        viewState.ShowPopup(this, dialog, new PopupDialogBase.DismissedHandler(OnRandomChosen));
    }

    private void OnRandomChosen(PopupDialogBase popup)
    {
        RandomFacilityDialog dialog = (RandomFacilityDialog)popup;

        // The identifier is copied only when the result matches the Module value and something was
        // selected.
        if ((int)dialog.Result == Module.aam<int>(3204878840u) && dialog.Selected != null)
            searchBox.Text = dialog.Selected.Ident;
    }

    //
    // Slots
    //

    private void AddSlotButton(int column, int columns, string text, string extra = null)
    {
        // Builds one slot button and places it in slotGrid at the given column.
        ActionButton button = new ActionButton();

        // When extra info exists, a suffix is added to the displayed text.
        button.Text = text;
        if (!string.IsNullOrEmpty(extra))
            button.Text += Module.aam<string>(844864773u);

        // Tag keeps the bare name without the suffix, so ShowSlot compares runway names rather
        // than display text.
        button.Tag = text;
        button.Dock = (DockStyle)Module.aan<int>(1561117717u);
        button.TextScale = Module.aan<float>(3812451490u);
        button.BorderWidth = Module.aam<int>(432637047u);

        // A button whose text equals a Module string opens the helipad page through ShowPageGrid.
        // All other buttons open a runway end through OnSlotClick.
        if (text == Module.aan<string>(2646922873u))
            button.Click += new EventHandler(ShowPageGrid);
        else
            button.Click += new EventHandler(OnSlotClick);

        // Margins depend on position. The first column, the last scaled column (or a button with a
        // particular Module text), and every middle button each get their own Padding.
        if (column == 0)
            button.Margin = new Padding(Module.aal<int>(1965346585u), Module.aam<int>(2420683130u), Module.aao<int>(1510952713u), Module.aan<int>(717051545u));
        else if (column == columns * Module.aan<int>(1734816042u) - Module.aam<int>(3204878840u) || text == Module.aam<string>(3461999706u))
            button.Margin = new Padding(Module.aan<int>(468716784u), Module.aan<int>(717051545u), Module.aal<int>(1965346585u), Module.aap<int>(3446130816u));
        else
            button.Margin = new Padding(Module.aal<int>(112362250u), Module.aam<int>(2420683130u), Module.aao<int>(1510952713u), Module.aam<int>(2420683130u));

        // The width is divided using integer arithmetic, so any remainder is dropped before the
        // result becomes a float.
        slotGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aan<int>(1734816042u), (float)(Module.aam<int>(2612008208u) / (columns * Module.aan<int>(1734816042u)))));
        slotGrid.Controls.Add(button, column, Module.aao<int>(2642779100u));
    }

    private void OnSlotClick(object sender, EventArgs e)
    {
        // Only the button's Tag, which holds the plain slot name, is passed on to ShowSlot.
        ActionButton button = (ActionButton)sender;
        string name = (string)button.Tag;

        ShowSlot(name);
    }

    private void ShowSlot(string name)
    {
        // The title text and name label position are set for the runway-end layout. ShowPageGrid
        // uses its own values.
        detailTitle.Text = Module.aao<string>(2030268318u);
        nameLabel.Location = new Point(Module.aam<int>(560997850u), Module.aap<int>(3446130816u));

        // Selection is rebuilt from the facility and the name, and the helipad is cleared, so
        // RefreshHeaders prefers this end.
        settingsStore.Events.Selection = RunwayHelper.Select(settingsStore.Events.CurrentFacility, name);
        settingsStore.Events.CurrentHelipad = null;

        // Every button is recoloured: the one whose Tag equals the name gets the theme colour and
        // the rest turn black.
        foreach (ActionButton button in slotGrid.Controls)
        {
            string tag = (string)button.Tag;

            if (tag == name)
                button.BackColor = settingsStore.Settings.Theme.Colors[Module.aap<string>(3017860585u)];
            else
                button.BackColor = Color.Black;
        }

        ShowFacilityDetails();

        // slotGrid goes back into mainGrid at the Module-given cell, so the slot row stays visible
        // above the details.
        detailPane.Controls.Remove(slotGrid);
        detailPane.Dock = (DockStyle)Module.aap<int>(1066280628u);
        mainGrid.Controls.Add(slotGrid, Module.aao<int>(2642779100u), Module.aan<int>(717051545u));

        FormChrome.ShowControl(mainGrid);
        FormChrome.ShowControl(detailTitle);
        FormChrome.ShowControl(infoPanel);

        headerPanel.Text = Module.aap<string>(1283777067u);
        UpdateHeader();

        // ShowFocusedPanel opens slotPanel only if RunwayHelper.Select produced a selection with
        // an end; otherwise it opens pageBody.
        mainTabButton.Text = Module.aam<string>(4045422639u);
        ShowFocusedPanel();
    }

    private void ShowPageGrid(object sender, EventArgs e)
    {
        // Controls and both style lists are cleared, so a rebuild never appends to a previous
        // helipad layout.
        pageGrid.Controls.Clear();
        pageGrid.ColumnStyles.Clear();
        pageGrid.RowStyles.Clear();

        detailTitle.Text = Module.aan<string>(1827282154u);
        nameLabel.Location = new Point(Module.aan<int>(2779614280u), Module.aap<int>(3446130816u));

        int count, columns, rows, index;

        // The button that raised the event gets the theme colour and every other slot button turns
        // black.
        foreach (object control in slotGrid.Controls)
        {
            ActionButton button = (ActionButton)control;

            if (control == sender)
                button.BackColor = settingsStore.Settings.Theme.Colors[Module.aan<string>(3498236894u)];
            else
                button.BackColor = Color.Black;
        }

        // Clearing the selected end makes ShowFocusedPanel choose pageBody and stops
        // RefreshHeaders from showing runway details.
        settingsStore.Events.Selection.End = null;
        count = settingsStore.Events.CurrentFacility.Helipads.Count;

        // Docking and size depend on how many helipads there are. The exact count and a small
        // upper range have fixed sizes, and larger counts use a third dock style.
        if (count == Module.aao<int>(1871789270u))
        {
            pageBody.Dock = (DockStyle)Module.aap<int>(3446130816u);
            pageBody.Size = new Size(Module.aam<int>(4259126376u), Module.aal<int>(4084216683u));
        }
        else if (count <= Module.aao<int>(1510952713u))
        {
            pageBody.Dock = (DockStyle)Module.aao<int>(2642779100u);
            pageBody.Size = new Size(Module.aap<int>(3213110807u), Module.aal<int>(849773690u));
        }
        else
        {
            pageBody.Dock = (DockStyle)Module.aao<int>(3156772320u);
        }

        // The column count grows with the square root of count divided by a Module constant, and
        // rows is a Module multiple of columns, rounded up, so the grid stays roughly proportional
        // as helipads are added.
        columns = (int)Math.Ceiling(Math.Sqrt(count / Module.aam<double>(3534685u)));
        pageGrid.ColumnCount = columns;
        rows = (int)Math.Ceiling(Module.aan<double>(1338568486u) * columns);
        pageGrid.RowCount = rows;

        index = Module.aap<int>(3446130816u);

        // The grid is filled row by row. Both loops stop once index reaches count, so rows past
        // the last helipad get no RowStyle.
        for (int row = Module.aal<int>(1965346585u); row < rows; row += Module.aal<int>(1984455131u))
        {
            if (index == count)
                break;

            // Each filled row gets an equal share of a Module total divided by the planned row
            // count.
            pageGrid.RowStyles.Add(new RowStyle((SizeType)Module.aam<int>(806625793u), Module.aan<float>(3334711180u) / rows));

            for (int column = Module.aan<int>(717051545u); column < columns; column += Module.aan<int>(3671283147u))
            {
                if (index == count)
                    break;

                ActionButton button = new ActionButton();
                button.Name = Module.aal<string>(4000553207u) + index;

                // The helipad's Kind is compared with one Module value to pick between two labels.
                Helipad.HelipadType kind = settingsStore.Events.CurrentFacility.Helipads[index].Kind;
                if ((int)kind == Module.aao<int>(3927762150u))
                    button.Text = Module.aao<string>(3058254758u);
                else
                    button.Text = Module.aao<string>(409107069u);

                button.TextAlign = (ContentAlignment)Module.aam<int>(1964810249u);
                button.ImageAlign = (ContentAlignment)Module.aal<int>(3210223748u);
                // Tag stores the index into Helipads, which OnPageSlotClick uses to find the
                // helipad.
                button.Tag = index;
                button.Dock = (DockStyle)Module.aam<int>(3423760726u);
                button.TextScale = Module.aam<float>(1987649323u);
                button.Margin = new Padding(Module.aan<int>(468716784u));
                button.BorderWidth = Module.aao<int>(532282989u);
                button.Click += new EventHandler(OnPageSlotClick);

                // Column styles are only added while filling the first row.
                if (row == 0)
                    pageGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aap<int>(2899260157u), Module.aap<float>(2084580731u) / columns));

                pageGrid.Controls.Add(button, column, row);
                index += Module.aal<int>(1984455131u);
            }
        }

        // Runway details are cleared, because no helipad is chosen yet on this page.
        ClearDetails();
        RefreshSessionInfo();

        detailPane.Controls.Remove(slotGrid);
        detailPane.Dock = (DockStyle)Module.aap<int>(1066280628u);
        mainGrid.Controls.Add(slotGrid, Module.aal<int>(1965346585u), Module.aal<int>(1965346585u));

        FormChrome.ShowControl(mainGrid);
        FormChrome.ShowControl(detailTitle);
        FormChrome.ShowControl(infoPanel);

        headerPanel.Text = Module.aal<string>(2803447409u);
        UpdateHeader();

        mainTabButton.Text = Module.aap<string>(272173328u);
        ShowFocusedPanel();
    }

    private void OnPageSlotClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        int index = (int)button.Tag;

        // The index is taken from the facility's current Helipads list, so that list must still
        // match the one the grid was built from.
        settingsStore.Events.CurrentHelipad = settingsStore.Events.CurrentFacility.Helipads[index];
        ShowSlotDetails();

        flashHelper.FlashControl(button, Module.aan<int>(717051545u) != 0);

        // Moves to the helipad's coordinates and heading. The elevation is scaled by a Module
        // factor, and the remaining arguments are Module constants.
        MoveToPosition(
            settingsStore.Events.CurrentHelipad.Latitude,
            settingsStore.Events.CurrentHelipad.Longitude,
            settingsStore.Events.CurrentHelipad.Elevation * Module.aao<double>(4119667403u),
            settingsStore.Events.CurrentHelipad.Heading,
            Module.aap<int>(2023839182u) != 0,
            Module.aan<double>(717051545u),
            Module.aan<double>(717051545u),
            Module.aao<int>(2642779100u)
        );
    }

    //
    // Details
    //

    private void ShowFacilityDetails()
    {
        // A null selection, end or facility raises a NullReferenceException. It is logged at debug
        // level, and any labels already set keep their new text.
        try
        {
            nameLabel.Text = NameFormatter.Format(settingsStore.Events.Selection.End.Id);

            caption1Label.Text = Module.aal<string>(3421108854u);
            value1Label.Text = FormatHelper.FormatLength(settingsStore.Events.Selection.End.Length, Module.aal<int>(1965346585u), Module.aap<int>(2023839182u) != 0);

            caption2Label.Text = Module.aao<string>(3913632692u);
            value2Label.Text = FormatHelper.FormatElevation(settingsStore.Events.Selection.End.Elevation, Module.aan<int>(717051545u), Module.aao<int>(1871789270u) != 0);

            // The heading is adjusted by the magnetic variation at the facility's position:
            // AddDegrees receives the variation negated, so a variation of 3 passes -3.
            double heading = RunwayHelper.GetHeading();
            heading = ParseUtil.AddDegrees(heading, -MagVar.GetVariation(settingsStore.Events.CurrentFacility.Latitude, settingsStore.Events.CurrentFacility.Longitude));

            caption3Label.Text = Module.aan<string>(2936395542u);
            value3Label.Text = FormatHelper.FormatDegrees(heading, Module.aan<int>(717051545u), Module.aao<int>(1871789270u) != 0);

            double offset = RunwayHelper.GetThresholdOffset();

            caption4Label.Text = Module.aan<string>(2273740693u);
            // An offset above the Module threshold is shown and optionBox3 appears. Otherwise a
            // placeholder is shown and the box is hidden.
            if (offset > Module.aao<double>(2642779100u))
            {
                value4Label.Text = FormatHelper.FormatThreshold(offset, Module.aao<int>(3260612267u), Module.aap<int>(2023839182u) != 0);
                FormChrome.ShowControl(optionBox3);
            }
            else
            {
                value4Label.Text = Module.aam<string>(3181652737u);
                FormChrome.HideControl(optionBox3);
            }

            // A runway end uses only four caption/value pairs, so the fifth pair is blanked.
            caption5Label.Text = string.Empty;
            value5Label.Text = string.Empty;

            UpdateSlotExtras();
        }
        catch (NullReferenceException ex)
        {
            logger.Debug(ex, Module.aao<string>(3528137777u));
        }
    }

    private void ClearDetails()
    {
        // All five pairs are reset to Module placeholder strings, and several labels share the
        // same one.
        nameLabel.Text = Module.aao<string>(3390755755u);
        caption1Label.Text = Module.aal<string>(2233557329u);
        value1Label.Text = Module.aan<string>(1401672234u);
        caption2Label.Text = Module.aap<string>(354310907u);
        value2Label.Text = Module.aao<string>(3390755755u);
        caption3Label.Text = Module.aao<string>(236498563u);
        value3Label.Text = Module.aap<string>(3203531773u);
        caption4Label.Text = Module.aam<string>(3999756722u);
        value4Label.Text = Module.aao<string>(3390755755u);
        caption5Label.Text = Module.aao<string>(1584618047u);
        value5Label.Text = Module.aan<string>(1401672234u);
    }

    private void ShowSlotDetails()
    {
        try
        {
            nameLabel.Text = NameFormatter.Format(settingsStore.Events.CurrentHelipad.Id);

            caption1Label.Text = Module.aal<string>(2233557329u);
            // The helipad type is shown as the enum's ToString text.
            value1Label.Text = settingsStore.Events.CurrentHelipad.Kind.ToString();

            caption2Label.Text = Module.aao<string>(1155438541u);
            value2Label.Text = FormatHelper.FormatLength(settingsStore.Events.CurrentHelipad.Length, Module.aao<int>(2642779100u), Module.aao<int>(1871789270u) != 0);

            caption3Label.Text = Module.aan<string>(4135571362u);
            value3Label.Text = FormatHelper.FormatLength(settingsStore.Events.CurrentHelipad.Width, Module.aal<int>(1965346585u), Module.aam<int>(3204878840u) != 0);

            caption4Label.Text = Module.aam<string>(3999756722u);
            value4Label.Text = FormatHelper.FormatElevation(settingsStore.Events.CurrentHelipad.Elevation, Module.aao<int>(2642779100u), Module.aap<int>(2023839182u) != 0);

            // The heading gets the same magnetic correction as a runway end, computed in double
            // and cast back to float.
            float heading = settingsStore.Events.CurrentHelipad.Heading;
            heading = (float)ParseUtil.AddDegrees(heading, -MagVar.GetVariation(settingsStore.Events.CurrentFacility.Latitude, settingsStore.Events.CurrentFacility.Longitude));

            caption5Label.Text = Module.aam<string>(847961005u);
            value5Label.Text = FormatHelper.FormatDegrees(heading, Module.aal<int>(1965346585u), Module.aap<int>(2023839182u) != 0);
        }
        catch (NullReferenceException ex)
        {
            logger.Debug(ex, Module.aam<string>(3780874836u));
        }
    }

    //
    // Panels
    //

    private void ResetPanels()
    {
        // Every tab button goes back to black and every content panel is hidden. Callers then show
        // exactly one panel.
        mainTabButton.BackColor = Color.Black;
        tabButton2.BackColor = Color.Black;
        titleColor.BackColor = Color.Black;
        tabButton4.BackColor = Color.Black;

        FormChrome.HideControl(slotPanel);
        FormChrome.HideControl(pageBody);
        FormChrome.HideControl(listPanel);
        FormChrome.HideControl(optionsPanel);
        FormChrome.HideControl(extraPanel);
    }

    private void OnBackClick(object sender, EventArgs e)
    {
        ShowFocusedPanel();
    }

    /// <summary>
    /// The main tab colour is restored after the reset. slotPanel is shown when a runway end is
    /// selected and pageBody otherwise, and the panel shown takes focus.
    /// </summary>
    private void ShowFocusedPanel()
    {
        ResetPanels();
        FormChrome.ResetBackColor(mainTabButton);

        if (settingsStore.Events.Selection.End != null)
        {
            FormChrome.ShowControl(slotPanel);
            slotPanel.Focus();
            return;
        }

        FormChrome.ShowControl(pageBody);
        pageBody.Focus();
    }
}
