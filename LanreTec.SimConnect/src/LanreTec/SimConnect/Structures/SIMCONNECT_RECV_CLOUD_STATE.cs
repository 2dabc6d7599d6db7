// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_CLOUD_STATE : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwArraySize;
        [VariableSize(CountMember = "dwArraySize")] [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public byte[] rgbData;
    }
}
