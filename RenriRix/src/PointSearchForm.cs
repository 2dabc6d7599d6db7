/*
 * Runs a case-insensitive name-prefix search over one chosen category and lists the matches. The
 * categories are VOR, NDB, waypoint, airport and ILS points, parking spots at airports, simulator
 * library entries, or traffic entries from three sources. SearchButton_Click reads the radio
 * buttons to pick the category. It then either loops over the source collections itself or walks
 * every scenery tile through SearchTile, which appends to the same result list and limit flag by
 * reference. Each match is wrapped in EPropertiesForDisplay so the list box shows and sorts by a
 * display name. Selecting a row fills the HTML details panel, and SelectButton_Click raises
 * PointSelected with the chosen map point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>Search dialog for map points, parking spots and traffic</summary>
internal partial class PointSearchForm : ThemedForm
{
    /// <summary>
    /// Backing field for AllowPointSelection. The selection handler reads it to decide whether the
    /// select button is enabled for a map point.
    /// </summary>
    private bool allowPointSelection;
    private System.ComponentModel.IContainer components;
    private ThemedLabel headerLabel;
    private ThemedListBox resultListBox;
    private ThemedButton searchButton;
    private ThemedLabel searchLabel;
    private Panel mainPanel;
    private ThemedTextBox searchTextBox;
    private ThemedLabel detailsLabel;
    private DetailsHtmlPanel detailsHtmlPanel;
    private ThemedButton selectButton;
    private ThemedRadioButton vorRadioButton;
    private ThemedGroupBox searchTypeGroupBox;
    private ThemedCheckBox thirdSourceCheckBox;
    private ThemedCheckBox secondSourceCheckBox;
    private ThemedCheckBox firstSourceCheckBox;
    private ThemedRadioButton trafficRadioButton;
    private ThemedRadioButton parkingRadioButton;
    private ThemedRadioButton ilsRadioButton;
    private ThemedRadioButton libraryRadioButton;
    private ThemedRadioButton airportRadioButton;
    private ThemedRadioButton waypointRadioButton;
    private ThemedRadioButton ndbRadioButton;
    private ThemedCheckBox rampsCheckBox;
    private ThemedCheckBox gatesCheckBox;
    private ThemedButton showButton;
    private ThemedPanel detailsPanel;

    /// <summary>Raised when the user picks a point</summary>
    public event PointSelectedHandler PointSelected;

    /// <summary>Whether a found point may be handed back to the caller</summary>
    public bool AllowPointSelection
    {
        get
        {
            return allowPointSelection;
        }
        set
        {
            allowPointSelection = value;
        }
    }

    /// <summary>
    /// Each readonly field holds the shared Instance obtained when the form is constructed.
    /// Searches read scenery tiles, the library and traffic lists through these fields at click
    /// time.
    /// </summary>
    private readonly AppData appData = AppData.Instance;
    private readonly FirstTrafficSource firstSource = FirstTrafficSource.Instance;
    private readonly SecondTrafficSource secondSource = SecondTrafficSource.Instance;
    private readonly ThirdTrafficSource thirdSource = ThirdTrafficSource.Instance;
    private readonly MessageService messageService = MessageService.Instance;

    public PointSearchForm()
    {
        InitializeComponent();
    }

    /// <summary>Switches the search to airports</summary>
    public void SelectAirportSearch()
    {
        // If the button was not already checked, CheckedChanged runs SearchType_CheckedChanged,
        // which disables both the parking and the traffic checkboxes because airport is neither
        // category.
        airportRadioButton.Checked = true;
    }

    private void PointSearchForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Only one key code closes the form; any other key returns without setting Handled.
        if (e.KeyCode != (Keys)Module1.st<int>(3159106303u))
        {
            return;
        }
        CloseForm();
        e.Handled = true;
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
        // Old results and button states are cleared before any early return, so a rejected search
        // leaves an empty list and disabled buttons rather than stale matches.
        showButton.Enabled = false;
        selectButton.Enabled = false;
        resultListBox.Items.Clear();
        detailsHtmlPanel.Text = string.Empty;
        // The query is lowercased once, and each candidate name is lowercased before StartsWith.
        // For example, "ab" matches "ABC" and "abd" but not "cab", and an empty query matches
        // every name.
        string searchText = searchTextBox.Text.ToLower();
        List<EPropertiesForDisplay> results = new List<EPropertiesForDisplay>();
        // Set by whichever search path stops on the result count. It is read after the search to
        // decide whether to show the limit message.
        bool limitReached = false;
        if (trafficRadioButton.Checked)
        {
            // A traffic search with no source checked shows a message and returns with the list
            // empty.
            if (!firstSourceCheckBox.Checked && !secondSourceCheckBox.Checked && !thirdSourceCheckBox.Checked)
            {
                messageService.Show(this, Module1.sb<string>(2732494013u), Module1.sl<string>(2745008472u), MessageIcon.Information, MessageButtons.Ok, null);
                return;
            }
            // Each checked source whose entries are loaded is searched in turn, and later sources
            // are skipped once the cap has been reached.
            if (firstSourceCheckBox.Checked && firstSource.Entries != null)
            {
                foreach (TrafficEntry entry in firstSource.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(searchText))
                    {
                        results.Add(new EPropertiesForDisplay(entry));
                        // The count is checked right after each Add, so the loop stops the moment
                        // the count equals the returned value.
                        if (results.Count == Module1.sb<int>(3237047865u))
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
            // The second source is skipped if the first already stopped on the count, if its box
            // is unchecked, or if its Entries list is null.
            if (!limitReached && secondSourceCheckBox.Checked && secondSource.Entries != null)
            {
                foreach (TrafficEntry entry in secondSource.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(searchText))
                    {
                        results.Add(new EPropertiesForDisplay(entry));
                        if (results.Count == Module1.sn<int>(1168587900u))
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
            if (!limitReached && thirdSourceCheckBox.Checked && thirdSource.Entries != null)
            {
                foreach (TrafficEntry entry in thirdSource.Entries)
                {
                    if (entry.Name.ToLower().StartsWith(searchText))
                    {
                        results.Add(new EPropertiesForDisplay(entry));
                        if (results.Count == Module1.sb<int>(3237047865u))
                        {
                            limitReached = true;
                            break;
                        }
                    }
                }
            }
        }
        else if (libraryRadioButton.Checked)
        {
            // The library search ignores every checkbox and walks the simulator library's entries
            // directly.
            foreach (LibraryEntry entry in appData.Simulator.Library.Entries)
            {
                if (entry.Name.ToLower().StartsWith(searchText))
                {
                    results.Add(new EPropertiesForDisplay(entry));
                    if (results.Count == Module1.sn<int>(1168587900u))
                    {
                        limitReached = true;
                        break;
                    }
                }
            }
        }
        else
        {
            // Parking with neither gates nor ramps checked cannot match anything, so the method
            // shows a message and stops.
            if (parkingRadioButton.Checked && !gatesCheckBox.Checked && !rampsCheckBox.Checked)
            {
                messageService.Show(this, Module1.sb<string>(2239653143u), Module1.st<string>(3949938440u), MessageIcon.Information, MessageButtons.Ok, null);
                return;
            }
            // The type is matched exactly in SearchTile (GetType() != pointType), so a subclass of
            // the chosen type is not matched. Parking searches use AirportPoint because spots are
            // read from airports.
            Type pointType = null;
            if (vorRadioButton.Checked)
            {
                pointType = typeof(VorPoint);
            }
            else if (ndbRadioButton.Checked)
            {
                pointType = typeof(NdbPoint);
            }
            else if (waypointRadioButton.Checked)
            {
                pointType = typeof(WaypointPoint);
            }
            else if (airportRadioButton.Checked || parkingRadioButton.Checked)
            {
                pointType = typeof(AirportPoint);
            }
            else if (ilsRadioButton.Checked)
            {
                pointType = typeof(IlsPoint);
            }
            // Created only for parking searches and left null otherwise. SearchTile touches it
            // only in its parking branch, which runs under the same radio check.
            List<ParkingSpot> seenSpots = null;
            // With both boxes checked the filter stays Any. Gates alone gives Gate and ramps alone
            // gives Ramp. The case with neither box checked has already returned.
            ParkingType parkingType = ParkingType.Any;
            if (parkingRadioButton.Checked)
            {
                seenSpots = new List<ParkingSpot>();
                if (gatesCheckBox.Checked && !rampsCheckBox.Checked)
                {
                    parkingType = ParkingType.Gate;
                }
                else if (!gatesCheckBox.Checked && rampsCheckBox.Checked)
                {
                    parkingType = ParkingType.Ramp;
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The lambda passes these locals by ref, so every tile call appends to the one results
            // list and can set the one flag. Once the limit is hit, each later tile call returns
            // at its first check.
            appData.Scenery.Tiles.ForEachTile(tile => SearchTile(tile, pointType, searchText, parkingType, ref results, ref seenSpots, ref limitReached));
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        if (results.Count > 0)
        {
            // Sorting uses EPropertiesForDisplay.CompareTo, which orders by display text under the
            // current culture.
            results.Sort();
            if (limitReached)
            {
                messageService.Show(this, Module1.sb<string>(1746812273u), Module1.st<string>(3111397462u), MessageIcon.Information, MessageButtons.Ok, null);
            }
            resultListBox.Items.AddRange(results.ToArray());
            // The first match is selected straight away.
            resultListBox.SelectedIndex = 0;
            return;
        }
        // The placeholder is a plain string. The selection handler recognises string items and
        // keeps the show and select buttons disabled.
        resultListBox.Items.Add(Module1.sl<string>(2252572657u));
    }

    /// <summary>
    /// Appends matching points or parking spots from one tile to the shared results list, and sets
    /// limitReached when the count reaches the returned value.
    /// </summary>
    private void SearchTile(SceneryTile tile, Type pointType, string searchText, ParkingType parkingType, ref List<EPropertiesForDisplay> results, ref List<ParkingSpot> seenSpots, ref bool limitReached)
    {
        // This check lets tiles visited after the limit add nothing while the flag stays set.
        if (results.Count == Module1.sb<int>(3237047865u))
        {
            limitReached = true;
            return;
        }
        foreach (MapPoint point in tile.Points)
        {
            if (point.GetType() != pointType)
            {
                continue;
            }
            // The parking radio button is read directly rather than passed in. Parking sets
            // pointType to AirportPoint, so the type filter above has already kept only airports.
            if (parkingRadioButton.Checked)
            {
                AirportPoint airport = (AirportPoint)point;
                if (airport.ParkingSpots == null)
                {
                    continue;
                }
                foreach (ParkingSpot spot in airport.ParkingSpots)
                {
                    // A spot already added in this search is not listed twice if it is reached
                    // again. Only matched spots are recorded, since unmatched ones would fail the
                    // same test again.
                    if (seenSpots.Contains(spot))
                    {
                        continue;
                    }
                    // A spot passes when the filter is Any or the spot's own type is Any, or when
                    // the two types agree. For example, with gates only, a Ramp spot is skipped,
                    // while Gate and Any spots are kept.
                    if (parkingType == ParkingType.Any || spot.Type == ParkingType.Any || spot.Type == parkingType)
                    {
                        if (spot.Name.ToLower().StartsWith(searchText))
                        {
                            results.Add(new EPropertiesForDisplay(spot));
                            seenSpots.Add(spot);
                            if (results.Count >= Module1.sn<int>(1168587900u))
                            {
                                limitReached = true;
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Points are matched on the same display name that EPropertiesForDisplay.ToString
                // shows, so the visible text is what the query was compared with.
                string name = PointFormatter.GetDisplayName(point);
                if (name.ToLower().StartsWith(searchText))
                {
                    results.Add(new EPropertiesForDisplay(point));
                    if (results.Count >= Module1.sb<int>(3237047865u))
                    {
                        limitReached = true;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The gate and ramp boxes are usable only for parking searches, and the three source boxes
    /// only for traffic searches. All radio buttons share this handler.
    /// </summary>
    private void SearchType_CheckedChanged(object sender, EventArgs e)
    {
        if (parkingRadioButton.Checked)
        {
            gatesCheckBox.Enabled = true;
            rampsCheckBox.Enabled = true;
        }
        else
        {
            gatesCheckBox.Enabled = false;
            rampsCheckBox.Enabled = false;
        }
        if (trafficRadioButton.Checked)
        {
            firstSourceCheckBox.Enabled = true;
            secondSourceCheckBox.Enabled = true;
            thirdSourceCheckBox.Enabled = true;
            return;
        }
        firstSourceCheckBox.Enabled = false;
        secondSourceCheckBox.Enabled = false;
        thirdSourceCheckBox.Enabled = false;
    }

    private void ResultListBox_SelectedItemChanged(object sender, EventArgs e)
    {
        // An index of -1 means nothing is selected, and a string item is the no-results
        // placeholder.
        if (resultListBox.SelectedIndex == -1 || resultListBox.SelectedItem is string)
        {
            showButton.Enabled = false;
            selectButton.Enabled = false;
            return;
        }
        string details = string.Empty;
        EPropertiesForDisplay item = (EPropertiesForDisplay)resultListBox.SelectedItem;
        object selected = item.ObjectForDisplay;
        ParkingSpot spot = selected as ParkingSpot;
        TrafficEntry traffic = selected as TrafficEntry;
        MapPoint point = selected as MapPoint;
        // Only map points can be handed back, and only when AllowPointSelection is true. Parking
        // spots and traffic entries always disable the select button.
        if (spot != null)
        {
            details = DetailsFormatter.FormatParkingSpot(spot);
            selectButton.Enabled = false;
        }
        else if (traffic != null)
        {
            details = DetailsFormatter.FormatTraffic(traffic);
            selectButton.Enabled = false;
        }
        else if (point != null)
        {
            details = DetailsFormatter.FormatPoint(point);
            selectButton.Enabled = AllowPointSelection;
        }
        // The formatted details are inserted into the HTML template with string.Format. If the
        // object matched none of the three types, the details text stays empty, but the show
        // button is still enabled.
        detailsHtmlPanel.Text = string.Format(HtmlTemplates.Details, details);
        showButton.Enabled = true;
    }

    private void SelectButton_Click(object sender, EventArgs e)
    {
        // The cast to MapPoint throws InvalidCastException if the selected object is not a map
        // point. The select button is enabled only for map points.
        EPropertiesForDisplay item = (EPropertiesForDisplay)resultListBox.SelectedItem;
        MapPoint point = (MapPoint)item.ObjectForDisplay;
        // With no subscribers, the null-conditional call does nothing.
        PointSelected?.Invoke(point);
    }

    private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        // One key code presses the search button, so a search can run from the text box.
        if (e.KeyCode == (Keys)Module1.st<int>(2741303617u))
        {
            searchButton.PerformClick();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls, with layout suspended until every property is set. The VOR search
    /// starts checked. The gate, ramp and source boxes start checked but disabled, and the show and
    /// select buttons start disabled until a result is selected.
    /// </summary>
    private void InitializeComponent()
    {
        headerLabel = new ThemedLabel();
        resultListBox = new ThemedListBox();
        searchButton = new ThemedButton();
        searchLabel = new ThemedLabel();
        mainPanel = new Panel();
        showButton = new ThemedButton();
        searchTypeGroupBox = new ThemedGroupBox();
        rampsCheckBox = new ThemedCheckBox();
        gatesCheckBox = new ThemedCheckBox();
        thirdSourceCheckBox = new ThemedCheckBox();
        ilsRadioButton = new ThemedRadioButton();
        secondSourceCheckBox = new ThemedCheckBox();
        firstSourceCheckBox = new ThemedCheckBox();
        trafficRadioButton = new ThemedRadioButton();
        parkingRadioButton = new ThemedRadioButton();
        libraryRadioButton = new ThemedRadioButton();
        airportRadioButton = new ThemedRadioButton();
        waypointRadioButton = new ThemedRadioButton();
        ndbRadioButton = new ThemedRadioButton();
        vorRadioButton = new ThemedRadioButton();
        selectButton = new ThemedButton();
        searchTextBox = new ThemedTextBox();
        detailsLabel = new ThemedLabel();
        detailsHtmlPanel = new DetailsHtmlPanel();
        detailsPanel = new ThemedPanel();
        mainPanel.SuspendLayout();
        searchTypeGroupBox.SuspendLayout();
        detailsPanel.SuspendLayout();
        this.SuspendLayout();
        // headerLabel
        headerLabel.Location = new Point(0, Module1.sl<int>(1593381126u));
        headerLabel.Name = Module1.sl<string>(2710934047u);
        headerLabel.Size = new Size(Module1.sl<int>(3552164029u), Module1.sn<int>(1889068743u));
        headerLabel.TabIndex = Module1.sn<int>(3060977655u);
        headerLabel.Text = Module1.st<string>(40643432u);
        headerLabel.TextAlign = (ContentAlignment)Module1.st<int>(1755213364u);
        // resultListBox
        resultListBox.BorderStyle = BorderStyle.FixedSingle;
        resultListBox.FormattingEnabled = true;
        resultListBox.ItemHeight = Module1.sl<int>(1593381126u);
        resultListBox.Location = new Point(0, Module1.sl<int>(3679426848u));
        resultListBox.Name = Module1.st<string>(1117307423u);
        resultListBox.Size = new Size(Module1.st<int>(613304578u), Module1.st<int>(393671688u));
        resultListBox.TabIndex = Module1.sn<int>(3429686159u);
        resultListBox.SelectedItemChanged += new EventHandler(ResultListBox_SelectedItemChanged);
        // searchButton
        searchButton.FlatStyle = FlatStyle.Flat;
        searchButton.Location = new Point(Module1.st<int>(4190913473u), Module1.sl<int>(1593381126u));
        searchButton.CornerRadius = Module1.sl<int>(2781384628u);
        searchButton.Name = Module1.sb<string>(4293156768u);
        searchButton.Size = new Size(Module1.st<int>(3537600844u), Module1.sn<int>(27591731u));
        searchButton.BorderWidth = 0f;
        searchButton.TabIndex = 1;
        searchButton.Text = Module1.sl<string>(3339010223u);
        searchButton.UseVisualStyleBackColor = true;
        searchButton.Click += new EventHandler(SearchButton_Click);
        // searchLabel
        searchLabel.Location = new Point(0, Module1.sl<int>(2176590385u));
        searchLabel.Name = Module1.st<string>(369340183u);
        searchLabel.Size = new Size(Module1.sb<int>(2706941876u), Module1.sl<int>(1370254016u));
        searchLabel.TabIndex = Module1.sl<int>(557726528u);
        searchLabel.Text = Module1.sn<string>(857670979u);
        searchLabel.TextAlign = (ContentAlignment)Module1.sn<int>(3351958229u);
        // mainPanel
        mainPanel.AutoSize = true;
        mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        mainPanel.Controls.Add(detailsPanel);
        mainPanel.Controls.Add(showButton);
        mainPanel.Controls.Add(searchTypeGroupBox);
        mainPanel.Controls.Add(selectButton);
        mainPanel.Controls.Add(searchTextBox);
        mainPanel.Controls.Add(detailsLabel);
        mainPanel.Controls.Add(searchLabel);
        mainPanel.Controls.Add(searchButton);
        mainPanel.Controls.Add(resultListBox);
        mainPanel.Controls.Add(headerLabel);
        mainPanel.Location = new Point(Module1.sv<int>(513903776u), Module1.sl<int>(557726528u));
        mainPanel.Margin = new Padding(Module1.sn<int>(690275790u), Module1.sv<int>(1948167407u), Module1.sl<int>(2425246513u), Module1.sv<int>(2453990994u));
        mainPanel.Name = Module1.st<string>(924471279u);
        mainPanel.Size = new Size(Module1.sn<int>(211432770u), Module1.sl<int>(2664163880u));
        mainPanel.TabIndex = Module1.sn<int>(1889068743u);
        // showButton
        showButton.Enabled = false;
        showButton.FlatStyle = FlatStyle.Flat;
        showButton.Location = new Point(Module1.sv<int>(2164742543u), Module1.sl<int>(2523525754u));
        showButton.CornerRadius = Module1.sl<int>(2781384628u);
        showButton.Name = Module1.sn<string>(1362902524u);
        showButton.Size = new Size(Module1.st<int>(31430492u), Module1.sn<int>(27591731u));
        showButton.BorderWidth = 0f;
        showButton.TabIndex = Module1.sb<int>(2470899179u);
        showButton.Text = Module1.st<string>(2046422139u);
        showButton.UseVisualStyleBackColor = true;
        showButton.Click += new EventHandler(ShowButton_Click);
        // searchTypeGroupBox
        searchTypeGroupBox.Controls.Add(rampsCheckBox);
        searchTypeGroupBox.Controls.Add(gatesCheckBox);
        searchTypeGroupBox.Controls.Add(thirdSourceCheckBox);
        searchTypeGroupBox.Controls.Add(ilsRadioButton);
        searchTypeGroupBox.Controls.Add(secondSourceCheckBox);
        searchTypeGroupBox.Controls.Add(firstSourceCheckBox);
        searchTypeGroupBox.Controls.Add(trafficRadioButton);
        searchTypeGroupBox.Controls.Add(parkingRadioButton);
        searchTypeGroupBox.Controls.Add(libraryRadioButton);
        searchTypeGroupBox.Controls.Add(airportRadioButton);
        searchTypeGroupBox.Controls.Add(waypointRadioButton);
        searchTypeGroupBox.Controls.Add(ndbRadioButton);
        searchTypeGroupBox.Controls.Add(vorRadioButton);
        searchTypeGroupBox.FlatStyle = FlatStyle.Flat;
        searchTypeGroupBox.Location = new Point(Module1.st<int>(1510896603u), Module1.sl<int>(2645744267u));
        searchTypeGroupBox.HeaderText = Module1.sb<string>(2067479601u);
        searchTypeGroupBox.Name = Module1.st<string>(477420045u);
        searchTypeGroupBox.Size = new Size(Module1.sb<int>(28644962u), Module1.sl<int>(3550849351u));
        searchTypeGroupBox.TabIndex = Module1.sv<int>(984704605u);
        searchTypeGroupBox.TabStop = false;
        searchTypeGroupBox.Text = Module1.sb<string>(827484174u);
        // rampsCheckBox
        rampsCheckBox.Checked = true;
        rampsCheckBox.CheckState = CheckState.Checked;
        rampsCheckBox.Enabled = false;
        rampsCheckBox.Location = new Point(Module1.sl<int>(557726528u), Module1.st<int>(146903125u));
        rampsCheckBox.Name = Module1.sl<string>(2847889086u);
        rampsCheckBox.Size = new Size(Module1.st<int>(3115287237u), Module1.st<int>(2956049294u));
        rampsCheckBox.TabIndex = Module1.sv<int>(563330938u);
        rampsCheckBox.Text = Module1.sn<string>(1830586977u);
        rampsCheckBox.UseVisualStyleBackColor = true;
        // gatesCheckBox
        gatesCheckBox.Checked = true;
        gatesCheckBox.CheckState = CheckState.Checked;
        gatesCheckBox.Enabled = false;
        gatesCheckBox.Location = new Point(Module1.sn<int>(67454023u), Module1.sn<int>(315400354u));
        gatesCheckBox.Name = Module1.sl<string>(1387947523u);
        gatesCheckBox.Size = new Size(Module1.sb<int>(1493110691u), Module1.sl<int>(4088319948u));
        gatesCheckBox.TabIndex = Module1.st<int>(1585754556u);
        gatesCheckBox.Text = Module1.sv<string>(1142531654u);
        gatesCheckBox.UseVisualStyleBackColor = true;
        // thirdSourceCheckBox
        thirdSourceCheckBox.Checked = true;
        thirdSourceCheckBox.CheckState = CheckState.Checked;
        thirdSourceCheckBox.Enabled = false;
        thirdSourceCheckBox.Location = new Point(Module1.sb<int>(3570294072u), Module1.sv<int>(838399623u));
        thirdSourceCheckBox.Name = Module1.sb<string>(3948809684u);
        thirdSourceCheckBox.Size = new Size(Module1.sb<int>(1493110691u), Module1.sb<int>(3875174896u));
        thirdSourceCheckBox.TabIndex = Module1.st<int>(1635444834u);
        thirdSourceCheckBox.Text = Module1.sb<string>(3218604564u);
        thirdSourceCheckBox.UseVisualStyleBackColor = true;
        // ilsRadioButton
        ilsRadioButton.Location = new Point(Module1.sv<int>(513903776u), Module1.sl<int>(1242991197u));
        ilsRadioButton.Name = Module1.sn<string>(583626570u);
        ilsRadioButton.Size = new Size(Module1.sv<int>(3465638168u), Module1.sl<int>(2968465296u));
        ilsRadioButton.TabIndex = Module1.sl<int>(2900316446u);
        ilsRadioButton.Text = Module1.st<string>(3624607343u);
        ilsRadioButton.UseVisualStyleBackColor = true;
        ilsRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // secondSourceCheckBox
        secondSourceCheckBox.Checked = true;
        secondSourceCheckBox.CheckState = CheckState.Checked;
        secondSourceCheckBox.Enabled = false;
        secondSourceCheckBox.Location = new Point(Module1.sv<int>(447586630u), Module1.sl<int>(1478775613u));
        secondSourceCheckBox.Name = Module1.sn<string>(816810360u);
        secondSourceCheckBox.Size = new Size(Module1.sn<int>(437160854u), Module1.sv<int>(1243392382u));
        secondSourceCheckBox.TabIndex = Module1.sl<int>(1593381126u);
        secondSourceCheckBox.Text = Module1.sn<string>(3700475333u);
        secondSourceCheckBox.UseVisualStyleBackColor = true;
        // firstSourceCheckBox
        firstSourceCheckBox.Checked = true;
        firstSourceCheckBox.CheckState = CheckState.Checked;
        firstSourceCheckBox.Enabled = false;
        firstSourceCheckBox.Location = new Point(Module1.st<int>(4089688822u), Module1.sn<int>(1253233331u));
        firstSourceCheckBox.Name = Module1.sb<string>(565277235u);
        firstSourceCheckBox.Size = new Size(Module1.sn<int>(437160854u), Module1.st<int>(2956049294u));
        firstSourceCheckBox.TabIndex = Module1.sv<int>(2942924597u);
        firstSourceCheckBox.Text = Module1.sb<string>(1270669219u);
        firstSourceCheckBox.UseVisualStyleBackColor = true;
        // trafficRadioButton
        trafficRadioButton.Location = new Point(Module1.st<int>(1755213364u), Module1.sv<int>(300038858u));
        trafficRadioButton.Name = Module1.sn<string>(1283177940u);
        trafficRadioButton.Size = new Size(Module1.sl<int>(388011742u), Module1.st<int>(2967737962u));
        trafficRadioButton.TabIndex = Module1.sv<int>(2453990994u);
        trafficRadioButton.Text = Module1.sv<string>(1485197456u);
        trafficRadioButton.UseVisualStyleBackColor = true;
        trafficRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // parkingRadioButton
        parkingRadioButton.Location = new Point(Module1.sn<int>(3351958229u), Module1.sv<int>(3544016357u));
        parkingRadioButton.Name = Module1.sb<string>(154576510u);
        parkingRadioButton.Size = new Size(Module1.sv<int>(3465638168u), Module1.st<int>(2967737962u));
        parkingRadioButton.TabIndex = Module1.sb<int>(295789149u);
        parkingRadioButton.Text = Module1.st<string>(2857058469u);
        parkingRadioButton.UseVisualStyleBackColor = true;
        parkingRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // libraryRadioButton
        libraryRadioButton.Location = new Point(Module1.sb<int>(3734574362u), Module1.st<int>(1391934413u));
        libraryRadioButton.Name = Module1.sb<string>(2470287074u);
        libraryRadioButton.Size = new Size(Module1.sb<int>(3077453202u), Module1.st<int>(2967737962u));
        libraryRadioButton.TabIndex = Module1.sv<int>(3175656003u);
        libraryRadioButton.Text = Module1.st<string>(3069476247u);
        libraryRadioButton.UseVisualStyleBackColor = true;
        libraryRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // airportRadioButton
        airportRadioButton.Location = new Point(Module1.sl<int>(1593381126u), Module1.st<int>(1061286055u));
        airportRadioButton.Name = Module1.st<string>(3441562016u);
        airportRadioButton.Size = new Size(Module1.sv<int>(3465638168u), Module1.sl<int>(2968465296u));
        airportRadioButton.TabIndex = Module1.sv<int>(953410217u);
        airportRadioButton.Text = Module1.sv<string>(2872482324u);
        airportRadioButton.UseVisualStyleBackColor = true;
        airportRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // waypointRadioButton
        waypointRadioButton.Location = new Point(Module1.sn<int>(3351958229u), Module1.sb<int>(2715841612u));
        waypointRadioButton.Name = Module1.sv<string>(913056723u);
        waypointRadioButton.Size = new Size(Module1.sb<int>(3077453202u), Module1.st<int>(2967737962u));
        waypointRadioButton.TabIndex = Module1.sl<int>(2645744267u);
        waypointRadioButton.Text = Module1.sl<string>(3877063376u);
        waypointRadioButton.UseVisualStyleBackColor = true;
        waypointRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // ndbRadioButton
        ndbRadioButton.Location = new Point(Module1.sn<int>(3351958229u), Module1.st<int>(880192335u));
        ndbRadioButton.Name = Module1.sb<string>(2552427219u);
        ndbRadioButton.Size = new Size(Module1.st<int>(2310344460u), Module1.sv<int>(1658185242u));
        ndbRadioButton.TabIndex = Module1.sn<int>(2905521795u);
        ndbRadioButton.Text = Module1.sb<string>(1587940749u);
        ndbRadioButton.UseVisualStyleBackColor = true;
        ndbRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // vorRadioButton
        vorRadioButton.Checked = true;
        vorRadioButton.Location = new Point(Module1.sl<int>(1593381126u), Module1.sb<int>(3898854652u));
        vorRadioButton.Name = Module1.sv<string>(3881681099u);
        vorRadioButton.Size = new Size(Module1.sl<int>(388011742u), Module1.sv<int>(1658185242u));
        vorRadioButton.TabIndex = Module1.sn<int>(2535814964u);
        vorRadioButton.TabStop = true;
        vorRadioButton.Text = Module1.sb<string>(2860105427u);
        vorRadioButton.UseVisualStyleBackColor = true;
        vorRadioButton.CheckedChanged += new EventHandler(SearchType_CheckedChanged);
        // selectButton
        selectButton.Enabled = false;
        selectButton.FlatStyle = FlatStyle.Flat;
        selectButton.Location = new Point(Module1.sn<int>(173885678u), Module1.sl<int>(2523525754u));
        selectButton.CornerRadius = Module1.sl<int>(2781384628u);
        selectButton.Name = Module1.sn<string>(1963796491u);
        selectButton.Size = new Size(Module1.sl<int>(2712303371u), Module1.sl<int>(4259349412u));
        selectButton.BorderWidth = 0f;
        selectButton.TabIndex = Module1.sb<int>(1090303218u);
        selectButton.Text = Module1.sv<string>(1062580999u);
        selectButton.UseVisualStyleBackColor = true;
        selectButton.Click += new EventHandler(SelectButton_Click);
        // searchTextBox
        searchTextBox.Location = new Point(Module1.sv<int>(3033813105u), Module1.sb<int>(3734574362u));
        searchTextBox.Name = Module1.sv<string>(1899990316u);
        searchTextBox.Padding = new Padding(1);
        searchTextBox.MaskChar = '\0';
        searchTextBox.Size = new Size(Module1.st<int>(928844858u), Module1.sv<int>(2070492522u));
        searchTextBox.TabIndex = 0;
        searchTextBox.KeyDown += new KeyEventHandler(SearchTextBox_KeyDown);
        // detailsLabel
        detailsLabel.Location = new Point(0, Module1.sb<int>(3145001500u));
        detailsLabel.Name = Module1.sv<string>(2737399633u);
        detailsLabel.Size = new Size(Module1.st<int>(2050741962u), Module1.sl<int>(1370254016u));
        detailsLabel.TabIndex = Module1.sv<int>(1252458769u);
        detailsLabel.Text = Module1.st<string>(1912029335u);
        detailsLabel.TextAlign = (ContentAlignment)Module1.sl<int>(1593381126u);
        // detailsHtmlPanel
        detailsHtmlPanel.AutoScroll = true;
        detailsHtmlPanel.BaseStylesheet = null;
        detailsHtmlPanel.Cursor = Cursors.IBeam;
        detailsHtmlPanel.Location = new Point(Module1.sl<int>(3426826686u), 1);
        detailsHtmlPanel.Name = Module1.sn<string>(3051987511u);
        detailsHtmlPanel.Size = new Size(Module1.sl<int>(3853482060u), Module1.sv<int>(887602147u));
        detailsHtmlPanel.TabIndex = Module1.st<int>(3048090835u);
        detailsHtmlPanel.Text = null;
        detailsHtmlPanel.UseSystemCursors = true;
        // detailsPanel
        detailsPanel.BorderStyle = BorderStyle.FixedSingle;
        detailsPanel.Controls.Add(detailsHtmlPanel);
        detailsPanel.Location = new Point(0, Module1.sn<int>(2742900676u));
        detailsPanel.Name = Module1.sl<string>(2356110610u);
        detailsPanel.Size = new Size(Module1.sl<int>(2634019368u), Module1.sb<int>(1355182816u));
        detailsPanel.TabIndex = Module1.sn<int>(3094849985u);
        // PointSearchForm
        this.AutoScaleDimensions = new SizeF(Module1.sv<float>(187656063u), Module1.sb<float>(1793305888u));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(mainPanel);
        this.ShowTitleBar = true;
        this.Draggable = true;
        this.HeaderText = Module1.sl<string>(2236521453u);
        this.Name = Module1.st<string>(3679685029u);
        this.Size = new Size(Module1.sv<int>(1995108989u), Module1.st<int>(180894009u));
        this.Text = Module1.sn<string>(3673810951u);
        this.KeyDown += new KeyEventHandler(PointSearchForm_KeyDown);
        mainPanel.ResumeLayout(false);
        searchTypeGroupBox.ResumeLayout(false);
        detailsPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>One entry of the result list</summary>
    private class EPropertiesForDisplay : IComparable
    {
        /// <summary>
        /// The wrapped object is a ParkingSpot, TrafficEntry, MapPoint or library entry. It is set
        /// once in the constructor and never reassigned.
        /// </summary>
        private readonly object mutableObjectDisplay;
        public EPropertiesForDisplay(object objectToDisplay)
        {
            mutableObjectDisplay = objectToDisplay;
        }
        public object ObjectForDisplay
        {
            get
            {
                return mutableObjectDisplay;
            }
        }
        /// <summary>
        /// This text is both what the list box displays and the sort key. A library entry falls
        /// through to an empty string.
        /// </summary>
        public override string ToString()
        {
            if (ObjectForDisplay is ParkingSpot)
            {
                return ((ParkingSpot)ObjectForDisplay).Name;
            }
            else if (ObjectForDisplay is TrafficEntry)
            {
                return ((TrafficEntry)ObjectForDisplay).Name;
            }
            else if (ObjectForDisplay is MapPoint)
            {
                return PointFormatter.GetDisplayName((MapPoint)ObjectForDisplay);
            }
            else return String.Empty;
        }
        /// <summary>
        /// Compares the display texts of both items under the current culture. A null argument
        /// throws when its ToString is called.
        /// </summary>
        public int CompareTo(object obj)
        {
            return String.Compare(this.ToString(), obj.ToString(), StringComparison.CurrentCulture);
        }
    }

    /// <summary>Handler for a picked point</summary>
    public delegate void PointSelectedHandler(MapPoint point);
}
