using System.Drawing;
using System.Windows.Forms;

internal enum SwitchState
{
    State0,
    State1
}
