/*
 * Offers a button that opens a support link and records a Confirmed flag. Acknowledge does the
 * work for the button and is public, so callers can run the same action directly. A stored key
 * code calls BOB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class InfoDialog : DialogBase
{
	public bool Confirmed
	{
		get
		{
			return confirmed;
		}
		set
		{
			confirmed = value;
		}
	}

	public InfoDialog()
	{
		this.InitializeComponent();
	}

	private void OpenButtonClick(object b, System.EventArgs i)
	{
		this.Acknowledge();
	}

	public void Acknowledge()
	{
		SupportHelper.OpenLink(this, Module1.wp<string>(1613237099u), null);
		// Confirmed is set only after OpenLink returns, so an exception there leaves it unchanged.
		this.Confirmed = (Module1.wp<int>(2385525470u) != 0);
	}

	private void DialogKeyDown(object b, KeyEventArgs i)
	{
		if ((int)i.KeyCode == Module1.ws<int>(1048641521u))
		{
			this.BOB();
			i.Handled = (Module1.wr<int>(3293658459u) != 0);
		}
	}

	protected override void Dispose(bool b)
	{
		if (b && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(b);
	}

	private void InitializeComponent()
	{
		this.contentPanel = new ContentPanel();
		this.openButton = new ThemedButton();
		this.detailLabel = new ThemedLabel();
		this.titleLabel = new ThemedLabel();
		this.contentPanel.SuspendLayout();
		base.SuspendLayout();
		this.contentPanel.AutoSize = (Module1.wr<int>(3293658459u) != 0);
		this.contentPanel.AutoSizeMode = (AutoSizeMode)Module1.xa<int>(3702629010u);
		this.contentPanel.Controls.Add(this.openButton);
		this.contentPanel.Controls.Add(this.detailLabel);
		this.contentPanel.Controls.Add(this.titleLabel);
		this.contentPanel.Location = new Point(Module1.xf<int>(2094934617u), Module1.ws<int>(3889389932u));
		this.contentPanel.Margin = new Padding(Module1.wr<int>(2526492409u), Module1.wr<int>(2526492409u), Module1.xf<int>(1168351085u), Module1.xf<int>(2094934617u));
		this.contentPanel.Name = Module1.wr<string>(3695840755u);
		this.contentPanel.Size = new Size(Module1.wp<int>(3881091886u), Module1.ws<int>(965716126u));
		this.contentPanel.TabIndex = Module1.wr<int>(2125484563u);
		this.openButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		this.openButton.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(2031315259u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wp<int>(3761960705u));
		this.openButton.Location = new Point(Module1.wr<int>(637004836u), Module1.xa<int>(4031055571u));
		this.openButton.Margin = new Padding(Module1.wr<int>(4136959822u));
		this.openButton.Name = Module1.wp<string>(2989672334u);
		this.openButton.Size = new Size(Module1.xa<int>(1364884265u), Module1.xf<int>(3377813701u));
		this.openButton.TabIndex = Module1.xf<int>(2534603165u);
		this.openButton.Text = Module1.wr<string>(704474452u);
		this.openButton.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);
		this.openButton.Click += this.OpenButtonClick;
		this.detailLabel.Font = new Font(Module1.xf<string>(403235515u), Module1.xf<float>(3112116457u), (FontStyle)Module1.wr<int>(3293658459u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wr<int>(4136959822u));
		this.detailLabel.Location = new Point(Module1.wr<int>(4136959822u), Module1.xf<int>(3377813701u));
		this.detailLabel.Name = Module1.xf<string>(1351035463u);
		this.detailLabel.Size = new Size(Module1.ws<int>(695715448u), Module1.wr<int>(2219625989u));
		this.detailLabel.TabIndex = Module1.ws<int>(2398735737u);
		this.detailLabel.Text = Module1.xf<string>(1912432757u);
		this.detailLabel.TextAlign = (ContentAlignment)Module1.xf<int>(3254970360u);
		this.titleLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), (FontStyle)Module1.wr<int>(4136959822u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.ws<int>(458507554u));
		this.titleLabel.Location = new Point(Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u));
		this.titleLabel.Name = Module1.xf<string>(789638169u);
		this.titleLabel.Size = new Size(Module1.wr<int>(1098439172u), Module1.wp<int>(1202417144u));
		this.titleLabel.TabIndex = Module1.xa<int>(2025745891u);
		this.titleLabel.Text = Module1.xf<string>(4009057313u);
		this.titleLabel.TextAlign = (ContentAlignment)Module1.wr<int>(916024996u);
		this.AutoScaleMode = (AutoScaleMode)Module1.xf<int>(887652438u);
		this.AutoSize = (Module1.xf<int>(2291145673u) != 0);
		this.AutoSizeMode = (AutoSizeMode)Module1.xf<int>(887652438u);
		this.Controls.Add(this.contentPanel);
		this.HandlesKeys = ((Module1.ws<int>(3943356771u) != 0) ? true : false);
		this.HeaderText = Module1.xf<string>(2136287059u);
		this.MinimumSize = new Size(Module1.wp<int>(2143580257u), Module1.wp<int>(824139584u));
		this.Name = Module1.wp<string>(268324994u);
		this.Size = new Size(Module1.xa<int>(2044688199u), Module1.wp<int>(3164884804u));
		this.Text = Module1.wp<string>(2189029697u);
		this.KeyDown += this.DialogKeyDown;
		this.contentPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
		base.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		base.PerformLayout();
	}

	private bool confirmed;

	private System.ComponentModel.IContainer components;

	private ContentPanel contentPanel;

	private ThemedLabel titleLabel;

	private ThemedLabel detailLabel;

	private ThemedButton openButton;
}
