/*
 * A WinForms user control that edits a latitude/longitude pair, either as degrees, minutes and
 * seconds with hemisphere pickers or as signed decimal degrees, and shows one of the two field
 * sets at a time. The Coordinate property reads and writes through GetLatLongDegreeSigned and
 * SetLatLongDegreeSigned, which both branch on _latLngView, the format currently on screen. On
 * load, validators are attached and SetOutputValues applies the display preference from AppHost
 * settings; it runs again on every language change. Switching format reads the coordinate in the
 * old format before writing it in the new one, so the value carries across. The two decimal-place
 * properties resize the seconds and decimal fields and move the labels that follow them.
 */
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class CoordinateEditor : UserControl
{
	private IContainer components;

	private DisplayLabel cmbOutputSecondsValue;

	/// <summary>
	/// Longitude seconds box on the lower row (y 24); SecondsDecimals copies its limit and width
	/// from txtOutputSecondsRight.
	/// </summary>
	private CoordinateTextBox txtOutputSecondsLeft;

	private DisplayLabel lblOutputLonMinuteRaw;

	private CoordinateTextBox txtOutputLonMinutesRaw;

	/// <summary>
	/// Longitude hemisphere picker; its Value supplies the sign of the longitude read in DMS view.
	/// </summary>
	private HemisphereComboBox cmbOutputMinutesLesser;

	private CoordinateTextBox txtOutputLonDegreesRaw;

	private DisplayLabel lblOutputSecondRaw;

	private CoordinateTextBox txtOutputSecondsRight;

	private DisplayLabel lblOutputMinuteRaw;

	private CoordinateTextBox txtOutputMinutesRaw;

	/// <summary>
	/// Latitude hemisphere picker on the upper row; its Value supplies the latitude sign in DMS
	/// view.
	/// </summary>
	private HemisphereComboBox cmbOutputMinutesGreater;

	private CoordinateTextBox txtOutputDegreesRaw;

	private DisplayLabel cmbOutputDegreesDecimalValue;

	/// <summary>
	/// Despite the label-style name, this is the longitude decimal text box, parsed as a signed
	/// value.
	/// </summary>
	private CoordinateTextBox lblOutputDegreesDecimalFull;

	private DisplayLabel lblOutputDegreesDecimalRaw;

	private CoordinateTextBox txtOutputDegreesDecimal;

	[Category("Appearance")]
	[Description("Definies amount of decimal places for seconds output.")]
	[Browsable(true)]
	[DefaultValue(2)]
	public int SecondsDecimals
	{
		get
		{
			return mSecondsDecimalPlaces;
		}
		set
		{
			mSecondsDecimalPlaces = value;
			// Width and character limit grow with the decimal count: at 2 places the limit is 4
			// characters and the width 35, matching the designer values. The unit label and the
			// longitude seconds field are moved to stay aligned with it.
			txtOutputSecondsRight.TextboxCharacterLimit = 2 + mSecondsDecimalPlaces;
			// For example, 3 places gives a limit of 5 and a width of 45, so the unit label moves
			// to 87 + 45 = 132.
			txtOutputSecondsRight.Width = 15 + 10 * mSecondsDecimalPlaces;
			lblOutputSecondRaw.Left = txtOutputSecondsRight.Left + txtOutputSecondsRight.Width;
			txtOutputSecondsLeft.TextboxCharacterLimit = txtOutputSecondsRight.TextboxCharacterLimit;
			txtOutputSecondsLeft.Width = txtOutputSecondsRight.Width;
			// Both rows' seconds labels share one column, so the lower one copies the upper one's
			// new Left.
			cmbOutputSecondsValue.Left = lblOutputSecondRaw.Left;
		}
	}

	[Category("Appearance")]
	[Browsable(true)]
	[DefaultValue(13)]
	[Description("Definies amount of decimal places for decimal output.")]
	public int DecimalPlaces
	{
		get
		{
			return mDegreesDecimalPlaces;
		}
		set
		{
			mDegreesDecimalPlaces = value;
			// At 13 places the limit is 15 and the width 119, as in the designer. The longitude
			// field gets one extra character over latitude, since longitude has up to three
			// integer digits.
			txtOutputDegreesDecimal.TextboxCharacterLimit = 2 + mDegreesDecimalPlaces;
			// For example, 10 places gives a latitude limit of 12, a longitude limit of 13, a
			// width of 95 and a label at 95.
			txtOutputDegreesDecimal.Width = 15 + 8 * mDegreesDecimalPlaces;
			lblOutputDegreesDecimalRaw.Left = txtOutputDegreesDecimal.Left + txtOutputDegreesDecimal.Width;
			lblOutputDegreesDecimalFull.TextboxCharacterLimit = txtOutputDegreesDecimal.TextboxCharacterLimit + 1;
			lblOutputDegreesDecimalFull.Width = txtOutputDegreesDecimal.Width;
			cmbOutputDegreesDecimalValue.Left = lblOutputDegreesDecimalRaw.Left;
		}
	}

	/// <summary>
	/// Hidden from the designer and not serialized, so the coordinate is only ever set by code at
	/// run time.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public CoordinateMath.GeoCoordinate Coordinate
	{
		get
		{
			// Reads from whichever field set the current view shows, so the result depends on the
			// display format in effect.
			return GetLatLongDegreeSigned();
		}
		set
		{
			// Writes only the field set of the current view; the hidden set keeps its old text
			// until the next format switch.
			SetLatLongDegreeSigned(value);
		}
	}

	/// <summary>
	/// Shared host that supplies the LatLonDisplay preference and the LanguageChanged event.
	/// </summary>
	private readonly AppHost gb = AppHost.Instance;

	private readonly Logger log = LogManager.GetLogger("CoordinateEditor");

	/// <summary>
	/// Defaults match the DefaultValue attributes, so the designer sizes and the setter formulas
	/// agree.
	/// </summary>
	private int mSecondsDecimalPlaces = 2;

	private int mDegreesDecimalPlaces = 13;

	/// <summary>
	/// Starts as Dms because the designer leaves the DMS fields visible and the decimal fields
	/// hidden.
	/// </summary>
	private CoordinateFormat _latLngView = CoordinateFormat.Dms;

	public CoordinateEditor()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Validators and the language handler are attached only at run time; in the designer the
	/// method returns before touching AppHost.
	/// </summary>
	private void CoordinateEditor_Load(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		try
		{
			txtOutputDegreesRaw.Validating += CoordinateValidators.ValidateLatitudeDegrees;
			txtOutputMinutesRaw.Validating += CoordinateValidators.ValidateMinutes;
			txtOutputSecondsRight.Validating += CoordinateValidators.ValidateSeconds;
			txtOutputLonDegreesRaw.Validating += CoordinateValidators.ValidateLongitudeDegrees;
			txtOutputLonMinutesRaw.Validating += CoordinateValidators.ValidateMinutes;
			txtOutputSecondsLeft.Validating += CoordinateValidators.ValidateSeconds;
			txtOutputDegreesDecimal.Validating += CoordinateValidators.ValidateLatitudeDecimal;
			lblOutputDegreesDecimalFull.Validating += CoordinateValidators.ValidateLongitudeDecimal;
			// Items must be in the pickers before SetOutputValues, which may write a hemisphere
			// into them.
			cmbOutputMinutesLesser.AddItems(new object[] { "", "" });
			cmbOutputMinutesGreater.AddItems(new object[] { "", "" });
			SetOutputValues();
			// Hemisphere pickers are reset to the first item after SetOutputValues, then any
			// hemisphere already held in them is put back.
			var latHemisphere = cmbOutputMinutesGreater.Value;
			var lonHemisphere = cmbOutputMinutesLesser.Value;
			cmbOutputMinutesGreater.SelectionIndex = 0;
			cmbOutputMinutesLesser.SelectionIndex = 0;
			if (latHemisphere != null)
			{
				cmbOutputMinutesGreater.Value = latHemisphere;
			}
			if (lonHemisphere != null)
			{
				cmbOutputMinutesLesser.Value = lonHemisphere;
			}
			// The handler is never detached here, so the application event keeps a reference to
			// this control.
			gb.Events.LanguageChanged += OnLanguageChanged;
		}
		catch (Exception ex)
		{
			// Any failure is logged and swallowed, so the control may stay partly set up without
			// the host seeing an error.
			log.Error(ex, "Loading user control CoordinateEditor failed.");
		}
	}

	private void OnLanguageChanged()
	{
		// Runs the full SetOutputValues, so a changed LatLonDisplay preference is also picked up
		// here.
		this.SetOutputValues();
	}

	private void SetOutputValues()
	{
		// A no-op when the preference already matches the current view, so a language change alone
		// does not rewrite the fields. At first load _latLngView starts as Dms, so a Dms
		// preference leaves the fields untouched.
		if (_latLngView == gb.CommSettings.Prefs.Formats["LatLonDisplay"])
		{
			return;
		}
		// Read the coordinate while _latLngView still names the old format, because
		// GetLatLongDegreeSigned parses whichever field set that value selects; switching it first
		// would parse the hidden, stale fields.
		CoordinateMath.GeoCoordinate coordinate = GetLatLongDegreeSigned();
		_latLngView = gb.CommSettings.Prefs.Formats["LatLonDisplay"];
		SetLatLongDegreeSigned(coordinate);
		// Any format other than Decimal shows the DMS set, so both sets are never visible
		// together.
		if (_latLngView == CoordinateFormat.Decimal)
		{
			ControlToggles.Hide(txtOutputDegreesRaw);
			ControlToggles.Hide(cmbOutputMinutesGreater);
			ControlToggles.Hide(txtOutputMinutesRaw);
			ControlToggles.Hide(lblOutputMinuteRaw);
			ControlToggles.Hide(txtOutputSecondsRight);
			ControlToggles.Hide(lblOutputSecondRaw);
			ControlToggles.Hide(txtOutputLonDegreesRaw);
			ControlToggles.Hide(cmbOutputMinutesLesser);
			ControlToggles.Hide(txtOutputLonMinutesRaw);
			ControlToggles.Hide(lblOutputLonMinuteRaw);
			ControlToggles.Hide(txtOutputSecondsLeft);
			ControlToggles.Hide(cmbOutputSecondsValue);
			ControlToggles.Show(txtOutputDegreesDecimal);
			ControlToggles.Show(lblOutputDegreesDecimalRaw);
			ControlToggles.Show(lblOutputDegreesDecimalFull);
			ControlToggles.Show(cmbOutputDegreesDecimalValue);
		}
		else
		{
			ControlToggles.Show(txtOutputDegreesRaw);
			ControlToggles.Show(cmbOutputMinutesGreater);
			ControlToggles.Show(txtOutputMinutesRaw);
			ControlToggles.Show(lblOutputMinuteRaw);
			ControlToggles.Show(txtOutputSecondsRight);
			ControlToggles.Show(lblOutputSecondRaw);
			ControlToggles.Show(txtOutputLonDegreesRaw);
			ControlToggles.Show(cmbOutputMinutesLesser);
			ControlToggles.Show(txtOutputLonMinutesRaw);
			ControlToggles.Show(lblOutputLonMinuteRaw);
			ControlToggles.Show(txtOutputSecondsLeft);
			ControlToggles.Show(cmbOutputSecondsValue);
			ControlToggles.Hide(txtOutputDegreesDecimal);
			ControlToggles.Hide(lblOutputDegreesDecimalRaw);
			ControlToggles.Hide(lblOutputDegreesDecimalFull);
			ControlToggles.Hide(cmbOutputDegreesDecimalValue);
		}
		// Suffix labels are refreshed on every call that gets past the early return, including a
		// format switch triggered from a language change.
		lblOutputDegreesDecimalRaw.Text = CoordinateText.DecimalSuffix();
		cmbOutputDegreesDecimalValue.Text = CoordinateText.DecimalSuffix();
	}

	private CoordinateMath.GeoCoordinate GetLatLongDegreeSigned()
	{
		double latitude, longitude;
		// Only Dms takes this branch; any other view value reads the decimal pair below.
		if (_latLngView == CoordinateFormat.Dms)
		{
			// Degrees and minutes are cut to whole numbers by the int cast, so "12.7" in the
			// degree field counts as 12; only seconds keep their fraction. The sign comes from the
			// hemisphere picker, not from the text.
			latitude = CoordinateMath.FromDms((int)CoordinateText.ToDouble(txtOutputDegreesRaw.Text), (string)cmbOutputMinutesGreater.Value, (int)CoordinateText.ToDouble(txtOutputMinutesRaw.Text), CoordinateText.ToDouble(txtOutputSecondsRight.Text));
			longitude = CoordinateMath.FromDms((int)CoordinateText.ToDouble(txtOutputLonDegreesRaw.Text), (string)cmbOutputMinutesLesser.Value, (int)CoordinateText.ToDouble(txtOutputLonMinutesRaw.Text), CoordinateText.ToDouble(txtOutputSecondsLeft.Text));
		}
		else
		{
			// Decimal text carries its own sign; the hemisphere pickers are not consulted here.
			latitude = CoordinateText.ToDouble(txtOutputDegreesDecimal.Text);
			longitude = CoordinateText.ToDouble(lblOutputDegreesDecimalFull.Text);
		}
		// Latitude and longitude always come from the same field set, so a mix of views is never
		// returned.
		return new CoordinateMath.GeoCoordinate(latitude, longitude);
	}

	private void SetLatLongDegreeSigned(CoordinateMath.GeoCoordinate coordinate)
	{
		if (_latLngView == CoordinateFormat.Dms)
		{
			// Degrees are written as an absolute value because the hemisphere picker on the next
			// line carries the sign, e.g. -33.5 shows as 33 with the southern/western choice.
			txtOutputDegreesRaw.Text = CoordinateText.FormatDegrees(Math.Abs(CoordinateMath.Degrees(coordinate.Latitude)), 0, false);
			cmbOutputMinutesGreater.Value = CoordinateMath.Hemisphere(CoordinateMath.CoordinateAxis.Latitude, coordinate.Latitude);
			txtOutputMinutesRaw.Text = CoordinateText.FormatMinutes(CoordinateMath.Minutes(coordinate.Latitude), 0, false);
			// Seconds use the configured decimal places, while minutes and degrees are written
			// with none.
			txtOutputSecondsRight.Text = CoordinateText.FormatSeconds(CoordinateMath.Seconds(coordinate.Latitude), mSecondsDecimalPlaces, false);
			txtOutputLonDegreesRaw.Text = CoordinateText.FormatDegrees(Math.Abs(CoordinateMath.Degrees(coordinate.Longitude)), 0, false);
			cmbOutputMinutesLesser.Value = CoordinateMath.Hemisphere(CoordinateMath.CoordinateAxis.Longitude, coordinate.Longitude);
			txtOutputLonMinutesRaw.Text = CoordinateText.FormatMinutes(CoordinateMath.Minutes(coordinate.Longitude), 0, false);
			txtOutputSecondsLeft.Text = CoordinateText.FormatSeconds(CoordinateMath.Seconds(coordinate.Longitude), mSecondsDecimalPlaces, false);
			return;
		}
		// Reached for any view other than Dms, and formatted with the configured degree decimal
		// places.
		txtOutputDegreesDecimal.Text = CoordinateText.FormatDecimal(CoordinateMath.CoordinateAxis.Latitude, coordinate.Latitude, mDegreesDecimalPlaces);
		lblOutputDegreesDecimalFull.Text = CoordinateText.FormatDecimal(CoordinateMath.CoordinateAxis.Longitude, coordinate.Longitude, mDegreesDecimalPlaces);
	}

	/// <summary>
	/// Releases the component container when disposing, then lets the base class dispose the child
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out two rows, latitude at y 0 and longitude at y 24, with the DMS and decimal fields
	/// stacked on the same spots. The decimal fields start hidden. Tab order runs 0 to 5 over
	/// latitude DMS, 6 to 11 over longitude, and 12 to 15 over the decimal fields. Degree boxes cap
	/// at 90 and 180 and minutes at 59. The Load handler is wired last.
	/// </summary>
	private void InitializeComponent()
	{
		cmbOutputSecondsValue = new DisplayLabel();
		txtOutputSecondsLeft = new CoordinateTextBox();
		lblOutputLonMinuteRaw = new DisplayLabel();
		txtOutputLonMinutesRaw = new CoordinateTextBox();
		cmbOutputMinutesLesser = new HemisphereComboBox();
		txtOutputLonDegreesRaw = new CoordinateTextBox();
		lblOutputSecondRaw = new DisplayLabel();
		txtOutputSecondsRight = new CoordinateTextBox();
		lblOutputMinuteRaw = new DisplayLabel();
		txtOutputMinutesRaw = new CoordinateTextBox();
		cmbOutputMinutesGreater = new HemisphereComboBox();
		txtOutputDegreesRaw = new CoordinateTextBox();
		cmbOutputDegreesDecimalValue = new DisplayLabel();
		lblOutputDegreesDecimalFull = new CoordinateTextBox();
		lblOutputDegreesDecimalRaw = new DisplayLabel();
		txtOutputDegreesDecimal = new CoordinateTextBox();
		SuspendLayout();
		cmbOutputSecondsValue.Location = new Point(122, 24);
		cmbOutputSecondsValue.Margin = new Padding(0);
		cmbOutputSecondsValue.Name = "cmbOutputSecondsValue";
		cmbOutputSecondsValue.Size = new Size(12, 20);
		cmbOutputSecondsValue.TabIndex = 11;
		cmbOutputSecondsValue.Text = "";
		cmbOutputSecondsValue.TextAlign = ContentAlignment.MiddleLeft;
		txtOutputSecondsLeft.Kind = CoordinateTextBox.InputKind.Seconds;
		txtOutputSecondsLeft.Location = new Point(87, 24);
		txtOutputSecondsLeft.Margin = new Padding(0);
		txtOutputSecondsLeft.TextboxCharacterLimit = 4;
		txtOutputSecondsLeft.Name = "txtOutputSecondsLeft";
		txtOutputSecondsLeft.Padding = new Padding(1);
		txtOutputSecondsLeft.Size = new Size(35, 20);
		txtOutputSecondsLeft.TabIndex = 10;
		txtOutputSecondsLeft.Text = "";
		lblOutputLonMinuteRaw.Location = new Point(77, 24);
		lblOutputLonMinuteRaw.Margin = new Padding(0);
		lblOutputLonMinuteRaw.Name = "lblOutputLonMinuteRaw";
		lblOutputLonMinuteRaw.Size = new Size(10, 20);
		lblOutputLonMinuteRaw.TabIndex = 9;
		lblOutputLonMinuteRaw.Text = "";
		lblOutputLonMinuteRaw.TextAlign = ContentAlignment.MiddleLeft;
		txtOutputLonMinutesRaw.Kind = CoordinateTextBox.InputKind.Minutes;
		txtOutputLonMinutesRaw.Location = new Point(55, 24);
		txtOutputLonMinutesRaw.Margin = new Padding(0);
		txtOutputLonMinutesRaw.TextboxCharacterLimit = 2;
		txtOutputLonMinutesRaw.Name = "txtOutputLonMinutesRaw";
		txtOutputLonMinutesRaw.Padding = new Padding(1);
		txtOutputLonMinutesRaw.Size = new Size(22, 20);
		txtOutputLonMinutesRaw.TabIndex = 8;
		txtOutputLonMinutesRaw.Text = "";
		txtOutputLonMinutesRaw.MaxValue = 59;
		cmbOutputMinutesLesser.Flat = true;
		cmbOutputMinutesLesser.Location = new Point(30, 24);
		cmbOutputMinutesLesser.Margin = new Padding(0);
		cmbOutputMinutesLesser.Name = "cmbOutputMinutesLesser";
		cmbOutputMinutesLesser.Size = new Size(25, 21);
		cmbOutputMinutesLesser.TabIndex = 7;
		txtOutputLonDegreesRaw.Kind = CoordinateTextBox.InputKind.Degrees;
		txtOutputLonDegreesRaw.Location = new Point(0, 24);
		txtOutputLonDegreesRaw.Margin = new Padding(0);
		txtOutputLonDegreesRaw.TextboxCharacterLimit = 3;
		txtOutputLonDegreesRaw.Name = "txtOutputLonDegreesRaw";
		txtOutputLonDegreesRaw.Padding = new Padding(1);
		txtOutputLonDegreesRaw.Size = new Size(30, 20);
		txtOutputLonDegreesRaw.TabIndex = 6;
		txtOutputLonDegreesRaw.Text = "";
		txtOutputLonDegreesRaw.MaxValue = 180;
		lblOutputSecondRaw.Location = new Point(122, 0);
		lblOutputSecondRaw.Margin = new Padding(0);
		lblOutputSecondRaw.Name = "lblOutputSecondRaw";
		lblOutputSecondRaw.Size = new Size(12, 20);
		lblOutputSecondRaw.TabIndex = 5;
		lblOutputSecondRaw.Text = "";
		lblOutputSecondRaw.TextAlign = ContentAlignment.MiddleLeft;
		txtOutputSecondsRight.Kind = CoordinateTextBox.InputKind.Seconds;
		txtOutputSecondsRight.Location = new Point(87, 0);
		txtOutputSecondsRight.Margin = new Padding(0);
		txtOutputSecondsRight.TextboxCharacterLimit = 4;
		txtOutputSecondsRight.Name = "txtOutputSecondsRight";
		txtOutputSecondsRight.Padding = new Padding(1);
		txtOutputSecondsRight.Size = new Size(35, 20);
		txtOutputSecondsRight.TabIndex = 4;
		txtOutputSecondsRight.Text = "";
		lblOutputMinuteRaw.Location = new Point(77, 0);
		lblOutputMinuteRaw.Margin = new Padding(0);
		lblOutputMinuteRaw.Name = "lblOutputMinuteRaw";
		lblOutputMinuteRaw.Size = new Size(10, 20);
		lblOutputMinuteRaw.TabIndex = 3;
		lblOutputMinuteRaw.Text = "";
		lblOutputMinuteRaw.TextAlign = ContentAlignment.MiddleLeft;
		txtOutputMinutesRaw.Kind = CoordinateTextBox.InputKind.Minutes;
		txtOutputMinutesRaw.Location = new Point(55, 0);
		txtOutputMinutesRaw.Margin = new Padding(0);
		txtOutputMinutesRaw.TextboxCharacterLimit = 2;
		txtOutputMinutesRaw.Name = "txtOutputMinutesRaw";
		txtOutputMinutesRaw.Padding = new Padding(1);
		txtOutputMinutesRaw.Size = new Size(22, 20);
		txtOutputMinutesRaw.TabIndex = 2;
		txtOutputMinutesRaw.Text = "";
		txtOutputMinutesRaw.MaxValue = 59;
		cmbOutputMinutesGreater.Flat = true;
		cmbOutputMinutesGreater.Location = new Point(25, 0);
		cmbOutputMinutesGreater.Margin = new Padding(0);
		cmbOutputMinutesGreater.Name = "cmbOutputMinutesGreater";
		cmbOutputMinutesGreater.Size = new Size(30, 21);
		cmbOutputMinutesGreater.TabIndex = 1;
		txtOutputDegreesRaw.Kind = CoordinateTextBox.InputKind.Degrees;
		txtOutputDegreesRaw.Location = new Point(0, 0);
		txtOutputDegreesRaw.Margin = new Padding(0);
		txtOutputDegreesRaw.TextboxCharacterLimit = 2;
		txtOutputDegreesRaw.Name = "txtOutputDegreesRaw";
		txtOutputDegreesRaw.Padding = new Padding(1);
		txtOutputDegreesRaw.Size = new Size(25, 20);
		txtOutputDegreesRaw.TabIndex = 0;
		txtOutputDegreesRaw.Text = "";
		txtOutputDegreesRaw.MaxValue = 90;
		cmbOutputDegreesDecimalValue.Location = new Point(119, 24);
		cmbOutputDegreesDecimalValue.Margin = new Padding(0);
		cmbOutputDegreesDecimalValue.Name = "cmbOutputDegreesDecimalValue";
		cmbOutputDegreesDecimalValue.Size = new Size(12, 20);
		cmbOutputDegreesDecimalValue.TabIndex = 15;
		cmbOutputDegreesDecimalValue.TextAlign = ContentAlignment.MiddleLeft;
		cmbOutputDegreesDecimalValue.Visible = false;
		lblOutputDegreesDecimalFull.Kind = CoordinateTextBox.InputKind.Decimal;
		lblOutputDegreesDecimalFull.Location = new Point(0, 24);
		lblOutputDegreesDecimalFull.Margin = new Padding(0);
		lblOutputDegreesDecimalFull.TextboxCharacterLimit = 16;
		lblOutputDegreesDecimalFull.Name = "lblOutputDegreesDecimalFull";
		lblOutputDegreesDecimalFull.Padding = new Padding(1);
		lblOutputDegreesDecimalFull.Size = new Size(119, 20);
		lblOutputDegreesDecimalFull.TabIndex = 14;
		lblOutputDegreesDecimalFull.Visible = false;
		lblOutputDegreesDecimalRaw.Location = new Point(119, 0);
		lblOutputDegreesDecimalRaw.Margin = new Padding(0);
		lblOutputDegreesDecimalRaw.Name = "lblOutputDegreesDecimalRaw";
		lblOutputDegreesDecimalRaw.Size = new Size(12, 20);
		lblOutputDegreesDecimalRaw.TabIndex = 13;
		lblOutputDegreesDecimalRaw.TextAlign = ContentAlignment.MiddleLeft;
		lblOutputDegreesDecimalRaw.Visible = false;
		txtOutputDegreesDecimal.Kind = CoordinateTextBox.InputKind.Decimal;
		txtOutputDegreesDecimal.Location = new Point(0, 0);
		txtOutputDegreesDecimal.Margin = new Padding(0);
		txtOutputDegreesDecimal.TextboxCharacterLimit = 15;
		txtOutputDegreesDecimal.Name = "txtOutputDegreesDecimal";
		txtOutputDegreesDecimal.Padding = new Padding(1);
		txtOutputDegreesDecimal.Size = new Size(119, 20);
		txtOutputDegreesDecimal.TabIndex = 12;
		txtOutputDegreesDecimal.Visible = false;
		AutoScaleMode = AutoScaleMode.None;
		AutoSize = true;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
		BackColor = Color.Black;
		Controls.Add(cmbOutputSecondsValue);
		Controls.Add(txtOutputSecondsLeft);
		Controls.Add(lblOutputLonMinuteRaw);
		Controls.Add(txtOutputLonMinutesRaw);
		Controls.Add(cmbOutputMinutesLesser);
		Controls.Add(txtOutputLonDegreesRaw);
		Controls.Add(lblOutputSecondRaw);
		Controls.Add(txtOutputSecondsRight);
		Controls.Add(lblOutputMinuteRaw);
		Controls.Add(txtOutputMinutesRaw);
		Controls.Add(cmbOutputMinutesGreater);
		Controls.Add(txtOutputDegreesRaw);
		Controls.Add(cmbOutputDegreesDecimalValue);
		Controls.Add(lblOutputDegreesDecimalFull);
		Controls.Add(lblOutputDegreesDecimalRaw);
		Controls.Add(txtOutputDegreesDecimal);
		Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		ForeColor = Color.White;
		Name = "CoordinateEditor";
		Size = new Size(140, 45);
		Load += CoordinateEditor_Load;
		ResumeLayout(false);
	}
}
