using System.Collections.Generic;
using System.ServiceModel;

/// <summary>
/// Pushes from the wireless data channel host to SdkConnection.
/// </summary>
public interface ISDKCallback
{
    [OperationContract(IsOneWay = true)]
    void pushAllFailures(Failure[] failures);

    [OperationContract(IsOneWay = true)]
    void PushArmedFailures(ArmedFailureData[] data);

    [OperationContract(IsOneWay = true)]
    void UpdateDataRefValue(Dictionary<int, object> updates);
}
