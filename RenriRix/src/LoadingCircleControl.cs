/*
 * Draws an animated ring of spokes and, while Spinning is on, turns a fading trail around it on a
 * Windows Forms timer. The property setters and the Style presets store sizes and rebuild two
 * per-spoke arrays: angles from BuildAngles, and colors from BuildColors, which bakes in ForeColor
 * and the spinning flag. Each timer tick advances progress and invalidates the control. OnPaint
 * then pairs colors[i] with the angle slot (progress + i) modulo the spoke count, so the opaque
 * spoke moves one slot per tick. Resizing recomputes the cached center, and at runtime OnPaint
 * takes its colors from WindowButtonPainter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

internal partial class LoadingCircleControl : Control
{
    /// <summary>
    /// Angles stay in degrees everywhere; only GetCoordinate converts them to radians, by dividing
    /// by HalfCircleDegrees.
    /// </summary>
    readonly static private double FullCircleDegrees = 360;
    readonly static private double HalfCircleDegrees = FullCircleDegrees / 2;
    /// <summary>
    /// These are the sizes for the Custom style. The size getters also write them back into a field
    /// that is still zero, or non-positive in the case of SpokeWidth.
    /// </summary>
    readonly static private int DefaultInnerRadius = 14;
    readonly static private int DefaultOuterRadius = 30;
    readonly static private int DefaultSpokeCount = 30;
    readonly static private int DefaultSpokeWidth = 7;
    readonly static private int CompactInnerRadius = 15;
    readonly static private int CompactOuterRadius = 40;
    readonly static private int CompactSpokeCount = 12;
    readonly static private int CompactSpokeWidth = 2;
    readonly static private int WideInnerRadius = 5;
    readonly static private int WideOuterRadius = 30;
    readonly static private int WideSpokeCount = 8;
    readonly static private int WideSpokeWidth = 4;
    readonly static private int ThickInnerRadius = 7;
    readonly static private int ThickOuterRadius = 40;
    readonly static private int ThickSpokeCount = 8;
    readonly static private int ThickSpokeWidth = 7;

    /// <summary>
    /// Set once in the constructor from LicenseManager. When true, OnPaint uses fixed black and
    /// white instead of WindowButtonPainter colors.
    /// </summary>
    readonly private bool isDesignTime;

    /// <summary>
    /// This is a Windows Forms timer, so Tick runs on the UI thread and can change progress and
    /// call Invalidate directly.
    /// </summary>
    readonly private Timer timer;

    private bool spinning;

    int spokeCount;
    int spokeWidth;
    /// <summary>
    /// The angle slot where colors[0], the opaque spoke, is drawn. The tick handler keeps it in
    /// 0..spokeCount-1, and it is reset to 0 when spinning stops.
    /// </summary>
    int progress;
    int outerRadius;
    int innerRadius;
    PointF center;
    /// <summary>
    /// Holds one color per spoke in trail order, indexed by draw position rather than by angle. It
    /// must be rebuilt whenever ForeColor, Spinning or the spoke count changes.
    /// </summary>
    Color[] colors;
    double[] angles;
    LoadingCircleStyle style;

    #region properties
    /// <summary>
    /// Read-only alias of ForeColor, hidden from the property grid and from designer serialization.
    /// </summary>
    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color CircleForeColor
    {
        get
        {
            return ForeColor;
        }
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color CircleBackColor
    {
        get
        {
            return BackColor;
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the radius of outer circle.")]
    public int OuterRadius
    {
        // A zero field is replaced by the default on read, and the default is stored. Painting
        // reads the field itself, not this getter.
        get
        {
            if (outerRadius == 0) {
                outerRadius = DefaultOuterRadius;
            }

            return outerRadius;
        }
        set
        {
            outerRadius = value;
            Invalidate();
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the radius of inner circle.")]
    public int InnerRadius
    {
        get
        {
            if (innerRadius == 0) {
                innerRadius = DefaultInnerRadius;
            }

            return innerRadius;
        }
        set
        {
            innerRadius = value;
            Invalidate();
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the number of spoke.")]
    public int SpokeCount
    {
        get
        {
            if (spokeCount == 0) {
                spokeCount = DefaultSpokeCount;
            }

            return spokeCount;
        }
        set
        {
            // Values of zero or less and unchanged values are ignored. BuildAngles and BuildColors
            // therefore never get a length they cannot allocate.
            if (spokeCount == value || value <= 0)
            {
                return;
            }

            spokeCount = value;

            UpdateColors();
            UpdateAngles();

            Invalidate();
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the number of spoke.")]
    public bool Spinning
    {
        get
        {
            return spinning;
        }
        set
        {
            // UpdateSpinning runs even when the value is unchanged, so each assignment restarts or
            // stops the timer and rebuilds colors.
            spinning = value;
            UpdateSpinning();
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the thickness of a spoke.")]
    public int SpokeWidth
    {
        get
        {
            if (spokeWidth <= 0) {
                spokeWidth = DefaultSpokeWidth;
            }

            return spokeWidth;
        }
        set
        {
            spokeWidth = value;
            Invalidate();
        }
    }

    [Category("LoadingCircle")]
    [Description("Gets or sets the rotation speed. Higher the slower.")]
    public int RotationInterval
    {
        get
        {
            return timer.Interval;
        }
        set
        {
            // Non-positive values are dropped, since the timer rejects intervals below one. The
            // value is the milliseconds between ticks, so larger means slower.
            if (value > 0) {
                timer.Interval = value;
            }
        }
    }

    [Category("LoadingCircle")]
    [Description("Quickly sets the style to one of these presets, or a custom style if desired")]
    [DefaultValue(typeof(LoadingCircleStyle), "Custom")]
    public LoadingCircleStyle Style
    {
        get
        {
            return style;
        }
        set
        {
            // Every named style, Custom included, overwrites all four size properties through
            // ApplyPreset. A value outside the enum only stores the style.
            style = value;
            switch(style)
            {
                case LoadingCircleStyle.Compact:
                    ApplyPreset(CompactSpokeCount, CompactSpokeWidth, CompactInnerRadius, CompactOuterRadius);
                    break;
                case LoadingCircleStyle.Wide:
                    ApplyPreset(WideSpokeCount, WideSpokeWidth, WideInnerRadius, WideOuterRadius);
                    break;
                case LoadingCircleStyle.Thick:
                    ApplyPreset(ThickSpokeCount, ThickSpokeWidth, ThickInnerRadius, ThickOuterRadius);
                    break;
                case LoadingCircleStyle.Custom:
                    ApplyPreset(DefaultSpokeCount, DefaultSpokeWidth, DefaultInnerRadius, DefaultOuterRadius);
                    break;
                default:
                    break;
            }
        }
    }

    #endregion properties

    /// <summary>
    /// The numbers matter because an unset style field reads as Compact (0).
    /// </summary>
    public enum LoadingCircleStyle
    {
        Compact = 0,
        Wide = 1,
        Thick = 2,
        Custom = 3
    }

    #region constructors

    public LoadingCircleControl()
    {
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
            isDesignTime = true;
        }

        // With user painting, all painting in WM_PAINT and double buffering, the spokes are drawn
        // only by OnPaint and do not flicker. A transparent BackColor is also allowed.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        // Both builders read SpokeCount, which stores the default count of 30 in the field before
        // the timer exists.
        UpdateColors();
        UpdateAngles();

        UpdateCenter();

        timer = new Timer();
        timer.Tick += new EventHandler(OnTimerTick);

        // Spinning is false at this point, so this stops the timer, zeroes progress and leaves
        // every spoke the solid ForeColor.
        UpdateSpinning();

        Resize += new EventHandler(OnControlResize);
    }

    #endregion

    private void OnControlResize(object sender, EventArgs e)
    {
        UpdateCenter();
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        // Wraps at the spoke count. With 12 spokes, progress runs 0..11 and then back to 0, moving
        // the opaque spoke one slot per tick.
        progress = (progress + 1) % spokeCount;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Colors are read again on every paint and assigned only when they differ.
        if (!isDesignTime) {
            Color bg = WindowButtonPainter.GetBorderColor(isDesignTime);

            if (!BackColor.Equals(bg)) {
                BackColor = bg;
            }

            Color fg = WindowButtonPainter.GetButtonColor(isDesignTime, Enabled);

            // Spoke colors are baked from ForeColor, so a new ForeColor needs a new colors array.
            if (!ForeColor.Equals(fg)) {
                ForeColor = fg;
                UpdateColors();
            }
        } else {
            // In the designer, fixed black and white are assigned, and the colors array is not
            // rebuilt here.
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        // Nothing is drawn for a zero count. Each spoke is one line from innerRadius to
        // outerRadius along its slot angle.
        if (spokeCount > 0) {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            var offset = progress;

            for (int i = 0; i < spokeCount; i += 1)
            {
                // offset walks through progress, progress+1 and onward, modulo the count. For
                // example, with 8 spokes and progress 6, the slots are 6, 7, 0, 1, …, 5 while the
                // colors go 0..7.
                offset = offset % spokeCount;

                // colors[1], the faintest, lands one slot ahead of the opaque spoke, and
                // colors[n-1], the strongest, lands one slot behind it. This leaves a fading tail
                // as progress moves toward larger angles.
                DrawSpoke(e.Graphics, GetCoordinate(center, innerRadius, angles[offset]), GetCoordinate(center, outerRadius, angles[offset]), colors[i], spokeWidth);

                offset += 1;
            }
        }

        base.OnPaint(e);
    }

    /// <summary>
    /// Only the width is computed: twice the outer radius plus one spoke width per side, e.g. (30 +
    /// 7) * 2 = 74. The proposed height is returned unchanged.
    /// </summary>
    public override Size GetPreferredSize(Size proposedSize)
    {
        proposedSize.Width = (outerRadius + spokeWidth) * 2;

        return proposedSize;
    }

    /// <summary>
    /// Keeps the red, green and blue of the color and replaces its alpha.
    /// </summary>
    private Color WithAlpha(Color color, int alpha)
    {
        var r = color.R;
        var g = color.G;
        var bb = color.B;

        return Color.FromArgb(alpha, Math.Min((int)r, 255), Math.Min((int)g, 255), Math.Min((int)bb, 255));
    }

    private void UpdateColors()
    {
        colors = BuildColors(ForeColor, Spinning, spokeCount);
    }

    /// <summary>
    /// Entry 0, and any entry below SpokeCount - count, keeps the color as is. When shading, the
    /// n-th remaining entry gets alpha n * delta. With 12 spokes and count 12, delta is 255 / 12
    /// truncated to 21, so entries 1..11 get 21, 42, …, 231. Without shading, every entry is the
    /// plain color.
    /// </summary>
    private Color[] BuildColors(Color color, bool shade, int count)
    {
        var thecolor = new Color[SpokeCount];
        // The division truncates. Above 255 spokes delta is 0, so shaded spokes become fully
        // transparent. For 255 or fewer spokes the running sum stays at most 255, so the byte
        // never wraps.
        byte delta = (byte)((double)255 / SpokeCount);
        byte offset = 0;

        for (int k = 0; k < SpokeCount; k += 1)
        {
            if (shade)
            {
                if (k == 0 || k < (SpokeCount - count))
                {
                    thecolor[k] = color;
                } else
                {
                    offset += delta;
                    thecolor[k] = WithAlpha(color, offset);
                }
            }
            else {
                thecolor[k] = color;
            }
        }

        return thecolor;
    }

    private void UpdateCenter()
    {
        center = GetCenter(this);
    }

    /// <summary>
    /// The y coordinate is lifted one pixel; for example, an 80 by 80 control gives (40, 39).
    /// </summary>
    private PointF GetCenter(Control control)
    {
        return new PointF((float)control.Width / 2, ((float)control.Height / 2) - 1);
    }

    private void DrawSpoke(Graphics graphics, PointF start, PointF end, Color color, int width)
    {
        var m = FontFactory.GetSharedPen(color, width, DashStyle.Solid);
        // Round caps are set on the pen on every call, before the line is drawn.
        m.StartCap = LineCap.Round;
        m.EndCap = LineCap.RoundAnchor;

        graphics.DrawLine(m, start, end);
    }

    private PointF GetCoordinate(PointF origin, int radius, double angle)
    {
        // Converts degrees to radians. Screen y grows downward, so 90 degrees gives a point
        // directly below the origin and growing angles turn clockwise.
        double inRadians = Math.PI * angle / HalfCircleDegrees;

        return new PointF(origin.X + radius * (float)Math.Cos(inRadians), origin.Y + radius * (float)Math.Sin(inRadians));
    }

    private void UpdateAngles()
    {
        angles = BuildAngles(SpokeCount);
    }

    /// <summary>
    /// Slots are spaced 360 / count apart and start one step past zero; 8 spokes give 45, 90, …,
    /// 360. Each entry adds the step to the one before it.
    /// </summary>
    private double[] BuildAngles(int count)
    {
        var i = new double[count];
        var j = FullCircleDegrees / count;

        for (int k = 0; k < count; k++)
        {
            i[k] = k == 0 ? j : i[k - 1] + j;
        }

        return i;
    }

    /// <summary>
    /// Stopping also resets progress, so the next start begins at slot 0. Colors are rebuilt
    /// because shading depends on Spinning.
    /// </summary>
    private void UpdateSpinning()
    {
        if (spinning) {
            timer.Start();
        } else {
            timer.Stop();
            progress = 0;
        }

        UpdateColors();

        Invalidate();
    }

    /// <summary>
    /// SpokeCount is set first, so colors and angles are rebuilt before the sizes change.
    /// SpokeCount ignores non-positive or unchanged values, while the width and the radii accept
    /// any value.
    /// </summary>
    public void ApplyPreset(int spokes, int width, int inner, int outer)
    {
        SpokeCount = spokes;
        SpokeWidth = width;
        InnerRadius = inner;
        OuterRadius = outer;

        Invalidate();
    }
}
