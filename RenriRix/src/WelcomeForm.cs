/*
 * Shows a title, a message and an OK button. Clicking OK calls Confirm, which finishes the dialog
 * through DialogHelper and then sets Confirmed. Closing by key skips Confirm, so Confirmed keeps
 * its earlier value and callers can read it after the form ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class WelcomeForm : BaseForm {
	#region Fields
	bool confirmed;
	System.ComponentModel.IContainer components;
	Panel panel;
	CaptionLabel titleLabel;
	CaptionLabel messageLabel;
	PushButton okBtn;
	#endregion
	#region Properties
	public bool Confirmed {
	get {
		return confirmed;
	} set {
		confirmed = value;
	}}
	#endregion
	#region Constructors
	public WelcomeForm()  {
		InitializeComponent();
		return;
	}
	#endregion
	#region Event handlers
	void okBtn_Click(object sender, EventArgs e) {
		Confirm();
		return;
	}
	void form_KeyDown(object sender, KeyEventArgs e) {
	if ((int)e.KeyCode != Module1.we<int>(1286875745u)) {
		return;
	}
	CloseForm();
	e.Handled = Module1.ww<int>(679145845u) != 0;
	}
	#endregion
	#region Updater
	/// <summary>
	/// Confirmed is assigned only after DialogHelper.Finish returns, so anything Finish runs
	/// synchronously still sees the earlier value.
	/// </summary>
	public void Confirm() {
		DialogHelper.Finish(this, Module1.we<string>(1033554759u), null);
		Confirmed = Module1.wl<int>(952728712u) != 0;
		return;
	}
	#endregion
	#region Designer
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	void InitializeComponent() {
		panel = new Panel();
		okBtn = new PushButton();
		messageLabel = new CaptionLabel();
		titleLabel = new CaptionLabel();
		panel.SuspendLayout();
		this.SuspendLayout();
		panel.AutoSize = Module1.we<int>(3445991367u) != 0;
		panel.AutoSizeMode = (AutoSizeMode)Module1.wi<int>(3445605741u);
		panel.Controls.Add(okBtn);
		panel.Controls.Add(messageLabel);
		panel.Controls.Add(titleLabel);
		panel.Location = new Point(Module1.wl<int>(3625691403u), Module1.wl<int>(3617283233u));
		panel.Margin = new Padding(Module1.wl<int>(1394183026u), Module1.we<int>(67111557u), Module1.wi<int>(673399687u), Module1.ww<int>(2562506852u));
		panel.Name = Module1.ww<string>(3628112480u);
		panel.Size = new Size(Module1.we<int>(1645206936u), Module1.we<int>(836418072u));
		panel.TabIndex = Module1.wl<int>(3741683650u);
		okBtn.FlatStyle = (FlatStyle)Module1.we<int>(1298001981u);
		okBtn.Font = new Font(Module1.wn<string>(3541144025u), Module1.wi<float>(3293832836u), (FontStyle)Module1.ww<int>(679145845u), (GraphicsUnit)Module1.wn<int>(1178849542u), (byte)Module1.wn<int>(116538350u));
		okBtn.Location = new Point(Module1.wi<int>(4104969752u), Module1.wi<int>(2692411489u));
		okBtn.Margin = new Padding(Module1.wn<int>(116538350u));
		okBtn.CornerRadius = Module1.wl<int>(3030408077u);
		okBtn.Name = Module1.we<string>(1031531807u);
		okBtn.Size = new Size(Module1.we<int>(2463146465u), Module1.we<int>(3062408061u));
		okBtn.BorderWidth = Module1.ww<float>(3343373935u);
		okBtn.TabIndex = Module1.we<int>(224007288u);
		okBtn.Text = Module1.we<string>(3639082150u);
		okBtn.UseVisualStyleBackColor = Module1.wn<int>(2036095632u) != 0;
		okBtn.Click += new EventHandler(okBtn_Click);
		messageLabel.Font = new Font(Module1.we<string>(13250460u), Module1.we<float>(1700920282u), (FontStyle)Module1.wi<int>(2449324439u), (GraphicsUnit)Module1.wn<int>(1178849542u), (byte)Module1.wn<int>(116538350u));
		messageLabel.Location = new Point(Module1.wn<int>(116538350u), Module1.ww<int>(1900614959u));
		messageLabel.Name = Module1.wn<string>(1698759222u);
		messageLabel.Size = new Size(Module1.ww<int>(2223431837u), Module1.wl<int>(381682193u));
		messageLabel.TabIndex = Module1.wl<int>(1394183026u);
		messageLabel.Text = Module1.ww<string>(1166513233u);
		messageLabel.TextAlign = (ContentAlignment)Module1.wi<int>(485101124u);
		titleLabel.Font = new Font(Module1.ww<string>(1474687200u), Module1.wi<float>(3293832836u), (FontStyle)Module1.ww<int>(3343373935u), (GraphicsUnit)Module1.wn<int>(1178849542u), (byte)Module1.we<int>(1298001981u));
		titleLabel.Location = new Point(Module1.wn<int>(116538350u), Module1.wn<int>(116538350u));
		titleLabel.Name = Module1.we<string>(3489266751u);
		titleLabel.Size = new Size(Module1.wl<int>(1283635840u), Module1.wi<int>(1491458886u));
		titleLabel.TabIndex = Module1.ww<int>(679145845u);
		titleLabel.Text = Module1.we<string>(2262422231u);
		titleLabel.TextAlign = (ContentAlignment)Module1.wi<int>(485101124u);
		this.AutoScaleDimensions = new SizeF(Module1.wn<float>(2718189831u), Module1.wn<float>(29128842u));
		this.AutoScaleMode = (AutoScaleMode)Module1.wl<int>(952728712u);
		this.AutoSize = Module1.we<int>(3445991367u) != 0;
		this.AutoSizeMode = (AutoSizeMode)Module1.wl<int>(4105602970u);
		this.Controls.Add(panel);
		ShowCaption = Module1.wn<int>(2036095632u) != 0;
		ShowCloseButton = Module1.wn<int>(2036095632u) != 0;
		HelpTopic = Module1.wl<string>(1012263361u);
		this.MinimumSize = new Size(Module1.ww<int>(2522056998u), Module1.wn<int>(2145680130u));
		this.Name = Module1.wl<string>(987456844u);
		this.Size = new Size(Module1.ww<int>(2796093763u), Module1.we<int>(3520723640u));
		this.Text = Module1.ww<string>(3118879280u);
		this.KeyDown += new KeyEventHandler(form_KeyDown);
		panel.ResumeLayout(Module1.ww<int>(3343373935u) != 0);
		this.ResumeLayout(Module1.we<int>(1298001981u) != 0);
		this.PerformLayout();
	}
	#endregion
}
