/*
 * Manages a large order-entry panel whose layout and enabled parts follow the application's shared
 * state in AppContext. On load it attaches a validator to each data-entry box, reads the current
 * mode and session, lays out the panels, fills unit labels, seeds several boxes with starting
 * values, and then subscribes to AppContext events. Each event handler re-runs only part of that
 * sequence, so the layout stays in step with later changes. RefreshAll must run before the layout
 * methods, because it stores the DataSession snapshot whose type picks the layout.
 * CaptureCurrentMode must run before UpdateCommandPanels, because that method reads the cached
 * mode rather than asking AppContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class PanelLayoutForm : BaseForm
{
	/// <summary>
	/// Snapshot taken by RefreshAll from DataSession.Current(). UpdateHeaderPanels and
	/// UpdateCommandPanels branch on whether it is an AlternateDataSession. While it is still null,
	/// the `is` test is false, so both methods take their normal, non-alternate path.
	/// </summary>
	private DataSession activeState;

	private ViewState viewState;

	private ViewOptions viewOptions;

	/// <summary>
	/// Shared instances captured once in the constructor. All later calls in this form go through
	/// these fields, not through Instance again.
	/// </summary>
	private readonly AudioManager audioManager;

	/// <summary>
	/// Activated by UpdateCommandPanels in single mode. OnFormLoad also subscribes
	/// OnControllerUpdated to its Updated event.
	/// </summary>
	private readonly PrimaryController primaryController;

	/// <summary>
	/// Activated by UpdateCommandPanels only when the cached mode is Dual.
	/// </summary>
	private readonly SecondaryController secondaryController;

	/// <summary>
	/// Built in the constructor after InitializeComponent from the design-mode flag, FormKey and a
	/// flag from Module1. The static ControlState.Show and Hide calls used for layout do not go
	/// through this instance.
	/// </summary>
	private readonly ControlState controlState;

	/// <summary>
	/// Replaced on each LoadCurrentSession call and then handed to BindSession, so it always
	/// reflects AppContext.Current.Session.Data as of the last load or reload.
	/// </summary>
	private SessionData currentSession;

	/// <summary>
	/// Cached copy of the session's control mode. It changes only when CaptureCurrentMode runs: on
	/// load, on OnSelectionChanged and on OnDataReloaded. Between those calls UpdateCommandPanels
	/// works from this possibly older value.
	/// </summary>
	private ModeTypes.ControlMode currentMode;

	// flags

	private bool isLoaded;

	// doubles

	private double lastValue;

	// strings

	private string lastText;

	// ints

	private int primaryLimit;

	/// <summary>
	/// Read from Module1 in the constructor, next to primaryLimit; nothing else in the shown
	/// methods reads or writes it.
	/// </summary>
	private int secondaryLimit;

	private string selectedKey;

	private bool isUpdating;

	private bool isDirty;

	private double firstValue;

	private double secondValue;

	private double thirdValue;

	private double fourthValue;

	private int firstCount;

	private int secondCount;

	private int thirdCount;

	private int fourthCount;

	private string currentKey;

	/// <summary>
	/// Created empty in the constructor after InitializeComponent; the shown methods do not add to
	/// it.
	/// </summary>
	private readonly List<PanelEntry> entries;

	private IContainer components;

	private GroupPanel panel1;

	private TextLabel label1;

	/// <summary>
	/// taxBox and totalBox both get ValidateNumber on load. Their Text is overwritten during load
	/// with integers formatted through Module1-supplied format strings.
	/// </summary>
	private InputBox taxBox;

	private InputBox totalBox;

	/// <summary>
	/// shippingBox and discountBox both get ValidatePercent. On load their Text comes from integers
	/// formatted with the same format-string lookup that taxBox uses.
	/// </summary>
	private InputBox shippingBox;

	private InputBox discountBox;

	private TextLabel label2;

	private TextLabel label3;

	private TextLabel label4;

	private TextLabel label5;

	private TextLabel label6;

	/// <summary>
	/// notesBox is the only box wired to ValidateNotes.
	/// </summary>
	private InputBox notesBox;

	private TextLabel label7;

	/// <summary>
	/// countBox and subtotalBox share ValidateCount, and each gets a formatted integer as its
	/// starting text on load.
	/// </summary>
	private InputBox countBox;

	private TextLabel label8;

	private InputBox subtotalBox;

	private TextLabel label9;

	private TextLabel label10;

	private TextLabel label11;

	private TextLabel label12;

	private TextLabel label13;

	private TextLabel label14;

	private TextLabel label15;

	private GroupPanel panel2;

	private TextLabel label16;

	private TextLabel label17;

	private TextLabel label18;

	private TextLabel label19;

	private GroupPanel panel3;

	private TextLabel label20;

	private TextLabel label21;

	private TextLabel label22;

	private TextLabel label23;

	private TextLabel label24;

	private TextLabel label25;

	private TextLabel label26;

	private TextLabel label27;

	private GroupPanel panel4;

	private TextLabel label28;

	private TextLabel label29;

	private TextLabel label30;

	private TextLabel label31;

	private TextLabel label32;

	private TextLabel label33;

	private TextLabel label34;

	private TextLabel label35;

	private TextLabel label36;

	private TextLabel label37;

	private TextLabel label38;

	private TextLabel label39;

	private ActionButton button1;

	private GroupPanel panel5;

	private TextLabel label40;

	private ActionButton button2;

	private ActionButton button3;

	private ActionButton button4;

	private ActionButton button5;

	private ActionButton button6;

	private TextLabel label41;

	private TextLabel label42;

	private TextLabel label43;

	private GroupPanel panel6;

	private ActionButton button7;

	private ActionButton button8;

	private ActionButton button9;

	private ActionButton button10;

	private ActionButton button11;

	private ActionButton button12;

	private ActionButton button13;

	private ActionButton button14;

	private ActionButton button15;

	private ActionButton button16;

	private ActionButton button17;

	private TextLabel label44;

	private ActionButton button18;

	private GroupPanel panel7;

	private ActionButton button19;

	private ActionButton button20;

	private TextLabel label45;

	private TextLabel label46;

	private TextLabel label47;

	private TextLabel label48;

	private ActionButton button21;

	private ActionButton button22;

	private ActionButton button23;

	private ActionButton button24;

	private ActionButton button25;

	private ActionButton button26;

	private ActionButton button27;

	private ActionButton button28;

	private ActionButton button29;

	private ActionButton button30;

	private ActionButton button31;

	private ActionButton button32;

	private ActionButton button33;

	/// <summary>
	/// inputBox1 and inputBox2 share ValidateRange with inputBox3. PopulateLabels sets label49 and
	/// label50 to TextFormatter.RateUnit().
	/// </summary>
	private InputBox inputBox1;

	private InputBox inputBox2;

	private TextLabel label49;

	private TextLabel label50;

	private GroupPanel panel8;

	private GroupPanel panel9;

	private GroupPanel panel10;

	private ActionButton button34;

	private ActionButton button35;

	private ActionButton button36;

	private ActionButton button37;

	private ActionButton button38;

	private ActionButton button39;

	private ActionButton button40;

	private ActionButton button41;

	private GroupPanel panel11;

	private ActionButton button42;

	private ActionButton button43;

	private TextLabel label51;

	private TextLabel label52;

	private TextLabel label53;

	private TextLabel label54;

	private GroupPanel panel12;

	private TextLabel label55;

	private TextLabel label56;

	private TextLabel label57;

	private TextLabel label58;

	private TextLabel label59;

	private TextLabel label60;

	private TextLabel label61;

	private GroupPanel panel13;

	private TextLabel label62;

	private GroupPanel panel14;

	private TextLabel label63;

	private TextLabel label64;

	private TextLabel label65;

	private TextLabel label66;

	private TextLabel label67;

	private TextLabel label68;

	private TextLabel label69;

	private TextLabel label70;

	private TextLabel label71;

	private TextLabel label72;

	private TextLabel label73;

	private TextLabel label74;

	private TextLabel label75;

	private TextLabel label76;

	private TextLabel label77;

	private TextLabel label78;

	private TextLabel label79;

	private TextLabel label80;

	private TextLabel label81;

	private TextLabel label82;

	private TextLabel label83;

	private TextLabel label84;

	private TextLabel label85;

	private TextLabel label86;

	private TextLabel label87;

	private TextLabel label88;

	private TextLabel label89;

	private TextLabel label90;

	private TextLabel label91;

	private TextLabel label92;

	private TextLabel label93;

	private TextLabel label94;

	private TextLabel label95;

	private TextLabel label96;

	private TextLabel label97;

	private TextLabel label98;

	private TextLabel label99;

	private TextLabel label100;

	private TextLabel label101;

	private TextLabel label102;

	private TextLabel label103;

	private TextLabel label104;

	private TextLabel label105;

	private TextLabel label106;

	private TextLabel label107;

	private TextLabel label108;

	private TextLabel label109;

	private TextLabel label110;

	private TextLabel label111;

	private TextLabel label112;

	private TextLabel label113;

	private TextLabel label114;

	private TextLabel label115;

	private TextLabel label116;

	private TextLabel label117;

	private TextLabel label118;

	private TextLabel label119;

	private TextLabel label120;

	private TextLabel label121;

	private TextLabel label122;

	private TextLabel label123;

	private TextLabel label124;

	private TextLabel label125;

	private TextLabel label126;

	private TextLabel label127;

	private TextLabel label128;

	private TextLabel label129;

	private TextLabel label130;

	private TextLabel label131;

	private TextLabel label132;

	private TextLabel label133;

	private TextLabel label134;

	private TextLabel label135;

	private TextLabel label136;

	private TextLabel label137;

	private TextLabel label138;

	private TextLabel label139;

	private TextLabel label140;

	private TextLabel label141;

	private TextLabel label142;

	private TextLabel label143;

	private TextLabel label144;

	private TextLabel label145;

	private TextLabel label146;

	private TextLabel label147;

	private TextLabel label148;

	private TextLabel label149;

	private TextLabel label150;

	private TextLabel label151;

	private TextLabel label152;

	private TextLabel label153;

	private TextLabel label154;

	private TextLabel label155;

	private TextLabel label156;

	private TextLabel label157;

	private TextLabel label158;

	private TextLabel label159;

	private TextLabel label160;

	private TextLabel label161;

	private TextLabel label162;

	private TextLabel label163;

	private TextLabel label164;

	private TextLabel label165;

	private TextLabel label166;

	private TextLabel label167;

	private TextLabel label168;

	private TextLabel label169;

	private TextLabel label170;

	private TextLabel label171;

	private TextLabel label172;

	private TextLabel label173;

	private TextLabel label174;

	private TextLabel label175;

	private TextLabel label176;

	private TextLabel label177;

	private TextLabel label178;

	private TextLabel label179;

	private TextLabel label180;

	private TextLabel label181;

	private TextLabel label182;

	private TextLabel label183;

	private TextLabel label184;

	private TextLabel label185;

	private TextLabel label186;

	private TextLabel label187;

	private TextLabel label188;

	private TextLabel label189;

	private TextLabel label190;

	private TextLabel label191;

	private TextLabel label192;

	private TextLabel label193;

	private TextLabel label194;

	private TextLabel label195;

	private TextLabel label196;

	private TextLabel label197;

	private TextLabel label198;

	private TextLabel label199;

	private TextLabel label200;

	private TextLabel label201;

	private TextLabel label202;

	private TextLabel label203;

	private TextLabel label204;

	private TextLabel label205;

	private TextLabel label206;

	private TextLabel label207;

	private TextLabel label208;

	private TextLabel label209;

	private TextLabel label210;

	private TextLabel label211;

	private TextLabel label212;

	private TextLabel label213;

	private TextLabel label214;

	private TextLabel label215;

	private TextLabel label216;

	private TextLabel label217;

	private TextLabel label218;

	private TextLabel label219;

	private TextLabel label220;

	private TextLabel label221;

	private TextLabel label222;

	private TextLabel label223;

	private TextLabel label224;

	private TextLabel label225;

	private TextLabel label226;

	private TextLabel label227;

	private TextLabel label228;

	private TextLabel label229;

	private TextLabel label230;

	private TextLabel label231;

	private TextLabel label232;

	private TextLabel label233;

	private TextLabel label234;

	private TextLabel label235;

	private TextLabel label236;

	private TextLabel label237;

	private TextLabel label238;

	private TextLabel label239;

	private TextLabel label240;

	private TextLabel label241;

	private TextLabel label242;

	private TextLabel label243;

	private TextLabel label244;

	private TextLabel label245;

	private TextLabel label246;

	private TextLabel label247;

	private TextLabel label248;

	private TextLabel label249;

	private TextLabel label250;

	private TextLabel label251;

	private TextLabel label252;

	private TextLabel label253;

	private TextLabel label254;

	private TextLabel label255;

	private TextLabel label256;

	private TextLabel label257;

	private TextLabel label258;

	private TextLabel label259;

	private TextLabel label260;

	private TextLabel label261;

	private TextLabel label262;

	private TextLabel label263;

	private TextLabel label264;

	private TextLabel label265;

	private TextLabel label266;

	private TextLabel label267;

	private TextLabel label268;

	private TextLabel label269;

	private TextLabel label270;

	private TextLabel label271;

	private TextLabel label272;

	private TextLabel label273;

	private TextLabel label274;

	private TextLabel label275;

	private TextLabel label276;

	private TextLabel label277;

	private TextLabel label278;

	private TextLabel label279;

	private TextLabel label280;

	private TextLabel label281;

	private TextLabel label282;

	private TextLabel label283;

	private TextLabel label284;

	private TextLabel label285;

	private TextLabel label286;

	private TextLabel label287;

	private TextLabel label288;

	private TextLabel label289;

	private TextLabel label290;

	private TextLabel label291;

	private TextLabel label292;

	private TextLabel label293;

	private TextLabel label294;

	private TextLabel label295;

	private TextLabel label296;

	private TextLabel label297;

	private TextLabel label298;

	private TextLabel label299;

	private TextLabel label300;

	private TextLabel label301;

	private TextLabel label302;

	private TextLabel label303;

	private TextLabel label304;

	private TextLabel label305;

	private TextLabel label306;

	private TextLabel label307;

	private TextLabel label308;

	private TextLabel label309;

	private TextLabel label310;

	private TextLabel label311;

	private TextLabel label312;

	private TextLabel label313;

	private TextLabel label314;

	private TextLabel label315;

	private TextLabel label316;

	private TextLabel label317;

	private TextLabel label318;

	private TextLabel label319;

	private TextLabel label320;

	private ActionButton button44;

	private ActionButton button45;

	private GroupPanel panel15;

	private ActionButton button46;

	private ActionButton button47;

	private TextLabel label321;

	private TextLabel label322;

	private TextLabel label323;

	private TextLabel label324;

	private ActionButton button48;

	private ActionButton button49;

	private ActionButton button50;

	private ActionButton button51;

	private ActionButton button52;

	private DropDownList dropDown1;

	private ActionButton button53;

	private ActionButton button54;

	private ActionButton button55;

	private ActionButton button56;

	private ActionButton button57;

	private DropDownList dropDown2;

	private ActionButton button58;

	private ActionButton button59;

	private ActionButton button60;

	private ActionButton button61;

	private ActionButton button62;

	private DropDownList dropDown3;

	private ActionButton button63;

	private ActionButton button64;

	private ActionButton button65;

	private ActionButton button66;

	private ActionButton button67;

	private DropDownList dropDown4;

	private TextLabel label325;

	private ActionButton button68;

	/// <summary>
	/// orderNumberBox is one of four boxes using ValidateText, with customerNameBox, dateBox and
	/// amountBox.
	/// </summary>
	private InputBox orderNumberBox;

	private ActionButton button69;

	private ActionButton button70;

	private ActionButton button71;

	private ActionButton button72;

	private ActionButton button73;

	private TextLabel label326;

	private ActionButton button74;

	private ActionButton button75;

	private ActionButton button76;

	private ActionButton button77;

	private ActionButton button78;

	private DropDownList dropDown5;

	private TextLabel label327;

	private ActionButton button79;

	private ActionButton button80;

	private ActionButton button81;

	private ActionButton button82;

	private ActionButton button83;

	private DropDownList dropDown6;

	private ActionButton button84;

	private InputBox dateBox;

	private TextLabel label328;

	private TextLabel label329;

	private TextLabel label330;

	private TextLabel label331;

	private ActionButton button85;

	private ActionButton button86;

	private ActionButton button87;

	private ActionButton button88;

	private ActionButton button89;

	private DropDownList dropDown7;

	private ActionButton button90;

	private ActionButton button91;

	private ActionButton button92;

	private ActionButton button93;

	private ActionButton button94;

	private DropDownList dropDown8;

	private ActionButton button95;

	private ActionButton button96;

	private ActionButton button97;

	private ActionButton button98;

	private ActionButton button99;

	private DropDownList dropDown9;

	private ActionButton button100;

	private ActionButton button101;

	private ActionButton button102;

	private ActionButton button103;

	private ActionButton button104;

	private DropDownList dropDown10;

	private TextLabel label332;

	private ActionButton button105;

	private ActionButton button106;

	private ActionButton button107;

	private ActionButton button108;

	private ActionButton button109;

	private DropDownList dropDown11;

	private ActionButton button110;

	private InputBox amountBox;

	private ActionButton button111;

	private ActionButton button112;

	private ActionButton button113;

	private ActionButton button114;

	private ActionButton button115;

	private DropDownList dropDown12;

	private ActionButton button116;

	private ActionButton button117;

	private ActionButton button118;

	private ActionButton button119;

	private ActionButton button120;

	private DropDownList dropDown13;

	private ActionButton button121;

	private ActionButton button122;

	private ActionButton button123;

	private ActionButton button124;

	private ActionButton button125;

	private DropDownList dropDown14;

	private ActionButton button126;

	private ActionButton button127;

	private ActionButton button128;

	private ActionButton button129;

	private ActionButton button130;

	private DropDownList dropDown15;

	private TextLabel label333;

	private ActionButton button131;

	private GroupPanel panel16;

	private ActionButton button132;

	private ActionButton button133;

	private ActionButton button134;

	private ActionButton button135;

	private ActionButton button136;

	private ActionButton button137;

	private ActionButton button138;

	private ActionButton button139;

	private ActionButton button140;

	private ContentPanel contentPanel1;

	private ActionButton button141;

	private ActionButton button142;

	private ActionButton button143;

	private ActionButton button144;

	private ActionButton button145;

	private ActionButton button146;

	private ActionButton button147;

	private ActionButton button148;

	/// <summary>
	/// Its Height switches between two Module1 values in UpdateCommandPanels. Its Width also sizes
	/// commandPanelLeft in single mode, so resizing this area changes that panel's width the next
	/// time the method runs.
	/// </summary>
	private GroupPanel commandArea;

	private TextLabel label334;

	private TextLabel label335;

	private TextLabel label336;

	private TextLabel label337;

	private TextLabel label338;

	private TextLabel label339;

	private TextLabel label340;

	private TextLabel label341;

	private TextLabel label342;

	private TextLabel label343;

	private TextLabel label344;

	private TextLabel label345;

	private TextLabel label346;

	private TextLabel label347;

	private TextLabel label348;

	private TextLabel label349;

	private TextLabel label350;

	private TextLabel label351;

	private TextLabel label352;

	private TextLabel label353;

	private TextLabel label354;

	private TextLabel label355;

	private TextLabel label356;

	private TextLabel label357;

	private TextLabel label358;

	private TextLabel label359;

	private TextLabel label360;

	private TextLabel label361;

	private TextLabel label362;

	private TextLabel label363;

	private TextLabel label364;

	private TextLabel label365;

	private TextLabel label366;

	private TextLabel label367;

	private TextLabel label368;

	private TextLabel label369;

	private TextLabel label370;

	private TextLabel label371;

	private TextLabel label372;

	private TextLabel label373;

	private TextLabel label374;

	private TextLabel label375;

	private TextLabel label376;

	private TextLabel label377;

	private TextLabel label378;

	private TextLabel label379;

	private TextLabel label380;

	private TextLabel label381;

	private TextLabel label382;

	private TextLabel label383;

	private TextLabel label384;

	private TextLabel label385;

	private TextLabel label386;

	private TextLabel label387;

	private TextLabel label388;

	private ActionButton button149;

	private TextLabel label389;

	private GroupPanel panel17;

	private ActionButton button150;

	private ActionButton button151;

	private TextLabel label390;

	private ActionButton button152;

	private TextLabel label391;

	private TextLabel label392;

	private TextLabel label393;

	private TextLabel label394;

	private TextLabel label395;

	private TextLabel label396;

	private TextLabel label397;

	private GroupPanel panel18;

	private ActionButton button153;

	private ActionButton button154;

	private TextLabel label398;

	private TextLabel label399;

	private ActionButton button155;

	private ActionButton button156;

	private ActionButton button157;

	private ActionButton button158;

	private ActionButton button159;

	private ActionButton button160;

	private ActionButton button161;

	private ActionButton button162;

	private ActionButton button163;

	private InputBox inputBox3;

	private ActionButton button164;

	private ActionButton button165;

	private InputBox inputBox4;

	private ActionButton button166;

	private ActionButton button167;

	private InputBox inputBox5;

	private ActionButton button168;

	private ActionButton button169;

	private InputBox inputBox6;

	private ActionButton button170;

	private ActionButton button171;

	private TextLabel label400;

	private TextLabel label401;

	private ActionButton button172;

	private ActionButton button173;

	private TextLabel label402;

	private ActionButton button174;

	private ActionButton button175;

	private TextLabel label403;

	private GroupPanel panel19;

	private TextLabel label404;

	private TextLabel label405;

	private LayoutPanel layoutPanel1;

	private ActionButton button176;

	private GroupPanel panel20;

	private ActionButton button177;

	private ActionButton button178;

	private ActionButton button179;

	private ActionButton button180;

	/// <summary>
	/// Shown in normal sessions and hidden in alternate ones by UpdateHeaderPanels. Its State is
	/// checked right after hiding, and a matching State triggers ResetOutputs.
	/// </summary>
	private ActionButton summaryPanel;

	private GroupPanel panel21;

	/// <summary>
	/// On load its SelectedIndex is set only when ItemCount exceeds a Module1 threshold, which
	/// keeps the index inside the item range.
	/// </summary>
	private IndicatorButton statusIndicator;

	private InputBox inputBox7;

	private TextLabel label406;

	private TextLabel label407;

	private InputBox inputBox8;

	private TextLabel label408;

	private TextLabel label409;

	private InputBox inputBox9;

	private TextLabel label410;

	private TextLabel label411;

	private InputBox inputBox10;

	private TextLabel label412;

	private TextLabel label413;

	private TextLabel label414;

	private ActionButton button181;

	private ActionButton button182;

	private TextLabel label415;

	private TextLabel label416;

	private TextLabel label417;

	private TextLabel label418;

	private InputBox inputBox11;

	private TextLabel label419;

	private CheckBoxControl checkBox1;

	private TextLabel label420;

	private TextLabel label421;

	private TextLabel label422;

	private TextLabel label423;

	/// <summary>
	/// Height is set on every UpdateHeaderPanels call, to one value for alternate sessions and
	/// another for normal ones.
	/// </summary>
	private GroupPanel headerPanel;

	private ActionButton button183;

	private ActionButton button184;

	private ActionButton button185;

	private ActionButton button186;

	private ActionButton button187;

	private ActionButton button188;

	private ActionButton button189;

	private ActionButton button190;

	private ActionButton button191;

	private ActionButton button192;

	private ActionButton button193;

	/// <summary>
	/// Moved vertically by UpdateHeaderPanels to suit whether summaryPanel is shown.
	/// </summary>
	private ActionButton headerLabel;

	/// <summary>
	/// Shown whenever command panels are active. In Dual mode it has a fixed width; in Single mode
	/// it spans commandArea minus an offset.
	/// </summary>
	private ActionButton commandPanelLeft;

	private ActionButton button194;

	private ActionButton button195;

	private TextLabel label424;

	/// <summary>
	/// Besides ValidateText, its Kind, Precision, Scale and MaxLength are rewritten by
	/// PopulateLabels according to the default number format.
	/// </summary>
	private InputBox customerNameBox;

	/// <summary>
	/// Every path through UpdateCommandPanels in this form hides this control.
	/// </summary>
	private ActionButton commandBar;

	private ActionButton button196;

	private ActionButton button197;

	private ActionButton button198;

	private ActionButton button199;

	/// <summary>
	/// Shown only in Dual mode, beside commandPanelLeft; hidden in single mode and in the fallback.
	/// </summary>
	private ActionButton commandPanelRight;

	private ActionButton button200;

	private GroupPanel panel22;

	/// <summary>
	/// The formatter fields below get their unit strings from PopulateLabels, so a summary change
	/// refreshes them along with the labels. queryFormatter and rateFormatter are not assigned in
	/// the shown methods.
	/// </summary>
	private DataBinder dataBinder;

	private HeaderFormatter headerFormatter;

	private ValueFormatter valueFormatter;

	private QueryFormatter queryFormatter;

	private RateFormatter rateFormatter;

	private RangeFormatter rangeFormatter;

	private UnitFormatter unitFormatter;

	private ContentPanel contentPanel2;

	private RadioControl radioControl1;

	private RadioControl radioControl2;

	private TextLabel label425;

	private TextLabel label426;

	private TextLabel label427;

	private TextLabel label428;

	private TextLabel label429;

	private TextLabel label430;

	private TextLabel label431;

	private ActionButton button201;

	private ActionButton button202;

	private ActionButton button203;

	private ActionButton button204;

	private ActionButton button205;

	private ActionButton button206;

	private ActionButton button207;

	private ActionButton button208;

	private ActionButton button209;

	private ActionButton button210;

	private ActionButton button211;

	private ActionButton button212;

	private ActionButton button213;

	private ActionButton button214;

	private ImageBox imageBox1;

	/// <summary>
	/// Its Top depends on whether detailPanel is visible, and the offsets differ between alternate
	/// and normal sessions.
	/// </summary>
	private ActionButton detailLabel;

	private GroupPanel panel23;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private ContentPanel contentPanel3;

	private GroupPanel panel24;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

	private ContentPanel contentPanel4;

	private ToolTipManager toolTipManager;

	/// <summary>
	/// Visible only when AppContext.Current.Config.Data.IsEnabled is true. Normal sessions also
	/// need the configured DisplayMode to equal a Module1 value.
	/// </summary>
	private ActionButton detailPanel;

	private GroupPanel panel25;

	private ImageBox imageBox2;

	private IndicatorButton indicatorButton1;

	private TextLabel label432;

	private ActionButton button215;

	// methods
	public PanelLayoutForm()
	{
		// The three singletons are captured before InitializeComponent, so they exist before any
		// designer-created control could raise an event.
		audioManager = AudioManager.Instance;
		primaryController = PrimaryController.Instance;
		secondaryController = SecondaryController.Instance;
		// Both limits come from Module1 calls whose values are not interpreted here.
		primaryLimit = Module1.sx<int>(3773015843u);
		secondaryLimit = Module1.tf<int>(1354079040u);

		// The application initializer runs only outside the designer, with an argument from
		// Module1, and it runs before the controls are created.
		if (!this.DesignMode)
		{
			AppInitializer.Initialize(Module1.tf<string>(2611245157u));
		}

		// ControlState and the entries list are built after the controls exist.
		InitializeComponent();
		// The third argument is true when the Module1 value is non-zero.
		controlState = new ControlState(this.DesignMode, FormKey, Module1.ta<int>(1584604583u) != 0);
		entries = new List<PanelEntry>();
	}


	/// <summary>
	/// Load handler that does the one-time wiring and the first full layout. The whole body is
	/// wrapped so that any failure is logged rather than thrown out of the Load event.
	/// </summary>
	private void OnFormLoad(object b, EventArgs c)
	{
		// In the designer none of the wiring or AppContext access below runs.
		if (this.DesignMode)
		{
			return;
		}

		// If any step throws, the steps after it are skipped and only ErrorLog records the
		// failure. isLoaded then keeps its default, because it is assigned last.
		try
		{
			// Validating handlers fire when focus leaves a box. A validator that sets e.Cancel
			// keeps focus in that box. Each box gets exactly one validator here, matched to the
			// kind of text it holds.
			customerNameBox.Validating += new CancelEventHandler(InputValidators.ValidateText);
			orderNumberBox.Validating += new CancelEventHandler(InputValidators.ValidateText);
			dateBox.Validating += new CancelEventHandler(InputValidators.ValidateText);
			amountBox.Validating += new CancelEventHandler(InputValidators.ValidateText);
			totalBox.Validating += new CancelEventHandler(InputValidators.ValidateNumber);
			taxBox.Validating += new CancelEventHandler(InputValidators.ValidateNumber);
			inputBox2.Validating += new CancelEventHandler(InputValidators.ValidateRange);
			inputBox1.Validating += new CancelEventHandler(InputValidators.ValidateRange);
			discountBox.Validating += new CancelEventHandler(InputValidators.ValidatePercent);
			shippingBox.Validating += new CancelEventHandler(InputValidators.ValidatePercent);
			subtotalBox.Validating += new CancelEventHandler(InputValidators.ValidateCount);
			countBox.Validating += new CancelEventHandler(InputValidators.ValidateCount);
			notesBox.Validating += new CancelEventHandler(InputValidators.ValidateNotes);
			// inputBox4 and inputBox6 share ValidateCode. inputBox5, inputBox8 and inputBox9 share
			// ValidateDecimal.
			inputBox6.Validating += new CancelEventHandler(InputValidators.ValidateCode);
			inputBox4.Validating += new CancelEventHandler(InputValidators.ValidateCode);
			inputBox5.Validating += new CancelEventHandler(InputValidators.ValidateDecimal);
			inputBox3.Validating += new CancelEventHandler(InputValidators.ValidateRange);
			// inputBox11, inputBox7 and inputBox10 each get their own validator: time, date and
			// interval.
			inputBox11.Validating += new CancelEventHandler(InputValidators.ValidateTime);
			inputBox7.Validating += new CancelEventHandler(InputValidators.ValidateDate);
			inputBox10.Validating += new CancelEventHandler(InputValidators.ValidateInterval);
			inputBox9.Validating += new CancelEventHandler(InputValidators.ValidateDecimal);
			inputBox8.Validating += new CancelEventHandler(InputValidators.ValidateDecimal);

			// CaptureCurrentMode runs first, because RefreshAll calls UpdateCommandPanels, which
			// reads currentMode. Loading the session and updating the enabled state before
			// RefreshAll means the first layout already sees the current session.
			CaptureCurrentMode();
			LoadCurrentSession();
			UpdateEnabledState();
			RefreshAll();
			// PopulateLabels comes after RefreshAll, so unit texts are filled once the panels are
			// positioned.
			PopulateLabels();

			// Event subscriptions come after the first full refresh. Each handler below re-runs
			// only the part of the load sequence its event affects.
			AppContext.Current.DisplayChanged += RefreshDisplay;
			AppContext.Current.RefreshRequested += OnRefreshRequested;
			AppContext.Current.DataReloaded += OnDataReloaded;
			AppContext.Current.TotalsChanged += OnTotalsChanged;
			AppContext.Current.PanelStateChanged += OnPanelStateChanged;
			AppContext.Current.DisplayModeChanged += OnDisplayModeChanged;
			AppContext.Current.EnableChanged += OnEnableChanged;
			AppContext.Current.SummaryChanged += OnSummaryChanged;
			AppContext.Current.SelectionChanged += OnSelectionChanged;

			// OnControllerUpdated is attached to the primary controller only. Dual mode activates
			// the secondary controller, but this form does not subscribe to it.
			primaryController.Updated += OnControllerUpdated;
			// Each starting value is an integer from Module1, formatted with a format string also
			// taken from Module1. taxBox, discountBox and shippingBox pass the same format-string
			// lookup.
			subtotalBox.Text = Module1.tf<int>(4259301780u).ToString(Module1.ta<string>(1692485049u));
			countBox.Text = Module1.ta<int>(3736726504u).ToString(Module1.sx<string>(1620069354u));
			totalBox.Text = Module1.sx<int>(75443716u).ToString(Module1.tf<string>(2974543042u));
			taxBox.Text = Module1.su<int>(3572719476u).ToString(Module1.sx<string>(3832003737u));
			discountBox.Text = Module1.sx<int>(3522496691u).ToString(Module1.sx<string>(3832003737u));
			shippingBox.Text = Module1.tf<int>(3694080624u).ToString(Module1.sx<string>(3832003737u));

			// UpdateSummaryPanels and UpdateTotals already ran inside RefreshAll. They run again
			// here, after the box texts and ApplyInitialSettings are in place.
			ApplyInitialSettings();
			UpdateSummaryPanels();
			UpdateTotals();

			// The threshold test prevents SelectedIndex being set on an indicator with too few
			// items.
			if (statusIndicator.ItemCount > Module1.sx<int>(3722548804u))
			{
				statusIndicator.SelectedIndex = Module1.tf<int>(867761467u);
			}

			// Outputs are reset unconditionally at the end of load, after any conditional resets
			// made during the header layout.
			ResetOutputs();
			// Assigned last, from a Module1 value compared with zero, so it is reached only when
			// nothing above threw.
			isLoaded = Module1.ta<int>(602038700u) != 0;
		}
		catch (Exception e)
		{
			// The message passed with the exception comes from Module1.
			ErrorLog.Error(e, Module1.su<string>(3425415206u));
		}
	}


	/// <summary>
	/// Full refresh: takes a new session snapshot and redoes the header, command, summary and
	/// totals updates.
	/// </summary>
	private void OnRefreshRequested()
	{
		RefreshAll();
	}

	/// <summary>
	/// Only the header layout and totals are redone. Command panels keep their layout, because a
	/// panel-state change does not alter the mode or the session type.
	/// </summary>
	private void OnPanelStateChanged()
	{
		UpdateHeaderPanels();
		UpdateTotals();
	}

	/// <summary>
	/// Redoes only the command-panel layout, using the mode already cached in currentMode.
	/// </summary>
	private void OnDisplayModeChanged()
	{
		UpdateCommandPanels();
	}

	private void OnEnableChanged()
	{
		UpdateEnabledState();
	}

	/// <summary>
	/// The mode must be recaptured before the layout. Otherwise UpdateCommandPanels would lay out
	/// panels for the previously selected mode.
	/// </summary>
	private void OnSelectionChanged()
	{
		CaptureCurrentMode();
		UpdateCommandPanels();
	}

	/// <summary>
	/// Mirrors the start of OnFormLoad without RefreshAll, so activeState keeps the snapshot from
	/// the last full refresh. The command layout still branches on that older session type.
	/// </summary>
	private void OnDataReloaded()
	{
		CaptureCurrentMode();
		LoadCurrentSession();
		UpdateEnabledState();
		UpdateCommandPanels();
	}

	private void OnTotalsChanged()
	{
		UpdateTotals();
	}

	private void OnSummaryChanged()
	{
		PopulateLabels();
	}

	/// <summary>
	/// activeState is set first, because UpdateHeaderPanels and UpdateCommandPanels both test its
	/// type.
	/// </summary>
	private void RefreshAll()
	{
		activeState = DataSession.Current();
		UpdateHeaderPanels();
		UpdateCommandPanels();
		UpdateSummaryPanels();
		UpdateTotals();
	}

	/// <summary>
	/// Sizes the header and decides which of summaryPanel and detailPanel are visible. With an
	/// alternate session, summaryPanel is hidden and detailPanel shows if Data.IsEnabled. With a
	/// normal session, summaryPanel shows and detailPanel also needs DisplayMode to match a Module1
	/// value.
	/// </summary>
	private void UpdateHeaderPanels()
	{
		// An alternate session gets a different header height and never shows the summary panel.
		if (activeState is AlternateDataSession)
		{
			headerPanel.Height = Module1.st<int>(334389292u);
			// The panel is hidden before its State is checked. If it was left in the state tested
			// below, the outputs it fed are cleared by ResetOutputs.
			ControlState.Hide(summaryPanel);
			headerLabel.Top = Module1.tf<int>(910443894u);

			if ((int)summaryPanel.State == Module1.ta<int>(602038700u))
			{
				ResetOutputs();
			}

			// Example: alternate session with Data.IsEnabled false. detailPanel is hidden,
			// detailLabel moves to its fallback offset, and a matching detailPanel.State resets
			// the outputs.
			if (AppContext.Current.Config.Data.IsEnabled)
			{
				ControlState.Show(detailPanel);
				detailPanel.Top = Module1.ta<int>(622474070u);
				detailLabel.Top = Module1.ta<int>(247261382u);
			}
			else
			{
				ControlState.Hide(detailPanel);
				detailLabel.Top = Module1.su<int>(1379289711u);

				if ((int)detailPanel.State == Module1.su<int>(784560061u))
				{
					ResetOutputs();
				}
			}
		}
		else
		{
			// Normal sessions get a different header height and always show summaryPanel, with
			// headerLabel moved to match.
			headerPanel.Height = Module1.ta<int>(2415925353u);
			ControlState.Show(summaryPanel);
			headerLabel.Top = Module1.st<int>(1536121606u);

			// Both conditions are needed. A matching DisplayMode with Data.IsEnabled false still
			// hides the detail panel.
			if ((int)AppContext.Current.Config.DisplayMode == Module1.st<int>(1567193523u) && AppContext.Current.Config.Data.IsEnabled)
			{
				ControlState.Show(detailPanel);
				detailPanel.Top = Module1.st<int>(1750563766u);
				detailLabel.Top = Module1.ta<int>(1252629298u);
			}
			else
			{
				ControlState.Hide(detailPanel);
				detailLabel.Top = Module1.tf<int>(3274257274u);

				// As in the alternate branch, hiding detailPanel in a particular state clears
				// outputs. Here the state value comes from a different Module1 call.
				if ((int)detailPanel.State == Module1.tf<int>(3699355088u))
				{
					ResetOutputs();
				}
			}
		}
	}

	/// <summary>
	/// The new session must be stored before BindSession runs, since binding works from
	/// currentSession.
	/// </summary>
	private void LoadCurrentSession()
	{
		currentSession = AppContext.Current.Session.Data;
		BindSession();
	}

	/// <summary>
	/// Copies the mode from the session options into currentMode. It is the only method in this
	/// form that writes that field.
	/// </summary>
	private void CaptureCurrentMode()
	{
		currentMode = AppContext.Current.Session.Options.Mode;
	}

	/// <summary>
	/// Shows at most two of the three command controls and sets commandArea's height to match.
	/// Alternate sessions always fall through to the branch that hides all three.
	/// </summary>
	private void UpdateCommandPanels()
	{
		Boolean isSim = activeState is AlternateDataSession;
		if (!isSim)
		{
		  // && binds tighter than ||, so this reads (Single and connected) or Dual. Dual mode
		  // shows panels even without a connection. Single mode without a connection falls through
		  // to hide everything.
		  if (currentMode == ModeTypes.ControlMode.Single && AppContext.Current.Config.Connection.IsConnected() || currentMode == ModeTypes.ControlMode.Dual )
		  {
                ControlState.Show(commandPanelLeft);
                // Dual mode splits the area into fixed-width left and right panels and activates
                // only the secondary controller.
                if (currentMode == ModeTypes.ControlMode.Dual )
                {
                    ControlState.Hide(commandBar);
                    ControlState.Show(commandPanelRight);
                    commandPanelLeft.Left = Module1.sx<int>(3013081050u);
                    commandPanelLeft.Width = Module1.ta<int>(3464659436u);
                    commandPanelRight.Left = Module1.tf<int>(1644661275u);
                    commandPanelRight.Width = Module1.st<int>(2780016704u);
                    secondaryController.Activate();
                }
                else
                {
                    // Single mode hides the right panel, stretches the left panel across
                    // commandArea less an offset, and activates only the primary controller.
                    ControlState.Hide(commandBar);
                    ControlState.Hide(commandPanelRight);
                    commandPanelLeft.Left = Module1.sx<int>(3013081050u);
                    commandPanelLeft.Width = commandArea.Width - Module1.ta<int>(3058956168u);
                    primaryController.Activate();
                }
                // Both visible layouts share one area height and return early, so the hide-all
                // fallback below does not undo them.
                commandArea.Height = Module1.ta<int>(4180768334u);
                return;
			}
		}
		// Reached for alternate sessions, and for Single mode without a connection. All three
		// command controls are hidden and the area shrinks to a separate Module1 height.
		ControlState.Hide(commandBar);
		ControlState.Hide(commandPanelLeft);
		ControlState.Hide(commandPanelRight);
		commandArea.Height = Module1.su<int>(3853621142u);
	}

	/// <summary>
	/// Refreshes unit strings on the formatters and labels from TextFormatter on each call, and
	/// adapts customerNameBox to the default number format. It is called on load and on
	/// OnSummaryChanged.
	/// </summary>
	private void PopulateLabels()
	{
		headerFormatter.PrimaryUnit = TextFormatter.PrimaryUnit();
		rangeFormatter.SecondaryUnit = TextFormatter.SecondaryUnit();
		rangeFormatter.BaseUnit = TextFormatter.BaseUnit();
		valueFormatter.ValueUnit = TextFormatter.ValueUnit();
		unitFormatter.PrimaryUnit = TextFormatter.PrimaryUnit();
		unitFormatter.SecondaryUnit = TextFormatter.SecondaryUnit();
		unitFormatter.BaseUnit = TextFormatter.BaseUnit();
		// The format is looked up by a key from Module1 in the default options. Only Extended and
		// Compact change the box.
		FormatTypes.NumberFormat format = AppContext.Defaults.Options.Formats[Module1.tf<string>(4162577704u)];
		if (format == FormatTypes.NumberFormat.Extended)
		{
			// Extended sets Kind, Precision, Scale and MaxLength together.
			customerNameBox.Kind = (InputBox.InputBoxKind)Module1.tf<int>(3419381742u);
			customerNameBox.Precision = Module1.tf<int>(1932409648u);
			customerNameBox.Scale = Module1.tf<int>(3406332251u);
			customerNameBox.MaxLength = Module1.ta<int>(3583825970u);
		}
		else if (format == FormatTypes.NumberFormat.Compact)
		{
			// Compact sets only Kind and MaxLength, so Precision and Scale keep whatever an
			// earlier Extended call set. Any other format leaves all four properties unchanged.
			customerNameBox.Kind = (InputBox.InputBoxKind)Module1.ta<int>(1330440707u);
			customerNameBox.MaxLength = Module1.sx<int>(1994249768u);
		}
		// Each label takes its unit text directly from TextFormatter, so a unit change shows up
		// here on the next PopulateLabels call.
		label424.Text = TextFormatter.BaseUnit();
		label50.Text = TextFormatter.RateUnit();
		label49.Text = TextFormatter.RateUnit();
		label419.Text = TextFormatter.TimeUnit();
		label406.Text = TextFormatter.DistanceUnit();
		label412.Text = TextFormatter.PrimaryUnit();
		label410.Text = TextFormatter.SecondaryUnit();
		label408.Text = TextFormatter.ValueUnit();
	}
}
