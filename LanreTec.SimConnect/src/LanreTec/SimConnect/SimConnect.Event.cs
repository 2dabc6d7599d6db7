using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace LanreTec.SimConnect
{
    partial class SimConnect
    {
        public delegate void RecvAirportListEventHandler(SimConnect sender, SIMCONNECT_RECV_AIRPORT_LIST data);
        public delegate void RecvAssignedObjectIdEventHandler(SimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID data);
        public delegate void RecvClientDataEventHandler(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data);
        public delegate void RecvCloudStateEventHandler(SimConnect sender, SIMCONNECT_RECV_CLOUD_STATE data);
        public delegate void RecvCustomActionEventHandler(SimConnect sender, SIMCONNECT_RECV_CUSTOM_ACTION data);
        public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);
        public delegate void RecvEventFilenameEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data);
        public delegate void RecvEventFrameEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_FRAME data);
        public delegate void RecvEventMultiplayerClientStartedEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED data);
        public delegate void RecvEventMultiplayerServerStartedEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED data);
        public delegate void RecvEventMultiplayerSessionEndedEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED data);
        public delegate void RecvEventObjectAddremoveEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data);
        public delegate void RecvEventRaceEndEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_RACE_END data);
        public delegate void RecvEventRaceLapEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_RACE_LAP data);
        public delegate void RecvEventWeatherModeEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_WEATHER_MODE data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvNdbListEventHandler(SimConnect sender, SIMCONNECT_RECV_NDB_LIST data);
        public delegate void RecvNullEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvReservedKeyEventHandler(SimConnect sender, SIMCONNECT_RECV_RESERVED_KEY data);
        public delegate void RecvSimobjectDataBytypeEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data);
        public delegate void RecvSimobjectDataEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data);
        public delegate void RecvSystemStateEventHandler(SimConnect sender, SIMCONNECT_RECV_SYSTEM_STATE data);
        public delegate void RecvVorListEventHandler(SimConnect sender, SIMCONNECT_RECV_VOR_LIST data);
        public delegate void RecvWaypointListEventHandler(SimConnect sender, SIMCONNECT_RECV_WAYPOINT_LIST data);
        public delegate void RecvWeatherObservationEventHandler(SimConnect sender, SIMCONNECT_RECV_WEATHER_OBSERVATION data);
       
        /// <summary>
        /// Each known ID casts pData to its own RECV type and raises one event. IDs not listed,
        /// including the NULL ID, go to OnRecvNull with the uncast base object. Events with no
        /// subscriber drop the message.
        /// </summary>
        protected virtual void OnReceiveMessage(SIMCONNECT_RECV pData, UInt32 cbData)
        {
            var recvID = (SIMCONNECT_RECV_ID)pData.dwID;

            switch (recvID)
            {
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EXCEPTION:
                    if (this.OnRecvException != null)
                        this.OnRecvException(this, (SIMCONNECT_RECV_EXCEPTION)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_OPEN:
                    if (this.OnRecvOpen != null)
                        this.OnRecvOpen(this, (SIMCONNECT_RECV_OPEN)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_QUIT:
                    // Quit is passed on uncast because it has no subtype.
                    if (this.OnRecvQuit != null)
                        this.OnRecvQuit(this, pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT:
                    if (this.OnRecvEvent != null)
                        this.OnRecvEvent(this, (SIMCONNECT_RECV_EVENT)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE:
                    if (this.OnRecvEventObjectAddremove != null)
                        this.OnRecvEventObjectAddremove(this, (SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_FILENAME:
                    if (this.OnRecvEventFilename != null)
                        this.OnRecvEventFilename(this, (SIMCONNECT_RECV_EVENT_FILENAME)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_FRAME:
                    if (this.OnRecvEventFrame != null)
                        this.OnRecvEventFrame(this, (SIMCONNECT_RECV_EVENT_FRAME)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SIMOBJECT_DATA:
                    if (this.OnRecvSimobjectData != null)
                        this.OnRecvSimobjectData(this, (SIMCONNECT_RECV_SIMOBJECT_DATA)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SIMOBJECT_DATA_BYTYPE:
                    if (this.OnRecvSimobjectDataBytype != null)
                        this.OnRecvSimobjectDataBytype(this, (SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_WEATHER_OBSERVATION:
                    if (this.OnRecvWeatherObservation != null)
                        this.OnRecvWeatherObservation(this, (SIMCONNECT_RECV_WEATHER_OBSERVATION)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CLOUD_STATE:
                    if (this.OnRecvCloudState != null)
                        this.OnRecvCloudState(this, (SIMCONNECT_RECV_CLOUD_STATE)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID:
                    if (this.OnRecvAssignedObjectId != null)
                        this.OnRecvAssignedObjectId(this, (SIMCONNECT_RECV_ASSIGNED_OBJECT_ID)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_RESERVED_KEY:
                    if (this.OnRecvReservedKey != null)
                        this.OnRecvReservedKey(this, (SIMCONNECT_RECV_RESERVED_KEY)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CUSTOM_ACTION:
                    if (this.OnRecvCustomAction != null)
                        this.OnRecvCustomAction(this, (SIMCONNECT_RECV_CUSTOM_ACTION)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SYSTEM_STATE:
                    if (this.OnRecvSystemState != null)
                        this.OnRecvSystemState(this, (SIMCONNECT_RECV_SYSTEM_STATE)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CLIENT_DATA:
                    if (this.OnRecvClientData != null)
                        this.OnRecvClientData(this, (SIMCONNECT_RECV_CLIENT_DATA)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_WEATHER_MODE:
                    if (this.OnRecvEventWeatherMode != null)
                        this.OnRecvEventWeatherMode(this, (SIMCONNECT_RECV_EVENT_WEATHER_MODE)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_AIRPORT_LIST:
                    if (this.OnRecvAirportList != null)
                        this.OnRecvAirportList(this, (SIMCONNECT_RECV_AIRPORT_LIST)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_VOR_LIST:
                    if (this.OnRecvVorList != null)
                        this.OnRecvVorList(this, (SIMCONNECT_RECV_VOR_LIST)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_NDB_LIST:
                    if (this.OnRecvNdbList != null)
                        this.OnRecvNdbList(this, (SIMCONNECT_RECV_NDB_LIST)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_WAYPOINT_LIST:
                    if (this.OnRecvWaypointList != null)
                        this.OnRecvWaypointList(this, (SIMCONNECT_RECV_WAYPOINT_LIST)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SERVER_STARTED:
                    if (this.OnRecvEventMultiplayerServerStarted != null)
                        this.OnRecvEventMultiplayerServerStarted(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_CLIENT_STARTED:
                    if (this.OnRecvEventMultiplayerClientStarted != null)
                        this.OnRecvEventMultiplayerClientStarted(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SESSION_ENDED:
                    if (this.OnRecvEventMultiplayerSessionEnded != null)
                        this.OnRecvEventMultiplayerSessionEnded(this, (SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_RACE_END:
                    if (this.OnRecvEventRaceEnd != null)
                        this.OnRecvEventRaceEnd(this, (SIMCONNECT_RECV_EVENT_RACE_END)pData);
                    return;
                case  SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_RACE_LAP:
                    if (this.OnRecvEventRaceLap != null)
                        this.OnRecvEventRaceLap(this, (SIMCONNECT_RECV_EVENT_RACE_LAP)pData);
                    return;
               // The fallback for ID NULL and for any ID that has no case here.
               default:
                    if (this.OnRecvNull != null)
                        this.OnRecvNull(this, pData);
                    return;
            }
        }
        
        // Event handler
        public event RecvNullEventHandler OnRecvNull;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvEventEventHandler OnRecvEvent;
        public event RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;
        public event RecvEventFilenameEventHandler OnRecvEventFilename;
        public event RecvEventFrameEventHandler OnRecvEventFrame;
        public event RecvSimobjectDataEventHandler OnRecvSimobjectData;
        public event RecvSimobjectDataBytypeEventHandler OnRecvSimobjectDataBytype;
        public event RecvWeatherObservationEventHandler OnRecvWeatherObservation;
        public event RecvCloudStateEventHandler OnRecvCloudState;
        public event RecvAssignedObjectIdEventHandler OnRecvAssignedObjectId;
        public event RecvReservedKeyEventHandler OnRecvReservedKey;
        public event RecvCustomActionEventHandler OnRecvCustomAction;
        public event RecvSystemStateEventHandler OnRecvSystemState;
        public event RecvClientDataEventHandler OnRecvClientData;
        public event RecvEventWeatherModeEventHandler OnRecvEventWeatherMode;
        public event RecvAirportListEventHandler OnRecvAirportList;
        public event RecvVorListEventHandler OnRecvVorList;
        public event RecvNdbListEventHandler OnRecvNdbList;
        public event RecvWaypointListEventHandler OnRecvWaypointList;
        public event RecvEventMultiplayerServerStartedEventHandler OnRecvEventMultiplayerServerStarted;
        public event RecvEventMultiplayerClientStartedEventHandler OnRecvEventMultiplayerClientStarted;
        public event RecvEventMultiplayerSessionEndedEventHandler OnRecvEventMultiplayerSessionEnded;
        public event RecvEventRaceEndEventHandler OnRecvEventRaceEnd;
        public event RecvEventRaceLapEventHandler OnRecvEventRaceLap;

        // Disposing event
        /// <summary>
        /// Triggered when the instance is disposed.
        /// Use this instead of finalizer.
        /// </summary>
        public event EventHandler OnDisposed;

        /// <summary>
        /// Triggled when internal error occured.
        /// </summary>
        public event Action<SimConnect, Exception> OnInternalError;

        /// <summary>
        /// Maps a client defined event ID and a string containing the Prepar3D or simulator event name.
        /// </summary>
        /// <param name="EventID">An ID for the client event.</param>
        /// <param name="EventName">The Prepar3D event name. </param>
        public void MapClientEventToSimEvent(Enum EventID, string EventName)
        {
            // Convert.ToUInt32 throws OverflowException if the enum value is negative. This holds
            // for every Enum overload in this class.
            this.MapClientEventToSimEvent(Convert.ToUInt32(EventID), EventName);
        }

        /// <summary>
        /// Maps a client defined event ID and a string containing the Prepar3D or simulator event name.
        /// </summary>
        /// <param name="EventID">An ID for the client event.</param>
        /// <param name="EventName">The Prepar3D event name. </param>
        public void MapClientEventToSimEvent(UInt32 EventID, String EventName)
        {
            // Strings are wrapped in SParameterString so they are sent as fixed-size parameters
            // rather than managed references.
            var args = ParameterPack.Create(EventID, new SParameterString(EventName));

            this._AddOnProvider.Call(SimConnectFunction.MapClientEventToSimEvent, args);
        }

        /// <summary>
        /// Transmits a client defined event to Prepar3D, which contains additional data.
        /// </summary>
        /// <param name="ObjectID">The ID of the sim object the event will effect.</param>
        /// <param name="EventID">The ID assigned to the event when it was mapped using MapClientEventToSimEvent.</param>
        /// <param name="dwData">This parameter can be used to add extra data to the event.</param>
        /// <param name="GroupID">The ID of the notification group to send the event to. If SIMCONNECT_GROUP_PRIORITY_HIGHEST is used the event will be sent to the masterof all notification groups, not just all the ones which havebeen added to.</param>
        /// <param name="Flags">A member of the SIMCONNECT_EVENT_FLAG enumeration type.</param>
        public void TransmitClientEvent(UInt32 ObjectID, Enum EventID, UInt32 dwData, Enum GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            // Both EventID and GroupID go through Convert.ToUInt32, so negative enum members throw
            // before anything is sent.
            this.TransmitClientEvent(ObjectID, Convert.ToUInt32(EventID), dwData, Convert.ToUInt32(GroupID), Flags);
        }
        /// <summary>
        /// Transmits a client defined event to Prepar3D, which contains additional data.
        /// </summary>
        /// <param name="ObjectID">The ID of the sim object the event will effect.</param>
        /// <param name="EventID">The ID assigned to the event when it was mapped using MapClientEventToSimEvent.</param>
        /// <param name="dwData">This parameter can be used to add extra data to the event.</param>
        /// <param name="GroupID">The ID of the notification group to send the event to. If SIMCONNECT_GROUP_PRIORITY_HIGHEST is used the event will be sent to the masterof all notification groups, not just all the ones which havebeen added to.</param>
        /// <param name="Flags">A member of the SIMCONNECT_EVENT_FLAG enumeration type.</param>
        public void TransmitClientEvent(UInt32 ObjectID, UInt32 EventID, UInt32 dwData, UInt32 GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            var args = ParameterPack.Create(ObjectID, EventID, dwData, GroupID, Flags);

            this._AddOnProvider.Call(SimConnectFunction.TransmitClientEvent, args);
        }

        /// <summary>
        /// Subscribes to an event of the SIMCONNECT_STATE enumeration.
        /// </summary>
        /// <param name="EventID">The ID of the client event to be added.</param>
        /// <param name="dwState">SIMCONNECT_STATE_ON or SIMCONNECT_STATE_OFF </param>
        public void SetSystemEventState(Enum EventID, SIMCONNECT_STATE dwState)
        {
            this.SetSystemEventState(Convert.ToUInt32(EventID), dwState);
        }

        /// <summary>
        /// Subscribes to an event of the SIMCONNECT_STATE enumeration.
        /// </summary>
        /// <param name="EventID">The ID of the client event to be added.</param>
        /// <param name="dwState">SIMCONNECT_STATE_ON or SIMCONNECT_STATE_OFF </param>
        public void SetSystemEventState(UInt32 EventID, SIMCONNECT_STATE dwState)
        {
            var args = ParameterPack.Create(EventID, dwState);

            this._AddOnProvider.Call(SimConnectFunction.SetSystemEventState, args);
        }

        /// <param name="GroupID">The ID of the client group.</param>
        /// <param name="EventID">The ID of the client event to be added to the group.</param>
        /// <param name="bMaskable">TRUE if the event is to be maskable, FALSE if not. </param>
        public void AddClientEventToNotificationGroup(Enum GroupID, Enum EventID, [MarshalAs(UnmanagedType.U1)] Boolean bMaskable)
        {
            this.AddClientEventToNotificationGroup(Convert.ToUInt32(GroupID), Convert.ToUInt32(EventID), bMaskable);
        }

        /// <param name="GroupID">The ID of the client group.</param>
        /// <param name="EventID">The ID of the client event to be added to the group.</param>
        /// <param name="bMaskable">TRUE if the event is to be maskable, FALSE if not. </param>
        public void AddClientEventToNotificationGroup(UInt32 GroupID, UInt32 EventID, [MarshalAs(UnmanagedType.U1)] Boolean bMaskable)
        {
            // The native side expects a 32-bit integer here, so true becomes 1 and false becomes
            // 0.
            var args = ParameterPack.Create(GroupID, EventID, ((bMaskable == true) ? 1 : 0));

            this._AddOnProvider.Call(SimConnectFunction.AddClientEventToNotificationGroup, args);
        }

        /// <summary>
        /// Removes a client defined event from the notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group that the event is in.</param>
        /// <param name="EventID">The ID of the event to be removed from the notification group.</param>
        public void RemoveClientEvent(Enum GroupID, Enum EventID)
        {
            this.RemoveClientEvent(Convert.ToUInt32(GroupID), Convert.ToUInt32(EventID));
        }

        /// <summary>
        /// Removes a client defined event from the notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group that the event is in.</param>
        /// <param name="EventID">The ID of the event to be removed from the notification group.</param>
        public void RemoveClientEvent(UInt32 GroupID, UInt32 EventID)
        {
            var args = ParameterPack.Create(GroupID, EventID);

            this._AddOnProvider.Call(SimConnectFunction.RemoveClientEvent, args);
        }

        /// <summary>
        /// Sets the priority of a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the client group.</param>
        /// <param name="uPriority">The required priority, this can be one of the above defined priorities, or a value that the caller has chosen as its own priority value. </param>
        public void SetNotificationGroupPriority(Enum GroupID, UInt32 uPriority)
        {
            this.SetNotificationGroupPriority(Convert.ToUInt32(GroupID), uPriority);
        }

        /// <summary>
        /// Sets the priority of a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the client group.</param>
        /// <param name="uPriority">The required priority, this can be one of the above defined priorities, or a value that the caller has chosen as its own priority value. </param>
        public void SetNotificationGroupPriority(UInt32 GroupID, UInt32 uPriority)
        {
            var args = ParameterPack.Create(GroupID, uPriority);

            this._AddOnProvider.Call(SimConnectFunction.SetNotificationGroupPriority, args);
        }

        /// <summary>
        /// Clears all the client defined events from a notification group and removes the group. A new group will need to be created by MapClientEventToSimEvent.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        public void ClearNotificationGroup(Enum GroupID)
        {
            this.ClearNotificationGroup(Convert.ToUInt32(GroupID));
        }

        /// <summary>
        /// Clears all the client defined events from a notification group and removes the group. A new group will need to be created by MapClientEventToSimEvent.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        public void ClearNotificationGroup(UInt32 GroupID)
        {
            // A single argument is passed directly, with no ParameterPack.
            this._AddOnProvider.Call(SimConnectFunction.ClearNotificationGroup, GroupID);
        }

        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="dwReserved">Reserved for future use.</param>
        /// <param name="Flags">A member of the SIMCONNET_GROUP_FLAG enumeration type.</param>
        public void RequestNotificationGroup(Enum GroupID, UInt32 dwReserved, UInt32 Flags)
        {
            this.RequestNotificationGroup(Convert.ToUInt32(GroupID), dwReserved, Flags);
        }

        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="dwReserved">Reserved for future use.</param>
        /// <param name="Flags">A member of the SIMCONNET_GROUP_FLAG enumeration type.</param>
        public void RequestNotificationGroup(UInt32 GroupID, UInt32 dwReserved, UInt32 Flags)
        {
            var args = ParameterPack.Create(GroupID, dwReserved, Flags);

            this._AddOnProvider.Call(SimConnectFunction.RequestNotificationGroup, args);
        }

        /// <summary>
        /// Adds a sim variable to the data definition associated with the specified 32-bit integer ID.
        /// Use this function to build a sim object's data from a number of sim variables, each of which can represent one field of the data structure.
        /// You must call this function once for each variable that you are adding to the data definition.
        /// </summary>
        public void AddToDataDefinition(Enum DefineID, String DatumName, String UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, UInt32 DatumID)
        {
            this.AddToDataDefinition(Convert.ToUInt32(DefineID), DatumName, UnitsName, DatumType, fEpsilon, DatumID);
        }
        /// <summary>
        /// Adds a sim variable to the data definition associated with the specified 32-bit integer ID.
        /// Use this function to build a sim object's data from a number of sim variables, each of which can represent one field of the data structure.
        /// You must call this function once for each variable that you are adding to the data definition.
        /// </summary>
        public void AddToDataDefinition(UInt32 DefineID, String DatumName, String UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, UInt32 DatumID)
        {
            // Records this datum's position and type under DefineID before the native call. Later
            // SetDataOnSimObject calls use that record to lay out bytes, so the order of
            // AddToDataDefinition calls must match the field order of the struct registered for
            // this DefineID. Calling it twice adds the datum twice.
            this._RealCallbackProvider.IncMemberPos(DefineID, DatumID, DefinitionKind.DataDefinition, (int)DatumType, _SimType);

            var args = ParameterPack.Create(DefineID, new SParameterString(DatumName), new SParameterString(UnitsName), DatumType, fEpsilon, DatumID);

            this._AddOnProvider.Call(SimConnectFunction.AddToDataDefinition, args);
        }

        /// <summary>
        /// Clears all data from a client data definition.
        /// Use this function to remove all data from a data definition that has previously been set up using multiple AddToDataDefinition calls, when the object type is unknown.
        /// Or, to clear all data from a data definition that has previously been set up using a single call to AddToDataDefinition, when the object type is known.
        /// </summary>
        public void ClearDataDefinition(Enum DefineID)
        {
            this.ClearDataDefinition(Convert.ToUInt32(DefineID));
        }

        /// <summary>
        /// Clears all data from a client data definition.
        /// Use this function to remove all data from a data definition that has previously been set up using multiple AddToDataDefinition calls, when the object type is unknown.
        /// Or, to clear all data from a data definition that has previously been set up using a single call to AddToDataDefinition, when the object type is known.
        /// </summary>
        public void ClearDataDefinition(UInt32 DefineID)
        {
            // The native definition is cleared here, and so is the layout kept for it in
            // _RealCallbackProvider.
            this._RealCallbackProvider.UnregisterItems(DefineID, RequestKind.SimObjectData);
            this._AddOnProvider.Call(SimConnectFunction.ClearDataDefinition, DefineID);
        }

        /// <summary>
        /// Requests the data associated with the specified data definition, about the sim object associated with the specified object ID. Data is only supplied when it changes.
        /// Use the SIMCONNECT_PERIOD_VISUAL_FRAME period type to return data every rendered frame when using a local simulation.
        /// Use the SIMCONNECT_PERIOD_SIM_FRAME to return data every simulation frame.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="ObjectID">The ID of the object this request is for.</param>
        /// <param name="Period">A member of the SIMCONNECT_PERIOD enumeration type.</param>
        /// <param name="Flags">A member of the SIMCONNECT_DATA_REQEST_FLAG enumeration type.</param>
        /// <param name="origin">0 indicates infinite. This is the number of times to send the data.</param>
        /// <param name="interval">0 indicates every period. This is the number of periods to skip between each send of the data. e.g. An origin of 1 with a interval of 2 would send the data on period 1 and then on period 3, 5 etc. </param>
        /// <param name="limit">0 indicates infinite. This is number of times to repeat the origin interval combination.</param>
        public void RequestDataOnSimObject(System.Enum RequestID, System.Enum DefineID, UInt32 ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            this.RequestDataOnSimObject(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), ObjectID, Period, Flags, origin, interval, limit);

        }
        /// <summary>
        /// Requests the data associated with the specified data definition, about the sim object associated with the specified object ID. Data is only supplied when it changes.
        /// Use the SIMCONNECT_PERIOD_VISUAL_FRAME period type to return data every rendered frame when using a local simulation.
        /// Use the SIMCONNECT_PERIOD_SIM_FRAME to return data every simulation frame.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="ObjectID">The ID of the object this request is for.</param>
        /// <param name="Period">A member of the SIMCONNECT_PERIOD enumeration type.</param>
        /// <param name="Flags">A member of the SIMCONNECT_DATA_REQEST_FLAG enumeration type.</param>
        /// <param name="origin">0 indicates infinite. This is the number of times to send the data.</param>
        /// <param name="interval">0 indicates every period. This is the number of periods to skip between each send of the data. e.g. An origin of 1 with a interval of 2 would send the data on period 1 and then on period 3, 5 etc. </param>
        /// <param name="limit">0 indicates infinite. This is number of times to repeat the origin interval combination.</param>
        public void RequestDataOnSimObject(UInt32 RequestID, UInt32 DefineID, UInt32 ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            var args = ParameterPack.Create(RequestID, DefineID, ObjectID, Period, Flags, origin, interval, limit);

            this._AddOnProvider.Call(SimConnectFunction.RequestDataOnSimObject, args);
        }

        /// <summary>
        /// Requests the data associated with the specified data definition, about all the simulation objects of the specified type within the defined radius from the user's aircraft.
        /// Does not return progressive data.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="dwRadiusMeters">The radius (in meters) around the user's aircraft to look for objects of the specified type.</param>
        /// <param name="type">A member of the SIMCONNECT_SIMOBJECT_TYPE enumeration type.</param>
        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, UInt32 dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            this.RequestDataOnSimObjectType(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), dwRadiusMeters, type);
        }
        /// <summary>
        /// Requests the data associated with the specified data definition, about all the simulation objects of the specified type within the defined radius from the user's aircraft.
        /// Does not return progressive data.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="dwRadiusMeters">The radius (in meters) around the user's aircraft to look for objects of the specified type.</param>
        /// <param name="type">A member of the SIMCONNECT_SIMOBJECT_TYPE enumeration type.</param>
        public void RequestDataOnSimObjectType(UInt32 RequestID, UInt32 DefineID, UInt32 dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            var args = ParameterPack.Create(RequestID, DefineID, dwRadiusMeters, type);

            this._AddOnProvider.Call(SimConnectFunction.RequestDataOnSimObjectType, args);
        }

        /// <summary>
        /// Sets the data for a simulation object.
        /// This is most useful for AI controlled objects. If the object is controlled by the user some values cannot be set.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition to use to set the values.</param>
        /// <param name="ObjectID">The ID of the sim object.</param>
        /// <param name="Flags">A member of the SIMCONNECT_DATA_SET_FLAT enumeration type.</param>
        /// <param name="pDataSet">The address of a data block to populate with the values to set.</param>
        public void SetDataOnSimObject(Enum DefineID, UInt32 ObjectID, SIMCONNECT_DATA_SET_FLAG Flags, object pDataSet)
        {
            this.SetDataOnSimObject(Convert.ToUInt32(DefineID), ObjectID, Flags, pDataSet);
        }
        /// <summary>
        /// Sets the data for a simulation object.
        /// This is most useful for AI controlled objects. If the object is controlled by the user some values cannot be set.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition to use to set the values.</param>
        /// <param name="ObjectID">The ID of the sim object.</param>
        /// <param name="Flags">A member of the SIMCONNECT_DATA_SET_FLAT enumeration type.</param>
        /// <param name="pDataSet">The address of a data block to populate with the values to set.</param>
        public void SetDataOnSimObject(UInt32 DefineID, UInt32 ObjectID, SIMCONNECT_DATA_SET_FLAG Flags, object pDataSet)
        {
            // Convert struct to byte[]
            byte[] bytes;
            UInt32 length;
            UInt32 fullLength;

            // The struct is serialised using the member layout recorded for DefineID as a data
            // definition. Both the used length and the full definition length are then sent with
            // the bytes.
            bytes = this._RealCallbackProvider.ToBytesByDataDefine(DefineID, DefinitionKind.DataDefinition, pDataSet, out length, out fullLength);

            var args = ParameterPack.Create(DefineID, ObjectID, Flags, length, fullLength);

            // The byte buffer travels beside the parameter pack and is not packed into it.
            this._AddOnProvider.Call(SimConnectFunction.SetDataOnSimObject, args, bytes);
        }

        /// <summary>
        /// Maps an input event to a client defined event.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group in which to place the map instruction. This is the priority of the group (one of the SIMCONNECT_GROUP_PRIORITY_* values defined above or a user defined value).</param>
        /// <param name="szInputDefinition">A string containing the device ID and device action. Passing an empty string unmaps a previously mapped event.</param>
        /// <param name="DownEventID">The ID of the client event to associate with the device action input event, for the "where button is pushed down" event.</param>
        /// <param name="DownValue">The value to pass to DownEvent when the action is taken.</param>
        /// <param name="UpEventID">The ID of the client event to associate with the device action input event, for the "where button is raised up" event.</param>
        /// <param name="UpValue">The value to pass to UpEvent when the action is taken.</param>
        /// <param name="bMaskable">When TRUE the event is maskable so that the simulation can choose to ignore it. When FALSE the event is non-maskable and the sim must consume and process it.</param>
        public void MapInputEventToClientEvent(Enum GroupID, String szInputDefinition, Enum DownEventID, UInt32 DownValue, Enum UpEventID, UInt32 UpValue, [MarshalAs(UnmanagedType.U1)] Boolean bMaskable)
        {
            this.MapInputEventToClientEvent(Convert.ToUInt32(GroupID), szInputDefinition, Convert.ToUInt32(DownEventID), DownValue, Convert.ToUInt32(UpEventID), UpValue, bMaskable);
        }
        /// <summary>
        /// Maps an input event to a client defined event.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group in which to place the map instruction. This is the priority of the group (one of the SIMCONNECT_GROUP_PRIORITY_* values defined above or a user defined value).</param>
        /// <param name="szInputDefinition">A string containing the device ID and device action. Passing an empty string unmaps a previously mapped event.</param>
        /// <param name="DownEventID">The ID of the client event to associate with the device action input event, for the "where button is pushed down" event.</param>
        /// <param name="DownValue">The value to pass to DownEvent when the action is taken.</param>
        /// <param name="UpEventID">The ID of the client event to associate with the device action input event, for the "where button is raised up" event.</param>
        /// <param name="UpValue">The value to pass to UpEvent when the action is taken.</param>
        /// <param name="bMaskable">When TRUE the event is maskable so that the simulation can choose to ignore it. When FALSE the event is non-maskable and the sim must consume and process it.</param>
        public void MapInputEventToClientEvent(UInt32 GroupID, String szInputDefinition, UInt32 DownEventID, UInt32 DownValue, UInt32 UpEventID, UInt32 UpValue, [MarshalAs(UnmanagedType.U1)] Boolean bMaskable)
        {
            // An empty string is wrapped as it is. The native side treats it as a request to
            // unmap.
            // Converted to 1 or 0 as a 32-bit integer, as in AddClientEventToNotificationGroup.
            var args = ParameterPack.Create(GroupID, new SParameterString(szInputDefinition), DownEventID, DownValue, UpEventID, UpValue, ((bMaskable == true) ? 1 : 0));

            this._AddOnProvider.Call(SimConnectFunction.MapInputEventToClientEvent, args);
        }

        /// <summary>
        /// Sets the priority of group of input events.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="uPriority">The required priority, see SetNotificationGroupPriority for a list of priorities reserved by Prepar3D.</param>
        public void SetInputGroupPriority(Enum GroupID, UInt32 uPriority)
        {
            this.SetInputGroupPriority(Convert.ToUInt32(GroupID), uPriority);
        }

        /// <summary>
        /// Sets the priority of group of input events.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="uPriority">The required priority, see SetNotificationGroupPriority for a list of priorities reserved by Prepar3D.</param>
        public void SetInputGroupPriority(UInt32 GroupID, UInt32 uPriority)
        {
            var args = ParameterPack.Create(GroupID, uPriority);

            this._AddOnProvider.Call(SimConnectFunction.SetInputGroupPriority, args);
        }

        /// <summary>
        /// Removes an input event from a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="szInputDefinition">A string containing the device ID and input event.</param>
        public void RemoveInputEvent(Enum GroupID, String szInputDefinition)
        {
            this.RemoveInputEvent(Convert.ToUInt32(GroupID), szInputDefinition);
        }

        /// <summary>
        /// Removes an input event from a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="szInputDefinition">A string containing the device ID and input event.</param>
        public void RemoveInputEvent(UInt32 GroupID, String szInputDefinition)
        {
            var args = ParameterPack.Create(GroupID, new SParameterString(szInputDefinition));

            this._AddOnProvider.Call(SimConnectFunction.RemoveInputEvent, args);
        }

        /// <summary>
        /// Removes all input events from a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        public void ClearInputGroup(Enum GroupID)
        {
            this.ClearInputGroup(Convert.ToUInt32(GroupID));
        }

        /// <summary>
        /// Removes all input events from a notification group.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        public void ClearInputGroup(UInt32 GroupID)
        {
            this._AddOnProvider.Call(SimConnectFunction.ClearInputGroup, GroupID);
        }

        /// <summary>
        /// Enables/disables a notification group and all input events within it.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="dwState">A member of the SIMCONNECT_STATE enumeration type.</param>
        public void SetInputGroupState(Enum GroupID, UInt32 dwState)
        {
            this.SetInputGroupState(Convert.ToUInt32(GroupID), dwState);
        }

        /// <summary>
        /// Enables/disables a notification group and all input events within it.
        /// </summary>
        /// <param name="GroupID">The ID of the notification group.</param>
        /// <param name="dwState">A member of the SIMCONNECT_STATE enumeration type.</param>
        public void SetInputGroupState(UInt32 GroupID, UInt32 dwState)
        {
            var args = ParameterPack.Create(GroupID, dwState);

            this._AddOnProvider.Call(SimConnectFunction.SetInputGroupState, args);
        }

        /// <summary>
        /// Adds a reserved key combination to the list of SimConnect client reservations or queries what is already present in the list.
        /// </summary>
        /// <param name="EventID">The ID of the reserved key combination. This combination can consist of any combination of SHIFT, ALT, and CTRL, plus a single alphanumeric character, case insensitive.</param>
        /// <param name="szKeyChoice1">Alternative reserved key combination.</param>
        /// <param name="szKeyChoice2">Alternative reserved key combination.</param>
        /// <param name="szKeyChoice3">Alternative reserved key combination.</param>
        public void RequestReservedKey(Enum EventID, String szKeyChoice1, String szKeyChoice2, String szKeyChoice3)
        {
            this.RequestReservedKey(Convert.ToUInt32(EventID), szKeyChoice1, szKeyChoice2, szKeyChoice3);
        }

        /// <summary>
        /// Adds a reserved key combination to the list of SimConnect client reservations or queries what is already present in the list.
        /// </summary>
        /// <param name="EventID">The ID of the reserved key combination. This combination can consist of any combination of SHIFT, ALT, and CTRL, plus a single alphanumeric character, case insensitive.</param>
        /// <param name="szKeyChoice1">Alternative reserved key combination.</param>
        /// <param name="szKeyChoice2">Alternative reserved key combination.</param>
        /// <param name="szKeyChoice3">Alternative reserved key combination.</param>
        public void RequestReservedKey(UInt32 EventID, String szKeyChoice1, String szKeyChoice2, String szKeyChoice3)
        {
            var args = ParameterPack.Create(EventID, new SParameterString(szKeyChoice1), new SParameterString(szKeyChoice2), new SParameterString(szKeyChoice3));

            this._AddOnProvider.Call(SimConnectFunction.RequestReservedKey, args);
        }

        /// <summary>
        /// Subscribes to a Prepar3D system event.
        /// Keep in mind that SimConnect can be used both with a Prepar3D client and with other external applications communicating with a client.
        /// When using this function in the context of an external application, it is possible that the relevant event is no longer valid at the time the request is packaged and sent.
        /// In some cases then, this function will return E_FAIL, or a subsequent exception may be received.
        /// </summary>
        /// <param name="EventID">A user defined ID for this Prepar3D event, later used to reference it.</param>
        /// <param name="SystemEventName">A string containing the name of a Prepar3D system event to subscribe to.</param>
        public void SubscribeToSystemEvent(Enum EventID, String SystemEventName)
        {
            this.SubscribeToSystemEvent(Convert.ToUInt32(EventID), SystemEventName);
        }

        /// <summary>
        /// Subscribes to a Prepar3D system event.
        /// Keep in mind that SimConnect can be used both with a Prepar3D client and with other external applications communicating with a client.
        /// When using this function in the context of an external application, it is possible that the relevant event is no longer valid at the time the request is packaged and sent.
        /// In some cases then, this function will return E_FAIL, or a subsequent exception may be received.
        /// </summary>
        /// <param name="EventID">A user defined ID for this Prepar3D event, later used to reference it.</param>
        /// <param name="SystemEventName">A string containing the name of a Prepar3D system event to subscribe to.</param>
        public void SubscribeToSystemEvent(UInt32 EventID, String SystemEventName)
        {
            var args = ParameterPack.Create(EventID, new SParameterString(SystemEventName));

            this._AddOnProvider.Call(SimConnectFunction.SubscribeToSystemEvent, args);
        }

        /// <summary>
        /// Unsubscribes from a Prepar3D system event that has been previously subscribed to with SubscribeToSystemEvent().
        /// </summary>
        /// <param name="EventID">The ID of the event to unsubscribe.</param>
        public void UnsubscribeFromSystemEvent(Enum EventID)
        {
            this.UnsubscribeFromSystemEvent(Convert.ToUInt32(EventID));
        }

        /// <summary>
        /// Unsubscribes from a Prepar3D system event that has been previously subscribed to with SubscribeToSystemEvent().
        /// </summary>
        /// <param name="EventID">The ID of the event to unsubscribe.</param>
        public void UnsubscribeFromSystemEvent(UInt32 EventID)
        {
            this._AddOnProvider.Call(SimConnectFunction.UnsubscribeFromSystemEvent, EventID);
        }

        /// <summary>
        /// Requests information about the weather conditions below a certain location. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude.</param>
        /// <param name="lon">A valid longitude.</param>
        /// <param name="alt">The altitude, measured in feet above mean sea level (for example, for an end point).</param>
        public void WeatherRequestInterpolatedObservation(Enum RequestID, float lat, float lon, float alt)
        {
            this.WeatherRequestInterpolatedObservation(Convert.ToUInt32(RequestID), lat, lon, alt);
        }

        /// <summary>
        /// Requests information about the weather conditions below a certain location. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude.</param>
        /// <param name="lon">A valid longitude.</param>
        /// <param name="alt">The altitude, measured in feet above mean sea level (for example, for an end point).</param>
        public void WeatherRequestInterpolatedObservation(UInt32 RequestID, float lat, float lon, float alt)
        {
            var args = ParameterPack.Create(RequestID, lat, lon, alt);

            this._AddOnProvider.Call(SimConnectFunction.WeatherRequestInterpolatedObservation, args);
        }

        /// <summary>
        /// Requests information about the weather conditions at a specific weather station, given its ICAO identification code. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO ID of the weather station.</param>
        public void WeatherRequestObservationAtStation(Enum RequestID, String szICAO)
        {
            this.WeatherRequestObservationAtStation(Convert.ToUInt32(RequestID), szICAO);
        }

        /// <summary>
        /// Requests information about the weather conditions at a specific weather station, given its ICAO identification code. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO ID of the weather station.</param>
        public void WeatherRequestObservationAtStation(UInt32 RequestID, String szICAO)
        {
            // ICAO codes use their own fixed-length wrapper, unlike plain names, which use
            // SParameterString.
            var args = ParameterPack.Create(RequestID, new SParameterIcao(szICAO));

            this._AddOnProvider.Call(SimConnectFunction.WeatherRequestObservationAtStation, args);
        }

        /// <summary>
        /// Requests information about the weather conditions at the weather station closest to a specific location. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude.</param>
        /// <param name="lon">A valid longitude.</param>
        public void WeatherRequestObservationAtNearestStation(Enum RequestID, float lat, float lon)
        {
            this.WeatherRequestObservationAtNearestStation(Convert.ToUInt32(RequestID), lat, lon);
        }

        /// <summary>
        /// Requests information about the weather conditions at the weather station closest to a specific location. The information is provided using the SIMCONNECT_RECV_WEATHER_OBSERVATION structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude.</param>
        /// <param name="lon">A valid longitude.</param>
        public void WeatherRequestObservationAtNearestStation(UInt32 RequestID, float lat, float lon)
        {
            var args = ParameterPack.Create(RequestID, lat, lon);

            this._AddOnProvider.Call(SimConnectFunction.WeatherRequestObservationAtNearestStation, args);
        }

        /// <summary>
        /// Sets a virtual weather station.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO identifier for the weather station. No more than 8 characters.</param>
        /// <param name="szName">The name of the weather station. No more than 128 characters.</param>
        /// <param name="lat">A valid latitude for the location of the weather station.</param>
        /// <param name="lon">A valid longitude for the location of the weather station.</param>
        /// <param name="alt">The altitude, measured in meters for the location of the weather station.</param>
        public void WeatherCreateStation(Enum RequestID, String szICAO, String szName, float lat, float lon, float alt)
        {
            this.WeatherCreateStation(Convert.ToUInt32(RequestID), szICAO, szName, lat, lon, alt);
        }

        /// <summary>
        /// Sets a virtual weather station.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO identifier for the weather station. No more than 8 characters.</param>
        /// <param name="szName">The name of the weather station. No more than 128 characters.</param>
        /// <param name="lat">A valid latitude for the location of the weather station.</param>
        /// <param name="lon">A valid longitude for the location of the weather station.</param>
        /// <param name="alt">The altitude, measured in meters for the location of the weather station.</param>
        public void WeatherCreateStation(UInt32 RequestID, String szICAO, String szName, float lat, float lon, float alt)
        {
            var args = ParameterPack.Create(RequestID, new SParameterIcao(szICAO), new SParameterString(szName), lat, lon, alt);

            this._AddOnProvider.Call(SimConnectFunction.WeatherCreateStation, args);
        }

        /// <summary>
        /// Removes a virtual weather station from the database.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO identifier for the weather station to remove. No more than 8 characters.</param>
        public void WeatherRemoveStation(Enum RequestID, String szICAO)
        {
            this.WeatherRemoveStation(Convert.ToUInt32(RequestID), szICAO);
        }

        /// <summary>
        /// Removes a virtual weather station from the database.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szICAO">The ICAO identifier for the weather station to remove. No more than 8 characters.</param>
        public void WeatherRemoveStation(UInt32 RequestID, String szICAO)
        {
            var args = ParameterPack.Create(RequestID, new SParameterIcao(szICAO));

            this._AddOnProvider.Call(SimConnectFunction.WeatherRemoveStation, args);
        }

        /// <summary>
        /// Sets the current weather information for a named station. The station has to have been previously created with SimConnect_WeatherSetModeCustom().
        /// </summary>
        /// <param name="Seconds">The number of seconds the observation is valid for.</param>
        /// <param name="szMETAR">The current weather in METAR format its maximum length is MAX_METAR_LENGTH including the terminating NULL.</param>
        public void WeatherSetObservation(UInt32 Seconds, String szMETAR)
        {
            // The METAR text is encoded as ASCII and sent as a separate buffer. Characters outside
            // ASCII do not survive that encoding, and the text should stay within
            // MAX_METAR_LENGTH, including its terminator.
            byte[] buf = StringConverter.ToBytes(szMETAR, Encoding.ASCII);
            
            // Seconds is the only packed argument; the METAR bytes follow it.
            this._AddOnProvider.Call(SimConnectFunction.WeatherSetObservation, Seconds, buf);
        }

        /// <summary>
        /// Allows Modular Interface control of variable weather mode on a running Prepar3D application. Modular Interface control must be established first.
        /// </summary>
        /// <param name="dwPort">The network port that the weather manager should be listening on. Currently the weather manager does not support multiple clients so this value should always be 0.</param>
        /// <param name="dwSeconds">The number of seconds that the metar would be valid for. Currently the weather manager does not implement support for this parameter so this value should always be 0.</param>
        public void WeatherSetModeServer(UInt32 dwPort, UInt32 dwSeconds)
        {
            var args = ParameterPack.Create(dwPort, dwSeconds);

            this._AddOnProvider.Call(SimConnectFunction.WeatherSetModeServer, args);
        }

        /// <summary>
        /// Sets the weather theme to use.
        /// </summary>
        /// <param name="szThemeName">The name of a weather theme.</param>
        public void WeatherSetModeTheme(String szThemeName)
        {
            this._AddOnProvider.Call(SimConnectFunction.WeatherSetModeTheme, new SParameterString(szThemeName));
        }

        /// <summary>
        /// Sets global weather as the active weather mode. But note that live weather must also be enabled for this to take effect. It is disabled by default.
        /// Global weather is NOT supported in Prepar3D.
        /// </summary>
        public void WeatherSetModeGlobal()
        {
            // Takes no arguments. The summary notes that Prepar3D does not support global weather.
            this._AddOnProvider.Call(SimConnectFunction.WeatherSetModeGlobal);
        }

        /// <summary>
        /// Sets custom weather as the active weather mode.
        /// </summary>
        public void WeatherSetModeCustom()
        {
            this._AddOnProvider.Call(SimConnectFunction.WeatherSetModeCustom);
        }

        /// <summary>
        /// Controls the rate at which the weather data is updated.
        /// </summary>
        /// <param name="dwRate">A value between 0 and 1 that determines how quickly new weather conditions are propogated throught the simulator.</param>
        public void WeatherSetDynamicUpdateRate(UInt32 dwRate)
        {
            // The value is unsigned, so only 0 and 1 lie inside the range the summary describes.

            this._AddOnProvider.Call(SimConnectFunction.WeatherSetDynamicUpdateRate, dwRate);
        }

        /// <summary>
        /// Requests a 4D volume of cloud data. The cloud data can be passed in one of two ways: cell based or array based.
        /// Each cell contains 16x16x16 meters. This cell based structure is used when the SIMCONNECT_WEATHER_CLOUD_STATE_FLAG_USE_CELL_BUFFER bit is set in the dwFlags member of the SIMCONNECT_RECV_CLOUD_STATE_CELLS structure.
        /// The array based structure uses a cell size determined by the values set in minLat, minLon, minAlt and maxLat, maxLon, maxAlt.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="minLat">A valid latitude for the southwest corner of the cloud volume.</param>
        /// <param name="minLon">A valid longitude for the southwest corner of the cloud volume.</param>
        /// <param name="minAlt">An altitude in meters for the bottom corner of the cloud volume.</param>
        /// <param name="maxLat">A valid latitude for the northeast corner of the cloud volume.</param>
        /// <param name="maxLon">A valid longitude for the northeast corner of the cloud volume.</param>
        /// <param name="maxAlt">An altitude in meters for the top corner of the cloud volume.</param>
        /// <param name="dwFlags">A member of the SIMCONNECT_WEATHER_CLOUD_STATE_FLAG enumeration type.</param>
        public void WeatherRequestCloudState(Enum RequestID, float minLat, float minLon, float minAlt, float maxLat, float maxLon, float maxAlt, UInt32 dwFlags)
        {
            this.WeatherRequestCloudState(Convert.ToUInt32(RequestID), minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwFlags);
        }

        /// <summary>
        /// Requests a 4D volume of cloud data. The cloud data can be passed in one of two ways: cell based or array based.
        /// Each cell contains 16x16x16 meters. This cell based structure is used when the SIMCONNECT_WEATHER_CLOUD_STATE_FLAG_USE_CELL_BUFFER bit is set in the dwFlags member of the SIMCONNECT_RECV_CLOUD_STATE_CELLS structure.
        /// The array based structure uses a cell size determined by the values set in minLat, minLon, minAlt and maxLat, maxLon, maxAlt.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="minLat">A valid latitude for the southwest corner of the cloud volume.</param>
        /// <param name="minLon">A valid longitude for the southwest corner of the cloud volume.</param>
        /// <param name="minAlt">An altitude in meters for the bottom corner of the cloud volume.</param>
        /// <param name="maxLat">A valid latitude for the northeast corner of the cloud volume.</param>
        /// <param name="maxLon">A valid longitude for the northeast corner of the cloud volume.</param>
        /// <param name="maxAlt">An altitude in meters for the top corner of the cloud volume.</param>
        /// <param name="dwFlags">A member of the SIMCONNECT_WEATHER_CLOUD_STATE_FLAG enumeration type.</param>
        public void WeatherRequestCloudState(UInt32 RequestID, float minLat, float minLon, float minAlt, float maxLat, float maxLon, float maxAlt, UInt32 dwFlags)
        {
            var args = ParameterPack.Create(RequestID, minLat, minLon, minAlt, maxLat, maxLon, maxAlt, dwFlags);

            this._AddOnProvider.Call(SimConnectFunction.WeatherRequestCloudState, args);
        }

        /// <summary>
        /// Adds a thermal to the environment.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude for the thermal location.</param>
        /// <param name="lon">A valid longitude for the thermal location.</param>
        /// <param name="alt">An altitude in meters for the thermal.</param>
        /// <param name="radius">Radius (in meters) of the thermal effect.</param>
        /// <param name="height">Height (in meters) of the thermal effect.</param>
        /// <param name="coreRate">Climb rate (in meters per second). Can be negative for sinks.</param>
        /// <param name="coreTurbulence">Adds turbulence in the inner core of the lift force.</param>
        /// <param name="sinkRate">Sink rate (in meters per second) Can be negative for lift.</param>
        /// <param name="sinkTurbulence">Adds turbulence in the outer ring of the sink (lift) force.</param>
        /// <param name="coreSize">Size of the inner core. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="coreTransitionSize">Size of the inner core transition. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="sinkLayerSize">Size of the sink layer. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="sinkTransitionSize">Size of the sink layer transition. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        public void WeatherCreateThermal(Enum RequestID, float lat, float lon, float alt, float radius, float height, float coreRate, float coreTurbulence, float sinkRate, float sinkTurbulence, float coreSize, float coreTransitionSize, float sinkLayerSize, float sinkTransitionSize)
        {
            this.WeatherCreateThermal(Convert.ToUInt32(RequestID), lat, lon, alt, radius, height, coreRate, coreTurbulence, sinkRate, sinkTurbulence, coreSize, coreTransitionSize, sinkLayerSize, sinkTransitionSize);
        }

        /// <summary>
        /// Adds a thermal to the environment.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="lat">A valid latitude for the thermal location.</param>
        /// <param name="lon">A valid longitude for the thermal location.</param>
        /// <param name="alt">An altitude in meters for the thermal.</param>
        /// <param name="radius">Radius (in meters) of the thermal effect.</param>
        /// <param name="height">Height (in meters) of the thermal effect.</param>
        /// <param name="coreRate">Climb rate (in meters per second). Can be negative for sinks.</param>
        /// <param name="coreTurbulence">Adds turbulence in the inner core of the lift force.</param>
        /// <param name="sinkRate">Sink rate (in meters per second) Can be negative for lift.</param>
        /// <param name="sinkTurbulence">Adds turbulence in the outer ring of the sink (lift) force.</param>
        /// <param name="coreSize">Size of the inner core. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="coreTransitionSize">Size of the inner core transition. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="sinkLayerSize">Size of the sink layer. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        /// <param name="sinkTransitionSize">Size of the sink layer transition. Valid values start at 1 and end with maxRadius. Values greater than 1 and less than maxRadius specify a ratio, smaller numbers transition slower, larger numbers transition faster.</param>
        public void WeatherCreateThermal(UInt32 RequestID, float lat, float lon, float alt, float radius, float height, float coreRate, float coreTurbulence, float sinkRate, float sinkTurbulence, float coreSize, float coreTransitionSize, float sinkLayerSize, float sinkTransitionSize)
        {
            // The argument order must match the native signature exactly. Every argument is a
            // float except RequestID.
            var args = ParameterPack.Create(RequestID, lat, lon, alt, radius, height, coreRate, coreTurbulence, sinkRate, sinkTurbulence, coreSize, coreTransitionSize, sinkLayerSize, sinkTransitionSize);

            this._AddOnProvider.Call(SimConnectFunction.WeatherCreateThermal, args);
        }

        /// <summary>
        /// Removes a thermal from the environment that was previously added via AddThermal.
        /// </summary>
        /// <param name="ObjectID">The object ID to remove. This is contained in the members of the SIMCONNECT_RECV_ASSIGNED_OBJECT_ID structure returned from the call to SimConnect_WeatherCreateThermal.</param>
        public void WeatherRemoveThermal(UInt32 ObjectID)
        {
            this._AddOnProvider.Call(SimConnectFunction.WeatherRemoveThermal, ObjectID);
        }

        /// <summary>
        /// Places an ATC controlled aircraft at a parking spot at the specified airport.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="szAirportID">The airport ICAO where the aircraft will be created.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateParkedATCAircraft(String szContainerTitle, String szTailNumber, String szAirportID, Enum RequestID)
        {
            this.AICreateParkedATCAircraft(szContainerTitle, szTailNumber, szAirportID, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Places an ATC controlled aircraft at a parking spot at the specified airport.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="szAirportID">The airport ICAO where the aircraft will be created.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateParkedATCAircraft(String szContainerTitle, String szTailNumber, String szAirportID, UInt32 RequestID)
        {
            // Tail numbers have their own fixed-length wrapper.
            var args = ParameterPack.Create(new SParameterString(szContainerTitle), new SParameterTailNumber(szTailNumber), new SParameterIcao(szAirportID), RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AICreateParkedATCAircraft, args);
        }

        /// <summary>
        /// Places an ATC controlled aircraft on a flight plan at the specified altitude.
        /// If there are other aircraft ahead of this one then it will take off from the runway threshold the appropriate number of minutes behind the leader.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="iFlightNumber">The flight number of the aircraft to create.</param>
        /// <param name="szFlightPlanPath">The path and filename of the flight plan the AI aircraft should fly.</param>
        /// <param name="dFlightPlanPosition">The position down the flight plan the aircraft should start at, this is values between 0.0 (departure) and 1.0 (destination).</param>
        /// <param name="bTouchAndGo">When TRUE the aircraft will depart the parking spot and climb to pattern altitude, after flying a tight pattern with left turns it returns for a touch and go.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateEnrouteATCAircraft(String szContainerTitle, String szTailNumber, int iFlightNumber, String szFlightPlanPath, double dFlightPlanPosition, [MarshalAs(UnmanagedType.U1)] Boolean bTouchAndGo, Enum RequestID)
        {
            this.AICreateEnrouteATCAircraft(szContainerTitle, szTailNumber, iFlightNumber, szFlightPlanPath, dFlightPlanPosition, bTouchAndGo, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Places an ATC controlled aircraft on a flight plan at the specified altitude.
        /// If there are other aircraft ahead of this one then it will take off from the runway threshold the appropriate number of minutes behind the leader.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="iFlightNumber">The flight number of the aircraft to create.</param>
        /// <param name="szFlightPlanPath">The path and filename of the flight plan the AI aircraft should fly.</param>
        /// <param name="dFlightPlanPosition">The position down the flight plan the aircraft should start at, this is values between 0.0 (departure) and 1.0 (destination).</param>
        /// <param name="bTouchAndGo">When TRUE the aircraft will depart the parking spot and climb to pattern altitude, after flying a tight pattern with left turns it returns for a touch and go.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateEnrouteATCAircraft(String szContainerTitle, String szTailNumber, int iFlightNumber, String szFlightPlanPath, double dFlightPlanPosition, [MarshalAs(UnmanagedType.U1)] Boolean bTouchAndGo, UInt32 RequestID)
        {
            // Flight plan paths use the path-sized wrapper.
            // Unlike the maskable flags elsewhere, this bool is packed as Boolean and not
            // converted to an Int32 1 or 0.
            var args = ParameterPack.Create(new SParameterString(szContainerTitle), new SParameterTailNumber(szTailNumber), iFlightNumber, new SParameterPath(szFlightPlanPath), dFlightPlanPosition, bTouchAndGo, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AICreateEnrouteATCAircraft, args);
        }

        /// <summary>
        /// Places a non-ATC controlled aircraft into the simulation.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="InitPos">The initial position to start the aircraft at.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateNonATCAircraft(String szContainerTitle, String szTailNumber, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID)
        {
            this.AICreateNonATCAircraft(szContainerTitle, szTailNumber, InitPos, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Places a non-ATC controlled aircraft into the simulation.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="szTailNumber">The tail number of the aircraft to create.</param>
        /// <param name="InitPos">The initial position to start the aircraft at.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateNonATCAircraft(String szContainerTitle, String szTailNumber, SIMCONNECT_DATA_INITPOSITION InitPos, UInt32 RequestID)
        {
            // InitPos is packed by value as a struct.
            var args = ParameterPack.Create(new SParameterString(szContainerTitle), new SParameterTailNumber(szTailNumber), InitPos, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AICreateNonATCAircraft, args);
        }

        /// <summary>
        /// Places a non-ATC controlled aircraft into the simulation.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="InitPos">The initial position to start the aircraft at.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateSimulatedObject(String szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID)
        {
            this.AICreateSimulatedObject(szContainerTitle, InitPos, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Places a non-ATC controlled aircraft into the simulation.
        /// Use the SimConnect_SubscribeToSystemEvent system event to determine when the AI process is complete and then call SimConnect_AIReleaseControl so the aircraft can then be used.
        /// </summary>
        /// <param name="szContainerTitle">The name of the simulation model for the aircraft from the aircraft.CFG files that are present in the Prepar3D Aircraft folder.</param>
        /// <param name="InitPos">The initial position to start the aircraft at.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AICreateSimulatedObject(String szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, UInt32 RequestID)
        {
            var args = ParameterPack.Create(new SParameterString(szContainerTitle), InitPos, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AICreateSimulatedObject, args);
        }

        /// <summary>
        /// Releases control of the aircraft back to Prepar3D.
        /// </summary>
        /// <param name="ObjectID">The ID of the sim object which will now be uncontrolled.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AIReleaseControl(UInt32 ObjectID, Enum RequestID)
        {
            this.AIReleaseControl(ObjectID, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Releases control of the aircraft back to Prepar3D.
        /// </summary>
        /// <param name="ObjectID">The ID of the sim object which will now be uncontrolled.</param>
        /// <param name="RequestID">An ID for the request, used to identify which created aircraft this is a result for.</param>
        public void AIReleaseControl(UInt32 ObjectID, UInt32 RequestID)
        {
            var args = ParameterPack.Create(ObjectID, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AIReleaseControl, args);
        }

        /// <summary>
        /// Removes an AI controlled object from the simulation.
        /// </summary>
        /// <param name="ObjectID">The ID of the object to remove from the simulation.</param>
        /// <param name="RequestID">An ID for the request, used to identify which removal this is a result for.</param>
        public void AIRemoveObject(UInt32 ObjectID, Enum RequestID)
        {
            this.AIRemoveObject(ObjectID, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Removes an AI controlled object from the simulation.
        /// </summary>
        /// <param name="ObjectID">The ID of the object to remove from the simulation.</param>
        /// <param name="RequestID">An ID for the request, used to identify which removal this is a result for.</param>
        public void AIRemoveObject(UInt32 ObjectID, UInt32 RequestID)
        {
            var args = ParameterPack.Create(ObjectID, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AIRemoveObject, args);
        }

        /// <summary>
        /// Instructs an AI controlled aircraft to fly the named flight plan.
        /// </summary>
        /// <param name="ObjectID">The ID of the AI controlled aircraft that should follow the flight plan.</param>
        /// <param name="szFlightPlanPath">The path and filename of the flight plan the AI aircraft should fly.</param>
        /// <param name="RequestID">An ID for the request, used to identify which removal this is a result for.</param>
        public void AISetAircraftFlightPlan(UInt32 ObjectID, String szFlightPlanPath, Enum RequestID)
        {
            this.AISetAircraftFlightPlan(ObjectID, szFlightPlanPath, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Instructs an AI controlled aircraft to fly the named flight plan.
        /// </summary>
        /// <param name="ObjectID">The ID of the AI controlled aircraft that should follow the flight plan.</param>
        /// <param name="szFlightPlanPath">The path and filename of the flight plan the AI aircraft should fly.</param>
        /// <param name="RequestID">An ID for the request, used to identify which removal this is a result for.</param>
        public void AISetAircraftFlightPlan(UInt32 ObjectID, String szFlightPlanPath, UInt32 RequestID)
        {
            var args = ParameterPack.Create(ObjectID, new SParameterPath(szFlightPlanPath), RequestID);

            this._AddOnProvider.Call(SimConnectFunction.AISetAircraftFlightPlan, args);
        }

        /// <summary>
        /// Executes a mission action.
        /// </summary>
        /// <param name="guidInstanceId">The unique ID of a mission action.</param>
        public void ExecuteMissionAction(ValueType guidInstanceId)
        {
            // Unboxing throws InvalidCastException if the value is not a boxed Guid, and
            // NullReferenceException if it is null.
            this.ExecuteMissionAction((Guid)guidInstanceId);
        }

        /// <summary>
        /// Executes a mission action.
        /// </summary>
        /// <param name="guidInstanceId">The unique ID of a mission action.</param>
        public void ExecuteMissionAction(Guid guidInstanceId)
        {
            this._AddOnProvider.Call(SimConnectFunction.ExecuteMissionAction, guidInstanceId);
        }

        /// <summary>
        /// Mark the completion of a Glass Cockpit custom mission action type. 
        /// </summary>
        /// <param name="guidInstanceId">The unique identifier for the mission action, this should match the identifier of the custom action that was received in the SIMCONNECT_RECV_CUSTOM_ACTION structure.</param>
        public void CompleteCustomMissionAction(ValueType guidInstanceId)
        {
            // Same unboxing rules as ExecuteMissionAction: only a boxed Guid is accepted.
            this.CompleteCustomMissionAction((Guid)guidInstanceId);
        }

        /// <summary>
        /// Mark the completion of a Glass Cockpit custom mission action type. 
        /// </summary>
        /// <param name="guidInstanceId">The unique identifier for the mission action, this should match the identifier of the custom action that was received in the SIMCONNECT_RECV_CUSTOM_ACTION structure.</param>
        public void CompleteCustomMissionAction(Guid guidInstanceId)
        {
            this._AddOnProvider.Call(SimConnectFunction.CompleteCustomMissionAction, guidInstanceId);
        }

        /// <summary>
        /// Moves the camera relative to the aircraft.
        /// </summary>
        public void CameraSetRelative6DOF(float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg)
        {
            var args = ParameterPack.Create(fDeltaX, fDeltaY, fDeltaZ, fPitchDeg, fBankDeg, fHeadingDeg);

            this._AddOnProvider.Call(SimConnectFunction.CameraSetRelative6DOF, args);
        }

        /// <summary>
        /// Adds an item to a Prepar3D menu.
        /// </summary>
        /// <param name="szMenuItem">A displayable string for the menu item. Use "&" before any character to indicate the underscored letter when requesting a keyboard input for this item. </param>
        /// <param name="MenuEventID">A client defined event ID which is added to the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.</param>
        /// <param name="dwData">A user defined value relating to the event ID.</param>
        public void MenuAddItem(string szMenuItem, System.Enum MenuEventID, uint dwData)
        {
            this.MenuAddItem(szMenuItem, Convert.ToUInt32(MenuEventID), dwData);
        }

        /// <summary>
        /// Adds an item to a Prepar3D menu.
        /// </summary>
        /// <param name="szMenuItem">A displayable string for the menu item. Use "&" before any character to indicate the underscored letter when requesting a keyboard input for this item. </param>
        /// <param name="MenuEventID">A client defined event ID which is added to the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.</param>
        /// <param name="dwData">A user defined value relating to the event ID.</param>
        public void MenuAddItem(string szMenuItem, UInt32 MenuEventID, UInt32 dwData)
        {
            var args = ParameterPack.Create(new SParameterString(szMenuItem), MenuEventID, dwData);

            this._AddOnProvider.Call(SimConnectFunction.MenuAddItem, args);
        }

        /// <summary>
        /// Deletes an item from a Prepar3D menu. The client event associated with the menu item is also removed from the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to delete.</param>
        public void MenuDeleteItem(Enum MenuEventID)
        {
            this.MenuDeleteItem(Convert.ToUInt32(MenuEventID));
        }

        /// <summary>
        /// Deletes an item from a Prepar3D menu. The client event associated with the menu item is also removed from the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to delete.</param>
        public void MenuDeleteItem(UInt32 MenuEventID)
        {
            this._AddOnProvider.Call(SimConnectFunction.MenuDeleteItem, MenuEventID);
        }

        /// <summary>
        /// Adds an item from a sub menu in an existing Prepar3D menu.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to add the sub menu to.</param>
        /// <param name="szMenuItem">A displayable string for the menu item. Use "&" before any character to indicate the underscored letter when requesting a keyboard input for this item.</param>
        /// <param name="SubMenuEventID">A client defined menu event ID which is added to the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.</param>
        /// <param name="dwData">A user defined value relating to the event ID.</param>
        public void MenuAddSubItem(Enum MenuEventID, String szMenuItem, Enum SubMenuEventID, UInt32 dwData)
        {
            this.MenuAddSubItem(Convert.ToUInt32(MenuEventID), szMenuItem, Convert.ToUInt32(SubMenuEventID), dwData);
        }

        /// <summary>
        /// Adds an item from a sub menu in an existing Prepar3D menu.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to add the sub menu to.</param>
        /// <param name="szMenuItem">A displayable string for the menu item. Use "&" before any character to indicate the underscored letter when requesting a keyboard input for this item.</param>
        /// <param name="SubMenuEventID">A client defined menu event ID which is added to the notification group with ID of SIMCONNECT_GROUP_PRIORITY_DEFAULT.</param>
        /// <param name="dwData">A user defined value relating to the event ID.</param>
        public void MenuAddSubItem(UInt32 MenuEventID, String szMenuItem, UInt32 SubMenuEventID, UInt32 dwData)
        {
            var args = ParameterPack.Create(MenuEventID, new SParameterString(szMenuItem), SubMenuEventID, dwData);

            this._AddOnProvider.Call(SimConnectFunction.MenuAddSubItem, args);
        }

        /// <summary>
        /// Deletes an item from a sub menu in a Prepar3D menu.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to delete.</param>
        /// <param name="SubMenuEventID">The ID of the client event linked to the Prepar3D sub menu item to delete.</param>
        public void MenuDeleteSubItem(Enum MenuEventID, Enum SubMenuEventID)
        {
            this.MenuDeleteSubItem(Convert.ToUInt32(MenuEventID), Convert.ToUInt32(SubMenuEventID));
        }

        /// <summary>
        /// Deletes an item from a sub menu in a Prepar3D menu.
        /// </summary>
        /// <param name="MenuEventID">The ID of the client event linked to the Prepar3D menu item to delete.</param>
        /// <param name="SubMenuEventID">The ID of the client event linked to the Prepar3D sub menu item to delete.</param>
        public void MenuDeleteSubItem(UInt32 MenuEventID, UInt32 SubMenuEventID)
        {
            var args = ParameterPack.Create(MenuEventID, SubMenuEventID);

            this._AddOnProvider.Call(SimConnectFunction.MenuDeleteSubItem, args);
        }

        /// <summary>
        /// Requests information about the current system, such as the path of the Prepar3D "Aircraft" folder, or the filepath of the most recently loaded flight. The information is provided using the SIMCONNECT_RECV_SYSTEM_STATE structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szState">The string that defines the system state to retrieve.</param>
        public void RequestSystemState(Enum RequestID, string szState)
        {
            this.RequestSystemState(Convert.ToUInt32(RequestID), szState);
        }

        /// <summary>
        /// Requests information about the current system, such as the path of the Prepar3D "Aircraft" folder, or the filepath of the most recently loaded flight. The information is provided using the SIMCONNECT_RECV_SYSTEM_STATE structure.
        /// </summary>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="szState">The string that defines the system state to retrieve.</param>
        public void RequestSystemState(UInt32 RequestID, string szState)
        {
            var args = ParameterPack.Create(RequestID, new SParameterString(szState));

            this._AddOnProvider.Call(SimConnectFunction.RequestSystemState, args);
        }

        /// <summary>
        /// Changes the state of the system.
        /// </summary>
        /// <param name="szState">The string that defines the system state to change.</param>
        /// <param name="dwInteger">An integer value to use for some of the system state values.</param>
        /// <param name="fFloat">A float value to use for some of the system state values.</param>
        /// <param name="szString">A string to use for some of the system state values.</param>
        public void SetSystemState(string szState, UInt32 dwInteger, float fFloat, string szString)
        {
            // szString uses the path-sized wrapper, so file paths can be passed as the state
            // value.
            var args = ParameterPack.Create(new SParameterString(szState), dwInteger, fFloat, new SParameterPath(szString));

            this._AddOnProvider.Call(SimConnectFunction.SetSystemState, args);
        }

        /// <summary>
        /// Prepar3D can be configured to exchange data between clients beyond the use of react to simulation variable setting. This function maps names to client data area IDs.
        /// </summary>
        /// <param name="szClientDataName">The name associated with a client data area. No more than 256 characters. The name must be registered in the prepar3d.cfg file under the [ClientData] section.</param>
        /// <param name="ClientDataID">A client defined ID that represents the client data area.</param>
        public void MapClientDataNameToID(string szClientDataName, Enum ClientDataID)
        {
            this.MapClientDataNameToID(szClientDataName, Convert.ToUInt32(ClientDataID));
        }

        /// <summary>
        /// Prepar3D can be configured to exchange data between clients beyond the use of react to simulation variable setting. This function maps names to client data area IDs.
        /// </summary>
        /// <param name="szClientDataName">The name associated with a client data area. No more than 256 characters. The name must be registered in the prepar3d.cfg file under the [ClientData] section.</param>
        /// <param name="ClientDataID">A client defined ID that represents the client data area.</param>
        public void MapClientDataNameToID(string szClientDataName, UInt32 ClientDataID)
        {
            var args = ParameterPack.Create(new SParameterString(szClientDataName), ClientDataID);

            this._AddOnProvider.Call(SimConnectFunction.MapClientDataNameToID, args);
        }

        /// <summary>
        /// Creates a client data area.
        /// Client data allows the client to provide information beyond the use of react to simulation variable settings.
        /// The time taken to send client data should always be the same so it is suited to fast exchanges of small amounts of data.
        /// </summary>
        /// <param name="ClientDataID">A client defined ID that will be used to reference the created client data area.</param>
        /// <param name="dwSize">The total size (in bytes) of the required client data area, rounded up to the next 4 byte boundary.</param>
        /// <param name="Flags">0, or one of the members of the SIMCONNECT_CREATE_CLIENT_DATA_FLAG enumeration type.</param>
        public void CreateClientData(Enum ClientDataID, UInt32 dwSize, SIMCONNECT_CREATE_CLIENT_DATA_FLAG Flags)
        {
            this.CreateClientData(Convert.ToUInt32(ClientDataID), dwSize, Flags);
        }

        /// <summary>
        /// Creates a client data area.
        /// Client data allows the client to provide information beyond the use of react to simulation variable settings.
        /// The time taken to send client data should always be the same so it is suited to fast exchanges of small amounts of data.
        /// </summary>
        /// <param name="ClientDataID">A client defined ID that will be used to reference the created client data area.</param>
        /// <param name="dwSize">The total size (in bytes) of the required client data area, rounded up to the next 4 byte boundary.</param>
        /// <param name="Flags">0, or one of the members of the SIMCONNECT_CREATE_CLIENT_DATA_FLAG enumeration type.</param>
        public void CreateClientData(UInt32 ClientDataID, UInt32 dwSize, SIMCONNECT_CREATE_CLIENT_DATA_FLAG Flags)
        {
            var args = ParameterPack.Create(ClientDataID, dwSize, Flags);

            this._AddOnProvider.Call(SimConnectFunction.CreateClientData, args);
        }

        /// <summary>
        /// Changes a part of the current definition of a client data area.
        /// Only float or integer type variables can be added to the definition of client data areas. Strings are not allowed.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        /// <param name="dwOffset">The byte offset in the client data area to save this variable type.</param>
        /// <param name="dwSizeOrType">The size of the datum you are adding to the client data area or one of the SIMCONNECT_CLIENTDATATYPE members.</param>
        /// <param name="fEpsilon">The change in the datum is only reported back to the client when the change exceeds this limit.</param>
        /// <param name="DatumID">This ID can be used to set a specific field in the client data using SetClientData, without the need to set the whole client data structure. </param>
        public void AddToClientDataDefinition(Enum DefineID, UInt32 dwOffset, int dwSizeOrType, float fEpsilon = 0.0E+00F, UInt32 DatumID = SIMCONNECT_UNUSED)
        {
            this.AddToClientDataDefinition(Convert.ToUInt32(DefineID), dwOffset, dwSizeOrType, fEpsilon, DatumID);
        }
        /// <summary>
        /// Changes a part of the current definition of a client data area.
        /// Only float or integer type variables can be added to the definition of client data areas. Strings are not allowed.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        /// <param name="dwOffset">The byte offset in the client data area to save this variable type.</param>
        /// <param name="dwSizeOrType">The size of the datum you are adding to the client data area or one of the SIMCONNECT_CLIENTDATATYPE members.</param>
        /// <param name="fEpsilon">The change in the datum is only reported back to the client when the change exceeds this limit.</param>
        /// <param name="DatumID">This ID can be used to set a specific field in the client data using SetClientData, without the need to set the whole client data structure. </param>
        public void AddToClientDataDefinition(Enum DefineID, UInt32 dwOffset, SIMCONNECT_CLIENTDATATYPE dwType, float fEpsilon = 0.0E+00F, UInt32 DatumID = SIMCONNECT_UNUSED)
        {
            // Passes the enum's signed value, so a type code arrives as a negative int and takes
            // the type branch of the int overload.
            this.AddToClientDataDefinition(DefineID, dwOffset, (int)dwType, fEpsilon, DatumID);
        }

        /// <summary>
        /// Changes a part of the current definition of a client data area.
        /// Only float or integer type variables can be added to the definition of client data areas. Strings are not allowed.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        /// <param name="dwOffset">The byte offset in the client data area to save this variable type.</param>
        /// <param name="dwSizeOrType">The size of the datum you are adding to the client data area or one of the SIMCONNECT_CLIENTDATATYPE members.</param>
        /// <param name="fEpsilon">The change in the datum is only reported back to the client when the change exceeds this limit.</param>
        /// <param name="DatumID">This ID can be used to set a specific field in the client data using SetClientData, without the need to set the whole client data structure. </param>
        public void AddToClientDataDefinition(UInt32 DefineID, UInt32 dwOffset, SIMCONNECT_CLIENTDATATYPE dwType, float fEpsilon = 0.0E+00F, UInt32 DatumID = SIMCONNECT_UNUSED)
        {
            this.AddToClientDataDefinition(DefineID, dwOffset, (int)dwType, fEpsilon, DatumID);
        }

        /// <summary>
        /// Changes a part of the current definition of a client data area.
        /// Only float or integer type variables can be added to the definition of client data areas. Strings are not allowed.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        /// <param name="dwOffset">The byte offset in the client data area to save this variable type.</param>
        /// <param name="dwSizeOrType">The size of the datum you are adding to the client data area or one of the SIMCONNECT_CLIENTDATATYPE members.</param>
        /// <param name="fEpsilon">The change in the datum is only reported back to the client when the change exceeds this limit.</param>
        /// <param name="DatumID">This ID can be used to set a specific field in the client data using SetClientData, without the need to set the whole client data structure. </param>
        public void AddToClientDataDefinition(UInt32 DefineID, UInt32 dwOffset, int dwSizeOrType, float fEpsilon = 0.0E+00F, UInt32 DatumID = SIMCONNECT_UNUSED)
        {
            // A zero or positive value is a size in bytes. A negative value is one of the
            // SIMCONNECT_CLIENTDATATYPE codes, -6 to -1 (for example, -3 is INT32). The layout
            // tracker is told which case it is before the native call.
            if (dwSizeOrType >= 0)
            {
                this._RealCallbackProvider.IncMemberPos(DefineID, DatumID, DefinitionKind.ClientDataDefinition, dwSizeOrType);
            }
            else
            {
                // The signed code is cast back to the enum so the tracker can work out the member
                // size from the type.
                SIMCONNECT_CLIENTDATATYPE type = (SIMCONNECT_CLIENTDATATYPE)dwSizeOrType;
                this._RealCallbackProvider.IncMemberPos(DefineID, DatumID, DefinitionKind.ClientDataDefinition, type);
            }

            // Sent as a signed int, so type codes reach the native side as their negative values.
            var args = ParameterPack.Create(DefineID, dwOffset, dwSizeOrType, fEpsilon, DatumID);

            this._AddOnProvider.Call(SimConnectFunction.AddToClientDataDefinition, args);
        }

        /// <summary>
        /// Clears all the data definitions associated with a client data area.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        public void ClearClientDataDefinition(Enum DefineID)
        {
            this.ClearClientDataDefinition(Convert.ToUInt32(DefineID));
        }

        /// <summary>
        /// Clears all the data definitions associated with a client data area.
        /// </summary>
        /// <param name="DefineID">The ID of the client defined data definition.</param>
        public void ClearClientDataDefinition(UInt32 DefineID)
        {
            // The native definition is cleared here, and so is the layout kept for it in
            // _RealCallbackProvider.
            this._RealCallbackProvider.UnregisterItems(DefineID, RequestKind.ClientData);
            this._AddOnProvider.Call(SimConnectFunction.ClearClientDataDefinition, DefineID);
        }

        /// <summary>
        /// Requests data from a client data area.
        /// </summary>
        /// <param name="ClientDataID">The ID of a client defined data area the client subscribing to.</param>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="Period">A member of the SIMCONNECT_CLIENT_DATA_PERIOD enumeration type.</param>
        /// <param name="Flags">A member of the SIMCONNECT_CLIENT_DATA_REQUEST_FLAG enumeration type.</param>
        /// <param name="origin">0 indicates infinite. This is the number of times to send the data.</param>
        /// <param name="interval">0 indicates every period. This is the number of periods to skip between each send of the data. e.g. An origin of 1 with a interval of 2 would send the data on period 1 and then on period 3, 5 etc. </param>
        /// <param name="limit">0 indicates infinite. This is number of times to repeat the origin interval combination.</param>
        public void RequestClientData(Enum ClientDataID, Enum RequestID, Enum DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            this.RequestClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), Period, Flags, origin, interval, limit);
        }
        /// <summary>
        /// Requests data from a client data area.
        /// </summary>
        /// <param name="ClientDataID">The ID of a client defined data area the client subscribing to.</param>
        /// <param name="RequestID">The ID of the client defined request.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to specify the returned data.</param>
        /// <param name="Period">A member of the SIMCONNECT_CLIENT_DATA_PERIOD enumeration type.</param>
        /// <param name="Flags">A member of the SIMCONNECT_CLIENT_DATA_REQUEST_FLAG enumeration type.</param>
        /// <param name="origin">0 indicates infinite. This is the number of times to send the data.</param>
        /// <param name="interval">0 indicates every period. This is the number of periods to skip between each send of the data. e.g. An origin of 1 with a interval of 2 would send the data on period 1 and then on period 3, 5 etc. </param>
        /// <param name="limit">0 indicates infinite. This is number of times to repeat the origin interval combination.</param>
        public void RequestClientData(UInt32 ClientDataID, UInt32 RequestID, UInt32 DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG Flags, UInt32 origin, UInt32 interval, UInt32 limit)
        {
            var args = ParameterPack.Create(ClientDataID, RequestID, DefineID, Period, Flags, origin, interval, limit);

            this._AddOnProvider.Call(SimConnectFunction.RequestClientData, args);
        }

        /// <summary>
        /// Set the contents of a client data area.
        /// </summary>
        /// <param name="ClientDataID">The ID of the client defined data area.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to set the values.</param>
        /// <param name="Flags">A member of the SIMCONNECT_CLIENT_DATA_SET_FLAG enumeration type.</param>
        /// <param name="dwReserved">Reserved for future use.</param>
        /// <param name="pDataSet">The address of the data block in the client defines structure.</param>
        public void SetClientData(Enum ClientDataID, Enum DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG Flags, UInt32 dwReserved, object pDataSet)
        {
            this.SetClientData(Convert.ToUInt32(ClientDataID), Convert.ToUInt32(DefineID), Flags, dwReserved, pDataSet);
        }
        /// <summary>
        /// Set the contents of a client data area.
        /// </summary>
        /// <param name="ClientDataID">The ID of the client defined data area.</param>
        /// <param name="DefineID">The ID of the client defined data definition to use to set the values.</param>
        /// <param name="Flags">A member of the SIMCONNECT_CLIENT_DATA_SET_FLAG enumeration type.</param>
        /// <param name="dwReserved">Reserved for future use.</param>
        /// <param name="pDataSet">The address of the data block in the client defines structure.</param>
        public void SetClientData(UInt32 ClientDataID, UInt32 DefineID, SIMCONNECT_CLIENT_DATA_SET_FLAG Flags, UInt32 dwReserved, object pDataSet)
        {
            Byte[] bytes;
            UInt32 length;
            UInt32 fullLength;

            // Convert struct to byte[]
            bytes = this._RealCallbackProvider.ToBytesByDataDefine(DefineID, DefinitionKind.ClientDataDefinition, pDataSet, out length, out fullLength);
            // The fullLength is the full size of this datadefine.

            var args = ParameterPack.Create(ClientDataID, DefineID, Flags, dwReserved, fullLength);

            // Only fullLength is packed, not length, so the whole definition size is written even
            // if pDataSet fills less of it.
            this._AddOnProvider.Call(SimConnectFunction.SetClientData, args, bytes);
        }

        /// <summary>
        /// Loads a flight.
        /// </summary>
        /// <param name="szFileName">A null-terminated string of no more than MAX_PATH characters containing a valid Prepar3D flight filename (with the .FLT extension included).</param>
        public void FlightLoad(string szFileName)
        {
            this._AddOnProvider.Call(SimConnectFunction.FlightLoad, new SParameterPath(szFileName));
        }

        /// <summary>
        /// Saves a flight.
        /// </summary>
        /// <param name="szFileName">A null-terminated string of no more than MAX_PATH characters containing the filename to give the Prepar3D session (with the .FLT extension included). If a fully qualified filename is not given in this field, Prepar3D will place the file in the My Documents/My Flights folder.</param>
        /// <param name="szTitle">A null-terminated string of no more than MAX_PATH characters containing the title to give the Prepar3D session.</param>
        /// <param name="szDescription">A null-terminated string of no more than 2048 characters containing the description to give the Prepar3D session.</param>
        /// <param name="Flags">At present this parameter must be 0.</param>
        public void FlightSave(String szFileName, String szTitle, String szDescription, UInt32 Flags)
        {
            // The title also uses the path-sized wrapper, so it has the same length limit as the
            // filename.
            // The description uses its own wrapper, which is longer than the path one.
            var args = ParameterPack.Create(new SParameterPath(szFileName), new SParameterPath(szTitle), new SParameterDescription(szDescription), Flags);

            this._AddOnProvider.Call(SimConnectFunction.FlightSave, args);
        }

        /// <summary>
        /// Loads a flight plan into the simulation.
        /// </summary>
        /// <param name="szFileName">A null-terminated string of no more than MAX_PATH characters containing a valid flight plan filename (with the .PLN extension included).</param>
        public void FlightPlanLoad(string szFileName)
        {
            this._AddOnProvider.Call(SimConnectFunction.FlightPlanLoad, new SParameterPath(szFileName));
        }

        /// <summary>
        /// Allows a text message to be displayed in an in-game scrolling text area. Pass a string in the szMessage parameter and SimConnect will automatically return an event to indicate that the text has been displayed engendering a response that can be trapped by the client.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE type, float fTimeSeconds, Enum EventID, object pDataSet)
        {
            this.Text(type, fTimeSeconds, Convert.ToUInt32(EventID), pDataSet);
        }
        /// <summary>
        /// Allows a text message to be displayed in an in-game scrolling text area. Pass a string in the szMessage parameter and SimConnect will automatically return an event to indicate that the text has been displayed engendering a response that can be trapped by the client.
        /// </summary>
        public void Text(SIMCONNECT_TEXT_TYPE type, float fTimeSeconds, UInt32 EventID, object pDataSet)
        {
            Byte[] bytes;
            UInt32 length;
            UInt32 fullLength;

            // Serialised without any data definition, so pDataSet must be a value that ToBytes can
            // convert on its own.
            bytes = this._RealCallbackProvider.ToBytes(pDataSet, out length, out fullLength);

            // The byte count sent is fullLength; the text itself travels in the separate buffer.
            var args = ParameterPack.Create(type, fTimeSeconds, EventID, fullLength);

            this._AddOnProvider.Call(SimConnectFunction.Text, args, bytes);
        }

        /// <summary>
        /// This function returns special details about things like Airports, VORs, NDBs and Waypoints within the user's defined range from the user's aircraft.
        /// </summary>
        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE type, Enum RequestID)
        {
            this.SubscribeToFacilities(type, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// This function returns special details about things like Airports, VORs, NDBs and Waypoints within the user's defined range from the user's aircraft.
        /// </summary>
        public void SubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE type, UInt32 RequestID)
        {
            var args = ParameterPack.Create(type, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.SubscribeToFacilities, args);
        }

        /// <summary>
        /// Unsubscribes from a Prepar3D facilities type that has been previously subscribed to with SubscribeToFacilities().
        /// Once the unsubscribe request is sent, all data of that type associated with the client will be cleared.
        /// Use the type SIMCONNECT_FACILITY_LIST_TYPE_ALL to clear all types.
        /// </summary>
        /// <param name="type">A member of the SIMCONNECT_FACILITY_LIST_TYPE enumeration type.</param>
        public void UnsubscribeToFacilities(SIMCONNECT_FACILITY_LIST_TYPE type)
        {
            this._AddOnProvider.Call(SimConnectFunction.UnsubscribeToFacilities, type);
        }

        /// <summary>
        /// Requests a list of all the facilities of a particular type currently loaded in the simulation.
        /// </summary>
        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE type, Enum RequestID)
        {
            this.RequestFacilitiesList(type, Convert.ToUInt32(RequestID));
        }
        /// <summary>
        /// Requests a list of all the facilities of a particular type currently loaded in the simulation.
        /// </summary>
        public void RequestFacilitiesList(SIMCONNECT_FACILITY_LIST_TYPE type, UInt32 RequestID)
        {
            var args = ParameterPack.Create(type, RequestID);

            this._AddOnProvider.Call(SimConnectFunction.RequestFacilitiesList, args);
        }

        /// <summary>
        /// Prepar3D assumes 8 any frame times in its get-to-next-event latency estimations.
        /// If a client experiences a frame time longer than the expected rate of Prepar3D it can record the actual response time to better optimize the event time-flow.
        /// This function supplies instantaneous data about how long a client took to respond to an earlier received event, so Prepar3D can better adapt to the client needs.
        /// This function assumes that there was a recorded response to an event in the previous time frame the function is being called.
        /// </summary>
        public void RequestResponseTimes(Single[] fElapsedSeconds)
        {
            // The array is passed on as it is, with no ParameterPack.
            this._AddOnProvider.RequestResponseTimes(fElapsedSeconds);
        }


        #region License state

        /// <summary>
        /// Validate runs first so that the two static flags are up to date. Only an unlicensed copy
        /// whose demo has expired is rejected; a licensed copy or an active demo passes.
        /// </summary>
        private void CheckLicenseState()
        {
            _License.Validate();

            if (!License.IsLicensed && License.IsDemoExpired)
            {
                throw new InvalidOperationException("License Expired!");
            }
        }

        public static Boolean IsLicensed()
        {
            return License.IsLicensed;
        }

        public static Boolean IsDemoExpired()
        {
            return License.IsDemoExpired;
        }

        /// <summary>
        /// Forwards the key to the shared License instance, which is also used for the client list.
        /// </summary>
        public static Boolean RegisterLicense(string licenseKey)
        {
            return _License.Register(licenseKey);
        }
        #endregion

        // Dispose
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean disposing)
        {
            // Runs on both paths, including the finalizer, so the licence client list never keeps
            // a collected instance.
            _License.RemoveClient(this);

            // Also raised from the finalizer thread when Dispose was not called, so handlers must
            // not touch UI objects or other managed objects that may already be finalised.
            if (this.OnDisposed != null) this.OnDisposed(this, EventArgs.Empty);

            if (disposing)
            {
                // The provider is another managed object, so it is disposed only on the explicit
                // path and never from the finalizer.
                if (this._AddOnProvider != null) this._AddOnProvider.Dispose();
            }
        }
        public virtual void Dispose()
        {
            this.Dispose(true);
            // Once disposed explicitly, the finalizer is skipped, so RemoveClient and OnDisposed
            // run only once on that path.
            GC.SuppressFinalize(this);
        }
        ~SimConnect()
        {
            // Runs only when Dispose was never called. The native provider is not disposed here.
            this.Dispose(false);
        }

        // Native Call
        [DllImport("kernel32.dll")]
        public static extern bool SetEvent(IntPtr hEvent); // WinBase.h

        /// <summary>
        /// Used by ProcCallback. The call is synchronous and waits for the window procedure to
        /// finish.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Static and shared by every SimConnect instance in the process.
        /// </summary>
        private static License _License = License.Current;
        /// <summary>
        /// Passed to AddOnProvider.Open as its error callback. Errors are dropped silently when
        /// nobody subscribes to OnInternalError.
        /// </summary>
        void RaiseInternalError(Exception e)
        {
            if (this.OnInternalError != null) this.OnInternalError(this, e);
        }
    }
}
