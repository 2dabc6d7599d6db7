/*
 * Reads a point record whose buffer holds a kind, three GUIDs, a distance, a scale and an enable
 * byte, followed by two fixed child records and two counted lists of children. Each child is built
 * by RecordFactory.pj from a slice, given its absolute position yq + offset and this record as its
 * parent, and appended to coq in buffer order.
 */
using System;

internal class PointRecord : MapObject
{
	private PointKind kind;

	private Measure distance;

	private Guid firstGuid;

	private Guid secondGuid;

	private float scale;

	private bool isEnabled;

	private int firstCount;

	private int secondCount;

	/// <summary>
	/// After Parse this holds only the most recently created child. Every child is also kept in
	/// coq.
	/// </summary>
	private MapObject child = new MapObject();

	public PointKind Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	public double Distance
	{
		get
		{
			return distance.u8;
		}
		set
		{
			distance.u8 = value;
		}
	}

	public Guid FirstGuid
	{
		get
		{
			return firstGuid;
		}
		set
		{
			firstGuid = value;
		}
	}

	public Guid SecondGuid
	{
		get
		{
			return secondGuid;
		}
		set
		{
			secondGuid = value;
		}
	}

	public float Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}

	public bool IsEnabled
	{
		get
		{
			return isEnabled;
		}
		set
		{
			isEnabled = value;
		}
	}

	public PointRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		if (data.Length > Module.zp<int>(1509483271u))
		{
			Parse(data);
		}
	}

	public PointRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zk<int>(4275435553u);
		if (name != string.Empty)
		{
			It = name;
		}
		else
		{
			It = RecordFormatter.iUb(WJ);
		}
		jUb = (RecordFlags)Module.zp<int>(3828753029u);
		hXB = (Module.zp<int>(1509483271u) != 0);
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		kind = (PointKind)BitConverter.ToInt16(data, Module.zs<int>(1116217330u));
		UKB = new Guid(ByteReader.GN(data, Module.zp<int>(1707427919u), Module.zl<int>(4215835616u)));
		firstGuid = new Guid(ByteReader.GN(data, Module.zp<int>(2332793293u), Module.zv<int>(2688432799u)));
		secondGuid = new Guid(ByteReader.GN(data, Module.zs<int>(953615896u), Module.zv<int>(2688432799u)));
		distance.iv = BitConverter.ToSingle(data, Module.zs<int>(233976969u));
		scale = BitConverter.ToSingle(data, Module.zp<int>(4006842864u));
		// isEnabled is written only when this byte equals a looked-up value. Otherwise it keeps
		// its earlier value, which is false on a fresh record.
		if (data[Module.zk<int>(2493342025u)] == Module.zk<int>(1345562978u))
		{
			isEnabled = (Module.zv<int>(960492240u) != 0);
		}
		child = RecordFactory.pj((ErrorCode)Module.zs<int>(2461492548u), Module.zk<string>(403715889u), ByteReader.GN(data, Module.zk<int>(820802197u), Module.zv<int>(2522538789u)), yq + Module.zs<int>(414655833u), this);
		coq.Add(child);
		child = RecordFactory.pj((ErrorCode)Module.zs<int>(2461492548u), Module.zp<string>(620908567u), ByteReader.GN(data, Module.zv<int>(2410011129u), Module.zs<int>(80414250u)), yq + Module.zp<int>(3527734154u), this);
		coq.Add(child);
		// The first count is a single byte, so it allows at most 255 entries. The second is a
		// signed 16-bit value, and a negative one yields no entries.
		firstCount = data[Module.zp<int>(104619404u)];
		secondCount = BitConverter.ToInt16(data, Module.zk<int>(3683137769u));
		// One cursor runs through both lists, so the second list begins where the first one ends.
		int cursor = Module.zk<int>(3822516088u);
		for (int i = Module.zv<int>(55048458u); i < firstCount; i += Module.zl<int>(2711363829u))
		{
			child = RecordFactory.pj((ErrorCode)Module.zp<int>(2140837824u), Module.zs<string>(1258227621u), ByteReader.GN(data, cursor, Module.zv<int>(2688432799u)), yq + cursor, this);
			cursor += Module.zl<int>(4215835616u);
			coq.Add(child);
		}
		for (int j = Module.zl<int>(1417118551u); j < secondCount; j += Module.zp<int>(1509483271u))
		{
			child = RecordFactory.pj((ErrorCode)Module.zs<int>(818669564u), Module.zp<string>(620908567u), ByteReader.GN(data, cursor, Module.zs<int>(80414250u)), yq + cursor, this);
			// The slice length and the step are the same constant here, so these entries sit back
			// to back.
			cursor += Module.zs<int>(80414250u);
			coq.Add(child);
		}
	}
}
