namespace LanreTec.SimConnect
{
    /// <summary>
    /// Which kind of definition a define id belongs to; the same number may name one of each.
    /// </summary>
    internal enum DefinitionKind
    {
        DataDefinition,
        ClientDataDefinition
    }
}
