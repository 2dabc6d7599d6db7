namespace LanreTec.SimConnect
{
    /// <summary>
    /// Turns the public simulator type into the per-simulator wire profile the transport uses.
    /// </summary>
    internal static class SimulatorTypeConverter
    {
        public static SimulatorProfile ToNative(SimulatorType type)
        {
            return SimulatorProfile.ForSimulator(type);
        }
    }
}
