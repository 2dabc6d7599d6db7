using System;
using LanreTec.SimConnect.Prepar3D;

namespace LanreTec.SimConnect
{
    /// <summary>
    /// The names the simulator-specific subclasses use for the session's transport and decoder,
    /// and the Prepar3D functions they send through it.
    /// </summary>
    partial class SimConnect
    {
        internal AddOnProvider NativeCall
        {
            get { return this._AddOnProvider; }
        }

        internal AddOnProvider PacketSender
        {
            get { return this._AddOnProvider; }
        }

        internal AddOnProvider hSimConnect
        {
            get { return this._AddOnProvider; }
        }

        internal RealCallbackProvider DataMarshaller
        {
            get { return this._RealCallbackProvider; }
        }

        protected void RegisterRECVStruct<T>(UInt32 dwID) where T : SIMCONNECT_RECV
        {
            this._RealCallbackProvider.AddDispatcher<T>(dwID);
        }

        /// <summary>
        /// Sends one Prepar3D function; a byte[] among the arguments goes out as it is.
        /// </summary>
        internal void SendData(SIMCONNECT_SEND_ID_P3D function, params object[] args)
        {
            this._AddOnProvider.Send(function, ParameterPack.Create(args));
        }

        internal byte[] ToByteArray(UInt32 DefineID, SIMCONNECT_DATADEFINITION_RESERVED_KEYS key, object pDataSet, out UInt32 arrayCount, out UInt32 unitSize)
        {
            DefinitionKind kind = key == SIMCONNECT_DATADEFINITION_RESERVED_KEYS.ClientDataFormat ? DefinitionKind.ClientDataDefinition : DefinitionKind.DataDefinition;
            return this._RealCallbackProvider.ToBytesByDataDefine(DefineID, kind, pDataSet, out arrayCount, out unitSize);
        }

        internal byte[] ToByteArray(object pDataSet, out UInt32 arrayCount, out UInt32 unitSize)
        {
            return this._RealCallbackProvider.ToBytes(pDataSet, out arrayCount, out unitSize);
        }

        internal void SimConnect_AICreateSimulatedObjectEx(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.AI_CREATE_SIMULATED_OBJECT_EX, ParameterPack.Create(args));
        }

        internal void SimConnect_AIReleaseControlEx(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.AI_RELEASE_CONTROL_EX, ParameterPack.Create(args));
        }

        internal void SimConnect_AddPostProcess(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.ADD_POST_PROCESS, ParameterPack.Create(args));
        }

        internal void SimConnect_AddPostProcessMainCamera(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.ADD_POST_PROCESS_MAIN_CAMERA, ParameterPack.Create(args));
        }

        internal void SimConnect_AttachWeaponToObject(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.ATTACH_WEAPON_TO_OBJECT, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraPanToView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_PAN_TO_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraSetRelative6DofByName(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_SET_RELATIVE6_DOF_BY_NAME, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraSmoothRelative6DOF(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_SMOOTH_RELATIVE6_DOF, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraSmoothRelative6DofByName(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_SMOOTH_RELATIVE6_DOF_BY_NAME, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraZoomIn(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_ZOOM_IN, ParameterPack.Create(args));
        }

        internal void SimConnect_CameraZoomOut(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CAMERA_ZOOM_OUT, ParameterPack.Create(args));
        }

        internal void SimConnect_ChangeView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CHANGE_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_ClearWeapons(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CLEAR_WEAPONS, ParameterPack.Create(args));
        }

        internal void SimConnect_CloseView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CLOSE_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_CreateCameraDefinition(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CREATE_CAMERA_DEFINITION, ParameterPack.Create(args));
        }

        internal void SimConnect_CreateCameraInstance(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CREATE_CAMERA_INSTANCE, ParameterPack.Create(args));
        }

        internal void SimConnect_CreateEffect(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.CREATE_EFFECT, ParameterPack.Create(args));
        }

        internal void SimConnect_DeleteCameraInstance(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.DELETE_CAMERA_INSTANCE, ParameterPack.Create(args));
        }

        internal void SimConnect_DockView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.DOCK_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_GenerateFlightAnalysisDiagrams(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.GENERATE_FLIGHT_ANALYSIS_DIAGRAMS, ParameterPack.Create(args));
        }

        internal void SimConnect_MainCameraPanToView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.MAIN_CAMERA_PAN_TO_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_MainCameraZoomIn(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.MAIN_CAMERA_ZOOM_IN, ParameterPack.Create(args));
        }

        internal void SimConnect_MainCameraZoomOut(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.MAIN_CAMERA_ZOOM_OUT, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverAttachToEntityOff(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_ATTACH_TO_ENTITY_OFF, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverAttachToEntityOn(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_ATTACH_TO_ENTITY_ON, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverTrackEntityOff(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_TRACK_ENTITY_OFF, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverTrackEntityOn(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_TRACK_ENTITY_ON, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverTrackLocationOff(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_TRACK_LOCATION_OFF, ParameterPack.Create(args));
        }

        internal void SimConnect_ObserverTrackLocationOn(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OBSERVER_TRACK_LOCATION_ON, ParameterPack.Create(args));
        }

        internal void SimConnect_OpenView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.OPEN_VIEW, ParameterPack.Create(args));
        }

        internal void SimConnect_PlaybackRecording(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.PLAYBACK_RECORDING, ParameterPack.Create(args));
        }

        internal void SimConnect_RemoveEffect(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REMOVE_EFFECT, ParameterPack.Create(args));
        }

        internal void SimConnect_RemovePostProcess(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REMOVE_POST_PROCESS, ParameterPack.Create(args));
        }

        internal void SimConnect_RemovePostProcessMainCamera(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REMOVE_POST_PROCESS_MAIN_CAMERA, ParameterPack.Create(args));
        }

        internal void SimConnect_ReportWeaponDamage(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REPORT_WEAPON_DAMAGE, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestAttachPointData(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_ATTACH_POINT_DATA, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestBookmarkInfo(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_BOOKMARK_INFO, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestChildGoalDataByIndex(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_CHILD_GOAL_DATA_BY_INDEX, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestLandingTriggerCount(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_LANDING_TRIGGER_COUNT, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestLandingTriggerLandingInfoByIndex(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_LANDING_TRIGGER_LANDING_INFO_BY_INDEX, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestLandingTriggerLandingInfoCount(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_LANDING_TRIGGER_LANDING_INFO_COUNT, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestRecordingInfo(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_RECORDING_INFO, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestSceneryComplexity(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_SCENERY_COMPLEXITY, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestSessionDuration(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_SESSION_DURATION, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestShadowFlags(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_SHADOW_FLAGS, ParameterPack.Create(args));
        }

        internal void SimConnect_RequestVersion(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.REQUEST_VERSION, ParameterPack.Create(args));
        }

        internal void SimConnect_SetCameraFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetCameraHorizontalFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_HORIZONTAL_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetCameraVerticalFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_VERTICAL_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetCameraWindowPosition(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_WINDOW_POSITION, ParameterPack.Create(args));
        }

        internal void SimConnect_SetCameraWindowSize(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_WINDOW_SIZE, ParameterPack.Create(args));
        }

        internal void SimConnect_SetMainCameraFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_MAIN_CAMERA_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetMainCameraHorizontalFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_MAIN_CAMERA_HORIZONTAL_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetMainCameraSensorMode(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_MAIN_CAMERA_SENSOR_MODE, ParameterPack.Create(args));
        }

        internal void SimConnect_SetMainCameraVerticalFov(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_MAIN_CAMERA_VERTICAL_FOV, ParameterPack.Create(args));
        }

        internal void SimConnect_SetObserverSceneryOrigin(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_SCENERY_ORIGIN, ParameterPack.Create(args));
        }

        internal void SimConnect_StartRecorder(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.START_RECORDER, ParameterPack.Create(args));
        }

        internal void SimConnect_StopRecorderAndSaveRecording(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.STOP_RECORDER_AND_SAVE_RECORDING, ParameterPack.Create(args));
        }

        internal void SimConnect_UndockView(AddOnProvider hSimConnect, params object[] args)
        {
            hSimConnect.Send(SIMCONNECT_SEND_ID_P3D.UNDOCK_VIEW, ParameterPack.Create(args));
        }
    }
}
