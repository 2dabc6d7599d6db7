/*
 * Drives a WinForms panel that shows a heading from a DataSession, three derived target headings
 * and a position readout, and starts or stops a CalculationJob from three buttons. Load subscribes
 * to AppContext.EuB events and does the first refresh. Later, OnSessionChanged, OnInputsChanged,
 * OnUnitsChanged and OnColorsChanged redo parts of that refresh. OnDataUpdated recomputes the
 * labels, the button texts and the position check on every update. A turn or straight click picks
 * mode, and for a turn also the angle and distance, then calls StartJob. StartJob first consults
 * CheckBlockingCondition. The running state in job, isRunning and blinkOn is then read by the
 * blink timer, UpdateStatusIcon and StopJob.
 */
using IconResources = LocalizedResources;
internal class MainForm : BaseForm {
    /// <summary>
    /// Replaced by UpdateSession. OnDataUpdated, StartJob, CheckBlockingCondition and
    /// EventButton_Click all read values through it.
    /// </summary>
    private DataSession session;
    private readonly ControlState controlState;
    /// <summary>
    /// Set by LoadInputs from AppContext.EuB.ega.A2B. The five Validated handlers assign parsed
    /// text back into its fields.
    /// </summary>
    private InputSnapshot inputs;
    /// <summary>
    /// Holds the job created by StartJob. StopJob calls its apl method and sets this to null, so it
    /// is non-null only while a started job has not been stopped.
    /// </summary>
    private CalculationJob job;
    /// <summary>
    /// While set, a turn or straight click stops the job instead of starting one. OnDataUpdated
    /// also returns before rewriting button texts, so the running-state texts set by the click
    /// handlers stay visible.
    /// </summary>
    private bool isRunning;
    /// <summary>
    /// Reassigned on each blink tick. It chooses between the mode-specific icon and the plain icon
    /// in UpdateStatusIcon.
    /// </summary>
    private bool blinkOn;
    /// <summary>
    /// Assigned in CheckBlockingCondition when session.ETc reports its key. OnDataUpdated reassigns
    /// it once that check no longer holds. While it is set, OnDataUpdated does not re-enable the
    /// turn buttons, and StopJob leaves the warning label alone.
    /// </summary>
    private bool warningActive;
    /// <summary>
    /// Set by the click handler before StartJob. It is passed to job.TE and selects the overlay in
    /// UpdateStatusIcon.
    /// </summary>
    private DisplayMode mode;
    /// <summary>
    /// turnAngle and turnDistance are set only by the plus and minus click handlers. A straight
    /// click passes whatever values are already stored here.
    /// </summary>
    private double turnAngle;
    private double turnDistance;
    /// <summary>
    /// sourceName, tileX, tileY and variant are the keys for the preview image. OnDataUpdated
    /// rebuilds the images only when one of them changes.
    /// </summary>
    public string sourceName;
    public int tileX;
    public int tileY;
    public string variant;
    private System.ComponentModel.IContainer components;
    private ActionButton plusTurnButton;
    private ActionButton straightButton;
    private ActionButton minusTurnButton;
    private ImageBox statusIcon;
    private ImageBox previewImage;
    private System.Windows.Forms.Timer blinkTimer;
    private TextLabel positionLabel;
    private TextLabel positionCaption;
    private TextLabel airportLabel;
    private TextLabel plusHeadingLabel;
    private TextLabel plusHeadingCaption;
    private ContentPanel contentPanel;
    private TextLabel straightHeadingLabel;
    private TextLabel straightHeadingCaption;
    private TextLabel minusHeadingLabel;
    private TextLabel minusHeadingCaption;
    private TextLabel warningLabel;
    private InputBox plusAngleInput;
    private InputBox baseValueInput;
    private InputBox plusDistanceInput;
    private TextLabel baseCaptionLabel;
    private TextLabel baseUnitLabel;
    private TextLabel minusDistanceUnitLabel;
    private TextLabel captionLabel1;
    private TextLabel plusAngleUnitLabel;
    private TextLabel captionLabel2;
    private InputBox minusDistanceInput;
    private InputBox minusAngleInput;
    private TextLabel plusDistanceUnitLabel;
    private TextLabel captionLabel3;
    private TextLabel minusAngleUnitLabel;
    private TextLabel captionLabel4;
    private TextLabel airportCaption;
    private TextLabel headingDirectionLabel;
    private TextLabel headingLabel;
    private ActionButton eventButton;
    /// <summary>
    /// tileX and tileY get their starting values before InitializeComponent. controlState is built
    /// after it, because it needs ModuleId and the design-mode flag.
    /// </summary>
    public MainForm() {
        tileX = Module1.sx<int>(2581006291u);
        tileY = Module1.st<int>(1297118978u);
        if (!this.DesignMode) {
            AppInitializer.Hab(Module1.ta<string>(1153764810u));
        }
        InitializeComponent();
        controlState = new ControlState(this.DesignMode, ModuleId, Module1.st<int>(640204197u) != 0);
    }
    /// <summary>
    /// The Validating handlers added here run before the Validated handlers wired in
    /// InitializeComponent, and WinForms skips Validated when Validating cancels. Unparsable text
    /// therefore never reaches inputs.
    /// </summary>
    private void MainForm_Load(object sender, System.EventArgs e) {
        if (this.DesignMode) {
            return;
        }
        try {
            baseValueInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.fpA);
            plusAngleInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.cdn);
            plusDistanceInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.fpA);
            minusAngleInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.cdn);
            minusDistanceInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.fpA);
            AppContext.EuB.NAA += new System.Action(OnDataUpdated);
            AppContext.EuB.nMb += new System.Action(OnSessionChanged);
            AppContext.EuB.HgC += new System.Action(OnInputsChanged);
            AppContext.EuB.o9A += new System.Action(OnUnitsChanged);
            AppContext.EuB.egj += new System.Action(OnColorsChanged);
            // Order matters here. LoadInputs must run before any text formatting. StopJob runs
            // last so the buttons, the icon and the warning label start from the idle layout. It
            // handles job being null, so calling it here is fine.
            UpdateSession();
            UpdatePreviewImages();
            LoadInputs();
            UpdateUnitLabels();
            StopJob();
        } catch (System.Exception ex) {
            ErrorLog.Error(ex, Module1.st<string>(2795136818u));
        }
    }
    private void OnSessionChanged() {
        UpdateSession();
    }
    private void OnInputsChanged() {
        LoadInputs();
    }
    /// <summary>
    /// Unit labels come first. The input texts are then re-rendered from the stored inputs values
    /// in the new units.
    /// </summary>
    private void OnUnitsChanged() {
        UpdateUnitLabels();
        UpdateInputTexts();
    }
    private void OnColorsChanged() {
        UpdateStatusIcon();
    }
    /// <summary>
    /// The eventButton gets ControlState.cal for an AlternateDataSession and ControlState.ELA for
    /// any other session. CheckBlockingCondition applies the same pair of calls to warningLabel.
    /// </summary>
    private void UpdateSession() {
        session = DataSession.UOB();
        if (session is AlternateDataSession) {
            ControlState.cal(eventButton);
            return;
        }
        ControlState.ELA(eventButton);
    }
    private void LoadInputs() {
        // Only the reference and the input texts change here. Unit labels are left alone.
        inputs = AppContext.EuB.ega.A2B;
        UpdateInputTexts();
    }
    private void UpdateUnitLabels() {
        baseUnitLabel.Text = TextFormatter.XmB();
        minusAngleUnitLabel.Text = TextFormatter.aPB();
        plusDistanceUnitLabel.Text = TextFormatter.XmB();
        plusAngleUnitLabel.Text = TextFormatter.aPB();
        minusDistanceUnitLabel.Text = TextFormatter.XmB();
    }
    /// <summary>
    /// The distance-like values use FXc and are parsed back with JaA. The angles use AAB and are
    /// parsed back with ccx. If a formatter changes, its parser in the Validated handlers and click
    /// handlers must still accept its output.
    /// </summary>
    private void UpdateInputTexts() {
        baseValueInput.Text = TextFormatter.FXc(inputs.uG, Module1.sx<int>(3722548804u), Module1.ta<int>(1584604583u) != 0);
        plusAngleInput.Text = TextFormatter.AAB(inputs.SfB, Module1.sx<int>(3722548804u), Module1.su<int>(1235259700u) != 0);
        plusDistanceInput.Text = TextFormatter.FXc(inputs.pFB, Module1.tf<int>(867761467u), Module1.st<int>(640204197u) != 0);
        minusAngleInput.Text = TextFormatter.AAB(inputs.lyA, Module1.st<int>(640204197u), Module1.ta<int>(1584604583u) != 0);
        minusDistanceInput.Text = TextFormatter.FXc(inputs.XaA, Module1.tf<int>(867761467u), Module1.su<int>(1235259700u) != 0);
    }
    /// <summary>
    /// Events may arrive on another thread, so the method re-posts itself to the UI thread with
    /// BeginInvoke. An update that arrives while the form is hidden or disposed is dropped, not
    /// queued.
    /// </summary>
    private void OnDataUpdated() {
        if (this.IsDisposed || !this.Visible) {
            return;
        }
        if (this.InvokeRequired) {
            this.BeginInvoke(new System.Action(OnDataUpdated));
            return;
        }
        try {
            double heading = session.Z6B(Module1.tf<string>(4184315691u));
            double latitude = session.Z6B(Module1.ta<string>(1607763757u));
            double longitude = session.Z6B(Module1.st<string>(3000360792u));
            string newSourceName = session.axB(Module1.tf<string>(755640753u));
            int newTileX = session.Q(Module1.st<string>(979544335u));
            int newTileY = session.Q(Module1.ta<string>(2392830561u));
            string newVariant = session.axB(Module1.sx<string>(1145830682u));
            // C# string != compares by value, so renaming a source with the same text does not
            // trigger a redraw.
            if (sourceName != newSourceName || tileX != newTileX || tileY != newTileY || variant != newVariant) {
                sourceName = newSourceName;
                tileX = newTileX;
                tileY = newTileY;
                variant = newVariant;
                UpdatePreviewImages();
            }
            // This is the only place that reassigns warningActive after CheckBlockingCondition set
            // it. It happens once the session no longer reports that key.
            if (warningActive && !session.ETc(Module1.st<string>(2216303231u))) {
                warningActive = Module1.sx<int>(3722548804u) != 0;
                ControlState.cal(warningLabel);
            }
            if (isRunning) {
                return;
            }
            // If session.ETc reports this key as false, all four buttons get their Enabled state
            // from Module1 flags and a status message is shown. The method then returns before any
            // heading or position work.
            bool available = session.ETc(Module1.su<string>(3073435940u));
            if (!available) {
                eventButton.Enabled = Module1.su<int>(1235259700u) != 0;
                plusTurnButton.Enabled = Module1.su<int>(1235259700u) != 0;
                straightButton.Enabled = Module1.tf<int>(867761467u) != 0;
                minusTurnButton.Enabled = Module1.sx<int>(3722548804u) != 0;
                warningLabel.Text = Module1.su<string>(371528356u);
                warningLabel.rO = (TextLabel.LabelStatus)Module1.ta<int>(975013489u);
                ControlState.ELA(warningLabel);
                return;
            }
            if (!warningActive) {
                plusTurnButton.Enabled = Module1.su<int>(784560061u) != 0;
                straightButton.Enabled = Module1.sx<int>(2581006291u) != 0;
                minusTurnButton.Enabled = Module1.st<int>(2588707456u) != 0;
                ControlState.cal(warningLabel);
            }
            double targetHeading = heading;
            headingDirectionLabel.Text = GeometryMath.B1B(targetHeading);
            headingLabel.Text = TextFormatter.AAB(targetHeading, Module1.tf<int>(867761467u), Module1.ta<int>(602038700u) != 0);
            // The angle is read from the text box, not from inputs. An edit that has not been
            // validated yet is already reflected in the preview.
            targetHeading = GeometryMath.Dmd(heading, TextFormatter.ccx(plusAngleInput.Text));
            // Each turn button text has two lines. The first is the direction after applying the
            // angle. The second is that heading passed through Dmd again with a fixed Module1
            // offset. The heading label shows the value before the second offset.
            plusTurnButton.Text = string.Concat(Module1.su<string>(1616145369u), GeometryMath.B1B(targetHeading), System.Environment.NewLine);
            plusHeadingLabel.Text = TextFormatter.AAB(targetHeading, Module1.sx<int>(3722548804u), Module1.tf<int>(3699355088u) != 0);
            targetHeading = GeometryMath.Dmd(targetHeading, Module1.su<double>(2542192782u));
            plusTurnButton.Text = string.Concat(plusTurnButton.Text, Module1.sx<string>(1492113011u), GeometryMath.B1B(targetHeading));
            targetHeading = heading;
            straightButton.Text = string.Concat(Module1.ta<string>(348912536u), GeometryMath.B1B(targetHeading), System.Environment.NewLine);
            straightHeadingLabel.Text = TextFormatter.AAB(targetHeading, Module1.su<int>(1235259700u), Module1.su<int>(784560061u) != 0);
            targetHeading = GeometryMath.Dmd(targetHeading, Module1.tf<double>(1914239109u));
            straightButton.Text = string.Concat(straightButton.Text, Module1.tf<string>(1186379824u), GeometryMath.B1B(targetHeading));
            // The minus angle is negated for the preview only. MinusTurnButton_Click passes it to
            // the job unnegated.
            targetHeading = GeometryMath.Dmd(heading, -TextFormatter.ccx(minusAngleInput.Text));
            minusTurnButton.Text = string.Concat(Module1.st<string>(818832204u), GeometryMath.B1B(targetHeading), System.Environment.NewLine);
            minusHeadingLabel.Text = TextFormatter.AAB(targetHeading, Module1.tf<int>(867761467u), Module1.ta<int>(602038700u) != 0);
            targetHeading = GeometryMath.Dmd(targetHeading, Module1.st<double>(2642734235u));
            minusTurnButton.Text = string.Concat(minusTurnButton.Text, Module1.st<string>(156357152u), GeometryMath.B1B(targetHeading));
            // This is a fixed-size box offset from the current position, with longitude as X and
            // latitude as Y. Both the feature query and the marker test below use it.
            System.Drawing.RectangleF searchArea = new System.Drawing.RectangleF((float)(longitude - Module1.tf<double>(2795014636u)), (float)(latitude - Module1.ta<double>(1592096944u)), Module1.st<float>(2886286606u), Module1.su<float>(2525729623u));
            // Only the first ZoneFeature in the result is used, because its branch always returns.
            // If none is found, the event button's Enabled state is set from a Module1 flag and
            // airportLabel gets the fallback text.
            System.Collections.Generic.List<MapFeature> features = AppContext.dRb.FyA.a5(searchArea);
            foreach (MapFeature feature in features) {
                ZoneFeature zone = feature as ZoneFeature;
                if (zone != null) {
                    airportLabel.Text = zone.ToString();
                    bool onPoint = Module1.tf<int>(867761467u) != 0;
                    bool atMarker;
                    if (zone.Dsb != null) {
                        foreach (ZonePoint point in zone.Dsb) {
                            // Each zone point becomes a quadrilateral. GeometryMath.WG walks from
                            // the point along directions derived from point.Mm with fixed offsets
                            // and distances from N1 and t6. corner4 and corner3 branch from
                            // corner1 and corner2. ODb then tests the current position against the
                            // four corners.
                            GeometryMath.GeoPoint start = GeometryMath.WG(point.IJ, point.OD, (double)point.Mm, (double)(point.N1 / Module1.sx<float>(680474112u)), (GeometryMath.GeoAxis)Module1.sx<int>(2581006291u));
                            GeometryMath.GeoPoint corner1 = GeometryMath.WG(start.IJ, start.OD, GeometryMath.Dmd(point.Mm, Module1.st<double>(2973971761u)), (double)(point.t6 / Module1.ta<float>(1264272507u)), (GeometryMath.GeoAxis)Module1.sx<int>(2581006291u));
                            GeometryMath.GeoPoint corner2 = GeometryMath.WG(corner1.IJ, corner1.OD, GeometryMath.Dmd(point.Mm, Module1.st<double>(573184195u)), (double)point.t6, (GeometryMath.GeoAxis)Module1.sx<int>(2581006291u));
                            GeometryMath.GeoPoint corner4 = GeometryMath.WG(corner1.IJ, corner1.OD, GeometryMath.Dmd(point.Mm, Module1.sx<double>(2564474250u)), (double)point.N1, (GeometryMath.GeoAxis)Module1.sx<int>(2581006291u));
                            GeometryMath.GeoPoint corner3 = GeometryMath.WG(corner2.IJ, corner2.OD, GeometryMath.Dmd(point.Mm, Module1.tf<double>(1914239109u)), (double)point.N1, (GeometryMath.GeoAxis)Module1.sx<int>(2581006291u));
                            GeometryMath.GeoPoint position = new GeometryMath.GeoPoint(latitude, longitude);
                            GeometryMath.GeoPoint[] corners = new GeometryMath.GeoPoint[Module1.sx<int>(4128843269u)];
                            corners[Module1.sx<int>(3722548804u)] = new GeometryMath.GeoPoint(corner1.IJ, corner1.OD);
                            corners[Module1.su<int>(784560061u)] = new GeometryMath.GeoPoint(corner2.IJ, corner2.OD);
                            corners[Module1.ta<int>(2940145255u)] = new GeometryMath.GeoPoint(corner3.IJ, corner3.OD);
                            corners[Module1.tf<int>(3313679085u)] = new GeometryMath.GeoPoint(corner4.IJ, corner4.OD);
                            if (GeometryMath.ODb(position, corners)) {
                                positionLabel.Text = Module1.st<string>(1818105053u);
                                // This is a plain numeric window around point.Mm. It chooses which
                                // of the point's two strings is appended after the prefix.
                                if (heading >= point.Mm - Module1.tf<float>(3712677917u) && heading <= point.Mm + Module1.tf<float>(3712677917u)) {
                                    positionLabel.Text += point.uVb;
                                } else {
                                    positionLabel.Text += point.Aeb;
                                }
                                onPoint = Module1.tf<int>(3699355088u) != 0;
                                // The first point that contains the position wins, and the rest
                                // are not tested.
                                break;
                            }
                        }
                    }
                    atMarker = Module1.sx<int>(3722548804u) != 0;
                    // Markers are checked only when no zone point matched. The point is built from
                    // OD as X and IJ as Y, so it must keep the same axis order as searchArea.
                    if (!onPoint && zone.UCA != null) {
                        foreach (MarkerPoint marker in zone.UCA) {
                            if (searchArea.Contains(new System.Drawing.PointF((float)marker.OD, (float)marker.IJ))) {
                                positionLabel.Text = string.Concat(Module1.su<string>(302884809u), marker.ToString());
                                atMarker = Module1.su<int>(784560061u) != 0;
                                break;
                            }
                        }
                    }
                    // Only a marker hit feeds the button's state. A zone-point hit leaves atMarker
                    // at its initial flag.
                    eventButton.Enabled = atMarker;
                    if (!onPoint && !atMarker) {
                        // This is the same fallback string that airportLabel gets when no zone is
                        // found.
                        positionLabel.Text = Module1.sx<string>(1809853876u);
                    }
                    return;
                }
            }
            eventButton.Enabled = Module1.sx<int>(3722548804u) != 0;
            airportLabel.Text = Module1.sx<string>(1809853876u);
        } catch (System.Exception ex) {
            ErrorLog.Error(ex, Module1.st<string>(824392475u));
        }
    }
    private void UpdatePreviewImages() {
        // The full render goes to previewImage. The straight button gets a resized copy. Each turn
        // button gets a JQb variant of that copy with its own float and int parameters.
        System.Drawing.Bitmap image = ImageRenderer.bxi((ImageRenderer.RenderKind)Module1.sx<int>(3722548804u), sourceName, tileX, tileY, variant);
        previewImage.Image = image;
        image = BitmapTools.iWC(image, Module1.tf<int>(2313391357u), Module1.su<int>(1059134249u));
        straightButton.Image = image;
        plusTurnButton.Image = BitmapTools.JQb(image, Module1.ta<float>(3034792993u), Module1.su<int>(1235259700u), Module1.su<int>(2220205120u));
        minusTurnButton.Image = BitmapTools.JQb(image, Module1.ta<float>(2202920416u), Module1.ta<int>(1584604583u), Module1.ta<int>(1330440707u));
    }
    /// <summary>
    /// This sends session.FWc with no argument for the Module1 key. It then hands eventButton to
    /// controlState.gs with a flag.
    /// </summary>
    private void EventButton_Click(object sender, System.EventArgs e) {
        session.FWc(Module1.st<string>(4191031914u), null);
        controlState.gs(eventButton, Module1.sx<int>(3722548804u) != 0);
    }
    /// <summary>
    /// The five Validated handlers mirror UpdateInputTexts in reverse. JaA parses the distance-like
    /// boxes and ccx parses the angle boxes, each into the matching inputs field.
    /// </summary>
    private void BaseValueInput_Validated(object sender, System.EventArgs e) {
        inputs.uG = TextFormatter.JaA(baseValueInput.Text);
    }
    private void PlusAngleInput_Validated(object sender, System.EventArgs e) {
        inputs.SfB = TextFormatter.ccx(plusAngleInput.Text);
    }
    private void PlusDistanceInput_Validated(object sender, System.EventArgs e) {
        inputs.pFB = TextFormatter.JaA(plusDistanceInput.Text);
    }
    private void MinusAngleInput_Validated(object sender, System.EventArgs e) {
        inputs.lyA = TextFormatter.ccx(minusAngleInput.Text);
    }
    private void MinusDistanceInput_Validated(object sender, System.EventArgs e) {
        inputs.XaA = TextFormatter.JaA(minusDistanceInput.Text);
    }
    /// <summary>
    /// The same button both starts and stops a job. StartJob may refuse because of
    /// CheckBlockingCondition, so the stop-state style, the text and the disabling of the other
    /// buttons only happen if isRunning ends up set.
    /// </summary>
    private void PlusTurnButton_Click(object sender, System.EventArgs e) {
        if (isRunning) {
            StopJob();
            return;
        }
        turnAngle = TextFormatter.ccx(plusAngleInput.Text);
        turnDistance = TextFormatter.JaA(plusDistanceInput.Text);
        mode = (DisplayMode)Module1.tf<int>(3699355088u);
        StartJob();
        if (!isRunning) {
            return;
        }
        plusTurnButton.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
        plusTurnButton.Text = Module1.ta<string>(171198927u);
        straightButton.Enabled = Module1.ta<int>(1584604583u) != 0;
        minusTurnButton.Enabled = Module1.sx<int>(3722548804u) != 0;
    }
    /// <summary>
    /// This does not touch turnAngle or turnDistance, so those fields keep the previous turn's
    /// values when passed to the job.
    /// </summary>
    private void StraightButton_Click(object sender, System.EventArgs e) {
        if (isRunning) {
            StopJob();
            return;
        }
        mode = (DisplayMode)Module1.ta<int>(1584604583u);
        StartJob();
        if (!isRunning) {
            return;
        }
        plusTurnButton.Enabled = Module1.st<int>(640204197u) != 0;
        straightButton.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
        straightButton.Text = Module1.su<string>(3299494140u);
        minusTurnButton.Enabled = Module1.sx<int>(3722548804u) != 0;
    }
    private void MinusTurnButton_Click(object sender, System.EventArgs e) {
        if (isRunning) {
            StopJob();
            return;
        }
        // The angle goes to the job as typed. The mode value is what separates this path from the
        // plus path.
        turnAngle = TextFormatter.ccx(minusAngleInput.Text);
        turnDistance = TextFormatter.JaA(minusDistanceInput.Text);
        mode = (DisplayMode)Module1.sx<int>(1310562308u);
        StartJob();
        if (!isRunning) {
            return;
        }
        plusTurnButton.Enabled = Module1.sx<int>(3722548804u) != 0;
        straightButton.Enabled = Module1.tf<int>(867761467u) != 0;
        minusTurnButton.rO = (ActionButton.ButtonStyle)Module1.ta<int>(602038700u);
        minusTurnButton.Text = Module1.tf<string>(1603702611u);
    }
    /// <summary>
    /// This runs before each start and on every blink tick. A blocking condition that appears
    /// mid-run therefore stops the job within one timer interval. When the condition is absent it
    /// hides the label through cal, but it leaves warningActive for OnDataUpdated to reassign.
    /// </summary>
    private bool CheckBlockingCondition() {
        if (session.ETc(Module1.st<string>(2216303231u))) {
            warningLabel.Text = Module1.ta<string>(2255141606u);
            warningLabel.rO = (TextLabel.LabelStatus)Module1.sx<int>(1026979074u);
            ControlState.ELA(warningLabel);
            warningActive = Module1.ta<int>(602038700u) != 0;
            if (isRunning) {
                StopJob();
            }
            return Module1.ta<int>(602038700u) != 0;
        }
        ControlState.cal(warningLabel);
        return Module1.ta<int>(1584604583u) != 0;
    }
    private void StartJob() {
        if (CheckBlockingCondition()) {
            return;
        }
        // The base value is parsed from the text box at start time, while nuB and eqk come from
        // inputs directly.
        double baseValue = TextFormatter.JaA(baseValueInput.Text);
        job = session.oLA();
        // The completion handler is attached before TE is called, so a finish signalled during or
        // right after TE still reaches OnJobFinished.
        job.Jpb += new System.Action(OnJobFinished);
        job.TE(mode, baseValue, inputs.nuB, inputs.eqk, turnAngle, turnDistance);
        isRunning = Module1.tf<int>(3699355088u) != 0;
        blinkTimer.Enabled = Module1.sx<int>(2581006291u) != 0;
    }
    /// <summary>
    /// The job may signal completion off the UI thread. StopJob touches controls, so the call is
    /// re-posted through BeginInvoke.
    /// </summary>
    private void OnJobFinished() {
        if (this.InvokeRequired) {
            this.BeginInvoke(new System.Action(OnJobFinished));
            return;
        }
        StopJob();
    }
    /// <summary>
    /// This handles a null job and resets blinking, the running flag, all three button styles,
    /// texts and enabled states, and the icon. The warning label is hidden only when no warning is
    /// active, so a blocking message raised during the run stays on screen.
    /// </summary>
    private void StopJob() {
        if (job != null) {
            job.apl();
            job = null;
        }
        blinkTimer.Enabled = Module1.ta<int>(1584604583u) != 0;
        isRunning = Module1.sx<int>(3722548804u) != 0;
        blinkOn = Module1.tf<int>(867761467u) != 0;
        plusTurnButton.rO = (ActionButton.ButtonStyle)Module1.sx<int>(3722548804u);
        plusTurnButton.Text = Module1.ta<string>(2466944836u);
        plusTurnButton.Enabled = Module1.su<int>(784560061u) != 0;
        straightButton.rO = (ActionButton.ButtonStyle)Module1.sx<int>(3722548804u);
        straightButton.Text = Module1.sx<string>(1595234187u);
        straightButton.Enabled = Module1.sx<int>(2581006291u) != 0;
        minusTurnButton.rO = (ActionButton.ButtonStyle)Module1.sx<int>(3722548804u);
        minusTurnButton.Text = Module1.sx<string>(1595234187u);
        minusTurnButton.Enabled = Module1.su<int>(784560061u) != 0;
        UpdateStatusIcon();
        if (!warningActive) {
            ControlState.cal(warningLabel);
        }
    }
    /// <summary>
    /// baseColor comes from ControlState.Ty and accentColor from a keyed colour lookup. When
    /// blinkOn is set, the mode picks a base bitmap and an overlay, both tinted by BitmapTools.lIB,
    /// and the overlay is drawn unscaled at fixed offsets. A mode outside the three cases throws,
    /// but only while blinkOn is set.
    /// </summary>
    private void UpdateStatusIcon() {
        System.Drawing.Color baseColor = ControlState.Ty(this.DesignMode, Module1.sx<int>(2581006291u) != 0);
        System.Drawing.Color accentColor = AppContext.QVA.x1b.rO[Module1.tf<string>(1528366476u)];
        System.Drawing.Bitmap icon;
        if (blinkOn) {
            switch (mode) {
            case DisplayMode.hR:
                icon = BitmapTools.lIB(IconResources.AMc, baseColor);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(icon)) {
                    graphics.DrawImageUnscaled(BitmapTools.lIB(IconResources.dUb, accentColor), Module1.st<int>(640204197u), Module1.tf<int>(867761467u));
                }
                break;
            case DisplayMode.yoA:
                icon = BitmapTools.lIB(IconResources.BtC, baseColor);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(icon)) {
                    graphics.DrawImageUnscaled(BitmapTools.lIB(IconResources.eha, accentColor), Module1.tf<int>(867761467u), Module1.ta<int>(1584604583u));
                }
                break;
            case DisplayMode.cj:
                icon = BitmapTools.lIB(IconResources.GVc, baseColor);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(icon)) {
                    graphics.DrawImageUnscaled(BitmapTools.lIB(IconResources.dGc, accentColor), Module1.su<int>(1235259700u), Module1.su<int>(1235259700u));
                }
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
            }
        } else {
            icon = BitmapTools.lIB(IconResources.xO, baseColor);
        }
        statusIcon.Image = icon;
    }
    /// <summary>
    /// blinkOn is recomputed from its 0 or 1 form against a Module1 value. The icon is then redrawn
    /// and the blocking condition re-checked.
    /// </summary>
    private void BlinkTimer_Tick(object sender, System.EventArgs e) {
        blinkOn = (blinkOn ? 1 : 0) == Module1.ta<int>(1584604583u);
        UpdateStatusIcon();
        CheckBlockingCondition();
    }
    public override bool IsPreviewEnabled {
        get {
            return Module1.st<int>(2588707456u) != 0;
        }
    }
    public override string ModuleId {
        get {
            return Module1.tf<string>(3082899678u);
        }
    }
    public override void __n3a02fd99e9cefbad71984629() {
        headingDirectionLabel.SendToBack();
        headingLabel.SendToBack();
        baseCaptionLabel.SendToBack();
        baseValueInput.SendToBack();
        baseUnitLabel.SendToBack();
        warningLabel.SendToBack();
    }
    /// <summary>
    /// This touches the same six controls as the send-to-back override above, in the same order.
    /// The two must stay in step when controls are added.
    /// </summary>
    public override void BringOverlayToFront() {
        headingDirectionLabel.BringToFront();
        headingLabel.BringToFront();
        baseCaptionLabel.BringToFront();
        baseValueInput.BringToFront();
        baseUnitLabel.BringToFront();
        warningLabel.BringToFront();
    }
    public override void HandleKeyEvent(System.Windows.Forms.KeyEventArgs e) {
    }
    /// <summary>
    /// The blink timer was created with components, so disposing the container also frees it.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The Validated and Click handlers and the form's Load handler are wired here, and the
    /// Validating handlers are added later in Load. BeginInit/EndInit and
    /// SuspendLayout/ResumeLayout bracket all property assignments. warningLabel starts with a
    /// Visible value from a Module1 flag.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        statusIcon = new ImageBox();
        previewImage = new ImageBox();
        blinkTimer = new System.Windows.Forms.Timer(components);
        contentPanel = new ContentPanel();
        warningLabel = new TextLabel();
        plusTurnButton = new ActionButton();
        baseUnitLabel = new TextLabel();
        baseValueInput = new InputBox();
        minusDistanceUnitLabel = new TextLabel();
        baseCaptionLabel = new TextLabel();
        captionLabel1 = new TextLabel();
        plusAngleUnitLabel = new TextLabel();
        captionLabel2 = new TextLabel();
        minusDistanceInput = new InputBox();
        minusAngleInput = new InputBox();
        minusHeadingLabel = new TextLabel();
        minusHeadingCaption = new TextLabel();
        straightHeadingLabel = new TextLabel();
        straightHeadingCaption = new TextLabel();
        plusHeadingLabel = new TextLabel();
        plusHeadingCaption = new TextLabel();
        minusTurnButton = new ActionButton();
        straightButton = new ActionButton();
        plusDistanceUnitLabel = new TextLabel();
        captionLabel3 = new TextLabel();
        minusAngleUnitLabel = new TextLabel();
        captionLabel4 = new TextLabel();
        plusDistanceInput = new InputBox();
        plusAngleInput = new InputBox();
        headingLabel = new TextLabel();
        headingDirectionLabel = new TextLabel();
        airportLabel = new TextLabel();
        positionLabel = new TextLabel();
        positionCaption = new TextLabel();
        airportCaption = new TextLabel();
        eventButton = new ActionButton();
        ((System.ComponentModel.ISupportInitialize)statusIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)previewImage).BeginInit();
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        statusIcon.hRC = Module1.st<int>(640204197u) != 0;
        statusIcon.Location = new System.Drawing.Point(Module1.tf<int>(680654664u), Module1.ta<int>(1584604583u));
        statusIcon.Name = Module1.su<string>(4215796013u);
        statusIcon.Size = new System.Drawing.Size(Module1.tf<int>(4215459013u), Module1.ta<int>(3464659436u));
        statusIcon.TabIndex = Module1.su<int>(2220205120u);
        statusIcon.TabStop = Module1.su<int>(1235259700u) != 0;
        previewImage.Anchor = (System.Windows.Forms.AnchorStyles)Module1.tf<int>(867761467u);
        previewImage.Location = new System.Drawing.Point(Module1.tf<int>(2295920910u), Module1.su<int>(3085929780u));
        previewImage.Name = Module1.sx<string>(1975748358u);
        previewImage.Size = new System.Drawing.Size(Module1.ta<int>(1216528635u), Module1.ta<int>(1202776291u));
        previewImage.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)Module1.sx<int>(2581006291u);
        previewImage.TabIndex = Module1.su<int>(1139745677u);
        previewImage.TabStop = Module1.tf<int>(867761467u) != 0;
        blinkTimer.Interval = Module1.ta<int>(3991895901u);
        blinkTimer.Tick += new System.EventHandler(BlinkTimer_Tick);
        contentPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3722548804u);
        contentPanel.Controls.Add(warningLabel);
        contentPanel.Controls.Add(plusTurnButton);
        contentPanel.Controls.Add(baseUnitLabel);
        contentPanel.Controls.Add(baseValueInput);
        contentPanel.Controls.Add(minusDistanceUnitLabel);
        contentPanel.Controls.Add(baseCaptionLabel);
        contentPanel.Controls.Add(captionLabel1);
        contentPanel.Controls.Add(plusAngleUnitLabel);
        contentPanel.Controls.Add(captionLabel2);
        contentPanel.Controls.Add(minusDistanceInput);
        contentPanel.Controls.Add(minusAngleInput);
        contentPanel.Controls.Add(minusHeadingLabel);
        contentPanel.Controls.Add(minusHeadingCaption);
        contentPanel.Controls.Add(straightHeadingLabel);
        contentPanel.Controls.Add(straightHeadingCaption);
        contentPanel.Controls.Add(plusHeadingLabel);
        contentPanel.Controls.Add(plusHeadingCaption);
        contentPanel.Controls.Add(statusIcon);
        contentPanel.Controls.Add(minusTurnButton);
        contentPanel.Controls.Add(straightButton);
        contentPanel.Controls.Add(plusDistanceUnitLabel);
        contentPanel.Controls.Add(captionLabel3);
        contentPanel.Controls.Add(minusAngleUnitLabel);
        contentPanel.Controls.Add(captionLabel4);
        contentPanel.Controls.Add(plusDistanceInput);
        contentPanel.Controls.Add(plusAngleInput);
        contentPanel.Location = new System.Drawing.Point(Module1.tf<int>(75311605u), Module1.ta<int>(2921009685u));
        contentPanel.Name = Module1.su<string>(3559165733u);
        contentPanel.Size = new System.Drawing.Size(Module1.su<int>(3647962137u), Module1.sx<int>(3597576264u));
        contentPanel.TabIndex = Module1.st<int>(617963113u);
        warningLabel.XJB = Module1.su<int>(784560061u) != 0;
        warningLabel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3722548804u);
        warningLabel.Font = new System.Drawing.Font(Module1.st<string>(1382321931u), Module1.sx<float>(2636070159u), (System.Drawing.FontStyle)Module1.su<int>(784560061u), (System.Drawing.GraphicsUnit)Module1.tf<int>(3313679085u), (byte)Module1.st<int>(640204197u));
        warningLabel.Location = new System.Drawing.Point(Module1.su<int>(2233318126u), Module1.su<int>(285759873u));
        warningLabel.Name = Module1.su<string>(3066693023u);
        warningLabel.Size = new System.Drawing.Size(Module1.su<int>(3887692585u), Module1.st<int>(953987782u));
        warningLabel.TabIndex = Module1.ta<int>(1440980595u);
        warningLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(2489582439u);
        warningLabel.Visible = Module1.ta<int>(1584604583u) != 0;
        plusTurnButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ta<int>(1584604583u);
        plusTurnButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.st<int>(2925505253u);
        plusTurnButton.Location = new System.Drawing.Point(Module1.st<int>(1976929271u), Module1.ta<int>(613326288u));
        plusTurnButton.Name = Module1.ta<string>(3873117179u);
        plusTurnButton.Size = new System.Drawing.Size(Module1.ta<int>(3379938144u), Module1.st<int>(1455096275u));
        plusTurnButton.TabIndex = Module1.tf<int>(867761467u);
        plusTurnButton.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(1956008067u);
        plusTurnButton.UseVisualStyleBackColor = Module1.st<int>(2588707456u) != 0;
        plusTurnButton.Click += new System.EventHandler(PlusTurnButton_Click);
        baseUnitLabel.Location = new System.Drawing.Point(Module1.sx<int>(3546015676u), Module1.tf<int>(715015388u));
        baseUnitLabel.Name = Module1.st<string>(1790303698u);
        baseUnitLabel.Size = new System.Drawing.Size(Module1.st<int>(965881452u), Module1.ta<int>(2907061155u));
        baseUnitLabel.TabIndex = Module1.tf<int>(2436624422u);
        baseUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.su<int>(3014122494u);
        baseValueInput.k2 = (InputBox.InputBoxKind)Module1.ta<int>(3583825970u);
        baseValueInput.Location = new System.Drawing.Point(Module1.tf<int>(2632693059u), Module1.tf<int>(340101690u));
        baseValueInput.U1 = Module1.tf<int>(3313679085u);
        baseValueInput.Name = Module1.su<string>(3818837326u);
        baseValueInput.Padding = new System.Windows.Forms.Padding(Module1.sx<int>(2581006291u));
        baseValueInput.Size = new System.Drawing.Size(Module1.tf<int>(3192153036u), Module1.tf<int>(1485727263u));
        baseValueInput.TabIndex = Module1.ta<int>(975013489u);
        baseValueInput.ewg = (System.Windows.Forms.HorizontalAlignment)Module1.ta<int>(2940145255u);
        baseValueInput.HRD = Module1.su<int>(3557401442u);
        baseValueInput.Validated += new System.EventHandler(BaseValueInput_Validated);
        minusDistanceUnitLabel.Location = new System.Drawing.Point(Module1.ta<int>(1117858813u), Module1.st<int>(2768152709u));
        minusDistanceUnitLabel.Name = Module1.su<string>(604329473u);
        minusDistanceUnitLabel.Size = new System.Drawing.Size(Module1.ta<int>(3626186616u), Module1.tf<int>(1485727263u));
        minusDistanceUnitLabel.TabIndex = Module1.su<int>(2521649784u);
        minusDistanceUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(3013081050u);
        baseCaptionLabel.Location = new System.Drawing.Point(Module1.su<int>(2937590905u), Module1.ta<int>(3626186616u));
        baseCaptionLabel.Name = Module1.tf<string>(3056740735u);
        baseCaptionLabel.Size = new System.Drawing.Size(Module1.ta<int>(735932428u), Module1.sx<int>(693873928u));
        baseCaptionLabel.TabIndex = Module1.su<int>(1474159270u);
        baseCaptionLabel.Text = Module1.tf<string>(2517891899u);
        baseCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(75311605u);
        captionLabel1.Location = new System.Drawing.Point(Module1.tf<int>(639832669u), Module1.sx<int>(1336342602u));
        captionLabel1.Name = Module1.su<string>(1535533941u);
        captionLabel1.Size = new System.Drawing.Size(Module1.tf<int>(8023835u), Module1.sx<int>(3999941799u));
        captionLabel1.TabIndex = Module1.st<int>(1859509152u);
        captionLabel1.Text = Module1.su<string>(878903661u);
        captionLabel1.TextAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(2728342025u);
        plusAngleUnitLabel.Location = new System.Drawing.Point(Module1.su<int>(3907633730u), Module1.st<int>(1966730232u));
        plusAngleUnitLabel.Name = Module1.ta<string>(3905195758u);
        plusAngleUnitLabel.Size = new System.Drawing.Size(Module1.st<int>(965881452u), Module1.su<int>(519019040u));
        plusAngleUnitLabel.TabIndex = Module1.sx<int>(3143001858u);
        plusAngleUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.su<int>(3014122494u);
        captionLabel2.Location = new System.Drawing.Point(Module1.st<int>(4138953187u), Module1.su<int>(3103767089u));
        captionLabel2.Name = Module1.sx<string>(2840917214u);
        captionLabel2.Size = new System.Drawing.Size(Module1.ta<int>(1047993479u), Module1.tf<int>(1485727263u));
        captionLabel2.TabIndex = Module1.st<int>(730774139u);
        captionLabel2.Text = Module1.tf<string>(1038694832u);
        captionLabel2.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(75311605u);
        minusDistanceInput.k2 = (InputBox.InputBoxKind)Module1.st<int>(1297118978u);
        minusDistanceInput.Location = new System.Drawing.Point(Module1.st<int>(3493158948u), Module1.sx<int>(2836993188u));
        minusDistanceInput.U1 = Module1.ta<int>(975013489u);
        minusDistanceInput.Name = Module1.sx<string>(300029248u);
        minusDistanceInput.Padding = new System.Windows.Forms.Padding(Module1.st<int>(2588707456u));
        minusDistanceInput.Size = new System.Drawing.Size(Module1.su<int>(2727580425u), Module1.tf<int>(1485727263u));
        minusDistanceInput.TabIndex = Module1.su<int>(1139745677u);
        minusDistanceInput.HRD = Module1.tf<int>(1792072929u);
        minusDistanceInput.Validated += new System.EventHandler(MinusDistanceInput_Validated);
        minusAngleInput.k2 = (InputBox.InputBoxKind)Module1.sx<int>(4128843269u);
        minusAngleInput.Location = new System.Drawing.Point(Module1.ta<int>(4089364016u), Module1.su<int>(113714261u));
        minusAngleInput.U1 = Module1.tf<int>(3313679085u);
        minusAngleInput.Name = Module1.st<string>(3744367228u);
        minusAngleInput.Padding = new System.Windows.Forms.Padding(Module1.ta<int>(602038700u));
        minusAngleInput.Size = new System.Drawing.Size(Module1.sx<int>(3999941799u), Module1.tf<int>(1485727263u));
        minusAngleInput.TabIndex = Module1.tf<int>(1559783136u);
        minusAngleInput.HRD = Module1.ta<int>(2552639458u);
        minusAngleInput.Validated += new System.EventHandler(MinusAngleInput_Validated);
        minusHeadingLabel.Font = new System.Drawing.Font(Module1.tf<string>(2359931317u), Module1.st<float>(4112251385u), (System.Drawing.FontStyle)Module1.ta<int>(602038700u), (System.Drawing.GraphicsUnit)Module1.ta<int>(975013489u), (byte)Module1.st<int>(640204197u));
        minusHeadingLabel.Location = new System.Drawing.Point(Module1.ta<int>(4174085308u), Module1.tf<int>(2465130512u));
        minusHeadingLabel.Name = Module1.sx<string>(248468660u);
        minusHeadingLabel.Size = new System.Drawing.Size(Module1.ta<int>(2448359553u), Module1.tf<int>(3498285325u));
        minusHeadingLabel.TabIndex = Module1.sx<int>(2323203351u);
        minusHeadingLabel.Text = Module1.st<string>(3542085813u);
        minusHeadingCaption.Location = new System.Drawing.Point(Module1.st<int>(3498719219u), Module1.tf<int>(2465130512u));
        minusHeadingCaption.Name = Module1.tf<string>(4261238920u);
        minusHeadingCaption.Size = new System.Drawing.Size(Module1.st<int>(2604466766u), Module1.ta<int>(3222138769u));
        minusHeadingCaption.TabIndex = Module1.sx<int>(1794197655u);
        minusHeadingCaption.Text = Module1.ta<string>(457441382u);
        straightHeadingLabel.Font = new System.Drawing.Font(Module1.sx<string>(3727937434u), Module1.su<float>(3942392248u), (System.Drawing.FontStyle)Module1.sx<int>(2581006291u), (System.Drawing.GraphicsUnit)Module1.st<int>(1567193523u), (byte)Module1.st<int>(640204197u));
        straightHeadingLabel.Location = new System.Drawing.Point(Module1.ta<int>(380309024u), Module1.sx<int>(1923970041u));
        straightHeadingLabel.Name = Module1.sx<string>(2511963631u);
        straightHeadingLabel.Size = new System.Drawing.Size(Module1.tf<int>(1110813565u), Module1.ta<int>(3222138769u));
        straightHeadingLabel.TabIndex = Module1.sx<int>(4257744739u);
        straightHeadingLabel.Text = Module1.su<string>(3161748996u);
        straightHeadingCaption.Location = new System.Drawing.Point(Module1.tf<int>(116807225u), Module1.tf<int>(1780183778u));
        straightHeadingCaption.Name = Module1.tf<string>(1593367060u);
        straightHeadingCaption.Size = new System.Drawing.Size(Module1.tf<int>(695197794u), Module1.su<int>(1474159270u));
        straightHeadingCaption.TabIndex = Module1.st<int>(617963113u);
        straightHeadingCaption.Text = Module1.su<string>(3314396735u);
        plusHeadingLabel.Font = new System.Drawing.Font(Module1.st<string>(1382321931u), Module1.tf<float>(2626718503u), (System.Drawing.FontStyle)Module1.ta<int>(602038700u), (System.Drawing.GraphicsUnit)Module1.st<int>(1567193523u), (byte)Module1.sx<int>(3722548804u));
        plusHeadingLabel.Location = new System.Drawing.Point(Module1.st<int>(1253291238u), Module1.ta<int>(3464659436u));
        plusHeadingLabel.Name = Module1.tf<string>(3336714081u);
        plusHeadingLabel.Size = new System.Drawing.Size(Module1.tf<int>(1110813565u), Module1.ta<int>(3222138769u));
        plusHeadingLabel.TabIndex = Module1.sx<int>(3702958749u);
        plusHeadingLabel.Text = Module1.st<string>(3542085813u);
        plusHeadingCaption.Location = new System.Drawing.Point(Module1.ta<int>(215961467u), Module1.su<int>(3117710973u));
        plusHeadingCaption.Name = Module1.su<string>(2589122908u);
        plusHeadingCaption.Size = new System.Drawing.Size(Module1.tf<int>(695197794u), Module1.ta<int>(3222138769u));
        plusHeadingCaption.TabIndex = Module1.su<int>(3560336156u);
        plusHeadingCaption.Text = Module1.st<string>(2043697430u);
        minusTurnButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.st<int>(640204197u);
        minusTurnButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(878310395u);
        minusTurnButton.Location = new System.Drawing.Point(Module1.su<int>(4093623226u), Module1.su<int>(3103767089u));
        minusTurnButton.Name = Module1.tf<string>(1720167573u);
        minusTurnButton.Size = new System.Drawing.Size(Module1.ta<int>(3379938144u), Module1.ta<int>(3859430737u));
        minusTurnButton.TabIndex = Module1.ta<int>(2940145255u);
        minusTurnButton.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(4250455357u);
        minusTurnButton.UseVisualStyleBackColor = Module1.tf<int>(3699355088u) != 0;
        minusTurnButton.Click += new System.EventHandler(MinusTurnButton_Click);
        straightButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.tf<int>(867761467u);
        straightButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.su<int>(2193334644u);
        straightButton.Location = new System.Drawing.Point(Module1.su<int>(2488638244u), Module1.ta<int>(3815837713u));
        straightButton.Name = Module1.tf<string>(1181318737u);
        straightButton.Size = new System.Drawing.Size(Module1.st<int>(4127207892u), Module1.st<int>(1455096275u));
        straightButton.TabIndex = Module1.sx<int>(2581006291u);
        straightButton.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(1956008067u);
        straightButton.UseVisualStyleBackColor = Module1.st<int>(2588707456u) != 0;
        straightButton.Click += new System.EventHandler(StraightButton_Click);
        plusDistanceUnitLabel.Location = new System.Drawing.Point(Module1.sx<int>(1594442386u), Module1.tf<int>(2098265179u));
        plusDistanceUnitLabel.Name = Module1.ta<string>(4286441572u);
        plusDistanceUnitLabel.Size = new System.Drawing.Size(Module1.sx<int>(3264693751u), Module1.ta<int>(2907061155u));
        plusDistanceUnitLabel.TabIndex = Module1.tf<int>(1015659836u);
        plusDistanceUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.tf<int>(75311605u);
        captionLabel3.Location = new System.Drawing.Point(Module1.st<int>(3560178950u), Module1.tf<int>(2220158021u));
        captionLabel3.Name = Module1.tf<string>(3199364640u);
        captionLabel3.Size = new System.Drawing.Size(Module1.st<int>(2038210952u), Module1.st<int>(2886583356u));
        captionLabel3.TabIndex = Module1.st<int>(623523384u);
        captionLabel3.Text = Module1.ta<string>(3778113820u);
        captionLabel3.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(3013081050u);
        minusAngleUnitLabel.Location = new System.Drawing.Point(Module1.st<int>(4017578403u), Module1.su<int>(113714261u));
        minusAngleUnitLabel.Name = Module1.ta<string>(2456662769u);
        minusAngleUnitLabel.Size = new System.Drawing.Size(Module1.sx<int>(3264693751u), Module1.tf<int>(1485727263u));
        minusAngleUnitLabel.TabIndex = Module1.ta<int>(3626186616u);
        minusAngleUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(2728342025u);
        captionLabel4.Location = new System.Drawing.Point(Module1.tf<int>(2906905226u), Module1.st<int>(3313148292u));
        captionLabel4.Name = Module1.ta<string>(1940063992u);
        captionLabel4.Size = new System.Drawing.Size(Module1.st<int>(1966730232u), Module1.st<int>(2965229953u));
        captionLabel4.TabIndex = Module1.su<int>(519019040u);
        captionLabel4.Text = Module1.ta<string>(2761458316u);
        captionLabel4.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(606842571u);
        plusDistanceInput.k2 = (InputBox.InputBoxKind)Module1.sx<int>(4128843269u);
        plusDistanceInput.Location = new System.Drawing.Point(Module1.tf<int>(2557143547u), Module1.tf<int>(2098265179u));
        plusDistanceInput.U1 = Module1.tf<int>(3313679085u);
        plusDistanceInput.Name = Module1.sx<string>(3724656787u);
        plusDistanceInput.Padding = new System.Windows.Forms.Padding(Module1.su<int>(784560061u));
        plusDistanceInput.Size = new System.Drawing.Size(Module1.st<int>(2886583356u), Module1.tf<int>(1485727263u));
        plusDistanceInput.TabIndex = Module1.st<int>(2947746337u);
        plusDistanceInput.HRD = Module1.ta<int>(3991895901u);
        plusDistanceInput.Validated += new System.EventHandler(PlusDistanceInput_Validated);
        plusAngleInput.k2 = (InputBox.InputBoxKind)Module1.st<int>(1297118978u);
        plusAngleInput.Location = new System.Drawing.Point(Module1.ta<int>(25629799u), Module1.sx<int>(1544549419u));
        plusAngleInput.U1 = Module1.su<int>(333860422u);
        plusAngleInput.Name = Module1.su<string>(1386278966u);
        plusAngleInput.Padding = new System.Windows.Forms.Padding(Module1.tf<int>(3699355088u));
        plusAngleInput.Size = new System.Drawing.Size(Module1.ta<int>(3058956168u), Module1.ta<int>(2907061155u));
        plusAngleInput.TabIndex = Module1.su<int>(3957294843u);
        plusAngleInput.HRD = Module1.ta<int>(2552639458u);
        plusAngleInput.Validated += new System.EventHandler(PlusAngleInput_Validated);
        headingLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.tf<int>(867761467u);
        headingLabel.Font = new System.Drawing.Font(Module1.tf<string>(2359931317u), Module1.su<float>(3942392248u), (System.Drawing.FontStyle)Module1.tf<int>(3699355088u), (System.Drawing.GraphicsUnit)Module1.tf<int>(3313679085u), (byte)Module1.st<int>(640204197u));
        headingLabel.Location = new System.Drawing.Point(Module1.tf<int>(127356153u), Module1.ta<int>(1798418855u));
        headingLabel.Name = Module1.ta<string>(2278949160u);
        headingLabel.Size = new System.Drawing.Size(Module1.ta<int>(3774838209u), Module1.ta<int>(3222138769u));
        headingLabel.TabIndex = Module1.tf<int>(1982380387u);
        headingDirectionLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ta<int>(1584604583u);
        headingDirectionLabel.Font = new System.Drawing.Font(Module1.st<string>(1382321931u), Module1.su<float>(3942392248u), (System.Drawing.FontStyle)Module1.su<int>(784560061u), (System.Drawing.GraphicsUnit)Module1.st<int>(1567193523u), (byte)Module1.st<int>(640204197u));
        headingDirectionLabel.Location = new System.Drawing.Point(Module1.sx<int>(3308396479u), Module1.su<int>(3085929780u));
        headingDirectionLabel.Name = Module1.sx<string>(3266801734u);
        headingDirectionLabel.Size = new System.Drawing.Size(Module1.st<int>(3603085187u), Module1.tf<int>(3498285325u));
        headingDirectionLabel.TabIndex = Module1.su<int>(566661539u);
        headingDirectionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ta<int>(3583825970u);
        airportLabel.Font = new System.Drawing.Font(Module1.tf<string>(2359931317u), Module1.st<float>(4112251385u), (System.Drawing.FontStyle)Module1.sx<int>(2581006291u), (System.Drawing.GraphicsUnit)Module1.tf<int>(3313679085u), (byte)Module1.st<int>(640204197u));
        airportLabel.Location = new System.Drawing.Point(Module1.st<int>(3610221389u), Module1.su<int>(996589155u));
        airportLabel.Name = Module1.st<string>(4014441773u);
        airportLabel.Size = new System.Drawing.Size(Module1.tf<int>(4044755772u), Module1.su<int>(519019040u));
        airportLabel.TabIndex = Module1.ta<int>(602038700u);
        airportLabel.Text = Module1.tf<string>(232188555u);
        positionLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ta<int>(737391663u);
        positionLabel.Font = new System.Drawing.Font(Module1.sx<string>(3727937434u), Module1.sx<float>(2679975904u), (System.Drawing.FontStyle)Module1.st<int>(2588707456u), (System.Drawing.GraphicsUnit)Module1.st<int>(1567193523u), (byte)Module1.su<int>(1235259700u));
        positionLabel.Location = new System.Drawing.Point(Module1.ta<int>(82650217u), Module1.sx<int>(80317773u));
        positionLabel.Name = Module1.tf<string>(1059792688u);
        positionLabel.Size = new System.Drawing.Size(Module1.su<int>(2240247457u), Module1.ta<int>(2907061155u));
        positionLabel.TabIndex = Module1.tf<int>(3313679085u);
        positionLabel.Text = Module1.st<string>(3542085813u);
        positionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.st<int>(1297118978u);
        positionCaption.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1207441132u);
        positionCaption.Location = new System.Drawing.Point(Module1.st<int>(4094471019u), Module1.su<int>(1891889980u));
        positionCaption.Name = Module1.sx<string>(396960185u);
        positionCaption.Size = new System.Drawing.Size(Module1.sx<int>(959331711u), Module1.sx<int>(693873928u));
        positionCaption.TabIndex = Module1.sx<int>(1310562308u);
        positionCaption.Text = Module1.su<string>(4135184585u);
        positionCaption.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(4128843269u);
        airportCaption.Location = new System.Drawing.Point(Module1.sx<int>(265950732u), Module1.su<int>(1891889980u));
        airportCaption.Name = Module1.ta<string>(1770621408u);
        airportCaption.Size = new System.Drawing.Size(Module1.tf<int>(4044755772u), Module1.su<int>(519019040u));
        airportCaption.TabIndex = Module1.su<int>(1235259700u);
        airportCaption.Text = Module1.ta<string>(3295604664u);
        eventButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.su<int>(3560336156u);
        eventButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.su<int>(1235259700u);
        eventButton.Location = new System.Drawing.Point(Module1.ta<int>(2327764455u), Module1.ta<int>(627857296u));
        eventButton.Name = Module1.tf<string>(1878614870u);
        eventButton.Size = new System.Drawing.Size(Module1.tf<int>(675533616u), Module1.tf<int>(2489582439u));
        eventButton.TabIndex = Module1.su<int>(3978295891u);
        eventButton.Text = Module1.st<string>(1331179939u);
        eventButton.UseVisualStyleBackColor = Module1.st<int>(2588707456u) != 0;
        eventButton.Click += new System.EventHandler(EventButton_Click);
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.su<int>(1235259700u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(eventButton);
        this.Controls.Add(headingLabel);
        this.Controls.Add(headingDirectionLabel);
        this.Controls.Add(airportLabel);
        this.Controls.Add(positionLabel);
        this.Controls.Add(positionCaption);
        this.Controls.Add(airportCaption);
        this.Controls.Add(contentPanel);
        this.Controls.Add(previewImage);
        this.Font = new System.Drawing.Font(Module1.st<string>(1382321931u), Module1.sx<float>(2679975904u), (System.Drawing.FontStyle)Module1.st<int>(640204197u), (System.Drawing.GraphicsUnit)Module1.ta<int>(975013489u), (byte)Module1.su<int>(1235259700u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.sx<string>(754603654u);
        this.Size = new System.Drawing.Size(Module1.st<int>(1186716361u), Module1.sx<int>(2731536492u));
        this.Load += new System.EventHandler(MainForm_Load);
        ((System.ComponentModel.ISupportInitialize)statusIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)previewImage).EndInit();
        contentPanel.ResumeLayout(Module1.tf<int>(867761467u) != 0);
        this.ResumeLayout(Module1.tf<int>(867761467u) != 0);
    }
}
