using System.Windows.Forms;

internal class ThemedUserControl : UserControl
{
    private readonly bool isEnabled;
    private readonly string title;
    internal AppHost Host = AppHost.AJ;
    internal NLog.Logger log = NLog.LogManager.GetLogger(Module1.pl<string>(776001332u));

    public ThemedUserControl()
    {
        // The handler is attached on every construction and detached when the control is disposed,
        // so the shared host keeps each screen themed only until it is disposed.
        Host.hFA.zDB += ApplyTheme;
        Disposed += (s, e) => Host.hFA.zDB -= ApplyTheme;
    }
    void ApplyTheme()
    {
        this.BackColor = Host.deB.xH.Gl[Module1.pp<string>(1226394229u)];
        this.ForeColor = Host.deB.xH.Gl[Module1.pk<string>(2884833691u)];
    }

    public virtual bool IsEnabled { get { return isEnabled; } }
    public virtual string Title { get { return title; } }
    public virtual void Reset() { }
    /// <summary>
    /// The new modifier hides Control.Refresh, so calls through a Control reference still reach the
    /// base repaint, not this override.
    /// </summary>
    public new virtual void Refresh() { }
    public virtual void HandleKeyDown(KeyEventArgs e) { }
}
