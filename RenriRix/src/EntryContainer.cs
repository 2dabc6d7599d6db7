/*
 * Builds and drives a large themed WinForms control whose layout, visible buttons, unit captions
 * and input validators depend on shared application state. The constructor grabs singleton
 * services and builds the designer controls, and HandleFormLoad then attaches validators, loads
 * view and selection state, collects entries and does a full refresh. After that it subscribes to
 * events on AppContext2.AppHub and boolStore. Each handler re-runs only the part of that load
 * sequence it needs. The backend, viewMode and modeState fields are the shared state these steps
 * pass along: RefreshAll sets backend, LoadViewState sets viewMode, and ApplyModeLayout2 and
 * UpdateButtonLayout read them to choose which branch of the layout to apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static System.String;
using static Module1;

internal partial class EntryContainer : ThemedControl
{
	/// <summary>
	/// Service object fetched again by every RefreshAll call from ServiceClient.GetInstance(). Its
	/// runtime type (TelemetryBridge or not) picks the layout branch in ApplyModeLayout2 and
	/// UpdateButtonLayout, and ApplyFieldStates reads flags from it, so it stays null until
	/// RefreshAll has run.
	/// </summary>
	private ServiceClient backend;

	private SimConnectClient paramStore;

	private UdpSyncClient signalStore;

	/// <summary>
	/// Shared instance taken from ControlDialogRegistry.Instance in the constructor; it is set once
	/// and never replaced.
	/// </summary>
	private readonly ControlDialogRegistry messageDisplay;

	/// <summary>
	/// Shared TelemetryClient instance. HandleFormLoad subscribes ReloadFromCatalog to its
	/// StateChanged event, and UpdateButtonLayout calls Start on it in one of its view-mode
	/// branches.
	/// </summary>
	private readonly TelemetryClient boolStore;

	/// <summary>
	/// Shared DeviceConnector instance; UpdateButtonLayout calls Start on it when the view mode
	/// selects the branch that shows deviceButton.
	/// </summary>
	private readonly DeviceConnector registerAccess;

	/// <summary>
	/// Built in the constructor after InitializeComponent, from the design-mode flag, the control's
	/// Caption and a boolean taken from wp. It is readonly, so it keeps those values for the
	/// control's lifetime.
	/// </summary>
	private readonly WindowButtonPainter controlHelper;

	/// <summary>
	/// Copied from AppContext2.AppHub.DRD.aab by LoadSelection just before ApplyModeLayout is
	/// called.
	/// </summary>
	private LayoutProfile modeState;

	/// <summary>
	/// Stage copied from AppContext2.AppHub.DRD.X5B by LoadViewState. UpdateButtonLayout compares
	/// it with several values to decide whether toggleButton, auxButton and deviceButton are shown,
	/// so LoadViewState must run before UpdateButtonLayout for the layout to follow the current
	/// stage.
	/// </summary>
	private StageSelector.StageKind viewMode;

	/// <summary>
	/// Set only as the last step of HandleFormLoad, so if anything earlier in the load throws, it
	/// keeps its default of false.
	/// </summary>
	private bool autoRefresh;

	private double currentValue;

	private string imageFile;

	private int imageWidth = wr<int>(82619536u);

	private int imageHeight = xa<int>(2449472508u);

	private string imageFormat;

	private bool wizardActive;

	private bool isLocked;

	private double marginLeft;

	private double marginTop;

	private double marginRight;

	private double marginBottom;

	private int pageSize;

	private int firstEntryIndex;

	private int pagesPerView;

	private int pageOffset;

	private string currentFilter;

	/// <summary>
	/// Created empty in the constructor after InitializeComponent; it is readonly, so the list
	/// object itself is never swapped, though its contents can change.
	/// </summary>
	private readonly List<EntryItem> items;

	private System.ComponentModel.IContainer components;

	private ThemedGroupBox groupBox1;

	private ThemedLabel headerLabel;

	private FilteredTextBox windowBoxB;

	private FilteredTextBox windowBoxA;

	private FilteredTextBox altWindowBoxB;

	private FilteredTextBox altWindowBoxA;

	private ThemedLabel label1;

	private ThemedLabel label2;

	private ThemedLabel label3;

	private ThemedLabel label4;

	private ThemedLabel label5;

	private FilteredTextBox intNoDigitsBox;

	private ThemedLabel label6;

	private FilteredTextBox bandHighBox;

	private ThemedLabel label7;

	private FilteredTextBox bandLowBox;

	private ThemedLabel label8;

	private ThemedLabel label9;

	private ThemedLabel label10;

	private ThemedLabel label11;

	private ThemedLabel label12;

	private ThemedLabel label13;

	private ThemedLabel label14;

	private ThemedGroupBox groupBox2;

	private ThemedLabel label15;

	private ThemedLabel label16;

	private ThemedLabel label17;

	private ThemedLabel label18;

	private ThemedGroupBox groupBox3;

	private ThemedLabel label19;

	private ThemedLabel label20;

	private ThemedLabel label21;

	private ThemedLabel label22;

	private ThemedLabel label23;

	private ThemedLabel label24;

	private ThemedLabel label25;

	private ThemedLabel label26;

	private ThemedGroupBox groupBox4;

	private ThemedLabel label27;

	private ThemedLabel label28;

	private ThemedLabel label29;

	private ThemedLabel label30;

	private ThemedLabel label31;

	private ThemedLabel label32;

	private ThemedLabel label33;

	private ThemedLabel label34;

	private ThemedLabel label35;

	private ThemedLabel label36;

	private ThemedLabel label37;

	private ThemedLabel label38;

	private ThemedButton button1;

	private ThemedGroupBox groupBox5;

	private ThemedLabel label39;

	private ThemedButton button2;

	private ThemedButton button3;

	private ThemedButton button4;

	private ThemedButton button5;

	private ThemedButton button6;

	private ThemedLabel label40;

	private ThemedLabel label41;

	private ThemedLabel label42;

	private ThemedGroupBox groupBox6;

	private ThemedButton modeSelector;

	private ThemedButton ledgerView;

	private ThemedButton exportButton;

	private ThemedButton printButton;

	private ThemedButton saveButton;

	private ThemedButton refreshButton2;

	private ThemedButton zoomSlider;

	private ThemedButton fontSizeBox;

	private ThemedButton button7;

	private ThemedButton button8;

	private ThemedButton button9;

	private ThemedLabel label43;

	private ThemedButton button10;

	private ThemedGroupBox groupBox7;

	private ThemedButton colorPicker;

	private ThemedButton stateButtonD;

	private ThemedLabel label44;

	private ThemedLabel label45;

	private ThemedLabel label46;

	private ThemedLabel label47;

	private ThemedButton button11;

	private ThemedButton button12;

	private ThemedButton button13;

	private ThemedButton button14;

	private ThemedButton button15;

	private ThemedButton button16;

	private ThemedButton button17;

	private ThemedButton button18;

	private ThemedButton button19;

	private ThemedButton button20;

	private ThemedButton button21;

	private ThemedButton button22;

	private ThemedButton button23;

	private FilteredTextBox minimumBoxA;

	private FilteredTextBox minimumBoxB;

	private ThemedLabel forceUnitLabelB;

	private ThemedLabel forceUnitLabelA;

	private ThemedGroupBox firstPage;

	private ThemedGroupBox secondPage;

	private ThemedGroupBox thirdPage;

	private ThemedButton stateButtonF;

	private ThemedButton stateButtonE;

	private ThemedButton stateButtonC;

	private ThemedButton presetNormalButton;

	private ThemedButton stateButtonB;

	private ThemedButton stateButtonA;

	private ThemedButton spinnerMain;

	private ThemedButton spinnerAux;

	private ThemedGroupBox fourthPage;

	private ThemedButton summaryLabel;

	private ThemedButton summaryCheck;

	private ThemedLabel nameBox;

	private ThemedLabel emailBox;

	private ThemedLabel phoneBox;

	private ThemedLabel addressBox;

	private ThemedGroupBox reviewPage;

	private ThemedLabel label48;

	private ThemedLabel label49;

	private ThemedLabel label50;

	private ThemedLabel countryBox;

	private ThemedLabel cityBox;

	private ThemedLabel zipBox;

	private ThemedLabel stateBox;

	private ThemedGroupBox confirmPage;

	private ThemedLabel label51;

	private ThemedGroupBox finishPage;

	private ThemedLabel label52;

	private ThemedLabel label53;

	private ThemedLabel label54;

	private ThemedLabel label55;

	private ThemedLabel label56;

	private ThemedLabel label57;

	private ThemedLabel label58;

	private ThemedLabel label59;

	private ThemedLabel label60;

	private ThemedLabel label61;

	private ThemedLabel label62;

	private ThemedLabel label63;

	private ThemedLabel label64;

	private ThemedLabel label65;

	private ThemedLabel notesBox;

	private ThemedLabel tagBox;

	private ThemedLabel titleBox;

	private ThemedLabel descriptionBox;

	private ThemedLabel nameLabel1;

	private ThemedLabel nameLabel2;

	private ThemedLabel nameLabel3;

	private ThemedLabel nameLabel4;

	private ThemedLabel nameLabel5;

	private ThemedLabel nameLabel6;

	private ThemedLabel nameLabel7;

	private ThemedLabel nameLabel8;

	private ThemedLabel nameLabel9;

	private ThemedLabel nameLabel10;

	private ThemedLabel nameLabel11;

	private ThemedLabel nameLabel12;

	private ThemedLabel nameLabel13;

	private ThemedLabel nameLabel14;

	private ThemedLabel nameLabel15;

	private ThemedLabel nameLabel16;

	private ThemedLabel nameLabel17;

	private ThemedLabel nameLabel18;

	private ThemedLabel nameLabel19;

	private ThemedLabel nameLabel20;

	private ThemedLabel emailLabel1;

	private ThemedLabel emailLabel2;

	private ThemedLabel emailLabel3;

	private ThemedLabel emailLabel4;

	private ThemedLabel emailLabel5;

	private ThemedLabel emailLabel6;

	private ThemedLabel emailLabel7;

	private ThemedLabel emailLabel8;

	private ThemedLabel emailLabel9;

	private ThemedLabel emailLabel10;

	private ThemedLabel emailLabel11;

	private ThemedLabel emailLabel12;

	private ThemedLabel emailLabel13;

	private ThemedLabel emailLabel14;

	private ThemedLabel emailLabel15;

	private ThemedLabel emailLabel16;

	private ThemedLabel emailLabel17;

	private ThemedLabel emailLabel18;

	private ThemedLabel emailLabel19;

	private ThemedLabel emailLabel20;

	private ThemedLabel phoneLabel1;

	private ThemedLabel phoneLabel2;

	private ThemedLabel phoneLabel3;

	private ThemedLabel phoneLabel4;

	private ThemedLabel phoneLabel5;

	private ThemedLabel phoneLabel6;

	private ThemedLabel phoneLabel7;

	private ThemedLabel phoneLabel8;

	private ThemedLabel phoneLabel9;

	private ThemedLabel phoneLabel10;

	private ThemedLabel phoneLabel11;

	private ThemedLabel phoneLabel12;

	private ThemedLabel phoneLabel13;

	private ThemedLabel phoneLabel14;

	private ThemedLabel phoneLabel15;

	private ThemedLabel phoneLabel16;

	private ThemedLabel phoneLabel17;

	private ThemedLabel phoneLabel18;

	private ThemedLabel phoneLabel19;

	private ThemedLabel phoneLabel20;

	private ThemedLabel addressLabel1;

	private ThemedLabel addressLabel2;

	private ThemedLabel addressLabel3;

	private ThemedLabel addressLabel4;

	private ThemedLabel addressLabel5;

	private ThemedLabel addressLabel6;

	private ThemedLabel addressLabel7;

	private ThemedLabel addressLabel8;

	private ThemedLabel addressLabel9;

	private ThemedLabel addressLabel10;

	private ThemedLabel addressLabel11;

	private ThemedLabel addressLabel12;

	private ThemedLabel addressLabel13;

	private ThemedLabel addressLabel14;

	private ThemedLabel addressLabel15;

	private ThemedLabel addressLabel16;

	private ThemedLabel addressLabel17;

	private ThemedLabel addressLabel18;

	private ThemedLabel addressLabel19;

	private ThemedLabel addressLabel20;

	private ThemedLabel countryLabel1;

	private ThemedLabel countryLabel2;

	private ThemedLabel countryLabel3;

	private ThemedLabel countryLabel4;

	private ThemedLabel countryLabel5;

	private ThemedLabel countryLabel6;

	private ThemedLabel countryLabel7;

	private ThemedLabel countryLabel8;

	private ThemedLabel countryLabel9;

	private ThemedLabel countryLabel10;

	private ThemedLabel countryLabel11;

	private ThemedLabel countryLabel12;

	private ThemedLabel countryLabel13;

	private ThemedLabel countryLabel14;

	private ThemedLabel countryLabel15;

	private ThemedLabel countryLabel16;

	private ThemedLabel countryLabel17;

	private ThemedLabel countryLabel18;

	private ThemedLabel countryLabel19;

	private ThemedLabel countryLabel20;

	private ThemedLabel cityLabel1;

	private ThemedLabel cityLabel2;

	private ThemedLabel cityLabel3;

	private ThemedLabel cityLabel4;

	private ThemedLabel cityLabel5;

	private ThemedLabel cityLabel6;

	private ThemedLabel cityLabel7;

	private ThemedLabel cityLabel8;

	private ThemedLabel cityLabel9;

	private ThemedLabel cityLabel10;

	private ThemedLabel cityLabel11;

	private ThemedLabel cityLabel12;

	private ThemedLabel cityLabel13;

	private ThemedLabel cityLabel14;

	private ThemedLabel cityLabel15;

	private ThemedLabel cityLabel16;

	private ThemedLabel cityLabel17;

	private ThemedLabel cityLabel18;

	private ThemedLabel cityLabel19;

	private ThemedLabel cityLabel20;

	private ThemedLabel zipLabel1;

	private ThemedLabel zipLabel2;

	private ThemedLabel zipLabel3;

	private ThemedLabel zipLabel4;

	private ThemedLabel zipLabel5;

	private ThemedLabel zipLabel6;

	private ThemedLabel zipLabel7;

	private ThemedLabel zipLabel8;

	private ThemedLabel zipLabel9;

	private ThemedLabel zipLabel10;

	private ThemedLabel zipLabel11;

	private ThemedLabel zipLabel12;

	private ThemedLabel zipLabel13;

	private ThemedLabel zipLabel14;

	private ThemedLabel zipLabel15;

	private ThemedLabel zipLabel16;

	private ThemedLabel zipLabel17;

	private ThemedLabel zipLabel18;

	private ThemedLabel zipLabel19;

	private ThemedLabel zipLabel20;

	private ThemedLabel stateLabel1;

	private ThemedLabel stateLabel2;

	private ThemedLabel stateLabel3;

	private ThemedLabel stateLabel4;

	private ThemedLabel stateLabel5;

	private ThemedLabel stateLabel6;

	private ThemedLabel stateLabel7;

	private ThemedLabel stateLabel8;

	private ThemedLabel stateLabel9;

	private ThemedLabel stateLabel10;

	private ThemedLabel stateLabel11;

	private ThemedLabel stateLabel12;

	private ThemedLabel stateLabel13;

	private ThemedLabel stateLabel14;

	private ThemedLabel stateLabel15;

	private ThemedLabel stateLabel16;

	private ThemedLabel stateLabel17;

	private ThemedLabel stateLabel18;

	private ThemedLabel stateLabel19;

	private ThemedLabel stateLabel20;

	private ThemedLabel notesLabel1;

	private ThemedLabel notesLabel2;

	private ThemedLabel notesLabel3;

	private ThemedLabel notesLabel4;

	private ThemedLabel notesLabel5;

	private ThemedLabel notesLabel6;

	private ThemedLabel notesLabel7;

	private ThemedLabel notesLabel8;

	private ThemedLabel notesLabel9;

	private ThemedLabel notesLabel10;

	private ThemedLabel notesLabel11;

	private ThemedLabel notesLabel12;

	private ThemedLabel notesLabel13;

	private ThemedLabel notesLabel14;

	private ThemedLabel notesLabel15;

	private ThemedLabel notesLabel16;

	private ThemedLabel notesLabel17;

	private ThemedLabel notesLabel18;

	private ThemedLabel notesLabel19;

	private ThemedLabel notesLabel20;

	private ThemedLabel tagLabel1;

	private ThemedLabel tagLabel2;

	private ThemedLabel tagLabel3;

	private ThemedLabel tagLabel4;

	private ThemedLabel tagLabel5;

	private ThemedLabel tagLabel6;

	private ThemedLabel tagLabel7;

	private ThemedLabel tagLabel8;

	private ThemedLabel tagLabel9;

	private ThemedLabel tagLabel10;

	private ThemedLabel tagLabel11;

	private ThemedLabel tagLabel12;

	private ThemedLabel tagLabel13;

	private ThemedLabel tagLabel14;

	private ThemedLabel tagLabel15;

	private ThemedLabel tagLabel16;

	private ThemedLabel tagLabel17;

	private ThemedLabel tagLabel18;

	private ThemedLabel tagLabel19;

	private ThemedLabel tagLabel20;

	private ThemedLabel titleLabel1;

	private ThemedLabel titleLabel2;

	private ThemedLabel titleLabel3;

	private ThemedLabel titleLabel4;

	private ThemedLabel titleLabel5;

	private ThemedLabel titleLabel6;

	private ThemedLabel titleLabel7;

	private ThemedLabel titleLabel8;

	private ThemedLabel titleLabel9;

	private ThemedLabel titleLabel10;

	private ThemedLabel titleLabel11;

	private ThemedLabel titleLabel12;

	private ThemedLabel titleLabel13;

	private ThemedLabel titleLabel14;

	private ThemedLabel titleLabel15;

	private ThemedLabel titleLabel16;

	private ThemedLabel titleLabel17;

	private ThemedLabel titleLabel18;

	private ThemedLabel titleLabel19;

	private ThemedLabel titleLabel20;

	private ThemedLabel descriptionLabel1;

	private ThemedLabel descriptionLabel2;

	private ThemedLabel descriptionLabel3;

	private ThemedLabel descriptionLabel4;

	private ThemedLabel descriptionLabel5;

	private ThemedLabel descriptionLabel6;

	private ThemedLabel descriptionLabel7;

	private ThemedLabel descriptionLabel8;

	private ThemedLabel descriptionLabel9;

	private ThemedLabel descriptionLabel10;

	private ThemedLabel descriptionLabel11;

	private ThemedLabel descriptionLabel12;

	private ThemedLabel descriptionLabel13;

	private ThemedLabel descriptionLabel14;

	private ThemedLabel descriptionLabel15;

	private ThemedLabel descriptionLabel16;

	private ThemedLabel descriptionLabel17;

	private ThemedLabel descriptionLabel18;

	private ThemedLabel descriptionLabel19;

	private ThemedLabel descriptionLabel20;

	private ThemedButton nextButton;

	private ThemedButton backButton;

	private ThemedGroupBox helpPage;

	private ThemedButton cancelButton;

	private ThemedButton skipButton;

	private ThemedLabel accountBox;

	private ThemedLabel passwordBox;

	private ThemedLabel confirmBox;

	private ThemedLabel pinBox;

	private ThemedButton applyButton;

	private ThemedButton resetButton;

	private ThemedButton undoButton;

	private ThemedButton redoButton;

	private ThemedButton copyButton;

	private ProgressBarControl lockCheck;

	private ThemedButton pasteButton;

	private ThemedButton cutButton;

	private ThemedButton printPreview;

	private ThemedButton deleteButton;

	private ThemedButton newButton;

	private ProgressBarControl sortCheck;

	private ThemedButton filterBox;

	private ThemedButton searchBox;

	private ThemedButton searchButton;

	private ThemedButton openButton;

	private ThemedButton closeButton;

	private ProgressBarControl wrapCheck;

	private ThemedButton browseButton;

	private ThemedButton pathBox;

	private ThemedButton outputBox;

	private ThemedButton runButton;

	private ThemedButton stopButton;

	private ProgressBarControl autoSaveCheck;

	private ThemedLabel linkBox;

	private ThemedButton sourceBox;

	private FilteredTextBox statusBar;

	private ThemedButton progressBar;

	private ThemedButton pageCounter;

	private ThemedButton errorLabel;

	private ThemedButton warningLabel;

	private ThemedButton infoLabel;

	private ThemedLabel tipBox;

	private ThemedButton hintButton;

	private ThemedButton exitButton;

	private ThemedButton langBox;

	private ThemedButton themeBox;

	private ThemedButton layoutBox;

	private ProgressBarControl alignBox;

	private ThemedLabel gridCheck;

	private ThemedButton snapCheck;

	private ThemedButton rulerCheck;

	private ThemedButton zoomBox;

	private ThemedButton panelBox;

	private ThemedButton toolbarCheck;

	private ProgressBarControl statusCheck;

	private ThemedButton menuButton;

	private FilteredTextBox menuStrip;

	private ThemedLabel contextBox;

	private ThemedLabel shortcutBox;

	private ThemedLabel helpBox;

	private ThemedLabel tooltipCheck;

	private ThemedButton aboutButton;

	private ThemedButton updateButton;

	private ThemedButton logButton;

	private ThemedButton logBox;

	private ThemedButton debugBox;

	private ProgressBarControl traceCheck;

	private ThemedButton verboseCheck;

	private ThemedButton quietCheck;

	private ThemedButton retryButton;

	private ThemedButton skipBox;

	private ThemedButton waitBox;

	private ProgressBarControl timeoutCheck;

	private ThemedButton cacheCheck;

	private ThemedButton cacheBox;

	private ThemedButton syncButton;

	private ThemedButton syncBox;

	private ThemedButton syncLabel;

	private ProgressBarControl replayCheck;

	private ThemedButton loopBox;

	private ThemedButton pauseButton;

	private ThemedButton resumeButton;

	private ThemedButton stepButton;

	private ThemedButton stepBox;

	private ProgressBarControl speedCheck;

	private ThemedLabel speedBox;

	private ThemedButton volumeBox;

	private ThemedButton muteCheck;

	private ThemedButton soundCheck;

	private ThemedButton iconBox;

	private ThemedButton imageButton;

	private ProgressBarControl imageCheck;

	private ThemedButton imageBox;

	private FilteredTextBox frameBox;

	private ThemedButton fileBox;

	private ThemedButton dirBox;

	private ThemedButton hiddenBox;

	private ThemedButton unlockButton;

	private ThemedButton renameButton;

	private ProgressBarControl renameCheck;

	private ThemedButton moveButton;

	private ThemedButton copyBox;

	private ThemedButton sendButton;

	private ThemedButton receiveBox;

	private ThemedButton fetchButton;

	private ProgressBarControl fetchCheck;

	private ThemedButton loadButton;

	private ThemedButton saveAsButton;

	private ThemedButton exportBox;

	private ThemedButton importBox;

	private ThemedButton importCheck;

	private ProgressBarControl mergeCheck;

	private ThemedButton mergeBox;

	private ThemedButton splitBox;

	private ThemedButton splitButton;

	private ThemedButton joinBox;

	private ThemedButton joinButton;

	private ProgressBarControl sliceCheck;

	private ThemedLabel sliceBox;

	private ThemedButton rotationBox;

	private ThemedGroupBox doneButton;

	private ThemedButton helpLabel;

	private ThemedButton glossaryBox;

	private ThemedButton indexBox;

	private ThemedButton searchLabel;

	private ThemedButton tocBox;

	private ThemedButton faqBox;

	private ThemedButton tipsButton;

	private ThemedButton tipsCheck;

	private ThemedButton tipsDisplayBox;

	private ContentPanel tipList;

	private ThemedButton versionBox;

	private ThemedButton licenseBox;

	private ThemedButton creditsBox;

	private ThemedButton buildBox;

	private ThemedButton logoBox;

	private ThemedButton bannerBox;

	private ThemedButton footerBox;

	private ThemedButton headerBox;

	private ThemedGroupBox controlGroup;

	private ThemedLabel label306;

	private ThemedLabel label307;

	private ThemedLabel label308;

	private ThemedLabel label309;

	private ThemedLabel label310;

	private ThemedLabel label311;

	private ThemedLabel label312;

	private ThemedLabel label313;

	private ThemedLabel label314;

	private ThemedLabel label315;

	private ThemedLabel label316;

	private ThemedLabel label317;

	private ThemedLabel label318;

	private ThemedLabel label319;

	private ThemedLabel label320;

	private ThemedLabel label321;

	private ThemedLabel label322;

	private ThemedLabel label323;

	private ThemedLabel label324;

	private ThemedLabel label325;

	private ThemedLabel label326;

	private ThemedLabel label327;

	private ThemedLabel label328;

	private ThemedLabel label329;

	private ThemedLabel label330;

	private ThemedLabel label331;

	private ThemedLabel label332;

	private ThemedLabel label333;

	private ThemedLabel label334;

	private ThemedLabel label335;

	private ThemedLabel label336;

	private ThemedLabel label337;

	private ThemedLabel label338;

	private ThemedLabel label339;

	private ThemedLabel label340;

	private ThemedLabel label341;

	private ThemedLabel label342;

	private ThemedLabel label343;

	private ThemedLabel label344;

	private ThemedLabel label345;

	private ThemedLabel label346;

	private ThemedLabel label347;

	private ThemedLabel label348;

	private ThemedLabel label349;

	private ThemedLabel label350;

	private ThemedLabel label351;

	private ThemedLabel label352;

	private ThemedLabel label353;

	private ThemedLabel label354;

	private ThemedLabel label355;

	private ThemedLabel label356;

	private ThemedLabel label357;

	private ThemedLabel label358;

	private ThemedLabel label359;

	private ThemedLabel label360;

	private ThemedButton button24;

	private ThemedLabel label361;

	private ThemedGroupBox groupBox8;

	private ThemedButton button25;

	private ThemedButton button26;

	private ThemedLabel label362;

	private ThemedButton button27;

	private ThemedLabel label363;

	private ThemedLabel label364;

	private ThemedLabel label365;
	private ThemedLabel label366;

	private ThemedLabel label367;

	private ThemedLabel label368;

	private ThemedLabel label369;

	private ThemedGroupBox autoSaveEnabled;

	private ThemedButton presetLowButton;

	private ThemedButton presetOffButton;

	private ThemedLabel label370;

	private ThemedLabel label371;

	private ThemedButton presetMidButton;

	private ThemedButton presetHighButton;

	private ThemedButton presetMaxButton;

	private ThemedButton presetAutoButton;

	private ThemedButton presetManualButton;

	private ThemedButton presetFixedButton;

	private ThemedButton presetSoftButton;

	private ThemedButton presetStrictButton;

	private ThemedButton saveSlotButton;

	private FilteredTextBox minimumBoxC;

	private ThemedButton unitSelectButton;

	private ThemedButton saveSlotTwoButton;

	private FilteredTextBox secondaryValueBox;

	private ThemedButton modeAButton;

	private ThemedButton saveSlotThreeButton;

	private FilteredTextBox primaryValueBox;

	private ThemedButton modeBButton;

	private ThemedButton saveTargetOne;

	private FilteredTextBox valueBox;

	private ThemedButton button28;

	private ThemedButton button29;

	private ThemedLabel countLabel;

	private ThemedLabel label372;

	private ThemedButton button30;

	private ThemedButton button31;

	private ThemedLabel totalLabel;

	private ThemedButton button32;

	private ThemedButton button33;

	private ThemedLabel remainderLabel;

	private ThemedGroupBox welcomePage;

	private ThemedLabel label373;

	private ThemedLabel label374;

	private ThemedLinkLabel linkLabel1;

	private ThemedButton modeCButton;

	private ThemedGroupBox groupBox9;

	private ThemedButton button34;

	private ThemedButton button35;

	private ThemedButton button36;

	private ThemedButton button37;

	private ThemedButton localeBox;

	private ThemedGroupBox progressPage;

	private ListBoxControl selectionState;

	private FilteredTextBox angleInputBox;

	private ThemedLabel offsetUnitLabel;

	private ThemedLabel label375;

	private FilteredTextBox speedInputBox;

	private ThemedLabel speedUnitLabel;

	private ThemedLabel speedCaptionLabel;

	private FilteredTextBox durationInputBox;

	private ThemedLabel ratioUnitLabel;

	private ThemedLabel label376;

	private FilteredTextBox resultBox;

	private ThemedLabel primaryUnitLabel;

	private ThemedLabel label377;

	private ThemedLabel selectionLabel;

	private ThemedButton refreshButton;

	private ThemedButton launchButton;

	private ThemedLabel label378;

	private ThemedLabel gateFlagB;

	private ThemedLabel gateFlagA;

	private ThemedLabel gateFlagC;

	private FilteredTextBox presetValueBox;

	private ThemedLabel presetSpinner;

	private ThemedCheckBox presetEnabledCheckBox;

	private ThemedLabel label379;

	private ThemedLabel label380;

	private ThemedLabel label381;

	private ThemedLabel label382;

	private ThemedGroupBox errorPage;

	private ThemedButton button38;

	private ThemedButton button39;

	private ThemedButton button40;

	private ThemedButton button41;

	private ThemedButton button42;

	private ThemedButton button43;

	private ThemedButton button44;

	private ThemedButton button45;

	private ThemedButton button46;

	private ThemedButton button47;

	private ThemedButton button48;

	private ThemedButton warningBox;

	private ThemedButton toggleButton;

	private ThemedButton button49;

	private ThemedButton button50;

	private ThemedLabel bindingUnitLabel;

	private FilteredTextBox bindingValueBox;

	private ThemedButton auxButton;

	private ThemedButton footerLabel;

	private ThemedButton footerCheck;

	private ThemedButton headerCheck;

	private ThemedButton button51;

	private ThemedButton deviceButton;

	private ThemedButton stageBox;

	private ThemedGroupBox mainForm;

	/// <summary>
	/// The gauge and panel fields from here to stepSevenPanel receive their captions, side labels,
	/// title and number format from Formatter in LoadInitialValues, so they follow the current unit
	/// suffixes each time that method runs.
	/// </summary>
	private DialGauge stepTwoPanel;

	private ScaleBarControl stepOnePanel;

	private LabelPanel stepFourPanel;

	private TickScaleGauge stepFivePanel;

	private DialPanel stepThreePanel;

	private DualScaleGauge stepSixPanel;

	private GaugeControl stepSevenPanel;

	private ContentPanel contentPanel1;

	private CircleRadioButton optionA;

	private CircleRadioButton optionB;

	private ThemedLabel label383;

	private ThemedLabel label384;

	private ThemedLabel label385;

	private ThemedLabel label386;

	private ThemedLabel label387;

	private ThemedLabel label388;

	private ThemedLabel label389;

	private ThemedButton button52;

	private ThemedButton button53;

	private ThemedButton tooltipBox;

	private ThemedButton hideBox;

	private ThemedButton showBox;

	private ThemedButton pinCheck;

	private ThemedButton thumbLargeOne;

	private ThemedButton thumbSmallOne;

	private ThemedButton thumbSmallTwo;

	private ThemedButton thumbLargeTwo;

	private ThemedButton thumbMediumOne;

	private ThemedButton thumbMediumTwo;

	private ThemedButton thumbMediumThree;

	private ThemedButton thumbSmallThree;

	private BorderedPictureBox previewImage;

	private ThemedButton pageNavigator;

	private ThemedGroupBox finalPage;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private ContentPanel contentPanel;

	private ThemedGroupBox titleLabel;

	private System.Windows.Forms.TableLayoutPanel itemsLayout;

	private ContentPanel buttonPanel;

	private RateLimitedToolTip toolTip;

	private ThemedButton closeBox;

	private ThemedGroupBox aboutPage;

	private BorderedPictureBox previewToggle;

	/// <summary>
	/// selectionState and selectionLabel are revealed in both branches of ApplyModeLayout2, so they
	/// stay visible whatever type of backend is active.
	/// </summary>
	private ListBoxControl secondarySelection;

	private ThemedLabel label390;

	private ThemedButton removeButton;

	private ThemedGroupBox lowerGroup;

	private ThemedButton button54;

	private ThemedButton extraButton;

	private ThemedButton wideButton;

	private ThemedButton bridgeButton;

	/// <summary>
	/// Fetches the three singletons first, shows a splash message when not in design mode, runs the
	/// designer setup, and only then builds controlHelper and items. Event wiring and data loading
	/// wait until HandleFormLoad.
	/// </summary>
	public EntryContainer()
	{
		messageDisplay = ControlDialogRegistry.Instance;
		boolStore = TelemetryClient.Instance;
		registerAccess = DeviceConnector.Instance;
		// The splash message is skipped in design mode so the designer surface does not trigger it
		// when it instantiates the control.
		if (!base.DesignMode)
		{
			SplashForm.ShowMessage(wp<string>(3335342162u));
		}
		InitializeComponent();
		// Placed after InitializeComponent so that Caption and the child controls already exist
		// when the helper is constructed.
		controlHelper = new WindowButtonPainter(this.DesignMode, Caption, wp<int>(3761960705u) != 0);
		items = new List<EntryItem>();
	}

	/// <summary>
	/// Runs the whole start-up sequence: validator wiring, state loading, a full refresh, event
	/// subscriptions, default texts and the first list builds. It returns at once in design mode.
	/// Any exception stops the remaining steps and is logged rather than rethrown, so the control
	/// can end up only partly initialised; for example the hub events might not be subscribed.
	/// </summary>
	private void HandleFormLoad(object b, EventArgs i)
	{
		if (base.DesignMode)
		{
			return;
		}
		try
		{
			// A null cmA is treated as an empty string, and every occurrence of the string from xa
			// is removed before the length and character checks below.
			string text = (AppContext2.GlobalFlags.G2B.cmA ?? Empty).Replace(xa<string>(2132732444u), Empty);
			// The first comparison is a gate: only text longer than the wr threshold is checked at
			// all. Beyond that gate an error is reported when the length falls outside a range, or
			// when Trim with LicenseManager2.Alphabet leaves too much. Trim strips matching
			// characters only from the two ends, so the remainder runs from the first to the last
			// character that is not in the alphabet. With an alphabet of ABC, for example,
			// "ABxyBA" trims to "xy" (length 2) and "AxBCyA" to "xBCy" (length 4).
			if (text.Length > wr<int>(4136959822u) && (text.Length < wr<int>(3261106107u) || text.Length > xf<int>(204526398u) || text.Trim(LicenseManager2.Alphabet.ToCharArray()).Length > xf<int>(887652438u)))
			{
				// The problem is reported, but the method does not return, so loading carries on
				// with the rest of the sequence.
				ErrorReporter.Report((ErrorCode)wp<int>(1151604954u), wp<string>(2972495850u));
			}
			// Each text box gets a validator from InputValidators that matches the kind of number
			// it holds. Paired boxes such as windowBoxA/B, altWindowBoxA/B and
			// bandLowBox/bandHighBox share one validator, which fires when focus leaves either
			// box. These handlers are added only here, so calling HandleFormLoad again would stack
			// duplicate handlers.
			statusBar.Validating += InputValidators.ValidateDoubleBelowLimit;
			menuStrip.Validating += InputValidators.ValidateDoubleBelowLimit;
			frameBox.Validating += InputValidators.ValidateDoubleBelowLimit;
			windowBoxA.Validating += InputValidators.ValidateDoubleWindow;
			windowBoxB.Validating += InputValidators.ValidateDoubleWindow;
			minimumBoxB.Validating += InputValidators.ValidateIntMinimum;
			minimumBoxA.Validating += InputValidators.ValidateIntMinimum;
			altWindowBoxA.Validating += InputValidators.ValidateDoubleWindowAlt;
			altWindowBoxB.Validating += InputValidators.ValidateDoubleWindowAlt;
			bandLowBox.Validating += InputValidators.ValidateDoubleExclusiveBand;
			bandHighBox.Validating += InputValidators.ValidateDoubleExclusiveBand;
			intNoDigitsBox.Validating += InputValidators.ValidateIntNoDigits;
			valueBox.Validating += InputValidators.ValidateIntBelowLimit;
			secondaryValueBox.Validating += InputValidators.ValidateIntBelowLimit;
			primaryValueBox.Validating += InputValidators.ValidateInt;
			minimumBoxC.Validating += InputValidators.ValidateIntMinimum;
			presetValueBox.Validating += InputValidators.ValidateDoubleMinimum;
			angleInputBox.Validating += InputValidators.ValidatePositiveDouble;
			resultBox.Validating += InputValidators.ValidatePositiveInt;
			durationInputBox.Validating += InputValidators.ValidateInt;
			speedInputBox.Validating += InputValidators.ValidateInt;
			// The order matters. LoadViewState sets viewMode and LoadSelection sets modeState
			// before RefreshAll reaches UpdateButtonLayout, and RefreshAll sets backend before
			// ApplyModeLayout2 tests it. LoadInitialValues then sets the unit labels.
			LoadViewState();
			LoadSelection();
			CollectEntries();
			RefreshAll();
			LoadInitialValues();
			// Hub subscriptions are made only after the first full load, so none of these handlers
			// can run against a backend or viewMode that has not yet been set. Each handler
			// re-runs part of the load sequence.
			AppContext2.AppHub.CID += RefreshLiveValues;
			AppContext2.AppHub.sEB += OnRefreshRequested;
			AppContext2.AppHub.BRA += OnReloadRequested;
			AppContext2.AppHub.ColorSchemeChanged += OnFieldsChanged;
			AppContext2.AppHub.foA += OnSelectionChangedA;
			AppContext2.AppHub.fDB += OnViewChangedB;
			AppContext2.AppHub.bwB += OnLayoutChangedC;
			AppContext2.AppHub.KnA += OnValidationChanged;
			AppContext2.AppHub.Pqb += OnStateChangedD;
			// Any state change in the telemetry client leads to ReloadFromCatalog.
			boolStore.StateChanged += ReloadFromCatalog;
			// Default texts for the band, window and alternate-window boxes, each made by
			// formatting an integer with a format string. They overwrite whatever text the
			// designer gave these boxes. Both altWindowBox values use the same format string.
			bandLowBox.Text = ws<int>(2248877741u).ToString(wp<string>(1518031757u));
			bandHighBox.Text = xf<int>(316249863u).ToString(xa<string>(1547580374u));
			windowBoxA.Text = wp<int>(542743633u).ToString(xf<string>(2508213015u));
			windowBoxB.Text = wr<int>(315052702u).ToString(xa<string>(39476605u));
			altWindowBoxA.Text = ws<int>(2436543299u).ToString(ws<string>(476619261u));
			altWindowBoxB.Text = wr<int>(223831675u).ToString(ws<string>(476619261u));
			// The thumbnails are loaded and the list and filtered list are built once more after
			// the defaults are set. ResetAndShowMain then resets the view to its main page as the
			// last visible step.
			LoadThumbnails();
			RefreshList();
			RebuildFilteredList();
			ResetAndShowMain();
			// The flag is true when the int from ws is non-zero. The same ws value is compared
			// against closeBox.State in ApplyModeLayout2.
			autoRefresh = ws<int>(3943356771u) != 0;
		}
		catch (Exception ex)
		{
			// The exception is logged with a message string, and the control stays in whatever
			// state the failed step left it.
			Log.Error(ex, ws<string>(2068794885u));
		}
	}

	/// <summary>
	/// This handler and those that follow re-run the part of HandleFormLoad that their hub event
	/// affects. This one does a full RefreshAll, which also picks up a new backend instance.
	/// </summary>
	private void OnRefreshRequested()
	{
		RefreshAll();
	}

	/// <summary>
	/// A selection change re-applies the backend-dependent layout and rebuilds the filtered list.
	/// It does not re-fetch backend, so it uses the instance from the last RefreshAll.
	/// </summary>
	private void OnSelectionChangedA()
	{
		ApplyModeLayout2();
		RebuildFilteredList();
	}

	/// <summary>
	/// A view change only re-runs UpdateButtonLayout, using the viewMode already stored; the stage
	/// is not re-read here.
	/// </summary>
	private void OnViewChangedB()
	{
		UpdateButtonLayout();
	}

	/// <summary>
	/// A layout change only re-collects the entries and does not rebuild the visible lists.
	/// </summary>
	private void OnLayoutChangedC()
	{
		CollectEntries();
	}

	/// <summary>
	/// Re-reads the stage before laying out the buttons, so that UpdateButtonLayout sees the new
	/// viewMode.
	/// </summary>
	private void OnStateChangedD()
	{
		LoadViewState();
		UpdateButtonLayout();
	}

	/// <summary>
	/// Repeats the start of the load sequence: stage, selection, entries, then button layout. It
	/// does not call RefreshAll, so backend is not re-fetched and the lists are not rebuilt here.
	/// </summary>
	private void OnReloadRequested()
	{
		LoadViewState();
		LoadSelection();
		CollectEntries();
		UpdateButtonLayout();
	}

	/// <summary>
	/// Subscribed to ColorSchemeChanged in HandleFormLoad; it only rebuilds the filtered list.
	/// </summary>
	private void OnFieldsChanged()
	{
		RebuildFilteredList();
	}

	/// <summary>
	/// Re-applies unit captions and the bindingValueBox configuration, for example after a unit or
	/// key-binding setting changes.
	/// </summary>
	private void OnValidationChanged()
	{
		LoadInitialValues();
	}

	/// <summary>
	/// Re-fetches backend first, because ApplyModeLayout2 and UpdateButtonLayout branch on its
	/// type. Then it lays out, refreshes the list and rebuilds the filtered view in that order.
	/// </summary>
	private void RefreshAll()
	{
		backend = ServiceClient.GetInstance();
		ApplyModeLayout2();
		UpdateButtonLayout();
		RefreshList();
		RebuildFilteredList();
	}

	/// <summary>
	/// Shows or hides the bridge-specific controls depending on whether backend is a
	/// TelemetryBridge, then positions closeBox and pageNavigator. In each branch, when closeBox is
	/// hidden while its State matches a given value, the view is reset with ResetAndShowMain so
	/// that it does not stay on a page whose button is gone.
	/// </summary>
	private void ApplyModeLayout2()
	{
		// In the bridge branch, extraButton is shown and the speed caption, input box and unit
		// label are hidden, the reverse of the other branch. wideButton width, errorPage height
		// and the refreshButton text also change.
		if (backend is TelemetryBridge)
		{
			WindowButtonPainter.RevealControl(extraButton);
			wideButton.Width = wp<int>(1084040248u);
			errorPage.Height = wp<int>(577133624u);
			WindowButtonPainter.RevealControl(selectionLabel);
			WindowButtonPainter.RevealControl(selectionState);
			WindowButtonPainter.HideControl(speedCaptionLabel);
			WindowButtonPainter.HideControl(speedInputBox);
			WindowButtonPainter.HideControl(speedUnitLabel);
			refreshButton.Text = xf<string>(2044626304u);
			// With a bridge backend, closeBox depends only on aab.UEb. The non-bridge branch also
			// requires mMd.JJD to match a given value.
			if (AppContext2.AppHub.mMd.aab.UEb)
			{
				WindowButtonPainter.RevealControl(closeBox);
				// The value that places closeBox here is the same one the non-bridge branch uses
				// for pageNavigator when closeBox is hidden. In the same way, pageNavigator's
				// position here reappears as closeBox.Top in the non-bridge branch.
				closeBox.Top = ws<int>(3557047639u);
				pageNavigator.Top = xa<int>(2765451375u);
			}
			else
			{
				WindowButtonPainter.HideControl(closeBox);
				pageNavigator.Top = xa<int>(2997688759u);
				if ((int)closeBox.State == wr<int>(3293658459u))
				{
					ResetAndShowMain();
				}
			}
			// Returns early so that the non-bridge settings below are never applied on top of the
			// bridge layout.
			return;
		}
		WindowButtonPainter.HideControl(extraButton);
		wideButton.Width = wr<int>(4064228627u);
		errorPage.Height = xf<int>(3508983912u);
		WindowButtonPainter.RevealControl(selectionLabel);
		WindowButtonPainter.RevealControl(selectionState);
		WindowButtonPainter.RevealControl(speedCaptionLabel);
		WindowButtonPainter.RevealControl(speedInputBox);
		WindowButtonPainter.RevealControl(speedUnitLabel);
		refreshButton.Text = xf<string>(1642198911u);
		// In the non-bridge branch, closeBox is shown only when both conditions hold. Otherwise it
		// is hidden and pageNavigator moves up into its place.
		if ((int)AppContext2.AppHub.mMd.JJD == wr<int>(2526492409u) && AppContext2.AppHub.mMd.aab.UEb)
		{
			WindowButtonPainter.RevealControl(closeBox);
			closeBox.Top = xa<int>(2997688759u);
			pageNavigator.Top = xf<int>(2824743277u);
			return;
		}
		WindowButtonPainter.HideControl(closeBox);
		pageNavigator.Top = ws<int>(3557047639u);
		// The state compared here comes from ws, which differs from the wr value used in the
		// bridge branch, so the two branches reset on different closeBox states.
		if ((int)closeBox.State == ws<int>(3943356771u))
		{
			ResetAndShowMain();
		}
	}

	/// <summary>
	/// Stores the mode selection from the hub and then applies the layout that depends on it;
	/// ApplyModeLayout takes no arguments, so modeState must be set first.
	/// </summary>
	private void LoadSelection()
	{
		modeState = AppContext2.AppHub.DRD.aab;
		ApplyModeLayout();
	}

	/// <summary>
	/// Only records the stage. Callers then need UpdateButtonLayout for the change to show on
	/// screen.
	/// </summary>
	private void LoadViewState()
	{
		viewMode = AppContext2.AppHub.DRD.X5B.Stage;
	}

	/// <summary>
	/// Chooses between three button layouts. In the first, toggleButton is shown together with
	/// either deviceButton or a full-width toggle. In the second, used with a bridge backend,
	/// toggleButton and bridgeButton are shown. In the third, neither is shown. lowerGroup is then
	/// moved to sit below controlGroup's new height.
	/// </summary>
	private void UpdateButtonLayout()
	{
		// && binds tighter than ||, so the test reads: backend is not a TelemetryBridge, and
		// either viewMode equals the wp value while Gbe.kAA() is true, or viewMode equals the xf
		// value.
		if (!(backend is TelemetryBridge) && ((int)viewMode == wp<int>(101974455u) && AppContext2.AppHub.mMd.Gbe.kAA() || (int)viewMode == xf<int>(3096000459u)))
		{
			WindowButtonPainter.RevealControl(toggleButton);
			// This inner stage value comes from a different wp call than the outer test. Only in
			// this case is deviceButton shown beside a narrower toggleButton and registerAccess
			// started; every other stage that passes the outer test starts boolStore instead.
			if ((int)viewMode == wp<int>(1931967580u))
			{
				WindowButtonPainter.HideControl(auxButton);
				WindowButtonPainter.RevealControl(deviceButton);
				toggleButton.Left = wp<int>(208447598u);
				toggleButton.Width = wr<int>(226668440u);
				deviceButton.Left = xf<int>(1384559666u);
				deviceButton.Width = ws<int>(31646356u);
				// Start is called on every layout update that reaches this branch, not only on the
				// first one.
				registerAccess.Start();
			}
			else
			{
				WindowButtonPainter.HideControl(auxButton);
				WindowButtonPainter.HideControl(deviceButton);
				toggleButton.Left = ws<int>(1683136563u);
				// Here the toggle fills controlGroup apart from a fixed margin, so it follows any
				// change to controlGroup's width.
				toggleButton.Width = controlGroup.Width - xa<int>(2871646893u);
				boolStore.Start();
			}
			// Both inner branches leave controlGroup at the same height.
			controlGroup.Height = wp<int>(303889606u);
		}
		else
		{
			WindowButtonPainter.HideControl(auxButton);
			WindowButtonPainter.HideControl(deviceButton);
			// Reached either for a bridge backend or for a stage that fails the outer test. Only
			// the bridge case keeps toggleButton visible, paired with bridgeButton.
			if (backend is TelemetryBridge)
			{
				WindowButtonPainter.RevealControl(toggleButton);
				WindowButtonPainter.RevealControl(bridgeButton);
				toggleButton.Left = wp<int>(208447598u);
				toggleButton.Width = xa<int>(18220868u);
				controlGroup.Height = xa<int>(4072044651u);
			}
			else
			{
				WindowButtonPainter.HideControl(toggleButton);
				WindowButtonPainter.HideControl(bridgeButton);
				controlGroup.Height = wp<int>(2026418637u);
			}
		}
		// Must come after every controlGroup.Height assignment above, because Bottom is Top plus
		// Height. If it ran earlier, lowerGroup would overlap controlGroup or leave a gap under
		// it.
		lowerGroup.Top = controlGroup.Bottom + wp<int>(4124807017u);
	}

	/// <summary>
	/// Sets gauge captions and unit labels from Formatter, then reconfigures bindingValueBox
	/// according to the key binding found under the xa key in
	/// AppContext2.GlobalFlags.X5B.KeyBindings. It runs at load and again on every
	/// validation-change event from the hub.
	/// </summary>
	private void LoadInitialValues()
	{
		stepOnePanel.Caption = Formatter.PrimaryUnitSuffix();
		stepSixPanel.LeftLabel = Formatter.RatioUnitSuffix();
		stepSixPanel.RightLabel = Formatter.GradeSuffix();
		stepFourPanel.Caption = Formatter.SecondaryUnitSuffix();
		stepSevenPanel.Title = Formatter.PrimaryUnitSuffix();
		stepSevenPanel.Caption = Formatter.RatioUnitSuffix();
		stepSevenPanel.NumberFormat = Formatter.GradeSuffix();
		// Handlers are cleared by name before either branch below adds a validator, so repeated
		// calls to this method do not keep attaching more handlers to bindingValueBox.
		ControlEventExtensions.RemoveEventHandler(bindingValueBox, ws<string>(3952311725u));
		ProfileSettings.BindingKey b = AppContext2.GlobalFlags.X5B.KeyBindings[xa<string>(3279452499u)];
		// One binding value configures the box for integers (ValidateIntBelowLimit) and another
		// for doubles (ValidateDoubleBelowLimit). Each sets the filter, decimal places, lengths
		// and multiplier from its own values.
		if ((int)b == wp<int>(2566948626u))
		{
			bindingValueBox.Validating += InputValidators.ValidateIntBelowLimit;
			bindingValueBox.Filter = (FilteredTextBox.InputFilter)wr<int>(2373059199u);
			bindingValueBox.DecimalPlaces = wr<int>(1515155841u);
			bindingValueBox.MinLength = xf<int>(4266592262u);
			bindingValueBox.Multiplier = xf<double>(2958155715u);
			bindingValueBox.MaxLength = xf<int>(2534603165u);
		}
		else if ((int)b == wp<int>(3083552776u))
		{
			bindingValueBox.Validating += InputValidators.ValidateDoubleBelowLimit;
			bindingValueBox.Filter = (FilteredTextBox.InputFilter)ws<int>(2756535324u);
			bindingValueBox.DecimalPlaces = xa<int>(2871646893u);
			bindingValueBox.MinLength = xa<int>(3346142921u);
			bindingValueBox.Multiplier = xa<double>(1691532584u);
			bindingValueBox.MaxLength = ws<int>(2756535324u);
		}
		// The unit labels below are refreshed whatever branch ran above, so they follow the
		// current Formatter suffixes.
		bindingUnitLabel.Text = Formatter.GradeSuffix();
		forceUnitLabelA.Text = Formatter.ForceSuffix();
		forceUnitLabelB.Text = Formatter.ForceSuffix();
		presetSpinner.Text = Formatter.AreaSuffix();
		offsetUnitLabel.Text = Formatter.OffsetUnitSuffix();
		primaryUnitLabel.Text = Formatter.PrimaryUnitSuffix();
		ratioUnitLabel.Text = Formatter.RatioUnitSuffix();
		speedUnitLabel.Text = Formatter.SecondaryUnitSuffix();
	}

	/// <summary>
	/// Sets each of the six state buttons from a boolean flag that backend returns for its own key.
	/// The visual state for true and for false is chosen per button, and some buttons share a pair
	/// of states. backend is assigned in RefreshAll, so that must have run before this method.
	/// </summary>
	private void ApplyFieldStates()
	{
		// Each line has the same shape: when the flag is false the first cast value is used, and
		// otherwise the second. stateButtonB and stateButtonE use the same pair of states.
		stateButtonA.State = ((!backend.GetBool(wr<string>(1088861793u))) ? ((ThemedButton.ButtonVisualState)wr<int>(4136959822u)) : ((ThemedButton.ButtonVisualState)ws<int>(3943356771u)));
		stateButtonB.State = ((!backend.GetBool(xa<string>(2028541178u))) ? ((ThemedButton.ButtonVisualState)xa<int>(3702629010u)) : ((ThemedButton.ButtonVisualState)xa<int>(2025745891u)));
		stateButtonC.State = ((!backend.GetBool(ws<string>(3277405881u))) ? ((ThemedButton.ButtonVisualState)wr<int>(4136959822u)) : ((ThemedButton.ButtonVisualState)wr<int>(3293658459u)));
		stateButtonD.State = ((!backend.GetBool(wp<string>(26522796u))) ? ((ThemedButton.ButtonVisualState)wr<int>(4136959822u)) : ((ThemedButton.ButtonVisualState)xf<int>(2291145673u)));
		stateButtonE.State = ((!backend.GetBool(wp<string>(207285318u))) ? ((ThemedButton.ButtonVisualState)xa<int>(3702629010u)) : ((ThemedButton.ButtonVisualState)xa<int>(2025745891u)));
		stateButtonF.State = ((!backend.GetBool(wr<string>(12504155u))) ? ((ThemedButton.ButtonVisualState)wp<int>(3761960705u)) : ((ThemedButton.ButtonVisualState)ws<int>(3943356771u)));
	}
}
