internal partial class ModuleFlightControl : FormBase {
 private IStateBackend stateBackend;
 /// <summary>
 /// Shared SimConnection instance, taken once in the constructor; OnLoad subscribes this form to
 /// its StatusChanged and StateUpdated events.
 /// </summary>
 private readonly SimConnection connection;
 /// <summary>
 /// Shared DataService instance, captured in the constructor along with the other service
 /// singletons.
 /// </summary>
 private readonly DataService dataService;
 /// <summary>
 /// Shared EventService instance; OnLoad subscribes this form to its ItemAdded, ItemRemoved and
 /// ItemsCleared events.
 /// </summary>
 private readonly EventService eventService;
 /// <summary>
 /// Shared UpdateService instance; OnLoad subscribes OnUpdated to its Updated event.
 /// </summary>
 private readonly UpdateService updateService;
 /// <summary>
 /// Shared MessageService instance, captured in the constructor like the other services.
 /// </summary>
 private readonly MessageService messageService;
 /// <summary>
 /// Created in the constructor after the InitializeComponent try block, so it is set even when
 /// InitializeComponent throws.
 /// </summary>
 private StateTracker tracker;
 /// <summary>
 /// Built as the constructor's last step from the design-mode flag, ContentArea and a Module1
 /// constant compared against zero; being readonly, it can only be assigned there.
 /// </summary>
 private readonly ControlHelper controlHelper;
 private int currentIndex;
 /// <summary>
 /// Starts at DateTime.MinValue, so any real DateTime compares as later than it.
 /// </summary>
 private System.DateTime lastUpdate;
 private int currentCount;
 private string currentName;
 /// <summary>
 /// Seeded in the constructor from a Module1 constant, as is secondValue; thirdValue, fourthValue
 /// and fifthValue are not assigned there and keep the double default of 0.
 /// </summary>
 private double firstValue;
 private double secondValue;
 private double thirdValue;
 private double fourthValue;
 private double fifthValue;
 /// <summary>
 /// Starts at DateTimeOffset.MinValue, so any real timestamp compares as later than it.
 /// </summary>
 private System.DateTimeOffset lastTimestamp;
 private CallbackHandler callbackHandler1;
 private CallbackData callbackData1;
 private CallbackHandler callbackHandler2;
 private CallbackData callbackData2;
 /// <summary>
 /// Not assigned in the constructor or OnLoad, so this keeps the bool default of false until other
 /// code sets it.
 /// </summary>
 private bool firstFlag;
 private bool secondFlag;
 /// <summary>
 /// Set near the end of OnLoad from a Module1 constant compared against zero, right before
 /// ApplyState runs.
 /// </summary>
 private bool startupFlag;
 private ActionButton currentButton;
 private ModuleFlightControl.DisplayMode currentMode;
 /// <summary>
 /// Container used by the WinForms designer pattern for components that are not child controls.
 /// </summary>
 private System.ComponentModel.IContainer components;
 /// <summary>
 /// OnLoad reads the control fields below directly, for validators, list sizes, date and time text,
 /// and button39. If InitializeComponent threw in the constructor and left any of them null, the
 /// first use in OnLoad throws, and OnLoad's catch block logs the error.
 /// </summary>
 private ActionButton button1;
 private GroupControl group1;
 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
 private ActionButton button2;
 private GroupControl group2;
 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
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
 private ActionButton button15;
 private ActionButton button16;
 private ActionButton button17;
 private ActionButton button18;
 private ActionButton button19;
 private ActionButton button20;
 private ActionButton button21;
 private ActionButton button22;
 private ActionButton button23;
 private GroupControl group3;
 private ActionButton button24;
 /// <summary>
 /// Gets today's date in OnLoad and a date validator, paired with timeBox2, which gets the current
 /// time and a time validator.
 /// </summary>
 private ValueBox dateBox2;
 private LabelControl label1;
 private LabelControl label2;
 private ValueBox timeBox2;
 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
 private GroupControl group4;
 private ActionButton button25;
 private GroupControl group5;
 private ActionButton button26;
 private GroupControl group6;
 private LabelControl label3;
 private LabelControl label4;
 private LabelControl label5;
 private LabelControl label6;
 private GroupControl group7;
 private LabelControl label7;
 private LabelControl label8;
 private ValueBox valueBox1;
 private ListControl list1;
 private LabelControl label9;
 private ListControl list2;
 private LabelControl label10;
 private ValueBox valueBox2;
 private LabelControl label11;
 private LabelControl label12;
 private ValueBox valueBox3;
 private LabelControl label13;
 private LabelControl label14;
 private GroupControl group8;
 private ActionButton button27;
 private ActionButton button28;
 private GroupControl group9;
 private LabelControl label15;
 private ValueBox valueBox4;
 private LabelControl label16;
 private CheckBoxControl checkBox1;
 private ValueBox valueBox5;
 private LabelControl label17;
 private LabelControl label18;
 private ValueBox valueBox6;
 private LabelControl label19;
 private LabelControl label20;
 private CheckBoxControl checkBox2;
 private GroupControl group10;
 private ListControl list3;
 private LabelControl label21;
 private ValueBox valueBox7;
 private LabelControl label22;
 private LabelControl label23;
 private ValueBox valueBox8;
 private LabelControl label24;
 private LabelControl label25;
 private ListControl list4;
 private LabelControl label26;
 private ListControl list5;
 private LabelControl label27;
 private ListControl list6;
 private LabelControl label28;
 private ListControl list7;
 private LabelControl label29;
 private ListControl list8;
 private LabelControl label30;
 private ListControl list9;
 private LabelControl label31;
 private ActionButton button29;
 private ListControl list10;
 private GroupControl group11;
 private LabelControl label32;
 private LabelControl label33;
 private ValueBox valueBox9;
 private ActionButton button30;
 private ListControl list11;
 private GroupControl group12;
 private ActionButton button31;
 private ValueBox valueBox10;
 private LabelControl label34;
 private LabelControl label35;
 private ValueBox valueBox11;
 private LabelControl label36;
 private LabelControl label37;
 private LabelControl label38;
 private LabelControl label39;
 private ValueBox valueBox12;
 private ActionButton button32;
 private ListControl list12;
 private GroupControl group13;
 private ActionButton button33;
 private ValueBox valueBox13;
 private LabelControl label40;
 private LabelControl label41;
 private ValueBox valueBox14;
 private LabelControl label42;
 private LabelControl label43;
 private ValueBox valueBox15;
 private LabelControl label44;
 private LabelControl label45;
 private ActionButton button34;
 private ListControl list13;
 private GroupControl group14;
 private ActionButton button35;
 private ValueBox valueBox16;
 private LabelControl label46;
 private ListControl list14;
 private LabelControl label47;
 private LabelControl label48;
 private ValueBox valueBox17;
 private LabelControl label49;
 private LabelControl label50;
 private ValueBox valueBox18;
 private LabelControl label51;
 private LabelControl label52;
 private ActionButton button36;
 private ActionButton button37;
 private ActionButton button38;
 /// <summary>
 /// Clicked programmatically as the final step of OnLoad.
 /// </summary>
 private ActionButton button39;
 private ActionButton button40;
 private ActionButton button41;
 private LabelControl label53;
 private GroupControl group15;
 private ActionButton button42;
 private ActionButton button43;
 private ActionButton button44;
 private ActionButton button45;
 private GroupControl group16;
 private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
 private ValueBox valueBox19;
 private LabelControl label54;
 private LabelControl label55;
 private LabelControl label56;
 private ValueBox valueBox20;
 private LabelControl label57;
 private LabelControl label58;
 private LabelControl label59;
 private LabelControl label60;
 private LabelControl label61;
 private CheckBoxControl checkBox3;
 private CheckBoxControl checkBox4;
 private LabelControl label62;
 private ContentPanel contentPanel1;
 private InfoPanel infoPanel;
 private GroupControl group17;
 private GroupControl group18;
 private ValueBox valueBox21;
 private LabelControl label63;
 private LabelControl label64;
 private ValueBox valueBox22;
 private LabelControl label65;
 private LabelControl label66;
 private ValueBox valueBox23;
 private LabelControl label67;
 private LabelControl label68;
 private LabelControl label69;
 private ValueBox valueBox24;
 private LabelControl label70;
 private LabelControl label71;
 private LabelControl label72;
 private ValueBox valueBox25;
 private ValueBox valueBox26;
 private LabelControl label73;
 private LabelControl label74;
 private ListControl list15;
 private GroupControl group19;
 private ListControl list16;
 private LabelControl label75;
 private ValueBox valueBox27;
 private LabelControl label76;
 private LabelControl label77;
 private LabelControl label78;
 private LabelControl label79;
 private ValueBox valueBox28;
 private ValueBox valueBox29;
 private LabelControl label80;
 private LabelControl label81;
 private GroupControl group20;
 private LabelControl label82;
 private LabelControl label83;
 private ValueBox valueBox30;
 private GroupControl group21;
 private ValueBox valueBox31;
 private LabelControl label84;
 private LabelControl label85;
 private ValueBox valueBox32;
 private LabelControl label86;
 private LabelControl label87;
 private ValueBox valueBox33;
 private LabelControl label88;
 private LabelControl label89;
 private ListControl list17;
 private LabelControl label90;
 private GroupControl group22;
 private ActionButton button46;
 private ListControl list18;
 private LabelControl label91;
 private ListControl list19;
 private LabelControl label92;
 private ListControl list20;
 private LabelControl label93;
 private ListControl list21;
 private LabelControl label94;
 private ListControl list22;
 private LabelControl label95;
 private ListControl list23;
 private LabelControl label96;
 private ValueBox valueBox34;
 private LabelControl label97;
 private LabelControl label98;
 private ValueBox valueBox35;
 private LabelControl label99;
 private LabelControl label100;
 private ActionButton button47;
 private ListControl list24;
 private GroupControl group23;
 private CheckBoxControl2 toggle1;
 private GroupControl group24;
 private ActionButton button48;
 private LabelControl label101;
 private ListControl list25;
 private GroupControl group25;
 private ActionButton button49;
 private ListControl list26;
 private LabelControl label102;
 private ValueBox valueBox36;
 private LabelControl label103;
 private LabelControl label104;
 private ValueBox valueBox37;
 private LabelControl label105;
 private LabelControl label106;
 private ValueBox valueBox38;
 private LabelControl label107;
 private ValueBox valueBox39;
 private LabelControl label108;
 private GroupControl group26;
 private LabelControl label109;
 private LabelControl label110;
 private ValueBox valueBox40;
 private LabelControl label111;
 private LabelControl label112;
 private ValueBox valueBox41;
 private CheckBoxControl2 toggle2;
 private GroupControl group27;
 private LabelControl label113;
 private LabelControl label114;
 private CheckBoxControl2 toggle3;
 private ValueBox valueBox42;
 private LabelControl label115;
 private LabelControl label116;
 private ListControl list27;
 private LabelControl label117;
 private LabelControl label118;
 private GroupControl group28;
 private GroupControl group29;
 private ActionButton button50;
 private CheckBoxControl2 toggle4;
 private CheckBoxControl2 toggle5;
 private CheckBoxControl2 toggle6;
 private CheckBoxControl2 toggle7;
 private GroupControl group30;
 private CheckBoxControl2 toggle8;
 private CheckBoxControl2 toggle9;
 private GroupControl group31;
 private CheckBoxControl2 toggle10;
 private CheckBoxControl2 toggle11;
 private ActionButton button51;
 private ActionButton button52;
 private GroupControl group32;
 private GroupControl group33;
 private GroupControl group34;
 private ValueBox valueBox43;
 private LabelControl label119;
 private LabelControl label120;
 private ValueBox valueBox44;
 private LabelControl label121;
 private LabelControl label122;
 private GroupControl group35;
 private CheckBoxControl checkBox5;
 private ListControl list28;
 private LabelControl label123;
 private GroupControl group36;
 private ValueBox valueBox45;
 private LabelControl label124;
 private LabelControl label125;
 private ValueBox valueBox46;
 private ValueBox valueBox47;
 private LabelControl label126;
 private LabelControl label127;
 private LabelControl label128;
 private LabelControl label129;
 private ActionButton button53;
 private GroupControl group37;
 private ValueBox valueBox48;
 private LabelControl label130;
 private LabelControl label131;
 private LabelControl label132;
 private ValueBox valueBox49;
 private ValueBox valueBox50;
 private LabelControl label133;
 private LabelControl label134;
 private LabelControl label135;
 private ValueBox valueBox51;
 private ValueBox valueBox52;
 private LabelControl label136;
 private LabelControl label137;
 private LabelControl label138;
 private LabelControl label139;
 private ValueBox valueBox53;
 private LabelControl label140;
 private LabelControl label141;
 private ListControl list29;
 private GroupControl group38;
 private ActionButton button54;
 private LabelControl label142;
 private LabelControl label143;
 private ValueBox valueBox54;
 private LabelControl label144;
 private LabelControl label145;
 private ValueBox valueBox55;
 private ValueBox valueBox56;
 private ValueBox valueBox57;
 private LabelControl label146;
 private LabelControl label147;
 private LabelControl label148;
 private LabelControl label149;
 private LabelControl label150;
 private ValueBox valueBox58;
 private LabelControl label151;
 private LabelControl label152;
 private ActionButton button55;
 private ListControl list30;
 private GroupControl group39;
 private ActionButton button56;
 private ListControl list31;
 private LabelControl label153;
 private ValueBox valueBox59;
 private LabelControl label154;
 private ValueBox valueBox60;
 private LabelControl label155;
 private LabelControl label156;
 private LabelControl label157;
 private LabelControl label158;
 private ValueBox valueBox61;
 private GroupControl group40;
 private LabelControl label159;
 private CheckBoxControl checkBox6;
 private LabelControl label160;
 private LabelControl label161;
 private LabelControl label162;
 private LabelControl label163;
 private LabelControl label164;
 private ActionButton button57;
 private ActionButton button58;
 private ActionButton button59;
 private ActionButton button60;
 private ActionButton button61;
 private ActionButton button62;
 private ActionButton button63;
 private ActionButton button64;
 private ActionButton button65;
 private ActionButton button66;
 private ActionButton button67;
 private ActionButton button68;
 private GroupControl group41;
 private ActionButton button69;
 private GroupControl group42;
 private CheckBoxControl checkBox7;
 private LabelControl label165;
 private LabelControl label166;
 private ValueBox valueBox62;
 private ActionButton button70;
 private ActionButton button71;
 private ActionButton button72;
 private ActionButton button73;
 private ActionButton button74;
 private GroupControl group43;
 private OptionSelector optionSelector1;
 private ActionButton button75;
 private LabelControl label167;
 private ValueBox valueBox63;
 private LabelControl label168;
 private LabelControl label169;
 private ListControl list32;
 private ValueBox valueBox64;
 private LabelControl label170;
 private LabelControl label171;
 private LabelControl label172;
 private LabelControl label173;
 private ValueBox valueBox65;
 private LabelControl label174;
 private ValueBox valueBox66;
 private LabelControl label175;
 private LabelControl label176;
 private LabelControl label177;
 private LabelControl label178;
 private ValueBox valueBox67;
 private ValueBox valueBox68;
 private LabelControl label179;
 private LabelControl label180;
 private ActionButton button76;
 private OptionSelector optionSelector2;
 private ActionButton button77;
 private LabelControl label181;
 private ValueBox valueBox69;
 private LabelControl label182;
 private LabelControl label183;
 private ListControl list33;
 private ValueBox valueBox70;
 private LabelControl label184;
 private LabelControl label185;
 private LabelControl label186;
 private LabelControl label187;
 private ValueBox valueBox71;
 private LabelControl label188;
 private ValueBox valueBox72;
 private LabelControl label189;
 private LabelControl label190;
 private LabelControl label191;
 private LabelControl label192;
 private ValueBox valueBox73;
 private ValueBox valueBox74;
 private LabelControl label193;
 private LabelControl label194;
 private ActionButton button78;
 private GroupControl group44;
 private ValueBox valueBox75;
 private LabelControl label195;
 private LabelControl label196;
 private LabelControl label197;
 private LabelControl label198;
 private ValueBox valueBox76;
 private LabelControl label199;
 private LabelControl label200;
 private ValueBox valueBox77;
 private LabelControl label201;
 private LabelControl label202;
 private ValueBox valueBox78;
 private LabelControl label203;
 private LabelControl label204;
 private LabelControl label205;
 private LabelControl label206;
 private ValueBox valueBox79;
 private ValueBox valueBox80;
 private LabelControl label207;
 private LabelControl label208;
 private ActionButton button79;
 /// <summary>
 /// OnLoad sets its VisibleItems from a Module1 constant, as it does for list35.
 /// </summary>
 private ListControl list34;
 private ListControl list35;
 private ActionButton button80;
 private ListControl list36;
 private ContentPanel contentPanel2;
 private ContentPanel contentPanel3;
 private LabelControl label209;
 private ActionButton button81;
 private GroupControl group45;
 private ActionButton button82;
 private ValueBox valueBox81;
 private LabelControl label210;
 private LabelControl label211;
 private ValueBox valueBox82;
 private LabelControl label212;
 private LabelControl label213;
 private HeaderLabel headerLabel;
 private ActionButton button83;
 private ActionButton button84;
 private ActionButton button85;
 private ActionButton button86;
 /// <summary>
 /// Gets a date validator and today's date text in OnLoad; timeBox1 gets a time validator and the
 /// current time.
 /// </summary>
 private ValueBox dateBox1;
 private ValueBox timeBox1;
 private LabelControl label214;
 private LabelControl label215;
 private ActionButton button87;
 private LabelControl label216;
 private LabelControl label217;
 private GroupControl group46;
 private ActionButton button88;
 private ActionButton button89;
 private ActionButton button90;
 private LabelControl label218;
 private LabelControl label219;
 private LabelControl label220;
 private LabelControl label221;
 /// <summary>
 /// Construction runs in a fixed order: take the service singletons, seed time and value fields,
 /// record a startup trace outside design mode, build the controls, then create the tracker and
 /// helper. InitializeComponent's failure is logged rather than rethrown, so the form can be built
 /// with some controls missing.
 /// </summary>
 public ModuleFlightControl() {
  // The service singletons are read first, so these readonly fields are set no matter what happens
  // in InitializeComponent later.
  connection = SimConnection.Instance;
  dataService = DataService.Instance;
  eventService = EventService.Instance;
  updateService = UpdateService.Instance;
  messageService = MessageService.Instance;
  lastUpdate = System.DateTime.MinValue;
  // Both values come from Module1 constant lookups, typed as double through the generic argument.
  firstValue = Module1.GetConstantA<double>(858648416u);
  secondValue = Module1.GetConstantB<double>(778926857u);
  lastTimestamp = System.DateTimeOffset.MinValue;
  // The startup trace mark is recorded only outside design mode, with a string from a Module1
  // constant.
  if (!this.DesignMode) {
   StartupTrace.Mark(Module1.GetConstantC<string>(1959798892u));
  }
  // A failure while building the controls is caught and logged here. Construction still goes on to
  // create tracker and controlHelper, so callers get a form object instead of an exception.
  try {
   InitializeComponent();
  }
  catch (System.Exception c) {
   // Logs the exception with a message string from a Module1 constant; nothing is rethrown.
   log.Error(c, Module1.GetConstantB<string>(533720732u));
  }
  // Placed after the try block so the tracker exists even if InitializeComponent threw.
  tracker = new StateTracker();
  // The last argument is true only when the Module1 constant is nonzero; ContentArea is passed as
  // it stands at this point, after InitializeComponent has run or failed.
  controlHelper = new ControlHelper(this.DesignMode, ContentArea, Module1.GetConstantB<int>(2892308864u) != 0);
 }
 /// <summary>
 /// Load handler that does all runtime setup. It attaches input validators, loads settings and list
 /// contents, configures and restores state, subscribes to simulator and service events, fills
 /// default date and time text, refreshes the display, applies state and clicks button39. Every
 /// step is in one try block, so a throw skips everything after it. Steps that already ran, such as
 /// handlers already added, stay in place.
 /// </summary>
 private void OnLoad(object c, System.EventArgs d) {
  // In design mode nothing is wired up: no validators, no simulator or service subscriptions, and
  // no programmatic click.
  if (this.DesignMode) {
   return;
  }
  // A single try covers the whole sequence. For example, if FillLists throws, ConfigureControls,
  // RestoreState, every event subscription and the button39 click are all skipped, and only the
  // log entry remains.
  try {
   // Validating is the standard WinForms event raised when focus leaves a control; a handler that
   // sets Cancel keeps focus in the box. Each ValueBox gets exactly one ValidationHandlers method
   // matched to the kind of value it takes. Handlers are added with +=, so calling OnLoad again
   // would attach a second copy to each box.
   dateBox1.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDate);
   timeBox1.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateTime);
   valueBox36.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSignedDecimal);
   valueBox40.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox41.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox37.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSignedDecimal);
   valueBox39.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox38.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSignedDecimal);
   valueBox6.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSignedDecimal);
   // valueBox5 is the only box given the angle validator.
   valueBox5.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateAngle);
   valueBox4.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox82.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox11.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox3.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox12.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox1.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox20.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox2.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox10.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox8.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox7.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox17.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox16.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox15.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox14.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox13.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox79.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox80.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox78.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox76.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox73.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox74.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox72.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox69.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox71.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox67.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox68.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox66.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox63.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox65.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox53.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox51.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   // valueBox49, valueBox48 and valueBox46 are the only boxes given the percent validator.
   valueBox49.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePercent);
   valueBox48.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePercent);
   valueBox45.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox46.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePercent);
   valueBox47.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox54.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox55.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox57.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   // valueBox61 is the only box given the frequency validator.
   valueBox61.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateFrequency);
   valueBox56.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox58.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox59.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox60.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox43.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox44.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox26.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox23.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox25.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox24.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox22.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox21.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox32.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox31.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox29.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDecimal);
   valueBox28.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
   valueBox27.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox35.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   valueBox34.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   // The second date and time pair gets the same two validators as dateBox1 and timeBox1.
   dateBox2.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateDate);
   timeBox2.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateTime);
   // valueBox62 is the last box to get a validator; boxes not listed in this block get none here.
   valueBox62.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePositiveDecimal);
   // LoadSettings, FillLists, ConfigureControls and RestoreState all run before the subscriptions
   // below. As a result, none of the handlers added in this method can fire while settings and
   // list contents are still being set up.
   LoadSettings();
   FillLists();
   ConfigureControls();
   RestoreState();
   // Handlers for the simulator's connection, pause, data, position, flight-load and settings
   // events. Most are plain Actions; PositionChanged uses its own PositionHandler delegate type.
   App.Simulator.Connected += new System.Action(OnConnected);
   App.Simulator.Disconnected += new System.Action(OnDisconnected);
   App.Simulator.Paused += new System.Action(OnPaused);
   App.Simulator.Resumed += new System.Action(OnResumed);
   App.Simulator.DataReceived += new System.Action(OnDataReceived);
   App.Simulator.PositionChanged += new SimulatorEvents.PositionHandler(OnPositionChanged);
   App.Simulator.FlightLoaded += new System.Action(OnFlightLoaded);
   App.Simulator.SettingsChanged += new System.Action(OnSettingsChanged);
   // Connection-level events are subscribed separately from App.Simulator: status changes, and
   // state updates typed by IStateBackend's StateHandler delegate.
   connection.StatusChanged += new SimConnection.StatusHandler(OnStatusChanged);
   connection.StateUpdated += new IStateBackend.StateHandler(OnStateUpdated);
   // Keeps this form in step with EventService's item collection: one handler each for add, remove
   // and clear.
   eventService.ItemAdded += new EventService.ItemAddedHandler(OnItemAdded);
   eventService.ItemRemoved += new EventService.ItemRemovedHandler(OnItemRemoved);
   eventService.ItemsCleared += new EventService.ItemsClearedHandler(OnItemsCleared);
   // Subscribed last among the events; after this line, every handler this method adds is
   // attached.
   updateService.Updated += new System.Action(OnUpdated);
   // The visible-row counts for list34 and list35 come from Module1 constants and are set after
   // FillLists has run.
   list34.VisibleItems = Module1.GetConstantC<int>(4282729947u);
   list35.VisibleItems = Module1.GetConstantB<int>(988309811u);
   // Each date or time box gets text from the current clock, formatted with a flag that is true
   // only when its Module1 constant is nonzero. Setting Text from code does not raise Validating,
   // so the validators attached above do not check these values now.
   dateBox1.Text = Formatter.FormatDate(System.DateTime.Today, Module1.GetConstantD<int>(106970207u) != 0);
   timeBox1.Text = Formatter.FormatTime(System.DateTime.Now, Module1.GetConstantB<int>(2892308864u) != 0);
   dateBox2.Text = Formatter.FormatDate(System.DateTime.Today, Module1.GetConstantB<int>(2892308864u) != 0);
   // Each of the four date and time boxes reads its own formatting flag, so the two pairs can be
   // formatted differently.
   timeBox2.Text = Formatter.FormatTime(System.DateTime.Now, Module1.GetConstantA<int>(2951641569u) != 0);
   // Display, buttons and labels are refreshed only after lists, list sizes and default text are
   // in place, so the refresh sees the filled-in state.
   UpdateDisplay();
   UpdateButtons();
   UpdateLabels();
   // Set immediately before ApplyState; if any earlier step in the try block throws, neither this
   // assignment nor ApplyState runs.
   startupFlag = Module1.GetConstantA<int>(2338586863u) != 0;
   ApplyState();
   // PerformClick raises button39's click handling as if the user had clicked it. It comes after
   // all subscriptions and refreshes, so whatever that handler does sees a fully loaded form.
   button39.PerformClick();
  } catch (System.Exception g) {
   // Any failure during load is logged with a Module1 message string and swallowed; the form stays
   // open in whatever partial state the failed step left.
   log.Error(g, Module1.GetConstantD<string>(3717254675u));
  }
 }
}
