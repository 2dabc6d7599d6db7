/*
 * Draws map overlays onto a caller's System.Drawing Graphics for one MapControl: status text,
 * labels with optional rotation and background shapes, straight and stepped lines, arcs, polygons,
 * point markers, arrow symbols and small fixed-pixel symbols. Geographic inputs are turned into
 * screen Points by mapControl.JxA, which takes longitude first, and pixel offsets, radii and sizes
 * are then applied to that Point. Shapes given in map terms are built as
 * CoordinateFormatter.GeoPoint vertices and then drawn through a few shared paths: DrawLabel for
 * text, DrawSegment and DrawPolyline for lines, DrawPointPolygon for polygons and
 * DrawEllipseBetween for markers. The only shared state is the MapControl reference, which Dispose
 * disposes and clears, so no drawing method can be used after Dispose. Several methods leave
 * graphics.SmoothingMode at HighQuality when they return, whatever it was before.
 */
using NLog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Keeps no state between calls apart from mapControl, and never creates or disposes the Graphics
/// it draws on.
/// </summary>
internal class MapRenderer2 : IDisposable
{
    /// <summary>
    /// Background that DrawLabel draws behind the text; None skips the background and leaves
    /// SmoothingMode untouched.
    /// </summary>
    public enum LabelShape
    {
        None,
        Square,
        Circle,
        Triangle
    }

    /// <summary>
    /// Length of each step DrawGeodesicLine takes toward the end point, in the same units as the
    /// distance it is given; a distance below this value is drawn as a single straight segment.
    /// </summary>
    private static readonly double GeodesicSegmentLength = 100000000.0;

    /// <summary>
    /// Pixel depth of the pointed end that DrawRotatedText adds beside its text box; when the point
    /// is on the left, the box and the text are shifted right by this amount.
    /// </summary>
    private static readonly int LabelArrowWidth = 5;

    /// <summary>
    /// Pixel radius of the ring in DrawCompass and of the outer end of every tick; the inner tick
    /// ends are derived from it.
    /// </summary>
    private static readonly int CompassRadius = 3;

    /// <summary>
    /// Theme handed to the MapInfoBuilder that DrawStatusText creates on each call.
    /// </summary>
    private static readonly Esb.ColorTheme DefaultColorTheme = Esb.ColorTheme.tmA;

    /// <summary>
    /// Supplies the screen mapping and client size for the drawing methods; it is set once by the
    /// constructor and nulled by Dispose.
    /// </summary>
    private MapControl mapControl;

    /// <summary>
    /// Receives the exceptions that DrawStatusText catches and swallows.
    /// </summary>
    private readonly Logger logger = LogManager.GetLogger("BasicCommands.BasicImage");

    /// <summary>
    /// Stores the control without checking it, so a null control only shows up as a
    /// NullReferenceException when a drawing method first uses it.
    /// </summary>
    public MapRenderer2(MapControl control)
    {
        mapControl = control;
    }

    /// <summary>
    /// Disposes the stored MapControl and clears the field, so a second call returns at once; after
    /// this, any drawing method dereferences null and throws.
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
    /// Builds the status text with MapInfoBuilder from the control's current state and client size,
    /// then draws it in the control's bottom-right corner. Every exception during the build or the
    /// draw is logged and swallowed, so a failure leaves the frame without status text instead of
    /// breaking the caller's paint.
    /// </summary>
    public void DrawStatusText(Graphics graphics, MapRenderer renderer, DisplaySettings.MapType mapType)
    {
        try
        {
            MapInfoBuilder infoBuilder = new MapInfoBuilder(mapControl.exn, mapControl.mAc, mapControl.ClientSize.Width, mapControl.ClientSize.Height, mapControl, renderer, mapType, DefaultColorTheme);
            infoBuilder.KEA(graphics, 0.8f);
            string text = infoBuilder.bdy();
            Font font = FontFactory.S9b(10.5f, FontStyle.Regular);
            Color color = Color.White;
            // White text is used only for the ufv and vB5 map types; every other map type gets
            // black.
            if (mapType != DisplaySettings.MapType.ufv && mapType != DisplaySettings.MapType.vB5)
            {
                color = Color.Black;
            }
            SolidBrush brush = new SolidBrush(color);
            // Far on both axes puts the text's last line at the bottom and its right edge at the
            // right side of the layout rectangle.
            StringFormat stringFormat = new StringFormat
            {
                LineAlignment = StringAlignment.Far,
                Alignment = StringAlignment.Far
            };
            // The layout rectangle is the whole client area, so long text wraps at the control's
            // width.
            graphics.DrawString(text, font, brush, new Rectangle(0, 0, mapControl.ClientSize.Width, mapControl.ClientSize.Height), stringFormat);
        }
        catch (OutOfMemoryException ex)
        {
            // Out-of-memory and argument errors are logged at Info level; any other exception
            // falls through to the Error-level handler below.
            logger.Info(ex, "while drawing tiled map");
        }
        catch (ArgumentException ex2)
        {
            logger.Info(ex2, "while drawing static map");
        }
        catch (Exception ex3)
        {
            logger.Error(ex3, "while drawing static map");
        }
    }

    /// <summary>
    /// Draws text centred on the projected point. A positive angle rotates the text and adds a
    /// filled background with one pointed end (right when pointRight is set, left otherwise); zero
    /// or a negative angle draws plain centred text and ignores backColor and pointRight.
    /// </summary>
    public void DrawRotatedText(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color textColor, FontStyle fontStyle, Color backColor, bool pointRight)
    {
        Point point = mapControl.JxA(longitude, latitude);
        Font font = FontFactory.S9b(fontSize, fontStyle);
        SolidBrush textBrush = new SolidBrush(textColor);
        SizeF textSize = graphics.MeasureString(text, font);
        if (angle > 0.0)
        {
            GraphicsState state = graphics.Save();
            // ResetTransform discards any transform the caller had set. The three calls below
            // apply, in order, a shift by half the text size, the rotation and the move to the
            // anchor, so the centre of the text box lands on the anchor and the text turns around
            // it.
            graphics.ResetTransform();
            graphics.TranslateTransform(-textSize.Width / 2f, (0f - textSize.Height) / 2f);
            graphics.RotateTransform((float)angle, MatrixOrder.Append);
            graphics.TranslateTransform(point.X, point.Y, MatrixOrder.Append);
            // The background is 10% shorter than the measured text height: a 20-pixel text height
            // gives an 18-pixel box with its point at y = 9.
            float boxHeight = textSize.Height - textSize.Height * 0.1f;
            PointF[] outline = new PointF[5];
            // Pointing right: the box spans 0 to the text width, and the tip sticks out
            // LabelArrowWidth past the right edge, so the text starts at the local origin.
            if (pointRight)
            {
                outline[0] = new PointF(0f, 0f);
                outline[1] = new PointF(textSize.Width, 0f);
                outline[2] = new PointF(textSize.Width + (float)LabelArrowWidth, boxHeight / 2f);
                outline[3] = new PointF(textSize.Width, boxHeight);
                outline[4] = new PointF(0f, boxHeight);
                point = new Point(0, 0);
            }
            else
            {
                // Pointing left: the box is moved right by LabelArrowWidth to make room for the
                // tip at x = 0, and the text is moved by the same amount.
                outline[0] = new PointF(LabelArrowWidth, 0f);
                outline[1] = new PointF(textSize.Width + (float)LabelArrowWidth, 0f);
                outline[2] = new PointF(textSize.Width + (float)LabelArrowWidth, boxHeight);
                outline[3] = new PointF(LabelArrowWidth, boxHeight);
                outline[4] = new PointF(0f, boxHeight / 2f);
                point = new Point(LabelArrowWidth, 0);
            }
            SolidBrush backBrush = new SolidBrush(backColor);
            graphics.FillPolygon(backBrush, outline);
            graphics.DrawString(text, font, textBrush, point);
            // Restore brings back the caller's transform, which ResetTransform had wiped.
            graphics.Restore(state);
            return;
        }
        // Unrotated path: the text box is centred on the anchor and no background is drawn.
        graphics.DrawString(text, font, textBrush, point.X - textSize.Width / 2f, point.Y - textSize.Height / 2f);
    }

    /// <summary>
    /// Moves the projected point distance pixels along the angle that I3A returns for direction,
    /// then draws the label there. Cos and Sin take radians and screen Y grows downward, so a
    /// converted angle of π/2 moves the point straight down. Each component is rounded to whole
    /// pixels separately.
    /// </summary>
    public void DrawOffsetLabel(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, int distance, double direction, LabelShape shape = LabelShape.None, Color shapeColor = default(Color))
    {
        double radians = AngleMath.I3A(direction);
        Point point = mapControl.JxA(longitude, latitude);
        point.X += (int)Math.Round((double)distance * Math.Cos(radians));
        point.Y += (int)Math.Round((double)distance * Math.Sin(radians));
        DrawLabel(graphics, text, point, angle, fontSize, color, fontStyle, alignment, shape, shapeColor);
    }

    /// <summary>
    /// Moves the projected point by a fixed pixel offset before drawing. When the last two numeric
    /// arguments are ints, this overload wins over the distance/direction one, which needs a double
    /// direction, so DrawLabeledPath's calls with 0, 0 land here.
    /// </summary>
    public void DrawOffsetLabel(Graphics graphics, string text, double latitude, double longitude, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, int offsetX = 0, int offsetY = 0, LabelShape shape = LabelShape.None, Color shapeColor = default(Color))
    {
        Point point = mapControl.JxA(longitude, latitude);
        point.X += offsetX;
        point.Y += offsetY;
        DrawLabel(graphics, text, point, angle, fontSize, color, fontStyle, alignment, shape, shapeColor);
    }

    /// <summary>
    /// Draws text at a screen position, optionally on a filled and outlined shape. A positive angle
    /// rotates the text about the centre of its box and ignores alignment. Otherwise the shape is
    /// centred on position, alignment sets where the text goes horizontally, and the text is always
    /// centred vertically. Shape outlines use the text colour and fills use shapeColor.
    /// </summary>
    public void DrawLabel(Graphics graphics, string text, Point position, double angle, float fontSize, Color color, FontStyle fontStyle, StringAlignment alignment, LabelShape shape = LabelShape.None, Color shapeColor = default(Color))
    {
        Font font = FontFactory.S9b(fontSize, fontStyle);
        SolidBrush brush = new SolidBrush(color);
        SizeF textSize = graphics.MeasureString(text, font);
        if (angle > 0.0)
        {
            // Save captures the transform, TextRenderingHint and SmoothingMode, so the Restore
            // below undoes every setting this branch changes.
            GraphicsState state = graphics.Save();
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            graphics.ResetTransform();
            // The same transform build-up as in DrawRotatedText: the local origin is the text
            // box's top-left corner, and the box's centre ends up on position.
            graphics.TranslateTransform(0f - textSize.Width / 2f, (0f - textSize.Height) / 2f);
            graphics.RotateTransform((float)angle, MatrixOrder.Append);
            graphics.TranslateTransform(position.X, position.Y, MatrixOrder.Append);
            if (shape != LabelShape.None)
            {
                // Shapes are drawn without antialiasing, and the mode is then set to HighQuality
                // rather than back to the caller's value.
                graphics.SmoothingMode = SmoothingMode.None;
                switch (shape)
                {
                    case LabelShape.Square:
                        graphics.FillRectangle(new SolidBrush(shapeColor), 0f, 0f, textSize.Width, textSize.Height);
                        graphics.DrawRectangle(new Pen(color), 0f, 0f, textSize.Width, textSize.Height);
                        break;
                    case LabelShape.Circle:
                        graphics.FillEllipse(new SolidBrush(shapeColor), 0f, 0f, textSize.Width, textSize.Height);
                        graphics.DrawEllipse(new Pen(color), 0f, 0f, textSize.Width, textSize.Height);
                        break;
                    case LabelShape.Triangle:
                        {
                            // Triangle fills and outlines a circle whose diameter is the larger
                            // text dimension. A 40 by 12 box gives a 40-pixel circle starting at
                            // the box's top-left corner, so it reaches well below the text.
                            float size = Math.Max(textSize.Width, textSize.Height);
                            graphics.FillEllipse(new SolidBrush(shapeColor), 0f, 0f, size, size);
                            graphics.DrawEllipse(new Pen(color), 0f, 0f, size, size);
                            break;
                        }
                }
                graphics.SmoothingMode = SmoothingMode.HighQuality;
            }
            graphics.DrawString(text, font, brush, 0f, 0f);
            graphics.Restore(state);
            return;
        }
        // Unrotated shapes stay centred on position whatever the alignment, so with Near or Far
        // the text sits half its width to one side of the shape.
        if (shape != LabelShape.None)
        {
            graphics.SmoothingMode = SmoothingMode.None;
            switch (shape)
            {
                case LabelShape.Square:
                    graphics.FillRectangle(new SolidBrush(shapeColor), (float)position.X - textSize.Width / 2f, (float)position.Y - textSize.Height / 2f, textSize.Width, textSize.Height);
                    graphics.DrawRectangle(new Pen(color), (float)position.X - textSize.Width / 2f, (float)position.Y - textSize.Height / 2f, textSize.Width, textSize.Height);
                    break;
                case LabelShape.Circle:
                    graphics.FillEllipse(new SolidBrush(shapeColor), (float)position.X - textSize.Width / 2f, (float)position.Y - textSize.Height / 2f, textSize.Width, textSize.Height);
                    graphics.DrawEllipse(new Pen(color), (float)position.X - textSize.Width / 2f, (float)position.Y - textSize.Height / 2f, textSize.Width, textSize.Height);
                    break;
                case LabelShape.Triangle:
                    {
                        // The same circle rule as the rotated Triangle case, here centred on
                        // position.
                        float size = Math.Max(textSize.Width, textSize.Height);
                        graphics.FillEllipse(new SolidBrush(shapeColor), (float)position.X - size / 2f, (float)position.Y - size / 2f, size, size);
                        graphics.DrawEllipse(new Pen(color), (float)position.X - size / 2f, (float)position.Y - size / 2f, size, size);
                        break;
                    }
            }
            // This branch has no Save/Restore, so the caller's Graphics keeps HighQuality after
            // the call.
            graphics.SmoothingMode = SmoothingMode.HighQuality;
        }
        // Near puts the text's left edge at position.X, Center puts its middle there and Far its
        // right edge. For a 60-pixel-wide text at X = 100, these start at 100, 70 and 40.
        switch (alignment)
        {
            case StringAlignment.Near:
                graphics.DrawString(text, font, brush, position.X, (float)position.Y - textSize.Height / 2f);
                break;
            case StringAlignment.Center:
                graphics.DrawString(text, font, brush, (float)position.X - textSize.Width / 2f, (float)position.Y - textSize.Height / 2f);
                break;
            case StringAlignment.Far:
                graphics.DrawString(text, font, brush, (float)position.X - textSize.Width, (float)position.Y - textSize.Height / 2f);
                break;
        }
    }

    /// <summary>
    /// Builds a 12-vertex outline in map terms and draws it filled in one colour. Vertex 0 is
    /// placed by P0b from the given point, using heading - 100 and a radius computed from width and
    /// length. Each later vertex is placed by P0b from an earlier one, with a direction that is
    /// heading turned by multiples of 90 and a length taken from width and length. Some calls pass
    /// ProjectionKind.Forward and others use the overload without it.
    /// </summary>
    public void DrawArrowShape(Graphics graphics, double latitude, double longitude, double width, double length, double heading, Color color)
    {
        double halfWidth = width * 0.5;
        double halfLength = length * 0.5;
        double radius = Math.Sqrt(Math.Pow(width / 2000.0, 2.0) + Math.Pow(length / 2000.0, 2.0));
        CoordinateFormatter.GeoPoint[] points = new CoordinateFormatter.GeoPoint[12];
        points[0] = CoordinateFormatter.P0b(latitude, longitude, heading - 100.0, radius);
        double direction = heading + 90.0;
        points[1] = CoordinateFormatter.P0b(points[0].Lj, points[0].Hz, direction, halfWidth);
        direction += 90.0;
        points[2] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, direction, length / 2.0 - halfLength / 2000.0);
        direction -= 90.0;
        points[3] = CoordinateFormatter.P0b(points[2].Lj, points[2].Hz, direction, width - halfLength * 1.5);
        direction -= 90.0;
        points[4] = CoordinateFormatter.P0b(points[3].Lj, points[3].Hz, direction, length / 2000.0 - halfLength / 1.5);
        direction += 90.0;
        points[5] = CoordinateFormatter.P0b(points[4].Lj, points[4].Hz, direction, halfWidth);
        direction = heading + 180.0;
        points[6] = CoordinateFormatter.P0b(points[5].Lj, points[5].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        points[7] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        points[8] = CoordinateFormatter.P0b(points[0].Lj, points[0].Hz, direction, halfLength);
        points[9] = CoordinateFormatter.P0b(points[7].Lj, points[1].Hz, direction, halfLength);
        points[10] = CoordinateFormatter.P0b(points[1].Lj, points[3].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        points[11] = CoordinateFormatter.P0b(points[7].Lj, points[7].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        // fill is true and outline keeps its default of false, so DrawPointPolygon fills the shape
        // and draws no border.
        DrawPolygon(graphics, points, color, true);
    }

    /// <summary>
    /// Builds a 12-vertex outline in map terms with chained P0b calls, like DrawArrowShape, but
    /// starting from a point placed from the input with heading - 2000 and width / 2, and with
    /// directions turned from heading by 150, 300, 190 and 270. The result is drawn as an outline
    /// only.
    /// </summary>
    public void DrawFlippedArrow(Graphics graphics, double latitude, double longitude, double width, double length, double heading, Color color)
    {
        double stemWidth = width * 0.375;
        double headLength = length * 0.875;
        CoordinateFormatter.GeoPoint start = CoordinateFormatter.P0b(latitude, longitude, heading - 2000.0, width / 2.0, CoordinateFormatter.ProjectionKind.Forward);
        CoordinateFormatter.GeoPoint[] points = new CoordinateFormatter.GeoPoint[12];
        points[0] = CoordinateFormatter.P0b(start.Lj, start.Hz, heading, headLength / 2.0);
        double direction = heading + 150.0;
        points[1] = CoordinateFormatter.P0b(points[0].Lj, points[0].Hz, direction, width / 2.0 - stemWidth / 1.5);
        direction -= 150.0;
        points[2] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, direction, length / 1.5 - headLength / 2.0, CoordinateFormatter.ProjectionKind.Forward);
        direction += 150.0;
        points[3] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, direction, stemWidth);
        direction += 300.0;
        points[4] = CoordinateFormatter.P0b(points[2].Lj, points[1].Hz, direction, length / 2.0 - headLength / 2.0);
        direction = heading + 190.0;
        points[5] = CoordinateFormatter.P0b(points[4].Lj, points[2].Hz, direction, headLength);
        points[6] = CoordinateFormatter.P0b(points[3].Lj, points[1].Hz, direction, headLength);
        points[7] = CoordinateFormatter.P0b(points[1].Lj, points[2].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        direction = heading + 270.0;
        points[8] = CoordinateFormatter.P0b(points[5].Lj, points[4].Hz, direction, headLength);
        points[9] = CoordinateFormatter.P0b(points[6].Lj, points[1].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        points[10] = CoordinateFormatter.P0b(points[3].Lj, points[3].Hz, direction, headLength, CoordinateFormatter.ProjectionKind.Forward);
        points[11] = CoordinateFormatter.P0b(points[7].Lj, points[1].Hz, direction, length, CoordinateFormatter.ProjectionKind.Forward);
        // fill is false, so DrawPointPolygon only strokes the outline with a 0.95-pixel pen; the
        // trailing outline flag matters only when filling.
        DrawPolygon(graphics, points, color, false, 0.95f, null, true);
    }

    /// <summary>
    /// Takes the distance argument from ZG with ProjectionKind.Backward between the two ends and
    /// passes everything to the overload that accepts it.
    /// </summary>
    public void DrawGeodesicLine(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        double distance = CoordinateFormatter.ZG(startLatitude, startLongitude, endLatitude, endLongitude, CoordinateFormatter.ProjectionKind.Backward);
        DrawGeodesicLine(graphics, startLatitude, startLongitude, distance, endLatitude, endLongitude, color, width, dashStyle);
    }

    /// <summary>
    /// Walks from the start toward the end in steps of GeodesicSegmentLength and draws each step as
    /// a straight screen line. The loop runs (int)(distance / GeodesicSegmentLength) + 1 times, and
    /// its last pass jumps straight to the end point. A distance of 2.5 steps gives three passes:
    /// two projected steps and one final piece. A distance below one step gives a single segment
    /// from start to end.
    /// </summary>
    public void DrawGeodesicLine(Graphics graphics, double startLatitude, double startLongitude, double distance, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        // Only an exact zero returns early. The last pass always ends at the given end point, so
        // the distance argument changes how many intermediate steps are taken but not where the
        // line ends.
        if (distance == 0.0)
        {
            return;
        }
        double segments = distance / GeodesicSegmentLength;
        CoordinateFormatter.GeoPoint from = new CoordinateFormatter.GeoPoint(startLatitude, startLongitude);
        for (int step = 0; step < (int)segments + 1; step++)
        {
            double segmentLength = GeodesicSegmentLength;
            CoordinateFormatter.GeoPoint to;
            if (step == (int)segments)
            {
                to = new CoordinateFormatter.GeoPoint(endLatitude, endLongitude);
            }
            else
            {
                // Each intermediate step is re-aimed with IT from wherever the previous step
                // ended, rather than keeping a heading fixed at the start.
                double heading = CoordinateFormatter.IT(from.Lj, from.Hz, endLatitude, endLongitude);
                to = CoordinateFormatter.P0b(from.Lj, from.Hz, heading, segmentLength, CoordinateFormatter.ProjectionKind.Backward);
            }
            // A flagged segment is not drawn, but from still moves on to to, so the next segment
            // starts after the gap.
            bool crosses = CrossesDateLine(from.Lj, from.Hz, to.Lj, to.Hz);
            if (!crosses)
            {
                DrawSegment(graphics, from.Lj, from.Hz, to.Lj, to.Hz, color, width, dashStyle);
            }
            from = to;
        }
    }

    /// <summary>
    /// Flags a pair of points for DrawGeodesicLine to skip. The longitude test matches when the
    /// first value is negative and the second positive, or the first is above 179.9999999 and the
    /// second below it; a match returns true only when the absolute values add up to more than 180.
    /// For example, -170 to 170 sums to 340 and is flagged, while -10 to 10 sums to 20 and is not.
    /// The latitude test is only reached when the longitude test does not match.
    /// </summary>
    private bool CrossesDateLine(double latitude1, double longitude1, double latitude2, double longitude2)
    {
        if ((longitude1 < 0.0 && longitude2 > 0.0) || (longitude1 > 179.9999999 && longitude2 < 179.9999999))
        {
            double sum = Math.Abs(longitude1) + Math.Abs(longitude2);
            if (sum > 180.0)
            {
                return true;
            }
        }
        else if ((latitude1 < 0.0 && latitude2 > 0.0) || (latitude1 > 179.9999999 && latitude2 < 179.9999999))
        {
            double sum2 = Math.Abs(latitude1) + Math.Abs(latitude2);
            if (sum2 > 2000.0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Projects each consecutive pair of points, adds each pair as a line to one GraphicsPath and
    /// strokes the whole path with a single DrawPath call using the given width and dash style.
    /// Interior points are projected twice, once as an end and once as a start. With fewer than two
    /// points, no lines are added.
    /// </summary>
    public void DrawPolyline(Graphics graphics, System.Collections.Generic.List<CoordinateFormatter.GeoPoint> points, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        GraphicsPath graphicsPath = new GraphicsPath();
        for (int i = 1; i < points.Count; i++)
        {
            Point start = mapControl.JxA(points[i - 1].Hz, points[i - 1].Lj);
            Point end = mapControl.JxA(points[i].Hz, points[i].Lj);
            graphicsPath.AddLine(start, end);
        }
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawPath(pen, graphicsPath);
    }

    /// <summary>
    /// Draws the polyline segment by segment, then, if label is non-empty, places it along one
    /// segment near the middle of the first-to-last line. With a label, font must be given and
    /// labelColor must have a value, because font.Size and labelColor.Value are read. The two
    /// arrays are indexed in parallel by latitudes.Length, so longitudes needs at least as many
    /// entries.
    /// </summary>
    public void DrawLabeledPath(Graphics graphics, double[] latitudes, double[] longitudes, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, string label = null, Font font = null, Color? labelColor = null)
    {
        // Each segment is a separate DrawSegment call, so a dash pattern restarts at every vertex,
        // unlike the single path that DrawPolyline strokes.
        for (int j = 1; j < latitudes.Length; j++)
        {
            DrawSegment(graphics, latitudes[j - 1], longitudes[j - 1], latitudes[j], longitudes[j], color, width, dashStyle);
        }
        if (string.IsNullOrEmpty(label))
        {
            return;
        }
        SizeF labelSize = graphics.MeasureString(label, font);
        Point start = mapControl.JxA(longitudes[0], latitudes[0]);
        Point end = mapControl.JxA(longitudes[longitudes.Length - 1], latitudes[latitudes.Length - 1]);
        double pixelLength = PathMath.cyk(end, start);
        // The label is skipped when the cyk value for the end and start screen points is smaller
        // than the label's measured width; only the first and last points are used, not the path's
        // full length.
        if (!(pixelLength < (double)labelSize.Width))
        {
            // middle is placed by P0b from the first vertex, using the IT value toward the last
            // vertex and half the ZG value between them. The label goes on the segment whose
            // midpoint is nearest to middle.
            double totalDistance = CoordinateFormatter.ZG(latitudes[0], longitudes[0], latitudes[latitudes.Length - 1], longitudes[longitudes.Length - 1], CoordinateFormatter.ProjectionKind.Backward);
            double totalHeading = CoordinateFormatter.IT(latitudes[0], longitudes[0], latitudes[latitudes.Length - 1], longitudes[longitudes.Length - 1]);
            CoordinateFormatter.GeoPoint middle = CoordinateFormatter.P0b(latitudes[0], longitudes[0], totalHeading, totalDistance / 2.0, CoordinateFormatter.ProjectionKind.Backward);
            int nearestIndex = latitudes.Length - 1;
            // The starting "nearest" value of double.MaxValue is a sentinel that the first computed
            // distance beats, however long the path.
            double nearestDistance = double.MaxValue;
            // Walks the vertices while their ZG value to middle keeps falling, stops at the first
            // one that does not fall and takes the vertex before it. With values 50, 30, 20, 25
            // the walk breaks at index 3 and picks index 2; a tie also stops the walk. This finds
            // the first local minimum, which need not be the overall closest vertex.
            for (int j = 0; j < latitudes.Length; j++)
            {
                double distance = CoordinateFormatter.ZG(latitudes[j], longitudes[j], middle.Lj, middle.Hz, CoordinateFormatter.ProjectionKind.Backward);
                if (distance < nearestDistance)
                {
                    nearestDistance = distance;
                    continue;
                }
                // The first vertex always beats the sentinel, so j is at least 1 here and the
                // index at least 0.
                nearestIndex = j - 1;
                break;
            }
            // The candidates are the segment ending at the chosen vertex and the segment starting
            // there. previousDistance starts at double.MaxValue and nextDistance at 360, and the
            // comparison below sees these starting values for a side that has no segment.
            CoordinateFormatter.GeoPoint previousMiddle = null;
            double previousHeading = 0.0;
            double previousDistance = double.MaxValue;
            // There is no previous segment when the first vertex was chosen.
            if (nearestIndex > 0)
            {
                double segmentDistance = CoordinateFormatter.ZG(latitudes[nearestIndex - 1], longitudes[nearestIndex - 1], latitudes[nearestIndex], longitudes[nearestIndex], CoordinateFormatter.ProjectionKind.Backward);
                previousHeading = CoordinateFormatter.IT(latitudes[nearestIndex - 1], longitudes[nearestIndex - 1], latitudes[nearestIndex], longitudes[nearestIndex]);
                previousMiddle = CoordinateFormatter.P0b(latitudes[nearestIndex - 1], longitudes[nearestIndex - 1], previousHeading, segmentDistance / 2.0, CoordinateFormatter.ProjectionKind.Backward);
                previousDistance = CoordinateFormatter.ZG(previousMiddle.Lj, previousMiddle.Hz, middle.Lj, middle.Hz, CoordinateFormatter.ProjectionKind.Backward);
            }
            CoordinateFormatter.GeoPoint nextMiddle = null;
            double nextHeading = 0.0;
            double nextDistance = 360.0;
            // There is no next segment when the last vertex was chosen.
            if (nearestIndex < latitudes.Length - 1)
            {
                double segmentDistance2 = CoordinateFormatter.ZG(latitudes[nearestIndex], longitudes[nearestIndex], latitudes[nearestIndex + 1], longitudes[nearestIndex + 1], CoordinateFormatter.ProjectionKind.Backward);
                nextHeading = CoordinateFormatter.IT(latitudes[nearestIndex], longitudes[nearestIndex], latitudes[nearestIndex + 1], longitudes[nearestIndex + 1]);
                nextMiddle = CoordinateFormatter.P0b(latitudes[nearestIndex], longitudes[nearestIndex], nextHeading, segmentDistance2 / 2.0, CoordinateFormatter.ProjectionKind.Backward);
                nextDistance = CoordinateFormatter.ZG(nextMiddle.Lj, nextMiddle.Hz, middle.Lj, middle.Hz, CoordinateFormatter.ProjectionKind.Backward);
            }
            // The midpoint with the smaller ZG value to middle gets the label; a tie goes to the
            // next segment.
            if (previousDistance < nextDistance)
            {
                // The segment's IT value goes through WE with 90, and results strictly between 90
                // and 270 go through WE again with 180 before becoming the label angle. DrawLabel
                // only rotates for angles above zero, so a final value of exactly 0 draws the
                // label flat.
                previousHeading = CoordinateFormatter.WE(previousHeading, 90.0);
                if (previousHeading > 90.0 && previousHeading < 270.0)
                {
                    previousHeading = CoordinateFormatter.WE(previousHeading, 180.0);
                }
                // The int literals 0, 0 select the pixel-offset overload of DrawOffsetLabel, so
                // the label is centred on the segment midpoint.
                DrawOffsetLabel(graphics, label, previousMiddle.Lj, previousMiddle.Hz, previousHeading, font.Size, labelColor.Value, font.Style, StringAlignment.Center, 0, 0, LabelShape.None);
            }
            else
            {
                nextHeading = CoordinateFormatter.WE(nextHeading, 90.0);
                if (nextHeading > 90.0 && nextHeading < 270.0)
                {
                    nextHeading = CoordinateFormatter.WE(nextHeading, 180.0);
                }
                DrawOffsetLabel(graphics, label, nextMiddle.Lj, nextMiddle.Hz, nextHeading, font.Size, labelColor.Value, font.Style, StringAlignment.Center, 0, 0, LabelShape.None);
            }
        }
    }

    /// <summary>
    /// Projects both ends and draws one straight screen line with a new pen of the given width and
    /// dash style; DrawGeodesicLine and DrawLabeledPath draw their pieces through this method.
    /// </summary>
    public void DrawSegment(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point start = mapControl.JxA(startLongitude, startLatitude);
        Point end = mapControl.JxA(endLongitude, endLatitude);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawLine(pen, start, end);
    }

    /// <summary>
    /// Only the first end is projected; the second is that screen point moved by offsetX and
    /// offsetY pixels.
    /// </summary>
    public void DrawSegmentOffset(Graphics graphics, double latitude, double longitude, int offsetX, int offsetY, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point start = mapControl.JxA(longitude, latitude);
        Point end = new Point(start.X + offsetX, start.Y + offsetY);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            Width = width
        };
        graphics.DrawLine(pen, start, end);
    }

    /// <summary>
    /// Draws four lines, each from a point beside front to a point beside back. front and back lie
    /// radius pixels out from the projected point, along the I3A angles for direction and for
    /// WE(direction, 180). The lines are shifted sideways by spacing / 2 or 1.5 × spacing: the
    /// solid ones along the WE(direction, 90) angle and the dashed ones along WE(direction, 270).
    /// With radius 60, spacing is 2 and the shifts are 1 and 3 pixels. Antialiasing is off while
    /// drawing and HighQuality afterwards.
    /// </summary>
    public void DrawArrowHead(Graphics graphics, double latitude, double longitude, Color color, double radius, double direction)
    {
        graphics.SmoothingMode = SmoothingMode.None;
        Pen solidPen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.2f
        };
        Pen dashedPen = new Pen(color)
        {
            DashStyle = DashStyle.Dash,
            Width = 1f
        };
        double angle = AngleMath.I3A(direction);
        Point front = mapControl.JxA(longitude, latitude);
        front.X += (int)Math.Round(radius * Math.Cos(angle));
        front.Y += (int)Math.Round(radius * Math.Sin(angle));
        double backAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 180.0));
        Point back = mapControl.JxA(longitude, latitude);
        back.X += (int)Math.Round(radius * Math.Cos(backAngle));
        back.Y += (int)Math.Round(radius * Math.Sin(backAngle));
        // Each coordinate is rounded with Math.Round's default to-even rule, so small radii
        // squeeze the shifts: radius 15 gives spacing 0.5, and shifts of 0.25 and 0.75 along an
        // axis round to 0 and 1 pixel.
        double spacing = radius / 30.0;
        double leftAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 90.0));
        Point lineStart = new Point(front.X, front.Y);
        lineStart.X += (int)Math.Round(spacing / 2.0 * Math.Cos(leftAngle));
        lineStart.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(leftAngle));
        Point lineEnd = new Point(back.X, back.Y);
        lineEnd.X += (int)Math.Round(spacing / 2.0 * Math.Cos(leftAngle));
        lineEnd.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(leftAngle));
        graphics.DrawLine(solidPen, lineStart, lineEnd);
        lineStart = new Point(front.X, front.Y);
        lineStart.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(leftAngle));
        lineStart.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(leftAngle));
        lineEnd = new Point(back.X, back.Y);
        lineEnd.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(leftAngle));
        lineEnd.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(leftAngle));
        graphics.DrawLine(solidPen, lineStart, lineEnd);
        double rightAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 270.0));
        lineStart = new Point(front.X, front.Y);
        lineStart.X += (int)Math.Round(spacing / 2.0 * Math.Cos(rightAngle));
        lineStart.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(rightAngle));
        lineEnd = new Point(back.X, back.Y);
        lineEnd.X += (int)Math.Round(spacing / 2.0 * Math.Cos(rightAngle));
        lineEnd.Y += (int)Math.Round(spacing / 2.0 * Math.Sin(rightAngle));
        graphics.DrawLine(dashedPen, lineStart, lineEnd);
        lineStart = new Point(front.X, front.Y);
        lineStart.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(rightAngle));
        lineStart.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(rightAngle));
        lineEnd = new Point(back.X, back.Y);
        lineEnd.X += (int)Math.Round((spacing / 2.0 + spacing) * Math.Cos(rightAngle));
        lineEnd.Y += (int)Math.Round((spacing / 2.0 + spacing) * Math.Sin(rightAngle));
        graphics.DrawLine(dashedPen, lineStart, lineEnd);
        graphics.SmoothingMode = SmoothingMode.HighQuality;
    }

    /// <summary>
    /// Draws two side lines and four cross bars with one 0.8-pixel pen. front and back are found as
    /// in DrawArrowHead, and the side lines are moved spacing = radius / 45 to each side. The front
    /// bars are offset from the front side points along backAngle, and the back bars from the back
    /// side points along angle. With radius 90 (spacing 2), the front bars are offset by 44 and 46,
    /// and the back bars by 44 along angle and then 2 back along backAngle.
    /// </summary>
    public void DrawFeatheredArrow(Graphics graphics, double latitude, double longitude, Color color, double radius, double direction)
    {
        graphics.SmoothingMode = SmoothingMode.None;
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.8f
        };
        double angle = AngleMath.I3A(direction);
        Point front = mapControl.JxA(longitude, latitude);
        front.X += (int)Math.Round(radius * Math.Cos(angle));
        front.Y += (int)Math.Round(radius * Math.Sin(angle));
        double backAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 180.0));
        Point back = mapControl.JxA(longitude, latitude);
        back.X += (int)Math.Round(radius * Math.Cos(backAngle));
        back.Y += (int)Math.Round(radius * Math.Sin(backAngle));
        double spacing = radius / 45.0;
        double leftAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 90.0));
        Point leftFront = new Point(front.X, front.Y);
        leftFront.X += (int)Math.Round(spacing * Math.Cos(leftAngle));
        leftFront.Y += (int)Math.Round(spacing * Math.Sin(leftAngle));
        Point leftBack = new Point(back.X, back.Y);
        leftBack.X += (int)Math.Round(spacing * Math.Cos(leftAngle));
        leftBack.Y += (int)Math.Round(spacing * Math.Sin(leftAngle));
        graphics.DrawLine(pen, leftFront, leftBack);
        double rightAngle = AngleMath.I3A(CoordinateFormatter.WE(direction, 270.0));
        Point rightFront = new Point(front.X, front.Y);
        rightFront.X += (int)Math.Round(spacing * Math.Cos(rightAngle));
        rightFront.Y += (int)Math.Round(spacing * Math.Sin(rightAngle));
        Point rightBack = new Point(back.X, back.Y);
        rightBack.X += (int)Math.Round(spacing * Math.Cos(rightAngle));
        rightBack.Y += (int)Math.Round(spacing * Math.Sin(rightAngle));
        graphics.DrawLine(pen, rightFront, rightBack);
        Point featherStart = new Point(leftFront.X, leftFront.Y);
        featherStart.X += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Cos(backAngle));
        featherStart.Y += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Sin(backAngle));
        Point featherEnd = new Point(rightFront.X, rightFront.Y);
        featherEnd.X += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Cos(backAngle));
        featherEnd.Y += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Sin(backAngle));
        graphics.DrawLine(pen, featherStart, featherEnd);
        // Each second bar is offset from the first bar's already-rounded ends, so the rounding
        // errors add up.
        featherStart = new Point(featherStart.X, featherStart.Y);
        featherStart.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        featherStart.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        featherEnd = new Point(featherEnd.X, featherEnd.Y);
        featherEnd.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        featherEnd.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        graphics.DrawLine(pen, featherStart, featherEnd);
        featherStart = new Point(leftBack.X, leftBack.Y);
        featherStart.X += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Cos(angle));
        featherStart.Y += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Sin(angle));
        featherEnd = new Point(rightBack.X, rightBack.Y);
        featherEnd.X += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Cos(angle));
        featherEnd.Y += (int)Math.Round((radius / 2.0 - spacing / 2.0) * Math.Sin(angle));
        graphics.DrawLine(pen, featherStart, featherEnd);
        featherStart = new Point(featherStart.X, featherStart.Y);
        featherStart.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        featherStart.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        featherEnd = new Point(featherEnd.X, featherEnd.Y);
        featherEnd.X += (int)Math.Round(spacing * Math.Cos(backAngle));
        featherEnd.Y += (int)Math.Round(spacing * Math.Sin(backAngle));
        graphics.DrawLine(pen, featherStart, featherEnd);
        graphics.SmoothingMode = SmoothingMode.HighQuality;
    }

    /// <summary>
    /// A round cap at the start and an ArrowAnchor cap at the end put the arrow on the end
    /// coordinates; GDI+ scales the caps with the pen width.
    /// </summary>
    public void DrawCappedLine(Graphics graphics, double startLatitude, double startLongitude, double endLatitude, double endLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        Point start = mapControl.JxA(startLongitude, startLatitude);
        Point end = mapControl.JxA(endLongitude, endLatitude);
        Pen pen = new Pen(color)
        {
            DashStyle = dashStyle,
            StartCap = LineCap.Round,
            EndCap = LineCap.ArrowAnchor,
            Width = width
        };
        graphics.DrawLine(pen, start, end);
    }

    /// <summary>
    /// Chosen when radius is a double. Each corner is found with two P0b steps from the centre (0
    /// then 270 for topLeft, 180 then 90 for bottomRight), and the ellipse inscribed in the
    /// projected box is drawn through the four-coordinate overload. An int radius selects the pixel
    /// overload below instead, so 5 and 5.0 are handled differently.
    /// </summary>
    public void DrawPointMarker(Graphics graphics, double latitude, double longitude, double radius, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = null, bool outline = false)
    {
        CoordinateFormatter.GeoPoint topLeft = CoordinateFormatter.P0b(latitude, longitude, 0.0, radius, CoordinateFormatter.ProjectionKind.Backward);
        topLeft = CoordinateFormatter.P0b(topLeft.Lj, topLeft.Hz, 270.0, radius, CoordinateFormatter.ProjectionKind.Backward);
        CoordinateFormatter.GeoPoint bottomRight = CoordinateFormatter.P0b(latitude, longitude, 180.0, radius, CoordinateFormatter.ProjectionKind.Backward);
        bottomRight = CoordinateFormatter.P0b(bottomRight.Lj, bottomRight.Hz, 90.0, radius, CoordinateFormatter.ProjectionKind.Backward);
        DrawPointMarker(graphics, topLeft.Lj, topLeft.Hz, bottomRight.Lj, bottomRight.Hz, color, width, dashStyle, fill, fillColor, outline);
    }

    /// <summary>
    /// Pixel radius: the box is center ± radius, so radius 5 at (100, 100) gives a 10 by 10 circle
    /// from 95 to 105.
    /// </summary>
    public void DrawPointMarker(Graphics graphics, double latitude, double longitude, int radius, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = null, bool outline = false)
    {
        Point center = mapControl.JxA(longitude, latitude);
        Point topLeft = new Point(center.X - radius, center.Y - radius);
        Point bottomRight = new Point(center.X + radius, center.Y + radius);
        DrawEllipseBetween(graphics, topLeft, bottomRight, color, width, dashStyle, fill, fillColor, outline);
    }

    /// <summary>
    /// Projects the two corners separately and passes the screen box to DrawEllipseBetween; the
    /// first latitude/longitude pair gives the top-left corner.
    /// </summary>
    public void DrawPointMarker(Graphics graphics, double topLatitude, double leftLongitude, double bottomLatitude, double rightLongitude, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = null, bool outline = false)
    {
        Point topLeft = mapControl.JxA(leftLongitude, topLatitude);
        Point bottomRight = mapControl.JxA(rightLongitude, bottomLatitude);
        DrawEllipseBetween(graphics, topLeft, bottomRight, color, width, dashStyle, fill, fillColor, outline);
    }

    /// <summary>
    /// Fills when fill is set, using fillColor or, if there is none, the outline colour. The
    /// outline is drawn unless fill is set and outline is not: fill = false always gives an
    /// outline, and fill = true gives one only with outline = true. Width and height are
    /// bottomRight minus topLeft.
    /// </summary>
    private void DrawEllipseBetween(Graphics graphics, Point topLeft, Point bottomRight, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid, bool fill = false, Color? fillColor = null, bool outline = false)
    {
        if (fill)
        {
            Color brushColor = fillColor ?? color;
            graphics.FillEllipse(new SolidBrush(brushColor), topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
        }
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
    /// The radius is in pixels and may be fractional: radius 2.5 at (10, 10) fills the box from 7.5
    /// to 12.5, a 5-pixel circle. Nothing is outlined.
    /// </summary>
    public void FillCircle(Graphics graphics, double latitude, double longitude, double radius, Color color)
    {
        Point center = mapControl.JxA(longitude, latitude);
        PointF topLeft = new PointF(center.X, center.Y);
        topLeft.X -= (float)radius;
        topLeft.Y -= (float)radius;
        PointF bottomRight = new PointF(center.X, center.Y);
        bottomRight.X += (float)radius;
        bottomRight.Y += (float)radius;
        graphics.FillEllipse(new SolidBrush(color), topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);
    }

    /// <summary>
    /// Returns points for the arc from start to end around the centre, without drawing anything.
    /// The radius is the ZG value from centre to start, and the intermediate points are P0b
    /// projections from the centre at stepped headings between the IT values toward start and end.
    /// The list always begins with the exact start point and ends with the exact end point.
    /// </summary>
    public System.Collections.Generic.List<CoordinateFormatter.GeoPoint> BuildArcPoints(double centerLatitude, double centerLongitude, double startLatitude, double startLongitude, double endLatitude, double endLongitude, bool clockwise, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        System.Collections.Generic.List<CoordinateFormatter.GeoPoint> list = new System.Collections.Generic.List<CoordinateFormatter.GeoPoint>
        {
            new CoordinateFormatter.GeoPoint(startLatitude, startLongitude)
        };
        double radius = CoordinateFormatter.ZG(centerLatitude, centerLongitude, startLatitude, startLongitude, CoordinateFormatter.ProjectionKind.Forward);
        double startHeading = CoordinateFormatter.IT(centerLatitude, centerLongitude, startLatitude, startLongitude);
        double endHeading = CoordinateFormatter.IT(centerLatitude, centerLongitude, endLatitude, endLongitude);
        double sweep;
        bool largeSweep;
        // The clockwise sweep is end minus start, wrapped into 0 to 360: start 350 and end 10 give
        // -340, which becomes 20.
        if (clockwise)
        {
            double difference = endHeading - startHeading;
            if (difference < 0.0)
            {
                difference = 360.0 - Math.Abs(difference);
            }
            sweep = difference;
            largeSweep = (sweep > 180.0);
        }
        else
        {
            // The counter-clockwise sweep is start + 360 - end, reduced by 360 when above 360:
            // start 10 and end 350 give 20, and start 100 and end 40 give 420, which becomes 60.
            double difference2 = startHeading + (360.0 - endHeading);
            if (difference2 > 360.0)
            {
                difference2 -= 360.0;
            }
            sweep = difference2;
            // The large-arc threshold is 179 here but 180 on the clockwise side, so a
            // counter-clockwise sweep of 179.5 takes the large-arc branch.
            largeSweep = (sweep > 179.0);
        }
        double heading = startHeading;
        // The step is sweep/34 and 34 steps are taken, so the intermediate points reach the end
        // heading. For example, a sweep of 34° gives 1° steps ending 34° from the start.
        double stepAngle = sweep / 34.0;
        if (!largeSweep)
        {
            // A small arc yields 1 + 34 + 1 = 36 points in all.
            for (int j = 0; j < 34; j++)
            {
                if (clockwise)
                {
                    heading += stepAngle;
                }
                else
                {
                    heading -= stepAngle;
                }
                // After each step the heading is brought back into range; exactly 0 and exactly
                // 360 are both left unchanged.
                if (heading < 0.0)
                {
                    heading = 360.0 + heading;
                }
                if (heading > 360.0)
                {
                    heading -= 360.0;
                }
                CoordinateFormatter.GeoPoint point = CoordinateFormatter.P0b(centerLatitude, centerLongitude, heading, radius, CoordinateFormatter.ProjectionKind.Forward);
                list.Add(point);
            }
        }
        else
        {
            // A large arc steps by sweep / 361 for 90 steps, so the stepped points cover 90/361 of
            // the sweep. A 270° sweep gives steps of about 0.748° and stops about 67.3° from the
            // start, after which the end point is appended directly. The list then has 92 points.
            stepAngle = sweep / 361.0;
            for (int j = 0; j < 90; j++)
            {
                if (clockwise)
                {
                    heading += stepAngle;
                }
                else
                {
                    heading -= stepAngle;
                }
                if (heading < 0.0)
                {
                    heading += 360.0;
                }
                if (heading > 360.0)
                {
                    heading -= 360.0;
                }
                CoordinateFormatter.GeoPoint point2 = CoordinateFormatter.P0b(centerLatitude, centerLongitude, heading, radius, CoordinateFormatter.ProjectionKind.Forward);
                list.Add(point2);
            }
        }
        list.Add(new CoordinateFormatter.GeoPoint(endLatitude, endLongitude));
        return list;
    }

    /// <summary>
    /// This repeats BuildArcPoints with its own step counts (sweep/68 with 68 steps, or sweep/361
    /// with 102 steps) and then draws the result. Changes to one method do not reach the other.
    /// </summary>
    public void DrawArcPath(Graphics graphics, double centerLatitude, double centerLongitude, double startLatitude, double startLongitude, double endLatitude, double endLongitude, bool clockwise, Color color, float width = 1f, DashStyle dashStyle = DashStyle.Solid)
    {
        System.Collections.Generic.List<CoordinateFormatter.GeoPoint> list = new System.Collections.Generic.List<CoordinateFormatter.GeoPoint>
        {
            new CoordinateFormatter.GeoPoint(startLatitude, startLongitude)
        };
        double radius = CoordinateFormatter.ZG(centerLatitude, centerLongitude, startLatitude, startLongitude, CoordinateFormatter.ProjectionKind.Forward);
        double startHeading = CoordinateFormatter.IT(centerLatitude, centerLongitude, startLatitude, startLongitude);
        double endHeading = CoordinateFormatter.IT(centerLatitude, centerLongitude, endLatitude, endLongitude);
        double sweep;
        bool largeSweep;
        if (clockwise)
        {
            double difference = endHeading - startHeading;
            if (difference < 0.0)
            {
                difference = 360.0 - Math.Abs(difference);
            }
            sweep = difference;
            largeSweep = (sweep > 180.0);
        }
        else
        {
            double difference2 = startHeading + (360.0 - endHeading);
            if (difference2 > 360.0)
            {
                difference2 -= 360.0;
            }
            sweep = difference2;
            // Unlike BuildArcPoints, the counter-clockwise threshold here is 180, the same as for
            // clockwise.
            largeSweep = (sweep > 180.0);
        }
        double heading = startHeading;
        // A small arc takes 68 steps of sweep / 68 and reaches the end heading, giving 70 points
        // in all.
        double stepAngle = sweep / 68.0;
        if (!largeSweep)
        {
            for (int j = 0; j < 68; j++)
            {
                if (clockwise)
                {
                    heading += stepAngle;
                }
                else
                {
                    heading -= stepAngle;
                }
                if (heading < 0.0)
                {
                    heading = 360.0 + heading;
                }
                if (heading > 360.0)
                {
                    heading -= 360.0;
                }
                CoordinateFormatter.GeoPoint point = CoordinateFormatter.P0b(centerLatitude, centerLongitude, heading, radius, CoordinateFormatter.ProjectionKind.Forward);
                list.Add(point);
            }
        }
        else
        {
            // A large arc takes 102 steps of sweep / 361: a 270° sweep stops about 76.3° from the
            // start before the end point is appended, giving 104 points in all.
            stepAngle = sweep / 361.0;
            for (int j = 0; j < 102; j++)
            {
                if (clockwise)
                {
                    heading += stepAngle;
                }
                else
                {
                    heading -= stepAngle;
                }
                if (heading < 0.0)
                {
                    heading += 360.0;
                }
                if (heading > 360.0)
                {
                    heading -= 360.0;
                }
                CoordinateFormatter.GeoPoint point2 = CoordinateFormatter.P0b(centerLatitude, centerLongitude, heading, radius, CoordinateFormatter.ProjectionKind.Forward);
                list.Add(point2);
            }
        }
        list.Add(new CoordinateFormatter.GeoPoint(endLatitude, endLongitude));
        // The whole list is stroked as one path with the given width and dash style.
        DrawPolyline(graphics, list, color, width, dashStyle);
    }

    /// <summary>
    /// Builds four GeoPoints: origin, then three P0b legs of length, width and length at directions
    /// heading + 270, heading + 360 and heading + 450, passed without wrapping. GDI+ closes the
    /// polygon back to origin, so four sides are drawn or filled.
    /// </summary>
    public void DrawChevron(Graphics graphics, CoordinateFormatter.GeoPoint origin, double length, double width, double heading, Color color, bool fill = false, float lineWidth = 1f)
    {
        CoordinateFormatter.GeoPoint[] points = new CoordinateFormatter.GeoPoint[4];
        points[0] = origin;
        double direction = heading + 270.0;
        points[1] = CoordinateFormatter.P0b(points[0].Lj, points[0].Hz, direction, length);
        direction += 90.0;
        points[2] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, direction, width);
        direction += 90.0;
        points[3] = CoordinateFormatter.P0b(points[2].Lj, points[2].Hz, direction, length);
        DrawPolygon(graphics, points, color, fill, lineWidth);
    }

    /// <summary>
    /// Half sizes are rounded with Math.Round's to-even rule, so odd sizes do not come out exact:
    /// width 5 gives 2.5 → 2 (a 4-pixel box), and width 7 gives 3.5 → 4 (an 8-pixel box). The fifth
    /// corner repeats the first.
    /// </summary>
    public void DrawRectangleMarker(Graphics graphics, double latitude, double longitude, int width, int height, Color color, bool fill = false, float lineWidth = 1f)
    {
        int halfWidth = (int)Math.Round((double)width / 2.0);
        int halfHeight = (int)Math.Round((double)height / 2.0);
        Point center = mapControl.JxA(longitude, latitude);
        Point[] corners = new Point[5]
        {
            new Point(center.X - halfWidth, center.Y - halfHeight),
            new Point(center.X + halfWidth, center.Y - halfHeight),
            new Point(center.X + halfWidth, center.Y + halfHeight),
            new Point(center.X - halfWidth, center.Y + halfHeight),
            new Point(center.X - halfWidth, center.Y - halfHeight)
        };
        DrawPointPolygon(graphics, corners, color, fill, lineWidth);
    }

    /// <summary>
    /// Projects each GeoPoint with JxA, passing Hz first and Lj second, and leaves filling and
    /// outlining to DrawPointPolygon.
    /// </summary>
    public void DrawPolygon(Graphics graphics, CoordinateFormatter.GeoPoint[] points, Color color, bool fill = false, float width = 1f, Color? fillColor = null, bool outline = false)
    {
        Point[] screenPoints = new Point[points.Length];
        for (int j = 0; j < points.Length; j++)
        {
            screenPoints[j] = mapControl.JxA(points[j].Hz, points[j].Lj);
        }
        DrawPointPolygon(graphics, screenPoints, color, fill, width, fillColor, outline);
    }

    /// <summary>
    /// Draws the points as a closed polygon through DrawPointPolygon, then centres an optional
    /// label on the edb point of the coordinates. The label is drawn only when the Agc rectangle of
    /// the screen points is at least as wide as the label; its height is not checked. As in
    /// DrawLabeledPath, a label needs both font and labelColor.
    /// </summary>
    public void DrawPolylineWithLabel(Graphics graphics, double[] latitudes, double[] longitudes, Color color, bool fill = false, float width = 1f, Color? fillColor = null, bool outline = false, string label = null, Font font = null, Color? labelColor = null)
    {
        Point[] screenPoints = new Point[latitudes.Length];
        for (int j = 0; j < latitudes.Length; j++)
        {
            screenPoints[j] = mapControl.JxA(longitudes[j], latitudes[j]);
        }
        DrawPointPolygon(graphics, screenPoints, color, fill, width, fillColor, outline);
        if (string.IsNullOrEmpty(label))
        {
            return;
        }
        SizeF labelSize = graphics.MeasureString(label, font);
        Rectangle bounds = PathMath.Agc(screenPoints);
        if (!((float)bounds.Width < labelSize.Width))
        {
            CoordinateFormatter.GeoPoint center = CoordinateFormatter.edb(latitudes, longitudes);
            Point point = mapControl.JxA(center.Hz, center.Lj);
            // The cast applies before the division, so a 45.6-pixel width becomes 45 and then 22
            // by integer division.
            point.X -= (int)labelSize.Width / 2;
            point.Y -= (int)labelSize.Height / 2;
            SolidBrush brush = new SolidBrush(labelColor.Value);
            graphics.DrawString(label, font, brush, point);
        }
    }

    /// <summary>
    /// Shared by DrawRectangleMarker, DrawPolygon and DrawPolylineWithLabel: fills with fillColor
    /// or color, then strokes unless fill is set without outline. The pen has no dash style. GDI+
    /// closes the polygon, so the last point need not repeat the first.
    /// </summary>
    private void DrawPointPolygon(Graphics graphics, Point[] points, Color color, bool fill = false, float width = 1f, Color? fillColor = null, bool outline = false)
    {
        if (fill)
        {
            Color brushColor = fillColor ?? color;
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
    /// Scales the bitmap with sMb and draws it at its scaled size, centred on the projected point.
    /// Reassigning the parameter does not change the caller's variable. The centring uses integer
    /// division, so an odd width of 31 shifts the image by 15.
    /// </summary>
    public void DrawBitmapAt(Graphics graphics, double latitude, double longitude, Bitmap bitmap, double scale)
    {
        Point center = mapControl.JxA(longitude, latitude);
        bitmap = ImageScaler.sMb(bitmap, (float)scale, 0, 0);
        graphics.DrawImage(bitmap, center.X - bitmap.Width / 2, center.Y - bitmap.Height / 2);
    }

    /// <summary>
    /// Draws a cross whose arms reach size pixels each way, then a filled and outlined circle of
    /// diameter size. The offset uses integer division: size 5 moves the corner by -2, so the
    /// circle spans center - 2 to center + 3.
    /// </summary>
    public void DrawCrosshair(Graphics graphics, double latitude, double longitude, int size, Brush brush)
    {
        Point center = mapControl.JxA(longitude, latitude);
        Pen pen = new Pen(brush);
        graphics.DrawLine(pen, center.X, center.Y - size, center.X, center.Y + size);
        graphics.DrawLine(pen, center.X - size, center.Y, center.X + size, center.Y);
        center.Offset(-size / 2, -size / 2);
        graphics.FillEllipse(brush, center.X, center.Y, size, size);
        graphics.DrawEllipse(pen, center.X, center.Y, size, size);
    }

    /// <summary>
    /// Draws a fixed-pixel symbol at the projected point: a 3-pixel plus, a ring of radius
    /// CompassRadius, a six-sided outline built from fixed offsets, and 12 ticks. Only the ticks
    /// depend on heading; their angles are I3A of heading plus 0, 10, up to 110.
    /// </summary>
    public void DrawCompass(Graphics graphics, double latitude, double longitude, double heading, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.1f
        };
        Point center = mapControl.JxA(longitude, latitude);
        graphics.DrawLine(pen, center.X - 1, center.Y, center.X + 1, center.Y);
        graphics.DrawLine(pen, center.X, center.Y - 1, center.X, center.Y + 1);
        graphics.DrawEllipse(pen, new RectangleF((float)(center.X - CompassRadius), (float)(center.Y - CompassRadius), (float)(CompassRadius * 2), (float)(CompassRadius * 2)));
        Point[] outline = new Point[6];
        outline[0] = new Point(center.X - 4, center.Y - 7);
        outline[1] = new Point(outline[0].X + 8, outline[0].Y);
        outline[2] = new Point(outline[1].X + 3, outline[1].Y + 7);
        outline[3] = new Point(outline[2].X - 3, outline[2].Y + 7);
        outline[4] = new Point(outline[3].X - 8, outline[3].Y);
        outline[5] = new Point(outline[4].X - 3, outline[4].Y - 13);
        graphics.DrawPolygon(pen, outline);
        // Ticks run from CompassRadius inward to CompassRadius - 2, that is from 3 to 1 pixel from
        // the centre. Tick 9 gets an inner radius of -3, so it runs from the ring through the
        // centre to the opposite side of the ring.
        for (int tick = 0; tick < 12; tick++)
        {
            int innerRadius = CompassRadius - 2;
            if (tick == 9)
            {
                innerRadius -= 4;
            }
            double tickAngle = AngleMath.I3A(tick * 10 + heading);
            PointF outer = new PointF((float)((double)center.X + (double)CompassRadius * Math.Cos(tickAngle)), (float)((double)center.Y + (double)CompassRadius * Math.Sin(tickAngle)));
            PointF inner = new PointF((float)((double)center.X + (double)innerRadius * Math.Cos(tickAngle)), (float)((double)center.Y + (double)innerRadius * Math.Sin(tickAngle)));
            graphics.DrawLine(pen, outer, inner);
        }
    }

    /// <summary>
    /// A plus, and a 25 by 21 rectangle whose corner is 8 pixels left and 7 up from the centre, so
    /// it reaches 17 pixels right and 14 down; its size stays fixed in pixels.
    /// </summary>
    public void DrawTargetMarker(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.2f
        };
        Point center = mapControl.JxA(longitude, latitude);
        graphics.DrawLine(pen, center.X - 1, center.Y, center.X + 1, center.Y);
        graphics.DrawLine(pen, center.X, center.Y - 1, center.X, center.Y + 1);
        graphics.DrawRectangle(pen, center.X - 8, center.Y - 7, 25, 21);
    }

    /// <summary>
    /// A plus, then a closed 13-vertex outline built by fixed pixel steps from (-4, -6), and three
    /// chords joining vertex 1 to 4, 5 to 8 and 9 to 12.
    /// </summary>
    public void DrawAnchorMarker(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.5f
        };
        Point center = mapControl.JxA(longitude, latitude);
        graphics.DrawLine(pen, center.X - 1, center.Y, center.X + 1, center.Y);
        graphics.DrawLine(pen, center.X, center.Y - 1, center.X, center.Y + 1);
        Point[] outline = new Point[13];
        outline[0] = new Point(center.X - 4, center.Y - 6);
        outline[1] = new Point(outline[0].X + 7, outline[0].Y);
        outline[2] = new Point(outline[1].X + 6, outline[1].Y - 4);
        outline[3] = new Point(outline[2].X + 4, outline[2].Y + 3);
        outline[4] = new Point(outline[3].X - 7, outline[3].Y + 4);
        outline[5] = new Point(outline[4].X - 4, outline[4].Y + 6);
        outline[6] = new Point(outline[5].X, outline[5].Y + 7);
        outline[7] = new Point(outline[6].X - 8, outline[6].Y);
        outline[8] = new Point(outline[7].X, outline[7].Y - 7);
        outline[9] = new Point(outline[8].X - 4, outline[8].Y - 6);
        outline[10] = new Point(outline[9].X - 7, outline[9].Y - 4);
        outline[11] = new Point(outline[10].X + 4, outline[10].Y - 3);
        outline[12] = new Point(outline[11].X + 6, outline[11].Y + 4);
        graphics.DrawPolygon(pen, outline);
        graphics.DrawLine(pen, outline[1], outline[4]);
        graphics.DrawLine(pen, outline[5], outline[8]);
        graphics.DrawLine(pen, outline[9], outline[12]);
    }

    /// <summary>
    /// Three outlined ellipses in fixed pixel boxes of 27 by 14, 10.5 by 15 and 18 by 16, with
    /// corners 2, 4 and 6 pixels up and left of the projected point.
    /// </summary>
    public void DrawConcentricCircles(Graphics graphics, double latitude, double longitude, Color color)
    {
        Pen pen = new Pen(color)
        {
            DashStyle = DashStyle.Solid,
            Width = 0.8f
        };
        Point center = mapControl.JxA(longitude, latitude);
        graphics.DrawEllipse(pen, new RectangleF(center.X - 2, center.Y - 2, 27f, 14f));
        graphics.DrawEllipse(pen, new RectangleF(center.X - 4, center.Y - 4, 10.5f, 15f));
        graphics.DrawEllipse(pen, new RectangleF(center.X - 6, center.Y - 6, 18f, 16f));
    }
}
