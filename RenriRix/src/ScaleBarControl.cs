using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The widget window's scale bar: one speed against its limit, drawn as a bar filled in proportion,
/// with the speed's short name, the unit caption and the value.
/// </summary>
internal class ScaleBarControl : PolarPlotControl
{
    private string caption;
    private double value;
    private double limit;
    private GaugeMode mode;

    public ScaleBarControl()
    {
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    /// <summary>
    /// The unit shown after the value.
    /// </summary>
    public string Caption
    {
        get
        {
            return this.caption;
        }
        set
        {
            this.caption = value;
            this.Refresh();
        }
    }

    /// <summary>
    /// Value and limit in the same unit; the bar is full at the limit and empty at zero or below.
    /// </summary>
    public void SetScale(double value, double limit, GaugeMode mode)
    {
        this.value = value;
        this.limit = limit;
        this.mode = mode;
        this.Refresh();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (this.Width < 5 || this.Height < 10)
        {
            return;
        }
        double fraction = this.limit > 0.0 ? Math.Max(0.0, Math.Min(1.0, this.value / this.limit)) : 0.0;
        Color textColor = this.GetTextColor();
        Rectangle frame = new Rectangle(2, this.Height / 2, this.Width - 5, this.Height / 2 - 3);
        e.Graphics.FillRectangle(FontFactory.GetSharedBrush(this.GetSecondaryColor()), frame.X, frame.Y, (float)(frame.Width * fraction), frame.Height);
        e.Graphics.DrawRectangle(FontFactory.GetSharedPen(this.GetHighlightColor(), 2f, DashStyle.Solid), frame);
        string text = EnumLabels.GradeLabel(this.mode) + " " + Math.Round(this.value) + " " + this.caption;
        TextRenderer.DrawText(e.Graphics, text, this.Font, new Rectangle(0, 0, this.Width, this.Height / 2), textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
