/*
 * Sets up a large themed form in two stages and wires it to shared services. The constructor reads
 * service objects from static accessors into readonly fields. It then runs one setup step, creates
 * the report object and builds the visibility helper. Uac is the second stage, with an
 * event-handler signature. Outside design mode it attaches Validating handlers to most input boxes
 * and runs several setup methods. It then subscribes to events on State.efj, the schedule model,
 * the station directory and the refresh service, fills the date and time boxes from the clock, and
 * clicks actionControl37. Both stages catch any exception and log it with the same message, so a
 * failure leaves the form partly set up instead of ending construction or loading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NLog;
using System.Resources;

internal partial class MainForm : ThemedControl
{
    #region Instance Variables
    /// <summary>
    /// Only declared in this file. Its type, Notifications, also supplies the ChangedHandler
    /// delegate that Uac uses for the ReportUpdated subscription.
    /// </summary>
    private Notifications presenter;
    /// <summary>
    /// Assigned once in the constructor from MetarService.Instance. Uac subscribes to its
    /// ModeChanged and ReportUpdated events, so that object holds a reference back to this form for
    /// as long as the handlers stay attached.
    /// </summary>
    private readonly MetarService scheduleModel;
    /// <summary>
    /// Assigned once in the constructor from the static member lce.lj. Being readonly, it can only
    /// be set here or in an initializer.
    /// </summary>
    private readonly lce coreService;
    /// <summary>
    /// Assigned in the constructor from StationDirectory.lj. Uac attaches three handlers to it
    /// (lSD, FHB and kOD), each through a different delegate type that StationDirectory declares.
    /// </summary>
    private readonly StationDirectory stationDirectory;
    /// <summary>
    /// Assigned in the constructor from BuA.lj. Uac attaches Bsb to its sf event, which takes a
    /// plain System.Action.
    /// </summary>
    private readonly BuA refreshService;
    /// <summary>
    /// Assigned in the constructor from DialogService.lj, through the same kind of static accessor
    /// as the other services.
    /// </summary>
    private readonly DialogService dialogs;
    /// <summary>
    /// Not readonly, unlike the service fields, so it can be replaced after construction. It stays
    /// null until the last steps of the constructor, which means Dc runs while it is still null.
    /// </summary>
    private MetarReport report;
    /// <summary>
    /// Readonly and created last in the constructor. It gets the DesignMode value at that moment,
    /// the Title value, and a flag that is true when a Module1 lookup returns a non-zero int.
    /// </summary>
    private readonly ControlVisibility viewUpdater;
    private int selectionIndex;
    /// <summary>
    /// Starts at DateTime.MinValue, so any real timestamp compares later than it until the field is
    /// first assigned.
    /// </summary>
    private DateTime lastUpdate = DateTime.MinValue;
    /// <summary>
    /// A plain int counter that starts at zero.
    /// </summary>
    private int updateCount;
    private string currentText;
    /// <summary>
    /// Field initializers like this one run before the constructor body, so both limits are set
    /// before Dc is called. The value comes from a Module1 lookup keyed by a number and cannot be
    /// seen here.
    /// </summary>
    private double lowerLimit = Module1.pt<double>(966565282U);
    /// <summary>
    /// Set through a different Module1 accessor (qa) than the lower limit (pt). Each accessor is
    /// generic in the requested type, here double.
    /// </summary>
    private double upperLimit = Module1.qa<double>(3091708019U);
    private double previousValue;
    private double currentValue;
    private double amount;
    /// <summary>
    /// Like lastUpdate, starts at DateTime.MinValue, so it reads as earlier than any real change
    /// time until it is assigned.
    /// </summary>
    private DateTime lastChange = DateTime.MinValue;
    /// <summary>
    /// Declared together with firstKind. The second pair below has the same CzA and cV.qxA types,
    /// so each selection is stored next to its kind.
    /// </summary>
    private CzA firstSelection;
    private cV.qxA firstKind;
    private CzA secondSelection;
    private cV.qxA secondKind;
    /// <summary>
    /// A boolean that starts false. It is not set anywhere in this file.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// Set in Uac from a Module1 int compared with zero, before aBC runs and before actionControl37
    /// is clicked, so both of those see the new value.
    /// </summary>
    private bool optionFlag;
    private ActionControl activeControl;
    private EditorMode editorMode;
    /// <summary>
    /// Only declared in this file.
    /// </summary>
    private IContainer components;
    private ActionControl actionControl1;
    private GroupPanel groupPanel1;
    private TableLayoutPanel tableLayoutPanel1;
    private ActionControl actionControl2;
    private GroupPanel groupPanel2;
    private TableLayoutPanel tableLayoutPanel2;
    private ActionControl actionControl3;
    private ActionControl actionControl4;
    private ActionControl actionControl5;
    private ActionControl actionControl6;
    private ActionControl actionControl7;
    private ActionControl actionControl8;
    private ActionControl actionControl9;
    private ActionControl actionControl10;
    private ActionControl actionControl11;
    private ActionControl actionControl12;
    private ActionControl actionControl13;
    private ActionControl actionControl14;
    private ActionControl actionControl15;
    private ActionControl actionControl16;
    private ActionControl actionControl17;
    private ActionControl actionControl18;
    private ActionControl actionControl19;
    private ActionControl actionControl20;
    private ActionControl actionControl21;
    private ActionControl actionControl22;
    private ActionControl actionControl23;
    private GroupPanel groupPanel3;
    private ActionControl saveAction;
    private InputBox startDateField;
    private CaptionLabel captionLabel1;
    private CaptionLabel captionLabel2;
    private InputBox startTimeField;
    private TableLayoutPanel tableLayoutPanel3;
    private GroupPanel groupPanel4;
    private ActionControl actionControl24;
    private GroupPanel leftPanel;
    private ActionControl addAction;
    private GroupPanel groupPanel5;
    private CaptionLabel captionLabel3;
    private CaptionLabel captionLabel4;
    private CaptionLabel captionLabel5;
    private CaptionLabel captionLabel6;
    private GroupPanel groupPanel6;
    private CaptionLabel captionLabel7;
    private CaptionLabel captionLabel8;
    private InputBox inputBox1;
    private SelectorControl selectorControl1;
    private CaptionLabel captionLabel9;
    private SelectorControl selectorControl2;
    private CaptionLabel captionLabel10;
    private InputBox inputBox2;
    private CaptionLabel captionLabel11;
    private CaptionLabel captionLabel12;
    private InputBox inputBox3;
    private CaptionLabel captionLabel13;
    private CaptionLabel captionLabel14;
    private GroupPanel groupPanel7;
    private ActionControl actionControl25;
    private ActionControl actionControl26;
    private GroupPanel groupPanel8;
    private CaptionLabel captionLabel15;
    private InputBox inputBox4;
    private CaptionLabel captionLabel16;
    private GMd viewControl1;
    private InputBox inputBox5;
    private CaptionLabel captionLabel17;
    private CaptionLabel captionLabel18;
    private InputBox inputBox6;
    private CaptionLabel captionLabel19;
    private CaptionLabel captionLabel20;
    private GMd viewControl2;
    private GroupPanel groupPanel9;
    private SelectorControl selectorControl3;
    private CaptionLabel captionLabel21;
    private InputBox inputBox7;
    private CaptionLabel captionLabel22;
    private CaptionLabel captionLabel23;
    private InputBox inputBox8;
    private CaptionLabel captionLabel24;
    private CaptionLabel captionLabel25;
    private SelectorControl selectorControl4;
    private CaptionLabel captionLabel26;
    private SelectorControl selectorControl5;
    private CaptionLabel captionLabel27;
    private SelectorControl selectorControl6;
    private CaptionLabel captionLabel28;
    private SelectorControl selectorControl7;
    private CaptionLabel captionLabel29;
    private SelectorControl selectorControl8;
    private CaptionLabel captionLabel30;
    private SelectorControl selectorControl9;
    private CaptionLabel captionLabel31;
    private ActionControl actionControl27;
    private SelectorControl selectorControl10;
    private GroupPanel groupPanel10;
    private CaptionLabel captionLabel32;
    private CaptionLabel captionLabel33;
    private InputBox inputBox9;
    private ActionControl actionControl28;
    private SelectorControl selectorControl11;
    private GroupPanel groupPanel11;
    private ActionControl actionControl29;
    private InputBox inputBox10;
    private CaptionLabel captionLabel34;
    private CaptionLabel captionLabel35;
    private InputBox inputBox11;
    private CaptionLabel captionLabel36;
    private CaptionLabel captionLabel37;
    private CaptionLabel captionLabel38;
    private CaptionLabel captionLabel39;
    private InputBox inputBox12;
    private ActionControl actionControl30;
    private SelectorControl selectorControl12;
    private GroupPanel groupPanel12;
    private ActionControl actionControl31;
    private InputBox inputBox13;
    private CaptionLabel captionLabel40;
    private CaptionLabel captionLabel41;
    private InputBox inputBox14;
    private CaptionLabel captionLabel42;
    private CaptionLabel captionLabel43;
    private InputBox inputBox15;
    private CaptionLabel captionLabel44;
    private CaptionLabel captionLabel45;
    private ActionControl actionControl32;
    private SelectorControl selectorControl13;
    private GroupPanel groupPanel13;
    private ActionControl actionControl33;
    private InputBox inputBox16;
    private CaptionLabel captionLabel46;
    private SelectorControl selectorControl14;
    private CaptionLabel captionLabel47;
    private CaptionLabel captionLabel48;
    private InputBox inputBox17;
    private CaptionLabel captionLabel49;
    private CaptionLabel captionLabel50;
    private InputBox inputBox18;
    private CaptionLabel captionLabel51;
    private CaptionLabel captionLabel52;
    private ActionControl actionControl34;
    private ActionControl actionControl35;
    private ActionControl actionControl36;
    private ActionControl actionControl37;
    private ActionControl actionControl38;
    private ActionControl actionControl39;
    private CaptionLabel captionLabel53;
    private GroupPanel groupPanel14;
    private ActionControl actionControl40;
    private ActionControl actionControl41;
    private ActionControl actionControl42;
    private ActionControl actionControl43;
    private GroupPanel groupPanel15;
    private TableLayoutPanel tableLayoutPanel4;
    private InputBox inputBox19;
    private CaptionLabel captionLabel54;
    private CaptionLabel captionLabel55;
    private CaptionLabel captionLabel56;
    private InputBox inputBox20;
    private CaptionLabel captionLabel57;
    private CaptionLabel captionLabel58;
    private CaptionLabel captionLabel59;
    private CaptionLabel captionLabel60;
    private CaptionLabel captionLabel61;
    private GMd viewControl3;
    private GMd viewControl4;
    private CaptionLabel captionLabel62;
    private LayoutPanel headerPanel;
    private AGc customControl;
    private GroupPanel groupPanel16;
    private GroupPanel groupPanel17;
    private InputBox inputBox21;
    private CaptionLabel captionLabel63;
    private CaptionLabel captionLabel64;
    private InputBox inputBox22;
    private CaptionLabel captionLabel65;
    private CaptionLabel captionLabel66;
    private InputBox inputBox23;
    private CaptionLabel captionLabel67;
    private CaptionLabel captionLabel68;
    private CaptionLabel captionLabel69;
    private InputBox inputBox24;
    private CaptionLabel captionLabel70;
    private CaptionLabel captionLabel71;
    private CaptionLabel captionLabel72;
    private InputBox inputBox25;
    private InputBox inputBox26;
    private CaptionLabel captionLabel73;
    private CaptionLabel captionLabel74;
    private SelectorControl selectorControl15;
    private GroupPanel groupPanel18;
    private SelectorControl selectorControl16;
    private CaptionLabel captionLabel75;
    private InputBox inputBox27;
    private CaptionLabel captionLabel76;
    private CaptionLabel captionLabel77;
    private CaptionLabel captionLabel78;
    private CaptionLabel captionLabel79;
    private InputBox inputBox28;
    private InputBox inputBox29;
    private CaptionLabel captionLabel80;
    private CaptionLabel captionLabel81;
    private GroupPanel groupPanel19;
    private CaptionLabel captionLabel82;
    private CaptionLabel captionLabel83;
    private InputBox inputBox30;
    private GroupPanel groupPanel20;
    private InputBox inputBox31;
    private CaptionLabel captionLabel84;
    private CaptionLabel captionLabel85;
    private InputBox inputBox32;
    private CaptionLabel captionLabel86;
    private CaptionLabel captionLabel87;
    private InputBox inputBox33;
    private CaptionLabel captionLabel88;
    private CaptionLabel captionLabel89;
    private SelectorControl selectorControl17;
    private CaptionLabel captionLabel90;
    private GroupPanel groupPanel21;
    private ActionControl actionControl44;
    private SelectorControl selectorControl18;
    private CaptionLabel captionLabel91;
    private SelectorControl selectorControl19;
    private CaptionLabel captionLabel92;
    private SelectorControl selectorControl20;
    private CaptionLabel captionLabel93;
    private SelectorControl selectorControl21;
    private CaptionLabel captionLabel94;
    private SelectorControl selectorControl22;
    private CaptionLabel captionLabel95;
    private SelectorControl selectorControl23;
    private CaptionLabel captionLabel96;
    private InputBox inputBox34;
    private CaptionLabel captionLabel97;
    private CaptionLabel captionLabel98;
    private InputBox inputBox35;
    private CaptionLabel captionLabel99;
    private CaptionLabel captionLabel100;
    private ActionControl actionControl45;
    private SelectorControl selectorControl24;
    private GroupPanel groupPanel22;
    private OptionButton onceOption;
    private GroupPanel groupPanel23;
    private ActionControl deleteAction;
    private CaptionLabel captionLabel101;
    private SelectorControl entryList;
    private GroupPanel detailGroup;
    private ActionControl toggleAction;
    private SelectorControl intervalBox;
    private CaptionLabel captionLabel102;
    private InputBox occurrenceText;
    private CaptionLabel occurrenceLabel;
    private CaptionLabel captionLabel103;
    private InputBox amountField;
    private CaptionLabel captionLabel104;
    private CaptionLabel captionLabel105;
    private InputBox totalField;
    private CaptionLabel captionLabel106;
    private InputBox rateField;
    private CaptionLabel rateLabel;
    private GroupPanel customPanel;
    private CaptionLabel captionLabel107;
    private CaptionLabel captionLabel108;
    private InputBox rangeStartField;
    private CaptionLabel captionLabel109;
    private CaptionLabel rangeLabel;
    private InputBox rangeEndField;
    private OptionButton rangeOption;
    private GroupPanel rangePanel;
    private CaptionLabel captionLabel110;
    private CaptionLabel captionLabel111;
    private OptionButton customValueOption;
    private InputBox titleField;
    private CaptionLabel captionLabel112;
    private CaptionLabel captionLabel113;
    private SelectorControl kindSelector;
    private CaptionLabel statusLabel;
    private CaptionLabel captionLabel114;
    private GroupPanel groupPanel24;
    private GroupPanel editPanel;
    private ActionControl applyAction;
    private OptionButton monthlyOption;
    private OptionButton customOption;
    private OptionButton weeklyOption;
    private OptionButton fixedValueOption;
    private GroupPanel recurrencePanel;
    private OptionButton noLimitOption;
    private OptionButton countOption;
    private GroupPanel monthlyPanel;
    private OptionButton optionButton1;
    private OptionButton endDateOption;
    private ActionControl addEntryAction;
    private ActionControl duplicateAction;
    private GroupPanel weekdayPanel;
    private GroupPanel groupPanel25;
    private GroupPanel groupPanel26;
    private InputBox inputBox36;
    private CaptionLabel captionLabel115;
    private CaptionLabel captionLabel116;
    private InputBox inputBox37;
    private CaptionLabel captionLabel117;
    private CaptionLabel captionLabel118;
    private GroupPanel groupPanel27;
    private GMd viewControl5;
    private SelectorControl selectorControl25;
    private CaptionLabel captionLabel119;
    private GroupPanel groupPanel28;
    private InputBox inputBox38;
    private CaptionLabel captionLabel120;
    private CaptionLabel captionLabel121;
    private InputBox inputBox39;
    private InputBox inputBox40;
    private CaptionLabel captionLabel122;
    private CaptionLabel captionLabel123;
    private CaptionLabel captionLabel124;
    private CaptionLabel captionLabel125;
    private ActionControl actionControl46;
    private GroupPanel groupPanel29;
    private InputBox inputBox41;
    private CaptionLabel captionLabel126;
    private CaptionLabel captionLabel127;
    private CaptionLabel captionLabel128;
    private InputBox inputBox42;
    private InputBox inputBox43;
    private CaptionLabel captionLabel129;
    private CaptionLabel captionLabel130;
    private CaptionLabel captionLabel131;
    private InputBox inputBox44;
    private InputBox inputBox45;
    private CaptionLabel captionLabel132;
    private CaptionLabel captionLabel133;
    private CaptionLabel captionLabel134;
    private CaptionLabel captionLabel135;
    private InputBox inputBox46;
    private CaptionLabel captionLabel136;
    private CaptionLabel captionLabel137;
    private SelectorControl selectorControl26;
    private GroupPanel groupPanel30;
    private ActionControl actionControl47;
    private CaptionLabel captionLabel138;
    private CaptionLabel captionLabel139;
    private InputBox inputBox47;
    private CaptionLabel captionLabel140;
    private CaptionLabel captionLabel141;
    private InputBox inputBox48;
    private InputBox inputBox49;
    private InputBox inputBox50;
    private CaptionLabel captionLabel142;
    private CaptionLabel captionLabel143;
    private CaptionLabel captionLabel144;
    private CaptionLabel captionLabel145;
    private CaptionLabel captionLabel146;
    private InputBox inputBox51;
    private CaptionLabel captionLabel147;
    private CaptionLabel captionLabel148;
    private ActionControl actionControl48;
    private SelectorControl selectorControl27;
    private GroupPanel groupPanel31;
    private ActionControl actionControl49;
    private SelectorControl selectorControl28;
    private CaptionLabel captionLabel149;
    private InputBox inputBox52;
    private CaptionLabel captionLabel150;
    private InputBox inputBox53;
    private CaptionLabel captionLabel151;
    private CaptionLabel captionLabel152;
    private CaptionLabel captionLabel153;
    private CaptionLabel captionLabel154;
    private InputBox inputBox54;
    private GroupPanel groupPanel32;
    private CaptionLabel captionLabel155;
    private GMd viewControl6;
    private CaptionLabel captionLabel156;
    private CaptionLabel timeLabel;
    private CaptionLabel dateLabel;
    private CaptionLabel totalLabel;
    private CaptionLabel captionLabel157;
    private ActionControl removeAction;
    private ActionControl actionControl50;
    private ActionControl actionControl51;
    private ActionControl actionControl52;
    private ActionControl actionControl53;
    private ActionControl actionControl54;
    private ActionControl actionControl55;
    private ActionControl actionControl56;
    private ActionControl actionControl57;
    private ActionControl actionControl58;
    private ActionControl actionControl59;
    private ActionControl actionControl60;
    private GroupPanel summaryPanel;
    private ActionControl actionControl61;
    private GroupPanel groupPanel33;
    private GMd viewControl7;
    private CaptionLabel captionLabel158;
    private CaptionLabel captionLabel159;
    private InputBox inputBox55;
    private ActionControl actionControl62;
    private ActionControl actionControl63;
    private ActionControl actionControl64;
    private ActionControl actionControl65;
    private ActionControl actionControl66;
    private GroupPanel groupPanel34;
    private EpC stripControl1;
    private ActionControl actionControl67;
    private CaptionLabel captionLabel160;
    private InputBox inputBox56;
    private CaptionLabel captionLabel161;
    private CaptionLabel captionLabel162;
    private SelectorControl selectorControl29;
    private InputBox inputBox57;
    private CaptionLabel captionLabel163;
    private CaptionLabel captionLabel164;
    private CaptionLabel captionLabel165;
    private CaptionLabel captionLabel166;
    private InputBox inputBox58;
    private CaptionLabel captionLabel167;
    private InputBox inputBox59;
    private CaptionLabel captionLabel168;
    private CaptionLabel captionLabel169;
    private CaptionLabel captionLabel170;
    private CaptionLabel captionLabel171;
    private InputBox inputBox60;
    private InputBox inputBox61;
    private CaptionLabel captionLabel172;
    private CaptionLabel captionLabel173;
    private ActionControl actionControl68;
    private EpC stripControl2;
    private ActionControl actionControl69;
    private CaptionLabel captionLabel174;
    private InputBox inputBox62;
    private CaptionLabel captionLabel175;
    private CaptionLabel captionLabel176;
    private SelectorControl selectorControl30;
    private InputBox inputBox63;
    private CaptionLabel captionLabel177;
    private CaptionLabel captionLabel178;
    private CaptionLabel captionLabel179;
    private CaptionLabel captionLabel180;
    private InputBox inputBox64;
    private CaptionLabel captionLabel181;
    private InputBox inputBox65;
    private CaptionLabel captionLabel182;
    private CaptionLabel captionLabel183;
    private CaptionLabel captionLabel184;
    private CaptionLabel captionLabel185;
    private InputBox inputBox66;
    private InputBox inputBox67;
    private CaptionLabel captionLabel186;
    private CaptionLabel captionLabel187;
    private ActionControl actionControl70;
    private GroupPanel groupPanel35;
    private InputBox inputBox68;
    private CaptionLabel captionLabel188;
    private CaptionLabel captionLabel189;
    private CaptionLabel captionLabel190;
    private CaptionLabel captionLabel191;
    private InputBox inputBox69;
    private CaptionLabel captionLabel192;
    private CaptionLabel captionLabel193;
    private InputBox inputBox70;
    private CaptionLabel captionLabel194;
    private CaptionLabel captionLabel195;
    private InputBox inputBox71;
    private CaptionLabel captionLabel196;
    private CaptionLabel captionLabel197;
    private CaptionLabel captionLabel198;
    private CaptionLabel captionLabel199;
    private InputBox inputBox72;
    private InputBox inputBox73;
    private CaptionLabel captionLabel200;
    private CaptionLabel captionLabel201;
    private ActionControl actionControl71;
    private SelectorControl selectorControl31;
    private SelectorControl selectorControl32;
    private ActionControl actionControl72;
    private SelectorControl selectorControl33;
    private LayoutPanel listPanel;
    private LayoutPanel footerPanel;
    private CaptionLabel captionLabel202;
    private ActionControl actionControl73;
    private GroupPanel groupPanel36;
    private ActionControl actionControl74;
    private InputBox inputBox74;
    private CaptionLabel captionLabel203;
    private CaptionLabel captionLabel204;
    private InputBox inputBox75;
    private CaptionLabel captionLabel205;
    private CaptionLabel captionLabel206;
    private TimeDisplayPanel rangeHolder;
    private ActionControl loadingAction;
    private ActionControl actionControl75;
    private ActionControl checkAction;
    private ActionControl previewAction;
    /// <summary>
    /// Checked by the same Validating handler as startDateField (d6B). Uac fills it from
    /// DateTime.Today through DateTimeText.G1B.
    /// </summary>
    private InputBox dateField;
    /// <summary>
    /// Shares the Validating handler yhB with startTimeField. Uac fills it from DateTime.Now
    /// through DateTimeText.piA.
    /// </summary>
    private InputBox timeField;
    private CaptionLabel captionLabel207;
    private CaptionLabel captionLabel208;
    private ActionControl actionControl76;
    private CaptionLabel captionLabel209;
    private CaptionLabel captionLabel210;
    private GroupPanel groupPanel37;
    private ActionControl actionControl77;
    private ActionControl actionControl78;
    private ActionControl actionControl79;
    private CaptionLabel captionLabel211;
    private CaptionLabel captionLabel212;
    private CaptionLabel captionLabel213;
    private CaptionLabel captionLabel214;
    #endregion

    #region Constructor
    /// <summary>
    /// Builds the form in four steps: it reads the services, makes a call outside design mode, runs
    /// Dc under a catch, then creates report and viewUpdater. Event wiring and field values are not
    /// set here; that happens in Uac.
    /// </summary>
    public MainForm()
    {
        // The services are read before anything else so that they are set by the time Dc runs.
        // Each comes from a static member (Instance or lj), so every form built this way points at
        // the same objects those members return.
        this.scheduleModel = MetarService.Instance;
        this.coreService = lce.lj;
        this.stationDirectory = StationDirectory.lj;
        this.refreshService = BuA.lj;
        this.dialogs = DialogService.lj;

        // The atB.AKB call runs only when DesignMode is false. Its string argument comes from a
        // Module1 lookup.
        if (!this.DesignMode)
        {
            atB.AKB(Module1.qa<string>(285353039U));
        }
        // Any exception from Dc is logged and swallowed here. Without this catch, an exception
        // would end construction before report and viewUpdater are assigned.
        try
        {
            this.Dc();
        }
        catch (Exception ex)
        {
            // Logs the exception object together with a message from a Module1 lookup. Uac uses
            // the same key, so failures in both stages are logged the same way.
            logger.Error(ex, Module1.pt<string>(3047810774U));
        }

        // Created after Dc, so Dc sees report as null. Moving this line above the try would change
        // what Dc sees.
        this.report = new MetarReport();
        // The third argument turns a Module1 int into a bool (non-zero means true). The same key
        // is used later to choose the format flag for dateField's text.
        this.viewUpdater = new ControlVisibility(this.DesignMode, Title, Module1.qs<int>(2985158527U) != 0);
    }
    #endregion

    #region Event Handler
    /// <summary>
    /// Second-stage setup with an (object, EventArgs) signature, so it can be attached to any
    /// standard event. Each run attaches every handler again with +=, so running it a second time
    /// would make each validator and subscription fire twice.
    /// </summary>
    private void Uac(object d, EventArgs e)
    {
        // In the designer the method returns before touching anything, so no validators,
        // subscriptions, clock values or clicks are applied there.
        if (this.DesignMode)
        {
            return;
        }

        // One try covers the whole body. If a step throws, the handlers attached before it stay in
        // place and the later steps are skipped; the exception is only logged.
        try
        {
            // Validating is raised when focus is leaving a control whose validation applies, and a
            // handler may set Cancel to keep focus there. Setting Text from code, as done further
            // down, does not raise it.
            this.dateField.Validating += new CancelEventHandler(ValidationHandlers.d6B);
            // The two time boxes, timeField and startTimeField, share the yhB handler, and the two
            // date boxes share d6B.
            this.timeField.Validating += new CancelEventHandler(ValidationHandlers.yhB);
            // The jad handler is shared by occurrenceText, amountField, totalField and inputBox6.
            this.occurrenceText.Validating += new CancelEventHandler(ValidationHandlers.jad);
            // The range fields use different handlers: HjC for the start and PxA for the end. The
            // same HjC/PxA pair is used for many other inputs below.
            this.rangeStartField.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.rangeEndField.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.amountField.Validating += new CancelEventHandler(ValidationHandlers.jad);
            // g8b is the handler attached most often in this method. Here it checks rateField, and
            // below it checks many numbered input boxes.
            this.rateField.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.totalField.Validating += new CancelEventHandler(ValidationHandlers.jad);
            this.inputBox6.Validating += new CancelEventHandler(ValidationHandlers.jad);
            // inputBox5 is the only box that gets the sc handler.
            this.inputBox5.Validating += new CancelEventHandler(ValidationHandlers.sc);
            this.inputBox4.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox75.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox11.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox3.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox12.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox1.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox20.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox2.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox10.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox8.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox7.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox17.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox16.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox15.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox14.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox13.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox72.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox73.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox71.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox69.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox66.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox67.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox65.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox62.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox64.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox60.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox61.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox59.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox56.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox58.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox46.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox44.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            // The i5C handler is attached only to inputBox42, inputBox41 and inputBox39.
            this.inputBox42.Validating += new CancelEventHandler(ValidationHandlers.i5C);
            this.inputBox41.Validating += new CancelEventHandler(ValidationHandlers.i5C);
            this.inputBox38.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox39.Validating += new CancelEventHandler(ValidationHandlers.i5C);
            this.inputBox40.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox47.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox48.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox50.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            // inputBox54 is the only box that gets the jnb handler.
            this.inputBox54.Validating += new CancelEventHandler(ValidationHandlers.jnb);
            this.inputBox49.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox51.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox52.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox53.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox36.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox37.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox26.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox23.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox25.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox24.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox22.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox21.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox32.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox31.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox29.Validating += new CancelEventHandler(ValidationHandlers.PxA);
            this.inputBox28.Validating += new CancelEventHandler(ValidationHandlers.HjC);
            this.inputBox27.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox35.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            this.inputBox34.Validating += new CancelEventHandler(ValidationHandlers.g8b);
            // The start date and time boxes get the same handlers as dateField and timeField
            // above, and are filled in the same way further down.
            this.startDateField.Validating += new CancelEventHandler(ValidationHandlers.d6B);
            this.startTimeField.Validating += new CancelEventHandler(ValidationHandlers.yhB);
            this.inputBox55.Validating += new CancelEventHandler(ValidationHandlers.g8b);

            // These three setup calls run after the validators are attached but before any service
            // event is subscribed. Events raised while they run therefore do not reach this form's
            // handlers.
            this.PuA();
            this.cg();
            this.bvn();
            // Subscribes to seven events on State.efj. Six of them use System.Action, so their
            // target methods take no parameters.
            State.efj.gYb += new System.Action(this.g4);
            State.efj.bJ += new System.Action(this.Xh);
            State.efj.ONb += new System.Action(this.DcD);
            State.efj.JzA += new System.Action(this.YeB);
            // This event uses the bh.VO delegate type instead of Action, so GhC must match that
            // delegate's signature.
            State.efj.xu += new bh.VO(this.GhC);
            State.efj.GMD += new System.Action(this.IEe);
            State.efj.Alc += new System.Action(this.Cq);
            // ModeChanged and ReportUpdated each use their own delegate type:
            // MetarService.ModeChangedHandler and Notifications.ChangedHandler.
            this.scheduleModel.ModeChanged += new MetarService.ModeChangedHandler(this.HandleNotice);
            this.scheduleModel.ReportUpdated += new Notifications.ChangedHandler(this.arC);
            // Each of the three station directory events has its own delegate type, declared in
            // StationDirectory.
            this.stationDirectory.ehn += new StationDirectory.ch(this.lSD);
            this.stationDirectory.Srb += new StationDirectory.EQD(this.FHB);
            this.stationDirectory.hXB += new StationDirectory.Sfb(this.kOD);
            // This is the only subscription on the refresh service; its sf event is a plain
            // Action.
            this.refreshService.sf += new System.Action(this.Bsb);
            // Sets TW on two selectors from Module1 lookups, through two different accessors (qa
            // and qp).
            this.selectorControl31.TW = Module1.qa<int>(2398667706U);
            this.selectorControl32.TW = Module1.qp<int>(550095483U);
            // Fills the date box with today's date from DateTime.Today, formatted by G1B. The flag
            // comes from the same Module1 key that the constructor uses for viewUpdater.
            this.dateField.Text = DateTimeText.G1B(DateTime.Today, Module1.qs<int>(2985158527U) != 0);
            // The time box is filled from DateTime.Now through piA, with its own flag from a
            // separate lookup. It is read separately from the DateTime.Today value used above.
            this.timeField.Text = DateTimeText.piA(DateTime.Now, Module1.pt<int>(331724412U) != 0);
            // The start date box is filled the same way as dateField, but its format flag comes
            // from a different key and accessor.
            this.startDateField.Text = DateTimeText.G1B(DateTime.Today, Module1.qg<int>(2149748032U) != 0);
            this.startTimeField.Text = DateTimeText.piA(DateTime.Now, Module1.qa<int>(211085765U) != 0);
            // Akc, JkB and f6 run after all four date and time boxes are filled, so they see the
            // clock-based text.
            this.Akc();
            this.JkB();
            this.f6();
            // Any non-zero value returned by the lookup makes optionFlag true.
            this.optionFlag = (Module1.qp<int>(2489520392U) != 0);
            // Runs after optionFlag is set, so aBC sees the new value.
            this.aBC();
            // Clicking actionControl37 from code runs its click handling as if the user had
            // clicked it. It is done last, after every validator, subscription and field value is
            // in place.
            this.actionControl37.PerformClick();
        }
        catch (Exception exception)
        {
            // Uses the same message key as the constructor's catch. Only the exception is logged;
            // nothing is rolled back.
            logger.Error(exception, Module1.pt<string>(3047810774U));
        }

    }
    #endregion
}
