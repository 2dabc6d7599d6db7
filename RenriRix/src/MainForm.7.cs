using System.ComponentModel;
using System.Windows.Forms;

internal partial class MainForm : BaseStore
{
	/// <summary>
	/// Ub is not readonly and is not assigned in the constructor, so it holds null until some other
	/// member sets it. Readers must allow for null.
	/// </summary>
	private UDc Ub;

	/// <summary>
	/// The readonly fields from here down to iI are each written exactly once, in the constructor.
	/// None of them can be reassigned after construction, so code elsewhere may keep and reuse the
	/// references.
	/// </summary>
	private readonly LTA fI;

	private readonly qeb bjm;

	private readonly UtA zKb;

	private readonly LKc BtD;

	private readonly DtD Pzb;

	private readonly Ltd mcA;

	private readonly QBc wUB;

	private readonly em qHb;

	private readonly Rnb Ijb;

	private readonly EY C7A;

	private readonly rMb bkB;

	private readonly B3d x9A;

	private readonly wPb uB;

	private readonly JOC P;

	private readonly tz iI;

	/// <summary>
	/// NV and f0B are mutable and not set in the constructor. They stay null until assigned
	/// elsewhere.
	/// </summary>
	private JBe NV;

	private eFA f0B;

	/// <summary>
	/// These strings are not initialized here, so they start as null, not as an empty string.
	/// Compare with that in mind.
	/// </summary>
	private string a8;

	private string ced;

	private string Fn;

	/// <summary>
	/// kW starts at 0 and the three flags start at false, because the constructor never assigns
	/// them.
	/// </summary>
	private int kW;

	private bool sMb;

	private bool EBB;

	private bool bjn;

	/// <summary>
	/// This is the standard designer container. Components added to it are expected to be disposed
	/// together with the form.
	/// </summary>
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// The remaining fields are the panels, labels, buttons, lists and search boxes of the window.
	/// None is assigned in the constructor itself, so each depends on brg() or later code for a
	/// value.
	/// </summary>
	private YNB bjp;

	private AI iKc;

	private SearchTextBox BaD;

	private AI fOD;

	private SearchTextBox bjq;

	private AI DmA;

	private YNB cbe;

	private FSB dsB;

	private iBD bjr;

	private AI DHe;

	private AI WqA;

	private AI FuC;

	private pj bjs;

	private YNB gOC;

	private oxb GzB;

	private oxb Lvd;

	private Ojb Uy;

	private erC D3c;

	private erC Dbd;

	private erC IRC;

	private YNB G4B;

	private FSB qeA;

	private FSB ygb;

	private FSB EAc;

	private AI kpC;

	private YNB FZd;

	private AI fLD;

	private AI eUc;

	private SearchTextBox Ikd;

	private SearchTextBox KLB;

	private AI Gl;

	private pj DID;

	private AI BWb;

	private pj V7A;

	private YNB e0d;

	private AI BfD;

	private YNB MMA;

	private YNB CVd;

	private AI cID;

	private SearchTextBox BEd;

	private AI bjt;

	private SearchTextBox Iwc;

	private AI FTD;

	private SearchTextBox cBB;

	private AI kbB;

	private SearchTextBox Frc;

	private AI d7c;

	private AI mrC;

	private SearchTextBox CLC;

	private AI fiC;

	private SearchTextBox bSC;

	private AI dXc;

	private SearchTextBox bju;

	private AI b7B;

	private oxb q1B;

	private oxb Lmc;

	private oxb gRd;

	private JtC fY;

	private pj EWD;

	private pj bjv;

	private pj rOB;

	private pj uoB;

	private pj lsA;

	private pj bjw;

	private pj Ln;

	private pj Meb;

	private pj o4B;

	private pj CdD;

	private pj hvb;

	private pj FzD;

	private AI YDc;

	private AI AgD;

	private SearchTextBox Ds;

	private oxb bjx;

	private oxb QIB;

	private oxb bjy;

	private oxb wRA;

	private SearchTextBox DZC;

	private oxb SYB;

	private oxb Evc;

	private SearchTextBox PZA;

	private oxb emB;

	private oxb HGd;

	private SearchTextBox FqC;

	private SearchTextBox SdA;

	private SearchTextBox GdC;

	private SearchTextBox Vab;

	private SearchTextBox wf;

	private SearchTextBox fSD;

	private SearchTextBox bjz;

	private AI Et;

	private SearchTextBox eeA;

	private oxb Dyd;

	private oxb IlB;

	private oxb bka;

	private oxb R5b;

	private oxb bkb;

	private oxb wob;

	private oxb bkd;

	private oxb wFb;

	private oxb gQC;

	private oxb KNc;

	private oxb wk;

	private oxb lrD;

	private oxb cFB;

	private oxb BwA;

	private oxb Jw;

	private oxb Kwc;

	private oxb zfA;

	private AI b3d;

	private oxb KS;

	private pj Cbc;

	private pj R4A;

	private pj RE;

	private AI hIB;

	private Fkb D1c;

	private Fkb H9b;

	private Fkb Aee;

	private erC kMC;

	private FSB KsD;

	private FSB eaC;

	private FSB kNB;

	private FSB DIC;

	private YNB iCd;

	private FSB CAe;

	private FSB Ltc;

	private FSB W3B;

	private YNB GrD;

	private AI mEB;

	private SearchTextBox TS;

	private AI V6b;

	private AI bfA;

	private SearchTextBox veB;

	private AI eJD;

	private AI CY;

	private SearchTextBox k1C;

	private AI tZ;

	private AI eIA;

	private SearchTextBox Kid;

	private AI bke;

	private YNB fEd;

	private AI KE;

	private AI bkf;

	private AI StB;

	private SearchTextBox GCb;

	private AI R6B;

	private SearchTextBox bkg;

	private AI Epc;

	private SearchTextBox JqA;

	private AI WVA;

	private YNB C0D;

	private AI GDe;

	private AI I4B;

	private SearchTextBox WnB;

	private AI j8D;

	private SearchTextBox Ss;

	private AI BRA;

	private YNB Kxd;

	private AI aeB;

	private AI JLc;

	private SearchTextBox Eab;

	private AI mEA;

	private SearchTextBox bkh;

	private AI qLB;

	private YNB shA;

	private AI b8c;

	private AI dmb;

	private AI mkc;

	private AI CYA;

	private SearchTextBox L0B;

	private AI cMC;

	private SearchTextBox bki;

	private AI bkj;

	private SearchTextBox K3b;

	private AI xZA;

	private SearchTextBox eMb;

	private AI lxc;

	private erC fFC;

	private YNB kyc;

	/// <summary>
	/// layoutPanel is a standard TableLayoutPanel. Child placement follows its row and column
	/// cells, not absolute positions, so adding or removing cells changes where later children
	/// land.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel layoutPanel;

	private ZAc Yrb;

	private AI bkl;

	private SearchTextBox K6d;

	private oxb btA;

	private AI VVA;

	/// <summary>
	/// searchBox is one of many SearchTextBox fields. Its name does not by itself tie it to any
	/// particular list. Check its wiring before changing its behavior.
	/// </summary>
	private SearchTextBox searchBox;

	private ZAc HbC;

	private AI EbD;

	private oxb Jwd;

	private AI hsC;

	private ROA sFb;

	private auC bkm;

	private auC bkn;

	private ZAc bko;

	private ZAc Hw;

	private oxb kCb;

	private oxb bkp;

	private FSB CYc;

	private oxb sQA;

	private ROA GOd;

	private AI aPA;

	private Ojb AFc;

	private AI XE;

	private pj LAD;

	private pj PkB;

	private pj bkq;

	private pj aUd;

	private pj kQD;

	private pj Lhc;

	private pj FtB;

	private pj iSb;

	private pj IJb;

	private pj oOb;

	private pj Iae;

	private YNB mFd;

	private FSB bkr;

	private oxb HHc;

	private YNB fwC;

	private FSB IlC;

	private FSB bks;

	private AI ckD;

	private AI IUC;

	private FSB fCd;

	private SearchTextBox yrb;

	private FSB oUB;

	private AI p9b;

	private AI GLC;

	private AI Tsb;

	private SearchTextBox bwB;

	private SearchTextBox C5d;

	private erC b;

	private YNB Yob;

	private Fkb k3;

	private oxb cvd;

	private SearchTextBox Qkb;

	private AI JbD;

	private AI lFB;

	private oxb lwd;

	private YNB iAd;

	private SearchTextBox c0C;

	private AI HvC;

	private SearchTextBox dcD;

	private AI cnD;

	private Fkb IPD;

	private Gg dNc;

	private oxb VpA;

	private oxb oob;

	private AI bkt;

	private AI bku;

	private oxb PJ;

	private SearchTextBox C3d;

	private AI co;

	private YNB YIb;

	private AI bkv;

	private YNB Ji;

	private SearchTextBox o5b;

	private AI ind;

	private Fkb cUA;

	private YNB wvB;

	private Fkb huB;

	private YNB rGB;

	private AI CsB;

	private SearchTextBox dPD;

	private Fkb jID;

	private FSB JCB;

	private SearchTextBox kGA;

	private AI p2b;

	private AI cJB;

	private SearchTextBox bkw;

	private AI yeB;

	private SearchTextBox Lkb;

	private AI Bnc;

	private SearchTextBox YsA;

	private AI aEB;

	private SearchTextBox Xlb;

	private oxb bkx;

	private AI bky;

	private SearchTextBox bkz;

	private AI fUC;

	private AI CMb;

	private SearchTextBox hAe;

	private AI mtC;

	private AI xPB;

	private erC bGD;

	private AI dmA;

	private erC bla;

	private YNB R3;

	private AI Abb;

	private AI bld;

	private SearchTextBox MSA;

	private AI ejC;

	private SearchTextBox bkC;

	private AI fc;

	private erC l4b;

	private YNB fgb;

	private oxb aFC;

	private ROA k5b;

	private YNB GmD;

	private oxb gK;

	private SearchTextBox zMA;

	private AI ukB;

	private AI ble;

	private SearchTextBox D6c;

	private AI gG;

	private AI GeC;

	private AI j7B;

	private SearchTextBox Dsb;

	private AI GzC;

	private AI blf;

	private SearchTextBox e7d;

	private AI dbD;

	private AI qQ;

	private SearchTextBox k0B;

	private AI KUb;

	private AI blg;

	private SearchTextBox aMC;

	private AI roB;

	private erC blh;

	private YNB sYb;

	private SearchTextBox oBB;

	private AI zab;

	private SearchTextBox bli;

	private AI dxB;

	private AI KpB;

	private SearchTextBox h5d;

	private AI csB;

	private AI DaA;

	private SearchTextBox gqb;

	private AI blj;

	private AI zAB;

	private AI eEc;

	private AI blk;

	private AI HEc;

	private AI ARA;

	private SearchTextBox akC;

	private SearchTextBox xu;

	private SearchTextBox P8b;

	private SearchTextBox lR;

	private AI eqb;

	private SearchTextBox pK;

	private AI ptA;

	private AI JNA;

	private AI I1D;

	private AI dc;

	private AI wtA;

	private SearchTextBox z0B;

	private pj mtA;

	private oxb Nh;

	private YNB bll;

	private AI zIb;

	private AI DTC;

	private SearchTextBox k9C;

	private AI PVA;

	private pj lbd;

	private pj kCD;

	private oxb goc;

	private pj EeB;

	private pj MuA;

	private SearchTextBox krC;

	private oxb AIB;

	private oxb j9B;

	private SearchTextBox aNC;

	private oxb hoc;

	private pj jde;

	private pj TMb;

	private SearchTextBox oXA;

	private oxb g3;

	private YNB Hee;

	private AI JhC;

	private oxb fWc;

	private SearchTextBox tRB;

	private AI blm;

	private oxb S8A;

	private SearchTextBox zV;

	private pj BJD;

	private pj H1b;

	private SearchTextBox bln;

	private oxb hCC;

	private oxb m4A;

	private oxb blo;

	private pj MiA;

	private pj Fec;

	private SearchTextBox bRB;

	private oxb gbc;

	private Fkb mBA;

	private pj KwA;

	private pj blp;

	private SearchTextBox L8C;

	private oxb cVd;

	private oxb g3A;

	private pj h0D;

	private oxb aMb;

	private Fkb Ofb;

	private Fkb fw;

	private Fkb KlC;

	private Fkb eHb;

	private Fkb ATC;

	private Fkb iQb;

	private Fkb sr;

	private Fkb bHC;

	private Fkb RUb;

	private Fkb JPA;

	private Fkb zWA;

	private Fkb gid;

	private Fkb jdb;

	private Fkb xk;

	private Fkb blq;

	private Fkb blr;

	private YNB aKC;

	private YNB bls;

	private YNB eob;

	private YNB GSc;

	private YNB fT;

	private YNB L0C;

	private YNB UR;

	private YNB Ekc;

	private AI pmA;

	private pj D5D;

	private oxb InD;

	private oxb HxD;

	private SearchTextBox mHB;

	private AI KEe;

	private FSB blt;

	private erC lDc;

	private YNB NpA;

	private SearchTextBox AOB;

	private AI blu;

	private AI dRD;

	private AI oub;

	private AI dUD;

	private Fkb cmc;

	private YNB jU;

	private AI CCB;

	private SearchTextBox eFe;

	private auC jUC;

	private AI reA;

	private iBD blv;

	private FSB xm;

	private YNB Hcd;

	private Fkb WAc;

	private Fkb blw;

	private Fkb u0b;

	private pj zOA;

	private pj rXb;

	private SearchTextBox blx;

	private oxb IlD;

	private oxb ztA;

	private pj BKA;

	private pj PLB;

	private SearchTextBox DsA;

	private oxb orB;

	private oxb avc;

	private pj z1b;

	private pj idB;

	private SearchTextBox ifD;

	private oxb bly;

	private oxb YP;

	private pj d4C;

	private oxb ihb;

	private AI TSb;

	private AI gfb;

	private pj Kx;

	private pj blz;

	private SearchTextBox lIC;

	private oxb DEB;

	private oxb k6C;

	private pj iGC;

	private oxb EpC;

	private AI dkC;

	private pj JJd;

	private pj ALc;

	private SearchTextBox jwA;

	private oxb V1b;

	private oxb wXb;

	private pj Rtb;

	private oxb nG;

	private pj hS;

	private pj Djc;

	private SearchTextBox UIB;

	private oxb gDd;

	private oxb AuD;

	private YNB Enc;

	private AI lVB;

	private AI mbc;

	private SearchTextBox LUB;

	private AI LHC;

	private AI c1d;

	private AI bma;

	private pj hXd;

	private YNB HWc;

	private Fkb EaC;

	private Fkb eyD;

	private AI VSb;

	private SearchTextBox v4;

	private AI CwC;

	private FSB zlA;

	private erC cbB;

	private YNB KuA;

	private Fkb Je;

	private FSB bmc;

	private YNB fxb;

	private Fkb B6c;

	private Fkb grD;

	private Fkb CEb;

	private iBD so;

	private AI ajC;

	private SearchTextBox ES;

	private AI Leb;

	private YNB jOC;

	private FSB BCc;

	private FSB hXC;

	private FSB bme;

	private AI IT;

	private SearchTextBox bmf;

	private AI bmg;

	private SearchTextBox br;

	private AI exA;

	private Fkb KwD;

	private Fkb kZd;

	private Fkb FCA;

	private FSB TiB;

	private pj afd;

	private oxb fuC;

	private erC llD;

	private YNB kwc;

	private FSB Gnb;

	private YNB mmd;

	private YNB STA;

	private AI k6c;

	private AI gWb;

	private AI Heb;

	private AI hbB;

	private oxb Iic;

	private oxb bmh;

	private oxb ReA;

	private oxb FuD;

	private oxb Dj;

	private oxb seB;

	private oxb bmi;

	private oxb fJA;

	private AI fjB;

	private oxb KBA;

	private oxb Zeb;

	private Fkb jKc;

	private AI IO;

	private Fkb K2B;

	private oxb jd;

	private YNB LXd;

	private FSB Dmc;

	private pj bmj;

	private oxb ydc;

	private AI BeB;

	private oxb aI;

	private SearchTextBox KLD;

	private pj I3C;

	private pj efD;

	private SearchTextBox KYb;

	private oxb eEd;

	private oxb HjD;

	private AI dgC;

	private oxb abc;

	private SearchTextBox nKb;

	private YNB j2A;

	private FSB bmk;

	private YNB LYb;

	private oxb qqA;

	private oxb bml;

	private oxb RG;

	private oxb qCb;

	private AI QL;

	private oxb VUB;

	private AI y0B;

	private oxb ewD;

	private AI h8A;

	private oxb JBc;

	private oxb bmm;

	private erC g8C;

	private YNB hfC;

	private oxb bmn;

	private oxb R9;

	private oxb Jdb;

	private oxb jGA;

	private AI j1D;

	private oxb hBb;

	private oxb XOA;

	private oxb tUA;

	private YNB bpD;

	private FSB bNC;

	private Fkb zKA;

	private Fkb bmo;

	private Fkb GlC;

	private Fkb lID;

	private YNB ciA;

	private YNB zfB;

	private YNB bmp;

	private YNB Xhb;

	private YNB BWd;

	private SearchTextBox HLC;

	private oxb G8D;

	private AI UFb;

	private YNB fRd;

	private SearchTextBox Kod;

	private oxb NdB;

	private AI v8B;

	private YNB zCc;

	private AI euA;

	private SearchTextBox Itc;

	private AI ocb;

	private SearchTextBox TQB;

	private YNB wi;

	private Fkb aJD;

	private Fkb hUd;

	private AI XWB;

	private erC wgB;

	private YNB Ajd;

	private AI etb;

	private SearchTextBox TgB;

	private AI vRb;

	private SearchTextBox eOD;

	private FSB zyb;

	private AI eOd;

	private AI hGB;

	private SearchTextBox kyB;

	private FSB hFB;

	private FSB L6D;

	private AI aWb;

	private SearchTextBox lkd;

	private AI kuC;

	private SearchTextBox lOB;

	private AI C1C;

	private AI X7A;

	private YNB fpC;

	private SearchTextBox EmC;

	private oxb xS;

	private AI bmq;

	private Fkb eLA;

	private AI JQD;

	private AI QkB;

	private AI BbC;

	private SearchTextBox DEC;

	private FSB puB;

	private FSB iQB;

	private FSB IJC;

	private oxb ns;

	private oxb ihC;

	private YNB jpB;

	private AI MQA;

	private SearchTextBox IkC;

	private AI DTd;

	private SearchTextBox Q6A;

	private YNB u1;

	private SearchTextBox ReB;

	private oxb H0;

	private AI vpb;

	private Fkb vgB;

	private AI WPA;

	private YNB bmr;

	private AI P9b;

	private SearchTextBox dnD;

	private AI gQA;

	private SearchTextBox lM;

	private Fkb htA;

	private YNB jMD;

	private FSB xXB;

	private YNB Jyb;

	private FSB XSB;

	private pj VN;

	private SearchTextBox jfb;

	private oxb fRA;

	private oxb bms;

	private pj g3B;

	private SearchTextBox G4d;

	private oxb CNB;

	private pj cqA;

	private oxb Ezb;

	private pj H0c;

	private SearchTextBox ue;

	private oxb yUB;

	private pj R5B;

	private oxb c6C;

	private pj IQb;

	private SearchTextBox yH;

	private oxb qbB;

	private pj bmt;

	private oxb sdA;

	private AI g0A;

	private AI Z7A;

	private SearchTextBox jlb;

	private FSB Ded;

	private FSB CCb;

	private YNB y0b;

	private FSB ezd;

	private FSB xQA;

	private FSB uJb;

	private FSB Lfb;

	private FSB EBb;

	private FSB GEb;

	private FSB Ixd;

	private FSB G0b;

	private FSB jzc;

	private FSB LkB;

	private YNB O;

	private SearchTextBox EEA;

	private AI WrB;

	private SearchTextBox Kzb;

	private AI AaB;

	private SearchTextBox Fsd;

	private AI iEA;

	private AI pRB;

	private YNB fmd;

	private oxb hiD;

	private Fkb FtC;

	private Fkb bmu;

	private erC Z1b;

	private YNB BdD;

	private AI om;

	private AI bmv;

	private SearchTextBox FbD;

	private AI ivB;

	private SearchTextBox XlB;

	private AI GEB;

	private YNB QCb;

	private uCB glb;

	private ao sSA;

	private oxb TAc;

	private ROA flD;

	private AI mPb;

	private oxb kfA;

	private AI cK;

	private AI NsA;

	private SearchTextBox mEc;

	private AI ShB;

	private AI bmw;

	private HSB rAB;

	private oxb FrD;

	private YNB IbA;

	private YNB YRb;

	private oxb exB;

	private oxb cEe;

	private AI KOA;

	private AI vQB;

	private SearchTextBox bmx;

	private AI Cpc;

	private YNB etC;

	private oxb hBe;

	private YNB smA;

	private AI JE;

	private SearchTextBox uzb;

	private AI nqA;

	private SearchTextBox F5B;

	private Fkb fE;

	private Fkb MDA;

	private YNB RGB;

	private AI hOb;

	private SearchTextBox bmy;

	private AI bmz;

	private AI E1c;

	private SearchTextBox OG;

	private AI FUb;

	private erC cBb;

	private YNB tpb;

	private SearchTextBox Zb;

	private AI bna;

	private SearchTextBox ELC;

	private AI v7A;

	private SearchTextBox cIA;

	private AI ihD;

	private oxb mz;

	private FSB uib;

	private AI lT;

	private FSB xqB;

	private oxb V2B;

	private Ojb biB;

	private erC KpA;

	private erC Ejc;

	private erC eHB;

	private erC DYd;

	private YNB cWd;

	private YNB X1b;

	private Fkb XNA;

	private Fkb tPB;

	private Fkb wy;

	private Fkb IjC;

	private Fkb io;

	private Fkb oSA;

	private YNB AdB;

	private YNB bnc;

	private YNB jLB;

	private oxb dSD;

	private oxb L8D;

	private YNB kVB;

	private auC KMC;

	private AI ysA;

	private oxb HAe;

	private oxb mib;

	private AI bne;

	private FSB Uo;

	private FSB H4C;

	private auC u6A;

	private oxb B5B;

	private oxb iWc;

	private oxb hLb;

	private FSB gnb;

	private YNB dcd;

	private FSB iLD;

	private YNB FLc;

	private AI LOD;

	private oxb KXc;

	private SearchTextBox wG;

	private AI RV;

	private FSB WlB;

	private AI Hvd;

	private FSB WG;

	private AI Zp;

	private FSB bnf;

	private FSB m7A;

	private erC mHC;

	private oxb LdC;

	private AI KPD;

	private oxb zBc;

	private oxb k2c;

	private oxb BTD;

	private oxb bng;

	private oxb cdB;

	private oxb bnh;

	private oxb Ydc;

	private FSB bni;

	private FSB e4b;

	private FSB mgA;

	private AI DgD;

	private SearchTextBox bnj;

	private AI F3d;

	private SearchTextBox ZXb;

	private AI bnk;

	private AI LLC;

	private SearchTextBox bnl;

	private AI kcB;

	private AI bnm;

	private SearchTextBox CUD;

	private FSB dDB;

	private YNB xlA;

	private FSB BFd;

	private FSB URb;

	private YNB ade;

	private FSB YCc;

	private FSB h7;

	private YNB JQb;

	private oxb dOD;

	private oxb i5A;

	private oxb F9b;

	private YNB bnn;

	private AI i4B;

	private FSB aJA;

	private oxb qQA;

	private AI jmA;

	private auC Gxb;

	private oxb R0B;

	private oxb bno;

	private auC Qub;

	private AI ql;

	private SearchTextBox ttB;

	private AI CRd;

	private AI ysb;

	private erC fxA;

	private YNB eGd;

	private FSB V5b;

	private YNB JCC;

	private AI dAD;

	private AI BPA;

	private AI Cqc;

	private AI Grd;

	private AI Krd;

	private AI fce;

	private AI bnp;

	private AI RlB;

	private AI Jwb;

	private AI bnq;

	private AI cQc;

	private AI FpC;

	private YNB OsB;

	private oxb bnr;

	private SearchTextBox bns;

	private AI bLD;

	private AI bnt;

	private SearchTextBox i2c;

	private AI Fnc;

	private AI KGe;

	private SearchTextBox ssA;

	private AI Tr;

	private AI Gce;

	private SearchTextBox bnu;

	private AI BzC;

	private AI Cib;

	private SearchTextBox b3c;

	private AI bnv;

	private AI bnw;

	private SearchTextBox bnx;

	private AI TWB;

	private AI DAb;

	private SearchTextBox dtb;

	private AI wJb;

	private oxb GyC;

	private FSB bny;

	private YNB bnz;

	private oxb eVd;

	private oxb boa;

	private SearchTextBox BTc;

	private AI eKd;

	private AI bod;

	private SearchTextBox nrA;

	private AI ylA;

	private AI LSb;

	private SearchTextBox h9C;

	private AI RAB;

	private AI XOb;

	private SearchTextBox hLA;

	private AI LEB;

	private AI XK;

	private SearchTextBox gcc;

	private AI b6c;

	private AI hdc;

	private SearchTextBox HTB;

	private AI KKA;

	private AI BcD;

	private SearchTextBox JQd;

	private AI KW;

	private FSB LZc;

	private YNB W4A;

	private oxb boe;

	private oxb Lkc;

	private SearchTextBox bQD;

	private AI mDb;

	private AI bof;

	private SearchTextBox bog;

	private AI IqD;

	private AI WjA;

	private SearchTextBox S0A;

	private AI JUB;

	private AI JlD;

	private SearchTextBox lqB;

	private AI abb;

	private AI kGD;

	private SearchTextBox O3A;

	private AI s9A;

	private AI V2b;

	private SearchTextBox vqB;

	private AI ti;

	private AI dnA;

	private SearchTextBox YYB;

	private AI FqD;

	private FSB cLd;

	private AI PzA;

	private YNB iTc;

	private AI P4A;

	private pj e5;

	private oxb EZd;

	private FSB YE;

	private Fkb t5;

	private AI BWD;

	private YNB boh;

	private FSB cbc;

	private YNB yOb;

	private Fkb IpA;

	private Fkb anA;

	private YNB F8b;

	private Fkb qkA;

	private Fkb ekc;

	private erC PsA;

	private YNB s0A;

	private YNB bwc;

	private AI fXB;

	private SearchTextBox dnC;

	private AI RlA;

	private SearchTextBox hLc;

	private erC boA;

	private AI gLd;

	private SearchTextBox F9d;

	private AI jZB;

	private FSB fGb;

	private YNB GYc;

	private oxb boi;

	private YNB fs;

	private oxb Grc;

	private AI S6B;

	private SearchTextBox bVb;

	private auC Coc;

	private YNB hxd;

	private oxb Cbe;

	private YNB g3b;

	private oxb k9D;

	private AI izb;

	private SearchTextBox KF;

	private auC boj;

	private YNB LlD;

	private oxb C4D;

	private YNB bok;

	private oxb wcc;

	private SearchTextBox vU;

	private AI gj;

	private AI kTB;

	private SearchTextBox p5A;

	private auC jvb;

	private YNB JlC;

	private oxb q;

	private SearchTextBox lvc;

	private AI bol;

	private AI Qqb;

	private FSB Q9;

	private FSB yaB;

	private oxb on;

	private oxb A3D;

	private YNB Wub;

	private FSB i4A;

	private FSB bn;

	private FSB JGc;

	private YNB knC;

	private SearchTextBox bom;

	private AI BOb;

	private SearchTextBox y6B;

	private AI Axd;

	private Fkb eQd;

	private Fkb i4D;

	private Fkb INc;

	private YNB bon;

	private Fkb QRb;

	private Fkb JMC;

	private YNB Ok;

	private SearchTextBox boo;

	private AI hBc;

	private SearchTextBox B0d;

	private AI s0B;

	private SearchTextBox bop;

	private AI t9A;

	private pj bXD;

	private oxb Kr;

	private pj DDc;

	private oxb Drb;

	private YNB U;

	private SearchTextBox oi;

	private AI cFD;

	private AI HSb;

	private pj iAA;

	private SearchTextBox A8b;

	private oxb uN;

	private YNB Cgb;

	private FSB CDe;

	private AI geb;

	private SearchTextBox WJA;

	private AI d5c;

	private FSB l8b;

	private FSB KOB;

	private FSB boq;

	private FSB uCc;

	private AI fmD;

	private SearchTextBox QzA;

	private AI ylB;

	private AI tiB;

	private FSB AtC;

	private YNB Byb;

	private oxb KJc;

	private oxb cJb;

	private YNB Bkd;

	private oxb ayc;

	private YNB nQb;

	private AI GGe;

	private SearchTextBox BmA;

	private AI hZB;

	private ROA DU;

	private AI Hl;

	private SearchTextBox L9B;

	private Fkb fZ;

	private Fkb Ws;

	private AI Fvd;

	private SearchTextBox Ffd;

	private AI Pl;

	private ROA KFe;

	private AI jDb;

	private AI Icd;

	private SearchTextBox nQA;

	private AI bor;

	private SearchTextBox ewB;

	private SearchTextBox gBe;

	private AI bos;

	private SearchTextBox dOC;

	private oxb d8d;

	private auC ryA;

	private AI ktD;

	private AI N3b;

	private auC wLb;

	private AI Dqc;

	private AI VMB;

	private pj QH;

	private erC bot;

	private YNB bou;

	private SearchTextBox iSD;

	private AI bov;

	private Fkb l0B;

	private YNB Flb;

	private Fkb ilA;

	private Fkb fgd;

	private Fkb AVb;

	private erC bow;

	private YNB A5b;

	private AI hTA;

	private AI dmB;

	private auC a9b;

	private oxb YVA;

	private oxb pI;

	private auC Sg;

	private AI kNc;

	private erC box;

	private FSB FkD;

	private YNB aQC;

	private AI C8A;

	private AI abe;

	private auC RoB;

	private oxb gFd;

	private oxb JYC;

	private auC boy;

	private AI X9B;

	private YNB EZA;

	private YNB Vm;

	private Fkb lzd;

	private Fkb gAe;

	private AI kg;

	private FSB dKc;

	private Fkb rfA;

	private Fkb omb;

	private FSB L5B;

	private Fkb qMB;

	private AI zC;

	private FSB H4B;

	private Fkb byb;

	private FSB KU;

	private AI iBB;

	private Fkb fWb;

	private YNB fec;

	private AI gYb;

	private AI Zr;

	private SearchTextBox u8A;

	private SearchTextBox boz;

	private oxb c8D;

	private AI inC;

	private FSB HWA;

	private FSB nMb;
	/// <summary>
	/// Construction order is fixed: service references first, then the guarded call, then brg(),
	/// then iI. Moving the iI line above brg() would pass XB and DesignMode before that call has
	/// run.
	/// </summary>
	public MainForm()
	{
		// Each readonly service field takes the static Ol member of its own type. These fields can
		// only be assigned in a constructor or initializer, so these assignments are the single
		// place each one is set for the life of the form. They all happen before brg() runs, so
		// anything brg() triggers can already read them.
		fI = LTA.Ol;
		bjm = qeb.Ol;
		zKb = UtA.Ol;
		BtD = LKc.Ol;
		Pzb = DtD.Ol;
		mcA = Ltd.Ol;
		wUB = QBc.Ol;
		qHb = em.Ol;
		Ijb = Rnb.Ol;
		C7A = EY.Ol;
		bkB = rMb.Ol;
		x9A = B3d.Ol;
		uB = wPb.Ol;
		P = JOC.Ol;
		// Control.DesignMode only becomes true once the control is sited in a designer, which has
		// not happened yet while the constructor runs. So this check is normally false here,
		// including when the form is opened in the Visual Studio designer. Code that must not run
		// in the designer needs a guard that does not rely on DesignMode at construction time.
		if (!this.DesignMode)
		{
			// This call runs before brg() and before iI exists, so it cannot depend on anything
			// those set up. Keep it ahead of them if the steps are reordered.
			bf.kBb(Module1.rb<string>(2227027203u));
		}
		// Every control field declared on this class starts as null and stays null unless brg() or
		// other shown code assigns it. Event handlers and helpers that touch controls must not run
		// before this call returns.
		brg();
		// iI is assigned last, after brg() has run, so XB is read only after that call. Any value
		// XB depends on from brg() is in place at this point. The third argument is a plain
		// nonzero test: 1, -1 or any other nonzero value gives true, and only 0 gives false. iI is
		// readonly, so this is its only assignment. A later call cannot replace it.
		iI = new tz(DesignMode, XB, Module1.ro<int>(3587116210u) != 0);
	}
}
