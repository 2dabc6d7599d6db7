/// <summary>
/// A WinForms control that reads live values from the object returned by wRb.btc(), shows the
/// current value and three derived hint values on buttons, and labels the nearby place and runway
/// or stand. Its Load handler subscribes to p.b7B events, so data, settings, unit and colour
/// changes each trigger a refresh. A click on one of the three hint buttons sets hintMode, and for
/// the trim and rotate buttons also hintPitch and hintTarget, then calls StartHint. StartHint asks
/// IsHintBlocked, then issues a request through simData.bqf(). Completion, a second click or a
/// blocking flag seen on a blink tick all go through StopHint, which resets the buttons and the
/// blinking status image. The five input boxes round-trip with trimSettings: ShowSettings writes
/// its fields into the boxes, and the Validated handlers parse the box text back into it.
/// </summary>
internal class TrimIndicator : Fc {
    /// <summary>
    /// Set by RefreshDataSource at load and whenever p.b7B raises VEb. OnDataUpdated, IsHintBlocked
    /// and StartHint all read through it.
    /// </summary>
    private wRb simData;
    /// <summary>
    /// Taken from p.b7B.eyB.ukb by LoadSettings. The Validated handlers write parsed box text into
    /// its fields, and StartHint also reads TS and nMB from it.
    /// </summary>
    private LWb trimSettings;

    /// <summary>
    /// Holds the request created in StartHint while a hint is live. StopHint calls a8b on it and
    /// drops the reference, so the next StartHint always builds a fresh request.
    /// </summary>
    private a7B hintRequest;

    /// <summary>
    /// While set, OnDataUpdated returns before touching buttons or labels, so the pending-state
    /// button texts survive. Each button click then acts as a stop instead of a start.
    /// </summary>
    private bool hintPending;

    /// <summary>
    /// Recomputed on every blink tick. UpdateStatusImage draws the mode overlay only while it is
    /// set.
    /// </summary>
    private bool blinkOn;

    /// <summary>
    /// Set by IsHintBlocked before it stops a hint, so StopHint leaves warningLabel visible.
    /// OnDataUpdated reassigns it and hides the label once its own flag key reads false.
    /// </summary>
    private bool groundWarning;

    /// <summary>
    /// Chosen by the button that was clicked. It is passed to WF and selects the overlay case in
    /// UpdateStatusImage.
    /// </summary>
    private BCd hintMode;

    /// <summary>
    /// Parsed from pitchBox for the trim button or from rotatePitchBox for the rotate button. The
    /// neutral button does not set it, so WF gets whatever an earlier click left, or 0.0 before any
    /// click.
    /// </summary>
    private double hintPitch;

    private double hintTarget;

    /// <summary>
    /// Cd, gf, Er and dX hold the last aircraft values read in OnDataUpdated. Images are rebuilt
    /// only when any of the four differs from a fresh read.
    /// </summary>
    public string Cd;

    public string gf;

    public int Er = Module.aag<int>(1342107303u);

    public int dX = Module.aai<int>(638512516u);

    /// <summary>
    /// Owns blinkTimer, which InitializeComponent creates with this container, so Dispose releases
    /// the timer too.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private neB trimHintButton;

    private neB neutralHintButton;

    private neB rotateHintButton;

    private iBc statusPicture;

    private iBc aircraftPicture;

    /// <summary>
    /// Its Tick handler redraws the status image and rechecks IsHintBlocked. StartHint switches it
    /// on once a request is live.
    /// </summary>
    private System.Windows.Forms.Timer blinkTimer;

    private SgB locationLabel;

    private SgB outputLabel;

    private SgB placeLabel;

    private SgB trimValueLabel;

    private SgB trimUnitCaptionLabel;

    private System.Windows.Forms.Panel trimPanel;

    private SgB neutralValueLabel;

    private SgB neutralCaptionLabel;

    private SgB rotateValueLabel;

    private SgB trimCaptionLabel;

    private SgB warningLabel;

    private dRB pitchBox;

    private dRB headingBox;

    private dRB hintBox;

    private SgB titleLabel;

    private SgB unitLabel1;

    private SgB unitLabel2;

    private SgB pitchCaptionLabel;

    private SgB unitLabel3;

    private SgB rotateCaptionLabel;

    private dRB rotateBox;

    private dRB rotatePitchBox;

    private SgB unitLabel4;

    private SgB hintCaptionLabel;

    private SgB unitLabel5;

    private SgB rotateTitleLabel;

    private SgB infoLabel;

    private SgB currentValueLabel;

    private SgB currentPercentLabel;

    /// <summary>
    /// cuA.GyA runs only at runtime, before InitializeComponent builds the child controls.
    /// </summary>
    public TrimIndicator() {
        if (!this.DesignMode) {
            cuA.GyA(Module.aaj<string>(2268398411u));
        }
        InitializeComponent();
    }

    /// <summary>
    /// Nothing is hooked in the designer. At runtime it wires validation and the p.b7B events
    /// first, then does the initial refresh. LoadSettings must run before anything reads
    /// trimSettings, and StopHint runs last to put buttons, flags and the status image into their
    /// idle state. Any exception is passed to Rd.Error and the rest of the setup is skipped.
    /// </summary>
    private void TrimIndicator_Load(object sender, System.EventArgs e) {
        if (this.DesignMode) {
            return;
        }
        try {
            // WinForms raises Validated only when Validating is not cancelled, so a value rejected
            // here never reaches trimSettings. Heading-style boxes use iUB.DTD and pitch-style
            // boxes use iUB.y8B.
            headingBox.Validating += new System.ComponentModel.CancelEventHandler(iUB.DTD);
            pitchBox.Validating += new System.ComponentModel.CancelEventHandler(iUB.y8B);
            hintBox.Validating += new System.ComponentModel.CancelEventHandler(iUB.DTD);
            rotatePitchBox.Validating += new System.ComponentModel.CancelEventHandler(iUB.y8B);
            rotateBox.Validating += new System.ComponentModel.CancelEventHandler(iUB.DTD);
            p.b7B.QGb += new Yr.G6A(OnDataUpdated);
            p.b7B.VEb += new Yr.euC(OnDataSourceChanged);
            p.b7B.eak += new Yr.rFB(OnSettingsChanged);
            p.b7B.mq += new Yr.Ceb(OnUnitsChanged);
            p.b7B.STA += new Yr.DYb(OnColorsChanged);
            RefreshDataSource();
            UpdateAircraftImages();
            LoadSettings();
            UpdateUnitLabels();
            StopHint();
        } catch (System.Exception ex) {
            Rd.Error(ex, Module.aaj<string>(3408706307u));
        }
    }

    private void OnDataSourceChanged() {
        RefreshDataSource();
    }

    private void OnColorsChanged() {
        UpdateStatusImage();
    }

    private void OnSettingsChanged() {
        LoadSettings();
    }

    /// <summary>
    /// ShowSettings re-renders the stored values through Bhd, so the box text is redone after the
    /// unit change, not only the unit labels.
    /// </summary>
    private void OnUnitsChanged() {
        UpdateUnitLabels();
        ShowSettings();
    }

    private void RefreshDataSource() {
        simData = wRb.btc();
    }

    /// <summary>
    /// Replacing trimSettings and then calling ShowSettings overwrites any box edit that has not
    /// yet been validated.
    /// </summary>
    private void LoadSettings() {
        trimSettings = p.b7B.eyB.ukb;
        ShowSettings();
    }

    /// <summary>
    /// unitLabel1, 2 and 4 take Bhd.AOD() and unitLabel3 and 5 take Bhd.Ru().
    /// </summary>
    private void UpdateUnitLabels() {
        unitLabel1.Text = Bhd.AOD();
        unitLabel5.Text = Bhd.Ru();
        unitLabel4.Text = Bhd.AOD();
        unitLabel3.Text = Bhd.Ru();
        unitLabel2.Text = Bhd.AOD();
    }

    /// <summary>
    /// This is the inverse of the Validated handlers. SH, eki and ClD are formatted with xo and
    /// parsed back with T3, while KBA and ekj use cDd and AIB.
    /// </summary>
    private void ShowSettings() {
        headingBox.Text = Bhd.xo(trimSettings.SH, Module.aag<int>(1750877517u), Module.aah<int>(2657716994u) != 0);
        pitchBox.Text = Bhd.cDd(trimSettings.KBA, Module.aah<int>(2657716994u), Module.aag<int>(1750877517u) != 0);
        hintBox.Text = Bhd.xo(trimSettings.eki, Module.aaj<int>(1053044422u), Module.aaj<int>(1053044422u) != 0);
        rotatePitchBox.Text = Bhd.cDd(trimSettings.ekj, Module.aai<int>(3431107061u), Module.aai<int>(3431107061u) != 0);
        rotateBox.Text = Bhd.xo(trimSettings.ClD, Module.aah<int>(2657716994u), Module.aaj<int>(1053044422u) != 0);
    }

    /// <summary>
    /// It returns early when the control is disposed or hidden. Calls from another thread are
    /// re-posted with BeginInvoke, so the body always runs on the UI thread. The order of steps
    /// matters: aircraft images and the ground warning update even while a hint is pending, but
    /// hint texts and location do not.
    /// </summary>
    private void OnDataUpdated() {
        if (this.IsDisposed || !this.Visible) {
            return;
        }
        if (this.InvokeRequired) {
            this.BeginInvoke((System.Delegate)new Yr.G6A(OnDataUpdated));
            return;
        }
        try {
            // Values are read by key: three numbers through NNb, two strings through aFC and two
            // integers through bqi.
            double value = simData.NNb(Module.aaf<string>(2806678420u));
            double latitude = simData.NNb(Module.aaj<string>(362822268u));
            double longitude = simData.NNb(Module.aai<string>(2480069472u));
            string aircraft = simData.aFC(Module.aah<string>(3544839645u));
            int firstState = simData.bqi(Module.aah<string>(3566740150u));
            int secondState = simData.bqi(Module.aai<string>(1337550957u));
            string variant = simData.aFC(Module.aaf<string>(1856148863u));
            if (Cd != aircraft || Er != firstState || dX != secondState || gf != variant) {
                Cd = aircraft;
                Er = firstState;
                dX = secondState;
                gf = variant;
                UpdateAircraftImages();
            }
            if (groundWarning && !simData.bqh(Module.aai<string>(1512661545u))) {
                groundWarning = Module.aai<int>(3431107061u) != 0;
                js.lKB(warningLabel);
            }
            if (hintPending) {
                return;
            }
            // When this flag is false, the buttons and warning are set to the not-ready state and
            // the method returns before any hint values or location are computed.
            bool ready = simData.bqh(Module.aag<string>(259064072u));
            if (!ready) {
                trimHintButton.Enabled = Module.aai<int>(3431107061u) != 0;
                neutralHintButton.Enabled = Module.aai<int>(3431107061u) != 0;
                rotateHintButton.Enabled = Module.aaf<int>(3686974029u) != 0;
                warningLabel.Text = Module.aag<string>(1220300913u);
                warningLabel.EeA = (SgB.PCc)Module.aaf<int>(695147343u);
                js.QfA(warningLabel);
                return;
            }
            if (!groundWarning) {
                trimHintButton.Enabled = (Module.aai<int>(426361559u) != 0);
                neutralHintButton.Enabled = (Module.aai<int>(426361559u) != 0);
                rotateHintButton.Enabled = (Module.aai<int>(426361559u) != 0);
                js.lKB(warningLabel);
            }
            // Each button shows the current value adjusted by an offset, with a second line
            // adjusted again by a constant. The trim line uses pitchBox text and the rotate line
            // uses the negated rotatePitchBox text. Both are parsed on every update, so an edit
            // shows here before it is validated.
            double current = value;
            currentValueLabel.Text = Etb.yYb(current);
            currentPercentLabel.Text = Bhd.cDd(current, Module.aai<int>(3431107061u), Module.aaf<int>(1431794783u) != 0);
            current = Etb.cbl(value, Bhd.AIB(pitchBox.Text));
            trimHintButton.Text = (Module.aai<string>(2223546994u) + Etb.yYb(current) + System.Environment.NewLine);
            trimValueLabel.Text = Bhd.cDd(current, Module.aaj<int>(1053044422u), Module.aai<int>(426361559u) != 0);
            current = Etb.cbl(current, Module.aah<double>(1416171107u));
            trimHintButton.Text += Module.aai<string>(220383326u) + Etb.yYb(current);
            current = value;
            neutralHintButton.Text = (Module.aah<string>(3890297837u) + Etb.yYb(current) + System.Environment.NewLine);
            neutralValueLabel.Text = Bhd.cDd(current, Module.aaf<int>(3686974029u), Module.aaj<int>(1471253540u) != 0);
            current = Etb.cbl(current, Module.aai<double>(1550647628u));
            neutralHintButton.Text += (Module.aaf<string>(1408631070u) + Etb.yYb(current));
            current = Etb.cbl(value, (-Bhd.AIB(rotatePitchBox.Text)));
            rotateHintButton.Text = (Module.aaf<string>(1929887314u) + Etb.yYb(current) + System.Environment.NewLine);
            rotateValueLabel.Text = Bhd.cDd(current, Module.aah<int>(2657716994u), Module.aag<int>(1342107303u) != 0);
            current = Etb.cbl(current, Module.aaf<double>(1154260284u));
            rotateHintButton.Text += (Module.aaf<string>(1408631070u) + Etb.yYb(current));
            // The rectangle puts longitude on X and latitude on Y, each shifted back by a
            // constant, with a constant width and height. p.qdA.GV.TaB returns the items for that
            // area.
            System.Drawing.RectangleF searchArea = new System.Drawing.RectangleF((float)(longitude - Module.aag<double>(1577254838u)), (float)(latitude - Module.aai<double>(3393502138u)), Module.aai<float>(292543316u), Module.aaf<float>(1822191716u));
            System.Collections.Generic.List<Bad> nearby = p.qdA.GV.TaB(searchArea);
            // Only the first erc in the list is used. After it is handled the method returns, and
            // placeLabel gets the fallback text only when the list holds no erc.
            foreach (Bad item in nearby) {
                if (!(item is erc)) {
                    continue;
                }
                erc airport = (erc)item;
                placeLabel.Text = airport.ToString();
                if (airport.I3 != null) {
                    foreach (gJb runway in airport.I3) {
                        // Each runway becomes a four-corner area through chained Etb.cbg
                        // projections. They start from the runway's FH and Mw and use bearings
                        // derived from BC through Etb.cbl, with distances taken from d and PX. The
                        // corners are stored at constant indices, and Etb.cbk tests the current
                        // position against that array.
                        Etb.A4b start = Etb.cbg(runway.FH, runway.Mw, runway.BC, (double)(runway.d / Module.aah<float>(3916842176u)), (Etb.C6c)Module.aaf<int>(1431794783u));
                        Etb.A4b cornerA = Etb.cbg(start.FH, start.Mw, Etb.cbl(runway.BC, Module.aaj<double>(2422188194u)), (double)(runway.PX / Module.aai<float>(2342944967u)), (Etb.C6c)Module.aah<int>(2613915984u));
                        Etb.A4b cornerB = Etb.cbg(cornerA.FH, cornerA.Mw, Etb.cbl(runway.BC, Module.aai<double>(4086719695u)), runway.PX, (Etb.C6c)Module.aah<int>(2613915984u));
                        Etb.A4b cornerC = Etb.cbg(cornerA.FH, cornerA.Mw, Etb.cbl(runway.BC, Module.aag<double>(3091078520u)), runway.d, (Etb.C6c)Module.aag<int>(1342107303u));
                        Etb.A4b cornerD = Etb.cbg(cornerB.FH, cornerB.Mw, Etb.cbl(runway.BC, Module.aah<double>(1416171107u)), runway.d, (Etb.C6c)Module.aai<int>(426361559u));
                        Etb.A4b position = new Etb.A4b(latitude, longitude);
                        Etb.A4b[] area = new Etb.A4b[Module.aag<int>(2408446800u)];
                        area[Module.aaf<int>(3686974029u)] = new Etb.A4b(cornerA.FH, cornerA.Mw);
                        area[Module.aaf<int>(1431794783u)] = new Etb.A4b(cornerB.FH, cornerB.Mw);
                        area[Module.aai<int>(2024947630u)] = new Etb.A4b(cornerD.FH, cornerD.Mw);
                        area[Module.aah<int>(3790991200u)] = new Etb.A4b(cornerC.FH, cornerC.Mw);
                        if (Etb.cbk(position, area)) {
                            locationLabel.Text = Module.aaf<string>(1952505777u);
                            // If the value lies within the window from BC minus one constant to BC
                            // plus another, jVb is appended; otherwise Cdc is appended.
                            if (value >= runway.BC - Module.aaj<float>(3346945732u) && value <= runway.BC + Module.aaf<float>(3966801599u)) {
                                locationLabel.Text += runway.jVb;
                            } else {
                                locationLabel.Text += runway.Cdc;
                            }
                            return;
                        }
                    }
                }
                if (airport.dTB != null) {
                    foreach (vn stand in airport.dTB) {
                        // The point is built as (Mw, FH) to match the rectangle's X = longitude
                        // and Y = latitude layout, so only stands inside the search area match.
                        if (searchArea.Contains(new System.Drawing.PointF((float)stand.Mw, (float)stand.FH))) {
                            locationLabel.Text = Module.aag<string>(2257031102u) + stand;
                            return;
                        }
                    }
                }
                locationLabel.Text = Module.aaf<string>(2266375982u);
                return;
            }
            placeLabel.Text = Module.aaj<string>(2266462669u);
        } catch (System.Exception ex) {
            Rd.Error(ex, Module.aah<string>(1426644880u));
        }
    }

    /// <summary>
    /// A single bitmap built from Cd, Er, dX and gf feeds all four images. The button images are
    /// derived from the T0.Wbc result, not the original, and trim and rotate differ only in the
    /// arguments passed to T0.Lz.
    /// </summary>
    private void UpdateAircraftImages() {
        System.Drawing.Bitmap image = r6A.xsB((r6A.dId)Module.aah<int>(2657716994u), Cd, Er, dX, gf);
        aircraftPicture.Image = (System.Drawing.Image)image;
        image = T0.Wbc(image, Module.aag<int>(3941758644u), Module.aah<int>(4291926788u));
        neutralHintButton.Image = (System.Drawing.Image)image;
        trimHintButton.Image = T0.Lz(image, Module.aag<float>(3760364743u), Module.aah<int>(2657716994u), Module.aag<int>(3474786297u));
        rotateHintButton.Image = T0.Lz(image, Module.aah<float>(2723411881u), Module.aaj<int>(1053044422u), Module.aah<int>(1393039758u));
    }

    /// <summary>
    /// Runs only after Validating succeeds. The parsed text goes straight into trimSettings, so
    /// later ShowSettings calls show it.
    /// </summary>
    private void HeadingBox_Validated(object sender, System.EventArgs e) {
        trimSettings.SH = Bhd.T3(headingBox.Text);
    }

    private void PitchBox_Validated(object sender, System.EventArgs e) {
        trimSettings.KBA = Bhd.AIB(pitchBox.Text);
    }

    private void HintBox_Validated(object sender, System.EventArgs e) {
        trimSettings.eki = Bhd.T3(hintBox.Text);
    }

    private void RotatePitchBox_Validated(object sender, System.EventArgs e) {
        trimSettings.ekj = Bhd.AIB(rotatePitchBox.Text);
    }

    private void RotateBox_Validated(object sender, System.EventArgs e) {
        trimSettings.ClD = Bhd.T3(rotateBox.Text);
    }

    /// <summary>
    /// A click while a hint is pending stops it. Otherwise pitch and target are read from the box
    /// text at click time. StartHint can leave hintPending unset if the hint is blocked or the
    /// request completed during WF, and then the buttons keep their idle state.
    /// </summary>
    private void TrimHintButton_Click(object sender, System.EventArgs e) {
        if (hintPending) {
            StopHint();
            return;
        }
        hintPitch = Bhd.AIB(pitchBox.Text);
        hintTarget = Bhd.T3(hintBox.Text);
        hintMode = (BCd)Module.aai<int>(426361559u);
        StartHint();
        if (hintPending) {
            trimHintButton.EeA = (neB.xn)Module.aaj<int>(1471253540u);
            trimHintButton.Text = Module.aaj<string>(1811842250u);
            neutralHintButton.Enabled = Module.aah<int>(2657716994u) != 0;
            rotateHintButton.Enabled = Module.aai<int>(3431107061u) != 0;
        }
    }

    /// <summary>
    /// Unlike the other two buttons, this one leaves hintPitch and hintTarget unchanged before
    /// StartHint.
    /// </summary>
    private void NeutralHintButton_Click(object sender, System.EventArgs e) {
        if (hintPending) {
            StopHint();
            return;
        }
        hintMode = (BCd)Module.aai<int>(3431107061u);
        StartHint();
        if (hintPending) {
            trimHintButton.Enabled = Module.aah<int>(2657716994u) != 0;
            neutralHintButton.EeA = (neB.xn)Module.aag<int>(1342107303u);
            neutralHintButton.Text = Module.aag<string>(254713945u);
            rotateHintButton.Enabled = Module.aaf<int>(3686974029u) != 0;
        }
    }

    private void RotateHintButton_Click(object sender, System.EventArgs e) {
        if (hintPending) {
            StopHint();
            return;
        }
        hintPitch = Bhd.AIB(rotatePitchBox.Text);
        hintTarget = Bhd.T3(rotateBox.Text);
        hintMode = (BCd)Module.aag<int>(2846826322u);
        StartHint();
        if (hintPending) {
            trimHintButton.Enabled = Module.aag<int>(1750877517u) != 0;
            neutralHintButton.Enabled = Module.aaf<int>(3686974029u) != 0;
            rotateHintButton.EeA = (neB.xn)Module.aaf<int>(1431794783u);
            rotateHintButton.Text = Module.aah<string>(2559919086u);
        }
    }

    /// <summary>
    /// It is called from StartHint and on every blink tick. A pending hint is therefore stopped on
    /// the first tick after this flag appears. groundWarning is set before StopHint, so the warning
    /// stays visible.
    /// </summary>
    private bool IsHintBlocked() {
        if (simData.bqh(Module.aah<string>(3391536110u))) {
            warningLabel.Text = Module.aah<string>(140067139u);
            warningLabel.EeA = (SgB.PCc)Module.aaj<int>(3219340756u);
            js.QfA(warningLabel);
            groundWarning = (Module.aaj<int>(1471253540u) != 0);
            if (hintPending) {
                StopHint();
            }
            return Module.aai<int>(426361559u) != 0;
        } else {
            js.lKB(warningLabel);
            return Module.aai<int>(3431107061u) != 0;
        }
    }

    /// <summary>
    /// headingBox text is parsed at call time. The hib handler is attached before WF, so a
    /// completion raised during WF still reaches OnHintCompleted and nulls hintRequest.
    /// </summary>
    private void StartHint() {
        if (IsHintBlocked()) {
            return;
        }
        double heading = Bhd.T3(headingBox.Text);
        hintRequest = simData.bqf();
        hintRequest.hib += new a7B.Rib(OnHintCompleted);
        hintRequest.WF(hintMode, heading, trimSettings.TS, trimSettings.nMB, hintPitch, hintTarget);
        // hintPending and the blink timer are set only after the request was issued, and only if
        // it has not already completed during the call.
        if (hintRequest != null) {
            hintPending = Module.aah<int>(2613915984u) != 0;
            blinkTimer.Enabled = Module.aaj<int>(1471253540u) != 0;
        }
    }

    /// <summary>
    /// The request may raise hib off the UI thread. BeginInvoke re-posts the call so StopHint
    /// touches the controls on the UI thread only.
    /// </summary>
    private void OnHintCompleted() {
        if (this.InvokeRequired) {
            this.BeginInvoke((System.Delegate)new a7B.Rib(OnHintCompleted));
            return;
        }
        StopHint();
    }

    /// <summary>
    /// A null hintRequest skips the a8b call, so repeat calls are harmless. The rest resets the
    /// timer, flags and the three buttons' style, text and enabled state, then redraws the status
    /// image. warningLabel is hidden only when groundWarning is not set.
    /// </summary>
    private void StopHint() {
        if (hintRequest != null) {
            hintRequest.a8b();
            hintRequest = null;
        }
        blinkTimer.Enabled = (Module.aag<int>(1750877517u) != 0);
        hintPending = Module.aag<int>(1750877517u) != 0;
        blinkOn = Module.aah<int>(2657716994u) != 0;
        trimHintButton.EeA = (neB.xn)Module.aai<int>(3431107061u);
        trimHintButton.Text = Module.aah<string>(684803737u);
        trimHintButton.Enabled = Module.aah<int>(2613915984u) != 0;
        neutralHintButton.EeA = (neB.xn)Module.aai<int>(3431107061u);
        neutralHintButton.Text = Module.aai<string>(4226710662u);
        neutralHintButton.Enabled = Module.aaf<int>(1431794783u) != 0;
        rotateHintButton.EeA = (neB.xn)Module.aaj<int>(1053044422u);
        rotateHintButton.Text = Module.aaf<string>(977848678u);
        rotateHintButton.Enabled = Module.aai<int>(426361559u) != 0;
        UpdateStatusImage();
        if (!groundWarning) {
            js.lKB(warningLabel);
        }
    }

    /// <summary>
    /// The base colour comes from js.nY and the accent colour from p.Q6.I1b.EeA by key. While
    /// blinkOn is set, each known hintMode draws its accent overlay unscaled onto its own base
    /// image; otherwise, and for any other mode, the plain aTc image is used. The Graphics object
    /// is disposed by the using block.
    /// </summary>
    private void UpdateStatusImage() {
        System.Drawing.Bitmap image;
        System.Drawing.Color baseColor = js.nY(this.DesignMode, (Module.aaj<int>(1471253540u) != 0));
        System.Drawing.Color accentColor = p.Q6.I1b.EeA[Module.aai<string>(1499128349u)];
        if (blinkOn) {
            switch (hintMode) {
                case BCd.syb:
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image = T0.cbd(bZb.BTD, baseColor))) {
                    graphics.DrawImageUnscaled(T0.cbd(bZb.y4A, accentColor), Module.aai<int>(3431107061u), Module.aai<int>(3431107061u));
                }
                    break;
                case BCd.ZGb:
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image = T0.cbd(bZb.Vdc, baseColor))) {
                    graphics.DrawImageUnscaled(T0.cbd(bZb.q0, accentColor), Module.aah<int>(2657716994u), Module.aai<int>(3431107061u));
                }
                    break;
                case BCd.pjB:
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image = T0.cbd(bZb.AXc, baseColor))) {
                    graphics.DrawImageUnscaled(T0.cbd(bZb.Age, accentColor), Module.aai<int>(3431107061u), Module.aah<int>(2657716994u));
                }
                break;
                default:
                image = T0.cbd(bZb.aTc, baseColor);
                break;
            }
        } else {
            image = T0.cbd(bZb.aTc, baseColor);
        }
        statusPicture.Image = (System.Drawing.Image)image;
    }

    /// <summary>
    /// blinkOn is recomputed from its previous state, then the status image is redrawn and
    /// IsHintBlocked runs; its return value is ignored.
    /// </summary>
    private void BlinkTimer_Tick(object sender, System.EventArgs e) {
        blinkOn = (blinkOn ? 1 : 0) == Module.aai<int>(3431107061u);
        UpdateStatusImage();
        IsHintBlocked();
    }

    public override bool eau {
        get {
            return (Module.aah<int>(2613915984u) != 0);
        }
    }

    public override string vN {
        get {
            return Module.aaf<string>(1238476800u);
        }
    }

    /// <summary>
    /// It mirrors pD on the same six controls, in the same order.
    /// </summary>
    public override void q4() {
        currentValueLabel.SendToBack();
        currentPercentLabel.SendToBack();
        titleLabel.SendToBack();
        headingBox.SendToBack();
        unitLabel1.SendToBack();
        warningLabel.SendToBack();
    }

    public override void pD() {
        currentValueLabel.BringToFront();
        currentPercentLabel.BringToFront();
        titleLabel.BringToFront();
        headingBox.BringToFront();
        unitLabel1.BringToFront();
        warningLabel.BringToFront();
    }

    /// <summary>
    /// Left empty, so key events passed to JM have no effect on this control.
    /// </summary>
    public override void JM(System.Windows.Forms.KeyEventArgs e) {
    }

    /// <summary>
    /// Disposing components also disposes blinkTimer, which InitializeComponent created with that
    /// container.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every child control, adds most of them to trimPanel and the rest to the control
    /// itself, and wires the Validated, Click, Tick and Load handlers. Layout is suspended until
    /// all properties are set. The Load handler is attached here, so TrimIndicator_Load depends on
    /// this having run in the constructor.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        statusPicture = new iBc();
        aircraftPicture = new iBc();
        blinkTimer = new System.Windows.Forms.Timer(components);
        trimPanel = new System.Windows.Forms.Panel();
        warningLabel = new SgB();
        trimHintButton = new neB();
        unitLabel1 = new SgB();
        headingBox = new dRB();
        unitLabel2 = new SgB();
        titleLabel = new SgB();
        pitchCaptionLabel = new SgB();
        unitLabel3 = new SgB();
        rotateCaptionLabel = new SgB();
        rotateBox = new dRB();
        rotatePitchBox = new dRB();
        rotateValueLabel = new SgB();
        trimCaptionLabel = new SgB();
        neutralValueLabel = new SgB();
        neutralCaptionLabel = new SgB();
        trimValueLabel = new SgB();
        trimUnitCaptionLabel = new SgB();
        rotateHintButton = new neB();
        neutralHintButton = new neB();
        unitLabel4 = new SgB();
        hintCaptionLabel = new SgB();
        unitLabel5 = new SgB();
        rotateTitleLabel = new SgB();
        hintBox = new dRB();
        pitchBox = new dRB();
        currentPercentLabel = new SgB();
        currentValueLabel = new SgB();
        placeLabel = new SgB();
        locationLabel = new SgB();
        outputLabel = new SgB();
        infoLabel = new SgB();
        ((System.ComponentModel.ISupportInitialize)(statusPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(aircraftPicture)).BeginInit();
        trimPanel.SuspendLayout();
        this.SuspendLayout();
        statusPicture.hkA = (Module.aaf<int>(3686974029u) != 0);
        statusPicture.Location = new System.Drawing.Point(Module.aaj<int>(34895885u), Module.aah<int>(2657716994u));
        statusPicture.Name = Module.aaj<string>(1583925005u);
        statusPicture.Size = new System.Drawing.Size(Module.aaj<int>(2005126978u), Module.aai<int>(1440901112u));
        statusPicture.TabIndex = Module.aaj<int>(482890474u);
        statusPicture.TabStop = (Module.aai<int>(3431107061u) != 0);
        aircraftPicture.Anchor = (System.Windows.Forms.AnchorStyles)(Module.aai<int>(3431107061u));
        aircraftPicture.Location = new System.Drawing.Point(Module.aag<int>(1766835291u), Module.aag<int>(2218866347u));
        aircraftPicture.Name = Module.aai<string>(2127333674u);
        aircraftPicture.Size = new System.Drawing.Size(Module.aah<int>(967364610u), Module.aaf<int>(1967894214u));
        aircraftPicture.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)(Module.aaf<int>(1431794783u));
        aircraftPicture.TabIndex = (Module.aaf<int>(1068867780u));
        aircraftPicture.TabStop = (Module.aah<int>(2657716994u) != 0);
        blinkTimer.Interval = Module.aah<int>(40760502u);
        blinkTimer.Tick += new System.EventHandler(BlinkTimer_Tick);
        trimPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(Module.aaj<int>(1053044422u)));
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.warningLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.trimHintButton);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.unitLabel1);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.headingBox);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.unitLabel2);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.titleLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.pitchCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.unitLabel3);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotateCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotateBox);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotatePitchBox);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotateValueLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.trimCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.neutralValueLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.neutralCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.trimValueLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.trimUnitCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.statusPicture);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotateHintButton);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.neutralHintButton);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.unitLabel4);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.hintCaptionLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.unitLabel5);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.rotateTitleLabel);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.hintBox);
        trimPanel.Controls.Add((System.Windows.Forms.Control)this.pitchBox);
        trimPanel.Location = new System.Drawing.Point(Module.aaj<int>(2117379903u), Module.aai<int>(278541000u));
        trimPanel.Name = Module.aaf<string>(1840445057u);
        trimPanel.Size = new System.Drawing.Size(Module.aaj<int>(1041990086u), Module.aag<int>(202897656u));
        trimPanel.TabIndex = Module.aag<int>(2829141619u);
        warningLabel.xKA = (Module.aai<int>(426361559u) != 0);
        warningLabel.FlatStyle = (System.Windows.Forms.FlatStyle)(Module.aaj<int>(1053044422u));
        warningLabel.Font = new System.Drawing.Font(Module.aai<string>(884349863u), Module.aai<float>(2128843942u), ((System.Drawing.FontStyle)(Module.aaf<int>(1431794783u))), ((System.Drawing.GraphicsUnit)(Module.aaj<int>(3219340756u))), ((byte)(Module.aah<int>(2657716994u))));
        warningLabel.Location = new System.Drawing.Point(Module.aag<int>(4278675191u), Module.aah<int>(2034014168u));
        warningLabel.Name = Module.aah<string>(3088307233u);
        warningLabel.Size = new System.Drawing.Size(Module.aaj<int>(680399057u), Module.aaj<int>(2012442168u));
        warningLabel.TabIndex = Module.aag<int>(1673974198u);
        warningLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aaf<int>(933157002u));
        warningLabel.Visible = (Module.aaf<int>(3686974029u) != 0);
        trimHintButton.FlatStyle = (System.Windows.Forms.FlatStyle)(Module.aah<int>(2657716994u));
        trimHintButton.ImageAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(2024947630u));
        trimHintButton.Location = new System.Drawing.Point(Module.aai<int>(3796576941u), Module.aag<int>(2639156757u));
        trimHintButton.nOb = Module.aah<int>(2088303864u);
        trimHintButton.Name = Module.aai<string>(2243271311u);
        trimHintButton.Size = new System.Drawing.Size(Module.aaf<int>(2267722946u), Module.aai<int>(937243733u));
        trimHintButton.daA = Module.aai<float>(3431107061u);
        trimHintButton.TabIndex = Module.aag<int>(1750877517u);
        trimHintButton.TextAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(1351454390u));
        trimHintButton.UseVisualStyleBackColor = (Module.aag<int>(1342107303u) != 0);
        trimHintButton.Click += new System.EventHandler(TrimHintButton_Click);
        unitLabel1.Location = new System.Drawing.Point(Module.aah<int>(3464008924u), Module.aag<int>(381471615u));
        unitLabel1.Name = Module.aaf<string>(344531714u);
        unitLabel1.Size = new System.Drawing.Size(Module.aah<int>(2635816489u), Module.aaj<int>(3437154607u));
        unitLabel1.TabIndex = Module.aai<int>(3060703371u);
        unitLabel1.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(1561297064u));
        headingBox.O4 = (dRB.R4b)(Module.aaf<int>(1930432564u));
        headingBox.Location = new System.Drawing.Point(Module.aag<int>(3869904977u), Module.aaj<int>(2808249868u));
        headingBox.NtA = Module.aaf<int>(695147343u);
        headingBox.Name = Module.aaf<string>(83903592u);
        headingBox.Padding = new System.Windows.Forms.Padding((Module.aaf<int>(1431794783u)));
        headingBox.vv = ((char)(Module.aah<int>(2657716994u)));
        headingBox.Size = new System.Drawing.Size(Module.aaj<int>(3256244457u), Module.aah<int>(4220673219u));
        headingBox.TabIndex = Module.aaj<int>(3219340756u);
        headingBox.cQd = (System.Windows.Forms.HorizontalAlignment)(Module.aah<int>(3224354097u));
        headingBox.Validated += new System.EventHandler(HeadingBox_Validated);
        unitLabel2.Location = new System.Drawing.Point(Module.aaj<int>(2714104887u), Module.aag<int>(376214298u));
        unitLabel2.Name = Module.aaj<string>(3141720348u);
        unitLabel2.Size = new System.Drawing.Size(Module.aai<int>(1736307670u), Module.aah<int>(4220673219u));
        unitLabel2.TabIndex = Module.aag<int>(1122917542u);
        unitLabel2.TextAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(927152476u));
        titleLabel.Location = new System.Drawing.Point(Module.aah<int>(1610794080u), Module.aai<int>(1736307670u));
        titleLabel.Name = Module.aag<string>(3803284034u);
        titleLabel.Size = new System.Drawing.Size(Module.aaj<int>(3683835298u), Module.aai<int>(2012448108u));
        titleLabel.TabIndex = Module.aai<int>(2545462864u);
        titleLabel.Text = Module.aaf<string>(2123691642u);
        titleLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aaf<int>(3709592492u));
        pitchCaptionLabel.Location = new System.Drawing.Point(Module.aaf<int>(2537252288u), Module.aaj<int>(1394559454u));
        pitchCaptionLabel.Name = Module.aaf<string>(2406938227u);
        pitchCaptionLabel.Size = new System.Drawing.Size(Module.aaf<int>(4257593579u), Module.aag<int>(3996233645u));
        pitchCaptionLabel.TabIndex = Module.aag<int>(4185814098u);
        pitchCaptionLabel.Text = Module.aaj<string>(2837830688u);
        pitchCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aah<int>(150263027u));
        unitLabel3.Location = new System.Drawing.Point(Module.aah<int>(4030646027u), Module.aah<int>(2113288107u));
        unitLabel3.Name = Module.aah<string>(2020734542u);
        unitLabel3.Size = new System.Drawing.Size(Module.aag<int>(3693976058u), Module.aaj<int>(3437154607u));
        unitLabel3.TabIndex = Module.aaj<int>(1162312183u);
        unitLabel3.TextAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(927152476u));
        rotateCaptionLabel.Location = new System.Drawing.Point(Module.aaj<int>(1269907331u), Module.aag<int>(2639156757u));
        rotateCaptionLabel.Name = Module.aaj<string>(366923023u);
        rotateCaptionLabel.Size = new System.Drawing.Size(Module.aaj<int>(3419014352u), Module.aaf<int>(2124236892u));
        rotateCaptionLabel.TabIndex = Module.aah<int>(927577099u);
        rotateCaptionLabel.Text = Module.aai<string>(3476728419u);
        rotateCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(1561297064u));
        rotateBox.O4 = (dRB.R4b)(Module.aag<int>(2408446800u));
        rotateBox.Location = new System.Drawing.Point(Module.aag<int>(4196929885u), Module.aaf<int>(2131381430u));
        rotateBox.NtA = Module.aaf<int>(695147343u);
        rotateBox.Name = Module.aai<string>(1473564751u);
        rotateBox.Padding = new System.Windows.Forms.Padding((Module.aah<int>(2613915984u)));
        rotateBox.vv = ((char)(Module.aah<int>(2657716994u)));
        rotateBox.Size = new System.Drawing.Size(Module.aag<int>(3996233645u), Module.aaf<int>(2124236892u));
        rotateBox.TabIndex = Module.aaf<int>(1068867780u);
        rotateBox.Validated += new System.EventHandler(RotateBox_Validated);
        rotatePitchBox.O4 = (dRB.R4b)(Module.aag<int>(2408446800u));
        rotatePitchBox.Location = new System.Drawing.Point(Module.aag<int>(4196929885u), Module.aag<int>(3324717712u));
        rotatePitchBox.NtA = Module.aaf<int>(695147343u);
        rotatePitchBox.Name = Module.aaj<string>(2647538815u);
        rotatePitchBox.Padding = new System.Windows.Forms.Padding((Module.aai<int>(426361559u)));
        rotatePitchBox.vv = ((char)(Module.aaf<int>(3686974029u)));
        rotatePitchBox.Size = new System.Drawing.Size(Module.aai<int>(737134101u), Module.aaf<int>(2124236892u));
        rotatePitchBox.TabIndex = Module.aaf<int>(139447607u);
        rotatePitchBox.Validated += new System.EventHandler(RotatePitchBox_Validated);
        rotateValueLabel.Font = new System.Drawing.Font(Module.aai<string>(884349863u), Module.aah<float>(667547066u), ((System.Drawing.FontStyle)(Module.aai<int>(426361559u))), ((System.Drawing.GraphicsUnit)(Module.aah<int>(3790991200u))), ((byte)(Module.aai<int>(3431107061u))));
        rotateValueLabel.Location = new System.Drawing.Point(Module.aai<int>(948720504u), Module.aah<int>(3651875511u));
        rotateValueLabel.Name = Module.aah<string>(1388395924u);
        rotateValueLabel.Size = new System.Drawing.Size(Module.aah<int>(2731746590u), Module.aai<int>(2545462864u));
        rotateValueLabel.TabIndex = Module.aai<int>(216618867u);
        rotateValueLabel.Text = Module.aai<string>(2675362574u);
        trimCaptionLabel.Location = new System.Drawing.Point(Module.aai<int>(2971608489u), Module.aaj<int>(985732059u));
        trimCaptionLabel.Name = Module.aag<string>(2428926852u);
        trimCaptionLabel.Size = new System.Drawing.Size(Module.aah<int>(2258878983u), Module.aag<int>(2378837492u));
        trimCaptionLabel.TabIndex = Module.aaf<int>(3800066344u);
        trimCaptionLabel.Text = Module.aah<string>(734156801u);
        neutralValueLabel.Font = new System.Drawing.Font(Module.aag<string>(3620786199u), Module.aai<float>(956509853u), ((System.Drawing.FontStyle)(Module.aai<int>(426361559u))), ((System.Drawing.GraphicsUnit)(Module.aai<int>(4144048935u))), ((byte)(Module.aai<int>(3431107061u))));
        neutralValueLabel.Location = new System.Drawing.Point(Module.aaj<int>(328977591u), Module.aaj<int>(1523903212u));
        neutralValueLabel.Name = Module.aaj<string>(1240966631u);
        neutralValueLabel.Size = new System.Drawing.Size(Module.aag<int>(1110992937u), Module.aai<int>(2545462864u));
        neutralValueLabel.TabIndex = Module.aaj<int>(1964713402u);
        neutralValueLabel.Text = Module.aag<string>(3431205746u);
        neutralCaptionLabel.Location = new System.Drawing.Point(Module.aai<int>(1160871461u), Module.aai<int>(1700652815u));
        neutralCaptionLabel.Name = Module.aaf<string>(1216889932u);
        neutralCaptionLabel.Size = new System.Drawing.Size(Module.aah<int>(2258878983u), Module.aag<int>(2378837492u));
        neutralCaptionLabel.TabIndex = Module.aah<int>(235089020u);
        neutralCaptionLabel.Text = Module.aag<string>(1990547330u);
        trimValueLabel.Font = new System.Drawing.Font(Module.aaf<string>(2243757519u), Module.aai<float>(956509853u), ((System.Drawing.FontStyle)(Module.aai<int>(426361559u))), ((System.Drawing.GraphicsUnit)(Module.aah<int>(3790991200u))), ((byte)(Module.aag<int>(1750877517u))));
        trimValueLabel.Location = new System.Drawing.Point(Module.aai<int>(3991411846u), Module.aaj<int>(985732059u));
        trimValueLabel.Name = Module.aaj<string>(4205334158u);
        trimValueLabel.Size = new System.Drawing.Size(Module.aaf<int>(2971913457u), Module.aaf<int>(2757553856u));
        trimValueLabel.TabIndex = Module.aai<int>(1509248926u);
        trimValueLabel.Text = Module.aai<string>(2675362574u);
        trimUnitCaptionLabel.Location = new System.Drawing.Point(Module.aaf<int>(3487457615u), Module.aag<int>(2484136892u));
        trimUnitCaptionLabel.Name = Module.aaj<string>(2913081432u);
        trimUnitCaptionLabel.Size = new System.Drawing.Size(Module.aag<int>(2582769004u), Module.aah<int>(1239736223u));
        trimUnitCaptionLabel.TabIndex = Module.aaj<int>(24169300u);
        trimUnitCaptionLabel.Text = Module.aag<string>(1990547330u);
        rotateHintButton.FlatStyle = (System.Windows.Forms.FlatStyle)(Module.aah<int>(2657716994u));
        rotateHintButton.ImageAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(2024947630u));
        rotateHintButton.Location = new System.Drawing.Point(Module.aaj<int>(2162221985u), Module.aah<int>(1206731610u));
        rotateHintButton.nOb = Module.aai<int>(2700849135u);
        rotateHintButton.Name = Module.aaf<string>(2758040201u);
        rotateHintButton.Size = new System.Drawing.Size(Module.aaf<int>(2267722946u), Module.aaj<int>(3947212902u));
        rotateHintButton.daA = Module.aaf<float>(3686974029u);
        rotateHintButton.TabIndex = Module.aaj<int>(254973229u);
        rotateHintButton.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(2787607706u));
        rotateHintButton.UseVisualStyleBackColor = (Module.aag<int>(1342107303u) != 0);
        rotateHintButton.Click += new System.EventHandler(RotateHintButton_Click);
        neutralHintButton.FlatStyle = (System.Windows.Forms.FlatStyle)(Module.aai<int>(3431107061u));
        neutralHintButton.ImageAlign = (System.Drawing.ContentAlignment)(Module.aaf<int>(2191060686u));
        neutralHintButton.Location = new System.Drawing.Point(Module.aag<int>(2688166776u), Module.aai<int>(1410169144u));
        neutralHintButton.nOb = Module.aah<int>(2088303864u);
        neutralHintButton.Name = Module.aai<string>(3901030333u);
        neutralHintButton.Size = new System.Drawing.Size(Module.aaf<int>(2267722946u), Module.aaj<int>(3947212902u));
        neutralHintButton.daA = Module.aaf<float>(3686974029u);
        neutralHintButton.TabIndex = Module.aaj<int>(1471253540u);
        neutralHintButton.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(2787607706u));
        neutralHintButton.UseVisualStyleBackColor = (Module.aaj<int>(1471253540u) != 0);
        neutralHintButton.Click += new System.EventHandler(NeutralHintButton_Click);
        unitLabel4.Location = new System.Drawing.Point(Module.aai<int>(1156502205u), Module.aaj<int>(3467366309u));
        unitLabel4.Name = Module.aah<string>(753281279u);
        unitLabel4.Size = new System.Drawing.Size(Module.aaf<int>(411900758u), Module.aaj<int>(3437154607u));
        unitLabel4.TabIndex = Module.aah<int>(1050652048u);
        unitLabel4.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(1561297064u));
        hintCaptionLabel.Location = new System.Drawing.Point(Module.aai<int>(1987907261u), Module.aai<int>(2372760541u));
        hintCaptionLabel.Name = Module.aai<string>(3400239416u);
        hintCaptionLabel.Size = new System.Drawing.Size(Module.aai<int>(2362669284u), Module.aai<int>(737134101u));
        hintCaptionLabel.TabIndex = Module.aah<int>(914004675u);
        hintCaptionLabel.Text = Module.aag<string>(3175324059u);
        hintCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(927152476u));
        unitLabel5.Location = new System.Drawing.Point(Module.aag<int>(1093002197u), Module.aag<int>(3324717712u));
        unitLabel5.Name = Module.aaf<string>(3063905249u);
        unitLabel5.Size = new System.Drawing.Size(Module.aaf<int>(411900758u), Module.aai<int>(2012448108u));
        unitLabel5.TabIndex = Module.aaj<int>(1129016837u);
        unitLabel5.TextAlign = (System.Drawing.ContentAlignment)(Module.aah<int>(150263027u));
        rotateTitleLabel.Location = new System.Drawing.Point(Module.aai<int>(1987907261u), Module.aah<int>(1206731610u));
        rotateTitleLabel.Name = Module.aah<string>(3195033731u);
        rotateTitleLabel.Size = new System.Drawing.Size(Module.aai<int>(1161894212u), Module.aah<int>(4220673219u));
        rotateTitleLabel.TabIndex = Module.aaf<int>(2124236892u);
        rotateTitleLabel.Text = Module.aai<string>(3476728419u);
        rotateTitleLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aah<int>(150263027u));
        hintBox.O4 = (dRB.R4b)(Module.aaf<int>(1930432564u));
        hintBox.Location = new System.Drawing.Point(Module.aah<int>(315286092u), Module.aah<int>(570386121u));
        hintBox.NtA = Module.aag<int>(2130038423u);
        hintBox.Name = Module.aag<string>(1463339884u);
        hintBox.Padding = new System.Windows.Forms.Padding((Module.aaj<int>(1471253540u)));
        hintBox.vv = ((char)(Module.aag<int>(1750877517u)));
        hintBox.Size = new System.Drawing.Size(Module.aah<int>(1130233698u), Module.aaf<int>(2124236892u));
        hintBox.TabIndex = Module.aaj<int>(482890474u);
        hintBox.Validated += new System.EventHandler(HintBox_Validated);
        pitchBox.O4 = (dRB.R4b)(Module.aah<int>(3856692715u));
        pitchBox.Location = new System.Drawing.Point(Module.aaj<int>(2128303448u), Module.aag<int>(3324717712u));
        pitchBox.NtA = Module.aaf<int>(695147343u);
        pitchBox.Name = Module.aag<string>(1712138953u);
        pitchBox.Padding = new System.Windows.Forms.Padding((Module.aaj<int>(1471253540u)));
        pitchBox.vv = ((char)(Module.aaj<int>(1053044422u)));
        pitchBox.Size = new System.Drawing.Size(Module.aai<int>(737134101u), Module.aaf<int>(2124236892u));
        pitchBox.TabIndex = Module.aag<int>(2408446800u);
        pitchBox.Validated += new System.EventHandler(PitchBox_Validated);
        currentPercentLabel.Anchor = (System.Windows.Forms.AnchorStyles)(Module.aaj<int>(1053044422u));
        currentPercentLabel.Font = new System.Drawing.Font(Module.aah<string>(902283488u), Module.aai<float>(956509853u), ((System.Drawing.FontStyle)(Module.aah<int>(2613915984u))), ((System.Drawing.GraphicsUnit)(Module.aaj<int>(3219340756u))), ((byte)(Module.aaf<int>(3686974029u))));
        currentPercentLabel.Location = new System.Drawing.Point(Module.aai<int>(391164901u), Module.aaf<int>(285951819u));
        currentPercentLabel.Name = Module.aag<string>(1492949192u);
        currentPercentLabel.Size = new System.Drawing.Size(Module.aag<int>(1174354015u), Module.aah<int>(1239736223u));
        currentPercentLabel.TabIndex = Module.aag<int>(3249836438u);
        currentValueLabel.Anchor = (System.Windows.Forms.AnchorStyles)(Module.aag<int>(1750877517u));
        currentValueLabel.Font = new System.Drawing.Font(Module.aaj<string>(1202127188u), Module.aag<float>(867549557u), ((System.Drawing.FontStyle)(Module.aaj<int>(1471253540u))), ((System.Drawing.GraphicsUnit)(Module.aag<int>(2130038423u))), ((byte)(Module.aai<int>(3431107061u))));
        currentValueLabel.Location = new System.Drawing.Point(Module.aah<int>(1125604777u), Module.aaf<int>(285951819u));
        currentValueLabel.Name = Module.aaf<string>(2848514053u);
        currentValueLabel.Size = new System.Drawing.Size(Module.aaj<int>(2727324236u), Module.aai<int>(2545462864u));
        currentValueLabel.TabIndex = Module.aah<int>(4053797260u);
        currentValueLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aaj<int>(2991423511u));
        placeLabel.Font = new System.Drawing.Font(Module.aah<string>(902283488u), Module.aaj<float>(3131099934u), ((System.Drawing.FontStyle)(Module.aah<int>(2613915984u))), ((System.Drawing.GraphicsUnit)(Module.aaf<int>(695147343u))), ((byte)(Module.aaj<int>(1053044422u))));
        placeLabel.Location = new System.Drawing.Point(Module.aai<int>(3334893741u), Module.aah<int>(292462454u));
        placeLabel.Name = Module.aai<string>(1841101979u);
        placeLabel.Size = new System.Drawing.Size(Module.aaj<int>(3531791988u), Module.aaj<int>(3437154607u));
        placeLabel.TabIndex = Module.aag<int>(1342107303u);
        placeLabel.Text = Module.aai<string>(2675362574u);
        locationLabel.Anchor = (System.Windows.Forms.AnchorStyles)(Module.aaj<int>(24169300u));
        locationLabel.Font = new System.Drawing.Font(Module.aai<string>(884349863u), Module.aah<float>(667547066u), ((System.Drawing.FontStyle)(Module.aaj<int>(1471253540u))), ((System.Drawing.GraphicsUnit)(Module.aag<int>(2130038423u))), ((byte)(Module.aaj<int>(1053044422u))));
        locationLabel.Location = new System.Drawing.Point(Module.aai<int>(1913261969u), Module.aag<int>(186535473u));
        locationLabel.Name = Module.aai<string>(2438106216u);
        locationLabel.Size = new System.Drawing.Size(Module.aag<int>(656240311u), Module.aai<int>(2012448108u));
        locationLabel.TabIndex = Module.aaf<int>(695147343u);
        locationLabel.Text = Module.aaf<string>(2266375982u);
        locationLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aag<int>(2408446800u));
        outputLabel.Anchor = (System.Windows.Forms.AnchorStyles)(Module.aah<int>(2964324064u));
        outputLabel.Location = new System.Drawing.Point(Module.aaf<int>(1958934089u), Module.aaj<int>(4207703822u));
        outputLabel.Name = Module.aai<string>(1532737702u);
        outputLabel.Size = new System.Drawing.Size(Module.aah<int>(2552227968u), Module.aag<int>(1092499416u));
        outputLabel.TabIndex = Module.aaj<int>(254973229u);
        outputLabel.Text = Module.aai<string>(531155868u);
        outputLabel.TextAlign = (System.Drawing.ContentAlignment)(Module.aai<int>(638512516u));
        infoLabel.Location = new System.Drawing.Point(Module.aaj<int>(4207703822u), Module.aaj<int>(4207703822u));
        infoLabel.Name = Module.aai<string>(4152629924u);
        infoLabel.Size = new System.Drawing.Size(Module.aag<int>(656240311u), Module.aah<int>(4220673219u));
        infoLabel.TabIndex = Module.aaj<int>(1053044422u);
        infoLabel.Text = Module.aai<string>(4248843244u);
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.aaf<float>(1980827465u), Module.aaj<float>(2960293178u));
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)(Module.aaj<int>(1471253540u));
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add((System.Windows.Forms.Control)this.currentPercentLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.currentValueLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.placeLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.locationLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.outputLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.infoLabel);
        this.Controls.Add((System.Windows.Forms.Control)this.trimPanel);
        this.Controls.Add((System.Windows.Forms.Control)this.aircraftPicture);
        this.Font = new System.Drawing.Font(Module.aai<string>(884349863u), Module.aaj<float>(3131099934u), ((System.Drawing.FontStyle)(Module.aah<int>(2657716994u))), ((System.Drawing.GraphicsUnit)(Module.aaj<int>(3219340756u))), ((byte)(Module.aaf<int>(3686974029u))));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module.aai<string>(23363793u);
        this.Size = new System.Drawing.Size(Module.aaf<int>(832921311u), Module.aaf<int>(2464545432u));
        Load += new System.EventHandler(TrimIndicator_Load);
        ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.aircraftPicture)).EndInit();
        trimPanel.ResumeLayout(Module.aah<int>(2657716994u) != 0);
        this.ResumeLayout(Module.aaf<int>(3686974029u) != 0);
    }

}
