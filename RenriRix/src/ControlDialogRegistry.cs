using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Shows DialogBase panels over the form of the control that asks for them, one above the other,
/// and calls the caller back when a panel closes.
/// </summary>
class ControlDialogRegistry
{
    static ControlDialogRegistry instance;
    public static ControlDialogRegistry Instance
    {
        get
        {
            if (instance == null)
                instance = new ControlDialogRegistry();
            return instance;
        }
    }

    readonly Dictionary<Control, List<DialogBase>> openDialogs = new Dictionary<Control, List<DialogBase>>();
    readonly HashSet<Control> changedHosts = new HashSet<Control>();

    ControlDialogRegistry()
    {
    }

    public int GetDialogCount(Control owner)
    {
        List<DialogBase> dialogs;
        return openDialogs.TryGetValue(FindHost(owner), out dialogs) ? dialogs.Count : 0;
    }

    /// <summary>
    /// The panel on top over the form of owner, or null when none is open.
    /// </summary>
    public DialogBase GetTopDialog(Control owner)
    {
        List<DialogBase> dialogs;
        return openDialogs.TryGetValue(FindHost(owner), out dialogs) && dialogs.Count > 0 ? dialogs[dialogs.Count - 1] : null;
    }

    /// <summary>
    /// Whether a panel opened or closed over the form of owner since the mark was last cleared.
    /// </summary>
    public bool IsChanged(Control owner)
    {
        return changedHosts.Contains(FindHost(owner));
    }

    public void SetChanged(Control owner, bool changed)
    {
        if (changed)
            changedHosts.Add(FindHost(owner));
        else
            changedHosts.Remove(FindHost(owner));
    }

    public void AttachDialog(Control owner, DialogBase dialog, DialogBase.ClosedHandler closedHandler)
    {
        Control host = FindHost(owner);
        List<DialogBase> dialogs;
        if (!openDialogs.TryGetValue(host, out dialogs))
        {
            dialogs = new List<DialogBase>();
            openDialogs.Add(host, dialogs);
        }
        if (dialogs.Count > 0)
            dialogs[dialogs.Count - 1].OnDeactivated();
        dialogs.Add(dialog);
        changedHosts.Add(host);
        dialog.Closed += delegate (DialogBase closed)
        {
            dialogs.Remove(closed);
            changedHosts.Add(host);
            if (dialogs.Count > 0)
                dialogs[dialogs.Count - 1].OnActivated();
            if (closedHandler != null)
                closedHandler(closed);
        };
        dialog.ShowIn(host);
    }

    /// <summary>
    /// Shows entries as a pop-up menu (SelectionListControl) at a screen point over the form of
    /// owner; closedHandler gets the menu when it closes (SelectedEntry is null when nothing was
    /// chosen).
    /// </summary>
    public void ShowContextMenu(Control owner, System.Drawing.Point screenLocation, List<SelectionListControl.Entry> entries, DialogBase.ClosedHandler closedHandler)
    {
        SelectionListControl menu = new SelectionListControl { Entries = entries };
        if (closedHandler != null)
            menu.Closed += closedHandler;
        Control host = FindHost(owner);
        menu.ShowIn(host, host.PointToClient(screenLocation));
    }

    private static Control FindHost(Control owner)
    {
        Control host = owner.FindForm() ?? owner;
        while (host.Parent != null)
            host = host.Parent;
        return host;
    }

    public delegate void DialogClosedHandler(IDialogResultSource result);

    public void ShowDialog(Control owner, string text, string title, MessageIcon buttons, MessageButtons picture, DialogClosedHandler closedHandler)
    {
        ShowDialog(owner, text, title, buttons, picture, null, null, closedHandler);
    }

    public void ShowDialog(Control owner, string text, string title, MessageIcon buttons, MessageButtons picture, object payload, DialogClosedHandler closedHandler)
    {
        ShowDialog(owner, text, title, buttons, picture, payload, null, closedHandler);
    }

    /// <summary>
    /// Shows text in a MessageDialog titled title over the form of owner. closedHandler, when given,
    /// gets the dialog once it has closed: its answer, owner as Host, payload and secondPayload.
    /// </summary>
    public void ShowDialog(Control owner, string text, string title, MessageIcon buttons, MessageButtons picture, object payload, object secondPayload, DialogClosedHandler closedHandler)
    {
        MessageDialog dialog = new MessageDialog(text, title, buttons, picture);
        IDialogResultSource result = dialog;
        result.Host = owner;
        result.Payload = payload;
        result.SecondPayload = secondPayload;
        dialog.FormClosed += delegate
        {
            if (closedHandler != null)
                closedHandler(dialog);
        };
        dialog.Show(owner == null ? null : owner.FindForm());
    }
}
