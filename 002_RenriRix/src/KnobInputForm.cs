using System.Windows.Forms;

internal partial class KnobInputForm : vHB
{
}
