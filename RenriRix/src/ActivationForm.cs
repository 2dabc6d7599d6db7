/*
 * Lets the user choose between a trial option and a key option, checks a typed key through
 * LicenseManager2, and closes with DialogResult.Yes once the trial is chosen or a usable licence
 * is found. IsTrialMode has to be set before CurrentStatus, because the CurrentStatus setter reads
 * it to pick the radio state and captions, then fills the remaining-time label from the expiry.
 * Each edit of the key box regroups the key and re-evaluates the OK button. For some editions
 * OnOkClick asks for an extra code, which OnKeyDialogClosed checks and stores in the shared
 * LicenseSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class ActivationForm : BaseForm {
    private readonly AppContext appContext;
    private readonly LicenseManager2 licenseManager;
    /// <summary>
    /// updatingKey is the re-entry guard for OnKeyTextChanged; trialMode is only stored here and
    /// read by the CurrentStatus setter.
    /// </summary>
    private bool updatingKey, trialMode;
    /// <summary>
    /// Set by CurrentStatus and replaced by OnOkClick with the licence it finds, so after a Yes
    /// result the caller can read the found licence back through CurrentStatus.
    /// </summary>
    private LicenseManager2.LicenseInfo licenseInfo;

    public bool IsTrialMode {
        get { return trialMode; }
        set { trialMode = value; }
    }

    /// <summary>
    /// Read live from the radio button, so the value reflects the user's last choice and not the
    /// mode passed in.
    /// </summary>
    public bool IsKeyOptionChecked {
        get { return keyRadioButton.Checked; }
    }

    public LicenseManager2.LicenseInfo CurrentStatus {
        get { return licenseInfo; }
        set {
            licenseInfo = value;

            // In trial mode only the key radio is cleared. Otherwise the trial radio is checked,
            // and the group caption depends on the edition: Standard and Professional share one
            // caption, and every other edition gets the other.
            if (IsTrialMode) {
                trialRadioButton.Enabled = true;
                keyRadioButton.Checked = false;
                okButton.Text = "L";
            } else {
                trialRadioButton.Checked = true;
                if (licenseInfo.LicenseKind == LicenseManager2.LicenseEdition.Standard || licenseInfo.LicenseKind == LicenseManager2.LicenseEdition.Professional)
                    trialGroupBox.Text = "L";
                else
                    trialGroupBox.Text = "E";
            }

            // An ExpiryDate of DateTime.MinValue means no expiry, so the remaining-time label
            // keeps its current text.
            if (licenseInfo.ExpiryDate > DateTime.MinValue) {
                // Days are rounded up. For example, 2.3 days left shows "3 dagar", 0.4 days shows
                // "1 dagar", and an expiry 0.4 days past rounds to 0 and shows "< 1 dag".
                double daysLeft = Math.Ceiling((licenseInfo.ExpiryDate - DateTime.UtcNow).TotalDays);

                if (daysLeft > 0) {
                    // Ceiling yields a whole double, so the concatenation prints no decimals, for
                    // example 3 becomes "3 dagar".
                    remainingLabel.Text = daysLeft + " dagar";
                } else if (daysLeft == 0) {
                    remainingLabel.Text = "< 1 dag";
                } else {
                    // Reached only once the expiry is at least one full day past, because
                    // Ceiling(-1.5) is -1.
                    remainingLabel.Text = "Avslutat";
                    // The website button changes its visual state only in this expired branch and
                    // is never reset here.
                    websiteButton.State = ThemedButton.ButtonVisualState.Abort;
                }
            }

            // The radio buttons may already hold these values, so no CheckedChanged fires; this
            // call still syncs the group boxes.
            UpdateGroupStates();
        }
    }

    /// <summary>
    /// Exactly one group box is enabled at a time. When neither radio is checked, the else branch
    /// enables the key group.
    /// </summary>
    private void UpdateGroupStates() {
        if (trialRadioButton.Checked) {
            trialGroupBox.Enabled = true;
            keyGroupBox.Enabled = false;
        } else {
            trialGroupBox.Enabled = false;
            keyGroupBox.Enabled = true;
        }
    }

    /// <summary>
    /// Both managers are process-wide instances, so licence state and stored settings changed here
    /// are seen by the rest of the program.
    /// </summary>
    public ActivationForm() {
        appContext = AppContext.Instance;
        licenseManager = LicenseManager2.Instance;

        InitializeComponent();
        // These run after InitializeComponent, so they override the designer's black and white
        // colours.
        ForeColor = WindowButtonPainter.GetButtonColor(DesignMode, true);
        BackColor = WindowButtonPainter.GetBorderColor(DesignMode);
        // The renderer draws the border and title bar and tracks the mouse over the window chrome;
        // the handlers below send painting and mouse events to it.
        chromeRenderer = new WindowButtonPainter(DesignMode, ThemeName, true);
        Paint += chromeRenderer.PaintBorder;
        Paint += OnPaintTitle;
        MouseDown += OnMouseDownTitle;
        MouseMove += chromeRenderer.HandleMouseMove;
        MouseLeave += chromeRenderer.HandleMouseLeave;
    }

    private void OnFormLoad(object sender, EventArgs e) {
        Icon = LocalizedResources.Icon038;
    }

    private void OnFormShown(object sender, EventArgs e) {
        // Clearing TopMost first makes the next assignment re-apply topmost even if it was already
        // set.
        TopMost = false;
        TopMost = true;
    }

    /// <summary>
    /// Both radio buttons share this handler, so it runs for the button being cleared as well as
    /// for the one being checked.
    /// </summary>
    private void OnRadioCheckedChanged(object sender, EventArgs e) {
        UpdateGroupStates();
    }

    /// <summary>
    /// The name box has no formatting, so it only re-evaluates the OK button.
    /// </summary>
    private void OnNameTextChanged(object sender, EventArgs e) {
        UpdateOkButton();
    }

    private void OnKeyTextChanged(object sender, EventArgs e) {
        // Setting Text below raises this handler again, and the flag makes that nested call return
        // at once.
        if (updatingKey) {
            return;
        }

        updatingKey = true;

        UpdateOkButton();

        keyTextBox.Text = licenseManager.InsertGroupSeparators(keyTextBox.Text, 5);
        // Assigning Text puts the caret at the start, so it is moved back to the end for continued
        // typing.
        keyTextBox.SelectionStart = keyTextBox.Text.Length;
        updatingKey = false;
    }

    private void OnKeyPress(object sender, KeyPressEventArgs e) {
        // Control characters pass so Backspace and clipboard shortcuts keep working. Other keys
        // must be in Alphabet once uppercased.
        if (!char.IsControl(e.KeyChar) && !LicenseManager2.Alphabet.Contains(e.KeyChar.ToString().ToUpper()))
            e.Handled = true;
    }

    /// <summary>
    /// Whitespace-only text counts as empty here, so a name of spaces keeps OK disabled under the
    /// key option.
    /// </summary>
    private void UpdateOkButton() {
        // Only the key option needs a name and a key. The trial option can always proceed.
        if (keyRadioButton.Checked && (string.IsNullOrWhiteSpace(nameTextBox.Text) || string.IsNullOrWhiteSpace(keyTextBox.Text)))
            okButton.Enabled = false;
        else
            okButton.Enabled = true;
    }

    private void OnWebsiteClick(object sender, EventArgs e) {
        // The form is passed as owner, with null as the last argument.
        SupportHelper.OpenLink(this, "http://www.simulator-site.example/", null);
    }

    /// <summary>
    /// Three paths leave the form open: a rejected short key, the extra-code dialog, and an
    /// unusable licence. Only the trial option or a usable licence reaches Close with Yes.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e) {
        if (keyRadioButton.Checked) {
            // A key of exactly 8 characters, counting separators, is activated directly without
            // the holder name.
            if (keyTextBox.Text.Length == 8) {
                // On success the licence is re-read with both arguments null instead of using the
                // typed text.
                bool activated = licenseManager.ActivateKey(keyTextBox.Text, true);
                if (activated) {
                    licenseInfo = licenseManager.GetLicenseInfo(null, null);
                } else {
                    resultLabel.Text = "Ogiltiga uppgifter. Kontrollera medlemsnummer och efternamn";
                    resultLabel.State = ThemedLabel.LabelVisualState.Invalid;
                    WindowButtonPainter.RevealControl(resultLabel);
                    return;
                }
            } else {
                // Longer keys are checked together with the typed name, and the result replaces
                // licenseInfo even when it is unusable.
                licenseInfo = licenseManager.GetLicenseInfo(keyTextBox.Text, nameTextBox.Text);
                // An extra activation code is asked for only when a licensed, non-revoked key of
                // another type has none stored yet.
                if (licenseInfo.IsLicensed && licenseInfo.LicenseKind != LicenseManager2.LicenseEdition.Professional && licenseInfo.LicenseKind != LicenseManager2.LicenseEdition.Standard && !licenseInfo.IsRevoked && string.IsNullOrEmpty(appContext.Storage.LicenseSettings.ActivationKey)) {
                    InputDialog keyDialog = new InputDialog() {
                        Text = "Tidigare beslut att ignorera profilen",
                        Message = "Om du har ett konto och glömt bort det",
                        HeaderText = "Notera @",
                        InputKind = FilteredTextBox.InputFilter.Normal,
                        Result = InputDialog.ButtonMode.OkCancel
                    };
                    resultLabel.Text = "Kontrollerar om mina uppgifter finns i Fördelskortsmodulen. Vänta";
                    resultLabel.State = ThemedLabel.LabelVisualState.Success;
                    WindowButtonPainter.RevealControl(resultLabel);

                    // The dialog is hosted in a modal form, and OnKeyDialogClosed is called
                    // directly once ShowDialog returns rather than through an event.
                    PanelHostForm hostForm = new PanelHostForm() { HostedPanel = keyDialog };

                    hostForm.ShowDialog();
                    OnKeyDialogClosed(keyDialog);

                    // The form closes only from OnKeyDialogClosed after a valid code, so Cancel or
                    // a rejected code leaves it open.
                    return;
                }
            }

            if (!licenseInfo.IsUsable) {
                // The extra message dialog opens only when the licence is both activatable and
                // trial access; every other unusable licence just gets the invalid-details text.
                if (licenseInfo.IsActivatable && licenseInfo.IsTrialAccess) {
                    resultLabel.Text = "Tom medlemslista finns i profilen - När du kör klubbvarvsplanet så tar Planet automatiskt bort sig själv ur varvet";

                    MessageDialog messageDialog = new MessageDialog("Samtliga alternativ i profilen:" + Environment.NewLine + "Medlemslistan:" + Environment.NewLine + Environment.NewLine + "Kontakta supporten.", "", MessageIcon.AbortOnly, MessageButtons.Information);
                    messageDialog.ShowDialog();
                } else {
                    resultLabel.Text = "Ogiltiga uppgifter. Kontrollera medlemsnummer och efternamn";
                }
                resultLabel.State = ThemedLabel.LabelVisualState.Invalid;
                WindowButtonPainter.RevealControl(resultLabel);

                // An unusable licence keeps the form open for another try.
                return;
            }
        }

        // Reached by the trial option or a usable licence.
        DialogResult = DialogResult.Yes;
        Close();
    }

    /// <summary>
    /// The cast assumes an InputDialog, which holds for its only caller. Cancel returns at once and
    /// the form stays open.
    /// </summary>
    private void OnKeyDialogClosed(DialogBase dialog) {
        InputDialog inputDialog = (InputDialog) dialog;
        if (inputDialog.DialogResult == DialogResult.Cancel) {
            return;
        }

        // The stored HolderName is checked, not the name typed in this form.
        LicenseManager2.LicenseSnapshot snapshot = licenseManager.CheckActivationKey(inputDialog.EnteredText, appContext.Storage.LicenseSettings.HolderName, "activation");
        // The code is stored only when the snapshot has data and a valid holder checksum;
        // otherwise nothing is shown and the form stays open.
        if (snapshot.HasLicenseData && snapshot.IsHolderChecksumValid) {
            appContext.Storage.LicenseSettings.ActivationKey = inputDialog.EnteredText;

            DialogResult = DialogResult.Yes;
            Close();
        }
    }

    /// <summary>
    /// Close here sets no Yes result, so a caller testing for Yes treats Cancel, Escape and the
    /// chrome callback as not activated.
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e) {
        Close();
    }

    private ThemedButton okButton, cancelButton, websiteButton;
    private ThemedGroupBox keyGroupBox, trialGroupBox;
    private ThemedLabel andLabel, keyLabel, remainingLabel, remainingTitleLabel, resultLabel;
    private FilteredTextBox keyTextBox, nameTextBox;
    private CircleRadioButton keyRadioButton, trialRadioButton;
    private ContentPanel contentPanel;
    private global::System.ComponentModel.IContainer components;
    /// <summary>
    /// Only the designer container is disposed here; the base form handles the rest.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The key box is limited to 16 uppercase characters. AcceptButton makes Enter run OnOkClick,
    /// and CancelButton makes Escape close the form through OnCancelClick.
    /// </summary>
    private void InitializeComponent() {
        okButton = new ThemedButton();
        cancelButton = new ThemedButton();
        keyGroupBox = new ThemedGroupBox();
        andLabel = new ThemedLabel();
        keyTextBox = new FilteredTextBox();
        keyLabel = new ThemedLabel();
        nameTextBox = new FilteredTextBox();
        keyRadioButton = new CircleRadioButton();
        trialRadioButton = new CircleRadioButton();
        trialGroupBox = new ThemedGroupBox();
        remainingLabel = new ThemedLabel();
        remainingTitleLabel = new ThemedLabel();
        websiteButton = new ThemedButton();
        resultLabel = new ThemedLabel();
        contentPanel = new ContentPanel();
        keyGroupBox.SuspendLayout();
        trialGroupBox.SuspendLayout();
        contentPanel.SuspendLayout();
        SuspendLayout();
        okButton.FlatStyle = FlatStyle.System;
        okButton.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.Location = new Point(458, 601);
        okButton.Name = "bnbSpara";
        okButton.Size = new Size(800, 60);
        okButton.TabIndex = 3;
        okButton.Text = "&Koppla loss";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += OnOkClick;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.System;
        cancelButton.Font = new Font("Segoe UI", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.Location = new Point(1296, 601);
        cancelButton.Name = "bnbAvbryt";
        cancelButton.Size = new Size(406, 60);
        cancelButton.TabIndex = 4;
        cancelButton.Text = "Av&bryt";
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Click += OnCancelClick;
        keyGroupBox.Controls.Add(andLabel);
        keyGroupBox.Controls.Add(keyTextBox);
        keyGroupBox.Controls.Add(keyLabel);
        keyGroupBox.Controls.Add(nameTextBox);
        keyGroupBox.FlatStyle = FlatStyle.Flat;
        keyGroupBox.Location = new Point(26, 148);
        keyGroupBox.Name = "gbMedlem";
        keyGroupBox.Size = new Size(1176, 425);
        keyGroupBox.TabIndex = 1;
        keyGroupBox.TabStop = false;
        keyGroupBox.Text = "Tillåtna medlemmar";
        andLabel.Location = new Point(587, 214);
        andLabel.Name = "lblOch";
        andLabel.Size = new Size(86, 50);
        andLabel.TabIndex = 4;
        andLabel.Text = "och";
        andLabel.TextAlign = ContentAlignment.MiddleCenter;
        keyTextBox.Filter = FilteredTextBox.InputFilter.Normal;
        keyTextBox.AllowNegative = true;
        keyTextBox.Casing = CharacterCasing.Upper;
        keyTextBox.Location = new Point(714, 54);
        keyTextBox.MaxLength = 16;
        keyTextBox.Name = "txtKontrollKod";
        keyTextBox.Padding = new Padding(8);
        keyTextBox.Size = new Size(316, 52);
        keyTextBox.TabIndex = 2;
        keyTextBox.InputTextChanged += OnKeyTextChanged;
        keyTextBox.KeyPress += OnKeyPress;
        keyLabel.Location = new Point(587, 43);
        keyLabel.Name = "lblKontrollkod";
        keyLabel.Size = new Size(111, 63);
        keyLabel.TabIndex = 3;
        keyLabel.Text = "kontrollkod";
        keyLabel.TextAlign = ContentAlignment.MiddleLeft;
        nameTextBox.Location = new Point(812, 120);
        nameTextBox.Name = "txtEfternamn";
        nameTextBox.Padding = new Padding(56);
        nameTextBox.Size = new Size(218, 50);
        nameTextBox.TabIndex = 1;
        nameTextBox.InputTextChanged += OnNameTextChanged;
        keyRadioButton.Location = new Point(29, 98);
        keyRadioButton.Name = "rdbMedlem";
        keyRadioButton.Size = new Size(297, 36);
        keyRadioButton.TabIndex = 0;
        keyRadioButton.TabStop = true;
        keyRadioButton.UseVisualStyleBackColor = true;
        keyRadioButton.CheckedChanged += OnRadioCheckedChanged;
        trialRadioButton.Location = new Point(29, 30);
        trialRadioButton.Name = "rdbEjMedlem";
        trialRadioButton.Size = new Size(350, 46);
        trialRadioButton.TabIndex = 0;
        trialRadioButton.TabStop = false;
        trialRadioButton.UseVisualStyleBackColor = true;
        trialRadioButton.CheckedChanged += OnRadioCheckedChanged;
        trialGroupBox.Controls.Add(remainingLabel);
        trialGroupBox.Controls.Add(remainingTitleLabel);
        trialGroupBox.FlatStyle = FlatStyle.System;
        trialGroupBox.Location = new Point(234, 0);
        trialGroupBox.Name = "gbKlubbvarv";
        trialGroupBox.Size = new Size(393, 148);
        trialGroupBox.TabIndex = 0;
        trialGroupBox.TabStop = false;
        trialGroupBox.Text = "Ingen vanlig medlem koppling";
        remainingLabel.Font = new Font("Segoe UI", 24.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        remainingLabel.Location = new Point(26, 72);
        remainingLabel.Name = "lblMaxSkymd";
        remainingLabel.Size = new Size(341, 57);
        remainingLabel.TabIndex = 1;
        remainingLabel.Text = "Ackumulerat: 100 %";
        remainingLabel.TextAlign = ContentAlignment.MiddleCenter;
        remainingTitleLabel.Location = new Point(26, 28);
        remainingTitleLabel.Name = "lblMaxSkymdRubrik";
        remainingTitleLabel.Size = new Size(341, 45);
        remainingTitleLabel.TabIndex = 0;
        remainingTitleLabel.Text = "Tid kvar:";
        remainingTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
        websiteButton.FlatStyle = FlatStyle.System;
        websiteButton.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        websiteButton.Location = new Point(26, 601);
        websiteButton.Name = "bnbBesoksidan";
        websiteButton.Size = new Size(426, 60);
        websiteButton.TabIndex = 2;
        websiteButton.Text = "&Webbplats";
        websiteButton.UseVisualStyleBackColor = false;
        websiteButton.Click += OnWebsiteClick;
        resultLabel.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        resultLabel.Location = new Point(459, 510);
        resultLabel.Name = "lblResultat";
        resultLabel.Size = new Size(769, 57);
        resultLabel.TabIndex = 2;
        resultLabel.TextAlign = ContentAlignment.TopCenter;
        resultLabel.Visible = false;
        contentPanel.Controls.Add(resultLabel);
        contentPanel.Controls.Add(websiteButton);
        contentPanel.Controls.Add(okButton);
        contentPanel.Controls.Add(trialGroupBox);
        contentPanel.Controls.Add(cancelButton);
        contentPanel.Controls.Add(keyGroupBox);
        contentPanel.Controls.Add(trialRadioButton);
        contentPanel.Controls.Add(keyRadioButton);
        contentPanel.Location = new Point(234, 163);
        contentPanel.Name = "gbFormular";
        contentPanel.Size = new Size(1732, 697);
        contentPanel.TabIndex = 0;
        AcceptButton = okButton;
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        CancelButton = cancelButton;
        ClientSize = new Size(2201, 1494);
        Controls.Add(contentPanel);
        Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ThemeName = "Aktivering";
        Margin = new Padding(6);
        Name = "HömMedlem";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Klubbvarvsplanskortmodulen";
        Load += OnFormLoad;
        Shown += OnFormShown;
        keyGroupBox.ResumeLayout(false);
        trialGroupBox.ResumeLayout(false);
        contentPanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    private void OnPaintTitle(object sender, PaintEventArgs e) {
        // The title bar is drawn from the form's current Text on every paint.
        chromeRenderer.PaintTitleBar(sender, e, Text, true);
    }

    private void OnMouseDownTitle(object sender, MouseEventArgs e) {
        // OnCancelClick is handed over as the callback, so whatever the renderer triggers with it
        // closes the form the same way Cancel does.
        chromeRenderer.HandleButtonClick(sender, e, OnCancelClick, true, true, null);
    }
}
