/*
 * Map styles with explicit values; None is 0, while 1 and 7 are unassigned.
 */
namespace DalviRio
{
    internal enum MapStyle
    {
        None,
        Street = 2,
        Terrain = 3,
        Satellite = 4,
        Hybrid = 5,
        Aviation = 6,
        Dark = 8,
        Light = 9
    }
}
