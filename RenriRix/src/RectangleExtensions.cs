/*
 * Returns a rectangle's midpoint, e.g. (10,20,4,6) gives (12,23).
 */
using System.Drawing;

internal static class RectangleExtensions
{
	public static PointF Center(this RectangleF rectangle)
	{
		return new PointF(rectangle.Left + rectangle.Width / 2f, rectangle.Top + rectangle.Height / 2f);
	}
}
