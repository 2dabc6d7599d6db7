/*
 * Provides two bitmap helpers that read pixel memory directly through LockBits and unsafe
 * pointers. Trim scans every pixel for the smallest rectangle whose pixels differ from a
 * background color, crops to it and can surround the crop with a black margin. IsSameAs checks
 * that two bitmaps have equal size and then compares their pixel bytes row by row, skipping the
 * padding that the stride adds after each row.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace BelneVel
{
    internal static class BitmapExtensions
    {
        /// <summary>
        /// Cut the bitmap down to the area that differs from the background color, optionally with a black border
        /// </summary>
        public static unsafe Bitmap Trim(this Bitmap bitmap, Color background, int padding = 0)
        {
            // The bounds start inverted, with left at the width, top at the height and right and
            // bottom at zero, so the first differing pixel sets all four; right and bottom are
            // exclusive edges.
            int bottom = 0;
            int left = bitmap.Width;
            int right = 0;
            int top = bitmap.Height;
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            byte* row = (byte*)data.Scan0.ToPointer();
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    // Each pixel is read as four bytes in blue, green, red, alpha order, so the
                    // bitmap is expected to hold 32 bits per pixel.
                    byte* pixel = row + x * 4;
                    byte blue = pixel[0];
                    byte green = pixel[1];
                    byte red = pixel[2];
                    byte alpha = pixel[3];
                    // A background with any alpha must match on all four channels; a fully
                    // transparent background checks only alpha, so any pixel with nonzero alpha
                    // counts as content whatever its color.
                    if ((background.A > 0 && (blue != background.B || green != background.G || red != background.R || alpha != background.A)) || (background.A == 0 && alpha != 0))
                    {
                        if (x < left)
                        {
                            left = x;
                        }
                        // Example: if differing pixels lie only at x = 3 and x = 5, left ends at 3
                        // and right at 6, giving a crop width of 3.
                        if (x >= right)
                        {
                            right = x + 1;
                        }
                        if (y < top)
                        {
                            top = y;
                        }
                        if (y >= bottom)
                        {
                            bottom = y + 1;
                        }
                    }
                }
                // Rows advance by the stride rather than by width times four, because rows can
                // carry padding.
                row += data.Stride;
            }
            bitmap.UnlockBits(data);

            // When no pixel differs the bounds stay inverted and null is returned.
            if (left < right && top < bottom)
            {
                Bitmap cropped = bitmap.Clone(new Rectangle(left, top, right - left, bottom - top), bitmap.PixelFormat);
                if (padding > 0)
                {
                    // The margin is added on every side: a 20 by 10 crop with padding 2 becomes 24
                    // by 14, filled black before the crop is drawn at (2, 2).
                    Bitmap padded = new Bitmap(cropped.Width + padding * 2, cropped.Height + padding * 2);
                    Graphics graphics = Graphics.FromImage(padded);
                    graphics.FillRectangle(Brushes.Black, 0, 0, padded.Width, padded.Height);
                    graphics.DrawImage(cropped, padding, padding, cropped.Width, cropped.Height);
                    graphics.Flush();
                    return padded;
                }
                return cropped;
            }
            return null;
        }

        /// <summary>
        /// Compare two bitmaps byte by byte
        /// </summary>
        public static unsafe bool IsSameAs(this Bitmap bitmap, Bitmap other)
        {
            // Locking on other serializes callers that compare against the same bitmap object.
            lock (other)
            {
                if (bitmap.Width != other.Width || bitmap.Height != other.Height)
                {
                    return false;
                }

                bool equal = true;
                Rectangle area = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                BitmapData firstData = bitmap.LockBits(area, ImageLockMode.ReadOnly, bitmap.PixelFormat);
                BitmapData secondData = other.LockBits(area, ImageLockMode.ReadOnly, other.PixelFormat);
                byte* first = (byte*)firstData.Scan0.ToPointer();
                byte* second = (byte*)secondData.Scan0.ToPointer();
                // Only a row's pixel bytes are compared; the per-pixel byte count comes from a
                // module constant, and the stride's trailing padding is skipped below.
                int rowBytes = area.Width * Module.aag<int>(2130038423u);
                // A mismatch breaks the inner loop and the equal test then ends the outer loop, so
                // scanning stops at the first differing byte.
                for (int y = 0; equal && y < area.Height; y++)
                {
                    for (int x = 0; x < rowBytes; x++)
                    {
                        if (*first != *second)
                        {
                            equal = false;
                            break;
                        }
                        first++;
                        second++;
                    }
                    first += firstData.Stride - rowBytes;
                    second += secondData.Stride - rowBytes;
                }
                bitmap.UnlockBits(firstData);
                other.UnlockBits(secondData);
                return equal;
            }
        }
    }
}
