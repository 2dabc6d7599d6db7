/*
 * Builds the pickers for choosing a published procedure at an airport. ProcedureListPage and
 * CategoryPage are SelectionForm pages: each fills column names and rows, where a row holds cells
 * plus a tag, and then sets the form's captions. ProcedurePanel chains its own lists.
 * LoadProcedures fills the runway list from Airport.Features. A runway selection sets
 * selectedRunway and refills the procedure list for the checked departure or arrival kind. Picking
 * a procedure raises ProcedureSelected. Airport must be set before LoadProcedures runs, because it
 * is read without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

internal class ProcedureListPage : SelectionForm
{
    /// <summary>
    /// Sorted in place by Populate, so the caller's list order changes too.
    /// </summary>
    private List<TaggedEntry> procedures;

    private bool includeEmptyOption;

    public List<TaggedEntry> Procedures
    {
        get
        {
            return this.procedures;
        }

        set
        {
            this.procedures = value;
        }
    }

    public bool IncludeEmptyOption
    {
        get
        {
            return this.includeEmptyOption;
        }

        set
        {
            this.includeEmptyOption = value;
        }
    }

    public ProcedureListPage()
    {
    }

    /// <summary>
    /// Procedures must be non-empty, because First() throws on an empty list. The first entry's
    /// Kind chooses the second column heading and the caption for the whole page.
    /// </summary>
    public void Populate()
    {
        this.SuppressDefaultSort = true;

        TaggedEntry.PriorityLevel kind = this.Procedures.First().Kind;

        List<string> columns = new List<string> { Module1.xf<string>(1685655079u) };

        columns.Add(kind == TaggedEntry.PriorityLevel.Departure ? Module1.wp<string>(805539472u) : Module1.wr<string>(1335590296u));

        List<SelectionForm.RowEntry> rows = new List<SelectionForm.RowEntry>();

        // The optional empty row goes in before the sort, so it always stays at the top.
        if (this.IncludeEmptyOption)
        {
            SelectionForm.RowEntry emptyRow = new SelectionForm.RowEntry();

            emptyRow.Cells = new string[] { Module1.xa<string>(2192256569u), Module1.wr<string>(2332324869u) };

            rows.Add(emptyRow);
        }

        this.Procedures.Sort();

        foreach (TaggedEntry procedure in this.Procedures)
        {
            Node node = RouteHelpers.GetElementNode(procedure);

            // Procedures with no element node get no row, so the page can show fewer rows than
            // Procedures holds.
            if (node == null)
            {
                continue;
            }

            SelectionForm.RowEntry row = new SelectionForm.RowEntry();

            row.Cells = new string[] { procedure.Name, node.Name };

            // The row tag keeps the procedure itself, so the form can hand back the original
            // object on selection.
            row.RowTag = procedure;

            rows.Add(row);
        }

        base.Text = Module1.wp<string>(261270004u);

        this.Caption = string.Concat(Module1.wp<string>(2272686285u), EnumLabels.OrientationLabel(kind), Module1.wp<string>(2710482610u));

        this.HeaderText = Module1.wr<string>(951425979u);

        this.ColumnNames = columns;

        this.RowData = rows;

        this.Mode = default(SelectionForm.EditMode);
    }
}

internal class CategoryPage : SelectionForm
{
    /// <summary>
    /// Unboxes the selected row's tag. If no row is selected and the tag is null, the cast throws
    /// NullReferenceException.
    /// </summary>
    public InstallPathFinder.SearchCategory Category
    {
        get
        {
            return (InstallPathFinder.SearchCategory)this.SelectedTag;
        }
    }

    public CategoryPage()
    {
    }

    public void PopulateCategories()
    {
        List<string> columns = new List<string> { Module1.xa<string>(338276487u) };

        List<SelectionForm.RowEntry> rows = new List<SelectionForm.RowEntry>
        {
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.ws<int>(1607521439u), (InstallPathFinder.SearchCategory)Module1.ws<int>(1607521439u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.xa<int>(638771444u), (InstallPathFinder.SearchCategory)Module1.wp<int>(3793483835u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.ws<int>(119611748u), (InstallPathFinder.SearchCategory)Module1.xf<int>(569712636u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.xf<int>(2291145673u), (InstallPathFinder.SearchCategory)Module1.wr<int>(3293658459u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.ws<int>(420699992u), (InstallPathFinder.SearchCategory)Module1.xa<int>(4016362696u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.xa<int>(2194525241u), (InstallPathFinder.SearchCategory)Module1.wr<int>(2526492409u)),
            CreateCategoryRow((InstallPathFinder.SearchCategory)Module1.wr<int>(1836624256u), (InstallPathFinder.SearchCategory)Module1.xa<int>(1313888844u))
        };

        this.Text = Module1.xf<string>(1039770194u);

        this.Caption = Module1.xf<string>(319402999u);

        this.HeaderText = Module1.ws<string>(1299011951u);

        this.ColumnNames = columns;

        this.RowData = rows;

        this.Mode = default(SelectionForm.EditMode);
    }

    /// <summary>
    /// The shown label and the stored tag come from two separate arguments, so a row's text can
    /// describe a different category than the one it returns.
    /// </summary>
    private static SelectionForm.RowEntry CreateCategoryRow(InstallPathFinder.SearchCategory labelCategory, InstallPathFinder.SearchCategory tagCategory)
    {
        SelectionForm.RowEntry row = new SelectionForm.RowEntry();

        row.Cells = new string[] { EnumLabels.TierHint(labelCategory) };

        row.RowTag = tagCategory;

        return row;
    }
}

internal class ProcedurePanel : DialogBase
{
    /// <summary>
    /// Null until OnRunwaySelected resolves a runway, and RefreshProcedures does nothing while it
    /// is null.
    /// </summary>
    private GeoHelper.LocationInfo selectedRunway;

    private Facility airport;

    private IContainer components;

    private ContentPanel contentPanel;

    private ThemedLabel procedureLabel;

    private ScrollableListBox procedureList;

    private ThemedLabel kindLabel;

    private CircleRadioButton arrivalRadio;

    private CircleRadioButton departureRadio;

    private ThemedLabel runwayLabel;

    private ScrollableListBox runwayList;

    private ThemedButton resetButton;

    public Facility Airport
    {
        get
        {
            return this.airport;
        }

        set
        {
            this.airport = value;
        }
    }

    /// <summary>
    /// Raised with the airport, runway and procedure. OnResetClick raises it with a null runway and
    /// a null procedure, so handlers must accept nulls.
    /// </summary>
    public event ProcedureHandler ProcedureSelected;

    public ProcedurePanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Rebuilds the runway list, then tries to select the given runway and the first procedure's
    /// kind and entry.
    /// </summary>
    public void LoadProcedures(GeoHelper.LocationInfo runway, List<TaggedEntry> procedures)
    {
        this.runwayList.ClearItems();

        // With no features, a single placeholder item is shown and the list is disabled. The
        // method then returns without touching the kind or procedure selection.
        if (this.Airport.Features == null)
        {
            this.runwayList.AddItem(Module1.xf<string>(647348082u));

            this.runwayList.Enabled = false;

            return;
        }

        // Each feature adds its Title and, when not empty, its Label too, so one feature can give
        // two entries.
        foreach (Metrics runwayInfo in this.Airport.Features)
        {
            this.runwayList.AddItem(runwayInfo.Title);

            if (!string.IsNullOrEmpty(runwayInfo.Label))
            {
                this.runwayList.AddItem(runwayInfo.Label);
            }
        }

        this.runwayList.Sorted = true;

        this.runwayList.Enabled = true;

        // The runway is selected only if its resolved name matches an entry exactly.
        if (runway != null)
        {
            string runwayName = GeoHelper.GetLocationName(runway);

            if (this.runwayList.ContainsItem(runwayName))
            {
                this.runwayList.SelectedItem = runwayName;
            }
        }

        if (procedures == null || procedures.Count <= 0)
        {
            return;
        }

        TaggedEntry first = procedures.First();

        switch (first.Kind)
        {
            case TaggedEntry.PriorityLevel.Departure:
                this.departureRadio.Checked = true;
                break;

            case TaggedEntry.PriorityLevel.Arrival:
                this.arrivalRadio.Checked = true;
                break;
        }

        // procedureList is filled only by RefreshProcedures. This check therefore finds the
        // procedure only if the chosen runway and kind have already refilled that list.
        if (this.procedureList.ContainsItem(first))
        {
            this.procedureList.SelectedItem = first;
        }
    }

    private void OnRunwaySelected(object sender, EventArgs e)
    {
        // Index -1 arrives when the list is cleared or reset. selectedRunway then keeps its last
        // value.
        if (this.runwayList.SelectedIndex == -1)
        {
            return;
        }

        string runwayName = (string)this.runwayList.SelectedItem;

        this.selectedRunway = GeoHelper.FindLocationInfo(this.Airport, runwayName);

        this.RefreshProcedures();
    }

    private void OnKindChanged(object sender, EventArgs e)
    {
        this.RefreshProcedures();
    }

    /// <summary>
    /// Kind is Arrival whenever Departure is not checked. The list is cleared and refilled with the
    /// sorted matches for the current airport and runway.
    /// </summary>
    private void RefreshProcedures()
    {
        if (this.selectedRunway == null)
        {
            return;
        }

        TaggedEntry.PriorityLevel kind = this.departureRadio.Checked ? TaggedEntry.PriorityLevel.Departure : TaggedEntry.PriorityLevel.Arrival;

        this.procedureList.ClearItems();

        List<TaggedEntry> matches = RouteHelpers.FindMatchingElements(kind, this.Airport, this.selectedRunway);

        matches.Sort();

        foreach (TaggedEntry procedure in matches)
        {
            this.procedureList.AddItem(procedure);
        }
    }

    private void OnProcedureSelected(object sender, EventArgs e)
    {
        // Ignores deselection, such as the -1 that OnResetClick sets, so no event is raised with a
        // missing procedure.
        if (this.procedureList.SelectedIndex == -1)
        {
            return;
        }

        TaggedEntry procedure = (TaggedEntry)this.procedureList.SelectedItem;

        this.ProcedureSelected?.Invoke(this.Airport, this.selectedRunway, procedure);
    }

    /// <summary>
    /// Clears both lists and returns to Departure, then tells listeners the choice is empty. The
    /// reset button's visual state is cleared last.
    /// </summary>
    private void OnResetClick(object sender, EventArgs e)
    {
        this.runwayList.SelectedIndex = -1;

        this.departureRadio.Checked = true;

        this.procedureList.SelectedIndex = -1;

        this.ProcedureSelected?.Invoke(this.Airport, null, null);

        this.renderer.SetItemState(this.resetButton, false);
    }

    private void OnPanelKeyDown(object sender, KeyEventArgs e)
    {
        // Any key other than the one configured key passes through. That key cancels the panel and
        // is marked handled so no other handler processes it.
        if (e.KeyCode != (Keys)Module1.xa<int>(2960934193u))
        {
            return;
        }

        this.Cancel();

        e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the content panel and wires the events. Both radios call OnKindChanged, and the two
    /// lists call their selection handlers. departureRadio starts checked, so the initial kind is
    /// Departure.
    /// </summary>
    private void InitializeComponent()
    {
        this.contentPanel = new ContentPanel();
        this.resetButton = new ThemedButton();
        this.procedureLabel = new ThemedLabel();
        this.procedureList = new ScrollableListBox();
        this.kindLabel = new ThemedLabel();
        this.arrivalRadio = new CircleRadioButton();
        this.departureRadio = new CircleRadioButton();
        this.runwayLabel = new ThemedLabel();
        this.runwayList = new ScrollableListBox();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();

        this.contentPanel.AutoSize = true;
        this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.contentPanel.Controls.Add(this.resetButton);
        this.contentPanel.Controls.Add(this.procedureLabel);
        this.contentPanel.Controls.Add(this.procedureList);
        this.contentPanel.Controls.Add(this.kindLabel);
        this.contentPanel.Controls.Add(this.arrivalRadio);
        this.contentPanel.Controls.Add(this.departureRadio);
        this.contentPanel.Controls.Add(this.runwayLabel);
        this.contentPanel.Controls.Add(this.runwayList);
        this.contentPanel.Location = new Point(Module1.wr<int>(3291333291u), Module1.wr<int>(4275279440u));
        this.contentPanel.Margin = new Padding(Module1.wp<int>(1931967580u), Module1.xa<int>(2194525241u), Module1.xa<int>(2508258927u), Module1.wr<int>(3600524879u));
        this.contentPanel.Name = Module1.ws<string>(4068261994u);
        this.contentPanel.Size = new Size(Module1.wp<int>(3891662030u), Module1.wr<int>(250115266u));
        this.contentPanel.TabIndex = Module1.ws<int>(1842600323u);

        this.resetButton.FlatStyle = FlatStyle.Flat;
        this.resetButton.Location = new Point(Module1.wr<int>(2319552457u), Module1.ws<int>(3104305355u));
        this.resetButton.Name = Module1.wr<string>(3788196488u);
        this.resetButton.Size = new Size(Module1.ws<int>(319627574u), Module1.xf<int>(3377813701u));
        this.resetButton.TabIndex = Module1.xf<int>(569712636u);
        this.resetButton.Text = Module1.wr<string>(1103696605u);
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new EventHandler(this.OnResetClick);

        this.procedureLabel.Location = new Point(Module1.xa<int>(2081427846u), 0);
        this.procedureLabel.Name = Module1.xf<string>(403890590u);
        this.procedureLabel.Size = new Size(Module1.xf<int>(578052543u), Module1.xa<int>(3661880859u));
        this.procedureLabel.TabIndex = Module1.wr<int>(3065252520u);
        this.procedureLabel.Text = Module1.wr<string>(2714164018u);

        this.procedureList.FormattingEnabled = true;
        this.procedureList.Location = new Point(Module1.wr<int>(2794342570u), Module1.wp<int>(1750544424u));
        this.procedureList.Name = Module1.xf<string>(4015731846u);
        this.procedureList.Size = new Size(Module1.ws<int>(2339587637u), Module1.xa<int>(4241894375u));
        this.procedureList.TabIndex = Module1.xa<int>(1313888844u);
        this.procedureList.SelectedIndexChanged += new EventHandler(this.OnProcedureSelected);

        this.kindLabel.Location = new Point(Module1.wp<int>(2624261164u), 0);
        this.kindLabel.Name = Module1.wp<string>(1546993661u);
        this.kindLabel.Size = new Size(Module1.xa<int>(2750743581u), Module1.xa<int>(3661880859u));
        this.kindLabel.TabIndex = Module1.xa<int>(288298111u);
        this.kindLabel.Text = Module1.xa<string>(1498800296u);

        this.arrivalRadio.AutoSize = true;
        this.arrivalRadio.Location = new Point(Module1.ws<int>(1091322597u), Module1.xf<int>(3377813701u));
        this.arrivalRadio.Name = Module1.xf<string>(2733967357u);
        this.arrivalRadio.Size = new Size(Module1.wp<int>(2692710829u), Module1.xf<int>(2430105012u));
        this.arrivalRadio.TabIndex = Module1.wr<int>(2526492409u);
        this.arrivalRadio.Text = Module1.wp<string>(3104852052u);
        this.arrivalRadio.UseVisualStyleBackColor = true;
        this.arrivalRadio.CheckedChanged += new EventHandler(this.OnKindChanged);

        this.departureRadio.AutoSize = true;
        this.departureRadio.Checked = true;
        this.departureRadio.Location = new Point(Module1.xa<int>(2118167493u), Module1.xf<int>(1290079831u));
        this.departureRadio.Name = Module1.wp<string>(912012615u);
        this.departureRadio.Size = new Size(Module1.xf<int>(3477866511u), Module1.wp<int>(2941698691u));
        this.departureRadio.TabIndex = 2;
        this.departureRadio.TabStop = true;
        this.departureRadio.Text = Module1.wp<string>(2032074681u);
        this.departureRadio.UseVisualStyleBackColor = true;
        this.departureRadio.CheckedChanged += new EventHandler(this.OnKindChanged);

        this.runwayLabel.Location = new Point(0, 0);
        this.runwayLabel.Name = Module1.xa<string>(3483930960u);
        this.runwayLabel.Size = new Size(Module1.xa<int>(2470404149u), Module1.wp<int>(3000556822u));
        this.runwayLabel.TabIndex = 1;
        this.runwayLabel.Text = Module1.xa<string>(3083562418u);

        this.runwayList.FormattingEnabled = true;
        this.runwayList.Location = new Point(0, Module1.ws<int>(439603773u));
        this.runwayList.Name = Module1.xf<string>(187668972u);
        this.runwayList.Size = new Size(Module1.wr<int>(413304989u), Module1.xf<int>(2305544149u));
        this.runwayList.TabIndex = 0;
        this.runwayList.SelectedIndexChanged += new EventHandler(this.OnRunwaySelected);

        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.contentPanel);
        this.HandlesKeys = true;
        this.HeaderText = Module1.xa<string>(4195788007u);
        this.Name = Module1.ws<string>(263420752u);
        this.Size = new Size(Module1.wp<int>(1171436315u), Module1.ws<int>(1756647896u));
        this.Text = Module1.wp<string>(3045663604u);
        this.KeyDown += new KeyEventHandler(this.OnPanelKeyDown);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Signature shared by ProcedureSelected listeners. The runway and procedure can be null after
    /// a reset.
    /// </summary>
    public delegate void ProcedureHandler(Facility airport, GeoHelper.LocationInfo runwayDefinition, TaggedEntry procedure);
}
