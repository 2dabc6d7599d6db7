/*
 * Renders one 256x256 elevation tile per request from a shared source image. The map view turns
 * the tile's two corners into latitude and longitude, which become row and column ranges in that
 * image. Each source pixel's red channel picks a colour from a lookup table, or the scheme's
 * SeaColor when it is 0, and the block is then scaled to tile size. RenderAndNotify runs on the
 * caller's thread and raises TileReady with the file path and the bitmap, which is null if
 * rendering failed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using NLog;

internal class TileRenderer
{
    public static readonly double DegreesPerPixel = 0.087719298245614;

    private static TileRenderer instance;


    private readonly AppContext appContext = AppContext.AcA;

    private readonly Logger logger = LogManager.GetLogger("TileManipulatorClass");


    private TileRenderer()
    {
    }


    public static TileRenderer Instance => instance ?? (instance = new TileRenderer());

    public event TileReadyHandler TileReady;


    public void RenderAndNotify(MapView c, ColorScheme d, string e, int f, int g)
    {

        Bitmap j = RenderTile(c, d, f, g);

        // Every subscriber receives the same bitmap instance, and the event fires even when that
        // bitmap is null.
        TileReady.Invoke(e, j);
    }

    private Bitmap RenderTile(MapView c, ColorScheme d, int e, int f)
    {
        try
        {
            #region upper left tile index
            GeoPoint point = c.xdB(e, f);

            double f3 = point.pT;
            // A single wrap pulls values just outside the range back in; e.g. longitude 190
            // becomes -170.
            if (f3 < -90)
            {
                f3 += 180;
            }
            else if (f3 > 90)
            {
                f3 -= 180;
            }
            double f4 = point.fm;
            if (f4 < -180)
            {
                f4 += 360;
            }
            else if (f4 > 180)
            {
                f4 -= 360;
            }

            // Row 0 is at latitude +90 and columns start at -180. E.g. latitude 45 gives (90 - 45)
            // / DegreesPerPixel = 513, and Ceiling(513 - 0.5) = 513.
            int g1 = (int)Math.Ceiling((90.0 + -f3) / DegreesPerPixel - 0.5);
            int g2 = (int)Math.Ceiling((180.0 + f4) / DegreesPerPixel - 0.5);
            #endregion
            #region lower right tile index
            point = c.xdB(e + 1, f + 1);

            f3 = point.pT;
            if (f3 < -90)
            {
                f3 += 180;
            }
            else if (f3 > 90)
            {
                f3 -= 180;
            }
            f4 = point.fm;
            if (f4 < -180)
            {
                f4 += 360;
            }
            else if (f4 > 180)
            {
                f4 -= 360;
            }

            // Subtracting 1.0 here instead of 0.5 gives 512 for latitude 45, where the upper-left
            // formula gives 513.
            int g3 = (int)Math.Ceiling((90.0 + -f3) / DegreesPerPixel - 1.0);
            int g4 = (int)Math.Ceiling((180.0 + f4) / DegreesPerPixel - 0.5);
            #endregion


            // Both ranges are inclusive, hence the +1; e.g. columns 100 to 110 give a width of 11.
            var rectangle = new Rectangle(0, 0, g4 - g2 + 1, g3 - g1 + 1);



            using (var bitmap = new Bitmap(rectangle.Width, rectangle.Height, PixelFormat.Format24bppRgb))
            {

            var bitmapData = bitmap.LockBits(rectangle, ImageLockMode.ReadWrite, bitmap.PixelFormat);
            var scan = bitmapData.Scan0;
            int num = Math.Abs(bitmapData.Stride) * bitmap.Height;
            var data = new byte[num];
            Marshal.Copy(scan, data, 0, num);
            // num2 is the padding at the end of each row, because Stride can exceed Width * 3; the
            // loop skips it so that each row starts at its stride.
            int num2 = bitmapData.Stride - bitmapData.Width * 3;


            int num3 = 0;
            // Holding this lock means renders running this loop read the shared image one at a
            // time.
            lock (appContext.x3B.eju.u7)
            {
                for (int num4 = g1; num4 < g3 + 1; num4++)
                {
                    for (int num5 = g2; num5 < g4 + 1; num5++)
                    {
                        byte r = appContext.x3B.eju.u7.GetPixel(num5, num4).R;
                        Color currentElevationColor = r == 0 ? d.Cwd("SeaColor") : appContext.x3B.eju.KFA[r];
                        // Written in B, G, R order, which is the byte layout of Format24bppRgb in
                        // memory.
                        data[num3] = currentElevationColor.B;
                        data[num3 + 1] = currentElevationColor.G;
                        data[num3 + 2] = currentElevationColor.R;
                        num3 += 3;
                    }
                    num3 += num2;
                }
            }
            Marshal.Copy(data, 0, scan, num);
            bitmap.UnlockBits(bitmapData);

            var result = new Bitmap(256, 256);

            using (var graphics = Graphics.FromImage(result))
            {
                // Blocks wider than 6 and taller than 2 pixels are stretched to fill the tile,
                // leaving out their last row and column. Smaller blocks become a solid fill of the
                // top-left pixel's colour.
                if (bitmap.Width > 6 && bitmap.Height > 2)
                {
                    graphics.DrawImage(bitmap, new Rectangle(0, 0, 256, 256), new Rectangle(0, 0, bitmap.Width - 1, bitmap.Height - 1), GraphicsUnit.Pixel);
                }
                else
                {
                    using (var solidBrush = new SolidBrush(bitmap.GetPixel(0, 0)))
                    {
                        graphics.FillRectangle(solidBrush, new Rectangle(0, 0, 256, 256));
                    }
                }
            }
            return result;
            }
        }
        catch (OutOfMemoryException exception)
        {
            logger.Info(exception, "Could not create Terrain map tile (Elevation tile) - Out of memory");
        }
        catch (ArgumentException exception2)
        {
            logger.Info(exception2, "Could not create Terrain map tile (Elevation tile) - Argument problem ");
        }
        catch (Exception exception3)
        {
            // Other exceptions are logged only when xNB.Ccb is 1.
            if ((int)d.xNB.Ccb == 1)
            {
                logger.Error(exception3, "Could not create Terrain map tile (Elevation tile)");
            }
        }
        return null;
    }
    public delegate void TileReadyHandler(string filePath, Bitmap tile);
}
