/*
 * Declares plain data classes that AqlaSerializer reads and writes. Seven classes derive from S6b
 * and hold an id, a name or label, a latitude and longitude, and in some cases a count, value,
 * rate, limit, option, amount or enabled flag. ValueEntry derives from EntryBase, which also
 * declares its category, mode and state enums. PromptEntry and DoublePair stand alone. Each class
 * keeps private fields behind get/set properties, and all serialization behaviour comes from the
 * attributes. EntryBase lists its subtypes with numeric tags, so data handled as an EntryBase
 * records which of those eight types it holds.
 */
using AqlaSerializer;

[SerializableType]
internal class PointDetailEntry : S6b
{
    /// <summary>
    /// Each field backs exactly one property, and no accessor does more than read or assign, so
    /// setting a property never validates or converts the value.
    /// </summary>
    private int id;
    private string label;
    private double latitude;
    private double longitude;
    private int count;
    private double value;
    private int option;
    private double amount;
    private bool enabled;

    /// <summary>
    /// The number given to SerializableMember, not the property name, identifies the member in
    /// serialized data. A number must stay unique within its class and must not be changed or
    /// reused once data has been written, or stored values will land in the wrong property.
    /// </summary>
    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Label { get { return label; } set { label = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Count { get { return count; } set { count = value; } }

    /// <summary>
    /// In the setter the bare name value means the incoming argument, so this.value is needed to
    /// reach the field; the getter uses the same form for consistency.
    /// </summary>
    [SerializableMember(6)]
    public double Value { get { return this.value; } set { this.value = value; } }

    [SerializableMember(7)]
    public int Option { get { return option; } set { option = value; } }

    [SerializableMember(8)]
    public double Amount { get { return amount; } set { amount = value; } }

    [SerializableMember(9)]
    public bool Enabled { get { return enabled; } set { enabled = value; } }

    /// <summary>
    /// A public parameterless constructor lets the serializer create an instance before filling in
    /// its members; every field starts at its default (0, 0.0, null or false).
    /// </summary>
    public PointDetailEntry() { }
}

[SerializableType]
internal class PointOptionEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;
    private int option;
    private double amount;
    private bool enabled;

    /// <summary>
    /// Member numbers are scoped to each class. Here Option and Amount sit at 5 and 6, whereas
    /// PointDetailEntry places them at 7 and 8 after Count and Value.
    /// </summary>
    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Option { get { return option; } set { option = value; } }

    [SerializableMember(6)]
    public double Amount { get { return amount; } set { amount = value; } }

    [SerializableMember(7)]
    public bool Enabled { get { return enabled; } set { enabled = value; } }

    public PointOptionEntry() { }
}

[SerializableType]
internal class PointValueEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;
    private int count;
    private double value;

    /// <summary>
    /// The layout matches PointDetailEntry for members 1 to 6, except that member 2 is called Name
    /// rather than Label.
    /// </summary>
    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Count { get { return count; } set { count = value; } }

    [SerializableMember(6)]
    public double Value { get { return this.value; } set { this.value = value; } }

    public PointValueEntry() { }
}

[SerializableType]
internal class PointCountEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;
    private int count;

    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Count { get { return count; } set { count = value; } }

    public PointCountEntry() { }
}

[SerializableType]
internal class PointEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;

    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    public PointEntry() { }
}

[SerializableType]
internal class ValueEntry : EntryBase
{
    private int id;
    private string name;
    private double value;
    private int count;

    /// <summary>
    /// Numbers 1 to 4 belong to ValueEntry itself, while the fields it inherits are numbered 11 to
    /// 19 in EntryBase.
    /// </summary>
    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Value { get { return this.value; } set { this.value = value; } }

    [SerializableMember(4)]
    public int Count { get { return count; } set { count = value; } }

    public ValueEntry() { }
}

[SerializableType]
internal class PointRateEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;
    private int count;
    private double rate;

    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Count { get { return count; } set { count = value; } }

    [SerializableMember(6)]
    public double Rate { get { return rate; } set { rate = value; } }

    public PointRateEntry() { }
}

[SerializableType]
internal class PointLimitEntry : S6b
{
    private int id;
    private string name;
    private double latitude;
    private double longitude;
    private int count;
    private double limit;

    [SerializableMember(1)]
    public int Id { get { return id; } set { id = value; } }

    [SerializableMember(2)]
    public string Name { get { return name; } set { name = value; } }

    [SerializableMember(3)]
    public double Latitude { get { return latitude; } set { latitude = value; } }

    [SerializableMember(4)]
    public double Longitude { get { return longitude; } set { longitude = value; } }

    [SerializableMember(5)]
    public int Count { get { return count; } set { count = value; } }

    [SerializableMember(6)]
    public double Limit { get { return limit; } set { limit = value; } }

    public PointLimitEntry() { }
}

/// <summary>
/// Each tag from 1 to 8 names the concrete type stored under an EntryBase. The attributes may
/// appear in any order, but each tag must stay bound to the same type so that data already written
/// reads back as that type.
/// </summary>
[SerializeDerivedType(2, typeof(gqb))]
[SerializeDerivedType(1, typeof(S6b))]
[SerializeDerivedType(6, typeof(QAA))]
[SerializeDerivedType(7, typeof(QqB))]
[SerializeDerivedType(8, typeof(CFA))]
[SerializeDerivedType(5, typeof(NFA))]
[SerializableType(EnumPassthru = true)]
[SerializeDerivedType(3, typeof(IcA))]
[SerializeDerivedType(4, typeof(ValueEntry))]
internal class EntryBase
{
    /// <summary>
    /// Base members are numbered 11 to 19, which keeps them clear of the 1 to 9 range used by every
    /// subclass shown here.
    /// </summary>
    private EntryBase.EntryCategory category;
    private int key;
    private int groupKey;
    private EntryBase.EntryMode mode;
    private int index;
    private int delay;
    private EntryBase.EntryState state;
    private bool isActive;
    private bool isRepeating;

    [SerializableMember(11)]
    public EntryBase.EntryCategory Category { get { return category; } set { category = value; } }

    [SerializableMember(12)]
    public int Key { get { return key; } set { key = value; } }

    [SerializableMember(13)]
    public int GroupKey { get { return groupKey; } set { groupKey = value; } }

    [SerializableMember(14)]
    public EntryBase.EntryMode Mode { get { return mode; } set { mode = value; } }

    [SerializableMember(15)]
    public int Index { get { return index; } set { index = value; } }

    [SerializableMember(16)]
    public int Delay { get { return delay; } set { delay = value; } }

    [SerializableMember(17)]
    public EntryBase.EntryState State { get { return state; } set { state = value; } }

    [SerializableMember(18)]
    public bool IsActive { get { return isActive; } set { isActive = value; } }

    [SerializableMember(19)]
    public bool IsRepeating { get { return isRepeating; } set { isRepeating = value; } }

    public EntryBase() { }

    /// <summary>
    /// Enum values are serialized as their numbers, so renumbering a member would change how stored
    /// values are read. A new EntryBase starts with Mode at None because None is the zero member.
    /// </summary>
    internal enum EntryMode
    {
        None = 0,
        Single = 1,
        Repeated = 2,
        Interval = 3,
        Continuous = 4,
    }

    /// <summary>
    /// Category likewise defaults to None (0) until it is assigned.
    /// </summary>
    internal enum EntryCategory
    {
        None = 0,
        Primary = 1,
        Secondary = 2,
        Tertiary = 3,
        Other = 4,
    }

    /// <summary>
    /// State defaults to Idle (0). The member names suggest a progression from Pending through
    /// Running to Done, but no code here enforces that order.
    /// </summary>
    internal enum EntryState
    {
        Idle = 0,
        Pending = 1,
        Running = 2,
        Done = 3,
    }
}

[SerializableType]
internal class PromptEntry
{
    /// <summary>
    /// Target is a reference to a G3D object and may be null. That is its default on a new
    /// PromptEntry and its value after reading data that did not store member 1.
    /// </summary>
    private G3D target;
    private PromptEntry.PromptKind kind;
    private double result;

    [SerializableMember(1)]
    public G3D Target { get { return target; } set { target = value; } }

    [SerializableMember(2)]
    public PromptEntry.PromptKind Kind { get { return kind; } set { kind = value; } }

    [SerializableMember(3)]
    public double Result { get { return result; } set { result = value; } }

    public PromptEntry() { }

    /// <summary>
    /// Kind defaults to Value because Value is the zero member.
    /// </summary>
    public enum PromptKind
    {
        Value = 0,
        Choice = 1,
    }
}

[SerializableType]
internal class DoublePair
{
    /// <summary>
    /// Keeps the two numbers in a fixed order: First is member 1 and Second is member 2, so
    /// swapping the numbers would swap the values of pairs already stored.
    /// </summary>
    private double first;
    private double second;

    [SerializableMember(1)]
    public double First { get { return first; } set { first = value; } }

    [SerializableMember(2)]
    public double Second { get { return second; } set { second = value; } }

    public DoublePair() { }
}
