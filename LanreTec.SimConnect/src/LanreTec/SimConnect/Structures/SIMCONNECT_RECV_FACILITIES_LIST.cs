// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_FACILITIES_LIST : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwArraySize;
        public uint dwEntryNumber;
        public uint dwOutOf;
    }
}
