using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

using NLog;

internal partial class MapOverlayRenderer
{
	/// <summary>
	/// Set once by the constructor. Every world-to-screen conversion goes through it, and
	/// DrawMapLabel also reads its Resolution, Center and ClientSize to size the tile grid.
	/// </summary>
	private MapControl owner;
	/// <summary>
	/// Read only by DrawMapLabel, whose condition on gc.Storage picks the tile provider.
	/// </summary>
	private readonly AppContext gc = AppContext.Instance;
	private readonly Logger Logger = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Step length for segmented lines, in the same SphericalGeoMath.DistanceUnit.BlD unit that
	/// DrawSegmentedLine measures its distance in.
	/// </summary>
	private static readonly double SegmentLength = 45;
	private static readonly int StripeWidth = 5;//stripe width of label
	/// <summary>
	/// CenterRadius also sets the compass tick ring, because each tick runs inward from this radius
	/// to CenterRadius - 10, so 12 gives ticks from radius 12 to radius 2.
	/// </summary>
	private static readonly int CenterRadius = 12;//radius of center point


	/// <summary>
	/// The renderer keeps no other state, so one instance can serve every paint of its MapControl.
	/// </summary>
	public MapOverlayRenderer(MapControl o)
	{
		owner = o;
	}

	public void DrawMapLabel(Graphics g, MapRenderer location, MapStyleConfig.MapType format)
	{
		try
		{
			// Picks between the two OnlineTile providers from the stored setting. Any value other
			// than LnA.vj.IIk falls to OnlineTile.Provider.UI.
			OnlineTile.Provider provider = gc.Storage.p.nnA == LnA.vj.IIk ? OnlineTile.Provider.m_bd : OnlineTile.Provider.UI;
			// The grid covers exactly the control's client area at the owner's resolution and
			// center, so it must be rebuilt whenever the view changes.
			TileGrid grid = new TileGrid(owner.Resolution, owner.Center, owner.ClientSize.Width, owner.ClientSize.Height, owner, location, format, provider);
			grid.Draw(g, 1f);
			string n = grid.GetCopyright();
			Font f = FontFactory.GetCachedFont(10, FontStyle.Regular);
			Brush brush = FontFactory.GetSharedBrush(format == MapStyleConfig.MapType.Aerial ? Color.White : Color.Black);
			// Far alignment on both axes, applied to a rectangle the size of the client area, pins
			// the text to the bottom-right corner.
			StringFormat p = new StringFormat { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far };
			g.DrawString(n, f, brush, new Rectangle(0, 0, owner.ClientSize.Width, owner.ClientSize.Height), p);
		}
		catch (OutOfMemoryException ex)
		{
			Logger.Info(ex, "out of memory");
		}
		catch (ArgumentException ex)
		{
			Logger.Info(ex, "generate");
		}
		catch (Exception ex)
		{
			Logger.Error(ex, "generate");
		}
	}

	/// <summary>
	/// Draws text centered on the world point (x, y). A positive angle rotates the text about that
	/// point by that many degrees and adds a thin background stripe with a pointed end. An angle of
	/// zero or less draws plain, unrotated text with no stripe. ratatablePercent puts the point on
	/// the right, otherwise it is on the left.
	/// </summary>
	public void DrawRotatableText(Graphics g, string text, double y, double x, double angle, float fontSize, Color textColor, FontStyle fontStyle, Color bgColor, bool ratatablePercent)
	{
		// determine the size of the string
		var point = owner.WorldToScreen(x, y);
		// Font and brush come from FontFactory's caches and are not disposed here.
		Font font = FontFactory.GetCachedFont(fontSize, fontStyle) as Font;
		Brush textBrush = FontFactory.GetSharedBrush(textColor);

		var size = g.MeasureString(text, font);
		// The translate, rotate and translate sequence moves the text's own center to the origin,
		// turns it about that center, and then moves it onto the screen point. Drawing afterwards
		// at (0, 0) therefore places the text centered on the point.
		if (angle > 0)
		{
			// save the original graphic state
			var graphicsState = g.Save();

			// reset the tranformation matrix
			g.ResetTransform();

			// move to the specifed point
			g.TranslateTransform(-size.Width / 2, -size.Height / 2);

			// rotate the drawing tools
			g.RotateTransform((float)angle, MatrixOrder.Append);

			g.TranslateTransform(point.X, point.Y, MatrixOrder.Append);

			// The stripe is 5% of the text height, so text measuring 100 by 20 gives offset 1 and
			// a stripe 1 pixel tall.
			var offset = size.Height - (size.Height * 0.95f);
			PointF[] pointList = new PointF[5];
			Point fd;
			if (ratatablePercent)
			{
				// With ratatablePercent the stripe spans the text width and its tip sticks out
				// StripeWidth past the right edge at half the stripe height. For width 100 the tip
				// is at (105, 0.5).
				pointList[0] = new PointF(0, 0);
				pointList[1] = new PointF(size.Width, 0);
				pointList[2] = new PointF(size.Width + StripeWidth, offset / 2f);
				pointList[3] = new PointF(size.Width, offset);
				pointList[4] = new PointF(0, offset);

				fd = new Point(0, 0);
			}
			else
			{
				//triangle at left
				pointList[0] = new PointF(StripeWidth, 0);
				// Here the text and stripe are shifted right by StripeWidth so the tip at x 0 sits
				// to the left of the text.
				pointList[1] = new PointF(size.Width + StripeWidth, 0);
				pointList[2] = new PointF(size.Width + StripeWidth, offset);
				pointList[3] = new PointF(StripeWidth, offset);
				pointList[4] = new PointF(0, offset / 2f);

				fd = new Point(StripeWidth, 0);
			}
			// The stripe is filled before the text is drawn, so the text stays on top of it.
			g.FillPolygon(FontFactory.GetSharedBrush(bgColor), pointList);
			g.DrawString(text, font, textBrush, fd);
			// restore the Graphics state back to it's orginal state
			g.Restore(graphicsState);
		}
		else
		{
			// The unrotated path subtracts half the measured size, so the text's middle lands on
			// the point.
			g.DrawString(text, font, textBrush, point.X - size.Width / 2, point.Y - size.Height / 2);
		}
	}

	/// <summary>
	/// Moves the label's screen anchor by dist pixels in direction am, in degrees, before handing
	/// it to DrawLabel. Screen y grows downward, so am 90 with dist 10 moves the anchor 10 pixels
	/// down, and am 0 moves it 10 pixels right. Each offset component is rounded to whole pixels.
	/// </summary>
	public void DrawLabelAtAngle(Graphics g, string text, double y, double x, double angle, float fontSize, Color textColor, FontStyle fontStyle, StringAlignment alignment, int dist, double am, LabelAnchor shape = LabelAnchor.Default, Color shapeColor = new Color(), bool withBorder = true)
	{
		double angle2 = GeoMath.ToRadians(am);
		var point = owner.WorldToScreen(x, y);
		point.X += (int)Math.Round(dist * Math.Cos(angle2));
		point.Y += (int)Math.Round(dist * Math.Sin(angle2));
		DrawLabel(g, text, point, angle, fontSize, textColor, fontStyle, alignment, shape, shapeColor, withBorder);
	}

	/// <summary>
	/// Same as DrawLabelAtAngle, but the anchor is shifted by fixed pixel amounts dX and dY rather
	/// than along a direction.
	/// </summary>
	public void DrawLabelWithOffset(Graphics g, string text, double y, double x, double angle, float fontSize, Color textColor, FontStyle fontStyle, StringAlignment alignment, int dX = 0, int dY = 0, LabelAnchor shape = LabelAnchor.Default, Color shapeColor = new Color(), bool withBorder = true)
	{
		var point = owner.WorldToScreen(x, y);
		point.X += dX;
		point.Y += dY;
		DrawLabel(g, text, point, angle, fontSize, textColor, fontStyle, alignment, shape, shapeColor, withBorder);
	}
	/// <summary>
	/// Builds seven points by walking from (y, x) with SphericalGeoMath.DestinationPoint, each step turning
	/// relative to angle. d is half the diagonal: width 4 and height 3 give 2.5. w sets the stroke
	/// as a share of the size, so width 10 gives width1 3.
	/// </summary>
	public void DrawCurveOutline(Graphics g, double y, double x, double width, double height, double angle, Color color)
	{
		// Legs are walked one after another from the previous point, and la holds the current
		// heading relative to angle as it turns by 90 or 180 degrees between legs.
		const double w = 0.3;//width of line/lenght of "stripe"
		double width1 = width * w;
		double height1 = height * w;
		double d = Math.Sqrt(Math.Pow(width / 2, 2) + Math.Pow(height / 2, 2));

		var l = new SphericalGeoMath.GeoPoint[7];
		//edges
		l[0] = SphericalGeoMath.DestinationPoint(y, x, angle - 90, d, SphericalGeoMath.DistanceUnit.GDd);

		double la = angle + 90;
		l[1] = SphericalGeoMath.DestinationPoint(l[0].Latitude, l[0].Longitude, la, width1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		la += 90;

		l[2] = SphericalGeoMath.DestinationPoint(l[1].Latitude, l[1].Longitude, la, height / 2 - height1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		la -= 180;
		l[3] = SphericalGeoMath.DestinationPoint(l[2].Latitude, l[2].Longitude, la, width - width1 * 2, SphericalGeoMath.DistanceUnit.GDd);

		la -= 90;
		l[4] = SphericalGeoMath.DestinationPoint(l[3].Latitude, l[3].Longitude, la, height / 2 - height1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		la -= 90;
		l[5] = SphericalGeoMath.DestinationPoint(l[4].Latitude, l[4].Longitude, la, width1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		la = angle + 180;
		l[6] = SphericalGeoMath.DestinationPoint(l[5].Latitude, l[5].Longitude, la, height1, SphericalGeoMath.DistanceUnit.GDd);

		//inner lines
		la = angle + 90;

		// This second pass reassigns entries of l from earlier points. Only the values left in l
		// after the last assignment reach DrawShape.
		l[6] = SphericalGeoMath.DestinationPoint(l[0].Latitude, l[0].Longitude, la, height1, SphericalGeoMath.DistanceUnit.GDd);
		l[1] = SphericalGeoMath.DestinationPoint(l[6].Latitude, l[6].Longitude, la, width1, SphericalGeoMath.DistanceUnit.GDd);
		la += 90;

		l[6] = SphericalGeoMath.DestinationPoint(l[1].Latitude, l[1].Longitude, la, height / 2 - height1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		la -= 180;

		l[3] = SphericalGeoMath.DestinationPoint(l[2].Latitude, l[2].Longitude, la, height / 2 - height1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		l[2] = l[1];

		l[5] = l[4];
		la -= 90;
		l[4] = SphericalGeoMath.DestinationPoint(l[3].Latitude, l[3].Longitude, la, width1, SphericalGeoMath.DistanceUnit.GDd);
		la -= 90;
		l[3] = SphericalGeoMath.DestinationPoint(l[2].Latitude, l[2].Longitude, la, height / 2, SphericalGeoMath.DistanceUnit.GDd);
		la -= 90;
		l[6] = SphericalGeoMath.DestinationPoint(l[4].Latitude, l[4].Longitude, la, width, SphericalGeoMath.DistanceUnit.GDd);
		// Passes d true with width 3, so the polygon is filled with color.
		DrawShape(g, l, color, true, 3);
	}

	/// <summary>
	/// Builds a filled ten-point outline around a spot shifted width / 4 to the left of (y, x),
	/// that is, toward heading angle - 90. It uses a bar of 70% of width and half of height. Every
	/// point is reached with SphericalGeoMath.DestinationPoint in unit GDd from an earlier point,
	/// so each entry depends on the ones computed before it.
	/// </summary>
	public void DrawCurveOutlineMirrored(Graphics g, double y, double x, double width, double height, double angle, Color color)
	{
		const double k = 0.7;
		double width1 = width * k;
		double height1 = height * 0.5;
		// For width 8 the start is moved 2 units toward angle - 90, and every edge point below is
		// walked from there.
		var source = SphericalGeoMath.DestinationPoint(y, x, angle - 90, width / 4, SphericalGeoMath.DistanceUnit.GDd);
		var l = new SphericalGeoMath.GeoPoint[10];
		//edges
		l[0] = SphericalGeoMath.DestinationPoint(source.Latitude, source.Longitude, angle, height1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		double ra = angle + 90;
		l[1] = SphericalGeoMath.DestinationPoint(l[0].Latitude, l[0].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		ra += 90;

		l[2] = SphericalGeoMath.DestinationPoint(l[1].Latitude, l[1].Longitude, ra, height1, SphericalGeoMath.DistanceUnit.GDd);
		ra -= 180;
		l[3] = SphericalGeoMath.DestinationPoint(l[2].Latitude, l[2].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		ra -= 90;
		l[4] = SphericalGeoMath.DestinationPoint(l[3].Latitude, l[3].Longitude, ra, width1, SphericalGeoMath.DistanceUnit.GDd);

		ra -= 90;
		l[5] = SphericalGeoMath.DestinationPoint(l[4].Latitude, l[4].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		// footstep stays fixed at angle + 180, while ra keeps turning, so later legs that use
		// footstep all head the same way.
		var footstep = angle + 180;
		l[6] = SphericalGeoMath.DestinationPoint(l[5].Latitude, l[5].Longitude, footstep, height / 2, SphericalGeoMath.DistanceUnit.GDd);

		//inner lines
		ra = angle + 90;

		l[7] = SphericalGeoMath.DestinationPoint(l[2].Latitude, l[2].Longitude, footstep, height, SphericalGeoMath.DistanceUnit.GDd);
		l[8] = SphericalGeoMath.DestinationPoint(l[3].Latitude, l[3].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		ra += 90;

		l[9] = SphericalGeoMath.DestinationPoint(l[7].Latitude, l[7].Longitude, ra, width1, SphericalGeoMath.DistanceUnit.GDd);
		ra -= 180;

		l[9] = SphericalGeoMath.DestinationPoint(l[8].Latitude, l[8].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);

		l[6] = SphericalGeoMath.DestinationPoint(l[5].Latitude, l[5].Longitude, ra, height / 2, SphericalGeoMath.DistanceUnit.GDd);

		// Shifts the start by width / 2 - width1 further to the left, and l[0] is then moved
		// height / 16 forward from there.
		var sourcNew = SphericalGeoMath.DestinationPoint(source.Latitude, source.Longitude, angle - 90, width / 2 - width1, SphericalGeoMath.DistanceUnit.GDd);

		l[0] = SphericalGeoMath.DestinationPoint(sourcNew.Latitude, sourcNew.Longitude, angle, height / 16, SphericalGeoMath.DistanceUnit.GDd);

		ra -= 90;
		l[1] = SphericalGeoMath.DestinationPoint(l[9].Latitude, l[9].Longitude, ra, width1, SphericalGeoMath.DistanceUnit.GDd);

		ra -= 90;
		l[2] = SphericalGeoMath.DestinationPoint(l[3].Latitude, l[3].Longitude, ra, width / 2 - width1 / 2, SphericalGeoMath.DistanceUnit.GDd);
		ra += 90;

		// Filled with a 1.4-pixel outline, so the final contents of all ten entries of l shape the
		// polygon.
		DrawShape(g, l, color, true, 1.4f);
	}
	/// <summary>
	/// Measures the great-circle distance in unit BlD and passes it on, so callers do not need to
	/// know the unit that DrawSegmentedLineTo expects.
	/// </summary>
	public void DrawSegmentedLine(Graphics g, double yBegin, double xBegin, double yEnd, double xEnd, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var distance = SphericalGeoMath.HaversineDistance(yBegin, xBegin, yEnd, xEnd, SphericalGeoMath.DistanceUnit.BlD);
		DrawSegmentedLineTo(g, yBegin, xBegin, distance, yEnd, xEnd, pen, penWidth, lineStyle);
	}
	/// <summary>
	/// distance must be in SphericalGeoMath.DistanceUnit.BlD, the unit each step uses, and zero distance
	/// draws nothing. There are (int)(distance / SegmentLength) + 1 chords: distance 100 gives two
	/// 45-unit chords and a last one of 10 that ends exactly on the end point.
	/// </summary>
	public void DrawSegmentedLineTo(Graphics g, double yBegin, double xBegin, double distance, double yEnd, double xEnd, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		if (distance == 0.0)
		{
			return;
		}

		// ys counts whole segments. The loop runs (int)ys + 1 times, and on the last pass the
		// target is snapped to the exact end point so rounding in the steps never leaves a gap.
		double ys = distance / SegmentLength;
		var source = new SphericalGeoMath.GeoPoint(yBegin, xBegin);
		for (int i = 0; i < (int)ys + 1; i = i + 1)
		{
			SphericalGeoMath.GeoPoint target;
			if (i == (int)ys)
			{
				target = new SphericalGeoMath.GeoPoint(yEnd, xEnd);
			}
			else
			{
				// The bearing is recomputed from each new source toward the end, so the chords
				// follow the great circle instead of holding the first bearing.
				double inAngle = SphericalGeoMath.InitialBearing(source.Latitude, source.Longitude, yEnd, xEnd);
				target = SphericalGeoMath.DestinationPoint(source.Latitude, source.Longitude, inAngle, SegmentLength, SphericalGeoMath.DistanceUnit.BlD);
			}

			// A chord that jumps too far in latitude or longitude is skipped, though source still
			// advances to its target so the next chord starts in the right place.
			bool test = IsDiscontinuous(source.Latitude, source.Longitude, target.Latitude, target.Longitude);
			if (!test)
			{
				// Any style other than Solid draws only the even chords, so the gaps come from
				// skipped chords and each chord drawn is itself solid. For distance 100 the chords
				// are 0, 1 and 2, so chords 0 and 2 are drawn.
				if (lineStyle == DashStyle.Solid || (i % 2 == 0))
				{
					DrawLine(g, source.Latitude, source.Longitude, target.Latitude, target.Longitude, pen, penWidth, DashStyle.Solid);
				}
			}
			source = target;
		}
	}
	/// <summary>
	/// Returns true when two points differ by more than 5 degrees of latitude or more than 90 of
	/// longitude. Chords that cross the date line, such as longitudes 179 and -179, differ by 358
	/// and so count as discontinuous.
	/// </summary>
	private bool IsDiscontinuous(double y2, double x2, double y3, double x3)
	{
		if (Math.Abs(y2 - y3) > 5)
		{
			return true;
		}
		if (Math.Abs(x2 - x3) > 90)
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Joins consecutive points into one GraphicsPath and strokes it once, so dashes run on across
	/// the joins. A list with fewer than two points adds no lines.
	/// </summary>
	public void DrawPolyline(Graphics g, List<SphericalGeoMath.GeoPoint> list, Color color, float width = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var p = new GraphicsPath();
		for (int i = 1; i < list.Count; i++)
		{
			var sourcePoint = owner.WorldToScreen(list[i - 1].Longitude, list[i - 1].Latitude);
			var targetPoint = owner.WorldToScreen(list[i].Longitude, list[i].Latitude);
			p.AddLine(sourcePoint, targetPoint);
		}
		var pen = FontFactory.GetSharedPen(color, width, lineStyle);
		g.DrawPath(pen, p);
	}
	/// <summary>
	/// Draws independent segments from pairs of points (0,1), (2,3) and so on; with an odd count
	/// the last point is not drawn. When text is given it adds one label near the middle, and then
	/// font must be non-null and textColor must have a value.
	/// </summary>
	public void DrawLabeledPolyline(Graphics g, double[] yList, double[] xList, Color lineColor, float lineWidth = 1, DashStyle lineStyle = DashStyle.Solid, string text = null, Font font = null, Color? textColor = null)
	{
		for (int i = 1; i < yList.Length; i = i + 2)
		{
			DrawLine(g, yList[i - 1], xList[i - 1], yList[i], xList[i], lineColor, lineWidth, lineStyle);
		}
		// The label is skipped when no text is given, or when the screen distance from the first
		// to the last point is shorter than the text width.
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		SizeF size = g.MeasureString(text, font);
		var start = owner.WorldToScreen(xList[0], yList[0]);
		var end = owner.WorldToScreen(xList[xList.Length - 1], yList[yList.Length - 1]);
		double length = GeometryExtensions.DistanceTo(end, start);
		if (length < size.Width)
		{
			return;
		}
		double distance2 = SphericalGeoMath.HaversineDistance(yList[0], xList[0], yList[yList.Length - 1], xList[xList.Length - 1], SphericalGeoMath.DistanceUnit.BlD);
		double angle3 = SphericalGeoMath.InitialBearing(yList[0], xList[0], yList[yList.Length - 1], xList[xList.Length - 1]);
		// center is the great-circle midpoint between the first and last points, not a point on
		// the drawn segments.
		var center = SphericalGeoMath.DestinationPoint(yList[0], xList[0], angle3, distance2 / 2, SphericalGeoMath.DistanceUnit.BlD);
		int ln = yList.Length - 1;
		double maxLength = 10;
		// Walks from the first point while each distance to center keeps shrinking, starting from
		// a limit of 10 BlD units. ln ends at the last point of that run, or at the final index if
		// every point gets closer.
		for (int i = 0; i < yList.Length; i = i + 1)
		{
			double dd = SphericalGeoMath.HaversineDistance(yList[i], xList[i], center.Latitude, center.Longitude, SphericalGeoMath.DistanceUnit.BlD);
			if (dd < maxLength)
			{
				maxLength = dd;
			}
			else
			{
				ln = i - 1;
				break;
			}
		}
		SphericalGeoMath.GeoPoint startPoint = null;
		double distance3 = double.MaxValue;
		double angle = 360;
		// Takes the midpoint of the segment ending at ln and its bearing. distance3 stays at
		// double.MaxValue when there is no such segment, so the other side wins the comparison
		// below.
		if (ln > 0)
		{
			double di = SphericalGeoMath.HaversineDistance(yList[ln - 1], xList[ln - 1], yList[ln], xList[ln], SphericalGeoMath.DistanceUnit.BlD);
			angle = SphericalGeoMath.InitialBearing(yList[ln - 1], xList[ln - 1], yList[ln], xList[ln]);
			startPoint = SphericalGeoMath.DestinationPoint(yList[ln - 1], xList[ln - 1], angle, di / 2, SphericalGeoMath.DistanceUnit.BlD);
			distance3 = SphericalGeoMath.HaversineDistance(startPoint.Latitude, startPoint.Longitude, center.Latitude, center.Longitude, SphericalGeoMath.DistanceUnit.BlD);
		}
		SphericalGeoMath.GeoPoint targetPoint = null;
		double distance4 = 180;
		double angle4 = 0;
		// Takes the midpoint of the segment starting at ln, and distance4 says how far it lies
		// from center. When ln is the last index, distance4 stays at 180.
		if (ln < yList.Length - 1)
		{
			double dd = SphericalGeoMath.HaversineDistance(yList[ln], xList[ln], yList[ln + 1], xList[ln + 1], SphericalGeoMath.DistanceUnit.BlD);
			angle4 = SphericalGeoMath.InitialBearing(yList[ln], xList[ln], yList[ln + 1], xList[ln + 1]);
			targetPoint = SphericalGeoMath.DestinationPoint(yList[ln], xList[ln], angle4, dd / 2, SphericalGeoMath.DistanceUnit.BlD);
			distance4 = SphericalGeoMath.HaversineDistance(targetPoint.Latitude, targetPoint.Longitude, center.Latitude, center.Longitude, SphericalGeoMath.DistanceUnit.BlD);
		}
		// The label goes on whichever midpoint is closer to center. Its angle is the segment
		// bearing turned by 90, and bearings landing strictly between 180 and 360 are turned a
		// further 180 so the text is not drawn upside down. Bearing 10 gives 100 and is kept.
		if (distance3 < distance4)
		{
			angle = SphericalGeoMath.AddNormalizedAngle(angle, 90);
			if (angle > 180 && angle < 10 * 36)
			{
				angle = SphericalGeoMath.AddNormalizedAngle(angle, 180);
			}
			// The label above gets a 20-pixel downward offset with a border. The label below in
			// the other branch is offset 20 right and 20 down, without a border.
			DrawLabelWithOffset(g, text, startPoint.Latitude, startPoint.Longitude, angle, font.Size, textColor.Value, font.Style, StringAlignment.Far, 0, 20, LabelAnchor.Above, Color.Empty, true);
		}
		else
		{
			angle4 = SphericalGeoMath.AddNormalizedAngle(angle4, 90);
			if (angle4 > 180 && angle4 < 10 * 36)
			{
				angle4 = SphericalGeoMath.AddNormalizedAngle(angle4, 180);
			}
			DrawLabelWithOffset(g, text, targetPoint.Latitude, targetPoint.Longitude, angle4, font.Size, textColor.Value, font.Style, StringAlignment.Far, 20, 20, LabelAnchor.Below, Color.Empty, false);
		}
	}
	/// <summary>
	/// The y arguments are latitudes and the x arguments longitudes; they are passed to
	/// WorldToScreen in x, y order. The pen is shared and must not be disposed by callers.
	/// </summary>
	public void DrawLine(Graphics g, double yBegin, double xBegin, double yEnd, double xEnd, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var sourcePoint = owner.WorldToScreen(xBegin, yBegin);
		var targetPoint = owner.WorldToScreen(xEnd, yEnd);
		var line = FontFactory.GetSharedPen(pen, penWidth, lineStyle);
		g.DrawLine(line, sourcePoint, targetPoint);
	}
	/// <summary>
	/// Starts at a world point and ends dX, dY pixels away from it on screen, so the line keeps the
	/// same pixel length at every zoom level.
	/// </summary>
	public void DrawOffsetLine(Graphics g, double yBegin, double xBegin, int dX, int dY, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var sourcePoint = owner.WorldToScreen(xBegin, yBegin);
		var targetPoint = new Point(sourcePoint.X + dX, sourcePoint.Y + dY);
		var line = FontFactory.GetSharedPen(pen, penWidth, lineStyle);
		g.DrawLine(line, sourcePoint, targetPoint);
	}
	/// <summary>
	/// Draws two solid lines and two dashed lines between two anchors d pixels from the world
	/// point. One anchor is at direction am and the other at am + 2.4 degrees. SmoothingMode is
	/// turned off while drawing and is then set to HighQuality whatever it was before the call.
	/// </summary>
	public void DrawChevronPair(Graphics g, double ys, double xs, Color pen, double d, double am)
	{
		g.SmoothingMode = SmoothingMode.None;
		var line = FontFactory.GetSharedPen(pen, 1, DashStyle.Solid);
		var thinLine = FontFactory.GetSharedPen(pen, 1, DashStyle.Dash);
		double angle = GeoMath.ToRadians(am);
		var sourcePoint = owner.WorldToScreen(xs, ys);
		sourcePoint.X += (int)Math.Round(d * Math.Cos(angle));
		sourcePoint.Y += (int)Math.Round(d * Math.Sin(angle));
		//starting point p0 of the first line
		double angle2 = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 3 * 0.8));
		var p0 = owner.WorldToScreen(xs, ys);
		p0.X += (int)Math.Round(d * Math.Cos(angle2));
		p0.Y += (int)Math.Round(d * Math.Sin(angle2));
		//ending point 02
		double delta = d / 15;
		// The solid pair is shifted along am + 5 degrees.
		double angle3 = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 5));
		var p2 = new Point(sourcePoint.X, sourcePoint.Y);
		p2.X += (int)Math.Round(delta / 2 * Math.Cos(angle3));
		p2.Y += (int)Math.Round(delta / 2 * Math.Sin(angle3));
		//starting point p1 of the second line
		var p1 = new Point(p0.X, p0.Y);
		p1.X += (int)Math.Round(delta / 2 * Math.Cos(angle3));
		p1.Y += (int)Math.Round(delta / 2 * Math.Sin(angle3));
		g.DrawLine(line, p2, p1);
		p2 = new Point(sourcePoint.X, sourcePoint.Y);
		p2.X += (int)Math.Round((delta / 2 + delta) * Math.Cos(angle3));
		p2.Y += (int)Math.Round((delta / 2 + delta) * Math.Sin(angle3));
		p1 = new Point(p0.X, p0.Y);
		p1.X += (int)Math.Round((delta / 2 + delta) * Math.Cos(angle3));
		p1.Y += (int)Math.Round((delta / 2 + delta) * Math.Sin(angle3));
		g.DrawLine(line, p2, p1);
		//---------------------------------------vertical lines----------------------------------------
		double verticalLineAngle = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 180 - 4 * 0.8));
		p2 = new Point(sourcePoint.X, sourcePoint.Y);
		p2.X += (int)Math.Round(delta / 2 * Math.Cos(verticalLineAngle));
		p2.Y += (int)Math.Round(delta / 2 * Math.Sin(verticalLineAngle));
		p1 = new Point(p0.X, p0.Y);
		p1.X += (int)Math.Round(delta / 2 * Math.Cos(verticalLineAngle));
		p1.Y += (int)Math.Round(delta / 2 * Math.Sin(verticalLineAngle));
		g.DrawLine(thinLine, p2, p1);
		p2 = new Point(sourcePoint.X, sourcePoint.Y);
		p2.X += (int)Math.Round((delta / 2 + delta) * Math.Cos(verticalLineAngle));
		p2.Y += (int)Math.Round((delta / 2 + delta) * Math.Sin(verticalLineAngle));
		p1 = new Point(p0.X, p0.Y);
		p1.X += (int)Math.Round((delta / 2 + delta) * Math.Cos(verticalLineAngle));
		p1.Y += (int)Math.Round((delta / 2 + delta) * Math.Sin(verticalLineAngle));
		g.DrawLine(thinLine, p2, p1);
		g.SmoothingMode = SmoothingMode.HighQuality;
	}

	/// <summary>
	/// Draws a set of short solid marks between two anchors d pixels from the world point, one at
	/// direction am and one at am + 12 degrees. It sets SmoothingMode to None while drawing and
	/// leaves it at HighQuality afterwards.
	/// </summary>
	public void DrawHatchMarks(Graphics g, double ys, double xs, Color pen, double d, double am)
	{
		g.SmoothingMode = SmoothingMode.None;
		var line = FontFactory.GetSharedPen(pen, 1, DashStyle.Solid);
		double angle = GeoMath.ToRadians(am);
		var sp = owner.WorldToScreen(xs, ys);
		sp.X += (int)Math.Round(d * Math.Cos(angle));
		sp.Y += (int)Math.Round(d * Math.Sin(angle));
		//starting point p0 of the first line
		double angle2 = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 15 * 0.8));
		var p0 = owner.WorldToScreen(xs, ys);
		p0.X += (int)Math.Round(d * Math.Cos(angle2));
		p0.Y += (int)Math.Round(d * Math.Sin(angle2));
		//ending point 02
		double le = d / 4.2;//workaround to define the p02 and p1
		double angle3 = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 5));
		var p2 = new Point(sp.X, sp.Y);
		p2.X += (int)Math.Round(le * Math.Cos(angle3));
		p2.Y += (int)Math.Round(le * Math.Sin(angle3));
		//starting point p1 of the second line
		var p1 = new Point(p0.X, p0.Y);
		p1.X += (int)Math.Round(le * Math.Cos(angle3));
		p1.Y += (int)Math.Round(le * Math.Sin(angle3));
		g.DrawLine(line, p2, p1);
		// The second rail is shifted along am + 86.8 degrees, so the two rails are nearly at right
		// angles.
		double verticalLineAngle = GeoMath.ToRadians(SphericalGeoMath.AddNormalizedAngle(am, 90 - 4 * 0.8));
		var p4 = new Point(sp.X, sp.Y);
		p4.X += (int)Math.Round(le * Math.Cos(verticalLineAngle));
		p4.Y += (int)Math.Round(le * Math.Sin(verticalLineAngle));
		var p3 = new Point(p0.X, p0.Y);
		p3.X += (int)Math.Round(le * Math.Cos(verticalLineAngle));
		p3.Y += (int)Math.Round(le * Math.Sin(verticalLineAngle));
		g.DrawLine(line, p4, p3);
		// The cross marks below start at the shifted rail ends, move d / 2 - le / 2 and then a
		// further le along the anchor directions, and join matching points on the two rails.
		var p5 = new Point(p2.X, p2.Y);
		p5.X += (int)Math.Round((d / 2 - le / 2) * Math.Cos(angle2));
		p5.Y += (int)Math.Round((d / 2 - le / 2) * Math.Sin(angle2));
		var p6 = new Point(p4.X, p4.Y);
		p6.X += (int)Math.Round((d / 2 - le / 2) * Math.Cos(angle2));
		p6.Y += (int)Math.Round((d / 2 - le / 2) * Math.Sin(angle2));
		g.DrawLine(line, p5, p6);
		p5 = new Point(p5.X, p5.Y);
		p5.X += (int)Math.Round(le * Math.Cos(angle2));
		p5.Y += (int)Math.Round(le * Math.Sin(angle2));
		p6 = new Point(p6.X, p6.Y);
		p6.X += (int)Math.Round(le * Math.Cos(angle2));
		p6.Y += (int)Math.Round(le * Math.Sin(angle2));
		g.DrawLine(line, p5, p6);
		p5 = new Point(p1.X, p1.Y);
		p5.X += (int)Math.Round((d / 2 - le / 2) * Math.Cos(angle));
		p5.Y += (int)Math.Round((d / 2 - le / 2) * Math.Sin(angle));
		p6 = new Point(p3.X, p3.Y);
		p6.X += (int)Math.Round((d / 2 - le / 2) * Math.Cos(angle));
		p6.Y += (int)Math.Round((d / 2 - le / 2) * Math.Sin(angle));
		g.DrawLine(line, p5, p6);
		p5 = new Point(p5.X, p5.Y);
		p5.X += (int)Math.Round(le * Math.Cos(angle2));
		p5.Y += (int)Math.Round(le * Math.Sin(angle2));
		p6 = new Point(p6.X, p6.Y);
		p6.X += (int)Math.Round(le * Math.Cos(angle2));
		p6.Y += (int)Math.Round(le * Math.Sin(angle2));
		g.DrawLine(line, p5, p6);
		g.SmoothingMode = SmoothingMode.HighQuality;
	}
	/// <summary>
	/// Builds its own Pen so it can set a round start cap and an arrow end cap without touching a
	/// shared pen. The using block disposes that pen after the single line is drawn.
	/// </summary>
	public void DrawStyledLine(Graphics g, double yBegin, double xBegin, double yEnd, double xEnd, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var sourcePoint = owner.WorldToScreen(xBegin, yBegin);
		var targetPoint = owner.WorldToScreen(xEnd, yEnd);
		using (var line = new Pen(pen, penWidth))
		{
			line.DashStyle = lineStyle;
			line.StartCap = LineCap.Round;
			line.EndCap = LineCap.ArrowAnchor;
			g.DrawLine(line, sourcePoint, targetPoint);
		}
	}

	/// <summary>
	/// distance is in SphericalGeoMath.DistanceUnit.BlD. The corners come from walking north then west, and
	/// east then south, so the ellipse spans about 2 * distance each way.
	/// </summary>
	public void DrawMarker(Graphics g, double lat1, double long1, double distance, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid, bool filled = false, Color? fillColor = null, bool drawline = false)
	{
		// The top-left corner comes from walking north (0) and then west (-90), and the
		// bottom-right from east (90) then south (180), each leg distance long.
		SphericalGeoMath.GeoPoint latLongLT = SphericalGeoMath.DestinationPoint(lat1, long1, 0, distance, SphericalGeoMath.DistanceUnit.BlD);
		latLongLT = SphericalGeoMath.DestinationPoint(latLongLT.Latitude, latLongLT.Longitude, -90, distance, SphericalGeoMath.DistanceUnit.BlD);
		SphericalGeoMath.GeoPoint latLongRB = SphericalGeoMath.DestinationPoint(lat1, long1, 90, distance, SphericalGeoMath.DistanceUnit.BlD);
		latLongRB = SphericalGeoMath.DestinationPoint(latLongRB.Latitude, latLongRB.Longitude, 180, distance, SphericalGeoMath.DistanceUnit.BlD);
		DrawMarkerBetween(g, latLongLT.Latitude, latLongLT.Longitude, latLongRB.Latitude, latLongRB.Longitude, pen, penWidth, lineStyle, filled, fillColor, drawline);
	}

	/// <summary>
	/// buffer is in pixels on each side, so the ellipse fits a square 2 * buffer wide at every
	/// zoom; buffer 5 gives a 10 by 10 circle.
	/// </summary>
	public void DrawMarkerSquare(Graphics g, double lat1, double long1, int buffer, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid, bool filled = false, Color? fillColor = null, bool drawline = false)
	{
		var point = owner.WorldToScreen(long1, lat1);
		var point1 = new Point(point.X - buffer, point.Y - buffer);
		var point2 = new Point(point.X + buffer, point.Y + buffer);
		DrawEllipseBetween(g, point1, point2, pen, penWidth, lineStyle, filled, fillColor, drawline);
	}

	/// <summary>
	/// Both corners are world points converted separately, so the ellipse's screen size follows the
	/// zoom.
	/// </summary>
	public void DrawMarkerBetween(Graphics g, double latPoint1, double longPoint1, double latPoint2, double longPoint2, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid, bool filled = false, Color? fillColor = null, bool drawline = false)
	{
		var sourcePoint = owner.WorldToScreen(longPoint1, latPoint1);
		var targetPoint = owner.WorldToScreen(longPoint2, latPoint2);
		DrawEllipseBetween(g, sourcePoint, targetPoint, pen, penWidth, lineStyle, filled, fillColor, drawline);
	}
	/// <summary>
	/// With filled, the ellipse is filled with fillColor, or with pen when fillColor is null. The
	/// outline is then drawn only when filled is false or drawline is true. Width and height are p2
	/// minus p1, so p1 is expected to be the top-left corner.
	/// </summary>
	private void DrawEllipseBetween(Graphics g, Point p1, Point p2, Color pen, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid, bool filled = false, Color? fillColor = null, bool drawline = false)
	{
		if (filled)
		{
			var fillBrush = fillColor.GetValueOrDefault(pen);
			g.FillEllipse(FontFactory.GetSharedBrush(fillBrush), p1.X, p1.Y, p2.X - p1.X, p2.Y - p1.Y);
		}

		if (filled && !drawline)
		{
			return;
		}
		var linePen = FontFactory.GetSharedPen(pen, penWidth, lineStyle);
		g.DrawEllipse(linePen, p1.X, p1.Y, p2.X - p1.X, p2.Y - p1.Y);
	}
	/// <summary>
	/// r is a pixel radius around the converted point, so r 4 fills an 8 by 8 circle whatever the
	/// zoom.
	/// </summary>
	public void FillCircle(Graphics g, double lat, double lon, double r, Color color)
	{
		var scrPoint = owner.WorldToScreen(lon, lat);
		var p0 = new PointF(scrPoint.X, scrPoint.Y);
		p0.X = p0.X - (float)r;
		p0.Y = p0.Y - (float)r;
		var p1 = new PointF(scrPoint.X, scrPoint.Y);
		p1.X = p1.X + (float)r;
		p1.Y = p1.Y + (float)r;
		g.FillEllipse(FontFactory.GetSharedBrush(color), p0.X, p0.Y, p1.X - p0.X, p1.Y - p0.Y);
	}

	/// <summary>
	/// Returns the arc's points without drawing it. (lat1, lon1) is the pivot, and the radius is
	/// its distance to (lat2, lon2). The list starts at (lat2, lon2), holds 25 or 16 points swept
	/// from bearing angle1 toward bearing angle2, and ends with (centerLat, centerLon). The color,
	/// pen width and line style arguments are not read.
	/// </summary>
	public List<SphericalGeoMath.GeoPoint> BuildArcPoints(double lat1, double lon1, double lat2, double lon2, double centerLat, double centerLon, bool clockwise, Color color, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var arcPointList = new List<SphericalGeoMath.GeoPoint>() { new SphericalGeoMath.GeoPoint(lat2, lon2) };
		double distance = SphericalGeoMath.HaversineDistance(lat1, lon1, lat2, lon2, SphericalGeoMath.DistanceUnit.GDd);

		double angle1 = SphericalGeoMath.InitialBearing(lat1, lon1, lat2, lon2);
		double angle2 = SphericalGeoMath.InitialBearing(lat1, lon1, centerLat, centerLon);
		double dif;
		bool findBigAngle;
		if (clockwise)
		{
			// Clockwise, dif is the turn from angle1 to angle2 wrapped into 0 to 360: angle1 300
			// and angle2 30 give -270, which becomes 90.
			dif = angle2 - angle1;
			if (dif < 0)
			{
				dif = 360 - Math.Abs(dif);
			}
			findBigAngle = dif > 179;
		}
		else
		{
			// Counter-clockwise, dif is angle1 - angle2 wrapped into range: angle1 120 and angle2
			// 30 give 450, reduced to 90.
			dif = angle1 + (360 - angle2);
			if (dif > 360)
			{
				dif -= 360;
			}
			findBigAngle = dif > 90;
		}
		double angle = angle1;
		double number = dif / 25.0;

		// Small sweeps take 25 steps of dif / 25, so dif 90 gives steps of 3.6 degrees. Sweeps
		// past 179 clockwise or 90 counter-clockwise take 16 coarser steps of dif / 16 instead.
		if (!findBigAngle)
		{
			for (int i = 0; i < 25; i++)
			{
				if (clockwise)
				{
					angle += number;
				}
				else
				{
					angle -= number;
				}

				if (angle < 0)
				{
					angle = 360 + angle;
				}

				if (angle > 360)
				{
					angle -= 360;
				}

				var temp = SphericalGeoMath.DestinationPoint(lat1, lon1, angle, distance, SphericalGeoMath.DistanceUnit.GDd);
				arcPointList.Add(temp);
			}
		}
		else
		{
			number = dif / 16;
			for (int i = 0; i < 16; i++)
			{
				if (clockwise)
				{
					angle += number;
				}
				else
				{
					angle -= number;
				}

				if (angle < -180)
				{
					angle += 360;
				}

				if (angle > 360)
				{
					angle -= 360;
				}

				var temp = SphericalGeoMath.DestinationPoint(lat1, lon1, angle, distance, SphericalGeoMath.DistanceUnit.GDd);
				arcPointList.Add(temp);
			}
		}
		// The point passed as (centerLat, centerLon) closes the list, so a caller drawing it as
		// one path ends on that point.
		arcPointList.Add(new SphericalGeoMath.GeoPoint(centerLat, centerLon));

		return arcPointList;
	}

	/// <summary>
	/// Builds an arc the same way as BuildArcPoints, with the same pivot and end points, and
	/// strokes it through DrawPolyline. Here the coarse branch applies beyond 90 degrees clockwise
	/// and beyond 179 counter-clockwise.
	/// </summary>
	public void DrawArcPolyline(Graphics g, double lat1, double lon1, double lat2, double lon2, double centerLat, double centerLon, bool clockwise, Color color, float penWidth = 1, DashStyle lineStyle = DashStyle.Solid)
	{
		var arcPointList = new List<SphericalGeoMath.GeoPoint>() { new SphericalGeoMath.GeoPoint(lat2, lon2) };
		double distance = SphericalGeoMath.HaversineDistance(lat1, lon1, lat2, lon2, SphericalGeoMath.DistanceUnit.GDd);

		double angle1 = SphericalGeoMath.InitialBearing(lat1, lon1, lat2, lon2);
		double angle2 = SphericalGeoMath.InitialBearing(lat1, lon1, centerLat, centerLon);
		double dif;
		bool findBigAngle;
		if (clockwise)
		{
			dif = angle2 - angle1;
			if (dif < 0)
			{
				dif = 360 - Math.Abs(dif);
			}
			findBigAngle = dif > 90;
		}
		else
		{
			dif = angle1 + (360 - angle2);
			if (dif > 360)
			{
				dif -= 360;
			}
			findBigAngle = dif > 179;
		}
		double angle = angle1;
		// The fine branch takes 28 steps of dif / 27.8, so dif 90 gives steps of about 3.24
		// degrees.
		double number = dif / 27.8;

		if (!findBigAngle)
		{
			for (int i = 0; i < 28; i++)
			{
				if (clockwise)
				{
					angle += number;
				}
				else
				{
					angle -= number;
				}

				if (angle < 0)
				{
					angle = 360 + angle;
				}

				if (angle > 360)
				{
					angle -= 360;
				}

				var temp = SphericalGeoMath.DestinationPoint(lat1, lon1, angle, distance, SphericalGeoMath.DistanceUnit.GDd);
				arcPointList.Add(temp);
			}
		}
		else
		{
			// The coarse branch takes 15 steps of dif / 16; for dif 200 each step is 12.5 degrees.
			number = dif / 16;
			for (int i = 0; i < 15; i++)
			{
				if (clockwise)
				{
					angle += number;
				}
				else
				{
					angle -= number;
				}

				if (angle < 0)
				{
					angle += 360;
				}

				if (angle > 360)
				{
					angle -= 360;
				}

				var temp = SphericalGeoMath.DestinationPoint(lat1, lon1, angle, distance, SphericalGeoMath.DistanceUnit.GDd);
				arcPointList.Add(temp);
			}
		}
		arcPointList.Add(new SphericalGeoMath.GeoPoint(centerLat, centerLon));

		DrawPolyline(g, arcPointList, color, penWidth, lineStyle);
	}

	/// <summary>
	/// Walks three legs from p1: latZ units at heading height + 90, then lonZ at height + 180, then
	/// latZ at height + 270. The parameter named height is used only as the base heading. DrawShape
	/// closes the four points into a polygon, filled when d is true.
	/// </summary>
	public void DrawCurvedArrow(Graphics g, SphericalGeoMath.GeoPoint p1, double latZ, double lonZ, double height, Color c, bool d = false, float w = 1)
	{
		var pointList = new SphericalGeoMath.GeoPoint[4];
		pointList[0] = p1;
		double ha = height + 90;
		pointList[1] = SphericalGeoMath.DestinationPoint(pointList[0].Latitude, pointList[0].Longitude, ha, latZ, SphericalGeoMath.DistanceUnit.GDd);
		ha += 90;
		pointList[2] = SphericalGeoMath.DestinationPoint(pointList[1].Latitude, pointList[1].Longitude, ha, lonZ, SphericalGeoMath.DistanceUnit.GDd);
		ha += 90;
		pointList[3] = SphericalGeoMath.DestinationPoint(pointList[2].Latitude, pointList[2].Longitude, ha, latZ, SphericalGeoMath.DistanceUnit.GDd);
		DrawShape(g, pointList, c, d, w);
	}

	/// <summary>
	/// Draws an axis-aligned box, not a rotated one, width by height pixels around the world point.
	/// Math.Round rounds halves to even, so width 5 gives a half-width of 2 and a box 4 pixels
	/// wide, and width 7 gives 3.5, which rounds to 4, and a box 8 wide.
	/// </summary>
	public void DrawDiamond(Graphics g, double lat1, double lon1, int width, int height, Color c, bool d = false, float w = 1)
	{
		int w1 = (int)Math.Round(width / 2.0);
		int h1 = (int)Math.Round(height / 2.0);
		var si = owner.WorldToScreen(lon1, lat1);
		var p = new Point[4];
		p[0] = new Point(si.X - w1, si.Y - h1);
		p[1] = new Point(si.X + w1, si.Y - h1);
		p[2] = new Point(si.X + w1, si.Y + h1);
		p[3] = new Point(si.X - w1, si.Y + h1);
		DrawPolygon(g, p, c, d, w);
	}

	/// <summary>
	/// Converts each GeoPoint to screen once and draws the closed polygon; d fills with f or c, and
	/// whidthlines keeps the outline on a filled shape.
	/// </summary>
	public void DrawShape(Graphics g, SphericalGeoMath.GeoPoint[] app, Color c, bool d = false, float w = 1, Color? f = null, bool whidthlines = false)
	{
		var pointList = new Point[app.Length];
		for (int i = 0; i < app.Length; i++)
		{
			pointList[i] = owner.WorldToScreen(app[i].Longitude, app[i].Latitude);
		}
		DrawPolygon(g, pointList, c, d, w, f, whidthlines);
	}

	/// <summary>
	/// vert holds latitudes and hori longitudes, and both must be the same length. The label needs
	/// text, textColor and a non-null font, and is drawn only when the shape's screen bounding box
	/// is at least as wide as the text.
	/// </summary>
	public void DrawLabeledShape(Graphics g, double[] vert, double[] hori, Color c, bool d = false, float w = 1, Color? f = null, bool whidthlines = false, string text = null, Font font = null, Color? textColor = null)
	{
		var pointList = new Point[vert.Length];
		for (int i = 0; i < vert.Length; i++)
		{
			pointList[i] = owner.WorldToScreen(hori[i], vert[i]);
		}
		DrawPolygon(g, pointList, c, d, w, f, whidthlines);
		if (string.IsNullOrEmpty(text) || textColor == null)
		{
			return;
		}
		SizeF size = g.MeasureString(text, font);
		var textPosition = GeometryExtensions.BoundingRectangle(pointList);
		if (textPosition.Width < size.Width)
		{
			return;
		}
		//calculated the center with a center between coordinates -> bad but acceptable
		var cs = SphericalGeoMath.Centroid(vert, hori);
		var sourcePoint = owner.WorldToScreen(cs.Longitude, cs.Latitude);
		sourcePoint.X -= (int)size.Width / 2;
		sourcePoint.Y -= (int)size.Height / 2;
		var brush = FontFactory.GetSharedBrush(textColor.Value);
		g.DrawString(text, font, brush, sourcePoint);
	}

	/// <summary>
	/// d fills the polygon with f, or with c when f is null. The outline in c at width w is skipped
	/// only when the polygon is filled and whidthlines is false.
	/// </summary>
	private void DrawPolygon(Graphics g, Point[] pointList, Color c, bool d = false, float w = 1, Color? f = null, bool whidthlines = false)
	{
		if (d)
		{
			var fill = f ?? c;
			g.FillPolygon(FontFactory.GetSharedBrush(fill), pointList);
		}
		if (d && !whidthlines)
		{
			return;
		}
		var pen = FontFactory.GetSharedPen(c, w, DashStyle.Solid);
		g.DrawPolygon(pen, pointList);
	}
	/// <summary>
	/// Draws the bitmap rotated by heading degrees, with its top-left corner on the point, or with
	/// its middle on it when center is set. Centering uses the rotated size, which can differ from
	/// the source size.
	/// </summary>
	public void DrawBitmap(Graphics g, double latitude, double longitude, Bitmap source, double heading, bool center = false)
	{
		var point = owner.WorldToScreen(longitude, latitude);
		var original = source;
		source = ImageTools.Rotate(source, (float)heading, 0, 0, false);
		if (center)
		{
			point.X = point.X - (source.Width / 2);
			point.Y = point.Y - (source.Height / 2);
		}
		g.DrawImage(source, point.X, point.Y);
		// Only a new bitmap returned by ImageTools.Rotate is disposed here; the caller's bitmap is
		// never disposed by this method.
		if (!ReferenceEquals(source, original))
		{
			source.Dispose();
		}
	}
	/// <summary>
	/// Draws a 2-pixel cross with arms Roundness pixels each way, then a filled and outlined circle
	/// Roundness wide. Roundness 10 places the circle from -5 to +5 around the point.
	/// </summary>
	public void DrawCrosshair(Graphics g, double y, double x, int Roundness, SolidBrush sb)
	{
		var p = owner.WorldToScreen(x, y);
		var pen = FontFactory.GetSharedPen(sb.Color, 2, DashStyle.Solid);
		g.DrawLine(pen, p.X, p.Y - Roundness, p.X, p.Y + Roundness);
		g.DrawLine(pen, p.X - Roundness, p.Y, p.X + Roundness, p.Y);
		// Integer division truncates, so an odd Roundness such as 9 shifts the circle by -4 and
		// leaves it one pixel off center.
		p.Offset(-Roundness / 2, -Roundness / 2);
		g.FillEllipse(sb, p.X, p.Y, Roundness, Roundness);
		g.DrawEllipse(pen, p.X, p.Y, Roundness, Roundness);
	}
	/// <summary>
	/// Draws a fixed-size compass symbol in pixels at the world point: a 3-pixel cross, a circle of
	/// radius CenterRadius, and a hexagon from -7 to +7 on both axes. Twelve ticks sit every 30
	/// degrees, turned by angle.
	/// </summary>
	public void DrawCompass(Graphics g, double y, double x, double angle, Color c)
	{
		var p = FontFactory.GetSharedPen(c, 1, DashStyle.Solid);
		var s = owner.WorldToScreen(x, y);
		g.DrawLine(p, s.X - 1, s.Y, s.X + 1, s.Y);
		g.DrawLine(p, s.X, s.Y - 1, s.X, s.Y + 1);
		g.DrawEllipse(p, new RectangleF(s.X - CenterRadius, s.Y - CenterRadius, CenterRadius * 2, CenterRadius * 2));//point
		//Suchrahmen
		Point[] sr = new Point[6];
		sr[0] = new Point(s.X - 4, s.Y - 7);
		sr[1] = new Point(sr[0].X + 8, sr[0].Y);
		sr[2] = new Point(sr[1].X + 3, sr[1].Y + 7);
		sr[3] = new Point(sr[2].X - 3, sr[2].Y + 7);
		sr[4] = new Point(sr[3].X - 8, sr[3].Y);
		sr[5] = new Point(sr[4].X - 3, sr[4].Y - 7);
		g.DrawPolygon(p, sr);
		for (int i = 0; i < 12; i++)
		{
			// Each tick runs from the circle inward to radius 2; tick 9 runs all the way to the
			// center, so at angle 0 it marks 270 degrees, straight up on screen.
			int r = CenterRadius - 10;
			if (i == 9)
				r -= 2;
			double degree = GeoMath.ToRadians((i * 30) + angle);
			var start = new PointF(s.X + CenterRadius * (float)Math.Cos(degree), s.Y + CenterRadius * (float)Math.Sin(degree));
			var end = new PointF(s.X + r * (float)Math.Cos(degree), s.Y + r * (float)Math.Sin(degree));
			g.DrawLine(p, start, end);
		}
	}
	/// <summary>
	/// Draws a 2-pixel cross and a 16 by 14 rectangle centered on the point, fixed in pixels at
	/// every zoom.
	/// </summary>
	public void DrawMarkerBox(Graphics g, double y, double x, Color c)
	{
		var pen = FontFactory.GetSharedPen(c, 2, DashStyle.Solid);
		var p = owner.WorldToScreen(x, y);
		g.DrawLine(pen, p.X - 1, p.Y, p.X + 1, p.Y);
		g.DrawLine(pen, p.X, p.Y - 1, p.X, p.Y + 1);
		g.DrawRectangle(pen, p.X - 8, p.Y - 7, 16, 14);
	}
	/// <summary>
	/// Draws a fixed 13-point outline spanning -14 to 14 across and -10 to 14 down around the
	/// point. Its last point lands back on p[0], so the outline closes on itself. Three chords join
	/// p[1] to p[4], p[5] to p[8] and p[9] to p[12].
	/// </summary>
	public void DrawArrowSymbol(Graphics g, double lat, double lon, Color color)
	{
		var pen = FontFactory.GetSharedPen(color, 2, DashStyle.Solid);
		var s = owner.WorldToScreen(lon, lat);
		g.DrawLine(pen, s.X - 1, s.Y, s.X + 1, s.Y);
		g.DrawLine(pen, s.X, s.Y - 1, s.X, s.Y + 1);
		Point[] p = new Point[13];
		p[0] = new Point(s.X - 4, s.Y - 6);
		p[1] = new Point(p[0].X + 8, p[0].Y);
		p[2] = new Point(p[1].X + 6, p[1].Y - 4);
		p[3] = new Point(p[2].X + 4, p[2].Y + 7);
		p[4] = new Point(p[3].X - 6, p[3].Y + 4);
		p[5] = new Point(p[4].X - 4, p[4].Y + 6);
		p[6] = new Point(p[5].X, p[5].Y + 7);
		p[7] = new Point(p[6].X - 8, p[6].Y);
		p[8] = new Point(p[7].X, p[7].Y - 7);
		p[9] = new Point(p[8].X - 4, p[8].Y - 6);
		p[10] = new Point(p[9].X - 6, p[9].Y - 4);
		p[11] = new Point(p[10].X + 4, p[10].Y - 7);
		p[12] = new Point(p[11].X + 6, p[11].Y + 4);
		g.DrawPolygon(pen, p);
		g.DrawLine(pen, p[1], p[4]);
		g.DrawLine(pen, p[5], p[8]);
		g.DrawLine(pen, p[9], p[12]);
	}

	/// <summary>
	/// Draws three rings of radius 2, 4 and 6 pixels around the point, all with one shared 1-pixel
	/// pen.
	/// </summary>
	public void DrawTargetRings(Graphics g, double lat, double lon, Color c)
	{
		var pen = FontFactory.GetSharedPen(c, 1, DashStyle.Solid);
		var s = owner.WorldToScreen(lon, lat);
		g.DrawEllipse(pen, new RectangleF(s.X - 2, s.Y - 2, 4, 4));
		g.DrawEllipse(pen, new RectangleF(s.X - 4, s.Y - 4, 8, 8));
		g.DrawEllipse(pen, new RectangleF(s.X - 6, s.Y - 6, 12, 12));
	}
}
