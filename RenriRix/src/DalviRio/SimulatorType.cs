/*
 * Simulator kinds, with Unknown set to -1 outside the 0 to 3 range.
 */
namespace DalviRio
{
    internal enum SimulatorType
    {
        Unknown = -1,
        /// <summary>
        /// Fsx is 0, so default(SimulatorType) is Fsx rather than Unknown.
        /// </summary>
        Fsx = 0,
        Prepar3D = 1,
        XPlane = 2,
        Msfs = 3
    }
}
