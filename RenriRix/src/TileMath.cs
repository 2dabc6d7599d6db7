/*
 * Converts between coordinates, whole-number pixel positions and tile indices at a given zoom. The
 * forward path projects a point with MercatorProjection, offsets it by a projected Origin, and
 * scales it by GetResolution. Tile indices come from dividing those pixels by a fixed size. The
 * reverse path goes from pixel through PixelToPlane, then through
 * MercatorProjection.InverseProjectPoint for PixelToLatLng.
 */
using System;
using System.Drawing;

internal sealed class TileMath
{
	/// <summary>
	/// Projected once, when the type is first used, and shared by every conversion as the
	/// pixel-space reference point.
	/// </summary>
	private static readonly PointD Origin = MercatorProjection.ProjectPoint(new PointD(Module.aar<double>(1500467369u), Module.aar<double>(1752732440u)));

	private const long Unit = 1L;

	/// <summary>
	/// A private constructor stops instances from being created, so the class is used only through
	/// its static members.
	/// </summary>
	private TileMath()
	{
	}

	public static Point PlaneToTile(double x, double y, int zoom)
	{
		if (zoom < Module.aat<int>(2391753541u))
		{
			throw new ArgumentException(Module.aat<string>(3189602943u), Module.aau<string>(3264801104u));
		}
		PlaneToPixel(new PointD(x, y), zoom, out long pixelX, out long pixelY);
		// Long division truncates toward zero, so negative pixel values map to tiles rounded
		// toward zero rather than down.
		return new Point((int)(pixelX / Module.aat<int>(852717231u)), (int)(pixelY / Module.aat<int>(852717231u)));
	}

	public static PointD TileToPlane(int tileX, int tileY, int zoom)
	{
		if (zoom < Module.aar<int>(595034853u))
		{
			throw new ArgumentException(Module.aau<string>(3706986695u), Module.aaq<string>(2299159751u));
		}
		// Turns tile indices into a pixel position, a fixed offset plus the index times a per-tile
		// step, and then reuses PixelToPlane.
		return PixelToPlane(Module.aat<int>(85955686u) + tileX * Module.aas<int>(134794227u), Module.aar<int>(1367251330u) + tileY * Module.aaq<int>(871419888u), zoom);
	}

	public static double GetResolution(int zoom)
	{
		if (zoom < Module.aaq<int>(44615010u))
		{
			throw new ArgumentException(Module.aar<string>(3367449191u), Module.aau<string>(3264801104u));
		}
		// The shift runs on a 64-bit value, so larger zoom shifts do not overflow int before the
		// multiplication.
		return Module.aar<double>(4242262974u) * ((long)Module.aaq<int>(4053557160u) << (zoom & Module.aau<int>(491651115u)));
	}

	public static int GetZoomLevel(double value)
	{
		// Math.Round uses banker's rounding by default, so a logarithm exactly halfway between two
		// levels rounds to the even level.
		return (int)Math.Round(Math.Log(value * Module.aaq<double>(502483638u) / Module.aas<double>(2122170818u), Module.aas<double>(604586298u)));
	}

	public static void PlaneToPixel(PointD point, int zoom, out long pixelX, out long pixelY)
	{
		// The input is projected first, so callers pass unprojected coordinates, not already
		// projected ones.
		PointD plane = MercatorProjection.ProjectPoint(point);
		double scale = TileMath.GetResolution(zoom);
		pixelX = (long)Math.Round((plane.X + Origin.X) * scale);
		// The Y difference is taken as Origin minus point, so pixel Y grows as the projected Y
		// shrinks.
		pixelY = (long)Math.Round((Origin.Y - plane.Y) * scale);
	}

	public static PointD PixelToLatLng(int pixelX, int pixelY, int zoom)
	{
		return MercatorProjection.InverseProjectPoint(PixelToPlane(pixelX, pixelY, zoom));
	}

	public static PointD PixelToPlane(int pixelX, int pixelY, int zoom)
	{
		// The pixel size is derived from the same GetResolution scale, so this reverses
		// PlaneToPixel's scaling. Y is again subtracted to undo the flipped axis.
		double pixelSize = Module.aau<double>(2296061243u) / TileMath.GetResolution(zoom);
		return new PointD(pixelSize * pixelX - Module.aas<double>(667234957u), Module.aau<double>(1801465833u) - pixelSize * pixelY);
	}
}
