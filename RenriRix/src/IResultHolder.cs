/*
 * Declares a settable dialog result and an object tag for implementers to carry.
 */
using System.Windows.Forms;

internal interface IResultHolder
{
    DialogResult Result
    {
        get;
        set;
    }

    object Tag
    {
        get;
        set;
    }
}
