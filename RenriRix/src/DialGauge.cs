/*
 * Draws a round dial by rotating and shifting a metafile picture, then painting rings, tick marks,
 * a fixed orange triangle and a centre symbol over it. SetAngleAndOffset stores the two values
 * that OnPaint reads and repaints at once, so callers drive the display only through that method.
 * The picture is built once in the constructor from a resource byte array and reused by every
 * paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

	class DialGauge : PolarPlotControl
	{
	    /// <summary>
	    /// Both values are written only by SetAngleAndOffset. The angle is in degrees and is
	    /// converted to radians only for the image rotation.
	    /// </summary>
	    private double offsetValue;
        private double angleValue;
        private readonly Image dialImage;

        public DialGauge()
        {
            this.dialImage = new Metafile(new MemoryStream(LocalizedResources.Data031));
            // Double buffering keeps the many overlapping draws in OnPaint from flickering on each
            // Refresh.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pePainte)
        {
            base.OnPaint(pePainte);
            if (this.Width < 5 || this.Height < 10)
            {
                return;
            }
            Point startPoint = new Point(0, 15);
            Point endPoint = new Point(310, 15);
            // Maps a 310-pixel-wide reference layout onto the control. At Width 155 the scale is
            // 0.5, so the rim pen below is 2.5 px wide and inset by 0.5 px.
            float scale = Width / 310f;
            // The offset is doubled and truncated to whole pixels, so an offset of 2.6 shifts the
            // image by 5.
            this.DrawRotatedImageOffset(pePainte.Graphics, this.dialImage, this.DegreesToRadians(this.angleValue), 0.0, startPoint, (int)(2.0 * this.offsetValue), endPoint, scale, Width / (float)this.dialImage.Width);
            // This background-coloured ring is drawn after the image, so it paints over the
            // picture's edge at the rim.
            Pen edgePen = FontFactory.GetSharedPen(this.BackColor, 5f * scale, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(edgePen, 1f * scale, 1f * scale, Width - 2f * scale, Height - 2f * scale);
            Color highlightColor = this.GetHighlightColor();
            Color textColor = this.GetTextColor();
            Pen ringPen = FontFactory.GetSharedPen(highlightColor, 2f, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(ringPen, 10, 10, this.Width - 20, this.Height - 20);
            // The tick angles add angleValue, so the scale turns with the image. The triangle
            // below uses a fixed 0 and stays put.
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 90.0, this.angleValue + 0.0, 40.0, 200.0, 2f, textColor, 100.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue - 5.0, this.angleValue + 45.0, 20.0, 25.0, 2f, textColor, 40.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 20.0, this.angleValue + 15.0, 20.0, 25.0, 2f, textColor, 0.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 160.0, this.angleValue + 165.0, 20.0, 30.0, 2f, textColor, 0.0);
            Pen dottedRingPen = FontFactory.GetSharedPen(textColor, 5f, DashStyle.Dot);
            pePainte.Graphics.DrawEllipse(dottedRingPen, 5, 5, this.Width - 10, this.Height - 10);
            Pen topRingPen = FontFactory.GetSharedPen(highlightColor, 2f, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(topRingPen, 10, 10, this.Width - 20, this.Height - 20);
            this.DrawTriangle(pePainte.Graphics, Width, Height, Color.DarkOrange, 0.0, 40.0, false, Width * 0.265f, Width * 0.185f, false);
            SolidBrush symbolBrush = FontFactory.GetSharedBrush(Color.DarkOrange);
            Pen symbolPen = FontFactory.GetSharedPen(Color.DarkOrange, 2f, DashStyle.Solid);
            // The centre symbol sizes come from Width alone. At Width 200 the dot radius is 3 px
            // and the wings run from 6 to 10 px either side of the centre.
            PointF centre = new PointF(Width / 2f, Height / 2f);
            float dotRadius = Width * 0.015f;
            float wingStart = Width * 0.03f;
            float wingEnd = Width * 0.05f;
            pePainte.Graphics.FillEllipse(symbolBrush, centre.X - dotRadius, centre.Y - dotRadius, dotRadius * 2f, dotRadius * 2f);
            pePainte.Graphics.DrawLine(symbolPen, centre.X - wingEnd, centre.Y, centre.X - wingStart, centre.Y);
            pePainte.Graphics.DrawLine(symbolPen, centre.X - wingEnd, centre.Y - 1f, centre.X - wingEnd, centre.Y + wingEnd + 3f);
            pePainte.Graphics.DrawLine(symbolPen, centre.X + wingEnd + 1f, centre.Y, centre.X + wingStart + 2f, centre.Y);
            pePainte.Graphics.DrawLine(symbolPen, centre.X + wingEnd + 2f, centre.Y - 3f, centre.X + wingEnd + 2f, centre.Y + wingEnd + 3f);
        }
        public void SetAngleAndOffset(double offset, double angle)
        {
            this.offsetValue = offset;
            this.angleValue = angle;
            // Refresh repaints at once, so each call costs a full redraw.
            this.Refresh();
        }
	}
