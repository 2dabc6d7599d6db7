/*
 * A Windows Forms button that draws itself completely. On each paint it works out its back and
 * fore colors from its State, or from an override back color, using the application's settings
 * palette. It then clears the surface and draws, in order, an optionally tinted image placed by
 * ImageAlign, a focus or plain border, and the text. The font can follow the control's width:
 * UpdateFontSize divides Width by FontScaleFactor and clamps the result to
 * MinFontSize..MaxFontSize. That runs on resize and whenever the factor is set. In the designer,
 * palette lookups and resize scaling are skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

class ThemedButton : Button
{
    /// <summary>
    /// Several names are aliases that share a value, so the color switches treat them as one. Busy
    /// and Abort equal Focused and get Focused's colors, Active equals Hover, and Unknown, Clear
    /// and Cl all equal Normal.
    /// </summary>
    public enum ButtonVisualState
    {
        Normal,
        Hover,
        Pressed,
        Focused,
        Checked,
        Armed,
        Disabled,
        Flat,
        Inactive,
        Active = Hover,
        Alternate = Focused,
        Selected = Checked,
        Unknown = Normal,
        Clear = Normal,
        Cl = Normal,
        Gn = Hover,
        Busy = Focused,
        Abort = Focused
    }

    /// <summary>
    /// Taken once in the constructor; every paint reads the color palette through it.
    /// </summary>
    private readonly AppContext appContext;

    /// <summary>
    /// Set only in the constructor. When true, OnPaint keeps whatever BackColor and ForeColor are
    /// already set, and OnResize does no font scaling.
    /// </summary>
    readonly bool isInDesigner;

    /// <summary>
    /// Backs FontScaleFactor and is used as a divisor of Width; zero or a negative value turns
    /// scaling off.
    /// </summary>
    float _designWidth;
    ButtonVisualState _colorState;
    bool _tintImage;
    /// <summary>
    /// Color.Empty means no override, so State decides the back color.
    /// </summary>
    System.Drawing.Color _overrideBackColor;

    /// <summary>
    /// Clamp bounds read by UpdateFontSize. Setting them does not rescale; the new bounds apply at
    /// the next resize or FontScaleFactor assignment.
    /// </summary>
    float _maxSize;
    float _minSize;

    /// <summary>
    /// Pixel gap between the image and the control edges, applied only on sides the image is
    /// aligned to, not on centered axes.
    /// </summary>
    private static readonly int ImageMargin = 4;

    #region Properties

    [DefaultValue(typeof(ButtonVisualState), "Normal"), Browsable(true)]
    public ButtonVisualState State
    {
        get { return _colorState; }
        set
        {
            _colorState = value;
            // Colors are resolved at paint time, so a repaint is all a state change needs.
            Invalidate();
        }
    }

    [DefaultValue(0.0f), Browsable(true)]
    public float FontScaleFactor
    {
        get { return _designWidth; }
        set
        {
            _designWidth = value;
            // Rescales at once, even in the designer, because UpdateFontSize does not check
            // isInDesigner.
            UpdateFontSize();
        }
    }

    [DefaultValue(30.0f), Browsable(true)]
    public float MaxFontSize
    {
        get { return _maxSize; }
        set
        {
            _maxSize = value;
        }
    }

    /// <summary>
    /// Gets or sets the minimum font size the text will be given. 
    /// Defaults to 8.0
    /// </summary>
    [DefaultValue(8.0f), Browsable(true)]
    public float MinFontSize
    {
        get { return _minSize; }
        set
        {
            _minSize = value;
        }
    }
    /// <summary>
    /// Gets or sets whether the image should be colored to <see cref="Control.ForeColor"/> or not.
    /// Defaults to <value>true</value>.
    /// </summary>
    [DefaultValue(true), Browsable(true)]
    public bool TintImage
    {
        get { return _tintImage; }
        set
        {
            _tintImage = value;
            Invalidate();
        }
    }
    /// <summary>
    /// Gets or sets the overriden <see cref="Control.BackColor"/>. 
    /// If set a custom BackColor will be used instead of the default for the assigned State. Use <see cref="Color.Empty"/> to revert to default.
    /// </summary>
    [Browsable(true)]
    public System.Drawing.Color OverrideColor
    {
        get { return _overrideBackColor; }
        set
        {
            _overrideBackColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Hides the fore color in the designer.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete("use ColorState instead"), Browsable(false)]
    public Color LegacyForeColor => base.ForeColor;

    /// <summary>
    /// Hides the back color in the designer.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete("use ColorState and OverrideBackColor instead"), Browsable(false)]
    public Color LegacyBackColor => base.BackColor;

    #endregion

    public ThemedButton()
    {
        // Fields get their defaults before InitializeComponent attaches the Resize and
        // EnabledChanged handlers.
        appContext = AppContext.Instance;

        _colorState = ButtonVisualState.Normal;
        _tintImage = true;
        _overrideBackColor = System.Drawing.Color.Empty;

        _maxSize = 30;
        _minSize = 8;
        InitializeComponent();
        
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isInDesigner = true;
        }
    }

    void OnResize(object sender, EventArgs e)
    {
        if (!isInDesigner)
        {
            UpdateFontSize();
        }
    }

    /// <summary>
    /// Only acts in flat style. When disabled, the border takes the palette's disabled fore color.
    /// </summary>
    private void OnEnabledChanged(object sender, EventArgs e)
    {
        if (this.FlatStyle == FlatStyle.Flat)
        {
            FlatAppearance.BorderColor = GetStateForeColor();
        }
    }

    /// <summary>
    /// Example: Width 150 with factor 10 gives 15, which is inside 8..30 and kept. Width 600 gives
    /// 60, clamped to 30. Width 40 gives 4, raised to 8.
    /// </summary>
    void UpdateFontSize()
    {
        if (_designWidth <= 0) return;

        var fontSize = Width / _designWidth;
        fontSize = Math.Max(fontSize, MinFontSize);
        fontSize = Math.Min(fontSize, MaxFontSize);
        // A new Font is made only when the size actually changes. It keeps the family and style
        // and changes only the size.
        if (Font.Size != fontSize)
        {
            Font = new System.Drawing.Font(Font.FontFamily, fontSize, Font.Style);
        }
    }

    /// <summary>
    /// Raises the <see cref="Control.Paint"/> event.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Colors are assigned only when they differ, because setting BackColor or ForeColor
        // invalidates the control again from inside the paint.
        if (!isInDesigner)
        {
            var newColor = GetStateBackColor();
            if (!BackColor.Equals(newColor))
            {
                BackColor = newColor;
            }
            var fg = GetStateForeColor();
            if (!ForeColor.Equals(fg))
            {
                ForeColor = fg;
            }
        }
        // The base button painting is never called, so this method draws everything itself on the
        // cleared surface.
        e.Graphics.Clear(BackColor);

        // draw Image
        if (Image != null)
        {
            Point point;
            // Example: client 100x40 with a 16x16 image at MiddleRight gives (100-16-4, (40-16)/2)
            // = (80, 12). The default case covers only values outside the nine alignments and
            // draws at the top-left corner with no margin.
            switch (ImageAlign)
            {
                case ContentAlignment.TopLeft:
                    point = new Point(ImageMargin, ImageMargin);
                    break;
                case ContentAlignment.TopCenter:
                    point = new Point((ClientRectangle.Width - Image.Width) / 2, ImageMargin);
                    break;
                case ContentAlignment.TopRight:
                    point = new Point(ClientRectangle.Width - Image.Width - ImageMargin, ImageMargin);
                    break;
                case ContentAlignment.MiddleLeft:
                    point = new Point(ImageMargin, (ClientRectangle.Height - Image.Height) / 2);
                    break;
                case ContentAlignment.MiddleCenter:
                    point = new Point((ClientRectangle.Width - Image.Width) / 2, (ClientRectangle.Height - Image.Height) / 2);
                    break;
                case ContentAlignment.MiddleRight:
                    point = new Point(ClientRectangle.Width - Image.Width - ImageMargin, (ClientRectangle.Height - Image.Height) / 2);
                    break;
                case ContentAlignment.BottomLeft:
                    point = new Point(ImageMargin, ClientRectangle.Height - Image.Height - ImageMargin);
                    break;
                case ContentAlignment.BottomCenter:
                    point = new Point((ClientRectangle.Width - Image.Width) / 2, ClientRectangle.Height - Image.Height - ImageMargin);
                    break;
                case ContentAlignment.BottomRight:
                    point = new Point(ClientRectangle.Width - Image.Width - ImageMargin, ClientRectangle.Height - Image.Height - ImageMargin);
                    break;
                default:
                    point = Point.Empty;
                    break;
            }
            var image = Image;
            if (TintImage)
            {
                // base.ForeColor at run time is the state fore color that was just assigned above.
                image = ImageTools.TintImage(image, base.ForeColor);
            }
            e.Graphics.DrawImage(image, point);
        }

        // draw rectangle
        if (Focused)
        {
            // The focused border is a 2px dotted rectangle inset by one pixel. The other border is
            // a thin solid line on the edge, with Width-1 and Height-1 so the right and bottom
            // lines stay inside the client area.
            e.Graphics.DrawRectangle(FontFactory.GetCachedPen(this.ForeColor, 2f, DashStyle.Dot), this.ClientRectangle.X + 1, this.ClientRectangle.Y + 1, this.ClientRectangle.Width - 2, this.ClientRectangle.Height - 2);
        }
        else
        {
            e.Graphics.DrawRectangle(FontFactory.GetCachedPen(this.ForeColor, 0.5f, DashStyle.Solid), this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
        }

        var flags = WindowButtonPainter.GetTextFormatFlags(this.TextAlign, this.ShowKeyboardCues, this.RightToLeft);
        // The text is laid out in the client area shrunk by 2px on every side, so it stays inside
        // the border.
        var rc = new Rectangle(ClientRectangle.X + 2, ClientRectangle.Y + 2, ClientRectangle.Width - 4, ClientRectangle.Height - 4);
        TextRenderer.DrawText(e.Graphics, Text, Font, rc, ForeColor, flags);
    }

    /// <returns>
    /// <see cref="OverrideColor"/>, or the color of the current <see cref="State"/> if <see cref="OverrideColor"/> is empty.
    /// </returns>
    Color GetStateBackColor()
    {
        // A set override wins over State. Any exception, such as a missing palette key, falls back
        // to black.
        try
        {
            if (!_overrideBackColor.Equals(Color.Empty))
            {
                return _overrideBackColor;
            }

            switch (_colorState)
            {
                case ButtonVisualState.Normal:
                // Armed and Disabled share Normal's black background and differ only in fore
                // color.
                case ButtonVisualState.Armed:
                case ButtonVisualState.Disabled:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorBlack"];
                case ButtonVisualState.Hover:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorGreen"];
                case ButtonVisualState.Pressed:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorGreenDim"];
                case ButtonVisualState.Focused:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorYellow"];
                case ButtonVisualState.Checked:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorViolet"];
                case ButtonVisualState.Flat:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorBlack"];
                case ButtonVisualState.Inactive:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorBlack"];
                default:
                    // All nine distinct values are listed above, so this case is reached only for
                    // undefined numeric values.
                    return System.Drawing.Color.Black;
            }
        }
        catch (Exception)
        {
            return System.Drawing.Color.Black;
        }
    }

    /// <summary>
    /// Returns the fore color for the disabled state, a contrast color for <see cref="OverrideColor"/> if set,
    /// or the color of the current <see cref="State"/>.
    /// </summary>
    private Color GetStateForeColor()
    {
        // Order matters here. A control with Enabled false gets the translucent white even if an
        // override is set, and only after that does an override produce a contrast color.
        try
        {
            if (!Enabled)
            {
                return appContext.Storage.ExportSettings.ColorPalette["ColorWhiteTrans"];
            }
            if (!_overrideBackColor.Equals(Color.Empty))
            {
                return ImageTools.GetContrastColor(_overrideBackColor);
            }
            switch (_colorState)
            {
                case ButtonVisualState.Normal:
                case ButtonVisualState.Hover:
                case ButtonVisualState.Pressed:
                case ButtonVisualState.Focused:
                case ButtonVisualState.Checked:
                case ButtonVisualState.Flat:
                case ButtonVisualState.Inactive:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorWhite"];
                case ButtonVisualState.Armed:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorGreen2"];
                // This is the Disabled state value, which is separate from Enabled being false; it
                // paints red text on a black background.
                case ButtonVisualState.Disabled:
                    return this.appContext.Storage.ExportSettings.ColorPalette["ColorRed2"];
                default:
                    return Color.White;
            }
        }
        catch (Exception)
        {
            return Color.White;
        }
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
        // ThemedButton
        // 
        this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.EnabledChanged += new System.EventHandler(this.OnEnabledChanged);
        this.Resize += new System.EventHandler(this.OnResize);
        this.ResumeLayout(false);
    }


    #endregion
}
