/*
 * Abstract base for components that keep a list of Aeb entries and report network events:
 * subclasses implement pD, eB and JPA, raise j4 through QAc, and call exc to create a WinForms
 * timer whose tick turns it off and runs JPA, so each start gives one call.
 */
using System;
using System.Collections.Generic;

namespace VELTALIA;

internal abstract class DDd
{
    public delegate void C2D(Aeb.rNA onlineNetwork);

    protected readonly CBb btg = CBb.Ak;

    protected readonly NLog.Logger Cd = NLog.LogManager.GetLogger(Module.abk<string>(3140534479u));

    protected System.Windows.Forms.Timer Bab;

    protected bool ku;

    protected volatile bool bth;

    protected volatile List<Aeb> VbA;

    public bool eon => ku;

    public List<Aeb> FOB => VbA;

    public abstract void pD();
    public abstract void eB();

    public event C2D j4;

    protected void QAc(Aeb.rNA b)
    {
        if (j4 != null) j4(b);
    }

    protected void exc()
    {
        Bab = new();
        Bab.Tick += OnTimerTick;
    }

    private void OnTimerTick(object b, EventArgs c)
    {
        Bab.Enabled = false;

        JPA();
    }

    protected abstract void JPA();
}
