using System.Windows.Forms;

/// <summary>
/// The main window's Biplane page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class BiplanePage : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "Biplane"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }

    /// <summary>
    /// A tool window (FlightControl.ToolWindow) calls this before it hosts the page; what it set up
    /// is not in the tree either.
    /// </summary>
    public void uYb() { }
}
