using System.ServiceModel;

/// <summary>
/// Service contract of the wireless data channel that SdkConnection opens (net.tcp, duplex): the
/// host answers these calls and pushes back through ISDKCallback.
/// </summary>
[ServiceContract(CallbackContract = typeof(ISDKCallback))]
public interface ISDK
{
    [OperationContract]
    void Subscribe();

    [OperationContract]
    bool RegisterDataRef(string name, int id, bool wait);

    [OperationContract]
    bool WriteDataRef(int id, object value);

    [OperationContract]
    DataRefDescription[] getAllDescriptions();

    [OperationContract]
    int createArmedFailure(string[] failureIds, FailureCondition condition);

    [OperationContract]
    void resetArmedFailure(int id);
}
