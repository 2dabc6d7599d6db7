/*
 * Provides a WinForms panel for editing one StateSettings object: altitude, speed, gear, flaps,
 * vertical speed and three option flags. On load it attaches validators to the text boxes and
 * subscribes to events on app.iu. It then fetches the aircraft and options and sets the unit
 * labels. UpdateFields copies Settings into the inputs, and UpdateFlaps picks and fills the flaps
 * input for the current aircraft. Each input handler writes its value back into the shared
 * Settings instance and raises SettingsChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NLog;

internal class FlightStateControl : UserControl
{
	/// <summary>
	/// Mutable holder with no logic; the control writes edits straight into the instance assigned
	/// to Settings, so whoever assigned it sees the changes.
	/// </summary>
	public class StateSettings
	{
		private int altitude;

		private double speed;

		/// <summary>
		/// SetGear, SetFlaps and SetVerticalSpeed act as switches: the control enables the matching
		/// value inputs only while the switch is checked.
		/// </summary>
		private bool setGear;

		private bool gearDown;

		private bool setFlaps;

		/// <summary>
		/// Holds either a combo box index or a parsed text value, depending on which flaps input
		/// UpdateFlaps chose for the current aircraft.
		/// </summary>
		private int flapsPosition;

		private bool firstOption;

		private bool secondOption;

		private bool thirdOption;

		private bool setVerticalSpeed;

		private int verticalSpeed;

		public int Altitude
		{
			get
			{
				return altitude;
			}
			set
			{
				altitude = value;
			}
		}

		public double Speed
		{
			get
			{
				return speed;
			}
			set
			{
				speed = value;
			}
		}

		public bool SetGear
		{
			get
			{
				return setGear;
			}
			set
			{
				setGear = value;
			}
		}

		public bool GearDown
		{
			get
			{
				return gearDown;
			}
			set
			{
				gearDown = value;
			}
		}

		public bool SetFlaps
		{
			get
			{
				return setFlaps;
			}
			set
			{
				setFlaps = value;
			}
		}

		public int FlapsPosition
		{
			get
			{
				return flapsPosition;
			}
			set
			{
				flapsPosition = value;
			}
		}

		public bool FirstOption
		{
			get
			{
				return firstOption;
			}
			set
			{
				firstOption = value;
			}
		}

		public bool SecondOption
		{
			get
			{
				return secondOption;
			}
			set
			{
				secondOption = value;
			}
		}

		public bool ThirdOption
		{
			get
			{
				return thirdOption;
			}
			set
			{
				thirdOption = value;
			}
		}

		public bool SetVerticalSpeed
		{
			get
			{
				return setVerticalSpeed;
			}
			set
			{
				setVerticalSpeed = value;
			}
		}

		public int VerticalSpeed
		{
			get
			{
				return verticalSpeed;
			}
			set
			{
				verticalSpeed = value;
			}
		}
	}

	private readonly n3A app = n3A.ER;

	private readonly Logger logger = LogManager.GetLogger(Module1.xr<string>(3806416074u));

	/// <summary>
	/// Number of entries last built into the flaps combo box; UpdateFlaps rebuilds the list only
	/// when the aircraft reports a different count, and ResetFlapsCount overwrites it so the next
	/// comparison can differ.
	/// </summary>
	private int flapsCount = Module1.xr<int>(246418766u);

	/// <summary>
	/// Set by LoadAircraft; whether it is a UZA decides between the flaps text box and the flaps
	/// combo box.
	/// </summary>
	private Gab aircraft;

	/// <summary>
	/// Set by LoadOptions; UpdateFlaps reads its AyA flag to decide whether to look up flap angle
	/// labels.
	/// </summary>
	private gJd options;

	private IContainer components;

	private uc groupBox;

	private Bwd setFlapsCheckBox;

	private Bwd setGearCheckBox;

	private WBc verticalSpeedTextBox;

	private yB verticalSpeedUnitLabel;

	private Bwd setVerticalSpeedCheckBox;

	private yB flapsUnitLabel;

	private WBc flapsTextBox;

	private BAC flapsComboBox;

	private Bwd gearDownCheckBox;

	private Bwd firstOptionCheckBox;

	private Bwd secondOptionCheckBox;

	private WBc speedTextBox;

	private Bwd thirdOptionCheckBox;

	private yB altitudeUnitLabel;

	private yB speedUnitLabel;

	private yB altitudeLabel;

	private WBc altitudeTextBox;

	private yB speedLabel;

	private yB infoLabel;

	/// <summary>
	/// Not null-checked anywhere: UpdateFields, UpdateFlaps and every input handler dereference it,
	/// so it must be assigned before any of them run.
	/// </summary>
	private StateSettings settings;

	/// <summary>
	/// Write-only; it uses the same qfA.jO and qfA.fcb pair that UpdateFlaps uses in opposite roles
	/// to switch between the two flaps inputs.
	/// </summary>
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShowThirdOption
	{
		set
		{
			if (value)
			{
				qfA.jO(thirdOptionCheckBox);
			}
			else
			{
				qfA.fcb(thirdOptionCheckBox);
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public StateSettings Settings
	{
		get
		{
			return settings;
		}
		set
		{
			settings = value;
		}
	}

	/// <summary>
	/// Raised after each handler stores a value in Settings; the null-conditional call lets it fire
	/// with no subscribers.
	/// </summary>
	public event Action SettingsChanged;

	public FlightStateControl()
	{
		InitializeComponent();
	}

	private void FlightStateControl_Load(object b, EventArgs c)
	{
		// The return skips the app lookups and event wiring while the control is hosted in the
		// designer.
		if (DesignMode)
		{
			return;
		}
		try
		{
			// WinForms raises Validated only when Validating was not cancelled, so these
			// validators gate the Validated handlers that copy the text into Settings.
			altitudeTextBox.Validating += new CancelEventHandler(Hw.Fbd);
			speedTextBox.Validating += new CancelEventHandler(Hw.apC);
			flapsTextBox.Validating += new CancelEventHandler(Hw.qWB);
			app.iu.era += RefreshFlaps;
			app.iu.di += OnAircraftChanged;
			app.iu.j4 += ResetFlapsCount;
			app.iu.ere += OnOptionsChanged;
			app.iu.rf += OnUnitsChanged;
			app.iu.fID += ApplyTheme;
			// The theme is applied once now and again on each fID event; Load itself never calls
			// UpdateFields or UpdateFlaps.
			ApplyTheme();
			LoadAircraft();
			LoadOptions();
			UpdateUnitLabels();
		}
		catch (Exception ex)
		{
			// An exception here is logged and swallowed, so any subscriptions made before it stay
			// in place.
			logger.Error(ex, Module1.xm<string>(808763333u));
		}
	}

	private void OnAircraftChanged()
	{
		LoadAircraft();
	}

	private void ResetFlapsCount()
	{
		flapsCount = Module1.xd<int>(1005916160u);
	}

	private void OnOptionsChanged()
	{
		LoadOptions();
	}

	private void OnUnitsChanged()
	{
		UpdateUnitLabels();
		// After relabelling, the fields are refilled; which UpdateFields branch runs depends on
		// the value read from Module1.
		UpdateFields(Module1.xt<int>(3376395013u) != 0);
	}

	private void ApplyTheme()
	{
		ForeColor = qfA.OhB(DesignMode, Enabled);
		BackColor = qfA.WYA(DesignMode);
	}

	private void RefreshFlaps()
	{
		// Refreshes are dropped while the control is disposed or hidden; from another thread it
		// re-posts itself with BeginInvoke, so these checks run again on the UI thread before
		// UpdateFlaps.
		if (!(IsDisposed || !Visible))
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action(RefreshFlaps));
			}
			else
			{
				UpdateFlaps();
			}
		}
	}

	private void LoadAircraft()
	{
		aircraft = Gab.any();
	}

	private void LoadOptions()
	{
		options = app.iu.b1c.fco;
	}

	/// <summary>
	/// When b is set, the fields get fixed texts and states from Module1 instead of Settings;
	/// otherwise Settings is copied in. The flaps text is filled in both cases but only for a UZA
	/// aircraft, because other aircraft use the combo box that UpdateFlaps fills.
	/// </summary>
	public void UpdateFields(bool b = false)
	{
		if (b)
		{
			altitudeLabel.Enabled = (Module1.xr<int>(3063429199u) != 0);
			altitudeTextBox.Text = Module1.xd<string>(664240461u);
			altitudeTextBox.Enabled = (Module1.xr<int>(3063429199u) != 0);
			altitudeUnitLabel.Enabled = (Module1.xd<int>(2570384731u) != 0);
			speedLabel.Enabled = (Module1.xd<int>(2570384731u) != 0);
			speedTextBox.Text = Module1.xj<string>(3688505784u);
			speedTextBox.Enabled = (Module1.xj<int>(2960052986u) != 0);
			speedUnitLabel.Enabled = (Module1.xj<int>(2960052986u) != 0);
			setGearCheckBox.Checked = (Module1.xj<int>(1022817955u) != 0);
			setGearCheckBox.Enabled = (Module1.xd<int>(2570384731u) != 0);
			gearDownCheckBox.Checked = (Module1.xd<int>(3657120528u) != 0);
			gearDownCheckBox.Enabled = (Module1.xd<int>(2570384731u) != 0);
			setVerticalSpeedCheckBox.Checked = (Module1.xj<int>(2960052986u) != 0);
			setVerticalSpeedCheckBox.Enabled = (Module1.xt<int>(3376395013u) != 0);
			verticalSpeedTextBox.Text = Module1.xd<string>(664240461u);
		}
		else
		{
			altitudeLabel.Enabled = (Module1.xt<int>(4278199596u) != 0);
			altitudeTextBox.Text = pyB.hKd(Settings.Altitude, Module1.xt<int>(3376395013u), Module1.xj<int>(2960052986u) != 0);
			altitudeTextBox.Enabled = (Module1.xj<int>(1022817955u) != 0);
			altitudeUnitLabel.Enabled = (Module1.xm<int>(399427759u) != 0);
			speedLabel.Enabled = (Module1.xt<int>(4278199596u) != 0);
			speedTextBox.Text = Settings.Speed.ToString(CultureInfo.CurrentCulture);
			speedTextBox.Enabled = (Module1.xt<int>(4278199596u) != 0);
			speedUnitLabel.Enabled = (Module1.xt<int>(4278199596u) != 0);
			// Setting Checked to a new value raises CheckedChanged, so this refill also runs the
			// handlers below, which write the same values back and raise SettingsChanged.
			setGearCheckBox.Checked = Settings.SetGear;
			setGearCheckBox.Enabled = (Module1.xr<int>(2631327582u) != 0);
			// Keeps the rule that gear down is editable only while SetGear is on, as
			// SetGearCheckBox_CheckedChanged does.
			gearDownCheckBox.Enabled = Settings.SetGear;
			gearDownCheckBox.Checked = Settings.GearDown;
			setVerticalSpeedCheckBox.Checked = Settings.SetVerticalSpeed;
			setVerticalSpeedCheckBox.Enabled = (Module1.xr<int>(2631327582u) != 0);
			verticalSpeedTextBox.Text = pyB.QLB(Settings.VerticalSpeed, Module1.xr<int>(3063429199u), Module1.xr<int>(3063429199u) != 0, Module1.xj<int>(1022817955u));
			firstOptionCheckBox.Checked = Settings.FirstOption;
			secondOptionCheckBox.Checked = Settings.SecondOption;
			thirdOptionCheckBox.Checked = Settings.ThirdOption;
		}
		if (aircraft is UZA)
		{
			flapsTextBox.Text = pyB.che(Settings.FlapsPosition, Module1.xr<int>(3063429199u), Module1.xd<int>(2570384731u) != 0);
		}
	}

	/// <summary>
	/// Unit texts come from pyB; the vertical speed label gets an extra suffix read from Module1.
	/// </summary>
	private void UpdateUnitLabels()
	{
		altitudeUnitLabel.Text = pyB.cgk();
		speedUnitLabel.Text = pyB.NSb();
		flapsUnitLabel.Text = pyB.Mu();
		verticalSpeedUnitLabel.Text = pyB.jfe() + Module1.xd<string>(781801046u);
	}

	private void UpdateFlaps()
	{
		setFlapsCheckBox.Checked = Settings.SetFlaps;
		// UZA aircraft take free text for flaps, so the text box and unit label are used and the
		// method returns before the combo box logic.
		if (aircraft is UZA)
		{
			qfA.fcb(flapsComboBox);
			qfA.jO(flapsTextBox);
			qfA.jO(flapsUnitLabel);
			flapsTextBox.Enabled = Settings.SetFlaps;
			flapsUnitLabel.Enabled = Settings.SetFlaps;
			return;
		}
		// The list is rebuilt only when this count differs from flapsCount, so repeated refreshes
		// keep the existing items and the user's selection.
		int count = aircraft.Lpc(Module1.xj<string>(3163274821u));
		if (flapsCount != count)
		{
			string aircraftTitle = aircraft.fmb(Module1.xj<string>(3852434480u));
			// The selection is captured before MrB and the re-adding of items, then restored below
			// only if still in range.
			int selectedIndex = flapsComboBox.QcA;
			System.Collections.Generic.Dictionary<int, float> flapAngles = null;
			// Angle labels are used only when AyA is on and app.eri.NF has an entry keyed by the
			// aircraft's title; otherwise every item is its plain index.
			if (options.AyA && app.eri.NF != null && app.eri.NF.ContainsKey(aircraftTitle))
			{
				flapAngles = app.eri.NF[aircraftTitle].pbB;
			}
			flapsComboBox.MrB();
			flapsCount = count;
			// The loop includes flapsCount itself. If the map has an angle for index i but not for
			// i+1, item i shows pyB's formatted angle and item i+1 shows just the number.
			for (int i = Module1.xd<int>(2570384731u); i <= flapsCount; i += Module1.xr<int>(2631327582u))
			{
				if (flapAngles != null && flapAngles.ContainsKey(i))
				{
					flapsComboBox.DFe(pyB.GVb(flapAngles[i], Module1.xr<int>(3063429199u), Module1.xj<int>(1022817955u) != 0));
				}
				else
				{
					flapsComboBox.DFe(i.ToString());
				}
			}
			// An out-of-range old index, for example after the count drops below it, falls back to
			// a fixed index read from Module1.
			if (selectedIndex > Module1.xr<int>(246418766u) && selectedIndex <= flapsCount)
			{
				flapsComboBox.QcA = selectedIndex;
			}
			else
			{
				flapsComboBox.QcA = Module1.xm<int>(2311204742u);
			}
		}
		// For other aircraft the combo box is used, the text box and unit label are switched off,
		// and SetFlaps decides whether the combo box is enabled.
		qfA.jO(flapsComboBox);
		qfA.fcb(flapsTextBox);
		qfA.fcb(flapsUnitLabel);
		flapsComboBox.Enabled = Settings.SetFlaps;
	}

	private void AltitudeTextBox_Validated(object b, EventArgs c)
	{
		// If pyB.cgn returns a floating value, the (int) cast drops its fractional part before it
		// is stored.
		Settings.Altitude = (int)pyB.cgn(altitudeTextBox.Text);
		this.SettingsChanged?.Invoke();
	}

	private void SpeedTextBox_Validated(object b, EventArgs c)
	{
		Settings.Speed = pyB.cgy(speedTextBox.Text);
		this.SettingsChanged?.Invoke();
	}

	private void SetGearCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.SetGear = setGearCheckBox.Checked;
		this.SettingsChanged?.Invoke();
		// Settings is updated and the event raised before gear down is enabled, so subscribers see
		// the new SetGear first.
		gearDownCheckBox.Enabled = setGearCheckBox.Checked;
	}

	private void GearDownCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.GearDown = gearDownCheckBox.Checked;
		this.SettingsChanged?.Invoke();
	}

	private void SetFlapsCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.SetFlaps = setFlapsCheckBox.Checked;
		this.SettingsChanged?.Invoke();
		if (setFlapsCheckBox.Checked)
		{
			// Both flaps inputs get their enabled states from Module1 values, whichever of the two
			// is currently shown.
			flapsComboBox.Enabled = (Module1.xj<int>(1022817955u) != 0);
			flapsTextBox.Enabled = (Module1.xr<int>(2631327582u) != 0);
		}
		else
		{
			flapsComboBox.Enabled = (Module1.xm<int>(2311204742u) != 0);
			flapsTextBox.Enabled = (Module1.xm<int>(2311204742u) != 0);
		}
	}

	private void FlapsComboBox_SelectedIndexChanged(object b, EventArgs c)
	{
		// One index, compared against a Module1 value, is stored as a substitute Module1 value;
		// every other index is stored directly as FlapsPosition.
		Settings.FlapsPosition = ((flapsComboBox.QcA == Module1.xj<int>(1165203763u)) ? Module1.xr<int>(3063429199u) : flapsComboBox.QcA);
		this.SettingsChanged?.Invoke();
	}

	private void FlapsTextBox_Validated(object b, EventArgs c)
	{
		Settings.FlapsPosition = (int)pyB.pxb(flapsTextBox.Text);
		this.SettingsChanged?.Invoke();
	}

	private void SetVerticalSpeedCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.SetVerticalSpeed = setVerticalSpeedCheckBox.Checked;
		this.SettingsChanged?.Invoke();
		if (setVerticalSpeedCheckBox.Checked)
		{
			verticalSpeedTextBox.Enabled = (Module1.xd<int>(3657120528u) != 0);
			verticalSpeedUnitLabel.Enabled = (Module1.xr<int>(2631327582u) != 0);
		}
		else
		{
			verticalSpeedTextBox.Enabled = (Module1.xj<int>(2960052986u) != 0);
			verticalSpeedUnitLabel.Enabled = (Module1.xr<int>(3063429199u) != 0);
		}
	}

	private void VerticalSpeedTextBox_Validated(object b, EventArgs c)
	{
		Settings.VerticalSpeed = (int)pyB.dhe(verticalSpeedTextBox.Text);
		this.SettingsChanged?.Invoke();
	}

	private void FirstOptionCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.FirstOption = firstOptionCheckBox.Checked;
		this.SettingsChanged?.Invoke();
	}

	private void SecondOptionCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.SecondOption = secondOptionCheckBox.Checked;
		this.SettingsChanged?.Invoke();
	}

	private void ThirdOptionCheckBox_CheckedChanged(object b, EventArgs c)
	{
		Settings.ThirdOption = thirdOptionCheckBox.Checked;
		this.SettingsChanged?.Invoke();
	}

	/// <summary>
	/// Only the designer container is disposed here; base.Dispose disposes the child controls
	/// through the Controls collection.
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
	/// Builds and places the child controls inside groupBox with layout suspended, and wires the
	/// CheckedChanged, Validated and XEb handlers; the Validating handlers are attached on Load
	/// instead.
	/// </summary>
	private void InitializeComponent()
	{
		groupBox = new uc();
		infoLabel = new yB();
		setFlapsCheckBox = new Bwd();
		setGearCheckBox = new Bwd();
		verticalSpeedTextBox = new WBc();
		verticalSpeedUnitLabel = new yB();
		setVerticalSpeedCheckBox = new Bwd();
		flapsUnitLabel = new yB();
		flapsTextBox = new WBc();
		flapsComboBox = new BAC();
		gearDownCheckBox = new Bwd();
		firstOptionCheckBox = new Bwd();
		secondOptionCheckBox = new Bwd();
		speedTextBox = new WBc();
		thirdOptionCheckBox = new Bwd();
		altitudeUnitLabel = new yB();
		speedUnitLabel = new yB();
		altitudeLabel = new yB();
		altitudeTextBox = new WBc();
		speedLabel = new yB();
		groupBox.SuspendLayout();
		SuspendLayout();
		groupBox.Anchor = (AnchorStyles)Module1.xj<int>(3445034959u);
		groupBox.Controls.Add(infoLabel);
		groupBox.Controls.Add(setFlapsCheckBox);
		groupBox.Controls.Add(setGearCheckBox);
		groupBox.Controls.Add(verticalSpeedTextBox);
		groupBox.Controls.Add(verticalSpeedUnitLabel);
		groupBox.Controls.Add(setVerticalSpeedCheckBox);
		groupBox.Controls.Add(flapsUnitLabel);
		groupBox.Controls.Add(flapsTextBox);
		groupBox.Controls.Add(flapsComboBox);
		groupBox.Controls.Add(gearDownCheckBox);
		groupBox.Controls.Add(firstOptionCheckBox);
		groupBox.Controls.Add(secondOptionCheckBox);
		groupBox.Controls.Add(speedTextBox);
		groupBox.Controls.Add(thirdOptionCheckBox);
		groupBox.Controls.Add(altitudeUnitLabel);
		groupBox.Controls.Add(speedUnitLabel);
		groupBox.Controls.Add(altitudeLabel);
		groupBox.Controls.Add(altitudeTextBox);
		groupBox.Controls.Add(speedLabel);
		groupBox.FlatStyle = (FlatStyle)Module1.xj<int>(2960052986u);
		groupBox.Location = new Point(Module1.xj<int>(2960052986u), Module1.xm<int>(2311204742u));
		groupBox.fgi = Module1.xm<string>(1834083406u);
		groupBox.Margin = new Padding(Module1.xj<int>(3531014611u), Module1.xr<int>(3063429199u), Module1.xd<int>(2570384731u), Module1.xm<int>(897995358u));
		groupBox.Name = Module1.xr<string>(2955870750u);
		groupBox.Padding = new Padding(Module1.xr<int>(2631327582u));
		groupBox.Size = new Size(Module1.xt<int>(646226357u), Module1.xr<int>(303869117u));
		groupBox.TabIndex = Module1.xj<int>(2131152405u);
		groupBox.TabStop = (Module1.xd<int>(2570384731u) != 0);
		groupBox.Text = Module1.xt<string>(4274658408u);
		infoLabel.Location = new Point(Module1.xm<int>(4216753156u), Module1.xm<int>(537775619u));
		infoLabel.Margin = new Padding(Module1.xj<int>(2950651960u), Module1.xm<int>(205225452u), Module1.xr<int>(3063429199u), Module1.xt<int>(2855967475u));
		infoLabel.Name = Module1.xr<string>(1522018783u);
		infoLabel.Size = new Size(Module1.xr<int>(362627575u), Module1.xt<int>(3955865584u));
		infoLabel.TabIndex = Module1.xr<int>(2386230580u);
		infoLabel.Text = Module1.xd<string>(1109043784u);
		infoLabel.TextAlign = (ContentAlignment)Module1.xd<int>(3065732053u);
		setFlapsCheckBox.Location = new Point(Module1.xr<int>(251201438u), Module1.xt<int>(1184102296u));
		setFlapsCheckBox.Margin = new Padding(Module1.xd<int>(2570384731u), Module1.xj<int>(2950651960u), Module1.xr<int>(3063429199u), Module1.xr<int>(3315877017u));
		setFlapsCheckBox.Name = Module1.xd<string>(791693010u);
		setFlapsCheckBox.Size = new Size(Module1.xj<int>(310840940u), Module1.xm<int>(537775619u));
		setFlapsCheckBox.TabIndex = Module1.xr<int>(4134001177u);
		setFlapsCheckBox.Text = Module1.xm<string>(5315139u);
		setFlapsCheckBox.UseVisualStyleBackColor = (Module1.xm<int>(399427759u) != 0);
		setFlapsCheckBox.CheckedChanged += SetFlapsCheckBox_CheckedChanged;
		setGearCheckBox.Location = new Point(Module1.xm<int>(2665711215u), Module1.xm<int>(537775619u));
		setGearCheckBox.Margin = new Padding(Module1.xm<int>(2311204742u), Module1.xj<int>(2950651960u), Module1.xm<int>(2311204742u), Module1.xj<int>(2950651960u));
		setGearCheckBox.Name = Module1.xm<string>(1446194095u);
		setGearCheckBox.Size = new Size(Module1.xd<int>(1370860985u), Module1.xd<int>(485723364u));
		setGearCheckBox.TabIndex = Module1.xd<int>(1578330677u);
		setGearCheckBox.Text = Module1.xt<string>(721086785u);
		setGearCheckBox.UseVisualStyleBackColor = (Module1.xt<int>(4278199596u) != 0);
		setGearCheckBox.CheckedChanged += SetGearCheckBox_CheckedChanged;
		verticalSpeedTextBox.kH = (WBc.jjC)Module1.xt<int>(3460055726u);
		verticalSpeedTextBox.fgn = (Module1.xj<int>(1022817955u) != 0);
		verticalSpeedTextBox.Enabled = (Module1.xt<int>(3376395013u) != 0);
		verticalSpeedTextBox.Location = new Point(Module1.xj<int>(2371830770u), Module1.xm<int>(2533591924u));
		verticalSpeedTextBox.Margin = new Padding(Module1.xj<int>(2960052986u), Module1.xm<int>(205225452u), Module1.xr<int>(3315877017u), Module1.xd<int>(145624013u));
		verticalSpeedTextBox.Neb = Module1.xd<int>(367309728u);
		verticalSpeedTextBox.Name = Module1.xt<string>(1467878782u);
		verticalSpeedTextBox.Padding = new Padding(Module1.xj<int>(1022817955u));
		verticalSpeedTextBox.Size = new Size(Module1.xd<int>(1121177100u), Module1.xd<int>(1467147967u));
		verticalSpeedTextBox.TabIndex = Module1.xj<int>(3192481725u);
		verticalSpeedTextBox.Cvb = Module1.xt<int>(208838663u);
		verticalSpeedTextBox.e2B = Module1.xj<int>(3101116351u);
		verticalSpeedTextBox.Validated += VerticalSpeedTextBox_Validated;
		verticalSpeedUnitLabel.Enabled = (Module1.xj<int>(2960052986u) != 0);
		verticalSpeedUnitLabel.Location = new Point(Module1.xd<int>(3466282068u), Module1.xd<int>(781077749u));
		verticalSpeedUnitLabel.Margin = new Padding(Module1.xd<int>(2570384731u), Module1.xr<int>(3315877017u), Module1.xr<int>(3315877017u), Module1.xm<int>(205225452u));
		verticalSpeedUnitLabel.Name = Module1.xd<string>(1567932865u);
		verticalSpeedUnitLabel.Size = new Size(Module1.xt<int>(1799150306u), Module1.xd<int>(1467147967u));
		verticalSpeedUnitLabel.TabIndex = Module1.xm<int>(2561261496u);
		verticalSpeedUnitLabel.TextAlign = (ContentAlignment)Module1.xj<int>(2745103856u);
		setVerticalSpeedCheckBox.Location = new Point(Module1.xj<int>(741218950u), Module1.xd<int>(485723364u));
		setVerticalSpeedCheckBox.Margin = new Padding(Module1.xm<int>(2311204742u), Module1.xt<int>(2855967475u), Module1.xt<int>(3376395013u), Module1.xd<int>(145624013u));
		setVerticalSpeedCheckBox.Name = Module1.xr<string>(1071885179u);
		setVerticalSpeedCheckBox.Size = new Size(Module1.xr<int>(1695758611u), Module1.xr<int>(2820330410u));
		setVerticalSpeedCheckBox.TabIndex = Module1.xd<int>(1306028480u);
		setVerticalSpeedCheckBox.Text = Module1.xj<string>(4081018958u);
		setVerticalSpeedCheckBox.UseVisualStyleBackColor = (Module1.xj<int>(1022817955u) != 0);
		setVerticalSpeedCheckBox.CheckedChanged += SetVerticalSpeedCheckBox_CheckedChanged;
		flapsUnitLabel.Enabled = (Module1.xj<int>(2960052986u) != 0);
		flapsUnitLabel.Location = new Point(Module1.xj<int>(294587824u), Module1.xj<int>(3533707472u));
		flapsUnitLabel.Name = Module1.xd<string>(259511353u);
		flapsUnitLabel.Size = new Size(Module1.xm<int>(537775619u), Module1.xt<int>(3554873193u));
		flapsUnitLabel.TabIndex = Module1.xr<int>(92147770u);
		flapsUnitLabel.TextAlign = (ContentAlignment)Module1.xd<int>(3065732053u);
		flapsUnitLabel.Visible = (Module1.xm<int>(2311204742u) != 0);
		flapsTextBox.kH = (WBc.jjC)Module1.xd<int>(3597913710u);
		flapsTextBox.Enabled = (Module1.xj<int>(2960052986u) != 0);
		flapsTextBox.Location = new Point(Module1.xr<int>(1522123486u), Module1.xm<int>(2533591924u));
		flapsTextBox.Neb = Module1.xr<int>(3315877017u);
		flapsTextBox.Name = Module1.xm<string>(947626496u);
		flapsTextBox.Padding = new Padding(Module1.xm<int>(399427759u));
		flapsTextBox.Size = new Size(Module1.xj<int>(3822542367u), Module1.xj<int>(1531987702u));
		flapsTextBox.TabIndex = Module1.xt<int>(3487174573u);
		flapsTextBox.Cvb = Module1.xm<int>(648453907u);
		flapsTextBox.Visible = (Module1.xd<int>(2570384731u) != 0);
		flapsTextBox.Validated += FlapsTextBox_Validated;
		flapsComboBox.Enabled = (Module1.xm<int>(2311204742u) != 0);
		flapsComboBox.sub = (Module1.xj<int>(1022817955u) != 0);
		flapsComboBox.Location = new Point(Module1.xt<int>(2716552876u), Module1.xr<int>(2820996481u));
		flapsComboBox.Name = Module1.xj<string>(1379368085u);
		flapsComboBox.Size = new Size(Module1.xm<int>(2533076621u), Module1.xm<int>(537775619u));
		flapsComboBox.TabIndex = Module1.xd<int>(145624013u);
		flapsComboBox.XEb += FlapsComboBox_SelectedIndexChanged;
		gearDownCheckBox.Enabled = (Module1.xj<int>(2960052986u) != 0);
		gearDownCheckBox.Location = new Point(Module1.xm<int>(1469735983u), Module1.xt<int>(3955865584u));
		gearDownCheckBox.Margin = new Padding(Module1.xr<int>(3063429199u), Module1.xr<int>(3315877017u), Module1.xj<int>(2960052986u), Module1.xd<int>(145624013u));
		gearDownCheckBox.Name = Module1.xd<string>(1079816469u);
		gearDownCheckBox.Size = new Size(Module1.xt<int>(1799150306u), Module1.xj<int>(1280756911u));
		gearDownCheckBox.TabIndex = Module1.xd<int>(3376227995u);
		gearDownCheckBox.Text = Module1.xm<string>(3666705450u);
		gearDownCheckBox.UseVisualStyleBackColor = (Module1.xm<int>(399427759u) != 0);
		gearDownCheckBox.CheckedChanged += GearDownCheckBox_CheckedChanged;
		firstOptionCheckBox.Location = new Point(Module1.xj<int>(3728703150u), Module1.xt<int>(3955865584u));
		firstOptionCheckBox.Margin = new Padding(Module1.xr<int>(3063429199u), Module1.xm<int>(205225452u), Module1.xr<int>(3063429199u), Module1.xm<int>(205225452u));
		firstOptionCheckBox.Name = Module1.xj<string>(3080159073u);
		firstOptionCheckBox.Size = new Size(Module1.xd<int>(3954268199u), Module1.xd<int>(485723364u));
		firstOptionCheckBox.TabIndex = Module1.xt<int>(3460055726u);
		firstOptionCheckBox.Text = Module1.xr<string>(1227199897u);
		firstOptionCheckBox.UseVisualStyleBackColor = (Module1.xr<int>(2631327582u) != 0);
		firstOptionCheckBox.CheckedChanged += FirstOptionCheckBox_CheckedChanged;
		secondOptionCheckBox.Location = new Point(Module1.xm<int>(1840485496u), Module1.xd<int>(485723364u));
		secondOptionCheckBox.Margin = new Padding(Module1.xm<int>(2311204742u), Module1.xm<int>(205225452u), Module1.xm<int>(2311204742u), Module1.xm<int>(205225452u));
		secondOptionCheckBox.Name = Module1.xj<string>(2315743231u);
		secondOptionCheckBox.Size = new Size(Module1.xt<int>(2933473768u), Module1.xj<int>(1280756911u));
		secondOptionCheckBox.TabIndex = Module1.xd<int>(1077111839u);
		secondOptionCheckBox.Text = Module1.xr<string>(360620799u);
		secondOptionCheckBox.UseVisualStyleBackColor = (Module1.xt<int>(4278199596u) != 0);
		secondOptionCheckBox.CheckedChanged += SecondOptionCheckBox_CheckedChanged;
		speedTextBox.kH = (WBc.jjC)Module1.xm<int>(2338874314u);
		speedTextBox.fgn = (Module1.xj<int>(1022817955u) != 0);
		speedTextBox.Location = new Point(Module1.xm<int>(2533076621u), Module1.xm<int>(2533591924u));
		speedTextBox.Margin = new Padding(Module1.xt<int>(3376395013u), Module1.xm<int>(205225452u), Module1.xm<int>(205225452u), Module1.xd<int>(145624013u));
		speedTextBox.Neb = Module1.xj<int>(2950651960u);
		speedTextBox.Name = Module1.xt<string>(3193981655u);
		speedTextBox.Padding = new Padding(Module1.xd<int>(3657120528u));
		speedTextBox.Size = new Size(Module1.xj<int>(1863812423u), Module1.xj<int>(1531987702u));
		speedTextBox.TabIndex = Module1.xd<int>(3657120528u);
		speedTextBox.Cvb = Module1.xd<int>(1077111839u);
		speedTextBox.fgm = Module1.xr<int>(2102453390u);
		speedTextBox.Validated += SpeedTextBox_Validated;
		thirdOptionCheckBox.Location = new Point(Module1.xt<int>(3108782337u), Module1.xd<int>(1037558684u));
		thirdOptionCheckBox.Margin = new Padding(Module1.xt<int>(3376395013u), Module1.xd<int>(145624013u), Module1.xm<int>(205225452u), Module1.xr<int>(3315877017u));
		thirdOptionCheckBox.Name = Module1.xm<string>(1833568103u);
		thirdOptionCheckBox.Size = new Size(Module1.xr<int>(4110022621u), Module1.xt<int>(3955865584u));
		thirdOptionCheckBox.TabIndex = Module1.xd<int>(367309728u);
		thirdOptionCheckBox.Text = Module1.xm<string>(478005731u);
		thirdOptionCheckBox.UseVisualStyleBackColor = (Module1.xj<int>(1022817955u) != 0);
		thirdOptionCheckBox.CheckedChanged += ThirdOptionCheckBox_CheckedChanged;
		altitudeUnitLabel.Location = new Point(Module1.xt<int>(4018167880u), Module1.xr<int>(3414719910u));
		altitudeUnitLabel.Margin = new Padding(Module1.xm<int>(2311204742u), Module1.xt<int>(2855967475u), Module1.xj<int>(2950651960u), Module1.xt<int>(2855967475u));
		altitudeUnitLabel.Name = Module1.xr<string>(299816058u);
		altitudeUnitLabel.Size = new Size(Module1.xr<int>(2064319098u), Module1.xm<int>(3947831914u));
		altitudeUnitLabel.TabIndex = Module1.xm<int>(3198176955u);
		altitudeUnitLabel.TextAlign = (ContentAlignment)Module1.xr<int>(2127098017u);
		speedUnitLabel.Location = new Point(Module1.xt<int>(4018167880u), Module1.xj<int>(3533707472u));
		speedUnitLabel.Margin = new Padding(Module1.xt<int>(3376395013u), Module1.xd<int>(145624013u), Module1.xj<int>(2950651960u), Module1.xm<int>(205225452u));
		speedUnitLabel.Name = Module1.xt<string>(876099371u);
		speedUnitLabel.Size = new Size(Module1.xd<int>(3102566388u), Module1.xr<int>(3493532603u));
		speedUnitLabel.TabIndex = Module1.xr<int>(3998428239u);
		speedUnitLabel.TextAlign = (ContentAlignment)Module1.xm<int>(39208020u);
		altitudeLabel.Location = new Point(Module1.xt<int>(1882811019u), Module1.xj<int>(850858651u));
		altitudeLabel.Margin = new Padding(Module1.xm<int>(205225452u), Module1.xt<int>(2855967475u), Module1.xt<int>(3376395013u), Module1.xd<int>(145624013u));
		altitudeLabel.Name = Module1.xj<string>(1408797656u);
		altitudeLabel.Size = new Size(Module1.xt<int>(1184102296u), Module1.xr<int>(3493532603u));
		altitudeLabel.TabIndex = Module1.xj<int>(829363738u);
		altitudeLabel.Text = Module1.xj<string>(1228903694u);
		altitudeLabel.TextAlign = (ContentAlignment)Module1.xr<int>(2127098017u);
		altitudeTextBox.kH = (WBc.jjC)Module1.xr<int>(3828789540u);
		altitudeTextBox.Location = new Point(Module1.xj<int>(979828129u), Module1.xj<int>(850858651u));
		altitudeTextBox.Margin = new Padding(Module1.xr<int>(3063429199u), Module1.xt<int>(2855967475u), Module1.xm<int>(205225452u), Module1.xd<int>(145624013u));
		altitudeTextBox.Neb = Module1.xj<int>(2152647318u);
		altitudeTextBox.Name = Module1.xj<string>(343453032u);
		altitudeTextBox.Padding = new Padding(Module1.xm<int>(399427759u));
		altitudeTextBox.Size = new Size(Module1.xj<int>(1863812423u), Module1.xj<int>(1531987702u));
		altitudeTextBox.TabIndex = Module1.xm<int>(2311204742u);
		altitudeTextBox.Cvb = Module1.xr<int>(2814311736u);
		altitudeTextBox.fgm = Module1.xm<int>(2318934287u);
		altitudeTextBox.e2B = Module1.xt<int>(73047433u);
		altitudeTextBox.Validated += AltitudeTextBox_Validated;
		speedLabel.Location = new Point(Module1.xd<int>(3065732053u), Module1.xt<int>(1833575659u));
		speedLabel.Margin = new Padding(Module1.xd<int>(145624013u), Module1.xj<int>(2950651960u), Module1.xt<int>(3376395013u), Module1.xr<int>(3315877017u));
		speedLabel.Name = Module1.xm<string>(4799836u);
		speedLabel.Size = new Size(Module1.xm<int>(3538456667u), Module1.xm<int>(3947831914u));
		speedLabel.TabIndex = Module1.xr<int>(2820330410u);
		speedLabel.Text = Module1.xr<string>(2524242924u);
		speedLabel.TextAlign = (ContentAlignment)Module1.xj<int>(2745103856u);
		base.AutoScaleMode = (AutoScaleMode)Module1.xr<int>(3063429199u);
		BackColor = Color.Black;
		base.Controls.Add(groupBox);
		base.Font = new Font(Module1.xm<string>(4079777684u), Module1.xj<float>(4279321262u), (FontStyle)Module1.xj<int>(2960052986u), (GraphicsUnit)Module1.xd<int>(145624013u), (byte)Module1.xj<int>(2960052986u));
		ForeColor = Color.White;
		Margin = new Padding(Module1.xt<int>(3460055726u));
		base.Name = Module1.xr<string>(1162045114u);
		base.Size = new Size(Module1.xr<int>(3767984799u), Module1.xm<int>(3165869656u));
		base.Load += FlightStateControl_Load;
		groupBox.ResumeLayout(Module1.xd<int>(2570384731u) != 0);
		ResumeLayout(Module1.xr<int>(3063429199u) != 0);
	}
}
