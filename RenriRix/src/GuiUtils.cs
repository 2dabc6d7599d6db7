/*
 * Static helpers that build new GDI+ bitmaps from existing ones: rotation by quarter turns or
 * arbitrary angles, flipping, aspect-preserving resizing, tinting and grayscale conversion. A
 * brightness test picks black or white text for a background colour. Each image method draws into,
 * or copies to, a fresh Bitmap and leaves the caller's image unmodified. Rotate calls
 * GetRotatedBounds to size its output for angles that are not multiples of 90, and GetFontColor
 * calls IsBright. The methods share no state apart from a logger, which only the resize fallback
 * writes to.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using NLog;

internal sealed class GuiUtils
{
    private static Logger logger = LogManager.GetLogger("GUI.Utils");

    /// <summary>
    /// Every member is static, so instances are blocked.
    /// </summary>
    private GuiUtils()
    {
    }

    /// <summary>
    /// Rotate an image at an angle.
    /// To empty the background set it to transparent.
    /// </summary>
    /// <param name="image">The image to be rotated.</param>
    /// <param name="angle">The angle to be rotated.</param>
    /// <param name="x">x coordinate of rotation axis</param>
    /// <param name="y">y coordinate of rotation axis</param>
    public static Bitmap Rotate(Bitmap image, float angle, int x = 0, int y = 0)
    {
        if (image == null)
        {
            throw new ArgumentNullException();
        }

        // Quarter turns use RotateFlip, so 90 and -270 give the same result. Angles such as 0 or
        // 360 match none of the branches, so the image is only redrawn.
        if (angle % 90 == 0)
        {
            if (angle == 90 || angle == -270)
            {
                // RotateFlip changes the bitmap it is called on, so it works on a copy and the
                // caller's image stays unchanged.
                image = new Bitmap(image);
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            else if (angle == 180 || angle == -180)
            {
                image = new Bitmap(image);
                image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
            else if (angle == 270 || angle == -90)
            {
                image = new Bitmap(image);
                image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }

            // The size is taken after the flip, so a 100x50 image turned 90 degrees gives a 50x100
            // canvas. The draw is offset by (x, y), so any content pushed past the edge is
            // clipped.
            Bitmap rotated = new Bitmap(image.Width, image.Height);
            Graphics graphics = Graphics.FromImage(rotated);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.InterpolationMode = InterpolationMode.Bilinear;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            Rectangle destination = new Rectangle(x, y, image.Width, image.Height);
            ImageAttributes attributes = new ImageAttributes();
            // Mirrored tiling at the border keeps bilinear sampling from blending edge pixels with
            // empty space outside the source.
            attributes.SetWrapMode(WrapMode.TileFlipXY);
            graphics.DrawImage(image, destination, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            return rotated;
        }

        // This moves the image centre to the origin and then rotates about the origin. For
        // example, a 200x100 image is first shifted by (-100, -50).
        var tfTra = new Matrix();
        tfTra.Translate(-image.Width / 2f, -image.Height / 2f, MatrixOrder.Append);
        tfTra.RotateAt(angle, new Point(0, 0), MatrixOrder.Append);

        var ptsOut = new GraphicsPath();
        // DrawImage accepts three points (upper-left, upper-right, lower-left) that define the
        // destination parallelogram. Transforming these corners yields the rotated placement.
        ptsOut.AddPolygon(new[] { new Point(0, 0), new Point(image.Width, 0), new Point(0, image.Height) });
        ptsOut.Transform(tfTra);
        PointF[] Points = ptsOut.PathPoints;

        // For example, a 100x100 image at 45 degrees needs a canvas of about 141x141 to hold all
        // four turned corners.
        var size = GetRotatedBounds(image, tfTra);
        var bOut = new Bitmap(size.Width, size.Height);
        var g1 = Graphics.FromImage(bOut);
        Matrix tfTra2 = new Matrix();
        // The points are centred on the origin, so this shifts them to the middle of the output
        // bitmap.
        tfTra2.Translate(bOut.Width / 2f, bOut.Height / 2f, MatrixOrder.Append);
        g1.Transform = tfTra2;
        g1.DrawImage(image, Points);

        return f5B.PR(bOut, Color.Transparent, 0);
    }
    /// <summary>
    /// This applies the same transform to all four corners and returns their rounded bounding box.
    /// Because the corners are centred on the origin, X and Y may be negative, and Rotate reads
    /// only Width and Height.
    /// </summary>
    private static Rectangle GetRotatedBounds(Bitmap image, Matrix transform)
    {
        GraphicsUnit unit = 0;
        Rectangle bounds = Rectangle.Round(image.GetBounds(ref unit));
        var p1 = new Point(bounds.Left, bounds.Top);
        var p2 = new Point(bounds.Right, bounds.Top);
        var p3 = new Point(bounds.Right, bounds.Bottom);
        var p4 = new Point(bounds.Left, bounds.Bottom);
        Point[] points = { p1, p2, p3, p4 };
        GraphicsPath path = new GraphicsPath(points, new byte[] { 0, 1, 1, 1 });
        path.Transform(transform);
        return Rectangle.Round(path.GetBounds());
    }
    
    /// <summary>
    /// Dit zodat in XML designfiles op een razende simpele manier de rotation gesaved kan worden.
    /// </summary>
    public static Bitmap RotateFlip(Bitmap image, RotateFlipType type)
    {
        // It works on a copy, so the caller's bitmap is not flipped in place.
        image = new Bitmap(image);
        image.RotateFlip(type);
        return image;
    }

    /// <summary>
    /// ReSize a Bitmap maintaining it's aspect ratio
    /// </summary>
    /// <param name="image">Bitmap sorce image</param>
    /// <param name="width">new width wanted</param>
    /// <param name="height">new height wanted</param>
    /// <returns>Resized Bitmap</returns>
    public static Bitmap ResizeKeepAspect(Bitmap image, int width, int height)
    {
        var nPercentW = ((double)width / (double)image.Width);
        var nPercentH = ((double)height / (double)image.Height);
        // Taking the smaller ratio makes the result fit the box. For 400x200 into 100x100, the
        // ratios are 0.25 and 0.5, giving 100x50, with fractions truncated by the casts.
        var nPercent = Math.Min(nPercentW, nPercentH);
        int newWidth = (int)((double)image.Width * nPercent);
        int newHeight = (int)((double)image.Height * nPercent);
        Bitmap bResized;
        try
        {
            bResized = new Bitmap(newWidth, newHeight);
            using (Graphics gfx = Graphics.FromImage(bResized))
            {
                gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gfx.SmoothingMode = SmoothingMode.AntiAlias;
                gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
                gfx.DrawImage(image, 0, 0, newWidth, newHeight);
            }
        }
        catch (ArgumentException error)
        {
            // A zero side makes Bitmap throw ArgumentException. For example, 1000x10 into 50x50
            // gives 50x0.
            logger.Info(error, "Tried to resize image to {0}:{1}", width, height);
            // The fallback is a blank bitmap of the source size, not a copy of the source pixels.
            bResized = new Bitmap(image.Width, image.Height);
        }
        return bResized;
    }

    /// <summary>
    /// Recolor an image to the desired <paramref name="color">Color</paramref>
    /// </summary>
    /// <param name="image">Image</param>
    /// <param name="color">Color</param>
    /// <returns>The recolored image.</returns>
    public static Bitmap Recolor(Image image, Color color)
    {
        // ColorMatrix works on channel values from 0 to 1, so bytes are divided by 255.
        float R = (float)color.R / 255;
        float G = (float)color.G / 255;
        float B = (float)color.B / 255;
        // The first four rows are the identity. The last row adds the colour to every pixel's RGB,
        // clamped at 1, while alpha is kept. With red (255,0,0), a pixel (0,128,0) becomes
        // (255,128,0).
        var matrix = new[] {
            new[] { 1.0f, 0, 0, 0, 0 },
            new[] { 0, 1.0f, 0, 0, 0 },
            new[] { 0, 0, 1.0f, 0, 0 },
            new[] { 0, 0, 0, 1.0f, 0 },
            new[] { R, G, B, 0, 1f }
        };
        ColorMatrix cm = new ColorMatrix(matrix);
        ImageAttributes ia = new ImageAttributes();
        ia.SetColorMatrix(cm);
        Bitmap bOut = new Bitmap(image.Width, image.Height);
        Graphics graphics = Graphics.FromImage(bOut);
        Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
        graphics.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
        return bOut;
    }

    /// <summary>
    /// Desaturate an image.
    /// </summary>
    /// <param name="image">de te ontverzadigen afbeelding</param>
    /// <returns>An image with only black, white and gray.</returns>
    public static Bitmap Desaturate(Bitmap image)
    {
        Bitmap result = new Bitmap(image.Width, image.Height);
        Graphics graphics = Graphics.FromImage(result);
        // Each output channel becomes 0.299R + 0.587G + 0.114B, and alpha passes through
        // unchanged. Pure red (255,0,0) becomes gray 76.
        var matrix = new[] {
            new[]{0.299f, 0.299f, 0.299f, 0, 0},
            new[]{0.587f, 0.587f, 0.587f, 0, 0},
            new[]{0.114f, 0.114f, 0.114f, 0, 0},
            new[]{0,      0,      0,      1f, 0},
            new[]{0,      0,      0,      0, 1f}
        };
        ColorMatrix colorMatrix = new ColorMatrix(matrix);
        ImageAttributes attributes = new ImageAttributes();
        attributes.SetColorMatrix(colorMatrix);
        graphics.DrawImage(image
            , new Rectangle(0, 0, image.Width, image.Height)
            , 0, 0, image.Width, image.Height
            , GraphicsUnit.Pixel
            , attributes);
        graphics.Dispose();
        return result;
    }

    /// <summary>
    /// Method to calculate if a color is bright.
    /// </summary>
    /// <param name="color">color de te bepalen kleur</param>
    /// <returns>true if the color is bright.</returns>
    public static Boolean IsBright(Color color)
    {
        // This is a weighted root-mean-square of the channels, ranging from 0 to 255. Pure red
        // gives about 139, which counts as bright, while pure blue gives about 86, which does not.
        var brightness = Math.Sqrt((color.R * color.R) * 0.299 + (color.G * color.G) * 0.587 + (color.B * color.B) * 0.114);
        return brightness > 130;
    }

    /// <summary>
    /// De juiste fontkleur bepalen
    /// </summary>
    public static Color GetFontColor(Color color)
    {
        // Dark text is returned for backgrounds above the IsBright threshold and light text for
        // all others.
        return IsBright(color) ? Color.Black : Color.White;
    }
}
