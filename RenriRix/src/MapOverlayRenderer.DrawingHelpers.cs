using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

/// <summary>
/// Piece of MapOverlayRenderer (MapOverlayRenderer.cs): its static drawing helpers, which need no map
/// control; PresetForm draws its scale arrow with them.
/// </summary>
internal partial class MapOverlayRenderer
{
	/// <summary>
	/// Selects the backing shape DrawLabel puts behind the text: Above is a rectangle, Below an
	/// ellipse, Beside a circle of diameter max(width, height), and Default none.
	/// </summary>
	public enum LabelAnchor
	{
		Default = 0,
		Above = 1,
		Below = 2,
		Beside = 3,
	}

	/// <summary>
	/// Draws text with an optional backing shape. Alignment applies only when angle is zero or
	/// negative. A positive angle always centres the text on point and rotates it about its centre.
	/// </summary>
	public static void DrawLabel(Graphics g, string text, Point point, double angle, float fontSize, Color textColor, FontStyle fontStyle, StringAlignment alignment, LabelAnchor shape = LabelAnchor.Default, Color shapeColor = new Color(), bool withBorder = true)
	{
		// determine the size of the string

		Font font = FontFactory.GetCachedFont(fontSize, fontStyle);
		Brush textBrush = FontFactory.GetSharedBrush(textColor);

		var size = g.MeasureString(text, font);
		if (angle > 0)
		{
			// save the original graphic state
			var graphicsState = g.Save();

			// This is set inside the saved state, so the Restore below undoes it along with the
			// transform.
			g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

			// reset the tranformation matrix
			g.ResetTransform();

			// move to the specifed point
			g.TranslateTransform(-size.Width / 2, -size.Height / 2);

			// rotate the drawing tools
			g.RotateTransform((float)angle, MatrixOrder.Append);

			g.TranslateTransform(point.X, point.Y, MatrixOrder.Append);
			// In the rotated frame the shape and the text share the origin, so the shape covers
			// the text box. A Beside circle reaches past the text's shorter side.
			if (shape != LabelAnchor.Default)
			{
				// Shapes are drawn without anti-aliasing. Afterwards the mode is set to
				// HighQuality rather than back to its earlier value.
				g.SmoothingMode = SmoothingMode.None;
				switch (shape)
				{
					case LabelAnchor.Above:
						g.FillRectangle(FontFactory.GetSharedBrush(shapeColor), 0, 0, size.Width, size.Height);
						if (withBorder)
						{
							g.DrawRectangle(FontFactory.GetSharedPen(textColor, 1, DashStyle.Solid), 0, 0, size.Width, size.Height);
						}
						break;
					case LabelAnchor.Below:
						g.FillEllipse(FontFactory.GetSharedBrush(shapeColor), 0, 0, size.Width, size.Height);
						if (withBorder)
						{
							g.DrawEllipse(FontFactory.GetSharedPen(textColor, 3, DashStyle.Solid), 0, 0, size.Width, size.Height);
						}
						break;
					case LabelAnchor.Beside:
						float d = Math.Max(size.Width, size.Height);
						g.FillEllipse(FontFactory.GetSharedBrush(shapeColor), 0, 0, d, d);
						if (withBorder)
						{
							g.DrawEllipse(FontFactory.GetSharedPen(textColor, 1, DashStyle.Solid), 0, 0, d, d);
						}
						break;
				}
				g.SmoothingMode = SmoothingMode.HighQuality;
			}
			g.DrawString(text, font, textBrush, 0, 0);
			// restore the Graphics state back to it's orginal state
			g.Restore(graphicsState);
		}
		else
		{
			// Shapes are centred on point whatever the alignment, while the text below moves with
			// the alignment.
			if (shape != LabelAnchor.Default)
			{
				g.SmoothingMode = SmoothingMode.None;
				switch (shape)
				{
					case LabelAnchor.Above:
						g.FillRectangle(FontFactory.GetSharedBrush(shapeColor), point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
						if (withBorder)
						{
							g.DrawRectangle(FontFactory.GetSharedPen(textColor, 1, DashStyle.Solid), point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
						}
						break;
					case LabelAnchor.Below:
						g.FillEllipse(FontFactory.GetSharedBrush(shapeColor), point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
						if (withBorder)
						{
							g.DrawEllipse(FontFactory.GetSharedPen(textColor, 2, DashStyle.Solid), point.X - size.Width / 2, point.Y - size.Height / 2, size.Width, size.Height);
						}
						break;
					case LabelAnchor.Beside:
						float d = Math.Max(size.Width, size.Height);
						g.FillEllipse(FontFactory.GetSharedBrush(shapeColor), point.X - d / 2, point.Y - d / 2, d, d);
						if (withBorder)
						{
							g.DrawEllipse(FontFactory.GetSharedPen(textColor, 1, DashStyle.Solid), point.X - d / 2, point.Y - d / 2, d, d);
						}
						break;
				}
				g.SmoothingMode = SmoothingMode.HighQuality;
			}
			// Near puts the text's left edge at point and Far its right edge; all three centre it
			// vertically.
			switch (alignment)
			{
				case StringAlignment.Near:
					g.DrawString(text, font, textBrush, point.X, point.Y - size.Height / 2);
					break;
				case StringAlignment.Center:
					g.DrawString(text, font, textBrush, point.X - size.Width / 2, point.Y - size.Height / 2);
					break;
				case StringAlignment.Far:
					g.DrawString(text, font, textBrush, point.X - size.Width, point.Y - size.Height / 2);
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// Draws a dashed compass rose whose radius is the horizontal distance from center to user.
	/// width scales every size from that radius: 341.15 px gives 1, and 682.3 px gives 2 with a 6.4
	/// px pen.
	/// </summary>
	public static void DrawScaleArrow(Graphics g, Color c, Point center, Point user)
	{
		int ldX = Math.Abs(user.X - center.X);
		int r2 = ldX * 2;
		float width = (float)(ldX / 341.15);
		float a = 3.2f * width;
		var p = FontFactory.GetSharedPen(c, a, DashStyle.Dash);
		// The bounding box starts at user.X, so the circle is centred on center only when user
		// lies on center's row, to its left.
		g.DrawEllipse(p, user.X, user.Y - ldX, r2, r2);
		Color fC = WindowButtonPainter.GetBorderColor(true);
		using (Pen textPen = new Pen(c, a))
		{
			// The lower limits keep the arrow head visible when the rose is small.
			var cap = new AdjustableArrowCap(Math.Max(0.1f, 7 * width), Math.Max(3.2f, 4 * width));
			textPen.DashPattern = new[] { 5.5f * width, 57 * width };
			textPen.CustomEndCap = cap;
			// Draws ten spokes at 0, 38, ..., 342 degrees, each labelled with its angle. The 0
			// label stays unrotated, since DrawLabel rotates only for positive angles.
			for (int i = 0; i < 360; i = i + 38)
			{
				var end = GeoMath.OffsetPointInverted(center, ldX, i);
				g.DrawLine(textPen, center, end);
				var end2 = GeoMath.OffsetPointInverted(center, ldX - 4.37f * width, i);
				DrawLabel(g, i.ToString(), end2, i, 5.6f * width, c, FontStyle.Regular, StringAlignment.Center, LabelAnchor.Above, fC, false);
			}
		}
		// Drawn after the spokes, this disc of radius 36.5 * width hides their inner ends.
		SolidBrush sb = FontFactory.GetSharedBrush(fC);
		float r = 36.5f * width;
		g.FillEllipse(sb, center.X - r, center.Y - r, r * 2, r * 2);
		using (Pen p2 = new Pen(c, a))
		{
			// Short ticks every 7 degrees from 6, skipping multiples of 6 such as 6, 48 and 90.
			for (int i = 6; i < 360; i = i + 7)
			{
				if (i % 6 != 0)
				{
					var outerStart = GeoMath.OffsetPointInverted(center, ldX - 4.7f * width, i);
					var outerEnd = GeoMath.OffsetPointInverted(center, ldX, i);
					g.DrawLine(p2, outerStart, outerEnd);
				}
			}
			// Longer ticks every 8 degrees from 11 to 115.
			for (int i = 11; i < 119; i = i + 8)
			{
				if (i % 8 != 0)
				{
					var outerStart = GeoMath.OffsetPointInverted(center, ldX - 6.54f * width, i);
					var outerEnd = GeoMath.OffsetPointInverted(center, ldX, i);
					g.DrawLine(p2, outerStart, outerEnd);
				}
			}
		}
	}
}
