/*
 * Bridges the host application to a SimConnect service by exposing a singleton that turns the
 * host's variable names into sim event codes and data writes, and turns sim notifications back
 * into host values. The private constructor subscribes to every service event once, and each
 * handler looks the incoming request id up in mObjectVariableDict, filled by
 * RegisterDataDefinitions, to learn which variable a notification belongs to. Saved-flight info
 * moves in stages: OnDataChanged queues a client id, OnDisplayRefreshed dequeues one id per
 * refresh and requests "SVCS_" data, and OnDataDefined routes the reply to SaveVariableReceived,
 * which keeps an AircraftData record per id in mSimVarSaves. Several handlers do nothing while
 * mSimConnected is false.
 */
using FS_FlightInstruments;
using SPAD.neXt.SimConnect.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;

internal class SimBridge : BridgeBase
{
    #region Klassenvariablen

    #region private

    /// <summary>
    /// Created on the first read of Instance and returned unchanged on every later read.
    /// </summary>
    private static SimBridge sInstance;

    /// <summary>
    /// The shared service instance that every call to the simulator goes through; set once in the
    /// constructor.
    /// </summary>
    private SimConnectService SimClient;

    /// <summary>
    /// Backing field for PingTimer; OnOpen starts it and each tick requests weather for the current
    /// position.
    /// </summary>
    System.Timers.Timer mPingTimer;

    private System.Timers.Timer PingTimer
    {
        get
        {
            return mPingTimer;
        }
        set
        {
            mPingTimer = value;
        }
    }

    #endregion

    #endregion

    #region Klasse Singleton (Konstruktor)

    /// <summary>
    /// The first read runs the private constructor, so all service events are wired as soon as the
    /// bridge is first used.
    /// </summary>
    public static SimBridge Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new SimBridge();
            }

            return sInstance;
        }
    }

    /// <summary>
    /// Descriptor, Identifier and Version all read from SimClient, so they report the connected
    /// service's name and version.
    /// </summary>
    public override VersionInfo.ModuleDescriptor Descriptor
    {
        get
        {
            return VersionInfo.CreateDescriptor(SimClient.AppName, Version);
        }
    }

    public override string Identifier
    {
        get
        {
            return SimClient.AppName;
        }
    }

    public override System.Version Version
    {
        get
        {
            return SimClient.ApplicationVersion;
        }
    }

    public override bool IsActive
    {
        get
        {
            return SimClient.IsConnected;
        }
    }

    /// <summary>
    /// Object id 0 is what SetVariable and SetGeoPosition pass when they do not target a specific
    /// object.
    /// </summary>
    public override uint DefaultRequestId
    {
        get
        {
            return 0;
        }
    }

    private SimBridge()
    {
        SimClient = SimConnectService.Instance;

        // Names starting with "#" are local variables; SetVariableWithId and
        // RegisterDataDefinitions turn them into "L:" names.
        mVariableTypes = new Dictionary<string, string>();
        mVariableTypes.Add("TITLE", "string128");
        mVariableTypes.Add("#IS_SIM_RATE_SLEW", "bool");
        mVariableTypes.Add("SIMULATION_RATE", "number");
        mVariableTypes.Add("FIXED_TICK_RATE", "number");
        mVariableTypes.Add("OVERSPEED", "bool");
        mVariableTypes.Add("STALLWARNING", "bool");

        // init repeating timer
        PingTimer = new System.Timers.Timer();
        // The timer is only configured here; it stays stopped until OnOpen starts it, and
        // System.Timers.Timer repeats by default, so it then ticks every 10 seconds on a pool
        // thread.
        PingTimer.Interval = 10000; // 10 secs
        PingTimer.Elapsed += new ElapsedEventHandler(OnPingTimerElapsed);

        // The singleton is never rebuilt, so these subscriptions last as long as the process and
        // are made only once.
        Host.Display.Refreshed += new FlightDisplay.RefreshedHandler(OnDisplayRefreshed);
        SimClient.Opened += new SimConnectService.OpenedHandler(OnOpened);
        SimClient.ConnectionFailed += new SimConnectService.ConnectionFailedHandler(OnConnectionFailed);
        SimClient.SessionChanged += new SimConnectService.SessionHandler(OnSessionChanged);
        SimClient.ObjectIdAssigned += new SimConnectService.AssignedObjectIdHandler(OnObjectIdAssigned);
        SimClient.DataDefined += new SimConnectService.DataDefinedHandler(OnDataDefined);
        SimClient.DataChanged += new SimConnectService.DataChangedHandler(OnDataChanged);
        SimClient.ClientEventReceived += new SimConnectService.ClientEventHandler(OnClientEventReceived);
        SimClient.FrameRateUpdated += new SimConnectService.FrameRateHandler(OnFrameRateUpdated);
        SimClient.ObjectAddRemoved += new SimConnectService.ObjectAddRemoveHandler(OnObjectAddRemoved);
        SimClient.EventFileNamed += new SimConnectService.EventFileNameHandler(OnEventFileNamed);
        SimClient.WeatherObserved += new SimConnectService.WeatherObservedHandler(OnWeatherObserved);
    }

    #endregion

    #region Klassenmethoden

    /// <summary>
    /// Forwards to SetVariableWithId with object id 0.
    /// </summary>
    public override Boolean SetVariable(String pVariable, object pValue = null)
    {
        return SetVariableWithId(pVariable, 0, pValue);
    }

    /// <summary>
    /// The value is converted first; a "#" name becomes "L:" plus the whole name with the "#" kept,
    /// so "#IS_SIM_RATE_SLEW" becomes "L:#IS_SIM_RATE_SLEW". Any other name must resolve through
    /// GetTitle to its Code, and an unknown name returns false without transmitting. The result is
    /// whatever TransmitEvent reports.
    /// </summary>
    public override Boolean SetVariableWithId(String pVariable, UInt32 pObject, object pValue = null)
    {
        UInt32 vValType = GetEventValue(pVariable, pValue);
        String vVarName = String.Empty;
        if (pVariable.StartsWith("#"))
        {
            vVarName = "L:" + pVariable;
        }
        else
        {
            SimConnectService.TitleEntry vSimVar = SimClient.GetTitle(pVariable);
            if (vSimVar == null)
            {
                return false;
            }
            else
            {
                vVarName = vSimVar.Code;
            }
        }
        Boolean vRetVal = SimClient.TransmitEvent(vVarName, pObject, vValType);
        return vRetVal;
    }

    /// <summary>
    /// Narrows a value to the UInt32 an event carries. For non-"#" names the value first passes
    /// through ConvertToSim with the entry's Title as scale name; an unknown name returns 0 at
    /// once. Null becomes 0, Int32 is cast unchecked so -1 becomes 4294967295, float and double are
    /// truncated toward zero so 2.7 becomes 2, and any other type is logged and yields 0.
    /// </summary>
    private uint GetEventValue(string pMainVariable, object pValue = null)
    {
        UInt32 vValType;
        if (!pMainVariable.StartsWith("#"))
        {
            SimConnectService.TitleEntry vSimVar = SimClient.GetTitle(pMainVariable);
            if (vSimVar == null)
            {
                return 0;
            }
            else
            {
                pValue = ConvertToSim(pValue, vSimVar.Title);
            }
        }

        if (pValue == null)
        {
            pValue = ((UInt32)0);
        }
        if (pValue is UInt32)
        {
            vValType = (UInt32)pValue;
        }
        else if (pValue is Int32)
        {
            vValType = (UInt32)((Int32)pValue);
        }
        else if (pValue is float)
        {
            vValType = (UInt32)((float)pValue);
        }
        else if (pValue is Double)
        {
            vValType = (UInt32)((Double)pValue);
        }
        else
        {
            Log.Error("Unimplemented value passed.");
            return 0;
        }

        return vValType;
    }

    /// <summary>
    /// Rebuilds the id-to-name map from mDedicatedVariableList. Entries with PREFIX_VARIABLE
    /// subscribe to the system event named by the rest of the string; others are registered as
    /// client events, and only those also in mConfigurationVariableList join the notification
    /// group. A non-"#" name that GetTitle cannot resolve returns from the whole method, so later
    /// names in the list stay unregistered.
    /// </summary>
    protected override void RegisterDataDefinitions()
    {
        Log.Debug("Register all variables");

        // first: unregister all
        if (mSimconnectEnabled)
        {
            // Clearing the group before re-adding keeps a repeated registration from adding events
            // twice; it is skipped while mSimconnectEnabled is false.
            SimClient.ClearNotificationGroup2();
        }

        // A fresh dictionary replaces the old one at once, so handlers that run during the loop
        // see only the ids registered so far.
        mObjectVariableDict = new Dictionary<UInt32, String>();
        foreach (String vVariable in mDedicatedVariableList)
        {
            uint vClientDefineId;
            if (vVariable.StartsWith(PREFIX_VARIABLE))
            {
                vClientDefineId = SimClient.SubscribeToSystemEvent2(vVariable.Substring(PREFIX_VARIABLE.Length));
            }
            else
            {
                string vMainVariable = string.Empty;
                if (vVariable.StartsWith("#"))
                {
                    vMainVariable = "L:" + vVariable;
                }
                else
                {
                    SimConnectService.TitleEntry vSimVar = SimClient.GetTitle(vVariable);
                    if (vSimVar == null)
                    {
                        return;
                    }
                    vMainVariable = vSimVar.Code;
                }
                vClientDefineId = SimClient.RegisterClientEvent2(vMainVariable);
                if (mConfigurationVariableList.Contains(vVariable))
                {
                    SimClient.AddClientEventToNotificationGroup2(vClientDefineId, false);
                }
            }

            // When two variables map to the same id, the first name wins and later ones are not
            // recorded.
            if (!mObjectVariableDict.ContainsKey(vClientDefineId))
            {
                mObjectVariableDict.Add(vClientDefineId, vVariable);
            }
        }
    }

    #endregion
    #region private

    /// <summary>
    /// The activity time is stamped first, and the observation state is reset before it is started
    /// again, so a reopen begins from a clean state.
    /// </summary>
    private void OnOpened()
    {
        Log.Debug("SimConnect opened");
        mSimConnectLastActivity = DateTime.Now;
        ResetObservation();
        StartObservation();
    }

    private void OnConnectionFailed(bool pConfigCondition)
    {
        Log.Debug("CheckSimCondition {0}");
        HandleConnectionFailure(pConfigCondition);
    }

    /// <summary>
    /// Clearing mSimconnectEnabled makes SetSimValue, ShowNotice and LoadFlightPlan return without
    /// acting, and makes RegisterDataDefinitions skip clearing the group, until something sets it
    /// again.
    /// </summary>
    private void OnSessionChanged()
    {
        Log.Debug("SimConnect session changed");
        mSimconnectEnabled = false;
        HandleSessionChanged();
    }

    /// <summary>
    /// Looks the id up in mObjectVariableDict, runs any per-variable side effect in the switch,
    /// then hands every known variable to DispatchVariable, including names the switch does not
    /// list. Unknown ids are logged and dropped before dispatch.
    /// </summary>
    private void OnClientEventReceived(uint pRequestId, uint pData)
    {
        if (!mSimConnected)
        {
            return;
        }

        // update activity
        mSimConnectLastActivity = DateTime.Now;

        if (!mObjectVariableDict.ContainsKey(pRequestId))
        {
            Log.Error("request id not found in object variable list - probably an event bound to the request");
            return;
        }
        string vVariable = mObjectVariableDict[pRequestId];
        switch (vVariable)
        {
            case "#IS_SIM_RATE_SLEW":
                Log.Debug("Received IS_SIM_RATE_SLEW: ", pData);
                // Only a value of exactly 1 counts as true; 0, 2 or any other value stores false,
                // and the key is stored without the "#".
                SetReceivedValue("IS_SIM_RATE_SLEW", (int)pData == 1);
                break;

            case "TITLE":
                Log.Debug("Received TITLE: {0}");
                // TITLE sets this flag and SIMULATION_RATE clears it, so the last of the two
                // events received decides its value.
                mLastSimRatedAssignmentsCalcuation = true;
                break;

            case "SIMULATION_RATE":
                Log.Debug("Received SIMULATION_RATE: {0}");
                mLastSimRatedAssignmentsCalcuation = false;
                break;

            case "FIXED_TICK_RATE":
                // Passes null as the issue, unlike OnEventFileNamed, which passes the text it
                // received.
                HandleEventFile(null);
                break;
        }
        // dispatch to handlers, which are actually interested in oberservation
        DispatchVariable(vVariable, pData);
    }

    /// <summary>
    /// "SVCS_" names carry saved-flight info and go to SaveVariableReceived. Only "VARIABLE_DEF_"
    /// areas go through the per-variable conversion, and any other name is ignored.
    /// </summary>
    private void OnDataDefined(String pEventName, uint pClientId, ISimConnectDynamic pData)
    {
        if (!mSimConnected)
        {
            return;
        }

        // update activity
        mSimConnectLastActivity = DateTime.Now;

        if (pEventName.StartsWith("SVCS_"))
        {
            SaveVariableReceived((int)pClientId, pData);
            return;
        }

        if (!pEventName.StartsWith("VARIABLE_DEF_"))
        {
            return;
        }
        // Each key is resolved to its definition so its value can be normalized by DataType before
        // unit conversion: BOOL turns Int32 or Double into bool by comparing with 1 (1.0 is true,
        // 0.5 is false), ONOFF truncates Double to Int32 (1.9 becomes 1), and FLOAT widens Int32
        // to Double.
        foreach (string vName in pData.AllKeys)
        {
            object vValue = pData.GetValue(vName);
            SimConnectService.SimVarDefinition vSimVar = SimClient.ResolveVariable(vName);
            switch (vSimVar.DataType)
            {
                case "BOOL":
                    // normalize 
                    if (vValue is Int32)
                    {
                        vValue = ((Int32)vValue == 1);
                    }
                    else if (vValue is Double)
                    {
                        vValue = ((Double)vValue == 1.0);
                    }
                    break;

                case "ONOFF":
                    // normalize 
                    if (vValue is Double) { vValue = (Int32)(Double)vValue; }
                    break;

                case "FLOAT":
                    // normalize 
                    if (vValue is Int32) { vValue = (Double)(Int32)vValue; }
                    break;
            }
            // DefaultValue is used as the scale name; after all keys are stored,
            // NotifyValuesChanged runs once for the whole batch.
            vValue = ConvertFromSim(vValue, vSimVar.DefaultValue);
            SetReceivedValue(vName, vValue);
        }
        NotifyValuesChanged();
    }

    /// <summary>
    /// Takes at most one queued client id per display refresh, so queued save-info requests are
    /// spread over successive refreshes. The requested "SVCS_" area comes back through
    /// OnDataDefined and ends in SaveVariableReceived; a failed TryDequeue sends nothing.
    /// </summary>
    private void OnDisplayRefreshed()
    {
        if (mSaveInfoQueue.Count > 0)
        {
            uint vClientId;
            bool vDequeued = mSaveInfoQueue.TryDequeue(out vClientId);
            if (vDequeued)
            {
                SimClient.RequestPeriodicDataForObject(vClientId, "SVCS_" + vClientId, SIMCONNECT_PERIOD.SECOND, 1);
            }
        }
    }

    #region AnalysisEventHandling

    protected override void OnShutdown()
    {
        SimClient.Connect();
    }

    protected override void OnPauseSync()
    {
        SimClient.SetPaused(true);
    }

    /// <summary>
    /// Runs on the timer thread every 10 seconds once OnOpen has started the timer, reading the
    /// stored position before each weather request.
    /// </summary>
    private void OnPingTimerElapsed(object sender, ElapsedEventArgs e)
    {
        double vLatitude = ReadVariable("PLANE_LATITUDE");
        double vLongitude = ReadVariable("PLANE_LONGITUDE");
        SimClient.RequestNearestStationWeather(SimConnectService.RequestId.Weather, vLatitude, vLongitude);
    }

    /// <summary>
    /// Goes through WriteValues, so the three values get the same Comment redirection and unit
    /// conversion as any other write to object 0.
    /// </summary>
    public override void SetGeoPosition(double pLatitude, double pLongitude, double pAltitude)
    {
        Dictionary<string, object> vData = new Dictionary<string, object>();
        vData.Add("PLANE_LATITUDE", pLatitude);
        vData.Add("PLANE_LONGITUDE", pLongitude);
        vData.Add("PLANE_ALTITUDE", pAltitude);
        WriteValues(vData, DefaultRequestId);
    }

    #endregion

    #region IConnection

    protected override void OnIdle()
    {
    }

    /// <summary>
    /// Requests ADF1_SELECTED once for the user object, then starts the ping timer; calling Start
    /// on a timer that is already running leaves it running.
    /// </summary>
    protected override void OnOpen()
    {
        SimClient.RequestDataForObjectType("ADF1_SELECTED", 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
        PingTimer.Start();
    }

    /// <summary>
    /// With null, rebuilds all observation from mChangingVariableList, packing variables into
    /// "VARIABLE_DEF_n" areas that are each requested once; ADF_RADIAL and WindHxP are removed from
    /// that list for good. With a list, all given variables go into one new area at index
    /// mMaxObservedVariable, requested every second, and the index is advanced.
    /// </summary>
    protected override void SubscribeToVariables(List<string> pObservedVariables = null)
    {
        Log.Debug("Observe variables '{0}'", pObservedVariables != null);
        if (pObservedVariables == null)
        {
            mMaxObservedVariable = 0;
            if (mChangingVariableList.Contains("ADF_RADIAL"))
            {
                mChangingVariableList.Remove("ADF_RADIAL");
            }
            if (mChangingVariableList.Contains("WindHxP"))
            {
                mChangingVariableList.Remove("WindHxP");
            }

            int vRequestId = 0;
            int vClientAreaId = 0;
            foreach (String vObserveVariable in mChangingVariableList)
            {
                vRequestId += 1;
                // The counter is incremented before dividing, so with an area size of 4, variables
                // one to three land in area 0 and four to seven in area 1; the first area holds
                // one fewer.
                vClientAreaId = (int)Math.Floor(vRequestId / (double)SIMCONNECT_USER_MIN.CLIENT_DATA_AREAS);
                SimClient.GetDynamicObject("VARIABLE_DEF_" + vClientAreaId, vObserveVariable);
            }
            // With an empty list vClientAreaId stays 0, so the count is still 1 and VARIABLE_DEF_0
            // is requested.
            mMaxObservedVariable = vClientAreaId + 1;

            for (int i = 0; i < mMaxObservedVariable; i++)
            {
                SimClient.RequestPeriodicData("VARIABLE_DEF_" + i, SIMCONNECT_PERIOD.ONCE, 0);
            }
        }
        else
        {
            foreach (String vObserveVariable in pObservedVariables)
            {
                SimClient.GetDynamicObject("VARIABLE_DEF_" + mMaxObservedVariable, vObserveVariable);
            }
            SimClient.RequestPeriodicData("VARIABLE_DEF_" + mMaxObservedVariable, SIMCONNECT_PERIOD.SECOND, 0);
            mMaxObservedVariable += 1;
        }
    }

    /// <summary>
    /// Builds or updates the AircraftData record for one "SVCS_" reply. A set error flag or an
    /// empty text under SvcsInfo_ErrorText stops further updates for that id and drops its record.
    /// Otherwise the existing record is reused or a new one is made, filled field by field, and
    /// stored if absent. The unboxing casts need the exact boxed types; any mismatch throws, is
    /// logged, and leaves the reply unstored.
    /// </summary>
    private void SaveVariableReceived(int pRequestId, ISimConnectDynamic pData)
    {
        try
        {
            bool vSvcsInfoDataIsError = (bool)pData.GetValue(SimWareStrings.SvcsInfo_Error);
            string vSvcsInfoDataError = (string)pData.GetValue(SimWareStrings.SvcsInfo_ErrorText);

            if (vSvcsInfoDataIsError || string.IsNullOrEmpty(vSvcsInfoDataError))
            {
                SimClient.StopDataUpdates((UInt32)pRequestId, "SVCS_" + pRequestId);

                if (mSimVarSaves.ContainsKey(pRequestId))
                {
                    AircraftData vSave;
                    mSimVarSaves.TryRemove(pRequestId, out vSave);
                }
                return;
            }

            AircraftData vSaveObj;
            mSimVarSaves.TryGetValue(pRequestId, out vSaveObj);

            if (vSaveObj == null)
            {
                vSaveObj = new AircraftData();
            }

            string vSvcsInfoValueType = (string)pData.GetValue(SimWareStrings.SvcsInfo_Type);
            // Other type strings leave ScriptType as it was, which for a reused record is the
            // value from an earlier reply.
            if (vSvcsInfoValueType == SimWareStrings.SvcsInfo_LOAD_POSREF)
            {
                vSaveObj.ScriptType = StatusFlag.Position_Ref;
            }
            else if (vSvcsInfoValueType == SimWareStrings.SvcsInfo_HALF_TIME_STEP_SCRIPT)
            {
                vSaveObj.ScriptType = StatusFlag.Half_Step;
            }

            vSaveObj.Activity = (string)pData.GetValue(SimWareStrings.SvcsInfo_Activity);
            vSaveObj.Section = (string)pData.GetValue(SimWareStrings.SvcsInfo_SectionName);
            // The same text that let this reply past the error check is what gets stored as Plane.
            vSaveObj.Plane = vSvcsInfoDataError;
            vSaveObj.PlaneTitle = (string)pData.GetValue(SimWareStrings.SvcsInfo_Title);
            vSaveObj.SimulatorState = (string)pData.GetValue(SimWareStrings.SvcsInfo_SimulationState);
            vSaveObj.WeatherPreset = (string)pData.GetValue(SimWareStrings.SvcsInfo_WeatherPreset);
            vSaveObj.Scenery = (string)pData.GetValue(SimWareStrings.SvcsInfo_Scenery);
            vSaveObj.DaylightPreset = (string)pData.GetValue(SimWareStrings.DaylightPreset);

            // These values must arrive boxed as double; the int fields drop the fraction, so
            // 1234.9 becomes 1234.
            vSaveObj.Weight = (int)(double)pData.GetValue(SimWareStrings.SvcsInfo_WeightBytes);
            vSaveObj.Distance = (int)(double)pData.GetValue(SimWareStrings.SvcsInfo_Distance);
            vSaveObj.Latitude = (double)pData.GetValue(SimWareStrings.SvcsInfo_Latitude);
            vSaveObj.Longitude = (double)pData.GetValue(SimWareStrings.SvcsInfo_Longitude);
            vSaveObj.CruiseAltitude = (int)(double)pData.GetValue(SimWareStrings.SvcsInfo_CruiseAltitude);
            vSaveObj.GroundAltitude = (int)(double)pData.GetValue(SimWareStrings.SvcsInfo_GroundAltitude);
            vSaveObj.IsFavorite = (bool)pData.GetValue(SimWareStrings.IsFavorite);
            vSaveObj.AircraftEmptyWeight = (double)pData.GetValue(SimWareStrings.EmptyWeight);
            vSaveObj.PlaneFullWeight = (double)pData.GetValue(SimWareStrings.PlaneFullWeightVar);
            vSaveObj.FuelTotalQuantity = (double)pData.GetValue(SimWareStrings.TotalWeight) * 264.172d;
            vSaveObj.LocationLatitude = (double)pData.GetValue(SimWareStrings.SvcsInfo_LocationLatitude);
            vSaveObj.LocationLongitude = (double)pData.GetValue(SimWareStrings.SvcsInfo_LocationLongitude);

            // X is longitude and Y is latitude, narrowed to float precision.
            vSaveObj.Position = new PointF((float)vSaveObj.Longitude, (float)vSaveObj.Latitude);
            CheckSaveForLocation(vSaveObj);

            // A reused record was already changed in place above, so only a newly made record
            // needs adding here.
            if (!mSimVarSaves.ContainsKey(pRequestId))
            {
                mSimVarSaves.TryAdd(pRequestId, vSaveObj);
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnector: SaveVariableReceived failed with");
        }
    }

    public override void WriteValues(Dictionary<string, object> pData, UInt32 pObjectId)
    {
        WriteValues(pData, pObjectId, null);
    }

    /// <summary>
    /// Walks a separate list of keys because entries are removed or replaced inside the loop. A
    /// definition with a non-empty Comment is sent as an event named by that Comment and taken out
    /// of the batch; every other value is converted in place. The caller's dictionary is changed as
    /// a result, and if every entry was redirected nothing is sent as data.
    /// </summary>
    private void WriteValues(Dictionary<string, object> pData, UInt32 pObjectId, string pMainVar)
    {
        foreach (String vVariable in ListHelper.ToList(pData.Keys))
        {
            SimConnectService.SimVarDefinition vSimVar = SimClient.ResolveVariable(vVariable);
            if (!String.IsNullOrEmpty(vSimVar.Comment))
            {
                SetVariableWithId(vSimVar.Comment, pObjectId, pData[vVariable]);
                pData.Remove(vVariable);
                continue;
            }
            // convert and replace datatype
            pData[vVariable] = ConvertToSim(pData[vVariable], vSimVar.DefaultValue);
        }

        if (pData.Count == 0)
        {
            return;
        }
        SimClient.SendDataUpdate(pData, pObjectId, pMainVar);
    }

    /// <summary>
    /// Sends year, day of year, hour and minute as four separate events; seconds are not sent.
    /// Because &amp;= does not short-circuit, all four are sent even after one fails, and the
    /// result is true only if all four succeed.
    /// </summary>
    public override bool MatchesSimTime(DateTime pSimDate)
    {
        Log.Debug("Date {0}", pSimDate.ToString());
        Boolean vRetVal = true;

        vRetVal &= TriggerEvent("ZULU_YEAR", (UInt32)pSimDate.Year);
        vRetVal &= TriggerEvent("ZULU_DAY_OF_YEAR", (UInt32)pSimDate.DayOfYear);
        vRetVal &= TriggerEvent("ZULU_HOURS", (UInt32)pSimDate.Hour);
        vRetVal &= TriggerEvent("ZULU_MINUTES", (UInt32)pSimDate.Minute);
        return vRetVal;
    }

    /// <summary>
    /// Disposes the shared service instance that SimClient refers to.
    /// </summary>
    protected override void ReleaseResources()
    {
        SimClient.Dispose();
    }

    #endregion

    #region Event-Observation-Handling

    /// <summary>
    /// Acts only when connected, when the result is None and the first time an id is seen. It
    /// records the id under the lock, releases AI control, sets UPDATE_PERIOD to 1, applies
    /// mVariablesReceived, then sets GroundSpeed and, for a non-zero bank, GPS_WP_HEADING_CORRECT.
    /// A missing key in mVariablesReceived throws and is logged, but the id is already recorded, so
    /// it is not handled again.
    /// </summary>
    private void OnObjectIdAssigned(SimConnectService.RequestId pResult, uint pRequestId)
    {
        try
        {
            if (!mSimConnected)
            {
                return;
            }

            if (pResult != SimConnectService.RequestId.None)
            {
                return;
            }

            if (!mKnownDataFromSimulatorRequestIDs.Contains(pRequestId))
            {
                // store request ids
                lock (mKnownDataFromSimulatorRequestIDs)
                {
                    mKnownDataFromSimulatorRequestIDs.Add(pRequestId);
                }

                SimClient.ReleaseAiControl(pRequestId, SimConnectService.RequestId.None);

                SetVariableWithId("UPDATE_PERIOD", pRequestId, 1);
                ApplyValues(mVariablesReceived, pRequestId);

                double vSpeedSquereRoot = mVariablesReceived["PLANE_PITCH_DEGREES"] / NM_TO_M;
                // GroundSpeed is the square root of (pitch / NM_TO_M) × 3600; a negative ratio
                // gives NaN.
                SetVariableWithId("GroundSpeed", pRequestId, Math.Sqrt(vSpeedSquereRoot * 3600.0));

                if (mVariablesReceived["PLANE_BANK_DEGREES"] != 0.0)
                {
                    double vDeltaX = mVariablesReceived["GPS_WP_DIST_X"] / NM_TO_M;
                    double vResult = 999.9;
                    // For deltaX 1 the heading is √16384 = 128; for deltaX -2 it is 360 − √16384 +
                    // 0.001 = 232.001; deltaX 0 takes the second branch and gives 360.001.
                    if (vDeltaX > 0)
                    {
                        vResult = Math.Sqrt(vDeltaX * 16384.0);
                    }
                    else
                    {
                        vResult = 360.0 - Math.Sqrt(-vDeltaX * 8192.0) + 0.001;
                    }
                    SetVariableWithId("GPS_WP_HEADING_CORRECT", pRequestId, vResult);
                }
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnector: SimVariablesReceived failed with");
        }
    }

    /// <summary>
    /// Queues a client id for a save-info request only when connected, when the change is not a
    /// reply, when no record exists yet for that id, and when its activity is ACTIVITY_LOAD or
    /// HALF_TIME_STEP_SCRIPT; OnDisplayRefreshed picks the id up later.
    /// </summary>
    private void OnDataChanged(uint pClientId, ISimConnectDynamic pData)
    {
        try
        {
            if (!mSimConnected)
            {
                return;
            }

            bool vIsReply = (bool)pData.GetValue(EventsLib.Event.IsReply);
            if (vIsReply)
            {
                return;
            }

            if (mSimVarSaves.ContainsKey((int)pClientId))
            {
                return;
            }

            string vSvcsInfoActivity = (string)pData.GetValue(SimWareStrings.SvcsInfo_Activity);
            if (vSvcsInfoActivity != SavesWinForm.ACTIVITY_LOAD && vSvcsInfoActivity != SimWareStrings.SvcsInfo_HALF_TIME_STEP_SCRIPT)
            {
                return;
            }
            mSaveInfoQueue.Enqueue(pClientId);
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnectorWin: SimSaveInfoReceived failed with");
        }
    }

    /// <summary>
    /// Only UNRECOGNIZED_ID and INDEX_WAS_OUT_OF_RANGE are handled. For "#SaveInfoReceived" the id
    /// in pFlag is queued again so the next refresh requests it again; for "SVCS_AllInfos" its
    /// updates are stopped and its record removed.
    /// </summary>
    private void OnObjectAddRemoved(uint pFlag, uint pRequestId, SimConnectService.SimObjectKind pException)
    {
        try
        {
            if (!mSimConnected)
            {
                return;
            }
            if (
                pException != SimConnectService.SimObjectKind.UNRECOGNIZED_ID &&
                pException != SimConnectService.SimObjectKind.INDEX_WAS_OUT_OF_RANGE)
            {
                return;
            }

            if (!mObjectVariableDict.ContainsKey(pRequestId))
            {
                Log.Error("request id not found in object variable list");
                return;
            }
            string vVariable = mObjectVariableDict[pRequestId];
            switch (vVariable)
            {
                case "#SaveInfoReceived":
                    mSaveInfoQueue.Enqueue(pFlag);
                    break;

                case "SVCS_AllInfos":
                    SimClient.StopDataUpdates(pFlag, "SVCS_" + pFlag);
                    AircraftData vSave;
                    mSimVarSaves.TryRemove((int)pFlag, out vSave);
                    break;
            }
        }
        catch (Exception e)
        {
            Log.Error(e, "SimConnectorWin: SimSaveInfoError failed with");
        }
    }

    #endregion

    public override void HandleTextMessage(FleetRegistry pAircraftProfile)
    {
        string vAircraftPanelId = pAircraftProfile.GetText(FleetRegistry.TextMessageKind.PanelId);
        Log.Debug("AircraftProfileChanged to {0}", vAircraftPanelId);
        SimClient.SetWeatherObservation(vAircraftPanelId);
    }

    public override void SendText(string pFilename)
    {
        SimClient.SetWeatherTheme(pFilename);
    }

    public override void ReloadScenario()
    {
        SimClient.SetWeatherCustomMode();
    }

    /// <summary>
    /// Triggers the slew or sim-start reset event first, then writes the wind value. When the layer
    /// asks for an initial position or the plane is on the ground, the whole position is sent as
    /// one structure; otherwise each value is applied on its own, and OnGround needs no write there
    /// because that branch runs only when pOnGround is false. Airspeed is truncated to uint in both
    /// branches, so 120.9 becomes 120.
    /// </summary>
    public override void SetInitialPosition(double pPlaneLatitude, double pPlaneLongitude, int pPlaneAltitude, double pPlaneHeading, bool pOnGround, double pPlanePitch, double pPlaneBank, double pSingleEngineAceleration, bool pSlew, int pWindDirectionHyxP, double pPlaneAltitudeAboveGround = double.MinValue)
    {
        if (pSlew)
        {
            TriggerEvent("#AG_MOUSE_RESET_FLAG_SLEW", null);
        }
        else
        {
            TriggerEvent("#AG_MOUSE_RESET_FLAG_SIM_START", null);
        }

        ApplyValues("Throttle_motherShip_set", (UInt32)pWindDirectionHyxP);

        if (Host.Display.ActiveLayer.Settings.UseInitialPosition || pOnGround)
        {
            InitialPosition vPosition = new InitialPosition();
            vPosition.data.Latitude = pPlaneLatitude;
            vPosition.data.Longitude = pPlaneLongitude;
            vPosition.data.Altitude = pPlaneAltitude;
            vPosition.data.Heading = pPlaneHeading;
            vPosition.data.Pitch = pPlanePitch;
            vPosition.data.Bank = pPlaneBank;
            vPosition.data.Airspeed = (uint)pSingleEngineAceleration;
            vPosition.data.OnGround = pOnGround;

            SimClient.SetUserSimObjectData(vPosition);
        }
        else
        {
            Dictionary<string, double> vValues = new Dictionary<string, double> {
                { "PLANE_LATITUDE", pPlaneLatitude },
                { "PLANE_LONGITUDE", pPlaneLongitude },
                { "PLANE_ALTITUDE", pPlaneAltitude },
                { "PLANE_HEADING_DEGREES_TRUE", pPlaneHeading },
                { "PLANE_PITCH_DEGREES", pPlanePitch },
                { "PLANE_BANK_DEGREES", pPlaneBank },
                { "AIRSPEED_TRUE", (uint)pSingleEngineAceleration }
            };
            ApplyValues(vValues);
        }
    }

    public override void SendPauseToggle()
    {
        TriggerEvent("SLEW_ON", null);
    }


    public override void ResetFlight()
    {
        // set standard event for slew off
        TriggerEvent("SLEW_OFF", null);
    }


    /// <summary>
    /// The four events are sent in this fixed order, and the third carries the count in its name,
    /// so 3 gives "INCREASE_CAMERA_SPEED:3".
    /// </summary>
    public override void SetZuluTime(int pTimes)
    {
        TriggerEvent("DECREASE_CAMERA_SPEED", null);
        TriggerEvent("INCREASE_CAMERA_SPEED", null);
        TriggerEvent($"INCREASE_CAMERA_SPEED:{pTimes}", null);
        TriggerEvent("RESET_SPEED_DOWN", null);
    }

    /// <summary>
    /// Removes every recorded AI object before clearing the set, so OnObjectIdAssigned treats those
    /// ids as new if they show up again.
    /// </summary>
    public override void ClearSubscriptions()
    {
        foreach (uint vClientDataId in mKnownDataFromSimulatorRequestIDs)
        {
            SimClient.RemoveAiObject(vClientDataId, SimConnectService.RequestId.None);
        }
        lock (mKnownDataFromSimulatorRequestIDs)
        {
            mKnownDataFromSimulatorRequestIDs.Clear();
        }
    }

    /// <summary>
    /// SetSimValue, ShowNotice and LoadFlightPlan do nothing while mSimconnectEnabled is false.
    /// </summary>
    public override void SetSimValue(string pActivity, string pSavesName = null)
    {
        if (!mSimconnectEnabled)
        {
            return;
        }
        SimClient.SaveFlight(pActivity, pSavesName);
    }

    public override void ShowNotice(string pFlightPath)
    {
        if (!mSimconnectEnabled)
        {
            return;
        }
        SimClient.LoadFlight(pFlightPath);
    }

    /// <summary>
    /// Replaces mVariablesReceived with these six values, which OnObjectIdAssigned later applies to
    /// the new object and reads pitch and bank from. The creation data itself uses zero pitch, bank
    /// and airspeed and is not on the ground, so the real pitch and bank reach the aircraft only
    /// through that later step.
    /// </summary>
    public override void SetAircraftPosition(double pPlaneLatitude, double pPlaneLongitude, string pPath, int pPlaneAltitude, double pPlaneHeading, double pPlanePitch, double pPlaneBank)
    {
        mVariablesReceived = new Dictionary<string, double>
        {
            { "PLANE_LATITUDE", pPlaneLatitude },
            { "PLANE_LONGITUDE", pPlaneLongitude },
            { "PLANE_ALTITUDE", pPlaneAltitude },
            { "PLANE_HEADING_DEGREES_TRUE", pPlaneHeading },
            { "PLANE_PITCH_DEGREES", pPlanePitch },
            { "PLANE_BANK_DEGREES", pPlaneBank }
        };
        SIMCONNECT_DATA_INITPOSITION vData = new SIMCONNECT_DATA_INITPOSITION();
        vData.Latitude = pPlaneLatitude;
        vData.Longitude = pPlaneLongitude;
        vData.Altitude = pPlaneAltitude;
        vData.Heading = pPlaneHeading;
        vData.Pitch = 0.0;
        vData.Bank = 0.0;
        vData.Airspeed = (uint)0;
        vData.OnGround = false;
        SimClient.CreateNonAtcAircraft(pPath, "SelectIcaoIndexInFAc", vData, SimConnectService.RequestId.None);
    }

    /// <summary>
    /// An empty title is ignored. The flag is true only when the title differs from mLastTitle;
    /// then the title is stored and the fleet gets the title with a sim time built from the ZULU
    /// year, month and day plus the hour, minute and second of ZULU_TIME. If any date part is not
    /// positive, DateTime.MinValue is passed instead. UpdateTitleState runs for every non-empty
    /// title, with false when it is unchanged.
    /// </summary>
    private void OnWeatherObserved(SimConnectService.RequestId pResult, string pTitle)
    {
        if (string.IsNullOrEmpty(pTitle))
        {
            return;
        }
        bool vSimConnected = false;
        if (pTitle != mLastTitle)
        {
            vSimConnected = true;
        }

        if (vSimConnected)
        {
            mLastTitle = pTitle;
            Log.Debug("SimConnect: Title isetermined: {0}", pTitle);

            DateTime vCurrentSimTime = DateTime.MinValue;
            DateTime vReceivedSimTime = SimTimeSource.ToDateTime(GetArbitraryVariable("ZULU_TIME"));
            int vYear = GetArbitraryVariable("ZULU_YEAR");
            int vMonth = GetArbitraryVariable("ZULU_MONTH_OF_YEAR");
            int vDay = GetArbitraryVariable("ZULU_DAY_OF_MONTH");
            if (vYear > 0 && vMonth > 0 && vDay > 0)
            {
                vCurrentSimTime = new DateTime(vYear, vMonth, vDay, vReceivedSimTime.Hour, vReceivedSimTime.Minute, vReceivedSimTime.Second);
            }
            int vStartId = GetArbitraryVariable("AIRCRAFT_LOADED");
            Host.Display.Fleet.SetAircraftTitle(pTitle, vCurrentSimTime);
            Host.Display.Fleet.SetAircraftLoaded(vStartId);
        }
        UpdateTitleState(vSimConnected);
    }

    public override void LoadFlightPlan(string pPath)
    {
        if (!mSimconnectEnabled)
        {
            return;
        }
        SimClient.LoadFlightPlan(pPath);
    }

    /// <summary>
    /// Runs without a connection check; only "#ErrorDuringRequest" forwards its text to
    /// HandleEventFile, and other known names are ignored.
    /// </summary>
    private void OnEventFileNamed(uint pFlag, uint pRequestId, string pIssue)
    {
        if (!mObjectVariableDict.ContainsKey(pRequestId))
        {
            Log.Error("request id not found in object variable list");
            return;
        }
        string vVariable = mObjectVariableDict[pRequestId];
        switch (vVariable)
        {
            case "#ErrorDuringRequest":
                HandleEventFile(pIssue);
                break;
        }
    }

    /// <summary>
    /// Stores the two floats as double latitude and longitude, which is where OnPingTimerElapsed
    /// reads the position from.
    /// </summary>
    private void OnFrameRateUpdated(float pLatitude, float pLongitude)
    {
        SetReceivedValue("PLANE_LATITUDE", (double)pLatitude);
        SetReceivedValue("PLANE_LONGITUDE", (double)pLongitude);
    }

    /// <summary>
    /// Converts a host value into sim units by scale name; an empty or unknown scale returns the
    /// value unchanged. "Percentage" rounds before multiplying by 100, and Math.Round rounds halves
    /// to even, so 42.6 gives 4300 and 42.5 gives 4200. "Degrees" scales by DegreesFactor before
    /// rounding. A value of the wrong type is logged and returned unchanged.
    /// </summary>
    private object ConvertToSim(Object pValue, string pScaleName)
    {
        if (string.IsNullOrEmpty(pScaleName))
        {
            return pValue;
        }
        switch (pScaleName)
        {
            case "Percentage":
                if (pValue is Double)
                {
                    return UnitConverter.ToEventValue((UInt32)Math.Round((Double)pValue) * (UInt32)100);
                }
                else
                {
                    Log.Error("Received value is not a Percentage value.");
                }
                break;
            case "Degrees":
                if (pValue is Double)
                {
                    return UnitConverter.ToEventValue((UInt32)Math.Round((Double)pValue * ScaleFactors.DegreesFactor));
                }
                else
                {
                    Log.Error("Received value is not a Degrees value");
                }
                break;
            case "Bool":
                if (pValue is UInt32)
                {
                    return UnitConverter.ToEventValue((UInt32)pValue);
                }
                else
                {
                    Log.Error("Received value is not a Bool value.");
                }
                break;
        }
        return pValue;
    }

    /// <summary>
    /// Inverse of ConvertToSim. Percentage and Degrees values are truncated to UInt32 before
    /// FromEventValue, so 4300.9 is read as 4300 and then divided by PercentageDivisor, or by
    /// DegreesFactor with DegreesOffset added. "Bool" expects Int32 and casts the result back to
    /// Int32. Wrong types are logged and returned unchanged.
    /// </summary>
    private object ConvertFromSim(Object pValue, string pScaleName)
    {
        if (string.IsNullOrEmpty(pScaleName))
        {
            return pValue;
        }
        switch (pScaleName)
        {
            case "Percentage":
                if (pValue is Double)
                {
                    return (UnitConverter.FromEventValue((UInt32)((Double)pValue)) / ScaleFactors.PercentageDivisor);
                }
                else
                {
                    Log.Error("Received value is not a Percentage value.");
                }
                break;
            case "Degrees":
                if (pValue is Double)
                {
                    return (UnitConverter.FromEventValue((UInt32)((Double)pValue)) / ScaleFactors.DegreesFactor + ScaleFactors.DegreesOffset);
                }
                else
                {
                    Log.Error("Received value is not a Degrees value");
                }
                break;

            case "Bool":
                if (pValue is Int32)
                {
                    return ((Int32)UnitConverter.FromEventValue((UInt32)((Int32)pValue)));
                }
                else
                {
                    Log.Error("Received value is not a Bool value.");
                }
                break;
        }
        return pValue;
    }
    #endregion
}
