/// <summary>
/// Four int-backed priority levels ordered by value; Unset is zero, so it is the default.
/// </summary>
internal enum Priority : int
{
    Unset = 0,
    Low = 1,
    Medium = 2,
    High = 3,
}
