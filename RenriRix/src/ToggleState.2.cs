using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum ToggleState
{
    Off = 0,
    On = 1
}
