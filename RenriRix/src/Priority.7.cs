using System;

/// <summary>
/// Invalid is -1 so default(Priority) is Default, not Invalid; an uninitialized field reads as
/// Default.
/// </summary>
internal enum Priority
{
    Invalid = -1,
    Default = 0,
    Primary = 1,
    Secondary = 2,
    Tertiary = 3,
}
