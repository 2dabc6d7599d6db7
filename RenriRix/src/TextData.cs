/*
 * Serializable text placement settings that derive from ValueHolder, so each instance also carries
 * the inherited Value member and is written under that base's derived-type tag 10. Implicit fields
 * are switched off, so only the seven properties marked SerializableMember, numbered 1 to 7, are
 * serialized.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TextData : ValueHolder
{
    private int slot;
    private string label;
    private double offsetX;
    private double offsetY;
    private int level;
    private double scale;
    private bool isEnabled;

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

    /// <summary>
    /// OffsetX and OffsetY are stored exactly as given, with no range check.
    /// </summary>
    [SerializableMember(3)]
    public double OffsetX
    {
        get { return offsetX; }
        set { offsetX = value; }
    }

    [SerializableMember(4)]
    public double OffsetY
    {
        get { return offsetY; }
        set { offsetY = value; }
    }

    [SerializableMember(5)]
    public int Level
    {
        get { return level; }
        set { level = value; }
    }

    [SerializableMember(6)]
    public double Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    [SerializableMember(7)]
    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }
}
