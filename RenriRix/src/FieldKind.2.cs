using System;
using System.Diagnostics;
using System.Windows.Forms;

internal enum FieldKind
{
    Text = 0,
    Number = 1,
    Date = 2,
    Time = 3,
    Boolean = 4,
    List = 5,
    Choice = 6,
    Image = 7,
    Link = 8,
    Color = 9,
    Hidden = 10,
    Password = 11,
    Multiline = 12,
    Range = 13,
    Custom = 14
}
