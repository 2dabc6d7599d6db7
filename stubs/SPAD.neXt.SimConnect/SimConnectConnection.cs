// Stands in for the add-on SDK's connection object (SPAD.neXt, not served), the ISimConnect that
// SimConnectManager.CreateSimConnectConnectionObject hands out. Each call goes to a session of the
// simulator link library (LanreTec.SimConnect): local pipe, or IPv4 to machine:port when Open is
// given one. Messages are read on a thread of the connection and raised as the SDK's events.
using System;
using System.Collections.Generic;
using System.Threading;
using SPAD.neXt.SimConnect.Interfaces;
using LT = LanreTec.SimConnect;

namespace SPAD.neXt.SimConnect
{
    internal class SimConnectConnection : ISimConnect
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, uint> clientEvents = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<uint, SimConnectDataObject> objectsByDefine = new Dictionary<uint, SimConnectDataObject>();
        private readonly Dictionary<uint, SimConnectDataObject> objectsByRequest = new Dictionary<uint, SimConnectDataObject>();
        private LT.SimConnect sim;
        private EventWaitHandle signal;
        private volatile bool closing;

        public SimConnectMode Mode
        {
            get { return SimConnectManager.ClientMode; }
        }

        public event RecvOpenEventHandler OnRecvOpen;
        public event NetworkErrorHandler OnOpenFailed;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event NetworkErrorHandler OnNetworkError;
        public event RecvEventEventHandler OnRecvEvent;
        public event RecvEventFrameEventHandler OnRecvEventFrame;
        public event RecvAssignedObjectIdEventHandler OnRecvAssignedObjectId;
        public event RecvWeatherObservationEventHandler OnRecvWeatherObservation;
        public event RecvEventFilenameEventHandler OnRecvEventFilename;
        public event RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;

        public void Open(string name)
        {
            Open(name, new LT.ClientConfig { Protocol = LT.Protocol.Pipe, MaxReceiveSize = SimConnectManager.MaxPacketSize });
        }

        public void Open(string name, string machine, int port)
        {
            Open(name, new LT.ClientConfig { Protocol = LT.Protocol.IPv4, Address = machine, Port = port.ToString(), MaxReceiveSize = SimConnectManager.MaxPacketSize });
        }

        /// <summary>
        /// A failure to open (the link library's licence check, no simulator at the address) is
        /// reported through OnOpenFailed, not thrown.
        /// </summary>
        private void Open(string name, LT.ClientConfig config)
        {
            if (sim != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            try
            {
                closing = false;
                signal = new EventWaitHandle(false, EventResetMode.AutoReset);
                LT.SimConnect session = LT.SimConnect.Create(name, IntPtr.Zero, 0, signal, config, LT.SimulatorType.FSX_SP2);
                session.OnRecvOpen += (s, d) => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN
                {
                    ApplicationName = d.szApplicationName,
                    dwApplicationVersionMajor = (int)d.dwApplicationVersionMajor,
                    dwApplicationVersionMinor = (int)d.dwApplicationVersionMinor,
                    dwApplicationBuildMajor = (int)d.dwApplicationBuildMajor,
                    dwApplicationBuildMinor = (int)d.dwApplicationBuildMinor,
                    dwSimConnectVersionMajor = (int)d.dwSimConnectVersionMajor,
                    dwSimConnectVersionMinor = (int)d.dwSimConnectVersionMinor,
                    dwSimConnectBuildMajor = (int)d.dwSimConnectBuildMajor,
                    dwSimConnectBuildMinor = (int)d.dwSimConnectBuildMinor
                });
                session.OnRecvQuit += (s, d) => OnRecvQuit?.Invoke(this, new SIMCONNECT_RECV());
                session.OnRecvException += (s, d) => OnRecvException?.Invoke(this, new SIMCONNECT_RECV_EXCEPTION { dwException = d.dwException });
                session.OnRecvEvent += (s, d) => OnRecvEvent?.Invoke(this, new SIMCONNECT_RECV_EVENT { uEventID = d.uEventID, dwData = d.dwData });
                session.OnRecvEventFrame += (s, d) => OnRecvEventFrame?.Invoke(this, new SIMCONNECT_RECV_EVENT_FRAME { uEventID = d.uEventID, dwData = d.dwData, fFrameRate = d.fFrameRate, fSimSpeed = d.fSimSpeed });
                session.OnRecvEventFilename += (s, d) => OnRecvEventFilename?.Invoke(this, new SIMCONNECT_RECV_EVENT_FILENAME { uEventID = d.uEventID, dwData = d.dwData, szFileName = d.szFileName });
                session.OnRecvEventObjectAddremove += (s, d) => OnRecvEventObjectAddremove?.Invoke(this, new SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE { uEventID = d.uEventID, dwData = d.dwData, eObjType = (SIMCONNECT_SIMOBJECT_TYPE)d.eObjType });
                session.OnRecvAssignedObjectId += (s, d) => OnRecvAssignedObjectId?.Invoke(this, new SIMCONNECT_RECV_ASSIGNED_OBJECT_ID { dwRequestID = d.dwRequestID, dwObjectID = d.dwObjectID });
                session.OnRecvWeatherObservation += (s, d) => OnRecvWeatherObservation?.Invoke(this, new SIMCONNECT_RECV_WEATHER_OBSERVATION { dwRequestID = d.dwRequestID, szMetar = d.szMetar });
                session.OnRecvSimobjectData += (s, d) => Deliver(d);
                session.OnRecvSimobjectDataBytype += (s, d) => Deliver(d);
                session.OnInternalError += (s, e) => OnNetworkError?.Invoke(this, e.Message);
                sim = session;
                new Thread(ReceiveLoop) { IsBackground = true, Name = "SPAD.neXt.SimConnect" }.Start();
            }
            catch (Exception ex)
            {
                sim = null;
                OnOpenFailed?.Invoke(this, ex.Message);
            }
        }

        private void ReceiveLoop()
        {
            while (!closing)
            {
                try
                {
                    signal.WaitOne();
                    if (closing)
                    {
                        return;
                    }
                    sim.ReceiveMessage();
                }
                catch (Exception ex)
                {
                    if (closing)
                    {
                        return;
                    }
                    OnNetworkError?.Invoke(this, ex.Message);
                    return;
                }
            }
        }

        private void Deliver(LT.SIMCONNECT_RECV_SIMOBJECT_DATA data)
        {
            SimConnectDataObject target;
            lock (sync)
            {
                if (!objectsByDefine.TryGetValue(data.dwDefineID, out target))
                {
                    objectsByRequest.TryGetValue(data.dwRequestID, out target);
                }
            }
            if (target != null)
            {
                target.Receive(this, data.dwObjectID, (data.dwFlags & LT.SIMCONNECT_DATA_REQUEST_FLAG.TAGGED) != 0, data.dwData[0]);
            }
        }

        internal LT.SimConnect Session
        {
            get
            {
                if (sim == null)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return sim;
            }
        }

        internal void Bind(uint defineId, SimConnectDataObject data)
        {
            lock (sync)
            {
                objectsByDefine[defineId] = data;
            }
        }

        internal void Unbind(uint defineId)
        {
            lock (sync)
            {
                objectsByDefine.Remove(defineId);
            }
        }

        internal uint NewRequest(SimConnectDataObject data)
        {
            uint requestId = Session.IdManager.GetNextRequestId();
            lock (sync)
            {
                objectsByRequest[requestId] = data;
            }
            return requestId;
        }

        public uint RegisterClientEvent(string eventName)
        {
            lock (sync)
            {
                uint eventId;
                if (!clientEvents.TryGetValue(eventName, out eventId))
                {
                    eventId = Session.IdManager.GetNextEventId();
                    Session.MapClientEventToSimEvent(eventId, eventName);
                    clientEvents.Add(eventName, eventId);
                }
                return eventId;
            }
        }

        public void MapClientEventToSimEvent(uint eventId, string eventName)
        {
            Session.MapClientEventToSimEvent(eventId, eventName);
            lock (sync)
            {
                clientEvents[eventName] = eventId;
            }
        }

        public void AddClientEventToNotificationGroup(uint groupId, uint eventId, bool maskable)
        {
            Session.AddClientEventToNotificationGroup(groupId, eventId, maskable);
        }

        public void ClearNotificationGroup(uint groupId)
        {
            Session.ClearNotificationGroup(groupId);
        }

        public uint SubscribeToSystemEvent(string eventName)
        {
            uint eventId = Session.IdManager.GetNextEventId();
            Session.SubscribeToSystemEvent(eventId, eventName);
            return eventId;
        }

        /// <summary>
        /// The event goes by name: a name not mapped yet is mapped first. It is sent to the
        /// object with the highest priority group.
        /// </summary>
        public void TransmitClientEvent(uint objectId, string eventName, uint data)
        {
            uint eventId = RegisterClientEvent(eventName);
            Session.TransmitClientEvent(objectId, eventId, data, 1u, LT.SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
        }

        public void RegisterDynamicObject(ISimConnectDynamic data)
        {
            Own(data).Register(this);
        }

        public void RequestDataOnSimObjectType(uint requestId, SIMCONNECT_SIMOBJECT_TYPE type, ISimConnectDynamic data)
        {
            SimConnectDataObject target = Own(data);
            target.Register(this);
            Session.RequestDataOnSimObjectType(target.RequestFor(this, requestId), target.DefineId, 0u, (LT.SIMCONNECT_SIMOBJECT_TYPE)type);
        }

        /// <summary>
        /// data is a data object of this SDK; its values go to the user aircraft.
        /// </summary>
        public void SetDataOnUserSimObject(SIMCONNECT_DATA_SET_FLAG flags, object data)
        {
            SimConnectDataObject target = data as SimConnectDataObject;
            if (target == null)
            {
                throw new ArgumentException("Not a data object of this connection.", "data");
            }
            target.Register(this);
            target.SendUpdate(0u);
        }

        public void WeatherSetModeCustom()
        {
            Session.WeatherSetModeCustom();
        }

        public void WeatherSetModeGlobal()
        {
            Session.WeatherSetModeGlobal();
        }

        public void WeatherSetModeTheme(string theme)
        {
            Session.WeatherSetModeTheme(theme);
        }

        public void WeatherSetObservation(uint seconds, string metar)
        {
            Session.WeatherSetObservation(seconds, metar);
        }

        public void WeatherRequestObservationAtNearestStation(uint requestId, float latitude, float longitude)
        {
            Session.WeatherRequestObservationAtNearestStation(requestId, latitude, longitude);
        }

        public void FlightPlanLoad(string fileName)
        {
            Session.FlightPlanLoad(fileName);
        }

        public void FlightLoad(string fileName)
        {
            Session.FlightLoad(fileName);
        }

        public void FlightSave(string fileName, string title, string description, uint flags)
        {
            Session.FlightSave(fileName, title, description, flags);
        }

        public void AICreateNonATCAircraft(string title, string tailNumber, SIMCONNECT_DATA_INITPOSITION position, uint requestId)
        {
            Session.AICreateNonATCAircraft(title, tailNumber, new LT.SIMCONNECT_DATA_INITPOSITION
            {
                Latitude = position.Latitude,
                Longitude = position.Longitude,
                Altitude = position.Altitude,
                Pitch = position.Pitch,
                Bank = position.Bank,
                Heading = position.Heading,
                OnGround = position.OnGround,
                Airspeed = position.Airspeed
            }, requestId);
        }

        public void AIReleaseControl(uint objectId, uint requestId)
        {
            Session.AIReleaseControl(objectId, requestId);
        }

        public void AIRemoveObject(uint objectId, uint requestId)
        {
            Session.AIRemoveObject(objectId, requestId);
        }

        private static SimConnectDataObject Own(ISimConnectDynamic data)
        {
            SimConnectDataObject target = data as SimConnectDataObject;
            if (target == null)
            {
                throw new ArgumentException("Not a data object made by SimConnectManager.", "data");
            }
            return target;
        }

        public void Dispose()
        {
            closing = true;
            LT.SimConnect session = sim;
            sim = null;
            if (signal != null)
            {
                signal.Set();
            }
            if (session != null)
            {
                session.Dispose();
            }
        }
    }
}
