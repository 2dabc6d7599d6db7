using System.ComponentModel;
using System.Windows.Forms;

internal class ColorPickerDialog : DialogBase
{
	private System.Drawing.Color selectedColor;

	private System.ComponentModel.IContainer components;

	private ColorPicker colorPicker;

	private ThemedButton okButton;

	private ThemedButton cancelButton;

	public System.Drawing.Color SelectedColor
	{
		get
		{
			return selectedColor;
		}
		set
		{
			selectedColor = value;
			colorPicker.SelectedColor = selectedColor;
		}
	}

	public bool ShowPreview
	{
		get
		{
			return colorPicker.PickerEnabled;
		}
		set
		{
			colorPicker.PickerEnabled = value;
		}
	}

	public ColorPickerDialog()
	{
		InitializeComponent();
	}

	private void OkButton_Click(object sender, System.EventArgs e)
	{
		selectedColor = colorPicker.SelectedColor;
		CloseWithResult((System.Windows.Forms.DialogResult)Module1.xf<int>(2291145673u));
	}

	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		BOB();
	}

	private void ColorPickerDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if ((int)e.KeyCode != Module1.xa<int>(2960934193u))
		{
				return;
		}
		BOB();
		e.Handled = Module1.ws<int>(3943356771u) != 0;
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
		colorPicker = new ColorPicker();
		okButton = new ThemedButton();
		cancelButton = new ThemedButton();
		SuspendLayout();
		colorPicker.BackColor = System.Drawing.Color.Black;
		colorPicker.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xf<float>(3112116457u));
		colorPicker.ForeColor = System.Drawing.Color.White;
		colorPicker.Location = new System.Drawing.Point(Module1.xa<int>(4016362696u), Module1.xa<int>(2960934193u));
		colorPicker.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2526492409u), Module1.xa<int>(2194525241u), Module1.ws<int>(420699992u), Module1.xa<int>(2194525241u));
		colorPicker.Name = Module1.xa<string>(121258593u);
		colorPicker.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2194525241u), Module1.wp<int>(1931967580u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u));
		colorPicker.SelectedColor = System.Drawing.Color.FromArgb(Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u), Module1.xf<int>(1927074030u));
		colorPicker.Size = new System.Drawing.Size(Module1.wp<int>(196294838u), Module1.wp<int>(2389134275u));
		colorPicker.TabIndex = Module1.wr<int>(4136959822u);
		okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
		okButton.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.ws<float>(670565901u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.ws<int>(458507554u));
		okButton.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.xa<int>(1611196170u));
		okButton.Name = Module1.ws<string>(3518680093u);
		okButton.Size = new System.Drawing.Size(Module1.xf<int>(2606882359u), Module1.wr<int>(2411424471u));
		okButton.TabIndex = Module1.xf<int>(2291145673u);
		okButton.Text = Module1.wr<string>(4028228267u);
		okButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		okButton.Click += OkButton_Click;
		cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module1.xf<int>(3254970360u);
		cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
		cancelButton.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xf<float>(3462852071u), (System.Drawing.FontStyle)Module1.xa<int>(3702629010u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wr<int>(4136959822u));
		cancelButton.Location = new System.Drawing.Point(Module1.ws<int>(3895585260u), Module1.ws<int>(2023803194u));
		cancelButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2194525241u), Module1.wr<int>(2526492409u), Module1.wp<int>(208447598u), Module1.xf<int>(2094934617u));
		cancelButton.Name = Module1.xa<string>(4111790676u);
		cancelButton.Size = new System.Drawing.Size(Module1.xa<int>(2750743581u), Module1.ws<int>(2297663319u));
		cancelButton.TabIndex = Module1.wp<int>(101974455u);
		cancelButton.Text = Module1.wp<string>(1475240826u);
		cancelButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		cancelButton.Click += CancelButton_Click;
		AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.wp<int>(3761960705u);
		AutoSize = Module1.wp<int>(2385525470u) != 0;
		AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.wr<int>(4136959822u);
		base.Controls.Add(colorPicker);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		HandlesKeys = Module1.wr<int>(3293658459u) != 0;
		HeaderText = Module1.wr<string>(3878282809u);
		base.Name = Module1.xa<string>(2992511795u);
		Size = new System.Drawing.Size(Module1.xf<int>(1066173381u), Module1.wr<int>(641999501u));
		Text = Module1.wp<string>(3992348455u);
		KeyDown += ColorPickerDialog_KeyDown;
		ResumeLayout(Module1.ws<int>(458507554u) != 0);
	}

}
