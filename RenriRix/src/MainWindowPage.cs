using System.Windows.Forms;

/// <summary>
/// A page of the main window. The window shows one page at a time, passes it every key and the
/// screen-capture start and end, and asks it for its title and whether the new-window button applies.
/// </summary>
internal abstract class MainWindowPage : UserControl
{
    /// <summary>
    /// The page's log, named after the page class.
    /// </summary>
    protected readonly NLog.Logger Log;

    protected MainWindowPage()
    {
        Log = NLog.LogManager.GetLogger(GetType().Name);
    }

    public abstract bool ShowsToolbar { get; }

    public abstract string PanelTitle { get; }

    public abstract void OnActivated();

    public abstract void OnDeactivated();

    public new abstract void OnKeyDown(KeyEventArgs e);
}
