/*
 * Shows a themed message box built from a message, a title suffix, a MessageIcon and a
 * MessageButtons value. The constructor attaches a WindowButtonPainter that draws the border and
 * title bar and routes mouse input. Clicks on the painted buttons go to CloseButtonClick. On load,
 * the MessageButtons value picks a tinted icon image and the MessageIcon value picks the button
 * captions. The click handlers then map the MessageIcon to the DialogResult passed to
 * CloseWithResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class MessageDialog2 : DialogBase, IDialogResultSource
{
	/// <summary>
	/// This accessor pair uses its own field, separate from the form's Tag, which Payload uses.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public object GetTagValue()
	{
		return tagValue;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public void SetTagValue(object b)
	{
		tagValue = b;
	}

	public MessageDialog2()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// b is the message text, i is appended to a stored title prefix, j and k choose the captions
	/// and the icon image on load.
	/// </summary>
	public MessageDialog2(string b, string i, MessageIcon j, MessageButtons k)
	{
		this.InitializeComponent();
		this.messageIcon = j;
		this.messageButtons = k;
		this.messageLabel.Text = b;
		this.Text = Module1.xa<string>(4069912475u) + i;
		WindowButtonPainter painter = new WindowButtonPainter(this.DesignMode, this.HeaderText, Module1.ws<int>(458507554u) != 0);
		this.Paint += painter.PaintDialogBorder;
		// Reads this.Text at every paint, so later title changes are drawn.
		this.Paint += delegate(object sender, PaintEventArgs e)
		{
			painter.PaintTitleBar(sender, e, this.Text, Module1.wr<int>(3293658459u) != 0);
		};
		this.MouseDown += delegate(object sender, MouseEventArgs e)
		{
			painter.HandleButtonClick(sender, e, new EventHandler(this.CloseButtonClick), Module1.wr<int>(3293658459u) != 0, Module1.xf<int>(2291145673u) != 0, null);
		};
		this.MouseMove += painter.HandleDialogMouseMove;
		this.MouseLeave += painter.HandleDialogMouseLeave;
	}

	private void DialogLoaded(object b, System.EventArgs i)
	{
		MessageButtons buttons = this.messageButtons;
		// Any MessageButtons value outside the four handled ones throws NotImplementedException
		// when the dialog loads. This includes the default a parameterless construction leaves.
		if (buttons != MessageButtons.gXd)
		{
			if (buttons != (MessageButtons)3)
			{
				if (buttons != MessageButtons.sr)
				{
					if (buttons != MessageButtons.sU)
					{
						throw new NotImplementedException();
					}
					// Each image is tinted with a color looked up by a stored key in the app
					// context's storage, so the icon follows the current theme.
					this.iconPicture.Image = (Image)ImageTools.TintImage(LocalizedResources.Image072, this.appContext.Storage.X5B.eJ[Module1.xa<string>(2279917042u)]);
				}
				else
				{
					this.iconPicture.Image = (Image)ImageTools.TintImage(LocalizedResources.Image073, this.appContext.Storage.X5B.eJ[Module1.xf<string>(931377477u)]);
				}
			}
			else
			{
				this.iconPicture.Image = (Image)ImageTools.TintImage(LocalizedResources.Image070, this.appContext.Storage.X5B.eJ[Module1.wp<string>(3971738127u)]);
			}
		}
		else
		{
			this.iconPicture.Image = (Image)ImageTools.TintImage(LocalizedResources.Image071, this.appContext.Storage.X5B.eJ[Module1.xf<string>(1090347378u)]);
		}
		// Each case sets both button captions, except the first. It uses a single button, centers
		// it and hides the secondary one.
		switch (this.messageIcon)
		{
		case MessageIcon.d6:
			this.primaryButton.Text = Module1.wr<string>(3886504531u);
			// Horizontal position is the panel width and the button width each divided by the same
			// stored divisor, then subtracted.
			this.primaryButton.Location = new Point(this.buttonPanel.Width / Module1.wp<int>(101974455u) - this.primaryButton.Width / Module1.wp<int>(101974455u), Module1.ws<int>(458507554u));
			WindowButtonPainter.HideControl(this.secondaryButton);
			return;
		case (MessageIcon)1:
			this.primaryButton.Text = Module1.wr<string>(470255593u);
			this.secondaryButton.Text = Module1.ws<string>(1559457303u);
			return;
		case MessageIcon.HVC:
			this.primaryButton.Text = Module1.wr<string>(4192970866u);
			this.secondaryButton.Text = Module1.xa<string>(1677178724u);
			return;
		case MessageIcon.Jyd:
			this.primaryButton.Text = Module1.xf<string>(1781158250u);
			this.secondaryButton.Text = Module1.wp<string>(2071774426u);
			return;
		default:
			throw new NotImplementedException();
		}
	}

	private void PrimaryButtonClick(object b, System.EventArgs i)
	{
		MessageIcon icon = this.messageIcon;
		// Two specific icon values get their own results. Every other value, including the
		// single-button case, closes with a third result.
		if ((int)icon == Module1.wr<int>(3293658459u))
		{
			this.CloseWithResult((DialogResult)Module1.ws<int>(1607521439u));
			return;
		}
		if ((int)icon == Module1.wp<int>(101974455u))
		{
			this.CloseWithResult((DialogResult)Module1.wr<int>(3065252520u));
			return;
		}
		this.CloseWithResult((DialogResult)Module1.wr<int>(3293658459u));
	}

	private void SecondaryButtonClick(object b, System.EventArgs i)
	{
		// Only one icon value makes the secondary button return a result. For the rest it calls
		// BOB, the same as the close button and the key handler.
		if ((int)this.messageIcon == Module1.ws<int>(420699992u))
		{
			this.CloseWithResult((DialogResult)Module1.wp<int>(2401287035u));
			return;
		}
		this.BOB();
	}

	private void CloseButtonClick(object b, System.EventArgs i)
	{
		this.BOB();
	}

	private void DialogKeyDown(object b, KeyEventArgs i)
	{
		if ((int)i.KeyCode == Module1.ws<int>(1048641521u))
		{
			this.BOB();
			i.Handled = (Module1.ws<int>(3943356771u) != 0);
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
		this.layoutTable = new TableLayoutPanel();
		this.iconPicture = new BorderedPictureBox();
		this.buttonPanel = new ContentPanel();
		this.secondaryButton = new ThemedButton();
		this.primaryButton = new ThemedButton();
		this.messageLabel = new ThemedLabel();
		this.layoutTable.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.iconPicture).BeginInit();
		this.buttonPanel.SuspendLayout();
		base.SuspendLayout();
		this.layoutTable.AutoSize = (Module1.xa<int>(2025745891u) != 0);
		this.layoutTable.AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
		this.layoutTable.ColumnCount = Module1.xf<int>(3254970360u);
		this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wp<int>(2385525470u), Module1.xa<float>(2362249136u)));
		this.layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.ws<int>(420699992u), Module1.xf<float>(973805403u)));
		this.layoutTable.Controls.Add(this.iconPicture, Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u));
		this.layoutTable.Controls.Add(this.buttonPanel, Module1.wp<int>(3761960705u), Module1.xa<int>(2025745891u));
		this.layoutTable.Controls.Add(this.messageLabel, Module1.wr<int>(3293658459u), Module1.wr<int>(4136959822u));
		this.layoutTable.Location = new Point(Module1.xf<int>(1570778478u), Module1.xa<int>(2954032316u));
		this.layoutTable.Margin = new Padding(Module1.wp<int>(4124807017u));
		this.layoutTable.Name = Module1.wr<string>(163389173u);
		this.layoutTable.Padding = new Padding(Module1.ws<int>(835210922u), Module1.xf<int>(887652438u), Module1.ws<int>(835210922u), Module1.wr<int>(455725366u));
		this.layoutTable.RowCount = Module1.ws<int>(420699992u);
		this.layoutTable.RowStyles.Add(new RowStyle());
		this.layoutTable.RowStyles.Add(new RowStyle((SizeType)Module1.xa<int>(2025745891u), Module1.ws<float>(2815466503u)));
		this.layoutTable.Size = new Size(Module1.xf<int>(306231545u), Module1.xf<int>(2677430994u));
		this.layoutTable.TabIndex = Module1.xa<int>(3787018685u);
		this.iconPicture.TintImage = (Module1.xa<int>(3702629010u) != 0);
		this.iconPicture.Location = new Point(Module1.wr<int>(455725366u), Module1.xa<int>(3702629010u));
		this.iconPicture.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u), Module1.ws<int>(1683136563u));
		this.iconPicture.Name = Module1.xf<string>(3897333848u);
		this.iconPicture.Size = new Size(Module1.wp<int>(4002572309u), Module1.ws<int>(3396519374u));
		this.iconPicture.TabIndex = Module1.wr<int>(379590053u);
		this.iconPicture.TabStop = ((Module1.wr<int>(4136959822u) != 0) ? true : false);
		this.layoutTable.SetColumnSpan(this.buttonPanel, Module1.ws<int>(420699992u));
		this.buttonPanel.Controls.Add(this.secondaryButton);
		this.buttonPanel.Controls.Add(this.primaryButton);
		this.buttonPanel.Dock = (DockStyle)Module1.wp<int>(646243923u);
		this.buttonPanel.Location = new Point(Module1.wr<int>(455725366u), Module1.xa<int>(1995908121u));
		this.buttonPanel.Margin = new Padding(Module1.ws<int>(458507554u));
		this.buttonPanel.Name = Module1.wp<string>(3411707094u);
		this.buttonPanel.Size = new Size(Module1.wp<int>(4113775882u), Module1.xf<int>(3377813701u));
		this.buttonPanel.TabIndex = Module1.wr<int>(3831255986u);
		this.secondaryButton.DialogResult = (DialogResult)Module1.wr<int>(916024996u);
		this.secondaryButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
		this.secondaryButton.Font = new Font(Module1.wr<string>(1417873065u), Module1.xa<float>(2817984109u), (FontStyle)Module1.wr<int>(4136959822u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
		this.secondaryButton.Location = new Point(Module1.wp<int>(3581198183u), Module1.xa<int>(3702629010u));
		this.secondaryButton.Margin = new Padding(Module1.ws<int>(458507554u));
		this.secondaryButton.Name = Module1.xa<string>(1891648607u);
		this.secondaryButton.Size = new Size(Module1.wp<int>(795919624u), Module1.ws<int>(2297663319u));
		this.secondaryButton.TabIndex = Module1.wp<int>(2385525470u);
		this.secondaryButton.UseVisualStyleBackColor = (Module1.wr<int>(3293658459u) != 0);
		this.secondaryButton.Click += this.SecondaryButtonClick;
		this.primaryButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		this.primaryButton.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(670565901u), (FontStyle)Module1.wr<int>(3293658459u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
		this.primaryButton.Location = new Point(Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u));
		this.primaryButton.Margin = new Padding(Module1.ws<int>(458507554u));
		this.primaryButton.Name = Module1.xa<string>(1409135571u);
		this.primaryButton.Size = new Size(Module1.xa<int>(2750743581u), Module1.xf<int>(3377813701u));
		this.primaryButton.TabIndex = Module1.ws<int>(458507554u);
		this.primaryButton.UseVisualStyleBackColor = (Module1.wr<int>(3293658459u) != 0);
		this.primaryButton.Click += this.PrimaryButtonClick;
		this.messageLabel.AutoSize = (Module1.wr<int>(3293658459u) != 0);
		this.messageLabel.Location = new Point(Module1.xa<int>(3097871521u), Module1.wp<int>(3761960705u));
		this.messageLabel.Margin = new Padding(Module1.ws<int>(1683136563u), Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u), Module1.xf<int>(2094934617u));
		this.messageLabel.MaximumSize = new Size(Module1.xa<int>(899972396u), Module1.xf<int>(3350577827u));
		this.messageLabel.Name = Module1.ws<string>(216007426u);
		this.messageLabel.Size = new Size(Module1.xf<int>(887652438u), Module1.ws<int>(3269681915u));
		this.messageLabel.TabIndex = Module1.xa<int>(95693747u);
		this.messageLabel.UseMnemonic = (Module1.wp<int>(3761960705u) != 0);
		this.AutoScaleMode = (AutoScaleMode)Module1.xa<int>(3702629010u);
		this.AutoSize = (Module1.xf<int>(2291145673u) != 0);
		this.AutoSizeMode = (AutoSizeMode)Module1.xa<int>(3702629010u);
		this.Controls.Add(this.layoutTable);
		this.HandlesKeys = (Module1.xf<int>(2291145673u) != 0);
		this.HeaderText = Module1.wp<string>(2776726048u);
		this.Name = Module1.ws<string>(1892954927u);
		this.Size = new Size(Module1.xf<int>(3655116415u), Module1.xa<int>(1934650511u));
		this.Load += this.DialogLoaded;
		this.KeyDown += this.DialogKeyDown;
		this.layoutTable.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		this.layoutTable.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.iconPicture).EndInit();
		this.buttonPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
		base.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
		base.PerformLayout();
	}

	/// <summary>
	/// Backed by the form's Tag, not by tagValue.
	/// </summary>
	object IDialogResultSource.Payload
	{
		get
		{
			return this.Tag;
		}
		set
		{
			this.Tag = value;
		}
	}

	/// <summary>
	/// Both are readonly and assigned only in the four-argument constructor.
	/// </summary>
	private readonly MessageIcon messageIcon;

	private readonly MessageButtons messageButtons;

	private object tagValue;

	private readonly AppContext appContext = AppContext.Instance;

	private System.ComponentModel.IContainer components;

	private TableLayoutPanel layoutTable;

	private BorderedPictureBox iconPicture;

	private ContentPanel buttonPanel;

	private ThemedButton secondaryButton;

	private ThemedButton primaryButton;

	private ThemedLabel messageLabel;
}
