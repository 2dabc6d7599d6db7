internal partial class PresetPanel : System.Windows.Forms.UserControl, IDisplayable {
    /// <summary>
    /// Replaced on every ConnectMonitor call with the host returned by ScriptHost.P6A.
    /// PollMonitorValues reads from it and OnMonitorUpdated checks its type and JQ version, so it
    /// has to be assigned before the monitor events first fire.
    /// </summary>
    private ScriptHost scriptHost;
    private ControlHelper controlHelper;
    /// <summary>
    /// Loaded from appContext.ekj.BsC.FS in ReloadFlightState. UpdateFlightLabels,
    /// UpdateFlightValues and the view-click handlers read it without a null check, so
    /// ReloadFlightState must run before any of them.
    /// </summary>
    private UserSettings userSettings;
    private FeatureFlags featureFlags;
    /// <summary>
    /// IconName, IconWidth, IconHeight and CurrentKey are overwritten by PollMonitorValues from
    /// scriptHost, and RenderSiteImage passes all four to ThumbnailRenderer.TBB.
    /// </summary>
    public string IconName;
    public string CurrentKey;
    private int pageOffset;
    private Preset selectedPreset;
    private System.Collections.Generic.List<PresetItem> matchingItems;
    private PresetPanel.ListEntry currentEntry;
    private System.ComponentModel.IContainer components;
    private InputBox headerLabel;
    private LabelControl nameLabel;
    private LabelControl detailLabelA;
    private LabelControl detailValueA;
    private LabelControl energyValue;
    private LabelControl typeValue;
    private LabelControl distanceLabel;
    private LabelControl kindLabel;
    private LabelControl sizeValue;
    private LabelControl subtitleLabel;
    private InputBox resultsHeader;
    private ImageTarget headerButton;
    private ImageTarget rateButton;
    private ImageTarget primaryButton;
    private ImageTarget rangeButton;
    private ImageTarget thirdButton;
    private ImageTarget fourthButton;
    private ImageTarget fifthButton;
    private ImageTarget titleButton;
    private ImageTarget detailsButton;
    private ImageTarget nameBox;
    private ImageTarget pathBox;
    private InputBox sitePanel;
    private System.Windows.Forms.TableLayoutPanel tableLayout;
    private InputBox valueInput;
    private InputBox maxInput;
    private LabelControl auxLabel;
    private TextField endValueInput;
    private LabelControl unitLabelC;
    private TextField startValueInput;
    private ChoiceBox startUnitCombo;
    private TextField endLengthInput;
    private LabelControl labelD;
    private TextField endRadiusInput;
    private LabelControl labelE;
    private TextField startRadiusInput;
    private ChoiceBox endUnitCombo;
    private LabelControl labelF;
    private TextField startLengthInput;
    private LabelControl labelG;
    private InputBox fixedInput;
    private TextField angleInput;
    private LabelControl labelH;
    private TextField angleBox;
    private LabelControl labelI;
    private ImageTarget buttonA;
    private TextField durationInput;
    private LabelControl labelJ;
    private ControlHandle topHandle;
    private ControlHandle bottomHandle;
    private TextField widthInput;
    private LabelControl labelK;
    private InputBox searchInput;
    private ImageTarget footerButton;
    private ImageTarget footerAltButton;
    private ImageTarget actionButton;
    private ImageTarget cancelButton;
    private System.Windows.Forms.TableLayoutPanel layoutA;
    private System.Windows.Forms.TableLayoutPanel layoutB;
    private System.Windows.Forms.Panel panelA;
    private InputBox sectionPanelB;
    private System.Windows.Forms.TableLayoutPanel layoutC;
    private ImageTarget bulkButton;
    private System.Windows.Forms.TableLayoutPanel layoutD;
    private System.Windows.Forms.Panel panelB;
    private System.Windows.Forms.TableLayoutPanel layoutE;
    private System.Windows.Forms.FlowLayoutPanel flowPanel;
    private LabelControl labelL;
    private LabelControl labelM;
    private RadioOption autoCheck;
    private LabelControl labelN;
    private RadioOption logCheck;
    private TextField toleranceInput;
    private RadioOption barCheck;
    private LabelControl labelO;
    private LabelControl labelP;
    private LabelControl labelQ;
    private TextField precisionInput;
    private RadioOption enabledCheck;
    private ChoiceBox precisionCombo;
    private InputBox detailsPanel;
    private System.Windows.Forms.TableLayoutPanel toolPanel;
    private LabelControl labelR;
    private LabelControl timeValue;
    private System.Windows.Forms.TableLayoutPanel layoutF;
    private InputBox resizePanel;
    private ImageTarget presetLabel;
    private LabelControl presetCaption;
    private LabelControl labelU;
    private LabelControl presetNameLabel;
    private LabelControl presetNameBox;
    private ItemList presetList;
    private PanelOverlay overlay;
    private LabelControl labelX;
    private LabelControl labelY;
    private LabelControl labelZ;
    private LabelControl labelAa;
    private ImageTarget addRecordButton;
    private InputBox selectionPanel;
    private System.Windows.Forms.TableLayoutPanel gridPanel;
    private ImageTarget prevButton;
    private ImageTarget buttonI;
    private ImageTarget nextButton;
    private InputBox submitBox;
    private LabelControl labelAb;
    private ControlHandle pairCheck;
    private ControlHandle modeCheckA;
    private ImageTarget resultLabel;
    private ItemList resultList;
    private LabelControl searchKeyBox;
    private LabelControl searchNameBox;
    private LabelControl searchHint;
    private LabelControl filterBox;
    private System.Windows.Forms.Panel resultPanel;
    private LabelControl messageLabel;
    private LabelControl countLabel;
    private ImageTarget buttonL;
    private ControlHandle checkBoxI;
    private ControlHandle modeCheckB;
    private ImageTarget buttonM;
    private ImageTarget buttonN;
    private LabelControl labelBox;
    private TextField formatBox;
    private LabelControl labelAj;
    /// <summary>
    /// Both services come from static members when the panel is built. The site and helipad
    /// handlers read and write appContext.ekj.QGB, WE and X0 through this field, so every method
    /// here shares that state.
    /// </summary>
    private AppContext appContext = AppContext.se;
    private DialogService dialogService = DialogService.se;
    /// <summary>
    /// One NLog logger for the class, named by a string from the Module table. The catch blocks
    /// below log to it and carry on.
    /// </summary>
    private NLog.Logger logger = NLog.LogManager.GetLogger(Module.vr<string>(3206245440u));
    private int currentCount = Module.vr<int>(2776546078u);
    public int IconWidth = Module.vs<int>(3422220480u);
    public int IconHeight = Module.vc<int>(837777640u);
    private readonly int pageSize = Module.vm<int>(3028964223u);
    /// <summary>
    /// Event wiring is not done here. It is deferred to BindAndRefresh, which also skips the
    /// designer, so the constructor only prepares the bootstrap, the controls and the helper.
    /// </summary>
    public PresetPanel() {
        // AppBootstrap.afw runs before InitializeLayout, and only outside the designer.
        if (!this.DesignMode) {
            AppBootstrap.afw(Module.vc<string>(3224813630u));
        }
        InitializeLayout();
        controlHelper = new ControlHelper();
    }
    /// <summary>
    /// A standard (object, EventArgs) handler. It attaches validators, subscribes to the shared
    /// monitor events and fills the panel. Each call adds another full set of handlers, so it must
    /// run once per panel. If anything throws, the error is logged and later steps in the try block
    /// are skipped.
    /// </summary>
    private void BindAndRefresh(object b, System.EventArgs c) {
        if (this.DesignMode) {
            return;
        }
        try {
            // Validating is raised when focus leaves the field, and a CancelEventHandler can set
            // Cancel to keep focus there. Some handlers are shared: EOb for durationInput and
            // angleBox, h2A for startRadiusInput and startValueInput, cax for endRadiusInput and
            // endValueInput.
            durationInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.EOb);
            angleBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.EOb);
            angleInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.PWb);
            startLengthInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.mF);
            startRadiusInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.h2A);
            endRadiusInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.cax);
            endLengthInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.dxC);
            startValueInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.h2A);
            endValueInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.cax);
            precisionInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.zbA);
            toleranceInput.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.gCB);
            formatBox.Validating += new System.ComponentModel.CancelEventHandler(ValidationHandlers.cYC);
            // Every monitor event forwards to a small method below that refreshes part of the
            // panel. OnSiteSelected and ShowDefaultSite also change the selected entry.
            appContext.ekj.Zib += new MonitorEvents.gyb(PollMonitorValues);
            appContext.ekj.g2B += new MonitorEvents.h2B(ReconnectMonitor);
            appContext.ekj.LnA += new MonitorEvents.bg(OnSiteSelected);
            appContext.ekj.gcA += new MonitorEvents.bl(RefreshSiteLabels);
            appContext.ekj.XZb += new MonitorEvents.bp(ResetPollCounter);
            appContext.ekj.zj += new MonitorEvents.fXb(OnFlightStateChanged);
            appContext.ekj.ZLA += new MonitorEvents.Rw(OnSiteChanged);
            appContext.ekj.eki += new MonitorEvents.ca(ShowDefaultSite);
            // The overlay raises cs when a site is picked and g2 when it is cleared. These map to
            // ShowSiteLayout and OnSiteCleared, so the overlay and this panel keep the same QGB.
            overlay.cs += new PanelOverlay.u2B(ShowSiteLayout);
            overlay.g2 += new PanelOverlay.gRB(OnSiteCleared);
            // The order matters. ConnectMonitor assigns scriptHost, and ReloadFlightState assigns
            // userSettings. UpdateSiteTexts (through UpdateFlightLabels) and UpdateFlightLabels
            // both dereference userSettings, so these first two calls must stay ahead of the rest.
            ConnectMonitor();
            ReloadFlightState();
            UpdateSiteTexts();
            LayoutControls();
            // The unit combos get their starting index here. ShowSiteLayout later replaces the
            // selection through SelectedItem when a site is shown.
            endUnitCombo.SelectedIndex = Module.vm<int>(3632070749u);
            startUnitCombo.SelectedIndex = Module.vs<int>(46860178u);
            UpdateFlightLabels();
            // Restores the site whose key was saved in appContext.Mk.FS.UK by ShowSiteLayout. The
            // null test comes before the n4A lookup, and nothing is restored when the key is
            // absent or no longer in n4A.
            if (appContext.Mk.FS.UK != null && appContext.Ugb.VMA.n4A.ContainsKey(appContext.Mk.FS.UK)) {
                SiteRecord d = appContext.Ugb.VMA.n4A[appContext.Mk.FS.UK];
                overlay.WNA(d);
                ShowSiteLayout(d);
            }
        } catch (System.Exception e) {
            // The exception is logged as an error and not rethrown, so a failed setup leaves the
            // panel partly bound.
            logger.Error(e, Module.vr<string>(3552411109u));
        }
    }
    private void ReconnectMonitor() {
        ConnectMonitor();
    }
    private void RefreshSiteLabels() {
        UpdateFlightLabels();
        UpdateFlightValues();
    }
    private void ResetPollCounter() {
        currentCount = Module.vp<int>(3450669419u);
    }
    private void OnFlightStateChanged() {
        ReloadFlightState();
    }
    private void OnSiteChanged() {
        UpdateSiteTexts();
        UpdateFlightValues();
    }
    /// <summary>
    /// Acts only when both a site (QGB) and WE are set. It then selects the entry whose name
    /// MathHelper.bwa returns.
    /// </summary>
    private void ShowDefaultSite() {
        if (appContext.ekj.QGB != null && appContext.ekj.WE != null) {
            SelectSiteByName(MathHelper.bwa());
        }
    }
    /// <summary>
    /// ShowSiteLayout clears WE.eoh and X0. So the entry from c has to be selected after it,
    /// through SelectSiteByName, or the selection would be lost.
    /// </summary>
    private void OnSiteSelected(SiteRecord b, MathHelper.k6A c) {
        overlay.WNA(b);
        ShowSiteLayout(b);
        // With no c, or no eoh in it, the site stays shown with no entry selected.
        if (c == null || c.eoh == null) {
            return;
        }
        SelectSiteByName(MathHelper.bwa(c));
    }
    /// <summary>
    /// Each call subscribes OnMonitorUpdated on whatever host P6A returns, then calls overlay.efn.
    /// ReconnectMonitor repeats this whenever the monitor raises g2B.
    /// </summary>
    private void ConnectMonitor() {
        scriptHost = ScriptHost.P6A();
        scriptHost.fD += new ScriptHost.akd(OnMonitorUpdated);
        overlay.efn();
    }
    /// <summary>
    /// Runs on whichever thread raised fD. Its result decides whether selectionPanel is enabled and
    /// how labelAj is treated.
    /// </summary>
    private void OnMonitorUpdated() {
        // BeginInvoke queues the same method on the UI thread. The return keeps the body from also
        // running on the calling thread.
        if (this.InvokeRequired) {
            this.BeginInvoke((System.Delegate)new ScriptHost.akd(OnMonitorUpdated));
            return;
        }
        // Only a PresentationHost whose JQ version is below the threshold takes this branch. Any
        // other host type takes the second branch whatever its version.
        if ((object)scriptHost is PresentationHost && scriptHost.JQ < new System.Version(Module.vm<int>(2591462817u), Module.vm<int>(1935210708u))) {
            selectionPanel.Enabled = Module.vp<int>(857097035u) != 0;
            ControlHelper.v1b(labelAj);
            return;
        }
        selectionPanel.Enabled = Module.vp<int>(1421228185u) != 0;
        ControlHelper.ZMB(labelAj);
    }
    /// <summary>
    /// Refreshes the cached userSettings and featureFlags from BsC first, because the three calls
    /// that follow read them.
    /// </summary>
    private void ReloadFlightState() {
        userSettings = appContext.ekj.BsC.FS;
        featureFlags = appContext.ekj.BsC.ewn;
        UpdateFlightLabels();
        UpdateFlightValues();
        RebuildGrid();
    }
    /// <summary>
    /// Resets the static captions, then fills the detail labels. A selected entry (WE.eoh) takes
    /// precedence over a selected helipad (X0). With neither set, the detail labels keep their
    /// previous text.
    /// </summary>
    private void UpdateSiteTexts() {
        labelAa.Text = TextParser.GFA();
        labelZ.Text = TextParser.arD();
        labelY.Text = TextParser.arD();
        labelX.Text = TextParser.zLb();
        labelO.Text = TextParser.sPB();
        labelP.Text = TextParser.arD();
        labelBox.Text = TextParser.t6B();
        // appContext.ekj.WE is read without a null check, so it must already be set before this
        // method is called.
        if (appContext.ekj.WE.eoh != null) {
            ShowSiteDetails();
        } else if (appContext.ekj.X0 != null) {
            ShowHelipadDetails();
        }
        UpdateFlightLabels();
    }
    /// <summary>
    /// Copies the stored userSettings values into the inputs and check boxes. This has to be called
    /// again after ReloadFlightState replaces userSettings.
    /// </summary>
    private void UpdateFlightValues() {
        precisionInput.Text = TextParser.Iy(userSettings.ewu, Module.vr<int>(1868016766u), Module.vp<int>(857097035u) != 0);
        toleranceInput.Text = userSettings.ewv.ToString();
        enabledCheck.Checked = userSettings.eww;
        autoCheck.Checked = userSettings.ewx;
        logCheck.Checked = userSettings.lhA;
        barCheck.Checked = userSettings.BYd;
    }
    /// <summary>
    /// Triggered by the Zib monitor event. It mirrors four host values into the public fields and
    /// re-lays out only when one of them differs.
    /// </summary>
    private void PollMonitorValues() {
        // Returns while the panel is hidden, so the fields can be stale until the next poll after
        // it becomes visible again.
        if (!this.Visible) {
            return;
        }
        if (this.InvokeRequired) {
            this.BeginInvoke((System.Delegate)new MonitorEvents.gyb(PollMonitorValues));
            return;
        }
        // Two strings and two ints are read from scriptHost by fixed keys. The order of the four
        // reads does not affect the comparison below.
        string b = scriptHost.RkB(Module.vm<string>(346006352u));
        int c = scriptHost.Hjb(Module.vs<string>(3803994187u));
        int d = scriptHost.Hjb(Module.vm<string>(2844789650u));
        string e = scriptHost.RkB(Module.vc<string>(2159378726u));
        // If, say, only IconWidth differs, all four fields are still overwritten together and
        // LayoutControls runs once. Identical polls cause no layout.
        if (IconName != b || IconWidth != c || IconHeight != d || CurrentKey != e) {
            IconName = b;
            IconWidth = c;
            IconHeight = d;
            CurrentKey = e;
            LayoutControls();
        }
        // Runs on every visible poll, whether or not the icon values changed.
        RefreshPrecision();
    }
    /// <summary>
    /// Builds six button captions from userSettings.rTA entries. The first two are formatted with
    /// TextParser.vw and get a suffix appended; the other four use TextParser.ot directly.
    /// </summary>
    private void UpdateFlightLabels() {
        headerButton.Text = string.Concat(TextParser.vw(userSettings.rTA[Module.vp<string>(542357685u)], Module.vp<int>(857097035u), Module.vm<int>(3989525391u) != 0), Module.vs<string>(3877619585u));
        titleButton.Text = string.Concat(TextParser.vw(userSettings.rTA[Module.vs<string>(2599231652u)], Module.vr<int>(1868016766u), Module.vp<int>(1421228185u) != 0), Module.vc<string>(1603141986u));
        footerButton.Text = TextParser.ot(userSettings.rTA[Module.vc<string>(2457761146u)], Module.vc<int>(454477545u), Module.vm<int>(3989525391u) != 0);
        footerAltButton.Text = TextParser.ot(userSettings.rTA[Module.vr<string>(723530477u)], Module.vc<int>(454477545u), Module.vp<int>(1421228185u) != 0);
        actionButton.Text = TextParser.ot(userSettings.rTA[Module.vp<string>(3196286504u)], Module.vm<int>(3632070749u), Module.vm<int>(3989525391u) != 0);
        cancelButton.Text = TextParser.ot(userSettings.rTA[Module.vm<string>(4080388940u)], Module.vs<int>(46860178u), Module.vm<int>(3989525391u) != 0);
    }
    /// <summary>
    /// Makes b the current site. It stores its key for restore, fills the button strip and the
    /// inputs from b, puts tableLayout inside sitePanel and auto-selects the first button. Any
    /// failure is logged and handed to ControlHelper.byh.
    /// </summary>
    private void ShowSiteLayout(SiteRecord b) {
        try {
            ControlHelper.ZMB(sitePanel);
            ControlHelper.ZMB(sectionPanelB);
            ControlHelper.ZMB(resizePanel);
            // BindAndRefresh reads UK on the next bind. This line is what lets the panel reopen on
            // the same site.
            appContext.Mk.FS.UK = b.SE;
            appContext.ekj.QGB = b;
            appContext.ekj.WE.eoh = null;
            appContext.ekj.X0 = null;
            // c is the total column count, grown by one per YS entry and once more when sj passes
            // its count test. It is computed before any button is added, because AddSiteButton
            // uses it for both margins and column widths.
            int c = Module.vr<int>(1868016766u);
            if (appContext.ekj.QGB.YS != null) {
                c += appContext.ekj.QGB.YS.Count;
            }
            if (appContext.ekj.QGB.sj != null && appContext.ekj.QGB.sj.Count > Module.vc<int>(454477545u)) {
                c += Module.vm<int>(3989525391u);
            }
            // Old styles and buttons from the previous site are removed first. Otherwise the
            // ColumnStyles added below would pile up across calls.
            tableLayout.ColumnStyles.Clear();
            tableLayout.ColumnCount = c;
            tableLayout.Controls.Clear();
            int d = Module.vm<int>(3632070749u);
            if (appContext.ekj.QGB.YS != null) {
                // Each SiteEntry adds two buttons, labelled mwB and G8B, with RlB and MvB as the
                // optional second argument. d advances after each one, so the buttons take
                // consecutive columns.
                foreach (SiteEntry f in appContext.ekj.QGB.YS) {
                    AddSiteButton(d, c, f.mwB, f.RlB);
                    d += Module.vs<int>(3422220480u);
                    AddSiteButton(d, c, f.G8B, f.MvB);
                    d += Module.vs<int>(3422220480u);
                }
            }
            if (appContext.ekj.QGB.sj != null && appContext.ekj.QGB.sj.Count > Module.vr<int>(1868016766u)) {
                AddSiteButton(d, c, Module.vs<string>(3587418153u), null);
                d += Module.vm<int>(3989525391u);
            }
            // One extra trailing ColumnStyle is added on top of those AddSiteButton added, one per
            // button.
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.vr<int>(1277245609u), Module.vs<float>(3178125935u)));
            widthInput.Text = Module.vm<string>(3395407372u);
            durationInput.Text = Module.vs<string>(2008858357u);
            angleBox.Text = Module.vs<string>(2008858357u);
            angleInput.Text = Module.vr<string>(3877246597u);
            // Each start/end pair is derived from b.xA and b.kd through Geometry conversions and
            // TextParser formatters. The combo items are chosen by Geometry.T0A for the same xA
            // value.
            startLengthInput.Text = TextParser.BfC(Geometry.wqB(b.xA), Module.vp<int>(857097035u), Module.vs<int>(46860178u) != 0);
            endUnitCombo.SelectedItem = (object)Geometry.T0A((Geometry.aa)Module.vm<int>(3632070749u), b.xA);
            startRadiusInput.Text = TextParser.FfA(Geometry.lTB(b.xA), Module.vm<int>(3632070749u), Module.vp<int>(857097035u) != 0);
            endRadiusInput.Text = TextParser.qYB(Geometry.dvB(b.xA), Module.vc<int>(3226049474u), Module.vc<int>(454477545u) != 0);
            endLengthInput.Text = TextParser.BfC(Geometry.wqB(b.kd), Module.vp<int>(857097035u), Module.vp<int>(857097035u) != 0);
            startUnitCombo.SelectedItem = (object)Geometry.T0A((Geometry.aa)Module.vs<int>(3422220480u), b.xA);
            startValueInput.Text = TextParser.FfA(Geometry.lTB(b.kd), Module.vr<int>(1868016766u), Module.vc<int>(454477545u) != 0);
            endValueInput.Text = TextParser.qYB(Geometry.dvB(b.kd), Module.vr<int>(1277245609u), Module.vm<int>(3632070749u) != 0);
            presetNameBox.Text = string.Empty;
            presetNameLabel.Text = string.Empty;
            RefreshStationList();
            // While no entry is picked, tableLayout sits inside sitePanel. SelectSiteByName and
            // ShowHelipadGrid move it back into layoutB.
            layoutB.Controls.Remove((System.Windows.Forms.Control)tableLayout);
            sitePanel.Controls.Add((System.Windows.Forms.Control)tableLayout);
            ControlHelper.ZMB(layoutB);
            sitePanel.Dock = (System.Windows.Forms.DockStyle)Module.vc<int>(454477545u);
            // Without a parent, the width is left unchanged and only an error is logged. The fixed
            // height is still applied.
            if (sitePanel.Parent != null) {
                sitePanel.Width = sitePanel.Parent.Width;
            } else {
                logger.Error(Module.vp<string>(652288789u));
            }
            sitePanel.Height = Module.vc<int>(2626586799u);
            ControlHelper.v1b(sitePanel);
            ControlHelper.ZMB(headerLabel);
            ControlHelper.ZMB(sectionPanelB);
            ControlHelper.ZMB(resultsHeader);
            ControlHelper.ZMB(searchInput);
            ControlHelper.ZMB(valueInput);
            // Clicking the first button runs its Click handler, either OnSiteButtonClick or
            // ShowHelipadGrid, so a site always opens with an item selected. A failure there is
            // logged only at debug level.
            if (tableLayout.Controls.Count > Module.vp<int>(857097035u)) {
                try {
                    ImageTarget h = (ImageTarget)(object)tableLayout.Controls[Module.vp<int>(857097035u)];
                    h.PerformClick();
                    h.Focus();
                } catch (System.Exception i) {
                    logger.Debug(i, Module.vc<string>(157960576u));
                }
            }
        } catch (System.Exception j) {
            // Reached when anything above throws, including a missing YS or sj item member. The
            // panel may then be half switched to b.
            logger.Error(j, Module.vr<string>(1203618307u));
            ControlHelper.byh();
        }
    }
    /// <summary>
    /// QGB is cleared, together with WE.eoh and X0.
    /// </summary>
    private void OnSiteCleared() {
        // The panels are reset before the shared state is cleared. Unlike ShowSiteLayout, the
        // saved key UK is not touched, so BindAndRefresh still restores the last site. WE itself
        // must be non-null here.
        ControlHelper.ZMB(sitePanel);
        ControlHelper.ZMB(sectionPanelB);
        ControlHelper.ZMB(resizePanel);
        appContext.ekj.QGB = null;
        appContext.ekj.WE.eoh = null;
        appContext.ekj.X0 = null;
    }
    /// <summary>
    /// b is the target column and c the total column count from ShowSiteLayout. d is the caption
    /// and the Tag used for matching later, and e only decides whether a suffix is added.
    /// </summary>
    private void AddSiteButton(int b, int c, string d, string e = null) {
        ImageTarget f = new ImageTarget();
        f.Text = d;
        // Only the presence of e matters; its text is never shown.
        if (!string.IsNullOrEmpty(e)) {
            f.Text += Module.vm<string>(62829522u);
        }
        // SelectSiteByName highlights buttons by comparing this Tag with the selected name. Two
        // buttons with the same caption would therefore both light up.
        f.Tag = (object)d;
        f.Dock = (System.Windows.Forms.DockStyle)Module.vs<int>(3523243038u);
        f.BNA = Module.vp<float>(2435058650u);
        f.ezn = Module.vr<int>(1412371871u);
        // One fixed caption marks the helipad button, which opens the grid instead of selecting an
        // entry.
        if (d == Module.vc<string>(266041866u)) {
            f.Click += new System.EventHandler(ShowHelipadGrid);
        } else {
            f.Click += new System.EventHandler(OnSiteButtonClick);
        }
        // Three margin cases: the first column, then the last computed position or the helipad
        // button, then everything else. The helipad test lets that button use the end margin
        // whatever its column.
        if (b == 0) {
            f.Margin = new System.Windows.Forms.Padding(Module.vm<int>(3632070749u), Module.vm<int>(3632070749u), Module.vp<int>(2948708322u), Module.vs<int>(46860178u));
        } else if (b == c * Module.vp<int>(2608066616u) - Module.vm<int>(3989525391u) || d == Module.vc<string>(266041866u)) {
            f.Margin = new System.Windows.Forms.Padding(Module.vp<int>(2948708322u), Module.vm<int>(3632070749u), Module.vc<int>(454477545u), Module.vs<int>(46860178u));
        } else {
            f.Margin = new System.Windows.Forms.Padding(Module.vc<int>(837777640u), Module.vm<int>(3632070749u), Module.vc<int>(837777640u), Module.vr<int>(1868016766u));
        }
        // The percentage is computed in int arithmetic before the float cast. A quotient such as
        // 100 / 3 becomes 33, not 33.33.
        tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.vc<int>(3226049474u), (float)(Module.vm<int>(2799847115u) / (c * Module.vr<int>(1277245609u)))));
        tableLayout.Controls.Add((System.Windows.Forms.Control)f, b, Module.vc<int>(454477545u));
    }
    /// <summary>
    /// The Tag holds the caption string set in AddSiteButton. That string is passed on as the name
    /// to select.
    /// </summary>
    private void OnSiteButtonClick(object b, System.EventArgs c) {
        ImageTarget d = (ImageTarget)b;
        string e = (string)d.Tag;
        SelectSiteByName(e);
    }
    /// <summary>
    /// Selects the named entry of the current site, highlights its button, shows its details and
    /// moves tableLayout back into layoutB. It ends by opening the action panel.
    /// </summary>
    private void SelectSiteByName(string b) {
        headerLabel.Text = Module.vc<string>(2929532505u);
        nameLabel.Location = new System.Drawing.Point(Module.vr<int>(4034579042u), Module.vr<int>(1868016766u));
        // ShowSiteDetails below reads WE.eoh without a check. So ALB must return an entry whose
        // eoh is set for this name.
        appContext.ekj.WE = MathHelper.ALB(appContext.ekj.QGB, b);
        appContext.ekj.X0 = null;
        // Every control in tableLayout is cast to ImageTarget, which holds as long as
        // AddSiteButton is the only way buttons are added.
        foreach (ImageTarget d in tableLayout.Controls) {
            string e = (string)d.Tag;
            if (e == b) {
                d.BackColor = appContext.Mk.ewt.oA[Module.vm<string>(3155267080u)];
            } else {
                d.BackColor = System.Drawing.Color.Black;
            }
        }
        // The details are shown before the layout move, so RenderSiteImage sizes its picture from
        // bulkButton's current height.
        ShowSiteDetails();
        // Reverses the move done in ShowSiteLayout, putting the strip into a fixed cell of
        // layoutB.
        sitePanel.Controls.Remove((System.Windows.Forms.Control)tableLayout);
        sitePanel.Dock = (System.Windows.Forms.DockStyle)Module.vc<int>(4179397205u);
        layoutB.Controls.Add((System.Windows.Forms.Control)tableLayout, Module.vs<int>(46860178u), Module.vp<int>(857097035u));
        ControlHelper.v1b(layoutB);
        ControlHelper.v1b(headerLabel);
        ControlHelper.v1b(sectionPanelB);
        fixedInput.Text = Module.vr<string>(4058322113u);
        ResetInputs();
        detailsButton.Text = Module.vs<string>(1680855793u);
        RefreshActionPanel();
    }
    /// <summary>
    /// Builds a near-square grid of helipad buttons in toolPanel, one per QGB.sj item. It marks the
    /// clicked strip button, clears the entry selection and shows placeholder details until a
    /// helipad is clicked.
    /// </summary>
    private void ShowHelipadGrid(object b, System.EventArgs c) {
        toolPanel.Controls.Clear();
        toolPanel.ColumnStyles.Clear();
        toolPanel.RowStyles.Clear();
        headerLabel.Text = Module.vr<string>(772416347u);
        nameLabel.Location = new System.Drawing.Point(Module.vm<int>(1201938370u), Module.vs<int>(46860178u));
        int d, e, f, h;
        // The sender is matched by reference rather than by Tag, since the helipad caption is not
        // an entry name.
        foreach (object j in tableLayout.Controls) {
            ImageTarget k = (ImageTarget)j;
            if (j == b) {
                k.BackColor = appContext.Mk.ewt.oA[Module.vs<string>(91892025u)];
            } else {
                k.BackColor = System.Drawing.Color.Black;
            }
        }
        // X0 is not cleared here, so a helipad picked earlier stays in X0 until another is
        // clicked.
        appContext.ekj.WE.eoh = null;
        // sj is used without a null check. The helipad button is only added when sj passed its
        // count test in ShowSiteLayout.
        d = appContext.ekj.QGB.sj.Count;
        if (d == Module.vp<int>(1421228185u)) {
            detailsPanel.Dock = (System.Windows.Forms.DockStyle)Module.vm<int>(3632070749u);
            detailsPanel.Size = new System.Drawing.Size(Module.vr<int>(3555959520u), Module.vp<int>(1446485581u));
        } else if (d <= Module.vc<int>(837777640u)) {
            detailsPanel.Dock = (System.Windows.Forms.DockStyle)Module.vm<int>(3632070749u);
            detailsPanel.Size = new System.Drawing.Size(Module.vp<int>(1204959899u), Module.vr<int>(660651278u));
        } else {
            detailsPanel.Dock = (System.Windows.Forms.DockStyle)Module.vm<int>(1962111889u);
        }
        // Columns are the ceiling of the square root of the count over a constant, and rows are
        // that column count times a ratio, rounded up. Larger sites get a wider grid rather than
        // one long row.
        e = (int)System.Math.Ceiling(System.Math.Sqrt(d / Module.vc<double>(2420229232u)));
        toolPanel.ColumnCount = e;
        f = (int)System.Math.Ceiling(Module.vm<double>(2927527870u) * e);
        toolPanel.RowCount = f;
        h = Module.vc<int>(454477545u);
        // h indexes sj and ends up in each button's Tag. Both loops break when h reaches d, so
        // trailing cells stay empty, and row styles are added only for rows that are reached.
        for (int p = Module.vr<int>(1868016766u); p < f; p += Module.vs<int>(3422220480u)) {
            if (h == d) {
                break;
            }
            toolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.vm<int>(3770774688u), Module.vs<float>(937041283u) / f));
            for (int t = Module.vp<int>(857097035u); t < e; t += Module.vm<int>(3989525391u)) {
                if (h == d) {
                    break;
                }
                ImageTarget x = new ImageTarget();
                x.Name = string.Concat((object)Module.vm<string>(121486697u), (object)h);
                g.HelipadType y = appContext.ekj.QGB.sj[h].NB;
                if ((int)y == Module.vm<int>(489514143u)) {
                    x.Text = Module.vr<string>(1843275334u);
                } else {
                    x.Text = Module.vc<string>(2369289882u);
                }
                x.TextAlign = (System.Drawing.ContentAlignment)Module.vs<int>(607686233u);
                x.ImageAlign = (System.Drawing.ContentAlignment)Module.vr<int>(1277245609u);
                // OnHelipadClick reads this index back as an int to pick the same sj item.
                x.Tag = (object)h;
                x.Dock = (System.Windows.Forms.DockStyle)Module.vc<int>(4179397205u);
                x.BNA = Module.vs<float>(2590769802u);
                x.Margin = new System.Windows.Forms.Padding(Module.vc<int>(837777640u));
                x.ezn = Module.vr<int>(1412371871u);
                x.Click += new System.EventHandler(OnHelipadClick);
                // Column styles are added only during the first row's pass. Adding them for every
                // row would duplicate them.
                if (p == 0) {
                    toolPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.vc<int>(3226049474u), Module.vc<float>(964564368u) / e));
                }
                toolPanel.Controls.Add((System.Windows.Forms.Control)x, t, p);
                h += Module.vs<int>(3422220480u);
            }
        }
        // Placeholders replace the entry details, because no helipad is selected yet.
        ClearSiteDetails();
        LayoutControls();
        // The same move as in SelectSiteByName. After this the grid and the strip are both visible
        // through layoutB.
        sitePanel.Controls.Remove((System.Windows.Forms.Control)tableLayout);
        sitePanel.Dock = (System.Windows.Forms.DockStyle)Module.vc<int>(4179397205u);
        layoutB.Controls.Add((System.Windows.Forms.Control)tableLayout, Module.vp<int>(857097035u), Module.vc<int>(454477545u));
        ControlHelper.v1b(layoutB);
        ControlHelper.v1b(headerLabel);
        ControlHelper.v1b(sectionPanelB);
        fixedInput.Text = Module.vc<string>(1415942151u);
        ResetInputs();
        detailsButton.Text = Module.vp<string>(2232937517u);
        RefreshActionPanel();
    }
    /// <summary>
    /// The sender's Tag is the sj index from ShowHelipadGrid.
    /// </summary>
    private void OnHelipadClick(object b, System.EventArgs c) {
        ImageTarget d = (ImageTarget)b;
        // The selected helipad becomes the shared X0, which ShowHelipadDetails and UpdateSiteTexts
        // read.
        int e = (int)d.Tag;
        appContext.ekj.X0 = appContext.ekj.QGB.sj[e];
        ShowHelipadDetails();
        controlHelper.FVb(d, Module.vs<int>(46860178u) != 0);
        // ZG receives X0's xA, kd, dd and its fR scaled by a constant, followed by fixed flag and
        // value arguments.
        ZG(appContext.ekj.X0.xA, appContext.ekj.X0.kd, appContext.ekj.X0.fR * Module.vr<double>(529489595u), appContext.ekj.X0.dd, Module.vc<int>(3894373387u) != 0, Module.vp<double>(857097035u), Module.vc<double>(454477545u), Module.vp<int>(857097035u));
    }
    /// <summary>
    /// Fills the detail labels from the selected entry WE.eoh and the site QGB, then redraws the
    /// picture on bulkButton. WE.eoh must be set.
    /// </summary>
    private void ShowSiteDetails() {
        nameLabel.Text = NameFormatter.beD(appContext.ekj.WE.eoh.ezc);
        subtitleLabel.Text = Module.vr<string>(1252504177u);
        typeValue.Text = TextParser.caj(appContext.ekj.WE.eoh.Eh, Module.vm<int>(3632070749u), Module.vr<int>(2175623812u) != 0);
        kindLabel.Text = Module.vs<string>(3060266284u);
        sizeValue.Text = TextParser.iL(appContext.ekj.WE.eoh.fR, Module.vp<int>(857097035u), Module.vc<int>(3894373387u) != 0);
        // The value from MathHelper.bwe is passed through Geometry.adh with the negated result of
        // Offsetter.PIA for the site's xA and kd. ShowHelipadDetails applies the same correction
        // to X0.dd.
        double b = MathHelper.bwe();
        b = Geometry.adh(b, -Offsetter.PIA(appContext.ekj.QGB.xA, appContext.ekj.QGB.kd));
        distanceLabel.Text = Module.vc<string>(1133099111u);
        energyValue.Text = TextParser.BfC(b, Module.vs<int>(46860178u), Module.vr<int>(2175623812u) != 0);
        double c = MathHelper.tLA();
        timeValue.Text = Module.vr<string>(747973412u);
        // The tLA value decides both the timeValue text and whether barCheck is offered, through
        // v1b or ZMB.
        if (c > Module.vm<double>(3632070749u)) {
            timeValue.Text = TextParser.nf(c, Module.vm<int>(3770774688u), Module.vs<int>(3422220480u) != 0);
            ControlHelper.v1b(barCheck);
        } else {
            timeValue.Text = Module.vp<string>(2684217252u);
            ControlHelper.ZMB(barCheck);
        }
        detailLabelA.Text = string.Empty;
        detailValueA.Text = string.Empty;
        // Redrawn last so the image reflects the entry just selected.
        RenderSiteImage();
    }
    /// <summary>
    /// Puts fixed placeholder texts in all eleven detail labels. It is used while the helipad grid
    /// has no helipad picked.
    /// </summary>
    private void ClearSiteDetails() {
        nameLabel.Text = Module.vs<string>(86967485u);
        subtitleLabel.Text = Module.vp<string>(1610230236u);
        typeValue.Text = Module.vc<string>(3408007582u);
        kindLabel.Text = Module.vp<string>(2967389520u);
        sizeValue.Text = Module.vs<string>(86967485u);
        distanceLabel.Text = Module.vm<string>(3109461367u);
        energyValue.Text = Module.vs<string>(86967485u);
        labelR.Text = Module.vm<string>(3023903011u);
        timeValue.Text = Module.vs<string>(86967485u);
        detailLabelA.Text = Module.vm<string>(4016761651u);
        detailValueA.Text = Module.vm<string>(66512836u);
    }
    /// <summary>
    /// Fills the same labels from the selected helipad X0. Both X0 and QGB must be set, because
    /// both are dereferenced directly.
    /// </summary>
    private void ShowHelipadDetails() {
        nameLabel.Text = NameFormatter.beD(appContext.ekj.X0.eyj);
        subtitleLabel.Text = Module.vm<string>(1055146684u);
        typeValue.Text = appContext.ekj.X0.NB.ToString();
        kindLabel.Text = Module.vc<string>(177570602u);
        sizeValue.Text = TextParser.caj(appContext.ekj.X0.Eh, Module.vr<int>(1868016766u), Module.vm<int>(3989525391u) != 0);
        distanceLabel.Text = Module.vc<string>(3479970115u);
        energyValue.Text = TextParser.caj(appContext.ekj.X0.waA, Module.vm<int>(3632070749u), Module.vp<int>(1421228185u) != 0);
        labelR.Text = Module.vp<string>(1328164661u);
        timeValue.Text = TextParser.iL(appContext.ekj.X0.fR, Module.vs<int>(46860178u), Module.vm<int>(3989525391u) != 0);
        // The angle is corrected as in ShowSiteDetails, but in float, so the double result is
        // narrowed back.
        float b = appContext.ekj.X0.dd;
        b = (float)Geometry.adh(b, -Offsetter.PIA(appContext.ekj.QGB.xA, appContext.ekj.QGB.kd));
        detailLabelA.Text = Module.vm<string>(4016761651u);
        detailValueA.Text = TextParser.BfC(b, Module.vs<int>(46860178u), Module.vm<int>(3989525391u) != 0);
    }
    /// <summary>
    /// Returns the four action buttons to black and applies ZMB to the five result panels.
    /// RefreshActionPanel then re-enables only one of them.
    /// </summary>
    private void ResetActionButtons() {
        detailsButton.BackColor = System.Drawing.Color.Black;
        addRecordButton.BackColor = System.Drawing.Color.Black;
        nameBox.BackColor = System.Drawing.Color.Black;
        pathBox.BackColor = System.Drawing.Color.Black;
        ControlHelper.ZMB(resultsHeader);
        ControlHelper.ZMB(detailsPanel);
        ControlHelper.ZMB(submitBox);
        ControlHelper.ZMB(searchInput);
        ControlHelper.ZMB(valueInput);
    }
    private void OnRefreshRequested(object b, System.EventArgs c) {
        RefreshActionPanel();
    }
    /// <summary>
    /// With an entry selected, resultsHeader gets focus; otherwise, such as in helipad mode,
    /// detailsPanel does. This keeps one panel active after each selection.
    /// </summary>
    private void RefreshActionPanel() {
        ResetActionButtons();
        ControlHelper.byj(detailsButton);
        // WE must be non-null here too, since eoh is read through it.
        if (appContext.ekj.WE.eoh != null) {
            ControlHelper.v1b(resultsHeader);
            resultsHeader.Focus();
            return;
        }
        ControlHelper.v1b(detailsPanel);
        detailsPanel.Focus();
    }
    /// <summary>
    /// Draws a composed picture for bulkButton: the scaled map resource, the entry name and a
    /// monitor thumbnail. It swaps the picture in and disposes the old image.
    /// </summary>
    private void RenderSiteImage() {
        if (appContext.ekj.WE.eoh == null) {
            return;
        }
        // The available height is the button height minus fixed padding and text lines. The int
        // cast drops the fraction, so a 9.75pt font counts as 9.
        int b = bulkButton.Height - Module.vp<int>(1133755070u) - (int)bulkButton.Font.Size * Module.vs<int>(2996091169u);
        if (b < Module.vp<int>(857097035u)) {
            return;
        }
        // Capped so a very tall button does not produce an oversized bitmap.
        b = System.Math.Min(b, Module.vs<int>(1696773941u));
        // c is the canvas that every later draw call writes to and that finally becomes
        // bulkButton.Image.
        System.Drawing.Bitmap c = ImageEffects.byl(MapResources.vA, Module.vm<int>(981989410u), b);
        System.Drawing.Graphics d = System.Drawing.Graphics.FromImage((System.Drawing.Image)c);
        d.SmoothingMode = (System.Drawing.Drawing2D.SmoothingMode)Module.vp<int>(2948708322u);
        d.InterpolationMode = (System.Drawing.Drawing2D.InterpolationMode)Module.vp<int>(4188715344u);
        d.PixelOffsetMode = (System.Drawing.Drawing2D.PixelOffsetMode)Module.vp<int>(2608066616u);
        string e = MathHelper.bwa();
        System.Drawing.StringFormat f = new System.Drawing.StringFormat();
        f.Alignment = (System.Drawing.StringAlignment)Module.vr<int>(2175623812u);
        System.Drawing.Font h = FontFactory.AcD(bulkButton.Font.Size + Module.vc<float>(3463259654u), (System.Drawing.FontStyle)Module.vm<int>(3989525391u));
        // The text's top offset is scaled by the ratio of the drawn height to the source height,
        // so the text keeps its place as the picture shrinks.
        int i = (int)(Module.vp<double>(1944112517u) * ((double)b / (double)MapResources.vA.Height));
        System.Drawing.Rectangle j = new System.Drawing.Rectangle(Module.vr<int>(1868016766u), i, c.Width, c.Height - i);
        d.DrawString(e, h, System.Drawing.Brushes.Black, (System.Drawing.RectangleF)j, f);
        // The thumbnail is built from the four icon fields kept current by PollMonitorValues.
        System.Drawing.Bitmap k = ThumbnailRenderer.TBB((ThumbnailRenderer.ThumbnailSource)Module.vc<int>(454477545u), IconName, IconWidth, IconHeight, CurrentKey);
        System.Drawing.Bitmap l = k;
        k = ImageEffects.byl(k, (int)(c.Width * Module.vs<double>(609714962u)), Module.vs<int>(3659968511u));
        // The unscaled thumbnail is disposed only when scaling returned a different bitmap, so the
        // one still in use is never released.
        if (l != null && l != k) {
            l.Dispose();
        }
        // m centres the thumbnail horizontally and is also used as its bottom inset.
        int m = (c.Width - k.Width) / Module.vm<int>(3770774688u);
        d.DrawImage((System.Drawing.Image)k, m, c.Height - k.Height - m);
        d.Flush();
        d.Dispose();
        f.Dispose();
        k.Dispose();
        // The old image is disposed only after the new one is assigned, and only if it is a
        // different object.
        System.Drawing.Image n = bulkButton.Image;
        bulkButton.Image = (System.Drawing.Image)c;
        if (n != null && n != c) {
            n.Dispose();
        }
    }
    /// <summary>
    /// Each view handler marks its own button through controlHelper.FVb and passes rTA entries,
    /// scaled by constants, to ApplyRates.
    /// </summary>
    private void OnFirstViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(headerButton, Module.vc<int>(454477545u) != 0);
        ApplyRates(Module.vm<double>(3632070749u), userSettings.rTA[Module.vc<string>(1701418263u)] * Module.vp<double>(1491726089u), userSettings.rTA[Module.vm<string>(2671959961u)], Module.vm<int>(3632070749u) != 0, Module.vr<double>(1868016766u), userSettings.rTA[Module.vr<string>(2704299015u)]);
    }
    /// <summary>
    /// Same pattern, with titleButton and a different scale constant for the second argument.
    /// </summary>
    private void OnSecondViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(titleButton, Module.vm<int>(3632070749u) != 0);
        ApplyRates(Module.vs<double>(46860178u), userSettings.rTA[Module.vc<string>(649794255u)] * Module.vm<double>(2433197567u), userSettings.rTA[Module.vm<string>(2671959961u)], Module.vc<int>(454477545u) != 0, Module.vc<double>(454477545u), userSettings.rTA[Module.vr<string>(2704299015u)]);
    }
    /// <summary>
    /// This handler marks fourthButton; the handler names and button names do not line up one to
    /// one.
    /// </summary>
    private void OnThirdViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(fourthButton, Module.vm<int>(3632070749u) != 0);
        ApplyRates(Module.vr<double>(1350574414u), userSettings.rTA[Module.vm<string>(3029414603u)] * Module.vp<double>(1491726089u), userSettings.rTA[Module.vs<string>(1187378110u)] * Module.vr<double>(2965903028u), Module.vc<int>(454477545u) != 0, Module.vc<double>(454477545u), Module.vm<double>(3632070749u));
    }
    /// <summary>
    /// This handler marks fifthButton. The third argument is the same rTA entry as in
    /// OnThirdViewClick, but negated.
    /// </summary>
    private void OnFourthViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(fifthButton, Module.vp<int>(857097035u) != 0);
        ApplyRates(Module.vm<double>(4023109663u), userSettings.rTA[Module.vp<string>(2451019421u)] * Module.vp<double>(1491726089u), -userSettings.rTA[Module.vs<string>(1187378110u)] * Module.vm<double>(2433197567u), Module.vs<int>(46860178u) != 0, Module.vm<double>(3632070749u), Module.vm<double>(3632070749u));
    }
    /// <summary>
    /// This handler marks rangeButton and takes its first argument straight from rTA rather than
    /// from a constant.
    /// </summary>
    private void OnFifthViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(rangeButton, Module.vs<int>(46860178u) != 0);
        ApplyRates(userSettings.rTA[Module.vs<string>(301445302u)], userSettings.rTA[Module.vs<string>(3710479790u)] * Module.vr<double>(2965903028u), userSettings.rTA[Module.vc<string>(3951741474u)] * Module.vr<double>(2965903028u), Module.vm<int>(3632070749u) != 0, Module.vc<double>(454477545u), Module.vr<double>(1868016766u));
    }
    /// <summary>
    /// This handler marks thirdButton and negates both its first and third rTA values, which
    /// reverses the sign of OnFifthViewClick's outer arguments.
    /// </summary>
    private void OnSixthViewClick(object b, System.EventArgs c) {
        controlHelper.FVb(thirdButton, Module.vp<int>(857097035u) != 0);
        ApplyRates(-userSettings.rTA[Module.vr<string>(2372249034u)], userSettings.rTA[Module.vs<string>(3710479790u)] * Module.vc<double>(280862459u), -userSettings.rTA[Module.vp<string>(3414368408u)] * Module.vs<double>(1461973584u), Module.vp<int>(857097035u) != 0, Module.vp<double>(857097035u), Module.vc<double>(454477545u));
    }
}
