/*
 * A record with a mix mode, bank index, identifier, density and automation data. Load reads a
 * block end position and two 16-bit fields from the header, then parses the bytes from a fixed
 * start up to that end as a ParsedBlock. It copies values from the block into NM, oM, cnw and cnx,
 * and takes the identifier and density from the first element of the block's eou.
 */
using System;

internal class TrackRecord : BinaryRecord
{
	public MixMode MixMode
	{
		get
		{
			return mixMode;
		}
		set
		{
			mixMode = value;
		}
	}

	public string Title
	{
		get
		{
			return NM.EG;
		}
		set
		{
			NM.EG = value;
		}
	}

	public string Comment
	{
		get
		{
			return oM.EG;
		}
		set
		{
			oM.EG = value;
		}
	}

	public double Pitch
	{
		get
		{
			return cnw.Approx;
		}
		set
		{
			cnw.Approx = value;
		}
	}

	public Guid Identifier
	{
		get
		{
			return identifier;
		}
		set
		{
			identifier = value;
		}
	}

	public int BankIndex
	{
		get
		{
			return bankIndex;
		}
		set
		{
			bankIndex = value;
		}
	}

	public double Density
	{
		get
		{
			return density;
		}
		set
		{
			density = value;
		}
	}

	public AutomationData Automation
	{
		get
		{
			return automation;
		}
		set
		{
			automation = value;
		}
	}

	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xd<int>(2172612124u);
	}

	private MixMode mixMode;

	private int bankIndex;

	private Guid identifier = Guid.Empty;

	/// <summary>
	/// Field initializers run before any constructor body, so the data constructor's own assignment
	/// replaces this value with a separately fetched constant.
	/// </summary>
	private double density = Module.xt<double>(1862537034u);

	private AutomationData automation;

	public TrackRecord()
	{
		Initialize(string.Empty);
	}

	public TrackRecord(string name, byte[] data, int offset, BinaryRecord parent)
	{
		identifier = Guid.Empty;
		density = Module.ww<double>(2189810968u);
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xt<int>(798947424u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		int blockEnd = BitConverter.ToInt32(data, Module.xd<int>(1347286234u));
		bankIndex = (int)BitConverter.ToInt16(data, Module.xd<int>(3242263113u));
		mixMode = (MixMode)BitConverter.ToInt16(data, Module.xt<int>(2846100982u));
		// The slice length is blockEnd minus the fixed start, so blockEnd is measured from the
		// start of data; for example, blockEnd 120 with start 40 gives an 80-byte slice.
		ParsedBlock block = new ParsedBlock(Module.ww<string>(2380128125u), (RecordKind)Module.xd<int>(3410600959u), ByteSlicer.zh(data, Module.xd<int>(3899251157u), blockEnd - Module.xd<int>(3899251157u)), LD + Module.wt<int>(3952149548u), this);
		// Only NM is tested for null before its XeB is assigned; oM is used directly on the next
		// line.
		if (NM != null)
		{
			NM.XeB = block.ug.zA.XeB;
		}
		oM.XeB = block.ug.nH.XeB;
		cnw.Rounded = block.ug.RB.Rounded;
		cnx = block.cV;
		// The cast throws InvalidCastException if the first element of eou is not a ParsedRecord.
		ParsedRecord record = (ParsedRecord)block.eou[Module.ww<int>(2001367020u)];
		identifier = record.Jxb;
		// The value is assigned through the Density property, whose setter only stores it.
		Density = record.de;
	}
}
