// Written from its callers (ApproachMonitor.Replay: the CSV export drops a column unit equal to NameType.em):
// declared nowhere in the first commit. Its value is not in the tree: like the hidden-value
// stand-ins it answers its own name. No decoding.
internal static class NameType
{
    public const string em = "em";
}
