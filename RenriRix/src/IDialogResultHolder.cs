/*
 * Lets callers read and set a dialog result and an attached object.
 */
using System.Windows.Forms;

internal interface IDialogResultHolder {
    DialogResult Result {
        get;
        set;
    }
    object Tag {
        get;
        set;
    }
}
