// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    public enum SIMCONNECT_OBJECT_ID : uint
    {
        USER = 0
    }
}
