// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    public enum SIMCONNECT_FACILITY_LIST_TYPE_P3D
    {
        AIRPORT,
        WAYPOINT,
        NDB,
        VOR,
        TACAN,
        COUNT
    }
}
