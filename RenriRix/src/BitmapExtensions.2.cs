/*
 * Trims a bitmap down to the smallest rectangle of pixels that differ from a border color,
 * optionally framing the result in black, and compares two bitmaps byte by byte. Both methods lock
 * the pixel data read-only and walk it row by row through raw pointers that advance by the stride.
 * Each method unlocks the data before it returns. CropBorder reads four bytes per pixel, while
 * PixelsEqual reads three bytes per pixel of each row.
 */
using System.Drawing;
using System.Drawing.Imaging;

internal static class BitmapExtensions
{
    public static unsafe Bitmap CropBorder(this Bitmap b, Color c, int d = 0)
    {
        // left and top start past the far edges and right and bottom start at zero, so if no pixel
        // qualifies, left < right fails and the method returns null.
        int bottom = 0;
        int left = b.Width;
        int right = 0;
        int top = b.Height;

        BitmapData bmd = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, b.PixelFormat);
        byte* pbase = (byte*)bmd.Scan0.ToPointer();
        for (int y = 0; y < b.Height; y++)
        {
            for (int x = 0; x < b.Width; x++)
            {
                // The Format32bppArgb is coded backwards. Probably because GDI has to deal with endianness.
                byte* pixel = pbase + (x * 4); //PixelWidth = 4
                byte blue = pixel[0];
                byte green = pixel[1];
                byte red = pixel[2];
                byte alpha = pixel[3];

                // With a c whose alpha is above zero, a pixel counts as content when any channel
                // differs from c. With a fully transparent c, any pixel whose alpha is not zero
                // counts, whatever its color.
                if ((c.A > 0 && (blue != c.B || green != c.G || red != c.R || alpha != c.A)) || (c.A == 0 && alpha != 0))
                {
                    if (x < left) left = x;
                    // right and bottom are exclusive: content in columns 3 to 5 gives left = 3 and
                    // right = 6, so the crop width right - left is 3.
                    if (x >= right) right = x + 1;
                    if (y < top) top = y;
                    if (y >= bottom) bottom = y + 1;
                }
            }
            pbase += bmd.Stride;
        }
        b.UnlockBits(bmd);
        if (left < right && top < bottom)
        {
            Bitmap Result = b.Clone(new Rectangle(left, top, right - left, bottom - top), b.PixelFormat);
            if (d > 0)
            {
                // The frame adds d pixels on each side, so a 10x8 crop with d = 2 becomes 14x12.
                // It is filled black before the crop is drawn at (d, d).
                Bitmap BoarderedResult = new Bitmap(Result.Width + (d * 2), Result.Height + (d * 2));
                Graphics g = Graphics.FromImage(BoarderedResult);
                g.FillRectangle(System.Drawing.Brushes.Black, 0, 0, BoarderedResult.Width, BoarderedResult.Height);
                g.DrawImage(Result, d, d, Result.Width, Result.Height);
                g.Flush();
                return BoarderedResult;
            }
            else
                return Result;
        }
        return null;
    }

    public static unsafe bool PixelsEqual(this Bitmap b, Bitmap c)
    {
        Bitmap firstImage = c;
        // Locking on c serializes callers that lock the same bitmap. Sizes are checked first, so
        // bitmaps of different sizes return false without any bits being locked.
        lock (firstImage)
        {
            if (b.Width != c.Width || b.Height != c.Height)
                return false;
            bool equals = true;
            // Lock the bitmap's bits. 
            Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);
            System.Drawing.Imaging.BitmapData bmpData = b.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, b.PixelFormat);
            System.Drawing.Imaging.BitmapData bmpData2 = c.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, c.PixelFormat);
            // Get the address of the first line.
            byte* ptr = (byte*)bmpData.Scan0.ToPointer();
            byte* ptr2 = (byte*)bmpData2.Scan0.ToPointer();

            int remain = rect.Width * 3;
            for (int i = 0; equals && i < rect.Height; i++)
            {
                for (int j = 0; j < remain; j++)
                {
                    if (*ptr != *ptr2)
                    {
                        equals = false;
                        break;
                    }

                    ptr++;
                    ptr2++;
                }
                // After the first remain bytes of a row, both pointers skip the rest of the stride
                // to reach the next row. A mismatch ends the outer loop through equals.
                ptr += bmpData.Stride - remain;
                ptr2 += bmpData2.Stride - remain;
            }

            b.UnlockBits(bmpData);
            c.UnlockBits(bmpData2);
            return equals;
        }
    }
}
