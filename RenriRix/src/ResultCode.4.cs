using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum ResultCode
{
    Unknown = -1,
    Success = 0,
    Warning = 1,
    Failure = 2,
    Fatal = 3
}
