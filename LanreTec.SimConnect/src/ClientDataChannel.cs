using System;
using LanreTec.SimConnect;

/// <summary>
/// One client data area used as a channel: a subclass lays out its definition, packs what it
/// sends and unpacks what arrives. The layout is registered on first use, after the subclass
/// has set its own fields.
/// </summary>
internal abstract class ClientDataChannel<T> : IDisposable
{
    // Fields are placed one after the other and read back in definition order, without tags.
    protected const uint SequenceId = SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO;
    protected const uint Ending = SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO;
    protected const uint DataSize = SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO;
    protected const uint Unused = SimConnect.SIMCONNECT_UNUSED;
    protected const uint DefineId = SimConnect.SIMCONNECT_UNUSED;

    private bool registered;
    private uint requestId;

    protected ClientDataChannel(SimConnect simConnectRef, string clientDataAreaName)
    {
        SimConnectRef = simConnectRef;
        ClientDataAreaName = clientDataAreaName;
        SimConnectRef.OnRecvClientData += OnRecvClientData;
    }

    public event Action<T> MessageRecv;

    protected SimConnect SimConnectRef { get; }

    protected string ClientDataAreaName { get; }

    protected uint ClientDataNameId { get; set; }

    protected uint ClientDataDefinitionId { get; set; }

    protected abstract void RegisterDefinition();

    protected abstract void SendData(T data);

    protected abstract void ParseChunk(object data, Action<T> callBack);

    /// <summary>
    /// Asks for the area's contents at the given period under this channel's own request id.
    /// </summary>
    public void SetDataPeriod(SIMCONNECT_CLIENT_DATA_PERIOD period)
    {
        Register();
        SimConnectRef.RequestClientData(ClientDataNameId, requestId, ClientDataDefinitionId, period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
    }

    public void Transmit(T data)
    {
        Register();
        SendData(data);
    }

    private void Register()
    {
        if (registered)
        {
            return;
        }
        registered = true;
        requestId = SimConnectRef.IdManager.GetNextRequestId();
        RegisterDefinition();
    }

    private void OnRecvClientData(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data)
    {
        if (!registered || data.dwRequestID != requestId || data.dwDefineID != ClientDataDefinitionId)
        {
            return;
        }
        ParseChunk(data.dwData[0], value => MessageRecv?.Invoke(value));
    }

    public virtual void Dispose()
    {
        SimConnectRef.OnRecvClientData -= OnRecvClientData;
    }
}
