using System.Runtime.Serialization;

/// <summary>
/// One armed failure as the host pushes it: its id, the ids of the failures it arms, its condition
/// and whether it has triggered.
/// </summary>
[DataContract]
public class ArmedFailureData
{
    [DataMember]
    public int id;

    [DataMember]
    public string[] failures;

    [DataMember]
    public FailureCondition condition;

    [DataMember]
    public bool triggered;
}
