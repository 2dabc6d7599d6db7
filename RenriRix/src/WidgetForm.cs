/// <summary>
/// Borderless window that shows one gauge, chosen by layout.State. The layout object is the same
/// one kept in Storage.Markers, so changes to State, position, size and pin state here are
/// what gets saved.
/// </summary>
internal class WidgetForm : BaseForm
{
    /// <summary>
    /// serviceClient is fetched again on ClientChanged and read on every data update. layoutProfile
    /// supplies the anchor modes. gaugeControl is the one gauge child matching layout.State. The
    /// lastIcon fields remember the inputs of the last tick-scale overlay, so UpdateGauge can skip
    /// redrawing it.
    /// </summary>
    private ServiceClient serviceClient; private LayoutProfile layoutProfile; private readonly WindowLayout layout; private string lastIconName; private string lastIconVariant; private System.Windows.Forms.Control gaugeControl;

    /// <summary>
    /// selectionList is the open gauge menu, kept so a later click can cancel it. isLoaded starts
    /// false, so Move and SizeChanged store nothing in layout while the constructor and Load place
    /// and size the window; Load assigns it as its last step.
    /// </summary>
    private SelectionListControl selectionList; private bool isLoaded = false;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// These initializers run before either constructor body; the layout constructor assigns
    /// appContext, logger and both icon values again.
    /// </summary>
    private readonly AppContext appContext = AppContext.Instance;

    private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.wr<string>(3751923567u));

    private int lastIconFirstValue = Module1.wp<int>(955080867u);

    private int lastIconSecondValue = Module1.wp<int>(955080867u);

    /// <summary>
    /// Runs only InitializeComponent. layout stays null, and no painter, paint or mouse handlers
    /// are attached, yet Load, which InitializeComponent wires, reads layout. The layout
    /// constructor is the one that builds a working widget.
    /// </summary>
    public WidgetForm()
    {
        InitializeComponent();
    }

    public WidgetForm(WindowLayout layout)
    {
        this.appContext = AppContext.Instance;
        this.logger = NLog.LogManager.GetLogger(Module1.wp<string>(3263047026u));
        this.lastIconFirstValue = Module1.xa<int>(2449472508u);
        this.lastIconSecondValue = Module1.wr<int>(82619536u);
        // Runs before the color and painter setup below, which overwrite the Black/White colors it
        // sets and read the ThemeName it assigns.
        this.InitializeComponent();
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, Module1.wp<int>(2385525470u) != 0);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
        this.layout = layout;
        // Registers the layout in the shared Storage.Markers list, creating the list on first use.
        // The Contains check keeps a layout that is already listed from appearing twice.
        if (((this.appContext.Storage.Markers == null)))
        {
            this.appContext.Storage.Markers = new System.Collections.Generic.List<WindowLayout>();
        }

        if (!(this.appContext.Storage.Markers.Contains(layout)))
        {
            this.appContext.Storage.Markers.Add(layout);
        }

        // The title is the label for the State the window opens with; WidgetForm_Paint draws this
        // Text.
        this.Text = EnumLabels.CycleLabel(layout.State);
        this.chromeRenderer = new WindowButtonPainter(this.DesignMode, this.ThemeName, (Module1.ws<int>(3943356771u) != 0));
        // Order matters: the background handler runs first, then WidgetForm_Paint draws the title
        // bar over it.
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.chromeRenderer.PaintBackground);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.WidgetForm_Paint);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WidgetForm_MouseDown);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chromeRenderer.HandleMouseMove);
        this.MouseLeave += new System.EventHandler(this.chromeRenderer.HandleMouseLeave);
    }

    /// <summary>
    /// Setup order: CreateGauge sets Width and Height before Location is applied, so the restored
    /// position applies to the final size. The profile and service client are in place before
    /// DataUpdated is subscribed, so UpdateGauge has both when the first update arrives. isLoaded
    /// is set last, so none of these moves or resizes is written back to layout.
    /// </summary>
    private void WidgetForm_Load(object sender, System.EventArgs e)
    {
        this.Icon = LocalizedResources.Icon038;
        this.LoadLayoutProfile();
        this.CreateGauge();
        this.Location = this.layout.Position;
        // The pin state is stored in layout.IsMaximized (PinButton_Click writes it), so this
        // restores TopMost rather than a window state.
        this.TopMost = this.layout.IsMaximized;
        this.RefreshClient();
        this.UpdateUnitLabels();
        // All six subscriptions are removed again in WidgetForm_FormClosed, so a closed form is no
        // longer called or kept referenced by Simulation.
        this.appContext.Simulation.DataUpdated += new System.Action(UpdateGauge);
        this.appContext.Simulation.ClientChanged += new System.Action(this.OnClientChanged);
        this.appContext.Simulation.ProfileChanged += new System.Action(this.OnProfileChanged);
        this.appContext.Simulation.UnitsChanged += new System.Action(this.OnUnitsChanged);
        this.appContext.Simulation.PositionReset += new System.Action(this.OnPositionReset);
        this.appContext.Simulation.SizeReset += new System.Action(this.OnSizeReset);
        this.isLoaded = Module1.wp<int>(2385525470u) != 0;
    }

    private void OnProfileChanged()
    {
        this.LoadLayoutProfile();
    }

    private void LoadLayoutProfile()
    {
        // Keeps a reference to the current Preferences.Target. UpdateGauge reads PrimaryAnchor and
        // SecondaryAnchor from it on each update, and running this again on ProfileChanged picks
        // up a replaced Target object.
        this.layoutProfile = this.appContext.Simulation.Preferences.Target;
    }

    /// <summary>
    /// Builds the control for layout.State, sets its unit captions from Formatter, places it, hooks
    /// its MouseUp for the gauge menu, adds it to Controls and sizes the form around it. For a
    /// State it does not know, it returns right away: nothing is added, the form keeps its size and
    /// gaugeControl keeps its previous reference.
    /// </summary>
    private void CreateGauge()
    {
        if (((this.layout.State == AnchorPosition.ScaleBar)))
        {
            ScaleBarControl scaleBar = new ScaleBarControl()
            {
                Caption = Formatter.PrimaryUnitSuffix()
            }
;
            this.gaugeControl = scaleBar;
        }
        else
        {
            if (((this.layout.State == AnchorPosition.Dial)))
            {
                this.gaugeControl = new DialGauge();
            }
            else
            {
                if (((this.layout.State == AnchorPosition.DualScale)))
                {
                    DualScaleGauge dualScale = new DualScaleGauge()
                    {
                        LeftLabel = Formatter.RatioUnitSuffix(),
                        RightLabel = Formatter.GradeSuffix()
                    }
;
                    this.gaugeControl = dualScale;
                }
                else
                {
                    if (((this.layout.State == AnchorPosition.DialPanel)))
                    {
                        this.gaugeControl = new DialPanel();
                    }
                    else
                    {
                        if (((this.layout.State == AnchorPosition.TickScale)))
                        {
                            this.gaugeControl = new TickScaleGauge();
                        }
                        else
                        {
                            if (((this.layout.State == AnchorPosition.Label)))
                            {
                                LabelPanel labelPanel = new LabelPanel()
                                {
                                    Caption = Formatter.SecondaryUnitSuffix()
                                }
;
                                this.gaugeControl = labelPanel;
                            }
                            else
                            {
                                if (((this.layout.State == AnchorPosition.Gauge)))
                                {
                                    GaugeControl gauge = new GaugeControl()
                                    {
                                        Title = Formatter.PrimaryUnitSuffix(),
                                        Caption = Formatter.RatioUnitSuffix(),
                                        NumberFormat = Formatter.GradeSuffix()
                                    }
;
                                    this.gaugeControl = gauge;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        // The size is picked by comparing State's numeric value with a looked-up number: one size
        // for that value, another for every other state.
        if (((((int)(this.layout.State)) == Module1.ws<int>(1400952100u))))
        {
            this.gaugeControl.Width = Module1.wp<int>(1621136393u);
            this.gaugeControl.Height = Module1.wr<int>(3522631751u);
        }
        else
        {
            this.gaugeControl.Width = Module1.xa<int>(2634285874u);
            this.gaugeControl.Height = Module1.wp<int>(1481937185u);
        }

        this.gaugeControl.Left = Module1.xa<int>(2592648602u);
        this.gaugeControl.Top = Module1.xf<int>(3676293720u);
        // Mouse clicks on the gauge go to the gauge rather than the form, so this MouseUp is what
        // opens the gauge-kind menu in Gauge_MouseUp.
        this.gaugeControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Gauge_MouseUp);
        this.Controls.Add(this.gaugeControl);
        // The form wraps the gauge with an extra amount past its right and bottom edges. For
        // example, a gauge at Left 8 that is 300 wide, plus an extra 8, gives a form 316 wide;
        // Height follows the same sum from Top.
        this.Width = this.gaugeControl.Left + this.gaugeControl.Width + Module1.wp<int>(2428952353u);
        this.Height = this.gaugeControl.Top + this.gaugeControl.Height + Module1.xf<int>(4019804022u);
    }

    private void OnClientChanged()
    {
        this.RefreshClient();
    }

    private void OnUnitsChanged()
    {
        this.UpdateUnitLabels();
    }

    /// <summary>
    /// Each of the two assignments raises Move; once the form is loaded and in Normal state,
    /// WidgetForm_Move saves the new spot to layout.Position.
    /// </summary>
    private void OnPositionReset()
    {
        this.Top = Module1.wp<int>(3761960705u);
        this.Left = Module1.xf<int>(887652438u);
    }

    /// <summary>
    /// Shrinks the form to MinimumSize; if that changes the size, WidgetForm_SizeChanged stores it
    /// in layout.Dimensions and repaints.
    /// </summary>
    private void OnSizeReset()
    {
        this.Size = this.MinimumSize;
    }

    /// <summary>
    /// Fetches the current ServiceClient instance again, so readings after ClientChanged come from
    /// that instance.
    /// </summary>
    private void RefreshClient()
    {
        this.serviceClient = ServiceClient.GetInstance();
    }

    /// <summary>
    /// Refreshes the unit captions for the four gauge kinds that show them; Dial, DialPanel and
    /// TickScale have none. The casts rely on gaugeControl matching State, which holds because
    /// SelectionList_Closed rebuilds the gauge right after changing State.
    /// </summary>
    private void UpdateUnitLabels()
    {
        if (((this.layout.State == AnchorPosition.ScaleBar)))
        {
            var scaleBar = ((ScaleBarControl)(this.gaugeControl));
            scaleBar.Caption = Formatter.PrimaryUnitSuffix();
        }
        else
        {
            if (((this.layout.State == AnchorPosition.DualScale)))
            {
                var dualScale = ((DualScaleGauge)(this.gaugeControl));
                dualScale.LeftLabel = Formatter.RatioUnitSuffix();
                dualScale.RightLabel = Formatter.GradeSuffix();
            }
            else
            {
                if (((this.layout.State == AnchorPosition.Label)))
                {
                    var labelPanel = ((LabelPanel)(this.gaugeControl));
                    labelPanel.Caption = Formatter.SecondaryUnitSuffix();
                }
                else
                {
                    if (((this.layout.State == AnchorPosition.Gauge)))
                    {
                        var gauge = ((GaugeControl)(this.gaugeControl));
                        gauge.Title = Formatter.PrimaryUnitSuffix();
                        gauge.Caption = Formatter.RatioUnitSuffix();
                        gauge.NumberFormat = Formatter.GradeSuffix();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Called from DataUpdated; a disposed or hidden form ignores the update. Off the UI thread it
    /// posts itself with BeginInvoke and returns, and the posted call repeats the disposed and
    /// visibility checks on the UI thread before touching controls. Any exception while reading or
    /// drawing is logged and swallowed, so it does not reach the code raising DataUpdated.
    /// </summary>
    private void UpdateGauge()
    {
        if (((this.IsDisposed || !this.Visible)))
        {
            return;
        }

        if (((this.InvokeRequired)))
        {
            this.BeginInvoke(new System.Action(UpdateGauge));
            return;
        }

        try
        {
            string textValue;
            // Each case casts gaugeControl to the type CreateGauge made for the same State, reads
            // its inputs from serviceClient by key, and passes them on, converting units through
            // Formatter where shown.
            switch (this.layout.State)
            {
                case AnchorPosition.ScaleBar:
                    // Starts from a default reading, which is replaced only when PrimaryAnchor is
                    // ModeA, ModeB or ModeC; for any other mode the default is shown.
                    var currentValue = Module1.wp<double>(4109045452u);
                    switch (this.layoutProfile.PrimaryAnchor)
                    {
                        case GaugeMode.ModeA:
                            currentValue = this.serviceClient.GetDouble(Module1.xf<string>(3138532681u));
                            break;
                        case GaugeMode.ModeB:
                            currentValue = this.serviceClient.GetDouble(Module1.xa<string>(635991076u));
                            break;
                        case GaugeMode.ModeC:
                            currentValue = this.serviceClient.GetDouble(Module1.ws<string>(2341232320u));
                            break;
                    }

                    // The scale maximum defaults to a fixed value. It is replaced by the MaxValue
                    // of the session element keyed by the service's string, but only when that
                    // element exists and its MaxValue is above a looked-up threshold, so a missing
                    // or too-small maximum falls back to the default.
                    double limitValue = Module1.wr<double>(2463089764u);
                    textValue = this.serviceClient.GetString(Module1.xf<string>(1124717305u));
                    if ((this.appContext.Session.ElementsByKey != null && this.appContext.Session.ElementsByKey.ContainsKey(textValue) && this.appContext.Session.ElementsByKey[textValue].MaxValue > Module1.wp<float>(3761960705u)))
                    {
                        limitValue = this.appContext.Session.ElementsByKey[textValue].MaxValue;
                    }

                    var scaleBar = ((ScaleBarControl)(this.gaugeControl));
                    // Both the reading and the maximum are converted to the primary unit before
                    // being passed together with the anchor mode.
                    scaleBar.SetScale(Formatter.ToPrimaryUnit(currentValue), Formatter.ToPrimaryUnit(limitValue), this.layoutProfile.PrimaryAnchor);
                    break;
                case AnchorPosition.Dial:
                    var dial = ((DialGauge)(this.gaugeControl));
                    dial.SetAngleAndOffset(this.serviceClient.GetDouble(Module1.wp<string>(958000724u)), this.serviceClient.GetDouble(Module1.wr<string>(3406663997u)));
                    break;
                case AnchorPosition.DualScale:
                    var dualScale = ((DualScaleGauge)(this.gaugeControl));
                    dualScale.SetValues(Formatter.FromRatioBase(this.serviceClient.GetDouble(Module1.xf<string>(3069610309u))), Formatter.ToGradeUnit(this.serviceClient.GetDouble(Module1.xa<string>(1185081529u))));
                    break;
                case AnchorPosition.DialPanel:
                    var dialPanel = ((DialPanel)(this.gaugeControl));
                    dialPanel.SetOffset(this.serviceClient.GetDouble(Module1.wp<string>(148757504u)), this.serviceClient.GetInt(Module1.xf<string>(1877854238u)));
                    break;
                case AnchorPosition.TickScale:
                    var tickScale = ((TickScaleGauge)(this.gaugeControl));
                    tickScale.SetRotation(this.serviceClient.GetDouble(Module1.xf<string>(3993977688u)));
                    // These are the four inputs that pick the overlay icon; textValue is reused
                    // here as its variant string.
                    var iconName = this.serviceClient.GetString(Module1.xa<string>(2143205724u));
                    var iconFirstValue = this.serviceClient.GetInt(Module1.wp<string>(1164552654u));
                    var iconSecondValue = this.serviceClient.GetInt(Module1.xf<string>(1028021317u));
                    textValue = this.serviceClient.GetString(Module1.wr<string>(2827836555u));
                    // The icon is rebuilt only when one of the four inputs differs from the cached
                    // one. For example, two updates in a row with the same name, values and
                    // variant draw the icon once; a change in any one of them refreshes the cache
                    // and redraws it.
                    if (this.lastIconName != iconName || this.lastIconFirstValue != iconFirstValue || this.lastIconSecondValue != iconSecondValue || this.lastIconVariant != textValue)
                    {
                        this.lastIconName = iconName;
                        this.lastIconFirstValue = iconFirstValue;
                        this.lastIconSecondValue = iconSecondValue;
                        this.lastIconVariant = textValue;
                        System.Drawing.Bitmap iconBitmap = IconRenderer.SelectIcon(((IconRenderer.IconStyle)(Module1.wr<int>(4136959822u))), this.lastIconName, this.lastIconFirstValue, this.lastIconSecondValue, this.lastIconVariant);
                        tickScale.SetOverlayImage(iconBitmap, this.lastIconName);
                    }

                    break;
                case AnchorPosition.Label:
                    var labelPanel = ((LabelPanel)(this.gaugeControl));
                    labelPanel.SetLevel(Formatter.ToAlternateUnit(this.serviceClient.GetDouble(Module1.xa<string>(406647065u))));
                    break;
                case AnchorPosition.Gauge:
                    var gauge = ((GaugeControl)(this.gaugeControl));
                    // Passes eleven arguments: raw doubles, several values converted through
                    // Formatter, one int and the SecondaryAnchor mode. The order must match
                    // GaugeControl.Update's parameters, since most are doubles and a swap would
                    // still compile.
                    gauge.Update(this.serviceClient.GetDouble(Module1.ws<string>(3565861329u)), this.serviceClient.GetDouble(Module1.ws<string>(1606729365u)), Formatter.ToPrimaryUnit(this.serviceClient.GetDouble(Module1.wp<string>(2989036382u))), Formatter.ToPrimaryUnit(this.serviceClient.GetDouble(Module1.xf<string>(1504931020u))), Formatter.ToPrimaryUnit(this.serviceClient.GetDouble(Module1.xa<string>(3308853168u))), Formatter.FromRatioBase(this.serviceClient.GetDouble(Module1.wr<string>(1720061271u))), Formatter.ToAlternateUnit(this.serviceClient.GetDouble(Module1.wp<string>(2888072636u))), this.serviceClient.GetDouble(Module1.wr<string>(1580011716u)), this.serviceClient.GetInt(Module1.ws<string>(3974101274u)), Formatter.ToGradeUnit(this.serviceClient.GetDouble(Module1.xa<string>(1185081529u))), this.layoutProfile.SecondaryAnchor);
                    break;
                default:
                    break;
            }
        }
        catch (System.Exception ex)
        {
            this.logger.Error(ex, Module1.xf<string>(1114816320u));
        }
    }

    private void CloseButton_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// TopMost becomes the result of comparing its current value with a looked-up flag. The result
    /// is stored in layout.IsMaximized, so Load restores the same pin state the next time the
    /// widget opens.
    /// </summary>
    private void PinButton_Click(object sender, System.EventArgs e)
    {
        this.TopMost = ((this.TopMost == (Module1.wp<int>(3761960705u) != 0)));
        this.layout.IsMaximized = this.TopMost;
    }

    /// <summary>
    /// Removes all six Simulation subscriptions; a new delegate for the same method and instance
    /// equals the one added, so -= finds it. The layout leaves Storage.Markers only when
    /// CloseReason's numeric value matches a looked-up code; for any other close reason it stays
    /// listed with the saved layouts.
    /// </summary>
    private void WidgetForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        this.appContext.Simulation.DataUpdated -= new System.Action(UpdateGauge);
        this.appContext.Simulation.ClientChanged -= new System.Action(this.OnClientChanged);
        this.appContext.Simulation.ProfileChanged -= new System.Action(this.OnProfileChanged);
        this.appContext.Simulation.UnitsChanged -= new System.Action(this.OnUnitsChanged);
        this.appContext.Simulation.PositionReset -= new System.Action(this.OnPositionReset);
        this.appContext.Simulation.SizeReset -= new System.Action(this.OnSizeReset);
        if (((((int)(e.CloseReason)) == Module1.xa<int>(2194525241u))))
        {
            this.appContext.Storage.Markers.Remove(this.layout);
        }
    }

    /// <summary>
    /// Saves the position only after Load and only in Normal state, so minimized or maximized
    /// coordinates are never stored.
    /// </summary>
    private void WidgetForm_Move(object sender, System.EventArgs e)
    {
        if ((this.isLoaded && this.WindowState == System.Windows.Forms.FormWindowState.Normal))
        {
            this.layout.Position = this.Location;
        }
    }

    /// <summary>
    /// Uses the same guard as WidgetForm_Move for layout.Dimensions. The repaint happens on every
    /// size change, so the painted background and title bar are redrawn at the new size.
    /// </summary>
    private void WidgetForm_SizeChanged(object sender, System.EventArgs e)
    {
        if ((this.isLoaded && this.WindowState == System.Windows.Forms.FormWindowState.Normal))
        {
            this.layout.Dimensions = this.Size;
        }

        this.Invalidate();
    }

    /// <summary>
    /// Closes the widget when the key matches one looked-up key code and marks the key handled;
    /// other keys pass through untouched.
    /// </summary>
    private void WidgetForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if ((((int)(e.KeyCode)) != Module1.ws<int>(1048641521u)))
        {
            return;
        }

        this.Close();
        e.Handled = (Module1.ws<int>(3943356771u) != 0);
    }

    /// <summary>
    /// Any other mouse button closes an open menu and stops. The matching button builds seven
    /// entries, each carrying an AnchorPosition in Tag for SelectionList_Closed; an entry's
    /// IsSelectable is set only when its check against the current State passes.
    /// </summary>
    private void Gauge_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if ((((int)(e.Button)) != Module1.xa<int>(1175595456u)))
        {
            if (this.selectionList != null)
            {
                this.selectionList.Cancel();
            }

            return;
        }

        System.Collections.Generic.List<SelectionListControl.Entry> entries = new System.Collections.Generic.List<SelectionListControl.Entry>();
        SelectionListControl.Entry entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.wr<int>(3670847272u))),
            Text = Module1.ws<string>(3662816991u),
            Tag = ((AnchorPosition)(Module1.wr<int>(4136959822u)))
        }
;
        if ((this.layout.State == AnchorPosition.ScaleBar))
        {
            entry.IsSelectable = (Module1.xa<int>(3702629010u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.xf<int>(3309442108u))),
            Text = Module1.wr<string>(2255389386u),
            Tag = ((AnchorPosition)(Module1.wp<int>(2385525470u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.ws<int>(3943356771u)))
        {
            entry.IsSelectable = (Module1.wp<int>(3761960705u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.wp<int>(4030237627u))),
            Text = Module1.xf<string>(3207455053u),
            Tag = ((AnchorPosition)(Module1.xf<int>(3254970360u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.xf<int>(3254970360u)))
        {
            entry.IsSelectable = (Module1.ws<int>(458507554u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.xa<int>(1218588788u))),
            Text = Module1.wp<string>(1286987005u),
            Tag = ((AnchorPosition)(Module1.wp<int>(1931967580u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.xa<int>(2194525241u)))
        {
            entry.IsSelectable = (Module1.wp<int>(3761960705u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.wp<int>(4030237627u))),
            Text = Module1.xf<string>(2646057759u),
            Tag = ((AnchorPosition)(Module1.xf<int>(2534603165u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.xa<int>(288298111u)))
        {
            entry.IsSelectable = (Module1.ws<int>(458507554u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.xa<int>(1218588788u))),
            Text = Module1.wp<string>(62128063u),
            Tag = ((AnchorPosition)(Module1.ws<int>(2756535324u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.xa<int>(1313888844u)))
        {
            entry.IsSelectable = (Module1.xa<int>(3702629010u) != 0);
        }

        entries.Add(entry);
        entry = new SelectionListControl.Entry()
        {
            Category = ((SelectionListControl.EntryKind)(Module1.xa<int>(1218588788u))),
            Text = Module1.wp<string>(2502846078u),
            Tag = ((AnchorPosition)(Module1.wr<int>(3065252520u)))
        }
;
        if ((((int)(this.layout.State)) == Module1.wr<int>(3065252520u)))
        {
            entry.IsSelectable = (Module1.wr<int>(4136959822u) != 0);
        }

        entries.Add(entry);
        // Any earlier menu is cancelled before a new one replaces it, so only one is open at a
        // time.
        if (this.selectionList != null)
        {
            this.selectionList.Cancel();
        }

        this.selectionList = new SelectionListControl()
        {
            Entries = entries
        }
;
        this.selectionList.Closed += new DialogBase.ClosedHandler(this.SelectionList_Closed);
        // e.Location is relative to the gauge. Converting through screen coordinates gives the
        // same point in form client coordinates, so the menu opens at the pointer.
        this.selectionList.ShowIn(this, this.PointToClient(this.gaugeControl.PointToScreen(e.Location)));
    }

    private void SelectionList_Closed(DialogBase sender)
    {
        var list = ((SelectionListControl)(sender));
        // No selected entry means the menu closed without a pick; State and the current gauge stay
        // as they are.
        if (((list.SelectedEntry == null)))
        {
            return;
        }

        var newState = ((AnchorPosition)(list.SelectedEntry.Tag));
        this.layout.State = newState;
        // Clear removes the old gauge before CreateGauge adds and sizes the new one. The icon
        // cache is reset to its starting values, so the next TickScale update redraws the overlay
        // when its inputs differ from them.
        this.Controls.Clear();
        this.CreateGauge();
        this.lastIconName = null;
        this.lastIconVariant = null;
        this.lastIconFirstValue = Module1.xa<int>(2449472508u);
        this.lastIconSecondValue = Module1.wr<int>(82619536u);
    }

    protected override void Dispose(bool disposing)
    {
        if (((disposing && this.components != null)))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the form's fixed look and wires Load, FormClosed, SizeChanged, KeyDown and Move. Paint
    /// and MouseDown are wired in the layout constructor instead, once the painter exists.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();

        // WidgetForm
        this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(Module1.wr<int>(4136959822u)));
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(Module1.wr<int>(1632176740u), Module1.wr<int>(3924374218u));
        this.DoubleBuffered = (Module1.xf<int>(2291145673u) != 0);
        this.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wp<float>(105501950u), ((System.Drawing.FontStyle)(Module1.wr<int>(4136959822u))), ((System.Drawing.GraphicsUnit)(Module1.xa<int>(2194525241u))), ((byte)(Module1.wp<int>(3761960705u))));
        this.ForeColor = System.Drawing.Color.White;
        this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(Module1.wr<int>(4136959822u)));
        this.KeyPreview = (Module1.xa<int>(2025745891u) != 0);
        this.ThemeName = Module1.wr<string>(2887956387u);
        this.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(2534603165u));
        this.MinimumSize = new System.Drawing.Size(Module1.ws<int>(2136095768u), Module1.wr<int>(3924374218u));
        this.Name = Module1.xa<string>(2907896110u);
        this.StartPosition = ((System.Windows.Forms.FormStartPosition)(Module1.ws<int>(1607521439u)));
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WidgetForm_FormClosed);
        this.Load += new System.EventHandler(this.WidgetForm_Load);
        this.SizeChanged += new System.EventHandler(this.WidgetForm_SizeChanged);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WidgetForm_KeyDown);
        this.Move += new System.EventHandler(this.WidgetForm_Move);
        this.ResumeLayout((Module1.ws<int>(458507554u) != 0));
    }

    /// <summary>
    /// Draws the title bar with the form's Text, which the constructor set from the gauge kind.
    /// </summary>
    private void WidgetForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        this.chromeRenderer.PaintTitleBar(sender, e, this.Text, (Module1.xa<int>(2025745891u) != 0));
    }

    /// <summary>
    /// Hands mouse presses to the painter with CloseButton_Click and PinButton_Click as its
    /// callbacks, so its buttons can close or pin the widget.
    /// </summary>
    private void WidgetForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        this.chromeRenderer.HandleButtonClick(sender, e, new System.EventHandler(this.CloseButton_Click), (Module1.ws<int>(3943356771u) != 0), (Module1.xf<int>(2291145673u) != 0), new System.EventHandler(this.PinButton_Click));
    }

}
