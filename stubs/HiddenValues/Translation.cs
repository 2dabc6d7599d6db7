// Stand-in for the hidden-name holder Translation.FullNameOf: like the other hidden-value holders it holds
// no data; each name answers its own key (the member name) so names stay distinct. No table, no decoding.

public static class Translation
{
	public static class FullNameOf
	{
		public const string BJh = "BJh";
		public const string BSd = "BSd";
		public const string CMc = "CMc";
		public const string DAd = "DAd";
		public const string DMh = "DMh";
		public const string DaysHoursLong = "DaysHoursLong";
		public const string DaysHoursShort = "DaysHoursShort";
		public const string FBC = "FBC";
		public const string HoursMinutesLong = "HoursMinutesLong";
		public const string HoursMinutesShort = "HoursMinutesShort";
		public const string IOgA = "IOgA";
		public const string IxC = "IxC";
		public const string JcC = "JcC";
		public const string Jyc = "Jyc";
		public const string KKe = "KKe";
		public const string LSd = "LSd";
		public const string Lookup = "Lookup";
		public const string MIh = "MIh";
		public const string MinutesSecondsLong = "MinutesSecondsLong";
		public const string MinutesSecondsShort = "MinutesSecondsShort";
		public const string NumericParameter = "NumericParameter";
		public const string OSB = "OSB";
		public const string Ocb = "Ocb";
		public const string PSd = "PSd";
		public const string PerC = "PerC";
		public const string PhoneticSeparator = "PhoneticSeparator";
		public const string PhoneticSuffix = "PhoneticSuffix";
		public const string QPd = "QPd";
		public const string QQdA = "QQdA";
		public const string Qvg = "Qvg";
		public const string Ready = "Ready";
		public const string Rwd = "Rwd";
		public const string RxC = "RxC";
		public const string SecondsLong = "SecondsLong";
		public const string SecondsShort = "SecondsShort";
		public const string TDd = "TDd";
		public const string UXg = "UXg";
		public const string Ukd = "Ukd";
		public const string YAd = "YAd";
		public const string ZSd = "ZSd";
		public const string ZeroDurationLong = "ZeroDurationLong";
		public const string ZeroDurationShort = "ZeroDurationShort";
		public const string agD = "agD";
		public const string bbc = "bbc";
		public const string cSd = "cSd";
		public const string cep = "cep";
		public const string dId = "dId";
		public const string dcredits = "dcredits";
		public const string ePc = "ePc";
		public const string eSd = "eSd";
		public const string fAe = "fAe";
		public const string fzA = "fzA";
		public const string gTf = "gTf";
		public const string gng = "gng";
		public const string hDd = "hDd";
		public const string hIf = "hIf";
		public const string ixd = "ixd";
		public const string jBd = "jBd";
		public const string jQ = "jQ";
		public const string jYd = "jYd";
		public const string kLg = "kLg";
		public const string kNj = "kNj";
		public const string lVd = "lVd";
		public const string mEq = "mEq";
		public const string mdd = "mdd";
		public const string otq = "otq";
		public const string owC = "owC";
		public const string ozDA = "ozDA";
		public const string pAd = "pAd";
		public const string ping = "ping";
		public const string pxd = "pxd";
		public const string ruleNo = "ruleNo";
		public const string ttd = "ttd";
		public const string uTd = "uTd";
		public const string uVB = "uVB";
		public const string ueC = "ueC";
		public const string vmC = "vmC";
		public const string vza = "vza";
		public const string xGf = "xGf";
		public const string xKG = "xKG";
		public const string xQd = "xQd";
		public const string xly = "xly";
		public const string yzC = "yzC";
		public const string zOgA = "zOgA";
		public const string zQqA = "zQqA";
	}
}
