/*
 * Holds the state of a themed Windows Forms user control. That state has three parts: readonly
 * references captured from static GC members of several types and from ViewRouter.Instance, a few
 * mutable scalar and string fields, and a large set of child control fields typed as GroupPanel,
 * InputTextBox, InfoLabel, ActionButton, ToggleCheckBox, OptionCheckBox, EntryListBox and others.
 * The constructor fills the readonly references first. It then writes a log line when DesignMode
 * is false and calls TA(). Only after that does it build the StateNotifier from DesignMode,
 * ThemeName and a flag from Module1.qt<int>. Because of that order, TA() runs while Cf is still
 * null.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal partial class ItemSearchFilter : ThemedUserControl
{
	/// <summary>
	/// Not readonly and with no initializer, so this Diagram reference is null right after the
	/// field initializers run; only code that assigns it later, such as TA(), can give it a value.
	/// </summary>
	private Diagram oE;

	/// <summary>
	/// Set once in the constructor from EOA.GC. Being readonly, the reference cannot be reassigned
	/// after construction, though the object it points to can still change state.
	/// </summary>
	private readonly EOA bbb;

	/// <summary>
	/// Captured from NKB.GC during construction, before TA() runs. It keeps whatever GC held at
	/// that moment, even if NKB.GC later refers to a different object.
	/// </summary>
	private readonly NKB jkA;

	/// <summary>
	/// Holds the value of RP.GC read in the constructor, third in the sequence of dependency reads.
	/// As a readonly field it is assigned only during construction.
	/// </summary>
	private readonly RP bix;

	/// <summary>
	/// Copied from HLc.GC at construction time. The constructor performs no null check, so a null
	/// GC value would be stored as is and surface only when this field is dereferenced.
	/// </summary>
	private readonly HLc POA;

	/// <summary>
	/// Assigned from ZSA.GC in the constructor before TA() is called, so it already holds its final
	/// value by the time TA() executes.
	/// </summary>
	private readonly ZSA biy;

	/// <summary>
	/// Taken from khc.GC once per control instance. Every ItemSearchFilter created reads GC again,
	/// so instances share an object only if GC returns the same one each time.
	/// </summary>
	private readonly khc elb;

	/// <summary>
	/// Receives HbD.GC in the constructor. Like the other dependency fields, its value is fixed for
	/// the lifetime of this control.
	/// </summary>
	private readonly HbD biz;

	/// <summary>
	/// Set from pw.GC during construction; readonly, so no other method can swap it.
	/// </summary>
	private readonly pw eIA;

	/// <summary>
	/// Assigned from aKC.GC in the constructor, in the same block as the other GC reads, all of
	/// which happen before the design-mode check.
	/// </summary>
	private readonly aKC dGb;

	/// <summary>
	/// Holds csB.GC as read at construction. A later change to that static member is not reflected
	/// here, because the field stores the value, not a link back to the member.
	/// </summary>
	private readonly csB OLb;

	/// <summary>
	/// Captured from DLb.GC in the constructor, before any logging or TA() call.
	/// </summary>
	private readonly DLb DKB;

	/// <summary>
	/// Set from L6C.GC during construction and never reassigned afterwards, as the readonly
	/// modifier enforces.
	/// </summary>
	private readonly L6C af;

	/// <summary>
	/// The one dependency not taken from a GC member. It comes from ViewRouter.Instance, read once
	/// in the constructor and kept for the life of the control.
	/// </summary>
	private readonly ViewRouter pb;

	/// <summary>
	/// Assigned from F0C.GC as the last of the dependency reads, still before the DesignMode check
	/// and TA().
	/// </summary>
	private readonly F0C bja;

	/// <summary>
	/// Built as the final step of the constructor, after TA() has returned. Until that line runs
	/// the field is null, so anything TA() triggers that reads it sees null. Being readonly, it is
	/// assigned nowhere outside constructors.
	/// </summary>
	private readonly StateNotifier Cf;

	/// <summary>
	/// Mutable and without an initializer, so it starts as null.
	/// </summary>
	private bQ eTB;

	/// <summary>
	/// Starts as null, like eTB; it is not readonly, so any method of the class may assign it.
	/// </summary>
	private RNB uRB;

	/// <summary>
	/// String fields start as null, not as an empty string. Code that reads this before assigning
	/// it must handle null, for example by calling string.IsNullOrEmpty rather than reading Length.
	/// </summary>
	private string Zw;

	/// <summary>
	/// Null on construction, for the same reason as Zw; the constructor does not set it directly.
	/// </summary>
	private string C6c;

	/// <summary>
	/// Also null until assigned; no initializer is given.
	/// </summary>
	private string Gi;

	/// <summary>
	/// An int with no initializer, so it begins at 0.
	/// </summary>
	private int MHB;

	/// <summary>
	/// Starts as false, the default for bool, until code assigns it.
	/// </summary>
	private bool eKc;

	/// <summary>
	/// Defaults to false after construction unless TA() sets it.
	/// </summary>
	private bool GdD;

	/// <summary>
	/// Begins as false like the other two flags; it is not readonly, so it can be toggled later.
	/// </summary>
	private bool bjc;

	/// <summary>
	/// Typed as System.ComponentModel.IContainer, which is why that namespace is imported.
	/// IContainer extends IDisposable and can hold a set of components. The field has no
	/// initializer, so it is null until something creates a container for it.
	/// </summary>
	private IContainer bje;

	/// <summary>
	/// First of the child control fields. None of them has an initializer, so each is null until
	/// created, and member access on one before that throws NullReferenceException.
	/// </summary>
	private GroupPanel byD;

	private InfoLabel jhc;

	private InputTextBox hJC;

	private InfoLabel xJ;

	private InputTextBox cYB;

	private InfoLabel BSd;

	private GroupPanel bzb;

	private ToggleCheckBox TpA;

	private cwd BNC;

	private InfoLabel EVD;

	private InfoLabel KoC;

	private InfoLabel hvb;

	private IR hsd;

	private GroupPanel ZoA;

	private ActionButton Cld;

	private ActionButton l4D;

	private mv ei;

	private hgb bvA;

	private hgb bjf;

	private hgb zYb;

	private GroupPanel iqc;

	private ToggleCheckBox JXB;

	private ToggleCheckBox enc;

	private ToggleCheckBox qJb;

	private InfoLabel xIb;

	private GroupPanel bjg;

	private InfoLabel jXD;

	private InfoLabel IGd;

	private InputTextBox MI;

	private InputTextBox Shb;

	private InfoLabel aae;

	private IR I9c;

	private InfoLabel jD;

	private IR ILB;

	private GroupPanel MB;

	private InfoLabel SnA;

	private GroupPanel gxA;

	private GroupPanel jyd;

	private InfoLabel g7d;

	private InputTextBox gBA;

	private InfoLabel bYc;

	private InputTextBox D0d;

	private InfoLabel BrB;

	private InputTextBox a1;

	private InfoLabel I2D;

	private InputTextBox cic;

	private InfoLabel bjh;

	private InfoLabel dtc;

	private InputTextBox bji;

	private InfoLabel l6C;

	private InputTextBox bjj;

	private InfoLabel c8A;

	private InputTextBox DhB;

	private InfoLabel f6A;

	private ActionButton hNC;

	private ActionButton YVA;

	private ActionButton bjk;

	private FMc YFb;

	private IR lWd;

	private IR Seb;

	private IR Kb;

	private IR tlA;

	private IR o9b;

	private IR ZiB;

	private IR Enc;

	private IR XRA;

	private IR JqB;

	private IR f5c;

	private IR KLc;

	private IR bjl;

	private InfoLabel dTB;

	private InfoLabel So;

	private InputTextBox Czd;

	private ActionButton rJ;

	private ActionButton JeD;

	private ActionButton FtA;

	private ActionButton wfB;

	private InputTextBox dXD;

	private ActionButton aNd;

	private ActionButton VhA;

	private InputTextBox gVb;

	private ActionButton g9c;

	private ActionButton A5A;

	private InputTextBox DbB;

	private InputTextBox pub;

	private InputTextBox Uvb;

	private InputTextBox deb;

	private InputTextBox jKc;

	private InputTextBox dzd;

	private InputTextBox YLA;

	private InfoLabel uA;

	private InputTextBox mAA;

	private ActionButton f4A;

	private ActionButton JOC;

	private ActionButton crD;

	private ActionButton bjm;

	private ActionButton hRd;

	private ActionButton bjn;

	private ActionButton NGB;

	private ActionButton p7b;

	private ActionButton byC;

	private ActionButton YNB;

	private ActionButton u6B;

	private ActionButton CrB;

	private ActionButton GR;

	private ActionButton jKd;

	private ActionButton mcc;

	private ActionButton B2c;

	private ActionButton Jbc;

	private InfoLabel mMA;

	private ActionButton CLA;

	private IR skB;

	private IR bZB;

	private IR ugb;

	private InfoLabel g7C;

	private OptionCheckBox lfA;

	private OptionCheckBox hsb;

	private OptionCheckBox ZpB;

	private hgb mIC;

	private ToggleCheckBox cuC;

	private ToggleCheckBox bjo;

	private ToggleCheckBox Pd;

	private ToggleCheckBox Wp;

	private GroupPanel x6b;

	private ToggleCheckBox bjp;

	private ToggleCheckBox n2;

	private ToggleCheckBox gdC;

	private GroupPanel xcB;

	private InfoLabel oZB;

	private InputTextBox hEd;

	private InfoLabel qI;

	private InfoLabel bjq;

	private InputTextBox iZB;

	private InfoLabel tjA;

	private InfoLabel Fo;

	private InputTextBox ggA;

	private InfoLabel aHC;

	private InfoLabel k0C;

	private InputTextBox wwA;

	private InfoLabel BkC;

	private GroupPanel f8c;

	private InfoLabel Vjb;

	private InfoLabel EBb;

	private InfoLabel Zc;

	private InputTextBox e8d;

	private InfoLabel Vn;

	private InputTextBox GQD;

	private InfoLabel E3C;

	private InputTextBox DXd;

	private InfoLabel EAD;

	private GroupPanel s6;

	private InfoLabel awA;

	private InfoLabel bjr;

	private InputTextBox gEC;

	private InfoLabel itd;

	private InputTextBox KnB;

	private InfoLabel dvb;

	private GroupPanel Ijd;

	private InfoLabel s9;

	private InfoLabel es;

	private InputTextBox PVb;

	private InfoLabel Hud;

	private InputTextBox HeC;

	private InfoLabel a5B;

	private GroupPanel UH;

	private InfoLabel CPc;

	private InfoLabel bjs;

	private InfoLabel x5B;

	private InfoLabel QfA;

	private InputTextBox icA;

	private InfoLabel TBB;

	private InputTextBox t2B;

	private InfoLabel tS;

	private InputTextBox bjt;

	private InfoLabel Eyb;

	private InputTextBox l7;

	private InfoLabel bju;

	private hgb lub;

	private GroupPanel hLB;

	/// <summary>
	/// The only control field typed directly as a System.Windows.Forms class, which is what the
	/// System.Windows.Forms import supplies here. Its rows and columns are defined wherever the
	/// panel is configured, not in this declaration.
	/// </summary>
	private TableLayoutPanel DeC;

	private ENB aod;

	private InfoLabel c6c;

	private InputTextBox DBB;

	private ActionButton fqC;

	private InfoLabel RO;

	private InputTextBox searchBox;

	private ENB EtD;

	private InfoLabel ycB;

	private ActionButton j8D;

	private InfoLabel FOC;

	/// <summary>
	/// One of several EntryListBox fields. Like every control field here it stays null until
	/// created, so code that fills or reads it must run after that point.
	/// </summary>
	private EntryListBox KCB;

	private IgB MLB;

	private IgB GLC;

	private ENB fpB;

	private ENB EPB;

	private ActionButton Odc;

	private ActionButton DGA;

	private ToggleCheckBox Gbc;

	private ActionButton hWC;

	private EntryListBox Anc;

	private InfoLabel JPD;

	private mv bjv;

	private InfoLabel Qfb;

	private IR mDe;

	private IR lWb;

	private IR CID;

	private IR KyC;

	private IR bjw;

	private IR XXB;

	private IR IQD;

	private IR diC;

	private IR FpC;

	private IR r7B;

	private IR gvd;

	private GroupPanel bfC;

	private ToggleCheckBox dCC;

	private ActionButton bjx;

	private GroupPanel bjy;

	private ToggleCheckBox CLB;

	private ToggleCheckBox Hnd;

	private InfoLabel aTB;

	private InfoLabel O5A;

	private ToggleCheckBox MkA;

	private InputTextBox X0A;

	private ToggleCheckBox bjz;

	private InfoLabel bpC;

	private InfoLabel xOA;

	private InfoLabel bka;

	private InputTextBox QJ;

	private InputTextBox c3c;

	private hgb b6b;

	private GroupPanel bkc;

	private OptionCheckBox f4D;

	private ActionButton ASC;

	private InputTextBox Xib;

	private InfoLabel f6c;

	private InfoLabel k3A;

	private ActionButton iId;

	private GroupPanel X6B;

	private InputTextBox EiD;

	private InfoLabel G5c;

	private InputTextBox nkA;

	private InfoLabel zpA;

	private OptionCheckBox K9B;

	private YX DGD;

	private ActionButton Ljc;

	private ActionButton BVb;

	private InfoLabel bke;

	private InfoLabel YTb;

	private ActionButton HzD;

	private InputTextBox Amc;

	private InfoLabel Jad;

	private GroupPanel KPC;

	private InfoLabel onB;

	private GroupPanel bkf;

	private InputTextBox gN;

	private InfoLabel h1c;

	private OptionCheckBox CzC;

	private GroupPanel L7A;

	private OptionCheckBox vaA;

	private GroupPanel Q1;

	private InfoLabel xNA;

	private InputTextBox Jqc;

	private OptionCheckBox j1b;

	private ToggleCheckBox GQB;

	private InputTextBox Uob;

	private InfoLabel DHA;

	private InfoLabel zM;

	private InputTextBox avA;

	private InfoLabel krc;

	private InputTextBox bkg;

	private InfoLabel MOB;

	private InputTextBox l0D;

	private InfoLabel O7;

	private InputTextBox bkh;

	private ActionButton ECb;

	private InfoLabel Brc;

	private InputTextBox woA;

	private InfoLabel pOb;

	private InfoLabel e8D;

	private InputTextBox YHA;

	private InfoLabel EQ;

	private InfoLabel e2b;

	private hgb bki;

	private InfoLabel Ybb;

	private hgb bkj;

	private GroupPanel HL;

	private InfoLabel HPb;

	private InfoLabel aQA;

	private InputTextBox jVd;

	private InfoLabel RSB;

	private InputTextBox l8b;

	private InfoLabel CSB;

	private hgb dRd;

	private GroupPanel JDd;

	private ActionButton ncB;

	private EntryListBox q6A;

	private GroupPanel TiB;

	private ActionButton Koc;

	private InputTextBox FFb;

	private InfoLabel mZB;

	private InfoLabel jU;

	private InputTextBox cTb;

	private InfoLabel COc;

	private InfoLabel HEA;

	private InfoLabel uAb;

	private InputTextBox lxD;

	private InfoLabel bkk;

	private InfoLabel o9B;

	private InputTextBox jGB;

	private InfoLabel buC;

	private InfoLabel Cab;

	private InputTextBox LCA;

	private InfoLabel Lvd;

	private InfoLabel eIb;

	private InputTextBox AA;

	private InfoLabel f1c;

	private hgb CGD;

	private GroupPanel H2;

	private InputTextBox xT;

	private InfoLabel FBB;

	private InputTextBox vCA;

	private InfoLabel zw;

	private InfoLabel Gmd;

	private InputTextBox c7;

	private InfoLabel ZaB;

	private InfoLabel bkl;

	private InputTextBox XV;

	private InfoLabel bkm;

	private InfoLabel sb;

	private InfoLabel eeC;

	private InfoLabel bkn;

	private InfoLabel mHb;

	private InfoLabel XGb;

	private InputTextBox im;

	private InputTextBox Aq;

	private InputTextBox jJb;

	private InputTextBox fP;

	private InfoLabel iPd;

	private InputTextBox Jgb;

	private InfoLabel myA;

	private InfoLabel bLd;

	private InfoLabel bko;

	private InfoLabel Dk;

	private InfoLabel bxc;

	private InputTextBox XTb;

	private IR sqB;

	private ActionButton aY;

	private GroupPanel qPB;

	private InfoLabel DFB;

	private InfoLabel p6A;

	private InputTextBox eVB;

	private InfoLabel Ki;

	private IR oWA;

	private IR bkp;

	private ActionButton rm;

	private IR fFd;

	private IR jgC;

	private InputTextBox bkq;

	private ActionButton hQC;

	private ActionButton waB;

	private InputTextBox BtC;

	private ActionButton OPB;

	private IR bYb;

	private IR ljC;

	private InputTextBox eAC;

	private ActionButton EKA;

	private GroupPanel tXB;

	private InfoLabel XDB;

	private ActionButton bkr;

	private InputTextBox z2b;

	private InfoLabel iMd;

	private ActionButton q2B;

	private InputTextBox RBB;

	private IR f1b;

	private IR vv;

	private InputTextBox IZc;

	private ActionButton bks;

	private ActionButton j9;

	private ActionButton boc;

	private IR mmc;

	private IR hqC;

	private InputTextBox aND;

	private ActionButton AQc;

	private OptionCheckBox bkt;

	private IR tmA;

	private IR l9D;

	private InputTextBox u8b;

	private ActionButton ut;

	private ActionButton kLb;

	private IR Cr;

	private ActionButton dec;

	private OptionCheckBox ENA;

	private OptionCheckBox I7A;

	private OptionCheckBox JA;

	private OptionCheckBox NUB;

	private OptionCheckBox bku;

	private OptionCheckBox enD;

	private OptionCheckBox jLd;

	private OptionCheckBox bkv;

	private OptionCheckBox P4b;

	private OptionCheckBox HWb;

	private OptionCheckBox BzC;

	private OptionCheckBox BRC;

	private OptionCheckBox I6d;

	private OptionCheckBox Eb;

	private OptionCheckBox yfb;

	private OptionCheckBox GTC;

	private GroupPanel AvB;

	private GroupPanel GWc;

	private GroupPanel bkw;

	private GroupPanel jPB;

	private GroupPanel gXB;

	private GroupPanel Zm;

	private GroupPanel bcc;

	private GroupPanel i5C;

	private InfoLabel Ebb;

	private IR cgA;

	private ActionButton RPb;

	private ActionButton w5A;

	private InputTextBox bkx;

	private InfoLabel xVA;

	private ToggleCheckBox Bz;

	private hgb oEB;

	private GroupPanel emd;

	private InputTextBox BPD;

	private InfoLabel oF;

	private InfoLabel Iqc;

	private InfoLabel PqA;

	private InfoLabel VzB;

	private OptionCheckBox bky;

	private GroupPanel YEb;

	private InfoLabel lkb;

	private InputTextBox MGB;

	private IgB x1b;

	private InfoLabel LUc;

	private cwd IOb;

	private ToggleCheckBox om;

	private GroupPanel eCc;

	private OptionCheckBox DnD;

	private OptionCheckBox bkz;

	private OptionCheckBox lWD;

	private IR EaA;

	private IR cqb;

	private InputTextBox dDb;

	private ActionButton bla;

	private ActionButton IMD;

	private IR JjB;

	private IR ble;

	private InputTextBox Fyb;

	private ActionButton jBB;

	private ActionButton o7b;

	private IR bjB;

	private IR caC;

	private InputTextBox coC;

	private ActionButton blf;

	private ActionButton pAc;

	private IR gab;

	private ActionButton rDB;

	private InfoLabel Kxd;

	private InfoLabel blg;

	private IR AAb;

	private IR q9B;

	private InputTextBox Jrc;

	private ActionButton eT;

	private ActionButton fu;

	private IR B3B;

	private ActionButton Jq;

	private InfoLabel H1D;

	private IR UdB;

	private IR BlB;

	private InputTextBox I1A;

	private ActionButton l8c;

	private ActionButton JdB;

	private IR g8C;

	private ActionButton Qvb;

	private IR cg;

	private IR DSc;

	private InputTextBox glB;

	private ActionButton OE;

	private ActionButton LZB;

	private GroupPanel mqb;

	private InfoLabel phB;

	private InfoLabel ARB;

	private InputTextBox ExD;

	private InfoLabel Inc;

	private InfoLabel Xu;

	private InfoLabel zm;

	private IR cyd;

	private GroupPanel FOb;

	private OptionCheckBox K9;

	private OptionCheckBox HWd;

	private InfoLabel E8b;

	private InputTextBox ICc;

	private InfoLabel K5b;

	private ToggleCheckBox xcb;

	private hgb Dbc;

	private GroupPanel jEA;

	private OptionCheckBox blh;

	private ToggleCheckBox F8d;

	private GroupPanel bli;

	private OptionCheckBox Ihe;

	private OptionCheckBox URB;

	private OptionCheckBox i1C;

	private cwd cYc;

	private InfoLabel HhB;

	private InputTextBox A5;

	private InfoLabel blj;

	private GroupPanel XcA;

	private ToggleCheckBox lOC;

	private ToggleCheckBox CJb;

	private ToggleCheckBox CuD;

	private InfoLabel isc;

	private InputTextBox DAD;

	private InfoLabel vF;

	private InputTextBox AhA;

	private InfoLabel srA;

	private OptionCheckBox Q1A;

	private OptionCheckBox ljc;

	private OptionCheckBox njA;

	private ToggleCheckBox CCc;

	private IR LFb;

	private ActionButton mld;

	private hgb hxA;

	private GroupPanel GdB;

	private ToggleCheckBox BSc;

	private GroupPanel ERb;

	private GroupPanel sHb;

	private InfoLabel Z1;

	private InfoLabel Op;

	private InfoLabel sMb;

	private InfoLabel mlC;

	private ActionButton x3B;

	private ActionButton yEA;

	private ActionButton gOB;

	private ActionButton lD;

	private ActionButton blk;

	private ActionButton G5d;

	private ActionButton zVB;

	private ActionButton bll;

	private InfoLabel KrA;

	private ActionButton FWc;

	private ActionButton vR;

	private OptionCheckBox HED;

	private InfoLabel xIA;

	private OptionCheckBox ayC;

	private ActionButton FjA;

	private GroupPanel Rzb;

	private ToggleCheckBox I6C;

	private IR lFA;

	private ActionButton Hhd;

	private InfoLabel cRb;

	private ActionButton voB;

	private InputTextBox sdb;

	private IR r6A;

	private IR RKB;

	private InputTextBox jhd;

	private ActionButton L5b;

	private ActionButton S6B;

	private InfoLabel xAA;

	private ActionButton P5;

	private InputTextBox hod;

	private GroupPanel gub;

	private ToggleCheckBox Lkb;

	private GroupPanel NbA;

	private ActionButton T9b;

	private ActionButton Q4B;

	private ActionButton JbD;

	private ActionButton Dmb;

	private InfoLabel t1b;

	private ActionButton lgB;

	private InfoLabel Alc;

	private ActionButton zQ;

	private InfoLabel blm;

	private ActionButton rOA;

	private ActionButton LlD;

	private hgb iqb;

	private GroupPanel qe;

	private ActionButton Ny;

	private ActionButton l8d;

	private ActionButton DnC;

	private ActionButton B5c;

	private InfoLabel TCc;

	private ActionButton YiA;

	private ActionButton JkC;

	private ActionButton bln;

	private GroupPanel j9C;

	private ToggleCheckBox blo;

	private OptionCheckBox gvc;

	private OptionCheckBox EZB;

	private OptionCheckBox blp;

	private OptionCheckBox bqC;

	private GroupPanel aQd;

	private GroupPanel IQB;

	private GroupPanel kgD;

	private GroupPanel blq;

	private GroupPanel blr;

	private InputTextBox qrA;

	private ActionButton Ym;

	private InfoLabel fcc;

	private GroupPanel mQb;

	private InputTextBox fAC;

	private ActionButton Aub;

	private InfoLabel Dyc;

	private GroupPanel ivc;

	private InfoLabel bls;

	private InputTextBox HMd;

	private InfoLabel XfA;

	private InputTextBox y2A;

	private GroupPanel QfB;

	private OptionCheckBox i1;

	private OptionCheckBox tI;

	private InfoLabel blA;

	private hgb mAC;

	private GroupPanel KNB;

	private InfoLabel c4;

	private InputTextBox f4c;

	private InfoLabel EU;

	private InputTextBox SZB;

	private ToggleCheckBox blt;

	private InfoLabel z1b;

	private InfoLabel Wr;

	private InputTextBox b1C;

	private ToggleCheckBox jcc;

	private ToggleCheckBox blu;

	private InfoLabel hDD;

	private InputTextBox qVB;

	private InfoLabel Mtb;

	private InputTextBox pMB;

	private InfoLabel VJB;

	private InfoLabel EHc;

	private GroupPanel Bhe;

	private InputTextBox BOc;

	private ActionButton mOd;

	private InfoLabel Xv;

	private OptionCheckBox GuD;

	private InfoLabel glc;

	private InfoLabel zhA;

	private InfoLabel ujB;

	private InputTextBox np;

	private ToggleCheckBox oRA;

	private ToggleCheckBox bmB;

	private ToggleCheckBox blv;

	private ActionButton Gp;

	private ActionButton I6D;

	private GroupPanel blw;

	private InfoLabel aob;

	private InputTextBox cZC;

	private InfoLabel LuB;

	private InputTextBox H2D;

	private GroupPanel T7;

	private InputTextBox po;

	private ActionButton HU;

	private InfoLabel rD;

	private OptionCheckBox d7C;

	private InfoLabel cec;

	private GroupPanel brd;

	private InfoLabel CFB;

	private InputTextBox wiB;

	private InfoLabel JiB;

	private InputTextBox j2d;

	private OptionCheckBox QEB;

	private GroupPanel ulA;

	private ToggleCheckBox Dkc;

	private GroupPanel bRD;

	private ToggleCheckBox vC;

	private IR Hbe;

	private InputTextBox cpc;

	private ActionButton aLA;

	private ActionButton DOB;

	private IR DqD;

	private InputTextBox kwD;

	private ActionButton blx;

	private IR bly;

	private ActionButton blz;

	private IR Lgd;

	private InputTextBox bma;

	private ActionButton wvA;

	private IR xyB;

	private ActionButton H5D;

	private IR LUb;

	private InputTextBox koc;

	private ActionButton DLD;

	private IR gLd;

	private ActionButton DBD;

	private InfoLabel dfc;

	private InfoLabel TsA;

	private InputTextBox IZd;

	private ToggleCheckBox jGC;

	private ToggleCheckBox qvB;

	private GroupPanel bmb;

	private ToggleCheckBox k0A;

	private ToggleCheckBox LN;

	private ToggleCheckBox WfB;

	private ToggleCheckBox HuC;

	private ToggleCheckBox bme;

	private ToggleCheckBox D3B;

	private ToggleCheckBox mCC;

	private ToggleCheckBox awb;

	private ToggleCheckBox FrC;

	private ToggleCheckBox JtB;

	private GroupPanel Ql;

	private InputTextBox ug;

	private InfoLabel bXC;

	private InputTextBox yf;

	private InfoLabel lqd;

	private InputTextBox bmf;

	private InfoLabel ipA;

	private InfoLabel HbB;

	private GroupPanel QwB;

	private ActionButton bmg;

	private OptionCheckBox IxD;

	private OptionCheckBox D5A;

	private hgb IAd;

	private GroupPanel bmh;

	private InfoLabel XVA;

	private InfoLabel TDc;

	private InputTextBox KDd;

	private InfoLabel bSc;

	private InputTextBox AbB;

	private InfoLabel bmi;

	private GroupPanel CtC;

	private oBc lLA;

	private na WyB;

	private ActionButton LzA;

	private EntryListBox QTB;

	private InfoLabel u9B;

	private ActionButton bY;

	private InfoLabel ccB;

	private InfoLabel YzB;

	private InputTextBox gNC;

	private InfoLabel PRb;

	private InfoLabel mWb;

	private FZ X4B;

	private ActionButton KfC;

	private GroupPanel RnB;

	private GroupPanel Jyd;

	private ActionButton aQ;

	private ActionButton Qo;

	private InfoLabel lHA;

	private InfoLabel WM;

	private InputTextBox lgD;

	private InfoLabel ASA;

	private GroupPanel N4B;

	private ActionButton bmj;

	private GroupPanel IXc;

	private InfoLabel dHC;

	private InputTextBox MQ;

	private InfoLabel E0A;

	private InputTextBox t0;

	private OptionCheckBox Wrb;

	private OptionCheckBox bmk;

	private GroupPanel G3d;

	private InfoLabel TMb;

	private InputTextBox jcb;

	private InfoLabel xr;

	private InfoLabel mbc;

	private InputTextBox H7;

	private InfoLabel tPB;

	private hgb bml;

	private GroupPanel mlc;

	private InputTextBox JcC;

	private InfoLabel ilD;

	private InputTextBox dwd;

	private InfoLabel kvB;

	private InputTextBox PFB;

	private InfoLabel aZD;

	private ActionButton IW;

	private ToggleCheckBox bmm;

	private InfoLabel AmB;

	private ToggleCheckBox XKA;

	private ActionButton vrA;

	private mv IuB;

	private hgb N7b;

	private hgb mpC;

	private hgb d5B;

	private hgb JFc;

	private GroupPanel smb;

	private GroupPanel eBc;

	private OptionCheckBox htB;

	private OptionCheckBox iEC;

	private OptionCheckBox QQb;

	private OptionCheckBox JyC;

	private OptionCheckBox G6c;

	private OptionCheckBox WIA;

	private GroupPanel Ekc;

	private GroupPanel tub;

	private GroupPanel zu;

	private ActionButton C5B;

	private ActionButton GRd;

	private GroupPanel bDd;

	private IgB fGD;

	private InfoLabel ETD;

	private ActionButton GeC;

	private ActionButton ktD;

	private InfoLabel FfC;

	private ToggleCheckBox DxA;

	private ToggleCheckBox wyb;

	private IgB pfA;

	private ActionButton mge;

	private ActionButton bmn;

	private ActionButton XxB;

	private ToggleCheckBox cXC;

	private GroupPanel gND;

	private ToggleCheckBox bgc;

	private GroupPanel sI;

	private InfoLabel mGc;

	private ActionButton AMc;

	private InputTextBox N;

	private InfoLabel u7b;

	private ToggleCheckBox ELC;

	private InfoLabel LJD;

	private ToggleCheckBox m6D;

	private InfoLabel xu;

	private ToggleCheckBox ZcB;

	private ToggleCheckBox b0c;

	private hgb bmo;

	private ActionButton nZA;

	private InfoLabel d2;

	private ActionButton bmp;

	private ActionButton s2A;

	private ActionButton bmq;

	private ActionButton Loc;

	private ActionButton yrA;

	private ActionButton bmr;

	private ActionButton BTC;

	private ToggleCheckBox eQc;

	private ToggleCheckBox Pb;

	private ToggleCheckBox LXc;

	private InfoLabel lpD;

	private InputTextBox faD;

	private InfoLabel esB;

	private InputTextBox I2c;

	private InfoLabel bms;

	private InfoLabel kYc;

	private InputTextBox TU;

	private InfoLabel gtd;

	private InfoLabel bmt;

	private InputTextBox H4b;

	private ToggleCheckBox JGC;

	private GroupPanel Ayc;

	private ToggleCheckBox irb;

	private ToggleCheckBox hYC;

	private GroupPanel qrB;

	private ToggleCheckBox fUd;

	private ToggleCheckBox j7A;

	private GroupPanel RIb;

	private ActionButton bmu;

	private ActionButton bmv;

	private ActionButton IWC;

	private GroupPanel bmw;

	private InfoLabel kBd;

	private ToggleCheckBox bmx;

	private ActionButton kbc;

	private InfoLabel fbd;

	private IgB rcc;

	private ActionButton HVd;

	private ActionButton JYC;

	private IgB kmd;

	private InfoLabel qd;

	private InputTextBox yCA;

	private InfoLabel bmy;

	private InfoLabel bGb;

	private hgb GUD;

	private GroupPanel FHb;

	private ToggleCheckBox gID;

	private GroupPanel xO;

	private InfoLabel IaC;

	private InfoLabel bmz;

	private InfoLabel bna;

	private InfoLabel GBC;

	private InfoLabel C1A;

	private InfoLabel bne;

	private InfoLabel bnf;

	private InfoLabel vP;

	private InfoLabel PP;

	private InfoLabel f2B;

	private InfoLabel Gcb;

	private InfoLabel tvB;

	private GroupPanel bkA;

	private ActionButton bng;

	private InputTextBox qob;

	private InfoLabel bnh;

	private InfoLabel aad;

	private InputTextBox bni;

	private InfoLabel TRB;

	private InfoLabel bnj;

	private InputTextBox RSA;

	private InfoLabel vH;

	private InfoLabel WbA;

	private InputTextBox maC;

	private InfoLabel G2D;

	private InfoLabel jFB;

	private InputTextBox bnk;

	private InfoLabel duA;

	private InfoLabel AxD;

	private InputTextBox A7A;

	private InfoLabel ZT;

	private InfoLabel pqA;

	private InputTextBox Jfc;

	private InfoLabel bnl;

	private ActionButton znA;

	private ToggleCheckBox LBc;

	private GroupPanel BMC;

	private ActionButton WCA;

	private ActionButton XpB;

	private InputTextBox GoA;

	private InfoLabel XCb;

	private InfoLabel BsC;

	private InputTextBox bnm;

	private InfoLabel cVd;

	private InfoLabel Ovb;

	private InputTextBox GyC;

	private InfoLabel MpB;

	private InfoLabel zEB;

	private InputTextBox bnn;

	private InfoLabel S4B;

	private InfoLabel bno;

	private InputTextBox IQd;

	private InfoLabel K8C;

	private InfoLabel kKA;

	private InputTextBox bnp;

	private InfoLabel Ubc;

	private InfoLabel P1B;

	private InputTextBox bnq;

	private InfoLabel bTD;

	private ToggleCheckBox wjb;

	private GroupPanel asA;

	private ActionButton GfB;

	private ActionButton anC;

	private InputTextBox EdB;

	private InfoLabel bCb;

	private InfoLabel k9d;

	private InputTextBox YtB;

	private InfoLabel MuB;

	private InfoLabel fdC;

	private InputTextBox exA;

	private InfoLabel bnr;

	private InfoLabel ecd;

	private InputTextBox bns;

	private InfoLabel Pac;

	private InfoLabel Ffb;

	private InputTextBox f8B;

	private InfoLabel cYA;

	private InfoLabel XYA;

	private InputTextBox lHe;

	private InfoLabel nEb;

	private InfoLabel FId;

	private InputTextBox DeA;

	private InfoLabel CBB;

	private ToggleCheckBox YxA;

	private InfoLabel ylA;

	private GroupPanel E2c;

	private InfoLabel HPc;

	private IR jI;

	private ActionButton zSb;

	private ToggleCheckBox jid;

	private OptionCheckBox ESc;

	private InfoLabel ThA;

	private GroupPanel s4;

	private ToggleCheckBox bnt;

	private GroupPanel ROB;

	private OptionCheckBox nHA;

	private OptionCheckBox zaB;

	private GroupPanel H1c;

	private OptionCheckBox HxD;

	private OptionCheckBox je;

	private hgb CiD;

	private GroupPanel roB;

	private GroupPanel hmd;

	private InfoLabel bnu;

	private InputTextBox IId;

	private InfoLabel oWb;

	private InputTextBox N5;

	private hgb fzC;

	private InfoLabel kHd;

	private InputTextBox bnv;

	private InfoLabel vtA;

	private ToggleCheckBox LB;

	private GroupPanel TjA;

	private ActionButton IEd;

	private GroupPanel U0B;

	private ActionButton tEb;

	private InfoLabel TJb;

	private InputTextBox F0c;

	private IgB Avb;

	private GroupPanel T0b;

	private ActionButton w7;

	private GroupPanel a8c;

	private ActionButton bnw;

	private InfoLabel wnB;

	private InputTextBox j7C;

	private IgB M4B;

	private GroupPanel Y5b;

	private ActionButton apd;

	private GroupPanel DHB;

	private ActionButton bnx;

	private InputTextBox bny;

	private InfoLabel fnB;

	private InfoLabel wC;

	private InputTextBox sHB;

	private IgB bVd;

	private GroupPanel pIb;

	private ActionButton uHA;

	private InputTextBox I3c;

	private InfoLabel KUC;

	private InfoLabel B3b;

	private ToggleCheckBox LSc;

	private ToggleCheckBox auc;

	private ActionButton BTA;

	private ActionButton DDb;

	private GroupPanel eOB;

	private ToggleCheckBox kPd;

	private ToggleCheckBox gJb;

	private ToggleCheckBox b9;

	private GroupPanel JHc;

	private InputTextBox Ez;

	private InfoLabel aVB;

	private InputTextBox Zl;

	private InfoLabel kLB;

	private OptionCheckBox nN;

	private OptionCheckBox XAb;

	private OptionCheckBox mmB;

	private GroupPanel bnz;

	private OptionCheckBox EGB;

	private OptionCheckBox h6c;

	private GroupPanel aaB;

	private InputTextBox JxA;

	private InfoLabel Ece;

	private InputTextBox dMC;

	private InfoLabel Lzc;

	private InputTextBox pGA;

	private InfoLabel boa;

	private IR emB;

	private ActionButton boe;

	private IR erd;

	private ActionButton Po;

	private GroupPanel chB;

	private InputTextBox ERD;

	private InfoLabel XWA;

	private InfoLabel f1D;

	private IR j3b;

	private InputTextBox CTC;

	private ActionButton yIb;

	private GroupPanel jzb;

	private ToggleCheckBox g5A;

	private InfoLabel Ewb;

	private InputTextBox LsC;

	private InfoLabel bof;

	private ToggleCheckBox r3B;

	private ToggleCheckBox HtD;

	private ToggleCheckBox Ajb;

	private ToggleCheckBox a0C;

	private InfoLabel bog;

	private InputTextBox Blc;

	private InfoLabel cgd;

	private InfoLabel l0c;

	private ToggleCheckBox fYC;

	private GroupPanel We;

	private ActionButton VUA;

	private ActionButton boh;

	private GroupPanel mI;

	private ActionButton UYB;

	private GroupPanel hTB;

	private InfoLabel YEA;

	private InputTextBox SuB;

	private InfoLabel Jec;

	private EntryListBox VXB;

	private InfoLabel twA;

	private InputTextBox G1b;

	private OptionCheckBox Lnb;

	private OptionCheckBox wcc;

	private InfoLabel qeb;

	private InputTextBox bPd;

	private InfoLabel Q1B;

	private EntryListBox VHA;

	private InfoLabel boi;

	private InfoLabel dIc;

	private InputTextBox MN;

	private InfoLabel mMd;

	private InputTextBox soA;

	private InputTextBox boj;

	private InfoLabel uj;

	private InputTextBox qRB;

	private ActionButton klA;

	private IgB BqD;

	private InfoLabel n9b;

	private InfoLabel PnA;

	private IgB hcb;

	private InfoLabel sEB;

	private InfoLabel zqB;

	private IR ICb;

	private hgb ZPB;

	private GroupPanel Bib;

	private InputTextBox Mkb;

	private InfoLabel zuB;

	private OptionCheckBox SUA;

	private GroupPanel BjA;

	private OptionCheckBox Aic;

	private OptionCheckBox jud;

	private OptionCheckBox bok;

	private hgb bol;

	private GroupPanel DUB;

	private InfoLabel meC;

	private InfoLabel Y6;

	private IgB xEb;

	private ActionButton VdB;

	private ActionButton ZvA;

	private IgB EqB;

	private InfoLabel KCd;

	private hgb mfe;

	private ToggleCheckBox h1b;

	private GroupPanel ZLb;

	private InfoLabel bom;

	private InfoLabel L5C;

	private IgB GJd;

	private ActionButton mjA;

	private ActionButton D0b;

	private IgB Lae;

	private InfoLabel MKA;

	private GroupPanel eEc;

	private GroupPanel ZLB;

	private OptionCheckBox KFd;

	private OptionCheckBox i5D;

	private InfoLabel FYA;

	private ToggleCheckBox ldC;

	private OptionCheckBox LLd;

	private OptionCheckBox AUc;

	private ToggleCheckBox gZ;

	private OptionCheckBox lSc;

	private InfoLabel tQB;

	private ToggleCheckBox bon;

	private OptionCheckBox boo;

	private ToggleCheckBox HPD;

	private InfoLabel I7C;

	private OptionCheckBox C5c;

	private GroupPanel Jed;

	private InfoLabel ASB;

	private InfoLabel ezD;

	private InputTextBox KHc;

	private InputTextBox sxB;

	private ActionButton fUA;

	private InfoLabel fPb;

	private ToggleCheckBox G7c;

	private ToggleCheckBox RoA;

	private OptionCheckBox fMb;

	private InputTextBox a7D;

	private InfoLabel wtb;

	private InfoLabel kfA;

	private OptionCheckBox Lce;

	private OptionCheckBox bop;

	private GroupPanel DPB;

	private OptionCheckBox ElA;

	private OptionCheckBox cuB;

	private InfoLabel Bpb;

	private OptionCheckBox inD;

	/// <summary>
	/// Sets the readonly dependencies, logs outside design mode, calls TA(), and creates the
	/// StateNotifier, in that order. Reordering is not neutral: moving the StateNotifier line above
	/// TA() would make Cf available during TA(). Moving the GC reads below TA() would leave those
	/// fields null while TA() runs.
	/// </summary>
	public ItemSearchFilter()
	{
		// Each line in this block copies a static GC member into a readonly field. The values are
		// read once, at this point, so each field keeps what GC held at construction.
		bbb = EOA.GC;
		jkA = NKB.GC;
		bix = RP.GC;
		POA = HLc.GC;
		biy = ZSA.GC;
		elb = khc.GC;
		biz = HbD.GC;
		eIA = pw.GC;
		dGb = aKC.GC;
		OLb = csB.GC;
		DKB = DLb.GC;
		af = L6C.GC;
		// Unlike the surrounding lines, this reads ViewRouter.Instance rather than a GC member;
		// the value is captured the same way, once per instance.
		pb = ViewRouter.Instance;
		bja = F0C.GC;
		// The log call runs only when DesignMode is false. When it is true, construction skips
		// straight to TA() with no logging side effect.
		if (!DesignMode)
		{
			// The message given to Logger2.dTb is produced by Module1.qt<string> from a fixed
			// numeric argument, so it is computed each time a control is constructed outside
			// design mode.
			Logger2.dTb(Module1.qt<string>(15248352u));
		}
		// Runs after all readonly dependencies are assigned and before Cf exists, so it can use
		// the dependency fields, but Cf is still null at this point.
		TA();
		// The third argument is true for any non-zero result of Module1.qt<int>, such as 1 or -1,
		// and false only for 0. DesignMode and ThemeName are read here, after TA() has returned,
		// so the StateNotifier sees their values at that moment.
		Cf = new StateNotifier(DesignMode, ThemeName, Module1.qt<int>(3837634229u) != 0);
	}
}
