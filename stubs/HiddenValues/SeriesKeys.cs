// Stand-in for the hidden key markers and suffixes SeriesLoader (SeriesLoader.RoutesAndLookups.cs) reads by
// name: like the other hidden-value holders it holds no data; each name answers its own key (the
// member name) so the names stay distinct. No table, no decoding.

public static class SeriesKeys
{
	public const string KeySeparator = "KeySeparator";
	public const string Marker = "Marker";
	public const string TrimMarker = "TrimMarker";
	public const string SplitMarker = "SplitMarker";
	public const string HandlerSuffix = "HandlerSuffix";
	public const string EntrySuffix1 = "EntrySuffix1";
	public const string EntrySuffix2 = "EntrySuffix2";
	public const string EntrySuffix3 = "EntrySuffix3";
	public const string EntrySuffix4 = "EntrySuffix4";
	public const string KindZeroSuffix = "KindZeroSuffix";
	public const string KindOneSuffix = "KindOneSuffix";
	public const string KindTwoSuffix = "KindTwoSuffix";
}
