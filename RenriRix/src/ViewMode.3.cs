using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Values skip 1 and 4, so casts from plain integers can produce unnamed values.
/// </summary>
internal enum ViewMode
{
    Normal = 0,
    Compact = 2,
    Expanded = 3,
    Full = 5
}
