// Stand-in for the hidden-name holder hmj (traffic-slot key prefix read by TelemetryBridge): like the other hidden-value holders it holds
// no data; each name answers its own key (the member name) so names stay distinct. No table, no decoding.

public static class hmj
{
	public const string JEB = "JEB";
}
