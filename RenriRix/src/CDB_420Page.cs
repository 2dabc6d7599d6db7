using System.Windows.Forms;

/// <summary>
/// The main window's CDB_420 page (MainForm.13). Its content is not in the tree: the page shows empty,
/// with the members the window calls.
/// </summary>
internal class CDB_420Page : MainWindowPage
{
    public override bool ShowsToolbar {
        get { return false; }
    }

    public override string PanelTitle {
        get { return "CDB_420"; }
    }

    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }
}
