using a;
using Bz;
using e;
using FG;
using FG.Class;
using FG.E;
using FG.Panel.Common.ContColors;
using FG.Panel.Common.ContextMenuStripResize;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Versioning;
using System.Windows.Forms;
using uDJptxDxlxYoeyQlGIBNsavyhnDF;

internal partial class bzB : WYb
{
    /// <summary>
    /// This field is not readonly, unlike the service fields below, so it can be replaced after
    /// construction. Nothing in the constructor assigns it, so it holds null until some other
    /// member sets it.
    /// </summary>
    private da cB;

    /// <summary>
    /// Service fields. They are readonly and each is assigned exactly once in the constructor, from
    /// the matching type's g member. All of them are set before uA() runs.
    /// </summary>
    private readonly Z6B vx;

    private readonly aHb OAb;

    private readonly IYD Geb;

    private readonly cu bif;

    private readonly m9b HXb;

    private readonly lUc f4A;

    private readonly fr big;

    private readonly seB Brd;

    private readonly hBB C7;

    private readonly CfB FqC;

    private readonly BQC KgB;

    private readonly Lg WE;

    private readonly O2 XB;

    /// <summary>
    /// The controller that drives the window. It is created at the very end of the constructor, so
    /// it is still null while uA() runs. Code reached from uA() must not depend on it.
    /// </summary>
    private readonly Rr Bl;

    /// <summary>
    /// Mutable state fields. None of them has an initializer or is set in the constructor, so they
    /// start as null, zero or false until other members assign them.
    /// </summary>
    private zM klD;

    private wbA xAB;

    /// <summary>
    /// These string fields start as null, not empty. Code that reads them before they are assigned
    /// must allow for null.
    /// </summary>
    private string bih;

    private string gjd;

    private string bii;

    /// <summary>
    /// This counter starts at zero, the default for int.
    /// </summary>
    private int EZd;

    /// <summary>
    /// These three flags all start as false.
    /// </summary>
    private bool bij;

    private bool bik;

    private bool bil;

    /// <summary>
    /// Container field. It is declared without an initializer, so it is null unless something
    /// assigns it.
    /// </summary>
    private IContainer j;

    /// <summary>
    /// The many control fields that follow have no initializers and are not touched by the
    /// constructor body. Each one stays null until it is assigned elsewhere, so any use that runs
    /// before that point would find null.
    /// </summary>
    private rl Sr;

    private RtB RjA;

    private Ktd keC;

    private RtB hpb;

    private Ktd BWc;

    private RtB wWb;

    private rl iaD;

    private Dwc fe;

    private HxA WCc;

    private RtB dQc;

    private RtB idd;

    private RtB bim;

    private pLA l8c;

    private rl Ibd;

    private rUB ZqB;

    private rUB VAc;

    private Oq bin;

    private noB KX;

    private noB akB;

    private noB Drd;

    private rl hJD;

    private Dwc msb;

    private Dwc gsd;

    private Dwc Vyb;

    private RtB BNb;

    private rl IKc;

    private RtB o0A;

    private RtB brc;

    private Ktd jxd;

    private Ktd hSb;

    private RtB NL;

    private pLA ftc;

    private RtB gLA;

    private pLA x6A;

    private rl dF;

    private RtB AnB;

    private rl zcB;

    private rl FND;

    private RtB I6A;

    private Ktd KFB;

    private RtB xf;

    private Ktd bvA;

    private RtB cGD;

    private Ktd qaA;

    private RtB bio;

    private Ktd ab;

    private RtB bip;

    private RtB jZA;

    private Ktd V2B;

    private RtB liD;

    private Ktd kSB;

    private RtB gFC;

    private Ktd fOd;

    private RtB ieb;

    private rUB FtB;

    private rUB eQb;

    private rUB wtA;

    private JU SDA;

    private pLA YyA;

    private pLA nH;

    private pLA biq;

    private pLA thb;

    private pLA CjD;

    private pLA fKd;

    private pLA AIA;

    private pLA XWb;

    private pLA SWb;

    private pLA nNb;

    private pLA h2B;

    private pLA igb;

    private RtB MLB;

    private RtB bir;

    private Ktd ffB;

    private rUB S9A;

    private rUB ixB;

    private rUB kDe;

    private rUB I1c;

    private Ktd A9B;

    private rUB cs;

    private rUB e9C;

    private Ktd bis;

    private rUB JJA;

    private rUB J0D;

    private Ktd cNc;

    private Ktd nrB;

    private Ktd J9d;

    private Ktd jZC;

    private Ktd bit;

    private Ktd AAc;

    private Ktd FlD;

    private RtB biu;

    private Ktd kHe;

    private rUB t6b;

    private rUB m7A;

    private rUB W1b;

    private rUB AbD;

    private rUB FsD;

    private rUB DVA;

    private rUB kge;

    private rUB eTB;

    private rUB biv;

    private rUB Txb;

    private rUB qjA;

    private rUB veb;

    private rUB biw;

    private rUB flB;

    private rUB bix;

    private rUB kkD;

    private rUB LEA;

    private RtB NxA;

    private rUB J1C;

    private pLA jUC;

    private pLA EIc;

    private pLA KiC;

    private RtB bGC;

    private Kwc wYB;

    private Kwc lw;

    private Kwc ST;

    private noB G6B;

    private Dwc OxB;

    private Dwc c8B;

    private Dwc OCb;

    private Dwc Sqb;

    private rl i7;

    private Dwc biy;

    private Dwc LoA;

    private Dwc cMA;

    private rl uW;

    private RtB gkC;

    private Ktd fbc;

    private RtB Dmc;

    private RtB yK;

    private Ktd JGb;

    private RtB C6D;

    private RtB HPC;

    private Ktd biz;

    private RtB bja;

    private RtB zLA;

    private Ktd XQb;

    private RtB xW;

    private rl czB;

    private RtB x1b;

    private RtB cdA;

    private RtB ub;

    private Ktd bmd;

    private RtB bje;

    private Ktd K3A;

    private RtB Edd;

    private Ktd bjf;

    private RtB Ctb;

    private rl fpd;

    private RtB zO;

    private RtB bjg;

    private Ktd kzc;

    private RtB OoB;

    private Ktd dfC;

    private RtB WP;

    private rl bjh;

    private RtB cM;

    private RtB e7c;

    private Ktd bji;

    private RtB NhA;

    private Ktd bjj;

    private RtB OJb;

    private rl yDc;

    private RtB A6d;

    private RtB zkA;

    private RtB gKd;

    private RtB lNd;

    private Ktd NBc;

    private RtB sJ;

    private Ktd z9B;

    private RtB rqb;

    private Ktd frD;

    private RtB XaB;

    private Ktd Beb;

    private RtB ZvB;

    private noB kNb;

    private rl BP;

    /// <summary>
    /// This is the only field in the class declared with a framework control type, a
    /// TableLayoutPanel, rather than one of the custom types. Like the others, it starts as null.
    /// </summary>
    private TableLayoutPanel Gfc;

    private DTd qwB;

    private RtB IHC;

    private Ktd pIA;

    private rUB B7c;

    private RtB vKA;

    private Ktd kUc;

    private DTd zL;

    private RtB hVb;

    private rUB f0b;

    private RtB iZC;

    private W4B qxb;

    private xnA k5C;

    private xnA lcc;

    private DTd gfC;

    private DTd G1d;

    private rUB XHB;

    private rUB WEb;

    private Dwc EFD;

    private rUB x7B;

    private W4B f4B;

    private RtB BCA;

    private Oq bjk;

    private RtB bjl;

    private pLA x5B;

    private pLA iG;

    private pLA yy;

    private pLA Exc;

    private pLA HaB;

    private pLA BdA;

    private pLA IWd;

    private pLA p5b;

    private pLA HyD;

    private pLA hnd;

    private pLA CDC;

    private rl xMA;

    private Dwc m3;

    private rUB Z8B;

    private rl JsD;

    private Dwc GjD;

    private Dwc CJd;

    private RtB EvD;

    private RtB ZDb;

    private Dwc DTb;

    private Ktd bjm;

    private Dwc DjC;

    private RtB h1C;

    private RtB XMb;

    private RtB ebC;

    private Ktd s3b;

    private Ktd kGD;

    private noB HZd;

    private rl bjn;

    private Kwc mkB;

    private rUB K1D;

    private Ktd bjo;

    private RtB nBA;

    private RtB F1;

    private rUB izb;

    private rl IYd;

    private Ktd bjp;

    private RtB GZA;

    private Ktd rQA;

    private RtB DYA;

    private Kwc KzC;

    private r7b Jee;

    private rUB gEb;

    private rUB n0B;

    private RtB qGb;

    private RtB P9b;

    private rUB qjB;

    private Ktd vSb;

    private RtB hBA;

    private rl dfD;

    private RtB g4;

    private rl cdD;

    private Ktd bjq;

    private RtB Gyd;

    private Kwc E5c;

    private rl JJb;

    private Kwc avA;

    private rl jdD;

    private RtB I5D;

    private Ktd XV;

    private Kwc bjr;

    private Dwc p9b;

    private Ktd aBA;

    private RtB bjs;

    private RtB I1;

    private Ktd ZmA;

    private RtB H7c;

    private Ktd DSD;

    private RtB IzA;

    private Ktd DpD;

    private RtB bjt;

    private Ktd UfB;

    private rUB Age;

    private RtB YyB;

    private Ktd JiB;

    private RtB lJA;

    private RtB jBA;

    private Ktd XPb;

    private RtB Qk;

    private RtB kXc;

    private noB cIc;

    private RtB I6;

    private noB Grc;

    private rl bju;

    private RtB kHD;

    private RtB WlB;

    private Ktd Hm;

    private RtB eAD;

    private Ktd jlb;

    private RtB jKC;

    private noB jj;

    private rl UU;

    private rUB bjv;

    private W4B h1d;

    private rl kF;

    private rUB bFC;

    private Ktd ice;

    private RtB hNA;

    private RtB sdb;

    private Ktd KIc;

    private RtB Icb;

    private RtB a7D;

    private RtB yaA;

    private Ktd TOA;

    private RtB ct;

    private RtB PDb;

    private Ktd MZb;

    private RtB iDc;

    private RtB Gee;

    private Ktd Gub;

    private RtB J8B;

    private RtB gIC;

    private Ktd dRc;

    private RtB IJc;

    private noB QzB;

    private rl RO;

    private Ktd upb;

    private RtB bjw;

    private Ktd Crd;

    private RtB PW;

    private RtB rEb;

    private Ktd wcB;

    private RtB Orb;

    private RtB j6D;

    private Ktd J2B;

    private RtB JKc;

    private RtB bjx;

    private RtB Qbb;

    private RtB bjy;

    private RtB yPA;

    private RtB bjz;

    private Ktd fIC;

    private Ktd ZO;

    private Ktd g8D;

    private Ktd iXA;

    private RtB jBc;

    private Ktd tyB;

    private RtB PS;

    private RtB anb;

    private RtB dqc;

    private RtB kzd;

    private RtB A3D;

    private Ktd eUC;

    private pLA GiB;

    private rUB HWB;

    private rl EAB;

    private RtB TBc;

    private RtB i8c;

    private Ktd dkC;

    private RtB adb;

    private pLA eXb;

    private pLA aLB;

    private rUB InB;

    private pLA CxC;

    private pLA bka;

    private Ktd bke;

    private rUB HdC;

    private rUB Aac;

    private Ktd JBC;

    private rUB bkf;

    private pLA eMB;

    private pLA CkD;

    private Ktd gIB;

    private rUB uvb;

    private rl JdD;

    private RtB jX;

    private rUB p1B;

    private Ktd ASA;

    private RtB VU;

    private rUB hRC;

    private Ktd owA;

    private pLA CBc;

    private pLA yMb;

    private Ktd SQB;

    private rUB GUA;

    private rUB bkg;

    private rUB gDC;

    private pLA geC;

    private pLA FMd;

    private Ktd Kub;

    private rUB a4A;

    private Kwc bEd;

    private pLA KxC;

    private pLA gjD;

    private Ktd bkh;

    private rUB bCb;

    private rUB dRD;

    private pLA bki;

    private rUB ixC;

    private Kwc Ded;

    private Kwc gTD;

    private Kwc bFD;

    private Kwc bkj;

    private Kwc Pmb;

    private Kwc tFb;

    private Kwc jqd;

    private Kwc e5C;

    private Kwc KSA;

    private Kwc dvd;

    private Kwc FiD;

    private Kwc Qp;

    private Kwc djb;

    private Kwc yQb;

    private Kwc UJ;

    private Kwc bkk;

    private rl zN;

    private rl bkl;

    private rl mnA;

    private rl iIB;

    private rl VoB;

    private rl fSd;

    private rl aEB;

    private rl kyD;

    private RtB E1d;

    private pLA VC;

    private rUB DRd;

    private rUB sCB;

    private Ktd CCC;

    private RtB EKb;

    private Dwc FNb;

    private noB bkm;

    private rl uoB;

    private Ktd BQc;

    private RtB IHe;

    private RtB dvD;

    private RtB OWb;

    private RtB Bm;

    private Kwc dAe;

    private rl dwc;

    private RtB Opb;

    private Ktd oEB;

    private xnA uub;

    private RtB e2c;

    private HxA HMd;

    private Dwc OpB;

    private rl SzA;

    private Kwc Sdc;

    private Kwc bkn;

    private Kwc huA;

    private pLA NvB;

    private pLA azc;

    private Ktd blA;

    private rUB GTc;

    private rUB RZA;

    private pLA bLA;

    private pLA Bgd;

    private Ktd mV;

    private rUB KFc;

    private rUB gec;

    private pLA Cqd;

    private pLA xAb;

    private Ktd bko;

    private rUB iN;

    private rUB Pg;

    private pLA SnB;

    private rUB bkp;

    private RtB oVA;

    private RtB O1A;

    private pLA bkq;

    private pLA bfe;

    private Ktd mW;

    private rUB bkr;

    private rUB qUB;

    private pLA C2b;

    private rUB Zyb;

    private RtB AKd;

    private pLA iCe;

    private pLA lSD;

    private Ktd bsD;

    private rUB JCC;

    private rUB VEB;

    private pLA bks;

    private rUB bkt;

    private pLA GRC;

    private pLA gCC;

    private Ktd XDb;

    private rUB gFD;

    private rUB QmB;

    private rl j4B;

    private RtB hcC;

    private RtB ZIB;

    private Ktd R9;

    private RtB AsB;

    private RtB FQb;

    private RtB inC;

    private pLA EUb;

    private rl jsC;

    private Kwc eqc;

    private Kwc DAc;

    private RtB bku;

    private Ktd qSB;

    private RtB MyB;

    private Dwc Khe;

    private noB bkv;

    private rl F4c;

    private Kwc qBc;

    private Dwc etb;

    private rl lAD;

    private Kwc pc;

    private Kwc QiA;

    private Kwc gKD;

    private HxA A8d;

    private RtB R9b;

    private Ktd Dbd;

    private RtB kwA;

    private rl CJc;

    private Dwc aVC;

    private Dwc bkw;

    private Dwc mcc;

    private RtB YGb;

    private Ktd FMA;

    private RtB u0B;

    private Ktd BRd;

    private RtB tNA;

    private Kwc E8D;

    private Kwc bkx;

    private Kwc l4d;

    private Dwc Ggb;

    private pLA zr;

    private rUB Wj;

    private noB gEA;

    private rl j4c;

    private Dwc bky;

    private rl lvb;

    private rl I2B;

    private RtB H2C;

    private RtB WcB;

    private RtB abd;

    private RtB NVB;

    private rUB N2;

    private rUB wiA;

    private rUB yIA;

    private rUB vAB;

    private rUB oWA;

    private rUB SXb;

    private rUB Lxb;

    private rUB dWc;

    private RtB jc;

    private rUB YQB;

    private rUB OsB;

    private Kwc VIb;

    private RtB mTb;

    private Kwc iTC;

    private rUB JpD;

    private rl jFB;

    private Dwc gLc;

    private pLA BhD;

    private rUB FbA;

    private RtB DYC;

    private rUB dyA;

    private Ktd agC;

    private pLA bZ;

    private pLA R8;

    private Ktd BxD;

    private rUB bkz;

    private rUB HcD;

    private RtB gcd;

    private rUB hvd;

    private Ktd tkA;

    private rl HOC;

    private Dwc Xx;

    private rl bla;

    private rUB Gyc;

    private rUB leD;

    private rUB lsA;

    private rUB ble;

    private RtB j5D;

    private rUB IXC;

    private RtB Hz;

    private rUB IfC;

    private RtB PLb;

    private rUB ukA;

    private rUB arB;

    private noB Ife;

    private rl U0A;

    private rUB TZB;

    private rUB blf;

    private rUB g1D;

    private rUB blg;

    private RtB LHB;

    private rUB IIc;

    private rUB c0D;

    private rUB xFb;

    private rl nvB;

    private Dwc blh;

    private Kwc V5B;

    private Kwc wZB;

    private Kwc bli;

    private Kwc bVD;

    private rl NIb;

    private rl Gge;

    private rl ZtA;

    private rl Dpb;

    private rl aCD;

    private Ktd LaA;

    private rUB V4B;

    private RtB bTb;

    private rl itD;

    private Ktd iCd;

    private rUB KcD;

    private RtB BEd;

    private rl blj;

    private RtB fXD;

    private Ktd CAc;

    private RtB Rdb;

    private Ktd Zcc;

    private rl blk;

    private Kwc pcb;

    private Kwc bll;

    private RtB zAA;

    private noB Fbb;

    private rl lVc;

    private RtB ETc;

    private Ktd Ktb;

    private RtB gtc;

    private Ktd ILc;

    private Dwc h7d;

    private RtB hH;

    private RtB kGe;

    private Ktd blm;

    private Dwc XLB;

    private Dwc l6;

    private RtB HoD;

    private Ktd fTd;

    private RtB EO;

    private Ktd IEe;

    private RtB goC;

    private RtB LkB;

    private rl xrB;

    private Ktd oUb;

    private rUB gpD;

    private RtB bln;

    private Kwc A0b;

    private RtB C4B;

    private RtB VjB;

    private RtB RsB;

    private Ktd pyB;

    private Dwc ltc;

    private Dwc blo;

    private Dwc KjD;

    private rUB Bjc;

    private rUB bZC;

    private rl csA;

    private RtB blp;

    private Ktd God;

    private RtB knB;

    private Ktd ZBc;

    private rl JPD;

    private Ktd mBA;

    private rUB F0B;

    private RtB exB;

    private Kwc blq;

    private RtB QtB;

    private rl d5B;

    private RtB sYB;

    private Ktd Jge;

    private RtB Flb;

    private Ktd jyd;

    private Kwc dtD;

    private rl GrC;

    private Dwc IRc;

    private rl Cqb;

    private Dwc Dh;

    private pLA J1A;

    private Ktd QsB;

    private rUB dCB;

    private rUB blr;

    private pLA sAA;

    private Ktd NDb;

    private rUB ftD;

    private pLA kYd;

    private rUB ctc;

    private pLA gPc;

    private Ktd aj;

    private rUB l3D;

    private pLA FZb;

    private rUB y0;

    private pLA aJb;

    private Ktd IUB;

    private rUB fnA;

    private pLA F1B;

    private rUB tFA;

    private RtB V6;

    private RtB fu;

    private Ktd bac;

    private Dwc f6D;

    private Dwc UTA;

    private rl g5D;

    private Dwc KID;

    private Dwc bls;

    private Dwc swA;

    private Dwc KGd;

    private Dwc blt;

    private Dwc QnB;

    private Dwc blu;

    private Dwc NVA;

    private Dwc RU;

    private Dwc blv;

    private rl jHe;

    private Ktd NSb;

    private RtB G2b;

    private Ktd blw;

    private RtB blx;

    private Ktd gjc;

    private RtB xUb;

    private RtB Jbe;

    private rl Asc;

    private rUB ni;

    private Kwc FKA;

    private Kwc bly;

    private noB aF;

    private rl blz;

    private RtB gBd;

    private RtB rpA;

    private Ktd fvC;

    private RtB Blb;

    private Ktd IXb;

    private RtB J0d;

    private rl HSB;

    private BVD Mlb;

    private jbB qvB;

    private rUB rDB;

    private W4B GkB;

    private RtB mZ;

    private rUB ssB;

    private RtB GUd;

    private RtB DBD;

    private Ktd bma;

    private RtB BdD;

    private RtB bme;

    private I0B cXC;

    private rUB CQD;

    private rl Xob;

    private rl cQd;

    private rUB WV;

    private rUB CnC;

    private RtB SP;

    private RtB mw;

    private Ktd euA;

    private RtB bmf;

    private rl ADd;

    private rUB f1C;

    private rl wX;

    private RtB a3B;

    private Ktd ykA;

    private RtB tOb;

    private Ktd BzC;

    private Kwc zUB;

    private Kwc TfB;

    private rl bmg;

    private RtB bmh;

    private Ktd xsA;

    private RtB jB;

    private RtB bmi;

    private Ktd P7B;

    private RtB haB;

    private noB spB;

    private rl bmj;

    private Ktd Lx;

    private RtB CHb;

    private Ktd Pi;

    private RtB Zc;

    private Ktd Uyb;

    private RtB VrB;

    private rUB DCb;

    private Dwc bdA;

    private RtB Dk;

    private Dwc fMb;

    private rUB o8b;

    private Oq bmk;

    private noB bml;

    private noB eWC;

    private noB DyD;

    private noB BCd;

    private rl JdC;

    private rl i2A;

    private Kwc dHb;

    private Kwc E3d;

    private Kwc DPc;

    private Kwc xqb;

    private Kwc eU;

    private Kwc Bcc;

    private rl XYA;

    private rl AOD;

    private rl g0d;

    private rUB Jfc;

    private rUB FRd;

    private rl JeD;

    private xnA e6c;

    private RtB caA;

    private rUB DNc;

    private rUB bmm;

    private RtB Ezb;

    private Dwc Fdd;

    private Dwc kDD;

    private xnA lyD;

    private rUB pJB;

    private rUB V6A;

    private rUB axC;

    private Dwc J1d;

    private rl JZ;

    private Dwc bmn;

    private rl joc;

    private RtB qt;

    private rUB yWA;

    private Ktd bmo;

    private RtB f8;

    private Dwc UFA;

    private RtB KUc;

    private Dwc iuA;

    private RtB OiA;

    private Dwc bGd;

    private Dwc eTc;

    private noB jOb;

    private rUB swB;

    private RtB ckB;

    private rUB Jid;

    private rUB KDe;

    private rUB B9d;

    private rUB Z8A;

    private rUB Dhb;

    private rUB VEA;

    private rUB sMA;

    private Dwc bmp;

    private Dwc Ekb;

    private Dwc bmq;

    private RtB WYA;

    private Ktd Fce;

    private RtB C9c;

    private Ktd Zs;

    private RtB qYA;

    private RtB bmr;

    private Ktd cOB;

    private RtB icD;

    private RtB bms;

    private Ktd ZMb;

    private Dwc Hxc;

    private rl ayA;

    private Dwc NQB;

    private Dwc g4c;

    private rl bmt;

    private Dwc jmD;

    private Dwc E9A;

    private rl h2;

    private rUB NlA;

    private rUB jJ;

    private rUB isB;

    private rl e6B;

    private RtB bmu;

    private Dwc ewA;

    private rUB bmv;

    private RtB KQ;

    private xnA bmw;

    private rUB grc;

    private rUB Xq;

    private xnA b9c;

    private RtB j9D;

    private Ktd bmx;

    private RtB ovb;

    private RtB J1c;

    private noB k6C;

    private rl MyA;

    private Dwc vbb;

    private rl JFe;

    private RtB Ccd;

    private RtB JFD;

    private RtB bmy;

    private RtB VnB;

    private RtB TyB;

    private RtB hsD;

    private RtB bmz;

    private RtB bna;

    private RtB bne;

    private RtB e0d;

    private RtB d8c;

    private RtB T7B;

    private rl dsD;

    private rUB tIb;

    private Ktd jHC;

    private RtB bxC;

    private RtB bnf;

    private Ktd oqB;

    private RtB sJB;

    private RtB bng;

    private Ktd obB;

    private RtB dhe;

    private RtB P6A;

    private Ktd iKA;

    private RtB EpA;

    private RtB PLA;

    private Ktd FVC;

    private RtB vDB;

    private RtB CyD;

    private Ktd DrB;

    private RtB oaA;

    private RtB cF;

    private Ktd BjA;

    private RtB lUC;

    private rUB zbc;

    private Dwc Bwb;

    private rl A7;

    private rUB ISd;

    private rUB LsB;

    private Ktd wnA;

    private RtB LN;

    private RtB k0B;

    private Ktd Efd;

    private RtB h2b;

    private RtB d8B;

    private Ktd bnh;

    private RtB K1;

    private RtB bni;

    private Ktd sib;

    private RtB caB;

    private RtB RYB;

    private Ktd kEB;

    private RtB omb;

    private RtB oGA;

    private Ktd pWB;

    private RtB ZQb;

    private RtB DzC;

    private Ktd wQ;

    private RtB xvb;

    private Dwc ffD;

    private rl hUd;

    private rUB YvB;

    private rUB eNA;

    private Ktd WBb;

    private RtB u4B;

    private RtB iRC;

    private Ktd hFC;

    private RtB lmb;

    private RtB uDc;

    private Ktd AsD;

    private RtB rX;

    private RtB DvA;

    private Ktd Z8b;

    private RtB WKb;

    private RtB YJ;

    private Ktd nZA;

    private RtB hgB;

    private RtB kKD;

    private Ktd p6B;

    private RtB Zqb;

    private RtB I0b;

    private Ktd c3b;

    private RtB DSb;

    private Dwc ZuB;

    private RtB jAC;

    private rl GN;

    private RtB jTD;

    private pLA d6c;

    private rUB WiB;

    private Dwc eSc;

    private Kwc YfA;

    private RtB Q0b;

    private rl hGB;

    private Dwc ERA;

    private rl NCc;

    private Kwc dXd;

    private Kwc IBA;

    private rl F7C;

    private Kwc btC;

    private Kwc YJb;

    private noB ykB;

    private rl bnj;

    private rl Ok;

    private RtB R9B;

    private Ktd bnk;

    private RtB YrB;

    private Ktd GC;

    private noB lYD;

    private RtB p8b;

    private Ktd c3c;

    private RtB bnl;

    private Dwc bnm;

    private rl olA;

    private rUB jOC;

    private rl IR;

    private rUB SIb;

    private RtB fKB;

    private Ktd bnn;

    private xnA ulA;

    private rl k5D;

    private rUB bno;

    private rl Hp;

    private rUB mZb;

    private RtB Uab;

    private Ktd lvd;

    private xnA rcB;

    private rl bnp;

    private rUB lt;

    private rl bnq;

    private rUB ALC;

    private Ktd F7A;

    private RtB mKb;

    private RtB dRd;

    private Ktd n9B;

    private xnA lHc;

    private rl dZC;

    private rUB wpA;

    private Ktd bnr;

    private RtB bns;

    private RtB DvB;

    private Dwc H9;

    private Dwc bnt;

    private rUB fBe;

    private rUB cQB;

    private rl F3B;

    private Dwc Bge;

    private Dwc mOA;

    private Dwc FgD;

    private rl d9B;

    private Ktd cPD;

    private RtB bqb;

    private Ktd jSB;

    private RtB tzb;

    private Kwc kXb;

    private Kwc BOc;

    private Kwc e8b;

    private rl RDb;

    private Kwc A0d;

    private Kwc alD;

    private rl azC;

    private Ktd R7A;

    private RtB TVA;

    private Ktd c0d;

    private RtB q2B;

    private Ktd l3B;

    private RtB bnu;

    private pLA lPc;

    private rUB cee;

    private pLA k3A;

    private rUB wUB;

    private rl Gcb;

    private Ktd Doc;

    private RtB crb;

    private RtB Jic;

    private pLA QpA;

    private Ktd emD;

    private rUB B4D;

    private rl nU;

    private Dwc lAe;

    private RtB iQd;

    private Ktd bnv;

    private RtB NM;

    private Dwc RV;

    private Dwc QDB;

    private Dwc bnw;

    private Dwc bKD;

    private RtB Hr;

    private Ktd SS;

    private RtB S1A;

    private RtB HnA;

    private Dwc pBA;

    private rl mpA;

    private rUB gbe;

    private rUB Th;

    private rl Ayc;

    private rUB hMB;

    private rl G9c;

    private RtB bnx;

    private Ktd k3B;

    private RtB Pwb;

    private W4B Jec;

    private RtB wpb;

    private Ktd F8D;

    private Kwc fQD;

    private Kwc dbC;

    private RtB hND;

    private Ktd q8b;

    private RtB Dzb;

    private W4B rDb;

    private RtB Abe;

    private RtB ecC;

    private Ktd R5;

    private RtB vQ;

    private Ktd knc;

    private Ktd wc;

    private RtB DVd;

    private Ktd DEc;

    private rUB bny;

    private xnA bnz;

    private RtB oKB;

    private RtB boa;

    private xnA jZ;

    private RtB boe;

    private RtB KJc;

    private pLA OVB;

    private noB bQb;

    private rl Uwb;

    private Ktd rIB;

    private RtB bof;

    private Kwc bog;

    private rl DXb;

    private Kwc Ur;

    private Kwc jfB;

    private Kwc q7b;

    private noB OPB;

    private rl QHB;

    private RtB lBe;

    private RtB YxA;

    private xnA GOd;

    private rUB nsB;

    private rUB KoA;

    private xnA KbD;

    private RtB k6d;

    private noB m6A;

    private Dwc c5b;

    private rl IOC;

    private RtB lJC;

    private RtB Afe;

    private xnA jPc;

    private rUB AVD;

    private rUB mFA;

    private xnA boh;

    private RtB C8c;

    private rl lTd;

    private rl A9D;

    private Kwc gib;

    private Kwc hXC;

    private RtB boi;

    private Dwc ncB;

    private Kwc Jdc;

    private Kwc bNb;

    private Dwc aqC;

    /// <summary>
    /// Builds the main window. Order matters. The shared services are captured first, then the
    /// startup entry is written, then uA() runs, and the controller is created last. Anything
    /// created along the way can read every service field, because those are all set before uA() is
    /// called.
    /// </summary>
    public bzB()
    {
        // Each readonly service field takes the instance exposed by its type's static g member.
        // These fields can only be assigned here or in a field initializer. Changing any of them
        // later means changing the constructor, not adding a setter.
        vx = Z6B.g;
        OAb = aHb.g;
        Geb = IYD.g;
        bif = cu.g;
        HXb = m9b.g;
        f4A = lUc.g;
        big = fr.g;
        Brd = seB.g;
        C7 = hBB.g;
        FqC = CfB.g;
        KgB = BQC.g;
        WE = Lg.g;
        XB = O2.g;
        // The startup entry is skipped while the form is hosted in a designer. Within a Windows
        // Forms constructor, DesignMode is usually still false, because a Site is only assigned
        // after construction. The guard therefore mainly covers hosts that set the site earlier.
        if (!DesignMode)
        {
            // The text of the entry comes from a numeric key resolved through Module1.tx. The key
            // is an opaque value and must be kept exactly as it is.
            ca.XfB(Module1.tx<string>(2908703563u));
        }
        // uA() comes after the service assignments so that anything it sets up can already see
        // them. It also comes before Bl is created, so the controller is built against whatever
        // uA() has produced.
        uA();
        // The controller is created last and receives three arguments: the design-mode flag, the
        // member c, and a boolean. That boolean is true for any non-zero value returned by
        // Module1.ua for its key, and false only for exactly zero. Bl is readonly, so this is the
        // only place it can be set.
        Bl = new Rr(DesignMode, c, Module1.ua<int>(3924776173u) != 0);
    }
}
