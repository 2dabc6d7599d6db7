/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The sender ServiceClient.CreateSender hands out for every other simulator kind.
/// </summary>
internal class EventSource : SourceBase
{
}
