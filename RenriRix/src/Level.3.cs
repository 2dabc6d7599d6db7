using System;

internal enum Level
{
    Low = 0,
    Medium = 1,
    High = 2,
    Critical = 3,
    Maximum = 4,
}
