/*
 * Control built on Jp that paints a two-value readout from a main value and a rate value. Ufb
 * clamps and stores both values, then repaints once. The GTB and euw setters store a text and
 * repaint at once. OnPaint calls Jp's drawing helpers in a fixed order, so later drawing lands
 * over earlier drawing. It derives the shown label and rate from the stored fields without
 * changing them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RenriRix
{
    class gBb : Jp
    {
        public string GTB
        {
            get
            {
                return this.labelText;
            }
            set
            {
                this.labelText = value;
                Refresh();
            }
        }

        public string euw
        {
            get
            {
                return this.unitText;
            }
            set
            {
                this.unitText = value;
                Refresh();
            }
        }

        public gBb()
        {
            this.labelText = "S";
            this.unitText = "FPM";
            // With transparent back colors disabled, setting BackColor to a color with alpha below
            // 255 throws ArgumentException.
            SetStyle(ControlStyles.SupportsTransparentBackColor, false);
        }

        private void zB()
        {
            SuspendLayout();
            MinimumSize = new Size(100, 300);
            Size = new Size(300, 100);
            ResumeLayout(true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string left = this.labelText;
            // Only the drawn text is swapped for N and E, and labelText itself keeps the assigned
            // value.
            if (left == "N")
            {
                left = "III";
            }
            else if (left == "E")
            {
                left = "W";
            }
            zSB(e.Graphics, Width, Height, false);
            Color color = pzb();
            GUA(e.Graphics, Width, Height, 0f, 100f, 50f, 270f, 0f, color, 10f);
            whb(e.Graphics, Width, Height, 20f, 10f, 100f, 80f, 4, 5, color);
            GUA(e.Graphics, Width, Height, 10f, 25f, 5f, 20f, 0f, color, 0f);
            SizeF sizeF = new SizeF(200f, 200f);
            PointF pointF = new PointF((float)Width * 0.15f, (float)Height * 0.8f);
            AAc(e.Graphics, 16, primaryValue, pointF, sizeF, 18);
            e.Graphics.DrawLine(new Pen(ly()), pointF.X + sizeF.Width * 81f, pointF.Y - 20f, pointF.X + sizeF.Width * 125f, pointF.Y + sizeF.Height + 40f);
            var font = VuA.BlD(20f, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(pzb());
            SizeF sizeF2 = e.Graphics.MeasureString(left, font);
            e.Graphics.DrawString(left, font, brush, pointF.X + sizeF.Width * 81f - sizeF2.Width, pointF.Y + sizeF.Height + 40f);
            var num = secondaryValue;
            // Only the local copy used for drawing is scaled, so a stored rate of 100 shows as 330
            // when the unit is M.
            if (this.unitText == "M")
            {
                num *= 3.3;
            }
            sizeF = new SizeF(30f, 70f);
            pointF = new PointF((float)Width / 40f - sizeF.Width * 25f / 28f - 60f, (float)Height * 0.75f);
            AAc(e.Graphics, 12, num, pointF, sizeF, 14);
            sizeF2 = e.Graphics.MeasureString(this.unitText, font);
            e.Graphics.DrawString(this.unitText, font, brush, pointF.X + sizeF.Width * 18f + 118f, pointF.Y + sizeF.Height / 2f - sizeF2.Height / 2f + 92f);
            // The constructor sets FPM, so this dot is drawn until euw is changed.
            if (this.unitText == "FPM")
            {
                e.Graphics.FillEllipse(brush, pointF.X + sizeF.Width * 20f - 81f, (float)Height * 51f / 100f + sizeF.Height - 114f, 40f, 40f);
            }
            bDe(e.Graphics, Width, Height, "GROUND SPEED");
            // The integer part is passed in three slices, each with its own range. For
            // primaryValue 12345.6 the calls get 12345, then 12345 % 1000 = 345, then 12345 % 100
            // = 45.
            var num2 = uRb((int)this.primaryValue, 0, 65535.0, 0f, 200f);
            efr(e.Graphics, Width, Height, num2, Jp.ya.C);
            var num3 = uRb((int)this.primaryValue % 1000, 0, 1000.0, 16f, 14f);
            efr(e.Graphics, Width, Height, num3, Jp.ya.E);
            var num4 = uRb((int)this.primaryValue % 100, 0, 100.0, 20f, 50f);
            efr(e.Graphics, Width, Height, num4, Jp.ya.S);
            lLA(e.Graphics, Width, Height);
        }

        public void Ufb(double mainValue, double rateValue)
        {
            // Clamps mainValue into 0 to 65535, matching the 65535.0 passed to the first uRb call
            // in OnPaint.
            if (mainValue < 0.0)
            {
                this.primaryValue = 0.0;
            }
            else if (mainValue > 65535.0)
            {
                this.primaryValue = 65535.0;
            }
            else
            {
                this.primaryValue = mainValue;
            }
            // Rates under 16 drop to 0 rather than to 16, and rates over 800 are capped at 800: 10
            // gives 0, 16 stays 16 and 900 gives 800. NaN fails every comparison here and above,
            // so it is stored unchanged.
            if (rateValue < 16.0)
            {
                this.secondaryValue = 0.0;
            }
            else if (rateValue > 800.0)
            {
                this.secondaryValue = 800.0;
            }
            else
            {
                this.secondaryValue = rateValue;
            }
            // Refresh runs once after both fields are set, so the control never paints with only
            // one of them updated.
            Refresh();
        }

        private string labelText;

        private string unitText;

        private double primaryValue;

        private double secondaryValue;
    }
}
