using NLog;
using System.Windows.Forms;

internal partial class Sdc : amC
{
    private static readonly int aCC = Module1.st<int>(2052450337u);
}

internal class amC : UserControl
{
    private readonly bool stateFlag;
    private readonly string displayName;
    internal bWb te = bWb.Jb;
    internal Logger nb = LogManager.GetLogger(Module1.st<string>(3738872817u));

    public amC()
    {
        // The handler is removed when the panel is disposed, so the shared event source does not
        // keep disposed panels reachable.
        te.e3C.ehw += ApplyThemeColors;
        Disposed += (s, e) => te.e3C.ehw -= ApplyThemeColors;
    }

    /// <summary>
    /// Runs only when the event fires, not on construction, so colours stay default until the first
    /// theme change.
    /// </summary>
    private void ApplyThemeColors()
    {
        BackColor = te.J6A.nx.Ed[Module1.sn<string>(2205656148u)];
        ForeColor = te.J6A.nx.Ed[Module1.sn<string>(3928923267u)];
    }

    public virtual bool eml => stateFlag;

    public virtual string NK => displayName;

    public virtual void qO()
    {
    }

    public virtual void __n53d6460b045f6c23ba44b87c()
    {
    }

    public virtual void __nd50aade27375357f547cd56c(KeyEventArgs b)
    {
    }
}
