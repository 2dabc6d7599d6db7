/*
 * Extends the version 1.4 client with the Prepar3D v2 message types and calls. The public
 * constructors fix the simulator type to Prepar3Dv2_0 and run Init, which pairs six receive IDs
 * with their struct types through RegisterRECVStruct. OnReceiveMessage sends incoming messages
 * with those six IDs to the matching events and hands every other ID to the base class. The
 * remaining public methods pass the inherited handle base.hSimConnect to the matching inherited
 * native call. Overloads that take an Enum or a ValueType convert their argument and delegate to
 * the uint or Guid overload.
 */
namespace LanreTec.SimConnect.Prepar3D
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    // P3D v2 derived class implementation of SimConnect

    public class SimConnectP3Dv2_0 : SimConnectP3Dv1_4
    {
        /// <summary>
        /// Resolves the config index with ClientConfig.Load and chains to the ClientConfig
        /// constructor, so Init still runs exactly once, from that constructor's body.
        /// </summary>
        public SimConnectP3Dv2_0(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
            : this(szName, hWnd, UserEventWin32, hEventHandle, ClientConfig.Load(ConfigIndex))
        { }

        /// <summary>
        /// Passes SimulatorType.Prepar3Dv2_0 up the chain and runs Init only after every base
        /// constructor has finished.
        /// </summary>
        public SimConnectP3Dv2_0(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig Config)
            : base(szName, hWnd, UserEventWin32, hEventHandle, Config, SimulatorType.Prepar3Dv2_0)
        {
            // Init is called here and not in the protected constructor below, so a subclass that
            // passes its own simulator type decides for itself when registration happens.
            this.Init();
        }

        /// <summary>
        /// Lets a subclass supply a later simulator type; unlike the public constructors, it does
        /// not call Init.
        /// </summary>
        protected SimConnectP3Dv2_0(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, ClientConfig Config, SimulatorType sim_type)
            : base(szName, hWnd, UserEventWin32, hEventHandle, Config, sim_type)
        { }

        /// <summary>
        /// Dispatches each incoming message by its ID. Each of the six IDs handled here is
        /// converted with an explicit cast of pData to its receive struct and raised on its event,
        /// with this instance as the sender. For example, an EVENT_WEAPON message reaches
        /// OnRecvEventWeapon as a SIMCONNECT_RECV_EVENT_WEAPON, and any ID not named in the switch
        /// goes through the default case to the base handler.
        /// </summary>
        protected override void OnReceiveMessage(SIMCONNECT_RECV pData, uint cbData)
        {
            // Reads the raw dwID as the P3D enum so that a single switch can test the v2 IDs;
            // values that no case names still reach the default branch.
            SIMCONNECT_RECV_ID_P3D recv_id = (SIMCONNECT_RECV_ID_P3D)pData.dwID;

            switch (recv_id)
            {
                case SIMCONNECT_RECV_ID_P3D.EVENT_WEAPON:
                    // With no subscriber, the message is consumed here and not passed on to
                    // base.OnReceiveMessage; the same holds for each case below.
                    if (this.OnRecvEventWeapon != null)
                    {
                        this.OnRecvEventWeapon(this, (SIMCONNECT_RECV_EVENT_WEAPON)pData);
                    }
                    break;

                case SIMCONNECT_RECV_ID_P3D.EVENT_COUNTERMEASURE:
                    if (this.OnRecvEventCountermeasure != null)
                    {
                        this.OnRecvEventCountermeasure(this, (SIMCONNECT_RECV_EVENT_COUNTERMEASURE)pData);
                    }
                    break;
                
                case SIMCONNECT_RECV_ID_P3D.EVENT_OBJECT_DAMAGED_BY_WEAPON:
                    if (this.OnRecvEventObjectDamagedByWeapon != null)
                    {
                        this.OnRecvEventObjectDamagedByWeapon(this, (SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON)pData);
                    }
                    break;
                
                case SIMCONNECT_RECV_ID_P3D.VERSION:
                    if (this.OnRecvVersion != null)
                    {
                        this.OnRecvVersion(this, (SIMCONNECT_RECV_VERSION)pData);
                    }
                    break;
                
                case SIMCONNECT_RECV_ID_P3D.SCENERY_COMPLEXITY:
                    if (this.OnRecvSceneryComplexity != null)
                    {
                        this.OnRecvSceneryComplexity(this, (SIMCONNECT_RECV_SCENERY_COMPLEXITY)pData);
                    }
                    break;
                
                case SIMCONNECT_RECV_ID_P3D.SHADOW_FLAGS:
                    if (this.OnRecvShadowFlags != null)
                    {
                        this.OnRecvShadowFlags(this, (SIMCONNECT_RECV_SHADOW_FLAGS)pData);
                    }
                    break;
                
                // All IDs the v2 switch does not handle, such as those from earlier versions, are
                // left to the inherited dispatch along with their byte count.
                default:
                    base.OnReceiveMessage(pData, cbData);
                    break;
            }
        }

        /// <summary>
        /// Runs base.Init first so the inherited registrations are in place, then registers the six
        /// IDs that OnReceiveMessage switches on. A new ID handled in the switch needs a matching
        /// registration line here as well.
        /// </summary>
        protected void Init()
        {
            base.Init();
            this.RegisterRECVStruct<SIMCONNECT_RECV_EVENT_WEAPON>(SIMCONNECT_RECV_ID_P3D.EVENT_WEAPON);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EVENT_COUNTERMEASURE>(SIMCONNECT_RECV_ID_P3D.EVENT_COUNTERMEASURE);
            this.RegisterRECVStruct<SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON>(SIMCONNECT_RECV_ID_P3D.EVENT_OBJECT_DAMAGED_BY_WEAPON);
            this.RegisterRECVStruct<SIMCONNECT_RECV_VERSION>(SIMCONNECT_RECV_ID_P3D.VERSION);
            this.RegisterRECVStruct<SIMCONNECT_RECV_SCENERY_COMPLEXITY>(SIMCONNECT_RECV_ID_P3D.SCENERY_COMPLEXITY);
            this.RegisterRECVStruct<SIMCONNECT_RECV_SHADOW_FLAGS>(SIMCONNECT_RECV_ID_P3D.SHADOW_FLAGS);
        }

        /// <summary>
        /// Hides the inherited Create and asks the shared factory for a Prepar3Dv2_0 client. The
        /// cast throws InvalidCastException if the factory returns an object that is not of this
        /// class or a subclass.
        /// </summary>
        public new static SimConnectP3Dv2_0 Create(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            return (SimConnectP3Dv2_0)SimConnect.Create(szName, hWnd, UserEventWin32, hEventHandle, ConfigIndex, SimulatorType.Prepar3Dv2_0);
        }
        
        // Effects

        public void CreateEffect(string effectName, SIMCONNECT_DATA_LATLONALT TargetPosition, SIMCONNECT_DATA_XYZ offset, [MarshalAs(UnmanagedType.U1)] bool attachToSimObject, uint dwObjectID, Enum RequestID, int effectDuration)
        {
            // Convert.ToUInt32 converts the enum's underlying value; for example, a member with
            // value 7 becomes request ID 7. A negative underlying value throws OverflowException
            // before any native call is made.
            this.CreateEffect(effectName, TargetPosition, offset, attachToSimObject, dwObjectID, Convert.ToUInt32(RequestID), effectDuration);
        }

        public void CreateEffect(string effectName, SIMCONNECT_DATA_LATLONALT TargetPosition, SIMCONNECT_DATA_XYZ offset, [MarshalAs(UnmanagedType.U1)] bool attachToSimObject, uint dwObjectID, uint RequestID, int effectDuration)
        {
            // The request ID is passed through unchanged, so a reply for this effect can be
            // matched against it.
            base.SimConnect_CreateEffect(base.hSimConnect, effectName, TargetPosition, offset, attachToSimObject, dwObjectID, RequestID, effectDuration);
        }

        public void RemoveEffect(uint effectId)
        {
            base.SimConnect_RemoveEffect(base.hSimConnect, effectId);
        }
        
        // Weapons

        // The weapon must be attached to the
        // specified target, using dwObjectID. The weapon itself must
        // be specified using szContainerTitle, which references the
        // title or guid of the weapon in the weapons.cfg file.
        // hardpointIndex is the index which determines where to attach
        // the weapon, and numOfRounds is the amount of ammunition
        // which the weapon is automatically given.
        // Note that there are limits on the amount of weapons which can
        // be attached.
        public void AttachWeaponToObject(string szContainerTitle, uint dwObjectID, int hardpointIndex, int numOfRounds)
        {
            // All arguments, including the hardpoint index and round count, go to the native call
            // without any check on this side.
            base.SimConnect_AttachWeaponToObject(base.hSimConnect, szContainerTitle, dwObjectID, hardpointIndex, numOfRounds);
        }

        // The specified target, using dwObjectID, will leave their weapon hardpoints empty
        public void ClearWeapons(uint dwObjectID)
        {
            base.SimConnect_ClearWeapons(base.hSimConnect, dwObjectID);
        }
        
        // Camera

        // These functions all relate to the different camera types which are available in P3D. The
        // first section are related to camera definitions. The first and most importantly, a camera
        // definition needs to be created by CREATE_CAMERA_DEFINITION before being instantiated. The
        // definition needs to be supplied with a unique GUID and title. A view type will also need
        // supplying along with a translation and rotation bias.
        // but by default the instance should be the same as the definition. The next function to
        // use is CREATE_CAMERA_INSTANCE which will instantiate the camera and create it in the world.
        // In order to see the camera, OPEN_VIEW needs to be used. To destroy the camera instance, use
        // DELETE_CAMERA_INSTANCE. Below are a few SET functions which usually can also be used as GET
        // functions dependent on how they are called.
        public void CreateCameraDefinition(ValueType guidCamera, SIMCONNECT_CAMERA_TYPE ViewType, string szTitle, SIMCONNECT_DATA_XYZ xyzBias, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH pbhBias)
        {
            // The unboxing cast throws InvalidCastException when the boxed value is not a Guid,
            // and NullReferenceException when guidCamera is null.
            this.CreateCameraDefinition((Guid)guidCamera, ViewType, szTitle, xyzBias, pbhBias);
        }

        public void CreateCameraDefinition(Guid guidCamera, SIMCONNECT_CAMERA_TYPE ViewType, string szTitle, SIMCONNECT_DATA_XYZ xyzBias, LanreTec.SimConnect.Common.SIMCONNECT_DATA_PBH pbhBias)
        {
            // The Guid is the key that later instance creation and deletion calls pass back to
            // refer to this definition.
            base.SimConnect_CreateCameraDefinition(base.hSimConnect, guidCamera, ViewType, szTitle, xyzBias, pbhBias);
        }

        public void CreateCameraInstance(ValueType guidCamera, string szName, uint dwObjectID, Enum RequestID)
        {
            // Applies both conversions: the boxed value is unboxed to a Guid, and the enum is
            // converted to its uint value, so either conversion can throw before the native call.
            CreateCameraInstance((Guid)guidCamera, szName, dwObjectID, Convert.ToUInt32(RequestID));
        }

        /// <summary>
        /// Ties the named instance to the definition's Guid and to dwObjectID; szName is the name
        /// that the FOV, view and zoom methods below use to refer to a camera.
        /// </summary>
        public void CreateCameraInstance(Guid guidCamera, string szName, uint dwObjectID, uint RequestID)
        {
            base.SimConnect_CreateCameraInstance(base.hSimConnect, guidCamera, szName, dwObjectID, RequestID);
        }

        public void DeleteCameraInstance(ValueType guidCamera, uint instanceId)
        {
            // Unboxes to Guid with the same exceptions as the CreateCameraDefinition overload.
            this.DeleteCameraInstance((Guid)guidCamera, instanceId);
        }

        public void DeleteCameraInstance(Guid guidCamera, uint instanceId)
        {
            // Both the definition Guid and the instance ID go to the native call.
            base.SimConnect_DeleteCameraInstance(base.hSimConnect, guidCamera, instanceId);
        }

        public void SetCameraHorizontalFov(string szName, float hFov)
        {
            // Applies only the horizontal field of view to the camera named szName; SetCameraFov
            // sets both values in one call.
            base.SimConnect_SetCameraHorizontalFov(base.hSimConnect, szName, hFov);
        }

        public void SetCameraVerticalFov(string szName, float vFov)
        {
            base.SimConnect_SetCameraVerticalFov(base.hSimConnect, szName, vFov);
        }

        public void SetCameraFov(string szName, float hFov, float vFov)
        {
            base.SimConnect_SetCameraFov(base.hSimConnect, szName, hFov, vFov);
        }

        public void CameraSetRelative6DofByName(string szName, float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg)
        {
            // Takes position deltas and pitch, bank and heading angles in degrees for the named
            // camera, without the smoothing time that the Smooth variants below take.
            base.SimConnect_CameraSetRelative6DofByName(base.hSimConnect, szName, fDeltaX, fDeltaY, fDeltaZ, fPitchDeg, fBankDeg, fHeadingDeg);
        }

        // MAIN CAMERA

        public void SetMainCameraSensorMode(SIMCONNECT_CAMERA_SENSOR_MODE eSensorMode)
        {
            // This method and the three that follow take no camera name, because they act on the
            // main camera only.
            base.SimConnect_SetMainCameraSensorMode(base.hSimConnect, eSensorMode);
        }

        public void SetMainCameraHorizontalFov(float hFov)
        {
            base.SimConnect_SetMainCameraHorizontalFov(base.hSimConnect, hFov);
        }
        
        public void SetMainCameraVerticalFov(float vFov)
        {
            base.SimConnect_SetMainCameraVerticalFov(base.hSimConnect, vFov);
        }

        public void SetMainCameraFov(float hFov, float vFov)
        {
            base.SimConnect_SetMainCameraFov(base.hSimConnect, hFov, vFov);
        }

        public void CameraZoomIn(String szName)
        {
            // Zooms the camera named szName; MainCameraZoomIn and MainCameraZoomOut below do the
            // same for the main camera without a name.
            base.SimConnect_CameraZoomIn(base.hSimConnect, szName);
        }

        public void CameraZoomOut(String szName)
        {
            base.SimConnect_CameraZoomOut(base.hSimConnect, szName);
        }

        public void MainCameraZoomIn()
        {
            base.SimConnect_MainCameraZoomIn(base.hSimConnect);
        }

        public void MainCameraZoomOut()
        {
            base.SimConnect_MainCameraZoomOut(base.hSimConnect);
        }

        // OTHER CAMERA OPERATIONS

        public void OpenView(string szName, string szTitle)
        {
            // szName names the view to open and szTitle is passed alongside it; CloseView,
            // DockView, UndockView and the window methods below refer to the view by szName alone.
            base.SimConnect_OpenView(base.hSimConnect, szName, szTitle);
        }

        public void CloseView(string szName)
        {
            base.SimConnect_CloseView(base.hSimConnect, szName);
        }

        public void UndockView(string szName)
        {
            base.SimConnect_UndockView(base.hSimConnect, szName);
        }

        public void DockView(string szName)
        {
            base.SimConnect_DockView(base.hSimConnect, szName);
        }

        public void SetCameraWindowPosition(string szName, uint uX, uint uY)
        {
            // The coordinates are unsigned, so a negative value cannot be passed through this
            // signature.
            base.SimConnect_SetCameraWindowPosition(base.hSimConnect, szName, uX, uY);
        }

        public void SetCameraWindowSize(string szName, uint uWidth, uint uHeight)
        {
            base.SimConnect_SetCameraWindowSize(base.hSimConnect, szName, uWidth, uHeight);
        }

        public void ChangeView(string szName)
        {
            base.SimConnect_ChangeView(base.hSimConnect, szName);
        }

        public void AddPostProcess(string szCameraName, string szPostProcessName)
        {
            // The post-process is added by name to the camera named szCameraName;
            // RemovePostProcess takes the same pair of names to undo it.
            base.SimConnect_AddPostProcess(base.hSimConnect, szCameraName, szPostProcessName);
        }

        public void AddPostProcessMainCamera(string szPostProcessName)
        {
            // Main-camera variant of AddPostProcess, which needs no camera name.
            base.SimConnect_AddPostProcessMainCamera(base.hSimConnect, szPostProcessName);
        }

        public void RemovePostProcess(string szCameraName, string szPostProcessName)
        {
            base.SimConnect_RemovePostProcess(base.hSimConnect, szCameraName, szPostProcessName);
        }

        public void RemovePostProcessMainCamera(string szPostProcessName)
        {
            base.SimConnect_RemovePostProcessMainCamera(base.hSimConnect, szPostProcessName);
        }

        // Smooth camera movement

        // All of these will move the camera over the time specified by fSmoothTime

        public void CameraSmoothRelative6DOF(float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg, float fSmoothTime)
        {
            // This overload takes no camera name, unlike CameraSmoothRelative6DofByName; the
            // deltas, angles and fSmoothTime are forwarded unchanged.
            base.SimConnect_CameraSmoothRelative6DOF(base.hSimConnect, fDeltaX, fDeltaY, fDeltaZ, fPitchDeg, fBankDeg, fHeadingDeg, fSmoothTime);
        }

        public void CameraSmoothRelative6DofByName(string szName, float fDeltaX, float fDeltaY, float fDeltaZ, float fPitchDeg, float fBankDeg, float fHeadingDeg, float fSmoothTime)
        {
            base.SimConnect_CameraSmoothRelative6DofByName(base.hSimConnect, szName, fDeltaX, fDeltaY, fDeltaZ, fPitchDeg, fBankDeg, fHeadingDeg, fSmoothTime);
        }

        // Camera pan

        //Panning instead moves the camera view to look at another position or object over a specified time
        //szCameraName can be “” to pan the main camera

        public void CameraPanToView(string szCameraName, string szTargetName, float fSmoothTime)
        {
            // fSmoothTime sets how long the pan takes, and szTargetName names what the view turns
            // to.
            base.SimConnect_CameraPanToView(base.hSimConnect, szCameraName, szTargetName, fSmoothTime);
        }

        public void MainCameraPanToView(string szTargetName, float fSmoothTime)
        {
            base.SimConnect_MainCameraPanToView(base.hSimConnect, szTargetName, fSmoothTime);
        }
        
        // Object Manipulation

        public void AICreateSimulatedObjectEx(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, Enum RequestID, [MarshalAs(UnmanagedType.U1)] bool isDisabled, int OwnerID)
        {
            // The enum request ID is converted to uint here, and the disabled flag and owner ID
            // are passed unchanged to the uint overload.
            this.AICreateSimulatedObjectEx(szContainerTitle, InitPos, Convert.ToUInt32(RequestID), isDisabled, OwnerID);
        }

        public void AICreateSimulatedObjectEx(string szContainerTitle, SIMCONNECT_DATA_INITPOSITION InitPos, uint RequestID, [MarshalAs(UnmanagedType.U1)] bool isDisabled, int OwnerID)
        {
            // The request ID is forwarded so the outcome of the object creation can be matched to
            // this call.
            base.SimConnect_AICreateSimulatedObjectEx(base.hSimConnect, szContainerTitle, InitPos, RequestID, isDisabled, OwnerID);
        }

        public void AIReleaseControlEx(uint ObjectID, Enum RequestID, [MarshalAs(UnmanagedType.U1)] bool destroyAI)
        {
            // Converts the enum request ID to uint and keeps destroyAI, which is passed to the
            // native call alongside the object ID.
            this.AIReleaseControlEx(ObjectID, Convert.ToUInt32(RequestID), destroyAI);
        }

        public void AIReleaseControlEx(uint ObjectID, uint RequestID, [MarshalAs(UnmanagedType.U1)] bool destroyAI)
        {
            base.SimConnect_AIReleaseControlEx(base.hSimConnect, ObjectID, RequestID, destroyAI);
        }

        // Damage Reporting

        public void ReportWeaponDamage(SIMCONNECT_DATA_OBJECT_DAMAGED_BY_WEAPON WeaponDamageData)
        {
            // The damage data struct is passed as a whole to the native call with no validation on
            // this side.
            base.SimConnect_ReportWeaponDamage(base.hSimConnect, WeaponDamageData);
        }

        // Request Simulator Version
        public void RequestVersion(Enum RequestID)
        {
            // The reply is expected as a VERSION message, which OnReceiveMessage raises on
            // OnRecvVersion; a uint request ID lets the handler match it.
            RequestVersion(Convert.ToUInt32(RequestID));
        }

        public void RequestVersion(uint RequestID)
        {
            // The call has no base prefix but resolves to the same inherited member that the other
            // wrappers reach through base.
            SimConnect_RequestVersion(base.hSimConnect, RequestID);
        }

        public void RequestSceneryComplexity(Enum RequestID)
        {
            // The answer is expected as a SCENERY_COMPLEXITY message, which is raised on
            // OnRecvSceneryComplexity.
            RequestSceneryComplexity(Convert.ToUInt32(RequestID));
        }

        public void RequestSceneryComplexity(uint RequestID)
        {
            SimConnect_RequestSceneryComplexity(base.hSimConnect, RequestID);
        }

        public void RequestShadowFlags(Enum RequestID)
        {
            // The answer is expected as a SHADOW_FLAGS message, which is raised on
            // OnRecvShadowFlags.
            RequestShadowFlags(Convert.ToUInt32(RequestID));
        }

        public void RequestShadowFlags(uint RequestID)
        {
            SimConnect_RequestShadowFlags(base.hSimConnect, RequestID);
        }

        public void ObserverTrackEntityOn(string szName, uint dwObjectID)
        {
            // Starts tracking of dwObjectID by the camera named szName; ObserverTrackEntityOff
            // stops it using the name alone.
            base.SimConnect_ObserverTrackEntityOn(base.hSimConnect, szName, dwObjectID);
        }

        public void ObserverTrackEntityOff(string szName)
        {
            base.SimConnect_ObserverTrackEntityOff(base.hSimConnect, szName);
        }

        public void ObserverAttachToEntityOn(string szName, uint dwObjectID, SIMCONNECT_DATA_XYZ Offset)
        {
            // Offset is passed with the object ID when attaching the named camera; detaching needs
            // only the name.
            base.SimConnect_ObserverAttachToEntityOn(base.hSimConnect, szName, dwObjectID, Offset);
        }

        public void ObserverAttachToEntityOff(string szName)
        {
            base.SimConnect_ObserverAttachToEntityOff(base.hSimConnect, szName);
        }

        // EVENTS

        public delegate void RecvEventWeaponEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_EVENT_WEAPON data);
        /// <summary>
        /// Raised only from OnReceiveMessage for EVENT_WEAPON messages, with this instance as the
        /// sender.
        /// </summary>
        public event RecvEventWeaponEventHandler OnRecvEventWeapon;

        public delegate void RecvEventCountermeasureEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_EVENT_COUNTERMEASURE data);
        /// <summary>
        /// Raised for EVENT_COUNTERMEASURE messages, once the payload has been cast to its receive
        /// struct.
        /// </summary>
        public event RecvEventCountermeasureEventHandler OnRecvEventCountermeasure;
        
        public delegate void RecvEventObjectDamagedByWeaponEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_EVENT_OBJECT_DAMAGED_BY_WEAPON data);
        /// <summary>
        /// Raised for EVENT_OBJECT_DAMAGED_BY_WEAPON messages, the receive counterpart of the data
        /// sent by ReportWeaponDamage.
        /// </summary>
        public event RecvEventObjectDamagedByWeaponEventHandler OnRecvEventObjectDamagedByWeapon;

        // VERSION

        public delegate void RecvVersionEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_VERSION data);
        /// <summary>
        /// Raised when a VERSION message arrives, which is the reply that RequestVersion asks for.
        /// </summary>
        public event RecvVersionEventHandler OnRecvVersion;

        public delegate void RecvSceneryComplexityEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_SCENERY_COMPLEXITY data);
        /// <summary>
        /// Raised for SCENERY_COMPLEXITY messages that answer RequestSceneryComplexity.
        /// </summary>
        public event RecvSceneryComplexityEventHandler OnRecvSceneryComplexity;

        public delegate void RecvShadowFlagsEventHandler(SimConnectP3Dv2_0 sender, SIMCONNECT_RECV_SHADOW_FLAGS data);
        /// <summary>
        /// Raised for SHADOW_FLAGS messages that answer RequestShadowFlags; if no handler is
        /// attached, the message is dropped.
        /// </summary>
        public event RecvShadowFlagsEventHandler OnRecvShadowFlags;
    }
}
