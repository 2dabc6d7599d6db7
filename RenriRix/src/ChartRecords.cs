/*
 * Holds chart and map records as plain data carriers for two serializers. Most classes are
 * AqlaSerializer contracts in which only members tagged with SerializableMemberAttribute are
 * written, each identified by its number. ChartDocument is shaped for Newtonsoft JSON instead. The
 * classes nest: ChartBinding holds two Point2D values, an Appearance and a LabelInfo2, and Metrics
 * also carries an Appearance. Beyond property accessors, the only logic is the text built by
 * ToString on ChartItem and ChartArea2, ChartItem's CompareTo built on that text, and ChartArea2's
 * bounds rectangle built from its base coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

/// <summary>
/// With ImplicitFields set to None, only members carrying SerializableMemberAttribute are
/// serialized, and the number in each attribute, not the declaration order, identifies the member
/// in stored data. Numbers 13, 20, 32 to 34, 37 to 40, 44 and 45 are not used here, so a new member
/// needs a number outside the taken ones. Changing an existing number would stop data already
/// written under it from mapping onto that property.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class Metrics
{
    /// <summary>
    /// The backing fields mix double and float. The float ones (gamma to zeta, padding, margin,
    /// spacing, width, height, depth, weight, density) keep only about seven significant digits, so
    /// a double value narrowed into them loses precision.
    /// </summary>
    private double alpha;
    private double beta;
    private float gamma;
    private float delta;
    private float epsilon;
    private float zeta;
    private Appearance style;
    /// <summary>
    /// The string fields start as null because the class has no constructor or initializers, so
    /// callers reading Title, Caption and the other texts must expect null on a fresh instance.
    /// </summary>
    private string title;
    private string caption;
    private string tooltip;
    private float padding;
    private float margin;
    private float spacing;
    private string label;
    private string footer;
    private string header;
    private float width;
    private float height;
    private float depth;
    private double offset;
    private double extent;
    private double left;
    private double top;
    private double right;
    private double bottom;
    private double radius;
    private double angle;
    private double opacity;
    private double scale;
    private double rotation;
    private double tilt;
    private double sweep;
    private double lead;
    private float weight;
    private double gap;
    private double reach;
    private float density;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Alpha
    {
        get
        {
            return this.alpha;
        }
        set
        {
            this.alpha = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(2, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Beta
    {
        get
        {
            return this.beta;
        }
        set
        {
            this.beta = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(3, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Gamma
    {
        get
        {
            return this.gamma;
        }
        set
        {
            this.gamma = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(4, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Delta
    {
        get
        {
            return this.delta;
        }
        set
        {
            this.delta = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(5, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Epsilon
    {
        get
        {
            return this.epsilon;
        }
        set
        {
            this.epsilon = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(6, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Zeta
    {
        get
        {
            return this.zeta;
        }
        set
        {
            this.zeta = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(7, AqlaSerializer.ValueFormat.NotSpecified)]
    public Appearance Style
    {
        get
        {
            return this.style;
        }
        set
        {
            this.style = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(8, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(9, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(10, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Tooltip
    {
        get
        {
            return this.tooltip;
        }
        set
        {
            this.tooltip = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(11, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Padding
    {
        get
        {
            return this.padding;
        }
        set
        {
            this.padding = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(12, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Margin
    {
        get
        {
            return this.margin;
        }
        set
        {
            this.margin = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(14, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Spacing
    {
        get
        {
            return this.spacing;
        }
        set
        {
            this.spacing = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(15, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(16, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Footer
    {
        get
        {
            return this.footer;
        }
        set
        {
            this.footer = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(17, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Header
    {
        get
        {
            return this.header;
        }
        set
        {
            this.header = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(18, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Width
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

    [AqlaSerializer.SerializableMemberAttribute(19, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Height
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

    [AqlaSerializer.SerializableMemberAttribute(21, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Depth
    {
        get
        {
            return this.depth;
        }
        set
        {
            this.depth = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(22, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Offset
    {
        get
        {
            return this.offset;
        }
        set
        {
            this.offset = value;
        }
    }

    /// <summary>
    /// Extent uses 35 although it is declared between Offset (22) and Left (23). The serializer
    /// matches by number, so moving this declaration changes nothing in stored data.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(35, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(23, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Left
    {
        get
        {
            return this.left;
        }
        set
        {
            this.left = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(24, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Top
    {
        get
        {
            return this.top;
        }
        set
        {
            this.top = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(25, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Right
    {
        get
        {
            return this.right;
        }
        set
        {
            this.right = value;
        }
    }

    /// <summary>
    /// Bottom uses 36, apart from Left, Top and Right at 23 to 25, so the four edges do not share a
    /// contiguous number range.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(36, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Bottom
    {
        get
        {
            return this.bottom;
        }
        set
        {
            this.bottom = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(26, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Radius
    {
        get
        {
            return this.radius;
        }
        set
        {
            this.radius = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(27, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(28, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Opacity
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

    [AqlaSerializer.SerializableMemberAttribute(29, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(30, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Rotation
    {
        get
        {
            return this.rotation;
        }
        set
        {
            this.rotation = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(31, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Tilt
    {
        get
        {
            return this.tilt;
        }
        set
        {
            this.tilt = value;
        }
    }

    /// <summary>
    /// Sweep, Lead and Weight take 41 to 43, and Gap, Reach and Density take 46 to 48, leaving 44
    /// and 45 free between them.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(41, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Sweep
    {
        get
        {
            return this.sweep;
        }
        set
        {
            this.sweep = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(42, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Lead
    {
        get
        {
            return this.lead;
        }
        set
        {
            this.lead = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(43, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Weight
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

    [AqlaSerializer.SerializableMemberAttribute(46, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Gap
    {
        get
        {
            return this.gap;
        }
        set
        {
            this.gap = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(47, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Reach
    {
        get
        {
            return this.reach;
        }
        set
        {
            this.reach = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(48, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Density
    {
        get
        {
            return this.density;
        }
        set
        {
            this.density = value;
        }
    }
}

/// <summary>
/// EnumPassthru lets the serializer write Category and Mode as their underlying numeric values. The
/// numbers assigned in ElementType and ItemKind, not their names, are therefore what stored items
/// carry, and renumbering an enum member changes the meaning of data already written.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ChartItem : IComparable
{
    /// <summary>
    /// On a new item, category and mode are both 0, which is Slot00/None and None respectively, so
    /// an unset item already looks like one in the first slot.
    /// </summary>
    private ChartItem.ElementType category;
    private string displayText;
    private short index;
    private double minimum;
    private double maximum;
    private float ratio;
    private ChartItem.ItemKind mode;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public ChartItem.ElementType Category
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

    /// <summary>
    /// DisplayText is declared second but uses tag 7, after Mode's 6, so the tags run 1 to 7 across
    /// the members in a different order from their declarations.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(7, AqlaSerializer.ValueFormat.NotSpecified)]
    public string DisplayText
    {
        get
        {
            return this.displayText;
        }
        set
        {
            this.displayText = value;
        }
    }

    /// <summary>
    /// Index is a short, limited to -32768 through 32767. ToString prints it as a plain number when
    /// no other text is available.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(2, AqlaSerializer.ValueFormat.NotSpecified)]
    public short Index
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

    [AqlaSerializer.SerializableMemberAttribute(3, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Minimum
    {
        get
        {
            return this.minimum;
        }
        set
        {
            this.minimum = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(4, AqlaSerializer.ValueFormat.NotSpecified)]
    public double Maximum
    {
        get
        {
            return this.maximum;
        }
        set
        {
            this.maximum = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(5, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Ratio
    {
        get
        {
            return this.ratio;
        }
        set
        {
            this.ratio = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(6, AqlaSerializer.ValueFormat.NotSpecified)]
    public ChartItem.ItemKind Mode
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

    /// <summary>
    /// Picks the first usable text. A non-empty DisplayText wins outright. Otherwise the label that
    /// EnumLabels.ConfigKeyLabel gives for Category is combined with Index through a format string
    /// fetched from Module1.xf. If that label is null or empty, only the Index digits are returned;
    /// for example, DisplayText null, an unlabelled category and Index 12 yield "12".
    /// </summary>
    public override string ToString()
    {
        if (!string.IsNullOrEmpty(this.DisplayText))
            return this.DisplayText;
        string categoryLabel = EnumLabels.ConfigKeyLabel(this.Category);
        if (!string.IsNullOrEmpty(categoryLabel))
            return string.Format(Module1.xf<string>(2499413588U), categoryLabel, Index);
        return this.Index.ToString();
    }

    /// <summary>
    /// The order rests only on the two ToString results, so Minimum, Maximum and Ratio do not
    /// affect it, and the value returned is whatever StringExtensions.IndexOfText gives for the
    /// pair. obj need not be a ChartItem, since only its text is used. It must not be null, because
    /// obj.ToString() is called on it directly and would throw NullReferenceException.
    /// </summary>
    public int CompareTo(object obj)
    {
        return StringExtensions.IndexOfText(this.ToString(), obj.ToString());
    }

    /// <summary>
    /// Values run from 0 for None through 17 for Seventeenth, then jump to 100 and 101. The Mode
    /// names are aliases, so Mode0 is 1 and Mode15 is 16, while Seventeenth, Hundredth and
    /// HundredFirst have no Mode alias. Because aliases share values, turning such a value back
    /// into a name may give either spelling, while parsing either name gives the same number.
    /// </summary>
    public enum ItemKind
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Fifth,
        Sixth,
        Seventh,
        Eighth,
        Ninth,
        Tenth,
        Eleventh,
        Twelfth,
        Thirteenth,
        Fourteenth,
        Fifteenth,
        Sixteenth,
        Seventeenth,
        Hundredth = 100,
        HundredFirst = 101,
        // FeatureLoader's light modes, in declaration order after None (its fallback).
        Mode0 = First, Mode1 = Second, Mode2 = Third, Mode3 = Fourth, Mode4 = Fifth, Mode5 = Sixth, Mode6 = Seventh, Mode7 = Eighth,
        Mode8 = Ninth, Mode9 = Tenth, Mode10 = Eleventh, Mode11 = Twelfth, Mode12 = Thirteenth, Mode13 = Fourteenth, Mode14 = Fifteenth, Mode15 = Sixteenth,
    }

    /// <summary>
    /// Slot00 to Slot37 take 0 to 37 in declaration order, 38 slots in all. None aliases 0, so an
    /// unset Category and Slot00 cannot be told apart.
    /// </summary>
    public enum ElementType
    {
        Slot00,
        Slot01,
        Slot02,
        Slot03,
        Slot04,
        Slot05,
        Slot06,
        Slot07,
        Slot08,
        Slot09,
        Slot10,
        Slot11,
        Slot12,
        Slot13,
        Slot14,
        Slot15,
        Slot16,
        Slot17,
        Slot18,
        Slot19,
        Slot20,
        Slot21,
        Slot22,
        Slot23,
        Slot24,
        Slot25,
        Slot26,
        Slot27,
        Slot28,
        Slot29,
        Slot30,
        Slot31,
        Slot32,
        Slot33,
        Slot34,
        Slot35,
        Slot36,
        Slot37,
        // The fallback for a category not in the enum (FeatureLoader matches it as 0).
        None = Slot00,
    }
}

/// <summary>
/// Wraps a single string under tag 1, and ChartBinding stores it as Note. It carries no enum, and
/// its attribute sets no EnumPassthru.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class LabelInfo2
{
    private string text;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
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
}

/// <summary>
/// Holds two points, an appearance, a layout value and a note under tags 1 to 5 in declaration
/// order. Primary, Secondary and Note are class references that stay null until assigned, so
/// readers must check them before reading X, Y or Text.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ChartBinding
{
    private Point2D primary;
    private Point2D secondary;
    private Appearance style;
    private ChartBinding.Anchor2 layout;
    private LabelInfo2 note;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
    public Point2D Primary
    {
        get
        {
            return this.primary;
        }
        set
        {
            this.primary = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(2, AqlaSerializer.ValueFormat.NotSpecified)]
    public Point2D Secondary
    {
        get
        {
            return this.secondary;
        }
        set
        {
            this.secondary = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(3, AqlaSerializer.ValueFormat.NotSpecified)]
    public Appearance Style
    {
        get
        {
            return this.style;
        }
        set
        {
            this.style = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(4, AqlaSerializer.ValueFormat.NotSpecified)]
    public ChartBinding.Anchor2 Layout
    {
        get
        {
            return this.layout;
        }
        set
        {
            this.layout = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(5, AqlaSerializer.ValueFormat.NotSpecified)]
    public LabelInfo2 Note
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
    /// None is 0, the Layout of a binding that has not been given one, and First to Sixth are 1 to
    /// 6.
    /// </summary>
    public enum Anchor2
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Fifth,
        Sixth,
    }
}

/// <summary>
/// Point2D is a class, not a struct, so two bindings given the same instance share it, and a change
/// made through one shows through the other. X and Y default to 0.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class Point2D
{
    private double x;
    private double y;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(2, AqlaSerializer.ValueFormat.NotSpecified)]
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
}

/// <summary>
/// Serializes tags 1, 2 and 5 to 12, plus 101 and 102, while 3 and 4 are unused. The base
/// coordinates behind Ev and bD carry no member attribute, so with ImplicitFields None this
/// serializer does not write the area's position.
/// </summary>
[AqlaSerializer.SerializableTypeAttribute(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ChartArea2 : MapItem
{
    private string name;
    private string description;
    /// <summary>
    /// These fields change only through SetBaseX/SetBaseY or through the Ev and bD properties,
    /// which forward to those methods.
    /// </summary>
    private double baseX;
    private double baseY;
    private float thickness;
    private float stroke;
    private float corner;
    private bool visible;
    private bool locked;
    private ChartArea2.AnchorPoint placement;
    private bool enabled;
    private string tag;
    /// <summary>
    /// Both source members are serialized, under 101 and 102. sourceFiles starts null, not empty,
    /// so callers must create the list before adding to it.
    /// </summary>
    private string legacySources;
    private List<LabelItem> sourceFiles;

    [AqlaSerializer.SerializableMemberAttribute(1, AqlaSerializer.ValueFormat.NotSpecified)]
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

    [AqlaSerializer.SerializableMemberAttribute(2, AqlaSerializer.ValueFormat.NotSpecified)]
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

    /// <summary>
    /// Ev reads and writes through this pair, so a value set by either route is read back by the
    /// other.
    /// </summary>
    public double GetBaseX()
    {
        return this.baseX;
    }

    public void SetBaseX(double value)
    {
        this.baseX = value;
    }

    public double GetBaseY()
    {
        return this.baseY;
    }

    public void SetBaseY(double value)
    {
        this.baseY = value;
    }

    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get => GetBaseX(); set => SetBaseX(value); }

    public double bD { get => GetBaseY(); set => SetBaseY(value); }

    [AqlaSerializer.SerializableMemberAttribute(5, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Thickness
    {
        get
        {
            return this.thickness;
        }
        set
        {
            this.thickness = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(6, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Stroke
    {
        get
        {
            return this.stroke;
        }
        set
        {
            this.stroke = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(7, AqlaSerializer.ValueFormat.NotSpecified)]
    public float Corner
    {
        get
        {
            return this.corner;
        }
        set
        {
            this.corner = value;
        }
    }

    /// <summary>
    /// Visible, Locked and Enabled are bool fields, so on a new area all three are false until set.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(8, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool Visible
    {
        get
        {
            return this.visible;
        }
        set
        {
            this.visible = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(9, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool Locked
    {
        get
        {
            return this.locked;
        }
        set
        {
            this.locked = value;
        }
    }

    /// <summary>
    /// A new area's Placement is 0, which both Unset and None name.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(10, AqlaSerializer.ValueFormat.NotSpecified)]
    public ChartArea2.AnchorPoint Placement
    {
        get
        {
            return this.placement;
        }
        set
        {
            this.placement = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(11, AqlaSerializer.ValueFormat.NotSpecified)]
    public bool Enabled
    {
        get
        {
            return this.enabled;
        }
        set
        {
            this.enabled = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(12, AqlaSerializer.ValueFormat.NotSpecified)]
    public string Tag
    {
        get
        {
            return this.tag;
        }
        set
        {
            this.tag = value;
        }
    }

    /// <summary>
    /// Marked Obsolete, so code using it gets a compiler warning, yet it keeps tag 101 and is still
    /// read and written alongside SourceFiles. Nothing in this class copies values between the two.
    /// </summary>
    [AqlaSerializer.SerializableMemberAttribute(101, AqlaSerializer.ValueFormat.NotSpecified)]
    [Obsolete("use SourceFiles instead")]
    public string LegacySources
    {
        get
        {
            return this.legacySources;
        }
        set
        {
            this.legacySources = value;
        }
    }

    [AqlaSerializer.SerializableMemberAttribute(102, AqlaSerializer.ValueFormat.NotSpecified)]
    public List<LabelItem> SourceFiles
    {
        get
        {
            return this.sourceFiles;
        }
        set
        {
            this.sourceFiles = value;
        }
    }

    /// <summary>
    /// Concatenates Description, a text fetched from Module1.wr, Name and a second fetched text. A
    /// null Description or Name adds nothing, because string concatenation treats null as empty, so
    /// the result is never null.
    /// </summary>
    public override string ToString()
    {
        return this.Description + Module1.wr<string>(4261619078U) + this.Name + Module1.wr<string>(3801319448U);
    }

    /// <summary>
    /// Builds the rectangle with bD as its X and Ev as its Y, each narrowed from double to float.
    /// The width and height are read from Module1 with fixed arguments, not from the area's own
    /// members. For example, bD 12.5 and Ev -3.25 put the rectangle's corner at (12.5, -3.25).
    /// </summary>
    public RectangleF GetBounds()
    {
        return new RectangleF((float)this.bD, (float)this.Ev, Module1.wr<float>(4136959822U), Module1.wp<float>(3761960705U));
    }

    /// <summary>
    /// Unset and None are 0, Top to Right are 1 to 5, Alternate and Extended share 6, and FA to NA
    /// run 7 to 11. Because 6 is shared, a stored 6 reads back as a single number that both names
    /// denote, and the value alone does not show which importer set it.
    /// </summary>
    public enum AnchorPoint
    {
        Unset = 0,
        Top = 1,
        Center = 2,
        Bottom = 3,
        Left = 4,
        Right = 5,
        // MarketFileImporter's placement for an area whose description carries its marker (Unset otherwise).
        Alternate = 6,
        // Set by DataFileLoader for failure entries whose description carries MILE: the same marked placement.
        Extended = Alternate,
        // The codes TextRecordImporter reads from columns 13–14 (FA, HA, HF, PI, anything else NA).
        FA = 7,
        HA = 8,
        HF = 9,
        PI = 10,
        NA = 11,
        // FeatureLoader's absent placement.
        None = Unset,
    }
}

/// <summary>
/// Not an AqlaSerializer contract; it is shaped for Newtonsoft JSON. JsonProperty fixes the key as
/// "Charts", so renaming the property would not change the JSON. The list starts null, so JSON
/// without that key leaves Charts null rather than empty.
/// </summary>
internal class ChartDocument
{
    private List<ImageRegion> charts;

    [JsonProperty("Charts")]
    public List<ImageRegion> Charts
    {
        get
        {
            return this.charts;
        }
        set
        {
            this.charts = value;
        }
    }
}
