/*
 * A WinForms user control that hooks ApplyTheme onto an event of the AppState.OA theme object, so
 * its back and fore colours follow that object; subclasses override the empty virtual hooks.
 */
using System.Windows.Forms;
using NLog;

internal class ThemedControl : UserControl
{
    internal AppState theme = AppState.OA;
    internal Logger Log = LogManager.GetLogger(Module1.pk<string>(3461744051u));
    private readonly bool isEnabled;

    private readonly string title;

    public ThemedControl()
    {
        // ApplyTheme runs only when theme.esf.wrA fires, not during construction.
        this.theme.esf.wrA += this.ApplyTheme;
    }

    private void ApplyTheme()
    {
        // Both colours are looked up in bG by keys that Module1 returns.
        this.BackColor = this.theme.oib.WAb.bG[Module1.pk<string>(3421310863u)];
        this.ForeColor = this.theme.oib.WAb.bG[Module1.pn<string>(2571410633u)];
    }


    public virtual bool IsEnabled
    {
        get { return this.isEnabled; }
    }

    public virtual string Title
    {
        get { return this.title; }
    }

    public virtual void Initialize()
    {
    }

    public virtual void Reset()
    {
    }

    public virtual void ProcessKeyInput(KeyEventArgs b)
    {
    }
}
