using System;

internal enum AccessMode
{
    ReadOnly = 0,
    WriteOnly = 1,
    ReadWrite = 2,
    Execute = 3,
}
