/*
 * Builds an object that implements iFb and holds a very large set of fields: thirteen readonly
 * references taken from the static WC member of each field's own type, a readonly IBd in lr, a few
 * mutable string, int and bool fields, and over a thousand fields of types such as N7b, unb, na,
 * KT, xPB, lKB and GcA. The constructor runs in a fixed order. First it fills the WC-based
 * references. Then, unless DesignMode is set, it passes a string from Module1.po to xBA.rhA. Then
 * it calls bov, and last it creates the IBd, passing it DesignMode, sG and an int from Module1.po
 * turned into a flag.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using ABCE.Properties;
using LanreTec.Base.SimConnect;
using LanreTec.SimConnect.Model;
using pelrozo.FlightSimulator.FlightControl;
using pelrozo.FlightSimulator.FlightControl.Properties;
using Common.X9A;
using Manina.Windows.Forms;
using MotionControlClient;
using NLog;

internal partial class h2A : iFb {
    private HPb Md;

    /// <summary>
    /// Readonly, like the other WC-based fields from here through myA. C# lets these be assigned
    /// only in a constructor or initializer, so they are set once in the constructor from the WC
    /// member of their own type and cannot be replaced afterwards. Changing which object any of
    /// them holds means changing the constructor.
    /// </summary>
    private readonly Occ GL;

    /// <summary>
    /// Readonly and filled from W4b.WC in the constructor, before bov runs, so code reached from
    /// bov already sees this field set.
    /// </summary>
    private readonly W4b bhz;

    /// <summary>
    /// Readonly and filled from cKD.WC before bov runs. It keeps that reference for the object's
    /// whole lifetime.
    /// </summary>
    private readonly cKD RdA;

    /// <summary>
    /// Readonly and taken from CPc.WC during construction, before the guarded xBA.rhA call and
    /// before bov.
    /// </summary>
    private readonly CPc ybc;

    /// <summary>
    /// Readonly and taken from fmC.WC during construction. It is never reassigned after the
    /// constructor returns.
    /// </summary>
    private readonly fmC bcb;

    /// <summary>
    /// Readonly and taken from pOb.WC during construction, before bov runs.
    /// </summary>
    private readonly pOb HpB;

    private readonly D2 Yf;

    /// <summary>
    /// Readonly and taken from eDD.WC during construction. It is already set when the DesignMode
    /// check runs.
    /// </summary>
    private readonly eDD yZb;

    /// <summary>
    /// Readonly and taken from an.WC in the constructor, in the same block as the other WC reads.
    /// </summary>
    private readonly an PtB;

    /// <summary>
    /// Readonly and taken from TfB.WC in the constructor, before bov is called.
    /// </summary>
    private readonly TfB yjA;

    private readonly af sbb;

    /// <summary>
    /// Readonly and taken from c7d.WC in the constructor, in the same block as the other WC reads.
    /// </summary>
    private readonly c7d ch;

    /// <summary>
    /// Readonly, and the last of the thirteen WC-based fields assigned in the constructor, taken
    /// from iiA.WC.
    /// </summary>
    private readonly iiA myA;

    /// <summary>
    /// Readonly but assigned last in the constructor, after bov returns. Code reached from bov
    /// therefore sees lr at its default value, so any use of lr inside that call path finds it
    /// unset. If bov throws, lr is never assigned and construction fails.
    /// </summary>
    private readonly IBd lr;

    /// <summary>
    /// GwB and EUA are mutable, and the constructor body does not assign them. Each starts at the
    /// default value of its type until something sets it.
    /// </summary>
    private NrA GwB;

    private A3D EUA;

    /// <summary>
    /// krc, stB and bia are plain string fields that the constructor body leaves untouched. They
    /// start as null, so code that reads them before anything assigns them gets null, not an empty
    /// string.
    /// </summary>
    private string krc;

    private string stB;

    private string bia;

    /// <summary>
    /// Starts at 0, the default for int, because the constructor body never writes it.
    /// </summary>
    private int YXb;

    /// <summary>
    /// pUb and uZA start as false, the bool default, because the constructor body does not set
    /// them.
    /// </summary>
    private bool pUb;

    private bool uZA;

    private bool he;

    private System.ComponentModel.IContainer db;

    /// <summary>
    /// From here the fields use types such as KT, N7b, unb, na, xPB, lKB, GcA and J2b. The
    /// constructor body assigns none of them directly, so each starts at the default of its type
    /// until assigned elsewhere in the class.
    /// </summary>
    private KT xDc;

    private N7b fHd;

    private unb hHB;

    private N7b sDc;

    private unb VWb;

    private N7b o0;

    private KT GzB;

    private lKB Z9B;

    private Jdb T0;

    private N7b eHb;

    private N7b WQ;

    private N7b DnC;

    private xPB K2C;

    private KT bid;

    private na bie;

    private na p4B;

    private DNb cqd;

    private J2b ckA;

    private J2b dA;

    private J2b FuA;

    private KT EGe;

    private lKB o3;

    private lKB iOC;

    private lKB tM;

    private N7b diB;

    private KT JkA;

    private N7b n6B;

    private N7b KAC;

    private unb bif;

    private unb myB;

    private N7b VtA;

    private xPB M7b;

    private N7b LHB;

    private xPB MHB;

    private KT WqB;

    private N7b c9;

    private KT GPb;

    private KT nKB;

    private N7b b9D;

    private unb WzA;

    private N7b big;

    private unb WmB;

    private N7b kqc;

    private unb yi;

    private N7b Pnb;

    private unb ILB;

    private N7b dI;

    private N7b Qc;

    private unb qBc;

    private N7b X3b;

    private unb bih;

    private N7b fxC;

    private unb deB;

    private N7b bii;

    private na mrA;

    private na Nv;

    private na Jkc;

    /// <summary>
    /// The only field of type Ezc. Like its neighbours, the constructor body does not set it.
    /// </summary>
    private Ezc byb;

    private xPB I7;

    private xPB cUd;

    private xPB f1D;

    private xPB ANA;

    private xPB EBc;

    private xPB h6D;

    private xPB alC;

    private xPB UWB;

    private xPB kvb;

    private xPB bij;

    private xPB KWc;

    private xPB Y3;

    private N7b iab;

    private N7b Qgb;

    private unb bik;

    private na bil;

    private na MtB;

    private na FkB;

    private na Di;

    private unb ddc;

    private na cwD;

    private na hjc;

    private unb bim;

    private na XNb;

    private na DCe;

    private unb lDb;

    private unb ySb;

    private unb d7c;

    private unb dJc;

    private unb oWB;

    private unb IqC;

    private unb bin;

    private N7b vC;

    private unb h5;

    private na arC;

    private na xUb;

    private na hO;

    private na FXD;

    private na Aeb;

    private na bio;

    private na kzA;

    private na pbA;

    private na hpb;

    private na Awc;

    private na g9;

    private na HRD;

    private na Zyb;

    private na cg;

    private na sUA;

    private na JxC;

    private na HiC;

    private N7b wwb;

    private na MBB;

    private xPB mFB;

    private xPB bip;

    private xPB OYb;

    private N7b tZB;

    private GcA CyB;

    private GcA d9;

    private GcA Ssb;

    private J2b ALA;

    private lKB biq;

    private lKB h2B;

    private lKB xcb;

    private lKB bU;

    private KT HEc;

    private lKB nQB;

    private lKB ZHb;

    private lKB Kxb;

    private KT fob;

    private N7b tnb;

    private unb H8b;

    private N7b zNB;

    private N7b QxB;

    private unb v6A;

    private N7b l0B;

    private N7b ExD;

    private unb mL;

    private N7b SQB;

    private N7b KbC;

    private unb bir;

    private N7b jQB;

    private KT NyA;

    private N7b lMA;

    private N7b HeA;

    private N7b Abd;

    private unb hMC;

    private N7b gfD;

    private unb tUB;

    private N7b jDd;

    private unb ZBB;

    private N7b hhC;

    private KT m8A;

    private N7b GBc;

    private N7b Mwb;

    private unb GrC;

    private N7b TeA;

    private unb LCc;

    private N7b Fhd;

    private KT YMb;

    private N7b BGC;

    private N7b XMB;

    private unb XHB;

    private N7b bCB;

    private unb blA;

    private N7b bis;

    private KT Lub;

    private N7b ied;

    private N7b Ie;

    private N7b d5C;

    private N7b hld;

    private unb j4A;

    private N7b p7A;

    private unb jbB;

    private N7b svA;

    private unb Jxb;

    private N7b Bi;

    private unb BOD;

    private N7b E2B;

    private J2b QqB;

    private KT m5A;

    /// <summary>
    /// The only field declared with a System.Windows.Forms type. A TableLayoutPanel places the
    /// controls added to it in a grid of rows and columns.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel BjD;

    private mm Hde;

    private N7b rZ;

    private unb gAd;

    private na bit;

    private N7b G5;

    private unb biu;

    private mm eu;

    private N7b Jbc;

    private na I1c;

    private N7b C5c;

    private N9b OCB;

    private Cad hkC;

    private Cad LF;

    private mm VCB;

    private mm KrB;

    private na KhA;

    private na wQ;

    private lKB biv;

    private na oxB;

    private N9b tdb;

    private N7b DId;

    private DNb GSb;

    private N7b eFB;

    private xPB c2A;

    private xPB dcc;

    private xPB JVb;

    private xPB EP;

    private xPB Hi;

    private xPB DnA;

    private xPB HcA;

    private xPB cAc;

    private xPB Ccc;

    private xPB biw;

    private xPB lWB;

    private KT IDD;

    private lKB EUd;

    private na bix;

    private KT xOA;

    private lKB Utb;

    private lKB biy;

    private N7b c3A;

    private N7b NV;

    private lKB BKd;

    private unb gxd;

    private lKB B0c;

    private N7b biz;

    private N7b E2D;

    private N7b aYd;

    private unb kdA;

    private unb dRc;

    private J2b AKD;

    private KT G7C;

    private GcA T5B;

    private na GMd;

    private unb j8D;

    private N7b ead;

    private N7b AWB;

    private na HIC;

    private KT KFA;

    private unb QgB;

    private N7b GmB;

    private unb bja;

    private N7b bje;

    private GcA hlA;

    /// <summary>
    /// The only field of type wmA. It keeps its default value until assigned.
    /// </summary>
    private wmA lTb;

    private na trB;

    private na BUA;

    private N7b iGB;

    private N7b bjf;

    private na f0D;

    private unb eKA;

    private N7b RM;

    private KT ixC;

    private N7b hgB;

    private KT CId;

    private unb bjg;

    private N7b lYA;

    private GcA oOB;

    private KT xW;

    private GcA TjA;

    private KT n1B;

    private N7b m6A;

    private unb Kic;

    private GcA DaD;

    private lKB BHb;

    private unb OhB;

    private N7b Pv;

    private N7b BJd;

    private unb jv;

    private N7b Dvc;

    private unb GkB;

    private N7b JKB;

    private unb KP;

    private N7b bjh;

    private unb GTd;

    private na DjD;

    private N7b dhC;

    private unb bji;

    private N7b MDc;

    private N7b K0b;

    private unb EBD;

    private N7b qu;

    private N7b Y9A;

    private J2b F0B;

    private N7b Lkb;

    private J2b wU;

    private KT FxD;

    private N7b yW;

    private N7b eGB;

    private unb FjB;

    private N7b A2C;

    private unb nkb;

    private N7b gRC;

    private J2b cvd;

    private KT dzA;

    private na I3B;

    private N9b aAC;

    private KT jVA;

    private na NWB;

    private unb tjB;

    private N7b AWc;

    private N7b cYc;

    private unb j7B;

    private N7b R2b;

    private N7b bjj;

    private N7b qfB;

    private unb FAA;

    private N7b kid;

    private N7b g0A;

    private unb gzc;

    private N7b Ckb;

    private N7b AEd;

    private unb Hlc;

    private N7b HIb;

    private N7b bjk;

    private unb OaB;

    private N7b yVb;

    private J2b qx;

    private KT OwB;

    private unb e4d;

    private N7b KW;

    private unb ONB;

    private N7b heC;

    private N7b O0B;

    private unb gTb;

    private N7b Hzd;

    private N7b BzC;

    private unb cBc;

    private N7b Zsb;

    private N7b ErA;

    private N7b DAe;

    private N7b n4B;

    private N7b UQA;

    private N7b iiB;

    private unb Bad;

    private unb bjl;

    private unb fiC;

    private unb ieA;

    private N7b EoB;

    private unb D9D;

    private N7b lPb;

    private N7b iFB;

    private N7b bjm;

    private N7b cGC;

    private N7b KaB;

    private unb KuD;

    private xPB GXB;

    private na Cdc;

    private KT mv;

    private N7b wlB;

    private N7b v9A;

    private unb bjn;

    private N7b cdA;

    private xPB DdD;

    private xPB fxB;

    private na Gjd;

    private xPB J1;

    private xPB AeD;

    private unb GzC;

    private na vtA;

    private na ydb;

    private unb H5c;

    private na jKB;

    private xPB bjo;

    private xPB pKB;

    private unb BWc;

    private na KXd;

    private KT PiA;

    private N7b afb;

    private na bjp;

    private unb DoD;

    private N7b jab;

    private na HzB;

    private unb bjq;

    private xPB gae;

    private xPB y7B;

    private unb afB;

    private na XkA;

    private na oXA;

    private na AAD;

    private xPB x3b;

    private xPB K3;

    private unb bjr;

    private na Q6;

    private GcA Bk;

    private xPB d3B;

    private xPB CDd;

    private unb b1c;

    private na z2b;

    private na ktc;

    private xPB bjs;

    private na jQC;

    /// <summary>
    /// Starts a run of sixteen consecutive GcA fields, Z3A through iGC. Each starts at its default
    /// value.
    /// </summary>
    private GcA Z3A;

    private GcA U7B;

    private GcA eIb;

    private GcA C4B;

    private GcA eY;

    private GcA KKA;

    private GcA bLd;

    private GcA JwB;

    private GcA Ch;

    private GcA OTb;

    private GcA GPd;

    private GcA IpC;

    private GcA V6;

    private GcA meA;

    private GcA FMd;

    private GcA iGC;

    /// <summary>
    /// Starts a run of eight consecutive KT fields, ItA through bjt.
    /// </summary>
    private KT ItA;

    private KT jNc;

    private KT ArA;

    private KT mzA;

    private KT JRd;

    private KT HFb;

    private KT ISC;

    private KT bjt;

    private N7b Fwc;

    private xPB H1C;

    private na XV;

    private na H0;

    private unb dCB;

    private N7b nBB;

    private lKB tSA;

    private J2b Bsd;

    private KT t2b;

    private unb CwB;

    private N7b x3B;

    private N7b bju;

    private N7b QLA;

    private N7b bjv;

    private GcA bjw;

    private KT woB;

    private N7b IYB;

    private unb Gic;

    private Cad eVC;

    private N7b LiB;

    private Jdb bjx;

    private lKB byC;

    private KT Gsd;

    private GcA aib;

    private GcA iHC;

    private GcA uCb;

    private xPB Cdb;

    private xPB EGb;

    private unb b6c;

    private na XU;

    private na DTB;

    private xPB NAB;

    private xPB GgC;

    private unb oUB;

    private na bjy;

    private na NqB;

    private xPB PEA;

    private xPB NTB;

    private unb esD;

    private na Jge;

    private na nzA;

    private xPB CWb;

    private na I4;

    private N7b akA;

    private N7b mXB;

    private xPB iwC;

    private xPB Kpb;

    private unb Yb;

    private na uIb;

    private na dde;

    private xPB gbb;

    private na aQC;

    private N7b Y8;

    private xPB jbd;

    private xPB hRb;

    private unb Bkc;

    private na WgB;

    private na zab;

    private xPB Bpc;

    private na Pfb;

    private xPB i8d;

    private xPB B1B;

    private unb cfD;

    private na GGD;

    private na gFC;

    private KT DrB;

    private N7b czd;

    private N7b RIB;

    private unb nx;

    private N7b hEA;

    private N7b bjz;

    private N7b OeB;

    private xPB i4d;

    private KT dcC;

    private GcA U0B;

    private GcA Esd;

    private N7b ipc;

    private unb k2;

    private N7b sfB;

    private lKB XGB;

    private J2b bka;

    private KT k9d;

    private GcA duA;

    private lKB Wlb;

    private KT VDc;

    private GcA ISd;

    private GcA eJ;

    private GcA bke;

    private Jdb SMB;

    private N7b bkf;

    private unb bkg;

    private N7b axD;

    private KT hGd;

    private lKB jtb;

    private lKB bkh;

    private lKB dHc;

    private N7b Gfd;

    private unb i9b;

    private N7b iQb;

    private unb EQ;

    private N7b BbC;

    private GcA MLA;

    private GcA fpB;

    private GcA eFA;

    private lKB bki;

    private xPB TsA;

    private na m8B;

    private J2b ZqB;

    private KT SBA;

    private lKB goB;

    private KT JZB;

    private KT dMD;

    private N7b DPb;

    private N7b HiA;

    private N7b Ibc;

    private N7b giB;

    private na D3d;

    private na FqC;

    private na WpA;

    private na Sl;

    private na bkj;

    private na JJA;

    private na lNB;

    private na G2c;

    private N7b bkk;

    private na H8B;

    private na fm;

    private GcA uGB;

    private N7b DCC;

    private GcA OBB;

    private na bkl;

    private KT B3c;

    private lKB VpA;

    private xPB u7b;

    private na bbc;

    private N7b Tab;

    private na bkm;

    private unb DFB;

    private xPB bkn;

    private xPB djd;

    private unb PTB;

    private na bko;

    private na HdD;

    private N7b Hcd;

    private na bkp;

    private unb Fnc;

    private KT Sfb;

    private lKB ADc;

    private KT gWA;

    private na Ds;

    private na EQB;

    private na JAC;

    private na kzC;

    private N7b gLc;

    private na bkq;

    private N7b DWD;

    private na bkr;

    private N7b T2;

    private na aP;

    private na Dge;

    private J2b N0b;

    private KT DUc;

    private na duC;

    private na PvA;

    private na C5D;

    private na BiA;

    private N7b dyC;

    private na Lh;

    private na IkC;

    private na k1d;

    private KT e6B;

    private lKB cYD;

    private GcA MLb;

    private GcA B9C;

    private GcA hWB;

    private GcA VLb;

    private KT BiC;

    private KT bks;

    private KT h7c;

    private KT ReB;

    private KT D8c;

    private unb GHD;

    private na ceb;

    private N7b gsC;

    private KT XzB;

    private unb B3C;

    private na fgD;

    private N7b vOb;

    private KT cj;

    private N7b Vv;

    private unb dBc;

    private N7b MWA;

    private unb dLd;

    private KT pK;

    private GcA R2;

    private GcA feB;

    private N7b fhe;

    private J2b wCb;

    private KT hMd;

    private N7b F2c;

    private unb FJD;

    private N7b NHA;

    private unb bYd;

    private lKB Bic;

    private N7b JcA;

    private N7b HkC;

    private unb jcc;

    private lKB gAB;

    private lKB c4A;

    private N7b bkt;

    private unb WuB;

    private N7b kTc;

    private unb ZSA;

    private N7b CmC;

    private N7b GFd;

    private KT hbB;

    private unb OHA;

    private na Cr;

    private N7b xCb;

    private GcA KZd;

    private N7b yV;

    private N7b kbd;

    private N7b EB;

    private unb Mn;

    private lKB IUd;

    private lKB UJA;

    private lKB aL;

    private na rnA;

    private na bku;

    private KT HPD;

    private N7b sSB;

    private unb Zab;

    private N7b Cbd;

    private unb hxD;

    private KT ZVA;

    private unb fEA;

    private na UTB;

    private N7b IKb;

    private GcA f6A;

    private N7b JMD;

    private KT bkv;

    private N7b boD;

    private unb ife;

    private N7b Q5B;

    private unb kcD;

    private GcA d9c;

    private KT bkw;

    private lKB G3b;

    private KT bkx;

    private lKB K6C;

    private xPB LpB;

    private unb h9C;

    private na DVb;

    private na bky;

    private xPB hkA;

    private unb bkz;

    private na auD;

    private xPB CkD;

    private na wuB;

    private xPB XwB;

    private unb LoA;

    private na hrb;

    private xPB oEB;

    private na JQ;

    private xPB ZQB;

    private unb FKC;

    private na hcb;

    private xPB XM;

    private na kTC;

    private N7b Ewb;

    private N7b gjc;

    private unb bla;

    /// <summary>
    /// CaC and gfB, and then IsB through Evb after Bdd, form runs of lKB fields. The run after Bdd
    /// holds ten fields.
    /// </summary>
    private lKB CaC;

    private lKB gfB;

    private KT Bdd;

    private lKB IsB;

    private lKB EIA;

    private lKB kfD;

    private lKB a5d;

    private lKB cLb;

    private lKB NkA;

    private lKB Cxc;

    private lKB CAe;

    private lKB xV;

    private lKB Evb;

    private KT kYB;

    private unb FJC;

    private N7b ble;

    private unb pZB;

    private N7b blf;

    private unb ezD;

    private N7b cJ;

    private N7b blg;

    private KT HZC;

    private na Jzc;

    private GcA MsB;

    private GcA EQd;

    private J2b XO;

    private KT IYb;

    private N7b ijA;

    private N7b dv;

    private unb blh;

    private N7b SAb;

    private unb d0B;

    private N7b ThA;

    private KT FVb;

    /// <summary>
    /// bli, UpB and mmb are the only fields of the types Cnc, xeB and zKA. Their types appear
    /// nowhere else among the fields.
    /// </summary>
    private Cnc bli;

    private xeB UpB;

    private na TTB;

    private N9b Mnb;

    private N7b cUD;

    private na hhe;

    private N7b k7c;

    private N7b e3D;

    private unb B8;

    private N7b dJA;

    private N7b FQc;

    private zKA mmb;

    private na yKB;

    private KT SDc;

    private KT Qv;

    private na i5D;

    private na Cpc;

    private N7b Goc;

    private N7b R4b;

    private unb ZbB;

    private N7b blj;

    private KT bj;

    private na l3A;

    private KT Lfb;

    private N7b a7b;

    private unb xj;

    private N7b C0c;

    private unb u0A;

    private GcA cGc;

    private GcA q0A;

    private KT vEb;

    private N7b VKA;

    private unb ZhA;

    private N7b iZD;

    private N7b mLB;

    private unb hLc;

    private N7b jic;

    private J2b xib;

    private KT WXb;

    private unb blk;

    private N7b nMb;

    private unb egA;

    private N7b AKC;

    private unb Lr;

    private N7b SEb;

    private na FSb;

    private lKB FtB;

    private N7b Ged;

    private lKB Ovb;

    private na BYd;

    private DNb o4B;

    private J2b EGC;

    private J2b kyb;

    private J2b F2b;

    private J2b lU;

    /// <summary>
    /// hHC and fcD are followed by six consecutive GcA fields, wqB through FLB.
    /// </summary>
    private KT hHC;

    private KT fcD;

    private GcA wqB;

    private GcA uP;

    private GcA JYC;

    private GcA bll;

    private GcA q6;

    private GcA FLB;

    private KT RmB;

    private KT kh;

    private KT C0D;

    private na MC;

    private na WGA;

    private KT Qab;

    private Cad yNb;

    private N7b CPD;

    private na AQd;

    private na jYd;

    private N7b MoB;

    private lKB Pp;

    private lKB Dyb;

    private Cad wxb;

    private na jOA;

    private na DoB;

    private na cHd;

    private lKB nLA;

    private KT mfb;

    private lKB Bpd;

    private KT NgB;

    private N7b I8b;

    private na QUA;

    private unb lAA;

    private N7b lBB;

    private lKB DJc;

    private N7b blm;

    private lKB Ikb;

    private N7b LYB;

    private lKB bln;

    private lKB sOA;

    private J2b enb;

    private na kuB;

    private N7b CuA;

    private na JFA;

    private na nv;

    private na aFc;

    private na gce;

    private na iFd;

    private na K9b;

    private na blo;

    private lKB uRA;

    private lKB paB;

    private lKB k6C;

    private N7b obb;

    private unb iwA;

    private N7b idb;

    private unb oPB;

    private N7b gpA;

    private N7b Ieb;

    private unb blp;

    private N7b rJ;

    private N7b TZ;

    private unb Jmb;

    private lKB tSB;

    private KT HSB;

    private lKB KN;

    private lKB tEB;

    private KT qDc;

    private lKB fED;

    private lKB JyA;

    private KT Rbc;

    private na q5;

    private na N1B;

    private na Wy;

    private KT krC;

    private N7b CpB;

    private lKB blq;

    private na MAc;

    private N7b blr;

    private Cad K6c;

    private na sqb;

    private na kab;

    private Cad Fee;

    private N7b bls;

    private unb hcd;

    private N7b egd;

    private N7b cCD;

    private J2b uc;

    private KT GWC;

    private lKB vlb;

    private KT blt;

    private N7b jPb;

    private N7b blu;

    private N7b eCB;

    private N7b DNc;

    private N7b RQ;

    private N7b blv;

    private N7b lqA;

    private N7b hIb;

    private N7b LEb;

    private N7b fWC;

    private N7b AdA;

    private N7b I1D;

    private KT N9;

    private na zL;

    private unb iuA;

    private N7b o9B;

    private N7b blw;

    private unb CGb;

    private N7b OoA;

    private N7b x9B;

    private unb gqC;

    private N7b FO;

    private N7b AzA;

    private unb gic;

    private N7b kXD;

    private N7b jZb;

    private unb h1d;

    private N7b fE;

    private N7b a1b;

    private unb blx;

    private N7b dQB;

    private N7b tp;

    private unb f2B;

    private N7b vHB;

    private na drb;

    private lKB pAb;

    private KT C6c;

    private na hHb;

    private na v0b;

    private unb eb;

    private N7b d7d;

    private N7b Zv;

    private unb Ohb;

    private N7b s4B;

    private N7b D4D;

    private unb D5b;

    private N7b Dob;

    private N7b bmb;

    private unb b5B;

    private N7b pFb;

    private N7b m7;

    private unb AQD;

    private N7b aJd;

    private N7b asb;

    private unb aFC;

    private N7b GYC;

    private N7b ICb;

    private unb Slb;

    private N7b J3B;

    private lKB bly;

    private KT Bdb;

    private na eLA;

    private na IXb;

    private unb DKc;

    private N7b GdB;

    private N7b dgC;

    private unb OG;

    private N7b gTd;

    private N7b EzC;

    private unb Dhd;

    private N7b GAB;

    private N7b blz;

    private unb SzA;

    private N7b wGA;

    private N7b bma;

    private unb MN;

    private N7b bFD;

    private N7b bmd;

    private unb CJC;

    private N7b AxB;

    private N7b QSb;

    private unb GGe;

    private N7b bme;

    private lKB zrB;

    private N7b akd;

    private KT Et;

    private N7b bcd;

    private xPB hub;

    private na IHe;

    private lKB dXb;

    private GcA OFA;

    private N7b vMB;

    private KT awB;

    private lKB J1D;

    private KT FWd;

    private GcA G0C;

    private GcA IGe;

    private KT bmf;

    private GcA hdc;

    private GcA hK;

    private J2b crC;

    private KT AHb;

    private KT Imb;

    private N7b rB;

    private unb EFB;

    private N7b GHc;

    private unb U8B;

    private J2b FR;

    private N7b hGC;

    private unb uHB;

    private N7b O4B;

    private lKB hIc;

    private KT RwB;

    private na Se;

    private KT brA;

    private na hYA;

    private N7b Ji;

    private unb yw;

    private Cad Xqb;

    private KT dFd;

    private na rfA;

    private KT oHA;

    private na GRd;

    private N7b vRb;

    private unb SiB;

    private Cad JQA;

    private KT nwb;

    private na HZc;

    private KT Qmb;

    private na O3A;

    private unb bmg;

    private N7b deA;

    private N7b ph;

    private unb lMB;

    private Cad nfb;

    private KT iG;

    private na N8b;

    private unb dfB;

    private N7b yeB;

    private N7b zF;

    private lKB dBd;

    private lKB Z9b;

    private na K6B;

    private na bmh;

    private KT euB;

    private lKB FKB;

    private lKB dpB;

    private lKB bmi;

    private KT xtb;

    private unb gDd;

    private N7b KUB;

    private unb bmj;

    private N7b U4b;

    private GcA qFb;

    private GcA iQc;

    private GcA Lz;

    private KT bmk;

    private GcA d9B;

    private GcA nGB;

    private KT ecA;

    private unb bml;

    private N7b pxA;

    private unb Pk;

    private N7b FiC;

    private unb pPb;

    private N7b TaB;

    private xPB rRB;

    private na NE;

    private xPB KEA;

    private na H9d;

    private KT x8A;

    private unb Ueb;

    private N7b bkc;

    private N7b JaC;

    private xPB IEC;

    private unb cQ;

    private na DVA;

    private KT y5A;

    private lKB xgB;

    private N7b JDd;

    private unb Ild;

    private N7b hQC;

    private lKB jjb;

    private lKB W6b;

    private lKB age;

    private lKB i7D;

    private N7b I9A;

    private unb DlC;

    private N7b bmm;

    private N7b n8B;

    private lKB chd;

    private KT JBD;

    private na wYB;

    private na yoB;

    private KT Gd;

    private na bmn;

    private KT MZB;

    private N7b ayB;

    private unb KSd;

    private N7b b3c;

    private N9b bmo;

    private N7b xJB;

    private unb VgB;

    private GcA F4C;

    private GcA HNC;

    private N7b QAA;

    private unb bmp;

    private N7b P1B;

    private N9b BqC;

    private N7b KMd;

    private N7b Efd;

    private unb IGD;

    private N7b G9b;

    private unb dyd;

    private unb FYD;

    private N7b HXA;

    private unb fOd;

    private na DSC;

    private Cad DhA;

    private N7b D2A;

    private N7b GDe;

    private Cad bmq;

    private N7b A7d;

    private N7b bmr;

    private xPB Lwb;

    private J2b aRc;

    private KT ksC;

    private unb JxD;

    private N7b HSc;

    /// <summary>
    /// The last field declared before the constructor. Like the others of its kind, the constructor
    /// body leaves it at its default value.
    /// </summary>
    private GcA WrA;

    /// <summary>
    /// The steps run in a fixed order. The WC-based readonly fields are set first, then the guarded
    /// xBA.rhA call runs, then bov, and lr is created last. Reordering the steps changes what bov
    /// and the IBd constructor can see as already assigned. An exception from any step leaves
    /// construction unfinished, and no h2A object is returned.
    /// </summary>
    public h2A() {
        // Each line reads the static WC member of a field's own type and stores what it returns in
        // the matching readonly field.
        GL = Occ.WC;
        bhz = W4b.WC;
        RdA = cKD.WC;
        ybc = CPc.WC;
        bcb = fmC.WC;
        HpB = pOb.WC;
        Yf = D2.WC;
        yZb = eDD.WC;
        PtB = an.WC;
        yjA = TfB.WC;
        sbb = af.WC;
        ch = c7d.WC;
        myA = iiA.WC;
        // When DesignMode is true, only the xBA.rhA call is skipped. The WC assignments, bov and
        // the IBd construction run in both cases, so those steps also run at design time.
        if (!this.DesignMode) {
            // Module1.po is generic and is used here for a string and, further down, for an int.
            // The string it returns for this key is passed straight to xBA.rhA.
            xBA.rhA(Module1.po<string>(3274762986u));
        }
        // Called in both design and run modes, after every WC-based field is set but while lr
        // still holds its default value.
        bov();
        // IBd receives three things: the same DesignMode value tested above, sG as it stands, and
        // a bool made from an int. The int from Module1.po is compared with zero, so 0 gives false
        // and any other value, for example 1 or -5, gives true.
        lr = new IBd(this.DesignMode, sG, Module1.po<int>(2784200253u) != 0);
    }
}
