/*
 * Represents one procedure entry read from a binary record. Load decodes fixed header fields from
 * set offsets: suffix, runway number and designator, approach type, the GPS overlay bit, rank,
 * tier, sequence, fix type, ident, region, name and several float values. It then replaces the
 * label and walks tagged sub-records, adding child entries for a block, a fix list or a leg list.
 * The display-named properties expose the decoded values for property display, with cell objects
 * holding the text and numeric values. HeadingSide compares the heading with the magnetic
 * variation and can place the heading relative to it.
 */
using System;
using System.ComponentModel;

internal class ProcedureFix : BaseEntry
{
	private readonly BitFlags bitFlags;

	private readonly TextCell identCell;

	private readonly ByteCell regionCell;

	private readonly TextCell nameCell;

	private RunwayNumberCode runwayNumber;

	private ApproachKind approachType;

	private char suffix;

	private RunwayDesignatorKind runwayDesignator;

	private bool gpsOverlay;

	private int rank;

	private int tier;

	private int sequence;

	private FixKind fixType;

	private NumberCell altitudeCell;

	private NumberCell missedAltCell;

	private double magneticVariation;

	[DisplayName("Approach Type")]
	public ApproachKind ApproachType
	{
		get
		{
			return this.approachType;
		}
		set
		{
			this.approachType = value;
		}
	}

	[DisplayName("Rwy Number")]
	public RunwayNumberCode RunwayNumber
	{
		get
		{
			return this.runwayNumber;
		}
		set
		{
			this.runwayNumber = value;
		}
	}

	[DisplayName("Rwy Designator")]
	public RunwayDesignatorKind RunwayDesignator
	{
		get
		{
			return this.runwayDesignator;
		}
		set
		{
			this.runwayDesignator = value;
		}
	}

	[DisplayName("Suffix")]
	public char Suffix
	{
		get
		{
			return this.suffix;
		}
		set
		{
			this.suffix = value;
		}
	}

	[DisplayName("GPS Overlay")]
	public bool GpsOverlay
	{
		get
		{
			return this.gpsOverlay;
		}
		set
		{
			this.gpsOverlay = value;
		}
	}

	[DisplayName("Fix Type")]
	public FixKind FixType
	{
		get
		{
			return this.fixType;
		}
		set
		{
			this.fixType = value;
		}
	}

	[DisplayName("Fix Region")]
	public string FixRegion
	{
		get
		{
			return this.regionCell.Text;
		}
		set
		{
			this.regionCell.Text = value;
		}
	}

	[DisplayName("Fix Ident")]
	public string FixIdent
	{
		get
		{
			return this.identCell.Text;
		}
		set
		{
			this.identCell.Text = value;
		}
	}

	[DisplayName("Altitude")]
	public double Altitude
	{
		get
		{
			return this.altitudeCell.Value;
		}
		set
		{
			this.altitudeCell.Value = value;
		}
	}

	/// <summary>
	/// The getter rounds RawHeading to a fixed number of decimals while the setter stores the value
	/// unrounded, so a value read back can differ from the one that was set.
	/// </summary>
	[DisplayName("Heading")]
	public double Heading
	{
		get
		{
			return Math.Round(this.RawHeading, Module.zd<int>(2776435394u));
		}
		set
		{
			this.RawHeading = value;
		}
	}

	[DisplayName("Missed Alt")]
	public double MissedAlt
	{
		get
		{
			return this.missedAltCell.Value;
		}
		set
		{
			this.missedAltCell.Value = value;
		}
	}

	/// <summary>
	/// Read-only here; only Load fills the name cell.
	/// </summary>
	public string Name
	{
		get
		{
			return this.nameCell.Text;
		}
	}

	public double Distance
	{
		get
		{
			return this.DistanceCell.Value;
		}
		set
		{
			this.DistanceCell.Value = value;
		}
	}

	/// <summary>
	/// Rank, Tier and Sequence are each read from a single byte in Load, so each lies between 0 and
	/// 255.
	/// </summary>
	public int Rank
	{
		get
		{
			return this.rank;
		}
	}

	public int Tier
	{
		get
		{
			return this.tier;
		}
	}

	public int Sequence
	{
		get
		{
			return this.sequence;
		}
	}

	public double MagneticVariation
	{
		get
		{
			return this.magneticVariation;
		}
		set
		{
			this.magneticVariation = value;
		}
	}

	/// <summary>
	/// The getter treats a heading within a tolerance of the magnetic variation as equal and
	/// otherwise picks a side by which value is larger. The setter moves the heading a fixed angle
	/// above or below the variation, wrapped through NormalizeDegrees, or sets it onto the
	/// variation; any other value leaves the heading unchanged.
	/// </summary>
	public RelativeSide HeadingSide
	{
		get
		{
			RelativeSide side;
			if (EntryComparer.NearlyEqual(this.Heading, this.MagneticVariation, Module.yx<double>(1587451323u)))
			{
				side = (RelativeSide)Module.zd<int>(1119905171u);
			}
			else
			{
				side = (RelativeSide)(this.Heading > this.MagneticVariation ? Module.yx<int>(2623004958u) : Module.zg<int>(3835607188u));
			}
			return side;
		}
		set
		{
			switch (value)
			{
			case RelativeSide.Greater:
				this.Heading = EntryComparer.NormalizeDegrees(this.MagneticVariation + Module.ys<double>(1228097959u));
				return;
			case RelativeSide.Less:
				this.Heading = EntryComparer.NormalizeDegrees(this.MagneticVariation - Module.za<double>(783672860u));
				return;
			case RelativeSide.Equal:
				this.Heading = this.MagneticVariation;
				return;
			default:
				return;
			}
		}
	}

	/// <summary>
	/// Parent and Offset are set before Load runs, because each child created during Load takes
	/// this entry's Offset plus its local position. Data no longer than a minimum length is not
	/// loaded.
	/// </summary>
	public ProcedureFix(string name, byte[] data, int offset, BaseEntry parent)
	{
		this.bitFlags = new BitFlags();
		this.identCell = new TextCell(Module.za<int>(2549404899u) != 0);
		this.regionCell = new ByteCell();
		this.nameCell = new TextCell(Module.za<int>(532397937u) != 0);
		this.suffix = (char)Module.yx<int>(2090412847u);
		this.Parent = parent;
		this.Offset = offset;
		this.Initialize(name);
		if (data.Length > Module.ys<int>(2274341162u))
		{
			this.Load(data);
		}
	}

	/// <summary>
	/// Builds an empty entry with a generated label and reads no record.
	/// </summary>
	public ProcedureFix()
	{
		this.bitFlags = new BitFlags();
		this.identCell = new TextCell(Module.za<int>(2549404899u) != 0);
		this.regionCell = new ByteCell();
		this.nameCell = new TextCell(Module.yx<int>(2623004958u) != 0);
		this.suffix = (char)Module.zd<int>(1252803863u);
		this.Initialize(string.Empty);
	}

	/// <summary>
	/// Kind is assigned first because an empty name gets a label that NameFactory generates from
	/// Kind.
	/// </summary>
	private void Initialize(string name)
	{
		this.Kind = (EntryKind)Module.zd<int>(1378708260u);
		this.Label = name != string.Empty ? name : NameFactory.CreateName(this.Kind);
		this.Visibility = (Visibility)Module.zd<int>(3709861856u);
		this.CanExpand = Module.zg<int>(2623348846u) != 0;
	}

	/// <summary>
	/// base.Load runs first. RecordLength is then read from the header, and it bounds the
	/// sub-record walk further down.
	/// </summary>
	public override void Load(byte[] data)
	{
		base.Load(data);
		this.RecordLength = BitConverter.ToInt32(data, Module.za<int>(1773126690u));
		this.suffix = (char)data[Module.yx<int>(2924111976u)];
		this.runwayNumber = (RunwayNumberCode)data[Module.zg<int>(3930021313u)];
		int bits = BitReader.ReadBits(data[Module.ys<int>(3566850004u)], Module.zd<int>(3709861856u), Module.zg<int>(602918276u));
		this.approachType = (ApproachKind)bits;
		bits = BitReader.ReadBits(data[Module.zd<int>(3975659240u)], Module.zd<int>(2935142089u), Module.yx<int>(2924111976u));
		this.runwayDesignator = (RunwayDesignatorKind)bits;
		this.gpsOverlay = this.bitFlags.IsSet(data[Module.yx<int>(2956020166u)], Module.zd<int>(3554290779u));
		string designatorText = NameFactory.GetDesignatorName(this.runwayDesignator);
		// A designator whose name equals a fixed placeholder is left out of the label.
		if (designatorText == Module.ys<string>(1613841285u))
		{
			designatorText = string.Empty;
		}
		// Replaces the label set by Initialize with one formatted from the runway number,
		// designator text and approach type.
		this.Label = string.Format(Module.ys<string>(1530353131u), this.runwayNumber, designatorText, this.approachType);
		this.rank = data[Module.zd<int>(3816952545u)];
		this.tier = data[Module.ys<int>(3505012661u)];
		this.sequence = data[Module.ys<int>(1315784936u)];
		bits = BitConverter.ToInt32(data, Module.ys<int>(3671988969u));
		uint fixBits = BitReader.ReadBits(bits, Module.zg<int>(2623348846u), Module.zg<int>(4164703323u));
		this.fixType = (FixKind)fixBits;
		this.identCell.Raw = BitConverter.ToUInt32(data, Module.yx<int>(993320435u));
		this.regionCell.Raw = (int)BitReader.ReadBits(BitConverter.ToUInt32(data, Module.zg<int>(1486080483u)), Module.yx<int>(2623004958u), Module.zd<int>(2666209087u));
		this.nameCell.Raw = BitReader.ReadBits(BitConverter.ToUInt32(data, Module.za<int>(220570272u)), Module.zd<int>(1492793244u), Module.yx<int>(826812831u));
		this.DistanceCell.RawValue = BitConverter.ToSingle(data, Module.ys<int>(1043669663u));
		this.altitudeCell.RawValue = BitConverter.ToSingle(data, Module.yx<int>(2822581861u));
		this.RawHeading = BitConverter.ToSingle(data, Module.za<int>(3223934522u));
		this.missedAltCell.RawValue = BitConverter.ToSingle(data, Module.za<int>(3212551671u));
		// Sub-records start after the fixed header. Each begins with a 16-bit id and a 32-bit
		// size, and the position moves past that header before dispatch.
		int position = Module.yx<int>(2090412847u);
		int end = this.RecordLength;
		while (position < end)
		{
			int recordId = BitConverter.ToInt16(data, position);
			int recordSize = BitConverter.ToInt32(data, position + Module.za<int>(1773126690u));
			position += Module.zd<int>(2776435394u);
			// Ids are taken relative to a base value. The first case hands the whole sub-record,
			// header included, to ReadBlock, which is why it steps back by the header length. The
			// next two cases read counted fix and leg lists. For any other id the position
			// advances only by the header length.
			switch (recordId - Module.zg<int>(2807878233u))
			{
			case 0:
				position = this.ReadBlock(data, position - Module.zd<int>(2776435394u), recordSize);
				break;
			case 1:
				position = this.ReadFixList(data, position);
				break;
			case 2:
				position = this.ReadLegList(data, position);
				break;
			}
		}
	}

	/// <summary>
	/// Slices length bytes into one child of a fixed kind, with its offset set to this entry's
	/// Offset plus the local position. It returns the position just past those bytes.
	/// </summary>
	private int ReadBlock(byte[] data, int position, int length)
	{
		BaseEntry entry = EntryFactory.Create((EntryKind)Module.zg<int>(1587500076u), string.Empty, ByteUtil.Slice(data, position, length), this.Offset + position, this);
		this.Children.Add(entry);
		position += length;
		return position;
	}

	/// <summary>
	/// Reads a 16-bit count at the position, then slices child entries of a fixed kind at a fixed
	/// stride. It returns the position after the last child so Load can continue from there.
	/// </summary>
	private int ReadLegList(byte[] data, int position)
	{
		int count = BitConverter.ToInt16(data, position);
		position += Module.za<int>(1773126690u);
		for (int i = Module.zg<int>(2623348846u); i < count; i += Module.zd<int>(2160422322u))
		{
			BaseEntry entry = EntryFactory.Create((EntryKind)Module.yx<int>(996803762u), string.Empty, ByteUtil.Slice(data, position, Module.zg<int>(2807878233u)), this.Offset + position, this);
			this.Children.Add(entry);
			position += Module.yx<int>(1933194115u);
		}
		return position;
	}

	/// <summary>
	/// Same layout as ReadLegList, but it creates the fix child kind and uses its own offsets and
	/// sizes.
	/// </summary>
	private int ReadFixList(byte[] data, int position)
	{
		int count = BitConverter.ToInt16(data, position);
		position += Module.ys<int>(3004083737u);
		for (int i = Module.yx<int>(2623004958u); i < count; i += Module.za<int>(2549404899u))
		{
			BaseEntry entry = EntryFactory.Create((EntryKind)Module.yx<int>(693977388u), string.Empty, ByteUtil.Slice(data, position, Module.yx<int>(1933194115u)), this.Offset + position, this);
			this.Children.Add(entry);
			position += Module.ys<int>(3071996441u);
		}
		return position;
	}

	public override bool CanEdit()
	{
		return Module.yx<int>(2623004958u) != 0;
	}

	public void Refresh()
	{
	}

	/// <summary>
	/// Two entries match when their approach type, runway number and runway designator all agree.
	/// other must be a ProcedureFix because it is cast directly.
	/// </summary>
	public override bool IsSameAs(BaseEntry other)
	{
		ProcedureFix fix = (ProcedureFix)other;
		if (fix.ApproachType == this.ApproachType && fix.RunwayNumber == this.RunwayNumber)
		{
			return fix.RunwayDesignator == this.RunwayDesignator;
		}
		return Module.zd<int>(3709861856u) != 0;
	}

	/// <summary>
	/// Starts with the runway number text and appends part of the designator name when a designator
	/// is set. It appends a separator and the suffix when the suffix differs from a fixed value,
	/// then prefixes the approach type and another separator.
	/// </summary>
	public override string GetShortName()
	{
		string text = NameFactory.GetRunwayNumberText(this.runwayNumber);
		if (this.runwayDesignator != 0)
		{
			text += NameFactory.GetDesignatorName(this.runwayDesignator).Substring(Module.yx<int>(2623004958u), Module.za<int>(2549404899u));
		}
		if (this.suffix != Module.zd<int>(1213730329u))
		{
			text = string.Concat(text, Module.zg<string>(4218517789u), this.suffix.ToString());
		}
		return string.Concat(this.approachType, Module.zd<string>(3860729506u), text);
	}
}
