/*
 * Base for pictures drawn with adjustable translucency: a subclass builds the bitmap in
 * CreateBitmap, and DrawTranslucent paints it at the protected left/top position with its alpha
 * scaled. Subclasses also share the protected value and region fields, a logger and a synchronized
 * string list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

internal abstract class AAB
{
    protected int valueA;
    protected int valueB;
    protected int valueC;
    protected int left;
    protected int top;
    protected Y8 region;

    /// <summary>
    /// Called on every DrawTranslucent call, which disposes the result right after drawing, so each
    /// call has to return a new bitmap.
    /// </summary>
    protected abstract Bitmap CreateBitmap();

    /// <summary>
    /// Draws the picture with the given level of translucency via custom image attributes.
    /// </summary>
    /// <param name="graphics">Graphics object to draw on.</param>
    /// <param name="opacity">Determines level of translucency</param>
    public void DrawTranslucent(Graphics graphics, float opacity)
    {
        using (Bitmap bitmap = CreateBitmap())
        {
            // Identity matrix except the alpha factor: opacity 0.5 maps a pixel alpha of 255 to
            // about 128, and 1 leaves the picture unchanged.
            float[][] matrixItems =
            {
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, opacity, 0}, // Sets transparency of picture
                new float[] {0, 0, 0, 0, 1}
            };

            ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);

            ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
            attributes.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

            graphics.DrawImage(bitmap, new Rectangle(left, top, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height,
                GraphicsUnit.Pixel, attributes);
        }
    }

    protected NLog.Logger logger = NLog.LogManager.GetLogger(Module.aaf<string>(3102146800u));
    protected SynchronizedCollection<string> entries = new SynchronizedCollection<string>();
}
