using System;

internal sealed class SectionRecord : RecordBase
{
	private ChunkKind kind;
	private ValueSlot sizeSlot;
	public ChunkKind Kind
	{
		get
		{
			return this.kind;
		}
		set
		{
			this.kind = value;
		}
	}
	public double Size
	{
		get
		{
			return this.sizeSlot.KTA;
		}
		set
		{
			this.sizeSlot.KTA = value;
		}
	}
	public SectionRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.e9;
		if (bData.Length > 2)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		this.kind = (ChunkKind)BitConverter.ToUInt16(bData, 0);
		this.sizeSlot.vO = BitConverter.ToSingle(bData, 2);
		switch (this.kind)
		{
		case ChunkKind.MapView:
		{
			int num = bData.Length - 6;
			RawRecord child = new RawRecord("mapData", ByteSlicer.OG(bData, 6, num), this.Se + 6, this);
			this.kz.Add(child);
			return;
		}
		case ChunkKind.EFB:
		{
			int num2 = bData.Length - 10;
			BlobRecord child2 = new BlobRecord("EFB", ByteSlicer.OG(bData, 10, num2), this.Se + 14, this);
			this.kz.Add(child2);
			return;
		}
		default:
			return;
		}
	}
}
