// Stand-in for the hidden-text holder the exporter reads as Settings.Tag (message texts and titles of its
// dialogs, and the class and window names of the plan window it notifies): like the other hidden-value
// holders it holds no data; each name answers its own key (the member name) so names stay distinct.
// No table, no decoding. Callers reach it through an instance, so its names are instance properties.

public sealed class EntryTexts
{
	public string ALB => "ALB";
	public string Ajb => "Ajb";
	public string BiD => "BiD";
	public string Cwa => "Cwa";
	public string FpU => "FpU";
	public string Hjb => "Hjb";
	public string HuB => "HuB";
	public string Hve => "Hve";
	public string Ifa => "Ifa";
	public string LBd => "LBd";
	public string LvA => "LvA";
	public string MpD => "MpD";
	public string MwB => "MwB";
	public string Nbb => "Nbb";
	public string Nwb => "Nwb";
	public string PGD => "PGD";
	public string PoD => "PoD";
	public string RlB => "RlB";
	public string Sdc => "Sdc";
	public string TId => "TId";
	public string Tdd => "Tdd";
	public string TvC => "TvC";
	public string ULD => "ULD";
	public string UhD => "UhD";
	public string Uoc => "Uoc";
	public string VcC => "VcC";
	public string WRC => "WRC";
	public string WXB => "WXB";
	public string YsC => "YsC";
	public string aEA => "aEA";
	public string bIB => "bIB";
	public string bTA => "bTA";
	public string chD => "chD";
	public string eib => "eib";
	public string fSc => "fSc";
	public string fXD => "fXD";
	public string frA => "frA";
	public string gWB => "gWB";
	public string goD => "goD";
	public string hNC => "hNC";
	public string hvc => "hvc";
	public string igb => "igb";
	public string ipb => "ipb";
	public string iuc => "iuc";
	public string kWb => "kWb";
	public string kgB => "kgB";
	public string mYb => "mYb";
	public string nBB => "nBB";
	public string nnc => "nnc";
	public string nzC => "nzC";
	public string oie => "oie";
	public string pFD => "pFD";
	public string piC => "piC";
	public string swc => "swc";
	public string txx => "txx";
	public string uid => "uid";
	public string uyC => "uyC";
	public string vTC => "vTC";
	public string vcA => "vcA";
	public string vxA => "vxA";
	public string xFB => "xFB";
	public string yeB => "yeB";
	public string yqa => "yqa";
	public string zpb => "zpb";
}
