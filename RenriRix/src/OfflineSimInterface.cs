/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl, which only tests whether the current
/// simulator link is the offline one (`_sim is OfflineSimInterface`): offline, the failure page
/// offers fuel leaks only and takes every failure source's changes. ServiceClient.GetInstance
/// returns one of the two built links, never an offline one, so in this build the test is false.
/// </summary>
internal abstract class OfflineSimInterface : ServiceClient
{
}
