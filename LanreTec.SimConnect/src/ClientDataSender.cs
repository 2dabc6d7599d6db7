using System;
using LanreTec.SimConnect;

/// <summary>
/// Writes a single 32-bit value into a named client data area.
/// </summary>
internal sealed class ClientDataSender : IDisposable
{
    private readonly SimConnect simConnect;
    private readonly uint nameId;
    private readonly uint definitionId;

    public ClientDataSender(SimConnect simConnect, string clientDataAreaName)
    {
        this.simConnect = simConnect;
        nameId = simConnect.IdManager.GetClientDataNameId(clientDataAreaName);
        definitionId = simConnect.IdManager.GetClientDataDefinitionId(SimConnect.SIMCONNECT_CLIENTDATAOFFSET_AUTO, SIMCONNECT_CLIENTDATATYPE.INT32);
    }

    public void Transmit(int value)
    {
        simConnect.SetClientData(nameId, definitionId, SIMCONNECT_CLIENT_DATA_SET_FLAG.DEFAULT, 0, new object[] { value });
    }

    public void Dispose()
    {
    }
}
