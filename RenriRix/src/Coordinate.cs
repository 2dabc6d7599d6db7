/// <summary>
/// Mutable pair of float X and Y values, both set by the constructor.
/// </summary>
internal struct Coordinate
{
    internal float X;
    internal float Y;

    public Coordinate(float x, float y)
    {
        X = x;
        Y = y;
    }
}
