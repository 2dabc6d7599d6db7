/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// </summary>
internal class SessionData
{
}
