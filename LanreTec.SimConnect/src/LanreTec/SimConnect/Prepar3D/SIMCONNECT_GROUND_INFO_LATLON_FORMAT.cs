// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    public enum SIMCONNECT_GROUND_INFO_LATLON_FORMAT
    {
        RADIANS,
        DEGREES,
        METERS
    }
}
