/*
 * Defines the serializable airport map model and a spatial index over it. Edge, Node and Facility
 * are MapItem types that SpatialIndex2 stores in a QuadTreeNode. An edge takes its position and
 * bounds from its Start and End nodes. Node bounds, Facility.Location and QueryAt's search box all
 * put longitude on X and latitude on Y. Insert also files facilities by key and by category and
 * subcategory, and glyphs by code, in lookups kept beside the tree. Every type uses AqlaSerializer
 * with implicit fields off, so only members tagged SerializableMember are written, each under its
 * number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// With ImplicitFields set to None, only tagged members are stored, and the tag number identifies
/// each value in stored data. Changing or reusing a number makes existing data load into the wrong
/// member or not at all. EnumPassthru lets Kind keep numbers that no EdgeKind name matches.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class Edge : MapItem
{
    private string label;
    private EdgeKind kind;
    private float width;
    private float height;
    private Node start;
    private Node end;

    [SerializableMember(1)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }

    [SerializableMember(2)]
    public EdgeKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    [SerializableMember(3)]
    public float Width
    {
        get { return width; }
        set { width = value; }
    }

    [SerializableMember(4)]
    public float Height
    {
        get { return height; }
        set { height = value; }
    }

    /// <summary>
    /// Reference format stores the node as a reference, so edges sharing one Node object point at a
    /// single instance after loading rather than each holding a copy.
    /// </summary>
    [SerializableMember(5, ValueFormat.Reference)]
    public Node Start
    {
        get { return start; }
        set { start = value; }
    }

    [SerializableMember(6, ValueFormat.Reference)]
    public Node End
    {
        get { return end; }
        set { end = value; }
    }

    /// <summary>
    /// GetLeft and GetTop both compute the midpoint of Start and End with SphericalGeoMath.MidPoint
    /// on every call. GetLeft returns the midpoint's latitude and GetTop its longitude. If Start or
    /// End is null, reading Position throws NullReferenceException.
    /// </summary>
    public double GetLeft()
    {
        SphericalGeoMath.GeoPoint midPoint = SphericalGeoMath.MidPoint(Start.Position, End.Position);
        return midPoint.Latitude;
    }

    public void SetLeft(double value)
    {
    }

    public double GetTop()
    {
        SphericalGeoMath.GeoPoint midPoint = SphericalGeoMath.MidPoint(Start.Position, End.Position);
        return midPoint.Longitude;
    }

    public void SetTop(double value)
    {
    }

    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get => GetLeft(); set => SetLeft(value); }

    public double bD { get => GetTop(); set => SetTop(value); }

    /// <summary>
    /// The rectangle comes from SphericalGeoMath.GetBounds over just the two endpoint positions, so
    /// it follows the nodes whenever either one moves. Like the midpoint, it needs both Start and
    /// End set.
    /// </summary>
    public RectangleF GetBounds()
    {
        List<SphericalGeoMath.GeoPoint> points = new List<SphericalGeoMath.GeoPoint> { Start.Position, End.Position };
        return SphericalGeoMath.GetBounds(points);
    }

    internal enum EdgeKind
    {
        Unset = 0,
        Horizontal = 1,
        Vertical = 2,
        Diagonal = 3,
        WPoint = 4,
        // TextRecordImporter's kinds (columns 85–86: FG, ME, anything else), by the numbers their names give.
        ONE = Horizontal,
        TWO = Vertical,
        THREE = Diagonal,
    }
}

/// <summary>
/// Wraps a QuadTreeNode for area queries and keeps three lookups beside it. Only tree and bounds
/// are tagged, so the dictionaries are never written and hold only what Insert has added on this
/// instance.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SpatialIndex2
{
    [SerializableMember(1)]
    private readonly QuadTreeNode tree;

    [SerializableMember(2)]
    private RectangleF bounds;

    public Dictionary<string, Facility> ItemsById
    {
        get { return itemsById; }
    }

    public Dictionary<string, Dictionary<string, List<Facility>>> ItemsByCategory
    {
        get { return itemsByCategory; }
    }

    public Dictionary<string, Glyph> Groups
    {
        get { return groups; }
    }

    private readonly Dictionary<string, Facility> itemsById = new Dictionary<string, Facility>();
    private readonly Dictionary<string, Dictionary<string, List<Facility>>> itemsByCategory = new Dictionary<string, Dictionary<string, List<Facility>>>();
    private readonly Dictionary<string, Glyph> groups = new Dictionary<string, Glyph>();

    /// <summary>
    /// Leaves tree unset; an instance made this way gets its tree only when the tagged tree member
    /// is read into it.
    /// </summary>
    private SpatialIndex2()
    {
    }

    public SpatialIndex2(RectangleF bounds)
    {
        this.bounds = bounds;
        tree = new QuadTreeNode(bounds);
    }

    /// <summary>
    /// Counts every item in the tree, including edges and nodes, which appear in none of the
    /// dictionaries.
    /// </summary>
    public int Count
    {
        get { return tree.ItemCount; }
    }

    /// <summary>
    /// Files the item in the lookups first and adds it to the tree last. A duplicate facility key
    /// or glyph code therefore makes Dictionary.Add throw ArgumentException before the tree
    /// changes. Items that are neither Facility nor Glyph go only into the tree.
    /// </summary>
    public void Insert(MapItem item)
    {
        Facility facility = item as Facility;
        if (facility != null)
        {
            ItemsById.Add(facility.Key, facility);
            // A facility with a category but no subcategory still creates the category entry, with
            // an empty inner dictionary, but is not listed under it. For example, Category
            // "Airport" with Subcategory "" leaves ItemsByCategory["Airport"] empty. With no
            // category, nothing is filed by category.
            if (!string.IsNullOrEmpty(facility.Category))
            {
                if (!ItemsByCategory.ContainsKey(facility.Category))
                {
                    ItemsByCategory.Add(facility.Category, new Dictionary<string, List<Facility>>());
                }
                if (!string.IsNullOrEmpty(facility.Subcategory))
                {
                    Dictionary<string, List<Facility>> bySubcategory = ItemsByCategory[facility.Category];
                    if (!bySubcategory.ContainsKey(facility.Subcategory))
                    {
                        bySubcategory.Add(facility.Subcategory, new List<Facility>());
                    }
                    bySubcategory[facility.Subcategory].Add(facility);
                }
            }
        }
        else
        {
            Glyph glyph = item as Glyph;
            if (glyph != null)
            {
                Groups.Add(glyph.Code, glyph);
            }
        }
        tree.Insert(item);
    }

    /// <summary>
    /// area must use the same layout as the items' GetBounds rectangles, which for nodes is X
    /// longitude and Y latitude.
    /// </summary>
    public List<MapItem> Query(RectangleF area)
    {
        return tree.FindIntersecting(area);
    }

    /// <summary>
    /// Turns the point into a small box whose X is the longitude and Y the latitude, each shifted
    /// back by the same offset, and returns the items whose bounds intersect it.
    /// </summary>
    public List<MapItem> QueryAt(double latitude, double longitude)
    {
        return tree.FindIntersecting(new RectangleF((float)(longitude - Module1.wp<double>(737155144u)), (float)(latitude - Module1.wp<double>(737155144u)), Module1.wr<float>(88748907u), Module1.xf<float>(2320715033u)));
    }

    /// <summary>
    /// Only walks the tree with visitor through Visit; the dictionaries are not touched here.
    /// </summary>
    public void RemoveShape(DocumentProperties.ItemVisitor visitor)
    {
        tree.Visit(visitor);
    }

    /// <summary>
    /// Removes the item from the tree only. ItemsById, ItemsByCategory and Groups keep it, so
    /// inserting the same facility key or glyph code again throws in Dictionary.Add.
    /// </summary>
    public void RemoveItem(MapItem item)
    {
        tree.Remove(item);
    }
}

/// <summary>
/// A named point whose Latitude and Longitude also serve as its MapItem position; edges hold it in
/// their Start and End.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Node : IComparable, MapItem
{
    private string name;
    private string key;
    private string note;
    private double latitude;
    private double longitude;
    private List<Edge> edges;

    [SerializableMember(1)]
    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    [SerializableMember(2)]
    public string Key
    {
        get { return key; }
        set { key = value; }
    }

    [SerializableMember(3)]
    public string Note
    {
        get { return note; }
        set { note = value; }
    }

    /// <summary>
    /// Serialized through the property, so tag 4 carries latitude via GetX and tag 5 longitude via
    /// GetY. The X and Y names are not map axes here, since GetBounds puts longitude on X.
    /// </summary>
    [SerializableMember(4)]
    public double Latitude
    {
        get { return GetX(); }
        set { SetX(value); }
    }

    [SerializableMember(5)]
    public double Longitude
    {
        get { return GetY(); }
        set { SetY(value); }
    }

    public double GetX()
    {
        return latitude;
    }

    public void SetX(double value)
    {
        latitude = value;
    }

    public double GetY()
    {
        return longitude;
    }

    public void SetY(double value)
    {
        longitude = value;
    }

    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get => GetX(); set => SetX(value); }

    public double bD { get => GetY(); set => SetY(value); }

    [SerializableMember(6)]
    public List<Edge> Edges
    {
        get { return edges; }
        set { edges = value; }
    }

    public string Describe()
    {
        return Name;
    }

    public override string ToString()
    {
        return Describe();
    }

    /// <summary>
    /// Orders by Name, returned through ToString, against obj.ToString() for any kind of obj. A
    /// null obj throws NullReferenceException, while a null Name sorts before any string, as
    /// string.Compare does.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(ToString(), obj.ToString(), (StringComparison)Module1.wp<int>(3761960705u));
    }

    /// <summary>
    /// Builds a new GeoPoint from the current coordinates on each read, so a point taken earlier
    /// keeps the old values if the node moves later.
    /// </summary>
    public SphericalGeoMath.GeoPoint Position
    {
        get { return new SphericalGeoMath.GeoPoint(Latitude, Longitude); }
    }

    /// <summary>
    /// Longitude goes on X and latitude on Y, and width and height come from the same lookup call.
    /// </summary>
    public RectangleF GetBounds()
    {
        return new RectangleF((float)Longitude, (float)Latitude, Module1.wp<float>(3761960705u), Module1.wp<float>(3761960705u));
    }
}

/// <summary>
/// Holds a surface code and a width. EnumPassthru keeps surface numbers that no RunwaySurface name
/// matches.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class Runway
{
    private RunwaySurface surface;
    private float width;

    [SerializableMember(1)]
    public RunwaySurface Surface
    {
        get { return surface; }
        set { surface = value; }
    }

    [SerializableMember(2)]
    public float Width
    {
        get { return width; }
        set { width = value; }
    }

    public enum RunwaySurface
    {
        /// <summary>
        /// Variant0 to Variant15 take 0 to 15, so the named waypoint types start at 16. Renumbering
        /// any member changes how stored values read back.
        /// </summary>
        Variant0 = 0,
        Variant1 = 1,
        Variant2 = 2,
        Variant3 = 3,
        Variant4 = 4,
        Variant5 = 5,
        Variant6 = 6,
        Variant7 = 7,
        Variant8 = 8,
        Variant9 = 9,
        Variant10 = 10,
        Variant11 = 11,
        Variant12 = 12,
        Variant13 = 13,
        Variant14 = 14,
        Variant15 = 15,
        // The flight plan waypoint types ChartFileImporter reads from <Type> lines.
        Unknown = 16,
        Airport = 17,
        Airstrip = 18,
        Ndb = 19,
        Vor = 20,
        Intersection = 21,
        Supplementary = 22,
        User = 23,
        Undefined = 24,
        SimAddress = 25,
        Visual = 26,
        Ifr = 27,
        Vrp = 28,
    }
}

/// <summary>
/// An outline made of a material and an ordered list of Vertex points, both written by tag.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class Boundary
{
    private Appearance material;
    private List<Vertex> points;

    [SerializableMember(1)]
    public Appearance Material
    {
        get { return material; }
        set { material = value; }
    }

    [SerializableMember(2)]
    public List<Vertex> Points
    {
        get { return points; }
        set { points = value; }
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Thumbnail : IComparable
{
    private string label;
    private string name;
    private Image image;

    [SerializableMember(1)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }

    [SerializableMember(2)]
    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    [SerializableMember(3)]
    public Image Image
    {
        get { return image; }
        set { image = value; }
    }

    /// <summary>
    /// Orders by Name only, ignoring Label and Image. obj must be a Thumbnail: any other type
    /// throws InvalidCastException, and a null obj passes the cast but throws
    /// NullReferenceException on other.Name.
    /// </summary>
    public int CompareTo(object obj)
    {
        Thumbnail other = (Thumbnail)obj;
        return string.Compare(Name, other.Name, (StringComparison)Module1.wr<int>(4136959822u));
    }
}

/// <summary>
/// A facility identified by Key and filed by Category and Subcategory in SpatialIndex2. It carries
/// its own stored Bounds plus lists of runways, helipads, boundaries and other parts.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Facility : IComparable, MapItem
{
    private string key;
    private string label;
    private string subcategory;
    private string category;
    private double latitude;
    private double longitude;
    private RectangleF bounds;
    private List<Metrics> features;
    private List<Helipad> helipads;
    private List<Runway> runways;
    private List<ChartBinding> fences;
    private List<ChartItem> lights;
    private List<LabelInfo2> legacyItems;
    private List<Boundary> boundaries;
    private List<TaggedEntry> obstacles;
    private Point2D2 terrain;
    private List<WeightedSource> markings;
    private int rank;
    private string legacySourceFile;
    private List<LabelItem> sourceFiles;

    [SerializableMember(1)]
    public string Key
    {
        get { return key; }
        set { key = value; }
    }

    [SerializableMember(2)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }

    [SerializableMember(3)]
    public string Subcategory
    {
        get { return subcategory; }
        set { subcategory = value; }
    }

    [SerializableMember(4)]
    public string Category
    {
        get { return category; }
        set { category = value; }
    }

    /// <summary>
    /// As in Node, tag 5 carries latitude through GetX and tag 6 longitude through GetY.
    /// </summary>
    [SerializableMember(5)]
    public double Latitude
    {
        get { return GetX(); }
        set { SetX(value); }
    }

    [SerializableMember(6)]
    public double Longitude
    {
        get { return GetY(); }
        set { SetY(value); }
    }

    public double GetX()
    {
        return latitude;
    }

    public void SetX(double value)
    {
        latitude = value;
    }

    public double GetY()
    {
        return longitude;
    }

    public void SetY(double value)
    {
        longitude = value;
    }

    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get => GetX(); set => SetX(value); }

    public double bD { get => GetY(); set => SetY(value); }

    /// <summary>
    /// GetBounds hands this stored rectangle to the spatial index. It is not derived from Latitude
    /// and Longitude, so a facility whose Bounds was never set sits as an empty rectangle at the
    /// origin.
    /// </summary>
    [SerializableMember(7)]
    public RectangleF Bounds
    {
        get { return bounds; }
        set { bounds = value; }
    }

    [SerializableMember(8)]
    public List<Metrics> Features
    {
        get { return features; }
        set { features = value; }
    }

    [SerializableMember(9)]
    public List<Helipad> Helipads
    {
        get { return helipads; }
        set { helipads = value; }
    }

    [SerializableMember(10)]
    public List<Runway> Runways
    {
        get { return runways; }
        set { runways = value; }
    }

    [SerializableMember(11)]
    public List<ChartBinding> Fences
    {
        get { return fences; }
        set { fences = value; }
    }

    [SerializableMember(12)]
    public List<ChartItem> Lights
    {
        get { return lights; }
        set { lights = value; }
    }

    /// <summary>
    /// Obsolete only causes warnings at compile time; the member still carries tag 13, so it is
    /// still read and written.
    /// </summary>
    [Obsolete("No longer needed.")]
    [SerializableMember(13)]
    public List<LabelInfo2> LegacyItems
    {
        get { return legacyItems; }
        set { legacyItems = value; }
    }

    [SerializableMember(14)]
    public List<Boundary> Boundaries
    {
        get { return boundaries; }
        set { boundaries = value; }
    }

    [SerializableMember(15)]
    public List<TaggedEntry> Obstacles
    {
        get { return obstacles; }
        set { obstacles = value; }
    }

    [SerializableMember(16)]
    public Point2D2 Terrain
    {
        get { return terrain; }
        set { terrain = value; }
    }

    [SerializableMember(17)]
    public List<WeightedSource> Markings
    {
        get { return markings; }
        set { markings = value; }
    }

    [SerializableMember(21)]
    public int Rank
    {
        get { return rank; }
        set { rank = value; }
    }

    /// <summary>
    /// Tag 101 stays in use beside SourceFiles on 102, and both are still stored. The tags skip 18
    /// to 20 and 22 to 100.
    /// </summary>
    [Obsolete("use SourceFiles instead")]
    [SerializableMember(101)]
    public string LegacySourceFile
    {
        get { return legacySourceFile; }
        set { legacySourceFile = value; }
    }

    [SerializableMember(102)]
    public List<LabelItem> SourceFiles
    {
        get { return sourceFiles; }
        set { sourceFiles = value; }
    }

    /// <summary>
    /// Longitude goes on X and latitude on Y, matching Node.GetBounds.
    /// </summary>
    public PointF Location
    {
        get { return new PointF((float)Longitude, (float)Latitude); }
    }

    /// <summary>
    /// Uses Label, or a fixed fallback text when Label is null or empty. When the text already
    /// begins with Key, it is shortened on its own. Otherwise only the text part is cut and the key
    /// is appended whole, so the key always survives at the end. Substring throws
    /// ArgumentOutOfRangeException when maxLength leaves too little room for the key and added
    /// pieces, and a null Key makes StartsWith throw.
    /// </summary>
    public string DescribeTruncated(int maxLength)
    {
        string text = !string.IsNullOrEmpty(Label) ? Label : Module1.wr<string>(3289894000u);
        if (text.StartsWith(Key))
        {
            if (text.Length > maxLength)
            {
                return text.Substring(Module1.xf<int>(887652438u), maxLength - Module1.wp<int>(1931967580u)).TrimEnd(new char[Module1.ws<int>(458507554u)]) + Module1.xa<string>(1409587591u);
            }
            return text;
        }
        string full = text + Module1.wr<string>(4261619078u) + Key + Module1.ws<string>(261200916u);
        if (full.Length > maxLength)
        {
            return text.Substring(Module1.wr<int>(4136959822u), maxLength - Key.Length - Module1.xa<int>(638771444u)).TrimEnd(new char[Module1.ws<int>(458507554u)]) + Module1.wp<string>(1750018096u) + Key + Module1.ws<string>(261200916u);
        }
        return full;
    }

    /// <summary>
    /// Appends the key unless the text already starts with it. A label "KXYZ Field" with Key "KXYZ"
    /// is returned unchanged, while "Field" gets the key added. ToString and CompareTo both use
    /// this, so facilities sort by the combined text.
    /// </summary>
    public string Describe()
    {
        string text = !string.IsNullOrEmpty(Label) ? Label : Module1.xa<string>(2132732444u);
        if (!text.StartsWith(Key))
        {
            return string.Concat(text, Module1.xf<string>(1995714494u), Key, Module1.wr<string>(3801319448u));
        }
        return text;
    }

    public override string ToString()
    {
        return Describe();
    }

    public int CompareTo(object obj)
    {
        return string.Compare(ToString(), obj.ToString(), (StringComparison)Module1.xa<int>(3702629010u));
    }

    public RectangleF GetBounds()
    {
        return Bounds;
    }
}
