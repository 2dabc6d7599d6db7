// Part of the SimConnect SDK surface the library reads.
using System;
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// The Prepar3D v2.1 functions under their API names.
    /// </summary>
    public enum SimConnectFunctionId : uint
    {
        RequestCameraFov = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_FOV,
        RequestCameraRelative6DOF = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_RELATIVE6_DOF,
        RequestCameraRelative6DofByName = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_RELATIVE6_DOF_BY_NAME,
        RequestCameraSensorMode = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_SENSOR_MODE,
        RequestCameraWindowPosition = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_WINDOW_POSITION,
        RequestCameraWindowSize = SIMCONNECT_SEND_ID_P3D.REQUEST_CAMERA_WINDOW_SIZE,
        RequestFlightSegmentCount = SIMCONNECT_SEND_ID_P3D.REQUEST_FLIGHT_SEGMENT_COUNT,
        RequestFlightSegmentDataByGUID = SIMCONNECT_SEND_ID_P3D.REQUEST_FLIGHT_SEGMENT_DATA_BY_GUID,
        RequestFlightSegmentDataByIndex = SIMCONNECT_SEND_ID_P3D.REQUEST_FLIGHT_SEGMENT_DATA_BY_INDEX,
        RequestFlightSegmentRangeData = SIMCONNECT_SEND_ID_P3D.REQUEST_FLIGHT_SEGMENT_RANGE_DATA,
        RequestGoalCount = SIMCONNECT_SEND_ID_P3D.REQUEST_GOAL_COUNT,
        RequestGoalDataByGUID = SIMCONNECT_SEND_ID_P3D.REQUEST_GOAL_DATA_BY_GUID,
        RequestGoalDataByIndex = SIMCONNECT_SEND_ID_P3D.REQUEST_GOAL_DATA_BY_INDEX,
        RequestMainCameraFov = SIMCONNECT_SEND_ID_P3D.REQUEST_MAIN_CAMERA_FOV,
        RequestMainCameraSensorMode = SIMCONNECT_SEND_ID_P3D.REQUEST_MAIN_CAMERA_SENSOR_MODE,
        RequestMissionObjectiveCount = SIMCONNECT_SEND_ID_P3D.REQUEST_MISSION_OBJECTIVE_COUNT,
        RequestMissionObjectiveDataByGUID = SIMCONNECT_SEND_ID_P3D.REQUEST_MISSION_OBJECTIVE_DATA_BY_GUID,
        RequestMissionObjectiveDataByIndex = SIMCONNECT_SEND_ID_P3D.REQUEST_MISSION_OBJECTIVE_DATA_BY_INDEX,
        ResolveGoal = SIMCONNECT_SEND_ID_P3D.RESOLVE_GOAL,
        SetObserverLookAtEx = SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_LOOK_AT_EX
    }
}
