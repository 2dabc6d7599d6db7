/// <summary>
/// Written from its callers (declared nowhere in the first commit). A folder's connection that
/// AppFolderHelper reads from the legacy ini file: whether it is set, its host and its port.
/// </summary>
internal class FolderNode
{
    public bool QYb { get; set; }

    public string Host { get; set; }

    public int Port { get; set; }
}
