using System;
using System.Runtime.Serialization;

/// <summary>
/// When an armed failure triggers. On the wire the delay travels as seconds from now; locally it
/// is kept as an absolute time.
/// </summary>
[DataContract]
public class FailureCondition
{
    [DataMember]
    public double? seconds;

    public DateTime? time;

    /// <summary>
    /// Turns the local absolute time into the seconds sent to the host.
    /// </summary>
    public void setSeconds()
    {
        if (time != null)
        {
            seconds = (time.Value - DateTime.Now).TotalSeconds;
        }
    }
}
