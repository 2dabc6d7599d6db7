// Stand-in for the hidden-name holder obG (simulator variable names read by SimConnectClient): like the other hidden-value holders it holds
// no data; each name answers its own key (the member name) so names stay distinct. No table, no decoding.

public static class obG
{
	public const string Et = "Et";
	public const string GVw = "GVw";
	public const string Gakw = "Gakw";
	public const string Galy = "Galy";
	public const string Gqx = "Gqx";
	public const string Jrq = "Jrq";
	public const string Uns = "Uns";
	public const string Vmq = "Vmq";
	public const string Vnd = "Vnd";
	public const string ZLx = "ZLx";
	public const string bfA = "bfA";
	public const string dIA = "dIA";
	public const string etC = "etC";
	public const string hHB = "hHB";
	public const string huA = "huA";
	public const string iKD = "iKD";
	public const string iVA = "iVA";
	public const string mXy = "mXy";
	public const string nCA = "nCA";
	public const string nLE = "nLE";
	public const string pbB = "pbB";
	public const string qIB = "qIB";
	public const string qMB = "qMB";
	public const string sYA = "sYA";
	public const string tlD = "tlD";
	public const string tuA = "tuA";
	public const string uaB = "uaB";
	public const string vEx = "vEx";
	public const string vtB = "vtB";
	public const string wlD = "wlD";
	public const string xcq = "xcq";
}
