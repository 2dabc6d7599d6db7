/*
 * A base user control that takes its background and foreground colors from the current theme each
 * time the shared host raises a theme-changed event, and offers overridable setup, shutdown and
 * key-handling hooks that do nothing by default.
 */
using NLog;
using System.Windows.Forms;

internal class ThemedControl : UserControl
{
    internal AppHost Context = AppHost.Instance;
    internal Logger Log = LogManager.GetLogger("Config");
    readonly bool isEnabled;
    readonly string caption;

    public ThemedControl()
    {
        // The handler runs only on later theme changes, since the constructor does not apply the
        // current theme itself.
        this.Context.Events.ThemeChanged += new SessionEvents.SelectionHandler(this.ApplyTheme);
    }

    private void ApplyTheme()
    {
        this.BackColor = this.Context.Settings.Theme.Colors["TabPageBackgroundColor"];
        this.ForeColor = this.Context.Settings.Theme.Colors["TabPageForegroundColor"];
    }

    public virtual bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
    }

    public virtual string Caption
    {
        get
        {
            return this.caption;
        }
    }

    public virtual void Initialize()
    {
    }

    public virtual void Shutdown()
    {
    }

    public virtual void HandleKeyDown(KeyEventArgs e)
    {
    }
}
