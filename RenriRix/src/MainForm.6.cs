/*
 * Sets up the main window and keeps its layout in step with shared application state. The
 * constructor takes service instances from static fields and reads a few numeric settings. On Load
 * (outside the designer) the form attaches Validating handlers to its input boxes, then loads the
 * binding mode and page state and rebuilds the layout. After that it fills the numeric text boxes
 * and field labels, and subscribes handlers to events on kC.cXA and actionService. Each handler
 * reruns part of that sequence. The layout methods turn on two cached values, currentMode (tested
 * for axC) and bindingMode, so those values must be refreshed before the methods that read them
 * run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal partial class MainForm : BaseForm
{
    /// <summary>
    /// Set by ReloadAll from iIc.glD(). UpdateFormLayout and UpdateButtonLayout branch on whether
    /// it is an axC. ApplyStatusIndicators and ApplyModeIndicators call I2 on it, so they need it
    /// to be non-null.
    /// </summary>
    private iIc currentMode;

    private EId currentEntry;

    private fXd mainView;

    /// <summary>
    /// This field, actionService and navigationService are copied from static fields once in the
    /// constructor and never reassigned, so every handler in this form works with the same three
    /// instances.
    /// </summary>
    private readonly MessageBoxes sharedResources;

    /// <summary>
    /// OnFormLoad subscribes VJA to its tCb event. UpdateButtonLayout calls anq on it when
    /// bindingMode matches the first key and LkA.Eod.UD() is true.
    /// </summary>
    private readonly db actionService;

    /// <summary>
    /// UpdateButtonLayout calls ash on it only in the branch where bindingMode matches the second
    /// key.
    /// </summary>
    private readonly fDB navigationService;

    /// <summary>
    /// Built in the constructor after RD() has run. It takes the design-mode flag, bf and a boolean
    /// derived from a Module1 value.
    /// </summary>
    private readonly ControlHelper layoutHelper;

    /// <summary>
    /// Cached by LoadPageState from kC.cXA.l2A.fYb. It is not refreshed by itself; only a call to
    /// LoadPageState replaces it.
    /// </summary>
    private AppState appState;

    /// <summary>
    /// Cached copy of kC.cXA.l2A.vGb.bYA. UpdateButtonLayout reads this field, not the source, so
    /// LoadBindingMode must run first for the layout to reflect a change. OnSelectionChanged and
    /// OnFullRefresh keep that order.
    /// </summary>
    private NSb.UpB bindingMode;

    /// <summary>
    /// Stays false until the last statement of OnFormLoad's try block runs. If any earlier step
    /// throws, the catch skips this assignment and the field keeps its default.
    /// </summary>
    private bool isInitialized;

    private double lastValue;

    private string pageTitle;

    /// <summary>
    /// This field and stepLimit are filled once in the constructor from Module1 by key, before RD()
    /// runs.
    /// </summary>
    private int stepIndex;

    private int stepLimit;

    private string statusText;

    private bool isRunning;

    private bool isLocked;

    private double widthRatio;

    private double heightRatio;

    private double offsetX;

    private double offsetY;

    private int itemCount;

    private int selectedIndex;

    private int columnCount;

    private int rowCount;

    private string footerText;

    /// <summary>
    /// Created as an empty list at the end of the constructor. The reference is readonly, so the
    /// list object is replaced never, only its contents can change.
    /// </summary>
    private readonly System.Collections.Generic.List<MainForm.PendingItem> pendingItems;

    /// <summary>
    /// Container slot for designer components; the controls declared below are the form's widgets.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Of these controls, this file touches the query boxes that get Validating handlers, the
    /// panels and buttons that UpdateFormLayout and UpdateButtonLayout position, and the indicator
    /// buttons whose wc state is set from currentMode.
    /// </summary>
    private GroupBox groupBox1;
    private Label label1;
    private QueryBox codeText;
    private QueryBox nameText;
    private QueryBox amountText;
    private QueryBox dateText;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private QueryBox queryBox1;
    private Label label7;
    private QueryBox pageIndexText;
    private Label label8;
    private QueryBox pageCountText;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private Label label15;
    private GroupBox groupBox2;
    private Label label16;
    private Label label17;
    private Label label18;
    private Label label19;
    private GroupBox groupBox3;
    private Label label20;
    private Label label21;
    private Label label22;
    private Label label23;
    private Label label24;
    private Label label25;
    private Label label26;
    private Label label27;
    private GroupBox groupBox4;
    private Label label28;
    private Label label29;
    private Label label30;
    private Label label31;
    private Label label32;
    private Label label33;
    private Label label34;
    private Label label35;
    private Label label36;
    private Label label37;
    private Label label38;
    private Label label39;
    private ActionButton button1;
    private GroupBox groupBox5;
    private Label label40;
    private ActionButton button2;
    private ActionButton button3;
    private ActionButton button4;
    private ActionButton button5;
    private ActionButton button6;
    private Label label41;
    private Label label42;
    private Label label43;
    private GroupBox groupBox6;
    private ActionButton modeIndicator8;
    private ActionButton modeIndicator7;
    private ActionButton modeIndicator6;
    private ActionButton modeIndicator5;
    private ActionButton modeIndicator4;
    private ActionButton modeIndicator3;
    private ActionButton modeIndicator2;
    private ActionButton modeIndicator1;
    private ActionButton button7;
    private ActionButton button8;
    private ActionButton button9;
    private Label label44;
    private ActionButton button10;
    private GroupBox groupBox7;
    private ActionButton saveButton2;
    private ActionButton statusIndicator4;
    private Label label45;
    private Label label46;
    private Label label47;
    private Label label48;
    private ActionButton button11;
    private ActionButton button12;
    private ActionButton button13;
    private ActionButton button14;
    private ActionButton button15;
    private ActionButton button16;
    private ActionButton button17;
    private ActionButton button18;
    private ActionButton button19;
    private ActionButton button20;
    private ActionButton button21;
    private ActionButton button22;
    private ActionButton button23;
    private QueryBox queryBox2;
    private QueryBox queryBox3;
    private Label subtitleLabelText;
    private Label titleLabelText;
    private GroupBox pagePanel;
    private GroupBox listPanel;
    private GroupBox filterPanel;
    private ActionButton statusIndicator6;
    private ActionButton statusIndicator5;
    private ActionButton statusIndicator3;
    private ActionButton button24;
    private ActionButton statusIndicator2;
    private ActionButton statusIndicator1;
    private ActionButton modeIndicator10;
    private ActionButton modeIndicator9;
    private GroupBox detailsPanel;
    private ActionButton clearButton;
    private ActionButton refreshButton2;
    private Label nameLabel;
    private Label titleLabel;
    private Label countLabel;
    private Label statusLabel;
    private GroupBox toolbarPanel;
    private Label label49;
    private Label label50;
    private Label label51;
    private Label hintLabel;
    private Label subtitleLabel;
    private Label noteLabel;
    private Label footerLabel;
    private GroupBox sidePanel;
    private Label label52;
    private GroupBox bottomPanel;
    private Label label53;
    private Label label54;
    private Label label55;
    private Label label56;
    private Label label57;
    private Label label58;
    private Label label59;
    private Label label60;
    private Label label61;
    private Label label62;
    private Label label63;
    private Label label64;
    private Label label65;
    private Label label66;
    private Label okLabel;
    private Label cancelLabel;
    private Label resetLabel;
    private Label applyLabel;
    private Label label67;
    private Label label68;
    private Label label69;
    private Label label70;
    private Label label71;
    private Label label72;
    private Label label73;
    private Label label74;
    private Label label75;
    private Label label76;
    private Label label77;
    private Label label78;
    private Label label79;
    private Label label80;
    private Label label81;
    private Label label82;
    private Label label83;
    private Label label84;
    private Label label85;
    private Label label86;
    private Label label87;
    private Label label88;
    private Label label89;
    private Label label90;
    private Label label91;
    private Label label92;
    private Label label93;
    private Label label94;
    private Label label95;
    private Label label96;
    private Label label97;
    private Label label98;
    private Label label99;
    private Label label100;
    private Label label101;
    private Label label102;
    private Label label103;
    private Label label104;
    private Label label105;
    private Label label106;
    private Label label107;
    private Label label108;
    private Label label109;
    private Label label110;
    private Label label111;
    private Label label112;
    private Label label113;
    private Label label114;
    private Label label115;
    private Label label116;
    private Label label117;
    private Label label118;
    private Label label119;
    private Label label120;
    private Label label121;
    private Label label122;
    private Label label123;
    private Label label124;
    private Label label125;
    private Label label126;
    private Label label127;
    private Label label128;
    private Label label129;
    private Label label130;
    private Label label131;
    private Label label132;
    private Label label133;
    private Label label134;
    private Label label135;
    private Label label136;
    private Label label137;
    private Label label138;
    private Label label139;
    private Label label140;
    private Label label141;
    private Label label142;
    private Label label143;
    private Label label144;
    private Label label145;
    private Label label146;
    private Label label147;
    private Label label148;
    private Label label149;
    private Label label150;
    private Label label151;
    private Label label152;
    private Label label153;
    private Label label154;
    private Label label155;
    private Label label156;
    private Label label157;
    private Label label158;
    private Label label159;
    private Label label160;
    private Label label161;
    private Label label162;
    private Label label163;
    private Label label164;
    private Label label165;
    private Label label166;
    private Label label167;
    private Label label168;
    private Label label169;
    private Label label170;
    private Label label171;
    private Label label172;
    private Label label173;
    private Label label174;
    private Label label175;
    private Label label176;
    private Label label177;
    private Label label178;
    private Label label179;
    private Label label180;
    private Label label181;
    private Label label182;
    private Label label183;
    private Label label184;
    private Label label185;
    private Label label186;
    private Label label187;
    private Label label188;
    private Label label189;
    private Label label190;
    private Label label191;
    private Label label192;
    private Label label193;
    private Label label194;
    private Label label195;
    private Label label196;
    private Label label197;
    private Label label198;
    private Label label199;
    private Label label200;
    private Label label201;
    private Label label202;
    private Label label203;
    private Label label204;
    private Label label205;
    private Label label206;
    private Label label207;
    private Label label208;
    private Label label209;
    private Label label210;
    private Label label211;
    private Label label212;
    private Label label213;
    private Label label214;
    private Label label215;
    private Label label216;
    private Label label217;
    private Label label218;
    private Label label219;
    private Label label220;
    private Label label221;
    private Label label222;
    private Label label223;
    private Label label224;
    private Label label225;
    private Label label226;
    private Label label227;
    private Label label228;
    private Label label229;
    private Label label230;
    private Label label231;
    private Label label232;
    private Label label233;
    private Label label234;
    private Label label235;
    private Label label236;
    private Label label237;
    private Label label238;
    private Label label239;
    private Label label240;
    private Label label241;
    private Label label242;
    private Label label243;
    private Label label244;
    private Label label245;
    private Label label246;
    private Label label247;
    private Label label248;
    private Label label249;
    private Label label250;
    private Label label251;
    private Label label252;
    private Label label253;
    private Label label254;
    private Label label255;
    private Label label256;
    private Label label257;
    private Label label258;
    private Label label259;
    private Label label260;
    private Label label261;
    private Label label262;
    private Label label263;
    private Label label264;
    private Label label265;
    private Label label266;
    private Label label267;
    private Label label268;
    private Label label269;
    private Label label270;
    private Label label271;
    private Label label272;
    private Label label273;
    private Label label274;
    private Label label275;
    private Label label276;
    private Label label277;
    private Label label278;
    private Label label279;
    private Label label280;
    private Label label281;
    private Label label282;
    private Label label283;
    private Label label284;
    private Label label285;
    private Label label286;
    private Label label287;
    private Label label288;
    private Label label289;
    private Label label290;
    private Label label291;
    private Label label292;
    private Label label293;
    private Label label294;
    private Label label295;
    private Label label296;
    private Label label297;
    private Label label298;
    private Label label299;
    private Label label300;
    private Label label301;
    private Label label302;
    private Label label303;
    private Label label304;
    private Label label305;
    private Label label306;
    private ActionButton sortButton;
    private ActionButton searchButton;
    private GroupBox groupPanel;
    private ActionButton firstButton;
    private ActionButton lastButton;
    private Label previousLabel;
    private Label nextLabel;
    private Label exportLabel;
    private Label importLabel;
    private ActionButton openButton;
    private ActionButton closeButton;
    private ActionButton printButton;
    private ActionButton copyButton;
    private ActionButton pasteButton;
    private ValueControl modeValue;
    private ActionButton editButton;
    private ActionButton deleteButton;
    private ActionButton addButton;
    private ActionButton moveUpButton;
    private ActionButton moveDownButton;
    private ValueControl sizeValue;
    private ActionButton helpButton;
    private ActionButton infoButton;
    private ActionButton aboutButton;
    private ActionButton logButton;
    private ActionButton exitButton;
    private ValueControl limitValue;
    private ActionButton pinButton;
    private ActionButton lockButton;
    private ActionButton unlockButton;
    private ActionButton undoButton;
    private ActionButton redoButton;
    private ValueControl speedValue;
    private Label zoomLabel;
    private ActionButton zoomButton;
    private QueryBox zoomToggle;
    private ActionButton filterButton;
    private ActionButton reviewButton;
    private ActionButton verifyButton;
    private ActionButton scanButton;
    private ActionButton stopButton;
    private Label pauseLabel;
    private ActionButton resumeButton;
    private ActionButton skipButton;
    private ActionButton retryButton;
    private ActionButton waitButton;
    private ActionButton idleButton;
    private ValueControl delayValue;
    private Label delayLabel;
    private ActionButton holdButton;
    private ActionButton loopButton;
    private ActionButton repeatButton;
    private ActionButton shuffleButton;
    private ActionButton mixButton;
    private ValueControl volumeValue;
    private ActionButton muteButton;
    private QueryBox muteToggle;
    private Label volumeLabel;
    private Label balanceLabel;
    private Label panLabel;
    private Label trebleLabel;
    private ActionButton bassButton;
    private ActionButton equalizerButton;
    private ActionButton presetButton;
    private ActionButton saveAsButton;
    private ActionButton loadButton;
    private ValueControl brightnessValue;
    private ActionButton contrastButton;
    private ActionButton gammaButton;
    private ActionButton invertButton;
    private ActionButton grayscaleButton;
    private ActionButton sepiaButton;
    private ValueControl contrastValue;
    private ActionButton rotateButton;
    private ActionButton flipButton;
    private ActionButton cropButton;
    private ActionButton resizeButton;
    private ActionButton zoomInButton;
    private ValueControl opacityValue;
    private ActionButton zoomOutButton;
    private ActionButton fitButton;
    private ActionButton actualSizeButton;
    private ActionButton centerButton;
    private ActionButton alignButton;
    private ValueControl thresholdValue;
    private Label thresholdLabel;
    private ActionButton gridButton;
    private ActionButton snapButton;
    private ActionButton rulerButton;
    private ActionButton guideButton;
    private ActionButton layerButton;
    private ValueControl layerValue;
    private ActionButton layerListButton;
    private QueryBox layerToggle;
    private ActionButton mergeButton;
    private ActionButton splitButton;
    private ActionButton flattenButton;
    private ActionButton duplicateButton;
    private ActionButton renameButton;
    private ValueControl scaleValue;
    private ActionButton exportButton2;
    private ActionButton importButton;
    private ActionButton syncButton;
    private ActionButton backupButton;
    private ActionButton restoreButton;
    private ValueControl offsetValue;
    private ActionButton refreshAllButton;
    private ActionButton connectButton;
    private ActionButton disconnectButton;
    private ActionButton testButton;
    private ActionButton checkButton;
    private ValueControl gainValue;
    private ActionButton signButton;
    private ActionButton encryptButton;
    private ActionButton decryptButton;
    private ActionButton unlinkButton;
    private ActionButton linkButton;
    private ValueControl densityValue;
    private Label densityLabel;
    private ActionButton wrapButton;
    private GroupBox wrapPanel;
    private ActionButton indentButton;
    private ActionButton outdentButton;
    private ActionButton bulletButton;
    private ActionButton numberButton;
    private ActionButton quoteButton;
    private ActionButton codeButton;
    private ActionButton headingButton;
    private ActionButton titleButton;
    private ActionButton subtitleButton;
    private GroupControl groupControl;
    private ActionButton hideButton;
    private ActionButton showButton;
    private ActionButton minimizeButton;
    private ActionButton maximizeButton;
    private ActionButton restoreWindowButton;
    private ActionButton closeWindowButton;
    private ActionButton dockButton;
    private ActionButton floatButton;
    private GroupBox contentPanel;
    private Label label307;
    private Label label308;
    private Label label309;
    private Label label310;
    private Label label311;
    private Label label312;
    private Label label313;
    private Label label314;
    private Label label315;
    private Label label316;
    private Label label317;
    private Label label318;
    private Label label319;
    private Label label320;
    private Label label321;
    private Label label322;
    private Label label323;
    private Label label324;
    private Label label325;
    private Label label326;
    private Label label327;
    private Label label328;
    private Label label329;
    private Label label330;
    private Label label331;
    private Label label332;
    private Label label333;
    private Label label334;
    private Label label335;
    private Label label336;
    private Label label337;
    private Label label338;
    private Label label339;
    private Label label340;
    private Label label341;
    private Label label342;
    private Label label343;
    private Label label344;
    private Label label345;
    private Label label346;
    private Label label347;
    private Label label348;
    private Label label349;
    private Label label350;
    private Label label351;
    private Label label352;
    private Label label353;
    private Label label354;
    private Label label355;
    private Label label356;
    private Label label357;
    private Label label358;
    private Label label359;
    private Label label360;
    private Label label361;
    private ActionButton button25;
    private Label label362;
    private GroupBox groupBox8;
    private ActionButton button26;
    private ActionButton button27;
    private Label label363;
    private ActionButton button28;
    private Label label364;
    private Label label365;
    private Label label366;
    private Label label367;
    private Label label368;
    private Label label369;
    private Label label370;
    private GroupBox groupBox9;
    private ActionButton button29;
    private ActionButton button30;
    private Label label371;
    private Label label372;
    private ActionButton button31;
    private ActionButton button32;
    private ActionButton button33;
    private ActionButton button34;
    private ActionButton button35;
    private ActionButton button36;
    private ActionButton button37;
    private ActionButton button38;
    private ActionButton button39;
    private QueryBox queryBox4;
    private ActionButton button40;
    private ActionButton button41;
    private QueryBox queryBox5;
    private ActionButton button42;
    private ActionButton button43;
    private QueryBox queryBox6;
    private ActionButton button44;
    private ActionButton button45;
    private QueryBox queryBox7;
    private ActionButton button46;
    private ActionButton button47;
    private Label label373;
    private Label label374;
    private ActionButton button48;
    private ActionButton button49;
    private Label label375;
    private ActionButton button50;
    private ActionButton button51;
    private Label label376;
    private GroupBox footerPanel;
    private Label label377;
    private Label label378;
    private z6B customControl;
    private ActionButton button52;
    private GroupBox groupBox10;
    private ActionButton button53;
    private ActionButton button54;
    private ActionButton button55;
    private ActionButton button56;
    private ActionButton confirmButton;
    private GroupBox confirmPanel;
    private Lpc refreshButton;
    private QueryBox queryBox8;
    private Label fieldLabel1;
    private Label label379;
    private QueryBox closeButton2;
    private Label printButton2;
    private Label saveButton;
    private QueryBox queryBox9;
    private Label fieldLabel2;
    private Label label380;
    private QueryBox queryBox10;
    private Label totalText;
    private Label label381;
    private Label cancelButton;
    private ActionButton modeBadgeButton;
    private ActionButton button57;
    private Label label382;
    private Label label383;
    private Label label384;
    private Label label385;
    private QueryBox queryBox11;
    private Label fieldLabel3;
    private CheckBox checkBox1;
    private Label label386;
    private Label label387;
    private Label label388;
    private Label label389;
    private GroupBox bodyPanel;
    private ActionButton button58;
    private ActionButton button59;
    private ActionButton button60;
    private ActionButton button61;
    private ActionButton button62;
    private ActionButton button63;
    private ActionButton button64;
    private ActionButton button65;
    private ActionButton button66;
    private ActionButton button67;
    private ActionButton button68;
    private ActionButton helpLinkButton;
    private ActionButton primaryButton;
    private ActionButton button69;
    private ActionButton button70;
    private Label detailLabelText;
    private QueryBox detailField;
    private ActionButton previewButton;
    private ActionButton infoLinkButton;
    private ActionButton exitLinkButton;
    private ActionButton resetLinkButton;
    private ActionButton button71;
    private ActionButton exportButton;
    private ActionButton startButton;
    private GroupBox previewPanel;
    private ConfigBox configBox;
    private ViewerBox viewerBox;
    private SummaryBox summaryBox;
    private DetailBox detailBox;
    private ResultBox resultBox;
    private HistoryBox historyBox;
    private PreviewBox previewBox;
    private GroupControl groupControl2;
    private OptionCheckBox dimensionCheck;
    private OptionCheckBox stretchCheck;
    private Label label390;
    private Label label391;
    private Label label392;
    private Label label393;
    private Label label394;
    private Label label395;
    private Label label396;
    private ActionButton button72;
    private ActionButton button73;
    private ActionButton windowButton;
    private ActionButton tabButton;
    private ActionButton gridToggleButton;
    private ActionButton zoomResetButton;
    private ActionButton button74;
    private ActionButton button75;
    private ActionButton button76;
    private ActionButton button77;
    private ActionButton button78;
    private ActionButton button79;
    private ActionButton button80;
    private ActionButton button81;
    private G0B graphPanel1;
    private ActionButton finishButton;
    private GroupBox finishPanel;
    private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
    private GroupControl groupControl3;
    private GroupBox groupBox11;
    private System.Windows.Forms.TableLayoutPanel sideLayoutPanel;
    private GroupControl groupControl4;
    private Dub extraControl;
    private ActionButton filterBox;
    private GroupBox navPanel;
    private G0B graphPanel2;
    private Lpc levelControl;
    private Label label397;
    private ActionButton button82;
    private GroupBox footerPanel2;
    private ActionButton button83;
    private ActionButton toolbar;
    private ActionButton headerPanel;
    private ActionButton secondaryButton;

    /// <summary>
    /// The order matters here. The services and step settings are read first, then the non-designer
    /// call to al.xz, then RD(), and last layoutHelper and pendingItems. While RD() runs, both
    /// readonly fields are still null.
    /// </summary>
    public MainForm()
    {
        // These three static fields are read as they stand at construction time. A later change to
        // the static fields is not seen by this form.
        this.sharedResources = MessageBoxes.ery;
        this.actionService = db.est;
        this.navigationService = fDB.etz;
        // Both values are read through Module1's generic fetch by key with int as the type
        // argument. They are kept as plain ints.
        this.stepIndex = Module1.FetchExtra<int>(730021788u);
        this.stepLimit = Module1.FetchAlt<int>(2417286585u);
        // In the Windows Forms designer DesignMode is true, and the al.xz call with a fetched
        // string is skipped there.
        bool designMode = this.DesignMode;
        if (!designMode)
        {
            al.xz(Module1.FetchHidden<string>(3491380360u));
        }
        // RD() runs before layoutHelper is assigned, so nothing reached from RD() can rely on
        // layoutHelper or pendingItems yet.
        this.RD();
        // The third argument is true exactly when the fetched int is non-zero. For example, 0
        // gives false and 1 or -1 gives true.
        this.layoutHelper = new ControlHelper(this.DesignMode, bf, Module1.FetchHidden<int>(4145325880u) != 0);
        this.pendingItems = new System.Collections.Generic.List<MainForm.PendingItem>();
    }

    /// <summary>
    /// Load handler. It does nothing in the designer. Otherwise the whole setup runs inside one try
    /// block, so the first failure stops every later step, including event subscriptions and
    /// isInitialized.
    /// </summary>
    private void OnFormLoad(object b, System.EventArgs c)
    {
        bool designMode = this.DesignMode;
        if (!designMode)
        {
            // Every exception from the steps below lands in the single catch, which reports it
            // through bkw.Error with a fetched message string. The form stays open in whatever
            // partly set-up state it reached.
            try
            {
                // Boxes are grouped by validator. The three toggles share ArD; nameText/codeText
                // share BCA; dateText/amountText share PUB; pageCountText/pageIndexText share Egb.
                // queryBox2, queryBox3 and queryBox4 share hpb, and queryBox6, queryBox9 and
                // closeButton2 share MSB. These are plain += subscriptions, so running this block
                // twice would attach each handler twice.
                this.zoomToggle.Validating += new System.ComponentModel.CancelEventHandler(hm.ArD);
                this.muteToggle.Validating += new System.ComponentModel.CancelEventHandler(hm.ArD);
                this.layerToggle.Validating += new System.ComponentModel.CancelEventHandler(hm.ArD);
                this.nameText.Validating += new System.ComponentModel.CancelEventHandler(hm.BCA);
                this.codeText.Validating += new System.ComponentModel.CancelEventHandler(hm.BCA);
                this.queryBox3.Validating += new System.ComponentModel.CancelEventHandler(hm.hpb);
                this.queryBox2.Validating += new System.ComponentModel.CancelEventHandler(hm.hpb);
                this.dateText.Validating += new System.ComponentModel.CancelEventHandler(hm.PUB);
                this.amountText.Validating += new System.ComponentModel.CancelEventHandler(hm.PUB);
                this.pageCountText.Validating += new System.ComponentModel.CancelEventHandler(hm.Egb);
                this.pageIndexText.Validating += new System.ComponentModel.CancelEventHandler(hm.Egb);
                this.queryBox1.Validating += new System.ComponentModel.CancelEventHandler(hm.MYB);
                this.queryBox7.Validating += new System.ComponentModel.CancelEventHandler(hm.fNA);
                this.queryBox5.Validating += new System.ComponentModel.CancelEventHandler(hm.fNA);
                this.queryBox6.Validating += new System.ComponentModel.CancelEventHandler(hm.MSB);
                this.queryBox4.Validating += new System.ComponentModel.CancelEventHandler(hm.hpb);
                this.queryBox11.Validating += new System.ComponentModel.CancelEventHandler(hm.XUB);
                this.queryBox8.Validating += new System.ComponentModel.CancelEventHandler(hm.fFb);
                this.queryBox10.Validating += new System.ComponentModel.CancelEventHandler(hm.NjB);
                this.queryBox9.Validating += new System.ComponentModel.CancelEventHandler(hm.MSB);
                this.closeButton2.Validating += new System.ComponentModel.CancelEventHandler(hm.MSB);
                // LoadBindingMode and LoadPageState fill the cached fields first. jee runs next,
                // then ReloadAll sets currentMode and lays out the form, and ApplyFieldValues sets
                // the labels. The layout methods read cached state, so this order keeps them from
                // working on stale or default values.
                this.LoadBindingMode();
                this.LoadPageState();
                this.jee();
                this.ReloadAll();
                this.ApplyFieldValues();
                // Nine events on kC.cXA are each routed to one handler. HiC goes to YF, Cge
                // reloads everything, enB does a full refresh, BU reruns WI, epu redoes form
                // layout, YAb redoes button layout, kaA reruns jee, epw reapplies field values,
                // and yXB reloads binding mode and buttons.
                kC.cXA.HiC += new System.Action(this.YF);
                kC.cXA.Cge += new System.Action(this.OnReloadRequested);
                kC.cXA.enB += new System.Action(this.OnFullRefresh);
                kC.cXA.BU += new System.Action(this.OnLayoutRefresh);
                kC.cXA.epu += new System.Action(this.OnPanelRefresh);
                kC.cXA.YAb += new System.Action(this.OnButtonBarChanged);
                kC.cXA.kaA += new System.Action(this.OnValidationRefresh);
                kC.cXA.epw += new System.Action(this.OnLogRefresh);
                kC.cXA.yXB += new System.Action(this.OnSelectionChanged);
                this.actionService.tCb += new System.Action(this.VJA);
                // Each of these six boxes gets a fetched int formatted with a fetched format
                // string via int.ToString(string). The two fetch calls use different accessor
                // methods and keys per box.
                this.pageCountText.Text = Module1.FetchInt<int>(3077373443u).ToString(Module1.FetchOther<string>(2841882416u));
                this.pageIndexText.Text = Module1.FetchOther<int>(995032383u).ToString(Module1.FetchHidden<string>(3797446233u));
                // nameText and dateText use the same format-string key, so their values are
                // formatted the same way.
                this.nameText.Text = Module1.FetchAlt<int>(3055392597u).ToString(Module1.FetchExtra<string>(2580575109u));
                this.codeText.Text = Module1.FetchHidden<int>(2057981729u).ToString(Module1.FetchAlt<string>(4043679266u));
                this.dateText.Text = Module1.FetchHidden<int>(1056090293u).ToString(Module1.FetchExtra<string>(2580575109u));
                this.amountText.Text = Module1.FetchOther<int>(1846003796u).ToString(Module1.FetchOther<string>(417575203u));
                // Nd and WI already ran inside ReloadAll above. They run again here, after the
                // text boxes have been filled.
                this.cxD();
                this.Nd();
                this.WI();
                // This clamps refreshButton. The test reads dqA, and only when it is strictly
                // greater than the fetched value is fhw written with that value. For example, with
                // dqA 12 and a fetched value of 10, fhw becomes 10. With dqA equal to 10 nothing
                // is written.
                bool flag = this.refreshButton.dqA > Module1.FetchAlt<int>(3120286570u);
                if (flag)
                {
                    this.refreshButton.fhw = Module1.FetchAlt<int>(3120286570u);
                }
                // ShowPreview is called unconditionally at the end of load. UpdateFormLayout may
                // already have called it when filterBox is not shown and its wc matches.
                this.ShowPreview();
                // This runs only if every previous step succeeded. The stored flag is true when
                // the fetched int is non-zero.
                this.isInitialized = Module1.FetchInt<int>(3080358705u) != 0;
            }
            catch (System.Exception ex)
            {
                // The exception is swallowed after logging, so the Load event completes normally.
                bkw.Error(ex, Module1.FetchHidden<string>(1887549296u));
            }
        }
    }

    /// <summary>
    /// Cge handler. It recomputes currentMode and then reruns both layout passes, Nd and WI.
    /// </summary>
    private void OnReloadRequested() => this.ReloadAll();

    /// <summary>
    /// epu handler. It redoes the layout that depends on currentMode, then WI. currentMode itself
    /// is not re-read here, so this uses the mode stored by the last ReloadAll.
    /// </summary>
    private void OnPanelRefresh()
    {
        this.UpdateFormLayout();
        this.WI();
    }

    /// <summary>
    /// YAb handler. It uses the cached bindingMode without reloading it.
    /// </summary>
    private void OnButtonBarChanged() => this.UpdateButtonLayout();

    private void OnValidationRefresh() => this.jee();

    /// <summary>
    /// yXB handler. The binding mode is reloaded before the button layout so that
    /// UpdateButtonLayout branches on the new value.
    /// </summary>
    private void OnSelectionChanged()
    {
        this.LoadBindingMode();
        this.UpdateButtonLayout();
    }

    /// <summary>
    /// enB handler. It refreshes both cached state fields, reruns jee, and then redoes the button
    /// layout. UpdateFormLayout and currentMode are left untouched here.
    /// </summary>
    private void OnFullRefresh()
    {
        this.LoadBindingMode();
        this.LoadPageState();
        this.jee();
        this.UpdateButtonLayout();
    }

    /// <summary>
    /// BU handler; it only reruns WI.
    /// </summary>
    private void OnLayoutRefresh() => this.WI();

    /// <summary>
    /// epw handler. It reapplies every field value and label text, including re-wiring
    /// detailField's validator.
    /// </summary>
    private void OnLogRefresh() => this.ApplyFieldValues();

    /// <summary>
    /// Full rebuild. currentMode must be replaced first because both layout methods branch on it.
    /// Nd and WI follow the layout passes.
    /// </summary>
    private void ReloadAll()
    {
        // A fresh value from iIc.glD() replaces the old mode on every reload. The axC test in the
        // layout methods then decides which branch is taken.
        this.currentMode = iIc.glD();
        this.UpdateFormLayout();
        this.UpdateButtonLayout();
        this.Nd();
        this.WI();
    }

    /// <summary>
    /// Mirrors two layouts. When currentMode is an axC, toolbar gets cgm and the five controls
    /// cancelButton, refreshButton, saveButton, closeButton2 and printButton2 get UfA. In any other
    /// mode the calls are swapped. The header width, body height and modeBadgeButton text come from
    /// different keys in each branch.
    /// </summary>
    private void UpdateFormLayout()
    {
        // A null currentMode fails the is-test and takes the non-axC branch.
        bool flag = this.currentMode is axC;
        if (flag)
        {
            ControlHelper.cgm(this.toolbar);
            this.headerPanel.Width = Module1.FetchInt<int>(3509302684u);
            this.bodyPanel.Height = Module1.FetchInt<int>(1209349165u);
            ControlHelper.UfA(this.cancelButton);
            ControlHelper.UfA(this.refreshButton);
            ControlHelper.UfA(this.saveButton);
            ControlHelper.UfA(this.closeButton2);
            ControlHelper.UfA(this.printButton2);
            this.modeBadgeButton.Text = Module1.FetchOther<string>(249624410u);
            // In this mode filterBox depends only on LkA.fYb.aEd. When it is shown, filterBox and
            // finishButton get their own fetched tops.
            bool showFilter = kC.cXA.LkA.fYb.aEd;
            if (showFilter)
            {
                ControlHelper.cgm(this.filterBox);
                this.filterBox.Top = Module1.FetchInt<int>(1815916233u);
                this.finishButton.Top = Module1.FetchOther<int>(2365785136u);
            }
            else
            {
                ControlHelper.UfA(this.filterBox);
                this.finishButton.Top = Module1.FetchExtra<int>(1594277947u);
                // When filterBox is not shown, ShowPreview runs only if its wc equals the fetched
                // key. The non-axC branch compares against a different key.
                bool flag2 = (int)this.filterBox.wc == Module1.FetchAlt<int>(2145637280u);
                if (flag2)
                {
                    this.ShowPreview();
                }
            }
        }
        else
        {
            // Non-axC layout. These are the same controls as above with cgm and UfA exchanged, so
            // switching mode always leaves each of these controls with the opposite call from the
            // other mode.
            ControlHelper.UfA(this.toolbar);
            this.headerPanel.Width = Module1.FetchHidden<int>(1148462373u);
            this.bodyPanel.Height = Module1.FetchExtra<int>(2040948062u);
            ControlHelper.cgm(this.cancelButton);
            ControlHelper.cgm(this.refreshButton);
            ControlHelper.cgm(this.saveButton);
            ControlHelper.cgm(this.closeButton2);
            ControlHelper.cgm(this.printButton2);
            this.modeBadgeButton.Text = Module1.FetchInt<string>(3759487063u);
            // Both conditions must hold here: LkA.fcw must equal the fetched value and LkA.fYb.aEd
            // must be true. If either fails, the filter-hidden path is taken.
            bool showFilter = (int)kC.cXA.LkA.fcw == Module1.FetchAlt<int>(3769577947u) && kC.cXA.LkA.fYb.aEd;
            if (showFilter)
            {
                ControlHelper.cgm(this.filterBox);
                // This top uses the same key that the axC branch uses for finishButton when the
                // filter is not shown.
                this.filterBox.Top = Module1.FetchExtra<int>(1594277947u);
                this.finishButton.Top = Module1.FetchHidden<int>(882799449u);
            }
            else
            {
                ControlHelper.UfA(this.filterBox);
                this.finishButton.Top = Module1.FetchHidden<int>(19738462u);
                bool flag2 = (int)this.filterBox.wc == Module1.FetchExtra<int>(737947139u);
                if (flag2)
                {
                    this.ShowPreview();
                }
            }
        }
    }

    /// <summary>
    /// Replaces appState from kC.cXA.l2A.fYb, then runs ApplyModeSelection, so that method sees the
    /// new appState.
    /// </summary>
    private void LoadPageState()
    {
        this.appState = kC.cXA.l2A.fYb;
        this.ApplyModeSelection();
    }

    /// <summary>
    /// The value is cached only, and no layout is redone here. Callers follow it with
    /// UpdateButtonLayout when the buttons must change.
    /// </summary>
    private void LoadBindingMode() => this.bindingMode = kC.cXA.l2A.vGb.bYA;

    /// <summary>
    /// Lays out primaryButton, secondaryButton, previewButton and exportButton and sets
    /// contentPanel's height. The result depends on currentMode and the cached bindingMode.
    /// footerPanel2 is then placed just under contentPanel.
    /// </summary>
    private void UpdateButtonLayout()
    {
        // The && binds tighter than ||. So outside axC, a bindingMode equal to the second key is
        // enough on its own, while the first key also needs LkA.Eod.UD() to return true. In axC
        // mode the flag is always false.
        bool flag = !(this.currentMode is axC)
            && ((int)this.bindingMode == Module1.FetchInt<int>(525049421u) && kC.cXA.LkA.Eod.UD() || (int)this.bindingMode == Module1.FetchInt<int>(1664274466u));
        if (flag)
        {
            ControlHelper.cgm(this.primaryButton);
            ControlHelper.UfA(this.secondaryButton);
            // In the second-key case exportButton gets cgm and is positioned beside primaryButton
            // with fixed fetched left and width values. The first-key case gives primaryButton a
            // width that depends on contentPanel instead.
            bool flag3 = (int)this.bindingMode == Module1.FetchInt<int>(1664274466u);
            if (flag3)
            {
                ControlHelper.UfA(this.previewButton);
                ControlHelper.cgm(this.exportButton);
                this.primaryButton.Left = Module1.FetchAlt<int>(119628681u);
                this.primaryButton.Width = Module1.FetchExtra<int>(4177580014u);
                this.exportButton.Left = Module1.FetchHidden<int>(3683843422u);
                this.exportButton.Width = Module1.FetchHidden<int>(2050252991u);
                // navigationService.ash runs on every layout pass that reaches this branch, not
                // only when the mode changes.
                this.navigationService.ash();
            }
            else
            {
                ControlHelper.UfA(this.previewButton);
                ControlHelper.UfA(this.exportButton);
                this.primaryButton.Left = Module1.FetchExtra<int>(2077957484u);
                // The width tracks contentPanel. For example, a panel 300 wide minus a fetched
                // margin of 20 gives 280. If contentPanel is resized, this method must run again
                // to keep the button in step.
                this.primaryButton.Width = this.contentPanel.Width - Module1.FetchOther<int>(1502075359u);
                this.actionService.anq();
            }
            // Both flag branches set the same contentPanel height, which comes from a different
            // key than the two heights set in the else branch.
            this.contentPanel.Height = Module1.FetchAlt<int>(276691385u);
        }
        else
        {
            // previewButton and exportButton get UfA in every path through this method except one:
            // the second-key case, where exportButton gets cgm.
            ControlHelper.UfA(this.previewButton);
            ControlHelper.UfA(this.exportButton);
            // In axC mode both main buttons get cgm and fixed geometry. In any other mode where
            // the flag was false, both get UfA and the panel takes a third height.
            bool flag4 = this.currentMode is axC;
            if (flag4)
            {
                ControlHelper.cgm(this.primaryButton);
                ControlHelper.cgm(this.secondaryButton);
                this.primaryButton.Left = Module1.FetchOther<int>(459084612u);
                this.primaryButton.Width = Module1.FetchExtra<int>(4177580014u);
                this.contentPanel.Height = Module1.FetchOther<int>(2354579700u);
            }
            else
            {
                ControlHelper.UfA(this.primaryButton);
                ControlHelper.UfA(this.secondaryButton);
                this.contentPanel.Height = Module1.FetchAlt<int>(191434672u);
            }
        }
        // This must come after every height change above, because Bottom is Top plus Height. For
        // example, Top 100 and Height 40 give Bottom 140, and a fetched gap g puts footerPanel2 at
        // 140 + g.
        this.footerPanel2.Top = this.contentPanel.Bottom + Module1.FetchExtra<int>(531542325u);
    }

    /// <summary>
    /// Copies text values from Mp into the viewer, history, summary and preview boxes and the
    /// labels. It also configures detailField according to a mode read from kC.Ek.vGb.Ndc. It runs
    /// at load and on every epw event.
    /// </summary>
    private void ApplyFieldValues()
    {
        // viewerBox.S1, previewBox.S1 and totalText all receive Mp.JeD(), and the history and
        // preview boxes receive the same DvD and Nkb values. Each call is evaluated separately.
        this.viewerBox.S1 = Mp.JeD();
        this.historyBox.sHb = Mp.DvD();
        this.historyBox.@if = Mp.Nkb();
        this.summaryBox.fiz = Mp.EIb();
        this.previewBox.S1 = Mp.JeD();
        this.previewBox.sHb = Mp.DvD();
        this.previewBox.@if = Mp.Nkb();
        // qjB.jqd is applied to detailField with a fetched string before the mode-specific
        // settings below.
        qjB.jqd<QueryBox>(this.detailField, Module1.FetchAlt<string>(2127726554u));
        // The dictionary-style lookup uses a fetched string key. If Ndc has no such key, the
        // exception propagates to the caller; at load time that is OnFormLoad's catch.
        FOD.ChA selectedMode = kC.Ek.vGb.Ndc[Module1.FetchInt<string>(1238344715u)];
        // Only two mode values are handled. For any other value, detailField keeps whatever
        // validator and settings it had before.
        bool flag = (int)selectedMode == Module1.FetchHidden<int>(3430450801u);
        if (flag)
        {
            // Both candidate handlers are removed before one is added. Removing a handler that is
            // not attached does nothing, so repeated calls leave exactly one of fNA or ArD
            // attached instead of stacking copies.
            this.detailField.Validating -= new System.ComponentModel.CancelEventHandler(hm.fNA);
            this.detailField.Validating -= new System.ComponentModel.CancelEventHandler(hm.ArD);
            this.detailField.Validating += new System.ComponentModel.CancelEventHandler(hm.fNA);
            // Five settings of detailField are set from fetched values. The first is cast to
            // QueryBox.jHd and one is a double.
            this.detailField.lCb = (QueryBox.jHd)Module1.FetchInt<int>(3298562272u);
            this.detailField.q6b = Module1.FetchAlt<int>(4113243470u);
            this.detailField.fiq = Module1.FetchOther<int>(3644214780u);
            this.detailField.Kqd = Module1.FetchHidden<double>(3745712670u);
            this.detailField.DiD = Module1.FetchHidden<int>(1858005825u);
        }
        else
        {
            // The second handled mode mirrors the first, but attaches ArD, the validator the three
            // toggles use, and takes its five settings from other keys.
            bool flag2 = (int)selectedMode == Module1.FetchHidden<int>(2467288996u);
            if (flag2)
            {
                this.detailField.Validating -= new System.ComponentModel.CancelEventHandler(hm.fNA);
                this.detailField.Validating -= new System.ComponentModel.CancelEventHandler(hm.ArD);
                this.detailField.Validating += new System.ComponentModel.CancelEventHandler(hm.ArD);
                // lCb and DiD are both read with the same key here, so they end up with the same
                // numeric value.
                this.detailField.lCb = (QueryBox.jHd)Module1.FetchHidden<int>(2224719092u);
                this.detailField.q6b = Module1.FetchExtra<int>(292087497u);
                this.detailField.fiq = Module1.FetchExtra<int>(2035181794u);
                this.detailField.Kqd = Module1.FetchAlt<double>(4270353314u);
                this.detailField.DiD = Module1.FetchHidden<int>(2224719092u);
            }
        }
        // These label texts are set after the mode branches, so they are refreshed whichever mode
        // was found, including unhandled ones.
        this.detailLabelText.Text = Mp.Nkb();
        this.titleLabelText.Text = Mp.bHd();
        // titleLabelText and subtitleLabelText both receive Mp.bHd().
        this.subtitleLabelText.Text = Mp.bHd();
        this.fieldLabel3.Text = Mp.SpA();
        this.fieldLabel1.Text = Mp.Hyd();
        this.totalText.Text = Mp.JeD();
        this.fieldLabel2.Text = Mp.DvD();
        this.printButton2.Text = Mp.EIb();
    }

    /// <summary>
    /// Sets the wc of the six status indicators. Each one asks currentMode.I2 with a fetched key
    /// and picks one of two fetched ints, cast to ActionButton.ButtonState. currentMode must be set
    /// before this runs; a null mode throws at the first I2 call.
    /// </summary>
    private void ApplyStatusIndicators()
    {
        // For example, if I2 returns true for the first key, statusIndicator1 takes the state from
        // key 1082637973u, otherwise the state from 3120286570u. Each indicator has its own pair
        // of keys, so equal I2 results can still give different states.
        this.statusIndicator1.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchAlt<string>(3700970598u)) ? Module1.FetchOther<int>(1082637973u) : Module1.FetchAlt<int>(3120286570u));
        this.statusIndicator2.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchExtra<string>(2257010468u)) ? Module1.FetchAlt<int>(2145637280u) : Module1.FetchInt<int>(2917825503u));
        this.statusIndicator3.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchAlt<string>(255721534u)) ? Module1.FetchAlt<int>(2145637280u) : Module1.FetchAlt<int>(3120286570u));
        this.statusIndicator4.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchOther<string>(511294487u)) ? Module1.FetchAlt<int>(2145637280u) : Module1.FetchHidden<int>(4145325880u));
        this.statusIndicator5.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchInt<string>(380340893u)) ? Module1.FetchOther<int>(1082637973u) : Module1.FetchAlt<int>(3120286570u));
        this.statusIndicator6.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchAlt<string>(374954796u)) ? Module1.FetchInt<int>(3080358705u) : Module1.FetchInt<int>(2917825503u));
    }

    /// <summary>
    /// Same pattern as ApplyStatusIndicators for modeIndicator1 through modeIndicator10. Every call
    /// re-queries currentMode, so the indicators always match the current mode object and nothing
    /// is cached between calls.
    /// </summary>
    private void ApplyModeIndicators()
    {
        // modeIndicator1 and modeIndicator8 use the same two state keys, so for equal I2 answers
        // they get the same state, but each is queried with its own key.
        this.modeIndicator1.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchAlt<string>(2597116903u)) ? Module1.FetchExtra<int>(737947139u) : Module1.FetchOther<int>(3809872187u));
        this.modeIndicator2.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchInt<string>(3999800654u)) ? Module1.FetchOther<int>(1082637973u) : Module1.FetchExtra<int>(4104903245u));
        this.modeIndicator3.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchOther<string>(1915913030u)) ? Module1.FetchOther<int>(1082637973u) : Module1.FetchAlt<int>(3120286570u));
        this.modeIndicator4.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchExtra<string>(1282981696u)) ? Module1.FetchHidden<int>(3517491254u) : Module1.FetchOther<int>(3809872187u));
        this.modeIndicator5.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchExtra<string>(3791268532u)) ? Module1.FetchInt<int>(3080358705u) : Module1.FetchAlt<int>(3120286570u));
        this.modeIndicator6.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchExtra<string>(4066204793u)) ? Module1.FetchOther<int>(1082637973u) : Module1.FetchAlt<int>(3120286570u));
        this.modeIndicator7.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchExtra<string>(767780134u)) ? Module1.FetchHidden<int>(3517491254u) : Module1.FetchHidden<int>(4145325880u));
        this.modeIndicator8.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchHidden<string>(2322300097u)) ? Module1.FetchExtra<int>(737947139u) : Module1.FetchOther<int>(3809872187u));
        this.modeIndicator9.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchOther<string>(2446258083u)) ? Module1.FetchInt<int>(3080358705u) : Module1.FetchExtra<int>(4104903245u));
        this.modeIndicator10.wc = (ActionButton.ButtonState)(this.currentMode.I2(Module1.FetchAlt<string>(1787283243u)) ? Module1.FetchHidden<int>(3517491254u) : Module1.FetchAlt<int>(3120286570u));
    }
}
