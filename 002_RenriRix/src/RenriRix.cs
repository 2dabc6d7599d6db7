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
    /// Procedures must be non-empty, since First() throws on an empty list. The first entry's kind
    /// sets the column header and caption for all rows.
    /// </summary>
    public void Populate()
    {
        this.SuppressDefaultSort = true;

        TaggedEntry.PriorityLevel kind = this.Procedures.First().Kind;

        List<string> columns = new List<string> { Module1.xf<string>(1685655079u) };

        columns.Add(kind == TaggedEntry.PriorityLevel.Departure ? Module1.wp<string>(805539472u) : Module1.wr<string>(1335590296u));

        List<SelectionForm.RowEntry> rows = new List<SelectionForm.RowEntry>();

        // The empty option is added before the procedure rows, so it always comes first, and it
        // carries no RowTag.
        if (this.IncludeEmptyOption)
        {
            SelectionForm.RowEntry emptyRow = new SelectionForm.RowEntry();

            emptyRow.Cells = new string[] { Module1.xa<string>(2192256569u), Module1.wr<string>(2332324869u) };

            rows.Add(emptyRow);
        }

        // Sorts the caller's list in place.
        this.Procedures.Sort();

        foreach (TaggedEntry procedure in this.Procedures)
        {
            Node node = RouteHelpers.GetElementNode(procedure);

            // Procedures without a node are left out of the rows.
            if (node == null)
            {
                continue;
            }

            SelectionForm.RowEntry row = new SelectionForm.RowEntry();

            row.Cells = new string[] { procedure.Name, node.Name };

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
    /// Unboxing throws if nothing is selected.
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

        // A row's label and its tag may come from different categories. Only the tag is returned
        // by Category.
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

    public event ProcedureHandler ProcedureSelected;

    public ProcedurePanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Airport must be set before this is called. With no features, a single disabled placeholder
    /// is shown and no runway or procedure is selected.
    /// </summary>
    public void LoadProcedures(GeoHelper.LocationInfo runway, List<TaggedEntry> procedures)
    {
        this.runwayList.ClearItems();

        if (this.Airport.Features == null)
        {
            this.runwayList.AddItem(Module1.xf<string>(647348082u));

            this.runwayList.Enabled = false;

            return;
        }

        // A runway adds its Title and, when present, its Label as separate items. Either name can
        // be selected.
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

        if (runway != null)
        {
            string runwayName = GeoHelper.GetLocationName(runway);

            // Selecting the runway raises OnRunwaySelected, which fills procedureList. That must
            // happen before the procedure lookup below. If the runway name is not in the list, the
            // procedure list is not refilled.
            if (this.runwayList.ContainsItem(runwayName))
            {
                this.runwayList.SelectedItem = runwayName;
            }
        }

        if (procedures == null || procedures.Count <= 0)
        {
            return;
        }

        // Only the first procedure is used, both to pick the kind and to choose the selection.
        // Checking a radio that is not yet checked refreshes the list again for that kind.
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

        if (this.procedureList.ContainsItem(first))
        {
            this.procedureList.SelectedItem = first;
        }
    }

    private void OnRunwaySelected(object sender, EventArgs e)
    {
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
    /// With no runway chosen, the current procedure list is left as it is. Switching radios raises
    /// CheckedChanged on both buttons, so this may run twice; the list is cleared first each time.
    /// </summary>
    private void RefreshProcedures()
    {
        if (this.selectedRunway == null)
        {
            return;
        }

        // Any state other than departure checked means arrival.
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
        if (this.procedureList.SelectedIndex == -1)
        {
            return;
        }

        TaggedEntry procedure = (TaggedEntry)this.procedureList.SelectedItem;

        this.ProcedureSelected?.Invoke(this.Airport, this.selectedRunway, procedure);
    }

    /// <summary>
    /// Clearing the runway index does not clear selectedRunway, because OnRunwaySelected returns
    /// early on -1. Checking departure may therefore refresh procedures for the previous runway.
    /// </summary>
    private void OnResetClick(object sender, EventArgs e)
    {
        this.runwayList.SelectedIndex = -1;

        this.departureRadio.Checked = true;

        this.procedureList.SelectedIndex = -1;

        // A null runway and a null procedure tell listeners that the choice was reset.
        this.ProcedureSelected?.Invoke(this.Airport, null, null);

        this.renderer.SetItemState(this.resetButton, false);
    }

    /// <summary>
    /// Marking the key handled makes ProcessKeyPreview report it as consumed.
    /// </summary>
    private void OnPanelKeyDown(object sender, KeyEventArgs e)
    {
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
    /// runwayDefinition and procedure are both null when raised by a reset.
    /// </summary>
    public delegate void ProcedureHandler(Facility airport, GeoHelper.LocationInfo runwayDefinition, TaggedEntry procedure);
}

internal class DialogBase : UserControl
{
    private readonly AppContext appContext;

    protected readonly WindowButtonPainter renderer;

    protected bool designMode;

    private string text;

    private string headerText;

    private bool showBackground;

    private bool showCaption;

    protected bool highlighted;

    protected bool closeOnBlur;

    private Control host;

    private bool isLocked;

    private bool isClosed;

    private DialogResult dialogResult;

    private bool hasOverlay;

    private bool handlesKeys;

    private bool validationEnabled;

    private IContainer components;

    public Control Host
    {
        get
        {
            return this.host;
        }

        set
        {
            this.host = value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsLocked
    {
        get
        {
            return this.isLocked;
        }

        set
        {
            this.isLocked = value;
        }
    }

    public bool IsClosed
    {
        get
        {
            return this.isClosed;
        }

        private set
        {
            this.isClosed = value;
        }
    }

    public event ClosedHandler Closed;

    public DialogResult DialogResult
    {
        get
        {
            return this.dialogResult;
        }

        set
        {
            this.dialogResult = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [DefaultValue("")]
    [Bindable(true)]
    public override string Text
    {
        get
        {
            return this.text;
        }

        set
        {
            this.text = value;

            this.Invalidate();
        }
    }

    [DefaultValue((string)null)]
    [Browsable(true)]
    public string HeaderText
    {
        get
        {
            return this.headerText;
        }

        set
        {
            this.headerText = value;

            // The renderer is given the same value as HelpUrl.
            this.renderer.HelpUrl = value;

            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HasOverlay
    {
        get
        {
            return this.hasOverlay;
        }

        set
        {
            this.hasOverlay = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public bool HandlesKeys
    {
        get
        {
            return this.handlesKeys;
        }

        set
        {
            this.handlesKeys = value;
        }
    }

    [DefaultValue(true)]
    [Browsable(true)]
    public bool ShowBackground
    {
        get
        {
            return this.showBackground;
        }

        set
        {
            this.showBackground = value;

            this.Invalidate();
        }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public bool ShowCaption
    {
        get
        {
            return this.showCaption;
        }

        set
        {
            this.showCaption = value;

            this.Invalidate();
        }
    }

    public bool ValidationEnabled
    {
        get
        {
            return this.validationEnabled;
        }

        set
        {
            this.validationEnabled = value;
        }
    }

    public DialogBase()
    {
        this.appContext = AppContext.Instance;

        this.text = string.Empty;

        this.showBackground = true;

        this.showCaption = true;

        this.validationEnabled = true;

        this.InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            this.designMode = true;
        }

        this.ForeColor = WindowButtonPainter.GetButtonColor(this.designMode, true);

        this.BackColor = WindowButtonPainter.GetBorderColor(this.designMode);

        this.Font = this.designMode
            ? new Font(Module1.wr<string>(1417873065u), Module1.ws<float>(3574886915u), FontStyle.Regular, (GraphicsUnit)Module1.xf<int>(3096000459u), 0)
            : FontFactory.ctD(Module1.wp<float>(105501950u), FontStyle.Regular);

        // headerText is still null here. The HeaderText setter passes later values on to the
        // renderer.
        this.renderer = new WindowButtonPainter(this.designMode, this.headerText, false);

        this.Paint += new PaintEventHandler(this.OnFramePaint);

        this.Resize += new EventHandler(this.OnResized);

        this.Validating += new CancelEventHandler(this.OnValidatingDialog);
    }

    private void OnLoaded(object sender, EventArgs e)
    {
        if (!this.designMode)
        {
            this.appContext.Simulation.Iyd();
        }

        // Caption mouse handlers are attached only if the caption is shown at load time. Changing
        // ShowCaption later does not attach or detach them.
        if (!this.showCaption)
        {
            return;
        }

        this.MouseDown += new MouseEventHandler(this.OnCaptionMouseDown);

        this.MouseMove += new MouseEventHandler(this.OnCaptionMouseMove);

        this.MouseLeave += new EventHandler(this.OnCaptionMouseLeave);
    }

    public void ShowIn(Control parent)
    {
        this.ShowIn(parent, Point.Empty);
    }

    /// <summary>
    /// A location of Point.Empty means "centre in the parent", so a caller cannot ask for an
    /// explicit (0,0) placement. The dialog is centred once before being added and again
    /// afterwards, using the size it has once it sits in the parent.
    /// </summary>
    public void ShowIn(Control parent, Point location)
    {
        this.IsClosed = false;

        this.Host = parent;

        this.Location = location == Point.Empty ? this.CenterPoint() : location;

        parent.Controls.Add(this);

        if (location == Point.Empty)
        {
            this.Location = this.CenterPoint();
        }

        this.Visible = true;

        this.BringToFront();

        this.Focus();
    }

    /// <summary>
    /// Host must be set before this runs. Integer halves are used: a 800x600 host and a 300x200
    /// dialog give (250,200). A dialog larger than its host gets negative coordinates.
    /// </summary>
    protected Point CenterPoint()
    {
        return new Point(this.Host.Width / 2 - this.Width / 2, this.Host.Height / 2 - this.Height / 2);
    }

    public void CloseWithResult(DialogResult result = DialogResult.OK)
    {
        this.DialogResult = result;

        this.CloseDialog();
    }

    public void Cancel()
    {
        this.DialogResult = DialogResult.Cancel;

        this.CloseDialog();
    }

    public virtual void OnActivated()
    {
    }

    public virtual void OnDeactivated()
    {
    }

    /// <summary>
    /// Closing runs at most once per ShowIn, and Closed is raised at most once. IsClosed is set
    /// before the control is hidden and removed, so the validation handler, which checks IsClosed,
    /// cannot close it a second time while it is being taken down.
    /// </summary>
    private void CloseDialog()
    {
        if (this.IsClosed)
        {
            return;
        }

        this.IsClosed = true;

        this.Visible = false;

        if (this.Parent != null && this.Parent.Controls.Contains(this))
        {
            this.Parent.Controls.Remove(this);
        }

        this.Closed?.Invoke(this);
    }

    private void OnFramePaint(object sender, PaintEventArgs e)
    {
        if (this.showBackground)
        {
            this.renderer.K4c(sender, e);
        }

        if (this.showCaption)
        {
            this.renderer.PaintTitleBar(sender, e, string.Concat(Module1.wr<string>(343840595u), this.text), !this.highlighted);
        }

        if (this.HasOverlay)
        {
            this.renderer.PaintResizeGrip(sender, e);
        }
    }

    /// <summary>
    /// A limit of zero means no limit on that axis. Setting Size here raises Resize again, and that
    /// second pass finds the size in range. For example, with MinimumSize width 200, a resize to
    /// 150 wide is pushed back to 200.
    /// </summary>
    private void OnResized(object sender, EventArgs e)
    {
        if (this.MinimumSize.Width > 0)
        {
            if (this.Size.Width < this.MinimumSize.Width)
            {
                this.Size = new Size(this.MinimumSize.Width, this.Height);
            }
        }

        if (this.MinimumSize.Height > 0)
        {
            if (this.Size.Height < this.MinimumSize.Height)
            {
                this.Size = new Size(this.Width, this.MinimumSize.Height);
            }
        }

        if (this.MaximumSize.Width > 0)
        {
            if (this.Size.Width > this.MaximumSize.Width)
            {
                this.Size = new Size(this.MaximumSize.Width, this.Height);
            }
        }

        if (this.MaximumSize.Height > 0)
        {
            if (this.Size.Height > this.MaximumSize.Height)
            {
                this.Size = new Size(this.Width, this.MaximumSize.Height);
            }
        }

        this.Invalidate();
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    protected override void WndProc(ref Message m)
    {
        // With the overlay on, the renderer may consume grip hit-test messages before the base
        // sees them.
        if (this.HasOverlay && this.renderer.HandleGripHitTest(this, ref m))
        {
            return;
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// Keys are routed to OnKeyDown and OnKeyUp only when HandlesKeys is set. The three message
    /// kinds passed straight to the base are the same ones cleared from the queue when a handler
    /// sets SuppressKeyPress.
    /// </summary>
    protected override bool ProcessKeyPreview(ref Message m)
    {
        if (!this.HandlesKeys || m.Msg == Win32Methods.Q5b || m.Msg == Win32Methods.ehp || m.Msg == Win32Methods.ehq)
        {
            return base.ProcessKeyPreview(ref m);
        }

        // The key code comes from WParam and is combined with the modifiers held at this moment.
        KeyEventArgs args = new KeyEventArgs((Keys)((int)(long)m.WParam | (int)Control.ModifierKeys));

        if (m.Msg == Win32Methods.Du || m.Msg == Win32Methods.Jpd)
        {
            this.OnKeyDown(args);
        }
        else if (m.Msg == Win32Methods.hab || m.Msg == Win32Methods.mT)
        {
            this.OnKeyUp(args);
        }

        if (args.SuppressKeyPress)
        {
            this.RemovePendingMessages(Win32Methods.Q5b, Win32Methods.Q5b);

            this.RemovePendingMessages(Win32Methods.ehp, Win32Methods.ehp);

            this.RemovePendingMessages(Win32Methods.ehq, Win32Methods.ehq);
        }

        // Returns true only when a handler marked the key as handled. Otherwise the base handler
        // still sees the message.
        if (!args.Handled)
        {
            return base.ProcessKeyPreview(ref m);
        }

        return args.Handled;
    }

    /// <summary>
    /// Removes every queued message in the range (remove flag 1) until none is left. It is skipped
    /// on a disposed control, because reading Handle there throws.
    /// </summary>
    private void RemovePendingMessages(int first, int last)
    {
        if (this.IsDisposed)
        {
            return;
        }

        Win32Methods.NativeMsg message = default(Win32Methods.NativeMsg);

        IntPtr handle = this.Handle;

        while (Win32Methods.PeekMessage(ref message, new HandleRef(this, handle), first, last, 1))
        {
        }
    }

    private void OnCancel(object sender, EventArgs e)
    {
        this.Cancel();
    }

    /// <summary>
    /// While the dialog is open and visible, focus cannot leave it. Setting closeOnBlur makes
    /// losing focus cancel the dialog instead.
    /// </summary>
    private void OnValidatingDialog(object sender, CancelEventArgs e)
    {
        if (!this.ValidationEnabled || this.IsClosed)
        {
            return;
        }

        if (!this.Visible)
        {
            return;
        }

        if (this.closeOnBlur)
        {
            this.Cancel();

            return;
        }

        e.Cancel = true;
    }

    /// <summary>
    /// Any change of Location raises this, including the placement done in ShowIn.
    /// </summary>
    private void OnMoved(object sender, EventArgs e)
    {
        this.IsLocked = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleMode = AutoScaleMode.None;
        this.Name = Module1.xf<string>(3958480129u);
        this.Load += new EventHandler(this.OnLoaded);
        this.Move += new EventHandler(this.OnMoved);
        this.ResumeLayout(false);
    }

    private void OnCaptionMouseDown(object sender, MouseEventArgs e)
    {
        this.renderer.HandleButtonClick(sender, e, new EventHandler(this.OnCancel), !this.highlighted, true, null);
    }

    private void OnCaptionMouseMove(object sender, MouseEventArgs e)
    {
        this.renderer.ASA(sender, e, !this.highlighted);
    }

    private void OnCaptionMouseLeave(object sender, EventArgs e)
    {
        this.renderer.gw(sender, e, !this.highlighted);
    }

    public delegate void ClosedHandler(DialogBase sender);
}
