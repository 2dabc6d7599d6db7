/*
 * Paints a round gauge that shows a speed with needle markers and a digit box, and a pressure in a
 * second digit box with its unit. SetValues clamps both numbers into fixed ranges, stores them and
 * repaints. LeftLabel and RightLabel choose the unit texts, and RightLabel also switches the
 * pressure between hPa, shown as stored, and inHg, converted at paint time. OnPaint reads only the
 * stored fields and labels, so every setter calls Refresh to show its change at once.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

	class DualScaleGauge : PolarPlotControl
	{
	    private string unitname;
    	private string baroUnit;
        private double speedValue;
        private double pressureValue;

        public string LeftLabel
        {
            set
            {
                this.unitname = value;
                this.Refresh();
            }
            get
            {
                return this.unitname;
            }
        }

	    public string RightLabel
        {
            set
            {
                this.baroUnit = value;
                this.Refresh();
            }
            get
            {
                return this.baroUnit;
            }
        }

        public DualScaleGauge()
        {
            // These defaults match the unit names OnPaint checks for, so a new gauge shows "kn"
            // and hPa without any setter call.
            unitname = "kts";
            baroUnit = "hPa";
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        
        protected override void OnPaint(PaintEventArgs pePainte)
        {
            base.OnPaint(pePainte);
            if (this.Width < 5 || this.Height < 5)
            {
                return;
            }
            // Only the display text changes here. "kts" is shown as "kn", and the LeftLabel value
            // itself stays as set.
            string speedUnit = this.LeftLabel;
            if (speedUnit == "kts")
            {
                speedUnit = "kn";
            }
            else if (speedUnit == "km/h")
            {
                speedUnit = "km/h";
            }
            this.DrawCircleMarker(pePainte.Graphics, this.Width, this.Height, true);
            Color color = this.GetTextColor();
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, 0.0, 300.0, 40.0, 20.0, 2f, color, 100.0);
            this.DrawTickLabels(pePainte.Graphics, this.Width, this.Height, 40.0, 0.0, 40.0, 20.0, 2, 24, color);
            this.DrawTickMarks(pePainte.Graphics, this.Width, this.Height, 260.0 - 40.0 / 3.0, 261.3333333333333, 30.0, 196.0, 1f, color, 0.0);
            SizeF boxSize = new SizeF(50f, 35f);
            // The speed box is placed at a fraction of the control size but has a fixed pixel
            // size, so it does not grow with the control.
            PointF boxLocation = new PointF(Width * 0.7f, Height * 0.15f);
            this.DrawDigitBox(pePainte.Graphics, 1, this.speedValue, boxLocation, boxSize, 14);
            pePainte.Graphics.DrawLine(FontFactory.GetSharedPen(this.GetSecondaryColor(), 3f, DashStyle.Solid), boxLocation.X + boxSize.Width * 0.1f + 5f, boxLocation.Y - 2f, boxLocation.X + boxSize.Width * 0.7f + 5f, boxLocation.Y + boxSize.Height + 2f);
            Font font = FontFactory.GetCachedFont(20f, FontStyle.Regular);
            SolidBrush brush = FontFactory.GetSharedBrush(this.GetTextColor());
            SizeF textSize = pePainte.Graphics.MeasureString(speedUnit, font);
            // The unit text is right-aligned to 80% of the box width and placed 3 px below the
            // box. With a 200×200 control the box is at (140, 30), so the text ends at x 180 and
            // starts at y 68.
            pePainte.Graphics.DrawString(speedUnit, font, brush, boxLocation.X + boxSize.Width * 0.8f - textSize.Width, boxLocation.Y + boxSize.Height + 3f);
            double displayedPressure = this.pressureValue;
            // Pressure is kept in hPa and is converted for display only. With "inHg", 1013.25 hPa
            // shows as about 29.92.
            if (this.baroUnit == "inHg")
            {
                displayedPressure *= 0.0295333728;
            }
            boxSize = new SizeF(115f, 30f);
            // The box X is half the width minus half of 60% of the box width minus 15 px. At Width
            // 200 this gives 100 − 34.5 − 15 = 50.5.
            boxLocation = new PointF(Width / 2f - boxSize.Width * 0.6f / 2f - 15f, Height * 0.65f);
            this.DrawDigitBox(pePainte.Graphics, 5, displayedPressure, boxLocation, boxSize, 10);
            textSize = pePainte.Graphics.MeasureString(this.baroUnit, font);
            pePainte.Graphics.DrawString(this.baroUnit, font, brush, boxLocation.X + boxSize.Width * 0.7f - 5f, boxLocation.Y + boxSize.Height / 2f - textSize.Height / 2f + 2f);
            if (this.baroUnit == "hPa")
            {
                pePainte.Graphics.FillEllipse(brush, boxLocation.X + boxSize.Width * 2f - 2f, Height * 0.6f + boxSize.Height - 2f, 2f, 2f);
            }
            this.DrawLabel(pePainte.Graphics, this.Width, this.Height, "\u00e0");
            // Speed is truncated to a whole number before it is mapped with the 0–255 and 90–260
            // ranges, so the needle moves in whole-unit steps.
            double markerAngle = this.MapValue((int)this.speedValue, 0.0, 255.0, 90.0, 260.0);
            this.DrawArrowMarker(pePainte.Graphics, this.Width, this.Height, markerAngle, PolarPlotControl.MarkerStyle.Needle);
            markerAngle = this.MapValue((int)this.speedValue % 11, 100.0, 20.0, 0.0, 260.0);
            this.DrawArrowMarker(pePainte.Graphics, this.Width, this.Height, markerAngle, PolarPlotControl.MarkerStyle.Pointer);
            markerAngle = this.MapValue((int)this.speedValue % 2, 40.0, 10.0, 0.0, 260.0);
            this.DrawArrowMarker(pePainte.Graphics, this.Width, this.Height, markerAngle, PolarPlotControl.MarkerStyle.Triangle);
            // The centre dot is drawn after all the markers, so it lies on top of them.
            this.DrawDot(pePainte.Graphics, this.Width, this.Height);
        }

        public void SetValues(double speed, double pressure)
        {
            // Speed is clamped to 0–260. SetValues(300, …) stores 260, and a negative speed stores
            // 0.
            if (speed < 0.0)
            {
                this.speedValue = 0.0;
            }
            else if (speed > 260.0)
            {
                this.speedValue = 260.0;
            }
            else
            {
                this.speedValue = speed;
            }
            // Pressure below 100 becomes 0, not 100, and pressure above 1035 is capped. So 50
            // stores 0, 1100 stores 1035, and 1013 is kept.
            if (pressure < 100.0)
            {
                this.pressureValue = 0.0;
            }
            else if (pressure > 1035.0)
            {
                this.pressureValue = 1035.0;
            }
            else
            {
                this.pressureValue = pressure;
            }
            // A single Refresh runs after both values are stored, so the paint always sees a
            // matching pair.
            this.Refresh();
        }
	}
