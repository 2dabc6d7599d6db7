using System;

internal class TableRecord : RecordBase
{
	public TableRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.e5;
		if (bData.Length > 6)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		int num = 0;
		int num2 = (int)BitConverter.ToInt16(bData, 6);
		int num3 = 8;
		int num4 = 0;
		while (num4 < num2)
		{
			StringRecord item = new StringRecord(string.Empty, num, ByteSlicer.OG(bData, num3, 38), this.Se + num3, this);
			this.kz.Add(item);
			num4 += 6;
			num += 6;
			num3 += 38;
		}
	}
}
