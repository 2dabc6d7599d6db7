// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// Receive ids the Prepar3D subclasses name: the shared ones keep their FSX values.
    /// </summary>
    public enum SIMCONNECT_RECV_ID_P3D : uint
    {
        EXCEPTION = 1,
        EVENT_OBJECT_ADDREMOVE = 5,
        EVENT_FRAME = 7,
        EVENT_WEATHER_MODE = 17,
        EVENT_MULTIPLAYER_SERVER_STARTED = 22,
        EVENT_MULTIPLAYER_CLIENT_STARTED = 23,
        EVENT_MULTIPLAYER_SESSION_ENDED = 24,
        EVENT_RACE_END = 25,
        EVENT_RACE_LAP = 26,
        OBSERVER_DATA = 27,
        GROUND_INFO = 28,
        SYNCHRONOUS_BLOCK = 29,
        EXTERNAL_SIM_CREATE = 30,
        EXTERNAL_SIM_DESTROY = 31,
        EXTERNAL_SIM_SIMULATE = 32,
        EXTERNAL_SIM_LOCATION_CHANGED = 33,
        EXTERNAL_SIM_EVENT = 34,
        EVENT_WEAPON = 35,
        EVENT_COUNTERMEASURE = 36,
        EVENT_OBJECT_DAMAGED_BY_WEAPON = 37,
        VERSION = 38,
        SCENERY_COMPLEXITY = 39,
        SHADOW_FLAGS = 40,
        TACAN_LIST = 41,
        CAMERA_6DOF = 42,
        CAMERA_FOV = 43,
        CAMERA_SENSOR_MODE = 44,
        CAMERA_WINDOW_POSITION = 45,
        CAMERA_WINDOW_SIZE = 46,
        MISSION_OBJECT_COUNT = 47,
        GOAL = 48,
        MISSION_OBJECTIVE = 49,
        FLIGHT_SEGMENT = 50,
        PARAMETER_RANGE = 51,
        FLIGHT_SEGMENT_READY_FOR_GRADING = 52,
        GOAL_PAIR = 53,
        EVENT_FLIGHT_ANALYSIS_DIAGRAMS = 54,
        LANDING_TRIGGER_INFO = 55,
        LANDING_INFO = 56,
        SESSION_DURATION = 57,
        ATTACHPOINT_DATA = 58,
        PLAYBACK_STATE_CHANGED = 59,
        RECORDER_STATE_CHANGED = 60,
        RECORDING_INFO = 61,
        RECORDING_BOOKMARK_INFO = 62
    }
}
