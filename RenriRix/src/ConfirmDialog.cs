/*
 * Shows a borderless themed form that asks the user to confirm removing a profile, and the
 * embedded page-cache update decides when Remove can be pressed. Callers set IsLocked before the
 * form loads. Load wires the busy and completion events and passes the lock to pageCache. Shown
 * starts the update when the profile is locked or auto-download is on. Busy events disable both
 * buttons, and a successful update swaps Cancel for Remove and may confirm automatically.
 * Cancelling a locked profile first goes through a Yes/No quit prompt from the dialog registry
 * before the form closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
/// <summary>
/// Asks the user to confirm removing a profile. Remove starts disabled and is enabled only by a
/// successful page-cache update, never by the busy handler.
/// </summary>
internal class ConfirmDialog : BaseForm {
    private readonly ControlDialogRegistry dialogRegistry;
    private readonly AppContext appContext;
    /// <summary>
    /// Backing field for IsLocked. Load, Shown, the busy handler and the Cancel path all read it,
    /// so it decides whether an update runs and whether Cancel ever comes back.
    /// </summary>
    private bool isLocked;
    private System.ComponentModel.IContainer components;
    private ThemedButton okButton;
    private ThemedLabel deleteLabel;
    private ThemedLabel resetLabel;
    private ThemedButton cancelButton;
    private ContentPanel buttonPanel;
    private PageCacheForm pageCache;
 
    public bool IsLocked {
        get { return isLocked; }
        set {
            isLocked = value;
            // Only the locked state rewrites the labels. Setting false leaves whatever text is
            // already shown.
            if (!isLocked) return;
            deleteLabel.Text = string.Concat("If you remove this profile, you cannot take off.", Environment.NewLine, "If you need to load this one first at subsequent start up, check the -L box below.");
            resetLabel.Text = string.Concat("Your profile was not shut down properly. If you need to load it, cancel and click Reset.", Environment.NewLine, "If you don't know why this happened, ", Environment.NewLine, "send us the RenriRix and P3D logs at contact@vendor.example");
        }
    }
 
    /// <summary>
    /// The theme colours are set after InitializeComponent so they replace the designer's black and
    /// white. The border is painted before the title bar because its Paint handler is added first.
    /// </summary>
    public ConfirmDialog() {
        dialogRegistry = ControlDialogRegistry.Instance;
        appContext = AppContext.Instance;
        InitializeComponent();
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
        chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, false);
        this.Paint += new PaintEventHandler(chromeRenderer.PaintDialogBorder);
        this.Paint += new PaintEventHandler(ConfirmDialog_Paint);
        this.MouseMove += new MouseEventHandler(chromeRenderer.HandleDialogMouseMove);
        this.MouseLeave += new EventHandler(chromeRenderer.HandleDialogMouseLeave);
    }
 
    private void ConfirmDialog_Load(object b, System.EventArgs i) {
        this.Icon = LocalizedResources.Icon038;
        this.MouseDown += new MouseEventHandler(ConfirmDialog_MouseDown);
        appContext.Simulation.BusyChanged += new SimulationHub.BusyChangedHandler(OnBusyChanged);
        pageCache.Completed += new PageCacheForm.CompletedHandler(OnPageCacheCompleted);
        // ForceRebuild is copied once at Load, so IsLocked must be set before the dialog is shown.
        // A later change does not reach pageCache.
        pageCache.ForceRebuild = isLocked;
    }
 
    private void ConfirmDialog_Shown(object b, System.EventArgs i) {
        // Switching TopMost on and straight off raises the dialog above other windows once without
        // pinning it there.
        TopMost = true;
        TopMost = false;
        // When neither condition holds, this handler starts no update. Remove then becomes enabled
        // only if pageCache reports a successful completion.
        if (isLocked || appContext.Storage.UpdateSettings.AutoDownload) {
            pageCache.RunUpdate();
        }
    }
 
    /// <summary>
    /// While busy, both buttons are disabled. When busy ends, only Cancel comes back, and only for
    /// an unlocked profile.
    /// </summary>
    private void OnBusyChanged(bool b, bool i) {
        // b is the busy flag, and i is not read.
        if (b) {
            okButton.Enabled = false;
            cancelButton.Enabled = false;
        } else if (!isLocked) {
            cancelButton.Enabled = true;
        }
    }
 
    /// <summary>
    /// A failed update leaves the buttons untouched. After a success Cancel is disabled, and when
    /// G8C is set the dialog confirms itself with OK without waiting for the user.
    /// </summary>
    private void OnPageCacheCompleted(bool b) {
        if (!b) return;
        okButton.Enabled = true;
        cancelButton.Enabled = false;
        // With auto-download on, the dialog closes as a confirmed removal. DialogResult is set
        // before Close so the caller of ShowDialog receives OK.
        if (!appContext.Storage.UpdateSettings.AutoDownload) return;
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }
 
    private void CancelButton_Click(object b, System.EventArgs i) {
        // For a locked profile, cancelling first shows a quit warning. Only a Yes answer closes
        // this dialog with Cancel.
        if (isLocked) {
            this.dialogRegistry.ShowDialog(this, "You need to delete your running profile first." + Environment.NewLine + Environment.NewLine + "You can still quit if you wish, but don't forget to disconnect from FSUIPC!", "RenriRix is running", MessageIcon.YesNo, MessageButtons.Warning, new ControlDialogRegistry.DialogClosedHandler(OnQuitDialogClosed));
            return;
        }
        this.CloseCancelled();
    }
 
    /// <summary>
    /// Any answer other than Yes leaves this dialog open with its buttons as they were.
    /// </summary>
    private void OnQuitDialogClosed(IDialogResultSource b) {
        if (b.DialogResult != System.Windows.Forms.DialogResult.Yes) {
            return;
        }
        CloseCancelled();
    }
 
    /// <summary>
    /// Shared by the unlocked Cancel click and the Yes answer of the quit prompt, so both return
    /// Cancel to the caller.
    /// </summary>
    private void CloseCancelled() {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }
 
    protected override void Dispose(bool b) {
        if (b && components != null)
            components.Dispose();
        base.Dispose(b);
    }
 
    /// <summary>
    /// Everything sits inside buttonPanel. okButton is created disabled with DialogResult OK, so
    /// once it is enabled a click closes the form as OK without a Click handler of its own.
    /// </summary>
    private void InitializeComponent() {
        resetLabel = new ThemedLabel();
        deleteLabel = new ThemedLabel();
        okButton = new ThemedButton();
        cancelButton = new ThemedButton();
        buttonPanel = new ContentPanel();
        pageCache = new PageCacheForm();
        buttonPanel.SuspendLayout();
        this.SuspendLayout();
        resetLabel.Location = new System.Drawing.Point(0, 319);
        resetLabel.Name = "lblConfirmReset";
        resetLabel.Size = new System.Drawing.Size(288, 111);
        resetLabel.TabIndex = 4;
        resetLabel.Text = "Your profile was not shut down properly. If you need to load it, cancel and click Reset.\r\nIf you don\'t know why this happened, \r\nsend us the RenriRix and P3D logs at contact@vendor.example";
        deleteLabel.Location = new System.Drawing.Point(0, 0);
        deleteLabel.Name = "lblConfirmDelete";
        deleteLabel.Size = new System.Drawing.Size(248, 89);
        deleteLabel.TabIndex = 3;
        deleteLabel.Text = "If you remove this profile, you cannot take off.\r\nIf you need to load this one first at subsequent start up, check the -L box below.";
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.Enabled = false;
        okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.0F, FontStyle.Bold);
        okButton.Location = new System.Drawing.Point(0, 473);
        okButton.Name = "btnOkConfirm";
        okButton.Size = new System.Drawing.Size(248, 90);
        okButton.TabIndex = 1;
        okButton.Text = "Remove";
        okButton.UseVisualStyleBackColor = true;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
        cancelButton.Location = new System.Drawing.Point(275, 473);
        cancelButton.Name = "btnCancelConfirm";
        cancelButton.Size = new System.Drawing.Size(248, 90);
        cancelButton.TabIndex = 2;
        cancelButton.Text = "Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        buttonPanel.Controls.Add(pageCache);
        buttonPanel.Controls.Add(deleteLabel);
        buttonPanel.Controls.Add(cancelButton);
        buttonPanel.Controls.Add(resetLabel);
        buttonPanel.Controls.Add(okButton);
        buttonPanel.Location = new System.Drawing.Point(28, 19);
        buttonPanel.Name = "PanelBtn";
        buttonPanel.Size = new System.Drawing.Size(1184, 601);
        buttonPanel.TabIndex = 5;
        pageCache.BackColor = System.Drawing.Color.Black;
        pageCache.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        pageCache.ForeColor = System.Drawing.Color.White;
        pageCache.Location = new System.Drawing.Point(0, 160);
        pageCache.Caption = "Checklist";
        pageCache.Margin = new System.Windows.Forms.Padding(4);
        pageCache.MaximumSize = new System.Drawing.Size(1184, 704);
        pageCache.MinimumSize = new System.Drawing.Size(523, 160);
        pageCache.Name = "ChecklistControl1";
        pageCache.Size = new System.Drawing.Size(523, 296);
        pageCache.TabIndex = 5;
        this.AcceptButton = okButton;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Black;
        this.CancelButton = cancelButton;
        this.ClientSize = new System.Drawing.Size(1238, 636);
        this.Controls.Add(buttonPanel);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.875F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = System.Drawing.Color.White;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ThemeName = "Confirmation";
        this.Margin = new System.Windows.Forms.Padding(3);
        this.Name = "ConfirmationForm1";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Confirmation";
        this.Load += new EventHandler(ConfirmDialog_Load);
        this.Shown += new EventHandler(ConfirmDialog_Shown);
        buttonPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
 
    /// <summary>
    /// Draws the title bar from this.Text, which InitializeComponent sets to Confirmation.
    /// </summary>
    private void ConfirmDialog_Paint(object b, System.Windows.Forms.PaintEventArgs i) {
        chromeRenderer.PaintTitleBar(b, i, this.Text, true);
    }

    private void ConfirmDialog_MouseDown(object b, System.Windows.Forms.MouseEventArgs i) {
        // Mouse presses handed to chromeRenderer use the Cancel path as their callback, so they
        // get the same locked-profile prompt.
        chromeRenderer.HandleButtonClick(b, i, new EventHandler(CancelButton_Click), true, true, null);
    }
}
