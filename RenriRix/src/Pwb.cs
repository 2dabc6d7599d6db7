/*
 * Declares one part of the partial class Pwb, which derives from Lnd and keeps a long run of
 * component fields of types such as Cbd, dnb, un, tu, OxB, Dyd, Amc and mAB, plus a
 * TableLayoutPanel and a System.ComponentModel IContainer. The constructor works in a fixed order.
 * It first assigns fourteen readonly fields from the static nY member of each field's own type.
 * Outside design mode it then passes a value looked up through Module1.xa to CiA.sqb. Next it
 * calls Lc, and last it builds the readonly oVb field from the design-mode flag, Nt and an integer
 * setting read through Module1.wi. No other field gets a value in the constructor.
 */
using ETZZQzsfJ3PrNU45JJ;
using iceZZVoqzKsUNrrdqtdeTjWkuCte;
using MonthCalendar;
using NLog;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xc7;

internal partial class Pwb : Lnd
{
	private qG wo;

	/// <summary>
	/// First of fourteen readonly fields, running through jA, that the constructor sets exactly
	/// once from the static nY member of the field's own type. Because they are readonly, nothing
	/// outside a constructor can reassign them. They already hold their nY values by the time Lc
	/// and the oVb constructor run.
	/// </summary>
	private readonly NrA GbA;

	private readonly F3c NfA;

	private readonly KhA JDb;

	private readonly dCD bpb;

	private readonly oFA uHb;

	private readonly YVB d2A;

	private readonly n1B bpe;

	private readonly f4d HTC;

	private readonly faC gRB;

	private readonly gud v0A;

	private readonly DlA C6d;

	private readonly n2A ryb;

	private readonly ek Yg;

	private readonly CW jA;

	/// <summary>
	/// The fifteenth readonly field and the only one not taken from an nY member. The constructor
	/// assigns it as its very last step, after Lc returns, so during Lc it still holds its default
	/// value.
	/// </summary>
	private readonly oVb bpf;

	/// <summary>
	/// From here on the fields are not readonly and the constructor leaves them alone.
	/// Reference-typed ones start as null, the int starts at zero and the bools start false, until
	/// other members of the class assign them.
	/// </summary>
	private h1C bpg;

	private bMC gSB;

	/// <summary>
	/// Starts as null. Any code reading it before an assignment must handle the null case.
	/// </summary>
	private string bph;

	private string Qy;

	private string yF;

	/// <summary>
	/// Starts at zero, because the constructor does not set it.
	/// </summary>
	private int gJb;

	private bool MU;

	/// <summary>
	/// Starts false, because the constructor does not set it.
	/// </summary>
	private bool k5c;

	private bool WB;

	private IContainer M;

	/// <summary>
	/// Start of the long run of component fields. None is assigned in the constructor, so each
	/// stays null until another member of the class sets it.
	/// </summary>
	private Dyd LgB;

	private Cbd on;

	private dnb g9B;

	private Cbd bpi;

	private dnb Qtb;

	private Cbd bpj;

	private Dyd YyA;

	private OxB dvC;

	private VC mKb;

	private Cbd @is;

	private Cbd E0c;

	private Cbd oRB;

	private tu i4c;

	private Dyd bpk;

	private un wE;

	private un ead;

	private tn bpl;

	private mAB DYC;

	private mAB qA;

	private mAB GsD;

	private Dyd Hbd;

	private OxB Bxc;

	private OxB qk;

	private OxB Kdb;

	private Cbd TsA;

	private Dyd fuc;

	private Cbd HbB;

	private Cbd bpm;

	private dnb W2B;

	private dnb eJb;

	private Cbd TmA;

	private tu O6b;

	private Cbd gZc;

	private tu ghe;

	private Dyd bpn;

	private Cbd bpo;

	private Dyd sJ;

	private Dyd D6d;

	private Cbd fKA;

	private dnb jTA;

	private Cbd HKD;

	private dnb RAA;

	private Cbd M1A;

	private dnb V6b;

	private Cbd bkD;

	private dnb EAb;

	private Cbd zUB;

	private Cbd YF;

	private dnb I2d;

	private Cbd kRB;

	private dnb kWd;

	private Cbd Gwc;

	private dnb gF;

	private Cbd cV;

	private un bpp;

	private un HkB;

	private un bpq;

	private ua cgA;

	/// <summary>
	/// Twelve consecutive tu fields, bpr through q2A. The constructor does not assign any of them.
	/// </summary>
	private tu bpr;

	private tu WHA;

	private tu OvA;

	private tu hID;

	private tu KvA;

	private tu wdc;

	private tu wJ;

	private tu YaB;

	private tu G3D;

	private tu c1B;

	private tu hKc;

	private tu q2A;

	private Cbd sT;

	private Cbd hnA;

	private dnb bps;

	private un Dh;

	private un wcc;

	private un ksb;

	private un J8c;

	private dnb nFB;

	private un bpt;

	private un Ix;

	private dnb y4A;

	private un xGA;

	private un eKd;

	private dnb bpu;

	private dnb YUb;

	private dnb bpv;

	private dnb bpw;

	private dnb DBD;

	private dnb k6c;

	private dnb mD;

	private Cbd Vd;

	private dnb Ydb;

	/// <summary>
	/// Seventeen consecutive un fields, fge through dy. Like their neighbours they are null after
	/// construction.
	/// </summary>
	private un fge;

	private un Z2B;

	private un nsB;

	private un gqc;

	private un uUb;

	private un beB;

	private un CYd;

	private un yDB;

	private un g0;

	private un bpx;

	private un bpy;

	private un baB;

	private un bpz;

	private un E6A;

	private un k3C;

	private un UsB;

	private un dy;

	private Cbd jPB;

	private un Hyd;

	private tu ow;

	private tu rnA;

	private tu Aqb;

	private Cbd bqa;

	private Amc URb;

	private Amc ltc;

	private Amc cAB;

	private mAB FhB;

	private OxB DUB;

	private OxB bqc;

	private OxB S8B;

	private OxB lPd;

	private Dyd N2b;

	private OxB WQA;

	private OxB h5C;

	private OxB OC;

	private Dyd b2b;

	private Cbd JM;

	private dnb kAB;

	private Cbd Xb;

	private Cbd Bzb;

	private dnb aMC;

	private Cbd WiA;

	private Cbd r3B;

	private dnb MF;

	private Cbd lI;

	private Cbd lgA;

	private dnb rZ;

	private Cbd qgA;

	private Dyd wAb;

	private Cbd bqe;

	private Cbd fQc;

	private Cbd Kdd;

	private dnb GYc;

	private Cbd GCC;

	private dnb vRB;

	private Cbd iGA;

	private dnb bqf;

	private Cbd bqg;

	private Dyd ozb;

	private Cbd VO;

	private Cbd d2d;

	private dnb pFb;

	private Cbd szA;

	private dnb bqh;

	private Cbd bqi;

	private Dyd bg;

	private Cbd HU;

	private Cbd JCc;

	private dnb XyA;

	private Cbd pzb;

	private dnb bqj;

	private Cbd Q5;

	private Dyd IaD;

	private Cbd GlD;

	private Cbd bqk;

	private Cbd CXb;

	private Cbd irc;

	private dnb cJ;

	private Cbd bql;

	private dnb IXd;

	private Cbd l7b;

	private dnb ECA;

	private Cbd f8d;

	private dnb G4d;

	private Cbd o0;

	private mAB C1B;

	private Dyd XXb;

	/// <summary>
	/// The only field here typed as a WinForms control class, a TableLayoutPanel, which places its
	/// child controls in a grid of rows and columns. The constructor does not create it, so it is
	/// null until assigned.
	/// </summary>
	private TableLayoutPanel lWC;

	private ub Do;

	private Cbd kND;

	private dnb Ak;

	private un Jmd;

	private Cbd BFe;

	private dnb kmb;

	private ub uI;

	private Cbd egD;

	private un Ddc;

	private Cbd Qbb;

	/// <summary>
	/// First of several Jpc fields, with others further down at kkD, FXD, rp, bup and bur. All of
	/// them start as null.
	/// </summary>
	private Jpc UOA;

	private S1B Utb;

	private S1B VLA;

	private ub sBA;

	private ub bqm;

	private un amB;

	private un hk;

	private OxB IdD;

	private un hfC;

	private Jpc kkD;

	private Cbd jAe;

	private tn PQB;

	private Cbd hvD;

	private tu FiA;

	private tu EAA;

	private tu lgC;

	private tu kBb;

	private tu KxD;

	private tu ZbB;

	private tu cxc;

	private tu pCA;

	private tu kge;

	private tu e6A;

	private tu mFA;

	private Dyd bqn;

	private OxB bqo;

	private un guA;

	private Dyd W8;

	private OxB KPB;

	private OxB JDA;

	private Cbd bqp;

	private Cbd QBB;

	private OxB yWb;

	private dnb u6A;

	private OxB FpC;

	private Cbd LI;

	private Cbd bqq;

	private Cbd bqr;

	private dnb bqs;

	private dnb msD;

	private mAB bqt;

	private Dyd UDc;

	private Amc i7d;

	private un iHd;

	private dnb w7b;

	private Cbd pMA;

	private Cbd bqu;

	private un sz;

	private Dyd mn;

	private dnb h5;

	private Cbd FOd;

	private dnb Mh;

	private Cbd UJB;

	private Amc bqv;

	private v3 K1;

	private un grb;

	private un Cxd;

	private Cbd @or;

	private Cbd jM;

	private un YCB;

	private dnb bqw;

	private Cbd blC;

	private Dyd C3D;

	private Cbd fWd;

	private Dyd CNc;

	private dnb aQd;

	private Cbd Axd;

	private Amc ede;

	private Dyd bqx;

	private Amc BbC;

	private Dyd Izc;

	private Cbd NCc;

	private dnb rhB;

	private Amc nTb;

	private OxB Fo;

	private dnb fRC;

	private Cbd Bd;

	private Cbd D1B;

	private dnb GZd;

	private Cbd JSD;

	private dnb VKA;

	private Cbd UB;

	private dnb OrA;

	private Cbd mcc;

	private dnb Fae;

	private un QSb;

	private Cbd Icd;

	private dnb bqy;

	private Cbd cFD;

	private Cbd dWb;

	private dnb Rmb;

	private Cbd bqz;

	private Cbd jPc;

	private mAB j2B;

	private Cbd bra;

	private mAB zdB;

	private Dyd dVD;

	private Cbd JsC;

	private Cbd bre;

	private dnb Czb;

	private Cbd brf;

	private dnb b8d;

	private Cbd DdB;

	private mAB xLB;

	private Dyd OVb;

	private un KDe;

	private Jpc FXD;

	private Dyd TGB;

	private un Jt;

	private dnb G5D;

	private Cbd sZB;

	private Cbd uP;

	private dnb sbb;

	private Cbd mId;

	private Cbd bxb;

	private Cbd hEB;

	private dnb XRB;

	private Cbd YlA;

	private Cbd brg;

	private dnb fxB;

	private Cbd Vqb;

	private Cbd Ei;

	private dnb cFd;

	private Cbd X2;

	private Cbd fAb;

	private dnb kEb;

	private Cbd avd;

	private mAB RKA;

	private Dyd hMA;

	private dnb EFA;

	private Cbd F3B;

	private dnb J7d;

	private Cbd oac;

	private Cbd Czc;

	private dnb LV;

	private Cbd kcc;

	private Cbd KSd;

	private dnb aiA;

	private Cbd MmB;

	private Cbd Jx;

	private Cbd rDA;

	private Cbd BmB;

	private Cbd I3B;

	private Cbd O5b;

	private dnb c2b;

	private dnb jUA;

	private dnb CKA;

	private dnb CJB;

	private Cbd ORB;

	private dnb nk;

	private Cbd EbD;

	private Cbd dkd;

	private Cbd brh;

	private Cbd kv;

	private Cbd cWA;

	private dnb LHb;

	private tu bOD;

	private un bri;

	private Dyd Ke;

	private Cbd Ni;

	private Cbd JnB;

	private dnb s4B;

	private Cbd s6;

	private tu SR;

	private tu ipA;

	private un F1D;

	private tu GkB;

	private tu brj;

	private dnb FLB;

	private un ASD;

	private un aLA;

	private dnb IXD;

	private un YKB;

	private tu kfA;

	private tu Xub;

	private dnb mcA;

	private un fAA;

	private Dyd jqA;

	private Cbd c7c;

	private un UwB;

	private dnb r5A;

	private Cbd d8A;

	private un Qxb;

	private dnb lYB;

	private tu Hpc;

	private tu EzC;

	private dnb qqA;

	private un DOd;

	private un brk;

	private un KDd;

	private tu ri;

	private tu E6B;

	private dnb hpd;

	private un brl;

	private Amc zDb;

	private tu I9;

	private tu lbD;

	private dnb brm;

	private un HI;

	private un aKc;

	private tu rQb;

	private un zcc;

	/// <summary>
	/// Sixteen consecutive Amc fields, OLB through lCA. The constructor assigns none of them.
	/// </summary>
	private Amc OLB;

	private Amc TXb;

	private Amc brn;

	private Amc xLb;

	private Amc A7B;

	private Amc c9A;

	private Amc rAc;

	private Amc hqA;

	private Amc N6B;

	private Amc nwb;

	private Amc Wxb;

	private Amc VkB;

	private Amc J3b;

	private Amc fbC;

	private Amc ReA;

	private Amc lCA;

	/// <summary>
	/// Eight consecutive Dyd fields, LRc through kbC. All stay null after construction.
	/// </summary>
	private Dyd LRc;

	private Dyd sEB;

	private Dyd wnB;

	private Dyd GdB;

	private Dyd gAC;

	private Dyd oLA;

	private Dyd dAA;

	private Dyd kbC;

	private Cbd L2C;

	private tu cVd;

	private un Gz;

	private un V2B;

	private dnb OBc;

	private Cbd Xgb;

	private OxB ZQ;

	private mAB lbd;

	private Dyd gyd;

	private dnb skB;

	private Cbd h9d;

	private Cbd lgB;

	private Cbd iEd;

	private Cbd lfd;

	private Amc FDe;

	private Dyd gHD;

	private Cbd e1A;

	private dnb oDA;

	private S1B tJA;

	private Cbd AAe;

	private VC bro;

	private OxB aAA;

	private Dyd brp;

	private Amc JOb;

	private Amc EYd;

	private Amc M8B;

	private tu brq;

	private tu CtA;

	private dnb KjD;

	private un MVb;

	private un hVb;

	private tu dc;

	private tu aJC;

	private dnb SCA;

	private un daD;

	private un phA;

	private tu brr;

	private tu A8;

	private dnb rTA;

	private un hcC;

	private un HDc;

	private tu iaD;

	private un pgA;

	private Cbd igC;

	private Cbd kPc;

	private tu OHb;

	private tu Yq;

	private dnb KwD;

	private un dAb;

	private un QxB;

	private tu lge;

	private un mEd;

	private Cbd Axc;

	private tu brs;

	private tu Vx;

	private dnb brt;

	private un bru;

	private un JSc;

	private tu brv;

	private un imb;

	private tu qAB;

	private tu AAB;

	private dnb ts;

	private un lt;

	private un LUD;

	private Dyd wy;

	private Cbd VdA;

	private Cbd nX;

	private dnb f9b;

	private Cbd cP;

	private Cbd jSb;

	private Cbd brw;

	private tu uAc;

	private Dyd Kbd;

	private Amc uOb;

	private Amc cwb;

	private Cbd W1B;

	private dnb cPb;

	private Cbd dfA;

	private OxB OcA;

	private mAB dAC;

	private Dyd ux;

	private Amc E3c;

	private OxB JaD;

	private Dyd BCd;

	private Amc tnb;

	private Amc EGc;

	private Amc HCB;

	private VC F3A;

	private Cbd HBc;

	private dnb K7B;

	private Cbd brx;

	private Dyd ntb;

	private OxB fVb;

	private OxB JrD;

	private OxB jjb;

	private Cbd bry;

	private dnb aS;

	private Cbd ZjB;

	private dnb Uub;

	private Cbd ro;

	private Amc hhA;

	private Amc jNB;

	private Amc T1b;

	private OxB TjB;

	private tu BsD;

	private un brz;

	private mAB IQc;

	private Dyd wS;

	private OxB bsa;

	private Dyd IAe;

	private Dyd ezc;

	private Cbd B2;

	private Cbd AmD;

	private Cbd bse;

	private Cbd XL;

	private un uM;

	private un qVA;

	private un srb;

	private un J0C;

	private un bsf;

	private un KBB;

	private un HwC;

	private un pSb;

	private Cbd nac;

	private un fGc;

	private un i3c;

	private Amc Q5B;

	private Cbd eld;

	private Amc TL;

	private un j6c;

	private Dyd FGd;

	private OxB Gee;

	private tu FQb;

	private un CIc;

	private Cbd ErB;

	private un Jvd;

	private dnb XU;

	private tu iyA;

	private tu dLd;

	private dnb cFC;

	private un kzD;

	private un JyB;

	private Cbd jpb;

	private un XdB;

	private dnb FxD;

	private Dyd U9B;

	private OxB t9b;

	private Dyd nzB;

	private un tHA;

	private un g1d;

	private un LGB;

	private un D8d;

	private Cbd Jzd;

	private un bXD;

	private Cbd SvA;

	private un IUD;

	private Cbd sBc;

	private un Eib;

	private un LAc;

	private mAB WqA;

	private Dyd Pvb;

	private un DkB;

	private un KFd;

	private un Vv;

	private un jNd;

	private Cbd xpB;

	private un fSD;

	private un bsg;

	private un FEb;

	private Dyd zCc;

	private OxB b6;

	private Amc DFC;

	private Amc NgA;

	private Amc JVd;

	private Amc m4;

	private Dyd EuD;

	private Dyd bsh;

	private Dyd RlB;

	private Dyd fvb;

	private Dyd oX;

	private dnb E2b;

	private un XkB;

	private Cbd WlB;

	private Dyd CiC;

	private dnb fn;

	private un hJC;

	private Cbd NWB;

	private Dyd Zxb;

	private Cbd iEb;

	private dnb l1b;

	private Cbd RyB;

	private dnb QRA;

	private Dyd hWA;

	private Amc T5B;

	private Amc BWc;

	private Cbd IPA;

	private mAB vqb;

	private Dyd h6C;

	private Cbd hwD;

	private dnb isB;

	private Cbd upb;

	private dnb cCA;

	private OxB I3;

	private Cbd AED;

	private Cbd fvc;

	private dnb pEA;

	private OxB bsi;

	private OxB Lpd;

	private Cbd Jac;

	private dnb LSC;

	private Cbd vYB;

	private dnb bsj;

	private Cbd bsk;

	private Cbd QHA;

	private Dyd UO;

	private dnb b7D;

	private un kcb;

	private Cbd jKb;

	private Amc ACB;

	private Cbd CpC;

	private Cbd Jod;

	private Cbd fZ;

	private dnb j1B;

	private OxB sCB;

	private OxB POb;

	private OxB uYA;

	private un bsl;

	private un q5A;

	private Dyd ggD;

	private Cbd wTb;

	private dnb g8D;

	private Cbd zSB;

	private dnb brb;

	private Dyd oB;

	private dnb IeB;

	private un wR;

	private Cbd GAA;

	private Amc cUA;

	private Cbd z6B;

	private Dyd GmB;

	private Cbd DZd;

	private dnb bsm;

	private Cbd DoB;

	private dnb nVA;

	private Amc wqB;

	private Dyd ibB;

	private OxB VUb;

	private Dyd rHA;

	private OxB yw;

	private tu gUD;

	private dnb aEA;

	private un m3C;

	private un LnD;

	private tu DSB;

	private dnb eLc;

	private un z3b;

	private tu A6d;

	private un gaD;

	private tu mmd;

	private dnb IFb;

	private un J6;

	private tu eZb;

	private un TNA;

	private tu chd;

	private dnb bYc;

	private un bsn;

	private tu vDb;

	private un Bac;

	private Cbd dac;

	private Cbd Klb;

	private dnb lZb;

	private OxB HCc;

	private OxB lPb;

	private Dyd F6B;

	/// <summary>
	/// Ten consecutive OxB fields, hRD through Csc. None is set by the constructor.
	/// </summary>
	private OxB hRD;

	private OxB sUb;

	private OxB bso;

	private OxB kuD;

	private OxB IIC;

	private OxB znb;

	private OxB L5c;

	private OxB MKB;

	private OxB DcB;

	private OxB Csc;

	private Dyd EEB;

	private dnb bsp;

	private Cbd KGb;

	private dnb bsq;

	private Cbd LMc;

	private dnb fYA;

	private Cbd INc;

	private Cbd JaB;

	private Dyd klc;

	private un K0D;

	private Amc FIc;

	private Amc a9b;

	private mAB IYd;

	private Dyd O1A;

	private Cbd JI;

	private Cbd OcB;

	private dnb bsr;

	private Cbd Ded;

	private dnb bss;

	private Cbd W8B;

	private Dyd bst;

	/// <summary>
	/// The only field of type uf. Like the rest of this run it starts as null.
	/// </summary>
	private uf Isd;

	/// <summary>
	/// The only field of type bbc. It starts as null.
	/// </summary>
	private bbc bsu;

	private un cID;

	private Jpc rp;

	private Cbd A4C;

	private un PDb;

	private Cbd L2B;

	private Cbd g9b;

	private dnb dnc;

	private Cbd cCD;

	private Cbd Ucb;

	/// <summary>
	/// The only field of type td. It starts as null.
	/// </summary>
	private td yjA;

	private un bsv;

	private Dyd c;

	private Dyd lxA;

	private un qMB;

	private un Dd;

	private Cbd Bbd;

	private Cbd zOA;

	private dnb HXA;

	private Cbd Jsb;

	private Dyd AoD;

	private un EUC;

	private Dyd E3A;

	private Cbd evd;

	private dnb mXA;

	private Cbd d9B;

	private dnb aQc;

	private Amc bsw;

	private Amc iCB;

	private Dyd hwB;

	private Cbd gYA;

	private dnb Y6A;

	private Cbd Kjd;

	private Cbd wP;

	private dnb LZ;

	private Cbd o7b;

	private mAB bsx;

	private Dyd qBA;

	private dnb bsy;

	private Cbd jfD;

	private dnb q3B;

	private Cbd In;

	private dnb NgB;

	private Cbd K5b;

	private un g0b;

	private OxB FLc;

	private Cbd io;

	private OxB bsz;

	private un CFA;

	/// <summary>
	/// One of three tn fields, with bpl and PQB. All three start as null.
	/// </summary>
	private tn Tq;

	private mAB bta;

	private mAB E0D;

	private mAB WHb;

	private mAB lFe;

	private Dyd BTc;

	private Dyd iHC;

	private Amc Wbc;

	private Amc QFA;

	private Amc jnB;

	private Amc zLA;

	private Amc bte;

	private Amc btf;

	private Dyd nL;

	private Dyd btg;

	private Dyd bth;

	private un FTd;

	private un dce;

	private Dyd bti;

	private S1B EGd;

	private Cbd FuB;

	private un ffd;

	private un Cae;

	private Cbd oWA;

	private OxB diB;

	private OxB IKc;

	private S1B mrD;

	private un Gud;

	private un rfB;

	private un IGe;

	private OxB D1A;

	private Dyd F5;

	private OxB fJd;

	private Dyd sDc;

	private Cbd np;

	private un FCC;

	private dnb btj;

	private Cbd kYB;

	private OxB aaD;

	private Cbd HvC;

	private OxB btk;

	private Cbd sWB;

	private OxB AsA;

	private OxB IQ;

	private mAB rjb;

	private un lrb;

	private Cbd E4;

	private un Ks;

	private un myd;

	private un KRb;

	private un bDB;

	private un Imc;

	private un aOd;

	private un HiD;

	private OxB lGB;

	private OxB cTc;

	private OxB sQb;

	private Cbd btl;

	private dnb IpA;

	private Cbd jzb;

	private dnb EVc;

	private Cbd btm;

	private Cbd IBD;

	private dnb qIb;

	private Cbd ETB;

	private Cbd HFC;

	private dnb btn;

	private OxB chc;

	private Dyd QMB;

	private OxB bHb;

	private OxB dED;

	private Dyd GFd;

	private OxB N2A;

	private OxB YHA;

	private Dyd A2d;

	private un LTB;

	private un rsA;

	private un bto;

	private Dyd GSD;

	private Cbd hYC;

	private OxB tIb;

	private un DIC;

	private Cbd CRD;

	private S1B tV;

	private un D4c;

	private un GuB;

	private S1B GvB;

	private Cbd eXd;

	private dnb yac;

	private Cbd kQA;

	private Cbd Qcc;

	private mAB ETC;

	private Dyd qtB;

	private OxB DCD;

	private Dyd SWB;

	private Cbd CUD;

	private Cbd DPc;

	private Cbd GlC;

	private Cbd AMc;

	private Cbd bBc;

	private Cbd tbb;

	private Cbd D3c;

	private Cbd IfC;

	private Cbd vNB;

	private Cbd btp;

	private Cbd BWC;

	private Cbd S8A;

	private Dyd Gpd;

	private un eMD;

	private dnb cgB;

	private Cbd cDB;

	private Cbd Did;

	private dnb IZd;

	private Cbd grD;

	private Cbd btq;

	private dnb mJc;

	private Cbd l2C;

	private Cbd WOB;

	private dnb inA;

	private Cbd RdB;

	private Cbd EHc;

	private dnb RH;

	private Cbd svb;

	private Cbd JZC;

	private dnb btr;

	private Cbd D9D;

	private Cbd bts;

	private dnb D1C;

	private Cbd AbA;

	private un z0B;

	private OxB I3c;

	private Dyd VYA;

	private un xHA;

	private un hSc;

	private dnb btt;

	private Cbd ld;

	private Cbd btu;

	private dnb AYB;

	private Cbd Uz;

	private Cbd RMb;

	private dnb gWB;

	private Cbd aiD;

	private Cbd Ikd;

	private dnb giA;

	private Cbd RfB;

	private Cbd yNB;

	private dnb cBC;

	private Cbd HDB;

	private Cbd btv;

	private dnb EKB;

	private Cbd ijd;

	private Cbd Lzc;

	private dnb cMD;

	private Cbd Tbb;

	private OxB bob;

	private Dyd s9b;

	private un AD;

	private un AfB;

	private dnb u9A;

	private Cbd CAc;

	private Cbd JQd;

	private dnb IYD;

	private Cbd ahD;

	private Cbd Kgd;

	private dnb rtB;

	private Cbd JXc;

	private Cbd E2A;

	private dnb J4b;

	private Cbd FuA;

	private Cbd IgA;

	private dnb kEC;

	private Cbd ijB;

	private Cbd cFA;

	private dnb IZA;

	private Cbd TBc;

	private Cbd FcC;

	private dnb L6b;

	private Cbd x7B;

	private OxB bG;

	private Cbd p7A;

	private Dyd w0b;

	private Cbd X8b;

	private tu HnA;

	private un aMD;

	private OxB KbB;

	private Amc fQ;

	private Cbd bic;

	private Dyd sH;

	private OxB Ts;

	private Dyd fuC;

	private Amc StB;

	private Amc Hhd;

	private Dyd FIA;

	private Amc fiA;

	private Amc aAC;

	private mAB VjB;

	private Dyd ZvA;

	private Dyd zTb;

	private Cbd PgB;

	private dnb FTC;

	private Cbd BnA;

	private dnb Mzb;

	private mAB FHB;

	private Cbd fhe;

	private dnb KzB;

	private Cbd C4c;

	private OxB ONB;

	private Dyd xdB;

	private un jdC;

	private Dyd MJB;

	private un FH;

	private Cbd HYc;

	private dnb btw;

	private S1B hhB;

	private Dyd iAA;

	private un aBe;

	private Dyd cZD;

	private un DQ;

	private Cbd kZb;

	private dnb iQc;

	private S1B p6B;

	private Dyd xcc;

	private un YzA;

	private Dyd pzB;

	private un fHB;

	private dnb gkC;

	private Cbd uk;

	private Cbd zqB;

	private dnb btx;

	private S1B tJB;

	private Dyd nBB;

	private un uK;

	private dnb fFA;

	private Cbd bty;

	private Cbd o4;

	private OxB CXD;

	private OxB btz;

	private un IcC;

	private un jgB;

	private Dyd IEC;

	private OxB bua;

	private OxB bud;

	private OxB bue;

	private Dyd buf;

	private dnb itC;

	private Cbd Vvb;

	private dnb jxD;

	private Cbd No;

	private Amc izD;

	private Amc N5A;

	private Amc F6;

	private Dyd TiB;

	private Amc vFb;

	private Amc Neb;

	private Dyd fPA;

	private dnb bug;

	private Cbd Cac;

	private dnb SdB;

	private Cbd kwd;

	private dnb buh;

	private Cbd bui;

	private tu wGA;

	private un buj;

	private tu LCC;

	private un buk;

	private Dyd ClC;

	private dnb wHb;

	private Cbd rcb;

	private Cbd rCc;

	private tu oZB;

	private dnb LPC;

	private un dKb;

	private Dyd g3B;

	private OxB kxB;

	private Cbd ORA;

	private dnb bul;

	private Cbd XrB;

	private OxB sSB;

	private OxB DLb;

	private OxB xUB;

	private OxB chb;

	private Cbd Iib;

	private dnb SJA;

	private Cbd Dmd;

	private Cbd bum;

	private OxB ldB;

	private Dyd cgd;

	private un bun;

	private un pxA;

	private Dyd aod;

	private un buo;

	private Dyd BMb;

	private Cbd K8D;

	private dnb xnB;

	private Cbd dCA;

	private Jpc bup;

	private Cbd eTc;

	private dnb mvB;

	private Amc kud;

	private Amc FiC;

	private Cbd aYb;

	private dnb buq;

	private Cbd cPc;

	private Jpc bur;

	private Cbd kwc;

	private Cbd Hdc;

	private dnb gxB;

	private Cbd Fw;

	private dnb oyb;

	private dnb eIA;

	private Cbd QuB;

	private dnb Vpb;

	private un EXc;

	private S1B jU;

	private Cbd kMD;

	private Cbd tE;

	private S1B jJ;

	private Cbd lMc;

	private Cbd akd;

	private tu bus;

	private mAB vX;

	private Dyd esA;

	private dnb kPC;

	private Cbd iIA;

	private Amc eSB;

	private Dyd LEA;

	private Amc lmd;

	private Amc but;

	private Amc pn;

	private mAB FSd;

	private Dyd buu;

	private Cbd gJB;

	private Cbd buv;

	private S1B buw;

	private un Zbc;

	private un bux;

	private S1B v5B;

	private Cbd DRC;

	private mAB buy;

	private OxB yN;

	private Dyd buz;

	private Cbd h6c;

	private Cbd bva;

	private S1B HJA;

	private un a6;

	private un jhd;

	private S1B BPc;

	private Cbd jxC;

	private Dyd mTd;

	private Dyd xDB;

	private Amc mlc;

	private Amc lQb;

	private Cbd yH;

	private OxB bve;

	private Amc R3A;

	private Amc xL;

	private OxB Svb;

	private Amc s9;

	private Cbd bvf;

	private OxB LhD;

	private Amc SmA;

	private OxB SBA;

	private Cbd Cge;

	private Amc bk;

	private Dyd fcD;

	private Cbd g7b;

	private Cbd q0B;

	private dnb ayb;

	private dnb KiC;

	private un dpb;

	private Cbd XNB;

	private OxB bvg;

	private OxB PsA;

	private Amc mrB;

	private dnb xaA;

	private Cbd okA;

	private Cbd alA;

	private Amc iPD;

	private Amc I3A;

	private Dyd poA;

	private Amc NCB;

	private Amc LhA;

	/// <summary>
	/// Parameterless constructor whose steps depend on order. The readonly nY fields are set before
	/// anything else runs. The optional CiA.sqb call and Lc come next, and bpf comes last, so Lc
	/// can rely on the nY fields but not on bpf.
	/// </summary>
	public Pwb()
	{
		// Each of these fourteen lines reads the static nY member of the declared field type, so
		// every field receives a value of its own type. Reordering them among themselves has no
		// effect here, but moving them after Lc would leave them unset while Lc runs.
		GbA = NrA.nY;
		NfA = F3c.nY;
		JDb = KhA.nY;
		bpb = dCD.nY;
		uHb = oFA.nY;
		d2A = YVB.nY;
		bpe = n1B.nY;
		HTC = f4d.nY;
		gRB = faC.nY;
		v0A = gud.nY;
		C6d = DlA.nY;
		ryb = n2A.nY;
		Yg = ek.nY;
		jA = CW.nY;
		// The inherited DesignMode flag decides whether the CiA.sqb call runs. When the flag is
		// true the call is skipped entirely and construction moves straight on to Lc.
		if (!DesignMode)
		{
			// The argument is whatever Module1.xa<string> returns for the constant key passed to
			// it. CiA.sqb receives that result directly, with no check for null or empty.
			CiA.sqb(Module1.xa<string>(861067053u));
		}
		// Called after the readonly nY fields are set but before bpf is assigned. Any field Lc
		// reads other than those fourteen still holds its default value at this point, unless Lc
		// assigns it first.
		Lc();
		// Built from three inputs: the same DesignMode flag tested above, Nt, and a bool that is
		// true whenever Module1.wi<int> returns a non-zero value for its constant key. For
		// example, a return of 1 or -3 gives true and 0 gives false. Assigning it last means bpf
		// is never observed half-built by earlier steps.
		bpf = new oVb(DesignMode, Nt, Module1.wi<int>(3046957580u) != 0);
	}
}
