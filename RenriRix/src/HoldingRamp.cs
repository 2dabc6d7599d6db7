/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The ramp ServiceClient.CreateStore hands out for the one simulator kind it tests the active entry's Header against.
/// </summary>
internal class HoldingRamp : RampBase
{
}
