// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_RESERVED_KEY : SIMCONNECT_RECV
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)] public string szChoiceReserved;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)] public string szReservedKey;
    }
}
