/*
 * Shows a message with a spinning loading circle and either a progress bar (IsEnter) or a small
 * label. When IsChineseLang is false the Cancel button is hidden, the height shrinks to 179 and
 * Escape is ignored, so neither control closes the dialog.
 */
using System;
using System.Windows.Forms;

internal partial class PromptDialog : DialogBase {
    private readonly bool IsEnter;
    /// <summary>
    /// Write-only: the value goes straight to the progress bar's Value, which the labelled
    /// constructor displays as a percentage.
    /// </summary>
    public int InputMaxLength {
        set { progressBar.Value = value; }
    }
    private readonly bool IsChineseLang;
    public PromptDialog() : base() {
        InitializeComponent();
    }
    public PromptDialog(string label, bool IsEnter = false, bool IsChineseLang = true): base() {
        InitializeComponent();
        progressBar.DisplayMode = ProgressBarControl.TextMode.Percentage;
        TextLabel.Text = label;
        this.IsEnter = IsEnter;
        this.IsChineseLang = IsChineseLang;
        this.highlighted = IsChineseLang == false;
    }
    private void FormEnter_Load(object b, EventArgs e) {
        if( DesignMode ) {
            return;
        }
        if( IsEnter ) {
            // The bar is sized to 24 pixels narrower than the message label.
            progressBar.Width = TextLabel.Width - 24;
            WindowButtonPainter.HideControl(SmallLabel);
        }
        else {
            WindowButtonPainter.HideControl(progressBar);
        }
        if( !IsChineseLang ) {
            WindowButtonPainter.HideControl(CancelButton);
            Height = 179;
        }
        loadingCircle.Spinning = true;
    }
    private void CancelButton_Click(object b, EventArgs i) {
        Cancel();
    }
    private void FormYesNo_KeyDown(object b, KeyEventArgs i) {
        if( !IsChineseLang || i.KeyCode != Keys.Escape ) return;
        Cancel();
        i.Handled = true;
    }
}
