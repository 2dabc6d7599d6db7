/// <summary>
/// A node that carries an integer Count property with a plain getter and setter. Its constructor
/// sets the parent, the file offset and the kind. It generates a name from the kind when the one
/// supplied is empty, and passes any non-null data to Deserialize, which only runs the base
/// decoder.
/// </summary>
internal class CountRecord : Node
{
    private int count;

    public int Count
    {
        get
        {
            return this.count;
        }
        set
        {
            this.count = value;
        }
    }

    public CountRecord(string name, byte[] data, int fileOffset, Node parent)
    {
        this.Parent = parent;
        this.FileOffset = fileOffset;
        this.Kind = (RecordType)Module.va<int>(1793351275u);
        if (name != string.Empty)
        {
            this.Name = name;
        }
        else
        {
            this.Name = NameFactory.Create(this.Kind);
        }
        if (data != null)
        {
            this.Deserialize(data);
        }
    }

    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
    }
}
