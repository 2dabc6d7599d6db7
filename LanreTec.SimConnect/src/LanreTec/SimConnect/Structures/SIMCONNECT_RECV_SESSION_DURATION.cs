// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Structures
{
    /// <summary>
    /// A Prepar3D message; its payload layout is not part of this library, so only the header is read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_SESSION_DURATION : SIMCONNECT_RECV
    {
    }
}
