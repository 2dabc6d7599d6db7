/// <summary>
/// Holds a set of numeric statistics: seven MeasureField members, thirteen int fields and a double
/// scale. The byte constructor links the parent and `n`, sets the element kind, and parses when the
/// buffer has more than one byte. ReadFromBytes lets the base class read first, then reads scale as
/// a 32-bit float. After that it reads twenty unsigned 16-bit values at constant offsets, seven
/// into the measure fields' raw etn members and thirteen into the int fields. The double properties
/// expose each measure's gF member, not the raw value. Total adds the raw etn values of volume,
/// ratio and offset.
/// </summary>
internal class StatsRecord : BaseRecord
{
	private int count;
	private int code;
	private int channel;
	private int index;
	/// <summary>
	/// Properties expose gF from these members, while ReadFromBytes fills only their etn members.
	/// </summary>
	private MeasureField weight;
	private MeasureField height;
	private MeasureField depth;
	private MeasureField mass;
	private MeasureField volume;
	private MeasureField ratio;
	private MeasureField offset;
	private int level;
	private int rank;
	private int angle;
	private int phase;
	private int stage;
	private int shift;
	private int step;
	private int mode;
	private int kind;
	/// <summary>
	/// The byte constructor keeps this initial value when the buffer is too short to parse; the
	/// parameterless constructor replaces it with a different constant.
	/// </summary>
	private double scale = Module.wg<double>(4264808803u);

	public double Weight
	{
		get => weight.gF;
		set => weight.gF = value;
	}

	public double Height
	{
		get => height.gF;
		set => height.gF = value;
	}

	public double Depth
	{
		get => depth.gF;
		set => depth.gF = value;
	}

	public double Mass
	{
		get => mass.gF;
		set => mass.gF = value;
	}

	public int Count
	{
		get => count;
		set => count = value;
	}

	public double Volume
	{
		get => volume.gF;
		set => volume.gF = value;
	}

	public int Level
	{
		get => level;
		set => level = value;
	}

	public int Rank
	{
		get => rank;
		set => rank = value;
	}

	public int Index
	{
		get => index;
		set => index = value;
	}

	public double Ratio
	{
		get => ratio.gF;
		set => ratio.gF = value;
	}

	public int Angle
	{
		get => angle;
		set => angle = value;
	}

	public int Phase
	{
		get => phase;
		set => phase = value;
	}

	public int Stage
	{
		get => stage;
		set => stage = value;
	}

	public int Channel
	{
		get => channel;
		set => channel = value;
	}

	public double Offset
	{
		get => offset.gF;
		set => offset.gF = value;
	}

	public int Shift
	{
		get => shift;
		set => shift = value;
	}

	public int Step
	{
		get => step;
		set => step = value;
	}

	public int Code
	{
		get => code;
		set => code = value;
	}

	public int Mode
	{
		get => mode;
		set => mode = value;
	}

	public int Kind
	{
		get => kind;
		set => kind = value;
	}

	public double Scale
	{
		get => scale;
		set => scale = value;
	}

	/// <summary>
	/// The sum uses raw etn values rather than the gF values the properties expose, and the int
	/// cast drops any fractional part.
	/// </summary>
	public int Total => (int)(volume.etn + ratio.etn + offset.etn);

	public StatsRecord(string key, byte[] data, int n, BaseRecord parent)
	{
		brA = parent;
		cn = n;
		Initialize(key);
		// A buffer of zero or one byte leaves every field at its default and scale at its initial
		// value.
		if (data.Length > 1)
		{
			ReadFromBytes(data);
		}
	}

	public StatsRecord()
	{
		scale = Module.wa<double>(1313063348u);
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		// The element kind comes from a constant; the name argument is not used.
		rS = (ElementKind)Module.vt<int>(2903046812u);
	}

	public override void ReadFromBytes(byte[] data)
	{
		base.ReadFromBytes(data);
		// The 32-bit float is widened to double, so the value cannot gain precision it did not
		// have.
		scale = System.BitConverter.ToSingle(data, Module.vt<int>(2967032429u));
		// Each read takes two bytes as unsigned, so every int field holds 0 to 65535 after parsing
		// and is never negative.
		weight.etn = System.BitConverter.ToUInt16(data, Module.wg<int>(1630687712u));
		height.etn = System.BitConverter.ToUInt16(data, Module.wg<int>(3353339211u));
		depth.etn = System.BitConverter.ToUInt16(data, Module.wd<int>(845034385u));
		mass.etn = System.BitConverter.ToUInt16(data, Module.vt<int>(1820053666u));
		count = System.BitConverter.ToUInt16(data, Module.wd<int>(1912192489u));
		volume.etn = System.BitConverter.ToUInt16(data, Module.wa<int>(3890341600u));
		level = System.BitConverter.ToUInt16(data, Module.vt<int>(561206625u));
		rank = System.BitConverter.ToUInt16(data, Module.wg<int>(2078033928u));
		index = System.BitConverter.ToUInt16(data, Module.wg<int>(1153247685u));
		ratio.etn = System.BitConverter.ToUInt16(data, Module.wa<int>(1872727412u));
		angle = System.BitConverter.ToUInt16(data, Module.wd<int>(892702264u));
		phase = System.BitConverter.ToUInt16(data, Module.wa<int>(2682482937u));
		stage = System.BitConverter.ToUInt16(data, Module.wd<int>(3888355722u));
		channel = System.BitConverter.ToUInt16(data, Module.wa<int>(3487591986u));
		offset.etn = System.BitConverter.ToUInt16(data, Module.wa<int>(17064329u));
		shift = System.BitConverter.ToUInt16(data, Module.wb<int>(2334417538u));
		step = System.BitConverter.ToUInt16(data, Module.wb<int>(1574468100u));
		code = System.BitConverter.ToUInt16(data, Module.vt<int>(2480385961u));
		mode = System.BitConverter.ToUInt16(data, Module.wa<int>(2494249364u));
		kind = System.BitConverter.ToUInt16(data, Module.wg<int>(2083112109u));
	}
}
