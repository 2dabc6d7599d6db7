// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    public enum SIMCONNECT_CLIENTDATAOFFSET : uint
    {
        AUTO = 0xFFFFFFFF
    }
}
