/*
 * Edits a ProcessingOptions object in a dialog. On load it either uses the settings the caller
 * assigned or builds new ones from DataSource, then fills the text boxes, radios and check boxes
 * and sets the unit labels. In the descent group the rate and ratio boxes are linked through the
 * speed box: the checked mode's box is the input, and UpdateDescentValues recomputes the other one
 * whenever a mode changes or one of the three boxes is validated. OnOkClick parses every control
 * back into the object held by CurrentSettings and closes the dialog with a result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class ProcessingOptionsDialog : DialogBase
{
	/// <summary>
	/// Null until the caller assigns it or OnFormLoad creates it, so it must be set before
	/// OnOkClick runs.
	/// </summary>
	private ProcessingOptions currentSettings;
	/// <summary>
	/// Read only when CurrentSettings is still null at load, as the argument for the new
	/// ProcessingOptions.
	/// </summary>
	private MapItem dataSource;
	private IContainer components;
	private ContentPanel contentPanel;
	private ActionButton cancelButton;
	private ActionButton okButton;
	private GroupControl sourceGroup;
	private LabelControl valueUnitLabel;
	private LabelControl speedUnitLabel;
	private ValueBox speedBox;
	private LabelControl speedCaptionLabel;
	private ValueBox customValueBox;
	private LabelControl valueCaptionLabel;
	private CheckBoxControl2 defaultRadio;
	private CheckBoxControl2 customRadio;
	private LabelControl profileCaptionLabel;
	private GroupControl profileGroup;
	private LabelControl rateUnitLabel;
	private ValueBox rateBox;
	private GroupControl overrideGroup;
	private LabelControl overrideUnitLabel;
	private LabelControl overrideSecondUnitLabel;
	private ValueBox overrideRatioBox;
	private LabelControl overrideRatioCaptionLabel;
	private ValueBox overrideValueBox;
	private LabelControl overrideValueCaptionLabel;
	private CheckBoxControl overrideCheckBox;
	private GroupControl descentGroup;
	private CheckBoxControl2 ratioRadio;
	private CheckBoxControl2 rateRadio;
	private LabelControl ratioUnitLabel;
	private ValueBox ratioBox;
	private LabelControl sourceLabel;
	private LabelControl sourceCaptionLabel;
	private CheckBoxControl optionCheckBox;

	public ProcessingOptions CurrentSettings
	{
		get
		{
			return currentSettings;
		}
		set
		{
			currentSettings = value;
		}
	}

	public MapItem DataSource
	{
		get
		{
			return dataSource;
		}
		set
		{
			dataSource = value;
		}
	}

	public ProcessingOptionsDialog()
	{
		InitializeComponent();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// In the designer no settings exist, so validators and data loading are skipped.
		if (DesignMode)
		{
			return;
		}
		// The validators are attached here rather than in InitializeComponent, so they are active
		// only at run time.
		overrideValueBox.Validating += InputValidators.ValidateDoubleBelowLimit;
		overrideRatioBox.Validating += InputValidators.ValidateDouble;
		customValueBox.Validating += InputValidators.ValidateDoubleBelowLimit;
		speedBox.Validating += InputValidators.ValidateIntBelowLimit;
		rateBox.Validating += InputValidators.ValidateIntBelowLimit;
		ratioBox.Validating += InputValidators.ValidateDouble;
		// The OK button caption depends on whether existing settings are being edited or new ones
		// were just created.
		if (CurrentSettings != null)
		{
			okButton.Text = Module1.ri<string>(1027208081u);
		}
		else
		{
			CurrentSettings = new ProcessingOptions(DataSource);
			okButton.Text = Module1.ri<string>(86591058u);
		}
		sourceLabel.Text = CurrentSettings.Source.ToString();
		overrideCheckBox.Checked = CurrentSettings.IsEnabled;
		overrideValueBox.Text = Formatter.FormatOffsetUnit(CurrentSettings.Iterations, Module1.rg<int>(2951641569u), Module1.rg<int>(2951641569u) != 0);
		overrideRatioBox.Text = Formatter.FormatLength(CurrentSettings.Tolerance, Module1.rk<int>(1120687710u), Module1.rk<int>(3762804008u) != 0);
		customRadio.Checked = CurrentSettings.Verbose;
		customValueBox.Text = Formatter.FormatOffsetUnit(CurrentSettings.MaxDepth, Module1.rk<int>(3762804008u), Module1.rg<int>(2951641569u) != 0);
		speedBox.Text = Formatter.FormatPrimaryUnit(CurrentSettings.MinCount, Module1.ri<int>(2892308864u), Module1.ri<int>(2892308864u) != 0);
		ratioRadio.Checked = CurrentSettings.Reverse;
		// Only the box for the stored mode is filled from the settings, and UpdateDescentValues
		// then derives the other box from it.
		if (ratioRadio.Checked)
		{
			ratioBox.Text = Formatter.FormatLength(CurrentSettings.Scale, Module1.rm<int>(1108379697u), Module1.rk<int>(3762804008u) != 0);
		}
		else
		{
			rateBox.Text = Formatter.FormatForce(CurrentSettings.Seed, Module1.re<int>(4230823357u), Module1.rm<int>(106970207u) != 0);
		}
		// Must come after speedBox and the mode box have text, because it parses them.
		UpdateDescentValues();
		optionCheckBox.Checked = CurrentSettings.Smooth;
		overrideUnitLabel.Text = Formatter.OffsetUnitSuffix();
		overrideSecondUnitLabel.Text = Formatter.LengthSuffix();
		valueUnitLabel.Text = Formatter.OffsetUnitSuffix();
		speedUnitLabel.Text = Formatter.PrimaryUnitSuffix();
		rateUnitLabel.Text = Formatter.ForceSuffix();
		ratioUnitLabel.Text = Formatter.LengthSuffix();
	}

	/// <summary>
	/// When rateRadio is checked, ratio = rate / constant * speed goes into ratioBox. Otherwise
	/// rate = ratio / speed * constant is rounded and written to rateBox. Because the division is
	/// on doubles, a speed of zero gives an infinite or NaN rate instead of throwing.
	/// </summary>
	private void UpdateDescentValues()
	{
		double speed = Formatter.ParsePrimaryUnit(speedBox.Text);
		if (rateRadio.Checked)
		{
			double rate = Formatter.ParseForce(rateBox.Text);
			double ratio = rate / Module1.rg<double>(795285637u) * speed;
			ratioBox.Text = Formatter.FormatLength(ratio, Module1.re<int>(3238104403u), Module1.re<int>(4230823357u) != 0);
			return;
		}
		double givenRatio = Formatter.ParseLength(ratioBox.Text);
		double exactRate = givenRatio / speed * Module1.rk<double>(127605108u);
		// Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4.
		double roundedRate = Math.Round(exactRate);
		// If the rounded rate meets either remainder test, it is recomputed from the exact rate
		// divided by a constant, rounded, and scaled by the second modulus constant.
		if (roundedRate % Module1.ri<double>(2094340342u) == Module1.re<double>(2472506923u) || roundedRate % Module1.rk<double>(2771245854u) == Module1.rk<double>(1559307773u))
		{
			roundedRate = Math.Round(exactRate / Module1.rg<double>(1674761647u)) * Module1.rk<double>(2771245854u);
		}
		rateBox.Text = Formatter.FormatForce(roundedRate, Module1.rm<int>(106970207u), Module1.rk<int>(3762804008u) != 0);
	}

	/// <summary>
	/// The override inputs can be edited only while the check box is ticked.
	/// </summary>
	private void OnOverrideCheckedChanged(object sender, EventArgs e)
	{
		overrideGroup.Enabled = overrideCheckBox.Checked;
	}

	/// <summary>
	/// Enables the chosen mode's box and unit label, then recomputes the linked box so the two
	/// values stay consistent.
	/// </summary>
	private void OnDescentModeChanged(object sender, EventArgs e)
	{
		rateBox.Enabled = rateRadio.Checked;
		rateUnitLabel.Enabled = rateRadio.Checked;
		ratioBox.Enabled = ratioRadio.Checked;
		ratioUnitLabel.Enabled = ratioRadio.Checked;
		UpdateDescentValues();
	}

	private void OnDescentValueValidated(object sender, EventArgs e)
	{
		UpdateDescentValues();
	}

	/// <summary>
	/// The (int) casts truncate toward zero, so 2.9 is stored as 2.
	/// </summary>
	private void OnOkClick(object sender, EventArgs e)
	{
		CurrentSettings.IsEnabled = overrideCheckBox.Checked;
		CurrentSettings.Iterations = (int)Formatter.ParseOffsetUnit(overrideValueBox.Text);
		CurrentSettings.Tolerance = Formatter.ParseLength(overrideRatioBox.Text);
		CurrentSettings.Verbose = customRadio.Checked;
		CurrentSettings.MaxDepth = (int)Formatter.ParseOffsetUnit(customValueBox.Text);
		CurrentSettings.MinCount = (int)Formatter.ParsePrimaryUnit(speedBox.Text);
		CurrentSettings.Reverse = ratioRadio.Checked;
		CurrentSettings.Seed = (int)Formatter.ParseForce(rateBox.Text);
		// Outside reverse mode, Scale is recomputed from the already truncated Seed and MinCount,
		// so it can differ from the value shown in ratioBox.
		CurrentSettings.Scale = CurrentSettings.Reverse ? Formatter.ParseLength(ratioBox.Text) : CurrentSettings.Seed / Module1.re<double>(3520533505u) * CurrentSettings.MinCount;
		CurrentSettings.Smooth = optionCheckBox.Checked;
		CloseWithResult((DialogResult)Module1.rg<int>(2338586863u));
	}

	private void OnCancelClick(object sender, EventArgs e)
	{
		Cancel();
	}

	/// <summary>
	/// One key code clicks OK and the other cancels, and each marks the event handled. Any other
	/// key is ignored.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		Keys keyCode = e.KeyCode;
		if ((int)keyCode != Module1.ri<int>(2178240373u))
		{
			if ((int)keyCode != Module1.rm<int>(972416430u))
			{
				return;
			}
		}
		else
		{
			okButton.PerformClick();
			e.Handled = Module1.ri<int>(1237623350u) != 0;
			return;
		}
		Cancel();
		e.Handled = Module1.rk<int>(1120687710u) != 0;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the control tree with layout suspended. contentPanel holds both groups and the
	/// buttons, profileGroup nests descentGroup, and sourceGroup nests overrideGroup. It also wires
	/// the Validated handlers of speedBox, rateBox and ratioBox to OnDescentValueValidated.
	/// </summary>
	private void InitializeComponent()
	{
		contentPanel = new ContentPanel();
		optionCheckBox = new CheckBoxControl();
		profileGroup = new GroupControl();
		descentGroup = new GroupControl();
		ratioUnitLabel = new LabelControl();
		ratioBox = new ValueBox();
		ratioRadio = new CheckBoxControl2();
		rateRadio = new CheckBoxControl2();
		rateUnitLabel = new LabelControl();
		rateBox = new ValueBox();
		profileCaptionLabel = new LabelControl();
		defaultRadio = new CheckBoxControl2();
		valueUnitLabel = new LabelControl();
		valueCaptionLabel = new LabelControl();
		speedCaptionLabel = new LabelControl();
		customRadio = new CheckBoxControl2();
		speedBox = new ValueBox();
		speedUnitLabel = new LabelControl();
		customValueBox = new ValueBox();
		sourceGroup = new GroupControl();
		sourceLabel = new LabelControl();
		sourceCaptionLabel = new LabelControl();
		overrideGroup = new GroupControl();
		overrideUnitLabel = new LabelControl();
		overrideSecondUnitLabel = new LabelControl();
		overrideRatioBox = new ValueBox();
		overrideRatioCaptionLabel = new LabelControl();
		overrideValueBox = new ValueBox();
		overrideValueCaptionLabel = new LabelControl();
		overrideCheckBox = new CheckBoxControl();
		cancelButton = new ActionButton();
		okButton = new ActionButton();
		contentPanel.SuspendLayout();
		profileGroup.SuspendLayout();
		descentGroup.SuspendLayout();
		sourceGroup.SuspendLayout();
		overrideGroup.SuspendLayout();
		SuspendLayout();
		contentPanel.AutoSize = Module1.re<int>(3238104403u) != 0;
		contentPanel.AutoSizeMode = (AutoSizeMode)Module1.rg<int>(2951641569u);
		contentPanel.Controls.Add(optionCheckBox);
		contentPanel.Controls.Add(profileGroup);
		contentPanel.Controls.Add(sourceGroup);
		contentPanel.Controls.Add(cancelButton);
		contentPanel.Controls.Add(okButton);
		contentPanel.Location = new Point(Module1.ri<int>(1486936889u), Module1.ri<int>(1169879098u));
		contentPanel.Margin = new Padding(Module1.rk<int>(4282729947u), Module1.rk<int>(4282729947u), Module1.re<int>(149571041u), Module1.rk<int>(3447211109u));
		contentPanel.Name = Module1.rg<string>(2545426890u);
		contentPanel.Size = new Size(Module1.re<int>(4264183886u), Module1.re<int>(4200945510u));
		contentPanel.TabIndex = Module1.ri<int>(4141079635u);
		optionCheckBox.Location = new Point(Module1.rk<int>(131878508u), Module1.re<int>(4236581974u));
		optionCheckBox.Name = Module1.rk<string>(1240434838u);
		optionCheckBox.Size = new Size(Module1.rm<int>(2874857133u), Module1.ri<int>(591849880u));
		optionCheckBox.TabIndex = Module1.ri<int>(4141079635u);
		optionCheckBox.Text = Module1.rk<string>(1802847380u);
		optionCheckBox.UseVisualStyleBackColor = Module1.rk<int>(1120687710u) != 0;
		profileGroup.Controls.Add(descentGroup);
		profileGroup.Controls.Add(profileCaptionLabel);
		profileGroup.Controls.Add(defaultRadio);
		profileGroup.Controls.Add(valueUnitLabel);
		profileGroup.Controls.Add(valueCaptionLabel);
		profileGroup.Controls.Add(speedCaptionLabel);
		profileGroup.Controls.Add(customRadio);
		profileGroup.Controls.Add(speedBox);
		profileGroup.Controls.Add(speedUnitLabel);
		profileGroup.Controls.Add(customValueBox);
		profileGroup.FlatStyle = (FlatStyle)Module1.re<int>(4230823357u);
		profileGroup.Location = new Point(Module1.ri<int>(2892308864u), Module1.rm<int>(106970207u));
		profileGroup.LinkUrl = Module1.re<string>(3402571407u);
		profileGroup.Name = Module1.rm<string>(3541295751u);
		profileGroup.Size = new Size(Module1.rg<int>(3123938308u), Module1.ri<int>(1447189782u));
		profileGroup.TabIndex = Module1.rk<int>(3762804008u);
		profileGroup.TabStop = Module1.ri<int>(2892308864u) != 0;
		profileGroup.Text = Module1.rm<string>(2881424003u);
		descentGroup.Controls.Add(ratioUnitLabel);
		descentGroup.Controls.Add(ratioBox);
		descentGroup.Controls.Add(ratioRadio);
		descentGroup.Controls.Add(rateRadio);
		descentGroup.Controls.Add(rateUnitLabel);
		descentGroup.Controls.Add(rateBox);
		descentGroup.FlatStyle = (FlatStyle)Module1.rk<int>(3762804008u);
		descentGroup.Location = new Point(Module1.rm<int>(1273347634u), Module1.rm<int>(3162300026u));
		descentGroup.LinkUrl = Module1.re<string>(1634255898u);
		descentGroup.Name = Module1.rg<string>(2583946938u);
		descentGroup.Size = new Size(Module1.rm<int>(1395946634u), Module1.rm<int>(3230086813u));
		descentGroup.TabIndex = Module1.rm<int>(2917226070u);
		descentGroup.TabStop = Module1.ri<int>(2892308864u) != 0;
		descentGroup.Text = Module1.rg<string>(20047101u);
		ratioUnitLabel.Enabled = Module1.rk<int>(3762804008u) != 0;
		ratioUnitLabel.Location = new Point(Module1.rg<int>(2776963099u), Module1.ri<int>(2249840008u));
		ratioUnitLabel.Name = Module1.re<string>(2333996507u);
		ratioUnitLabel.Size = new Size(Module1.rm<int>(1079375027u), Module1.re<int>(2862455274u));
		ratioUnitLabel.TabIndex = Module1.rm<int>(1245777692u);
		ratioUnitLabel.TextAlign = (ContentAlignment)Module1.re<int>(4151559992u);
		ratioBox.Filter = (ValueBox.InputFilter)Module1.rg<int>(2737535205u);
		ratioBox.Enabled = Module1.rg<int>(2951641569u) != 0;
		ratioBox.Location = new Point(Module1.rm<int>(1717867460u), Module1.re<int>(1776173733u));
		ratioBox.MaxLength = Module1.rm<int>(2917226070u);
		ratioBox.Name = Module1.rm<string>(2044982450u);
		ratioBox.Padding = new Padding(Module1.rm<int>(1108379697u));
		ratioBox.Size = new Size(Module1.rg<int>(2166584901u), Module1.rk<int>(186135507u));
		ratioBox.TabIndex = Module1.rg<int>(3864803620u);
		ratioBox.DecimalPlaces = Module1.ri<int>(2384777743u);
		ratioBox.MinLength = Module1.rm<int>(1108379697u);
		ratioBox.Validated += OnDescentValueValidated;
		ratioRadio.Location = new Point(Module1.rk<int>(3890263817u), Module1.rk<int>(958994336u));
		ratioRadio.Name = Module1.rk<string>(1163561607u);
		ratioRadio.Size = new Size(Module1.ri<int>(1465273420u), Module1.rm<int>(491656272u));
		ratioRadio.TabIndex = Module1.rg<int>(1253422850u);
		ratioRadio.Text = Module1.rm<string>(3636369270u);
		ratioRadio.UseVisualStyleBackColor = Module1.rm<int>(1108379697u) != 0;
		ratioRadio.CheckedChanged += OnDescentModeChanged;
		rateRadio.Checked = Module1.rm<int>(1108379697u) != 0;
		rateRadio.Location = new Point(Module1.rm<int>(1273347634u), Module1.rk<int>(430815359u));
		rateRadio.Name = Module1.rm<string>(4030398628u);
		rateRadio.Size = new Size(Module1.rg<int>(1284479413u), Module1.ri<int>(4141079635u));
		rateRadio.TabIndex = Module1.rg<int>(2338586863u);
		rateRadio.TabStop = Module1.ri<int>(1237623350u) != 0;
		rateRadio.Text = Module1.rm<string>(2447009295u);
		rateRadio.UseVisualStyleBackColor = Module1.rk<int>(1120687710u) != 0;
		rateRadio.CheckedChanged += OnDescentModeChanged;
		rateUnitLabel.Location = new Point(Module1.rk<int>(3219034242u), Module1.re<int>(1490456590u));
		rateUnitLabel.Name = Module1.rk<string>(2569592962u);
		rateUnitLabel.Size = new Size(Module1.rm<int>(1079375027u), Module1.rg<int>(3317446394u));
		rateUnitLabel.TabIndex = Module1.rk<int>(3517818030u);
		rateUnitLabel.TextAlign = (ContentAlignment)Module1.re<int>(4151559992u);
		rateBox.Filter = (ValueBox.InputFilter)Module1.rk<int>(1675000277u);
		rateBox.Location = new Point(Module1.ri<int>(1195948719u), Module1.rk<int>(430815359u));
		rateBox.MaxLength = Module1.re<int>(4227415938u);
		rateBox.Name = Module1.re<string>(3409386245u);
		rateBox.Padding = new Padding(Module1.ri<int>(1237623350u));
		rateBox.Size = new Size(Module1.rm<int>(1079375027u), Module1.rg<int>(3317446394u));
		rateBox.TabIndex = Module1.rm<int>(3087994941u);
		rateBox.DecimalPlaces = Module1.re<int>(3411213226u);
		rateBox.MinLength = Module1.rm<int>(355693005u);
		rateBox.Multiplier = Module1.rk<double>(3050312334u);
		rateBox.Validated += OnDescentValueValidated;
		profileCaptionLabel.Location = new Point(Module1.rg<int>(1211318448u), Module1.rk<int>(430815359u));
		profileCaptionLabel.Name = Module1.rm<string>(2670048594u);
		profileCaptionLabel.Size = new Size(Module1.rk<int>(2603745359u), Module1.rm<int>(491656272u));
		profileCaptionLabel.TabIndex = Module1.re<int>(2152492408u);
		profileCaptionLabel.Text = Module1.rm<string>(189728605u);
		profileCaptionLabel.TextAlign = (ContentAlignment)Module1.rm<int>(1273347634u);
		defaultRadio.Checked = Module1.rg<int>(2338586863u) != 0;
		defaultRadio.Location = new Point(Module1.ri<int>(2949037736u), Module1.re<int>(1490456590u));
		defaultRadio.Name = Module1.rg<string>(2230687352u);
		defaultRadio.Size = new Size(Module1.ri<int>(854473614u), Module1.re<int>(2862455274u));
		defaultRadio.TabIndex = Module1.rk<int>(1120687710u);
		defaultRadio.TabStop = Module1.rk<int>(1120687710u) != 0;
		defaultRadio.Text = Module1.re<string>(2240597413u);
		defaultRadio.UseVisualStyleBackColor = Module1.rk<int>(1120687710u) != 0;
		valueUnitLabel.Location = new Point(Module1.rg<int>(181983184u), Module1.rk<int>(958994336u));
		valueUnitLabel.Name = Module1.rk<string>(1707787471u);
		valueUnitLabel.Size = new Size(Module1.rg<int>(2166584901u), Module1.rg<int>(3317446394u));
		valueUnitLabel.TabIndex = Module1.ri<int>(4258760053u);
		valueUnitLabel.TextAlign = (ContentAlignment)Module1.rg<int>(1211318448u);
		valueCaptionLabel.Location = new Point(Module1.rk<int>(3890263817u), Module1.rg<int>(2937304153u));
		valueCaptionLabel.Name = Module1.rm<string>(1680240972u);
		valueCaptionLabel.Size = new Size(Module1.rm<int>(1717867460u), Module1.rg<int>(3317446394u));
		valueCaptionLabel.TabIndex = Module1.rm<int>(1898413778u);
		valueCaptionLabel.Text = Module1.re<string>(3078479927u);
		valueCaptionLabel.TextAlign = (ContentAlignment)Module1.rk<int>(3890263817u);
		speedCaptionLabel.Location = new Point(Module1.re<int>(4151559992u), Module1.rk<int>(3459437603u));
		speedCaptionLabel.Name = Module1.re<string>(1737594378u);
		speedCaptionLabel.Size = new Size(Module1.ri<int>(1195948719u), Module1.rg<int>(3317446394u));
		speedCaptionLabel.TabIndex = Module1.rm<int>(201609572u);
		speedCaptionLabel.Text = Module1.rk<string>(1187861532u);
		speedCaptionLabel.TextAlign = (ContentAlignment)Module1.re<int>(4151559992u);
		customRadio.Location = new Point(Module1.rm<int>(1870188494u), Module1.rm<int>(2587290196u));
		customRadio.Name = Module1.rm<string>(1674440038u);
		customRadio.Size = new Size(Module1.rm<int>(1541297655u), Module1.rm<int>(491656272u));
		customRadio.TabIndex = Module1.ri<int>(2892308864u);
		customRadio.Text = Module1.ri<string>(3602315978u);
		customRadio.UseVisualStyleBackColor = Module1.rg<int>(2338586863u) != 0;
		speedBox.Filter = (ValueBox.InputFilter)Module1.rk<int>(1675000277u);
		speedBox.Location = new Point(Module1.rm<int>(4047301143u), Module1.rk<int>(3459437603u));
		speedBox.MaxLength = Module1.re<int>(4227415938u);
		speedBox.Name = Module1.rg<string>(261625674u);
		speedBox.Padding = new Padding(Module1.re<int>(3238104403u));
		speedBox.Size = new Size(Module1.ri<int>(3583612348u), Module1.rg<int>(3317446394u));
		speedBox.TabIndex = Module1.ri<int>(535212747u);
		speedBox.DecimalPlaces = Module1.ri<int>(2725151310u);
		speedBox.MinLength = Module1.rm<int>(1105120548u);
		speedBox.Multiplier = Module1.rg<double>(2268397183u);
		speedBox.Validated += OnDescentValueValidated;
		speedUnitLabel.Location = new Point(Module1.rg<int>(181983184u), Module1.rk<int>(3459437603u));
		speedUnitLabel.Name = Module1.ri<string>(3429834212u);
		speedUnitLabel.Size = new Size(Module1.rm<int>(1079375027u), Module1.ri<int>(4141079635u));
		speedUnitLabel.TabIndex = Module1.ri<int>(3530279829u);
		speedUnitLabel.TextAlign = (ContentAlignment)Module1.rg<int>(1211318448u);
		customValueBox.Filter = (ValueBox.InputFilter)Module1.rg<int>(3864803620u);
		customValueBox.Location = new Point(Module1.ri<int>(2949037736u), Module1.rm<int>(1541297655u));
		customValueBox.MaxLength = Module1.ri<int>(535212747u);
		customValueBox.Name = Module1.rk<string>(386729322u);
		customValueBox.Padding = new Padding(Module1.re<int>(3238104403u));
		customValueBox.Size = new Size(Module1.re<int>(3527675329u), Module1.rk<int>(186135507u));
		customValueBox.TabIndex = Module1.rk<int>(2927285170u);
		customValueBox.DecimalPlaces = Module1.ri<int>(1824923567u);
		sourceGroup.Controls.Add(sourceLabel);
		sourceGroup.Controls.Add(sourceCaptionLabel);
		sourceGroup.Controls.Add(overrideGroup);
		sourceGroup.Controls.Add(overrideCheckBox);
		sourceGroup.FlatStyle = (FlatStyle)Module1.ri<int>(2892308864u);
		sourceGroup.Location = new Point(Module1.rg<int>(2209597149u), Module1.rk<int>(3762804008u));
		sourceGroup.LinkUrl = Module1.rk<string>(2474533053u);
		sourceGroup.Name = Module1.ri<string>(3044481400u);
		sourceGroup.Size = new Size(Module1.rg<int>(3123938308u), Module1.rm<int>(165307218u));
		sourceGroup.TabIndex = Module1.rk<int>(1120687710u);
		sourceGroup.TabStop = Module1.rg<int>(2951641569u) != 0;
		sourceGroup.Text = Module1.rk<string>(3308365107u);
		sourceLabel.Font = new Font(Module1.rk<string>(3525230767u), Module1.rk<float>(1940159661u), (FontStyle)Module1.rm<int>(1108379697u), (GraphicsUnit)Module1.re<int>(4227415938u), (byte)Module1.rg<int>(2951641569u));
		sourceLabel.Location = new Point(Module1.re<int>(1776173733u), Module1.re<int>(2080043881u));
		sourceLabel.Name = Module1.re<string>(1465283729u);
		sourceLabel.Size = new Size(Module1.rm<int>(1870188494u), Module1.ri<int>(197042256u));
		sourceLabel.TabIndex = Module1.ri<int>(1589104036u);
		sourceCaptionLabel.Location = new Point(Module1.rm<int>(1273347634u), Module1.ri<int>(149859935u));
		sourceCaptionLabel.Name = Module1.ri<string>(494708877u);
		sourceCaptionLabel.Size = new Size(Module1.rk<int>(1003467667u), Module1.rg<int>(3317446394u));
		sourceCaptionLabel.TabIndex = Module1.re<int>(2506804295u);
		sourceCaptionLabel.Text = Module1.rg<string>(4214381223u);
		sourceCaptionLabel.TextAlign = (ContentAlignment)Module1.rg<int>(1211318448u);
		overrideGroup.Controls.Add(overrideUnitLabel);
		overrideGroup.Controls.Add(overrideSecondUnitLabel);
		overrideGroup.Controls.Add(overrideRatioBox);
		overrideGroup.Controls.Add(overrideRatioCaptionLabel);
		overrideGroup.Controls.Add(overrideValueBox);
		overrideGroup.Controls.Add(overrideValueCaptionLabel);
		overrideGroup.Enabled = Module1.rm<int>(106970207u) != 0;
		overrideGroup.FlatStyle = (FlatStyle)Module1.re<int>(4230823357u);
		overrideGroup.Location = new Point(Module1.ri<int>(2317033491u), Module1.rg<int>(1807948784u));
		overrideGroup.LinkUrl = Module1.rk<string>(3198792032u);
		overrideGroup.Name = Module1.rk<string>(3761204574u);
		overrideGroup.Size = new Size(Module1.re<int>(3088074163u), Module1.rg<int>(2222708427u));
		overrideGroup.TabIndex = Module1.rg<int>(2552693227u);
		overrideGroup.TabStop = Module1.rk<int>(3762804008u) != 0;
		overrideGroup.Text = Module1.ri<string>(52718932u);
		overrideUnitLabel.Location = new Point(Module1.rk<int>(656849344u), Module1.ri<int>(149859935u));
		overrideUnitLabel.Name = Module1.rg<string>(1831739010u);
		overrideUnitLabel.Size = new Size(Module1.re<int>(3527675329u), Module1.rg<int>(3317446394u));
		overrideUnitLabel.TabIndex = Module1.ri<int>(4258760053u);
		overrideUnitLabel.TextAlign = (ContentAlignment)Module1.re<int>(4151559992u);
		overrideSecondUnitLabel.Location = new Point(Module1.re<int>(2595397189u), Module1.rk<int>(958994336u));
		overrideSecondUnitLabel.Name = Module1.rg<string>(1403526282u);
		overrideSecondUnitLabel.Size = new Size(Module1.rk<int>(388328756u), Module1.rm<int>(491656272u));
		overrideSecondUnitLabel.TabIndex = Module1.re<int>(3213582924u);
		overrideSecondUnitLabel.TextAlign = (ContentAlignment)Module1.rk<int>(3890263817u);
		overrideRatioBox.Filter = (ValueBox.InputFilter)Module1.rg<int>(2737535205u);
		overrideRatioBox.Location = new Point(Module1.rk<int>(2609246354u), Module1.rk<int>(958994336u));
		overrideRatioBox.MaxLength = Module1.rk<int>(1675000277u);
		overrideRatioBox.Name = Module1.rm<string>(3135947735u);
		overrideRatioBox.Padding = new Padding(Module1.rm<int>(1108379697u));
		overrideRatioBox.Size = new Size(Module1.re<int>(3527675329u), Module1.rg<int>(3317446394u));
		overrideRatioBox.TabIndex = Module1.re<int>(3238104403u);
		overrideRatioBox.DecimalPlaces = Module1.re<int>(3682348276u);
		overrideRatioBox.MinLength = Module1.rg<int>(2338586863u);
		overrideRatioCaptionLabel.Location = new Point(Module1.ri<int>(1486936889u), Module1.re<int>(1776173733u));
		overrideRatioCaptionLabel.Name = Module1.re<string>(1230901053u);
		overrideRatioCaptionLabel.Size = new Size(Module1.re<int>(2800452186u), Module1.rk<int>(186135507u));
		overrideRatioCaptionLabel.TabIndex = Module1.ri<int>(3054968527u);
		overrideRatioCaptionLabel.Text = Module1.rk<string>(4237572469u);
		overrideRatioCaptionLabel.TextAlign = (ContentAlignment)Module1.rm<int>(1273347634u);
		overrideValueBox.Filter = (ValueBox.InputFilter)Module1.re<int>(3531082748u);
		overrideValueBox.Location = new Point(Module1.re<int>(623365775u), Module1.ri<int>(149859935u));
		overrideValueBox.MaxLength = Module1.rm<int>(1904214712u);
		overrideValueBox.Name = Module1.ri<string>(3668040632u);
		overrideValueBox.Padding = new Padding(Module1.ri<int>(1237623350u));
		overrideValueBox.Size = new Size(Module1.re<int>(3527675329u), Module1.re<int>(2862455274u));
		overrideValueBox.TabIndex = Module1.rg<int>(2951641569u);
		overrideValueBox.DecimalPlaces = Module1.rm<int>(2189363908u);
		overrideValueCaptionLabel.Location = new Point(Module1.ri<int>(1486936889u), Module1.rm<int>(2587290196u));
		overrideValueCaptionLabel.Name = Module1.rk<string>(1537841059u);
		overrideValueCaptionLabel.Size = new Size(Module1.rk<int>(3459437603u), Module1.re<int>(2862455274u));
		overrideValueCaptionLabel.TabIndex = Module1.re<int>(1566312536u);
		overrideValueCaptionLabel.Text = Module1.re<string>(2416667291u);
		overrideValueCaptionLabel.TextAlign = (ContentAlignment)Module1.rm<int>(1273347634u);
		overrideCheckBox.Location = new Point(Module1.re<int>(4151559992u), Module1.rg<int>(4168495319u));
		overrideCheckBox.Name = Module1.ri<string>(3724677765u);
		overrideCheckBox.Size = new Size(Module1.ri<int>(752306467u), Module1.re<int>(1490456590u));
		overrideCheckBox.TabIndex = Module1.rm<int>(1108379697u);
		overrideCheckBox.UseVisualStyleBackColor = Module1.ri<int>(1237623350u) != 0;
		overrideCheckBox.CheckedChanged += OnOverrideCheckedChanged;
		cancelButton.DialogResult = (DialogResult)Module1.rg<int>(2552693227u);
		cancelButton.FlatStyle = (FlatStyle)Module1.rk<int>(3762804008u);
		cancelButton.Font = new Font(Module1.rg<string>(3469813982u), Module1.rm<float>(3946922866u), (FontStyle)Module1.ri<int>(2892308864u), (GraphicsUnit)Module1.rg<int>(1253422850u), (byte)Module1.re<int>(4230823357u));
		cancelButton.Location = new Point(Module1.ri<int>(2385052960u), Module1.re<int>(1265016768u));
		cancelButton.Name = Module1.rk<string>(3517433827u);
		cancelButton.Size = new Size(Module1.rk<int>(4112780444u), Module1.rg<int>(2937304153u));
		cancelButton.TabIndex = Module1.re<int>(4227415938u);
		cancelButton.Text = Module1.rg<string>(2590820869u);
		cancelButton.UseVisualStyleBackColor = Module1.re<int>(3238104403u) != 0;
		cancelButton.Click += OnCancelClick;
		okButton.FlatStyle = (FlatStyle)Module1.re<int>(4230823357u);
		okButton.Font = new Font(Module1.re<string>(3336387550u), Module1.ri<float>(1556884217u), (FontStyle)Module1.rm<int>(1108379697u), (GraphicsUnit)Module1.rm<int>(1904214712u), (byte)Module1.rg<int>(2951641569u));
		okButton.Location = new Point(Module1.rk<int>(3762804008u), Module1.rm<int>(1395946634u));
		okButton.Name = Module1.rk<string>(174296307u);
		okButton.Size = new Size(Module1.re<int>(706096248u), Module1.rg<int>(2937304153u));
		okButton.TabIndex = Module1.rm<int>(3087994941u);
		okButton.UseVisualStyleBackColor = Module1.ri<int>(1237623350u) != 0;
		okButton.Click += OnOkClick;
		base.AutoScaleMode = (AutoScaleMode)Module1.ri<int>(2892308864u);
		AutoSize = Module1.rm<int>(1108379697u) != 0;
		AutoSizeMode = (AutoSizeMode)Module1.ri<int>(2892308864u);
		base.Controls.Add(contentPanel);
		HandlesKeys = Module1.rg<int>(2338586863u) != 0;
		HeaderText = Module1.ri<string>(426964625u);
		Name = Module1.ri<string>(3532001359u);
		Size = new Size(Module1.re<int>(2250251338u), Module1.rk<int>(1019667617u));
		Text = Module1.ri<string>(2222186633u);
		base.Load += OnFormLoad;
		KeyDown += OnFormKeyDown;
		contentPanel.ResumeLayout(Module1.rk<int>(3762804008u) != 0);
		profileGroup.ResumeLayout(Module1.ri<int>(2892308864u) != 0);
		descentGroup.ResumeLayout(Module1.ri<int>(2892308864u) != 0);
		sourceGroup.ResumeLayout(Module1.rm<int>(106970207u) != 0);
		overrideGroup.ResumeLayout(Module1.rg<int>(2951641569u) != 0);
		ResumeLayout(Module1.rm<int>(106970207u) != 0);
		PerformLayout();
	}
}
