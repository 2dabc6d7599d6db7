using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum Alignment
{
    Start = 0,
    Middle = 1,
    End = 2,
    Stretch = 3
}
