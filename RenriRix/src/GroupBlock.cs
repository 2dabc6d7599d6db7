/// <summary>
/// Parses a group payload into two GUIDs, an entry count and a run of 112-byte VectorRecord
/// children. Each child is placed at this block's offset plus its position in the payload.
/// </summary>
internal class GroupBlock : RecordBase {
    private System.Guid recordId;
    private short entryCount;
    public System.Guid RecordId {
        get {
            return this.recordId;
        }
        set {
            this.recordId = value;
        }
    }

    public int EntryCount {
        get {
            return (int)this.entryCount;
        }
    }

    public GroupBlock(string name, RecordKind kind, byte[] data, int offset, RecordBase parent) {
        this.Parent = parent;
        this.Offset = offset;
        this.RecordType = kind;
        if (data.Length > 1)
        {
            this.ParsePayload(data);
        }
    }

    public override void ParsePayload(byte[] b) {
        base.ParsePayload(b);
        this.entryCount = System.BitConverter.ToInt16(b, 54);
        byte[] array = new byte[16];
        // One 16-byte buffer serves both GUIDs, since each Guid takes its bytes when it is
        // constructed.
        System.Array.Copy(b, 18, array, 0, 16);
        this.Id = new System.Guid(array);
        System.Array.Copy(b, 40, array, 0, 16);
        this.recordId = new System.Guid(array);
        int sourceIndex = 68;
        int num = 112;
        int num2 = 0;
        // For example, a count of 5 in a 300-byte payload yields two children: slices start at 68
        // and 180, and one at 292 would end past byte 300.
        while (num2 < (int)this.entryCount && sourceIndex + num <= b.Length)
        {
            VectorRecord item = new VectorRecord(string.Empty, ByteSlicer.Slice(b, sourceIndex, num), this.Offset + sourceIndex, this);
            this.Children.Add(item);
            num2 += 1;
            sourceIndex += num;
        }
    }
}
