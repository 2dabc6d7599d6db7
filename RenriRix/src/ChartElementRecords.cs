/// <summary>
/// Serializable chart and map record classes whose stored form is set entirely by AqlaSerializer
/// attributes. With implicit fields off, only members carrying a SerializableMember number are
/// written, and those numbers identify each value in stored data. TimingConfig is the base of eight
/// derived record types, tagged 1 to 8, and TaggedEntry keeps a list of them in Items. TaggedEntry,
/// Glyph and Shape sort by their ToString text. Glyph and Shape also expose a map position (Ev, bD)
/// and a bounding rectangle. The enums mostly add alias names over shared numbers, so a stored
/// value records only the number and not which name set it.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
[AqlaSerializer.SerializeDerivedType(1, typeof(Envelope))]
[AqlaSerializer.SerializeDerivedType(2, typeof(KeyRecord))]
[AqlaSerializer.SerializeDerivedType(3, typeof(IndexRecord))]
[AqlaSerializer.SerializeDerivedType(4, typeof(LabelRecord))]
[AqlaSerializer.SerializeDerivedType(5, typeof(Tally))]
[AqlaSerializer.SerializeDerivedType(6, typeof(Marker))]
[AqlaSerializer.SerializeDerivedType(7, typeof(Coordinate))]
[AqlaSerializer.SerializeDerivedType(8, typeof(Sample2))]
class TimingConfig
{
	// Types
	internal enum SpeedLevel : int
	{
		/// <summary>
		/// Default, at 0, is what Kind holds until it is set. EnumPassthru writes the raw number,
		/// so a value outside 0 to 4 can still be stored and read back, and renumbering a member
		/// changes what existing data decodes to.
		/// </summary>
		Default = 0,
		Fast = 1,
		Steady = 2,
		Slow = 3,
		Extended = 4,
	}

	internal enum RoleKind : int
	{
		Alpha = 0,
		Beta = 1,
		Gamma = 2,
		Delta = 3,
		Blocking = 4,
		// The roles MarketFileImporter gives a step whose flag column marks it hidden (one name a record type;
		// no evidence which of the members above each stands for).
		Backup = 5,
		Reserve = 6,
		Support = 7,
		Standby = 8,
		Assist = 9,
		// The role TextRecordImporter gives a step flagged "V " (hidden); no other reader names it.
		HS = 10,
	}

	internal enum RunState : int
	{
		/// <summary>
		/// Idle, at 0, is the value Mode holds on a new record.
		/// </summary>
		Idle = 0,
		Running = 1,
		Paused = 2,
		Stopped = 3,
		Failed = 4,
	}


	// Fields
	private RunState mode;

	/// <summary>
	/// Each field backs one property, and the serializer reaches the values through the numbered
	/// properties.
	/// </summary>
	private int index;

	private int duration;

	private SpeedLevel kind;

	private int priority;

	private int level;

	private RoleKind role;

	private bool enabled;

	private bool hidden;


	// Properties
	[AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
	public RunState Mode
	{
		get { return this.mode; }
		set { this.mode = value; }
	}

	/// <summary>
	/// Member numbers in this class run from 11 to 19. They stay clear of the subtype tags 1 to 8
	/// declared on the class, because both share this message's field numbers.
	/// </summary>
	[AqlaSerializer.SerializableMember(12, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Index
	{
		get { return this.index; }
		set { this.index = value; }
	}

	[AqlaSerializer.SerializableMember(13, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Duration
	{
		get { return this.duration; }
		set { this.duration = value; }
	}

	[AqlaSerializer.SerializableMember(14, AqlaSerializer.ValueFormat.NotSpecified)]
	public SpeedLevel Kind
	{
		get { return this.kind; }
		set { this.kind = value; }
	}

	[AqlaSerializer.SerializableMember(15, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Priority
	{
		get { return this.priority; }
		set { this.priority = value; }
	}

	[AqlaSerializer.SerializableMember(16, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Level
	{
		get { return this.level; }
		set { this.level = value; }
	}

	[AqlaSerializer.SerializableMember(17, AqlaSerializer.ValueFormat.NotSpecified)]
	public RoleKind Role
	{
		get { return this.role; }
		set { this.role = value; }
	}

	[AqlaSerializer.SerializableMember(18, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool Enabled
	{
		get { return this.enabled; }
		set { this.enabled = value; }
	}

	[AqlaSerializer.SerializableMember(19, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool Hidden
	{
		get { return this.hidden; }
		set { this.hidden = value; }
	}
}

/// <summary>
/// A named entry that owns a list of TimingConfig steps. Display text, sorting and comparison all
/// go through ToString4.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
class TaggedEntry : System.IComparable
{
	/// <summary>
	/// Several names below alias the numbers 0 to 3. A stored value can't tell which alias set it,
	/// and Enum.ToString on such a value may print any of them, so compare values, not names.
	/// </summary>
	internal enum PriorityLevel : int
	{
		Unset = 0,
		Primary = 1,
		Secondary = 2,
		Tertiary = 3,
		// The names the route code reads: departure, arrival and approach procedures are the three stored kinds;
		// the other segment kinds follow them (no stored entry carries them).
		Departure = Primary,
		Arrival = Secondary,
		Approach = Tertiary,
		/// <summary>
		/// The distinct kinds take 4 to 9, so a new kind needs a number not yet used in this enum.
		/// </summary>
		Transition = 4,
		Enroute = 5,
		Holding = 6,
		MissedApproach = 7,
		// The names MapDataLoader gives the kinds it reads: its two chained kinds and the referenced one are the
		// three stored kinds; its fourth (a "Secondary" line, attached without suffix) has no counterpart here.
		Low = Primary,
		Medium = Secondary,
		High = Tertiary,
		Critical = 8,
		// MarketFileImporter's third header kind with its flag set (label from the line, no fallback); unflagged it is Tertiary.
		Special = 9,
		// The names TextRecordImporter gives its item kinds, by what CacheResolverBase (LoggingAndMapperBases.cs) does with the numbers:
		// kinds 0 and 1 are the chained ones (EA, TA), kind 2 takes Fallback as its suffix (NA), SID carries a Label.
		EA = Unset,
		TA = Primary,
		NA = Secondary,
		SID = Tertiary,
	}


	// Fields
	private string name;

	private string suffix;

	private Metrics owner;

	private bool isActive;

	private PriorityLevel kind;

	/// <summary>
	/// Null until assigned, since nothing in this class creates the list.
	/// </summary>
	private System.Collections.Generic.List<TimingConfig> items;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Name
	{
		get { return this.name; }
		set { this.name = value; }
	}

	/// <summary>
	/// Member number 9 sits apart from the 1 to 6 used by the rest. The numbers, not the
	/// declaration order, identify the fields in stored data.
	/// </summary>
	[AqlaSerializer.SerializableMember(9, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Suffix
	{
		get { return this.suffix; }
		set { this.suffix = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public Metrics Owner
	{
		get { return this.owner; }
		set { this.owner = value; }
	}

	[AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool IsActive
	{
		get { return this.isActive; }
		set { this.isActive = value; }
	}

	[AqlaSerializer.SerializableMember(4, AqlaSerializer.ValueFormat.NotSpecified)]
	public PriorityLevel Kind
	{
		get { return this.kind; }
		set { this.kind = value; }
	}

	[AqlaSerializer.SerializableMember(6, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Collections.Generic.List<TimingConfig> Items
	{
		get { return this.items; }
		set { this.items = value; }
	}


	// Methods
	public string ToString4()
	{
		// Starts from Name. A null Name with no suffix makes the whole result null, which
		// string.Compare in CompareTo accepts.
		var text = this.Name;
		if (!string.IsNullOrEmpty(this.Suffix))
		{
			// Appends the string Module1.wp returns for this key, then the suffix. For example,
			// Name X with Suffix 2 becomes X, that string, then 2.
			text += Module1.wp<string>(57279300u) + this.Suffix;
		}

		// Any kind other than Unset, which EA shares, returns here. Only Unset entries get a node
		// name appended.
		if (this.Kind != PriorityLevel.Unset)
		{
			return text;
		}

		// RouteHelpers.GetElementNode looks up a node for this entry. When it returns null, the
		// text stays as built so far.
		var node = RouteHelpers.GetElementNode(this);
		if (node != null)
		{
			text += Module1.wp<string>(57279300u) + node.Name;
		}

		return text;
	}

	public override string ToString()
	{
		// Delegating here means display, sorting and CompareTo all see the same text.
		return this.ToString4();
	}

	public int CompareTo(object obj)
	{
		// Orders entries by display text, using the StringComparison value Module1.xf returns. obj
		// may be of any type, since only its ToString is used, but it must not be null.
		return string.Compare(this.ToString(), obj.ToString(), (System.StringComparison)Module1.xf<int>(887652438u));
	}
}

[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
class WeightedSource
{
	public enum SourceCategory : int
	{
		Standard = 0,
		Extended = 1,
		// FeatureLoader's marking ends: Start gives Primary, End Secondary.
		Primary = Standard,
		Secondary = Extended,
	}


	// Fields
	private Point2D source;

	private SourceCategory category;

	/// <summary>
	/// The setter checks no range and accepts any double, NaN included.
	/// </summary>
	private double weight;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public Point2D Source
	{
		get { return this.source; }
		set { this.source = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public SourceCategory Category
	{
		get { return this.category; }
		set { this.category = value; }
	}

	[AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Weight
	{
		get { return this.weight; }
		set { this.weight = value; }
	}
}

/// <summary>
/// Holds one Label string as member 1. ChartSettings and Shape each keep a list of these as their
/// member 102.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
class LabelItem
{
	// Fields
	private string label;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Label
	{
		get { return this.label; }
		set { this.label = value; }
	}
}

/// <summary>
/// Left and Top are stored as members 1 and 2, with no range checks.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
class Point2D2
{
	// Fields
	private double left;

	private double top;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Left
	{
		get { return this.left; }
		set { this.left = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Top
	{
		get { return this.top; }
		set { this.top = value; }
	}
}

/// <summary>
/// Member numbers jump: 1, 11, 12, 21, 22, 31, 41 and 102. Stored data is keyed by these numbers,
/// so they must not change.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
class ChartSettings
{
	// Fields
	private System.Collections.Generic.Dictionary<int, float> scores;

	private int revision;

	private float scale;

	private string title;

	private string description;

	private float opacity;

	private System.Drawing.Image thumbnail;

	private System.Collections.Generic.List<LabelItem> labels;


	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Collections.Generic.Dictionary<int, float> Scores
	{
		get { return this.scores; }
		set { this.scores = value; }
	}

	[AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Revision
	{
		get { return this.revision; }
		set { this.revision = value; }
	}

	[AqlaSerializer.SerializableMember(12, AqlaSerializer.ValueFormat.NotSpecified)]
	public float Scale
	{
		get { return this.scale; }
		set { this.scale = value; }
	}

	[AqlaSerializer.SerializableMember(21, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Title
	{
		get { return this.title; }
		set { this.title = value; }
	}

	[AqlaSerializer.SerializableMember(22, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Description
	{
		get { return this.description; }
		set { this.description = value; }
	}

	[AqlaSerializer.SerializableMember(31, AqlaSerializer.ValueFormat.NotSpecified)]
	public float Opacity
	{
		get { return this.opacity; }
		set { this.opacity = value; }
	}

	[AqlaSerializer.SerializableMember(41, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Drawing.Image Thumbnail
	{
		get { return this.thumbnail; }
		set { this.thumbnail = value; }
	}

	[AqlaSerializer.SerializableMember(102, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Collections.Generic.List<LabelItem> Labels
	{
		get { return this.labels; }
		set { this.labels = value; }
	}

	/// <summary>
	/// The names IconRenderer and WidgetForm read the two values of the package's settings section
	/// under (PackageScanner.LoadSettings): AWB is the whole number (Revision; above the threshold
	/// the package's own icon is used), MaxValue the decimal one (Scale; above the threshold it
	/// replaces the gauge's fixed limit).
	/// </summary>
	public int AWB
	{
		// AWB reads and writes the same field as Revision. It has no member number of its own and
		// reaches stored data only through member 11.
		get { return this.revision; }
		set { this.revision = value; }
	}

	/// <summary>
	/// MaxValue shares the scale field with Scale, so a write through either one is what member 12
	/// stores.
	/// </summary>
	public float MaxValue
	{
		get { return this.scale; }
		set { this.scale = value; }
	}
}

/// <summary>
/// A point-like map item, ordered by its ToString text and placed through Ev and bD, which read the
/// width and height fields.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
class Glyph : System.IComparable, MapItem
{
	// Fields
	private string code;

	private string name;

	/// <summary>
	/// Width and height carry no member number, so with implicit fields off the serializer leaves
	/// them out. A position set through Ev and bD is not stored with the other members.
	/// </summary>
	private double width;

	private double height;

	private float zoom;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Code
	{
		get { return this.code; }
		set { this.code = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Name
	{
		get { return this.name; }
		set { this.name = value; }
	}

	public double GetWidth()
	{
		return this.width;
	}

	public void SetWidth(double value)
	{
		this.width = value;
	}

	public double GetHeight()
	{
		return this.height;
	}

	public void SetHeight(double value)
	{
		this.height = value;
	}

	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get => GetWidth(); set => SetWidth(value); }

	/// <summary>
	/// bD reads and writes the height field, which is why GetBounds uses it as the X coordinate.
	/// </summary>
	public double bD { get => GetHeight(); set => SetHeight(value); }

	[AqlaSerializer.SerializableMember(5, AqlaSerializer.ValueFormat.NotSpecified)]
	public float Zoom
	{
		get { return this.zoom; }
		set { this.zoom = value; }
	}


	// Methods
	public override string ToString()
	{
		// Joins Name, a string from Module1.xf, Code, then a string from Module1.wp. Because Name
		// leads, CompareTo orders glyphs by Name before Code.
		return (this.Name + Module1.xf<string>(1995714494u)) + this.Code + Module1.wp<string>(4268259691u);
	}

	public System.Drawing.RectangleF GetBounds()
	{
		// X comes from the height field (bD) and Y from the width field (Ev), each cast to float.
		// The size comes from Module1.wr and Module1.xa, not from this glyph.
		return new System.Drawing.RectangleF((float)this.GetHeight(), (float)this.GetWidth(), Module1.wr<float>(4136959822u), Module1.xa<float>(3702629010u));
	}

	public int CompareTo(object obj)
	{
		// Uses the same rule as TaggedEntry.CompareTo: it compares ToString texts, and obj must
		// not be null.
		return string.Compare(this.ToString(), obj.ToString(), (System.StringComparison)Module1.xf<int>(887652438u));
	}
}

/// <summary>
/// A map item bounded by four edges and carrying a point list. Its map position is the middle of
/// those edges.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
class Shape : System.IComparable, MapItem
{
	// Types
	internal enum CapStyle : int
	{
		None = 0,
		Round = 1,
		Square = 2,
		Arrow = 3,
		Diamond = 4,
		// ChartFileImporter's speed and altitude kinds.
		Default = 5,
		Triangle = 6,
		Flat = 7,
	}

	internal enum ShapeKind : int
	{
		None = 0,
		Line = 1,
		Dash = 2,
		Dot = 3,
		Arc = 4,
		Wave = 5,
		Zigzag = 6,
		Spiral = 7,
		Star = 8,
		Hexagon = 9,
		Pentagon = 10,
		Octagon = 11,
		Rectangle = 12,
		Ellipse = 13,
		Cross = 14,
		Plus = 15,
		Minus = 16,
		Diamond = 17,
		Heart = 18,
		Cloud = 19,
		Arrow = 20,
		Bracket = 21,
		Brace = 22,
		Bubble = 23,
		/// <summary>
		/// The values jump from 23 to 101. Since the numbers are what gets stored, any new kind
		/// needs an unused number.
		/// </summary>
		Custom = 101,
		Imported = 102,
		Shared = 103,
		Embedded = 104,
		// The ATC waypoint types ChartFileImporter reads from flight plan files.
		Both = 105,
		Box = 106,
		Circle = 107,
		Helipad = 108,
		Approach = 109,
		Beacon = 110,
		Sweep = 111,
		Tacan = 112,
		Unspecified = 113,
		VisualPoint = 114,
	}


	// Fields
	private string name;

	private ShapeKind format;

	private double top;

	private double bottom;

	private double left;

	private double right;

	private float scaleX;

	private float scaleY;

	private CapStyle startCap;

	private CapStyle endCap;

	/// <summary>
	/// Null until assigned, since nothing in this class creates the list.
	/// </summary>
	private System.Collections.Generic.List<ShapePoint> points;

	private Runway style;

	private string legacyFiles;

	private System.Collections.Generic.List<LabelItem> labels;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Name
	{
		get { return this.name; }
		set { this.name = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public ShapeKind Format
	{
		get { return this.format; }
		set { this.format = value; }
	}

	[AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Top
	{
		get { return this.top; }
		set { this.top = value; }
	}

	[AqlaSerializer.SerializableMember(4, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Bottom
	{
		get { return this.bottom; }
		set { this.bottom = value; }
	}

	[AqlaSerializer.SerializableMember(5, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Left
	{
		get { return this.left; }
		set { this.left = value; }
	}

	[AqlaSerializer.SerializableMember(6, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Right
	{
		get { return this.right; }
		set { this.right = value; }
	}

	[AqlaSerializer.SerializableMember(7, AqlaSerializer.ValueFormat.NotSpecified)]
	public float ScaleX
	{
		get { return this.scaleX; }
		set { this.scaleX = value; }
	}

	[AqlaSerializer.SerializableMember(8, AqlaSerializer.ValueFormat.NotSpecified)]
	public float ScaleY
	{
		get { return this.scaleY; }
		set { this.scaleY = value; }
	}

	[AqlaSerializer.SerializableMember(9, AqlaSerializer.ValueFormat.NotSpecified)]
	public CapStyle StartCap
	{
		get { return this.startCap; }
		set { this.startCap = value; }
	}

	[AqlaSerializer.SerializableMember(10, AqlaSerializer.ValueFormat.NotSpecified)]
	public CapStyle EndCap
	{
		get { return this.endCap; }
		set { this.endCap = value; }
	}

	[AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Collections.Generic.List<ShapePoint> Points
	{
		get { return this.points; }
		set { this.points = value; }
	}

	[AqlaSerializer.SerializableMember(12, AqlaSerializer.ValueFormat.NotSpecified)]
	public Runway Style
	{
		get { return this.style; }
		set { this.style = value; }
	}

	/// <summary>
	/// Still serialized as member 101. The Obsolete mark only raises compiler warnings where the
	/// property is used.
	/// </summary>
	[System.Obsolete("use SourceFiles instead")]

	[AqlaSerializer.SerializableMember(101, AqlaSerializer.ValueFormat.NotSpecified)]
	public string LegacyFiles
	{
		get { return this.legacyFiles; }
		set { this.legacyFiles = value; }
	}

	[AqlaSerializer.SerializableMember(102, AqlaSerializer.ValueFormat.NotSpecified)]
	public System.Collections.Generic.List<LabelItem> Labels
	{
		get { return this.labels; }
		set { this.labels = value; }
	}

	// Methods
	public string ToString3()
	{
		// Display text is Name alone, so a null Name gives a null result.
		return this.Name;
	}

	public override string ToString()
	{
		return this.ToString3();
	}

	public int CompareTo(object obj)
	{
		// Unlike the other CompareTo methods in this file, this one takes its StringComparison
		// value from Module1.xa with its own key.
		return string.Compare(this.ToString(), obj.ToString(), (System.StringComparison)Module1.xa<int>(3702629010u));
	}

	public double GetCenterY()
	{
		// Midpoint of Top and Bottom. For example, Top 10 and Bottom 30 give 30 minus 20/2, which
		// is 20.
		return this.Bottom - ((this.Bottom - this.Top) / 2.0);
	}

	/// <summary>
	/// Ignores value, so the center follows only from the edges.
	/// </summary>
	public void SetCenterY(double value)
	{
	}

	public double GetCenterX()
	{
		// Midpoint of Left and Right. For example, Left 5 and Right 15 give 15 minus 10/2, which
		// is 10.
		return this.Right - ((this.Right - this.Left) / 2.0);
	}

	public void SetCenterX(double value)
	{
	}

	// The MapItem position: Ev is the latitude, bD the longitude.
	public double Ev { get => GetCenterY(); set => SetCenterY(value); }

	/// <summary>
	/// Ev and bD change only when the edges change, and assigning to them has no effect.
	/// </summary>
	public double bD { get => GetCenterX(); set => SetCenterX(value); }

	public System.Drawing.RectangleF GetBounds()
	{
		// Left and Top form the origin, and the size is the difference between opposite edges.
		// Left 5, Right 15, Top 10 and Bottom 30 give (5, 10, 10, 20); if Right is below Left or
		// Bottom is below Top, the size comes out negative.
		return new System.Drawing.RectangleF((float)this.Left, (float)this.Top, (float)(this.Right - this.Left), (float)(this.Bottom - this.Top));
	}
}

/// <summary>
/// One point in a Shape's Points list: coordinates, a radius, a flag byte and a kind.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
class ShapePoint
{
	internal enum PointKind : int
	{
		Zero = 0,
		One = 1,
		Two = 2,
		Three = 3,
		Four = 4,
		Five = 5,
		Six = 6,
		// FeatureLoader's shape point kinds: the SectionRecord entry kinds (2 pair, 3 indexed, 4 marker with
		// IsStart, 5 marker without, 6 timed arc), None the zero value.
		None = Zero,
		Pair = Two,
		Indexed = Three,
		FilledMarker = Four,
		Marker = Five,
		Arc = Six,
		// ChartFileImporter's flight plan point roles.
		Enroute = 7,
		Leg = 8,
		DepartureLeg = 9,
		ArrivalLeg = 10,
		Airport = 11,
		Start = 12,
		Intermediate = 13,
		Altitude = 14,
		Airway = 15,
		Hidden = 16,
	}


	// Fields
	private double x;

	private double y;

	private float radius;

	/// <summary>
	/// A raw byte stored as member 4; this class defines no meaning for its bits.
	/// </summary>
	private byte flags;

	private PointKind kind;


	// Properties
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public double X
	{
		get { return this.x; }
		set { this.x = value; }
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public double Y
	{
		get { return this.y; }
		set { this.y = value; }
	}

	[AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
	public float Radius
	{
		get { return this.radius; }
		set { this.radius = value; }
	}

	[AqlaSerializer.SerializableMember(4, AqlaSerializer.ValueFormat.NotSpecified)]
	public byte Flags
	{
		get { return this.flags; }
		set { this.flags = value; }
	}

	[AqlaSerializer.SerializableMember(5, AqlaSerializer.ValueFormat.NotSpecified)]
	public PointKind Kind
	{
		get { return this.kind; }
		set { this.kind = value; }
	}
}
