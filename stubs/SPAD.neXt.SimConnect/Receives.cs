// Stands in for the received-message types and handler delegates of the SPAD.neXt SimConnect
// add-on SDK (not served). SimConnectConnection fills them from the link library's messages.
namespace SPAD.neXt.SimConnect.Interfaces
{
    public class SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
        public string ApplicationName;
        public int dwApplicationVersionMajor;
        public int dwApplicationVersionMinor;
        public int dwApplicationBuildMajor;
        public int dwApplicationBuildMinor;
        public int dwSimConnectVersionMajor;
        public int dwSimConnectVersionMinor;
        public int dwSimConnectBuildMajor;
        public int dwSimConnectBuildMinor;
    }

    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV
    {
        public uint dwException;
    }

    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV
    {
        public uint uEventID;
        public uint dwData;
    }

    public class SIMCONNECT_RECV_EVENT_FRAME : SIMCONNECT_RECV_EVENT
    {
        public float fFrameRate;
        public float fSimSpeed;
    }

    public class SIMCONNECT_RECV_EVENT_FILENAME : SIMCONNECT_RECV_EVENT
    {
        public string szFileName;
    }

    public class SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE : SIMCONNECT_RECV_EVENT
    {
        public SIMCONNECT_SIMOBJECT_TYPE eObjType;
    }

    public class SIMCONNECT_RECV_ASSIGNED_OBJECT_ID : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwObjectID;
    }

    public class SIMCONNECT_RECV_WEATHER_OBSERVATION : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public string szMetar;
    }

    public struct SIMCONNECT_DATA_INITPOSITION
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public double Pitch;
        public double Bank;
        public double Heading;
        public uint OnGround;
        public uint Airspeed;
    }

    public delegate void RecvOpenEventHandler(ISimConnect sender, SIMCONNECT_RECV_OPEN data);
    public delegate void RecvQuitEventHandler(ISimConnect sender, SIMCONNECT_RECV data);
    public delegate void RecvExceptionEventHandler(ISimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
    public delegate void RecvEventEventHandler(ISimConnect sender, SIMCONNECT_RECV_EVENT data);
    public delegate void RecvEventFrameEventHandler(ISimConnect sender, SIMCONNECT_RECV_EVENT_FRAME data);
    public delegate void RecvEventFilenameEventHandler(ISimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data);
    public delegate void RecvEventObjectAddremoveEventHandler(ISimConnect sender, SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE data);
    public delegate void RecvAssignedObjectIdEventHandler(ISimConnect sender, SIMCONNECT_RECV_ASSIGNED_OBJECT_ID data);
    public delegate void RecvWeatherObservationEventHandler(ISimConnect sender, SIMCONNECT_RECV_WEATHER_OBSERVATION data);
    public delegate void NetworkErrorHandler(ISimConnect sender, string message);
    public delegate void DataChangedEventHandler(ISimConnect sender, ISimConnectDynamic data);
}
