using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// A <see cref="System.Windows.Forms.CheckBox"/> using the themed colors.
/// </summary>
class ThemedCheckBox : System.Windows.Forms.CheckBox
{
    readonly bool isInDesigner;

    /// <summary>
    /// Hides the fore color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyForeColor => base.ForeColor;

    /// <summary>
    /// Hides the back color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyBackColor => base.BackColor;

    /// <summary>
    /// Initializes a new instance of <see cref="ThemedCheckBox"/>.
    /// </summary>
    public ThemedCheckBox()
    {
        InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isInDesigner = true;
        }
    }

    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e"><see cref="PaintEventArgs"/>.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // The colours come from the shared painter and are assigned only when they differ, since
        // each assignment invalidates the control again.
        if (!isInDesigner)
        {
            var newColor = WindowButtonPainter.GetBorderColor(isInDesigner);
            if (!BackColor.Equals(newColor))
            {
                BackColor = newColor;
            }
            var fg = WindowButtonPainter.GetButtonColor(isInDesigner, this.Enabled);
            if (!ForeColor.Equals(fg))
            {
                ForeColor = fg;
            }
        }
        e.Graphics.Clear(BackColor);

        // Draw text with correct text alignment
        var flags = WindowButtonPainter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);

        // Text starts 16px in, past the check box square, and is 20px narrower than the client
        // area.
        var rc = new Rectangle(ClientRectangle.Left + 16, ClientRectangle.Top, this.ClientRectangle.Width - 20, ClientRectangle.Height);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, rc, ForeColor, flags);

        // A focused check box shows its square in the success colour, marking keyboard focus
        // without a dotted frame.
        var fgKeyboard = (this.Focused) ? WindowButtonPainter.GetSuccessColor(isInDesigner) : ForeColor;

        var x = this.ClientRectangle.Left;
        int y;
        switch (this.CheckAlign)
        {
            case ContentAlignment.TopLeft:
            case ContentAlignment.TopCenter:
            case ContentAlignment.TopRight:
                y = this.ClientRectangle.Top + 1;
                break;

            case ContentAlignment.MiddleLeft:
            case ContentAlignment.MiddleCenter:
            case ContentAlignment.MiddleRight:
                // The 16px box is centred vertically: a height of 24 gives y = 3. Every CheckAlign
                // value keeps the box at the left edge.
                y = (int)((double)this.ClientRectangle.Height / 2 - 9);
                break;

            default:    // Bottom
                y = this.ClientRectangle.Height - 20;
                break;
        }

        e.Graphics.DrawRectangle(FontFactory.GetCachedPen(fgKeyboard, 0.5f, DashStyle.Solid), x, y, 16, 16);

        // When unchecked, only the empty square is drawn.
        if (!this.Checked) return;

        var image = LocalizedResources.Image009;
        image = ImageTools.TintImage(image, base.ForeColor);
        // The mark is tinted to the current fore colour and stretched to 15x13 inside the square,
        // offset 1px right and 2px down.
        e.Graphics.DrawImage(image, x + 1, y + 2, 15, 13);

    }

    /// <summary>
    /// Releases the unmanaged resources used by the <see cref="Control"/> and its child controls and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">
    /// <value>>true</value> to release both managed and unmanaged resources; otherwise, <value>>false</value>.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
    }
    
    #endregion
}
