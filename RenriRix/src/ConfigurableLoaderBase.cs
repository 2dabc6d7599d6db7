/// <summary>
/// Adds two plain boolean settings, IncludeOptional and ValidateOnly, to ScanPipeline; both start
/// false, and the loaders built on it pass them to their link importers.
/// </summary>
internal abstract class ConfigurableLoaderBase : ScanPipeline
{
    private bool includeOptional;
    private bool validateOnly;

    public bool IncludeOptional
    {
        get
        {
            return includeOptional;
        }
        set
        {
            includeOptional = value;
        }
    }

    public bool ValidateOnly
    {
        get
        {
            return validateOnly;
        }
        set
        {
            validateOnly = value;
        }
    }

    protected ConfigurableLoaderBase()
    {
    }
}
