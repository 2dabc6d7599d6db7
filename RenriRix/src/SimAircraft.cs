/// <summary>
/// Written from its callers: FacilityBrowser (SimulationHub.CurrentAircraft: its Title in the editor
/// caption, the move log lines and the parking query; the flags the stop command sets on it).
/// </summary>
internal class SimAircraft
{
    public string Title { get; set; }

    public int SimulationFlags { get; set; }

    public override string ToString()
    {
        return Title;
    }
}
