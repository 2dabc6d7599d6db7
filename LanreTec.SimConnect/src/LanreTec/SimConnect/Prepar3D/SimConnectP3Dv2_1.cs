/*
 * Extends the Prepar3D v2.0 client with the message types and requests added for simulator version
 * 2.1, covering TACAN lists, camera state, goals, mission objectives, flight segments and
 * parameter ranges. Construction runs Init, which first runs the base registrations and then maps
 * each new receive ID to the struct type that carries it. OnReceiveMessage then turns each
 * incoming packet of those IDs into a typed event and hands any other ID to the base class. The
 * request methods pack their arguments with PacketData.Create and send them through PacketSender,
 * tagged with a function ID. Each Enum or ValueType overload converts its argument and forwards to
 * the typed overload.
 */
using System;

namespace LanreTec.SimConnect.Prepar3D
{
public class SimConnectP3Dv2_1 : SimConnectP3Dv2_0
{
    #region SimConnect_RECV events
    /// <summary>
    /// Each delegate and event pair below matches one case in OnReceiveMessage and one registration
    /// in Init. The sender is typed as this class, so handlers can call the 2.1 request methods
    /// without a cast.
    /// </summary>
    public delegate void RecvTacanListEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_TACAN_LIST data);
    public event RecvTacanListEventHandler OnRecvTacanList;
	public delegate void RecvCamera6dofEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_CAMERA_6DOF data);
    public event RecvCamera6dofEventHandler OnRecvCamera6dof;
	public delegate void RecvCameraFovEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_CAMERA_FOV data);
    public event RecvCameraFovEventHandler OnRecvCameraFov;
	public delegate void RecvCameraSensorModeEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_CAMERA_SENSOR_MODE data);
    public event RecvCameraSensorModeEventHandler OnRecvCameraSensorMode;
	public delegate void RecvCameraWindowPositionEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_CAMERA_WINDOW_POSITION data);
    public event RecvCameraWindowPositionEventHandler OnRecvCameraWindowPosition;
	public delegate void RecvCameraWindowSizeEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_CAMERA_WINDOW_SIZE data);
    public event RecvCameraWindowSizeEventHandler OnRecvCameraWindowSize;
	public delegate void RecvMissionObjectCountEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_MISSION_OBJECT_COUNT data);
    public event RecvMissionObjectCountEventHandler OnRecvMissionObjectCount;
	public delegate void RecvGoalEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_GOAL data);
    public event RecvGoalEventHandler OnRecvGoal;
	public delegate void RecvMissionObjectiveEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_MISSION_OBJECTIVE data);
    public event RecvMissionObjectiveEventHandler OnRecvMissionObjective;
	public delegate void RecvFlightSegmentEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_FLIGHT_SEGMENT data);
    public event RecvFlightSegmentEventHandler OnRecvFlightSegment;
	public delegate void RecvParameterRangeEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_PARAMETER_RANGE data);
    public event RecvParameterRangeEventHandler OnRecvParameterRange;
	public delegate void RecvFlightSegmentReadyForGradingEventHandler(SimConnectP3Dv2_1 sender, SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING data);
    public event RecvFlightSegmentReadyForGradingEventHandler OnRecvFlightSegmentReadyForGrading;
    #endregion
    /// <summary>
    /// Loads the ClientConfig stored at ConfigIndex, then chains to the ClientConfig constructor
    /// below. That constructor fixes the simulator type and runs Init.
    /// </summary>
    public SimConnectP3Dv2_1(string szName, IntPtr hWnd, uint UserEventWin32, System.Threading.WaitHandle hEventHandle, uint ConfigIndex) : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
    {
    }

    /// <summary>
    /// Tags the connection as Prepar3Dv2_1 for the base class, then calls Init once the base
    /// constructor has finished.
    /// </summary>
    public SimConnectP3Dv2_1(string szName, IntPtr hWnd, uint UserEventWin32, System.Threading.WaitHandle hEventHandle, ClientConfig ConfigIndex) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv2_1)
    {
        Init();
    }

    /// <summary>
    /// Lets a derived class pass its own simulator type. Unlike the public constructors, this one
    /// does not call Init, so the caller has to run whatever registration it needs itself.
    /// </summary>
    protected SimConnectP3Dv2_1(string szName, IntPtr hWnd, uint UserEventWin32, System.Threading.WaitHandle hEventHandle, ClientConfig ConfigIndex, SimulatorType simType) : base(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, simType)
    {
    }

    #region SimConnect_RECV events
    /// <summary>
    /// Dispatches packets for the twelve 2.1 receive IDs to their events. For one of these IDs with
    /// no subscriber, the packet is dropped and does not reach the base handler.
    /// </summary>
    protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
    {
        // Casting a uint to an enum never checks the value, so an ID with no named member still
        // reaches the switch and goes to the default branch.
        SIMCONNECT_RECV_ID_P3D dwID = (SIMCONNECT_RECV_ID_P3D)pData.dwID;
        switch (dwID) {
			case SIMCONNECT_RECV_ID_P3D.TACAN_LIST:
				// An event with no subscribers is null, so this check keeps the call from
				// throwing. The cast below succeeds only if pData arrived as the struct type
				// registered for this ID in Init; any other type throws InvalidCastException.
				if ((OnRecvTacanList != null)) {
					OnRecvTacanList(this, (SIMCONNECT_RECV_TACAN_LIST)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.CAMERA_6DOF:
				if ((OnRecvCamera6dof != null)) {
					OnRecvCamera6dof(this, (SIMCONNECT_RECV_CAMERA_6DOF)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.CAMERA_FOV:
				if ((OnRecvCameraFov != null)) {
					OnRecvCameraFov(this, (SIMCONNECT_RECV_CAMERA_FOV)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.CAMERA_SENSOR_MODE:
				if ((OnRecvCameraSensorMode != null)) {
					OnRecvCameraSensorMode(this, (SIMCONNECT_RECV_CAMERA_SENSOR_MODE)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.CAMERA_WINDOW_POSITION:
				if ((OnRecvCameraWindowPosition != null)) {
					OnRecvCameraWindowPosition(this, (SIMCONNECT_RECV_CAMERA_WINDOW_POSITION)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.CAMERA_WINDOW_SIZE:
				if ((OnRecvCameraWindowSize != null)) {
					OnRecvCameraWindowSize(this, (SIMCONNECT_RECV_CAMERA_WINDOW_SIZE)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.MISSION_OBJECT_COUNT:
				if ((OnRecvMissionObjectCount != null)) {
					OnRecvMissionObjectCount(this, (SIMCONNECT_RECV_MISSION_OBJECT_COUNT)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.GOAL:
				if ((OnRecvGoal != null)) {
					OnRecvGoal(this, (SIMCONNECT_RECV_GOAL)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.MISSION_OBJECTIVE:
				if ((OnRecvMissionObjective != null)) {
					OnRecvMissionObjective(this, (SIMCONNECT_RECV_MISSION_OBJECTIVE)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.FLIGHT_SEGMENT:
				if ((OnRecvFlightSegment != null)) {
					OnRecvFlightSegment(this, (SIMCONNECT_RECV_FLIGHT_SEGMENT)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.PARAMETER_RANGE:
				if ((OnRecvParameterRange != null)) {
					OnRecvParameterRange(this, (SIMCONNECT_RECV_PARAMETER_RANGE)pData);
				}
				break;
			case SIMCONNECT_RECV_ID_P3D.FLIGHT_SEGMENT_READY_FOR_GRADING:
				if ((OnRecvFlightSegmentReadyForGrading != null)) {
					OnRecvFlightSegmentReadyForGrading(this, (SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING)pData);
				}
				break;
			// Any ID not listed here, including those from earlier simulator versions, is handled
			// by the v2.0 client and its own bases.
			default:
                // fall through to base class handler
                base.OnReceiveMessage(pData, cbData);
                break;
		}
    }
    #endregion

    /// <summary>
    /// Calls base.Init first so that earlier versions' receive types are registered before these
    /// are added. Adding a new message takes three steps: a registration here, a case in
    /// OnReceiveMessage, and an event.
    /// </summary>
    protected void Init()
    {
        base.Init();
        // Maps each receive ID to the struct type that incoming data with that ID is read as.
        // There are twelve pairs, one for each switch case above.
        RegisterRECVStruct<SIMCONNECT_RECV_TACAN_LIST>(SIMCONNECT_RECV_ID_P3D.TACAN_LIST);
        RegisterRECVStruct<SIMCONNECT_RECV_CAMERA_6DOF>(SIMCONNECT_RECV_ID_P3D.CAMERA_6DOF);
        RegisterRECVStruct<SIMCONNECT_RECV_CAMERA_FOV>(SIMCONNECT_RECV_ID_P3D.CAMERA_FOV);
        RegisterRECVStruct<SIMCONNECT_RECV_CAMERA_SENSOR_MODE>(SIMCONNECT_RECV_ID_P3D.CAMERA_SENSOR_MODE);
        RegisterRECVStruct<SIMCONNECT_RECV_CAMERA_WINDOW_POSITION>(SIMCONNECT_RECV_ID_P3D.CAMERA_WINDOW_POSITION);
        RegisterRECVStruct<SIMCONNECT_RECV_CAMERA_WINDOW_SIZE>(SIMCONNECT_RECV_ID_P3D.CAMERA_WINDOW_SIZE);
        RegisterRECVStruct<SIMCONNECT_RECV_MISSION_OBJECT_COUNT>(SIMCONNECT_RECV_ID_P3D.MISSION_OBJECT_COUNT);
        RegisterRECVStruct<SIMCONNECT_RECV_GOAL>(SIMCONNECT_RECV_ID_P3D.GOAL);
        RegisterRECVStruct<SIMCONNECT_RECV_MISSION_OBJECTIVE>(SIMCONNECT_RECV_ID_P3D.MISSION_OBJECTIVE);
        RegisterRECVStruct<SIMCONNECT_RECV_FLIGHT_SEGMENT>(SIMCONNECT_RECV_ID_P3D.FLIGHT_SEGMENT);
        RegisterRECVStruct<SIMCONNECT_RECV_PARAMETER_RANGE>(SIMCONNECT_RECV_ID_P3D.PARAMETER_RANGE);
        RegisterRECVStruct<SIMCONNECT_RECV_FLIGHT_SEGMENT_READY_FOR_GRADING>(SIMCONNECT_RECV_ID_P3D.FLIGHT_SEGMENT_READY_FOR_GRADING);
    }

    /// <summary>
    /// Hides the inherited Create so that callers get this type back. It asks the shared factory
    /// for a Prepar3Dv2_1 client and casts the result, which throws InvalidCastException if the
    /// factory returns a different class.
    /// </summary>
    public new static SimConnectP3Dv2_1 Create(string szName, IntPtr hWnd, uint UserEventWin32, System.Threading.WaitHandle hEventHandle, uint ConfigIndex)
    {
        return (SimConnectP3Dv2_1)SimConnect.Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv2_1);
    }

    /// <summary>
	/// Sets an observer's target.
	/// </summary>
	/// <param name="szName">Name of the observer to configure.</param>
	/// <param name="TargetPosition">A lat/lon position for the target the observer should look at.</param>
    public void SetObserverLookAtEx(string szName, SIMCONNECT_DATA_LATLONALT TargetPosition)
    {
        // The observer name is wrapped in FixedString and packed ahead of the lat/lon/alt target
        // in one packet.
        PacketSender.Send(SimConnectFunctionId.SetObserverLookAtEx, PacketData.Create(new FixedString(szName), TargetPosition));
    }
    /// <summary>
    /// The reply to this request arrives through OnRecvCameraFov, carrying the RequestID given here
    /// so the caller can match it.
    /// </summary>
    public void RequestCameraFov(string szName, uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestCameraFov, PacketData.Create(new FixedString(szName), RequestID));
    }
    /// <summary>
    /// Convert.ToUInt32 uses the enum's underlying value. A member declared as -1 throws
    /// OverflowException instead of wrapping to 4294967295, and the same holds for every Enum
    /// overload in this class.
    /// </summary>
    public void RequestCameraFov(string szName, Enum RequestID)
    {
        RequestCameraFov(szName, Convert.ToUInt32(RequestID));
    }
    public void RequestCameraRelative6DOF(uint RequestID)
    {
        // Only the request ID is sent, passed straight to Send without PacketData.Create.
        // RequestMainCameraFov, RequestMainCameraSensorMode and the count requests do the same.
        PacketSender.Send(SimConnectFunctionId.RequestCameraRelative6DOF, RequestID);
    }
    public void RequestCameraRelative6DOF(Enum RequestID)
    {
        RequestCameraRelative6DOF(Convert.ToUInt32(RequestID));
    }
    /// <summary>
    /// This method has only an Enum overload, and it hands the Enum value to PacketData.Create as
    /// it is rather than converting it first.
    /// </summary>
    public void RequestCameraRelative6DofByName(string szName, Enum RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestCameraRelative6DofByName, PacketData.Create(new FixedString(szName), RequestID));
    }
    public void RequestCameraSensorMode(string szName, uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestCameraSensorMode, PacketData.Create(new FixedString(szName), RequestID));
    }
    public void RequestCameraSensorMode(string szName, Enum RequestID)
    {
        RequestCameraSensorMode(szName, Convert.ToUInt32(RequestID));
    }
    public void RequestCameraWindowPosition(string szName, uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestCameraWindowPosition, PacketData.Create(new FixedString(szName), RequestID));
    }
    public void RequestCameraWindowPosition(string szName, Enum RequestID)
    {
        RequestCameraWindowPosition(szName, Convert.ToUInt32(RequestID));
    }
    public void RequestCameraWindowSize(string szName, uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestCameraWindowSize, PacketData.Create(new FixedString(szName), RequestID));
    }
    public void RequestCameraWindowSize(string szName, Enum RequestID)
    {
        RequestCameraWindowSize(szName, Convert.ToUInt32(RequestID));
    }
    /// <summary>
    /// Needs no camera name, unlike RequestCameraFov, so the packet holds the request ID alone.
    /// </summary>
    public void RequestMainCameraFov(uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestMainCameraFov, RequestID);
    }
    public void RequestMainCameraFov(Enum RequestID)
    {
        RequestMainCameraFov(Convert.ToUInt32(RequestID));
    }
    public void RequestMainCameraSensorMode(uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestMainCameraSensorMode, RequestID);
    }
    public void RequestMainCameraSensorMode(Enum RequestID)
    {
        RequestMainCameraSensorMode(Convert.ToUInt32(RequestID));
    }
    /// <summary>
    /// Packs the request ID first, then the goal's instance GUID.
    /// </summary>
    public void RequestGoalDataByGUID(uint RequestID, Guid guidInstanceID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestGoalDataByGUID, PacketData.Create(RequestID, guidInstanceID));
    }
    /// <summary>
    /// The ValueType argument is unboxed to Guid. A boxed value of another type throws
    /// InvalidCastException, and null throws NullReferenceException. The GUID overloads for mission
    /// objectives, flight segments and ranges behave the same way.
    /// </summary>
    public void RequestGoalDataByGUID(Enum RequestID, ValueType guidInstanceID)
    {
        RequestGoalDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
    }
    /// <summary>
    /// The index is passed as a signed int without any range check here, so a negative or
    /// out-of-range index is sent unchanged.
    /// </summary>
    public void RequestGoalDataByIndex(uint RequestID, int goalIndex)
    {
        PacketSender.Send(SimConnectFunctionId.RequestGoalDataByIndex, PacketData.Create(RequestID, goalIndex));
    }
    public void RequestGoalDataByIndex(Enum RequestID, int goalIndex)
    {
        RequestGoalDataByIndex(Convert.ToUInt32(RequestID), goalIndex);
    }
    /// <summary>
    /// Takes no request ID. The packet holds only the goal GUID and the resolution value, in that
    /// order.
    /// </summary>
    public void ResolveGoal(Guid guidInstanceID, SIMCONNECT_GOAL_RESOLUTION goalResolution)
    {
        PacketSender.Send(SimConnectFunctionId.ResolveGoal, PacketData.Create(guidInstanceID, goalResolution));
    }
    public void ResolveGoal(ValueType guidInstanceID, SIMCONNECT_GOAL_RESOLUTION goalResolution)
    {
        ResolveGoal((Guid)guidInstanceID, goalResolution);
    }
    /// <summary>
    /// Results of this request come back by RequestID; a by-index request can then cover indexes
    /// from 0 up to the returned count minus one.
    /// </summary>
    public void RequestGoalCount(uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestGoalCount, RequestID);
    }
    public void RequestGoalCount(Enum RequestID)
    {
        RequestGoalCount(Convert.ToUInt32(RequestID));
    }
    /// <summary>
    /// Works like RequestGoalCount but for mission objectives. Results of by-index requests are
    /// delivered through OnRecvMissionObjective.
    /// </summary>
    public void RequestMissionObjectiveCount(uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestMissionObjectiveCount, RequestID);
    }
    public void RequestMissionObjectiveCount(Enum RequestID)
    {
        RequestMissionObjectiveCount(Convert.ToUInt32(RequestID));
    }
    public void RequestMissionObjectiveDataByGUID(uint RequestID, Guid guidInstanceID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestMissionObjectiveDataByGUID, PacketData.Create(RequestID, guidInstanceID));
    }
    public void RequestMissionObjectiveDataByGUID(Enum RequestID, ValueType guidInstanceID)
    {
        RequestMissionObjectiveDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
    }
    public void RequestMissionObjectiveDataByIndex(uint RequestID, int missionObjectiveIndex)
    {
        PacketSender.Send(SimConnectFunctionId.RequestMissionObjectiveDataByIndex, PacketData.Create(RequestID, missionObjectiveIndex));
    }
    public void RequestMissionObjectiveDataByIndex(Enum RequestID, int missionObjectiveIndex)
    {
        RequestMissionObjectiveDataByIndex(Convert.ToUInt32(RequestID), missionObjectiveIndex);
    }
    /// <summary>
    /// Flight segment data arrives through OnRecvFlightSegment, and
    /// OnRecvFlightSegmentReadyForGrading is a separate receive ID.
    /// </summary>
    public void RequestFlightSegmentCount(uint RequestID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestFlightSegmentCount, RequestID);
    }
    public void RequestFlightSegmentCount(Enum RequestID)
    {
        RequestFlightSegmentCount(Convert.ToUInt32(RequestID));
    }
    public void RequestFlightSegmentDataByGUID(uint RequestID, Guid guidInstanceID)
    {
        PacketSender.Send(SimConnectFunctionId.RequestFlightSegmentDataByGUID, PacketData.Create(RequestID, guidInstanceID));
    }
    public void RequestFlightSegmentDataByGUID(Enum RequestID, ValueType guidInstanceID)
    {
        RequestFlightSegmentDataByGUID(Convert.ToUInt32(RequestID), (Guid)guidInstanceID);
    }
    public void RequestFlightSegmentDataByIndex(uint RequestID, int flightSegmentIndex)
    {
        PacketSender.Send(SimConnectFunctionId.RequestFlightSegmentDataByIndex, PacketData.Create(RequestID, flightSegmentIndex));
    }
    public void RequestFlightSegmentDataByIndex(Enum RequestID, int flightSegmentIndex)
    {
        RequestFlightSegmentDataByIndex(Convert.ToUInt32(RequestID), flightSegmentIndex);
    }
    /// <summary>
    /// Packs three values, in the order request ID, flight segment GUID and range index. Results
    /// for this ID are registered to arrive as SIMCONNECT_RECV_PARAMETER_RANGE through
    /// OnRecvParameterRange.
    /// </summary>
    public void RequestFlightSegmentRangeData(uint RequestID, Guid guidInstanceID, int rangeIndex)
    {
        PacketSender.Send(SimConnectFunctionId.RequestFlightSegmentRangeData, PacketData.Create(RequestID, guidInstanceID, rangeIndex));
    }
    /// <summary>
    /// Unboxes the GUID and converts the enum ID, then forwards, with the same exceptions as the
    /// other ValueType and Enum overloads.
    /// </summary>
    public void RequestFlightSegmentRangeData(Enum RequestID, ValueType guidInstanceID, int rangeIndex)
    {
        RequestFlightSegmentRangeData(Convert.ToUInt32(RequestID), (Guid)guidInstanceID, rangeIndex);
    }
}
}
