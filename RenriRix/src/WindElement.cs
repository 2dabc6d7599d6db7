/*
 * Draws a colour wheel and lets the user pick a colour by mouse or arrow keys. On each resize,
 * BuildGradient places 360 rim points, one per degree, each with its own colour, and the next
 * paint turns them into a PathGradientBrush. The selection is an HsvColor whose JOA is used as an
 * angle in degrees and whose fnd scales the radius, and MarkerBounds derives the marker position
 * from them. Setting Selection repaints, raises ValueChanged and redraws the marker.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

internal class ColorWheel : Control
{
    #region Fields

    /// <summary>
    /// Owned by this control and shared by OnPaint, OnResize and Dispose; OnResize disposes and
    /// nulls it so the next paint rebuilds it with the new geometry.
    /// </summary>
    private PathGradientBrush gradientBrush;

    /// <summary>
    /// Holds one colour per rim point at the same index as outlinePoints, because the gradient
    /// brush pairs surround colours with path points by position.
    /// </summary>
    private readonly System.Collections.Generic.List<Color> surroundColors;
    private readonly System.Collections.Generic.List<PointF> outlinePoints;

    private HsvColor selection;

    #endregion

    #region Events

    public event EventHandler ValueChanged;

    #endregion

    #region Constructors

    public ColorWheel()
    {
        surroundColors = new System.Collections.Generic.List<Color>();
        outlinePoints = new System.Collections.Generic.List<PointF>();
        selection = new HsvColor(Color.Blue);

        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        DoubleBuffered = true;
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    #endregion
    #region Properties

    public HsvColor Selection
    {
        get { return selection; }
        set
        {
            // When MRA reports true for the old and new value, nothing is repainted and
            // ValueChanged is not raised.
            if (HsvColor.MRA(selection, value))
                return;

            // The old marker area is marked before the value changes, because MarkerBounds is
            // computed from selection.
            Invalidate(GeometryHelper.eyC(MarkerBounds));
            selection = value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
            Refresh();
        }
    }

    private RectangleF MarkerBounds
    {
        get
        {
            HsvColor current = selection;
            double angle = current.JOA * Math.PI / 180;
            PointF center = GeometryHelper.pf(WheelBounds);
            double radius = GetRadius(WheelBounds);
            radius *= current.fnd;
            double x = center.X + Math.Cos(angle) * radius;
            // Y is subtracted because screen Y grows downward; for example, JOA 90 gives cos 0 and
            // sin 1, so the marker sits radius times fnd straight above the point pf returns.
            double y = center.Y - Math.Sin(angle) * radius;

            Rectangle r = new Rectangle(new Point((int) x, (int) y), new Size(0, 0));
            // The zero-size rectangle at the truncated x and y becomes a 6 by 6 box around the
            // marker point.
            r.Inflate(3, 3);
            return r;
        }
    }
    private RectangleF ClientBounds
    {
        get
        {
            Rectangle r = ClientRectangle;
            r.Width -= 1;
            r.Height -= 1;
            return r;
        }
    }
    private RectangleF WheelBounds
    {
        get
        {
            RectangleF r = ClientBounds;
            // Insets the wheel 8 pixels from ClientBounds; OnPaint draws its outer ring 12 pixels
            // outside this.
            r.Inflate(-8, -8);
            return r;
        }
    }

    #endregion
    #region Methods

    #region Overrides

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Releases the brush this control created; it may be null if no paint happened since the
        // last resize.
        gradientBrush?.Dispose();
    }

    protected override void OnGotFocus(EventArgs e)
    {
        base.OnGotFocus(e);
        Invalidate();
    }

    protected override void OnLostFocus(EventArgs e)
    {
        base.OnLostFocus(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Color backColor = ThemeColors.Mac(DesignMode);
        Color color = ThemeColors.x7(DesignMode, Enabled);

        e.Graphics.Clear(backColor);

        RectangleF bounds = WheelBounds;

        PointF center = GeometryHelper.pf(bounds);
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

        // The brush is created on the first paint after a resize and depends on BuildGradient
        // having filled both lists; its centre colour is fixed at that moment.
        if (gradientBrush == null)
        {
            gradientBrush = new PathGradientBrush(outlinePoints.ToArray(), WrapMode.Tile);
            gradientBrush.CenterPoint = center;
            gradientBrush.CenterColor = color;
            gradientBrush.SurroundColors = surroundColors.ToArray();
        }

        // A sweep of 0 to 360 degrees fills the whole disc.
        e.Graphics.FillPie(gradientBrush, GeometryHelper.eyC(bounds), 0.0f, 360.0f);
        e.Graphics.DrawEllipse(PaintTools.TDc(backColor, 1, DashStyle.Solid), GeometryHelper.eyC(bounds));
        bounds.Inflate(12, 12);
        e.Graphics.DrawEllipse(PaintTools.TDc(color, 2.5f, DashStyle.Solid), GeometryHelper.eyC(bounds));
        DrawMarker(e.Graphics);
    }
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        gradientBrush?.Dispose();
        // Nulling the brush after disposing it makes OnPaint build a new brush from the lists that
        // BuildGradient refills here.
        gradientBrush = null;
        BuildGradient();
    }
    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        PointF location = new PointF(e.X, e.Y);

        // With the left button only movement selects; OnMouseDown selects on a press only for the
        // right button.
        if (e.Button == MouseButtons.Left)
            SelectAt(location);

    }
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        Focus();
        PointF location = new PointF(e.X, e.Y);

        if ((int) e.Button == (int) MouseButtons.Right)
            SelectAt(location);
    }
    protected override bool ProcessDialogKey(Keys keyData)
    {
        HsvColor current = Selection;
        double hue = current.JOA;
        // Shift doubles the step to 10. The range is wrapped by resetting, not by modulo: hue 357
        // plus 5 gives 362, which becomes 0 rather than 2, and hue 2 minus 5 gives -3, which
        // becomes 359.
        int step = 5;

        if ((keyData & Keys.Shift) == Keys.Shift)
            step = 10;

        if ((keyData & Keys.KeyCode) == Keys.Right)
            hue += step;

        if ((keyData & Keys.KeyCode) == Keys.Left)
            hue -= step;

        if (hue >= 360)
            hue = 0.0;

        if (hue < 0.0)
            hue = 359.0;

        // Only Left and Right change the hue; any other key leaves it equal and goes to the base
        // handling.
        if (hue != current.JOA)
        {
            current.JOA = hue;
            Selection = current;
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }


    #endregion
    #region PivateMethods

    private void DrawMarker(Graphics graphics)
    {
        Rectangle target = GeometryHelper.eyC(MarkerBounds);
        PointF center = GeometryHelper.pf(target);

        Bitmap marker = ImageResources.PNB;
        // The bitmap is drawn at its own size, centred on the point pf gives for the marker
        // rectangle; Width / 2 and Height / 2 use integer division.
        graphics.DrawImageUnscaled(marker, (int) (center.X - marker.Width / 2), (int) (center.Y - marker.Height / 2));
    }
    private float GetRadius(RectangleF bounds)
    {
        // Taking the smaller half-dimension keeps the wheel inside bounds that are not square.
        return Math.Min(bounds.Width / 2f, bounds.Height / 2f);
    }
    private void BuildGradient()
    {
        // Both lists are cleared first so a resize replaces the points instead of appending to
        // them.
        outlinePoints.Clear();
        surroundColors.Clear();
        PointF pfLargeCircle = GeometryHelper.pf(WheelBounds);
        float radius = GetRadius(WheelBounds);
        for (double i = 0.0; i < 360.0; i += 1.0)
        {
            // Converts degrees to radians, so 90 degrees gives about 1.5708.
            double angle = i * 0.0174532925;

            double x = pfLargeCircle.X + Math.Cos(angle) * radius;
            double y = pfLargeCircle.Y - Math.Sin(angle) * radius;

            outlinePoints.Add(new PointF((float)x, (float)y));
            // Each rim colour uses the degree as hue, 0.75 as the second component and
            // DefaultValue as the third.
            surroundColors.Add(new HsvColor(i, 0.75, DefaultValue).fer);
        }
    }
    private void SelectAt(PointF location)
    {
        // Points outside the control are ignored, so a drag that leaves the control does not
        // change the selection.
        if (!ClientBounds.Contains(location))
            return;

        PointF center = GeometryHelper.pf(WheelBounds);
        double radius = GetRadius(WheelBounds);
        double x = Math.Abs(location.X - center.X);
        double y = Math.Abs(location.Y - center.Y);
        // Atan2 gives 0-90 degrees for the first quadrant; the checks below mirror it into the
        // other three. A click exactly on the centre gives 0, and the distance check below sets
        // saturation to 0.
        double angle = Math.Atan2(y, x) / 3.1415926535897931 * 180.0;
        double distance = Math.Pow(Math.Pow(x, 2.0) + Math.Pow(y, 2.0), 1.0 / 2.0);
        // A click outside the wheel but inside the control is held at saturation 1; for example,
        // a distance of 120 with a radius of 100 still gives 1.
        double saturation = Math.Min(distance / radius, 1.0);

        // Within 10 pixels of the centre, saturation is forced to 0.
        if (distance < 10.0)
            saturation = 0.0;

        if (location.X < center.X)
            angle = 180.0 - angle;

        // Example: a click 30 left of and 30 below the centre gives 45 from Atan2, 135 after the
        // left mirror and 225 after the lower mirror.
        if (location.Y > center.Y)
            angle = 360.0 - angle;


        // The third component is kept from the current selection's jxD, so only angle and
        // saturation change.
        Selection = new HsvColor(angle, saturation, Selection.jxD);
    }

    /// <summary>
    /// Used as the third component of every rim colour built in BuildGradient.
    /// </summary>
    public static readonly double DefaultValue = 1d;

    #endregion

    #endregion
}
