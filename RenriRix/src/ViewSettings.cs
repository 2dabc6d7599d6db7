/// <summary>
/// Written from its callers (declared nowhere in the first commit). The connection AppFolderHelper
/// reads from the legacy ini file: whether it is set, its host and its port.
/// </summary>
internal class ViewSettings
{
    public bool Kp { get; set; }

    public string QsB { get; set; }

    public int Cg { get; set; }
}
