/*
 * Declares the client contract for a motion platform controller, together with the state and error
 * types it reports. A caller connects with separate control and logging ports and can check
 * IsConnected. Settings, profiles, manual motion, the door lock and state changes each have their
 * own call, and every write and command reports only success or failure as a bool. Logged data is
 * raised through the LogDataReceived event, and LogCatalog maps 32-bit ids to their descriptions.
 */
using System;
using System.Collections.Generic;
using MotionControlClient.Enums;

namespace MotionControlClient
{
    public interface IMotionControlClient
    {
        ConnectionResult Connect(string hostname, int controlPort, int loggingPort);
        bool IsConnected { get; }
        void Disconnect();

        PlatformStatusInformation GetState();
        DriveErrorInformation[] GetErrors();

        PlatformConnectionSettings ReadPlatformConnectionSettings();
        bool WritePlatformConnectionSettings(PlatformConnectionSettings cfg);

        DisplaySettings ReadDisplayServerSettings();
        bool WriteDisplayServerSettings(DisplaySettings cfg);

        DataSettings ReadDataSettings();
        bool WriteDataSettings(DataSettings cfg);

        SimSettings ReadProfile(string profileName);
        bool WriteProfile(string profileName, SimSettings cfg);
        bool WriteGenericProfileData(string profileName, Dictionary<ProfileSettingType, object> profileData);
        ProfileList GetProfileList();

        bool RenameProfile(string oldProfileName, string newProfileName);
        bool DeleteProfile(string profileName);
        bool SetActiveProfile(string profileName);

        bool ManualMotion(Vector3 rotation, Vector3 translation, int maxspeed);

        bool ToggleDoorLock(bool open);

        bool TransitionToState(StateCommand cmd);

        event EventHandler<LogDataReceivedEventArgs> LogDataReceived;

        Dictionary<UInt32, LogDataDescription> LogCatalog { get; } 
    }

    /// <summary>
    /// Description attributes hold the display text for each value. CommLost is 0, so a
    /// PlatformState field that was never set reads as lost communication.
    /// </summary>
    public enum PlatformState
    {
        [System.ComponentModel.Description("Communication lost")]
        CommLost = 0,
        [System.ComponentModel.Description("Fault")]
        Fault = 1,
        [System.ComponentModel.Description("Stopped")]
        Stopped = 2,
        [System.ComponentModel.Description("Initializing")]
        Initializing = 3,
        [System.ComponentModel.Description("Operational")]
        Operational = 4,
    }

    /// <summary>
    /// Each preparing state has an even value and pairs with the next odd value: PrePark 0 with
    /// Park 1, PreSim 2 with Sim 3, PreManual 4 with Manual 5, and PreWeightMeasurement 6 with
    /// WeightMeasurement 7.
    /// </summary>
    public enum PositionState
    {
        [System.ComponentModel.Description("Moving to park position")]
        PrePark = 0,
        [System.ComponentModel.Description("Park position")]
        Park = 1,
        [System.ComponentModel.Description("Preparing for sim input mode")]
        PreSim = 2,
        [System.ComponentModel.Description("Sim input mode")]
        Sim = 3,
        [System.ComponentModel.Description("Preparing for manual input mode")]
        PreManual = 4,
        [System.ComponentModel.Description("Manual input mode")]
        Manual = 5,
        [System.ComponentModel.Description("Preparing for weight measurement")]
        PreWeightMeasurement = 6,
        [System.ComponentModel.Description("Weight measurement")]
        WeightMeasurement = 7,
    }

    public enum EnforcedStopReason
    {
        None = 0,
        EmergencyStop,
        DoorOpen
    }

    /// <summary>
    /// Because this is a struct, a default DriveErrorInformation has nodeID 0 and a null Errors
    /// array, so check Errors before iterating it.
    /// </summary>
    public struct DriveErrorInformation
    {
        public Int16 nodeID;
        public DriveError[] Errors;
    }

    /// <summary>
    /// Values 1 to 4 match PlatformState member for member; only 0 differs, where NotConnected
    /// stands in place of CommLost.
    /// </summary>
    public enum DriveState
    {
        [System.ComponentModel.Description("Not connected")]
        NotConnected = 0,
        [System.ComponentModel.Description("Fault")]
        Fault = 1,
        [System.ComponentModel.Description("Stopped")]
        Stopped = 2,
        [System.ComponentModel.Description("Initializing")]
        Initializing = 3,
        [System.ComponentModel.Description("Operational")]
        Operational = 4
    }
}
