/*
 * A borderless, themed modal message box that shows a tinted icon, a text line and one or two
 * buttons. The constructor stores the two enums and the text, then hooks the painter's border,
 * title-bar and mouse handlers. Load uses messageButtons to choose the icon bitmap and its tint,
 * and messageIcon to choose the button captions and layout. The click handlers turn the chosen
 * layout into a DialogResult and close the form. The same fields are reachable both through the
 * Get/Set methods and through IDialogResultSource.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
internal class MessageDialog : BaseForm, IDialogResultSource {
    private readonly MessageIcon messageIcon;
    private readonly MessageButtons messageButtons;
    /// <summary>
    /// Backs both GetHostControl/SetHostControl and IDialogResultSource.Host, so either path sees
    /// the same value.
    /// </summary>
    private Control hostControl;

    public Control GetHostControl() {
        return hostControl;
    }

    public void SetHostControl(Control b) {
        hostControl = b;
    }

    /// <summary>
    /// Backs GetTagValue/SetTagValue and IDialogResultSource.SecondPayload. It is separate from
    /// Form.Tag, which Payload uses.
    /// </summary>
    private object tagValue;

    public object GetTagValue() {
        return tagValue;
    }

    public void SetTagValue(object b) {
        tagValue = b;
    }

    private System.ComponentModel.IContainer components;
    private ThemedButton leftButton;
    private ThemedButton rightButton;
    private ThemedLabel messageLabel;
    private BorderedPictureBox iconPicture;
    private TableLayoutPanel layoutTable;
    private ContentPanel buttonPanel;
 
    private readonly AppContext appContext = AppContext.Instance;
 
    public MessageDialog() {
        this.InitializeComponent();
    }
 
    /// <summary>
    /// b is the message text and i the title, shown after "RenriRix - ". The parameterless
    /// constructor sets neither enum and hooks no paint or mouse handlers.
    /// </summary>
    public MessageDialog(string b, string i, MessageIcon j, MessageButtons k) {
        appContext = AppContext.Instance;
        this.InitializeComponent();
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
        messageIcon = j;
        messageButtons = k;
        messageLabel.Text = b;
        this.Text = string.Concat("RenriRix - ", i);
        // The painter must exist before the next lines, because they bind handlers to this
        // instance. Paint handlers run in the order they are added, so the border is drawn before
        // the title bar.
        chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, false);
        this.Paint += new PaintEventHandler(chromeRenderer.PaintDialogBorder);
        this.Paint += new PaintEventHandler(MessageDialog_Paint);
        this.MouseDown += new MouseEventHandler(MessageDialog_MouseDown);
        this.MouseMove += new MouseEventHandler(chromeRenderer.HandleDialogMouseMove);
        this.MouseLeave += new EventHandler(chromeRenderer.HandleDialogMouseLeave);
    }
 
    /// <summary>
    /// Every palette lookup is wrapped so that any exception, such as a missing key, falls back to
    /// a fixed colour. An enum value not listed in either switch throws and aborts the load.
    /// </summary>
    private void MessageDialog_Load(object b, System.EventArgs i) {
        Icon = LocalizedResources.Icon038;
        System.Drawing.Bitmap bitmap;
        Color color;
        switch (messageButtons) {
            case MessageButtons.Caution:
                bitmap = LocalizedResources.Image071;
                try {
                    color = appContext.Storage.ExportSettings.ColorPalette["CautionColor"];
                } catch (Exception) {
                    color = System.Drawing.Color.LightGreen;
                }
                break;
            case MessageButtons.Warning:
                bitmap = LocalizedResources.Image070;
                try {
                    color = appContext.Storage.ExportSettings.ColorPalette["WarningColor"];
                } catch (Exception) {
                    color = System.Drawing.Color.Red;
                }
                break;
            case MessageButtons.Information:
                bitmap = LocalizedResources.Image073;
                try {
                    color = appContext.Storage.ExportSettings.ColorPalette["InfoColor"];
                } catch (Exception) {
                    color = System.Drawing.Color.Orange;
                }
                break;
            case MessageButtons.Input:
                bitmap = LocalizedResources.Image072;
                try {
                    color = appContext.Storage.ExportSettings.ColorPalette["InputColor"];
                } catch (Exception) {
                    color = System.Drawing.Color.White;
                }
                break;
            default:
                throw new NotImplementedException();
        }
        // The bitmap is tinted in code, and the designer sets the picture box's own TintImage to
        // false.
        iconPicture.Image = ImageTools.TintImage(bitmap, color);
        switch (messageIcon) {
            case MessageIcon.AbortOnly:
                leftButton.Text = "Abort";
                // Centres the single button using integer division. With the designer sizes, 629 /
                // 2 - 297 / 2 = 314 - 148 = 166.
                leftButton.Location = new Point(buttonPanel.Width / 2 - leftButton.Width / 2, 0);
                // AcceptButton is already leftButton, so both Enter and Escape click Abort.
                // LeftButton_Click's default branch then returns OK.
                CancelButton = leftButton;
                WindowButtonPainter.HideControl(rightButton);
                return;
            case MessageIcon.RetryCancel:
                // Neither this case nor YesNo changes CancelButton, so Escape still clicks
                // rightButton, as set in InitializeComponent.
                leftButton.Text = "Retry";
                rightButton.Text = "Cancel";
                return;
            case MessageIcon.YesNo:
                leftButton.Text = "No";
                rightButton.Text = "Yes";
                return;
            case MessageIcon.NoOk:
                leftButton.Text = "No";
                rightButton.Text = "OK";
                // Escape answers No, so only the OK button itself answers OK.
                CancelButton = leftButton;
                return;
            default:
                throw new NotImplementedException();
        }
    }
 
    /// <summary>
    /// Briefly setting TopMost raises the window above the others, and clearing it afterwards keeps
    /// it from staying on top.
    /// </summary>
    private void MessageDialog_Shown(object b, System.EventArgs i) {
        TopMost = true;
        this.Focus();
        this.BringToFront();
        TopMost = false;
    }

    private void LeftButton_Click(object b, System.EventArgs i) {
        // The left button returns Retry for RetryCancel and No for YesNo and NoOk. AbortOnly
        // gets OK.
        switch (messageIcon) {
            case MessageIcon.RetryCancel:
                DialogResult = DialogResult.Retry;
                break;
            case MessageIcon.YesNo:
            case MessageIcon.NoOk:
                DialogResult = DialogResult.No;
                break;
            default:
                DialogResult = DialogResult.OK;
                break;
        }
        this.Close();
    }

    private void RightButton_Click(object b, System.EventArgs i) {
        // Only YesNo returns Yes, and NoOk returns OK for a click of the button itself. Every other
        // layout, and the title bar's close for NoOk, gets Cancel from the right button.
        DialogResult = ((messageIcon == MessageIcon.YesNo) ? DialogResult.Yes : (messageIcon == MessageIcon.NoOk && b == rightButton) ? DialogResult.OK : DialogResult.Cancel);
        this.Close();
    }
 
    protected override void Dispose(bool b) {
        if (b && components != null)
            components.Dispose();
        base.Dispose(b);
    }
 
    /// <summary>
    /// These are the designer defaults: Enter clicks leftButton and Escape clicks rightButton. Load
    /// moves or replaces some of them. With no border style, the frame and title come from the
    /// painter handlers.
    /// </summary>
    private void InitializeComponent() {
        leftButton = new ThemedButton();
        rightButton = new ThemedButton();
        messageLabel = new ThemedLabel();
        iconPicture = new BorderedPictureBox();
        layoutTable = new TableLayoutPanel();
        buttonPanel = new ContentPanel();
        ((System.ComponentModel.ISupportInitialize)iconPicture).BeginInit();
        layoutTable.SuspendLayout();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        leftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        leftButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        leftButton.Location = new System.Drawing.Point(0, 0);
        leftButton.Margin = new System.Windows.Forms.Padding(0);
        leftButton.Name = "btnLeft";
        leftButton.Size = new System.Drawing.Size(297, 90);
        leftButton.TabIndex = 0;
        leftButton.UseVisualStyleBackColor = true;
        leftButton.Click += new EventHandler(LeftButton_Click);
        rightButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        rightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        rightButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        rightButton.Location = new System.Drawing.Point(472, 0);
        rightButton.Margin = new System.Windows.Forms.Padding(0);
        rightButton.Name = "btnRight";
        rightButton.Size = new System.Drawing.Size(156, 90);
        rightButton.TabIndex = 1;
        rightButton.UseVisualStyleBackColor = true;
        rightButton.Click += new EventHandler(RightButton_Click);
        messageLabel.AutoSize = true;
        messageLabel.Location = new System.Drawing.Point(392, 0);
        messageLabel.Margin = new System.Windows.Forms.Padding(28, 0, 0, 11);
        messageLabel.MaximumSize = new System.Drawing.Size(615, 112);
        messageLabel.Name = "lblMessage";
        messageLabel.Size = new System.Drawing.Size(0, 40);
        messageLabel.TabIndex = 2;
        iconPicture.TintImage = false;
        iconPicture.Location = new System.Drawing.Point(19, 0);
        iconPicture.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
        iconPicture.Name = "pctIcon";
        iconPicture.Size = new System.Drawing.Size(355, 34);
        iconPicture.TabIndex = 3;
        iconPicture.TabStop = false;
        layoutTable.AutoSize = true;
        layoutTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        layoutTable.ColumnCount = 2;
        layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1.0F));
        layoutTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.0F));
        layoutTable.Controls.Add(iconPicture, 0, 0);
        layoutTable.Controls.Add(buttonPanel, 0, 1);
        layoutTable.Controls.Add(messageLabel, 1, 0);
        layoutTable.Location = new System.Drawing.Point(19, 19);
        layoutTable.Margin = new System.Windows.Forms.Padding(3);
        layoutTable.Name = "TableLayoutPanel1";
        layoutTable.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
        layoutTable.RowCount = 2;
        layoutTable.RowStyles.Add(new RowStyle());
        layoutTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 90.0F));
        layoutTable.Size = new System.Drawing.Size(641, 151);
        layoutTable.TabIndex = 5;
        layoutTable.SetColumnSpan(buttonPanel, 2);
        buttonPanel.Controls.Add(rightButton);
        buttonPanel.Controls.Add(leftButton);
        buttonPanel.Dock = DockStyle.Fill;
        buttonPanel.Location = new System.Drawing.Point(6, 116);
        buttonPanel.Margin = new System.Windows.Forms.Padding(0);
        buttonPanel.Name = "PanelBtn";
        buttonPanel.Size = new System.Drawing.Size(629, 90);
        buttonPanel.TabIndex = 1;
        this.AcceptButton = leftButton;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.Black;
        this.CancelButton = rightButton;
        this.ClientSize = new System.Drawing.Size(674, 181);
        this.Controls.Add(layoutTable);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = System.Drawing.Color.White;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ThemeName = "MsgBox";
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "MsgBoxForm1";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new EventHandler(MessageDialog_Load);
        this.Shown += new EventHandler(MessageDialog_Shown);
        ((System.ComponentModel.ISupportInitialize)iconPicture).EndInit();
        layoutTable.ResumeLayout(false);
        layoutTable.PerformLayout();
        buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        base.PerformLayout();
    }

    /// <summary>
    /// Maps to Form.DialogResult. Setting it on a form shown modally closes that form.
    /// </summary>
    DialogResult IDialogResultSource.DialogResult {
        get { return DialogResult; }
        set { DialogResult = value; }
    }

    /// <summary>
    /// Uses Form.Tag, not tagValue.
    /// </summary>
    object IDialogResultSource.Payload {
        get { return this.Tag; }
        set { this.Tag = value; }
    }

    /// <summary>
    /// Draws the title from Text, which the second constructor prefixes with "RenriRix - ".
    /// </summary>
    private void MessageDialog_Paint(object b, System.Windows.Forms.PaintEventArgs i) {
        chromeRenderer.PaintTitleBar(b, i, this.Text, true);
    }

    private void MessageDialog_MouseDown(object b, System.Windows.Forms.MouseEventArgs i) {
        // Any title-bar button the painter detects here ends the dialog through RightButton_Click.
        // The sender is the form, not rightButton.
        chromeRenderer.HandleButtonClick(b, i, new EventHandler(RightButton_Click), true, true, null);
    }

    Control IDialogResultSource.Host {
        get { return hostControl; }
        set { hostControl = value; }
    }

    object IDialogResultSource.SecondPayload {
        get { return tagValue; }
        set { tagValue = value; }
    }
}
