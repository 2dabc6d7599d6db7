using System;
using System.Diagnostics;
using System.Windows.Forms;

public enum DisplayMode
{
    Default = 0,
    Preview = 1,
    Print = 2
}
