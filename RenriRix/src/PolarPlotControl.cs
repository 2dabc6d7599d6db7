/*
 * A WinForms control base class with drawing helpers for round, dial-style gauges: markers and
 * needles, tick marks and their numbers, rotated text and images, triangles, centered labels and
 * digit boxes. Most helpers take a Graphics and a width and height, use half of each as the
 * center, and place points with PolarToPoint, which turns a radius and an angle in degrees into a
 * point around that center. Five of the Get*Color methods pick one of two fixed colors from
 * ImageTools.GetContrastColor(BackColor), so BackColor decides the palette at paint time. Pens and
 * brushes come from FontFactory's shared objects and are not disposed here. AxisSpec and TickPoint
 * carry the data for DrawScaleLabels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

internal class PolarPlotControl : Control
{
    /// <summary>
    /// Selects the shape DrawArrowMarker draws: Wide is two stacked lines, while Split and Standard
    /// are the same five-point polygon with a different tip length and spread.
    /// </summary>
    protected enum MarkerStyle
    {
        Standard,
        Split,
        Wide,
        // DualScaleGauge's names, by shape: the two-line needle, the narrow pointer, the wide
        // triangle.
        Needle = Wide,
        Pointer = Standard,
        Triangle = Split
    }
    /// <summary>
    /// Fills and outlines an ellipse whose top-left corner is at (2, 2) and whose size is width - 2
    /// by height - 2, so its far edges reach width and height. The optional inner circle is sized
    /// and centered from width alone, so it only lands in the middle of a square area: for width 40
    /// it is 20 across at offset 10.
    /// </summary>
    protected void DrawCircleMarker(Graphics graphics, float width, float height, bool withCenter = false)
    {
        Color textColor = GetTextColor();
        SolidBrush fillBrush = FontFactory.GetSharedBrush(GetHighlightColor());
        graphics.FillEllipse(fillBrush, 2f, 2f, width - 2f, height - 2f);
        Pen pen = FontFactory.GetSharedPen(textColor, 1f, DashStyle.Solid);
        graphics.DrawEllipse(pen, 2f, 2f, width - 2f, height - 2f);
        if (!withCenter)
        {
            return;
        }
        SolidBrush centerBrush = FontFactory.GetSharedBrush(GetSecondaryColor());
        float size = width * 0.5f;
        float offset = width / 2f - size / 2f;
        graphics.FillEllipse(centerBrush, offset, offset, size, size);
        Pen centerPen = FontFactory.GetSharedPen(GetLineColor(), 2f, DashStyle.Solid);
        graphics.DrawEllipse(centerPen, offset, offset, size, size);
    }
    protected void DrawArrowMarker(Graphics graphics, float width, float height, double angle, MarkerStyle style = MarkerStyle.Standard)
    {
        angle -= 360.0;
        PointF center = new PointF(width / 2f, height / 2f);
        // Every length below is a multiple of half the width, so the marker scales with its box:
        // with width 20 the unit is 10 and the Wide needle reaches 35 pixels from the center.
        float unit = width / 2f;
        SolidBrush brush = FontFactory.GetSharedBrush(ImageTools.GetContrastColor(BackColor));
        // The fill contrasts with BackColor, and the outline takes the contrast color of that
        // fill.
        Color outlineColor = ImageTools.GetContrastColor(brush.Color);
        if (style == MarkerStyle.Wide)
        {
            Pen pen = FontFactory.GetSharedPen(outlineColor, 2.8f, DashStyle.Solid);
            graphics.DrawLine(pen, center, PolarToPoint(center, unit * 2.5, angle));
            Pen fillPen = FontFactory.GetSharedPen(brush.Color, 6f, DashStyle.Solid);
            graphics.DrawLine(fillPen, center, PolarToPoint(center, unit * 3.5, angle));
            return;
        }
        double tipLength;
        int spread;
        // Split gives a longer tip and a 9-degree spread on each side of the tip; any other style
        // gets 0.75 units and 1 degree.
        if (style == MarkerStyle.Split)
        {
            tipLength = 1.5;
            spread = 9;
        }
        else
        {
            tipLength = 0.75;
            spread = 1;
        }
        // The five points are a side point 3 units out at a right angle, a back point, the tip, a
        // point just behind the tip and a point 1 unit out. A negative radius lands on the far
        // side of the center: for Standard, tipLength 0.75 gives radii -5.25, 0.75 and -0.25.
        PointF[] points = new PointF[5];
        points[0] = PolarToPoint(center, unit * 3.0, angle - 90.0);
        points[1] = PolarToPoint(center, unit * (tipLength - 6.0), angle - spread);
        points[2] = PolarToPoint(center, unit * tipLength, angle);
        points[3] = PolarToPoint(center, unit * (tipLength - 1.0), angle + spread);
        points[4] = PolarToPoint(center, unit * 1.0, angle + 0.0);
        graphics.FillPolygon(brush, points);
        // The outline is drawn after the fill so that it stays visible on top.
        Pen outlinePen = FontFactory.GetSharedPen(outlineColor, 3f, DashStyle.Solid);
        graphics.DrawPolygon(outlinePen, points);
    }
    /// <summary>
    /// Draws a filled and outlined dot a quarter of the width across, centered using width for both
    /// axes: width 40 gives size 10 at offset 15.
    /// </summary>
    protected void DrawDot(Graphics graphics, float width, float height)
    {
        SolidBrush brush = FontFactory.GetSharedBrush(GetShadowColor());
        float size = width * 0.25f;
        float offset = width / 2f - size / 2f;
        graphics.FillEllipse(brush, offset, offset, size, size);
        Pen pen = FontFactory.GetSharedPen(GetLineColor(), 2f, DashStyle.Solid);
        graphics.DrawEllipse(pen, offset, offset, size, size);
    }
    protected void DrawTickMarks(Graphics graphics, float width, float height, double startAngle, double endAngle, double step, double length, float lineWidth, Color color, double inset = 0.0)
    {
        // Subtracting 90 makes an input of 0 point up, because PolarToPoint measures from the +x
        // axis with y growing downward. Angles therefore grow clockwise on screen.
        startAngle -= 90.0;
        endAngle -= 90.0;
        PointF center = new PointF(width / 2f, height / 2f);
        // The 2-pixel reduction keeps the outer end of each tick one pixel inside the width.
        float radius = (width - 2f) / 2f;
        Pen pen = FontFactory.GetSharedPen(color, lineWidth, DashStyle.Solid);
        // Both ends are rounded to one decimal before comparing, so floating error from repeated
        // additions does not drop the last tick. The end angle is inclusive: 0 to 270 in steps of
        // 27 draws 11 ticks.
        for (double angle = startAngle; Math.Round(angle, 1) <= Math.Round(endAngle, 1); angle += step)
        {
            // Each tick runs from radius - inset - length out to radius - inset, so inset moves
            // the whole tick inward.
            PointF inner = PolarToPoint(center, radius - length - inset, angle);
            PointF outer = PolarToPoint(center, radius - inset, angle);
            graphics.DrawLine(pen, inner, outer);
            // A zero step draws a single tick at startAngle instead of looping on the same angle.
            if (step == 0.0)
            {
                break;
            }
        }
    }
    protected void DrawTickLabels(Graphics graphics, float width, float height, double startAngle, double endAngle, double step, double inset, int startValue, int endValue, Color color)
    {
        startAngle -= 90.0;
        endAngle -= 90.0;
        PointF center = new PointF(width / 2f, height / 2f);
        float radius = (width - 2f) / 2f;
        // labelCount counts whole intervals and valueStep uses integer division, so fractions are
        // dropped. For example, 0 to 270 degrees in steps of 27 with values 0 to 100 gives 10
        // intervals and labels 0, 10, ..., 100 at 11 positions.
        int labelCount = (int)((endAngle - startAngle) / step);
        int valueStep = (endValue - startValue) / labelCount;
        Font font = new Font("Arial", 7.56f, FontStyle.Regular);
        SolidBrush brush = FontFactory.GetSharedBrush(color);
        for (int index = 0; index <= labelCount; index += 1)
        {
            double angle = startAngle + step * index;
            PointF position = PolarToPoint(center, radius - inset, angle);
            int value = startValue + valueStep * index;
            string s = value.ToString();
            SizeF size = graphics.MeasureString(s, font);
            // The measured text box is shifted by amounts from GetHorizontalOffset and
            // GetVerticalOffset, which depend on the angle and the text size.
            float x = position.X - GetHorizontalOffset(angle, size.Width);
            float y = position.Y - GetVerticalOffset(angle, size.Height);
            graphics.DrawString(s, font, brush, x, y);
        }
    }
    /// <summary>
    /// Unlike the tick helpers, the angle is not shifted by 90 here, and only one turn is removed
    /// when it exceeds 360.
    /// </summary>
    protected void DrawRotatedText(Graphics graphics, float width, float height, string text, double angle, Color color, double inset = 0.0, float fontSize = 10f, FontStyle fontStyle = FontStyle.Regular)
    {
        if (angle > 360.0)
        {
            angle -= 360.0;
        }
        double textAngle = angle - 0.0;
        PointF center = new PointF(width / 2f, height / 2f);
        float radius = (width - 2f) / 2f;
        Font font = new Font("Arial", fontSize, fontStyle);
        SolidBrush brush = FontFactory.GetSharedBrush(color);
        PointF position = PolarToPoint(center, radius - inset, textAngle);
        SizeF size = graphics.MeasureString(text, font);
        float x = position.X;
        float y = position.Y;
        int padding = 0;
        if (angle % 0.0 != 0.0)
        {
            padding = 2;
        }
        // GDI+ prepends these transforms, so the last translation is applied to the drawn point
        // first. It moves (x, y) to near the origin, the rotation turns the text by angle degrees,
        // and the first translation moves it to (x - 4, y).
        graphics.TranslateTransform(x - 4f, y);
        graphics.RotateTransform((float)angle);
        graphics.TranslateTransform(-x - GetVerticalOffset(textAngle, size.Width + padding), -y - GetHorizontalOffset(textAngle, size.Height + padding));
        graphics.DrawString(text, font, brush, x, y);
        // ResetTransform clears the whole transform, including any the caller had set before this
        // call.
        graphics.ResetTransform();
    }
    protected void DrawTriangle(Graphics graphics, float width, float height, Color color, double inset, double angle, bool inward, float length, float spreadAngle, bool fill = false)
    {
        // Uses the same convention as DrawTickMarks, where 0 points up. The radius is the full
        // half-width, though, with no 2-pixel reduction.
        angle -= 90.0;
        PointF center = new PointF(width / 2f, height / 2f);
        float radius = width / 2f;
        PointF[] points = new PointF[3];
        // Inward puts the apex length pixels closer to the center, with the base on the circle at
        // radius - inset. Outward puts the apex on the circle and the base further in. Either way
        // the base corners sit spreadAngle degrees to each side of the apex.
        if (inward)
        {
            points[0] = PolarToPoint(center, radius - inset - length, angle);
            points[1] = PolarToPoint(center, radius - inset, angle - spreadAngle);
            points[2] = PolarToPoint(center, radius - inset, angle + spreadAngle);
        }
        else
        {
            points[0] = PolarToPoint(center, radius - inset, angle);
            points[1] = PolarToPoint(center, radius - inset - length, angle - spreadAngle);
            points[2] = PolarToPoint(center, radius - inset - length, angle + spreadAngle);
        }
        // Fills the triangle when fill is true, otherwise draws a 2-pixel outline.
        if (fill)
        {
            graphics.FillPolygon(FontFactory.GetSharedBrush(color), points);
            return;
        }
        graphics.DrawPolygon(FontFactory.GetSharedPen(color, 2f, DashStyle.Solid), points);
    }
    /// <summary>
    /// Builds the triangle in plain screen coordinates from a given apex. Since y grows downward,
    /// pointsDown puts the base above the apex: apex (50, 50) with length 8 and halfWidth 4 gives
    /// base corners (46, 42) and (54, 42).
    /// </summary>
    protected void DrawTriangle(Graphics graphics, float width, float height, Color color, PointF apex, bool pointsDown, float length, float halfWidth, bool fill = false)
    {
        PointF[] points = new PointF[3];
        points[0] = apex;
        if (pointsDown)
        {
            points[1] = new PointF(apex.X - halfWidth, apex.Y - length);
            points[2] = new PointF(apex.X + halfWidth, apex.Y - length);
        }
        else
        {
            points[1] = new PointF(apex.X - halfWidth, apex.Y + length);
            points[2] = new PointF(apex.X + halfWidth, apex.Y + length);
        }
        if (fill)
        {
            graphics.FillPolygon(FontFactory.GetSharedBrush(color), points);
            return;
        }
        graphics.DrawPolygon(FontFactory.GetSharedPen(color, 2f, DashStyle.Solid), points);
    }
    /// <summary>
    /// Places the label with its top at 80% of the height.
    /// </summary>
    protected void DrawLabel(Graphics graphics, float width, float height, string text)
    {
        DrawLabelSized(graphics, width, height, text, 0.8f);
    }
    /// <summary>
    /// Centers the text horizontally and puts its top edge at height * heightFactor: width 100 with
    /// text 30 wide draws at x 35.
    /// </summary>
    protected void DrawLabelSized(Graphics graphics, float width, float height, string text, float heightFactor, float fontSize = 10f)
    {
        Font font = new Font("Arial", fontSize, FontStyle.Regular);
        SolidBrush brush = FontFactory.GetSharedBrush(GetTextColor());
        SizeF size = graphics.MeasureString(text, font);
        graphics.DrawString(text, font, brush, width / 2f - size.Width / 2f, height * heightFactor);
    }
    /// <summary>
    /// Works out a vertical shift for a label from its angle and text height with a piecewise fold.
    /// For example, angle -90 (the top) becomes 0, gives offset 0 and returns -12.5, which
    /// DrawTickLabels subtracts, so the text moves down 12.5 pixels.
    /// </summary>
    private float GetVerticalOffset(double angle, double size)
    {
        angle += 90.0;
        if (angle > 315.0)
        {
            angle -= 360.0;
        }
        if (angle > 45.0)
        {
            angle -= 270.0;
            angle = 225.0 - angle;
        }
        double factor = size / 45.0;
        float offset = (float)(angle * factor);
        if (angle < 45.0)
        {
            return offset - 12.5f;
        }
        return offset;
    }
    private float GetHorizontalOffset(double angle, double size)
    {
        // Negative angles are moved up by 360, so -90 becomes 270.
        if (angle < 0.0)
        {
            angle = 180.0 + (180.0 + angle);
        }
        // For angle 270 and size 20: 270 - 270 gives 0, offset 0, and the result is -3, so
        // DrawTickLabels draws the label 3 pixels right of its point.
        if (angle > 45.0)
        {
            angle -= 270.0;
        }
        else
        {
            angle = 45.0 - angle;
        }
        double factor = size / 45.0;
        float offset = (float)(angle * factor);
        if (angle < 45.0)
        {
            return offset - 3f;
        }
        return offset + 12.5f;
    }
    /// <summary>
    /// Angle 0 points right, and increasing angles turn clockwise on screen because y grows
    /// downward: center (50, 50) with radius 10 and angle 0 gives (60, 50).
    /// </summary>
    protected PointF PolarToPoint(PointF center, double radius, double angle)
    {
        double x = center.X + radius * Math.Cos(DegreesToRadians(angle));
        double y = center.Y + radius * Math.Sin(DegreesToRadians(angle));
        return new PointF((float)x, (float)y);
    }
    /// <summary>
    /// PolarToPoint converts through this factor, so changing it moves the points of every helper
    /// built on PolarToPoint.
    /// </summary>
    protected double DegreesToRadians(double degrees)
    {
        return degrees * 0.0174;
    }
    /// <summary>
    /// Returns one fixed color when ColorExtensions.SameArgb reports the contrast color of
    /// BackColor as white, and another when it does not. The next four methods follow the same
    /// two-way pattern.
    /// </summary>
    protected Color GetTextColor()
    {
        Color color = ImageTools.GetContrastColor(BackColor);
        if (!ColorExtensions.SameArgb(color, Color.White))
        {
            return Color.FromArgb(64, 50, 37);
        }
        return Color.FromArgb(60, 60, 49);
    }
    /// <summary>
    /// DrawCircleMarker uses this color for the inner circle, and DrawDigitBox uses it for the
    /// border and separator.
    /// </summary>
    protected Color GetSecondaryColor()
    {
        Color color = ImageTools.GetContrastColor(BackColor);
        if (!ColorExtensions.SameArgb(color, Color.White))
        {
            return Color.FromArgb(215, 44, 215);
        }
        return Color.FromArgb(44, 215, 44);
    }
    /// <summary>
    /// Fill color of the outer circle in DrawCircleMarker.
    /// </summary>
    protected Color GetHighlightColor()
    {
        Color color = ImageTools.GetContrastColor(BackColor);
        if (!ColorExtensions.SameArgb(color, Color.White))
        {
            return Color.FromArgb(37, 60, 49);
        }
        return Color.FromArgb(50, 50, 37);
    }
    /// <summary>
    /// Fill color of the dot in DrawDot.
    /// </summary>
    protected Color GetShadowColor()
    {
        Color color = ImageTools.GetContrastColor(BackColor);
        if (!ColorExtensions.SameArgb(color, Color.White))
        {
            return Color.FromArgb(171, 171, 143);
        }
        return Color.FromArgb(192, 49, 49);
    }
    /// <summary>
    /// Used for outlines in DrawCircleMarker and DrawDot, and for the background and frame of
    /// DrawDigitBox.
    /// </summary>
    protected Color GetLineColor()
    {
        Color color = ImageTools.GetContrastColor(BackColor);
        if (!ColorExtensions.SameArgb(color, Color.White))
        {
            return Color.FromArgb(109, 154, 184);
        }
        return Color.FromArgb(0, 0, 0);
    }
    /// <summary>
    /// Returns the contrast color itself, the value the other Get*Color methods compare against
    /// white.
    /// </summary>
    protected Color GetBackgroundColor()
    {
        return ImageTools.GetContrastColor(BackColor);
    }
    /// <summary>
    /// The same angle feeds Math.Cos and Math.Sin as radians and, scaled by a fixed factor,
    /// RotateTransform as degrees. When location differs from pivot, the offsets come from the
    /// pivot's distance from the origin and its Atan angle; pivot.X of 0 leaves that angle at 0,
    /// which avoids the division. The position is multiplied by scale after adding the offsets, and
    /// the size by imageScale.
    /// </summary>
    protected void DrawRotatedImage(PaintEventArgs e, Image image, double angle, Point location, Point pivot, double scale, double imageScale = -1.0)
    {
        double pivotAngle = 0.0;
        double offsetX = 0.0;
        double offsetY = 3.059;
        // Passing 0 or a negative value means the image is drawn at the same scale as the positions.
        if (imageScale <= 0.0)
        {
            imageScale = scale;
        }
        if (location != pivot)
        {
            if (pivot.X != 0)
            {
                pivotAngle = Math.Atan(pivot.Y / (double)pivot.X);
            }
            double distance = Math.Sqrt(pivot.X * pivot.X + pivot.Y * pivot.Y);
            offsetX = (float)(distance * (Math.Cos(angle - pivotAngle) - Math.Cos(angle) * Math.Cos(angle + pivotAngle) - Math.Sin(angle) * Math.Sin(angle + pivotAngle)));
            offsetY = (float)(distance * (Math.Sin(pivotAngle - angle) + Math.Sin(angle) * Math.Cos(angle + pivotAngle) - Math.Cos(angle) * Math.Sin(angle + pivotAngle)));
        }
        // Rotation is about the Graphics origin, not the image, and ResetTransform afterwards also
        // clears any transform the caller had set.
        e.Graphics.RotateTransform((float)(angle * 45.0 / 8.2));
        e.Graphics.DrawImage(image, (float)((location.X + offsetX) * scale), (float)((location.Y + offsetY) * scale), (float)(image.Width * imageScale), (float)(image.Height * imageScale));
        e.Graphics.ResetTransform();
    }
    /// <summary>
    /// Uses the same pivot offset as DrawRotatedImage with its own rotation factor. The position
    /// and both ellipse sizes are multiplied by scale, and fill chooses between a filled ellipse
    /// and a 3-pixel outline.
    /// </summary>
    protected void DrawRotatedEllipse(Graphics graphics, double angle, Point location, Point pivot, float ellipseWidth, float ellipseHeight, double scale, Color color, bool fill = false)
    {
        double pivotAngle = 0.0;
        double offsetX = 0.0;
        double offsetY = 0.0;
        if (location != pivot)
        {
            if (pivot.X != 0)
            {
                pivotAngle = Math.Atan(pivot.Y / (double)pivot.X);
            }
            double distance = Math.Sqrt(pivot.X * pivot.X + pivot.Y * pivot.Y);
            offsetX = distance * (Math.Cos(angle - pivotAngle) - Math.Cos(angle) * Math.Cos(angle + pivotAngle) - Math.Sin(angle) * Math.Sin(angle + pivotAngle));
            offsetY = distance * (Math.Sin(pivotAngle - angle) + Math.Sin(angle) * Math.Cos(angle + pivotAngle) - Math.Cos(angle) * Math.Sin(angle + pivotAngle));
        }
        graphics.RotateTransform((float)(angle * 225.0 / 8.8));
        if (fill)
        {
            graphics.FillEllipse(FontFactory.GetSharedBrush(color), (float)((location.X + offsetX) * scale), (float)((location.Y + offsetY) * scale), (float)((double)ellipseWidth * scale), (float)((double)ellipseHeight * scale));
        }
        else
        {
            graphics.DrawEllipse(FontFactory.GetSharedPen(color, 3f, DashStyle.Solid), (float)((location.X + offsetX) * scale), (float)((location.Y + offsetY) * scale), (float)((double)ellipseWidth * scale), (float)((double)ellipseHeight * scale));
        }
        graphics.ResetTransform();
    }
    /// <summary>
    /// Places the image on a circle around location without rotating it: the angle is in radians
    /// with 0 pointing up and increasing clockwise. For example, radius 10 and angle 0 give offset
    /// (0, -10), so the image sits above location.
    /// </summary>
    protected void DrawImageAtAngle(PaintEventArgs e, Image image, int radius, double angle, Point location, double scale)
    {
        double offsetX = radius * Math.Sin(angle);
        double offsetY = -(double)radius * Math.Cos(angle);
        e.Graphics.DrawImage(image, (float)((location.X + offsetX) * scale), (float)((location.Y + offsetY) * scale), (float)(image.Width * scale), (float)(image.Height * scale));
    }
    protected void DrawRotatedImageOffset(Graphics graphics, Image image, double angle, double offsetAngle, Point location, int offset, Point pivot, double scale, double imageScale = -1.0)
    {
        // Unlike DrawRotatedImage, only negative values fall back to scale, so an explicit 0 stays
        // 0 and the image is drawn with zero size.
        if (imageScale < 0.0)
        {
            imageScale = scale;
        }
        double pivotAngle = 0.0;
        double offsetX = 0.0;
        double offsetY = 0.0;
        if (location != pivot)
        {
            if (pivot.X != 0)
            {
                pivotAngle = Math.Atan(pivot.Y / (double)pivot.X);
            }
            double distance = Math.Sqrt(pivot.X * pivot.X + pivot.Y * pivot.Y);
            offsetX = distance * (Math.Cos(angle - pivotAngle) - Math.Cos(angle) * Math.Cos(angle + pivotAngle) - Math.Sin(angle) * Math.Sin(angle + pivotAngle));
            offsetY = distance * (Math.Sin(pivotAngle - angle) + Math.Sin(angle) * Math.Cos(angle + pivotAngle) - Math.Cos(angle) * Math.Sin(angle + pivotAngle));
        }
        // Besides the pivot offset, moves the image offset pixels along offsetAngle, using the
        // same up-is-zero convention as DrawImageAtAngle.
        double shiftX = offset * Math.Sin(offsetAngle);
        double shiftY = -(double)offset * Math.Cos(offsetAngle);
        graphics.RotateTransform((float)(angle * 45.0 / 8.8));
        graphics.DrawImage(image, (float)((location.X + offsetX + shiftX) * scale), (float)((location.Y + offsetY + shiftY) * scale), (float)(image.Width * imageScale), (float)(image.Height * imageScale));
        // Undoes its own rotation by rotating back by the same amount rather than calling
        // ResetTransform, so a transform set by the caller survives.
        graphics.RotateTransform((float)(-angle * 45.0 / 8.8));
    }
    /// <summary>
    /// Draws an odometer-style row of digits. A digit width of exactly 13 selects the smaller
    /// 7-point font with no vertical text offset; any other width uses 9 points and a 2-pixel
    /// offset.
    /// </summary>
    protected void DrawDigitBox(Graphics graphics, int digits, double value, PointF location, SizeF digitSize, int separatorIndex = -1)
    {
        int fontSize = 9;
        int textOffset = 2;
        if (digitSize.Width == 13f)
        {
            fontSize = 7;
            textOffset = 0;
        }
        Font font = FontFactory.GetCachedFont(fontSize, FontStyle.Bold);
        SolidBrush textBrush = FontFactory.GetSharedBrush(GetTextColor());
        Color secondaryColor = GetSecondaryColor();
        SolidBrush borderBrush = FontFactory.GetSharedBrush(secondaryColor);
        graphics.FillRectangle(borderBrush, location.X - 2f, location.Y - 2f, digitSize.Width * digits + 2f, digitSize.Height + 2f);
        SolidBrush backgroundBrush = FontFactory.GetSharedBrush(GetLineColor());
        graphics.FillRectangle(backgroundBrush, location.X, location.Y, digitSize.Width * digits, digitSize.Height);
        // A separatorIndex of 0 or less draws no separator; otherwise the line goes at the left
        // edge of that digit cell, counted from the left.
        if (separatorIndex > 0)
        {
            Pen pen = FontFactory.GetSharedPen(secondaryColor, 3.8f, DashStyle.Solid);
            graphics.DrawLine(pen, location.X + digitSize.Width * separatorIndex, location.Y, location.X + digitSize.Width * separatorIndex, location.Y + digitSize.Height);
        }
        Pen framePen = FontFactory.GetSharedPen(GetLineColor(), 3.8f, DashStyle.Solid);
        graphics.DrawRectangle(framePen, location.X - 2f, location.Y - 2f, digitSize.Width * digits + 3f, digitSize.Height + 3f);
        // Position 0 is the units digit and is drawn in the rightmost cell. For example, 4072 in 5
        // digits reads 04072, and digits beyond the count are dropped, so 12345 in 3 digits shows
        // 345.
        for (int position = 0; position < digits; position += 1)
        {
            double digitValue = value / Math.Pow(10.0, position) % 10.0;
            int digit = (int)Math.Floor(digitValue);
            int x = (int)(digitSize.Width * (digits - position - 1));
            graphics.DrawString(digit.ToString(), font, textBrush, location.X + x, location.Y + textOffset);
        }
    }
    /// <summary>
    /// Builds TickCount + 2 evenly spaced points from Min to Max inclusive, where X is the printed
    /// value and Y sets placement. MinX 0, MaxX 100 and TickCount 3 give values 0, 25, 50, 75 and
    /// 100.
    /// </summary>
    protected void DrawScaleLabels(PaintEventArgs e, Image image, AxisSpec axis, Point location, int radius, bool showText, double scale)
    {
        int textHeight = (int)(axis.FontSize * 1.5 / scale);
        Point textPoint = default(Point);
        Point center = default(Point);
        Font font = new Font("Arial", axis.FontSize);
        SolidBrush brush = FontFactory.GetSharedBrush(axis.Color);
        TickPoint[] ticks = new TickPoint[2 + axis.TickCount];
        ticks[0].X = axis.MinX;
        ticks[0].Y = axis.MinY;
        ticks[ticks.Length - 1].X = axis.MaxX;
        ticks[ticks.Length - 1].Y = axis.MaxY;
        for (int index = 1; index < axis.TickCount + 1; index += 1)
        {
            ticks[index].X = (axis.MaxX - axis.MinX) / (axis.TickCount + 1) * index + axis.MinX;
            ticks[index].Y = (axis.MaxY - axis.MinY) / (axis.TickCount + 1) * index + axis.MinY;
        }
        // The center uses half the width for both coordinates, so the layout assumes a square
        // control.
        center.X = (int)(Width / 2.0 / scale);
        center.Y = center.X;
        for (int tickIndex = 0; tickIndex < ticks.Length; tickIndex += 1)
        {
            TickPoint tick = ticks[tickIndex];
            double angle = 90.0 - tick.Y;
            float value = tick.X;
            string text = value.ToString(CultureInfo.CurrentCulture);
            // The text width is estimated from the character count and font size rather than
            // measured.
            int textWidth = (int)(text.Length * (double)axis.FontSize * 0.75 / scale);
            int labelRadius = (int)(radius - 0.35 * image.Height - 0.5 * textWidth);
            textPoint.X = (int)((labelRadius * Math.Cos(tick.Y) - 1.5 * textWidth + center.X) * scale);
            textPoint.Y = (int)((-(double)labelRadius * Math.Sin(tick.Y) - 1.5 * textHeight + center.Y) * scale);
            // Draws the image for every tick, with the center as pivot and a fixed image scale of
            // 0.7; showText only controls the numbers.
            DrawRotatedImage(e, image, angle, location, center, scale, 0.7);
            if (showText)
            {
                e.Graphics.DrawString(text, font, brush, textPoint);
            }
        }
    }
    /// <summary>
    /// Maps value linearly from the input range to the output range and then multiplies by a fixed
    /// factor. Out-of-range values return the matching end, scaled by the same factor. The
    /// intercept equals outMin - slope * inMin: 0 to 100 mapped to 0 to 270 gives slope 2.7,
    /// intercept 0, and 50 maps to 135 before the factor is applied.
    /// </summary>
    protected double MapScaledValue(double value, double inMin, double inMax, double outMin, double outMax)
    {
        if (value < inMin)
        {
            return (float)(outMin * 8.8 / 270.0);
        }
        if (value > inMax)
        {
            return (float)(outMax * 8.8 / 270.0);
        }
        double x = value;
        double slope = (outMax - outMin) / (inMax - inMin);
        double intercept = 0.5 * (outMax + outMin - slope * (inMax + inMin));
        double result = slope * x + intercept;
        return result * 8.8 / 270.0;
    }
    /// <summary>
    /// Maps value linearly and clamps to the ends of the output range. For 0 to 10 mapped to 100 to
    /// 200: slope 10, intercept 100, so 4 gives 140 and -1 gives 100.
    /// </summary>
    protected double MapValue(double value, double inMin, double inMax, double outMin, double outMax)
    {
        if (value < inMin)
        {
            return outMin;
        }
        if (value > inMax)
        {
            return outMax;
        }
        double slope = (outMax - outMin) / (inMax - inMin);
        double intercept = 0.5 * (outMax + outMin - slope * (inMax + inMin));
        return slope * value + intercept;
    }
    /// <summary>
    /// Converts a point with its origin at the control's center and y pointing up into control
    /// coordinates: in a 200 by 100 control, (10, 20) becomes (110, 30). The halves use integer
    /// division, so odd sizes round down.
    /// </summary>
    protected Point FlipPoint(Point point)
    {
        return new Point
        {
            X = point.X + Width / 2,
            Y = -point.Y + Height / 2
        };
    }
    protected double RadiansToDegrees(double radians)
    {
        return radians * 180.0 / Math.PI;
    }
}
/// <summary>
/// Input for DrawScaleLabels: the X values are printed as labels, the Y values set where each label
/// goes, and TickCount is the number of ticks between the two ends.
/// </summary>
internal struct AxisSpec
{
    internal float MinX;
    internal float MinY;
    internal float MaxX;
    internal float MaxY;
    internal int TickCount;
    internal int FontSize;
    internal Color Color;
    internal AxisKind Kind;
    public AxisSpec(float minX, float minY, float maxX, float maxY, int tickCount, int fontSize, Color color, AxisKind kind)
    {
        MinX = minX;
        MinY = minY;
        MaxX = maxX;
        MaxY = maxY;
        TickCount = tickCount;
        FontSize = fontSize;
        Color = color;
        Kind = kind;
    }
}
/// <summary>
/// One interpolated tick built by DrawScaleLabels: X is the value printed and Y the value used for
/// placement.
/// </summary>
internal struct TickPoint
{
    internal float X;
    internal float Y;
    public TickPoint(float x, float y)
    {
        X = x;
        Y = y;
    }
}
