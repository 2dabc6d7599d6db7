using System.Windows.Forms;

/// <summary>
/// Shows the program's message boxes and dialog forms over the form of their owner and calls the
/// caller back with the answer when they close.
/// </summary>
internal class DialogService
{
    public static readonly DialogService Instance = new DialogService();

    public delegate void MessageOptions(PromptResult result);

    /// <summary>
    /// PageSearchDialog's form of ShowMessage: the title comes before the text, and the layout and picture
    /// are given as MessageIcon and MessageButtons.
    /// </summary>
    public void ShowMessageTitleFirst(Control owner, string title, string text, MessageIcon layout, MessageButtons picture, MessageOptions callback)
    {
        ShowMessage(owner, text, title, (AlertKind)layout, (AlertStyle)picture, callback);
    }

    /// <summary>
    /// Shows text in a MessageDialog titled title; callback, when given, gets the button pressed.
    /// </summary>
    public void ShowMessage(Control owner, string text, string title, AlertKind kind, AlertStyle style, MessageOptions callback)
    {
        MessageDialog dialog = new MessageDialog(text, title, (MessageIcon)kind, (MessageButtons)style);
        dialog.FormClosed += delegate
        {
            if (callback != null)
            {
                callback(new PromptResult { Answer = dialog.DialogResult });
            }
        };
        dialog.Show(owner == null ? null : owner.FindForm());
    }

    /// <summary>
    /// Shows form over the form of owner; callback, when given, gets the form once it has closed.
    /// </summary>
    public void Show(Control owner, BaseForm form, BaseForm.MenuCallback callback)
    {
        form.FormClosed += delegate
        {
            if (callback != null)
            {
                callback(form);
            }
        };
        form.Show(owner == null ? null : owner.FindForm());
    }

    /// <summary>
    /// Shows a DialogBase panel over the form of owner; callback, when given, gets it once it has
    /// closed (ControlDialogRegistry keeps the stack of open panels).
    /// </summary>
    public void Show(Control owner, DialogBase dialog, DialogBase.ClosedHandler callback)
    {
        ControlDialogRegistry.Instance.AttachDialog(owner, dialog, callback);
    }

    /// <summary>
    /// The DialogBase panel on top over the form of owner, or null.
    /// </summary>
    public DialogBase GetTopDialog(Control owner)
    {
        return ControlDialogRegistry.Instance.GetTopDialog(owner);
    }

    /// <summary>
    /// Whether a panel opened or closed over the form of owner since SetChanged last cleared the mark.
    /// </summary>
    public bool IsChanged(Control owner)
    {
        return ControlDialogRegistry.Instance.IsChanged(owner);
    }

    public void SetChanged(Control owner, bool changed)
    {
        ControlDialogRegistry.Instance.SetChanged(owner, changed);
    }
}
