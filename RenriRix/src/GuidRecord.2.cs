using System;

internal class GuidRecord : RecordBase
{
    private short childCount;

    private Guid secondGuid;
	public Guid SecondGuid
	{
		get
		{
			return secondGuid;
		}
		set
		{
			secondGuid = value;
		}
	}

	public GuidRecord(ElementKind kind, byte[] data, int recordOffset, RecordBase parentRecord)
    {
        parent = parentRecord;
        offsetValue = recordOffset;
        recordType = kind;
        // Only more than 1 byte is checked, but Parse reads up to offset 43, so it needs at least
        // 44 bytes plus room for the children.
        if (data.Length > 1)
        {
            Parse(data);
        }
    }

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		childCount = BitConverter.ToInt16(data, 10);
		byte[] array = new byte[16];
		// Fills all 16 bytes of the first GUID from data[12..27]. The second copy reuses the same
		// array and overwrites all 16 bytes from data[28..43].
		Array.Copy(data, 12, array, 0, 16);
		guidValue = new Guid(array);
		Array.Copy(data, 28, array, 0, 16);
		SecondGuid = new Guid(array);
		int position = 44;
		int childSize = 12;
		int counter = 0;
		// The counter steps by 1, so childCount children of 12 bytes each are read,
		// starting at offset 44, right after the second GUID.
		while (counter < childCount)
		{
			ChildRecord item = new ChildRecord(BlobReader.Vw(data, position, childSize), offsetValue + position, this);
			children.Add(item);
			counter++;
			position += childSize;
		}
	}
}
