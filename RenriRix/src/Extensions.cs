using System;
using System.Drawing;
using System.Drawing.Imaging;

/// <summary>Provides static methods to extend the capabilities of all <see cref="Array"/> instances.</summary>
internal static class ArrayExtensions
{
    /// <summary>Iterates over all elements of an array using the specified action.</summary>
    /// <param name="self">The array to iterate over.</param>
    /// <param name="action">The action to execute for each element of the array. This action gets passed the array itself and the current element's index.</param>
    /// <remarks>The passed-in action should never modify the array's structure, e.g. its Length or Rank. Doing so will result in unpredictable behavior.</remarks>
    /// <example>
    /// <code>
    /// Array array = new byte[,]{ { 1, 2, 3 }, { 4, 5, 6 }, { 7, 8, 9 } };
    /// array.ForEachIndex((arr, idx) => arr.SetValue((byte)1, idx)); // set each byte to 1
    /// </code>
    /// </example>
    public static void ForEachIndex(this Array self, Action<Array, int[]> action)
    {
        // An empty array, including one with a zero-length dimension, calls the action zero times.
        if (self.LongLength <= 0)
        {
            return;
        }

        var walker = new ElementWalker(self);

        // The walker starts on the first index, so the action runs before the first advance.
        do
        {
            action(self, walker.KNA);
        } while (walker.Blb());
    }
}

/// <summary>Contains static helper methods to extend the functionality of the <see cref="Bitmap"/> class.</summary>
internal static class BitmapExtensions
{
    /// <summary>Returns a new cropped version of the picture extracting the unused pixels around the edges of the source.</summary>
    /// <param name="src">The image to return the cropped version of.</param>
    /// <param name="colorToCutAgainst">The color of empty pixels.</param>
    /// <param name="margin">A desired margin to leave around the picture.</param>
    /// <returns>A cropped version of <paramref name="src"/>.</returns>
    public static Bitmap CropToContent(this Bitmap src, Color colorToCutAgainst,
            int margin = 0)
    {
        unsafe
        {
            // first: determine the rectangle of the actual data
            int minX = src.Width, minY = src.Height
                    , maxX = 0, maxY = 0;

            BitmapData bmpData = src.LockBits(
                new Rectangle(0, 0, src.Width, src.Height)
                , ImageLockMode.ReadOnly, src.PixelFormat);

            var curPixelPos = (byte*)bmpData.Scan0;
            for (var y = 0; y < src.Height; ++y)
            {
                for (var x = 0; x < src.Width; ++x)
                {
                    // Reads 4 bytes per pixel in B, G, R, A order, so the bitmap must be a 32-bit
                    // format; other formats give wrong bounds.
                    byte* ptrpos = curPixelPos + x * 4;
                    byte blue = ptrpos[0], green = ptrpos[1], red = ptrpos[2];
                    byte alpha = ptrpos[3];
                    // A fully transparent cut colour treats any pixel with nonzero alpha as
                    // content; otherwise a pixel counts when any channel differs.
                    if ((colorToCutAgainst.A > 0 && (blue != colorToCutAgainst.B
                           || green != colorToCutAgainst.G
                           || red != colorToCutAgainst.R
                           || alpha != colorToCutAgainst.A))
                        || (colorToCutAgainst.A == 0 && alpha != 0))
                    {
                        if (x < minX)
                        {
                            minX = x;
                        }

                        // maxX and maxY are exclusive bounds, one past the last content pixel; a
                        // single content pixel at (5,7) gives a 1×1 rectangle.
                        if (x >= maxX)
                        {
                            maxX = x + 1;
                        }

                        if (y < minY)
                        {
                            minY = y;
                        }

                        if (y >= maxY)
                        {
                            maxY = y + 1;
                        }
                    }
                }

                // Rows advance by Stride, not Width×4, because rows can be padded.
                curPixelPos += bmpData.Stride;
            }

            src.UnlockBits(bmpData);

            // Returns null when every pixel matches the empty colour, so callers must check for
            // null.
            if ((minX >= maxX) || (minY >= maxY))
            {
                // nothing found...
                return null;
            }

            // create a new image of the appropriate size
            var res = src.Clone(
                new Rectangle(minX, minY, maxX - minX, maxY - minY), src.PixelFormat);

            if (margin <= 0)
            {
                return res;
            }

            // The margin is added on both sides: with a margin of 3, a 10-pixel-wide crop becomes
            // 16 wide.
            var nres = new Bitmap(res.Width + (margin * Module1.LookupByIndex<int>(1429296915u)), res.Height + (margin * Module1.LookupByKey<int>(490127300u)));
            Graphics grx = Graphics.FromImage(nres);

            // The border is always filled black, whatever colour was cut against.
            grx.FillRectangle(Brushes.Black, 0, 0, nres.Width, nres.Height);
            grx.DrawImage(res, margin, margin, res.Width, res.Height);

            grx.Flush();
            return nres;
        }
    }

    /// <summary>Determines whether the bitmap has the same image data of another bitmap.</summary>
    /// <param name="bmp1">A bitmap to compare against <paramref name="bmp2"/>.</param>
    /// <param name="bmp2">A bitmap to compare against <paramref name="bmp1"/>.</param>
    public static unsafe bool PixelsEqual(this Bitmap bmp1, Bitmap bmp2)
    {
        Bitmap bmp2Locked = bmp2;
        // Only bmp2 is locked, so two comparisons against the same second bitmap do not overlap.
        lock (bmp2Locked)
        {
            if ((bmp1.Width != bmp2.Width) || (bmp1.Height != bmp2.Height))
            {
                return false;
            }

            var equals = true;
            var rect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);

            BitmapData bmpData1 = bmp1.LockBits(rect, ImageLockMode.ReadOnly,
                bmp1.PixelFormat);

            BitmapData bmpData2 = bmp2.LockBits(rect, ImageLockMode.ReadOnly, bmp2.PixelFormat);

            var pBmp1 = (byte*)bmpData1.Scan0.ToPointer();
            var pBmp2 = (byte*)bmpData2.Scan0.ToPointer();
            // Compares 3 bytes per pixel per row, so only 24-bit bitmaps are compared in full;
            // other formats compare only part of each row.
            int w = rect.Width * 3;

            for (var y = 0; equals && (y < rect.Height); ++y)
            {
                for (var x = 0; x < w; x++)
                {
                    if (*pBmp1 != *pBmp2)
                    {
                        equals = false;

                        break;
                    }

                    pBmp1++;
                    pBmp2++;
                }

                // Skips each row's padding so both pointers start the next row at its first byte.
                pBmp1 += bmpData1.Stride - w;
                pBmp2 += bmpData2.Stride - w;
            }

            // Both bitmaps are unlocked on every path that reaches here, including when a
            // difference ended the loop early.
            bmp1.UnlockBits(bmpData1);

            bmp2.UnlockBits(bmpData2);

            return equals;
        }
    }
}
