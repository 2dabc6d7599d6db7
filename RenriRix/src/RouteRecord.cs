/*
 * Decodes a record from packed bytes. An angle and a runway designator share one 16-bit word, a
 * mode byte decides whether another byte is a runway number or a sequence, and a flag byte holds
 * four booleans and two rate fields. The runway setters take effect only in particular modes, and
 * then they call RebuildLabel to recompose the label from the runway number and designator.
 */
using System;
using System.Drawing;

internal class RouteRecord : MapObject
{
	private bool isHidden;

	private bool isVisible;

	private bool isLocked;

	private bool isActive;

	private RateKind primaryRate;

	private bool isRequired;

	private DesignatorKind runwayDesignator;

	private int angle;

	private int offset;

	private ModeKind mode;

	private RateKind secondaryRate;

	private bool isExternal;

	private RunwayNumberKind runwayNumber;

	private CategoryKind category;

	private int sequence;

	private int quantity;

	private Measure weight;

	private string label;

	private int trailer;

	private Color tint;

	private FlagReader flagReader = new FlagReader();

	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}

	public bool IsLocked
	{
		get
		{
			return isLocked;
		}
		set
		{
			isLocked = value;
		}
	}

	public double Weight
	{
		get
		{
			return weight.u8;
		}
		set
		{
			weight.u8 = value;
		}
	}

	public int Quantity
	{
		get
		{
			return quantity;
		}
		set
		{
			quantity = value;
		}
	}

	public bool IsHidden
	{
		get
		{
			return isHidden;
		}
		set
		{
			isHidden = value;
		}
	}

	public bool IsVisible
	{
		get
		{
			return isVisible;
		}
		set
		{
			isVisible = value;
		}
	}

	public RateKind PrimaryRate
	{
		get
		{
			return primaryRate;
		}
		set
		{
			primaryRate = value;
		}
	}

	public bool IsRequired
	{
		get
		{
			return isRequired;
		}
		set
		{
			isRequired = value;
		}
	}

	public RateKind SecondaryRate
	{
		get
		{
			return secondaryRate;
		}
		set
		{
			secondaryRate = value;
		}
	}

	public bool IsExternal
	{
		get
		{
			return isExternal;
		}
		set
		{
			isExternal = value;
		}
	}

	public CategoryKind Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
		}
	}

	public RunwayNumberKind RunwayNumber
	{
		get
		{
			return runwayNumber;
		}
		set
		{
			// The assignment is ignored unless mode equals a looked-up value, so set Mode first.
			// An accepted value also rebuilds the label.
			if ((int)mode == Module.zs<int>(1323377946u))
			{
				runwayNumber = value;
				RebuildLabel();
			}
		}
	}

	public int Sequence
	{
		get
		{
			return sequence;
		}
		set
		{
			sequence = value;
		}
	}

	public int Offset
	{
		get
		{
			return offset;
		}
		set
		{
			offset = value;
		}
	}

	public int Angle
	{
		get
		{
			return angle;
		}
		set
		{
			angle = value;
		}
	}

	public ModeKind Mode
	{
		get
		{
			return mode;
		}
		set
		{
			mode = value;
		}
	}

	public DesignatorKind RunwayDesignator
	{
		get
		{
			return runwayDesignator;
		}
		set
		{
			// This setter is gated by its own looked-up mode value, the same comparison that
			// RebuildLabel makes.
			if ((int)mode == Module.zk<int>(1345562978u))
			{
				runwayDesignator = value;
				RebuildLabel();
			}
		}
	}

	public Color Tint
	{
		get
		{
			return tint;
		}
		set
		{
			tint = value;
		}
	}

	public RouteRecord()
	{
		Initialize(string.Empty);
	}

	public RouteRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		if (data.Length > Module.zs<int>(3444966517u))
		{
			Parse(data);
		}
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zv<int>(3440241554u);
		It = ((name != string.Empty) ? name : RecordFormatter.iUb(WJ));
		jUb = (RecordFlags)Module.zl<int>(1417118551u);
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		offset = BitConverter.ToInt16(data, Module.zk<int>(16388915u));
		// One 16-bit word packs the angle and the designator as separate bit fields.
		short packed = BitConverter.ToInt16(data, Module.zk<int>(1345562978u));
		angle = BitDecoder.Hf(packed, Module.zk<int>(16388915u), Module.zp<int>(2184649353u));
		// An angle below a looked-up bound gets a looked-up amount added once, not repeatedly.
		if (angle < Module.zk<int>(16388915u))
		{
			angle += Module.zv<int>(2771379804u);
		}
		runwayDesignator = (DesignatorKind)BitDecoder.Hf(packed, Module.zk<int>(3207625874u), Module.zk<int>(843394627u));
		isActive = flagReader.GN(data[Module.zp<int>(3564927412u)], Module.zv<int>(2671843398u));
		isLocked = flagReader.GN(data[Module.zp<int>(3564927412u)], Module.zs<int>(696472869u));
		// Only the bits kept by the mask form the mode, and the other bits of this byte are
		// ignored here.
		mode = (ModeKind)(data[Module.zs<int>(1168007484u)] & Module.zp<int>(858902997u));
		// In this mode the shared byte is the runway number and sequence gets a constant. In any
		// other mode the byte is the sequence, and the runway number and designator are
		// overwritten with constants, which discards the designator decoded above.
		if ((int)mode == Module.zs<int>(1323377946u))
		{
			runwayNumber = (RunwayNumberKind)data[Module.zv<int>(2671843398u)];
			sequence = Module.zs<int>(3874923043u);
		}
		else
		{
			sequence = data[Module.zv<int>(2671843398u)];
			runwayNumber = (RunwayNumberKind)Module.zl<int>(2394330053u);
			runwayDesignator = (DesignatorKind)Module.zk<int>(3778707665u);
		}
		byte flags = data[Module.zp<int>(1632412311u)];
		isHidden = flagReader.GN(flags, Module.zv<int>(55048458u));
		isVisible = flagReader.GN(flags, Module.zv<int>(960492240u));
		isRequired = flagReader.GN(flags, Module.zs<int>(1168007484u));
		isExternal = flagReader.GN(flags, Module.zp<int>(1196486038u));
		primaryRate = (RateKind)BitDecoder.Hf(flags, Module.zl<int>(349542894u), Module.zs<int>(3859287749u));
		secondaryRate = (RateKind)BitDecoder.Hf(flags, Module.zp<int>(613674009u), Module.zl<int>(2810022501u));
		int categoryValue = data[Module.zs<int>(4016465954u)];
		// Two pairs of raw category values are folded together before the cast, so each pair maps
		// to a single CategoryKind.
		if (categoryValue == Module.zl<int>(3989165995u) || categoryValue == Module.zl<int>(2810022501u))
		{
			categoryValue = Module.zv<int>(960492240u);
		}
		if (categoryValue == Module.zk<int>(969444718u) || categoryValue == Module.zv<int>(1856319894u))
		{
			categoryValue = Module.zk<int>(2674737041u);
		}
		category = (CategoryKind)categoryValue;
		weight.iv = BitConverter.ToSingle(data, Module.zk<int>(2422636859u));
		quantity = BitConverter.ToInt32(data, Module.zp<int>(1834458862u));
		trailer = BitConverter.ToInt16(data, Module.zv<int>(2688432799u));
	}

	public void RebuildLabel()
	{
		if ((int)Mode != Module.zk<int>(1345562978u))
		{
			label = string.Empty;
		}
		// The label starts as the runway number text, passed through Substring from a looked-up
		// start when the number is below a looked-up limit. A non-zero designator then appends a
		// slice of its name. Substring throws if a text is shorter than the requested range.
		label = (((int)RunwayNumber < Module.zv<int>(662838314u)) ? RecordFormatter.ddv(RunwayNumber).Substring(Module.zp<int>(1509483271u)) : RecordFormatter.ddv(RunwayNumber));
		DesignatorKind designator = RunwayDesignator;
		if ((int)designator != 0)
		{
			label += RecordFormatter.PNb(RunwayDesignator).Substring(Module.zs<int>(3082435439u), Module.zs<int>(3444966517u));
		}
	}
}
