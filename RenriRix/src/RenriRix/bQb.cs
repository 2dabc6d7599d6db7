/*
 * Two members: sP is explicitly 0 and xq follows as 1.
 */
using System.Windows.Forms;

namespace RenriRix
{
    internal enum bQb
    {
        sP = 0,
        xq
    }
}
