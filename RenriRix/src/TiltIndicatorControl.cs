/*
 * Draws a roll and pitch gauge. SetTilt stores both angles and forces a repaint. OnPaint keeps two
 * bitmaps built from embedded metafiles and rebuilds them only when the width or back colour
 * changes, then draws the frame, images, scales and labels. Positions are laid out on a design
 * grid and scaled by a factor taken from the current width.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ImageResources = LocalizedResources;

#nullable disable

/// <summary>
/// Gauge showing roll and pitch as rotated and shifted images with scales.
/// </summary>
internal class TiltIndicatorControl : ThemedControl
{
    private double roll;
    private double pitch;
    private Bitmap rollImage;
    private Bitmap pitchImage;
    /// <summary>
    /// Together with rollImage, these record the colour and width the cached bitmaps were built
    /// for; OnPaint compares them to decide whether to rebuild.
    /// </summary>
    private Color cachedBackColor = Color.Empty;
    private int cachedWidth;

    public TiltIndicatorControl()
    {
        // Painting goes to an off-screen buffer first, so the frequent repaints from SetTilt do
        // not flicker.
        SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        MinimumSize = new Size(40, 0x19);
        Size = new Size(300, 300);
        ResumeLayout(false);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // Images are rebuilt on first paint or after BackColor or Width changes, scaled from the
        // metafiles to 7% and 10% of the width.
        if (rollImage == null || cachedBackColor != BackColor || cachedWidth != Width)
        {
            Metafile metafile = new Metafile(new MemoryStream(ImageResources.A4B));
            // The height keeps the metafile's aspect ratio: at width 200 the image is 14 pixels
            // wide, and a 100x50 metafile gives 7 pixels high; the sizes are truncated to whole
            // pixels.
            float num = (float)Width * 0.07f;
            float num2 = (float)metafile.Height * (num / (float)metafile.Width);
            rollImage = new Bitmap(metafile, (int)num, (int)num2);
            rollImage = BitmapTools.YV(rollImage, dU());
            Metafile metafile2 = new Metafile(new MemoryStream(ImageResources.Adc));
            float num3 = (float)Width * 0.1f;
            float num4 = (float)metafile2.Height * (num3 / (float)metafile2.Width);
            pitchImage = new Bitmap(metafile2, (int)num3, (int)num4);
            pitchImage = BitmapTools.YV(pitchImage, eBe());
            cachedBackColor = BackColor;
            cachedWidth = Width;
        }
        Point rollCenter = new Point(40, 40);
        Point rollPosition = new Point(20, 5);
        PointF pitchImagePosition = new PointF(0.0f, 3f);
        Point pitchScaleOrigin = new Point(280, 150);
        Point point = new Point(180, 50);
        Point point2 = new Point(point.X - 6, point.Y - 4);
        Size size = new Size(50, 12);
        double num5 = euA(roll, 100.0, 0.0, 80.0, -80.0);
        // Pitch is negated before conversion, unlike roll.
        double num6 = euA(0.0 - pitch, 50.0, 0.0, 30.0, -30.0);
        // All drawing uses a 140-unit design grid; a 280-pixel-wide control gives a factor of 2.
        float num7 = (float)Width / 140.0f;
        Pen pen = new Pen(BackColor, 0.8f * num7);
        // The frame is 120 grid units square, so at width 280 it is 240 pixels with a 1.6-pixel
        // pen.
        e.Graphics.DrawRectangle(pen, 0f, 2f, 120f * num7, 120f * num7);
        Rsb(e.Graphics, Width, Height, false);
        emk(e.Graphics, Width, Height, "East", 0.9f, 0.7f);
        emk(e.Graphics, Width, Height, "West", 10.5f, 0.2f);
        yH(e, rollImage, num5, rollPosition, rollCenter, num7, 90.0);
        emi(e.Graphics, Width, Height, 0.0, 0.0, 2.5, 2.5, 0.42f, Epc(), 20.0);
        emi(e.Graphics, Width, Height, 20.0, 20.0, 2.0, 2.0, 0.3f, Epc(), 20.0);
        e.Graphics.DrawImage(pitchImage, (int)((float)pitchImagePosition.X * num7), (int)((float)pitchImagePosition.Y * num7));
        Pen pen2 = new Pen(c3B(), 0.2f);
        // The box starts 6 units left of and 4 above point and is 8 and 7 units larger than size,
        // so it overhangs that area by 2 units on the right and 3 below.
        e.Graphics.DrawRectangle(pen2, (int)((float)point2.X * num7), (int)((float)point2.Y * num7), (size.Width + 8) * num7, (size.Height + 7) * num7);
        YB(e.Graphics, num6, pitchScaleOrigin, point, size.Width, size.Height, num7, BitmapTools.aQC(BackColor), true);
        Color color = Epc();
        Font font = FontFactory.fYA(10f, FontStyle.Bold);
        SolidBrush brush = new SolidBrush(color);
        // Label positions are fractions of Width and Height, not grid units, so they also follow
        // the control's height.
        e.Graphics.DrawString("ROLL", font, brush, (float)Width * 0.04f, (float)Height * 0.15f);
        SizeF sizeF = e.Graphics.MeasureString("PITCH", font);
        e.Graphics.DrawString("NICK", font, brush, (float)Width * 0.76f - sizeF.Width, (float)Height * 0.15f);
    }

    /// <summary>
    /// Redraws at once, so callers see the new angles immediately.
    /// </summary>
    public void SetTilt(double rollAngle, double pitchAngle)
    {
        roll = rollAngle;
        pitch = pitchAngle;
        Refresh();
    }
}
