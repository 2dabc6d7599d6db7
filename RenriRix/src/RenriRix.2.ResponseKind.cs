using System.Drawing;
using System.Windows.Forms;

internal enum ResponseKind
{
    Response0,
    Response1,
    Response2,
    Response3,
    Response4,
    Response5
}
