/*
 * Draws the parts of round gauge dials on a WinForms control: a face and rim, horizon pointers,
 * radial ticks, rim labels, triangular pointers, rotated images and ellipses, and a multi-digit
 * counter. It also maps a value linearly onto an angle range. Most helpers take angles in degrees
 * with 0 at the top: they subtract 90 and call PointOnCircle, which puts 0 on +X. Because screen Y
 * grows downward, angles then run clockwise. Theme colors come from methods that test whether
 * ColorScheme.Resolve(BackColor) equals Color.White. Several helpers end with ResetTransform,
 * which also clears any transform the caller set on the Graphics.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

class GHA : Control
{
    /// <summary>
    /// Fills the dial face, then strokes a 3 px rim over it. When DN is true, it adds a centered
    /// ball of 0.7 × lenX. For lenX = 100 the ball is 70 px wide, with its corner at (15, 15).
    /// </summary>
    protected void GaugeDG2(Graphics g, float lenX, float lenY, bool DN = false)
    {

        Color ColLine = ForegroundColor();
        SolidBrush solidBrushPlane = new SolidBrush(DialFaceColor());
        g.FillEllipse(solidBrushPlane, 2, 2, lenX - 7, lenY - 1);

        SolidBrush solidBrush = new SolidBrush(ColLine);
        Pen pen = new Pen(solidBrush, 3);
        g.DrawEllipse(pen, 2, 2, lenX - 3, lenY - 3);

        if (DN == true)
        {

            SolidBrush solidBrushAmber = new SolidBrush(HighlightColor());
            float diameterGyroBall = lenX * 0.7f;
            float XGyroBall = lenX / 2 - diameterGyroBall / 2;
            // Reuses the X offset, so the ball is centered vertically only when lenY equals lenX.
            float YGyroBall = XGyroBall;
            g.FillEllipse(solidBrushAmber, XGyroBall, YGyroBall, diameterGyroBall, diameterGyroBall);

            Pen penHorisonLine = new Pen(OutlineColor());
            g.DrawEllipse(penHorisonLine, XGyroBall, YGyroBall, diameterGyroBall, diameterGyroBall);
        }

    }

    /// <summary>
    /// Points are placed from the center by PointOnCircle using radius = lenX / 2. After the 90°
    /// shift, an AngleInDegrees of 0 points straight up. For Standard with radius 50, the tip sits
    /// 45 px from the center.
    /// </summary>
    protected void GaugeHorisonLine(Graphics g, float lenX, float lenY, double AngleInDegrees, drHorisnolType DoubleTypeLine = drHorisnolType.Standard)
    {
        AngleInDegrees -= 90;
        PointF center = new PointF(lenX / 2, lenY / 2);
        float radius = lenX / 2;
        SolidBrush sbSky = new SolidBrush(ColorScheme.Resolve(BackColor));
        Pen penHL = new Pen(ColorScheme.Resolve(sbSky.Color));

        // DoublePointer draws two plain lines instead of the polygon: an outer one 2 px wide at
        // 0.8 r and an inner one 1 px wide at 0.6 r.
        if (DoubleTypeLine == drHorisnolType.DoublePointer)
        {
            penHL.Width = 2;
            g.DrawLine(penHL, center, PointOnCircle(center, radius * 0.8, AngleInDegrees));// Out pointer
            penHL.Color = ColorScheme.Resolve(penHL.Color);
            penHL.Width = 1;
            g.DrawLine(penHL, center, PointOnCircle(center, radius * 0.6, AngleInDegrees));// In pointer
        }
        else
        {
            double l0 = 0;
            int ls = 0;
            // l0 sets the tip radius as a fraction of r. ls sets how many degrees each shoulder
            // sits off the pointer direction. Wide uses a shorter tip with broader shoulders (0.8
            // and ±10°); other values use 0.9 and ±5°.
            if (DoubleTypeLine == drHorisnolType.Wide)
            {
                l0 = 0.8;
                ls = 10;
            }
            else
            {
                l0 = 0.9;
                ls = 5;
            }
            PointF[] points = new PointF[5];
            // This base point sits a tenth of the radius out, at 90° to the pointer direction. It
            // gives the arrow a tail on one side of the center.
            points[0] = PointOnCircle(center, radius * 0.1, AngleInDegrees - 90); // Center
            points[1] = PointOnCircle(center, radius * (l0 - 0.1), AngleInDegrees - ls); // Top
            points[2] = PointOnCircle(center, radius * l0, AngleInDegrees); // Right
            points[3] = PointOnCircle(center, radius * (l0 - 0.1), AngleInDegrees + ls); // Bottom
            points[4] = PointOnCircle(center, radius * 0.03, AngleInDegrees + 5); // Very right
            g.FillPolygon(sbSky, points);
            g.DrawPolygon(penHL, points);

        }
    }

    /// <summary>
    /// Fills and outlines a centered disc 0.39 × lenX across. For lenX = 200 it is 78 px wide with
    /// its corner at (61, 61). The X offset is used for Y too.
    /// </summary>
    protected void HorynBack(Graphics g, float lenX, float lenY)
    {
        SolidBrush sbSky = new SolidBrush(HorizonFillColor());
        float diameterHynBack = lenX * 0.39f;
        float XHynBack = lenX / 2 - diameterHynBack / 2;
        g.FillEllipse(sbSky, XHynBack, XHynBack, diameterHynBack, diameterHynBack);
        Pen penHynBack = new Pen(OutlineColor(), 2);
        g.DrawEllipse(penHynBack, XHynBack, XHynBack, diameterHynBack, diameterHynBack);
    }

    /// <summary>
    /// Draws radial ticks from AngleIter to Angle, inclusive, stepping by heightDegrees, with a pen
    /// as wide as stepInPixel. Each tick runs inward from rDial − heightDrHorDegrees for
    /// heightDegreesSky pixels. With AngleIter 0, Angle 90 and a step of 30, four ticks are drawn,
    /// at 0, 30, 60 and 90.
    /// </summary>
    protected void HorynVerticalLine(Graphics g, float lenX, float lenY,
        double AngleIter, double Angle, double heightDegrees, double heightDegreesSky,
        float stepInPixel, Color colourLine,
        double heightDrHorDegrees = 0)
    {
        Angle -= 90; AngleIter -= 90;
        PointF center = new PointF(lenX / 2, lenY / 2);
        float rDial = (lenX - 1) / 2;
        Pen penLine = new Pen(colourLine, stepInPixel);

        // Both sides are rounded to one decimal so that drift from adding fractional steps does
        // not drop the last tick.
        for (double AngleDeg = AngleIter; (System.Math.Round(AngleDeg, 1) <= System.Math.Round(Angle, 1)); AngleDeg += heightDegrees)
        {
            PointF p0 = PointOnCircle(center, rDial - heightDegreesSky - heightDrHorDegrees, AngleDeg);
            PointF p1 = PointOnCircle(center, rDial - heightDrHorDegrees, AngleDeg);

            g.DrawLine(penLine, p0, p1);

            // A zero step would never advance the loop, so it draws a single tick and stops.
            if (heightDegrees == 0)
            {
                break;
            }
        }
    }

    /// <summary>
    /// sch is the number of whole sttl intervals between the two angles. Labels are drawn at sch +
    /// 1 angles. The values step from lr by shag = (rot − lr) / sch, using integer division.
    /// Example: an angle span of 270 with sttl 30 gives sch = 9. With lr 0 and rot 90, shag is 10
    /// and the labels read 0…90. With rot 100 and sch 3, shag is 33 and the last label is 99.
    /// </summary>
    protected void TextOnHoryn(Graphics g, float lenX, float lenY, double AnIter, double An,
        double sttl, double heightDrHorDegrees, int lr, int rot, Color colourLine)
    {
        AnIter -= 90; An -= 90;
        PointF center = new PointF(lenX / 2, lenY / 2);
        float rText = (lenX - 1) / 2;
        int sch = (int)((An - AnIter) / sttl);
        // If the span is smaller than sttl, sch is 0 and this integer division throws
        // DivideByZeroException.
        int shag = (rot - lr) / sch;
        Font drawFont = new Font("Tahoma", 8, FontStyle.Regular);
        SolidBrush drawBrush = new SolidBrush(colourLine);
        for (int aGr = 0; aGr <= sch; aGr += 1)
        {
            double iterAng = AnIter + sttl * aGr;
            PointF p0 = PointOnCircle(center, rText - heightDrHorDegrees, iterAng);
            int dr = lr + shag * aGr;
            string drawString = dr.ToString();
            SizeF stringSize = g.MeasureString(drawString, drawFont);
            // The X offset comes from ShiftByHalfTurn and the Y offset from ShiftByAngle. Each
            // scales the label's measured size by where the angle falls on the dial.
            float TextX = p0.X - ShiftByHalfTurn(iterAng, stringSize.Width);
            float TextY = p0.Y - ShiftByAngle(iterAng, stringSize.Height);
            g.DrawString(drawString, drawFont, drawBrush, TextX, TextY);
        }
    }

    /// <summary>
    /// Draws one string at a rim point, rotated by TextOverRAngle degrees. Angles above 360 are
    /// reduced once, so 370 becomes 10 and 730 becomes 370.
    /// </summary>
    protected void TextOverR(Graphics g, float lenX, float lenY, string Text,
        double TextOverRAngle, Color colourLine, double heightDrHorDegrees = 0, float FontPoint = 10,
        FontStyle fontStyle = FontStyle.Regular)
    {

        if (TextOverRAngle > 360) TextOverRAngle -= 360;
        double TextOverRAngleDeg = TextOverRAngle - 90;
        PointF center = new PointF(lenX / 2, lenY / 2);
        float rText = (lenX - 1) / 2;

        Font drawFont = new Font("Microsoft Sans Serif", FontPoint, fontStyle);
        SolidBrush drawBrush = new SolidBrush(colourLine);

        PointF p0 = PointOnCircle(center, rText - heightDrHorDegrees, TextOverRAngleDeg);

        SizeF stringSize = g.MeasureString(Text, drawFont);

        float TextX = p0.X;
        float TextY = p0.Y;
        int FirstCharIf = 0;
        // Angles that are not multiples of 90 get 2 extra pixels added to both measured dimensions
        // before the shifts are computed.
        if (TextOverRAngle % 90 != 0)
        {
            FirstCharIf = 2;
        }


        // GDI+ prepends each new transform, so the last translation applies to the drawing
        // coordinates first. The string at p0 is moved back by the shift amounts. It is then
        // rotated about a pivot 50 px left of p0.
        g.TranslateTransform(TextX - 50, TextY);
        g.RotateTransform((float)TextOverRAngle);
        g.TranslateTransform(-TextX - ShiftByAngle(TextOverRAngleDeg, stringSize.Width + FirstCharIf), -TextY - ShiftByHalfTurn(TextOverRAngleDeg, stringSize.Height + FirstCharIf));
        g.DrawString(Text, drawFont, drawBrush, TextX, TextY);
        g.ResetTransform();
    }

    /// <summary>
    /// Draws a triangle pointer on the dial. Here lineWidth is in degrees: each base corner sits
    /// that many degrees either side of the pointer direction. When direction is true, the apex
    /// points inward, valuePtr pixels inside radius − headerPtr, and the base lies on that radius.
    /// When false, the apex lies on that radius and the base sits valuePtr further in.
    /// </summary>
    protected void GaugeDG1(Graphics g, float lenX, float lenY, Color cl2, double headerPtr, double AngleInDegrees, bool direction, float valuePtr, float lineWidth, bool filled = false)
    {
        AngleInDegrees -= 90;
        PointF center = new PointF(lenX / 2, lenY / 2);
        float radius = lenX / 2;
        PointF[] points = new PointF[3];
        if (direction == true)
        {
            points[0] = PointOnCircle(center, radius - headerPtr - valuePtr, AngleInDegrees);
            points[1] = PointOnCircle(center, radius - headerPtr, AngleInDegrees - lineWidth);
            points[2] = PointOnCircle(center, radius - headerPtr, AngleInDegrees + lineWidth);

        }
        else
        {
            points[0] = PointOnCircle(center, radius - headerPtr, AngleInDegrees);
            points[1] = PointOnCircle(center, radius - headerPtr - valuePtr, AngleInDegrees - lineWidth);
            points[2] = PointOnCircle(center, radius - headerPtr - valuePtr, AngleInDegrees + lineWidth);
        }
        if (filled == true)
        {
            g.FillPolygon(new SolidBrush(cl2), points);
        }
        else
        {
            g.DrawPolygon(new Pen(cl2, 2), points);
        }
    }

    /// <summary>
    /// A pixel-space version of the pointer. The apex is PointOfPointer and the base corners sit
    /// lineWidth pixels either side. When direction is true, the base is valuePtr pixels above the
    /// apex, so the triangle points down; when false, the base is below.
    /// </summary>
    protected void GaugeDG1(Graphics g, float lenX, float lenY, Color cl2, PointF PointOfPointer, bool direction, float valuePtr, float lineWidth, bool filled = false)
    {
        PointF[] points = new PointF[3];
        points[0] = PointOfPointer;
        if (direction == true)
        {
            points[1] = new PointF(PointOfPointer.X - lineWidth, PointOfPointer.Y - valuePtr);
            points[2] = new PointF(PointOfPointer.X + lineWidth, PointOfPointer.Y - valuePtr);

        }
        else
        {
            points[1] = new PointF(PointOfPointer.X - lineWidth, PointOfPointer.Y + valuePtr);
            points[2] = new PointF(PointOfPointer.X + lineWidth, PointOfPointer.Y + valuePtr);
        }
        if (filled == true)
        {
            g.FillPolygon(new SolidBrush(cl2), points);
        }
        else
        {
            g.DrawPolygon(new Pen(cl2, 2), points);
        }
    }

    protected void GaugeTextPointer(Graphics graphics, float lenX, float lenY, string text)
    {
        GaugeTextPointer(graphics, lenX, lenY, text, 1.8f, 10);
    }

    /// <summary>
    /// Centers the text horizontally on lenX / 2. Its top is placed at lenY × factorY, so the
    /// default 1.8 with lenY = 100 puts it at y = 180.
    /// </summary>
    protected void GaugeTextPointer(Graphics graphics, float lenX, float lenY, string text, float factorY, float fFont = 10f)
    {
        Font drawFont = new Font("Microsoft Sans Serif", fFont, FontStyle.Regular);
        SolidBrush drawBrush = new SolidBrush(ForegroundColor());

        SizeF stringSize = graphics.MeasureString(text, drawFont);
        graphics.DrawString(text, drawFont, drawBrush, lenX / 2 - stringSize.Width / 2, lenY * factorY);
    }

    /// <summary>
    /// Turns a −90-shifted angle back into dial degrees. Angles past 180 are mirrored as 361 −
    /// angle, so 270 becomes 91. The result is scaled as angle × width / 180, and 5 is subtracted
    /// below 180. Example: dial 90 with width 36 gives 18 − 5 = 13.
    /// </summary>
    private float ShiftByAngle(double ang0, double width)
    {
        ang0 += 90;
        if (ang0 > 360)
        {
            ang0 -= 360;
        }
        if (ang0 > 180)
        {
            ang0 -= 181;
            ang0 = 180 - ang0;
        }
        double trWidth = width / 180;
        float regT1 = (float)(ang0 * trWidth);
        if (ang0 < 180)
        {
            return regT1 - 5;
        }
        else
        {
            return regT1;
        }
    }

    /// <summary>
    /// Negative angles are first moved into 0–360, so −90 becomes 270. Values above 180 become
    /// angle − 181; others become 181 − angle. The result is then scaled by height / 180. It is
    /// reduced by 6 below 180 and raised by 22 otherwise. Example: −90 with height 18 gives 89 ×
    /// 0.1 − 6 = 2.9. An angle of 0 gives 18.1 + 22 = 40.1.
    /// </summary>
    private float ShiftByHalfTurn(double ang0, double height)
    {
        if (ang0 < 0)
        {
            ang0 = 270 + (90 + ang0);
        }
        if (ang0 > 180)
        {
            ang0 -= 181;
        }
        else
        {
            ang0 = 181 - ang0;
        }
        double trWidth = height / 180;
        float regT1 = (float)(ang0 * trWidth);
        if (ang0 < 180)
        {
            return regT1 - 6;
        }
        else
        {
            return regT1 + 22;
        }
    }

    /// <summary>
    /// The angle argument is passed through ToRadians, so callers supply degrees. An angle of 0
    /// points along +X and 90 points down on screen. For center (50, 50), radius 40 and angle −90,
    /// the result is (50, 10).
    /// </summary>
    protected PointF PointOnCircle(PointF center, double radius, double AngleInRadians)
    {
        double p0c_x = center.X + radius * Math.Cos(ToRadians(AngleInRadians));
        double p0c_y = center.Y + radius * Math.Sin(ToRadians(AngleInRadians));
        return new PointF((float)p0c_x, (float)p0c_y);
    }

    // ======  Converters

    /// <summary>
    /// Convert for workflow within C# VIsualStudio, retranslate degree to Radian
    /// </summary>
    /// <param name="angle"></param>
    /// <returns>Angle in Radian</returns>
    protected double ToRadians(double angle)
    {
        // Example: 90 gives π/2, about 1.5708.
        return angle * Math.PI / 180;
    }

    protected Color ForegroundColor()
    {
        Color gt = ColorScheme.Resolve(BackColor);
        // Color equality also compares whether a color is a named known color. A white built with
        // FromArgb(255, 255, 255) therefore does not match Color.White here and falls into the
        // second branch.
        if (gt == Color.White)
        {
            return Color.FromArgb(190, 190, 250);
        }
        else
        {
            return Color.FromArgb(50, 240, 150);
        }
    }

    /// <summary>
    /// Uses the same white test as ForegroundColor to choose between two fixed colors. GaugeDG2
    /// uses it for the ball fill and DrawDigitCounter for the counter's outer band.
    /// </summary>
    protected Color HighlightColor()
    {
        Color gt = ColorScheme.Resolve(BackColor);
        if (gt == Color.White)
        {
            return Color.FromArgb(180, 200, 110);
        }
        else
        {
            return Color.FromArgb(150, 100, 100);
        }
    }

    /// <summary>
    /// Uses the same white test to choose the dial face fill drawn by GaugeDG2.
    /// </summary>
    protected Color DialFaceColor()
    {
        Color gt = ColorScheme.Resolve(BackColor);
        if (gt == Color.White)
        {
            return Color.FromArgb(255, 50, 240);
        }
        else
        {
            return Color.FromArgb(190, 35, 250);
        }
    }

    /// <summary>
    /// Uses the same white test to choose the disc fill drawn by HorynBack.
    /// </summary>
    protected Color HorizonFillColor()
    {
        Color gt = ColorScheme.Resolve(BackColor);
        if (gt == Color.White)
        {
            return Color.FromArgb(250, 70, 210);
        }
        else
        {
            return Color.FromArgb(3, 100, 170);
        }
    }

    /// <summary>
    /// Uses the same white test to choose the outline used by GaugeDG2 and HorynBack, and the inner
    /// fill and frame of DrawDigitCounter.
    /// </summary>
    protected Color OutlineColor()
    {
        Color gt = ColorScheme.Resolve(BackColor);
        if (gt == Color.White)
        {
            return Color.FromArgb(0, 0, 0);
        }
        else
        {
            return Color.FromArgb(60, 100, 180);
        }
    }

    protected Color ThemeBackColor()
    {
        return ColorScheme.Resolve(BackColor);
    }


    /// <summary>
    /// Drow picture with rolling at any angle
    /// </summary>
    /// <param name="phe"></param>
    /// <param name="krest"></param>
    /// <param name="angle"></param>
    /// <param name="point1"></param>
    /// <param name="point2"></param>
    /// <param name="scl"></param>
    /// <param name="sclTotal"></param>
    protected void DrawRotatedImage(PaintEventArgs phe, Image krest, double angle, Point point1, Point point2, double scl, double sclTotal = -1)
    {
        // angle is in radians and is converted to degrees only for RotateTransform. Image position
        // is scaled by scl and image size by sclTotal; a value of −1 means sclTotal follows scl.
        double superTrigo_k = 0; //Число к
        double superTrigo_L = 1; // Длина
        double superTrigo_sx = 0; // Смещение по Х
        double superTrigo_sy = 0; // Смещение по Y

        if (sclTotal == -1)
            sclTotal = scl;
        // For point2.X > 0, the offset works out to R(−angle)·point2 − point2. After the rotation,
        // the image therefore turns about point2, scaled by scl, instead of about the Graphics
        // origin. When point1 equals point2, the offset stays zero and the turn is about the
        // origin.
        if (point1 != point2)
        {
            if (point2.X != 0)
            {
                // Without this guard, a zero X would divide by zero. k then stays 0 and L alone
                // carries the length.
                superTrigo_k = Math.Atan((double)point2.Y / point2.X);
            }
            superTrigo_L = Math.Sqrt(point2.X * point2.X + point2.Y * point2.Y);
            superTrigo_sx = (float)(superTrigo_L * (Math.Cos(angle - superTrigo_k)
                                - Math.Cos(angle) * Math.Cos(angle + superTrigo_k)
                                - Math.Sin(angle) * Math.Sin(angle + superTrigo_k)));
            superTrigo_sy = (float)(superTrigo_L * (Math.Sin(superTrigo_k - angle)
                                + Math.Sin(angle) * Math.Cos(angle + superTrigo_k)
                                - Math.Cos(angle) * Math.Sin(angle + superTrigo_k)));
        }
        phe.Graphics.RotateTransform((float)(angle / Math.PI * 180));

        phe.Graphics.DrawImage(krest, (float)((point1.X + superTrigo_sx) * scl),
                                    (float)((point1.Y + superTrigo_sy) * scl),
                                    (float)(krest.Width * sclTotal),
                                    (float)(krest.Height * sclTotal));
        phe.Graphics.ResetTransform();
    }

    /// <summary>
    /// Uses the same pivot offset as DrawRotatedImage, but draws an ellipse of lenX × lenY. Both
    /// position and size are multiplied by Scl. filled chooses a fill over a 1 px outline.
    /// </summary>
    protected void DrawRotatedEllipse(Graphics g, double angle, Point point1, Point point2, float lenX, float lenY, double Scl, Color BodyColour, bool filled = false)
    {
        double superTrigo_k = 0;
        double superTrigo_L = 1;
        double superTrigo_sx = 0;
        double superTrigo_sy = 0;

        if (point1 != point2)
        {
            if (point2.X != 0)
            {
                superTrigo_k = Math.Atan((double)point2.Y / point2.X);
            }

            superTrigo_L = Math.Sqrt(point2.X * point2.X + point2.Y * point2.Y);
            superTrigo_sx = superTrigo_L * (Math.Cos(angle - superTrigo_k) - Math.Cos(angle) * Math.Cos(angle + superTrigo_k) - Math.Sin(angle) * Math.Sin(angle + superTrigo_k));
            superTrigo_sy = superTrigo_L * (Math.Sin(superTrigo_k - angle) + Math.Sin(angle) * Math.Cos(angle + superTrigo_k) - Math.Cos(angle) * Math.Sin(angle + superTrigo_k));
        }
        g.RotateTransform((float)(angle / Math.PI * 180));
        if (filled == true)
        {
            g.FillEllipse(new SolidBrush(BodyColour), (float)((point1.X + superTrigo_sx) * Scl), (float)((point1.Y + superTrigo_sy) * Scl), (float)(lenX * Scl), (float)(lenY * Scl));
        }
        else
        {
            g.DrawEllipse(new Pen(BodyColour), (float)((point1.X + superTrigo_sx) * Scl), (float)((point1.Y + superTrigo_sy) * Scl), (float)(lenX * Scl), (float)(lenY * Scl));

        }
        g.ResetTransform();
    }

    /// <summary>
    /// angle is in radians, with 0 straight up and turning clockwise. The image's top-left corner,
    /// not its center, is placed size pixels from center. With size 100 and angle π/2, it is placed
    /// about 100 px right of center.
    /// </summary>
    protected void DrawImageOnCircle(PaintEventArgs phe, Image krest, int size, double angle, Point center, double scl)
    {
        double deltaX = (size) * Math.Sin(angle);
        double deltaY = -(size) * Math.Cos(angle);
        phe.Graphics.DrawImage(krest, (float)((center.X + deltaX) * scl), (float)((center.Y + deltaY) * scl), (float)(krest.Width * scl), (float)(krest.Height * scl));
    }

    /// <summary>
    /// Rotates about point2 as DrawRotatedImage does, with center as the image origin. It adds a
    /// second offset of size pixels at angle2. Any negative sclTotal falls back to scl.
    /// </summary>
    protected void DrawRotatedImageOnCircle(Graphics g, Image krest, double angle, double angle2, Point center, int size, Point point2, double scl, double sclTotal = -1)
    {
        double superTrigo_k = 0;
        double superTrigo_L = 1;
        double superTrigo_sx = 0;
        double superTrigo_sy = 0;
        double deltaX2 = 0;
        double deltaY2 = 0;
        if (sclTotal < 0)
            sclTotal = scl;

        if (center != point2)
        {
            if (point2.X != 0)
            {
                superTrigo_k = Math.Atan((double)point2.Y / point2.X);
            }
            superTrigo_L = Math.Sqrt(point2.X * point2.X + point2.Y * point2.Y);
            superTrigo_sx = superTrigo_L * (Math.Cos(angle - superTrigo_k) - Math.Cos(angle) * Math.Cos(angle + superTrigo_k) - Math.Sin(angle) * Math.Sin(angle + superTrigo_k));
            superTrigo_sy = superTrigo_L * (Math.Sin(superTrigo_k - angle) + Math.Sin(angle) * Math.Cos(angle + superTrigo_k) - Math.Cos(angle) * Math.Sin(angle + superTrigo_k));
        }
        deltaX2 = size * Math.Sin(angle2);
        // The two minus signs cancel, so angle2 = 0 places the offset size pixels down (+Y).
        // DrawImageOnCircle places angle 0 up instead.
        deltaY2 = -size * -Math.Cos(angle2);
        g.RotateTransform((float)(angle / Math.PI * 180));
        g.DrawImage(krest, (float)((center.X + superTrigo_sx + deltaX2) * scl), (float)((center.Y + superTrigo_sy + deltaY2) * scl), (float)(krest.Width * sclTotal), (float)(krest.Height * sclTotal));

        // Rotating back by the same angle returns the Graphics to the transform it had before.
        // Unlike the other helpers, this keeps a caller's transform.
        g.RotateTransform(-(float)(angle / Math.PI * 180));
    }

    /// <summary>
    /// Draws state digit cells of the given size in a row whose top-left corner is center. A 20-px
    /// cell width switches to a 4-point font with no vertical text offset. A positive
    /// startPointIfZero adds a diagonal line from that cell's top edge to the bottom of cell 2.
    /// </summary>
    protected void DrawDigitCounter(Graphics g, int state, double value, PointF center, SizeF size, int startPointIfZero = -1)
    {
        int iter = 0;
        int SizeFNormal = 9;
        int SthpV = 2;
        if (size.Width == 20) { SizeFNormal = 4; SthpV = 0; }
        Font drawFont = FontCache.Get(SizeFNormal, FontStyle.Bold);
        SolidBrush drawBrush = new SolidBrush(ForegroundColor());
        SolidBrush tableShowing = new SolidBrush(HighlightColor());
        g.FillRectangle(tableShowing, center.X - 2, center.Y - 2, size.Width * state + 6, size.Height + 2);
        SolidBrush EnvColour = new SolidBrush(OutlineColor());
        g.FillRectangle(EnvColour, center.X, center.Y, size.Width * state, size.Height);
        if (startPointIfZero > 0)
        {
            Pen lineForStart = new Pen(tableShowing, 2);
            g.DrawLine(lineForStart, center.X + size.Width * startPointIfZero, center.Y, center.X + size.Width * 2, center.Y + size.Height);
        }

        Pen frame = new Pen(EnvColour, 3);
        g.DrawRectangle(frame, center.X - 2, center.Y - 2, size.Width * state + 3, size.Height + 3);
        for (iter = 0; iter < state; iter++)
        {
            // iter 0 is the units digit and lands in the rightmost cell. For value 1234.7 with
            // state 3, the digits come out as 4, 3 and 2, so the counter shows "234". Negative
            // values yield negative digits, so −35 prints "-5" in the units cell.
            double digit = value / Math.Pow(10, iter) % 10;
            int chr = (int)Math.Floor(digit);
            int shiftX = (int)(size.Width * (state - iter - 1));
            g.DrawString(chr.ToString(), drawFont, drawBrush, center.X + shiftX, center.Y + SthpV);
        }
    }

    /// <summary>
    /// Builds numberMarksAll + 2 marks spaced evenly from valueMin0 to valueMin1 and from deg to
    /// degTo. For 0–100 with three inner marks over 0–240°, the values are 0, 25, 50, 75 and 100 at
    /// 0, 60, 120, 180 and 240°. Each mark draws krest rotated about pointText and, optionally, its
    /// value as text.
    /// </summary>
    protected void MapPict(PaintEventArgs phe, Image krest, DialScale rImg, Point center, int size, bool WithText, double scl)
    {
        int FontSize = (int)(rImg.fontSizeUser * 1.3 / scl);
        Point deltaPointText = new Point();
        Point pointText = new Point();
        Font drawFont = new Font("Tahoma", (float)rImg.fontSizeUser);
        SolidBrush drawBrush = new SolidBrush(rImg.fontColour);
        ScaleMark[] marks = new ScaleMark[2 + rImg.numberMarksAll];
        marks[0].value = rImg.valueMin0;
        marks[0].angle = rImg.deg;
        marks[marks.Length - 1].value = rImg.valueMin1;
        marks[marks.Length - 1].angle = rImg.degTo;
        for (int u = 1; u < rImg.numberMarksAll + 1; u++)
        {
            marks[u].value = (rImg.valueMin1 - rImg.valueMin0) / (rImg.numberMarksAll + 1) * u + rImg.valueMin0;
            marks[u].angle = (rImg.degTo - rImg.deg) / (rImg.numberMarksAll + 1) * u + rImg.deg;
        }
        // The label center is half the control width divided by scl, used for both X and Y.
        // Positions are multiplied by scl again when drawn.
        pointText.X = (int)(Width / 2.0 / scl);
        pointText.Y = pointText.X;
        foreach (ScaleMark i in marks)
        {
            double ang2Grad = ToRadians(360 - i.angle);
            string markText = i.value.ToString();
            int textWidth = (int)(markText.Length * rImg.fontSizeUser * 0.7 / scl);
            // Labels sit further in for taller images and longer strings. textWidth is estimated
            // from the character count and the font size.
            int labelRadius = (int)(size - 1.1 * krest.Height - 3.8 * textWidth);
            // Math.Cos and Math.Sin take radians, so the mark angle is converted first.
            deltaPointText.X = (int)((labelRadius * Math.Cos(ToRadians(i.angle)) - 3.8 * textWidth + pointText.X) * scl);
            // Subtracting the sine term places positive angles counterclockwise, with Y up in the
            // usual math sense. FontSize is used only in this vertical adjustment.
            deltaPointText.Y = (int)((-labelRadius * Math.Sin(ToRadians(i.angle)) - 0.5 * FontSize + pointText.Y) * scl);
            // Uses 360 − angle in radians as the rotation and a fixed image scale of 2.7,
            // independent of scl.
            DrawRotatedImage(phe, krest, ang2Grad, center, pointText, scl, 2.7);

            if (WithText == true)
            {
                phe.Graphics.DrawString(markText, drawFont, drawBrush, deltaPointText);
            }
        }
    }

    /// <summary>
    /// Inputs outside the value range are clamped to deg or degTo. Inside it, the line y = k·x + mF
    /// passes through (valueMin0, deg) and (valueMin1, degTo). Example: range 0–100 mapped to
    /// 0–270° puts x = 50 at 135°, about 2.356 rad. Each result is rounded to float precision.
    /// Equal min and max make k infinite or NaN rather than throwing.
    /// </summary>
    protected double ValueToRadians(double x, double valueMin0, double valueMin1, double deg, double degTo)
    {
        if (x < valueMin0)
        {
            return (float)(deg * Math.PI / 180);
        }
        if (x > valueMin1)
        {
            return (float)(degTo * Math.PI / 180);
        }

        double k, mF, mY;
        double dx = x;
        k = (degTo - deg) / (valueMin1 - valueMin0);
        mF = (float)(0.5 * (degTo + deg - k * (valueMin1 + valueMin0)));
        mY = k * dx + mF;
        return (float)(mY * Math.PI / 180);
    }

    /// <summary>
    /// Uses the same clamp and linear map as ValueToRadians but returns degrees at full double
    /// precision.
    /// </summary>
    protected double ExcStrelk(double x, double valueMin0, double valueMin1, double deg, double degTo)
    {
        if (x < valueMin0)
        {
            return deg;
        }
        if (x > valueMin1)
        {
            return degTo;
        }

        double k, mF, mY;
        double dx = x;
        k = (degTo - deg) / (valueMin1 - valueMin0);
        mF = 0.5 * (degTo + deg - k * (valueMin1 + valueMin0));
        mY = k * dx + mF;
        return mY;
    }

    /// <summary>
    /// Converts a point with its origin at the control's center and Y up into control pixels. With
    /// Width 200 and Height 100, (10, 20) becomes (110, 30).
    /// </summary>
    protected Point ToScreenPoint(Point vvc)
    {
        return new Point() { X = vvc.X + Width / 2, Y = -vvc.Y + Height / 2 };
    }

    protected double DegreesToRadians(double value)
    {
        // Gives the same value as ToRadians: 180 becomes π.
        double resultRad = value / (360 - 0) * (2 * Math.PI - 0);
        return resultRad;
    }

    /// <summary>
    /// Selects the pointer shape drawn by GaugeHorisonLine.
    /// </summary>
    protected enum drHorisnolType
    {
        Standard = 0,
        Wide = 1,
        DoublePointer = 2,
    }
}

enum colDG1
{
    Solid = 0,
    Dashed = 1,
    Dotted = 2,
    DashDot = 3,
}

enum ColorGradient
{
    None = 0,
    GtoRdYlr = 1,
    HtoC = 2,
    WtoB = 3,
    BtoW = 4,
    BlackShadow = 5,
}
enum DashKind { None = 0, Dashed = 1, Dotted = 2, DashDot = 3 };
enum Enviromnt : int
{
    Baro = 0,
    InHg = 1,
    PitchAndRoll = 2,
}
enum GaugeKind : int
{
    AirSpeed = 5,
    Altitude = 6,
    Heading = 7,
    VerticalSpeed = 8,
    Attitude = 9,
    TurnCoordinator = 10,
    Rpm = 11,
    ManifoldPressure = 12,
    FuelFlow = 13,
    OilTemperature = 14,
    OilPressure = 15,
    FuelQuantity = 16,
}
enum PrimaryFlightDisplayPointer : int
{
    PitchAndRoll = 0,
    Horizon = 1,
    Cadran_1_FILL_PART_I = 2,
    Cadran_2_FILL_PART_I = 3,
    Vario = 4,
    Baro = 5,
    Baro_In_Hg = 6,
    Heading_FILL_PART_I = 7,
    Heading_FILL_PART_1_BUTTOM = 8,
    Qty = 9,
    Cadran_1_CASE = 10,
    Cadran_2_CASE = 11,
    Engine_1 = 12,
    Engine_2 = 13,
    Engine_1_SUBTLE = 14,
    Engine_2_SUBTLE = 15,
    AngleOfAttack = 16,
    VerticalSpeedByProgress_Box = 17,
    Heading_FILL_PART_1 = 18,
    PluginVersion = 19,
    DoubleAirSpeedTrue = 20,
    PitchAndRollCubes = 21,
    Lateral90Plus = 22,
    Lateral67Plus = 23
}
/// <summary>
/// The field names match the range parameters of ValueToRadians and ExcStrelk.
/// </summary>
struct RotateImage
{
    public int valueMin0;
    public int valueMin1;
    public int deg;
    public int degTo;
}
enum FrameKind { Solid = 0, None = 1, Dashed = 2, Dotted = 3 };
enum ScaleStep : int
{
    None = 0,
    Plus1 = 1,
    Plus2 = 2,
    Plus3 = 3,
    Plus4 = 4,
    Plus5 = 5,
    Plus6 = 6,
    Plus7 = 7,
    Minus8 = -8,
    Minus7 = -7,
    Minus6 = -6,
    Minus5 = -5,
}
enum InstrumentKind : int
{
    None = 0,
    Airspeed = 1,
    Altimeter = 2,
    Vario = 3,
    Compass = 4,
    Clock = 5,
    Qty = 6,
    Cadran_1_CASE = 7,
    Engine_2 = 8,
    Flaps = 9,
    Horizon = 10,
    Gear = 11,
    /// <summary>
    /// The values are explicit, so Fuel and Trim keep their numbers even though they are declared
    /// out of order.
    /// </summary>
    Fuel = 13,
    Trim = 12,
    Temperature = 14,
    Pressure = 15,
}
