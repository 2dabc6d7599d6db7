/*
 * Paints a dial face scaled from an embedded metafile, then draws ellipses and a small marker near
 * the bottom centre over it, all sized from the control's width. The two hand values come only
 * from SetHands, which stores them and repaints at once. OnPaint reads the values on every paint:
 * primaryHand is scaled before it is passed to the metafile drawing, and secondaryHand shifts the
 * ranges of the four stroke calls.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

class DialGauge : CustomControl
{
	private double primaryHand;
	private double secondaryHand;
	private Image dialImage;
	private System.ComponentModel.Container components;

	public DialGauge()
	{
		// The metafile is built once from resource bytes and reused by every paint.
		this.dialImage = new Metafile(new MemoryStream(LocalizedResources.Data2));
		// Double buffering lets the many layered draws in OnPaint show as one frame, not one at a
		// time.
		base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
	}

	private void InitializeComponent()
	{
		base.SuspendLayout();
		base.MinimumSize = new Size(150, 60);
		base.Size = new Size(300, 60);
		base.ResumeLayout(false);
	}

	protected override void OnPaint(PaintEventArgs b)
	{
		base.OnPaint(b);
		Point p = new Point(0, 0);
		Point destPoint = new Point(1, 1);
		// The scale factor is relative to a 625-unit reference width, so a 300-pixel-wide control
		// gives 0.48 for pen widths and offsets.
		float num = (float)base.Width / 625f;
		// The primary hand is multiplied by 10800 and truncated, so 0.5 passes 5400; the last
		// argument is the control width divided by the metafile width.
		this.cDC(b.Graphics, this.dialImage, this.V2(this.secondaryHand), 1.0, p, (int)((double)10800f * this.primaryHand), destPoint, num, (float)base.Width / (float)this.dialImage.Width);
		Pen pen = new Pen(this.BackColor, 4.1f * num);
		b.Graphics.DrawEllipse(pen, 0.5f * num, 0.5f * num, (float)this.Width + 0.21f * num, (float)this.Height + 0.53f * num);
		Color color = this.y5B();
		SolidBrush brush = new SolidBrush(this.elq());
		Pen pen2 = new Pen(brush, 0.2f);
		b.Graphics.DrawEllipse(pen2, 1, 1, this.Width - 2, this.Height - 1);
		this.pk(b.Graphics, this.Width, this.Height, (double)this.secondaryHand + 1.0, (double)this.secondaryHand + 2.0, 0.0, -3499.0, 0.2f, color, 0.0);
		this.pk(b.Graphics, this.Width, this.Height, (double)this.secondaryHand + 0.29, (double)this.secondaryHand + 15.37, 5.0, 161.0, 0.2f, color, 0.0);
		this.pk(b.Graphics, this.Width, this.Height, (double)this.secondaryHand + 83.0, (double)this.secondaryHand + 87.0, 4.0, (double)(-1100f / 1.1f), 0.4f, color, 1.0);
		this.pk(b.Graphics, this.Width, this.Height, (double)this.secondaryHand + 87.0, (double)this.secondaryHand + 88.0, 4.0, (double)(-1100f / 1.1f), 0.5f, color, 1.0);
		SolidBrush brush2 = new SolidBrush(color);
		Pen pen3 = new Pen(brush2, 0.5f);
		b.Graphics.DrawEllipse(pen3, 3, 6, this.Width - 4, this.Height - 1);
		SolidBrush brush3 = new SolidBrush(this.q5A());
		Pen pen4 = new Pen(brush3, 1.1f);
		b.Graphics.DrawEllipse(pen4, 1.4567646f, 8.560085f, this.Width - 24, this.Height - 12);
		this.gP(b.Graphics, base.Width, base.Height, Color.DarkOrange, 1.9, 1.0, false, (float)base.Width * 0.025f, (float)base.Width * 0.048f, false);
		SolidBrush brush4 = new SolidBrush(Color.DarkOrange);
		Pen pen5 = new Pen(brush4, 0.5f);
		// The marker is centred horizontally near the bottom; for a height of 60 its centre is at
		// y ≈ 54.5.
		PointF point = new PointF((float)base.Width / 2f, (float)base.Height / 1.1f);
		// For a 300-pixel width these sizes are 0.9, 3.6 and 1.2 pixels.
		float num2 = (float)base.Width * 0.003f;
		float num3 = (float)base.Width * 0.012f;
		float val = (float)base.Width * 0.004f;
		b.Graphics.FillEllipse(brush4, point.X - num2, point.Y - num2, num2 * 1.1f, num2 * 2f);
		b.Graphics.DrawLine(pen5, point.X - val, point.Y, point.X - num3, point.Y);
		b.Graphics.DrawLine(pen5, point.X - val, point.Y - 0.4f, point.X - val, point.Y + val + 0.001f);
		b.Graphics.DrawLine(pen5, point.X + val + 0.001f, point.Y, point.X + num3 + 0.4f, point.Y);
		b.Graphics.DrawLine(pen5, point.X + val + 0.001f, point.Y - 0.4f, point.X + val + 0.001f, point.Y + val + 0.001f);
	}

	public void SetHands(double primary, double secondary)
	{
		this.primaryHand = primary;
		this.secondaryHand = secondary;
		// Refresh invalidates and repaints immediately, so OnPaint picks up both new values before
		// SetHands returns.
		base.Refresh();
	}
}
