/*
 * Declares a themed WinForms control that holds a large set of child controls and references to
 * the program's shared state and database objects. The child controls include tab pages, group
 * panels, input boxes, option buttons, lists, grids, a chart, a map, a track view and a calendar.
 * The constructor copies each state object from its type's static Instance into a readonly field,
 * then builds the child controls through InitializeComponent, and only then creates a
 * StatusDisplay. That order matters: the state fields are already set when control setup runs, but
 * the status display does not exist until the controls are built. The other mutable fields keep
 * their language defaults, because the constructor never assigns them.
 */
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Microsoft.VisualBasic.CompilerServices;

internal partial class TextSearchFilter : ThemedControl
{
	/// <summary>
	/// Starts as null and is not set by the constructor, so any code that reads it must handle null
	/// until something assigns it.
	/// </summary>
	private FilterItem currentItem;

	/// <summary>
	/// This field and the readonly state fields after it, through sessionState, are assigned
	/// exactly once, in the constructor, from the static Instance of each type. Being readonly,
	/// they cannot be repointed later. If a type's Instance later returns a different object, this
	/// control keeps the one it captured at construction.
	/// </summary>
	private readonly SettingsStore settingsStore;

	private readonly SimulatorConnection simulatorConnection;

	private readonly AircraftState aircraftState;

	private readonly WeatherState weatherState;

	private readonly FailureState failureState;

	private readonly FlightPlanState flightPlanState;

	private readonly AirportDatabase airportDatabase;

	private readonly NavigationDatabase navigationDatabase;

	private readonly PositionState positionState;

	private readonly FuelState fuelState;

	private readonly TrafficState trafficState;

	private readonly ScenarioState scenarioState;

	private readonly RecordingState recordingState;

	private readonly SessionState sessionState;

	/// <summary>
	/// Assigned as the last step of the constructor, after InitializeComponent returns. It is
	/// therefore still null while InitializeComponent runs, and nothing reached from that call may
	/// use it.
	/// </summary>
	private readonly StatusDisplay statusDisplay;

	/// <summary>
	/// Starts as null and is not assigned by the constructor, so readers must treat null as
	/// "nothing set yet".
	/// </summary>
	private PendingOperation pendingOperation;

	/// <summary>
	/// Starts as null and is not assigned by the constructor.
	/// </summary>
	private RefreshSchedule refreshSchedule;

	/// <summary>
	/// This and the two string fields after it start as null, not as empty strings, because the
	/// constructor never assigns them. Comparisons or length checks on them must handle null first.
	/// </summary>
	private string filterText;

	private string lastQuery;

	private string selectedName;

	/// <summary>
	/// Starts at 0, the int default. The constructor does not change it, so 0 is what any reader
	/// sees until something assigns it.
	/// </summary>
	private int selectedIndex;

	/// <summary>
	/// This and the two flags after it start false and are not set by the constructor. Any check on
	/// them before another member sets them sees false.
	/// </summary>
	private bool isLoading;

	private bool isUpdating;

	private bool isInitialized;

	/// <summary>
	/// Follows the WinForms designer pattern of a container field for components. The constructor
	/// body never assigns it, so it stays null unless InitializeComponent sets it.
	/// </summary>
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Every control field from here to the end of the field list is declared without an
	/// initializer, so each is null until InitializeComponent assigns it. Any member that touches
	/// these controls must run only after that call in the constructor.
	/// </summary>
	private GroupPanel groupPanel1;

	private InfoLabel infoLabel1;

	private InputBox inputBox1;

	private InfoLabel infoLabel2;

	private InputBox inputBox2;

	private InfoLabel infoLabel3;

	private GroupPanel groupPanel2;

	private OptionCheckBox checkBox1;

	private ValueSlider slider1;

	private InfoLabel infoLabel4;

	private InfoLabel infoLabel5;

	private InfoLabel infoLabel6;

	private OptionRadioButton radioButton1;

	private GroupPanel groupPanel3;

	private ActionButton actionButton1;

	private ActionButton actionButton2;

	private PageTabControl tabControl1;

	private PageTab tabPage1;

	private PageTab tabPage2;

	private PageTab tabPage3;

	private GroupPanel groupPanel4;

	private OptionCheckBox checkBox2;

	private OptionCheckBox checkBox3;

	private OptionCheckBox checkBox4;

	private InfoLabel infoLabel7;

	private GroupPanel groupPanel5;

	private InfoLabel infoLabel8;

	private InfoLabel infoLabel9;

	private InputBox inputBox3;

	private InputBox inputBox4;

	private InfoLabel infoLabel10;

	private OptionRadioButton radioButton2;

	private InfoLabel infoLabel11;

	private OptionRadioButton radioButton3;

	private GroupPanel groupPanel6;

	private InfoLabel infoLabel12;

	private GroupPanel groupPanel7;

	private GroupPanel groupPanel8;

	private InfoLabel infoLabel13;

	private InputBox inputBox5;

	private InfoLabel infoLabel14;

	private InputBox inputBox6;

	private InfoLabel infoLabel15;

	private InputBox inputBox7;

	private InfoLabel infoLabel16;

	private InputBox inputBox8;

	private InfoLabel infoLabel17;

	private InfoLabel infoLabel18;

	private InputBox inputBox9;

	private InfoLabel infoLabel19;

	private InputBox inputBox10;

	private InfoLabel infoLabel20;

	private InputBox inputBox11;

	private InfoLabel infoLabel21;

	private ActionButton actionButton3;

	private ActionButton actionButton4;

	private ActionButton actionButton5;

	private KeypadPanel keypadPanel1;

	private OptionRadioButton radioButton4;

	private OptionRadioButton radioButton5;

	private OptionRadioButton radioButton6;

	private OptionRadioButton radioButton7;

	private OptionRadioButton radioButton8;

	private OptionRadioButton radioButton9;

	private OptionRadioButton radioButton10;

	private OptionRadioButton radioButton11;

	private OptionRadioButton radioButton12;

	private OptionRadioButton radioButton13;

	private OptionRadioButton radioButton14;

	private OptionRadioButton radioButton15;

	private InfoLabel infoLabel22;

	private InfoLabel infoLabel23;

	private InputBox inputBox12;

	private ActionButton actionButton6;

	private ActionButton actionButton7;

	private ActionButton actionButton8;

	private ActionButton actionButton9;

	private InputBox inputBox13;

	private ActionButton actionButton10;

	private ActionButton actionButton11;

	private InputBox inputBox14;

	private ActionButton actionButton12;

	private ActionButton actionButton13;

	private InputBox inputBox15;

	private InputBox inputBox16;

	private InputBox inputBox17;

	private InputBox inputBox18;

	private InputBox inputBox19;

	private InputBox inputBox20;

	private InputBox inputBox21;

	private InfoLabel infoLabel24;

	private InputBox inputBox22;

	private ActionButton actionButton14;

	private ActionButton actionButton15;

	private ActionButton actionButton16;

	private ActionButton actionButton17;

	private ActionButton actionButton18;

	private ActionButton actionButton19;

	private ActionButton actionButton20;

	private ActionButton actionButton21;

	private ActionButton actionButton22;

	private ActionButton actionButton23;

	private ActionButton actionButton24;

	private ActionButton actionButton25;

	private ActionButton actionButton26;

	private ActionButton actionButton27;

	private ActionButton actionButton28;

	private ActionButton actionButton29;

	private ActionButton actionButton30;

	private InfoLabel infoLabel25;

	private ActionButton actionButton31;

	private OptionRadioButton radioButton16;

	private OptionRadioButton radioButton17;

	private OptionRadioButton radioButton18;

	private InfoLabel infoLabel26;

	private SeparatorLine separator1;

	private SeparatorLine separator2;

	private SeparatorLine separator3;

	private PageTab tabPage4;

	private OptionCheckBox checkBox5;

	private OptionCheckBox checkBox6;

	private OptionCheckBox checkBox7;

	private OptionCheckBox checkBox8;

	private GroupPanel groupPanel9;

	private OptionCheckBox checkBox9;

	private OptionCheckBox checkBox10;

	private OptionCheckBox checkBox11;

	private GroupPanel groupPanel10;

	private InfoLabel infoLabel27;

	private InputBox inputBox23;

	private InfoLabel infoLabel28;

	private InfoLabel infoLabel29;

	private InputBox inputBox24;

	private InfoLabel infoLabel30;

	private InfoLabel infoLabel31;

	private InputBox inputBox25;

	private InfoLabel infoLabel32;

	private InfoLabel infoLabel33;

	private InputBox inputBox26;

	private InfoLabel infoLabel34;

	private GroupPanel groupPanel11;

	private InfoLabel infoLabel35;

	private InfoLabel infoLabel36;

	private InfoLabel infoLabel37;

	private InputBox inputBox27;

	private InfoLabel infoLabel38;

	private InputBox inputBox28;

	private InfoLabel infoLabel39;

	private InputBox inputBox29;

	private InfoLabel infoLabel40;

	private GroupPanel groupPanel12;

	private InfoLabel infoLabel41;

	private InfoLabel infoLabel42;

	private InputBox inputBox30;

	private InfoLabel infoLabel43;

	private InputBox inputBox31;

	private InfoLabel infoLabel44;

	private GroupPanel groupPanel13;

	private InfoLabel infoLabel45;

	private InfoLabel infoLabel46;

	private InputBox inputBox32;

	private InfoLabel infoLabel47;

	private InputBox inputBox33;

	private InfoLabel infoLabel48;

	private GroupPanel groupPanel14;

	private InfoLabel infoLabel49;

	private InfoLabel infoLabel50;

	private InfoLabel infoLabel51;

	private InfoLabel infoLabel52;

	private InputBox inputBox34;

	private InfoLabel infoLabel53;

	private InputBox inputBox35;

	private InfoLabel infoLabel54;

	private InputBox inputBox36;

	private InfoLabel infoLabel55;

	private InputBox inputBox37;

	private InfoLabel infoLabel56;

	private PageTab tabPage5;

	private GroupPanel groupPanel15;

	/// <summary>
	/// Uses the standard WinForms TableLayoutPanel, written with its full namespace, while the
	/// fields around it use the program's own control types. Like the rest, it is null until
	/// InitializeComponent runs.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	private FieldGrid fieldGrid1;

	private InfoLabel infoLabel57;

	private InputBox inputBox38;

	private ActionButton actionButton32;

	private InfoLabel infoLabel58;

	private InputBox searchBox;

	private FieldGrid fieldGrid2;

	private InfoLabel infoLabel59;

	private ActionButton actionButton33;

	private InfoLabel infoLabel60;

	private ItemListView listView1;

	private SelectionList selectionList1;

	private SelectionList selectionList2;

	private FieldGrid fieldGrid3;

	private FieldGrid fieldGrid4;

	private ActionButton actionButton34;

	private ActionButton actionButton35;

	private OptionCheckBox checkBox12;

	private ActionButton actionButton36;

	private ItemListView listView2;

	private InfoLabel infoLabel61;

	private PageTabControl tabControl2;

	private InfoLabel infoLabel62;

	private OptionRadioButton radioButton19;

	private OptionRadioButton radioButton20;

	private OptionRadioButton radioButton21;

	private OptionRadioButton radioButton22;

	private OptionRadioButton radioButton23;

	private OptionRadioButton radioButton24;

	private OptionRadioButton radioButton25;

	private OptionRadioButton radioButton26;

	private OptionRadioButton radioButton27;

	private OptionRadioButton radioButton28;

	private OptionRadioButton radioButton29;

	private GroupPanel groupPanel16;

	private OptionCheckBox checkBox13;

	private ActionButton actionButton37;

	private GroupPanel groupPanel17;

	private OptionCheckBox checkBox14;

	private OptionCheckBox checkBox15;

	private InfoLabel infoLabel63;

	private InfoLabel infoLabel64;

	private OptionCheckBox checkBox16;

	private InputBox inputBox39;

	private OptionCheckBox checkBox17;

	private InfoLabel infoLabel65;

	private InfoLabel infoLabel66;

	private InfoLabel infoLabel67;

	private InputBox inputBox40;

	private InputBox inputBox41;

	private PageTab tabPage6;

	private GroupPanel groupPanel18;

	private SeparatorLine separator4;

	private ActionButton actionButton38;

	private InputBox inputBox42;

	private InfoLabel infoLabel68;

	private InfoLabel infoLabel69;

	private ActionButton actionButton39;

	private GroupPanel groupPanel19;

	private InputBox inputBox43;

	private InfoLabel infoLabel70;

	private InputBox inputBox44;

	private InfoLabel infoLabel71;

	private SeparatorLine separator5;

	private ChartView chartView1;

	private ActionButton actionButton40;

	private ActionButton actionButton41;

	private InfoLabel infoLabel72;

	private InfoLabel infoLabel73;

	private ActionButton actionButton42;

	private InputBox inputBox45;

	private InfoLabel infoLabel74;

	private GroupPanel groupPanel20;

	private InfoLabel infoLabel75;

	private GroupPanel groupPanel21;

	private InputBox inputBox46;

	private InfoLabel infoLabel76;

	private SeparatorLine separator6;

	private GroupPanel groupPanel22;

	private SeparatorLine separator7;

	private GroupPanel groupPanel23;

	private InfoLabel infoLabel77;

	private InputBox inputBox47;

	private SeparatorLine separator8;

	private OptionCheckBox checkBox18;

	private InputBox inputBox48;

	private InfoLabel infoLabel78;

	private InfoLabel infoLabel79;

	private InputBox inputBox49;

	private InfoLabel infoLabel80;

	private InputBox inputBox50;

	private InfoLabel infoLabel81;

	private InputBox inputBox51;

	private InfoLabel infoLabel82;

	private InputBox inputBox52;

	private ActionButton actionButton43;

	private InfoLabel infoLabel83;

	private InputBox inputBox53;

	private InfoLabel infoLabel84;

	private InfoLabel infoLabel85;

	private InputBox inputBox54;

	private InfoLabel infoLabel86;

	private InfoLabel infoLabel87;

	private PageTab tabPage7;

	private InfoLabel infoLabel88;

	private PageTab tabPage8;

	private GroupPanel groupPanel24;

	private InfoLabel infoLabel89;

	private InfoLabel infoLabel90;

	private InputBox inputBox55;

	private InfoLabel infoLabel91;

	private InputBox inputBox56;

	private InfoLabel infoLabel92;

	private PageTab tabPage9;

	private GroupPanel groupPanel25;

	private ActionButton actionButton44;

	private ItemListView listView3;

	private GroupPanel groupPanel26;

	private ActionButton actionButton45;

	private InputBox inputBox57;

	private InfoLabel infoLabel93;

	private InfoLabel infoLabel94;

	private InputBox inputBox58;

	private InfoLabel infoLabel95;

	private InfoLabel infoLabel96;

	private InfoLabel infoLabel97;

	private InputBox inputBox59;

	private InfoLabel infoLabel98;

	private InfoLabel infoLabel99;

	private InputBox inputBox60;

	private InfoLabel infoLabel100;

	private InfoLabel infoLabel101;

	private InputBox inputBox61;

	private InfoLabel infoLabel102;

	private InfoLabel infoLabel103;

	private InputBox inputBox62;

	private InfoLabel infoLabel104;

	private PageTab tabPage10;

	private GroupPanel groupPanel27;

	private InputBox inputBox63;

	private InfoLabel infoLabel105;

	private InputBox inputBox64;

	private InfoLabel infoLabel106;

	private InfoLabel infoLabel107;

	private InputBox inputBox65;

	private InfoLabel infoLabel108;

	private InfoLabel infoLabel109;

	private InputBox inputBox66;

	private InfoLabel infoLabel110;

	private InfoLabel infoLabel111;

	private InfoLabel infoLabel112;

	private InfoLabel infoLabel113;

	private InfoLabel infoLabel114;

	private InfoLabel infoLabel115;

	private InputBox inputBox67;

	private InputBox inputBox68;

	private InputBox inputBox69;

	private InputBox inputBox70;

	private InfoLabel infoLabel116;

	private InputBox inputBox71;

	private InfoLabel infoLabel117;

	private InfoLabel infoLabel118;

	private InfoLabel infoLabel119;

	private InfoLabel infoLabel120;

	private InfoLabel infoLabel121;

	private InputBox inputBox72;

	private OptionRadioButton radioButton30;

	private ActionButton actionButton46;

	private GroupPanel groupPanel28;

	private InfoLabel infoLabel122;

	private InfoLabel infoLabel123;

	private InputBox inputBox73;

	private InfoLabel infoLabel124;

	private OptionRadioButton radioButton31;

	private OptionRadioButton radioButton32;

	private ActionButton actionButton47;

	private OptionRadioButton radioButton33;

	private OptionRadioButton radioButton34;

	private InputBox inputBox74;

	private ActionButton actionButton48;

	private ActionButton actionButton49;

	private InputBox inputBox75;

	private ActionButton actionButton50;

	private OptionRadioButton radioButton35;

	private OptionRadioButton radioButton36;

	private InputBox inputBox76;

	private ActionButton actionButton51;

	private GroupPanel groupPanel29;

	private InfoLabel infoLabel125;

	private ActionButton actionButton52;

	private InputBox inputBox77;

	private InfoLabel infoLabel126;

	private ActionButton actionButton53;

	private InputBox inputBox78;

	private OptionRadioButton radioButton37;

	private OptionRadioButton radioButton38;

	private InputBox inputBox79;

	private ActionButton actionButton54;

	private ActionButton actionButton55;

	private ActionButton actionButton56;

	private OptionRadioButton radioButton39;

	private OptionRadioButton radioButton40;

	private InputBox inputBox80;

	private ActionButton actionButton57;

	private SeparatorLine separator9;

	private OptionRadioButton radioButton41;

	private OptionRadioButton radioButton42;

	private InputBox inputBox81;

	private ActionButton actionButton58;

	private ActionButton actionButton59;

	private OptionRadioButton radioButton43;

	private ActionButton actionButton60;

	private SeparatorLine separator10;

	private SeparatorLine separator11;

	private SeparatorLine separator12;

	private SeparatorLine separator13;

	private SeparatorLine separator14;

	private SeparatorLine separator15;

	private SeparatorLine separator16;

	private SeparatorLine separator17;

	private SeparatorLine separator18;

	private SeparatorLine separator19;

	private SeparatorLine separator20;

	private SeparatorLine separator21;

	private SeparatorLine separator22;

	private SeparatorLine separator23;

	private SeparatorLine separator24;

	private SeparatorLine separator25;

	private GroupPanel groupPanel30;

	private GroupPanel groupPanel31;

	private GroupPanel groupPanel32;

	private GroupPanel groupPanel33;

	private GroupPanel groupPanel34;

	private GroupPanel groupPanel35;

	private GroupPanel groupPanel36;

	private GroupPanel groupPanel37;

	private InfoLabel infoLabel127;

	private OptionRadioButton radioButton44;

	private ActionButton actionButton61;

	private ActionButton actionButton62;

	private InputBox inputBox82;

	private InfoLabel infoLabel128;

	private OptionCheckBox checkBox19;

	private PageTab tabPage11;

	private GroupPanel groupPanel38;

	private InputBox inputBox83;

	private InfoLabel infoLabel129;

	private InfoLabel infoLabel130;

	private InfoLabel infoLabel131;

	private InfoLabel infoLabel132;

	private SeparatorLine separator26;

	private GroupPanel groupPanel39;

	private InfoLabel infoLabel133;

	private InputBox inputBox84;

	private SelectionList selectionList3;

	private InfoLabel infoLabel134;

	private ValueSlider slider2;

	private OptionCheckBox checkBox20;

	private GroupPanel groupPanel40;

	private SeparatorLine separator27;

	private SeparatorLine separator28;

	private SeparatorLine separator29;

	private OptionRadioButton radioButton45;

	private OptionRadioButton radioButton46;

	private InputBox inputBox85;

	private ActionButton actionButton63;

	private ActionButton actionButton64;

	private OptionRadioButton radioButton47;

	private OptionRadioButton radioButton48;

	private InputBox inputBox86;

	private ActionButton actionButton65;

	private ActionButton actionButton66;

	private OptionRadioButton radioButton49;

	private OptionRadioButton radioButton50;

	private InputBox inputBox87;

	private ActionButton actionButton67;

	private ActionButton actionButton68;

	private OptionRadioButton radioButton51;

	private ActionButton actionButton69;

	private InfoLabel infoLabel135;

	private InfoLabel infoLabel136;

	private OptionRadioButton radioButton52;

	private OptionRadioButton radioButton53;

	private InputBox inputBox88;

	private ActionButton actionButton70;

	private ActionButton actionButton71;

	private OptionRadioButton radioButton54;

	private ActionButton actionButton72;

	private InfoLabel infoLabel137;

	private OptionRadioButton radioButton55;

	private OptionRadioButton radioButton56;

	private InputBox inputBox89;

	private ActionButton actionButton73;

	private ActionButton actionButton74;

	private OptionRadioButton radioButton57;

	private ActionButton actionButton75;

	private OptionRadioButton radioButton58;

	private OptionRadioButton radioButton59;

	private InputBox inputBox90;

	private ActionButton actionButton76;

	private ActionButton actionButton77;

	private GroupPanel groupPanel41;

	private InfoLabel infoLabel138;

	private InfoLabel infoLabel139;

	private InputBox inputBox91;

	private InfoLabel infoLabel140;

	private InfoLabel infoLabel141;

	private InfoLabel infoLabel142;

	private OptionRadioButton radioButton60;

	private GroupPanel groupPanel42;

	private SeparatorLine separator30;

	private SeparatorLine separator31;

	private InfoLabel infoLabel143;

	private InputBox inputBox92;

	private InfoLabel infoLabel144;

	private OptionCheckBox checkBox21;

	private PageTab tabPage12;

	private GroupPanel groupPanel43;

	private SeparatorLine separator32;

	private OptionCheckBox checkBox22;

	private GroupPanel groupPanel44;

	private SeparatorLine separator33;

	private SeparatorLine separator34;

	private SeparatorLine separator35;

	private ValueSlider slider3;

	private InfoLabel infoLabel145;

	private InputBox inputBox93;

	private InfoLabel infoLabel146;

	private GroupPanel groupPanel45;

	private OptionCheckBox checkBox23;

	private OptionCheckBox checkBox24;

	private OptionCheckBox checkBox25;

	private InfoLabel infoLabel147;

	private InputBox inputBox94;

	private InfoLabel infoLabel148;

	private InputBox inputBox95;

	private InfoLabel infoLabel149;

	private SeparatorLine separator36;

	private SeparatorLine separator37;

	private SeparatorLine separator38;

	private OptionCheckBox checkBox26;

	private OptionRadioButton radioButton61;

	private ActionButton actionButton78;

	private PageTab tabPage13;

	private GroupPanel groupPanel46;

	private OptionCheckBox checkBox27;

	private GroupPanel groupPanel47;

	private GroupPanel groupPanel48;

	private InfoLabel infoLabel150;

	private InfoLabel infoLabel151;

	private InfoLabel infoLabel152;

	private InfoLabel infoLabel153;

	private ActionButton actionButton79;

	private ActionButton actionButton80;

	private ActionButton actionButton81;

	private ActionButton actionButton82;

	private ActionButton actionButton83;

	private ActionButton actionButton84;

	private ActionButton actionButton85;

	private ActionButton actionButton86;

	private InfoLabel infoLabel154;

	private ActionButton actionButton87;

	private ActionButton actionButton88;

	private SeparatorLine separator39;

	private InfoLabel infoLabel155;

	private SeparatorLine separator40;

	private ActionButton actionButton89;

	private GroupPanel groupPanel49;

	private OptionCheckBox checkBox28;

	private OptionRadioButton radioButton62;

	private ActionButton actionButton90;

	private InfoLabel infoLabel156;

	private ActionButton actionButton91;

	private InputBox inputBox96;

	private OptionRadioButton radioButton63;

	private OptionRadioButton radioButton64;

	private InputBox inputBox97;

	private ActionButton actionButton92;

	private ActionButton actionButton93;

	private InfoLabel infoLabel157;

	private ActionButton actionButton94;

	private InputBox inputBox98;

	private GroupPanel groupPanel50;

	private OptionCheckBox checkBox29;

	private GroupPanel groupPanel51;

	private ActionButton actionButton95;

	private ActionButton actionButton96;

	private ActionButton actionButton97;

	private ActionButton actionButton98;

	private InfoLabel infoLabel158;

	private ActionButton actionButton99;

	private InfoLabel infoLabel159;

	private ActionButton actionButton100;

	private InfoLabel infoLabel160;

	private ActionButton actionButton101;

	private ActionButton actionButton102;

	private PageTab tabPage14;

	private GroupPanel groupPanel52;

	private ActionButton actionButton103;

	private ActionButton actionButton104;

	private ActionButton actionButton105;

	private ActionButton actionButton106;

	private InfoLabel infoLabel161;

	private ActionButton actionButton107;

	private ActionButton actionButton108;

	private ActionButton actionButton109;

	private GroupPanel groupPanel53;

	private OptionCheckBox checkBox30;

	private SeparatorLine separator41;

	private SeparatorLine separator42;

	private SeparatorLine separator43;

	private SeparatorLine separator44;

	private GroupPanel groupPanel54;

	private GroupPanel groupPanel55;

	private GroupPanel groupPanel56;

	private GroupPanel groupPanel57;

	private GroupPanel groupPanel58;

	private InputBox inputBox99;

	private ActionButton actionButton110;

	private InfoLabel infoLabel162;

	private GroupPanel groupPanel59;

	private InputBox inputBox100;

	private ActionButton actionButton111;

	private InfoLabel infoLabel163;

	private GroupPanel groupPanel60;

	private InfoLabel infoLabel164;

	private InputBox inputBox101;

	private InfoLabel infoLabel165;

	private InputBox inputBox102;

	private GroupPanel groupPanel61;

	private SeparatorLine separator45;

	private SeparatorLine separator46;

	private InfoLabel infoLabel166;

	private PageTab tabPage15;

	private GroupPanel groupPanel62;

	private InfoLabel infoLabel167;

	private InputBox inputBox103;

	private InfoLabel infoLabel168;

	private InputBox inputBox104;

	private OptionCheckBox checkBox31;

	private InfoLabel infoLabel169;

	private InfoLabel infoLabel170;

	private InputBox inputBox105;

	private OptionCheckBox checkBox32;

	private OptionCheckBox checkBox33;

	private InfoLabel infoLabel171;

	private InputBox inputBox106;

	private InfoLabel infoLabel172;

	private InputBox inputBox107;

	private InfoLabel infoLabel173;

	private InfoLabel infoLabel174;

	private GroupPanel groupPanel63;

	private InputBox inputBox108;

	private ActionButton actionButton112;

	private InfoLabel infoLabel175;

	private SeparatorLine separator47;

	private InfoLabel infoLabel176;

	private InfoLabel infoLabel177;

	private InfoLabel infoLabel178;

	private InputBox inputBox109;

	private OptionCheckBox checkBox34;

	private OptionCheckBox checkBox35;

	private OptionCheckBox checkBox36;

	private ActionButton actionButton113;

	private ActionButton actionButton114;

	private GroupPanel groupPanel64;

	private InfoLabel infoLabel179;

	private InputBox inputBox110;

	private InfoLabel infoLabel180;

	private InputBox inputBox111;

	private GroupPanel groupPanel65;

	private InputBox inputBox112;

	private ActionButton actionButton115;

	private InfoLabel infoLabel181;

	private SeparatorLine separator48;

	private InfoLabel infoLabel182;

	private GroupPanel groupPanel66;

	private InfoLabel infoLabel183;

	private InputBox inputBox113;

	private InfoLabel infoLabel184;

	private InputBox inputBox114;

	private SeparatorLine separator49;

	private GroupPanel groupPanel67;

	private OptionCheckBox checkBox37;

	private GroupPanel groupPanel68;

	private OptionCheckBox checkBox38;

	private OptionRadioButton radioButton65;

	private InputBox inputBox115;

	private ActionButton actionButton116;

	private ActionButton actionButton117;

	private OptionRadioButton radioButton66;

	private InputBox inputBox116;

	private ActionButton actionButton118;

	private OptionRadioButton radioButton67;

	private ActionButton actionButton119;

	private OptionRadioButton radioButton68;

	private InputBox inputBox117;

	private ActionButton actionButton120;

	private OptionRadioButton radioButton69;

	private ActionButton actionButton121;

	private OptionRadioButton radioButton70;

	private InputBox inputBox118;

	private ActionButton actionButton122;

	private OptionRadioButton radioButton71;

	private ActionButton actionButton123;

	private InfoLabel infoLabel185;

	private InfoLabel infoLabel186;

	private InputBox inputBox119;

	private OptionCheckBox checkBox39;

	private OptionCheckBox checkBox40;

	private GroupPanel groupPanel69;

	private OptionCheckBox checkBox41;

	private OptionCheckBox checkBox42;

	private OptionCheckBox checkBox43;

	private OptionCheckBox checkBox44;

	private OptionCheckBox checkBox45;

	private OptionCheckBox checkBox46;

	private OptionCheckBox checkBox47;

	private OptionCheckBox checkBox48;

	private OptionCheckBox checkBox49;

	private OptionCheckBox checkBox50;

	private GroupPanel groupPanel70;

	private InputBox inputBox120;

	private InfoLabel infoLabel187;

	private InputBox inputBox121;

	private InfoLabel infoLabel188;

	private InputBox inputBox122;

	private InfoLabel infoLabel189;

	private InfoLabel infoLabel190;

	private GroupPanel groupPanel71;

	private ActionButton actionButton124;

	private SeparatorLine separator50;

	private SeparatorLine separator51;

	private PageTab tabPage16;

	private GroupPanel groupPanel72;

	private InfoLabel infoLabel191;

	private InfoLabel infoLabel192;

	private InputBox inputBox123;

	private InfoLabel infoLabel193;

	private InputBox inputBox124;

	private InfoLabel infoLabel194;

	private GroupPanel groupPanel73;

	private MapView mapView1;

	private TrackView trackView1;

	private ActionButton actionButton125;

	private ItemListView listView4;

	private InfoLabel infoLabel195;

	private ActionButton actionButton126;

	private InfoLabel infoLabel196;

	private InfoLabel infoLabel197;

	private InputBox inputBox125;

	private InfoLabel infoLabel198;

	private InfoLabel infoLabel199;

	private DateCalendar calendar1;

	private ActionButton actionButton127;

	private GroupPanel groupPanel74;

	private GroupPanel groupPanel75;

	private ActionButton actionButton128;

	private ActionButton actionButton129;

	private InfoLabel infoLabel200;

	private InfoLabel infoLabel201;

	private InputBox inputBox126;

	private InfoLabel infoLabel202;

	private GroupPanel groupPanel76;

	private ActionButton actionButton130;

	private GroupPanel groupPanel77;

	private InfoLabel infoLabel203;

	private InputBox inputBox127;

	private InfoLabel infoLabel204;

	private InputBox inputBox128;

	private SeparatorLine separator52;

	private SeparatorLine separator53;

	private GroupPanel groupPanel78;

	private InfoLabel infoLabel205;

	private InputBox inputBox129;

	private InfoLabel infoLabel206;

	private InfoLabel infoLabel207;

	private InputBox inputBox130;

	private InfoLabel infoLabel208;

	private PageTab tabPage17;

	private GroupPanel groupPanel79;

	private InputBox inputBox131;

	private InfoLabel infoLabel209;

	private InputBox inputBox132;

	private InfoLabel infoLabel210;

	private InputBox inputBox133;

	private InfoLabel infoLabel211;

	private ActionButton actionButton131;

	private OptionCheckBox checkBox51;

	private InfoLabel infoLabel212;

	private OptionCheckBox checkBox52;

	private ActionButton actionButton132;

	private PageTabControl tabControl3;

	private PageTab tabPage18;

	private PageTab tabPage19;

	private PageTab tabPage20;

	private PageTab tabPage21;

	private GroupPanel groupPanel80;

	private GroupPanel groupPanel81;

	private SeparatorLine separator54;

	private SeparatorLine separator55;

	private SeparatorLine separator56;

	private SeparatorLine separator57;

	private SeparatorLine separator58;

	private SeparatorLine separator59;

	private GroupPanel groupPanel82;

	private GroupPanel groupPanel83;

	private GroupPanel groupPanel84;

	private ActionButton actionButton133;

	private ActionButton actionButton134;

	private GroupPanel groupPanel85;

	private SelectionList selectionList4;

	private InfoLabel infoLabel213;

	private ActionButton actionButton135;

	private ActionButton actionButton136;

	private InfoLabel infoLabel214;

	private OptionCheckBox checkBox53;

	private OptionCheckBox checkBox54;

	private SelectionList selectionList5;

	private ActionButton actionButton137;

	private ActionButton actionButton138;

	private ActionButton actionButton139;

	private OptionCheckBox checkBox55;

	private GroupPanel groupPanel86;

	private OptionCheckBox checkBox56;

	private GroupPanel groupPanel87;

	private InfoLabel infoLabel215;

	private ActionButton actionButton140;

	private InputBox inputBox134;

	private InfoLabel infoLabel216;

	private OptionCheckBox checkBox57;

	private InfoLabel infoLabel217;

	private OptionCheckBox checkBox58;

	private InfoLabel infoLabel218;

	private OptionCheckBox checkBox59;

	private OptionCheckBox checkBox60;

	private PageTab tabPage22;

	private ActionButton actionButton141;

	private InfoLabel infoLabel219;

	private ActionButton actionButton142;

	private ActionButton actionButton143;

	private ActionButton actionButton144;

	private ActionButton actionButton145;

	private ActionButton actionButton146;

	private ActionButton actionButton147;

	private ActionButton actionButton148;

	private OptionCheckBox checkBox61;

	private OptionCheckBox checkBox62;

	private OptionCheckBox checkBox63;

	private InfoLabel infoLabel220;

	private InputBox inputBox135;

	private InfoLabel infoLabel221;

	private InputBox inputBox136;

	private InfoLabel infoLabel222;

	private InfoLabel infoLabel223;

	private InputBox inputBox137;

	private InfoLabel infoLabel224;

	private InfoLabel infoLabel225;

	private InputBox inputBox138;

	private OptionCheckBox checkBox64;

	private GroupPanel groupPanel88;

	private OptionCheckBox checkBox65;

	private OptionCheckBox checkBox66;

	private GroupPanel groupPanel89;

	private OptionCheckBox checkBox67;

	private OptionCheckBox checkBox68;

	private GroupPanel groupPanel90;

	private ActionButton actionButton149;

	private ActionButton actionButton150;

	private ActionButton actionButton151;

	private GroupPanel groupPanel91;

	private InfoLabel infoLabel226;

	private OptionCheckBox checkBox69;

	private ActionButton actionButton152;

	private InfoLabel infoLabel227;

	private SelectionList selectionList6;

	private ActionButton actionButton153;

	private ActionButton actionButton154;

	private SelectionList selectionList7;

	private InfoLabel infoLabel228;

	private InputBox inputBox139;

	private InfoLabel infoLabel229;

	private InfoLabel infoLabel230;

	private PageTab tabPage23;

	private GroupPanel groupPanel92;

	private OptionCheckBox checkBox70;

	private GroupPanel groupPanel93;

	private InfoLabel infoLabel231;

	private InfoLabel infoLabel232;

	private InfoLabel infoLabel233;

	private InfoLabel infoLabel234;

	private InfoLabel infoLabel235;

	private InfoLabel infoLabel236;

	private InfoLabel infoLabel237;

	private InfoLabel infoLabel238;

	private InfoLabel infoLabel239;

	private InfoLabel infoLabel240;

	private InfoLabel infoLabel241;

	private InfoLabel infoLabel242;

	private GroupPanel groupPanel94;

	private ActionButton actionButton155;

	private InputBox inputBox140;

	private InfoLabel infoLabel243;

	private InfoLabel infoLabel244;

	private InputBox inputBox141;

	private InfoLabel infoLabel245;

	private InfoLabel infoLabel246;

	private InputBox inputBox142;

	private InfoLabel infoLabel247;

	private InfoLabel infoLabel248;

	private InputBox inputBox143;

	private InfoLabel infoLabel249;

	private InfoLabel infoLabel250;

	private InputBox inputBox144;

	private InfoLabel infoLabel251;

	private InfoLabel infoLabel252;

	private InputBox inputBox145;

	private InfoLabel infoLabel253;

	private InfoLabel infoLabel254;

	private InputBox inputBox146;

	private InfoLabel infoLabel255;

	private ActionButton actionButton156;

	private OptionCheckBox checkBox71;

	private GroupPanel groupPanel95;

	private ActionButton actionButton157;

	private ActionButton actionButton158;

	private InputBox inputBox147;

	private InfoLabel infoLabel256;

	private InfoLabel infoLabel257;

	private InputBox inputBox148;

	private InfoLabel infoLabel258;

	private InfoLabel infoLabel259;

	private InputBox inputBox149;

	private InfoLabel infoLabel260;

	private InfoLabel infoLabel261;

	private InputBox inputBox150;

	private InfoLabel infoLabel262;

	private InfoLabel infoLabel263;

	private InputBox inputBox151;

	private InfoLabel infoLabel264;

	private InfoLabel infoLabel265;

	private InputBox inputBox152;

	private InfoLabel infoLabel266;

	private InfoLabel infoLabel267;

	private InputBox inputBox153;

	private InfoLabel infoLabel268;

	private OptionCheckBox checkBox72;

	private GroupPanel groupPanel96;

	private ActionButton actionButton159;

	private ActionButton actionButton160;

	private InputBox inputBox154;

	private InfoLabel infoLabel269;

	private InfoLabel infoLabel270;

	private InputBox inputBox155;

	private InfoLabel infoLabel271;

	private InfoLabel infoLabel272;

	private InputBox inputBox156;

	private InfoLabel infoLabel273;

	private InfoLabel infoLabel274;

	private InputBox inputBox157;

	private InfoLabel infoLabel275;

	private InfoLabel infoLabel276;

	private InputBox inputBox158;

	private InfoLabel infoLabel277;

	private InfoLabel infoLabel278;

	private InputBox inputBox159;

	private InfoLabel infoLabel279;

	private InfoLabel infoLabel280;

	private InputBox inputBox160;

	private InfoLabel infoLabel281;

	private OptionCheckBox checkBox73;

	private InfoLabel infoLabel282;

	private GroupPanel groupPanel97;

	private InfoLabel infoLabel283;

	private OptionRadioButton radioButton72;

	private ActionButton actionButton161;

	private OptionCheckBox checkBox74;

	private SeparatorLine separator60;

	private InfoLabel infoLabel284;

	private GroupPanel groupPanel98;

	private OptionCheckBox checkBox75;

	private GroupPanel groupPanel99;

	private SeparatorLine separator61;

	private SeparatorLine separator62;

	private GroupPanel groupPanel100;

	private SeparatorLine separator63;

	private SeparatorLine separator64;

	private PageTab tabPage24;

	private GroupPanel groupPanel101;

	private GroupPanel groupPanel102;

	private InfoLabel infoLabel285;

	private InputBox inputBox161;

	private InfoLabel infoLabel286;

	private InputBox inputBox162;

	private PageTab tabPage25;

	private InfoLabel infoLabel287;

	private InputBox inputBox163;

	private InfoLabel infoLabel288;

	private OptionCheckBox checkBox76;

	private GroupPanel groupPanel103;

	private ActionButton actionButton162;

	private GroupPanel groupPanel104;

	private ActionButton actionButton163;

	private InfoLabel infoLabel289;

	private InputBox inputBox164;

	private SelectionList selectionList8;

	private GroupPanel groupPanel105;

	private ActionButton actionButton164;

	private GroupPanel groupPanel106;

	private ActionButton actionButton165;

	private InfoLabel infoLabel290;

	private InputBox inputBox165;

	private SelectionList selectionList9;

	private GroupPanel groupPanel107;

	private ActionButton actionButton166;

	private GroupPanel groupPanel108;

	private ActionButton actionButton167;

	private InputBox inputBox166;

	private InfoLabel infoLabel291;

	private InfoLabel infoLabel292;

	private InputBox inputBox167;

	private SelectionList selectionList10;

	private GroupPanel groupPanel109;

	private ActionButton actionButton168;

	private InputBox inputBox168;

	private InfoLabel infoLabel293;

	private InfoLabel infoLabel294;

	private OptionCheckBox checkBox77;

	private OptionCheckBox checkBox78;

	private ActionButton actionButton169;

	private ActionButton actionButton170;

	private GroupPanel groupPanel110;

	private OptionCheckBox checkBox79;

	private OptionCheckBox checkBox80;

	private OptionCheckBox checkBox81;

	private GroupPanel groupPanel111;

	private InputBox inputBox169;

	private InfoLabel infoLabel295;

	private InputBox inputBox170;

	private InfoLabel infoLabel296;

	private SeparatorLine separator65;

	private SeparatorLine separator66;

	private SeparatorLine separator67;

	private GroupPanel groupPanel112;

	private SeparatorLine separator68;

	private SeparatorLine separator69;

	private GroupPanel groupPanel113;

	private InputBox inputBox171;

	private InfoLabel infoLabel297;

	private InputBox inputBox172;

	private InfoLabel infoLabel298;

	private InputBox inputBox173;

	private InfoLabel infoLabel299;

	private OptionRadioButton radioButton73;

	private ActionButton actionButton171;

	private OptionRadioButton radioButton74;

	private ActionButton actionButton172;

	private GroupPanel groupPanel114;

	private InputBox inputBox174;

	private InfoLabel infoLabel300;

	private InfoLabel infoLabel301;

	private OptionRadioButton radioButton75;

	private InputBox inputBox175;

	private ActionButton actionButton173;

	private GroupPanel groupPanel115;

	private OptionCheckBox checkBox82;

	private InfoLabel infoLabel302;

	private InputBox inputBox176;

	private InfoLabel infoLabel303;

	private OptionCheckBox checkBox83;

	private OptionCheckBox checkBox84;

	private OptionCheckBox checkBox85;

	private OptionCheckBox checkBox86;

	private InfoLabel infoLabel304;

	private InputBox inputBox177;

	private InfoLabel infoLabel305;

	private InfoLabel infoLabel306;

	private OptionCheckBox checkBox87;

	private GroupPanel groupPanel116;

	private ActionButton actionButton174;

	private ActionButton actionButton175;

	private GroupPanel groupPanel117;

	private ActionButton actionButton176;

	private GroupPanel groupPanel118;

	private InfoLabel infoLabel307;

	private InputBox inputBox178;

	private InfoLabel infoLabel308;

	private ItemListView listView5;

	private InfoLabel infoLabel309;

	private InputBox inputBox179;

	private SeparatorLine separator70;

	private SeparatorLine separator71;

	private InfoLabel infoLabel310;

	private InputBox inputBox180;

	private InfoLabel infoLabel311;

	private ItemListView listView6;

	private InfoLabel infoLabel312;

	private InfoLabel infoLabel313;

	private InputBox inputBox181;

	private InfoLabel infoLabel314;

	private InputBox inputBox182;

	private InputBox inputBox183;

	private InfoLabel infoLabel315;

	private InputBox inputBox184;

	private ActionButton actionButton177;

	private SelectionList selectionList11;

	private InfoLabel infoLabel316;

	private InfoLabel infoLabel317;

	private SelectionList selectionList12;

	private InfoLabel infoLabel318;

	private InfoLabel infoLabel319;

	private OptionRadioButton radioButton76;

	private PageTab tabPage26;

	private GroupPanel groupPanel119;

	private InputBox inputBox185;

	private InfoLabel infoLabel320;

	private SeparatorLine separator72;

	private GroupPanel groupPanel120;

	private SeparatorLine separator73;

	private SeparatorLine separator74;

	private SeparatorLine separator75;

	private PageTab tabPage27;

	private GroupPanel groupPanel121;

	private InfoLabel infoLabel321;

	private InfoLabel infoLabel322;

	private SelectionList selectionList13;

	private ActionButton actionButton178;

	private ActionButton actionButton179;

	private SelectionList selectionList14;

	private InfoLabel infoLabel323;

	private PageTab tabPage28;

	private OptionCheckBox checkBox88;

	private GroupPanel groupPanel122;

	private InfoLabel infoLabel324;

	private InfoLabel infoLabel325;

	private SelectionList selectionList15;

	private ActionButton actionButton180;

	private ActionButton actionButton181;

	private SelectionList selectionList16;

	private InfoLabel infoLabel326;

	private GroupPanel groupPanel123;

	private GroupPanel groupPanel124;

	private SeparatorLine separator76;

	private SeparatorLine separator77;

	private InfoLabel infoLabel327;

	private OptionCheckBox checkBox89;

	private SeparatorLine separator78;

	private SeparatorLine separator79;

	private OptionCheckBox checkBox90;

	private SeparatorLine separator80;

	private InfoLabel infoLabel328;

	private OptionCheckBox checkBox91;

	private SeparatorLine separator81;

	private OptionCheckBox checkBox92;

	private InfoLabel infoLabel329;

	private SeparatorLine separator82;

	private GroupPanel groupPanel125;

	private InfoLabel infoLabel330;

	private InfoLabel infoLabel331;

	private InputBox inputBox186;

	private InputBox inputBox187;

	private ActionButton actionButton182;

	private InfoLabel infoLabel332;

	/// <summary>
	/// Setup runs in four steps: capture the fourteen shared state references, make a translation
	/// call outside design mode, build the child controls, then create the status display. Moving
	/// InitializeComponent above the state assignments would give any code it reaches null state
	/// fields. Moving the StatusDisplay line above InitializeComponent would make it read
	/// DisplayTitle before the controls exist.
	/// </summary>
	public TextSearchFilter()
	{
		// These assignments come before InitializeComponent, so control setup and any handler it
		// triggers find the state fields already set. Because the fields are readonly, the
		// constructor is the only place they can be assigned.
		this.settingsStore = SettingsStore.Instance;
		this.simulatorConnection = SimulatorConnection.Instance;
		this.aircraftState = AircraftState.Instance;
		this.weatherState = WeatherState.Instance;
		this.failureState = FailureState.Instance;
		this.flightPlanState = FlightPlanState.Instance;
		this.airportDatabase = AirportDatabase.Instance;
		this.navigationDatabase = NavigationDatabase.Instance;
		this.positionState = PositionState.Instance;
		this.fuelState = FuelState.Instance;
		this.trafficState = TrafficState.Instance;
		this.scenarioState = ScenarioState.Instance;
		this.recordingState = RecordingState.Instance;
		this.sessionState = SessionState.Instance;
		// The branch runs only when the DesignMode flag inherited from
		// System.ComponentModel.Component is false. The same flag is passed on to StatusDisplay
		// further down.
		if (!base.DesignMode)
		{
			Localization.Translate("NOT_CONNECTED");
		}
		// Builds and assigns the child controls declared above. It must follow the state
		// assignments and come before StatusDisplay is created, which reads DisplayTitle from this
		// control.
		this.InitializeComponent();
		// The StatusDisplay receives the same DesignMode flag checked above and the current
		// DisplayTitle. DisplayTitle is read after InitializeComponent, so it reflects any value
		// set during control setup. The third argument is true for any non-zero result of
		// GetConstant and false only for zero. For example, a result of 5 or -1 gives true, and 0
		// gives false. Because statusDisplay is readonly, this is the only place it can be set.
		this.statusDisplay = new StatusDisplay(base.DesignMode, this.DisplayTitle, Module1.GetConstant<int>(3858789644u) != 0);
	}
}
