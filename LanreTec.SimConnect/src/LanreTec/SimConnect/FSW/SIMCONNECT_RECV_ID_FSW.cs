// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.FSW
{
    /// <summary>
    /// Receive ids of this simulator that the FSW subclass names: the shared one keeps its FSX value.
    /// </summary>
    public enum SIMCONNECT_RECV_ID_FSW : uint
    {
        SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE = 5,
        SIMCONNECT_RECV_ID_ATC_AGENT_LIST = 27,
        SIMCONNECT_RECV_ID_ATC_CLEARANCE = 28,
        SIMCONNECT_RECV_ID_ATC_MENU = 29,
        SIMCONNECT_RECV_ID_ATC_MESSAGE = 30,
        SIMCONNECT_RECV_ID_ATC_PACKET = 31,
        SIMCONNECT_RECV_ID_ATC_USER_PARKED = 32,
        SIMCONNECT_RECV_ID_AUDIO_END = 33,
        SIMCONNECT_RECV_ID_AUDIO_RESPONSE = 34,
        SIMCONNECT_RECV_ID_CAMERA_VIEW = 35,
        SIMCONNECT_RECV_ID_EVENT_RAWMOUSE = 36,
        SIMCONNECT_RECV_ID_MISSION_ACTION = 37,
        SIMCONNECT_RECV_ID_OBJECT_AT_POINT = 38
    }
}
