using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: ColorPicker (its opacity bar), ColorSlider and ColorTrackBar (their
/// base), ColorWheelPicker (its brightness slider).
/// A colour bar with a marker: BarValue is the value from 0 to 1, picked with the mouse along the bar
/// or stepped with the arrow keys, and BarValueChanged is raised whenever it changes.
/// </summary>
internal class BrightnessBar : RotatedLabel {
	/// <summary>Where the value marker is drawn beside the bar.</summary>
	public enum DockMode {
		/// <summary>One marker, on the left (vertical bar) or top (horizontal bar) side.</summary>
		Displayed,
		/// <summary>Markers on both sides of the bar.</summary>
		Both
	}

	/// <summary>How the bar is filled.</summary>
	public enum SliderStyle {
		/// <summary>Two colours: StartColor at the low end to TintColor at the high end.</summary>
		Gradient,
		/// <summary>Three colours: StartColor, TintColor in the middle, EndColor at the high end.</summary>
		XY
	}

	private float value;
	private Padding barPadding = new Padding(12, 6, 12, 6);
	private Color startColor = Color.Black;
	private Color tintColor = Color.Red;
	private Color endColor = Color.White;
	private Orientation orientation = Orientation.Vertical;
	private SliderStyle style = SliderStyle.Gradient;
	private DockMode markers = DockMode.Displayed;

	public BrightnessBar() {
		this.SetStyle(ControlStyles.Selectable, true);
	}

	/// <summary>Raised when BarValue changes.</summary>
	public event EventHandler BarValueChanged;

	/// <summary>The value, 0 at the left or bottom end of the bar and 1 at the other.</summary>
	public float BarValue {
		get {
			return this.value;
		}
		set {
			value = Math.Max(0f, Math.Min(1f, value));
			if (value == this.value) {
				return;
			}
			this.value = value;
			this.Invalidate();
			this.BarValueChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>Space between the control's edges and the bar; the markers are drawn in it.</summary>
	public Padding BarPadding {
		get { return this.barPadding; }
		set { this.barPadding = value; this.Invalidate(); }
	}

	/// <summary>The colour at the low end of the bar.</summary>
	public Color StartColor {
		get { return this.startColor; }
		set { this.startColor = value; this.Invalidate(); }
	}

	/// <summary>The colour at the high end (Gradient) or in the middle (XY) of the bar.</summary>
	public Color TintColor {
		get { return this.tintColor; }
		set { this.tintColor = value; this.Invalidate(); }
	}

	/// <summary>The colour at the high end of an XY bar.</summary>
	public Color EndColor {
		get { return this.endColor; }
		set { this.endColor = value; this.Invalidate(); }
	}

	public Orientation BarOrientation {
		get { return this.orientation; }
		set { this.orientation = value; this.Invalidate(); }
	}

	public SliderStyle BarStyle {
		get { return this.style; }
		set { this.style = value; this.Invalidate(); }
	}

	public DockMode MarkerMode {
		get { return this.markers; }
		set { this.markers = value; this.Invalidate(); }
	}

	/// <summary>The bar: the client area less BarPadding.</summary>
	protected RectangleF BarBounds {
		get {
			RectangleF bounds = this.ClientRectangle;
			bounds.X += this.barPadding.Left;
			bounds.Y += this.barPadding.Top;
			bounds.Width -= this.barPadding.Horizontal;
			bounds.Height -= this.barPadding.Vertical;
			return bounds;
		}
	}

	/// <summary>
	/// Sets the value from a point on the control: the distance along the bar from its low end
	/// (left, or bottom for a vertical bar) over the bar's length, clamped to 0..1.
	/// </summary>
	protected virtual void SetBarValue(PointF point) {
		RectangleF bar = this.BarBounds;
		float position;
		if (this.orientation == Orientation.Horizontal) {
			position = bar.Width <= 0 ? 0f : (point.X - bar.Left) / bar.Width;
		} else {
			position = bar.Height <= 0 ? 0f : (bar.Bottom - point.Y) / bar.Height;
		}
		this.BarValue = position;
	}

	/// <summary>Sets the value from a percentage (0 to 100).</summary>
	protected virtual void SetBarValue(float percent) {
		this.BarValue = percent / 100f;
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		base.OnMouseDown(e);
		this.Focus();
		if (e.Button == MouseButtons.Left) {
			this.SetBarValue(new PointF(e.X, e.Y));
		}
	}

	protected override void OnMouseMove(MouseEventArgs e) {
		base.OnMouseMove(e);
		if (e.Button == MouseButtons.Left) {
			this.SetBarValue(new PointF(e.X, e.Y));
		}
	}

	/// <summary>Arrow keys step the value by one percent, or ten with Shift.</summary>
	protected override bool ProcessDialogKey(Keys keyData) {
		float step = (keyData & Keys.Shift) == Keys.Shift ? 10f : 1f;
		Keys key = keyData & Keys.KeyCode;
		float percent = this.value * 100f;
		if (key == Keys.Up || key == Keys.Right) {
			this.SetBarValue(Math.Min(100f, percent + step));
			return true;
		}
		if (key == Keys.Down || key == Keys.Left) {
			this.SetBarValue(Math.Max(0f, percent - step));
			return true;
		}
		return base.ProcessDialogKey(keyData);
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
		base.OnPaint(e);
		RectangleF bar = this.BarBounds;
		if (bar.Width <= 0 || bar.Height <= 0) {
			return;
		}
		// The gradient helpers run left to right, and top to bottom for a vertical bar, where the
		// low end is at the bottom: the colours are handed over in reverse there.
		bool vertical = this.orientation == Orientation.Vertical;
		if (this.style == SliderStyle.XY) {
			GraphicsHelpers.DrawThreeColorGradient(e.Graphics, bar, this.orientation,
				vertical ? this.endColor : this.startColor, this.tintColor, vertical ? this.startColor : this.endColor);
		} else {
			GraphicsHelpers.FillGradient(e.Graphics, bar, this.orientation,
				vertical ? this.tintColor : this.startColor, vertical ? this.startColor : this.tintColor);
		}
		Color foreColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
		e.Graphics.DrawRectangle(FontFactory.GetSharedPen(foreColor, 1f, System.Drawing.Drawing2D.DashStyle.Solid), bar.X, bar.Y, bar.Width, bar.Height);
		this.DrawMarker(e.Graphics, bar, foreColor, false);
		if (this.markers == DockMode.Both) {
			this.DrawMarker(e.Graphics, bar, foreColor, true);
		}
	}

	/// <summary>A small triangle beside the bar pointing at the value.</summary>
	private void DrawMarker(Graphics graphics, RectangleF bar, Color color, bool farSide) {
		const float size = 5f;
		PointF[] points;
		if (this.orientation == Orientation.Horizontal) {
			float x = bar.Left + bar.Width * this.value;
			float y = farSide ? bar.Bottom + 1 : bar.Top - 1;
			float tip = farSide ? y + size : y - size;
			points = new[] { new PointF(x, y), new PointF(x - size, tip), new PointF(x + size, tip) };
		} else {
			float y = bar.Bottom - bar.Height * this.value;
			float x = farSide ? bar.Right + 1 : bar.Left - 1;
			float tip = farSide ? x + size : x - size;
			points = new[] { new PointF(x, y), new PointF(tip, y - size), new PointF(tip, y + size) };
		}
		graphics.FillPolygon(FontFactory.GetSharedBrush(color), points);
	}
}
