using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (the failure page's category, item and
/// paging buttons). ThemedButton under the name that page uses, with the rounded frame it sets on
/// every button it creates.
/// </summary>
class MagicButton : ThemedButton
{
    private float cornerRadius;
    private int borderWidth;

    /// <summary>
    /// Radius of the frame's corners; 0 draws square corners.
    /// </summary>
    public float CornerRadius
    {
        get { return cornerRadius; }
        set
        {
            cornerRadius = value;
            Invalidate();
        }
    }

    /// <summary>
    /// Width of the frame drawn over the themed face; 0 leaves the themed frame alone.
    /// </summary>
    public int BorderWidth
    {
        get { return borderWidth; }
        set
        {
            borderWidth = value;
            Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (borderWidth <= 0)
        {
            return;
        }
        // The frame is inset by half its width so all of it stays inside the client area.
        float inset = borderWidth / 2f;
        RectangleF rect = new RectangleF(inset, inset, Width - borderWidth, Height - borderWidth);
        if (rect.Width <= 0 || rect.Height <= 0)
        {
            return;
        }
        float diameter = Math.Min(cornerRadius * 2, Math.Min(rect.Width, rect.Height));
        using (Pen pen = new Pen(ForeColor, borderWidth))
        {
            if (diameter <= 0)
            {
                e.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
                path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
                path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
                path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
                path.CloseFigure();
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
