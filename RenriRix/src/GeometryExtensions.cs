/*
 * Computes the Euclidean distance between two points, and the smallest axis-aligned rectangle
 * spanning a point array.
 */
using System;
using System.Drawing;

internal static class GeometryExtensions
{
	public static double DistanceTo(this Point point, Point other)
	{
		return Math.Sqrt(
			Math.Pow(other.X - point.X, 2.0) + Math.Pow(other.Y - point.Y, 2.0));
	}

	public static Rectangle BoundingRectangle(this Point[] points)
	{
		var minX = 2147483647;
		var maxX = -2147483648;
		var minY = 2147483647;
		var maxY = -2147483648;
		foreach (var point in points)
		{
			if (point.X < minX)
			{
				minX = point.X;
			}

			if (point.X > maxX)
			{
				maxX = point.X;
			}

			if (point.Y < minY)
			{
				minY = point.Y;
			}

			if (point.Y > maxY)
			{
				maxY = point.Y;
			}
		}

		// Width and height are max minus min, e.g. points (1,2) and (4,6) give (1,2,3,4), so Right
		// and Bottom equal the largest X and Y.
		return new Rectangle(minX, minY, maxX - minX, maxY - minY);
	}
}
