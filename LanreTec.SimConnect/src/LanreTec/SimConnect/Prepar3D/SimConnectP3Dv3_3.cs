namespace LanreTec.SimConnect.Prepar3D
{
    using System;
    using System.Threading;

    /// <summary>
    /// The session for this Prepar3D version: the API of the version before it, tagged with its
    /// own simulator type so the transport uses this version's profile.
    /// </summary>
    public class SimConnectP3Dv3_3 : SimConnectP3Dv3_2
    {
        public SimConnectP3Dv3_3(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig ConfigIndex) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv3_3)
        {
            this.Init();
        }

        protected SimConnectP3Dv3_3(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig ConfigIndex, SimulatorType type) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, type)
        {
        }
    }
}
