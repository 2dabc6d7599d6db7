/*
 * Extension helpers for System.Drawing bitmaps that crop away a uniform background colour, compare
 * two bitmaps byte by byte, and resize with GDI+ quality settings. CropToContent picks one of two
 * bound scanners by pixel depth. Each scanner locks the bits read-only, walks the rows by Stride
 * and widens the left, top, right and bottom values it receives by ref whenever a pixel differs
 * from the background. The found rectangle is cloned and, when padding passes a threshold, drawn
 * onto a larger black bitmap. Nothing is shared between calls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

internal static class BitmapExtensions
{
    /// <summary>
    /// GetPixelFormatSize gives bits per pixel, which CropToContent uses to choose a scanner.
    /// </summary>
    public static int GetPixelDepth(this Image image) => Image.GetPixelFormatSize(image.PixelFormat);

    public static Bitmap CropToContent(this Bitmap bitmap, Color background, int padding = 0)
    {
        // left starts at Width and top at Height, so any content pixel lowers them; right and
        // bottom start from Module1 values and only grow.
        int bottom = Module1.ws<int>(458507554u);
        int left = bitmap.Width;
        int right = Module1.xa<int>(3702629010u);
        int top = bitmap.Height;
        int depth = GetPixelDepth(bitmap);
        // Only two depths are handled; any other pixel format throws ArgumentException before any
        // bits are locked.
        if (depth == Module1.xa<int>(3008584221u))
        {
            FindContentBounds32(bitmap, background, ref bottom, ref left, ref right, ref top);
        }
        else if (depth == Module1.xf<int>(1290079831u))
        {
            FindContentBounds24(bitmap, background, ref bottom, ref left, ref right, ref top);
        }
        else
        {
            throw new ArgumentException(Module1.ws<string>(1510762551u));
        }

        // An empty or inverted rectangle returns null instead of reaching Clone, so callers must
        // handle a null bitmap.
        if (left >= right || top >= bottom)
        {
            return null;
        }

        // right and bottom act as exclusive edges here: left 3 and right 8 give a crop 5 pixels
        // wide. The clone keeps the source pixel format.
        Bitmap cropped = bitmap.Clone(new Rectangle(left, top, right - left, bottom - top), bitmap.PixelFormat);
        if (padding <= Module1.xf<int>(887652438u))
        {
            return cropped;
        }

        // Both sides grow by padding times a Module1 factor, and the content is drawn at offset
        // (padding, padding).
        Bitmap padded = new Bitmap(cropped.Width + padding * Module1.ws<int>(420699992u), cropped.Height + padding * Module1.wr<int>(916024996u), cropped.PixelFormat);
        using (Graphics graphics = Graphics.FromImage(padded))
        {
            // The padding area is always black, whatever background colour was passed in.
            graphics.FillRectangle(Brushes.Black, Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u), padded.Width, padded.Height);
            graphics.DrawImage(cropped, padding, padding, cropped.Width, cropped.Height);
            // Flush completes pending drawing before the Graphics is disposed and the bitmap is
            // returned.
            graphics.Flush();
        }

        return padded;
    }

    /// <summary>
    /// Scanner for the alpha-carrying depth; it reports its result only through the four ref
    /// bounds.
    /// </summary>
    private static unsafe void FindContentBounds32(Bitmap bitmap, Color background, ref int bottom, ref int left, ref int right, ref int top)
    {
        BitmapData data = bitmap.LockBits(new Rectangle(Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u), bitmap.Width, bitmap.Height),
            ImageLockMode.ReadOnly, bitmap.PixelFormat);
        // Each row starts at Scan0 plus a multiple of Stride, which can exceed the bytes the
        // pixels need, so pixel addresses are always taken from the row start.
        byte* row = (byte*)(void*)data.Scan0;
        for (int y = Module1.wr<int>(4136959822u); y < bitmap.Height; y += Module1.wr<int>(3293658459u))
        {
            for (int x = Module1.xf<int>(887652438u); x < bitmap.Width; x += Module1.xf<int>(2291145673u))
            {
                byte* pixel = row + x * Module1.wr<int>(2373059199u);
                byte blue = *pixel;
                byte green = pixel[Module1.xf<int>(2291145673u)];
                byte red = pixel[Module1.xa<int>(4016362696u)];
                byte alpha = pixel[Module1.xf<int>(3096000459u)];
                // With an opaque enough background, any channel difference marks content. With a
                // fully transparent background only a pixel's alpha counts, so transparent pixels
                // of any colour are ignored.
                if (background.A > Module1.xa<int>(3702629010u) && (blue != background.B || green != background.G || red != background.R || alpha != background.A) ||
                    background.A == 0 && alpha != 0)
                {
                    // left and top keep the smallest content coordinates; right and bottom move to
                    // the coordinate plus a Module1 offset whenever a content pixel reaches them.
                    if (x < left)
                    {
                        left = x;
                    }

                    if (x >= right)
                    {
                        right = x + Module1.xa<int>(2025745891u);
                    }

                    if (y < top)
                    {
                        top = y;
                    }

                    if (y >= bottom)
                    {
                        bottom = y + Module1.xa<int>(2025745891u);
                    }
                }
            }

            row += data.Stride;
        }

        // The lock has to be released before CropToContent clones the same bitmap.
        bitmap.UnlockBits(data);
    }

    /// <summary>
    /// Scanner for the other depth. It has no alpha byte, so background.A is ignored and any
    /// differing colour channel marks content.
    /// </summary>
    private static unsafe void FindContentBounds24(Bitmap bitmap, Color background, ref int bottom, ref int left, ref int right, ref int top)
    {
        BitmapData data = bitmap.LockBits(new Rectangle(Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), bitmap.Width, bitmap.Height),
            ImageLockMode.ReadOnly, bitmap.PixelFormat);
        byte* row = (byte*)(void*)data.Scan0;
        for (int y = Module1.xa<int>(3702629010u); y < bitmap.Height; y += Module1.ws<int>(3943356771u))
        {
            for (int x = Module1.xf<int>(887652438u); x < bitmap.Width; x += Module1.wr<int>(3293658459u))
            {
                byte* pixel = row + x * Module1.wp<int>(1931967580u);
                byte blue = *pixel;
                byte green = pixel[Module1.wp<int>(2385525470u)];
                byte red = pixel[Module1.xa<int>(4016362696u)];
                if (blue != background.B || green != background.G || red != background.R)
                {
                    if (x < left)
                    {
                        left = x;
                    }

                    if (x >= right)
                    {
                        right = x + Module1.wr<int>(3293658459u);
                    }

                    if (y < top)
                    {
                        top = y;
                    }

                    if (y >= bottom)
                    {
                        bottom = y + Module1.xa<int>(2025745891u);
                    }
                }
            }

            row += data.Stride;
        }

        bitmap.UnlockBits(data);
    }

    /// <summary>
    /// Holds a monitor on other for the whole comparison. Sizes must match, but pixel formats are
    /// not compared; each bitmap is locked in its own format.
    /// </summary>
    public static unsafe bool ImagesEqual(this Bitmap bitmap, Bitmap other)
    {
        lock (other)
        {
            if (bitmap.Width != other.Width || bitmap.Height != other.Height)
            {
                return Module1.xa<int>(3702629010u) != 0;
            }

            bool equal = Module1.ws<int>(3943356771u) != 0;
            Rectangle bounds = new Rectangle(Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u), bitmap.Width, bitmap.Height);
            BitmapData data = bitmap.LockBits(bounds, ImageLockMode.ReadOnly, bitmap.PixelFormat);
            BitmapData otherData = other.LockBits(bounds, ImageLockMode.ReadOnly, other.PixelFormat);
            byte* pointer = (byte*)data.Scan0.ToPointer();
            byte* otherPointer = (byte*)otherData.Scan0.ToPointer();
            // Only the pixel bytes of each row are compared, not the Stride padding after them.
            int rowBytes = bounds.Width * Module1.xf<int>(3096000459u);
            // The equal test in the loop condition ends the outer loop once the inner loop breaks
            // on the first differing byte.
            for (int y = Module1.ws<int>(458507554u); equal && y < bounds.Height; y += Module1.ws<int>(3943356771u))
            {
                for (int x = Module1.wp<int>(3761960705u); x < rowBytes; x += Module1.xa<int>(2025745891u))
                {
                    if (*pointer != *otherPointer)
                    {
                        equal = (Module1.wr<int>(4136959822u) != 0);
                        break;
                    }

                    pointer += Module1.wr<int>(3293658459u);
                    otherPointer += Module1.xf<int>(2291145673u);
                }

                // After a full row, both pointers skip the padding to the next row start. After a
                // break they are left mid-row, which is harmless because the loop then stops.
                pointer += data.Stride - rowBytes;
                otherPointer += otherData.Stride - rowBytes;
            }

            bitmap.UnlockBits(data);
            other.UnlockBits(otherData);
            return equal;
        }
    }

    /// <summary>
    /// Builds a new bitmap of the requested size, taking its format from ImageTools.GetPixelFormat
    /// and its DPI from the source.
    /// </summary>
    public static Bitmap Resize(this Bitmap bitmap, int width, int height)
    {
        Rectangle destination = new Rectangle(Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u), width, height);
        Bitmap result = new Bitmap(width, height, ImageTools.GetPixelFormat(bitmap));
        result.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
        using (Graphics graphics = Graphics.FromImage(result))
        {
            // SourceCopy overwrites destination pixels, alpha included, instead of blending them
            // with the new bitmap's initial contents.
            graphics.CompositingMode = CompositingMode.SourceCopy;
            graphics.CompositingQuality = (CompositingQuality)Module1.wp<int>(101974455u);
            graphics.InterpolationMode = (InterpolationMode)Module1.xf<int>(569712636u);
            graphics.SmoothingMode = (SmoothingMode)Module1.xf<int>(3254970360u);
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            using (ImageAttributes attributes = new ImageAttributes())
            {
                // The wrap mode decides how pixels beyond the source edge are sampled when
                // interpolating near the borders.
                attributes.SetWrapMode((WrapMode)Module1.wr<int>(2526492409u));
                graphics.DrawImage(bitmap, destination, Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u), bitmap.Width, bitmap.Height,
                    GraphicsUnit.Pixel, attributes);
            }
        }

        return result;
    }
}
