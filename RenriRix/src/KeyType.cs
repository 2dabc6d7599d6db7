// Written from its callers (ApproachMonitor.Replay: the track import and the CSV export): declared nowhere in the
// first commit. The names of the value types a column can have (as ApproachMonitor.ColumnTypes and the
// resolver's Decode give them); their values are not in the tree: like the hidden-value stand-ins
// each answers its own name, so the switch cases stay distinct. No decoding.
internal static class KeyType
{
    public const string BOOL = "BOOL";
    public const string DOUBLE = "DOUBLE";
    public const string INT = "INT";
    public const string STRING = "STRING";
    public const string DATE = "DATE";
    public const string EMPTY = "EMPTY";
}
