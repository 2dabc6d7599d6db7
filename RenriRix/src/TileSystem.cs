/*
 * Converts between world coordinates and pixel or tile positions on a square map whose side is 256
 * × 2^zoom pixels. Forward conversions pass points through Projection.AQA and offset them by the
 * projected Origin. Reverse conversions scale pixels linearly to degrees.
 */
using System;
using System.Drawing;

internal sealed class TileSystem
{
    /// <summary>
    /// Corner point, projected once. Its rt and fge values shift projected points to the pixel
    /// origin.
    /// </summary>
    private static readonly WorldPoint Origin = Projection.AQA(new WorldPoint(180.0, 85.05112877980659));

    private TileSystem()
    {
    }

    public static Point LatLonToPixel(double lat, double lon, int zoom)
    {
        if (zoom < 0)
        {
            throw new ArgumentException("Zoom can't be negative.", "zoom");
        }
        ProjectToPixels(new WorldPoint(lon, lat), zoom, out var x, out var y);
        // Divides pixels by 256, so the result is a tile index, not a pixel.
        return new Point((int)(x / 256), (int)(y / 256));
    }

    public static WorldPoint TileToWorld(int x, int y, int zoom)
    {
        if (zoom < 0)
        {
            throw new ArgumentException("Zoom can't be negative.", "zoom");
        }
        return PixelToWorldPoint(x * 256, y * 256, zoom);
    }

    public static double GetResolution(int zoom)
    {
        if (zoom < 0)
        {
            throw new ArgumentException("Zoom can't be negative.", "zoom");
        }
        // For example, zoom 3 gives 256 × 8 = 2048. The shift uses only the low five bits of zoom.
        return 256.0 * (1L << (zoom & 0x1F));
    }

    public static int GetZoomForScale(double zoomEl)
    {
        // For example, zoomEl 512 gives log2(4) = 2.
        return (int)Math.Round(Math.Log(zoomEl * 2.0 / 256.0, 2.0));
    }

    public static void ProjectToPixels(WorldPoint geoPoint, int zoom, out long pixelX, out long pixelY)
    {
        WorldPoint projected = Projection.AQA(geoPoint);
        double num = GetResolution(zoom);
        pixelX = (long)Math.Round((projected.rt + Origin.rt) * num);
        pixelY = (long)Math.Round((Origin.fge - projected.fge) * num);
    }

    public static WorldPoint PixelToWorld(int x, int y, int zoom)
    {
        return Projection.mTA(PixelToWorldPoint(x, y, zoom));
    }

    public static WorldPoint PixelToWorldPoint(int pixelX, int pixelY, int zoom)
    {
        double num = 360.0 / GetResolution(zoom);
        // At zoom 0 each pixel spans 1.40625 degrees, so pixelX 128 maps to 0.
        return new WorldPoint(num * (double)pixelX - 180.0, 85.05112877980659 - num * (double)pixelY);
    }
}
