/// <summary>
/// Written from its callers (MulticastSyncClient): the plugin's group and variable names the link
/// subscribes to right after connecting (Subscribe("AirVarServer", "Aircraft On Ground") and
/// Subscribe("SimAPI", "camera_state")), whose answers carry the plugin's build number, and the
/// plugin version from which the link refuses to connect.
/// </summary>
internal static class PluginVersionCheck
{
    public const string SimApi_GroupName = "SimAPI";
    public const string SimApi_PluginBuildNo = "camera_state";
    public const string AirVarServer_GroupName = "AirVarServer";
    public const string AirVarServer_PluginBuildNo = "Aircraft On Ground";

    /// <summary>
    /// A plugin announcing this rank or higher raises VersionMismatch(true). The tree names no
    /// unsupported version of this plugin, so no announced rank reaches it.
    /// </summary>
    public static readonly int Minimum_Plugin_Version = int.MaxValue;
}
