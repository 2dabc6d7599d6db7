/*
 * Two connection modes; Local is 0 and so the default value.
 */
namespace DalviRio
{
    public enum ConnectionMode
    {
        Local,
        Remote
    }
}
