using System;

internal class StringRecord : RecordBase
{
	private int slot;
	private string text;
	private int index;
	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}
	public int Slot
	{
		get
		{
			return this.slot;
		}
		set
		{
			this.slot = value;
		}
	}
	public string Text
	{
		get
		{
			return this.text;
		}
		set
		{
			this.text = value;
		}
	}
	public StringRecord(string name, int type, byte[] bData, int offset, RecordBase parent)
	{
		this.uXb = parent;
		this.Se = offset;
		this.slot = type;
		this.yQ = RecordType.nET;
		if (bData.Length > 2)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		this.text = StringReader.bMC(bData, 4, 32);
	}
}
