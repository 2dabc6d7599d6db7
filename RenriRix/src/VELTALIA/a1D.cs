/*
 * A dialog that edits a reB settings object. Load fills the input boxes from Acc, or first builds
 * a new reB from bMb when Acc is null, so the caller sets one of the two before showing the form.
 * It also attaches the input checks. While the dialog is open, edits to the factor, variable or
 * constant box recompute the box of the inactive mode through UpdateCalculatedValue. OK writes
 * every input back into Acc and closes the dialog. Cancel, or the second handled key, leaves Acc
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;
using static VELTALIA.abA;

namespace VELTALIA
{
	internal class a1D : sX
	{
		#region Internal variables

		/// <summary>
		/// The object being edited. After OK the caller reads the result from Acc, which may be the
		/// instance created in DialogLoad.
		/// </summary>
		private reB settings;
		/// <summary>
		/// Passed to the reB constructor only when no settings were supplied before Load.
		/// </summary>
		private DOB owner;
		private System.ComponentModel.IContainer components;
		private mm mainPanel;
		private na cancelButton;
		private na okButton;
		private KT optionsGroup;
		private N7b parametersUnitLabel;
		private N7b factorUnitLabel;
		private unb factorBox;
		private N7b parameterCaptionLabel;
		private unb countBox;
		private N7b factorCaptionLabel;
		private GcA fixedRadio;
		private GcA toggleRadio;
		private N7b variableCaptionLabel;
		private KT parametersGroup;
		private N7b variableUnitLabel;
		private unb variableValueBox;
		private KT limitsGroup;
		private N7b firstUnitLabel;
		private N7b secondUnitLabel;
		private unb secondLimitBox;
		private N7b secondLimitLabel;
		private unb firstLimitBox;
		private N7b firstLimitLabel;
		private lKB useLimitsCheckBox;
		private KT calculationGroup;
		private GcA constantRadio;
		private GcA variableRadio;
		private N7b constantUnitLabel;
		private unb constantValueBox;
		private N7b nameLabel;
		private N7b nameCaptionLabel;
		private lKB optionCheckBox;
		#endregion

		#region Internal Properties

		public reB Acc
		{
			get { return settings; }
			set { settings = value; }
		}

		public DOB bMb
		{
			get { return owner; }
			set { owner = value; }
		}

		#endregion

		#region Constructor

		public a1D()
		{
			InitializeComponent();
		}

		#endregion

		#region Private Methods

		/// <summary>	Loads the dialog with the current values	</summary>
		private void DialogLoad(object sender, EventArgs e)
		{
			// Add inputbox validation events 
			if (DesignMode) return;

			// The Validating checks are attached here and not in InitializeComponent, so they are
			// skipped in design mode. Each box gets one of three fz validators.
			firstLimitBox.Validating += fz.zN;
			secondLimitBox.Validating += fz.ccy;
			countBox.Validating += fz.zN;
			factorBox.Validating += fz.GoB;
			variableValueBox.Validating += fz.GoB;
			constantValueBox.Validating += fz.ccy;

			// A supplied Acc and a new one give the OK button different captions.
			if (Acc != null)
			{
				okButton.Text = Module1.pg<string>(3725635729u);
			}
			else
			{
				Acc = new reB(bMb);
				okButton.Text = Module1.pg<string>(1790621900u);
			}
			nameLabel.Text = Acc.bMb.ToString();
			useLimitsCheckBox.Checked = Acc.mOB;
			firstLimitBox.Text = BKB(Acc.izA, Module1.pg<int>(3114968166u), Module1.pg<int>(3114968166u) != 0);
			secondLimitBox.Text = ccn(Acc.Vcc, Module1.pd<int>(66441757u), Module1.pr<int>(2394592361u) != 0);
			toggleRadio.Checked = Acc.TlB;
			countBox.Text = BKB(Acc.bzB, Module1.pd<int>(3103887060u), Module1.pm<int>(469291079u) != 0);
			factorBox.Text = lcb(Acc.L1, Module1.pd<int>(3103887060u), Module1.pm<int>(469291079u) != 0);
			constantRadio.Checked = Acc.w9;
			// Only the active mode's box is loaded from Acc. UpdateCalculatedValue then derives
			// the other box, so the two stay consistent with the factor.
			if (constantRadio.Checked)
			{
				constantValueBox.Text = ccn(Acc.EXA, Module1.pd<int>(66441757u), Module1.pr<int>(2394592361u) != 0);
			}
			else
			{
				variableValueBox.Text = GqC(Acc.esj, Module1.po<int>(2784200253u), Module1.pm<int>(469291079u) != 0);
			}
			UpdateCalculatedValue();
			optionCheckBox.Checked = Acc.cVd;
			firstUnitLabel.Text = ccs();
			secondUnitLabel.Text = UaA();
			parametersUnitLabel.Text = ccs();
			factorUnitLabel.Text = ccj();
			variableUnitLabel.Text = YmB();
			constantUnitLabel.Text = UaA();
		}

		/// <summary>
		/// Fills the inactive box from the active one and the factor. In variable mode the constant
		/// is variable divided by a fixed value and multiplied by the factor. In constant mode the
		/// formula is inverted and rounded to a whole number.
		/// </summary>
		private void UpdateCalculatedValue()
		{
			double factor = SXb(factorBox.Text);
			if (variableRadio.Checked)
			{
				double variableValue = FfA(variableValueBox.Text);
				double constantValue = variableValue / Module1.pg<double>(3213212837u) * factor;
				constantValueBox.Text = ccn(constantValue, Module1.pm<int>(3417301760u), Module1.pr<int>(2394592361u) != 0);
			}
			else
			{
				double constantValue = iXb(constantValueBox.Text);
				double exactValue = constantValue / factor * Module1.pd<double>(3062177055u);
				double roundedValue = Math.Round(exactValue);
				// If the rounded result leaves either of two given remainders, it is rounded again
				// at a coarser step instead.
				if (roundedValue % Module1.pr<double>(373702272u) == Module1.pm<double>(2593723557u) || roundedValue % Module1.pr<double>(373702272u) == Module1.pd<double>(1877610166u)) roundedValue = Math.Round(exactValue / Module1.pd<double>(3908834173u)) * Module1.pg<double>(2764435791u);
				variableValueBox.Text = GqC(roundedValue, Module1.pg<int>(3114968166u), Module1.pd<int>(3103887060u) != 0);
			}
		}

		private void UseLimitsCheckedChanged(object sender, EventArgs e)
		{
			limitsGroup.Enabled = useLimitsCheckBox.Checked;
		}

		/// <summary>
		/// Only the checked mode's box and unit label accept input. The other box is then
		/// recomputed to match.
		/// </summary>
		private void ModeCheckedChanged(object sender, EventArgs e)
		{
			variableValueBox.Enabled = variableRadio.Checked;
			variableUnitLabel.Enabled = variableRadio.Checked;
			constantValueBox.Enabled = constantRadio.Checked;
			constantUnitLabel.Enabled = constantRadio.Checked;
			UpdateCalculatedValue();
		}

		/// <summary>
		/// Every value is copied from the boxes, so values changed only by recalculation are saved
		/// too. The integer casts truncate fractional input.
		/// </summary>
		private void OkClick(object sender, EventArgs e)
		{
			Acc.mOB = useLimitsCheckBox.Checked;
			Acc.izA = (int) cct(firstLimitBox.Text);
			Acc.Vcc = iXb(secondLimitBox.Text);
			Acc.TlB = toggleRadio.Checked;
			Acc.bzB = (int) cct(countBox.Text);
			Acc.L1 = (int) SXb(factorBox.Text);
			Acc.w9 = constantRadio.Checked;
			Acc.esj = (int) FfA(variableValueBox.Text);
			// In variable mode the constant is recomputed from the saved integers with the same
			// formula as UpdateCalculatedValue, not read from its box.
			Acc.EXA = Acc.w9 ? iXb(constantValueBox.Text) : Acc.esj / Module1.pg<double>(3213212837u) * Acc.L1;
			Acc.cVd = optionCheckBox.Checked;

			B7((DialogResult)Module1.pm<int>(3417301760u));
		}

		/// <summary>
		/// Attached to the Validated event of the constant, variable and factor boxes, so
		/// recalculation runs after each accepted edit.
		/// </summary>
		private void ValueValidated(object sender, EventArgs e)
		{
			UpdateCalculatedValue();
		}

		private void CancelClick(object sender, EventArgs e)
		{
			s4();
		}

		/// <summary>
		/// One key goes through okButton.PerformClick, so it saves exactly as OkClick does. The
		/// other closes the dialog like Cancel without saving.
		/// </summary>
		private void DialogKeyDown(object sender, KeyEventArgs e)
		{
			Keys key = e.KeyCode;
			if ((int)key == Module1.po<int>(2628561628u))
			{
				okButton.PerformClick();
				e.Handled = Module1.pd<int>(66441757u) != 0;
			}
			else if ((int)key == Module1.pr<int>(2200676662u))
			{
				s4();
				e.Handled = Module1.pr<int>(3789278752u) != 0;
			}
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer

		/// <summary>
		/// Builds the control tree and attaches the Validated, CheckedChanged, Click, Load and
		/// KeyDown handlers. The Validating checks are attached later, in DialogLoad.
		/// </summary>
		private void InitializeComponent()
		{
			mainPanel = new mm();
			optionCheckBox = new lKB();
			parametersGroup = new KT();
			calculationGroup = new KT();
			constantUnitLabel = new N7b();
			constantValueBox = new unb();
			constantRadio = new GcA();
			variableRadio = new GcA();
			variableUnitLabel = new N7b();
			variableValueBox = new unb();
			variableCaptionLabel = new N7b();
			fixedRadio = new GcA();
			parametersUnitLabel = new N7b();
			factorCaptionLabel = new N7b();
			parameterCaptionLabel = new N7b();
			toggleRadio = new GcA();
			factorBox = new unb();
			factorUnitLabel = new N7b();
			countBox = new unb();
			optionsGroup = new KT();
			nameLabel = new N7b();
			nameCaptionLabel = new N7b();
			limitsGroup = new KT();
			firstUnitLabel = new N7b();
			secondUnitLabel = new N7b();
			secondLimitBox = new unb();
			secondLimitLabel = new N7b();
			firstLimitBox = new unb();
			firstLimitLabel = new N7b();
			useLimitsCheckBox = new lKB();
			cancelButton = new na();
			okButton = new na();
			mainPanel.SuspendLayout();
			parametersGroup.SuspendLayout();
			calculationGroup.SuspendLayout();
			optionsGroup.SuspendLayout();
			limitsGroup.SuspendLayout();
			SuspendLayout();
			// mainPanel
			mainPanel.AutoSize = Module1.po<int>(2148803404u) != 0;
			mainPanel.AutoSizeMode = (AutoSizeMode)Module1.pm<int>(469291079u);
			mainPanel.Controls.Add(optionCheckBox);
			mainPanel.Controls.Add(parametersGroup);
			mainPanel.Controls.Add(optionsGroup);
			mainPanel.Controls.Add(cancelButton);
			mainPanel.Controls.Add(okButton);
			mainPanel.Location = new Point(Module1.pg<int>(231532532u), Module1.pr<int>(402183231u));
			mainPanel.Margin = new Padding(Module1.pg<int>(3714790771u), Module1.pr<int>(4099427788u), Module1.pg<int>(1369638698u), Module1.pd<int>(4102511117u));
			mainPanel.Name = Module1.pd<string>(1938069721u);
			mainPanel.Size = new Size(Module1.pg<int>(3698456495u), Module1.pd<int>(507558715u));
			mainPanel.TabIndex = Module1.pd<int>(4060689731u);
			// optionCheckBox
			optionCheckBox.Location = new Point(Module1.pg<int>(2751133134u), Module1.po<int>(1271032196u));
			optionCheckBox.Name = Module1.pm<string>(274912437u);
			optionCheckBox.Size = new Size(Module1.po<int>(1972171227u), Module1.pr<int>(389564261u));
			optionCheckBox.TabIndex = Module1.pg<int>(665039601u);
			optionCheckBox.Text = Module1.po<string>(1969467925u);
			optionCheckBox.UseVisualStyleBackColor = Module1.pg<int>(2591485999u) != 0;
			// parametersGroup
			parametersGroup.Controls.Add(calculationGroup);
			parametersGroup.Controls.Add(variableCaptionLabel);
			parametersGroup.Controls.Add(fixedRadio);
			parametersGroup.Controls.Add(parametersUnitLabel);
			parametersGroup.Controls.Add(factorCaptionLabel);
			parametersGroup.Controls.Add(parameterCaptionLabel);
			parametersGroup.Controls.Add(toggleRadio);
			parametersGroup.Controls.Add(factorBox);
			parametersGroup.Controls.Add(factorUnitLabel);
			parametersGroup.Controls.Add(countBox);
			parametersGroup.FlatStyle = (FlatStyle)Module1.pm<int>(469291079u);
			parametersGroup.Location = new Point(Module1.po<int>(2784200253u), Module1.pd<int>(3103887060u));
			parametersGroup.sG = Module1.pr<string>(3558275255u);
			parametersGroup.Name = Module1.pd<string>(3810474312u);
			parametersGroup.Size = new Size(Module1.po<int>(1908924292u), Module1.pg<int>(2454304668u));
			parametersGroup.TabIndex = Module1.po<int>(2784200253u);
			parametersGroup.TabStop = Module1.pr<int>(2394592361u) != 0;
			parametersGroup.Text = Module1.po<string>(530193253u);
			// calculationGroup
			calculationGroup.Controls.Add(constantUnitLabel);
			calculationGroup.Controls.Add(constantValueBox);
			calculationGroup.Controls.Add(constantRadio);
			calculationGroup.Controls.Add(variableRadio);
			calculationGroup.Controls.Add(variableUnitLabel);
			calculationGroup.Controls.Add(variableValueBox);
			calculationGroup.FlatStyle = (FlatStyle)Module1.pg<int>(3114968166u);
			calculationGroup.Location = new Point(Module1.pr<int>(3204174983u), Module1.pr<int>(1642085310u));
			calculationGroup.sG = Module1.pr<string>(4118141084u);
			calculationGroup.Name = Module1.pd<string>(24091998u);
			calculationGroup.Size = new Size(Module1.pg<int>(2076136825u), Module1.pm<int>(588099236u));
			calculationGroup.TabIndex = Module1.po<int>(1980322430u);
			calculationGroup.TabStop = Module1.pg<int>(3114968166u) != 0;
			calculationGroup.Text = Module1.pg<string>(4052032838u);
			// constantUnitLabel
			constantUnitLabel.Enabled = Module1.pg<int>(3114968166u) != 0;
			constantUnitLabel.Location = new Point(Module1.po<int>(1972171227u), Module1.pr<int>(999211905u));
			constantUnitLabel.Name = Module1.pg<string>(3627093200u);
			constantUnitLabel.Size = new Size(Module1.pm<int>(3954566055u), Module1.pd<int>(4060689731u));
			constantUnitLabel.TabIndex = Module1.po<int>(2290535035u);
			constantUnitLabel.TextAlign = (ContentAlignment)Module1.pd<int>(2230106526u);
			// constantValueBox
			constantValueBox.fem = (unb.ni)Module1.pm<int>(3254857179u);
			constantValueBox.Enabled = Module1.po<int>(2784200253u) != 0;
			constantValueBox.Location = new Point(Module1.pg<int>(1456880035u), Module1.po<int>(990995765u));
			constantValueBox.U9B = Module1.po<int>(1980322430u);
			constantValueBox.Name = Module1.pm<string>(1137065894u);
			constantValueBox.Padding = new Padding(Module1.pr<int>(3789278752u));
			constantValueBox.Size = new Size(Module1.pm<int>(3954566055u), Module1.pr<int>(1133389426u));
			constantValueBox.TabIndex = Module1.pg<int>(2879712889u);
			constantValueBox.fel = Module1.pd<int>(3357931297u);
			constantValueBox.xkB = Module1.po<int>(2148803404u);
			constantValueBox.Validated += ValueValidated;
			// constantRadio
			constantRadio.Location = new Point(Module1.pg<int>(231532532u), Module1.po<int>(990995765u));
			constantRadio.Name = Module1.pg<string>(842200095u);
			constantRadio.Size = new Size(Module1.pm<int>(1155730551u), Module1.pm<int>(2332650830u));
			constantRadio.TabIndex = Module1.pr<int>(4099427788u);
			constantRadio.Text = Module1.pd<string>(380102152u);
			constantRadio.UseVisualStyleBackColor = Module1.pd<int>(66441757u) != 0;
			constantRadio.CheckedChanged += ModeCheckedChanged;
			// variableRadio
			variableRadio.Checked = Module1.po<int>(2148803404u) != 0;
			variableRadio.Location = new Point(Module1.pr<int>(3204174983u), Module1.po<int>(4187775856u));
			variableRadio.Name = Module1.pg<string>(3437408839u);
			variableRadio.Size = new Size(Module1.pr<int>(1824770169u), Module1.pm<int>(2332650830u));
			variableRadio.TabIndex = Module1.po<int>(2148803404u);
			variableRadio.TabStop = Module1.pg<int>(2591485999u) != 0;
			variableRadio.Text = Module1.pd<string>(4189623072u);
			variableRadio.UseVisualStyleBackColor = Module1.pd<int>(66441757u) != 0;
			variableRadio.CheckedChanged += ModeCheckedChanged;
			// variableUnitLabel
			variableUnitLabel.Location = new Point(Module1.pd<int>(2658276038u), Module1.pg<int>(2454773251u));
			variableUnitLabel.Name = Module1.pd<string>(3130867230u);
			variableUnitLabel.Size = new Size(Module1.pr<int>(2729979337u), Module1.pg<int>(665039601u));
			variableUnitLabel.TabIndex = Module1.pm<int>(3450751175u);
			variableUnitLabel.TextAlign = (ContentAlignment)Module1.pd<int>(2230106526u);
			// variableValueBox
			variableValueBox.fem = (unb.ni)Module1.pg<int>(2879712889u);
			variableValueBox.Location = new Point(Module1.po<int>(1674934032u), Module1.pg<int>(2454773251u));
			variableValueBox.U9B = Module1.pr<int>(4099427788u);
			variableValueBox.Name = Module1.pg<string>(1684678674u);
			variableValueBox.Padding = new Padding(Module1.pm<int>(3417301760u));
			variableValueBox.Size = new Size(Module1.pr<int>(2729979337u), Module1.pd<int>(4060689731u));
			variableValueBox.TabIndex = Module1.pm<int>(1009085959u);
			variableValueBox.fel = Module1.pg<int>(80784831u);
			variableValueBox.xkB = Module1.pd<int>(653567558u);
			variableValueBox.mpA = Module1.pd<int>(3298060512u);
			variableValueBox.Validated += ValueValidated;
			// variableCaptionLabel
			variableCaptionLabel.Location = new Point(Module1.pr<int>(3204174983u), Module1.pg<int>(2454773251u));
			variableCaptionLabel.Name = Module1.pd<string>(675942283u);
			variableCaptionLabel.Size = new Size(Module1.pr<int>(3526248924u), Module1.po<int>(392595526u));
			variableCaptionLabel.TabIndex = Module1.pd<int>(3071400691u);
			variableCaptionLabel.Text = Module1.pd<string>(2871969294u);
			variableCaptionLabel.TextAlign = (ContentAlignment)Module1.pm<int>(3543085193u);
			// fixedRadio
			fixedRadio.Checked = Module1.pg<int>(2591485999u) != 0;
			fixedRadio.Location = new Point(Module1.pd<int>(2100657558u), Module1.po<int>(4187775856u));
			fixedRadio.Name = Module1.pg<string>(4090203057u);
			fixedRadio.Size = new Size(Module1.pd<int>(3658526492u), Module1.pd<int>(4060689731u));
			fixedRadio.TabIndex = Module1.po<int>(2148803404u);
			fixedRadio.TabStop = Module1.pg<int>(2591485999u) != 0;
			fixedRadio.Text = Module1.pg<string>(581676963u);
			fixedRadio.UseVisualStyleBackColor = Module1.pm<int>(3417301760u) != 0;
			// parametersUnitLabel
			parametersUnitLabel.Location = new Point(Module1.pg<int>(21213107u), Module1.pm<int>(3998202479u));
			parametersUnitLabel.Name = Module1.pg<string>(220175399u);
			parametersUnitLabel.Size = new Size(Module1.pm<int>(3954566055u), Module1.pd<int>(4060689731u));
			parametersUnitLabel.TabIndex = Module1.pm<int>(3735832125u);
			parametersUnitLabel.TextAlign = (ContentAlignment)Module1.po<int>(3192560339u);
			// factorCaptionLabel
			factorCaptionLabel.Location = new Point(Module1.pm<int>(3543085193u), Module1.pg<int>(417316398u));
			factorCaptionLabel.Name = Module1.pr<string>(3371653312u);
			factorCaptionLabel.Size = new Size(Module1.po<int>(1674934032u), Module1.pr<int>(1133389426u));
			factorCaptionLabel.TabIndex = Module1.pm<int>(3558885182u);
			factorCaptionLabel.Text = Module1.pr<string>(2400686687u);
			factorCaptionLabel.TextAlign = (ContentAlignment)Module1.pd<int>(2230106526u);
			// parameterCaptionLabel
			parameterCaptionLabel.Location = new Point(Module1.pm<int>(3543085193u), Module1.pm<int>(4216871740u));
			parameterCaptionLabel.Name = Module1.po<string>(254615072u);
			parameterCaptionLabel.Size = new Size(Module1.po<int>(1674934032u), Module1.po<int>(392595526u));
			parameterCaptionLabel.TabIndex = Module1.po<int>(2821429759u);
			parameterCaptionLabel.Text = Module1.po<string>(3146006765u);
			parameterCaptionLabel.TextAlign = (ContentAlignment)Module1.po<int>(3192560339u);
			// toggleRadio
			toggleRadio.Location = new Point(Module1.po<int>(2657407035u), Module1.pg<int>(2454773251u));
			toggleRadio.Name = Module1.pm<string>(2179994506u);
			toggleRadio.Size = new Size(Module1.pm<int>(3998202479u), Module1.po<int>(392595526u));
			toggleRadio.TabIndex = Module1.pr<int>(2394592361u);
			toggleRadio.Text = Module1.pg<string>(2843087901u);
			toggleRadio.UseVisualStyleBackColor = Module1.pd<int>(66441757u) != 0;
			// factorBox
			factorBox.fem = (unb.ni)Module1.pd<int>(1069671259u);
			factorBox.Location = new Point(Module1.pd<int>(2100657558u), Module1.po<int>(4153607224u));
			factorBox.U9B = Module1.pd<int>(2484399017u);
			factorBox.Name = Module1.pd<string>(3856652889u);
			factorBox.Padding = new Padding(Module1.pm<int>(3417301760u));
			factorBox.Size = new Size(Module1.pd<int>(514907700u), Module1.pm<int>(2332650830u));
			factorBox.TabIndex = Module1.pd<int>(2484399017u);
			factorBox.fel = Module1.pr<int>(3997781963u);
			factorBox.xkB = Module1.pg<int>(588699163u);
			factorBox.mpA = Module1.pr<int>(825902997u);
			factorBox.Validated += ValueValidated;
			// factorUnitLabel
			factorUnitLabel.Location = new Point(Module1.pg<int>(21213107u), Module1.po<int>(4153607224u));
			factorUnitLabel.Name = Module1.pd<string>(1628263636u);
			factorUnitLabel.Size = new Size(Module1.pr<int>(2729979337u), Module1.pd<int>(4060689731u));
			factorUnitLabel.TabIndex = Module1.pm<int>(798624932u);
			factorUnitLabel.TextAlign = (ContentAlignment)Module1.pg<int>(231532532u);
			// countBox
			countBox.fem = (unb.ni)Module1.po<int>(1980322430u);
			countBox.Location = new Point(Module1.pm<int>(254385361u), Module1.pr<int>(999211905u));
			countBox.U9B = Module1.pg<int>(3714790771u);
			countBox.Name = Module1.pm<string>(3010547985u);
			countBox.Padding = new Padding(Module1.pr<int>(3789278752u));
			countBox.Size = new Size(Module1.pd<int>(514907700u), Module1.pm<int>(2332650830u));
			countBox.TabIndex = Module1.pm<int>(1009085959u);
			countBox.fel = Module1.po<int>(1458477267u);
			// optionsGroup
			optionsGroup.Controls.Add(nameLabel);
			optionsGroup.Controls.Add(nameCaptionLabel);
			optionsGroup.Controls.Add(limitsGroup);
			optionsGroup.Controls.Add(useLimitsCheckBox);
			optionsGroup.FlatStyle = (FlatStyle)Module1.po<int>(2784200253u);
			optionsGroup.Location = new Point(Module1.pd<int>(1567170700u), Module1.pd<int>(3103887060u));
			optionsGroup.sG = Module1.pg<string>(3042071989u);
			optionsGroup.Name = Module1.pg<string>(3277327266u);
			optionsGroup.Size = new Size(Module1.pd<int>(4231960085u), Module1.pd<int>(358446697u));
			optionsGroup.TabIndex = Module1.pm<int>(3417301760u);
			optionsGroup.TabStop = Module1.po<int>(2784200253u) != 0;
			optionsGroup.Text = Module1.pd<string>(850602304u);
			// nameLabel
			nameLabel.Font = new Font(Module1.pg<string>(2736182811u), Module1.pg<float>(2895681017u), (FontStyle)Module1.pg<int>(2591485999u), (GraphicsUnit)Module1.pd<int>(2484399017u), (byte)Module1.pg<int>(3114968166u));
			nameLabel.Location = new Point(Module1.pr<int>(999211905u), Module1.pd<int>(302064214u));
			nameLabel.Name = Module1.pr<string>(1021281873u);
			nameLabel.Size = new Size(Module1.pg<int>(350675980u), Module1.pr<int>(2351410237u));
			nameLabel.TabIndex = Module1.pm<int>(1622203135u);
			// nameCaptionLabel
			nameCaptionLabel.Location = new Point(Module1.pg<int>(231532532u), Module1.pr<int>(240799228u));
			nameCaptionLabel.Name = Module1.pm<string>(1860166514u);
			nameCaptionLabel.Size = new Size(Module1.po<int>(745227801u), Module1.po<int>(392595526u));
			nameCaptionLabel.TabIndex = Module1.po<int>(4110954658u);
			nameCaptionLabel.Text = Module1.pg<string>(3611125072u);
			nameCaptionLabel.TextAlign = (ContentAlignment)Module1.pr<int>(3204174983u);
			// limitsGroup
			limitsGroup.Controls.Add(firstUnitLabel);
			limitsGroup.Controls.Add(secondUnitLabel);
			limitsGroup.Controls.Add(secondLimitBox);
			limitsGroup.Controls.Add(secondLimitLabel);
			limitsGroup.Controls.Add(firstLimitBox);
			limitsGroup.Controls.Add(firstLimitLabel);
			limitsGroup.Enabled = Module1.pr<int>(2394592361u) != 0;
			limitsGroup.FlatStyle = (FlatStyle)Module1.pr<int>(2394592361u);
			limitsGroup.Location = new Point(Module1.po<int>(745227801u), Module1.pg<int>(1316667085u));
			limitsGroup.sG = Module1.pr<string>(2975834093u);
			limitsGroup.Name = Module1.po<string>(1206945127u);
			limitsGroup.Size = new Size(Module1.pd<int>(4149682710u), Module1.pg<int>(3104067267u));
			limitsGroup.TabIndex = Module1.pd<int>(2068295316u);
			limitsGroup.TabStop = Module1.pm<int>(469291079u) != 0;
			limitsGroup.Text = Module1.pm<string>(1212918775u);
			// firstUnitLabel
			firstUnitLabel.Location = new Point(Module1.pg<int>(2826741276u), Module1.pr<int>(240799228u));
			firstUnitLabel.Name = Module1.po<string>(4218276376u);
			firstUnitLabel.Size = new Size(Module1.pm<int>(3954566055u), Module1.pg<int>(665039601u));
			firstUnitLabel.TabIndex = Module1.pm<int>(3735832125u);
			firstUnitLabel.TextAlign = (ContentAlignment)Module1.pd<int>(2230106526u);
			// secondUnitLabel
			secondUnitLabel.Location = new Point(Module1.pd<int>(2100657558u), Module1.pd<int>(3524844460u));
			secondUnitLabel.Name = Module1.pr<string>(2441206204u);
			secondUnitLabel.Size = new Size(Module1.po<int>(362552413u), Module1.pm<int>(2332650830u));
			secondUnitLabel.TabIndex = Module1.po<int>(3091351984u);
			secondUnitLabel.TextAlign = (ContentAlignment)Module1.pd<int>(2230106526u);
			// secondLimitBox
			secondLimitBox.fem = (unb.ni)Module1.pr<int>(825902997u);
			secondLimitBox.Location = new Point(Module1.po<int>(3822767024u), Module1.pg<int>(417316398u));
			secondLimitBox.U9B = Module1.pr<int>(3365558986u);
			secondLimitBox.Name = Module1.pr<string>(2640447117u);
			secondLimitBox.Padding = new Padding(Module1.pd<int>(66441757u));
			secondLimitBox.Size = new Size(Module1.pg<int>(3479535494u), Module1.pd<int>(4060689731u));
			secondLimitBox.TabIndex = Module1.pd<int>(66441757u);
			secondLimitBox.fel = Module1.pd<int>(3977915848u);
			secondLimitBox.xkB = Module1.pr<int>(3789278752u);
			// secondLimitLabel
			secondLimitLabel.Location = new Point(Module1.pr<int>(3204174983u), Module1.pr<int>(999211905u));
			secondLimitLabel.Name = Module1.pm<string>(513209899u);
			secondLimitLabel.Size = new Size(Module1.pm<int>(4216871740u), Module1.pg<int>(665039601u));
			secondLimitLabel.TabIndex = Module1.po<int>(2821429759u);
			secondLimitLabel.Text = Module1.pm<string>(1226093299u);
			secondLimitLabel.TextAlign = (ContentAlignment)Module1.po<int>(3192560339u);
			// firstLimitBox
			firstLimitBox.fem = (unb.ni)Module1.pm<int>(3632207478u);
			firstLimitBox.Location = new Point(Module1.pr<int>(2793768252u), Module1.pr<int>(240799228u));
			firstLimitBox.U9B = Module1.pd<int>(2484399017u);
			firstLimitBox.Name = Module1.pd<string>(398498440u);
			firstLimitBox.Padding = new Padding(Module1.pd<int>(66441757u));
			firstLimitBox.Size = new Size(Module1.pg<int>(3479535494u), Module1.pr<int>(1133389426u));
			firstLimitBox.TabIndex = Module1.po<int>(2784200253u);
			firstLimitBox.fel = Module1.pd<int>(659786654u);
			// firstLimitLabel
			firstLimitLabel.Location = new Point(Module1.pd<int>(2230106526u), Module1.pm<int>(3380640612u));
			firstLimitLabel.Name = Module1.pr<string>(3984657628u);
			firstLimitLabel.Size = new Size(Module1.pr<int>(1766306468u), Module1.po<int>(392595526u));
			firstLimitLabel.TabIndex = Module1.pd<int>(3164006099u);
			firstLimitLabel.Text = Module1.pm<string>(3783579157u);
			firstLimitLabel.TextAlign = (ContentAlignment)Module1.pr<int>(3204174983u);
			// useLimitsCheckBox
			useLimitsCheckBox.Location = new Point(Module1.pg<int>(231532532u), Module1.pg<int>(2707163390u));
			useLimitsCheckBox.Name = Module1.pm<string>(3406228858u);
			useLimitsCheckBox.Size = new Size(Module1.pd<int>(4180927809u), Module1.pr<int>(240799228u));
			useLimitsCheckBox.TabIndex = Module1.pd<int>(66441757u);
			useLimitsCheckBox.UseVisualStyleBackColor = Module1.pg<int>(2591485999u) != 0;
			useLimitsCheckBox.CheckedChanged += UseLimitsCheckedChanged;
			// cancelButton
			cancelButton.DialogResult = (DialogResult)Module1.pm<int>(1009085959u);
			cancelButton.FlatStyle = (FlatStyle)Module1.pg<int>(3114968166u);
			cancelButton.Font = new Font(Module1.pg<string>(2736182811u), Module1.pm<float>(2186006238u), (FontStyle)Module1.pr<int>(2394592361u), (GraphicsUnit)Module1.po<int>(2245886240u), (byte)Module1.pd<int>(3103887060u));
			cancelButton.Location = new Point(Module1.pm<int>(843300307u), Module1.pr<int>(1783897546u));
			cancelButton.Name = Module1.pd<string>(140991393u);
			cancelButton.Size = new Size(Module1.pr<int>(1340731813u), Module1.po<int>(990995765u));
			cancelButton.TabIndex = Module1.pg<int>(3714790771u);
			cancelButton.Text = Module1.pm<string>(2698311748u);
			cancelButton.UseVisualStyleBackColor = Module1.pr<int>(3789278752u) != 0;
			cancelButton.Click += CancelClick;
			// okButton
			okButton.FlatStyle = (FlatStyle)Module1.pg<int>(3114968166u);
			okButton.Font = new Font(Module1.pd<string>(1210447649u), Module1.po<float>(506879126u), (FontStyle)Module1.pd<int>(66441757u), (GraphicsUnit)Module1.pm<int>(288515924u), (byte)Module1.pd<int>(3103887060u));
			okButton.Location = new Point(Module1.pm<int>(469291079u), Module1.pg<int>(2076136825u));
			okButton.Name = Module1.pm<string>(369095892u);
			okButton.Size = new Size(Module1.pm<int>(4002388494u), Module1.pr<int>(999211905u));
			okButton.TabIndex = Module1.pm<int>(1009085959u);
			okButton.UseVisualStyleBackColor = Module1.pm<int>(3417301760u) != 0;
			okButton.Click += OkClick;
			// a1D
			AutoScaleMode = (AutoScaleMode)Module1.pr<int>(2394592361u);
			AutoSize = Module1.pd<int>(66441757u) != 0;
			AutoSizeMode = (AutoSizeMode)Module1.pd<int>(3103887060u);
			Controls.Add(mainPanel);
			exb = Module1.pr<int>(3789278752u) != 0;
			sG = Module1.pd<string>(2982872355u);
			Name = Module1.pr<string>(872516840u);
			Size = new Size(Module1.pm<int>(3079500997u), Module1.pm<int>(3652452158u));
			Text = Module1.po<string>(3951148903u);
			Load += DialogLoad;
			KeyDown += DialogKeyDown;
			mainPanel.ResumeLayout(Module1.pm<int>(469291079u) != 0);
			parametersGroup.ResumeLayout(Module1.pr<int>(2394592361u) != 0);
			calculationGroup.ResumeLayout(Module1.pr<int>(2394592361u) != 0);
			optionsGroup.ResumeLayout(Module1.pr<int>(2394592361u) != 0);
			limitsGroup.ResumeLayout(Module1.pr<int>(2394592361u) != 0);
			ResumeLayout(Module1.pr<int>(2394592361u) != 0);
			PerformLayout();
		}
		#endregion

	}
}
