/*
 * Views: None is zero, and View1 to View14 take the values 1 to 14.
 */
using System.Windows.Forms;

namespace FlightControl
{
    internal enum ViewKind
    {
        None,
        View1,
        View2,
        View3,
        View4,
        View5,
        View6,
        View7,
        View8,
        View9,
        View10,
        View11,
        View12,
        View13,
        View14
    }
}
