/// <summary>
/// Written from its callers (SimConnectService.cs): the field delimiter of the variable and level
/// tables, and the keys of the two table rows the "AI/AVIONICS/" contexts are built from.
/// </summary>
internal static class SimConnectIdentifier
{
    public const char SimConnectDefinitionDelimiter = ',';

    public const string INPUT_EVENT = "INPUT_EVENT";

    public const string AIRCRAFT_AVIONICS = "AIRCRAFT_AVIONICS";
}
