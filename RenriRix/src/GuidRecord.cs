/*
 * Wraps a record whose data is a GUID. The constructor sets parent, offset and object type, and
 * reads the fields when the buffer is longer than a Module1 length.
 */
using System;

internal sealed class GuidRecord : RecordBase2
{
    private System.Guid identifier;

    public System.Guid Identifier
    {
        get
        {
            return this.identifier;
        }
        set
        {
            this.identifier = value;
        }
    }

    public GuidRecord(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.Offset = offset;
        base.ObjectType = (SceneryObjectType)Module1.re<int>(403282321u);
        if (data.Length > Module1.re<int>(3238104403u))
        {
            this.ReadFields(data);
        }
    }

    public override void ReadFields(byte[] data)
    {
        base.ReadFields(data);
        // Guid(byte[]) takes the whole buffer from its start and throws unless it is exactly 16
        // bytes long.
        this.Identifier = new System.Guid(data);
    }
}
