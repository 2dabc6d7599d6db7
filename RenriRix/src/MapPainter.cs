/*
 * Draws map content onto a Graphics supplied by the caller: base tiles with an attribution string,
 * text and labels, shapes built in geographic space, lines, paths, arcs, circles, polygons, and
 * symbols of fixed pixel size. Every geographic input reaches the screen through mapControl.ecz,
 * which takes longitude before latitude and returns a Point on the control. Shapes built in
 * geographic space (arrow, cross, rectangle, arc and great-circle steps) are first made as
 * GeoPoint arrays or lists with GeoMath calls, and then passed to DrawPolygon, DrawPath or
 * DrawLine. The only state is the mapControl reference, set by the constructor and cleared by
 * Dispose, so no drawing method may be called after Dispose. Several methods switch SmoothingMode
 * to None while drawing and set it to HighQuality afterwards rather than restoring the caller's
 * earlier value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Stateless apart from the control reference; each call makes its own pens, brushes and fonts, and
/// drawing order within a call decides what ends up on top.
/// </summary>
internal class MapPainter : IDisposable
{
    /// <summary>
    /// Step size for DrawGreatCircle, in the same units as the distance from GeoMath.Es, because
    /// that distance is divided by it to count the steps.
    /// </summary>
    private const double SegmentLength = 1.3089969389957472d;
    /// <summary>
    /// The logger is looked up under MapControl's name, so messages from here appear under that
    /// logger rather than under MapPainter.
    /// </summary>
    private readonly NLog.Logger log = NLog.LogManager.GetLogger(nameof(MapControl));
    /// <summary>
    /// Set once by the constructor; Dispose disposes it and sets it to null, so this instance owns
    /// the control's lifetime.
    /// </summary>
    private MapControl mapControl;
    /// <summary>
    /// Pixel length of the pointed tip added to the DrawText background; when the tip points left
    /// it also shifts the text right by the same amount.
    /// </summary>
    private const int ArrowWidth = 5;
    /// <summary>
    /// Backing shape painted behind the text in DrawLabelAt. Square and Round take the measured
    /// text box as their size; Disc uses the larger side of that box as its diameter; None paints
    /// nothing.
    /// </summary>
    public enum MarkerShape
    {
        None = 0,
        Square = 1,
        Round = 2,
        Disc = 3
    }

    /// <summary>
    /// Pixel radius of the DrawCompass ring. Ticks run 10 px inward from it, and the tick with
    /// index 9 runs 28 px inward.
    /// </summary>
    private const int CompassRadius = 100;

    /// <summary>
    /// Passed to every TileRenderer that DrawMap creates.
    /// </summary>
    private static readonly RenderMode DefaultRenderMode = RenderMode._2D;

    /// <summary>
    /// Stores the control as given, with no null check; a null control makes every later drawing
    /// call throw when it reaches mapControl.
    /// </summary>
    public MapPainter(MapControl control)
    {
        mapControl = control;
    }

    /// <summary>
    /// A second call finds the field already null and returns, so repeated disposal does nothing
    /// more.
    /// </summary>
    public void Dispose()
    {
        if (mapControl == null)
        {
            return;
        }
        mapControl.Dispose();
        mapControl = null;
    }

    /// <summary>
    /// Makes a fresh TileRenderer on each call from the control's FOB, peb, client size, the tile
    /// source and the map type. It lets that renderer paint into graphics, then writes the
    /// renderer's Stb string in the bottom-right corner. Exceptions never leave the method:
    /// out-of-memory and argument errors are logged at Info, anything else at Error, and whatever
    /// was already painted stays on screen.
    /// </summary>
    public void DrawMap(Graphics graphics, MapTileSource tileSource, MapDefinitions.MapType mapType)
    {
        try
        {
            TileRenderer renderer = new TileRenderer(mapControl.FOB, mapControl.peb, mapControl.ClientSize.Width, mapControl.ClientSize.Height, mapControl, tileSource, mapType, DefaultRenderMode);
            // bfe paints into graphics before the attribution is drawn, so the text ends up on top
            // of what bfe draws.
            renderer.bfe(graphics, 0.7f);
            string attribution = renderer.Stb();

            Font font = FontFactory.bwm(7f, FontStyle.Regular);
            Color textColor;
            // Satellite and Hybrid get white attribution text; every other map type gets black.
            if (mapType == MapDefinitions.MapType.Satellite || mapType == MapDefinitions.MapType.Hybrid)
            {
                textColor = Color.White;
            }
            else
            {
                textColor = Color.Black;
            }
            SolidBrush brush = new SolidBrush(textColor);
            // Far on both axes places the string against the bottom-right corner of the client
            // rectangle passed on the next DrawString.
            StringFormat format = new StringFormat
            {
                LineAlignment = StringAlignment.Far,
                Alignment = StringAlignment.Far
            };
            graphics.DrawString(attribution, font, brush, new Rectangle(0, 0, mapControl.ClientSize.Width, mapControl.ClientSize.Height), format);
        }
        catch (OutOfMemoryException outOfMemory)
        {
            // Out-of-memory errors raised while drawing are logged at Info and swallowed.
            log.Info(outOfMemory, "DrawLabel: ");
        }
        catch (System.ArgumentException argumentException)
        {
            // Argument errors are logged at Info with a size message and swallowed.
            log.Info(argumentException, "DrawLabel: Size is too small");
        }
        catch (Exception exception)
        {
            // Any other exception is logged at Error, so a single failed frame does not escape to
            // the paint handler.
            log.Error(exception, "DrawLabel: ");
        }
    }

    /// <summary>
    /// Centers text on the screen point of the coordinate. Only a positive angle rotates the text
    /// and adds a filled background with an arrow tip. An angle of zero or below draws plain
    /// centered text with no background, and backColor is then ignored.
    /// </summary>
    public void DrawText(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color color, FontStyle fontStyle, Color backColor, bool pointRight)
    {
        Point position = mapControl.ecz(longitude, latitude);
        Font font = FontFactory.bwm(fontSize, fontStyle);
        SolidBrush brush = new SolidBrush(color);
        SizeF size = graphics.MeasureString(text, font);
        if (angle > 0.0)
        {
            // Save and Restore bracket the transform changes below, so the caller's transform
            // comes back afterwards.
            GraphicsState state = graphics.Save();
            graphics.ResetTransform();
            // The transforms combine in order: shift the text box so its center sits at the
            // origin, rotate about the origin (Append applies it after the shift), then move to
            // the screen point. For example, a 40×12 box at 90° and position (100,50) takes its
            // corner (0,0) to (-20,-6), then to (6,-20), then to (106,30).
            graphics.TranslateTransform((float)(-size.Width / 2.0), (float)(-size.Height / 2.0));

            graphics.RotateTransform((float)angle, MatrixOrder.Append);
            graphics.TranslateTransform(position.X, position.Y, MatrixOrder.Append);

            // The background is 75% of the measured text height, so 12 px text gets a 9 px tall
            // background.
            float height = size.Height - size.Height * 0.25f;
            //фигура для подложки вывода текста
            PointF[] background = new PointF[5];
            Point textOrigin;
            // Pointing right, the background is a rectangle of text width with a tip at x =
            // Width+5 at half height, and the text starts at the origin. Otherwise the tip sits at
            // x = 0 and both the rectangle and the text move right by ArrowWidth. The center of
            // rotation comes from the text size alone, so in either case the tip sticks out beyond
            // the centered box.
            if (pointRight)
            {
                background[0] = new PointF(0.0f, 0.0f);
                background[1] = new PointF(size.Width, 0.0f);
                background[2] = new PointF(size.Width + ArrowWidth, height / 2.0f);
                background[3] = new PointF(size.Width, height);
                background[4] = new PointF(0.0f, height);
                textOrigin = new Point(0, 0);
            }
            else
            {
                background[0] = new PointF(ArrowWidth, 0.0f);
                background[1] = new PointF(size.Width + ArrowWidth, 0f);
                background[2] = new PointF(size.Width + ArrowWidth, height);
                background[3] = new PointF(ArrowWidth, height);
                background[4] = new PointF(0.0f, height / 2f);
                textOrigin = new Point(ArrowWidth, 0);
            }
            // The background is filled before the text is drawn so that the text is painted over
            // it.
            graphics.FillPolygon(new SolidBrush(backColor), background);

            graphics.DrawString(text, font, brush, textOrigin);
            graphics.Restore(state);
        }
        else
        {
            // Without rotation the top-left corner is the point minus half the measured size,
            // which centers the text on the point.
            graphics.DrawString(text, font, brush, position.X - size.Width / 2.0f, position.Y - size.Height / 2.0f);
        }
    }

    /// <summary>
    /// Moves the label from the screen point along a polar offset. The value from AngleMath.Yc
    /// feeds Cos for X and Sin for Y, each product is rounded to whole pixels, and since screen Y
    /// grows downward a positive sine moves the label down. If Yc returns 0, an offset of 10 adds
    /// 10 to X and 0 to Y.
    /// </summary>
    public void DrawLabel(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, int offset, double offsetAngle, MarkerShape shape = MarkerShape.None, Color shapeColor = default(Color))
    {
        double radians = AngleMath.Yc(offsetAngle);
        Point position = mapControl.ecz(longitude, latitude);
        position.X += (int)Math.Round(offset * Math.Cos(radians));
        position.Y += (int)Math.Round(offset * Math.Sin(radians));
        DrawLabelAt(graphics, text, position, angle, fontSize, color, fontStyle, alignment, shape, shapeColor);
    }

    /// <summary>
    /// Same as the polar overload, but the offsets are plain pixels added to the screen point; with
    /// no offsets the label sits on the coordinate itself.
    /// </summary>
    public void DrawLabel(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, int offsetX = 0, int offsetY = 0, MarkerShape shape = MarkerShape.None, Color shapeColor = default)
    {
        Point position = mapControl.ecz(longitude, latitude);
        position.X += offsetX;
        position.Y += offsetY;
        DrawLabelAt(graphics, text, position, angle, fontSize, color, fontStyle, alignment, shape, shapeColor);
    }

    /// <summary>
    /// Draws text at a screen point with an optional backing shape. A positive angle takes the
    /// rotated path, which always centers the text and ignores alignment. Any other angle takes the
    /// unrotated path, where the shape is centered on the point and alignment sets only the
    /// horizontal placement of the text.
    /// </summary>
    public void DrawLabelAt(Graphics graphics, string text, Point position, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, MarkerShape shape = MarkerShape.None, Color shapeColor = default)
    {
        Font font = FontFactory.bwm(fontSize, fontStyle);
        SolidBrush brush = new SolidBrush(color);
        SizeF size = graphics.MeasureString(text, font);
        if (angle > 0.0)
        {
            GraphicsState state = graphics.Save();

            // Set after Save, so the Restore below puts back the caller's text rendering hint and
            // the SmoothingMode changes as well.
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphics.ResetTransform();
            // Uses the same transform order as DrawText: center the box on the origin, rotate,
            // then move to the point.
            graphics.TranslateTransform((float)(-size.Width / 2.0), (float)(-size.Height / 2.0));
            graphics.RotateTransform((float)angle, MatrixOrder.Append);
            graphics.TranslateTransform(position.X, position.Y, MatrixOrder.Append);
            if (shape != MarkerShape.None)
            {
                // Shapes are filled and outlined with smoothing off, each outline in the text
                // color. SmoothingMode is then set to HighQuality, which Restore undoes on this
                // rotated path.
                graphics.SmoothingMode = SmoothingMode.None;
                switch (shape)
                {
                    case MarkerShape.Square:
                        graphics.FillRectangle(new SolidBrush(shapeColor), 0f, 0f, size.Width, size.Height);
                        graphics.DrawRectangle(new Pen(color), 0f, 0f, size.Width, size.Height);
                        break;
                    case MarkerShape.Round:
                        graphics.FillEllipse(new SolidBrush(shapeColor), 0f, 0f, size.Width, size.Height);
                        graphics.DrawEllipse(new Pen(color), 0f, 0f, size.Width, size.Height);
                        break;
                    case MarkerShape.Disc:
                        {
                            // The disc shares the top-left corner of the text box instead of being
                            // centered on it, so 40×12 text gets a 40×40 disc that spans from that
                            // corner.
                            float diameter = Math.Max(size.Width, size.Height);
                            graphics.FillEllipse(new SolidBrush(shapeColor), 0f, 0f, diameter, diameter);
                            graphics.DrawEllipse(new Pen(color), 0f, 0f, diameter, diameter);
                            break;
                        }
                }
                graphics.SmoothingMode = SmoothingMode.HighQuality;
            }
            graphics.DrawString(text, font, brush, 0.0f, 0.0f);
            graphics.Restore(state);
            return;
        }

        // On the unrotated path every shape is centered on the point, and SmoothingMode stays
        // HighQuality after the shape whatever it was before.
        if (shape != MarkerShape.None)
        {
            graphics.SmoothingMode = SmoothingMode.None;
            switch (shape)
            {
                case MarkerShape.Square:
                    graphics.FillRectangle(new SolidBrush(shapeColor), position.X - size.Width / 2f, position.Y - size.Height / 2f, size.Width, size.Height);
                    graphics.DrawRectangle(new Pen(color), position.X - size.Width / 2f, position.Y - size.Height / 2f, size.Width, size.Height);
                    break;
                case MarkerShape.Round:
                    graphics.FillEllipse(new SolidBrush(shapeColor), position.X - size.Width / 2f, position.Y - size.Height / 2f, size.Width, size.Height);
                    graphics.DrawEllipse(new Pen(color), position.X - size.Width / 2f, position.Y - size.Height / 2f, size.Width, size.Height);
                    break;
                case MarkerShape.Disc:
                    {
                        // The diameter is the larger side of the text box, and the disc is
                        // centered on the point, so 40×12 text gives a 40 px circle from X-20 to
                        // X+20.
                        float diameter = Math.Max(size.Width, size.Height);
                        graphics.FillEllipse(new SolidBrush(shapeColor), position.X - diameter / 2f, position.Y - diameter / 2f, diameter, diameter);
                        graphics.DrawEllipse(new Pen(color), position.X - diameter / 2f, position.Y - diameter / 2f, diameter, diameter);
                        break;
                    }
            }
            graphics.SmoothingMode = SmoothingMode.HighQuality;
        }
        // The text is always vertically centered. For text 40 px wide at X = 100, Far starts it at
        // 60 so it ends at the point, Near starts it at 100, and Center starts it at 80. Any other
        // enum value draws no text.
        switch (alignment)
        {
            case StringAlignment.Far:
                graphics.DrawString(text, font, brush, position.X - size.Width, position.Y - size.Height / 2f);
                break;
            case StringAlignment.Near:
                graphics.DrawString(text, font, brush, position.X, position.Y - size.Height / 2f);
                break;
            case StringAlignment.Center:
                graphics.DrawString(text, font, brush, position.X - size.Width / 2f, position.Y - size.Height / 2f);
                break;
        }
    }

    /// <summary>
    /// Builds 12 GeoPoints by chaining GeoMath.YHA calls (start point, bearing, distance) from
    /// earlier points, and draws them as one unfilled polygon in array order. With width 6 and
    /// length 8: halfWidth = 3, halfLength = 4, diagonal = 5, length/2 - halfLength/2 = 2, and
    /// width - halfLength*0.5 = 4.
    /// </summary>
    public void DrawArrowShape(Graphics graphics, double latitude, double longitude, double width, double length, double heading, Color color)
    {
        double halfWidth = width * 0.5;
        double halfLength = length * 0.5;
        double diagonal = Math.Sqrt(Math.Pow(width / 2.0, 2.0) + Math.Pow(length / 2.0, 2.0));
        GeoMath.GeoPoint[] points = new GeoMath.GeoPoint[12];
        // The first point lies the diagonal distance back from the given position, on the bearing
        // heading - 180.
        points[0] = GeoMath.YHA(latitude, longitude, heading - 180.0, diagonal, GeoMath.ProjectionKind.Spherical);
        // The bearing changes by relative turns: heading+120, then +180 to heading+300, -60 to
        // heading+240, -180 to heading+60, and +120 to heading+180. The values are not wrapped, so
        // bearings above 360 go to YHA as they are.
        double bearing = heading + 120.0;
        points[1] = GeoMath.YHA(points[0].DH, points[0].Kb, bearing, halfWidth, GeoMath.ProjectionKind.Spherical);
        bearing += 180.0;
        points[2] = GeoMath.YHA(points[0].DH, points[0].Kb, bearing, length / 2.0 - halfLength / 2.0, GeoMath.ProjectionKind.Spherical);
        bearing -= 60.0;
        points[3] = GeoMath.YHA(points[2].DH, points[2].Kb, bearing, width - halfLength * 0.5, GeoMath.ProjectionKind.Spherical);
        bearing -= 180.0;
        points[4] = GeoMath.YHA(points[3].DH, points[3].Kb, bearing, length / 2.0 - halfLength / 2.0, GeoMath.ProjectionKind.Spherical);
        bearing += 120.0;
        points[5] = GeoMath.YHA(points[3].DH, points[4].Kb, bearing, halfWidth, GeoMath.ProjectionKind.Spherical);

        // Points 6 to 11 all use bearing heading+60, with distances of either the full length or
        // halfLength.
        bearing = heading + 60.0;
        points[6] = GeoMath.YHA(points[2].DH, points[1].Kb, bearing, length, GeoMath.ProjectionKind.Spherical);
        points[7] = GeoMath.YHA(points[3].DH, points[4].Kb, bearing, length, GeoMath.ProjectionKind.Spherical);

        points[8] = GeoMath.YHA(points[5].DH, points[5].Kb, bearing, halfLength, GeoMath.ProjectionKind.Spherical);
        points[9] = GeoMath.YHA(points[3].DH, points[4].Kb, bearing, halfLength, GeoMath.ProjectionKind.Spherical);

        points[10] = GeoMath.YHA(points[1].DH, points[1].Kb, bearing, length, GeoMath.ProjectionKind.Spherical);
        points[11] = GeoMath.YHA(points[2].DH, points[2].Kb, bearing, length, GeoMath.ProjectionKind.Spherical);
        // DrawPolygon joins the points in index order and closes the shape back to point 0;
        // reordering the array changes the outline.
        DrawPolygon(graphics, points, color);
    }

    /// <summary>
    /// Builds 14 GeoPoints in geographic space and draws them as one unfilled polygon. The inner
    /// sizes are 0.375 of the outer ones, so width 8 and length 16 give innerWidth 3 and
    /// innerLength 6. The chain starts half the width to the side, on the bearing heading - 90.
    /// </summary>
    public void DrawCrossShape(Graphics graphics, double latitude, double longitude, double width, double length, double heading, Color color)
    {
        double innerWidth = width * 0.375;
        double innerLength = length * 0.375;
        GeoMath.GeoPoint start = GeoMath.YHA(latitude, longitude, heading - 90.0, width / 2.0, GeoMath.ProjectionKind.Spherical);
        GeoMath.GeoPoint[] points = new GeoMath.GeoPoint[14];
        points[0] = GeoMath.YHA(start.DH, start.Kb, heading, innerLength / 2.0, GeoMath.ProjectionKind.Spherical);
        // The bearings run heading+45, heading-45, heading+45, heading+135 and heading-45, and
        // each step starts from the point just computed.
        double bearing = heading + 45.0;
        points[1] = GeoMath.YHA(points[0].DH, points[0].Kb, bearing, width / 2.0 - innerWidth / 2.0, GeoMath.ProjectionKind.Spherical);
        bearing -= 90.0;
        points[2] = GeoMath.YHA(points[1].DH, points[1].Kb, bearing, length / 2.0 - innerLength / 2.0, GeoMath.ProjectionKind.Spherical);
        bearing += 90.0;
        points[3] = GeoMath.YHA(points[2].DH, points[2].Kb, bearing, innerWidth, GeoMath.ProjectionKind.Spherical);
        bearing += 90.0;
        points[4] = GeoMath.YHA(points[3].DH, points[3].Kb, bearing, length / 2.0 - innerLength / 3.0, GeoMath.ProjectionKind.Spherical);
        bearing -= 180.0;
        points[5] = GeoMath.YHA(points[4].DH, points[4].Kb, bearing, width / 2.0 - innerWidth / 2.0, GeoMath.ProjectionKind.Spherical);
        // From here the bearings are set or changed in multiples of 45: heading+315, heading+135,
        // heading+270, heading+315 and heading+180.
        bearing = heading + 45.0 * 7.0;
        points[6] = GeoMath.YHA(points[0].DH, points[0].Kb, bearing, innerLength / 2.0, GeoMath.ProjectionKind.Spherical);

        bearing = heading + 45.0 * 3.0;
        points[7] = GeoMath.YHA(points[6].DH, points[6].Kb, bearing, innerLength, GeoMath.ProjectionKind.Spherical);

        points[8] = GeoMath.YHA(points[4].DH, points[4].Kb, bearing, innerLength / 2 - innerWidth / 2.5, GeoMath.ProjectionKind.Spherical);
        bearing += 45.0 * 3.0;
        points[9] = GeoMath.YHA(points[8].DH, points[8].Kb, bearing, innerWidth, GeoMath.ProjectionKind.Spherical);

        bearing += 45.0 * 1.0;
        points[10] = GeoMath.YHA(points[1].DH, points[1].Kb, bearing, width / 2.0 - innerWidth / 2.0, GeoMath.ProjectionKind.Spherical);
        bearing -= 45.0 * 3.0;
        points[11] = GeoMath.YHA(points[8].DH, points[8].Kb, bearing, innerLength, GeoMath.ProjectionKind.Spherical);
        points[12] = GeoMath.YHA(points[1].DH, points[1].Kb, bearing, innerLength, GeoMath.ProjectionKind.Spherical);
        points[13] = GeoMath.YHA(points[0].DH, points[5].Kb, bearing, innerLength, GeoMath.ProjectionKind.Spherical);

        // The 14 points are joined in index order and closed, exactly as in DrawArrowShape.
        DrawPolygon(graphics, points, color);
    }

    /// <summary>
    /// Measures the ellipsoidal distance between the endpoints and hands it to the overload that
    /// draws the segments, so the distance and SegmentLength share units.
    /// </summary>
    public void DrawGreatCircle(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        double distance = GeoMath.Es(startLatitude, startLongitude, endLatitude, endLongitude, GeoMath.ProjectionKind.Ellipsoidal);
        DrawGreatCircle(graphics, startLatitude, startLongitude, distance, endLatitude, endLongitude, color, width, dashStyle);
    }

    /// <summary>
    /// Draws a path made of short segments. At each intermediate step the bearing toward the end is
    /// recomputed from the current point with hyA, and the path moves SegmentLength along it. The
    /// last iteration goes to the exact end point so no drift is left over. A distance of zero
    /// draws nothing.
    /// </summary>
    public void DrawGreatCircle(Graphics graphics, double startLatitude, double startLongitude, double distance, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        if (distance == 0.0)
        {
            return;
        }
        // For example, a distance of 2.5 × SegmentLength gives 2.5; the loop runs for i = 0, 1 and
        // 2, taking two steps and then a final segment to the end. Any distance shorter than
        // SegmentLength gives one direct segment.
        double segments = distance / SegmentLength;
        GeoMath.GeoPoint from = new GeoMath.GeoPoint(startLatitude, startLongitude);
        for (int i = 0; i < (int)segments + 1; i += 1)
        {
            GeoMath.GeoPoint to;
            if (i == (int)segments)
            {
                to = new GeoMath.GeoPoint(endLatitude, endLongitude);
            }
            else
            {
                double bearing = GeoMath.hyA(from.DH, from.Kb, endLatitude, endLongitude);
                to = GeoMath.YHA(from.DH, from.Kb, bearing, SegmentLength, GeoMath.ProjectionKind.Ellipsoidal);
            }
            // A segment that CrossesDateLine flags is skipped, leaving a gap, because a straight
            // screen line between its ends would cut across the whole map.
            bool crosses = CrossesDateLine(from.DH, from.Kb, to.DH, to.Kb);
            if (!crosses)
            {
                DrawLine(graphics, from.DH, from.Kb, to.DH, to.Kb, color, width, dashStyle);
            }
            // Every step starts from the previous end point whether or not that segment was drawn.
            from = to;
        }
    }

    /// <summary>
    /// Returns true when the longitudes have opposite signs and their absolute values add up to
    /// more than 180: 170 and -175 give 345, so true; 10 and -20 give 30, so false. A zero
    /// longitude has no sign here. Only when the longitudes do not have opposite signs does the
    /// same test run on the latitudes, with a limit of 90.
    /// </summary>
    private bool CrossesDateLine(double latitude1, double longitude1, double latitude2, double longitude2)
    {
        if ((longitude1 < 0.0 && longitude2 > 0.0) || (longitude1 > 0.0 && longitude2 < 0.0))
        {
            double longitudeSum = Math.Abs(longitude1) + Math.Abs(longitude2);
            if (longitudeSum > 180.0)
            {
                return true;
            }
        }
        else if ((latitude1 < 0.0 && latitude2 > 0.0) || (latitude1 > 0.0 && latitude2 < 0.0))
        {
            double latitudeSum = Math.Abs(latitude1) + Math.Abs(latitude2);
            if (latitudeSum > 90.0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Adds each consecutive pair of projected points to one GraphicsPath and strokes it once. A
    /// dash pattern therefore runs on across the vertices, unlike DrawPolyline, which starts a
    /// fresh pen on every segment. With fewer than two points the path stays empty.
    /// </summary>
    public void DrawPath(Graphics graphics, List<GeoMath.GeoPoint> points, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        GraphicsPath path = new GraphicsPath();
        for (int i = 1; i < points.Count; i += 1)
        {
            Point from = mapControl.ecz(points[i - 1].Kb, points[i - 1].DH);
            Point to = mapControl.ecz(points[i].Kb, points[i].DH);
            path.AddLine(from, to);
        }
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawPath(pen, path);
    }

    /// <summary>
    /// Draws each segment with DrawLine, then optionally places one label along the line. The
    /// latitude and longitude arrays are indexed in parallel and must be the same length. A
    /// non-empty label needs labelFont and labelColor, since both are dereferenced.
    /// </summary>
    public void DrawPolyline(Graphics graphics, double[] latitudes, double[] longitudes, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, string label = null, Font labelFont = null, Color? labelColor = default)
    {
        //сами линии
        for (int i = 1; i < latitudes.Length; i++)
        {
            DrawLine(graphics, latitudes[i - 1], longitudes[i - 1], latitudes[i], longitudes[i], color, width, dashStyle);
        }

        if (string.IsNullOrEmpty(label))
        {
            return;
        }
        // The label is skipped when the straight screen distance from the first point to the last
        // is shorter than the measured label width.
        SizeF labelSize = graphics.MeasureString(label, labelFont);
        Point start = mapControl.ecz(longitudes[0], latitudes[0]);
        Point end = mapControl.ecz(longitudes[longitudes.Length - 1], latitudes[latitudes.Length - 1]);
        double screenLength = RectMath.DCc(end, start);
        if (screenLength < labelSize.Width)
        {
            return;
        }

        // The reference point lies halfway along the geodesic from the first point to the last,
        // not halfway along the polyline itself.
        double distance = GeoMath.Es(latitudes[0], longitudes[0], latitudes[latitudes.Length - 1], longitudes[longitudes.Length - 1], GeoMath.ProjectionKind.Ellipsoidal);
        double bearing = GeoMath.hyA(latitudes[0], longitudes[0], latitudes[latitudes.Length - 1], longitudes[longitudes.Length - 1]);
        GeoMath.GeoPoint middle = GeoMath.YHA(latitudes[0], longitudes[0], bearing, distance / 2.0, GeoMath.ProjectionKind.Ellipsoidal);
        // Walks the vertices while their distance to the reference point keeps falling, and stops
        // at the first one that does not fall; the vertex before it becomes the nearest. For
        // distances 5, 3, 4 the loop stops at i = 2, so nearest = 1. If the distance falls all the
        // way, nearest stays at the last index.
        int nearest = latitudes.Length - 1;
        // int.MaxValue serves as a sentinel larger than any real distance, so the first vertex
        // always sets minDistance.
        double minDistance = 2147483647.0;
        for (int i = 0; i < latitudes.Length; i += 1)
        {
            double pointDistance = GeoMath.Es(latitudes[i], longitudes[i], middle.DH, middle.Kb, GeoMath.ProjectionKind.Ellipsoidal);
            if (pointDistance < minDistance)
            {
                minDistance = pointDistance;
            }
            else
            {
                nearest = i - 1;
                break;
            }
        }
        GeoMath.GeoPoint before = null;
        double beforeBearing = 0.0;
        double beforeDistance = 2147483647.0;
        // Candidate one is the midpoint of the segment ending at the nearest vertex. It exists
        // only when that vertex is not the first one; otherwise its distance keeps the sentinel
        // and candidate two wins.
        if (nearest > 0)
        {
            double segmentLength = GeoMath.Es(latitudes[nearest - 1], longitudes[nearest - 1], latitudes[nearest], longitudes[nearest], GeoMath.ProjectionKind.Ellipsoidal);
            beforeBearing = GeoMath.hyA(latitudes[nearest - 1], longitudes[nearest - 1], latitudes[nearest], longitudes[nearest]);
            before = GeoMath.YHA(latitudes[nearest - 1], longitudes[nearest - 1], beforeBearing, segmentLength / 2, GeoMath.ProjectionKind.Ellipsoidal);
            beforeDistance = GeoMath.Es(before.DH, before.Kb, middle.DH, middle.Kb, GeoMath.ProjectionKind.Ellipsoidal);
        }
        GeoMath.GeoPoint after = null;
        double afterBearing = 0.0;
        double afterDistance = 2147483647.0;
        // Candidate two is the midpoint of the segment starting at the nearest vertex. It exists
        // only when that vertex is not the last one.
        if (nearest < latitudes.Length - 1)
        {
            double segmentLength = GeoMath.Es(latitudes[nearest], longitudes[nearest], latitudes[nearest + 1], longitudes[nearest + 1], GeoMath.ProjectionKind.Ellipsoidal);
            afterBearing = GeoMath.hyA(latitudes[nearest], longitudes[nearest], latitudes[nearest + 1], longitudes[nearest + 1]);
            after = GeoMath.YHA(latitudes[nearest], longitudes[nearest], afterBearing, segmentLength / 2, GeoMath.ProjectionKind.Ellipsoidal);
            afterDistance = GeoMath.Es(after.DH, after.Kb, middle.DH, middle.Kb, GeoMath.ProjectionKind.Ellipsoidal);
        }
        // The candidate closer to the reference point hosts the label; on a tie the strict
        // comparison chooses the second one.
        if (beforeDistance < afterDistance)
        {
            // The segment bearing goes through cab with 90, and goes through it again with 180
            // when the result lies strictly between 90 and 270. DrawLabel rotates only for a
            // positive result; a result of zero draws the label level.
            beforeBearing = GeoMath.cab(beforeBearing, 90.0);
            if (beforeBearing > 90.0 && beforeBearing < 270.0)
            {
                beforeBearing = GeoMath.cab(beforeBearing, 180.0);
            }
            DrawLabel(graphics, label, before.DH, before.Kb, beforeBearing, labelFont.Size, labelColor.Value, labelFont.Style, StringAlignment.Center);
        }
        else
        {
            afterBearing = GeoMath.cab(afterBearing, 90.0);
            if (afterBearing > 90.0 && afterBearing < 270.0)
            {
                afterBearing = GeoMath.cab(afterBearing, 180.0);
            }
            DrawLabel(graphics, label, after.DH, after.Kb, afterBearing, labelFont.Size, labelColor.Value, labelFont.Style, StringAlignment.Center);
        }
    }

    /// <summary>
    /// Projects both ends and draws a single straight screen segment with a new pen, so a dash
    /// pattern starts fresh on every call.
    /// </summary>
    public void DrawLine(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point from = mapControl.ecz(startLongitude, startLatitude);
        Point to = mapControl.ecz(endLongitude, endLatitude);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawLine(pen, from, to);
    }

    /// <summary>
    /// Starts at the projected point and ends a fixed number of pixels away, so the length on
    /// screen stays the same at any zoom.
    /// </summary>
    public void DrawLine(Graphics graphics, double latitude, double longitude, int offsetX, int offsetY, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point from = mapControl.ecz(longitude, latitude);
        Point to = new Point(from.X + offsetX, from.Y + offsetY);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawLine(pen, from, to);
    }

    /// <summary>
    /// Draws four lines parallel to the heading. Each runs from a point `length` pixels ahead of
    /// the center to one `length` pixels behind it. The lines on the cab(heading,90) side are solid
    /// and 1 px wide; those on the cab(heading,270) side are dashed and 2 px wide.
    /// </summary>
    public void DrawTrack(Graphics graphics, double latitude, double longitude, Color color, double length, double heading)
    {
        graphics.SmoothingMode = SmoothingMode.None;

        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 1f
        };
        Pen dashedPen = new Pen(color)
        {
            DashStyle = DashStyle.Dash,
            Width = 2.0f
        };
        double forwardAngle = AngleMath.Yc(heading);
        Point front = mapControl.ecz(longitude, latitude);
        front.X += (int)Math.Round(length * Math.Cos(forwardAngle));
        front.Y += (int)Math.Round(length * Math.Sin(forwardAngle));

        double backAngle = AngleMath.Yc(GeoMath.cab(heading, 180.0));
        Point back = mapControl.ecz(longitude, latitude);
        back.X += (int)Math.Round(length * Math.Cos(backAngle));
        back.Y += (int)Math.Round(length * Math.Sin(backAngle));
        // With length 48 the spacing is 5, so each pair of lines sits 2.5 and 7.5 px from the
        // center line. Every coordinate is rounded on its own, so lines can be off by one pixel.
        double spacing = length / 9.6;
        double rightAngle = AngleMath.Yc(GeoMath.cab(heading, 90.0));

        Point point = new Point(front.X, front.Y);
        point.X += (int)Math.Round(spacing / 2.0 * Math.Cos(rightAngle));
        point.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(rightAngle));
        Point point2 = new Point(back.X, back.Y);
        point2.X += (int)Math.Round(spacing / 2.0 * Math.Cos(rightAngle));
        point2.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(rightAngle));

        graphics.DrawLine(pen, point, point2);

        point = new Point(front.X, front.Y);
        point.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(rightAngle));
        point.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(rightAngle));
        point2 = new Point(back.X, back.Y);
        point2.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(rightAngle));
        point2.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(rightAngle));

        graphics.DrawLine(pen, point, point2);

        double leftAngle = AngleMath.Yc(GeoMath.cab(heading, 270.0));

        point = new Point(front.X, front.Y);
        point.X += (int)Math.Round(spacing / 2 * Math.Cos(leftAngle));
        point.Y += (int)Math.Round(spacing / 2 * Math.Sin(leftAngle));
        point2 = new Point(back.X, back.Y);
        point2.X += (int)Math.Round(spacing / 2 * Math.Cos(leftAngle));
        point2.Y += (int)Math.Round(spacing / 2 * Math.Sin(leftAngle));

        graphics.DrawLine(dashedPen, point, point2);

        point = new Point(front.X, front.Y);
        point.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(leftAngle));
        point.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(leftAngle));
        point2 = new Point(back.X, back.Y);
        point2.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(leftAngle));
        point2.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(leftAngle));

        graphics.DrawLine(dashedPen, point, point2);
        // SmoothingMode is left at HighQuality, not at the value it had before the call.
        graphics.SmoothingMode = SmoothingMode.HighQuality;
    }

    /// <summary>
    /// Draws two rails, each `spacing` pixels off the heading line, spanning 2·length pixels, with
    /// two pairs of rungs across them. With length 50 the spacing is 4 and the rails are 100 px
    /// long. The front rungs sit 23 and 27 px from the front, and the back rungs 23 and 19 px from
    /// the back, which is 77 and 81 px from the front.
    /// </summary>
    public void DrawLadder(Graphics graphics, double latitude, double longitude, Color color, double length, double heading)
    {
        graphics.SmoothingMode = SmoothingMode.None;
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 1.7f
        };
        double forwardAngle = AngleMath.Yc(heading);
        Point front = mapControl.ecz(longitude, latitude);
        front.X += (int)Math.Round(length * Math.Cos(forwardAngle));
        front.Y += (int)Math.Round(length * Math.Sin(forwardAngle));
        double backAngle = AngleMath.Yc(GeoMath.cab(heading, 180.0));
        Point back = mapControl.ecz(longitude, latitude);
        back.X += (int)Math.Round(length * Math.Cos(backAngle));
        back.Y += (int)Math.Round(length * Math.Sin(backAngle));
        double spacing = length / 12.5;
        double rightAngle = AngleMath.Yc(GeoMath.cab(heading, 90.0));
        Point frontRight = new Point(front.X, front.Y);
        frontRight.X += (int)Math.Round(spacing * Math.Cos(rightAngle));
        frontRight.Y += (int)Math.Round(spacing * Math.Sin(rightAngle));
        Point backRight = new Point(back.X, back.Y);
        backRight.X += (int)Math.Round(spacing * Math.Cos(rightAngle));
        backRight.Y += (int)Math.Round(spacing * Math.Sin(rightAngle));

        graphics.DrawLine(pen, frontRight, backRight);

        double leftAngle = AngleMath.Yc(GeoMath.cab(heading, 270.0));
        Point frontLeft = new Point(front.X, front.Y);
        frontLeft.X += (int)Math.Round(spacing * Math.Cos(leftAngle));
        frontLeft.Y += (int)Math.Round(spacing * Math.Sin(leftAngle));
        Point backLeft = new Point(back.X, back.Y);
        backLeft.X += (int)Math.Round(spacing * Math.Cos(leftAngle));
        backLeft.Y += (int)Math.Round(spacing * Math.Sin(leftAngle));

        graphics.DrawLine(pen, frontLeft, backLeft);

        // The first front rung is moved back from the front rail ends by length/2 - spacing/2, and
        // the second one moves a further spacing toward the back.
        Point rungStart = new Point(frontRight.X, frontRight.Y);
        rungStart.X += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Cos(backAngle));
        rungStart.Y += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Sin(backAngle));
        Point rungEnd = new Point(frontLeft.X, frontLeft.Y);
        rungEnd.X += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Cos(backAngle));
        rungEnd.Y += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Sin(backAngle));

        graphics.DrawLine(pen, rungStart, rungEnd);

        rungStart = new Point(rungStart.X, rungStart.Y);
        rungStart.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        rungStart.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        rungEnd = new Point(rungEnd.X, rungEnd.Y);
        rungEnd.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        rungEnd.Y += (int)Math.Round(spacing * Math.Sin(backAngle));

        graphics.DrawLine(pen, rungStart, rungEnd);

        // The first back rung is moved forward from the back rail ends by the same amount; the
        // next one then moves spacing back toward the back end, not further forward.
        rungStart = new Point(backRight.X, backRight.Y);
        rungStart.X += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Cos(forwardAngle));
        rungStart.Y += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Sin(forwardAngle));
        rungEnd = new Point(backLeft.X, backLeft.Y);
        rungEnd.X += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Cos(forwardAngle));
        rungEnd.Y += (int)Math.Round((length / 2.0 - spacing / 2.0) * Math.Sin(forwardAngle));

        graphics.DrawLine(pen, rungStart, rungEnd);

        rungStart = new Point(rungStart.X, rungStart.Y);
        rungStart.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        rungStart.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        rungEnd = new Point(rungEnd.X, rungEnd.Y);
        rungEnd.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        rungEnd.Y += (int)Math.Round(spacing * Math.Sin(backAngle));

        graphics.DrawLine(pen, rungStart, rungEnd);
        // SmoothingMode is left at HighQuality afterwards, as in DrawTrack.
        graphics.SmoothingMode = SmoothingMode.HighQuality;
    }

    /// <summary>
    /// Draws a single screen segment with a round anchor at the start and an arrow anchor at the
    /// end; both anchor caps scale with the pen width.
    /// </summary>
    public void DrawArrowLine(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point from = mapControl.ecz(startLongitude, startLatitude);
        Point to = mapControl.ecz(endLongitude, endLatitude);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            StartCap = LineCap.RoundAnchor,
            EndCap = LineCap.ArrowAnchor,
            Width = width
        };
        graphics.DrawLine(pen, from, to);
    }

    /// <summary>
    /// Turns a center and radius into a projected bounding box: the top-left corner lies radius
    /// along bearing 0 and then radius along 270, and the bottom-right lies radius along 180 and
    /// then radius along 90. The ellipse drawn on screen fits that projected box.
    /// </summary>
    public void DrawCircle(Graphics graphics, double latitude, double longitude, double radius, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = default(Color?), bool outline = false)
    {
        //потому что дуги рисуются от верхней левой границы прямоугольника
        GeoMath.GeoPoint topLeft = GeoMath.YHA(latitude, longitude, 0.0, radius, GeoMath.ProjectionKind.Ellipsoidal);
        topLeft = GeoMath.YHA(topLeft.DH, topLeft.Kb, 270.0, radius, GeoMath.ProjectionKind.Ellipsoidal);
        GeoMath.GeoPoint bottomRight = GeoMath.YHA(latitude, longitude, 180.0, radius, GeoMath.ProjectionKind.Ellipsoidal);
        bottomRight = GeoMath.YHA(bottomRight.DH, bottomRight.Kb, 90.0, radius, GeoMath.ProjectionKind.Ellipsoidal);
        DrawCircle(graphics, topLeft.DH, topLeft.Kb, bottomRight.DH, bottomRight.Kb, color, width, dashStyle, fill, fillColor, outline);
    }

    /// <summary>
    /// Fills and outlines the ellipse that fits the projected box. The fill uses fillColor, or the
    /// outline color when fillColor is null. The outline is drawn when fill is false, or when fill
    /// and outline are both true.
    /// </summary>
    public void DrawCircle(Graphics graphics, double topLatitude, double leftLongitude, double bottomLatitude, double rightLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = default(Color?), bool outline = false)
    {
        Point topLeft = mapControl.ecz(leftLongitude, topLatitude);
        Point bottomRight = mapControl.ecz(rightLongitude, bottomLatitude);

        if (fill)
        {
            Color brushColor;
            Color? requested = fillColor;
            brushColor = (requested.HasValue ? requested.GetValueOrDefault() : color);
            graphics.FillEllipse(new SolidBrush(brushColor), topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
        }
        // A filled shape gets an outline only when outline is set; an unfilled one always gets an
        // outline.
        if (fill && !outline)
        {
            return;
        }
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawEllipse(pen, topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
    }

    /// <summary>
    /// The radius here is in pixels, not geographic units: radius 3.5 gives a 7×7 box whose corner
    /// is 3.5 px up and left of the point.
    /// </summary>
    public void FillDot(Graphics graphics, double latitude, double longitude, double radius, Color color)
    {
        Point center = mapControl.ecz(longitude, latitude);
        PointF topLeft = new PointF(center.X, center.Y);
        topLeft.X -= (float)radius;
        topLeft.Y -= (float)radius;

        PointF bottomRight = new PointF(center.X, center.Y);
        bottomRight.X += (float)radius;
        bottomRight.Y += (float)radius;

        graphics.FillEllipse(new SolidBrush(color), topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
    }

    /// <summary>
    /// Samples points on a circle around the center whose radius is the distance from the center to
    /// the start point. The list is the start point, then the interior samples, then the end point
    /// as given, even if the end lies at another distance. A sweep up to 180° uses 90 steps (92
    /// points in all); a larger sweep uses 180 steps (182 points). The last sample falls on the end
    /// bearing.
    /// </summary>
    public List<GeoMath.GeoPoint> GetArcPoints(double centerLatitude, double centerLongitude, double startLatitude, double startLongitude, double endLatitude, double endLongitude, bool clockwise, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        List<GeoMath.GeoPoint> points = new List<GeoMath.GeoPoint>
        {
            { new GeoMath.GeoPoint(startLatitude, startLongitude) }
        };

        double distance = GeoMath.Es(centerLatitude, centerLongitude, startLatitude, startLongitude, GeoMath.ProjectionKind.Spherical);

        double startBearing = GeoMath.hyA(centerLatitude, centerLongitude, startLatitude, startLongitude);
        double endBearing = GeoMath.hyA(centerLatitude, centerLongitude, endLatitude, endLongitude);
        double sweep, step;
        bool largeArc;
        if (clockwise)
        {
            // Clockwise sweep is end minus start, wrapped into range: start 350 and end 10 give
            // -340, which becomes 20.
            sweep = endBearing - startBearing;
            if (sweep < 0.0)
            {
                sweep = 360.0 - Math.Abs(sweep);
            }
            largeArc = (sweep > 180.0);
        }
        else
        {
            // Counter-clockwise sweep is start + 360 - end, less 360 when above 360: start 10 and
            // end 350 give 20, and start 100 and end 40 give 420, which becomes 60. When the two
            // bearings are equal, clockwise gives a sweep of 0 and counter-clockwise a full 360.
            sweep = startBearing + (360.0 - endBearing);
            if (sweep > 360.0)
            {
                sweep -= 360.0;
            }
            largeArc = (sweep > 180.0);
        }
        double bearing = startBearing;

        step = sweep / 90.0;
        if (!largeArc)
        {
            for (int i = 0; i < 90; i += 1)
            {
                if (clockwise)
                {
                    bearing += step;
                }
                else
                {
                    bearing -= step;
                }
                // One addition or subtraction of 360 keeps the bearing between 0 and 360; this is
                // enough because one step is never more than 2°.
                if (bearing < 0.0)
                {
                    bearing = 360.0 + bearing;
                }
                if (bearing > 360.0)
                {
                    bearing -= 360.0;
                }
                GeoMath.GeoPoint point = GeoMath.YHA(centerLatitude, centerLongitude, bearing, distance, GeoMath.ProjectionKind.Spherical);
                points.Add(point);
            }
        }
        else
        {
            step = sweep / 180.0;
            for (int i = 0; i < 180; i += 1)
            {
                if (clockwise)
                {
                    bearing += step;
                }
                else
                {
                    bearing -= step;
                }
                if (bearing < 0.0)
                {
                    bearing += 360.0;
                }
                if (bearing > 360.0)
                {
                    bearing -= 360.0;
                }
                GeoMath.GeoPoint point = GeoMath.YHA(centerLatitude, centerLongitude, bearing, distance, GeoMath.ProjectionKind.Spherical);
                points.Add(point);
            }
        }
        points.Add(new GeoMath.GeoPoint(endLatitude, endLongitude));
        return points;
    }

    /// <summary>
    /// Samples the arc with the same steps as GetArcPoints and strokes the result through DrawPath,
    /// so the dash pattern runs on across the whole arc. The two sampling blocks have to stay
    /// identical for the drawn arc to match the list that GetArcPoints returns.
    /// </summary>
    public void DrawArc(Graphics graphics, double centerLatitude, double centerLongitude, double startLatitude, double startLongitude, double endLatitude, double endLongitude, bool clockwise, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        List<GeoMath.GeoPoint> points = new List<GeoMath.GeoPoint>
        {
            { new GeoMath.GeoPoint(startLatitude, startLongitude) }
        };

        double distance = GeoMath.Es(centerLatitude, centerLongitude, startLatitude, startLongitude, GeoMath.ProjectionKind.Spherical);
        double startBearing = GeoMath.hyA(centerLatitude, centerLongitude, startLatitude, startLongitude);
        double endBearing = GeoMath.hyA(centerLatitude, centerLongitude, endLatitude, endLongitude);
        double sweep;
        bool largeArc;

        if (clockwise)
        {
            sweep = endBearing - startBearing;
            if (sweep < 0.0)
            {
                sweep = 360.0 - Math.Abs(sweep);
            }
            largeArc = (sweep > 180.0);
        }
        else
        {
            sweep = startBearing + (360.0 - endBearing);
            if (sweep > 360.0)
            {
                sweep -= 360.0;
            }
            largeArc = (sweep > 180.0);
        }

        double bearing = startBearing;
        double step = sweep / 90.0;
        if (!largeArc)
        {
            for (int i = 0; i < 90; i += 1)
            {
                if (clockwise)
                {
                    bearing += step;
                }
                else
                {
                    bearing -= step;
                }
                if (bearing < 0.0)
                {
                    bearing = 360.0 + bearing;
                }
                if (bearing > 360.0)
                {
                    bearing -= 360.0;
                }
                GeoMath.GeoPoint point = GeoMath.YHA(centerLatitude, centerLongitude, bearing, distance, GeoMath.ProjectionKind.Spherical);
                points.Add(point);
            }
        }
        else
        {
            step = sweep / 180.0;
            for (int i = 0; i < 180; i += 1)
            {
                if (clockwise)
                {
                    bearing += step;
                }
                else
                {
                    bearing -= step;
                }
                if (bearing < 0.0)
                {
                    bearing += 360.0;
                }
                if (bearing > 360.0)
                {
                    bearing -= 360.0;
                }
                GeoMath.GeoPoint point = GeoMath.YHA(centerLatitude, centerLongitude, bearing, distance, GeoMath.ProjectionKind.Spherical);
                points.Add(point);
            }
        }
        points.Add(new GeoMath.GeoPoint(endLatitude, endLongitude));
        DrawPath(graphics, points, color, width, dashStyle);
    }

    /// <summary>
    /// Starting from the given corner, it steps width, length and width, turning the bearing 90°
    /// each time (heading+90, +180 and +270). DrawPolygon closes the fourth side back to the
    /// corner.
    /// </summary>
    public void DrawGeoRectangle(Graphics graphics, GeoMath.GeoPoint corner, double width, double length, double heading, Color color, bool fill = false, float penWidth = 1f)
    {
        var points = new GeoMath.GeoPoint[4];

        points[0] = corner;

        double bearing = heading + 90.0;
        points[1] = GeoMath.YHA(points[0].DH, points[0].Kb, bearing, width, GeoMath.ProjectionKind.Spherical);

        bearing += 90.0;
        points[2] = GeoMath.YHA(points[1].DH, points[1].Kb, bearing, length, GeoMath.ProjectionKind.Spherical);

        bearing += 90.0;
        points[3] = GeoMath.YHA(points[2].DH, points[2].Kb, bearing, width, GeoMath.ProjectionKind.Spherical);

        DrawPolygon(graphics, points, color, fill, penWidth);
    }

    /// <summary>
    /// Draws a rectangle centered on the point, sized in pixels. Half sizes use Math.Round's
    /// default rounding to even, so width 5 gives 2.5, rounded to 2, for a 4 px box, while width 7
    /// gives 3.5, rounded to 4, for an 8 px box.
    /// </summary>
    public void DrawScreenRectangle(Graphics graphics, double latitude, double longitude, int width, int height, Color color, bool fill = false, float penWidth = 1f)
    {
        int halfWidth = (int)Math.Round(width / 2.0);
        int halfHeight = (int)Math.Round(height / 2.0f);

        Point center = mapControl.ecz(longitude, latitude);
        Point[] points =
        {
            new Point(center.X - halfWidth, center.Y - halfHeight),
            new Point(center.X + halfWidth, center.Y - halfHeight),
            new Point(center.X + halfWidth, center.Y + halfHeight),
            new Point(center.X - halfWidth, center.Y + halfHeight)
        };

        DrawPolygonPoints(graphics, points, color, fill, penWidth);
    }

    /// <summary>
    /// Projects each GeoPoint by passing Kb and then DH to ecz, and draws the closed polygon.
    /// </summary>
    public void DrawPolygon(Graphics graphics, GeoMath.GeoPoint[] corners, Color color, bool fill = false, float width = 1f, Color? fillColor = default(Color?), bool outline = false)
    {
        Point[] points = new Point[corners.Length];
        for (int i = 0; i < corners.Length; i += 1)
        {
            points[i] = mapControl.ecz(corners[i].Kb, corners[i].DH);
        }
        DrawPolygonPoints(graphics, points, color, fill, width, fillColor, outline);
    }

    /// <summary>
    /// Projects parallel latitude and longitude arrays (equal lengths required) and draws the
    /// polygon, then an optional level label. The label is drawn only when it fits across the width
    /// of the Rectangle that RectMath.RRb returns for the points, and it is centered on the screen
    /// point of the GeoPoint from GeoMath.Mo. A non-empty label needs labelFont and labelColor.
    /// </summary>
    public void DrawPolygon(Graphics graphics, double[] latitudes, double[] longitudes, Color color, bool fill = false, float width = 1f, Color? fillColor = default(Color?), bool outline = false, string label = null, Font labelFont = null, Color? labelColor = default(Color?))
    {
        Point[] points = new Point[latitudes.Length];
        for (int i = 0; i < latitudes.Length; i += 1)
        {
            points[i] = mapControl.ecz(longitudes[i], latitudes[i]);
        }
        DrawPolygonPoints(graphics, points, color, fill, width, fillColor, outline);
        if (string.IsNullOrEmpty(label))
        {
            return;
        }
        SizeF labelSize = graphics.MeasureString(label, labelFont);
        Rectangle bounds = RectMath.RRb(points);
        if (bounds.Width < labelSize.Width)
        {
            return;
        }
        GeoMath.GeoPoint center = GeoMath.Mo(latitudes, longitudes);
        Point labelPosition = mapControl.ecz(center.Kb, center.DH);
        // The cast happens before the division, so a label 41.7 px wide becomes 41 and then 20
        // through integer division.
        labelPosition.X -= (int)labelSize.Width / 2;
        labelPosition.Y -= (int)labelSize.Height / 2;
        SolidBrush brush = new SolidBrush(labelColor.Value);
        graphics.DrawString(label, labelFont, brush, labelPosition);
    }

    /// <summary>
    /// Shared by the polygon methods. It fills with fillColor, or the outline color when fillColor
    /// is null, and it outlines when the shape is unfilled or when outline is set. The outline pen
    /// keeps the default solid dash style.
    /// </summary>
    private void DrawPolygonPoints(Graphics graphics, Point[] points, Color color, bool fill = false, float width = 1f, Color? fillColor = default(Color?), bool outline = false)
    {
        if (fill)
        {
            Color brushColor;
            Color? requested = fillColor;
            brushColor = (requested.HasValue ? requested.GetValueOrDefault() : color);
            graphics.FillPolygon(new SolidBrush(brushColor), points);
        }
        if (fill && !outline)
        {
            return;
        }
        Pen pen = new Pen(color)
        {
            Width = width
        };
        graphics.DrawPolygon(pen, points);
    }

    /// <summary>
    /// The local image is replaced by the bitmap from BitmapScaler.GH and drawn centered on the
    /// point, with integer halves of its size; that bitmap is disposed right after drawing.
    /// </summary>
    public void DrawRotatedImage(Graphics graphics, double latitude, double longitude, Bitmap image, double angle)
    {
        Point point = mapControl.ecz(longitude, latitude);
        image = BitmapScaler.GH(image, (float)angle, 0, 0);
        graphics.DrawImage(image, point.X - image.Width / 2, point.Y - image.Height / 2);
        image.Dispose();
    }

    /// <summary>
    /// Draws two lines of 2·size through the point, then a filled and outlined circle of diameter
    /// size. The offset uses integer division, so size 9 moves the circle's corner by 4 and it
    /// spans from point-4 to point+5.
    /// </summary>
    public void DrawCrosshair(Graphics graphics, double latitude, double longitude, int size, Brush brush)
    {
        Point point = mapControl.ecz(longitude, latitude);
        Pen pen = new Pen(brush);
        graphics.DrawLine(pen, point.X, point.Y - size, point.X, point.Y + size);
        graphics.DrawLine(pen, point.X - size, point.Y, point.X + size, point.Y);
        point.Offset(-size / 2, -size / 2);
        graphics.FillEllipse(brush, point.X, point.Y, size, size);
        graphics.DrawEllipse(pen, point.X, point.Y, size, size);
    }

    /// <summary>
    /// Draws a 2 px pen mark at the point: a tiny plus, a ring of CompassRadius, a hexagon 14 px
    /// wide and 14 px tall, and 12 ticks every 30° turned by heading.
    /// </summary>
    public void DrawCompass(Graphics graphics, double latitude, double longitude, double heading, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 2f
        };
        Point point = mapControl.ecz(longitude, latitude);
        graphics.DrawLine(pen, point.X - 1, point.Y, point.X + 1, point.Y);
        graphics.DrawLine(pen, point.X, point.Y - 1, point.X, point.Y + 1);
        graphics.DrawEllipse(pen, new RectangleF(point.X - CompassRadius, point.Y - CompassRadius, CompassRadius * 2, CompassRadius * 2));
        Point[] points =
        {
            new Point(point.X - 4, point.Y - 7),
            new Point(point.X + 4, point.Y - 7),
            new Point(point.X + 7, point.Y),
            new Point(point.X + 4, point.Y + 7),
            new Point(point.X - 4, point.Y + 7),
            new Point(point.X - 7, point.Y)
        };

        graphics.DrawPolygon(pen, points);
        // The angle for tick i is AngleMath.Yc(i*30 + heading). Every tick is 10 px long, except
        // index 9, which is 28 px long.
        for (int i = 0; i < 12; i += 1)
        {
            int innerRadius = CompassRadius - 10;
            if (i == 9)
            {
                innerRadius -= 18;
            }
            double angle = AngleMath.Yc(i * 30 + heading);
            PointF outer = new PointF(point.X + (float)(CompassRadius * Math.Cos(angle)),
                point.Y + (float)(CompassRadius * Math.Sin(angle)));
            var inner = new PointF(point.X + (float)(innerRadius * Math.Cos(angle)), point.Y + (float)(innerRadius * Math.Sin(angle)));
            graphics.DrawLine(pen, outer, inner);
        }
    }

    /// <summary>
    /// Draws a tiny plus at the point and a 16×14 rectangle whose top-left corner is 8 px left of
    /// and 7 px above the point.
    /// </summary>
    public void DrawBoxSymbol(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 1f
        };
        Point point = mapControl.ecz(longitude, latitude);
        graphics.DrawLine(pen, point.X - 1, point.Y, point.X + 1, point.Y);
        graphics.DrawLine(pen, point.X, point.Y - 1, point.X, point.Y + 1);
        graphics.DrawRectangle(pen, point.X - 8, point.Y - 7, 16, 14);
    }

    /// <summary>
    /// Draws a 13-point outline reaching 14 px to either side and from 10 px above to 14 px below
    /// the point. The last point repeats the first, so the closing edge DrawPolygon adds has zero
    /// length. Three extra lines join points 1–4, 5–8 and 9–12.
    /// </summary>
    public void DrawVehicleSymbol(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 1.7f
        };
        Point point = mapControl.ecz(longitude, latitude);
        graphics.DrawLine(pen, point.X - 1, point.Y, point.X + 1, point.Y);
        graphics.DrawLine(pen, point.X, point.Y - 1, point.X, point.Y + 1);
        Point[] points =
        {
            new Point(point.X - 4, point.Y - 6),
            new Point(point.X + 4, point.Y - 6),
            new Point(point.X + 10, point.Y - 10),
            new Point(point.X + 14, point.Y - 3),
            new Point(point.X + 8, point.Y + 1),
            new Point(point.X + 4, point.Y + 7),
            new Point(point.X + 4, point.Y + 14),
            new Point(point.X - 4, point.Y + 14),
            new Point(point.X - 4, point.Y + 7),
            new Point(point.X - 8, point.Y + 1),
            new Point(point.X - 14, point.Y - 3),
            new Point(point.X - 10, point.Y - 10),
            new Point(point.X - 4, point.Y - 6),
        };
        graphics.DrawPolygon(pen, points);
        graphics.DrawLine(pen, points[1], points[4]);
        graphics.DrawLine(pen, points[5], points[8]);
        graphics.DrawLine(pen, points[9], points[12]);
    }

    /// <summary>
    /// Draws three circles around the point with radii of 2, 4 and 6 px, using a 1 px pen.
    /// </summary>
    public void DrawTargetSymbol(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 1f
        };
        Point point = mapControl.ecz(longitude, latitude);
        graphics.DrawEllipse(pen, new RectangleF(point.X - 2, point.Y - 2, 4f, 4f));
        graphics.DrawEllipse(pen, new RectangleF(point.X - 4, point.Y - 4, 8f, 8f));
        graphics.DrawEllipse(pen, new RectangleF(point.X - 6, point.Y - 6, 12f, 12f));
    }
}
