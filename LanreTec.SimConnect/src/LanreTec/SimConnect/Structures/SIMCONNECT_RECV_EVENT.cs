// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV
    {
        public uint uGroupID;
        public uint uEventID;
        public uint dwData;
    }
}
