/*
 * Declares MainForm's state and the fields for its buttons, labels, boxes, pickers and panels,
 * builds the form, and wires input checks and event subscriptions. The constructor takes five
 * service objects from static members of their types, seeds a few time and offset fields, calls GF
 * inside a try/catch, and only then creates errorTracker and backgroundWorker. RegisterValidation
 * runs the rest in a fixed order: it binds ValidationHandlers members to the Validating event of
 * each text box, calls four setup methods, subscribes to AppCommands and service events, fills the
 * date boxes, runs three more setup methods, sets isDesignPreview and clicks applyPresetButton.
 * Failures are caught and logged through ErrorLogger.Error: in the constructor only around GF, in
 * RegisterValidation around the whole body.
 */
using System;
using System.Windows.Forms;

internal partial class MainForm : BasePanel
{
	/// <summary>
	/// Not readonly and not assigned in the constructor body, so it stays null until some other
	/// member sets it.
	/// </summary>
	private StatusGateway owner;
	/// <summary>
	/// RegisterValidation attaches K3C to this object's ZOB event and ERb to its IVA event.
	/// </summary>
	private readonly AppEvents appEvents;
	/// <summary>
	/// Readonly service references like this one can be set only in the constructor; here each
	/// comes from a static member of its own type.
	/// </summary>
	private readonly ThemeSettings themeSettings;
	/// <summary>
	/// RegisterValidation attaches three handlers here: KC to ms, S4A to qQA and XkA to eoe.
	/// </summary>
	private readonly ReportService reportService;

	/// <summary>
	/// RegisterValidation attaches gub to this service's IS event.
	/// </summary>
	private readonly SyncService syncService;
	private readonly LogWriter logWriter;

	/// <summary>
	/// Created in the constructor only after the GF call, so any read of this field made while GF
	/// runs sees null.
	/// </summary>
	private ErrorTracker errorTracker;

	/// <summary>
	/// Readonly and created as the last step of the constructor; GF runs first, so it sees this
	/// field as null. It is also created when GF throws, because its creation sits after the
	/// try/catch.
	/// </summary>
	private readonly BackgroundWorker backgroundWorker;

	/// <summary>
	/// The constructor body does not set retryCount, selectedIndex or statusCode, so they start at
	/// the defaults 0, 0 and null.
	/// </summary>
	private int retryCount;

	/// <summary>
	/// Starts at DateTime.MinValue, the earliest DateTime, so any real time compares later than
	/// this starting value.
	/// </summary>
	private DateTime lastSyncTime;

	private int selectedIndex;

	private string statusCode;

	/// <summary>
	/// Seeded together with endOffset from the same Module1.pt&lt;double&gt; call with the same
	/// argument.
	/// </summary>
	private double startOffset;

	private double endOffset;

	/// <summary>
	/// baseRate, scaleFactor and tolerance are not set in the constructor body and start at 0.0.
	/// </summary>
	private double baseRate;

	private double scaleFactor;

	private double tolerance;

	/// <summary>
	/// Starts at DateTimeOffset.MinValue, in the same way lastSyncTime starts at DateTime.MinValue.
	/// </summary>
	private DateTimeOffset startStamp;

	/// <summary>
	/// There are two pairs of a StartTimer and a SessionClock, one for start and one for resume.
	/// Neither pair is assigned in the constructor body.
	/// </summary>
	private StartTimer startTimer;
	private SessionClock sessionClock;
	private StartTimer resumeTimer;
	private SessionClock resumeClock;
	/// <summary>
	/// These three flags start false. Of them, only isDesignPreview is assigned in this file, near
	/// the end of RegisterValidation.
	/// </summary>
	private bool isLoaded;
	private bool isDirty;
	private bool isDesignPreview;
	private ActionButton saveButton;
	/// <summary>
	/// Typed with the nested MainForm.BCC type.
	/// </summary>
	private MainForm.BCC tabState;

	private System.ComponentModel.IContainer components;
	private ActionButton cancelButton;
	private ContentPanel mainPanel;
	private System.Windows.Forms.TableLayoutPanel headerLayout;
	private ActionButton refreshButton;
	private ContentPanel footerPanel;
	private System.Windows.Forms.TableLayoutPanel footerLayout;
	private ActionButton exportButton;

	private ActionButton printButton;
	private ActionButton helpButton;
	private ActionButton closeButton;
	private ActionButton resetButton;
	private ActionButton applyButton;
	private ActionButton searchButton;
	private ActionButton filterButton;

	private ActionButton sortButton;
	private ActionButton deleteButton;
	private ActionButton addButton;
	private ActionButton editButton;
	private ActionButton copyButton;
	private ActionButton pasteButton;
	private ActionButton undoButton;
	private ActionButton redoButton;
	private ActionButton browseButton;

	private ActionButton openButton;
	private ActionButton selectAllButton;
	private ActionButton clearButton;
	private ActionButton nextButton;

	private ContentPanel pagePanel;
	private ActionButton backButton;

	/// <summary>
	/// Validated by ValidationHandlers.IUB and filled with today's date by DateFormatter.axD, the
	/// same pairing used for exportSizeNoteTextTagBoxAlt48.
	/// </summary>
	private InputBox startDateBox;

	private CaptionLabel startLabel;
	private CaptionLabel endLabel;

	/// <summary>
	/// Counterpart of startDateBox: validated by jWc and filled by DateFormatter.cFc with
	/// DateTime.Now, the same pairing used for exportSizeNoteTextTagBoxAlt49.
	/// </summary>
	private InputBox endDateBox;
	private System.Windows.Forms.TableLayoutPanel summaryLayout;
	private ContentPanel summaryPanel;
	private ActionButton summaryButton;
	private ContentPanel detailPanel;
	private ActionButton detailButton;
	private ContentPanel toolPanel;
	private CaptionLabel toolLabel;
	private CaptionLabel codeLabel;

	private CaptionLabel nameLabel;
	private CaptionLabel descriptionLabel;
	private ContentPanel filterPanel;
	private CaptionLabel regionLabel;
	private CaptionLabel regionLabelAlt;

	private InputBox regionBox;
	private DatePicker regionPicker;

	private CaptionLabel categoryLabel;
	private DatePicker categoryPicker;
	private CaptionLabel typeLabel;

	private InputBox typeBox;
	private CaptionLabel statusLabel;
	private CaptionLabel priorityLabel;

	private InputBox priorityBox;
	private CaptionLabel ownerLabel;

	private CaptionLabel ownerNameLabel;
	private ContentPanel ownerPanel;
	private ActionButton ownerButton;
	private ActionButton ownerClearButton;

	private ContentPanel ownerPickerPanel;
	private CaptionLabel emailLabel;

	/// <summary>
	/// Checked by ValidationHandlers.had, the handler shared by the largest group of boxes in
	/// RegisterValidation.
	/// </summary>
	private InputBox emailBox;
	private CaptionLabel phoneLabel;
	private ComboSelector phoneSelector;

	/// <summary>
	/// The only box that RegisterValidation binds to ValidationHandlers.sLb.
	/// </summary>
	private InputBox phoneBox;

	private CaptionLabel faxLabel;
	private CaptionLabel faxNumberLabel;
	/// <summary>
	/// Shares ValidationHandlers.JWC with exportSizeNoteTextTagBoxAlt, Alt2 and Alt3. JWC is a
	/// separate member from jWc.
	/// </summary>
	private InputBox addressBox;
	private CaptionLabel cityLabel;
	private CaptionLabel stateLabel;
	private ComboSelector stateSelector;
	private ContentPanel addressPanel;
	private DatePicker zipPicker;
	private CaptionLabel zipLabel;
	private InputBox zipBox;

	private CaptionLabel countryLabel;
	private CaptionLabel countryNameLabel;
	private InputBox countryBox;

	private CaptionLabel notesLabel;
	private CaptionLabel remarksLabel;
	private DatePicker remarksPicker;
	private CaptionLabel tagLabel;
	private DatePicker tagPicker;
	private CaptionLabel keywordLabel;
	private DatePicker keywordPicker;
	private CaptionLabel urlLabel;
	private DatePicker urlPicker;
	private CaptionLabel pathLabel;
	private DatePicker pathPicker;
	private CaptionLabel fileLabel;
	private DatePicker filePicker;
	private CaptionLabel versionLabel;
	private ActionButton versionButton;
	private DatePicker versionPicker;
	private ContentPanel versionPanel;
	private CaptionLabel buildLabel;
	private CaptionLabel releaseLabel;
	private InputBox releaseBox;

	private ActionButton releaseButton;
	private DatePicker releasePicker;
	private ContentPanel releasePanel;
	private ActionButton trackButton;
	private InputBox trackBox;

	private CaptionLabel trackLabel;
	private CaptionLabel trackNameLabel;
	private InputBox trackNumberBox;

	private CaptionLabel sequenceLabel;
	private CaptionLabel sequenceNameLabel;
	private CaptionLabel lengthLabel;
	private CaptionLabel durationLabel;
	private InputBox durationBox;

	private ActionButton durationButton;
	private DatePicker durationPicker;
	private ContentPanel durationPanel;
	private ActionButton offsetButton;
	private InputBox offsetBox;

	private CaptionLabel offsetLabel;
	private CaptionLabel offsetNameLabel;
	/// <summary>
	/// widthBox is checked by mZA and heightBox by had, so the two dimensions go through different
	/// handlers.
	/// </summary>
	private InputBox widthBox;

	private CaptionLabel widthLabel;
	private CaptionLabel heightLabel;
	private InputBox heightBox;

	private CaptionLabel depthLabel;
	private CaptionLabel depthNameLabel;
	private ActionButton depthButton;
	private DatePicker depthPicker;
	private ContentPanel depthPanel;
	private ActionButton limitButton;
	private InputBox limitBox;

	private CaptionLabel limitLabel;
	private DatePicker limitPicker;
	private CaptionLabel minLabel;
	private CaptionLabel maxLabel;
	private InputBox maxBox;

	private CaptionLabel rangeLabel;
	private CaptionLabel rangeNameLabel;
	private InputBox rangeBox;

	private CaptionLabel stepLabel;
	private CaptionLabel stepNameLabel;
	private ActionButton stepButton;
	private ActionButton stepRowButton;
	private ActionButton stepColumnButton;
	private ActionButton applyPresetButton;
	private ActionButton resetPresetButton;
	private ActionButton loadPresetButton;
	private CaptionLabel presetLabel;
	private ContentPanel presetPanel;

	private ActionButton savePresetButton;
	private ActionButton deletePresetButton;
	private ActionButton importButton;
	private ActionButton exportPresetButton;

	private ContentPanel presetListPanel;

	private System.Windows.Forms.TableLayoutPanel presetLayout;
	private InputBox presetBox;

	private CaptionLabel presetNameLabel;
	private CaptionLabel presetValueLabel;
	/// <summary>
	/// Declared as CaptionLabel, not InputBox, so RegisterValidation gives it no Validating
	/// binding.
	/// </summary>
	private CaptionLabel presetValueBox;
	private InputBox presetCodeBox;

	private CaptionLabel presetCodeLabel;
	private CaptionLabel presetDescLabel;
	private CaptionLabel presetDescBox;
	private CaptionLabel previewLabel;
	private CaptionLabel previewNameLabel;
	private ComboSelector previewSelector;
	private ComboSelector previewModeSelector;
	private CaptionLabel previewBox;
	private GridView previewGrid;
	private ProgressBar previewProgress;
	private ContentPanel previewPanel;
	private ContentPanel previewDetailPanel;
	private InputBox previewTextBox;

	private CaptionLabel previewStatusLabel;
	private CaptionLabel previewStatusNameLabel;
	private InputBox previewHeaderBox;

	private CaptionLabel previewFooterLabel;
	private CaptionLabel previewFooterNameLabel;
	private InputBox previewFooterBox;

	private CaptionLabel exportFormatLabel;
	private CaptionLabel exportFormatNameLabel;
	private CaptionLabel exportFormatBox;
	/// <summary>
	/// Declared as InputBox despite its name, and RegisterValidation binds doB to it like any text
	/// box.
	/// </summary>
	private InputBox exportFormatPicker;

	private CaptionLabel exportPathLabel;
	private CaptionLabel exportPathNameLabel;
	private CaptionLabel exportPathButton;
	private InputBox exportPathBox;
	private InputBox exportNameBox;

	private CaptionLabel exportNameLabel;
	private CaptionLabel exportNameNameLabel;
	private DatePicker exportNamePicker;
	private ContentPanel exportPanel;
	private DatePicker exportPathPicker;
	private CaptionLabel exportSizeLabel;
	private InputBox exportSizeBox;

	private CaptionLabel exportSizeNameLabel;
	private CaptionLabel exportSizeOptionLabel;
	private CaptionLabel exportSizeUnitLabel;
	private CaptionLabel exportSizeUnitNameLabel;
	private InputBox exportSizeUnitBox;

	private InputBox exportSizeCheckBox;

	private CaptionLabel exportSizeCheckLabel;
	private CaptionLabel exportSizeCheckNameLabel;
	private ContentPanel exportSizePanel;
	private CaptionLabel exportSizeButton;
	private CaptionLabel exportSizeValueLabel;
	private InputBox exportSizeValueBox;

	private ContentPanel exportSizeValuePanel;
	private InputBox exportSizeValueNameBox;

	private CaptionLabel exportSizeValueNameLabel;
	private CaptionLabel exportSizeValueLabelAlt;
	private InputBox exportSizeValueTextBox;

	private CaptionLabel exportSizeValueNameTextLabel;
	private CaptionLabel exportSizeNoteLabel;
	private InputBox exportSizeNoteBox;

	private CaptionLabel exportSizeNoteNameLabel;
	private CaptionLabel exportSizeNoteValueLabel;
	private DatePicker exportSizeNotePicker;
	private CaptionLabel exportSizeNoteValueNameLabel;
	private ContentPanel exportSizeNotePanel;
	private ActionButton exportSizeNoteButton;
	private DatePicker exportSizeNoteSelector;
	private CaptionLabel exportSizeNoteTextLabel;
	private DatePicker exportSizeNoteTextPicker;
	private CaptionLabel exportSizeNoteTextValueLabel;
	private DatePicker exportSizeNoteTextSelector;
	private CaptionLabel exportSizeNoteTextPanel;
	private DatePicker exportSizeNoteTextTag;
	private CaptionLabel exportSizeNoteTextTagLabel;
	private DatePicker exportSizeNoteTextTagPicker;
	private CaptionLabel exportSizeNoteTextTagNameLabel;
	private DatePicker exportSizeNoteTextTagSelector;
	private CaptionLabel exportSizeNoteTextTagValueLabel;
	private InputBox exportSizeNoteTextTagBox;

	private CaptionLabel exportSizeNoteTextTagNameValueLabel;
	private CaptionLabel exportSizeNoteTextTagValueBox;
	private InputBox exportSizeNoteTextTagValueTextBox;

	private CaptionLabel exportSizeNoteTextTagValueNameLabel;
	private CaptionLabel exportSizeNoteTextTagValueNameTextLabel;
	private ActionButton exportSizeNoteTextTagButton;
	private DatePicker exportSizeNoteTextTagPickerAlt;
	private ContentPanel exportSizeNoteTextTagPanel;
	private CheckEntry exportSizeNoteTextTagSelectorAlt;
	private ContentPanel exportSizeNoteTextTagPanelAlt;
	private ActionButton exportSizeNoteTextTagButtonAlt;
	private CaptionLabel exportSizeNoteTextTagLabelAlt;
	private DatePicker exportSizeNoteTextTagPickerAlt2;
	private ContentPanel exportSizeNoteTextTagPanelAlt2;
	private ActionButton exportSizeNoteTextTagButtonAlt2;
	private DatePicker exportSizeNoteTextTagPickerAlt3;
	private CaptionLabel exportSizeNoteTextTagLabelAlt2;
	private InputBox exportSizeNoteTextTagBoxAlt;

	private CaptionLabel exportSizeNoteTextTagLabelAlt3;
	private CaptionLabel exportSizeNoteTextTagLabelAlt4;
	private InputBox exportSizeNoteTextTagBoxAlt2;

	private CaptionLabel exportSizeNoteTextTagLabelAlt5;
	private CaptionLabel exportSizeNoteTextTagLabelAlt6;
	private InputBox exportSizeNoteTextTagBoxAlt3;

	private CaptionLabel exportSizeNoteTextTagLabelAlt7;
	private InputBox exportSizeNoteTextTagBoxAlt4;

	private CaptionLabel exportSizeNoteTextTagLabelAlt8;
	private ContentPanel exportSizeNoteTextTagPanelAlt3;
	private CaptionLabel exportSizeNoteTextTagLabelAlt9;
	private CaptionLabel exportSizeNoteTextTagLabelAlt10;
	private InputBox exportSizeNoteTextTagBoxAlt5;

	private CaptionLabel exportSizeNoteTextTagLabelAlt11;
	private CaptionLabel exportSizeNoteTextTagLabelAlt12;
	private InputBox exportSizeNoteTextTagBoxAlt6;

	private CheckEntry exportSizeNoteTextTagSelectorAlt2;
	private ContentPanel exportSizeNoteTextTagPanelAlt4;
	private CaptionLabel exportSizeNoteTextTagLabelAlt13;
	private CaptionLabel exportSizeNoteTextTagLabelAlt14;
	private CheckEntry exportSizeNoteTextTagSelectorAlt3;
	private InputBox exportSizeNoteTextTagBoxAlt7;

	private CaptionLabel exportSizeNoteTextTagLabelAlt15;
	private CaptionLabel exportSizeNoteTextTagLabelAlt16;
	private DatePicker exportSizeNoteTextTagPickerAlt4;
	private CaptionLabel exportSizeNoteTextTagLabelAlt17;
	private CaptionLabel exportSizeNoteTextTagLabelAlt18;
	private ContentPanel exportSizeNoteTextTagPanelAlt5;
	private ContentPanel exportSizeNoteTextTagPanelAlt6;
	private ActionButton exportSizeNoteTextTagButtonAlt3;
	private CheckEntry exportSizeNoteTextTagSelectorAlt4;
	private CheckEntry exportSizeNoteTextTagSelectorAlt5;
	private CheckEntry exportSizeNoteTextTagSelectorAlt6;
	private CheckEntry exportSizeNoteTextTagSelectorAlt7;
	private ContentPanel exportSizeNoteTextTagPanelAlt7;
	private CheckEntry exportSizeNoteTextTagSelectorAlt8;
	private CheckEntry exportSizeNoteTextTagSelectorAlt9;
	private ContentPanel exportSizeNoteTextTagPanelAlt8;
	private CheckEntry exportSizeNoteTextTagSelectorAlt10;
	private CheckEntry exportSizeNoteTextTagSelectorAlt11;
	private ActionButton exportSizeNoteTextTagButtonAlt4;
	private ActionButton exportSizeNoteTextTagButtonAlt5;
	private ContentPanel exportSizeNoteTextTagPanelAlt9;
	private ContentPanel exportSizeNoteTextTagPanelAlt10;
	private ContentPanel exportSizeNoteTextTagPanelAlt11;
	private InputBox exportSizeNoteTextTagBoxAlt8;

	private CaptionLabel exportSizeNoteTextTagLabelAlt19;
	private CaptionLabel exportSizeNoteTextTagLabelAlt20;
	private InputBox exportSizeNoteTextTagBoxAlt9;

	private CaptionLabel exportSizeNoteTextTagLabelAlt21;
	private CaptionLabel exportSizeNoteTextTagLabelAlt22;
	private ContentPanel exportSizeNoteTextTagPanelAlt12;
	private ComboSelector exportSizeNoteTextTagSelectorAlt12;
	private DatePicker exportSizeNoteTextTagPickerAlt5;
	private CaptionLabel exportSizeNoteTextTagLabelAlt23;
	private ContentPanel exportSizeNoteTextTagPanelAlt13;
	private InputBox exportSizeNoteTextTagBoxAlt10;

	private CaptionLabel exportSizeNoteTextTagLabelAlt24;
	private CaptionLabel exportSizeNoteTextTagLabelAlt25;
	/// <summary>
	/// Alt11, Alt13 and Alt14 are the only boxes bound to ValidationHandlers.Uk.
	/// </summary>
	private InputBox exportSizeNoteTextTagBoxAlt11;

	private InputBox exportSizeNoteTextTagBoxAlt12;

	private CaptionLabel exportSizeNoteTextTagLabelAlt26;
	private CaptionLabel exportSizeNoteTextTagLabelAlt27;
	private CaptionLabel exportSizeNoteTextTagLabelAlt28;
	private CaptionLabel exportSizeNoteTextTagLabelAlt29;
	private ActionButton exportSizeNoteTextTagButtonAlt6;
	private ContentPanel exportSizeNoteTextTagPanelAlt14;
	private InputBox exportSizeNoteTextTagBoxAlt13;

	private CaptionLabel exportSizeNoteTextTagLabelAlt30;
	private CaptionLabel exportSizeNoteTextTagLabelAlt31;
	private CaptionLabel exportSizeNoteTextTagLabelAlt32;
	private InputBox exportSizeNoteTextTagBoxAlt14;
	private InputBox exportSizeNoteTextTagBoxAlt15;
	private CaptionLabel exportSizeNoteTextTagLabelAlt33;
	private CaptionLabel exportSizeNoteTextTagLabelAlt34;
	private CaptionLabel exportSizeNoteTextTagLabelAlt35;
	private InputBox exportSizeNoteTextTagBoxAlt16;
	private InputBox exportSizeNoteTextTagBoxAlt17;
	private CaptionLabel exportSizeNoteTextTagLabelAlt36;
	private CaptionLabel exportSizeNoteTextTagLabelAlt37;
	private CaptionLabel exportSizeNoteTextTagLabelAlt38;
	private CaptionLabel exportSizeNoteTextTagLabelAlt39;
	private InputBox exportSizeNoteTextTagBoxAlt18;

	private CaptionLabel exportSizeNoteTextTagLabelAlt40;
	private CaptionLabel exportSizeNoteTextTagLabelAlt41;
	private DatePicker exportSizeNoteTextTagPickerAlt6;
	private ContentPanel exportSizeNoteTextTagPanelAlt15;
	private ActionButton exportSizeNoteTextTagButtonAlt7;
	private CaptionLabel exportSizeNoteTextTagLabelAlt42;
	private CaptionLabel exportSizeNoteTextTagLabelAlt43;
	private InputBox exportSizeNoteTextTagBoxAlt19;
	private CaptionLabel exportSizeNoteTextTagLabelAlt44;
	private CaptionLabel exportSizeNoteTextTagLabelAlt45;
	private InputBox exportSizeNoteTextTagBoxAlt20;
	private InputBox exportSizeNoteTextTagBoxAlt21;

	private InputBox exportSizeNoteTextTagBoxAlt22;

	private CaptionLabel exportSizeNoteTextTagLabelAlt46;
	private CaptionLabel exportSizeNoteTextTagLabelAlt47;
	private CaptionLabel exportSizeNoteTextTagLabelAlt48;
	private CaptionLabel exportSizeNoteTextTagLabelAlt49;
	private CaptionLabel exportSizeNoteTextTagLabelAlt50;
	private InputBox exportSizeNoteTextTagBoxAlt23;
	private CaptionLabel exportSizeNoteTextTagLabelAlt51;
	private CaptionLabel exportSizeNoteTextTagLabelAlt52;
	private ActionButton exportSizeNoteTextTagButtonAlt8;
	private DatePicker exportSizeNoteTextTagPickerAlt7;
	private ContentPanel exportSizeNoteTextTagPanelAlt16;
	private ActionButton exportSizeNoteTextTagButtonAlt9;
	private DatePicker exportSizeNoteTextTagPickerAlt8;
	private CaptionLabel exportSizeNoteTextTagLabelAlt53;
	private InputBox exportSizeNoteTextTagBoxAlt24;
	private CaptionLabel exportSizeNoteTextTagLabelAlt54;
	private InputBox exportSizeNoteTextTagBoxAlt25;

	private CaptionLabel exportSizeNoteTextTagLabelAlt55;
	private CaptionLabel exportSizeNoteTextTagLabelAlt56;
	private CaptionLabel exportSizeNoteTextTagLabelAlt57;
	private CaptionLabel exportSizeNoteTextTagLabelAlt58;
	/// <summary>
	/// The only box bound to ValidationHandlers.u2B.
	/// </summary>
	private InputBox exportSizeNoteTextTagBoxAlt26;

	private ContentPanel exportSizeNoteTextTagPanelAlt17;
	private CaptionLabel exportSizeNoteTextTagLabelAlt59;
	private ComboSelector exportSizeNoteTextTagSelectorAlt13;
	private CaptionLabel exportSizeNoteTextTagLabelAlt60;
	private CaptionLabel exportSizeNoteTextTagLabelAlt61;
	private CaptionLabel exportSizeNoteTextTagLabelAlt62;
	private CaptionLabel exportSizeNoteTextTagLabelAlt63;
	private CaptionLabel exportSizeNoteTextTagLabelAlt64;
	private ActionButton exportSizeNoteTextTagButtonAlt10;
	private ActionButton exportSizeNoteTextTagButtonAlt11;
	private ActionButton exportSizeNoteTextTagButtonAlt12;
	private ActionButton exportSizeNoteTextTagButtonAlt13;
	private ActionButton exportSizeNoteTextTagButtonAlt14;
	private ActionButton exportSizeNoteTextTagButtonAlt15;
	private ActionButton exportSizeNoteTextTagButtonAlt16;
	private ActionButton exportSizeNoteTextTagButtonAlt17;
	private ActionButton exportSizeNoteTextTagButtonAlt18;
	private ActionButton exportSizeNoteTextTagButtonAlt19;
	private ActionButton exportSizeNoteTextTagButtonAlt20;
	private ActionButton exportSizeNoteTextTagButtonAlt21;
	private ContentPanel exportSizeNoteTextTagPanelAlt18;
	private ActionButton exportSizeNoteTextTagButtonAlt22;
	private ContentPanel exportSizeNoteTextTagPanelAlt19;
	private ComboSelector exportSizeNoteTextTagSelectorAlt14;
	private CaptionLabel exportSizeNoteTextTagLabelAlt65;
	private CaptionLabel exportSizeNoteTextTagLabelAlt66;
	private InputBox exportSizeNoteTextTagBoxAlt27;

	private ActionButton exportSizeNoteTextTagButtonAlt23;
	private ActionButton exportSizeNoteTextTagButtonAlt24;
	private ActionButton exportSizeNoteTextTagButtonAlt25;
	private ActionButton exportSizeNoteTextTagButtonAlt26;
	private ActionButton exportSizeNoteTextTagButtonAlt27;
	private ContentPanel exportSizeNoteTextTagPanelAlt20;
	private ListSelector exportSizeNoteTextTagSelectorAlt15;
	private ActionButton exportSizeNoteTextTagButtonAlt28;
	private CaptionLabel exportSizeNoteTextTagLabelAlt67;
	private InputBox exportSizeNoteTextTagBoxAlt28;
	private CaptionLabel exportSizeNoteTextTagLabelAlt68;
	private CaptionLabel exportSizeNoteTextTagLabelAlt69;
	private DatePicker exportSizeNoteTextTagPickerAlt9;
	private InputBox exportSizeNoteTextTagBoxAlt29;
	private CaptionLabel exportSizeNoteTextTagLabelAlt70;
	private CaptionLabel exportSizeNoteTextTagLabelAlt71;
	private CaptionLabel exportSizeNoteTextTagLabelAlt72;
	private CaptionLabel exportSizeNoteTextTagLabelAlt73;
	private InputBox exportSizeNoteTextTagBoxAlt30;
	private CaptionLabel exportSizeNoteTextTagLabelAlt74;
	private InputBox exportSizeNoteTextTagBoxAlt31;
	private CaptionLabel exportSizeNoteTextTagLabelAlt75;
	private CaptionLabel exportSizeNoteTextTagLabelAlt76;
	private CaptionLabel exportSizeNoteTextTagLabelAlt77;
	private CaptionLabel exportSizeNoteTextTagLabelAlt78;
	private InputBox exportSizeNoteTextTagBoxAlt32;
	private InputBox exportSizeNoteTextTagBoxAlt33;
	private CaptionLabel exportSizeNoteTextTagLabelAlt79;
	private CaptionLabel exportSizeNoteTextTagLabelAlt80;
	private ActionButton exportSizeNoteTextTagButtonAlt29;
	private ListSelector exportSizeNoteTextTagSelectorAlt16;
	private ActionButton exportSizeNoteTextTagButtonAlt30;
	private CaptionLabel exportSizeNoteTextTagLabelAlt81;
	private InputBox exportSizeNoteTextTagBoxAlt34;

	private CaptionLabel exportSizeNoteTextTagLabelAlt82;
	private CaptionLabel exportSizeNoteTextTagLabelAlt83;
	private DatePicker exportSizeNoteTextTagPickerAlt10;
	private InputBox exportSizeNoteTextTagBoxAlt35;

	private CaptionLabel exportSizeNoteTextTagLabelAlt84;
	private CaptionLabel exportSizeNoteTextTagLabelAlt85;
	private CaptionLabel exportSizeNoteTextTagLabelAlt86;
	private CaptionLabel exportSizeNoteTextTagLabelAlt87;
	private InputBox exportSizeNoteTextTagBoxAlt36;

	private CaptionLabel exportSizeNoteTextTagLabelAlt88;
	private InputBox exportSizeNoteTextTagBoxAlt37;

	private CaptionLabel exportSizeNoteTextTagLabelAlt89;
	private CaptionLabel exportSizeNoteTextTagLabelAlt90;
	private CaptionLabel exportSizeNoteTextTagLabelAlt91;
	private CaptionLabel exportSizeNoteTextTagLabelAlt92;
	private InputBox exportSizeNoteTextTagBoxAlt38;
	private InputBox exportSizeNoteTextTagBoxAlt39;

	private CaptionLabel exportSizeNoteTextTagLabelAlt93;
	private CaptionLabel exportSizeNoteTextTagLabelAlt94;
	private ActionButton exportSizeNoteTextTagButtonAlt31;
	private ContentPanel exportSizeNoteTextTagPanelAlt21;
	private InputBox exportSizeNoteTextTagBoxAlt40;

	private CaptionLabel exportSizeNoteTextTagLabelAlt95;
	private CaptionLabel exportSizeNoteTextTagLabelAlt96;
	private CaptionLabel exportSizeNoteTextTagLabelAlt97;
	private CaptionLabel exportSizeNoteTextTagLabelAlt98;
	private InputBox exportSizeNoteTextTagBoxAlt41;

	private CaptionLabel exportSizeNoteTextTagLabelAlt99;
	private CaptionLabel exportSizeNoteTextTagLabelAlt100;
	private InputBox exportSizeNoteTextTagBoxAlt42;

	private CaptionLabel exportSizeNoteTextTagLabelAlt101;
	private CaptionLabel exportSizeNoteTextTagLabelAlt102;
	private InputBox exportSizeNoteTextTagBoxAlt43;
	private CaptionLabel exportSizeNoteTextTagLabelAlt103;
	private CaptionLabel exportSizeNoteTextTagLabelAlt104;
	private CaptionLabel exportSizeNoteTextTagLabelAlt105;
	private CaptionLabel exportSizeNoteTextTagLabelAlt106;
	private InputBox exportSizeNoteTextTagBoxAlt44;
	private InputBox exportSizeNoteTextTagBoxAlt45;

	private CaptionLabel exportSizeNoteTextTagLabelAlt107;
	private CaptionLabel exportSizeNoteTextTagLabelAlt108;
	private ActionButton exportSizeNoteTextTagButtonAlt32;
	/// <summary>
	/// RegisterValidation sets ZPA on this picker and on exportSizeNoteTextTagPickerAlt12 from
	/// Module1 int values with different arguments.
	/// </summary>
	private DatePicker exportSizeNoteTextTagPickerAlt11;
	private DatePicker exportSizeNoteTextTagPickerAlt12;
	private ActionButton exportSizeNoteTextTagButtonAlt33;
	private DatePicker exportSizeNoteTextTagPickerAlt13;
	private GridView exportSizeNoteTextTagGridAlt;
	private GridView exportSizeNoteTextTagGridAlt2;
	private CaptionLabel exportSizeNoteTextTagLabelAlt109;
	private ActionButton exportSizeNoteTextTagButtonAlt34;
	private ContentPanel exportSizeNoteTextTagPanelAlt22;
	private ActionButton exportSizeNoteTextTagButtonAlt35;
	private InputBox exportSizeNoteTextTagBoxAlt46;
	private CaptionLabel exportSizeNoteTextTagLabelAlt110;
	private CaptionLabel exportSizeNoteTextTagLabelAlt111;
	private InputBox exportSizeNoteTextTagBoxAlt47;
	private CaptionLabel exportSizeNoteTextTagLabelAlt112;
	private CaptionLabel exportSizeNoteTextTagLabelAlt113;
	private TabHost exportSizeNoteTextTagTabAlt;
	private ActionButton exportSizeNoteTextTagButtonAlt36;
	private ActionButton exportSizeNoteTextTagButtonAlt37;
	private ActionButton exportSizeNoteTextTagButtonAlt38;
	private ActionButton exportSizeNoteTextTagButtonAlt39;
	/// <summary>
	/// Validated by IUB and filled by DateFormatter.axD with today's date, mirroring startDateBox.
	/// Alt49 below mirrors endDateBox with jWc and cFc.
	/// </summary>
	private InputBox exportSizeNoteTextTagBoxAlt48;
	private InputBox exportSizeNoteTextTagBoxAlt49;
	private CaptionLabel exportSizeNoteTextTagLabelAlt114;
	private CaptionLabel exportSizeNoteTextTagLabelAlt115;
	private ActionButton exportSizeNoteTextTagButtonAlt40;
	private CaptionLabel exportSizeNoteTextTagLabelAlt116;
	private CaptionLabel exportSizeNoteTextTagLabelAlt117;
	private ContentPanel exportSizeNoteTextTagPanelAlt23;
	private ActionButton exportSizeNoteTextTagButtonAlt41;
	private ActionButton exportSizeNoteTextTagButtonAlt42;
	private ActionButton exportSizeNoteTextTagButtonAlt43;
	private CaptionLabel exportSizeNoteTextTagLabelAlt118;
	private CaptionLabel exportSizeNoteTextTagLabelAlt119;
	private CaptionLabel exportSizeNoteTextTagLabelAlt120;
	private CaptionLabel exportSizeNoteTextTagLabelAlt121;
	/// <summary>
	/// Assigns the services and seed values first, then runs GF inside a try/catch so a failure
	/// there is logged and construction continues. errorTracker and backgroundWorker are created
	/// after that block, so both exist even when GF throws, but neither exists yet while GF runs.
	/// </summary>
	public MainForm()
	{
		// All five services come from static members of their types. Being readonly, these fields
		// cannot be reassigned outside the constructor.
		this.appEvents = AppEvents.eon;
		this.themeSettings = ThemeSettings.erz;
		this.reportService = ReportService.eod;
		this.syncService = SyncService.eqg;
		this.logWriter = LogWriter.enx;

		this.lastSyncTime = DateTime.MinValue;
		// Both offsets take the result of the same call with the same argument, so they start
		// equal whenever that call returns the same value twice.
		this.startOffset = Module1.pt<double>(2440397928u);
		this.endOffset = Module1.pt<double>(2440397928u);
		this.startStamp = DateTimeOffset.MinValue;

		// Analytics.BO is called only when base.DesignMode is false, so a designer host never
		// reaches it.
		if (!base.DesignMode)
		{
			Analytics.BO(Module1.pm<string>(3991969186u));
		}

		// GF is the only guarded call in the constructor. Any exception from it is passed to
		// ErrorLogger.Error with a message from Module1.qa<string> and is not rethrown, so the
		// constructor still reaches its last two lines.
		try
		{
			this.GF();
		}
		catch (Exception ex)
		{
			ErrorLogger.Error(ex, Module1.qa<string>(357006210u));
		}
		// Placed after the try/catch so the tracker is set whether or not GF failed.
		this.errorTracker = new ErrorTracker();
		// The worker receives three arguments: the same base.DesignMode flag, an Action<int> bound
		// to this.Rc, and a bool made by testing a Module1.pp<int> value against zero, where any
		// nonzero value gives true.
		this.backgroundWorker = new BackgroundWorker(base.DesignMode, new Action<int>(this.Rc), Module1.pp<int>(387383976u) != 0);
	}

	/// <summary>
	/// Shaped as an event handler, and sender and e are not read. In design mode it returns at
	/// once. Otherwise it runs the whole wiring sequence in one try block, so an exception at any
	/// step skips every later step and is logged with a Module1.pu&lt;string&gt; message. Each +=
	/// adds another delegate, so running this method twice binds every handler and subscription
	/// twice.
	/// </summary>
	private void RegisterValidation(object sender, EventArgs e)
	{
		// In the designer none of the bindings, subscriptions, starting texts or the preset click
		// below are applied.
		if (base.DesignMode)
		{
			return;
		}
		try
		{
			// Each box gets one handler from ValidationHandlers, and many boxes share a handler,
			// so changing one handler changes the check for every box bound to it. A
			// CancelEventHandler receives CancelEventArgs, whose Cancel flag lets the handler
			// reject the value.
			this.exportSizeNoteTextTagBoxAlt48.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.IUB);
			this.exportSizeNoteTextTagBoxAlt49.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.jWc);

			// JWC and jWc differ only in case, and C# treats them as different members. Alt, Alt2,
			// Alt3 and addressBox use JWC, while Alt49 and endDateBox use jWc.
			this.exportSizeNoteTextTagBoxAlt.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.JWC);
			this.exportSizeNoteTextTagBoxAlt5.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt6.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);

			this.exportSizeNoteTextTagBoxAlt2.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.JWC);
			this.exportSizeNoteTextTagBoxAlt4.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.exportSizeNoteTextTagBoxAlt3.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.JWC);
			this.addressBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.JWC);
			// sLb appears only here, for phoneBox.
			this.phoneBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.sLb);

			this.emailBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt47.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.trackNumberBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.priorityBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.durationBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);

			// regionBox, presetCodeBox and durationBox all go through doB.
			this.regionBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.presetCodeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.typeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.trackBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.countryBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.zipBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);

			// maxBox, limitBox, widthBox and offsetBox share mZA, while heightBox uses had.
			this.maxBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.limitBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.heightBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.widthBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.offsetBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.exportSizeNoteTextTagBoxAlt44.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt45.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt43.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt41.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt38.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt39.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt37.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);

			this.exportSizeNoteTextTagBoxAlt34.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt36.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt32.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt33.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt31.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt28.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt30.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt18.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt16.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			// Uk is bound only to Alt14, Alt13 and Alt11 in this method.
			this.exportSizeNoteTextTagBoxAlt14.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.Uk);
			this.exportSizeNoteTextTagBoxAlt13.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.Uk);
			this.exportSizeNoteTextTagBoxAlt10.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt11.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.Uk);
			this.exportSizeNoteTextTagBoxAlt12.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);

			this.exportSizeNoteTextTagBoxAlt19.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt20.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt22.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);

			// u2B appears only here, for Alt26.
			this.exportSizeNoteTextTagBoxAlt26.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.u2B);
			this.exportSizeNoteTextTagBoxAlt21.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt23.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeNoteTextTagBoxAlt24.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBoxAlt25.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.exportSizeNoteTextTagBoxAlt8.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeNoteTextTagBoxAlt9.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportNameBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.previewFooterBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportPathBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);

			this.exportFormatPicker.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.previewHeaderBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.previewTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeValueNameBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			this.exportSizeCheckBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.had);
			this.exportSizeUnitBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.doB);
			this.exportSizeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);
			this.exportSizeNoteTextTagBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			// The date boxes get the same IUB/jWc pairing as Alt48/Alt49. Further down, each pair
			// also receives the same axD/cFc formatting.
			this.startDateBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.IUB);
			this.endDateBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.jWc);
			this.exportSizeNoteTextTagBoxAlt27.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mZA);

			// These four calls run after every Validating handler is attached and before any event
			// subscription, so events raised while they run do not yet reach this form's handlers.
			this.F7b();
			this.kg();
			this.did();
			this.yE();

			// Each delegate added here holds a reference to this form, so the publisher keeps the
			// form reachable until the handler is removed with -=.
			AppCommands.T4b += this.Bi;
			AppCommands.FBe += this.SM;
			AppCommands.cxA += this.bww;
			AppCommands.qAA += this.LrB;
			AppCommands.o6A += this.mTC;
			AppCommands.keb += this.L6A;
			AppCommands.Dn += this.Tgb;
			AppCommands.P4b += this.PX;

			// Of the five service fields, only appEvents, reportService and syncService receive
			// subscriptions here.
			this.appEvents.ZOB += this.K3C;
			this.appEvents.IVA += this.ERb;
			this.reportService.ms += this.KC;
			this.reportService.qQA += this.S4A;
			this.reportService.eoe += this.XkA;

			this.syncService.IS += this.gub;

			// The two pickers' ZPA values come from Module1 calls with different accessors and
			// arguments.
			this.exportSizeNoteTextTagPickerAlt11.ZPA = Module1.pu<int>(1223858428u);
			this.exportSizeNoteTextTagPickerAlt12.ZPA = Module1.pt<int>(1253364051u);

			// Starting texts come from two formatters: axD with DateTime.Today, which is the
			// current local date at midnight, and cFc with DateTime.Now, which includes the
			// current time. Each second argument is a Module1 int tested against zero. The texts
			// are set after the Validating bindings.
			this.exportSizeNoteTextTagBoxAlt48.Text = DateFormatter.axD(DateTime.Today, Module1.pu<int>(1036517797u) != 0);
			this.exportSizeNoteTextTagBoxAlt49.Text = DateFormatter.cFc(DateTime.Now, Module1.qa<int>(1105637830u) != 0);
			this.startDateBox.Text = DateFormatter.axD(DateTime.Today, Module1.pm<int>(1541115342u) != 0);
			this.endDateBox.Text = DateFormatter.cFc(DateTime.Now, Module1.pt<int>(2872259328u) != 0);

			// Yab, CKb and byk run after the date boxes are filled, so they see those starting
			// values.
			this.Yab();
			this.CKb();
			this.byk();
			// Set from a Module1 int, where nonzero means true, before BwD and the preset click
			// run, so both see the new value.
			this.isDesignPreview = Module1.pp<int>(1754467118u) != 0;

			this.BwD();
			// The preset click comes last. Its handlers run only after every binding,
			// subscription, picker value and starting text above is in place.
			this.applyPresetButton.PerformClick();
		}
		catch (Exception ex)
		{
			// The exception is not rethrown, so the caller sees no failure even when wiring
			// stopped partway.
			ErrorLogger.Error(ex, Module1.pu<string>(297921601u));
		}
	}
}
