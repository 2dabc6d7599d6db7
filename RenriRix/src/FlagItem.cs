/// <summary>
/// Flag record; reading does nothing, so a created item keeps only its defaults.
/// </summary>
internal sealed class FlagItem : ElementBase
{
    private ShapeKind kind;
    private PrefixKind code;
    private SuffixKind suffix;

    public ShapeKind Kind { get { return kind; } set { kind = value; } }

    public PrefixKind Code { get { return code; } set { code = value; } }

    public SuffixKind Suffix { get { return suffix; } set { suffix = value; } }

    /// <summary>
    /// Data of one byte or less skips reading, though reading currently changes nothing.
    /// </summary>
    public FlagItem(string title, byte[] data, int index, ElementBase parent)
    {
        Parent = parent;
        Index = index;
        Initialize(title);
        if (data.Length > 1)
        {
            Deserialize(data);
        }
    }

    public FlagItem()
    {
        Initialize(string.Empty);
    }

    private void Initialize(string title)
    {
        tag = ElementTag.Flag;
        InitTitle(title);
        State = ElementState.Normal;
    }

    /// <summary>
    /// Leaves all fields at their defaults.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
    }
}
