/*
 * Windows Forms window derived from BaseForm whose fields are mostly controls, plus a few shared
 * service instances and numeric and date state. The constructor first assigns those shared
 * instances and the default values, then builds the controls in InitializeComponent, and last
 * creates a bb cache and a ControlHelper. OnFormLoad skips all work in design mode. Otherwise it
 * attaches hm Validating handlers to the QueryBox inputs, runs setup methods, subscribes handlers
 * to events on kC.cXA, OYB, Wp and PHA, fills four date and time boxes, and finally clicks wn from
 * code. Both the constructor and OnFormLoad log any exception instead of letting it escape.
 */
using NLog;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Timers;
using System.Windows.Forms;

internal partial class LookupConstants : BaseForm
{
    /// <summary>
    /// Declared as iIc, the same type whose nested delegate iIc.wZ is used for the OYB.Gu
    /// subscription in OnFormLoad; nothing in the constructor or OnFormLoad assigns it, so it stays
    /// null there.
    /// </summary>
    private iIc me;

    /// <summary>
    /// Taken from the static co.esl in the constructor before the controls are built; OnFormLoad
    /// subscribes BpD to its CW event and Ov to its Gu event.
    /// </summary>
    private readonly co OYB;

    /// <summary>
    /// Taken once from the static lxA.ewn in the constructor and readonly afterwards; neither the
    /// constructor nor OnFormLoad uses it further.
    /// </summary>
    private readonly lxA hSb;

    /// <summary>
    /// Taken from CmD.esf in the constructor; OnFormLoad attaches three handlers to it (cal, KDA,
    /// OE), each through a different CmD delegate type.
    /// </summary>
    private readonly CmD Wp;

    /// <summary>
    /// Taken from vWb.euj in the constructor; OnFormLoad subscribes Sp to its Xeb event, which
    /// takes no arguments.
    /// </summary>
    private readonly vWb PHA;

    /// <summary>
    /// Taken from MessageBoxes.ery in the constructor and held readonly for the form's lifetime.
    /// </summary>
    private readonly MessageBoxes bya;

    /// <summary>
    /// Not readonly, unlike the service fields above, so it can be replaced later; the constructor
    /// sets it only after InitializeComponent has run or failed.
    /// </summary>
    private bb settingsCache;

    /// <summary>
    /// Readonly helper built as the constructor's last step, so it is not yet available while
    /// InitializeComponent runs.
    /// </summary>
    private readonly ControlHelper inputModeSetup;

    private int QCA;

    /// <summary>
    /// Starts as DateTime.MinValue, set explicitly in the constructor alongside startOffset.
    /// </summary>
    private DateTime startDate;

    private int count;

    private string title;

    /// <summary>
    /// Initialised to 50.0 in the constructor; the other double fields besides OaA keep their
    /// default of 0.0.
    /// </summary>
    private double ml;

    /// <summary>
    /// Initialised to 1.3898 in the constructor.
    /// </summary>
    private double OaA;

    private double fWb;

    private double b6b;

    private double xNA;

    /// <summary>
    /// Starts as DateTimeOffset.MinValue, set in the constructor together with startDate.
    /// </summary>
    private DateTimeOffset startOffset;

    private TypeNode iPd;

    private gy.QJA LCb;

    private TypeNode kXC;

    private gy.QJA AAd;

    private bool o2A;

    private bool F1C;

    /// <summary>
    /// OnFormLoad sets this to false just before calling Rxb, after all subscriptions and initial
    /// texts are in place.
    /// </summary>
    private bool xpA;

    private ActionButton UyB;

    private LookupMode KCc;

    /// <summary>
    /// Container field of the kind the Windows Forms designer uses for components created in
    /// InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private ActionButton mPc;

    private GroupBox DHA;

    private System.Windows.Forms.TableLayoutPanel IcC;

    private ActionButton eSc;

    private GroupBox BBC;

    private System.Windows.Forms.TableLayoutPanel FdC;

    private ActionButton A9C;

    private ActionButton kFB;

    private ActionButton gM;

    private ActionButton byf;

    private ActionButton y1b;

    private ActionButton eHb;

    private ActionButton elb;

    private ActionButton F7A;

    private ActionButton E1c;

    private ActionButton Dic;

    private ActionButton b3D;

    private ActionButton YVA;

    private ActionButton zib;

    private ActionButton v5b;

    private ActionButton nh;

    private ActionButton BEd;

    private ActionButton LeD;

    private ActionButton pkA;

    private ActionButton J9c;

    private ActionButton sac;

    private ActionButton J9B;

    private GroupBox byg;

    private ActionButton h8;

    /// <summary>
    /// Shares the hm.tgA validator with C4C and receives today's date text from Mp.DBC during load;
    /// its flag comes from Module1.FetchHidden rather than FetchExtra.
    /// </summary>
    private QueryBox hrC;

    private Label mXb;

    private Label nP;

    /// <summary>
    /// Shares the hm.cjm validator with bzz and is filled with Mp.ecA output for the current time
    /// during load.
    /// </summary>
    private QueryBox byh;

    private System.Windows.Forms.TableLayoutPanel FVb;

    private GroupBox W2B;

    private ActionButton hcB;

    private GroupBox buc;

    private ActionButton KwD;

    private GroupBox JSB;

    private Label oG;

    private Label mYB;

    private Label dwd;

    private Label f5D;

    private GroupBox xsA;

    private Label h6B;

    private Label DyB;

    private QueryBox BKc;

    private Lpc Vcc;

    private Label fI;

    private Lpc G9d;

    private Label Nwb;

    private QueryBox byi;

    private Label byj;

    private Label byk;

    private QueryBox PK;

    private Label BZD;

    private Label BQd;

    private GroupBox PuA;

    private ActionButton cqA;

    private ActionButton pyB;

    private GroupBox bxC;

    private Label czC;

    private QueryBox a9D;

    private Label byl;

    private CheckBox RcB;

    private QueryBox Hfe;

    private Label ldB;

    private Label vVB;

    private QueryBox eAC;

    private Label bEA;

    private Label lqD;

    private CheckBox ZSA;

    private GroupBox bym;

    private Lpc QA;

    private Label qKB;

    private QueryBox VRA;

    private Label byn;

    private Label nT;

    private QueryBox j5d;

    private Label ARb;

    private Label byo;

    private Lpc U4B;

    private Label Kyd;

    private Lpc CLb;

    private Label XIB;

    private Lpc B9c;

    private Label HGB;

    private Lpc lIc;

    private Label IWA;

    private Lpc Che;

    private Label scc;

    private Lpc JYC;

    private Label mw;

    private ActionButton CFe;

    private Lpc uQb;

    private GroupBox QgB;

    private Label sY;

    private Label isc;

    private QueryBox epc;

    private ActionButton VXA;

    private Lpc amD;

    private GroupBox tOA;

    private ActionButton HuC;

    private QueryBox EDd;

    private Label Prb;

    private Label Se;

    private QueryBox kyc;

    private Label JLb;

    private Label FbD;

    private Label d9B;

    private Label dH;

    private QueryBox Rjb;

    private ActionButton byp;

    private Lpc lEd;

    private GroupBox FUA;

    private ActionButton IY;

    private QueryBox rN;

    private Label G7b;

    private Label kAb;

    private QueryBox UaA;

    private Label FcD;

    private Label gaD;

    private QueryBox byq;

    private Label IaB;

    private Label Zjb;

    private ActionButton bVb;

    private Lpc byr;

    private GroupBox oUB;

    private ActionButton heb;

    private QueryBox ey;

    private Label e6D;

    private Lpc lIB;

    private Label J6c;

    private Label oS;

    private QueryBox cXC;

    private Label iTB;

    private Label zAb;

    private QueryBox XTB;

    private Label zrA;

    private Label h2b;

    private ActionButton Lgc;

    private ActionButton Xr;

    private ActionButton LUA;

    /// <summary>
    /// OnFormLoad clicks this button from code as its final step, so its Click handler runs once
    /// every load without user input.
    /// </summary>
    private ActionButton wn;

    private ActionButton Rl;

    private ActionButton ACD;

    private Label bYd;

    private GroupBox bys;

    private ActionButton byt;

    private ActionButton hFc;

    private ActionButton vNb;

    private ActionButton YTb;

    private GroupBox bX;

    private System.Windows.Forms.TableLayoutPanel VjB;

    private QueryBox K7D;

    private Label byu;

    private Label RaB;

    private Label hQD;

    private QueryBox Byc;

    private Label FjC;

    private Label Iwc;

    private Label ZgB;

    private Label bED;

    private Label vOB;

    private CheckBox ebB;

    private CheckBox y7b;

    private Label Icc;

    private GroupControl l;

    private WlA fy;

    private GroupBox NhA;

    private GroupBox gYb;

    private QueryBox ndB;

    private Label HgA;

    private Label o2B;

    private QueryBox iID;

    private Label EKc;

    private Label byv;

    private QueryBox A6C;

    private Label B4B;

    private Label aYB;

    private Label CWC;

    private QueryBox iPA;

    private Label zBB;

    private Label tOB;

    private Label PxA;

    private QueryBox byw;

    private QueryBox LhC;

    private Label NdB;

    private Label iDb;

    private Lpc gEC;

    private GroupBox N6A;

    private Lpc g5A;

    private Label eTC;

    private QueryBox Nv;

    private Label ZcA;

    private Label GqC;

    private Label ipc;

    private Label gNc;

    private QueryBox Bxd;

    private QueryBox UR;

    private Label fS;

    private Label sj;

    private GroupBox JQA;

    private Label VVb;

    private Label zwb;

    private QueryBox KBe;

    private GroupBox QH;

    private QueryBox byx;

    private Label JND;

    private Label QiB;

    private QueryBox kgb;

    private Label bjB;

    private Label nFB;

    private QueryBox fkB;

    private Label S2b;

    private Label aT;

    private Lpc RXA;

    private Label CwB;

    private GroupBox SCB;

    private ActionButton ExB;

    private Lpc byy;

    private Label Hvc;

    private Lpc lvB;

    private Label WVA;

    private Lpc jFD;

    private Label I2b;

    private Lpc G7A;

    private Label BTB;

    private Lpc EAC;

    private Label JvD;

    private Lpc tAc;

    private Label hsc;

    private QueryBox byz;

    private Label Xe;

    private Label L1;

    private QueryBox t1B;

    private Label wab;

    private Label FSD;

    private ActionButton lXb;

    private Lpc mcD;

    private GroupBox bza;

    private OptionCheckBox i0b;

    private GroupBox mzd;

    private ActionButton Wcc;

    private Label ACd;

    private Lpc JGD;

    private GroupBox kjD;

    private ActionButton grC;

    private Lpc krc;

    private Label QAc;

    private QueryBox SWB;

    private Label FQC;

    private Label K6B;

    private QueryBox aHd;

    private Label bze;

    private Label bzf;

    private QueryBox NlA;

    private Label EC;

    private QueryBox cvD;

    private Label gUB;

    private GroupBox dwC;

    private Label gm;

    private Label ktB;

    private QueryBox KgA;

    private Label bGb;

    private Label kWA;

    private QueryBox qyA;

    private OptionCheckBox gMB;

    private GroupBox ISC;

    private Label bmA;

    private Label eid;

    private OptionCheckBox XCA;

    private QueryBox XdB;

    private Label hhB;

    private Label unB;

    private Lpc fOC;

    private Label eKc;

    private Label oCc;

    private GroupBox XBb;

    private GroupBox kxC;

    private ActionButton opA;

    private OptionCheckBox BrC;

    private OptionCheckBox mbC;

    private OptionCheckBox pBb;

    private OptionCheckBox BVC;

    private GroupBox IXb;

    private OptionCheckBox zBc;

    private OptionCheckBox ctd;

    private GroupBox zKA;

    private OptionCheckBox bzg;

    private OptionCheckBox Zt;

    private ActionButton GWA;

    private ActionButton LSd;

    private GroupBox jgB;

    private GroupBox bmc;

    private GroupBox tyA;

    private QueryBox rXB;

    private Label I6b;

    private Label goc;

    private QueryBox kJB;

    private Label H6A;

    private Label a1D;

    private GroupBox B5c;

    private CheckBox ivd;

    private Lpc Mbc;

    private Label EW;

    private GroupBox ZFA;

    private QueryBox bzh;

    private Label b0A;

    private Label lE;

    private QueryBox kvD;

    private QueryBox N9A;

    private Label EeB;

    private Label ibb;

    private Label h9D;

    private Label UB;

    private ActionButton FqA;

    private GroupBox mjd;

    private QueryBox FAA;

    private Label Nn;

    private Label e6B;

    private Label k4b;

    private QueryBox gJA;

    private QueryBox lZB;

    private Label bQb;

    private Label lcD;

    private Label bzi;

    private QueryBox r3b;

    private QueryBox WNb;

    private Label YLA;

    private Label Ilb;

    private Label bzj;

    private Label lXc;

    private QueryBox bzk;

    private Label heA;

    private Label i9c;

    private Lpc SjA;

    private GroupBox pWA;

    private ActionButton HwD;

    private Label ybB;

    private Label j3C;

    private QueryBox Pnb;

    private Label bzl;

    private Label lKD;

    private QueryBox qrb;

    private QueryBox Qnb;

    private QueryBox N4A;

    private Label keC;

    private Label bCD;

    private Label bzm;

    private Label oob;

    private Label FgB;

    private QueryBox fiB;

    private Label kTC;

    private Label dHd;

    private ActionButton v6B;

    private Lpc ksD;

    private GroupBox dLd;

    private ActionButton E5c;

    private Lpc Rib;

    private Label lCB;

    private QueryBox rVB;

    private Label aFd;

    private QueryBox IB;

    private Label xpb;

    private Label BYc;

    private Label vz;

    private Label IFc;

    private QueryBox eQD;

    private GroupBox kee;

    private Label bzn;

    private CheckBox Lbe;

    private Label Tk;

    private Label m9B;

    private Label xXA;

    private Label kGC;

    private Label kHB;

    private ActionButton Yz;

    private ActionButton ZVA;

    private ActionButton K9c;

    private ActionButton GjC;

    private ActionButton bzo;

    private ActionButton a0c;

    private ActionButton VFB;

    private ActionButton Efb;

    private ActionButton p8A;

    private ActionButton deD;

    private ActionButton Btd;

    private ActionButton bzp;

    private GroupBox cFA;

    private ActionButton SqB;

    private GroupBox CQb;

    private CheckBox dqC;

    private Label sgb;

    private Label uMB;

    private QueryBox lAD;

    private ActionButton mSb;

    private ActionButton bzq;

    private ActionButton fKB;

    private ActionButton mjc;

    private ActionButton c9c;

    private GroupBox dn;

    private qdB N4B;

    private ActionButton bzr;

    private Label eNA;

    private QueryBox HIc;

    private Label qO;

    private Label dpC;

    private Lpc bzs;

    private QueryBox HNd;

    private Label uHb;

    private Label chd;

    private Label kWB;

    private Label a2A;

    private QueryBox ZZ;

    private Label KEe;

    private QueryBox sbA;

    private Label kYC;

    private Label bzt;

    private Label csD;

    private Label d2c;

    private QueryBox IA;

    private QueryBox b2C;

    private Label AQC;

    private Label lWc;

    private ActionButton bjd;

    private qdB wac;

    private ActionButton tbA;

    private Label fD;

    private QueryBox aSc;

    private Label KYC;

    private Label feb;

    private Lpc keb;

    private QueryBox j4A;

    private Label ecb;

    private Label sv;

    private Label CXc;

    private Label ZrA;

    private QueryBox bzu;

    private Label XL;

    private QueryBox uUB;

    private Label Cn;

    private Label B0c;

    private Label bsb;

    private Label wHA;

    private QueryBox bzv;

    private QueryBox DRc;

    private Label X1b;

    private Label HpD;

    private ActionButton lxD;

    private GroupBox gNA;

    private QueryBox oGb;

    private Label dbD;

    private Label GmB;

    private Label z3B;

    private Label wdA;

    private QueryBox Rab;

    private Label xBb;

    private Label jeA;

    private QueryBox bzw;

    private Label Zi;

    private Label xdB;

    private QueryBox PGA;

    private Label bzx;

    private Label hob;

    private Label GzB;

    private Label CWb;

    private QueryBox YDB;

    private QueryBox EJ;

    private Label xLA;

    private Label Sdc;

    private ActionButton And;

    /// <summary>
    /// OnFormLoad sets fhw on this control to 0.
    /// </summary>
    private Lpc dcb;

    /// <summary>
    /// OnFormLoad sets fhw on this control to 500, while dcb gets 0.
    /// </summary>
    private Lpc LS;

    private ActionButton hK;

    private Lpc qsA;

    private GroupControl GsA;

    private GroupControl S4A;

    private Label dDc;

    private ActionButton Bmd;

    private GroupBox lvA;

    private ActionButton Iod;

    private QueryBox HLd;

    private Label pYA;

    private Label hAb;

    private QueryBox JJd;

    private Label jsB;

    private Label bzy;

    private OOB v7A;

    private ActionButton hxC;

    private ActionButton wNb;

    private ActionButton Kad;

    private ActionButton abB;

    /// <summary>
    /// Gets the hm.tgA validator and a date text from Mp.DBC built from DateTime.Today; its flag
    /// comes from Module1.FetchExtra.
    /// </summary>
    private QueryBox C4C;

    /// <summary>
    /// Gets the hm.cjm validator and a time text from Mp.ecA built from DateTime.Now with false.
    /// </summary>
    private QueryBox bzz;

    private Label tVb;

    private Label OJA;

    private ActionButton axB;

    private Label GEd;

    private Label Aid;

    private GroupBox q8B;

    private ActionButton vJB;

    private ActionButton XH;

    private ActionButton JAb;

    private Label c3A;

    private Label JiD;

    private Label IqB;

    private Label caa;

    /// <summary>
    /// The constructor only prepares state. Event wiring and the initial control values come later
    /// in OnFormLoad, so code that runs between construction and load sees no subscriptions.
    /// </summary>
    public LookupConstants()
    {
        // These singletons and defaults are assigned before InitializeComponent. They therefore
        // hold values even if building the controls throws below.
        OYB = co.esl;
        hSb = lxA.ewn;
        Wp = CmD.esf;
        PHA = vWb.euj;
        bya = MessageBoxes.ery;
        startDate = DateTime.MinValue;
        ml = 50.0;
        OaA = 1.3898;
        startOffset = DateTimeOffset.MinValue;
        // al.xz runs only when DesignMode reports false, so this call does not happen while the
        // form is hosted in the designer.
        if (!this.DesignMode)
        {
            al.xz("iFlightControl application");
        }
        // A failure in InitializeComponent is logged and swallowed, so construction still
        // finishes. Any control field not reached before the throw keeps its default null, and
        // later code that touches it would throw.
        try
        {
            InitializeComponent();
        }
        catch (Exception ex)
        {
            // Logs through bkw with the same message OnFormLoad uses, so the log text alone does
            // not tell which of the two steps failed.
            bkw.Error(ex, "Could not initialize Window");
        }
        settingsCache = new bb();
        // The DesignMode flag read here is passed into the helper along with bf and false; it is
        // created last, after the controls exist or have failed to build.
        inputModeSetup = new ControlHelper(this.DesignMode, bf, false);
    }

    /// <summary>
    /// Signature matches an EventHandler. Every step runs inside one try block, so the first
    /// exception skips all remaining steps, including the final click on wn.
    /// </summary>
    private void OnFormLoad(object b, EventArgs c)
    {
        // Returning early in design mode keeps the designer from attaching validators and
        // subscribing to the shared service events.
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            // Each QueryBox gets a CancelEventHandler from hm. Setting Cancel on the
            // CancelEventArgs in such a handler keeps focus in the box. Several handlers are
            // shared by many boxes: fNA, MSB and hpb are each reused across a dozen or more
            // inputs, and NjB covers SWB, aHd, NlA and eAC. C4C/hrC and bzz/byh form matching
            // pairs with the same handlers.
            C4C.Validating += new CancelEventHandler(hm.tgA);
            bzz.Validating += new CancelEventHandler(hm.cjm);
            SWB.Validating += new CancelEventHandler(hm.NjB);
            KgA.Validating += new CancelEventHandler(hm.hpb);
            qyA.Validating += new CancelEventHandler(hm.fNA);
            aHd.Validating += new CancelEventHandler(hm.NjB);
            cvD.Validating += new CancelEventHandler(hm.MSB);
            NlA.Validating += new CancelEventHandler(hm.NjB);
            eAC.Validating += new CancelEventHandler(hm.NjB);
            Hfe.Validating += new CancelEventHandler(hm.fFb);
            a9D.Validating += new CancelEventHandler(hm.fNA);
            JJd.Validating += new CancelEventHandler(hm.fNA);
            kyc.Validating += new CancelEventHandler(hm.fNA);
            PK.Validating += new CancelEventHandler(hm.fNA);
            Rjb.Validating += new CancelEventHandler(hm.hpb);
            BKc.Validating += new CancelEventHandler(hm.hpb);
            Byc.Validating += new CancelEventHandler(hm.hpb);
            byi.Validating += new CancelEventHandler(hm.fNA);
            EDd.Validating += new CancelEventHandler(hm.MSB);
            j5d.Validating += new CancelEventHandler(hm.MSB);
            VRA.Validating += new CancelEventHandler(hm.fNA);
            cXC.Validating += new CancelEventHandler(hm.MSB);
            ey.Validating += new CancelEventHandler(hm.MSB);
            byq.Validating += new CancelEventHandler(hm.fNA);
            UaA.Validating += new CancelEventHandler(hm.MSB);
            rN.Validating += new CancelEventHandler(hm.MSB);
            YDB.Validating += new CancelEventHandler(hm.hpb);
            EJ.Validating += new CancelEventHandler(hm.fNA);
            PGA.Validating += new CancelEventHandler(hm.fNA);
            Rab.Validating += new CancelEventHandler(hm.MSB);
            bzv.Validating += new CancelEventHandler(hm.hpb);
            DRc.Validating += new CancelEventHandler(hm.fNA);
            uUB.Validating += new CancelEventHandler(hm.fNA);
            aSc.Validating += new CancelEventHandler(hm.MSB);
            bzu.Validating += new CancelEventHandler(hm.MSB);
            IA.Validating += new CancelEventHandler(hm.hpb);
            b2C.Validating += new CancelEventHandler(hm.fNA);
            sbA.Validating += new CancelEventHandler(hm.fNA);
            HIc.Validating += new CancelEventHandler(hm.MSB);
            ZZ.Validating += new CancelEventHandler(hm.MSB);
            bzk.Validating += new CancelEventHandler(hm.MSB);
            r3b.Validating += new CancelEventHandler(hm.MSB);
            // gJA, FAA and kvD are the only boxes wired to hm.NpA.
            gJA.Validating += new CancelEventHandler(hm.NpA);
            FAA.Validating += new CancelEventHandler(hm.NpA);
            bzh.Validating += new CancelEventHandler(hm.MSB);
            kvD.Validating += new CancelEventHandler(hm.NpA);
            N9A.Validating += new CancelEventHandler(hm.fNA);
            Pnb.Validating += new CancelEventHandler(hm.MSB);
            qrb.Validating += new CancelEventHandler(hm.hpb);
            N4A.Validating += new CancelEventHandler(hm.fNA);
            // eQD is the only box wired to hm.e9b.
            eQD.Validating += new CancelEventHandler(hm.e9b);
            Qnb.Validating += new CancelEventHandler(hm.fNA);
            fiB.Validating += new CancelEventHandler(hm.hpb);
            rVB.Validating += new CancelEventHandler(hm.MSB);
            IB.Validating += new CancelEventHandler(hm.MSB);
            rXB.Validating += new CancelEventHandler(hm.fNA);
            kJB.Validating += new CancelEventHandler(hm.hpb);
            LhC.Validating += new CancelEventHandler(hm.fNA);
            A6C.Validating += new CancelEventHandler(hm.fNA);
            byw.Validating += new CancelEventHandler(hm.hpb);
            iPA.Validating += new CancelEventHandler(hm.hpb);
            iID.Validating += new CancelEventHandler(hm.MSB);
            ndB.Validating += new CancelEventHandler(hm.MSB);
            kgb.Validating += new CancelEventHandler(hm.MSB);
            byx.Validating += new CancelEventHandler(hm.MSB);
            UR.Validating += new CancelEventHandler(hm.fNA);
            Bxd.Validating += new CancelEventHandler(hm.hpb);
            Nv.Validating += new CancelEventHandler(hm.MSB);
            t1B.Validating += new CancelEventHandler(hm.MSB);
            byz.Validating += new CancelEventHandler(hm.MSB);
            hrC.Validating += new CancelEventHandler(hm.tgA);
            byh.Validating += new CancelEventHandler(hm.cjm);
            lAD.Validating += new CancelEventHandler(hm.MSB);
            // These four setup calls run after the validators are attached but before any event
            // subscription below. Events raised by kC.cXA, OYB, Wp or PHA while they run therefore
            // do not reach this form's handlers.
            G0b();
            nB();
            eHe();
            lrA();
            // Eight handlers are attached to kC.cXA. Seven use plain Action events, and epr takes
            // the yOA.BAb delegate, so Dpb must match that signature. Because these are +=
            // subscriptions, running this method a second time would attach each handler again,
            // and each would then fire twice.
            kC.cXA.HiC += new Action(YF);
            kC.cXA.Cge += new Action(eD);
            kC.cXA.SB += new Action(FtA);
            kC.cXA.eps += new Action(k3A);
            kC.cXA.JzA += new Action(DwB);
            kC.cXA.epr += new yOA.BAb(Dpb);
            kC.cXA.q0A += new Action(m1C);
            kC.cXA.epw += new Action(dZ);
            // OYB's two events use different delegate types, co.chC for CW and iIc.wZ for Gu, so
            // BpD and Ov have different signatures.
            OYB.CW += new co.chC(BpD);
            OYB.Gu += new iIc.wZ(Ov);
            // Each Wp event has its own delegate type (CmD.JCD, CmD.lyD, CmD.izC), matching the
            // handlers cal, KDA and OE.
            Wp.XOb += new CmD.JCD(cal);
            Wp.F3A += new CmD.lyD(KDA);
            Wp.cqd += new CmD.izC(OE);
            PHA.Xeb += new Action(Sp);
            dcb.fhw = 0;
            LS.fhw = 500;
            // The int from Module1.FetchExtra is turned into a bool by comparing it to zero: 0
            // gives false and any other value, such as 1 or -1, gives true. That bool is passed to
            // Mp.DBC with today's date at midnight.
            C4C.Text = Mp.DBC(DateTime.Today, Module1.FetchExtra<int>(4104903245u) != 0);
            // The time boxes use DateTime.Now with a constant false, so they include the current
            // time of day. The date boxes above use DateTime.Today, which has a zero time part.
            bzz.Text = Mp.ecA(DateTime.Now, false);
            // Same formatting as C4C, but the flag is read through Module1.FetchHidden with its
            // own key, so the two date boxes can be formatted differently.
            hrC.Text = Mp.DBC(DateTime.Today, Module1.FetchHidden<int>(4145325880u) != 0);
            byh.Text = Mp.ecA(DateTime.Now, false);
            // NEA, G4d and iOD run after the four date and time boxes hold their initial text and
            // after all subscriptions exist.
            NEA();
            G4d();
            iOD();
            xpA = false;
            // Rxb runs with xpA already false.
            Rxb();
            // Clicking wn from code is the last step, so its Click handler sees the validators,
            // subscriptions and initial texts set above.
            wn.PerformClick();
        }
        catch (Exception ex)
        {
            // The error is logged and not rethrown. Steps after the failing one never run, while
            // subscriptions made before it stay attached.
            bkw.Error(ex, "Could not initialize Window");
        }
    }
}
