// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_EVENT_FILENAME : SIMCONNECT_RECV_EVENT
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string szFileName;
        public uint dwFlags;
    }
}
