/*
 * Four members with implicit values 0 to 3, in declaration order.
 */
using System.Windows.Forms;

namespace RenriRix
{
    internal enum AaD
    {
        K,
        jr,
        Zr,
        xz
    }
}
