/*
 * Lets the user assign an action kind to one config item in a borderless modal dialog. When the
 * dialog is shown, the item's type picks the panel: the chooser of mode buttons, the summary panel
 * or the advanced panel. A mode button swaps in a fresh item when the current one is not of the
 * needed type, then sets its mode, path and file name, and looks for a saved backup. If the backup
 * loads, the snapshot goes to the shared AppState and the dialog closes with OK; otherwise the
 * matching panel is bound and the form is resized around it. OK starts disabled, is enabled only
 * by a full snapshot, and a true connection-state change disables it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NLog;
using Application = System.Windows.Forms.Application;

/// <summary>
/// Dialog that picks the action kind for one config item: each button sets the item's mode, tries
/// to restore a saved backup and otherwise shows the matching selection panel.
/// </summary>
internal class ActionAssignmentForm : BaseForm {
    private readonly NLog.Logger logger;

    /// <summary>
    /// Shared singleton state; the dialog reads its Connection and Storage and writes the accepted
    /// snapshot into it.
    /// </summary>
    private readonly AppState appState;

    private ConfigItem currentItem;
    private string statusText;

    /// <summary>
    /// Mode buttons may replace this with a new item, so a caller should read it back after the
    /// dialog closes.
    /// </summary>
    public ConfigItem CurrentItem {
        get { return currentItem; }
        set { currentItem = value; }
    }

    public string StatusText {
        get { return statusText; }
        set {
            statusText = value;
            // Setting the text also updates the title label, so it must not be set before
            // InitializeComponent has created labelTitle.
            labelTitle.Text = statusText;
        }
    }

    public ActionAssignmentForm()
    {
        // Logger name matches the form's Name, so log output reads as coming from this dialog.
        logger = NLog.LogManager.GetLogger("FormPresetActionAssignment");
        appState = AppState.Instance;
        statusText = string.Empty;
        InitializeComponent();
        // These colours are set after InitializeComponent, so they override the black and white it
        // assigns.
        ForeColor = ActionRunner.GetForeColor(DesignMode, true);
        BackColor = ActionRunner.GetBackColor(DesignMode);
        // Runner must exist before the handlers below subscribe its methods to Paint and the mouse
        // events.
        Runner = new ActionRunner(DesignMode, HelpTopic, false);
        Paint += Runner.OnPaint;
        Paint += PaintCaption;
        MouseDown += MouseDownCaption;
        MouseMove += Runner.OnMouseMove;
        MouseLeave += Runner.OnMouseLeave;
    }

    private void FormLoad(object b, EventArgs c) {
        Icon = Defaults.AppIcon;
        // Subscribed on load, so the dialog only reacts to connection and snapshot changes once it
        // is about to be shown.
        appState.Connection.StateChanged += OnConnectionChanged;
        summaryPanel.SnapshotLoaded += OnSnapshotLoaded;
    }

    // Contains size calculations
    private void FormShown(object b, EventArgs c) {
        TopMost = false;
        TopMost = false;
        // A missing item, or one with mode None, shows only the chooser. With designer sizes,
        // panelNA at top 2 and height 412 puts OK at 434, panelMain at 434 + 55 = 489 high and the
        // form at 63 + 489 + 10 = 562. An item that has a mode but is neither type shows no panel.
        if (CurrentItem == null || CurrentItem.Mode == ModeCatalog.Mode.None) {
            buttonOK.Top = panelNA.Top + panelNA.Height + 20;
            panelMain.Height = buttonOK.Top + buttonOK.Height;
            this.Height = panelMain.Top + panelMain.Height + 10;
            ActionRunner.Show(panelNA);
        } else if (CurrentItem is GeneralConfig) {
            ActionRunner.Show(summaryPanel);
            ShowGeneralConfig();
        } else if (CurrentItem is AdvancedItem) {
            ActionRunner.Show(advancedPanel);
            ShowAdvanced();
        }
    }

    /// <summary>
    /// Only a true first argument disables OK; a false one leaves the button as it was.
    /// </summary>
    private void OnConnectionChanged(bool b, bool c) {
        if (b) {
            buttonOK.Enabled = false;
        }
    }

    private void ButtonSimulatorClick(object b, EventArgs c) {
        // Each mode button replaces an item of a different type with a fresh one, so an
        // AdvancedItem becomes a GeneralConfig here; Events does the reverse.
        if (!(CurrentItem is GeneralConfig)) {
            CurrentItem = new GeneralConfig(true);
        }
        // SelectMode may already have closed the dialog through a loaded backup; ShowGeneralConfig
        // then returns early because DialogResult is OK.
        SelectMode(ModeCatalog.Mode.Simulator);
        ShowGeneralConfig();
    }

    private void ButtonNAClick(object b, EventArgs c) {
        if (!(CurrentItem is GeneralConfig)) {
            CurrentItem = new GeneralConfig(true);
        }
        // Even the n/a choice goes through SelectMode, so it also gets a path and a backup lookup.
        SelectMode(ModeCatalog.Mode.NotAvailable);
        ShowGeneralConfig();
    }

    private void ButtonActionCreatorClick(object b, EventArgs c) {
        if (!(CurrentItem is GeneralConfig)) {
            CurrentItem = new GeneralConfig(true);
        }
        SelectMode(ModeCatalog.Mode.Creator);
        ShowGeneralConfig();
    }

    private void ButtonTogglesClick(object b, EventArgs c) {
        if (!(CurrentItem is GeneralConfig)) {
            CurrentItem = new GeneralConfig(true);
        }
        SelectMode(ModeCatalog.Mode.Toggles);
        ShowGeneralConfig();
    }

    private void ButtonSelectActionClick(object b, EventArgs c) {
        if (!(CurrentItem is GeneralConfig)) {
            CurrentItem = new GeneralConfig(true);
        }
        SelectMode(ModeCatalog.Mode.Selection);
        ShowGeneralConfig();
    }

    private void ButtonEventsClick(object b, EventArgs c) {
        if (!(CurrentItem is AdvancedItem)) {
            // A null item also fails the type test, so the first click always creates an item.
            CurrentItem = new AdvancedItem(true);
        }
        SelectMode(ModeCatalog.Mode.Events);
        ShowAdvanced();
    }
    
    /// <summary>
    /// Path and file name come from the new mode, so the mode must be set first; the backup lookup
    /// then depends on that path.
    /// </summary>
    private void SelectMode(ModeCatalog.Mode b)
    {
        CurrentItem.Mode = b;
        CurrentItem.Path = appState.Storage.GetPath(CurrentItem);
        CurrentItem.FileName = PathHelper.GetFileName(CurrentItem.Path);
        // The result is not used here; the Show methods read DialogResult instead to learn whether
        // the backup closed the dialog.
        TryLoadBackup();
    }

    /// <summary>
    /// Returns true only when a backup file exists and loads; the dialog then closes with OK. A
    /// missing file, a failed load or any exception returns false and the caller shows the panel.
    /// </summary>
    private bool TryLoadBackup() {
        try {
            string successFilePath = BackupPaths.GetPath(CurrentItem, false);
            if (!File.Exists(successFilePath)) {
                return false;
            }
            logger.Debug("Trying to open FileDialog with starting location '{0}'.", successFilePath);
            // The chooser is disabled and the loading label shown, and DoEvents lets them paint
            // before the blocking load.
            panelNA.Enabled = false;
            ActionRunner.Show(labelLoading);
            Application.DoEvents();
            ItemSnapshot successData = BackupPaths.Load(successFilePath, out string successExceptionMessage, out bool cancel);
            if (successData != null) {
                logger.Debug("File opened successfully.");
                // Passing true makes OnSnapshotLoaded enable OK and store the snapshot before the
                // dialog closes.
                OnSnapshotLoaded(true, successData);
                // DialogResult is set before Close so the caller of ShowDialog sees OK rather than
                // Cancel.
                DialogResult = DialogResult.OK;
                Close();
                return true;
            } else {
                logger.Debug("Opening File wasn't successful: '{0}'", successExceptionMessage);
            }
        } catch (Exception e) {
            // Exceptions are logged and swallowed, so any failure falls through to the false
            // return and the panel is shown.
            logger.Info(e, "Error while trying to open FlightActionData file: ");
        }
        return false;
    }

    private void ShowGeneralConfig() {
        // Stops layout and binding when a backup has already closed the dialog with OK.
        if (DialogResult == DialogResult.OK) return;
        logger.Debug("SHOW LVar selection for '{0}'", StringFormatter.Describe(CurrentItem.Mode));
        // OK sits 10 px under the summary panel, and the form is resized to end 20 px under the
        // main panel.
        buttonOK.Top = summaryPanel.Top + summaryPanel.Height + 10;
        panelMain.Height = buttonOK.Top + buttonOK.Height;
        this.Height = panelMain.Top + panelMain.Height + 20;
        Invalidate();
        ActionRunner.Hide(panelNA);
        ActionRunner.Show(summaryPanel);
        ActionRunner.Hide(advancedPanel);
        // Every caller puts a GeneralConfig in CurrentItem before calling, so the cast matches.
        GeneralConfig ab = (GeneralConfig) CurrentItem;
        summaryPanel.Bind(ab);
        // A complete item needs no check on available variable kinds.
        if (summaryPanel.IsComplete) {
            return;
        }
        // An empty dictionary leaves the loop without setting the flag, so it leads to the warning
        // too.
        Dictionary<ModeCatalog.ModeKind, string> c = ModeCatalog.GetAvailableKinds();
        bool ghA = false;
        // The first kind outside the Internal group is enough; the loop stops there.
        foreach (ModeCatalog.ModeKind k in c.Keys) {
            // Only kinds outside the Internal group count as usable; with none of them the user
            // gets the warning.
            if (ModeCatalog.GetGroup(k) != ModeCatalog.ModeGroup.Internal) {
                ghA = true;
                break;
            }
        }
        if (!ghA) {
            // No options available! Bring up dialog and inform user
            string messageFirst = string.Concat(new string[] { 
                "No LVars found. You have to start the simulator at least once for them to become available."
                ,Environment.NewLine
                ,Environment.NewLine
                ,"You have to reload Microsoft Flight Simulator again for actions to be detected if you changed the controls in BRC Assistant(SPADS.dll) or " +
                "added or removed SimVar definitions (SimVars.txt)."
                ,Environment.NewLine
                ,Environment.NewLine
                ,"BRC Assistant was detected in your MSFS 2020 community folder but no controls were registered in the MSFS profile editor."
                ,Environment.NewLine
                ,"You need to launch MSFS, apply BRC Assistant controls in the profile editor at least once and then restart MSFS to have them appear in this list!"
                ,Environment.NewLine
                ,Environment.NewLine
                ,"Proceed? If you choose \"Abort\" all configuration will be lost."
            });
            MessageDialog dycFirst = new MessageDialog(
                messageFirst
                ,"No LVars available"
                ,Priority.Warning
                ,Phase.YesNo
                );
            DialogResult dr2 = dycFirst.ShowDialog();
            // No leaves through Bootstrapper.Exit; any other answer stays in the dialog.
            if (dr2 == DialogResult.No)
            {
                Bootstrapper.Exit(this);
                return;
            }
        } else {
            // LVars available, but only of a single kind: inform user
            if (c.Count == 1 && c.ContainsKey(ModeCatalog.ModeKind.Replacement)) {
                string messageFirst = string.Concat(new string[] { 
                    "Could not find LVars of type BRC or SPAD for Replacement FilterType."
                    ,Environment.NewLine
                    ,Environment.NewLine
                    ,"BRC Assistant LVar Replacement functionality requires SPADS.dll version 2.0.1.6 or higher. Please update."
                    ,Environment.NewLine
                    ,Environment.NewLine
                    ,"The configuration will be saved, but the automatic action detection will not work for this FilterType."
                });
                MessageDialog dycFirst = new MessageDialog(
                    messageFirst
                    ,"No LVars available for FilterType 'Replacement'"
                    ,Priority.Information
                    ,Phase.Ok
                    );
                dycFirst.ShowDialog();
            }
        }
    }

    private void ShowAdvanced() {
        // Same early return as ShowGeneralConfig, for the Events path.
        if (DialogResult == DialogResult.OK) return;
        logger.Debug("SHOW ActionTexture selection for '{0}'", StringFormatter.Describe(CurrentItem.Mode));
        // Same layout as the general panel, but with a 30 px bottom margin.
        buttonOK.Top = advancedPanel.Top + advancedPanel.Height + 10;
        panelMain.Height = buttonOK.Top + buttonOK.Height;
        this.Height = panelMain.Top + panelMain.Height + 30;
        Invalidate();
        ActionRunner.Hide(panelNA);
        ActionRunner.Hide(summaryPanel);
        ActionRunner.Show(advancedPanel);
        // ButtonEventsClick and FormShown ensure an AdvancedItem is present before this cast.
        AdvancedItem aWkA = (AdvancedItem) CurrentItem;
        advancedPanel.Bind(aWkA);
    }

    /// <summary>
    /// Handles SnapshotLoaded from both panels and direct calls from TryLoadBackup, so every path
    /// that enables OK passes through here.
    /// </summary>
    private void OnSnapshotLoaded(bool FullConfigurationObtained, ItemSnapshot actionData) {
        // A partial configuration changes nothing: OK keeps its state and the stored snapshot is
        // kept.
        if (!FullConfigurationObtained) {
            return;
        }
        buttonOK.Enabled = true;
        appState.Snapshot = actionData;
    }

    /// <summary>
    /// Close without a DialogResult set leaves a modal dialog with Cancel, so the caller does not
    /// take the item as accepted.
    /// </summary>
    private void CloseClicked(object b, EventArgs c) {
        Close();
    }

    /// <summary>
    /// The handler is removed from the shared connection so the singleton no longer holds a
    /// reference to the disposed form.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b)
        {
            appState.Connection.StateChanged -= OnConnectionChanged;
        }
        if (b && components != null)
        {
            components.Dispose();
        }
        base.Dispose(b);
    }

    private IContainer components;
    private CaptionLabel labelFor;
    private CaptionLabel labelTitle;
    private ActionButton buttonOK;
    private ActionButton2 panelNA;
    private AdvancedPanel advancedPanel;
    private ActionButton buttonSelectAction;
    private ActionButton buttonActionCreator;
    private ActionButton buttonToggles;
    private SummaryPanel summaryPanel;
    private ActionButton buttonEvents;
    private CaptionLabel labelLoading;
    private ActionButton buttonSimulator;
    private ContainerPanel panelMain;
    private ActionButton buttonNA;

    /// <summary>
    /// Layout is suspended while the controls are built and resumed at the end. OK is added with
    /// DialogResult OK and starts disabled, and it is also the AcceptButton, so Enter acts only
    /// once OK is enabled. The form's Name matches the logger name used in the constructor. The
    /// advanced panel's SnapshotLoaded is wired here, while the summary panel's is wired in
    /// FormLoad.
    /// </summary>
    private void InitializeComponent()
    {
        labelFor = new CaptionLabel();
        labelTitle = new CaptionLabel();
        buttonOK = new ActionButton();
        summaryPanel = new SummaryPanel();
        panelMain = new ContainerPanel();
        panelNA = new ActionButton2();
        buttonNA = new ActionButton();
        labelLoading = new CaptionLabel();
        buttonSimulator = new ActionButton();
        buttonEvents = new ActionButton();
        buttonSelectAction = new ActionButton();
        buttonToggles = new ActionButton();
        buttonActionCreator = new ActionButton();
        advancedPanel = new AdvancedPanel();
        panelMain.SuspendLayout();
        panelNA.SuspendLayout();
        SuspendLayout();
        labelFor.Location = new Point(0, 47);
        labelFor.Name = "label3";
        labelFor.Size = new Size(34, 42);
        labelFor.TabIndex = 4;
        labelFor.Text = "For:";
        labelTitle.Location = new Point(0, 0);
        labelTitle.Name = "labelTitle";
        labelTitle.Size = new Size(208, 43);
        labelTitle.TabIndex = 2;
        buttonOK.DialogResult = DialogResult.OK;
        buttonOK.Enabled = false;
        buttonOK.FlatStyle = FlatStyle.Flat;
        buttonOK.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        buttonOK.Location = new Point(0, 169);
        buttonOK.Name = "buttonOK";
        buttonOK.Size = new Size(208, 55);
        buttonOK.TabIndex = 3;
        buttonOK.Text = "OK";
        buttonOK.UseVisualStyleBackColor = true;
        summaryPanel.BackColor = Color.Black;
        summaryPanel.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Regular, GraphicsUnit.Point, 255);
        summaryPanel.ForeColor = Color.White;
        summaryPanel.Location = new Point(288, 150);
        summaryPanel.HelpTopic = "SummaryPanel";
        summaryPanel.Margin = new Padding(4);
        summaryPanel.MaximumSize = new Size(600, 55);
        summaryPanel.MinimumSize = new Size(600, 55);
        summaryPanel.Name = "flightMobiCAct_LVar1_picEvIndicator";
        summaryPanel.Size = new Size(464, 55);
        summaryPanel.TabIndex = 16;
        summaryPanel.Visible = false;
        panelMain.Controls.Add(panelNA);
        panelMain.Controls.Add(labelTitle);
        panelMain.Controls.Add(labelFor);
        panelMain.Controls.Add(buttonOK);
        panelMain.Controls.Add(advancedPanel);
        panelMain.Controls.Add(summaryPanel);
        panelMain.Location = new Point(25, 63);
        panelMain.Name = "panel1";
        panelMain.Size = new Size(464, 414);
        panelMain.TabIndex = 20;
        panelNA.Controls.Add(buttonNA);
        panelNA.Controls.Add(labelLoading);
        panelNA.Controls.Add(buttonSimulator);
        panelNA.Controls.Add(buttonEvents);
        panelNA.Controls.Add(buttonSelectAction);
        panelNA.Controls.Add(buttonToggles);
        panelNA.Controls.Add(buttonActionCreator);
        panelNA.FlatStyle = FlatStyle.Flat;
        panelNA.Location = new Point(288, 2);
        panelNA.HelpTopic = "PanelNA";
        panelNA.Name = "panelNA";
        panelNA.Size = new Size(164, 412);
        panelNA.TabIndex = 19;
        panelNA.TabStop = false;
        panelNA.Text = "panelNA";
        panelNA.Visible = false;
        buttonNA.FlatStyle = FlatStyle.Flat;
        buttonNA.Font = new Font("Segoe UI Semibold", 25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        buttonNA.Location = new Point(62, 130);
        buttonNA.Name = "labelNA";
        buttonNA.Size = new Size(300, 55);
        buttonNA.TabIndex = 1;
        buttonNA.Text = "n/a";
        buttonNA.UseVisualStyleBackColor = false;
        buttonNA.Click += ButtonNAClick;
        labelLoading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        labelLoading.BorderStyle = BorderStyle.FixedSingle;
        labelLoading.Emphasized = true;
        labelLoading.FlatStyle = FlatStyle.Popup;
        labelLoading.Font = new Font("Segoe UI", 14f, FontStyle.Italic, GraphicsUnit.Point, 0);
        labelLoading.Location = new Point(155, 201);
        labelLoading.Name = "labelNALoading";
        labelLoading.Size = new Size(264, 167);
        labelLoading.TabIndex = 4;
        labelLoading.Text = "Please wait\n   loading... ";
        labelLoading.TextAlign = ContentAlignment.MiddleCenter;
        labelLoading.Visible = false;
        buttonSimulator.FlatStyle = FlatStyle.Flat;
        buttonSimulator.Font = new Font("Segoe UI Semibold", 25f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        buttonSimulator.Location = new Point(90, 65);
        buttonSimulator.Name = "buttonNAMSFS";
        buttonSimulator.Size = new Size(300, 55);
        buttonSimulator.TabIndex = 4;
        buttonSimulator.Text = "MSFS";
        buttonSimulator.UseVisualStyleBackColor = true;
        buttonSimulator.Click += ButtonSimulatorClick;
        buttonEvents.FlatStyle = FlatStyle.Popup;
        buttonEvents.Font = new Font("Segoe UI Semibold", 25f, FontStyle.Regular, GraphicsUnit.Pixel, 255);
        buttonEvents.Location = new Point(25, 266);
        buttonEvents.Name = "buttonEvents";
        buttonEvents.Size = new Size(300, 45);
        buttonEvents.TabIndex = 1;
        buttonEvents.Text = "Network Event";
        buttonEvents.UseVisualStyleBackColor = true;
        buttonEvents.Click += ButtonEventsClick;
        buttonSelectAction.FlatStyle = FlatStyle.Flat;
        buttonSelectAction.Font = new Font("Segoe UI Semibold", 20f, FontStyle.Italic, GraphicsUnit.Pixel, 0);
        buttonSelectAction.Location = new Point(62, 15);
        buttonSelectAction.Name = "labelNASelectAction";
        buttonSelectAction.Size = new Size(185, 35);
        buttonSelectAction.TabIndex = 3;
        buttonSelectAction.Text = "Select Action:";
        buttonSelectAction.UseVisualStyleBackColor = true;
        buttonSelectAction.Click += ButtonSelectActionClick;
        buttonToggles.FlatStyle = FlatStyle.Popup;
        buttonToggles.Font = new Font("Segoe UI", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonToggles.Location = new Point(83, 1);
        buttonToggles.Name = "labelMSFSToggles";
        buttonToggles.Size = new Size(156, 64);
        buttonToggles.TabIndex = 3;
        buttonToggles.Text = "MSFS Toggles";
        buttonToggles.UseVisualStyleBackColor = true;
        buttonToggles.Click += ButtonTogglesClick;
        buttonActionCreator.FlatStyle = FlatStyle.Flat;
        buttonActionCreator.Font = new Font("Segoe UI", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buttonActionCreator.Location = new Point(64, 1);
        buttonActionCreator.Name = "labelActionCreator";
        buttonActionCreator.Size = new Size(156, 240);
        buttonActionCreator.TabIndex = 0;
        buttonActionCreator.Text = "Action Creator";
        buttonActionCreator.UseVisualStyleBackColor = true;
        buttonActionCreator.Click += ButtonActionCreatorClick;
        advancedPanel.BackColor = Color.Black;
        advancedPanel.Font = new Font("Segoe UI Semibold", 20f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        advancedPanel.ForeColor = Color.White;
        advancedPanel.Location = new Point(25, 219);
        advancedPanel.HelpTopic = "AdvancedPanel";
        advancedPanel.Margin = new Padding(9);
        advancedPanel.MaximumSize = new Size(400, 167);
        advancedPanel.MinimumSize = new Size(36, 167);
        advancedPanel.Name = "flightMobiCAct_LVar1_list";
        advancedPanel.Size = new Size(464, 167);
        advancedPanel.TabIndex = 7;
        advancedPanel.Visible = false;
        advancedPanel.SnapshotLoaded += OnSnapshotLoaded;
        AcceptButton = buttonOK;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        ClientSize = new Size(500, 410);
        Controls.Add(panelMain);
        Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        FormBorderStyle = FormBorderStyle.None;
        HelpTopic = "ActionAssignment";
        Margin = new Padding(9);
        Name = "FormPresetActionAssignment";
        StartPosition = FormStartPosition.CenterParent;
        Text = "B.R.C. Assistant - FlightControl";
        Load += FormLoad;
        Shown += FormShown;
        panelMain.ResumeLayout(false);
        panelNA.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// The form has no border, so the caption and title text are drawn by the runner on each paint.
    /// </summary>
    private void PaintCaption(object b, PaintEventArgs c) {
        Runner.PaintCaption(b, c, Text, false);
    }

    /// <summary>
    /// The two true flags and null are passed to the runner as they stand; their meaning lies in
    /// HandleMouseDown.
    /// </summary>
    private void MouseDownCaption(object b, MouseEventArgs c) {
        // A click on the caption area can close the dialog through CloseClicked.
        Runner.HandleMouseDown(b, c, CloseClicked, true, true, null);
    }
}
