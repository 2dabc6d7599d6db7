/*
 * Searches several collections by case-insensitive name prefix, depending on which type radio
 * button is checked. Contracts come from up to three provider singletons, locations come from the
 * stored display settings, and map items of one exact type are gathered by passing
 * SearchState.RunCollect as an ItemVisitor callback, which forwards each QuadTreeNode it gets to
 * CollectMatches. Matches are wrapped in ResultItem, sorted by display text and put in
 * resultsList. Selecting a result fills detailsPanel and enables the Show and Choose buttons. Show
 * raises a selection and closes the dialog, while Choose raises PointChosen and leaves the dialog
 * open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal class LookupForm : DialogBase
{
    /// <summary>
    /// Backing field for ReadOnly, which ResultsList_SelectedIndexChanged reads to decide whether
    /// Choose may be enabled for a map item.
    /// </summary>
    private bool readOnly;
    private System.ComponentModel.IContainer components;
    private ThemedLabel resultsLabel;
    private ScrollableListBox resultsList;
    private ThemedButton searchButton;
    private ThemedLabel typeLabel;
    private ContentPanel contentPanel;
    private FilteredTextBox searchTextBox;
    private ThemedLabel searchLabel;
    private HtmlLabelPanel detailsPanel;
    private ThemedButton chooseButton;
    private CircleRadioButton facilityRadio;
    private ThemedGroupBox typeGroupBox;
    private ThemedCheckBox xmlSourceCheckBox;
    private ThemedCheckBox jsonSourceCheckBox;
    private ThemedCheckBox remoteSourceCheckBox;
    private CircleRadioButton contractRadio;
    private CircleRadioButton edgeRadio;
    private CircleRadioButton glyphRadio;
    private CircleRadioButton locationRadio;
    private CircleRadioButton nodeRadio;
    private CircleRadioButton shapeRadio;
    private CircleRadioButton chartAreaRadio;
    private ThemedCheckBox secondEdgeKindCheckBox;
    private ThemedCheckBox firstEdgeKindCheckBox;
    private ThemedButton showButton;

    /// <summary>
    /// Raised by ChooseButton_Click with the selected map item; a null check at the call means
    /// having no subscribers is allowed.
    /// </summary>
    public event PointHandler PointChosen;

    public bool ReadOnly
    {
        get { return readOnly; }
        set { readOnly = value; }
    }

    /// <summary>
    /// Shared singleton instances, read on every search; the form does not own them and never
    /// disposes them.
    /// </summary>
    private readonly AppContext context = AppContext.Instance;
    private readonly RemoteProfileSource remoteProfiles = RemoteProfileSource.Instance;
    private readonly JsonWeatherProvider jsonWeather = JsonWeatherProvider.Instance;
    private readonly XmlWeatherProvider xmlWeather = XmlWeatherProvider.Instance;
    private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

    public LookupForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Makes node search the active filter; the CheckedChanged wiring then runs
    /// FilterRadio_CheckedChanged, which disables the edge-kind and source checkboxes.
    /// </summary>
    public void SelectDefaultFilter()
    {
        nodeRadio.Checked = true;
    }

    /// <summary>
    /// Form-level key handler (HandlesKeys is set in InitializeComponent): one specific key code
    /// calls BOB and marks the key handled; any other key is ignored.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode != Module1.ws<int>(1048641521u))
        {
            return;
        }
        BOB();
        e.Handled = true;
    }

    /// <summary>
    /// Runs one search, with all per-search values kept in a fresh SearchState. The query is
    /// lowercased and compared with lowercased names through StartsWith, so an empty query matches
    /// every candidate until the result cap is reached.
    /// </summary>
    private void SearchButton_Click(object sender, EventArgs e)
    {
        SearchState state = new SearchState();
        state.owner = this;
        // Changes the search button state and then pumps pending messages, so the change is
        // painted before a long search blocks the UI thread.
        WindowButtonPainter.SetSharedItemState(searchButton, false);
        Application.DoEvents();
        // Show and Choose stay disabled until a real result is selected again.
        showButton.Enabled = false;
        chooseButton.Enabled = false;
        resultsList.SelectedIndex = Module1.xa<int>(2449472508u);
        resultsList.ClearItems();
        detailsPanel.Text = string.Empty;
        state.query = searchTextBox.Text.ToLower();
        state.results = new List<ResultItem>();
        state.limitReached = false;

        if (contractRadio.Checked)
        {
            // With no source ticked there is nothing to scan, so a message is shown and the search
            // ends without filling the list.
            if (!remoteSourceCheckBox.Checked && !jsonSourceCheckBox.Checked && !xmlSourceCheckBox.Checked)
            {
                dialogs.ShowDialog(this, Module1.xf<string>(1565591707u), Module1.xa<string>(535189960u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wr<int>(916024996u), null);
                return;
            }
            // Sources are scanned in the order remote, JSON, then XML, and a null Contracts
            // collection is skipped. If the cap is reached during the remote scan, the later
            // sources are not read at all.
            if (remoteSourceCheckBox.Checked && remoteProfiles.Contracts != null)
            {
                foreach (TradeContract contract in remoteProfiles.Contracts)
                {
                    if (contract.Name.ToLower().StartsWith(state.query))
                    {
                        state.results.Add(new ResultItem(contract));
                        if (state.results.Count == Module1.wr<int>(3569135111u))
                        {
                            state.limitReached = true;
                            break;
                        }
                    }
                }
            }
            if (!state.limitReached && jsonSourceCheckBox.Checked && jsonWeather.Contracts != null)
            {
                foreach (TradeContract contract in jsonWeather.Contracts)
                {
                    if (contract.Name.ToLower().StartsWith(state.query))
                    {
                        state.results.Add(new ResultItem(contract));
                        if (state.results.Count == Module1.wr<int>(3569135111u))
                        {
                            state.limitReached = true;
                            break;
                        }
                    }
                }
            }
            if (!state.limitReached && xmlSourceCheckBox.Checked && xmlWeather.Contracts != null)
            {
                foreach (TradeContract contract in xmlWeather.Contracts)
                {
                    if (contract.Name.ToLower().StartsWith(state.query))
                    {
                        state.results.Add(new ResultItem(contract));
                        if (state.results.Count == Module1.xa<int>(1680170183u))
                        {
                            state.limitReached = true;
                            break;
                        }
                    }
                }
            }
        }
        else if (locationRadio.Checked)
        {
            // Location search scans Storage.DisplaySettings.Entries directly and does not use a
            // type filter or the visitor.
            foreach (NamedLocation location in context.Storage.DisplaySettings.Entries)
            {
                if (location.Name.ToLower().StartsWith(state.query))
                {
                    state.results.Add(new ResultItem(location));
                    if (state.results.Count == Module1.wp<int>(2590095498u))
                    {
                        state.limitReached = true;
                        break;
                    }
                }
            }
        }
        else
        {
            // With edge search chosen and both edge kinds unticked, no edge could match, so the
            // user is warned and the search ends.
            if (edgeRadio.Checked && !firstEdgeKindCheckBox.Checked && !secondEdgeKindCheckBox.Checked)
            {
                dialogs.ShowDialog(this, Module1.xa<string>(1102092671u), Module1.xf<string>(3212542434u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.ws<int>(420699992u), null);
                return;
            }
            if (facilityRadio.Checked)
            {
                state.targetType = typeof(Facility);
            }
            else if (chartAreaRadio.Checked)
            {
                state.targetType = typeof(ChartArea2);
            }
            else if (shapeRadio.Checked)
            {
                state.targetType = typeof(LabeledShape);
            }
            else if (nodeRadio.Checked || edgeRadio.Checked)
            {
                state.targetType = typeof(Node);
            }
            else if (glyphRadio.Checked)
            {
                state.targetType = typeof(Glyph);
            }
            else
            {
                // No recognised type is checked, so the method returns without adding results or
                // the placeholder.
                return;
            }
            state.filters = null;
            // Default scope, which stays in place when both edge-kind boxes are ticked; a single
            // ticked box narrows the scope to that kind.
            state.scope = (Edge.EdgeKind)Module1.wp<int>(1931967580u);
            if (edgeRadio.Checked)
            {
                // Non-null only for edge search, where it records edges already listed so that
                // each edge is added once.
                state.filters = new List<Edge>();
                if (firstEdgeKindCheckBox.Checked && !secondEdgeKindCheckBox.Checked)
                {
                    state.scope = (Edge.EdgeKind)Module1.ws<int>(420699992u);
                }
                else if (!firstEdgeKindCheckBox.Checked && secondEdgeKindCheckBox.Checked)
                {
                    state.scope = (Edge.EdgeKind)Module1.wr<int>(3293658459u);
                }
            }
            // The wait cursor covers only the visitor-driven map scan, since the other branches
            // only loop over in-memory lists.
            Cursor.Current = Cursors.WaitCursor;
            context.Session.Metadata.RemoveShape(new DocumentProperties.ItemVisitor(state.RunCollect));
            Cursor.Current = Cursors.Default;
        }

        if (state.results.Count > 0)
        {
            // Sorting uses ResultItem.CompareTo, so the list is ordered by display text in the
            // current culture.
            state.results.Sort();
            if (state.limitReached)
            {
                dialogs.ShowDialog(this, Module1.wp<string>(2146263448u), Module1.wr<string>(3148886800u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.wp<int>(101974455u), null);
            }
            object[] items = state.results.ToArray();
            resultsList.AddItems(items);
            // Selecting the first row fires SelectedIndexChanged, which fills the details panel
            // for it.
            resultsList.SelectedIndex = 0;
            return;
        }
        // The only string ever put into the list; the selection handler treats a string item as
        // the no-results placeholder.
        resultsList.AddItem(Module1.xf<string>(2688386295u));
    }

    /// <summary>
    /// Called once per node by SearchState.RunCollect. It returns at once if the count already
    /// equals the cap, and it keeps only items whose runtime type is exactly targetType, so
    /// subclasses are excluded. The ref parameters write back into SearchState, so the count, the
    /// flag and the seen-edge list carry over between nodes.
    /// </summary>
    private void CollectMatches(QuadTreeNode node, Type targetType, string query, Edge.EdgeKind scope, ref List<ResultItem> results, ref List<Edge> filters, ref bool limitReached)
    {
        if (results.Count == Module1.xf<int>(2861433653u))
        {
            limitReached = true;
            return;
        }
        foreach (MapItem item in node.Items)
        {
            if (item.GetType() != targetType)
            {
                continue;
            }
            if (edgeRadio.Checked)
            {
                Node graphNode = (Node)item;
                if (graphNode.Edges == null)
                {
                    continue;
                }
                foreach (Edge edge in graphNode.Edges)
                {
                    // An edge that was already added, for example one met again through another
                    // node, is skipped.
                    if (filters.Contains(edge))
                    {
                        continue;
                    }
                    // An edge passes the kind test when scope holds one particular value, when the
                    // edge's own kind equals the default scope value, or when its kind equals
                    // scope.
                    if ((int)scope == Module1.wr<int>(2526492409u) || (int)edge.Kind == Module1.wp<int>(1931967580u) || edge.Kind == scope)
                    {
                        if (edge.Label.ToLower().StartsWith(query))
                        {
                            results.Add(new ResultItem(edge));
                            filters.Add(edge);
                            if (results.Count >= Module1.xa<int>(1680170183u))
                            {
                                limitReached = true;
                                // This break leaves only the edge loop; the check at the top stops
                                // the next call.
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                string name = MapObjectRegistry.GetObjectName(item);
                if (name.ToLower().StartsWith(query))
                {
                    results.Add(new ResultItem(item));
                    if (results.Count >= Module1.wr<int>(3569135111u))
                    {
                        limitReached = true;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Edge-kind boxes are usable only while edge search is checked, and source boxes only while
    /// contract search is checked. Their checked state is kept when they are disabled.
    /// </summary>
    private void FilterRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (edgeRadio.Checked)
        {
            firstEdgeKindCheckBox.Enabled = true;
            secondEdgeKindCheckBox.Enabled = true;
        }
        else
        {
            firstEdgeKindCheckBox.Enabled = false;
            secondEdgeKindCheckBox.Enabled = false;
        }
        if (contractRadio.Checked)
        {
            remoteSourceCheckBox.Enabled = true;
            jsonSourceCheckBox.Enabled = true;
            xmlSourceCheckBox.Enabled = true;
            return;
        }
        remoteSourceCheckBox.Enabled = false;
        jsonSourceCheckBox.Enabled = false;
        xmlSourceCheckBox.Enabled = false;
    }

    /// <summary>
    /// Keeps the buttons in step with the selection: both are disabled for one particular index
    /// value or for the placeholder string.
    /// </summary>
    private void ResultsList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (resultsList.SelectedIndex == Module1.wr<int>(82619536u) || resultsList.SelectedItem is string)
        {
            showButton.Enabled = false;
            chooseButton.Enabled = false;
            return;
        }
        string description = string.Empty;
        ResultItem selected = (ResultItem)resultsList.SelectedItem;
        if (selected == null)
        {
            return;
        }
        object value = selected.Value;
        Edge edge = value as Edge;
        TradeContract contract = value as TradeContract;
        MapItem mapItem = value as MapItem;
        if (edge != null)
        {
            description = Describer.DescribeEdge(edge);
            // Edges and contracts can be shown but not chosen, because ChooseButton_Click casts
            // the value to MapItem.
            chooseButton.Enabled = false;
        }
        else if (contract != null)
        {
            description = Describer.DescribeContract(contract);
            chooseButton.Enabled = false;
        }
        else if (mapItem != null)
        {
            description = Describer.Describe(mapItem);
            // Choose is enabled only when ReadOnly is true and the item is not a Glyph.
            chooseButton.Enabled = ReadOnly && !(mapItem is Glyph);
        }
        detailsPanel.Text = string.Format(LocalizedResources.Text043, description);
        showButton.Enabled = true;
    }

    /// <summary>
    /// Map items are passed to RaiseDatabaseObjectSelected before a panel is shown; contracts and
    /// edges only show the panel. The dialog then closes with OK.
    /// </summary>
    private void ShowButton_Click(object sender, EventArgs e)
    {
        ResultItem selected = (ResultItem)resultsList.SelectedItem;
        if (selected == null)
        {
            return;
        }
        MapItem mapItem = selected.Value as MapItem;
        if (mapItem != null)
        {
            context.Simulation.RaiseDatabaseObjectSelected(mapItem, Module1.wr<int>(1220566248u));
        }
        context.Simulation.ShowPanel((ColorEntry)Module1.wr<int>(916024996u));
        CloseWithResult(DialogResult.OK);
    }

    private void ChooseButton_Click(object sender, EventArgs e)
    {
        ResultItem selected = (ResultItem)resultsList.SelectedItem;
        if (selected == null)
        {
            return;
        }
        // The cast holds because Choose is enabled only for map items that are not glyphs.
        MapItem point = (MapItem)selected.Value;
        PointChosen?.Invoke(point);
        // The dialog stays open, so several points can be chosen one after another.
        WindowButtonPainter.SetSharedItemState(chooseButton, false);
    }

    /// <summary>
    /// One specific key code in the search box runs the same handler as clicking Search.
    /// </summary>
    private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode == Module1.wr<int>(3600524879u))
        {
            searchButton.PerformClick();
        }
    }

    /// <summary>
    /// Disposes the components container when one was created, then lets the base class dispose the
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. All source and edge-kind checkboxes start ticked but disabled,
    /// facilityRadio starts checked, and Show and Choose start disabled. Layout is suspended while
    /// the controls are added and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
        resultsLabel = new ThemedLabel();
        resultsList = new ScrollableListBox();
        searchButton = new ThemedButton();
        typeLabel = new ThemedLabel();
        contentPanel = new ContentPanel();
        detailsPanel = new HtmlLabelPanel();
        showButton = new ThemedButton();
        typeGroupBox = new ThemedGroupBox();
        secondEdgeKindCheckBox = new ThemedCheckBox();
        firstEdgeKindCheckBox = new ThemedCheckBox();
        xmlSourceCheckBox = new ThemedCheckBox();
        glyphRadio = new CircleRadioButton();
        jsonSourceCheckBox = new ThemedCheckBox();
        remoteSourceCheckBox = new ThemedCheckBox();
        contractRadio = new CircleRadioButton();
        edgeRadio = new CircleRadioButton();
        locationRadio = new CircleRadioButton();
        nodeRadio = new CircleRadioButton();
        shapeRadio = new CircleRadioButton();
        chartAreaRadio = new CircleRadioButton();
        facilityRadio = new CircleRadioButton();
        chooseButton = new ThemedButton();
        searchTextBox = new FilteredTextBox();
        searchLabel = new ThemedLabel();
        contentPanel.SuspendLayout();
        typeGroupBox.SuspendLayout();
        SuspendLayout();

        resultsLabel.Location = new Point(0, Module1.wp<int>(208447598u));
        resultsLabel.Name = Module1.ws<string>(2885557303u);
        resultsLabel.Size = new Size(Module1.xf<int>(62774053u), Module1.wr<int>(3261106107u));
        resultsLabel.TabIndex = Module1.xa<int>(2086310552u);
        resultsLabel.Text = Module1.wr<string>(2074854330u);
        resultsLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);

        resultsList.FormattingEnabled = true;
        resultsList.Location = new Point(0, Module1.wr<int>(198254827u));
        resultsList.Name = Module1.xf<string>(929712103u);
        resultsList.Size = new Size(Module1.ws<int>(3299896678u), Module1.xf<int>(3540114350u));
        resultsList.TabIndex = Module1.wr<int>(916024996u);
        resultsList.SelectedIndexChanged += new EventHandler(ResultsList_SelectedIndexChanged);

        searchButton.FlatStyle = FlatStyle.Flat;
        searchButton.Location = new Point(Module1.wr<int>(13943446u), Module1.xa<int>(4245706707u));
        searchButton.Name = Module1.wp<string>(4189202859u);
        searchButton.Size = new Size(Module1.ws<int>(2661259661u), Module1.xf<int>(3281091639u));
        searchButton.TabIndex = 1;
        searchButton.Text = Module1.wr<string>(3071588903u);
        searchButton.UseVisualStyleBackColor = true;
        searchButton.Click += new EventHandler(SearchButton_Click);

        typeLabel.Location = new Point(0, Module1.wp<int>(2780555546u));
        typeLabel.Name = Module1.wr<string>(2918155693u);
        typeLabel.Size = new Size(Module1.ws<int>(3299896678u), Module1.wr<int>(3261106107u));
        typeLabel.TabIndex = Module1.wr<int>(1146756103u);
        typeLabel.Text = Module1.ws<string>(3432394700u);
        typeLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);

        contentPanel.AutoSize = true;
        contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        contentPanel.Controls.Add(detailsPanel);
        contentPanel.Controls.Add(showButton);
        contentPanel.Controls.Add(typeGroupBox);
        contentPanel.Controls.Add(chooseButton);
        contentPanel.Controls.Add(searchTextBox);
        contentPanel.Controls.Add(searchLabel);
        contentPanel.Controls.Add(typeLabel);
        contentPanel.Controls.Add(searchButton);
        contentPanel.Controls.Add(resultsList);
        contentPanel.Controls.Add(resultsLabel);
        contentPanel.Location = new Point(Module1.ws<int>(1683136563u), Module1.xa<int>(48043719u));
        contentPanel.Margin = new Padding(Module1.wp<int>(1931967580u), Module1.wp<int>(1931967580u), Module1.xa<int>(1313888844u), Module1.wp<int>(3083552776u));
        contentPanel.Name = Module1.wp<string>(1361382376u);
        contentPanel.Size = new Size(Module1.wr<int>(1000531214u), Module1.wr<int>(915374009u));
        contentPanel.TabIndex = Module1.wp<int>(2889895550u);

        detailsPanel.BorderType = BorderStyle.FixedSingle;
        detailsPanel.Location = new Point(0, Module1.wr<int>(884551594u));
        detailsPanel.Name = Module1.ws<string>(2660084183u);
        detailsPanel.Size = new Size(Module1.xa<int>(3127016342u), Module1.xa<int>(3937111575u));
        detailsPanel.TabIndex = Module1.xa<int>(1569062121u);

        showButton.Enabled = false;
        showButton.FlatStyle = FlatStyle.Flat;
        showButton.Location = new Point(Module1.wr<int>(2644397112u), Module1.wr<int>(2874616622u));
        showButton.Name = Module1.xa<string>(1874514379u);
        showButton.Size = new Size(Module1.xf<int>(1071642060u), Module1.ws<int>(1352474269u));
        showButton.TabIndex = Module1.xf<int>(3096000459u);
        showButton.Text = Module1.xa<string>(3467007823u);
        showButton.UseVisualStyleBackColor = true;
        showButton.Click += new EventHandler(ShowButton_Click);

        typeGroupBox.Controls.Add(secondEdgeKindCheckBox);
        typeGroupBox.Controls.Add(firstEdgeKindCheckBox);
        typeGroupBox.Controls.Add(xmlSourceCheckBox);
        typeGroupBox.Controls.Add(glyphRadio);
        typeGroupBox.Controls.Add(jsonSourceCheckBox);
        typeGroupBox.Controls.Add(remoteSourceCheckBox);
        typeGroupBox.Controls.Add(contractRadio);
        typeGroupBox.Controls.Add(edgeRadio);
        typeGroupBox.Controls.Add(locationRadio);
        typeGroupBox.Controls.Add(nodeRadio);
        typeGroupBox.Controls.Add(shapeRadio);
        typeGroupBox.Controls.Add(chartAreaRadio);
        typeGroupBox.Controls.Add(facilityRadio);
        typeGroupBox.FlatStyle = FlatStyle.Flat;
        typeGroupBox.Location = new Point(Module1.wr<int>(2933824772u), Module1.xf<int>(569712636u));
        typeGroupBox.LinkUrl = Module1.wr<string>(923523963u);
        typeGroupBox.Name = Module1.wp<string>(315940006u);
        typeGroupBox.Size = new Size(Module1.ws<int>(2339587637u), Module1.xa<int>(3312537576u));
        typeGroupBox.TabIndex = Module1.ws<int>(1329453732u);
        typeGroupBox.TabStop = false;
        typeGroupBox.Text = Module1.wp<string>(982774499u);

        secondEdgeKindCheckBox.Checked = true;
        secondEdgeKindCheckBox.CheckState = CheckState.Checked;
        secondEdgeKindCheckBox.Enabled = false;
        secondEdgeKindCheckBox.Location = new Point(Module1.wp<int>(3537110666u), Module1.xa<int>(1364884265u));
        secondEdgeKindCheckBox.Name = Module1.xa<string>(1645170368u);
        secondEdgeKindCheckBox.Size = new Size(Module1.ws<int>(2436543299u), Module1.xf<int>(2430105012u));
        secondEdgeKindCheckBox.TabIndex = Module1.ws<int>(948633608u);
        secondEdgeKindCheckBox.Text = Module1.ws<string>(1150435381u);
        secondEdgeKindCheckBox.UseVisualStyleBackColor = true;

        firstEdgeKindCheckBox.Checked = true;
        firstEdgeKindCheckBox.CheckState = CheckState.Checked;
        firstEdgeKindCheckBox.Enabled = false;
        firstEdgeKindCheckBox.Location = new Point(Module1.xf<int>(877647157u), Module1.wr<int>(427739716u));
        firstEdgeKindCheckBox.Name = Module1.xa<string>(4263254545u);
        firstEdgeKindCheckBox.Size = new Size(Module1.wp<int>(934140222u), Module1.wr<int>(2444544176u));
        firstEdgeKindCheckBox.TabIndex = Module1.xf<int>(4019804022u);
        firstEdgeKindCheckBox.Text = Module1.ws<string>(2242737923u);
        firstEdgeKindCheckBox.UseVisualStyleBackColor = true;

        xmlSourceCheckBox.Checked = true;
        xmlSourceCheckBox.CheckState = CheckState.Checked;
        xmlSourceCheckBox.Enabled = false;
        xmlSourceCheckBox.Location = new Point(Module1.ws<int>(1352474269u), Module1.wp<int>(4146620280u));
        xmlSourceCheckBox.Name = Module1.ws<string>(1435455174u);
        xmlSourceCheckBox.Size = new Size(Module1.wp<int>(934140222u), Module1.wp<int>(2941698691u));
        xmlSourceCheckBox.TabIndex = Module1.xa<int>(3661880859u);
        xmlSourceCheckBox.Text = Module1.xa<string>(3957448353u);
        xmlSourceCheckBox.UseVisualStyleBackColor = true;

        glyphRadio.Location = new Point(Module1.wp<int>(208447598u), Module1.ws<int>(3139484458u));
        glyphRadio.Name = Module1.wp<string>(3479271800u);
        glyphRadio.Size = new Size(Module1.wr<int>(570765426u), Module1.xf<int>(1290079831u));
        glyphRadio.TabIndex = Module1.wp<int>(3052029646u);
        glyphRadio.Text = Module1.xa<string>(1469399627u);
        glyphRadio.UseVisualStyleBackColor = true;
        glyphRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        jsonSourceCheckBox.Checked = true;
        jsonSourceCheckBox.CheckState = CheckState.Checked;
        jsonSourceCheckBox.Enabled = false;
        jsonSourceCheckBox.Location = new Point(Module1.wr<int>(342387365u), Module1.ws<int>(1414059126u));
        jsonSourceCheckBox.Name = Module1.wr<string>(621307879u);
        jsonSourceCheckBox.Size = new Size(Module1.xf<int>(728682537u), Module1.ws<int>(1172734476u));
        jsonSourceCheckBox.TabIndex = Module1.xa<int>(4245706707u);
        jsonSourceCheckBox.Text = Module1.wp<string>(3894157919u);
        jsonSourceCheckBox.UseVisualStyleBackColor = true;

        remoteSourceCheckBox.Checked = true;
        remoteSourceCheckBox.CheckState = CheckState.Checked;
        remoteSourceCheckBox.Enabled = false;
        remoteSourceCheckBox.Location = new Point(Module1.ws<int>(1352474269u), Module1.wp<int>(303889606u));
        remoteSourceCheckBox.Name = Module1.xf<string>(591761739u);
        remoteSourceCheckBox.Size = new Size(Module1.xf<int>(728682537u), Module1.wr<int>(2444544176u));
        remoteSourceCheckBox.TabIndex = Module1.wr<int>(3831255986u);
        remoteSourceCheckBox.Text = Module1.wp<string>(1429183748u);
        remoteSourceCheckBox.UseVisualStyleBackColor = true;

        contractRadio.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(1731137031u));
        contractRadio.Name = Module1.wr<string>(3995675915u);
        contractRadio.Size = new Size(Module1.xf<int>(2156644714u), Module1.wp<int>(1750544424u));
        contractRadio.TabIndex = Module1.wr<int>(379590053u);
        contractRadio.Text = Module1.ws<string>(2377899720u);
        contractRadio.UseVisualStyleBackColor = true;
        contractRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        edgeRadio.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(2606882359u));
        edgeRadio.Name = Module1.xa<string>(2562546412u);
        edgeRadio.Size = new Size(Module1.wp<int>(518275493u), Module1.wp<int>(1750544424u));
        edgeRadio.TabIndex = Module1.ws<int>(25092843u);
        edgeRadio.Text = Module1.xf<string>(1098019173u);
        edgeRadio.UseVisualStyleBackColor = true;
        edgeRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        locationRadio.Location = new Point(Module1.ws<int>(1683136563u), Module1.xf<int>(3970328396u));
        locationRadio.Name = Module1.wp<string>(2919240767u);
        locationRadio.Size = new Size(Module1.xa<int>(75214126u), Module1.wp<int>(1750544424u));
        locationRadio.TabIndex = Module1.ws<int>(2360928175u);
        locationRadio.Text = Module1.ws<string>(2071731091u);
        locationRadio.UseVisualStyleBackColor = true;
        locationRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        nodeRadio.Location = new Point(Module1.xa<int>(4245706707u), Module1.wr<int>(292991484u));
        nodeRadio.Name = Module1.wp<string>(2737817611u);
        nodeRadio.Size = new Size(Module1.ws<int>(965716126u), Module1.wr<int>(2219625989u));
        nodeRadio.TabIndex = Module1.wr<int>(455725366u);
        nodeRadio.Text = Module1.ws<string>(4001546314u);
        nodeRadio.UseVisualStyleBackColor = true;
        nodeRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        shapeRadio.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(476893971u));
        shapeRadio.Name = Module1.wr<string>(2307910605u);
        shapeRadio.Size = new Size(Module1.xa<int>(75214126u), Module1.ws<int>(439603773u));
        shapeRadio.TabIndex = Module1.ws<int>(119611748u);
        shapeRadio.Text = Module1.ws<string>(185727056u);
        shapeRadio.UseVisualStyleBackColor = true;
        shapeRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        chartAreaRadio.Location = new Point(Module1.xf<int>(2094934617u), Module1.wp<int>(2780555546u));
        chartAreaRadio.Name = Module1.xa<string>(3443182809u);
        chartAreaRadio.Size = new Size(Module1.wp<int>(518275493u), Module1.ws<int>(439603773u));
        chartAreaRadio.TabIndex = Module1.xa<int>(638771444u);
        chartAreaRadio.Text = Module1.wr<string>(2402675140u);
        chartAreaRadio.UseVisualStyleBackColor = true;
        chartAreaRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        facilityRadio.Checked = true;
        facilityRadio.Location = new Point(Module1.wr<int>(3291333291u), Module1.wr<int>(2219625989u));
        facilityRadio.Name = Module1.xa<string>(740708957u);
        facilityRadio.Size = new Size(Module1.xf<int>(2156644714u), Module1.xa<int>(3787018685u));
        facilityRadio.TabIndex = Module1.xf<int>(1449049732u);
        facilityRadio.TabStop = true;
        facilityRadio.Text = Module1.ws<string>(3708383835u);
        facilityRadio.UseVisualStyleBackColor = true;
        facilityRadio.CheckedChanged += new EventHandler(FilterRadio_CheckedChanged);

        chooseButton.Enabled = false;
        chooseButton.FlatStyle = FlatStyle.Flat;
        chooseButton.Location = new Point(Module1.wp<int>(3344656375u), Module1.ws<int>(90037698u));
        chooseButton.Name = Module1.wp<string>(1921413409u);
        chooseButton.Size = new Size(Module1.wp<int>(2624261164u), Module1.ws<int>(1352474269u));
        chooseButton.TabIndex = Module1.xa<int>(288298111u);
        chooseButton.Text = Module1.xa<string>(1803039337u);
        chooseButton.UseVisualStyleBackColor = true;
        chooseButton.Click += new EventHandler(ChooseButton_Click);

        searchTextBox.Location = new Point(Module1.xa<int>(3013722775u), Module1.xf<int>(2094934617u));
        searchTextBox.Name = Module1.wr<string>(2537479128u);
        searchTextBox.Padding = new Padding(1);
        searchTextBox.Size = new Size(Module1.ws<int>(4022780904u), Module1.xa<int>(3512918019u));
        searchTextBox.TabIndex = 0;
        searchTextBox.KeyDown += new KeyEventHandler(SearchTextBox_KeyDown);

        searchLabel.Location = new Point(0, Module1.ws<int>(31646356u));
        searchLabel.Name = Module1.wr<string>(6412455u);
        searchLabel.Size = new Size(Module1.wr<int>(226668440u), Module1.xf<int>(1542428009u));
        searchLabel.TabIndex = Module1.ws<int>(3603088713u);
        searchLabel.Text = Module1.xf<string>(3006326097u);
        searchLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);

        AutoScaleMode = AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Controls.Add(contentPanel);
        HandlesKeys = true;
        HeaderText = Module1.wp<string>(2043648117u);
        Name = Module1.wr<string>(1003147028u);
        Size = new Size(Module1.wp<int>(137025080u), Module1.ws<int>(2895198383u));
        Text = Module1.wr<string>(696280608u);
        KeyDown += new KeyEventHandler(Form_KeyDown);
        contentPanel.ResumeLayout(false);
        typeGroupBox.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Wraps any result so the list shows its display text and can be sorted. Value keeps the
    /// original object for the handlers to type-test.
    /// </summary>
    private class ResultItem : IComparable
    {
        private readonly object value;

        public ResultItem(object value)
        {
            this.value = value;
        }

        public object Value
        {
            get { return value; }
        }

        /// <summary>
        /// Display text comes from the edge label, the contract name, or the registry name of a map
        /// item, and anything else gives an empty string.
        /// </summary>
        public override string ToString()
        {
            object item = Value;
            Edge edge = item as Edge;
            if (edge != null)
            {
                return edge.Label;
            }
            TradeContract contract = item as TradeContract;
            if (contract != null)
            {
                return contract.Name;
            }
            MapItem mapItem = item as MapItem;
            if (mapItem != null)
            {
                return MapObjectRegistry.GetObjectName(mapItem);
            }
            return string.Empty;
        }

        /// <summary>
        /// Compares display texts, so two results with the same name compare as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(ToString(), obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>
    /// Carries one search's inputs and outputs so that a parameterless-state callback (RunCollect)
    /// can pass them by ref into the owner's CollectMatches.
    /// </summary>
    private sealed class SearchState
    {
        public LookupForm owner;
        public string query;
        public List<ResultItem> results;
        public bool limitReached;
        public Type targetType;
        public Edge.EdgeKind scope;
        public List<Edge> filters;

        internal void RunCollect(QuadTreeNode node)
        {
            owner.CollectMatches(node, targetType, query, scope, ref results, ref filters, ref limitReached);
        }
    }

    /// <summary>
    /// Signature of the PointChosen event.
    /// </summary>
    public delegate void PointHandler(MapItem point);
}
