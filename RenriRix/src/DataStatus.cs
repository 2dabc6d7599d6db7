/// <summary>
/// Registration state of a DataRef on the host.
/// </summary>
public enum DataStatus
{
    PENDING = 0,
    OK = 1,
    FAILED = 2,
}
