/*
 * Lets the user edit a set of transponder and autopilot values and push them to the current
 * simulator when SYNC is pressed. The caller sets the public properties before the form loads.
 * Panel_Load copies those properties into the text boxes, negating the two pitch values. It also
 * shows either a free heading box or a heading drop-down, depending on whether the simulator is
 * IntuitiveStyle. Unchecking useARINCCheckbox reloads the ARINC group from the properties.
 * UpdateSquawks reverses the load mapping, stores the results back in the properties, sends them
 * to the simulator and the flight control, and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NLog;
using System.ComponentModel;

/// <summary>
/// The properties are both input and output. Panel_Load and UpdateCheckBox read them, and
/// UpdateSquawks overwrites them, so after an OK close the caller can read back exactly the values
/// that were sent.
/// </summary>
internal class AutopilotSyncForm : BaseForm
{
    #region Constructors

    /// <summary>
    /// Field initializers for app, currentSim and logger run before this body, so they are already
    /// set when settle builds the controls. No values are loaded until the Load event fires.
    /// </summary>
    public AutopilotSyncForm()
    {
        settle();
    }

    #endregion

    #region Type Members

    /// <summary>
    /// Must hold a non-null object before the form loads, because Panel_Load and UpdateSquawks read
    /// code1 and code2 through it without a null check. UpdateSquawks assigns Squawks.code1 through
    /// this property, so Types.Squawk has to be a reference type, and a SYNC press changes the
    /// caller's object in place.
    /// </summary>
    public Types.Squawk Squawks
    {
        get
        {
            return squawks;
        }
        set
        {
            squawks = value;
        }
    }

    /// <summary>
    /// Shown and edited in numHPilot, passed through NormalizeIntAltitude on load and
    /// ParseIntAltitude on SYNC.
    /// </summary>
    public double Heading
    {
        get
        {
            return heading;
        }
        set
        {
            heading = value;
        }
    }

    /// <summary>
    /// Shown and edited in numVPilot, formatted with NormalizeVSpeed and read back with
    /// ParseVSpeed.
    /// </summary>
    public double HSelector
    {
        get
        {
            return hSelector;
        }
        set
        {
            hSelector = value;
        }
    }

    /// <summary>
    /// Shown in numVSelector1. On SYNC the parsed value is cast to int, so a fractional result from
    /// ParseVSelector such as 12.7 is truncated toward zero to 12.
    /// </summary>
    public int VSelector
    {
        get
        {
            return vSelector;
        }
        set
        {
            vSelector = value;
        }
    }

    /// <summary>
    /// Stored with the opposite sign to what numHSelector shows. A value of 500 is handed to the
    /// formatter as -500, and on SYNC the parsed text is negated again, so an unedited field
    /// round-trips to 500.
    /// </summary>
    public double HPitch
    {
        get
        {
            return hPitch;
        }
        set
        {
            hPitch = value;
        }
    }

    /// <summary>
    /// Uses the same sign flip as HPitch, but against numHCopilot: the formatter receives -VPitch
    /// and UpdateSquawks negates the parsed text back.
    /// </summary>
    public double VPitch
    {
        get
        {
            return vPitch;
        }
        set
        {
            vPitch = value;
        }
    }

    /// <summary>
    /// Mirrors arincCheckbox (captioned Live) inside the ARINC group. It does not mirror
    /// useARINCCheckbox, which only enables or disables that group.
    /// </summary>
    public bool ARINC
    {
        get
        {
            return aRINC;
        }
        set
        {
            aRINC = value;
        }
    }

    /// <summary>
    /// Holds two kinds of value depending on the simulator. For IntuitiveStyle it is the heading
    /// parsed from numHeading; otherwise it is the selected index in cbHeading, which is -1 when
    /// nothing is selected.
    /// </summary>
    public int VNavType
    {
        get
        {
            return vNavType;
        }
        set
        {
            vNavType = value;
        }
    }

    #endregion

    #region Fields

    private Types.Squawk squawks;
    private double heading;
    private double hSelector;
    private int vSelector;
    private double hPitch;
    private double vPitch;
    private bool aRINC;
    private int vNavType;

    /// <summary>
    /// settle never assigns this, so Dispose skips it while it stays null.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Holds the squawk inputs, both buttons and panelARINC, and is the only control added directly
    /// to the form.
    /// </summary>
    private System.Windows.Forms.Panel panelBackground;
    private LabelEx settingsForLabel;
    private ButtonEx cancelBtn;
    private ButtonEx okBtn;
    private LabelEx labelSquawkUnit2;
    private NumericTextBox tbSquawk2;
    private LabelEx labelSquawkUnit1;
    private NumericTextBox tbSquawk1;
    private LabelEx squawksCode2;
    private LabelEx squawksCode1;
    private CheckBoxEx useARINCCheckbox;
    /// <summary>
    /// Starts disabled to match the unchecked useARINCCheckbox. In this class only UpdateCheckBox
    /// changes its Enabled state afterwards.
    /// </summary>
    private GroupBoxEx panelARINC;
    private LabelEx labelVSelectorUnit;
    private LabelEx labelAltUnit1;
    private LabelEx labelVPilotUnit;
    private NumericTextBox numVSelector1;
    private LabelEx labelARINCHSpeed;
    private NumericTextBox numVPilot;
    private LabelEx labelVSpeed;
    private NumericTextBox numHPilot;
    private LabelEx labelARINCHCopilot;
    private LabelEx labelAltUnit3;
    private LabelEx labelAltUnit2;
    private NumericTextBox numHCopilot;
    private LabelEx labelARINCHPitch;
    private NumericTextBox numHSelector;
    private LabelEx labelARINCHPilot;
    /// <summary>
    /// Filled in Panel_Load with one entry per heading step. The position of the chosen entry, not
    /// its text, becomes VNavType.
    /// </summary>
    private CustomComboFixEx cbHeading;
    private CheckBoxEx arincCheckbox;
    private LabelEx labelARINCVNAV;
    private LabelEx labelARINCVSpeed;
    private LabelEx labelHeadingUnit;
    /// <summary>
    /// Used in place of cbHeading only for IntuitiveStyle simulators, and hidden otherwise.
    /// </summary>
    private NumericTextBox numHeading;

    /// <summary>
    /// Captured once when the form is constructed. Panel_Load and UpdateSquawks use the same
    /// instances, so the simulator tested for IntuitiveStyle at load is the one that receives the
    /// values on SYNC.
    /// </summary>
    private MainApp app = MainApp.Instance;
    private Simulator currentSim = Simulator.GetCurrent();
    private Logger logger = LogManager.GetLogger("EFIS");

    #endregion

    #region Methods

    /// <summary>
    /// Runs on Load and copies the property values into the controls. The properties must be set
    /// before this runs, and the controls filled here are exactly the ones UpdateSquawks later
    /// reads back.
    /// </summary>
    private void Panel_Load(object sender, EventArgs e)
    {
        // Returns early in the designer, so the validators and simulator reads below run only in a
        // live form.
        if (DesignMode)
            return;

        // Validators are attached here, after the DesignMode check, rather than in settle.
        // numHCopilot is given the same validator as numHSelector.
        tbSquawk1.Validating += ValidationCodeHandler.SquawkCodeValidater;
        tbSquawk2.Validating += ValidationCodeHandler.Squawk2CodeValidater;
        numHPilot.Validating += ValidationCodeHandler.HPilotValidater;
        numVPilot.Validating += ValidationCodeHandler.VPilotValidater;
        numVSelector1.Validating += ValidationCodeHandler.VSelectorValidater;
        numHSelector.Validating += ValidationCodeHandler.HSelectorValidater;
        numHCopilot.Validating += ValidationCodeHandler.HSelectorValidater;
        numHeading.Validating += ValidationCodeHandler.HeadingValidater;

        // TrimEnd removes every trailing '0' character from the formatted string, so a string such
        // as "12.500" is shown as "12.5".
        tbSquawk1.Text = HelperClass.NormalizeIntAltitude(Squawks.code1, 3, false).TrimEnd('0');
        tbSquawk2.Text = HelperClass.NormalizeIntAltitude(Squawks.code2, 3, false).TrimEnd('0');
        numHPilot.Text = HelperClass.NormalizeIntAltitude(Heading, 0, false);
        numVPilot.Text = HelperClass.NormalizeVSpeed(HSelector, 0, false);
        numVSelector1.Text = HelperClass.NormalizeVSpeed(VSelector, 0, false);
        // The pitch values are negated for display. UpdateSquawks negates the parsed text again,
        // which keeps the stored sign.
        numHSelector.Text = HelperClass.NormalizeIntAltitude(-HPitch, 0, false);
        numHCopilot.Text = HelperClass.NormalizeIntAltitude(-VPitch, 0, false);
        // arincCheckbox takes ARINC regardless of the state of useARINCCheckbox.
        arincCheckbox.Checked = ARINC;

        // IntuitiveStyle simulators get a free numeric heading box, and all others get a drop-down
        // of indexed heading steps.
        if (currentSim is IntuitiveStyle)
        {
            // The HeadingBug reading is scaled by 360 before formatting, so a reading of 0.25 is
            // shown as 90.
            numHeading.Text = HelperClass.NormalizeHeading(currentSim.ReadValue("HeadingBug") * 360, 0, false);
            ControlVisibility.Hide(cbHeading);
            ControlVisibility.Show(numHeading);
            ControlVisibility.Show(labelHeadingUnit);
            labelHeadingUnit.Text = HelperClass.HeadingUnit();
        }
        else
        {
            // Sets how many steps the drop-down holds. The loop below adds hInterval + 1 entries,
            // from 0 through hInterval, so 3 yields the four entries 0, 1, 2 and 3, and a negative
            // value yields none.
            int hInterval = currentSim.ReadValue("HEADING_INDICATOR:1");
            // Key into the calibration heading table, read as a string from the simulator.
            string calibrationKey = currentSim.ReadString("GetAlt");
            Dictionary<int, float> calHeadings = null;

            // Calibrated labels are used only when auto-calibration is on, a heading table exists,
            // and that table has an entry for this key. Otherwise calHeadings stays null and every
            // entry falls back to its plain index.
            if (app.FlightControl.Profile.AutoLearningContext.AutoCalibrateEnabled && app.Calibration.Headings != null && app.Calibration.Headings.ContainsKey(calibrationKey))
                calHeadings = app.Calibration.Headings[calibrationKey].Headings;

            for (int i = 0; i <= hInterval; i += 1)
            {
                // A calibrated value replaces the index text only where the table has that step,
                // and missing steps still show their index. This keeps the list length and the
                // meaning of each position independent of the calibration.
                if (calHeadings != null && calHeadings.ContainsKey(i))
                    cbHeading.Items.Add(HelperClass.NormalizeIntAltitude(calHeadings[i], 0, true));
                else
                    cbHeading.Items.Add(i.ToString());
            }

            // Guards the upper bound, because setting SelectedIndex at or beyond Items.Count
            // throws. When vNavType is too large, the selection is simply left unset.
            if (vNavType < cbHeading.Items.Count)
                cbHeading.SelectedIndex = vNavType;

            // Only one heading control is visible at a time. The unit label belongs with
            // numHeading, so it stays hidden while the drop-down is shown.
            ControlVisibility.Show(cbHeading);
            ControlVisibility.Hide(numHeading);
            ControlVisibility.Hide(labelHeadingUnit);
        }

        // Unit labels are filled from the helpers on each load rather than fixed in settle, so
        // they follow whatever units those helpers report at that moment.
        labelSquawkUnit1.Text = HelperClass.AltitudeUnit();
        labelSquawkUnit2.Text = HelperClass.AltitudeUnit();
        labelAltUnit1.Text = HelperClass.AltitudeUnit();
        labelVPilotUnit.Text = HelperClass.VSpeedUnit();
        labelVSelectorUnit.Text = HelperClass.SpeedUnit();
        labelAltUnit2.Text = HelperClass.AltitudeUnit();
        labelAltUnit3.Text = HelperClass.AltitudeUnit();
    }

    /// <summary>
    /// CheckedChanged handler for useARINCCheckbox. Checking it only enables the ARINC group and
    /// keeps whatever is in the boxes. Unchecking it discards edits by reloading those boxes from
    /// the properties and then disables the group, so UpdateSquawks reads back the loaded values.
    /// </summary>
    private void UpdateCheckBox(object sender, EventArgs e)
    {
        if (useARINCCheckbox.Checked)
        {
            panelARINC.Enabled = true;
            return;
        }

        // Uses the same mapping and sign flips as Panel_Load. numHeading is not reloaded here, so
        // in IntuitiveStyle mode a typed heading remains after unchecking.
        numHPilot.Text = HelperClass.NormalizeIntAltitude(Heading, 0, false);
        numVPilot.Text = HelperClass.NormalizeVSpeed(HSelector, 0, false);
        numVSelector1.Text = HelperClass.NormalizeVSpeed(VSelector, 0, false);
        numHSelector.Text = HelperClass.NormalizeIntAltitude(-HPitch, 0, false);
        numHCopilot.Text = HelperClass.NormalizeIntAltitude(-VPitch, 0, false);
        arincCheckbox.Checked = ARINC;

        // Applies the same upper-bound guard on SelectedIndex as Panel_Load.
        if (vNavType < cbHeading.Items.Count)
            cbHeading.SelectedIndex = vNavType;

        // Disabled last, after the reload, so the disabled group shows the restored values.
        panelARINC.Enabled = false;
    }

    /// <summary>
    /// Click handler for SYNC, also reached by Enter through MyMsgBox_KeyDown. It reverses
    /// Panel_Load's mapping control by control, whether or not the ARINC group is enabled. Each
    /// result is stored in its property, then everything is sent to the simulator and the flight
    /// control is notified before the form closes with OK.
    /// </summary>
    private void UpdateSquawks(object sender, EventArgs e)
    {
        // Writes into the object the caller supplied as Squawks rather than replacing it.
        Squawks.code1 = HelperClass.ParseIntAltitude(tbSquawk1.Text);
        Squawks.code2 = HelperClass.ParseIntAltitude(tbSquawk2.Text);
        Heading = HelperClass.ParseIntAltitude(numHPilot.Text);
        HSelector = HelperClass.ParseVSpeed(numVPilot.Text);
        VSelector = (int)HelperClass.ParseVSelector(numVSelector1.Text);
        // Negated back, undoing the display sign flip from Panel_Load.
        HPitch = -HelperClass.ParseIntAltitude(numHSelector.Text);
        VPitch = -HelperClass.ParseIntAltitude(numHCopilot.Text);
        ARINC = arincCheckbox.Checked;

        // Repeats the IntuitiveStyle test from load against the same currentSim, so VNavType is
        // read from whichever heading control was shown.
        if (currentSim is IntuitiveStyle)
            VNavType = (int)HelperClass.ParseHeading(numHeading.Text);
        else
            VNavType = cbHeading.SelectedIndex;

        // The arguments are positional and not in property order: VSelector comes before Heading,
        // HSelector comes after the pitch values, and the fifth and last arguments are constants.
        // Several of these are doubles, so swapping two would compile and silently pass a value
        // into the wrong slot.
        currentSim.FCMInfoHandling(Squawks.code1, Squawks.code2, VSelector, Heading, false, HPitch, VPitch, HSelector, ARINC, VNavType, 0.0);
        // Called only after FCMInfoHandling has returned with the new values.
        app.FlightControl.InfoHandler();
        // Closing comes last, so an exception from either call above leaves the form open with the
        // properties already updated.
        CloseWithResult(DialogResult.OK);
    }

    /// <summary>
    /// Closes without reading any control. The properties keep their loaded values and nothing is
    /// sent to the simulator.
    /// </summary>
    private void cancelBtn_Click(object sender, EventArgs e)
    {
        CloseForm();
    }

    /// <summary>
    /// Form-level KeyDown handler. Enter goes through the same path as the SYNC button via
    /// PerformClick, and Escape through the same path as Close. Setting Handled stops the key from
    /// being processed further.
    /// </summary>
    private void MyMsgBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Enter)
        {
            okBtn.PerformClick();
            e.Handled = true;
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        {
            CloseForm();
            e.Handled = true;
        }
    }

    /// <summary>
    /// components is disposed only on the explicit dispose path, and base.Dispose runs in every
    /// case.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Runs from the constructor, before Load. It creates every control, nests them, sets their
    /// look and position, and wires the event handlers, so those handlers exist by the time
    /// Panel_Load runs. Layout is suspended on the form and both containers before any property is
    /// set and resumed at the end.
    /// </summary>
    private void settle()
    {
        this.panelBackground = new System.Windows.Forms.Panel();
        this.panelARINC = new GroupBoxEx();
        this.labelHeadingUnit = new LabelEx();
        this.numHeading = new NumericTextBox();
        this.labelAltUnit3 = new LabelEx();
        this.arincCheckbox = new CheckBoxEx();
        this.labelAltUnit2 = new LabelEx();
        this.labelARINCVNAV = new LabelEx();
        this.labelARINCVSpeed = new LabelEx();
        this.numHCopilot = new NumericTextBox();
        this.labelARINCHPitch = new LabelEx();
        this.numHSelector = new NumericTextBox();
        this.labelARINCHPilot = new LabelEx();
        this.labelVSelectorUnit = new LabelEx();
        this.labelAltUnit1 = new LabelEx();
        this.labelVPilotUnit = new LabelEx();
        this.numVSelector1 = new NumericTextBox();
        this.labelARINCHSpeed = new LabelEx();
        this.numVPilot = new NumericTextBox();
        this.labelVSpeed = new LabelEx();
        this.numHPilot = new NumericTextBox();
        this.labelARINCHCopilot = new LabelEx();
        this.cbHeading = new CustomComboFixEx();
        this.useARINCCheckbox = new CheckBoxEx();
        this.labelSquawkUnit2 = new LabelEx();
        this.tbSquawk2 = new NumericTextBox();
        this.labelSquawkUnit1 = new LabelEx();
        this.tbSquawk1 = new NumericTextBox();
        this.squawksCode2 = new LabelEx();
        this.squawksCode1 = new LabelEx();
        this.settingsForLabel = new LabelEx();
        this.cancelBtn = new ButtonEx();
        this.okBtn = new ButtonEx();
        // Suspended before any child is added. Each SuspendLayout here has a matching ResumeLayout
        // at the end of the method.
        this.panelBackground.SuspendLayout();
        this.panelARINC.SuspendLayout();
        this.SuspendLayout();

        // panelARINC sits inside panelBackground, so disabling it disables every ARINC control in
        // it without touching the squawk boxes.
        this.panelBackground.Controls.Add(this.panelARINC);
        this.panelBackground.Controls.Add(this.useARINCCheckbox);
        this.panelBackground.Controls.Add(this.labelSquawkUnit2);
        this.panelBackground.Controls.Add(this.tbSquawk2);
        this.panelBackground.Controls.Add(this.labelSquawkUnit1);
        this.panelBackground.Controls.Add(this.tbSquawk1);
        this.panelBackground.Controls.Add(this.squawksCode2);
        this.panelBackground.Controls.Add(this.squawksCode1);
        this.panelBackground.Controls.Add(this.settingsForLabel);
        this.panelBackground.Controls.Add(this.cancelBtn);
        this.panelBackground.Controls.Add(this.okBtn);
        this.panelBackground.Location = new System.Drawing.Point(150, 180);
        this.panelBackground.Name = "panelBackground";
        this.panelBackground.Size = new System.Drawing.Size(795, 520);
        this.panelBackground.TabIndex = 16;
        this.panelARINC.Controls.Add(this.labelHeadingUnit);
        this.panelARINC.Controls.Add(this.numHeading);
        this.panelARINC.Controls.Add(this.labelAltUnit3);
        this.panelARINC.Controls.Add(this.arincCheckbox);
        this.panelARINC.Controls.Add(this.labelAltUnit2);
        this.panelARINC.Controls.Add(this.labelARINCVNAV);
        this.panelARINC.Controls.Add(this.labelARINCVSpeed);
        this.panelARINC.Controls.Add(this.numHCopilot);
        this.panelARINC.Controls.Add(this.labelARINCHPitch);
        this.panelARINC.Controls.Add(this.numHSelector);
        this.panelARINC.Controls.Add(this.labelARINCHPilot);
        this.panelARINC.Controls.Add(this.labelVSelectorUnit);
        this.panelARINC.Controls.Add(this.labelAltUnit1);
        this.panelARINC.Controls.Add(this.labelVPilotUnit);
        this.panelARINC.Controls.Add(this.numVSelector1);
        this.panelARINC.Controls.Add(this.labelARINCHSpeed);
        this.panelARINC.Controls.Add(this.numVPilot);
        this.panelARINC.Controls.Add(this.labelVSpeed);
        this.panelARINC.Controls.Add(this.numHPilot);
        this.panelARINC.Controls.Add(this.labelARINCHCopilot);
        this.panelARINC.Controls.Add(this.cbHeading);
        // The initial disabled state matches useARINCCheckbox, which starts unchecked.
        this.panelARINC.Enabled = false;
        this.panelARINC.FlatStyle = FlatStyle.Flat;
        this.panelARINC.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.panelARINC.ForeColor = System.Drawing.Color.White;
        this.panelARINC.Location = new System.Drawing.Point(400, 135);
        this.panelARINC.Caption = "ARINC";
        this.panelARINC.Name = "panelARINC";
        this.panelARINC.Size = new System.Drawing.Size(365, 360);
        this.panelARINC.TabIndex = 3;
        this.panelARINC.TabStop = false;
        this.panelARINC.Text = "Present Actual";
        this.labelHeadingUnit.BackColor = System.Drawing.Color.Transparent;
        this.labelHeadingUnit.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelHeadingUnit.ForeColor = System.Drawing.Color.White;
        this.labelHeadingUnit.Location = new System.Drawing.Point(320, 195);
        this.labelHeadingUnit.Name = "labelHeadingUnit";
        this.labelHeadingUnit.Size = new System.Drawing.Size(40, 25);
        this.labelHeadingUnit.TabIndex = 84;
        this.labelHeadingUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // labelHeadingUnit, numHeading and cbHeading all start hidden. Panel_Load then shows
        // either cbHeading or the numHeading pair.
        this.labelHeadingUnit.Visible = false;
        this.numHeading.Mode = NumericTextBox.InputMode.Degrees;
        this.numHeading.Masked = true;
        this.numHeading.BackColor = System.Drawing.Color.White;
        this.numHeading.ForeColor = System.Drawing.Color.White;
        this.numHeading.Location = new System.Drawing.Point(250, 222);
        this.numHeading.MaxDigits = 3;
        this.numHeading.Name = "numHeading";
        this.numHeading.Padding = new System.Windows.Forms.Padding(1);
        this.numHeading.PasswordChar = '\0';
        this.numHeading.Size = new System.Drawing.Size(113, 25);
        this.numHeading.TabIndex = 14;
        this.numHeading.Visible = false;
        this.labelAltUnit3.BackColor = System.Drawing.Color.Transparent;
        this.labelAltUnit3.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelAltUnit3.ForeColor = System.Drawing.Color.White;
        this.labelAltUnit3.Location = new System.Drawing.Point(320, 290);
        this.labelAltUnit3.Name = "labelAltUnit3";
        this.labelAltUnit3.Size = new System.Drawing.Size(40, 25);
        this.labelAltUnit3.TabIndex = 87;
        this.labelAltUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.arincCheckbox.Font = new System.Drawing.Font("B612 Mono", 14.25F);
        this.arincCheckbox.Location = new System.Drawing.Point(20, 320);
        this.arincCheckbox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
        this.arincCheckbox.Name = "arincCheckbox";
        this.arincCheckbox.Size = new System.Drawing.Size(73, 29);
        this.arincCheckbox.TabIndex = 86;
        // The state of this box becomes ARINC. It sits inside panelARINC, so it can only be
        // changed while that group is enabled.
        this.arincCheckbox.Text = "Live";
        this.arincCheckbox.UseVisualStyleBackColor = true;
        this.labelAltUnit2.BackColor = System.Drawing.Color.Transparent;
        this.labelAltUnit2.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelAltUnit2.ForeColor = System.Drawing.Color.White;
        this.labelAltUnit2.Location = new System.Drawing.Point(320, 150);
        this.labelAltUnit2.Name = "labelAltUnit2";
        this.labelAltUnit2.Size = new System.Drawing.Size(40, 25);
        this.labelAltUnit2.TabIndex = 85;
        this.labelAltUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelARINCVNAV.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCVNAV.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCVNAV.ForeColor = System.Drawing.Color.White;
        this.labelARINCVNAV.Location = new System.Drawing.Point(19, 220);
        this.labelARINCVNAV.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
        this.labelARINCVNAV.Name = "labelARINCVNAV";
        this.labelARINCVNAV.Size = new System.Drawing.Size(266, 25);
        this.labelARINCVNAV.TabIndex = 78;
        this.labelARINCVNAV.Text = "VNAV";
        this.labelARINCVNAV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelARINCVSpeed.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCVSpeed.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCVSpeed.ForeColor = System.Drawing.Color.White;
        this.labelARINCVSpeed.Location = new System.Drawing.Point(20, 253);
        this.labelARINCVSpeed.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
        this.labelARINCVSpeed.Name = "labelARINCVSpeed";
        this.labelARINCVSpeed.Size = new System.Drawing.Size(265, 25);
        this.labelARINCVSpeed.TabIndex = 76;
        this.labelARINCVSpeed.Text = "VS Dep.";
        this.labelARINCVSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.numHCopilot.Mode = NumericTextBox.InputMode.SignedInteger;
        this.numHCopilot.Masked = true;
        this.numHCopilot.BackColor = System.Drawing.Color.White;
        this.numHCopilot.ForeColor = System.Drawing.Color.White;
        this.numHCopilot.Location = new System.Drawing.Point(250, 150);
        this.numHCopilot.MaxDigits = 10;
        this.numHCopilot.Name = "numHCopilot";
        this.numHCopilot.Padding = new System.Windows.Forms.Padding(1);
        this.numHCopilot.PasswordChar = '\0';
        this.numHCopilot.Size = new System.Drawing.Size(113, 25);
        this.numHCopilot.TabIndex = 9;
        this.labelARINCHPitch.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCHPitch.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCHPitch.ForeColor = System.Drawing.Color.White;
        this.labelARINCHPitch.Location = new System.Drawing.Point(20, 185);
        this.labelARINCHPitch.Name = "labelARINCHPitch";
        this.labelARINCHPitch.Size = new System.Drawing.Size(265, 25);
        this.labelARINCHPitch.TabIndex = 75;
        this.labelARINCHPitch.Text = "Alt Hold";
        this.labelARINCHPitch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.numHSelector.Mode = NumericTextBox.InputMode.Integer;
        this.numHSelector.Masked = true;
        this.numHSelector.BackColor = System.Drawing.Color.White;
        this.numHSelector.ForeColor = System.Drawing.Color.White;
        this.numHSelector.Location = new System.Drawing.Point(250, 292);
        this.numHSelector.MaxDigits = 3;
        this.numHSelector.Name = "numHSelector";
        this.numHSelector.Padding = new System.Windows.Forms.Padding(1);
        this.numHSelector.PasswordChar = '\0';
        this.numHSelector.Size = new System.Drawing.Size(113, 25);
        this.numHSelector.TabIndex = 3;
        this.labelARINCHPilot.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCHPilot.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCHPilot.ForeColor = System.Drawing.Color.White;
        this.labelARINCHPilot.Location = new System.Drawing.Point(20, 115);
        this.labelARINCHPilot.Name = "labelARINCHPilot";
        this.labelARINCHPilot.Size = new System.Drawing.Size(265, 25);
        this.labelARINCHPilot.TabIndex = 74;
        this.labelARINCHPilot.Text = "Pilot";
        this.labelARINCHPilot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelVSelectorUnit.BackColor = System.Drawing.Color.Transparent;
        this.labelVSelectorUnit.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelVSelectorUnit.ForeColor = System.Drawing.Color.White;
        this.labelVSelectorUnit.Location = new System.Drawing.Point(320, 253);
        this.labelVSelectorUnit.Name = "labelVSelectorUnit";
        this.labelVSelectorUnit.Size = new System.Drawing.Size(40, 25);
        this.labelVSelectorUnit.TabIndex = 88;
        this.labelVSelectorUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelAltUnit1.BackColor = System.Drawing.Color.Transparent;
        this.labelAltUnit1.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelAltUnit1.ForeColor = System.Drawing.Color.White;
        this.labelAltUnit1.Location = new System.Drawing.Point(320, 118);
        this.labelAltUnit1.Name = "labelAltUnit1";
        this.labelAltUnit1.Size = new System.Drawing.Size(40, 25);
        this.labelAltUnit1.TabIndex = 89;
        this.labelAltUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.labelVPilotUnit.BackColor = System.Drawing.Color.Transparent;
        this.labelVPilotUnit.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelVPilotUnit.ForeColor = System.Drawing.Color.White;
        this.labelVPilotUnit.Location = new System.Drawing.Point(320, 222);
        this.labelVPilotUnit.Name = "labelVPilotUnit";
        this.labelVPilotUnit.Size = new System.Drawing.Size(40, 25);
        this.labelVPilotUnit.TabIndex = 90;
        this.labelVPilotUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.numVSelector1.Mode = NumericTextBox.InputMode.Integer;
        this.numVSelector1.Masked = true;
        this.numVSelector1.BackColor = System.Drawing.Color.White;
        this.numVSelector1.ForeColor = System.Drawing.Color.White;
        this.numVSelector1.Location = new System.Drawing.Point(250, 253);
        this.numVSelector1.MaxDigits = 10;
        this.numVSelector1.Name = "numVSelector1";
        this.numVSelector1.Padding = new System.Windows.Forms.Padding(1);
        this.numVSelector1.PasswordChar = '\0';
        this.numVSelector1.Size = new System.Drawing.Size(113, 25);
        this.numVSelector1.TabIndex = 1;
        this.labelARINCHSpeed.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCHSpeed.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCHSpeed.ForeColor = System.Drawing.Color.White;
        this.labelARINCHSpeed.Location = new System.Drawing.Point(19, 290);
        this.labelARINCHSpeed.Name = "labelARINCHSpeed";
        this.labelARINCHSpeed.Size = new System.Drawing.Size(265, 25);
        this.labelARINCHSpeed.TabIndex = 77;
        this.labelARINCHSpeed.Text = "LVL Dep.";
        this.labelARINCHSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.numVPilot.Mode = NumericTextBox.InputMode.SignedInteger;
        this.numVPilot.BackColor = System.Drawing.Color.White;
        this.numVPilot.ForeColor = System.Drawing.Color.White;
        this.numVPilot.Location = new System.Drawing.Point(250, 222);
        this.numVPilot.MaxDigits = 10;
        this.numVPilot.Name = "numVPilot";
        this.numVPilot.Padding = new System.Windows.Forms.Padding(1);
        this.numVPilot.PasswordChar = '\0';
        this.numVPilot.Size = new System.Drawing.Size(113, 25);
        this.numVPilot.TabIndex = 11;
        this.labelVSpeed.BackColor = System.Drawing.Color.Transparent;
        this.labelVSpeed.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelVSpeed.ForeColor = System.Drawing.Color.White;
        this.labelVSpeed.Location = new System.Drawing.Point(20, 224);
        this.labelVSpeed.Name = "labelVSpeed";
        this.labelVSpeed.Size = new System.Drawing.Size(265, 25);
        this.labelVSpeed.TabIndex = 61;
        this.labelVSpeed.Text = "V/S";
        this.labelVSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.numHPilot.Mode = NumericTextBox.InputMode.Heading;
        this.numHPilot.BackColor = System.Drawing.Color.White;
        this.numHPilot.ForeColor = System.Drawing.Color.White;
        this.numHPilot.Location = new System.Drawing.Point(250, 118);
        this.numHPilot.MaxDigits = 3;
        this.numHPilot.Name = "numHPilot";
        this.numHPilot.Padding = new System.Windows.Forms.Padding(1);
        this.numHPilot.PasswordChar = '\0';
        this.numHPilot.Size = new System.Drawing.Size(113, 25);
        this.numHPilot.TabIndex = 0;
        this.labelARINCHCopilot.BackColor = System.Drawing.Color.Transparent;
        this.labelARINCHCopilot.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelARINCHCopilot.ForeColor = System.Drawing.Color.White;
        this.labelARINCHCopilot.Location = new System.Drawing.Point(20, 150);
        this.labelARINCHCopilot.Name = "labelARINCHCopilot";
        this.labelARINCHCopilot.Size = new System.Drawing.Size(265, 25);
        this.labelARINCHCopilot.TabIndex = 81;
        this.labelARINCHCopilot.Text = "Copilot";
        this.labelARINCHCopilot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cbHeading.BackColor = System.Drawing.Color.Black;
        this.cbHeading.BorderColor = System.Drawing.Color.Black;
        this.cbHeading.ButtonBorderStyle = ButtonBorderStyle.Solid;
        this.cbHeading.ButtonColor = System.Drawing.SystemColors.Control;
        // DropDown style lets text be typed as well as picked. UpdateSquawks reads only
        // SelectedIndex, never the typed Text.
        this.cbHeading.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
        this.cbHeading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cbHeading.ForeColor = System.Drawing.Color.White;
        this.cbHeading.FormattingEnabled = true;
        this.cbHeading.Location = new System.Drawing.Point(250, 224);
        this.cbHeading.Name = "cbHeading";
        this.cbHeading.Size = new System.Drawing.Size(113, 24);
        this.cbHeading.TabIndex = 83;
        this.cbHeading.Visible = false;
        this.useARINCCheckbox.Font = new System.Drawing.Font("B612 Mono", 14.25F);
        this.useARINCCheckbox.Location = new System.Drawing.Point(0, 101);
        this.useARINCCheckbox.Name = "useARINCCheckbox";
        this.useARINCCheckbox.Size = new System.Drawing.Size(73, 29);
        this.useARINCCheckbox.TabIndex = 2;
        this.useARINCCheckbox.UseVisualStyleBackColor = true;
        // The only handler wired to useARINCCheckbox; it enables panelARINC or resets and disables
        // it.
        this.useARINCCheckbox.CheckedChanged += new System.EventHandler(UpdateCheckBox);
        this.labelSquawkUnit2.BackColor = System.Drawing.Color.Transparent;
        this.labelSquawkUnit2.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSquawkUnit2.ForeColor = System.Drawing.Color.White;
        this.labelSquawkUnit2.Location = new System.Drawing.Point(300, 240);
        this.labelSquawkUnit2.Name = "labelSquawkUnit2";
        this.labelSquawkUnit2.Size = new System.Drawing.Size(60, 25);
        this.labelSquawkUnit2.TabIndex = 25;
        this.labelSquawkUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tbSquawk2.Mode = NumericTextBox.InputMode.Decimal;
        this.tbSquawk2.Masked = true;
        this.tbSquawk2.BackColor = System.Drawing.Color.White;
        this.tbSquawk2.ForeColor = System.Drawing.Color.White;
        this.tbSquawk2.Location = new System.Drawing.Point(180, 240);
        this.tbSquawk2.MaxDigits = 10;
        this.tbSquawk2.Name = "tbSquawk2";
        this.tbSquawk2.Padding = new System.Windows.Forms.Padding(1);
        this.tbSquawk2.PasswordChar = '\0';
        this.tbSquawk2.Size = new System.Drawing.Size(113, 25);
        this.tbSquawk2.TabIndex = 1;
        this.labelSquawkUnit1.BackColor = System.Drawing.Color.Transparent;
        this.labelSquawkUnit1.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelSquawkUnit1.ForeColor = System.Drawing.Color.White;
        this.labelSquawkUnit1.Location = new System.Drawing.Point(300, 125);
        this.labelSquawkUnit1.Name = "labelSquawkUnit1";
        this.labelSquawkUnit1.Size = new System.Drawing.Size(60, 25);
        this.labelSquawkUnit1.TabIndex = 26;
        this.labelSquawkUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.tbSquawk1.Mode = NumericTextBox.InputMode.Squawk;
        this.tbSquawk1.Masked = true;
        this.tbSquawk1.BackColor = System.Drawing.Color.White;
        this.tbSquawk1.ForeColor = System.Drawing.Color.White;
        this.tbSquawk1.Location = new System.Drawing.Point(180, 125);
        this.tbSquawk1.MaxDigits = 10;
        this.tbSquawk1.Name = "tbSquawk1";
        this.tbSquawk1.Padding = new System.Windows.Forms.Padding(1);
        this.tbSquawk1.PasswordChar = '\0';
        this.tbSquawk1.Size = new System.Drawing.Size(113, 25);
        this.tbSquawk1.TabIndex = 0;
        this.squawksCode2.BackColor = System.Drawing.Color.Transparent;
        this.squawksCode2.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.squawksCode2.ForeColor = System.Drawing.Color.White;
        this.squawksCode2.Location = new System.Drawing.Point(0, 240);
        this.squawksCode2.Name = "squawksCode2";
        this.squawksCode2.Size = new System.Drawing.Size(126, 25);
        this.squawksCode2.TabIndex = 17;
        this.squawksCode2.Text = "Squawk 2";
        this.squawksCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.squawksCode1.BackColor = System.Drawing.Color.Transparent;
        this.squawksCode1.Font = new System.Drawing.Font("B612 Mono", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.squawksCode1.ForeColor = System.Drawing.Color.White;
        this.squawksCode1.Location = new System.Drawing.Point(0, 125);
        this.squawksCode1.Name = "squawksCode1";
        this.squawksCode1.Size = new System.Drawing.Size(126, 28);
        this.squawksCode1.TabIndex = 10;
        this.squawksCode1.Text = "Squawk";
        this.squawksCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.settingsForLabel.BackColor = System.Drawing.Color.Black;
        this.settingsForLabel.Font = new System.Drawing.Font("B612 Mono", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.settingsForLabel.ForeColor = System.Drawing.Color.White;
        this.settingsForLabel.Location = new System.Drawing.Point(0, 0);
        this.settingsForLabel.Name = "settingsForLabel";
        this.settingsForLabel.Size = new System.Drawing.Size(785, 30);
        this.settingsForLabel.TabIndex = 18;
        this.settingsForLabel.Text = "Settings for";
        this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cancelBtn.Font = new System.Drawing.Font("B612 Mono", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelBtn.ForeColor = System.Drawing.Color.White;
        this.cancelBtn.Location = new System.Drawing.Point(165, 440);
        this.cancelBtn.BorderThickness = 1;
        this.cancelBtn.Name = "cancelBtn";
        this.cancelBtn.Size = new System.Drawing.Size(143, 35);
        this.cancelBtn.CornerRadius = 0F;
        this.cancelBtn.TabIndex = 15;
        this.cancelBtn.Text = "Close";
        this.cancelBtn.UseVisualStyleBackColor = true;
        this.cancelBtn.Click += new System.EventHandler(cancelBtn_Click);
        this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.okBtn.Font = new System.Drawing.Font("B612 Mono", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okBtn.ForeColor = System.Drawing.Color.White;
        this.okBtn.Location = new System.Drawing.Point(0, 380);
        this.okBtn.BorderThickness = 1;
        this.okBtn.Name = "okBtn";
        this.okBtn.Size = new System.Drawing.Size(143, 50);
        this.okBtn.CornerRadius = 0F;
        this.okBtn.TabIndex = 14;
        this.okBtn.Text = "SYNC";
        this.okBtn.UseVisualStyleBackColor = true;
        // Apart from Enter in MyMsgBox_KeyDown, this button is the only route to UpdateSquawks.
        this.okBtn.Click += new System.EventHandler(UpdateSquawks);
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.panelBackground);
        this.ControlBoxEx = true;
        this.MinimizeBoxEx = true;
        this.Caption = "Sync";
        this.Name = "settlement";
        this.Size = new System.Drawing.Size(1110, 900);
        this.Text = "";
        // Load and KeyDown are wired here, and Panel_Load attaches the validators once the form
        // loads.
        this.Load += new System.EventHandler(Panel_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(MyMsgBox_KeyDown);
        // ResumeLayout(false) lifts the suspension without forcing an immediate layout; the
        // pending changes are applied on the next layout pass.
        this.panelBackground.ResumeLayout(false);
        this.panelARINC.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
