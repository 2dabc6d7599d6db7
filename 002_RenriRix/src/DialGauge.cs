using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

	/// <summary>
	/// Draws a dial picture that rotates with angleValue, plus a fixed aircraft symbol.
	/// </summary>
	class DialGauge : PolarPlotControl
	{
	    private double offsetValue;
        private double angleValue;
        private readonly Image dialImage;

        public DialGauge()
        {
            // The picture is built once from resource bytes and reused on every paint.
            this.dialImage = new Metafile(new MemoryStream(LocalizedResources.Data031));
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pePainte)
        {
            base.OnPaint(pePainte);
            if (this.Width < 5 || this.Height < 10)
            {
                return;
            }
            Point point = new Point(0, 15);
            Point endPoint = new Point(310, 15);
            // Sizes are laid out for a 310 px wide face. A 155 px wide control gives a scale of
            // 0.5.
            float num = (float)this.Width / 310f;
            // The offset is doubled and then truncated, so 3.4 becomes 6.
            this.DrawRotatedImageOffset(pePainte.Graphics, this.dialImage, this.DegreesToRadians(this.angleValue), 0.0, point, (int)(2.0 * this.offsetValue), endPoint, num, (float)this.Width / (float)this.dialImage.Width);
            // This ring is drawn after the picture, so it covers the picture's outer edge in the
            // background colour.
            Pen pen = FontFactory.GetSharedPen(this.BackColor, 5f * num, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(pen, 1f * num, 1f * num, (float)this.Width - 2f * num, (float)this.Height - 2f * num);
            Color highlightColor = this.GetHighlightColor();
            Color color = this.GetTextColor();
            Pen pen2 = FontFactory.GetSharedPen(highlightColor, 2f, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(pen2, 10, 10, this.Width - 20, this.Height - 20);
            // Every tick set starts from angleValue, so the ticks turn together with the picture.
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 90.0, this.angleValue + 0.0, 40.0, 200.0, 2f, color, 100.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue - 5.0, this.angleValue + 45.0, 20.0, 25.0, 2f, color, 40.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 20.0, this.angleValue + 15.0, 20.0, 25.0, 2f, color, 0.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, this.angleValue + 160.0, this.angleValue + 165.0, 20.0, 30.0, 2f, color, 0.0);
            Pen pen3 = FontFactory.GetSharedPen(color, 5f, DashStyle.Dot);
            pePainte.Graphics.DrawEllipse(pen3, 5, 5, this.Width - 10, this.Height - 10);
            // This repeats the ring drawn earlier so that it sits on top of the dotted ring.
            Pen pen4 = FontFactory.GetSharedPen(highlightColor, 2f, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(pen4, 10, 10, this.Width - 20, this.Height - 20);
            // The symbol uses neither angleValue nor offsetValue, so it stays still while the dial
            // turns. Its sizes follow Width: at 200 px the dot radius is 3 and the wing lines run
            // 6 to 10 px from the centre.
            this.DrawTriangle(pePainte.Graphics, (float)this.Width, (float)this.Height, Color.DarkOrange, 0.0, 40.0, false, (float)this.Width * 0.265f, (float)this.Width * 0.185f, false);
            SolidBrush brush = FontFactory.GetSharedBrush(Color.DarkOrange);
            Pen pen5 = FontFactory.GetSharedPen(Color.DarkOrange, 2f, DashStyle.Solid);
            PointF pointF = new PointF((float)this.Width / 2f, (float)this.Height / 2f);
            float num2 = (float)this.Width * 0.015f;
            float num3 = (float)this.Width * 0.03f;
            float num4 = (float)this.Width * 0.05f;
            pePainte.Graphics.FillEllipse(brush, pointF.X - num2, pointF.Y - num2, num2 * 2f, num2 * 2f);
            pePainte.Graphics.DrawLine(pen5, pointF.X - num4, pointF.Y, pointF.X - num3, pointF.Y);
            pePainte.Graphics.DrawLine(pen5, pointF.X - num4, pointF.Y - 1f, pointF.X - num4, pointF.Y + num4 + 3f);
            pePainte.Graphics.DrawLine(pen5, pointF.X + num4 + 1f, pointF.Y, pointF.X + num3 + 2f, pointF.Y);
            pePainte.Graphics.DrawLine(pen5, pointF.X + num4 + 2f, pointF.Y - 3f, pointF.X + num4 + 2f, pointF.Y + num4 + 3f);
        }
        /// <summary>
        /// Note the argument order: offset first, then angle. Both are stored unchecked.
        /// </summary>
        public void SetAngleAndOffset(double offset, double angle)
        {
            this.offsetValue = offset;
            this.angleValue = angle;
            this.Refresh();
        }
	}
