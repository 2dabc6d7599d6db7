/*
 * A location measurement record with identifier, label, coordinates, sequence and elevation.
 * Because implicit fields are off, only the six numbered members below are serialized.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MeasurementRecord : SerializableRecordBase
{
    private int _identifier;
    private string _label;
    private double _latitude;
    private double _longitude;
    private int _sequence;
    private double _elevation;

    /// <summary>
    /// Each member number ties the property to its serialized entry, so changing one alters how
    /// saved records map back.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Identifier
    {
        get { return _identifier; }
        set { _identifier = value; }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Label
    {
        get { return _label; }
        set { _label = value; }
    }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Latitude
    {
        get { return _latitude; }
        set { _latitude = value; }
    }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Longitude
    {
        get { return _longitude; }
        set { _longitude = value; }
    }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int Sequence
    {
        get { return _sequence; }
        set { _sequence = value; }
    }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Elevation
    {
        get { return _elevation; }
        set { _elevation = value; }
    }

    public MeasurementRecord()
    {
    }
}
