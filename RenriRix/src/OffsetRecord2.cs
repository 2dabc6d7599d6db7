/// <summary>
/// Holds settable X, Y and Z doubles; construction records only the parent, the index and the
/// object type.
/// </summary>
internal class OffsetRecord2 : SceneryObject
{
    public double X { get; set; }
    public double Y { get; set; }
    public double Z { get; set; }

    public OffsetRecord2(byte[] source, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        objectType = (SceneryObjectType) Module1.ws<int>(2398735737u);
    }
}
