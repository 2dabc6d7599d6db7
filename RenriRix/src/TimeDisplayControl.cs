/*
 * A user control for entering and showing one geographic point, as latitude and longitude, in one
 * of two layouts. The degrees-minutes-seconds layout has degree, minute and second boxes plus a
 * hemisphere list per axis; the decimal layout has one box per axis. ReadCoordinates parses
 * whichever layout coordinateFormat selects into a GeoPoint, and WriteCoordinates formats a
 * GeoPoint back into it. CurrentValue exposes that pair to callers. When the load handler runs and
 * whenever the simulation raises UnitsChanged, UpdateCoordinateFormat re-reads the stored format,
 * converts the displayed point to it and swaps which controls are visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NLog;


/// <summary>
/// Both layouts' controls always exist; only their visibility changes, so text left in hidden boxes
/// stays until the next write.
/// </summary>
internal class TimeDisplayControl : UserControl
{

	/// <summary>
	/// InitializeComponent never assigns this, so Dispose only releases it if something else sets
	/// it.
	/// </summary>
	private IContainer components;

	private ThemedLabel longitudeSecondsLabel;

	private FilteredTextBox longitudeSecondsBox;

	private ThemedLabel longitudeMinutesLabel;

	private FilteredTextBox longitudeMinutesBox;

	private ListBoxControl longitudeHemisphereList;

	private FilteredTextBox longitudeDegreesBox;

	private ThemedLabel latitudeSecondsLabel;

	private FilteredTextBox latitudeSecondsBox;

	private ThemedLabel latitudeMinutesLabel;

	private FilteredTextBox latitudeMinutesBox;

	private ListBoxControl latitudeHemisphereList;

	private FilteredTextBox latitudeDegreesBox;

	private ThemedLabel longitudeDecimalLabel;

	private FilteredTextBox longitudeDecimalBox;

	private ThemedLabel latitudeDecimalLabel;

	private FilteredTextBox latitudeDecimalBox;

	[Category("Appearance")]
	[DefaultValue(2)]
	[Browsable(true)]
	[Description("Definies amount of decimal places for seconds output.")]
	public int SecondsPrecision
	{
		get
		{
			return secondsPrecision;
		}
		set
		{
			// Each extra decimal place widens the seconds box by the same fixed step and raises
			// its MaxLength by one. The label is then moved to the box's new right edge so it
			// never overlaps the text.
			secondsPrecision = value;
			latitudeSecondsBox.MaxLength = (Module1.wr<int>(2526492409u) + secondsPrecision);
			latitudeSecondsBox.Width = Module1.ws<int>(439603773u) + secondsPrecision * Module1.xf<int>(1570778478u);
			latitudeSecondsLabel.Left = latitudeSecondsBox.Left + latitudeSecondsBox.Width;
			// The longitude seconds controls copy the latitude ones rather than being computed
			// again, so both axes stay aligned.
			longitudeSecondsBox.MaxLength = latitudeSecondsBox.MaxLength;
			longitudeSecondsBox.Width = latitudeSecondsBox.Width;
			longitudeSecondsLabel.Left = latitudeSecondsLabel.Left;
		}
	}

	[Category("Appearance")]
	[DefaultValue(13)]
	[Browsable(true)]
	[Description("Definies amount of decimal places for decimal output.")]
	public int DecimalPrecision
	{
		get
		{
			return decimalPrecision;
		}
		set
		{
			decimalPrecision = value;
			latitudeDecimalBox.MaxLength = Module1.xf<int>(3096000459u) + decimalPrecision;
			latitudeDecimalBox.Width = Module1.ws<int>(439603773u) + Module1.wp<int>(4124807017u) * decimalPrecision;
			latitudeDecimalLabel.Left = latitudeDecimalBox.Left + latitudeDecimalBox.Width;
			// Longitude's MaxLength is latitude's plus a further constant, while both boxes keep
			// the same width.
			longitudeDecimalBox.MaxLength = latitudeDecimalBox.MaxLength + Module1.wr<int>(3293658459u);
			longitudeDecimalBox.Width = latitudeDecimalBox.Width;
			longitudeDecimalLabel.Left = latitudeDecimalLabel.Left;
		}
	}

	/// <summary>
	/// It is hidden from the designer so the point is never serialized into form code. Each get
	/// parses the current box text, and each set overwrites it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public SphericalGeoMath.GeoPoint CurrentValue
	{
		get
		{
			return ReadCoordinates();
		}
		set
		{
			WriteCoordinates(value);
		}
	}

	private readonly AppContext appContext = AppContext.Instance;

	private readonly Logger logger = LogManager.GetLogger(Module1.ws<string>(4075340175u));

	private int secondsPrecision = Module1.ws<int>(420699992u);

	private int decimalPrecision = Module1.wr<int>(3600524879u);

	/// <summary>
	/// This records the layout the boxes currently hold, not the stored setting.
	/// UpdateCoordinateFormat uses it to read the old layout before switching.
	/// </summary>
	private ProfileSettings.BindingKey coordinateFormat = (ProfileSettings.BindingKey)Module1.wr<int>(3964925268u);

	public TimeDisplayControl()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The handler returns early in the designer, so validators, list items and the UnitsChanged
	/// subscription exist only at run time.
	/// </summary>
	private void TimeDisplayControl_Load(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		try
		{
			// The two axes get different validators for degrees and for decimal input, while the
			// minute and second validators are shared.
			latitudeDegreesBox.Validating += InputValidators.ValidateIntLimit;
			latitudeMinutesBox.Validating += InputValidators.ValidateIntOutsideRange;
			latitudeSecondsBox.Validating += InputValidators.ValidateDoubleOutsideRange;
			longitudeDegreesBox.Validating += InputValidators.ValidateIntBand;
			longitudeMinutesBox.Validating += InputValidators.ValidateIntOutsideRange;
			longitudeSecondsBox.Validating += InputValidators.ValidateDoubleOutsideRange;
			latitudeDecimalBox.Validating += InputValidators.ValidateDoubleLimit;
			longitudeDecimalBox.Validating += InputValidators.ValidateDoubleBand;
			longitudeHemisphereList.AddItems(new object[] { Module1.xf<string>(3940711794u), Module1.xa<string>(310020787u) });
			latitudeHemisphereList.AddItems(new object[] { Module1.xf<string>(260394649u), Module1.wr<string>(2206560858u) });
			// The lists are filled before the format update so that WriteCoordinates has items to
			// hold the hemisphere it sets.
			UpdateCoordinateFormat();
			latitudeHemisphereList.SelectedIndex = Module1.wp<int>(3761960705u);
			longitudeHemisphereList.SelectedIndex = Module1.xa<int>(3702629010u);
			// The subscription comes last, so a failure earlier in the try block leaves the
			// control without format updates; the error is only logged.
			appContext.Simulation.UnitsChanged += OnSettingsChanged;
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module1.wr<string>(2842243404u));
		}
	}

	private void OnSettingsChanged()
	{
		UpdateCoordinateFormat();
	}

	private void UpdateCoordinateFormat()
	{
		// If the stored format already matches, nothing is re-read, so repeated UnitsChanged
		// events leave the boxes untouched.
		if (coordinateFormat == appContext.Storage.ExportSettings.KeyBindings[Module1.xf<string>(2735502361u)])
		{
			return;
		}
		// The point must be read while coordinateFormat still names the old layout. Reading after
		// the assignment would parse boxes that are about to be hidden.
		SphericalGeoMath.GeoPoint point = ReadCoordinates();
		coordinateFormat = appContext.Storage.ExportSettings.KeyBindings[Module1.ws<string>(1037819891u)];
		// Writing the saved point fills the newly selected layout, so the value the user sees
		// survives the switch.
		WriteCoordinates(point);
		if (coordinateFormat == (ProfileSettings.BindingKey)Module1.wr<int>(3964925268u))
		{
			WindowButtonPainter.RevealControl(latitudeDegreesBox);
			WindowButtonPainter.RevealControl(latitudeHemisphereList);
			WindowButtonPainter.RevealControl(latitudeMinutesBox);
			WindowButtonPainter.RevealControl(latitudeMinutesLabel);
			WindowButtonPainter.RevealControl(latitudeSecondsBox);
			WindowButtonPainter.RevealControl(latitudeSecondsLabel);
			WindowButtonPainter.RevealControl(longitudeDegreesBox);
			WindowButtonPainter.RevealControl(longitudeHemisphereList);
			WindowButtonPainter.RevealControl(longitudeMinutesBox);
			WindowButtonPainter.RevealControl(longitudeMinutesLabel);
			WindowButtonPainter.RevealControl(longitudeSecondsBox);
			WindowButtonPainter.RevealControl(longitudeSecondsLabel);
			WindowButtonPainter.HideControl(latitudeDecimalBox);
			WindowButtonPainter.HideControl(latitudeDecimalLabel);
			WindowButtonPainter.HideControl(longitudeDecimalBox);
			WindowButtonPainter.HideControl(longitudeDecimalLabel);
		}
		else
		{
			WindowButtonPainter.HideControl(latitudeDegreesBox);
			WindowButtonPainter.HideControl(latitudeHemisphereList);
			WindowButtonPainter.HideControl(latitudeMinutesBox);
			WindowButtonPainter.HideControl(latitudeMinutesLabel);
			WindowButtonPainter.HideControl(latitudeSecondsBox);
			WindowButtonPainter.HideControl(latitudeSecondsLabel);
			WindowButtonPainter.HideControl(longitudeDegreesBox);
			WindowButtonPainter.HideControl(longitudeHemisphereList);
			WindowButtonPainter.HideControl(longitudeMinutesBox);
			WindowButtonPainter.HideControl(longitudeMinutesLabel);
			WindowButtonPainter.HideControl(longitudeSecondsBox);
			WindowButtonPainter.HideControl(longitudeSecondsLabel);
			WindowButtonPainter.RevealControl(latitudeDecimalBox);
			WindowButtonPainter.RevealControl(latitudeDecimalLabel);
			WindowButtonPainter.RevealControl(longitudeDecimalBox);
			WindowButtonPainter.RevealControl(longitudeDecimalLabel);
		}
		// Both decimal labels get the suffix in either branch, even while they are hidden.
		latitudeDecimalLabel.Text = Formatter.AreaSuffix();
		longitudeDecimalLabel.Text = Formatter.AreaSuffix();
	}

	private SphericalGeoMath.GeoPoint ReadCoordinates()
	{
		double latitude;
		double longitude;
		if (coordinateFormat == (ProfileSettings.BindingKey)Module1.xa<int>(2032647768u))
		{
			// The int casts drop any fraction typed into the degree or minute boxes; for example,
			// "12.7" degrees is read as 12. The sign comes from the hemisphere value passed to
			// ToDecimalDegrees.
			latitude = SphericalGeoMath.ToDecimalDegrees((int)Formatter.ParseArea(latitudeDegreesBox.Text), (string)latitudeHemisphereList.DataSource, (int)Formatter.ParseArea(latitudeMinutesBox.Text), Formatter.ParseArea(latitudeSecondsBox.Text));
			longitude = SphericalGeoMath.ToDecimalDegrees((int)Formatter.ParseArea(longitudeDegreesBox.Text), (string)longitudeHemisphereList.DataSource, (int)Formatter.ParseArea(longitudeMinutesBox.Text), Formatter.ParseArea(longitudeSecondsBox.Text));
		}
		else
		{
			// In decimal mode each box holds a signed value that is parsed directly.
			latitude = Formatter.ParseArea(latitudeDecimalBox.Text);
			longitude = Formatter.ParseArea(longitudeDecimalBox.Text);
		}
		return new SphericalGeoMath.GeoPoint(latitude, longitude);
	}

	private void WriteCoordinates(SphericalGeoMath.GeoPoint b)
	{
		if (coordinateFormat == (ProfileSettings.BindingKey)Module1.xa<int>(2032647768u))
		{
			// Degrees are written as an absolute whole number, and the sign moves to the
			// hemisphere value on the next line. For example, a latitude of -33.5 shows 33 in the
			// degree box.
			latitudeDegreesBox.Text = Formatter.FormatArea(Math.Abs(SphericalGeoMath.WholeDegrees(b.Latitude)), Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0);
			latitudeHemisphereList.DataSource = SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Latitude, b.Latitude);
			latitudeMinutesBox.Text = Formatter.FormatTorque(SphericalGeoMath.MinutesPart(b.Latitude), Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u) != 0);
			// Seconds use secondsPrecision, so changing SecondsPrecision affects only later
			// writes, not text already shown.
			latitudeSecondsBox.Text = Formatter.FormatHumidity(SphericalGeoMath.SecondsPart(b.Latitude), secondsPrecision, Module1.xa<int>(3702629010u) != 0);
			longitudeDegreesBox.Text = Formatter.FormatArea(Math.Abs(SphericalGeoMath.WholeDegrees(b.Longitude)), Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0);
			longitudeHemisphereList.DataSource = SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Longitude, b.Longitude);
			longitudeMinutesBox.Text = Formatter.FormatTorque(SphericalGeoMath.MinutesPart(b.Longitude), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
			longitudeSecondsBox.Text = Formatter.FormatHumidity(SphericalGeoMath.SecondsPart(b.Longitude), secondsPrecision, Module1.wp<int>(3761960705u) != 0);
		}
		else
		{
			// The axis is passed in so the formatter can treat latitude and longitude differently,
			// rounded to decimalPrecision places.
			latitudeDecimalBox.Text = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, b.Latitude, decimalPrecision);
			longitudeDecimalBox.Text = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, b.Longitude, decimalPrecision);
		}
	}

	/// <summary>
	/// The managed components are released only on an explicit dispose; the base class handles the
	/// child controls.
	/// </summary>
	protected override void Dispose(bool b)
	{
		if (b && components != null)
		{
			components.Dispose();
		}
		base.Dispose(b);
	}

	/// <summary>
	/// The method creates all sixteen child controls and sets their positions, sizes, filters and
	/// tab order with layout suspended. It adds each control to Controls and hooks Load, so
	/// validators and list items arrive only when the control loads.
	/// </summary>
	private void InitializeComponent()
	{
		longitudeSecondsLabel = new ThemedLabel();
		longitudeSecondsBox = new FilteredTextBox();
		longitudeMinutesLabel = new ThemedLabel();
		longitudeMinutesBox = new FilteredTextBox();
		longitudeHemisphereList = new ListBoxControl();
		longitudeDegreesBox = new FilteredTextBox();
		latitudeSecondsLabel = new ThemedLabel();
		latitudeSecondsBox = new FilteredTextBox();
		latitudeMinutesLabel = new ThemedLabel();
		latitudeMinutesBox = new FilteredTextBox();
		latitudeHemisphereList = new ListBoxControl();
		latitudeDegreesBox = new FilteredTextBox();
		longitudeDecimalLabel = new ThemedLabel();
		longitudeDecimalBox = new FilteredTextBox();
		latitudeDecimalLabel = new ThemedLabel();
		latitudeDecimalBox = new FilteredTextBox();
		SuspendLayout();
		longitudeSecondsLabel.Location = new Point(Module1.wp<int>(526203101u), Module1.wr<int>(2219625989u));
		longitudeSecondsLabel.Margin = new Padding(Module1.wr<int>(4136959822u));
		longitudeSecondsLabel.Name = Module1.wp<string>(4030371933u);
		longitudeSecondsLabel.Size = new Size(Module1.xf<int>(4019804022u), Module1.ws<int>(1842600323u));
		longitudeSecondsLabel.TabIndex = Module1.wp<int>(1719021294u);
		longitudeSecondsLabel.Text = Module1.ws<string>(1214482214u);
		longitudeSecondsLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
		longitudeSecondsBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(1836624256u);
		longitudeSecondsBox.Location = new Point(Module1.wp<int>(3485637842u), Module1.xa<int>(3787018685u));
		longitudeSecondsBox.Margin = new Padding(Module1.xa<int>(3702629010u));
		longitudeSecondsBox.MaxLength = Module1.xa<int>(1313888844u);
		longitudeSecondsBox.Name = Module1.ws<string>(1730938365u);
		longitudeSecondsBox.Padding = new Padding(Module1.wr<int>(3293658459u));
		longitudeSecondsBox.Size = new Size(Module1.ws<int>(362616397u), Module1.xa<int>(3512918019u));
		longitudeSecondsBox.TabIndex = Module1.wr<int>(660879625u);
		longitudeSecondsBox.Text = Module1.xf<string>(4000075368u);
		longitudeMinutesLabel.Location = new Point(Module1.ws<int>(1869288605u), Module1.wp<int>(1750544424u));
		longitudeMinutesLabel.Margin = new Padding(Module1.wp<int>(3761960705u));
		longitudeMinutesLabel.Name = Module1.xa<string>(1945055543u);
		longitudeMinutesLabel.Size = new Size(Module1.wr<int>(452237614u), Module1.wr<int>(3261106107u));
		longitudeMinutesLabel.TabIndex = Module1.ws<int>(2297663319u);
		longitudeMinutesLabel.Text = Module1.wr<string>(540745254u);
		longitudeMinutesLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
		longitudeMinutesBox.Filter = (FilteredTextBox.InputFilter)Module1.wp<int>(1841256002u);
		longitudeMinutesBox.Location = new Point(Module1.xf<int>(3318345831u), Module1.xf<int>(1290079831u));
		longitudeMinutesBox.Margin = new Padding(Module1.wr<int>(4136959822u));
		longitudeMinutesBox.MaxLength = Module1.xa<int>(4016362696u);
		longitudeMinutesBox.Name = Module1.xa<string>(3308204976u);
		longitudeMinutesBox.Padding = new Padding(Module1.wp<int>(2385525470u));
		longitudeMinutesBox.Size = new Size(Module1.xf<int>(3281091639u), Module1.wp<int>(2889895550u));
		longitudeMinutesBox.TabIndex = Module1.ws<int>(404540715u);
		longitudeMinutesBox.Text = Module1.wp<string>(2825911335u);
		longitudeMinutesBox.DecimalPlaces = Module1.xf<int>(2260579051u);
		longitudeHemisphereList.Sorted = Module1.wr<int>(3293658459u) != 0;
		longitudeHemisphereList.Location = new Point(Module1.xa<int>(2871646893u), Module1.xf<int>(1290079831u));
		longitudeHemisphereList.Margin = new Padding(Module1.xa<int>(3702629010u));
		longitudeHemisphereList.Name = Module1.xa<string>(2029445218u);
		longitudeHemisphereList.Size = new Size(Module1.xa<int>(2871646893u), Module1.xa<int>(3787018685u));
		longitudeHemisphereList.TabIndex = Module1.xa<int>(585108660u);
		longitudeDegreesBox.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(288298111u);
		longitudeDegreesBox.Location = new Point(Module1.wp<int>(3761960705u), Module1.xa<int>(3787018685u));
		longitudeDegreesBox.Margin = new Padding(Module1.xa<int>(3702629010u));
		longitudeDegreesBox.MaxLength = Module1.wp<int>(1931967580u);
		longitudeDegreesBox.Name = Module1.wr<string>(3761680080u);
		longitudeDegreesBox.Padding = new Padding(Module1.wr<int>(3293658459u));
		longitudeDegreesBox.Size = new Size(Module1.xa<int>(3008584221u), Module1.wr<int>(3261106107u));
		longitudeDegreesBox.TabIndex = Module1.wp<int>(54359443u);
		longitudeDegreesBox.Text = Module1.wr<string>(3561882900u);
		longitudeDegreesBox.DecimalPlaces = Module1.ws<int>(2098288206u);
		latitudeSecondsLabel.Location = new Point(Module1.xf<int>(3460019954u), Module1.xf<int>(887652438u));
		latitudeSecondsLabel.Margin = new Padding(Module1.wp<int>(3761960705u));
		latitudeSecondsLabel.Name = Module1.wp<string>(823943573u);
		latitudeSecondsLabel.Size = new Size(Module1.xf<int>(4019804022u), Module1.wr<int>(3261106107u));
		latitudeSecondsLabel.TabIndex = Module1.ws<int>(924548566u);
		latitudeSecondsLabel.Text = Module1.xa<string>(2041666902u);
		latitudeSecondsLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
		latitudeSecondsBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(1449049732u);
		latitudeSecondsBox.Location = new Point(Module1.xa<int>(3614230831u), Module1.wp<int>(3761960705u));
		latitudeSecondsBox.Margin = new Padding(Module1.ws<int>(458507554u));
		latitudeSecondsBox.MaxLength = Module1.wp<int>(646243923u);
		latitudeSecondsBox.Name = Module1.xa<string>(1003854485u);
		latitudeSecondsBox.Padding = new Padding(Module1.xf<int>(2291145673u));
		latitudeSecondsBox.Size = new Size(Module1.xa<int>(2871646893u), Module1.wr<int>(3261106107u));
		latitudeSecondsBox.TabIndex = Module1.wr<int>(4275279440u);
		latitudeSecondsBox.Text = Module1.wp<string>(2825911335u);
		latitudeMinutesLabel.Location = new Point(Module1.xa<int>(2750743581u), Module1.wp<int>(3761960705u));
		latitudeMinutesLabel.Margin = new Padding(Module1.wr<int>(4136959822u));
		latitudeMinutesLabel.Name = Module1.xa<string>(3344944623u);
		latitudeMinutesLabel.Size = new Size(Module1.wr<int>(452237614u), Module1.ws<int>(1842600323u));
		latitudeMinutesLabel.TabIndex = Module1.xf<int>(3244965079u);
		latitudeMinutesLabel.Text = Module1.ws<string>(91798426u);
		latitudeMinutesLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
		latitudeMinutesBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
		latitudeMinutesBox.Location = new Point(Module1.xf<int>(3318345831u), Module1.xf<int>(887652438u));
		latitudeMinutesBox.Margin = new Padding(Module1.xf<int>(887652438u));
		latitudeMinutesBox.MaxLength = Module1.xf<int>(3254970360u);
		latitudeMinutesBox.Name = Module1.ws<string>(3784589234u);
		latitudeMinutesBox.Padding = new Padding(Module1.xa<int>(2025745891u));
		latitudeMinutesBox.Size = new Size(Module1.xf<int>(3281091639u), Module1.xa<int>(3512918019u));
		latitudeMinutesBox.TabIndex = Module1.xa<int>(2871646893u);
		latitudeMinutesBox.Text = Module1.ws<string>(3955363976u);
		latitudeMinutesBox.DecimalPlaces = Module1.wr<int>(2586946777u);
		latitudeHemisphereList.Sorted = Module1.wr<int>(3293658459u) != 0;
		latitudeHemisphereList.Location = new Point(Module1.xf<int>(3833598247u), Module1.ws<int>(458507554u));
		latitudeHemisphereList.Margin = new Padding(Module1.wr<int>(4136959822u));
		latitudeHemisphereList.Name = Module1.xf<string>(388286260u);
		latitudeHemisphereList.Size = new Size(Module1.xa<int>(2871646893u), Module1.xa<int>(3787018685u));
		latitudeHemisphereList.TabIndex = Module1.xf<int>(3319447389u);
		latitudeDegreesBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
		latitudeDegreesBox.Location = new Point(Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u));
		latitudeDegreesBox.Margin = new Padding(Module1.xa<int>(3702629010u));
		latitudeDegreesBox.MaxLength = Module1.ws<int>(420699992u);
		latitudeDegreesBox.Name = Module1.wr<string>(3306030786u);
		latitudeDegreesBox.Padding = new Padding(Module1.wp<int>(2385525470u));
		latitudeDegreesBox.Size = new Size(Module1.xa<int>(3008584221u), Module1.xf<int>(1542428009u));
		latitudeDegreesBox.TabIndex = Module1.ws<int>(504548628u);
		latitudeDegreesBox.Text = Module1.xf<string>(4000075368u);
		latitudeDegreesBox.DecimalPlaces = Module1.wr<int>(2448627159u);
		longitudeDecimalLabel.Location = new Point(Module1.xf<int>(2156644714u), Module1.xa<int>(3787018685u));
		longitudeDecimalLabel.Margin = new Padding(Module1.xf<int>(887652438u));
		longitudeDecimalLabel.Name = Module1.wr<string>(2845731156u);
		longitudeDecimalLabel.Size = new Size(Module1.wp<int>(208447598u), Module1.wr<int>(3261106107u));
		longitudeDecimalLabel.TabIndex = Module1.wp<int>(2733601168u);
		longitudeDecimalLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
		longitudeDecimalLabel.Visible = Module1.xf<int>(887652438u) != 0;
		longitudeDecimalBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(1449049732u);
		longitudeDecimalBox.Location = new Point(Module1.wp<int>(3761960705u), Module1.xa<int>(3787018685u));
		longitudeDecimalBox.Margin = new Padding(Module1.xa<int>(3702629010u));
		longitudeDecimalBox.MaxLength = Module1.xa<int>(3661880859u);
		longitudeDecimalBox.Name = Module1.xa<string>(3199990287u);
		longitudeDecimalBox.Padding = new Padding(Module1.wr<int>(3293658459u));
		longitudeDecimalBox.Size = new Size(Module1.xf<int>(2156644714u), Module1.wp<int>(2889895550u));
		longitudeDecimalBox.TabIndex = Module1.wp<int>(2232758583u);
		longitudeDecimalBox.Visible = Module1.wr<int>(4136959822u) != 0;
		latitudeDecimalLabel.Location = new Point(Module1.wp<int>(518275493u), Module1.xa<int>(3702629010u));
		latitudeDecimalLabel.Margin = new Padding(Module1.ws<int>(458507554u));
		latitudeDecimalLabel.Name = Module1.xa<string>(1921230529u);
		latitudeDecimalLabel.Size = new Size(Module1.xf<int>(2094934617u), Module1.xa<int>(3512918019u));
		latitudeDecimalLabel.TabIndex = Module1.wp<int>(3158172472u);
		latitudeDecimalLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
		latitudeDecimalLabel.Visible = Module1.wr<int>(4136959822u) != 0;
		latitudeDecimalBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(1836624256u);
		latitudeDecimalBox.Location = new Point(Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u));
		latitudeDecimalBox.Margin = new Padding(Module1.wp<int>(3761960705u));
		latitudeDecimalBox.MaxLength = Module1.xf<int>(2094934617u);
		latitudeDecimalBox.Name = Module1.xa<string>(4080626684u);
		latitudeDecimalBox.Padding = new Padding(Module1.xf<int>(2291145673u));
		latitudeDecimalBox.Size = new Size(Module1.wp<int>(518275493u), Module1.xf<int>(1542428009u));
		latitudeDecimalBox.TabIndex = Module1.xf<int>(2833647000u);
		latitudeDecimalBox.Visible = Module1.xf<int>(887652438u) != 0;
		AutoScaleMode = (AutoScaleMode)Module1.xf<int>(887652438u);
		AutoSize = Module1.wp<int>(2385525470u) != 0;
		AutoSizeMode = (AutoSizeMode)Module1.ws<int>(458507554u);
		BackColor = Color.Black;
		Controls.Add(longitudeSecondsLabel);
		Controls.Add(longitudeSecondsBox);
		Controls.Add(longitudeMinutesLabel);
		Controls.Add(longitudeMinutesBox);
		Controls.Add(longitudeHemisphereList);
		Controls.Add(longitudeDegreesBox);
		Controls.Add(latitudeSecondsLabel);
		Controls.Add(latitudeSecondsBox);
		Controls.Add(latitudeMinutesLabel);
		Controls.Add(latitudeMinutesBox);
		Controls.Add(latitudeHemisphereList);
		Controls.Add(latitudeDegreesBox);
		Controls.Add(longitudeDecimalLabel);
		Controls.Add(longitudeDecimalBox);
		Controls.Add(latitudeDecimalLabel);
		Controls.Add(latitudeDecimalBox);
		Font = new Font(Module1.xf<string>(403235515u), Module1.ws<float>(3574886915u), (FontStyle)Module1.wp<int>(3761960705u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xf<int>(887652438u));
		ForeColor = Color.White;
		Name = Module1.ws<string>(2955567374u);
		Size = new Size(Module1.xf<int>(3133189466u), Module1.xa<int>(2740496311u));
		Load += TimeDisplayControl_Load;
		ResumeLayout(Module1.wr<int>(4136959822u) != 0);
	}

}
