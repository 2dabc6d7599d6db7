using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum LogLevel
{
    Debug = 0,
    Info = 1,
    Error = 2
}
