/*
 * A window that shows one live value display, chosen by the kind in the WidgetInfo it is built
 * with. The constructor adds that WidgetInfo to a shared list on AppContext. Load then builds the
 * child control for the kind, restores position and TopMost from the info, and subscribes to six
 * events on context.IEA. Those events replace the snapshot, data source and formatters, and they
 * drive RefreshWidget, which reads values from the DataSource and pushes them into the control. A
 * menu opened from the child control switches the kind at run time, and FormClosed removes the
 * same six handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class WidgetForm : FormBase
{
    /// <summary>
    /// Shared application context; the widget list, the event hub and the reference dictionary all
    /// come from it.
    /// </summary>
    private AppContext context = AppContext.MI;
    /// <summary>
    /// Replaced by LoadSource on Load and on each source-changed event; RefreshWidget reads every
    /// displayed value from it.
    /// </summary>
    private DataSource source;
    private Logger logger = NLog.LogManager.GetLogger(Module.va<String>(211907741u));
    private ColorScheme colorScheme;
    /// <summary>
    /// Replaced on Load and on each tick; RefreshWidget reads the display mode and the last
    /// DetailedWidget argument from it.
    /// </summary>
    private SourceSnapshot snapshot;
    private WidgetInfo info;
    /// <summary>
    /// imageName, imageWidth, imageHeight and imageOption cache the inputs of the last rendered
    /// bitmap, so RefreshWidget renders again only when one of them changes.
    /// </summary>
    private String imageName;
    /// <summary>
    /// These initial sizes match the values Menu_ItemSelected restores, so a new form and a kind
    /// switch start from the same cache state.
    /// </summary>
    private int imageWidth = Module.um<Int32>(1166883404u);
    private int imageHeight = Module.uk<Int32>(2734063248u);
    private String imageOption;
    private Control widget;
    /// <summary>
    /// Only one menu is kept; before a new one is made, sGB is called on the old one.
    /// </summary>
    private ContextMenu menu;
    /// <summary>
    /// Stays false until the end of Load, so Move and SizeChanged do not write back into info while
    /// Load applies the restored position.
    /// </summary>
    private Boolean loaded;
    private IContainer components;

    /// <summary>
    /// This constructor only builds the designer layout and sets no WidgetInfo.
    /// </summary>
    public WidgetForm()
    {
        this.InitializeComponent();
    }

    public WidgetForm(WidgetInfo widgetInfo)
    {
        this.InitializeComponent();
        this.ForeColor = ColorScheme.lw(this.DesignMode, Module.ve<Int32>(2022811928u) != 0);
        this.BackColor = ColorScheme.BDA(this.DesignMode);
        this.info = widgetInfo;
        // The shared list is created on first use. Contains stops the same WidgetInfo from being
        // added twice when a form is built again for it.
        bool noList = this.context.RLA.I4 == null;
        if (noList)
        {
            this.context.RLA.I4 = new List<WidgetInfo>();
        }
        bool notListed = !this.context.RLA.I4.Contains(widgetInfo);
        if (notListed)
        {
            this.context.RLA.I4.Add(widgetInfo);
        }
        // ColorScheme receives the SU value that InitializeComponent set, so InitializeComponent
        // must run before this line.
        this.colorScheme = new ColorScheme(this.DesignMode, this.SU, Module.uk<int>(3116556226u) != 0);
        this.Text = KindFormatter.O6B(widgetInfo.GKB);
        // Paint and mouse events go to the color scheme as well as to this form. MouseDown is the
        // path by which close and top-most clicks come back here.
        this.Paint += colorScheme.fAb;
        this.Paint += WidgetForm_Paint;
        this.MouseDown += WidgetForm_MouseDown;
        this.MouseMove += colorScheme.fqd;
        this.MouseLeave += colorScheme.aqB;
    }

    private void WidgetForm_Load(object sender, EventArgs e)
    {
        // Order matters: the snapshot is loaded first, CreateWidget must run before
        // ApplyFormatters casts the control, and the hub handlers are added only after everything
        // they read is set.
        base.Icon = AppResources.esu;
        this.LoadSnapshot();
        this.CreateWidget();
        // Setting Location raises Move, but loaded is still false at this point, so the restored
        // position is not written back into info.
        base.Location = this.info.fcq;
        base.TopMost = this.info.tac;
        this.LoadSource();
        this.ApplyFormatters();
        // WidgetForm_FormClosed removes each of these six subscriptions; keeping the two lists in
        // step stops the shared hub from calling a closed form.
        this.context.IEA.QBA += RefreshWidget;
        this.context.IEA.om += OnSourceChanged;
        this.context.IEA.Ay += OnTick;
        this.context.IEA.Vn += OnRedraw;
        this.context.IEA.esh += ResetPosition;
        this.context.IEA.L9b += ResetSize;
        this.loaded = (Module.um<Int32>(2770161342u) != 0);
    }

    private void OnTick()
    {
        this.LoadSnapshot();
    }

    private void LoadSnapshot()
    {
        // Takes the hub's current snapshot reference; RefreshWidget uses it on its next run.
        this.snapshot = this.context.IEA.ery.WOA;
    }

    /// <summary>
    /// Builds the child control for info.GKB and sizes the form around it. Formatters are assigned
    /// here, so a new control is ready before RefreshWidget casts and fills it.
    /// </summary>
    private void CreateWidget()
    {
        WidgetKind kind = this.info.GKB;
        switch (kind)
        {
        case WidgetKind.tOA:
        {
            GaugeWidget gauge = new GaugeWidget();
            gauge.VmB = ValueFormatter.cjl();
            this.widget = gauge;
            break;
        }
        case WidgetKind.Bw:
            this.widget = new ChartWidget();
            break;
        case WidgetKind.Y3b:
        {
            TextWidget text = new TextWidget();
            text.DsA = ValueFormatter.e2A();
            text.Ot = ValueFormatter.coB();
            this.widget = text;
            break;
        }
        case WidgetKind.Awc:
            this.widget = new BarWidget();
            break;
        case WidgetKind.fE:
            this.widget = new ImageWidget();
            break;
        case WidgetKind.L8b:
        {
            ProgressWidget progress = new ProgressWidget();
            progress.dIC = ValueFormatter.C5D();
            this.widget = progress;
            break;
        }
        case WidgetKind.sL:
        {
            DetailedWidget detailed = new DetailedWidget();
            detailed.VmB = ValueFormatter.cjl();
            detailed.DsA = ValueFormatter.e2A();
            detailed.Ot = ValueFormatter.coB();
            this.widget = detailed;
            break;
        }
        }
        // One kind, picked by comparing its number, gets its own width and height; every other
        // kind shares the second pair.
        bool isImage = (int)this.info.GKB == Module.um<Int32>(1401744726u);
        if (isImage)
        {
            this.widget.Width = Module.uk<Int32>(162111083u);
            this.widget.Height = Module.uk<Int32>(2052890160u);
        }
        else
        {
            this.widget.Width = Module.ut<Int32>(442561541u);
            this.widget.Height = Module.uk<Int32>(2745700862u);
        }
        this.widget.Left = Module.va<Int32>(42117712u);
        this.widget.Top = Module.uk<Int32>(2578282441u);
        // MouseUp is hooked on the child control so that clicks on the displayed value reach the
        // kind menu.
        this.widget.MouseUp += Widget_MouseUp;
        this.Controls.Add(this.widget);
        // The form grows to the control's right and bottom edges plus a margin. For example, a
        // control at Left 10 with Width 200 gives a form width of 210 plus that margin.
        this.Width = this.widget.Left + this.widget.Width + Module.um<Int32>(1928306311u);
        this.Height = this.widget.Top + this.widget.Height + Module.ve<Int32>(2587986997u);
    }

    private void OnSourceChanged()
    {
        this.LoadSource();
    }

    private void OnRedraw()
    {
        this.ApplyFormatters();
    }

    /// <summary>
    /// Moves the form to a fixed point when the hub raises esh.
    /// </summary>
    private void ResetPosition()
    {
        this.Top = Module.va<Int32>(1752651992u);
        this.Left = Module.ve<Int32>(1174966050u);
    }

    private void ResetSize()
    {
        // Shrinks the form back to the MinimumSize set in InitializeComponent; once loaded,
        // SizeChanged then stores that size in info.
        base.Size = this.MinimumSize;
    }

    private void LoadSource()
    {
        this.source = DataSource.qRB();
    }

    /// <summary>
    /// Assigns fresh formatters from ValueFormatter to the kinds that use them. The casts assume
    /// widget was created for the current info.GKB, and the chart, bar and image kinds have nothing
    /// to update.
    /// </summary>
    private void ApplyFormatters()
    {
        WidgetKind kind = this.info.GKB;
        switch (kind)
        {
        case WidgetKind.tOA:
        {
            GaugeWidget gauge = (GaugeWidget)this.widget;
            gauge.VmB = ValueFormatter.cjl();
            break;
        }
        case WidgetKind.Y3b:
        {
            TextWidget text = (TextWidget)this.widget;
            text.DsA = ValueFormatter.e2A();
            text.Ot = ValueFormatter.coB();
            break;
        }
        case WidgetKind.L8b:
        {
            ProgressWidget progress = (ProgressWidget)this.widget;
            progress.dIC = ValueFormatter.C5D();
            break;
        }
        case WidgetKind.sL:
        {
            DetailedWidget detailed = (DetailedWidget)this.widget;
            detailed.VmB = ValueFormatter.cjl();
            detailed.DsA = ValueFormatter.e2A();
            detailed.Ot = ValueFormatter.coB();
            break;
        }
        }
    }

    /// <summary>
    /// Pushes current data into the control. It returns at once for a disposed or hidden form, and
    /// when called off the UI thread it posts itself again with BeginInvoke, so the control is only
    /// touched on its own thread.
    /// </summary>
    private void RefreshWidget()
    {
        bool disposed = base.IsDisposed;
        if (!disposed)
        {
            bool hidden = !base.Visible;
            if (!hidden)
            {
                bool invokeRequired = base.InvokeRequired;
                if (invokeRequired)
                {
                    base.BeginInvoke(new AppEvents.RefreshHandler(RefreshWidget));
                }
                else
                {
                    // Any exception during the update is logged and swallowed, so one bad value
                    // does not stop later refreshes.
                    try
                    {
                        WidgetKind kind = this.info.GKB;
                        switch (kind)
                        {
                        case WidgetKind.tOA:
                        {
                            // Starts from a default value and reads a different source key for
                            // each display mode; any other mode keeps the default.
                            double value = Module.uk<Double>(1417714688u);
                            switch (this.snapshot.hZA)
                            {
                            case DisplayMode.iHb:
                                value = this.source.H4A(Module.um<String>(2988310576u));
                                break;
                            case DisplayMode.Secondary:
                                value = this.source.H4A(Module.ut<String>(2315477921u));
                                break;
                            case DisplayMode.dOA:
                                value = this.source.H4A(Module.ve<String>(2480288252u));
                                break;
                            }
                            // A reference value is used only when the dictionary exists, contains
                            // the key read from the source, and that entry's aBC is above a
                            // threshold; otherwise the default stays.
                            double reference = Module.uk<Double>(1274815385u);
                            String key = this.source.brk(Module.uk<String>(1112593826u));
                            bool hasReference = this.context.esi.bSB != null && this.context.esi.bSB.ContainsKey(key) && this.context.esi.bSB[key].aBC > Module.ut<Single>(335721195u);
                            if (hasReference)
                            {
                                reference = (double)this.context.esi.bSB[key].aBC;
                            }
                            GaugeWidget gauge = (GaugeWidget)this.widget;
                            gauge.Ynb(ValueFormatter.g9A(value), ValueFormatter.g9A(reference), this.snapshot.hZA);
                            break;
                        }
                        case WidgetKind.Bw:
                        {
                            ChartWidget chart = (ChartWidget)this.widget;
                            // The first value is negated before it reaches the chart.
                            chart.cQC(-this.source.H4A(Module.um<String>(3509612144u)), this.source.H4A(Module.va<String>(2882673022u)));
                            break;
                        }
                        case WidgetKind.Y3b:
                        {
                            TextWidget text = (TextWidget)this.widget;
                            text.ccB(ValueFormatter.O1(this.source.H4A(Module.uk<String>(2967699906u))), ValueFormatter.DC(this.source.H4A(Module.ut<String>(2162405242u))));
                            break;
                        }
                        case WidgetKind.Awc:
                        {
                            BarWidget bar = (BarWidget)this.widget;
                            bar.zJB(this.source.H4A(Module.va<String>(4102468811u)), this.source.brj(Module.um<String>(4150208447u)));
                            break;
                        }
                        case WidgetKind.fE:
                        {
                            ImageWidget image = (ImageWidget)this.widget;
                            image.JHA(this.source.H4A(Module.ve<String>(848296960u)));
                            String name = this.source.brk(Module.va<String>(2718880599u));
                            int width = this.source.brj(Module.va<String>(3251093612u));
                            int height = this.source.brj(Module.uk<String>(2501117640u));
                            String option = this.source.brk(Module.um<String>(3061950814u));
                            // A new bitmap is rendered only when name, width, height or option
                            // differs from the cached inputs. For example, two refreshes with the
                            // same name and size render once.
                            bool changed = this.imageName != name || this.imageWidth != width || this.imageHeight != height || this.imageOption != option;
                            if (changed)
                            {
                                this.imageName = name;
                                this.imageWidth = width;
                                this.imageHeight = height;
                                this.imageOption = option;
                                Bitmap bitmap = ImageRenderer.Agc((ImageRenderer.ImageStyle)Module.um<Int32>(2884196060u), this.imageName, this.imageWidth, this.imageHeight, this.imageOption);
                                // On a change the new bitmap replaces erC on the image control;
                                // otherwise the previous bitmap stays.
                                image.erC = bitmap;
                            }
                            break;
                        }
                        case WidgetKind.L8b:
                        {
                            ProgressWidget progress = (ProgressWidget)this.widget;
                            progress.viA(ValueFormatter.Wb(this.source.H4A(Module.ve<String>(1660311327u))));
                            break;
                        }
                        case WidgetKind.sL:
                        {
                            DetailedWidget detailed = (DetailedWidget)this.widget;
                            // DetailedWidget takes eleven values in one call: raw numbers,
                            // formatted numbers, an integer and the snapshot's Rhb.
                            detailed.erw(-this.source.H4A(Module.ve<String>(2536026158u)), this.source.H4A(Module.ve<String>(1672255164u)), ValueFormatter.g9A(this.source.H4A(Module.ve<String>(3344059246u))), ValueFormatter.g9A(this.source.H4A(Module.va<String>(679294586u))), ValueFormatter.g9A(this.source.H4A(Module.va<String>(3682045374u))), ValueFormatter.O1(this.source.H4A(Module.ut<String>(972402161u))), ValueFormatter.Wb(this.source.H4A(Module.ve<String>(1660311327u))), this.source.H4A(Module.va<String>(716557778u)), this.source.brj(Module.va<String>(2391934531u)), ValueFormatter.DC(this.source.H4A(Module.uk<String>(3685513461u))), this.snapshot.Rhb);
                            break;
                        }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After the error is logged, the control keeps the values it showed last.
                        this.logger.Error(ex, Module.va<String>(1457397933u));
                    }
                }
            }
        }
    }

    private void CloseClicked(object sender, EventArgs e)
    {
        this.Close();
    }

    private void TopMostClicked(object sender, EventArgs e)
    {
        // Sets TopMost by comparing the current state with a fixed number, and copies the result
        // into info so Load restores it next time.
        base.TopMost = ((base.TopMost ? 1 : 0) == Module.va<Int32>(1752651992u));
        this.info.tac = base.TopMost;
    }

    private void WidgetForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Removes the six subscriptions made in Load.
        this.context.IEA.QBA -= RefreshWidget;
        this.context.IEA.om -= OnSourceChanged;
        this.context.IEA.Ay -= OnTick;
        this.context.IEA.Vn -= OnRedraw;
        this.context.IEA.esh -= ResetPosition;
        this.context.IEA.L9b -= ResetSize;
        // Only a close with one particular reason removes the WidgetInfo from the shared list; any
        // other reason leaves it there.
        bool removeWidget = (int)e.CloseReason == Module.uk<Int32>(1286107474u);
        if (removeWidget)
        {
            this.context.RLA.I4.Remove(this.info);
        }
    }

    private void WidgetForm_Move(object sender, EventArgs e)
    {
        // Position is stored only after Load and only in Normal window state, so minimized or
        // maximized bounds never overwrite it.
        bool normal = this.loaded && base.WindowState == FormWindowState.Normal;
        if (normal)
        {
            this.info.fcq = base.Location;
        }
    }

    private void WidgetForm_SizeChanged(object sender, EventArgs e)
    {
        bool normal = this.loaded && base.WindowState == FormWindowState.Normal;
        if (normal)
        {
            this.info.SD = base.Size;
        }
        // Invalidate runs on every size change, whether or not the size was stored, so painting
        // follows the new size.
        base.Invalidate();
    }

    private void WidgetForm_KeyDown(object sender, KeyEventArgs e)
    {
        // One key code closes the form and marks the key as handled.
        bool closeKey = (int)e.KeyCode == Module.ve<Int32>(3069721756u);
        if (closeKey)
        {
            this.Close();
            e.Handled = (Module.va<Int32>(1980442474u) != 0);
        }
    }

    private void Widget_MouseUp(object sender, MouseEventArgs e)
    {
        // One button builds and shows the kind menu; any other button only calls sGB on an open
        // menu.
        bool otherButton = (int)e.Button != Module.ve<Int32>(2853083097u);
        if (otherButton)
        {
            bool hasMenu = this.menu != null;
            if (hasMenu)
            {
                this.menu.sGB();
            }
        }
        else
        {
            // Seven items are built, one per target kind. Each gets an item kind dL, a label YC, a
            // target naA, and kH set when its kind matches info.GKB.
            List<ContextMenu.MenuItem> items = new List<ContextMenu.MenuItem>();
            ContextMenu.MenuItem item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.um<Int32>(695985727u);
            item.YC = Module.va<String>(3053231887u);
            item.naA = (WidgetKind)Module.um<Int32>(2884196060u);
            bool isCurrent = this.info.GKB == WidgetKind.tOA;
            if (isCurrent)
            {
                item.kH = (Module.uk<Int32>(1417714688u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.ve<Int32>(323138893u);
            item.YC = Module.ut<String>(117679393u);
            item.naA = (WidgetKind)Module.ve<Int32>(2022811928u);
            isCurrent = (int)this.info.GKB == Module.va<Int32>(1980442474u);
            if (isCurrent)
            {
                item.kH = (Module.ut<Int32>(335721195u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.ve<Int32>(323138893u);
            item.YC = Module.uk<String>(3077068467u);
            item.naA = (WidgetKind)Module.um<Int32>(630823031u);
            isCurrent = (int)this.info.GKB == Module.um<Int32>(630823031u);
            if (isCurrent)
            {
                item.kH = (Module.uk<Int32>(1417714688u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.uk<Int32>(1501458451u);
            item.YC = Module.ve<String>(428930273u);
            item.naA = (WidgetKind)Module.um<Int32>(2639835950u);
            isCurrent = (int)this.info.GKB == Module.ut<Int32>(2649292353u);
            if (isCurrent)
            {
                item.kH = (Module.um<Int32>(2884196060u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.uk<Int32>(1501458451u);
            item.YC = Module.ut<String>(1945582724u);
            item.naA = (WidgetKind)Module.ve<Int32>(2898526759u);
            isCurrent = (int)this.info.GKB == Module.uk<Int32>(2267135457u);
            if (isCurrent)
            {
                item.kH = (Module.ve<Int32>(1174966050u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.va<Int32>(1220438979u);
            item.YC = Module.ve<String>(1836819995u);
            item.naA = (WidgetKind)Module.ut<Int32>(269286191u);
            isCurrent = (int)this.info.GKB == Module.uk<Int32>(1118619948u);
            if (isCurrent)
            {
                item.kH = (Module.uk<Int32>(1417714688u) != 0);
            }
            items.Add(item);
            item = new ContextMenu.MenuItem();
            item.dL = (ContextMenu.MenuItemKind)Module.ut<Int32>(4211875796u);
            item.YC = Module.um<String>(2797061259u);
            item.naA = (WidgetKind)Module.va<Int32>(120855426u);
            isCurrent = (int)this.info.GKB == Module.va<Int32>(120855426u);
            if (isCurrent)
            {
                item.kH = (Module.ve<Int32>(1174966050u) != 0);
            }
            items.Add(item);
            // sGB is called on the old menu before it is replaced, so only one menu is live at a
            // time.
            bool hasOldMenu = this.menu != null;
            if (hasOldMenu)
            {
                this.menu.sGB();
            }
            this.menu = new ContextMenu();
            this.menu.LS = items;
            this.menu.fJA += Menu_ItemSelected;
            // The click point is converted from widget coordinates to screen coordinates and then
            // to form coordinates, because the menu is placed relative to this form.
            this.menu.xGA(this, base.PointToClient(this.widget.PointToScreen(e.Location)));
        }
    }

    private void Menu_ItemSelected(BaseForm sender)
    {
        ContextMenu contextMenu = (ContextMenu)sender;
        // A null m9B means the menu closed without a choice, and nothing changes.
        bool noSelection = contextMenu.m9B == null;
        if (!noSelection)
        {
            WidgetKind selectedKind = (WidgetKind)contextMenu.m9B.naA;
            this.info.GKB = selectedKind;
            // Controls.Clear removes the old control before CreateWidget adds one for the new kind
            // and resizes the form.
            base.Controls.Clear();
            this.CreateWidget();
            // Resetting the image cache means an image control gets a freshly rendered bitmap on
            // its next refresh.
            this.imageName = null;
            this.imageOption = null;
            this.imageWidth = Module.um<Int32>(1166883404u);
            this.imageHeight = Module.uk<Int32>(2734063248u);
        }
    }

    protected override void Dispose(Boolean disposing)
    {
        bool disposeComponents = disposing && this.components != null;
        if (disposeComponents)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style layout. It also wires Load, FormClosed, SizeChanged, KeyDown and Move, and it
    /// sets SU, which the constructor then passes to ColorScheme.
    /// </summary>
    private void InitializeComponent()
    {
        base.SuspendLayout();
        base.AutoScaleDimensions = new SizeF(Module.va<Single>(4187393462u), Module.uk<Single>(2099855246u));
        base.AutoScaleMode = (AutoScaleMode)Module.um<Int32>(2770161342u);
        base.BackColor = Color.Black;
        base.ClientSize = new System.Drawing.Size(Module.va<Int32>(2606582303u), Module.ut<Int32>(2732788202u));
        base.DoubleBuffered = (Module.ut<Int32>(3992368113u) != 0);
        base.Font = new Font(Module.ve<String>(3347540878u), Module.uk<Single>(1776656018u), (FontStyle)Module.uk<Int32>(1417714688u), (GraphicsUnit)Module.ut<Int32>(2649292353u), (Byte)Module.uk<Int32>(1417714688u));
        base.ForeColor = Color.White;
        base.FormBorderStyle = (FormBorderStyle)Module.um<Int32>(2884196060u);
        base.KeyPreview = (Module.ut<Int32>(3992368113u) != 0);
        this.SU = Module.va<String>(1799083656u);
        base.Margin = new Padding(Module.ve<Int32>(2898526759u));
        base.MinimumSize = new Size(Module.ut<Int32>(496538840u), Module.ut<Int32>(2732788202u));
        base.Name = Module.ve<String>(3664845561u);
        base.StartPosition = (FormStartPosition)Module.um<Int32>(679695053u);
        base.FormClosed += WidgetForm_FormClosed;
        base.Load += WidgetForm_Load;
        base.SizeChanged += WidgetForm_SizeChanged;
        base.KeyDown += WidgetForm_KeyDown;
        base.Move += WidgetForm_Move;
        base.ResumeLayout(Module.va<Int32>(1752651992u) != 0);
    }

    /// <summary>
    /// Painting is delegated to the color scheme, with the form's Text as the caption.
    /// </summary>
    private void WidgetForm_Paint(object sender, PaintEventArgs e)
    {
        this.colorScheme.cgt(sender, e, this.Text, null, Module.ut<Int32>(335721195u) != 0);
    }

    private void WidgetForm_MouseDown(object sender, MouseEventArgs e)
    {
        // The color scheme handles the mouse press and is given CloseClicked and TopMostClicked to
        // call back.
        this.colorScheme.h9B(sender, e, new System.EventHandler(this.CloseClicked), new System.EventHandler(this.TopMostClicked));
    }
}
