/*
 * Shows a component catalog and lets the user pick a component by typed ident, by a random pick or
 * through a browse form. Picking one builds a row of selection buttons for its chart entries, plus
 * one extra button when it has helipads; clicks store the chosen record or helipad in
 * AppContext.Events and fill five shared caption/value label pairs. Load registers field
 * validators and EventHub handlers, and those handlers re-read the session document, settings and
 * units so the controls follow changes made elsewhere. A polling handler reads four values from
 * the attached data source and redraws the map only when one of them differs from the previous
 * poll. Selection state lives both in fields and in AppContext.Events, so a component must be
 * shown before a record or helipad is chosen from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal partial class ItemContainer2 : FormBase
{
    // state
    private DataSource dataSource;
    /// <summary>
    /// Taken once from AppState.Current in the constructor; OnBrowseClick uses it to open the
    /// browse form with a callback.
    /// </summary>
    private AppState appState;
    /// <summary>
    /// Built in the constructor after InitializeComponent so the controls exist;
    /// OnHelipadButtonClick uses it to highlight the clicked helipad button.
    /// </summary>
    private Bindings bindings;
    /// <summary>
    /// Set by LoadDocument from the current session; UpdateReadings and UpdateValues dereference
    /// it, so LoadDocument has to run before either of them.
    /// </summary>
    private DocumentModel document;
    private AppSettings settings;
    /// <summary>
    /// Assigned in the constructor and again whenever the EventHub raises TimerReset.
    /// </summary>
    private int refreshDelay;
    /// <summary>
    /// Values from the previous OnRefreshed poll. The two strings start as null, so the first poll
    /// that returns non-null text counts as a change.
    /// </summary>
    private string lastFirstText;
    private int lastFirstNumber;
    private int lastSecondNumber;
    private string lastSecondText;
    private int currentIndex;
    private CategoryItem selectedCategory;
    private List<DetailItem> detailItems;
    private LayerItem activeLayer;

    // controls
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds titleLabel and the five caption/value pairs; ShowRecordDetails, ShowHelipadDetails and
    /// ClearDetails overwrite the same labels, so whichever ran last decides what is shown.
    /// </summary>
    private GroupPanel detailsGroup;
    private LabelControl titleLabel;
    private LabelControl caption5Label;
    private LabelControl value5Label;
    private LabelControl value3Label;
    private LabelControl value1Label;
    private LabelControl caption3Label;
    private LabelControl caption2Label;
    private LabelControl value2Label;
    private LabelControl caption1Label;
    private GroupPanel readingsGroup;
    private ActionButton readingButton7;
    private ActionButton readingButton2;
    private ActionButton readingButton1;
    private ActionButton readingButton3;
    private ActionButton readingButton4;
    private ActionButton readingButton5;
    private ActionButton readingButton6;
    private ActionButton readingButton8;
    private ActionButton modeButton;
    private ActionButton extraButton1;
    private ActionButton extraButton2;
    private GroupPanel selectionGroup;
    /// <summary>
    /// Moves between parents: ShowComponent places it in selectionGroup, while SelectRecord and
    /// OnHelipadsButtonClick move it into headerTable.
    /// </summary>
    private TableLayoutPanel selectionTable;
    private GroupPanel inputGroup;
    private GroupPanel coordinatesGroup;
    private LabelControl coordinateLabel1;
    private TextBoxControl longitudeSecondsBox;
    private LabelControl coordinateLabel2;
    private TextBoxControl longitudeMinutesBox;
    private ChoiceBox longitudeHemisphereBox;
    private TextBoxControl longitudeDegreesBox;
    private LabelControl coordinateLabel3;
    private TextBoxControl latitudeSecondsBox;
    private LabelControl coordinateLabel4;
    private TextBoxControl latitudeMinutesBox;
    private ChoiceBox latitudeHemisphereBox;
    private LabelControl coordinateLabel5;
    private TextBoxControl latitudeDegreesBox;
    private LabelControl coordinateLabel6;
    private GroupPanel parameterGroup;
    private TextBoxControl thirdParameterBox;
    private LabelControl parameterLabel1;
    private TextBoxControl secondParameterBox;
    private LabelControl parameterLabel2;
    private ActionButton applyButton;
    private TextBoxControl firstParameterBox;
    private LabelControl parameterLabel3;
    private AlternateCheck parameterCheck1;
    private AlternateCheck parameterCheck2;
    private TextBoxControl fourthParameterBox;
    private LabelControl parameterLabel4;
    private GroupPanel metricsGroup;
    private ActionButton metricButton1;
    private ActionButton metricButton2;
    private ActionButton metricButton3;
    private ActionButton metricButton4;
    private TableLayoutPanel metricsTable;
    private TableLayoutPanel headerTable;
    private Panel headerPanel;
    private GroupPanel actionsGroup;
    private TableLayoutPanel actionsTable;
    private ActionButton actionsButton;
    private TableLayoutPanel mainTable;
    private Panel mainPanel;
    private TableLayoutPanel optionsTable;
    private FlowLayoutPanel optionsFlow;
    private CheckBoxControl firstFlagCheck;
    private LabelControl optionsLabel;
    private CheckBoxControl secondFlagCheck;
    private TextBoxControl countBox;
    private CheckBoxControl thirdFlagCheck;
    private LabelControl rateUnitLabel;
    private LabelControl heightUnitLabel3;
    private LabelControl primaryValueLabel;
    private TextBoxControl primaryValueBox;
    private CheckBoxControl dependentCheck;
    private ChoiceBox modeChoice;
    private GroupPanel helipadsGroup;
    /// <summary>
    /// Cleared and rebuilt on every click of the helipads button, with one button per helipad.
    /// </summary>
    private TableLayoutPanel helipadsTable;
    private LabelControl caption4Label;
    private LabelControl value4Label;
    private TableLayoutPanel detailsTable;
    private GroupPanel summaryGroup;
    private ActionButton summaryButton;
    private LabelControl summaryLabel1;
    private LabelControl summaryLabel2;
    private LabelControl summaryValueLabel1;
    private LabelControl summaryValueLabel2;
    private InfoPanel infoPanel;
    private LabelControl speedUnitLabel;
    private LabelControl heightUnitLabel2;
    private LabelControl heightUnitLabel1;
    private LabelControl distanceUnitLabel;
    private ActionButton settingsButton;
    private GroupPanel simulatorGroup;
    private TableLayoutPanel simulatorTable;
    private ActionButton simulatorButton1;
    private ActionButton simulatorButton2;
    private ActionButton simulatorButton3;
    private GroupPanel extrasGroup;
    private LabelControl extrasLabel;
    private AlternateCheck extrasCheck1;
    private AlternateCheck extrasCheck2;
    private ActionButton extrasButton1;
    private InfoPanel extrasInfoPanel;
    private LabelControl extrasLabel1;
    private LabelControl extrasLabel2;
    private LabelControl extrasLabel3;
    private LabelControl extrasLabel4;
    private Panel extrasPanel;
    private LabelControl extrasLabel5;
    private LabelControl extrasLabel6;
    private ActionButton extrasButton2;
    private AlternateCheck extrasCheck3;
    private AlternateCheck extrasCheck4;
    private ActionButton extrasButton3;
    private ActionButton extrasButton4;
    private LabelControl weightUnitLabel;
    private TextBoxControl tertiaryValueBox;
    private LabelControl versionNoticeLabel;
    private TextBoxControl secondaryValueBox;
    private LabelControl distanceUnitPrefixLabel;
    private CheckBoxControl optionCheck;
    private Panel searchPanel;
    /// <summary>
    /// SearchComponent uses its text as an exact key into the catalog; several methods select a
    /// component by assigning this text rather than calling ShowComponent.
    /// </summary>
    private TextBoxControl searchBox;
    private LabelControl searchLabel;
    private LabelControl searchStatusLabel;
    private ActionButton randomButton;
    private ActionButton browseButton;
    private GroupPanel componentGroup;
    private LabelControl componentCountryLabel;
    private LabelControl componentCaptionLabel1;
    private LabelControl componentRegionLabel;
    private LabelControl componentCaptionLabel2;
    private LabelControl componentNameLabel;
    private HelpTips helpTips;
    private CheckBoxControl optionCheck2;
    private CheckBoxControl enabledCheck;

    /// <summary>
    /// Sets the default field values before InitializeComponent and creates the bindings helper
    /// after it, because that helper needs the finished controls.
    /// </summary>
    public ItemContainer2()
    {
        appState = AppState.Current;
        refreshDelay = Module.aaa<int>(2668846871u);
        lastFirstNumber = Module.aab<int>(1212584708u);
        lastSecondNumber = Module.aab<int>(529075731u);

        // The trace is skipped in the designer so that designing the form does no start-up
        // logging.
        if (!DesignMode)
        {
            Startup.Trace(Module.aaa<string>(2653553927u));
        }

        InitializeComponent();

        // The third argument is a flag taken from Module as a nonzero test.
        bindings = new Bindings(DesignMode, bindingHost, Module.ya<int>(2848183710u) != 0);
    }

    /// <summary>
    /// Registers the validators and the event handlers, then fills the form
    /// </summary>
    private void ItemContainer_Load(object sender, EventArgs e)
    {
        // In the designer the form does not attach validators or subscribe to the global EventHub.
        if (DesignMode)
        {
            return;
        }

        // A failure at any step is logged and stops the rest of loading; the form still opens.
        try
        {
            // Each input box gets its own CancelEventHandler validator. Under the WinForms
            // Validating rules, a validator that sets Cancel keeps focus in the box until its text
            // passes.
            firstParameterBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
            secondParameterBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateNumber);
            thirdParameterBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateInteger);
            latitudeDegreesBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateLatitudeDegrees);
            latitudeMinutesBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateMinutes);
            latitudeSecondsBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSeconds);
            longitudeDegreesBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateLongitudeDegrees);
            longitudeMinutesBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateMinutes);
            longitudeSecondsBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateSeconds);
            primaryValueBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidatePrimaryValue);
            countBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateCount);
            tertiaryValueBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.ValidateTertiaryValue);

            // These subscriptions tie the form to global refreshes, data source swaps, component
            // picks, unit, document and settings changes and selection changes.
            AppContext.Events.Refreshed += new EventHub.RefreshHandler(OnRefreshed);
            AppContext.Events.DataSourceChanged += new EventHub.DataSourceHandler(OnDataSourceChanged);
            AppContext.Events.ComponentSelected += new EventHub.ComponentHandler(OnComponentSelected);
            AppContext.Events.UnitsChanged += new EventHub.UnitsHandler(OnUnitsChanged);
            AppContext.Events.TimerReset += new EventHub.ResetHandler(OnTimerReset);
            AppContext.Events.DocumentChanged += new EventHub.DocumentHandler(OnDocumentChanged);
            AppContext.Events.SettingsChanged += new EventHub.SettingsHandler(OnSettingsChanged);
            AppContext.Events.SelectionChanged += new EventHub.ChangeHandler(OnSelectionChanged);
            // The order matters: AttachDataSource creates dataSource before UpdateValues tests its
            // type, and LoadDocument sets document before UpdateUnits and UpdateReadings format
            // its readings.
            AttachDataSource();
            LoadDocument();
            UpdateUnits();
            RefreshMap();
            // Default hemisphere choices are set after the data is loaded; ShowComponent later
            // replaces them with the picked component's hemispheres.
            latitudeHemisphereBox.SelectedIndex = Module.aab<int>(1875739950u);
            longitudeHemisphereBox.SelectedIndex = Module.aaa<int>(2381480135u);
            UpdateReadings();

            // An ident is restored only if the catalog still holds it, so the search box never
            // starts with a key that has no component.
            if (AppContext.Preferences.Current.LastIdent != null && AppContext.Database.Catalog.Components.ContainsKey(AppContext.Preferences.Current.LastIdent))
            {
                searchBox.Text = AppContext.Preferences.Current.LastIdent;
            }
        }
        catch (Exception ex)
        {
            // The message text comes from Module; the exception is logged rather than rethrown.
            Logger2.Error(ex, Module.za<string>(1050010266u));
        }
    }

    #region Events

    /// <summary>
    /// A new data source replaces the old one and clears the search, as AttachDataSource shows.
    /// </summary>
    private void OnDataSourceChanged()
    {
        AttachDataSource();
    }

    /// <summary>
    /// A unit change only needs the reading buttons and value boxes formatted again; the unit
    /// labels themselves change in UpdateUnits.
    /// </summary>
    private void OnUnitsChanged()
    {
        UpdateReadings();
        UpdateValues();
    }

    /// <summary>
    /// Puts refreshDelay back to a value from Module.
    /// </summary>
    private void OnTimerReset()
    {
        refreshDelay = Module.za<int>(2136211202u);
    }

    /// <summary>
    /// Reloads the document and settings snapshot and redraws everything that depends on them.
    /// </summary>
    private void OnDocumentChanged()
    {
        LoadDocument();
    }

    /// <summary>
    /// Settings can change units, so the labels are refreshed first and the value boxes are
    /// formatted again afterwards.
    /// </summary>
    private void OnSettingsChanged()
    {
        UpdateUnits();
        UpdateValues();
    }

    /// <summary>
    /// The record is selected again only when both a component and a record are set; the map is
    /// redrawn either way.
    /// </summary>
    private void OnSelectionChanged()
    {
        if (AppContext.Events.SelectedComponent != null && AppContext.Events.SelectedRecord != null)
        {
            SelectRecord(ChartGeometry.SourceName());
        }

        RefreshMap();
    }

    /// <summary>
    /// The search text is set first. When the selection has no record, the handler stops there and
    /// only the component view remains.
    /// </summary>
    private void OnComponentSelected(Component component, ChartGeometry.RecordSelection selection)
    {
        searchBox.Text = component.Ident;
        if (selection == null || selection.Record == null)
        {
            return;
        }

        // Selects the record named by the selection's source, which marks its button and fills the
        // details.
        SelectRecord(ChartGeometry.SourceName(selection));
    }

    #endregion

    #region Data source

    /// <summary>
    /// Creates a fresh data source and subscribes to its status events. Clearing the search box
    /// drops the component view that belonged to the previous source.
    /// </summary>
    private void AttachDataSource()
    {
        dataSource = DataSource.Create();
        dataSource.StatusChanged += new DataSource.StatusChangedHandler(OnDataSourceStatusChanged);
        searchBox.Text = string.Empty;
    }

    /// <summary>
    /// StatusChanged may be raised off the UI thread; BeginInvoke posts the same handler to the UI
    /// thread without waiting, and this call returns at once.
    /// </summary>
    private void OnDataSourceStatusChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new DataSource.StatusChangedHandler(OnDataSourceStatusChanged));
            return;
        }

        // A LegacyDataSource older than a version built from two Module values sets the simulator
        // group one way and shows the version notice; any other source sets it the other way and
        // hides the notice.
        if (dataSource is LegacyDataSource && dataSource.Version < new Version(Module.ya<int>(448846924u), Module.ya<int>(1169550131u)))
        {
            simulatorGroup.Enabled = Module.zs<int>(1459688400u) != 0;
            Bindings.Show(versionNoticeLabel);
            return;
        }

        simulatorGroup.Enabled = Module.zs<int>(415916122u) != 0;
        Bindings.Hide(versionNoticeLabel);
    }

    /// <summary>
    /// Takes the session's document and settings as this form's working copies, then redraws the
    /// readings, the value boxes and the layout grid from them.
    /// </summary>
    private void LoadDocument()
    {
        document = AppContext.Events.Session.Document;
        settings = AppContext.Events.Session.Settings;
        UpdateReadings();
        UpdateValues();
        RebuildLayoutGrid();
    }

    /// <summary>
    /// Every unit label is filled from Formatter, and the distance prefix label gets a Module
    /// suffix appended.
    /// </summary>
    private void UpdateUnits()
    {
        distanceUnitLabel.Text = Formatter.DistanceUnit();
        heightUnitLabel1.Text = Formatter.HeightUnit();
        heightUnitLabel2.Text = Formatter.HeightUnit();
        speedUnitLabel.Text = Formatter.SpeedUnit();
        rateUnitLabel.Text = Formatter.RateUnit();
        heightUnitLabel3.Text = Formatter.HeightUnit();
        weightUnitLabel.Text = Formatter.WeightUnit();
        distanceUnitPrefixLabel.Text = Formatter.DistanceUnit() + Module.aaa<string>(236689764u);

        // Record details win over helipad details when both are set, because a record is checked
        // first; with neither set, the detail labels stay as they are.
        if (AppContext.Events.SelectedRecord.Record != null)
        {
            ShowRecordDetails();
        }
        else if (AppContext.Events.SelectedHelipad != null)
        {
            ShowHelipadDetails();
        }

        // Readings are formatted again last so they use the units just applied.
        UpdateReadings();
    }

    /// <summary>
    /// Copies the document's values and flags into the input controls, formatting the numbers
    /// through Formatter.
    /// </summary>
    private void UpdateValues()
    {
        primaryValueBox.Text = Formatter.FormatPrimaryValue(document.PrimaryValue, Module.ya<int>(2848183710u), Module.zs<int>(1459688400u) != 0);
        countBox.Text = document.Count.ToString();
        enabledCheck.Checked = document.IsEnabled;
        // The dependent check can be changed only while the document is enabled, but its checked
        // state is copied whatever the enabled flag is.
        dependentCheck.Enabled = document.IsEnabled;
        dependentCheck.Checked = document.IsDependentSet;
        optionCheck.Checked = document.IsOptionSet;
        secondaryValueBox.Text = Formatter.FormatSecondaryValue(document.SecondaryValue, Module.aab<int>(1875739950u), Module.aab<int>(1875739950u) != 0);
        firstFlagCheck.Checked = document.FirstFlag;
        secondFlagCheck.Checked = document.SecondFlag;
        thirdFlagCheck.Checked = document.ThirdFlag;

        // The tertiary value is written only for a LegacyDataSource; for other sources the box
        // keeps whatever text it had.
        if (dataSource is LegacyDataSource)
        {
            tertiaryValueBox.Text = Formatter.FormatTertiaryValue(document.TertiaryValue, Module.za<int>(2810199474u), Module.aaa<int>(2381480135u) != 0);
        }
    }

    /// <summary>
    /// Reads the simulator values and refreshes the view when one of them changed
    /// </summary>
    private void OnRefreshed()
    {
        // This check comes before the thread check, so a hidden or disposed form does no work and
        // posts nothing.
        if (IsDisposed || !Visible)
        {
            return;
        }

        // Refresh events may come from another thread; BeginInvoke queues this handler on the UI
        // thread and this call returns.
        if (InvokeRequired)
        {
            BeginInvoke(new EventHub.RefreshHandler(OnRefreshed));
            return;
        }

        // Four values are read by Module-supplied keys on every poll.
        string firstText = dataSource.ReadString(Module.aaa<string>(1113910916u));
        int firstNumber = dataSource.ReadInt(Module.ya<string>(2187499450u));
        int secondNumber = dataSource.ReadInt(Module.aaa<string>(2388971807u));
        string secondText = dataSource.ReadString(Module.zs<string>(2083887034u));

        // Any one difference updates all four cached values and redraws the map once. For example,
        // if only the second number goes from 3 to 4, the map is redrawn and the next poll with 4
        // does not redraw it again.
        if (lastFirstText != firstText || lastFirstNumber != firstNumber || lastSecondNumber != secondNumber || lastSecondText != secondText)
        {
            lastFirstText = firstText;
            lastFirstNumber = firstNumber;
            lastSecondNumber = secondNumber;
            lastSecondText = secondText;
            RefreshMap();
        }

        // The status display is updated on every visible poll, whether or not the map was redrawn.
        UpdateStatusDisplay();
    }

    /// <summary>
    /// Each of the first six reading buttons shows two document readings on two lines, joined by
    /// Environment.NewLine and filled into a Module format pair. Buttons 7 and 8 show one reading
    /// with a suffix, and the metric buttons use FormatMetric.
    /// </summary>
    private void UpdateReadings()
    {
        readingButton1.Text = string.Format(Module.zs<string>(2954907373u) + Environment.NewLine + Module.aab<string>(3538245840u),
            Formatter.FormatReading(document.Readings[Module.za<string>(3690764549u)], Module.ya<int>(2848183710u), Module.zs<int>(415916122u) != 0),
            Formatter.FormatReading(document.Readings[Module.zs<string>(928336484u)], Module.aaa<int>(2381480135u), Module.zs<int>(415916122u) != 0));
        readingButton2.Text = string.Format(Module.aaa<string>(84513765u) + Environment.NewLine + Module.za<string>(1378857356u),
            Formatter.FormatReading(document.Readings[Module.za<string>(3690764549u)], Module.ya<int>(2848183710u), Module.aab<int>(1212584708u) != 0),
            Formatter.FormatReading(document.Readings[Module.za<string>(1970782118u)], Module.aab<int>(1875739950u), Module.aaa<int>(530788013u) != 0));
        readingButton3.Text = string.Format(Module.ya<string>(3915114999u) + Environment.NewLine + Module.aaa<string>(3454135000u),
            Formatter.FormatReading(document.Readings[Module.aaa<string>(3840720031u)], Module.zs<int>(1459688400u), Module.aaa<int>(530788013u) != 0),
            Formatter.FormatReading(document.Readings[Module.aaa<string>(3094960980u)], Module.zs<int>(1459688400u), Module.aaa<int>(530788013u) != 0));
        readingButton4.Text = string.Format(Module.ya<string>(2600762868u) + Environment.NewLine + Module.za<string>(185030269u),
            Formatter.FormatReading(document.Readings[Module.aaa<string>(3840720031u)], Module.aaa<int>(2381480135u), Module.aaa<int>(530788013u) != 0),
            Formatter.FormatReading(document.Readings[Module.za<string>(665371321u)], Module.ya<int>(2848183710u), Module.zs<int>(415916122u) != 0));
        readingButton5.Text = string.Format(Module.zs<string>(1109188335u) + Environment.NewLine + Module.ya<string>(3534339491u),
            Formatter.FormatReading(document.Readings[Module.ya<string>(1568996567u)], Module.aaa<int>(2381480135u), Module.za<int>(3270585400u) != 0),
            Formatter.FormatReading(document.Readings[Module.za<string>(1520373755u)], Module.ya<int>(2848183710u), Module.aaa<int>(530788013u) != 0));
        readingButton6.Text = string.Format(Module.zs<string>(2233569119u) + Environment.NewLine + Module.aaa<string>(3454135000u),
            Formatter.FormatReading(document.Readings[Module.aaa<string>(4047718052u)], Module.zs<int>(1459688400u), Module.zs<int>(415916122u) != 0),
            Formatter.FormatReading(document.Readings[Module.aaa<string>(885094838u)], Module.zs<int>(1459688400u), Module.aab<int>(1212584708u) != 0));
        readingButton7.Text = Formatter.FormatReading(document.Readings[Module.zs<string>(3758923283u)], Module.aaa<int>(2381480135u), Module.ya<int>(2414189848u) != 0) + Module.aaa<string>(1092092859u);
        readingButton8.Text = Formatter.FormatReading(document.Readings[Module.aab<string>(3762136925u)], Module.aaa<int>(2381480135u), Module.za<int>(3270585400u) != 0) + Module.zs<string>(3859166628u);
        metricButton1.Text = Formatter.FormatMetric(document.Readings[Module.aaa<string>(3715955043u)], Module.aaa<int>(2381480135u), Module.za<int>(3270585400u) != 0);
        metricButton2.Text = Formatter.FormatMetric(document.Readings[Module.ya<string>(3415532238u)], Module.zs<int>(1459688400u), Module.za<int>(3270585400u) != 0);
        metricButton3.Text = Formatter.FormatMetric(document.Readings[Module.aab<string>(2650093610u)], Module.zs<int>(1459688400u), Module.ya<int>(2414189848u) != 0);
        metricButton4.Text = Formatter.FormatMetric(document.Readings[Module.ya<string>(3202658822u)], Module.zs<int>(1459688400u), Module.aaa<int>(530788013u) != 0);
    }

    #endregion

    #region Search

    /// <summary>
    /// Every text change runs a full catalog lookup, so typing an ident shows or hides the
    /// component as soon as the text matches.
    /// </summary>
    private void OnSearchTextChanged(object sender, EventArgs e)
    {
        SearchComponent();
    }

    /// <summary>
    /// Searches on enter, suppresses the other keys
    /// </summary>
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
        // Only the key whose code matches a Module value runs a search here; for every other key
        // the Handled flag is set from a Module value.
        if ((int)e.KeyCode == Module.aaa<int>(613021046u))
        {
            bool found = SearchComponent();
            if (found)
            {
                Bindings.Hide(searchStatusLabel);
                return;
            }

            // SearchComponent hides the status label itself, so the not-found kind and Show must
            // come after that call.
            searchStatusLabel.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
            Bindings.Show(searchStatusLabel);
            return;
        }

        e.Handled = Module.za<int>(2810199474u) != 0;
    }

    /// <summary>
    /// Looks up the box text as an exact catalog key, shows the component or clears the component
    /// view, and returns whether a match was found.
    /// </summary>
    private bool SearchComponent()
    {
        Component component = null;
        if (AppContext.Database.Catalog.Components.ContainsKey(searchBox.Text))
        {
            component = AppContext.Database.Catalog.Components[searchBox.Text];
        }

        if (component != null)
        {
            ShowComponent(component);
        }
        else
        {
            HideComponent();
        }

        // The status label is hidden on every lookup; only the key handler shows it again for a
        // miss.
        Bindings.Hide(searchStatusLabel);
        return component != null;
    }

    private void OnRandomClick(object sender, EventArgs e)
    {
        // An empty catalog returns early, because Keys.ElementAt on an empty collection would
        // throw.
        if (AppContext.Database.Catalog.Components.Count == 0)
        {
            return;
        }

        // A new Random is created on each click.
        Random random = new Random();
        // Random.Next treats its argument as an exclusive upper bound, so the index is below the
        // count minus a Module value.
        int index = random.Next(AppContext.Database.Catalog.Components.Count - Module.zs<int>(415916122u));
        // Assigning the ident to the search box is what shows the chosen component.
        searchBox.Text = AppContext.Database.Catalog.Components.Keys.ElementAt(index);
    }

    #endregion

    #region Component

    /// <summary>
    /// Shows the component, its position and one button per chart entry
    /// </summary>
    private void ShowComponent(Component component)
    {
        // The whole view change is in one try; any failure is logged and every binding is reset so
        // no partly built view is left.
        try
        {
            // Groups that belong to an earlier selection are hidden before any new content is
            // built.
            Bindings.Hide(selectionGroup);
            Bindings.Hide(actionsGroup);
            Bindings.Hide(summaryGroup);
            // Stores the ident in preferences so that Load can put it back into the search box
            // next time.
            AppContext.Preferences.Current.LastIdent = component.Ident;
            // The previous record and helipad are cleared so no detail view keeps showing data
            // from another component.
            AppContext.Events.SelectedComponent = component;
            AppContext.Events.SelectedRecord.Record = null;
            AppContext.Events.SelectedHelipad = null;

            // An empty title, region or country falls back to a placeholder text from Module.
            if (!string.IsNullOrEmpty(component.Title))
            {
                componentNameLabel.Text = component.Title;
            }
            else
            {
                componentNameLabel.Text = Module.ya<string>(3966509517u);
            }

            if (!string.IsNullOrEmpty(component.Region))
            {
                componentRegionLabel.Text = component.Region;
            }
            else
            {
                componentRegionLabel.Text = Module.aaa<string>(106400622u);
            }

            if (!string.IsNullOrEmpty(component.Country))
            {
                componentCountryLabel.Text = component.Country;
            }
            else
            {
                componentCountryLabel.Text = Module.zs<string>(3901694633u);
            }

            Bindings.Show(componentGroup);

            // Column count starts from a Module value and grows by the number of chart entries,
            // plus one more step when the component has helipads.
            int columnCount = Module.ya<int>(2848183710u);
            if (AppContext.Events.SelectedComponent.Charts != null)
            {
                columnCount += AppContext.Events.SelectedComponent.Charts.Count;
            }

            if (AppContext.Events.SelectedComponent.Helipads != null && AppContext.Events.SelectedComponent.Helipads.Count > Module.ya<int>(2848183710u))
            {
                columnCount += Module.ya<int>(2414189848u);
            }

            // Styles and controls are cleared before rebuilding, because AddSelectionButton
            // appends one column style per button.
            selectionTable.ColumnStyles.Clear();
            selectionTable.ColumnCount = columnCount;
            selectionTable.Controls.Clear();

            // Each chart entry adds two buttons, primary then secondary, and moves the column
            // forward by a Module step after each.
            int column = Module.za<int>(2810199474u);
            if (AppContext.Events.SelectedComponent.Charts != null)
            {
                foreach (ChartEntry chart in AppContext.Events.SelectedComponent.Charts)
                {
                    AddSelectionButton(column, columnCount, chart.PrimaryName, chart.PrimaryInfo);
                    column += Module.zs<int>(415916122u);
                    AddSelectionButton(column, columnCount, chart.SecondaryName, chart.SecondaryInfo);
                    column += Module.ya<int>(2414189848u);
                }
            }

            // The helipads button's name is a Module string; AddSelectionButton compares names
            // against a Module string to decide whether a button opens the helipad grid.
            if (AppContext.Events.SelectedComponent.Helipads != null && AppContext.Events.SelectedComponent.Helipads.Count > Module.aab<int>(1875739950u))
            {
                AddSelectionButton(column, columnCount, Module.zs<string>(1932839084u), null);
            }

            // A last column style is appended after all the buttons.
            selectionTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ya<int>(3392737795u), Module.aaa<float>(4012746569u)));

            // Parameter boxes are reset to Module defaults for the new component.
            fourthParameterBox.Text = Module.za<string>(3767517069u);
            firstParameterBox.Text = Module.aaa<string>(1321944296u);
            secondParameterBox.Text = Module.ya<string>(1657115379u);
            thirdParameterBox.Text = Module.za<string>(3767517069u);

            // Latitude and longitude are each split by Geometry into degrees, minutes and seconds,
            // and the hemisphere choice is taken from the sign of the raw value.
            latitudeDegreesBox.Text = Formatter.FormatAngle(Geometry.Degrees(component.Latitude), Module.aab<int>(1875739950u), Module.za<int>(2810199474u) != 0);
            latitudeHemisphereBox.SelectedItem = Geometry.Hemisphere((CommodityKind)Module.aaa<int>(2381480135u), component.Latitude);
            latitudeMinutesBox.Text = Formatter.FormatMinutes(Geometry.Minutes(component.Latitude), Module.aaa<int>(2381480135u), Module.aaa<int>(2381480135u) != 0);
            latitudeSecondsBox.Text = Formatter.FormatSeconds(Geometry.Seconds(component.Latitude), Module.ya<int>(3392737795u), Module.zs<int>(1459688400u) != 0);
            longitudeDegreesBox.Text = Formatter.FormatAngle(Geometry.Degrees(component.Longitude), Module.za<int>(2810199474u), Module.zs<int>(1459688400u) != 0);
            longitudeHemisphereBox.SelectedItem = Geometry.Hemisphere((CommodityKind)Module.aab<int>(1212584708u), component.Longitude);
            longitudeMinutesBox.Text = Formatter.FormatMinutes(Geometry.Minutes(component.Longitude), Module.aaa<int>(2381480135u), Module.aab<int>(1875739950u) != 0);
            longitudeSecondsBox.Text = Formatter.FormatSeconds(Geometry.Seconds(component.Longitude), Module.aab<int>(3926266881u), Module.zs<int>(1459688400u) != 0);

            // Summary values are blanked so no value from the previous component stays visible.
            summaryValueLabel2.Text = string.Empty;
            summaryValueLabel1.Text = string.Empty;
            UpdateGroupView();

            // The selection table moves out of the header into its own group, which is docked and
            // stretched to its parent's width; a missing parent is logged and the width is left
            // unchanged.
            headerTable.Controls.Remove(selectionTable);
            selectionGroup.Controls.Add(selectionTable);
            Bindings.Hide(headerTable);
            selectionGroup.Dock = (DockStyle)Module.zs<int>(1459688400u);
            if (selectionGroup.Parent != null)
            {
                selectionGroup.Width = selectionGroup.Parent.Width;
            }
            else
            {
                Logger2.Error(Module.ya<string>(1843335367u));
            }

            // Only the selection group is shown; details, actions, readings, metrics and inputs
            // stay hidden until a button is clicked.
            selectionGroup.Height = Module.aab<int>(355516032u);
            Bindings.Show(selectionGroup);
            Bindings.Hide(detailsGroup);
            Bindings.Hide(actionsGroup);
            Bindings.Hide(readingsGroup);
            Bindings.Hide(metricsGroup);
            Bindings.Hide(inputGroup);

            // When buttons exist, the first one is clicked in code so that a selection opens
            // straight away; a failure here is logged only at debug level and the view stays as
            // built.
            if (selectionTable.Controls.Count > Module.ya<int>(2848183710u))
            {
                try
                {
                    ActionButton firstButton = (ActionButton)selectionTable.Controls[Module.za<int>(2810199474u)];
                    firstButton.PerformClick();
                    firstButton.Focus();
                }
                catch (Exception ex)
                {
                    Logger2.Debug(ex, Module.aaa<string>(1326501891u));
                }
            }
        }
        catch (Exception ex)
        {
            // On any failure the error is logged and ResetAll returns every binding to its reset
            // state.
            Logger2.Error(ex, Module.aaa<string>(1326501891u));
            Bindings.ResetAll();
        }
    }

    /// <summary>
    /// Hides the component views and clears only SelectedComponent; SelectedRecord and
    /// SelectedHelipad keep their values.
    /// </summary>
    private void HideComponent()
    {
        Bindings.Hide(selectionGroup);
        Bindings.Hide(actionsGroup);
        Bindings.Hide(componentGroup);
        Bindings.Hide(summaryGroup);
        AppContext.Events.SelectedComponent = null;
    }

    /// <summary>
    /// Opens the navigation form with an empty request; OnBrowseClosed handles the result when it
    /// closes.
    /// </summary>
    private void OnBrowseClick(object sender, EventArgs e)
    {
        NavigationRequest request = new NavigationRequest();
        request.Initialize(null);
        appState.Navigate(this, request, new BaseForm.NavigationCallback(OnBrowseClosed));
    }

    /// <summary>
    /// The closed form is cast back to a NavigationRequest. Only a result equal to a Module value
    /// with a component picked updates the search box, and that update shows the component.
    /// </summary>
    private void OnBrowseClosed(BaseForm form)
    {
        NavigationRequest request = (NavigationRequest)form;
        if ((int)request.Result == Module.ya<int>(2414189848u) && request.SelectedComponent != null)
        {
            searchBox.Text = request.SelectedComponent.Ident;
        }
    }

    #endregion

    #region Selection buttons

    /// <summary>
    /// Button text gets a Module marker when info is present, but Tag keeps the plain name, and
    /// SelectRecord matches buttons by Tag rather than by text.
    /// </summary>
    private void AddSelectionButton(int column, int columnCount, string name, string info = null)
    {
        ActionButton button = new ActionButton();
        button.Text = name;
        if (!string.IsNullOrEmpty(info))
        {
            button.Text += Module.ya<string>(2985661891u);
        }

        button.Tag = name;
        button.Dock = (DockStyle)Module.za<int>(2678660638u);
        button.FontScale = Module.aaa<float>(3358817341u);
        button.CornerRadius = Module.za<int>(2878211898u);

        // A name equal to the Module helipads name opens the helipad grid; any other name selects
        // a record.
        if (name == Module.aab<string>(3894989154u))
        {
            button.Click += new EventHandler(OnHelipadsButtonClick);
        }
        else
        {
            button.Click += new EventHandler(OnSelectionButtonClick);
        }

        // Margins depend on position: the first column gets one padding, the computed last column
        // or a Module-named button gets another, and all others get a third.
        if (column == 0)
        {
            button.Margin = new Padding(Module.aaa<int>(2381480135u), Module.zs<int>(1459688400u), Module.za<int>(432522863u), Module.zs<int>(1459688400u));
        }
        else if (column == columnCount * Module.zs<int>(797254663u) - Module.ya<int>(2414189848u) || name == Module.aaa<string>(373744819u))
        {
            button.Margin = new Padding(Module.aaa<int>(503377002u), Module.ya<int>(2848183710u), Module.ya<int>(2848183710u), Module.zs<int>(1459688400u));
        }
        else
        {
            button.Margin = new Padding(Module.zs<int>(596767973u), Module.za<int>(2810199474u), Module.zs<int>(596767973u), Module.aab<int>(1875739950u));
        }

        // Each button adds a column style whose size is a Module value divided by columnCount
        // times a Module factor.
        selectionTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module.ya<int>(3392737795u), Module.ya<float>(960412889u) / (columnCount * Module.aaa<int>(1276547064u))));
        selectionTable.Controls.Add(button, column, Module.aab<int>(1875739950u));
    }

    /// <summary>
    /// The record name comes from the button's Tag, not its text, so any marker added to the text
    /// does not affect the lookup.
    /// </summary>
    private void OnSelectionButtonClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string name = (string)button.Tag;
        SelectRecord(name);
    }

    /// <summary>
    /// An empty or null name does nothing, which leaves the current selection as it is.
    /// </summary>
    private void SelectRecord(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        detailsGroup.Text = Module.aaa<string>(1146914881u);
        titleLabel.Location = new Point(Module.zs<int>(2864196063u), Module.ya<int>(2848183710u));
        // The record is looked up by name in the current component, and the helipad selection is
        // cleared so UpdateUnits will show record details.
        AppContext.Events.SelectedRecord = ChartGeometry.FindSource(AppContext.Events.SelectedComponent, name);
        AppContext.Events.SelectedHelipad = null;

        // Every control in the table is cast to ActionButton; the one whose Tag equals the name
        // gets one state and all the others get another.
        foreach (ActionButton button in selectionTable.Controls)
        {
            string tag = (string)button.Tag;
            if (tag == name)
            {
                button.State = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
            }
            else
            {
                button.State = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
            }
        }

        // Details are filled before the layout change, so the detail group already has its text
        // when it is shown.
        ShowRecordDetails();

        // The table moves back into the header row, and the header, details and actions groups are
        // shown in place of the full-width selection view.
        selectionGroup.Controls.Remove(selectionTable);
        selectionGroup.Dock = (DockStyle)Module.aab<int>(4140534050u);
        headerTable.Controls.Add(selectionTable, Module.za<int>(2810199474u), Module.zs<int>(1459688400u));
        Bindings.Show(headerTable);
        Bindings.Show(detailsGroup);
        Bindings.Show(actionsGroup);
        parameterGroup.Text = Module.aab<string>(987393547u);
        // Inputs are reset and the mode button text is set for record mode before the search state
        // is refreshed.
        ResetInputs();
        modeButton.Text = Module.aaa<string>(2665843994u);
        RefreshSearchState();
    }

    /// <summary>
    /// Lays out one button per helipad in a grid
    /// </summary>
    private void OnHelipadsButtonClick(object sender, EventArgs e)
    {
        // The helipad grid is cleared of controls and both style lists before being rebuilt.
        helipadsTable.Controls.Clear();
        helipadsTable.ColumnStyles.Clear();
        helipadsTable.RowStyles.Clear();
        detailsGroup.Text = Module.aab<string>(2589032405u);
        titleLabel.Location = new Point(Module.aaa<int>(3806990307u), Module.aab<int>(1875739950u));

        // Buttons are compared by reference with the sender, so only the clicked helipads button
        // gets the active state.
        foreach (ActionButton button in selectionTable.Controls)
        {
            if (button == sender)
            {
                button.State = (ActionButton.ButtonState)Module.zs<int>(415916122u);
            }
            else
            {
                button.State = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
            }
        }

        // Clearing the record makes UpdateUnits fall through to helipad details while this view is
        // open.
        AppContext.Events.SelectedRecord.Record = null;

        // The grid group's dock and size depend on the helipad count: one count value, counts up
        // to a limit, or anything larger.
        int helipadCount = AppContext.Events.SelectedComponent.Helipads.Count;
        if (helipadCount == Module.za<int>(3270585400u))
        {
            helipadsGroup.Dock = (DockStyle)Module.zs<int>(1459688400u);
            helipadsGroup.Size = new Size(Module.aab<int>(3374175019u), Module.aaa<int>(1675353362u));
        }
        else if (helipadCount <= Module.aaa<int>(503377002u))
        {
            helipadsGroup.Dock = (DockStyle)Module.aaa<int>(2381480135u);
            helipadsGroup.Size = new Size(Module.zs<int>(496480456u), Module.aaa<int>(4007153615u));
        }
        else
        {
            helipadsGroup.Dock = (DockStyle)Module.za<int>(2678660638u);
        }

        // The count is divided by a double, so the division is not truncated; the column count is
        // the ceiling of the square root, and the row count is the ceiling of a Module factor
        // times the columns.
        int columns = (int)Math.Ceiling(Math.Sqrt(helipadCount / Module.zs<double>(3648488790u)));
        helipadsTable.ColumnCount = columns;
        int rows = (int)Math.Ceiling(Module.za<double>(715143172u) * columns);
        helipadsTable.RowCount = rows;

        int index = Module.aaa<int>(2381480135u);
        // Both loops stop when index reaches the helipad count, so cells after the last helipad
        // stay empty and rows that would be empty get no style.
        for (int row = Module.aab<int>(1875739950u); row < rows; row += Module.aaa<int>(530788013u))
        {
            if (index == helipadCount)
            {
                break;
            }

            // Each row that holds at least one button gets an equal share, a Module value divided
            // by rows.
            helipadsTable.RowStyles.Add(new RowStyle((SizeType)Module.aaa<int>(1276547064u), Module.aab<float>(3943302907u) / rows));

            for (int column = Module.ya<int>(2848183710u); column < columns; column += Module.za<int>(3270585400u))
            {
                if (index == helipadCount)
                {
                    break;
                }

                // The button name ends with its index, and Tag holds the same index for
                // OnHelipadButtonClick.
                ActionButton button = new ActionButton();
                button.Name = Module.ya<string>(2948550256u) + index;

                // The helipad kind picks one of two Module labels for the button text.
                Helipad.HelipadType kind = AppContext.Events.SelectedComponent.Helipads[index].Kind;
                if ((int)kind == Module.aaa<int>(1483545085u))
                {
                    button.Text = Module.aaa<string>(957868681u);
                }
                else
                {
                    button.Text = Module.zs<string>(2640749949u);
                }

                button.TextAlign = (ContentAlignment)Module.aaa<int>(3900409248u);
                button.ImageAlign = (ContentAlignment)Module.aab<int>(3926266881u);
                button.Tag = index;
                button.Dock = (DockStyle)Module.za<int>(2678660638u);
                button.FontScale = Module.aab<float>(2400513448u);
                button.Margin = new Padding(Module.za<int>(432522863u));
                button.CornerRadius = Module.ya<int>(3789620022u);
                button.Click += new EventHandler(OnHelipadButtonClick);

                // Column styles are added only while filling the first row, so there is one style
                // per column.
                if (row == 0)
                {
                    helipadsTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aaa<int>(1276547064u), Module.za<float>(2079001319u) / columns));
                }

                helipadsTable.Controls.Add(button, column, row);
                index += Module.za<int>(3270585400u);
            }
        }

        // No helipad is selected yet, so the detail labels go back to placeholders and the map is
        // redrawn.
        ClearDetails();
        RefreshMap();

        // As in SelectRecord, the table moves into the header and the detail and action groups are
        // shown.
        selectionGroup.Controls.Remove(selectionTable);
        selectionGroup.Dock = (DockStyle)Module.aaa<int>(1069549043u);
        headerTable.Controls.Add(selectionTable, Module.zs<int>(1459688400u), Module.za<int>(2810199474u));
        Bindings.Show(headerTable);
        Bindings.Show(detailsGroup);
        Bindings.Show(actionsGroup);
        parameterGroup.Text = Module.za<string>(3194541894u);
        ResetInputs();
        modeButton.Text = Module.za<string>(3457619566u);
        RefreshSearchState();
    }

    /// <summary>
    /// The Tag index selects the helipad from the current component's list, so it only holds while
    /// that component is still selected.
    /// </summary>
    private void OnHelipadButtonClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        int index = (int)button.Tag;
        AppContext.Events.SelectedHelipad = AppContext.Events.SelectedComponent.Helipads[index];
        ShowHelipadDetails();
        // The clicked button is highlighted through the bindings helper with a Module-derived
        // flag.
        bindings.Highlight(button, Module.za<int>(2810199474u) != 0);

        Helipad helipad = AppContext.Events.SelectedHelipad;
        // The helipad length is scaled by Formatter.LengthFactor before being passed to
        // ShowLocation along with its position and height.
        ShowLocation(helipad.Latitude, helipad.Longitude, helipad.Length * Formatter.LengthFactor, helipad.Height, Module.zs<int>(415916122u) != 0, Module.aaa<double>(2381480135u), Module.aaa<double>(2381480135u), Module.za<int>(2810199474u));
    }

    #endregion

    #region Details

    /// <summary>
    /// Fills the five pairs from the selected record; a null record or component raises
    /// NullReferenceException, which is caught and logged.
    /// </summary>
    private void ShowRecordDetails()
    {
        try
        {
            // The title is the record's operator, formatted by IdFormatter.
            titleLabel.Text = IdFormatter.Format(AppContext.Events.SelectedRecord.Record.Operator);
            caption1Label.Text = Module.aaa<string>(2656384804u);
            value1Label.Text = Formatter.FormatNumber(AppContext.Events.SelectedRecord.Record.Width, Module.za<int>(2810199474u), Module.aaa<int>(530788013u) != 0);
            caption2Label.Text = Module.ya<string>(3710101272u);
            value2Label.Text = Formatter.FormatLength(AppContext.Events.SelectedRecord.Record.Length, Module.aaa<int>(2381480135u), Module.zs<int>(415916122u) != 0);

            // The source coordinate is adjusted by subtracting the magnetic variation at the
            // component's position before it is formatted as an angle.
            double coordinate = ChartGeometry.SourceCoordinate();
            coordinate = Geometry.AddAngle(coordinate, -DistanceCalculator.MagneticVariation(AppContext.Events.SelectedComponent.Latitude, AppContext.Events.SelectedComponent.Longitude));
            caption3Label.Text = Module.zs<string>(2198526085u);
            value3Label.Text = Formatter.FormatAngle(coordinate, Module.aaa<int>(2381480135u), Module.aaa<int>(530788013u) != 0);

            double offset = ChartGeometry.SourceOffset();
            caption4Label.Text = Module.zs<string>(2740993294u);
            // A positive offset shows a formatted distance and the third flag check; otherwise the
            // value gets a placeholder and the check is hidden.
            if (offset > Module.ya<double>(2848183710u))
            {
                value4Label.Text = Formatter.FormatDistance(offset, Module.za<int>(1155986461u), Module.zs<int>(415916122u) != 0);
                Bindings.Show(thirdFlagCheck);
            }
            else
            {
                value4Label.Text = Module.aaa<string>(106400622u);
                Bindings.Hide(thirdFlagCheck);
            }

            // Records use only four pairs, so the fifth is blanked.
            caption5Label.Text = string.Empty;
            value5Label.Text = string.Empty;
            RenderPreviewImage();
        }
        catch (NullReferenceException ex)
        {
            Logger2.Error(ex, Module.aaa<string>(2297210784u));
        }
    }

    /// <summary>
    /// Puts Module placeholder texts into the title and all five pairs, for use when no helipad or
    /// record is selected.
    /// </summary>
    private void ClearDetails()
    {
        titleLabel.Text = Module.aaa<string>(106400622u);
        caption1Label.Text = Module.zs<string>(2340019914u);
        value1Label.Text = Module.zs<string>(3901694633u);
        caption2Label.Text = Module.aab<string>(2986483189u);
        value2Label.Text = Module.ya<string>(3966509517u);
        caption3Label.Text = Module.zs<string>(3484035537u);
        value3Label.Text = Module.aaa<string>(106400622u);
        caption4Label.Text = Module.aaa<string>(3222556845u);
        value4Label.Text = Module.aab<string>(2031740239u);
        caption5Label.Text = Module.ya<string>(4110445201u);
        value5Label.Text = Module.za<string>(3385533619u);
    }

    /// <summary>
    /// Fills the five pairs from the selected helipad: kind, width, heading, length and an adjusted
    /// height.
    /// </summary>
    private void ShowHelipadDetails()
    {
        try
        {
            Helipad helipad = AppContext.Events.SelectedHelipad;
            titleLabel.Text = IdFormatter.Format(helipad.Operator);
            caption1Label.Text = Module.ya<string>(3435762472u);
            value1Label.Text = helipad.Kind.ToString();
            caption2Label.Text = Module.aaa<string>(2656384804u);
            value2Label.Text = Formatter.FormatNumber(helipad.Width, Module.aab<int>(1875739950u), Module.ya<int>(2414189848u) != 0);
            caption3Label.Text = Module.za<string>(2132253643u);
            value3Label.Text = Formatter.FormatNumber(helipad.Heading, Module.aaa<int>(2381480135u), Module.ya<int>(2414189848u) != 0);
            caption4Label.Text = Module.aab<string>(2302974212u);
            value4Label.Text = Formatter.FormatLength(helipad.Length, Module.ya<int>(2848183710u), Module.aaa<int>(530788013u) != 0);

            // The height is adjusted by subtracting the magnetic variation at the component's
            // position, the same step used for the record coordinate, and then formatted as an
            // angle.
            float height = helipad.Height;
            height = (float)Geometry.AddAngle(height, -DistanceCalculator.MagneticVariation(AppContext.Events.SelectedComponent.Latitude, AppContext.Events.SelectedComponent.Longitude));
            caption5Label.Text = Module.ya<string>(4110445201u);
            value5Label.Text = Formatter.FormatAngle(height, Module.aaa<int>(2381480135u), Module.ya<int>(2414189848u) != 0);
        }
        catch (NullReferenceException ex)
        {
            // A missing helipad or component is logged only at debug level, and the labels keep
            // whatever text they had before the failure.
            Logger2.Debug(ex, Module.ya<string>(3382544118u));
        }
    }

    #endregion
}
