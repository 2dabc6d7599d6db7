using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Written from its caller (MainForm.13 OnRemoteWheel, ClickAt): an image view with a zoom factor.
/// The image is drawn at Zoom times its size, centred in the control; the remote display's wheel
/// changes Zoom, and remote clicks are not passed on to it.
/// </summary>
internal class ZoomImageView : Control
{
    private Image image;
    private double zoom = 1.0;

    public ZoomImageView()
    {
        this.DoubleBuffered = true;
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public Image Image
    {
        get { return this.image; }
        set
        {
            this.image = value;
            this.Invalidate();
        }
    }

    public double Zoom
    {
        get { return this.zoom; }
        set
        {
            this.zoom = value;
            this.Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (this.image == null)
        {
            return;
        }
        float width = (float)(this.image.Width * this.zoom);
        float height = (float)(this.image.Height * this.zoom);
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        e.Graphics.DrawImage(this.image, (this.ClientSize.Width - width) / 2f, (this.ClientSize.Height - height) / 2f, width, height);
    }
}
