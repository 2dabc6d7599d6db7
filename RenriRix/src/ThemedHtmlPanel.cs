/*
 * An HTML panel that paints in the application's theme colours and lets markup carry a placeholder
 * for the current text colour. The Text setter replaces every "@HtmlColor" in incoming markup with
 * an HTML colour string. That colour is the one WindowButtonPainter gives for the panel's enabled
 * state. OnPaint brings BackColor and ForeColor in line with WindowButtonPainter before each
 * paint. At design time both paths use fixed values instead: white text on a black background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class ThemedHtmlPanel : TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel
{
    private readonly bool isDesignMode;
    private System.ComponentModel.IContainer components;
    [System.Obsolete]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public System.Drawing.Color LegacyForeColor
    {
        get
        {
            return base.ForeColor;
        }
    }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Obsolete]
    public System.Drawing.Color LegacyBackColor
    {
        get
        {
            return base.BackColor;
        }
    }
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Obsolete]
    [System.ComponentModel.Browsable(false)]
    public bool LegacyAutoScroll
    {
        get
        {
            return base.AutoScroll;
        }
    }
    [System.Obsolete]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public System.Drawing.Size LegacyAutoScrollMinSize
    {
        get
        {
            return base.AutoScrollMinSize;
        }
    }
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Obsolete]
    public string LegacyBaseStylesheet
    {
        get
        {
            return base.BaseStylesheet;
        }
    }
    [System.ComponentModel.Browsable(true)]
    public override string Text
    {
        get
        {
            // A null base text reads back as an empty string, so callers never receive null.
            if (base.Text != null)
            {
                return base.Text;
            }
            return string.Empty;
        }
        set
        {
            // Null or empty text is stored as given, and colour substitution is skipped.
            if (string.IsNullOrEmpty(value))
            {
                base.Text = value;
                return;
            }
            string htmlColor;
            if (!isDesignMode)
            {
                System.Drawing.Color textColor = WindowButtonPainter.GetButtonColor(isDesignMode, base.Enabled);
                // The placeholder is replaced once, when the text is assigned. A later theme or
                // Enabled change does not recolour text that is already set; the text has to be
                // assigned again.
                htmlColor = System.Drawing.ColorTranslator.ToHtml(textColor);
            }
            else
            {
                // This matches the white foreground that OnPaint uses in the designer.
                htmlColor = "white";
            }
            base.Text = value.Replace("@HtmlColor", htmlColor);
        }
    }
    public ThemedHtmlPanel()
    {
        base.AutoScroll = false;
        if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
    }
    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        if (!isDesignMode)
        {
            System.Drawing.Color backColor = WindowButtonPainter.GetBorderColor(isDesignMode);
            // Each colour is assigned only when it differs, because setting BackColor or ForeColor
            // invalidates the control. Assigning them on every paint would request yet another
            // paint from inside OnPaint.
            if (!base.BackColor.Equals(backColor))
            {
                base.BackColor = backColor;
            }
            System.Drawing.Color foreColor = WindowButtonPainter.GetButtonColor(isDesignMode, base.Enabled);
            if (!base.ForeColor.Equals(foreColor))
            {
                base.ForeColor = foreColor;
            }
        }
        else
        {
            // In the designer the panel always shows white on black, whatever the theme.
            base.BackColor = System.Drawing.Color.Black;
            base.ForeColor = System.Drawing.Color.White;
        }
        base.OnPaint(e);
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
        components = new System.ComponentModel.Container();
    }
}
