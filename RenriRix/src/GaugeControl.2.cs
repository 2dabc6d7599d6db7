/*
 * Draws a gauge control through the drawing helpers of GaugeBase, and keeps the four values it
 * paints from: label text, current level, scale maximum and unit. Setting Label or calling
 * SetLevel stores the new value and then calls Refresh, which repaints at once, so OnPaint reads
 * the latest state. Numeric constants, strings and style flags throughout come from Module lookups
 * rather than literals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class GaugeControl : GaugeBase
{
    private string label;
    private double level;
    private int scaleMaximum;
    private TemperatureUnit unit;

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
            Refresh();
        }
    }

    /// <summary>
    /// The label, the scale maximum and the control styles start from lookups; level and unit keep
    /// their default values until SetLevel runs.
    /// </summary>
    public GaugeControl()
    {
        label = Module.sy<string>(1141453332u);
        scaleMaximum = Module.sv<int>(2322483192u);
        SetStyle((ControlStyles)Module.sv<int>(1681572758u), Module.td<int>(2533431449u) != 0);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        BackColor = Color.Black;
        MinimumSize = new Size(200, 236);
        Size = new Size(250, 375);
        ResumeLayout(false);
    }

    /// <summary>
    /// Later calls draw over earlier ones, so the order of these base-class calls decides which
    /// layers end up on top.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        BRB(e.Graphics, Width, Height, true);
        Color penColor = lqA();
        JtB(e.Graphics, Width, Height, Module.ta<double>(2777694673u), Module.sn<double>(3092340830u), Module.sy<double>(1707205140u), Module.sv<double>(2078086634u), Module.td<float>(2883587515u), penColor, Module.sn<double>(1844282208u));
        jGB(e.Graphics, Width, Height, Module.sn<double>(3693360535u), Module.ta<double>(3195068184u), Module.td<double>(1522952540u), Module.sv<double>(2078086634u), 0, scaleMaximum, penColor);
        JtB(e.Graphics, Width, Height, Module.sn<double>(1484132027u), Module.sn<double>(4172257140u), Module.sv<double>(2073227694u), Module.td<double>(1277640957u), Module.td<float>(3706287861u), penColor, Module.ta<double>(494978654u));

        SizeF displaySize = new SizeF(Module.td<float>(348892656u), Module.sy<float>(3973961114u));
        PointF displayLocation = new PointF(Width / Module.sn<float>(2138182576u) - displaySize.Width * Module.ta<float>(1602607495u) / Module.sy<float>(1322929649u), Height * Module.sy<float>(1579825631u));
        edq(e.Graphics, Module.sy<int>(3806945147u), level, displayLocation, displaySize, Module.sv<int>(4290266591u));

        Font labelFont = FontFactory.bwm(Module.sn<float>(3492567057u), (FontStyle)Module.sn<int>(1844282208u));
        SolidBrush labelBrush = new SolidBrush(lqA());
        SizeF labelSize = e.Graphics.MeasureString(label, labelFont);
        // The label's vertical position lies below the display box: the box's top, plus its
        // height, plus a fixed gap.
        e.Graphics.DrawString(label, labelFont, labelBrush, Width / Module.sn<float>(2138182576u) - labelSize.Width / Module.sn<float>(2138182576u), displayLocation.Y + displaySize.Height + Module.sn<float>(1845281345u));

        string title;
        string unitText;
        // One looked-up unit value gets a fixed title and fixed unit text; any other unit takes
        // its unit text from UnitLabels.
        if ((int)unit == Module.ta<int>(2405963351u))
        {
            title = Module.sn<string>(3588896787u);
            unitText = Module.ta<string>(2820028446u);
        }
        else
        {
            title = Module.sv<string>(2849513735u);
            unitText = UnitLabels.IVb(unit);
        }
        WSA(e.Graphics, Width, Height, title);
        R7(e.Graphics, Width, Height, unitText, Module.ta<float>(1117143051u), Module.sv<float>(3626538095u));

        // The needle position is derived from the raw level, scaled against the current
        // scaleMaximum.
        double needleValue = Z2b(level, Module.sn<double>(1844282208u), scaleMaximum, Module.sy<double>(4033900240u), Module.ta<double>(3195068184u));
        o1A(e.Graphics, Width, Height, needleValue, default(GaugeBase.TickMode));
        edo(e.Graphics, Width, Height);
    }

    /// <summary>
    /// Negative values are clamped to zero before they are stored; a non-default unit multiplies
    /// the maximum by a looked-up factor before the scale is built.
    /// </summary>
    public void SetLevel(double value, double maximum, TemperatureUnit valueUnit)
    {
        if (value < 0)
        {
            value = 0;
        }
        level = value;
        if (valueUnit != default(TemperatureUnit))
        {
            maximum *= Module.ta<double>(2390967627u);
        }
        // Math.Round uses banker's rounding by default, so an exact .5 quotient goes to the even
        // integer; the loop then raises scaleMaximum step by step until it divides evenly by the
        // looked-up divisor.
        scaleMaximum = (int)Math.Round(maximum / Module.td<double>(1277640957u)) * Module.sn<int>(2502174337u) + Module.ta<int>(2278341548u);
        while (scaleMaximum % Module.sy<int>(2895104385u) != 0)
        {
            scaleMaximum += Module.sy<int>(3492561662u);
        }
        unit = valueUnit;
        Refresh();
    }
}
