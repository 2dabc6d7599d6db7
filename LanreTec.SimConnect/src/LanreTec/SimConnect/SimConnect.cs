/*
 * Builds and wires up a SimConnect client. A factory picks the class for the simulator version,
 * and the constructors store the connection settings. Init checks the license, registers a receive
 * type for each message ID, opens the native add-on link and adds the client to the license's
 * list. When the native side signals that data is waiting, ProcCallback sends the window message,
 * sets the event handle, or does both; the caller then calls ReceiveMessage, which dispatches each
 * message to its typed event. _AddOnProvider is only assigned in Init, so API calls made before
 * Init find it null.
 */
using System;
using System.Runtime.ExceptionServices;
using LanreTec.Helper;
using System.Threading;

namespace LanreTec.SimConnect
{
    public partial class SimConnect :IDisposable
    {
        /// <summary>
        /// Width of the cloud state grid; SIMCONNECT_CLOUD_STATE_ARRAY_SIZE is this squared, 64 *
        /// 64 = 4096.
        /// </summary>
        public const System.Int32 SIMCONNECT_CLOUD_STATE_ARRAY_WIDTH = 64;

        /// <summary>
        /// Unknown group will be this value.
        /// </summary>
        public const UInt32 UNKNOWN_GROUP = unchecked((UInt32)(-1));

        /// <summary>
        /// Unknown index will be this value.
        /// </summary>
        public const UInt32 UNKNOWN_INDEX = unchecked((UInt32)(-1));

        /// <summary>
        /// Unknown send ID will be this value.
        /// </summary>
        public const UInt32 UNKNOWN_SENDID = 0;
        /// <summary>
        /// unchecked((UInt32)(-1)) is 0xFFFFFFFF, or 4294967295, the same bit pattern as
        /// UNKNOWN_GROUP, UNKNOWN_INDEX and SIMCONNECT_UNUSED.
        /// </summary>
        public const UInt32 SIMCONNECT_OPEN_CONFIGINDEX_LOCAL = unchecked((UInt32)(-1));

        /// <summary>
        /// Use this value to let Prepar3D assign an offset automatically.
        /// </summary>
        public const UInt32 SIMCONNECT_CLIENTDATAOFFSET_AUTO = unchecked((UInt32)(-1));

        /// <summary>
        /// The client data types are negative numbers stored as UInt32, for example -6 becomes
        /// 4294967290. AddToClientDataDefinition takes them as an int and treats any negative value
        /// as a type and any value of zero or more as a byte size.
        /// </summary>
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_FLOAT64 = unchecked((UInt32)(-6));
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_FLOAT32 = unchecked((UInt32)(-5));
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_INT64 = unchecked((UInt32)(-4));
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_INT32 = unchecked((UInt32)(-3));
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_INT16 = unchecked((UInt32)(-2));
        /// <summary>
        /// INT8 shares the value 0xFFFFFFFF with SIMCONNECT_CLIENTDATAOFFSET_AUTO, so which one is
        /// meant depends only on the parameter it is passed in.
        /// </summary>
        public const UInt32 SIMCONNECT_CLIENTDATATYPE_INT8 = unchecked((UInt32)(-1));

        /// <summary>
        /// Airspeed markers for an initial position; -2 and -1 wrap to 4294967294 and 4294967295.
        /// </summary>
        public const UInt32 INITPOSITION_AIRSPEED_KEEP = unchecked((UInt32)(-2));
        public const UInt32 INITPOSITION_AIRSPEED_CRUISE = unchecked((UInt32)(-1));

        /// <summary>
        /// Limit in characters for a METAR string, including the terminating null, as passed to
        /// WeatherSetObservation.
        /// </summary>
        public const UInt32 MAX_METAR_LENGTH = 2000;
        /// <summary>
        /// Group priorities rise in number from HIGHEST (1) to LOWEST (4000000000); all of them fit
        /// in a UInt32, whose maximum is 4294967295.
        /// </summary>
        public const System.UInt32 SIMCONNECT_GROUP_PRIORITY_LOWEST = 4000000000;
        public const System.UInt32 SIMCONNECT_GROUP_PRIORITY_DEFAULT = 2000000000;
        public const System.UInt32 SIMCONNECT_GROUP_PRIORITY_STANDARD = 1900000000;
        public const System.UInt32 SIMCONNECT_GROUP_PRIORITY_HIGHEST_MASKABLE = 10000000;
        public const System.UInt32 SIMCONNECT_GROUP_PRIORITY_HIGHEST = 1;
        /// <summary>
        /// Byte limit for a client data area created by CreateClientData.
        /// </summary>
        public const System.UInt32 SIMCONNECT_CLIENTDATA_MAX_SIZE = 8192;

        /// <summary>
        /// Object ID 0 addresses the user's own aircraft in calls that take an ObjectID.
        /// </summary>
        public const UInt32 SIMCONNECT_OBJECT_ID_USER = 0;
        /// <summary>
        /// Default DatumID in AddToClientDataDefinition when no datum ID is given.
        /// </summary>
        public const System.UInt32 SIMCONNECT_UNUSED = 0xffffffff;
        /// <summary>
        /// Equal to float.MaxValue; passing it for a camera field asks for that field to be left
        /// unchanged.
        /// </summary>
        public const float SIMCONNECT_CAMERA_IGNORE_FIELD = 3.4028234663852886E+38f;

        /// <summary>
        /// Max thermal valid radius.
        /// <para>This value is not defined in the original Simconnect.cs.</para>
        /// </summary>
        public const float MAX_THERMAL_SIZE = 100000;

        /// <summary>
        /// Max thermal valid climb rate (meters per second). Can be negative for sinks.
        /// <para>This value is not defined in the original Simconnect.cs.</para>
        /// </summary>
        public const float MAX_THERMAL_RATE = 1000;
        /// <summary>
        /// 64 * 64 cells, one byte each in the cloud state array.
        /// </summary>
        public const System.Int32 SIMCONNECT_CLOUD_STATE_ARRAY_SIZE = 4096;


        /// <summary>
        /// Name registered with Prepar3D.
        /// </summary>
        string szName;

        /// <summary>
        /// Window handle holding message hook. (Use this or hEventHandle)
        /// <para>To use this, the message hook MUST be set up by IntPtr WndProc(IntPtr hWnd, uint message, IntPtr wParam, IntPtr lParam, ref bool handled)</para>
        /// </summary>
        IntPtr hWnd;

        /// <summary>
        /// The window message to receive in hWnd. (Use this or hEventHandle)
        /// <para>The caller MUST use the "PeekMessage(out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg)" Windows API function to have their message queue serviced.</para>
        /// </summary>
        uint UserEventWin32;

        /// <summary>
        /// A Windows Event Handle fired when data is available. (Use this or hWnd)
        /// </summary>
        System.Threading.WaitHandle hEventHandle;

        /// <summary>
        /// Should be a default Prepar3d.cfg in the Application folder.
        /// </summary>
        ClientConfig clientConfig;

        // ====== API ======
        internal AddOnProvider _AddOnProvider;
        /// <summary>
        /// Holds the struct layouts and receive dispatchers. It is created in the constructor, so
        /// definitions and struct registrations can be made before Init opens the native link.
        /// </summary>
        internal RealCallbackProvider _RealCallbackProvider;
        /// <summary>
        /// Fixed at construction; Init converts it to the native type, and AddToDataDefinition
        /// passes it when laying out members.
        /// </summary>
        private readonly SimulatorType _SimType;

        /// <summary>
        /// Constructed with this client in the protected constructor.
        /// </summary>
        public LanreTec.Helper.IdManager IdManager;

        public SimulatorType SimType
        {
            get { return this._SimType; }
        }

        /// <summary>
        /// Loads the client config for the given index, then builds the client through the config
        /// overload below.
        /// </summary>
        public static SimConnect Create(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, UInt32 ConfigIndex, SimulatorType type = SimulatorType.FSX_SP2)
        {
            var config = ClientConfig.Load(ConfigIndex);

            return Create(szName, hWnd, UserEventWin32, hEventHandle, config, type);
        }

        /// <summary>
        /// Chooses the concrete class from the simulator type. Several versions share one class,
        /// for example Prepar3Dv2_3 and Prepar3Dv2_4 both build SimConnectP3Dv2_3.
        /// </summary>
        public static SimConnect Create(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, ClientConfig clientConfig, SimulatorType type = SimulatorType.FSX_SP2)
        {
            SimConnect item;

            switch (type)
            {
                // Both FSX types build the base class through the public constructor, which runs
                // Init at once.
                case SimulatorType.FSX_SP2:
                case SimulatorType.FSX_RTM:
                    item = new SimConnect(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.FSW:
                    item = new FSW.SimConnectFSW(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv1_4:
                    item = new Prepar3D.SimConnectP3Dv1_4(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv2_0:
                    item = new Prepar3D.SimConnectP3Dv2_0(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv2_1:
                case SimulatorType.Prepar3Dv2_2:
                    item = new Prepar3D.SimConnectP3Dv2_1(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv2_3:
                case SimulatorType.Prepar3Dv2_4:
                    item = new Prepar3D.SimConnectP3Dv2_3(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv2_5:
                    item = new Prepar3D.SimConnectP3Dv2_5(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv3_0:
                case SimulatorType.Prepar3Dv3_1:
                    item = new Prepar3D.SimConnectP3Dv3_0(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv3_2:
                    item = new Prepar3D.SimConnectP3Dv3_2(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv3_3:
                    item = new Prepar3D.SimConnectP3Dv3_3(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv3_4:
                    item = new Prepar3D.SimConnectP3Dv3_4(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                case SimulatorType.Prepar3Dv4_0:
                case SimulatorType.Prepar3Dv4_1:
                    item = new Prepar3D.SimConnectP3Dv4(szName, hWnd, UserEventWin32, hEventHandle, clientConfig);
                    break;
                default:
                    // Any type without a case is rejected before an object is created.
                    throw new ArgumentException("Unsupport simulator type in SimConnect constructor.", "type");
            }

            return item;
        }
        /// <summary>
        /// Loads the config for ConfigIndex before chaining to the config overload.
        /// </summary>
        public SimConnect(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, UInt32 ConfigIndex) :this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex)) { }
        /// <summary>
        /// Always records FSX_SP2 as the simulator type, then connects by calling Init.
        /// </summary>
        public SimConnect(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, ClientConfig clientConfig) :this(szName, hWnd, UserEventWin32, hEventHandle, clientConfig, SimulatorType.FSX_SP2)
        {
            this.Init();
        }
        /// <summary>
        /// Only stores settings and creates the helpers; it does not call Init, so nothing is
        /// opened or licensed yet.
        /// </summary>
        protected SimConnect(string szName, IntPtr hWnd, UInt32 UserEventWin32, WaitHandle hEventHandle, ClientConfig clientConfig, SimulatorType type)
        {
            this.szName = szName;
            this.hWnd = hWnd;
            this.UserEventWin32 = UserEventWin32;
            this.hEventHandle = hEventHandle;
            this.clientConfig = clientConfig;

            this._SimType = type;

            this._RealCallbackProvider = new RealCallbackProvider();
            this.IdManager = new LanreTec.Helper.IdManager(this);
        }
        /// <summary>
        /// Casts the message ID enum to UInt32, the key under which the callback provider looks up
        /// the type.
        /// </summary>
        private void AddDispatcher<T0>(SIMCONNECT_RECV_ID dwID) where T0 : SIMCONNECT_RECV
        {
            this._RealCallbackProvider.AddDispatcher<T0>((UInt32)dwID);
        }

        /// <summary>
        /// License check, dispatcher registration, native open and license client registration
        /// happen in this order. If the license check throws, nothing has been opened or added.
        /// </summary>
        protected void Init()
        {
            CheckLicenseState();

            // Register Receivers
            this.AddDispatcher<SIMCONNECT_RECV>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_NULL);
            // Each ID gets the receive type that OnReceiveMessage casts to for the same ID.
            this.AddDispatcher<SIMCONNECT_RECV_EXCEPTION>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EXCEPTION);
            this.AddDispatcher<SIMCONNECT_RECV_OPEN>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_OPEN);
            // QUIT uses the base SIMCONNECT_RECV type, matching OnRecvQuit, which takes a plain
            // SIMCONNECT_RECV.
            this.AddDispatcher<SIMCONNECT_RECV>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_QUIT);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_FILENAME>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_FILENAME);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_FRAME>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_FRAME);
            this.AddDispatcher<SIMCONNECT_RECV_SIMOBJECT_DATA>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SIMOBJECT_DATA);
            this.AddDispatcher<SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SIMOBJECT_DATA_BYTYPE);
            this.AddDispatcher<SIMCONNECT_RECV_WEATHER_OBSERVATION>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_WEATHER_OBSERVATION);
            this.AddDispatcher<SIMCONNECT_RECV_CLOUD_STATE>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CLOUD_STATE);
            this.AddDispatcher<SIMCONNECT_RECV_ASSIGNED_OBJECT_ID>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_ASSIGNED_OBJECT_ID);
            this.AddDispatcher<SIMCONNECT_RECV_RESERVED_KEY>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_RESERVED_KEY);
            this.AddDispatcher<SIMCONNECT_RECV_CUSTOM_ACTION>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CUSTOM_ACTION);
            this.AddDispatcher<SIMCONNECT_RECV_SYSTEM_STATE>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_SYSTEM_STATE);
            this.AddDispatcher<SIMCONNECT_RECV_CLIENT_DATA>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_CLIENT_DATA);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_WEATHER_MODE>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_WEATHER_MODE);
            this.AddDispatcher<SIMCONNECT_RECV_AIRPORT_LIST>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_AIRPORT_LIST);
            this.AddDispatcher<SIMCONNECT_RECV_VOR_LIST>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_VOR_LIST);
            this.AddDispatcher<SIMCONNECT_RECV_NDB_LIST>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_NDB_LIST);
            this.AddDispatcher<SIMCONNECT_RECV_WAYPOINT_LIST>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_WAYPOINT_LIST);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_MULTIPLAYER_SERVER_STARTED>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SERVER_STARTED);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_MULTIPLAYER_CLIENT_STARTED>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_CLIENT_STARTED);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_MULTIPLAYER_SESSION_ENDED>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_MULTIPLAYER_SESSION_ENDED);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_RACE_END>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_RACE_END);
            this.AddDispatcher<SIMCONNECT_RECV_EVENT_RACE_LAP>(SIMCONNECT_RECV_ID.SIMCONNECT_RECV_ID_EVENT_RACE_LAP);


            // Register native callback
            this._AddOnProvider = AddOnProvider.Open(szName, this.clientConfig, SimulatorTypeConverter.ToNative(this.SimType), new Action(this.ProcCallback), new Action<Exception>(this.RaiseInternalError));
            // Paired with RemoveClient in Dispose. It runs only if Open returned without throwing.
            _License.AddClient(this);
        }

        /// <summary>
        /// Called from the native side when data is waiting. It posts nothing itself and only wakes
        /// the caller, who must then call ReceiveMessage.
        /// </summary>
        private void ProcCallback()
        {
            // Both a window and a nonzero message number are needed; SendMessage blocks until the
            // window procedure has handled the message.
            if (this.hWnd != IntPtr.Zero && this.UserEventWin32 != 0)
            {
                SendMessage(this.hWnd, this.UserEventWin32, System.IntPtr.Zero, System.IntPtr.Zero);
            }

            // Not an else branch, so a client set up with both a window and a handle is signalled
            // both ways. The handle must be an EventWaitHandle, such as an AutoResetEvent, or the
            // cast throws.
            if (this.hEventHandle != null)
            {
                ((EventWaitHandle)this.hEventHandle).Set();
            }
        }

        /// <summary>
        /// Hands OnReceiveMessage to the dispatcher; it switches on dwID and raises the matching
        /// OnRecv event, or OnRecvNull for an ID with no case.
        /// </summary>
        public void ReceiveMessage()
        {
            this.ReceiveDispatch(this.OnReceiveMessage);
        }

        public int TestMarshaling()
        {
            return 0;
        }

        #region Struct registration

        /// <summary>
        /// Converts the enum to its UInt32 value so both overloads key the same registration.
        /// </summary>
        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            this.RegisterDataDefineStruct<T>(Convert.ToUInt32(dwID));
        }

        /// <summary>
        /// Registers T under one ID for both the single object and the by-type receive messages, so
        /// data from RequestDataOnSimObject and RequestDataOnSimObjectType decodes to the same
        /// struct.
        /// </summary>
        public virtual void RegisterDataDefineStruct<T>(UInt32 dwID)
        {
            this.RegisterStruct<SIMCONNECT_RECV_SIMOBJECT_DATA, T>(dwID);
            this.RegisterStruct<SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE, T>(dwID);
        }

        public void RegisterStruct<RECV, T>(Enum dwID)
            where RECV : SIMCONNECT_RECV
        {
            this.RegisterStruct<RECV, T>(Convert.ToUInt32(dwID));
        }

        /// <summary>
        /// Links receive type RECV and definition ID dwID to managed type T in the shared callback
        /// provider.
        /// </summary>
        public void RegisterStruct<RECV, T>(UInt32 dwID)
            where RECV : SIMCONNECT_RECV
        {
            this._RealCallbackProvider.RegisterStruct<RECV, T>(dwID);
        }

        #endregion
    }
}
