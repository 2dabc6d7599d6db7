/*
 * Concrete shape types in the Shape hierarchy, each holding its own identity, geometry and display
 * fields on top of the inherited Style. Each class numbers its members from tag 1 on its own,
 * because the serializer keeps a subclass's fields apart from the base class's tag 21 and from the
 * other subclasses. The subclass keys registered on Shape decide which of these classes is rebuilt
 * when data is read.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RectangleShape : Shape
{
    /// <summary>
    /// Tags 1 to 6 must stay fixed once data is stored, and a new property can take tag 7 while
    /// older data stays readable, but renumbering makes stored values land in the wrong property or
    /// fail to read.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Width { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Height { get; set; }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Layer { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Opacity { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CircleShape : Shape
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Tag { get; set; }

    /// <summary>
    /// Radius and Thickness are plain doubles with no range check in this class, so zero or
    /// negative values are stored and read back as they are.
    /// </summary>
    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Radius { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Thickness { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PolygonShape : Shape
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Name { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Left { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Top { get; set; }

    /// <summary>
    /// Sides is stored exactly as given, and nothing in this class enforces a minimum such as
    /// three.
    /// </summary>
    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Sides { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Rotation { get; set; }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public int Zone { get; set; }

    [SerializableMember(8, ValueFormat.NotSpecified)]
    public double Scale { get; set; }

    [SerializableMember(9, ValueFormat.NotSpecified)]
    public bool Visible { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TextShape : Shape
{
    /// <summary>
    /// TextShape and ImageShape use the same seven tags with the same names and types, so their
    /// stored bodies look alike and only the subclass key on Shape tells them apart.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Text { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double X { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Y { get; set; }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Zone { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Scale { get; set; }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public bool Visible { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ImageShape : Shape
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Text { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double X { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Y { get; set; }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Zone { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Scale { get; set; }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public bool Visible { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LineShape : Shape
{
    /// <summary>
    /// Tags 3 and 4 carry the two coordinates this class stores, and any further coordinate would
    /// need a new tag such as 7, not a reuse of 5 or 6.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Caption { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double StartX { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double EndY { get; set; }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Layer { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Opacity { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GroupShape : Shape
{
    /// <summary>
    /// The serialized fields hold position, layer and scale but no child shapes, so any grouping of
    /// other shapes is not stored through this class.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double X { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Y { get; set; }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Layer { get; set; }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Scale { get; set; }
}
