// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIMCONNECT_DATA_FACILITY_AIRPORT
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)] public string Icao;
        public double Latitude;
        public double Longitude;
        public double Altitude;
    }
}
