using System.Windows.Forms;

/// <summary>
/// The main window's Standard page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class StandardPage : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "Standard"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }
}
