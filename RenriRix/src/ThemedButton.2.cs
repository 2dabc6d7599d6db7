/*
 * A WinForms button that paints itself from a theme. OnPaint asks GetBackColor and GetForeColor
 * for colors chosen by ColorState or OverrideBackColor and writes them into the base color
 * properties. It then draws the background, an aligned and optionally recolored image, a border
 * and the text. Font size can follow the control's width through FontWidthRatio, recomputed on
 * each resize. A designMode flag, set in the constructor from LicenseManager.UsageMode, turns off
 * the theme color updates and resize scaling. The public ForeColor and BackColor are masked, so
 * colors come from ColorState and OverrideBackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class ThemedButton : System.Windows.Forms.Button {

    /// <summary>
    /// Normal, WarningText and DangerText share one background key, and only WarningText and
    /// DangerText get their own text color keys; every other state shares one text color.
    /// </summary>
    public enum ButtonColorState {
        Normal,
        Primary,
        Success,
        Warning,
        Danger,
        WarningText,
        DangerText,
        Secondary,
        SecondaryHighlight
    }

    #region variables

    /// <summary>
    /// Instance taken from oAb.Yc; its Q6 tables supply the theme colors that GetBackColor and
    /// GetForeColor read.
    /// </summary>
    private oAb app = oAb.Yc;

    //setting this flag disables some functionality in the designer
    private bool designMode;

    /// <summary>
    /// Divisor from width to font size; UpdateFontSize leaves the font untouched unless this
    /// exceeds its threshold.
    /// </summary>
    private float fontWidthRatio;
    /// <summary>
    /// Clamps for the scaled size; the minimum is applied first, so if it exceeds the maximum, the
    /// maximum wins.
    /// </summary>
    private int minFontSize = 3334893741u.aai<int>();
    private int maxFontSize = 1162312183u.aaj<int>();

    private ButtonColorState colorState;
    private bool colorizeImage = 2613915984u.aah<int>() != 0;
    /// <summary>
    /// Color.Empty means no override; any other value replaces the ColorState background and also
    /// sets the text color through T0.zU.
    /// </summary>
    private Color overrideBackColor = Color.Empty;
    /// <summary>
    /// Pixel gap between the image and the client edges for the non-centered sides of each
    /// alignment.
    /// </summary>
    private static readonly int ImagePadding = 1393039758u.aah<int>();
    private System.ComponentModel.IContainer components;

    #endregion variables

    #region properties

    /// <summary>
    /// Setting repaints, because colors are resolved only at paint time.
    /// </summary>
    [Browsable(true), DefaultValue(typeof(ButtonColorState), "Normal")]
    public ButtonColorState ColorState {
        get { return colorState; }
        set {
            colorState = value;
            Invalidate();
        }
    }


    /// <summary>
    /// Setting recomputes the font at once, even in design mode, unlike resizes, which skip it
    /// there.
    /// </summary>
    [Browsable(true), DefaultValue(0)]
    public float FontWidthRatio {
        get { return fontWidthRatio; }
        set {
            fontWidthRatio = value;
            UpdateFontSize();
        }
    }

    /// <summary>
    /// New clamp values take effect only at the next resize or FontWidthRatio change.
    /// </summary>
    [Browsable(true), DefaultValue(30)]
    public int MaxFontSize {
        get { return maxFontSize; }
        set { maxFontSize = value; }
    }

    [Browsable(true), DefaultValue(8)]
    public int MinFontSize {
        get { return minFontSize; }
        set { minFontSize = value; }
    }

    [Browsable(true), DefaultValue(true)]
    public bool ColorizeImage {
        get { return colorizeImage; }
        set {
            colorizeImage = value;
            Invalidate();
        }
    }

    /// <summary>
    /// When set to a color other than Color.Empty, overrides the colors defined by ColorState.
    /// </summary>
    [Browsable(true)]
    public Color OverrideBackColor {
        get { return overrideBackColor; }
        set {
            overrideBackColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Hides the base property: assignments through a ThemedButton reference are dropped, and
    /// through a Control reference the base setter runs but OnPaint overwrites it outside design
    /// mode.
    /// </summary>
    [Obsolete("use ColorState instead"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new Color ForeColor {
        get { return base.ForeColor; }
        set {/*ignore, mask the base*/}
    }

    /// <summary>
    /// Same masking for the background; set OverrideBackColor to get a fixed background instead.
    /// </summary>
    [Obsolete("use ColorState and OverrideBackColor instead"),
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new Color BackColor {
        get { return base.BackColor; }
        set {/*ignore, mask the base*/}
    }

    #endregion properties

    #region constructors

    public ThemedButton() {
        InitializeComponent();

        // designMode is decided once here; while it is true, resizes do not rescale the font and
        // OnPaint keeps whatever base colors are set.
        if (LicenseManager.UsageMode == 1342107303u.aag<LicenseUsageMode>()) {
            designMode = 426361559u.aai<int>() != 0;
        }
    }

    #endregion constructors

    #region event methods

    private void HandleResize(object sender, EventArgs e) {
        if (!designMode) {
            UpdateFontSize();
        }
    }

    //// <remarks>
    //// In Flat mode, draw the border in the text color.
    //// </remarks>
    private void HandleEnabledChanged(object sender, EventArgs e) {
        // GetForeColor returns a separate color when disabled, so a flat border follows the
        // enabled state through this handler.
        if (FlatStyle == FlatStyle.Flat) {
            FlatAppearance.BorderColor = GetForeColor();
        }
    }

    #endregion event methods

    #region methods

    /// <summary>
    /// Example: Width 120 and ratio 10 give 12; Width 400 gives 40, cut to a MaxFontSize of 30;
    /// Width 50 gives 5, raised to a MinFontSize of 8.
    /// </summary>
    private void UpdateFontSize() {
        if (fontWidthRatio > 1750877517u.aag<float>()) {

            float size = (float) Width / fontWidthRatio;
            size = Math.Max(size, minFontSize);
            size = Math.Min(size, maxFontSize);

            // Assigning only on change avoids a new Font object and a font change on every resize
            // that keeps the same size.
            if (Font.Size != size) {
                Font = new Font(Font.FontFamily, size, Font.Style);
            }
        }
    }

    protected override void OnPaint(PaintEventArgs e) {
        TextFormatFlags flags;
        Rectangle textBounds;

        // Comparing first keeps repeated paints from reassigning the base colors, which would
        // raise change events each time.
        if (!designMode) {
            Color backColor = GetBackColor();
            if (!base.BackColor.Equals(backColor)) {
                base.BackColor = backColor;
            }

            Color foreColor = GetForeColor();
            if (!base.ForeColor.Equals(foreColor)) {
                base.ForeColor = foreColor;
            }
        }

        // base.OnPaint is never called, so this clear plus the drawing below is the button's whole
        // look.
        e.Graphics.Clear(base.BackColor);

        if (Image != null) {
            Point location;
            // Each of the nine named ContentAlignment values has a branch; edge-aligned axes use
            // ImagePadding and centered axes divide the spare space. Example: client width 100,
            // image width 16, TopRight gives x = 84 - ImagePadding.
            switch (ImageAlign) {
                case ContentAlignment.TopLeft:
                    location = new Point(ImagePadding, ImagePadding);
                    break;
                case ContentAlignment.TopCenter:
                    location = new Point((ClientRectangle.Width - Image.Width) / 2024947630u.aai<int>(), ImagePadding);
                    break;
                case ContentAlignment.TopRight:
                    location = new Point(ClientRectangle.Width - Image.Width - ImagePadding, ImagePadding);
                    break;
                case ContentAlignment.MiddleLeft:
                    location = new Point(ImagePadding, (ClientRectangle.Height - Image.Height) / 3224354097u.aah<int>());
                    break;
                case ContentAlignment.MiddleCenter:
                    location = new Point((ClientRectangle.Width - Image.Width) / 2024947630u.aai<int>(), (ClientRectangle.Height - Image.Height) / 2024947630u.aai<int>());
                    break;
                case ContentAlignment.MiddleRight:
                    location = new Point(ClientRectangle.Width - Image.Width - ImagePadding, (ClientRectangle.Height - Image.Height) / 2024947630u.aai<int>());
                    break;
                case ContentAlignment.BottomLeft:
                    location = new Point(ImagePadding, ClientRectangle.Height - Image.Height - ImagePadding);
                    break;
                case ContentAlignment.BottomCenter:
                    location = new Point((ClientRectangle.Width - Image.Width) / 2846826322u.aag<int>(), ClientRectangle.Height - Image.Height - ImagePadding);
                    break;
                case ContentAlignment.BottomRight:
                    location = new Point(ClientRectangle.Width - Image.Width - ImagePadding, ClientRectangle.Height - Image.Height - ImagePadding);
                    break;
                // Reached only by a value cast into ContentAlignment outside its nine named
                // members.
                default:
                    throw new NotImplementedException();
            }

            Image image;
            // Image and current text color go to T0.cbd, so the drawn image follows ColorState,
            // the override and the disabled color.
            if (ColorizeImage) {
                image = T0.cbd(Image, base.ForeColor);
            } else {
                image = Image;
            }

            e.Graphics.DrawImage(image, location);
        }

        // Focused and unfocused borders use different pen widths and insets, so focus shows in the
        // border itself.
        if (Focused) {
            e.Graphics.DrawRectangle(new System.Drawing.Pen(base.ForeColor, 2342944967u.aai<float>()), ClientRectangle.X + 1342107303u.aag<int>(), ClientRectangle.Y + 2613915984u.aah<int>(), ClientRectangle.Width - 254973229u.aaj<int>(), ClientRectangle.Height - 2846826322u.aag<int>());
        } else {
            e.Graphics.DrawRectangle(new System.Drawing.Pen(base.ForeColor, 2257056326u.aaj<float>()), ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1471253540u.aaj<int>(), ClientRectangle.Height - 1431794783u.aaf<int>());
        }

        // Flags come from js.tD given alignment, keyboard-cue and right-to-left settings; text is
        // drawn inside an inset rectangle.
        flags = js.tD(TextAlign, ShowKeyboardCues, RightToLeft);
        textBounds = new Rectangle(ClientRectangle.X + 254973229u.aaj<int>(), ClientRectangle.Y + 2024947630u.aai<int>(), ClientRectangle.Width - 2991423511u.aaj<int>(), ClientRectangle.Height - 2991423511u.aaj<int>());
        TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, base.ForeColor, flags);
    }

    //// <remarks>
    //// If no Colors are defined, return Color.Black.
    //// </remarks>    
    private Color GetBackColor() {
        // OverrideBackColor wins over ColorState; any exception from the table lookups or from the
        // default branch yields Black.
        try {
            if (!overrideBackColor.Equals(Color.Empty)) {
                return overrideBackColor;
            }

            switch (colorState) {
                case ButtonColorState.Normal: return app.Q6.I1b.EeA[1517563584u.aaj<string>()];
                case ButtonColorState.Primary: return app.Q6.I1b.EeA[3385368634u.aah<string>()];
                case ButtonColorState.Success: return app.Q6.I1b.EeA[3463159383u.aaj<string>()];
                case ButtonColorState.Warning: return app.Q6.I1b.EeA[3326903069u.aaf<string>()];
                case ButtonColorState.Danger: return app.Q6.I1b.EeA[398879584u.aah<string>()];
                case ButtonColorState.WarningText: return app.Q6.I1b.EeA[1517563584u.aaj<string>()];
                case ButtonColorState.DangerText: return app.Q6.I1b.EeA[1517563584u.aaj<string>()];
                // Both secondary states read from the HmA table instead of I1b.
                case ButtonColorState.Secondary: return app.Q6.HmA.EeA[3831376242u.aaj<string>()];
                case ButtonColorState.SecondaryHighlight: return app.Q6.HmA.EeA[3067042034u.aah<string>()];
                default: throw new NotImplementedException();
            }
        } catch (Exception) {
            return Color.Black;
        }
    }

    //// <remarks>
    //// If the colors are not defined, return Color.White.
    //// </remarks>
    private Color GetForeColor() {
        // Enabled is checked first, so a disabled button gets the disabled text color even with
        // OverrideBackColor set.
        try {
            if (!Enabled) {
                return app.Q6.I1b.EeA[3383188145u.aah<string>()];
            }

            if (!overrideBackColor.Equals(Color.Empty)) {
                // With an override, the text color is derived from that background by T0.zU rather
                // than taken from the theme tables.
                return T0.zU(overrideBackColor);
            }

            switch (colorState) {
                case ButtonColorState.Normal: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                case ButtonColorState.Primary: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                case ButtonColorState.Success: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                case ButtonColorState.Warning: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                case ButtonColorState.Danger: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                // Only these two states use their own text keys, so they differ from Normal by
                // text color alone.
                case ButtonColorState.WarningText: return app.Q6.I1b.EeA[2240756689u.aai<string>()];
                case ButtonColorState.DangerText: return app.Q6.I1b.EeA[3017414399u.aah<string>()];
                case ButtonColorState.Secondary: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                case ButtonColorState.SecondaryHighlight: return app.Q6.I1b.EeA[2263560182u.aai<string>()];
                default: throw new NotImplementedException();
            }
        } catch (Exception) {
            // White pairs with GetBackColor's Black when the theme lookups fail.
            return Color.White;
        }
    }

    /// <summary>
    /// Frees the components container only when disposing and it exists, then lets Button release
    /// its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets FlatStyle and wires the enabled and resize handlers between SuspendLayout and
    /// ResumeLayout.
    /// </summary>
    private void InitializeComponent() {
        SuspendLayout();
        FlatStyle = 3686974029u.aaf<FlatStyle>();
        base.EnabledChanged += new EventHandler(HandleEnabledChanged);
        base.Resize += new EventHandler(HandleResize);
        ResumeLayout(3686974029u.aaf<int>() != 0 ? true : false);
    }

    #endregion methods
}
