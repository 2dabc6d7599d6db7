/*
 * Draws a hue and saturation wheel and moves a HuePoint selection on it by mouse or key. OnResize
 * resamples the rim into paired point and color lists, and OnPaint lazily builds a cached gradient
 * brush from them before drawing the wheel, two outlines and the thumb. SelectAt turns a click
 * into hue and saturation around the wheel center, and ThumbBounds maps the selection back to a
 * position. Every write to Selection repaints and raises SelectionChanged, even for an unchanged
 * point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal class ColorWheel : Control {
	public ColorWheel() {
		this.selection = new HuePoint(Color.Blue);

		this.SetStyle((ControlStyles)Module1.pe<int>(1363794427u), Module1.pf<int>(12216573u) != 0);
		this.DoubleBuffered = Module1.pk<int>(2247724904u) != 0;
		this.SetStyle((ControlStyles)Module1.pn<int>(3899609155u), Module1.pk<int>(2247724904u) != 0);
	}

	/// <summary>
	/// Filled together by BuildGradient, so colors[i] is the color for rim point points[i], the
	/// pairing PathGradientBrush expects of SurroundColors.
	/// </summary>
	readonly List<Color> colors = new List<Color>();
	readonly List<PointF> points = new List<PointF>();

	HuePoint selection;
	public HuePoint Selection {
		get {
			return this.selection;
		}
		set {
			this.selection = value;
			this.Invalidate();
			this.SelectionChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public event EventHandler SelectionChanged;

	protected override void Dispose(bool disposing) {
		base.Dispose(disposing);
		if (this.gradientBrush != null) {
			this.gradientBrush.Dispose();
		}
	}

	protected override void OnGotFocus(EventArgs e) {
		base.OnGotFocus(e);
		this.Invalidate();
	}

	protected override void OnLostFocus(EventArgs e) {
		base.OnLostFocus(e);
		this.Invalidate();
	}

	protected override void OnPaint(PaintEventArgs e) {
		Color backColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
		Color foreColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
		e.Graphics.Clear(backColor);

		RectangleF bounds = this.WheelBounds;
		PointF centerPoint = GraphicsHelpers.CenterPoint(bounds);

		e.Graphics.SmoothingMode = (SmoothingMode)Module1.pf<int>(12216573u);
		// The brush is cached until OnResize disposes it and sets it to null, so its points,
		// center color and surround colors stay as taken here until the next resize.
		if (this.gradientBrush == null) {
			this.gradientBrush = new PathGradientBrush(this.points.ToArray(), (WrapMode)Module1.pf<int>(3626533952u));
			this.gradientBrush.CenterPoint = centerPoint;
			this.gradientBrush.CenterColor = foreColor;
			this.gradientBrush.SurroundColors = this.colors.ToArray();
		}
		e.Graphics.FillPie(this.gradientBrush, GraphicsHelpers.ToRectangle(bounds), Module1.pj<float>(2365775144u), Module1.pe<float>(2197529974u));
		e.Graphics.DrawEllipse(
			pen: FontFactory.GetSharedPen(backColor, Module1.pn<float>(1815396794u), (DashStyle)Module1.pj<int>(2365775144u)),
			rect: GraphicsHelpers.ToRectangle(bounds)
			);
		bounds.Inflate(Module1.pe<float>(954333004u), Module1.pf<float>(597052204u));
		e.Graphics.DrawEllipse(
			pen: FontFactory.GetSharedPen(foreColor, Module1.pj<float>(2567770991u), (DashStyle)Module1.pe<int>(3704882161u)),
			rect: GraphicsHelpers.ToRectangle(bounds)
			);

		// Drawn last so the thumb lies over the wheel and outlines.
		this.DrawThumb(e.Graphics);
	}

	protected override void OnResize(EventArgs e) {
		base.OnResize(e);
		this.gradientBrush?.Dispose();
		this.gradientBrush = null;
		this.BuildGradient();
	}

	protected override void OnMouseMove(MouseEventArgs e) {
		base.OnMouseMove(e);
		PointF point = new PointF(e.X, e.Y);
		if (e.Button == (MouseButtons)Module1.pk<int>(3398330427u)) {
			this.SelectAt(point);
		}
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		base.OnMouseDown(e);
		// Taking focus on mouse-down lets the keys handled by ProcessDialogKey reach this control.
		this.Focus();

		PointF point = new PointF(e.X, e.Y);
		if (e.Button == (MouseButtons)Module1.pf<int>(47499928u)) {
			this.SelectAt(point);
		}
	}

	protected override bool ProcessDialogKey(Keys keyData) {
		HuePoint point = this.Selection;
		double hue = point.Hue;
		int step = Module1.pj<int>(345816674u);
		// One masked test on keyData picks the other step size; two more add or subtract the step.
		if ((keyData & (Keys)Module1.pj<int>(655979613u)) == (Keys)Module1.pf<int>(2437603018u)) {
			step = Module1.pe<int>(1094734653u);
		}
		if ((keyData & (Keys)Module1.pf<int>(963173166u)) == (Keys)Module1.pn<int>(4266876572u)) {
			hue += step;
		}
		if ((keyData & (Keys)Module1.pf<int>(2284212732u)) == (Keys)Module1.pe<int>(290990396u)) {
			hue -= step;
		}
		// Hue wraps with the same bounds as the BuildGradient loop: reaching the upper bound
		// resets to the loop's start, and dropping below the lower bound resets to another fixed
		// value.
		if (hue >= Module1.pe<double>(2991558207u)) {
			hue = Module1.pn<double>(3215674312u);
		}
		if (hue < Module1.pj<double>(1894451501u)) {
			hue = Module1.pe<double>(3889263201u);
		}
		// Only a changed hue is written back, and then the key is kept from base.ProcessDialogKey;
		// unchanged input falls through to it.
		if (hue != point.Hue) {
			point.Hue = hue;
			this.Selection = point;
			return Module1.pf<int>(12216573u) != 0;
		}
		return base.ProcessDialogKey(keyData);
	}

	private void DrawThumb(Graphics graphics) {
		Rectangle bounds = GraphicsHelpers.ToRectangle(this.ThumbBounds);
		PointF center = GraphicsHelpers.CenterPoint(bounds);
		Bitmap thumb = LocalizedResources.PNB;
		graphics.DrawImageUnscaled(thumb,
			(int)(center.X - thumb.Width / Module1.pf<int>(1277702121u)),
			(int)(center.Y - thumb.Height / Module1.pj<int>(76488878u)));
	}
	PathGradientBrush gradientBrush;

	private RectangleF ThumbBounds {
		get {
			HuePoint point = this.Selection;
			// Hue becomes an angle and Saturation scales the radius; Y is subtracted because
			// screen Y grows downward, so a positive sine lands above the center, matching the Y
			// test in SelectAt.
			double angle = point.Hue * Module1.pj<double>(3282093747u) / Module1.pn<double>(264254717u);
			PointF center = GraphicsHelpers.CenterPoint(this.WheelBounds);
			double radius = this.GetRadius(this.WheelBounds);
			radius *= point.Saturation;
			double x = center.X + Math.Cos(angle) * radius;
			double y = center.Y - Math.Sin(angle) * radius;
			Rectangle bounds = new Rectangle(new Point((int)x, (int)y),
				new Size(Module1.pf<int>(2178909139u), Module1.pn<int>(3417675651u)));
			bounds.Inflate(Module1.pn<int>(1195660922u), Module1.pk<int>(4094024367u));
			return bounds;
		}
	}

	private RectangleF ClientBounds {
		get {
			Rectangle bounds = this.ClientRectangle;
			bounds.Width -= Module1.pj<int>(345816674u);
			bounds.Height -= Module1.pn<int>(2084069165u);
			return bounds;
		}
	}

	private RectangleF WheelBounds {
		get {
			RectangleF bounds = this.ClientBounds;
			bounds.Inflate(Module1.pn<float>(424464547u), Module1.pf<float>(1974742643u));
			return bounds;
		}
	}
	public static readonly double UnitValue = Module1.pf<double>(3359912140u);

	private float GetRadius(RectangleF rect) {
		// The smaller of the two scaled sides keeps the radius fitted to the tighter dimension.
		return Math.Min(rect.Width / Module1.pn<float>(3068600393u), rect.Height / Module1.pj<float>(476257198u));
	}

	private void BuildGradient() {
		this.points.Clear();
		this.colors.Clear();
		PointF center = GraphicsHelpers.CenterPoint(this.WheelBounds);
		float radius = this.GetRadius(this.WheelBounds);
		double hue = Module1.pn<double>(3215674312u);
		// Adds one rim point and its color per hue step, in order around the wheel, from the start
		// value up to the upper bound.
		while (hue < Module1.pe<double>(2991558207u)) {
			double angle = hue * Module1.pe<double>(756298721u);
			double x = center.X + Math.Cos(angle) * radius;
			double y = center.Y - Math.Sin(angle) * radius;
			this.points.Add(new PointF((float)x, (float)y));
			HuePoint huePoint = new HuePoint(hue, Module1.pf<double>(3116230953u), ColorWheel.UnitValue);
			this.colors.Add(huePoint.RgbColor);
			hue += Module1.pe<double>(3896003005u);
		}
	}

	private void SelectAt(PointF point) {
		// Points outside ClientBounds are ignored, so dragging off the control leaves the
		// selection unchanged.
		if (!this.ClientBounds.Contains(point)) {
			return;
		}
		PointF center = GraphicsHelpers.CenterPoint(this.WheelBounds);
		double radius = this.GetRadius(this.WheelBounds);
		double dx = Math.Abs(point.X - center.X);
		double dy = Math.Abs(point.Y - center.Y);
		// Atan2 gives only a first-quadrant angle from the absolute offsets. When dx is zero it
		// returns a right angle, so straight-up and straight-down points still resolve, and the
		// exact center yields zero.
		double hue = Math.Atan2(dy, dx) / Module1.pe<double>(34604248u) * Module1.pe<double>(1723968911u);
		double distance = Math.Pow(Math.Pow(dx, Module1.pe<double>(2354821472u)) + Math.Pow(dy, Module1.pn<double>(1870324214u)), Module1.pj<double>(812916943u));
		// Capping at 1.0 pins points past the rim but inside ClientBounds to saturation 1.0; very
		// small distances get a fixed saturation instead.
		double saturation = Math.Min(distance / radius, 1.0);
		if (distance < Module1.pf<double>(487786600u)) {
			saturation = Module1.pf<double>(3760766074u);
		}
		// These reflections move the first-quadrant angle into the left half and then the lower
		// half, using the signs that Math.Abs dropped.
		if (point.X < center.X) {
			hue = Module1.pf<double>(777349037u) - hue;
		}
		if (point.Y > center.Y) {
			hue = Module1.pk<double>(2686673320u) - hue;
		}
		// Brightness is kept from the current selection, so clicks change only hue and saturation.
		this.Selection = new HuePoint(hue, saturation, this.Selection.Brightness);
	}
}
