// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    [Flags]
    public enum SIMCONNECT_GROUND_INFO_SOURCE_FLAG
    {
        TERRAIN = 1,
        PLATFORMS = 2,
        BATHYMETRY = 4,
        ALL = 7
    }
}
