/*
 * Root of the serializable shape hierarchy, where each SerializeDerivedType attribute binds a
 * subclass to a key from 1 to 16 so that a stored Shape is read back as its concrete subclass.
 */
using AqlaSerializer;

[SerializeDerivedType(1, typeof(PlainShape))]
[SerializeDerivedType(2, typeof(DotShape))]
[SerializeDerivedType(3, typeof(ArrowShape))]
[SerializeDerivedType(4, typeof(TriangleShape))]
[SerializeDerivedType(5, typeof(ArcShape))]
[SerializeDerivedType(6, typeof(GroupShape))]
[SerializeDerivedType(7, typeof(LineShape))]
[SerializeDerivedType(8, typeof(HexagonShape))]
[SerializeDerivedType(9, typeof(ImageShape))]
[SerializeDerivedType(10, typeof(TextShape))]
[SerializeDerivedType(11, typeof(DiamondShape))]
[SerializeDerivedType(12, typeof(BoxShape))]
[SerializeDerivedType(13, typeof(PolygonShape))]
[SerializeDerivedType(14, typeof(CircleShape))]
[SerializeDerivedType(15, typeof(RectangleShape))]
[SerializeDerivedType(16, typeof(StarShape))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Shape : ModelItem
{
    /// <summary>
    /// Tag 21 lies outside the subtype keys 1 to 16, so a new key or member tag here must not reuse
    /// any number already taken in this class.
    /// </summary>
    [SerializableMember(21, ValueFormat.NotSpecified)]
    public ShapeStyle Style { get; set; }

    /// <summary>
    /// Returns Style's own text, or an empty string when no style is set.
    /// </summary>
    public override string GetDescription()
    {
        if (Style != null)
        {
            return Style.ToString();
        }
        return string.Empty;
    }
}
