#region Using Directives

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms;

using NLog;

#endregion

internal partial class PresetPanel : UserControl, IDisplayable
{
    /// <summary>
    /// Each step takes the bitmap returned by the previous one, so the order matters: the thumbnail
    /// is fetched, made transparent, tinted white, highlighted using totalHeight, then composed
    /// against backgroundHeight before being assigned to pb2.
    /// </summary>
    private void SetImage(ImageTarget pb2, int totalHeight, float backgroundHeight)
    {
        System.Drawing.Bitmap image = ThumbnailRenderer.GetThumbnail((ThumbnailRenderer.ThumbnailSource)Module.vr<int>(1868016766u), IconName, IconWidth, IconHeight, CurrentKey);
        image = ImageTransparency.ApplyTransparency(image, System.Drawing.Color.Transparent, Module.vc<int>(454477545u));
        image = ImageEffects.ApplyTint(image, System.Drawing.Color.White);
        image = ImageEffects.ApplyHighlight(image, Module.vr<int>(972222903u), totalHeight);
        pb2.Image = ImageEffects.Compose(image, backgroundHeight, Module.vs<int>(46860178u), Module.vp<int>(857097035u));
    }

    public bool IsEnabled()
    {
        // Any nonzero value read from Module counts as enabled.
        return Module.vm<int>(3989525391u) != 0;
    }

    public string Caption()
    {
        return Module.vs<string>(1660047849u);
    }

    public void BringOverlaysToFront()
    {
        // The two handles are raised first and the overlay's content last, so the overlay ends up
        // above both handles.
        bottomHandle.BringToFront();
        topHandle.BringToFront();
        overlay.BringContentToFront();
    }

    public void SendOverlaysToBack()
    {
        bottomHandle.SendToBack();
        topHandle.SendToBack();
        overlay.SendOverlaysToBack();
    }

    public void HandleKeyDown(KeyEventArgs k)
    {
        // Focus moves only when the key code matches a value from Module and the table holds more
        // controls than another Module value.
        if ((int)k.KeyCode == Module.vm<int>(878724779u) && tableLayout.Controls.Count > Module.vp<int>(857097035u))
        {
            tableLayout.Controls[Module.vc<int>(454477545u)].Focus();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Child components are released only on explicit disposal, while the base class is always
        // disposed.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
