using System;
using System.Threading;
using System.Runtime.InteropServices;

using LanreTec.DataAccess.Simulator.SimConnect.Prepar3D.Structures;
using LanreTec.SimConnect.Structures;

namespace LanreTec.SimConnect.Prepar3D
{
    /// <summary>
    /// Client for the 2.3 simulator release. It adds goal, flight-analysis, landing-trigger and
    /// session-duration requests, and it raises events for their replies on top of the 2.1 client.
    /// </summary>
    public class SimConnectP3Dv2_3 : SimConnectP3Dv2_1
    {
        /// <summary>
        /// Loads the client configuration for this index, then chains to the overload below.
        /// Registration therefore happens exactly once, through that overload's Init call.
        /// </summary>
        public SimConnectP3Dv2_3(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            uint ConfigIndex)
            : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
        {
        }

        /// <summary>
        /// Public entry point. It tags the connection as the 2.3 simulator type and then registers
        /// this level's reply structures.
        /// </summary>
        public SimConnectP3Dv2_3(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            ClientConfig ConfigIndex)
            : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv2_3)
        {
            // Only the public constructors call Init. A subclass that calls this Init again would
            // register every 2.3 structure twice.
            Init();
        }

        /// <summary>
        /// For subclasses only. It deliberately skips Init, because the subclass's own Init calls
        /// base.Init, so each level registers once. Calling Init here as well would run it twice.
        /// </summary>
        protected SimConnectP3Dv2_3(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            ClientConfig ConfigIndex, SimulatorType SimulatorType) :
            base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType)
        {
        }


        #region DLL EVENT DEFINITIONS

        /// <summary>
        /// Receive Goal Pair - handle with event OnRecvGoalPair
        /// Receive Event Flight Analysis Diagrams - handle with event OnRecvEventFlightAnalysisDiagrams
        /// Receive Landing Trigger Info - handle with event OnRecvLandingTriggerInfo
        /// Receive Landing Info - handle with event OnRecvLandingInfo
        /// Receive Session Duration - handle with event OnRecvSessionDuration
        /// Any other message is passed on to the base class
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="cbData"></param>
        protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
        {
            // The raw id is read as the simulator-specific enum. Ids this level doesn't list go to
            // the default branch rather than being dropped.
            var recvEx = (SIMCONNECT_RECV_ID_P3D)pData.dwID;

            switch (recvEx)
            {
                // Every id handled here must also be registered in Init, so the two lists need to
                // stay in step.
                case SIMCONNECT_RECV_ID_P3D.GOAL_PAIR:
                    // With no subscriber the reply is discarded. Only ids that are not matched
                    // reach the base class.
                    OnRecvGoalPair?.Invoke(this, (SIMCONNECT_RECV_GOAL_PAIR)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.EVENT_FLIGHT_ANALYSIS_DIAGRAMS:
                    OnRecvEventFlightAnalysisDiagrams?.Invoke(this,
                        (SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.LANDING_TRIGGER_INFO:
                    OnRecvLandingTriggerInfo?.Invoke(this,
                        (SIMCONNECT_RECV_LANDING_TRIGGER_INFO)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.LANDING_INFO:
                    OnRecvLandingInfo?.Invoke(this, (SIMCONNECT_RECV_LANDING_INFO)pData);
                    break;
                case SIMCONNECT_RECV_ID_P3D.SESSION_DURATION:
                    OnRecvSessionDuration?.Invoke(this, (SIMCONNECT_RECV_SESSION_DURATION)pData);
                    break;
                // Passes unmatched ids up the chain, so the most derived level gets the first
                // chance at each id.
                default:
                    base.OnReceiveMessage(pData, cbData);
                    break;
            }
        }

        /// <summary>
        /// This hides the base Init rather than overriding it, so which Init runs depends on the
        /// static type. Calling base.Init first keeps the base registrations ahead of the 2.3 ones.
        /// </summary>
        protected void Init()
        {
            base.Init();


            RegisterRECVStruct<SIMCONNECT_RECV_GOAL_PAIR>(SIMCONNECT_RECV_ID_P3D.GOAL_PAIR);
            RegisterRECVStruct<SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS>(
                SIMCONNECT_RECV_ID_P3D.EVENT_FLIGHT_ANALYSIS_DIAGRAMS);
            RegisterRECVStruct<SIMCONNECT_RECV_LANDING_TRIGGER_INFO>(
                SIMCONNECT_RECV_ID_P3D.LANDING_TRIGGER_INFO);
            RegisterRECVStruct<SIMCONNECT_RECV_LANDING_INFO>(SIMCONNECT_RECV_ID_P3D.LANDING_INFO);
            RegisterRECVStruct<SIMCONNECT_RECV_SESSION_DURATION>(SIMCONNECT_RECV_ID_P3D.SESSION_DURATION);
        }

        #region RECEIVE EVENTS

        /// <summary>
        /// Send REQUEST_CHILD_GOAL_DATA_BY_INDEX, with all the relevant attributes, waits for OnRecvGoalPair event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="parentGuidInstanceID"></param>
        /// <param name="goalIndex"></param>
        public void RequestChildGoalDataByIndex(Enum RequestID, ValueType parentGuidInstanceID, int goalIndex)
        {
            // Convert.ToUInt32 throws OverflowException when the enum's underlying value is
            // negative or larger than uint. The Guid unboxing throws NullReferenceException on
            // null and InvalidCastException when the argument is not a boxed Guid.
            RequestChildGoalDataByIndex(Convert.ToUInt32(RequestID), (Guid)parentGuidInstanceID, goalIndex);
        }


        /// <summary>
        /// Send REQUEST_CHILD_GOAL_DATA_BY_INDEX, with all the relevant attributes, waits for OnRecvGoalPair event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="parentGuidInstanceID"></param>
        /// <param name="goalIndex"></param>
        public void RequestChildGoalDataByIndex(uint RequestID, Guid parentGuidInstanceID, int goalIndex)
        {
            // The reply arrives later and asynchronously through OnRecvGoalPair. It carries the
            // same RequestID, so callers should use distinct ids to tell concurrent requests
            // apart.
            SimConnect_RequestChildGoalDataByIndex(hSimConnect, RequestID, parentGuidInstanceID, goalIndex);
        }


        /// <summary>
        /// Send GENERATE_FLIGHT_ANALYSIS_DIAGRAMS, waits for OnRecvEventFlightAnalysisDiagrams event
        /// </summary>
        public void GenerateFlightAnalysisDiagrams()
        {
            SimConnect_GenerateFlightAnalysisDiagrams(hSimConnect);
        }


        /// <summary>
        /// Send REQUEST_LANDING_TRIGGER_COUNT, with all the relevant attributes, waits for OnRecvLandingTriggerInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        public void RequestLandingTriggerCount(Enum RequestID)
        {
            // A negative enum value throws OverflowException here, before anything is sent.
            RequestLandingTriggerCount(Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Send REQUEST_LANDING_TRIGGER_COUNT, with all the relevant attributes, waits for OnRecvLandingTriggerInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        public void RequestLandingTriggerCount(uint RequestID)
        {
            SimConnect_RequestLandingTriggerCount(hSimConnect, RequestID);
        }


        /// <summary>
        /// Sends REQUEST_LANDING_TRIGGER_LANDING_INFO_COUNT, with all the relevant attributes, waits for OnRecvLandingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="landingTriggerIndex"></param>
        public void RequestLandingTriggerLandingInfoCount(Enum RequestID, int landingTriggerIndex)
        {
            // The enum overload only converts the id. The trigger index is passed on unchanged and
            // is not range-checked.
            RequestLandingTriggerLandingInfoCount(Convert.ToUInt32(RequestID), landingTriggerIndex);
        }


        /// <summary>
        /// Sends REQUEST_LANDING_TRIGGER_LANDING_INFO_COUNT, with all the relevant attributes, waits for OnRecvLandingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="landingTriggerIndex"></param>
        public void RequestLandingTriggerLandingInfoCount(uint RequestID,  int landingTriggerIndex)
        {
            SimConnect_RequestLandingTriggerLandingInfoCount(hSimConnect, RequestID, landingTriggerIndex);
        }



        /// <summary>
        /// Sends REQUEST_LANDING_TRIGGER_LANDING_INFO_BY_INDEX, with all the relevant attributes, waits for OnRecvLandingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="landingTriggerInstanceID"></param>
        /// <param name="landingIndex"></param>
        public void RequestLandingTriggerLandingInfoByIndex(Enum RequestID, ValueType landingTriggerInstanceID,
            int landingIndex)
        {
            // The boxed argument must be exactly a Guid. A null or any other value type throws
            // before the request is sent.
            RequestLandingTriggerLandingInfoByIndex(Convert.ToUInt32(RequestID), (Guid)landingTriggerInstanceID, landingIndex);
        }


        /// <summary>
        /// Sends REQUEST_LANDING_TRIGGER_LANDING_INFO_BY_INDEX, with all the relevant attributes, waits for OnRecvLandingInfo event
        /// </summary>
        /// <param name="RequestID"></param>
        /// <param name="landingTriggerInstanceID"></param>
        /// <param name="landingIndex"></param>
        public void RequestLandingTriggerLandingInfoByIndex(uint RequestID, Guid landingTriggerInstanceID, int landingIndex)
        {
            // The landing index is not validated here. Values outside the trigger's landing count
            // go to the simulator as they are.
            SimConnect_RequestLandingTriggerLandingInfoByIndex(hSimConnect, RequestID, landingTriggerInstanceID, landingIndex);
        }


        /// <summary>
        /// Send REQUEST_SESSION_DURATION, waits for OnRecvSessionDuration event
        /// </summary>
        /// <param name="RequestID"></param>
        public void RequestSessionDuration(Enum RequestID)
        {
            // A negative enum value throws OverflowException here, before anything is sent.
            RequestSessionDuration(Convert.ToUInt32(RequestID));
        }


        /// <summary>
        /// Send REQUEST_SESSION_DURATION, waits for OnRecvSessionDuration event
        /// </summary>
        /// <param name="RequestID"></param>
        public void RequestSessionDuration(uint RequestID)
        {
            SimConnect_RequestSessionDuration(hSimConnect, RequestID);
        }


        #endregion

        #endregion

        #region EVENT HANDLERS AND COLLECTIONS

        public delegate void RecvGoalPairEventHandler(SimConnectP3Dv2_3 sender, SIMCONNECT_RECV_GOAL_PAIR data);

        public event RecvGoalPairEventHandler OnRecvGoalPair;


        public delegate void RecvEventFlightAnalysisDiagramsEventHandler(SimConnectP3Dv2_3 sender,
            SIMCONNECT_RECV_EVENT_FLIGHT_ANALYSIS_DIAGRAMS data);

        public event RecvEventFlightAnalysisDiagramsEventHandler OnRecvEventFlightAnalysisDiagrams;


        public delegate void RecvLandingTriggerInfoEventHandler(SimConnectP3Dv2_3 sender,
            SIMCONNECT_RECV_LANDING_TRIGGER_INFO data);

        public event RecvLandingTriggerInfoEventHandler OnRecvLandingTriggerInfo;


        public delegate void RecvLandingInfoEventHandler(SimConnectP3Dv2_3 sender,
            SIMCONNECT_RECV_LANDING_INFO data);

        public event RecvLandingInfoEventHandler OnRecvLandingInfo;


        public delegate void RecvSessionDurationEventHandler(SimConnectP3Dv2_3 sender,
            SIMCONNECT_RECV_SESSION_DURATION data);

        public event RecvSessionDurationEventHandler OnRecvSessionDuration;

        #endregion

        #region FACTORY METHODS

        /// <summary>
        /// The shared factory builds the instance from the simulator type. The cast throws
        /// InvalidCastException if that factory returns anything other than a 2.3 client.
        /// </summary>
        public static SimConnectP3Dv2_3 Create(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle,
            uint ConfigIndex)
        {
            return (SimConnectP3Dv2_3)Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex,
                SimulatorType.Prepar3Dv2_3);
        }

        #endregion
    }



}
