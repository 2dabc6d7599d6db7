/*
 * Plain point whose X and Y, tagged 1 and 2, are the only members the serializer writes.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PointData
{
    private double x;
    private double y;

    [SerializableMember(1)]
    public double X
    {
        get { return x; }
        set { x = value; }
    }

    [SerializableMember(2)]
    public double Y
    {
        get { return y; }
        set { y = value; }
    }
}
