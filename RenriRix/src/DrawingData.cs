/*
 * Serializable data containers for drawings: item lists, names, named groups of point paths, an
 * image with a byte-keyed colour palette, and three label or index records. Every type sets
 * ImplicitFields to None, so only properties that carry a SerializableMember attribute are
 * written, and each is found by its numeric tag, not its name. Nesting runs from NamedGroupSet to
 * PointPath to Point2D, so a named set is stored as lists of lists of coordinates.
 */
using AqlaSerializer;
using System.Collections.Generic;
using System.Drawing;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class EntryHolder
{
    /// <summary>
    /// Tag 1 is what identifies this list in stored data, so renumbering it stops existing data
    /// from mapping back to this property.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public List<ItemRecord> Items { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NameHolder
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedGroupSet
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public string Name { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public List<PointPath> Groups { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Point2D
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public double X { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public double Y { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PointPath
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public List<Point2D> Points { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ImagePalette
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public Bitmap Image { get; set; }

    /// <summary>
    /// Byte keys limit the palette to at most 256 distinct entries, keys 0 to 255.
    /// </summary>
    [SerializableMember(2, ValueFormat.NotSpecified)]
    public Dictionary<byte, Color> Palette { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RankedLabel : ModelItem
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Weight { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public int Order { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CountedLabel : ModelItem
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label { get; set; }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public int Count { get; set; }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public int Order { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class IndexedItem : ModelItem
{
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Id { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Order { get; set; }
}
