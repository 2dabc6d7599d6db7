namespace MotionControlClient
{
    /// <summary>
    /// Protocol 6 sub commands sent after ControlCommand.ProfileCommand, on the codes of
    /// ProfileCommandType.
    /// </summary>
    internal enum ProfileCommands
    {
        GetProfileList = ProfileCommandType.ReadProfileList,
        GetProfileData = ProfileCommandType.ReadProfile,
        SetProfileData = ProfileCommandType.WriteProfile,
        RenameProfile = ProfileCommandType.RenameProfile,
        DeleteProfile = ProfileCommandType.DeleteProfile,
        SetActiveProfile = ProfileCommandType.SetActiveProfile,
        SetGenericProfileData = ProfileCommandType.WriteGenericProfileData
    }
}
