/*
 * Prompt window showing a message with either a progress bar or a detail line, and an optional
 * cancel button. The constructor stores two display flags that OnFormLoad reads to pass the
 * unneeded controls to ErrorHandler.UNb; the cancel button and Escape both call xsb, and
 * InputValue feeds the progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class PromptForm : FormBase
{
    private bool showProgress;
    private bool showButton;
    private IContainer components;
    private CaptionLabel messageLabel;
    private CaptionLabel detailLabel;
    private ActionButton cancelButton;
    private ContainerPanel contentPanel;
    private ProgressBarControl progressBar;
    private IndicatorControl indicator;

    /// <summary>
    /// Write-only pass-through to progressBar.Value for callers reporting progress.
    /// </summary>
    public int InputValue
    {
        set
        {
            progressBar.Value = value;
        }
    }

    public PromptForm()
    {
        InitializeComponent();
    }

    public PromptForm(string message, bool showProgress = false, bool showButton = true)
    {
        InitializeComponent();
        progressBar.Mode = ProgressBarControl.DisplayMode.Continuous;
        messageLabel.Text = message;
        // The flags are read only at Load, so they are set here first; the parameterless
        // constructor leaves both false, so Load passes the progress bar and the cancel button to
        // UNb.
        this.showProgress = showProgress;
        this.showButton = showButton;
        LNA = !showButton;
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        if (showProgress)
        {
            // The bar is 8 pixels narrower than the message, e.g. a 300-wide label gives a
            // 292-wide bar.
            progressBar.Width = messageLabel.Width - 8;
            ErrorHandler.UNb(detailLabel);
        }
        else
        {
            ErrorHandler.UNb(progressBar);
        }
        if (!showButton)
        {
            ErrorHandler.UNb(cancelButton);
            // Without the button the form shrinks to 120, its minimum height.
            this.Height = 120;
        }
        indicator.PN = true;
    }

    private void OnCancelClick(object sender, EventArgs e)
    {
        xsb();
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            xsb();
            e.Handled = true;
        }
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
        messageLabel = new CaptionLabel();
        detailLabel = new CaptionLabel();
        cancelButton = new ActionButton();
        contentPanel = new ContainerPanel();
        indicator = new IndicatorControl();
        progressBar = new ProgressBarControl();
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        messageLabel.AutoSize = true;
        messageLabel.BackColor = Color.Black;
        messageLabel.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        messageLabel.ForeColor = Color.White;
        messageLabel.Location = new Point(40, 0);
        messageLabel.Name = "";
        messageLabel.Size = new Size(0, 20);
        messageLabel.TabIndex = 0;
        detailLabel.AutoSize = true;
        detailLabel.BackColor = Color.Black;
        detailLabel.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        detailLabel.ForeColor = Color.White;
        detailLabel.Location = new Point(40, 20);
        detailLabel.Name = "";
        detailLabel.Size = new Size(0, 16);
        detailLabel.TabIndex = 2;
        detailLabel.Text = "";
        cancelButton.Anchor = AnchorStyles.Top;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font("", 9.75F);
        cancelButton.ForeColor = Color.White;
        cancelButton.Location = new Point(160, 80);
        cancelButton.Margin = new Padding(4, 2, 4, 4);
        cancelButton.eqj = 1;
        cancelButton.Name = "";
        cancelButton.Size = new Size(100, 30);
        cancelButton.tBc = 9.75F;
        cancelButton.TabIndex = 3;
        cancelButton.Text = "";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(OnCancelClick);
        contentPanel.AutoSize = true;
        contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        contentPanel.Controls.Add(indicator);
        contentPanel.Controls.Add(messageLabel);
        contentPanel.Controls.Add(detailLabel);
        contentPanel.Controls.Add(progressBar);
        contentPanel.Location = new Point(4, 12);
        contentPanel.Margin = new Padding(4, 3, 4, 3);
        contentPanel.Name = "";
        contentPanel.Size = new Size(400, 60);
        contentPanel.TabIndex = 1;
        indicator.PN = false;
        indicator.Z7b = Color.White;
        indicator.TD = 8;
        indicator.Location = new Point(0, 0);
        indicator.Name = "";
        indicator.BMc = 40;
        indicator.eqh = 4;
        indicator.AOc = 12;
        indicator.Size = new Size(32, 32);
        indicator.cK = 4;
        indicator.TabIndex = 4;
        progressBar.AutoSize = true;
        progressBar.BackColor = Color.Black;
        progressBar.ForeColor = Color.White;
        progressBar.Location = new Point(40, 16);
        progressBar.Name = "";
        progressBar.Size = new Size(360, 20);
        progressBar.TabIndex = 4;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.BackColor = Color.Black;
        this.Controls.Add(contentPanel);
        this.Controls.Add(cancelButton);
        emj = true;
        emk = true;
        rG = "";
        this.MinimumSize = new Size(300, 120);
        this.Name = "";
        this.Size = new Size(420, 160);
        Text = "";
        Load += new EventHandler(OnFormLoad);
        this.KeyDown += new KeyEventHandler(OnFormKeyDown);
        contentPanel.ResumeLayout(false);
        contentPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
