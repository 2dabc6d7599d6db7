// Stands in for SPAD.neXt.SimConnect.Interfaces.ISimConnect, the add-on SDK's connection (the
// SDK is not served): the members the program calls. SimConnectConnection implements it.
using System;

namespace SPAD.neXt.SimConnect.Interfaces
{
    public interface ISimConnect : IDisposable
    {
        SimConnectMode Mode { get; }

        event RecvOpenEventHandler OnRecvOpen;
        event NetworkErrorHandler OnOpenFailed;
        event RecvQuitEventHandler OnRecvQuit;
        event RecvExceptionEventHandler OnRecvException;
        event NetworkErrorHandler OnNetworkError;
        event RecvEventEventHandler OnRecvEvent;
        event RecvEventFrameEventHandler OnRecvEventFrame;
        event RecvAssignedObjectIdEventHandler OnRecvAssignedObjectId;
        event RecvWeatherObservationEventHandler OnRecvWeatherObservation;
        event RecvEventFilenameEventHandler OnRecvEventFilename;
        event RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;

        void Open(string name);
        void Open(string name, string machine, int port);

        uint RegisterClientEvent(string eventName);
        void MapClientEventToSimEvent(uint eventId, string eventName);
        void AddClientEventToNotificationGroup(uint groupId, uint eventId, bool maskable);
        void ClearNotificationGroup(uint groupId);
        uint SubscribeToSystemEvent(string eventName);
        void TransmitClientEvent(uint objectId, string eventName, uint data);

        void RegisterDynamicObject(ISimConnectDynamic data);
        void RequestDataOnSimObjectType(uint requestId, SIMCONNECT_SIMOBJECT_TYPE type, ISimConnectDynamic data);
        void SetDataOnUserSimObject(SIMCONNECT_DATA_SET_FLAG flags, object data);

        void WeatherSetModeCustom();
        void WeatherSetModeGlobal();
        void WeatherSetModeTheme(string theme);
        void WeatherSetObservation(uint seconds, string metar);
        void WeatherRequestObservationAtNearestStation(uint requestId, float latitude, float longitude);

        void FlightPlanLoad(string fileName);
        void FlightLoad(string fileName);
        void FlightSave(string fileName, string title, string description, uint flags);

        void AICreateNonATCAircraft(string title, string tailNumber, SIMCONNECT_DATA_INITPOSITION position, uint requestId);
        void AIReleaseControl(uint objectId, uint requestId);
        void AIRemoveObject(uint objectId, uint requestId);
    }
}
