using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum Priority
{
    Lowest = 0,
    Low = 1,
    High = 2,
    Highest = 3
}
