/// <summary>
/// Data record with source and end codes; reading does nothing, so values come only from the
/// property setters.
/// </summary>
internal sealed class DataItem : ElementBase
{
    private SourceRef source;
    private PrefixKind code;
    private SuffixKind suffix;

    public SourceRef Source { get { return source; } set { source = value; } }

    public PrefixKind Code { get { return code; } set { code = value; } }

    public SuffixKind Suffix { get { return suffix; } set { suffix = value; } }

    /// <summary>
    /// Data of one byte or less skips reading.
    /// </summary>
    public DataItem(string title, byte[] data, int index, ElementBase parent)
    {
        Parent = parent;
        Index = index;
        Initialize(title);
        if (data.Length > 1)
        {
            Deserialize(data);
        }
    }

    public DataItem()
    {
        Initialize(string.Empty);
    }

    private void Initialize(string title)
    {
        tag = ElementTag.Data;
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
