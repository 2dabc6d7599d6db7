/*
 * A base user control that takes its back and fore colors from the shared application state's
 * current theme whenever a theme-change event fires. It also offers empty virtual hooks for
 * initialization, shutdown and key input, which derived controls override.
 */
using System;
using System.Windows.Forms;
using NLog;

internal class ThemedControl : UserControl
{
    private readonly bool isActive;

    private readonly string title;

    internal AppContext State = AppContext.Instance;

    internal Logger logger = LogManager.GetLogger(Module1.qp<string>(4053645917u));

    public ThemedControl()
    {
        // Colors are applied only when the event is raised, not here, so a new control keeps its
        // default colors until the next theme change.
        this.State.Events.ThemeChanged += new Action(ApplyTheme);
    }

    private void ApplyTheme()
    {
        this.BackColor = this.State.Settings.Theme.Colors[Module1.qp<string>(4153758u)];
        this.ForeColor = this.State.Settings.Theme.Colors[Module1.qs<string>(173562474u)];
    }

    public virtual bool IsActive
    {
        get
        {
            return this.isActive;
        }
    }

    public virtual string Title
    {
        get
        {
            return this.title;
        }
    }

    public virtual void OnInitialize()
    {
    }

    public virtual void OnShutdown()
    {
    }

    public virtual void HandleKeyInput(KeyEventArgs c)
    {
    }
}
