/*
 * Extends the base SimConnect client with the FSW simulator's extra receive messages and request
 * calls. Construction loads or takes a client configuration, passes SimulatorType.FSW to the base
 * constructor, and then runs Init, which registers each FSW receive ID with DataMarshaller.
 * Incoming messages reach the OnReceiveMessage override, which switches on the numeric ID, casts
 * the message to the matching receive type and raises the matching event; IDs it does not know go
 * to the base class. Each outgoing call packs its arguments in order and hands them to
 * NativeCall.Invoke with a SimConnectFunction selector, and most calls have an Enum overload that
 * converts the ID to uint and forwards to the uint version. Calls that carry variable data first
 * turn it into a byte array and send it alongside the packed arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace LanreTec.SimConnect.FSW
{
  /// <summary>
  /// managed SimConnect object
  /// </summary>
  public class SimConnectFSW : SimConnect
  {
    /// <summary>
    /// Holds uint.MaxValue (0xFFFFFFFF), the largest value a uint comm id can take, so it fits any
    /// uint ATCCommID parameter, such as those of ATCSubscribeToMessages and
    /// ATCUnsubscribeToMessages.
    /// </summary>
    public const uint SIMCONNECT_ATC_COMMID_ALL = 4294967295;
    /// <summary>
    /// Raised by OnReceiveMessage for the object add/remove ID. Unlike the other FSW events, the
    /// same message is then also handed to base.OnReceiveMessage, after this event's handlers have
    /// returned.
    /// </summary>
    public event SimConnectFSW.RecvEventObjectAddremoveEventHandler OnRecvEventObjectAddremove;
    /// <summary>
    /// This event and the ones after it are raised synchronously on whatever thread runs
    /// OnReceiveMessage, with this instance as sender. Messages for their IDs are not passed on to
    /// the base class.
    /// </summary>
    public event SimConnectFSW.RecvMissionActionEventHandler OnRecvMissionAction;
    public event SimConnectFSW.RecvObjectAtPointEventHandler OnRecvObjectAtPoint;
    public event SimConnectFSW.RecvCameraViewEventHandler OnRecvCameraView;
    public event SimConnectFSW.RecvEventRawmouseEventHandler OnRecvEventRawmouse;
    public event SimConnectFSW.RecvAudioResponseEventHandler OnRecvAudioResponse;
    public event SimConnectFSW.RecvAudioEndEventHandler OnRecvAudioEnd;
    public event SimConnectFSW.RecvAtcAgentListEventHandler OnRecvAtcAgentList;
    public event SimConnectFSW.RecvAtcPacketEventHandler OnRecvAtcPacket;
    public event SimConnectFSW.RecvAtcMenuEventHandler OnRecvAtcMenu;
    public event SimConnectFSW.RecvAtcMessageEventHandler OnRecvAtcMessage;
    public event SimConnectFSW.RecvAtcClearanceEventHandler OnRecvAtcClearance;
    public event SimConnectFSW.RecvAtcUserParkedEventHandler OnRecvAtcUserParked;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="szName">Name of the client</param>
    /// <param name="hWnd">Window to recieve windows messages</param>
    /// <param name="UserEventWin32">Windows message to listen for from simconnect</param>
    /// <param name="hEventHandle">alternative to hwnd, using an event handle such as from a new thread</param>
    /// <param name="ConfigIndex">what simconnect configuration to use</param>
    public SimConnectFSW(
      string szName,
      IntPtr hWnd,
      uint UserEventWin32,
      WaitHandle hEventHandle,
      uint ConfigIndex)
      : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
    {
    }

    /// <summary>
    /// Passes SimulatorType.FSW to the base constructor and then runs Init. The ConfigIndex
    /// constructor above also ends here, once ClientConfig.Load has turned the index into a
    /// ClientConfig.
    /// </summary>
    public SimConnectFSW(
      string szName,
      IntPtr hWnd,
      uint UserEventWin32,
      WaitHandle hEventHandle,
      ClientConfig clientConfig)
      : base(szName, hWnd, UserEventWin32, hEventHandle, clientConfig, SimulatorType.FSW)
    {
      // Runs only after the base constructor has completed. Without this call, none of the FSW
      // receive IDs would be registered with DataMarshaller.
      this.Init();
    }

    /// <summary>
    /// Casts the FSW receive ID enum to its numeric value and registers T with DataMarshaller under
    /// that number. The generic constraint means T must derive from SIMCONNECT_RECV, and this is
    /// checked at compile time.
    /// </summary>
    private void SetRecvIDCallback<T>(SIMCONNECT_RECV_ID_FSW recvId) where T : SIMCONNECT_RECV
    {
      DataMarshaller.AddDispatcher<T>((uint) recvId);
    }

    /// <summary>
    /// The constructor calls this directly. It first runs base.Init and then registers the thirteen
    /// FSW receive IDs, each paired with the receive type that OnReceiveMessage later casts
    /// messages with that ID to.
    /// </summary>
    protected void Init()
    {
      // Base registrations are done first, so both base and FSW IDs are registered by the time
      // Init returns.
      base.Init();
      // The add/remove ID uses the FSW-specific SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_FSW type.
      // For every ID, the type registered here and the type cast to in OnReceiveMessage must stay
      // the same.
      this.SetRecvIDCallback<SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_FSW>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE);
      this.SetRecvIDCallback<SIMCONNECT_RECV_MISSION_ACTION>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_MISSION_ACTION);
      this.SetRecvIDCallback<SIMCONNECT_RECV_OBJECT_AT_POINT>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_OBJECT_AT_POINT);
      this.SetRecvIDCallback<SIMCONNECT_RECV_CAMERA_VIEW>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_CAMERA_VIEW);
      this.SetRecvIDCallback<SIMCONNECT_RECV_EVENT_RAWMOUSE>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_EVENT_RAWMOUSE);
      this.SetRecvIDCallback<SIMCONNECT_RECV_AUDIO_RESPONSE>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_AUDIO_RESPONSE);
      this.SetRecvIDCallback<SIMCONNECT_RECV_AUDIO_END>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_AUDIO_END);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_AGENT_LIST>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_AGENT_LIST);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_PACKET>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_PACKET);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_MENU>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_MENU);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_MESSAGE>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_MESSAGE);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_CLEARANCE>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_CLEARANCE);
      this.SetRecvIDCallback<SIMCONNECT_RECV_ATC_USER_PARKED>(SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_USER_PARKED);
    }

    /// <summary>
    /// Override SimConnect.OnReceiveMessage to raise the SimConnectFSW-specific message receipt events
    /// </summary>
    protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
    {
      // Casting the numeric dwID to the FSW enum never throws. Any ID without a case, including
      // IDs defined only by the base, falls to the default branch.
      switch ((SIMCONNECT_RECV_ID_FSW) pData.dwID)
      {
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_EVENT_OBJECT_ADDREMOVE:
          // Each case copies the event's delegate into a local before the null check. A handler
          // removed on another thread between the check and the call therefore cannot leave a null
          // delegate to invoke.
          SimConnectFSW.RecvEventObjectAddremoveEventHandler objectAddremove = this.OnRecvEventObjectAddremove;
          if (objectAddremove != null)
          {
            // The cast to the concrete receive type throws InvalidCastException if pData is not
            // that type, so it depends on the dispatcher registered for this ID in Init.
            objectAddremove(this, (SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_FSW) pData);
          }
          // This is the only FSW case that also forwards to the base handler. It does so whether
          // or not an FSW subscriber exists, so with no subscribers the message still reaches
          // base.OnReceiveMessage.
          base.OnReceiveMessage(pData, cbData);
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_MISSION_ACTION:
          // With no subscriber, the message is dropped here: no event is raised and nothing is
          // passed to the base. The cases below follow the same pattern.
          SimConnectFSW.RecvMissionActionEventHandler missionAction = this.OnRecvMissionAction;
          if (missionAction != null)
          {
            missionAction(this, (SIMCONNECT_RECV_MISSION_ACTION) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_OBJECT_AT_POINT:
          SimConnectFSW.RecvObjectAtPointEventHandler objectAtPoint = this.OnRecvObjectAtPoint;
          if (objectAtPoint != null)
          {
            objectAtPoint(this, (SIMCONNECT_RECV_OBJECT_AT_POINT) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_CAMERA_VIEW:
          SimConnectFSW.RecvCameraViewEventHandler cameraView = this.OnRecvCameraView;
          if (cameraView != null)
          {
            cameraView(this, (SIMCONNECT_RECV_CAMERA_VIEW) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_EVENT_RAWMOUSE:
          SimConnectFSW.RecvEventRawmouseEventHandler eventRawmouse = this.OnRecvEventRawmouse;
          if (eventRawmouse != null)
          {
            eventRawmouse(this, (SIMCONNECT_RECV_EVENT_RAWMOUSE) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_AUDIO_RESPONSE:
          SimConnectFSW.RecvAudioResponseEventHandler audioResponse = this.OnRecvAudioResponse;
          if (audioResponse != null)
          {
            audioResponse(this, (SIMCONNECT_RECV_AUDIO_RESPONSE) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_AUDIO_END:
          SimConnectFSW.RecvAudioEndEventHandler audioEnd = this.OnRecvAudioEnd;
          if (audioEnd != null)
          {
            audioEnd(this, (SIMCONNECT_RECV_AUDIO_END) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_AGENT_LIST:
          SimConnectFSW.RecvAtcAgentListEventHandler atcAgentList = this.OnRecvAtcAgentList;
          if (atcAgentList != null)
          {
            atcAgentList(this, (SIMCONNECT_RECV_ATC_AGENT_LIST) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_PACKET:
          SimConnectFSW.RecvAtcPacketEventHandler atcPacket = this.OnRecvAtcPacket;
          if (atcPacket != null)
          {
            atcPacket(this, (SIMCONNECT_RECV_ATC_PACKET) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_MENU:
          SimConnectFSW.RecvAtcMenuEventHandler atcMenu = this.OnRecvAtcMenu;
          if (atcMenu != null)
          {
            atcMenu(this, (SIMCONNECT_RECV_ATC_MENU) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_MESSAGE:
          SimConnectFSW.RecvAtcMessageEventHandler atcMessage = this.OnRecvAtcMessage;
          if (atcMessage != null)
          {
            atcMessage(this, (SIMCONNECT_RECV_ATC_MESSAGE) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_CLEARANCE:
          SimConnectFSW.RecvAtcClearanceEventHandler atcClearance = this.OnRecvAtcClearance;
          if (atcClearance != null)
          {
            atcClearance(this, (SIMCONNECT_RECV_ATC_CLEARANCE) pData);
            break;
          }
          break;
        case SIMCONNECT_RECV_ID_FSW.SIMCONNECT_RECV_ID_ATC_USER_PARKED:
          SimConnectFSW.RecvAtcUserParkedEventHandler atcUserParked = this.OnRecvAtcUserParked;
          if (atcUserParked != null)
          {
            atcUserParked(this, (SIMCONNECT_RECV_ATC_USER_PARKED) pData);
            break;
          }
          break;
        default:
          // IDs not handled above, such as the shared base IDs, go to the base implementation
          // unchanged, along with the original cbData size.
          base.OnReceiveMessage(pData, cbData);
          break;
      }
    }

    /// <summary>
    /// Hides the base static Create and passes SimulatorType.FSW. The cast throws
    /// InvalidCastException if the base factory returns any other type, and a null result passes
    /// through as null.
    /// </summary>
    public static new SimConnectFSW Create(
      string szName,
      IntPtr hWnd,
      uint UserEventWin32,
      WaitHandle hEventHandle,
      uint ConfigIndex)
    {
      return (SimConnectFSW) SimConnect.Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.FSW);
    }

    /// <summary>Request Data On Sim Object Type</summary>
    public void RequestDataOnSimObjectType(
      Enum RequestID,
      Enum DefineID,
      uint dwRadiusMeters,
      SIMCONNECT_SIMOBJECT_TYPE_FSW type)
    {
      // Convert.ToUInt32 takes the enum's underlying value; for example, a member with value 7
      // becomes 7u. A negative underlying value throws OverflowException, and a null Enum becomes
      // 0. The other Enum overloads convert the same way.
      this.RequestDataOnSimObjectType(Convert.ToUInt32(RequestID), Convert.ToUInt32(DefineID), dwRadiusMeters, type);
    }

    /// <summary>Request Data On Sim Object Type</summary>
    public void RequestDataOnSimObjectType(
      uint RequestID,
      uint DefineID,
      uint dwRadiusMeters,
      SIMCONNECT_SIMOBJECT_TYPE_FSW type)
    {
      // The four values are packed in parameter order (request id, define id, radius, object type)
      // and passed to NativeCall.Invoke with the selector. The pack's type arguments fix each
      // slot's type, so reordering or retyping them changes what is sent.
      NativeCall.Invoke<SimConnectFunction, ArgPack4<uint, uint, uint, SIMCONNECT_SIMOBJECT_TYPE_FSW>>(SimConnectFunction.RequestDataOnSimObjectType, ArgPack.Create<uint, uint, uint, SIMCONNECT_SIMOBJECT_TYPE_FSW>(RequestID, DefineID, dwRadiusMeters, type));
    }

    /// <summary>ATC Subscribe To Messages</summary>
    public void ATCSubscribeToMessages(uint ATCCommID, Enum RequestID)
    {
      this.ATCSubscribeToMessages(ATCCommID, Convert.ToUInt32(RequestID));
    }

    /// <summary>ATC Subscribe To Messages</summary>
    public void ATCSubscribeToMessages(uint ATCCommID, uint RequestID)
    {
      // ATCCommID comes first and the request id second. This is the reverse of the request-first
      // order used by calls such as GetVoiceVolume.
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, uint>>(SimConnectFunction.ATCSubscribeToMessages, ArgPack.Create<uint, uint>(ATCCommID, RequestID));
    }

    /// <summary>ATC Unsubscribe To Messages</summary>
    public void ATCUnsubscribeToMessages(uint ATCCommID)
    {
      // A lone argument is passed as the Invoke type argument itself, with no ArgPack wrapper. The
      // single-argument calls below do the same.
      NativeCall.Invoke<SimConnectFunction, uint>(SimConnectFunction.ATCUnsubscribeToMessages, ATCCommID);
    }

    /// <summary>ATC Unregister Agent</summary>
    public void ATCUnregisterAgent(uint dwAgentID)
    {
      NativeCall.Invoke<SimConnectFunction, uint>(SimConnectFunction.ATCUnregisterAgent, dwAgentID);
    }

    /// <summary>ATC Get Current Clearance</summary>
    public void ATCGetCurrentClearance(
      uint dwObjectID,
      Enum dwRequestID,
      SIMCONNECT_CLIENT_DATA_PERIOD Period)
    {
      this.ATCGetCurrentClearance(dwObjectID, Convert.ToUInt32(dwRequestID), Period);
    }

    /// <summary>ATC Get Current Clearance</summary>
    public void ATCGetCurrentClearance(
      uint dwObjectID,
      uint dwRequestID,
      SIMCONNECT_CLIENT_DATA_PERIOD Period)
    {
      // Period is the SIMCONNECT_CLIENT_DATA_PERIOD enum and goes into the third slot, after the
      // object id and the request id.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<uint, uint, SIMCONNECT_CLIENT_DATA_PERIOD>>(SimConnectFunction.ATCGetCurrentClearance, ArgPack.Create<uint, uint, SIMCONNECT_CLIENT_DATA_PERIOD>(dwObjectID, dwRequestID, Period));
    }

    /// <summary>ATC Send Text Message</summary>
    public void ATCSendTextMessage(
      SIMCONNECT_ATC_TEXT_MESSAGE_TYPE dwMessageType,
      float fDuration,
      string szMessage)
    {
      // The message text is wrapped in TextString before packing, because that wrapper type, not
      // string, is what the third slot declares. The float duration sits between the message type
      // and the text.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<SIMCONNECT_ATC_TEXT_MESSAGE_TYPE, float, TextString>>(SimConnectFunction.ATCSendTextMessage, ArgPack.Create<SIMCONNECT_ATC_TEXT_MESSAGE_TYPE, float, TextString>(dwMessageType, fDuration, new TextString(szMessage)));
    }

    /// <summary>ATC Send Voice Mesasge</summary>
    public void ATCSendVoiceMessage(
      uint ATCFromID,
      uint ATCToID,
      uint dwCommUnit,
      uint dwMessageID)
    {
      // All four ids are plain uints, so a swapped From/To pair still compiles. The values are
      // sent in exactly the order written here.
      NativeCall.Invoke<SimConnectFunction, ArgPack4<uint, uint, uint, uint>>(SimConnectFunction.ATCSendVoiceMessage, ArgPack.Create<uint, uint, uint, uint>(ATCFromID, ATCToID, dwCommUnit, dwMessageID));
    }

    /// <summary>ATC Request List Of All Active Agents Matching Search Filter</summary>
    public void ATCRequestAgentList(
      SIMCONNECT_ATC_AGENT_TYPE dwType,
      uint dwFrequencyKHz,
      string szName,
      Enum RequestID)
    {
      this.ATCRequestAgentList(dwType, dwFrequencyKHz, szName, Convert.ToUInt32(RequestID));
    }

    /// <summary>ATC Request List Of All Active Agents Matching Search Filter</summary>
    public void ATCRequestAgentList(
      SIMCONNECT_ATC_AGENT_TYPE dwType,
      uint dwFrequencyKHz,
      string szName,
      uint RequestID)
    {
      // The name filter is wrapped in NameString, not the TextString used by ATCSendTextMessage
      // and Draw3DText. Each string must keep the wrapper its slot declares.
      NativeCall.Invoke<SimConnectFunction, ArgPack4<SIMCONNECT_ATC_AGENT_TYPE, uint, NameString, uint>>(SimConnectFunction.ATCRequestAgentList, ArgPack.Create<SIMCONNECT_ATC_AGENT_TYPE, uint, NameString, uint>(dwType, dwFrequencyKHz, new NameString(szName), RequestID));
    }

    /// <summary>ATC Choose Menu Item</summary>
    public void ATCChooseMenuItem(SIMCONNECT_ATC_MENU_OPTIONS iMenuChoice)
    {
      NativeCall.Invoke<SimConnectFunction, SIMCONNECT_ATC_MENU_OPTIONS>(SimConnectFunction.ATCChooseMenuItem, iMenuChoice);
    }

    /// <summary>ATC Register An New Agent With Specified Id</summary>
    public void ATCRegisterAgent(
      SIMCONNECT_ATC_AGENT_TYPE dwType,
      uint dwFrequencyKHz,
      string szName,
      string szAirportList,
      Enum RequestID)
    {
      this.ATCRegisterAgent(dwType, dwFrequencyKHz, szName, szAirportList, Convert.ToUInt32(RequestID));
    }

    /// <summary>ATC Register An New Agent With Specified Id</summary>
    public void ATCRegisterAgent(
      SIMCONNECT_ATC_AGENT_TYPE dwType,
      uint dwFrequencyKHz,
      string szName,
      string szAirportList,
      uint RequestID)
    {
      // The agent name and the airport list both use NameString and fill the third and fourth
      // slots, ahead of the request id.
      NativeCall.Invoke<SimConnectFunction, ArgPack5<SIMCONNECT_ATC_AGENT_TYPE, uint, NameString, NameString, uint>>(SimConnectFunction.ATCRegisterAgent, ArgPack.Create<SIMCONNECT_ATC_AGENT_TYPE, uint, NameString, NameString, uint>(dwType, dwFrequencyKHz, new NameString(szName), new NameString(szAirportList), RequestID));
    }

    /// <summary>Request Current Camera View</summary>
    public void CameraGetCurrentView(Enum RequestID)
    {
      this.CameraGetCurrentView(Convert.ToUInt32(RequestID));
    }

    /// <summary>Request Current Camera View</summary>
    public void CameraGetCurrentView(uint RequestID)
    {
      NativeCall.Invoke<SimConnectFunction, uint>(SimConnectFunction.CameraGetCurrentView, RequestID);
    }

    /// <summary>Request Change To Specific View</summary>
    public void CameraSetCurrentView(
      SIMCONNECT_DATA_CAMERA_VIEW ViewToSet,
      [MarshalAs(UnmanagedType.U1)] bool bActivate,
      [MarshalAs(UnmanagedType.U1)] bool bForce)
    {
      // The two flags follow the view value as bool slots, activate first and force second.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<SIMCONNECT_DATA_CAMERA_VIEW, bool, bool>>(SimConnectFunction.CameraSetCurrentView, ArgPack.Create<SIMCONNECT_DATA_CAMERA_VIEW, bool, bool>(ViewToSet, bActivate, bForce));
    }

    /// <summary>Stop Camera And Free Associated Resources</summary>
    public void CameraRemove(ValueType gCustomCameraGUID)
    {
      // Unboxes the ValueType to Guid. A boxed value of any other type throws
      // InvalidCastException, and null throws NullReferenceException.
      this.CameraRemove((Guid) gCustomCameraGUID);
    }

    /// <summary>Stop Camera And Free Associated Resources</summary>
    public void CameraRemove(Guid gCustomCameraGUID)
    {
      // The Guid is passed by value as the only argument.
      NativeCall.Invoke<SimConnectFunction, Guid>(SimConnectFunction.CameraRemove, gCustomCameraGUID);
    }

    /// <summary>Draws Lines In 3d In The Simulator</summary>
    public void Draw3DLines(
      Enum DefineID,
      SIMCONNECT_DATA_INITPOSITION LinePosition,
      [MarshalAs(UnmanagedType.U1)] bool bAltIsAGL,
      object pDataSet)
    {
      // Only DefineID is converted; pDataSet is forwarded untouched to the uint overload.
      this.Draw3DLines(Convert.ToUInt32(DefineID), LinePosition, bAltIsAGL, pDataSet);
    }

    /// <summary>Draws Lines In 3d In The Simulator</summary>
    public void Draw3DLines(
      uint DefineID,
      SIMCONNECT_DATA_INITPOSITION LinePosition,
      [MarshalAs(UnmanagedType.U1)] bool bAltIsAGL,
      object pDataSet)
    {
      uint pdwSendID;
      uint pdwBuildIndex;
      // DataMarshaller.ToBytes serialises pDataSet into a byte payload and also returns a send id
      // and a build index through its out parameters.
      byte[] data = DataMarshaller.ToBytes(pDataSet, out pdwSendID, out pdwBuildIndex);
      // DefineID, position and the AGL flag come first, followed by the send id and build index
      // from ToBytes. The payload goes as the extra Invoke argument.
      NativeCall.Invoke<SimConnectFunction, ArgPack5<uint, SIMCONNECT_DATA_INITPOSITION, bool, uint, uint>>(SimConnectFunction.Draw3DLines, ArgPack.Create<uint, SIMCONNECT_DATA_INITPOSITION, bool, uint, uint>(DefineID, LinePosition, bAltIsAGL, pdwSendID, pdwBuildIndex), data);
    }

    /// <summary>Draw 3d Text In The Simulator</summary>
    public void Draw3DText(
      Enum DefineID,
      SIMCONNECT_DATA_LATLONALT TextPosition,
      uint dwColorARGB,
      string szText,
      [MarshalAs(UnmanagedType.U1)] bool bAltIsAGL)
    {
      this.Draw3DText(Convert.ToUInt32(DefineID), TextPosition, dwColorARGB, szText, bAltIsAGL);
    }

    /// <summary>Draw 3d Text In The Simulator</summary>
    public void Draw3DText(
      uint DefineID,
      SIMCONNECT_DATA_LATLONALT TextPosition,
      uint dwColorARGB,
      string szText,
      [MarshalAs(UnmanagedType.U1)] bool bAltIsAGL)
    {
      // The text becomes a TextString in the fourth slot. The AGL flag is last here, whereas
      // Draw3DLines puts it third.
      NativeCall.Invoke<SimConnectFunction, ArgPack5<uint, SIMCONNECT_DATA_LATLONALT, uint, TextString, bool>>(SimConnectFunction.Draw3DText, ArgPack.Create<uint, SIMCONNECT_DATA_LATLONALT, uint, TextString, bool>(DefineID, TextPosition, dwColorARGB, new TextString(szText), bAltIsAGL));
    }

    /// <summary>Create A Voice</summary>
    public void VoiceCreate(
      ushort index,
      ushort subGroup,
      [MarshalAs(UnmanagedType.U1)] bool is3d)
    {
      // The index and subGroup are ushorts, so values above 65535 cannot be passed. The voice
      // calls below take the same ushort index as their first or second slot.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<ushort, ushort, bool>>(SimConnectFunction.VoiceCreate, ArgPack.Create<ushort, ushort, bool>(index, subGroup, is3d));
    }

    /// <summary>Queue A Wav File To Be Played</summary>
    public void QueueWaveOnVoice(ushort index, object pDataSet)
    {
      uint pdwSendID;
      uint pdwBuildIndex;
      // Uses the same ToBytes step as Draw3DLines, but only the build index is packed next to the
      // voice index; the send id output is not forwarded.
      byte[] data = DataMarshaller.ToBytes(pDataSet, out pdwSendID, out pdwBuildIndex);
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, uint>>(SimConnectFunction.QueueWaveOnVoice, ArgPack.Create<ushort, uint>(index, pdwBuildIndex), data);
    }

    /// <summary>Queue Pre Loaded Wav Data To Be Played</summary>
    public void QueueWaveDataOnVoice(ushort index, object pDataSet)
    {
      uint pdwSendID;
      uint pdwBuildIndex;
      // Differs from QueueWaveOnVoice only in the function selector; packing and payload handling
      // are identical.
      byte[] data = DataMarshaller.ToBytes(pDataSet, out pdwSendID, out pdwBuildIndex);
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, uint>>(SimConnectFunction.QueueWaveDataOnVoice, ArgPack.Create<ushort, uint>(index, pdwBuildIndex), data);
    }

    /// <summary>Tell Sim To Play A Given Voice</summary>
    public void PlayVoice(ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ushort>(SimConnectFunction.PlayVoice, index);
    }

    /// <summary>Tell Sim To Stop Playing A Given Voice</summary>
    public void StopVoice(ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ushort>(SimConnectFunction.StopVoice, index);
    }

    /// <summary>Set Loop Mode For A Specific Voice</summary>
    public void SetVoiceLooping(ushort index, [MarshalAs(UnmanagedType.U1)] bool looping)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, bool>>(SimConnectFunction.SetVoiceLooping, ArgPack.Create<ushort, bool>(index, looping));
    }

    /// <summary>Set Volume Of A Voice</summary>
    public void SetVoiceVolume(ushort index, float vol)
    {
      // The float is passed as given with no range check, so a negative or very large volume
      // reaches the call unchanged. The max and min variants below behave the same way.
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, float>>(SimConnectFunction.SetVoiceVolume, ArgPack.Create<ushort, float>(index, vol));
    }

    /// <summary>Set MAximum Volume Of A Voice When using 2D or attenuation when using 3D</summary>
    public void SetVoiceVolumeMax(ushort index, float vol)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, float>>(SimConnectFunction.SetVoiceVolumeMax, ArgPack.Create<ushort, float>(index, vol));
    }

    /// <summary>If using 3D the volume will not attenuate past this point</summary>
    public void SetVoiceVolumeMin(ushort index, float vol)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, float>>(SimConnectFunction.SetVoiceVolumeMin, ArgPack.Create<ushort, float>(index, vol));
    }

    /// <summary>Set Pitch For Specific Voice</summary>
    public void SetVoicePitch(ushort index, float pitch)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, float>>(SimConnectFunction.SetVoicePitch, ArgPack.Create<ushort, float>(index, pitch));
    }

    /// <summary>Set The Voice Position</summary>
    public void SetVoicePosition(
      ushort index,
      float x,
      float y,
      float z,
      [MarshalAs(UnmanagedType.U1)] bool userCentered)
    {
      // The three coordinates and the userCentered flag follow the index. SetVoiceVelocity and
      // SetVoiceConeOrientation use this same five-slot layout, changing only the selector.
      NativeCall.Invoke<SimConnectFunction, ArgPack5<ushort, float, float, float, bool>>(SimConnectFunction.SetVoicePosition, ArgPack.Create<ushort, float, float, float, bool>(index, x, y, z, userCentered));
    }

    /// <summary>Set The Velocity Of A Voice</summary>
    public void SetVoiceVelocity(
      ushort index,
      float x,
      float y,
      float z,
      [MarshalAs(UnmanagedType.U1)] bool userCentered)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack5<ushort, float, float, float, bool>>(SimConnectFunction.SetVoiceVelocity, ArgPack.Create<ushort, float, float, float, bool>(index, x, y, z, userCentered));
    }

    /// <summary>Set The Angle The Voice Is Facing</summary>
    public void SetVoiceConeOrientation(
      ushort index,
      float x,
      float y,
      float z,
      [MarshalAs(UnmanagedType.U1)] bool userCentered)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack5<ushort, float, float, float, bool>>(SimConnectFunction.SetVoiceConeOrientation, ArgPack.Create<ushort, float, float, float, bool>(index, x, y, z, userCentered));
    }

    /// <summary>Set The Main And Outer Cone Angles For 3d Voice Directionality</summary>
    public void SetVoiceConeAngles(ushort index, ushort inner, ushort outer)
    {
      // inner and outer are ushorts packed in that order. Nothing here checks that inner does not
      // exceed outer.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<ushort, ushort, ushort>>(SimConnectFunction.SetVoiceConeAngles, ArgPack.Create<ushort, ushort, ushort>(index, inner, outer));
    }

    /// <summary>Set The Outer Volume For Voice Directionality</summary>
    public void SetVoiceConeOuterVol(ushort index, float vol)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<ushort, float>>(SimConnectFunction.SetVoiceConeOuterVol, ArgPack.Create<ushort, float>(index, vol));
    }

    /// <summary>Flush All Waves From A Voice</summary>
    public void SetVoiceFlush(ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ushort>(SimConnectFunction.SetVoiceFlush, index);
    }

    /// <summary>Destory A Voice</summary>
    public void VoiceDestroy(ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ushort>(SimConnectFunction.VoiceDestroy, index);
    }

    /// <summary>Request The Volume For A Voice</summary>
    public void GetVoiceVolume(Enum RequestID, ushort index)
    {
      this.GetVoiceVolume(Convert.ToUInt32(RequestID), index);
    }

    /// <summary>Request The Volume For A Voice</summary>
    public void GetVoiceVolume(uint RequestID, ushort index)
    {
      // The request id is packed before the voice index. All three voice getters use this order.
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, ushort>>(SimConnectFunction.GetVoiceVolume, ArgPack.Create<uint, ushort>(RequestID, index));
    }

    /// <summary>Request The Pitch For A Voice</summary>
    public void GetVoicePitch(Enum RequestID, ushort index)
    {
      this.GetVoicePitch(Convert.ToUInt32(RequestID), index);
    }

    /// <summary>Request The Pitch For A Voice</summary>
    public void GetVoicePitch(uint RequestID, ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, ushort>>(SimConnectFunction.GetVoicePitch, ArgPack.Create<uint, ushort>(RequestID, index));
    }

    /// <summary>Request The Remaining Wav Time For A Voice</summary>
    public void GetVoiceTimeRemaining(Enum RequestID, ushort index)
    {
      this.GetVoiceTimeRemaining(Convert.ToUInt32(RequestID), index);
    }

    /// <summary>Request The Remaining Wav Time For A Voice</summary>
    public void GetVoiceTimeRemaining(uint RequestID, ushort index)
    {
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, ushort>>(SimConnectFunction.GetVoiceTimeRemaining, ArgPack.Create<uint, ushort>(RequestID, index));
    }

    /// <summary>Request Interpolated Stations Near A Location.</summary>
    public void WeatherRequestInterpolatedStations(Enum RequestID, float lat, float lon)
    {
      this.WeatherRequestInterpolatedStations(Convert.ToUInt32(RequestID), lat, lon);
    }

    /// <summary>Request Interpolated Stations Near A Location.</summary>
    public void WeatherRequestInterpolatedStations(uint RequestID, float lat, float lon)
    {
      // Latitude and longitude are floats packed after the request id, latitude first.
      NativeCall.Invoke<SimConnectFunction, ArgPack3<uint, float, float>>(SimConnectFunction.WeatherRequestInterpolatedStations, ArgPack.Create<uint, float, float>(RequestID, lat, lon));
    }

    /// <summary>Create A New Scenery Object From A Xml File</summary>
    public void SceneryCreateObject(
      Enum RequestID,
      uint ObjectID,
      string szSimPropXml)
    {
      this.SceneryCreateObject(Convert.ToUInt32(RequestID), ObjectID, szSimPropXml);
    }

    /// <summary>Create A New Scenery Object From A Xml File</summary>
    public void SceneryCreateObject(uint RequestID, uint ObjectID, string szSimPropXml)
    {
      // The XML text is encoded with Encoding.ASCII and sent as the payload. ASCII cannot
      // represent characters above 0x7F, so such characters do not arrive as written.
      byte[] data = StringConverter.ToBytes(szSimPropXml, Encoding.ASCII);
      // Only the request id and object id are packed; the XML travels solely in the payload.
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, uint>>(SimConnectFunction.SceneryCreateObject, ArgPack.Create<uint, uint>(RequestID, ObjectID), data);
    }

    /// <summary>Remove A Scenery Object</summary>
    public void SceneryRemoveObject(uint ObjectID)
    {
      NativeCall.Invoke<SimConnectFunction, uint>(SimConnectFunction.SceneryRemoveObject, ObjectID);
    }

    /// <summary>Move A Scenery Object</summary>
    public void SceneryMoveObject(uint ObjectID, SIMCONNECT_DATA_INITPOSITION NewPosition)
    {
      // The new position is the same SIMCONNECT_DATA_INITPOSITION type that Draw3DLines takes,
      // packed after the object id.
      NativeCall.Invoke<SimConnectFunction, ArgPack2<uint, SIMCONNECT_DATA_INITPOSITION>>(SimConnectFunction.SceneryMoveObject, ArgPack.Create<uint, SIMCONNECT_DATA_INITPOSITION>(ObjectID, NewPosition));
    }

    /// <summary>Perform A Scenery Detection At A Screen Based Offset</summary>
    public void SceneryDetectObject(
      Enum RequestID,
      int OffsetX,
      int OffsetY,
      [MarshalAs(UnmanagedType.U1)] bool TerrainOnly)
    {
      this.SceneryDetectObject(Convert.ToUInt32(RequestID), OffsetX, OffsetY, TerrainOnly);
    }

    /// <summary>Perform A Scenery Detection At A Screen Based Offset</summary>
    public void SceneryDetectObject(
      uint RequestID,
      int OffsetX,
      int OffsetY,
      [MarshalAs(UnmanagedType.U1)] bool TerrainOnly)
    {
      // The offsets are signed ints, so negative offsets can be expressed. TerrainOnly is the last
      // slot.
      NativeCall.Invoke<SimConnectFunction, ArgPack4<uint, int, int, bool>>(SimConnectFunction.SceneryDetectObject, ArgPack.Create<uint, int, int, bool>(RequestID, OffsetX, OffsetY, TerrainOnly));
    }

    /// <summary>
    /// Handler signature for OnRecvEventObjectAddremove. data is the message already cast by
    /// OnReceiveMessage to the FSW add/remove type that Init registered.
    /// </summary>
    public delegate void RecvEventObjectAddremoveEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_EVENT_OBJECT_ADDREMOVE_FSW data);

    /// <summary>
    /// Each handler type below pairs with one event and receives the concrete receive type that
    /// OnReceiveMessage casts to for its ID.
    /// </summary>
    public delegate void RecvMissionActionEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_MISSION_ACTION data);

    public delegate void RecvObjectAtPointEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_OBJECT_AT_POINT data);

    public delegate void RecvCameraViewEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_CAMERA_VIEW data);

    public delegate void RecvEventRawmouseEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_EVENT_RAWMOUSE data);

    public delegate void RecvAudioResponseEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_AUDIO_RESPONSE data);

    public delegate void RecvAudioEndEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_AUDIO_END data);

    /// <summary>
    /// Used by OnRecvAtcAgentList, which fires for the ATC agent list receive ID registered in
    /// Init.
    /// </summary>
    public delegate void RecvAtcAgentListEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_AGENT_LIST data);

    public delegate void RecvAtcPacketEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_PACKET data);

    public delegate void RecvAtcMenuEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_MENU data);

    public delegate void RecvAtcMessageEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_MESSAGE data);

    public delegate void RecvAtcClearanceEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_CLEARANCE data);

    /// <summary>
    /// Used by OnRecvAtcUserParked, the last of the thirteen FSW IDs handled by OnReceiveMessage.
    /// </summary>
    public delegate void RecvAtcUserParkedEventHandler(
      SimConnectFSW sender,
      SIMCONNECT_RECV_ATC_USER_PARKED data);
  }
}
