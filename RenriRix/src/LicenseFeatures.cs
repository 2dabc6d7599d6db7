/// <summary>
/// Written from its callers (declared nowhere in the first commit). The optional features a licence
/// (LicenseManager2.LicenseInfo.Features) grants: the motion control page runs the motion platform
/// service only with HasMotionPlatform, and the network system client only with HasNetworkSystem.
/// What grants them is not in the tree (no licence reply carries them), so both stay off.
/// </summary>
internal class LicenseFeatures
{
    public bool MotionPlatform { get; set; }

    public bool NetworkSystem { get; set; }

    public bool HasMotionPlatform()
    {
        return MotionPlatform;
    }

    public bool HasNetworkSystem()
    {
        return NetworkSystem;
    }
}
