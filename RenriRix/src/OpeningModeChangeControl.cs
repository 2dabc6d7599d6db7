partial class OpeningModeChangeControl : Bsc
{
    #region Bsc
    /// <summary>
    /// Read from PcCompanion.InDebug each time, so it follows that flag.
    /// </summary>
    public override bool NmA => PcCompanion.InDebug;

    public override string Xz => "Opening mode";

    public override void qI()
    {
        // Raises nine child controls in this order, leaving Ipc, raised last, on top.
        d4d.BringToFront();
        xTA.BringToFront();
        IGe.BringToFront();
        z5b.BringToFront();
        SLB.BringToFront();
        Dub.BringToFront();
        JSc.BringToFront();
        qO.BringToFront();
        Ipc.BringToFront();
    }

    public override void df()
    {
        // Lowers them in the same order, so Ipc, lowered last, ends at the very back.
        d4d.SendToBack();
        xTA.SendToBack();
        IGe.SendToBack();
        z5b.SendToBack();
        SLB.SendToBack();
        Dub.SendToBack();
        JSc.SendToBack();
        qO.SendToBack();
        Ipc.SendToBack();
    }

    /// <summary>
    /// Key input is ignored here.
    /// </summary>
    public override void Y0(System.Windows.Forms.KeyEventArgs _)
    {
    }

    #endregion //Bsc

    void OnPilotingConsoleToggleChanged(object b, System.EventArgs c)
    {
        // The checkbox state is stored before lg runs, so lg sees the new value.
        jE.wnb.FOb.I1d = td.Checked;
        ggB.lg();
    }

    private void OnControlClicked(qrB b)
    {
        // The cast throws InvalidCastException if ir is not a Control.
        System.Windows.Forms.Control a = (System.Windows.Forms.Control)b.ir;
        a.Focus();

        // Overwritten on each click: true only for a right click.
        IxD = (b.Buttons == System.Windows.Forms.MouseButtons.Right);
    }

    #region Designer
    protected override void Dispose(bool disposing)
    {
        // Ud is released only when disposing is true, not on the finalizer path.
        if (disposing && (Ud != null))
        {
            Ud.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}
