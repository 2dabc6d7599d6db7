// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    public enum SIMCONNECT_SIMOBJECT_TYPE_P3D
    {
        USER,
        ALL,
        AIRCRAFT,
        HELICOPTER,
        BOAT,
        GROUND,
        WEAPON,
        COUNTERMEASURE,
        ANIMAL,
        AVATAR
    }
}
