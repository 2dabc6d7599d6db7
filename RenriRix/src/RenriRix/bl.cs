/*
 * Three members with implicit values 0, 1 and 2, in order.
 */
using System.Windows.Forms;

namespace RenriRix
{
    internal enum bl
    {
        GDb,
        aft,
        Drb
    }
}
