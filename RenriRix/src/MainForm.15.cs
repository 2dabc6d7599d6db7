/*
 * Sets up the main window and keeps its layout in step with a shared session context. The
 * constructor captures three singleton command sets, fixes a few numeric settings, registers the
 * application outside the designer, and builds the title bar buttons. HandleLoad then attaches
 * Validating handlers to the toggles and runs RefreshState, UpdatePanelLayout and
 * ApplyLocalizedText in that order. Next it subscribes to session events, seeds the toggle texts
 * and combo selections, and clicks the default button. Later events route back into those same
 * methods. Two snapshots, currentMode and currentState, decide in ApplyDetailVisibility which
 * command set is reloaded and how the detail area is laid out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class MainForm : ThemedControl
{
	/// <summary>
	/// Snapshot of Localizer.GetCurrent() taken by UpdatePanelLayout. When it is a PageCache, the
	/// bottom panel uses the tall layout and ApplyDetailVisibility always hides the detail area. It
	/// is only refreshed when UpdatePanelLayout runs.
	/// </summary>
	private Localizer currentMode;

	/// <summary>
	/// Singleton captured in the constructor. ApplyDetailVisibility reloads it only when the state
	/// mode is 3 and the primary display option is enabled.
	/// </summary>
	private ItemCommands itemCommands;

	/// <summary>
	/// Singleton captured in the constructor. It is reloaded only for mode 6 with the secondary
	/// display option enabled.
	/// </summary>
	private ExportCommands exportCommands;

	/// <summary>
	/// Singleton captured in the constructor. It is reloaded only for mode 7, which needs no
	/// display option.
	/// </summary>
	private ReportCommands reportCommands;

	/// <summary>
	/// Built as the last step of the constructor, after InitializeComponent, because it takes the
	/// form's Caption and DesignMode. This class also supplies the static ShowControl and
	/// HideControl helpers that the layout code uses for every visibility change.
	/// </summary>
	private TitleBarButtons titleBarButtons;

	/// <summary>
	/// Snapshot of the session tracker's current state, taken by RefreshState.
	/// ApplyDetailVisibility reads its Mode as an int, so RefreshState has to run before that
	/// method is first called.
	/// </summary>
	private ExtraInfo currentState;

	/// <summary>
	/// Readonly, so the value 2554 set in the constructor is fixed for the form's lifetime.
	/// </summary>
	private readonly int limitValue;

	/// <summary>
	/// Readonly; the constructor sets it to 0.00625.
	/// </summary>
	private readonly double stepValue;

	private double factorValue;

	private ButtonControl hoverWidget;

	private ButtonControl activeWidget;

	private string currentPath;

	/// <summary>
	/// Starts at 6; the constructor sets it together with pageCount (11).
	/// </summary>
	private int pageIndex;

	private int pageCount;

	private string currentKey;

	private bool pagingEnabled;

	private bool compactMode;

	private double marginLeft;

	private double marginTop;

	private double marginRight;

	private double marginBottom;

	private IContainer components;

	private PanelHost panelHost1;

	private ActionButton actionButton1;

	/// <summary>
	/// The start and end toggles share the whole-number Validating handler. In HandleLoad, start is
	/// seeded with 0 in plain format and end with 0 in padded format.
	/// </summary>
	private CheckToggle endValueToggle;

	private CheckToggle startValueToggle;

	/// <summary>
	/// The factor and step toggles share the positive-value handler. In HandleLoad they are seeded
	/// with 2 (fixed format) and 20 (plain format).
	/// </summary>
	private CheckToggle factorToggle;

	private CheckToggle stepToggle;

	private ActionButton actionButton2;

	private ActionButton actionButton3;

	private ActionButton actionButton4;

	private ActionButton actionButton5;

	private ActionButton actionButton6;

	/// <summary>
	/// The code toggle has its own ValidateCode handler, attached in HandleLoad.
	/// </summary>
	private CheckToggle codeToggle;

	private ActionButton actionButton7;

	/// <summary>
	/// The lower and upper toggles share ValidateLimit. They start at 18000 and 25000, both in
	/// grouped format.
	/// </summary>
	private CheckToggle lowerToggle;

	private ActionButton actionButton8;

	private CheckToggle upperToggle;

	private ActionButton actionButton9;

	private ActionButton actionButton10;

	private ActionButton actionButton11;

	private ActionButton actionButton12;

	private ActionButton actionButton13;

	private ActionButton actionButton14;

	private ActionButton actionButton15;

	private PanelHost panelHost2;

	private ActionButton actionButton16;

	private ActionButton actionButton17;

	private ActionButton actionButton18;

	private ActionButton actionButton19;

	private PanelHost panelHost3;

	private ActionButton actionButton20;

	private ActionButton actionButton21;

	private ActionButton actionButton22;

	private ActionButton actionButton23;

	private ActionButton actionButton24;

	private ActionButton actionButton25;

	private ActionButton actionButton26;

	private ActionButton actionButton27;

	private PanelHost panelHost4;

	private ActionButton actionButton28;

	private ActionButton actionButton29;

	private ActionButton actionButton30;

	private ActionButton actionButton31;

	private ActionButton actionButton32;

	private ActionButton actionButton33;

	private ActionButton actionButton34;

	private ActionButton actionButton35;

	private ActionButton actionButton36;

	private ActionButton actionButton37;

	private ActionButton actionButton38;

	private ActionButton actionButton39;

	private ButtonControl buttonControl1;

	private PanelHost panelHost5;

	private ActionButton actionButton40;

	private ButtonControl buttonControl2;

	private ButtonControl buttonControl3;

	private ButtonControl buttonControl4;

	private ButtonControl buttonControl5;

	private ButtonControl buttonControl6;

	private ActionButton actionButton41;

	private ActionButton actionButton42;

	private ActionButton actionButton43;

	private PanelHost panelHost6;

	private ButtonControl buttonControl7;

	private ButtonControl buttonControl8;

	private ButtonControl buttonControl9;

	private ButtonControl buttonControl10;

	private ButtonControl buttonControl11;

	private ButtonControl buttonControl12;

	private ButtonControl buttonControl13;

	private ButtonControl buttonControl14;

	private ButtonControl buttonControl15;

	private ButtonControl buttonControl16;

	private ButtonControl buttonControl17;

	private ActionButton actionButton44;

	private ButtonControl buttonControl18;

	private PanelHost panelHost7;

	private ButtonControl titleWidget;

	private ButtonControl buttonControl19;

	private ActionButton actionButton45;

	private ActionButton actionButton46;

	private ActionButton actionButton47;

	private ActionButton actionButton48;

	private ButtonControl buttonControl20;

	private ButtonControl buttonControl21;

	private ButtonControl buttonControl22;

	private ButtonControl buttonControl23;

	private ButtonControl buttonControl24;

	private ButtonControl buttonControl25;

	private ButtonControl buttonControl26;

	private ButtonControl buttonControl27;

	private ButtonControl buttonControl28;

	private ButtonControl buttonControl29;

	private ButtonControl buttonControl30;

	private ButtonControl buttonControl31;

	private ButtonControl buttonControl32;

	/// <summary>
	/// The tag, label and note toggles all use the same ValidateName handler.
	/// </summary>
	private CheckToggle tagToggle;

	private CheckToggle labelToggle;

	private ActionButton okButton;

	private ActionButton acceptButton;

	private PanelHost panelHost8;

	private PanelHost panelHost9;

	private PanelHost panelHost10;

	private ButtonControl buttonControl33;

	private ButtonControl buttonControl34;

	private ButtonControl buttonControl35;

	private ButtonControl buttonControl36;

	private ButtonControl buttonControl37;

	private ButtonControl buttonControl38;

	private ButtonControl buttonControl39;

	private ButtonControl buttonControl40;

	private PanelHost panelHost11;

	private ButtonControl footerWidget;

	private ButtonControl statusWidget;

	private ActionButton saveButton;

	private ActionButton resetButton;

	private ActionButton cancelButton;

	private ActionButton applyButton;

	private PanelHost pageOne;

	private ActionButton actionButton49;

	private ActionButton actionButton50;

	private ActionButton actionButton51;

	private ActionButton refreshButton;

	private ActionButton exportButton;

	private ActionButton printButton;

	private ActionButton helpButton;

	private PanelHost pageTwo;

	private ActionButton actionButton52;

	private PanelHost pageThree;

	private ActionButton actionButton53;

	private ActionButton actionButton54;

	private ActionButton actionButton55;

	private ActionButton actionButton56;

	private ActionButton actionButton57;

	private ActionButton actionButton58;

	private ActionButton actionButton59;

	private ActionButton actionButton60;

	private ActionButton actionButton61;

	private ActionButton actionButton62;

	private ActionButton actionButton63;

	private ActionButton actionButton64;

	private ActionButton actionButton65;

	private ActionButton actionButton66;

	private ActionButton zoomInButton;

	private ActionButton zoomOutButton;

	private ActionButton rotateButton;

	private ActionButton mirrorButton;

	private ActionButton actionButton67;

	private ActionButton actionButton68;

	private ActionButton actionButton69;

	private ActionButton actionButton70;

	private ActionButton actionButton71;

	private ActionButton actionButton72;

	private ActionButton actionButton73;

	private ActionButton actionButton74;

	private ActionButton actionButton75;

	private ActionButton actionButton76;

	private ActionButton actionButton77;

	private ActionButton actionButton78;

	private ActionButton actionButton79;

	private ActionButton actionButton80;

	private ActionButton actionButton81;

	private ActionButton actionButton82;

	private ActionButton actionButton83;

	private ActionButton actionButton84;

	private ActionButton actionButton85;

	private ActionButton actionButton86;

	private ActionButton actionButton87;

	private ActionButton actionButton88;

	private ActionButton actionButton89;

	private ActionButton actionButton90;

	private ActionButton actionButton91;

	private ActionButton actionButton92;

	private ActionButton actionButton93;

	private ActionButton actionButton94;

	private ActionButton actionButton95;

	private ActionButton actionButton96;

	private ActionButton actionButton97;

	private ActionButton actionButton98;

	private ActionButton actionButton99;

	private ActionButton actionButton100;

	private ActionButton actionButton101;

	private ActionButton actionButton102;

	private ActionButton actionButton103;

	private ActionButton actionButton104;

	private ActionButton actionButton105;

	private ActionButton actionButton106;

	private ActionButton actionButton107;

	private ActionButton actionButton108;

	private ActionButton actionButton109;

	private ActionButton actionButton110;

	private ActionButton actionButton111;

	private ActionButton actionButton112;

	private ActionButton actionButton113;

	private ActionButton actionButton114;

	private ActionButton actionButton115;

	private ActionButton actionButton116;

	private ActionButton actionButton117;

	private ActionButton actionButton118;

	private ActionButton actionButton119;

	private ActionButton actionButton120;

	private ActionButton actionButton121;

	private ActionButton actionButton122;

	private ActionButton actionButton123;

	private ActionButton actionButton124;

	private ActionButton actionButton125;

	private ActionButton actionButton126;

	private ActionButton actionButton127;

	private ActionButton actionButton128;

	private ActionButton actionButton129;

	private ActionButton actionButton130;

	private ActionButton actionButton131;

	private ActionButton actionButton132;

	private ActionButton actionButton133;

	private ActionButton actionButton134;

	private ActionButton actionButton135;

	private ActionButton actionButton136;

	private ActionButton actionButton137;

	private ActionButton actionButton138;

	private ActionButton actionButton139;

	private ActionButton actionButton140;

	private ActionButton actionButton141;

	private ActionButton actionButton142;

	private ActionButton actionButton143;

	private ActionButton actionButton144;

	private ActionButton actionButton145;

	private ActionButton actionButton146;

	private ActionButton actionButton147;

	private ActionButton actionButton148;

	private ActionButton actionButton149;

	private ActionButton actionButton150;

	private ActionButton actionButton151;

	private ActionButton actionButton152;

	private ActionButton actionButton153;

	private ActionButton actionButton154;

	private ActionButton actionButton155;

	private ActionButton actionButton156;

	private ActionButton actionButton157;

	private ActionButton actionButton158;

	private ActionButton actionButton159;

	private ActionButton actionButton160;

	private ActionButton actionButton161;

	private ActionButton actionButton162;

	private ActionButton actionButton163;

	private ActionButton actionButton164;

	private ActionButton actionButton165;

	private ActionButton actionButton166;

	private ActionButton actionButton167;

	private ActionButton actionButton168;

	private ActionButton actionButton169;

	private ActionButton actionButton170;

	private ActionButton actionButton171;

	private ActionButton actionButton172;

	private ActionButton actionButton173;

	private ActionButton actionButton174;

	private ActionButton actionButton175;

	private ActionButton actionButton176;

	private ActionButton actionButton177;

	private ActionButton actionButton178;

	private ActionButton actionButton179;

	private ActionButton actionButton180;

	private ActionButton actionButton181;

	private ActionButton actionButton182;

	private ActionButton actionButton183;

	private ActionButton actionButton184;

	private ActionButton actionButton185;

	private ActionButton actionButton186;

	private ActionButton actionButton187;

	private ActionButton actionButton188;

	private ActionButton actionButton189;

	private ActionButton actionButton190;

	private ActionButton actionButton191;

	private ActionButton actionButton192;

	private ActionButton actionButton193;

	private ActionButton actionButton194;

	private ActionButton actionButton195;

	private ActionButton actionButton196;

	private ActionButton actionButton197;

	private ActionButton actionButton198;

	private ActionButton actionButton199;

	private ActionButton actionButton200;

	private ActionButton actionButton201;

	private ActionButton actionButton202;

	private ActionButton actionButton203;

	private ActionButton actionButton204;

	private ActionButton actionButton205;

	private ActionButton actionButton206;

	private ActionButton actionButton207;

	private ActionButton actionButton208;

	private ActionButton actionButton209;

	private ActionButton actionButton210;

	private ActionButton actionButton211;

	private ActionButton actionButton212;

	private ActionButton actionButton213;

	private ActionButton actionButton214;

	private ActionButton actionButton215;

	private ActionButton actionButton216;

	private ActionButton actionButton217;

	private ActionButton actionButton218;

	private ActionButton actionButton219;

	private ActionButton actionButton220;

	private ActionButton actionButton221;

	private ActionButton actionButton222;

	private ActionButton actionButton223;

	private ActionButton actionButton224;

	private ActionButton actionButton225;

	private ActionButton actionButton226;

	private ActionButton actionButton227;

	private ActionButton actionButton228;

	private ActionButton actionButton229;

	private ActionButton actionButton230;

	private ActionButton actionButton231;

	private ActionButton actionButton232;

	private ActionButton actionButton233;

	private ActionButton actionButton234;

	private ActionButton actionButton235;

	private ActionButton actionButton236;

	private ActionButton actionButton237;

	private ActionButton actionButton238;

	private ActionButton actionButton239;

	private ActionButton actionButton240;

	private ActionButton actionButton241;

	private ActionButton actionButton242;

	private ActionButton actionButton243;

	private ActionButton actionButton244;

	private ActionButton actionButton245;

	private ActionButton actionButton246;

	private ActionButton actionButton247;

	private ActionButton actionButton248;

	private ActionButton actionButton249;

	private ActionButton actionButton250;

	private ActionButton actionButton251;

	private ActionButton actionButton252;

	private ActionButton actionButton253;

	private ActionButton actionButton254;

	private ActionButton actionButton255;

	private ActionButton actionButton256;

	private ActionButton actionButton257;

	private ActionButton actionButton258;

	private ActionButton actionButton259;

	private ActionButton actionButton260;

	private ActionButton actionButton261;

	private ActionButton actionButton262;

	private ActionButton actionButton263;

	private ActionButton actionButton264;

	private ActionButton actionButton265;

	private ActionButton actionButton266;

	private ActionButton actionButton267;

	private ActionButton actionButton268;

	private ActionButton actionButton269;

	private ActionButton actionButton270;

	private ActionButton actionButton271;

	private ActionButton actionButton272;

	private ActionButton actionButton273;

	private ActionButton actionButton274;

	private ActionButton actionButton275;

	private ActionButton actionButton276;

	private ActionButton actionButton277;

	private ActionButton actionButton278;

	private ActionButton actionButton279;

	private ActionButton actionButton280;

	private ActionButton actionButton281;

	private ActionButton actionButton282;

	private ActionButton actionButton283;

	private ActionButton actionButton284;

	private ActionButton actionButton285;

	private ActionButton actionButton286;

	private ActionButton actionButton287;

	private ActionButton actionButton288;

	private ActionButton actionButton289;

	private ActionButton actionButton290;

	private ActionButton actionButton291;

	private ActionButton actionButton292;

	private ActionButton actionButton293;

	private ActionButton actionButton294;

	private ActionButton actionButton295;

	private ActionButton actionButton296;

	private ActionButton actionButton297;

	private ActionButton actionButton298;

	private ActionButton actionButton299;

	private ActionButton actionButton300;

	private ActionButton actionButton301;

	private ActionButton actionButton302;

	private ActionButton actionButton303;

	private ActionButton actionButton304;

	private ActionButton actionButton305;

	private ActionButton actionButton306;

	private ButtonControl leftTab;

	private ButtonControl firstTab;

	private PanelHost optionsPanel;

	private ButtonControl buttonControl41;

	private ButtonControl buttonControl42;

	private ActionButton editButton;

	private ActionButton deleteButton;

	private ActionButton copyButton;

	private ActionButton pasteButton;

	private ButtonControl colorWidget;

	private ButtonControl fontWidget;

	private ButtonControl sizeWidget;

	private ButtonControl weightWidget;

	private ButtonControl styleWidget;

	private NumericBox lineSpinner;

	private ButtonControl widthWidget;

	private ButtonControl heightWidget;

	private ButtonControl offsetWidget;

	private ButtonControl gapWidget;

	private ButtonControl borderWidget;

	private NumericBox opacitySpinner;

	private ButtonControl shadowWidget;

	private ButtonControl glowWidget;

	private ButtonControl blurWidget;

	private ButtonControl tintWidget;

	private ButtonControl contrastWidget;

	private NumericBox brightnessSpinner;

	private ButtonControl hueWidget;

	private ButtonControl saturationWidget;

	private ButtonControl gammaWidget;

	private ButtonControl exposureWidget;

	private ButtonControl sharpnessWidget;

	private NumericBox noiseSpinner;

	private ActionButton actionButton307;

	private ButtonControl maskWidget;

	private CheckToggle layerToggle;

	private ButtonControl layerWidget;

	private ButtonControl filterWidget;

	private ButtonControl presetWidget;

	private ButtonControl blendWidget;

	private ButtonControl modeWidget;

	private ActionButton undoButton;

	private ButtonControl historyWidget;

	private ButtonControl snapWidget;

	private ButtonControl gridWidget;

	private ButtonControl rulerWidget;

	private ButtonControl guideWidget;

	private NumericBox zoomSpinner;

	private ActionButton fitButton;

	private ButtonControl originWidget;

	private ButtonControl cropWidget;

	private ButtonControl rotationWidget;

	private ButtonControl flipWidget;

	private ButtonControl skewWidget;

	private NumericBox scaleSpinner;

	private ButtonControl anchorWidget;

	private CheckToggle visibilityToggle;

	private ActionButton duplicateButton;

	private ActionButton renameButton;

	private ActionButton sendButton;

	private ActionButton shareButton;

	private ButtonControl tagWidget;

	private ButtonControl labelWidget;

	private ButtonControl noteWidget;

	private ButtonControl commentWidget;

	private ButtonControl timelineWidget;

	private NumericBox speedSpinner;

	private ButtonControl durationWidget;

	private ButtonControl delayWidget;

	private ButtonControl loopWidget;

	private ButtonControl repeatWidget;

	private ButtonControl pauseWidget;

	private NumericBox volumeSpinner;

	private ButtonControl pitchWidget;

	private ButtonControl tempoWidget;

	private ButtonControl reverbWidget;

	private ButtonControl echoWidget;

	private ButtonControl chorusWidget;

	private NumericBox panSpinner;

	private ButtonControl balanceWidget;

	private ButtonControl trebleWidget;

	private ButtonControl bassWidget;

	private ButtonControl midWidget;

	private ButtonControl presenceWidget;

	private NumericBox thresholdSpinner;

	private ActionButton exitButton;

	private ButtonControl infoWidget;

	private ButtonControl summaryWidget;

	private ButtonControl detailWidget;

	private ButtonControl hintWidget;

	private ButtonControl tooltipWidget;

	private NumericBox marginSpinner;

	private ButtonControl padWidget;

	private CheckToggle lockToggle;

	private ButtonControl totalWidget;

	private ButtonControl countWidget;

	private ButtonControl progressWidget;

	private ButtonControl errorWidget;

	private ButtonControl warningWidget;

	private NumericBox radiusSpinner;

	private ButtonControl clipWidget;

	private ButtonControl edgeWidget;

	private ButtonControl insetWidget;

	private ButtonControl outlineWidget;

	private ButtonControl hatchWidget;

	private NumericBox dashSpinner;

	private ButtonControl patternWidget;

	private ButtonControl textureWidget;

	private ButtonControl grainWidget;

	private ButtonControl rippleWidget;

	private ButtonControl waveWidget;

	private NumericBox frequencySpinner;

	private ButtonControl amplitudeWidget;

	private ButtonControl phaseWidget;

	private ButtonControl driftWidget;

	private ButtonControl jitterWidget;

	private ButtonControl smoothWidget;

	private NumericBox limitSpinner;

	private ActionButton resetAllButton;

	private ButtonControl lastTab;

	private PanelHost settingsPanel;

	private ButtonControl hostWidget;

	private ButtonControl listWidget;

	private ButtonControl gridViewWidget;

	private ButtonControl previewWidget;

	private ButtonControl thumbWidget;

	private ButtonControl iconWidget;

	private ButtonControl badgeWidget;

	private ButtonControl buttonControl43;

	private ButtonControl buttonControl44;

	private TableLayoutPanel layoutTable;

	private Panel headerPanel;

	private Panel footerPanel;
        private ButtonControl captionWidget;
        
		private ButtonControl subtitleWidget;

        private ButtonControl footnoteWidget;
        private ButtonControl sidebarWidget;
        private ButtonControl toolbarWidget;
        private ButtonControl menuWidget;
        private ButtonControl dropdownWidget;
		private ButtonControl searchWidget;

		/// <summary>
		/// In ApplyDetailVisibility its height is 98 while the details container is shown and 145
		/// otherwise. Its width is the base from which the container's width is derived.
		/// </summary>
		private PanelHost detailPanel;

		private ActionButton actionButton308;

		private ActionButton actionButton309;

		private ActionButton actionButton310;

		private ActionButton actionButton311;

		private ActionButton actionButton312;

		private ActionButton actionButton313;

		private ActionButton actionButton314;

		private ActionButton actionButton315;

		private ActionButton actionButton316;

		private ActionButton actionButton317;

		private ActionButton actionButton318;

		private ActionButton actionButton319;

		private ActionButton actionButton320;

		private ActionButton actionButton321;

		private ActionButton actionButton322;

		private ActionButton actionButton323;

		private ActionButton actionButton324;

		private ActionButton actionButton325;

		private ActionButton actionButton326;

		private ActionButton actionButton327;

		private ActionButton actionButton328;

		private ActionButton actionButton329;

		private ActionButton actionButton330;

		private ActionButton actionButton331;

		private ActionButton actionButton332;

		private ActionButton actionButton333;

		private ActionButton actionButton334;

		private ActionButton actionButton335;

		private ActionButton actionButton336;

		private ActionButton actionButton337;

		private ActionButton actionButton338;

		private ActionButton actionButton339;

		private ActionButton actionButton340;

		private ActionButton actionButton341;

		private ActionButton actionButton342;

		private ActionButton actionButton343;

		private ActionButton actionButton344;

		private ActionButton actionButton345;

		private ActionButton actionButton346;

		private ActionButton actionButton347;

		private ActionButton actionButton348;

		private ActionButton actionButton349;

		private ActionButton actionButton350;

		private ActionButton actionButton351;

		private ActionButton actionButton352;

		private ActionButton actionButton353;

		private ActionButton actionButton354;

		private ActionButton actionButton355;

		private ActionButton actionButton356;

		private ActionButton actionButton357;

		private ActionButton actionButton358;

		private ActionButton actionButton359;

		private ActionButton actionButton360;

		private ActionButton actionButton361;

        private ActionButton actionButton362;
        private ButtonControl buttonControl45;
        private ActionButton actionButton363;
        private PanelHost panelHost12;
        private ButtonControl buttonControl46;
        private ButtonControl buttonControl47;
        private ActionButton actionButton364;
        private ButtonControl buttonControl48;
        private ActionButton actionButton365;
        private ActionButton actionButton366;
        private ActionButton actionButton367;
        private ActionButton actionButton368;
        private ActionButton actionButton369;
        private ActionButton actionButton370;
        private ActionButton actionButton371;
        private PanelHost panelHost13;
        private ButtonControl buttonControl49;
        private ButtonControl buttonControl50;
        private ActionButton actionButton372;
        private ActionButton actionButton373;
        private ButtonControl buttonControl51;
        private ButtonControl buttonControl52;
        private ButtonControl buttonControl53;
        private ButtonControl buttonControl54;
        private ButtonControl buttonControl55;
        private ButtonControl buttonControl56;
        private ButtonControl buttonControl57;
        private ButtonControl buttonControl58;
        private ButtonControl buttonControl59;
        private CheckToggle noteToggle;
        private ButtonControl buttonControl60;
        private ButtonControl buttonControl61;
        private CheckToggle limitToggle;
        private ButtonControl buttonControl62;
        private ButtonControl buttonControl63;
        private CheckToggle markerToggle;
        private ButtonControl buttonControl64;
        private ButtonControl buttonControl65;
        private CheckToggle rangeToggle;
        private ButtonControl buttonControl66;
        private ButtonControl buttonControl67;
        private ActionButton actionButton374;
        private ActionButton actionButton375;
        private ButtonControl buttonControl68;
        private ButtonControl buttonControl69;
        private ActionButton actionButton376;
        private ButtonControl buttonControl70;
        private ButtonControl buttonControl71;
        private ActionButton actionButton377;
        private PanelHost headerPanel2;
        private ActionButton actionButton378;
        private ActionButton actionButton379;
        private LabelControl labelControl1;
        private ButtonControl buttonControl72;
        private PanelHost panelHost14;
        private ButtonControl buttonControl73;
        private ButtonControl buttonControl74;
        private ButtonControl buttonControl75;
        private ButtonControl buttonControl76;
        /// <summary>
        /// Hidden in PageCache mode and shown otherwise by UpdatePanelLayout.
        /// </summary>
        private ButtonControl extraWidget;
        private PanelHost panelHost15;
        /// <summary>
        /// HandleLoad selects the first entry only when PopulateItems leaves more than one item.
        /// </summary>
        private ComboControl itemCombo;
        private CheckToggle modeToggle;
        private ActionButton clearButton;
        private ActionButton actionButton380;
        private CheckToggle routeToggle;
        private ActionButton zoomButton;
        private ActionButton actionButton381;
        private CheckToggle pointToggle;
        private ActionButton detailButton;
        private ActionButton actionButton382;
        private CheckToggle filterToggle;
        private ActionButton imageButton;
        private ActionButton actionButton383;
        private ActionButton actionButton384;
        private ButtonControl buttonControl77;
        private ButtonControl buttonControl78;
        /// <summary>
        /// HandleLoad selects index 6, so the list needs at least seven entries by then.
        /// </summary>
        private ComboControl scaleCombo;
        private ActionButton actionButton385;
        private ActionButton actionButton386;
        private ActionButton actionButton387;
        private ActionButton actionButton388;
        private CheckToggle selectToggle;
        private ActionButton selectButton;
        private CheckBoxControl checkBoxControl1;
        private ActionButton actionButton389;
        private ActionButton actionButton390;
        private ActionButton actionButton391;
        private ActionButton actionButton392;
        /// <summary>
        /// UpdatePanelLayout sets its height to 235 in PageCache mode and to 145 otherwise.
        /// </summary>
        private PanelHost bottomPanel;
        private ButtonControl buttonControl79;
        private ButtonControl buttonControl80;
        private ButtonControl buttonControl81;
        private ButtonControl buttonControl82;
        private ButtonControl buttonControl83;
        private ButtonControl buttonControl84;
        private ButtonControl buttonControl85;
        private ButtonControl buttonControl86;
        private ButtonControl buttonControl87;
        private ButtonControl buttonControl88;
        private ButtonControl buttonControl89;
        /// <summary>
        /// Moved together with bottomPanel: Top is 238 in PageCache mode and 11 otherwise.
        /// </summary>
        private ButtonControl shiftWidget;
        /// <summary>
        /// Holds the detail area. It sits between leftPanel and rightPanel in mode 3 and spans
        /// detailPanel in modes 6 and 7.
        /// </summary>
        private ButtonControl detailsContainer;
        private ButtonControl buttonControl90;
        private ButtonControl buttonControl91;
        private ActionButton detailHintButton;
        /// <summary>
        /// Its alignment depends on which kind the settings catalog reports for the flight-plan
        /// file-name entry (see ApplyLocalizedText).
        /// </summary>
        private CheckToggle fileToggle;
        private ButtonControl leftPanel;
        private ButtonControl bannerWidget;
        private ButtonControl watermarkWidget;
        private ButtonControl overlayWidget;
        private ButtonControl buttonControl92;
        private ButtonControl rightPanel;
        /// <summary>
        /// Clicked programmatically as the last step of HandleLoad.
        /// </summary>
        private ButtonControl defaultButton;
        private PanelHost canvasPanel;
        /// <summary>
        /// ApplyLocalizedText sets captions on four of these typed panels: topLeftAnchor,
        /// leftAnchor, rightAnchor and secondaryAnchor.
        /// </summary>
        private PreviewPanel topAnchor;
        private ImagePanel topLeftAnchor;
        private ZoomPanel leftAnchor;
        private TitleBar titleBar;
        private ScrollHost bottomAnchor;
        private DetailPanel rightAnchor;
        private StatusBar secondaryAnchor;
        private InfoControl infoControl1;
        private OptionCheck primaryAnchor;
        private OptionCheck fallbackAnchor;
        private ActionButton actionButton393;
        private ActionButton actionButton394;
        private ActionButton actionButton395;
        private ActionButton actionButton396;
        private ActionButton actionButton397;
        private ActionButton actionButton398;
        private ActionButton actionButton399;
        private ButtonControl buttonControl93;
        private ButtonControl buttonControl94;
		/// <summary>
		/// Order matters here. Command singletons and constants are set first, registration runs
		/// next (skipped in the designer), then the controls are built. The title bar buttons come
		/// last because they read Caption from the built form.
		/// </summary>
		public MainForm()
		{
			this.itemCommands = ItemCommands.Instance;
			this.exportCommands = ExportCommands.Instance;
			this.reportCommands = ReportCommands.Instance;
			this.limitValue = 2554;
			this.stepValue = 0.00625;
			this.pageIndex = 6;
			this.pageCount = 11;
			// Registration is skipped while the form is hosted by the Windows Forms designer.
			// There DesignMode is true, and only the control setup should run.
			if (!this.DesignMode)
			{
				AppRegistration.Register("00000000-0000-0000-0000-000000000000");
			}
			this.InitializeComponent();
			// The third argument is true when DefaultStyle and CurrentStyle differ under an
			// ordinal comparison, which is case-sensitive, so "Dark" and "dark" count as
			// different.
			this.titleBarButtons = new TitleBarButtons(this.DesignMode, this.Caption, string.Compare(TitleBarButtons.DefaultStyle, TitleBarButtons.CurrentStyle, StringComparison.Ordinal) != 0);
		}

		/// <summary>
		/// Load handler that does all runtime wiring. Nothing here runs in the designer. Every step
		/// sits in one try block, so the first exception stops all later steps and is only logged.
		/// </summary>
		private void HandleLoad(object sender, EventArgs e)
		{
			if (this.DesignMode)
			{
				return;
			}
			// Example: if ApplyLocalizedText throws InvalidOperationException for an unexpected
			// settings kind, the session events are never subscribed and the toggle texts are
			// never seeded. The combos are not selected and the default button is not clicked, yet
			// the form still opens.
			try
			{
                // Each toggle gets a CancelEventHandler, so its validator receives CancelEventArgs
                // and can set Cancel to reject the entry. Several toggles share a handler: marker
                // checks serve the marker, point and route toggles, and range checks serve the
                // range and limit toggles.
                this.fileToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRequired);
                this.layerToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRequired);
                this.visibilityToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRequired);
                this.lockToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRequired);
                this.startValueToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateWhole);
                this.endValueToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateWhole);
                this.labelToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateName);
                this.tagToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateName);
                this.stepToggle.Validating += new CancelEventHandler(this.inputValidator.ValidatePositive);
                this.factorToggle.Validating += new CancelEventHandler(this.inputValidator.ValidatePositive);
                this.upperToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateLimit);
                this.lowerToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateLimit);
                this.codeToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateCode);
                this.rangeToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRange);
                this.limitToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateRange);
                this.markerToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateMarker);
                this.noteToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateName);
                this.selectToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateSelection);
                this.modeToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateMode);
                this.filterToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateFilter);
                this.pointToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateMarker);
                this.routeToggle.Validating += new CancelEventHandler(this.inputValidator.ValidateMarker);
                // RefreshState must come before UpdatePanelLayout. UpdatePanelLayout ends by
                // calling ApplyDetailVisibility, which reads both currentMode and currentState,
                // and swapping the two calls would read currentState before it is set.
                this.RefreshState();
                this.UpdatePanelLayout();
                this.ApplyLocalizedText();
                // Subscribing only after the first layout pass means any event handled from here
                // on finds currentMode and currentState already filled in. DataSourceChanged
                // re-runs the panel layout, RefreshRequested re-reads state and details, the two
                // data events only re-apply details, and StateChanged redoes the captions.
                this.Context.Events.Updated += new SessionEvents.UpdatedHandler(this.OnSessionUpdated);
                this.Context.Events.DataSourceChanged += new SessionEvents.DataSourceChangedHandler(this.OnSyncCompleted);
                this.Context.Events.RefreshRequested += new SessionEvents.RefreshRequestedHandler(this.OnRefreshRequested);
                this.Context.Events.DataChanged += new SessionEvents.DataChangedHandler(this.OnDataChangedA);
                this.Context.Events.StateChanged += new SessionEvents.StateChangedHandler(this.OnLocaleChanged);
                this.Context.Events.DetailChanged += new SessionEvents.DetailChangedHandler(this.OnDataChangedB);
                // The seed values are formatted through the DisplayFormats helpers. The grouped
                // format is used for the two limit toggles, and the plain, padded and fixed
                // formats for the others.
                this.upperToggle.Text = 25000.ToString(DisplayFormats.Grouped());
                this.lowerToggle.Text = 18000.ToString(DisplayFormats.Grouped());
                this.startValueToggle.Text = 0.ToString(DisplayFormats.Plain());
                this.endValueToggle.Text = 0.ToString(DisplayFormats.Padded());
                this.stepToggle.Text = 20.ToString(DisplayFormats.Plain());
                this.factorToggle.Text = 2.ToString(DisplayFormats.Fixed());
                // PopulateItems fills itemCombo before any selection. With zero or one item, this
                // code leaves the selection untouched.
                this.PopulateItems();
                if (this.itemCombo.Items.Count > 1)
                {
                    this.itemCombo.SelectedIndex = 0;
                }
                this.scaleCombo.SelectedIndex = 6;
                // PerformClick runs the default button's click handling as if the user pressed it,
                // after all the values above are in place.
                this.defaultButton.PerformClick();
            }
			catch (Exception ex)
			{
                // Any setup failure is logged with the "Startup Error" label and not rethrown, so
                // Load completes even when part of the wiring was skipped.
                this.Log.Error(ex, "Startup Error");
			}
		}

		/// <summary>
		/// Handles DataSourceChanged by redoing the whole panel layout, which also re-reads
		/// currentMode.
		/// </summary>
		private void OnSyncCompleted()
		{
			this.UpdatePanelLayout();
		}
        /// <summary>
        /// Handles DataChanged by re-applying detail visibility from the existing snapshots. It
        /// does not re-read currentMode or currentState.
        /// </summary>
        private void OnDataChangedA()
		{
			this.ApplyDetailVisibility();
		}
        /// <summary>
        /// Handles DetailChanged exactly as DataChanged is handled.
        /// </summary>
        private void OnDataChangedB()
		{
			this.ApplyDetailVisibility();
		}
        /// <summary>
        /// Handles RefreshRequested. It takes a fresh state snapshot first so that
        /// ApplyDetailVisibility sees the new Mode.
        /// </summary>
        private void OnRefreshRequested()
		{
			this.RefreshState();
			this.ApplyDetailVisibility();
		}
        /// <summary>
        /// Handles StateChanged by reapplying captions. An InvalidOperationException from
        /// ApplyLocalizedText is not caught here and goes back to whoever raised the event.
        /// </summary>
        private void OnLocaleChanged()
		{
			this.ApplyLocalizedText();
		}
        /// <summary>
        /// Switches between two fixed layouts based on the current localizer. PageCache gives a
        /// tall bottom panel (235), a hidden extraWidget and shiftWidget at Top 238. Any other
        /// localizer gives height 145, a shown extraWidget and Top 11. It ends with
        /// ApplyDetailVisibility because the detail area also depends on currentMode.
        /// </summary>
        private void UpdatePanelLayout()
		{
			this.currentMode = Localizer.GetCurrent();
			if (this.currentMode is PageCache)
			{
				this.bottomPanel.Height = 235;
				TitleBarButtons.HideControl(this.extraWidget);
				this.shiftWidget.Top = 238;
			}
			else
			{
				this.bottomPanel.Height = 145;
				TitleBarButtons.ShowControl(this.extraWidget);
				this.shiftWidget.Top = 11;
			}
			this.ApplyDetailVisibility();
		}
        /// <summary>
        /// Takes a fresh snapshot of the tracker's current state and resizes the canvas for it.
        /// Other methods read only this snapshot, so they see a state change only after this runs.
        /// </summary>
        private void RefreshState()
		{
			this.currentState = this.Context.Events.Tracker.Current;
			this.ResizeCanvas();
		}
        /// <summary>
        /// Shows the details container only when currentMode is not a PageCache and one of three
        /// cases holds: mode 3 with the primary display enabled, mode 6 with the secondary display
        /// enabled, or mode 7. In every other case control falls through to the final block, which
        /// hides the container and both side panels and sets detailPanel to 145.
        /// </summary>
        private void ApplyDetailVisibility()
		{
			if (!(this.currentMode is PageCache))
			{
				// Because && binds tighter than ||, this reads as (3 and primary) or (6 and
				// secondary) or 7. Mode 7 needs no display option.
				if ((int)this.currentState.Mode == 3 && this.Context.Events.Options.Display.IsPrimaryEnabled() || ((int)this.currentState.Mode == 6 && this.Context.Events.Options.Display.IsSecondaryEnabled() || (int)this.currentState.Mode == 7))
				{
					TitleBarButtons.ShowControl(this.detailsContainer);
					// Height 98 is the shown-details height; the hide path restores 145.
					this.detailPanel.Height = 98;
					// Mode 3 places the container between the side panels. Example: with
					// detailPanel 600 wide, leftPanel at Left 5 and 120 wide, and rightPanel 120
					// wide, the container's Left is 5 + 120 + 3 = 128 and its Width is 600 - 120 -
					// 120 - 10 = 350.
					if ((int)this.currentState.Mode == 3)
					{
						TitleBarButtons.ShowControl(this.leftPanel);
						TitleBarButtons.ShowControl(this.rightPanel);
						this.detailsContainer.Left = this.leftPanel.Left + this.leftPanel.Width + 3;
						this.detailsContainer.Width = this.detailPanel.Width - this.leftPanel.Width - this.rightPanel.Width - 10;
						this.itemCommands.Reload();
					}
					else
					{
						// Modes 6 and 7 hide the side panels and stretch the container. With
						// detailPanel 600 wide, it starts at 11 and is 600 - 16 = 584 wide.
						TitleBarButtons.HideControl(this.leftPanel);
						TitleBarButtons.HideControl(this.rightPanel);
						this.detailsContainer.Left = 11;
						this.detailsContainer.Width = this.detailPanel.Width - 16;
						if ((int)this.currentState.Mode == 6)
						{
							this.exportCommands.Reload();
						}
						else
						{
							// Any mode other than 6 or 7 returns here without reloading a command
							// set. The container stays shown at height 98.
							if ((int)this.currentState.Mode != 7)
							{
								return;
							}
							this.reportCommands.Reload();
						}
					}
					// Returning here skips the hide block below, which would otherwise undo the
					// layout just applied.
					return;
				}
			}
			// Reached in PageCache mode, in mode 3 or 6 when the matching display option is off,
			// and for any other mode value.
			TitleBarButtons.HideControl(this.leftPanel);
			TitleBarButtons.HideControl(this.detailsContainer);
			TitleBarButtons.HideControl(this.rightPanel);
			this.detailPanel.Height = 145;
		}
        /// <summary>
        /// Pushes formatted captions to the typed panels and buttons, and picks fileToggle's
        /// alignment from the settings catalog. The panel captions are set before the catalog
        /// check, so if it throws, the panels are already updated but the button texts below are
        /// not.
        /// </summary>
        private void ApplyLocalizedText()
		{
			// topLeftAnchor and secondaryAnchor get the same image caption, and rightAnchor and
			// secondaryAnchor share the detail caption and hint.
			this.topLeftAnchor.Title = NumberFormatter.ImageCaption();
			this.rightAnchor.Header = NumberFormatter.DetailCaption();
			this.rightAnchor.Hint = NumberFormatter.DetailHint();
			this.leftAnchor.Title = NumberFormatter.ZoomCaption();
			this.secondaryAnchor.Title = NumberFormatter.ImageCaption();
			this.secondaryAnchor.Header = NumberFormatter.DetailCaption();
			this.secondaryAnchor.Hint = NumberFormatter.DetailHint();
            // The kind for this key decides the toggle alignment: Primary gives 1, Secondary gives
            // 15, and any other kind throws InvalidOperationException.
            SettingsCatalog.Kind token = this.Context.Settings.Catalog.Kinds["PriFlightPlanFileName"];
            if (token != SettingsCatalog.Kind.Primary)
            {
                if (token != SettingsCatalog.Kind.Secondary)
                {
                    throw new InvalidOperationException();
                }
                // Alignment and AlignmentValue are both set to the same number, so the enum and
                // the raw value stay in step.
                this.fileToggle.Alignment = (CheckToggle.TextAlignment)15;
                this.fileToggle.AlignmentValue = 15;
            }
            else
            {
                this.fileToggle.Alignment = (CheckToggle.TextAlignment)1;
                this.fileToggle.AlignmentValue = 1;
            }
            // Both the accept and OK buttons show the same apply caption. The image, detail and
            // zoom buttons reuse the captions given to the panels above.
            this.detailHintButton.Text = NumberFormatter.DetailHint();
            this.acceptButton.Text = NumberFormatter.ApplyCaption();
            this.okButton.Text = NumberFormatter.ApplyCaption();
            this.selectButton.Text = NumberFormatter.SelectCaption();
            this.clearButton.Text = NumberFormatter.ClearCaption();
            this.imageButton.Text = NumberFormatter.ImageCaption();
            this.detailButton.Text = NumberFormatter.DetailCaption();
            this.zoomButton.Text = NumberFormatter.ZoomCaption();
		}
}
