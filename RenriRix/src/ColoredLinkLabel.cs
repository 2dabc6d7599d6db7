/*
 * A LinkLabel that recolors itself from WindowButtonPainter on each runtime paint and draws plain
 * text when disabled. The constructor applies hover-underline links and records design mode.
 * OnPaint then either syncs four colors from the theme or, in the designer, forces a light blue
 * link color. Enabled labels are then painted by the base class, while disabled ones bypass link
 * rendering and draw their text directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

public class ColoredLinkLabel : LinkLabel
{
    /// <summary>
    /// Captured in the constructor after InitializeComponent. It chooses between theme colors and
    /// the designer's light blue.
    /// </summary>
    private bool isDesignMode;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The Legacy color properties read through to the current colors, drop assignments and stay
    /// hidden from the designer.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete]
    public System.Drawing.Color LegacyForeColor
    {
        get
        {
            return base.ForeColor;
        }
        set
        {
        }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete]
    public System.Drawing.Color LegacyBackColor
    {
        get
        {
            return base.BackColor;
        }
        set
        {
        }
    }
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.Drawing.Color LegacyLinkColor
    {
        get
        {
            return LinkColor;
        }
        set
        {
        }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public System.Drawing.Color LegacyActiveLinkColor
    {
        get
        {
            return ActiveLinkColor;
        }
        set
        {
        }
    }
    public ColoredLinkLabel()
    {
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
    }
    /// <summary>
    /// Runs the link-clicked handling for the first link as if it had been clicked, and does
    /// nothing when there are no links.
    /// </summary>
    public void OpenFirstLink()
    {
        if (Links.Count > 0)
        {
            OnLinkClicked(new LinkLabelLinkClickedEventArgs(Links[0]));
        }
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        if (!isDesignMode)
        {
            System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(isDesignMode);
            if (!base.BackColor.Equals(backColor))
            {
                base.BackColor = backColor;
            }
            System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(isDesignMode, Enabled);
            if (!base.ForeColor.Equals(foreColor))
            {
                base.ForeColor = foreColor;
            }
            // LinkColor takes the info color and ActiveLinkColor the link color, and each is
            // written only when it differs.
            System.Drawing.Color linkColor = WindowButtonPainter.GetInfoColor(isDesignMode);
            if (!LinkColor.Equals(linkColor))
            {
                LinkColor = linkColor;
            }
            System.Drawing.Color activeLinkColor = WindowButtonPainter.GetLinkColor(isDesignMode);
            if (!ActiveLinkColor.Equals(activeLinkColor))
            {
                ActiveLinkColor = activeLinkColor;
            }
        }
        else
        {
            LinkColor = System.Drawing.Color.LightBlue;
        }
        // Enabled labels return after the base paint, which draws links with the colors just set.
        if (Enabled)
        {
            base.OnPaint(e);
            return;
        }
        // The disabled path clears to the back color and draws the whole text in ForeColor. Flags
        // matching alignment, keyboard cues and right-to-left come from WindowButtonPainter, so
        // links look like ordinary text.
        e.Graphics.Clear(base.BackColor);
        TextFormatFlags flags = WindowButtonPainter.GetTextFormatFlags(TextAlign, ShowKeyboardCues, RightToLeft);
        TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, base.ForeColor, flags);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Underlines links only on hover and resumes layout without an immediate pass.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        LinkBehavior = LinkBehavior.HoverUnderline;
        ResumeLayout(performLayout: false);
    }
}
