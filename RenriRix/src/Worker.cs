using System.Collections.Generic;

/// <summary>
/// Written from its callers: PageSearchDialog (hands its search to the worker, which runs it once
/// per page group). Holds the page groups and runs work items over them.
/// </summary>
internal class Worker
{
    public delegate void WorkItem(PageGroup group);

    public List<PageGroup> Groups { get; } = new List<PageGroup>();

    /// <summary>
    /// Runs item on every group, in order, before returning.
    /// </summary>
    public void RunOnEachGroup(WorkItem item)
    {
        foreach (PageGroup group in Groups)
        {
            item(group);
        }
    }
}
