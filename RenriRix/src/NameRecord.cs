/// <summary>
/// Holds a name and a description decoded as ASCII text from the record buffer. Both start as empty
/// strings, so they stay non-null when the buffer is one byte or shorter and Load is skipped. Load
/// reads the name from offset 0 with a fixed length, then reads the description from a second
/// offset.
/// </summary>
internal sealed class NameRecord : SceneryObject
{
    private string name;
    private string description;
    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            this.name = value;
        }
    }

    public string Description
    {
        get
        {
            return this.description;
        }
        set
        {
            this.description = value;
        }
    }

    public NameRecord(byte[] original, int index, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = index;
        this.objectType = (SceneryObjectType) Module1.wp<int>(1841256002u);

        Name = string.Empty;
        Description = string.Empty;

        if (original.Length > 1)
        {
            this.Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        Name = NumericText.DecodeAsciiLine(source, 0, Module1.ws<int>(1254146355u));
        // The description length is the buffer length minus the same value used as the name
        // length, so it shrinks or grows with the buffer.
        Description = NumericText.DecodeAsciiLine(source, Module1.xa<int>(4031055571u), source.Length - Module1.ws<int>(1254146355u));
    }
}
