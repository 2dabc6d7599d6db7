/*
 * This WinForms form attaches validation handlers to its numeric input controls, fills several of
 * them with starting values, and lays out its panels from two pieces of shared state: the current
 * state object and the active profile. RefreshLayout fetches the state, sizes backPanel, switches
 * ratingButton and stateLabel between two positions, and then calls UpdatePanelVisibility.
 * UpdatePanelVisibility uses the profile's uv value to choose one of three panel arrangements and
 * calls Rb on at most one of the three repositories. Handlers subscribed on AppContext.Bjb rerun
 * parts of this path: a layout reload, a profile reload, a visibility-only refresh, or a text
 * refresh through LoadInfoFields. activeProfile has to be loaded before the first online
 * visibility pass, because that pass reads activeProfile.uv.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
internal partial class ConfigForm : BaseForm
{
	/// <summary>
	/// Assigned only in RefreshLayout, from StateProvider.wYb(). UpdatePanelVisibility tests it
	/// with `is OfflineState`, which is false for null, so a state that was never fetched counts as
	/// online.
	/// </summary>
	private StateProvider currentState;

	/// <summary>
	/// Taken from PageRepository.xD in the constructor. UpdatePanelVisibility calls Rb on it only
	/// in the arrangement where the header and footer panels flank contentPanel.
	/// </summary>
	private readonly PageRepository pageRepository;

	/// <summary>
	/// Holds the CacheService.xD instance. UpdatePanelVisibility calls Rb on it only for one
	/// profile value in the arrangement without header and footer.
	/// </summary>
	private readonly CacheService listRepository;

	/// <summary>
	/// Taken from TreeRepository.xD. It gets Rb in the arrangement without header and footer when
	/// uv matches the same value that also lets the outer visibility test pass with no further
	/// check.
	/// </summary>
	private readonly TreeRepository treeRepository;

	/// <summary>
	/// Built as the constructor's last step, after bbg(), so it receives the design-mode flag, DX
	/// and a Boolean that is true when a Module1.qa lookup is non-zero.
	/// </summary>
	private readonly LayoutManager layoutManager;

	/// <summary>
	/// Replaced by LoadActiveProfile with AppContext.Bjb.ejf.fqb. When the state is online,
	/// UpdatePanelVisibility reads its uv member cast to int, so it must be non-null by then. The
	/// offline case short-circuits before uv is read.
	/// </summary>
	private ActiveProfile activeProfile;

	private double currentScale;

	private string lastValue;

	/// <summary>
	/// Set in the constructor from a Module1.ql lookup.
	/// </summary>
	private int pageIndex;

	/// <summary>
	/// Set in the constructor from a Module1.qb lookup.
	/// </summary>
	private int profileLimit;

	private string selectedKey;

	private bool isLoaded;

	private bool autoRefresh;

	private double marginLeft;

	private double marginTop;

	private double marginRight;

	private double marginBottom;

	private IContainer components;

	private PanelControl resizablePanel;

	private TextBoxControl textBox1;

	private GridControl ratioLabelTextBox;

	private GridControl ratioTextBox;

	private GridControl heightTextBox;

	private GridControl widthTextBox;

	private TextBoxControl textBox2;

	private TextBoxControl textBox3;

	private TextBoxControl textBox4;

	private TextBoxControl textBox5;

	private TextBoxControl textBox6;

	private GridControl gridControl1;

	private TextBoxControl textBox7;

	private GridControl countLabelTextBox;

	private TextBoxControl textBox8;

	private GridControl countTextBox;

	private TextBoxControl textBox9;

	private TextBoxControl textBox10;

	private TextBoxControl textBox11;

	private TextBoxControl textBox12;

	private TextBoxControl textBox13;

	private TextBoxControl textBox14;

	private TextBoxControl textBox15;

	private PanelControl panel1;

	private TextBoxControl textBox16;

	private TextBoxControl textBox17;

	private TextBoxControl textBox18;

	private TextBoxControl textBox19;

	private PanelControl panel2;

	private TextBoxControl textBox20;

	private TextBoxControl textBox21;

	private TextBoxControl textBox22;

	private TextBoxControl textBox23;

	private TextBoxControl textBox24;

	private TextBoxControl textBox25;

	private TextBoxControl textBox26;

	private TextBoxControl textBox27;

	private PanelControl panel3;

	private TextBoxControl textBox28;

	private TextBoxControl textBox29;

	private TextBoxControl textBox30;

	private TextBoxControl textBox31;

	private TextBoxControl textBox32;

	private TextBoxControl textBox33;

	private TextBoxControl textBox34;

	private TextBoxControl textBox35;

	private TextBoxControl textBox36;

	private TextBoxControl textBox37;

	private TextBoxControl textBox38;

	private TextBoxControl textBox39;

	private ButtonControl button1;

	private PanelControl panel4;

	private TextBoxControl textBox40;

	private ButtonControl button2;

	private ButtonControl button3;

	private ButtonControl button4;

	private ButtonControl button5;

	private ButtonControl button6;

	private TextBoxControl textBox41;

	private TextBoxControl textBox42;

	private TextBoxControl textBox43;

	private PanelControl panel5;

	private ButtonControl button7;

	private ButtonControl button8;

	private ButtonControl button9;

	private ButtonControl button10;

	private ButtonControl button11;

	private ButtonControl button12;

	private ButtonControl button13;

	private ButtonControl button14;

	private ButtonControl button15;

	private ButtonControl button16;

	private ButtonControl button17;

	private TextBoxControl textBox44;

	private ButtonControl button18;

	private PanelControl panel6;

	private ButtonControl resetButton;

	private ButtonControl button19;

	private TextBoxControl textBox45;

	private TextBoxControl textBox46;

	private TextBoxControl textBox47;

	private TextBoxControl textBox48;

	private ButtonControl button20;

	private ButtonControl button21;

	private ButtonControl button22;

	private ButtonControl button23;

	private ButtonControl button24;

	private ButtonControl button25;

	private ButtonControl button26;

	private ButtonControl button27;

	private ButtonControl button28;

	private ButtonControl button29;

	private ButtonControl button30;

	private ButtonControl button31;

	private ButtonControl button32;

	private GridControl gridControl2;

	private GridControl gridControl3;

	private TextBoxControl textBox49;

	private TextBoxControl textBox50;

	private PanelControl leftPanel2;

	private PanelControl rightPanel2;

	private PanelControl topPanel;

	private ButtonControl button33;

	private ButtonControl button34;

	private ButtonControl button35;

	private ButtonControl button36;

	private ButtonControl button37;

	private ButtonControl button38;

	private ButtonControl button39;

	private ButtonControl button40;

	private PanelControl bottomPanel;

	private ButtonControl clearButton;

	private ButtonControl saveButton;

	private TextBoxControl nameTextBox;

	private TextBoxControl emailTextBox;

	private TextBoxControl passwordTextBox;

	private TextBoxControl phoneTextBox;

	private PanelControl mainPanel;

	private TextBoxControl textBox51;

	private TextBoxControl textBox52;

	private TextBoxControl textBox53;

	private TextBoxControl addressTextBox;

	private TextBoxControl cityTextBox;

	private TextBoxControl zipTextBox;

	private TextBoxControl countryTextBox;

	private PanelControl sidePanel;

	private TextBoxControl textBox54;

	private PanelControl detailPanel;

	private TextBoxControl textBox55;

	private TextBoxControl textBox56;

	private TextBoxControl textBox57;

	private TextBoxControl textBox58;

	private TextBoxControl textBox59;

	private TextBoxControl textBox60;

	private TextBoxControl textBox61;

	private TextBoxControl textBox62;

	private TextBoxControl textBox63;

	private TextBoxControl textBox64;

	private TextBoxControl textBox65;

	private TextBoxControl textBox66;

	private TextBoxControl textBox67;

	private TextBoxControl textBox68;

	private TextBoxControl titleTextBox;

	private TextBoxControl noteTextBox;

	private TextBoxControl searchTextBox;

	private TextBoxControl filterTextBox;

	private TextBoxControl textBox69;

	private TextBoxControl textBox70;

	private TextBoxControl textBox71;

	private TextBoxControl textBox72;

	private TextBoxControl textBox73;

	private TextBoxControl textBox74;

	private TextBoxControl textBox75;

	private TextBoxControl textBox76;

	private TextBoxControl textBox77;

	private TextBoxControl textBox78;

	private TextBoxControl textBox79;

	private TextBoxControl textBox80;

	private TextBoxControl textBox81;

	private TextBoxControl textBox82;

	private TextBoxControl textBox83;

	private TextBoxControl textBox84;

	private TextBoxControl textBox85;

	private TextBoxControl textBox86;

	private TextBoxControl textBox87;

	private TextBoxControl textBox88;

	private TextBoxControl textBox89;

	private TextBoxControl textBox90;

	private TextBoxControl textBox91;

	private TextBoxControl textBox92;

	private TextBoxControl textBox93;

	private TextBoxControl textBox94;

	private TextBoxControl textBox95;

	private TextBoxControl textBox96;

	private TextBoxControl textBox97;

	private TextBoxControl textBox98;

	private TextBoxControl textBox99;

	private TextBoxControl textBox100;

	private TextBoxControl textBox101;

	private TextBoxControl textBox102;

	private TextBoxControl textBox103;

	private TextBoxControl textBox104;

	private TextBoxControl textBox105;

	private TextBoxControl textBox106;

	private TextBoxControl textBox107;

	private TextBoxControl textBox108;

	private TextBoxControl textBox109;

	private TextBoxControl textBox110;

	private TextBoxControl textBox111;

	private TextBoxControl textBox112;

	private TextBoxControl textBox113;

	private TextBoxControl textBox114;

	private TextBoxControl textBox115;

	private TextBoxControl textBox116;

	private TextBoxControl textBox117;

	private TextBoxControl textBox118;

	private TextBoxControl textBox119;

	private TextBoxControl textBox120;

	private TextBoxControl textBox121;

	private TextBoxControl textBox122;

	private TextBoxControl textBox123;

	private TextBoxControl textBox124;

	private TextBoxControl textBox125;

	private TextBoxControl textBox126;

	private TextBoxControl textBox127;

	private TextBoxControl textBox128;

	private TextBoxControl textBox129;

	private TextBoxControl textBox130;

	private TextBoxControl textBox131;

	private TextBoxControl textBox132;

	private TextBoxControl textBox133;

	private TextBoxControl textBox134;

	private TextBoxControl textBox135;

	private TextBoxControl textBox136;

	private TextBoxControl textBox137;

	private TextBoxControl textBox138;

	private TextBoxControl textBox139;

	private TextBoxControl textBox140;

	private TextBoxControl textBox141;

	private TextBoxControl textBox142;

	private TextBoxControl textBox143;

	private TextBoxControl textBox144;

	private TextBoxControl textBox145;

	private TextBoxControl textBox146;

	private TextBoxControl textBox147;

	private TextBoxControl textBox148;

	private TextBoxControl textBox149;

	private TextBoxControl textBox150;

	private TextBoxControl textBox151;

	private TextBoxControl textBox152;

	private TextBoxControl textBox153;

	private TextBoxControl textBox154;

	private TextBoxControl textBox155;

	private TextBoxControl textBox156;

	private TextBoxControl textBox157;

	private TextBoxControl textBox158;

	private TextBoxControl textBox159;

	private TextBoxControl textBox160;

	private TextBoxControl textBox161;

	private TextBoxControl textBox162;

	private TextBoxControl textBox163;

	private TextBoxControl textBox164;

	private TextBoxControl textBox165;

	private TextBoxControl textBox166;

	private TextBoxControl textBox167;

	private TextBoxControl textBox168;

	private TextBoxControl textBox169;

	private TextBoxControl textBox170;

	private TextBoxControl textBox171;

	private TextBoxControl textBox172;

	private TextBoxControl textBox173;

	private TextBoxControl textBox174;

	private TextBoxControl textBox175;

	private TextBoxControl textBox176;

	private TextBoxControl textBox177;

	private TextBoxControl textBox178;

	private TextBoxControl textBox179;

	private TextBoxControl textBox180;

	private TextBoxControl textBox181;

	private TextBoxControl textBox182;

	private TextBoxControl textBox183;

	private TextBoxControl textBox184;

	private TextBoxControl textBox185;

	private TextBoxControl textBox186;

	private TextBoxControl textBox187;

	private TextBoxControl textBox188;

	private TextBoxControl textBox189;

	private TextBoxControl textBox190;

	private TextBoxControl textBox191;

	private TextBoxControl textBox192;

	private TextBoxControl textBox193;

	private TextBoxControl textBox194;

	private TextBoxControl textBox195;

	private TextBoxControl textBox196;

	private TextBoxControl textBox197;

	private TextBoxControl textBox198;

	private TextBoxControl textBox199;

	private TextBoxControl textBox200;

	private TextBoxControl textBox201;

	private TextBoxControl textBox202;

	private TextBoxControl textBox203;

	private TextBoxControl textBox204;

	private TextBoxControl textBox205;

	private TextBoxControl textBox206;

	private TextBoxControl textBox207;

	private TextBoxControl textBox208;

	private TextBoxControl textBox209;

	private TextBoxControl textBox210;

	private TextBoxControl textBox211;

	private TextBoxControl textBox212;

	private TextBoxControl textBox213;

	private TextBoxControl textBox214;

	private TextBoxControl textBox215;

	private TextBoxControl textBox216;

	private TextBoxControl textBox217;

	private TextBoxControl textBox218;

	private TextBoxControl textBox219;

	private TextBoxControl textBox220;

	private TextBoxControl textBox221;

	private TextBoxControl textBox222;

	private TextBoxControl textBox223;

	private TextBoxControl textBox224;

	private TextBoxControl textBox225;

	private TextBoxControl textBox226;

	private TextBoxControl textBox227;

	private TextBoxControl textBox228;

	private TextBoxControl textBox229;

	private TextBoxControl textBox230;

	private TextBoxControl textBox231;

	private TextBoxControl textBox232;

	private TextBoxControl textBox233;

	private TextBoxControl textBox234;

	private TextBoxControl textBox235;

	private TextBoxControl textBox236;

	private TextBoxControl textBox237;

	private TextBoxControl textBox238;

	private TextBoxControl textBox239;

	private TextBoxControl textBox240;

	private TextBoxControl textBox241;

	private TextBoxControl textBox242;

	private TextBoxControl textBox243;

	private TextBoxControl textBox244;

	private TextBoxControl textBox245;

	private TextBoxControl textBox246;

	private TextBoxControl textBox247;

	private TextBoxControl textBox248;

	private TextBoxControl textBox249;

	private TextBoxControl textBox250;

	private TextBoxControl textBox251;

	private TextBoxControl textBox252;

	private TextBoxControl textBox253;

	private TextBoxControl textBox254;

	private TextBoxControl textBox255;

	private TextBoxControl textBox256;

	private TextBoxControl textBox257;

	private TextBoxControl textBox258;

	private TextBoxControl textBox259;

	private TextBoxControl textBox260;

	private TextBoxControl textBox261;

	private TextBoxControl textBox262;

	private TextBoxControl textBox263;

	private TextBoxControl textBox264;

	private TextBoxControl textBox265;

	private TextBoxControl textBox266;

	private TextBoxControl textBox267;

	private TextBoxControl textBox268;

	private TextBoxControl textBox269;

	private TextBoxControl textBox270;

	private TextBoxControl textBox271;

	private TextBoxControl textBox272;

	private TextBoxControl textBox273;

	private TextBoxControl textBox274;

	private TextBoxControl textBox275;

	private TextBoxControl textBox276;

	private TextBoxControl textBox277;

	private TextBoxControl textBox278;

	private TextBoxControl textBox279;

	private TextBoxControl textBox280;

	private TextBoxControl textBox281;

	private TextBoxControl textBox282;

	private TextBoxControl textBox283;

	private TextBoxControl textBox284;

	private TextBoxControl textBox285;

	private TextBoxControl textBox286;

	private TextBoxControl textBox287;

	private TextBoxControl textBox288;

	private TextBoxControl textBox289;

	private TextBoxControl textBox290;

	private TextBoxControl textBox291;

	private TextBoxControl textBox292;

	private TextBoxControl textBox293;

	private TextBoxControl textBox294;

	private TextBoxControl textBox295;

	private TextBoxControl textBox296;

	private TextBoxControl textBox297;

	private TextBoxControl textBox298;

	private TextBoxControl textBox299;

	private TextBoxControl textBox300;

	private TextBoxControl textBox301;

	private TextBoxControl textBox302;

	private TextBoxControl textBox303;

	private TextBoxControl textBox304;

	private TextBoxControl textBox305;

	private TextBoxControl textBox306;

	private TextBoxControl textBox307;

	private TextBoxControl textBox308;

	private ButtonControl nextButton;

	private ButtonControl refreshButton;

	private PanelControl footerPanel2;

	private ButtonControl pageOneButton;

	private ButtonControl backButton;

	private TextBoxControl commentTextBox;

	private TextBoxControl pathTextBox;

	private TextBoxControl urlTextBox;

	private TextBoxControl keyTextBox;

	private ButtonControl exportButton;

	private ButtonControl importButton;

	private ButtonControl printButton;

	private ButtonControl toolbarButton;

	private ButtonControl helpButton;

	private ComboControl sortCombo;

	private ButtonControl copyButton;

	private ButtonControl pasteButton;

	private ButtonControl deleteButton;

	private ButtonControl renameButton;

	private ButtonControl moveUpButton;

	private ComboControl styleCombo;

	private ButtonControl moveDownButton;

	private ButtonControl sortButton;

	private ButtonControl filterButton;

	private ButtonControl searchButton;

	private ButtonControl zoomInButton;

	private ComboControl sizeCombo;

	private ButtonControl zoomOutButton;

	private ButtonControl undoButton;

	private ButtonControl redoButton;

	private ButtonControl cutButton;

	private ButtonControl gridCheckBox;

	private ComboControl colorCombo;

	private TextBoxControl valueTextBox;

	private ButtonControl lockButton;

	private GridControl gridControl;

	private ButtonControl hideButton;

	private ButtonControl showButton;

	private ButtonControl pinButton;

	private ButtonControl unpinButton;

	private ButtonControl exitButton;

	private TextBoxControl codeTextBox;

	private ButtonControl linkButton;

	private ButtonControl openButton;

	private ButtonControl closeButton;

	private ButtonControl applyButton;

	private ButtonControl cancelButton;

	private ComboControl fontCombo;

	private TextBoxControl labelTextBox;

	private ButtonControl okButton;

	private ButtonControl helpLinkButton;

	private ButtonControl aboutButton;

	private ButtonControl settingsButton;

	private ButtonControl infoButton;

	private ComboControl alignCombo;

	private ButtonControl warnButton;

	private GridControl thirdTextBox;

	private TextBoxControl portTextBox;

	private TextBoxControl userTextBox;

	private TextBoxControl serverTextBox;

	private TextBoxControl databaseTextBox;

	private ButtonControl errorButton;

	private ButtonControl statusButton;

	private ButtonControl progressButton;

	private ButtonControl emailButton;

	private ButtonControl printPreviewButton;

	private ComboControl languageCombo;

	private ButtonControl browseButton;

	private ButtonControl uploadButton;

	private ButtonControl downloadButton;

	private ButtonControl syncButton;

	private ButtonControl connectButton;

	private ComboControl themeCombo;

	private ButtonControl disconnectButton;

	private ButtonControl loginButton;

	private ButtonControl logoutButton;

	private ButtonControl registerButton;

	private ButtonControl profileButton;

	private ComboControl regionCombo;

	private ButtonControl mailButton;

	private ButtonControl chatButton;

	private ButtonControl notifyButton;

	private ButtonControl button41;

	private ButtonControl playButton;

	private ComboControl modeCombo;

	private TextBoxControl hostTextBox;

	private ButtonControl pauseButton;

	private ButtonControl stopButton;

	private ButtonControl recordButton;

	private ButtonControl rewindButton;

	private ButtonControl forwardButton;

	private ComboControl formatCombo;

	private ButtonControl volumeButton;

	private GridControl fourthTextBox;

	private ButtonControl micButton;

	private ButtonControl cameraButton;

	private ButtonControl fullscreenButton;

	private ButtonControl minimizeButton;

	private ButtonControl maximizeButton;

	private ComboControl encodingCombo;

	private ButtonControl restoreButton;

	private ButtonControl dockButton;

	private ButtonControl undockButton;

	private ButtonControl pinTabButton;

	private ButtonControl tabButton;

	private ComboControl unitCombo;

	private ButtonControl tagButton;

	private ButtonControl starButton;

	private ButtonControl likeButton;

	private ButtonControl shareButton;

	private ButtonControl commentButton;

	private ComboControl scaleCombo;

	private ButtonControl sendButton;

	private ButtonControl receiveButton;

	private ButtonControl dismissButton;

	private ButtonControl confirmButton;

	private ButtonControl cancelPopupButton;

	private ComboControl layoutCombo;

	private TextBoxControl sizeTextBox;

	private ButtonControl startButton;

	private PanelControl headerPanel;

	private ButtonControl stepButton;

	private ButtonControl skipButton;

	private ButtonControl nextPageButton;

	private ButtonControl prevPageButton;

	private ButtonControl firstPageButton;

	private ButtonControl lastPageButton;

	private ButtonControl expandButton;

	private ButtonControl collapseButton;

	private ButtonControl zoneButton;

	private TableLayoutPanel rootTable;

	private Panel leftPanel;

	private Panel rightPanel;

	private ButtonControl scrollButton;

	private ButtonControl dragButton;

	private ButtonControl dropButton;

	private ButtonControl selectButton;

	private ButtonControl deselectButton;

	private ButtonControl markButton;

	private ButtonControl unmarkButton;

	private ButtonControl flagButton;

	private PanelControl mainPanel2;

	private TextBoxControl textBox309;

	private TextBoxControl textBox310;

	private TextBoxControl textBox311;

	private TextBoxControl textBox312;

	private TextBoxControl textBox313;

	private TextBoxControl textBox314;

	private TextBoxControl textBox315;

	private TextBoxControl textBox316;

	private TextBoxControl textBox317;

	private TextBoxControl textBox318;

	private TextBoxControl textBox319;

	private TextBoxControl textBox320;

	private TextBoxControl textBox321;

	private TextBoxControl textBox322;

	private TextBoxControl textBox323;

	private TextBoxControl textBox324;

	private TextBoxControl textBox325;

	private TextBoxControl textBox326;

	private TextBoxControl textBox327;

	private TextBoxControl textBox328;

	private TextBoxControl textBox329;

	private TextBoxControl textBox330;

	private TextBoxControl textBox331;

	private TextBoxControl textBox332;

	private TextBoxControl textBox333;

	private TextBoxControl textBox334;

	private TextBoxControl textBox335;

	private TextBoxControl textBox336;

	private TextBoxControl textBox337;

	private TextBoxControl textBox338;

	private TextBoxControl textBox339;

	private TextBoxControl textBox340;

	private TextBoxControl textBox341;

	private TextBoxControl textBox342;

	private TextBoxControl textBox343;

	private TextBoxControl textBox344;

	private TextBoxControl textBox345;

	private TextBoxControl textBox346;

	private TextBoxControl textBox347;

	private TextBoxControl textBox348;

	private TextBoxControl textBox349;

	private TextBoxControl textBox350;

	private TextBoxControl textBox351;

	private TextBoxControl textBox352;

	private TextBoxControl textBox353;

	private TextBoxControl textBox354;

	private TextBoxControl textBox355;

	private TextBoxControl textBox356;

	private TextBoxControl textBox357;

	private TextBoxControl textBox358;

	private TextBoxControl textBox359;

	private TextBoxControl textBox360;

	private TextBoxControl textBox361;

	private TextBoxControl textBox362;

	private TextBoxControl textBox363;

	private ButtonControl button42;

	private TextBoxControl textBox364;

	private PanelControl panel7;

	private ButtonControl button43;

	private ButtonControl button44;

	private TextBoxControl textBox365;

	private ButtonControl button45;

	private TextBoxControl textBox366;

	private TextBoxControl textBox367;

	private TextBoxControl textBox368;

	private TextBoxControl textBox369;

	private TextBoxControl textBox370;

	private TextBoxControl textBox371;

	private TextBoxControl textBox372;

	private PanelControl panel8;

	private ButtonControl button46;

	private ButtonControl button47;

	private TextBoxControl textBox373;

	private TextBoxControl textBox374;

	private ButtonControl button48;

	private ButtonControl button49;

	private ButtonControl button50;

	private ButtonControl button51;

	private ButtonControl button52;

	private ButtonControl button53;

	private ButtonControl button54;

	private ButtonControl button55;

	private ButtonControl button56;

	private GridControl gridControl4;

	private ButtonControl button57;

	private ButtonControl button58;

	private GridControl gridControl5;

	private ButtonControl button59;

	private ButtonControl button60;

	private GridControl gridControl6;

	private ButtonControl button61;

	private ButtonControl button62;

	private GridControl gridControl7;

	private ButtonControl button63;

	private ButtonControl button64;

	private TextBoxControl textBox375;

	private TextBoxControl textBox376;

	private ButtonControl button65;

	private ButtonControl button66;

	private TextBoxControl textBox377;

	private ButtonControl button67;

	private ButtonControl button68;

	private TextBoxControl textBox378;

	private PanelControl cardsPanel;

	private TextBoxControl textBox379;

	private TextBoxControl textBox380;

	/// <summary>
	/// Declared with type RQB, next to the other controls.
	/// </summary>
	private RQB control1;

	private ButtonControl button69;

	private PanelControl panel9;

	private ButtonControl button70;

	private ButtonControl button71;

	private ButtonControl button72;

	private ButtonControl button73;

	private ButtonControl ratingButton;

	private PanelControl auxPanel;

	/// <summary>
	/// OnFormLoad gives this combo an initial selection only when its item count exceeds a Module1
	/// threshold.
	/// </summary>
	private CXD itemCombo;

	private GridControl gridControl8;

	private TextBoxControl textBox381;

	private TextBoxControl textBox382;

	private GridControl gridControl9;

	private TextBoxControl textBox383;

	private TextBoxControl textBox384;

	private GridControl gridControl10;

	private TextBoxControl textBox385;

	private TextBoxControl textBox386;

	private GridControl gridControl11;

	private TextBoxControl textBox387;

	private TextBoxControl textBox388;

	private TextBoxControl textBox389;

	private ButtonControl button74;

	private ButtonControl button75;

	private TextBoxControl textBox390;

	private TextBoxControl textBox391;

	private TextBoxControl textBox392;

	private TextBoxControl textBox393;

	private GridControl gridControl12;

	private TextBoxControl textBox394;

	private OM control2;

	private TextBoxControl textBox395;

	private TextBoxControl textBox396;

	private TextBoxControl textBox397;

	private TextBoxControl textBox398;

	private PanelControl backPanel;

	private ButtonControl button76;

	private ButtonControl button77;

	private ButtonControl button78;

	private ButtonControl button79;

	private ButtonControl button80;

	private ButtonControl button81;

	private ButtonControl button82;

	private ButtonControl button83;

	private ButtonControl button84;

	private ButtonControl button85;

	private ButtonControl button86;

	/// <summary>
	/// A ButtonControl despite its name. RefreshLayout moves its Top to one of two values depending
	/// on whether the state is offline.
	/// </summary>
	private ButtonControl stateLabel;

	/// <summary>
	/// A ButtonControl that UpdatePanelVisibility positions and sizes. In one arrangement it sits
	/// between headerPanel2 and footerPanel, and in the other it spans most of mainPanel2.
	/// </summary>
	private ButtonControl contentPanel;

	private ButtonControl button87;

	private ButtonControl button88;

	private TextBoxControl textBox399;

	/// <summary>
	/// A GridControl whose xCA, EwD, hHD and eH settings LoadInfoFields chooses from a configured
	/// field kind. It also shares the cfg validation handler with gridControl, thirdTextBox and
	/// fourthTextBox.
	/// </summary>
	private GridControl firstTextBox;

	private ButtonControl headerPanel2;

	private ButtonControl previewPanel;

	private ButtonControl footerInfoPanel;

	private ButtonControl detailsPanel;

	private ButtonControl button89;

	private ButtonControl footerPanel;

	/// <summary>
	/// OnFormLoad clicks it in code as its last step, so whatever its Click handlers do runs once
	/// when the form opens.
	/// </summary>
	private ButtonControl applyButton2;

	private PanelControl hostPanel;

	private AccordionControl accordionPanel;

	private SidebarControl sidebarPanel;

	private DockControl dockPanel;

	private StatusControl statusPanel;

	private MenuControl menuPanel;

	private ToolbarControl toolbarPanel;

	private RibbonControl ribbonPanel;

	private oh control3;

	private CheckBoxControl altCheckBox;

	private CheckBoxControl primaryCheckBox;

	private TextBoxControl textBox400;

	private TextBoxControl textBox401;

	private TextBoxControl textBox402;

	private TextBoxControl textBox403;

	private TextBoxControl textBox404;

	private TextBoxControl textBox405;

	private TextBoxControl textBox406;

	private ButtonControl button90;

	private ButtonControl button91;

	private ButtonControl tooltipButton;

	private ButtonControl hintButton;

	private ButtonControl notesButton;

	private ButtonControl tipButton;

	private ButtonControl button92;

	private ButtonControl button93;

	private ButtonControl button94;

	private ButtonControl button95;

	private ButtonControl button96;

	private ButtonControl button97;

	private ButtonControl button98;

	private ButtonControl button99;

	private dAe control4;

	/// <summary>
	/// Constructor. It captures the three repository instances and two integer settings, calls
	/// ProfileService.acv outside the designer, runs bbg, and only then creates the LayoutManager.
	/// </summary>
	public ConfigForm()
	{
		// The three repositories come from static xD members, so this form uses the same instances
		// as any other code that reads them.
		pageRepository = PageRepository.xD;
		listRepository = CacheService.xD;
		treeRepository = TreeRepository.xD;
		pageIndex = Module1.ql<int>(467913021u);
		profileLimit = Module1.qb<int>(1489680093u);
		// The acv call is skipped in design mode, so a designer host does not reach
		// ProfileService.
		if (!base.DesignMode)
		{
			ProfileService.acv(Module1.qg<string>(2840041382u));
		}
		// Runs before layoutManager is assigned. Any code reached from bbg therefore sees
		// layoutManager as null.
		bbg();
		// The last argument is a flag computed from a Module1.qa lookup compared with zero.
		layoutManager = new LayoutManager(base.DesignMode, DX, Module1.qa<int>(2865315106u) != 0);
	}

	/// <summary>
	/// Load handler. In design mode it returns at once. Otherwise it registers validators, loads
	/// profile, layout and texts, subscribes to shared events, seeds field values, and clicks
	/// applyButton2, all inside one try block.
	/// </summary>
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		// Returning here in the designer keeps the AppContext, StateProvider and DisplayText calls
		// below from running inside a design surface.
		if (base.DesignMode)
		{
			return;
		}
		// Everything runs in one try. An exception at any step skips all remaining steps, such as
		// the event subscriptions or the initial click, and is only logged.
		try
		{
			// Controls that share a handler share a validation rule. For example, widthTextBox and
			// heightTextBox both use GyA, and gridControl6, gridControl9 and gridControl10 all use
			// vi. Validating fires when focus leaves a control, so setting Text below does not
			// trigger these handlers.
			firstTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfg);
			gridControl.Validating += new CancelEventHandler(ValidationHandlers.cfg);
			thirdTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfg);
			fourthTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfg);
			ratioTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfl);
			ratioLabelTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfl);
			gridControl3.Validating += new CancelEventHandler(ValidationHandlers.cfi);
			gridControl2.Validating += new CancelEventHandler(ValidationHandlers.cfi);
			widthTextBox.Validating += new CancelEventHandler(ValidationHandlers.GyA);
			heightTextBox.Validating += new CancelEventHandler(ValidationHandlers.GyA);
			countTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfk);
			countLabelTextBox.Validating += new CancelEventHandler(ValidationHandlers.cfk);
			gridControl1.Validating += new CancelEventHandler(ValidationHandlers.gGD);
			gridControl7.Validating += new CancelEventHandler(ValidationHandlers.Htd);
			gridControl5.Validating += new CancelEventHandler(ValidationHandlers.Htd);
			gridControl6.Validating += new CancelEventHandler(ValidationHandlers.vi);
			gridControl4.Validating += new CancelEventHandler(ValidationHandlers.cfi);
			gridControl12.Validating += new CancelEventHandler(ValidationHandlers.dEB);
			gridControl8.Validating += new CancelEventHandler(ValidationHandlers.rdA);
			gridControl11.Validating += new CancelEventHandler(ValidationHandlers.XzB);
			gridControl10.Validating += new CancelEventHandler(ValidationHandlers.vi);
			gridControl9.Validating += new CancelEventHandler(ValidationHandlers.vi);
			// LoadActiveProfile runs first so that activeProfile is set before RefreshLayout calls
			// UpdatePanelVisibility, which reads activeProfile.uv whenever the state is online.
			LoadActiveProfile();
			RefreshLayout();
			LoadInfoFields();
			// Each shared event is mapped to the smallest refresh it needs. ejh reloads the
			// layout, Bwb reloads the profile, e1b and smb only recompute visibility, and gTc
			// refreshes texts. kGA goes to bao.
			AppContext.Bjb.kGA += new Action(bao);
			AppContext.Bjb.ejh += new Action(ReloadLayout);
			AppContext.Bjb.Bwb += new Action(ReloadProfileAndRefresh);
			AppContext.Bjb.e1b += new Action(RefreshButtons);
			AppContext.Bjb.gTc += new Action(RefreshHeaders);
			AppContext.Bjb.smb += new Action(RefreshButtons2);
			// Each value is formatted with a format string also read from Module1. ratioTextBox
			// and ratioLabelTextBox take the same qd number but use different format keys.
			// ratioTextBox, widthTextBox and heightTextBox share one format key.
			countTextBox.Text = Module1.qa<int>(1865847595u).ToString(Module1.qg<string>(2704250094u));
			countLabelTextBox.Text = Module1.qg<int>(3652445628u).ToString(Module1.qa<string>(1458826009u));
			ratioTextBox.Text = Module1.qd<int>(1702304416u).ToString(Module1.ql<string>(1281098837u));
			ratioLabelTextBox.Text = Module1.qd<int>(1702304416u).ToString(Module1.qd<string>(3314011065u));
			widthTextBox.Text = Module1.ql<int>(1465828160u).ToString(Module1.ql<string>(1281098837u));
			heightTextBox.Text = Module1.qd<int>(2707510572u).ToString(Module1.ql<string>(1281098837u));
			// UiB and fW run after the text fields are seeded and before the combo selection and
			// the applyButton2 click.
			UiB();
			fW();
			// The SelectedIndex assignment runs only when the combo holds more items than the
			// threshold. A shorter list keeps its current selection.
			if (itemCombo.Items.Count > Module1.ql<int>(908323846u))
			{
				itemCombo.SelectedIndex = Module1.qg<int>(1157280711u);
			}
			// PerformClick raises applyButton2's click from code, so its handlers run with the
			// values seeded above.
			applyButton2.PerformClick();
		}
		catch (Exception ex)
		{
			// The exception is logged with a Module1 message and not rethrown, so the form still
			// opens with whatever steps had completed.
			ErrorLogger.Error(ex, Module1.qa<string>(295959549u));
		}
	}

	/// <summary>
	/// Handler for the ejh event. It fetches the state again and rebuilds the layout through
	/// RefreshLayout.
	/// </summary>
	private void ReloadLayout()
	{
		RefreshLayout();
	}

	/// <summary>
	/// Handler for e1b. It recomputes panel visibility from the currentState and activeProfile
	/// already held, without fetching either again.
	/// </summary>
	private void RefreshButtons()
	{
		UpdatePanelVisibility();
	}

	/// <summary>
	/// Handler for smb. It does the same as RefreshButtons and reuses the stored state and profile.
	/// </summary>
	private void RefreshButtons2()
	{
		UpdatePanelVisibility();
	}

	/// <summary>
	/// Handler for Bwb. It reloads the profile before recomputing visibility, so the new uv value
	/// takes effect. currentState is not fetched again here.
	/// </summary>
	private void ReloadProfileAndRefresh()
	{
		LoadActiveProfile();
		UpdatePanelVisibility();
	}

	/// <summary>
	/// Handler for gTc. It reapplies DisplayText values and the firstTextBox settings.
	/// </summary>
	private void RefreshHeaders()
	{
		LoadInfoFields();
	}

	/// <summary>
	/// Fetches a fresh state, applies one of two fixed backPanel heights, ratingButton treatments
	/// and stateLabel positions, and then lets UpdatePanelVisibility arrange the remaining panels.
	/// </summary>
	private void RefreshLayout()
	{
		currentState = StateProvider.wYb();
		// The offline branch calls PEb on ratingButton and the online branch calls pe.
		// UpdatePanelVisibility uses the same pair: pe for panels in use and PEb for the rest.
		if (currentState is OfflineState)
		{
			backPanel.Height = Module1.qa<int>(2381476198u);
			LayoutManager.PEb(ratingButton);
			stateLabel.Top = Module1.qd<int>(4100942446u);
		}
		else
		{
			backPanel.Height = Module1.qd<int>(1011178630u);
			LayoutManager.pe(ratingButton);
			stateLabel.Top = Module1.ql<int>(2074588837u);
		}
		// Visibility is recomputed on every call so the panel arrangement always matches the state
		// just fetched.
		UpdatePanelVisibility();
	}

	/// <summary>
	/// Reads the current profile from AppContext and then calls LayoutRelatedPanels. It does not
	/// recompute panel visibility itself, so callers follow it with UpdatePanelVisibility, directly
	/// or through RefreshLayout.
	/// </summary>
	private void LoadActiveProfile()
	{
		activeProfile = AppContext.Bjb.ejf.fqb;
		LayoutRelatedPanels();
	}

	/// <summary>
	/// Chooses one of three arrangements. The first has header, content and footer. The second has
	/// content only, at a fixed inset. The fallback, used when offline or when no profile condition
	/// holds, applies PEb to all three panels and gives mainPanel2 another height.
	/// </summary>
	private void UpdatePanelVisibility()
	{
		// The online block runs when uv matches the first value and c4C.Wxb.dlv() is true, or
		// matches the second value and h2c() is true, or matches the third value with no further
		// check. For example, a profile whose uv equals the third value reaches the block even if
		// dlv() and h2c() both return false.
		if (!(currentState is OfflineState) && (((int)activeProfile.uv == Module1.qg<int>(919645957u) && AppContext.Bjb.c4C.Wxb.dlv()) || ((int)activeProfile.uv == Module1.qa<int>(4004838859u) && AppContext.Bjb.c4C.Wxb.h2c()) || (int)activeProfile.uv == Module1.qd<int>(3228208516u)))
		{
			// contentPanel gets pe and mainPanel2 gets its taller height in both online
			// arrangements. Only the header and footer treatment differs.
			LayoutManager.pe(contentPanel);
			mainPanel2.Height = Module1.qd<int>(1454128602u);
			if ((int)activeProfile.uv == Module1.qb<int>(1471632742u))
			{
				LayoutManager.pe(headerPanel2);
				LayoutManager.pe(footerPanel);
				// contentPanel starts just right of headerPanel2. For example, a header with Left
				// 10, Width 100 and a gap of 5 gives Left 115. This depends on headerPanel2's
				// current position, so that panel must already be placed.
				contentPanel.Left = headerPanel2.Left + headerPanel2.Width + Module1.qb<int>(881760096u);
				// The width is what is left of mainPanel2 after the header, the footer and a
				// margin. For example, 800 - 100 - 120 - 20 = 560. A very narrow mainPanel2 would
				// give a small or negative result.
				contentPanel.Width = mainPanel2.Width - headerPanel2.Width - footerPanel.Width - Module1.ql<int>(1357193085u);
				// In this arrangement pageRepository is the only repository that gets Rb.
				pageRepository.Rb();
			}
			else
			{
				LayoutManager.PEb(headerPanel2);
				LayoutManager.PEb(footerPanel);
				// Without header and footer, contentPanel uses a fixed Left and mainPanel2's width
				// minus a constant. For example, 800 - 40 = 760.
				contentPanel.Left = Module1.ql<int>(35014039u);
				contentPanel.Width = mainPanel2.Width - Module1.qg<int>(1004515512u);
				// Only the list or the tree repository gets Rb here. If uv matches neither value,
				// no repository is called in this arrangement.
				if ((int)activeProfile.uv == Module1.qd<int>(3699992185u))
				{
					listRepository.Rb();
				}
				else if ((int)activeProfile.uv == Module1.qd<int>(3228208516u))
				{
					treeRepository.Rb();
				}
			}
			// The return keeps the fallback below from undoing the online arrangement.
			return;
		}
		// Fallback path, reached when offline or when none of the three profile conditions holds.
		// All three panels get PEb and mainPanel2 takes its other fixed height.
		LayoutManager.PEb(headerPanel2);
		LayoutManager.PEb(contentPanel);
		LayoutManager.PEb(footerPanel);
		mainPanel2.Height = Module1.qb<int>(3023694300u);
	}

	/// <summary>
	/// Copies DisplayText values onto the panel controls and several text boxes, and sets up
	/// firstTextBox from a field kind in AppContext.mH.ZkB.FieldKinds. It runs at load and again on
	/// every gTc event.
	/// </summary>
	private void LoadInfoFields()
	{
		// vm, dbb and a4d each feed more than one control, so sidebarPanel, toolbarPanel and
		// ribbonPanel show the same texts.
		sidebarPanel.vq = DisplayText.vm();
		toolbarPanel.ezm = DisplayText.dbb();
		toolbarPanel.ezn = DisplayText.a4d();
		dockPanel.aQA = DisplayText.cer();
		ribbonPanel.vq = DisplayText.vm();
		ribbonPanel.ezo = DisplayText.dbb();
		ribbonPanel.ezp = DisplayText.a4d();
		// The field kind is looked up under a key read from Module1. Only two kinds change
		// firstTextBox's settings.
		ReportSettings.ValueKind valueKind = AppContext.mH.ZkB.FieldKinds[Module1.ql<string>(2994388443u)];
		// The first kind sets four properties: xCA, EwD, hHD and eH. The second kind sets only xCA
		// and eH. For any other kind, firstTextBox keeps the settings from an earlier call or from
		// its initial setup.
		if ((int)valueKind == Module1.qb<int>(578335798u))
		{
			firstTextBox.xCA = (GridControl.pa)Module1.qa<int>(4051524273u);
			firstTextBox.EwD = Module1.qb<int>(3897789259u);
			firstTextBox.hHD = Module1.qg<int>(1592175017u);
			firstTextBox.eH = Module1.qd<int>(348592227u);
		}
		else if ((int)valueKind == Module1.ql<int>(1707526981u))
		{
			firstTextBox.xCA = (GridControl.pa)Module1.qd<int>(610375526u);
			firstTextBox.eH = Module1.qb<int>(2954802332u);
		}
		// Labels are filled from DisplayText on every call. textBox50 and textBox49 both receive
		// HoA, and textBox387 and textBox385 repeat the vm and dbb texts already shown on the side
		// panels.
		textBox399.Text = DisplayText.a4d();
		textBox50.Text = DisplayText.HoA();
		textBox49.Text = DisplayText.HoA();
		textBox394.Text = DisplayText.oTA();
		textBox381.Text = DisplayText.tqb();
		textBox387.Text = DisplayText.vm();
		textBox385.Text = DisplayText.dbb();
		textBox383.Text = DisplayText.cer();
	}
}
