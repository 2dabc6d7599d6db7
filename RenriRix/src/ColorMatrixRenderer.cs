using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

abstract class ColorMatrixRenderer
{
    protected ColorSettings ColorMode;
    protected Int32 Margin, Spacing, Rotation;
    protected Int32 OffsetX, OffsetY;
    protected RenderOptions Effects;

    protected abstract System.Drawing.Bitmap CreateBitmap();

    public void DrawWithColorMatrix(Graphics graphics, float alpha)
    {
        using (Bitmap bitmap = CreateBitmap())
        {
            System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix(new float[][]
            {
                new float[] {1,  0,  0,  0,    0},
                new float[] {0,  1,  0,  0,    0},
                new float[] {0,  0, 1,  0,   0},
                new float[] {0,  0,  0,  alpha,   0},
                new float[] {0,  0,  0,  0, 1}
            });
            System.Drawing.Imaging.ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(
                matrix,
                ColorMatrixFlag.Default,
                ColorAdjustType.Bitmap);
            graphics.DrawImage(bitmap, new Rectangle(OffsetX, OffsetY, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
        }
    }


    protected static SynchronizedCollection<string> SharedItems = new SynchronizedCollection<string>();
    protected Logger Log = LogManager.GetLogger("Default");
}
