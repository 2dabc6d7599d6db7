/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl (LoadFailures). What the connected
/// simulator offers to the failure page: its own failure list, and add-on (custom) failures. The
/// link that detects a feature sets it; until then the page treats it as missing.
/// </summary>
class SimFeatures
{
    private static readonly SimFeatures current = new SimFeatures();

    public static SimFeatures Current
    {
        get { return current; }
    }

    public bool HasSimFailures { get; set; }

    public bool HasCustomFailures { get; set; }

    public bool SupportsSimFailures()
    {
        return HasSimFailures;
    }

    public bool SupportsCustomFailures()
    {
        return HasCustomFailures;
    }
}
