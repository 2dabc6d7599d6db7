using System.Windows.Forms;

/// <summary>
/// Base for themed panels; subclasses override the no-op hooks and read-only properties as needed.
/// </summary>
internal class ThemedUserControl : UserControl
{
    internal AppHost Shell = AppHost.K;
    internal NLog.Logger Log = NLog.LogManager.GetLogger(Module1.wm<string>(3746968436u));

    public ThemedUserControl()
    {
        // Subscribes per instance and unsubscribes when the panel is disposed, so the host does not
        // keep disposed panels reachable through this handler.
        Shell.btd.hQ += ApplyTheme;
        Disposed += (s, e) => Shell.btd.hQ -= ApplyTheme;
    }

    private void ApplyTheme()
    {
        BackColor = Shell.rE.erl.Fl[Module1.vr<string>(3413518495u)];
        ForeColor = Shell.rE.erl.Fl[Module1.va<string>(625939875u)];
    }

    private readonly bool isActive;
    /// <summary>
    /// Backing field is never assigned here, so this returns false unless overridden.
    /// </summary>
    public virtual bool IsActive { get { return isActive; } }

    private readonly string title;
    public virtual string Title { get { return title; } }

    public virtual void Reset()
    {
    }
    public virtual void Redraw()
    {
    }
    public virtual void HandleKeyInput(System.Windows.Forms.KeyEventArgs e)
    {
    }
}
