/*
 * Serializable gauge settings built on ValueHolder, so each instance also carries the inherited
 * Value member and is written under that base's derived-type tag 13. Implicit fields are set to
 * None, so only the nine properties marked SerializableMember, numbered 1 to 9, reach the
 * serialized form. The private fields behind them are plain storage with no checks.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GaugeData : ValueHolder
{
    private int slot;
    private string title;
    private double minValue;
    private double maxValue;
    private int precision;
    private double tolerance;
    private int level;
    private double scale;
    private bool isEnabled;

    /// <summary>
    /// Member numbers identify each property in serialized data, so renumbering one breaks reading
    /// of data already written.
    /// </summary>
    [SerializableMember(1)]
    public int Slot
    {
        get { return slot; }
        set { slot = value; }
    }

    [SerializableMember(2)]
    public string Title
    {
        get { return title; }
        set { title = value; }
    }

    [SerializableMember(3)]
    public double MinValue
    {
        get { return minValue; }
        set { minValue = value; }
    }

    [SerializableMember(4)]
    public double MaxValue
    {
        get { return maxValue; }
        set { maxValue = value; }
    }

    [SerializableMember(5)]
    public int Precision
    {
        get { return precision; }
        set { precision = value; }
    }

    [SerializableMember(6)]
    public double Tolerance
    {
        get { return tolerance; }
        set { tolerance = value; }
    }

    [SerializableMember(7)]
    public int Level
    {
        get { return level; }
        set { level = value; }
    }

    [SerializableMember(8)]
    public double Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    [SerializableMember(9)]
    public bool IsEnabled
    {
        get { return isEnabled; }
        set { isEnabled = value; }
    }
}
