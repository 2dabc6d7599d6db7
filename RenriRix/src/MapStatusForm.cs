/*
 * Shows the aircraft's live heading and where it sits on a facility, and lets the user start or
 * stop a left, straight or right ramp through the service client. Load subscribes to simulation
 * events. RefreshStatus, driven by DataUpdated, reads telemetry, relabels the three turn buttons
 * with target headings and searches the map around the current position for a facility, feature or
 * light. A button click captures turn parameters and calls BeginRamp, which asks IsBlocked and
 * starts a ramp object. EndRamp, reached by a second click, by completion or by a block, restores
 * the buttons. A blink timer redraws the status image while a ramp runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class MapStatusForm : ThemedControl
{
    /// <summary>
    /// Current service client, taken from ServiceClient.GetInstance by UpdateClient and replaced on
    /// every ClientChanged event; RefreshStatus, IsBlocked, BeginRamp and ActionButton_Click all
    /// read through it.
    /// </summary>
    private ServiceClient client;
    private readonly WindowButtonPainter buttonPainter;
    /// <summary>
    /// Gain settings taken from Preferences.Binding by LoadGains; UpdateGainFields reads it and the
    /// Validated handlers write into it, so it must be loaded before either runs.
    /// </summary>
    private GainSettings gains;
    /// <summary>
    /// Ramp object created by BeginRamp; EndRamp stops it and sets this back to null, which is how
    /// BeginRamp detects that a ramp completed during StartRamp.
    /// </summary>
    private RampBase ramp;
    /// <summary>
    /// While set, RefreshStatus stops before relabeling the turn buttons, and a click on any of
    /// them ends the ramp instead of starting one.
    /// </summary>
    private bool rampRunning;
    private bool blinkOn;
    /// <summary>
    /// Set by IsBlocked when it shows the block warning; it keeps EndRamp and RefreshStatus from
    /// hiding that warning until the client's flag clears.
    /// </summary>
    private bool warningShown;
    private CalcMode rampMode;
    /// <summary>
    /// Turn angle and distance captured by the left or right click handler and passed to StartRamp;
    /// the straight handler leaves them untouched.
    /// </summary>
    private double turnAngle;
    private double turnDistance;
    /// <summary>
    /// Selection last seen from the client; RefreshStatus compares the four selection fields with
    /// fresh values and redraws the aircraft images only when one differs.
    /// </summary>
    public string selectedCode;
    public int selectedIndex = Module1.wp<int>(2385525470u);
    public int secondaryIndex = Module1.ws<int>(1607521439u);
    public string selectedLabel;
    /// <summary>
    /// Container that owns the blink timer, which is created with it, so Dispose releases the timer
    /// through it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private ThemedButton leftButton;
    private ThemedButton straightButton;
    private ThemedButton rightButton;
    private BorderedPictureBox statusPicture;
    private BorderedPictureBox aircraftPicture;
    private Timer blinkTimer;
    private ThemedLabel positionLabel;
    private ThemedLabel positionCaptionLabel;
    private ThemedLabel facilityLabel;
    private ThemedLabel leftHeadingLabel;
    private ThemedLabel leftHeadingCaptionLabel;
    private ContentPanel controlPanel;
    private ThemedLabel straightHeadingLabel;
    private ThemedLabel straightHeadingCaptionLabel;
    private ThemedLabel rightHeadingLabel;
    private ThemedLabel rightHeadingCaptionLabel;
    private ThemedLabel warningLabel;
    private FilteredTextBox leftAngleBox;
    private FilteredTextBox straightDistanceBox;
    private FilteredTextBox leftDistanceBox;
    private ThemedLabel straightDistanceCaptionLabel;
    private ThemedLabel straightDistanceUnitLabel;
    private ThemedLabel rightDistanceUnitLabel;
    private ThemedLabel angleCaptionLabel;
    private ThemedLabel rightAngleUnitLabel;
    private ThemedLabel turnDistanceCaptionLabel;
    private FilteredTextBox rightDistanceBox;
    private FilteredTextBox rightAngleBox;
    private ThemedLabel leftDistanceUnitLabel;
    private ThemedLabel leftTurnCaptionLabel;
    private ThemedLabel leftAngleUnitLabel;
    private ThemedLabel rightTurnCaptionLabel;
    private ThemedLabel facilityCaptionLabel;
    private ThemedLabel headingLabel;
    private ThemedLabel headingValueLabel;
    private ThemedButton actionButton;

    public MapStatusForm()
    {
        if (!base.DesignMode)
        {
            SplashForm.ShowMessage(Module1.ws<string>(138571039u));
        }
        this.InitializeComponent();
        // Built after InitializeComponent so that Caption and the controls exist when the painter
        // is created.
        this.buttonPainter = new WindowButtonPainter(base.DesignMode, this.Caption, Module1.ws<int>(458507554u) != 0);
    }

    private void MapStatusForm_Load(object sender, EventArgs e)
    {
        // In the designer there is no live simulation, so no handlers are attached and no client
        // is read.
        if (base.DesignMode)
        {
            return;
        }
        try
        {
            // Validating handlers check the typed text; the Validated handlers wired in
            // InitializeComponent only run when validation passes, so they copy checked values
            // into gains.
            this.straightDistanceBox.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateIntBelowLimit);
            this.leftAngleBox.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateIntRange);
            this.leftDistanceBox.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateIntBelowLimit);
            this.rightAngleBox.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateIntRange);
            this.rightDistanceBox.Validating += new System.ComponentModel.CancelEventHandler(InputValidators.ValidateIntBelowLimit);
            // DataUpdated may be raised off the UI thread; RefreshStatus handles that by
            // marshalling itself with BeginInvoke.
            AppContext.Instance.Simulation.DataUpdated += new Action(this.RefreshStatus);
            AppContext.Instance.Simulation.ClientChanged += new Action(this.OnClientChanged);
            AppContext.Instance.Simulation.ProfileChanged += new Action(this.OnSettingsChanged);
            AppContext.Instance.Simulation.UnitsChanged += new Action(this.OnUnitsChanged);
            AppContext.Instance.Simulation.ThemeChanged += new Action(this.OnThemeChanged);
            // Order matters: the client must exist before anything reads it, LoadGains fills gains
            // before its boxes are formatted, and EndRamp comes last to give the buttons and
            // status image their idle state.
            this.UpdateClient();
            this.UpdateAircraftImages();
            this.LoadGains();
            this.UpdateUnitLabels();
            this.EndRamp();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1099814917u));
        }
    }

    private void OnClientChanged()
    {
        this.UpdateClient();
    }

    private void OnSettingsChanged()
    {
        this.LoadGains();
    }

    private void OnUnitsChanged()
    {
        this.UpdateUnitLabels();
        // Unit changes reformat the gain boxes as well as the suffix labels, because the boxes
        // show the same stored values in the new units.
        this.UpdateGainFields();
    }

    private void OnThemeChanged()
    {
        this.UpdateStatusImage();
    }

    private void UpdateClient()
    {
        this.client = ServiceClient.GetInstance();
        // With a TelemetryBridge client the action button is hidden; any other client shows it.
        if (this.client is TelemetryBridge)
        {
            WindowButtonPainter.HideControl(this.actionButton);
        }
        else
        {
            WindowButtonPainter.RevealControl(this.actionButton);
        }
    }

    private void LoadGains()
    {
        this.gains = AppContext.Instance.Simulation.Preferences.Binding;
        this.UpdateGainFields();
    }

    private void UpdateUnitLabels()
    {
        this.straightDistanceUnitLabel.Text = Formatter.ScaleUnitSuffix();
        this.leftAngleUnitLabel.Text = Formatter.AreaSuffix();
        this.leftDistanceUnitLabel.Text = Formatter.ScaleUnitSuffix();
        this.rightAngleUnitLabel.Text = Formatter.AreaSuffix();
        this.rightDistanceUnitLabel.Text = Formatter.ScaleUnitSuffix();
    }

    private void UpdateGainFields()
    {
        // Box mapping: Offset to the straight distance box, Scale to the left angle box, Bias to
        // the left distance box, Gamma to the right angle box and Threshold to the right distance
        // box. The Validated handlers below reverse the same mapping.
        this.straightDistanceBox.Text = Formatter.FormatScaleUnit(this.gains.Offset, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
        this.leftAngleBox.Text = Formatter.FormatArea(this.gains.Scale, Module1.xf<int>(887652438u), Module1.wr<int>(4136959822u) != 0);
        this.leftDistanceBox.Text = Formatter.FormatScaleUnit(this.gains.Bias, Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u) != 0);
        this.rightAngleBox.Text = Formatter.FormatArea(this.gains.Gamma, Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u) != 0);
        this.rightDistanceBox.Text = Formatter.FormatScaleUnit(this.gains.Threshold, Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u) != 0);
    }

    private void RefreshStatus()
    {
        // A hidden or disposed form drops the update entirely instead of queuing it; the display
        // catches up on the next DataUpdated after it becomes visible.
        if (base.IsDisposed || !base.Visible)
        {
            return;
        }
        if (base.InvokeRequired)
        {
            // Re-enters on the UI thread; the early return keeps the body from also running on the
            // calling thread.
            base.BeginInvoke(new Action(this.RefreshStatus));
            return;
        }
        try
        {
            double heading = this.client.GetDouble(Module1.ws<string>(5396988u));
            double latitude = this.client.GetDouble(Module1.wr<string>(416460278u));
            double longitude = this.client.GetDouble(Module1.xa<string>(353210291u));
            string code = this.client.GetString(Module1.xf<string>(2035197876u));
            int index = this.client.GetInt(Module1.wp<string>(1164552654u));
            int secondIndex = this.client.GetInt(Module1.xf<string>(1028021317u));
            string label = this.client.GetString(Module1.ws<string>(1285814099u));
            if (this.selectedCode != code || this.selectedIndex != index || this.secondaryIndex != secondIndex || this.selectedLabel != label)
            {
                this.selectedCode = code;
                this.selectedIndex = index;
                this.secondaryIndex = secondIndex;
                this.selectedLabel = label;
                this.UpdateAircraftImages();
            }
            // The block warning is cleared only here, once the client no longer reports the flag
            // IsBlocked checks for.
            if (this.warningShown && !this.client.GetBool(Module1.wr<string>(1628784488u)))
            {
                this.warningShown = (Module1.wr<int>(4136959822u) != 0);
                WindowButtonPainter.HideControl(this.warningLabel);
            }
            // During a ramp the turn buttons show ramp text set by the click handlers, so the
            // heading and position refresh below is skipped to avoid overwriting it.
            if (this.rampRunning)
            {
                return;
            }
            if (this.client.GetBool(Module1.wr<string>(4111078389u)))
            {
                if (!this.warningShown)
                {
                    this.leftButton.Enabled = (Module1.wr<int>(3293658459u) != 0);
                    this.straightButton.Enabled = (Module1.wp<int>(2385525470u) != 0);
                    this.rightButton.Enabled = (Module1.xa<int>(2025745891u) != 0);
                    WindowButtonPainter.HideControl(this.warningLabel);
                }
                double targetHeading = heading;
                this.headingLabel.Text = SphericalGeoMath.CompassShortName(targetHeading);
                this.headingValueLabel.Text = Formatter.FormatArea(targetHeading, Module1.xf<int>(887652438u), Module1.xf<int>(2291145673u) != 0);
                // Left target is the current heading plus the left angle box value. The second
                // compass name added to the button text is that target turned again by a fixed
                // offset.
                targetHeading = SphericalGeoMath.AddNormalizedAngle(heading, Formatter.ParseArea(this.leftAngleBox.Text));
                this.leftButton.Text = string.Concat(new string[]
                {
                    Module1.xf<string>(51502639u),
                    SphericalGeoMath.CompassShortName(targetHeading),
                    Environment.NewLine
                });
                this.leftHeadingLabel.Text = Formatter.FormatArea(targetHeading, Module1.wr<int>(4136959822u), Module1.xa<int>(2025745891u) != 0);
                targetHeading = SphericalGeoMath.AddNormalizedAngle(targetHeading, Module1.xa<double>(544360509u));
                this.leftButton.Text = this.leftButton.Text + Module1.ws<string>(2436598809u) + SphericalGeoMath.CompassShortName(targetHeading);
                // The straight target restarts from the raw heading, not from the left target left
                // in targetHeading.
                targetHeading = heading;
                this.straightButton.Text = string.Concat(new string[]
                {
                    Module1.ws<string>(854170213u),
                    SphericalGeoMath.CompassShortName(targetHeading),
                    Environment.NewLine
                });
                this.straightHeadingLabel.Text = Formatter.FormatArea(targetHeading, Module1.wr<int>(4136959822u), Module1.ws<int>(3943356771u) != 0);
                targetHeading = SphericalGeoMath.AddNormalizedAngle(targetHeading, Module1.wr<double>(3486619525u));
                this.straightButton.Text = this.straightButton.Text + Module1.wr<string>(3770274009u) + SphericalGeoMath.CompassShortName(targetHeading);
                // Right target subtracts the right angle box value, so both angle boxes hold
                // unsigned magnitudes and the sign comes from the side.
                targetHeading = SphericalGeoMath.AddNormalizedAngle(heading, -Formatter.ParseArea(this.rightAngleBox.Text));
                this.rightButton.Text = string.Concat(new string[]
                {
                    Module1.xf<string>(51502639u),
                    SphericalGeoMath.CompassShortName(targetHeading),
                    Environment.NewLine
                });
                this.rightHeadingLabel.Text = Formatter.FormatArea(targetHeading, Module1.ws<int>(458507554u), Module1.xf<int>(2291145673u) != 0);
                targetHeading = SphericalGeoMath.AddNormalizedAngle(targetHeading, Module1.wp<double>(1660493480u));
                this.rightButton.Text = this.rightButton.Text + Module1.wr<string>(3770274009u) + SphericalGeoMath.CompassShortName(targetHeading);
                // Search rectangle uses longitude for X and latitude for Y, offset back from the
                // current position by fixed amounts, so the later light test has to pass points in
                // the same X/Y order.
                RectangleF searchArea = new RectangleF((float)(longitude - Module1.wr<double>(242182117u)), (float)(latitude - Module1.xf<double>(4248364407u)), Module1.ws<float>(6587635u), Module1.xa<float>(1914019475u));
                // Only the first Facility found is handled, because its branch always ends with
                // return; the facility fallback below runs only when the query holds no Facility.
                foreach (MapItem current in AppContext.Instance.Session.Metadata.Query(searchArea))
                {
                    Facility facility = current as Facility;
                    if (facility != null)
                    {
                        this.facilityLabel.Text = facility.ToString();
                        bool onFeature = Module1.wr<int>(4136959822u) != 0;
                        if (facility.Features != null)
                        {
                            Metrics[] features = facility.Features.ToArray();
                            for (int i = 0; i < features.Length; i++)
                            {
                                Metrics metrics = features[i];
                                // Each feature becomes a four-corner area. A start point is
                                // projected from the feature's reference point along its bearing
                                // Zeta; corner1 comes from start, corner2 and corner4 from
                                // corner1, and corner3 from corner2.
                                SphericalGeoMath.GeoPoint start = SphericalGeoMath.DestinationPoint(metrics.Alpha, metrics.Beta, (double)metrics.Zeta, (double)(metrics.Delta / Module1.ws<float>(2068073443u)), (SphericalGeoMath.DistanceUnit)Module1.ws<int>(3943356771u));
                                SphericalGeoMath.GeoPoint corner1 = SphericalGeoMath.DestinationPoint(start.Latitude, start.Longitude, SphericalGeoMath.AddNormalizedAngle(metrics.Zeta, Module1.ws<double>(1393026335u)), (double)(metrics.Epsilon / Module1.xf<float>(1549653321u)), (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459u));
                                SphericalGeoMath.GeoPoint corner2 = SphericalGeoMath.DestinationPoint(corner1.Latitude, corner1.Longitude, SphericalGeoMath.AddNormalizedAngle(metrics.Zeta, Module1.xa<double>(2312142836u)), (double)metrics.Epsilon, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(2291145673u));
                                SphericalGeoMath.GeoPoint corner4 = SphericalGeoMath.DestinationPoint(corner1.Latitude, corner1.Longitude, SphericalGeoMath.AddNormalizedAngle(metrics.Zeta, Module1.ws<double>(225108669u)), (double)metrics.Delta, (SphericalGeoMath.DistanceUnit)Module1.ws<int>(3943356771u));
                                SphericalGeoMath.GeoPoint corner3 = SphericalGeoMath.DestinationPoint(corner2.Latitude, corner2.Longitude, SphericalGeoMath.AddNormalizedAngle(metrics.Zeta, Module1.xf<double>(1646375383u)), (double)metrics.Delta, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(2385525470u));
                                // The polygon lists corner1, corner2, corner3 and corner4 in that
                                // order for IsInsidePolygon.
                                SphericalGeoMath.GeoPoint position = new SphericalGeoMath.GeoPoint(latitude, longitude);
                                SphericalGeoMath.GeoPoint[] polygon = new SphericalGeoMath.GeoPoint[Module1.xa<int>(288298111u)];
                                polygon[Module1.xf<int>(887652438u)] = new SphericalGeoMath.GeoPoint(corner1.Latitude, corner1.Longitude);
                                polygon[Module1.wp<int>(2385525470u)] = new SphericalGeoMath.GeoPoint(corner2.Latitude, corner2.Longitude);
                                polygon[Module1.xa<int>(4016362696u)] = new SphericalGeoMath.GeoPoint(corner3.Latitude, corner3.Longitude);
                                polygon[Module1.ws<int>(2398735737u)] = new SphericalGeoMath.GeoPoint(corner4.Latitude, corner4.Longitude);
                                // The first feature whose area contains the aircraft wins; the
                                // break below stops the search there.
                                if (SphericalGeoMath.IsInsidePolygon(position, polygon))
                                {
                                    this.positionLabel.Text = Module1.xf<string>(1698453366u);
                                    double headingOffset = heading - metrics.Zeta;
                                    // Maps the heading difference into [-180, 180). C# % keeps the
                                    // sign of the dividend, so the +540 brings negatives back into
                                    // range. Example: heading 10, Zeta 350 gives -340, then -340 %
                                    // 360 = -340, +540 = 200, 200 % 360 = 200, -180 = 20. Heading
                                    // 350, Zeta 10 gives 340, then 880 % 360 = 160, -180 = -20.
                                    headingOffset = ((headingOffset % 360.0) + 540.0) % 360.0 - 180.0;
                                    // Inside the tolerance window around Zeta the feature's Title
                                    // is shown; otherwise its Label is shown.
                                    if (headingOffset >= -Module1.wr<float>(3884651216u) && headingOffset <= Module1.xf<float>(925444372u))
                                    {
                                        this.positionLabel.Text += metrics.Title;
                                    }
                                    else
                                    {
                                        this.positionLabel.Text += metrics.Label;
                                    }
                                    onFeature = (Module1.xa<int>(2025745891u) != 0);
                                    break;
                                }
                            }
                        }
                        bool onLight = Module1.wr<int>(4136959822u) != 0;
                        // Lights are only checked when no feature contained the aircraft.
                        if (!onFeature && facility.Lights != null)
                        {
                            ChartItem[] lights = facility.Lights.ToArray();
                            for (int j = 0; j < lights.Length; j++)
                            {
                                ChartItem light = lights[j];
                                // PointF gets Maximum as X and Minimum as Y, matching the
                                // longitude/latitude order of searchArea.
                                if (searchArea.Contains(new PointF((float)light.Maximum, (float)light.Minimum)))
                                {
                                    this.positionLabel.Text = string.Concat(new object[]
                                    {
                                        Module1.ws<string>(100763477u),
                                        light
                                    });
                                    onLight = (Module1.xa<int>(2025745891u) != 0);
                                    break;
                                }
                            }
                        }
                        // The action button's enabled state follows only the light match, even
                        // when a feature matched.
                        this.actionButton.Enabled = onLight;
                        if (!onFeature && !onLight)
                        {
                            // Falls back to the no-position text when neither a feature nor a
                            // light matched.
                            this.positionLabel.Text = Module1.wp<string>(2806622275u);
                        }
                        return;
                    }
                }
                // Reached only when the query held no Facility.
                this.actionButton.Enabled = (Module1.wp<int>(3761960705u) != 0);
                this.facilityLabel.Text = Module1.wr<string>(3289894000u);
            }
            else
            {
                // When the client flag checked above is not set, this branch sets the three turn
                // buttons' enabled state and shows the warning with its own text and state.
                this.actionButton.Enabled = (Module1.wr<int>(4136959822u) != 0);
                this.leftButton.Enabled = (Module1.ws<int>(458507554u) != 0);
                this.straightButton.Enabled = (Module1.ws<int>(458507554u) != 0);
                this.rightButton.Enabled = (Module1.xa<int>(3702629010u) != 0);
                this.warningLabel.Text = Module1.wr<string>(2926972646u);
                this.warningLabel.State = (ThemedLabel.LabelVisualState)Module1.wp<int>(1931967580u);
                WindowButtonPainter.RevealControl(this.warningLabel);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(625474496u));
        }
    }

    private void UpdateAircraftImages()
    {
        // One icon is chosen from the four selection fields. The picture box gets it at full size;
        // the buttons get a scaled copy.
        Bitmap bitmap = IconRenderer.SelectIcon((IconRenderer.IconStyle)Module1.xa<int>(3702629010u), this.selectedCode, this.selectedIndex, this.secondaryIndex, this.selectedLabel);
        this.aircraftPicture.Image = bitmap;
        bitmap = ImageTools.ScaleToFit(bitmap, Module1.wr<int>(3701641809u), Module1.xa<int>(2436783885u));
        this.straightButton.Image = bitmap;
        // Left and right buttons get rotated copies of the scaled icon, so all three buttons share
        // one source size.
        this.leftButton.Image = ImageTools.Rotate(bitmap, Module1.xf<float>(925444372u), Module1.xf<int>(887652438u), Module1.wp<int>(646243923u), Module1.wr<int>(4136959822u) != 0);
        this.rightButton.Image = ImageTools.Rotate(bitmap, Module1.wr<float>(2367869388u), Module1.xf<int>(887652438u), Module1.ws<int>(2756535324u), Module1.ws<int>(458507554u) != 0);
    }

    private void ActionButton_Click(object sender, EventArgs e)
    {
        // Invokes a named client event with no argument, then updates the button's painted state.
        this.client.TryInvokeEvent(Module1.ws<string>(3188375984u), null);
        this.buttonPainter.SetItemState(this.actionButton, Module1.xf<int>(887652438u) != 0);
    }

    private void StraightDistanceBox_Validated(object sender, EventArgs e)
    {
        // Each Validated handler parses its box's text and stores it in the matching gains member,
        // reversing UpdateGainFields.
        this.gains.Offset = Formatter.ParseScaledValue(this.straightDistanceBox.Text);
    }

    private void LeftAngleBox_Validated(object sender, EventArgs e)
    {
        this.gains.Scale = Formatter.ParseArea(this.leftAngleBox.Text);
    }

    private void LeftDistanceBox_Validated(object sender, EventArgs e)
    {
        this.gains.Bias = Formatter.ParseScaledValue(this.leftDistanceBox.Text);
    }

    private void RightAngleBox_Validated(object sender, EventArgs e)
    {
        this.gains.Gamma = Formatter.ParseArea(this.rightAngleBox.Text);
    }

    private void RightDistanceBox_Validated(object sender, EventArgs e)
    {
        this.gains.Threshold = Formatter.ParseScaledValue(this.rightDistanceBox.Text);
    }

    private void LeftButton_Click(object sender, EventArgs e)
    {
        // Each turn button toggles: clicking during a ramp ends it, whichever button started it.
        if (this.rampRunning)
        {
            this.EndRamp();
            return;
        }
        // Angle and distance are read at click time, so editing the boxes later does not affect a
        // ramp already running.
        this.turnAngle = Formatter.ParseArea(this.leftAngleBox.Text);
        this.turnDistance = Formatter.ParseScaledValue(this.leftDistanceBox.Text);
        this.rampMode = (CalcMode)Module1.xf<int>(2291145673u);
        this.BeginRamp();
        // BeginRamp may decline because of a block, or the ramp may complete during StartRamp;
        // either way the buttons keep the state IsBlocked or EndRamp already gave them.
        if (!this.rampRunning)
        {
            return;
        }
        this.leftButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(2291145673u);
        this.leftButton.Text = Module1.xf<string>(4234746470u);
        this.straightButton.Enabled = (Module1.ws<int>(458507554u) != 0);
        this.rightButton.Enabled = (Module1.xf<int>(887652438u) != 0);
    }

    private void StraightButton_Click(object sender, EventArgs e)
    {
        if (this.rampRunning)
        {
            this.EndRamp();
            return;
        }
        // Straight does not set turnAngle or turnDistance, so StartRamp receives whatever the last
        // left or right click stored, or their defaults.
        this.rampMode = (CalcMode)Module1.xa<int>(3702629010u);
        this.BeginRamp();
        if (!this.rampRunning)
        {
            return;
        }
        this.leftButton.Enabled = (Module1.xa<int>(3702629010u) != 0);
        this.straightButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(2385525470u);
        this.straightButton.Text = Module1.wr<string>(4153275742u);
        this.rightButton.Enabled = (Module1.xf<int>(887652438u) != 0);
    }

    private void RightButton_Click(object sender, EventArgs e)
    {
        if (this.rampRunning)
        {
            this.EndRamp();
            return;
        }
        this.turnAngle = Formatter.ParseArea(this.rightAngleBox.Text);
        this.turnDistance = Formatter.ParseScaledValue(this.rightDistanceBox.Text);
        this.rampMode = (CalcMode)Module1.xf<int>(3254970360u);
        this.BeginRamp();
        if (!this.rampRunning)
        {
            return;
        }
        this.leftButton.Enabled = (Module1.xa<int>(3702629010u) != 0);
        this.straightButton.Enabled = (Module1.ws<int>(458507554u) != 0);
        this.rightButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
        this.rightButton.Text = Module1.xf<string>(4234746470u);
    }

    private bool IsBlocked()
    {
        // When the client reports this flag, the warning is shown and latched, and any running
        // ramp is ended. The result tells BeginRamp whether to go on.
        if (this.client.GetBool(Module1.wp<string>(3918414075u)))
        {
            this.warningLabel.Text = Module1.wp<string>(3097585078u);
            this.warningLabel.State = (ThemedLabel.LabelVisualState)Module1.wp<int>(1931967580u);
            WindowButtonPainter.RevealControl(this.warningLabel);
            this.warningShown = (Module1.xa<int>(2025745891u) != 0);
            if (this.rampRunning)
            {
                this.EndRamp();
            }
            return Module1.wr<int>(3293658459u) != 0;
        }
        // With the flag clear the warning is hidden; the BlinkTimer_Tick call path relies on this
        // to clear it again.
        WindowButtonPainter.HideControl(this.warningLabel);
        return Module1.ws<int>(458507554u) != 0;
    }

    private void BeginRamp()
    {
        if (this.IsBlocked())
        {
            return;
        }
        // The straight distance comes from the box's current text, not from gains.Offset.
        double distance = Formatter.ParseScaledValue(this.straightDistanceBox.Text);
        this.ramp = this.client.CreateStore();
        // Subscribing before StartRamp means a completion raised during StartRamp still reaches
        // OnRampCompleted.
        this.ramp.Completed += new Action(this.OnRampCompleted);
        this.ramp.StartRamp(this.rampMode, distance, this.gains.Tolerance, this.gains.Limit, this.turnAngle, this.turnDistance);
        // Set only after StartRamp returns, so an exception in StartRamp leaves rampRunning and
        // the blink timer unchanged, and only if the ramp did not complete during the call.
        if (this.ramp != null)
        {
            this.rampRunning = (Module1.ws<int>(3943356771u) != 0);
            this.blinkTimer.Enabled = (Module1.ws<int>(3943356771u) != 0);
        }
    }

    private void OnRampCompleted()
    {
        // Completed may be raised off the UI thread; EndRamp touches controls, so it is
        // marshalled.
        if (base.InvokeRequired)
        {
            base.BeginInvoke(new Action(this.OnRampCompleted));
            return;
        }
        this.EndRamp();
    }

    private void EndRamp()
    {
        // The null guard lets EndRamp run when no ramp exists, as it does from Load and on
        // repeated completion.
        if (this.ramp != null)
        {
            this.ramp.StopRamp();
            this.ramp = null;
        }
        this.blinkTimer.Enabled = (Module1.ws<int>(458507554u) != 0);
        this.rampRunning = (Module1.ws<int>(458507554u) != 0);
        // blinkOn is reset before UpdateStatusImage below, which draws the idle image from it.
        this.blinkOn = (Module1.wp<int>(3761960705u) != 0);
        this.leftButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        this.leftButton.Text = Module1.ws<string>(1834422321u);
        this.leftButton.Enabled = (Module1.wr<int>(3293658459u) != 0);
        this.straightButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        this.straightButton.Text = Module1.xf<string>(2831253235u);
        this.straightButton.Enabled = (Module1.wr<int>(3293658459u) != 0);
        this.rightButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
        this.rightButton.Text = Module1.ws<string>(1834422321u);
        this.rightButton.Enabled = (Module1.xa<int>(2025745891u) != 0);
        this.UpdateStatusImage();
        // A latched block warning stays visible after the ramp ends.
        if (!this.warningShown)
        {
            WindowButtonPainter.HideControl(this.warningLabel);
        }
    }

    private void UpdateStatusImage()
    {
        Color buttonColor = WindowButtonPainter.GetButtonColor(base.DesignMode, Module1.xa<int>(2025745891u) != 0);
        // Overlay color comes from the export settings palette by key; the base image uses the
        // themed button color.
        Color color = AppContext.Instance.Storage.ExportSettings.ColorPalette[Module1.wr<string>(701376992u)];
        Bitmap image;
        // Only the blink-on phase shows a direction overlay chosen by rampMode; other modes and
        // the off phase use the plain image.
        if (this.blinkOn)
        {
            switch (this.rampMode)
            {
                case CalcMode.Straight:
                    image = ImageTools.TintImage(LocalizedResources.Image130, buttonColor);
                    // The Graphics object draws the tinted overlay onto the base image and is
                    // disposed by using.
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageTools.TintImage(LocalizedResources.Image126, color), Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u));
                    }
                    break;
                case CalcMode.Left:
                    image = ImageTools.TintImage(LocalizedResources.Image128, buttonColor);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageTools.TintImage(LocalizedResources.Image124, color), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u));
                    }
                    break;
                case CalcMode.Right:
                    image = ImageTools.TintImage(LocalizedResources.Image129, buttonColor);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageTools.TintImage(LocalizedResources.Image125, color), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u));
                    }
                    break;
                default:
                    image = ImageTools.TintImage(LocalizedResources.Image127, buttonColor);
                    break;
            }
        }
        else
        {
            image = ImageTools.TintImage(LocalizedResources.Image127, buttonColor);
        }
        this.statusPicture.Image = image;
    }

    private void BlinkTimer_Tick(object sender, EventArgs e)
    {
        // Each tick recomputes blinkOn and redraws, which makes the status image alternate while
        // the timer runs.
        this.blinkOn = ((this.blinkOn ? 1 : 0) == Module1.ws<int>(458507554u));
        this.UpdateStatusImage();
        // The result is ignored; the call is there for its effect, so a block arising mid-ramp
        // shows the warning and ends the ramp within one tick.
        this.IsBlocked();
    }

    public override bool IsActive
    {
        get
        {
            // Fixed value supplied to the ThemedControl host.
            return Module1.wp<int>(2385525470u) != 0;
        }
    }

    public override string Caption
    {
        get
        {
            return Module1.xa<string>(1793892279u);
        }
    }

    public override void Activate()
    {
        // Activate sends these six controls to the back of the z-order and Deactivate brings them
        // to the front.
        this.headingLabel.SendToBack();
        this.headingValueLabel.SendToBack();
        this.straightDistanceCaptionLabel.SendToBack();
        this.straightDistanceBox.SendToBack();
        this.straightDistanceUnitLabel.SendToBack();
        this.warningLabel.SendToBack();
    }

    public override void Deactivate()
    {
        this.headingLabel.BringToFront();
        this.headingValueLabel.BringToFront();
        this.straightDistanceCaptionLabel.BringToFront();
        this.straightDistanceBox.BringToFront();
        this.straightDistanceUnitLabel.BringToFront();
        this.warningLabel.BringToFront();
    }

    /// <summary>
    /// Key presses are ignored by this view.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the blink timer, so disposing it stops and releases the timer.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control and sets layout, fonts, filters and tab order while layout is
    /// suspended. It wires the Validated handlers, the button Click handlers, the timer Tick and
    /// the Load handler, and creates blinkTimer inside components so Dispose releases it.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.statusPicture = new BorderedPictureBox();
        this.aircraftPicture = new BorderedPictureBox();
        this.blinkTimer = new Timer(this.components);
        this.controlPanel = new ContentPanel();
        this.warningLabel = new ThemedLabel();
        this.leftButton = new ThemedButton();
        this.straightDistanceUnitLabel = new ThemedLabel();
        this.straightDistanceBox = new FilteredTextBox();
        this.rightDistanceUnitLabel = new ThemedLabel();
        this.straightDistanceCaptionLabel = new ThemedLabel();
        this.angleCaptionLabel = new ThemedLabel();
        this.rightAngleUnitLabel = new ThemedLabel();
        this.turnDistanceCaptionLabel = new ThemedLabel();
        this.rightDistanceBox = new FilteredTextBox();
        this.rightAngleBox = new FilteredTextBox();
        this.rightHeadingLabel = new ThemedLabel();
        this.rightHeadingCaptionLabel = new ThemedLabel();
        this.straightHeadingLabel = new ThemedLabel();
        this.straightHeadingCaptionLabel = new ThemedLabel();
        this.leftHeadingLabel = new ThemedLabel();
        this.leftHeadingCaptionLabel = new ThemedLabel();
        this.rightButton = new ThemedButton();
        this.straightButton = new ThemedButton();
        this.leftDistanceUnitLabel = new ThemedLabel();
        this.leftTurnCaptionLabel = new ThemedLabel();
        this.leftAngleUnitLabel = new ThemedLabel();
        this.rightTurnCaptionLabel = new ThemedLabel();
        this.leftDistanceBox = new FilteredTextBox();
        this.leftAngleBox = new FilteredTextBox();
        this.headingValueLabel = new ThemedLabel();
        this.headingLabel = new ThemedLabel();
        this.facilityLabel = new ThemedLabel();
        this.positionLabel = new ThemedLabel();
        this.positionCaptionLabel = new ThemedLabel();
        this.facilityCaptionLabel = new ThemedLabel();
        this.actionButton = new ThemedButton();
        ((System.ComponentModel.ISupportInitialize)this.statusPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.aircraftPicture).BeginInit();
        this.controlPanel.SuspendLayout();
        this.SuspendLayout();
        this.statusPicture.TintImage = (Module1.xa<int>(3702629010u) != 0);
        this.statusPicture.Location = new Point(Module1.xa<int>(2517661833u), Module1.xf<int>(887652438u));
        this.statusPicture.Name = Module1.wp<string>(3081823513u);
        this.statusPicture.Size = new Size(Module1.xa<int>(1961368898u), Module1.xf<int>(1979316588u));
        this.statusPicture.TabIndex = Module1.ws<int>(2756535324u);
        this.statusPicture.TabStop = (Module1.wp<int>(3761960705u) != 0);
        this.aircraftPicture.Anchor = ((AnchorStyles)Module1.wr<int>(4136959822u));
        this.aircraftPicture.Location = new Point(Module1.xf<int>(4052153351u), Module1.ws<int>(1048641521u));
        this.aircraftPicture.Name = Module1.xa<string>(2360794990u);
        this.aircraftPicture.Size = new Size(Module1.xa<int>(2957166618u), Module1.xa<int>(1227691089u));
        this.aircraftPicture.SizeMode = ((PictureBoxSizeMode)Module1.wp<int>(2385525470u));
        this.aircraftPicture.TabIndex = Module1.wp<int>(2401287035u);
        this.aircraftPicture.TabStop = (Module1.xf<int>(887652438u) != 0);
        this.blinkTimer.Interval = Module1.wr<int>(3569135111u);
        this.blinkTimer.Tick += new EventHandler(this.BlinkTimer_Tick);
        this.controlPanel.Anchor = ((AnchorStyles)Module1.xa<int>(3702629010u));
        this.controlPanel.Controls.Add(this.warningLabel);
        this.controlPanel.Controls.Add(this.leftButton);
        this.controlPanel.Controls.Add(this.straightDistanceUnitLabel);
        this.controlPanel.Controls.Add(this.straightDistanceBox);
        this.controlPanel.Controls.Add(this.rightDistanceUnitLabel);
        this.controlPanel.Controls.Add(this.straightDistanceCaptionLabel);
        this.controlPanel.Controls.Add(this.angleCaptionLabel);
        this.controlPanel.Controls.Add(this.rightAngleUnitLabel);
        this.controlPanel.Controls.Add(this.turnDistanceCaptionLabel);
        this.controlPanel.Controls.Add(this.rightDistanceBox);
        this.controlPanel.Controls.Add(this.rightAngleBox);
        this.controlPanel.Controls.Add(this.rightHeadingLabel);
        this.controlPanel.Controls.Add(this.rightHeadingCaptionLabel);
        this.controlPanel.Controls.Add(this.straightHeadingLabel);
        this.controlPanel.Controls.Add(this.straightHeadingCaptionLabel);
        this.controlPanel.Controls.Add(this.leftHeadingLabel);
        this.controlPanel.Controls.Add(this.leftHeadingCaptionLabel);
        this.controlPanel.Controls.Add(this.statusPicture);
        this.controlPanel.Controls.Add(this.rightButton);
        this.controlPanel.Controls.Add(this.straightButton);
        this.controlPanel.Controls.Add(this.leftDistanceUnitLabel);
        this.controlPanel.Controls.Add(this.leftTurnCaptionLabel);
        this.controlPanel.Controls.Add(this.leftAngleUnitLabel);
        this.controlPanel.Controls.Add(this.rightTurnCaptionLabel);
        this.controlPanel.Controls.Add(this.leftDistanceBox);
        this.controlPanel.Controls.Add(this.leftAngleBox);
        this.controlPanel.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(1035559714u));
        this.controlPanel.Name = Module1.xf<string>(2466066997u);
        this.controlPanel.Size = new Size(Module1.wr<int>(87586323u), Module1.ws<int>(101106540u));
        this.controlPanel.TabIndex = Module1.wp<int>(768478631u);
        this.warningLabel.ShowBorder = (Module1.wp<int>(2385525470u) != 0);
        this.warningLabel.FlatStyle = ((FlatStyle)Module1.wr<int>(4136959822u));
        this.warningLabel.Font = new Font(Module1.wr<string>(1417873065u), Module1.xa<float>(3750293957u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wp<int>(3761960705u));
        this.warningLabel.Location = new Point(Module1.xf<int>(1570713293u), Module1.wp<int>(2780555546u));
        this.warningLabel.Name = Module1.wr<string>(3155378585u);
        this.warningLabel.Size = new Size(Module1.xa<int>(4097873917u), Module1.ws<int>(1274422388u));
        this.warningLabel.TabIndex = Module1.xa<int>(2834907246u);
        this.warningLabel.TextAlign = (ContentAlignment)Module1.xa<int>(3008584221u);
        this.warningLabel.Visible = (Module1.wp<int>(3761960705u) != 0);
        this.leftButton.FlatStyle = ((FlatStyle)Module1.wp<int>(3761960705u));
        this.leftButton.ImageAlign = (ContentAlignment)Module1.xf<int>(3254970360u);
        this.leftButton.Location = new Point(Module1.wp<int>(2620615336u), Module1.wp<int>(3714345693u));
        this.leftButton.Name = Module1.wr<string>(624311912u);
        this.leftButton.Size = new Size(Module1.ws<int>(3120888424u), Module1.xa<int>(3366200360u));
        this.leftButton.TabIndex = Module1.wp<int>(3761960705u);
        this.leftButton.TextAlign = (ContentAlignment)Module1.wr<int>(643952462u);
        this.leftButton.UseVisualStyleBackColor = (Module1.ws<int>(3943356771u) != 0);
        this.leftButton.Click += new EventHandler(this.LeftButton_Click);
        this.straightDistanceUnitLabel.Location = new Point(Module1.xf<int>(159613448u), Module1.ws<int>(2297663319u));
        this.straightDistanceUnitLabel.Name = Module1.ws<string>(1382103829u);
        this.straightDistanceUnitLabel.Size = new Size(Module1.xa<int>(3787018685u), Module1.xa<int>(3512918019u));
        this.straightDistanceUnitLabel.TabIndex = Module1.wp<int>(1272848711u);
        this.straightDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.straightDistanceBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(1607521439u);
        this.straightDistanceBox.Location = new Point(Module1.xa<int>(3654104780u), Module1.wr<int>(1400738890u));
        this.straightDistanceBox.MaxLength = Module1.wp<int>(1931967580u);
        this.straightDistanceBox.Name = Module1.xa<string>(859593098u);
        this.straightDistanceBox.Padding = new Padding(Module1.ws<int>(3943356771u));
        this.straightDistanceBox.Size = new Size(Module1.xa<int>(2956036568u), Module1.xf<int>(1542428009u));
        this.straightDistanceBox.TabIndex = Module1.wp<int>(1931967580u);
        this.straightDistanceBox.TextAlignment = (HorizontalAlignment)Module1.wr<int>(916024996u);
        this.straightDistanceBox.DecimalPlaces = Module1.xa<int>(1680170183u);
        this.straightDistanceBox.Validated += new EventHandler(this.StraightDistanceBox_Validated);
        this.rightDistanceUnitLabel.Location = new Point(Module1.wp<int>(3241368069u), Module1.ws<int>(1189342764u));
        this.rightDistanceUnitLabel.Name = Module1.ws<string>(2402908003u);
        this.rightDistanceUnitLabel.Size = new Size(Module1.xa<int>(3787018685u), Module1.ws<int>(1842600323u));
        this.rightDistanceUnitLabel.TabIndex = Module1.xa<int>(3008584221u);
        this.rightDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.straightDistanceCaptionLabel.Location = new Point(Module1.wp<int>(594970742u), Module1.xf<int>(1290079831u));
        this.straightDistanceCaptionLabel.Name = Module1.wr<string>(618498992u);
        this.straightDistanceCaptionLabel.Size = new Size(Module1.wp<int>(795919624u), Module1.wr<int>(3261106107u));
        this.straightDistanceCaptionLabel.TabIndex = Module1.xf<int>(3977002929u);
        this.straightDistanceCaptionLabel.Text = Module1.wr<string>(311632572u);
        this.straightDistanceCaptionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        this.angleCaptionLabel.Location = new Point(Module1.wp<int>(2334252289u), Module1.wr<int>(1373999458u));
        this.angleCaptionLabel.Name = Module1.xf<string>(3054700165u);
        this.angleCaptionLabel.Size = new Size(Module1.xa<int>(1679944173u), Module1.ws<int>(362616397u));
        this.angleCaptionLabel.TabIndex = Module1.wr<int>(3670847272u);
        this.angleCaptionLabel.Text = Module1.ws<string>(2327292879u);
        this.angleCaptionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.rightAngleUnitLabel.Location = new Point(Module1.wr<int>(2459406866u), Module1.wr<int>(3957977642u));
        this.rightAngleUnitLabel.Name = Module1.wr<string>(694634305u);
        this.rightAngleUnitLabel.Size = new Size(Module1.wr<int>(2219625989u), Module1.wr<int>(3261106107u));
        this.rightAngleUnitLabel.TabIndex = Module1.ws<int>(102080219u);
        this.rightAngleUnitLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.turnDistanceCaptionLabel.Location = new Point(Module1.wp<int>(2334252289u), Module1.xa<int>(610937926u));
        this.turnDistanceCaptionLabel.Name = Module1.wp<string>(2182423357u);
        this.turnDistanceCaptionLabel.Size = new Size(Module1.xf<int>(3318345831u), Module1.ws<int>(1842600323u));
        this.turnDistanceCaptionLabel.TabIndex = Module1.xf<int>(2083263962u);
        this.turnDistanceCaptionLabel.Text = Module1.wr<string>(4222435551u);
        this.turnDistanceCaptionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        this.rightDistanceBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
        this.rightDistanceBox.Location = new Point(Module1.wr<int>(694343659u), Module1.xf<int>(699204436u));
        this.rightDistanceBox.MaxLength = Module1.xa<int>(2194525241u);
        this.rightDistanceBox.Name = Module1.wp<string>(1728865467u);
        this.rightDistanceBox.Padding = new Padding(Module1.wp<int>(2385525470u));
        this.rightDistanceBox.Size = new Size(Module1.wp<int>(1202417144u), Module1.wp<int>(2889895550u));
        this.rightDistanceBox.TabIndex = Module1.wr<int>(1220566248u);
        this.rightDistanceBox.DecimalPlaces = Module1.xf<int>(2861433653u);
        this.rightDistanceBox.Validated += new EventHandler(this.RightDistanceBox_Validated);
        this.rightAngleBox.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(288298111u);
        this.rightAngleBox.Location = new Point(Module1.wr<int>(694343659u), Module1.xa<int>(1158687238u));
        this.rightAngleBox.MaxLength = Module1.xf<int>(3096000459u);
        this.rightAngleBox.Name = Module1.wp<string>(565376518u);
        this.rightAngleBox.Padding = new Padding(Module1.ws<int>(3943356771u));
        this.rightAngleBox.Size = new Size(Module1.wr<int>(987509973u), Module1.xa<int>(3512918019u));
        this.rightAngleBox.TabIndex = Module1.wr<int>(3065252520u);
        this.rightAngleBox.DecimalPlaces = Module1.wp<int>(1296656217u);
        this.rightAngleBox.Validated += new EventHandler(this.RightAngleBox_Validated);
        this.rightHeadingLabel.Font = new Font(Module1.xf<string>(403235515u), Module1.wp<float>(105501950u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.ws<int>(458507554u));
        this.rightHeadingLabel.Location = new Point(Module1.ws<int>(3175561583u), Module1.wp<int>(2043831787u));
        this.rightHeadingLabel.Name = Module1.ws<string>(538294944u);
        this.rightHeadingLabel.Size = new Size(Module1.wp<int>(3903814790u), Module1.xf<int>(3977002929u));
        this.rightHeadingLabel.TabIndex = Module1.ws<int>(1495471005u);
        this.rightHeadingLabel.Text = Module1.wr<string>(3289894000u);
        this.rightHeadingCaptionLabel.Location = new Point(Module1.wp<int>(308514044u), Module1.xa<int>(18220868u));
        this.rightHeadingCaptionLabel.Name = Module1.ws<string>(952805874u);
        this.rightHeadingCaptionLabel.Size = new Size(Module1.ws<int>(613546811u), Module1.ws<int>(3269681915u));
        this.rightHeadingCaptionLabel.TabIndex = Module1.xa<int>(2508258927u);
        this.rightHeadingCaptionLabel.Text = Module1.wr<string>(3603568u);
        this.straightHeadingLabel.Font = new Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3112116457u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xf<int>(887652438u));
        this.straightHeadingLabel.Location = new Point(Module1.wr<int>(617045762u), Module1.ws<int>(3279312898u));
        this.straightHeadingLabel.Name = Module1.wp<string>(3771804878u);
        this.straightHeadingLabel.Size = new Size(Module1.wp<int>(3903814790u), Module1.wp<int>(3000556822u));
        this.straightHeadingLabel.TabIndex = Module1.wp<int>(3052029646u);
        this.straightHeadingLabel.Text = Module1.wr<string>(3289894000u);
        this.straightHeadingCaptionLabel.Location = new Point(Module1.wp<int>(3545025933u), Module1.wr<int>(3200140142u));
        this.straightHeadingCaptionLabel.Name = Module1.xf<string>(2615031617u);
        this.straightHeadingCaptionLabel.Size = new Size(Module1.ws<int>(613546811u), Module1.ws<int>(3269681915u));
        this.straightHeadingCaptionLabel.TabIndex = Module1.wp<int>(768478631u);
        this.straightHeadingCaptionLabel.Text = Module1.ws<string>(1744020172u);
        this.leftHeadingLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), (FontStyle)Module1.xf<int>(2291145673u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wp<int>(3761960705u));
        this.leftHeadingLabel.Location = new Point(Module1.xa<int>(1544318148u), Module1.wp<int>(2043831787u));
        this.leftHeadingLabel.Name = Module1.wr<string>(2610805554u);
        this.leftHeadingLabel.Size = new Size(Module1.xf<int>(648640289u), Module1.wr<int>(811987667u));
        this.leftHeadingLabel.TabIndex = Module1.wp<int>(2428952353u);
        this.leftHeadingLabel.Text = Module1.xa<string>(2132732444u);
        this.leftHeadingCaptionLabel.Location = new Point(Module1.wp<int>(715672198u), Module1.xf<int>(1979316588u));
        this.leftHeadingCaptionLabel.Name = Module1.ws<string>(1668405048u);
        this.leftHeadingCaptionLabel.Size = new Size(Module1.ws<int>(613546811u), Module1.wp<int>(3000556822u));
        this.leftHeadingCaptionLabel.TabIndex = Module1.ws<int>(25092843u);
        this.leftHeadingCaptionLabel.Text = Module1.xa<string>(4020754972u);
        this.rightButton.FlatStyle = ((FlatStyle)Module1.xf<int>(887652438u));
        this.rightButton.ImageAlign = (ContentAlignment)Module1.xf<int>(3254970360u);
        this.rightButton.Location = new Point(Module1.wr<int>(2763948118u), Module1.xf<int>(3209389298u));
        this.rightButton.Name = Module1.wr<string>(3607540127u);
        this.rightButton.Size = new Size(Module1.ws<int>(3120888424u), Module1.wr<int>(427739716u));
        this.rightButton.TabIndex = Module1.xa<int>(4016362696u);
        this.rightButton.TextAlign = (ContentAlignment)Module1.wr<int>(643952462u);
        this.rightButton.UseVisualStyleBackColor = (Module1.wr<int>(3293658459u) != 0);
        this.rightButton.Click += new EventHandler(this.RightButton_Click);
        this.straightButton.FlatStyle = ((FlatStyle)Module1.ws<int>(458507554u));
        this.straightButton.ImageAlign = (ContentAlignment)Module1.xf<int>(3254970360u);
        this.straightButton.Location = new Point(Module1.xf<int>(3655116415u), Module1.wp<int>(1156005067u));
        this.straightButton.Name = Module1.xa<string>(292690387u);
        this.straightButton.Size = new Size(Module1.wp<int>(2588101255u), Module1.wp<int>(2902011287u));
        this.straightButton.TabIndex = Module1.xa<int>(2025745891u);
        this.straightButton.TextAlign = (ContentAlignment)Module1.xf<int>(3314438230u);
        this.straightButton.UseVisualStyleBackColor = (Module1.wp<int>(2385525470u) != 0);
        this.straightButton.Click += new EventHandler(this.StraightButton_Click);
        this.leftDistanceUnitLabel.Location = new Point(Module1.xa<int>(1685263980u), Module1.wp<int>(2218754595u));
        this.leftDistanceUnitLabel.Name = Module1.xf<string>(4261982344u);
        this.leftDistanceUnitLabel.Size = new Size(Module1.wr<int>(2219625989u), Module1.wr<int>(3261106107u));
        this.leftDistanceUnitLabel.TabIndex = Module1.xa<int>(517642122u);
        this.leftDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);
        this.leftTurnCaptionLabel.Location = new Point(Module1.xf<int>(1719743098u), Module1.wr<int>(1373999458u));
        this.leftTurnCaptionLabel.Name = Module1.wp<string>(3968989599u);
        this.leftTurnCaptionLabel.Size = new Size(Module1.xa<int>(4031055571u), Module1.wp<int>(1202417144u));
        this.leftTurnCaptionLabel.TabIndex = Module1.ws<int>(2059839931u);
        this.leftTurnCaptionLabel.Text = Module1.wr<string>(1154933935u);
        this.leftTurnCaptionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        this.leftAngleUnitLabel.Location = new Point(Module1.xf<int>(2819144228u), Module1.ws<int>(2002371830u));
        this.leftAngleUnitLabel.Name = Module1.ws<string>(3006456743u);
        this.leftAngleUnitLabel.Size = new Size(Module1.xa<int>(3787018685u), Module1.xa<int>(3512918019u));
        this.leftAngleUnitLabel.TabIndex = Module1.wp<int>(1750544424u);
        this.leftAngleUnitLabel.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
        this.rightTurnCaptionLabel.Location = new Point(Module1.ws<int>(1438759662u), Module1.xf<int>(3209389298u));
        this.rightTurnCaptionLabel.Name = Module1.ws<string>(3025360524u);
        this.rightTurnCaptionLabel.Size = new Size(Module1.xf<int>(2665235634u), Module1.xa<int>(3512918019u));
        this.rightTurnCaptionLabel.TabIndex = Module1.xa<int>(3512918019u);
        this.rightTurnCaptionLabel.Text = Module1.wp<string>(4012416482u);
        this.rightTurnCaptionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        this.leftDistanceBox.Filter = (FilteredTextBox.InputFilter)Module1.wp<int>(1841256002u);
        this.leftDistanceBox.Location = new Point(Module1.ws<int>(3461015218u), Module1.xf<int>(699204436u));
        this.leftDistanceBox.MaxLength = Module1.xa<int>(2194525241u);
        this.leftDistanceBox.Name = Module1.wr<string>(1541423420u);
        this.leftDistanceBox.Padding = new Padding(Module1.xa<int>(2025745891u));
        this.leftDistanceBox.Size = new Size(Module1.xf<int>(3833598247u), Module1.wp<int>(2889895550u));
        this.leftDistanceBox.TabIndex = Module1.ws<int>(2756535324u);
        this.leftDistanceBox.DecimalPlaces = Module1.ws<int>(3727489415u);
        this.leftDistanceBox.Validated += new EventHandler(this.LeftDistanceBox_Validated);
        this.leftAngleBox.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(288298111u);
        this.leftAngleBox.Location = new Point(Module1.wr<int>(315052702u), Module1.ws<int>(2002371830u));
        this.leftAngleBox.MaxLength = Module1.wr<int>(2526492409u);
        this.leftAngleBox.Name = Module1.xa<string>(2320046839u);
        this.leftAngleBox.Padding = new Padding(Module1.wr<int>(3293658459u));
        this.leftAngleBox.Size = new Size(Module1.ws<int>(362616397u), Module1.xf<int>(1542428009u));
        this.leftAngleBox.TabIndex = Module1.wr<int>(2373059199u);
        this.leftAngleBox.DecimalPlaces = Module1.xa<int>(608933674u);
        this.leftAngleBox.Validated += new EventHandler(this.LeftAngleBox_Validated);
        this.headingValueLabel.Anchor = ((AnchorStyles)Module1.xf<int>(887652438u));
        this.headingValueLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.xf<int>(887652438u));
        this.headingValueLabel.Location = new Point(Module1.xf<int>(1252392193u), Module1.xf<int>(872087219u));
        this.headingValueLabel.Name = Module1.xa<string>(2090702828u);
        this.headingValueLabel.Size = new Size(Module1.wp<int>(1313408733u), Module1.wp<int>(3000556822u));
        this.headingValueLabel.TabIndex = Module1.xa<int>(1569062121u);
        this.headingLabel.Anchor = ((AnchorStyles)Module1.wr<int>(4136959822u));
        this.headingLabel.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(105501950u), (FontStyle)Module1.wp<int>(2385525470u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.wr<int>(4136959822u));
        this.headingLabel.Location = new Point(Module1.xf<int>(1993767212u), Module1.wr<int>(664367377u));
        this.headingLabel.Name = Module1.ws<string>(2177434883u);
        this.headingLabel.Size = new Size(Module1.wp<int>(1313408733u), Module1.ws<int>(3269681915u));
        this.headingLabel.TabIndex = Module1.xf<int>(877647157u);
        this.headingLabel.TextAlign = (ContentAlignment)Module1.wp<int>(1841256002u);
        this.facilityLabel.Font = new Font(Module1.wr<string>(1417873065u), Module1.ws<float>(3574886915u), (FontStyle)Module1.xf<int>(2291145673u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.wr<int>(4136959822u));
        this.facilityLabel.Location = new Point(Module1.ws<int>(835210922u), Module1.wp<int>(1687167847u));
        this.facilityLabel.Name = Module1.ws<string>(3345352549u);
        this.facilityLabel.Size = new Size(Module1.wr<int>(4133388436u), Module1.xf<int>(1542428009u));
        this.facilityLabel.TabIndex = Module1.ws<int>(3943356771u);
        this.facilityLabel.Text = Module1.xa<string>(2132732444u);
        this.positionLabel.Anchor = ((AnchorStyles)Module1.xa<int>(915765483u));
        this.positionLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), (FontStyle)Module1.wr<int>(3293658459u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xf<int>(887652438u));
        this.positionLabel.Location = new Point(Module1.xa<int>(3212595743u), Module1.xf<int>(355156392u));
        this.positionLabel.Name = Module1.wp<string>(399714927u);
        this.positionLabel.Size = new Size(Module1.wp<int>(1908702375u), Module1.xf<int>(1542428009u));
        this.positionLabel.TabIndex = Module1.ws<int>(2398735737u);
        this.positionLabel.Text = Module1.ws<string>(4272919244u);
        this.positionLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1607521439u);
        this.positionCaptionLabel.Anchor = ((AnchorStyles)Module1.ws<int>(25092843u));
        this.positionCaptionLabel.Location = new Point(Module1.xa<int>(3212595743u), Module1.wr<int>(455725366u));
        this.positionCaptionLabel.Name = Module1.wp<string>(127580193u);
        this.positionCaptionLabel.Size = new Size(Module1.xf<int>(1226704360u), Module1.xa<int>(3512918019u));
        this.positionCaptionLabel.TabIndex = Module1.wr<int>(916024996u);
        this.positionCaptionLabel.Text = Module1.xf<string>(1482231748u);
        this.positionCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(288298111u);
        this.facilityCaptionLabel.Location = new Point(Module1.ws<int>(835210922u), Module1.wp<int>(4124807017u));
        this.facilityCaptionLabel.Name = Module1.xf<string>(799105708u);
        this.facilityCaptionLabel.Size = new Size(Module1.wp<int>(1908702375u), Module1.ws<int>(1842600323u));
        this.facilityCaptionLabel.TabIndex = Module1.wp<int>(3761960705u);
        this.facilityCaptionLabel.Text = Module1.xa<string>(305605020u);
        this.actionButton.Anchor = (AnchorStyles)Module1.wr<int>(3907391299u);
        this.actionButton.FlatStyle = ((FlatStyle)Module1.ws<int>(458507554u));
        this.actionButton.Location = new Point(Module1.xa<int>(2851212029u), Module1.xf<int>(4236025640u));
        this.actionButton.Name = Module1.ws<string>(1179651246u);
        this.actionButton.Size = new Size(Module1.ws<int>(1869288605u), Module1.ws<int>(1352474269u));
        this.actionButton.TabIndex = Module1.wp<int>(3864245719u);
        this.actionButton.Text = Module1.xf<string>(1884659141u);
        this.actionButton.UseVisualStyleBackColor = (Module1.xf<int>(2291145673u) != 0);
        this.actionButton.Click += new EventHandler(this.ActionButton_Click);
        this.AutoScaleMode = ((AutoScaleMode)Module1.xa<int>(3702629010u));
        this.BackColor = Color.Black;
        this.Controls.Add(this.actionButton);
        this.Controls.Add(this.headingValueLabel);
        this.Controls.Add(this.headingLabel);
        this.Controls.Add(this.facilityLabel);
        this.Controls.Add(this.positionLabel);
        this.Controls.Add(this.positionCaptionLabel);
        this.Controls.Add(this.facilityCaptionLabel);
        this.Controls.Add(this.controlPanel);
        this.Controls.Add(this.aircraftPicture);
        this.Font = new Font(Module1.xf<string>(403235515u), Module1.xf<float>(3112116457u), (FontStyle)Module1.xa<int>(3702629010u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xa<int>(3702629010u));
        this.ForeColor = Color.White;
        this.Name = Module1.xa<string>(417768537u);
        this.Size = new Size(Module1.wp<int>(211975093u), Module1.ws<int>(862348215u));
        this.Load += new EventHandler(this.MapStatusForm_Load);
        ((System.ComponentModel.ISupportInitialize)this.statusPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.aircraftPicture).EndInit();
        this.controlPanel.ResumeLayout((Module1.wp<int>(3761960705u) != 0));
        base.ResumeLayout((Module1.wp<int>(3761960705u) != 0));
    }
}
