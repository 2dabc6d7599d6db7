using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// A <see cref="System.Windows.Forms.LinkLabel"/> using the themed colors.
/// </summary>
public class ThemedLinkLabel : System.Windows.Forms.LinkLabel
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
    /// Hides the link color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyLinkColor => LinkColor;

    /// <summary>
    /// Hides the active link color in the designer.
    /// </summary>
    [Obsolete, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public Color LegacyActiveLinkColor => ActiveLinkColor;

    /// <summary>
    /// Initializes a new instance of <see cref="ThemedLinkLabel"/>.
    /// </summary>
    public ThemedLinkLabel()
    {
        InitializeComponent();

        // Design time is detected once in the constructor and then used on every paint.
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isInDesigner = true;
        }
    }

    /// <summary>
    /// Raises the <see cref="LinkLabel.LinkClicked"/> event for the first link.
    /// </summary>
    public void OpenFirstLink()
    {
        // With no links this does nothing. Otherwise only the first link is reported, as if it had
        // been clicked.
        if (this.Links.Count > 0)
        {
            base.OnLinkClicked(new LinkLabelLinkClickedEventArgs(this.Links[0]));
        }
    }
    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e"><see cref="PaintEventArgs"/>.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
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
            // The normal link colour comes from the info colour, and the active link colour from
            // the link colour. Each is assigned only when it differs, because assigning it
            // repaints the control.
            var lc = WindowButtonPainter.GetInfoColor(isInDesigner);
            if (!LinkColor.Equals(lc))
            {
                LinkColor = lc;
            }
            var alc = WindowButtonPainter.GetLinkColor(isInDesigner);
            if (!ActiveLinkColor.Equals(alc))
            {
                ActiveLinkColor = alc;
            }
        }
        else
        {
            // In the designer, LinkColor is always forced to light blue, so links stand out
            // against the default background.
            LinkColor = System.Drawing.Color.LightBlue;
        }

        // An enabled control uses the base painting, which keeps link areas, hover underline and
        // link colours. A disabled one is drawn as plain text with no link styling.
        if (this.Enabled)
        {
            base.OnPaint(e);
            return;
        }
        
        e.Graphics.Clear(BackColor);
        TextFormatFlags flags = WindowButtonPainter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
        TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, flags);
        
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
        this.SuspendLayout();
        // 
        // ThemedLinkLabel
        // 
        this.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.ResumeLayout(false);

    }
    #endregion
}
