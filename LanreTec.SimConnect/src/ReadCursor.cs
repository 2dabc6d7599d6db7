/// <summary>
/// Holds a mutable byte position that readers of one buffer advance together.
/// </summary>
internal class ReadCursor
{
    private int _position;

    public int Position
    {
        get => _position;
        set => _position = value;
    }
}
