using System.Windows.Forms;
using System.ComponentModel;

internal partial class LoadingCircleControl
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
}
