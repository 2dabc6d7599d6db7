/*
 * Shows a shared session state and the simulator link as colored indicator panels, buttons and a
 * mission file list, and sends the operator's clicks back to that state as actions. The
 * constructor builds the controls, and the Load event then subscribes to connection events on the
 * hub and to change events on the session state. The state handlers re-post themselves to the UI
 * thread with BeginInvoke before touching controls. They recolor panels through GetIndicator and
 * GetStatusColor. The connection check enables or disables every group together and tells the
 * state whether the simulator is connected. The isEnabled field links the caption set by
 * OnLightsChanged to the action chosen by EnableButton_Click.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
///   User-control for the flight control module
/// </summary>
internal class MainForm : FormBase {
    /// <summary>
    /// True only when the last OnLightsChanged pass found an entry in Fail status, which is also
    /// when the enable button reads "Disable". EnableButton_Click reads this flag to send Disable
    /// instead of Enable, so the action sent matches the caption last shown.
    /// </summary>
    private bool isEnabled;
    /// <summary>
    /// Nothing in InitializeComponent assigns this, so Dispose checks it for null before disposing
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The ColorPanels in the events, conditions and parameters groups are found two ways: by state
    /// key through GetIndicator, and as ColorPanel children of their group in ResetGroupColors. The
    /// LabelControls keep their designer text, because nothing shown here changes them.
    /// </summary>
    private ColorPanel eventIndicator1;
    private LabelControl eventLabel1;
    private ColorPanel eventIndicator2;
    private LabelControl eventLabel2;
    private ColorPanel eventIndicator3;
    private LabelControl eventLabel3;
    private ColorPanel eventIndicator4;
    private LabelControl eventLabel4;
    private ColorPanel eventIndicator5;
    private LabelControl eventLabel5;
    /// <summary>
    /// OnStateChanged enables this while the session runs. OnLightsChanged then sets its caption
    /// and decides whether it stays enabled.
    /// </summary>
    private ActionButton enableButton;
    /// <summary>
    /// OnLightsChanged enables this only while at least one mapped entry is Ready.
    /// </summary>
    private ActionButton engageButton;
    private GroupPanel modeGroup;
    /// <summary>
    /// Uses the Ready color when any mapped entry is not Na, and the Na color otherwise.
    /// </summary>
    private ColorPanel modeIndicator;
    private LabelControl modeLabel;
    private GroupPanel abortGroup;
    /// <summary>
    /// Uses the Ready color while an abort is active, and the Na color otherwise.
    /// </summary>
    private ColorPanel abortIndicator;
    private LabelControl abortLabel;
    private ActionButton abortButton;
    private GroupPanel legendGroup;
    /// <summary>
    /// The designer gives the four legend panels fixed colors. ResetIndicators repaints them with
    /// the theme colors for Fail, Ready, Warn and Na, so they match the indicators.
    /// </summary>
    private ColorPanel failLegendPanel;
    private LabelControl failLegendLabel;
    private ColorPanel readyLegendPanel;
    private LabelControl readyLegendLabel;
    private ColorPanel warnLegendPanel;
    private LabelControl warnLegendLabel;
    private ColorPanel inactiveLegendPanel;
    private LabelControl inactiveLegendLabel;
    private GroupPanel filesGroup;
    private ActionButton selectButton;
    private LabelControl selectLabel;
    /// <summary>
    /// OnItemsChanged rebuilds this list from state.MissionFiles. SelectButton_Click loads the item
    /// that is selected.
    /// </summary>
    private ChoiceBox missionList;
    private LabelControl missionNameLabel;
    private LabelControl missionFileLabel;
    private GroupPanel conditionsGroup;
    private GroupPanel parametersGroup;
    private GroupPanel eventsGroup;
    private ColorPanel conditionIndicator1;
    private ColorPanel conditionIndicator2;
    private LabelControl conditionLabel1;
    private ColorPanel conditionIndicator3;
    private ColorPanel conditionIndicator4;
    private LabelControl conditionLabel2;
    private LabelControl conditionLabel3;
    private ColorPanel conditionIndicator5;
    private ColorPanel conditionIndicator6;
    private LabelControl conditionLabel4;
    private LabelControl conditionLabel5;
    private ColorPanel conditionIndicator7;
    private ColorPanel conditionIndicator8;
    private LabelControl conditionLabel6;
    private LabelControl conditionLabel7;
    private LabelControl conditionLabel8;
    private ColorPanel conditionIndicator9;
    private LabelControl conditionLabel9;
    private ColorPanel conditionIndicator10;
    private LabelControl conditionLabel10;
    private ColorPanel parameterIndicator1;
    private ColorPanel parameterIndicator2;
    private LabelControl parameterLabel1;
    private ColorPanel parameterIndicator3;
    private ColorPanel parameterIndicator4;
    private LabelControl parameterLabel2;
    private LabelControl parameterLabel3;
    private ColorPanel parameterIndicator5;
    private ColorPanel parameterIndicator6;
    private LabelControl parameterLabel4;
    private LabelControl parameterLabel5;
    private ColorPanel parameterIndicator7;
    private ColorPanel parameterIndicator8;
    private LabelControl parameterLabel6;
    private LabelControl parameterLabel7;
    private LabelControl parameterLabel8;
    private ColorPanel parameterIndicator9;
    private LabelControl parameterLabel9;
    private ColorPanel parameterIndicator10;
    private LabelControl parameterLabel10;
    private IconPictureBox logoPicture;
    private LabelControl overlayLabel;
    /// <summary>
    /// Taken once when the control is created. Every handler subscribes to this same object and
    /// reads from it.
    /// </summary>
    private SessionState state = SessionState.Instance;
    /// <summary>
    ///   Construct the user-control
    /// </summary>
    public MainForm() {
        // The trace is skipped when DesignMode reports true.
        if (!this.DesignMode) {
            Startup.Trace("Init user control");
        }
        // InitializeComponent also wires Load to MainForm_Load, so event subscriptions wait until
        // the control loads and are not made here.
        InitializeComponent();
    }

    // Hook up the state and connection events
    private void MainForm_Load(object b, System.EventArgs c) {
        // In the designer, no hub or state events are attached and nothing is refreshed.
        if (this.DesignMode) {
            return;
        }
        try {
            // All seven handlers are attached before the first refresh, so changes raised after
            // this point reach the view. Events raised before Load are not replayed. The buttons
            // therefore keep their designer state (disabled) until StateChanged or LightsChanged
            // fires.
            AppContext.Hub.ConnectionChanged += new EventHub.ConnectionChangedHandler(OnConnectionChanged);
            AppContext.Hub.ServerChanged += new EventHub.ServerChangedHandler(OnServerChanged);
            state.StateChanged += new SessionState.StateChangedHandler(OnStateChanged);
            state.LightsChanged += new SessionState.LightsChangedHandler(OnLightsChanged);
            state.InfoChanged += new SessionState.InfoChangedHandler(OnInfoChanged);
            state.MessageChanged += new SessionState.MessageChangedHandler(OnMessageChanged);
            state.ItemsChanged += new SessionState.ItemsChangedHandler(OnItemsChanged);
            // Paints the initial neutral colors and texts. UpdateConnectionState then sets the
            // overlay, the group enablement and the icon for the current link state.
            ResetIndicators();
            UpdateConnectionState();
        } catch (System.Exception d) {
            // The error is logged and swallowed, so the control still shows. Subscriptions made
            // before the failing step stay attached.
            Logger2.Error(d, "Failed to initialize Flight Control");
        }
    }

    // Reflect the state in the UI
    private void OnStateChanged() {
        if (this.InvokeRequired) {
            // Posts the same handler to the UI thread asynchronously and returns. The else branch
            // then runs on that thread.
            this.BeginInvoke(new SessionState.StateChangedHandler(OnStateChanged));
        } else {
            if (state.IsRunning) {
                missionList.Enabled = true;
                // The select button comes back only if a mission is still selected. Otherwise
                // MissionList_SelectionChanged enables it later.
                if (missionList.SelectedIndex > -1) {
                    selectButton.Enabled = true;
                }
                enableButton.Enabled = true;
                engageButton.Enabled = true;
                abortButton.Enabled = true;
            } else {
                missionList.Enabled = false;
                selectButton.Enabled = false;
                enableButton.Enabled = false;
                engageButton.Enabled = false;
                abortButton.Enabled = false;
                // When the session stops, every indicator returns to gray and the mode and abort
                // texts reset.
                ResetIndicators();
            }
        }
    }

    // Reflect a connection change in the UI
    private void OnConnectionChanged() {
        UpdateConnectionState();
    }

    // Reflect a server change in the UI
    private void OnServerChanged() {
        UpdateConnectionState();
    }

    /// <summary>
    /// Called from Load and from both hub handlers. It toggles all seven groups, the overlay and
    /// the logo together, then reports the link state to the session state. The state is notified
    /// on every call, including the first call made during Load.
    /// </summary>
    private void UpdateConnectionState() {

        // If simulation connected
        if (AppContext.Hub.Simulator.Link.IsConnected()) {
            Bindings.HideOverlay(overlayLabel);
            filesGroup.Enabled = true;
            modeGroup.Enabled = true;
            abortGroup.Enabled = true;
            conditionsGroup.Enabled = true;
            parametersGroup.Enabled = true;
            eventsGroup.Enabled = true;
            legendGroup.Enabled = true;
            logoPicture.Image = AppResources.ModuleIcon;
            state.OnSimConnected();
        } else {

            // Else {simulation not connected}
            Bindings.ShowOverlay(overlayLabel);
            filesGroup.Enabled = false;
            modeGroup.Enabled = false;
            abortGroup.Enabled = false;
            conditionsGroup.Enabled = false;
            parametersGroup.Enabled = false;
            eventsGroup.Enabled = false;
            legendGroup.Enabled = false;
            // A grayscale copy of the module icon marks the module as offline.
            logoPicture.Image = ImageProcessor.ToGrayscale(AppResources.ModuleIcon);
            state.OnSimDisconnected();
        }

    }

    // Reset indicator colors and text fields
    private void ResetIndicators() {
        // Sets every ColorPanel in the three indicator groups to the Na color. The legend panels
        // are recolored from the theme.
        ResetGroupColors(conditionsGroup);
        ResetGroupColors(parametersGroup);
        ResetGroupColors(eventsGroup);
        modeIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Na);
        modeLabel.Text = "Not Active";
        abortIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Na);
        abortIndicator.Text = "";
        inactiveLegendPanel.BackColor = GetStatusColor(SessionState.StatusColor.Na);
        warnLegendPanel.BackColor = GetStatusColor(SessionState.StatusColor.Warn);
        readyLegendPanel.BackColor = GetStatusColor(SessionState.StatusColor.Ready);
        failLegendPanel.BackColor = GetStatusColor(SessionState.StatusColor.Fail);

        return;
    }

    // Set default color for control panel
    private void ResetGroupColors(GroupPanel b) {
        // Walks only the direct children of the group. Labels and other controls fail the type
        // test and keep their colors.
        foreach (Control d in b.Controls) {
            if (d is ColorPanel) {
                ColorPanel h = (ColorPanel)d;
                h.BackColor = GetStatusColor(SessionState.StatusColor.Na);
            }
        }
    }

    // Update indicator colors and mode buttons from the state entries
    private void OnLightsChanged() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new SessionState.LightsChangedHandler(OnLightsChanged));
            // Returns so that the work below runs only on the UI thread, through the re-posted
            // call.
            return;
        }
        // These four flags summarize all the mapped entries. They drive the mode display and the
        // two mode buttons after the loop.
        bool anyActive = false;
        bool anyReady = false;
        bool anyWarning = false;
        bool anyFailure = false;
        foreach (KeyValuePair<SessionState.StateKey, SessionState.StateEntry> entry in state.Entries) {
            ColorPanel indicator = GetIndicator(entry.Key);
            if (indicator == null) {
                // Keys without a panel are logged and left out of the four flags, so they cannot
                // change the mode or the buttons.
                Logger2.Info("No indicator for state key");
            } else {
                indicator.BackColor = GetStatusColor(entry.Value.Status);
                if (entry.Value.Status != SessionState.StatusColor.Na) {
                    anyActive = true;
                }
                if (entry.Value.Status == SessionState.StatusColor.Ready) {
                    anyReady = true;
                }
                if (entry.Value.Status == SessionState.StatusColor.Warn) {
                    anyWarning = true;
                }
                if (entry.Value.Status == SessionState.StatusColor.Fail) {
                    anyFailure = true;
                }
            }
        }
        // Example: entries {Condition1: Warn, Event2: Na} give anyActive and anyWarning but not
        // anyReady or anyFailure. The mode shows "Active", engage is disabled, and enable reads
        // "Enable" and is enabled. With no entries, every flag is false, the mode shows "Not
        // Active", and both buttons are disabled.
        if (anyActive) {
            modeIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Ready);
            modeLabel.Text = "Active";
        } else {
            modeIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Na);
            modeLabel.Text = "Not Active";
        }
        if (anyReady) {
            engageButton.Enabled = true;
        } else {
            engageButton.Enabled = false;
        }
        // A Fail anywhere outranks warnings. The button becomes "Disable" and isEnabled is set,
        // whatever else is present.
        if (anyFailure) {
            isEnabled = true;
            enableButton.Text = "Disable";
            enableButton.Enabled = true;
            return;
        }
        isEnabled = false;
        enableButton.Text = "Enable";
        // Without a failure, the enable button is usable only when some entry is in Warn.
        if (anyWarning) {
            enableButton.Enabled = true;
            return;
        }
        enableButton.Enabled = false;
    }

    // Find the indicator panel for a state key
    private ColorPanel GetIndicator(SessionState.StateKey b) {
        // Maps 25 keys (ten conditions, ten parameters, five events) to their panels. The order of
        // the cases has no effect. Any other key returns null, which the caller logs and skips.
        switch (b) {
            case SessionState.StateKey.Condition9:
                return conditionIndicator9;
            case SessionState.StateKey.Condition10:
                return conditionIndicator10;
            case SessionState.StateKey.Parameter9:
                return parameterIndicator9;
            case SessionState.StateKey.Parameter10:
                return parameterIndicator10;
            case SessionState.StateKey.Condition8:
                return conditionIndicator8;
            case SessionState.StateKey.Parameter8:
                return parameterIndicator8;
            case SessionState.StateKey.Condition6:
                return conditionIndicator6;
            case SessionState.StateKey.Parameter6:
                return parameterIndicator6;
            case SessionState.StateKey.Condition4:
                return conditionIndicator4;
            case SessionState.StateKey.Condition1:
                return conditionIndicator1;
            case SessionState.StateKey.Parameter4:
                return parameterIndicator4;
            case SessionState.StateKey.Parameter1:
                return parameterIndicator1;
            case SessionState.StateKey.Condition7:
                return conditionIndicator7;
            case SessionState.StateKey.Parameter7:
                return parameterIndicator7;
            case SessionState.StateKey.Condition5:
                return conditionIndicator5;
            case SessionState.StateKey.Parameter5:
                return parameterIndicator5;
            case SessionState.StateKey.Condition3:
                return conditionIndicator3;
            case SessionState.StateKey.Parameter3:
                return parameterIndicator3;
            case SessionState.StateKey.Event1:
                return eventIndicator1;
            case SessionState.StateKey.Event2:
                return eventIndicator2;
            case SessionState.StateKey.Event4:
                return eventIndicator4;
            case SessionState.StateKey.Event3:
                return eventIndicator3;
            case SessionState.StateKey.Event5:
                return eventIndicator5;
            case SessionState.StateKey.Condition2:
                return conditionIndicator2;
            case SessionState.StateKey.Parameter2:
                return parameterIndicator2;
            default:
                return null;
        }
    }

    // Get the theme color for a status
    private System.Drawing.Color GetStatusColor(SessionState.StatusColor b) {
        // Looks up a named color in the configured theme. Na and any value not listed here both
        // fall to gray.
        switch (b) {
            case SessionState.StatusColor.Ready:
                return AppContext.Config.Theme.Colors["light green"];
            case SessionState.StatusColor.Warn:
                return AppContext.Config.Theme.Colors["yellow"];
            case SessionState.StatusColor.Fail:
                return AppContext.Config.Theme.Colors["red"];
            case SessionState.StatusColor.Na:
            default:
                return AppContext.Config.Theme.Colors["gray"];
        }
    }

    // Update abort text and indicator
    private void OnInfoChanged() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new SessionState.InfoChangedHandler(OnInfoChanged));

            // Update abort text and indicator
        } else {
            // AbortActive also decides the click action in AbortButton_Click. The caption and the
            // action are read from the same flag.
            if (state.AbortActive) {
                abortButton.Text = "Abort";
                abortIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Ready);
                // The altitude is formatted by IdFormatter and given a " ft" suffix.
                abortLabel.Text = string.Format("{0} ft", IdFormatter.Format(state.AbortAltitude));
            } else {
                abortButton.Text = "No Error";
                abortIndicator.BackColor = GetStatusColor(SessionState.StatusColor.Na);
                abortLabel.Text = "";
            }
        }
    }

    // Reflect the mission name in the status label
    private void OnMessageChanged() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new SessionState.MessageChangedHandler(OnMessageChanged));

            // Reflect the mission name in the status label
        } else {
            // A null or empty name shows "[None]", the same text the designer sets.
            if (string.IsNullOrEmpty(state.MissionName)) {
                missionNameLabel.Text = "[None]";
            } else {
                missionNameLabel.Text = state.MissionName;
            }
        }
    }

    // List the mission files
    private void OnItemsChanged() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new SessionState.ItemsChangedHandler(OnItemsChanged));
            return;
        }
        // The list is cleared and refilled, so the previous selection is not restored.
        missionList.Items.Clear();
        System.Collections.Generic.List<string> sync = state.MissionFiles;
        // Locks the list object obtained from MissionFiles, so the copy into the box does not
        // interleave with other code that locks the same list.
        lock (sync) {
            foreach (string d in state.MissionFiles) {
                missionList.Items.Add(d);
            }
        }
    }

    // Enable select button when fileis selected
    private void MissionList_SelectionChanged(object b, System.EventArgs c) {
        // SelectedIndex is -1 when nothing is selected. In that case the button is disabled, so
        // SelectButton_Click normally runs with a selection.
        if (missionList.SelectedIndex > -1) {
            selectButton.Enabled = true;
        } else {
            selectButton.Enabled = false;
        }
    }

    // Load the selected mission file
    private void SelectButton_Click(object b, System.EventArgs c) {
        // The "as" cast gives null when no item is selected or when the item is not a string.
        // LoadMission receives that value unchanged.
        string d = missionList.SelectedItem as string;
        state.LoadMission(d);
    }

    // Toggle the mode from the enable button
    private void EnableButton_Click(object b, System.EventArgs c) {
        // Sends the opposite of the state the button shows: Disable while the last lights update
        // reported a failure, and Enable otherwise.
        if (isEnabled) {
            state.SendAction(SessionState.DefaultSource, SessionState.ActionMode.Disable);
        } else {
            state.SendAction(SessionState.DefaultSource, SessionState.ActionMode.Enable);
        }
    }

    // Engage from the engage button
    private void EngageButton_Click(object b, System.EventArgs c) {
        state.SendAction(SessionState.DefaultSource, SessionState.ActionMode.Engage);
    }

    // Clear or trigger the abort condition
    private void AbortButton_Click(object b, System.EventArgs c) {
        // Clears an active abort, or triggers a new one when none is active. Either way,
        // OnInfoChanged updates the caption once the state reports the change.
        if (state.AbortActive) {
            state.ClearAbort();
        } else {
            state.TriggerAbort(null);
        }
    }

    // Help for this module
    private void LogoPicture_Click(object b, System.EventArgs c) {
        // The help key is the same string that InitializeComponent assigns to the control's Name.
        DialogHelper.ShowHelp(this, "GP_FlightControl", null);
    }

    /// Whether the window of this module can be dragged
    public override bool AllowsDragging {
        get {
            // Always true, so the module window can be dragged.
            return true;
        }
    }

    /// Static name for this module
    public override string ModuleName {
        get {
            return "Flight Control Emulator";
        }
    }

    ///  Send the overlay label to the back
    public override void SendOverlayToBack() {
        // Puts the overlay behind the groups in z-order. BringOverlayToFront reverses this.
        overlayLabel.SendToBack();
    }

    ///  Bring the overlay label to the front
    public override void BringOverlayToFront() {
        overlayLabel.BringToFront();
    }

    ///   Capture keyboard input
    /// <param name="b">The event data from the windows form</param>
    public override void HandleKeyInput(KeyEventArgs b) {
        // Keyboard input is ignored.
        return;
    }

    // Clean up any resources being used.
    protected override void Dispose(bool b) {
        // The components container is disposed only on an explicit dispose (true), and only if one
        // exists. The base class then disposes the child controls.
        if (b && components != null) {
            components.Dispose();
        }
        base.Dispose(b);
    }

    /// <summary>
    /// Creates every control, suspends layout on the groups and on the control itself, sets
    /// properties and parents, and then resumes layout without forcing a pass. The colors set here
    /// are placeholders that ResetIndicators and OnLightsChanged replace with theme colors at
    /// runtime.
    /// </summary>
    private void InitializeComponent() {
        logoPicture = new IconPictureBox();
        eventsGroup = new GroupPanel();
        eventIndicator5 = new ColorPanel();
        eventLabel5 = new LabelControl();
        eventIndicator3 = new ColorPanel();
        eventIndicator2 = new ColorPanel();
        eventLabel3 = new LabelControl();
        eventLabel2 = new LabelControl();
        eventIndicator1 = new ColorPanel();
        eventIndicator4 = new ColorPanel();
        eventLabel1 = new LabelControl();
        eventLabel4 = new LabelControl();
        parametersGroup = new GroupPanel();
        parameterIndicator1 = new ColorPanel();
        parameterIndicator2 = new ColorPanel();
        parameterLabel1 = new LabelControl();
        parameterIndicator3 = new ColorPanel();
        parameterIndicator4 = new ColorPanel();
        parameterLabel2 = new LabelControl();
        parameterLabel3 = new LabelControl();
        parameterIndicator5 = new ColorPanel();
        parameterIndicator6 = new ColorPanel();
        parameterLabel4 = new LabelControl();
        parameterLabel5 = new LabelControl();
        parameterIndicator7 = new ColorPanel();
        parameterIndicator8 = new ColorPanel();
        parameterLabel6 = new LabelControl();
        parameterLabel7 = new LabelControl();
        parameterLabel8 = new LabelControl();
        parameterIndicator9 = new ColorPanel();
        parameterLabel9 = new LabelControl();
        parameterIndicator10 = new ColorPanel();
        parameterLabel10 = new LabelControl();
        conditionsGroup = new GroupPanel();
        conditionIndicator1 = new ColorPanel();
        conditionIndicator2 = new ColorPanel();
        conditionLabel1 = new LabelControl();
        conditionIndicator3 = new ColorPanel();
        conditionIndicator4 = new ColorPanel();
        conditionLabel2 = new LabelControl();
        conditionLabel3 = new LabelControl();
        conditionIndicator5 = new ColorPanel();
        conditionIndicator6 = new ColorPanel();
        conditionLabel4 = new LabelControl();
        conditionLabel5 = new LabelControl();
        conditionIndicator7 = new ColorPanel();
        conditionIndicator8 = new ColorPanel();
        conditionLabel6 = new LabelControl();
        conditionLabel7 = new LabelControl();
        conditionLabel8 = new LabelControl();
        conditionIndicator9 = new ColorPanel();
        conditionLabel9 = new LabelControl();
        conditionIndicator10 = new ColorPanel();
        conditionLabel10 = new LabelControl();
        filesGroup = new GroupPanel();
        selectButton = new ActionButton();
        selectLabel = new LabelControl();
        missionList = new ChoiceBox();
        missionNameLabel = new LabelControl();
        missionFileLabel = new LabelControl();
        legendGroup = new GroupPanel();
        failLegendPanel = new ColorPanel();
        failLegendLabel = new LabelControl();
        readyLegendPanel = new ColorPanel();
        readyLegendLabel = new LabelControl();
        warnLegendPanel = new ColorPanel();
        warnLegendLabel = new LabelControl();
        inactiveLegendPanel = new ColorPanel();
        inactiveLegendLabel = new LabelControl();
        abortGroup = new GroupPanel();
        abortIndicator = new ColorPanel();
        abortLabel = new LabelControl();
        abortButton = new ActionButton();
        modeGroup = new GroupPanel();
        modeIndicator = new ColorPanel();
        modeLabel = new LabelControl();
        engageButton = new ActionButton();
        enableButton = new ActionButton();
        overlayLabel = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)logoPicture).BeginInit();
        eventsGroup.SuspendLayout();
        parametersGroup.SuspendLayout();
        conditionsGroup.SuspendLayout();
        filesGroup.SuspendLayout();
        legendGroup.SuspendLayout();
        abortGroup.SuspendLayout();
        modeGroup.SuspendLayout();
        SuspendLayout();
        // 
        // logoPicture
        // 
        logoPicture.Anchor = System.Windows.Forms.AnchorStyles.Top;
        logoPicture.Cursor = System.Windows.Forms.Cursors.Hand;
        logoPicture.Image = AppResources.ModuleIcon;
        logoPicture.HoverEffect = false;
        logoPicture.Location = new System.Drawing.Point(561, 4);
        logoPicture.Name = "logoPicture";
        logoPicture.Size = new System.Drawing.Size(97, 31);
        logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        logoPicture.TabIndex = 11;
        logoPicture.TabStop = false;
        logoPicture.Click += new System.EventHandler(LogoPicture_Click);
        // 
        // eventsGroup
        // 
        eventsGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        eventsGroup.Controls.Add(eventIndicator5);
        eventsGroup.Controls.Add(eventLabel5);
        eventsGroup.Controls.Add(eventIndicator3);
        eventsGroup.Controls.Add(eventIndicator2);
        eventsGroup.Controls.Add(eventLabel3);
        eventsGroup.Controls.Add(eventLabel2);
        eventsGroup.Controls.Add(eventIndicator1);
        eventsGroup.Controls.Add(eventIndicator4);
        eventsGroup.Controls.Add(eventLabel1);
        eventsGroup.Controls.Add(eventLabel4);
        eventsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        eventsGroup.Location = new System.Drawing.Point(7, 7);
        eventsGroup.Title = "Events";
        eventsGroup.Name = "eventsGroup";
        eventsGroup.Size = new System.Drawing.Size(626, 135);
        eventsGroup.TabIndex = 0;
        eventsGroup.TabStop = false;
        eventsGroup.Text = "Events";
        // 
        // eventIndicator5
        // 
        eventIndicator5.BackColor = Color.Gray;
        eventIndicator5.BorderStyle = BorderStyle.FixedSingle;
        eventIndicator5.Location = new Point(217, 385);
        eventIndicator5.Name = "eventIndicator5";
        eventIndicator5.Size = new Size(289, 71);
        eventIndicator5.TabIndex = 33;
        // 
        // eventLabel5
        // 
        eventLabel5.Location = new Point(741, 532);
        eventLabel5.Name = "eventLabel5";
        eventLabel5.Size = new Size(751, 468);
        eventLabel5.TabIndex = 28;
        eventLabel5.Text = "84 nm";
        eventLabel5.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // eventIndicator3
        // 
        eventIndicator3.BackColor = Color.Gray;
        eventIndicator3.BorderStyle = BorderStyle.FixedSingle;
        eventIndicator3.Location = new Point(90, 479);
        eventIndicator3.Name = "eventIndicator3";
        eventIndicator3.Size = new Size(289, 240);
        eventIndicator3.TabIndex = 30;
        // 
        // eventIndicator2
        // 
        eventIndicator2.BackColor = Color.Gray;
        eventIndicator2.BorderStyle = BorderStyle.FixedSingle;
        eventIndicator2.Location = new Point(673, 479);
        eventIndicator2.Name = "eventIndicator2";
        eventIndicator2.Size = new Size(240, 71);
        eventIndicator2.TabIndex = 32;
        // 
        // eventLabel3
        // 
        eventLabel3.Location = new Point(592, 150);
        eventLabel3.Name = "eventLabel3";
        eventLabel3.Size = new Size(325, 468);
        eventLabel3.TabIndex = 21;
        eventLabel3.Text = "3502 fpm";
        eventLabel3.TextAlign = ContentAlignment.TopCenter;
        // 
        // eventLabel2
        // 
        eventLabel2.Location = new Point(809, 532);
        eventLabel2.Name = "eventLabel2";
        eventLabel2.Size = new Size(272, 468);
        eventLabel2.TabIndex = 23;
        eventLabel2.Text = "12.5 min";
        eventLabel2.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // eventIndicator1
        // 
        eventIndicator1.BackColor = Color.Gray;
        eventIndicator1.BorderStyle = BorderStyle.FixedSingle;
        eventIndicator1.Location = new Point(7, 479);
        eventIndicator1.Name = "eventIndicator1";
        eventIndicator1.Size = new Size(289, 71);
        eventIndicator1.TabIndex = 24;
        // 
        // eventIndicator4
        // 
        eventIndicator4.BackColor = Color.Gray;
        eventIndicator4.BorderStyle = BorderStyle.FixedSingle;
        eventIndicator4.Location = new Point(365, 601);
        eventIndicator4.Name = "eventIndicator4";
        eventIndicator4.Size = new Size(325, 240);
        eventIndicator4.TabIndex = 25;
        // 
        // eventLabel1
        // 
        eventLabel1.Location = new Point(426, 150);
        eventLabel1.Name = "eventLabel1";
        eventLabel1.Size = new Size(325, 431);
        eventLabel1.TabIndex = 22;
        eventLabel1.Text = "73,234 ft";
        eventLabel1.TextAlign = ContentAlignment.BottomCenter;
        // 
        // eventLabel4
        // 
        eventLabel4.Location = new Point(17, 150);
        eventLabel4.Name = "eventLabel4";
        eventLabel4.Size = new Size(272, 431);
        eventLabel4.TabIndex = 20;
        eventLabel4.Text = "Airspeed";
        eventLabel4.TextAlign = ContentAlignment.TopCenter;
        // 
        // parametersGroup
        // 
        parametersGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        parametersGroup.Controls.Add(parameterIndicator1);
        parametersGroup.Controls.Add(parameterIndicator2);
        parametersGroup.Controls.Add(parameterLabel1);
        parametersGroup.Controls.Add(parameterIndicator3);
        parametersGroup.Controls.Add(parameterIndicator4);
        parametersGroup.Controls.Add(parameterLabel2);
        parametersGroup.Controls.Add(parameterLabel3);
        parametersGroup.Controls.Add(parameterIndicator5);
        parametersGroup.Controls.Add(parameterIndicator6);
        parametersGroup.Controls.Add(parameterLabel4);
        parametersGroup.Controls.Add(parameterLabel5);
        parametersGroup.Controls.Add(parameterIndicator7);
        parametersGroup.Controls.Add(parameterIndicator8);
        parametersGroup.Controls.Add(parameterLabel6);
        parametersGroup.Controls.Add(parameterLabel7);
        parametersGroup.Controls.Add(parameterLabel8);
        parametersGroup.Controls.Add(parameterIndicator9);
        parametersGroup.Controls.Add(parameterLabel9);
        parametersGroup.Controls.Add(parameterIndicator10);
        parametersGroup.Controls.Add(parameterLabel10);
        parametersGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        parametersGroup.Location = new System.Drawing.Point(0, 148);
        parametersGroup.Title = "Parameters";
        parametersGroup.Name = "parametersGroup";
        parametersGroup.Size = new System.Drawing.Size(597, 381);
        parametersGroup.TabIndex = 5;
        parametersGroup.TabStop = false;
        parametersGroup.Text = "Parameters";
        // 
        // parameterIndicator1
        // 
        parameterIndicator1.BackColor = Color.Gray;
        parameterIndicator1.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator1.Location = new Point(6, 284);
        parameterIndicator1.Name = "parameterIndicator1";
        parameterIndicator1.Size = new Size(97, 97);
        parameterIndicator1.TabIndex = 53;
        // 
        // parameterIndicator2
        // 
        parameterIndicator2.BackColor = Color.Gray;
        parameterIndicator2.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator2.Location = new Point(0, 54);
        parameterIndicator2.Name = "parameterIndicator2";
        parameterIndicator2.Size = new Size(97, 71);
        parameterIndicator2.TabIndex = 36;
        // 
        // parameterLabel1
        // 
        parameterLabel1.Location = new Point(167, 249);
        parameterLabel1.Name = "parameterLabel1";
        parameterLabel1.Size = new Size(135, 42);
        parameterLabel1.TabIndex = 18;
        parameterLabel1.Text = "Climb";
        parameterLabel1.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // parameterIndicator3
        // 
        parameterIndicator3.BackColor = Color.Gray;
        parameterIndicator3.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator3.Location = new Point(241, 105);
        parameterIndicator3.Name = "parameterIndicator3";
        parameterIndicator3.Size = new Size(71, 71);
        parameterIndicator3.TabIndex = 46;
        // 
        // parameterIndicator4
        // 
        parameterIndicator4.BackColor = Color.Gray;
        parameterIndicator4.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator4.Location = new Point(380, 166);
        parameterIndicator4.Name = "parameterIndicator4";
        parameterIndicator4.Size = new Size(97, 97);
        parameterIndicator4.TabIndex = 50;
        // 
        // parameterLabel2
        // 
        parameterLabel2.Location = new Point(210, 18);
        parameterLabel2.Name = "parameterLabel2";
        parameterLabel2.Size = new Size(153, 28);
        parameterLabel2.TabIndex = 43;
        parameterLabel2.Text = "n kts";
        parameterLabel2.TextAlign = ContentAlignment.BottomCenter;
        // 
        // parameterLabel3
        // 
        parameterLabel3.Location = new Point(317, 12);
        parameterLabel3.Name = "parameterLabel3";
        parameterLabel3.Size = new Size(153, 234);
        parameterLabel3.TabIndex = 41;
        parameterLabel3.Text = "FD N1\r\nAT N1";
        parameterLabel3.TextAlign = ContentAlignment.TopCenter;
        // 
        // parameterIndicator5
        // 
        parameterIndicator5.BackColor = Color.Gray;
        parameterIndicator5.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator5.Location = new Point(109, 284);
        parameterIndicator5.Name = "parameterIndicator5";
        parameterIndicator5.Size = new Size(3, 97);
        parameterIndicator5.TabIndex = 52;
        // 
        // parameterIndicator6
        // 
        parameterIndicator6.BackColor = Color.Gray;
        parameterIndicator6.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator6.Location = new Point(243, 40);
        parameterIndicator6.Name = "parameterIndicator6";
        parameterIndicator6.Size = new Size(97, 71);
        parameterIndicator6.TabIndex = 37;
        // 
        // parameterLabel4
        // 
        parameterLabel4.Location = new Point(287, 323);
        parameterLabel4.Name = "parameterLabel4";
        parameterLabel4.Size = new Size(344, 42);
        parameterLabel4.TabIndex = 54;
        parameterLabel4.Text = "FDM N1";
        parameterLabel4.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // parameterLabel5
        // 
        parameterLabel5.Location = new Point(40, 225);
        parameterLabel5.Name = "parameterLabel5";
        parameterLabel5.Size = new Size(353, 194);
        parameterLabel5.TabIndex = 42;
        parameterLabel5.Text = "Cruise";
        parameterLabel5.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // parameterIndicator7
        // 
        parameterIndicator7.BackColor = Color.Gray;
        parameterIndicator7.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator7.Location = new Point(3, 146);
        parameterIndicator7.Name = "parameterIndicator7";
        parameterIndicator7.Size = new Size(97, 71);
        parameterIndicator7.TabIndex = 27;
        // 
        // parameterIndicator8
        // 
        parameterIndicator8.BackColor = Color.Gray;
        parameterIndicator8.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator8.Location = new Point(243, 184);
        parameterIndicator8.Name = "parameterIndicator8";
        parameterIndicator8.Size = new Size(289, 289);
        parameterIndicator8.TabIndex = 35;
        // 
        // parameterLabel6
        // 
        parameterLabel6.Location = new Point(33, 18);
        parameterLabel6.Name = "parameterLabel6";
        parameterLabel6.Size = new Size(167, 28);
        parameterLabel6.TabIndex = 44;
        parameterLabel6.Text = "n mph";
        parameterLabel6.TextAlign = ContentAlignment.BottomCenter;
        // 
        // parameterLabel7
        // 
        parameterLabel7.Location = new Point(130, 356);
        parameterLabel7.Name = "parameterLabel7";
        parameterLabel7.Size = new Size(330, 28);
        parameterLabel7.TabIndex = 51;
        parameterLabel7.Text = "19,000 ft";
        parameterLabel7.TextAlign = ContentAlignment.BottomCenter;
        // 
        // parameterLabel8
        // 
        parameterLabel8.Location = new Point(226, 236);
        parameterLabel8.Name = "parameterLabel8";
        parameterLabel8.Size = new Size(153, 197);
        parameterLabel8.TabIndex = 40;
        parameterLabel8.Text = "TOGA\r\nAbort";
        parameterLabel8.TextAlign = ContentAlignment.BottomCenter;
        // 
        // parameterIndicator9
        // 
        parameterIndicator9.BackColor = Color.Gray;
        parameterIndicator9.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator9.Location = new Point(72, 54);
        parameterIndicator9.Name = "parameterIndicator9";
        parameterIndicator9.Size = new Size(71, 71);
        parameterIndicator9.TabIndex = 29;
        // 
        // parameterLabel9
        // 
        parameterLabel9.Location = new Point(7, 374);
        parameterLabel9.Name = "parameterLabel9";
        parameterLabel9.Size = new Size(83, 234);
        parameterLabel9.TabIndex = 38;
        parameterLabel9.Text = "0.57 G";
        parameterLabel9.TextAlign = ContentAlignment.TopCenter;
        // 
        // parameterIndicator10
        // 
        parameterIndicator10.BackColor = Color.Gray;
        parameterIndicator10.BorderStyle = BorderStyle.FixedSingle;
        parameterIndicator10.Location = new Point(6, 408);
        parameterIndicator10.Name = "parameterIndicator10";
        parameterIndicator10.Size = new Size(71, 71);
        parameterIndicator10.TabIndex = 34;
        // 
        // parameterLabel10
        // 
        parameterLabel10.Location = new Point(226, 166);
        parameterLabel10.Name = "parameterLabel10";
        parameterLabel10.Size = new Size(153, 28);
        parameterLabel10.TabIndex = 39;
        parameterLabel10.Text = "[ off, off, off ]";
        parameterLabel10.TextAlign = ContentAlignment.BottomCenter;
        // 
        // conditionsGroup
        // 
        conditionsGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        conditionsGroup.Controls.Add(conditionIndicator1);
        conditionsGroup.Controls.Add(conditionIndicator2);
        conditionsGroup.Controls.Add(conditionLabel1);
        conditionsGroup.Controls.Add(conditionIndicator3);
        conditionsGroup.Controls.Add(conditionIndicator4);
        conditionsGroup.Controls.Add(conditionLabel2);
        conditionsGroup.Controls.Add(conditionLabel3);
        conditionsGroup.Controls.Add(conditionIndicator5);
        conditionsGroup.Controls.Add(conditionIndicator6);
        conditionsGroup.Controls.Add(conditionLabel4);
        conditionsGroup.Controls.Add(conditionLabel5);
        conditionsGroup.Controls.Add(conditionIndicator7);
        conditionsGroup.Controls.Add(conditionIndicator8);
        conditionsGroup.Controls.Add(conditionLabel6);
        conditionsGroup.Controls.Add(conditionLabel7);
        conditionsGroup.Controls.Add(conditionLabel8);
        conditionsGroup.Controls.Add(conditionIndicator9);
        conditionsGroup.Controls.Add(conditionLabel9);
        conditionsGroup.Controls.Add(conditionIndicator10);
        conditionsGroup.Controls.Add(conditionLabel10);
        conditionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        conditionsGroup.Location = new System.Drawing.Point(7, 79);
        conditionsGroup.Title = "Condition";
        conditionsGroup.Name = "conditionsGroup";
        conditionsGroup.Size = new System.Drawing.Size(461, 645);
        conditionsGroup.TabIndex = 3;
        conditionsGroup.TabStop = false;
        conditionsGroup.Text = "Condition";
        // 
        // conditionIndicator1
        // 
        conditionIndicator1.BackColor = Color.Gray;
        conditionIndicator1.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator1.Location = new Point(218, 35);
        conditionIndicator1.Name = "conditionIndicator1";
        conditionIndicator1.Size = new Size(97, 97);
        conditionIndicator1.TabIndex = 47;
        // 
        // conditionIndicator2
        // 
        conditionIndicator2.BackColor = Color.Gray;
        conditionIndicator2.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator2.Location = new Point(168, 284);
        conditionIndicator2.Name = "conditionIndicator2";
        conditionIndicator2.Size = new Size(3, 97);
        conditionIndicator2.TabIndex = 29;
        // 
        // conditionLabel1
        // 
        conditionLabel1.Location = new Point(290, 185);
        conditionLabel1.Name = "conditionLabel1";
        conditionLabel1.Size = new Size(167, 194);
        conditionLabel1.TabIndex = 44;
        conditionLabel1.Text = "67%";
        conditionLabel1.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionIndicator3
        // 
        conditionIndicator3.BackColor = Color.Gray;
        conditionIndicator3.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator3.Location = new Point(365, 166);
        conditionIndicator3.Name = "conditionIndicator3";
        conditionIndicator3.Size = new Size(71, 71);
        conditionIndicator3.TabIndex = 30;
        // 
        // conditionIndicator4
        // 
        conditionIndicator4.BackColor = Color.Gray;
        conditionIndicator4.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator4.Location = new Point(243, 288);
        conditionIndicator4.Name = "conditionIndicator4";
        conditionIndicator4.Size = new Size(71, 239);
        conditionIndicator4.TabIndex = 28;
        // 
        // conditionLabel2
        // 
        conditionLabel2.Location = new Point(182, 150);
        conditionLabel2.Name = "conditionLabel2";
        conditionLabel2.Size = new Size(272, 28);
        conditionLabel2.TabIndex = 50;
        conditionLabel2.Text = "Nav GPS";
        conditionLabel2.TextAlign = ContentAlignment.BottomCenter;
        // 
        // conditionLabel3
        // 
        conditionLabel3.Location = new Point(16, 512);
        conditionLabel3.Name = "conditionLabel3";
        conditionLabel3.Size = new Size(153, 28);
        conditionLabel3.TabIndex = 37;
        conditionLabel3.Text = "Speed";
        conditionLabel3.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionIndicator5
        // 
        conditionIndicator5.BackColor = Color.Gray;
        conditionIndicator5.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator5.Location = new Point(152, 35);
        conditionIndicator5.Name = "conditionIndicator5";
        conditionIndicator5.Size = new Size(136, 71);
        conditionIndicator5.TabIndex = 36;
        // 
        // conditionIndicator6
        // 
        conditionIndicator6.BackColor = Color.Gray;
        conditionIndicator6.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator6.Location = new Point(90, 267);
        conditionIndicator6.Name = "conditionIndicator6";
        conditionIndicator6.Size = new Size(71, 71);
        conditionIndicator6.TabIndex = 34;
        // 
        // conditionLabel4
        // 
        conditionLabel4.Location = new Point(16, 554);
        conditionLabel4.Name = "conditionLabel4";
        conditionLabel4.Size = new Size(153, 156);
        conditionLabel4.TabIndex = 38;
        conditionLabel4.Text = "0 fpm";
        conditionLabel4.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionLabel5
        // 
        conditionLabel5.Location = new Point(-4, 438);
        conditionLabel5.Name = "conditionLabel5";
        conditionLabel5.Size = new Size(97, 28);
        conditionLabel5.TabIndex = 33;
        conditionLabel5.Text = "ATHR";
        conditionLabel5.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionIndicator7
        // 
        conditionIndicator7.BackColor = Color.Gray;
        conditionIndicator7.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator7.Location = new Point(279, 38);
        conditionIndicator7.Name = "conditionIndicator7";
        conditionIndicator7.Size = new Size(71, 131);
        conditionIndicator7.TabIndex = 27;
        // 
        // conditionIndicator8
        // 
        conditionIndicator8.BackColor = Color.Gray;
        conditionIndicator8.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator8.Location = new Point(142, 185);
        conditionIndicator8.Name = "conditionIndicator8";
        conditionIndicator8.Size = new Size(71, 71);
        conditionIndicator8.TabIndex = 26;
        // 
        // conditionLabel6
        // 
        conditionLabel6.Location = new Point(161, 105);
        conditionLabel6.Name = "conditionLabel6";
        conditionLabel6.Size = new Size(115, 194);
        conditionLabel6.TabIndex = 39;
        conditionLabel6.Text = "AP";
        conditionLabel6.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionLabel7
        // 
        conditionLabel7.Location = new Point(242, 472);
        conditionLabel7.Name = "conditionLabel7";
        conditionLabel7.Size = new Size(272, 28);
        conditionLabel7.TabIndex = 31;
        conditionLabel7.Text = "[ off, off ]";
        conditionLabel7.TextAlign = ContentAlignment.BottomCenter;
        // 
        // conditionLabel8
        // 
        conditionLabel8.Location = new Point(177, 472);
        conditionLabel8.Name = "conditionLabel8";
        conditionLabel8.Size = new Size(167, 28);
        conditionLabel8.TabIndex = 28;
        conditionLabel8.Text = "[ off, off ]";
        conditionLabel8.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // conditionIndicator9
        // 
        conditionIndicator9.BackColor = Color.Gray;
        conditionIndicator9.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator9.Location = new Point(90, 356);
        conditionIndicator9.Name = "conditionIndicator9";
        conditionIndicator9.Size = new Size(136, 71);
        conditionIndicator9.TabIndex = 27;
        // 
        // conditionLabel9
        // 
        conditionLabel9.Location = new Point(33, 381);
        conditionLabel9.Name = "conditionLabel9";
        conditionLabel9.Size = new Size(153, 234);
        conditionLabel9.TabIndex = 32;
        conditionLabel9.Text = "100%";
        conditionLabel9.TextAlign = ContentAlignment.TopCenter;
        // 
        // conditionIndicator10
        // 
        conditionIndicator10.BackColor = Color.Gray;
        conditionIndicator10.BorderStyle = BorderStyle.FixedSingle;
        conditionIndicator10.Location = new Point(40, 185);
        conditionIndicator10.Name = "conditionIndicator10";
        conditionIndicator10.Size = new Size(97, 97);
        conditionIndicator10.TabIndex = 26;
        // 
        // conditionLabel10
        // 
        conditionLabel10.Location = new Point(30, 18);
        conditionLabel10.Name = "conditionLabel10";
        conditionLabel10.Size = new Size(153, 234);
        conditionLabel10.TabIndex = 35;
        conditionLabel10.Text = "Heading";
        conditionLabel10.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // filesGroup
        // 
        filesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        filesGroup.Controls.Add(selectButton);
        filesGroup.Controls.Add(selectLabel);
        filesGroup.Controls.Add(missionList);
        filesGroup.Controls.Add(missionNameLabel);
        filesGroup.Controls.Add(missionFileLabel);
        filesGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        filesGroup.Location = new System.Drawing.Point(655, 480);
        filesGroup.Title = "Files";
        filesGroup.Name = "filesGroup";
        filesGroup.Size = new System.Drawing.Size(613, 378);
        filesGroup.TabIndex = 1;
        filesGroup.TabStop = false;
        filesGroup.Text = "Files";
        // 
        // selectButton
        // 
        selectButton.Enabled = false;
        selectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        selectButton.Location = new System.Drawing.Point(475, 26);
        selectButton.Name = "selectButton";
        selectButton.Size = new System.Drawing.Size(113, 42);
        selectButton.TextSize = 0F;
        selectButton.TabIndex = 1;
        selectButton.Text = "Select";
        selectButton.UseVisualStyleBackColor = true;
        selectButton.Click += new System.EventHandler(SelectButton_Click);
        // 
        // selectLabel
        // 
        selectLabel.Location = new Point(200, 95);
        selectLabel.Name = "selectLabel";
        selectLabel.Size = new Size(316, 28);
        selectLabel.TabIndex = 46;
        selectLabel.Text = "Select mission file";
        selectLabel.TextAlign = ContentAlignment.BottomCenter;
        // 
        // missionList
        // 
        missionList.Enabled = false;
        missionList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        missionList.FormattingEnabled = true;
        missionList.Location = new Point(433, 112);
        missionList.Name = "missionList";
        missionList.Size = new Size(175, 228);
        missionList.TabIndex = 36;
        missionList.SelectionChanged += new System.EventHandler(MissionList_SelectionChanged);
        // 
        // missionNameLabel
        // 
        missionNameLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        missionNameLabel.Location = new Point(17, 375);
        missionNameLabel.Name = "missionNameLabel";
        missionNameLabel.Size = new Size(572, 31);
        missionNameLabel.TabIndex = 34;
        missionNameLabel.Text = "[None]";
        missionNameLabel.TextAlign = ContentAlignment.BottomCenter;
        // 
        // missionFileLabel
        // 
        missionFileLabel.Location = new Point(92, 129);
        missionFileLabel.Name = "missionFileLabel";
        missionFileLabel.Size = new Size(247, 34);
        missionFileLabel.TabIndex = 47;
        missionFileLabel.Text = "Mission File";
        missionFileLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // legendGroup
        // 
        legendGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        legendGroup.Controls.Add(failLegendPanel);
        legendGroup.Controls.Add(failLegendLabel);
        legendGroup.Controls.Add(readyLegendPanel);
        legendGroup.Controls.Add(readyLegendLabel);
        legendGroup.Controls.Add(warnLegendPanel);
        legendGroup.Controls.Add(warnLegendLabel);
        legendGroup.Controls.Add(inactiveLegendPanel);
        legendGroup.Controls.Add(inactiveLegendLabel);
        legendGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        legendGroup.Location = new System.Drawing.Point(7, 511);
        legendGroup.Title = "Display";
        legendGroup.Name = "legendGroup";
        legendGroup.Size = new System.Drawing.Size(1091, 336);
        legendGroup.TabIndex = 4;
        legendGroup.TabStop = false;
        legendGroup.Text = "Display";
        // 
        // failLegendPanel
        // 
        failLegendPanel.BackColor = Color.Red;
        failLegendPanel.BorderStyle = BorderStyle.FixedSingle;
        failLegendPanel.Location = new Point(985, 166);
        failLegendPanel.Name = "failLegendPanel";
        failLegendPanel.Size = new Size(97, 240);
        failLegendPanel.TabIndex = 29;
        // 
        // failLegendLabel
        // 
        failLegendLabel.Location = new Point(745, 356);
        failLegendLabel.Name = "failLegendLabel";
        failLegendLabel.Size = new Size(230, 194);
        failLegendLabel.TabIndex = 30;
        failLegendLabel.Text = "Null";
        failLegendLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // readyLegendPanel
        // 
        readyLegendPanel.BackColor = Color.Green;
        readyLegendPanel.BorderStyle = BorderStyle.FixedSingle;
        readyLegendPanel.Location = new Point(1231, 479);
        readyLegendPanel.Name = "readyLegendPanel";
        readyLegendPanel.Size = new Size(71, 137);
        readyLegendPanel.TabIndex = 28;
        // 
        // readyLegendLabel
        // 
        readyLegendLabel.Location = new Point(583, 385);
        readyLegendLabel.Name = "readyLegendLabel";
        readyLegendLabel.Size = new Size(126, 240);
        readyLegendLabel.TabIndex = 29;
        readyLegendLabel.Text = "Ready";
        readyLegendLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // warnLegendPanel
        // 
        warnLegendPanel.BackColor = Color.Yellow;
        warnLegendPanel.BorderStyle = BorderStyle.FixedSingle;
        warnLegendPanel.Location = new Point(531, 518);
        warnLegendPanel.Name = "warnLegendPanel";
        warnLegendPanel.Size = new Size(97, 71);
        warnLegendPanel.TabIndex = 27;
        // 
        // warnLegendLabel
        // 
        warnLegendLabel.Location = new Point(365, 166);
        warnLegendLabel.Name = "warnLegendLabel";
        warnLegendLabel.Size = new Size(409, 28);
        warnLegendLabel.TabIndex = 31;
        warnLegendLabel.Text = "Mission";
        warnLegendLabel.TextAlign = ContentAlignment.BottomCenter;
        // 
        // inactiveLegendPanel
        // 
        inactiveLegendPanel.BackColor = Color.Gray;
        inactiveLegendPanel.BorderStyle = BorderStyle.FixedSingle;
        inactiveLegendPanel.Location = new Point(90, 166);
        inactiveLegendPanel.Name = "inactiveLegendPanel";
        inactiveLegendPanel.Size = new Size(97, 71);
        inactiveLegendPanel.TabIndex = 26;
        // 
        // inactiveLegendLabel
        // 
        inactiveLegendLabel.Location = new Point(170, 186);
        inactiveLegendLabel.Name = "inactiveLegendLabel";
        inactiveLegendLabel.Size = new Size(126, 240);
        inactiveLegendLabel.TabIndex = 32;
        inactiveLegendLabel.Text = "IDLE";
        inactiveLegendLabel.TextAlign = ContentAlignment.BottomCenter;
        // 
        // abortGroup
        // 
        abortGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        abortGroup.Controls.Add(abortIndicator);
        abortGroup.Controls.Add(abortLabel);
        abortGroup.Controls.Add(abortButton);
        abortGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        abortGroup.Location = new System.Drawing.Point(499, 389);
        abortGroup.Title = "Error";
        abortGroup.Name = "abortGroup";
        abortGroup.Size = new System.Drawing.Size(594, 230);
        abortGroup.TabIndex = 2;
        abortGroup.TabStop = false;
        abortGroup.Text = "Error";
        // 
        // abortIndicator
        // 
        abortIndicator.BackColor = Color.Gray;
        abortIndicator.BorderStyle = BorderStyle.FixedSingle;
        abortIndicator.Location = new Point(90, 65);
        abortIndicator.Name = "abortIndicator";
        abortIndicator.Size = new Size(97, 71);
        abortIndicator.TabIndex = 45;
        // 
        // abortLabel
        // 
        abortLabel.Location = new Point(135, 90);
        abortLabel.Name = "abortLabel";
        abortLabel.Size = new Size(363, 28);
        abortLabel.TabIndex = 44;
        abortLabel.Text = "IDLE";
        abortLabel.TextAlign = ContentAlignment.BottomCenter;
        // 
        // abortButton
        // 
        abortButton.Enabled = false;
        abortButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        abortButton.Location = new System.Drawing.Point(245, 65);
        abortButton.Name = "abortButton";
        abortButton.Size = new System.Drawing.Size(336, 133);
        abortButton.TextSize = 0F;
        abortButton.TabIndex = 39;
        abortButton.Text = "Abort";
        abortButton.UseVisualStyleBackColor = true;
        abortButton.Click += new System.EventHandler(AbortButton_Click);
        // 
        // modeGroup
        // 
        modeGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
        modeGroup.Controls.Add(modeIndicator);
        modeGroup.Controls.Add(modeLabel);
        modeGroup.Controls.Add(engageButton);
        modeGroup.Controls.Add(enableButton);
        modeGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        modeGroup.Location = new System.Drawing.Point(270, 717);
        modeGroup.Title = "Mode";
        modeGroup.Name = "modeGroup";
        modeGroup.Size = new System.Drawing.Size(374, 130);
        modeGroup.TabIndex = 3;
        modeGroup.TabStop = false;
        modeGroup.Text = "Mode";
        // 
        // modeIndicator
        // 
        modeIndicator.BackColor = Color.Gray;
        modeIndicator.BorderStyle = BorderStyle.FixedSingle;
        modeIndicator.Location = new Point(315, 105);
        modeIndicator.Name = "modeIndicator";
        modeIndicator.Size = new Size(71, 97);
        modeIndicator.TabIndex = 45;
        // 
        // modeLabel
        // 
        modeLabel.Location = new Point(352, 95);
        modeLabel.Name = "modeLabel";
        modeLabel.Size = new Size(261, 28);
        modeLabel.TabIndex = 44;
        modeLabel.Text = "[ mode ]";
        modeLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // engageButton
        // 
        engageButton.Enabled = false;
        engageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        engageButton.Location = new System.Drawing.Point(145, 65);
        engageButton.Name = "engageButton";
        engageButton.Size = new System.Drawing.Size(138, 62);
        engageButton.TextSize = 0F;
        engageButton.TabIndex = 38;
        engageButton.Text = "Engage";
        engageButton.UseVisualStyleBackColor = true;
        engageButton.Click += new System.EventHandler(EngageButton_Click);
        // 
        // enableButton
        // 
        enableButton.Enabled = false;
        enableButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        enableButton.Location = new System.Drawing.Point(6, 65);
        enableButton.Name = "enableButton";
        enableButton.Size = new System.Drawing.Size(141, 100);
        enableButton.TextSize = 0F;
        enableButton.TabIndex = 42;
        enableButton.Text = "Enable";
        enableButton.UseVisualStyleBackColor = true;
        enableButton.Click += new System.EventHandler(EnableButton_Click);
        // 
        // overlayLabel
        // 
        overlayLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        overlayLabel.IsOverlay = true;
        overlayLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        overlayLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        overlayLabel.Location = new Point(525, 280);
        overlayLabel.Name = "overlayLabel";
        overlayLabel.Size = new Size(183, 139);
        overlayLabel.TabIndex = 9;
        overlayLabel.Text = "Loading";
        overlayLabel.TextAlign = ContentAlignment.TopCenter;
        overlayLabel.Visible = false;
        // 
        // MainForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = Color.Black;
        Controls.Add(overlayLabel);
        Controls.Add(logoPicture);
        Controls.Add(eventsGroup);
        Controls.Add(parametersGroup);
        Controls.Add(conditionsGroup);
        Controls.Add(filesGroup);
        Controls.Add(legendGroup);
        Controls.Add(abortGroup);
        Controls.Add(modeGroup);
        Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        ForeColor = Color.White;
        Name = "GP_FlightControl";
        Size = new System.Drawing.Size(1105, 854);
        Load += new System.EventHandler(MainForm_Load);
        ((System.ComponentModel.ISupportInitialize)logoPicture).EndInit();
        eventsGroup.ResumeLayout(false);
        parametersGroup.ResumeLayout(false);
        conditionsGroup.ResumeLayout(false);
        filesGroup.ResumeLayout(false);
        legendGroup.ResumeLayout(false);
        abortGroup.ResumeLayout(false);
        modeGroup.ResumeLayout(false);
        ResumeLayout(false);

    }
}
