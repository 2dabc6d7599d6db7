using System.Windows.Forms;

/// <summary>
/// The main window's A319 page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class A319Page : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "A319"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }
}
