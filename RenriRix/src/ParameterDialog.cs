/*
 * Holds a set of starting-condition values in plain properties and lets the user review or edit
 * them before sending them on. Load reads those properties, so they must be set before the form
 * loads. Load fills the fields and builds the start-position control: a typed index box when the
 * service client is a TelemetryBridge, otherwise a list of runway offsets. The preset group stays
 * locked until the manual box is checked, and unchecking it reloads the stored values. Update
 * parses every field back into the properties, can add an interpolated shift to the start value,
 * sends the result through the service client, resets tracking and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

internal class ParameterDialog : DialogBase
{
	private SphericalGeoMath.GeoPoint model;

	private double startValue;

	private double stepValue;

	private double interval;

	private double lowerBound;

	private double upperBound;

	private bool useFit;

	private int selectedItemIndex;

	/// <summary>
	/// Rounded copy of Interval taken at load. It stays 0 when RoundToInteger is false, and it is
	/// only read when RoundToInteger is true.
	/// </summary>
	private int initialInterval;

	private bool roundToInteger;

	private IContainer components;

	private System.Windows.Forms.Panel mainPanel;

	private DisplayLabel failureLabel;

	private ActionButton cancelButton;

	private ActionButton updateButton;

	private DisplayLabel departureLabel;

	private DisplayLabel activeLabel;

	private ThemedCheckBox manualCheckBox;

	private ThemedGroupBox presetGroupBox;

	private DisplayLabel areaUnitLabel;

	private DisplayLabel startUnitLabel;

	private DisplayLabel stepUnitLabel;

	private ValueTextBox intervalTextBox;

	private DisplayLabel altitudeLabel;

	private ValueTextBox stepTextBox;

	private DisplayLabel qnhLabel;

	private ValueTextBox startTextBox;

	private DisplayLabel densityUnitLabel;

	private DisplayLabel upperUnitLabel;

	private DisplayLabel lowerUnitLabel;

	private ValueTextBox upperBoundTextBox;

	private DisplayLabel densityLabel;

	private ValueTextBox lowerBoundTextBox;

	private DisplayLabel seaLevelLabel;

	private ComboBoxControl positionComboBox;

	private ThemedCheckBox useFitCheckBox;

	private DisplayLabel defaultsLabel;

	private DisplayLabel elevationLabel;

	private DisplayLabel indexUnitLabel;

	private ValueTextBox indexTextBox;

	private ThemedCheckBox noShiftCheckBox;

	private TimeDisplayControl modelSelector;

	public SphericalGeoMath.GeoPoint Model
	{
		get
		{
			return model;
		}
		set
		{
			model = value;
		}
	}

	public double StartValue
	{
		get
		{
			return startValue;
		}
		set
		{
			startValue = value;
		}
	}

	public double StepValue
	{
		get
		{
			return stepValue;
		}
		set
		{
			stepValue = value;
		}
	}

	public double Interval
	{
		get
		{
			return interval;
		}
		set
		{
			interval = value;
		}
	}

	public double LowerBound
	{
		get
		{
			return lowerBound;
		}
		set
		{
			lowerBound = value;
		}
	}

	public double UpperBound
	{
		get
		{
			return upperBound;
		}
		set
		{
			upperBound = value;
		}
	}

	public bool UseFit
	{
		get
		{
			return useFit;
		}
		set
		{
			useFit = value;
		}
	}

	public int SelectedItemIndex
	{
		get
		{
			return selectedItemIndex;
		}
		set
		{
			selectedItemIndex = value;
		}
	}

	public bool RoundToInteger
	{
		get
		{
			return roundToInteger;
		}
		set
		{
			roundToInteger = value;
		}
	}

	/// <summary>
	/// When this changes the box's state, ManualCheckBox_CheckedChanged runs and reloads the stored
	/// values into the fields and locks the preset group.
	/// </summary>
	public void ApplyManualCheckState()
	{
		manualCheckBox.Checked = false;
	}

	/// <summary>
	/// The facility and runway the start position belongs to (MapForm's runway and helipad
	/// entries); when set, the hub is told of the new airport after the position is sent.
	/// </summary>
	public Facility ActivePreset { get; set; }

	public GeoHelper.LocationInfo PresetImage { get; set; }

	private readonly AppContext appContext = AppContext.Instance;

	private readonly ServiceClient connectionMonitor = ServiceClient.GetInstance();

	public ParameterDialog()
	{
		InitializeComponent();
	}

	private void ParameterDialog_Load(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		if (RoundToInteger)
		{
			// Taken before any edit so UpdateButton_Click can tell whether the interval was
			// changed.
			initialInterval = (int)Math.Round(Interval);
		}
		// The validators are attached here rather than in InitializeComponent. Each Load adds one
		// more subscription per box.
		startTextBox.Validating += InputValidators.ValidateIntMinimum;
		stepTextBox.Validating += InputValidators.ValidateIntBelowLimit;
		intervalTextBox.Validating += InputValidators.ValidateDoubleBelowLimit;
		lowerBoundTextBox.Validating += InputValidators.ValidateDouble;
		upperBoundTextBox.Validating += InputValidators.ValidateDouble;
		indexTextBox.Validating += InputValidators.ValidateInt;
		// The selector shows the stored Model, and UpdateButton_Click reads it back as the new
		// Model.
		modelSelector.CurrentValue = Model;
		FillFields();
		if (connectionMonitor is TelemetryBridge)
		{
			// In the legacy profile the start position is a typed number, not a list entry, so the
			// runway list is hidden and the index box shown instead.
			indexTextBox.Text = Formatter.FormatCurrent(connectionMonitor.GetInt("1182.16") * 360, 7, true);
			FormChrome.HideControl(positionComboBox);
			FormChrome.ShowControl(indexTextBox);
			FormChrome.ShowControl(indexUnitLabel);
			indexUnitLabel.Text = Formatter.CurrentSuffix();
		}
		else
		{
			int runwayLength = connectionMonitor.GetInt("rwyLength");
			// The runway ident is the key used to look up custom positions in the session's
			// elements.
			string key = connectionMonitor.GetString("rwyIdent");
			Dictionary<int, float> customPositions = null;
			// Custom positions are used only when the setting is on, the session has an element
			// table, and that table contains this runway's ident. Otherwise every entry is a plain
			// offset.
			if (appContext.Simulation.Settings.Sensor.UseCustomPositions && appContext.Session.ElementsByKey != null && appContext.Session.ElementsByKey.ContainsKey(key))
			{
				customPositions = appContext.Session.ElementsByKey[key].Scores;
			}
			// One list entry per 10 units of runway length, inclusive of both ends: a length of 35
			// gives entries for 0, 10, 20 and 30. A length below 0 gives an empty list.
			for (int i = 0; i <= runwayLength; i += 10)
			{
				// A custom position replaces the plain number only for offsets that have an entry
				// in the runway's table; other offsets keep the plain number.
				if (customPositions != null && customPositions.ContainsKey(i))
				{
					positionComboBox.Items.Add(Formatter.FormatArea(customPositions[i], 2, true));
				}
				else
				{
					positionComboBox.Items.Add(i.ToString());
				}
			}
			// A stored index beyond the built list is ignored, leaving no selection, so a shorter
			// runway does not throw.
			if (SelectedItemIndex < positionComboBox.Items.Count)
			{
				positionComboBox.SelectedIndex = SelectedItemIndex;
			}
			FormChrome.ShowControl(positionComboBox);
			FormChrome.HideControl(indexTextBox);
			FormChrome.HideControl(indexUnitLabel);
		}
		// Unit suffixes come from Formatter, so they follow whatever units it is set to. The
		// start, lower and upper fields share the area suffix.
		startUnitLabel.Text = Formatter.AreaSuffix();
		stepUnitLabel.Text = Formatter.PrimaryUnitSuffix();
		areaUnitLabel.Text = Formatter.RatioUnitSuffix() + "m2";
		lowerUnitLabel.Text = Formatter.AreaSuffix();
		upperUnitLabel.Text = Formatter.AreaSuffix();
	}

	private void ManualCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (manualCheckBox.Checked)
		{
			presetGroupBox.Enabled = true;
			return;
		}
		// Unchecking manual discards edits by reloading the stored values and reselecting the
		// stored position before locking the group.
		FillFields();
		if (SelectedItemIndex < positionComboBox.Items.Count)
		{
			positionComboBox.SelectedIndex = SelectedItemIndex;
		}
		presetGroupBox.Enabled = false;
	}

	private void FillFields()
	{
		// Each field uses its own precision: the start value shows 0 decimals, the step 2, the
		// interval 2 and the bounds 1 and 2.
		startTextBox.Text = Formatter.FormatArea(StartValue, 0, true);
		stepTextBox.Text = Formatter.FormatPrimaryUnit(StepValue, 2, false);
		intervalTextBox.Text = Formatter.FormatRatioRounded(Interval, 2, true, -1);
		// Both bounds are shown negated, and UpdateButton_Click negates them back on reading.
		// Keep display and parse symmetric when changing either side.
		lowerBoundTextBox.Text = Formatter.FormatArea(0.0 - LowerBound, 1, false);
		upperBoundTextBox.Text = Formatter.FormatArea(0.0 - UpperBound, 2, true);
		useFitCheckBox.Checked = UseFit;
	}

	private void UpdateButton_Click(object sender, EventArgs e)
	{
		// All properties are overwritten from the fields before anything is sent, so a value
		// edited but later locked by unchecking manual has already been reset by FillFields.
		Model = modelSelector.CurrentValue;
		StartValue = Formatter.ParseArea(startTextBox.Text);
		StepValue = Formatter.ParsePrimaryUnit(stepTextBox.Text);
		Interval = (int)Formatter.ParseRatioBase(intervalTextBox.Text);
		LowerBound = -Formatter.ParseArea(lowerBoundTextBox.Text);
		UpperBound = -Formatter.ParseArea(upperBoundTextBox.Text);
		UseFit = useFitCheckBox.Checked;
		// The shift is applied after parsing, so the value sent differs from the one shown unless
		// the no-shift box is checked.
		if (!noShiftCheckBox.Checked)
		{
			// The shift depends on Model, which is why Model is read from the selector first.
			StartValue += GridInterpolation.Interpolate(Model);
		}
		if (connectionMonitor is TelemetryBridge)
		{
			// The typed index is parsed with ParseCurrent and truncated to int.
			SelectedItemIndex = (int)Formatter.ParseCurrent(indexTextBox.Text);
		}
		else
		{
			// SelectedIndex is -1 when nothing was selected, and that value is passed on as is.
			SelectedItemIndex = positionComboBox.SelectedIndex;
		}
		// Interval is compared with initialInterval, which Load sets only when RoundToInteger is
		// true; otherwise intervalUnchanged is true whatever interval was typed. Interval was truncated to
		// int on parse, so 1500.4 typed against an initial 1500 still counts as unchanged.
		bool intervalUnchanged = !RoundToInteger || Interval == initialInterval;
		// The session is refreshed only after the new conditions have been sent, so it picks them
		// up.
		connectionMonitor.ShowPosition(this, Model, Interval, StartValue, intervalUnchanged, LowerBound, UpperBound, StepValue, UseFit, SelectedItemIndex, 230.0);
		appContext.Simulation.ResetTracking();
		// The airport-change event is raised only after tracking has been reset, and only when a
		// preset facility was supplied by the caller.
		if (ActivePreset != null)
		{
			appContext.Simulation.RaiseAirportChanged(ActivePreset, PresetImage);
		}
		CloseWithResult(DialogResult.OK);
	}

	private void CancelButton_Click(object sender, EventArgs e)
	{
		// The properties are left as they were, since only UpdateButton_Click writes them.
		Cancel();
	}

	private void ParameterDialog_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
		// Enter goes through the Update button so both paths run the same handler; Escape closes
		// without sending anything.
		case Keys.Return:
			updateButton.PerformClick();
			e.Handled = true;
			break;
		case Keys.Escape:
			Cancel();
			e.Handled = true;
			break;
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes designer-owned components only when called from Dispose, not from a finalizer,
		// before the base class releases the form.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout. The preset group starts disabled and both start-position controls start
	/// hidden, so Load decides which one appears. The Load, KeyDown, button and manual-checkbox
	/// handlers are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		this.mainPanel = new System.Windows.Forms.Panel();
		this.modelSelector = new TimeDisplayControl();
		this.presetGroupBox = new ThemedGroupBox();
		this.noShiftCheckBox = new ThemedCheckBox();
		this.indexUnitLabel = new DisplayLabel();
		this.indexTextBox = new ValueTextBox();
		this.upperUnitLabel = new DisplayLabel();
		this.useFitCheckBox = new ThemedCheckBox();
		this.lowerUnitLabel = new DisplayLabel();
		this.defaultsLabel = new DisplayLabel();
		this.elevationLabel = new DisplayLabel();
		this.upperBoundTextBox = new ValueTextBox();
		this.densityLabel = new DisplayLabel();
		this.lowerBoundTextBox = new ValueTextBox();
		this.seaLevelLabel = new DisplayLabel();
		this.areaUnitLabel = new DisplayLabel();
		this.startUnitLabel = new DisplayLabel();
		this.stepUnitLabel = new DisplayLabel();
		this.intervalTextBox = new ValueTextBox();
		this.altitudeLabel = new DisplayLabel();
		this.stepTextBox = new ValueTextBox();
		this.qnhLabel = new DisplayLabel();
		this.startTextBox = new ValueTextBox();
		this.densityUnitLabel = new DisplayLabel();
		this.positionComboBox = new ComboBoxControl();
		this.manualCheckBox = new ThemedCheckBox();
		this.departureLabel = new DisplayLabel();
		this.activeLabel = new DisplayLabel();
		this.failureLabel = new DisplayLabel();
		this.cancelButton = new ActionButton();
		this.updateButton = new ActionButton();
		this.mainPanel.SuspendLayout();
		this.presetGroupBox.SuspendLayout();
		base.SuspendLayout();
		this.mainPanel.AutoSize = false;
		this.mainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.mainPanel.Controls.Add(this.modelSelector);
		this.mainPanel.Controls.Add(this.presetGroupBox);
		this.mainPanel.Controls.Add(this.manualCheckBox);
		this.mainPanel.Controls.Add(this.departureLabel);
		this.mainPanel.Controls.Add(this.activeLabel);
		this.mainPanel.Controls.Add(this.failureLabel);
		this.mainPanel.Controls.Add(this.cancelButton);
		this.mainPanel.Controls.Add(this.updateButton);
		this.mainPanel.Location = new System.Drawing.Point(3, 4);
		this.mainPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 6);
		this.mainPanel.Name = "lbQB";
		this.mainPanel.Size = new System.Drawing.Size(414, 538);
		this.mainPanel.TabIndex = 474;
		this.modelSelector.AutoSize = true;
		this.modelSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.modelSelector.BackColor = System.Drawing.Color.Black;
		this.modelSelector.Font = new System.Drawing.Font("Courier New", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.modelSelector.ForeColor = System.Drawing.Color.White;
		this.modelSelector.Location = new System.Drawing.Point(105, 50);
		this.modelSelector.Name = "cFcC";
		this.modelSelector.Size = new System.Drawing.Size(205, 106);
		this.modelSelector.TabIndex = 0;
		this.presetGroupBox.Controls.Add(this.noShiftCheckBox);
		this.presetGroupBox.Controls.Add(this.indexUnitLabel);
		this.presetGroupBox.Controls.Add(this.indexTextBox);
		this.presetGroupBox.Controls.Add(this.upperUnitLabel);
		this.presetGroupBox.Controls.Add(this.useFitCheckBox);
		this.presetGroupBox.Controls.Add(this.lowerUnitLabel);
		this.presetGroupBox.Controls.Add(this.defaultsLabel);
		this.presetGroupBox.Controls.Add(this.elevationLabel);
		this.presetGroupBox.Controls.Add(this.upperBoundTextBox);
		this.presetGroupBox.Controls.Add(this.densityLabel);
		this.presetGroupBox.Controls.Add(this.lowerBoundTextBox);
		this.presetGroupBox.Controls.Add(this.seaLevelLabel);
		this.presetGroupBox.Controls.Add(this.areaUnitLabel);
		this.presetGroupBox.Controls.Add(this.startUnitLabel);
		this.presetGroupBox.Controls.Add(this.stepUnitLabel);
		this.presetGroupBox.Controls.Add(this.intervalTextBox);
		this.presetGroupBox.Controls.Add(this.altitudeLabel);
		this.presetGroupBox.Controls.Add(this.stepTextBox);
		this.presetGroupBox.Controls.Add(this.qnhLabel);
		this.presetGroupBox.Controls.Add(this.startTextBox);
		this.presetGroupBox.Controls.Add(this.densityUnitLabel);
		this.presetGroupBox.Controls.Add(this.positionComboBox);
		this.presetGroupBox.Enabled = false;
		this.presetGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.presetGroupBox.Location = new System.Drawing.Point(18, 165);
		this.presetGroupBox.LinkUrl = "Aircraft Idle at Wheel Chocks";
		this.presetGroupBox.Name = "mFcC";
		this.presetGroupBox.Size = new System.Drawing.Size(378, 223);
		this.presetGroupBox.TabIndex = 4;
		this.presetGroupBox.TabStop = false;
		this.presetGroupBox.Text = "Default Preset Values";
		this.noShiftCheckBox.Location = new System.Drawing.Point(255, 76);
		this.noShiftCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 0, 4);
		this.noShiftCheckBox.Name = "dCcD";
		this.noShiftCheckBox.Size = new System.Drawing.Size(18, 17);
		this.noShiftCheckBox.TabIndex = 499;
		this.noShiftCheckBox.Text = "";
		this.noShiftCheckBox.UseVisualStyleBackColor = true;
		this.indexUnitLabel.Location = new System.Drawing.Point(15, 128);
		this.indexUnitLabel.Name = "DeB";
		this.indexUnitLabel.Size = new System.Drawing.Size(177, 21);
		this.indexUnitLabel.TabIndex = 47;
		this.indexUnitLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.indexUnitLabel.Visible = false;
		this.indexTextBox.Mode = ValueTextBox.TextBoxMode.IntegerType;
		this.indexTextBox.Reset = false;
		this.indexTextBox.Location = new System.Drawing.Point(197, 98);
		this.indexTextBox.Max = 100000.0;
		this.indexTextBox.Name = "mdcD";
		this.indexTextBox.Padding = new System.Windows.Forms.Padding(4);
		this.indexTextBox.Precission = '\0';
		this.indexTextBox.Size = new System.Drawing.Size(165, 29);
		this.indexTextBox.TabIndex = 498;
		this.indexTextBox.Up_down = 1.0;
		this.indexTextBox.Visible = false;
		this.upperUnitLabel.Location = new System.Drawing.Point(112, 85);
		this.upperUnitLabel.Name = "eeB";
		this.upperUnitLabel.Size = new System.Drawing.Size(125, 17);
		this.upperUnitLabel.TabIndex = 496;
		this.upperUnitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.useFitCheckBox.Location = new System.Drawing.Point(96, 73);
		this.useFitCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.useFitCheckBox.Name = "FeB";
		this.useFitCheckBox.Size = new System.Drawing.Size(153, 20);
		this.useFitCheckBox.TabIndex = 4;
		this.useFitCheckBox.Text = "Electrical Power Off";
		this.useFitCheckBox.UseVisualStyleBackColor = false;
		this.lowerUnitLabel.Location = new System.Drawing.Point(51, 103);
		this.lowerUnitLabel.Name = "atA";
		this.lowerUnitLabel.Size = new System.Drawing.Size(50, 21);
		this.lowerUnitLabel.TabIndex = 47;
		this.lowerUnitLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.defaultsLabel.Location = new System.Drawing.Point(161, 184);
		this.defaultsLabel.Margin = new System.Windows.Forms.Padding(4, 3, 8, 4);
		this.defaultsLabel.Name = "OtA";
		this.defaultsLabel.Size = new System.Drawing.Size(206, 52);
		this.defaultsLabel.TabIndex = 501;
		this.defaultsLabel.Text = "Use Defaults Below\nin Sim Conn";
		this.defaultsLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.elevationLabel.Location = new System.Drawing.Point(159, 103);
		this.elevationLabel.Margin = new System.Windows.Forms.Padding(4, 54, 3, 4);
		this.elevationLabel.Name = "NeB";
		this.elevationLabel.Size = new System.Drawing.Size(1, 125);
		this.elevationLabel.TabIndex = 1;
		this.elevationLabel.Text = "Field Elev";
		this.elevationLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.upperBoundTextBox.Mode = ValueTextBox.TextBoxMode.DoubleType;
		this.upperBoundTextBox.Reset = false;
		this.upperBoundTextBox.Location = new System.Drawing.Point(197, 54);
		this.upperBoundTextBox.Max = 50000.0;
		this.upperBoundTextBox.Name = "oWeB";
		this.upperBoundTextBox.Padding = new System.Windows.Forms.Padding(1);
		this.upperBoundTextBox.Precission = '\0';
		this.upperBoundTextBox.Size = new System.Drawing.Size(165, 28);
		this.upperBoundTextBox.TabIndex = 3;
		this.upperBoundTextBox.Up_down = 5.0;
		this.upperBoundTextBox.DefaultValue = 9999.0;
		this.densityLabel.Location = new System.Drawing.Point(2, 174);
		this.densityLabel.Name = "BEB";
		this.densityLabel.Size = new System.Drawing.Size(206, 52);
		this.densityLabel.TabIndex = 49;
		this.densityLabel.Text = "Air Density";
		this.densityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lowerBoundTextBox.Mode = ValueTextBox.TextBoxMode.DoubleType;
		this.lowerBoundTextBox.Reset = false;
		this.lowerBoundTextBox.Location = new System.Drawing.Point(69, 128);
		this.lowerBoundTextBox.Max = 50000.0;
		this.lowerBoundTextBox.Name = "gEB";
		this.lowerBoundTextBox.Padding = new System.Windows.Forms.Padding(4);
		this.lowerBoundTextBox.Precission = '\0';
		this.lowerBoundTextBox.Size = new System.Drawing.Size(75, 28);
		this.lowerBoundTextBox.TabIndex = 2;
		this.lowerBoundTextBox.Up_down = 50.0;
		this.lowerBoundTextBox.DefaultValue = 5500.0;
		this.seaLevelLabel.Location = new System.Drawing.Point(137, 128);
		this.seaLevelLabel.Name = "xsA";
		this.seaLevelLabel.Size = new System.Drawing.Size(1, 125);
		this.seaLevelLabel.TabIndex = 48;
		this.seaLevelLabel.Text = "at Sea Level";
		this.seaLevelLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.areaUnitLabel.Location = new System.Drawing.Point(143, 14);
		this.areaUnitLabel.Name = "uOeB";
		this.areaUnitLabel.Size = new System.Drawing.Size(225, 36);
		this.areaUnitLabel.TabIndex = 37;
		this.areaUnitLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.startUnitLabel.Location = new System.Drawing.Point(284, 128);
		this.startUnitLabel.Name = "seB";
		this.startUnitLabel.Size = new System.Drawing.Size(89, 52);
		this.startUnitLabel.TabIndex = 35;
		this.startUnitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.stepUnitLabel.Location = new System.Drawing.Point(284, 174);
		this.stepUnitLabel.Name = "cob";
		this.stepUnitLabel.Size = new System.Drawing.Size(75, 28);
		this.stepUnitLabel.TabIndex = 34;
		this.stepUnitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.intervalTextBox.Mode = ValueTextBox.TextBoxMode.DoubleType;
		this.intervalTextBox.Reset = false;
		this.intervalTextBox.Location = new System.Drawing.Point(87, 73);
		this.intervalTextBox.Max = 30000.0;
		this.intervalTextBox.Name = "ZWeB";
		this.intervalTextBox.Padding = new System.Windows.Forms.Padding(4);
		this.intervalTextBox.Precission = '\0';
		this.intervalTextBox.Size = new System.Drawing.Size(66, 28);
		this.intervalTextBox.TabIndex = 1;
		this.intervalTextBox.Up_down = 100.0;
		this.intervalTextBox.DecimalPlaces = 5000;
		this.altitudeLabel.Location = new System.Drawing.Point(50, 53);
		this.altitudeLabel.Name = "QeeB";
		this.altitudeLabel.Size = new System.Drawing.Size(206, 21);
		this.altitudeLabel.TabIndex = 122;
		this.altitudeLabel.Text = "Field Altitude";
		this.altitudeLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.stepTextBox.Mode = ValueTextBox.TextBoxMode.DoubleType;
		this.stepTextBox.Location = new System.Drawing.Point(75, 98);
		this.stepTextBox.Max = 10;
		this.stepTextBox.Name = "uDeB";
		this.stepTextBox.Padding = new System.Windows.Forms.Padding(4);
		this.stepTextBox.Precission = '\0';
		this.stepTextBox.Size = new System.Drawing.Size(288, 29);
		this.stepTextBox.TabIndex = 144;
		this.stepTextBox.Up_down = 8093.2430335098;
		this.stepTextBox.DecimalPlaces = 9;
		this.qnhLabel.Location = new System.Drawing.Point(15, 85);
		this.qnhLabel.Name = "DfB";
		this.qnhLabel.Size = new System.Drawing.Size(1, 125);
		this.qnhLabel.TabIndex = 125;
		this.qnhLabel.Text = "Field QNH";
		this.qnhLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.startTextBox.Mode = ValueTextBox.TextBoxMode.DoubleType;
		this.startTextBox.Location = new System.Drawing.Point(51, 128);
		this.startTextBox.Max = 0;
		this.startTextBox.Name = "vzA";
		this.startTextBox.Padding = new System.Windows.Forms.Padding(0);
		this.startTextBox.Precission = '\0';
		this.startTextBox.Size = new System.Drawing.Size(66, 25);
		this.startTextBox.TabIndex = 1;
		this.startTextBox.Up_down = 0.0;
		this.densityUnitLabel.Location = new System.Drawing.Point(203, 174);
		this.densityUnitLabel.Name = "sfA";
		this.densityUnitLabel.Size = new System.Drawing.Size(125, 28);
		this.densityUnitLabel.TabIndex = 33;
		this.densityUnitLabel.Text = "kg/m3";
		this.densityUnitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.positionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.positionComboBox.FormattingEnabled = true;
		this.positionComboBox.Location = new System.Drawing.Point(66, 98);
		this.positionComboBox.Name = "JfB";
		this.positionComboBox.Size = new System.Drawing.Size(206, 24);
		this.positionComboBox.TabIndex = 1;
		this.positionComboBox.Visible = false;
		this.manualCheckBox.Location = new System.Drawing.Point(204, 52);
		this.manualCheckBox.Name = "ae";
		this.manualCheckBox.Size = new System.Drawing.Size(74, 24);
		this.manualCheckBox.TabIndex = 407;
		this.manualCheckBox.UseVisualStyleBackColor = true;
		this.manualCheckBox.CheckedChanged += new System.EventHandler(ManualCheckBox_CheckedChanged);
		this.departureLabel.Location = new System.Drawing.Point(51, 73);
		this.departureLabel.Name = "Gb";
		this.departureLabel.Size = new System.Drawing.Size(153, 17);
		this.departureLabel.TabIndex = 62;
		this.departureLabel.Text = "Departure Airport";
		this.departureLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
		this.activeLabel.Location = new System.Drawing.Point(3, 30);
		this.activeLabel.Name = "seA";
		this.activeLabel.Size = new System.Drawing.Size(204, 54);
		this.activeLabel.TabIndex = 491;
		this.activeLabel.Text = "Active";
		this.activeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.failureLabel.Location = new System.Drawing.Point(204, 3);
		this.failureLabel.Name = "SA";
		this.failureLabel.Size = new System.Drawing.Size(208, 24);
		this.failureLabel.TabIndex = 490;
		this.failureLabel.Text = "Due to failure:";
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.cancelButton.Font = new System.Drawing.Font("Arial Narrow", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cancelButton.Location = new System.Drawing.Point(142, 488);
		this.cancelButton.StyleIndex = 1;
		this.cancelButton.Name = "SeA";
		this.cancelButton.Size = new System.Drawing.Size(90, 37);
		this.cancelButton.CornerRadius = 0f;
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new System.EventHandler(CancelButton_Click);
		this.updateButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.updateButton.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.updateButton.Location = new System.Drawing.Point(12, 427);
		this.updateButton.StyleIndex = 0;
		this.updateButton.Name = "pSeA";
		this.updateButton.Size = new System.Drawing.Size(390, 56);
		this.updateButton.CornerRadius = 7f;
		this.updateButton.TabIndex = 1;
		this.updateButton.Text = "Update Starting Conditions";
		this.updateButton.UseVisualStyleBackColor = false;
		this.updateButton.Click += new System.EventHandler(UpdateButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		base.Controls.Add(this.mainPanel);
		this.HandlesKeys = false;
		this.HasOverlay = false;
		this.HeaderText = "PawA";
		base.Name = "diQB";
		base.Size = new System.Drawing.Size(423, 688);
		this.Text = "Set Starting Conditions";
		base.Load += new System.EventHandler(ParameterDialog_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(ParameterDialog_KeyDown);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.presetGroupBox.ResumeLayout(false);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
