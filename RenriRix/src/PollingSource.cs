/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The sender ServiceClient.CreateSender hands out for the one simulator kind it tests the active entry's Header against.
/// </summary>
internal class PollingSource : SourceBase
{
}
