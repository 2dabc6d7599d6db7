/*
 * Holds two serialized integers, X under tag 1 and Y under tag 2. The empty constructor leaves
 * both zero.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ValuePair
{
    public ValuePair()
    {
    }

    public ValuePair(int x, int y)
    {
        this.X = x;
        this.Y = y;
    }

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int X { get; set; }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public int Y { get; set; }
}
