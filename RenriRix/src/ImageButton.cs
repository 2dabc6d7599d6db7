using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// ThemedButton under the name its callers use. BudgetControl's layout also sets its border width
/// (BorderSize, the flat border) and the radius of its corners (CornerRadius; 0 keeps it square).
/// </summary>
class ImageButton : ThemedButton
{
    private float cornerRadius;

    public int BorderSize
    {
        get { return FlatAppearance.BorderSize; }
        set { FlatAppearance.BorderSize = value; }
    }

    public float CornerRadius
    {
        get { return cornerRadius; }
        set
        {
            cornerRadius = value;
            ApplyCorners();
        }
    }

    protected override void OnSizeChanged(System.EventArgs e)
    {
        base.OnSizeChanged(e);
        ApplyCorners();
    }

    private void ApplyCorners()
    {
        if (cornerRadius <= 0F || Width <= 0 || Height <= 0)
        {
            Region = null;
            return;
        }
        float d = System.Math.Min(cornerRadius * 2F, System.Math.Min(Width, Height));
        GraphicsPath path = new GraphicsPath();
        path.AddArc(0F, 0F, d, d, 180F, 90F);
        path.AddArc(Width - d, 0F, d, d, 270F, 90F);
        path.AddArc(Width - d, Height - d, d, d, 0F, 90F);
        path.AddArc(0F, Height - d, d, d, 90F, 90F);
        path.CloseFigure();
        Region = new System.Drawing.Region(path);
    }
}
