/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The ramp ServiceClient.CreateStore hands out for every other simulator kind.
/// </summary>
internal class ReturningRamp : RampBase
{
}
