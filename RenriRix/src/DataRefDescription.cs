using System.Runtime.Serialization;

/// <summary>
/// A dataref the host knows, as listed by getAllDescriptions.
/// </summary>
[DataContract]
public class DataRefDescription
{
    [DataMember]
    public string name;

    [DataMember]
    public string type;
}
