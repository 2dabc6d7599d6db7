/*
 * Most helpers return a new Bitmap built by drawing the source onto a fresh canvas: rotation,
 * right-angle flips, resizing, and colour-matrix effects (tint, inversion, channel scaling). A
 * brightness test and a caption image are also provided. Most canvases take their format from
 * GetPixelFormat, which keeps new bitmaps non-indexed so Graphics.FromImage can draw on them.
 * Rotate sizes its canvas for arbitrary angles with GetRotatedBounds. ScaleToFit computes a target
 * size and hands off to ResizeBitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using NLog;

static class ImageTools
{
    private static readonly Logger Logger2 = LogManager.GetLogger("SEBitmap");

    public static Bitmap Rotate(Bitmap bmp, float angle, int offsetX = 0, int offsetY = 0, bool makeTransparent = false)
    {
        if (bmp == null)
        {
            throw new ArgumentNullException("bmp");
        }

        if (angle % 90.0 == 0.0)
        {
            // Only ±90, ±180, 270 and -270 turn the image. 0, 360 and other multiples of 90 fall
            // through with bmp unchanged and are only redrawn. Each turning branch copies first,
            // so the caller's bitmap is not rotated in place.
            if (angle == -90.0 || angle == 270.0)
            {
                bmp = new Bitmap(bmp);
                bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
            else if (angle == 90.0 || angle == -270.0)
            {
                bmp = new Bitmap(bmp);
                bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            else if (angle == 180.0 || angle == -180.0)
            {
                bmp = new Bitmap(bmp);
                bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }

            // The canvas takes the turned size (90 and 270 swap width and height), so a nonzero
            // offset shifts the picture and clips whatever falls past the edges.
            var bitmap = new Bitmap(bmp.Width, bmp.Height, GetPixelFormat(bmp));
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                var destRect = new Rectangle(offsetX, offsetY, bmp.Width, bmp.Height);
                var imageAttributes = new ImageAttributes();
                // TileFlipXY keeps the bicubic resampler from blending transparent pixels into the
                // image's outer edge.
                imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
                graphics.DrawImage(bmp, destRect, 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imageAttributes);
            }

            return bitmap;
        }

        // Translating by half the size and then rotating about the origin turns the image about
        // its own centre.
        var matrix = new Matrix();
        matrix.Translate(-bmp.Width / 2f, -bmp.Height / 2f, MatrixOrder.Append);
        matrix.RotateAt(angle, new PointF(0f, 0f), MatrixOrder.Append);
        var graphicsPath = new GraphicsPath();
        // DrawImage with three points takes the destinations of the upper-left, upper-right and
        // lower-left corners and implies the fourth, so transforming these three maps the whole
        // image.
        var points = new Point[] {
            new Point(0, 0),
            new Point(bmp.Width, 0),
            new Point(0, bmp.Height)
        };
        graphicsPath.AddPolygon(points);
        graphicsPath.Transform(matrix);
        // For example, a 100x50 image at 45 degrees has corners at ±50, ±25 around its centre,
        // which gives bounds about 106.07 wide and high, rounded to a 106x106 canvas.
        var imageBounds = GetRotatedBounds(bmp, matrix);
        var rotatedBitmap = new Bitmap(imageBounds.Width, imageBounds.Height, GetPixelFormat(bmp));
        if (makeTransparent)
        {
            // This runs on the still-empty canvas, before the image is drawn.
            rotatedBitmap.MakeTransparent(Color.Black);
        }

        var centerMatrix = new Matrix();
        // The rotated points are centred on the origin, so shifting by half the canvas places the
        // image in the middle.
        centerMatrix.Translate(rotatedBitmap.Width / 2f, rotatedBitmap.Height / 2f, MatrixOrder.Append);
        using (var rotatedGraphics = Graphics.FromImage(rotatedBitmap))
        {
            rotatedGraphics.Transform = centerMatrix;
            rotatedGraphics.DrawImage(bmp, graphicsPath.PathPoints);
        }

        return BitmapExtensions.CropToContent(rotatedBitmap, Color.Transparent, 0);
    }

    public static Bitmap RotateFlip(Bitmap bitmap, RotateFlipType rotateFlipType)
    {
        // The flip is applied to a copy, so the argument is left unchanged.
        bitmap = new Bitmap(bitmap);
        bitmap.RotateFlip(rotateFlipType);
        return bitmap;
    }

    /// <summary>
    /// All four corners of the bitmap's bounds are transformed, not just the three used for
    /// drawing, so the box covers the whole rotated rectangle. The type bytes mark the first point
    /// as a figure start and the rest as line points.
    /// </summary>
    private static Rectangle GetRotatedBounds(Bitmap bitmap, Matrix matrix)
    {
        var unit = GraphicsUnit.World;
        var src = Rectangle.Round(bitmap.GetBounds(ref unit));
        var topLeft = new Point(src.Left, src.Top);
        var topRight = new Point(src.Right, src.Top);
        var bottomRight = new Point(src.Right, src.Bottom);
        var bottomLeft = new Point(src.Left, src.Bottom);
        var corners = new Point[] { topLeft, topRight, bottomRight, bottomLeft };
        var path = new GraphicsPath(corners, new byte[] { 0, 1, 1, 1 });
        path.Transform(matrix);
        return Rectangle.Round(path.GetBounds());
    }

    public static Bitmap ScaleToFit(Bitmap bitmap, int maxWidth, int maxHeight)
    {
        // Taking the smaller ratio keeps the aspect ratio within both limits. For 400x200 into
        // 100x100 the ratios are 0.25 and 0.5, so 0.25 gives 100x50. Ratios above 1 enlarge the
        // image, and the int cast truncates fractions.
        var scaleX = maxWidth / (double)bitmap.Width;
        var scaleY = maxHeight / (double)bitmap.Height;
        var scale = Math.Min(scaleX, scaleY);
        var width = (int)(bitmap.Width * scale);
        var height = (int)(bitmap.Height * scale);
        return ResizeBitmap(bitmap, width, height);
    }

    public static Bitmap ResizeBitmap(Bitmap bitmap, int width, int height)
    {
        Bitmap result;
        try
        {
            result = new Bitmap(width, height, GetPixelFormat(bitmap));
            using (var graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.DrawImage(bitmap, 0, 0, width, height);
            }
        }
        catch (ArgumentException exception)
        {
            // An ArgumentException, such as a zero width or height, gives back an empty canvas the
            // size of the source instead of a scaled copy.
            Logger2.Info(exception, "Stupid error that there is a bug with drawing images  x: {0}, y: {1} ", width, height);
            result = new Bitmap(bitmap.Width, bitmap.Height, GetPixelFormat(bitmap));
        }

        return result;
    }

    public static Bitmap TintImage(Image image, Color color)
    {
        var red = color.R / 255f;
        var green = color.G / 255f;
        var blue = color.B / 255f;
        // The fifth row adds the tint's channels as offsets rather than multiplying them. Tinting
        // with (255, 0, 0) adds 1.0 to red, driving it to full while green, blue and alpha stay as
        // they were.
        float[][] matrixRows = { new float[] { 1f, 0f, 0f, 0f, 0f }, new float[] { 0f, 1f, 0f, 0f, 0f }, new float[] { 0f, 0f, 1f, 0f, 0f }, new float[] { 0f, 0f, 0f, 1f, 0f }, new float[] { red, green, blue, 0f, 1f } };
        var newColorMatrix = new ColorMatrix(matrixRows);
        var imageAttributes = new ImageAttributes();
        imageAttributes.SetColorMatrix(newColorMatrix);
        var destRect = new Rectangle(0, 0, image.Width, image.Height);
        var bitmap = new Bitmap(image.Width, image.Height, GetPixelFormat(image));
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
        }

        return bitmap;
    }

    public static Bitmap InvertColors(Image image)
    {
        var bitmap = new Bitmap(image.Width, image.Height, GetPixelFormat(image));
        // Each colour channel becomes 1 minus its value, so 0.2 turns into 0.8, and alpha is kept.
        float[][] matrixRows = {
            new[] { -1f, 0f, 0f, 0f, 0f },
            new[] { 0f, -1f, 0f, 0f, 0f },
            new[] { 0f, 0f, -1f, 0f, 0f },
            new[] { 0f, 0f, 0f, 1f, 0f },
            new float[] { 1f, 1f, 1f, 0f, 1f }
        };
        var newColorMatrix = new ColorMatrix(matrixRows);
        var imageAttributes = new ImageAttributes();
        imageAttributes.SetColorMatrix(newColorMatrix);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
        }

        return bitmap;
    }

    public static Bitmap Grayscale(Bitmap source)
    {
        var bitmap = new Bitmap(source.Width, source.Height, GetPixelFormat(source));
        // Each channel is scaled on its own with no mixing: red and green by 0.5 and blue by 0.7,
        // so (200, 100, 50) becomes (100, 50, 35).
        float[][] matrixRows =
        {
            new[] { 0.5f, 0f, 0f, 0f, 0f },
            new[] { 0f, 0.5f, 0f, 0f, 0f },
            new[] { 0f, 0f, 0.7f, 0f, 0f },
            new[] { 0f, 0f, 0f, 1f, 0f },
            new float[] { 0f, 0f, 0f, 0f, 1f }
        };
        var newColorMatrix = new ColorMatrix(matrixRows);
        var imageAttributes = new ImageAttributes();
        imageAttributes.SetColorMatrix(newColorMatrix);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, imageAttributes);
        }

        return bitmap;
    }

    public static bool IsDark(Color color)
    {
        // This is a weighted root of the squared channels. White gives 255 and returns true, black
        // gives 0 and returns false, so true means brightness above 186.
        var brightness = Math.Sqrt(color.R * color.R * .299 + color.G * color.G * .587 + color.B * color.B * .114);
        return brightness > 186.0;
    }

    public static Color GetContrastColor(Color color)
    {
        // Colours IsDark rejects, with brightness 186 or less, get white, and brighter ones get
        // black.
        if (!IsDark(color))
        {
            return Color.White;
        }

        return Color.Black;
    }

    /// <summary>
    /// Graphics.FromImage throws for indexed formats, so indexed sources map to 32bppArgb and other
    /// formats to 32bppPArgb. The two formats checked first are kept as they are.
    /// </summary>
    public static PixelFormat GetPixelFormat(Image image)
    {
        if (image.PixelFormat == PixelFormat.Format16bppArgb1555 || image.PixelFormat == PixelFormat.Format32bppPArgb)
        {
            return image.PixelFormat;
        }

        if (!image.PixelFormat.HasFlag(PixelFormat.Indexed))
        {
            return PixelFormat.Format32bppPArgb;
        }

        return PixelFormat.Format32bppArgb;
    }

    public static Bitmap CreateCaptionImage(bool rightToLeftLayout, RightToLeft rightToLeft)
    {
        // The canvas is as wide as the wider of the resource image and the measured caption, and
        // as tall as both plus 4 pixels. The image is centred at the top, and the text is placed
        // with flags derived from bottom-left alignment and the right-to-left settings.
        var captionText = "Nimbus Works";
        var font = FontFactory.CreateFont(6f, FontStyle.Regular);
        var size = TextRenderer.MeasureText(captionText, font);
        var width = Math.Max(LocalizedResources.Image081.Width, size.Width);
        var height = LocalizedResources.Image081.Height + size.Height + 4;
        var bitmap = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImageUnscaled(LocalizedResources.Image081, width / 2 - LocalizedResources.Image081.Width / 2, 0);
            var textFormatFlags = WindowButtonPainter.GetTextFormatFlags(ContentAlignment.BottomLeft, rightToLeftLayout, rightToLeft);
            var bounds = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            TextRenderer.DrawText(graphics, captionText, font, bounds, Color.Black, textFormatFlags);
        }

        return bitmap;
    }
}
