/*
 * Lets the user look up a facility by key, shows its details, and builds a row of choice buttons
 * for its features and, when enabled, its helipads. Selecting a choice or a helipad slot fills the
 * detail labels and can start an action or queue a capture request. The selection lives in shared
 * hub state (AppContext2.AppHub.Airport, Runway, SelectedHelipad), which these methods write and
 * hub events read back. The control also keeps a settings editor and the hub's layout preferences
 * in step, and redraws previews when the service client's readings change. HandleFormLoad must run
 * first: it subscribes to the hub events and loads options, which the label and status methods
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal partial class FacilityBrowser : ThemedControl
{
    /// <summary>
    /// Fetched again in LoadSearchSource on each list reload; read each tick by RefreshIfChanged
    /// and checked by UpdateAvailability.
    /// </summary>
    private ServiceClient archive;
    /// <summary>
    /// Registry singleton that hosts the page search dialog opened from OnOpenClick.
    /// </summary>
    private readonly ControlDialogRegistry commandQueue;
    /// <summary>
    /// Built only after InitializeComponent, so it receives DesignMode and Caption as they stand
    /// once the controls exist.
    /// </summary>
    private readonly WindowButtonPainter controlStateSetter;
    /// <summary>
    /// Layout preferences taken from the hub in ReloadState. Null until then, so UpdateStatusTexts
    /// and the editor sync must not run before ReloadState.
    /// </summary>
    private SettingsProfile options;
    /// <summary>
    /// Together with the next three fields, caches the last service readings so RefreshIfChanged
    /// can skip redraws when nothing changed.
    /// </summary>
    private string lastSelection;
    private int lastFirstCount;
    private int height;
    private string format;
    private int pageOffset;
    private TaggedEntry detailsModel;
    private List<Envelope> entries;
    private ContextMenuBuilder menuBuilder;
    private IContainer components;
    private ThemedGroupBox headerPanel;
    private ThemedLabel titleLabel;
    private ThemedLabel extraLabel;
    private ThemedLabel amountLabel;
    private ThemedLabel valueLabel;
    private ThemedLabel typeLabel;
    private ThemedLabel rangeLabel;
    private ThemedLabel statusLabel;
    private ThemedLabel distanceLabel;
    private ThemedLabel codeLabel;
    private ThemedGroupBox configButton;
    private ThemedButton costButton;
    private ThemedButton firstSummary;
    private ThemedButton previewC;
    private ThemedButton previewE;
    private ThemedButton previewF;
    private ThemedButton previewG;
    private ThemedButton previewH;
    private ThemedButton previewB;
    private ThemedButton checkState;
    private ThemedButton resetStateButton;
    private ThemedButton closeStateButton;
    private ThemedGroupBox detailView;
    private TableLayoutPanel choiceGrid;
    private ThemedGroupBox sidePanel;
    private ThemedGroupBox mapPanel;
    private ThemedLabel bearingText;
    private ThemedLabel altitudeText;
    private ThemedGroupBox modePanel;
    private FilteredTextBox nameBox;
    private ThemedLabel sourceLabel;
    private FilteredTextBox codeBox;
    private ThemedLabel weightLabel;
    private ThemedButton actionButton;
    private FilteredTextBox searchBox;
    private ThemedLabel depthLabel;
    private CircleRadioButton footerPanel;
    private CircleRadioButton headerPanel2;
    private FilteredTextBox amountBox;
    private ThemedLabel headingLabel;
    private ThemedGroupBox infoPanel;
    private ThemedButton pointButton;
    private ThemedButton portButton;
    private ThemedButton secondaryPreviewC;
    private ThemedButton cancelButton;
    private TableLayoutPanel detailsGrid;
    private TableLayoutPanel listGrid;
    private ContentPanel listScroll;
    private TableLayoutPanel actionGrid;
    private ThemedButton backButton;
    private TableLayoutPanel optionGrid;
    private ContentPanel optionScroll;
    private TableLayoutPanel legendGrid;
    private FlowLayoutPanel tagFlow;
    private ThemedGroupBox gridPanel;
    private TableLayoutPanel slotGrid;
    private ThemedLabel windLabel;
    private ThemedLabel sizeLabel;
    private TableLayoutPanel toolGrid;
    private ThemedGroupBox hintPanel;
    private ThemedButton closeButton;
    private ThemedLabel noteLabel;
    private ThemedLabel lengthLabel;
    private ThemedLabel commentLabel;
    private ThemedLabel remarksLabel;
    private ScrollableListBox mapControl;
    private ThemedLabel clockLabel;
    private ThemedLabel dateLabel;
    private ThemedLabel timeLabel;
    private ThemedLabel nowLabel;
    private ThemedButton modeButton;
    private ThemedGroupBox contentPanel;
    private TableLayoutPanel mainGrid;
    private ThemedButton okButton;
    private ThemedButton nextButton;
    private ThemedButton pageForwardButton;
    private ThemedGroupBox bottomPanel;
    private ThemedLabel pathLabel;
    private CircleRadioButton secondRadio;
    private CircleRadioButton downCheck;
    private ThemedButton refreshButton;
    private ScrollableListBox previewControl;
    private ThemedLabel hoursLabel;
    private ThemedLabel minutesLabel;
    private ThemedLabel nameLabel;
    private ThemedLabel coordLabel;
    private ContentPanel resultPanel2;
    private ThemedLabel infoLabel;
    private ThemedLabel emptyLabel;
    private ThemedButton stopButton;
    private CircleRadioButton showCheck;
    private CircleRadioButton hideCheck;
    private ThemedButton parkButton;
    private ThemedButton applyButton;
    private ThemedLabel busyOverlay;
    private ContentPanel historyScroll;
    private FilteredTextBox searchTextBox;
    private ThemedLabel hintLabel;
    private ThemedLabel resultLabel;
    private ThemedButton randomButton;
    private ThemedButton openButton;
    private ThemedGroupBox resultPanel;
    private ThemedLabel groupLabel;
    private ThemedLabel ownerLabel;
    private ThemedLabel descriptionLabel;
    private ThemedLabel nameHintLabel;
    private ThemedLabel headlineLabel;
    private RateLimitedToolTip settings;
    private SettingsPanel editorPanel;
    private TimeDisplayControl activeProfile;

    /// <summary>
    /// The constructor seeds lastFirstCount and height from Module1, so the first tick compares
    /// against those seeds and against null for the two string caches.
    /// </summary>
    public FacilityBrowser()
    {
        commandQueue = ControlDialogRegistry.Instance;
        lastFirstCount = Module1.ws<int>(3943356771u);
        height = Module1.wr<int>(2373059199u);
        // The splash message is skipped in the designer, which also constructs this control.
        if (!DesignMode)
        {
            SplashForm.ShowMessage(Module1.wr<string>(3299222550u));
        }
        InitializeComponent();
        controlStateSetter = new WindowButtonPainter(DesignMode, Caption, Module1.wp<int>(3761960705u) != 0);
    }

    private void HandleFormLoad(object sender, EventArgs e)
    {
        // The designer raises Load too; returning here keeps it away from the hub and the
        // database.
        if (DesignMode)
        {
            return;
        }

        try
        {
            // An expiry year past the Module1 threshold is only reported, and loading carries on.
            if (AppContext2.AppHub.CTA.ExpiryDate.Year > Module1.ws<int>(2069470914u))
            {
                ErrorReporter.Report((ErrorCode)Module1.ws<int>(2398735737u), Module1.xa<string>(3809163543u));
            }

            // Integer validators guard searchBox and codeBox, and a double validator guards
            // nameBox, before any input arrives.
            searchBox.Validating += InputValidators.ValidateIntMinimum;
            codeBox.Validating += InputValidators.ValidateIntMinimum;
            nameBox.Validating += InputValidators.ValidateDoubleBelowLimit;

            // Hub events are wired first so later changes reach the control. FastTick redraws
            // previews, Started reloads the key list, Reset reruns the search, ModelLoaded selects
            // an item, Flushed refreshes status and editor, Closed reloads options, Cancelled
            // refreshes labels, and Selected reselects the current choice.
            AppContext2.AppHub.FastTick += RefreshIfChanged;
            AppContext2.AppHub.Started += OnListReloaded;
            AppContext2.AppHub.Reset += OnSearchRequested;
            AppContext2.AppHub.ModelLoaded += new SimulationHub.AirportRunwayHandler(OnItemSelected);
            AppContext2.AppHub.Flushed += OnDetailsUpdated;
            AppContext2.AppHub.Closed += OnTimeUpdated;
            AppContext2.AppHub.Cancelled += OnRefreshRequested;
            AppContext2.AppHub.Selected += OnReadyChanged;
            editorPanel.SettingsChanged += PullStateFromEditor;

            // Order matters here. LoadSearchSource empties searchTextBox before the saved key is
            // restored below, and ReloadState sets options before RefreshLabels calls
            // UpdateStatusTexts, which reads options.Metrics.
            LoadSearchSource();
            ReloadState();
            RefreshLabels();
            ResizePreviews();
            UpdateStatusTexts();

            // The saved key is restored only if the current database still contains it.
            string lastKey = AppContext2.GlobalFlags.Current.LastFacilityKey;
            if (lastKey != null && AppContext2.ActiveDatabase.Metadata.ItemsById.ContainsKey(lastKey))
            {
                searchTextBox.Text = lastKey;
            }
        }
        catch (Exception ex)
        {
            // A failure anywhere above is only logged, so the control may be left partly wired.
            Log.Error(ex, Module1.wr<string>(154423037u));
        }
    }

    private void OnSearchRequested()
    {
        TrySearch();
    }

    private void OnListReloaded()
    {
        LoadSearchSource();
    }

    private void OnDetailsUpdated()
    {
        UpdateStatusTexts();
        PushStateToEditor();
    }

    private void OnTimeUpdated()
    {
        ReloadState();
    }

    private void OnRefreshRequested()
    {
        RefreshLabels();
    }

    /// <summary>
    /// When the hub already holds both an airport and a runway, the choice button matching the
    /// current location is highlighted again.
    /// </summary>
    private void OnReadyChanged()
    {
        if (AppContext2.AppHub.Airport != null && AppContext2.AppHub.Runway != null)
        {
            SelectChoice(GeoHelper.GetCurrentLocationName());
        }
        ResizePreviews();
    }

    /// <summary>
    /// The key is always copied into the search box, but a choice is selected only when the
    /// location carries a feature.
    /// </summary>
    private void OnItemSelected(Facility facility, GeoHelper.LocationInfo location)
    {
        searchTextBox.Text = facility.Key;
        if (location?.Feature == null)
        {
            return;
        }
        SelectChoice(GeoHelper.GetLocationName(location));
    }

    /// <summary>
    /// Each reload clears the search text and limits allowed input to the keys of the current
    /// database.
    /// </summary>
    private void LoadSearchSource()
    {
        archive = ServiceClient.GetInstance();
        archive.Reconnecting += UpdateAvailability;
        searchTextBox.Text = string.Empty;
        searchTextBox.AllowedValues = AppContext2.ActiveDatabase.Metadata.ItemsById.Keys.ToList();
    }

    private void UpdateAvailability()
    {
        // Reconnecting may fire off the UI thread, so the call is re-posted to the control's
        // thread before it touches any controls.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(UpdateAvailability));
            return;
        }

        // Only a TelemetryBridge whose ProductVersion is below the version built from two Module1
        // values gets the busy overlay and the first Enabled setting. Any other client takes the
        // second path and the overlay is hidden.
        if (archive is TelemetryBridge && archive.ProductVersion < new Version(Module1.wr<int>(3368631188u), Module1.wp<int>(2428952353u)))
        {
            contentPanel.Enabled = Module1.xa<int>(3702629010u) != 0;
            WindowButtonPainter.RevealControl(busyOverlay);
            return;
        }

        contentPanel.Enabled = Module1.wr<int>(3293658459u) != 0;
        WindowButtonPainter.HideControl(busyOverlay);
    }

    /// <summary>
    /// Re-reads the layout preferences, then refreshes everything derived from them: status texts,
    /// editor contents and tiles.
    /// </summary>
    private void ReloadState()
    {
        options = AppContext2.AppHub.Preferences.Layout;
        UpdateStatusTexts();
        PushStateToEditor();
        RebuildTiles();
    }

    private void RefreshLabels()
    {
        // Unit suffix labels are set first. Detail labels then come from the runway feature if one
        // is chosen, otherwise from the selected helipad.
        nowLabel.Text = Formatter.RatioUnitSuffix();
        timeLabel.Text = Formatter.AreaSuffix();
        dateLabel.Text = Formatter.AreaSuffix();
        clockLabel.Text = Formatter.OffsetUnitSuffix();

        if (AppContext2.AppHub.Airport != null)
        {
            if (AppContext2.AppHub.Runway.Feature != null)
            {
                ShowSelectedDetails();
            }
            else if (AppContext2.AppHub.SelectedHelipad != null)
            {
                ShowEntryDetails();
            }
        }
        UpdateStatusTexts();
    }

    private void PushStateToEditor()
    {
        // Each editor field maps to one option property. PullStateFromEditor must copy the same
        // pairs back, or a round trip would move values between properties.
        SettingsPanel.OptionsModel model = new SettingsPanel.OptionsModel
        {
            Count = options.Priority,
            Ratio = options.Weight,
            Enabled = options.IsSealed,
            SecondaryFlag = options.IsEnabled,
            Encrypt = options.IsDirty,
            Limit = options.Level
        };
        model.Limit = options.Level;
        model.FaxNumber = options.Retries;
        model.CacheEnabled = options.IsSelected;
        model.TraceEnabled = options.IsExpanded;
        model.ResetOnStart = options.IsFocused;
        editorPanel.Options = model;
        // ApplyOptions runs only after the whole model is assigned, so the editor never shows a
        // half-filled model.
        editorPanel.ApplyOptions(Module1.xf<int>(887652438u) != 0);
    }

    /// <summary>
    /// Runs on the editor's SettingsChanged event and writes straight into the options object taken
    /// from the hub preferences in ReloadState.
    /// </summary>
    private void PullStateFromEditor()
    {
        options.Priority = editorPanel.Options.Count;
        options.Weight = editorPanel.Options.Ratio;
        options.IsSealed = editorPanel.Options.Enabled;
        options.IsEnabled = editorPanel.Options.SecondaryFlag;
        options.IsDirty = editorPanel.Options.Encrypt;
        options.Level = editorPanel.Options.Limit;
        options.Level = editorPanel.Options.Limit;
        options.Retries = editorPanel.Options.FaxNumber;
        options.IsSelected = editorPanel.Options.CacheEnabled;
        options.IsExpanded = editorPanel.Options.TraceEnabled;
        options.IsFocused = editorPanel.Options.ResetOnStart;
    }

    private void RefreshIfChanged()
    {
        // The check comes before BeginInvoke, so ticks for a disposed or hidden control stop here
        // without posting work.
        if (IsDisposed || !Visible)
        {
            return;
        }

        if (InvokeRequired)
        {
            BeginInvoke(new Action(RefreshIfChanged));
            return;
        }

        // Four readings from the service client are compared with the cached ones. For example, if
        // only the height reading changes, the caches update and ResizePreviews runs once. A
        // following tick with the same four values returns early.
        string selection = archive.GetString(Module1.wp<string>(3928666243u));
        int firstCount = archive.GetInt(Module1.wp<string>(1164552654u));
        int currentHeight = archive.GetInt(Module1.xa<string>(4050321975u));
        string currentFormat = archive.GetString(Module1.wr<string>(2827836555u));

        if (lastSelection == selection && lastFirstCount == firstCount && height == currentHeight && format == currentFormat)
        {
            return;
        }

        lastSelection = selection;
        lastFirstCount = firstCount;
        height = currentHeight;
        format = currentFormat;
        ResizePreviews();
    }

    /// <summary>
    /// Each preview button shows two metrics on two lines, built from a Module1 format string and
    /// Formatter.FormatOffsetUnit. The Dictionary indexer throws KeyNotFoundException if
    /// options.Metrics lacks any key used here.
    /// </summary>
    private void UpdateStatusTexts()
    {
        Dictionary<string, double> metrics = options.Metrics;

        previewC.Text = string.Format(Module1.wr<string>(1918323660u) + Environment.NewLine + Module1.wr<string>(3528791073u),
            Formatter.FormatOffsetUnit(metrics[Module1.wr<string>(817040161u)], Module1.xf<int>(887652438u), Module1.wr<int>(3293658459u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.wr<string>(1813774734u)], Module1.wr<int>(4136959822u), Module1.xa<int>(2025745891u) != 0));

        firstSummary.Text = string.Format(Module1.wp<string>(2066583005u) + Environment.NewLine + Module1.wr<string>(3528791073u),
            Formatter.FormatOffsetUnit(metrics[Module1.xf<string>(887895235u)], Module1.wp<int>(3761960705u), Module1.wp<int>(2385525470u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.xa<string>(2554439890u)], Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0));

        previewE.Text = string.Format(Module1.wp<string>(3896576130u) + Environment.NewLine + Module1.ws<string>(3501698451u),
            Formatter.FormatOffsetUnit(metrics[Module1.ws<string>(1934223363u)], Module1.xf<int>(887652438u), Module1.ws<int>(3943356771u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.xa<string>(1637063846u)], Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0));

        previewF.Text = string.Format(Module1.wp<string>(1431601959u) + Environment.NewLine + Module1.wr<string>(2454758603u),
            Formatter.FormatOffsetUnit(metrics[Module1.ws<string>(1934223363u)], Module1.wp<int>(3761960705u), Module1.wr<int>(3293658459u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.xf<string>(2244142034u)], Module1.xf<int>(887652438u), Module1.wp<int>(2385525470u) != 0));

        previewG.Text = string.Format(Module1.wp<string>(1869398284u) + Environment.NewLine + Module1.ws<string>(3501698451u),
            Formatter.FormatOffsetUnit(metrics[Module1.ws<string>(2348734293u)], Module1.ws<int>(458507554u), Module1.wp<int>(2385525470u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.xf<string>(1009623981u)], Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0));

        previewH.Text = string.Format(Module1.ws<string>(3011572397u) + Environment.NewLine + Module1.ws<string>(3501698451u),
            Formatter.FormatOffsetUnit(metrics[Module1.wp<string>(1348169696u)], Module1.ws<int>(458507554u), Module1.ws<int>(3943356771u) != 0),
            Formatter.FormatOffsetUnit(metrics[Module1.xf<string>(1009623981u)], Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u) != 0));

        // These two buttons show a single metric followed by a shared suffix string.
        costButton.Text = Formatter.FormatOffsetUnit(metrics[Module1.ws<string>(2763245223u)], Module1.wp<int>(3761960705u), Module1.xa<int>(2025745891u) != 0) + Module1.wp<string>(1506551972u);
        previewB.Text = Formatter.FormatOffsetUnit(metrics[Module1.wr<string>(3195836208u)], Module1.xa<int>(3702629010u), Module1.ws<int>(3943356771u) != 0) + Module1.wp<string>(1506551972u);

        // The last four buttons use FormatRoundedWhole instead of FormatOffsetUnit.
        pointButton.Text = Formatter.FormatRoundedWhole(metrics[Module1.xa<string>(20745388u)], Module1.xf<int>(3096000459u), Module1.wp<int>(2385525470u) != 0);
        portButton.Text = Formatter.FormatRoundedWhole(metrics[Module1.ws<string>(1633135119u)], Module1.wp<int>(1931967580u), Module1.ws<int>(3943356771u) != 0);
        secondaryPreviewC.Text = Formatter.FormatRoundedWhole(metrics[Module1.wp<string>(1726777573u)], Module1.ws<int>(2398735737u), Module1.xf<int>(2291145673u) != 0);
        cancelButton.Text = Formatter.FormatRoundedWhole(metrics[Module1.wp<string>(3647482276u)], Module1.ws<int>(2398735737u), Module1.ws<int>(3943356771u) != 0);
    }

    private void OnSearchClick(object sender, EventArgs e)
    {
        TrySearch();
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
        // Only the key matching the Module1 value runs the search. On failure, resultLabel is
        // given a state and revealed after TrySearch has already hidden it.
        if ((int)e.KeyCode == Module1.xa<int>(2508258927u))
        {
            bool found = TrySearch();
            if (found)
            {
                WindowButtonPainter.HideControl(resultLabel);
                return;
            }

            resultLabel.State = (ThemedLabel.LabelVisualState)Module1.ws<int>(2398735737u);
            WindowButtonPainter.RevealControl(resultLabel);
            return;
        }

        // Every other key only has e.Handled set from a Module1 value.
        e.Handled = Module1.wr<int>(4136959822u) != 0;
    }

    private bool TrySearch()
    {
        Facility facility = null;
        Dictionary<string, Facility> facilities = AppContext2.ActiveDatabase.Metadata.ItemsById;
        // A facility counts as found only if its key exists in the database and
        // GeoHelper.CanBuildAt accepts it. A known key that fails that check clears the selection
        // just like an unknown key.
        if (facilities.ContainsKey(searchTextBox.Text) && GeoHelper.CanBuildAt(facilities[searchTextBox.Text]))
        {
            facility = facilities[searchTextBox.Text];
        }

        if (facility != null)
        {
            ShowItem(facility);
        }
        else
        {
            ClearSelection();
        }

        // resultLabel is hidden on both paths, so callers decide afterwards whether to show it.
        WindowButtonPainter.HideControl(resultLabel);
        return facility != null;
    }

    private void OnRandomClick(object sender, EventArgs e)
    {
        List<Facility> all = GeoHelper.GetAllUnits();
        // An empty unit list leaves the search box untouched.
        if (all.Count == 0)
        {
            return;
        }

        Random random = new Random();
        // Random.Next excludes its upper bound, so the index is at least zero and below the count
        // less the Module1 value.
        int index = random.Next(all.Count - Module1.xf<int>(2291145673u));
        searchTextBox.Text = all[index].Key;
        controlStateSetter.SetItemState(randomButton, Module1.wp<int>(3761960705u) != 0);
    }

    private void ShowItem(Facility facility)
    {
        try
        {
            WindowButtonPainter.HideControl(detailView);
            WindowButtonPainter.HideControl(editorPanel);
            WindowButtonPainter.HideControl(hintPanel);

            // The key is remembered for the next load, and the hub selection is reset to this
            // facility with no feature or helipad chosen.
            AppContext2.GlobalFlags.Current.LastFacilityKey = facility.Key;
            AppContext2.AppHub.Airport = facility;
            AppContext2.AppHub.Runway.Feature = null;
            AppContext2.AppHub.SelectedHelipad = null;

            // Empty or null label, category and subcategory fall back to Module1 placeholder
            // strings.
            headlineLabel.Text = !string.IsNullOrEmpty(facility.Label) ? facility.Label : Module1.wr<string>(3289894000u);
            descriptionLabel.Text = !string.IsNullOrEmpty(facility.Category) ? facility.Category : Module1.xa<string>(2132732444u);
            groupLabel.Text = !string.IsNullOrEmpty(facility.Subcategory) ? facility.Subcategory : Module1.ws<string>(4272919244u);
            WindowButtonPainter.RevealControl(resultPanel);

            // The column count starts from a Module1 base and grows by the feature count, plus one
            // when helipads are shown and their count is above the Module1 threshold.
            int columns = Module1.xf<int>(887652438u);
            List<Metrics> features = GeoHelper.GetFeatures();
            if (features != null)
            {
                columns += features.Count;
            }

            // The helipad choice needs both options.IsReadOnly and a non-null helipad list.
            bool showHelipads = options.IsReadOnly && AppContext2.AppHub.Airport.Helipads != null;
            if (showHelipads && AppContext2.AppHub.Airport.Helipads.Count > Module1.xf<int>(887652438u))
            {
                columns += Module1.xf<int>(2291145673u);
            }

            choiceGrid.ColumnStyles.Clear();
            choiceGrid.ColumnCount = columns;
            choiceGrid.Controls.Clear();

            int column = Module1.wr<int>(4136959822u);
            if (features != null)
            {
                // Each feature adds two buttons, one from Title and Caption and one from Label and
                // Footer, each taking its own column.
                foreach (Metrics feature in features)
                {
                    AddChoiceButton(column, columns, feature.Title, feature.Caption);
                    column += Module1.xf<int>(2291145673u);
                    AddChoiceButton(column, columns, feature.Label, feature.Footer);
                    column += Module1.xf<int>(2291145673u);
                }
            }

            if (showHelipads && AppContext2.AppHub.Airport.Helipads.Count > Module1.wr<int>(4136959822u))
            {
                AddChoiceButton(column, columns, Module1.ws<string>(2239261880u), null);
            }

            // One more column style goes after the buttons, beyond the one AddChoiceButton adds
            // per button.
            choiceGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wr<int>(916024996u), Module1.ws<float>(2145086038u)));

            amountBox.Text = Module1.wr<string>(3561882900u);
            searchBox.Text = Module1.wp<string>(2825911335u);
            codeBox.Text = Module1.wr<string>(3561882900u);
            nameBox.Text = Module1.xa<string>(991136024u);
            // The coordinate control is set to the facility's latitude and longitude, and the
            // input boxes go back to Module1 defaults.
            activeProfile.CurrentValue = new SphericalGeoMath.GeoPoint(facility.Latitude, facility.Longitude);
            remarksLabel.Text = string.Empty;
            commentLabel.Text = string.Empty;
            RefreshSpecPanels();

            // choiceGrid moves from listGrid into detailView. SelectChoice and ShowGroupLayout
            // move it back, so its parent shows which mode is active.
            listGrid.Controls.Remove(choiceGrid);
            detailView.Controls.Add(choiceGrid);
            WindowButtonPainter.HideControl(listGrid);
            detailView.Dock = (DockStyle)Module1.wp<int>(3761960705u);
            // Without a parent the width is left unchanged and only an error is logged.
            if (detailView.Parent != null)
            {
                detailView.Width = detailView.Parent.Width;
            }
            else
            {
                Log.Error(Module1.xf<string>(1410910705u));
            }
            detailView.Height = Module1.wp<int>(3809245400u);
            WindowButtonPainter.RevealControl(detailView);

            WindowButtonPainter.HideControl(headerPanel);
            WindowButtonPainter.HideControl(editorPanel);
            WindowButtonPainter.HideControl(configButton);
            WindowButtonPainter.HideControl(infoPanel);
            WindowButtonPainter.HideControl(sidePanel);

            // If there are enough buttons, the first one is clicked in code, so its handler
            // (OnChoiceClick or ShowGroupLayout) makes a selection at once. A failure there is
            // logged only at debug level.
            if (choiceGrid.Controls.Count <= Module1.wr<int>(4136959822u))
            {
                return;
            }

            try
            {
                ThemedButton first = (ThemedButton)choiceGrid.Controls[Module1.wp<int>(3761960705u)];
                first.PerformClick();
                first.Focus();
            }
            catch (Exception ex)
            {
                Log.Debug(ex, Module1.wr<string>(1917161076u));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(202228280u));
            WindowButtonPainter.ShowNoticeDialog();
        }
    }

    /// <summary>
    /// Hides every result panel and clears all three hub selection fields, which makes ShowItem's
    /// counterpart for a missing facility.
    /// </summary>
    private void ClearSelection()
    {
        WindowButtonPainter.HideControl(detailView);
        WindowButtonPainter.HideControl(editorPanel);
        WindowButtonPainter.HideControl(resultPanel);
        WindowButtonPainter.HideControl(hintPanel);
        AppContext2.AppHub.Airport = null;
        AppContext2.AppHub.Runway.Feature = null;
        AppContext2.AppHub.SelectedHelipad = null;
    }

    private void OnOpenClick(object sender, EventArgs e)
    {
        // The dialog is attached through the registry with OnDialogClosed as its callback.
        // openButton keeps its pressed state until that callback resets it.
        PageSearchForm searchForm = new PageSearchForm();
        searchForm.SetSearchText(null);
        openButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        commandQueue.AttachDialog(this, searchForm, new DialogBase.ClosedHandler(OnDialogClosed));
    }

    private void OnDialogClosed(DialogBase dialog)
    {
        openButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        PageSearchForm searchForm = (PageSearchForm)dialog;
        // The picked page key is copied only when the dialog result matches the Module1 value and
        // a page was chosen.
        if ((int)searchForm.DialogResult == Module1.xf<int>(2291145673u) && searchForm.SelectedPage != null)
        {
            searchTextBox.Text = searchForm.SelectedPage.Key;
        }
    }

    private void AddChoiceButton(int column, int columns, string text, string detail = null)
    {
        // Tag keeps the plain text without the appended suffix, so SelectChoice's comparison
        // against a location name still matches.
        ThemedButton button = new ThemedButton { Text = text };
        if (!string.IsNullOrEmpty(detail))
        {
            button.Text += Module1.wp<string>(3466825746u);
        }
        button.Tag = text;
        button.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        button.FontScaleFactor = Module1.wr<float>(2031315259u);
        button.MaxFontSize = Module1.xa<float>(3750293957u);

        // The button whose text equals the Module1 string opens the helipad layout. All others
        // select a feature choice.
        if (text == Module1.wp<string>(3608679831u))
        {
            button.Click += ShowGroupLayout;
        }
        else
        {
            button.Click += OnChoiceClick;
        }

        // The margin depends on position: the first column, the last column or a specific text, or
        // anything else.
        if (column == 0)
        {
            button.Margin = new Padding(Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u), Module1.ws<int>(1607521439u), Module1.xf<int>(887652438u));
        }
        else if (column == columns * Module1.xa<int>(4016362696u) - Module1.xf<int>(2291145673u) || text == Module1.wr<string>(3144626756u))
        {
            button.Margin = new Padding(Module1.wr<int>(2373059199u), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u));
        }
        else
        {
            button.Margin = new Padding(Module1.wp<int>(1841256002u), Module1.xf<int>(887652438u), Module1.xa<int>(288298111u), Module1.wp<int>(3761960705u));
        }

        // Each button adds a column style whose width is a Module1 total divided by columns times
        // a Module1 factor.
        choiceGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(3726056073u) / (columns * Module1.ws<int>(420699992u))));
        choiceGrid.Controls.Add(button, column, Module1.ws<int>(458507554u));
    }

    private void OnChoiceClick(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string name = (string)button.Tag;
        SelectChoice(name);
    }

    /// <summary>
    /// Null or empty names are ignored, so OnReadyChanged and OnItemSelected cannot clear the
    /// choice by passing nothing.
    /// </summary>
    private void SelectChoice(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        headerPanel.Text = Module1.xa<string>(950824974u);
        titleLabel.Location = new Point(Module1.wp<int>(4170758103u), Module1.wp<int>(3761960705u));
        // The runway is looked up by name on the current airport, and any helipad choice is
        // dropped.
        AppContext2.AppHub.Runway = GeoHelper.FindLocationInfo(AppContext2.AppHub.Airport, name);
        AppContext2.AppHub.SelectedHelipad = null;

        // Every control in choiceGrid is a ThemedButton added by AddChoiceButton. Only the one
        // whose Tag equals the name gets the selected state.
        foreach (ThemedButton button in choiceGrid.Controls)
        {
            string tag = (string)button.Tag;
            button.State = (ThemedButton.ButtonVisualState)(tag == name ? Module1.wp<int>(2385525470u) : Module1.wp<int>(3761960705u));
        }

        ShowSelectedDetails();

        // choiceGrid goes back into listGrid, and the header and editor panels are revealed for
        // the chosen feature.
        detailView.Controls.Remove(choiceGrid);
        detailView.Dock = (DockStyle)Module1.wr<int>(1836624256u);
        listGrid.Controls.Add(choiceGrid, Module1.ws<int>(458507554u), Module1.ws<int>(458507554u));
        WindowButtonPainter.RevealControl(listGrid);
        WindowButtonPainter.RevealControl(headerPanel);
        WindowButtonPainter.RevealControl(editorPanel);
        modePanel.Text = Module1.xf<string>(3683735755u);
        ClearSelection2();
        checkState.Text = Module1.wr<string>(3521815569u);
        CheckConfiguration();
    }

    private void ShowGroupLayout(object sender, EventArgs e)
    {
        // slotGrid is rebuilt from scratch with one button per helipad of the current airport.
        slotGrid.Controls.Clear();
        slotGrid.ColumnStyles.Clear();
        slotGrid.RowStyles.Clear();
        headerPanel.Text = Module1.ws<string>(1464206859u);
        titleLabel.Location = new Point(Module1.xf<int>(3989736031u), Module1.wr<int>(4136959822u));

        foreach (object control in choiceGrid.Controls)
        {
            ThemedButton button = (ThemedButton)control;
            button.State = (ThemedButton.ButtonVisualState)(control == sender ? Module1.wr<int>(3293658459u) : Module1.xa<int>(3702629010u));
        }

        // Clearing the runway feature makes RefreshLabels fall through to helipad details.
        AppContext2.AppHub.Runway.Feature = null;
        int count = AppContext2.AppHub.Airport.Helipads.Count;

        // gridPanel's dock and size depend on the helipad count: one branch for exactly the first
        // Module1 value, one for counts up to the second, and a fill for anything larger.
        if (count == Module1.xf<int>(2291145673u))
        {
            gridPanel.Dock = (DockStyle)Module1.xf<int>(887652438u);
            gridPanel.Size = new Size(Module1.wr<int>(1130991524u), Module1.xa<int>(451079624u));
        }
        else if (count <= Module1.ws<int>(1607521439u))
        {
            gridPanel.Dock = (DockStyle)Module1.xa<int>(3702629010u);
            gridPanel.Size = new Size(Module1.ws<int>(1993522824u), Module1.xa<int>(3395812120u));
        }
        else
        {
            gridPanel.Dock = (DockStyle)Module1.xa<int>(1313888844u);
        }

        // Columns are the ceiling of the square root of count over a Module1 divisor, and rows are
        // the ceiling of a Module1 ratio times the columns. For example, a quotient of 10 gives a
        // square root near 3.16, so 4 columns.
        int columnCount = (int)Math.Ceiling(Math.Sqrt(count / Module1.xa<double>(1412082273u)));
        slotGrid.ColumnCount = columnCount;
        int rowCount = (int)Math.Ceiling(Module1.wr<double>(1956937761u) * columnCount);
        slotGrid.RowCount = rowCount;

        int index = Module1.wp<int>(3761960705u);
        // Both loops stop once index reaches count, so cells after the last helipad stay empty.
        for (int row = Module1.wr<int>(4136959822u); row < rowCount && index != count; row += Module1.ws<int>(3943356771u))
        {
            slotGrid.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(101974455u), Module1.ws<float>(2629697865u) / rowCount));

            for (int column = Module1.wr<int>(4136959822u); column < columnCount && index != count; column += Module1.xf<int>(2291145673u))
            {
                ThemedButton slot = new ThemedButton { Name = Module1.xf<string>(1671598790u) + index.ToString() };
                Helipad.HelipadType style = AppContext2.AppHub.Airport.Helipads[index].Style;
                if ((int)style == Module1.wp<int>(1931967580u))
                {
                    slot.Text = Module1.xa<string>(1915851046u);
                }
                else
                {
                    slot.Text = Module1.wr<string>(1680617049u);
                }
                slot.TextAlign = (ContentAlignment)Module1.xf<int>(3314438230u);
                slot.ImageAlign = (ContentAlignment)Module1.wr<int>(916024996u);
                // Tag holds the helipad's list index, which OnSlotClick uses to look the helipad
                // up.
                slot.Tag = index;
                slot.Dock = (DockStyle)Module1.wp<int>(646243923u);
                slot.FontScaleFactor = Module1.wp<float>(4145087028u);
                slot.Margin = new Padding(Module1.xf<int>(2534603165u));
                slot.MaxFontSize = Module1.xf<float>(533573039u);
                slot.Click += OnSlotClick;

                // Column styles are added only while the first row is being filled, so each column
                // gets one style.
                if (row == 0)
                {
                    slotGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wp<int>(101974455u), Module1.xa<float>(1225490665u) / columnCount));
                }

                slotGrid.Controls.Add(slot, column, row);
                index += Module1.xf<int>(2291145673u);
            }
        }

        // No feature or helipad is selected yet, so the detail labels go back to placeholders.
        ClearLabels();
        ResizePreviews();

        detailView.Controls.Remove(choiceGrid);
        detailView.Dock = (DockStyle)Module1.xf<int>(1449049732u);
        listGrid.Controls.Add(choiceGrid, Module1.ws<int>(458507554u), Module1.ws<int>(458507554u));
        WindowButtonPainter.RevealControl(listGrid);
        WindowButtonPainter.RevealControl(headerPanel);
        WindowButtonPainter.RevealControl(editorPanel);
        modePanel.Text = Module1.ws<string>(1483110640u);
        editorPanel.ShowReset = Module1.wr<int>(4136959822u) != 0;
        ClearSelection2();
        checkState.Text = Module1.wr<string>(3137651252u);
        CheckConfiguration();
    }

    private void OnSlotClick(object sender, EventArgs e)
    {
        ThemedButton slot = (ThemedButton)sender;
        int index = (int)slot.Tag;
        // The helipad is resolved from the slot's Tag index into the current airport's list before
        // its details are shown.
        AppContext2.AppHub.SelectedHelipad = AppContext2.AppHub.Airport.Helipads[index];
        ShowEntryDetails();
        controlStateSetter.SetItemState(slot, Module1.wr<int>(4136959822u) != 0);

        Helipad helipad = AppContext2.AppHub.SelectedHelipad;
        // The point is built Y first, then X, matching the latitude-then-longitude order used for
        // the facility point in ShowItem.
        SphericalGeoMath.GeoPoint position = new SphericalGeoMath.GeoPoint(helipad.PositionY, helipad.PositionX);
        double scaledWidth = helipad.Width * Formatter.ScaleEnc;

        // With QueueCaptures set, a capture request is queued and nothing runs now. Otherwise the
        // action runs at once with the editor's current options.
        if (AppContext2.GlobalFlags.Current.QueueCaptures)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Module1.xa<int>(915765483u), Module1.xf<double>(3292211515u), Module1.wp<double>(4109045452u), Module1.wr<double>(1299026729u), scaledWidth, Module1.ws<double>(363988649u), Module1.ws<double>(363988649u), position, helipad.Elevation, null, null);
            return;
        }

        RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Module1.xf<int>(2974271713u), position, scaledWidth, helipad.Elevation);
    }

    private void ShowSelectedDetails()
    {
        try
        {
            // Only NullReferenceException is caught below, so a missing runway or feature just
            // logs an error and leaves the labels as they were.
            Metrics feature = AppContext2.AppHub.Runway.Feature;
            titleLabel.Text = EnumLabels.ChannelLabel(feature.Style);
            codeLabel.Text = Module1.xa<string>(46363563u);
            typeLabel.Text = Formatter.FormatScaledValue(feature.Delta, Module1.xa<int>(3702629010u), Module1.xa<int>(2025745891u) != 0);
            statusLabel.Text = Module1.xf<string>(1962302718u);
            distanceLabel.Text = Formatter.FormatRatioBase(feature.Gamma, Module1.xa<int>(3702629010u), Module1.xf<int>(2291145673u) != 0, Module1.wp<int>(2385525470u));
            UpdateButtonStates(feature.Gamma);

            double edgeDistance = GeoHelper.GetCurrentEdgeDistance();
            windLabel.Text = Module1.xf<string>(156382090u);
            // A value interpolated at the airport's coordinates is subtracted from the offset or
            // heading through AddNormalizedAngle, which keeps the result normalized.
            double variation = GridInterpolation.Interpolate(AppContext2.AppHub.Airport.Latitude, AppContext2.AppHub.Airport.Longitude, null);

            // When the edge distance exceeds the Module1 threshold, the offset and distance are
            // shown and the editor reset follows one setting. Otherwise the heading is shown with
            // a placeholder size and the other reset setting.
            if (edgeDistance > Module1.xf<double>(3292211515u))
            {
                double offset = GeoHelper.GetCurrentOffset();
                offset = SphericalGeoMath.AddNormalizedAngle(offset, -variation);
                rangeLabel.Text = Module1.wr<string>(3980952615u);
                valueLabel.Text = Formatter.FormatArea(offset, Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0);
                sizeLabel.Text = Formatter.FormatLength(edgeDistance, Module1.xa<int>(4016362696u), Module1.ws<int>(3943356771u) != 0);
                editorPanel.ShowReset = Module1.wr<int>(3293658459u) != 0;
            }
            else
            {
                double heading = GeoHelper.GetCurrentHeading();
                heading = SphericalGeoMath.AddNormalizedAngle(heading, -variation);
                rangeLabel.Text = Module1.wr<string>(816472808u);
                valueLabel.Text = Formatter.FormatArea(heading, Module1.xf<int>(887652438u), Module1.wp<int>(2385525470u) != 0);
                sizeLabel.Text = Module1.wp<string>(2806622275u);
                editorPanel.ShowReset = Module1.wr<int>(4136959822u) != 0;
            }

            extraLabel.Text = string.Empty;
            amountLabel.Text = string.Empty;
            RenderChart();
        }
        catch (NullReferenceException ex)
        {
            Log.Error(ex, Module1.wp<string>(2303336797u));
        }
    }

    /// <summary>
    /// Puts Module1 placeholder strings into every detail label, for when no feature or helipad is
    /// chosen.
    /// </summary>
    private void ClearLabels()
    {
        titleLabel.Text = Module1.wr<string>(3289894000u);
        codeLabel.Text = Module1.xf<string>(3997780993u);
        typeLabel.Text = Module1.ws<string>(4272919244u);
        statusLabel.Text = Module1.wp<string>(745478406u);
        distanceLabel.Text = Module1.xa<string>(2132732444u);
        rangeLabel.Text = Module1.wp<string>(4042618344u);
        valueLabel.Text = Module1.wr<string>(3289894000u);
        windLabel.Text = Module1.xf<string>(1962302718u);
        sizeLabel.Text = Module1.xf<string>(2935647092u);
        extraLabel.Text = Module1.xa<string>(2067692340u);
        amountLabel.Text = Module1.wp<string>(2806622275u);
    }

    private void ShowEntryDetails()
    {
        try
        {
            Helipad helipad = AppContext2.AppHub.SelectedHelipad;
            titleLabel.Text = EnumLabels.ChannelLabel(helipad.Material);
            codeLabel.Text = Module1.xf<string>(3997780993u);
            typeLabel.Text = helipad.Style.ToString();
            statusLabel.Text = Module1.wr<string>(606584579u);
            distanceLabel.Text = Formatter.FormatScaledValue(helipad.Depth, Module1.ws<int>(458507554u), Module1.wr<int>(3293658459u) != 0);
            rangeLabel.Text = Module1.ws<string>(1653244669u);
            valueLabel.Text = Formatter.FormatScaledValue(helipad.Heading, Module1.xa<int>(3702629010u), Module1.xf<int>(2291145673u) != 0);
            windLabel.Text = Module1.wr<string>(2677351622u);
            sizeLabel.Text = Formatter.FormatRatioBase(helipad.Width, Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u) != 0, Module1.ws<int>(3943356771u));
            UpdateButtonStates(helipad.Width);

            float elevation = helipad.Elevation;
            // The elevation gets the same interpolated adjustment as in ShowSelectedDetails, then
            // is narrowed back to float.
            elevation = (float)SphericalGeoMath.AddNormalizedAngle(elevation, -GridInterpolation.Interpolate(AppContext2.AppHub.Airport.Latitude, AppContext2.AppHub.Airport.Longitude, null));
            extraLabel.Text = Module1.xf<string>(4181219836u);
            amountLabel.Text = Formatter.FormatArea(elevation, Module1.wr<int>(4136959822u), Module1.wr<int>(3293658459u) != 0);
        }
        catch (NullReferenceException ex)
        {
            Log.Debug(ex, Module1.ws<string>(2840066116u));
        }
    }

    /// <summary>
    /// Puts the four state buttons back to their Module1 states and hides the configuration, grid,
    /// bottom, info and side panels.
    /// </summary>
    private void ResetControls()
    {
        checkState.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        modeButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
        resetStateButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
        closeStateButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        WindowButtonPainter.HideControl(configButton);
        WindowButtonPainter.HideControl(gridPanel);
        WindowButtonPainter.HideControl(bottomPanel);
        WindowButtonPainter.HideControl(infoPanel);
        WindowButtonPainter.HideControl(sidePanel);
    }
}
