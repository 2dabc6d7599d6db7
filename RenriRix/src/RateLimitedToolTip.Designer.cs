using System.Windows.Forms;
using System.ComponentModel;

public partial class RateLimitedToolTip : ToolTip
{
    private IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        OwnerDraw = true;
        
        Draw += new DrawToolTipEventHandler(DrawToolTip);
    }
}
