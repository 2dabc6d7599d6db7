/*
 * Sets up a large editor form and, when it loads outside design mode, prepares it for use in a
 * fixed order. Loading attaches a validator to each listed text box, fills the selectors, and
 * applies units, theme and control state. It then subscribes to application state, data feed,
 * project and event notifications, seeds the date and time boxes, loads settings and records,
 * updates buttons and layout, and finally clicks the apply button. The constructor runs designer
 * setup inside a try block, so a failure there is logged and construction still creates the
 * Project and the ActionRunner. The service objects are read from their Instance properties in
 * field initialisers, before either method body runs.
 */
using System;
using System.Windows.Forms;

internal partial class RecordEditorForm : ThemedControl
{
    /// <summary>
    /// Read once from DataFeed.Instance while the form is being created. The load handler
    /// subscribes to its DataReceived and BridgeChanged notifications, so data and bridge changes
    /// reach OnDataReceived and OnBridgeChanged from then on.
    /// </summary>
    private readonly DataFeed dataFeed = DataFeed.Instance;
    /// <summary>
    /// Captured from UnitSettings.Instance at construction. Because the field is readonly, it keeps
    /// pointing at whatever object Instance returned then, even if Instance later returns something
    /// else.
    /// </summary>
    private readonly UnitSettings unitSettings = UnitSettings.Instance;
    /// <summary>
    /// Named controller, but it holds the ProjectStore instance. Load attaches OnProjectLoaded,
    /// OnProjectSaved and OnProjectChanged to its three project notifications.
    /// </summary>
    private readonly ProjectStore controller = ProjectStore.Instance;
    /// <summary>
    /// Holds Events.Instance. Its Updated notification is routed to OnEventsUpdated during load.
    /// </summary>
    private readonly Events events = Events.Instance;
    /// <summary>
    /// Named dispatcher, but it holds DialogService.Instance, captured at construction like the
    /// other readonly service fields.
    /// </summary>
    private readonly DialogService dispatcher = DialogService.Instance;
    /// <summary>
    /// Neither readonly nor set by the constructor or the load handler, so it stays null until
    /// something assigns it. Code that reads it must allow for null.
    /// </summary>
    private DeviceBridge deviceBridge;
    /// <summary>
    /// Null while the field initialisers and InitializeComponent run. The constructor assigns a new
    /// Project only after designer setup, and does so even when that setup threw.
    /// </summary>
    private Project project;
    /// <summary>
    /// Readonly, so it can be assigned only in the constructor. It is built there after
    /// InitializeComponent, from the design-mode flag, the form's Title and a boolean.
    /// </summary>
    private readonly ActionRunner actionRunner;
    private int lastIndex;
    /// <summary>
    /// Starts at DateTime.MinValue, which compares earlier than every other DateTime. Any real
    /// timestamp written here therefore counts as later than the initial value.
    /// </summary>
    private DateTime lastUpdate = DateTime.MinValue;
    private int retryCount;
    /// <summary>
    /// Starts null, not empty, until a value is stored.
    /// </summary>
    private string lastFilter;
    /// <summary>
    /// The initial value is whatever Module1.pe&lt;double&gt; returns for this fixed numeric
    /// argument. The field is not readonly, so it can be replaced after construction.
    /// </summary>
    private double lowerLimit = Module1.pe<double>(2990231320u);
    /// <summary>
    /// Initialised the same way from Module1.pn&lt;double&gt; with its own fixed argument. It is
    /// also writable after construction.
    /// </summary>
    private double upperLimit = Module1.pn<double>(3388595390u);
    /// <summary>
    /// currentValue, previousValue and targetValue all start at 0.0 until assigned.
    /// </summary>
    private double currentValue;
    private double previousValue;
    private double targetValue;
    /// <summary>
    /// Starts at DateTimeOffset.MinValue, so any real DateTimeOffset compares later than this
    /// starting value.
    /// </summary>
    private DateTimeOffset lastChange = DateTimeOffset.MinValue;
    /// <summary>
    /// Two Endpoint fields (endpoint and session) and two AccessToken fields (token and
    /// accessToken) are declared here. All four start null, and none is set by the constructor or
    /// the load handler.
    /// </summary>
    private Endpoint endpoint;
    private AccessToken token;
    private Endpoint session;
    private AccessToken accessToken;
    /// <summary>
    /// isLoading, isDirty and useDefaultLayout start false. Of these, only useDefaultLayout is
    /// assigned during load, just before ApplyLayout runs.
    /// </summary>
    private bool isLoading;
    private bool isDirty;
    private bool useDefaultLayout;
    private ActionButton button1;
    /// <summary>
    /// As an enum field with no initialiser, it starts at the PageMode value whose underlying
    /// number is zero.
    /// </summary>
    private PageMode pageMode;
    /// <summary>
    /// Typed as System.ComponentModel.IContainer. It stays null unless designer setup assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private ActionButton button2;
    private ActionButton2 toolButton1;
    /// <summary>
    /// One of four TableLayoutPanel fields (primary, secondary, tertiary and quaternary) used for
    /// grid placement of the controls.
    /// </summary>
    private TableLayoutPanel tableLayoutPanelPrimary;
    private ActionButton button3;
    private ActionButton2 toolButton2;
    private TableLayoutPanel tableLayoutPanelSecondary;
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
    private ActionButton2 toolButton3;
    private ActionButton button25;
    /// <summary>
    /// Receives today's date in formatted form during load. Its Validating event runs
    /// ValidationHandlers.ValidateDate.
    /// </summary>
    private SearchInput endDateBox;
    private CaptionLabel label1;
    private CaptionLabel label2;
    /// <summary>
    /// Seeded with the current time at load and validated with ValidationHandlers.ValidateTime,
    /// mirroring the start time box.
    /// </summary>
    private SearchInput endTimeBox;
    private TableLayoutPanel tableLayoutPanelTertiary;
    private ActionButton2 toolButton4;
    private ActionButton button26;
    private ActionButton2 toolButton5;
    private ActionButton button27;
    private ActionButton2 toolButton6;
    private CaptionLabel label3;
    private CaptionLabel label4;
    private CaptionLabel label5;
    private CaptionLabel label6;
    private ActionButton2 toolButton7;
    private CaptionLabel label7;
    private CaptionLabel label8;
    /// <summary>
    /// lowerBox and upperBox both get ValidateRequired during load. The lowerLimit and upperLimit
    /// fields are separate doubles; no shown code links them to these boxes.
    /// </summary>
    private SearchInput lowerBox;
    private ItemSelector statusIndex;
    private CaptionLabel label9;
    private ItemSelector typeIndex;
    private CaptionLabel label10;
    /// <summary>
    /// Validated as an integer on load. roundedAmountBox, by contrast, is validated as a decimal.
    /// </summary>
    private SearchInput amountBox;
    private CaptionLabel amountToggle;
    private CaptionLabel unitToggle;
    private SearchInput endBox;
    private CaptionLabel label11;
    private CaptionLabel label12;
    private ActionButton2 toolButton8;
    private ActionButton button28;
    private ActionButton button29;
    private ActionButton2 toolButton9;
    private CaptionLabel label13;
    private SearchInput inputBox1;
    private CaptionLabel label14;
    private CheckBox checkBox1;
    private SearchInput inputBox2;
    private CaptionLabel label15;
    private CaptionLabel label16;
    private SearchInput inputBox3;
    private CaptionLabel label17;
    private CaptionLabel label18;
    private CheckBox checkBox2;
    private ActionButton2 editButton;
    private ItemSelector kindIndex;
    private CaptionLabel label19;
    private SearchInput totalBox;
    private CaptionLabel label20;
    private CaptionLabel label21;
    private SearchInput weightBox;
    private CaptionLabel label22;
    private CaptionLabel label23;
    private ItemSelector shapeIndex;
    private CaptionLabel label24;
    private ItemSelector modeIndex;
    private CaptionLabel label25;
    private ItemSelector levelIndex;
    private CaptionLabel label26;
    private ItemSelector phaseIndex;
    private CaptionLabel label27;
    private ItemSelector colorIndex;
    private CaptionLabel label28;
    private ItemSelector groupIndex;
    private CaptionLabel label29;
    private ActionButton button30;
    private ItemSelector itemChoice;
    private ActionButton2 toolButton10;
    private CaptionLabel label30;
    private CaptionLabel label31;
    private SearchInput inputBox4;
    private ActionButton addAction;
    /// <summary>
    /// An ItemSelector field that neither the constructor nor the load handler touches.
    /// </summary>
    private ItemSelector recordSelector;
    private ActionButton2 clearButton;
    private ActionButton deleteAction;
    private SearchInput roundedAmountBox;
    private CaptionLabel roundToggle;
    private CaptionLabel tagToggle;
    private SearchInput startBox;
    private CaptionLabel label32;
    private CaptionLabel label33;
    private CaptionLabel label34;
    private CaptionLabel label35;
    private SearchInput nameBox;
    private ActionButton button31;
    private ItemSelector selector1;
    private ActionButton2 toolButton11;
    private ActionButton button32;
    private SearchInput inputBox5;
    private CaptionLabel label36;
    private CaptionLabel label37;
    private SearchInput inputBox6;
    private CaptionLabel label38;
    private CaptionLabel label39;
    private SearchInput inputBox7;
    private CaptionLabel label40;
    private CaptionLabel label41;
    private ActionButton button33;
    private ItemSelector selector2;
    private ActionButton2 toolButton12;
    private ActionButton button34;
    private SearchInput inputBox8;
    private CaptionLabel label42;
    private ItemSelector selector3;
    private CaptionLabel label43;
    private CaptionLabel label44;
    private SearchInput inputBox9;
    private CaptionLabel label45;
    private CaptionLabel label46;
    private SearchInput inputBox10;
    private CaptionLabel label47;
    private CaptionLabel label48;
    private ActionButton button35;
    private ActionButton button36;
    private ActionButton button37;
    /// <summary>
    /// Clicked programmatically as the very last step of a successful load. Whatever its click
    /// handling does runs once, after settings, records, buttons and layout are in place.
    /// </summary>
    private ActionButton applyButton;
    private ActionButton button38;
    private ActionButton refreshAction;
    private CaptionLabel label49;
    private ActionButton2 toolButton13;
    private ActionButton button39;
    private ActionButton button40;
    private ActionButton button41;
    private ActionButton button42;
    private ActionButton2 toolButton14;
    private TableLayoutPanel tableLayoutPanelQuaternary;
    private SearchInput inputBox11;
    private CaptionLabel label50;
    private CaptionLabel label51;
    private CaptionLabel label52;
    private SearchInput upperBox;
    private CaptionLabel label53;
    private CaptionLabel label54;
    private CaptionLabel label55;
    private CaptionLabel label56;
    private CaptionLabel label57;
    private CheckBox flagCheck;
    private CheckBox activeCheck;
    private CaptionLabel label58;
    private ContainerPanel containerPanel1;
    /// <summary>
    /// infoPanel and the three ContainerPanel fields are plain control references that the shown
    /// methods do not use directly.
    /// </summary>
    private InfoPanel infoPanel;
    private ActionButton2 toolButton15;
    private ActionButton2 toolButton16;
    private SearchInput inputBox12;
    private CaptionLabel label59;
    private CaptionLabel label60;
    private SearchInput inputBox13;
    private CaptionLabel label61;
    private CaptionLabel label62;
    private SearchInput inputBox14;
    private CaptionLabel label63;
    private CaptionLabel label64;
    private CaptionLabel label65;
    private SearchInput inputBox15;
    private CaptionLabel label66;
    private CaptionLabel label67;
    private CaptionLabel label68;
    private SearchInput inputBox16;
    private SearchInput inputBox17;
    private CaptionLabel label69;
    private CaptionLabel label70;
    private ItemSelector selector4;
    private ActionButton2 toolButton17;
    private ItemSelector selector5;
    private CaptionLabel label71;
    private SearchInput inputBox18;
    private CaptionLabel label72;
    private CaptionLabel label73;
    private CaptionLabel label74;
    private CaptionLabel label75;
    private SearchInput inputBox19;
    private SearchInput inputBox20;
    private CaptionLabel label76;
    private CaptionLabel label77;
    private ActionButton2 toolButton18;
    private CaptionLabel label78;
    private CaptionLabel label79;
    private SearchInput inputBox21;
    private ActionButton2 toolButton19;
    private SearchInput inputBox22;
    private CaptionLabel label80;
    private CaptionLabel label81;
    private SearchInput inputBox23;
    private CaptionLabel label82;
    private CaptionLabel label83;
    private SearchInput inputBox24;
    private CaptionLabel label84;
    private CaptionLabel label85;
    private ItemSelector selector6;
    private CaptionLabel label86;
    private ActionButton2 toolButton20;
    private ActionButton button43;
    private ItemSelector selector7;
    private CaptionLabel label87;
    private ItemSelector selector8;
    private CaptionLabel label88;
    private ItemSelector selector9;
    private CaptionLabel label89;
    private ItemSelector selector10;
    private CaptionLabel label90;
    private ItemSelector selector11;
    private CaptionLabel label91;
    private ItemSelector selector12;
    private CaptionLabel label92;
    private SearchInput inputBox25;
    private CaptionLabel label93;
    private CaptionLabel label94;
    private SearchInput inputBox26;
    private CaptionLabel label95;
    private CaptionLabel label96;
    private ActionButton button44;
    private ItemSelector selector13;
    private ActionButton2 toolButton21;
    private RadioOption radioOption1;
    private ActionButton2 toolButton22;
    private ActionButton button45;
    private CaptionLabel label97;
    private ItemSelector selector14;
    private ActionButton2 toolButton23;
    private ActionButton button46;
    private ItemSelector selector15;
    private CaptionLabel label98;
    private SearchInput inputBox27;
    private CaptionLabel label99;
    private CaptionLabel label100;
    private SearchInput inputBox28;
    private CaptionLabel label101;
    private CaptionLabel label102;
    private SearchInput inputBox29;
    private CaptionLabel label103;
    private SearchInput inputBox30;
    private CaptionLabel label104;
    private ActionButton2 toolButton24;
    private CaptionLabel label105;
    private CaptionLabel label106;
    private SearchInput inputBox31;
    private CaptionLabel label107;
    private CaptionLabel label108;
    private SearchInput inputBox32;
    private RadioOption radioOption2;
    private ActionButton2 toolButton25;
    private CaptionLabel label109;
    private CaptionLabel label110;
    private RadioOption radioOption3;
    private SearchInput inputBox33;
    private CaptionLabel label111;
    private CaptionLabel label112;
    private ItemSelector selector16;
    private CaptionLabel label113;
    private CaptionLabel label114;
    private ActionButton2 toolButton26;
    private ActionButton2 toolButton27;
    private ActionButton button47;
    private RadioOption radioOption4;
    private RadioOption radioOption5;
    private RadioOption radioOption6;
    private RadioOption radioOption7;
    private ActionButton2 toolButton28;
    private RadioOption radioOption8;
    private RadioOption radioOption9;
    private ActionButton2 toolButton29;
    private RadioOption radioOption10;
    private RadioOption radioOption11;
    private ActionButton button48;
    private ActionButton button49;
    private ActionButton2 toolButton30;
    private ActionButton2 toolButton31;
    private ActionButton2 toolButton32;
    private SearchInput inputBox34;
    private CaptionLabel label115;
    private CaptionLabel label116;
    private SearchInput inputBox35;
    private CaptionLabel label117;
    private CaptionLabel label118;
    private ActionButton2 toolButton33;
    private CheckBox checkBox3;
    private ItemSelector selector17;
    private CaptionLabel label119;
    private ActionButton2 toolButton34;
    private SearchInput inputBox36;
    private CaptionLabel label120;
    private CaptionLabel label121;
    private SearchInput inputBox37;
    private SearchInput inputBox38;
    private CaptionLabel label122;
    private CaptionLabel label123;
    private CaptionLabel label124;
    private CaptionLabel label125;
    private ActionButton button50;
    private ActionButton2 toolButton35;
    private SearchInput inputBox39;
    private CaptionLabel label126;
    private CaptionLabel label127;
    private CaptionLabel label128;
    private SearchInput inputBox40;
    private SearchInput inputBox41;
    private CaptionLabel label129;
    private CaptionLabel label130;
    private CaptionLabel label131;
    private SearchInput inputBox42;
    private SearchInput inputBox43;
    private CaptionLabel label132;
    private CaptionLabel label133;
    private CaptionLabel label134;
    private CaptionLabel label135;
    private SearchInput inputBox44;
    private CaptionLabel label136;
    private CaptionLabel label137;
    private ItemSelector selector18;
    private ActionButton2 toolButton36;
    private ActionButton button51;
    private CaptionLabel label138;
    private CaptionLabel label139;
    private SearchInput inputBox45;
    private CaptionLabel label140;
    private CaptionLabel label141;
    private SearchInput inputBox46;
    private SearchInput inputBox47;
    private SearchInput inputBox48;
    private CaptionLabel label142;
    private CaptionLabel label143;
    private CaptionLabel label144;
    private CaptionLabel label145;
    private CaptionLabel label146;
    private SearchInput inputBox49;
    private CaptionLabel label147;
    private CaptionLabel label148;
    private ActionButton button52;
    private ItemSelector selector19;
    private ActionButton2 toolButton37;
    private ActionButton button53;
    private ItemSelector selector20;
    private CaptionLabel label149;
    private SearchInput inputBox50;
    private CaptionLabel label150;
    private SearchInput inputBox51;
    private CaptionLabel label151;
    private CaptionLabel label152;
    private CaptionLabel label153;
    private CaptionLabel label154;
    private SearchInput inputBox52;
    private ActionButton2 toolButton38;
    private CaptionLabel label155;
    private CheckBox checkBox4;
    private CaptionLabel label156;
    private CaptionLabel label157;
    private CaptionLabel label158;
    private CaptionLabel label159;
    private CaptionLabel label160;
    private ActionButton button54;
    private ActionButton button55;
    private ActionButton button56;
    private ActionButton button57;
    private ActionButton button58;
    private ActionButton button59;
    private ActionButton button60;
    private ActionButton button61;
    private ActionButton button62;
    private ActionButton button63;
    private ActionButton button64;
    private ActionButton button65;
    private ActionButton2 toolButton39;
    private ActionButton button66;
    private ActionButton2 toolButton40;
    private CheckBox checkBox5;
    private CaptionLabel label161;
    private CaptionLabel label162;
    private SearchInput inputBox53;
    private ActionButton button67;
    private ActionButton button68;
    private ActionButton button69;
    private ActionButton button70;
    private ActionButton button71;
    private ActionButton2 toolButton41;
    private DropButton dropButton1;
    /// <summary>
    /// Despite its name, this is an ActionButton, like connectionState below.
    /// </summary>
    private ActionButton requestState;
    private CaptionLabel label163;
    private SearchInput deltaBox;
    private CaptionLabel label164;
    private CaptionLabel label165;
    private ItemSelector valueTypeIndex;
    /// <summary>
    /// No Validating handler is attached to this box during load, unlike deltaBox and resultBox
    /// nearby.
    /// </summary>
    private SearchInput rateBox;
    private CaptionLabel label166;
    private CaptionLabel label167;
    private CaptionLabel label168;
    private CaptionLabel label169;
    private SearchInput resultBox;
    private CaptionLabel label170;
    private SearchInput endInputBox;
    private CaptionLabel label171;
    private CaptionLabel label172;
    private CaptionLabel label173;
    private CaptionLabel label174;
    private SearchInput nameInputBox;
    private SearchInput startInputBox;
    private CaptionLabel label175;
    private CaptionLabel label176;
    private ActionButton connectionState;
    private DropButton dropButton2;
    private ActionButton button72;
    private CaptionLabel label177;
    private SearchInput inputBox54;
    private CaptionLabel label178;
    private CaptionLabel label179;
    private ItemSelector selector21;
    private SearchInput inputBox55;
    private CaptionLabel label180;
    private CaptionLabel label181;
    private CaptionLabel label182;
    private CaptionLabel label183;
    private SearchInput inputBox56;
    private CaptionLabel label184;
    private SearchInput inputBox57;
    private CaptionLabel label185;
    private CaptionLabel label186;
    private CaptionLabel label187;
    private CaptionLabel label188;
    private SearchInput inputBox58;
    private SearchInput inputBox59;
    private CaptionLabel label189;
    private CaptionLabel label190;
    private ActionButton button73;
    private ActionButton2 toolButton42;
    private SearchInput inputBox60;
    private CaptionLabel label191;
    private CaptionLabel label192;
    private CaptionLabel label193;
    private CaptionLabel label194;
    private SearchInput inputBox61;
    private CaptionLabel label195;
    private CaptionLabel label196;
    private SearchInput inputBox62;
    private CaptionLabel label197;
    private CaptionLabel label198;
    private SearchInput inputBox63;
    private CaptionLabel label199;
    private CaptionLabel label200;
    private CaptionLabel label201;
    private CaptionLabel label202;
    private SearchInput inputBox64;
    private SearchInput inputBox65;
    private CaptionLabel label203;
    private CaptionLabel label204;
    private ActionButton button74;
    private ItemSelector selector22;
    /// <summary>
    /// An ItemSelector whose VisibleRows is set during load from Module1.pf&lt;int&gt;. selector22
    /// gets its own count from Module1.pk&lt;int&gt;.
    /// </summary>
    private ItemSelector selectedRow;
    private ActionButton button75;
    private ItemSelector selector23;
    private ContainerPanel containerPanel2;
    private ContainerPanel containerPanel3;
    private CaptionLabel label205;
    private ActionButton button76;
    private ActionButton2 toolButton43;
    private ActionButton button77;
    private SearchInput inputBox66;
    private CaptionLabel label206;
    private CaptionLabel label207;
    private SearchInput inputBox67;
    private CaptionLabel label208;
    private CaptionLabel label209;
    /// <summary>
    /// The form's HeaderBar control reference.
    /// </summary>
    private HeaderBar headerBar;
    private ActionButton button78;
    private ActionButton button79;
    private ActionButton button80;
    private ActionButton button81;
    /// <summary>
    /// startDateBox and startTimeBox are seeded with today's date and the current time on load.
    /// They are validated with ValidateDate and ValidateTime, like the end boxes.
    /// </summary>
    private SearchInput startDateBox;
    private SearchInput startTimeBox;
    private CaptionLabel label210;
    private CaptionLabel label211;
    private ActionButton button82;
    private CaptionLabel label212;
    private CaptionLabel label213;
    private ActionButton2 toolButton44;
    private ActionButton button83;
    private ActionButton button84;
    private ActionButton button85;
    private CaptionLabel label214;
    private CaptionLabel label215;
    private CaptionLabel label216;
    private CaptionLabel label217;

    /// <summary>
    /// Constructs the form: it records a load trace mark, builds the designer controls, creates an
    /// empty Project and builds the ActionRunner.
    /// </summary>
    public RecordEditorForm()
    {
        // LoadTrace.Mark is called only when DesignMode is false at this point in construction.
        if (!this.DesignMode)
        {
            LoadTrace.Mark(Module1.pe<string>(4065309340u));
        }
        // Designer setup is guarded so that an exception does not abort construction. After a
        // failure, any control fields not yet assigned stay null; a later access in the load
        // handler then throws, which that handler catches and logs, so its remaining steps are
        // skipped.
        try
        {
            this.InitializeComponent();
        }
        catch (Exception exception)
        {
            // The failure is logged and not rethrown. Execution continues to the Project and
            // ActionRunner assignments below.
            Log.Error(exception, Module1.pe<string>(2942096148u));
        }
        // Runs after designer setup whether or not it succeeded, so project is never null once the
        // constructor returns.
        this.project = new Project();
        // ActionRunner receives three values: the current DesignMode value, this form's Title, and
        // a flag that is true when Module1.pj<int> returns anything other than zero. This must
        // stay in the constructor because the field is readonly.
        this.actionRunner = new ActionRunner(this.DesignMode, this.Title, Module1.pj<int>(2365775144u) != 0);
    }

    /// <summary>
    /// Performs all run-time setup in one guarded sequence. The order matters: selectors are filled
    /// and defaults are written before LoadSettings, so any values LoadSettings puts into those
    /// controls replace the defaults rather than being overwritten by them. The apply click comes
    /// only after records, buttons and layout are ready.
    /// </summary>
    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        // Nothing runs in design mode, so the designer never attaches handlers, subscribes to
        // notifications or loads settings.
        if (!this.DesignMode)
        {
            // A single try block covers every step. If one statement throws, every later step is
            // skipped, including subscriptions, defaults, settings and the apply click, and the
            // exception is logged instead.
            try
            {
                // Validating handlers are attached per box, by the kind of text each box accepts:
                // date, time, heading, required, integer, decimal, frequency, coordinate or code.
                // Each is a CancelEventHandler, so the handler can set Cancel to keep focus in the
                // box when its check fails. Boxes not listed here, such as rateBox, inputBox4,
                // inputBox10 and inputBox66, get no validator from this method.
                this.startDateBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDate);
                this.startTimeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateTime);
                // inputBox27, inputBox28, inputBox29 and inputBox3 share ValidateHeading.
                this.inputBox27.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateHeading);
                this.inputBox31.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox32.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox28.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateHeading);
                this.inputBox30.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox29.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateHeading);
                this.inputBox3.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateHeading);
                // inputBox2 is the only box checked with ValidateFrequency.
                this.inputBox2.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateFrequency);
                this.inputBox1.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox67.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.startBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.endBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.nameBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.lowerBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.upperBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.amountBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.roundedAmountBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.weightBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.totalBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox9.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox8.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox7.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox6.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox5.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox64.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox65.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox63.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox61.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox58.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox59.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox57.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox54.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox56.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.nameInputBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.startInputBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.endInputBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.deltaBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.resultBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox44.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox42.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                // inputBox40, inputBox39 and inputBox37 are the boxes that use ValidateCoordinate.
                this.inputBox40.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateCoordinate);
                this.inputBox39.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateCoordinate);
                this.inputBox36.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox37.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateCoordinate);
                this.inputBox38.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox45.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox46.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox48.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                // inputBox52 is the only box checked with ValidateCode.
                this.inputBox52.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateCode);
                this.inputBox47.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox49.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox50.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox51.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox34.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox35.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox17.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox14.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox16.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox15.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox13.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox12.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox23.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox22.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox20.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
                this.inputBox19.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateRequired);
                this.inputBox18.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox26.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                this.inputBox25.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                // Setting Text in code, as done below, does not raise Validating, because that
                // event fires when focus moves. The seeded date and time values are therefore not
                // checked until the user leaves these boxes.
                this.endDateBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDate);
                this.endTimeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateTime);
                this.inputBox53.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
                // Selector contents are filled before any later step that might pick an item in
                // them.
                this.FillSelectors();
                // Units, theme and control state are applied in this order, right after the
                // selectors are filled and before any notification is subscribed.
                this.ApplyUnits();
                this.ApplyTheme();
                this.UpdateControls();
                // StateStore events are subscribed through the type name rather than an instance.
                // Each handler is attached with +=, so if this method ran again the handlers would
                // be added a second time.
                StateStore.Connected += new Action(this.OnConnected);
                StateStore.Disconnected += new Action(this.OnDisconnected);
                StateStore.SessionStarted += new Action(this.OnSessionStarted);
                StateStore.SessionEnded += new Action(this.OnSessionEnded);
                StateStore.SettingsChanged += new Action(this.OnSettingsChanged);
                // ValueChanged is the one StateStore event here that uses a custom delegate type
                // instead of a plain Action.
                StateStore.ValueChanged += new StateDelegates.ValueChangedHandler(this.OnValueChanged);
                StateStore.LayoutChanged += new Action(this.OnLayoutChanged);
                StateStore.ThemeChanged += new Action(this.OnThemeChanged);
                // From this point, feed data and bridge changes reach this form through
                // OnDataReceived and OnBridgeChanged.
                this.dataFeed.DataReceived += new DataFeed.DataReceivedHandler(this.OnDataReceived);
                this.dataFeed.BridgeChanged += new DeviceBridge.BridgeChangedHandler(this.OnBridgeChanged);
                // Project load, save and change notifications from the store are routed to the
                // three OnProject handlers.
                this.controller.ProjectLoaded += new ProjectStore.ProjectLoadedHandler(this.OnProjectLoaded);
                this.controller.ProjectSaved += new ProjectStore.ProjectSavedHandler(this.OnProjectSaved);
                this.controller.ProjectChanged += new ProjectStore.ProjectChangedHandler(this.OnProjectChanged);
                this.events.Updated += new Action(this.OnEventsUpdated);
                // The two selectors' visible row counts come from separate integer values returned
                // by Module1.pk<int> and Module1.pf<int>.
                this.selector22.VisibleRows = Module1.pk<int>(3572935318u);
                this.selectedRow.VisibleRows = Module1.pf<int>(3990812482u);
                // Dates use DateTime.Today, so the time part is midnight. The boolean passed to
                // the formatter is true when the returned integer is non-zero. The start date's
                // flag comes from Module1.pn<int>, while the other three boxes share one
                // Module1.pe<int> call argument.
                this.startDateBox.Text = DateTextFormatter.FormatDate(DateTime.Today, Module1.pn<int>(3417675651u) != 0);
                // Each time box reads DateTime.Now separately, so the start and end times are
                // taken moments apart and can differ if a minute boundary passes between the two
                // calls.
                this.startTimeBox.Text = DateTextFormatter.FormatTime(DateTime.Now, Module1.pe<int>(3704882161u) != 0);
                this.endDateBox.Text = DateTextFormatter.FormatDate(DateTime.Today, Module1.pe<int>(3704882161u) != 0);
                this.endTimeBox.Text = DateTextFormatter.FormatTime(DateTime.Now, Module1.pe<int>(3704882161u) != 0);
                // Settings are loaded after the selectors are filled and the date and time
                // defaults are written.
                this.LoadSettings();
                // Records are refreshed and buttons updated only after settings are loaded.
                this.RefreshRecords();
                this.UpdateButtons();
                // The flag is true when Module1.pk<int> returns a non-zero value. It is set
                // immediately before ApplyLayout, which follows it.
                this.useDefaultLayout = Module1.pk<int>(2247724904u) != 0;
                this.ApplyLayout();
                // The programmatic click is the final step, so it runs against a fully prepared
                // form. If any earlier step throws, the click is skipped.
                this.applyButton.PerformClick();
            }
            catch (Exception exception)
            {
                // Any exception from the steps above ends setup at the failing statement and is
                // logged here, not rethrown. The form can then be shown with only part of its
                // setup done.
                Log.Error(exception, Module1.pk<string>(4091944727u));
            }
        }
    }
}
