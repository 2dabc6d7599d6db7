/*
 * A record node of the Group kind that carries a source reference, a target reference and extra
 * data as plain read-write properties. The data constructor links the node to its parent and slot,
 * then sets the kind and name, and only then passes data longer than three bytes to Deserialize.
 */
using System.Collections.Concurrent;

internal sealed class GroupRecord : IRecordNode
{
    private SourceRef source;
    private TargetRef target;
    private ExtraData extra;
    public SourceRef Source
    {
        get
        {
            return source;
        }
        set
        {
            source = value;
        }
    }
    public TargetRef Target
    {
        get
        {
            return target;
        }
        set
        {
            target = value;
        }
    }
    public ExtraData Extra
    {
        get
        {
            return extra;
        }
        set
        {
            extra = value;
        }
    }
    public GroupRecord(string name, byte[] data, int slot, IRecordNode parent)
    {
        VE = parent;
        rW = slot;
        Initialize(name);
        if (data.Length > 3)
        {
            Deserialize(data);
        }
    }
    public GroupRecord()
    {
        Initialize(string.Empty);
    }
    /// <summary>
    /// Both constructors go through here, so the kind is Group either way; the parameterless one
    /// passes an empty name.
    /// </summary>
    private void Initialize(string name)
    {
        jvA = NodeKind.Group;
        EPB(name);
    }
    public override void Deserialize(byte[] data)
    {
    }
}
