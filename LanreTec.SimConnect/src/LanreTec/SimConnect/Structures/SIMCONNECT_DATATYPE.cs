// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    public enum SIMCONNECT_DATATYPE
    {
        INVALID,
        INT32,
        INT64,
        FLOAT32,
        FLOAT64,
        STRING8,
        STRING32,
        STRING64,
        STRING128,
        STRING256,
        STRING260,
        STRINGV,
        INITPOSITION,
        MARKERSTATE,
        WAYPOINT,
        LATLONALT,
        XYZ,
        MAX
    }
}
