/*
 * Extends the shared SimConnect client with Prepar3D behaviour in two directions. Incoming,
 * OnReceiveMessage turns each message ID into a typed event, and Init registers a receive type for
 * the P3D-only IDs. Outgoing, each request method forwards a SIMCONNECT_RECV_ID_P3D value and its
 * own arguments, in order, to the inherited ExecuteMethod. Many requests come as a pair: an Enum
 * or ValueType overload that converts its ID with Convert.ToUInt32 or unboxes a Guid, then calls
 * the UInt32 or Guid overload that does the sending. Init must run base.Init before its own
 * registrations, and OnReceiveMessage relies on the type-to-ID pairings Init sets up.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using LanreTec.SimConnect.Common;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// Adds typed events and request wrappers for Prepar3D on top of SimConnect. Both the
    /// constructor and Create pass SimulatorType.P3D to the base, so either path sets up the same
    /// simulator type.
    /// </summary>
    public class SimConnectP3D : SimConnect
    {
        /// <summary>
        /// Observer constants feed the plain UInt32 parameters of the observer methods:
        /// SCENE_ORIGIN goes to SetObserverSceneryOrigin's eOrigin, AXIS to RotateObserver's dwAxis
        /// and REGIME to SetObserverRegime's eRegime. Each group counts up from 0, and those
        /// methods forward the value without any range check.
        /// </summary>
        public const UInt32 SIMCONNECT_OBSERVER_SCENE_ORIGIN_TARGET = 1;
        public const UInt32 SIMCONNECT_OBSERVER_SCENE_ORIGIN_SELF = 0;
        /// <summary>
        /// Axis numbering is pitch 0, roll 1, yaw 2. For example, RotateObserver(name,
        /// SIMCONNECT_OBSERVER_AXIS_YAW, 90.0) sends dwAxis 2 followed by the angle 90.0.
        /// </summary>
        public const UInt32 SIMCONNECT_OBSERVER_AXIS_YAW = 2;
        public const UInt32 SIMCONNECT_OBSERVER_AXIS_ROLL = 1;
        public const UInt32 SIMCONNECT_OBSERVER_AXIS_PITCH = 0;
        public const UInt32 SIMCONNECT_OBSERVER_ROTATE_TARGET = 1;
        public const UInt32 SIMCONNECT_OBSERVER_ROTATE_SELF = 0;
        public const UInt32 SIMCONNECT_OBSERVER_FOCUS_FIXED = 1;
        public const UInt32 SIMCONNECT_OBSERVER_FOCUS_WORLD = 0;
        public const UInt32 SIMCONNECT_OBSERVER_REGIME_GHOST = 2;
        public const UInt32 SIMCONNECT_OBSERVER_REGIME_TERRESTRIAL = 1;
        public const UInt32 SIMCONNECT_OBSERVER_REGIME_TELLURIAN = 0;

        /// <summary>
        /// Camera command codes run from 1 (MOVE_LEFT) to 15 (RESET_ROTATION) with no 0. Being
        /// UInt32 constants rather than enum members, they bind to the Guid, UInt32 overload of
        /// SendCameraCommand, which passes eCommand on unchecked.
        /// </summary>
        public const UInt32 SIMCONNECT_CAMERA_RESET_ROTATION = 15;
        public const UInt32 SIMCONNECT_CAMERA_ZOOM_OUT = 14;
        public const UInt32 SIMCONNECT_CAMERA_ZOOM_IN = 13;
        public const UInt32 SIMCONNECT_CAMERA_ROLL_RIGHT = 12;
        public const UInt32 SIMCONNECT_CAMERA_ROLL_LEFT = 11;
        public const UInt32 SIMCONNECT_CAMERA_YAW_RIGHT = 10;
        public const UInt32 SIMCONNECT_CAMERA_YAW_LEFT = 9;
        public const UInt32 SIMCONNECT_CAMERA_PITCH_DOWN = 8;
        public const UInt32 SIMCONNECT_CAMERA_PITCH_UP = 7;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_BACK = 6;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_FORWARD = 5;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_DOWN = 4;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_UP = 3;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_RIGHT = 2;
        public const UInt32 SIMCONNECT_CAMERA_MOVE_LEFT = 1;
        /// <summary>
        /// Turns the P3D message ID into its UInt32 value and hands it to the UInt32
        /// Register&lt;T&gt; overload. The explicit cast matters: a UInt32 argument cannot convert
        /// implicitly to the enum, so the call binds to the other overload instead of recursing
        /// into this one. T is limited to SIMCONNECT_RECV subclasses, the same base that
        /// OnReceiveMessage later downcasts from.
        /// </summary>
        private void Register<T>(SIMCONNECT_RECV_ID_P3D r) where T : SIMCONNECT_RECV
        {
            Register<T>((UInt32)r);
        }
        /// <summary>
        /// Internal, so code outside this assembly cannot construct the client directly and must
        /// use a factory such as Create. SimulatorType.P3D reaches the base before any member here
        /// runs.
        /// </summary>
        internal SimConnectP3D() : base(SimulatorType.P3D)
        {
        }
        /// <summary>
        /// Dispatches one received message. The dwID is reinterpreted as a P3D ID and the message
        /// is downcast to the class for that ID before the matching event is raised. Messages for
        /// IDs the base also knows are passed on to the base as well, while P3D-only messages stop
        /// here.
        /// </summary>
        protected override void OnReceiveMessage(SIMCONNECT_RECV pData, UInt32 cbData)
        {
            // Any dwID converts to the enum, including numbers with no named member; those fall
            // through to the default branch.
            SIMCONNECT_RECV_ID_P3D Type = (SIMCONNECT_RECV_ID_P3D) pData.dwID;
            switch (Type)
            {
                // The first nine cases carry IDs that the base class also handles. Each raises its
                // P3D event with the message cast to the _P3D type, then still calls
                // base.OnReceiveMessage. The handler runs first, so an exception thrown inside it
                // propagates and skips the base call for that message.
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXCEPTION:
                    OnRecvException?.Invoke(this, (SIMCONNECT_RECV_EXCEPTION_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE:
                    OnRecvEventObjectAddremove?.Invoke(this, (SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_FRAME:
                    OnRecvEventFrame?.Invoke(this, (SIMCONNECT_RECV_EVENT_FRAME_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_WEATHER_MODE:
                    OnRecvEventWeatherMode?.Invoke(this, (SIMCONNECT_RECV_EVENT_WEATHER_MODE_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SERVER_STARTED:
                    OnRecvEventMultiplayerServerStarted?.Invoke(this,
                        (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_CLIENT_STARTED:
                    OnRecvEventMultiplayerClientStarted?.Invoke(this,
                        (SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SESSION_ENDED:
                    OnRecvEventMultiplayerSessionEnded?.Invoke(this,
                        (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_RACE_END:
                    OnRecvEventRaceEnd?.Invoke(this, (SIMCONNECT_RECV_EVENT_RACE_END_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_RACE_LAP:
                    OnRecvEventRaceLap?.Invoke(this, (SIMCONNECT_RECV_EVENT_RACE_LAP_P3D) pData);
                    base.OnReceiveMessage(pData, cbData);
                    break;
                // From here on the IDs are P3D-only: each case raises just its own event and does
                // not call the base, so with no subscriber the message has no further effect. Each
                // cast expects the class that Init paired with that ID through Register. If the
                // object is of another class, the downcast throws InvalidCastException.
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_OBSERVER_DATA:
                    OnRecvObserverData?.Invoke(this, (SIMCONNECT_RECV_OBSERVER_DATA) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GROUND_INFO:
                    OnRecvGroundInfo?.Invoke(this, (SIMCONNECT_RECV_GROUND_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK:
                    OnRecvSynchronousBlock?.Invoke(this, (SIMCONNECT_RECV_SYNCHRONOUS_BLOCK) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_CREATE:
                    OnRecvExternalSimCreate?.Invoke(this, (SIMCONNECT_RECV_EXTERNAL_SIM_CREATE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_DESTROY:
                    OnRecvExternalSimDestroy?.Invoke(this, (SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_SIMULATE:
                    OnRecvExternalSimSimulate?.Invoke(this, (SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_LOCATION_CHANGED:
                    OnRecvExternalSimLocationChanged?.Invoke(this, (SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_EVENT:
                    OnRecvExternalSimEvent?.Invoke(this, (SIMCONNECT_RECV_EXTERNAL_SIM_EVENT) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_WEAPON:
                    OnRecvEventWeapon?.Invoke(this, (SIMCONNECT_RECV_EVENT_WEAPON) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_COUNTERMEASURE:
                    OnRecvEventCountermeasure?.Invoke(this, (SIMCONNECT_RECV_EVENT_COUNTERMEASURE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_OBJECT_DAMAGED_BY_WEAPON:
                    OnRecvEventObjectDamagedByWeapon?.Invoke(this, (SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VERSION:
                    OnRecvVersion?.Invoke(this, (SIMCONNECT_RECV_VERSION) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SCENERY_COMPLEXITY:
                    OnRecvSceneryComplexity?.Invoke(this, (SIMCONNECT_RECV_SCENERY_COMPLEXITY) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SHADOW_FLAGS:
                    OnRecvShadowFlags?.Invoke(this, (SIMCONNECT_RECV_SHADOW_FLAGS) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TACAN_LIST:
                    OnRecvTacanList?.Invoke(this, (SIMCONNECT_RECV_TACAN_LIST) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_6DOF:
                    OnRecvCamera6dof?.Invoke(this, (SIMCONNECT_RECV_CAMERA_6DOF) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_FOV:
                    OnRecvCameraFov?.Invoke(this, (SIMCONNECT_RECV_CAMERA_FOV) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_SENSOR_MODE:
                    OnRecvCameraSensorMode?.Invoke(this, (SIMCONNECT_RECV_CAMERA_SENSOR_MODE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_WINDOW_POSITION:
                    OnRecvCameraWindowPosition?.Invoke(this, (SIMCONNECT_RECV_CAMERA_WINDOW_POSITION) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_WINDOW_SIZE:
                    OnRecvCameraWindowSize?.Invoke(this, (SIMCONNECT_RECV_CAMERA_WINDOW_SIZE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MISSION_OBJECT_COUNT:
                    OnRecvMissionObjectCount?.Invoke(this, (SIMCONNECT_RECV_MISSION_OBJECT_COUNT) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GOAL:
                    OnRecvGoal?.Invoke(this, (SIMCONNECT_RECV_GOAL) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MISSION_OBJECTIVE:
                    OnRecvMissionObjective?.Invoke(this, (SIMCONNECT_RECV_MISSION_OBJECTIVE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FLIGHT_SEGMENT:
                    OnRecvFlightSegment?.Invoke(this, (SIMCONNECT_RECV_FLIGHT_SEGMENT) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PARAMETER_RANGE:
                    OnRecvParameterRange?.Invoke(this, (SIMCONNECT_RECV_PARAMETER_RANGE) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FLIGHT_SEGMENT_READY_FOR_GRADING:
                    OnRecvFlightSegmentReadyForGrading?.Invoke(this,
                        (SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GOAL_PAIR:
                    OnRecvGoalPair?.Invoke(this, (SIMCONNECT_RECV_GOAL_PAIR) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_FLIGHT_ANALYSIS_DIAGRAMS:
                    OnRecvEventFlightAnalysisDiagrams?.Invoke(this, (SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_LANDING_TRIGGER_INFO:
                    OnRecvLandingTriggerInfo?.Invoke(this, (SIMCONNECT_RECV_LANDING_TRIGGER_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_LANDING_INFO:
                    OnRecvLandingInfo?.Invoke(this, (SIMCONNECT_RECV_LANDING_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SESSION_DURATION:
                    OnRecvSessionDuration?.Invoke(this, (SIMCONNECT_RECV_SESSION_DURATION) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ATTACHPOINT_DATA:
                    OnRecvAttachpointData?.Invoke(this, (SIMCONNECT_RECV_ATTACHPOINT_DATA) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PLAYBACK_STATE_CHANGED:
                    OnRecvPlaybackStateChanged?.Invoke(this, (SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDER_STATE_CHANGED:
                    OnRecvRecorderStateChanged?.Invoke(this, (SIMCONNECT_RECV_RECORDER_STATE_CHANGED) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDING_INFO:
                    OnRecvRecordingInfo?.Invoke(this, (SIMCONNECT_RECV_RECORDING_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDING_BOOKMARK_INFO:
                    OnRecvRecordingBookmarkInfo?.Invoke(this, (SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TRAFFIC_SETTINGS:
                    OnRecvTrafficSettings?.Invoke(this, (SIMCONNECT_RECV_TRAFFIC_SETTINGS) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JOYSTICK_DEVICE_INFO:
                    OnRecvJoystickDeviceInfo?.Invoke(this, (SIMCONNECT_RECV_JOYSTICK_DEVICE_INFO) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MOBILE_SCENERY_IN_RADIUS:
                    OnRecvMobileSceneryInRadius?.Invoke(this, (SIMCONNECT_RECV_MOBILE_SCENERY_IN_RADIUS) pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MOBILE_SCENERY_DATA:
                    OnRecvMobileSceneryData?.Invoke(this, (SIMCONNECT_RECV_MOBILE_SCENERY_DATA) pData);
                    break;
                // The 64-bit event message is handled like the other P3D-only IDs: no base call
                // follows the event.
                case SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_64:
                    OnRecvEvent64?.Invoke(this, (SIMCONNECT_RECV_EVENT_64) pData);
                    break;
                // Named IDs without a case here, and enum values with no name at all, reach the
                // base handler unchanged.
                default:
                    base.OnReceiveMessage(pData, cbData);
                    break;
            }
        }

        /// <summary>
        /// Registers the definition with the base first, then registers T again against
        /// SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE under the same dwID. This lets the external-sim
        /// simulate message carry the same user struct. The base call comes first, so any base-side
        /// setup already exists when the second registration runs.
        /// </summary>
        public override unsafe void RegisterDataDefineStruct<T>(UInt32 dwID)
        {
            base.RegisterDataDefineStruct<T>(dwID);
            RegisterStruct<SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE, T>(dwID);
        }

        /// <summary>
        /// Runs base.Init before the P3D registrations, so the base types are registered first and
        /// any base entry for the same numeric ID is followed by the P3D one.
        /// </summary>
        protected override unsafe void Init()
        {
            base.Init();
            // Each line pairs a P3D-only ID with the class that OnReceiveMessage casts that ID to.
            // A new case in OnReceiveMessage needs a matching line here, and the type must agree
            // in both places, otherwise the cast there fails at run time.
            Register<SIMCONNECT_RECV_OBSERVER_DATA>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_OBSERVER_DATA);
            Register<SIMCONNECT_RECV_GROUND_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GROUND_INFO);
            Register<SIMCONNECT_RECV_SYNCHRONOUS_BLOCK>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK);
            Register<SIMCONNECT_RECV_EXTERNAL_SIM_CREATE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_CREATE);
            Register<SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_DESTROY);
            Register<SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_SIMULATE);
            Register<SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_LOCATION_CHANGED);
            Register<SIMCONNECT_RECV_EXTERNAL_SIM_EVENT>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EXTERNAL_SIM_EVENT);
            Register<SIMCONNECT_RECV_EVENT_WEAPON>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_WEAPON);
            Register<SIMCONNECT_RECV_EVENT_COUNTERMEASURE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_COUNTERMEASURE);
            Register<SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_OBJECT_DAMAGED_BY_WEAPON);
            Register<SIMCONNECT_RECV_VERSION>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VERSION);
            Register<SIMCONNECT_RECV_SCENERY_COMPLEXITY>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SCENERY_COMPLEXITY);
            Register<SIMCONNECT_RECV_SHADOW_FLAGS>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SHADOW_FLAGS);
            Register<SIMCONNECT_RECV_TACAN_LIST>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TACAN_LIST);
            Register<SIMCONNECT_RECV_CAMERA_6DOF>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_6DOF);
            Register<SIMCONNECT_RECV_CAMERA_FOV>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_FOV);
            Register<SIMCONNECT_RECV_CAMERA_SENSOR_MODE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_SENSOR_MODE);
            Register<SIMCONNECT_RECV_CAMERA_WINDOW_POSITION>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_WINDOW_POSITION);
            Register<SIMCONNECT_RECV_CAMERA_WINDOW_SIZE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CAMERA_WINDOW_SIZE);
            Register<SIMCONNECT_RECV_MISSION_OBJECT_COUNT>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MISSION_OBJECT_COUNT);
            Register<SIMCONNECT_RECV_GOAL>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GOAL);
            Register<SIMCONNECT_RECV_MISSION_OBJECTIVE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MISSION_OBJECTIVE);
            Register<SIMCONNECT_RECV_FLIGHT_SEGMENT>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FLIGHT_SEGMENT);
            Register<SIMCONNECT_RECV_PARAMETER_RANGE>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PARAMETER_RANGE);
            Register<SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FLIGHT_SEGMENT_READY_FOR_GRADING);
            Register<SIMCONNECT_RECV_GOAL_PAIR>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GOAL_PAIR);
            Register<SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_FLIGHT_ANALYSIS_DIAGRAMS);
            Register<SIMCONNECT_RECV_LANDING_TRIGGER_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_LANDING_TRIGGER_INFO);
            Register<SIMCONNECT_RECV_LANDING_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_LANDING_INFO);
            Register<SIMCONNECT_RECV_SESSION_DURATION>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SESSION_DURATION);
            Register<SIMCONNECT_RECV_ATTACHPOINT_DATA>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ATTACHPOINT_DATA);
            Register<SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PLAYBACK_STATE_CHANGED);
            Register<SIMCONNECT_RECV_RECORDER_STATE_CHANGED>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDER_STATE_CHANGED);
            Register<SIMCONNECT_RECV_RECORDING_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDING_INFO);
            Register<SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RECORDING_BOOKMARK_INFO);
            Register<SIMCONNECT_RECV_TRAFFIC_SETTINGS>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TRAFFIC_SETTINGS);
            Register<SIMCONNECT_RECV_JOYSTICK_DEVICE_INFO>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JOYSTICK_DEVICE_INFO);
            Register<SIMCONNECT_RECV_MOBILE_SCENERY_IN_RADIUS>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MOBILE_SCENERY_IN_RADIUS);
            Register<SIMCONNECT_RECV_MOBILE_SCENERY_DATA>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MOBILE_SCENERY_DATA);
            Register<SIMCONNECT_RECV_EVENT_64>(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EVENT_64);
        }
        /// <summary>
        /// Each message type gets its own delegate whose sender is typed SimConnectP3D, so handlers
        /// can call the P3D request methods without casting. Handlers are invoked synchronously, in
        /// subscription order, on whatever thread calls OnReceiveMessage.
        /// </summary>
        public delegate void RecvExceptionEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXCEPTION_P3D data);
        /// <summary>
        /// Raised with the exception data typed as SIMCONNECT_RECV_EXCEPTION_P3D, before the same
        /// message is passed to base.OnReceiveMessage.
        /// </summary>
        public event RecvExceptionEventHandler OnRecvException;
        public delegate void RecvEventObjectAddremoveEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_P3D data);
        public event RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;
        public delegate void RecvEventFrameEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_FRAME_P3D data);
        public event RecvEventFrameEventHandler OnRecvEventFrame;
        public delegate void RecvEventWeatherModeEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_WEATHER_MODE_P3D data);
        public event RecvEventWeatherModeEventHandler OnRecvEventWeatherMode;
        public delegate void RecvEventMultiplayerServerStartedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED_P3D data);
        public event RecvEventMultiplayerServerStartedEventHandler OnRecvEventMultiplayerServerStarted;
        public delegate void RecvEventMultiplayerClientStartedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED_P3D data);
        public event RecvEventMultiplayerClientStartedEventHandler OnRecvEventMultiplayerClientStarted;
        public delegate void RecvEventMultiplayerSessionEndedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED_P3D data);
        public event RecvEventMultiplayerSessionEndedEventHandler OnRecvEventMultiplayerSessionEnded;
        public delegate void RecvEventRaceEndEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_RACE_END_P3D data);
        public event RecvEventRaceEndEventHandler OnRecvEventRaceEnd;
        public delegate void RecvEventRaceLapEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_RACE_LAP_P3D data);
        public event RecvEventRaceLapEventHandler OnRecvEventRaceLap;
        /// <summary>
        /// The events from here down to OnRecvEvent64 are the only outlet for their messages,
        /// because OnReceiveMessage does not forward those IDs to the base.
        /// </summary>
        public delegate void RecvObserverDataEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_OBSERVER_DATA data);
        public event RecvObserverDataEventHandler OnRecvObserverData;
        public delegate void RecvGroundInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_GROUND_INFO data);
        public event RecvGroundInfoEventHandler OnRecvGroundInfo;
        public delegate void RecvSynchronousBlockEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_SYNCHRONOUS_BLOCK data);
        public event RecvSynchronousBlockEventHandler OnRecvSynchronousBlock;
        public delegate void RecvExternalSimCreateEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXTERNAL_SIM_CREATE data);
        public event RecvExternalSimCreateEventHandler OnRecvExternalSimCreate;
        public delegate void RecvExternalSimDestroyEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY data);
        public event RecvExternalSimDestroyEventHandler OnRecvExternalSimDestroy;
        public delegate void RecvExternalSimSimulateEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE data);
        /// <summary>
        /// Carries SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE, the type that RegisterDataDefineStruct
        /// also registers every data definition against.
        /// </summary>
        public event RecvExternalSimSimulateEventHandler OnRecvExternalSimSimulate;
        public delegate void RecvExternalSimLocationChangedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED data);
        public event RecvExternalSimLocationChangedEventHandler OnRecvExternalSimLocationChanged;
        public delegate void RecvExternalSimEventEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EXTERNAL_SIM_EVENT data);
        public event RecvExternalSimEventEventHandler OnRecvExternalSimEvent;
        public delegate void RecvEventWeaponEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_WEAPON data);
        public event RecvEventWeaponEventHandler OnRecvEventWeapon;
        public delegate void RecvEventCountermeasureEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_COUNTERMEASURE data);
        public event RecvEventCountermeasureEventHandler OnRecvEventCountermeasure;
        public delegate void RecvEventObjectDamagedByWeaponEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON data);
        public event RecvEventObjectDamagedByWeaponEventHandler OnRecvEventObjectDamagedByWeapon;
        public delegate void RecvVersionEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_VERSION data);
        public event RecvVersionEventHandler OnRecvVersion;
        public delegate void RecvSceneryComplexityEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_SCENERY_COMPLEXITY data);
        public event RecvSceneryComplexityEventHandler OnRecvSceneryComplexity;
        public delegate void RecvShadowFlagsEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_SHADOW_FLAGS data);
        public event RecvShadowFlagsEventHandler OnRecvShadowFlags;
        public delegate void RecvTacanListEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_TACAN_LIST data);
        public event RecvTacanListEventHandler OnRecvTacanList;
        public delegate void RecvCamera6dofEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_CAMERA_6DOF data);
        public event RecvCamera6dofEventHandler OnRecvCamera6dof;
        public delegate void RecvCameraFovEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_CAMERA_FOV data);
        public event RecvCameraFovEventHandler OnRecvCameraFov;
        public delegate void RecvCameraSensorModeEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_CAMERA_SENSOR_MODE data);
        public event RecvCameraSensorModeEventHandler OnRecvCameraSensorMode;
        public delegate void RecvCameraWindowPositionEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_CAMERA_WINDOW_POSITION data);
        public event RecvCameraWindowPositionEventHandler OnRecvCameraWindowPosition;
        public delegate void RecvCameraWindowSizeEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_CAMERA_WINDOW_SIZE data);
        public event RecvCameraWindowSizeEventHandler OnRecvCameraWindowSize;
        public delegate void RecvMissionObjectCountEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_MISSION_OBJECT_COUNT data);
        public event RecvMissionObjectCountEventHandler OnRecvMissionObjectCount;
        public delegate void RecvGoalEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_GOAL data);
        public event RecvGoalEventHandler OnRecvGoal;
        public delegate void RecvMissionObjectiveEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_MISSION_OBJECTIVE data);
        public event RecvMissionObjectiveEventHandler OnRecvMissionObjective;
        public delegate void RecvFlightSegmentEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_FLIGHT_SEGMENT data);
        public event RecvFlightSegmentEventHandler OnRecvFlightSegment;
        public delegate void RecvParameterRangeEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_PARAMETER_RANGE data);
        public event RecvParameterRangeEventHandler OnRecvParameterRange;
        public delegate void RecvFlightSegmentReadyForGradingEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING data);
        public event RecvFlightSegmentReadyForGradingEventHandler OnRecvFlightSegmentReadyForGrading;
        public delegate void RecvGoalPairEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_GOAL_PAIR data);
        public event RecvGoalPairEventHandler OnRecvGoalPair;
        public delegate void RecvEventFlightAnalysisDiagramsEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS data);
        public event RecvEventFlightAnalysisDiagramsEventHandler OnRecvEventFlightAnalysisDiagrams;
        public delegate void RecvLandingTriggerInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_LANDING_TRIGGER_INFO data);
        public event RecvLandingTriggerInfoEventHandler OnRecvLandingTriggerInfo;
        public delegate void RecvLandingInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_LANDING_INFO data);
        public event RecvLandingInfoEventHandler OnRecvLandingInfo;
        public delegate void RecvSessionDurationEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_SESSION_DURATION data);
        public event RecvSessionDurationEventHandler OnRecvSessionDuration;
        public delegate void RecvAttachpointDataEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_ATTACHPOINT_DATA data); 
        public event RecvAttachpointDataEventHandler OnRecvAttachpointData;
        public delegate void RecvPlaybackStateChangedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_PLAYBACK_STATE_CHANGED data);
        public event RecvPlaybackStateChangedEventHandler OnRecvPlaybackStateChanged;
        public delegate void RecvRecorderStateChangedEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_RECORDER_STATE_CHANGED data);
        public event RecvRecorderStateChangedEventHandler OnRecvRecorderStateChanged;
        public delegate void RecvRecordingInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_RECORDING_INFO data);
        public event RecvRecordingInfoEventHandler OnRecvRecordingInfo;
        public delegate void RecvRecordingBookmarkInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_RECORDING_BOOKMARK_INFO data);
        public event RecvRecordingBookmarkInfoEventHandler OnRecvRecordingBookmarkInfo;
        public delegate void RecvTrafficSettingsEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_TRAFFIC_SETTINGS data);
        public event RecvTrafficSettingsEventHandler OnRecvTrafficSettings;
        public delegate void RecvJoystickDeviceInfoEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_JOYSTICK_DEVICE_INFO data);
        public event RecvJoystickDeviceInfoEventHandler OnRecvJoystickDeviceInfo;
        public delegate void RecvMobileSceneryInRadiusEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_MOBILE_SCENERY_IN_RADIUS data);
        public event RecvMobileSceneryInRadiusEventHandler OnRecvMobileSceneryInRadius;
        public delegate void RecvMobileSceneryDataEventHandler(SimConnectP3D sender, SIMCONNECT_RECV_MOBILE_SCENERY_DATA data);
        public event RecvMobileSceneryDataEventHandler OnRecvMobileSceneryData;
        public delegate void RecvEvent64EventHandler(SimConnectP3D sender, SIMCONNECT_RECV_EVENT_64 data);
        public event RecvEvent64EventHandler OnRecvEvent64;

        /// <summary>
        /// Calls the base factory with SimulatorType.P3D and casts the result. If the base returns
        /// an object that is not a SimConnectP3D, the cast throws InvalidCastException instead of
        /// returning null.
        /// </summary>
        public static unsafe SimConnectP3D Create(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, UInt32 ConfigIndex)
        {
            return (SimConnectP3D)Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.P3D);
        }
        /// <summary>
        /// Convert.ToUInt32 reads the enum's underlying value. For example, a member worth 3
        /// becomes 3u, a member worth -1 throws OverflowException, and a null Enum reference
        /// becomes 0. The other Enum overloads in this class convert their IDs the same way.
        /// </summary>
        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, UInt32 ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG_P3D Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            RequestDataOnSimObject(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), ObjectID, Period, Flags, origin, interval, limit);
        }
        /// <summary>
        /// Sends the request ID, definition, object, period and P3D request flags, then origin,
        /// interval and limit, to ExecuteMethod in that order. Reordering the parameters changes
        /// what ExecuteMethod receives.
        /// </summary>
        public void RequestDataOnSimObject(UInt32 RequestID, UInt32 DefineID, UInt32 ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG_P3D Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, RequestID, DefineID, ObjectID, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Converts both IDs with Convert.ToUInt32 and leaves the radius and object type untouched.
        /// </summary>
        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, UInt32 dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE_P3D type)
        {
            RequestDataOnSimObjectType(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), dwRadiusMeters, type);
        }
        /// <summary>
        /// Takes the P3D object-type enum instead of the base one; the radius is a UInt32 count of
        /// meters passed on as given.
        /// </summary>
        public void RequestDataOnSimObjectType(UInt32 RequestID, UInt32 DefineID, UInt32 dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE_P3D type)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, RequestID, DefineID, dwRadiusMeters, type);
        }

        /// <summary>
        /// Only DefineID needs converting; the object ID and the payload object pass through
        /// unchanged.
        /// </summary>
        public void SetDataOnSimObject(Enum DefineID, UInt32 ObjectID, SIMCONNECT_DATA_SET_FLAG_P3D Flags, object pDataSet)
        {
            SetDataOnSimObject(Convert.ToUInt32(DefineID), ObjectID, Flags, pDataSet);
        }
        /// <summary>
        /// Serialises pDataSet before sending, so ExecuteMethod receives the size, the checksum and
        /// the bytes rather than the original object.
        /// </summary>
        public void SetDataOnSimObject(UInt32 DefineID, UInt32 ObjectID, SIMCONNECT_DATA_SET_FLAG_P3D Flags, object pDataSet)
        { 
            UInt32 cbDataset, Crc32;
            // CopyArray.Copy turns pDataSet into the byte payload for DefineID and reports its
            // byte count in cbDataset and a checksum in Crc32. Both values are sent ahead of the
            // bytes.
            var bytes = CopyArray.Copy(DefineID, SIMCONNECT_DATATYPE.INT32, pDataSet, out cbDataset, out Crc32);
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, DefineID, ObjectID, Flags, cbDataset, Crc32, bytes);
        }

        /// <summary>
        /// Converts the client-data area, request and definition IDs; period, flags and the origin,
        /// interval and limit trio pass unchanged.
        /// </summary>
        public void RequestClientData(Enum ClientDataID, Enum RequestID, Enum DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG_P3D Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            RequestClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), Period, Flags, origin, interval, limit);
        }
        /// <summary>
        /// Uses the client-data period and the P3D client-data request flag types. Argument order
        /// is area, request, definition, period, flags, origin, interval, limit.
        /// </summary>
        public void RequestClientData(UInt32 ClientDataID, UInt32 RequestID, UInt32 DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG_P3D Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, ClientDataID, RequestID, DefineID, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Only the two IDs are converted; dwReserved and the payload pass through untouched.
        /// </summary>
        public void SetClientData(Enum ClientDataID, Enum DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG_P3D Flags, UInt32 dwReserved, object pDataSet)
        {
            SetClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(DefineID), Flags, dwReserved, pDataSet);
        }
        /// <summary>
        /// Serialises the payload with the same CopyArray.Copy overload as SetDataOnSimObject. Here
        /// the size lands in cbUnitSize and is sent after dwReserved, just before the bytes.
        /// </summary>
        public void SetClientData(UInt32 ClientDataID, UInt32 DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG_P3D Flags, UInt32 dwReserved, object pDataSet)
        {
            UInt32 Crc32, cbUnitSize;
            var bytes = CopyArray.Copy(DefineID, SIMCONNECT_DATATYPE.INT32, pDataSet, out cbUnitSize, out Crc32);
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, ClientDataID, DefineID, Flags, dwReserved, cbUnitSize, bytes);
        }

        /// <summary>
        /// The event ID is converted with Convert.ToUInt32; the display time in seconds stays a
        /// float.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE_P3D type, float fTimeSeconds, Enum EventID, object pDataSet)
        {
            Text(type, fTimeSeconds, Convert.ToUInt32(EventID), pDataSet);
        }
        /// <summary>
        /// Sends the text type, the display time, the event ID, then the payload size and bytes.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE_P3D type, float fTimeSeconds, UInt32 EventID, object pDataSet)
        {
            UInt32 Crc32;
            uint cbUnitSize;
            // This CopyArray.Copy overload takes only the object and returns the checksum first
            // and the size second, the reverse of the other overload's out order. Swapping the out
            // arguments would send the checksum in place of the size.
            var bytes = CopyArray.Copy(pDataSet, out Crc32, out cbUnitSize);
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYNCHRONOUS_BLOCK, type, fTimeSeconds, EventID, cbUnitSize, bytes);
        }

        /// <summary>
        /// Converts the request ID and keeps the P3D facility list type.
        /// </summary>
        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, Enum RequestID)
        {
            SubscribeToFacilities(type, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// Sends the facility list type before the request ID.
        /// </summary>
        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITIES_LIST, type, RequestID);
        }

        /// <summary>
        /// Takes only the list type; no request ID is involved in unsubscribing.
        /// </summary>
        public void UnsubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, type);
        }

        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, Enum RequestID)
        {
            RequestFacilitiesList(type, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// Sends the list type and then the request ID, the same argument shape as
        /// SubscribeToFacilities but under a different P3D ID.
        /// </summary>
        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SIMOBJECT_DATA_BYTYPE, type, RequestID);
        }

        /// <summary>
        /// The vehicle name is wrapped in StringStruct before sending, as most string arguments in
        /// this class are. The recorder methods use StringStructLegacy instead.
        /// </summary>
        public void ChangeVehicle(string vehicleName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SYSTEM_STATE, new StringStruct(vehicleName));
        }

        /// <summary>
        /// The (Guid) cast unboxes the argument: a boxed Guid passes through, any other boxed type
        /// throws InvalidCastException, and null throws NullReferenceException. Every ValueType
        /// overload in this class follows the same rule.
        /// </summary>
        public void SetCameraRenderSettings(ValueType guidCamera, UInt32 dwFlags)
        {
            SetCameraRenderSettings((Guid)guidCamera, dwFlags);
        }
        /// <summary>
        /// The camera Guid is followed by the render-setting flags as a raw UInt32.
        /// </summary>
        public void SetCameraRenderSettings(Guid guidCamera, UInt32 dwFlags)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_OBSERVATION, guidCamera, dwFlags);
        }
        /// <summary>
        /// Unboxes the camera Guid and converts the enum command. A caller holding a Guid and one
        /// of the SIMCONNECT_CAMERA_* constants binds directly to the Guid, UInt32 overload
        /// instead.
        /// </summary>
        public void SendCameraCommand(ValueType guidCamera, Enum eCommand)
        {
            SendCameraCommand((Guid)guidCamera, Convert.ToUInt32(eCommand));
        }
        public void SendCameraCommand(Guid guidCamera, UInt32 eCommand)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_OBSERVATION, guidCamera, eCommand);
        }
        /// <summary>
        /// The observer name is wrapped and sent first, followed by the observer data struct.
        /// </summary>
        public void CreateObserver(string szName, SIMCONNECT_DATA_OBSERVER ObserverData)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CLOUD_STATE, new StringStruct(szName), ObserverData);
        }
        public void RequestObserverData(Enum RequestID, string szName)
        {
            RequestObserverData(Convert.ToUInt32(RequestID), szName);
        }
        /// <summary>
        /// The name is wrapped and sent after the request ID. Observer lookups by name here all
        /// take the same string the observer was created with.
        /// </summary>
        public void RequestObserverData(UInt32 RequestID, string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID, RequestID, new StringStruct(szName));
        }
        /// <summary>
        /// Sends the translation vector after the wrapped observer name.
        /// </summary>
        public void MoveObserver(string szName, SIMCONNECT_DATA_XYZ Translation)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIRPORT_LIST, new StringStruct(szName), Translation);
        }
        /// <summary>
        /// dwAxis takes the SIMCONNECT_OBSERVER_AXIS_* values and the angle stays a double in
        /// degrees.
        /// </summary>
        public void RotateObserver(string szName, UInt32 dwAxis, double dAngleDegrees)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VOR_LIST, new StringStruct(szName), dwAxis, dAngleDegrees);
        }
        /// <summary>
        /// Sends an absolute lat/lon/alt position for the named observer.
        /// </summary>
        public void SetObserverPosition(string szName, SIMCONNECT_DATA_LATLONALT Position)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_NDB_LIST, new StringStruct(szName), Position);
        }
        /// <summary>
        /// Sends pitch, bank and heading as one SIMCONNECT_DATA_PBH struct after the name.
        /// </summary>
        public void SetObserverRotation(string szName, SIMCONNECT_DATA_PBH RotationAngles)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WAYPOINT_LIST, new StringStruct(szName), RotationAngles);
        }
        /// <summary>
        /// Sends the target position after the wrapped name. SetObserverLookAtEx takes the same
        /// arguments under another ID.
        /// </summary>
        public void SetObserverLookAt(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_OBSERVER_DATA, new StringStruct(szName), TargetPosition);
        }
        /// <summary>
        /// Horizontal then vertical angle, both floats, in that order.
        /// </summary>
        public void SetObserverFieldOfView(string szName, float fHorizontal, float fVertical)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE_LIST, new StringStruct(szName), fHorizontal, fVertical);
        }
        /// <summary>
        /// Linear step before angular step.
        /// </summary>
        public void SetObserverStepSize(string szName, float fLinearStep, float fAngularStep)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GROUND_INFO, new StringStruct(szName), fLinearStep, fAngularStep);
        }
        /// <summary>
        /// Sends a single float focal length after the name.
        /// </summary>
        public void SetObserverFocalLength(string szName, float fFocalLength)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_OBSERVATION, new StringStruct(szName), fFocalLength);
        }
        /// <summary>
        /// Sends the flag as a bool after the wrapped name.
        /// </summary>
        public void SetObserverFocusFixed(string szName, [MarshalAs(UnmanagedType.U1)] bool bFocusFixed)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITY_DATA, new StringStruct(szName), bFocusFixed);
        }
        /// <summary>
        /// eRegime takes the SIMCONNECT_OBSERVER_REGIME_* values (0 to 2) and is not validated.
        /// </summary>
        public void SetObserverRegime(string szName, UInt32 eRegime)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITY_DATA_END, new StringStruct(szName), eRegime);
        }
        /// <summary>
        /// Sends the number of zoom levels as a UInt32 after the name.
        /// </summary>
        public void SetObserverZoomLevels(string szName, UInt32 dwNumLevels)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, new StringStruct(szName), dwNumLevels);
        }
        /// <summary>
        /// Converts the request ID; the bounding box, grid size and format and source options pass
        /// through unchanged.
        /// </summary>
        public void RequestGroundInfo(Enum RequestID, double minLat, double minLon, double minAlt, double maxLat, double maxLon, double maxAlt, UInt32 dwGridWidth, UInt32 dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags)
        {
            RequestGroundInfo(Convert.ToUInt32(RequestID), minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags);
        }
        /// <summary>
        /// The box is given as minimum lat, lon and alt, then maximum lat, lon and alt, followed by
        /// the grid width and height in points and the output format and source choices.
        /// </summary>
        public void RequestGroundInfo(UInt32 RequestID, double minLat, double minLon, double minAlt, double maxLat, double maxLon, double maxAlt, UInt32 dwGridWidth, UInt32 dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GROUND_INFO, RequestID, minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwGridWidth,
                dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags);
        }
        /// <summary>
        /// Converts the request ID and passes the other fourteen values unchanged.
        /// </summary>
        public void RequestGroundInfoOnSimObject(Enum RequestID, UInt32 ObjectID, double offLat, double offsetLon, double offsetAlt, UInt32 dwGridWidth, UInt32 dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            RequestGroundInfoOnSimObject(Convert.ToUInt32(RequestID), ObjectID, offLat, offsetLon, offsetAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat,
                eSourceFlags, Period, Flags, origin, interval, limit);
        }
        /// <summary>
        /// Offsets are relative to the object given by ObjectID. This wrapper takes the base
        /// SIMCONNECT_DATA_REQUEST_FLAG type, where RequestDataOnSimObject takes the _P3D flag
        /// type.
        /// </summary>
        public void RequestGroundInfoOnSimObject(UInt32 RequestID, UInt32 ObjectID, double offLat, double offsetLon, double offsetAlt, UInt32 dwGridWidth, UInt32 dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_GROUND_INFO, RequestID, ObjectID, offLat, offsetLon, offsetAlt, dwGridWidth, dwGridHeight,
                eLatLonFormat, eAltFormat, eSourceFlags, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Unboxes the Guid and converts the definition ID before delegating.
        /// </summary>
        public void RegisterExternalSim(ValueType guidExternalSimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, Enum DefineID)
        {
            RegisterExternalSim((Guid)guidExternalSimID, CallbackMask, Convert.ToUInt32(DefineID));
        }
        /// <summary>
        /// Sends the external sim Guid, the callback mask, then the definition ID.
        /// </summary>
        public void RegisterExternalSim(Guid guidExternalSimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, UInt32 DefineID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, guidExternalSimID, CallbackMask, DefineID);
        }
        /// <summary>
        /// Unboxes the Guid with the same rules as the other ValueType overloads.
        /// </summary>
        public void UnregisterExternalSim(ValueType guidExternalSimID)
        {
            UnregisterExternalSim((Guid)guidExternalSimID);
        }
        /// <summary>
        /// Sends only the Guid.
        /// </summary>
        public void UnregisterExternalSim(Guid guidExternalSimID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID, guidExternalSimID); 
        }
        /// <summary>
        /// Unboxes the secondary sim Guid and converts the definition ID.
        /// </summary>
        public void RegisterExternalSecondarySim(ValueType guidExternalSecondarySimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, Enum DefineID)
        {
            RegisterExternalSecondarySim((Guid)guidExternalSecondarySimID, CallbackMask, Convert.ToUInt32(DefineID));
        }
        /// <summary>
        /// Same argument layout as RegisterExternalSim: Guid, callback mask, definition ID.
        /// </summary>
        public void RegisterExternalSecondarySim(Guid guidExternalSecondarySimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, UInt32 DefineID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITY_DATA, guidExternalSecondarySimID, CallbackMask, DefineID);
        }
        /// <summary>
        /// Unboxes, then delegates.
        /// </summary>
        public void UnregisterExternalSecondarySim(ValueType guidExternalSecondarySimID)
        {
            UnregisterExternalSecondarySim((Guid)guidExternalSecondarySimID);
        }
        /// <summary>
        /// Sends only the secondary sim Guid.
        /// </summary>
        public void UnregisterExternalSecondarySim(Guid guidExternalSecondarySimID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, guidExternalSecondarySimID);
        }
        /// <summary>
        /// Unboxes the Guid; the parameter string and variable count pass through.
        /// </summary>
        public void AttachExternalSecondarySimToSimObject(UInt32 dwObjectID, ValueType guidExternalSecondarySimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            AttachExternalSecondarySimToSimObject(dwObjectID, (Guid)guidExternalSecondarySimID, szExternalSimParams, dwExternalSimVarCount);
        }
        /// <summary>
        /// Argument order is object ID, secondary sim Guid, parameter string, variable count.
        /// </summary>
        public void AttachExternalSecondarySimToSimObject(UInt32 dwObjectID, Guid guidExternalSecondarySimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SIMOBJECT_DATA, dwObjectID, guidExternalSecondarySimID, szExternalSimParams, dwExternalSimVarCount);
        }
        /// <summary>
        /// Unboxes the Guid and keeps the object ID.
        /// </summary>
        public void DetachExternalSecondarySimFromSimObject(UInt32 dwObjectID, ValueType guidExternalSecondarySimID)
        {
            DetachExternalSecondarySimFromSimObject(dwObjectID, (Guid)guidExternalSecondarySimID);
        }
        /// <summary>
        /// Sends the object ID before the Guid, the same order as the attach call.
        /// </summary>
        public void DetachExternalSecondarySimFromSimObject(UInt32 dwObjectID, Guid guidExternalSecondarySimID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, dwObjectID, guidExternalSecondarySimID);
        }
        /// <summary>
        /// Converts the request ID and unboxes the external sim Guid in one step.
        /// </summary>
        public void AICreateObjectWithExternalSim(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID, ValueType guidExternalSimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            AICreateObjectWithExternalSim(szContainerTitle, InitPos, Convert.ToUInt32(RequestID), (Guid)guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }
        /// <summary>
        /// Both string arguments are wrapped in StringStruct around the init position, request ID
        /// and Guid.
        /// </summary>
        public void AICreateObjectWithExternalSim(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, UInt32 RequestID, Guid guidExternalSimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WAYPOINT_LIST, 
            new StringStruct(szContainerTitle), InitPos, RequestID, guidExternalSimID, new StringStruct(szExternalSimParams), dwExternalSimVarCount);
        }

        /// <summary>
        /// Unboxes the Guid; the container title and parameters stay strings until the next
        /// overload.
        /// </summary>
        public void ChangeVehicleWithExternalSim(string szContainerTitle, ValueType guidExternalSimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            ChangeVehicleWithExternalSim(szContainerTitle, (Guid)guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }
        /// <summary>
        /// Sends the wrapped container title, the Guid, the wrapped parameter string and the
        /// variable count.
        /// </summary>
        public void ChangeVehicleWithExternalSim(string szContainerTitle, Guid guidExternalSimID, string szExternalSimParams, UInt32 dwExternalSimVarCount)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITY_DATA_END, new StringStruct(szContainerTitle), guidExternalSimID, new StringStruct(szExternalSimParams), dwExternalSimVarCount);
        }

        /// <summary>
        /// Converts the request ID; period, flags and the origin, interval and limit trio pass
        /// through unchanged.
        /// </summary>
        public void RequestSynchronousBlock(Enum RequestID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32  interval, UInt32  limit)
        {
            RequestSynchronousBlock(Convert.ToUInt32(RequestID), Period, Flags, origin, interval, limit);
        }
        /// <summary>
        /// Uses the same period, flags, origin, interval and limit order as RequestDataOnSimObject,
        /// without an object or definition.
        /// </summary>
        public void RequestSynchronousBlock(UInt32 RequestID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32  limit)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WAYPOINT_LIST, RequestID, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Sends no arguments beyond the ID.
        /// </summary>
        public void SynchronousUnblock()
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA);
        }

        /// <summary>
        /// The timeout is a float count of seconds.
        /// </summary>
        public void SetSynchronousTimeout(float fTimeSeconds)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, fTimeSeconds);
        }

        /// <summary>
        /// Converts the event ID; the system event name stays a string until it is wrapped.
        /// </summary>
        public void SubscribeToSystemEventEx(Enum EventID, string SystemEventName, SIMCONNECT_EVENT_SUBSCRIPTION_FLAG Flags)
        {
            SubscribeToSystemEventEx(Convert.ToUInt32(EventID), SystemEventName, Flags);
        }
        /// <summary>
        /// Event ID first, then the wrapped name, then the subscription flags.
        /// </summary>
        public void SubscribeToSystemEventEx(UInt32 EventID, string SystemEventName, SIMCONNECT_EVENT_SUBSCRIPTION_FLAG Flags)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIRPORT_LIST, EventID, new StringStruct(SystemEventName), Flags);
        }

        /// <summary>
        /// Converts only the request ID.
        /// </summary>
        public void AttachObjectToSimObject(UInt32 dwObjectID, SIMCONNECT_DATA_XYZ vecOff1, SIMCONNECT_DATA_PBH rotOff1, string szContainerTitle, SIMCONNECT_DATA_XYZ vecOff2, SIMCONNECT_DATA_PBH rotOff2, Enum RequestID)
        {
            AttachObjectToSimObject(dwObjectID, vecOff1, rotOff1, szContainerTitle, vecOff2, rotOff2, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// The first offset and rotation pair belongs to dwObjectID and the second pair to the new
        /// container object. The request ID goes last.
        /// </summary>
        public void AttachObjectToSimObject(UInt32 dwObjectID, SIMCONNECT_DATA_XYZ vecOff1, SIMCONNECT_DATA_PBH rotOff1, string szContainerTitle, SIMCONNECT_DATA_XYZ vecOff2, SIMCONNECT_DATA_PBH rotOff2, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_NDB_LIST, dwObjectID, vecOff1, rotOff1, new StringStruct(szContainerTitle), vecOff2, rotOff2, RequestID);
        }
        /// <summary>
        /// Offsets follow each object ID in turn: object 1 with its offset and rotation, then
        /// object 2 with its offset and rotation.
        /// </summary>
        public void AttachSimObjectToSimObject(UInt32 dwObjectID1, SIMCONNECT_DATA_XYZ vecOff1, SIMCONNECT_DATA_PBH rotOff1, UInt32 dwObjectID2, SIMCONNECT_DATA_XYZ vecOff2, SIMCONNECT_DATA_PBH rotOff2)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WAYPOINT_LIST, dwObjectID1, vecOff1, rotOff1, dwObjectID2, vecOff2, rotOff2);
        }
        /// <summary>
        /// Sends both object IDs in the same order as the attach call.
        /// </summary>
        public void ReleaseSimObjectFromSimObject(UInt32 dwObjectID1, UInt32 dwObjectID2)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_OBSERVER_DATA, dwObjectID1, dwObjectID2);
        }

        /// <summary>
        /// Sends the object ID followed by the clamp flag.
        /// </summary>
        public void AISetGroundClamp(UInt32 ObjectID, [MarshalAs(UnmanagedType.U1)] bool bGroundClamp)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE_LIST, ObjectID, bGroundClamp);
        }

        /// <summary>
        /// The colorization mode is a plain int, not an enum, and is passed unchecked.
        /// </summary>
        public void SetCameraColorizationMode(string szName, int eColorizationMode)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIRPORT_LIST, new StringStruct(szName), eColorizationMode);
        }

        /// <summary>
        /// Sends the wrapped camera name and the sensor mode enum.
        /// </summary>
        public void SetCameraSensorMode(string szName, SIMCONNECT_CAMERA_SENSOR_MODE eSensorMode)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID, new StringStruct(szName), eSensorMode);
        }

        /// <summary>
        /// Converts the request ID; effectDuration stays an int.
        /// </summary>
        public void CreateEffect(string effectName, SIMCONNECT_DATA_LATLONALT TargetPosition, SIMCONNECT_DATA_XYZ offset, [MarshalAs(UnmanagedType.U1)] bool attachToSimObject, UInt32 dwObjectID, Enum RequestID, int effectDuration)
        {
            CreateEffect(effectName, TargetPosition, offset, attachToSimObject, dwObjectID, Convert.ToUInt32(RequestID), effectDuration);
        }
        /// <summary>
        /// Argument order is wrapped effect name, target position, offset, attach flag, object ID,
        /// request ID, duration.
        /// </summary>
        public void CreateEffect(string effectName, SIMCONNECT_DATA_LATLONALT TargetPosition, SIMCONNECT_DATA_XYZ offset, [MarshalAs(UnmanagedType.U1)] bool attachToSimObject, UInt32 dwObjectID, UInt32  RequestID, int effectDuration)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SIMOBJECT_DATA_BYTYPE, new StringStruct(effectName), TargetPosition, offset, attachToSimObject, dwObjectID, RequestID, effectDuration);
        }
        /// <summary>
        /// Takes the effect ID as a plain UInt32.
        /// </summary>
        public void RemoveEffect(UInt32  effectId)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WET_LEAVES_DATA, effectId);
        }

        /// <summary>
        /// The weapon container title is wrapped; the hardpoint index and round count are signed
        /// ints.
        /// </summary>
        public void AttachWeaponToObject(string szContainerTitle, UInt32 dwObjectID, int hardpointIndex, int numOfRounds)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VOR_LIST, new StringStruct(szContainerTitle), dwObjectID, hardpointIndex, numOfRounds);
        }

        /// <summary>
        /// Sends only the object ID.
        /// </summary>
        public void ClearWeapons(UInt32 dwObjectID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_FACILITY_MINIMAL_DATA, dwObjectID);
        }

        /// <summary>
        /// Unboxes the camera Guid, then delegates.
        /// </summary>
        public void CreateCameraDefinition(ValueType guidCamera, SIMCONNECT_CAMERA_TYPE ViewType, string szTitle, SIMCONNECT_DATA_XYZ xyzBias, SIMCONNECT_DATA_PBH pbhBias)
        {
            CreateCameraDefinition((Guid)guidCamera, ViewType, szTitle, xyzBias, pbhBias);
        }
        /// <summary>
        /// The Guid and view type come before the wrapped title, followed by the position and
        /// rotation biases.
        /// </summary>
        public void CreateCameraDefinition(Guid guidCamera, SIMCONNECT_CAMERA_TYPE ViewType, string szTitle, SIMCONNECT_DATA_XYZ xyzBias, SIMCONNECT_DATA_PBH pbhBias)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_READ_STATE, guidCamera, ViewType, new StringStruct(szTitle), xyzBias, pbhBias);
        }

        /// <summary>
        /// Unboxes the Guid and converts the request ID.
        /// </summary>
        public void CreateCameraInstance(ValueType guidCamera, string szName, UInt32 dwObjectID, Enum RequestID)
        {
            CreateCameraInstance((Guid)guidCamera, szName, dwObjectID, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// Guid, wrapped instance name, object ID, request ID.
        /// </summary>
        public void CreateCameraInstance(Guid guidCamera, string szName, UInt32 dwObjectID, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TEXT_DATA, guidCamera, new StringStruct(szName), dwObjectID, RequestID);
        }

        /// <summary>
        /// Unboxes the Guid; the instance ID passes through.
        /// </summary>
        public void DeleteCameraInstance(ValueType guidCamera, UInt32  instanceId)
        {
            DeleteCameraInstance((Guid)guidCamera, instanceId);
        }
        /// <summary>
        /// Sends the camera Guid and the instance ID under the same P3D ID that
        /// CreateCameraInstance uses, with a shorter argument list.
        /// </summary>
        public void DeleteCameraInstance(Guid guidCamera, UInt32 instanceId)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TEXT_DATA, guidCamera, instanceId);
        }

        /// <summary>
        /// Sends a single horizontal field of view for the named camera.
        /// </summary>
        public void SetCameraHorizontalFov(string szName, float hFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RADAR_REPLY, new StringStruct(szName), hFov);
        }
        /// <summary>
        /// The vertical counterpart of SetCameraHorizontalFov.
        /// </summary>
        public void SetCameraVerticalFov(string szName, float vFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PERIODIC_WATER_DATA, new StringStruct(szName), vFov);
        }
        /// <summary>
        /// Horizontal before vertical.
        /// </summary>
        public void SetCameraFov(string szName, float hFov, float vFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SVO_DATA, new StringStruct(szName), hFov, vFov);
        }
        /// <summary>
        /// Three position deltas, then pitch, bank and heading in degrees.
        /// </summary>
        public void CameraSetRelative6DofByName(string szName, float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID, new StringStruct(szName), fDeltaX, fDeltaY, fDeltaZ, fPitchDeg,
                fBankDeg, fHeadingDeg);
        }

        /// <summary>
        /// The main-camera variants take no camera name.
        /// </summary>
        public void SetMainCameraSensorMode(SIMCONNECT_CAMERA_SENSOR_MODE eSensorMode)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CL, eSensorMode);
        }

        public void SetMainCameraHorizontalFov(float hFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_NS, hFov);
        }

        public void SetMainCameraVerticalFov(float vFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MS, vFov);
        }

        /// <summary>
        /// Horizontal before vertical, as in SetCameraFov.
        /// </summary>
        public void SetMainCameraFov(float hFov, float vFov)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SAR_WIND_ROSE, hFov, vFov);
        }

        /// <summary>
        /// Named-camera zoom; MainCameraZoomIn and MainCameraZoomOut send no name.
        /// </summary>
        public void CameraZoomIn(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MENU, new StringStruct(szName));
        }

        public void CameraZoomOut(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_INPUT, new StringStruct(szName));
        }

        public void MainCameraZoomIn()
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CHANGE_AIRPORT);
        }

        public void MainCameraZoomOut()
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_UNUSED);
        }

        /// <summary>
        /// The view name and the window title are wrapped separately, name first.
        /// </summary>
        public void OpenView(string szName, string szTitle)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MENU2, new StringStruct(szName), new StringStruct(szTitle));
        }

        public void CloseView(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VALIDATE, new StringStruct(szName));
        }

        public void UndockView(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_UPDATE_AIRPORT, new StringStruct(szName));
        }

        public void DockView(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MP_PLAYERNAME, new StringStruct(szName));
        }

        /// <summary>
        /// Window coordinates go X then Y as UInt32.
        /// </summary>
        public void SetCameraWindowPosition(string szName, UInt32 uX, UInt32 uY)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MP_CHAT, new StringStruct(szName), uX, uY);
        }

        /// <summary>
        /// Width then height as UInt32.
        /// </summary>
        public void SetCameraWindowSize(string szName, UInt32 uWidth, UInt32 uHeight)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_MP_VOICE, new StringStruct(szName), uWidth, uHeight);
        }

        public void ChangeView(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_2D_CAMERA, new StringStruct(szName));
        }

        /// <summary>
        /// The camera name comes before the post-process name; the main-camera form below drops the
        /// camera name.
        /// </summary>
        public void AddPostProcess(string szCameraName, string szPostProcessName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CONNECTION, new StringStruct(szCameraName), new StringStruct(szPostProcessName));
        }

        public void AddPostProcessMainCamera(string szPostProcessName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE2, new StringStruct(szPostProcessName));
        }

        /// <summary>
        /// Same argument order as AddPostProcess.
        /// </summary>
        public void RemovePostProcess(string szCameraName, string szPostProcessName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_PLUGIN, new StringStruct(szCameraName), new StringStruct(szPostProcessName));
        }

        public void RemovePostProcessMainCamera(string szPostProcessName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIRPORT_LIST2, new StringStruct(szPostProcessName));
        }

        /// <summary>
        /// Six deltas for the main camera, then the smoothing time in seconds as the seventh float.
        /// </summary>
        public void CameraSmoothRelative6DOF(float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg, float fSmoothTime)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TRAFFIC_SETTINGS, fDeltaX, fDeltaY, fDeltaZ, fPitchDeg, fBankDeg, fHeadingDeg, fSmoothTime);
        }

        /// <summary>
        /// Same as CameraSmoothRelative6DOF, with the wrapped camera name sent first.
        /// </summary>
        public void CameraSmoothRelative6DofByName(string szName, float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg, float fSmoothTime)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_LEARNED_CONVERSATION, new StringStruct(szName), fDeltaX, fDeltaY, fDeltaZ,
                fPitchDeg, fBankDeg, fHeadingDeg, fSmoothTime);
        }

        /// <summary>
        /// Camera name, target view name, then the smoothing time.
        /// </summary>
        public void CameraPanToView(string szCameraName, string szTargetName, float fSmoothTime)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_DELIVERY_ANNOUNCEMENT, new StringStruct(szCameraName), new StringStruct(szTargetName), fSmoothTime);
        }

        public void MainCameraPanToView(string szTargetName, float fSmoothTime)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_TOWER_ANNOUNCEMENT, new StringStruct(szTargetName), fSmoothTime);
        }

        /// <summary>
        /// Converts the request ID; the disabled flag and the signed owner ID pass through.
        /// </summary>
        public void AICreateSimulatedObjectEx(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID, 
            [MarshalAs(UnmanagedType.U1)] bool isDisabled, Int32 OwnerID)
        {
            AICreateSimulatedObjectEx(szContainerTitle, InitPos, Convert.ToUInt32(RequestID), isDisabled, OwnerID);
        }
        /// <summary>
        /// Wrapped title, init position, request ID, disabled flag, owner ID.
        /// </summary>
        public void AICreateSimulatedObjectEx(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, UInt32 RequestID,
            [MarshalAs(UnmanagedType.U1)] bool isDisabled, Int32 OwnerID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_PERIODIC_ERROR, new StringStruct(szContainerTitle), InitPos, RequestID, isDisabled, OwnerID);
        }

        /// <summary>
        /// Converts the request ID and keeps destroyAI.
        /// </summary>
        public void AIReleaseControlEx(UInt32 ObjectID, Enum RequestID, [MarshalAs(UnmanagedType.U1)] bool destroyAI)
        {
            AIReleaseControlEx(ObjectID, Convert.ToUInt32(RequestID), destroyAI);
        }
        /// <summary>
        /// Object ID, then request ID, then the destroy flag.
        /// </summary>
        public void AIReleaseControlEx(UInt32 ObjectID, UInt32 RequestID, [MarshalAs(UnmanagedType.U1)] bool destroyAI)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_STORM_MOVEMENT_ARRAY, ObjectID, RequestID, destroyAI);
        }

        /// <summary>
        /// Sends the whole damage struct as one argument.
        /// </summary>
        public void ReportWeaponDamage(SIMCONNECT_DATA_OBJECT_DAMAGED_BY_WEAPON WeaponDamageData)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RADAR_ECHOES, WeaponDamageData);
        }

        public void RequestVersion(Enum RequestID)
        {
            RequestVersion(Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// The request wrappers from here on send only their request ID. Each one differs only in
        /// the P3D ID it passes to ExecuteMethod.
        /// </summary>
        public void RequestVersion(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_REQUEST_INTERPOLATED_OBSERVATION, RequestID);
        }

        public void RequestSceneryComplexity(Enum RequestID)
        {
            RequestSceneryComplexity(Convert.ToUInt32(RequestID));
        }
        public void RequestSceneryComplexity(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_INFORMATION, RequestID);
        }

        public void RequestShadowFlags(Enum RequestID)
        {
            RequestShadowFlags(Convert.ToUInt32(RequestID));
        }
        public void RequestShadowFlags(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AI_FLIGHT_PLAN, RequestID);
        }

        /// <summary>
        /// The named observer tracks the object given by dwObjectID; ObserverTrackEntityOff sends
        /// only the name.
        /// </summary>
        public void ObserverTrackEntityOn(string szName, UInt32 dwObjectID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_2D_PERIODIC_INDEX, new StringStruct(szName), dwObjectID);
        }

        public void ObserverTrackEntityOff(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_RADAR_ECHOES2, new StringStruct(szName));
        }

        /// <summary>
        /// The offset follows the object ID.
        /// </summary>
        public void ObserverAttachToEntityOn(string szName, UInt32 dwObjectID, SIMCONNECT_DATA_XYZ Offset)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_BACK_TRACK, new StringStruct(szName), dwObjectID, Offset);
        }

        public void ObserverAttachToEntityOff(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VALIDATION, new StringStruct(szName));
        }

        /// <summary>
        /// Same argument shape as SetObserverLookAt.
        /// </summary>
        public void SetObserverLookAtEx(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_BACK_TRACK2, new StringStruct(szName), TargetPosition);
        }

        public void RequestCameraFov(string szName, Enum RequestID)
        {
            RequestCameraFov(szName, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// The wrapped camera name comes before the request ID, as in the other named camera
        /// requests below.
        /// </summary>
        public void RequestCameraFov(string szName, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_INFORMATION2, new StringStruct(szName), RequestID);
        }

        public void RequestCameraRelative6DOF(Enum RequestID)
        {
            RequestCameraRelative6DOF(Convert.ToUInt32(RequestID));
        }
        public void RequestCameraRelative6DOF(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_NEW_ACTIVE_STORM_TO_TRACK, RequestID);
        }

        /// <summary>
        /// This request has only an Enum overload: the wrapped camera name is sent first, then the
        /// RequestID.
        /// </summary>
        public void RequestCameraRelative6DofByName(string szName, Enum RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_MOVING_VECTOR, new StringStruct(szName), RequestID);
        }

        public void RequestCameraSensorMode(string szName, Enum RequestID)
        {
            RequestCameraSensorMode(szName, Convert.ToUInt32(RequestID));
        }
        public void RequestCameraSensorMode(string szName, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_MOVING_POINTS, new StringStruct(szName), RequestID);
        }

        public void RequestCameraWindowPosition(string szName, Enum RequestID)
        {
            RequestCameraWindowPosition(szName, Convert.ToUInt32(RequestID));
        }
        public void RequestCameraWindowPosition(string szName, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_ALTERNATE_MOTION, new StringStruct(szName), RequestID);
        }

        public void RequestCameraWindowSize(string szName, Enum RequestID)
        {
            RequestCameraWindowSize(szName, Convert.ToUInt32(RequestID));
        }
        public void RequestCameraWindowSize(string szName, UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_NEXT_MOVING_POINTS, new StringStruct(szName), RequestID);
        }

        public void RequestMainCameraFov(Enum RequestID)
        {
            RequestMainCameraFov(Convert.ToUInt32(RequestID));
        }
        public void RequestMainCameraFov(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_NOT_AUTHORIZED_ON_GROUND, RequestID);
        }

        public void RequestMainCameraSensorMode(Enum RequestID)
        {
            RequestMainCameraSensorMode(Convert.ToUInt32(RequestID));
        }
        public void RequestMainCameraSensorMode(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_FORECAST_SEGMENT_INFORMATION, RequestID);
        }

        /// <summary>
        /// Converts the request ID and unboxes the goal Guid.
        /// </summary>
        public void RequestGoalDataByGUID(Enum RequestID, ValueType guidInstanceID)
        {
            RequestGoalDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
        }
        /// <summary>
        /// Request ID before the Guid, the same order used by the other ByGUID requests.
        /// </summary>
        public void RequestGoalDataByGUID(UInt32 RequestID, Guid guidInstanceID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CONTROLLER_LIST, RequestID, guidInstanceID);
        }

        public void RequestGoalDataByIndex(Enum RequestID, Int32 goalIndex)
        {
            RequestGoalDataByIndex(Convert.ToUInt32(RequestID), goalIndex);
        }
        /// <summary>
        /// The goal index is a signed int.
        /// </summary>
        public void RequestGoalDataByIndex(UInt32 RequestID, Int32 goalIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ACTION, RequestID, goalIndex);
        }

        public void ResolveGoal(ValueType guidInstanceID, SIMCONNECT_GOAL_RESOLUTION goalResolution)
        {
            ResolveGoal((Guid)guidInstanceID, goalResolution);
        }

        /// <summary>
        /// The Guid comes before the resolution value.
        /// </summary>
        public void ResolveGoal(Guid guidInstanceID, SIMCONNECT_GOAL_RESOLUTION goalResolution)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VIEW_LIST, guidInstanceID, goalResolution);
        }

        public void RequestGoalCount(Enum RequestID)
        {
            RequestGoalCount(Convert.ToUInt32(RequestID));
        }
        public void RequestGoalCount(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CLIENT_DATA, RequestID);
        }

        public void RequestMissionObjectiveCount(Enum RequestID)
        {
            RequestMissionObjectiveCount(Convert.ToUInt32(RequestID));
        }
        public void RequestMissionObjectiveCount(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_DELETE_OBJECT, RequestID);
        }

        public void RequestMissionObjectiveDataByGUID(Enum RequestID, ValueType guidInstanceID)
        {
            RequestMissionObjectiveDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
        }
        public void RequestMissionObjectiveDataByGUID(UInt32 RequestID, Guid guidInstanceID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_JETWAY_DATA, RequestID, guidInstanceID);
        }

        public void RequestMissionObjectiveDataByIndex(Enum RequestID, Int32 missionObjectiveIndex)
        {
            RequestMissionObjectiveDataByIndex(Convert.ToUInt32(RequestID), missionObjectiveIndex);
        }
        /// <summary>
        /// The objective index is a signed int, sent after the request ID.
        /// </summary>
        public void RequestMissionObjectiveDataByIndex(UInt32 RequestID, Int32 missionObjectiveIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_STATIC_CORNERS, RequestID, missionObjectiveIndex);
        }

        public void RequestFlightSegmentCount(Enum RequestID)
        {
            RequestFlightSegmentCount(Convert.ToUInt32(RequestID));
        }
        public void RequestFlightSegmentCount(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SARWX_RETURN_POINT_DATA, RequestID);
        }

        public void RequestFlightSegmentDataByGUID(Enum RequestID, ValueType guidInstanceID)
        {
            RequestFlightSegmentDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
        }
        public void RequestFlightSegmentDataByGUID(UInt32 RequestID, Guid guidInstanceID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CUSTOM_MISSION_ACTION, RequestID, guidInstanceID);
        }

        public void RequestFlightSegmentDataByIndex(Enum RequestID, Int32 flightSegmentIndex)
        {
            RequestFlightSegmentDataByIndex(Convert.ToUInt32(RequestID), flightSegmentIndex);
        }
        public void RequestFlightSegmentDataByIndex(UInt32 RequestID, Int32 flightSegmentIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE_BY_TERMINAL, RequestID, flightSegmentIndex);
        }

        public void RequestFlightSegmentRangeData(Enum RequestID, ValueType guidInstanceID, Int32 rangeIndex)
        {
            RequestFlightSegmentRangeData(Convert.ToUInt32(RequestID), (Guid)guidInstanceID, rangeIndex);
        }
        /// <summary>
        /// Request ID, segment Guid, then the range index.
        /// </summary>
        public void RequestFlightSegmentRangeData(UInt32 RequestID, Guid guidInstanceID, Int32 rangeIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE_BY_AIRWAY, RequestID, guidInstanceID, rangeIndex);
        }

        public void RequestChildGoalDataByIndex(Enum RequestID, ValueType parentGuidInstanceID, Int32 goalIndex)
        {
            RequestChildGoalDataByIndex(Convert.ToUInt32(RequestID), (Guid)parentGuidInstanceID, goalIndex);
        }
        /// <summary>
        /// The parent goal's Guid selects the parent; goalIndex picks the child within it.
        /// </summary>
        public void RequestChildGoalDataByIndex(UInt32 RequestID, Guid parentGuidInstanceID, Int32 goalIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SIMPLE_TERRAIN_CONFIG_OBJECT_ARRAY, RequestID, parentGuidInstanceID, goalIndex);
        }

        /// <summary>
        /// Sends no arguments beyond the ID.
        /// </summary>
        public void GenerateFlightAnalysisDiagrams()
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_UROUTE);
        }

        public void RequestLandingTriggerCount(Enum RequestID)
        {
            RequestLandingTriggerCount(Convert.ToUInt32(RequestID));
        }
        public void RequestLandingTriggerCount(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CONTROLLER, RequestID);
        }

        public void RequestLandingTriggerLandingInfoCount(Enum RequestID, int landingTriggerIndex)
        {
            RequestLandingTriggerLandingInfoCount(Convert.ToUInt32(RequestID), landingTriggerIndex);
        }
        /// <summary>
        /// landingTriggerIndex is a plain int.
        /// </summary>
        public void RequestLandingTriggerLandingInfoCount(UInt32 RequestID, int landingTriggerIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ACTION_CALLBACK, RequestID, landingTriggerIndex);
        }

        public void RequestLandingTriggerLandingInfoByIndex(Enum RequestID, ValueType landingTriggerInstanceID, Int32 landingIndex)
        {
            RequestLandingTriggerLandingInfoByIndex(Convert.ToUInt32(RequestID), (Guid)landingTriggerInstanceID, landingIndex);
        }
        /// <summary>
        /// The trigger is chosen by Guid and the landing by a signed index.
        /// </summary>
        public void RequestLandingTriggerLandingInfoByIndex(UInt32 RequestID, Guid landingTriggerInstanceID, Int32 landingIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VIEW_LIST_FOR_CUSTOM_CAMERA_RENDER_SETTINGS, RequestID, landingTriggerInstanceID, landingIndex);
        }

        public void RequestSessionDuration(Enum RequestID)
        {
            RequestSessionDuration(Convert.ToUInt32(RequestID));
        }
        public void RequestSessionDuration(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_VIEW_LIST_SETUP, RequestID);
        }

        public void RequestAttachPointData(Enum RequestID, UInt32 dwObjectID, string szAttachPointName, [MarshalAs(UnmanagedType.U1)] bool bRequestWorldCoordinates)
        {
            RequestAttachPointData(Convert.ToUInt32(RequestID), dwObjectID, szAttachPointName, bRequestWorldCoordinates);
        }
        /// <summary>
        /// The attach point name is wrapped, and the world-coordinates flag goes last.
        /// </summary>
        public void RequestAttachPointData(UInt32 RequestID, UInt32 dwObjectID, string szAttachPointName, [MarshalAs(UnmanagedType.U1)] bool bRequestWorldCoordinates)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ROUTE_BY_FIX, RequestID, dwObjectID, new StringStruct(szAttachPointName), bRequestWorldCoordinates);
        }

        /// <summary>
        /// The recordings group wraps file names, titles and descriptions in StringStructLegacy
        /// rather than StringStruct. Bookmark index and end time follow the file name.
        /// </summary>
        public void PlaybackRecording(string szFileName, Int32 bookmarkIndex, double endTimeInSeconds)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_ACTION_LIST, new StringStructLegacy(szFileName), bookmarkIndex, endTimeInSeconds);
        }

        /// <summary>
        /// Sends no arguments beyond the ID.
        /// </summary>
        public void StartRecorder()
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CALL_ACTION);
        }

        /// <summary>
        /// Title and description are both wrapped in StringStructLegacy; the prompt flag goes last.
        /// </summary>
        public void StopRecorderAndSaveRecording(string szTitle, string szDescription, [MarshalAs(UnmanagedType.U1)] bool promptUser)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_UAMDC_ACTION, new StringStructLegacy(szTitle), new StringStructLegacy(szDescription), promptUser);
        }

        public void RequestRecordingInfo(Enum RequestID, string szFileName)
        {
            RequestRecordingInfo(Convert.ToUInt32(RequestID), szFileName);
        }
        /// <summary>
        /// The file name uses StringStructLegacy, matching PlaybackRecording.
        /// </summary>
        public void RequestRecordingInfo(UInt32 RequestID, string szFileName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CREATE_OBJECT, RequestID, new StringStructLegacy(szFileName));
        }

        public void RequestBookmarkInfo(Enum RequestID, string szFileName, Int32 bookmarkIndex)
        {
            RequestBookmarkInfo(Convert.ToUInt32(RequestID), szFileName, bookmarkIndex);
        }
        /// <summary>
        /// Request ID, legacy-wrapped file name, then the bookmark index.
        /// </summary>
        public void RequestBookmarkInfo(UInt32 RequestID, string szFileName, Int32 bookmarkIndex)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CREATE_PARKED_OBJECT, RequestID, new StringStructLegacy(szFileName), bookmarkIndex);
        }

        /// <summary>
        /// Sends the location to track after the wrapped observer name.
        /// </summary>
        public void ObserverTrackLocationOn(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_IMAGE, new StringStruct(szName), TargetPosition);
        }

        public void ObserverTrackLocationOff(string szName)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CREATE_CUSTOM_OBJECT, new StringStruct(szName));
        }

        /// <summary>
        /// eOrigin takes the SIMCONNECT_OBSERVER_SCENE_ORIGIN_* values, where 0 is self and 1 is
        /// target.
        /// </summary>
        public void SetObserverSceneryOrigin(string szName, UInt32 eOrigin)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_WEATHER_IMAGE_ARRAY, new StringStruct(szName), eOrigin);
        }

        public void RequestTrafficSettings(Enum RequestID)
        {
            RequestTrafficSettings(Convert.ToUInt32(RequestID));
        }
        public void RequestTrafficSettings(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CREATE_AIR_PARKED_OBJECT, RequestID);
        }

        /// <summary>
        /// The five densities go out as UInt32 in the listed order, followed by the airport vehicle
        /// setting enum and the IFR-only flag. Values are sent without range checks.
        /// </summary>
        public void SetTrafficSettings(UInt32 uAirlineDensity, UInt32 uGADensity, UInt32 uRoadTrafficDensity, UInt32 uShipsAndFerriesDensity, UInt32 uLeisureBoatDensity, SIMCONNECT_DYNAMIC_FREQUENCY eAirportVehicleDensity, [MarshalAs(UnmanagedType.U1)] bool bIFROnly)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CREATE_LIMITED_OBJECT, uAirlineDensity, uGADensity, uRoadTrafficDensity, uShipsAndFerriesDensity,
                uLeisureBoatDensity, eAirportVehicleDensity, bIFROnly);
        }

        public void RequestJoystickDeviceInfo(Enum RequestID)
        {
            RequestJoystickDeviceInfo(Convert.ToUInt32(RequestID));
        }
        public void RequestJoystickDeviceInfo(UInt32 RequestID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_DELETE_AIR_PARKED_OBJECT, RequestID);
        }

        public void RequestMobileSceneryInRadius(Enum RequestID, UInt32 dwRadiusMeters)
        {
            RequestMobileSceneryInRadius(Convert.ToUInt32(RequestID), dwRadiusMeters);
        }
        /// <summary>
        /// The radius is a UInt32 count of meters, as in RequestDataOnSimObjectType.
        /// </summary>
        public void RequestMobileSceneryInRadius(UInt32 RequestID, UInt32 dwRadiusMeters)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_EDIT_AIR_PARKED_OBJECT, RequestID, dwRadiusMeters);
        }

        public void RequestMobileSceneryDataByID(Enum RequestID, UInt32 ObjectID)
        {
            RequestMobileSceneryDataByID(Convert.ToUInt32(RequestID), ObjectID);
        }
        /// <summary>
        /// Request ID before the object ID.
        /// </summary>
        public void RequestMobileSceneryDataByID(UInt32 RequestID, UInt32 ObjectID)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SET2DCAMERA_LOOKAT, RequestID, ObjectID);
        }

        /// <summary>
        /// The file name and view name use StringStruct, while the path uses StringStructLegacy;
        /// keep each wrapper with its own argument when editing.
        /// </summary>
        public void CaptureImage(string szFileName, string szFilePath, UInt32 uImageFormat, string szViewName, [MarshalAs(UnmanagedType.U1)] bool bFileNameContainsExtension)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_CALL_OBJECT_ACTION, new StringStruct(szFileName), new StringStructLegacy(szFilePath), uImageFormat,
                new StringStruct(szViewName), bFileNameContainsExtension);
        }

        /// <summary>
        /// The view name is wrapped and the stream settings follow as one struct; EndVideoStream
        /// takes the same pair.
        /// </summary>
        public void BeginVideoStream(string szViewName, SIMCONNECT_DATA_VIDEO_STREAM_INFO StreamInfo)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIR_TO_AIR_RANGE_RESPONSE, new StringStruct(szViewName), StreamInfo);
        }

        public void EndVideoStream(string szViewName, SIMCONNECT_DATA_VIDEO_STREAM_INFO StreamInfo)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_AIR_TO_AIR_TRAJECTORY_RESPONSE, new StringStruct(szViewName), StreamInfo);
        }

        /// <summary>
        /// Converts both the event ID and the group ID; qwData passes through as a UInt64.
        /// </summary>
        public void TransmitClientEvent64(UInt32  ObjectID, Enum EventID, UInt64 qwData, Enum GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            TransmitClientEvent64(ObjectID, Convert.ToUInt32(EventID), qwData, Convert.ToUInt32(GroupID), Flags);
        }

        /// <summary>
        /// qwData stays a UInt64 in this wrapper, so a value above UInt32.MaxValue, for example
        /// 4294967296, reaches ExecuteMethod intact.
        /// </summary>
        public void TransmitClientEvent64(UInt32 ObjectID, UInt32 EventID, UInt64 qwData, UInt32 GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SET_OBJECT_POSITION_AND_HEADING, ObjectID, EventID, qwData, GroupID, Flags);
        }

        /// <summary>
        /// Converts the menu event ID and leaves the 64-bit data as is.
        /// </summary>
        public void MenuAddItem64(string szMenuItem, Enum MenuEventID, UInt64 qwData)
        {
            MenuAddItem64(szMenuItem, Convert.ToUInt32(MenuEventID), qwData);
        }

        /// <summary>
        /// Wrapped menu text, event ID, then the 64-bit data.
        /// </summary>
        public void MenuAddItem64(string szMenuItem, UInt32 MenuEventID, UInt64 qwData)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SET_OBJECT_POSITION, new StringStruct(szMenuItem), MenuEventID, qwData);
        }

        /// <summary>
        /// Converts both the parent and the sub-menu event IDs.
        /// </summary>
        public void MenuAddSubItem64(Enum MenuEventID, string szMenuItem, Enum SubMenuEventID, UInt64 qwData)
        {
            MenuAddSubItem64(Convert.ToUInt32(MenuEventID), szMenuItem, Convert.ToUInt32(SubMenuEventID), qwData);
        }

        /// <summary>
        /// The parent menu event ID comes first, then the wrapped item text, the sub-item event ID
        /// and the 64-bit data.
        /// </summary>
        public void MenuAddSubItem64(UInt32 MenuEventID, string szMenuItem, UInt32 SubMenuEventID, UInt64 qwData)
        {
            ExecuteMethod(SIMCONNECT_RECV_ID_P3D.SIMCONNECT_RECV_ID_SET_OBJECT_HEADING, MenuEventID, new StringStruct(szMenuItem), SubMenuEventID, qwData);
        }
    }
}
