// Stand-ins for the hidden-name holders StatusReporter (StatusReporter.3.cs) reads: like Translation.FullNameOf
// they hold no data; each string answers its own key (the member name) so keys stay distinct, each number
// answers 1 like the other hidden values. No table, no decoding.

public static class CDB
{
	public const string _Bb = "_Bb";
	public const string ASB = "ASB";
	public const string ATC = "ATC";
	public const string BSB = "BSB";
	public const string bTB = "bTB";
	public const string BVB = "BVB";
	public const string CTC = "CTC";
	public const string cUB = "cUB";
	public const string CXB = "CXB";
	public const string dCB = "dCB";
	public const string dVB = "dVB";
	public const string eSB = "eSB";
	public const string esb = "esb";
	public const string eVB = "eVB";
	public const string fSB = "fSB";
	public const string FUB = "FUB";
	public const string fUB = "fUB";
	public const string fVB = "fVB";
	public const string gj = "gj";
	public const string GST = "GST";
	public const string GTB = "GTB";
	public const string hCB = "hCB";
	public const string idg = "idg";
	public const string IUB = "IUB";
	public const string JsB = "JsB";
	public const string kCB = "kCB";
	public const string kUB = "kUB";
	public const string LCB = "LCB";
	public const string lsb = "lsb";
	public const string mTB = "mTB";
	public const string OTB = "OTB";
	public const string Sjb = "Sjb";
	public const string TOB = "TOB";
	public const string UST = "UST";
	public const string UTB = "UTB";
	public const string VRB = "VRB";
	public const string VST = "VST";
	public const string Wgb = "Wgb";
	public const string XSB = "XSB";
	public const string YOB = "YOB";
	public const string YSB = "YSB";
	public const string yUB = "yUB";
	public const string ZXB = "ZXB";
	public const string zYB = "zYB";
}

public static class TDB
{
	public const string AUB = "AUB";
	public const string cVB = "cVB";
	public const string ISB = "ISB";
	public const string KUB = "KUB";
	public const string KVB = "KVB";
	public const string oVB = "oVB";
	public const string QSB = "QSB";
	public const string qSB = "qSB";
	public const string QUB = "QUB";
	public const string VUB = "VUB";
	public const string ySB = "ySB";
	public const string YUB = "YUB";
}

public static class EAB
{
	public const string elb = "elb";
	public const string plb = "plb";
	public const string ylb = "ylb";
	public const string zlb = "zlb";
}

public static class BAB
{
	public const int fbC = 1;
	public const int Fhb = 1;
	public const int HHb = 1;
}

public static class NAB
{
	public const string unitName = "unitName";
}

public static class EOB
{
	public const string GND_FLAG = "GND_FLAG";
	public const string GND_SLIDE_FLAG = "GND_SLIDE_FLAG";
}

public static class SimConnectObject
{
	public const string TXT_FLYING = "TXT_FLYING";
	public const string TXT_GROUND = "TXT_GROUND";
	public const string TXT_GROUND_SLIDE = "TXT_GROUND_SLIDE";
}
