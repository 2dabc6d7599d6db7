/*
 * A dialog for choosing between a key option and a trial option. It shows a status caption and a
 * day count taken from a StreamCodec.N0b result, and it closes with a DialogResult. Assigning
 * CurrentResult fills the labels and then refreshes the group boxes. Radio and text events keep
 * the group boxes and the OK button in step. OkClicked asks the codec for a result from the typed
 * key and user name. Depending on that result, it shows a message and stays open, runs a follow-up
 * C2b dialog through HandleRegistration, or closes. Painting and mouse handling of the frame go to
 * ChromeHandlers, which holds a ColorPalette and this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class LicenseForm : oa
{
	private readonly AppContext appContext;

	private readonly StreamCodec codec;

	/// <summary>
	/// Set while KeyTextChanged rewrites keyTextBox.Text, so any change event raised by that
	/// rewrite returns at once instead of re-entering.
	/// </summary>
	private bool updatingKey;

	/// <summary>
	/// Chooses which branch the CurrentResult setter takes.
	/// </summary>
	private bool modeFlag;

	/// <summary>
	/// Replaced directly by OkClicked, which bypasses the setter, so the labels keep whatever the
	/// last setter call wrote.
	/// </summary>
	private StreamCodec.N0b currentResult;

	private IContainer components;

	private ActionButton okButton;

	private ActionButton cancelButton;

	private CaptionGroupBox keyGroupBox;

	private ImageRadioButton keyRadioButton;

	private PromptLabel userLabel;

	private aUb userTextBox;

	private PromptLabel keyLabel;

	private aUb keyTextBox;

	private ImageRadioButton trialRadioButton;

	private CaptionGroupBox statusGroupBox;

	private PromptLabel daysLabel;

	private PromptLabel statusInfoLabel;

	private ActionButton helpButton;

	private PromptLabel messageLabel;

	private Panel contentPanel;

	public bool ModeFlag
	{
		get
		{
			return modeFlag;
		}
		set
		{
			modeFlag = value;
		}
	}

	/// <summary>
	/// Also decides whether UpdateOkButton checks the text boxes and whether OkClicked asks the
	/// codec for anything.
	/// </summary>
	public bool RequireChecked
	{
		get
		{
			return keyRadioButton.Checked;
		}
	}

	public StreamCodec.N0b CurrentResult
	{
		get
		{
			return currentResult;
		}
		// The radio and caption changes come first, so the UpdateGroupStates call at the end sees
		// the final Checked state.
		set
		{
			currentResult = value;
			if (ModeFlag)
			{
				trialRadioButton.Enabled = Module.sn<int>(1844282208u) != 0;
				keyRadioButton.Checked = Module.sn<int>(2973594406u) != 0;
				okButton.Text = Module.td<string>(3817426707u);
			}
			else
			{
				trialRadioButton.Checked = Module.sn<int>(2973594406u) != 0;
				// ETB is compared as an int with two Module values, and either match selects the
				// first caption.
				if ((int)currentResult.ETB == Module.sn<int>(2973594406u) || (int)currentResult.ETB == Module.sv<int>(1530153848u))
				{
					statusGroupBox.Text = Module.td<string>(375404018u);
				}
				else
				{
					statusGroupBox.Text = Module.sn<string>(2142720380u);
				}
			}
			// The count is only written when eip is later than DateTime.MinValue; otherwise
			// daysLabel keeps its designer text.
			if (currentResult.eip > DateTime.MinValue)
			{
				// Example: eip 2.3 days ahead gives Ceiling 3, so the label shows "3" plus a
				// suffix. At 1.2 days the result is 2, which is neither above 2.0 nor equal to
				// 1.0, so it takes the last branch. A past eip also takes the last branch.
				double num = Math.Ceiling((currentResult.eip - DateTime.UtcNow).TotalDays);
				if (num > 2.0)
				{
					daysLabel.Text = num + Module.sv<string>(4281414991u);
				}
				else
				{
					if (num == 1.0)
					{
						daysLabel.Text = Module.td<string>(2768275431u);
					}
					else
					{
						daysLabel.Text = Module.td<string>(2858551402u);
						helpButton.IBA = (ActionButton.nZA)Module.td<int>(2533431449u);
					}
				}
			}
			UpdateGroupStates();
		}
	}

	/// <summary>
	/// Sets both group boxes from Module values, with one pair used while trialRadioButton is
	/// checked and another pair otherwise. It runs after each radio change and at the end of the
	/// CurrentResult setter.
	/// </summary>
	private void UpdateGroupStates()
	{
		if (trialRadioButton.Checked)
		{
			statusGroupBox.Enabled = (Module.td<int>(2533431449u) != 0);
			keyGroupBox.Enabled = (Module.sn<int>(1844282208u) != 0);
		}
		else
		{
			statusGroupBox.Enabled = (Module.sy<int>(3467359521u) != 0);
			keyGroupBox.Enabled = (Module.sy<int>(801078795u) != 0);
		}
	}

	/// <summary>
	/// InitializeComponent must run before the ColorPalette is built, because that constructor
	/// reads DD, which InitializeComponent assigns. The handler object is filled before its methods
	/// are attached to the form events.
	/// </summary>
	public LicenseForm()
	{
		appContext = AppContext.Initial;
		codec = StreamCodec.WD;
		ChromeHandlers handlers = new ChromeHandlers();
		handlers.owner = this;
		InitializeComponent();
		ForeColor = ColorPalette.Ug(DesignMode, Module.sy<int>(801078795u) != 0);
		BackColor = ColorPalette.bzr(DesignMode);
		handlers.renderer = new ColorPalette(DesignMode, DD, Module.ta<int>(494978654u) != 0);
		Paint += handlers.renderer.eAc;
		Paint += handlers.OnPaint;
		MouseDown += handlers.OnMouseDown;
		MouseMove += handlers.renderer.YCB;
		MouseLeave += handlers.renderer.efb;
	}

	private void FormLoaded(object sender, EventArgs e)
	{
		Icon = IconSet.Y6A;
	}

	private void FormShown(object sender, EventArgs e)
	{
		TopMost = (Module.td<int>(2533431449u) != 0);
		TopMost = (Module.sn<int>(1844282208u) != 0);
	}

	private void RadioCheckedChanged(object sender, EventArgs e)
	{
		UpdateGroupStates();
	}

	private void UserTextChanged(object sender, EventArgs e)
	{
		UpdateOkButton();
	}

	/// <summary>
	/// The OK button is refreshed before the text is passed through codec.pj, and gLb is then set
	/// to the new text length.
	/// </summary>
	private void KeyTextChanged(object sender, EventArgs e)
	{
		if (updatingKey)
		{
			return;
		}
		updatingKey = (Module.sn<int>(2973594406u) != 0);
		UpdateOkButton();
		keyTextBox.Text = codec.pj(keyTextBox.Text, Module.td<int>(706565191u));
		keyTextBox.gLb = keyTextBox.Text.Length;
		updatingKey = (Module.sn<int>(1844282208u) != 0);
	}

	private void KeyTextKeyPress(object sender, KeyPressEventArgs e)
	{
		// Control characters always pass. Any other character is upper-cased and looked up in
		// StreamCodec.ePC, and a miss sets Handled from a Module value.
		if (!char.IsControl(e.KeyChar) && !StreamCodec.ePC.Contains(e.KeyChar.ToString().ToUpper()))
		{
			e.Handled = (Module.sn<int>(2973594406u) != 0);
		}
	}

	/// <summary>
	/// Only the key option looks at the text boxes: if either box is empty or whitespace, Enabled
	/// takes one Module value, and in every other case another.
	/// </summary>
	private void UpdateOkButton()
	{
		if (keyRadioButton.Checked && (string.IsNullOrWhiteSpace(userTextBox.Text) || string.IsNullOrWhiteSpace(keyTextBox.Text)))
		{
			okButton.Enabled = (Module.ta<int>(494978654u) != 0);
		}
		else
		{
			okButton.Enabled = (Module.td<int>(2533431449u) != 0);
		}
	}

	private void HelpClicked(object sender, EventArgs e)
	{
		HelpLauncher.RAA(this, Module.ta<string>(4035472835u), null);
	}

	/// <summary>
	/// When the key option is not checked, nothing is validated and the form closes with the
	/// DialogResult set at the end.
	/// </summary>
	private void OkClicked(object sender, EventArgs e)
	{
		if (keyRadioButton.Checked)
		{
			// A key whose length equals a Module value goes to codec.gHB, and WgA is then called
			// with two nulls. A key of any other length goes to WgA together with the user name.
			if (keyTextBox.Text.Length == Module.sn<int>(4010592227u))
			{
				codec.gHB(keyTextBox.Text);
				currentResult = codec.WgA(null, null);
			}
			else
			{
				currentResult = codec.WgA(keyTextBox.Text, userTextBox.Text);
				// The C2b dialog is shown only when CAe is true, ETB matches neither Module value,
				// h4b is false and pS.T4 is still null or empty. After that dialog,
				// HandleRegistration decides the outcome and the Kyb check below is skipped.
				if (currentResult.CAe && (int)currentResult.ETB != Module.ta<int>(2405963351u) && (int)currentResult.ETB != Module.ta<int>(244568000u) && !currentResult.h4b && string.IsNullOrEmpty(appContext.eei.pS.T4))
				{
					C2b c2b = new C2b
					{
						Text = Module.td<string>(1899827666u),
						emp = Module.td<string>(224182713u),
						DD = Module.td<string>(2317142021u),
						emq = (aUb.boc)Module.ta<int>(494978654u),
						R5A = (C2b.wVb)Module.sy<int>(801078795u)
					};
					messageLabel.Text = Module.sv<string>(2960846390u);
					messageLabel.IBA = (PromptLabel.ra)Module.sn<int>(2825406742u);
					ColorPalette.NPb(messageLabel);
					new Or
					{
						enc = c2b
					}.ShowDialog();
					HandleRegistration(c2b);
					return;
				}
			}
			// A false Kyb keeps the form open with a message in messageLabel. The extra
			// MessageDialog appears only when rCc and O8b are both true.
			if (!currentResult.Kyb)
			{
				if (currentResult.rCc && currentResult.O8b)
				{
					messageLabel.Text = Module.sv<string>(2962061125u);
					new MessageDialog(Module.ta<string>(3156619070u) + Environment.NewLine + Module.sn<string>(1767617127u) + Environment.NewLine + Environment.NewLine + Module.sn<string>(4223825075u), Module.sy<string>(1852516811u), (MessageIcon)Module.sy<int>(3467359521u), (MessageButtons)Module.sy<int>(3064897198u)).ShowDialog();
				}
				else
				{
					messageLabel.Text = Module.sy<string>(381583012u);
				}
				messageLabel.IBA = (PromptLabel.ra)Module.sv<int>(1198370131u);
				ColorPalette.NPb(messageLabel);
				return;
			}
		}
		DialogResult = (DialogResult)Module.ta<int>(244568000u);
		Close();
	}

	/// <summary>
	/// Returns early, leaving this form open, when YhA equals a Module value or when q2B's result
	/// lacks eiu or eiv. Only when both flags are true is akd stored into pS.T4, after which the
	/// form closes with a DialogResult.
	/// </summary>
	private void HandleRegistration(AsyncResult result)
	{
		C2b c2b = (C2b)result;
		if ((int)c2b.YhA == Module.ta<int>(2405963351u))
		{
			return;
		}
		StreamCodec.wcB wcB = codec.q2B(c2b.akd, appContext.eei.pS.epe, Module.td<string>(954294397u));
		if (!wcB.eiu || !wcB.eiv)
		{
			return;
		}
		appContext.eei.pS.T4 = c2b.akd;
		DialogResult = (DialogResult)Module.sy<int>(801078795u);
		Close();
	}

	private void CancelClicked(object sender, EventArgs e)
	{
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		okButton = new ActionButton();
		cancelButton = new ActionButton();
		keyGroupBox = new CaptionGroupBox();
		keyLabel = new PromptLabel();
		keyTextBox = new aUb();
		userLabel = new PromptLabel();
		userTextBox = new aUb();
		keyRadioButton = new ImageRadioButton();
		trialRadioButton = new ImageRadioButton();
		statusGroupBox = new CaptionGroupBox();
		daysLabel = new PromptLabel();
		statusInfoLabel = new PromptLabel();
		helpButton = new ActionButton();
		messageLabel = new PromptLabel();
		contentPanel = new Panel();
		keyGroupBox.SuspendLayout();
		statusGroupBox.SuspendLayout();
		contentPanel.SuspendLayout();
		SuspendLayout();
		okButton.FlatStyle = (FlatStyle)Module.sv<int>(2523075529u);
		okButton.Font = new Font(Module.sy<string>(2968926609u), Module.ta<float>(423342382u), (FontStyle)Module.sy<int>(801078795u), (GraphicsUnit)Module.sy<int>(3806945147u), (byte)Module.ta<int>(494978654u));
		okButton.Location = new Point(Module.sv<int>(2523075529u), Module.sv<int>(2720023661u));
		okButton.ss = Module.td<int>(488750065u);
		okButton.Name = Module.sn<string>(337611335u);
		okButton.Size = new Size(Module.sn<int>(4273948906u), Module.sn<int>(1669553294u));
		okButton.FyA = Module.td<float>(1589754059u);
		okButton.TabIndex = Module.sy<int>(3002020501u);
		okButton.Text = Module.ta<string>(714324749u);
		okButton.UseVisualStyleBackColor = (Module.sn<int>(2973594406u) != 0);
		okButton.Click += OkClicked;
		cancelButton.DialogResult = (DialogResult)Module.sn<int>(1366068913u);
		cancelButton.FlatStyle = (FlatStyle)Module.sy<int>(3467359521u);
		cancelButton.Font = new Font(Module.sy<string>(2968926609u), Module.sy<float>(948242577u), (FontStyle)Module.td<int>(1589754059u), (GraphicsUnit)Module.sy<int>(3806945147u), (byte)Module.sn<int>(1844282208u));
		cancelButton.Location = new Point(Module.sv<int>(660081464u), Module.ta<int>(2113569154u));
		cancelButton.ss = Module.td<int>(488750065u);
		cancelButton.Name = Module.sn<string>(382373130u);
		cancelButton.Size = new Size(Module.ta<int>(3289650068u), Module.ta<int>(1675892520u));
		cancelButton.FyA = Module.sv<float>(2523075529u);
		cancelButton.TabIndex = Module.td<int>(488750065u);
		cancelButton.Text = Module.ta<string>(2015859424u);
		cancelButton.UseVisualStyleBackColor = (Module.sy<int>(801078795u) != 0);
		cancelButton.Click += CancelClicked;
		keyGroupBox.Controls.Add(keyLabel);
		keyGroupBox.Controls.Add(userLabel);
		keyGroupBox.Controls.Add(keyTextBox);
		keyGroupBox.Controls.Add(userTextBox);
		keyGroupBox.FlatStyle = (FlatStyle)Module.ta<int>(494978654u);
		keyGroupBox.Location = new Point(Module.ta<int>(2433786757u), Module.sv<int>(206663185u));
		keyGroupBox.Name = Module.sy<string>(2475608602u);
		keyGroupBox.Size = new Size(Module.td<int>(828106703u), Module.ta<int>(3683175117u));
		keyGroupBox.TabIndex = Module.sy<int>(3002020501u);
		keyGroupBox.TabStop = (Module.sv<int>(2523075529u) != 0);
		keyGroupBox.Text = Module.td<string>(2250548200u);
		keyLabel.Location = new Point(Module.sn<int>(286152603u), Module.sn<int>(4017385453u));
		keyLabel.Name = Module.ta<string>(2247276989u);
		keyLabel.Size = new Size(Module.ta<int>(2113569154u), Module.sy<int>(511640140u));
		keyLabel.TabIndex = Module.sy<int>(3002020501u);
		keyLabel.Text = Module.ta<string>(2135983365u);
		keyLabel.TextAlign = (ContentAlignment)Module.ta<int>(2433786757u);
		keyTextBox.erq = (aUb.boc)Module.sy<int>(3064897198u);
		keyTextBox.err = (Module.sv<int>(3842921987u) != 0);
		keyTextBox.ero = (CharacterCasing)Module.sy<int>(801078795u);
		keyTextBox.Location = new Point(Module.sy<int>(3297566708u), Module.ta<int>(305047764u));
		keyTextBox.f2b = Module.sv<int>(2666414259u);
		keyTextBox.Name = Module.ta<string>(2915038733u);
		keyTextBox.Padding = new Padding(Module.td<int>(2533431449u));
		keyTextBox.BYd = (char)Module.sy<int>(3467359521u);
		keyTextBox.Size = new Size(Module.ta<int>(2113569154u), Module.sv<int>(2662770054u));
		keyTextBox.TabIndex = Module.sv<int>(1198370131u);
		keyTextBox.QYA += KeyTextChanged;
		keyTextBox.KeyPress += KeyTextKeyPress;
		userLabel.Location = new Point(Module.sv<int>(1860722830u), Module.ta<int>(2739844223u));
		userLabel.Name = Module.sy<string>(1243019492u);
		userLabel.Size = new Size(Module.sv<int>(2720023661u), Module.sv<int>(2662770054u));
		userLabel.TabIndex = Module.td<int>(525099625u);
		userLabel.Text = Module.ta<string>(503232728u);
		userLabel.TextAlign = (ContentAlignment)Module.ta<int>(2433786757u);
		userTextBox.Location = new Point(Module.sv<int>(1860722830u), Module.td<int>(4046491201u));
		userTextBox.Name = Module.ta<string>(2720274891u);
		userTextBox.Padding = new Padding(Module.sn<int>(2973594406u));
		userTextBox.BYd = (char)Module.ta<int>(494978654u);
		userTextBox.Size = new Size(Module.sn<int>(625446420u), Module.sy<int>(511640140u));
		userTextBox.TabIndex = Module.sn<int>(1366068913u);
		userTextBox.QYA += UserTextChanged;
		keyRadioButton.Location = new Point(Module.sn<int>(1844282208u), Module.sn<int>(1770188376u));
		keyRadioButton.Name = Module.sn<string>(1882154488u);
		keyRadioButton.Size = new Size(Module.sn<int>(3238794391u), Module.sv<int>(2914381261u));
		keyRadioButton.TabIndex = Module.sn<int>(2973594406u);
		keyRadioButton.TabStop = (Module.sy<int>(801078795u) != 0);
		keyRadioButton.UseVisualStyleBackColor = (Module.td<int>(2533431449u) != 0);
		keyRadioButton.CheckedChanged += RadioCheckedChanged;
		trialRadioButton.Location = new Point(Module.td<int>(1589754059u), Module.sn<int>(1844282208u));
		trialRadioButton.Name = Module.td<string>(3563262021u);
		trialRadioButton.Size = new Size(Module.sv<int>(415597605u), Module.sy<int>(1435953317u));
		trialRadioButton.TabIndex = Module.sv<int>(2523075529u);
		trialRadioButton.TabStop = (Module.sy<int>(801078795u) != 0);
		trialRadioButton.UseVisualStyleBackColor = (Module.td<int>(2533431449u) != 0);
		trialRadioButton.CheckedChanged += RadioCheckedChanged;
		statusGroupBox.Controls.Add(daysLabel);
		statusGroupBox.Controls.Add(statusInfoLabel);
		statusGroupBox.FlatStyle = (FlatStyle)Module.td<int>(1589754059u);
		statusGroupBox.Location = new Point(Module.ta<int>(2433786757u), Module.sv<int>(2523075529u));
		statusGroupBox.Name = Module.ta<string>(1440398215u);
		statusGroupBox.Size = new Size(Module.sy<int>(179448621u), Module.sv<int>(3185428228u));
		statusGroupBox.TabIndex = Module.ta<int>(606272278u);
		statusGroupBox.TabStop = (Module.sy<int>(3467359521u) != 0);
		statusGroupBox.Text = Module.sv<string>(2234112736u);
		daysLabel.Font = new Font(Module.ta<string>(1976157230u), Module.sv<float>(3626538095u), (FontStyle)Module.td<int>(2533431449u), (GraphicsUnit)Module.td<int>(525099625u), (byte)Module.sn<int>(1844282208u));
		daysLabel.Location = new Point(Module.sv<int>(3240091303u), Module.sy<int>(272863078u));
		daysLabel.Name = Module.sn<string>(1931550376u);
		daysLabel.Size = new Size(Module.sv<int>(1392888793u), Module.ta<int>(3319302797u));
		daysLabel.TabIndex = Module.sv<int>(1861937565u);
		daysLabel.Text = Module.sy<string>(3943644068u);
		daysLabel.TextAlign = (ContentAlignment)Module.sv<int>(1860722830u);
		statusInfoLabel.Location = new Point(Module.ta<int>(2433786757u), Module.td<int>(676320930u));
		statusInfoLabel.Name = Module.sn<string>(3563773813u);
		statusInfoLabel.Size = new Size(Module.td<int>(2611389166u), Module.sn<int>(4010592227u));
		statusInfoLabel.TabIndex = Module.ta<int>(2767667629u);
		statusInfoLabel.Text = Module.sv<string>(324797679u);
		statusInfoLabel.TextAlign = (ContentAlignment)Module.sn<int>(286152603u);
		helpButton.FlatStyle = (FlatStyle)Module.sv<int>(2523075529u);
		helpButton.Font = new Font(Module.td<string>(1186785691u), Module.sv<float>(111752793u), (FontStyle)Module.sy<int>(3467359521u), (GraphicsUnit)Module.td<int>(525099625u), (byte)Module.sv<int>(2523075529u));
		helpButton.Location = new Point(Module.ta<int>(494978654u), Module.td<int>(54813217u));
		helpButton.ss = Module.sy<int>(2448602643u);
		helpButton.Name = Module.sy<string>(3255331107u);
		helpButton.Size = new Size(Module.sn<int>(57393708u), Module.sy<int>(2895104385u));
		helpButton.FyA = Module.sy<float>(3467359521u);
		helpButton.TabIndex = Module.sn<int>(261454659u);
		helpButton.Text = Module.sn<string>(2335669839u);
		helpButton.UseVisualStyleBackColor = (Module.ta<int>(494978654u) != 0);
		helpButton.Click += HelpClicked;
		messageLabel.Font = new Font(Module.sy<string>(2968926609u), Module.sy<float>(2127854295u), (FontStyle)Module.td<int>(2533431449u), (GraphicsUnit)Module.sv<int>(1198370131u), (byte)Module.sv<int>(2523075529u));
		messageLabel.Location = new Point(Module.sy<int>(3467359521u), Module.sn<int>(1334261916u));
		messageLabel.Name = Module.ta<string>(4102614874u);
		messageLabel.Size = new Size(Module.sy<int>(3040724301u), Module.sy<int>(511640140u));
		messageLabel.TabIndex = Module.sn<int>(2502174337u);
		messageLabel.TextAlign = (ContentAlignment)Module.sy<int>(3530236218u);
		messageLabel.Visible = (Module.sy<int>(3467359521u) != 0);
		contentPanel.Controls.Add(messageLabel);
		contentPanel.Controls.Add(helpButton);
		contentPanel.Controls.Add(okButton);
		contentPanel.Controls.Add(statusGroupBox);
		contentPanel.Controls.Add(cancelButton);
		contentPanel.Controls.Add(keyGroupBox);
		contentPanel.Controls.Add(trialRadioButton);
		contentPanel.Controls.Add(keyRadioButton);
		contentPanel.Location = new Point(Module.sn<int>(286152603u), Module.sy<int>(675582712u));
		contentPanel.Name = Module.sy<string>(821719891u);
		contentPanel.Size = new Size(Module.td<int>(454376143u), Module.sn<int>(57393708u));
		contentPanel.TabIndex = Module.sv<int>(1869225975u);
		base.AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(Module.sv<float>(3642490712u), Module.sy<float>(3298595952u));
		AutoScaleMode = (AutoScaleMode)Module.td<int>(2533431449u);
		BackColor = Color.Black;
		base.CancelButton = cancelButton;
		ClientSize = new Size(Module.sy<int>(1003210545u), Module.sn<int>(243756565u));
		Controls.Add(contentPanel);
		Font = new Font(Module.ta<string>(1976157230u), Module.td<float>(2702121949u), (FontStyle)Module.sn<int>(1844282208u), (GraphicsUnit)Module.sn<int>(2825406742u), (byte)Module.sn<int>(1844282208u));
		ForeColor = Color.White;
		FormBorderStyle = (FormBorderStyle)Module.sn<int>(1844282208u);
		DD = Module.td<string>(3502773499u);
		Margin = new Padding(Module.sn<int>(261454659u));
		Name = Module.sv<string>(1643429402u);
		StartPosition = (FormStartPosition)Module.ta<int>(2767667629u);
		Text = Module.td<string>(3859599332u);
		Load += FormLoaded;
		Shown += FormShown;
		keyGroupBox.ResumeLayout((Module.sy<int>(3467359521u) != 0 ? 1 : 0) != 0);
		statusGroupBox.ResumeLayout((Module.sv<int>(2523075529u) != 0 ? 1 : 0) != 0);
		contentPanel.ResumeLayout((Module.ta<int>(494978654u) != 0 ? 1 : 0) != 0);
		ResumeLayout((Module.ta<int>(494978654u) != 0 ? 1 : 0) != 0);
	}

	/// <summary>
	/// OnPaint passes the owner's current Text on each paint, so caption changes appear on the next
	/// repaint. OnMouseDown gives the renderer the owner's CancelClicked as its callback.
	/// </summary>
	private sealed class ChromeHandlers
	{
		public ColorPalette renderer;

		public LicenseForm owner;

		internal void OnPaint(object sender, PaintEventArgs e)
		{
			renderer.gBB(sender, e, owner.Text, null, Module.sv<int>(2523075529u) != 0);
		}

		internal void OnMouseDown(object sender, MouseEventArgs e)
		{
			renderer.X8(sender, e, new EventHandler(owner.CancelClicked), null);
		}
	}
}
