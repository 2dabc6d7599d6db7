using System.Runtime.Serialization;

/// <summary>
/// A failure the host offers; host is the connection that received it.
/// </summary>
[DataContract]
public class Failure
{
    [DataMember]
    public string id;

    public SdkConnection host;
}
