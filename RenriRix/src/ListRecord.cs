using System;
using System.Collections.Generic;

internal class ListRecord : RecordBase
{
	private readonly NameSlot titleSlot;
	private readonly LabelSlot prefixSlot;
	private readonly NameSlot suffixSlot;
	private ModeKind mode;
	private byte level;
	private DoubleSlot weightSlot;
	private bool isEnabled;
	public bool IsEnabled
	{
		get
		{
			return this.isEnabled;
		}
		set
		{
			this.isEnabled = value;
		}
	}
	public ModeKind Mode
	{
		get
		{
			return this.mode;
		}
		set
		{
			this.mode = value;
		}
	}
	public int Level
	{
		get
		{
			return (int)this.level;
		}
	}
	public string Start
	{
		get
		{
			return this.Tr.KTA;
		}
		set
		{
			this.Tr.KTA = value;
		}
	}
	public string End
	{
		get
		{
			return this.ur.KTA;
		}
		set
		{
			this.ur.KTA = value;
		}
	}
	public double Weight
	{
		get
		{
			return this.weightSlot.DqD;
		}
		set
		{
			this.weightSlot.DqD = value;
		}
	}
	public string Title
	{
		get
		{
			return this.titleSlot.EdA;
		}
		set
		{
			this.titleSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public string Prefix
	{
		get
		{
			return this.prefixSlot.EdA;
		}
		set
		{
			this.prefixSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public string Suffix
	{
		get
		{
			return this.suffixSlot.EdA;
		}
		set
		{
			this.suffixSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public string Caption
	{
		get
		{
			return string.Format("View {0}: {1}", this.Prefix, this.Title);
		}
	}
	public ListRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.titleSlot = new NameSlot(true);
		this.prefixSlot = new LabelSlot();
		this.suffixSlot = new NameSlot(false);
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.e6;
		this.dDb = true;
		if (bData.Length > 2)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		this.mode = (ModeKind)bData[2];
		this.level = bData[3];
		ur.qp = BitConverter.ToInt32(bData, 4);
		Tr.qp = BitConverter.ToInt32(bData, 8);
		this.weightSlot.qp = BitConverter.ToSingle(bData, 12);
		this.titleSlot.qp = BitConverter.ToUInt32(bData, 16);
		this.prefixSlot.qp = (int)BitMask.UsA(BitConverter.ToUInt32(bData, 20), 0, 31);
		this.suffixSlot.qp = BitMask.UsA(BitConverter.ToUInt32(bData, 24), 11, 21);

		if (this.kz == null)
		{
			this.kz = new List<RecordBase>();
		}
		if (!mt.cKc)
		{
			int num = 28;
			for (int end = bData.Length; num + 12 <= end; num += 12)
			{
				ItemRecord item = new ItemRecord(string.Empty, ByteSlicer.OG(bData, num, 12), this.Se + num, this);
				this.kz.Add(item);
			}
		}
	}
}
