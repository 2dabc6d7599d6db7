/*
 * A modal license-expiry dialog that shows the expiry date and the server's last check time. It
 * offers a renew link, a support link and a check button that asks LicenseManager2 for fresh
 * license info. The caller sets ExpiryDate, and optionally ServerStatus, after construction and
 * before ShowDialog. The check compares the fresh check time with that date and either closes the
 * dialog with a result or shows a message and keeps it open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
/// <summary>
/// The check button closes the dialog with a set DialogResult only when the server's last check
/// reaches the expiry day. Otherwise the dialog stays open.
/// </summary>
internal class ExpiryDialog : BaseForm
{
	/// <summary>
	/// The shared LicenseManager2.Instance, queried only by CheckButton_Click.
	/// </summary>
	private LicenseManager2 licenseManager;

	private LicenseManager2.LicenseInfo serverStatus;

	/// <summary>
	/// If ExpiryDate is never set, this stays default(DateTime), so its Date is DateTime.MinValue
	/// and any check in CheckButton_Click passes.
	/// </summary>
	private DateTime expiryDate;

	private IContainer components;

	private ThemedButton renewButton;

	private ThemedLabel headerLabel;

	private ThemedButton closeButton;

	private ContentPanel contentPanel;

	private ThemedLabel infoLabel;

	private ThemedLabel noteLabel;

	private ThemedLabel expiryLabel;

	private ThemedLabel lastCheckedLabel;

	private ThemedButton checkButton;

	private ThemedLinkLabel supportLinkLabel;
	public LicenseManager2.LicenseInfo ServerStatus
	{
		get
		{
			return serverStatus;
		}
		set
		{
			serverStatus = value;
			// Every assignment refreshes lastCheckedLabel with the server's last check time.
			lastCheckedLabel.Text = Formatter.FormatDate(serverStatus.LastCheckedUtc, Module1.xa<int>(3702629010u) != 0);
		}
	}
	public DateTime ExpiryDate
	{
		get
		{
			return expiryDate;
		}
		set
		{
			expiryDate = value;
			// The label's current text is the format template, and its placeholder is replaced
			// here. Only the first assignment changes what is shown.
			expiryLabel.Text = string.Format(expiryLabel.Text, Formatter.FormatDate(expiryDate, Module1.wp<int>(3761960705u) != 0));
		}
	}
	public ExpiryDialog()
	{
		licenseManager = LicenseManager2.Instance;
		// This must run before anything else touches the controls, because the property setters
		// write straight into lastCheckedLabel and expiryLabel.
		InitializeComponent();
		// These colors overwrite the Black and White that InitializeComponent assigns.
		this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, Module1.wp<int>(2385525470u) != 0);
		this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
		// The renderer is built after InitializeComponent because it reads ThemeName, which
		// InitializeComponent sets.
		chromeRenderer = new WindowButtonPainter(this.DesignMode, ThemeName, Module1.wr<int>(4136959822u)!=0);
		this.Paint += new PaintEventHandler(chromeRenderer.PaintDialogBorder);
		// Handlers run in subscription order, so the border is painted before the title bar.
		this.Paint += new PaintEventHandler(ExpiryDialog_Paint);
		this.MouseDown += new MouseEventHandler(ExpiryDialog_MouseDown);
		this.MouseMove += new MouseEventHandler(chromeRenderer.HandleDialogMouseMove);
		this.MouseLeave += new EventHandler(chromeRenderer.HandleDialogMouseLeave);
	}
	private void ExpiryDialog_Load(object sender, EventArgs e)
	{
		Icon = LocalizedResources.Icon038;
	}
	private void SupportLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		SupportHelper.OpenLink(this, Module1.wr<string>(1501244577u), null);
	}
	private void RenewButton_Click(object sender, EventArgs e)
	{
		SupportHelper.OpenLink(this, Module1.ws<string>(414958747u), null);
		// The renewal link opens first, and then the renderer updates the button's painted state.
		chromeRenderer.SetItemState(renewButton, Module1.xa<int>(3702629010u) != 0);
	}
	private void CheckButton_Click(object sender, EventArgs e)
	{
		chromeRenderer.SetItemState(checkButton, Module1.xa<int>(3702629010u) != 0);
		// Stored in the field, not the property, so lastCheckedLabel keeps its earlier time.
		serverStatus = licenseManager.GetLicenseInfo(null, null);
		// Only the date part of the expiry counts. With an expiry at 18:30, a check at 00:05 the
		// same day already passes.
		if (serverStatus.LastCheckedUtc >= expiryDate.Date)
		{
			// This lets the caller of ShowDialog see that a renewal was found.
			DialogResult = (DialogResult)Module1.ws<int>(3943356771u);
			Close();
			return;
		}
		// No renewal has been seen yet, so a modal message is shown and the dialog stays open for
		// another check or renewal.
		new MessageDialog(string.Concat(Module1.wp<string>(1299987701u), Environment.NewLine, Environment.NewLine, Module1.ws<string>(734950772u), Environment.NewLine, Environment.NewLine, Module1.xa<string>(497335182u), Environment.NewLine, Environment.NewLine, Module1.wr<string>(584133069u)), Module1.xa<string>(389120493u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.ws<int>(420699992u)).ShowDialog();
	}
	private void CloseButton_Click(object sender, EventArgs e)
	{
		// ExpiryDialog_MouseDown also routes clicks on the painted chrome here, with the form as
		// sender.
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
	/// <summary>
	/// This is the designer layout. AcceptButton makes Enter act like the renew button, and
	/// CancelButton makes Escape act like the close button. Layout is suspended while the child
	/// controls are added to contentPanel.
	/// </summary>
	private void InitializeComponent()
	{
		headerLabel = new ThemedLabel();
		renewButton = new ThemedButton();
		closeButton = new ThemedButton();
		contentPanel = new ContentPanel();
		supportLinkLabel = new ThemedLinkLabel();
		checkButton = new ThemedButton();
		infoLabel = new ThemedLabel();
		noteLabel = new ThemedLabel();
		expiryLabel = new ThemedLabel();
		lastCheckedLabel = new ThemedLabel();
		contentPanel.SuspendLayout();
		this.SuspendLayout();
		headerLabel.Location = new Point(Module1.ws<int>(458507554u), Module1.xf<int>(887652438u));
		headerLabel.Name = Module1.ws<string>(4126653336u);
		headerLabel.Size = new Size(Module1.xf<int>(1001592056u), Module1.ws<int>(1842600323u));
		headerLabel.TabIndex = Module1.wr<int>(2526492409u);
		headerLabel.Text = Module1.ws<string>(1414114636u);
		renewButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		renewButton.Font = new Font(Module1.xf<string>(403235515u), Module1.xf<float>(3112116457u), (FontStyle)Module1.xf<int>(2291145673u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xf<int>(887652438u));
		renewButton.Location = new Point(Module1.xa<int>(3702629010u), Module1.xa<int>(2118167493u));
		renewButton.Name = Module1.xf<string>(1926896418u);
		renewButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.ws<int>(2297663319u));
		renewButton.TabIndex = Module1.wp<int>(3761960705u);
		renewButton.Text = Module1.wr<string>(3114037158u);
		renewButton.UseVisualStyleBackColor = (Module1.xa<int>(2025745891u) != 0);
		renewButton.Click += new EventHandler(RenewButton_Click);
		closeButton.DialogResult = (DialogResult)Module1.ws<int>(420699992u);
		closeButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		closeButton.Location = new Point(Module1.wp<int>(1861747997u), Module1.xa<int>(2118167493u));
		closeButton.Name = Module1.xf<string>(3929028102u);
		closeButton.Size = new Size(Module1.xf<int>(2769733787u), Module1.xf<int>(3377813701u));
		closeButton.TabIndex = Module1.xa<int>(4016362696u);
		closeButton.Text = Module1.ws<string>(2920928108u);
		closeButton.UseVisualStyleBackColor = (Module1.ws<int>(3943356771u)!=0);
		closeButton.Click += new EventHandler(CloseButton_Click);
		contentPanel.Controls.Add(supportLinkLabel);
		contentPanel.Controls.Add(checkButton);
		contentPanel.Controls.Add(infoLabel);
		contentPanel.Controls.Add(noteLabel);
		contentPanel.Controls.Add(expiryLabel);
		contentPanel.Controls.Add(lastCheckedLabel);
		contentPanel.Controls.Add(headerLabel);
		contentPanel.Controls.Add(closeButton);
		contentPanel.Controls.Add(renewButton);
		contentPanel.Location = new Point(Module1.wp<int>(208447598u), Module1.xf<int>(2052133524u));
		contentPanel.Name = Module1.xf<string>(4172485594u);
		contentPanel.Size = new Size(Module1.wr<int>(1608134683u), Module1.xa<int>(2760553750u));
		contentPanel.TabIndex = Module1.wp<int>(646243923u);
		supportLinkLabel.Anchor = (AnchorStyles)Module1.wr<int>(3065252520u);
		supportLinkLabel.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(105501950u), (FontStyle)Module1.ws<int>(420699992u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xf<int>(887652438u));
		supportLinkLabel.LinkBehavior = (LinkBehavior)Module1.xa<int>(4016362696u);
		supportLinkLabel.Location = new Point(Module1.wp<int>(3277752303u), Module1.ws<int>(573302492u));
		supportLinkLabel.Name = Module1.wr<string>(3036739261u);
		supportLinkLabel.Size = new Size(Module1.ws<int>(4140012599u), Module1.xf<int>(2094934617u));
		supportLinkLabel.TabIndex = Module1.wr<int>(2526492409u);
		supportLinkLabel.TabStop = (Module1.xa<int>(2025745891u) != 0);
		supportLinkLabel.Text = Module1.ws<string>(2201762065u);
		supportLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(SupportLinkLabel_LinkClicked);
		checkButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		checkButton.Location = new Point(Module1.xf<int>(2844753839u), Module1.ws<int>(1091322597u));
		checkButton.Margin = new Padding(Module1.wp<int>(3761960705u));
		checkButton.Name = Module1.wr<string>(116857935u);
		checkButton.Size = new Size(Module1.xf<int>(1071642060u), Module1.wr<int>(2411424471u));
		checkButton.TabIndex = Module1.ws<int>(3943356771u);
		checkButton.Text = Module1.xf<string>(1626187209u);
		checkButton.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);
		checkButton.Click += new EventHandler(CheckButton_Click);
		infoLabel.Location = new Point(Module1.wr<int>(4136959822u), Module1.xa<int>(3366200360u));
		infoLabel.Name = Module1.xf<string>(1226539785u);
		infoLabel.Size = new Size(Module1.wr<int>(1608134683u), Module1.ws<int>(1842600323u));
		infoLabel.TabIndex = Module1.xa<int>(389625842u);
		infoLabel.Text = Module1.xa<string>(2241684839u);
		noteLabel.Location = new Point(Module1.xf<int>(887652438u), Module1.xa<int>(3531845408u));
		noteLabel.Name = Module1.xf<string>(2829011008u);
		noteLabel.Size = new Size(Module1.xf<int>(3576791689u), Module1.xa<int>(2871646893u));
		noteLabel.TabIndex = Module1.wp<int>(480358007u);
		noteLabel.Text = Module1.xf<string>(2711740642u);
		expiryLabel.Location = new Point(Module1.wp<int>(3761960705u), Module1.xa<int>(3008584221u));
		expiryLabel.Name = Module1.wr<string>(542903154u);
		expiryLabel.Size = new Size(Module1.xf<int>(3576791689u), Module1.xa<int>(2956036568u));
		expiryLabel.TabIndex = Module1.xa<int>(2292914842u);
		expiryLabel.Text = Module1.wr<string>(115695351u);
		lastCheckedLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.ws<float>(3574886915u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.ws<int>(458507554u));
		lastCheckedLabel.Location = new Point(Module1.wr<int>(1911680619u), Module1.wr<int>(4136959822u));
		lastCheckedLabel.Name = Module1.wr<string>(881698817u);
		lastCheckedLabel.Size = new Size(Module1.ws<int>(2562316253u), Module1.xa<int>(3512918019u));
		lastCheckedLabel.TabIndex = Module1.wp<int>(1049862241u);
		AcceptButton = renewButton;
		this.AutoScaleMode = (AutoScaleMode)Module1.wr<int>(4136959822u);
		this.BackColor = Color.Black;
		CancelButton = closeButton;
		ClientSize = new Size(Module1.xf<int>(1730247010u), Module1.xf<int>(2849710850u));
		this.Controls.Add(contentPanel);
		this.DoubleBuffered = (Module1.wr<int>(3293658459u)!=0);
		this.Font = new Font(Module1.wp<string>(2525120332u), Module1.wr<float>(2031315259u), (FontStyle)Module1.wp<int>(3761960705u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wp<int>(3761960705u));
		this.ForeColor = Color.White;
		FormBorderStyle = (FormBorderStyle)Module1.wp<int>(3761960705u);
		ThemeName = Module1.wp<string>(447872240u);
		Margin = new Padding(Module1.xa<int>(288298111u));
		this.Name = Module1.xf<string>(3076926880u);
		StartPosition = (FormStartPosition)Module1.xf<int>(2534603165u);
		this.Text = Module1.ws<string>(1304808706u);
		Load += new EventHandler(ExpiryDialog_Load);
		contentPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
		this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
	}
	private void ExpiryDialog_Paint(object sender, PaintEventArgs e)
	{
		// The title drawn is the form's Text, so changing Text changes the painted caption on the
		// next repaint.
		chromeRenderer.PaintTitleBar(sender, e, this.Text, Module1.xa<int>(2025745891u) != 0);
	}
	private void ExpiryDialog_MouseDown(object sender, MouseEventArgs e)
	{
		// The only handler passed is CloseButton_Click, so a hit on the painted chrome can only
		// close the dialog.
		chromeRenderer.HandleButtonClick(sender, e, new EventHandler(CloseButton_Click), Module1.ws<int>(3943356771u) != 0, Module1.wr<int>(3293658459u) != 0, null);
	}
}
