/*
 * Draws a bitmap supplied by a subclass onto a Graphics surface at the stored offset, scaling only
 * its alpha channel by an opacity factor. Subclasses implement CreateBitmap and set the protected
 * fields. DrawTinted reads the offsets and disposes each bitmap after drawing it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using NLog;

internal abstract class ImageRendererBase
{
  protected Logger logger;

  protected int cellSize;

  protected int spacing;

  protected int scaleFactor;

  protected int offsetX;

  protected int offsetY;

  protected ku renderSettings;

  protected ImageRendererBase()
  {
    logger = LogManager.GetLogger("CabinView.SevenSeg");
  }

  public void DrawTinted(Graphics graphics, float opacity)
  {
    // A new bitmap is built on every call and disposed at the end of the using block, so the drawn
    // image never outlives the call.
    using (Bitmap bitmap = CreateBitmap()) {
      float[][] array = new float[5][];
      array[0] = new float[] { 1f, 0f, 0f, 0f, 0f };
      array[1] = new float[] { 0f, 1f, 0f, 0f, 0f };
      array[2] = new float[] { 0f, 0f, 1f, 0f, 0f };
      // The RGB rows are identity, so colours pass through unchanged. Only alpha is multiplied:
      // with opacity 0.5, a pixel with alpha 200 draws at 100.
      array[3] = new float[] { 0f, 0f, 0f, opacity, 0f };
      array[4] = new float[] { 0f, 0f, 0f, 0f, 1f };
      float[][] matrixItems = array;
      var imageAttributes = new ImageAttributes();
      imageAttributes.SetColorMatrix(new ColorMatrix(matrixItems), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
      graphics.DrawImage(bitmap, new Rectangle(offsetX, offsetY, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
    }
  }

  protected abstract Bitmap CreateBitmap();
}
