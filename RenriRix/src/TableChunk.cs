/// <summary>
/// Parses a table of variable-length entries into ChunkEntry children. After base.Deserialize, a
/// 16-bit value at offset 12 goes to cpf and makes each entry's fixed part 17 bytes when it is 4,
/// otherwise 16; a 16-bit count at offset 14 gives the number of entries, which start at offset 18
/// and follow back to back. Each entry's length is that fixed part plus four times
/// SizeCalculator.wEb applied to the entry's first 32-bit word. For example, two 24-byte entries
/// sit at 18 and 42, get indexes 16 and 20, and absolute positions DU+18 and DU+42.
/// </summary>
internal class TableChunk : TreeNode
{
    public TableChunk(string name, byte[] data, int position, TreeNode parent)
    {
        cpe = parent;
        DU = position;
        this.Initialize(name);
        if (data.Length > 0)
        {
            this.Deserialize(data);
        }
    }

    public TableChunk()
    {
        this.Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        AS = NodeKind.CordMsg;
        if (name != string.Empty)
        {
            kq = name;
        }
        else
        {
            kq = NameFormatter2.cTD(AS);
        }
        this.doB = StorageMode.fps;
    }

    public override void Deserialize(byte[] b)
    {
        base.Deserialize(b);
        cpf = System.BitConverter.ToInt16(b, 12);
        int entryHeaderSize = 16;
        if (cpf == 4)
        {
            entryHeaderSize = 17;
        }
        int entryIndex = 16;
        int entryCount = (int)System.BitConverter.ToInt16(b, 14);
        int position = 18;
        for (int i = 0; i < entryCount; i++)
        {
            int entryHeader = System.BitConverter.ToInt32(b, position);
            int entryLength = entryHeaderSize + (int)SizeCalculator.wEb(entryHeader, 98305, 2) * 4;
            ChunkEntry entry = new ChunkEntry("Data", entryIndex, ByteSlicer.ooA(b, position, entryLength), DU + position, this);
            position = position + entryLength;
            this.bS.Add(entry);
            entryIndex = entryIndex + 4;
        }
    }
}
