using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum ErrorCode
{
    None = 0,
    Syntax = 1,
    Range = 2,
    Format = 3,
    Access = 4,
    Timeout = 5,
    Internal = 6
}
