/// <summary>
/// Written from its callers: FacilityBrowser (SimulationHub.SetMode, CurrentState). The simulation's
/// mode: flying live, paused, or playing a recording back.
/// </summary>
internal enum SimulationMode
{
    Real,
    Pause,
    TournamentPlayback
}
