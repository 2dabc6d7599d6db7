using System;

internal class FlaggedRecord : RecordBase
{
	private StatSlot primaryTextSlot;
	private StatBlock primaryStatBlock;
	private StatSlot secondaryTextSlot;
	private StatBlock secondaryStatBlock;
	private bool isEmpty;
	private bool isVisible;
	private bool isHidden;
	private bool isCompressed;
	private bool isEncrypted;
	private bool isSealed;
	private bool isDeleted;
	private bool isReadOnly;
	private bool isPinned;
	public bool IsEmpty
	{
		get
		{
			return this.isEmpty;
		}
		set
		{
			this.isEmpty = value;
		}
	}
	public bool IsVisible
	{
		get
		{
			return this.isVisible;
		}
		set
		{
			this.isVisible = value;
		}
	}
	public bool IsHidden
	{
		get
		{
			return this.isHidden;
		}
		set
		{
			this.isHidden = value;
		}
	}
	public bool IsCompressed
	{
		get
		{
			return this.isCompressed;
		}
		set
		{
			this.isCompressed = value;
		}
	}
	public bool IsEncrypted
	{
		get
		{
			return this.isEncrypted;
		}
		set
		{
			this.isEncrypted = value;
		}
	}
	public bool IsSealed
	{
		get
		{
			return this.isSealed;
		}
		set
		{
			this.isSealed = value;
		}
	}
	public bool IsDeleted
	{
		get
		{
			return this.isDeleted;
		}
		set
		{
			this.isDeleted = value;
		}
	}
	public bool IsReadOnly
	{
		get
		{
			return this.isReadOnly;
		}
		set
		{
			this.isReadOnly = value;
		}
	}
	public bool IsPinned
	{
		get
		{
			return this.isPinned;
		}
		set
		{
			this.isPinned = value;
		}
	}
	public string PrimaryText
	{
		get
		{
			return this.primaryTextSlot.KTA;
		}
		set
		{
			this.primaryTextSlot.KTA = value;
		}
	}
	public string PrimaryStat
	{
		get
		{
			return this.primaryStatBlock.KTA;
		}
		set
		{
			this.primaryStatBlock.KTA = value;
		}
	}
	public string SecondaryText
	{
		get
		{
			return this.secondaryTextSlot.KTA;
		}
		set
		{
			this.secondaryTextSlot.KTA = value;
		}
	}
	public string SecondaryStat
	{
		get
		{
			return this.secondaryStatBlock.KTA;
		}
		set
		{
			this.secondaryStatBlock.KTA = value;
		}
	}
	public FlaggedRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.primaryTextSlot = new StatSlot();
		this.primaryStatBlock = new StatBlock();
		this.secondaryTextSlot = new StatSlot();
		this.secondaryStatBlock = new StatBlock();
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.e2;
		this.dDb = false;
		if (bData.Length > 0)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		ushort num = BitConverter.ToUInt16(bData, 0);
		if (num == 65535)
		{
			this.isEmpty = true;
		}
		else
		{
			BitReader bitReader = new BitReader();
			this.isVisible = bitReader.OG(num, 2);
			this.isHidden = bitReader.OG(num, 4);
			this.isEncrypted = bitReader.OG(num, 8);
			this.isSealed = bitReader.OG(num, 16);
			this.isDeleted = bitReader.OG(num, 32);
			this.isReadOnly = bitReader.OG(num, 64);
			this.isPinned = bitReader.OG(num, 128);
			this.isCompressed = bitReader.OG(num, 256);
		}
		this.primaryStatBlock.qp = BitConverter.ToInt32(bData, 2);
		this.primaryTextSlot.qp = BitConverter.ToInt32(bData, 6);
		this.secondaryStatBlock.qp = BitConverter.ToInt32(bData, 10);
		this.secondaryTextSlot.qp = BitConverter.ToInt32(bData, 14);
		this.UpdateRange();
	}
	private void UpdateRange()
	{
		this.Tr.tt = (this.secondaryTextSlot.tt + this.primaryTextSlot.tt) / 2.0;
		this.ur.tt = (this.secondaryStatBlock.tt + this.primaryStatBlock.tt) / 4.0;
	}
}
