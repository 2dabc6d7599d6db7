/*
 * Turns fixed-layout byte arrays into typed scenery records that derive from SceneryRecord. The
 * constructors that take data set Parent, Offset and ObjectType, and parse only when the array is
 * longer than a minimum length. Each parse calls base.Deserialize first, then reads values at
 * fixed offsets with BitConverter, single bits with BitFlags and packed fields with BitPacker.
 * Nested data becomes child records: the object record walks a tagged sub-record stream, the group
 * record builds ChildItem entries, and the light record turns points and links into
 * ConnectionRecord chains. Every offset, code and threshold comes from the Constants accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#region INTERNAL MEMBERS

/// <summary>
/// Holds one placed scenery object: its position, scale and size, three name handles and optional
/// child records read from a trailing sub-record stream.
/// </summary>
internal sealed class SceneryObjectRecord : SceneryRecord
{
	/// <summary>
	/// Deserialize sets the raw values of these three handles. Their Text values feed MeshName,
	/// PathName, ZoneName, ResourcePath, DisplayName and FullPath.
	/// </summary>
	private readonly StringHandle zoneHandle = new StringHandle(Constants.Resolve<int>(867761467u) != 0);

	private readonly StringHandle meshHandle = new StringHandle(Constants.Lookup<int>(602038700u) != 0);

	private readonly PathHandle pathHandle = new PathHandle();

	/// <summary>
	/// Bit field read in Deserialize that backs IsVisible, IsSelectable, IsExcluded, IsHidden and
	/// IsStatic. It stays 0 when the data is too short or Kind reads as 0.
	/// </summary>
	private byte flags;

	/// <summary>
	/// Starts from a constant default, and Deserialize replaces it with an integer read from the
	/// data. Callers see it only through ScaleFactor.
	/// </summary>
	private double scale = Constants.Resolve<double>(1687036870u);

	private double height;

	private string displayName;

	private string fullPath;

	private string fileName;

	private SceneryKind kind;

	private double extent;

	private PrimaryRecord primaryChild;

	private SecondaryRecord secondaryChild;

	private double weight;

	private bool isFlagged;

	public double Height
	{
		get
		{
			return this.height;
		}
		set
		{
			this.height = value;
		}
	}

	public string DisplayName
	{
		get
		{
			return this.displayName;
		}
		set
		{
			this.displayName = value;
		}
	}

	public string FullPath
	{
		get
		{
			return this.fullPath;
		}
		set
		{
			this.fullPath = value;
		}
	}

	public string FileName
	{
		get
		{
			return this.fileName;
		}
		set
		{
			this.fileName = value;
		}
	}

	public SceneryKind Kind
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

	public double Extent
	{
		get
		{
			return this.extent;
		}
		set
		{
			this.extent = value;
		}
	}

	/// <summary>
	/// Divides the raw scale by a constant divisor, so the stored integer and the exposed factor
	/// differ by that divisor.
	/// </summary>
	public double ScaleFactor
	{
		get
		{
			return this.scale / Constants.Load<double>(412532387u);
		}
	}

	public string MeshName
	{
		get
		{
			return this.meshHandle.Text;
		}
	}

	public string PathName
	{
		get
		{
			return this.pathHandle.Text;
		}
	}

	public string ZoneName
	{
		get
		{
			return this.zoneHandle.Text;
		}
	}

	public PrimaryRecord PrimaryChild
	{
		get
		{
			return this.primaryChild;
		}
		set
		{
			this.primaryChild = value;
		}
	}

	public SecondaryRecord SecondaryChild
	{
		get
		{
			return this.secondaryChild;
		}
		set
		{
			this.secondaryChild = value;
		}
	}

	/// <summary>
	/// Turns the bit test into 0 or 1 and compares it with a constant. Whether a set bit means
	/// visible therefore depends on that constant, not on the bit alone.
	/// </summary>
	public bool IsVisible
	{
		get
		{
			return (BitFlags.IsSet(this.flags, Constants.Fetch<int>(640204197u)) ? 1 : 0) == Constants.Resolve<int>(867761467u);
		}
	}

	public bool IsSelectable
	{
		get
		{
			return BitFlags.IsSet(this.flags, Constants.Load<int>(1310562308u));
		}
	}

	public bool IsExcluded
	{
		get
		{
			return BitFlags.IsSet(this.flags, Constants.Load<int>(1026979074u));
		}
	}

	public bool IsHidden
	{
		get
		{
			return BitFlags.IsSet(this.flags, Constants.Fetch<int>(1297118978u));
		}
	}

	/// <summary>
	/// Uses the same compare-with-constant pattern as IsVisible.
	/// </summary>
	public bool IsStatic
	{
		get
		{
			return (BitFlags.IsSet(this.flags, Constants.Load<int>(1994249768u)) ? 1 : 0) == Constants.Resolve<int>(867761467u);
		}
	}

	public double Weight
	{
		get
		{
			return this.weight;
		}
		set
		{
			this.weight = value;
		}
	}

	public bool IsFlagged
	{
		get
		{
			return this.isFlagged;
		}
		set
		{
			this.isFlagged = value;
		}
	}

	/// <summary>
	/// Picks the prefix and the order of the names by Kind. One kind joins mesh then zone, and
	/// every other kind joins path then mesh.
	/// </summary>
	public string ResourcePath
	{
		get
		{
			if ((int)this.Kind == Constants.Load<int>(4128843269u))
			{
				return Constants.Fetch<string>(3275192805u) + this.MeshName + this.ZoneName;
			}
			return Constants.Load<string>(2267708929u) + this.PathName + this.MeshName;
		}
	}

	/// <summary>
	/// Sets parent, offset and type before parsing, because Deserialize and ReadSubRecords use
	/// Offset to compute the absolute offsets of children.
	/// </summary>
	public SceneryObjectRecord(string name, SceneryObjectType type, byte[] data, int offset, SceneryRecord parent)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.ObjectType = type;
		// Gives Kind a first value from ObjectType. Deserialize overwrites it with the byte stored
		// in the data.
		this.Kind = (SceneryKind)((int)this.ObjectType == Constants.Lookup<int>(3086785806u) ? Constants.Load<int>(4128843269u) : Constants.Lookup<int>(1584604583u));
		// A null or empty name falls back to a default built from the object type. ReadSubRecords
		// later replaces DisplayName whenever it runs.
		this.DisplayName = (!string.IsNullOrEmpty(name) ? name : NameFactory.DefaultName(this.ObjectType));
		// A short array leaves every field at its default and reads nothing.
		if (data.Length > Constants.Lookup<int>(602038700u))
		{
			this.Deserialize(data);
		}
	}

	/// <summary>
	/// Reads the fixed header first, then the sub-record stream only when the array extends past
	/// the header.
	/// </summary>
	public override void Deserialize(byte[] data)
	{
		base.Deserialize(data);
		this.Kind = (SceneryKind)data[Constants.Load<int>(3845260035u)];
		// Kind 0 stops here, so flags, position, scale and handles keep their defaults and no
		// sub-records are read.
		if ((int)this.Kind == 0)
		{
			return;
		}
		// For this one kind the data also decides ObjectType, replacing the type passed to the
		// constructor.
		if ((int)this.Kind == Constants.Load<int>(4128843269u))
		{
			this.ObjectType = (SceneryObjectType)Constants.Fetch<int>(56375742u);
		}
		this.flags = data[Constants.Read<int>(1139745677u)];
		this.Latitude.RawValue = BitConverter.ToInt32(data, Constants.Read<int>(1891889980u));
		this.Longitude.RawValue = BitConverter.ToInt32(data, Constants.Resolve<int>(1554508672u));
		this.Altitude.RawValue = BitConverter.ToInt32(data, Constants.Fetch<int>(606842571u));
		// The scale is stored as a 32-bit integer, while height and extent are stored as 32-bit
		// floats.
		this.scale = (double)BitConverter.ToInt32(data, Constants.Lookup<int>(3170501577u));
		this.Height = (double)BitConverter.ToSingle(data, Constants.Lookup<int>(3626186616u));
		this.Extent = (double)BitConverter.ToSingle(data, Constants.Read<int>(996589155u));
		this.meshHandle.RawValue = BitConverter.ToUInt32(data, Constants.Load<int>(3038861344u));
		// One 32-bit word holds both the path handle and the zone handle. BitPacker.Extract pulls
		// each out from its own bit range.
		uint packed = BitConverter.ToUInt32(data, Constants.Lookup<int>(4204704652u));
		this.pathHandle.RawValue = (int)BitPacker.Extract(packed, Constants.Lookup<int>(1584604583u), Constants.Resolve<int>(254856758u));
		this.zoneHandle.RawValue = BitPacker.Extract(packed, Constants.Resolve<int>(344736023u), Constants.Fetch<int>(1859509152u));
		// Sub-records are read only when the array is longer than this threshold, so a header-only
		// record has no children, file name or FullPath.
		if (data.Length > Constants.Resolve<int>(4254027316u))
		{
			this.ReadSubRecords(data, Constants.Load<int>(3999941799u));
		}
	}

	/// <summary>
	/// Walks tagged sub-records of the form 16-bit id, 32-bit size, payload, and fills heading,
	/// weight, children and file name. The do-while runs the body at least once, even if position
	/// already starts near the end.
	/// </summary>
	private void ReadSubRecords(byte[] data, int position)
	{
		do
		{
			// Both header reads advance position, so every iteration moves forward even when the
			// payload is not skipped.
			int recordId = (int)BitConverter.ToInt16(data, position);
			position += Constants.Load<int>(1310562308u);
			int recordSize = BitConverter.ToInt32(data, position);
			position += Constants.Fetch<int>(1297118978u);
			// Ids are read relative to a base value, so case 0 is the base id, case 1 is the next
			// id, and so on.
			int relativeId = recordId - Constants.Lookup<int>(3170501577u);
			switch (relativeId)
			{
			case 0:
				position += Constants.Lookup<int>(2940145255u);
				this.Heading = (double)BitConverter.ToSingle(data, position);
				position += Constants.Lookup<int>(3583825970u);
				this.Weight = (double)BitConverter.ToSingle(data, position);
				position += Constants.Lookup<int>(3583825970u);
				break;
			case 1:
				// The child gets a slice that starts before the current position, so it includes
				// the header bytes. Its absolute offset is this record's Offset plus the position,
				// minus the same kind of header adjustment.
				this.PrimaryChild = new PrimaryRecord(ByteSlicer.Slice(data, position - Constants.Fetch<int>(4233774544u), recordSize), this.Offset + position - Constants.Read<int>(2097820621u), this);
				position += recordSize - Constants.Fetch<int>(4233774544u);
				break;
			case 2:
				this.SecondaryChild = new SecondaryRecord(ByteSlicer.Slice(data, position - Constants.Fetch<int>(4233774544u), recordSize), this.Offset + position - Constants.Read<int>(2097820621u), this);
				position += recordSize - Constants.Lookup<int>(1618694204u);
				break;
			case 5:
				// The decoded length is the record size minus a constant, and position then moves
				// past the rest of the record.
				this.FileName = StringDecoder.Decode(data, position, recordSize - Constants.Load<int>(3845260035u));
				position += recordSize - Constants.Read<int>(2097820621u);
				break;
			// Cases 3 and 4 leave position just after the header, so the next iteration reads its
			// header from the start of their payload.
			case 3:
				break;
			case 4:
				break;
			default:
				// Only this one id, outside the switch cases, is skipped by its size. Any other
				// unknown id advances by the header alone.
				if (recordId == Constants.Lookup<int>(2390462378u))
				{
					position += recordSize - Constants.Read<int>(2097820621u);
				}
				break;
			}
		}
		while (position < data.Length - Constants.Resolve<int>(3699355088u));
		// Replaces any name set by the constructor with the mesh name, a separator and the file
		// name. An empty FileName leaves just the mesh name and the separator.
		this.DisplayName = this.meshHandle.Text + Constants.Resolve<string>(2771979640u) + this.FileName;
		// FullPath is built only for one kind. For other kinds it keeps whatever value it had.
		if ((int)this.Kind != Constants.Fetch<int>(1297118978u))
		{
			return;
		}
		string text = string.Empty;
		if (!string.IsNullOrEmpty(this.FileName))
		{
			// Keeps only the last segment after splitting on a constant separator character. For
			// example, "a" sep "b" sep "c" yields "c".
			text = this.FileName.Split(new char[]
			{
				(char)Constants.Lookup<int>(2855423963u)
			}).Last<string>();
			int length = text.Length;
			// A segment of one exact length, or of another length that has a listed character at a
			// checked position, gets a constant prefix.
			if (length == Constants.Fetch<int>(2588707456u))
			{
				text = Constants.Fetch<string>(884276275u) + text;
			}
			else if (length == Constants.Load<int>(1310562308u) && (text[Constants.Resolve<int>(3699355088u)] == Constants.Resolve<int>(2616382952u) || text[Constants.Load<int>(2581006291u)] == Constants.Fetch<int>(515499501u) || text[Constants.Resolve<int>(3699355088u)] == Constants.Fetch<int>(2533877874u)))
			{
				text = Constants.Fetch<string>(884276275u) + text;
			}
		}
		// With an empty FileName this is just the zone name.
		this.FullPath = this.zoneHandle.Text + text;
	}
}

/// <summary>
/// Holds a set of render and collision flags decoded from one 16-bit field. The second group of
/// flags depends on the FlagContext passed in.
/// </summary>
internal sealed class SceneryFlagsRecord : SceneryRecord
{
	private bool isSolid;

	private bool isDoubleSided;

	private bool castsShadows;

	private bool receivesShadows;

	private bool isCollidable;

	private bool isTransparent;

	private bool isAnimated;

	private bool isEmissive;

	private bool isReflective;

	private bool hasLodLevels;

	private bool hasFog;

	private bool isDynamic;

	private bool hasExtendedFlags;

	public bool IsSolid
	{
		get
		{
			return this.isSolid;
		}
		set
		{
			this.isSolid = value;
		}
	}

	public bool IsDoubleSided
	{
		get
		{
			return this.isDoubleSided;
		}
		set
		{
			this.isDoubleSided = value;
		}
	}

	public bool CastsShadows
	{
		get
		{
			return this.castsShadows;
		}
		set
		{
			this.castsShadows = value;
		}
	}

	public bool ReceivesShadows
	{
		get
		{
			return this.receivesShadows;
		}
		set
		{
			this.receivesShadows = value;
		}
	}

	public bool IsCollidable
	{
		get
		{
			return this.isCollidable;
		}
		set
		{
			this.isCollidable = value;
		}
	}

	public bool IsTransparent
	{
		get
		{
			return this.isTransparent;
		}
		set
		{
			this.isTransparent = value;
		}
	}

	public bool IsAnimated
	{
		get
		{
			return this.isAnimated;
		}
		set
		{
			this.isAnimated = value;
		}
	}

	public bool IsEmissive
	{
		get
		{
			return this.isEmissive;
		}
		set
		{
			this.isEmissive = value;
		}
	}

	public bool IsReflective
	{
		get
		{
			return this.isReflective;
		}
		set
		{
			this.isReflective = value;
		}
	}

	public bool HasLodLevels
	{
		get
		{
			return this.hasLodLevels;
		}
		set
		{
			this.hasLodLevels = value;
		}
	}

	public bool HasFog
	{
		get
		{
			return this.hasFog;
		}
		set
		{
			this.hasFog = value;
		}
	}

	public bool IsDynamic
	{
		get
		{
			return this.isDynamic;
		}
		set
		{
			this.isDynamic = value;
		}
	}

	/// <summary>
	/// Parses only when the data passes the minimum length. Otherwise all flags stay false.
	/// </summary>
	public SceneryFlagsRecord(byte[] data, FlagContext context, int offset, SceneryRecord parent)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.ObjectType = (SceneryObjectType)Constants.Read<int>(906486510u);
		if (data.Length > Constants.Load<int>(2581006291u))
		{
			this.ReadFlags(data, context);
		}
	}

	/// <summary>
	/// Builds an unparsed flags record with its own ObjectType constant. Parent and Offset are left
	/// unset.
	/// </summary>
	public SceneryFlagsRecord()
	{
		this.ObjectType = (SceneryObjectType)Constants.Lookup<int>(2367660345u);
	}

	public bool HasExtendedFlags
	{
		get
		{
			return this.hasExtendedFlags;
		}
		set
		{
			this.hasExtendedFlags = value;
		}
	}

	/// <summary>
	/// Public, so it can be called again on an existing record. Flags outside the decoded groups
	/// keep their earlier values rather than being reset.
	/// </summary>
	public void ReadFlags(byte[] data, FlagContext context)
	{
		base.Deserialize(data);
		// Every flag below tests a different bit of this single 16-bit value.
		ushort bits = BitConverter.ToUInt16(data, Constants.Read<int>(2097820621u));
		this.IsSolid = BitFlags.IsSet(bits, Constants.Load<int>(3722548804u));
		this.IsDoubleSided = BitFlags.IsSet(bits, Constants.Load<int>(2581006291u));
		this.CastsShadows = BitFlags.IsSet(bits, Constants.Load<int>(1310562308u));
		this.ReceivesShadows = BitFlags.IsSet(bits, Constants.Load<int>(1026979074u));
		this.IsCollidable = BitFlags.IsSet(bits, Constants.Load<int>(4128843269u));
		this.IsTransparent = BitFlags.IsSet(bits, Constants.Resolve<int>(1406610303u));
		this.IsAnimated = BitFlags.IsSet(bits, Constants.Resolve<int>(1559783136u));
		this.IsEmissive = BitFlags.IsSet(bits, Constants.Resolve<int>(1549234208u));
		// These four flags are decoded only for one context. In any other context they keep their
		// previous values, which are false on a new record.
		if ((int)context == Constants.Resolve<int>(878310395u))
		{
			this.IsReflective = BitFlags.IsSet(bits, Constants.Lookup<int>(1415161999u));
			this.HasLodLevels = BitFlags.IsSet(bits, Constants.Read<int>(3560336156u));
			this.IsDynamic = BitFlags.IsSet(bits, Constants.Fetch<int>(158839354u));
			this.HasFog = BitFlags.IsSet(bits, Constants.Lookup<int>(3194309131u));
		}
		// HasExtendedFlags is assigned only for data longer than this threshold, and then from a
		// constant rather than from a bit in the data.
		if (data.Length > Constants.Lookup<int>(940923868u))
		{
			this.HasExtendedFlags = (Constants.Load<int>(2581006291u) != 0);
		}
	}
}

/// <summary>
/// Holds a group of fixed-size ChildItem entries. Where the count, the first entry and the flags
/// byte sit depends on the LayoutKind given at construction.
/// </summary>
internal sealed class SceneryGroupRecord : SceneryRecord
{
	/// <summary>
	/// Fixed at construction, and read by Deserialize to pick offsets. It cannot change afterwards,
	/// so a record is always parsed with the same layout.
	/// </summary>
	private readonly LayoutKind layout;

	private CategoryKind category;

	private Guid identifier;

	private List<ChildItem> entries = new List<ChildItem>();

	private bool isPersistent;

	private bool isSnapping;

	public CategoryKind Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}

	public Guid Identifier
	{
		get
		{
			return this.identifier;
		}
		set
		{
			this.identifier = value;
		}
	}

	/// <summary>
	/// Returns the live list itself, so callers that add to it change the record. The same
	/// ChildItem objects are also in Children.
	/// </summary>
	public List<ChildItem> Entries
	{
		get
		{
			return this.entries;
		}
	}

	public bool IsPersistent
	{
		get
		{
			return this.isPersistent;
		}
		set
		{
			this.isPersistent = value;
		}
	}

	public bool IsSnapping
	{
		get
		{
			return this.isSnapping;
		}
		set
		{
			this.isSnapping = value;
		}
	}

	public SceneryGroupRecord(byte[] data, int offset, SceneryRecord parent, LayoutKind layout)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.layout = layout;
		this.ObjectType = (SceneryObjectType)Constants.Load<int>(4079321357u);
		if (data.Length > Constants.Lookup<int>(602038700u))
		{
			this.Deserialize(data);
		}
	}

	/// <summary>
	/// Sets the category, then reads the entry count and entries, then the flags byte, and finally
	/// the identifier for one layout only.
	/// </summary>
	public override void Deserialize(byte[] data)
	{
		base.Deserialize(data);
		// One layout has no category byte and gets a constant category. The others read a byte and
		// remap it.
		if ((int)this.layout == Constants.Fetch<int>(3935006816u))
		{
			this.Category = (CategoryKind)Constants.Lookup<int>(3583825970u);
		}
		else
		{
			byte categoryValue = data[Constants.Fetch<int>(4233774544u)];
			// Two pairs of raw values each collapse into a single category value. Any other byte
			// is used unchanged.
			if (categoryValue == Constants.Lookup<int>(1330440707u) || categoryValue == Constants.Read<int>(2097820621u))
			{
				categoryValue = (byte)Constants.Fetch<int>(2588707456u);
			}
			else if (categoryValue == Constants.Load<int>(3702958749u) || categoryValue == Constants.Resolve<int>(344736023u))
			{
				categoryValue = (byte)Constants.Resolve<int>(3313679085u);
			}
			this.Category = (CategoryKind)categoryValue;
		}
		int count;
		int position;
		LayoutKind layoutKind = this.layout;
		// Each supported layout has its own offset for the 16-bit count and its own position for
		// the first entry.
		if ((int)layoutKind != Constants.Lookup<int>(2526594005u))
		{
			if ((int)layoutKind != Constants.Lookup<int>(3501115720u))
			{
				if ((int)layoutKind != Constants.Lookup<int>(789905612u))
				{
					// An unknown layout throws after Category has already been set, so the record
					// is left partly filled.
					throw new NotSupportedException();
				}
				count = (int)BitConverter.ToInt16(data, Constants.Resolve<int>(1110813565u));
				position = Constants.Load<int>(1448712031u);
			}
			else
			{
				count = (int)BitConverter.ToInt16(data, Constants.Resolve<int>(2579034950u));
				position = Constants.Lookup<int>(3015590001u);
			}
		}
		else
		{
			count = (int)BitConverter.ToInt16(data, Constants.Fetch<int>(1948473488u));
			position = Constants.Load<int>(1207441132u);
		}
		// Each entry is a constant-length slice at a constant stride. It is added to both Children
		// and Entries with its absolute offset.
		for (int i = Constants.Resolve<int>(867761467u); i < count; i += Constants.Read<int>(784560061u))
		{
			ChildItem item = new ChildItem(ByteSlicer.Slice(data, position, Constants.Read<int>(1891889980u)), this.Offset + position, this);
			this.Children.Add(item);
			this.Entries.Add(item);
			position += Constants.Load<int>(265950732u);
		}
		if ((int)this.layout == Constants.Read<int>(3304243741u))
		{
			position = Constants.Resolve<int>(1559783136u);
		}
		else
		{
			// For the other layouts, the flags byte lies at a 32-bit value read from the data plus
			// a constant, so it follows the variable-length entry area.
			position = BitConverter.ToInt32(data, Constants.Fetch<int>(2925505253u)) + Constants.Resolve<int>(1549234208u);
		}
		this.IsPersistent = BitFlags.IsSet(data[position], Constants.Fetch<int>(640204197u));
		this.IsSnapping = BitFlags.IsSet(data[position], Constants.Read<int>(784560061u));
		if ((int)this.layout == Constants.Load<int>(2501775155u))
		{
			// The Guid(byte[]) constructor needs exactly 16 bytes, so the slice length must stay
			// 16.
			this.Identifier = new Guid(ByteSlicer.Slice(data, Constants.Read<int>(3766266797u), Constants.Resolve<int>(75311605u)));
		}
	}
}

/// <summary>
/// Holds a light with tint and intensity, and turns its point and link tables into ConnectionRecord
/// children, one for each run of connected links.
/// </summary>
internal sealed class SceneryLightRecord : SceneryRecord
{
	/// <summary>
	/// Defaults that remain when the data is too short or holds too few points.
	/// </summary>
	private float intensity = Constants.Fetch<float>(634643926u);

	private Color tint = Color.Blue;

	private float range = Constants.Lookup<float>(1334168512u);

	public float Intensity
	{
		get
		{
			return this.intensity;
		}
		set
		{
			this.intensity = value;
		}
	}

	public Color Tint
	{
		get
		{
			return this.tint;
		}
		set
		{
			this.tint = value;
		}
	}

	public float Range
	{
		get
		{
			return this.range;
		}
		set
		{
			this.range = value;
		}
	}

	public SceneryLightRecord(byte[] data, int offset, SceneryRecord parent)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.ObjectType = (SceneryObjectType)Constants.Load<int>(3672007554u);
		if (data.Length > Constants.Load<int>(2581006291u))
		{
			this.Deserialize(data);
		}
	}

	/// <summary>
	/// Reads the point count, then color and intensity, then creates each point through
	/// ObjectFactory, then walks the link table and groups links into chains.
	/// </summary>
	public override void Deserialize(byte[] data)
	{
		base.Deserialize(data);
		int pointCount = (int)BitConverter.ToInt16(data, Constants.Read<int>(1891889980u));
		// Too few points returns before any color, intensity or children are set.
		if (pointCount < Constants.Fetch<int>(2925505253u))
		{
			return;
		}
		int linkCount = (int)BitConverter.ToInt16(data, Constants.Fetch<int>(158839354u));
		int alpha = (int)data[Constants.Fetch<int>(943640368u)];
		int blue = (int)data[Constants.Load<int>(1794197655u)];
		int green = (int)data[Constants.Read<int>(4040840985u)];
		int red = (int)data[Constants.Read<int>(3781169392u)];
		this.Tint = Color.FromArgb(red, green, blue, alpha);
		this.Intensity = BitConverter.ToSingle(data, Constants.Read<int>(3014122494u));
		// Points start at a fixed position and are laid out at a constant stride. Each one is
		// named with a constant prefix plus its formatted index.
		int position = Constants.Load<int>(3264693751u);
		ArrayList points = new ArrayList();
		for (int i = Constants.Resolve<int>(867761467u); i < pointCount; i += Constants.Load<int>(2581006291u))
		{
			SceneryRecord point = ObjectFactory.Create((SceneryObjectType)Constants.Lookup<int>(2695257925u), Constants.Resolve<string>(1821749079u) + i.ToString(Constants.Read<string>(3558707683u)), ByteSlicer.Slice(data, position, Constants.Resolve<int>(4090305555u)), this.Offset + position, this);
			points.Add(point);
			position += Constants.Fetch<int>(3610221389u);
		}
		// The first chain is seeded with two points chosen by constant indices, before any link is
		// read.
		ArrayList chain = new ArrayList
		{
			points[Constants.Fetch<int>(640204197u)],
			points[Constants.Load<int>(2581006291u)]
		};
		// The link table starts after the point table, so its start grows with pointCount, and
		// each link uses a constant-size slot.
		position = Constants.Resolve<int>(2077534116u) + (pointCount + Constants.Load<int>(2581006291u)) * Constants.Lookup<int>(1415161999u);
		int lastIndex = Constants.Fetch<int>(2588707456u);
		// Starts and stops at constant offsets from the link count, so not every link may be read.
		for (int j = Constants.Fetch<int>(640204197u); j < linkCount - Constants.Fetch<int>(2588707456u); j += Constants.Resolve<int>(3699355088u))
		{
			int fromIndex = (int)BitConverter.ToInt16(data, position + Constants.Resolve<int>(3419381742u));
			int toIndex = (int)BitConverter.ToInt16(data, position + Constants.Fetch<int>(4233774544u));
			// A link whose start equals the last appended end extends the current chain. For
			// example, with last end 4, links 4→7 and 7→8 extend it, but 2→5 closes it and starts
			// a new chain [2, 5].
			if (fromIndex == lastIndex)
			{
				lastIndex = toIndex;
				chain.Add(points[toIndex]);
			}
			else
			{
				// Closes the current chain into a new ConnectionRecord child. The list is then
				// cleared and refilled with the new link's two points.
				ConnectionRecord connection = new ConnectionRecord(ByteSlicer.Empty, Constants.Lookup<int>(1584604583u), this);
				connection.AddItems(chain);
				this.Children.Add(connection);
				lastIndex = toIndex;
				chain.Clear();
				chain.Add(points[fromIndex]);
				chain.Add(points[toIndex]);
			}
			position += Constants.Lookup<int>(1415161999u);
		}
		// The chain still open after the loop becomes the last child, so there is always at least
		// one connection.
		ConnectionRecord lastConnection = new ConnectionRecord(ByteSlicer.Empty, Constants.Fetch<int>(640204197u), this);
		lastConnection.AddItems(chain);
		this.Children.Add(lastConnection);
	}
}

/// <summary>
/// Holds a single placed item with category, shape, two flag bits, position, angle, weight and
/// heading, all read from fixed offsets.
/// </summary>
internal sealed class SceneryPlacementRecord : SceneryRecord
{
	private double angle;

	private double weight;

	private CategoryKind category;

	private ShapeKind shape;

	private bool isTriggered;

	private bool isAnchored;

	public double Angle
	{
		get
		{
			return this.angle;
		}
		set
		{
			this.angle = value;
		}
	}

	public double Weight
	{
		get
		{
			return this.weight;
		}
		set
		{
			this.weight = value;
		}
	}

	public CategoryKind Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}

	public ShapeKind Shape
	{
		get
		{
			return this.shape;
		}
		set
		{
			this.shape = value;
		}
	}

	public bool IsTriggered
	{
		get
		{
			return this.isTriggered;
		}
		set
		{
			this.isTriggered = value;
		}
	}

	public bool IsAnchored
	{
		get
		{
			return this.isAnchored;
		}
		set
		{
			this.isAnchored = value;
		}
	}

	/// <summary>
	/// Parses only when the data is longer than a constant. Otherwise every field keeps its
	/// default.
	/// </summary>
	public SceneryPlacementRecord(byte[] data, int offset, SceneryRecord parent)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.ObjectType = (SceneryObjectType)Constants.Load<int>(1519862674u);
		if (data.Length > Constants.Read<int>(784560061u))
		{
			this.Deserialize(data);
		}
	}

	public override void Deserialize(byte[] data)
	{
		base.Deserialize(data);
		this.Category = (CategoryKind)data[Constants.Lookup<int>(1618694204u)];
		// One byte packs the shape and two flags. The shape comes from a bit range, and each flag
		// from its own bit.
		byte packed = data[Constants.Fetch<int>(1948473488u)];
		this.Shape = (ShapeKind)BitPacker.Extract(packed, Constants.Load<int>(3722548804u), Constants.Lookup<int>(975013489u));
		this.IsTriggered = BitFlags.IsSet(packed, Constants.Read<int>(3957294843u));
		this.IsAnchored = BitFlags.IsSet(packed, Constants.Lookup<int>(1330440707u));
		this.Latitude.RawValue = BitConverter.ToInt32(data, Constants.Fetch<int>(943640368u));
		this.Longitude.RawValue = BitConverter.ToInt32(data, Constants.Fetch<int>(606842571u));
		this.Altitude.RawValue = BitConverter.ToInt32(data, Constants.Read<int>(139897662u));
		this.Angle = (double)BitConverter.ToSingle(data, Constants.Resolve<int>(2077534116u));
		this.Weight = (double)BitConverter.ToSingle(data, Constants.Read<int>(996589155u));
		this.Heading = (double)BitConverter.ToSingle(data, Constants.Load<int>(3038861344u));
	}
}

#endregion // INTERNAL MEMBERS
