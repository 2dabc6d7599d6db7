/*
 * An About dialog that draws its own border and title bar and offers buttons to open a link or
 * close. The constructor builds the controls, then sets colors and creates a WindowButtonPainter,
 * routing paint and mouse events through it. On Load, the icon is set and the logo is tinted with
 * a color from the stored palette.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
internal class AboutDialog : BaseForm
{
	private AppContext appContext;
	private IContainer components;
	private ThemedButton websiteButton;
	private BorderedPictureBox logoPictureBox;
	private ContentPanel contentPanel;
	private ThemedButton closeButton;
	private ThemedLabel titleLabel;
	private ThemedLabel versionLabel;
	private ThemedLabel copyrightLabel;
	private ThemedButton okButton;
	private ThemedLabel descriptionLabel;
	public AboutDialog()
	{
		appContext = AppContext.Instance;
		// This must run first: it sets ThemeName, which the painter reads, and default colors that
		// the next lines overwrite.
		InitializeComponent();
		this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, Module1.xf<int>(2291145673u) != 0);
		this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
		chromeRenderer = new WindowButtonPainter(this.DesignMode, ThemeName, Module1.xf<int>(887652438u)!=0);
		// The border handler is added before AboutDialog_Paint, so on each Paint the title bar is
		// drawn after the border.
		this.Paint += new PaintEventHandler(chromeRenderer.PaintDialogBorder);
		this.Paint += new PaintEventHandler(AboutDialog_Paint);
		this.MouseDown += new MouseEventHandler(AboutDialog_MouseDown);
		this.MouseMove += new MouseEventHandler(chromeRenderer.HandleDialogMouseMove);
		this.MouseLeave += new EventHandler(chromeRenderer.HandleDialogMouseLeave);
	}
	private void AboutDialog_Load(object sender, EventArgs e)
	{
		Icon = LocalizedResources.Icon038;
		logoPictureBox.Image = ImageTools.TintImage(LocalizedResources.Image073, appContext.Storage.ExportSettings.ColorPalette[Module1.xa<string>(3146583351u)]);
	}
	private void WebsiteButton_Click(object sender, EventArgs e)
	{
		SupportHelper.OpenLink(this, Module1.wr<string>(4117747235u), null);
		chromeRenderer.SetItemState(websiteButton, Module1.xf<int>(887652438u) != 0);
	}
	private void CloseButton_Click(object sender, EventArgs e)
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDialog));
		websiteButton = new ThemedButton();
		logoPictureBox = new BorderedPictureBox();
		contentPanel = new ContentPanel();
		descriptionLabel = new ThemedLabel();
		okButton = new ThemedButton();
		versionLabel = new ThemedLabel();
		copyrightLabel = new ThemedLabel();
		titleLabel = new ThemedLabel();
		closeButton = new ThemedButton();
		((ISupportInitialize)logoPictureBox).BeginInit();
		contentPanel.SuspendLayout();
		this.SuspendLayout();
		websiteButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		websiteButton.Font = new Font(Module1.wp<string>(2525120332u), Module1.xa<float>(957402755u), (FontStyle)Module1.wr<int>(3293658459u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wp<int>(3761960705u));
		websiteButton.Location = new Point(Module1.wr<int>(4136959822u), Module1.xa<int>(3721571318u));
		websiteButton.Margin = new Padding(Module1.wp<int>(3761960705u));
		websiteButton.Name = Module1.wp<string>(1848114981u);
		websiteButton.Size = new Size(Module1.xf<int>(3312772856u), Module1.wr<int>(2411424471u));
		websiteButton.TabIndex = Module1.wp<int>(3761960705u);
		websiteButton.Text = Module1.ws<string>(3242292385u);
		websiteButton.UseVisualStyleBackColor = (Module1.ws<int>(3943356771u) != 0);
		websiteButton.Click += new EventHandler(WebsiteButton_Click);
		logoPictureBox.TintImage = (Module1.xf<int>(887652438u) != 0);
		logoPictureBox.Location = new Point(Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u));
		logoPictureBox.Margin = new Padding(Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u), Module1.wr<int>(3291333291u));
		logoPictureBox.Name = Module1.xa<string>(1324745896u);
		logoPictureBox.Size = new Size(Module1.wp<int>(4002572309u), Module1.wr<int>(144208610u));
		logoPictureBox.TabIndex = Module1.ws<int>(1495471005u);
		logoPictureBox.TabStop = (Module1.ws<int>(458507554u) != 0);
		contentPanel.Controls.Add(descriptionLabel);
		contentPanel.Controls.Add(okButton);
		contentPanel.Controls.Add(versionLabel);
		contentPanel.Controls.Add(copyrightLabel);
		contentPanel.Controls.Add(titleLabel);
		contentPanel.Controls.Add(closeButton);
		contentPanel.Controls.Add(logoPictureBox);
		contentPanel.Controls.Add(websiteButton);
		contentPanel.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(2527379555u));
		contentPanel.Name = Module1.wr<string>(2736848345u);
		contentPanel.Size = new Size(Module1.wr<int>(3809873633u), Module1.xf<int>(1384559666u));
		contentPanel.TabIndex = Module1.xf<int>(1290079831u);
		descriptionLabel.Location = new Point(Module1.wr<int>(1523944916u), Module1.xa<int>(3531845408u));
		descriptionLabel.Name = Module1.xf<string>(2829011008u);
		descriptionLabel.Size = new Size(Module1.wp<int>(1896798622u), Module1.xa<int>(2956036568u));
		descriptionLabel.TabIndex = Module1.wr<int>(2016796898u);
		descriptionLabel.Text = resources.GetString(Module1.ws<string>(2488885649u));
		okButton.DialogResult = (DialogResult)Module1.wr<int>(2373059199u);
		okButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
		okButton.Location = new Point(Module1.ws<int>(149826511u), Module1.wr<int>(1562226554u));
		okButton.Margin = new Padding(Module1.xa<int>(3702629010u));
		okButton.Name = Module1.wr<string>(4040449338u);
		okButton.Size = new Size(Module1.xf<int>(3312772856u), Module1.wp<int>(2780555546u));
		okButton.TabIndex = Module1.ws<int>(426189000u);
		okButton.Text = Module1.xf<string>(665142491u);
		okButton.UseVisualStyleBackColor = (Module1.ws<int>(3943356771u) != 0);
		versionLabel.Location = new Point(Module1.xf<int>(4236025640u), Module1.ws<int>(4140012599u));
		versionLabel.Name = Module1.wp<string>(3800342814u);
		versionLabel.Size = new Size(Module1.wr<int>(1608134683u), Module1.wp<int>(1750544424u));
		versionLabel.TabIndex = Module1.wr<int>(664367377u);
		versionLabel.Text = Module1.xa<string>(3440063426u);
		copyrightLabel.Location = new Point(Module1.xa<int>(2956036568u), Module1.wr<int>(987509973u));
		copyrightLabel.Name = Module1.ws<string>(1570218398u);
		copyrightLabel.Size = new Size(Module1.wp<int>(1896798622u), Module1.wr<int>(1523944916u));
		copyrightLabel.TabIndex = Module1.ws<int>(1588617658u);
		copyrightLabel.Text = Module1.ws<string>(4203640712u);
		titleLabel.Location = new Point(Module1.xf<int>(4236025640u), Module1.wp<int>(3761960705u));
		titleLabel.Name = Module1.wr<string>(505672588u);
		titleLabel.Size = new Size(Module1.ws<int>(1215723299u), Module1.xf<int>(3833598247u));
		titleLabel.TabIndex = Module1.xa<int>(3135726299u);
		titleLabel.Text = Module1.wr<string>(4186907044u);
		closeButton.DialogResult = (DialogResult)Module1.xf<int>(3254970360u);
		closeButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
		closeButton.Location = new Point(Module1.wp<int>(3640598615u), Module1.ws<int>(886125510u));
		closeButton.Margin = new Padding(Module1.ws<int>(458507554u));
		closeButton.Name = Module1.xf<string>(928493212u);
		closeButton.Size = new Size(Module1.ws<int>(3197875800u), Module1.wp<int>(2780555546u));
		closeButton.TabIndex = Module1.xf<int>(3085995178u);
		closeButton.Text = Module1.ws<string>(998231454u);
		closeButton.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);
		closeButton.Click += new EventHandler(CloseButton_Click);
		AcceptButton = websiteButton;
		this.AutoScaleMode = (AutoScaleMode)Module1.ws<int>(458507554u);
		this.BackColor = Color.Black;
		CancelButton = closeButton;
		ClientSize = new Size(Module1.xf<int>(4285605562u), Module1.xa<int>(3826274280u));
		this.Controls.Add(contentPanel);
		this.DoubleBuffered = (Module1.wp<int>(2385525470u) != 0);
		this.Font = new Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3112116457u), (FontStyle)Module1.ws<int>(458507554u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xf<int>(887652438u));
		this.ForeColor = Color.White;
		FormBorderStyle = (FormBorderStyle)Module1.wp<int>(3761960705u);
		ThemeName = Module1.ws<string>(2185052901u);
		Margin = new Padding(Module1.ws<int>(1607521439u));
		this.Name = Module1.wp<string>(1359176149u);
		StartPosition = (FormStartPosition)Module1.xa<int>(288298111u);
		this.Text = Module1.xf<string>(1889655263u);
		Load += new EventHandler(AboutDialog_Load);
		((ISupportInitialize)logoPictureBox).EndInit();
		contentPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
		this.ResumeLayout(Module1.xf<int>(887652438u) != 0);
	}
	private void AboutDialog_Paint(object sender, PaintEventArgs e)
	{
		chromeRenderer.PaintTitleBar(sender, e, this.Text, Module1.xa<int>(2025745891u) != 0);
	}
	private void AboutDialog_MouseDown(object sender, MouseEventArgs e)
	{
		// The painter gets CloseButton_Click as its callback, so a mouse press it acts on closes
		// the dialog just as closeButton does.
		chromeRenderer.HandleButtonClick(sender, e, new EventHandler(CloseButton_Click), Module1.wp<int>(2385525470u) != 0, Module1.wp<int>(2385525470u) != 0, null);
	}
}
