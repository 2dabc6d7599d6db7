/*
 * Paints a custom horizontal progress bar: a filled part proportional to Value over Maximum, the
 * remaining part, an outline, and optionally a percentage or caption. Setting Mode, Text, Minimum,
 * Maximum or Value stores the field and invalidates, and the Paint handler wired in
 * InitializeComponent redraws from those fields. The bound setters push each other and clamp the
 * current value so minimum <= value <= maximum always holds after any setter. Fill colors are read
 * from the shared AppConfig palette, and the constructor also repaints whenever config.B9B raises
 * Blurred.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class ProgressBarControl : UserControl
{
    [Browsable(true)]
    [DefaultValue(DisplayMode.Percent)]
    public DisplayMode Mode
    {
        get
        {
            return mode;
        }
        set
        {
            mode = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Hides Control.Text with new, so the caption lives in its own field and setting Text through
    /// a Control reference does not reach it.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    public new string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
            Invalidate();
        }
    }

    /// <summary>
    /// The setter does not invalidate, so a new color only shows on the next repaint; it is drawn
    /// only as the outline when the control is disabled.
    /// </summary>
    [DefaultValue(typeof(Color), "Gray")]
    [Browsable(true)]
    public Color BarColor
    {
        get
        {
            return barColor;
        }
        set
        {
            barColor = value;
        }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public int Minimum
    {
        get
        {
            return minimum;
        }
        set
        {
            // Values under a lower bound are replaced first; a value above maximum then raises
            // maximum, so Minimum never fails.
            if (value < CC.rz<int>(3037442559u))
            {
                value = CC.sd<int>(4091143215u);
            }
            if (value > maximum)
            {
                maximum = value;
            }
            minimum = value;
            if (currentValue < minimum)
            {
                currentValue = minimum;
            }
            Invalidate();
        }
    }

    [DefaultValue(100)]
    [Browsable(true)]
    public int Maximum
    {
        get
        {
            return maximum;
        }
        set
        {
            // Lowering Maximum below minimum drags minimum down with it instead of rejecting the
            // value.
            if (value < minimum)
            {
                minimum = value;
            }
            maximum = value;
            if (currentValue > maximum)
            {
                currentValue = maximum;
            }
            Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public int Value
    {
        get
        {
            return currentValue;
        }
        // Out-of-range values are clamped rather than rejected, e.g. with bounds 0 to 100, setting
        // 150 stores 100.
        set
        {
            if (value < minimum)
            {
                currentValue = minimum;
            }
            else if (value > maximum)
            {
                currentValue = maximum;
            }
            else
            {
                currentValue = value;
            }
            Invalidate();
        }
    }

    /// <summary>
    /// The subscription must be made before the config can raise Blurred; it keeps the bar in step
    /// with palette changes.
    /// </summary>
    public ProgressBarControl()
    {
        config.B9B.Blurred += delegate
        {
            Invalidate();
        };
        InitializeComponent();
    }

    private void OnProgressBarPaint(object sender, PaintEventArgs e)
    {
        // When disabled, the whole client area is just cleared with BackColor and the fill
        // branches below are skipped.
        if (!Enabled)
        {
            SolidBrush solidBrush = new SolidBrush(BackColor);
            e.Graphics.FillRectangle(solidBrush, ClientRectangle);
        }
        // The ratio is taken against maximum alone, not the span from minimum; value 25 with
        // maximum 100 gives 0.25, so a 200 px wide bar fills 50 px.
        double num = (double)currentValue / (double)maximum;
        Color color = BackColor;
        if (Enabled)
        {
            int num4 = (int)((double)base.ClientRectangle.Width * num);
            if (num4 < base.ClientRectangle.Width)
            {
                // The remaining part starts at the fill edge, e.g. x = 50 and 150 px wide in the
                // example above.
                color = config.Fo.w2A.r7[CC.sa<string>(44997510u)];
                SolidBrush brush = new SolidBrush(color);
                e.Graphics.FillRectangle(brush, num4, CC.sa<int>(3187938584u), base.ClientRectangle.Width - num4, base.ClientRectangle.Height);
            }
            // The filled part is drawn last, so when both parts are drawn, color holds the filled
            // part's palette color for the contrast step below.
            if (num4 > CC.rz<int>(3037442559u))
            {
                color = config.Fo.w2A.r7[CC.sd<string>(1609193079u)];
                SolidBrush brush2 = new SolidBrush(color);
                e.Graphics.FillRectangle(brush2, CC.sd<int>(4091143215u), CC.rz<int>(3037442559u), num4, base.ClientRectangle.Height);
            }
        }
        Color color2;
        if (Enabled)
        {
            color2 = ForeColor;
        }
        else
        {
            color2 = barColor;
        }
        // Outline color is ForeColor when enabled and barColor when disabled; the same color is
        // then reused for the text.
        Pen pen = new Pen(color2);
        e.Graphics.DrawRectangle(pen, CC.sg<int>(1473059015u), CC.sa<int>(3187938584u), base.ClientRectangle.Width - CC.ro<int>(2405984874u), base.ClientRectangle.Height - CC.sg<int>(2542674885u));
        // Pure white or black text is replaced by a color that ContrastHelper.ALd derives from the
        // last fill color, or BackColor if nothing was filled.
        if (color2 == Color.White || color2 == Color.Black)
        {
            color2 = ContrastHelper.ALd(color);
        }
        TextFormatFlags textFormatFlags = (TextFormatFlags)CC.sa<int>(1745253735u);
        int displayMode = (int)Mode;
        // One mode value draws the ratio scaled by a CC factor and formatted; another draws the
        // Text caption; any mode matching neither value draws no text.
        if (displayMode == CC.sa<int>(726963258u))
        {
            TextRenderer.DrawText(e.Graphics, string.Format(CC.sd<string>(2642480487u), (num * CC.sg<double>(2484784351u)).ToString(CC.sa<string>(2361857483u))), Font, new Rectangle(CC.sg<int>(1473059015u), CC.sa<int>(3187938584u), base.ClientRectangle.Width, base.ClientRectangle.Height), color2, textFormatFlags);
        }
        else if (displayMode == CC.sg<int>(3437688958u))
        {
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(CC.sd<int>(4091143215u), CC.ro<int>(2714864848u), base.ClientRectangle.Width, base.ClientRectangle.Height), color2, textFormatFlags);
        }
    }

    /// <summary>
    /// Standard designer disposal: owned components are released only on an explicit Dispose, never
    /// from the finalizer path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Suspending layout batches these property changes; DoubleBuffered reduces flicker from the
    /// repeated full repaints, and hooking Paint here is what makes the control draw at all.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        BackColor = Color.Black;
        DoubleBuffered = CC.rz<int>(1718485925u) != 0;
        ForeColor = Color.White;
        Name = CC.sd<string>(1893731453u);
        Size = new Size(CC.sg<int>(954754896u), CC.rz<int>(2518577361u));
        Paint += new PaintEventHandler(OnProgressBarPaint);
        ResumeLayout(CC.ro<int>(2714864848u) != 0);
    }

    private IContainer components = null;
    private DisplayMode mode;
    /// <summary>
    /// Shared application configuration, supplying both the palette colors and the Blurred event.
    /// </summary>
    private AppConfig config = AppConfig.Instance;
    private string text = string.Empty;
    private Color barColor = Color.Gray;
    private int minimum;
    /// <summary>
    /// Starts from a CC-provided value; Minimum and Maximum setters keep it no lower than minimum.
    /// </summary>
    private int maximum = CC.sa<int>(2082922625u);
    private int currentValue;

    public enum DisplayMode
    {
        Percent,
        Text,
        Both
    }
}
