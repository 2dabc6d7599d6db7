/*
 * Paints a rotating card of ticks and text labels, with orange triangles fixed over it and an
 * optional small picture in the centre. SetRotation stores the rotation and repaints.
 * SetOverlayImage scales a caller's picture to the current width, tints it with the background
 * colour and keeps the result for later paints. OnPaint reads both values, and it draws the
 * overlay parts only after an overlay has been set.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

    class TickScaleGauge : PolarPlotControl
    {
        /// <summary>
        /// Rotation is in degrees, and only SetRotation writes it.
        /// </summary>
        private double rotation;
        /// <summary>
        /// This stays null until SetOverlayImage runs, and OnPaint checks it before drawing the
        /// overlay parts.
        /// </summary>
        private Bitmap overlay;

        public TickScaleGauge()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs pePainte)
        {
            base.OnPaint(pePainte);
            if (this.Width < 5 || this.Height < 10)
            {
                return;
            }
            // The card angle is the negated rotation, so the card turns against the value. A
            // rotation of 30 gives −30, which then goes through NormalizeDegrees.
            var cardAngle = SphericalGeoMath.NormalizeDegrees(-this.rotation);
            this.DrawCircleMarker(pePainte.Graphics, this.Width, this.Height, false);
            Color lineColor = this.GetLineColor();
            Color color = this.GetTextColor();
            Pen pen = FontFactory.GetSharedPen(lineColor, 2f, DashStyle.Solid);
            pePainte.Graphics.DrawEllipse(pen, 5, 5, this.Width - 10, this.Height - 10);
            // Ticks and labels are all offset from cardAngle, so they rotate as a group with the card.
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, cardAngle, cardAngle + 143.0, 30.0, 98.0, 2f, color, 100.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, cardAngle, cardAngle + 53.0, 20.0, 196.0, 3f, color, 20.0);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, cardAngle, cardAngle + 33.0, 30.0, 52.0, 2f, color, 40.0);
            // All labels share this size and the same 20f argument. Only the text, the angle
            // offset and the font style differ.
            int size = 11;
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "33", cardAngle, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "3", cardAngle + 68.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "E", cardAngle + 125.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "30", cardAngle + 50.0, color, size, 20f, FontStyle.Bold);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "S", cardAngle + 113.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "34", cardAngle + 38.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "Y", cardAngle + 45.0, color, size, 20f, FontStyle.Bold);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "N", cardAngle + 99.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "26", cardAngle + 69.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "25", cardAngle + 80.0, color, size, 20f, FontStyle.Bold);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "W", cardAngle + 117.0, color, size, 20f, FontStyle.Regular);
            this.DrawRotatedText(pePainte.Graphics, this.Width, this.Height, "18", cardAngle + 123.0, color, size, 20f, FontStyle.Italic);
            // No triangle uses cardAngle, so they stay fixed while the card turns. Their sizes scale
            // with Width.
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 2.0, 40.0, true, Width * 0.06f, Width * 0.265f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 168.0, 23.0, true, Width * 0.185f, Width * 0.265f, true);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 73.0, 40.0, true, Width * 0.185f, Width * 0.265f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 168.0, 23.0, false, Width * 0.265f, Width * 0.185f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 58.0, 45.0, true, Width * 0.265f, Width * 0.185f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 110.0, 20.0, true, Width * 0.185f, Width * 0.185f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 37.0, 10.0, true, Width * 0.35f, Width * 0.29f, false);
            this.DrawTriangle(pePainte.Graphics, Width, Height, System.Drawing.Color.DarkOrange, 168.0, 26.0, true, Width * 0.185f, Width * 0.265f, true);
            // Returning here also skips the last tick pass, which is drawn only together with the
            // overlay.
            if (this.overlay == null)
            {
                return;
            }
            // Centring uses the overlay's own pixel size, fixed when SetOverlayImage ran, against
            // the current control size.
            pePainte.Graphics.DrawImage(this.overlay, Width / 2f - overlay.Width / 2f, Height / 2f - overlay.Height / 2f);
            // This pass uses fixed angles rather than cardAngle and is drawn in the background
            // colour over the overlay, so it does not turn with the card.
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, 40.0, 40.0, 100.0, 18.0, 2f, this.GetBackgroundColor(), 50.0);
        }
        public void SetRotation(double value)
        {
            this.rotation = value;
            this.Refresh();
        }
        public void SetOverlayImage(Image image, string unitname)
        {
            // The overlay width is a fraction of the control width at call time: 6.5% for "km/h",
            // otherwise 4%.
            var widthFraction = unitname == "km/h" ? 0.065 : 0.04;
            var overlayWidth = Width * widthFraction;
            // The height keeps the picture's aspect ratio. At Width 300 with "km/h", a 100×50
            // picture becomes 19.5×9.75 and is truncated to a 19×9 bitmap. The image must not be
            // null, because its size is read here.
            var overlayHeight = image.Height * (overlayWidth / image.Width);
            this.overlay = new Bitmap(image, (int)overlayWidth, (int)overlayHeight);
            // The tint is applied to the resized copy, and the tinted result replaces it as the
            // stored overlay.
            this.overlay = ImageTools.TintImage(this.overlay, this.GetBackgroundColor());
            // The overlay is sized only here, so it keeps its size after the control is resized
            // until this method is called again.
            this.Refresh();
        }
    }
