// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.FSW
{
    /// <summary>
    /// A message of this simulator; its payload layout is not part of this library, so only the header is read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_ATC_USER_PARKED : SIMCONNECT_RECV
    {
    }
}
