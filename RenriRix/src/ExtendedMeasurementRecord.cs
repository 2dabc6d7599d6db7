/*
 * A location measurement record with identifier, title, coordinates, revision, accuracy and a
 * verified flag. ImplicitFieldsMode.None means only the members marked SerializableMember are
 * serialized, each under the number it is given.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ExtendedMeasurementRecord : SerializableRecordBase
{
    private int _identifier;
    private string _title;
    private double _latitude;
    private double _longitude;
    private int _revision;
    private double _accuracy;
    private bool _isVerified;

    /// <summary>
    /// Numbers 1–7 name each member in serialized data, so renumbering or reusing one changes how
    /// stored records are read back.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Identifier
    {
        get { return _identifier; }
        set { _identifier = value; }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Title
    {
        get { return _title; }
        set { _title = value; }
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
    public int Revision
    {
        get { return _revision; }
        set { _revision = value; }
    }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Accuracy
    {
        get { return _accuracy; }
        set { _accuracy = value; }
    }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public bool IsVerified
    {
        get { return _isVerified; }
        set { _isVerified = value; }
    }

    /// <summary>
    /// The empty public constructor lets instances be created before their members are set.
    /// </summary>
    public ExtendedMeasurementRecord()
    {
    }
}
