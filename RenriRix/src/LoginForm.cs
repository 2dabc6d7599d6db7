/*
 * A support page whose layout code builds all controls; on load it fills the category list, logo,
 * HTML texts and licence labels, then follows app-wide licence and theme events to refresh them.
 * Sending feedback runs three field checks and hands the form to SupportHelper with FeedbackSent
 * as callback. That callback moves itself onto the UI thread, shows the outcome and starts
 * statusTimer, whose tick hides the status again. validationErrorShown is shared between the send
 * checks and InputChanged. Deactivation goes from DeactivateButtonClicked through a non-blocking
 * dialog to DeactivateConfirmed, which calls LicenseManager2 and replaces AppHub.CTA on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Support page: licence status with deactivation, a feedback form, and links to the report viewer
/// and diagnostics windows.
/// </summary>
internal class LoginForm : ThemedControl
{
    /// <summary>
    /// Created in the constructor after InitializeComponent has run. This instance is used only to
    /// set the send button's item state; hiding and revealing controls go through static
    /// WindowButtonPainter members.
    /// </summary>
    private readonly WindowButtonPainter windowButtons;

    /// <summary>
    /// Shared registry that every dialog and child window on this page goes through: the
    /// deactivation prompt, its result dialogs, the report viewer and the diagnostics window.
    /// </summary>
    private readonly ControlDialogRegistry dialogRegistry;

    /// <summary>
    /// Written by each failed check in SendButtonClicked and read by InputChanged to decide whether
    /// typing hides the status label.
    /// </summary>
    private bool validationErrorShown;

    /// <summary>
    /// Owns statusTimer, so disposing it in Dispose also disposes the timer.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private BorderedPictureBox logoPictureBox;

    private FilteredTextBox referenceTextBox;

    private ThemedLabel referenceLabel;

    private FilteredTextBox nameTextBox;

    private ThemedLabel nameLabel;

    private FilteredTextBox emailTextBox;

    private ThemedLabel emailLabel;

    private ThemedLabel categoryLabel;

    /// <summary>
    /// Filled in ControlLoaded. Its DataSource is cast to string and sent as the category when
    /// feedback is submitted.
    /// </summary>
    private ListBoxControl categoryListBox;

    private FilteredTextBox subjectTextBox;

    private ThemedLabel subjectLabel;

    private FilteredTextBox messageTextBox;

    private ThemedLabel messageLabel;

    private ThemedLabel contactHeaderLabel;

    private ThemedLabel supportHeaderLabel;

    private ThemedButton sendButton;

    private ContentPanel contentPanel;

    private ThemedLabel licenseDetailLabel;

    private ThemedLabel licenseStatusLabel;

    private ThemedLabel licenseTitleLabel;

    /// <summary>
    /// Shows validation, pending and result messages. It is hidden by the timer and by category
    /// changes, and by typing unless validationErrorShown is set.
    /// </summary>
    private ThemedLabel statusLabel;

    private ThemedHtmlPanel aboutHtmlPanel;

    /// <summary>
    /// Hidden or revealed together with licenseDetailLabel in every UpdateLicenseInfo branch that
    /// sets visibility.
    /// </summary>
    private ThemedButton deactivateButton;

    private System.Windows.Forms.TableLayoutPanel licenseTableLayout;

    /// <summary>
    /// Its Checked value is sent with the feedback report.
    /// </summary>
    private ThemedCheckBox includeLogsCheckBox;

    /// <summary>
    /// Started only at the end of FeedbackSent. Its Tick handler, StatusTimerTicked, stops it and
    /// hides statusLabel.
    /// </summary>
    private System.Windows.Forms.Timer statusTimer;

    private ThemedLabel infoLabel;

    private ThemedHtmlPanel copyrightHtmlPanel;

    private ThemedLinkLabel reportViewerLink;

    private ThemedLinkLabel diagnosticsLink;

    public LoginForm()
    {
        // The registry is taken before InitializeComponent, so it is already set by the time any
        // handler wired there can run.
        dialogRegistry = ControlDialogRegistry.Instance;
        // The splash message is skipped in the designer, where no application is running.
        if (!this.DesignMode)
        {
            SplashForm.ShowMessage(Module1.wr<string>(2524969484u));
        }
        InitializeComponent();
        // Built after InitializeComponent, with the designer flag passed through so painting can
        // tell design time from run time.
        windowButtons = new WindowButtonPainter(this.DesignMode, Caption, Module1.wp<int>(3761960705u) != 0);
    }

    /// <summary>
    /// Wired to Load in InitializeComponent. The category list is filled first, then the three
    /// refresh methods run in order. An exception in any step skips every step after it, including
    /// the event subscriptions.
    /// </summary>
    private void ControlLoaded(object sender, System.EventArgs e)
    {
        try
        {
            ListBoxControl categories = categoryListBox;
            // The array length and each slot index come from Module1 lookups. An index outside
            // that length throws IndexOutOfRangeException, which the catch below logs.
            string[] categoryNames = new string[Module1.xf<int>(1449049732u)];
            categoryNames[Module1.xf<int>(887652438u)] = Module1.wp<string>(3327626538u);
            categoryNames[Module1.xa<int>(2025745891u)] = Module1.xf<string>(3450899508u);
            categoryNames[Module1.xf<int>(3254970360u)] = Module1.xf<string>(1925677527u);
            categoryNames[Module1.xa<int>(2194525241u)] = Module1.ws<string>(3063834018u);
            categoryNames[Module1.ws<int>(1607521439u)] = Module1.ws<string>(1104702054u);
            // The string array is passed as object[] through array covariance, so AddItems
            // receives the same array, not a copy.
            object[] items = categoryNames;
            categories.AddItems(items);
            UpdateLogo();
            UpdateTexts();
            UpdateLicenseInfo();
            if (this.DesignMode)
            {
                return;
            }
            // In the designer the method returns before this point, so design-time instances never
            // subscribe to the app-wide licence and theme events.
            AppContext2.AppHub.rTA += new System.Action(OnLicenseChanged);
            AppContext2.AppHub.DisplayModeChanged += new System.Action(OnThemeChanged);
        }
        catch (System.Exception ex)
        {
            // Any load failure is logged and swallowed, so the page can appear partly filled
            // rather than failing to load.
            Log.Error(ex, Module1.xf<string>(3927809211u));
        }
    }

    private void OnLicenseChanged()
    {
        // Handler for AppHub.rTA, subscribed in ControlLoaded. It refreshes only the licence
        // labels, not the logo or the texts.
        UpdateLicenseInfo();
    }

    /// <summary>
    /// Both the logo and the HTML texts follow the theme, so both are refreshed.
    /// </summary>
    private void OnThemeChanged()
    {
        UpdateLogo();
        UpdateTexts();
    }

    private void UpdateTexts()
    {
        ((System.Windows.Forms.Control)aboutHtmlPanel).Text = LocalizedResources.Text039;
        ((System.Windows.Forms.Control)copyrightHtmlPanel).Text = string.Format(LocalizedResources.Text040, (object)System.DateTime.Now.Year);
    }

    private void UpdateLogo()
    {
        // Fallback used in the designer, where no theme data exists.
        bool isDark = (byte)Module1.xf<int>(887652438u) != 0;
        if (!this.DesignMode)
        {
            isDark = ImageTools.IsDark(AppContext2.GlobalFlags.X5B.eJ[Module1.xf<string>(3829985591u)]);
        }
        // Image041 is used for a dark value and Image042 otherwise. The choice is made again on
        // every theme change through OnThemeChanged.
        logoPictureBox.Image = (System.Drawing.Image)(isDark ? LocalizedResources.Image041 : LocalizedResources.Image042);
    }

    /// <summary>
    /// Only the first matching licence type applies. If none matches, the labels keep their
    /// previous text and visibility.
    /// </summary>
    private void UpdateLicenseInfo()
    {
        // The error is reported, but the method still goes on to fill the labels.
        if (AppContext2.AppHub.CTA.HzB == System.DateTime.MaxValue)
        {
            ErrorReporter.Report((ErrorCode)Module1.wr<int>(2526492409u), Module1.xf<string>(596666602u));
        }
        // When j7B is false, only the status text is set and both the detail label and the
        // deactivate button are hidden, whatever the licence type.
        if (!AppContext2.AppHub.CTA.j7B)
        {
            licenseStatusLabel.Text = Module1.xf<string>(2963984524u);
            WindowButtonPainter.HideControl(licenseDetailLabel);
            WindowButtonPainter.HideControl(deactivateButton);
            return;
        }
        // LhB is cast to int and compared with lookup values. This first group shows a status with
        // an optional day count and hides the detail label and the deactivate button.
        if ((int )AppContext2.AppHub.CTA.LhB == Module1.ws<int>(3943356771u) || (int )AppContext2.AppHub.CTA.LhB == Module1.ws<int>(420699992u))
        {
            licenseStatusLabel.Text = Module1.xa<string>(1057728360u);
            // HzB is subtracted from UtcNow, so it must be in UTC. Ceiling rounds any part day up:
            // 2 days 4 hours left gives 2.17, which shows as 3. A past HzB gives zero or less.
            double daysLeft = System.Math.Ceiling((AppContext2.AppHub.CTA.HzB - System.DateTime.UtcNow).TotalDays);
            // Days are appended only above this bound, and another value gets its own suffix. Any
            // other count leaves the status text without a count.
            if (daysLeft > Module1.xa<double>(4269531721u))
            {
                ThemedLabel label = licenseStatusLabel;
                // The count is appended to the text set just above, so repeated calls start from a
                // fresh status and do not stack counts. With 3 days left, "3" and the suffix
                // follow the status text.
                label.Text = label.Text + daysLeft.ToString() + Module1.ws<string>(2215908377u);
            }
            else if (daysLeft == Module1.wr<double>(1299026729u))
            {
                licenseStatusLabel.Text += Module1.ws<string>(256776413u);
            }
            // The deactivate button is shown only in the branches below.
            WindowButtonPainter.HideControl(licenseDetailLabel);
            WindowButtonPainter.HideControl(deactivateButton);
            return;
        }
        // The second group takes its status from G2B.FCB, sets a fixed detail text and reveals
        // both the detail label and the deactivate button.
        if ((int )AppContext2.AppHub.CTA.LhB == Module1.wp<int>(1931967580u) || (int )AppContext2.AppHub.CTA.LhB == Module1.wp<int>(1841256002u))
        {
            licenseStatusLabel.Text = AppContext2.GlobalFlags.G2B.FCB;
            licenseDetailLabel.Text = Module1.ws<string>(275680194u);
            WindowButtonPainter.RevealControl(licenseDetailLabel);
            WindowButtonPainter.RevealControl(deactivateButton);
            return;
        }
        if ((int )AppContext2.AppHub.CTA.LhB == Module1.wr<int>(1836624256u) || (int )AppContext2.AppHub.CTA.LhB == Module1.wp<int>(3793483835u) || (int )AppContext2.AppHub.CTA.LhB == Module1.ws<int>(119611748u))
        {
            // The third group also takes its status from G2B.FCB, and iSC chooses the detail text.
            licenseStatusLabel.Text = AppContext2.GlobalFlags.G2B.FCB;
            // If iSC matches none of these, the detail label keeps whatever text it had before.
            if ((int )AppContext2.AppHub.CTA.iSC == Module1.ws<int>(3943356771u))
            {
                licenseDetailLabel.Text = Module1.xa<string>(2288838090u);
            }
            else if ((int )AppContext2.AppHub.CTA.iSC == Module1.wr<int>(916024996u))
            {
                licenseDetailLabel.Text = Module1.ws<string>(1594828108u);
            }
            else if ((int )AppContext2.AppHub.CTA.iSC == Module1.xa<int>(2194525241u))
            {
                licenseDetailLabel.Text = Module1.ws<string>(3855048316u);
            }
            WindowButtonPainter.RevealControl(licenseDetailLabel);
            WindowButtonPainter.RevealControl(deactivateButton);
        }
    }

    private void LogoClicked(object sender, System.EventArgs e)
    {
        SupportHelper.OpenLink(this, Module1.wp<string>(1966952868u), null);
    }

    /// <summary>
    /// The checks run in a fixed order (category, message, email), and only the first failure is
    /// shown. Name, reference and subject may be empty.
    /// </summary>
    private void SendButtonClicked(object sender, System.EventArgs e)
    {
        // SelectedIndex is compared with a single lookup value. Any other index passes this check.
        if (categoryListBox.SelectedIndex == Module1.xf<int>(3905864404u))
        {
            statusLabel.Text = Module1.wr<string>(758743693u);
            statusLabel.State = (ThemedLabel.LabelVisualState)Module1.xa<int>(2194525241u);
            WindowButtonPainter.RevealControl(statusLabel);
            // This flag decides whether later typing in the text boxes hides the status label (see
            // InputChanged).
            validationErrorShown = Module1.wp<int>(2385525470u) != 0;
            return;
        }
        // IsNullOrEmpty counts whitespace-only text as filled, so a message of spaces passes, and
        // the same holds for the email check below.
        if (string.IsNullOrEmpty(messageTextBox.Text))
        {
            statusLabel.Text = Module1.wp<string>(3524811259u);
            statusLabel.State = (ThemedLabel.LabelVisualState)Module1.ws<int>(2398735737u);
            WindowButtonPainter.RevealControl(statusLabel);
            validationErrorShown = Module1.wp<int>(2385525470u) != 0;
            return;
        }
        if (string.IsNullOrEmpty(emailTextBox.Text))
        {
            statusLabel.Text = Module1.ws<string>(1391003273u);
            statusLabel.State = (ThemedLabel.LabelVisualState)Module1.ws<int>(2398735737u);
            WindowButtonPainter.RevealControl(statusLabel);
            validationErrorShown = Module1.ws<int>(3943356771u) != 0;
            return;
        }
        // The reply comes back through FeedbackSent, possibly on another thread.
        SupportHelper.SubmitFeedbackReport((string)categoryListBox.DataSource, nameTextBox.Text, referenceTextBox.Text, emailTextBox.Text, subjectTextBox.Text, messageTextBox.Text, includeLogsCheckBox.Checked, new FileUploader.UploadCallback(FeedbackSent));
        // The pending status is shown as soon as the submit call returns, before any reply.
        // FeedbackSent later overwrites it.
        statusLabel.Text = Module1.xa<string>(1438928584u);
        statusLabel.State = (ThemedLabel.LabelVisualState)Module1.ws<int>(458507554u);
        WindowButtonPainter.RevealControl(statusLabel);
        // The send button stays in this state until FeedbackSent sets it again.
        sendButton.Enabled = Module1.xf<int>(887652438u) != 0;
        // The painter gets the same value that was just given to Enabled, so its drawing of the
        // send button matches the button's state.
        windowButtons.SetItemState(sendButton, Module1.xf<int>(887652438u) != 0);
    }

    /// <summary>
    /// Callback given to SupportHelper.SubmitFeedbackReport. When it is re-entered on the UI
    /// thread, it takes the path below the InvokeRequired check.
    /// </summary>
    private void FeedbackSent(string response)
    {
        // BeginInvoke queues the call on the UI thread without blocking the caller that delivered
        // the reply.
        if (this.InvokeRequired)
        {
            FileUploader.UploadCallback callback = new FileUploader.UploadCallback(FeedbackSent);
            // The argument array holds only the response, so the re-posted call receives the same
            // string.
            object[] args = new object[Module1.wp<int>(2385525470u)];
            args[Module1.ws<int>(458507554u)] = response;
            this.BeginInvoke((System.Delegate)callback, args);
            return;
        }
        // Only a reply whose trimmed text equals ProductTag counts as success. A null or any other
        // reply keeps the fields so the user can send again.
        if (response != null && response.Trim() == SupportHelper.ProductTag)
        {
            // The include-logs checkbox is not reset with the other fields.
            categoryListBox.SelectedIndex = Module1.wr<int>(4136959822u);
            nameTextBox.Text = string.Empty;
            referenceTextBox.Text = string.Empty;
            emailTextBox.Text = string.Empty;
            subjectTextBox.Text = string.Empty;
            messageTextBox.Text = string.Empty;
            // The success text is two lookup strings joined by Environment.NewLine.
            statusLabel.Text = string.Concat(Module1.ws<string>(241989388u), System.Environment.NewLine, Module1.xf<string>(2832250497u));
            statusLabel.State = (ThemedLabel.LabelVisualState)Module1.wp<int>(2385525470u);
        }
        else
        {
            statusLabel.Text = Module1.ws<string>(2521113377u);
            statusLabel.State = (ThemedLabel.LabelVisualState)Module1.ws<int>(2398735737u);
        }
        // Both outcomes reveal the status, re-enable sending and start the timer, so after a
        // failed reply the user can retry at once.
        WindowButtonPainter.RevealControl(statusLabel);
        sendButton.Enabled = Module1.wp<int>(2385525470u) != 0;
        // The timer later hides the status label through StatusTimerTicked.
        statusTimer.Enabled = Module1.xf<int>(2291145673u) != 0;
    }

    private void StatusTimerTicked(object sender, System.EventArgs e)
    {
        // The timer turns itself off, so each start hides the label once.
        statusTimer.Enabled = Module1.ws<int>(458507554u) != 0;
        WindowButtonPainter.HideControl(statusLabel);
    }

    private void CategoryChanged(object sender, System.EventArgs e)
    {
        // Any category change hides the status label, whatever the value of validationErrorShown.
        WindowButtonPainter.HideControl(statusLabel);
    }

    /// <summary>
    /// Unlike CategoryChanged, typing leaves the status visible while validationErrorShown is set.
    /// </summary>
    private void InputChanged(object sender, System.EventArgs e)
    {
        if (!validationErrorShown)
        {
            WindowButtonPainter.HideControl(statusLabel);
        }
    }

    private void DeactivateButtonClicked(object sender, System.EventArgs e)
    {
        // The button state changes while the prompt is open and is put back in
        // DeactivateConfirmed, whatever the answer.
        deactivateButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(2385525470u);
        // The dialog does not block. The answer arrives in DeactivateConfirmed.
        dialogRegistry.ShowDialog((System.Windows.Forms.Control)this, Module1.xa<string>(136343812u) + System.Environment.NewLine + System.Environment.NewLine + Module1.xa<string>(1016980209u), Module1.xf<string>(268721519u), (MessageIcon)Module1.wp<int>(101974455u), (MessageButtons)Module1.ws<int>(3943356771u), new ControlDialogRegistry.DialogClosedHandler(DeactivateConfirmed));
    }

    private void DeactivateConfirmed(IDialogResultSource result)
    {
        // The button state is restored before the result is checked, so a cancelled dialog also
        // restores it.
        deactivateButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        // Only one DialogResult value goes on to deactivation. Any other answer returns with the
        // button already restored.
        if ((int )result.DialogResult != Module1.xa<int>(638771444u))
        {
            return;
        }
        LicenseManager2 licenseManager = LicenseManager2.Instance;
        // DeactivateKey is called with null and reports success as a bool. Either outcome ends in
        // a message dialog with no close handler.
        bool deactivated = licenseManager.DeactivateKey(null);
        if (deactivated)
        {
            ControlDialogRegistry registry = dialogRegistry;
            LoginForm owner = this;
            // The success message is built from text pieces and NewLine pieces. string.Concat
            // treats any slot left null as empty, so an unassigned slot does not make the join
            // throw.
            string[] parts = new string[Module1.wr<int>(3065252520u)];
            parts[Module1.wp<int>(3761960705u)] = Module1.ws<string>(2634536063u);
            parts[Module1.wp<int>(2385525470u)] = System.Environment.NewLine;
            parts[Module1.ws<int>(420699992u)] = Module1.xa<string>(2416869289u);
            parts[Module1.wr<int>(2526492409u)] = System.Environment.NewLine;
            parts[Module1.wr<int>(2373059199u)] = System.Environment.NewLine;
            parts[Module1.xf<int>(1449049732u)] = Module1.wp<string>(207721627u);
            registry.ShowDialog((System.Windows.Forms.Control)owner, string.Concat(parts), Module1.wr<string>(1905423724u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.ws<int>(458507554u), (ControlDialogRegistry.DialogClosedHandler)null);
            // CTA is replaced so that later reads see the licence state after deactivation.
            AppContext2.AppHub.CTA = licenseManager.apb(null, null);
            // jgD runs after CTA has been replaced, so it works with the new licence state.
            AppContext2.AppHub.jgD();
            return;
        }
        // On failure the licence state is left as it was.
        dialogRegistry.ShowDialog((System.Windows.Forms.Control)this, Module1.ws<string>(3124662117u) + System.Environment.NewLine + System.Environment.NewLine + Module1.wp<string>(1659106875u), Module1.ws<string>(167746516u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xf<int>(3096000459u), (ControlDialogRegistry.DialogClosedHandler)null);
    }

    private void ReportViewerLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        // Each click builds a new report viewer window and hands it to the registry, with this
        // page as owner. No reference to it is kept in a field.
        ReportViewerForm form = new ReportViewerForm();
        dialogRegistry.AttachDialog(this, form, null);
    }

    private void DiagnosticsLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        // Same pattern as the report viewer link: a new diagnostics window is built on each click
        // and handed to the registry.
        DiagnosticsForm form = new DiagnosticsForm();
        dialogRegistry.AttachDialog(this, form, null);
    }

    public override bool IsActive
    {
        get
        {
            // The value comes from a fixed lookup, so it does not change with the page's state.
            return Module1.wr<int>(4136959822u) != 0;
        }
    }

    public override string Caption
    {
        get
        {
            // Also read in the constructor, where it is passed to WindowButtonPainter.
            return Module1.xa<string>(1681187228u);
        }
    }

    /// <summary>
    /// The links go behind the other controls while the page is active and come back to the front
    /// in Deactivate.
    /// </summary>
    public override void Activate()
    {
        reportViewerLink.SendToBack();
        diagnosticsLink.SendToBack();
    }

    public override void Deactivate()
    {
        reportViewerLink.BringToFront();
        diagnosticsLink.BringToFront();
    }

    /// <summary>
    /// This page handles no keys.
    /// </summary>
    public override void HandleKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // The container owns statusTimer. The child controls are disposed by base.Dispose through
        // the Controls collection.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control, places them in contentPanel and licenseTableLayout, and wires the
    /// handlers: Load to ControlLoaded, the InputTextChanged event of all five text boxes to
    /// InputChanged, and the list's SelectedIndexChanged to CategoryChanged, plus the buttons,
    /// links, logo and timer. Layout stays suspended on the panel, the table and the page, and the
    /// picture box stays in BeginInit, until the matching calls at the end.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        contentPanel = new ContentPanel();
        diagnosticsLink = new ThemedLinkLabel();
        reportViewerLink = new ThemedLinkLabel();
        copyrightHtmlPanel = new ThemedHtmlPanel();
        infoLabel = new ThemedLabel();
        licenseTableLayout = new System.Windows.Forms.TableLayoutPanel();
        deactivateButton = new ThemedButton();
        licenseTitleLabel = new ThemedLabel();
        licenseDetailLabel = new ThemedLabel();
        licenseStatusLabel = new ThemedLabel();
        aboutHtmlPanel = new ThemedHtmlPanel();
        statusLabel = new ThemedLabel();
        sendButton = new ThemedButton();
        supportHeaderLabel = new ThemedLabel();
        contactHeaderLabel = new ThemedLabel();
        messageTextBox = new FilteredTextBox();
        messageLabel = new ThemedLabel();
        subjectTextBox = new FilteredTextBox();
        subjectLabel = new ThemedLabel();
        categoryListBox = new ListBoxControl();
        categoryLabel = new ThemedLabel();
        emailTextBox = new FilteredTextBox();
        emailLabel = new ThemedLabel();
        referenceTextBox = new FilteredTextBox();
        referenceLabel = new ThemedLabel();
        nameTextBox = new FilteredTextBox();
        nameLabel = new ThemedLabel();
        logoPictureBox = new BorderedPictureBox();
        includeLogsCheckBox = new ThemedCheckBox();
        statusTimer = new System.Windows.Forms.Timer(components);
        contentPanel.SuspendLayout();
        licenseTableLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
        this.SuspendLayout();
        contentPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(4136959822u);
        contentPanel.Controls.Add((System.Windows.Forms.Control)diagnosticsLink);
        contentPanel.Controls.Add((System.Windows.Forms.Control)reportViewerLink);
        contentPanel.Controls.Add((System.Windows.Forms.Control)copyrightHtmlPanel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)infoLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)licenseTableLayout);
        contentPanel.Controls.Add((System.Windows.Forms.Control)aboutHtmlPanel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)statusLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)sendButton);
        contentPanel.Controls.Add((System.Windows.Forms.Control)supportHeaderLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)contactHeaderLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)messageTextBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)messageLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)subjectTextBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)subjectLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)categoryListBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)categoryLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)emailTextBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)emailLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)referenceTextBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)referenceLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)nameTextBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)nameLabel);
        contentPanel.Controls.Add((System.Windows.Forms.Control)logoPictureBox);
        contentPanel.Controls.Add((System.Windows.Forms.Control)includeLogsCheckBox);
        contentPanel.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.wr<int>(3831255986u));
        contentPanel.Name = Module1.wp<string>(3792757864u);
        contentPanel.Size = new System.Drawing.Size(Module1.ws<int>(488081604u), Module1.xa<int>(3744281201u));
        contentPanel.TabIndex = Module1.xa<int>(2263770021u);
        diagnosticsLink.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xa<float>(1179181778u), (System.Drawing.FontStyle)Module1.ws<int>(420699992u));
        diagnosticsLink.LinkBehavior = (System.Windows.Forms.LinkBehavior)Module1.xa<int>(4016362696u);
        diagnosticsLink.Location = new System.Drawing.Point(Module1.ws<int>(3615131234u), Module1.wr<int>(753802711u));
        diagnosticsLink.Name = Module1.wp<string>(1418495271u);
        diagnosticsLink.Size = new System.Drawing.Size(Module1.wp<int>(542743633u), Module1.xf<int>(3085995178u));
        diagnosticsLink.TabIndex = Module1.xa<int>(915765483u);
        diagnosticsLink.TabStop = Module1.ws<int>(3943356771u) != 0;
        diagnosticsLink.Text = Module1.ws<string>(883345690u);
        diagnosticsLink.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(288298111u);
        diagnosticsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(DiagnosticsLinkClicked);
        reportViewerLink.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wp<float>(1209247809u), (System.Drawing.FontStyle)Module1.ws<int>(420699992u));
        reportViewerLink.LinkBehavior = (System.Windows.Forms.LinkBehavior)Module1.wr<int>(916024996u);
        reportViewerLink.Location = new System.Drawing.Point(Module1.xa<int>(2718690468u), Module1.xf<int>(1124435397u));
        reportViewerLink.Name = Module1.xf<string>(4029527395u);
        reportViewerLink.Size = new System.Drawing.Size(Module1.xa<int>(267366470u), Module1.xf<int>(3085995178u));
        reportViewerLink.TabIndex = Module1.xf<int>(1570778478u);
        reportViewerLink.TabStop = Module1.xf<int>(2291145673u) != 0;
        reportViewerLink.Text = Module1.wp<string>(3504861565u);
        reportViewerLink.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(288298111u);
        reportViewerLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ReportViewerLinkClicked);
        ((System.Windows.Forms.Control)copyrightHtmlPanel).Location = new System.Drawing.Point(Module1.ws<int>(1256583112u), Module1.wr<int>(1947553455u));
        ((System.Windows.Forms.Control)copyrightHtmlPanel).Name = Module1.wp<string>(1039887394u);
        ((System.Windows.Forms.Control)copyrightHtmlPanel).Size = new System.Drawing.Size(Module1.ws<int>(1994895076u), Module1.xf<int>(3833598247u));
        ((System.Windows.Forms.Control)copyrightHtmlPanel).TabIndex = Module1.xf<int>(3209389298u);
        infoLabel.Location = new System.Drawing.Point(Module1.xf<int>(3248295827u), Module1.xf<int>(1723073846u));
        infoLabel.Name = Module1.wr<string>(3174714550u);
        infoLabel.Size = new System.Drawing.Size(Module1.wp<int>(1861747997u), Module1.wr<int>(811987667u));
        infoLabel.TabIndex = Module1.xf<int>(770369035u);
        infoLabel.Text = Module1.xf<string>(539414885u);
        infoLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(1841256002u);
        licenseTableLayout.ColumnCount = Module1.ws<int>(2398735737u);
        licenseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        licenseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        licenseTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        licenseTableLayout.Controls.Add((System.Windows.Forms.Control)deactivateButton, Module1.wp<int>(101974455u), Module1.wp<int>(2385525470u));
        licenseTableLayout.Controls.Add((System.Windows.Forms.Control)licenseTitleLabel, Module1.xa<int>(3702629010u), Module1.wr<int>(916024996u));
        licenseTableLayout.Controls.Add((System.Windows.Forms.Control)licenseDetailLabel, Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u));
        licenseTableLayout.Controls.Add((System.Windows.Forms.Control)licenseStatusLabel, Module1.xf<int>(2291145673u), Module1.xf<int>(3254970360u));
        licenseTableLayout.Location = new System.Drawing.Point(Module1.xf<int>(2094934617u), Module1.ws<int>(863104973u));
        licenseTableLayout.Name = Module1.wr<string>(2588316373u);
        licenseTableLayout.RowCount = Module1.wp<int>(2385525470u);
        licenseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        licenseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        licenseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xa<int>(2025745891u), Module1.xa<float>(3750293957u)));
        licenseTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ws<int>(3943356771u), Module1.wr<float>(1143184717u)));
        licenseTableLayout.Size = new System.Drawing.Size(Module1.xf<int>(543027541u), Module1.wp<int>(1202417144u));
        licenseTableLayout.TabIndex = Module1.wr<int>(3366901251u);
        deactivateButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(3793483835u);
        deactivateButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        deactivateButton.Location = new System.Drawing.Point(Module1.ws<int>(3197875800u), Module1.xa<int>(1313888844u));
        deactivateButton.Name = Module1.xf<string>(1445987855u);
        licenseTableLayout.SetRowSpan((System.Windows.Forms.Control)deactivateButton, Module1.wp<int>(101974455u));
        deactivateButton.Size = new System.Drawing.Size(Module1.wr<int>(1644174787u), Module1.xf<int>(3281091639u));
        deactivateButton.TabIndex = Module1.wr<int>(1220566248u);
        deactivateButton.Text = Module1.wp<string>(2728026434u);
        deactivateButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        deactivateButton.Click += new System.EventHandler(DeactivateButtonClicked);
        licenseTitleLabel.AutoSize = Module1.wr<int>(3293658459u) != 0;
        licenseTitleLabel.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.ws<int>(458507554u));
        licenseTitleLabel.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.ws<int>(3142844456u));
        licenseTitleLabel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u));
        licenseTitleLabel.Name = Module1.wp<string>(2274468544u);
        licenseTitleLabel.Size = new System.Drawing.Size(Module1.ws<int>(3141164457u), Module1.xa<int>(3661880859u));
        licenseTitleLabel.TabIndex = Module1.xf<int>(3477866511u);
        licenseTitleLabel.Text = Module1.wp<string>(2893688025u);
        licenseDetailLabel.AutoSize = Module1.wr<int>(3293658459u) != 0;
        licenseTableLayout.SetColumnSpan((System.Windows.Forms.Control)licenseDetailLabel, Module1.xa<int>(4016362696u));
        licenseDetailLabel.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u));
        licenseDetailLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), Module1.wp<int>(1931967580u), Module1.xa<int>(3702629010u));
        licenseDetailLabel.Name = Module1.ws<string>(1295112116u);
        licenseDetailLabel.Size = new System.Drawing.Size(Module1.xf<int>(887652438u), Module1.xa<int>(3661880859u));
        licenseDetailLabel.TabIndex = Module1.xf<int>(2889784122u);
        licenseStatusLabel.AutoSize = Module1.wr<int>(3293658459u) != 0;
        licenseStatusLabel.Location = new System.Drawing.Point(Module1.ws<int>(3141164457u), Module1.ws<int>(3142844456u));
        licenseStatusLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u), Module1.xf<int>(3096000459u), Module1.wp<int>(3761960705u));
        licenseStatusLabel.Name = Module1.ws<string>(4026554597u);
        licenseStatusLabel.Size = new System.Drawing.Size(Module1.ws<int>(458507554u), Module1.xf<int>(3977002929u));
        licenseStatusLabel.TabIndex = Module1.wr<int>(1523944916u);
        ((System.Windows.Forms.Control)aboutHtmlPanel).Location = new System.Drawing.Point(Module1.wp<int>(2960987751u), Module1.xf<int>(421298795u));
        ((System.Windows.Forms.Control)aboutHtmlPanel).Name = Module1.ws<string>(4045458378u);
        ((System.Windows.Forms.Control)aboutHtmlPanel).Size = new System.Drawing.Size(Module1.ws<int>(1994895076u), Module1.wr<int>(2832196245u));
        ((System.Windows.Forms.Control)aboutHtmlPanel).TabIndex = Module1.xa<int>(2071165657u);
        statusLabel.Location = new System.Drawing.Point(Module1.ws<int>(3880848673u), Module1.ws<int>(297363795u));
        statusLabel.Name = Module1.xf<string>(3130179737u);
        statusLabel.Size = new System.Drawing.Size(Module1.ws<int>(2771014602u), Module1.wp<int>(1202417144u));
        statusLabel.TabIndex = Module1.wr<int>(639385760u);
        statusLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(1602405397u);
        statusLabel.Visible = Module1.xf<int>(887652438u) != 0;
        sendButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
        sendButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wr<float>(3942268819u), (System.Drawing.FontStyle)Module1.xa<int>(3702629010u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wp<int>(3761960705u));
        sendButton.Location = new System.Drawing.Point(Module1.wp<int>(1578370144u), Module1.wp<int>(105713934u));
        sendButton.Name = Module1.ws<string>(1709623046u);
        sendButton.Size = new System.Drawing.Size(Module1.xa<int>(2118167493u), Module1.wp<int>(1202417144u));
        sendButton.TabIndex = Module1.wp<int>(3793483835u);
        sendButton.Text = Module1.ws<string>(1050735215u);
        sendButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
        sendButton.Click += new System.EventHandler(SendButtonClicked);
        supportHeaderLabel.Location = new System.Drawing.Point(Module1.wp<int>(414881195u), Module1.xf<int>(3833598247u));
        supportHeaderLabel.Name = Module1.xf<string>(126982211u);
        supportHeaderLabel.Size = new System.Drawing.Size(Module1.xf<int>(468545231u), Module1.xa<int>(3661880859u));
        supportHeaderLabel.TabIndex = Module1.xa<int>(902624840u);
        supportHeaderLabel.Text = Module1.wr<string>(3583888362u);
        contactHeaderLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xa<int>(3702629010u));
        contactHeaderLabel.Location = new System.Drawing.Point(Module1.wr<int>(822962520u), Module1.ws<int>(1683136563u));
        contactHeaderLabel.Name = Module1.wp<string>(1655249063u);
        contactHeaderLabel.Size = new System.Drawing.Size(Module1.wp<int>(2244874320u), Module1.wr<int>(811987667u));
        contactHeaderLabel.TabIndex = Module1.xa<int>(864996072u);
        contactHeaderLabel.Text = Module1.ws<string>(2953155836u);
        messageTextBox.Location = new System.Drawing.Point(Module1.wp<int>(2812290660u), Module1.wr<int>(270818754u));
        messageTextBox.Multiline = Module1.wp<int>(2385525470u) != 0;
        messageTextBox.Name = Module1.xf<string>(4178492015u);
        messageTextBox.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2385525470u));
        messageTextBox.Size = new System.Drawing.Size(Module1.wr<int>(3966599449u), Module1.ws<int>(613546811u));
        messageTextBox.TabIndex = Module1.wr<int>(1836624256u);
        messageTextBox.InputTextChanged += new System.EventHandler(InputChanged);
        messageLabel.Location = new System.Drawing.Point(Module1.xf<int>(1993767212u), Module1.wr<int>(676504814u));
        messageLabel.Name = Module1.wp<string>(3560192201u);
        messageLabel.Size = new System.Drawing.Size(Module1.ws<int>(1126385655u), Module1.xf<int>(3977002929u));
        messageLabel.TabIndex = Module1.xa<int>(1002159410u);
        messageLabel.Text = Module1.wp<string>(3378769045u);
        subjectTextBox.Location = new System.Drawing.Point(Module1.wp<int>(2915236308u), Module1.xf<int>(3677959094u));
        subjectTextBox.MaxLength = Module1.ws<int>(620715818u);
        subjectTextBox.Name = Module1.wr<string>(2125691575u);
        subjectTextBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
        subjectTextBox.Size = new System.Drawing.Size(Module1.xf<int>(2097150770u), Module1.xa<int>(3512918019u));
        subjectTextBox.TabIndex = Module1.xa<int>(288298111u);
        subjectTextBox.InputTextChanged += new System.EventHandler(InputChanged);
        subjectLabel.Location = new System.Drawing.Point(Module1.wr<int>(975233146u), Module1.xf<int>(2844753839u));
        subjectLabel.Name = Module1.ws<string>(4291207531u);
        subjectLabel.Size = new System.Drawing.Size(Module1.ws<int>(1126385655u), Module1.xf<int>(3977002929u));
        subjectLabel.TabIndex = Module1.wr<int>(455725366u);
        subjectLabel.Text = Module1.ws<string>(1559765050u);
        categoryListBox.Sorted = Module1.wp<int>(2385525470u) != 0;
        categoryListBox.Location = new System.Drawing.Point(Module1.xf<int>(740903971u), Module1.wp<int>(2180294808u));
        categoryListBox.Name = Module1.xf<string>(4083999143u);
        categoryListBox.Size = new System.Drawing.Size(Module1.wp<int>(3514836412u), Module1.wp<int>(1750544424u));
        categoryListBox.TabIndex = Module1.wr<int>(4136959822u);
        categoryListBox.SelectedIndexChanged += new System.EventHandler(CategoryChanged);
        categoryLabel.Location = new System.Drawing.Point(Module1.wr<int>(822962520u), Module1.xa<int>(476893971u));
        categoryLabel.Name = Module1.wp<string>(1671010628u);
        categoryLabel.Size = new System.Drawing.Size(Module1.xa<int>(3841585509u), Module1.xf<int>(3977002929u));
        categoryLabel.TabIndex = Module1.xa<int>(3702629010u);
        categoryLabel.Text = Module1.wp<string>(1489587472u);
        emailTextBox.Location = new System.Drawing.Point(Module1.ws<int>(3880848673u), Module1.wr<int>(1282099566u));
        emailTextBox.MaxLength = Module1.wp<int>(4034756073u);
        emailTextBox.Name = Module1.wp<string>(1308164316u);
        emailTextBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
        emailTextBox.Size = new System.Drawing.Size(Module1.ws<int>(1414059126u), Module1.wr<int>(3261106107u));
        emailTextBox.TabIndex = Module1.wr<int>(2526492409u);
        emailTextBox.InputTextChanged += new System.EventHandler(InputChanged);
        emailLabel.Location = new System.Drawing.Point(Module1.xa<int>(3443462148u), Module1.wr<int>(3015773005u));
        emailLabel.Name = Module1.wr<string>(673307708u);
        emailLabel.Size = new System.Drawing.Size(Module1.wr<int>(1252439735u), Module1.xa<int>(3661880859u));
        emailLabel.TabIndex = Module1.wr<int>(3065252520u);
        emailLabel.Text = Module1.ws<string>(3161097427u);
        referenceTextBox.Location = new System.Drawing.Point(Module1.ws<int>(2390502225u), Module1.ws<int>(2048554168u));
        referenceTextBox.MaxLength = Module1.wr<int>(1722718902u);
        referenceTextBox.Name = Module1.wp<string>(854606426u);
        referenceTextBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
        referenceTextBox.Size = new System.Drawing.Size(Module1.xf<int>(2097150770u), Module1.xa<int>(3512918019u));
        referenceTextBox.TabIndex = Module1.xf<int>(3254970360u);
        referenceTextBox.InputTextChanged += new System.EventHandler(InputChanged);
        referenceLabel.Location = new System.Drawing.Point(Module1.xa<int>(1874793718u), Module1.xf<int>(609182981u));
        referenceLabel.Name = Module1.wp<string>(3575953766u);
        referenceLabel.Size = new System.Drawing.Size(Module1.wp<int>(2767872826u), Module1.ws<int>(3269681915u));
        referenceLabel.TabIndex = Module1.xf<int>(2534603165u);
        referenceLabel.Text = Module1.xf<string>(2596018317u);
        nameTextBox.Location = new System.Drawing.Point(Module1.xa<int>(3661006657u), Module1.xf<int>(1451816664u));
        nameTextBox.MaxLength = Module1.xa<int>(3644957722u);
        nameTextBox.Name = Module1.xf<string>(3718812905u);
        nameTextBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
        nameTextBox.Size = new System.Drawing.Size(Module1.ws<int>(1414059126u), Module1.wr<int>(3261106107u));
        nameTextBox.TabIndex = Module1.wr<int>(3293658459u);
        nameTextBox.InputTextChanged += new System.EventHandler(InputChanged);
        nameLabel.Location = new System.Drawing.Point(Module1.wp<int>(414881195u), Module1.xa<int>(2579507959u));
        nameLabel.Name = Module1.ws<string>(3462185671u);
        nameLabel.Size = new System.Drawing.Size(Module1.xf<int>(1232815077u), Module1.wr<int>(811987667u));
        nameLabel.TabIndex = Module1.wp<int>(101974455u);
        nameLabel.Text = Module1.ws<string>(749646971u);
        logoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        logoPictureBox.TintImage = Module1.xf<int>(887652438u) != 0;
        logoPictureBox.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
        logoPictureBox.Name = Module1.wr<string>(289143391u);
        logoPictureBox.Size = new System.Drawing.Size(Module1.ws<int>(3051826813u), Module1.xf<int>(3340008730u));
        logoPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)Module1.wr<int>(2526492409u);
        logoPictureBox.TabIndex = Module1.wr<int>(4136959822u);
        logoPictureBox.TabStop = Module1.xf<int>(887652438u) != 0;
        logoPictureBox.Click += new System.EventHandler(LogoClicked);
        includeLogsCheckBox.AutoSize = Module1.xf<int>(2291145673u) != 0;
        includeLogsCheckBox.Checked = Module1.xf<int>(2291145673u) != 0;
        includeLogsCheckBox.CheckState = (System.Windows.Forms.CheckState)Module1.wp<int>(2385525470u);
        includeLogsCheckBox.Location = new System.Drawing.Point(Module1.ws<int>(1446685427u), Module1.xf<int>(109469710u));
        includeLogsCheckBox.Name = Module1.wr<string>(2206477224u);
        includeLogsCheckBox.Size = new System.Drawing.Size(Module1.wp<int>(1036755553u), Module1.xa<int>(253562716u));
        includeLogsCheckBox.TabIndex = Module1.wp<int>(3975897942u);
        includeLogsCheckBox.Text = Module1.wr<string>(1746177594u);
        includeLogsCheckBox.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
        statusTimer.Interval = Module1.xf<int>(2486216060u);
        statusTimer.Tick += new System.EventHandler(StatusTimerTicked);
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.ws<int>(458507554u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add((System.Windows.Forms.Control)contentPanel);
        this.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.wr<int>(4136959822u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wp<int>(3761960705u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.xf<string>(1482114415u);
        this.Size = new System.Drawing.Size(Module1.xf<int>(3318332794u), Module1.xa<int>(329935383u));
        Load += new System.EventHandler(ControlLoaded);
        contentPanel.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
        contentPanel.PerformLayout();
        licenseTableLayout.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        licenseTableLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
        this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
    }
}
