using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/// <summary>
/// Image comparison for the remote display: the main window sends a new capture only when it
/// differs from the one already shared.
/// </summary>
internal static class BitmapComparer
{
    /// <summary>
    /// True when both bitmaps have the same size, pixel format and pixel bytes.
    /// </summary>
    public static bool HaveSamePixels(Bitmap first, Bitmap second)
    {
        if (first.Size != second.Size || first.PixelFormat != second.PixelFormat)
        {
            return false;
        }
        Rectangle area = new Rectangle(Point.Empty, first.Size);
        BitmapData a = first.LockBits(area, ImageLockMode.ReadOnly, first.PixelFormat);
        BitmapData b = second.LockBits(area, ImageLockMode.ReadOnly, second.PixelFormat);
        try
        {
            int length = Image.GetPixelFormatSize(first.PixelFormat) * first.Width / 8;
            byte[] rowA = new byte[length];
            byte[] rowB = new byte[length];
            for (int y = 0; y < first.Height; y++)
            {
                Marshal.Copy(a.Scan0 + y * a.Stride, rowA, 0, length);
                Marshal.Copy(b.Scan0 + y * b.Stride, rowB, 0, length);
                for (int x = 0; x < length; x++)
                {
                    if (rowA[x] != rowB[x])
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        finally
        {
            first.UnlockBits(a);
            second.UnlockBits(b);
        }
    }
}
