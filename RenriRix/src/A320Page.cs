using System.Windows.Forms;

/// <summary>
/// The main window's A320 page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class A320Page : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "A320"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }
}
