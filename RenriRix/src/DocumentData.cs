/*
 * Declares the document's saved object graph for AqlaSerializer: a DocumentData root that holds a
 * spatial index, raw byte buffers and string-keyed dictionaries, plus a family of record classes.
 * Every type sets ImplicitFields to None, so only properties marked SerializableMember are written
 * or read, each under its numeric tag. Envelope registers sixteen derived classes by tag, seven of
 * them declared here, so a stored Envelope is rebuilt as the right subclass, and any Envelope can
 * carry a Node as Content. Apart from Envelope.Describe, the classes are plain property holders
 * over private fields.
 */
using System.Collections.Generic;
using AqlaSerializer;

/// <summary>
/// With ImplicitFields set to None, a field is saved only through a property tagged with
/// SerializableMember. A new field added without a tag is silently left out of saved data.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class DocumentData
{
	/// <summary>
	/// The backing fields start as null and nothing in this class creates them. A fresh
	/// DocumentData therefore has no index, buffers or dictionaries until a setter or the
	/// deserializer assigns them, and callers must allow for null.
	/// </summary>
	private SpatialIndex root;

	/// <summary>
	/// This is a jagged array: each entry is a separate byte array, and entries may differ in
	/// length.
	/// </summary>
	private byte[][] buffers;

	/// <summary>
	/// ItemsByName, Lookup and Extras all map strings to CoordinateSet, but they are separate maps
	/// stored under tags 101, 111 and 121. Nothing here stops the same key from appearing in more
	/// than one of them.
	/// </summary>
	private Dictionary<string, CoordinateSet> itemsByName;

	private Dictionary<string, LayerGroup> handlers;

	private Dictionary<string, CoordinateSet> lookup;

	private Dictionary<string, string> labels;

	private Dictionary<string, CoordinateSet> extras;

	private Dictionary<string, ValueKind> kinds;

	/// <summary>
	/// The number in SerializableMember is the tag the data is stored under. Saved data maps back
	/// only while each property keeps its number, so renumbering or reusing one, such as 1 here or
	/// 51 on Buffers, changes where old values land.
	/// </summary>
	[SerializableMember(1, ValueFormat.NotSpecified)]
	public SpatialIndex Root
	{
		get {
			return this.root;
		}
		set { this.root = value; }
	}

	[SerializableMember(51, ValueFormat.NotSpecified)]
	public byte[][] Buffers
	{
		get {
			return this.buffers;
		}
		set { this.buffers = value; }
	}

	[SerializableMember(101, ValueFormat.NotSpecified)]
	public Dictionary<string, CoordinateSet> ItemsByName
	{
		get {
			return this.itemsByName;
		}
		// The setter stores the given reference as is. A caller that edits the same dictionary
		// after assigning it also changes the document's contents.
		set { this.itemsByName = value; }
	}

	[SerializableMember(102, ValueFormat.NotSpecified)]
	public Dictionary<string, LayerGroup> Handlers
	{
		get {
			return this.handlers;
		}
		set { this.handlers = value; }
	}

	[SerializableMember(111, ValueFormat.NotSpecified)]
	public Dictionary<string, CoordinateSet> Lookup
	{
		get {
			return this.lookup;
		}
		set { this.lookup = value; }
	}

	[SerializableMember(112, ValueFormat.NotSpecified)]
	public Dictionary<string, string> Labels
	{
		get {
			return this.labels;
		}
		set { this.labels = value; }
	}

	[SerializableMember(121, ValueFormat.NotSpecified)]
	public Dictionary<string, CoordinateSet> Extras
	{
		get {
			return this.extras;
		}
		set { this.extras = value; }
	}

	[SerializableMember(122, ValueFormat.NotSpecified)]
	public Dictionary<string, ValueKind> Kinds
	{
		get {
			return this.kinds;
		}
		set { this.kinds = value; }
	}
	/// <summary>
	/// The members take the implicit values 0 to 3 in declaration order, so Zero is 0 and Three is
	/// 3. Inserting or reordering members changes the number behind existing values in Kinds.
	/// </summary>
	internal enum ValueKind
	{
		Zero,

		One,

		Two,

		Three
	}
}
/// <summary>
/// Each SerializeDerivedType pairs a tag with a subclass, so reading an Envelope back rebuilds that
/// subclass; for example, tag 16 gives Shape2 and tag 15 gives Frame. The tags run from 1 to 16
/// with no repeats, and the order of the attributes does not matter. Content uses tag 21, outside
/// that range, because a type's member tags and derived-type tags must not collide.
/// </summary>
[SerializeDerivedType(14, typeof(Span))]
[SerializeDerivedType(8, typeof(ValueRecord))]
[SerializeDerivedType(10, typeof(Guard))]
[SerializeDerivedType(13, typeof(RangeRule))]
[SerializeDerivedType(9, typeof(SampleRecord))]
[SerializeDerivedType(11, typeof(Condition))]
[SerializeDerivedType(12, typeof(Annotation))]
[SerializeDerivedType(2, typeof(OffsetRecord))]
[SerializeDerivedType(3, typeof(WeightRecord))]
[SerializeDerivedType(4, typeof(ScoreRecord))]
[SerializeDerivedType(16, typeof(Shape2))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(1, typeof(TotalRecord))]
[SerializeDerivedType(7, typeof(PriceRecord))]
[SerializeDerivedType(15, typeof(Frame))]
[SerializeDerivedType(5, typeof(CountRecord))]
[SerializeDerivedType(6, typeof(RateRecord))]
class Envelope : TimingConfig
{
	private Node content;

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public Node Content
	{
		get {
			return this.content;
		}
		set { this.content = value; }
	}

	/// <summary>
	/// Returns the text of Content through the Node's own ToString when Content is set. When
	/// Content is null it returns string.Empty instead of throwing, so callers get text even for an
	/// Envelope without content.
	/// </summary>
	public string Describe()
	{
		if (Content != null) {
			return Content.ToString();
		}
		return string.Empty;
	}
}

/// <summary>
/// Sample2 derives from TimingConfig directly, not from Envelope. It is therefore not among
/// Envelope's derived types and cannot be read back where an Envelope is expected.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Sample2 : TimingConfig
{
	private int id;

	private string label;

	private double weight;

	private int count;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Label
	{
		get {
			return this.label;
		}
		set { this.label = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Weight
	{
		get {
			return this.weight;
		}
		set { this.weight = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Count
	{
		get {
			return this.count;
		}
		set { this.count = value; }
	}
}

/// <summary>
/// Tags 1 to 4 are numbered within Coordinate alone. They can repeat numbers used by unrelated
/// classes, because each class numbers its own members.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Coordinate : TimingConfig
{
	private double x;

	private double y;

	private int index3;

	private int total;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public double X
	{
		get {
			return this.x;
		}
		set { this.x = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public double Y
	{
		get {
			return this.y;
		}
		set { this.y = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public int Index3
	{
		get {
			return this.index3;
		}
		set { this.index3 = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Total
	{
		get {
			return this.total;
		}
		set { this.total = value; }
	}
}

/// <summary>
/// Marker is a flat record with the same tag layout as Sample2, an int, a string and two more
/// members under tags 1 to 4. The two differ in their third member's type, int here and double
/// there.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Marker : TimingConfig
{
	private int id;

	private string title;

	private int level2;

	private int count;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Title
	{
		get {
			return this.title;
		}
		set { this.title = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public int Level2
	{
		get {
			return this.level2;
		}
		set { this.level2 = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Count
	{
		get {
			return this.count;
		}
		set { this.count = value; }
	}
}

/// <summary>
/// Shape2 is stored as Envelope's derived type 16. Its own tags 1 to 6 live in Shape2's part of the
/// data, so they do not clash with Envelope's tag 1 for TotalRecord or 21 for Content.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Shape2 : Envelope
{
	private int id;

	private string title;

	private double width;

	private double height;

	private int count;

	private double scale;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Title
	{
		get {
			return this.title;
		}
		set { this.title = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Width
	{
		get {
			return this.width;
		}
		set { this.width = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Height
	{
		get {
			return this.height;
		}
		set { this.height = value; }
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Count
	{
		get {
			return this.count;
		}
		set { this.count = value; }
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Scale
	{
		get {
			return this.scale;
		}
		set { this.scale = value; }
	}
}

/// <summary>
/// Tally is the smallest record here: just an Id and a Count under tags 1 and 2.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Tally : TimingConfig
{
	private int id;

	private int count;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public int Count
	{
		get {
			return this.count;
		}
		set { this.count = value; }
	}
}

/// <summary>
/// Frame is stored as Envelope's derived type 15, with its members under tags 1 to 6. Left and Top
/// are plain doubles, and nothing here checks or limits their values.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Frame : Envelope
{
	private int id;

	private string title;

	private double left;

	private double top;

	private int index2;

	private double scale;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Title
	{
		get {
			return this.title;
		}
		set { this.title = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Left
	{
		get {
			return this.left;
		}
		set { this.left = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Top
	{
		get {
			return this.top;
		}
		set { this.top = value; }
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Index2
	{
		get {
			return this.index2;
		}
		set { this.index2 = value; }
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Scale
	{
		get {
			return this.scale;
		}
		set { this.scale = value; }
	}
}

/// <summary>
/// Span is stored as Envelope's derived type 14. Start and End are saved exactly as set, and
/// nothing here keeps Start at or below End.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Span : Envelope
{
	private int id;

	private string name;

	private double start;

	private double end;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Name
	{
		get {
			return this.name;
		}
		set { this.name = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Start
	{
		get {
			return this.start;
		}
		set { this.start = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double End
	{
		get {
			return this.end;
		}
		set { this.end = value; }
	}
}

/// <summary>
/// RangeRule is stored as Envelope's derived type 13. Low and High are kept as given with no
/// ordering check, and Enabled2 defaults to false until it is set.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class RangeRule : Envelope
{
	private int id;

	private string code;

	private double low;

	private double high;

	private int rank;

	private double weight;

	private int priority;

	private double scale;

	private bool enabled;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Code
	{
		get {
			return this.code;
		}
		set { this.code = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Low
	{
		get {
			return this.low;
		}
		set { this.low = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double High
	{
		get {
			return this.high;
		}
		set { this.high = value; }
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Rank
	{
		get {
			return this.rank;
		}
		set { this.rank = value; }
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Weight
	{
		get {
			return this.weight;
		}
		set { this.weight = value; }
	}

	/// <summary>
	/// The property name differs from its backing field, priority, but saved data goes only by tag
	/// 7, not by either name.
	/// </summary>
	[SerializableMember(7, ValueFormat.NotSpecified)]
	public int Priority2
	{
		get {
			return this.priority;
		}
		set { this.priority = value; }
	}

	[SerializableMember(8, ValueFormat.NotSpecified)]
	public double Scale
	{
		get {
			return this.scale;
		}
		set { this.scale = value; }
	}

	[SerializableMember(9, ValueFormat.NotSpecified)]
	public bool Enabled2
	{
		get {
			return this.enabled;
		}
		set { this.enabled = value; }
	}
}

/// <summary>
/// Annotation is stored as Envelope's derived type 12. Unlike its siblings it has no Id, only Text,
/// Offset and Distance under tags 1 to 3.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Annotation : Envelope
{
	private string text;

	private double offset;

	private double distance;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public string Text
	{
		get {
			return this.text;
		}
		set { this.text = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public double Offset
	{
		get {
			return this.offset;
		}
		set { this.offset = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Distance
	{
		get {
			return this.distance;
		}
		set { this.distance = value; }
	}
}

/// <summary>
/// Condition is stored as Envelope's derived type 11. It shares with Guard the same seven member
/// types under the same tags, so in saved data only the derived-type tags, 11 and 10, tell the two
/// apart. Swapping those tags would read each one back as the other.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Condition : Envelope
{
	private int id;

	private string description;

	private double minimum;

	private double maximum;

	private int priority;

	private double scale;

	private bool enabled;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Description
	{
		get {
			return this.description;
		}
		set { this.description = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Minimum
	{
		get {
			return this.minimum;
		}
		set { this.minimum = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Maximum
	{
		get {
			return this.maximum;
		}
		set { this.maximum = value; }
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Priority4
	{
		get {
			return this.priority;
		}
		set { this.priority = value; }
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Scale
	{
		get {
			return this.scale;
		}
		set { this.scale = value; }
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool Enabled4
	{
		get {
			return this.enabled;
		}
		set { this.enabled = value; }
	}
}

/// <summary>
/// Guard is stored as Envelope's derived type 10, with the same member layout as Condition. Minimum
/// and Maximum are saved as set, with no check that Minimum is at or below Maximum.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Guard : Envelope
{
	private int id;

	private string description;

	private double minimum;

	private double maximum;

	private int priority;

	private double scale;

	private bool enabled;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get {
			return this.id;
		}
		set { this.id = value; }
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Description
	{
		get {
			return this.description;
		}
		set { this.description = value; }
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Minimum
	{
		get {
			return this.minimum;
		}
		set { this.minimum = value; }
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Maximum
	{
		get {
			return this.maximum;
		}
		set { this.maximum = value; }
	}

	/// <summary>
	/// Saved data uses tag 5 here, as Condition's Priority4 does. Renaming the property does not
	/// affect stored data, but changing the tag does.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Priority3
	{
		get {
			return this.priority;
		}
		set { this.priority = value; }
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Scale
	{
		get {
			return this.scale;
		}
		set { this.scale = value; }
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool Enabled3
	{
		get {
			return this.enabled;
		}
		set { this.enabled = value; }
	}
}
