/*
 * Declares the numeric codes of the control protocol: command and status codes in ControlCommand,
 * and sub-codes for settings, profile operations, platform states, peripherals, value types and
 * profile setting keys in the smaller enums. SettingCommand, MotionMode, ProfileCommandType,
 * SettingsType, StateCommand and PheripheralCommand count up from 1, and the other enums apart
 * from ControlCommand count up from 0.
 */
using System;
using System.Net.Sockets;

namespace MotionControlClient {
    /// <summary>
    /// Codes such as 0x06, 0x09 and 0x0c have no member, so casting one of them gives a value that
    /// Enum.IsDefined rejects and that ToString prints as a plain number.
    /// </summary>
    internal enum ControlCommand
    {
        /*
         * Supported by both client and server ****************************
         */
        GetVersion                 = 0xFF,


        /*
         * Client commands (Server supports) ------------------------------
         */

        // Responses
        StatusSuccess              = 0x00,
        /// <summary>
        /// StatusError and GetVersion are both 0xFF, and each alias below equals the member it
        /// names, so the number alone can't tell such names apart. ToString on a shared value
        /// returns only one of the names, so compare values rather than strings.
        /// </summary>
        StatusError                = 0xFF,

        // Platform state manipulation
        GetStatusInformation       = 0x01,
        GetErrorInformation        = 0x02,
        TransitionToState          = 0x03,

        // Settings manipulation
        ReadSettings               = 0x04,
        WriteSettings              = 0x05,
        LoadSettings               = 0x07,

        // Profile manipulation
        ProfileCommands            = 0x08,

        // Manual operation mode
        ManualControl              = 0x0a,
        ManualControlExtended      = 0x0b,

        // other
        CSVCommands                = 0x0d,
        PheripheralCommands        = 0x0e,
        GetLogCatalog              = 0x14,

        /*
         * Protocol 6 names the client sends, on the codes above --------
         */
        VersionInformation         = GetVersion,
        State                      = GetStatusInformation,
        Errors                     = GetErrorInformation,
        StateCommand               = TransitionToState,
        ReadPersistentSettings     = ReadSettings,
        WritePersistentSettings    = WriteSettings,
        ProfileCommand             = ProfileCommands,
        /// <summary>
        /// The burst name sits on 0x0b, which is ManualControlExtended, not on ManualControl at
        /// 0x0a.
        /// </summary>
        ManualMotionCommandBurst   = ManualControlExtended,
        SetDoorLock                = PheripheralCommands,
        DoorLockOpen               = PheripheralCommand.UnlockDoor,
        DoorLockClose              = PheripheralCommand.LockDoor,
        LoggingCatalog             = GetLogCatalog
    }

    /// <summary>
    /// Numbered from 0 in declaration order, so Float is 8, Double 9 and String 10; inserting a
    /// member shifts every later value.
    /// </summary>
    public enum DataType {
        UInt8 = 0,
        Int8,
        UInt16,
        Int16,
        UInt32,
        Int32,
        UInt64,
        Int64,
        Float,
        Double,
        String
    };

    /// <summary>
    /// Each read code is odd and its write is one higher: platform 1 and 2, sim 3 and 4, display 5
    /// and 6.
    /// </summary>
    internal enum SettingCommand : int
    {
        ReadPlatformSetting = 1,
        WritePlatformSetting,
        ReadSimSetting,
        WriteSimSetting,
        ReadDisplaySetting,
        WriteDisplaySetting
    }

    internal enum MotionMode
    {
        Manual = 1,
        Sim
    }

    public enum ProfileCommandType
    {
        ReadProfileList = 1,
        ReadProfile,
        WriteProfile,
        RenameProfile,
        DeleteProfile,
        SetActiveProfile,
        WriteGenericProfileData
    }

    public enum ControlCommandResponse
    {
        ControlCommandResponse_Success = 0x00,
        ControlCommandResponse_GeneralError,
        ControlCommandResponse_InvalidSettingsType,
        ControlCommandResponse_InvalidStateCommand
    }

    /// <summary>
    /// Success through InvalidData run from 0 to 2, then ProfileNameDoesNotExist jumps to 0x20,
    /// which is 32, so 3 to 31 have no name.
    /// </summary>
    public enum ProfileCommandResponse
    {
        ProfileCommandResponse_Success = 0x00,
        ProfileCommandResponse_GeneralError,
        ProfileCommandResponse_InvalidData,
        ProfileCommandResponse_ProfileNameDoesNotExist = 0x20
    }

    public enum SettingsType
    {
        SettingsPlatform = 1,
        SettingsDisplay,
        SettingsData
    }

    public enum StateCommand
    {
        Stop = 1,
        Init,
        ParkingPos,
        SimMode,
        ManualMode
    }

    public enum PheripheralCommand
    {
        UnlockDoor = 1,
        LockDoor
    }

    public enum SelectedFilter
    {
        Classic = 0,
        Optimal = 1
    }

    /// <summary>
    /// Each Vector3 field of SimSettings has three keys here, one per axis, so FScaleMaxX,
    /// FScaleMaxY and FScaleMaxZ are 1, 2 and 3. Counting on in order ends at
    /// CoefficientsOptimalVibrations = 51, which makes 52 keys, and a member inserted mid-list
    /// renumbers all that follow.
    /// </summary>
    public enum ProfileSettingType {
        SelectedFilter = 0,
        FScaleMaxX,
        FScaleMaxY,
        FScaleMaxZ,
        FScaleKX,
        FScaleKY,
        FScaleKZ,
        OmegaScaleMaxX,
        OmegaScaleMaxY,
        OmegaScaleMaxZ,
        OmegaScaleKX,
        OmegaScaleKY,
        OmegaScaleKZ,
        XThetaR2RGain,
        XThetaT2RGain,
        XThetaR2TGain,
        XThetaT2TGain,
        YPhiR2RGain,
        YPhiT2RGain,
        YPhiR2TGain,
        YPhiT2TGain,
        PsiGain,
        ZGain,
        CoefficientsClassicHPWashoutX,
        CoefficientsClassicHPWashoutY,
        CoefficientsClassicHPWashoutZ,
        CoefficientsClassicHPFilterX,
        CoefficientsClassicHPFilterY,
        CoefficientsClassicHPFilterZ,
        CoefficientsClassicLPFilterX,
        CoefficientsClassicLPFilterY,
        CoefficientsClassicLPFilterZ,
        CoefficientsClassicBandpassFilterX,
        CoefficientsClassicBandpassFilterY,
        CoefficientsClassicBandpassFilterZ,
        ClassicRateLimitX,
        ClassicRateLimitY,
        ClassicRateLimitZ,
        ClassicRateLimitLPFilterX,
        ClassicRateLimitLPFilterY,
        ClassicRateLimitLPFilterZ,
        CoefficientsOptimalPsi,
        CoefficientsOptimalZ,
        CoefficientsOptimalW11xTheta,
        CoefficientsOptimalW12xTheta,
        CoefficientsOptimalW21xTheta,
        CoefficientsOptimalW22xTheta,
        CoefficientsOptimalW11yPhi,
        CoefficientsOptimalW12yPhi,
        CoefficientsOptimalW21yPhi,
        CoefficientsOptimalW22yPhi,
        CoefficientsOptimalVibrations
    }
}
