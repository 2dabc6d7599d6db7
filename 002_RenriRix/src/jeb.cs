using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (MainForm.13 AskCustomImage / OnCustomImageSelected): the one-line input
/// dialog the Custom page asks for its image with before it opens. eoA is the prompt, bHb the text
/// the box starts with, tUA its password character and fbu its key filter; zGb is the phase, which
/// names the confirm button (as DialogForm's Phase does). fbt is the text entered; DialogResult
/// tells OK from Cancel.
/// </summary>
internal class jeb : BaseForm
{
    public enum wJ
    {
        Load
    }

    private System.ComponentModel.IContainer components = null;
    private ContentPanel contentPanel;
    private ThemedLabel promptLabel;
    private FilteredTextBox inputBox;
    private ThemedButton okButton;
    private ThemedButton cancelButton;

    public string eoA { get; set; }

    public string bHb { get; set; }

    public char tUA { get; set; }

    public FilteredTextBox.InputFilter fbu { get; set; }

    public wJ zGb { get; set; }

    public string fbt
    {
        get { return inputBox.Text; }
    }

    public jeb()
    {
        InitializeComponent();
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, true);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
        this.chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, false);
        this.Paint += new PaintEventHandler(this.chromeRenderer.PaintBackground);
        this.Paint += new PaintEventHandler(this.jeb_Paint);
        this.MouseDown += new MouseEventHandler(this.jeb_MouseDown);
        this.MouseMove += new MouseEventHandler(this.chromeRenderer.HandleMouseMove);
        this.MouseLeave += new EventHandler(this.chromeRenderer.HandleMouseLeave);
    }

    /// <summary>
    /// The properties are applied here, so callers set them before showing the dialog.
    /// </summary>
    private void jeb_Load(object sender, EventArgs e)
    {
        this.Icon = LocalizedResources.Icon038;
        this.promptLabel.Text = this.eoA;
        if (this.bHb != null)
        {
            this.inputBox.Text = this.bHb;
        }
        this.inputBox.PasswordChar = this.tUA;
        this.inputBox.Filter = this.fbu;
        switch (this.zGb)
        {
            case wJ.Load:
                this.okButton.Text = "Load";
                break;
        }
        this.inputBox.Select();
    }

    private void jeb_Paint(object sender, PaintEventArgs e)
    {
        this.chromeRenderer.PaintTitleBar(sender, e, this.Text, true);
    }

    private void jeb_MouseDown(object sender, MouseEventArgs e)
    {
        this.chromeRenderer.HandleButtonClick(sender, e, new EventHandler(this.CancelButton_Click), true, true, null);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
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
        this.contentPanel = new ContentPanel();
        this.promptLabel = new ThemedLabel();
        this.inputBox = new FilteredTextBox();
        this.okButton = new ThemedButton();
        this.cancelButton = new ThemedButton();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        this.promptLabel.Location = new Point(0, 0);
        this.promptLabel.Name = "promptLabel";
        this.promptLabel.Size = new Size(400, 40);
        this.promptLabel.TabIndex = 0;
        this.inputBox.Location = new Point(0, 48);
        this.inputBox.Name = "inputBox";
        this.inputBox.Size = new Size(400, 24);
        this.inputBox.TabIndex = 1;
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Location = new Point(0, 90);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(195, 40);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "OK";
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Location = new Point(205, 90);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(195, 40);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.contentPanel.Controls.Add(this.promptLabel);
        this.contentPanel.Controls.Add(this.inputBox);
        this.contentPanel.Controls.Add(this.okButton);
        this.contentPanel.Controls.Add(this.cancelButton);
        this.contentPanel.Location = new Point(20, 30);
        this.contentPanel.Name = "contentPanel";
        this.contentPanel.Size = new Size(400, 130);
        this.contentPanel.TabIndex = 0;
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(440, 180);
        this.Controls.Add(this.contentPanel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "jeb";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(this.jeb_Load);
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
