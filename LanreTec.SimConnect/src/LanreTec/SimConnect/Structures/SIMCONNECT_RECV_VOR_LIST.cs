// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_VOR_LIST : SIMCONNECT_RECV_FACILITIES_LIST
    {
        [VariableSize(CountMember = "dwArraySize")] [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public SIMCONNECT_DATA_FACILITY_VOR[] rgData;
    }
}
