using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: ColorPicker (the button whose colour PickedColor the wheel takes when PickedColorChanged is
/// raised; nothing sets PickedColor from outside).
/// A screen colour picker: press the left button on it and drag; the colour of the screen pixel
/// under the pointer becomes PickedColor and PickedColorChanged is raised. While dragging it shows the area round the
/// pointer magnified Zoom times.
/// </summary>
internal class ResetButton : Control {
	private Color color = Color.Empty;
	private int zoom = 4;
	private Bitmap snapshot;
	private bool picking;

	public ResetButton() {
		this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		this.DoubleBuffered = true;
	}

	/// <summary>Raised when PickedColor changes.</summary>
	public event EventHandler PickedColorChanged;

	/// <summary>The last colour picked from the screen.</summary>
	public Color PickedColor {
		get { return this.color; }
	}

	/// <summary>Magnification of the snapshot shown while picking (at least 1).</summary>
	public int Zoom {
		get { return this.zoom; }
		set { this.zoom = Math.Max(1, value); this.Invalidate(); }
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		base.OnMouseDown(e);
		if (e.Button != MouseButtons.Left) {
			return;
		}
		this.picking = true;
		this.Capture = true;
		this.PickAt(this.PointToScreen(e.Location));
	}

	protected override void OnMouseMove(MouseEventArgs e) {
		base.OnMouseMove(e);
		if (this.picking) {
			this.PickAt(this.PointToScreen(e.Location));
		}
	}

	protected override void OnMouseUp(MouseEventArgs e) {
		base.OnMouseUp(e);
		this.picking = false;
		this.Capture = false;
	}

	/// <summary>
	/// Copies the screen area round a point (the control's size over the zoom) and takes its
	/// centre pixel as the colour.
	/// </summary>
	private void PickAt(Point screenPoint) {
		int width = Math.Max(1, this.ClientSize.Width / this.zoom);
		int height = Math.Max(1, this.ClientSize.Height / this.zoom);
		Bitmap bitmap = new Bitmap(width, height);
		using (Graphics graphics = Graphics.FromImage(bitmap)) {
			graphics.CopyFromScreen(screenPoint.X - width / 2, screenPoint.Y - height / 2, 0, 0, bitmap.Size);
		}
		this.snapshot?.Dispose();
		this.snapshot = bitmap;
		this.Invalidate();
		Color picked = Color.FromArgb(255, bitmap.GetPixel(width / 2, height / 2));
		if (picked.ToArgb() != this.color.ToArgb()) {
			this.color = picked;
			this.PickedColorChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	protected override void OnPaint(PaintEventArgs e) {
		base.OnPaint(e);
		Color backColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
		Color foreColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
		e.Graphics.Clear(backColor);
		Rectangle bounds = this.ClientRectangle;
		bounds.Width -= 1;
		bounds.Height -= 1;
		if (this.snapshot != null) {
			e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
			e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			e.Graphics.DrawImage(this.snapshot, new Rectangle(0, 0, this.snapshot.Width * this.zoom, this.snapshot.Height * this.zoom));
		} else if (this.color != Color.Empty) {
			e.Graphics.FillRectangle(FontFactory.GetSharedBrush(this.color), bounds);
		}
		e.Graphics.DrawRectangle(FontFactory.GetSharedPen(foreColor, 1f, DashStyle.Solid), bounds);
	}

	protected override void Dispose(bool disposing) {
		if (disposing) {
			this.snapshot?.Dispose();
		}
		base.Dispose(disposing);
	}
}
