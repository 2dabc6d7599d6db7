/*
 * A themed editor control with dozens of text boxes, list controls and buttons. The constructor
 * captures service objects through static Instance members, seeds timing and ratio fields, runs
 * InitializeComponent inside a try block, and then creates the ParseResult and
 * WindowButtonPainter. WireValidation has the signature of an EventArgs handler and does the
 * runtime wiring in one pass. It attaches a Validating handler to each input box and runs four
 * setup helpers. It then subscribes to events on AppContext2.AppHub and three service objects,
 * seeds list selections and date texts, refreshes dependent views and raises a click on
 * applyButton. Design mode skips the splash message and all of that wiring.
 */
using System;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{
    private ServiceClient connection;
    /// <summary>
    /// Each readonly service reference is assigned once in the constructor from the type's static
    /// Instance member and cannot be replaced later; WireValidation subscribes to events on
    /// alarmNotifier.
    /// </summary>
    private readonly RenriRix.MetarController alarmNotifier;
    private readonly TimeCalculator cacheStore;
    /// <summary>
    /// WireValidation subscribes to three events on navigator and to Changed on sessionContext.
    /// </summary>
    private readonly MetarUpdater navigator;
    private readonly FlightPlanController sessionContext;
    private readonly ControlDialogRegistry dialogService;
    /// <summary>
    /// Not readonly, unlike the service fields; the constructor gives it a new ParseResult after
    /// InitializeComponent, whether or not that call threw.
    /// </summary>
    private ParseResult document;
    /// <summary>
    /// Readonly and built as the last constructor step, so its inputs reflect the state after
    /// InitializeComponent.
    /// </summary>
    private readonly WindowButtonPainter ChangeTracker;
    private int retryCount;
    /// <summary>
    /// Starts at DateTime.MinValue, so any real timestamp compares later than it.
    /// </summary>
    private DateTime lastRefreshTime;
    private int pageOffset;
    private string pendingText;
    /// <summary>
    /// Along with scaleRatio, seeded in the constructor from generic Module1 accessors rather than
    /// from literals.
    /// </summary>
    private double baseRatio;
    private double scaleRatio;
    private double currentLevel;
    private double currentTime;
    private double lastLevel;
    /// <summary>
    /// Starts at DateTimeOffset.MinValue, the earliest representable offset time, so any actual
    /// date compares later.
    /// </summary>
    private DateTimeOffset anchorDate;
    private Facility selection;
    private GeoHelper.LocationInfo snapshot;
    private Facility lastFilterOptions;
    private GeoHelper.LocationInfo lastDisplayOptions;
    /// <summary>
    /// Unlike hasPendingChanges, which WireValidation sets, none of these three flags is assigned
    /// in the constructor or WireValidation, so they keep the default false until set elsewhere.
    /// </summary>
    private bool isRefreshing;
    private bool suppressEvents;
    private bool hasPendingChanges;
    private ThemedButton selectedControl;
    private ActionKind activeMode;

    /// <summary>
    /// Runs whenever the control is created, including by a designer host, so design-time work is
    /// limited to the splash check, the guarded InitializeComponent call and creating document and
    /// ChangeTracker.
    /// </summary>
    public ScheduleEditorForm()
    {
        // Readonly fields can only be assigned here; each comes from the static Instance member of
        // its type before any other initialization step.
        alarmNotifier = RenriRix.MetarController.Instance;
        cacheStore = TimeCalculator.Instance;
        navigator = MetarUpdater.Instance;
        sessionContext = FlightPlanController.Instance;
        dialogService = ControlDialogRegistry.Instance;
        lastRefreshTime = DateTime.MinValue;
        // The type argument of each Module1 accessor fixes the result type, here double for both
        // ratios; the uint argument selects the value.
        baseRatio = Module1.xa<double>(2449472508u);
        scaleRatio = Module1.wr<double>(82619536u);
        // Set before InitializeComponent, so any code running during component setup already sees
        // MinValue here instead of default(DateTimeOffset).
        anchorDate = DateTimeOffset.MinValue;

        // The splash message is shown only when DesignMode is false, keeping it out of the
        // designer surface.
        if (!DesignMode)
            SplashForm.ShowMessage(Module1.ws<string>(2271953788u));

        // A failing InitializeComponent is logged and swallowed, so construction still reaches the
        // two assignments below and the control is created.
        try
        {
            InitializeComponent();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(2361568844u));
        }

        // document is replaced rather than reused, so each editor instance starts with its own
        // empty ParseResult.
        document = new ParseResult();
        // The third argument converts an int to a bool by comparing with zero: a value of 0 gives
        // false, and 1 or any other nonzero value gives true.
        ChangeTracker = new WindowButtonPainter(DesignMode, Caption, Module1.ws<int>(458507554u) != 0);
    }

    /// <summary>
    /// Does all runtime wiring for the control in one call; every += below adds a handler, so each
    /// additional call attaches another copy and validators and event handlers then run once per
    /// attachment.
    /// </summary>
    private void WireValidation(object b, EventArgs i)
    {
        // Returning early in design mode leaves every box without validators and subscribes to no
        // events.
        if (DesignMode) return;

        // One try covers the whole sequence: an exception at any step skips all later steps, while
        // handlers already attached stay attached, and the error is logged below.
        try
        {
            // Date boxes come in two pairs: rangeStartBox and startDateBox use ValidateDate, while
            // endDateBox and endDateInput use ValidateTrimmedDate; both pairs also get initial
            // texts further down.
            rangeStartBox.Validating += InputValidators.ValidateDate;
            endDateBox.Validating += InputValidators.ValidateTrimmedDate;
            // ValidatePositiveInt is attached to four boxes: amountBox, weightBox, hoursBox and
            // countInput.
            amountBox.Validating += InputValidators.ValidatePositiveInt;
            // ValidateIntMinimum, ValidateIntBelowLimit and plain ValidateInt are spread across
            // the rest of the boxes; which one a box gets is decided only by these lines.
            costBox.Validating += InputValidators.ValidateIntMinimum;
            rateBox.Validating += InputValidators.ValidateIntBelowLimit;
            weightBox.Validating += InputValidators.ValidatePositiveInt;
            minutesBox.Validating += InputValidators.ValidateInt;
            hoursBox.Validating += InputValidators.ValidatePositiveInt;
            countInput.Validating += InputValidators.ValidatePositiveInt;
            // rateInput is the only box with ValidatePositiveDouble, so it is the one field here
            // that accepts a non-integer value.
            rateInput.Validating += InputValidators.ValidatePositiveDouble;
            maxInput.Validating += InputValidators.ValidateIntBelowLimit;
            countBox.Validating += InputValidators.ValidateIntBelowLimit;
            amountBox2.Validating += InputValidators.ValidateIntBelowLimit;
            costBox2.Validating += InputValidators.ValidateIntBelowLimit;
            quantityBox.Validating += InputValidators.ValidateIntMinimum;
            minBox.Validating += InputValidators.ValidateIntMinimum;
            maxBox.Validating += InputValidators.ValidateIntMinimum;
            weightBox2.Validating += InputValidators.ValidateIntBelowLimit;
            stepBox.Validating += InputValidators.ValidateInt;
            recordCostBox.Validating += InputValidators.ValidateInt;
            endBox.Validating += InputValidators.ValidateIntBelowLimit;
            entryAmountBox.Validating += InputValidators.ValidateInt;
            entryTotalBox.Validating += InputValidators.ValidateInt;
            dayAmountBox.Validating += InputValidators.ValidateIntBelowLimit;
            dayStartBox.Validating += InputValidators.ValidateInt;
            dayEndBox.Validating += InputValidators.ValidateInt;
            // The base and primary groups follow the same order: name text with a minimum check,
            // start and end texts below a limit, then cost (and overrun for primary) as plain
            // integers.
            baseNameText.Validating += InputValidators.ValidateIntMinimum;
            baseStartText.Validating += InputValidators.ValidateIntBelowLimit;
            baseEndText.Validating += InputValidators.ValidateIntBelowLimit;
            baseCostText.Validating += InputValidators.ValidateInt;
            primaryNameText.Validating += InputValidators.ValidateIntMinimum;
            primaryStartText.Validating += InputValidators.ValidateIntBelowLimit;
            primaryEndText.Validating += InputValidators.ValidateIntBelowLimit;
            primaryOverrunText.Validating += InputValidators.ValidateInt;
            primaryCostText.Validating += InputValidators.ValidateInt;
            quantityInput.Validating += InputValidators.ValidateIntMinimum;
            amountInput.Validating += InputValidators.ValidateIntBelowLimit;
            costInput.Validating += InputValidators.ValidateIntBelowLimit;
            deltaBox.Validating += InputValidators.ValidateInt;
            balanceBox.Validating += InputValidators.ValidateInt;
            summaryStartBox.Validating += InputValidators.ValidateInt;
            summaryEndBox.Validating += InputValidators.ValidateInt;
            // ValidateIntWithinBand is attached only to the budget income, expense and spent
            // boxes; budgetTargetBox and budgetNoteBox get other checks.
            budgetIncomeBox.Validating += InputValidators.ValidateIntWithinBand;
            budgetExpenseBox.Validating += InputValidators.ValidateIntWithinBand;
            budgetTargetBox.Validating += InputValidators.ValidateInt;
            budgetSpentBox.Validating += InputValidators.ValidateIntWithinBand;
            budgetNoteBox.Validating += InputValidators.ValidateIntBelowLimit;
            projectCostBox.Validating += InputValidators.ValidateInt;
            projectStartBox.Validating += InputValidators.ValidateIntMinimum;
            projectDueBox.Validating += InputValidators.ValidateIntBelowLimit;
            // projectNoteBox is the only box validated with ValidateIntInRange.
            projectNoteBox.Validating += InputValidators.ValidateIntInRange;
            projectSpentBox.Validating += InputValidators.ValidateIntBelowLimit;
            projectDeadlineBox.Validating += InputValidators.ValidateIntMinimum;
            pageRangeStartBox.Validating += InputValidators.ValidateInt;
            pageRangeEndBox.Validating += InputValidators.ValidateInt;
            documentStartBox.Validating += InputValidators.ValidateIntBelowLimit;
            documentEndBox.Validating += InputValidators.ValidateIntMinimum;
            startTimeBox.Validating += InputValidators.ValidateIntBelowLimit;
            // can and cap are wired like the boxes around them, one below a limit and one with a
            // minimum.
            can.Validating += InputValidators.ValidateIntBelowLimit;
            cap.Validating += InputValidators.ValidateIntMinimum;
            durationBox.Validating += InputValidators.ValidateIntMinimum;
            trackerOneBox.Validating += InputValidators.ValidateInt;
            trackerTwoBox.Validating += InputValidators.ValidateInt;
            startValueBox.Validating += InputValidators.ValidateInt;
            endValueBox.Validating += InputValidators.ValidateInt;
            itemStartBox.Validating += InputValidators.ValidateIntBelowLimit;
            itemAmountBox.Validating += InputValidators.ValidateIntMinimum;
            itemTrackerBox.Validating += InputValidators.ValidateInt;
            sectionStartBox.Validating += InputValidators.ValidateInt;
            sectionEndBox.Validating += InputValidators.ValidateInt;
            startDateBox.Validating += InputValidators.ValidateDate;
            endDateInput.Validating += InputValidators.ValidateTrimmedDate;
            feeInput.Validating += InputValidators.ValidateInt;

            // These four helpers run after all validators are attached and before any hub or
            // service subscription below is added.
            LoadResourceStrings();
            SubscribeDeviceEvents();
            ResetCounter();
            ConfigureControls();

            // The hub events are handled by instance methods, so the hub keeps a reference to this
            // control for as long as these subscriptions stay attached.
            AppContext2.AppHub.FastTick += RefreshStatus;
            AppContext2.AppHub.Started += ReloadDevice;
            AppContext2.AppHub.Reset += ResetState;
            AppContext2.AppHub.Saved += RefreshDevicePanel;
            AppContext2.AppHub.Loading += RefreshLayout;
            AppContext2.AppHub.RunwayChanged += SetSource;
            AppContext2.AppHub.Queued += ApplyStartupOptions;
            AppContext2.AppHub.Cancelled += RebindDevice;
            // Weather and METAR events from alarmNotifier and navigator feed mode, connection,
            // status text, enabled state and metric updates on this control.
            alarmNotifier.WeatherModeChanged += ApplyMode;
            alarmNotifier.MetarUpdated += UpdateConnectionState;
            navigator.MetarReceived += SetStatusText;
            navigator.DownloadError += SetEnabledState;
            navigator.RemainingTimeChanged += SetMetrics;
            // A Changed event from sessionContext is routed to StopMonitoring.
            sessionContext.Changed += StopMonitoring;

            // Both selections are set only after every handler above is attached, so any handler
            // the list controls raise on a selection change already sees the full wiring.
            primaryIndex.SelectedIndex = Module1.xf<int>(3096000459u);
            endLimit.SelectedIndex = Module1.wp<int>(2401287035u);

            // DateTime.Today has a zero time part while DateTime.Now keeps the clock time; at
            // 14:30, the start box gets that day's midnight and the end box gets the date with
            // 14:30, each formatted with a flag from a nonzero test.
            rangeStartBox.Text = Formatter.FormatDate(DateTime.Today, Module1.wp<int>(3761960705u) != 0);
            endDateBox.Text = Formatter.FormatDateTime(DateTime.Now, Module1.xf<int>(887652438u) != 0);

            // The second date pair is seeded the same way, with its own format flags.
            startDateBox.Text = Formatter.FormatDate(DateTime.Today, Module1.xa<int>(3702629010u) != 0);
            endDateInput.Text = Formatter.FormatDateTime(DateTime.Now, Module1.wr<int>(4136959822u) != 0);

            // These refreshes run after the date boxes and list selections are seeded, so they see
            // those defaults rather than empty fields.
            RefreshLabels();
            RebuildGrid2();
            RefreshFee();

            // The pending-changes flag starts from a nonzero test on a Module1 int: 0 leaves it
            // false, any other value sets it true.
            hasPendingChanges = Module1.xa<int>(2025745891u) != 0;

            ResetDeviceState();

            // PerformClick raises applyButton's click in code, so its handlers run once as the
            // final setup step, after every earlier step has completed.
            applyButton.PerformClick();
        }
        catch (Exception ex)
        {
            // Errors from any wiring step end up here and are logged without being rethrown, so
            // the control stays usable with partial wiring.
            Log.Error(ex, Module1.wp<string>(2336181195u));
        }
    }

    private System.ComponentModel.IContainer components;
    private ThemedButton stateButtonTwo;
    private ThemedGroupBox secondaryPanel;
    private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
    private ThemedButton stateButtonFour;
    private ThemedGroupBox fourthPanel;
    private System.Windows.Forms.TableLayoutPanel detailLayoutPanel;
    private ThemedButton levelButton;
    private ThemedButton startButton;
    private ThemedButton endButton;
    private ThemedButton volumeButton;
    private ThemedButton rateButton;
    private ThemedButton startCenterButton;
    private ThemedButton startNextButton;
    private ThemedButton startLastButton;
    private ThemedButton startPrevButton;
    private ThemedButton endLastButton;
    private ThemedButton endPrevButton;
    private ThemedButton endNextButton;
    private ThemedButton endCenterButton;
    private ThemedButton anchorLastButton;
    private ThemedButton anchorPrevButton;
    private ThemedButton anchorNextButton;
    private ThemedButton anchorCenterButton;
    private ThemedButton spanLastButton;
    private ThemedButton spanPrevButton;
    private ThemedButton spanNextButton;
    private ThemedButton spanCenterButton;
    private ThemedGroupBox groupBox1;
    private ThemedButton button1;
    /// <summary>
    /// Gets ValidateDate in WireValidation and starts with today's date.
    /// </summary>
    private FilteredTextBox startDateBox;
    private ThemedLabel label1;
    private ThemedLabel label2;
    /// <summary>
    /// Gets ValidateTrimmedDate in WireValidation and starts with the current date and time.
    /// </summary>
    private FilteredTextBox endDateInput;
    private System.Windows.Forms.TableLayoutPanel footerLayoutPanel;
    private ThemedGroupBox thirdPanel;
    private ThemedButton secondaryModeButton;
    private ThemedGroupBox chartPanel;
    private ThemedButton refreshButton;
    private ThemedGroupBox groupBox2;
    private ThemedLabel statusText;
    private ThemedLabel label3;
    private ThemedLabel timeText;
    private ThemedLabel label4;
    private ThemedGroupBox panelFive;
    private ThemedLabel deviceNameText;
    private ThemedLabel label5;
    /// <summary>
    /// Validated with ValidateIntMinimum, like maxBox and quantityBox.
    /// </summary>
    private FilteredTextBox minBox;
    private ListBoxControl kindChoice;
    private ThemedLabel label6;
    private ListBoxControl statusChoice;
    private ThemedLabel label7;
    /// <summary>
    /// Validated with ValidateIntBelowLimit.
    /// </summary>
    private FilteredTextBox weightBox2;
    private ThemedLabel extraPanel;
    private ThemedLabel weightPanel;
    private FilteredTextBox costBox2;
    private ThemedLabel versionText;
    private ThemedLabel label8;
    private ThemedGroupBox mainPanel;
    private ThemedButton connectButton2;
    private ThemedButton refreshButton2;
    private ThemedGroupBox footerPanel;
    private ThemedLabel label9;
    /// <summary>
    /// Validated with ValidateIntBelowLimit; the other max box, maxBox, uses ValidateIntMinimum
    /// instead.
    /// </summary>
    private FilteredTextBox maxInput;
    private ThemedLabel serialText;
    private ThemedCheckBox maxCheck;
    /// <summary>
    /// The only field wired to ValidatePositiveDouble.
    /// </summary>
    private FilteredTextBox rateInput;
    private ThemedLabel hostText;
    private ThemedLabel label10;
    /// <summary>
    /// One of the four fields wired to ValidatePositiveInt.
    /// </summary>
    private FilteredTextBox countInput;
    private ThemedLabel resultText;
    private ThemedLabel label11;
    private ThemedCheckBox actionPanel;
    private ThemedGroupBox confirmButton;
    private ListBoxControl kindSelector;
    private ThemedLabel label12;
    private FilteredTextBox endBox;
    private ThemedLabel modelText;
    private ThemedLabel label13;
    private FilteredTextBox recordCostBox;
    private ThemedLabel firmwareText;
    private ThemedLabel label14;
    private ListBoxControl phaseChoice;
    private ThemedLabel label15;
    private ListBoxControl sourceSelector;
    private ThemedLabel label16;
    private ListBoxControl groupChoice;
    private ThemedLabel label17;
    private ListBoxControl codeChoice;
    private ThemedLabel label18;
    private ListBoxControl methodSelector;
    private ThemedLabel label19;
    private ListBoxControl rankChoice;
    private ThemedLabel label20;
    private ThemedButton addRecordButton;
    private ListBoxControl recordBinder;
    private ThemedGroupBox groupBox3;
    private ThemedLabel powerText;
    private ThemedLabel label21;
    private FilteredTextBox budgetBox;
    private ThemedButton addCommand;
    private ListBoxControl itemGrid;
    private ThemedGroupBox applyButton2;
    private ThemedButton deleteCommand;
    private FilteredTextBox stepBox;
    private ThemedLabel mirrorPanel;
    private ThemedLabel notePanel;
    private FilteredTextBox amountBox2;
    private ThemedLabel thirdText;
    private ThemedLabel fourthText;
    private ThemedLabel label22;
    private ThemedLabel label23;
    private FilteredTextBox quantityBox;
    private ThemedButton addDayButton;
    private ListBoxControl dayBinder;
    private ThemedGroupBox dayPanel;
    private ThemedButton removeDayButton;
    private FilteredTextBox dayEndBox;
    private ThemedLabel fifthText;
    private ThemedLabel label24;
    private FilteredTextBox dayStartBox;
    private ThemedLabel sixthText;
    private ThemedLabel label25;
    private FilteredTextBox dayAmountBox;
    private ThemedLabel seventhText;
    private ThemedLabel label26;
    private ThemedButton addEntryButton;
    private ListBoxControl entryBinder;
    private ThemedGroupBox entryPanel;
    private ThemedButton removeEntryButton;
    private FilteredTextBox entryTotalBox;
    private ThemedLabel eighthText;
    private ListBoxControl entryKindSelector;
    private ThemedLabel label27;
    private ThemedLabel label28;
    private FilteredTextBox entryAmountBox;
    private ThemedLabel ninthText;
    private ThemedLabel label29;
    private FilteredTextBox entryDateBox;
    private ThemedLabel tenthText;
    private ThemedLabel label30;
    private ThemedButton removeRecordButton;
    private ThemedButton editItemButton;
    private ThemedButton modeButton;
    /// <summary>
    /// WireValidation ends by raising this button's click with PerformClick.
    /// </summary>
    private ThemedButton applyButton;
    private ThemedButton button2;
    private ThemedButton saveCommand2;
    private ThemedLabel statusLabel;
    private ThemedGroupBox primaryPanel;
    private ThemedButton retryButton;
    private ThemedButton button3;
    private ThemedButton saveButton2;
    private ThemedButton resetButton;
    private ThemedGroupBox resetPanel;
    private System.Windows.Forms.TableLayoutPanel pageGrid;
    private FilteredTextBox nameInput;
    private ThemedLabel label31;
    private ThemedLabel label32;
    private ThemedLabel eleventhText;
    private FilteredTextBox maxBox;
    private ThemedLabel rateLabel;
    private ThemedLabel label33;
    private ThemedLabel valueLabel;
    private ThemedLabel label34;
    private ThemedLabel label35;
    private ThemedCheckBox flagCheck;
    private ThemedCheckBox activeCheck;
    private ThemedLabel alertLabel;
    private ContentPanel headerPanel;
    private OptionsPanel deviceHolder;
    private ThemedGroupBox idlePanel;
    private ThemedGroupBox groupBox4;
    private FilteredTextBox trackerTwoBox;
    private ThemedLabel twelfthText;
    private ThemedLabel label36;
    private FilteredTextBox trackerOneBox;
    private ThemedLabel thirteenthText;
    private ThemedLabel label37;
    /// <summary>
    /// Named as it stands; wired to ValidateIntBelowLimit.
    /// </summary>
    private FilteredTextBox can;
    private ThemedLabel fourteenthText;
    private ThemedLabel fifteenthText;
    private ThemedLabel label38;
    private FilteredTextBox durationBox;
    private ThemedLabel label39;
    private ThemedLabel sixteenthText;
    private ThemedLabel label40;
    /// <summary>
    /// Named as it stands; wired to ValidateIntMinimum.
    /// </summary>
    private FilteredTextBox cap;
    private FilteredTextBox startTimeBox;
    private ThemedLabel seventeenthText;
    private ThemedLabel label41;
    private ListBoxControl pageSelector;
    private ThemedGroupBox itemEditButton;
    private ListBoxControl pageKindSelector;
    private ThemedLabel label42;
    private FilteredTextBox itemTrackerBox;
    private ThemedLabel eighteenthText;
    private ThemedLabel label43;
    private ThemedLabel nineteenthText;
    private ThemedLabel label44;
    private FilteredTextBox itemAmountBox;
    private FilteredTextBox itemStartBox;
    private ThemedLabel twentiethText;
    private ThemedLabel label45;
    private ThemedGroupBox groupBox5;
    private ThemedLabel twentyFirstText;
    private ThemedLabel label46;
    private FilteredTextBox amountInput2;
    private ThemedGroupBox saveButton;
    private FilteredTextBox endValueBox;
    private ThemedLabel twentySecondText;
    private ThemedLabel label47;
    private FilteredTextBox startValueBox;
    private ThemedLabel twentyThirdText;
    private ThemedLabel label48;
    private FilteredTextBox fifthInput;
    private ThemedLabel twentyFourthText;
    private ThemedLabel label49;
    private ListBoxControl detailKindSelector;
    private ThemedLabel label50;
    private ThemedGroupBox sectionEditButton;
    private ThemedButton removeSectionCommand;
    private ListBoxControl colorChoice;
    private ThemedLabel label51;
    private ListBoxControl phaseSelector;
    private ThemedLabel label52;
    private ListBoxControl levelSelector;
    private ThemedLabel label53;
    private ListBoxControl modeCaption;
    private ThemedLabel label54;
    private ListBoxControl firmwareCaption;
    private ThemedLabel label55;
    private ListBoxControl categorySelector;
    private ThemedLabel label56;
    private FilteredTextBox sectionEndBox;
    private ThemedLabel twentyFifthText;
    private ThemedLabel label57;
    private FilteredTextBox sectionStartBox;
    private ThemedLabel twentySixthText;
    private ThemedLabel label58;
    private ThemedButton addSectionCommand;
    private ListBoxControl detailSource;
    private ThemedGroupBox panelTwo;
    private CircleRadioButton dayModeOption;
    private ThemedGroupBox panelThree;
    private ThemedButton deleteButton;
    private ThemedLabel label59;
    private ListBoxControl listState;
    private ThemedGroupBox detailGroup;
    private ThemedButton repeatButton;
    private ListBoxControl offsetSelector;
    private ThemedLabel label60;
    private FilteredTextBox amountBox;
    private ThemedLabel amountLabel;
    private ThemedLabel label61;
    private FilteredTextBox weightBox;
    private ThemedLabel subtitleText;
    private ThemedLabel label62;
    private FilteredTextBox hoursBox;
    private ThemedLabel noteText;
    private FilteredTextBox minutesBox;
    private ThemedLabel detailText;
    private ThemedGroupBox durationGroup;
    private ThemedLabel label63;
    private ThemedLabel label64;
    private FilteredTextBox costBox;
    private ThemedLabel captionText;
    private ThemedLabel costLabel;
    private FilteredTextBox rateBox;
    private CircleRadioButton weeklyRepeatOption;
    private ThemedGroupBox timeTextGroup;
    private ThemedLabel actionOne;
    private ThemedLabel actionTwo;
    private CircleRadioButton monthlyRepeatOption;
    private FilteredTextBox nameBox;
    private ThemedLabel label65;
    private ThemedLabel label66;
    private ListBoxControl kindSelector2;
    private ThemedLabel statusLabel2;
    private ThemedLabel label67;
    private ThemedGroupBox groupBox6;
    private ThemedGroupBox timeGroup;
    private ThemedButton saveButton4;
    private CircleRadioButton noneModeOption;
    private CircleRadioButton customModeOption;
    private CircleRadioButton weekModeOption;
    private CircleRadioButton noRepeatOption;
    private ThemedGroupBox endGroupA;
    private CircleRadioButton noLimitOption;
    private CircleRadioButton limitOption;
    private ThemedGroupBox endGroupB;
    private CircleRadioButton radioButton1;
    private CircleRadioButton useDefaultRateOption;
    private ThemedButton addButton;
    private ThemedButton copyButton;
    private ThemedGroupBox repeatGroup;
    private ThemedGroupBox readyPanel;
    private ThemedGroupBox groupBox7;
    private FilteredTextBox documentStartBox;
    private ThemedLabel infoText;
    private ThemedLabel label68;
    private FilteredTextBox documentEndBox;
    private ThemedLabel label69;
    private ThemedLabel hintText;
    private ThemedGroupBox groupBox8;
    private ThemedCheckBox viewModeCheck;
    private ListBoxControl notesCaption;
    private ThemedLabel label70;
    private ThemedGroupBox groupBox9;
    private FilteredTextBox budgetTargetBox;
    private ThemedLabel footerText;
    private ThemedLabel label71;
    private FilteredTextBox budgetSpentBox;
    private FilteredTextBox budgetNoteBox;
    private ThemedLabel label72;
    private ThemedLabel label73;
    private ThemedLabel headerText;
    private ThemedLabel stepText;
    private ThemedButton addProjectButton;
    private ThemedGroupBox groupBox10;
    private FilteredTextBox budgetExpenseBox;
    private ThemedLabel label74;
    private ThemedLabel secondaryLabel2;
    private ThemedLabel tertiaryLabel;
    /// <summary>
    /// One of the three budget boxes wired to ValidateIntWithinBand, along with budgetExpenseBox
    /// and budgetSpentBox.
    /// </summary>
    private FilteredTextBox budgetIncomeBox;
    private FilteredTextBox entryDueBox;
    private ThemedLabel label75;
    private ThemedLabel quaternaryLabel;
    private ThemedLabel label76;
    private FilteredTextBox summaryEndBox;
    private FilteredTextBox seventhInput;
    private ThemedLabel quinaryLabel;
    private ThemedLabel senaryLabel;
    private ThemedLabel label77;
    private ThemedLabel label78;
    private FilteredTextBox summaryStartBox;
    private ThemedLabel septenaryLabel;
    private ThemedLabel label79;
    private ListBoxControl projectBinder;
    private ThemedGroupBox projectPanel;
    private ThemedButton removeProjectButton;
    private ThemedLabel label80;
    private ThemedLabel octonaryLabel;
    private FilteredTextBox projectCostBox;
    private ThemedLabel label81;
    private ThemedLabel nonaryLabel;
    private FilteredTextBox projectStartBox;
    private FilteredTextBox projectSpentBox;
    private FilteredTextBox projectDueBox;
    private ThemedLabel label82;
    private ThemedLabel denaryLabel;
    private ThemedLabel denaryTwoLabel;
    private ThemedLabel label83;
    private ThemedLabel label84;
    private FilteredTextBox projectDeadlineBox;
    private ThemedLabel label85;
    private ThemedLabel extraLabelOne;
    private ThemedButton addPageCommand;
    private ListBoxControl filteredRecordBinder;
    private ThemedGroupBox pageEditButton;
    private ThemedButton removePageCommand;
    private ListBoxControl logCaption;
    private ThemedLabel label86;
    private FilteredTextBox pageRangeStartBox;
    private ThemedLabel label87;
    private FilteredTextBox pageRangeEndBox;
    private ThemedLabel extraLabelTwo;
    private ThemedLabel label88;
    private ThemedLabel extraLabelThree;
    private ThemedLabel label89;
    /// <summary>
    /// The only field wired to ValidateIntInRange.
    /// </summary>
    private FilteredTextBox projectNoteBox;
    private ThemedGroupBox heightPanel;
    private ThemedLabel detailLabel;
    private ThemedCheckBox enabledCheck;
    private ThemedLabel deviceStatusText;
    private ThemedLabel secondaryLabel;
    private ThemedLabel primaryLabel;
    private ThemedLabel totalLabel;
    private ThemedLabel label90;
    private ThemedButton button4;
    private ThemedButton deviceButton;
    private ThemedButton connectButton;
    private ThemedButton disconnectButton;
    private ThemedButton button5;
    private ThemedButton saveCommand;
    private ThemedButton button6;
    private ThemedButton scanButton;
    private ThemedButton button7;
    private ThemedButton saveButton3;
    private ThemedButton button8;
    private ThemedButton durationButton;
    private ThemedGroupBox trailingPanel;
    private ThemedButton stateSelector;
    private ThemedGroupBox groupBox11;
    private ThemedCheckBox enabledCheckBox;
    private ThemedLabel logText;
    private ThemedLabel label91;
    private FilteredTextBox feeInput;
    private ThemedButton todayButton;
    private ThemedButton button9;
    private ThemedButton button10;
    private ThemedButton button11;
    private ThemedButton button12;
    private ThemedGroupBox enabledPanel;
    private CheckablePanel secondaryLocked;
    private ThemedButton insertCommand;
    private ThemedLabel secondaryDescription;
    private FilteredTextBox deltaBox;
    private ThemedLabel deltaLabel;
    private ThemedLabel optionText;
    private ListBoxControl modeChoice;
    private FilteredTextBox eighthInput;
    private ThemedLabel eighthInputLabel;
    private ThemedLabel noteTwoText;
    private ThemedLabel balanceLabel;
    private ThemedLabel extraText;
    private FilteredTextBox balanceBox;
    private ThemedLabel extraTextTwo;
    private FilteredTextBox costInput;
    private ThemedLabel extraTextThree;
    private ThemedLabel costInputLabel;
    private ThemedLabel extraTextFour;
    private ThemedLabel label96;
    private FilteredTextBox quantityInput;
    private FilteredTextBox amountInput;
    private ThemedLabel extraTextFive;
    private ThemedLabel label97;
    private ThemedButton deleteStatus;
    private CheckablePanel primaryLocked;
    private ThemedButton reportStatus;
    private ThemedLabel primaryDescription;
    private FilteredTextBox primaryOverrunText;
    private ThemedLabel primaryOverrunLabel;
    private ThemedLabel extraTextSix;
    private ListBoxControl primaryLengthField;
    private FilteredTextBox ninthInput;
    private ThemedLabel ninthInputLabel;
    private ThemedLabel extraTextSeven;
    private ThemedLabel primaryCostLabel;
    private ThemedLabel extraTextEight;
    private FilteredTextBox primaryCostText;
    private ThemedLabel extraTextNine;
    private FilteredTextBox primaryEndText;
    private ThemedLabel extraTextTen;
    private ThemedLabel primaryEndLabel;
    private ThemedLabel extraTextEleven;
    private ThemedLabel label102;
    private FilteredTextBox primaryNameText;
    private FilteredTextBox primaryStartText;
    private ThemedLabel extraTextTwelve;
    private ThemedLabel label103;
    private ThemedButton copyStatus;
    private ThemedGroupBox groupBox12;
    private FilteredTextBox baseTypeText;
    private ThemedLabel label104;
    private ThemedLabel extraTextThirteen;
    private ThemedLabel label105;
    private ThemedLabel extraTextFourteen;
    private FilteredTextBox baseCostText;
    private ThemedLabel extraTextFifteen;
    private ThemedLabel label106;
    private FilteredTextBox baseAreaText;
    private ThemedLabel timeLabel;
    private ThemedLabel extraTextSixteen;
    private FilteredTextBox baseEndText;
    private ThemedLabel extraTextSeventeen;
    private ThemedLabel label107;
    private ThemedLabel extraTextEighteen;
    private ThemedLabel label108;
    private FilteredTextBox baseNameText;
    private FilteredTextBox baseStartText;
    private ThemedLabel extraTextNineteen;
    private ThemedLabel label109;
    private ThemedButton loadStatus;
    /// <summary>
    /// Its SelectedIndex is set in WireValidation from an int Module1 accessor, after every event
    /// subscription is in place.
    /// </summary>
    private ListBoxControl primaryIndex;
    /// <summary>
    /// Seeded the same way as primaryIndex, right after it.
    /// </summary>
    private ListBoxControl endLimit;
    private ThemedButton baseStatus;
    private ListBoxControl baseLengthField;
    private ContentPanel canvas;
    private ContentPanel footerPanel2;
    private ThemedLabel modeText;
    private ThemedButton button13;
    private ThemedGroupBox groupBox13;
    private ThemedButton totalButton;
    private FilteredTextBox totalBox;
    private ThemedLabel label110;
    private ThemedLabel label111;
    private FilteredTextBox countBox;
    private ThemedLabel extraTextTwenty;
    private ThemedLabel extraTextTwentyOne;
    private TimeDisplayControl buttonLayout;
    private ThemedButton endPickerButton;
    private ThemedButton startPickerButton;
    private ThemedButton startDateState;
    private ThemedButton endDateState;
    /// <summary>
    /// Gets ValidateDate and today's date, like startDateBox.
    /// </summary>
    private FilteredTextBox rangeStartBox;
    /// <summary>
    /// Gets ValidateTrimmedDate and the current date and time, like endDateInput.
    /// </summary>
    private FilteredTextBox endDateBox;
    private ThemedLabel label112;
    private ThemedLabel label113;
    private ThemedButton rescaleStatus;
    private ThemedLabel label114;
    private ThemedLabel label115;
    private ThemedGroupBox groupBox14;
    private ThemedButton statusBadge;
    private ThemedButton pickSecondButton;
    private ThemedButton pickFirstButton;
    private ThemedLabel startLabel;
    private ThemedLabel endLabel;
    private ThemedLabel label116;
    private ThemedLabel label117;
}
