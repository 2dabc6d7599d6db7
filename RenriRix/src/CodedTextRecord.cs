/// <summary>
/// Holds a short code and a remark taken from a byte buffer. Parse fills the base fields, then
/// slices the code from a fixed span and the remark from a fixed start through the last byte. Both
/// start empty in Initialize, so a buffer too short to be parsed leaves them as empty strings.
/// </summary>
internal class CodedTextRecord : MapObject
{
	private string code;

	private string remark;

	public string Code
	{
		get
		{
			return code;
		}
		set
		{
			code = value;
		}
	}

	public string Remark
	{
		get
		{
			return remark;
		}
		set
		{
			remark = value;
		}
	}

	public CodedTextRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		if (data.Length > Module.zk<int>(3192265633u))
		{
			Parse(data);
		}
	}

	public CodedTextRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zk<int>(575934204u);
		It = ((name != string.Empty) ? name : RecordFormatter.iUb(WJ));
		code = string.Empty;
		remark = string.Empty;
		jUb = (RecordFlags)Module.zs<int>(3082435439u);
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		code = ByteSlicer.Dt(data, Module.zv<int>(55048458u), Module.zp<int>(3422143559u));
		remark = ByteSlicer.Dt(data, Module.zv<int>(2099142928u), data.Length - Module.zv<int>(2099142928u));
	}
}
