/*
 * Defines the data classes of a map document, which AqlaSerializer reads and writes through
 * explicit member numbers. With ImplicitFieldsMode.None, only members tagged SerializableMember
 * are stored. MapDocument holds the metadata, the page sheets, the items and a SpatialIndex.
 * SpatialIndex keeps name and category lookups for ReportSource and LabelItem items next to a
 * SpatialTree that answers rectangle queries. Add2 and Remove update the lookups and the tree
 * together. Waypoints list their RouteSegments, and each segment refers back to its two Waypoints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// The numbers in SerializableMember are the stored keys, so renumbering a member stops existing
/// data from matching it; each number must stay unique within its type.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Placement
{
	public Placement()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public GeoPosition Origin
	{
		get
		{
			return this.origin;
		}
		set
		{
			this.origin = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public Placement.PlacementMode Mode
	{
		get
		{
			return this.mode;
		}
		set
		{
			this.mode = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Scale
	{
		get
		{
			return this.scale;
		}
		set
		{
			this.scale = value;
		}
	}

	private GeoPosition origin;

	private Placement.PlacementMode mode;

	private double scale;

	/// <summary>
	/// Members take the values 0 and 1 in declaration order, so inserting or reordering members
	/// changes what stored values mean.
	/// </summary>
	public enum PlacementMode
	{
		Unspecified,
		Relative
	}
}


[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CaptionItem
{
	public CaptionItem()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public string Text
	{
		get
		{
			return this.text;
		}
		set
		{
			this.text = value;
		}
	}

	private string text;
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Point2D
{
	public Point2D()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public double X
	{
		get
		{
			return this.x;
		}
		set
		{
			this.x = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public double Y
	{
		get
		{
			return this.y;
		}
		set
		{
			this.y = value;
		}
	}

	private double x;

	private double y;
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PageLayout
{
	public PageLayout()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public Dictionary<int, float> Widths
	{
		get
		{
			return this.widths;
		}
		set
		{
			this.widths = value;
		}
	}

	/// <summary>
	/// Member numbers need not be contiguous (1, 11, 12, 21, 22, 31, 41, 102 here); only their
	/// uniqueness and stability matter.
	/// </summary>
	[SerializableMember(11, ValueFormat.NotSpecified)]
	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified)]
	public float Scale
	{
		get
		{
			return this.scale;
		}
		set
		{
			this.scale = value;
		}
	}

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	[SerializableMember(22, ValueFormat.NotSpecified)]
	public string Description
	{
		get
		{
			return this.description;
		}
		set
		{
			this.description = value;
		}
	}

	[SerializableMember(31, ValueFormat.NotSpecified)]
	public float Opacity
	{
		get
		{
			return this.opacity;
		}
		set
		{
			this.opacity = value;
		}
	}

	/// <summary>
	/// The getter returns the stored Image instance itself, so a caller that disposes it also
	/// disposes the layout's thumbnail.
	/// </summary>
	[SerializableMember(41, ValueFormat.NotSpecified)]
	public Image Thumbnail
	{
		get
		{
			return this.thumbnail;
		}
		set
		{
			this.thumbnail = value;
		}
	}

	[SerializableMember(102, ValueFormat.NotSpecified)]
	public List<CaptionItem> Captions
	{
		get
		{
			return this.captions;
		}
		set
		{
			this.captions = value;
		}
	}

	private Dictionary<int, float> widths;

	private int index;

	private float scale;

	private string title;

	private string description;

	private float opacity;

	private Image thumbnail;

	private List<CaptionItem> captions;
}

/// <summary>
/// Sorts by its "Caption,Code" text and places itself on the map through GetBounds; the weight and
/// height fields carry no SerializableMember, so only code, caption and priority are stored.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LabelItem : IComparable, ISpatialItem
{
	public LabelItem()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public string Code
	{
		get
		{
			return this.code;
		}
		set
		{
			this.code = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Caption
	{
		get
		{
			return this.caption;
		}
		set
		{
			this.caption = value;
		}
	}

	/// <summary>
	/// GetBounds uses weight as the vertical coordinate and height as the horizontal one.
	/// </summary>
	public double GetWeight()
	{
		return this.weight;
	}

	public void SetWeight(double b)
	{
		this.weight = b;
	}

	public double GetHeight()
	{
		return this.height;
	}

	public void SetHeight(double b)
	{
		this.height = b;
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public float Priority
	{
		get
		{
			return this.priority;
		}
		set
		{
			this.priority = value;
		}
	}

	public override string ToString()
	{
		return this.Caption + "," + this.Code;
	}

	/// <summary>
	/// Places the box's corner at (height, weight) with a fixed size of 36 by 24; for example,
	/// height 10 and weight 20 cover x 10 to 46 and y 20 to 44.
	/// </summary>
	public RectangleF GetBounds()
	{
		return new RectangleF((float)this.GetHeight(), (float)this.GetWeight(), 36f, 24f);
	}

	/// <summary>
	/// Compares the ordinal text of both sides, so a LabelItem can be ordered against any object by
	/// its ToString; a null obj throws NullReferenceException.
	/// </summary>
	public int CompareTo(object obj)
	{
		return string.Compare(this.ToString(), obj.ToString(), StringComparison.Ordinal);
	}

	private string code;

	private string caption;

	private double weight;

	private double height;

	private float priority;
}


/// <summary>
/// EnumPassthru is set here, so Kind is handled by the serializer's enum passthrough setting.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class FeatureRecord
{
	public FeatureRecord()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public double X
	{
		get
		{
			return this.x;
		}
		set
		{
			this.x = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public double Y
	{
		get
		{
			return this.y;
		}
		set
		{
			this.y = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public float Size
	{
		get
		{
			return this.size;
		}
		set
		{
			this.size = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public byte Flags
	{
		get
		{
			return this.flags;
		}
		set
		{
			this.flags = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public FeatureRecord.FeatureKind Kind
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

	private double x;

	private double y;

	private float size;

	private byte flags;

	private FeatureRecord.FeatureKind kind;

	/// <summary>
	/// Values run from None = 0 to Group = 6 in declaration order.
	/// </summary>
	internal enum FeatureKind
	{
		None,
		Point,
		Line,
		Polygon,
		Text,
		Arc,
		Group
	}
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class RouteSegment
{
	public RouteSegment()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public RouteSegment.SegmentCode Code
	{
		get
		{
			return this.code;
		}
		set
		{
			this.code = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public float Length
	{
		get
		{
			return this.length;
		}
		set
		{
			this.length = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public float Cost
	{
		get
		{
			return this.cost;
		}
		set
		{
			this.cost = value;
		}
	}

	/// <summary>
	/// ValueFormat.Reference tracks the Waypoint as an object reference, so segments that share an
	/// endpoint restore to one shared instance, and the cycle Waypoint to Segments to From/To can
	/// be written.
	/// </summary>
	[SerializableMember(5, ValueFormat.Reference)]
	public Waypoint From
	{
		get
		{
			return this.from;
		}
		set
		{
			this.from = value;
		}
	}

	[SerializableMember(6, ValueFormat.Reference)]
	public Waypoint To
	{
		get
		{
			return this.to;
		}
		set
		{
			this.to = value;
		}
	}

	private string name;

	private RouteSegment.SegmentCode code;

	private float length;

	private float cost;

	private Waypoint from;

	private Waypoint to;

	/// <summary>
	/// Values run from Start = 0 to Skip = 3 in declaration order.
	/// </summary>
	internal enum SegmentCode
	{
		Start,
		Continue,
		Stop,
		Skip
	}
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SpatialIndex
{
	/// <summary>
	/// Leaves tree and bounds unset; Depth, Add2, Query, RegisterHandler and Remove all dereference
	/// tree, so they need a tree assigned first, such as by reading member 1.
	/// </summary>
	private SpatialIndex()
	{
	}

	/// <summary>
	/// The rectangle sets the extent of the new SpatialTree and is kept as member 2.
	/// </summary>
	public SpatialIndex(RectangleF b)
	{
		this.bounds = b;
		this.tree = new SpatialTree(b);
	}

	public Dictionary<string, ReportSource> ItemsByName
	{
		get
		{
			return this.itemsByName;
		}
	}

	public Dictionary<string, Dictionary<string, List<ReportSource>>> ItemsByCategory
	{
		get
		{
			return this.itemsByCategory;
		}
	}

	public Dictionary<string, LabelItem> LabelsByName
	{
		get
		{
			return this.labelsByName;
		}
	}

	public int Depth
	{
		get
		{
			return this.tree.Depth;
		}
	}

	/// <summary>
	/// Fills the lookup dictionaries before adding to the tree, so a duplicate or null Name or Code
	/// throws from Dictionary.Add and the tree stays unchanged. A ReportSource with a Category but
	/// an empty Subcategory gets an empty category map and no list entry. Items that are neither
	/// ReportSource nor LabelItem go only into the tree.
	/// </summary>
	public void Add2(ISpatialItem b)
	{
		ReportSource source = b as ReportSource;
		LabelItem label = b as LabelItem;
		if (source != null)
		{
			this.ItemsByName.Add(source.Name, source);
			if (!string.IsNullOrEmpty(source.Category))
			{
				if (!this.ItemsByCategory.ContainsKey(source.Category))
				{
					// The category map is created before Subcategory is checked, which is why an
					// empty subcategory still leaves a category key behind.
					this.ItemsByCategory.Add(source.Category, new Dictionary<string, List<ReportSource>>());
				}
				if (!string.IsNullOrEmpty(source.Subcategory))
				{
					Dictionary<string, List<ReportSource>> dictionary = this.ItemsByCategory[source.Category];
					if (!dictionary.ContainsKey(source.Subcategory))
					{
						dictionary.Add(source.Subcategory, new List<ReportSource>());
					}
					dictionary[source.Subcategory].Add(source);
				}
			}
		}
		else if (label != null)
		{
			this.LabelsByName.Add(label.Code, label);
		}
		this.tree.Add(b);
	}

	public List<ISpatialItem> Query(RectangleF b)
	{
		return this.tree.Query(b);
	}

	/// <summary>
	/// Searches a 0.0004-wide square centred on the point, with c on the horizontal axis and b on
	/// the vertical. For example, b = 48.1 and c = 11.5 cover x 11.4998 to 11.5002 and y 48.0998 to
	/// 48.1002. This matches Waypoint.GetBounds, which also puts Y horizontally, so
	/// Query(wp.GetX(), wp.GetY()) searches at a waypoint's corner.
	/// </summary>
	public List<ISpatialItem> Query(double b, double c)
	{
		return this.tree.Query(new RectangleF((float)(c - 0.0002), (float)(b - 0.0002), 0.0004f, 0.0004f));
	}

	/// <summary>
	/// Forwards the handler to the tree; MapDocument.ItemAction takes the SpatialTree as its
	/// argument.
	/// </summary>
	public void RegisterHandler(MapDocument.ItemAction b)
	{
		this.tree.RegisterHandler(b);
	}

	/// <summary>
	/// Missing keys are ignored, because Dictionary.Remove and the TryGetValue chain just return
	/// false. Emptied subcategory lists and category maps are kept. Removal by Name or Code drops
	/// whichever entry holds that key, even if it is a different instance.
	/// </summary>
	public void Remove(ISpatialItem b)
	{
		ReportSource source = b as ReportSource;
		LabelItem label = b as LabelItem;
		if (source != null)
		{
			this.ItemsByName.Remove(source.Name);
			Dictionary<string, List<ReportSource>> dictionary;
			List<ReportSource> list;
			if (!string.IsNullOrEmpty(source.Category) && !string.IsNullOrEmpty(source.Subcategory) && this.ItemsByCategory.TryGetValue(source.Category, out dictionary) && dictionary.TryGetValue(source.Subcategory, out list))
			{
				list.Remove(source);
			}
		}
		else if (label != null)
		{
			this.LabelsByName.Remove(label.Code);
		}
		this.tree.Remove(b);
	}

	/// <summary>
	/// These three lookups carry no SerializableMember, so only tree and bounds are stored; the
	/// lookups are filled only through Add2.
	/// </summary>
	private readonly Dictionary<string, ReportSource> itemsByName = new Dictionary<string, ReportSource>();

	private readonly Dictionary<string, Dictionary<string, List<ReportSource>>> itemsByCategory = new Dictionary<string, Dictionary<string, List<ReportSource>>>();

	private readonly Dictionary<string, LabelItem> labelsByName = new Dictionary<string, LabelItem>();

	/// <summary>
	/// The serializer assigns this readonly field when reading, replacing the null left by the
	/// private constructor.
	/// </summary>
	[SerializableMember(1, ValueFormat.NotSpecified)]
	private readonly SpatialTree tree;

	[SerializableMember(2, ValueFormat.NotSpecified)]
	private RectangleF bounds;
}

/// <summary>
/// Ordering uses Id only; the x and y fields are not stored, so a read-back Waypoint has position
/// 0,0 until SetX and SetY are called.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Waypoint : IComparable, ISpatialItem
{
	public Waypoint()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public string Id
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public string Note
	{
		get
		{
			return this.note;
		}
		set
		{
			this.note = value;
		}
	}

	/// <summary>
	/// X feeds the vertical side of GetBounds and the first argument of Location.
	/// </summary>
	public double GetX()
	{
		return this.x;
	}

	public void SetX(double b)
	{
		this.x = b;
	}

	public double GetY()
	{
		return this.y;
	}

	public void SetY(double b)
	{
		this.y = b;
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public List<RouteSegment> Segments
	{
		get
		{
			return this.segments;
		}
		set
		{
			this.segments = value;
		}
	}

	public override string ToString()
	{
		return this.Id;
	}

	/// <summary>
	/// When both Ids are null, string.Compare returns 0, and a null Id sorts before any non-null
	/// text.
	/// </summary>
	public int CompareTo(object obj)
	{
		return string.Compare(this.ToString(), obj.ToString(), StringComparison.Ordinal);
	}

	/// <summary>
	/// Builds a new Coordinate from X and Y on each read, so changing the returned value does not
	/// move the waypoint.
	/// </summary>
	public DateHelpers.Coordinate Location
	{
		get
		{
			return new DateHelpers.Coordinate(this.GetX(), this.GetY());
		}
	}

	/// <summary>
	/// The box starts at the point, with Y horizontal and X vertical, and extends 0.002 in each
	/// direction rather than being centred on the point.
	/// </summary>
	public RectangleF GetBounds()
	{
		return new RectangleF((float)this.GetY(), (float)this.GetX(), 0.002f, 0.002f);
	}

	private string id;

	private string label;

	private string note;

	private double x;

	private double y;

	private List<RouteSegment> segments;
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MapDocument
{
	public MapDocument()
	{
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Version
	{
		get
		{
			return this.version;
		}
		set
		{
			this.version = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public DateTime CreatedAt
	{
		get
		{
			return this.createdAt;
		}
		set
		{
			this.createdAt = value;
		}
	}

	[SerializableMember(11, ValueFormat.NotSpecified)]
	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified)]
	public string Author
	{
		get
		{
			return this.author;
		}
		set
		{
			this.author = value;
		}
	}

	[SerializableMember(13, ValueFormat.NotSpecified)]
	public string Company
	{
		get
		{
			return this.company;
		}
		set
		{
			this.company = value;
		}
	}

	[SerializableMember(14, ValueFormat.NotSpecified)]
	public string Copyright
	{
		get
		{
			return this.copyright;
		}
		set
		{
			this.copyright = value;
		}
	}

	[SerializableMember(15, ValueFormat.NotSpecified)]
	public string Comments
	{
		get
		{
			return this.comments;
		}
		set
		{
			this.comments = value;
		}
	}

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public string Keywords
	{
		get
		{
			return this.keywords;
		}
		set
		{
			this.keywords = value;
		}
	}

	[SerializableMember(22, ValueFormat.NotSpecified)]
	public int Width
	{
		get
		{
			return this.width;
		}
		set
		{
			this.width = value;
		}
	}

	[SerializableMember(23, ValueFormat.NotSpecified)]
	public int Height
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

	[SerializableMember(24, ValueFormat.NotSpecified)]
	public bool IsLocked
	{
		get
		{
			return this.isLocked;
		}
		set
		{
			this.isLocked = value;
		}
	}

	[SerializableMember(31, ValueFormat.NotSpecified)]
	public bool IsVisible
	{
		get
		{
			return this.isVisible;
		}
		set
		{
			this.isVisible = value;
		}
	}

	[SerializableMember(101, ValueFormat.NotSpecified)]
	public SpatialIndex Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}

	[SerializableMember(111, ValueFormat.NotSpecified)]
	public int[] Selection
	{
		get
		{
			return this.selection;
		}
		set
		{
			this.selection = value;
		}
	}

	/// <summary>
	/// Marked Obsolete but still tagged 121, so the serializer keeps reading and writing it.
	/// </summary>
	[SerializableMember(121, ValueFormat.NotSpecified), Obsolete]
	public List<string> LegacyTags
	{
		get
		{
			return this.legacyTags;
		}
		set
		{
			this.legacyTags = value;
		}
	}

	[SerializableMember(122, ValueFormat.NotSpecified)]
	public Dictionary<string, PageLayout> Sheets
	{
		get
		{
			return this.sheets;
		}
		set
		{
			this.sheets = value;
		}
	}

	[SerializableMember(131, ValueFormat.NotSpecified)]
	public List<MapItem> Items
	{
		get
		{
			return this.items;
		}
		set
		{
			this.items = value;
		}
	}

	/// <summary>
	/// Copied from FileFormat.CurrentVersion when the type initialises; the instance Version
	/// property holds the number stored with each document.
	/// </summary>
	public static readonly int CurrentVersion = FileFormat.CurrentVersion;

	private int version;

	private DateTime createdAt;

	private string title;

	private string author;

	private string company;

	private string copyright;

	private string comments;

	private string keywords;

	private int width;

	private int height;

	private bool isLocked;

	private bool isVisible;

	private SpatialIndex index;

	private int[] selection;

	private List<string> legacyTags;

	private Dictionary<string, PageLayout> sheets;

	private List<MapItem> items;

	/// <summary>
	/// The delegate type passed to SpatialIndex.RegisterHandler and then on to the SpatialTree.
	/// </summary>
	public delegate void ItemAction(SpatialTree obj);
}
