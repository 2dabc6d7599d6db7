internal class Lnd : System.Windows.Forms.UserControl
{
    internal bb eB = bb.nY;
    internal NLog.Logger MC = NLog.LogManager.GetLogger(Module1.wv<string>(333654983u));

    public Lnd()
    {
        // Subscribes for the control's lifetime; colours apply only after the first theme-change
        // event, not at construction.
        eB.g1B.epp += new System.Action(ApplyThemeColors);
    }

    private void ApplyThemeColors()
    {
        // Both colours come from the current theme's table, looked up by key on each change.
        BackColor = eB.gR.cXA.Ur[Module1.wi<string>(168314568u)];
        ForeColor = eB.gR.cXA.Ur[Module1.wv<string>(2587417007u)];
    }

    public virtual bool AH { get; }

    public virtual string Nt { get; }

    public virtual void qm()
    {
    }

    public virtual void __n6654408b7c8a9c82eb7c1acb()
    {
    }

    public virtual void E7(System.Windows.Forms.KeyEventArgs c)
    {
    }
}
