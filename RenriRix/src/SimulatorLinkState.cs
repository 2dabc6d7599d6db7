/// <summary>
/// Written from its callers: ImportIdsDialog (as AppContext.Simulation.Connection). The simulator
/// link's report of the variables it could not bind: one line per variable ("\r\n" between lines),
/// its id in the first four characters and its text from the ninth. Null until the link reports
/// some.
/// </summary>
internal class SimulatorLinkState
{
    public string MissingVariablesText { get; set; }
}
