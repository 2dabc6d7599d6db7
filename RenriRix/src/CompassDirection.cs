/// <summary>
/// Four compass points, numbered clockwise from North at 0 to West at 3.
/// </summary>
internal enum CompassDirection
{
    North = 0,
    East = 1,
    South = 2,
    West = 3
}
