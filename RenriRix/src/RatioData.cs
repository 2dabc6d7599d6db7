/*
 * Serializable record of a slot, label, ratio and step count, tagged 1 to 4. It derives from
 * SerializableBase directly rather than from ValueHolder, so it has no inherited Value member and
 * is not in that base's derived-type list.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RatioData : SerializableBase
{
    private int slot;
    private string label;
    private double ratio;
    private int steps;

    [SerializableMember(1)]
    public int Slot
    {
        get { return slot; }
        set { slot = value; }
    }

    [SerializableMember(2)]
    public string Label
    {
        get { return label; }
        set { label = value; }
    }

    [SerializableMember(3)]
    public double Ratio
    {
        get { return ratio; }
        set { ratio = value; }
    }

    [SerializableMember(4)]
    public int Steps
    {
        get { return steps; }
        set { steps = value; }
    }
}
