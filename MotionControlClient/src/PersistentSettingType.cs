namespace MotionControlClient
{
    /// <summary>
    /// Protocol 6 settings sent after ControlCommand.Read/WritePersistentSettings, on the codes of
    /// SettingsType.
    /// </summary>
    internal enum PersistentSettingType
    {
        PlatformConnectionSettings = SettingsType.SettingsPlatform,
        DisplayServerSettings = SettingsType.SettingsDisplay,
        DataSettings = SettingsType.SettingsData
    }
}
