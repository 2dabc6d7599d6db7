/*
 * Overrides the base class's hooks to move nine child controls together to the front or back of
 * their parent's stacking order, leaves key handling empty, and releases j on disposal.
 */
using System.Windows.Forms;

internal partial class bzB : WYb
{
    public override void tz()
    {
        // Each call puts its control on top, so eXb, moved last, ends frontmost.
        this.l8c.BringToFront();
        this.KzC.BringToFront();
        this.E5c.BringToFront();
        this.bjr.BringToFront();
        this.avA.BringToFront();
        this.liD.BringToFront();
        this.x6A.BringToFront();
        this.ftc.BringToFront();
        this.eXb.BringToFront();
    }

    public override void OM()
    {
        // Each call puts its control at the back, so eXb, moved last, ends rearmost.
        this.l8c.SendToBack();
        this.KzC.SendToBack();
        this.E5c.SendToBack();
        this.bjr.SendToBack();
        this.avA.SendToBack();
        this.liD.SendToBack();
        this.x6A.SendToBack();
        this.ftc.SendToBack();
        this.eXb.SendToBack();
    }

    public override void __ndd5c170c408719d2aef8da52(KeyEventArgs e)
    {
    }

    private void NCB(Fqd e)
    {
        // The cast throws if fK is not a Control.
        Control control = (Control)e.fK;
        control.Focus();
        this.bij = (Module1.ts<int>(89024255u) != 0);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // j is released only when disposing explicitly, before the base releases its own
            // resources.
            if (this.j != null)
            {
                this.j.Dispose();
            }
        }
        base.Dispose(disposing);
    }
}
