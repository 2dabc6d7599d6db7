/*
 * This form attaches validation handlers to its text boxes, fills its controls from the current
 * settings and subscribes to application-wide events, then sizes and arranges its panels according
 * to the active data source and settings mode. Setup runs in the constructor, which prepares the
 * connector fields and the Bindings object, and then in LoadForm, which calls LoadSelection,
 * ApplyModeLayout and RefreshDisplayValues in that order before it subscribes to AppContext.Iyb
 * events. Later events re-run parts of that same path. UpdateActionButtons reads the dataSource
 * and appSettings fields stored by the earlier steps, so those steps must run before it does.
 * RefreshDisplayValues copies Formatter output into captions and chooses the detail box's
 * alignment and limit from a key binding.
 */
using System;
using System.Windows.Forms;

internal partial class ConfigurationPanel : FormBase
{
    /// <summary>
    /// Holds whatever DataSource.i7b() returned on the most recent ApplyModeLayout call.
    /// UpdateActionButtons tests only whether its runtime type is LegacyDataSource, so it is not
    /// refreshed between layout changes.
    /// </summary>
    private DataSource dataSource;
    /// <summary>
    /// Set once in the constructor from ciD.xc. Mw() is called on it each time UpdateActionButtons
    /// takes the Yyd branch.
    /// </summary>
    private ciD firstConnector;
    /// <summary>
    /// Set once in the constructor from IOA.xc. Mw() is called on it each time UpdateActionButtons
    /// takes the gzd branch.
    /// </summary>
    private IOA secondConnector;
    /// <summary>
    /// The shared DeviceConnector.Instance. Start() is called on it each time UpdateActionButtons
    /// takes the zzd branch.
    /// </summary>
    private DeviceConnector bitReader;
    /// <summary>
    /// Built at the end of the constructor. The layout code elsewhere in this form calls the static
    /// Bindings methods and does not use this instance.
    /// </summary>
    private Bindings bindings;
    /// <summary>
    /// Replaced by LoadSelection. Its eyn value decides which of the three alarm and left buttons
    /// UpdateActionButtons arranges, so it has to be loaded before the first non-legacy
    /// UpdateActionButtons call.
    /// </summary>
    private AppSettings appSettings;
    private double fsbAmount;
    private ActionButton selectedMode;
    private ActionButton selectedOption;
    private string sourceName;
    /// <summary>
    /// The constructor sets this to -3913 and copies it into viewHeight, so both fields start with
    /// the same value.
    /// </summary>
    private int pendingPage;
    private int viewHeight;
    private string viewLabel;
    private bool isReady;
    private bool hasMargins;
    private double marginTop;
    private double marginLeft;
    private double marginRight;
    private double marginBottom;
    private System.ComponentModel.IContainer components;
    private GroupPanel group1;
    private LabelControl label1;
    private TextBoxControl descriptionTextBox;
    private TextBoxControl codeTextBox;
    private TextBoxControl unitTextBox;
    private TextBoxControl typeTextBox;
    private LabelControl label2;
    private LabelControl label3;
    private LabelControl label4;
    private LabelControl label5;
    private LabelControl label6;
    private TextBoxControl textBox1;
    private LabelControl label7;
    private TextBoxControl valueTextBox;
    private LabelControl label8;
    private TextBoxControl nameTextBox;
    private LabelControl label9;
    private LabelControl label10;
    private LabelControl label11;
    private LabelControl label12;
    private LabelControl label13;
    private LabelControl label14;
    private LabelControl label15;
    private GroupPanel group2;
    private LabelControl combinedLabel;
    private LabelControl primaryLabel;
    private LabelControl label16;
    private LabelControl label17;
    private GroupPanel group3;
    private LabelControl secondaryLabel;
    private LabelControl primaryValueLabel;
    private LabelControl label18;
    private LabelControl label19;
    private LabelControl ratioLabel;
    private LabelControl rateLabel;
    private LabelControl label20;
    private LabelControl label21;
    private GroupPanel group4;
    private LabelControl pressureLabel;
    private LabelControl flowLabel;
    private LabelControl label22;
    private LabelControl label23;
    private LabelControl shortfallLabel;
    private LabelControl balanceLabel;
    private LabelControl label24;
    private LabelControl label25;
    private LabelControl gapLabel;
    private LabelControl label26;
    private LabelControl spreadLabel;
    private LabelControl label27;
    private ActionButton button1;
    private GroupPanel group5;
    private LabelControl label28;
    private ActionButton pressureStateA;
    private ActionButton pressureStateB;
    private ActionButton pressureStateC;
    private ActionButton enableToggleA;
    private ActionButton enableToggleB;
    private LabelControl dualValueLabel;
    private LabelControl label29;
    private LabelControl label30;
    private GroupPanel group6;
    private ActionButton reserveStateA;
    private ActionButton reserveStateB;
    private ActionButton reserveStateC;
    private ActionButton reserveStateD;
    private ActionButton valveStateA;
    private ActionButton valveStateB;
    private ActionButton valveStateC;
    private ActionButton valveStateD;
    private ActionButton pumpStateA;
    private ActionButton pumpStateB;
    private ActionButton pumpStateC;
    private LabelControl fuelValueLabel;
    private ActionButton heatStateA;
    private GroupPanel group7;
    private ActionButton fitOption;
    private ActionButton heatStateB;
    private LabelControl label31;
    private LabelControl label32;
    private LabelControl label33;
    private LabelControl label34;
    private ActionButton button2;
    private ActionButton button3;
    private ActionButton button4;
    private ActionButton button5;
    private ActionButton button6;
    private ActionButton button7;
    private ActionButton button8;
    private ActionButton button9;
    private ActionButton button10;
    private ActionButton button11;
    private ActionButton button12;
    private ActionButton button13;
    private ActionButton button14;
    private TextBoxControl textBox2;
    private TextBoxControl textBox3;
    private LabelControl captionLabelC;
    private LabelControl captionLabelB;
    private GroupPanel modeWatcherB;
    private GroupPanel modeWatcherD;
    private GroupPanel modeWatcherE;
    private ActionButton heatStateC;
    private ActionButton heatStateD;
    private ActionButton flowStateA;
    private ActionButton velocityToggle;
    private ActionButton flowStateB;
    private ActionButton flowStateC;
    private ActionButton flowStateD;
    private ActionButton drainStateA;
    private GroupPanel modeWatcherC;
    private ActionButton scaleOption;
    private ActionButton copiesOption;
    private LabelControl topMarginBox;
    private LabelControl leftMarginBox;
    private LabelControl rightMarginBox;
    private LabelControl bottomMarginBox;
    private GroupPanel headerPanel;
    private LabelControl label37;
    private LabelControl label38;
    private LabelControl label39;
    private LabelControl headerSpacingBox;
    private LabelControl footerSpacingBox;
    private LabelControl paperSizeBox;
    private LabelControl orientationBox;
    private GroupPanel pagePanel;
    private LabelControl label40;
    private GroupPanel scalePanel;
    private LabelControl label41;
    private LabelControl label42;
    private LabelControl label43;
    private LabelControl label44;
    private LabelControl label45;
    private LabelControl label46;
    private LabelControl label47;
    private LabelControl label48;
    private LabelControl label49;
    private LabelControl label50;
    private LabelControl label51;
    private LabelControl label52;
    private LabelControl label53;
    private LabelControl label54;
    private LabelControl pageWidthBox;
    private LabelControl pageHeightBox;
    private LabelControl scaleXBox;
    private LabelControl scaleYBox;
    private LabelControl label55;
    private LabelControl label56;
    private LabelControl label57;
    private LabelControl label58;
    private LabelControl label59;
    private LabelControl label60;
    private LabelControl label61;
    private LabelControl label62;
    private LabelControl label63;
    private LabelControl label64;
    private LabelControl label65;
    private LabelControl label66;
    private LabelControl label67;
    private LabelControl label68;
    private LabelControl label69;
    private LabelControl label70;
    private LabelControl label71;
    private LabelControl label72;
    private LabelControl label73;
    private LabelControl label74;
    private LabelControl label75;
    private LabelControl label76;
    private LabelControl label77;
    private LabelControl label78;
    private LabelControl label79;
    private LabelControl label80;
    private LabelControl label81;
    private LabelControl label82;
    private LabelControl label83;
    private LabelControl label84;
    private LabelControl label85;
    private LabelControl label86;
    private LabelControl label87;
    private LabelControl label88;
    private LabelControl label89;
    private LabelControl label90;
    private LabelControl label91;
    private LabelControl label92;
    private LabelControl label93;
    private LabelControl label94;
    private LabelControl label95;
    private LabelControl label96;
    private LabelControl label97;
    private LabelControl label98;
    private LabelControl label99;
    private LabelControl label100;
    private LabelControl label101;
    private LabelControl label102;
    private LabelControl label103;
    private LabelControl label104;
    private LabelControl label105;
    private LabelControl label106;
    private LabelControl label107;
    private LabelControl label108;
    private LabelControl label109;
    private LabelControl label110;
    private LabelControl label111;
    private LabelControl label112;
    private LabelControl label113;
    private LabelControl label114;
    private LabelControl label115;
    private LabelControl label116;
    private LabelControl label117;
    private LabelControl label118;
    private LabelControl label119;
    private LabelControl label120;
    private LabelControl label121;
    private LabelControl label122;
    private LabelControl label123;
    private LabelControl label124;
    private LabelControl label125;
    private LabelControl label126;
    private LabelControl label127;
    private LabelControl label128;
    private LabelControl label129;
    private LabelControl label130;
    private LabelControl label131;
    private LabelControl label132;
    private LabelControl label133;
    private LabelControl label134;
    private LabelControl label135;
    private LabelControl label136;
    private LabelControl label137;
    private LabelControl label138;
    private LabelControl label139;
    private LabelControl label140;
    private LabelControl label141;
    private LabelControl label142;
    private LabelControl label143;
    private LabelControl label144;
    private LabelControl label145;
    private LabelControl label146;
    private LabelControl label147;
    private LabelControl label148;
    private LabelControl label149;
    private LabelControl label150;
    private LabelControl label151;
    private LabelControl label152;
    private LabelControl label153;
    private LabelControl label154;
    private LabelControl label155;
    private LabelControl label156;
    private LabelControl label157;
    private LabelControl label158;
    private LabelControl label159;
    private LabelControl label160;
    private LabelControl label161;
    private LabelControl label162;
    private LabelControl label163;
    private LabelControl label164;
    private LabelControl label165;
    private LabelControl label166;
    private LabelControl label167;
    private LabelControl label168;
    private LabelControl label169;
    private LabelControl label170;
    private LabelControl label171;
    private LabelControl label172;
    private LabelControl label173;
    private LabelControl label174;
    private LabelControl label175;
    private LabelControl label176;
    private LabelControl label177;
    private LabelControl label178;
    private LabelControl label179;
    private LabelControl label180;
    private LabelControl label181;
    private LabelControl label182;
    private LabelControl label183;
    private LabelControl label184;
    private LabelControl label185;
    private LabelControl label186;
    private LabelControl label187;
    private LabelControl label188;
    private LabelControl label189;
    private LabelControl label190;
    private LabelControl label191;
    private LabelControl label192;
    private LabelControl label193;
    private LabelControl label194;
    private LabelControl label195;
    private LabelControl label196;
    private LabelControl label197;
    private LabelControl label198;
    private LabelControl label199;
    private LabelControl label200;
    private LabelControl label201;
    private LabelControl label202;
    private LabelControl label203;
    private LabelControl label204;
    private LabelControl label205;
    private LabelControl label206;
    private LabelControl label207;
    private LabelControl label208;
    private LabelControl label209;
    private LabelControl label210;
    private LabelControl label211;
    private LabelControl label212;
    private LabelControl label213;
    private LabelControl label214;
    private LabelControl label215;
    private LabelControl label216;
    private LabelControl label217;
    private LabelControl label218;
    private LabelControl label219;
    private LabelControl label220;
    private LabelControl label221;
    private LabelControl label222;
    private LabelControl label223;
    private LabelControl label224;
    private LabelControl label225;
    private LabelControl label226;
    private LabelControl label227;
    private LabelControl label228;
    private LabelControl label229;
    private LabelControl label230;
    private LabelControl label231;
    private LabelControl label232;
    private LabelControl label233;
    private LabelControl label234;
    private LabelControl label235;
    private LabelControl label236;
    private LabelControl label237;
    private LabelControl label238;
    private LabelControl label239;
    private LabelControl label240;
    private LabelControl label241;
    private LabelControl label242;
    private LabelControl label243;
    private LabelControl label244;
    private LabelControl label245;
    private LabelControl label246;
    private LabelControl label247;
    private LabelControl label248;
    private LabelControl label249;
    private LabelControl label250;
    private LabelControl label251;
    private LabelControl label252;
    private LabelControl label253;
    private LabelControl label254;
    private LabelControl label255;
    private LabelControl label256;
    private LabelControl label257;
    private LabelControl label258;
    private LabelControl label259;
    private LabelControl label260;
    private LabelControl label261;
    private LabelControl label262;
    private LabelControl label263;
    private LabelControl label264;
    private LabelControl label265;
    private LabelControl label266;
    private LabelControl label267;
    private LabelControl label268;
    private LabelControl label269;
    private LabelControl label270;
    private LabelControl label271;
    private LabelControl label272;
    private LabelControl label273;
    private LabelControl label274;
    private LabelControl label275;
    private LabelControl label276;
    private LabelControl label277;
    private LabelControl label278;
    private LabelControl label279;
    private LabelControl label280;
    private LabelControl label281;
    private LabelControl label282;
    private LabelControl label283;
    private LabelControl label284;
    private LabelControl label285;
    private LabelControl label286;
    private LabelControl label287;
    private LabelControl label288;
    private LabelControl label289;
    private LabelControl label290;
    private LabelControl label291;
    private LabelControl label292;
    private LabelControl label293;
    private LabelControl label294;
    private ActionButton fitLayoutOption;
    private ActionButton runButton;
    private GroupPanel copiesPanel;
    private ActionButton alternateModeRadio;
    private ActionButton secondModeRadio;
    private LabelControl duplexBox;
    private LabelControl trayBox;
    private LabelControl collateBox;
    private LabelControl qualityBox;
    private ActionButton colorModeBox;
    private ActionButton printRangeBox;
    private ActionButton pageRangeBox;
    private ActionButton reverseOrderBox;
    private ActionButton watermarkBox;
    private SpinBox marginPreset;
    private ActionButton borderOption;
    private ActionButton bleedOption;
    private ActionButton cropMarksOption;
    private ActionButton registrationOption;
    private ActionButton mirrorOption;
    private SpinBox dpiSpinner;
    private ActionButton resolutionOption;
    private ActionButton densityOption;
    private ActionButton contrastOption;
    private ActionButton brightnessOption;
    private ActionButton saturationOption;
    private SpinBox gammaSpinner;
    private ActionButton sharpenOption;
    private ActionButton smoothOption;
    private ActionButton noiseOption;
    private ActionButton button15;
    private ActionButton tonerOption;
    private SpinBox fontSpinner;
    private LabelControl fontNameBox;
    private ActionButton fontSizeBox;
    private TextBoxControl fontStyleToggle;
    private ActionButton underlineOption;
    private ActionButton strikeOption;
    private ActionButton shadowOption;
    private ActionButton outlineOption;
    private ActionButton fillOption;
    private LabelControl patternBox;
    private ActionButton gradientOption;
    private ActionButton transparencyOption;
    private ActionButton opacityOption;
    private ActionButton rotationOption;
    private ActionButton skewOption;
    private SpinBox zoomSpinner;
    private LabelControl panBox;
    private ActionButton flipOption;
    private ActionButton invertOption;
    private ActionButton grayscaleOption;
    private ActionButton sepiaOption;
    private ActionButton negativeOption;
    private SpinBox offsetSpinner;
    private ActionButton clipOption;
    private TextBoxControl maskToggle;
    private LabelControl stampBox;
    private LabelControl signatureBox;
    private LabelControl annotationBox;
    private LabelControl barcodeBox;
    private ActionButton qrOption;
    private ActionButton textureOption;
    private ActionButton embossOption;
    private ActionButton engraveOption;
    private ActionButton bevelOption;
    private SpinBox depthSpinner;
    private ActionButton lightingOption;
    private ActionButton shadingOption;
    private ActionButton blendOption;
    private ActionButton layerOption;
    private ActionButton groupOption;
    private SpinBox anchorSpinner;
    private ActionButton alignOption;
    private ActionButton distributeOption;
    private ActionButton snapOption;
    private ActionButton gridOption;
    private ActionButton rulerOption;
    private SpinBox guideSpinner;
    private ActionButton zoomToggle;
    private ActionButton fitToPageOption;
    private ActionButton actualSizeOption;
    private ActionButton thumbnailOption;
    private ActionButton outlineViewOption;
    private SpinBox previewSpinner;
    private LabelControl previewBox;
    private ActionButton previewToggle;
    private ActionButton printButtonOption;
    private ActionButton cancelButtonOption;
    private ActionButton okButtonOption;
    private ActionButton helpButtonOption;
    private SpinBox resetSpinner;
    private ActionButton defaultsOption;
    private TextBoxControl defaultsToggle;
    private ActionButton saveOption;
    private ActionButton loadOption;
    private ActionButton exportOption;
    private ActionButton importOption;
    private ActionButton templateOption;
    private SpinBox templateSpinner;
    private ActionButton profileOption;
    private ActionButton deviceOption;
    private ActionButton driverOption;
    private ActionButton portOption;
    private ActionButton networkOption;
    private SpinBox timeoutSpinner;
    private ActionButton retryOption;
    private ActionButton logOption;
    private ActionButton debugOption;
    private ActionButton verboseOption;
    private ActionButton quietOption;
    private SpinBox progressSpinner;
    private ActionButton progressOption;
    private ActionButton statusOption;
    private ActionButton messageOption;
    private ActionButton warningOption;
    private ActionButton errorOption;
    private SpinBox countSpinner;
    private LabelControl summaryBox;
    private ActionButton duplexLayoutOption;
    private GroupPanel duplexPanel;
    private ActionButton tumbleOption;
    private ActionButton flipLayoutOption;
    private ActionButton rotateOption;
    private ActionButton cropOption;
    private ActionButton trimOption;
    private ActionButton padOption;
    private ActionButton scaleToFitOption;
    private ActionButton thirdModeRadio;
    private ActionButton fourthModeRadio;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel panel1;
    private Panel optionsPanel;
    private ActionButton backgroundOption;
    private ActionButton foregroundOption;
    private ActionButton borderColorOption;
    private ActionButton shadowColorOption;
    private ActionButton highlightOption;
    private ActionButton accentOption;
    private ActionButton hintOption;
    private ActionButton tipOption;
    /// <summary>
    /// Its Height switches between 186 and 406 in UpdateActionButtons, and the alarm button widths
    /// are computed from its Width.
    /// </summary>
    private GroupPanel bottomPanel2;
    private LabelControl fuelNoteLabel;
    private LabelControl valveLabelA;
    private LabelControl label295;
    private LabelControl valveLabelB;
    private LabelControl label296;
    private LabelControl valveLabelC;
    private LabelControl valveLabelD;
    private LabelControl label297;
    private LabelControl label298;
    private LabelControl valveLabelE;
    private LabelControl valveLabelF;
    private LabelControl label299;
    private LabelControl label300;
    private LabelControl pumpLabelA;
    private LabelControl pumpLabelB;
    private LabelControl label301;
    private LabelControl label302;
    private LabelControl pumpLabelC;
    private LabelControl pumpLabelD;
    private LabelControl label303;
    private LabelControl label304;
    private LabelControl heatLabelA;
    private LabelControl label305;
    private LabelControl label306;
    private LabelControl label307;
    private LabelControl label308;
    private LabelControl label309;
    private LabelControl label310;
    private LabelControl label311;
    private LabelControl label312;
    private LabelControl label313;
    private LabelControl label314;
    private LabelControl label315;
    private LabelControl label316;
    private LabelControl label317;
    private LabelControl label318;
    private LabelControl label319;
    private LabelControl label320;
    private LabelControl label321;
    private LabelControl label322;
    private LabelControl label323;
    private LabelControl label324;
    private LabelControl label325;
    private LabelControl label326;
    private LabelControl label327;
    private LabelControl label328;
    private LabelControl label329;
    private LabelControl label330;
    private LabelControl label331;
    private LabelControl label332;
    private LabelControl label333;
    private LabelControl label334;
    private LabelControl label335;
    private LabelControl heatLabelB;
    private LabelControl label336;
    private ActionButton gaugeStateA;
    private LabelControl heatLabelC;
    private GroupPanel group8;
    private ActionButton button16;
    private ActionButton button17;
    private LabelControl heatLabelD;
    private ActionButton gaugeStateB;
    private LabelControl drainLabel;
    private LabelControl label337;
    private LabelControl label338;
    private LabelControl reserveLabel;
    private LabelControl label339;
    private LabelControl countLabelA;
    private LabelControl label340;
    private GroupPanel refreshTimer;
    private ActionButton button18;
    private ActionButton leftToggle;
    private LabelControl label341;
    private LabelControl label342;
    private ActionButton windToggle;
    private ActionButton rangeToggle;
    private ActionButton spinToggle;
    private ActionButton angleToggle;
    private ActionButton heightToggle;
    private ActionButton lockToggle;
    private ActionButton resultToggle;
    private ActionButton centerToggle;
    private ActionButton button19;
    private TextBoxControl inclinationBox;
    private ActionButton targetToggle;
    private ActionButton button20;
    private TextBoxControl distanceBox;
    private ActionButton outputToggle;
    private ActionButton button21;
    private TextBoxControl speedBox;
    private ActionButton dragToggle;
    private ActionButton button22;
    private TextBoxControl initialSpeedBox;
    private ActionButton button23;
    private ActionButton button24;
    private LabelControl countLabel;
    private LabelControl label343;
    private ActionButton button25;
    private ActionButton button26;
    private LabelControl totalLabel;
    private ActionButton button27;
    private ActionButton button28;
    private LabelControl summaryLabel;
    private GroupPanel bottomPanel;
    private LabelControl label344;
    private LabelControl label345;
    private LinkLabelControl linkLabel1;
    private ActionButton altitudeToggle;
    private GroupPanel group9;
    private ActionButton fuelStateD;
    private ActionButton fuelStateB;
    private ActionButton fuelStateC;
    private ActionButton fuelStateA;
    /// <summary>
    /// Receives pUB in the legacy layout and Ym otherwise. It is the only control ApplyModeLayout
    /// treats this way.
    /// </summary>
    private ActionButton sourceButton;
    private GroupPanel modeWatcherF;
    private ChoiceBox comboBox;
    private TextBoxControl heightBox;
    private LabelControl captionLabelD;
    private LabelControl label347;
    private TextBoxControl windBox;
    private LabelControl captionLabelG;
    private LabelControl label349;
    private TextBoxControl massBox;
    private LabelControl captionLabelF;
    private LabelControl label351;
    private TextBoxControl resultBox;
    private LabelControl captionLabelE;
    private LabelControl label353;
    private LabelControl label354;
    private ActionButton stopButton;
    private ActionButton startButton;
    private ChoiceBox modeSelector;
    private LabelControl label355;
    private LabelControl successLamp;
    private LabelControl failureLamp;
    private LabelControl runningLamp;
    private TextBoxControl presetLabel;
    private LabelControl secondaryOption;
    private CheckBoxControl presetCheck;
    private LabelControl pressureLabelB;
    private LabelControl label356;
    private LabelControl pressureLabelC;
    private LabelControl label357;
    /// <summary>
    /// ApplyModeLayout sets its Height to 248 for a legacy data source and to 496 otherwise.
    /// </summary>
    private GroupPanel detailPanel;
    private ActionButton button30;
    private ActionButton button31;
    private ActionButton button32;
    private ActionButton button33;
    private ActionButton button34;
    private ActionButton button35;
    private ActionButton button36;
    private ActionButton button37;
    private ActionButton button38;
    private ActionButton button39;
    private ActionButton button40;
    /// <summary>
    /// ApplyModeLayout moves its Top together with detailPanel's height so that it stays below the
    /// detail panel.
    /// </summary>
    private ActionButton actionPanel;
    private ActionButton alarmStateB;
    private ActionButton button41;
    private ActionButton button42;
    private LabelControl captionLabel;
    /// <summary>
    /// RefreshDisplayValues sets its Sj alignment and ATA value from the key binding role, and
    /// LoadForm gives it the nGB validator.
    /// </summary>
    private TextBoxControl detailBox;
    private ActionButton leftButton;
    private ActionButton helpLabel;
    private ActionButton statusLabel;
    private ActionButton hintLabel;
    private ActionButton button43;
    private ActionButton alarmStateA;
    /// <summary>
    /// LoadForm calls PerformClick on it as the final setup step.
    /// </summary>
    private ActionButton applyButton;
    private GroupPanel modeWatcherA;
    private PreviewHost headerPreviewButton;
    /// <summary>
    /// This field and the picker and controller fields below receive Formatter strings in
    /// RefreshDisplayValues, so they change whenever settings change.
    /// </summary>
    private Recorder recorder;
    private BottomRightPicker bottomRightPreviewButton;
    private Exporter exporter;
    private FooterPicker leftPreviewButton;
    private PumpController pumpController;
    private ColorPicker centerPreviewButton;
    private ColorPanel colorPanel1;
    private AlternateCheck evenPagesCheck;
    private AlternateCheck alternateCheck;
    private LabelControl label359;
    private LabelControl energyLabel;
    private LabelControl label360;
    private LabelControl energyLabelB;
    private LabelControl label361;
    private LabelControl energyLabelA;
    private LabelControl label362;
    private ActionButton button44;
    private ActionButton button45;
    private ActionButton fitWidthOption;
    private ActionButton fitHeightOption;
    private ActionButton stretchOption;
    private ActionButton tileOption;

    #region Initialization

    /// <summary>
    /// Prepares the non-UI state before any handler can run. The connectors come from static
    /// members, pendingPage and viewHeight start equal, and Startup.JKb runs unless the form is in
    /// design mode. After ic() has run, a Bindings object is built from DesignMode and the Title as
    /// it stands at that moment, with MonitoringTabStartDefault set to true.
    /// </summary>
    public ConfigurationPanel()
    {
        firstConnector = ciD.xc;
        secondConnector = IOA.xc;

        bitReader = DeviceConnector.Instance;

        pendingPage = -3913;
        viewHeight = pendingPage;

        // The startup call is skipped when the form is hosted in the designer. The rest of the
        // constructor runs in both cases.
        if (!DesignMode)
        {
            Startup.JKb(sE.WF);
        }

        // ic() runs before Bindings is created, so the Title passed as subs is read after ic() has
        // finished.
        ic();
        bindings = new Bindings
        (
            DesignMode: DesignMode
          , subs: Title
          , MonitoringTabStartDefault: true
        );
    }

    /// <summary>
    /// Performs the one-time runtime setup. Validators are attached first, then the three refresh
    /// steps run, then events are subscribed, then the boxes receive their starting text, and
    /// finally the apply button is clicked. If any step throws, the catch logs it and every later
    /// step is skipped. For example, an unknown key binding role in RefreshDisplayValues leaves the
    /// form with no event subscriptions and empty value boxes.
    /// </summary>
    private void LoadForm(object sender, EventArgs e)
    {
        // In the designer none of the handlers, settings or events are touched. The form only
        // draws its controls.
        if (DesignMode) return;

        try
        {
            // Boxes that are listed under the same handler are validated by the same rule. Here
            // four boxes share nGB, and the groups below pair or triple other boxes in the same
            // way.
            detailBox.Validating += ValidationHandlers.nGB;
            fontStyleToggle.Validating += ValidationHandlers.nGB;
            maskToggle.Validating += ValidationHandlers.nGB;
            defaultsToggle.Validating += ValidationHandlers.nGB;

            codeTextBox.Validating += ValidationHandlers.cev;
            descriptionTextBox.Validating += ValidationHandlers.cev;

            textBox3.Validating += ValidationHandlers.ERA;
            textBox2.Validating += ValidationHandlers.ERA;
            inclinationBox.Validating += ValidationHandlers.ERA;

            typeTextBox.Validating += ValidationHandlers.LtA;
            unitTextBox.Validating += ValidationHandlers.LtA;

            nameTextBox.Validating += ValidationHandlers.UsA;
            valueTextBox.Validating += ValidationHandlers.UsA;

            textBox1.Validating += ValidationHandlers.NCA;

            initialSpeedBox.Validating += ValidationHandlers.yRA;
            distanceBox.Validating += ValidationHandlers.yRA;

            speedBox.Validating += ValidationHandlers.jf;
            massBox.Validating += ValidationHandlers.jf;
            windBox.Validating += ValidationHandlers.jf;

            presetLabel.Validating += ValidationHandlers.gIb;

            heightBox.Validating += ValidationHandlers.AjB;

            resultBox.Validating += ValidationHandlers.xXB;

            // This order matters. LoadSelection sets appSettings before ApplyModeLayout ends in
            // UpdateActionButtons, and the non-legacy branch of UpdateActionButtons reads
            // appSettings.eyn.
            LoadSelection();
            ApplyModeLayout();
            // This step can throw InvalidOperationException for an unrecognised key binding role.
            // The throw lands in the catch below, before any event subscription is made.
            RefreshDisplayValues();

            // The subscriptions come after the first refresh, so the handlers react only to later
            // changes. Each event maps onto the part of the setup it affects: layout, data,
            // details, settings or row.
            AppContext.Iyb.fKB += RefreshDisplay;
            AppContext.Iyb.yzb += OnLayoutChanged;
            AppContext.Iyb.sgA += OnDataChanged;
            AppContext.Iyb.elp += OnDetailsChanged;
            AppContext.Iyb.jMB += OnSettingsChanged;
            AppContext.Iyb.qX += OnRowChanged;

            // Fills the six boxes from vn.BC values, each formatted with its own argument.
            // typeTextBox and unitTextBox both show jP, once with the hT.GT format used for
            // codeTextBox and once with the JY.Kw format used for descriptionTextBox.
            nameTextBox.Text = vn.BC.B8B.ToString(dA.Ws);
            valueTextBox.Text = vn.BC.yt.ToString(ms.mP);
            codeTextBox.Text = vn.BC.f3B.ToString(hT.GT);
            descriptionTextBox.Text = vn.BC.xi.ToString(JY.Kw);
            typeTextBox.Text = vn.BC.jP.ToString(hT.GT);
            unitTextBox.Text = vn.BC.jP.ToString(JY.Kw);

            // The preset list is filled before the selection below is chosen, because that choice
            // depends on the item count.
            LoadPresetItems();

            // Index 6 is chosen only when the list holds at least 17 items. With 16 or fewer items
            // the combo box keeps whatever selection LoadPresetItems left.
            if (comboBox.Items.Count > 16)
            {
                comboBox.SelectedIndex = 6;
            }

            // Set to index 1 unconditionally, whatever the item count.
            modeSelector.SelectedIndex = 1;

            // Runs the apply button's click handling only after all boxes and selectors hold their
            // starting values.
            applyButton.PerformClick();
        }
        catch (Exception ex)
        {
            // Any setup failure is logged with sE.Bg and is not rethrown, so the form stays open
            // in whatever state it reached.
            Logger2.Error(ex, sE.Bg);
        }
    }

    /// <summary>
    /// Raised through yzb. It re-fetches the data source and panel sizes, and ApplyModeLayout then
    /// refreshes the buttons as well.
    /// </summary>
    private void OnLayoutChanged()
    {
        ApplyModeLayout();
    }

    /// <summary>
    /// Raised through elp. Only the action buttons are recomputed, using the stored dataSource and
    /// appSettings.
    /// </summary>
    private void OnDetailsChanged()
    {
        UpdateActionButtons();
    }

    /// <summary>
    /// Raised through qX. It does the same work as OnDetailsChanged.
    /// </summary>
    private void OnRowChanged()
    {
        UpdateActionButtons();
    }

    /// <summary>
    /// Raised through sgA. appSettings is reloaded first because UpdateActionButtons branches on
    /// appSettings.eyn. dataSource is not re-fetched here, so the last layout's data source is
    /// reused.
    /// </summary>
    private void OnDataChanged()
    {
        LoadSelection();

        UpdateActionButtons(); 
    }

    /// <summary>
    /// Raised through jMB. There is no try block here, so the InvalidOperationException from
    /// RefreshDisplayValues reaches whatever raised the event.
    /// </summary>
    private void OnSettingsChanged()
    {
        RefreshDisplayValues();
    }

    #endregion


    #region Controls Enabling & Disabling

    /// <summary>
    /// Chooses one of two fixed panel geometries based on the data source type and then recomputes
    /// the action buttons. Compared with the legacy layout, the other layout makes detailPanel 248
    /// px taller (496 instead of 248) and moves actionPanel 288 px lower (536 instead of 248).
    /// </summary>
    private void ApplyModeLayout()
    {
        // The data source is fetched again on every call and stored for the later
        // UpdateActionButtons calls made from the event handlers.
        dataSource = DataSource.i7b();

        if (dataSource is LegacyDataSource)
        {
            // In this layout actionPanel.Top is equal to detailPanel's height.
            detailPanel.Height = 248;

            Bindings.pUB(sourceButton);

            actionPanel.Top = 248;
        }
        else
        {
            // Here actionPanel.Top is 40 px more than detailPanel's height: 536 = 496 + 40.
            detailPanel.Height = 496;

            Bindings.Ym(sourceButton);

            actionPanel.Top = 536;
        }

        // Runs after dataSource is replaced, because the button branch depends on the new type.
        UpdateActionButtons();
    }

    /// <summary>
    /// Reloads the settings snapshot that UpdateActionButtons reads, then updates the preview
    /// layout from it.
    /// </summary>
    private void LoadSelection()
    {
        appSettings = AppContext.Iyb.O7A.ezi;

        UpdatePreviewLayout();
    }

    /// <summary>
    /// Decides which of leftButton, alarmStateA and alarmStateB get Ym or pUB, sizes bottomPanel2,
    /// and calls the connector that belongs to the current mode. A legacy data source and an
    /// unmatched mode both give the same result: pUB on all three buttons and a panel height of
    /// 186. The connector calls are made on every pass through a matching branch, including passes
    /// triggered by detail and row events.
    /// </summary>
    private void UpdateActionButtons()
    {
        if (dataSource is LegacyDataSource)
        {
            Bindings.pUB(leftButton);
            Bindings.pUB(alarmStateB);
            Bindings.pUB(alarmStateA);

            bottomPanel2.Height = 186;
        }
        else
        {
            // Because && binds tighter than ||, there are three alternatives: Yyd when bmC() is
            // true, zzd when RgA() is true, or gzd with no further check. Each check method runs
            // only when eyn already matches its mode. For example, eyn == zzd with RgA() false
            // drops to the final else.
            if (appSettings.eyn == IJD.Yyd && AppContext.Iyb.xob.TR.bmC()
                || appSettings.eyn == IJD.zzd && AppContext.Iyb.xob.TR.RgA()
                || appSettings.eyn == IJD.gzd)
            {
                // alarmStateB receives Ym in every matched mode, and the panel grows to 406.
                Bindings.Ym(alarmStateB);

                bottomPanel2.Height = 406;

                // In Yyd mode, alarmStateB sits 2 px to the right of leftButton and takes the
                // width the other two buttons leave free. With a panel width of 400 and two 80 px
                // buttons, its width is 400 - 80 - 80 - 19 = 221.
                if (appSettings.eyn == IJD.Yyd)
                {
                    Bindings.Ym(leftButton);
                    Bindings.Ym(alarmStateA);

                    alarmStateB.Left = leftButton.Left + leftButton.Width + 2;
                    alarmStateB.Width = bottomPanel2.Width - leftButton.Width - alarmStateA.Width - 19;

                    // Called on every pass through this branch, not only the first.
                    firstConnector.Mw();
                }
                else
                {
                    // In the gzd and zzd modes, alarmStateB alone spans the panel. With a width of
                    // 400 it starts at 6 and is 387 wide, so its right edge is at 393, 7 px inside
                    // the panel.
                    Bindings.pUB(leftButton);
                    Bindings.pUB(alarmStateA);

                    alarmStateB.Left = 6;
                    alarmStateB.Width = bottomPanel2.Width - 13;

                    // Only the gzd and zzd modes reach this point. gzd calls Mw on the second
                    // connector, and zzd starts the device connector.
                    if (appSettings.eyn == IJD.gzd)
                    {
                        secondConnector.Mw();
                    }
                    else if (appSettings.eyn == IJD.zzd)
                    {
                        bitReader.Start();
                    }
                }
            }
            else
            {
                // None of the three conditions matched, so the layout matches the legacy one.
                Bindings.pUB(leftButton);
                Bindings.pUB(alarmStateB);
                Bindings.pUB(alarmStateA);

                bottomPanel2.Height = 186;
            }
        }
    }

    /// <summary>
    /// Copies Formatter strings into controls and captions so that they follow the current
    /// settings. Each Formatter method feeds several targets: hbc feeds recorder.fde,
    /// centerPreviewButton.fdg and captionLabelE; c6c feeds both Aud fields and captionLabelF; XrB
    /// feeds both fdf and fdh fields and captionLabel; K3B feeds fq and captionLabelG. The detail
    /// box's alignment and ATA value come from the key binding role.
    /// </summary>
    private void RefreshDisplayValues()
    {
        recorder.fde = Formatter.hbc();

        pumpController.Aud = Formatter.c6c();
        pumpController.fdf = Formatter.XrB();
        bottomRightPreviewButton.fq = Formatter.K3B();

        centerPreviewButton.fdg = Formatter.hbc();
        centerPreviewButton.Aud = Formatter.c6c();
        centerPreviewButton.fdh = Formatter.XrB();

        // Exactly two roles are accepted. Any other role throws, and that throw stops the method
        // before the caption assignments below it run.
        switch (AppContext.elq.HeA.KeyBindings[sE.vq])
        {

            case UiSettings.ControlRole.qQB:
                detailBox.Sj = TextBoxControl.EntryAlignment.MFD;
                // With qQB, ATA is set to 999999.
                detailBox.ATA = 999999;
                break;

            case UiSettings.ControlRole.MCB:
                detailBox.Sj = TextBoxControl.EntryAlignment.AQ;
                // With MCB, ATA is set to 2147483647, which is int.MaxValue.
                detailBox.ATA = 2147483647;
                break;

            default:
                throw new InvalidOperationException();
        }

        // The captions are assigned after the switch, so a failing role leaves them at their
        // earlier text.
        captionLabel.Text = Formatter.XrB();

        // captionLabelB and captionLabelC both show AD(), so they always carry the same text.
        captionLabelB.Text = Formatter.AD();
        captionLabelC.Text = Formatter.AD();

        secondaryOption.Text = Formatter.LXA();
        captionLabelD.Text = Formatter.EAd();

        captionLabelE.Text = Formatter.hbc();
        captionLabelF.Text = Formatter.c6c();
        captionLabelG.Text = Formatter.K3B();
    }

    #endregion
}
