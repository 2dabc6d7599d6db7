// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// Which definition table a define id is looked up in.
    /// </summary>
    public enum SIMCONNECT_DATADEFINITION_RESERVED_KEYS
    {
        SimObjectData,
        ClientDataFormat
    }
}
