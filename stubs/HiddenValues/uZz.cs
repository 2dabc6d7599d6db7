// Stand-in for the hidden-name holder uZz (engine key parts read by TelemetryBridge): like the other hidden-value holders it holds
// no data; each name answers its own key (the member name) so names stay distinct. No table, no decoding.

public static class uZz
{
	public const string qXA = "qXA";
	public const string viD = "viD";
}
