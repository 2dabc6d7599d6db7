/// <summary>
/// The other piece of SeriesLoader (SeriesLoader.RoutesAndLookups.cs), declared nowhere in the first commit:
/// the key markers and suffixes its lookups read by simple name. Their text is hidden, so each one
/// is taken from the hidden-value holder SeriesKeys.
/// </summary>
internal static partial class SeriesLoader
{
	private const string KeySeparator = SeriesKeys.KeySeparator;
	private const string Marker = SeriesKeys.Marker;
	private const string TrimMarker = SeriesKeys.TrimMarker;
	private const string SplitMarker = SeriesKeys.SplitMarker;
	private const string HandlerSuffix = SeriesKeys.HandlerSuffix;
	private const string EntrySuffix1 = SeriesKeys.EntrySuffix1;
	private const string EntrySuffix2 = SeriesKeys.EntrySuffix2;
	private const string EntrySuffix3 = SeriesKeys.EntrySuffix3;
	private const string EntrySuffix4 = SeriesKeys.EntrySuffix4;
	private const string KindZeroSuffix = SeriesKeys.KindZeroSuffix;
	private const string KindOneSuffix = SeriesKeys.KindOneSuffix;
	private const string KindTwoSuffix = SeriesKeys.KindTwoSuffix;
}
