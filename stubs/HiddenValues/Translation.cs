// Stand-in for the program's hidden name table Translation.FullNameOf (its data is not in the tree).
// Every name answers a neutral string: the member's own name. No table of values and no decoding.

public static class Translation
{
	public static class FullNameOf
	{
		public static readonly string BJh = "BJh";
		public static readonly string BSd = "BSd";
		public static readonly string CMc = "CMc";
		public static readonly string DAd = "DAd";
		public static readonly string DMh = "DMh";
		public static readonly string DaysHoursLong = "DaysHoursLong";
		public static readonly string DaysHoursShort = "DaysHoursShort";
		public static readonly string FBC = "FBC";
		public static readonly string HoursMinutesLong = "HoursMinutesLong";
		public static readonly string HoursMinutesShort = "HoursMinutesShort";
		public static readonly string IOgA = "IOgA";
		public static readonly string IxC = "IxC";
		public static readonly string JcC = "JcC";
		public static readonly string Jyc = "Jyc";
		public static readonly string KKe = "KKe";
		public static readonly string LSd = "LSd";
		public static readonly string Lookup = "Lookup";
		public static readonly string MIh = "MIh";
		public static readonly string MinutesSecondsLong = "MinutesSecondsLong";
		public static readonly string MinutesSecondsShort = "MinutesSecondsShort";
		public static readonly string NumericParameter = "NumericParameter";
		public static readonly string OSB = "OSB";
		public static readonly string Ocb = "Ocb";
		public static readonly string PSd = "PSd";
		public static readonly string PerC = "PerC";
		public static readonly string PhoneticSeparator = "PhoneticSeparator";
		public static readonly string PhoneticSuffix = "PhoneticSuffix";
		public static readonly string QPd = "QPd";
		public static readonly string QQdA = "QQdA";
		public static readonly string Qvg = "Qvg";
		public static readonly string Ready = "Ready";
		public static readonly string Rwd = "Rwd";
		public static readonly string RxC = "RxC";
		public static readonly string SecondsLong = "SecondsLong";
		public static readonly string SecondsShort = "SecondsShort";
		public static readonly string TDd = "TDd";
		public static readonly string UXg = "UXg";
		public static readonly string Ukd = "Ukd";
		public static readonly string YAd = "YAd";
		public static readonly string ZSd = "ZSd";
		public static readonly string ZeroDurationLong = "ZeroDurationLong";
		public static readonly string ZeroDurationShort = "ZeroDurationShort";
		public static readonly string agD = "agD";
		public static readonly string bbc = "bbc";
		public static readonly string cSd = "cSd";
		public static readonly string cep = "cep";
		public static readonly string dId = "dId";
		public static readonly string dcredits = "dcredits";
		public static readonly string ePc = "ePc";
		public static readonly string eSd = "eSd";
		public static readonly string fAe = "fAe";
		public static readonly string fzA = "fzA";
		public static readonly string gTf = "gTf";
		public static readonly string gng = "gng";
		public static readonly string hDd = "hDd";
		public static readonly string hIf = "hIf";
		public static readonly string ixd = "ixd";
		public static readonly string jBd = "jBd";
		public static readonly string jQ = "jQ";
		public static readonly string jYd = "jYd";
		public static readonly string kLg = "kLg";
		public static readonly string kNj = "kNj";
		public static readonly string lVd = "lVd";
		public static readonly string mEq = "mEq";
		public static readonly string mdd = "mdd";
		public static readonly string otq = "otq";
		public static readonly string owC = "owC";
		public static readonly string ozDA = "ozDA";
		public static readonly string pAd = "pAd";
		public static readonly string ping = "ping";
		public static readonly string pxd = "pxd";
		public static readonly string ruleNo = "ruleNo";
		public static readonly string ttd = "ttd";
		public static readonly string uTd = "uTd";
		public static readonly string uVB = "uVB";
		public static readonly string ueC = "ueC";
		public static readonly string vmC = "vmC";
		public static readonly string vza = "vza";
		public static readonly string xGf = "xGf";
		public static readonly string xKG = "xKG";
		public static readonly string xQd = "xQd";
		public static readonly string xly = "xly";
		public static readonly string yzC = "yzC";
		public static readonly string zOgA = "zOgA";
		public static readonly string zQqA = "zQqA";
	}
}
