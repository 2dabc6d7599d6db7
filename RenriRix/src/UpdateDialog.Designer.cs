using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using NLog;

internal class UpdateDialog : BaseForm {
    private readonly AppContext appContext;
    private readonly LicenseManager2 licenseManager;
    private readonly Logger logger;
    private string installerPath;
    private bool isDownloading;
    private bool cancelledByUser;
    private WebClient webClient;
    private Stopwatch downloadTimer;
    private LicenseManager2.LicenseInfo updateState;
    private bool closeOnFinish;
    private IContainer components;
    private ThemedButton updateButton;
    private ThemedLabel titleLabel;
    private ThemedButton closeButton;
    private ContentPanel contentPanel;
    private ThemedLabel sizeLabel;
    private ThemedLabel infoLabel;
    private ProgressBarControl progressBar;
    private HtmlLabelPanel releaseNotesPanel;
    private ThemedLinkLabel noticeLink;
    private ThemedLabel noticeLabel;

    public LicenseManager2.LicenseInfo UpdateState {
        get {
            return updateState;
        }
        set {
            updateState = value;
        }
    }

    public bool CloseOnFinish {
        get {
            return closeOnFinish;
        }
        private set {
            closeOnFinish = value;
        }
    }

    public UpdateDialog() {
        appContext = AppContext.Instance;
        licenseManager = LicenseManager2.Instance;
        logger = LogManager.GetLogger(Module1.ws<string>(4075340175u));
        InitializeComponent();
        ForeColor = WindowButtonPainter.GetButtonColor(DesignMode, Module1.xa<int>(2025745891u) != 0);
        BackColor = WindowButtonPainter.GetBorderColor(DesignMode);
        chromeRenderer = new WindowButtonPainter(DesignMode, ThemeName, Module1.xf<int>(887652438u) != 0);
        Paint += new PaintEventHandler(chromeRenderer.PaintDialogBorder);
        Paint += new PaintEventHandler(UpdateDialog_Paint);
        MouseDown += new MouseEventHandler(UpdateDialog_MouseDown);
        MouseMove += new MouseEventHandler(chromeRenderer.HandleDialogMouseMove);
        MouseLeave += new EventHandler(chromeRenderer.HandleDialogMouseLeave);
    }

    private void UpdateDialog_Load(object sender, EventArgs e) {
        Icon = LocalizedResources.Icon038;
        downloadTimer = new Stopwatch();
        string payload = licenseManager.FetchVerifiedPayload();
        if (!string.IsNullOrEmpty(payload)) {
            string releaseNotes = string.Empty;
            try {
                using (StringReader payloadReader = new StringReader(payload)) {
                    using (XmlReader xml = XmlReader.Create(payloadReader)) {
                        xml.ReadToFollowing(Module1.wr<string>(3570849036u));
                        while (xml.ReadToFollowing(Module1.ws<string>(2623956620u))) {
                            xml.ReadToDescendant(Module1.wr<string>(3860927683u));
                            string version = xml.ReadElementContentAsString();
                            xml.ReadToNextSibling(Module1.ws<string>(3396267137u));
                            DateTime releaseDate = xml.ReadElementContentAsDateTime();
                            xml.ReadToNextSibling(Module1.xf<string>(530628495u));
                            string changes = xml.ReadElementContentAsString();
                            StringReader changeReader = new StringReader(changes);
                            string formattedChanges = string.Empty;
                            string line;
                            while ((line = changeReader.ReadLine()) != null) {
                                string head;
                                string tail;
                                if (line.Contains(Module1.wp<string>(626453217u))) {
                                    head = line.Substring(Module1.wr<int>(4136959822u), line.IndexOf(Module1.wp<string>(626453217u), (StringComparison)Module1.xa<int>(288298111u)) + Module1.xf<int>(2291145673u));
                                    tail = line.Substring(head.Length);
                                } else {
                                    head = line;
                                    tail = string.Empty;
                                }
                                formattedChanges += string.Format(LocalizedResources.Text167, head, tail);
                            }
                            releaseNotes += string.Format(LocalizedResources.Text166, version, Formatter.FormatDate(releaseDate, Module1.xa<int>(3702629010u) != 0), formattedChanges);
                        }
                    }
                }
            } catch (Exception ex) {
                logger.Error(ex, Module1.ws<string>(2228349471u));
            }
            releaseNotesPanel.Text = string.Format(LocalizedResources.Text165, releaseNotes);
            if (UpdateState.IsLicensed && !UpdateState.IsRevoked) {
                WindowButtonPainter.RevealControl(noticeLabel);
                WindowButtonPainter.RevealControl(noticeLink);
                updateButton.Text = Module1.ws<string>(3415170918u);
                return;
            }
            WindowButtonPainter.HideControl(noticeLabel);
            WindowButtonPainter.HideControl(noticeLink);
            infoLabel.Top += Module1.wr<int>(455725366u);
            sizeLabel.Top += Module1.xa<int>(2592648602u);
            progressBar.Top += Module1.wp<int>(4124807017u);
            updateButton.Text = Module1.wr<string>(1269350886u);
            return;
        }
        logger.Info(Module1.wr<string>(962484466u));
        DialogResult = (DialogResult)Module1.wr<int>(916024996u);
        Close();
    }

    private void UpdateDialog_Shown(object sender, EventArgs e) {
        TopMost = Module1.ws<int>(3943356771u) != 0;
        TopMost = Module1.wr<int>(4136959822u) != 0;
        if (appContext.Storage.UpdateSettings.AutoDownload && UpdateState.IsRevoked) {
            StartDownload();
        }
    }

    private void noticeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        SupportHelper.OpenLink(this, Module1.wr<string>(1498919409u), null);
    }

    private void updateButton_Click(object sender, EventArgs e) {
        if (UpdateState.IsLicensed && !UpdateState.IsRevoked) {
            SupportHelper.OpenLink(this, Module1.ws<string>(4149673873u), null);
            return;
        }
        if (CloseOnFinish) {
            Close();
            return;
        }
        if (isDownloading) {
            cancelledByUser = Module1.wr<int>(3293658459u) != 0;
            if (webClient != null) {
                webClient.CancelAsync();
            }
            return;
        }
        StartDownload();
    }

    private void closeButton_Click(object sender, EventArgs e) {
        Close();
    }

    private void StartDownload() {
        logger.Debug(Module1.xf<string>(1934121730u));
        isDownloading = Module1.xf<int>(2291145673u) != 0;
        updateButton.Text = Module1.xf<string>(858573578u);
        closeButton.Enabled = Module1.ws<int>(458507554u) != 0;
        string downloadUrl = licenseManager.FetchVerifiedToken();
        if (string.IsNullOrEmpty(downloadUrl)) {
            logger.Info(Module1.wr<string>(118020519u));
            MessageDialog noUrlDialog = new MessageDialog(string.Concat(Module1.xf<string>(297176284u), Environment.NewLine, Environment.NewLine, Module1.ws<string>(1474942735u)), Module1.ws<string>(3471882261u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.ws<int>(2398735737u));
            noUrlDialog.ShowDialog();
            updateButton.Text = Module1.xf<string>(3056916318u);
            closeButton.Enabled = Module1.ws<int>(3943356771u) != 0;
            return;
        }
        try {
            installerPath = string.Concat(MapObjectRegistry.GetBaseDirectory(), Module1.xf<string>(2887941136u));
            if (File.Exists(installerPath)) {
                File.Delete(installerPath);
            }
        } catch (Exception ex) {
            logger.Error(ex, Module1.ws<string>(3902552468u));
            MessageDialog deleteDialog = new MessageDialog(string.Concat(Module1.ws<string>(1981228066u), Environment.NewLine, Environment.NewLine, Module1.wp<string>(3685823730u)), Module1.ws<string>(3471882261u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xf<int>(3096000459u));
            deleteDialog.ShowDialog();
        }
        logger.Debug(Module1.ws<string>(2659019678u), downloadUrl);
        webClient = new WebClient();
        webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
        webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
        downloadTimer.Start();
        try {
            webClient.DownloadFileAsync(new Uri(downloadUrl), installerPath);
        } catch (Exception ex) {
            logger.Error(ex, Module1.xa<string>(58463670u));
            MessageDialog downloadDialog = new MessageDialog(string.Concat(Module1.xf<string>(277165722u), Environment.NewLine, Environment.NewLine, Module1.xa<string>(1856476111u)), Module1.ws<string>(3471882261u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xf<int>(3096000459u));
            downloadDialog.ShowDialog();
        }
    }

    public void RunInstaller(bool silent) {
        logger.Debug(Module1.xa<string>(192507625u));
        try {
            string silentArgument = silent ? Module1.xf<string>(605110805u) : string.Empty;
            Process installer = new Process();
            installer.StartInfo.FileName = installerPath;
            installer.StartInfo.UseShellExecute = Module1.wp<int>(3761960705u) != 0;
            installer.StartInfo.Arguments = string.Concat(Module1.wp<string>(4210473821u), silentArgument, Module1.wr<string>(4251416517u), CultureInfo.CurrentCulture.TwoLetterISOLanguageName, Module1.xa<string>(276897300u));
            installer.StartInfo.Verb = Module1.ws<string>(2866961269u);
            installer.Start();
        } catch (Exception ex) {
            logger.Error(ex, Module1.ws<string>(1661236041u));
            MessageDialog startDialog = new MessageDialog(string.Concat(Module1.wp<string>(2001872819u), Environment.NewLine, Environment.NewLine, Module1.xf<string>(895814733u)), Module1.wr<string>(646317374u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.wr<int>(2526492409u));
            startDialog.ShowDialog();
        }
    }

    private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
        double speed = e.BytesReceived / Module1.xa<double>(1282046822u) / downloadTimer.Elapsed.TotalSeconds;
        string speedText;
        if (speed > Module1.ws<double>(996046934u)) {
            speedText = (speed / Module1.xa<double>(1282046822u)).ToString(Module1.xa<string>(2159691760u)) + Module1.xa<string>(3316929852u);
        } else {
            speedText = speed.ToString(Module1.ws<string>(2203865856u)) + Module1.xa<string>(216332639u);
        }
        progressBar.CustomText = e.ProgressPercentage.ToString() + Module1.wp<string>(1004045461u) + speedText;
        progressBar.Value = e.ProgressPercentage;
        sizeLabel.Text = string.Format(Module1.wp<string>(913333883u), e.BytesReceived / Module1.xa<double>(3075673334u), e.TotalBytesToReceive / Module1.xf<double>(2911564354u));
    }

    private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
        if (e.Cancelled || e.Error != null) {
            if (cancelledByUser) {
                logger.Debug(Module1.wp<string>(1942684371u));
                MessageDialog cancelDialog = new MessageDialog(Module1.wr<string>(650967710u), Module1.wp<string>(944857013u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xa<int>(4016362696u));
                cancelDialog.ShowDialog();
            } else {
                logger.Error(e.Error, Module1.xa<string>(964929333u));
                MessageDialog errorDialog = new MessageDialog(string.Concat(Module1.ws<string>(1905612942u), Environment.NewLine, Environment.NewLine, Module1.wr<string>(2571789295u)), Module1.xf<string>(334417439u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.xa<int>(2194525241u));
                errorDialog.ShowDialog();
            }
            ResetDownloadState();
        } else {
            logger.Debug<TimeSpan>(Module1.wr<string>(573669813u), downloadTimer.Elapsed);
            if (!appContext.Storage.UpdateSettings.NoticeShown && !appContext.Storage.UpdateSettings.AutoDownload) {
                MessageDialog finishedDialog = new MessageDialog(string.Concat(Module1.wp<string>(203402824u), Environment.NewLine, Environment.NewLine, Module1.wp<string>(3062746437u)), Module1.wr<string>(1493106489u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xf<int>(887652438u));
                finishedDialog.ShowDialog();
                appContext.Storage.UpdateSettings.NoticeShown = Module1.wr<int>(3293658459u) != 0;
            }
            CloseOnFinish = Module1.ws<int>(3943356771u) != 0;
        }
        downloadTimer.Reset();
        isDownloading = Module1.wr<int>(4136959822u) != 0;
        if (CloseOnFinish) {
            Close();
        }
    }

    private void ResetDownloadState() {
        progressBar.CustomText = Module1.wr<string>(1032806859u);
        progressBar.Value = Module1.wp<int>(3761960705u);
        sizeLabel.Text = Module1.ws<string>(4272919244u);
        updateButton.Text = Module1.xf<string>(3056916318u);
        closeButton.Enabled = Module1.xf<int>(2291145673u) != 0;
    }

    protected override void Dispose(bool b) {
        if (b && components != null) {
            components.Dispose();
        }
        base.Dispose(b);
    }
    private void InitializeComponent() {
        titleLabel = new ThemedLabel();
        updateButton = new ThemedButton();
        closeButton = new ThemedButton();
        contentPanel = new ContentPanel();
        noticeLink = new ThemedLinkLabel();
        releaseNotesPanel = new HtmlLabelPanel();
        noticeLabel = new ThemedLabel();
        sizeLabel = new ThemedLabel();
        infoLabel = new ThemedLabel();
        progressBar = new ProgressBarControl();
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        titleLabel.Location = new Point(Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u));
        titleLabel.Name = Module1.wp<string>(3392087717u);
        titleLabel.Size = new Size(Module1.xf<int>(4284321486u), Module1.xf<int>(1290079831u));
        titleLabel.TabIndex = Module1.xa<int>(2194525241u);
        titleLabel.Text = Module1.xf<string>(2681724799u);
        updateButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        updateButton.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(3419189653u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wr<int>(4136959822u));
        updateButton.Location = new Point(Module1.xa<int>(3702629010u), Module1.wp<int>(3719406440u));
        updateButton.Name = Module1.xa<string>(229247272u);
        updateButton.Size = new Size(Module1.xf<int>(1708623222u), Module1.xf<int>(3377813701u));
        updateButton.TabIndex = Module1.ws<int>(3943356771u);
        updateButton.UseVisualStyleBackColor = true;
        updateButton.Click += new System.EventHandler(updateButton_Click);
        closeButton.DialogResult = (DialogResult)Module1.xf<int>(3254970360u);
        closeButton.FlatStyle = FlatStyle.Flat;
        closeButton.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(3394926264u), (FontStyle)Module1.xa<int>(3702629010u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xa<int>(3702629010u));
        closeButton.Location = new Point(Module1.xf<int>(3655116415u), Module1.ws<int>(3051826813u));
        closeButton.Name = Module1.wr<string>(1415808592u);
        closeButton.Size = new Size(Module1.wp<int>(1481937185u), Module1.xf<int>(3377813701u));
        closeButton.TabIndex = Module1.xa<int>(4016362696u);
        closeButton.Text = Module1.wr<string>(955508962u);
        closeButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        closeButton.Click += new System.EventHandler(closeButton_Click);
        contentPanel.Controls.Add(noticeLink);
        contentPanel.Controls.Add(releaseNotesPanel);
        contentPanel.Controls.Add(noticeLabel);
        contentPanel.Controls.Add(sizeLabel);
        contentPanel.Controls.Add(infoLabel);
        contentPanel.Controls.Add(progressBar);
        contentPanel.Controls.Add(titleLabel);
        contentPanel.Controls.Add(closeButton);
        contentPanel.Controls.Add(updateButton);
        contentPanel.Location = new Point(Module1.wr<int>(3291333291u), Module1.xf<int>(2052133524u));
        contentPanel.Name = Module1.xa<string>(1109883669u);
        contentPanel.Size = new Size(Module1.ws<int>(1307830666u), Module1.xa<int>(3661006657u));
        contentPanel.TabIndex = Module1.wr<int>(1836624256u);
        noticeLink.Anchor = (AnchorStyles)Module1.wr<int>(3065252520u);
        noticeLink.Font = new Font(Module1.ws<string>(1709930793u), Module1.xf<float>(29440499u), (FontStyle)Module1.wr<int>(916024996u));
        noticeLink.LinkBehavior = (LinkBehavior)Module1.xf<int>(3254970360u);
        noticeLink.Location = new Point(Module1.xa<int>(3127016342u), Module1.wp<int>(4036289325u));
        noticeLink.Name = Module1.xa<string>(3429153045u);
        noticeLink.Size = new Size(Module1.wr<int>(1414689898u), Module1.wr<int>(3291333291u));
        noticeLink.TabIndex = Module1.xf<int>(383493824u);
        noticeLink.TabStop = (Module1.wp<int>(2385525470u) != 0);
        noticeLink.Text = Module1.xf<string>(2906680659u);
        noticeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(noticeLink_LinkClicked);
        releaseNotesPanel.Location = new Point(Module1.wr<int>(2526492409u), Module1.wp<int>(862717704u));
        releaseNotesPanel.Name = Module1.wr<string>(3484817820u);
        releaseNotesPanel.Size = new Size(Module1.xf<int>(485159860u), Module1.ws<int>(4196723942u));
        releaseNotesPanel.TabIndex = Module1.xf<int>(3209389298u);
        noticeLabel.Anchor = (AnchorStyles)Module1.xf<int>(1354556860u);
        noticeLabel.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(729472081u));
        noticeLabel.Location = new Point(Module1.xf<int>(887652438u), Module1.wp<int>(4036289325u));
        noticeLabel.Name = Module1.xf<string>(4027966317u);
        noticeLabel.Size = new Size(Module1.ws<int>(2387757721u), Module1.xf<int>(2094934617u));
        noticeLabel.TabIndex = Module1.xf<int>(1908715805u);
        noticeLabel.Text = Module1.xa<string>(2226765954u);
        sizeLabel.Location = new Point(Module1.ws<int>(3510582773u), Module1.wr<int>(1644174787u));
        sizeLabel.Name = Module1.wp<string>(1966161560u);
        sizeLabel.Size = new Size(Module1.ws<int>(90037698u), Module1.wr<int>(2219625989u));
        sizeLabel.TabIndex = Module1.xa<int>(1904616569u);
        sizeLabel.Text = Module1.xa<string>(2132732444u);
        sizeLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2663557223u);
        infoLabel.Location = new Point(Module1.wr<int>(4136959822u), Module1.wp<int>(303889606u));
        infoLabel.Name = Module1.xf<string>(3382081432u);
        infoLabel.Size = new Size(Module1.ws<int>(90037698u), Module1.wp<int>(1750544424u));
        infoLabel.TabIndex = Module1.wr<int>(2125484563u);
        infoLabel.Text = Module1.xf<string>(1697889550u);
        infoLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        progressBar.CustomText = Module1.wr<string>(1032806859u);
        progressBar.Location = new Point(Module1.xf<int>(887652438u), Module1.ws<int>(1414059126u));
        progressBar.Name = Module1.xa<string>(658097524u);
        progressBar.Size = new Size(Module1.wp<int>(625502921u), Module1.xf<int>(1290079831u));
        progressBar.TabIndex = Module1.wr<int>(3366901251u);
        progressBar.DisplayMode = (ProgressBarControl.TextMode)Module1.ws<int>(420699992u);
        AcceptButton = updateButton;
        AutoScaleMode = (AutoScaleMode)Module1.xa<int>(3702629010u);
        BackColor = Color.Black;
        CancelButton = closeButton;
        ClientSize = new Size(Module1.xa<int>(1082555500u), Module1.wp<int>(2511935966u));
        Controls.Add(contentPanel);
        DoubleBuffered = (Module1.xa<int>(2025745891u) != 0);
        Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3574886915u), (FontStyle)Module1.ws<int>(458507554u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wr<int>(4136959822u));
        ForeColor = Color.White;
        FormBorderStyle = (FormBorderStyle)Module1.wr<int>(4136959822u);
        ThemeName = Module1.wp<string>(447872240u);
        Margin = new Padding(Module1.xa<int>(288298111u));
        Name = Module1.wr<string>(1562266298u);
        StartPosition = (FormStartPosition)Module1.xf<int>(2534603165u);
        Text = Module1.wp<string>(2096442209u);
        this.Load += new System.EventHandler(UpdateDialog_Load);
        this.Shown += new System.EventHandler(UpdateDialog_Shown);
        contentPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
        ResumeLayout(Module1.ws<int>(458507554u) != 0);
    }

    private void UpdateDialog_Paint(object sender, PaintEventArgs e) {
        chromeRenderer.PaintTitleBar(sender, e, Text, Module1.ws<int>(3943356771u) != 0);
    }

    private void UpdateDialog_MouseDown(object sender, MouseEventArgs e) {
        chromeRenderer.HandleButtonClick(sender, e, new EventHandler(closeButton_Click), Module1.wr<int>(3293658459u) != 0, Module1.ws<int>(3943356771u) != 0, null);
    }
}
