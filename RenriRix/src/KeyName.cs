// Written from its callers (ApproachMonitor.Replay: the recorded rows' clock-time, elapsed-time and acceleration
// entries): declared nowhere in the first commit. The key names' values are not in the tree: like
// the hidden-value stand-ins each answers its own name, so the keys stay distinct. No decoding.
internal static class KeyName
{
    public const string CLOCK_TIME = "CLOCK_TIME";
    public const string ET_ORG = "ET_ORG";
    public const string NL_ACCELERATION = "NL_ACCELERATION";
}
