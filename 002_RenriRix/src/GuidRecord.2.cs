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
        // Only more than 1 byte is checked, but Parse reads up to offset 41, so it needs at least
        // 42 bytes plus room for the children.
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
		// Fills bytes 2 to 15 of the GUID from data[12..25], leaving the first two bytes zero. The
		// second copy reuses the same array and overwrites bytes 0 to 13, so bytes 14 and 15 keep
		// values from the first GUID.
		Array.Copy(data, 12, array, 2, 14);
		guidValue = new Guid(array);
		Array.Copy(data, 28, array, 0, 14);
		SecondGuid = new Guid(array);
		int position = 32;
		int childSize = 12;
		int counter = 0;
		// The counter steps by 2, so about childCount/2 children of 12 bytes each are read,
		// starting at offset 32. The first GUID copy already consumed bytes up to 25.
		while (counter < childCount)
		{
			ChildRecord item = new ChildRecord(BlobReader.Vw(data, position, childSize), offsetValue + position, this);
			children.Add(item);
			counter += 2;
			position += childSize;
		}
	}
}
