using System.Windows.Forms;

/// <summary>
/// The main window's DHC page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class DHCPage : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "DHC"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }
}
