using System.Windows.Forms;

internal partial class AsA : TOb
{
    /// <summary>
    /// Not readonly, unlike the shared helpers below, so it may be replaced after construction.
    /// </summary>
    private gMC Rf;

    /// <summary>
    /// The readonly helpers from here through `K5` are each bound to their type's shared `zP`
    /// instance in the constructor and never reassigned.
    /// </summary>
    private readonly Dwd rHA;

    private readonly LhD kRb;

    private readonly Pob wI;

    private readonly jkb t1;

    private readonly l9 G0A;

    private readonly YF WL;

    private readonly mwd VsB;

    private readonly Fnc Fwc;

    private readonly egA uQB;

    private readonly Z5A W8;

    private readonly bq pM;

    private readonly iTc bjo;

    private readonly r2b tj;

    private readonly Ro K5;

    /// <summary>
    /// Readonly, but set after the layout is built rather than alongside the shared helpers,
    /// because it is built from the form once its controls exist.
    /// </summary>
    private readonly gi Hm;

    /// <summary>
    /// Mutable state kept by the window between events. Unlike the helpers above, these fields
    /// start at their default values: null for references, 0 for the int and false for the flags,
    /// until some other code of this class assigns them.
    /// </summary>
    private lXA bjp;

    private WCA ry;

    /// <summary>
    /// Three string fields that start as null. Code reading them before they are assigned must
    /// allow for null, not an empty string.
    /// </summary>
    private string BpC;

    private string bjq;

    private string Cq;

    /// <summary>
    /// Starts at 0 when the window is constructed.
    /// </summary>
    private int oCA;

    /// <summary>
    /// These three flags start as false. Any code that relies on one of them being true must set it
    /// first.
    /// </summary>
    private bool jrb;

    private bool IJA;

    private bool zA;

    /// <summary>
    /// The standard Windows Forms components container. Components added to it are disposed
    /// together with the form, so a component placed here needs no separate cleanup.
    /// </summary>
    private System.ComponentModel.IContainer vc;

    /// <summary>
    /// From here on, the fields are the window's controls and per-screen helpers. They are left
    /// null by the constructor itself and only receive their objects inside `brc()`. Renaming or
    /// removing one also requires the matching change in the layout code that creates and wires it.
    /// </summary>
    private lqb OCc;

    private GcB KIB;

    private INb ZZB;

    private GcB eWc;

    private INb CJb;

    private GcB Lyb;

    private lqb J0c;

    private yYA I3;

    private cyd h1A;

    private GcB bjr;

    private GcB ckB;

    private GcB E6B;

    private t5B e2d;

    private lqb FRc;

    private oa IOC;

    private oa ASD;

    private dZD aJA;

    private FCb LGc;

    private FCb LDc;

    private FCb qv;

    private lqb et;

    private yYA bjs;

    private yYA itc;

    private yYA a4;

    private GcB Wj;

    private lqb FKB;

    private GcB mzB;

    private GcB uH;

    private INb J5D;

    private INb NFb;

    private GcB x8;

    private t5B EpC;

    private GcB ORA;

    private t5B Xd;

    private lqb O1A;

    private GcB C9C;

    private lqb mSC;

    private lqb ze;

    private GcB ABC;

    private INb bjt;

    private GcB vSb;

    private INb Hcd;

    private GcB AUA;

    private INb AAA;

    private GcB l2D;

    private INb apd;

    private GcB gCb;

    private GcB f5A;

    private INb aBA;

    private GcB bju;

    private INb cuC;

    private GcB aRd;

    private INb yhB;

    private GcB IIC;

    private oa w8A;

    private oa LZB;

    private oa EaB;

    private ni FAA;

    private t5B gQd;

    private t5B bjD;

    private t5B iUc;

    private t5B mSc;

    private t5B bjv;

    private t5B IFb;

    private t5B kQ;

    private t5B ZTA;

    private t5B AIc;

    private t5B ujB;

    private t5B Lde;

    private t5B bjw;

    private GcB bjx;

    private GcB bjy;

    private INb k8D;

    private oa eVb;

    private oa ZDc;

    private oa bjz;

    private oa JEd;

    private INb bL;

    private oa bka;

    private oa ige;

    private INb zX;

    private oa GQB;

    private oa U;

    private INb vpB;

    private INb oDc;

    private INb QQb;

    private INb X5;

    private INb Wpb;

    private INb EJD;

    private INb kTA;

    private GcB uqb;

    private INb b6D;

    private oa BrB;

    private oa hMc;

    private oa bke;

    private oa Boc;

    private oa Ogb;

    private oa FoD;

    private oa FHA;

    private oa VTB;

    private oa uUA;

    private oa Dee;

    private oa DPc;

    private oa bkf;

    private oa AsD;

    private oa MN;

    private oa uHB;

    private oa MLb;

    private oa cWc;

    private GcB M1B;

    private oa NRb;

    private t5B zpb;

    private t5B bkg;

    private t5B KTB;

    private GcB uuA;

    private Aae lnA;

    private Aae bkh;

    private Aae JSA;

    private FCb AYc;

    private yYA fjD;

    private yYA e1;

    private yYA OP;

    private yYA BMA;

    private lqb d1B;

    private yYA C8b;

    private yYA rIb;

    private yYA sDc;

    private lqb SR;

    private GcB rob;

    private INb L4D;

    private GcB avB;

    private GcB CGd;

    private INb iqC;

    private GcB fMB;

    private GcB EPD;

    private INb bmB;

    private GcB Wk;

    private GcB CCA;

    private INb tt;

    private GcB KAc;

    private lqb NxA;

    private GcB juD;

    private GcB ucc;

    private GcB KKd;

    private INb qMA;

    private GcB S2A;

    private INb sh;

    private GcB I4C;

    private INb bki;

    private GcB DRd;

    private lqb FjA;

    private GcB Dac;

    private GcB N8B;

    private INb ukA;

    private GcB xbA;

    private INb tO;

    private GcB bkj;

    private lqb bkk;

    private GcB bLC;

    private GcB JZA;

    private INb biD;

    private GcB mhD;

    private INb gfA;

    private GcB ukb;

    private lqb Grc;

    private GcB DfC;

    private GcB aic;

    private GcB Bid;

    private GcB CMb;

    private INb gdA;

    private GcB sqb;

    private INb DDD;

    private GcB IWD;

    private INb fDA;

    private GcB BW;

    private INb OvB;

    private GcB IWb;

    private FCb raA;

    private lqb bkl;

    /// <summary>
    /// The only control declared with its full framework type. It is a grid-based panel that places
    /// its children in rows and columns, so a child's position depends on the cell it is assigned
    /// to rather than on its coordinates.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel keD;

    private lbA bkm;

    private GcB CZb;

    private INb bkn;

    private oa Gde;

    private GcB iVD;

    private INb icC;

    private lbA WYb;

    private GcB bko;

    private oa gWB;

    private GcB Fyc;

    private JL jCA;

    private tFB LVD;

    private tFB Sbb;

    private lbA bkp;

    private lbA JuA;

    private oa XIA;

    private oa Bdb;

    private yYA JqD;

    private oa bkq;

    private JL RRB;

    private GcB rmA;

    private dZD FYA;

    private GcB iOb;

    private t5B JaA;

    private t5B kbd;

    private t5B H3D;

    private t5B er;

    private t5B Uzb;

    private t5B OfB;

    private t5B Bdd;

    private t5B VT;

    private t5B PFB;

    private t5B CaC;

    private t5B ikB;

    private lqb FDA;

    private yYA aOd;

    private oa d7D;

    private lqb kgc;

    private yYA NLb;

    private yYA jEd;

    private GcB hZ;

    private GcB Sbc;

    private yYA itC;

    private INb h4D;

    private yYA FFc;

    private GcB i0;

    private GcB kdb;

    private GcB h5c;

    private INb bkr;

    private INb TnB;

    private FCb BMC;

    private lqb khD;

    private Aae Y3B;

    private oa ctB;

    private INb bks;

    private GcB djb;

    private GcB uEB;

    private oa ER;

    private lqb nzB;

    private INb kFb;

    private GcB hNc;

    private INb Ke;

    private GcB eFd;

    private Aae jBC;

    private MxA IYA;

    private oa gbB;

    private oa IFB;

    private GcB Ydb;

    private GcB bkt;

    private oa gJd;

    private INb Bfe;

    private GcB bku;

    private lqb AO;

    private GcB fCc;

    private lqb Xhb;

    private INb bkv;

    private GcB bkw;

    private Aae UTb;

    private lqb z6;

    private Aae LCD;

    private lqb bkx;

    private GcB jQC;

    private INb Vhb;

    private Aae C3B;

    private yYA ITd;

    private INb zfA;

    private GcB FdB;

    private GcB FWb;

    private INb zvA;

    private GcB mlD;

    private INb jQA;

    private GcB UP;

    private INb mgd;

    private GcB U5;

    private INb k4;

    private oa V1;

    private GcB bky;

    private INb hCA;

    private GcB WGB;

    private GcB PtA;

    private INb HHd;

    private GcB y2B;

    private GcB Mub;

    private FCb H0b;

    private GcB ZWA;

    private FCb bkz;

    private lqb bla;

    private GcB D1A;

    private GcB P9;

    private INb NOB;

    private GcB GFC;

    private INb AHB;

    private GcB YmB;

    private FCb j4C;

    private lqb KJc;

    private oa OfA;

    private JL EYD;

    private lqb ble;

    private oa cnD;

    private INb eSB;

    private GcB ijb;

    private GcB j5d;

    private INb gHd;

    private GcB AIC;

    private GcB Qs;

    private GcB hqD;

    private INb Cu;

    private GcB YqA;

    private GcB KdB;

    private INb PBB;

    private GcB blf;

    private GcB blg;

    private INb ibB;

    private GcB Ded;

    private GcB eFB;

    private INb L7B;

    private GcB blh;

    private FCb aLb;

    private lqb e4A;

    private INb zNb;

    private GcB MPB;

    private INb pub;

    private GcB LGb;

    private GcB ZpB;

    private INb bpB;

    private GcB cFC;

    private GcB bli;

    private INb qHA;

    private GcB iEc;

    private GcB Iab;

    private GcB UQb;

    private GcB YpB;

    private GcB hxd;

    private GcB blj;

    private INb kbC;

    private INb jwb;

    private INb ydA;

    private INb Okb;

    private GcB alc;

    private INb Cib;

    private GcB gpA;

    private GcB blk;

    private GcB gzd;

    private GcB ElB;

    private GcB gMD;

    private INb bll;

    private t5B ph;

    private oa aDc;

    private lqb b0b;

    private GcB blm;

    private GcB nx;

    private INb wPB;

    private GcB gD;

    private t5B dnB;

    private t5B FAd;

    private oa IaD;

    private t5B aAD;

    private t5B N6b;

    private INb XaB;

    private oa bln;

    private oa UNb;

    private INb iAC;

    private oa blo;

    private t5B R0b;

    private t5B TcB;

    private INb ST;

    private oa nHA;

    private lqb END;

    private GcB blp;

    private oa JIA;

    private INb mbB;

    private GcB pBB;

    private oa IKc;

    private INb BXA;

    private t5B aWb;

    private t5B J3A;

    private INb ilc;

    private oa blq;

    private oa meb;

    private oa MZA;

    private t5B wNA;

    private t5B EFc;

    private INb qfB;

    private oa LzA;

    private Aae blr;

    private t5B Bwd;

    private t5B bls;

    private INb DCb;

    private oa TpA;

    private oa WRA;

    private t5B Lz;

    private oa jQc;

    private Aae blt;

    private Aae iFe;

    private Aae dZB;

    private Aae bRD;

    private Aae htD;

    private Aae HBD;

    private Aae p7A;

    private Aae blu;

    private Aae c8c;

    private Aae gUc;

    private Aae amD;

    private Aae YqB;

    private Aae blv;

    private Aae XVb;

    private Aae bhA;

    private Aae dSB;

    private lqb kMb;

    private lqb rnB;

    private lqb egD;

    private lqb W5b;

    private lqb lPd;

    private lqb CsB;

    private lqb XlA;

    private lqb bmA;

    private GcB Y7A;

    private t5B KFB;

    private oa IjD;

    private oa cge;

    private INb Jyc;

    private GcB f6C;

    private yYA blw;

    private FCb i5c;

    private lqb fJD;

    private INb hZB;

    private GcB gEe;

    private GcB G0c;

    private GcB foA;

    private GcB FIA;

    private Aae H8C;

    private lqb l4;

    private GcB FNd;

    private INb D4;

    private tFB ENb;

    private GcB IwB;

    private cyd KjB;

    private yYA blx;

    private lqb NQ;

    private Aae myc;

    private Aae dZ;

    private Aae x3B;

    private t5B bly;

    private t5B pAb;

    private INb nEb;

    private oa B6D;

    private oa ibA;

    private t5B c3D;

    private t5B nEA;

    private INb YAA;

    private oa med;

    private oa OPB;

    private t5B M8b;

    private t5B cS;

    private INb blz;

    private oa qgb;

    private oa weA;

    private t5B SCB;

    private oa A1b;

    private GcB KAC;

    private GcB zp;

    private t5B lqC;

    private t5B ztb;

    private INb kMB;

    private oa WSA;

    private oa mxd;

    private t5B jaC;

    private oa CSd;

    private GcB bma;

    private t5B FaB;

    private t5B gB;

    private INb p0b;

    private oa GIc;

    private oa BDd;

    private t5B Ilc;

    private oa kRc;

    private t5B lKc;

    private t5B mCC;

    private INb EtB;

    private oa br;

    private oa Ceb;

    private lqb zaA;

    private GcB Bpd;

    private GcB gOC;

    private INb bme;

    private GcB E8A;

    private GcB DK;

    private GcB BWb;

    private t5B bmf;

    private lqb alb;

    private Aae gxc;

    private Aae Acd;

    private GcB W7b;

    private INb JCc;

    /// <summary>
    /// The `@` prefix lets this field use a name that is a contextual keyword in C#. The field
    /// itself is named `add`, and references to it may be written with or without the prefix.
    /// </summary>
    private GcB @add;

    private yYA hZb;

    private FCb ORb;

    private lqb bmg;

    private Aae LX;

    private yYA VoB;

    private lqb glb;

    private Aae GqB;

    private Aae jcB;

    private Aae Tbc;

    private cyd bmh;

    private GcB MvA;

    private INb P2b;

    private GcB iWb;

    private lqb ytA;

    private yYA bmi;

    private yYA geC;

    private yYA PHb;

    private GcB sJA;

    private INb KCc;

    private GcB QP;

    private INb uNb;

    private GcB t1A;

    private Aae jBb;

    private Aae bmj;

    private Aae mkb;

    private yYA CUB;

    private t5B MM;

    private oa A9d;

    private FCb FWB;

    private lqb mge;

    private yYA pK;

    private lqb WsB;

    private lqb csb;

    private GcB H7d;

    private GcB IUc;

    private GcB l2B;

    private GcB bmk;

    private oa age;

    private oa Y6A;

    private oa aqc;

    private oa mK;

    private oa hpd;

    private oa r2B;

    private oa bml;

    private oa Ayb;

    private GcB kfD;

    private oa XgB;

    private oa waB;

    private Aae Lfc;

    private GcB DID;

    private Aae dxA;

    private oa cHc;

    private lqb god;

    private yYA k3C;

    private t5B D5;

    private oa fNb;

    private GcB iUB;

    private oa LBc;

    private INb hhc;

    private t5B j0B;

    private t5B m3d;

    private INb lWA;

    private oa iIC;

    private oa G8b;

    private GcB bmm;

    private oa FSb;

    private INb IZc;

    private lqb bLb;

    private yYA hbB;

    private lqb a8C;

    private oa inD;

    private oa rDB;

    private oa bmn;

    private oa imb;

    private GcB Imb;

    private oa lZC;

    private GcB bmo;

    private oa hDB;

    private GcB C0d;

    private oa KHB;

    private oa bhe;

    private FCb Ztb;

    private lqb LWd;

    private oa jEe;

    private oa D9;

    private oa KfC;

    private oa BdC;

    private GcB umb;

    private oa bmp;

    private oa nfA;

    private oa sm;

    private lqb DaC;

    private yYA aPd;

    private Aae bmq;

    private Aae oWb;

    private Aae Hnc;

    private Aae h6c;

    private lqb IFc;

    private lqb y0b;

    private lqb EsA;

    private lqb eWd;

    private lqb bmr;

    private INb gbc;

    private oa W0b;

    private GcB vhA;

    private lqb bms;

    private INb LIB;

    private oa NLA;

    private GcB BRb;

    private lqb awd;

    private GcB pb;

    private INb isc;

    private GcB zyB;

    private INb zSb;

    private lqb xmB;

    private Aae X7b;

    private Aae Lrb;

    private GcB ISb;

    private FCb Ggb;

    private lqb xP;

    private GcB bmt;

    private INb tBb;

    private GcB bmu;

    private INb ZhA;

    private yYA svb;

    private GcB TvB;

    private GcB T2B;

    private INb cvC;

    private yYA rZA;

    private yYA bmv;

    private GcB LPd;

    private INb ME;

    private GcB s4B;

    private INb kAd;

    private GcB T4A;

    private GcB esb;

    private lqb fqA;

    private INb fQd;

    private oa ldC;

    private GcB bmw;

    private Aae q1b;

    private GcB IQd;

    private GcB HFe;

    private GcB hCe;

    private INb zub;

    private yYA KXd;

    private yYA bmx;

    private yYA o8A;

    private oa eNC;

    private oa lJA;

    private lqb K5A;

    private GcB h3;

    private INb bmy;

    private GcB lvC;

    private INb pR;

    private lqb OzB;

    private INb mn;

    private oa KbC;

    private GcB dtb;

    private Aae eXb;

    private GcB HTd;

    private lqb eH;

    private GcB f5;

    private INb KaA;

    private GcB g4;

    private INb anB;

    private Aae lgA;

    private lqb lBB;

    private yYA bmz;

    private lqb Ahc;

    private yYA aVd;

    private t5B B4b;

    private INb Mec;

    private oa wtb;

    private oa cnB;

    private t5B bna;

    private INb NB;

    private oa IKC;

    private t5B gwd;

    private oa jvd;

    private t5B dyb;

    private INb Kyb;

    private oa Xl;

    private t5B bnc;

    private oa WPB;

    private t5B au;

    private INb M4b;

    private oa avA;

    private t5B EEb;

    private oa JdB;

    private GcB bPb;

    private GcB bdA;

    private INb bne;

    private yYA bnf;

    private yYA bng;

    private lqb ZfB;

    private yYA Q2A;

    private yYA DL;

    private yYA bnh;

    private yYA AFc;

    private yYA uMb;

    private yYA abc;

    private yYA EiA;

    private yYA zH;

    private yYA mgC;

    private yYA bhC;

    private lqb bni;

    private INb S8A;

    private GcB bnj;

    private INb iVA;

    private GcB kUd;

    private INb Op;

    private GcB ssB;

    private GcB z2B;

    private lqb dwA;

    private oa JP;

    private Aae GKD;

    private Aae Dzb;

    private FCb Ndc;

    private lqb XP;

    private GcB keA;

    private GcB Cbe;

    private INb pNB;

    private GcB Hwc;

    private INb JKD;

    private GcB Jkc;

    private lqb gDC;

    private dbA m6c;

    private bU fW;

    private oa X8b;

    private JL FPB;

    private GcB Fjd;

    private oa S2b;

    private GcB LoD;

    private GcB kqb;

    private INb FLB;

    private GcB PRA;

    private GcB Mfb;

    private ng Znb;

    private oa bnk;

    private lqb bnl;

    private lqb kiB;

    private oa djA;

    private oa lZc;

    private GcB NrB;

    private GcB DBc;

    private INb IUC;

    private GcB otB;

    private lqb kW;

    private oa Rfb;

    private lqb g5B;

    private GcB Egb;

    private INb qQA;

    private GcB avc;

    private INb guD;

    private Aae j6c;

    private Aae VC;

    private lqb i2c;

    private GcB dWb;

    private INb sQ;

    private GcB fMc;

    private GcB WuA;

    private INb bnm;

    private GcB ALd;

    private FCb Um;

    private lqb zuA;

    private INb CKB;

    private GcB x6A;

    private INb iRA;

    private GcB bnn;

    private INb kSd;

    private GcB mIC;

    private oa s1B;

    private yYA i4c;

    private GcB Ex;

    private yYA yAA;

    private oa lX;

    private dZD JnC;

    private FCb dHe;

    private FCb muD;

    private FCb Hc;

    private FCb AOC;

    private lqb kTd;

    private lqb pBA;

    private Aae kkd;

    private Aae EmD;

    private Aae f2A;

    private Aae bno;

    private Aae KPB;

    private Aae gec;

    private lqb wXb;

    private lqb hub;

    private lqb NC;

    private oa dZb;

    private oa imd;

    private lqb cYd;

    private tFB IiA;

    private GcB wuA;

    private oa uiB;

    private oa ZsA;

    private GcB DUb;

    private yYA lyb;

    private yYA BZ;

    private tFB Jwd;

    private oa RCb;

    private oa cqb;

    private oa gHC;

    private yYA ULb;

    private lqb bnp;

    private yYA D;

    private lqb QwB;

    private GcB BIB;

    private oa jVB;

    private INb HbC;

    private GcB d3B;

    private yYA DMc;

    private GcB YNb;

    private yYA Cod;

    private GcB RSB;

    private yYA bnq;

    private yYA UBB;

    private FCb DjC;

    private oa lEd;

    private GcB lqB;

    private oa enB;

    private oa NAc;

    private oa Inb;

    private oa l5D;

    private oa SfA;

    private oa J8B;

    private oa GCA;

    private yYA Dr;

    private yYA bnr;

    private yYA CZc;

    private GcB Fod;

    private INb bns;

    private GcB ksd;

    private INb bnt;

    private GcB kT;

    private GcB YC;

    private INb htd;

    private GcB jmc;

    private GcB eEe;

    private INb cZb;

    private yYA xZB;

    private lqb Ekb;

    private yYA GFb;

    private yYA lFe;

    private lqb bnu;

    private yYA q2B;

    private yYA H4B;

    private lqb wpB;

    private oa N2A;

    private oa WCc;

    private oa dY;

    private lqb gkC;

    private GcB kLD;

    private yYA IcD;

    private oa sOB;

    private GcB DSB;

    private tFB LrD;

    private oa bnv;

    private oa KUb;

    private tFB OtA;

    private GcB azc;

    private INb yKb;

    private GcB bnw;

    private GcB bs;

    private FCb J1c;

    private lqb jPb;

    private yYA Cb;

    private lqb U8B;

    private GcB bnx;

    private GcB bMb;

    private GcB gzc;

    private GcB GyC;

    private GcB KdA;

    private GcB bny;

    private GcB dvA;

    private GcB CeB;

    private GcB vLb;

    private GcB bnz;

    private GcB FbB;

    private GcB Jed;

    private lqb alD;

    private oa guB;

    private INb NhA;

    private GcB YuB;

    private GcB lpD;

    private INb fJd;

    private GcB Thb;

    private GcB KZC;

    private INb L5B;

    private GcB vBA;

    private GcB KTc;

    private INb FAb;

    private GcB ktA;

    private GcB Zsb;

    private INb boa;

    private GcB dfc;

    private GcB Azc;

    private INb eHd;

    private GcB K5d;

    private GcB pQB;

    private INb lyd;

    private GcB f0D;

    private oa Syb;

    private yYA boc;

    private lqb KYd;

    private oa zmb;

    private oa vdc;

    private INb lGC;

    private GcB tGA;

    private GcB akd;

    private INb LG;

    private GcB Zbb;

    private GcB boe;

    private INb jCe;

    private GcB Hee;

    private GcB bof;

    private INb MIc;

    private GcB CLA;

    private GcB bog;

    private INb boh;

    private GcB Z6B;

    private GcB vsB;

    private INb Drd;

    private GcB ejd;

    private GcB iwc;

    private INb FTc;

    private GcB C1b;

    private yYA KPd;

    private lqb dgb;

    private oa LxB;

    private oa wjA;

    private INb M9b;

    private GcB boi;

    private GcB Tkb;

    private INb OBB;

    private GcB cSd;

    private GcB kSb;

    private INb EAA;

    private GcB hmD;

    private GcB afc;

    private INb wdb;

    private GcB i1b;

    private GcB jkD;

    private INb hHA;

    private GcB SEA;

    private GcB L6c;

    private INb AFA;

    private GcB CBC;

    private GcB boj;

    private INb lyD;

    private GcB kOb;

    private yYA Xnb;

    private GcB Ic;

    private lqb rE;

    private GcB bok;

    private t5B bol;

    private oa b0d;

    private yYA BYd;

    private Aae lIA;

    private GcB K1C;

    private lqb G7b;

    private yYA iS;

    private lqb G8c;

    private Aae eOb;

    private Aae kqC;

    private lqb BEC;

    private Aae FmA;

    private Aae DBd;

    private FCb bom;

    private lqb ol;

    private lqb Web;

    private GcB OSB;

    private INb Xk;

    private GcB bon;

    private INb amd;

    private FCb Tcb;

    private GcB J0C;

    private INb ziB;

    private GcB dcC;

    private yYA dQd;

    private lqb SBA;

    private oa EpA;

    private lqb n1A;

    private oa NVA;

    private GcB KQB;

    private INb dFd;

    private tFB sj;

    private lqb B1d;

    private oa boo;

    private lqb DcD;

    private oa hQB;

    private GcB I7b;

    private INb JFb;

    private tFB GXd;

    private lqb mMC;

    private oa dlB;

    private lqb j0c;

    private oa z6b;

    private INb EVC;

    private GcB Q5;

    private GcB Hbb;

    private INb sjB;

    private tFB J6c;

    private lqb gvA;

    private oa nIB;

    private INb i5d;

    private GcB EjD;

    private GcB M2B;

    private yYA AEA;

    private yYA HQC;

    private oa MQ;

    private oa O0;

    private lqb bop;

    private yYA aWc;

    private yYA IlC;

    private yYA LVd;

    private lqb boq;

    private INb hob;

    private GcB lce;

    private INb cce;

    private GcB bor;

    private Aae BNB;

    private Aae cMC;

    private Aae IBd;

    private lqb ARA;

    private Aae MwA;

    private Aae Bib;

    private lqb bos;

    private INb JhD;

    private GcB Cn;

    private INb isA;

    private GcB cGC;

    private INb CtB;

    private GcB SBB;

    private t5B mcC;

    private oa bot;

    private t5B Yx;

    private oa BjB;

    private lqb UkB;

    private INb kBe;

    private GcB W2b;

    private GcB sPb;

    private t5B cQB;

    private INb VGb;

    private oa I8C;

    private lqb E6b;

    private yYA iSC;

    private GcB jWD;

    private INb aUc;

    private GcB gyd;

    private yYA bou;

    private yYA uab;

    private yYA f3B;

    private yYA bov;

    private GcB Ntb;

    private INb VeA;

    private GcB aOc;

    private GcB iMD;

    private yYA kad;

    private lqb jn;

    private oa ckd;

    private oa G8d;

    private lqb hUD;

    private oa E2D;

    private lqb eld;

    private GcB msA;

    private INb UsB;

    private GcB q9b;

    private JL Dmc;

    private GcB J8d;

    private INb bow;

    private Aae K7C;

    private Aae ADd;

    private GcB JoB;

    private INb box;

    private GcB NXb;

    private JL g1c;

    private GcB Dhe;

    private GcB boy;

    private INb IRA;

    private GcB mN;

    private INb m7c;

    private INb G0D;

    private GcB PwB;

    private INb vQb;

    private oa NPb;

    private tFB XzA;

    private GcB YVb;

    private GcB Dsc;

    private tFB QGB;

    private GcB iud;

    private GcB tJB;

    private t5B mfc;

    private FCb Kmd;

    private lqb ubb;

    private INb AHC;

    private GcB fzd;

    private Aae zsB;

    private lqb GmA;

    private Aae ebD;

    private Aae geb;

    private Aae u2A;

    private FCb zVA;

    private lqb Sab;

    private GcB KjA;

    private GcB Lee;

    private tFB WB;

    private oa i8b;

    private oa h9c;

    private tFB vJB;

    private GcB Pm;

    private FCb dOD;

    private yYA aUC;

    private lqb WF;

    private GcB Fhd;

    private GcB boz;

    private tFB iLC;

    private oa Dtc;

    private oa HYD;

    private tFB gZc;

    private GcB deB;

    private lqb L8A;

    private lqb Jjb;

    private Aae ttA;

    private Aae bpa;

    private GcB ked;

    private yYA Ald;

    private Aae gmb;

    private Aae lZD;

    private yYA M0b;

    private Aae bvC;

    private GcB fTC;

    private yYA dsD;

    private Aae H0C;

    private yYA Gmd;

    private GcB U9B;

    private Aae D8c;

    private lqb mcA;

    private GcB HXd;

    private GcB cYA;

    private INb HQB;

    private INb D1d;

    private oa fhA;

    private GcB G5D;

    private yYA LcC;

    private yYA GsC;

    private Aae gdc;

    private INb CNA;

    private GcB X8A;

    private GcB bNB;

    private Aae eG;

    private Aae gVc;

    private lqb bfC;

    private Aae O6;

    private Aae BPb;

    private GcB SO;

    private Aae Zcb;

    private GcB BuA;
    /// <summary>
    /// Builds the main window. The order matters. The shared helper instances are captured first.
    /// The startup message is logged only at run time. The layout is built next, and the idle
    /// handling is created last because it receives the state left after the layout step.
    /// </summary>
    public AsA()
    {
        // Every readonly helper below is taken from the shared `zP` instance of its type rather
        // than created here. Each screen helper of this window therefore works on the same object
        // as the rest of the program. Since the fields are readonly, these references are fixed
        // for the life of the window. They have to be assigned here, before `brc()` runs, so that
        // any code reached during layout sees them set rather than null.
        rHA = Dwd.zP;
        kRb = LhD.zP;
        wI = Pob.zP;
        t1 = jkb.zP;
        G0A = l9.zP;
        WL = YF.zP;
        VsB = mwd.zP;
        Fwc = Fnc.zP;
        uQB = egA.zP;
        W8 = Z5A.zP;
        pM = bq.zP;
        bjo = iTc.zP;
        tj = r2b.zP;
        K5 = Ro.zP;
        // The Windows Forms designer also constructs the form to display it. Skipping the log call
        // when `DesignMode` is true keeps design-time loads from writing a startup message or
        // depending on the logging setup being available in the designer process.
        if (!DesignMode)
        {
            // The message text comes from a lookup by a numeric key, not from a literal. Changing
            // the key changes which text is logged.
            lLD.HdC(Module1.rd<string>(484279760u));
        }

        // Creates and arranges the controls declared in the fields above. Until this returns,
        // those control fields are not set up, so nothing that touches them may run before this
        // call.
        brc();
        // This runs after `brc()` so that the idle-handling helper is built from the finished
        // layout. `Hm` is readonly, so this is the only place it can be assigned. The first
        // argument passes the designer state on, so the helper can act differently at design time.
        // The third argument is true only when the integer returned by the lookup is nonzero. Zero
        // gives false, and any other value, negative ones included, gives true.
        Hm = new gi(DesignMode, yx, Module1.ri<int>(2467789392u) != 0);
    }
}
