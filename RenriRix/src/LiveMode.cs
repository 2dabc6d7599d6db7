/// <summary>
/// The data source that follows the running simulator (the one GetCurrent hands out); callers check for
/// it before the companion-module notices.
/// </summary>
public class LiveMode : DataSource
{
}
