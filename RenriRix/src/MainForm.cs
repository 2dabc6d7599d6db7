using System.ComponentModel;
using System.Windows.Forms;

internal partial class MainForm : ThemedControl
{
	/// <summary>
	/// This is the only service-like field that is not readonly, so it can be assigned or replaced
	/// after construction. It starts as null until then.
	/// </summary>
	private DeviceBridge profileState;

	/// <summary>
	/// This and the readonly service fields below hold the shared instances taken in the
	/// constructor. The form never creates its own copies of them.
	/// </summary>
	private readonly AppSettings appSettings;

	/// <summary>
	/// This holds the shared CommandSender instance. The name describes how this form uses it for
	/// saving.
	/// </summary>
	private readonly CommandSender saveQueue;

	private readonly PeerSource peerSource;

	private readonly DeviceSource deviceSource;

	/// <summary>
	/// This holds the shared PollingWorker instance. The form does not start it here.
	/// </summary>
	private readonly PollingWorker profileRefresher;

	private readonly PathRefresher pathRefresher;

	private readonly OdbcWorker odbcWorker;

	private readonly CccRefresher cccRefresher;

	private readonly PageRefresher pageRefresher;

	private readonly FlagChannel flagChannel;

	private readonly StatusPublisher statusPublisher;

	private readonly SessionHub sessionHub;

	private readonly DialogService dialogs;

	private readonly UpdateService updateService;

	/// <summary>
	/// This is created once in the constructor from DesignMode, Title and a resolved flag. It stays
	/// fixed for the lifetime of the form.
	/// </summary>
	private readonly ActionRunner viewState;

	/// <summary>
	/// This starts as null. No value is assigned in the constructor.
	/// </summary>
	private PageGroup pageGroup;

	/// <summary>
	/// This starts as null until something assigns the item being edited.
	/// </summary>
	private ConfigItem current;

	/// <summary>
	/// The three text fields and numberValue start at their defaults: null for the strings and 0
	/// for the number. Readers must handle those values before anything is assigned.
	/// </summary>
	private string textValue1;

	private string textValue2;

	private string textValue3;

	/// <summary>
	/// This starts at 0. The constructor does not set it.
	/// </summary>
	private int numberValue;

	/// <summary>
	/// This flag starts as false. It is never set during construction.
	/// </summary>
	private bool renameWarned;

	/// <summary>
	/// This starts as false.
	/// </summary>
	private bool stateFlag;

	/// <summary>
	/// This starts as false. The constructor never sets it, so InitializeComponent and viewState
	/// creation both finish while it still reads false.
	/// </summary>
	private bool initialized;

	/// <summary>
	/// This holds the designer's component container. It is created by InitializeComponent when
	/// non-visual components need one.
	/// </summary>
	private IContainer components;

	/// <summary>
	/// This and all the control fields that follow are created and laid out by InitializeComponent.
	/// They stay null until it has run.
	/// </summary>
	private ActionButton2 panel1;

	private CaptionLabel label1;

	/// <summary>
	/// This search input keeps the odd name given in the designer.
	/// </summary>
	private SearchInput rfaBox;

	private CaptionLabel label2;

	private SearchInput fdgBox;

	private CaptionLabel label3;

	private ActionButton2 panel2;

	private CheckBox checkBox1;

	private StatusLinkLabel linkLabel1;

	private CaptionLabel label4;

	private CaptionLabel label5;

	private CaptionLabel label6;

	private HintIcon icon1;

	private ActionButton2 panel3;

	private ActionButton button1;

	private ActionButton button2;

	private TabStrip tabControl1;

	/// <summary>
	/// The tab pages are numbered in declaration order, not in the order they appear on screen.
	/// </summary>
	private TabSheet tabPage1;

	private TabSheet tabPage2;

	private TabSheet tabPage3;

	private ActionButton2 panel4;

	private CheckBox checkBox2;

	private CheckBox checkBox3;

	private CheckBox checkBox4;

	private CaptionLabel label7;

	private ActionButton2 panel5;

	private CaptionLabel label8;

	private CaptionLabel label9;

	private SearchInput textBox1;

	private SearchInput textBox2;

	private CaptionLabel label10;

	private HintIcon icon2;

	private CaptionLabel label11;

	private HintIcon icon3;

	private ActionButton2 panel6;

	private CaptionLabel label12;

	private ActionButton2 panel7;

	private ActionButton2 panel8;

	private CaptionLabel label13;

	private SearchInput textBox3;

	private CaptionLabel label14;

	private SearchInput textBox4;

	private CaptionLabel label15;

	private SearchInput textBox5;

	private CaptionLabel label16;

	private SearchInput textBox6;

	private CaptionLabel label17;

	private CaptionLabel label18;

	private SearchInput textBox7;

	private CaptionLabel label19;

	private SearchInput textBox8;

	private CaptionLabel label20;

	private SearchInput textBox9;

	private CaptionLabel label21;

	private ActionButton button3;

	private ActionButton button4;

	private ActionButton button5;

	private ListGrid grid1;

	private HintIcon icon4;

	private HintIcon icon5;

	private HintIcon icon6;

	private HintIcon icon7;

	private HintIcon icon8;

	private HintIcon icon9;

	private HintIcon icon10;

	private HintIcon icon11;

	private HintIcon icon12;

	private HintIcon icon13;

	private HintIcon icon14;

	private HintIcon icon15;

	private CaptionLabel label22;

	private CaptionLabel label23;

	private SearchInput textBox10;

	private ActionButton button6;

	private ActionButton button7;

	private ActionButton button8;

	private ActionButton button9;

	private SearchInput textBox11;

	private ActionButton button10;

	private ActionButton button11;

	private SearchInput textBox12;

	private ActionButton button12;

	private ActionButton button13;

	private SearchInput textBox13;

	private SearchInput textBox14;

	private SearchInput textBox15;

	private SearchInput textBox16;

	private SearchInput textBox17;

	private SearchInput textBox18;

	private SearchInput textBox19;

	private CaptionLabel label24;

	private SearchInput textBox20;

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

	private ActionButton button24;

	private ActionButton button25;

	private ActionButton button26;

	private ActionButton button27;

	private ActionButton button28;

	private ActionButton button29;

	private ActionButton button30;

	private CaptionLabel label25;

	private ActionButton button31;

	private HintIcon icon16;

	private HintIcon icon17;

	private HintIcon icon18;

	private CaptionLabel label26;

	private RadioOption option1;

	private RadioOption option2;

	private RadioOption option3;

	private TabSheet tabPage4;

	private CheckBox checkBox5;

	private CheckBox checkBox6;

	private CheckBox checkBox7;

	private CheckBox checkBox8;

	private ActionButton2 panel9;

	private CheckBox hdCheck;

	private CheckBox checkBox9;

	private CheckBox checkBox10;

	private ActionButton2 panel10;

	private CaptionLabel label27;

	private SearchInput textBox21;

	private CaptionLabel label28;

	private CaptionLabel label29;

	private SearchInput textBox22;

	private CaptionLabel label30;

	private CaptionLabel label31;

	private SearchInput textBox23;

	private CaptionLabel label32;

	private CaptionLabel label33;

	private SearchInput textBox24;

	private CaptionLabel label34;

	private ActionButton2 panel11;

	private CaptionLabel label35;

	private CaptionLabel label36;

	private CaptionLabel label37;

	private SearchInput textBox25;

	private CaptionLabel label38;

	private SearchInput textBox26;

	private CaptionLabel label39;

	private SearchInput textBox27;

	private CaptionLabel label40;

	private ActionButton2 panel12;

	private CaptionLabel label41;

	private CaptionLabel label42;

	private SearchInput textBox28;

	private CaptionLabel label43;

	private SearchInput textBox29;

	private CaptionLabel label44;

	private ActionButton2 panel13;

	private CaptionLabel label45;

	private CaptionLabel label46;

	private SearchInput textBox30;

	private CaptionLabel label47;

	private SearchInput textBox31;

	private CaptionLabel label48;

	private ActionButton2 panel14;

	private CaptionLabel label49;

	private CaptionLabel label50;

	private CaptionLabel label51;

	private CaptionLabel label52;

	private SearchInput textBox32;

	private CaptionLabel label53;

	private SearchInput textBox33;

	private CaptionLabel label54;

	private SearchInput textBox34;

	private CaptionLabel label55;

	private SearchInput textBox35;

	private CaptionLabel label56;

	private TabSheet tabPage5;

	private ActionButton2 panel15;

	/// <summary>
	/// This is a standard TableLayoutPanel, unlike the themed containers around it.
	/// </summary>
	private TableLayoutPanel layoutPanel;

	private ContainerPanel container1;

	private CaptionLabel label57;

	private SearchInput textBox36;

	private ActionButton button32;

	private CaptionLabel label58;

	private SearchInput searchBox;

	private ContainerPanel container2;

	private CaptionLabel label59;

	private ActionButton button33;

	private CaptionLabel label60;

	private ItemSelector selector1;

	private ListEditor list1;

	private ListEditor list2;

	private ContainerPanel container3;

	private ContainerPanel container4;

	private ActionButton button34;

	private ActionButton button35;

	private CheckBox checkBox11;

	private ActionButton button36;

	private ItemSelector selector2;

	private CaptionLabel label61;

	private TabStrip tabControl2;

	private CaptionLabel label62;

	private HintIcon icon19;

	private HintIcon icon20;

	private HintIcon icon21;

	private HintIcon icon22;

	private HintIcon icon23;

	private HintIcon icon24;

	private HintIcon icon25;

	private HintIcon icon26;

	private HintIcon icon27;

	private HintIcon icon28;

	private HintIcon icon29;

	private ActionButton2 panel16;

	private CheckBox checkBox12;

	private ActionButton button37;

	private ActionButton2 panel17;

	private CheckBox checkBox13;

	private CheckBox checkBox14;

	private CaptionLabel label63;

	private CaptionLabel label64;

	private CheckBox checkBox15;

	private SearchInput textBox37;

	private CheckBox checkBox16;

	private CaptionLabel label65;

	private CaptionLabel label66;

	private CaptionLabel label67;

	private SearchInput textBox38;

	private SearchInput textBox39;

	private TabSheet tabPage6;

	private ActionButton2 panel18;

	private RadioOption option4;

	private ActionButton button38;

	private SearchInput textBox40;

	private CaptionLabel label68;

	private CaptionLabel label69;

	private ActionButton button39;

	private ActionButton2 panel19;

	private SearchInput textBox41;

	private CaptionLabel label70;

	private SearchInput textBox42;

	private CaptionLabel label71;

	private RadioOption option5;

	private NumericInput numericInput1;

	private ActionButton button40;

	private ActionButton button41;

	private CaptionLabel label72;

	private CaptionLabel label73;

	private ActionButton button42;

	private SearchInput textBox43;

	private CaptionLabel label74;

	private ActionButton2 panel20;

	private CaptionLabel label75;

	private ActionButton2 panel21;

	private SearchInput textBox44;

	private CaptionLabel label76;

	private RadioOption option6;

	private ActionButton2 panel22;

	private RadioOption option7;

	private ActionButton2 panel23;

	private CaptionLabel label77;

	private SearchInput textBox45;

	private RadioOption option8;

	private CheckBox checkBox17;

	private SearchInput textBox46;

	private CaptionLabel label78;

	private CaptionLabel label79;

	private SearchInput textBox47;

	private CaptionLabel label80;

	private SearchInput textBox48;

	private CaptionLabel label81;

	private SearchInput textBox49;

	private CaptionLabel label82;

	private SearchInput textBox50;

	private ActionButton button43;

	private CaptionLabel label83;

	private SearchInput textBox51;

	private CaptionLabel label84;

	private CaptionLabel label85;

	private SearchInput textBox52;

	private CaptionLabel label86;

	private CaptionLabel label87;

	private TabSheet tabPage7;

	private CaptionLabel label88;

	private TabSheet tabPage8;

	private ActionButton2 panel24;

	private CaptionLabel label89;

	private CaptionLabel label90;

	private SearchInput textBox53;

	private CaptionLabel label91;

	private SearchInput textBox54;

	private CaptionLabel label92;

	private TabSheet tabPage9;

	private ActionButton2 panel25;

	private ActionButton button44;

	private ItemSelector selector3;

	private ActionButton2 panel26;

	private ActionButton button45;

	private SearchInput textBox55;

	private CaptionLabel label93;

	private CaptionLabel label94;

	private SearchInput textBox56;

	private CaptionLabel label95;

	private CaptionLabel label96;

	private CaptionLabel label97;

	private SearchInput textBox57;

	private CaptionLabel label98;

	private CaptionLabel label99;

	private SearchInput textBox58;

	private CaptionLabel label100;

	private CaptionLabel label101;

	private SearchInput textBox59;

	private CaptionLabel label102;

	private CaptionLabel label103;

	private SearchInput textBox60;

	private CaptionLabel label104;

	private TabSheet tabPage10;

	private ActionButton2 panel27;

	private SearchInput textBox61;

	private CaptionLabel label105;

	private SearchInput textBox62;

	private CaptionLabel label106;

	private CaptionLabel label107;

	private SearchInput textBox63;

	private CaptionLabel label108;

	private CaptionLabel label109;

	private SearchInput textBox64;

	private CaptionLabel label110;

	private CaptionLabel label111;

	private CaptionLabel label112;

	private CaptionLabel label113;

	private CaptionLabel label114;

	private CaptionLabel label115;

	private SearchInput textBox65;

	private SearchInput textBox66;

	private SearchInput textBox67;

	private SearchInput textBox68;

	private CaptionLabel label116;

	private SearchInput textBox69;

	private CaptionLabel label117;

	private CaptionLabel label118;

	private CaptionLabel label119;

	private CaptionLabel label120;

	private CaptionLabel label121;

	private SearchInput textBox70;

	private HintIcon icon30;

	private ActionButton button46;

	private ActionButton2 panel28;

	private CaptionLabel label122;

	private CaptionLabel label123;

	private SearchInput textBox71;

	private CaptionLabel label124;

	private HintIcon icon31;

	private HintIcon icon32;

	private ActionButton button47;

	private HintIcon icon33;

	private HintIcon icon34;

	private SearchInput textBox72;

	private ActionButton button48;

	private ActionButton button49;

	private SearchInput textBox73;

	private ActionButton button50;

	private HintIcon icon35;

	private HintIcon icon36;

	private SearchInput textBox74;

	private ActionButton button51;

	private ActionButton2 hdPanel;

	private CaptionLabel label125;

	private ActionButton button52;

	private SearchInput installPathBox;

	private CaptionLabel label126;

	private ActionButton ykBrowseButton;

	private SearchInput ykBox;

	private HintIcon icon37;

	private HintIcon icon38;

	private SearchInput textBox75;

	private ActionButton button53;

	private ActionButton button54;

	private ActionButton button55;

	private HintIcon icon39;

	private HintIcon icon40;

	private SearchInput textBox76;

	private ActionButton button56;

	private RadioOption option9;

	private HintIcon icon41;

	private HintIcon icon42;

	private SearchInput textBox77;

	private ActionButton button57;

	private ActionButton button58;

	private HintIcon icon43;

	private ActionButton button59;

	private RadioOption option10;

	private RadioOption option11;

	private RadioOption option12;

	private RadioOption option13;

	private RadioOption option14;

	private RadioOption option15;

	private RadioOption option16;

	private RadioOption option17;

	private RadioOption option18;

	private RadioOption option19;

	private RadioOption option20;

	private RadioOption option21;

	private RadioOption option22;

	private RadioOption option23;

	private RadioOption option24;

	private RadioOption option25;

	private ActionButton2 panel29;

	private ActionButton2 panel30;

	private ActionButton2 panel31;

	private ActionButton2 panel32;

	private ActionButton2 panel33;

	private ActionButton2 panel34;

	private ActionButton2 panel35;

	private ActionButton2 panel36;

	private CaptionLabel label127;

	private HintIcon icon44;

	private ActionButton button60;

	private ActionButton button61;

	private SearchInput textBox78;

	private CaptionLabel label128;

	private CheckBox checkBox18;

	private TabSheet tabPage11;

	private ActionButton2 panel37;

	private SearchInput textBox79;

	private CaptionLabel label129;

	private CaptionLabel label130;

	private CaptionLabel label131;

	private CaptionLabel label132;

	private RadioOption option26;

	private ActionButton2 panel38;

	private CaptionLabel label133;

	private SearchInput textBox80;

	private ListEditor list3;

	private CaptionLabel label134;

	private StatusLinkLabel linkLabel2;

	private CheckBox checkBox19;

	private ActionButton2 panel39;

	private RadioOption option27;

	private RadioOption option28;

	private RadioOption option29;

	private HintIcon icon45;

	private HintIcon icon46;

	private SearchInput textBox81;

	private ActionButton button62;

	private ActionButton button63;

	private HintIcon icon47;

	private HintIcon icon48;

	private SearchInput textBox82;

	private ActionButton button64;

	private ActionButton button65;

	private HintIcon icon49;

	private HintIcon icon50;

	private SearchInput textBox83;

	private ActionButton button66;

	private ActionButton button67;

	private HintIcon icon51;

	private ActionButton button68;

	private CaptionLabel label135;

	private CaptionLabel label136;

	private HintIcon icon52;

	private HintIcon icon53;

	private SearchInput textBox84;

	private ActionButton button69;

	private ActionButton button70;

	private HintIcon icon54;

	private ActionButton button71;

	private CaptionLabel label137;

	private HintIcon icon55;

	private HintIcon icon56;

	private SearchInput textBox85;

	private ActionButton button72;

	private ActionButton button73;

	private HintIcon icon57;

	private ActionButton button74;

	private HintIcon icon58;

	private HintIcon icon59;

	private SearchInput textBox86;

	private ActionButton button75;

	private ActionButton button76;

	private ActionButton2 panel40;

	private CaptionLabel label138;

	private CaptionLabel label139;

	private SearchInput textBox87;

	private CaptionLabel label140;

	private CaptionLabel label141;

	private CaptionLabel label142;

	private HintIcon icon60;

	private ActionButton2 panel41;

	private RadioOption option30;

	private RadioOption option31;

	private CaptionLabel label143;

	private SearchInput textBox88;

	private CaptionLabel label144;

	private CheckBox checkBox20;

	private TabSheet tabPage12;

	private ActionButton2 panel42;

	private RadioOption option32;

	private CheckBox checkBox21;

	private ActionButton2 panel43;

	private RadioOption option33;

	private RadioOption option34;

	private RadioOption option35;

	private StatusLinkLabel linkLabel3;

	private CaptionLabel label145;

	private SearchInput textBox89;

	private CaptionLabel label146;

	private ActionButton2 panel44;

	private CheckBox checkBox22;

	private CheckBox checkBox23;

	private CheckBox checkBox24;

	private CaptionLabel label147;

	private SearchInput dydBox;

	private CaptionLabel label148;

	private SearchInput t5Box;

	private CaptionLabel label149;

	private RadioOption option36;

	private RadioOption option37;

	private RadioOption option38;

	private CheckBox checkBox25;

	private HintIcon icon61;

	private ActionButton button77;

	private TabSheet tabPage13;

	private ActionButton2 panel45;

	private CheckBox checkBox26;

	private ActionButton2 panel46;

	private ActionButton2 panel47;

	private CaptionLabel label150;

	private CaptionLabel label151;

	private CaptionLabel label152;

	private CaptionLabel label153;

	private ActionButton button78;

	private ActionButton button79;

	private ActionButton button80;

	private ActionButton button81;

	private ActionButton button82;

	private ActionButton button83;

	private ActionButton button84;

	private ActionButton button85;

	private CaptionLabel label154;

	private ActionButton button86;

	private ActionButton button87;

	private RadioOption option39;

	private CaptionLabel label155;

	private RadioOption option40;

	private ActionButton button88;

	private ActionButton2 panel48;

	private CheckBox checkBox27;

	private HintIcon icon62;

	private ActionButton button89;

	private CaptionLabel label156;

	private ActionButton button90;

	private SearchInput kicBox;

	private HintIcon icon63;

	private HintIcon icon64;

	private SearchInput textBox90;

	private ActionButton button91;

	private ActionButton button92;

	private CaptionLabel label157;

	private ActionButton ymBrowseButton;

	private SearchInput ymBox;

	private ActionButton2 panel49;

	private CheckBox checkBox28;

	private ActionButton2 panel50;

	private ActionButton button93;

	private ActionButton button94;

	private ActionButton button95;

	private ActionButton button96;

	private CaptionLabel label158;

	private ActionButton button97;

	private CaptionLabel label159;

	private ActionButton button98;

	private CaptionLabel label160;

	private ActionButton button99;

	private ActionButton button100;

	private TabSheet tabPage14;

	private ActionButton2 panel51;

	private ActionButton button101;

	private ActionButton button102;

	private ActionButton button103;

	private ActionButton button104;

	private CaptionLabel label161;

	private ActionButton button105;

	private ActionButton button106;

	private ActionButton button107;

	private ActionButton2 panel52;

	private CheckBox checkBox29;

	private RadioOption option41;

	private RadioOption option42;

	private RadioOption option43;

	private RadioOption option44;

	private ActionButton2 wdPanel;

	private ActionButton2 gdPanel;

	private ActionButton2 hdOptionsPanel;

	private ActionButton2 panel53;

	private ActionButton2 fdgPanel;

	private SearchInput frdBox;

	private ActionButton frdBrowseButton;

	private CaptionLabel label162;

	private ActionButton2 panel54;

	private SearchInput textBox91;

	private ActionButton button108;

	private CaptionLabel label163;

	private ActionButton2 panel55;

	private CaptionLabel label164;

	private SearchInput guDBox;

	private CaptionLabel label165;

	private SearchInput a7dBox;

	private ActionButton2 panel56;

	private RadioOption ubZeroOption;

	private RadioOption ubOneOption;

	private CaptionLabel label166;

	private TabSheet tabPage15;

	private ActionButton2 panel57;

	private CaptionLabel label167;

	private SearchInput textBox92;

	private CaptionLabel label168;

	private SearchInput textBox93;

	private CheckBox checkBox30;

	private CaptionLabel label169;

	private CaptionLabel label170;

	private SearchInput textBox94;

	private CheckBox checkBox31;

	private CheckBox checkBox32;

	private CaptionLabel label171;

	private SearchInput textBox95;

	private CaptionLabel label172;

	private SearchInput textBox96;

	private CaptionLabel label173;

	private CaptionLabel label174;

	private ActionButton2 ubPanel;

	private SearchInput fdiBox;

	private ActionButton button109;

	private CaptionLabel label175;

	private RadioOption option45;

	private CaptionLabel label176;

	private CaptionLabel label177;

	private CaptionLabel label178;

	private SearchInput bcdBox;

	private CheckBox checkBox33;

	private CheckBox checkBox34;

	private CheckBox checkBox35;

	private ActionButton button110;

	private ActionButton button111;

	private ActionButton2 panel58;

	private CaptionLabel label179;

	private SearchInput midBox;

	private CaptionLabel label180;

	private SearchInput pvaBox;

	private ActionButton2 panel59;

	private SearchInput networkPathBox;

	private ActionButton documentsBox;

	private CaptionLabel label181;

	private RadioOption option46;

	private CaptionLabel label182;

	private ActionButton2 ccPanel;

	private CaptionLabel label183;

	private SearchInput clcBox;

	private CaptionLabel label184;

	private SearchInput c1dBox;

	private RadioOption option47;

	private ActionButton2 panel60;

	private CheckBox checkBox36;

	private ActionButton2 panel61;

	private CheckBox checkBox37;

	private HintIcon icon65;

	private SearchInput textBox97;

	private ActionButton button112;

	private ActionButton button113;

	private HintIcon icon66;

	private SearchInput textBox98;

	private ActionButton button114;

	private HintIcon icon67;

	private ActionButton button115;

	private HintIcon icon68;

	private SearchInput textBox99;

	private ActionButton button116;

	private HintIcon icon69;

	private ActionButton button117;

	private HintIcon icon70;

	private SearchInput textBox100;

	private ActionButton button118;

	private HintIcon icon71;

	private ActionButton button119;

	private CaptionLabel label185;

	private CaptionLabel label186;

	private SearchInput textBox101;

	private CheckBox checkBox38;

	private CheckBox checkBox39;

	private ActionButton2 panel62;

	private CheckBox checkBox40;

	private CheckBox checkBox41;

	private CheckBox checkBox42;

	private CheckBox checkBox43;

	private CheckBox checkBox44;

	private CheckBox checkBox45;

	private CheckBox checkBox46;

	private CheckBox checkBox47;

	private CheckBox checkBox48;

	private CheckBox checkBox49;

	private ActionButton2 panel63;

	private SearchInput textBox102;

	private CaptionLabel label187;

	private SearchInput textBox103;

	private CaptionLabel label188;

	private SearchInput textBox104;

	private CaptionLabel label189;

	private CaptionLabel label190;

	private ActionButton2 fdgGroup;

	/// <summary>
	/// This field and secondarySaveButton are two separate buttons. They are declared in different
	/// groups.
	/// </summary>
	private ActionButton saveButton;

	private RadioOption fdgCheck;

	private RadioOption option48;

	private TabSheet tabPage16;

	private ActionButton2 panel64;

	private CaptionLabel label191;

	private CaptionLabel label192;

	private SearchInput textBox105;

	private CaptionLabel label193;

	private SearchInput textBox106;

	private CaptionLabel label194;

	private ActionButton2 panel65;

	private SummaryPanel summaryPanel;

	private ViewRefresher viewRefresher;

	private ActionButton button120;

	private ItemSelector navigator;

	private CaptionLabel label195;

	private ActionButton button121;

	private CaptionLabel label196;

	private CaptionLabel label197;

	private SearchInput textBox107;

	private CaptionLabel label198;

	private CaptionLabel label199;

	private AdvancedPanel advancedPanel;

	private ActionButton button122;

	private ActionButton2 panel66;

	private ActionButton2 panel67;

	private ActionButton button123;

	private ActionButton button124;

	private CaptionLabel label200;

	private CaptionLabel label201;

	private SearchInput textBox108;

	private CaptionLabel label202;

	private ActionButton2 panel68;

	private ActionButton secondarySaveButton;

	private ActionButton2 secondaryGroup;

	private CaptionLabel label203;

	private SearchInput xqbBox;

	private CaptionLabel label204;

	private SearchInput lvdBox;

	private RadioOption secondaryCheck;

	private RadioOption option49;

	private ActionButton2 panel69;

	private CaptionLabel label205;

	private SearchInput textBox109;

	private CaptionLabel label206;

	private CaptionLabel label207;

	private SearchInput textBox110;

	private CaptionLabel label208;

	private TabSheet tabPage17;

	private ActionButton2 panel70;

	private SearchInput textBox111;

	private CaptionLabel label209;

	private SearchInput textBox112;

	private CaptionLabel label210;

	private SearchInput textBox113;

	private CaptionLabel label211;

	private ActionButton button125;

	private CheckBox checkBox50;

	private CaptionLabel label212;

	private CheckBox checkBox51;

	private ActionButton button126;

	private TabStrip tabControl3;

	private TabSheet tabPage18;

	private TabSheet tabPage19;

	private TabSheet tabPage20;

	private TabSheet tabPage21;

	private ActionButton2 panel71;

	private ActionButton2 panel72;

	private RadioOption option50;

	private RadioOption option51;

	private RadioOption option52;

	private RadioOption option53;

	private RadioOption option54;

	private RadioOption option55;

	private ActionButton2 panel73;

	private ActionButton2 panel74;

	private ActionButton2 panel75;

	private ActionButton button127;

	private ActionButton button128;

	private ActionButton2 panel76;

	private ListEditor list4;

	private CaptionLabel label213;

	private ActionButton button129;

	private ActionButton button130;

	private CaptionLabel label214;

	private CheckBox checkBox52;

	private CheckBox checkBox53;

	private ListEditor list5;

	private ActionButton button131;

	private ActionButton button132;

	private ActionButton button133;

	private CheckBox checkBox54;

	private ActionButton2 panel77;

	private CheckBox checkBox55;

	private ActionButton2 panel78;

	private CaptionLabel label215;

	private ActionButton button134;

	private SearchInput textBox114;

	private CaptionLabel label216;

	private CheckBox checkBox56;

	private CaptionLabel label217;

	private CheckBox checkBox57;

	private CaptionLabel label218;

	private CheckBox checkBox58;

	private CheckBox checkBox59;

	private TabSheet tabPage22;

	private ActionButton button135;

	private CaptionLabel label219;

	private ActionButton button136;

	private ActionButton button137;

	private ActionButton button138;

	private ActionButton button139;

	private ActionButton button140;

	private ActionButton button141;

	private ActionButton button142;

	private CheckBox checkBox60;

	private CheckBox checkBox61;

	private CheckBox checkBox62;

	private CaptionLabel label220;

	private SearchInput textBox115;

	private CaptionLabel label221;

	private SearchInput textBox116;

	private CaptionLabel label222;

	private CaptionLabel label223;

	private SearchInput textBox117;

	private CaptionLabel label224;

	private CaptionLabel label225;

	private SearchInput textBox118;

	private CheckBox checkBox63;

	private ActionButton2 panel79;

	private CheckBox checkBox64;

	private CheckBox checkBox65;

	private ActionButton2 panel80;

	private CheckBox checkBox66;

	private CheckBox checkBox67;

	private ActionButton2 panel81;

	private ActionButton button143;

	private ActionButton button144;

	private ActionButton button145;

	private ActionButton2 panel82;

	private CaptionLabel label226;

	private CheckBox checkBox68;

	private ActionButton button146;

	private CaptionLabel label227;

	private ListEditor list6;

	private ActionButton button147;

	private ActionButton button148;

	private ListEditor list7;

	private CaptionLabel label228;

	private SearchInput textBox119;

	private CaptionLabel label229;

	private CaptionLabel label230;

	private TabSheet tabPage23;

	private ActionButton2 panel83;

	private CheckBox checkBox69;

	private ActionButton2 panel84;

	private CaptionLabel label231;

	private CaptionLabel label232;

	private CaptionLabel label233;

	private CaptionLabel label234;

	private CaptionLabel label235;

	private CaptionLabel label236;

	private CaptionLabel label237;

	private CaptionLabel label238;

	private CaptionLabel label239;

	private CaptionLabel label240;

	private CaptionLabel label241;

	private CaptionLabel label242;

	private ActionButton2 panel85;

	private ActionButton button149;

	private SearchInput textBox120;

	private CaptionLabel label243;

	private CaptionLabel label244;

	private SearchInput textBox121;

	private CaptionLabel label245;

	private CaptionLabel label246;

	private SearchInput textBox122;

	private CaptionLabel label247;

	private CaptionLabel label248;

	private SearchInput textBox123;

	private CaptionLabel label249;

	private CaptionLabel label250;

	private SearchInput textBox124;

	private CaptionLabel label251;

	private CaptionLabel label252;

	private SearchInput textBox125;

	private CaptionLabel label253;

	private CaptionLabel label254;

	private SearchInput textBox126;

	private CaptionLabel label255;

	private ActionButton button150;

	private CheckBox checkBox70;

	private ActionButton2 panel86;

	private ActionButton button151;

	private ActionButton button152;

	private SearchInput textBox127;

	private CaptionLabel label256;

	private CaptionLabel label257;

	private SearchInput textBox128;

	private CaptionLabel label258;

	private CaptionLabel label259;

	private SearchInput textBox129;

	private CaptionLabel label260;

	private CaptionLabel label261;

	private SearchInput textBox130;

	private CaptionLabel label262;

	private CaptionLabel label263;

	private SearchInput textBox131;

	private CaptionLabel label264;

	private CaptionLabel label265;

	private SearchInput textBox132;

	private CaptionLabel label266;

	private CaptionLabel label267;

	private SearchInput textBox133;

	private CaptionLabel label268;

	private CheckBox checkBox71;

	private ActionButton2 panel87;

	private ActionButton button153;

	private ActionButton button154;

	private SearchInput textBox134;

	private CaptionLabel label269;

	private CaptionLabel label270;

	private SearchInput textBox135;

	private CaptionLabel label271;

	private CaptionLabel label272;

	private SearchInput textBox136;

	private CaptionLabel label273;

	private CaptionLabel label274;

	private SearchInput textBox137;

	private CaptionLabel label275;

	private CaptionLabel label276;

	private SearchInput textBox138;

	private CaptionLabel label277;

	private CaptionLabel label278;

	private SearchInput textBox139;

	private CaptionLabel label279;

	private CaptionLabel label280;

	private SearchInput textBox140;

	private CaptionLabel label281;

	private CheckBox checkBox72;

	private CaptionLabel label282;

	private ActionButton2 panel88;

	private CaptionLabel label283;

	private HintIcon icon72;

	private ActionButton button155;

	private CheckBox checkBox73;

	private RadioOption option56;

	private CaptionLabel label284;

	private ActionButton2 panel89;

	private CheckBox checkBox74;

	private ActionButton2 panel90;

	private RadioOption option57;

	private RadioOption option58;

	private ActionButton2 panel91;

	private RadioOption option59;

	private RadioOption option60;

	private TabSheet tabPage24;

	private ActionButton2 panel92;

	private ActionButton2 panel93;

	private CaptionLabel label285;

	private SearchInput g4dBox;

	private CaptionLabel label286;

	private SearchInput lgbBox;

	private TabSheet tabPage25;

	private CaptionLabel label287;

	private SearchInput textBox141;

	private CaptionLabel label288;

	private CheckBox checkBox75;

	private ActionButton2 panel94;

	private ActionButton button156;

	private ActionButton2 panel95;

	private ActionButton button157;

	private CaptionLabel label289;

	private SearchInput textBox142;

	private ListEditor list8;

	private ActionButton2 panel96;

	private ActionButton button158;

	private ActionButton2 panel97;

	private ActionButton button159;

	private CaptionLabel label290;

	private SearchInput textBox143;

	private ListEditor list9;

	private ActionButton2 panel98;

	private ActionButton button160;

	private ActionButton2 panel99;

	private ActionButton button161;

	private SearchInput textBox144;

	private CaptionLabel label291;

	private CaptionLabel label292;

	private SearchInput textBox145;

	private ListEditor list10;

	private ActionButton2 panel100;

	private ActionButton button162;

	private SearchInput textBox146;

	private CaptionLabel label293;

	private CaptionLabel label294;

	private CheckBox checkBox76;

	private CheckBox checkBox77;

	private ActionButton button163;

	private ActionButton button164;

	private ActionButton2 panel101;

	private CheckBox checkBox78;

	private CheckBox checkBox79;

	private CheckBox checkBox80;

	private ActionButton2 panel102;

	private SearchInput textBox147;

	private CaptionLabel label295;

	private SearchInput textBox148;

	private CaptionLabel label296;

	private RadioOption option61;

	private RadioOption option62;

	private RadioOption option63;

	private ActionButton2 panel103;

	private RadioOption option64;

	private RadioOption option65;

	private ActionButton2 panel104;

	private SearchInput textBox149;

	private CaptionLabel label297;

	private SearchInput textBox150;

	private CaptionLabel label298;

	private SearchInput textBox151;

	private CaptionLabel label299;

	private HintIcon icon73;

	private ActionButton button165;

	private HintIcon icon74;

	private ActionButton button166;

	private ActionButton2 panel105;

	private SearchInput textBox152;

	private CaptionLabel label300;

	private CaptionLabel label301;

	private HintIcon icon75;

	private SearchInput textBox153;

	private ActionButton button167;

	private ActionButton2 panel106;

	private CheckBox checkBox81;

	private CaptionLabel label302;

	private SearchInput textBox154;

	private CaptionLabel label303;

	private CheckBox checkBox82;

	private CheckBox checkBox83;

	private CheckBox checkBox84;

	private CheckBox checkBox85;

	private CaptionLabel label304;

	private SearchInput textBox155;

	private CaptionLabel label305;

	private CaptionLabel label306;

	private CheckBox checkBox86;

	private ActionButton2 panel107;

	private ActionButton button168;

	private ActionButton button169;

	private ActionButton2 panel108;

	private ActionButton button170;

	private ActionButton2 panel109;

	private CaptionLabel label307;

	private SearchInput textBox156;

	private CaptionLabel label308;

	private ItemSelector selector4;

	private CaptionLabel label309;

	private SearchInput textBox157;

	private RadioOption option66;

	private RadioOption option67;

	private CaptionLabel label310;

	private SearchInput textBox158;

	private CaptionLabel label311;

	private ItemSelector selector5;

	private CaptionLabel label312;

	private CaptionLabel label313;

	private SearchInput textBox159;

	private CaptionLabel label314;

	private SearchInput textBox160;

	private SearchInput textBox161;

	private CaptionLabel label315;

	private SearchInput textBox162;

	private ActionButton button171;

	private ListEditor list11;

	private CaptionLabel label316;

	private CaptionLabel label317;

	private ListEditor list12;

	private CaptionLabel label318;

	private CaptionLabel label319;

	private HintIcon icon76;

	private TabSheet tabPage26;

	private ActionButton2 panel110;

	private SearchInput textBox163;

	private CaptionLabel label320;

	private RadioOption option68;

	private ActionButton2 panel111;

	private RadioOption option69;

	private RadioOption option70;

	private RadioOption option71;

	private TabSheet tabPage27;

	private ActionButton2 panel112;

	private CaptionLabel label321;

	private CaptionLabel label322;

	private ListEditor list13;

	private ActionButton button172;

	private ActionButton button173;

	private ListEditor list14;

	private CaptionLabel label323;

	private TabSheet tabPage28;

	private CheckBox fcwCheck;

	private ActionButton2 fcwGroup;

	private CaptionLabel listSource;

	private CaptionLabel label324;

	private ListEditor excludeList;

	private ActionButton addButton;

	private ActionButton removeButton;

	private ListEditor includeList;

	private CaptionLabel label325;

	private ActionButton2 panel113;

	private ActionButton2 panel114;

	private RadioOption option72;

	private RadioOption option73;

	private CaptionLabel label326;

	private CheckBox checkBox87;

	private RadioOption option74;

	private RadioOption option75;

	private CheckBox fybCheck;

	private RadioOption option76;

	private CaptionLabel label327;

	private CheckBox checkBox88;

	private RadioOption option77;

	private CheckBox checkBox89;

	private CaptionLabel label328;

	private RadioOption option78;

	private ActionButton2 panel115;

	private CaptionLabel label329;

	private CaptionLabel label330;

	private SearchInput gtcBox;

	private SearchInput cIaBox;

	private ActionButton button174;

	private CaptionLabel label331;

	private CheckBox fcxCheck;

	private CheckBox checkBox90;

	private RadioOption option79;

	private SearchInput textBox164;

	private CaptionLabel label332;

	private CaptionLabel label333;

	private RadioOption option80;

	private RadioOption option81;

	private ActionButton2 panel116;

	private RadioOption option82;

	private RadioOption option83;

	private CaptionLabel label334;

	private RadioOption option84;

	/// <summary>
	/// The constructor first binds the shared services, then logs start-up outside the designer.
	/// Next it builds the controls, and last it creates the view state. The view state needs Title
	/// and DesignMode, so it must come after the controls are built.
	/// </summary>
	public MainForm()
	{
		// Every shared service is captured here, before InitializeComponent. Handlers wired up by
		// the designer code can then reach them as soon as controls start raising events. Each
		// field is readonly, so the constructor is the only place it can be set.
		appSettings = AppSettings.Instance;
		saveQueue = CommandSender.Instance;
		peerSource = PeerSource.Instance;
		deviceSource = DeviceSource.Instance;
		profileRefresher = PollingWorker.Instance;
		pathRefresher = PathRefresher.Instance;
		odbcWorker = OdbcWorker.Instance;
		cccRefresher = CccRefresher.Instance;
		pageRefresher = PageRefresher.Instance;
		flagChannel = FlagChannel.Instance;
		statusPublisher = StatusPublisher.Instance;
		sessionHub = SessionHub.Instance;
		dialogs = DialogService.Instance;
		updateService = UpdateService.Instance;
		// DesignMode is checked here and read again when viewState is built. Both reads happen
		// inside this constructor, so they see the same site state.
		if (!DesignMode)
		{
			// The start-up message goes out only when DesignMode reads false at this point. A
			// design-time host building the form for the editor then skips the log.
			StartupLog.Write(Module1.Resolve<string>(470856130u));
		}
		// This builds every control field declared above. Until it returns, those fields are null
		// and must not be touched.
		InitializeComponent();
		// This runs after InitializeComponent so that Title holds whatever the designer code set,
		// not the inherited default. The third argument is true for any non-zero resolved value,
		// not just 1. viewState is readonly, so this single instance lasts for the whole life of
		// the form.
		viewState = new ActionRunner(DesignMode, Title, Module1.Resolve<int>(3893097262u) != 0);
	}
}
