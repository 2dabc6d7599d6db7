// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    [Flags]
    public enum SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG
    {
        DEFAULT = 0,
        DISABLE_LOCATION_CHANGED = 1,
        ENABLE_SIMULATE_ON_PAUSE = 2
    }
}
