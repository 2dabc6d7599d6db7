using System;
using System.Threading;
using System.Runtime.InteropServices;

using LanreTec.DataAccess.Simulator.SimConnect.Prepar3D.Structures;
using LanreTec.SimConnect.Structures;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// Client for the 2.5 simulator release. It adds attach-point, recorder, playback, bookmark and
    /// observer-camera calls to everything in the 2.3 client.
    /// </summary>
    public class SimConnectP3Dv2_5 : SimConnectP3Dv2_3
    {
        /// <summary>
        /// Loads the configuration for this index, then chains to the overload below, so Init runs
        /// exactly once.
        /// </summary>
        public SimConnectP3Dv2_5(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            uint ConfigIndex)
            : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
        {
        }

        /// <summary>
        /// Public entry point. It tags the connection as the 2.5 simulator type and then registers
        /// the 2.5 reply structures after those of every base level.
        /// </summary>
        public SimConnectP3Dv2_5(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            ClientConfig ConfigIndex)
            : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv2_5)
        {
            Init();
        }

        /// <summary>
        /// For subclasses only, and Init is intentionally not called here. A deriving class's Init
        /// reaches this Init through base.Init.
        /// </summary>
        protected SimConnectP3Dv2_5(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            ClientConfig ConfigIndex, SimulatorType SimulatorType) :
            base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType)
        {
        }


        #region DLL EVENT DEFINITIONS

        /// <summary>
        /// Values for the eOrigin argument of SetObserverSceneryOrigin, which takes a plain uint
        /// rather than an enum.
        /// </summary>
        public const uint SIMCONNECT_OBSERVER_SCENE_ORIGIN_SELF = 0;
        public const uint SIMCONNECT_OBSERVER_SCENE_ORIGIN_TARGET = 1;

        /// <summary>
        /// Receive Attachpoint Data - handle with event OnRecvAttachpointData
        /// Receive Playback State Changed - handle with event OnRecvPlaybackStateChanged
        /// Receive Recorder State Changed - handle with event OnRecvRecorderStateChanged
        /// Receive Recording Info - handle with event OnRecvRecordingInfo
        /// Receive Recording Bookmark Info - handle with event OnRecvRecordingBookmarkInfo
        /// Any other message is passed on to the base class
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="cbData"></param>
        protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
        {
            // The 2.5 ids are checked first. Anything else falls through to the 2.3 switch and
            // then further down the chain.
            var recvEx = (SIMCONNECT_RECV_ID_P3D)pData.dwID;

            switch (recvEx)
            {
                // Every id matched here must have its structure registered in Init below.
                case SIMCONNECT_RECV_ID_P3D.ATTACHPOINT_DATA:
                    // When nobody is subscribed the reply is dropped and is not passed to the base
                    // class.
                    OnRecvAttachpointData?.Invoke(this, (SIMCONNECT_RECV_ATTACHPOINT_DATA)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.PLAYBACK_STATE_CHANGED:
                    OnRecvPlaybackStateChanged?.Invoke(this, (SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.RECORDER_STATE_CHANGED:
                    OnRecvRecorderStateChanged?.Invoke(this, (SIMCONNECT_RECV_RECORDER_STATE_CHANGED)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.RECORDING_INFO:
                    OnRecvRecordingInfo?.Invoke(this, (SIMCONNECT_RECV_RECORDING_INFO)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.RECORDING_BOOKMARK_INFO:
                    OnRecvRecordingBookmarkInfo?.Invoke(this, (SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO)pData);
                    break;
                // Hands on 2.3 and older ids, such as goal pairs and landing info, which this
                // level doesn't handle.
                default:
                    base.OnReceiveMessage(pData, cbData);
                    break;
            }
        }

        /// <summary>
        /// Hides the 2.3 Init rather than overriding it. base.Init runs the 2.3 registrations,
        /// which in turn run the older ones, before the 2.5 structures are added.
        /// </summary>
        protected void Init()
        {
            base.Init();


            RegisterRECVStruct<SIMCONNECT_RECV_ATTACHPOINT_DATA>(SIMCONNECT_RECV_ID_P3D.ATTACHPOINT_DATA);
            RegisterRECVStruct<SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED>(
                SIMCONNECT_RECV_ID_P3D.PLAYBACK_STATE_CHANGED);
            RegisterRECVStruct<SIMCONNECT_RECV_RECORDER_STATE_CHANGED>(
                SIMCONNECT_RECV_ID_P3D.RECORDER_STATE_CHANGED);
            RegisterRECVStruct<SIMCONNECT_RECV_RECORDING_INFO>(SIMCONNECT_RECV_ID_P3D.RECORDING_INFO);
            RegisterRECVStruct<SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO>(
                SIMCONNECT_RECV_ID_P3D.RECORDING_BOOKMARK_INFO);
        }

        #region RECEIVE EVENTS

        /// <summary>
        /// Send REQUEST_ATTACHPOINT_DATA, with all the relevant attributes, waits for OnRecvAttachpointData event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="dwObjectID"></param>
        /// <param name="szAttachPointName"></param>
        /// <param name="bRequestWorldCoordinates"></param>
        public void RequestAttachPointData(Enum RequestID, uint dwObjectID, string szAttachPointName,
            [MarshalAs(UnmanagedType.U1)] bool bRequestWorldCoordinates)
        {
            // Convert.ToUInt32 throws OverflowException for a negative enum value or one larger
            // than uint. The other arguments pass through unchanged.
            RequestAttachPointData(Convert.ToUInt32(RequestID), dwObjectID, szAttachPointName, bRequestWorldCoordinates);
        }


        /// <summary>
        /// Send REQUEST_ATTACHPOINT_DATA, with all the relevant attributes, waits for OnRecvAttachpointData event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="dwObjectID"></param>
        /// <param name="szAttachPointName"></param>
        /// <param name="bRequestWorldCoordinates"></param>
        public void RequestAttachPointData(uint RequestID, uint dwObjectID, string szAttachPointName,
            [MarshalAs(UnmanagedType.U1)] bool bRequestWorldCoordinates)
        {
            // The reply comes back asynchronously through OnRecvAttachpointData and carries this
            // RequestID.
            SimConnect_RequestAttachPointData(hSimConnect, RequestID, dwObjectID, szAttachPointName, bRequestWorldCoordinates);
        }


        /// <summary>
        /// Send PLAYBACK_RECORDING, with all the relevant attributes
        /// </summary>
        /// <param name="szFileName"></param>
        /// <param name="bookmarkIndex"></param>
        /// <param name="endTimeInSeconds"></param>
        public void PlaybackRecording(string szFileName, int bookmarkIndex, double endTimeInSeconds)
        {
            // No reply event is tied to this call. Changes of playback state arrive through
            // OnRecvPlaybackStateChanged.
            SimConnect_PlaybackRecording(hSimConnect, szFileName, bookmarkIndex, endTimeInSeconds);
        }


        /// <summary>
        /// Send START_RECORDER
        /// </summary>
        public void StartRecorder()
        {
            // Fire-and-forget. Changes of recorder state are reported through
            // OnRecvRecorderStateChanged, not returned here.
            SimConnect_StartRecorder(hSimConnect);
        }


        /// <summary>
        /// Send STOP_RECORDER_AND_SAVE_RECORDING, with all the relevant attributes
        /// </summary>
        /// <param name="szTitle"></param>
        /// <param name="szDescription"></param>
        /// <param name="promptUser"></param>
        public void StopRecorderAndSaveRecording(string szTitle, string szDescription,
            [MarshalAs(UnmanagedType.U1)] bool promptUser)
        {
            // Strings and the flag are passed through unchecked. This call produces no direct
            // reply.
            SimConnect_StopRecorderAndSaveRecording(hSimConnect, szTitle, szDescription, promptUser);
        }


        /// <summary>
        /// Send REQUEST_RECORDING_INFO, with all the relevant attributes, waits for OnRecvRecordingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="szFileName"></param>
        public void RequestRecordingInfo(Enum RequestID, string szFileName)
        {
            // A negative enum id throws OverflowException before anything is sent.
            RequestRecordingInfo(Convert.ToUInt32(RequestID), szFileName);
        }


        /// <summary>
        /// Send REQUEST_RECORDING_INFO, with all the relevant attributes, waits for OnRecvRecordingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="szFileName"></param>
        public void RequestRecordingInfo(uint RequestID, string szFileName)
        {
            SimConnect_RequestRecordingInfo(hSimConnect, RequestID, szFileName);
        }


        /// <summary>
        /// Send REQUEST_BOOKMARK_INFO with all the relevant attributes, waits for OnRecvRecordingBookmarkInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="szFileName"></param>
        /// <param name="bookmarkIndex"></param>
        public void RequestBookmarkInfo(Enum RequestID, string szFileName, int bookmarkIndex)
        {
            // A negative enum id throws OverflowException. The bookmark index is passed through
            // without a range check.
            RequestBookmarkInfo(Convert.ToUInt32(RequestID), szFileName, bookmarkIndex);
        }


        /// <summary>
        /// Send REQUEST_BOOKMARK_INFO with all the relevant attributes, waits for OnRecvRecordingBookmarkInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="szFileName"></param>
        /// <param name="bookmarkIndex"></param>
        public void RequestBookmarkInfo(uint RequestID, string szFileName, int bookmarkIndex)
        {
            // The reply arrives through OnRecvRecordingBookmarkInfo and carries the same
            // RequestID.
            SimConnect_RequestBookmarkInfo(hSimConnect, RequestID, szFileName, bookmarkIndex);
        }


        /// <summary>
        /// Send OBSERVER_TRACK_LOCATION_ON, with all the relevant attributes
        /// </summary>
        /// <param name="szName"></param>
        /// <param name="TargetPosition"></param>
        public void ObserverTrackLocationOn(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
        {
            // The observer is identified by name, and the same name is needed to turn tracking off
            // again.
            SimConnect_ObserverTrackLocationOn(hSimConnect, szName, TargetPosition);
        }


        /// <summary>
        /// Send OBSERVER_TRACK_LOCATION_OFF, with all the relevant attributes
        /// </summary>
        /// <param name="szName"></param>
        public void ObserverTrackLocationOff(string szName)
        {
            // Must use the name that was given to ObserverTrackLocationOn.
            SimConnect_ObserverTrackLocationOff(hSimConnect, szName);
        }


        /// <summary>
        /// Send SET_OBSERVER_SCENERY_ORIGIN, with all the relevant attributes
        /// </summary>
        /// <param name="szName"></param>
        /// <param name="eOrigin"></param>
        public void SetObserverSceneryOrigin(string szName, uint eOrigin)
        {
            // eOrigin is expected to be one of the SIMCONNECT_OBSERVER_SCENE_ORIGIN constants
            // above. It is not validated here.
            SimConnect_SetObserverSceneryOrigin(hSimConnect, szName, eOrigin);
        }


        #endregion

        #endregion

        #region EVENT HANDLERS AND COLLECTIONS

        public delegate void RecvAttachpointDataEventHandler(SimConnectP3Dv2_5 sender,
            SIMCONNECT_RECV_ATTACHPOINT_DATA data);

        public event RecvAttachpointDataEventHandler OnRecvAttachpointData;


        public delegate void RecvPlaybackStateChangedEventHandler(SimConnectP3Dv2_5 sender,
            SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED data);

        public event RecvPlaybackStateChangedEventHandler OnRecvPlaybackStateChanged;


        public delegate void RecvRecorderStateChangedEventHandler(SimConnectP3Dv2_5 sender,
            SIMCONNECT_RECV_RECORDER_STATE_CHANGED data);

        public event RecvRecorderStateChangedEventHandler OnRecvRecorderStateChanged;


        public delegate void RecvRecordingInfoEventHandler(SimConnectP3Dv2_5 sender,
            SIMCONNECT_RECV_RECORDING_INFO data);

        public event RecvRecordingInfoEventHandler OnRecvRecordingInfo;


        public delegate void RecvRecordingBookmarkInfoEventHandler(SimConnectP3Dv2_5 sender,
            SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO data);

        public event RecvRecordingBookmarkInfoEventHandler OnRecvRecordingBookmarkInfo;

        #endregion

        #region FACTORY METHODS

        /// <summary>
        /// This hides the 2.3 Create, so the static type used at the call decides which version is
        /// built. The cast throws InvalidCastException if the shared factory returns anything other
        /// than a 2.5 client.
        /// </summary>
        public static SimConnectP3Dv2_5 Create(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            uint ConfigIndex)
        {
            return (SimConnectP3Dv2_5)Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex,
                SimulatorType.Prepar3Dv2_5);
        }

        #endregion
    }



}
