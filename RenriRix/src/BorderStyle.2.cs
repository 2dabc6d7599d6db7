using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Dashed is 129, which is Double (128) plus bit 1, so bitwise tests for 128 also match Dashed.
/// </summary>
internal enum BorderStyle
{
    None = 0x00,
    Single = 64,
    Double = 128,
    Dashed = 129
}
