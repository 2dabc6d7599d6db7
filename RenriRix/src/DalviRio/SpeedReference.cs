/*
 * Two speed references; Indicated is 0 and so the default value.
 */
namespace DalviRio
{
    internal enum SpeedReference
    {
        Indicated,
        True
    }
}
