// Stand-in for the hidden-name holder EUC (the simulator value ids TelemetryReporter reads through
// ServiceClient.GetDouble): like the other hidden-value holders it holds no data; each name answers
// its own key (the member name) so names stay distinct. No table, no decoding.

public static class EUC
{
	public const string A0C = "A0C";
	public const string A3e = "A3e";
	public const string Altitude_AGL_Ft = "Altitude_AGL_Ft";
	public const string Altitude_MSL_Ft = "Altitude_MSL_Ft";
	public const string XFeetPerSecondPerSecond = "XFeetPerSecondPerSecond";
	public const string delta_Alt = "delta_Alt";
	public const string delta_Latitude = "delta_Latitude";
	public const string delta_Longitude = "delta_Longitude";
}
