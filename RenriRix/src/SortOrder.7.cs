using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum SortOrder
{
    Ascending = 0,
    Descending = 1,
    Random = 2,
    Custom = 3
}
