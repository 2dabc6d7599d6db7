// Stand-in for the hidden names of the unit settings (the keys of ProfileSettings.KeyBindings that
// AppContext hands to Formatter): like Translation.FullNameOf it holds no data; each name answers
// its own key (the member name) so the keys stay distinct. No table, no decoding.

public static class BindingNames
{
	public const string HxC = "HxC";
	public const string C7 = "C7";
	public const string Tbc = "Tbc";
	public const string K3B = "K3B";
	public const string X4 = "X4";
	public const string hCd = "hCd";
	public const string SSB = "SSB";
	public const string Eux = "Eux";
	public const string Euc = "Euc";
	public const string cjh = "cjh";
	public const string iEB = "iEB";
	public const string qjC = "qjC";
	public const string C6 = "C6";
	public const string mkD = "mkD";
	public const string wuA = "wuA";
	public const string x6 = "x6";
	public const string ExC = "ExC";
	public const string hyA = "hyA";
	public const string cjr = "cjr";
	public const string kid = "kid";
	public const string BQB = "BQB";
	public const string uEC = "uEC";
	public const string dxB = "dxB";
}
