/*
 * Shows and edits one reminder's options in a dialog, then packs the ticked ones back into a
 * reminder result. The caller sets Settings, and optionally Scale and an existing Result, before
 * the form loads. ReminderDialog_Load copies that Result into check boxes and text boxes, locks
 * fields when the flight has started, is an arrival or is not editable, hides controls by
 * Settings.Kind and sizes the window. The Done button builds a fresh ReminderResult, storing an
 * unset marker for every unticked option, and sets Confirmed; Cancel closes and leaves Result as
 * it was. Each check box's handler enables its own fields and keeps the Done caption in step.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Settings must be assigned before the form loads: the load handler reads Settings.Title and
/// Settings.Kind without a null check, so a null Settings throws there.
/// </summary>
internal class ReminderDialog : DialogFormBase {
    /// <summary>
    /// Passed to FormatMach on load and ParseMach on Done; it is used only for the Departure kind's
    /// Mach crossover.
    /// </summary>
    private double scale;
    private ReminderSettings settings;
    /// <summary>
    /// Null means a new reminder, so the load handler keeps the designer defaults. DoneButton_Click
    /// replaces this with a new object rather than updating the one passed in.
    /// </summary>
    private ReminderResult result;
    /// <summary>
    /// Only DoneButton_Click sets this to true, and nothing in this class sets it back to false.
    /// </summary>
    private bool confirmed;
    private System.ComponentModel.IContainer components;
    private Panel panel;
    private ValueTextBox machTextBox;
    private InfoLabel machUnitLabel;
    private InfoLabel departureTimeLabel;
    private ValueTextBox delayTextBox;
    private ActionButton cancelButton;
    private InfoLabel delayUnitLabel;
    private ActionButton helpButton;
    private ActionButton doneButton;
    private ValueTextBox cruiseTextBox;
    private InfoLabel setDownUnitLabel;
    private InfoLabel cruiseUnitLabel;
    private ValueTextBox setDownTextBox;
    private ValueTextBox landTextBox;
    private InfoLabel holdUnitLabel;
    private InfoLabel landUnitLabel;
    private ValueTextBox holdTextBox;
    private OptionCheckBox delayCheckBox;
    private InfoLabel machLabel;
    private OptionCheckBox cruiseCheckBox;
    private OptionCheckBox landCheckBox;
    private OptionCheckBox setDownCheckBox;
    private OptionCheckBox holdCheckBox;
    private OptionCheckBox keepSimOnCheckBox;
    private ValueTextBox engineDelayTextBox;
    private InfoLabel engineDelayLabel;
    private InfoLabel liveryLabel;
    private InfoLabel aircraftLabel;
    private InfoLabel titleLabel;
    private InfoLabel simLabel;

    // ==========================================
    // Properties
    // ==========================================
    public double Scale {
        get { return (scale); }
        set { scale = value; }
    }
    public ReminderSettings Settings {
        get { return(settings); }
        set { settings = value; }
    }
    public ReminderResult Result {
        get { return(result); }
        set { result = value; }
    }

    public bool Confirmed {
        get { return(confirmed); }
        set { confirmed = value; }
    }

    // ==========================================
    // Construct & initialize
    // ==========================================
    public ReminderDialog() {
        // Creates the controls and wires the click and CheckedChanged handlers; data loading waits
        // for the Load event.
        InitializeComponent();
    }

    // ==========================================
    // Display the values, if editing
    // ==========================================
    private void ReminderDialog_Load(object sender, EventArgs e) {
        // Returns before any code that reads Settings or attaches validators, so the form designer
        // can open the dialog without a caller's data.
        if (DesignMode) return;

        // Each Validating handler runs when focus leaves its box, so bad text can be caught before
        // DoneButton_Click parses it; the choice of handler matches each box's unit (minutes,
        // plain numbers, Mach, seconds).
        delayTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateMinutes);
        landTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
        setDownTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
        cruiseTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
        holdTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
        machTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateMach);
        engineDelayTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSeconds);

        titleLabel.Text = Settings.Title;                                                           // Scenario name
        // Concatenating with an empty string turns whatever the formatter returns into a string
        // for the label.
        delayUnitLabel.Text = ReminderFormatter.GetTimeUnit() + "";                                 // Time units
        cruiseUnitLabel.Text = ReminderFormatter.GetSpeedUnit() + "";                               // Speed units
        // Holding is shown in the cruise speed unit, and set-down in the land distance unit.
        holdUnitLabel.Text = cruiseUnitLabel.Text;
        landUnitLabel.Text = ReminderFormatter.GetDistanceUnit() + "";                              // Distance units
        setDownUnitLabel.Text = landUnitLabel.Text;
        machUnitLabel.Text = ReminderFormatter.GetMachCaption();

        // Set only when a Result exists and is started or the kind is Arrival; it feeds the
        // disable block below together with Settings.IsEditable.
        bool locked = false;
        if (Result != null) {                                                                       // Any values?
            // DateTime.MinValue means no departure delay; DoneButton_Click writes it back when the
            // box is unchecked.
            if (Result.DepartureTime > DateTime.MinValue) {                                         // If departure delay
                delayCheckBox.Checked = true;
                // Clamped at zero so a departure time already in the past loads as a delay of 0
                // minutes rather than a negative one.
                double minutes = Math.Max((Result.DepartureTime - DateTime.Now).TotalMinutes, 0);   // Minutes to departure
                // For example, a reminder saved at 10:00 with a 30-minute delay, reopened at
                // 10:05, shows 25 here.
                delayTextBox.Text = ReminderFormatter.FormatMinutes(minutes, 0, false);
                // The shown clock time is rebuilt from the rounded minutes, so it can differ
                // slightly from the stored DepartureTime. For example, 12.6 minutes left at 10:00
                // shows 10:12 or 10:13 depending on the formatter's rounding.
                departureTimeLabel.Text = DateTime.Now.AddMinutes(minutes).ToShortTimeString();
            }
            // Zero marks an unset cruise, so a stored cruise of exactly 0 reloads unticked; the
            // same holds for land below.
            if (Result.CruiseValue > 0) {                                                           // If cruise
                cruiseCheckBox.Checked = true;
                cruiseTextBox.Text = ReminderFormatter.FormatValue(Result.CruiseValue, 0, false);
            }
            // Holding is shown only for values above -1, since DoneButton_Click stores -1 when
            // unchecked.
            if (Result.HoldValue > -1) {                                                            // If holding
                holdCheckBox.Checked = true;
                holdTextBox.Text = ReminderFormatter.FormatValue(Result.HoldValue, 0, false);
            }
            if (Result.LandValue > 0) {                                                             // If land
                landCheckBox.Checked= true;
                landTextBox.Text = ReminderFormatter.FormatValue(Result.LandValue, 0, false);
            }
            // The unchecked marker is -1, so only values above -1 tick this box; -1
            // itself loads as unchecked.
            if (Result.SetDownValue > -1 ) {                                                        // If set
                setDownCheckBox.Checked = true;
                setDownTextBox.Text = ReminderFormatter.FormatValue(Result.SetDownValue, 0, false);
            }
            // Other kinds hide the Mach controls further down, and a new reminder keeps the
            // designer's default text.
            if (Settings.Kind == ReminderKind.Departure) {
                machTextBox.Text = ReminderFormatter.FormatMach(Result.MachCrossover, Scale, 0, false);
            }
            if (Settings.Kind == ReminderKind.Simulator) {
                // An EngineOffDelay of -1 means unset; DoneButton_Click stores -1 for every
                // non-simulator kind.
                if (Settings.IsInSimulator && Result.EngineOffDelay > -1) {
                    engineDelayTextBox.Text = Result.EngineOffDelay.ToString("d");
                }
                // When the setting is off, the box keeps its unticked state and is disabled
                // further down.
                if (Settings.KeepSimulatorOn) {
                    keepSimOnCheckBox.Checked = Result.KeepSimulatorOn;
                }
            }
            // Arrival scenarios and started flights stay read-only; the block further down
            // disables every field and the done button when locked.
            if (Result.IsStarted || Settings.Kind == ReminderKind.Arrival) {                        // Started?
                locked= true;                                                                       // Keep locked
            } else {
                doneButton.Enabled = true;                                                          // Allow change
            }
            // Cancel is offered before the flight starts, or afterwards only when the settings
            // allow it.
            if (Settings.CanCancel || !Result.IsStarted) {                                          // If cancel allowed or not started
                // The designer creates the button hidden, so it stays hidden unless this condition
                // holds.
                ControlHelper.ShowControl(cancelButton);
            }
        } else {
            // A new reminder starts editable, but the block below can still lock it when
            // Settings.IsEditable is false.
            doneButton.Enabled = true;                                                              // Allow change
            ControlHelper.HideControl(cancelButton);                                                // Remove 
        }
        // This runs after the values are loaded, so ticking the check boxes above cannot re-enable
        // fields through their CheckedChanged handlers.
        if (Settings.IsEditable == false || locked) {                                               // Not editable or locked
            delayCheckBox.Enabled = false;                                                          // Disable
            delayTextBox.Enabled = false;
            delayUnitLabel.Enabled = false;
            departureTimeLabel.Enabled = false;

            cruiseCheckBox.Enabled = false;
            cruiseTextBox.Enabled = false;
            cruiseUnitLabel.Enabled = false;

            holdCheckBox.Enabled = false;
            holdTextBox.Enabled = false;
            holdUnitLabel.Enabled = false;

            landCheckBox.Enabled = false;
            landTextBox.Enabled = false;
            landUnitLabel.Enabled = false;

            setDownCheckBox.Enabled = false;
            setDownTextBox.Enabled = false;
            setDownUnitLabel.Enabled = false;

            engineDelayLabel.Enabled = false;
            engineDelayTextBox.Enabled = false;

            keepSimOnCheckBox.Enabled = false;

            doneButton.Enabled = false;
        }
        // Only the Simulator kind shows the aircraft, livery, engine delay and keep-on controls;
        // the else branch hides them for all other kinds.
        if (Settings.Kind == ReminderKind.Simulator) {                                              // It's a simulator scenario
            if (Settings.IsInSimulator) {                                                           // Into the sim?
                aircraftLabel.Text = Settings.AircraftTitle;                                        // Aircraft
                liveryLabel.Text = Settings.LiveryTitle;                                            // Livery
            } else {                                                                                // Not (yet) in sim
                // These run after the lock block and only ever disable, so an unlocked dialog
                // outside the simulator still greys out the engine delay.
                engineDelayLabel.Enabled = false;
                engineDelayTextBox.Enabled = false;
                liveryLabel.Text = "";
                liveryLabel.Enabled = false;
            }
            if (!Settings.KeepSimulatorOn) {
                keepSimOnCheckBox.Enabled = false;
            }
        } else {
            ControlHelper.HideControl(engineDelayLabel);
            ControlHelper.HideControl(engineDelayTextBox);
            ControlHelper.HideControl(aircraftLabel);
            ControlHelper.HideControl(liveryLabel);
            ControlHelper.HideControl(keepSimOnCheckBox);
        }
        if (Settings.Kind != ReminderKind.Departure) {                                              // Not a departure scenario
            ControlHelper.HideControl(machLabel);
            ControlHelper.HideControl(machTextBox);
            ControlHelper.HideControl(machUnitLabel);
        }
        // Each kind places the button row under its last visible control; the offsets are layout
        // pixels tied to the designer positions below.
        switch (Settings.Kind) {
             // Worked with the designer positions: General puts Done at 98 + 57 = 155, Arrival at
             // 213 + 23 = 236, Simulator at 533 + 37 = 570 and Departure at 60 + 155 = 215. A Kind
             // value outside these cases leaves Done at the designer's Top.
             case ReminderKind.General:
             case ReminderKind.Timed:
             case ReminderKind.Manual:
             case ReminderKind.Event:
             case ReminderKind.Scripted:
             case ReminderKind.Other:
                    doneButton.Top = setDownCheckBox.Top + 57;
                    break;
             case ReminderKind.Arrival:
                    ControlHelper.HideControl(setDownCheckBox);
                    ControlHelper.HideControl(setDownTextBox);
                    ControlHelper.HideControl(setDownUnitLabel);
                    doneButton.Top = landCheckBox.Top + 23;
                    break;
             case ReminderKind.Simulator:
                    doneButton.Top = keepSimOnCheckBox.Top + 37;
                    break;
             case ReminderKind.Departure:
                    doneButton.Top = machLabel.Top + 155;
                    break;
        }
        // The dialog height is recomputed from the placed done button, so any change to the
        // offsets above changes the window size.
        cancelButton.Top = doneButton.Top;
        helpButton.Top = doneButton.Top;
        panel.Height = doneButton.Top + doneButton.Height;
        // For the General example, a panel Top of 6 plus a panel Height of 155 + 177 = 332, plus
        // 10, gives a window Height of 348.
        Height = panel.Top + panel.Height + 10;
        // Called last so the button caption matches the check boxes set while loading.
        UpdateDoneText();
    }
    // ==========================================
    // Done
    // ==========================================
    private void DoneButton_Click(object sender, EventArgs e) {
        // A new result is built each time; fields for unticked options get their unset markers
        // (MinValue, 0 or -1), which the load code reads back.
        Result = new ReminderResult ();
        // The result keeps a reference to the same Settings object the dialog was given, and every
        // Done marks it active.
        Result.Settings = Settings;
        Result.IsActive = true;
        if (delayCheckBox.Checked) {
            // Int32.Parse throws on text that is not an integer; it relies on ValidateMinutes
            // having accepted the text.
            Result.DepartureTime = DateTime.Now.AddMinutes(Int32.Parse(delayTextBox.Text));             // Departure delay
        } else {
            Result.DepartureTime = DateTime.MinValue;                                                   // Clear departure delay
        }
        if (cruiseCheckBox.Checked) {
            Result.CruiseValue = ReminderFormatter.ParseValue(cruiseTextBox.Text);                      // Cruise
        } else {
            Result.CruiseValue = 0;
        }
        if (holdCheckBox.Checked) {
            Result.HoldValue = ReminderFormatter.ParseValue(holdTextBox.Text);                          // Holding
        } else {
            Result.HoldValue = -1;
        }
        if (landCheckBox.Checked) {
            Result.LandValue = ReminderFormatter.ParseLimit(landTextBox.Text);                          // Land
        } else {
            Result.LandValue = 0;
        }
        // Arrival hides the set-down controls, so a stale tick there is ignored and stored as
        // unset.
        if ((Settings.Kind != ReminderKind.Arrival) && setDownCheckBox.Checked) {
            Result.SetDownValue = ReminderFormatter.ParseLimit(setDownTextBox.Text);                    // Set
        } else {
            Result.SetDownValue = -1;
        }
        if (Settings.Kind == ReminderKind.Departure) {
            // Scale is applied here as on load, so reopening a departure reminder shows the same
            // Mach figure.
            Result.MachCrossover = ReminderFormatter.ParseMach(machTextBox.Text, Scale);                // Mach crossover
        } else {
            Result.MachCrossover = 0;
        }
        if (Settings.Kind == ReminderKind.Simulator) {
            // The engine delay text box is parsed even when disabled outside the sim, so it must
            // still hold an integer; its designer default is "0".
            Result.EngineOffDelay = Int32.Parse(engineDelayTextBox.Text, System.Globalization.NumberStyles.Integer); // Engines off delay
            // For other kinds KeepSimulatorOn is left as the new result's default.
            Result.KeepSimulatorOn = keepSimOnCheckBox.Checked;                                         // Keep simulator on
        } else {
            Result.EngineOffDelay = -1;
        }
        // Confirmed is set before closing so the caller can tell a completed Done from a cancel or
        // escape.
        Confirmed = true;
        // Result and Confirmed are both set before CloseDialog, so they are ready when the
        // dialog's caller regains control.
        CloseDialog(DialogResult.OK);
    }
    // ==========================================
    // Cancel
    // ==========================================
    private void CancelButton_Click(object sender, EventArgs e) {
        // Result and Confirmed are left untouched, so the caller still holds whatever it passed
        // in, or null for a new reminder.
        CloseDialog(DialogResult.Cancel);
    }
    // ==========================================
    // Secondary button
    // ==========================================
    private void HelpButton_Click(object sender, EventArgs e) {
        // The secondary button runs the same default action as Enter in ReminderDialog_KeyDown.
        PerformDefaultAction();
    }
    // ==========================================
    // Departure delay
    // ==========================================
    private void DelayCheckBox_CheckedChanged(object sender, EventArgs e) {
        // Each field pair follows its check box so only ticked options can be edited.
        delayTextBox.Enabled = delayCheckBox.Checked;
        delayUnitLabel.Enabled = delayCheckBox.Checked;
        departureTimeLabel.Enabled = delayCheckBox.Checked;
        UpdateDoneText();
    }
    // ==========================================
    // Cruise
    // ==========================================
    private void CruiseCheckBox_CheckedChanged(object sender, EventArgs e) {
        cruiseTextBox.Enabled = cruiseCheckBox.Checked;
        cruiseUnitLabel.Enabled = cruiseCheckBox.Checked;
        UpdateDoneText();
    }
    // ==========================================
    // Holding
    // ==========================================
    private void HoldCheckBox_CheckedChanged(object sender, EventArgs e) {
        holdTextBox.Enabled = holdCheckBox.Checked;
        holdUnitLabel.Enabled = holdCheckBox.Checked;
        UpdateDoneText();
    }
    // ==========================================
    // Land
    // ==========================================
    private void LandCheckBox_CheckedChanged(object sender, EventArgs e) {
        landTextBox.Enabled = landCheckBox.Checked;
        landUnitLabel.Enabled = landCheckBox.Checked;
        UpdateDoneText();
    }
    // ==========================================
    // Set down
    // ==========================================
    private void SetDownCheckBox_CheckedChanged(object sender, EventArgs e) {
        setDownTextBox.Enabled = setDownCheckBox.Checked;
        setDownUnitLabel.Enabled = setDownCheckBox.Checked;
        UpdateDoneText();
    }
    // ---------------- Subroutine ----------------
    private void UpdateDoneText() {                                                                 // Any check enable
        // Only the five reminder boxes count, not keepSimOnCheckBox. For example, ticking only
        // Hold shows "Set", and clearing every box shows "Done".
        if (delayCheckBox.Checked || cruiseCheckBox.Checked || holdCheckBox.Checked || landCheckBox.Checked || setDownCheckBox.Checked) {
            doneButton.Text = "Set";
        } else {
            doneButton.Text = "Done";
        }
    }

    // ==========================================
    // Intercept key
    // ==========================================
    private void ReminderDialog_KeyDown(object sender, KeyEventArgs e) {
        // Enter is marked handled so the key does not also reach the focused control.
        if (e.KeyCode == Keys.Enter) {
            // The same call as HelpButton_Click, so Enter and the secondary button behave alike.
            PerformDefaultAction();
            e.Handled = true;
        }
    }
    // ==========================================
    // Clean up
    // ==========================================
    protected override void Dispose(bool disposing) { 
        // Disposes the component container when one exists, then lets the base form release its
        // controls.
        if (disposing && components != null) { 
            components.Dispose(); 
        }
        base.Dispose(disposing); 
    }
    #region Visual
    /// <summary>
    /// Builds every control inside one auto-sized panel, with layout suspended until all are added.
    /// Each value box and unit label starts disabled until its check box is ticked, and the cancel
    /// button starts hidden. The default texts ("30", "0", "1000", "0.77") are what a new reminder
    /// shows. The load handler later moves the buttons and resizes the window from these positions.
    /// </summary>
    private void InitializeComponent() {
        // -------------------------------
        // Initialize components
        // -------------------------------
        panel = new Panel();
        titleLabel = new InfoLabel ();
        simLabel = new InfoLabel ();
        liveryLabel = new InfoLabel ();
        aircraftLabel = new InfoLabel ();
        keepSimOnCheckBox = new OptionCheckBox ();
        engineDelayTextBox = new ValueTextBox ();
        engineDelayLabel = new InfoLabel ();
        machTextBox = new ValueTextBox ();
        machUnitLabel = new InfoLabel ();
        departureTimeLabel = new InfoLabel ();
        delayTextBox = new ValueTextBox ();
        cancelButton = new ActionButton ();
        delayUnitLabel = new InfoLabel ();
        helpButton = new ActionButton ();
        doneButton = new ActionButton ();
        cruiseTextBox = new ValueTextBox ();
        setDownUnitLabel = new InfoLabel ();
        cruiseUnitLabel = new InfoLabel ();
        setDownTextBox = new ValueTextBox ();
        landTextBox = new ValueTextBox ();
        holdUnitLabel = new InfoLabel ();
        landUnitLabel = new InfoLabel ();
        holdTextBox = new ValueTextBox ();
        delayCheckBox = new OptionCheckBox ();
        machLabel = new InfoLabel ();
        cruiseCheckBox = new OptionCheckBox ();
        landCheckBox = new OptionCheckBox ();
        setDownCheckBox = new OptionCheckBox ();
        holdCheckBox = new OptionCheckBox ();
        panel.SuspendLayout();
        SuspendLayout();
        // -------------------------------
        // Panel
        // -------------------------------
        panel.AutoSize = true;
        panel.Controls.Add(titleLabel);
        panel.Controls.Add(simLabel);
        panel.Controls.Add(liveryLabel);
        panel.Controls.Add(aircraftLabel);
        panel.Controls.Add(keepSimOnCheckBox);
        panel.Controls.Add(engineDelayTextBox);
        panel.Controls.Add(engineDelayLabel);
        panel.Controls.Add(machTextBox);
        panel.Controls.Add(machUnitLabel);
        panel.Controls.Add(departureTimeLabel);
        panel.Controls.Add(delayTextBox);
        panel.Controls.Add(cancelButton);
        panel.Controls.Add(delayUnitLabel);
        panel.Controls.Add(helpButton);
        panel.Controls.Add(doneButton);
        panel.Controls.Add(cruiseTextBox);
        panel.Controls.Add(setDownUnitLabel);
        panel.Controls.Add(cruiseUnitLabel);
        panel.Controls.Add(setDownTextBox);
        panel.Controls.Add(landTextBox);
        panel.Controls.Add(holdUnitLabel);
        panel.Controls.Add(landUnitLabel);
        panel.Controls.Add(holdTextBox);
        panel.Controls.Add(delayCheckBox);
        panel.Controls.Add(machLabel);
        panel.Controls.Add(cruiseCheckBox);
        panel.Controls.Add(landCheckBox);
        panel.Controls.Add(setDownCheckBox);
        panel.Controls.Add(holdCheckBox);
        panel.Location = new System.Drawing.Point(7, 6);
        panel.Margin = new Padding(3, 5, 5, 15);
        panel.Name = "P";
        panel.Size = new System.Drawing.Size(387, 650);
        panel.TabIndex = 0;
        // -------------------------------
        // Scenario label
        // -------------------------------
        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        titleLabel.Location = new System.Drawing.Point(1073, 0);
        titleLabel.Margin = new Padding(0, 25, 0, 55);
        titleLabel.Name = "Eag";
        titleLabel.Size = new System.Drawing.Size(0, 40);
        titleLabel.TabIndex = 0;
        // -------------------------------
        // Sim label
        // -------------------------------
        simLabel.Location = new System.Drawing.Point(160, 0);
        simLabel.Margin = new Padding(0, 5, 3, 3);
        simLabel.Name = "Chw";
        simLabel.Size = new System.Drawing.Size(460, 33);
        simLabel.TabIndex = 1;
        simLabel.Text = "Sim";
        // -------------------------------
        // Livery
        // -------------------------------
        liveryLabel.Location = new System.Drawing.Point(5, 587);
        liveryLabel.Margin = new Padding(0, 55, 0, 25);
        liveryLabel.Name = "Rag";
        liveryLabel.Size = new System.Drawing.Size(910, 112);
        liveryLabel.TabIndex = 9;
        liveryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Aircraft
        // -------------------------------
        aircraftLabel.Location = new System.Drawing.Point(846, 60);
        aircraftLabel.Margin = new Padding(0, 25, 0, 55);
        aircraftLabel.Name = "Mag";
        aircraftLabel.Size = new System.Drawing.Size(655, 40);
        aircraftLabel.TabIndex = 2;
        aircraftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Keep sim on
        // -------------------------------
        keepSimOnCheckBox.Location = new System.Drawing.Point(0, 533);
        keepSimOnCheckBox.Margin = new Padding(0, 3, 0, 3);
        keepSimOnCheckBox.Name = "Qtb";
        keepSimOnCheckBox.Size = new System.Drawing.Size(166, 56);
        keepSimOnCheckBox.TabIndex = 7;
        keepSimOnCheckBox.Text = "Keep simulator switched on";
        keepSimOnCheckBox.UseVisualStyleBackColor = true;
        // -------------------------------
        // Engines off delay
        // -------------------------------
        engineDelayTextBox.Mode = ValueTextBox.TextBoxMode.Numeric;
        engineDelayTextBox.AllowNegative = true;
        engineDelayTextBox.Location = new System.Drawing.Point(673, 522);
        engineDelayTextBox.Margin = new Padding(0, 50, 25, 3);
        engineDelayTextBox.FieldLength = 20;
        engineDelayTextBox.Name = "Nwb";
        engineDelayTextBox.Padding = new Padding(3);
        engineDelayTextBox.FillChar = '\0';
        engineDelayTextBox.Size = new System.Drawing.Size(296, 38);
        engineDelayTextBox.TabIndex = 6;
        engineDelayTextBox.Text = "0";
        // -------------------------------
        // Engines off delay label
        // -------------------------------
        engineDelayLabel.Location = new System.Drawing.Point(456, 523);
        engineDelayLabel.Margin = new Padding(0, 25, 25, 3);
        engineDelayLabel.Name = "Egb";
        engineDelayLabel.Size = new System.Drawing.Size(184, 38);
        engineDelayLabel.TabIndex = 5;
        engineDelayLabel.Text = "Engines off delay";
        engineDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Mach cross-over
        // -------------------------------
        machTextBox.Mode = ValueTextBox.TextBoxMode.Decimal;
        machTextBox.Location = new System.Drawing.Point(673, 213);
        machTextBox.Margin = new Padding(0, 3, 50, 3);
        machTextBox.FieldLength = 47;
        machTextBox.Name = "sbb";
        machTextBox.Padding = new Padding(3);
        machTextBox.FillChar = '\0';
        machTextBox.Size = new System.Drawing.Size(296, 38);
        machTextBox.TabIndex = 3;
        machTextBox.Text = "0.77";
        // -------------------------------
        // Mach caption
        // -------------------------------
        machUnitLabel.Location = new System.Drawing.Point(846, 60);
        machUnitLabel.Margin = new Padding(0, 17, 0, 3);
        machUnitLabel.Name = "Vfb";
        machUnitLabel.Size = new System.Drawing.Size(1093, 38);
        machUnitLabel.TabIndex = 1;
        machUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Departure time
        // -------------------------------
        departureTimeLabel.Enabled = false;
        departureTimeLabel.Location = new System.Drawing.Point(430, 458);
        departureTimeLabel.Margin = new Padding(0, 25, 0, 50);
        departureTimeLabel.Name = "Lbb";
        departureTimeLabel.Size = new System.Drawing.Size(904, 265);
        departureTimeLabel.TabIndex = 32;
        departureTimeLabel.Text = "00:00:00";
        departureTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Delay minutes
        // -------------------------------
        delayTextBox.Mode = ValueTextBox.TextBoxMode.Integer;
        delayTextBox.Enabled = false;
        delayTextBox.Location = new System.Drawing.Point(1008, 677);
        delayTextBox.Margin = new Padding(0, 3, 5, 5);
        delayTextBox.FieldLength = 20;
        delayTextBox.Name = "Flb";
        delayTextBox.Padding = new Padding(1);
        delayTextBox.FillChar = '\0';
        delayTextBox.Size = new System.Drawing.Size(347, 38);
        delayTextBox.TabIndex = 1;
        delayTextBox.Text = "30";
        // -------------------------------
        // Cancel
        // -------------------------------
        cancelButton.Anchor = AnchorStyles.Right;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        cancelButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
        cancelButton.Location = new System.Drawing.Point(1084, 458);
        cancelButton.Margin = new Padding(0, 23, 0, 0);
        cancelButton.CornerRadius = 5;
        cancelButton.Name = "Bfz";
        cancelButton.Size = new System.Drawing.Size(900, 101);
        cancelButton.BorderWidth = 13F;
        cancelButton.TabIndex = 30;
        cancelButton.Text = "&Advanced...";
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Visible = false;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        // -------------------------------
        // Delay units
        // -------------------------------
        delayUnitLabel.Enabled = false;
        delayUnitLabel.Location = new System.Drawing.Point(353, 683);
        delayUnitLabel.Margin = new Padding(0, 25, 25, 18);
        delayUnitLabel.Name = "Sfz";
        delayUnitLabel.Size = new System.Drawing.Size(52, 38);
        delayUnitLabel.TabIndex = 31;
        delayUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Secondary button
        // -------------------------------
        helpButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        helpButton.FlatStyle = FlatStyle.Flat;
        helpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
        helpButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        helpButton.Location = new System.Drawing.Point(1024, 458);
        helpButton.Margin = new Padding(0, 12, 0, 0);
        helpButton.CornerRadius = 3;
        helpButton.Name = "Rfz";
        helpButton.Size = new System.Drawing.Size(247, 66);
        helpButton.BorderWidth = 1F;
        helpButton.TabIndex = 29;
        helpButton.Text = "Restore";
        helpButton.UseVisualStyleBackColor = false;
        helpButton.Click += new EventHandler(HelpButton_Click);
        // -------------------------------
        // OK
        // -------------------------------
        doneButton.FlatStyle = FlatStyle.Flat;
        doneButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        doneButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        doneButton.Location = new System.Drawing.Point(0, 371);
        doneButton.Margin = new Padding(0, 23, 0, 0);
        doneButton.CornerRadius = 3;
        doneButton.Name = "lba";
        doneButton.Size = new System.Drawing.Size(900, 177);
        doneButton.BorderWidth = 1.5F;
        doneButton.TabIndex = 20;
        doneButton.UseVisualStyleBackColor = false;
        doneButton.Click += new EventHandler(DoneButton_Click);
        // -------------------------------
        // Cruise value
        // -------------------------------
        cruiseTextBox.Mode = ValueTextBox.TextBoxMode.Numeric;
        cruiseTextBox.Enabled = false;
        cruiseTextBox.Location = new System.Drawing.Point(1008, 295);
        cruiseTextBox.Margin = new Padding(0, 3, 15, 15);
        cruiseTextBox.FieldLength = 61;
        cruiseTextBox.Name = "wbb";
        cruiseTextBox.Padding = new Padding(5);
        cruiseTextBox.FillChar = '\0';
        cruiseTextBox.Size = new System.Drawing.Size(134, 38);
        cruiseTextBox.TabIndex = 7;
        cruiseTextBox.Text = "0";
        // -------------------------------
        // Set down units
        // -------------------------------
        setDownUnitLabel.Enabled = false;
        setDownUnitLabel.Location = new System.Drawing.Point(353, 155);
        setDownUnitLabel.Margin = new Padding(0, 3, 0, 3);
        setDownUnitLabel.Name = "knb";
        setDownUnitLabel.Size = new System.Drawing.Size(52, 38);
        setDownUnitLabel.TabIndex = 19;
        setDownUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Cruise units
        // -------------------------------
        cruiseUnitLabel.Enabled = false;
        cruiseUnitLabel.Location = new System.Drawing.Point(722, 313);
        cruiseUnitLabel.Margin = new Padding(0, 17, 0, 5);
        cruiseUnitLabel.Name = "hbb";
        cruiseUnitLabel.Size = new System.Drawing.Size(278, 38);
        cruiseUnitLabel.TabIndex = 16;
        cruiseUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // -------------------------------
        // Set down value
        // -------------------------------
        setDownTextBox.Mode = ValueTextBox.TextBoxMode.Decimal;
        setDownTextBox.Enabled = false;
        setDownTextBox.Location = new System.Drawing.Point(1008, 98);
        setDownTextBox.Margin = new Padding(0, 3, 3, 3);
        setDownTextBox.FieldLength = 61;
        setDownTextBox.Name = "Ibb";
        setDownTextBox.Padding = new Padding(1);
        setDownTextBox.FillChar = '\0';
        setDownTextBox.Size = new System.Drawing.Size(134, 38);
        setDownTextBox.TabIndex = 26;
        setDownTextBox.Text = "0";
        // -------------------------------
        // Land value
        // -------------------------------
        landTextBox.Mode = ValueTextBox.TextBoxMode.Numeric;
        landTextBox.Enabled = false;
        landTextBox.Location = new System.Drawing.Point(485, 245);
        landTextBox.Margin = new Padding(0, 17, 50, 3);
        landTextBox.FieldLength = 20;
        landTextBox.Name = "Zbb";
        landTextBox.Padding = new Padding(3);
        landTextBox.FillChar = '\0';
        landTextBox.Size = new System.Drawing.Size(40, 38);
        landTextBox.TabIndex = 9;
        landTextBox.Text = "0";
        // -------------------------------
        // Holding units
        // -------------------------------
        holdUnitLabel.Enabled = false;
        holdUnitLabel.Location = new System.Drawing.Point(722, 745);
        holdUnitLabel.Margin = new Padding(0, 25, 0, 3);
        holdUnitLabel.Name = "Wbb";
        holdUnitLabel.Size = new System.Drawing.Size(1093, 38);
        holdUnitLabel.TabIndex = 14;
        holdUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Land units
        // -------------------------------
        landUnitLabel.Enabled = false;
        landUnitLabel.Location = new System.Drawing.Point(577, 627);
        landUnitLabel.Margin = new Padding(0, 50, 0, 3);
        landUnitLabel.Name = "Mbb";
        landUnitLabel.Size = new System.Drawing.Size(278, 38);
        landUnitLabel.TabIndex = 11;
        landUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // -------------------------------
        // Holding value
        // -------------------------------
        holdTextBox.Mode = ValueTextBox.TextBoxMode.Altitude;
        holdTextBox.Enabled = false;
        holdTextBox.Location = new System.Drawing.Point(1008, 368);
        holdTextBox.Margin = new Padding(0, 3, 3, 25);
        holdTextBox.FieldLength = 32;
        holdTextBox.Name = "bbb";
        holdTextBox.Padding = new Padding(1);
        holdTextBox.FillChar = '\0';
        holdTextBox.Size = new System.Drawing.Size(347, 38);
        holdTextBox.TabIndex = 12;
        holdTextBox.Text = "1000";
        // -------------------------------
        // Departure delay checkbox
        // -------------------------------
        delayCheckBox.Location = new System.Drawing.Point(0, 683);
        delayCheckBox.Margin = new Padding(0, 25, 0, 25);
        delayCheckBox.Name = "Pfz";
        delayCheckBox.Size = new System.Drawing.Size(340, 38);
        delayCheckBox.TabIndex = 28;
        delayCheckBox.Text = "Planned departure delay";
        delayCheckBox.UseVisualStyleBackColor = true;
        delayCheckBox.CheckedChanged += new EventHandler(DelayCheckBox_CheckedChanged);
        // -------------------------------
        // Mach heading
        // -------------------------------
        machLabel.Location = new System.Drawing.Point(160, 60);
        machLabel.Margin = new Padding(0, 17, 25, 25);
        machLabel.Name = "cbb";
        machLabel.Size = new System.Drawing.Size(420, 33);
        machLabel.TabIndex = 24;
        machLabel.Text = "Flight Simulator departure scenario";
        machLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // -------------------------------
        // Cruise checkbox
        // -------------------------------
        cruiseCheckBox.Location = new System.Drawing.Point(0, 313);
        cruiseCheckBox.Margin = new Padding(0, 25, 0, 3);
        cruiseCheckBox.Name = "dbb";
        cruiseCheckBox.Size = new System.Drawing.Size(132, 38);
        cruiseCheckBox.TabIndex = 5;
        cruiseCheckBox.Text = "Cruise";
        cruiseCheckBox.UseVisualStyleBackColor = true;
        cruiseCheckBox.CheckedChanged += new EventHandler(CruiseCheckBox_CheckedChanged);
        // -------------------------------
        // Land checkbox
        // -------------------------------
        landCheckBox.Location = new System.Drawing.Point(0, 213);
        landCheckBox.Margin = new Padding(0, 587, 0, 25);
        landCheckBox.Name = "Sbb";
        landCheckBox.Size = new System.Drawing.Size(632, 50);
        landCheckBox.TabIndex = 8;
        landCheckBox.Text = "Land (touch down at or below vertical speed)";
        landCheckBox.UseVisualStyleBackColor = true;
        landCheckBox.CheckedChanged += new EventHandler(LandCheckBox_CheckedChanged);
        // -------------------------------
        // Set checkbox
        // -------------------------------
        setDownCheckBox.Location = new System.Drawing.Point(0, 98);
        setDownCheckBox.Margin = new Padding(0, 3, 0, 25);
        setDownCheckBox.Name = "Faz";
        setDownCheckBox.Size = new System.Drawing.Size(995, 38);
        setDownCheckBox.TabIndex = 24;
        setDownCheckBox.Text = "Set plane down (come to a complete stop)";
        setDownCheckBox.UseVisualStyleBackColor = true;
        setDownCheckBox.CheckedChanged += new EventHandler(SetDownCheckBox_CheckedChanged);
        // -------------------------------
        // Holding checkbox
        // -------------------------------
        holdCheckBox.Location = new System.Drawing.Point(0, 368);
        holdCheckBox.Margin = new Padding(0, 50, 0, 50);
        holdCheckBox.Name = "abb";
        holdCheckBox.Size = new System.Drawing.Size(152, 38);
        holdCheckBox.TabIndex = 10;
        holdCheckBox.Text = "Hold at";
        holdCheckBox.UseVisualStyleBackColor = true;
        holdCheckBox.CheckedChanged += new System.EventHandler(HoldCheckBox_CheckedChanged);
        // -------------------------------
        // Form
        // -------------------------------
        AutoScaleDimensions = new System.Drawing.SizeF(13F, 32F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(panel);
        RestoreLocation = true;
        CloseOnEscape = true;
        LocationKey = "ReminderDialog";
        Name = "F4PlaneBox";
        Size = new System.Drawing.Size(1450, 1018);
        Text = "Flight detail";
        Load += new EventHandler(ReminderDialog_Load);
        KeyDown += new KeyEventHandler(ReminderDialog_KeyDown);
        panel.ResumeLayout(false);
        panel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
