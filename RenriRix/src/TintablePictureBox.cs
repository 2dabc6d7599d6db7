/*
 * A PictureBox that paints its own image. OnPaint can pass the image through ImageTinter.QZA with
 * a color from ColorScheme.lw, places it with GetImageBounds according to SizeMode and Padding,
 * and can outline the control in that same color. base.OnPaint is not called, so this drawing
 * replaces the PictureBox's own image drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class TintablePictureBox : PictureBox
{
    /// <summary>
    /// Set in the constructor from LicenseManager and passed to ColorScheme.lw on each paint.
    /// </summary>
    private bool isDesignMode;
    private bool tintImage;
    private bool showBorder;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Set to true in the constructor to match DefaultValue. Changing it invalidates the control so
    /// it repaints.
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    public bool TintImage
    {
        get
        {
            return tintImage;
        }
        set
        {
            tintImage = value;
            Invalidate();
        }
    }
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color LegacyBackColor
    {
        get
        {
            return base.BackColor;
        }
        set
        {
        }
    }
    /// <summary>
    /// The setter requests no repaint, so a change shows on the next paint.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ShowBorder
    {
        get
        {
            return showBorder;
        }
        set
        {
            showBorder = value;
        }
    }
    public TintablePictureBox()
    {
        tintImage = true;
        InitializeComponent();
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        // One color serves both the tint and the border pen.
        Color tintColor = ColorScheme.lw(isDesignMode, Enabled);
        Image image = base.Image;
        if (image != null)
        {
            if (tintImage)
            {
                // Only the local variable takes the result, and base.Image is not reassigned.
                image = ImageTinter.QZA(image, tintColor);
            }
            Rectangle dest = GetImageBounds(base.SizeMode);
            e.Graphics.DrawImage(image, dest);
        }
        if (showBorder)
        {
            Pen pen = new Pen(tintColor);
            e.Graphics.DrawRectangle(pen, base.ClientRectangle.X, base.ClientRectangle.Y, base.ClientRectangle.Width - 1, base.ClientRectangle.Height - 1);
        }
    }
    /// <summary>
    /// Builds the destination rectangle inside the padded client area. With no image it returns the
    /// padded area unchanged.
    /// </summary>
    private Rectangle GetImageBounds(PictureBoxSizeMode sizeMode)
    {
        Rectangle bounds = ApplyPadding(base.ClientRectangle, base.Padding);
        if (base.Image != null)
        {
            switch (sizeMode)
            {
                // StretchImage keeps the padded area, so the image is drawn to fill it.
                case PictureBoxSizeMode.StretchImage:
                    break;
                case PictureBoxSizeMode.Normal:
                case PictureBoxSizeMode.AutoSize:
                    // Puts the image at the top-left of the padded area at its natural size.
                    bounds.Size = base.Image.Size;
                    break;
                case PictureBoxSizeMode.CenterImage:
                    // Example: a padded area of 100x60 and an image of 40x20 shift the origin by
                    // 30 and 20.
                    bounds.X += (bounds.Width - base.Image.Width) / 2;
                    bounds.Y += (bounds.Height - base.Image.Height) / 2;
                    bounds.Size = base.Image.Size;
                    break;
                case PictureBoxSizeMode.Zoom:
                    {
                        Size size = base.Image.Size;
                        // Zoom measures against the full client rectangle and centers there,
                        // ignoring Padding. A 200x100 client and a 50x50 image give scale
                        // min(4,2)=2, so the image is 100x100 at (50,0).
                        float scale = Math.Min((float)base.ClientRectangle.Width / (float)size.Width, (float)base.ClientRectangle.Height / (float)size.Height);
                        bounds.Width = (int)((float)size.Width * scale);
                        bounds.Height = (int)((float)size.Height * scale);
                        bounds.X = (base.ClientRectangle.Width - bounds.Width) / 2;
                        bounds.Y = (base.ClientRectangle.Height - bounds.Height) / 2;
                        break;
                    }
                // Only values outside the five PictureBoxSizeMode members reach this throw.
                default:
                    throw new NotImplementedException();
            }
        }
        return bounds;
    }
    /// <summary>
    /// Shrinks the rectangle by each side of the padding, with Horizontal equal to left+right and
    /// Vertical to top+bottom. A width of 100 with 5 on each side gives X+5 and width 90, and
    /// padding larger than the size gives a negative width.
    /// </summary>
    private Rectangle ApplyPadding(Rectangle bounds, Padding padding)
    {
        bounds.X += padding.Left;
        bounds.Y += padding.Top;
        bounds.Width -= padding.Horizontal;
        bounds.Height -= padding.Vertical;
        return bounds;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
    }
}
