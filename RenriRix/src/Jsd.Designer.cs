using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

internal class Jsd : pgB
{
	private int minimum;

	private int maximum;

	private CharacterCasing casing;

	private cQD.FgB inputType;

	private bool restrictInput;

	private bool loaded;

	private List<string> allowedValues;

	private IContainer components;

	private g5B cancelButton;

	private cQD inputBox;

	private TableLayoutPanel keyTable;

	private g5B backspaceButton;

	private g5B key01;

	private g5B key02;

	private g5B key03;

	private g5B key04;

	private g5B key05;

	private g5B key06;

	private g5B key07;

	private g5B key08;

	private g5B key09;

	private g5B key10;

	private g5B key11;

	private g5B key12;

	private g5B key13;

	private g5B key14;

	private g5B key15;

	private g5B key16;

	private g5B key17;

	private g5B key18;

	private g5B key19;

	private g5B key20;

	private g5B key21;

	private g5B key22;

	private g5B key23;

	private g5B key24;

	private g5B key25;

	private g5B key26;

	private g5B key27;

	private g5B key28;

	private g5B key29;

	private g5B key30;

	private g5B key31;

	private g5B key32;

	private g5B key33;

	private g5B key34;

	private g5B key35;

	private g5B key36;

	private g5B decimalKey;

	private g5B key37;

	private g5B okButton;

	private g5B zerosKey;

	private g5B spaceKey;

	private g5B key38;

	private g5B key39;

	private g5B key40;

	private g5B key41;

	private gjC transmitOnConfirmCheckBox;

	private lLD valueBox;

	private g5B resetButton;

	private ob valueSlider;

	public string p0b
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
			inputBox.Text = text;
			inputBox.m4C = inputBox.Text.Length;
		}
	}

	public int hVb
	{
		get
		{
			return maxLength;
		}
		set
		{
			maxLength = value;
			inputBox.hVb = maxLength;
		}
	}

	public int LkC
	{
		get
		{
			return minimum;
		}
		set
		{
			minimum = value;
			valueSlider.ICb = (int)Math.Round(minimum / step);
			ApplyInputType();
		}
	}

	public int fzA
	{
		get
		{
			return maximum;
		}
		set
		{
			maximum = value;
			valueSlider.tX = (int)Math.Round(maximum / step);
			ApplyInputType();
		}
	}

	public double fcy
	{
		get
		{
			return step;
		}
		set
		{
			if (value <= 0.0)
			{
				step = 1.0;
			}
			else
			{
				step = value;
			}
			valueSlider.ICb = (int)Math.Round(minimum / step);
			valueSlider.tX = (int)Math.Round(maximum / step);
			ApplyInputType();
		}
	}

	public CharacterCasing bZ
	{
		get
		{
			return casing;
		}
		set
		{
			casing = value;
			inputBox.bZ = casing;
		}
	}

	public cQD.FgB PKA
	{
		get
		{
			return inputType;
		}
		set
		{
			inputType = value;
			inputBox.PKA = inputType;
		}
	}

	public bool GfA
	{
		get
		{
			return restrictInput;
		}
		set
		{
			restrictInput = value;
			inputBox.GfA = restrictInput;
		}
	}

	public List<string> ddA
	{
		get
		{
			return allowedValues;
		}
		set
		{
			allowedValues = value;
		}
	}

	private readonly ySB settings = ySB.CE;

	private string text = string.Empty;

	private int maxLength = 65535;

	private double step = 1.0;

	public Jsd()
	{
		InitializeComponent();
	}

	private void TextInputLoad(object c, EventArgs l)
	{
		if (DesignMode)
		{
			return;
		}
		decimalKey.Text = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		decimalKey.Tag = decimalKey.Text;
		zerosKey.Text = ((decimalKey.Text == null) ? "00" : "000");
		zerosKey.Tag = zerosKey.Text;
		text = inputBox.Text;
		inputBox.m4C = 0;
		inputBox.Wob = inputBox.Text.Length;
		UpdateKeys();
		UpdateOkButton();
		UpdateSliderPosition();
		if (settings.akA.ICc)
		{
			qMA.cdm(transmitOnConfirmCheckBox);
			qMA.cdm(valueBox);
			okButton.Top = keyTable.Bottom + 3;
			cancelButton.Top = okButton.Top;
			Height = okButton.Bottom + 17;
		}
		else
		{
			settings.akA.ICc = true;
		}
		loaded = true;
	}

	private void InputBoxValueChanged(object c, EventArgs l)
	{
		if (loaded)
		{
			text = inputBox.Text;
			UpdateOkButton();
			UpdateSliderPosition();
		}
	}

	private void SliderScroll(object c, ScrollEventArgs l)
	{
		double y = (double)l.NewValue * step;
		double value = (double)maximum - y + (double)minimum;
		inputBox.Text = value.ToString("N" + fvb.gY(step, true));
		inputBox.Text = inputBox.Text.Replace(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator, string.Empty);
	}

	private void UpdateSliderPosition()
	{
		if (PKA == cQD.FgB.I1d || PKA == cQD.FgB.VOd)
		{
			if (string.IsNullOrEmpty(text))
			{
				valueSlider.Cq = 0;
			}
			else if (double.TryParse(text, out var result))
			{
				valueSlider.Cq = (int)Math.Round(((double)maximum - (result - (double)minimum)) / step);
			}
		}
	}

	private void UpdateOkButton()
	{
		if (!(string.IsNullOrEmpty(inputBox.Text) || ddA == null))
		{
			okButton.Enabled = ddA.Contains(inputBox.Text);
		}
	}

	private void InputBoxKeyDown(object c, KeyEventArgs l)
	{
		if (l.KeyCode == Keys.Return && okButton.Enabled)
		{
			OkClick(c, l);
		}
	}

	private void InputBoxKeyPress(object c, KeyPressEventArgs l)
	{
		if (ddA == null || char.IsControl(l.KeyChar))
		{
			return;
		}
		string text = inputBox.Text;
		if (inputBox.Wob > 0)
		{
			text = text.Remove(inputBox.m4C, inputBox.Wob);
		}
		string text2 = l.KeyChar.ToString().ToUpper();
		string text3;
		if (inputBox.m4C > 0)
		{
			string text4 = text.Substring(0, inputBox.m4C);
			string str = text.Substring(inputBox.m4C);
			text3 = text4 + text2 + str;
		}
		else
		{
			text3 = text + text2;
		}
		bool flag = false;
		foreach (string item in ddA)
		{
			if (item.StartsWith(text3))
			{
				flag = true;
				break;
			}
		}
		if (!flag)
		{
			l.Handled = true;
		}
	}

	private void BackspaceClick(object c, EventArgs l)
	{
		if (inputBox.m4C == 0 && inputBox.Wob == 0)
		{
			inputBox.m4C = inputBox.Text.Length;
		}
		if (inputBox.Wob == 0 || (inputBox.m4C == 0 && inputBox.Wob == inputBox.Text.Length))
		{
			if (inputBox.Text.Length > 0)
			{
				inputBox.Text = inputBox.Text.Remove(inputBox.Text.Length - 1);
			}
			inputBox.m4C = inputBox.Text.Length;
		}
		else
		{
			int m4C = inputBox.m4C;
			inputBox.Text = inputBox.Text.Remove(inputBox.m4C, inputBox.Wob);
			inputBox.m4C = m4C;
		}
		AfterEdit();
		lF.aZ(backspaceButton, false);
	}

	private void ResetClick(object c, EventArgs l)
	{
		inputBox.Text = string.Empty;
		AfterEdit();
		lF.aZ(resetButton, false);
	}

	private void KeyClick(object c, EventArgs l)
	{
		g5B key = (g5B)c;
		if (inputBox.Wob > 0)
		{
			int m4C = inputBox.m4C;
			inputBox.Text = inputBox.Text.Remove(inputBox.m4C, inputBox.Wob);
			inputBox.m4C = m4C;
		}
		string text = (string)key.Tag;
		if (inputBox.m4C > 0)
		{
			int m4C2 = inputBox.m4C;
			inputBox.Text = inputBox.Text.Substring(0, m4C2) + text + inputBox.Text.Substring(m4C2);
			inputBox.m4C = m4C2 + 1;
		}
		else
		{
			inputBox.Text += text;
		}
		AfterEdit();
		lF.aZ(key, false);
	}

	private void AfterEdit()
	{
		text = inputBox.Text;
		inputBox.Focus();
		inputBox.Wob = 0;
		UpdateKeys();
	}

	private void InputBoxSelectionChanged(object c, EventArgs l)
	{
		UpdateKeys();
	}

	private void UpdateKeys()
	{
		string text = inputBox.Text;
		int num = inputBox.m4C;
		if (inputBox.Wob > 0)
		{
			text = text.Remove(num, inputBox.Wob);
		}
		if (hVb > 0 && text.Length >= hVb)
		{
			DisableAllKeys();
		}
		else if (ddA != null)
		{
			foreach (Control control in keyTable.Controls)
			{
				if (control is g5B && control != backspaceButton && control != resetButton)
				{
					bool enabled = false;
					g5B key = (g5B)control;
					foreach (string item in ddA)
					{
						if (item.Length <= text.Length)
						{
							continue;
						}
						string text2 = ((key != spaceKey) ? key.Text : ".");
						string text3;
						if (num > 0)
						{
							string text4 = text.Substring(0, num);
							string str = text.Substring(num);
							text3 = text4 + text2 + str;
						}
						else
						{
							text3 = text + text2;
						}
						if (item.StartsWith(text3))
						{
							enabled = true;
							break;
						}
					}
					key.Enabled = enabled;
				}
			}
		}
		else
		{
			ApplyInputType();
		}
		backspaceButton.Enabled = !string.IsNullOrEmpty(inputBox.Text);
		resetButton.Enabled = !string.IsNullOrEmpty(inputBox.Text);
	}

	private void DisableAllKeys()
	{
		foreach (Control control in keyTable.Controls)
		{
			if (control is g5B)
			{
				g5B key = (g5B)control;
				key.Enabled = false;
			}
		}
	}

	private void ApplyInputType()
	{
		if (PKA == cQD.FgB.HIe || PKA == cQD.FgB.I1d || PKA == cQD.FgB.MMw || PKA == cQD.FgB.l6F)
		{
			key01.Enabled = true;
			key02.Enabled = true;
			key03.Enabled = true;
			key04.Enabled = true;
			key05.Enabled = true;
			key06.Enabled = true;
			key07.Enabled = true;
			key08.Enabled = true;
			key09.Enabled = true;
			key10.Enabled = true;
			key11.Enabled = true;
			key12.Enabled = true;
			key13.Enabled = true;
			key14.Enabled = true;
			key15.Enabled = true;
			key16.Enabled = true;
			key17.Enabled = true;
			key18.Enabled = true;
			key19.Enabled = true;
			key20.Enabled = true;
			key21.Enabled = true;
			key22.Enabled = true;
			key23.Enabled = true;
			key24.Enabled = true;
			key25.Enabled = true;
			key26.Enabled = true;
		}
		if (PKA == cQD.FgB.HIe || PKA == cQD.FgB.MMw || PKA == cQD.FgB.l6F || PKA == cQD.FgB.Bgd || PKA == cQD.FgB.VOd)
		{
			key33.Enabled = true;
			key34.Enabled = true;
			key35.Enabled = true;
			key30.Enabled = true;
			key31.Enabled = true;
			key32.Enabled = true;
			key27.Enabled = true;
			key28.Enabled = true;
			key29.Enabled = true;
			key36.Enabled = true;
		}
		if (PKA == cQD.FgB.VOd || PKA == cQD.FgB.AjF)
		{
			if (minimum < maximum)
			{
				valueSlider.Enabled = true;
			}
		}
		if (PKA == cQD.FgB.HIe || PKA == cQD.FgB.zFA || PKA == cQD.FgB.VOd)
		{
			decimalKey.Enabled = true;
		}
		if (PKA == cQD.FgB.HIe || restrictInput)
		{
			key37.Enabled = true;
		}
		if (PKA == cQD.FgB.HIe)
		{
			zerosKey.Enabled = true;
			spaceKey.Enabled = true;
			key41.Enabled = true;
			key38.Enabled = true;
			key40.Enabled = true;
			key39.Enabled = true;
		}
	}

	private void OkClick(object c, EventArgs l)
	{
		ApplyTransmitSetting();
		kk(DialogResult.OK);
	}

	private void CancelClick(object c, EventArgs l)
	{
		ApplyTransmitSetting();
		Qfb();
	}

	private void ApplyTransmitSetting()
	{
		if (transmitOnConfirmCheckBox.Checked)
		{
			settings.akA.GsA.frd = false;
			settings.US.HeC();
		}
	}

	private void ControlKeyDown(object c, KeyEventArgs l)
	{
		if (l.KeyCode == Keys.Escape)
		{
			Qfb();
			l.Handled = true;
		}
	}

	protected override void Dispose(bool c)
	{
		if (c && components != null)
		{
			components.Dispose();
		}
		base.Dispose(c);
	}

	private void InitializeComponent()
	{
		cancelButton = new g5B();
		inputBox = new cQD();
		backspaceButton = new g5B();
		okButton = new g5B();
		key01 = new g5B();
		keyTable = new TableLayoutPanel();
		resetButton = new g5B();
		key41 = new g5B();
		key40 = new g5B();
		key02 = new g5B();
		key03 = new g5B();
		key04 = new g5B();
		key05 = new g5B();
		key06 = new g5B();
		key07 = new g5B();
		key08 = new g5B();
		key09 = new g5B();
		key10 = new g5B();
		key11 = new g5B();
		key12 = new g5B();
		key13 = new g5B();
		key14 = new g5B();
		key15 = new g5B();
		key16 = new g5B();
		key17 = new g5B();
		key18 = new g5B();
		key19 = new g5B();
		key20 = new g5B();
		key21 = new g5B();
		key22 = new g5B();
		key23 = new g5B();
		key24 = new g5B();
		key25 = new g5B();
		key27 = new g5B();
		key28 = new g5B();
		key29 = new g5B();
		key30 = new g5B();
		key31 = new g5B();
		key32 = new g5B();
		key33 = new g5B();
		key34 = new g5B();
		key35 = new g5B();
		decimalKey = new g5B();
		key36 = new g5B();
		zerosKey = new g5B();
		spaceKey = new g5B();
		key38 = new g5B();
		key37 = new g5B();
		key39 = new g5B();
		key26 = new g5B();
		valueSlider = new ob();
		transmitOnConfirmCheckBox = new gjC();
		valueBox = new lLD();
		keyTable.SuspendLayout();
		SuspendLayout();
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.FlatStyle = FlatStyle.Flat;
		cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
		cancelButton.Location = new System.Drawing.Point(1238, 854);
		cancelButton.Margin = new Padding(114, 2, 331, 2);
		cancelButton.Name = "okCancelControl1";
		cancelButton.Size = new System.Drawing.Size(514, 152);
		cancelButton.OfA = 1.07f;
		cancelButton.TabIndex = 151;
		cancelButton.Text = "OK / Zrušit";
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += CancelClick;
		inputBox.bZ = CharacterCasing.Upper;
		keyTable.SetColumnSpan(inputBox, 13);
		inputBox.Dock = DockStyle.Fill;
		inputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
		inputBox.Location = new System.Drawing.Point(2, 0);
		inputBox.Margin = new Padding(2, 0, 2, 2);
		inputBox.Name = "tbInput";
		inputBox.Padding = new Padding(1);
		inputBox.Size = new System.Drawing.Size(3225, 516);
		inputBox.TabIndex = 0;
		inputBox.owA = false;
		inputBox.uAc += InputBoxValueChanged;
		inputBox.KJ += InputBoxSelectionChanged;
		inputBox.KeyDown += InputBoxKeyDown;
		inputBox.KeyPress += InputBoxKeyPress;
		keyTable.SetColumnSpan(backspaceButton, 2);
		backspaceButton.Dock = DockStyle.Fill;
		backspaceButton.FlatStyle = FlatStyle.Flat;
		backspaceButton.Location = new System.Drawing.Point(7251, 0);
		backspaceButton.Margin = new Padding(2, 0, 2, 2);
		backspaceButton.Name = "button0";
		backspaceButton.Size = new System.Drawing.Size(546, 285);
		backspaceButton.TabIndex = 1;
		backspaceButton.Text = "<-";
		backspaceButton.UseVisualStyleBackColor = true;
		backspaceButton.Click += BackspaceClick;
		okButton.DialogResult = DialogResult.OK;
		okButton.FlatStyle = FlatStyle.Flat;
		okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		okButton.Location = new System.Drawing.Point(3270, 2015);
		okButton.Margin = new Padding(3, 2, 14, 2);
		okButton.Name = "buttonOk";
		okButton.Size = new System.Drawing.Size(1076, 317);
		okButton.OfA = 2.14f;
		okButton.TabIndex = 150;
		okButton.Text = "Potvrdit";
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OkClick;
		key01.Dock = DockStyle.Fill;
		key01.Enabled = false;
		key01.FlatStyle = FlatStyle.Flat;
		key01.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key01.Location = new System.Drawing.Point(2, 260);
		key01.Margin = new Padding(2);
		key01.Name = "_minus";
		key01.Size = new System.Drawing.Size(265, 210);
		key01.TabIndex = 2;
		key01.Tag = "-";
		key01.Text = "-";
		key01.UseVisualStyleBackColor = true;
		key01.Click += KeyClick;
		keyTable.ColumnCount = 13;
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10.26f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7.7f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7.22f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10.26f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7.22f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7.7f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 7.7f));
		keyTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
		keyTable.Controls.Add(resetButton, 3, 0);
		keyTable.Controls.Add(key41, 1, 21);
		keyTable.Controls.Add(key40, 9, 21);
		keyTable.Controls.Add(inputBox, 0, 0);
		keyTable.Controls.Add(key01, 0, 2);
		keyTable.Controls.Add(key02, 1, 2);
		keyTable.Controls.Add(key03, 2, 2);
		keyTable.Controls.Add(key04, 3, 2);
		keyTable.Controls.Add(key05, 9, 2);
		keyTable.Controls.Add(key06, 5, 2);
		keyTable.Controls.Add(key07, 0, 15);
		keyTable.Controls.Add(key08, 1, 3);
		keyTable.Controls.Add(key09, 2, 6);
		keyTable.Controls.Add(key10, 10, 15);
		keyTable.Controls.Add(key11, 4, 15);
		keyTable.Controls.Add(key12, 5, 10);
		keyTable.Controls.Add(key13, 0, 14);
		keyTable.Controls.Add(key14, 1, 13);
		keyTable.Controls.Add(key15, 2, 5);
		keyTable.Controls.Add(key16, 10, 14);
		keyTable.Controls.Add(key17, 4, 5);
		keyTable.Controls.Add(key18, 5, 2);
		keyTable.Controls.Add(key19, 0, 5);
		keyTable.Controls.Add(key20, 1, 5);
		keyTable.Controls.Add(key21, 2, 5);
		keyTable.Controls.Add(key22, 10, 5);
		keyTable.Controls.Add(key23, 4, 5);
		keyTable.Controls.Add(key24, 5, 5);
		keyTable.Controls.Add(key25, 0, 8);
		keyTable.Controls.Add(key27, 6, 2);
		keyTable.Controls.Add(key28, 10, 2);
		keyTable.Controls.Add(key29, 6, 2);
		keyTable.Controls.Add(key30, 5, 3);
		keyTable.Controls.Add(key31, 6, 10);
		keyTable.Controls.Add(key32, 4, 14);
		keyTable.Controls.Add(key33, 3, 2);
		keyTable.Controls.Add(key34, 7, 13);
		keyTable.Controls.Add(key35, 6, 8);
		keyTable.Controls.Add(decimalKey, 9, 5);
		keyTable.Controls.Add(key36, 10, 5);
		keyTable.Controls.Add(zerosKey, 6, 5);
		keyTable.Controls.Add(spaceKey, 2, 8);
		keyTable.Controls.Add(key38, 5, 14);
		keyTable.Controls.Add(key37, 7, 15);
		keyTable.Controls.Add(key39, 9, 21);
		keyTable.Controls.Add(key26, 1, 15);
		keyTable.Controls.Add(backspaceButton, 11, 0);
		keyTable.Controls.Add(valueSlider, 7, 2);
		keyTable.Location = new System.Drawing.Point(3291, 4123);
		keyTable.Margin = new Padding(14, 2, 3, 2);
		keyTable.Name = "tableLayoutPanel1";
		keyTable.RowCount = 22;
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 113f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 43.84f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 3f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 3f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 4.82f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 3f));
		keyTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
		keyTable.Size = new System.Drawing.Size(7893, 4962);
		keyTable.TabIndex = 200;
		keyTable.SetColumnSpan(resetButton, 2);
		resetButton.Dock = DockStyle.Fill;
		resetButton.FlatStyle = FlatStyle.Flat;
		resetButton.Location = new System.Drawing.Point(6411, 0);
		resetButton.Margin = new Padding(2, 0, 2, 2);
		resetButton.Name = "buttonReset";
		resetButton.Size = new System.Drawing.Size(837, 285);
		resetButton.TabIndex = 13;
		resetButton.Text = "RESET";
		resetButton.UseVisualStyleBackColor = true;
		resetButton.Click += ResetClick;
		key41.Dock = DockStyle.Fill;
		key41.Enabled = false;
		key41.FlatStyle = FlatStyle.Flat;
		key41.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key41.Location = new System.Drawing.Point(6123, 1494);
		key41.Margin = new Padding(2);
		key41.Name = "_shiftLeft";
		key41.Size = new System.Drawing.Size(1837, 837);
		key41.TabIndex = 35;
		key41.Tag = "SHIFT";
		key41.Text = "▶";
		key41.UseVisualStyleBackColor = true;
		key41.Click += KeyClick;
		key40.Dock = DockStyle.Fill;
		key40.Enabled = false;
		key40.FlatStyle = FlatStyle.Flat;
		key40.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key40.Location = new System.Drawing.Point(7348, 1255);
		key40.Margin = new Padding(2);
		key40.Name = "_shiftRight";
		key40.Size = new System.Drawing.Size(1837, 837);
		key40.TabIndex = 33;
		key40.Tag = "SHIFT";
		key40.Text = "◀";
		key40.UseVisualStyleBackColor = true;
		key40.Click += KeyClick;
		key02.Dock = DockStyle.Fill;
		key02.Enabled = false;
		key02.FlatStyle = FlatStyle.Flat;
		key02.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key02.Location = new System.Drawing.Point(4549, 337);
		key02.Margin = new Padding(2);
		key02.Name = "button5";
		key02.Size = new System.Drawing.Size(1837, 746);
		key02.TabIndex = 9;
		key02.Tag = "5";
		key02.Text = "5";
		key02.UseVisualStyleBackColor = true;
		key02.Click += KeyClick;
		key03.Dock = DockStyle.Fill;
		key03.Enabled = false;
		key03.FlatStyle = FlatStyle.Flat;
		key03.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key03.Location = new System.Drawing.Point(7044, 1172);
		key03.Margin = new Padding(2);
		key03.Name = "keyAt";
		key03.Size = new System.Drawing.Size(14178, 1530);
		key03.TabIndex = 19;
		key03.Tag = "@";
		key03.Text = "@";
		key03.UseVisualStyleBackColor = true;
		key03.Click += KeyClick;
		key04.Dock = DockStyle.Fill;
		key04.Enabled = false;
		key04.FlatStyle = FlatStyle.Flat;
		key04.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key04.Location = new System.Drawing.Point(13617, 337);
		key04.Margin = new Padding(2);
		key04.Name = "keyUnderscore";
		key04.Size = new System.Drawing.Size(15275, 2176);
		key04.TabIndex = 5;
		key04.Tag = "_";
		key04.Text = "_";
		key04.UseVisualStyleBackColor = true;
		key04.Click += KeyClick;
		key05.Dock = DockStyle.Fill;
		key05.Enabled = false;
		key05.FlatStyle = FlatStyle.Flat;
		key05.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key05.Location = new System.Drawing.Point(13226, 337);
		key05.Margin = new Padding(2);
		key05.Name = "_caps";
		key05.Size = new System.Drawing.Size(1076, 746);
		key05.TabIndex = 32;
		key05.Tag = "CAP";
		key05.Text = "CAPS";
		key05.UseVisualStyleBackColor = true;
		key05.Click += KeyClick;
		key06.Dock = DockStyle.Fill;
		key06.Enabled = false;
		key06.FlatStyle = FlatStyle.Flat;
		key06.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key06.Location = new System.Drawing.Point(14748, 0);
		key06.Margin = new Padding(2);
		key06.Name = "button3";
		key06.Size = new System.Drawing.Size(1076, 285);
		key06.TabIndex = 34;
		key06.Tag = "↑";
		key06.Text = "↑";
		key06.UseVisualStyleBackColor = true;
		key06.Click += KeyClick;
		key07.Dock = DockStyle.Fill;
		key07.Enabled = false;
		key07.FlatStyle = FlatStyle.Flat;
		key07.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key07.Location = new System.Drawing.Point(2, 21);
		key07.Margin = new Padding(2);
		key07.Name = "_ctrl";
		key07.Size = new System.Drawing.Size(3272, 837);
		key07.TabIndex = 3;
		key07.Tag = "Ctrl";
		key07.Text = "U";
		key07.UseVisualStyleBackColor = true;
		key07.Click += KeyClick;
		key08.Dock = DockStyle.Fill;
		key08.Enabled = false;
		key08.FlatStyle = FlatStyle.Flat;
		key08.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key08.Location = new System.Drawing.Point(4549, 2214);
		key08.Margin = new Padding(2);
		key08.Name = "buttonTab";
		key08.Size = new System.Drawing.Size(1837, 837);
		key08.TabIndex = 13;
		key08.Tag = "Tab";
		key08.Text = "Tab";
		key08.UseVisualStyleBackColor = true;
		key08.Click += KeyClick;
		key09.Dock = DockStyle.Fill;
		key09.Enabled = false;
		key09.FlatStyle = FlatStyle.Flat;
		key09.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key09.Location = new System.Drawing.Point(4549, 3091);
		key09.Margin = new Padding(2);
		key09.Name = "keyMinus";
		key09.Size = new System.Drawing.Size(14178, 837);
		key09.TabIndex = 0;
		key09.Tag = "Gc";
		key09.Text = "-";
		key09.UseVisualStyleBackColor = true;
		key09.Click += KeyClick;
		key10.Dock = DockStyle.Fill;
		key10.Enabled = false;
		key10.FlatStyle = FlatStyle.Flat;
		key10.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key10.Location = new System.Drawing.Point(15359, 3091);
		key10.Margin = new Padding(2);
		key10.Name = "keyDot";
		key10.Size = new System.Drawing.Size(14178, 1530);
		key10.TabIndex = 35;
		key10.Tag = ".";
		key10.Text = ".";
		key10.UseVisualStyleBackColor = true;
		key10.Click += KeyClick;
		key11.Dock = DockStyle.Fill;
		key11.Enabled = false;
		key11.FlatStyle = FlatStyle.Flat;
		key11.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key11.Location = new System.Drawing.Point(13065, 1172);
		key11.Margin = new Padding(2);
		key11.Name = "keyComa";
		key11.Size = new System.Drawing.Size(14178, 746);
		key11.TabIndex = 18;
		key11.Tag = ",";
		key11.Text = ",";
		key11.UseVisualStyleBackColor = true;
		key11.Click += KeyClick;
		key12.Dock = DockStyle.Fill;
		key12.Enabled = false;
		key12.FlatStyle = FlatStyle.Flat;
		key12.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key12.Location = new System.Drawing.Point(8670, 1172);
		key12.Margin = new Padding(2);
		key12.Name = "_ctrlBack";
		key12.Size = new System.Drawing.Size(15275, 1530);
		key12.TabIndex = 13;
		key12.Tag = "CTRL";
		key12.Text = "CTRL";
		key12.UseVisualStyleBackColor = true;
		key12.Click += KeyClick;
		key13.Dock = DockStyle.Fill;
		key13.Enabled = false;
		key13.FlatStyle = FlatStyle.Flat;
		key13.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key13.Location = new System.Drawing.Point(2, 2453);
		key13.Margin = new Padding(2);
		key13.Name = "_tabLeft";
		key13.Size = new System.Drawing.Size(1076, 746);
		key13.TabIndex = 3;
		key13.Tag = "◀";
		key13.Text = "◀";
		key13.UseVisualStyleBackColor = true;
		key13.Click += KeyClick;
		key14.Dock = DockStyle.Fill;
		key14.Enabled = false;
		key14.FlatStyle = FlatStyle.Flat;
		key14.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key14.Location = new System.Drawing.Point(5138, 1978);
		key14.Margin = new Padding(2);
		key14.Name = "buttonGt";
		key14.Size = new System.Drawing.Size(14178, 746);
		key14.TabIndex = 1;
		key14.Tag = ">=";
		key14.Text = "≥";
		key14.UseVisualStyleBackColor = true;
		key14.Click += KeyClick;
		key15.Dock = DockStyle.Fill;
		key15.Enabled = false;
		key15.FlatStyle = FlatStyle.Flat;
		key15.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key15.Location = new System.Drawing.Point(6659, 1978);
		key15.Margin = new Padding(2);
		key15.Name = "_minus2";
		key15.Size = new System.Drawing.Size(1076, 1530);
		key15.TabIndex = 38;
		key15.Tag = "-";
		key15.Text = "-";
		key15.UseVisualStyleBackColor = true;
		key15.Click += KeyClick;
		key16.Dock = DockStyle.Fill;
		key16.Enabled = false;
		key16.FlatStyle = FlatStyle.Flat;
		key16.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key16.Location = new System.Drawing.Point(7347, 2453);
		key16.Margin = new Padding(2);
		key16.Name = "_rightTab";
		key16.Size = new System.Drawing.Size(1576, 285);
		key16.TabIndex = 20;
		key16.Tag = "▶ | Tab";
		key16.Text = "▶ | Tab";
		key16.UseVisualStyleBackColor = true;
		key16.Click += KeyClick;
		key17.Dock = DockStyle.Fill;
		key17.Enabled = false;
		key17.FlatStyle = FlatStyle.Flat;
		key17.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key17.Location = new System.Drawing.Point(7193, 2453);
		key17.Margin = new Padding(2);
		key17.Name = "_x";
		key17.Size = new System.Drawing.Size(1076, 1530);
		key17.TabIndex = 27;
		key17.Tag = "Obj";
		key17.Text = "Obj";
		key17.UseVisualStyleBackColor = true;
		key17.Click += KeyClick;
		key18.Dock = DockStyle.Fill;
		key18.Enabled = false;
		key18.FlatStyle = FlatStyle.Flat;
		key18.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key18.Location = new System.Drawing.Point(9828, 419);
		key18.Margin = new Padding(2);
		key18.Name = "button11";
		key18.Size = new System.Drawing.Size(1837, 2176);
		key18.TabIndex = 22;
		key18.Tag = "—";
		key18.Text = "—";
		key18.UseVisualStyleBackColor = true;
		key18.Click += KeyClick;
		key19.Dock = DockStyle.Fill;
		key19.Enabled = false;
		key19.FlatStyle = FlatStyle.Flat;
		key19.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key19.Location = new System.Drawing.Point(2, 0);
		key19.Margin = new Padding(2);
		key19.Name = "_closeTab";
		key19.Size = new System.Drawing.Size(1076, 746);
		key19.TabIndex = 23;
		key19.Tag = "X";
		key19.Text = "X";
		key19.UseVisualStyleBackColor = true;
		key19.Click += KeyClick;
		key20.Dock = DockStyle.Fill;
		key20.Enabled = false;
		key20.FlatStyle = FlatStyle.Flat;
		key20.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key20.Location = new System.Drawing.Point(7888, 1481);
		key20.Margin = new Padding(2);
		key20.Name = "_4";
		key20.Size = new System.Drawing.Size(16378, 746);
		key20.TabIndex = 31;
		key20.Tag = "34";
		key20.Text = "4";
		key20.UseVisualStyleBackColor = true;
		key20.Click += KeyClick;
		key21.Dock = DockStyle.Fill;
		key21.Enabled = false;
		key21.FlatStyle = FlatStyle.Flat;
		key21.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key21.Location = new System.Drawing.Point(4549, 1481);
		key21.Margin = new Padding(2);
		key21.Name = "keySlash";
		key21.Size = new System.Drawing.Size(3272, 746);
		key21.TabIndex = 29;
		key21.Tag = "Sl";
		key21.Text = "Sl";
		key21.UseVisualStyleBackColor = true;
		key21.Click += KeyClick;
		key22.Dock = DockStyle.Fill;
		key22.Enabled = false;
		key22.FlatStyle = FlatStyle.Flat;
		key22.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key22.Location = new System.Drawing.Point(13617, 1311);
		key22.Margin = new Padding(2);
		key22.Name = "button1";
		key22.Size = new System.Drawing.Size(15275, 746);
		key22.TabIndex = 22;
		key22.Tag = "?";
		key22.Text = "?";
		key22.UseVisualStyleBackColor = true;
		key22.Click += KeyClick;
		key23.Dock = DockStyle.Fill;
		key23.Enabled = false;
		key23.FlatStyle = FlatStyle.Flat;
		key23.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key23.Location = new System.Drawing.Point(6123, 281);
		key23.Margin = new Padding(2);
		key23.Name = "_keyBackSpace";
		key23.Size = new System.Drawing.Size(7044, 746);
		key23.TabIndex = 32;
		key23.Tag = "BackSpace";
		key23.Text = "←";
		key23.UseVisualStyleBackColor = true;
		key23.Click += KeyClick;
		key24.Dock = DockStyle.Fill;
		key24.Enabled = false;
		key24.FlatStyle = FlatStyle.Flat;
		key24.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key24.Location = new System.Drawing.Point(7888, 2453);
		key24.Margin = new Padding(2);
		key24.Name = "_backspace";
		key24.Size = new System.Drawing.Size(14178, 1530);
		key24.TabIndex = 33;
		key24.Tag = "←";
		key24.Text = "←";
		key24.UseVisualStyleBackColor = true;
		key24.Click += KeyClick;
		key25.Dock = DockStyle.Fill;
		key25.Enabled = false;
		key25.FlatStyle = FlatStyle.Flat;
		key25.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key25.Location = new System.Drawing.Point(2, 2115);
		key25.Margin = new Padding(2);
		key25.Name = "_enter";
		key25.Size = new System.Drawing.Size(1576, 2176);
		key25.TabIndex = 36;
		key25.Tag = "CR";
		key25.Text = "↲";
		key25.UseVisualStyleBackColor = true;
		key25.Click += KeyClick;
		key27.Dock = DockStyle.Fill;
		key27.Enabled = false;
		key27.FlatStyle = FlatStyle.Flat;
		key27.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key27.Location = new System.Drawing.Point(5138, 419);
		key27.Margin = new Padding(2);
		key27.Name = "buttonLt";
		key27.Size = new System.Drawing.Size(16378, 2176);
		key27.TabIndex = 25;
		key27.Tag = "≤";
		key27.Text = "≤";
		key27.UseVisualStyleBackColor = true;
		key27.Click += KeyClick;
		key28.Dock = DockStyle.Fill;
		key28.Enabled = false;
		key28.FlatStyle = FlatStyle.Flat;
		key28.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key28.Location = new System.Drawing.Point(15359, 0);
		key28.Margin = new Padding(2);
		key28.Name = "_upTab";
		key28.Size = new System.Drawing.Size(1076, 2176);
		key28.TabIndex = 24;
		key28.Tag = "▲";
		key28.Text = "▲";
		key28.UseVisualStyleBackColor = true;
		key28.Click += KeyClick;
		key29.Dock = DockStyle.Fill;
		key29.Enabled = false;
		key29.FlatStyle = FlatStyle.Flat;
		key29.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key29.Location = new System.Drawing.Point(14748, 419);
		key29.Margin = new Padding(2);
		key29.Name = "_allTabs";
		key29.Size = new System.Drawing.Size(3272, 2176);
		key29.TabIndex = 26;
		key29.Tag = "Gft";
		key29.Text = "U T | F";
		key29.UseVisualStyleBackColor = true;
		key29.Click += KeyClick;
		key30.Dock = DockStyle.Fill;
		key30.Enabled = false;
		key30.FlatStyle = FlatStyle.Flat;
		key30.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key30.Location = new System.Drawing.Point(6659, 1053);
		key30.Margin = new Padding(2);
		key30.Name = "_eco";
		key30.Size = new System.Drawing.Size(1076, 2176);
		key30.TabIndex = 30;
		key30.Tag = "U";
		key30.Text = "U";
		key30.UseVisualStyleBackColor = true;
		key30.Click += KeyClick;
		key31.Dock = DockStyle.Fill;
		key31.Enabled = false;
		key31.FlatStyle = FlatStyle.Flat;
		key31.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key31.Location = new System.Drawing.Point(4302, 337);
		key31.Margin = new Padding(2);
		key31.Name = "button6";
		key31.Size = new System.Drawing.Size(837, 2530);
		key31.TabIndex = 5;
		key31.Tag = "6";
		key31.Text = "6";
		key31.UseVisualStyleBackColor = true;
		key31.Click += KeyClick;
		key32.Dock = DockStyle.Fill;
		key32.Enabled = false;
		key32.FlatStyle = FlatStyle.Flat;
		key32.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key32.Location = new System.Drawing.Point(7347, 1053);
		key32.Margin = new Padding(2);
		key32.Name = "button9";
		key32.Size = new System.Drawing.Size(1076, 837);
		key32.TabIndex = 7;
		key32.Tag = "9";
		key32.Text = "9";
		key32.UseVisualStyleBackColor = true;
		key32.Click += KeyClick;
		key33.Dock = DockStyle.Fill;
		key33.Enabled = false;
		key33.FlatStyle = FlatStyle.Flat;
		key33.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key33.Location = new System.Drawing.Point(5036, 5123);
		key33.Margin = new Padding(2);
		key33.Name = "_m";
		key33.Size = new System.Drawing.Size(1076, 746);
		key33.TabIndex = 0;
		key33.Tag = "M";
		key33.Text = "M";
		key33.UseVisualStyleBackColor = true;
		key33.Click += KeyClick;
		key34.Dock = DockStyle.Fill;
		key34.Enabled = false;
		key34.FlatStyle = FlatStyle.Flat;
		key34.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key34.Location = new System.Drawing.Point(4549, 5123);
		key34.Margin = new Padding(2);
		key34.Name = "buttonClose";
		key34.Size = new System.Drawing.Size(1076, 285);
		key34.TabIndex = 16;
		key34.Tag = "✕";
		key34.Text = "✕";
		key34.UseVisualStyleBackColor = true;
		key34.Click += KeyClick;
		key35.Dock = DockStyle.Fill;
		key35.Enabled = false;
		key35.FlatStyle = FlatStyle.Flat;
		key35.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key35.Location = new System.Drawing.Point(5352, 2214);
		key35.Margin = new Padding(2);
		key35.Name = "keyAlt>";
		key35.Size = new System.Drawing.Size(1076, 1530);
		key35.TabIndex = 24;
		key35.Tag = "Ctrl";
		key35.Text = ">";
		key35.UseVisualStyleBackColor = true;
		key35.Click += KeyClick;
		decimalKey.Dock = DockStyle.Fill;
		decimalKey.Enabled = false;
		decimalKey.FlatStyle = FlatStyle.Flat;
		decimalKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		decimalKey.Location = new System.Drawing.Point(12364, 2453);
		decimalKey.Margin = new Padding(2);
		decimalKey.Name = "_decimalPoint";
		decimalKey.Size = new System.Drawing.Size(1076, 746);
		decimalKey.TabIndex = 19;
		decimalKey.UseVisualStyleBackColor = true;
		decimalKey.Click += KeyClick;
		key36.Dock = DockStyle.Fill;
		key36.Enabled = false;
		key36.FlatStyle = FlatStyle.Flat;
		key36.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key36.Location = new System.Drawing.Point(5138, 281);
		key36.Margin = new Padding(2);
		key36.Name = "_0";
		key36.Size = new System.Drawing.Size(1576, 2176);
		key36.TabIndex = 11;
		key36.Tag = "0";
		key36.Text = "0";
		key36.UseVisualStyleBackColor = true;
		key36.Click += KeyClick;
		zerosKey.Dock = DockStyle.Fill;
		zerosKey.Enabled = false;
		zerosKey.FlatStyle = FlatStyle.Flat;
		zerosKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		zerosKey.Location = new System.Drawing.Point(3477, 281);
		zerosKey.Margin = new Padding(2);
		zerosKey.Name = "_doubleZero";
		zerosKey.Size = new System.Drawing.Size(1076, 837);
		zerosKey.TabIndex = 17;
		zerosKey.UseVisualStyleBackColor = true;
		zerosKey.Click += KeyClick;
		keyTable.SetColumnSpan(spaceKey, 2);
		spaceKey.Dock = DockStyle.Fill;
		spaceKey.Enabled = false;
		spaceKey.FlatStyle = FlatStyle.Flat;
		spaceKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 28f);
		spaceKey.Location = new System.Drawing.Point(3477, 84);
		spaceKey.Margin = new Padding(2);
		spaceKey.Name = "_spaceBar";
		spaceKey.Size = new System.Drawing.Size(11325, 746);
		spaceKey.TabIndex = 8;
		spaceKey.Tag = " ";
		spaceKey.Text = "Space";
		spaceKey.UseVisualStyleBackColor = true;
		spaceKey.Click += KeyClick;
		key38.Dock = DockStyle.Fill;
		key38.Enabled = false;
		key38.FlatStyle = FlatStyle.Flat;
		key38.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
		key38.Location = new System.Drawing.Point(3477, 84);
		key38.Margin = new Padding(2);
		key38.Name = "buttonN";
		key38.Size = new System.Drawing.Size(2176, 746);
		key38.TabIndex = 12;
		key38.Tag = "N";
		key38.Text = "N";
		key38.UseVisualStyleBackColor = true;
		key38.Click += KeyClick;
		key37.Dock = DockStyle.Fill;
		key37.Enabled = false;
		key37.FlatStyle = FlatStyle.Flat;
		key37.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key37.Location = new System.Drawing.Point(6123, 84);
		key37.Margin = new Padding(2);
		key37.Name = "_tab";
		key37.Size = new System.Drawing.Size(13402, 746);
		key37.TabIndex = 28;
		key37.Tag = "tab";
		key37.Text = "Tab";
		key37.UseVisualStyleBackColor = true;
		key37.Click += KeyClick;
		key39.Dock = DockStyle.Fill;
		key39.Enabled = false;
		key39.FlatStyle = FlatStyle.Flat;
		key39.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f);
		key39.Location = new System.Drawing.Point(7347, 1255);
		key39.Margin = new Padding(2);
		key39.Name = "_shiftLeft2";
		key39.Size = new System.Drawing.Size(1837, 837);
		key39.TabIndex = 34;
		key39.Tag = "GL";
		key39.Text = "GL";
		key39.UseVisualStyleBackColor = true;
		key39.Click += KeyClick;
		key26.Dock = DockStyle.Fill;
		key26.Enabled = false;
		key26.FlatStyle = FlatStyle.Flat;
		key26.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f);
		key26.Location = new System.Drawing.Point(84, 84);
		key26.Margin = new Padding(2);
		key26.Name = "buttonEscape";
		key26.Size = new System.Drawing.Size(1837, 746);
		key26.TabIndex = 2;
		key26.Tag = "Esc";
		key26.Text = "Esc";
		key26.UseVisualStyleBackColor = true;
		key26.Click += KeyClick;
		valueSlider.Dock = DockStyle.Fill;
		valueSlider.Enabled = false;
		valueSlider.Location = new System.Drawing.Point(3906, 2277);
		valueSlider.Margin = new Padding(2);
		valueSlider.Name = "digitAnalogus1";
		keyTable.SetRowSpan(valueSlider, 5);
		valueSlider.Size = new System.Drawing.Size(837, 2685);
		valueSlider.TabIndex = 125;
		valueSlider.Cq = 1;
		valueSlider.Scroll += SliderScroll;
		transmitOnConfirmCheckBox.AutoSize = true;
		transmitOnConfirmCheckBox.Location = new System.Drawing.Point(3255, 3988);
		transmitOnConfirmCheckBox.Name = "cbTramsmitWhenConfirmed";
		transmitOnConfirmCheckBox.Size = new System.Drawing.Size(4263, 1583);
		transmitOnConfirmCheckBox.TabIndex = 201;
		transmitOnConfirmCheckBox.Text = "Přenos hodnoty do simulátoru až po potvrzení";
		transmitOnConfirmCheckBox.UseVisualStyleBackColor = true;
		valueBox.Location = new System.Drawing.Point(84, 2494);
		valueBox.Name = "valueBox1";
		valueBox.Size = new System.Drawing.Size(1855, 2086);
		valueBox.TabIndex = 202;
		valueBox.Text = "valueBox1";
		base.AutoScaleMode = AutoScaleMode.None;
		Controls.Add(cancelButton);
		Controls.Add(okButton);
		Controls.Add(keyTable);
		Controls.Add(valueBox);
		Controls.Add(transmitOnConfirmCheckBox);
		S4B = true;
		rk = Module1.pm<string>(806849674u);
		Name = "TextInputControl";
		Size = new System.Drawing.Size(8532, 6258);
		Text = "TextInputControl";
		base.Load += TextInputLoad;
		base.KeyDown += ControlKeyDown;
		keyTable.ResumeLayout(performLayout: false);
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
