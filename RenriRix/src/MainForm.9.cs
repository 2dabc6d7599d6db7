/*
 * Partial MainForm code that holds the control's shared service references, its view and source
 * state, and its large set of child controls, along with the constructor and the load handler that
 * wire them together. The constructor takes the shared instances of five services, sets the width
 * and timestamp defaults, runs InitializeComponent, and only after that creates Cache and
 * Presenter. HandleFormLoad does nothing in design mode. Otherwise it attaches InputValidators
 * handlers to the date, time and many other field groups, runs label, connection and view setup,
 * and subscribes to Context.Events and service events. It then seeds the date and time boxes,
 * refreshes the summary and table, and finally starts refreshing and clicks settingsControl. Both
 * methods log exceptions through Log.Error instead of letting them escape.
 */
using System;
using System.Windows.Forms;

internal partial class MainForm : ThemedUserControl
{
    private ClientSession Broker2;
    /// <summary>
    /// Shared SummaryPanel instance taken in the constructor. HandleFormLoad subscribes
    /// HandleBrokerUpdated to its Updated event and HandleConnectionChanged to its
    /// ConnectionChanged event. Because the field is readonly and assigned in the constructor, it
    /// is already set when the load handler runs.
    /// </summary>
    private readonly SummaryPanel Broker;
    /// <summary>
    /// Shared CatalogService instance; being readonly, it stays fixed for the life of this control
    /// once the constructor assigns it.
    /// </summary>
    private readonly CatalogService Catalog;
    /// <summary>
    /// Shared ItemStore instance; during load its ItemAdded, ItemRemoved and Cleared events are
    /// routed to HandleItemAdded, HandleItemRemoved and HandleItemsCleared.
    /// </summary>
    private readonly ItemStore DataSource;
    /// <summary>
    /// Shared ProgressService instance whose Reset event is routed to ClearDisplay during load.
    /// </summary>
    private readonly ProgressService ProgressNotifier;
    /// <summary>
    /// Shared DialogService instance, assigned in the constructor and held under the name Store.
    /// </summary>
    private readonly DialogService Store;
    /// <summary>
    /// Not readonly, unlike the service fields. The constructor creates a new ViewOptions here only
    /// after InitializeComponent has either run or failed.
    /// </summary>
    private ViewOptions Cache;
    /// <summary>
    /// Readonly helper built as the constructor's very last step from DesignMode, Caption and a
    /// flag, so that constructor line is its only assignment.
    /// </summary>
    private readonly ControlStateHelper Presenter;
    /// <summary>
    /// Not set in the constructor, so it starts at 0.
    /// </summary>
    private int selectedView;
    /// <summary>
    /// Starts at DateTime.MinValue, which is earlier than any real timestamp, so any comparison
    /// with an actual refresh time treats it as older.
    /// </summary>
    private DateTime LastRefreshTime;
    private int refreshCount;
    private string lastFilter;
    /// <summary>
    /// The constructor sets the width range to 10.0 for this field and 50.0 for MaximumWidth.
    /// currentWidth is not assigned there, so it starts at the double default of 0.0.
    /// </summary>
    private double MinimumWidth;
    private double MaximumWidth;
    private double currentWidth;
    /// <summary>
    /// zoomFactor and refreshInterval are left unset by the constructor, so both start at 0.0 until
    /// other code assigns them.
    /// </summary>
    private double zoomFactor;
    private double refreshInterval;
    /// <summary>
    /// Also starts at DateTime.MinValue; it is set alongside LastRefreshTime in the constructor.
    /// </summary>
    private DateTime LastSavedTime;
    /// <summary>
    /// The source fields form two pairs, current and last. Each pair is a ReportSource together
    /// with a ReportHelpers.ItemRow kind.
    /// </summary>
    private ReportSource currentSource;
    private ReportHelpers.ItemRow currentSourceKind;
    private ReportSource lastSource;
    private ReportHelpers.ItemRow lastSourceKind;
    private bool IsBusy;
    /// <summary>
    /// Stays at its default of false unless HandleFormLoad completes every step before it without
    /// an exception. At that point it is set from a Module1.qv value compared with zero, not simply
    /// to true.
    /// </summary>
    private bool IsInitialized;
    private ListSelector selector1;
    private ViewMode viewMode;
    private System.ComponentModel.IContainer components;
    private ListSelector selector2;
    private ContentContainer container1;
    private TableLayoutPanel MainLayout;
    private ListSelector selector3;
    private ContentContainer container2;
    private TableLayoutPanel FooterLayout;
    private ListSelector selector4;
    private ListSelector selector5;
    private ListSelector selector6;
    private ListSelector selector7;
    private ListSelector selector8;
    private ListSelector selector9;
    private ListSelector selector10;
    private ListSelector selector11;
    private ListSelector selector12;
    private ListSelector selector13;
    private ListSelector selector14;
    private ListSelector selector15;
    private ListSelector selector16;
    private ListSelector selector17;
    private ListSelector selector18;
    private ListSelector selector19;
    private ListSelector selector20;
    private ListSelector selector21;
    private ListSelector selector22;
    private ListSelector selector23;
    private ListSelector selector24;
    private ContentContainer container3;
    private ListSelector selector25;
    /// <summary>
    /// Gets ValidateDate during load and is seeded with today's date from the same source as
    /// StartDateBox.
    /// </summary>
    private FieldGroup EndDateBox;
    private ActionButton button1;
    private ActionButton button2;
    /// <summary>
    /// Gets ValidateTime during load and is seeded from DateTime.Now, like StartTimeBox.
    /// </summary>
    private FieldGroup EndTimeBox;
    private TableLayoutPanel FilterLayout;
    private ContentContainer container4;
    private ListSelector selector26;
    private ContentContainer container5;
    private ListSelector selector27;
    private ContentContainer container6;
    private ActionButton button3;
    private ActionButton button4;
    private ActionButton button5;
    private ActionButton button6;
    private ContentContainer container7;
    private ActionButton button7;
    private ActionButton button8;
    private FieldGroup fieldGroup1;
    private ComboSelector primaryLegend;
    private ActionButton button9;
    private ComboSelector secondaryLegend;
    private ActionButton button10;
    private FieldGroup fieldGroup2;
    private ActionButton button11;
    private ActionButton button12;
    private FieldGroup fieldGroup3;
    private ActionButton button13;
    private ActionButton button14;
    private ContentContainer contentPanel;
    private ListSelector footerControl;
    private ListSelector headerControl;
    private ContentContainer bottomPanel;
    private ActionButton button15;
    private FieldGroup fieldGroup4;
    private ActionButton button16;
    private LayoutBox layoutBox1;
    private FieldGroup fieldGroup5;
    private ActionButton button17;
    private ActionButton button18;
    private FieldGroup fieldGroup6;
    private ActionButton button19;
    private ActionButton button20;
    private LayoutBox middlePanel;
    private ContentContainer container8;
    private ComboSelector rowLabelsA;
    private ActionButton button21;
    private FieldGroup fieldGroup7;
    private ActionButton button22;
    private ActionButton button23;
    private FieldGroup fieldGroup8;
    private ActionButton button24;
    private ActionButton button25;
    private ComboSelector rowLabelsB;
    private ActionButton button26;
    private ComboSelector rowLabelsC;
    private ActionButton button27;
    private ComboSelector rowLabelsD;
    private ActionButton button28;
    private ComboSelector rowLabelsE;
    private ActionButton button29;
    private ComboSelector rowLabelsF;
    private ActionButton button30;
    private ComboSelector rowLabelsG;
    private ActionButton button31;
    private ListSelector selector28;
    private ComboSelector combo1;
    private ContentContainer container9;
    private ActionButton button32;
    private ActionButton button33;
    private FieldGroup fieldGroup9;
    private ListSelector selector29;
    private ComboSelector combo2;
    private ContentContainer container10;
    private ListSelector selector30;
    private FieldGroup fieldGroup10;
    private ActionButton button34;
    private ActionButton button35;
    private FieldGroup fieldGroup11;
    private ActionButton button36;
    private ActionButton button37;
    private ActionButton button38;
    private ActionButton button39;
    private FieldGroup fieldGroup12;
    private ListSelector selector31;
    private ComboSelector combo3;
    private ContentContainer container11;
    private ListSelector selector32;
    private FieldGroup fieldGroup13;
    private ActionButton button40;
    private ActionButton button41;
    private FieldGroup fieldGroup14;
    private ActionButton button42;
    private ActionButton button43;
    private FieldGroup fieldGroup15;
    private ActionButton button44;
    private ActionButton button45;
    private ListSelector selector33;
    private ComboSelector combo4;
    private ContentContainer container12;
    private ListSelector selector34;
    private FieldGroup fieldGroup16;
    private ActionButton button46;
    private ComboSelector rowLabelsH;
    private ActionButton button47;
    private ActionButton button48;
    private FieldGroup fieldGroup17;
    private ActionButton button49;
    private ActionButton button50;
    private FieldGroup fieldGroup18;
    private ActionButton button51;
    private ActionButton button52;
    private ListSelector selector35;
    private ListSelector selector36;
    private ListSelector statusLabel;
    /// <summary>
    /// HandleFormLoad calls this control's PerformClick as its final step, after StartRefresh.
    /// </summary>
    private ListSelector settingsControl;
    private ListSelector selector37;
    private ListSelector selector38;
    private ActionButton button53;
    private ContentContainer container13;
    private ListSelector actionBar;
    private ListSelector selector39;
    private ListSelector selector40;
    private ListSelector selector41;
    private ContentContainer container14;
    private TableLayoutPanel HeaderLayout;
    private FieldGroup fieldGroup19;
    private ActionButton button54;
    private ActionButton button55;
    private ActionButton button56;
    private FieldGroup fieldGroup20;
    private ActionButton button57;
    private ActionButton button58;
    private ActionButton button59;
    private ActionButton button60;
    private ActionButton button61;
    private LayoutBox layoutBox2;
    private LayoutBox layoutBox3;
    private ActionButton button62;
    private HostPanel hostPanel1;
    private BannerPanel banner1;
    private ContentContainer container15;
    private ContentContainer container16;
    private FieldGroup fieldGroup21;
    private ActionButton button63;
    private ActionButton button64;
    private FieldGroup fieldGroup22;
    private ActionButton button65;
    private ActionButton button66;
    private FieldGroup fieldGroup23;
    private ActionButton button67;
    private ActionButton button68;
    private ActionButton button69;
    private FieldGroup fieldGroup24;
    private ActionButton button70;
    private ActionButton button71;
    private ActionButton button72;
    private FieldGroup fieldGroup25;
    private FieldGroup fieldGroup26;
    private ActionButton button73;
    private ActionButton button74;
    private ComboSelector combo5;
    private ContentContainer container17;
    private ComboSelector sourceLabels;
    private ActionButton button75;
    private FieldGroup fieldGroup27;
    private ActionButton button76;
    private ActionButton button77;
    private ActionButton button78;
    private ActionButton button79;
    private FieldGroup fieldGroup28;
    private FieldGroup fieldGroup29;
    private ActionButton button80;
    private ActionButton button81;
    private ContentContainer container18;
    private ActionButton button82;
    private ActionButton button83;
    private FieldGroup fieldGroup30;
    private ContentContainer container19;
    private FieldGroup fieldGroup31;
    private ActionButton button84;
    private ActionButton button85;
    private FieldGroup fieldGroup32;
    private ActionButton button86;
    private ActionButton button87;
    private FieldGroup fieldGroup33;
    private ActionButton button88;
    private ActionButton button89;
    private ComboSelector mainLabels;
    private ActionButton button90;
    private ContentContainer container20;
    private ListSelector selector42;
    private ComboSelector detailLabels;
    private ActionButton button91;
    private ComboSelector footerLabels;
    private ActionButton button92;
    private ComboSelector hintLabels;
    private ActionButton button93;
    private ComboSelector noteLabels;
    private ActionButton button94;
    private ComboSelector summaryLabels;
    private ActionButton button95;
    private ComboSelector tableLabels;
    private ActionButton button96;
    private FieldGroup fieldGroup34;
    private ActionButton button97;
    private ActionButton button98;
    private FieldGroup fieldGroup35;
    private ActionButton button99;
    private ActionButton button100;
    private ListSelector selector43;
    private ComboSelector combo6;
    private ContentContainer container21;
    private ToggleOption toggle1;
    private ContentContainer container22;
    private ListSelector selector44;
    private ActionButton button101;
    private ComboSelector combo7;
    private ContentContainer container23;
    private ListSelector selector45;
    private ComboSelector headerLabels;
    private ActionButton button102;
    private FieldGroup fieldGroup36;
    private ActionButton button103;
    private ActionButton button104;
    private FieldGroup fieldGroup37;
    private ActionButton button105;
    private ActionButton button106;
    private FieldGroup fieldGroup38;
    private ActionButton button107;
    private FieldGroup fieldGroup39;
    private ActionButton button108;
    private ContentContainer container24;
    private ActionButton button109;
    private ActionButton button110;
    private FieldGroup fieldGroup40;
    private ActionButton button111;
    private ActionButton button112;
    private FieldGroup fieldGroup41;
    private ToggleOption toggle2;
    private ContentContainer container25;
    private ActionButton button113;
    private ActionButton button114;
    private ToggleOption toggle3;
    private FieldGroup fieldGroup42;
    private ActionButton button115;
    private ActionButton button116;
    private ComboSelector legendLabels;
    private ActionButton button117;
    private ActionButton button118;
    private ContentContainer container26;
    private ContentContainer container27;
    private ListSelector selector46;
    private ToggleOption toggle4;
    private ToggleOption toggle5;
    private ToggleOption toggle6;
    private ToggleOption toggle7;
    private ContentContainer container28;
    private ToggleOption toggle8;
    private ToggleOption toggle9;
    private ContentContainer container29;
    private ToggleOption toggle10;
    private ToggleOption toggle11;
    private ListSelector selector47;
    private ListSelector selector48;
    private ContentContainer container30;
    private ContentContainer container31;
    private ContentContainer container32;
    private FieldGroup fieldGroup43;
    private ActionButton button119;
    private ActionButton button120;
    private FieldGroup fieldGroup44;
    private ActionButton button121;
    private ActionButton button122;
    private ContentContainer container33;
    private LayoutBox layoutBox4;
    private ComboSelector captionLabels;
    private ActionButton button123;
    private ContentContainer container34;
    private FieldGroup fieldGroup45;
    private ActionButton button124;
    private ActionButton button125;
    private FieldGroup fieldGroup46;
    private FieldGroup fieldGroup47;
    private ActionButton button126;
    private ActionButton button127;
    private ActionButton button128;
    private ActionButton button129;
    private ListSelector selector49;
    private ContentContainer container35;
    private FieldGroup fieldGroup48;
    private ActionButton button130;
    private ActionButton button131;
    private ActionButton button132;
    private FieldGroup fieldGroup49;
    private FieldGroup fieldGroup50;
    private ActionButton button133;
    private ActionButton button134;
    private ActionButton button135;
    private FieldGroup fieldGroup51;
    private FieldGroup fieldGroup52;
    private ActionButton button136;
    private ActionButton button137;
    private ActionButton button138;
    private ActionButton button139;
    private FieldGroup fieldGroup53;
    private ActionButton button140;
    private ActionButton button141;
    private ComboSelector combo8;
    private ContentContainer container36;
    private ListSelector selector50;
    private ActionButton button142;
    private ActionButton button143;
    private FieldGroup fieldGroup54;
    private ActionButton button144;
    private ActionButton button145;
    private FieldGroup fieldGroup55;
    private FieldGroup fieldGroup56;
    private FieldGroup fieldGroup57;
    private ActionButton button146;
    private ActionButton button147;
    private ActionButton button148;
    private ActionButton button149;
    private ActionButton button150;
    private FieldGroup fieldGroup58;
    private ActionButton button151;
    private ActionButton button152;
    private ListSelector selector51;
    private ComboSelector combo9;
    private ContentContainer container37;
    private ListSelector selector52;
    private ComboSelector errorLabels;
    private ActionButton button153;
    private FieldGroup fieldGroup59;
    private ActionButton button154;
    private FieldGroup fieldGroup60;
    private ActionButton button155;
    private ActionButton button156;
    private ActionButton button157;
    private ActionButton button158;
    private FieldGroup fieldGroup61;
    private ContentContainer container38;
    private ActionButton button159;
    private LayoutBox layoutBox5;
    private ActionButton button160;
    private ActionButton button161;
    private ActionButton button162;
    private ActionButton button163;
    private ActionButton button164;
    private ListSelector selector53;
    private ListSelector selector54;
    private ListSelector selector55;
    private ListSelector selector56;
    private ListSelector selector57;
    private ListSelector selector58;
    private ListSelector selector59;
    private ListSelector selector60;
    private ListSelector selector61;
    private ListSelector selector62;
    private ListSelector selector63;
    private ListSelector selector64;
    private ContentContainer container39;
    private ListSelector selector65;
    private ContentContainer container40;
    private LayoutBox layoutBox6;
    private ActionButton button165;
    private ActionButton button166;
    private FieldGroup fieldGroup62;
    private ListSelector selector66;
    private ListSelector selector67;
    private ListSelector selector68;
    private ListSelector selector69;
    private ListSelector selector70;
    private ContentContainer container41;
    private TileView tile1;
    private ListSelector selector71;
    private ActionButton button167;
    private FieldGroup exportGroup;
    private ActionButton exportItem;
    private ActionButton filterItem;
    private ComboSelector warningLabels;
    private FieldGroup filterGroup;
    private ActionButton sortItem;
    private ActionButton searchItem;
    private ActionButton printItem;
    private ActionButton chartItem;
    private FieldGroup sortGroup;
    private ActionButton button168;
    private FieldGroup searchGroup;
    private ActionButton mapItem;
    private ActionButton tableItem;
    private ActionButton button169;
    private ActionButton button170;
    private FieldGroup fieldGroup63;
    private FieldGroup fieldGroup64;
    private ActionButton button171;
    private ActionButton button172;
    private ListSelector selector72;
    private TileView tile2;
    private ListSelector selector73;
    private ActionButton button173;
    private FieldGroup printGroup;
    private ActionButton linkItem;
    private ActionButton noteItem;
    private ComboSelector infoLabels;
    private FieldGroup chartGroup;
    private ActionButton labelItem;
    private ActionButton summaryItem;
    private ActionButton detailItem;
    private ActionButton infoItem;
    private FieldGroup mapGroup;
    private ActionButton button174;
    private FieldGroup tableGroup;
    private ActionButton warningItem;
    private ActionButton statusItem;
    private ActionButton button175;
    private ActionButton button176;
    private FieldGroup fieldGroup65;
    private FieldGroup fieldGroup66;
    private ActionButton button177;
    private ActionButton button178;
    private ListSelector selector74;
    private ContentContainer container42;
    private FieldGroup fieldGroup67;
    private ActionButton button179;
    private ActionButton button180;
    private ActionButton button181;
    private ActionButton button182;
    private FieldGroup fieldGroup68;
    private ActionButton button183;
    private ActionButton button184;
    private FieldGroup fieldGroup69;
    private ActionButton button185;
    private ActionButton button186;
    private FieldGroup fieldGroup70;
    private ActionButton button187;
    private ActionButton button188;
    private ActionButton button189;
    private ActionButton button190;
    private FieldGroup fieldGroup71;
    private FieldGroup fieldGroup72;
    private ActionButton button191;
    private ActionButton button192;
    private ListSelector selector75;
    /// <summary>
    /// During load, primaryRowWriter and secondaryRowWriter each get VisibleRows from a separate
    /// Module1.qv key; tertiaryRowWriter gets no value there.
    /// </summary>
    private ComboSelector primaryRowWriter;
    private ComboSelector secondaryRowWriter;
    private ListSelector selector76;
    private ComboSelector tertiaryRowWriter;
    private HostPanel hostPanel2;
    private HostPanel hostPanel3;
    private ActionButton button193;
    private ListSelector selector77;
    private ContentContainer container43;
    private ListSelector selector78;
    private FieldGroup fieldGroup73;
    private ActionButton button194;
    private ActionButton button195;
    private FieldGroup fieldGroup74;
    private ActionButton button196;
    private ActionButton button197;
    private BadgeControl badge1;
    private ListSelector selector79;
    private ListSelector selector80;
    private ListSelector selector81;
    private ListSelector selector82;
    /// <summary>
    /// Start date and time boxes. They get the same validators and the same kinds of seed values as
    /// EndDateBox and EndTimeBox.
    /// </summary>
    private FieldGroup StartDateBox;
    private FieldGroup StartTimeBox;
    private ActionButton button198;
    private ActionButton button199;
    private ListSelector selector83;
    private ActionButton button200;
    private ActionButton button201;
    private ContentContainer container44;
    private ListSelector selector84;
    private ListSelector selector85;
    private ListSelector selector86;
    private ActionButton button202;
    private ActionButton button203;
    private ActionButton button204;
    private ActionButton button205;

    /// <summary>
    /// Assigns every readonly service reference and default before InitializeComponent, so they
    /// already hold values while that call runs. Cache and Presenter come after it. Presenter is
    /// built last, from DesignMode and Caption.
    /// </summary>
    public MainForm()
    {
        // Set default values first
        Broker = SummaryPanel.Instance;
        Catalog = CatalogService.Instance;
        DataSource = ItemStore.Instance;
        ProgressNotifier = ProgressService.Instance;
        Store = DialogService.Instance;
        // DateTime.MinValue serves as an "older than any real time" starting value for both
        // timestamps.
        LastRefreshTime = DateTime.MinValue;
        // Width range defaults: 10.0 as the lower bound and 50.0 as the upper bound.
        MinimumWidth = 10.0;
        MaximumWidth = 50.0;
        LastSavedTime = DateTime.MinValue;

        // The startup trace entry is written only outside design mode, with the string obtained
        // from Module1.qw for this key.
        if (!DesignMode)
        {
            StartupTrace.Write(Module1.qw<string>(2599819367u));
        }

        // If InitializeComponent throws, the exception is logged and swallowed. The constructor
        // does not fail, and Cache and Presenter are still assigned after it.
        try
        {
            // Runs after the defaults above, so those fields already hold their values during this
            // call.
            InitializeComponent();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.qw<string>(3506642239u));
        }

        // Each MainForm instance gets its own fresh ViewOptions, created after designer setup.
        Cache = new ViewOptions();
        // The third argument is true only when the Module1.qr value for this key is nonzero.
        // HandleFormLoad repeats the same key and test for the time-format flag.
        Presenter = new ControlStateHelper(DesignMode, Caption, Module1.qr<int>(2026749159u) != 0);
    }

    /// <summary>
    /// Load handler that finishes setup after construction. The steps run in a fixed order:
    /// validators first, then labels, connection and views, then event subscriptions. As a result,
    /// none of the subscribed handlers are attached while PopulateLabels, InitializeConnection and
    /// InitializeViews run. Field values, refreshes and button state follow, and StartRefresh and
    /// the settingsControl click come last, after IsInitialized is set.
    /// </summary>
    private void HandleFormLoad(object b, EventArgs c)
    {
        // In the designer this returns at once, so no validators, subscriptions, service calls or
        // refreshes are set up.
        if (DesignMode)
        {
            return;
        }
        // Every setup step shares this one try block, so if any step throws, the error is logged
        // and all later steps are skipped. For example, an exception from InitializeConnection
        // leaves all Context.Events and service subscriptions unattached and IsInitialized false.
        try
        {
            // Each field group gets one InputValidators handler matched to its input kind: date,
            // time, integer, decimal, percent, code, list, required or optional. Because += adds a
            // handler rather than replacing one, each run of this method adds another copy of
            // every validator.
            StartDateBox.Validating += InputValidators.ValidateDate;
            StartTimeBox.Validating += InputValidators.ValidateTime;
            fieldGroup36.Validating += InputValidators.ValidateInteger;
            fieldGroup40.Validating += InputValidators.ValidateDecimal;
            fieldGroup41.Validating += InputValidators.ValidateRequired;
            fieldGroup37.Validating += InputValidators.ValidateInteger;
            fieldGroup39.Validating += InputValidators.ValidateOptional;
            fieldGroup38.Validating += InputValidators.ValidateInteger;
            fieldGroup6.Validating += InputValidators.ValidateInteger;
            // fieldGroup5 is the only field group here given ValidateCode.
            fieldGroup5.Validating += InputValidators.ValidateCode;
            fieldGroup4.Validating += InputValidators.ValidateRequired;
            fieldGroup74.Validating += InputValidators.ValidateRequired;
            fieldGroup11.Validating += InputValidators.ValidateRequired;
            fieldGroup3.Validating += InputValidators.ValidateRequired;
            fieldGroup12.Validating += InputValidators.ValidateDecimal;
            fieldGroup1.Validating += InputValidators.ValidateDecimal;
            fieldGroup20.Validating += InputValidators.ValidateDecimal;
            fieldGroup2.Validating += InputValidators.ValidateRequired;
            fieldGroup10.Validating += InputValidators.ValidateOptional;
            fieldGroup8.Validating += InputValidators.ValidateOptional;
            fieldGroup7.Validating += InputValidators.ValidateRequired;
            fieldGroup17.Validating += InputValidators.ValidateOptional;
            fieldGroup16.Validating += InputValidators.ValidateOptional;
            fieldGroup15.Validating += InputValidators.ValidateRequired;
            fieldGroup14.Validating += InputValidators.ValidateOptional;
            fieldGroup13.Validating += InputValidators.ValidateOptional;
            fieldGroup71.Validating += InputValidators.ValidateDecimal;
            fieldGroup72.Validating += InputValidators.ValidateRequired;
            fieldGroup70.Validating += InputValidators.ValidateRequired;
            fieldGroup68.Validating += InputValidators.ValidateOptional;
            fieldGroup65.Validating += InputValidators.ValidateDecimal;
            fieldGroup66.Validating += InputValidators.ValidateRequired;
            tableGroup.Validating += InputValidators.ValidateRequired;
            printGroup.Validating += InputValidators.ValidateOptional;
            mapGroup.Validating += InputValidators.ValidateOptional;
            fieldGroup63.Validating += InputValidators.ValidateDecimal;
            fieldGroup64.Validating += InputValidators.ValidateRequired;
            searchGroup.Validating += InputValidators.ValidateRequired;
            exportGroup.Validating += InputValidators.ValidateOptional;
            sortGroup.Validating += InputValidators.ValidateOptional;
            fieldGroup53.Validating += InputValidators.ValidateOptional;
            fieldGroup51.Validating += InputValidators.ValidateOptional;
            // ValidatePercent is used for exactly three groups here: fieldGroup49, fieldGroup48
            // and fieldGroup46.
            fieldGroup49.Validating += InputValidators.ValidatePercent;
            fieldGroup48.Validating += InputValidators.ValidatePercent;
            fieldGroup45.Validating += InputValidators.ValidateOptional;
            fieldGroup46.Validating += InputValidators.ValidatePercent;
            fieldGroup47.Validating += InputValidators.ValidateRequired;
            fieldGroup54.Validating += InputValidators.ValidateOptional;
            fieldGroup55.Validating += InputValidators.ValidateDecimal;
            fieldGroup57.Validating += InputValidators.ValidateRequired;
            // fieldGroup61 is the only field group here given ValidateList.
            fieldGroup61.Validating += InputValidators.ValidateList;
            fieldGroup56.Validating += InputValidators.ValidateRequired;
            fieldGroup58.Validating += InputValidators.ValidateDecimal;
            fieldGroup59.Validating += InputValidators.ValidateOptional;
            fieldGroup60.Validating += InputValidators.ValidateOptional;
            fieldGroup43.Validating += InputValidators.ValidateRequired;
            fieldGroup44.Validating += InputValidators.ValidateDecimal;
            fieldGroup26.Validating += InputValidators.ValidateRequired;
            fieldGroup23.Validating += InputValidators.ValidateRequired;
            fieldGroup25.Validating += InputValidators.ValidateDecimal;
            fieldGroup24.Validating += InputValidators.ValidateDecimal;
            fieldGroup22.Validating += InputValidators.ValidateOptional;
            fieldGroup21.Validating += InputValidators.ValidateOptional;
            fieldGroup32.Validating += InputValidators.ValidateOptional;
            fieldGroup31.Validating += InputValidators.ValidateOptional;
            fieldGroup29.Validating += InputValidators.ValidateRequired;
            fieldGroup28.Validating += InputValidators.ValidateDecimal;
            fieldGroup27.Validating += InputValidators.ValidateOptional;
            fieldGroup35.Validating += InputValidators.ValidateOptional;
            fieldGroup34.Validating += InputValidators.ValidateOptional;
            // The end boxes get the same date and time validators as StartDateBox and
            // StartTimeBox.
            EndDateBox.Validating += InputValidators.ValidateDate;
            EndTimeBox.Validating += InputValidators.ValidateTime;
            fieldGroup62.Validating += InputValidators.ValidateOptional;
            // These three setup calls run in this order, before any of the event subscriptions
            // below exist.
            PopulateLabels();
            InitializeConnection();
            InitializeViews();
            // Context.Events handlers are attached only after the views are initialized. Events
            // raised before this point are not delivered to these handlers.
            Context.Events.Refreshed += HandleRefresh;
            Context.Events.Changed += RaiseChanged;
            Context.Events.ConnectionModeChanged += ApplyConnectionMode;
            Context.Events.StartupRequested += ShowStartup;
            Context.Events.SourceSelected += SetSource;
            Context.Events.SettingsLoaded += LoadSettings;
            Context.Events.LayoutRestored += RestoreLayout;
            // Service events are routed to their handlers: SummaryPanel updates and connection
            // changes, ItemStore add, remove and clear notifications, and ProgressService reset.
            Broker.Updated += HandleBrokerUpdated;
            Broker.ConnectionChanged += HandleConnectionChanged;
            DataSource.ItemAdded += HandleItemAdded;
            DataSource.ItemRemoved += HandleItemRemoved;
            DataSource.Cleared += HandleItemsCleared;
            ProgressNotifier.Reset += ClearDisplay;
            // The primary and secondary row writers take their visible row counts from two
            // distinct Module1.qv keys. tertiaryRowWriter is not changed here.
            primaryRowWriter.VisibleRows = Module1.qv<int>(3874436195u);
            secondaryRowWriter.VisibleRows = Module1.qv<int>(3881764219u);

            // The start and end boxes are seeded from the same sources, so the initial range
            // normally begins and ends at the same moment. DateTime.Today and DateTime.Now are
            // read anew on each line, though, so the values can differ if the clock moves between
            // calls. Date formatting uses a flag from Module1.ra and time formatting a flag from
            // Module1.qr, each true when its value is nonzero.
            StartDateBox.Text = FormatHelpers.FormatDate(System.DateTime.Today, Module1.ra<int>(4032136850u) != 0);
            StartTimeBox.Text = FormatHelpers.FormatTime(System.DateTime.Now, Module1.qr<int>(2026749159u) != 0);
            EndDateBox.Text = FormatHelpers.FormatDate(System.DateTime.Today, Module1.ra<int>(4032136850u) != 0);
            EndTimeBox.Text = FormatHelpers.FormatTime(System.DateTime.Now, Module1.qr<int>(2026749159u) != 0);
            // The display refreshes run after the subscriptions and field values are in place, and
            // UpdateButtons runs after both of them.
            RefreshSummary();
            RefreshTable();
            UpdateButtons();
            // Set only here, after every earlier step has succeeded, and before StartRefresh and
            // the settingsControl click, so code reached from those two calls can read it.
            IsInitialized = (Module1.qv<int>(2772169934u) != 0);

            // Refreshing starts only after the initial summary, table and button state are in
            // place.
            StartRefresh();

            // Final step: settingsControl.PerformClick is called once every other part of load has
            // completed.
            settingsControl.PerformClick();
        }
        catch (Exception ex2)
        {
            // Logged with a message from Module1.qv rather than rethrown. The exception therefore
            // does not leave the load handler, and only the steps completed before the failure
            // take effect.
            Log.Error(ex2, Module1.qv<string>(601851412u));
        }
    }
}
