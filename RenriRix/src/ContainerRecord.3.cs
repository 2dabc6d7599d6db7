/// <summary>
/// A node type for container records that holds three classifier values: qualifier, shape and
/// extent. They are exposed as plain read/write properties that callers can set directly. Both
/// constructors set kind, name and state through Initialize. The data constructor first records the
/// parent and file offset, then passes arrays longer than a fixed minimum to Deserialize and leaves
/// shorter ones undecoded.
/// </summary>
internal sealed class ContainerRecord : Node
{
    private MessageKind qualifier;

    private ShapeKind shape;

    private ExtentKind extent;

    public MessageKind Qualifier
    {
        get
        {
            return this.qualifier;
        }
        set
        {
            this.qualifier = value;
        }
    }

    public ShapeKind Shape
    {
        get
        {
            return this.shape;
        }
        set
        {
            this.shape = value;
        }
    }

    public ExtentKind Extent
    {
        get
        {
            return this.extent;
        }
        set
        {
            this.extent = value;
        }
    }

    public ContainerRecord(string name, byte[] data, int fileOffset, Node parent)
    {
        this.Parent = parent;
        this.FileOffset = fileOffset;
        this.Initialize(name);
        if (data.Length > Module.vm<int>(988828899u))
        {
            this.Deserialize(data);
        }
    }

    public ContainerRecord()
    {
        this.Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        this.Kind = (RecordType)Module.vk<int>(226185063u);
        this.SetName(name);
        this.State = (ItemState)Module.vc<int>(655913400u);
    }

    public override void Deserialize(byte[] data)
    {
        Payload payload = new Payload();
    }
}
