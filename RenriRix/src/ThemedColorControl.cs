/*
 * UserControl that paints itself in colors read from the shared AppContext's export-settings
 * palette. ColorRole chooses the background entry, and Enabled chooses between two foreground
 * entries. On each paint outside design mode it copies those colors into BackColor and ForeColor,
 * fills the client area, and outlines it when BorderStyle equals a looked-up value. If a palette
 * read throws, it falls back to a black background or a white foreground.
 */
#nullable disable
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class ThemedColorControl : UserControl
{
    /// <summary>
    /// Captured once in the constructor; every paint reads the palette through this reference.
    /// </summary>
    private readonly AppContext context;
    private ThemedColorControl.ThemeRole colorRole;
    private IContainer components;

    [Obsolete("use ColorState instead")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyForeColor
    {
        get
        {
            return this.ForeColor;
        }
    }

    [Browsable(false)]
    [Obsolete("use ColorState instead")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color LegacyBackColor
    {
        get
        {
            return this.BackColor;
        }
    }

    [Browsable(true)]
    [DefaultValue(ThemedColorControl.ThemeRole.Primary)]
    public ThemedColorControl.ThemeRole ColorRole
    {
        get
        {
            return this.colorRole;
        }
        set
        {
            this.colorRole = value;
            // The palette is read only during painting, so invalidating is what makes a new role
            // take effect.
            this.Invalidate();
        }
    }

    public ThemedColorControl()
    {
        this.context = AppContext.Instance;
        this.InitializeComponent();
        this.SetStyle((ControlStyles)Module1.ws<int>(420699992u), Module1.xa<int>(2025745891u) != 0);
        this.SetStyle((ControlStyles)Module1.xf<int>(177277487u), Module1.ws<int>(3943356771u) != 0);
        this.SetStyle((ControlStyles)Module1.xa<int>(4245706707u), Module1.xa<int>(2025745891u) != 0);
        this.SetStyle((ControlStyles)Module1.wr<int>(2724587530u), Module1.xf<int>(2291145673u) != 0);
    }


    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            createParams.Style &= ~Win32Methods.SuppressedWindowStyle;
            return createParams;
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // In design mode the stored colors are used as they are and AppContext is not read.
        if (!this.DesignMode)
        {
            Color backColor = this.GetBackgroundColor();
            // Assigning BackColor or ForeColor invalidates the control, so each assignment is made
            // only when the color differs, which avoids queuing a fresh paint every time.
            if (!this.BackColor.Equals((object)backColor))
                this.BackColor = backColor;
            Color foreColor = this.GetForegroundColor();
            if (!this.ForeColor.Equals((object)foreColor))
                this.ForeColor = foreColor;
        }
        SolidBrush solidBrush = FontFactory.GetBrush(this.BackColor);
        e.Graphics.FillRectangle(solidBrush, this.ClientRectangle);
        // Without the matching BorderStyle the fill is all that is drawn.
        if ((int)this.BorderStyle != Module1.xf<int>(2291145673u))
            return;
        e.Graphics.DrawRectangle(FontFactory.GetPen(this.ForeColor, Module1.xf<float>(3657397753u), (DashStyle)Module1.ws<int>(458507554u)), Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u), this.ClientSize.Width - Module1.wp<int>(2385525470u), this.ClientSize.Height - Module1.xf<int>(2291145673u));
    }

    /// <summary>
    /// Any exception thrown along the lookup chain, such as a null Storage or ExportSettings,
    /// yields black, as does a role value outside the enum.
    /// </summary>
    private Color GetBackgroundColor()
    {
        try
        {
            switch (this.colorRole)
            {
                case ThemedColorControl.ThemeRole.Primary:
                    return this.context.Storage.ExportSettings.ColorPalette[Module1.ws<string>(421729181u)];
                case ThemedColorControl.ThemeRole.Secondary:
                    return this.context.Storage.ExportSettings.ColorPalette[Module1.xf<string>(1326449188u)];
                case ThemedColorControl.ThemeRole.Tertiary:
                    return this.context.Storage.ExportSettings.ColorPalette[Module1.xa<string>(4083475300u)];
                case ThemedColorControl.ThemeRole.Accent:
                    return this.context.Storage.ExportSettings.ColorPalette[Module1.xf<string>(3195324878u)];
                case ThemedColorControl.ThemeRole.Muted:
                    return this.context.Storage.ExportSettings.ColorPalette[Module1.xf<string>(3476023525u)];
                default:
                    return Color.Black;
            }
        }
        catch (Exception)
        {
            return Color.Black;
        }
    }

    private Color GetForegroundColor()
    {
        try
        {
            // Enabled selects one of two palette entries; if the read throws, the text color falls
            // back to white.
            return this.Enabled ? this.context.Storage.ExportSettings.ColorPalette[Module1.wp<string>(2947485409u)] : this.context.Storage.ExportSettings.ColorPalette[Module1.wr<string>(3194878563u)];
        }
        catch (Exception)
        {
            return Color.White;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.Name = Module1.wr<string>(764305711u);
        this.Size = new Size(Module1.wp<int>(208447598u), Module1.xf<int>(2094934617u));
        this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
    }

    /// <summary>
    /// Primary has the value 0, so it is both the field's default and the designer DefaultValue.
    /// </summary>
    public enum ThemeRole
    {
        Primary,
        Secondary,
        Tertiary,
        Accent,
        Muted,
    }
}
