// Part of the SimConnect SDK surface the library reads; layout after the public SDK headers.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_EVENT_RACE_END : SIMCONNECT_RECV_EVENT
    {
        public uint dwRacerNumber;
        public SIMCONNECT_DATA_RACE_RESULT RacerData;
    }
}
