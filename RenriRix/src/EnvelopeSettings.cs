/*
 * Holds a record of numeric parameters decoded from fixed positions in a byte block. The data
 * constructor stores parent in jmb and offset in LD, sets yA, and calls Load only when the block
 * is longer than a Module threshold. Load runs the base Load first and then reads one float and a
 * series of unsigned 16-bit values at Module offsets. Six of these go into Reading fields: Load
 * sets their RoundedValue, while the level properties read and write Measured. The other values
 * are plain fields behind getters and setters.
 */
using System;

internal class EnvelopeSettings : BinaryRecord
{
	/// <summary>
	/// Shape has no setter; only a constructor, a field initializer or Load changes it.
	/// </summary>
	public ShapeKind Shape
	{
		get
		{
			return shape;
		}
	}

	/// <summary>
	/// Volume reads and writes the Reading's Measured view, but Load fills RoundedValue, so how the
	/// two relate is decided by Reading.
	/// </summary>
	public double Volume
	{
		get
		{
			return volume.Measured;
		}
		set
		{
			volume.Measured = value;
		}
	}

	public int FilterCutoff
	{
		get
		{
			return filterCutoff;
		}
		set
		{
			filterCutoff = value;
		}
	}

	public int FilterResonance
	{
		get
		{
			return filterResonance;
		}
		set
		{
			filterResonance = value;
		}
	}

	public int FilterType
	{
		get
		{
			return filterType;
		}
		set
		{
			filterType = value;
		}
	}

	public int Pan
	{
		get
		{
			return pan;
		}
		set
		{
			pan = value;
		}
	}

	public int Glide
	{
		get
		{
			return glide;
		}
		set
		{
			glide = value;
		}
	}

	public int Transpose
	{
		get
		{
			return transpose;
		}
		set
		{
			transpose = value;
		}
	}

	public int FineTune
	{
		get
		{
			return fineTune;
		}
		set
		{
			fineTune = value;
		}
	}

	public int TotalLevel
	{
		get
		{
			// The sum uses RoundedValue, not Measured, and leaves out the attack and decay levels.
			// The int cast truncates toward zero: 3 + 4 + 5 + 6.9 = 18.9 gives 18.
			return (int)(sustainLevel.RoundedValue + releaseLevel.RoundedValue + holdLevel.RoundedValue + volume.RoundedValue);
		}
	}

	/// <summary>
	/// The data constructor starts from this value; the parameterless constructor overwrites it,
	/// and so does Load.
	/// </summary>
	private ShapeKind shape = (ShapeKind)Module.xt<int>(2846100982u);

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

	public int UnitWidth
	{
		get
		{
			return unitWidth;
		}
		set
		{
			unitWidth = value;
		}
	}

	public int UnitHeight
	{
		get
		{
			return unitHeight;
		}
		set
		{
			unitHeight = value;
		}
	}

	public int LowValue
	{
		get
		{
			return lowValue;
		}
		set
		{
			lowValue = value;
		}
	}

	public int HighValue
	{
		get
		{
			return highValue;
		}
		set
		{
			highValue = value;
		}
	}

	public int AttackLevel
	{
		get
		{
			// The getter truncates Measured toward zero, so a stored 12.7 reads back as 12. The
			// level properties below follow the same pattern.
			return (int)attackLevel.Measured;
		}
		set
		{
			attackLevel.Measured = (double)value;
		}
	}

	public int DecayLevel
	{
		get
		{
			return (int)decayLevel.Measured;
		}
		set
		{
			decayLevel.Measured = (double)value;
		}
	}

	public int SustainLevel
	{
		get
		{
			return (int)sustainLevel.Measured;
		}
		set
		{
			sustainLevel.Measured = (double)value;
		}
	}

	public int AttackTime
	{
		get
		{
			return attackTime;
		}
		set
		{
			attackTime = value;
		}
	}

	public int DecayTime
	{
		get
		{
			return decayTime;
		}
		set
		{
			decayTime = value;
		}
	}

	public int ReleaseLevel
	{
		get
		{
			return (int)releaseLevel.Measured;
		}
		set
		{
			releaseLevel.Measured = (double)value;
		}
	}

	public int HoldTime
	{
		get
		{
			return holdTime;
		}
		set
		{
			holdTime = value;
		}
	}

	public int SustainTime
	{
		get
		{
			return sustainTime;
		}
		set
		{
			sustainTime = value;
		}
	}

	public int ReleaseTime
	{
		get
		{
			return releaseTime;
		}
		set
		{
			releaseTime = value;
		}
	}

	public int HoldLevel
	{
		get
		{
			return (int)holdLevel.Measured;
		}
		set
		{
			holdLevel.Measured = (double)value;
		}
	}

	public int DelayTime
	{
		get
		{
			return delayTime;
		}
		set
		{
			delayTime = value;
		}
	}

	public int CurveType
	{
		get
		{
			return curveType;
		}
		set
		{
			curveType = value;
		}
	}

	public int LfoRate
	{
		get
		{
			return lfoRate;
		}
		set
		{
			lfoRate = value;
		}
	}

	public int LfoDepth
	{
		get
		{
			return lfoDepth;
		}
		set
		{
			lfoDepth = value;
		}
	}

	private double density;

	private int unitWidth;

	private int unitHeight;

	private int lowValue;

	private int highValue;

	/// <summary>
	/// These six Reading fields back the level properties, Volume and TotalLevel.
	/// </summary>
	private Reading attackLevel;

	private Reading decayLevel;

	private Reading sustainLevel;

	private Reading releaseLevel;

	private Reading holdLevel;

	private Reading volume;

	private int attackTime;

	private int decayTime;

	private int holdTime;

	private int sustainTime;

	private int releaseTime;

	private int delayTime;

	private int curveType;

	private int lfoRate;

	private int lfoDepth;

	private int filterCutoff;

	private int filterResonance;

	private int filterType;

	private int pan;

	private int glide;

	private int transpose;

	private int fineTune;

	/// <summary>
	/// parent and offset are stored before Load runs, so Load can use them. A block no longer than
	/// the threshold leaves every field at its default.
	/// </summary>
	public EnvelopeSettings(string name, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xt<int>(798947424u))
		{
			Load(data);
		}
	}

	/// <summary>
	/// Builds a record without reading any data; only the shape and yA are set.
	/// </summary>
	public EnvelopeSettings()
	{
		shape = (ShapeKind)Module.wt<int>(4287971306u);
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xd<int>(519622724u);
	}

	/// <summary>
	/// Every offset read here must lie inside data. BitConverter throws ArgumentOutOfRangeException
	/// or ArgumentException when a read would run past the end.
	/// </summary>
	public override void Load(byte[] data)
	{
		base.Load(data);
		// The value is stored as a 4-byte float and widened, so Density holds only float
		// precision.
		density = (double)BitConverter.ToSingle(data, Module.wt<int>(2234291730u));
		// The cast does not check the value, so a number that is not a defined ShapeKind member is
		// kept as it is.
		shape = (ShapeKind)BitConverter.ToUInt16(data, Module.wt<int>(4287971306u));
		// Level values land in RoundedValue as whole numbers from 0 to 65535.
		attackLevel.RoundedValue = (double)BitConverter.ToUInt16(data, Module.xd<int>(339596778u));
		decayLevel.RoundedValue = (double)BitConverter.ToUInt16(data, Module.xt<int>(2438541890u));
		unitWidth = (int)BitConverter.ToUInt16(data, Module.wt<int>(3952149548u));
		sustainLevel.RoundedValue = (double)BitConverter.ToUInt16(data, Module.xd<int>(1842949292u));
		// The int fields take the unsigned 16-bit value directly, so they range from 0 to 65535
		// and never read negative.
		attackTime = (int)BitConverter.ToUInt16(data, Module.xd<int>(3518160685u));
		decayTime = (int)BitConverter.ToUInt16(data, Module.ww<int>(2608873876u));
		highValue = (int)BitConverter.ToUInt16(data, Module.xd<int>(3744939031u));
		releaseLevel.RoundedValue = (double)BitConverter.ToUInt16(data, Module.wt<int>(2397197605u));
		holdTime = (int)BitConverter.ToUInt16(data, Module.wt<int>(1562002712u));
		sustainTime = (int)BitConverter.ToUInt16(data, Module.xt<int>(3146580874u));
		releaseTime = (int)BitConverter.ToUInt16(data, Module.xt<int>(1471624077u));
		lowValue = (int)BitConverter.ToUInt16(data, Module.wt<int>(3799253681u));
		holdLevel.RoundedValue = (double)BitConverter.ToUInt16(data, Module.xd<int>(2329261870u));
		delayTime = (int)BitConverter.ToUInt16(data, Module.xa<int>(2655130033u));
		curveType = (int)BitConverter.ToUInt16(data, Module.xt<int>(1185720259u));
		unitHeight = (int)BitConverter.ToUInt16(data, Module.xd<int>(2414599603u));
		lfoRate = (int)BitConverter.ToUInt16(data, Module.xd<int>(1198832761u));
		lfoDepth = (int)BitConverter.ToUInt16(data, Module.ww<int>(3019550640u));
		volume.RoundedValue = (double)BitConverter.ToUInt16(data, Module.ww<int>(2365919992u));
		filterCutoff = (int)BitConverter.ToUInt16(data, Module.xt<int>(247897496u));
		filterResonance = (int)BitConverter.ToUInt16(data, Module.xa<int>(1395870112u));
		filterType = (int)BitConverter.ToUInt16(data, Module.xd<int>(478699771u));
		pan = (int)BitConverter.ToUInt16(data, Module.xt<int>(558784791u));
		glide = (int)BitConverter.ToUInt16(data, Module.xd<int>(1340273374u));
		transpose = (int)BitConverter.ToUInt16(data, Module.xa<int>(1345156216u));
	}
}
