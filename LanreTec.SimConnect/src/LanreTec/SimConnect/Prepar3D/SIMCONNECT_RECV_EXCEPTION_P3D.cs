// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// The Prepar3D form of this message; its payload is the FSX one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SIMCONNECT_RECV_EXCEPTION_P3D : SIMCONNECT_RECV_EXCEPTION
    {
    }
}
