/*
 * Owner-drawn control that paints a horizon picture shifted by pitch and roll, framed by ellipses
 * and layered decorations, with a fixed orange marker at the centre. SetAngles stores both angles
 * and repaints at once. OnPaint reads only those two fields plus the control's size and colours,
 * so every drawn size follows Width and Height.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

internal class AccordionControl : BaseGraphicControl {
    private double rollAngle;
    private double pitchAngle;
    private readonly Image horizonImage;

    public AccordionControl() : base() {
        // The picture is a Metafile built from embedded resource bytes once per instance and
        // reused on every paint.
        horizonImage = new Metafile(new MemoryStream(LocalizedResources.BinaryResource02));
        // With AllPaintingInWmPaint off, WM_ERASEBKGND is not ignored, so the background is erased
        // in its own step before OnPaint runs.
        SetStyle(ControlStyles.AllPaintingInWmPaint, false);
    }

    private void InitializeComponent() {
        SuspendLayout();
        MinimumSize = new Size(32, 32);
        Size = new Size(48, 32);
        ResumeLayout(false);
    }

    protected override void OnPaint(PaintEventArgs e) {
        base.OnPaint(e);

        Point imageOffset = new Point(0, 30);
        Point imageOrigin = new Point(3, 42);

        // Sizes are given for a 24-pixel-wide design: at Width 48 the scale is 2, so the frame pen
        // below is 1.2 wide and its ellipse starts at (1, 1) and is 47.5 wide.
        float scale = Width / 24.0f; // Scale-factor for different sizes
        // Pitch goes through zAA before use. Roll is passed as a whole number, 0.6 times the angle
        // truncated toward zero: 30 gives 18 and -24.5 gives -14. The last argument fits the
        // picture's own width to the control's width.
        eil(e.Graphics, horizonImage, zAA(pitchAngle), 0, imageOffset, (int)(0.6f * rollAngle), imageOrigin, scale, (float)Width / horizonImage.Width);

        Pen framePen = BrushFactory.hzd(BackColor, 0.6f * scale);
        e.Graphics.DrawEllipse(framePen, 0.5f * scale, 0.5f * scale, Width - 0.25f * scale, Height - 0.25f * scale);

        // Two theme colours are read per paint: the first for the outer and centre rings, the
        // second for the four RnA layers and the inner ring.
        Color primaryColor = bHd();
        Color secondaryColor = ipb();
        Pen outerPen = BrushFactory.hzd(primaryColor, 0.8f);
        e.Graphics.DrawEllipse(outerPen, 1, 13, Width - 4, Height - 7);

        // Each RnA layer gets pitch plus its own fixed offset, so all four shift together when
        // pitch changes; later layers paint over earlier ones.
        RnA(e.Graphics, Width, Height, pitchAngle + 0, pitchAngle + 1, 2, 3, 0.5f, secondaryColor, 2);
        RnA(e.Graphics, Width, Height, pitchAngle + 8, pitchAngle + 2, 3.5f, 5, 0.9f, secondaryColor, 1);
        RnA(e.Graphics, Width, Height, pitchAngle + 5, pitchAngle + 4, 3.5f, 4.5f, 1.2f, secondaryColor, 2);
        RnA(e.Graphics, Width, Height, pitchAngle + 9, pitchAngle + 7, 5, 3, 0.9f, secondaryColor, 1);

        Pen innerPen = BrushFactory.hzd(secondaryColor, 1.5f);
        e.Graphics.DrawEllipse(innerPen, 7, 2, Width - 8, Height - 9);

        Pen centerPen = BrushFactory.hzd(primaryColor, 1.2f);
        e.Graphics.DrawEllipse(centerPen, 2, 1, Width - 16, Height - 16);

        Q8A(e.Graphics, Width, Height, Color.DarkOrange, 7, 2, true, Width * 0.9f, Width * 0.23f, true);

        SolidBrush markerBrush = BrushFactory.c9A(Color.DarkOrange);
        Pen markerPen = BrushFactory.hzd(Color.DarkOrange, 1.5f);
        PointF center = new PointF(Width / 2.0f, Height / 2.0f);

        // Marker sizes depend on Width only: at Width 48 the dot radius is 3.36, and the dashes'
        // inner ends sit 4.8 from centre and their outer ends 8.16.
        float dotSize = Width * 0.07f;    // Dot size
        float dashSize = Width * 0.1f;     // Dash size
        float dashPosition = Width * 0.17f;    // Dash position

        e.Graphics.FillEllipse(markerBrush, center.X - dotSize, center.Y - dotSize, dotSize * 2, dotSize * 2);
        // Each side gets a horizontal dash from its outer end to its inner end, then a vertical
        // tick at the outer end; the right side is shifted one pixel outward.
        e.Graphics.DrawLine(markerPen, center.X - dashPosition, center.Y, center.X - dashSize, center.Y);
        e.Graphics.DrawLine(markerPen, center.X - dashPosition, center.Y - dashSize, center.X - dashPosition, center.Y + dashPosition + 1);
        e.Graphics.DrawLine(markerPen, center.X + dashPosition + 1, center.Y, center.X + dashSize + 1, center.Y);
        e.Graphics.DrawLine(markerPen, center.X + dashPosition + 1, center.Y - 1, center.X + dashPosition + 1, center.Y + dashPosition + 1);
    }

    /// <summary>
    /// Set roll and pitch
    /// </summary>
    /// <param name="roll">Roll</param>
    /// <param name="pitch">Pitch</param>
    public void SetAngles(double roll, double pitch) {
        rollAngle = roll;
        pitchAngle = pitch;
        // Refresh invalidates and repaints immediately, so the new angles are drawn before this
        // returns, at the cost of one full paint per call.
        Refresh();
    }
}
