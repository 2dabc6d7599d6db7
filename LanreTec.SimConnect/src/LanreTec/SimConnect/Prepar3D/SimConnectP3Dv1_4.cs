/*
 * Extends the common SimConnect client with the Prepar3D 1.4 message set: each outgoing request is
 * a thin wrapper that passes its arguments, with a SIMCONNECT_SEND_ID_P3D id, to base SendData.
 * Incoming messages go through OnReceiveMessage, which reads the id as SIMCONNECT_RECV_ID_P3D and
 * raises a typed event. For nine ids the P3D event fires first and the message then also goes to
 * base handling. For eight further ids only the P3D event fires, and all other ids go straight to
 * base. The public constructors run Init, which registers receive structs for those eight ids.
 * Most requests come in pairs, where an Enum or ValueType overload converts to uint or Guid and
 * then calls the typed overload.
 */
namespace LanreTec.SimConnect.Prepar3D
{
    using LanreTec.SimConnect.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The events below are raised synchronously from inside OnReceiveMessage, on the thread that
    /// calls it. Each handler receives this instance and the message already cast to its P3D type.
    /// </summary>
    public class SimConnectP3Dv1_4 : SimConnect
    {
        /// <summary>
        /// Axis values for the dwAxis parameter of RotateObserver: pitch 0, roll 1, yaw 2.
        /// RotateObserver takes a plain uint, so no type check stops a number outside this set.
        /// </summary>
        public const uint SIMCONNECT_OBSERVER_AXIS_YAW = 2;
        public const uint SIMCONNECT_OBSERVER_AXIS_ROLL = 1;
        public const uint SIMCONNECT_OBSERVER_AXIS_PITCH = 0;
        public const uint SIMCONNECT_OBSERVER_ROTATE_TARGET = 1;
        public const uint SIMCONNECT_OBSERVER_ROTATE_SELF = 0;
        /// <summary>
        /// These match the bool of SetObserverFocusFixed in number: world is 0 like false and fixed
        /// is 1 like true.
        /// </summary>
        public const uint SIMCONNECT_OBSERVER_FOCUS_FIXED = 1;
        public const uint SIMCONNECT_OBSERVER_FOCUS_WORLD = 0;
        /// <summary>
        /// Regime values for the eRegime parameter of SetObserverRegime. That parameter is a raw
        /// uint, so these constants are the only guide to valid input: tellurian 0, terrestrial 1,
        /// ghost 2.
        /// </summary>
        public const uint SIMCONNECT_OBSERVER_REGIME_GHOST = 2;
        public const uint SIMCONNECT_OBSERVER_REGIME_TERRESTRIAL = 1;
        public const uint SIMCONNECT_OBSERVER_REGIME_TELLURIAN = 0;
        /// <summary>
        /// Camera command codes 1 to 15 for SendCameraCommand. They overlap the render flags 1 and
        /// 2 below, so passing a render flag where a command belongs is not caught by the types.
        /// </summary>
        public const uint SIMCONNECT_CAMERA_RESET_ROTATION = 15;
        public const uint SIMCONNECT_CAMERA_ZOOM_OUT = 14;
        public const uint SIMCONNECT_CAMERA_ZOOM_IN = 13;
        public const uint SIMCONNECT_CAMERA_ROLL_RIGHT = 12;
        public const uint SIMCONNECT_CAMERA_ROLL_LEFT = 11;
        public const uint SIMCONNECT_CAMERA_YAW_RIGHT = 10;
        public const uint SIMCONNECT_CAMERA_YAW_LEFT = 9;
        public const uint SIMCONNECT_CAMERA_PITCH_DOWN = 8;
        public const uint SIMCONNECT_CAMERA_PITCH_UP = 7;
        public const uint SIMCONNECT_CAMERA_MOVE_BACK = 6;
        public const uint SIMCONNECT_CAMERA_MOVE_FORWARD = 5;
        public const uint SIMCONNECT_CAMERA_MOVE_DOWN = 4;
        public const uint SIMCONNECT_CAMERA_MOVE_UP = 3;
        public const uint SIMCONNECT_CAMERA_MOVE_RIGHT = 2;
        public const uint SIMCONNECT_CAMERA_MOVE_LEFT = 1;
        /// <summary>
        /// Flags for the dwFlags parameter of SetCameraRenderSettings, which sends them on
        /// unchanged as a uint.
        /// </summary>
        public const uint SIMCONNECT_CAMERA_RENDER_TO_SCREEN = 2;
        public const uint SIMCONNECT_CAMERA_RENDER_TO_TEXTURE = 1;

        /// <summary>
        /// The nine events from here through OnRecvEventRaceLap fire before the same message is
        /// also handed to base OnReceiveMessage. Base handling therefore still sees exception,
        /// object add/remove, frame, weather, multiplayer and race messages.
        /// </summary>
        public event RecvExceptionEventHandler OnRecvException;

        public event RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;

        public event RecvEventFrameEventHandler OnRecvEventFrame;

        public event RecvEventWeatherModeEventHandler OnRecvEventWeatherMode;

        public event RecvEventMultiplayerServerStartedEventHandler OnRecvEventMultiplayerServerStarted;

        public event RecvEventMultiplayerClientStartedEventHandler OnRecvEventMultiplayerClientStarted;

        public event RecvEventMultiplayerSessionEndedEventHandler OnRecvEventMultiplayerSessionEnded;

        public event RecvEventRaceEndEventHandler OnRecvEventRaceEnd;

        public event RecvEventRaceLapEventHandler OnRecvEventRaceLap;

        /// <summary>
        /// From here on, each event covers an id that OnReceiveMessage consumes itself. Once the
        /// handler has run, or if none is attached, the method returns without calling base, so
        /// nothing at base level observes these messages.
        /// </summary>
        public event RecvObserverDataEventHandler OnRecvObserverData;

        public event RecvGroundInfoEventHandler OnRecvGroundInfo;

        public event RecvSynchronousBlockEventHandler OnRecvSynchronousBlock;

        /// <summary>
        /// The five external-sim events match the five external-sim receive structs that Init
        /// registers. RegisterDataDefineStruct also pairs the simulate message with each data
        /// definition.
        /// </summary>
        public event RecvExternalSimCreateEventHandler OnRecvExternalSimCreate;

        public event RecvExternalSimDestroyEventHandler OnRecvExternalSimDestroy;

        public event RecvExternalSimSimulateEventHandler OnRecvExternalSimSimulate;

        public event RecvExternalSimLocationChangedEventHandler OnRecvExternalSimLocationChanged;

        public event RecvExternalSimEventEventHandler OnRecvExternalSimEvent;

        /// <summary>
        /// Forwards a P3D receive id to the base registration as its uint value, so Init can name
        /// ids with SIMCONNECT_RECV_ID_P3D instead of raw numbers. T must derive from
        /// SIMCONNECT_RECV.
        /// </summary>
        protected void RegisterRECVStruct<T>(SIMCONNECT_RECV_ID_P3D dwId) where T: SIMCONNECT_RECV
        {
            base.RegisterRECVStruct<T>((uint) dwId);
        }

        /// <summary>
        /// Loads the client configuration for ConfigIndex with ClientConfig.Load and chains to the
        /// ClientConfig constructor. The load therefore happens before base construction, and an
        /// exception from it stops the object from being built.
        /// </summary>
        public SimConnectP3Dv1_4(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex) : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
        {
        }

        /// <summary>
        /// Fixes the simulator type to Prepar3Dv1_4. It then runs Init after the base constructor,
        /// so the P3D receive structs are registered before the caller gets the instance.
        /// </summary>
        public SimConnectP3Dv1_4(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig ConfigIndex) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv1_4)
        {
            this.Init();
        }

        /// <summary>
        /// Lets a derived client pass its own SimulatorType. Unlike the public constructors it does
        /// not call Init, so a subclass must call Init itself; otherwise the eight receive structs
        /// are never registered by this class.
        /// </summary>
        protected SimConnectP3Dv1_4(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig ConfigIndex, SimulatorType type) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, type)
        {
        }

        /// <summary>
        /// Dispatches one received message by its id. Each case copies the event delegate into a
        /// local before the null check, so a handler removed on another thread between the check
        /// and the call cannot cause a null invocation. cbData is not read here; it only goes on to
        /// base.
        /// </summary>
        protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
        {
            // The enum cast only relabels the number. An id with no matching member matches no
            // case and reaches the base call at the end of the method.
            SIMCONNECT_RECV_ID_P3D dwID = (SIMCONNECT_RECV_ID_P3D) pData.dwID;
            switch (dwID)
            {
                // Example: an exception message raises OnRecvException with the P3D exception
                // type, then runs base.OnReceiveMessage with the same pData and cbData. The return
                // keeps the final base call from running a second time.
                case SIMCONNECT_RECV_ID_P3D.EXCEPTION:
                {
                    RecvExceptionEventHandler handler = this.OnRecvException;
                    if (handler != null)
                    {
                        // Handlers run synchronously. If a handler throws, the exception leaves
                        // this method and the base call below is skipped for that message.
                        handler(this, (SIMCONNECT_RECV_EXCEPTION_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                // Same pattern as the exception case: the P3D add/remove event fires, then base
                // handles the message too.
                case SIMCONNECT_RECV_ID_P3D.EVENT_OBJECT_ADDREMOVE:
                {
                    RecvEventObjectAddremoveEventHandler eventHandler = this.OnRecvEventObjectAddremove;
                    if (eventHandler != null)
                    {
                        eventHandler(this, (SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                // Frame messages follow the same two-step path, P3D event first and then base. A
                // slow handler therefore delays base processing of each frame.
                case SIMCONNECT_RECV_ID_P3D.EVENT_FRAME:
                {
                    RecvEventFrameEventHandler handler = this.OnRecvEventFrame;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_FRAME_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EVENT_WEATHER_MODE:
                {
                    RecvEventWeatherModeEventHandler handler = this.OnRecvEventWeatherMode;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_WEATHER_MODE_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                // The three multiplayer cases differ only in event and cast type. Each still ends
                // with the base call and return.
                case SIMCONNECT_RECV_ID_P3D.EVENT_MULTIPLAYER_SERVER_STARTED:
                {
                    RecvEventMultiplayerServerStartedEventHandler handler = this.OnRecvEventMultiplayerServerStarted;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EVENT_MULTIPLAYER_CLIENT_STARTED:
                {
                    RecvEventMultiplayerClientStartedEventHandler handler = this.OnRecvEventMultiplayerClientStarted;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EVENT_MULTIPLAYER_SESSION_ENDED:
                {
                    RecvEventMultiplayerSessionEndedEventHandler handler = this.OnRecvEventMultiplayerSessionEnded;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                // The race end and race lap cases close the group of ids that are also forwarded
                // to base.
                case SIMCONNECT_RECV_ID_P3D.EVENT_RACE_END:
                {
                    RecvEventRaceEndEventHandler handler = this.OnRecvEventRaceEnd;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_RACE_END_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EVENT_RACE_LAP:
                {
                    RecvEventRaceLapEventHandler handler = this.OnRecvEventRaceLap;
                    if (handler != null)
                    {
                        handler(this, (SIMCONNECT_RECV_EVENT_RACE_LAP_P3D) pData);
                    }
                    base.OnReceiveMessage(pData, cbData);
                    return;
                }
                // From this case on, the message is consumed here alone. With or without a
                // subscriber the case returns, so the message never reaches base.OnReceiveMessage,
                // and if no handler is attached it is dropped silently.
                case SIMCONNECT_RECV_ID_P3D.OBSERVER_DATA:
                {
                    RecvObserverDataEventHandler observerDataEventHandler = this.OnRecvObserverData;
                    if (observerDataEventHandler != null)
                    {
                        observerDataEventHandler(this, (SIMCONNECT_RECV_OBSERVER_DATA) pData);
                        return;
                    }
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.GROUND_INFO:
                {
                    RecvGroundInfoEventHandler groundInfoEventHandler = this.OnRecvGroundInfo;
                    if (groundInfoEventHandler != null)
                    {
                        groundInfoEventHandler(this, (SIMCONNECT_RECV_GROUND_INFO) pData);
                        return;
                    }
                    return;
                }
                // Synchronous block messages go only to OnRecvSynchronousBlock. If nothing
                // subscribes, they are discarded here.
                case SIMCONNECT_RECV_ID_P3D.SYNCHRONOUS_BLOCK:
                {
                    RecvSynchronousBlockEventHandler synchronousBlockEventHandler = this.OnRecvSynchronousBlock;
                    if (synchronousBlockEventHandler != null)
                    {
                        synchronousBlockEventHandler(this, (SIMCONNECT_RECV_SYNCHRONOUS_BLOCK) pData);
                        return;
                    }
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_CREATE:
                {
                    RecvExternalSimCreateEventHandler externalSimCreateEventHandler = this.OnRecvExternalSimCreate;
                    if (externalSimCreateEventHandler != null)
                    {
                        externalSimCreateEventHandler(this, (SIMCONNECT_RECV_EXTERNAL_SIM_CREATE) pData);
                        return;
                    }
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_DESTROY:
                {
                    RecvExternalSimDestroyEventHandler externalSimDestroyEventHandler = this.OnRecvExternalSimDestroy;
                    if (externalSimDestroyEventHandler != null)
                    {
                        externalSimDestroyEventHandler(this, (SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY) pData);
                        return;
                    }
                    return;
                }
                // The simulate case receives the receive type that RegisterDataDefineStruct pairs
                // with each data definition id.
                case SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_SIMULATE:
                {
                    RecvExternalSimSimulateEventHandler externalSimSimulateEventHandler = this.OnRecvExternalSimSimulate;
                    if (externalSimSimulateEventHandler != null)
                    {
                        externalSimSimulateEventHandler(this, (SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE) pData);
                        return;
                    }
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_LOCATION_CHANGED:
                {
                    RecvExternalSimLocationChangedEventHandler externalSimLocationChangedEventHandler = this.OnRecvExternalSimLocationChanged;
                    if (externalSimLocationChangedEventHandler != null)
                    {
                        externalSimLocationChangedEventHandler(this, (SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED) pData);
                        return;
                    }
                    return;
                }
                case SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_EVENT:
                {
                    RecvExternalSimEventEventHandler externalSimEventEventHandler = this.OnRecvExternalSimEvent;
                    if (externalSimEventEventHandler != null)
                    {
                        externalSimEventEventHandler(this, (SIMCONNECT_RECV_EXTERNAL_SIM_EVENT) pData);
                        return;
                    }
                    return;
                }
            }
            // Reached only for ids not named in the switch; base decides what to do with them.
            base.OnReceiveMessage(pData, cbData);
        }

        /// <summary>
        /// Registers T both as the base data-definition struct for dwID and, through
        /// RegisterStruct, as the struct paired with SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE under
        /// the same id. One call therefore covers both message kinds. Example:
        /// RegisterDataDefineStruct&lt;MyData&gt;(3) records MyData for definition 3 in both
        /// places.
        /// </summary>
        public override void RegisterDataDefineStruct<T>(uint dwID)
        {
            base.RegisterDataDefineStruct<T>(dwID);
            base.RegisterStruct<SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE, T>(dwID);
        }

        /// <summary>
        /// Runs base.Init first, then registers the receive struct for each of the eight ids that
        /// OnReceiveMessage handles without base. It is not marked override, so a call through a
        /// reference typed as the base class does not reach these registrations.
        /// </summary>
        protected void Init()
        {
            base.Init();
            this.RegisterRECVStruct<SIMCONNECT_RECV_OBSERVER_DATA>(SIMCONNECT_RECV_ID_P3D.OBSERVER_DATA);
            this.RegisterRECVStruct<SIMCONNECT_RECV_GROUND_INFO>(SIMCONNECT_RECV_ID_P3D.GROUND_INFO);
            this.RegisterRECVStruct<SIMCONNECT_RECV_SYNCHRONOUS_BLOCK>(SIMCONNECT_RECV_ID_P3D.SYNCHRONOUS_BLOCK);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EXTERNAL_SIM_CREATE>(SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_CREATE);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY>(SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_DESTROY);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE>(SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_SIMULATE);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED>(SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_LOCATION_CHANGED);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EXTERNAL_SIM_EVENT>(SIMCONNECT_RECV_ID_P3D.EXTERNAL_SIM_EVENT);
        }

        /// <summary>
        /// Goes through the base factory with SimulatorType.Prepar3Dv1_4 and casts the result. If
        /// the factory returns another SimConnect type, the cast throws InvalidCastException; a
        /// null result passes through as null.
        /// </summary>
        public static SimConnectP3Dv1_4 Create(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            return (SimConnectP3Dv1_4) SimConnect.Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv1_4);
        }

        /// <summary>
        /// The Enum overloads convert with Convert.ToUInt32, which uses the member's numeric value;
        /// for example, RequestID 7 becomes 7u. It throws OverflowException for a negative value,
        /// such as -1 in an int-based enum.
        /// </summary>
        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG_P3D Flags, uint origin, uint interval, uint limit)
        {
            this.RequestDataOnSimObject(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), ObjectID, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// origin, interval and limit are sent unchanged after Flags, in that order. The P3D flag
        /// enum is used here, while RequestGroundInfoOnSimObject and RequestSynchronousBlock take
        /// the common SIMCONNECT_DATA_REQUEST_FLAG.
        /// </summary>
        public void RequestDataOnSimObject(uint RequestID, uint DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG_P3D Flags, uint origin, uint interval, uint limit)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_DATA_ON_SIM_OBJECT, RequestID, DefineID, ObjectID, Period, Flags, origin, interval, limit);
        }

        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, uint dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE_P3D type)
        {
            this.RequestDataOnSimObjectType(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), dwRadiusMeters, type);
        }

        /// <summary>
        /// dwRadiusMeters and type are sent as given; nothing here bounds the radius.
        /// </summary>
        public void RequestDataOnSimObjectType(uint RequestID, uint DefineID, uint dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE_P3D type)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_DATA_ON_SIMOBJECT_TYPE, RequestID, DefineID, dwRadiusMeters, type);
        }

        public void SetDataOnSimObject(Enum DefineID, uint ObjectID, SIMCONNECT_DATA_SET_FLAG_P3D Flags, object pDataSet)
        {
            this.SetDataOnSimObject(Convert.ToUInt32(DefineID), ObjectID, Flags, pDataSet);
        }

        /// <summary>
        /// Serializes pDataSet against the SimObjectData layout registered for DefineID.
        /// ToByteArray also reports arrayCount and unitSize, and both are sent ahead of the byte
        /// payload.
        /// </summary>
        public void SetDataOnSimObject(uint DefineID, uint ObjectID, SIMCONNECT_DATA_SET_FLAG_P3D Flags, object pDataSet)
        {
            uint arrayCount;
            uint unitSize;
            byte[] data = base.ToByteArray(DefineID, SIMCONNECT_DATADEFINITION_RESERVED_KEYS.SimObjectData, pDataSet, out arrayCount, out unitSize);
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_DATA_ON_SIM_OBJECT, DefineID, ObjectID, Flags, arrayCount, unitSize, data);
        }

        public void RequestClientData(Enum ClientDataID, Enum RequestID, Enum DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG_P3D Flags, uint origin, uint interval, uint limit)
        {
            this.RequestClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), Period, Flags, origin, interval, limit);
        }

        public void RequestClientData(uint ClientDataID, uint RequestID, uint DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG_P3D Flags, uint origin, uint interval, uint limit)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_CLIENT_DATA, ClientDataID, RequestID, DefineID, Period, Flags, origin, interval, limit);
        }

        public void SetClientData(Enum ClientDataID, Enum DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG_P3D Flags, uint dwReserved, object pDataSet)
        {
            this.SetClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(DefineID), Flags, dwReserved, pDataSet);
        }

        /// <summary>
        /// Uses the ClientDataFormat layout instead of SimObjectData, so DefineID must name a
        /// client data definition. The message carries dwReserved and unitSize before the bytes.
        /// </summary>
        public void SetClientData(uint ClientDataID, uint DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG_P3D Flags, uint dwReserved, object pDataSet)
        {
            uint arrayCount;
            uint unitSize;
            byte[] data = base.ToByteArray(DefineID, SIMCONNECT_DATADEFINITION_RESERVED_KEYS.ClientDataFormat, pDataSet, out arrayCount, out unitSize);
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_CLIENT_DATA, ClientDataID, DefineID, Flags, dwReserved, unitSize, data);
        }

        public void Text(SIMCONNECT_TEXT_TYPE_P3D type, float fTimeSeconds, Enum EventID, object pDataSet)
        {
            this.Text(type, fTimeSeconds, Convert.ToUInt32(EventID), pDataSet);
        }

        /// <summary>
        /// Serializes pDataSet with the ToByteArray overload that takes no definition id, so the
        /// layout comes from the object alone. Only unitSize and the bytes follow type,
        /// fTimeSeconds and EventID.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE_P3D type, float fTimeSeconds, uint EventID, object pDataSet)
        {
            uint arrayCount;
            uint unitSize;
            byte[] data = base.ToByteArray(pDataSet, out arrayCount, out unitSize);
            base.SendData(SIMCONNECT_SEND_ID_P3D.TEXT, type, fTimeSeconds, EventID, unitSize, data);
        }

        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, Enum RequestID)
        {
            this.SubscribeToFacilities(type, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// UnsubscribeToFacilities takes only the list type, so it cannot single out one RequestID
        /// among subscriptions to the same type.
        /// </summary>
        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, uint RequestID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SUBSCRIBE_TO_FACILITIES, type, RequestID);
        }

        public void UnsubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE_P3D type)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.UNSUBSCRIBE_TO_FACILITIES, type);
        }

        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, Enum RequestID)
        {
            this.RequestFacilitiesList(type, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Sends the same two fields as SubscribeToFacilities, under a different send id.
        /// </summary>
        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE_P3D type, uint RequestID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_FACILITIES_LIST, type, RequestID);
        }

        public void ChangeVehicle(string vehicleName)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.CHANGE_VEHICLE, vehicleName);
        }

        /// <summary>
        /// Unboxes guidCamera to Guid before anything is sent. A boxed value of another type throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public void SetCameraRenderSettings(ValueType guidCamera, uint dwFlags)
        {
            this.SetCameraRenderSettings((Guid) guidCamera, dwFlags);
        }

        public void SetCameraRenderSettings(Guid guidCamera, uint dwFlags)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_RENDER_SETTINGS, guidCamera, dwFlags);
        }

        /// <summary>
        /// Combines the Guid unboxing of the ValueType overloads with Convert.ToUInt32 for the
        /// command. An Enum whose values equal the SIMCONNECT_CAMERA_ command constants arrives as
        /// those numbers.
        /// </summary>
        public void SendCameraCommand(ValueType guidCamera, Enum eCommand)
        {
            this.SendCameraCommand((Guid) guidCamera, Convert.ToUInt32(eCommand));
        }

        public void SendCameraCommand(Guid guidCamera, uint eCommand)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.CAMERA_COMMAND, guidCamera, eCommand);
        }

        /// <summary>
        /// Every observer method below identifies its observer only by szName. CreateObserver
        /// returns no handle, so the same string has to be reused in each later call.
        /// </summary>
        public void CreateObserver(string szName, SIMCONNECT_DATA_OBSERVER ObserverData)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.CREATE_OBSERVER, szName, ObserverData);
        }

        public void RequestObserverData(Enum RequestID, string szName)
        {
            this.RequestObserverData(Convert.ToUInt32(RequestID), szName);
        }

        /// <summary>
        /// OBSERVER_DATA messages received later go only to OnRecvObserverData and never to base.
        /// </summary>
        public void RequestObserverData(uint RequestID, string szName)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_OBSERVER_DATA, RequestID, szName);
        }

        public void MoveObserver(string szName, SIMCONNECT_DATA_XYZ Translation)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.MOVE_OBSERVER, szName, Translation);
        }

        /// <summary>
        /// dwAxis takes the SIMCONNECT_OBSERVER_AXIS_ constants and dAngleDegrees is a double. Both
        /// go out unchanged, with no range check.
        /// </summary>
        public void RotateObserver(string szName, uint dwAxis, double dAngleDegrees)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.ROTATE_OBSERVER, szName, dwAxis, dAngleDegrees);
        }

        public void SetObserverPosition(string szName, SIMCONNECT_DATA_LATLONALT Position)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_POSITION, szName, Position);
        }

        public void SetObserverRotation(string szName, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH RotationAngles)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_ROTATION, szName, RotationAngles);
        }

        public void SetObserverLookAt(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_LOOK_AT, szName, TargetPosition);
        }

        public void SetObserverFieldOfView(string szName, float fHorizontal, float fVertical)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_FIELD_OF_VIEW, szName, fHorizontal, fVertical);
        }

        public void SetObserverStepSize(string szName, float fLinearStep, float fAngularStep)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_STEP_SIZE, szName, fLinearStep, fAngularStep);
        }

        public void SetObserverFocalLength(string szName, float fFocalLength)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_FOCAL_LENGTH, szName, fFocalLength);
        }

        public void SetObserverFocusFixed(string szName, [MarshalAs(UnmanagedType.U1)] bool bFocusFixed)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_FOCUS_FIXED, szName, bFocusFixed);
        }

        /// <summary>
        /// eRegime is a raw uint. Use the SIMCONNECT_OBSERVER_REGIME_ constants, since nothing here
        /// rejects other values.
        /// </summary>
        public void SetObserverRegime(string szName, uint eRegime)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_REGIME, szName, eRegime);
        }

        public void SetObserverZoomLevels(string szName, uint dwNumLevels)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBSERVER_ZOOM_LEVELS, szName, dwNumLevels);
        }

        public void RequestGroundInfo(Enum RequestID, double minLat, double minLon, double minAlt, double maxLat, double maxLon, double maxAlt, uint dwGridWidth, uint dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags)
        {
            this.RequestGroundInfo(Convert.ToUInt32(RequestID), minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags);
        }

        /// <summary>
        /// The twelve fields go out in signature order: request id, the minimum corner, the maximum
        /// corner, grid width and height, then the lat/lon format, altitude format and source
        /// flags. Nothing here checks that min is below max.
        /// </summary>
        public void RequestGroundInfo(uint RequestID, double minLat, double minLon, double minAlt, double maxLat, double maxLon, double maxAlt, uint dwGridWidth, uint dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_GROUND_INFO, RequestID, minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags);
        }

        public void RequestGroundInfoOnSimObject(Enum RequestID, uint ObjectID, double offLat, double offsetLon, double offsetAlt, uint dwGridWidth, uint dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            this.RequestGroundInfoOnSimObject(Convert.ToUInt32(RequestID), ObjectID, offLat, offsetLon, offsetAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Takes offsets relative to ObjectID instead of absolute bounds. It adds the period, the
        /// common request flags and origin, interval and limit, all sent unchanged.
        /// </summary>
        public void RequestGroundInfoOnSimObject(uint RequestID, uint ObjectID, double offLat, double offsetLon, double offsetAlt, uint dwGridWidth, uint dwGridHeight, SIMCONNECT_GROUND_INFO_LATLON_FORMAT eLatLonFormat, SIMCONNECT_GROUND_INFO_ALT_FORMAT eAltFormat, SIMCONNECT_GROUND_INFO_SOURCE_FLAG eSourceFlags, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_GROUND_INFO_ON_SIM_OBJECT, RequestID, ObjectID, offLat, offsetLon, offsetAlt, dwGridWidth, dwGridHeight, eLatLonFormat, eAltFormat, eSourceFlags, Period, Flags, origin, interval, limit);
        }

        /// <summary>
        /// Unboxes the ValueType id and converts the Enum DefineID before delegating. A DefineID
        /// registered through RegisterDataDefineStruct has its T paired with
        /// SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE as well.
        /// </summary>
        public void RegisterExternalSim(ValueType guidExternalSimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, Enum DefineID)
        {
            this.RegisterExternalSim((Guid) guidExternalSimID, CallbackMask, Convert.ToUInt32(DefineID));
        }

        public void RegisterExternalSim(Guid guidExternalSimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, uint DefineID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REGISTER_EXTERNAL_SIM, guidExternalSimID, CallbackMask, DefineID);
        }

        public void UnregisterExternalSim(ValueType guidExternalSimID)
        {
            this.UnregisterExternalSim((Guid) guidExternalSimID);
        }

        /// <summary>
        /// Unregistering carries only the Guid, so it must equal the value given to
        /// RegisterExternalSim.
        /// </summary>
        public void UnregisterExternalSim(Guid guidExternalSimID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.UNREGISTER_EXTERNAL_SIM, guidExternalSimID);
        }

        public void RegisterExternalSecondarySim(ValueType guidExternalSecondarySimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, Enum DefineID)
        {
            this.RegisterExternalSecondarySim((Guid) guidExternalSecondarySimID, CallbackMask, Convert.ToUInt32(DefineID));
        }

        public void RegisterExternalSecondarySim(Guid guidExternalSecondarySimID, SIMCONNECT_EXTERNAL_SIM_CALLBACK_FLAG CallbackMask, uint DefineID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REGISTER_EXTERNAL_SECONDARY_SIM, guidExternalSecondarySimID, CallbackMask, DefineID);
        }

        public void UnregisterExternalSecondarySim(ValueType guidExternalSecondarySimID)
        {
            this.UnregisterExternalSecondarySim((Guid) guidExternalSecondarySimID);
        }

        public void UnregisterExternalSecondarySim(Guid guidExternalSecondarySimID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.UNREGISTER_EXTERNAL_SECONDARY_SIM, guidExternalSecondarySimID);
        }

        public void AttachExternalSecondarySimToSimObject(uint dwObjectID, ValueType guidExternalSecondarySimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            this.AttachExternalSecondarySimToSimObject(dwObjectID, (Guid) guidExternalSecondarySimID, szExternalSimParams, dwExternalSimVarCount);
        }

        /// <summary>
        /// szExternalSimParams and dwExternalSimVarCount pass through untouched after the object id
        /// and Guid.
        /// </summary>
        public void AttachExternalSecondarySimToSimObject(uint dwObjectID, Guid guidExternalSecondarySimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.ATTACH_EXTERNAL_SECONDARY_SIM_TO_SIM_OBJECT, dwObjectID, guidExternalSecondarySimID, szExternalSimParams, dwExternalSimVarCount);
        }

        public void DetachExternalSecondarySimFromSimObject(uint dwObjectID, ValueType guidExternalSecondarySimID)
        {
            this.DetachExternalSecondarySimFromSimObject(dwObjectID, (Guid) guidExternalSecondarySimID);
        }

        public void DetachExternalSecondarySimFromSimObject(uint dwObjectID, Guid guidExternalSecondarySimID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.DETACH_EXTERNAL_SECONDARY_SIM_FROM_SIM_OBJECT, dwObjectID, guidExternalSecondarySimID);
        }

        /// <summary>
        /// RequestID is converted from Enum and the Guid is unboxed. InitPos is passed to SendData
        /// as the struct value.
        /// </summary>
        public void AICreateObjectWithExternalSim(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID, ValueType guidExternalSimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            this.AICreateObjectWithExternalSim(szContainerTitle, InitPos, Convert.ToUInt32(RequestID), (Guid) guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }

        public void AICreateObjectWithExternalSim(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, uint RequestID, Guid guidExternalSimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.AI_CREATE_OBJECT_WITH_EXTERNAL_SIM, szContainerTitle, InitPos, RequestID, guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }

        public void ChangeVehicleWithExternalSim(string szContainerTitle, ValueType guidExternalSimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            this.ChangeVehicleWithExternalSim(szContainerTitle, (Guid) guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }

        public void ChangeVehicleWithExternalSim(string szContainerTitle, Guid guidExternalSimID, string szExternalSimParams, uint dwExternalSimVarCount)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.CHANGE_VEHICLE_WITH_EXTERNAL_SIM, szContainerTitle, guidExternalSimID, szExternalSimParams, dwExternalSimVarCount);
        }

        /// <summary>
        /// RequestSynchronousBlock, SynchronousUnblock and SetSynchronousTimeout form a set. Block
        /// messages come back only through OnRecvSynchronousBlock, and SynchronousUnblock carries
        /// no request id, so it cannot target one request.
        /// </summary>
        public void RequestSynchronousBlock(Enum RequestID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            this.RequestSynchronousBlock(Convert.ToUInt32(RequestID), Period, Flags, origin, interval, limit);
        }

        public void RequestSynchronousBlock(uint RequestID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.REQUEST_SYNCHRONOUS_BLOCK, RequestID, Period, Flags, origin, interval, limit);
        }

        public void SynchronousUnblock()
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SYNCHRONOUS_UNBLOCK);
        }

        /// <summary>
        /// fTimeSeconds goes out as a float with no range check.
        /// </summary>
        public void SetSynchronousTimeout(float fTimeSeconds)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_SYNCHRONOUS_TIMEOUT, fTimeSeconds);
        }

        public void SubscribeToSystemEventEx(Enum EventID, string SystemEventName, SIMCONNECT_EVENT_SUBSCRIPTION_FLAG Flags)
        {
            this.SubscribeToSystemEventEx(Convert.ToUInt32(EventID), SystemEventName, Flags);
        }

        /// <summary>
        /// Sends the event id and system event name, with the subscription Flags appended last.
        /// </summary>
        public void SubscribeToSystemEventEx(uint EventID, string SystemEventName, SIMCONNECT_EVENT_SUBSCRIPTION_FLAG Flags)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SUBSCRIBE_TO_SYSTEM_EVENT_EX, EventID, SystemEventName, Flags);
        }

        public void AttachObjectToSimObject(uint dwObjectID, SIMCONNECT_DATA_XYZ vecOff1, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff1, string szContainerTitle, SIMCONNECT_DATA_XYZ vecOff2, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff2, Enum RequestID)
        {
            this.AttachObjectToSimObject(dwObjectID, vecOff1, rotOff1, szContainerTitle, vecOff2, rotOff2, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Sends the two offset and rotation pairs in the order given. Swapping vecOff1 with
        /// vecOff2 changes the message without raising any error here.
        /// </summary>
        public void AttachObjectToSimObject(uint dwObjectID, SIMCONNECT_DATA_XYZ vecOff1, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff1, string szContainerTitle, SIMCONNECT_DATA_XYZ vecOff2, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff2, uint RequestID)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.ATTACH_OBJECT_TO_SIM_OBJECT, dwObjectID, vecOff1, rotOff1, szContainerTitle, vecOff2, rotOff2, RequestID);
        }

        public void AttachSimObjectToSimObject(uint dwObjectID1, SIMCONNECT_DATA_XYZ vecOff1, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff1, uint dwObjectID2, SIMCONNECT_DATA_XYZ vecOff2, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH rotOff2)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.ATTACH_SIM_OBJECT_TO_SIM_OBJECT, dwObjectID1, vecOff1, rotOff1, dwObjectID2, vecOff2, rotOff2);
        }

        /// <summary>
        /// Takes the same two object ids as AttachSimObjectToSimObject and sends them in the order
        /// given.
        /// </summary>
        public void ReleaseSimObjectFromSimObject(uint dwObjectID1, uint dwObjectID2)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.RELEASE_SIM_OBJECT_FROM_SIM_OBJECT, dwObjectID1, dwObjectID2);
        }

        public void AISetGroundClamp(uint ObjectID, [MarshalAs(UnmanagedType.U1)] bool bGroundClamp)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_OBJECT_GROUND_CLAMP, ObjectID, bGroundClamp);
        }

        /// <summary>
        /// The colorization and sensor modes address the camera by name (szName), not by the Guid
        /// that SetCameraRenderSettings and SendCameraCommand use.
        /// </summary>
        public void SetCameraColorizationMode(string szName, SIMCONNECT_CAMERA_COLORIZATION_MODE eColorizationMode)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_COLORIZATION_MODE, szName, eColorizationMode);
        }

        public void SetCameraSensorMode(string szName, SIMCONNECT_CAMERA_SENSOR_MODE eSensorMode)
        {
            base.SendData(SIMCONNECT_SEND_ID_P3D.SET_CAMERA_SENSOR_MODE, szName, eSensorMode);
        }

        /// <summary>
        /// Every delegate takes the concrete client as sender, so a handler can send follow-up
        /// requests without a cast. It also gets the message already cast in OnReceiveMessage.
        /// </summary>
        public delegate void RecvEventFrameEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_FRAME_P3D data);

        public delegate void RecvEventMultiplayerClientStartedEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED_P3D data);

        public delegate void RecvEventMultiplayerServerStartedEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED_P3D data);

        public delegate void RecvEventMultiplayerSessionEndedEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED_P3D data);

        public delegate void RecvEventObjectAddremoveEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_P3D data);

        public delegate void RecvEventRaceEndEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_RACE_END_P3D data);

        public delegate void RecvEventRaceLapEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_RACE_LAP_P3D data);

        public delegate void RecvEventWeatherModeEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EVENT_WEATHER_MODE_P3D data);

        /// <summary>
        /// Gets the P3D exception type. Base handling of the same message runs after this handler
        /// returns.
        /// </summary>
        public delegate void RecvExceptionEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXCEPTION_P3D data);

        public delegate void RecvExternalSimCreateEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXTERNAL_SIM_CREATE data);

        public delegate void RecvExternalSimDestroyEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXTERNAL_SIM_DESTROY data);

        public delegate void RecvExternalSimEventEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXTERNAL_SIM_EVENT data);

        public delegate void RecvExternalSimLocationChangedEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXTERNAL_SIM_LOCATION_CHANGED data);

        /// <summary>
        /// Receives SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE, the receive type that
        /// RegisterDataDefineStruct pairs with each data definition id.
        /// </summary>
        public delegate void RecvExternalSimSimulateEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_EXTERNAL_SIM_SIMULATE data);

        public delegate void RecvGroundInfoEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_GROUND_INFO data);

        public delegate void RecvObserverDataEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_OBSERVER_DATA data);

        public delegate void RecvSynchronousBlockEventHandler(SimConnectP3Dv1_4 sender, SIMCONNECT_RECV_SYNCHRONOUS_BLOCK data);
    }
}
