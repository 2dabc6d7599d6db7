/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// How FlightPlanController follows a route: Automatic adds procedures and ignores nothing shared,
/// Manual lets the user pick between candidate links and ignores routes shared by a plugin,
/// FromSecondPoint starts tracking at the second leg.
/// </summary>
internal enum RouteSharingMode
{
    Automatic,
    Manual,
    FromSecondPoint
}
