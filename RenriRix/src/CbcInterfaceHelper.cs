using System;

/// <summary>
/// Written from its callers (MulticastSyncClient sends the pose's pitch as pitch * ToRadians, next
/// to the float heading in degrees): the degrees-to-radians factor.
/// </summary>
internal static class CbcInterfaceHelper
{
    public const double ToRadians = Math.PI / 180.0;
}
