/*
 * Runs a Windows Forms view that reads live values from the wRb instance held in PC, shows them in
 * labels and switches which of its panels is active through a row of tab-style buttons. The
 * constructor sets default field values and calls gF. Ai then attaches the iUB validators, builds
 * PC through bfp, fills the unit texts through up and subscribes to events from p.b7B, jm and h4B;
 * the QGb event runs bfq, the periodic refresh. CYd and cqA work as a pair: CYd records hhB and
 * sets SW.B5D, and bfq calls cqA to reset them once hhB grows too old. Each tab handler first
 * calls ZCA to reset every tab button and panel, then marks its own button and calls js.QfA on one
 * panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class DZC : Fc
{
    /// <summary>
    /// Replaced each time bfp runs. Whether it is an oCb chooses between b0B and C8A and picks the
    /// panel in eEc and P2A, and bfq reads every live value through its NNb, bqi and bqh methods.
    /// </summary>
    private wRb PC;
    private YdA jm;
    private gk AjD;
    private HGb h4B;
    private SDB LI;
    private ohA bcx;
    private js c;
    private readonly int bcy;
    private int Zf;
    /// <summary>
    /// Set to DateTime.Now by CYd each time PC raises AsC. bfq compares it with the current time
    /// and calls cqA once the gap passes its threshold.
    /// </summary>
    private DateTime hhB;
    private readonly int Dab;
    private int jhA;
    private string kiB;
    /// <summary>
    /// Millisecond limit used in bfq: when the clock check is on and YTb differs from the shifted
    /// local time by more than this, PC.GnA is called.
    /// </summary>
    private readonly int tRB;
    /// <summary>
    /// Pm and qm start from constants in the constructor and are overwritten with NNb readings on
    /// each bfq tick.
    /// </summary>
    private double Pm;
    private double qm;
    private double anA;
    /// <summary>
    /// Holds the NNb reading already multiplied by Bhd.cdz, not the raw value.
    /// </summary>
    private double iC;
    /// <summary>
    /// Last value handed to kXA. bfq calls kXA only when the reading differs from this value, and
    /// bfp resets it and calls kXA directly so the refresh after a new PC does not depend on that
    /// comparison.
    /// </summary>
    private double bcz;
    /// <summary>
    /// The date comes from PC's year, month and day readings and the time of day from hz.d9D. It
    /// keeps its previous value, DateTime.MinValue at first, whenever a part fails its lower bound,
    /// so the time label can show that default until a valid reading arrives.
    /// </summary>
    private DateTime YTb;
    /// <summary>
    /// DateTime.Now of the most recent PC.GnA call made by bfq.
    /// </summary>
    private DateTime bda;
    private bool Uc;
    private IContainer gc;
    private neB Qrb;
    private S2B wOA;
    private TableLayoutPanel EGA;
    private neB GAb;
    private S2B EFb;
    private TableLayoutPanel gX;
    private neB bdf;
    private neB pQ;
    private neB CLd;
    private neB bdg;
    private neB zUA;
    private neB MZB;
    private neB iXb;
    private neB bdh;
    private neB j9B;
    private neB RoA;
    private neB JYB;
    private neB GTB;
    private neB qVB;
    private neB bdi;
    private neB bdj;
    private neB eWB;
    private neB bdk;
    private neB bdl;
    private neB Csb;
    private neB bdm;
    private neB bdn;
    private S2B QoB;
    private AhD cLd;
    private neB W4B;
    private dRB bdo;
    private SgB AFc;
    private SgB uO;
    private dRB ntA;
    private TableLayoutPanel ME;
    private S2B LAB;
    private neB bdp;
    private S2B JMB;
    private neB ztB;
    private S2B XMA;
    private SgB hkb;
    private SgB m0;
    private SgB a1d;
    private SgB zx;
    private S2B wNA;
    private SgB Z4b;
    private SgB bdq;
    private dRB pIb;
    private ya q9b;
    private SgB BX;
    private ya qiA;
    private SgB ev;
    private dRB CMB;
    private SgB qCb;
    private SgB cFb;
    private dRB A2D;
    private SgB GjA;
    private SgB CGC;
    private S2B Tu;
    private neB OeA;
    private neB D4A;
    private S2B bdr;
    private SgB bds;
    private dRB sAB;
    private SgB RjB;
    private xy rQA;
    private dRB WIA;
    private SgB W9;
    private SgB YNB;
    private dRB phB;
    private SgB wp;
    private SgB K0B;
    private xy DGC;
    private S2B ZFB;
    private ya xlA;
    private SgB NIb;
    private dRB ikB;
    private SgB TLB;
    private SgB aDe;
    private dRB eTc;
    private SgB VNB;
    private SgB Vb;
    private ya BpC;
    private SgB bdt;
    private ya dSB;
    private SgB ZYA;
    private ya cIC;
    private SgB bdu;
    private ya DH;
    private SgB cAA;
    private ya fFb;
    private SgB KJA;
    private ya e8c;
    private SgB bdv;
    private neB SC;
    private ya VFB;
    private S2B XIB;
    private SgB TsA;
    private SgB iuA;
    private dRB bdw;
    private neB KjA;
    private ya bdx;
    private S2B D6A;
    private neB B8B;
    private dRB WpA;
    private SgB QjB;
    private SgB JPA;
    private dRB bCc;
    private SgB bdy;
    private SgB adD;
    private SgB v2;
    private SgB bdz;
    private dRB wJb;
    private neB C3;
    private ya elD;
    private S2B bea;
    private neB DAc;
    private dRB I7A;
    private SgB SOA;
    private SgB Kjb;
    private dRB rE;
    private SgB tYb;
    private SgB TwB;
    private dRB B7d;
    private SgB zFB;
    private SgB fpB;
    private neB p9B;
    private ya bbe;
    private S2B ShB;
    private neB u2B;
    private dRB vQ;
    private SgB k3;
    private ya lDA;
    private SgB n1A;
    private SgB bef;
    private dRB UYB;
    private SgB vu;
    private SgB WU;
    private dRB Y9B;
    private SgB D5B;
    private SgB DaC;
    private neB wOb;
    private neB OrA;
    private neB EHB;
    private neB beg;
    private neB e9B;
    private neB tEb;
    private SgB beh;
    private S2B SFB;
    private neB FPA;
    private neB CMC;
    private neB IU;
    private neB nPA;
    private S2B vpA;
    private TableLayoutPanel YDA;
    private dRB HeA;
    private SgB vyA;
    private SgB dEC;
    private SgB Oh;
    private dRB bei;
    private SgB FIb;
    private SgB JNA;
    private SgB OpA;
    private SgB bej;
    private SgB VNA;
    private xy h7b;
    private xy uhB;
    private SgB SEb;
    private Panel rzB;
    private CBC SW;
    private S2B eyc;
    private S2B bWA;
    private dRB T1b;
    private SgB qpB;
    private SgB k0A;
    private dRB bek;
    private SgB DtB;
    private SgB jdb;
    private dRB AGb;
    private SgB As;
    private SgB B4A;
    private SgB DEe;
    private dRB bel;
    private SgB bgC;
    private SgB pSB;
    private SgB y0B;
    private dRB tbb;
    private dRB NJb;
    private SgB LLB;
    private SgB TYb;
    private ya wmB;
    private S2B BUb;
    private ya ooB;
    private SgB xQ;
    private dRB peb;
    private SgB egd;
    private SgB bem;
    private SgB t7B;
    private SgB ben;
    private dRB tnB;
    private dRB uu;
    private SgB qbB;
    private SgB Bge;
    private S2B bVd;
    private SgB Afd;
    private SgB QkB;
    private dRB ZQ;
    private S2B clc;
    private dRB rlB;
    private SgB Zwb;
    private SgB Z3A;
    private dRB NaA;
    private SgB DGA;
    private SgB NWA;
    private dRB zIB;
    private SgB k2B;
    private SgB y3B;
    private ya AKc;
    private SgB ygA;
    private S2B FpA;
    private neB oc;
    private ya roB;
    private SgB rib;
    private ya BLc;
    private SgB BXb;
    private ya kTA;
    private SgB NNB;
    private ya bRA;
    private SgB W8B;
    private ya IUB;
    private SgB Bcb;
    private ya B0B;
    private SgB dLd;
    private dRB cpA;
    private SgB c4C;
    private SgB RV;
    private dRB beo;
    private SgB ALb;
    private SgB dQd;
    private neB Cxb;
    private ya lbA;
    private S2B MDA;
    private h2b bep;
    private S2B aLd;
    private neB WHA;
    private SgB FKB;
    private ya TXB;
    private S2B yNB;
    private neB o2b;
    private ya kob;
    private SgB GBb;
    private dRB LsA;
    private SgB beq;
    private SgB ber;
    private dRB Vqb;
    private SgB s6B;
    private SgB Rdb;
    private dRB bes;
    private SgB bbb;
    private dRB O2B;
    private SgB CSB;
    private S2B ClA;
    private SgB zaA;
    private SgB N8b;
    private dRB yKA;
    private SgB UgA;
    private SgB IFB;
    private dRB byb;
    private h2b bet;
    private S2B LB;
    private SgB LQ;
    private SgB f0A;
    private dRB jNb;
    private SgB beu;
    private SgB lmb;
    private dRB eJd;
    private h2b aCC;
    private dRB bBB;
    private SgB siA;
    private SgB bev;
    private ya gwb;
    private SgB CAe;
    private SgB WT;
    private S2B bew;
    private S2B doc;
    private AhD c0B;
    private dRB IOB;
    private SgB lxb;
    private dRB fNb;
    private SgB hAB;
    private neB A6d;
    private h2b bex;
    private h2b drA;
    private h2b Mh;
    private h2b Aqc;
    private S2B l1A;
    private h2b CGe;
    private h2b JsB;
    private S2B HiB;
    private h2b qzb;
    private h2b bey;
    private neB bez;
    private neB zt;
    private S2B DMD;
    private S2B hK;
    private S2B deA;
    private dRB heB;
    private SgB BED;
    private SgB A1b;
    private dRB tbA;
    private SgB B3A;
    private SgB Hkb;
    private S2B FIA;
    private xy Bh;
    private ya rRb;
    private SgB bfa;
    private S2B RSA;
    private dRB a8d;
    private SgB eAB;
    private SgB a9c;
    private dRB bff;
    private dRB eDC;
    private SgB AHe;
    private SgB A4d;
    private SgB bKA;
    private SgB WXA;
    private neB DFC;
    private S2B Ekb;
    private dRB Xxb;
    private SgB nFb;
    private SgB UAc;
    private SgB qf;
    private dRB NRB;
    private dRB vLA;
    private SgB QDA;
    private SgB SlA;
    private SgB hV;
    private dRB AdD;
    private dRB NKA;
    private SgB CdC;
    private SgB pd;
    private SgB Efb;
    private SgB g0b;
    private dRB cfC;
    private SgB ifA;
    private SgB xx;
    private ya V6b;
    private S2B bfg;
    private neB yDA;
    private SgB nDB;
    private SgB EVb;
    private dRB cHC;
    private SgB zbc;
    private SgB od;
    private dRB qaB;
    private dRB UPA;
    private dRB rjA;
    private SgB dWb;
    private SgB KAB;
    private SgB FX;
    private SgB VpA;
    private SgB u7B;
    private dRB cWD;
    private SgB IiB;
    private SgB mfA;
    private neB auB;
    private ya xOB;
    private S2B eRC;
    private neB hKB;
    private ya y5A;
    private SgB XZ;
    private dRB jIA;
    private SgB pJ;
    private dRB bfh;
    private SgB kJA;
    private SgB Ccb;
    private SgB bfi;
    private SgB bfj;
    private dRB etB;
    private S2B FOA;
    private SgB kPA;
    private xy UFb;
    private SgB fCb;
    private SgB meB;
    private SgB LtA;
    private SgB FlB;
    private SgB qDc;
    private neB bPB;
    private neB m7A;
    private neB bfk;
    private neB BwA;
    private neB V2A;
    private neB EAB;
    private neB B5b;
    private neB Bo;
    private neB bfl;
    private neB BBD;
    private neB PjA;
    private neB guB;
    private S2B bfm;
    private neB wNB;
    private S2B M7B;
    private xy Z5B;
    private SgB CZd;
    private SgB Msb;
    private dRB XGB;
    private neB xuB;
    /// <summary>
    /// Stays null until the first call to up stores CZd's initial text.
    /// </summary>
    private string CZdBase;


    public DZC()
    {
        // These four fields take the static Yc members of their types. Ai later subscribes to
        // events on jm and h4B, so those handlers are tied to whatever objects Yc returned here.
        jm = YdA.Yc;
        AjD = gk.Yc;
        h4B = HGb.Yc;
        LI = SDB.Yc;
        bcy = Module.aah<int>(607397605u);
        // hhB and the two time fields start at DateTime.MinValue, so elapsed-time checks against
        // them start out very large.
        hhB = DateTime.MinValue;
        Dab = Module.aaj<int>(1241892953u);
        tRB = Module.aaf<int>(3262074699u);
        Pm = Module.aag<double>(2736269605u);
        qm = Module.aaj<double>(2795259790u);
        YTb = DateTime.MinValue;
        bda = DateTime.MinValue;
        if (!base.DesignMode)
        {
            cuA.GyA(Module.aaf<string>(1873856954u));
        }
        // A failure in gF is passed to Rd.Error and the constructor carries on, so bcx and c are
        // still created afterwards.
        try
        {
            this.gF();
        }
        catch (Exception exception)
        {
            Rd.Error(exception, Module.aaj<string>(3178624049u));
        }
        bcx = new ohA();
        // c receives the design-mode flag, vN and a bool made by comparing a Module constant with
        // zero.
        c = new js(base.DesignMode, vN, Module.aaj<int>(1053044422u) != 0);
    }

    /// <summary>
    /// Set-up that runs only outside design mode. The whole sequence sits in one try, so an
    /// exception stops the remaining steps: later subscriptions, the cqA reset or the initial beg
    /// click may never happen. The exception goes to Rd.Error with the same message key the
    /// constructor uses.
    /// </summary>
    private void Ai(object sender, EventArgs e)
    {
        if (!base.DesignMode)
        {
            try
            {
                // Each numeric dRB gets a CancelEventHandler from iUB, and many controls share one
                // validator. nrA serves LsA, Vqb, bes and phB, while DTD and Mrb cover long lists,
                // so changing one iUB method changes validation on every control bound to it.
                this.IOB.Validating += new CancelEventHandler(this.iUB.ro);
                this.fNb.Validating += new CancelEventHandler(this.iUB.bSC);
                this.LsA.Validating += new CancelEventHandler(this.iUB.nrA);
                this.jNb.Validating += new CancelEventHandler(this.iUB.kLB);
                this.eJd.Validating += new CancelEventHandler(this.iUB.gFA);
                this.yKA.Validating += new CancelEventHandler(this.iUB.d5A);
                this.byb.Validating += new CancelEventHandler(this.iUB.DTD);
                this.Vqb.Validating += new CancelEventHandler(this.iUB.nrA);
                this.O2B.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.bes.Validating += new CancelEventHandler(this.iUB.nrA);
                this.phB.Validating += new CancelEventHandler(this.iUB.nrA);
                this.WIA.Validating += new CancelEventHandler(this.iUB.sob);
                this.sAB.Validating += new CancelEventHandler(this.iUB.DTD);
                this.bCc.Validating += new CancelEventHandler(this.iUB.DTD);
                this.A2D.Validating += new CancelEventHandler(this.iUB.DTD);
                this.wJb.Validating += new CancelEventHandler(this.iUB.d5A);
                this.pIb.Validating += new CancelEventHandler(this.iUB.d5A);
                this.bei.Validating += new CancelEventHandler(this.iUB.d5A);
                this.CMB.Validating += new CancelEventHandler(this.iUB.DTD);
                this.WpA.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.eTc.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.ikB.Validating += new CancelEventHandler(this.iUB.DTD);
                this.UYB.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.vQ.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.Y9B.Validating += new CancelEventHandler(this.iUB.DlD);
                this.bdw.Validating += new CancelEventHandler(this.iUB.DlD);
                this.B7d.Validating += new CancelEventHandler(this.iUB.DTD);
                this.rE.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.I7A.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.vLA.Validating += new CancelEventHandler(this.iUB.DlD);
                this.cfC.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.AdD.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.NRB.Validating += new CancelEventHandler(this.iUB.YcA);
                this.Xxb.Validating += new CancelEventHandler(this.iUB.YcA);
                this.a8d.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.bff.Validating += new CancelEventHandler(this.iUB.YcA);
                this.eDC.Validating += new CancelEventHandler(this.iUB.DTD);
                this.cHC.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.qaB.Validating += new CancelEventHandler(this.iUB.d5A);
                this.rjA.Validating += new CancelEventHandler(this.iUB.DTD);
                this.etB.Validating += new CancelEventHandler(this.iUB.DyA);
                this.UPA.Validating += new CancelEventHandler(this.iUB.DTD);
                this.cWD.Validating += new CancelEventHandler(this.iUB.d5A);
                this.jIA.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.bfh.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.heB.Validating += new CancelEventHandler(this.iUB.DTD);
                this.tbA.Validating += new CancelEventHandler(this.iUB.d5A);
                this.NJb.Validating += new CancelEventHandler(this.iUB.DTD);
                this.AGb.Validating += new CancelEventHandler(this.iUB.DTD);
                this.tbb.Validating += new CancelEventHandler(this.iUB.d5A);
                this.bel.Validating += new CancelEventHandler(this.iUB.d5A);
                this.bek.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.T1b.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.NaA.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.rlB.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.zIB.Validating += new CancelEventHandler(this.iUB.DTD);
                this.uu.Validating += new CancelEventHandler(this.iUB.DTD);
                this.tnB.Validating += new CancelEventHandler(this.iUB.d5A);
                this.peb.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.ZQ.Validating += new CancelEventHandler(this.iUB.DlD);
                this.beo.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.cpA.Validating += new CancelEventHandler(this.iUB.Mrb);
                this.ntA.Validating += new CancelEventHandler(this.iUB.ro);
                this.bdo.Validating += new CancelEventHandler(this.iUB.bSC);
                this.XGB.Validating += new CancelEventHandler(this.iUB.Mrb);
                // bfp creates PC and subscribes CYd before the p.b7B handlers below are attached,
                // so bfq, which reads PC, cannot run from these subscriptions while PC is still
                // unset.
                this.bfp();
                this.up();
                // Each p.b7B event maps to one handler: QGb to bfq, VEb to QQ, zqb to bfn, HuA to
                // LlA, vdb to bfo and mq to xi.
                p.b7B.QGb += new Yr.G6A(this.bfq);
                p.b7B.VEb += new Yr.euC(this.QQ);
                p.b7B.zqb += new Yr.IWB(this.bfn);
                p.b7B.HuA += new Yr.kxb(this.LlA);
                p.b7B.vdb += new Yr.BJD(this.bfo);
                p.b7B.mq += new Yr.Ceb(this.xi);
                // eHb, IX, bfu and KHA are the handlers for the jm and h4B events. These
                // subscriptions are attached only once bfp and up have run.
                this.jm.ecc += new YdA.q0b(this.eHb);
                this.h4B.ug += new HGb.Gv(this.IX);
                this.h4B.icA += new HGb.DsC(this.bfu);
                this.h4B.KvB += new HGb.zQ(this.KHA);
                this.DA();
                this.AnC();
                // Uc is set from a Module constant before cqA runs.
                this.Uc = Module.aaj<int>(1471253540u) != 0;
                // cqA clears SW.B5D and sets the Enabled flags of rzB, bfk, Bo and BwA. These
                // values stay until PC first raises AsC and CYd runs.
                this.cqA();
                // PerformClick raises beg's Click event, so the starting tab state comes from
                // whatever handler is attached to beg. AKc's index is set only after that handler
                // has run.
                this.beg.PerformClick();
                this.AKc.SelectedIndex = Module.aai<int>(3431107061u);
            }
            catch (Exception exception)
            {
                Rd.Error(exception, Module.aaj<string>(3178624049u));
            }
        }
    }

    /// <summary>
    /// Repeats the b0B or C8A choice that ends bfp, using the current PC type, without building a
    /// new PC.
    /// </summary>
    private void bfn()
    {
        if (this.PC is oCb)
        {
            this.b0B();
        }
        else
        {
            this.C8A();
        }
    }

    /// <summary>
    /// Builds a new PC and returns the view to beg's tab. BZC is called directly with
    /// EventArgs.Empty rather than through a click.
    /// </summary>
    private void QQ()
    {
        this.bfp();
        this.BZC(this.beg, EventArgs.Empty);
    }

    /// <summary>
    /// Same as QQ but keeps the current PC: it only reapplies L2's texts and jm call, then returns
    /// to beg's tab.
    /// </summary>
    private void bfo()
    {
        this.L2();
        this.BZC(this.beg, EventArgs.Empty);
    }

    private void LlA()
    {
        this.DA();
    }

    /// <summary>
    /// Refreshes the unit texts and then calls C8A without checking PC's type, unlike bfn and bfp.
    /// </summary>
    private void xi()
    {
        this.up();
        this.C8A();
    }

    /// <summary>
    /// Gets PC from wRb.btc and subscribes CYd to the new instance's AsC event before L2 and ktb
    /// run. The type check then picks b0B or C8A, and bcz is reset last so kXA runs against the new
    /// PC.
    /// </summary>
    private void bfp()
    {
        this.PC = wRb.btc();
        this.PC.AsC += new wRb.bfe(this.CYd);
        this.L2();
        this.ktb();
        if (this.PC is oCb)
        {
            this.b0B();
        }
        else
        {
            this.C8A();
        }
        this.bcz = Module.aag<double>(1750877517u);
        this.kXA();
    }

    /// <summary>
    /// The fUB test sets the captions of Qrb and EHB and calls either jm.cl or jm.y9. Only the
    /// first branch writes p.Q6.x2.tLA, which bfq reads to decide how fCb and m7A are shown when PC
    /// is an oCb; the else branch leaves tLA unchanged.
    /// </summary>
    private void L2()
    {
        if ((int)p.b7B.BId.x2.fUB == Module.aaj<int>(1471253540u))
        {
            p.Q6.x2.tLA = (Module.aaj<int>(1053044422u) != 0);
            this.Qrb.Text = Module.aai<string>(3343474730u);
            this.EHB.Text = Module.aaj<string>(3710430954u);
            this.jm.cl();
        }
        else
        {
            this.Qrb.Text = Module.aah<string>(2997621475u);
            this.EHB.Text = Module.aag<string>(1759028555u);
            this.jm.y9();
        }
    }

    /// <summary>
    /// Each label gets the unit text from a Bhd method. Assigning Text replaces the old value, so
    /// repeated calls from Ai and xi do not pile up text; CZd is the one exception, handled through
    /// CZdBase below.
    /// </summary>
    private void up()
    {
        this.beq.Text = Bhd.qAB();
        this.lmb.Text = Bhd.Ru();
        this.beu.Text = Bhd.Ru();
        this.IFB.Text = Bhd.Ru();
        this.UgA.Text = Bhd.yxb();
        this.s6B.Text = Bhd.AOD();
        this.CSB.Text = Bhd.cei();
        this.bbb.Text = Bhd.cei();
        this.bdy.Text = Bhd.Cy();
        this.GjA.Text = Bhd.Cy();
        this.adD.Text = Bhd.Ru();
        this.Z4b.Text = Bhd.Ru();
        this.Oh.Text = Bhd.Ru();
        this.qCb.Text = Bhd.cei();
        this.QjB.Text = Bhd.cei();
        this.VNB.Text = Bhd.cei();
        this.TLB.Text = Bhd.cei();
        this.vu.Text = Bhd.cei();
        this.k3.Text = Bhd.cei();
        this.D5B.Text = Bhd.eiB();
        this.zFB.Text = Bhd.cei();
        this.tYb.Text = Bhd.DmC();
        this.SOA.Text = Bhd.DmC();
        this.TsA.Text = Bhd.jrB();
        this.CdC.Text = Bhd.eiB();
        this.SlA.Text = Bhd.zzb();
        this.UAc.Text = Bhd.zzb();
        this.ifA.Text = Bhd.DmC();
        this.pd.Text = Bhd.DmC();
        this.qf.Text = Bhd.jrB();
        this.eAB.Text = Bhd.cei();
        this.bKA.Text = Bhd.zzb();
        this.WXA.Text = Bhd.qAB();
        this.od.Text = Bhd.cei();
        this.EVb.Text = Bhd.Ru();
        this.FX.Text = Bhd.Cy();
        this.KAB.Text = Bhd.Cy();
        this.mfA.Text = Bhd.Ru();
        this.BED.Text = Bhd.cei();
        this.Hkb.Text = Bhd.Ru();
        this.kJA.Text = Bhd.cei();
        this.bfi.Text = Bhd.cei();
        this.LLB.Text = Bhd.Cy();
        this.As.Text = Bhd.Cy();
        this.pSB.Text = Bhd.Ru();
        this.B4A.Text = Bhd.Ru();
        this.DtB.Text = Bhd.DmC();
        this.qpB.Text = Bhd.DmC();
        this.DGA.Text = Bhd.cei();
        this.Zwb.Text = Bhd.cei();
        this.k2B.Text = Bhd.eiB();
        this.qbB.Text = Bhd.Cy();
        this.t7B.Text = Bhd.Ru();
        this.egd.Text = Bhd.DmC();
        this.Afd.Text = Bhd.jrB();
        this.ALb.Text = Bhd.cei();
        this.c4C.Text = Bhd.cei();
        this.wp.Text = Bhd.B5C();
        this.W9.Text = Bhd.yxb();
        this.RjB.Text = Bhd.cei();
        // The designer text is kept on the first call, so each call to up, including the one from
        // xi, sets the suffix on that base text.
        if (this.CZdBase == null)
        {
            this.CZdBase = this.CZd.Text;
        }
        this.CZd.Text = this.CZdBase + Bhd.psb();
        // The unit setting is read from p.Q6.I1b.KNA by key. Two recognised values set O4 and NtA
        // on bdw, NKA and ZQ, and any other value leaves those three as they were. bdw and ZQ are
        // also checked by the DlD validator attached in Ai.
        o4B.xD unitSetting = p.Q6.I1b.KNA[Module.aah<string>(2323963419u)];
        if ((int)unitSetting == Module.aag<int>(2319618876u))
        {
            this.bdw.O4 = (dRB.R4b) Module.aaf<int>(1930432564u);
            this.bdw.NtA = Module.aai<int>(638512516u);
            this.NKA.O4 = (dRB.R4b) Module.aaj<int>(2991423511u);
            this.NKA.NtA = Module.aai<int>(638512516u);
            this.ZQ.O4 = (dRB.R4b) Module.aaf<int>(1930432564u);
            this.ZQ.NtA = Module.aaj<int>(2991423511u);
        }
        else if ((int)unitSetting == Module.aag<int>(2769923003u))
        {
            this.bdw.O4 = (dRB.R4b) Module.aaf<int>(4208230273u);
            this.bdw.NtA = Module.aag<int>(3474786297u);
            this.NKA.O4 = (dRB.R4b) Module.aai<int>(1139303433u);
            this.NKA.NtA = Module.aaf<int>(4208230273u);
            this.ZQ.O4 = (dRB.R4b) Module.aag<int>(3474786297u);
            this.ZQ.NtA = Module.aah<int>(1393039758u);
        }
    }

    /// <summary>
    /// Handler for p.b7B.QGb. It reads PC into fields and, only while the form is visible,
    /// refreshes the date, mode and status labels.
    /// </summary>
    private void bfq()
    {
        // BeginInvoke needs a live window, so a disposed form returns before trying to marshal the
        // call.
        if (!base.IsDisposed)
        {
            if (base.InvokeRequired)
            {
                // Posts itself back onto the UI thread and returns; the posted call runs the
                // IsDisposed check again.
                this.BeginInvoke(new Yr.G6A(this.bfq));
            }
            else
            {
                try
                {
                    // All reads use PC as it is at this moment, since bfp can replace it between
                    // ticks.
                    this.Pm = this.PC.NNb(Module.aaj<string>(362822268u));
                    this.qm = this.PC.NNb(Module.aaf<string>(3823000176u));
                    this.anA = this.PC.NNb(Module.aaf<string>(3214842349u));
                    double value = this.PC.NNb(Module.aai<string>(4109856631u));
                    this.iC = value*Bhd.cdz;
                    DateTime simTime = hz.d9D(this.PC.bqi(Module.aai<string>(735623833u)));
                    // The offset is the negated bqi reading. It is only used to build the time
                    // label's hour and minute suffix.
                    int zoneOffset = -this.PC.bqi(Module.aaf<string>(3679761725u));
                    int year = this.PC.bqi(Module.aaf<string>(903326235u));
                    int month = this.PC.bqi(Module.aai<string>(3451729375u));
                    int day = this.PC.bqi(Module.aaj<string>(365479681u));
                    // YTb is rebuilt only when year and month pass one lower bound and day passes
                    // another. If any part fails, YTb keeps its old value and the clock comparison
                    // below is skipped for this tick.
                    if ((year > Module.aag<int>(1750877517u)) && (month > Module.aag<int>(1750877517u)))
                    {
                        if (day > Module.aai<int>(3431107061u))
                        {
                            this.YTb = new DateTime(year, month, day, simTime.Hour, simTime.Minute, simTime.Second);
                            if (p.Q6.x2.elt)
                            {
                                // Example: with ZSA = 2, local time 08:00:00 becomes 10:00:00. If
                                // YTb is 10:00:05 the difference is 5000 ms, and GnA runs only
                                // when tRB is below 5000.
                                DateTime localTime = DateTime.Now.AddHours((double)p.Q6.x2.ZSA);
                                double difference = Math.Abs((this.YTb - localTime).TotalMilliseconds);
                                if (difference > this.tRB)
                                {
                                    Rd.Debug<double, int, DateTime>(Module.aaf<string>(1685210601u), difference, this.tRB, localTime);
                                    this.PC.GnA(localTime);
                                    this.bda = DateTime.Now;
                                }
                            }
                        }
                    }
                    // The fields above are updated even while the form is hidden; the labels below
                    // change only while it is visible.
                    if (this.Visible)
                    {
                        if (this.PC is oCb)
                        {
                            if (p.Q6.x2.tLA)
                            {
                                if (!this.PC.bqh(Module.aai<string>(3760093652u)))
                                {
                                    this.qOB(Module.aai<int>(426361559u) != 0);
                                }
                                if (this.PC.bqh(Module.aaf<string>(733171965u)))
                                {
                                    this.fCb.Text = Module.aaf<string>(1775684453u);
                                    this.fCb.EeA = (SgB.PCc) Module.aai<int>(426361559u);
                                    this.m7A.Enabled = Module.aaf<int>(1431794783u) != 0;
                                }
                                else
                                {
                                    this.fCb.Text = Module.aah<string>(2474785382u);
                                    this.fCb.EeA = (SgB.PCc) Module.aah<int>(3790991200u);
                                    this.m7A.Enabled = Module.aai<int>(3431107061u) != 0;
                                }
                            }
                            else
                            {
                                this.fCb.Text = Module.aaj<string>(251160223u);
                                this.m7A.Enabled = Module.aai<int>(3431107061u) != 0;
                                this.m7A.Enabled = Module.aaf<int>(3686974029u) != 0;
                            }
                        }
                        // Timeout check: once CYd has set SW.B5D, going longer than the threshold
                        // since the last CYd makes cqA set B5D back to null. After that, this
                        // check stays idle until CYd sets B5D again.
                        if (this.SW.B5D != null)
                        {
                            if ((DateTime.Now - this.hhB).TotalSeconds > Module.aaf<double>(1686309962u))
                            {
                                this.cqA();
                            }
                        }
                        // Math.Truncate rounds toward zero, so for a negative offset the hour part
                        // keeps the minus sign. Math.Abs then keeps the minute remainder positive,
                        // so the sign appears only once in the label.
                        double offsetHours = Math.Truncate(zoneOffset / Module.aai<double>(1046872969u));
                        double offsetMinutes = Math.Abs(zoneOffset - (offsetHours*Module.aai<double>(1046872969u)));
                        this.a1d.Text = this.YTb.ToShortDateString() + Module.aaj<string>(4039086699u) + this.YTb.ToLongTimeString() + Module.aah<string>(412759719u) + offsetHours.ToString(Module.aaj<string>(2645373802u)) + Module.aah<string>(3213850498u) + offsetMinutes.ToString(Module.aai<string>(2393382855u));
                        // kXA runs only when this reading changes from the value stored in bcz.
                        double currentValue = this.PC.NNb(Module.aaf<string>(3988473955u));
                        if (currentValue != this.bcz)
                        {
                            this.bcz = currentValue;
                            this.kXA();
                        }
                        if (this.PC is oCb)
                        {
                            double reading = this.PC.NNb(Module.aaf<string>(1560293257u));
                            // A NaN reading is replaced by a constant before formatting, so meB
                            // shows a number rather than NaN.
                            if (double.IsNaN(reading))
                            {
                                reading = Module.aaj<double>(1053044422u);
                            }
                            this.meB.Text = reading.ToString(Module.aaf<string>(2414465900u));
                        }
                        // wNB gets one EeA value when PC.Hg matches the constant or simFlag is
                        // set, and the other value otherwise.
                        bool simFlag = this.PC.bqh(Module.aaf<string>(2342177623u));
                        if (((this.PC.Hg ? 1 : 0) == Module.aah<int>(2657716994u)) | simFlag)
                        {
                            this.wNB.EeA = (neB.xn) Module.aai<int>(3431107061u);
                        }
                        else
                        {
                            this.wNB.EeA = (neB.xn) Module.aai<int>(426361559u);
                        }
                        // The NNb reading is cast to float before Bhd.ZaB formats it for hkb.
                        float displayValue = (float)this.PC.NNb(Module.aah<string>(3736686591u));
                        this.hkb.Text = Bhd.ZaB(displayValue, Module.aag<int>(2846826322u), Module.aah<int>(2613915984u) != 0, Module.aag<int>(1750877517u) != 0);
                    }
                }
                catch (Exception exception)
                {
                    Rd.Error(exception, Module.aah<string>(706396531u));
                }
            }
        }
    }

    /// <summary>
    /// Resets seven tab buttons to fixed EeA values and calls js.lKB on twelve panels. Every tab
    /// handler calls this first, then sets its own button and calls js.QfA on one panel. A new tab
    /// panel must be added here, or it keeps whatever state the last handler left.
    /// </summary>
    private void ZCA()
    {
        this.beg.EeA = (neB.xn) Module.aaf<int>(3686974029u);
        this.Qrb.EeA = (neB.xn) Module.aah<int>(2657716994u);
        this.bdp.EeA = (neB.xn) Module.aai<int>(3431107061u);
        this.EHB.EeA = (neB.xn) Module.aah<int>(2657716994u);
        this.GAb.EeA = (neB.xn) Module.aaj<int>(1053044422u);
        this.OrA.EeA = (neB.xn) Module.aaj<int>(1053044422u);
        this.nPA.EeA = (neB.xn) Module.aaj<int>(1053044422u);
        js.lKB(this.SFB);
        js.lKB(this.wOA);
        js.lKB(this.LAB);
        js.lKB(this.Tu);
        js.lKB(this.FOA);
        js.lKB(this.MDA);
        js.lKB(this.EFb);
        js.lKB(this.aLd);
        js.lKB(this.wNA);
        js.lKB(this.hK);
        js.lKB(this.eyc);
        js.lKB(this.vpA);
    }

    /// <summary>
    /// The handler for beg's tab. QQ and bfo also call it directly to return to this tab.
    /// </summary>
    private void BZC(object sender, EventArgs e)
    {
        this.ZCA();
        this.beg.EeA = (neB.xn) Module.aah<int>(2613915984u);
        js.QfA(this.SFB);
    }

    /// <summary>
    /// Picks MDA when fUB equals the constant and wOA otherwise.
    /// </summary>
    private void rxB(object sender, EventArgs e)
    {
        this.ZCA();
        this.Qrb.EeA = (neB.xn) Module.aag<int>(1342107303u);
        if ((int)p.b7B.BId.x2.fUB == Module.aai<int>(426361559u))
        {
            js.QfA(this.MDA);
        }
        else
        {
            js.QfA(this.wOA);
        }
    }

    private void vWA(object sender, EventArgs e)
    {
        this.ZCA();
        this.bdp.EeA = (neB.xn) Module.aaj<int>(1471253540u);
        js.QfA(this.LAB);
    }

    private void Il(object sender, EventArgs e)
    {
        this.ZCA();
        this.GAb.EeA = (neB.xn) Module.aag<int>(1342107303u);
        js.QfA(this.EFb);
    }

    /// <summary>
    /// The PC type takes priority: an oCb always gets FOA whatever fUB is. Otherwise fUB chooses
    /// between aLd and Tu.
    /// </summary>
    private void eEc(object sender, EventArgs e)
    {
        this.ZCA();
        this.EHB.EeA = (neB.xn) Module.aaf<int>(1431794783u);
        if (this.PC is oCb)
        {
            js.QfA(this.FOA);
        }
        else if ((int)p.b7B.BId.x2.fUB == Module.aaj<int>(1471253540u))
        {
            js.QfA(this.aLd);
        }
        else
        {
            js.QfA(this.Tu);
        }
    }

    /// <summary>
    /// An oCb gets hK. Otherwise state 0 gets wNA, and the matching constant gets eyc, with
    /// lV(null) called only while wmB has no items, so the list is filled on first showing and not
    /// reloaded after. Any other state leaves every panel as ZCA left it.
    /// </summary>
    private void P2A(object sender, EventArgs e)
    {
        Dw.oWb state;
        this.ZCA();
        this.OrA.EeA = (neB.xn) Module.aaj<int>(1471253540u);
        if (this.PC is oCb)
        {
            js.QfA(this.hK);
        }
        else
        {
            state = p.b7B.BId.x2.fUB;
            if ((int)state == 0)
            {
                js.QfA(this.wNA);
            }
            else if ((int)state == Module.aaf<int>(1431794783u))
            {
                js.QfA(this.eyc);
                if (this.wmB.Items.Count == 0)
                {
                    this.lV(null);
                }
            }
        }
    }

    /// <summary>
    /// Always shows vpA; there is no choice by PC type or fUB here.
    /// </summary>
    private void hZB(object sender, EventArgs e)
    {
        this.ZCA();
        this.nPA.EeA = (neB.xn) Module.aaf<int>(1431794783u);
        js.QfA(this.vpA);
    }

    /// <summary>
    /// Handler for PC's AsC event, which can arrive from another thread. The bool is packed into an
    /// object array so BeginInvoke can replay the call on the UI thread.
    /// </summary>
    private void CYd(bool available)
    {
        if (base.InvokeRequired)
        {
            wRb.bfe callback = new wRb.bfe(this.CYd);
            object[] args = new object[Module.aaf<int>(1431794783u)];
            args[Module.aah<int>(2657716994u)] = available;
            this.BeginInvoke(callback, args);
        }
        else
        {
            // Each call refreshes hhB, the timestamp bfq's timeout reads, and sets the four
            // controls whose Enabled flags cqA also sets. SW.B5D takes p.b7B.NCc only when
            // available is true; otherwise it keeps its current value.
            this.hhB = DateTime.Now;
            this.rzB.Enabled = Module.aai<int>(426361559u) != 0;
            this.bfk.Enabled = Module.aaf<int>(1431794783u) != 0;
            this.Bo.Enabled = Module.aah<int>(2613915984u) != 0;
            this.BwA.Enabled = Module.aaf<int>(1431794783u) != 0;
            if (available)
            {
                this.SW.B5D = p.b7B.NCc;
            }
        }
    }

    /// <summary>
    /// Counterpart of CYd. It sets SW.B5D to null, calls SW.GJ with a Module string and sets the
    /// Enabled flags of the same four controls from constants. It is called once from Ai and again
    /// by bfq whenever the hhB timeout passes.
    /// </summary>
    private void cqA()
    {
        this.SW.B5D = null;
        this.SW.GJ(Module.aah<string>(8356398u));
        this.rzB.Enabled = Module.aai<int>(3431107061u) != 0;
        this.bfk.Enabled = Module.aai<int>(3431107061u) != 0;
        this.Bo.Enabled = Module.aai<int>(3431107061u) != 0;
        this.BwA.Enabled = Module.aag<int>(1750877517u) != 0;
    }
}
