/// <summary>
/// Keeps owner, kind and content references for other code to set. Its constructors set the parent,
/// the offset and kind EW.Bm, and pass the name to erc. The data constructor calls ParseData only
/// when the data exceeds a length threshold.
/// </summary>
internal sealed class RecordBase : po
{
	public ndB Owner
	{
		get
		{
			return this.owner;
		}
		set
		{
			this.owner = value;
		}
	}

	public Ihb Kind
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

	public ss Content
	{
		get
		{
			return this.content;
		}
		set
		{
			this.content = value;
		}
	}

	public RecordBase(string name, byte[] data, int offset, po parent)
	{
		this.Al = parent;
		this.MgA = offset;
		this.Initialize(name);
		if (data.Length > Module.aan<int>(3671283147u))
		{
			this.ParseData(data);
		}
	}

	public RecordBase()
	{
		this.Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		this.lG = EW.Bm;
		this.erc(name);
		this.cBA = z6B.ejw;
	}

	public override void ParseData(byte[] data)
	{
		aDD reader = new aDD();
	}

	private ndB owner;

	private Ihb kind;

	private ss content;
}
