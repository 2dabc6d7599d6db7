/// <summary>
/// Holds two float values, Major and Minor, which the constructor sets together.
/// </summary>
internal struct FloatPair
{
    internal float Major;
    internal float Minor;

    public FloatPair(float major, float minor)
    {
        Major = major;
        Minor = minor;
    }
}
