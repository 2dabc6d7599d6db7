/// <summary>
/// Holds a rectangle as four 64-bit bounds; the constructors copy the given bounds, or another
/// rectangle's, without checking that minimums stay below maximums.
/// </summary>
public struct LongRect
{
    public long MinX;
    public long MinY;
    public long MaxX;
    public long MaxY;
    public LongRect(long minX, long minY, long maxX, long maxY)
    {
        MinX = minX;
        MinY = minY;
        MaxX = maxX;
        MaxY = maxY;
    }
    public LongRect(LongRect other)
    {
        MinX = other.MinX;
        MinY = other.MinY;
        MaxX = other.MaxX;
        MaxY = other.MaxY;
    }
}
