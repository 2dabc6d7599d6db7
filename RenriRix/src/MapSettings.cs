/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The map settings of the simulation; the simulator links read the trail options when they sample
/// session positions (ServiceClient.SamplePosition).
/// </summary>
internal class MapSettings
{
    public TrailOptions Options { get; set; } = new TrailOptions();
}
