/*
 * Lists three altitude references; Msl is 0 and therefore the default value.
 */
namespace DalviRio
{
    internal enum AltitudeReference
    {
        Msl,
        Agl,
        FlightLevel
    }
}
