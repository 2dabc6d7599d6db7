/*
 * Serializable map marker extending MapItemBase with an index, title, latitude, longitude, zoom
 * level, altitude and visibility flag, each a plain get/set property over its own field.
 */
using AqlaSerializer;

/// <summary>
/// With ImplicitFields set to None, only members carrying SerializableMember tags are serialized.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MarkerData : MapItemBase
{
    private int index;
    private string title;
    private double latitude;
    private double longitude;
    private int zoomLevel;
    private double altitude;
    private bool visible;

    /// <summary>
    /// Tags 1 to 7 are the members' stored identities, so new members need unused numbers.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Index
    {
        get { return index; }
        set { index = value; }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public string Title
    {
        get { return title; }
        set { title = value; }
    }

    [SerializableMember(3, ValueFormat.NotSpecified)]
    public double Latitude
    {
        get { return latitude; }
        set { latitude = value; }
    }

    [SerializableMember(4, ValueFormat.NotSpecified)]
    public double Longitude
    {
        get { return longitude; }
        set { longitude = value; }
    }

    [SerializableMember(5, ValueFormat.NotSpecified)]
    public int ZoomLevel
    {
        get { return zoomLevel; }
        set { zoomLevel = value; }
    }

    [SerializableMember(6, ValueFormat.NotSpecified)]
    public double Altitude
    {
        get { return altitude; }
        set { altitude = value; }
    }

    [SerializableMember(7, ValueFormat.NotSpecified)]
    public bool Visible
    {
        get { return visible; }
        set { visible = value; }
    }

    /// <summary>
    /// The parameterless constructor lets the serializer create an instance before assigning
    /// members.
    /// </summary>
    public MarkerData()
    {
    }
}
