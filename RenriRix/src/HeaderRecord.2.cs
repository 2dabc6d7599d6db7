using System;

internal class HeaderRecord : RecordBase
{
	private CategoryKind category;
	private double amount;
	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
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
	public CategoryKind Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}
	public double Amount
	{
		get
		{
			return this.amount;
		}
		set
		{
			this.amount = value;
		}
	}
	private string label = string.Empty;
	private string description = string.Empty;
	public HeaderRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.em;
		if (bData.Length > 2)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		int num = BitConverter.ToInt32(bData, 6);
		this.category = (CategoryKind)BitConverter.ToInt16(bData, 2);
		this.amount = StringReader.uqb(BitConverter.ToInt32(bData, 20));
		if (num > 105)
		{
			this.description = StringReader.bMC(bData, 30, num - 6);
		}
	}
}
