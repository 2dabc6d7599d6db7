/// <summary>
/// Four priorities ascending from 0, so numeric comparison ranks Lowest below Highest.
/// </summary>
internal enum Priority
{
    Lowest = 0,
    Low = 1,
    High = 2,
    Highest = 3
}
