/*
 * Models an approach record read from a byte buffer. Fixed offsets give the runway number,
 * designator, suffix, approach type, GPS overlay bit, fix data, distances, altitudes and heading,
 * and a trailing run of typed blocks becomes child records. The data constructor stores the parent
 * and position, runs Initialize so the record code and default name exist, then calls Parse when
 * the buffer is long enough. Parse builds each child with RecordFactory.pj at absolute position yq
 * + offset and appends it to coq.
 */
using System;
using System.ComponentModel;

internal class ApproachRecord : MapObject
{
	private readonly FlagReader flagReader;

	/// <summary>
	/// Parse loads a raw word into I1 of this cell and of the other two helpers, and the fix
	/// properties read enq or eoc back from them.
	/// </summary>
	private readonly StateCell fixIdentCell;

	private readonly TextState fixRegionState;

	private readonly StateCell fixLabelCell;

	private RunwayNumberKind runwayNumber;

	private USB approachType;

	private char suffix;

	private DesignatorKind runwayDesignator;

	private bool gpsOverlay;

	private int courseIndex;

	private int turnIndex;

	private int mode;

	private FixKind fixType;

	private AltitudeMeasure altitude;

	private AltitudeMeasure missedAltitude;

	private double magneticVariation;

	[DisplayName("Approach Type")]
	public USB ApproachType
	{
		get
		{
			return approachType;
		}
		set
		{
			approachType = value;
		}
	}

	[DisplayName("Rwy Number")]
	public RunwayNumberKind RunwayNumber
	{
		get
		{
			return runwayNumber;
		}
		set
		{
			runwayNumber = value;
		}
	}

	[DisplayName("Rwy Designator")]
	public DesignatorKind RunwayDesignator
	{
		get
		{
			return runwayDesignator;
		}
		set
		{
			runwayDesignator = value;
		}
	}

	[DisplayName("Suffix")]
	public char Suffix
	{
		get
		{
			return suffix;
		}
		set
		{
			suffix = value;
		}
	}

	[DisplayName("GPS Overlay")]
	public bool GpsOverlay
	{
		get
		{
			return gpsOverlay;
		}
		set
		{
			gpsOverlay = value;
		}
	}

	[DisplayName("Fix Type")]
	public FixKind FixType
	{
		get
		{
			return fixType;
		}
		set
		{
			fixType = value;
		}
	}

	[DisplayName("Fix Region")]
	public string FixRegion
	{
		get
		{
			return fixRegionState.eoc;
		}
		set
		{
			fixRegionState.eoc = value;
		}
	}

	[DisplayName("Fix Ident")]
	public string FixIdent
	{
		get
		{
			return fixIdentCell.enq;
		}
		set
		{
			fixIdentCell.enq = value;
		}
	}

	[DisplayName("Altitude")]
	public double Altitude
	{
		get
		{
			return altitude.u8;
		}
		set
		{
			altitude.u8 = value;
		}
	}

	[DisplayName("Heading")]
	public double Heading
	{
		get
		{
			// Heading is stored unrounded in the inherited lg. Only this getter rounds, to a
			// looked-up number of digits, so HeadingMode and every caller see the rounded value.
			return Math.Round(lg, Module.zp<int>(1632412311u));
		}
		set
		{
			lg = value;
		}
	}

	[DisplayName("Missed Alt")]
	public double MissedAltitude
	{
		get
		{
			return missedAltitude.u8;
		}
		set
		{
			missedAltitude.u8 = value;
		}
	}

	public string FixLabel => fixLabelCell.enq;

	public double Distance
	{
		get
		{
			return cor.u8;
		}
		set
		{
			cor.u8 = value;
		}
	}

	public int CourseIndex => courseIndex;

	public int TurnIndex => turnIndex;

	public int Mode => mode;

	public double MagneticVariation
	{
		get
		{
			return magneticVariation;
		}
		set
		{
			magneticVariation = value;
		}
	}

	public HeadingMode HeadingMode
	{
		// X2A.cbD is asked about Heading and MagneticVariation first, with a looked-up third
		// argument. Only when it declines does a plain greater-than choose between the other two
		// modes, so equal values that cbD rejects land in the last branch.
		get
		{
			HeadingMode result;
			if (X2A.cbD(Heading, MagneticVariation, Module.zp<double>(1682238629u)))
			{
				result = (HeadingMode)Module.zk<int>(1345562978u);
			}
			else if (Heading > MagneticVariation)
			{
				result = (HeadingMode)Module.zs<int>(3082435439u);
			}
			else
			{
				result = (HeadingMode)Module.zs<int>(3444966517u);
			}
			return result;
		}
		set
		{
			// Setting a mode rewrites Heading from MagneticVariation. The first two cases add or
			// subtract a looked-up amount and pass the result through X2A.IEB, and the third
			// copies the variation. Any other value leaves Heading unchanged.
			switch (value)
			{
			case (HeadingMode)0:
				Heading = X2A.IEB(MagneticVariation + Module.zp<double>(786429367u));
				break;
			case HeadingMode.HoA:
				Heading = X2A.IEB(MagneticVariation - Module.zl<double>(4183446405u));
				break;
			case HeadingMode.J4:
				Heading = MagneticVariation;
				break;
			}
		}
	}

	public ApproachRecord(string name, byte[] data, int position, MapObject parent)
	{
		flagReader = new FlagReader();
		fixIdentCell = new StateCell(Module.zk<int>(3192265633u) != 0);
		fixRegionState = new TextState();
		fixLabelCell = new StateCell((Module.zl<int>(1417118551u) != 0) ? true : false);
		suffix = (char)Module.zp<int>(3749006426u);
		ki = parent;
		yq = position;
		Initialize(name);
		// A buffer at or below the looked-up length skips Parse and keeps only the defaults from
		// Initialize and the suffix set above.
		if (data.Length > Module.zp<int>(1509483271u))
		{
			Parse(data);
		}
	}

	public ApproachRecord()
	{
		flagReader = new FlagReader();
		fixIdentCell = new StateCell(Module.zk<int>(3192265633u) != 0);
		fixRegionState = new TextState();
		fixLabelCell = new StateCell(Module.zv<int>(55048458u) != 0);
		suffix = (char)Module.zk<int>(2548686950u);
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zp<int>(2375975730u);
		It = ((name != string.Empty) ? name : RecordFormatter.iUb(WJ));
		jUb = (RecordFlags)Module.zs<int>(3082435439u);
		zq = ((Module.zp<int>(3828753029u) != 0) ? true : false);
	}

	public override void Parse(byte[] data)
	{
		// The base fields are filled first, and duA, read next, becomes the end bound of the block
		// loop below.
		base.Parse(data);
		duA = BitConverter.ToInt32(data, Module.zv<int>(104816661u));
		suffix = (char)data[Module.zl<int>(2810022501u)];
		runwayNumber = (RunwayNumberKind)data[Module.zl<int>(333099782u)];
		// Approach type and runway designator are bit fields packed inside single bytes, pulled
		// out by BitDecoder.Hf with two looked-up arguments each.
		int value = BitDecoder.Hf(data[Module.zl<int>(3131816847u)], Module.zv<int>(55048458u), Module.zl<int>(3576934533u));
		approachType = (USB)value;
		value = BitDecoder.Hf(data[Module.zs<int>(3289596055u)], Module.zp<int>(3564927412u), Module.zp<int>(1632412311u));
		runwayDesignator = (DesignatorKind)value;
		gpsOverlay = flagReader.GN(data[Module.zk<int>(2422636859u)], Module.zp<int>(1196486038u));
		string text = RecordFormatter.PNb(runwayDesignator);
		// A designator whose text equals one looked-up string is left out of the name, so the
		// format gets an empty middle part.
		if (text == Module.zs<string>(52305827u))
		{
			text = string.Empty;
		}
		It = string.Format(Module.zs<string>(515673u), runwayNumber, text, approachType);
		courseIndex = data[Module.zs<int>(2921641748u)];
		turnIndex = data[Module.zv<int>(2711995473u)];
		mode = data[Module.zl<int>(1523998779u)];
		value = BitConverter.ToInt32(data, Module.zl<int>(3713167038u));
		long fixBits = BitDecoder.Hf(value, Module.zp<int>(3828753029u), Module.zv<int>(943902839u));
		fixType = (FixKind)fixBits;
		fixIdentCell.I1 = BitConverter.ToUInt32(data, Module.zp<int>(1834458862u));
		fixRegionState.I1 = (int)BitDecoder.Hf(BitConverter.ToUInt32(data, Module.zv<int>(2688432799u)), Module.zl<int>(1417118551u), Module.zp<int>(1736744722u));
		fixLabelCell.I1 = BitDecoder.Hf(BitConverter.ToUInt32(data, Module.zl<int>(4215835616u)), Module.zv<int>(1856319894u), Module.zp<int>(3626077386u));
		cor.iv = BitConverter.ToSingle(data, Module.zs<int>(3136033336u));
		altitude.iv = BitConverter.ToSingle(data, Module.zs<int>(3136033336u));
		lg = BitConverter.ToSingle(data, Module.zv<int>(2655253997u));
		missedAltitude.iv = BitConverter.ToSingle(data, Module.zk<int>(2749506233u));
		int offset = Module.zv<int>(977081641u);
		int end = duA;
		// Each block starts with a type and a length. Unknown types are skipped by their length.
		// The loop ends once offset reaches or passes duA, even if a list overran it.
		while (offset < end)
		{
			int blockType = BitConverter.ToInt16(data, offset);
			int blockLength = BitConverter.ToInt32(data, offset + Module.zl<int>(349542894u));
			// Offset now sits past the block header. Case 0 backs up again because ReadBlock's
			// slice starts at the header, and the default case skips blockLength counted from the
			// header start.
			offset += Module.zp<int>(1632412311u);
			switch (blockType - Module.zl<int>(1959741247u))
			{
			case 0:
				offset = ReadBlock(data, offset - Module.zp<int>(1632412311u), blockLength);
				break;
			case 1:
				offset = ReadPrimaryList(data, offset);
				break;
			case 2:
				offset = ReadSecondaryList(data, offset);
				break;
			default:
				offset = offset - Module.zp<int>(1632412311u) + blockLength;
				break;
			}
		}
	}

	/// <summary>
	/// Copies length bytes starting at offset into a new child and returns the offset just past
	/// them. Because of that, length must include the header that the caller backed over.
	/// </summary>
	private int ReadBlock(byte[] data, int offset, int length)
	{
		MapObject item = RecordFactory.pj((ErrorCode)Module.zk<int>(383242973u), string.Empty, ByteReader.GN(data, offset, length), yq + offset, this);
		coq.Add(item);
		offset += length;
		return offset;
	}

	/// <summary>
	/// The list starts with a signed 16-bit count. A zero or negative count adds no children but
	/// still moves offset past the count field. Each entry becomes one child at absolute position
	/// yq + offset.
	/// </summary>
	private int ReadSecondaryList(byte[] data, int offset)
	{
		int count = BitConverter.ToInt16(data, offset);
		offset += Module.zp<int>(1957387902u);
		for (int i = Module.zs<int>(3082435439u); i < count; i += Module.zp<int>(1509483271u))
		{
			MapObject item = RecordFactory.pj((ErrorCode)Module.zv<int>(2221286716u), string.Empty, ByteReader.GN(data, offset, Module.zl<int>(1959741247u)), yq + offset, this);
			coq.Add(item);
			offset += Module.zp<int>(2332793293u);
		}
		return offset;
	}

	/// <summary>
	/// Laid out like ReadSecondaryList, but with its own record code, slice length and step.
	/// </summary>
	private int ReadPrimaryList(byte[] data, int offset)
	{
		int count = BitConverter.ToInt16(data, offset);
		offset += Module.zs<int>(1323377946u);
		for (int i = Module.zp<int>(3828753029u); i < count; i += Module.zl<int>(2711363829u))
		{
			MapObject item = RecordFactory.pj((ErrorCode)Module.zp<int>(2968878841u), string.Empty, ByteReader.GN(data, offset, Module.zp<int>(2332793293u)), yq + offset, this);
			coq.Add(item);
			offset += Module.zk<int>(2417436683u);
		}
		return offset;
	}

	public override bool IsFixed()
	{
		return (Module.zv<int>(55048458u) != 0) ? true : false;
	}

	public void ClearState()
	{
	}

	public override bool IsEquivalentTo(MapObject other)
	{
		// The cast throws for a record of another type. A match needs the approach type, runway
		// number and designator all to be equal, and otherwise the result comes from a looked-up
		// constant.
		ApproachRecord approach = (ApproachRecord)other;
		if (approach.ApproachType == ApproachType && approach.RunwayNumber == RunwayNumber)
		{
			return approach.RunwayDesignator == RunwayDesignator;
		}
		return Module.zk<int>(16388915u) != 0;
	}

	public override string GetLabel()
	{
		// The label is built from the runway number text, then a slice of the designator name when
		// the designator is non-zero, then a separator and the suffix when it differs from a
		// looked-up character. The approach type and another separator go in front.
		string text = RecordFormatter.ddv(runwayNumber);
		if ((int)runwayDesignator != 0)
		{
			text += RecordFormatter.PNb(runwayDesignator).Substring(Module.zl<int>(1417118551u), Module.zl<int>(2711363829u));
		}
		if (suffix != Module.zv<int>(31485784u))
		{
			text = text + Module.zp<string>(1012721570u) + suffix;
		}
		return approachType + Module.zl<string>(3467422085u) + text;
	}
}
