using System.Drawing;
using System.Windows.Forms;

internal enum ItemCategory
{
    Category0,
    Category1,
    Category2,
    Category3
}
