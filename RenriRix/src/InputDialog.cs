using System.Windows.Forms;

internal partial class InputDialog : DialogBase
{
}
