/*
 * SpatialItem models a shaped element with paired prefix and suffix codes, numeric and text slots,
 * six on/off settings packed in one byte, and twelve typed sub-elements held at fixed positions of
 * the inherited Elements list. Construction runs in a fixed order. Initialize sets the tag, title
 * and state. Deserialize, which is optional, decodes a fixed-offset byte record. ArrangeElements
 * then rebuilds Elements in ElementKind order so that accessors such as FirstNode can index
 * straight into it. RefreshText derives display text from the codes, and every text getter reruns
 * it. ComputeArcPoints tests whether a point lies in a rectangle laid around Position and turned
 * by Angle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal class SpatialItem : ElementBase
{
    private BitStore bits;
    private FloatSlot weight;
    private TextSlot primaryLabel;
    private NumericSlot lowerLimit;
    private SuffixKind suffixCode;
    private string prefixText;
    private PrefixKind prefixCode;
    private NumericSlot radius;
    private ShapeKind kind;
    private NumericSlot height;
    private TextSlot secondaryLabel;
    private NumericSlot upperLimit;
    private SuffixKind secondSuffixCode;
    private string suffixText;
    private PrefixKind secondPrefixCode;
    private bool enabled;
    /// <summary>
    /// Created in Initialize; Deserialize fills it and adds it to Children.
    /// </summary>
    private StatusElement statusElement;
    private NameElement nameElement;
    /// <summary>
    /// Bits 0 to 5 back PrimaryFlag, SecondaryFlag, Alignment, TertiaryFlag, QuaternaryFlag and
    /// Orientation. Deserialize loads the whole byte from record offset 51.
    /// </summary>
    private byte flags;
    /// <summary>
    /// Holds only the ChildEntry objects added through AddChild, in the order they were added.
    /// </summary>
    private List<ChildEntry> childItems;
    private bool selected;

    public bool Enabled { get { return enabled; } set { enabled = value; } }

    public bool Selected { get { return selected; } set { selected = value; } }

    /// <summary>
    /// The text is rebuilt from the current codes on every read, so a change to PrefixCode or
    /// SuffixCode shows up without an explicit refresh.
    /// </summary>
    public string PrefixText
    {
        get
        {
            RefreshText();
            return prefixText;
        }
    }

    public string SuffixText
    {
        get
        {
            RefreshText();
            return suffixText;
        }
    }

    public string PrimaryLabel { get { return primaryLabel.Text; } set { primaryLabel.Text = value; } }

    public string SecondaryLabel { get { return secondaryLabel.Text; } set { secondaryLabel.Text = value; } }

    public string LeftValue { get { return LeftSlot.Value; } set { LeftSlot.Value = value; } }

    public string RightValue { get { return RightSlot.Value; } set { RightSlot.Value = value; } }

    public double Offset { get { return OffsetSlot.Value; } set { OffsetSlot.Value = value; } }

    public double Height { get { return height.Value; } set { height.Value = value; } }

    public double Radius { get { return radius.Value; } set { radius.Value = value; } }

    public double LowerLimit { get { return lowerLimit.Value; } set { lowerLimit.Value = value; } }

    public double UpperLimit { get { return upperLimit.Value; } set { upperLimit.Value = value; } }

    public ShapeKind Kind { get { return kind; } set { kind = value; } }

    public PrefixKind PrefixCode { get { return prefixCode; } set { prefixCode = value; } }

    public double Angle { get { return AngleValue; } set { AngleValue = value; } }

    public SuffixKind SuffixCode { get { return suffixCode; } set { suffixCode = value; } }

    public PrefixKind SecondPrefixCode { get { return secondPrefixCode; } set { secondPrefixCode = value; } }

    public SuffixKind SecondSuffixCode { get { return secondSuffixCode; } set { secondSuffixCode = value; } }

    /// <summary>
    /// Uses bit 0 of flags. Any value other than Off sets the bit, so a read only ever returns On
    /// or Off.
    /// </summary>
    public FlagMode PrimaryFlag
    {
        get
        {
            if (!bits.IsSet(flags, 0))
            {
                return FlagMode.Off;
            }
            return FlagMode.On;
        }
        set { bits.Set(ref flags, 0, value != FlagMode.Off); }
    }

    public FlagMode SecondaryFlag
    {
        get
        {
            if (!bits.IsSet(flags, 1))
            {
                return FlagMode.Off;
            }
            return FlagMode.On;
        }
        set { bits.Set(ref flags, 1, value != FlagMode.Off); }
    }

    /// <summary>
    /// Uses bit 2. Any value other than Left sets it, and a read then returns Right.
    /// </summary>
    public AlignmentMode Alignment
    {
        get
        {
            if (!bits.IsSet(flags, 2))
            {
                return AlignmentMode.Left;
            }
            return AlignmentMode.Right;
        }
        set { bits.Set(ref flags, 2, value != AlignmentMode.Left); }
    }

    public FlagMode TertiaryFlag
    {
        get
        {
            if (!bits.IsSet(flags, 3))
            {
                return FlagMode.Off;
            }
            return FlagMode.On;
        }
        set { bits.Set(ref flags, 3, value != FlagMode.Off); }
    }

    public FlagMode QuaternaryFlag
    {
        get
        {
            if (!bits.IsSet(flags, 4))
            {
                return FlagMode.Off;
            }
            return FlagMode.On;
        }
        set { bits.Set(ref flags, 4, value != FlagMode.Off); }
    }

    public AlignmentMode Orientation
    {
        get
        {
            if (!bits.IsSet(flags, 5))
            {
                return AlignmentMode.Left;
            }
            return AlignmentMode.Right;
        }
        set { bits.Set(ref flags, 5, value != AlignmentMode.Left); }
    }

    public double Weight { get { return weight.Value; } set { weight.Value = value; } }

    /// <summary>
    /// Joins the two derived texts with a slash: prefix "A" and suffix "B" give "A/B".
    /// </summary>
    public string FullText
    {
        get
        {
            RefreshText();
            return prefixText + "/" + suffixText;
        }
    }

    /// <summary>
    /// This and the accessors below cast a fixed position in Elements. They hold only after
    /// ArrangeElements has placed the elements; a wrong type at a position makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public NameElement NameElement
    {
        get { return (NameElement)Elements[(int)ElementKind.Header]; }
        set { Elements[(int)ElementKind.Header] = value; }
    }

    public StatusElement StatusElement
    {
        get { return (StatusElement)Elements[(int)ElementKind.Lane]; }
        set { Elements[(int)ElementKind.Lane] = value; }
    }

    public LinkElement PrimaryElement
    {
        get { return (LinkElement)Elements[(int)ElementKind.Signal]; }
        set { Elements[(int)ElementKind.Signal] = value; }
    }

    public LinkElement SecondaryElement
    {
        get { return (LinkElement)Elements[(int)ElementKind.Marker]; }
        set { Elements[(int)ElementKind.Marker] = value; }
    }

    public NodeElement FirstNode
    {
        get { return (NodeElement)Elements[(int)ElementKind.Node]; }
        set { Elements[(int)ElementKind.Node] = value; }
    }

    public NodeElement SecondNode
    {
        get { return (NodeElement)Elements[(int)ElementKind.Edge]; }
        set { Elements[(int)ElementKind.Edge] = value; }
    }

    public NodeElement ThirdNode
    {
        get { return (NodeElement)Elements[(int)ElementKind.Arc]; }
        set { Elements[(int)ElementKind.Arc] = value; }
    }

    public NodeElement FourthNode
    {
        get { return (NodeElement)Elements[(int)ElementKind.Route]; }
        set { Elements[(int)ElementKind.Route] = value; }
    }

    public EdgeElement FirstLink
    {
        get { return (EdgeElement)Elements[(int)ElementKind.Zone]; }
        set { Elements[(int)ElementKind.Zone] = value; }
    }

    public EdgeElement SecondLink
    {
        get { return (EdgeElement)Elements[(int)ElementKind.Ring]; }
        set { Elements[(int)ElementKind.Ring] = value; }
    }

    public EdgeElement ThirdLink
    {
        get { return (EdgeElement)Elements[(int)ElementKind.Pivot]; }
        set { Elements[(int)ElementKind.Pivot] = value; }
    }

    public EdgeElement FourthLink
    {
        get { return (EdgeElement)Elements[(int)ElementKind.Shape]; }
        set { Elements[(int)ElementKind.Shape] = value; }
    }

    public List<ChildEntry> ChildItems { get { return childItems; } }

    /// <summary>
    /// Rebuilds Elements so that position i holds the element for ElementKind value i. A default
    /// element fills each of the twelve slots, existing elements replace the defaults by tag, role
    /// and side, and any element with another tag is kept after the twelve.
    /// </summary>
    public void ArrangeElements()
    {
        // The defaults must follow the ElementKind order, because the switch below overwrites them
        // by those indices. For example, the EndNode Primary default sits at 4 (Node).
        List<ElementBase> ordered = new List<ElementBase>()
        {
            new NameElement(this),
            new StatusElement(this),
            new LinkElement(ElementRole.Primary, this),
            new LinkElement(ElementRole.Secondary, this),
            new NodeElement(ElementTag.EndNode, ElementRole.Primary, this),
            new NodeElement(ElementTag.InnerNode, ElementRole.Secondary, this),
            new NodeElement(ElementTag.OuterNode, ElementRole.Primary, this),
            new NodeElement(ElementTag.OuterNode, ElementRole.Secondary, this),
            new EdgeElement(ElementRole.Primary, AlignmentMode.Left, this),
            new EdgeElement(ElementRole.Primary, AlignmentMode.Right, this),
            new EdgeElement(ElementRole.Secondary, AlignmentMode.Left, this),
            new EdgeElement(ElementRole.Secondary, AlignmentMode.Right, this)
        };
        int index = 0;
        foreach (ElementBase element in Elements)
        {
            // Every existing element is re-owned by this item, whether or not it lands in a fixed
            // slot.
            element.Owner = this;
            switch (element.Tag)
            {
                // OuterNode Primary goes to Arc (6), and OuterNode Secondary goes to Route (7).
                case ElementTag.OuterNode:
                    NodeElement outerNode = (NodeElement)element;
                    if (outerNode.Role == ElementRole.Primary)
                    {
                        index = (int)ElementKind.Arc;
                    }
                    else if (outerNode.Role == ElementRole.Secondary)
                    {
                        index = (int)ElementKind.Route;
                    }
                    ordered[index] = element;
                    break;
                case ElementTag.InnerNode:
                    NodeElement innerNode = (NodeElement)element;
                    if (innerNode.Role == ElementRole.Primary)
                    {
                        index = (int)ElementKind.Node;
                    }
                    else if (innerNode.Role == ElementRole.Secondary)
                    {
                        index = (int)ElementKind.Edge;
                    }
                    ordered[index] = element;
                    break;
                // EndNode shares the Node (4) and Edge (5) slots with InnerNode. When both exist
                // for one role, the one later in Elements wins.
                case ElementTag.EndNode:
                    NodeElement endNode = (NodeElement)element;
                    if (endNode.Role == ElementRole.Primary)
                    {
                        index = (int)ElementKind.Node;
                    }
                    else if (endNode.Role == ElementRole.Secondary)
                    {
                        index = (int)ElementKind.Edge;
                    }
                    ordered[index] = element;
                    break;
                case ElementTag.Link:
                    LinkElement link = (LinkElement)element;
                    if (link.Role == ElementRole.Primary)
                    {
                        ordered[(int)ElementKind.Signal] = element;
                    }
                    else if (link.Role == ElementRole.Secondary)
                    {
                        ordered[(int)ElementKind.Marker] = element;
                    }
                    break;
                // Primary Left goes to Zone (8), Primary Right to Ring (9), Secondary Left to
                // Pivot (10) and Secondary Right to Shape (11).
                case ElementTag.Edge:
                    EdgeElement edge = (EdgeElement)element;
                    if (edge.Role == ElementRole.Primary && edge.Side == AlignmentMode.Left)
                    {
                        index = (int)ElementKind.Zone;
                    }
                    else if (edge.Role == ElementRole.Primary && edge.Side == AlignmentMode.Right)
                    {
                        index = (int)ElementKind.Ring;
                    }
                    else if (edge.Role == ElementRole.Secondary && edge.Side == AlignmentMode.Left)
                    {
                        index = (int)ElementKind.Pivot;
                    }
                    else if (edge.Role == ElementRole.Secondary && edge.Side == AlignmentMode.Right)
                    {
                        index = (int)ElementKind.Shape;
                    }
                    else
                    {
                        MessageBox.Show("Unexpected edge element.");
                    }
                    ordered[index] = element;
                    break;
                case ElementTag.Name:
                    ordered[(int)ElementKind.Header] = element;
                    break;
                case ElementTag.Status:
                    ordered[(int)ElementKind.Lane] = element;
                    break;
                // Elements with unlisted tags are appended after the fixed slots and keep their
                // relative order.
                default:
                    ordered.Add(element);
                    break;
            }
        }
        // The list is refilled in place with the ordered elements.
        Elements.Clear();
        Elements.AddRange(ordered);
        // This has to come after the rebuild, because FirstNode and SecondNode read positions 4
        // and 5, which now hold the placed node elements.
        FirstNode.Kind = Kind;
        SecondNode.Kind = Kind;
    }

    /// <summary>
    /// An empty title falls back to the tag's name. A successful Deserialize later replaces it with
    /// "Item " plus the prefix text.
    /// </summary>
    private void Initialize(string title)
    {
        tag = ElementTag.Spatial;
        Title = title != string.Empty ? title : TextHelper.TagName(tag);
        State = ElementState.Normal;
        nameElement = new NameElement(string.Empty, this);
        statusElement = new StatusElement(string.Empty, this);
    }

    /// <summary>
    /// bits, the labels and childItems are created before Initialize and ArrangeElements, which the
    /// rest of the class relies on.
    /// </summary>
    public SpatialItem()
    {
        bits = new BitStore();
        primaryLabel = new TextSlot(false);
        secondaryLabel = new TextSlot(false);
        childItems = new List<ChildEntry>();
        Initialize(string.Empty);
        ArrangeElements();
    }

    /// <summary>
    /// data must be non-null. A record of zero or one byte skips decoding and keeps the defaults,
    /// and ArrangeElements runs in either case.
    /// </summary>
    public SpatialItem(string title, byte[] data, int index, ElementBase parent)
    {
        bits = new BitStore();
        primaryLabel = new TextSlot(false);
        secondaryLabel = new TextSlot(false);
        childItems = new List<ChildEntry>();
        Parent = parent;
        Index = index;
        Initialize(title);
        if (data.Length > 1)
        {
            Deserialize(data);
        }
        ArrangeElements();
    }

    /// <summary>
    /// Decodes a fixed layout with BitConverter in the machine's byte order. Size is read at 2,
    /// shape at 6 as Int16, codes at 8, 9 and 11, labels at 12 and 16, three Int32 slots at 20 to
    /// 31, four floats at 32 to 47, then the name element, status at 50 and flags at 51. The record
    /// therefore needs at least 52 bytes.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        Size = BitConverter.ToInt32(data, 2);
        int shape = BitConverter.ToInt16(data, 6);
        // Shape codes 5 and 6 are stored as 1, and 7 and 12 as 3. Any other value is cast
        // unchanged.
        if (shape == 5 || shape == 6)
        {
            shape = 1;
        }
        if (shape == 7 || shape == 12)
        {
            shape = 3;
        }
        kind = (ShapeKind)shape;
        prefixCode = (PrefixKind)data[8];
        suffixCode = (SuffixKind)data[9];
        // The second prefix is not read from the record. It is derived from the first, so byte 10
        // goes unused here.
        secondPrefixCode = (PrefixKind)MathHelper.OppositeCode((int)prefixCode);
        secondSuffixCode = (SuffixKind)data[11];
        // This must run before Title is set, because the title uses prefixText: a prefix text of
        // "X" gives "Item X".
        RefreshText();
        Title = "Item " + prefixText;
        primaryLabel.Raw = BitConverter.ToUInt32(data, 12);
        secondaryLabel.Raw = BitConverter.ToUInt32(data, 16);
        LeftSlot.Raw = BitConverter.ToInt32(data, 20);
        RightSlot.Raw = BitConverter.ToInt32(data, 24);
        OffsetSlot.Raw = BitConverter.ToInt32(data, 28);
        radius.Raw = BitConverter.ToSingle(data, 32);
        height.Raw = BitConverter.ToSingle(data, 36);
        AngleValue = BitConverter.ToSingle(data, 40);
        weight.RawValue = BitConverter.ToSingle(data, 44);
        // The name element decodes its own part of the record starting at offset 48. It and the
        // status element are both added to Children.
        nameElement.Deserialize(ArrayCodec.Slice(data, 48, 2));
        Children.Add(nameElement);
        statusElement.Raw = data[50];
        Children.Add(statusElement);
        flags = data[51];
    }

    /// <summary>
    /// For codes below 10 the first character of the prefix name is dropped, so a name "ab" becomes
    /// "b". A nonzero suffix code appends the first character of its name, and code 0 adds nothing.
    /// Each name looked up must have at least one character, or Substring throws. The second pair
    /// follows the same rules.
    /// </summary>
    public void RefreshText()
    {
        prefixText = (int)prefixCode < 10 ? TextHelper.PrefixName(prefixCode).Substring(1) : TextHelper.PrefixName(prefixCode);
        if (suffixCode != 0)
        {
            prefixText += TextHelper.SuffixName(suffixCode).Substring(0, 1);
        }
        suffixText = (int)secondPrefixCode < 10 ? TextHelper.PrefixName(secondPrefixCode).Substring(1) : TextHelper.PrefixName(secondPrefixCode);
        if (secondSuffixCode != 0)
        {
            suffixText += TextHelper.SuffixName(secondSuffixCode).Substring(0, 1);
        }
    }

    /// <summary>
    /// Adds the child to both the inherited Children and the typed list. Adding the same child
    /// twice duplicates it in both.
    /// </summary>
    public void AddChild(ChildEntry child)
    {
        Children.Add(child);
        childItems.Add(child);
    }

    /// <summary>
    /// Builds four geodetic corners around Position and returns whether point lies inside them. The
    /// corners ahead along Angle use the secondary node's extension and the ones behind use the
    /// primary's, each with a margin of 10 on length and width. Example: Radius 100, Height 20, no
    /// extensions, metric gives halfLength 60 and halfWidth 20, so distance is sqrt(3600 + 400) ≈
    /// 63.25 and spread is atan(20/60) ≈ 18.43 degrees.
    /// </summary>
    public bool ComputeArcPoints(PointRecord point)
    {
        double primaryExtension = 0.0;
        double secondaryExtension = 0.0;
        double margin = 10.0;
        // Reads EndNode and InnerNode radii by role. The last match per role wins, and every
        // non-Primary role counts as secondary.
        foreach (ElementBase element in Elements)
        {
            if (element.Tag == ElementTag.EndNode || element.Tag == ElementTag.InnerNode)
            {
                NodeElement node = (NodeElement)element;
                if (node.Role == ElementRole.Primary)
                {
                    primaryExtension = node.Radius;
                }
                else
                {
                    secondaryExtension = node.Radius;
                }
            }
        }
        double halfLength = Radius / 2.0 + secondaryExtension + margin;
        double halfWidth = Height / 2.0 + margin;
        // Imperial values are in feet and are divided by 3.28084 to give metres. Other unit
        // systems pass to GeoCalc.Offset unchanged.
        if (Context.Units == UnitSystem.Imperial)
        {
            halfLength /= 3.28084;
            halfWidth /= 3.28084;
        }
        double distance = Math.Sqrt(Math.Pow(halfLength, 2.0) + Math.Pow(halfWidth, 2.0));
        // The spread is the angle, in degrees, between the item's axis and the line to a corner.
        // Corners sit at Angle ± spread ahead and Angle + 180 ∓ spread behind.
        double spread = Math.Atan(halfWidth / halfLength) * (180.0 / Math.PI);
        PointRecord[] corners = new PointRecord[4];
        corners[0] = GeoCalc.Offset(Position, distance, MathHelper.NormalizeAngle(AngleValue - spread), ProjectionKind.Geodetic);
        corners[1] = GeoCalc.Offset(Position, distance, MathHelper.NormalizeAngle(AngleValue + spread), ProjectionKind.Geodetic);
        // Only the length changes for the rear corners. halfWidth is reused because it was already
        // converted.
        halfLength = Radius / 2.0 + primaryExtension + margin;
        if (Context.Units == UnitSystem.Imperial)
        {
            halfLength /= 3.28084;
        }
        distance = Math.Sqrt(Math.Pow(halfLength, 2.0) + Math.Pow(halfWidth, 2.0));
        spread = Math.Atan(halfWidth / halfLength) * (180.0 / Math.PI);
        corners[2] = GeoCalc.Offset(Position, distance, MathHelper.NormalizeAngle(AngleValue + 180.0 - spread), ProjectionKind.Geodetic);
        corners[3] = GeoCalc.Offset(Position, distance, MathHelper.NormalizeAngle(AngleValue + 180.0 + spread), ProjectionKind.Geodetic);
        return MathHelper.IsInside(point, corners);
    }

    /// <summary>
    /// The positions in Elements used by ArrangeElements and the typed accessors. The values 0 to
    /// 11 must match the order of the default list.
    /// </summary>
    private enum ElementKind : int
    {
        Header = 0,
        Lane = 1,
        Signal = 2,
        Marker = 3,
        Node = 4,
        Edge = 5,
        Arc = 6,
        Route = 7,
        Zone = 8,
        Ring = 9,
        Pivot = 10,
        Shape = 11,
    }
}
