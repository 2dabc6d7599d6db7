/*
 * Drives ground pushback from the simulator connection and shows where the aircraft stands.
 * PanelLoad subscribes to App.Core events. Each DataReceived then runs UpdateData, which reads
 * heading, position and aircraft data from the current connector and previews the heading each
 * pushback button would end on. It also looks up airports in a box around the aircraft and tells
 * whether the aircraft is on a runway or at a parking spot, which gates the jetway button. A
 * button click builds a pushback through the connector with the entered angle and distances; the
 * same buttons, a Finished event or a reported block bring the panel back to idle through
 * StopPushback. isRunning, blockedMessageShown and blinkState are shared by the data refresh, the
 * click handlers and the blink timer, and they decide which of these may change the buttons and
 * the message label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Order of life: the constructor builds the controls, PanelLoad attaches validation and events and
/// fills the inputs, and after that UpdateData, the click handlers and BlinkTimerTick all run on
/// the UI thread, with calls from other threads sent there by BeginInvoke.
/// </summary>
class NavDistancePanel : PanelBase
{
    /// <summary>
    /// Replaced on every ConnectorChanged and read by UpdateData, IsBlocked, StartPushback and the
    /// jetway click, so each of them uses whichever connector was current when it ran.
    /// </summary>
    private FsConnector connector;
    private readonly AnimationController animationController;
    /// <summary>
    /// Taken from App.Core.Settings.Pushback in LoadSettings and null until then. The Validated
    /// handlers write parsed input into it, ShowSettings reads it back into the inputs, and
    /// StartPushback takes Speed and TurnRadius from it.
    /// </summary>
    private PushbackSettings settings;
    /// <summary>
    /// Non-null only between StartPushback and StopPushback.
    /// </summary>
    private PushbackController pushback;
    /// <summary>
    /// Set after a start that was not refused and cleared in StopPushback. While it is set,
    /// UpdateData skips its refresh and a click on any pushback button stops instead of starting.
    /// </summary>
    private bool isRunning;
    /// <summary>
    /// Changed by BlinkTimerTick and read by UpdateStatusImage to choose between the arrow image
    /// and the idle image.
    /// </summary>
    private bool blinkState;
    /// <summary>
    /// Set by IsBlocked when the simulator reports the block and cleared only in UpdateData once
    /// the report is gone. While it is set, UpdateData does not re-enable the buttons and
    /// StopPushback does not hide the message.
    /// </summary>
    private bool blockedMessageShown;
    /// <summary>
    /// Set by the click handlers before StartPushback, passed to the pushback and read by
    /// UpdateStatusImage; it keeps its last value after a stop.
    /// </summary>
    private PushbackMode currentMode;
    /// <summary>
    /// Parsed from the left or right inputs at the moment a turn button is clicked, so later edits
    /// to those inputs do not reach a pushback that is already running.
    /// </summary>
    private double turnAngle;
    private double turnDistance;
    /// <summary>
    /// Last aircraft values seen by UpdateData; a change in any of the four re-renders the images.
    /// The two strings start as null, and engineType and engineCount get starting values in the
    /// constructor.
    /// </summary>
    public string aircraftCategory;
    public int engineType;
    public int engineCount;
    public string aircraftModel;
    private System.ComponentModel.IContainer components;
    private PanelButton turnRightButton;
    private PanelButton straightButton;
    private PanelButton turnLeftButton;
    private PanelPictureBox statusPictureBox;
    private PanelPictureBox aircraftPictureBox;
    /// <summary>
    /// Created inside components in InitializeComponent, so Dispose releases it. It runs only while
    /// a pushback runs and drives both the blink and the block polling.
    /// </summary>
    private System.Windows.Forms.Timer blinkTimer;
    private PanelLabel positionLabel;
    private PanelLabel positionCaptionLabel;
    private PanelLabel airportLabel;
    private PanelLabel rightHeadingLabel;
    private PanelLabel leftHeadingCaptionLabel;
    /// <summary>
    /// Holds the pushback buttons, inputs, heading previews, message label and status icon.
    /// </summary>
    private PanelContainer pushbackPanel;
    private PanelLabel straightHeadingLabel;
    private PanelLabel straightHeadingCaptionLabel;
    private PanelLabel leftHeadingLabel;
    private PanelLabel rightHeadingCaptionLabel;
    private PanelLabel messageLabel;
    private NumericInput rightAngleInput;
    private NumericInput straightDistanceInput;
    private NumericInput rightDistanceInput;
    private PanelLabel straightTitleLabel;
    private PanelLabel straightDistanceUnitLabel;
    private PanelLabel rightDistanceUnitLabel;
    private PanelLabel rightDistanceCaptionLabel;
    private PanelLabel rightAngleUnitLabel;
    private PanelLabel rightAngleCaptionLabel;
    private NumericInput leftDistanceInput;
    private NumericInput leftAngleInput;
    private PanelLabel leftDistanceUnitLabel;
    private PanelLabel leftDistanceCaptionLabel;
    private PanelLabel leftAngleUnitLabel;
    private PanelLabel leftAngleCaptionLabel;
    private PanelLabel airportCaptionLabel;
    private PanelLabel headingLabel;
    private PanelLabel headingTextLabel;
    private PanelButton jetwayButton;

    public NavDistancePanel()
    {
        // Set before InitializeComponent, so UpdateAircraftImages in PanelLoad renders with them
        // and the first comparison in UpdateData treats them as the previous values.
        engineType = Module1.wu<int>(4101624687u);
        engineCount = Module1.wu<int>(3883734020u);
        if (!this.DesignMode)
        {
            Localizer.Apply(Module1.wl<string>(4124266324u));
        }
        InitializeComponent();
        // Created after InitializeComponent and given PanelName from the override further down.
        animationController = new AnimationController(this.DesignMode, PanelName, Module1.wi<int>(3046957580u) != 0);
    }

    /// <summary>
    /// Wires the parts that are skipped in design mode: input validation, App.Core events, and the
    /// first fill of connector, images, settings and unit labels. An exception is logged, and the
    /// panel stays in whatever state the steps before it had reached.
    /// </summary>
    private void PanelLoad(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            // Distance inputs share ValidateDistance and angle inputs share ValidateHeading. They
            // are attached here, after the DesignMode return, so they are never attached in the
            // designer.
            straightDistanceInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidator.ValidateDistance);
            rightAngleInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidator.ValidateHeading);
            rightDistanceInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidator.ValidateDistance);
            leftAngleInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidator.ValidateHeading);
            leftDistanceInput.Validating += new System.ComponentModel.CancelEventHandler(InputValidator.ValidateDistance);
            // Core events may arrive before the connector is set; UpdateData queues itself with
            // BeginInvoke, so it runs only after this handler has finished and UpdateConnector has
            // run.
            App.Core.DataReceived += new Action(UpdateData);
            App.Core.ConnectorChanged += new Action(OnConnectorChanged);
            App.Core.SettingsChanged += new Action(OnSettingsChanged);
            App.Core.UnitsChanged += new Action(OnUnitsChanged);
            App.Core.ThemeChanged += new Action(OnThemeChanged);
            // UpdateConnector comes first because the data and block checks read connector.
            // LoadSettings has to run before anything that reads settings, such as ShowSettings.
            UpdateConnector();
            UpdateAircraftImages();
            LoadSettings();
            UpdateUnitLabels();
            // Called with nothing running to bring buttons, timer and status icon to their idle
            // state.
            StopPushback();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wi<string>(1558923777u));
        }
    }

    private void OnConnectorChanged()
    {
        UpdateConnector();
    }

    /// <summary>
    /// Re-reads the settings object and refills all five inputs, replacing text that was typed but
    /// not yet validated.
    /// </summary>
    private void OnSettingsChanged()
    {
        LoadSettings();
    }

    /// <summary>
    /// Unit changes relabel the units and reformat the stored values in the new unit.
    /// </summary>
    private void OnUnitsChanged()
    {
        UpdateUnitLabels();
        ShowSettings();
    }

    /// <summary>
    /// Only the status icon depends on the theme here, through the theme colours and
    /// AnimationController.
    /// </summary>
    private void OnThemeChanged()
    {
        UpdateStatusImage();
    }

    /// <summary>
    /// With no simulator connected the jetway button is hidden, as there is nothing to send its
    /// event to.
    /// </summary>
    private void UpdateConnector()
    {
        // GetCurrent is asked again on every change; only the NullConnector case is told apart
        // below.
        connector = FsConnector.GetCurrent();
        if (connector is NullConnector)
        {
            AnimationController.Hide(jetwayButton);
            return;
        }
        AnimationController.Show(jetwayButton);
    }

    private void LoadSettings()
    {
        settings = App.Core.Settings.Pushback;
        ShowSettings();
    }

    /// <summary>
    /// Three distance labels and two heading labels, one beside each input that ShowSettings fills.
    /// </summary>
    private void UpdateUnitLabels()
    {
        straightDistanceUnitLabel.Text = Ggd.GetDistanceUnitLabel();
        leftAngleUnitLabel.Text = Ggd.GetHeadingUnitLabel();
        leftDistanceUnitLabel.Text = Ggd.GetDistanceUnitLabel();
        rightAngleUnitLabel.Text = Ggd.GetHeadingUnitLabel();
        rightDistanceUnitLabel.Text = Ggd.GetDistanceUnitLabel();
    }

    /// <summary>
    /// Formats the five stored values into their inputs through Ggd, so settings must already be
    /// loaded. Setting Text directly raises no Validating or Validated event, so this does not
    /// write the values back into settings.
    /// </summary>
    private void ShowSettings()
    {
        straightDistanceInput.Text = Ggd.FormatDistance(settings.StraightDistance, Module1.wv<int>(3171830476u), Module1.wv<int>(3171830476u) != 0);
        rightAngleInput.Text = Ggd.FormatHeading(settings.RightAngle, Module1.xa<int>(2766497972u), Module1.wu<int>(896890465u) != 0);
        rightDistanceInput.Text = Ggd.FormatDistance(settings.RightDistance, Module1.wv<int>(3171830476u), Module1.wi<int>(3046957580u) != 0);
        leftAngleInput.Text = Ggd.FormatHeading(settings.LeftAngle, Module1.wu<int>(896890465u), Module1.wl<int>(1039092641u) != 0);
        leftDistanceInput.Text = Ggd.FormatDistance(settings.LeftDistance, Module1.wl<int>(1039092641u), Module1.wu<int>(896890465u) != 0);
    }

    /// <summary>
    /// Runs for each data update from the simulator. Hidden or disposed panels skip the work; calls
    /// from another thread are queued onto the UI thread with BeginInvoke, since controls may only
    /// be touched there.
    /// </summary>
    private void UpdateData()
    {
        // A hidden or disposed panel drops the update instead of queueing it, so nothing catches
        // up until a later update arrives while the panel is visible.
        if (this.IsDisposed || !this.Visible)
        {
            return;
        }
        if (this.InvokeRequired)
        {
            // BeginInvoke queues the call and returns at once, so the thread raising the event is
            // not held up; the queued call goes through the checks above again.
            this.BeginInvoke(new Action(UpdateData));
            return;
        }
        try
        {
            // Read once per update and reused by the aircraft check, the heading previews and the
            // runway and parking tests below.
            double heading = connector.GetDouble(Module1.wv<string>(3975047682u));
            double latitude = connector.GetDouble(Module1.wi<string>(1139400160u));
            double longitude = connector.GetDouble(Module1.wu<string>(2569255636u));
            string category = connector.GetString(Module1.wu<string>(1281387475u));
            int type = connector.GetInt(Module1.xa<string>(2836703632u));
            int count = connector.GetInt(Module1.xa<string>(2410609708u));
            string model = connector.GetString(Module1.wi<string>(660444673u));
            // Aircraft images are only re-rendered when a field changes, not on every update.
            if (aircraftCategory != category || engineType != type || engineCount != count || aircraftModel != model)
            {
                aircraftCategory = category;
                engineType = type;
                engineCount = count;
                aircraftModel = model;
                UpdateAircraftImages();
            }
            // The blocked message stays until the simulator reports the condition cleared.
            if (blockedMessageShown && !connector.GetBool(Module1.wu<string>(3017252881u)))
            {
                blockedMessageShown = Module1.xa<int>(2766497972u) != 0;
                AnimationController.Hide(messageLabel);
            }
            // While a pushback runs, buttons and texts stay as the click handlers and StopPushback
            // set them; the refresh below would overwrite the "stop" state.
            if (isRunning)
            {
                return;
            }
            // Off the ground every pushback button and the jetway are disabled and a message is
            // shown; nothing else is refreshed.
            bool onGround = connector.GetBool(Module1.wl<string>(3380702731u));
            if (!onGround)
            {
                jetwayButton.Enabled = Module1.xa<int>(2766497972u) != 0;
                turnRightButton.Enabled = Module1.wu<int>(896890465u) != 0;
                straightButton.Enabled = Module1.wv<int>(3171830476u) != 0;
                turnLeftButton.Enabled = Module1.wl<int>(1039092641u) != 0;
                // While airborne, the message text and style are set again on every update,
                // replacing the blocked message text even though blockedMessageShown stays set.
                messageLabel.Text = Module1.wv<string>(1547386806u);
                messageLabel.Style = (PanelLabel.LabelStyle)Module1.wi<int>(783159097u);
                AnimationController.Show(messageLabel);
                return;
            }
            // Buttons are only re-enabled here when no blocked message is up, so that message
            // keeps its meaning.
            if (!blockedMessageShown)
            {
                turnRightButton.Enabled = Module1.wv<int>(3369541278u) != 0;
                straightButton.Enabled = Module1.wi<int>(227108190u) != 0;
                turnLeftButton.Enabled = Module1.wu<int>(4101624687u) != 0;
                AnimationController.Hide(messageLabel);
            }
            // heading stays unchanged and resultHeading is reused as scratch for the two preview
            // lines of each button.
            double resultHeading = heading;
            // The same heading is shown twice, once in the GeographyHelper string form and once in
            // the Ggd format.
            headingLabel.Text = GeographyHelper.ToHeadingString(resultHeading);
            headingTextLabel.Text = Ggd.FormatHeading(resultHeading, Module1.wl<int>(1039092641u), Module1.wv<int>(3369541278u) != 0);
            // Right turn adds the entered angle to the current heading, the left turn subtracts
            // it; AddHeading keeps the result a valid heading.
            resultHeading = GeographyHelper.AddHeading(heading, Ggd.ParseHeading(rightAngleInput.Text));
            // Each button text is its first preview line and a newline; the offset line is added
            // with += two steps later.
            turnRightButton.Text = Module1.wu<string>(2095024812u) + GeographyHelper.ToHeadingString(resultHeading) + Environment.NewLine;
            rightHeadingLabel.Text = Ggd.FormatHeading(resultHeading, Module1.wu<int>(896890465u), Module1.wl<int>(2494910223u) != 0);
            // The second line of each button shows the preview heading with a further fixed offset
            // applied.
            resultHeading = GeographyHelper.AddHeading(resultHeading, Module1.wv<double>(572368546u));
            turnRightButton.Text += Module1.wl<string>(3664700954u) + GeographyHelper.ToHeadingString(resultHeading);
            resultHeading = heading;
            straightButton.Text = Module1.wl<string>(3771111118u) + GeographyHelper.ToHeadingString(resultHeading) + Environment.NewLine;
            straightHeadingLabel.Text = Ggd.FormatHeading(resultHeading, Module1.wu<int>(896890465u), Module1.wv<int>(3369541278u) != 0);
            resultHeading = GeographyHelper.AddHeading(resultHeading, Module1.wv<double>(572368546u));
            straightButton.Text += Module1.xa<string>(522353065u) + GeographyHelper.ToHeadingString(resultHeading);
            resultHeading = GeographyHelper.AddHeading(heading, -Ggd.ParseHeading(leftAngleInput.Text));
            turnLeftButton.Text = Module1.wv<string>(3455096127u) + GeographyHelper.ToHeadingString(resultHeading) + Environment.NewLine;
            leftHeadingLabel.Text = Ggd.FormatHeading(resultHeading, Module1.wv<int>(3171830476u), Module1.wu<int>(4101624687u) != 0);
            resultHeading = GeographyHelper.AddHeading(resultHeading, Module1.wu<double>(1112441915u));
            turnLeftButton.Text += Module1.xa<string>(522353065u) + GeographyHelper.ToHeadingString(resultHeading);
            // Search box in degrees, X is longitude and Y is latitude, so the parking check below
            // must build its PointF in the same (longitude, latitude) order.
            RectangleF area = new RectangleF((float)(longitude - Module1.wl<double>(3335830278u)), (float)(latitude - Module1.wi<double>(2374437575u)), Module1.wu<float>(3550270238u), Module1.wv<float>(4158159597u));
            // Results are scanned in list order, and objects that are not Airport are skipped by
            // the as-cast.
            List<GameObject> objects = App.Simulation.Scenery.FindInArea(area);
            foreach (GameObject item in objects)
            {
                Airport airport = item as Airport;
                if (airport != null)
                {
                    // The airport's ToString supplies the displayed name.
                    airportLabel.Text = airport.ToString();
                    // Starting value for the runway test; only the branch that finds the aircraft
                    // inside a runway changes it.
                    bool onRunway = Module1.wi<int>(3046957580u) != 0;
                    if (airport.Runways != null)
                    {
                        foreach (Runway runway in airport.Runways)
                        {
                            // Runway position is taken as one end: moving along the runway heading
                            // by a fraction of its length gives the point the rectangle is built
                            // from.
                            GeoPoint center = GeographyHelper.Destination(runway.Latitude, runway.Longitude, (double)runway.Heading, (double)(runway.Length / Module1.wv<float>(1960704815u)), (GeographyHelper.DistanceUnit)Module1.wv<int>(3369541278u));
                            // First corner, offset across the runway from that point by a fraction
                            // of the width.
                            GeoPoint cornerA = GeographyHelper.Destination(center.Latitude, center.Longitude, GeographyHelper.AddHeading(runway.Heading, Module1.xa<double>(2217589732u)), (double)(runway.Width / Module1.wl<float>(2701512798u)), (GeographyHelper.DistanceUnit)Module1.wl<int>(2494910223u));
                            // Second corner, the full width across from the first, so A and B span
                            // one short edge.
                            GeoPoint cornerB = GeographyHelper.Destination(cornerA.Latitude, cornerA.Longitude, GeographyHelper.AddHeading(runway.Heading, Module1.wi<double>(4144833544u)), (double)runway.Width, (GeographyHelper.DistanceUnit)Module1.wi<int>(227108190u));
                            // D and C step a full runway length from A and B, closing the long
                            // edges of the rectangle.
                            GeoPoint cornerD = GeographyHelper.Destination(cornerA.Latitude, cornerA.Longitude, GeographyHelper.AddHeading(runway.Heading, Module1.wv<double>(572368546u)), (double)runway.Length, (GeographyHelper.DistanceUnit)Module1.wl<int>(2494910223u));
                            GeoPoint cornerC = GeographyHelper.Destination(cornerB.Latitude, cornerB.Longitude, GeographyHelper.AddHeading(runway.Heading, Module1.wv<double>(572368546u)), (double)runway.Length, (GeographyHelper.DistanceUnit)Module1.wi<int>(227108190u));
                            GeoPoint position = new GeoPoint(latitude, longitude);
                            // Corners go in A, B, C, D order, walking the outline, so the
                            // polygon's edges don't cross; listing them out of order would make
                            // the inside test unreliable.
                            GeoPoint[] polygon = new GeoPoint[Module1.wv<int>(4199856087u)];
                            polygon[Module1.wl<int>(1039092641u)] = new GeoPoint(cornerA.Latitude, cornerA.Longitude);
                            polygon[Module1.wi<int>(227108190u)] = new GeoPoint(cornerB.Latitude, cornerB.Longitude);
                            polygon[Module1.xa<int>(3865760838u)] = new GeoPoint(cornerC.Latitude, cornerC.Longitude);
                            polygon[Module1.wu<int>(2248644322u)] = new GeoPoint(cornerD.Latitude, cornerD.Longitude);
                            if (GeographyHelper.IsPointInPolygon(position, polygon))
                            {
                                positionLabel.Text = Module1.wu<string>(4187970815u);
                                // Heading inside the band around the runway heading means facing
                                // the primary direction; any other heading, including the reverse,
                                // shows the secondary designator.
                                double headingDelta = ((heading - runway.Heading) % 360.0 + 540.0) % 360.0 - 180.0;
                                // Both bounds are inclusive, and the lower one is negated.
                                if (headingDelta >= -Module1.xa<float>(1210086022u) && headingDelta <= Module1.wl<float>(3379298715u))
                                {
                                    positionLabel.Text += runway.PrimaryDesignator;
                                }
                                else
                                {
                                    positionLabel.Text += runway.SecondaryDesignator;
                                }
                                onRunway = Module1.wu<int>(4101624687u) != 0;
                                // The first runway that contains the aircraft wins; overlapping
                                // runways after it are not checked.
                                break;
                            }
                        }
                    }
                    bool atParking = Module1.wu<int>(896890465u) != 0;
                    // Parking is only looked for when not on a runway, so a stand that overlaps a
                    // runway never shows.
                    if (!onRunway && airport.ParkingSpots != null)
                    {
                        foreach (ParkingSpot spot in airport.ParkingSpots)
                        {
                            // A spot counts when it lies in the same search box used to find the
                            // airport, not by its distance to the aircraft.
                            if (area.Contains(new PointF((float)spot.Longitude, (float)spot.Latitude)))
                            {
                                // String concatenation calls the spot's ToString; the first
                                // matching spot in list order is shown.
                                positionLabel.Text = Module1.xa<string>(3539038589u) + spot;
                                atParking = Module1.xa<int>(4291854762u) != 0;
                                break;
                            }
                        }
                    }
                    // The jetway can only be used at a parking spot.
                    jetwayButton.Enabled = atParking;
                    // When neither a runway nor a parking spot was found, a fixed text replaces
                    // the position text.
                    if (!onRunway && !atParking)
                    {
                        positionLabel.Text = Module1.wi<string>(182160891u);
                    }
                    // Only the first airport in the result list is shown; later hits are ignored.
                    return;
                }
            }
            // No airport nearby: jetway off and the airport text reset. The position label is left
            // with its last value.
            jetwayButton.Enabled = Module1.wv<int>(3171830476u) != 0;
            airportLabel.Text = Module1.wv<string>(1085379387u);
        }
        catch (Exception ex)
        {
            // A failure leaves labels and buttons as far as this update had set them; the next
            // DataReceived starts over.
            Log.Error(ex, Module1.wl<string>(842513597u));
        }
    }

    /// <summary>
    /// Full-size image for the aircraft box; buttons get a resized copy, rotated for the two turn
    /// buttons.
    /// </summary>
    private void UpdateAircraftImages()
    {
        // Renders from the four cached aircraft fields, which is why UpdateData stores new values
        // before it calls this.
        Bitmap image = AircraftImageRenderer.Render((AircraftImageRenderer.ViewType)Module1.wl<int>(1039092641u), aircraftCategory, engineType, engineCount, aircraftModel);
        aircraftPictureBox.Image = image;
        // image now refers to the resized copy; the picture box keeps the full-size bitmap set
        // just before.
        image = ImageHelper.Resize(image, Module1.xa<int>(2130973051u), Module1.wl<int>(332782229u));
        straightButton.Image = image;
        // Both turn images are rotated from the same resized copy that the straight button shows.
        turnRightButton.Image = ImageHelper.Rotate(image, Module1.wi<float>(2338889298u), Module1.xa<int>(2766497972u), Module1.wv<int>(4105949336u), Module1.wv<int>(3171830476u) != 0);
        turnLeftButton.Image = ImageHelper.Rotate(image, Module1.wv<float>(470935459u), Module1.wi<int>(3046957580u), Module1.wl<int>(1145502805u), Module1.wu<int>(896890465u) != 0);
    }

    private void JetwayButtonClick(object sender, EventArgs e)
    {
        // The jetway event is sent without a payload; it toggles rather than sets a state.
        connector.SendEvent(Module1.xa<string>(464501779u), null);
        // The flash gives click feedback and runs after SendEvent returns.
        animationController.Flash(jetwayButton, Module1.xa<int>(2766497972u) != 0);
    }

    /// <summary>
    /// Validated handlers run only after the matching Validating check in PanelLoad passed, so the
    /// parsed value has been accepted by InputValidator.
    /// </summary>
    private void StraightDistanceValidated(object sender, EventArgs e)
    {
        // Writes straight into the settings object. StartPushback and the click handlers parse the
        // input text again instead of reading these fields, while ShowSettings reads them to
        // refill the inputs.
        settings.StraightDistance = Ggd.ParseDistance(straightDistanceInput.Text);
    }

    private void RightAngleValidated(object sender, EventArgs e)
    {
        settings.RightAngle = Ggd.ParseHeading(rightAngleInput.Text);
    }

    private void RightDistanceValidated(object sender, EventArgs e)
    {
        settings.RightDistance = Ggd.ParseDistance(rightDistanceInput.Text);
    }

    private void LeftAngleValidated(object sender, EventArgs e)
    {
        settings.LeftAngle = Ggd.ParseHeading(leftAngleInput.Text);
    }

    private void LeftDistanceValidated(object sender, EventArgs e)
    {
        settings.LeftDistance = Ggd.ParseDistance(leftDistanceInput.Text);
    }

    /// <summary>
    /// One button both starts and stops: a click while running only stops.
    /// </summary>
    private void TurnRightClick(object sender, EventArgs e)
    {
        // Checked first, so any of the three buttons that can be clicked stops a running pushback,
        // whichever mode it was started in.
        if (isRunning)
        {
            StopPushback();
            return;
        }
        // Turn angle and distance are stored only by the turn buttons; a straight pushback passes
        // whatever values were left from earlier.
        turnAngle = Ggd.ParseHeading(rightAngleInput.Text);
        turnDistance = Ggd.ParseDistance(rightDistanceInput.Text);
        // The mode is set before StartPushback because both the pushback and the status icon read
        // currentMode.
        currentMode = (PushbackMode)Module1.wl<int>(2494910223u);
        StartPushback();
        // StartPushback returns without starting when blocked; the button is then left in its idle
        // look.
        if (!isRunning)
        {
            return;
        }
        // Running look: this button gets the stop style and text, and the Enabled state of the
        // other two is set; StopPushback later restores all three.
        turnRightButton.Style = (PanelButton.ButtonStyle)Module1.wi<int>(227108190u);
        turnRightButton.Text = Module1.wi<string>(2710620446u);
        straightButton.Enabled = Module1.wv<int>(3171830476u) != 0;
        turnLeftButton.Enabled = Module1.wu<int>(896890465u) != 0;
    }

    private void StraightClick(object sender, EventArgs e)
    {
        if (isRunning)
        {
            StopPushback();
            return;
        }
        currentMode = (PushbackMode)Module1.wv<int>(3171830476u);
        StartPushback();
        if (!isRunning)
        {
            return;
        }
        // Same running layout as TurnRightClick, with the straight button holding the stop style
        // and text.
        turnRightButton.Enabled = Module1.wi<int>(3046957580u) != 0;
        straightButton.Style = (PanelButton.ButtonStyle)Module1.wl<int>(2494910223u);
        straightButton.Text = Module1.wu<string>(3294073263u);
        turnLeftButton.Enabled = Module1.wv<int>(3171830476u) != 0;
    }

    private void TurnLeftClick(object sender, EventArgs e)
    {
        if (isRunning)
        {
            StopPushback();
            return;
        }
        turnAngle = Ggd.ParseHeading(leftAngleInput.Text);
        turnDistance = Ggd.ParseDistance(leftDistanceInput.Text);
        currentMode = (PushbackMode)Module1.wi<int>(784431506u);
        StartPushback();
        if (!isRunning)
        {
            return;
        }
        turnRightButton.Enabled = Module1.wu<int>(896890465u) != 0;
        straightButton.Enabled = Module1.wl<int>(1039092641u) != 0;
        turnLeftButton.Style = (PanelButton.ButtonStyle)Module1.xa<int>(4291854762u);
        turnLeftButton.Text = Module1.wi<string>(2710620446u);
    }

    /// <summary>
    /// Shows the blocked message and stops a running pushback when the simulator reports the block.
    /// Otherwise it hides the message label, which also hides any other message shown there.
    /// </summary>
    private bool IsBlocked()
    {
        // The connector is polled on every call, including every blink tick; the result is not
        // cached.
        if (connector.GetBool(Module1.wu<string>(3017252881u)))
        {
            messageLabel.Text = Module1.xa<string>(275278047u);
            messageLabel.Style = (PanelLabel.LabelStyle)Module1.xa<int>(648603067u);
            AnimationController.Show(messageLabel);
            // Set before StopPushback runs, so the check at the end of StopPushback keeps the
            // message visible.
            blockedMessageShown = Module1.wv<int>(3369541278u) != 0;
            if (isRunning)
            {
                StopPushback();
            }
            return Module1.wv<int>(3369541278u) != 0;
        }
        AnimationController.Hide(messageLabel);
        return Module1.wi<int>(3046957580u) != 0;
    }

    /// <summary>
    /// The straight distance is always read from the straight input, for turns as well, alongside
    /// the turn angle and distance.
    /// </summary>
    private void StartPushback()
    {
        if (IsBlocked())
        {
            return;
        }
        double distance = Ggd.ParseDistance(straightDistanceInput.Text);
        // A new pushback object is made for every start; StopPushback drops it again.
        pushback = connector.CreatePushback();
        // Finished is subscribed before Start, so a finish raised during Start still reaches
        // PushbackFinished.
        pushback.Finished += new Action(PushbackFinished);
        pushback.Start(currentMode, distance, settings.Speed, settings.TurnRadius, turnAngle, turnDistance);
        // isRunning and the timer are set only after Start has returned.
        isRunning = Module1.wv<int>(3369541278u) != 0;
        blinkTimer.Enabled = Module1.wi<int>(227108190u) != 0;
    }

    /// <summary>
    /// Finished can be raised off the UI thread, so the stop is marshalled back before touching
    /// controls.
    /// </summary>
    private void PushbackFinished()
    {
        if (this.InvokeRequired)
        {
            // The queued call comes back through this same method, where InvokeRequired is then
            // false.
            this.BeginInvoke(new Action(PushbackFinished));
            return;
        }
        StopPushback();
    }

    /// <summary>
    /// Works whether or not a pushback exists, so it can also reset the panel to idle.
    /// </summary>
    private void StopPushback()
    {
        // Stop is called before the reference is cleared. If that pushback raises Finished
        // afterwards, the resulting StopPushback finds pushback null and only resets the idle
        // state again.
        if (pushback != null)
        {
            pushback.Stop();
            pushback = null;
        }
        blinkTimer.Enabled = Module1.wu<int>(896890465u) != 0;
        isRunning = Module1.wu<int>(896890465u) != 0;
        // Blink state is cleared so the status icon falls back to the idle image.
        blinkState = Module1.wu<int>(896890465u) != 0;
        turnRightButton.Style = (PanelButton.ButtonStyle)Module1.xa<int>(2766497972u);
        turnRightButton.Text = Module1.wi<string>(1694399835u);
        turnRightButton.Enabled = Module1.wl<int>(2494910223u) != 0;
        straightButton.Style = (PanelButton.ButtonStyle)Module1.wl<int>(1039092641u);
        straightButton.Text = Module1.wl<string>(859475954u);
        straightButton.Enabled = Module1.wu<int>(4101624687u) != 0;
        turnLeftButton.Style = (PanelButton.ButtonStyle)Module1.wi<int>(3046957580u);
        turnLeftButton.Text = Module1.wl<string>(859475954u);
        turnLeftButton.Enabled = Module1.xa<int>(4291854762u) != 0;
        // Called here because the timer is now off, so no tick would redraw the icon otherwise.
        UpdateStatusImage();
        // A blocked message stays visible after the stop so the user still sees why it ended.
        if (!blockedMessageShown)
        {
            AnimationController.Hide(messageLabel);
        }
    }

    /// <summary>
    /// The arrow for the current mode is drawn only on the "on" half of the blink; otherwise, or
    /// for any other mode, the idle icon is used.
    /// </summary>
    private void UpdateStatusImage()
    {
        // The icon colour comes from AnimationController and the arrow colour from the theme, so
        // both follow OnThemeChanged.
        Color iconColor = AnimationController.GetIconColor(this.DesignMode, Module1.xa<int>(4291854762u) != 0);
        Color highlightColor = App.Gui.Theme.Colors[Module1.wu<string>(3398712398u)];
        Bitmap image = null;
        if (blinkState)
        {
            switch (currentMode)
            {
                case PushbackMode.TurnRight:
                    // Colorize gives the base image; the arrow is colorized on its own and drawn
                    // on top, unscaled, at a fixed offset.
                    image = ImageHelper.Colorize(Resources.PushbackRight, iconColor);
                    // using disposes the Graphics once the arrow is drawn; the bitmap itself goes
                    // on to the picture box.
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageHelper.Colorize(Resources.PushbackRightArrow, highlightColor), Module1.xa<int>(2766497972u), Module1.wu<int>(896890465u));
                    }
                    break;
                case PushbackMode.Straight:
                    image = ImageHelper.Colorize(Resources.PushbackStraight, iconColor);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageHelper.Colorize(Resources.PushbackStraightArrow, highlightColor), Module1.wv<int>(3171830476u), Module1.xa<int>(2766497972u));
                    }
                    break;
                case PushbackMode.TurnLeft:
                    image = ImageHelper.Colorize(Resources.PushbackLeft, iconColor);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImageUnscaled(ImageHelper.Colorize(Resources.PushbackLeftArrow, highlightColor), Module1.wi<int>(3046957580u), Module1.xa<int>(2766497972u));
                    }
                    break;
            }
        }
        // Reached when blinkState is off or when currentMode matches none of the three cases.
        if (image == null)
        {
            image = ImageHelper.Colorize(Resources.PushbackIdle, iconColor);
        }
        statusPictureBox.Image = image;
    }

    /// <summary>
    /// Each tick flips the blink, redraws the icon and polls the block state, so a block that
    /// appears mid-pushback stops it.
    /// </summary>
    private void BlinkTimerTick(object sender, EventArgs e)
    {
        blinkState = (blinkState ? 1 : 0) == Module1.wu<int>(896890465u);
        UpdateStatusImage();
        // The return value is ignored; the call is made for its effects of showing or hiding the
        // message and stopping a blocked pushback. When nothing is blocked it hides messageLabel
        // on every tick.
        IsBlocked();
    }

    /// <summary>
    /// Both overrides return values from Module1; PanelName is also read in the constructor to set
    /// up animationController.
    /// </summary>
    public override bool IsAvailable
    {
        get
        {
            return Module1.wu<int>(4101624687u) != 0;
        }
    }

    public override string PanelName
    {
        get
        {
            return Module1.xa<string>(3291963571u);
        }
    }

    /// <summary>
    /// Four of these six controls are children of pushbackPanel, so their order changes only among
    /// its children; headingLabel and headingTextLabel move among this panel's own controls.
    /// </summary>
    public override void SendLabelsToBack()
    {
        headingLabel.SendToBack();
        headingTextLabel.SendToBack();
        straightTitleLabel.SendToBack();
        straightDistanceInput.SendToBack();
        straightDistanceUnitLabel.SendToBack();
        messageLabel.SendToBack();
    }

    /// <summary>
    /// Reverses SendLabelsToBack for the same six controls.
    /// </summary>
    public override void BringLabelsToFront()
    {
        headingLabel.BringToFront();
        headingTextLabel.BringToFront();
        straightTitleLabel.BringToFront();
        straightDistanceInput.BringToFront();
        straightDistanceUnitLabel.BringToFront();
        messageLabel.BringToFront();
    }

    /// <summary>
    /// Empty, so key presses passed to this panel have no effect.
    /// </summary>
    public override void OnPanelKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // components holds blinkTimer, so this disposes the timer; child controls are disposed by
        // base.Dispose through the Controls collection.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control first, then uses BeginInit and SuspendLayout to hold back updates
    /// while properties are set, and closes them with EndInit and ResumeLayout at the end. It wires
    /// the Validated, Click, Tick and Load handlers; the Validating handlers and App.Core events
    /// are added later in PanelLoad. Pushback controls go into pushbackPanel, while the heading,
    /// airport, position, jetway and aircraft picture controls sit directly on the panel.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        statusPictureBox = new PanelPictureBox();
        aircraftPictureBox = new PanelPictureBox();
        blinkTimer = new System.Windows.Forms.Timer(components);
        pushbackPanel = new PanelContainer();
        messageLabel = new PanelLabel();
        turnRightButton = new PanelButton();
        straightDistanceUnitLabel = new PanelLabel();
        straightDistanceInput = new NumericInput();
        rightDistanceUnitLabel = new PanelLabel();
        straightTitleLabel = new PanelLabel();
        rightDistanceCaptionLabel = new PanelLabel();
        rightAngleUnitLabel = new PanelLabel();
        rightAngleCaptionLabel = new PanelLabel();
        leftDistanceInput = new NumericInput();
        leftAngleInput = new NumericInput();
        leftHeadingLabel = new PanelLabel();
        rightHeadingCaptionLabel = new PanelLabel();
        straightHeadingLabel = new PanelLabel();
        straightHeadingCaptionLabel = new PanelLabel();
        rightHeadingLabel = new PanelLabel();
        leftHeadingCaptionLabel = new PanelLabel();
        turnLeftButton = new PanelButton();
        straightButton = new PanelButton();
        leftDistanceUnitLabel = new PanelLabel();
        leftDistanceCaptionLabel = new PanelLabel();
        leftAngleUnitLabel = new PanelLabel();
        leftAngleCaptionLabel = new PanelLabel();
        rightDistanceInput = new NumericInput();
        rightAngleInput = new NumericInput();
        headingTextLabel = new PanelLabel();
        headingLabel = new PanelLabel();
        airportLabel = new PanelLabel();
        positionLabel = new PanelLabel();
        positionCaptionLabel = new PanelLabel();
        airportCaptionLabel = new PanelLabel();
        jetwayButton = new PanelButton();
        ((System.ComponentModel.ISupportInitialize)statusPictureBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)aircraftPictureBox).BeginInit();
        pushbackPanel.SuspendLayout();
        this.SuspendLayout();
        statusPictureBox.HighQuality = Module1.wl<int>(1039092641u) != 0;
        statusPictureBox.Location = new Point(Module1.wv<int>(1919243523u), Module1.wu<int>(896890465u));
        statusPictureBox.Name = Module1.wi<string>(1595973814u);
        statusPictureBox.Size = new Size(Module1.wl<int>(4251142530u), Module1.wl<int>(1394593775u));
        statusPictureBox.TabIndex = Module1.wl<int>(1145502805u);
        statusPictureBox.TabStop = Module1.wv<int>(3171830476u) != 0;
        aircraftPictureBox.Anchor = (AnchorStyles)Module1.wv<int>(3171830476u);
        aircraftPictureBox.Location = new Point(Module1.wv<int>(4163108247u), Module1.wl<int>(2971437950u));
        aircraftPictureBox.Name = Module1.wi<string>(2644154826u);
        aircraftPictureBox.Size = new Size(Module1.xa<int>(2711056637u), Module1.xa<int>(681385047u));
        aircraftPictureBox.SizeMode = (PictureBoxSizeMode)Module1.wu<int>(4101624687u);
        aircraftPictureBox.TabIndex = Module1.wu<int>(1092966074u);
        aircraftPictureBox.TabStop = Module1.xa<int>(2766497972u) != 0;
        blinkTimer.Interval = Module1.wv<int>(1624667011u);
        blinkTimer.Tick += new EventHandler(BlinkTimerTick);
        pushbackPanel.Anchor = (AnchorStyles)Module1.wv<int>(3171830476u);
        pushbackPanel.Controls.Add(messageLabel);
        pushbackPanel.Controls.Add(turnRightButton);
        pushbackPanel.Controls.Add(straightDistanceUnitLabel);
        pushbackPanel.Controls.Add(straightDistanceInput);
        pushbackPanel.Controls.Add(rightDistanceUnitLabel);
        pushbackPanel.Controls.Add(straightTitleLabel);
        pushbackPanel.Controls.Add(rightDistanceCaptionLabel);
        pushbackPanel.Controls.Add(rightAngleUnitLabel);
        pushbackPanel.Controls.Add(rightAngleCaptionLabel);
        pushbackPanel.Controls.Add(leftDistanceInput);
        pushbackPanel.Controls.Add(leftAngleInput);
        pushbackPanel.Controls.Add(leftHeadingLabel);
        pushbackPanel.Controls.Add(rightHeadingCaptionLabel);
        pushbackPanel.Controls.Add(straightHeadingLabel);
        pushbackPanel.Controls.Add(straightHeadingCaptionLabel);
        pushbackPanel.Controls.Add(rightHeadingLabel);
        pushbackPanel.Controls.Add(leftHeadingCaptionLabel);
        pushbackPanel.Controls.Add(statusPictureBox);
        pushbackPanel.Controls.Add(turnLeftButton);
        pushbackPanel.Controls.Add(straightButton);
        pushbackPanel.Controls.Add(leftDistanceUnitLabel);
        pushbackPanel.Controls.Add(leftDistanceCaptionLabel);
        pushbackPanel.Controls.Add(leftAngleUnitLabel);
        pushbackPanel.Controls.Add(leftAngleCaptionLabel);
        pushbackPanel.Controls.Add(rightDistanceInput);
        pushbackPanel.Controls.Add(rightAngleInput);
        pushbackPanel.Location = new Point(Module1.wv<int>(4209753387u), Module1.wl<int>(3297541221u));
        pushbackPanel.Name = Module1.xa<string>(3360019683u);
        pushbackPanel.Size = new Size(Module1.wi<int>(3619470629u), Module1.wi<int>(3521044608u));
        pushbackPanel.TabIndex = Module1.wv<int>(3552406130u);
        messageLabel.Bordered = Module1.wl<int>(2494910223u) != 0;
        messageLabel.FlatStyle = (FlatStyle)Module1.wu<int>(896890465u);
        messageLabel.Font = new Font(Module1.wu<string>(379952446u), Module1.wv<float>(564362322u), (FontStyle)Module1.xa<int>(4291854762u), (GraphicsUnit)Module1.wu<int>(2248644322u), (byte)Module1.wi<int>(3046957580u));
        messageLabel.Location = new Point(Module1.wl<int>(347182813u), Module1.wl<int>(3420149545u));
        messageLabel.Name = Module1.wu<string>(3664669336u);
        messageLabel.Size = new Size(Module1.wv<int>(440410874u), Module1.wu<int>(2450178104u));
        messageLabel.TabIndex = Module1.wl<int>(3580610242u);
        messageLabel.TextAlign = (ContentAlignment)Module1.wu<int>(1399416538u);
        messageLabel.Visible = Module1.wu<int>(896890465u) != 0;
        turnRightButton.FlatStyle = (FlatStyle)Module1.wi<int>(3046957580u);
        turnRightButton.ImageAlign = (ContentAlignment)Module1.wl<int>(2388500059u);
        turnRightButton.Location = new Point(Module1.wl<int>(3816229830u), Module1.wu<int>(3035285975u));
        turnRightButton.Name = Module1.wl<string>(3647738597u);
        turnRightButton.Size = new Size(Module1.xa<int>(3734107958u), Module1.wv<int>(1374647333u));
        turnRightButton.TabIndex = Module1.wl<int>(1039092641u);
        turnRightButton.TextAlign = (ContentAlignment)Module1.wl<int>(2125666028u);
        turnRightButton.UseVisualStyleBackColor = Module1.xa<int>(4291854762u) != 0;
        turnRightButton.Click += new EventHandler(TurnRightClick);
        straightDistanceUnitLabel.Location = new Point(Module1.wl<int>(2467586609u), Module1.wv<int>(1328571204u));
        straightDistanceUnitLabel.Name = Module1.xa<string>(1016503101u);
        straightDistanceUnitLabel.Size = new Size(Module1.wi<int>(2588060285u), Module1.wi<int>(3881595057u));
        straightDistanceUnitLabel.TabIndex = Module1.xa<int>(1113907584u);
        straightDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.xa<int>(2037847633u);
        straightDistanceInput.Mode = (NumericInput.InputMode)Module1.wl<int>(204773686u);
        straightDistanceInput.Location = new Point(Module1.xa<int>(3656450027u), Module1.wi<int>(2976524557u));
        straightDistanceInput.DecimalPlaces = Module1.wu<int>(2248644322u);
        straightDistanceInput.Name = Module1.xa<string>(2844416306u);
        straightDistanceInput.Padding = new Padding(Module1.wu<int>(4101624687u));
        straightDistanceInput.Size = new Size(Module1.wl<int>(1396883869u), Module1.wl<int>(210882268u));
        straightDistanceInput.TabIndex = Module1.xa<int>(648603067u);
        straightDistanceInput.TextAlignment = (HorizontalAlignment)Module1.wi<int>(784431506u);
        straightDistanceInput.MaxValue = Module1.wv<int>(1624667011u);
        straightDistanceInput.Validated += new EventHandler(StraightDistanceValidated);
        rightDistanceUnitLabel.Location = new Point(Module1.wv<int>(2205912426u), Module1.wu<int>(3279427855u));
        rightDistanceUnitLabel.Name = Module1.xa<string>(2899897703u);
        rightDistanceUnitLabel.Size = new Size(Module1.xa<int>(1790772615u), Module1.wv<int>(3660923633u));
        rightDistanceUnitLabel.TabIndex = Module1.wv<int>(1599923761u);
        rightDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.xa<int>(2037847633u);
        straightTitleLabel.Location = new Point(Module1.wv<int>(3792429893u), Module1.wl<int>(2405462416u));
        straightTitleLabel.Name = Module1.xa<string>(3449529136u);
        straightTitleLabel.Size = new Size(Module1.xa<int>(2692456006u), Module1.xa<int>(70126115u));
        straightTitleLabel.TabIndex = Module1.wv<int>(1446750809u);
        straightTitleLabel.Text = Module1.wl<string>(310462777u);
        straightTitleLabel.TextAlign = (ContentAlignment)Module1.wi<int>(1440180843u);
        rightDistanceCaptionLabel.Location = new Point(Module1.wl<int>(1330999519u), Module1.xa<int>(4078807800u));
        rightDistanceCaptionLabel.Name = Module1.xa<string>(769428083u);
        rightDistanceCaptionLabel.Size = new Size(Module1.wl<int>(2925405243u), Module1.wv<int>(582030648u));
        rightDistanceCaptionLabel.TabIndex = Module1.wi<int>(3803677756u);
        rightDistanceCaptionLabel.Text = Module1.xa<string>(4212207531u);
        rightDistanceCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(2037847633u);
        rightAngleUnitLabel.Location = new Point(Module1.wv<int>(2205912426u), Module1.wi<int>(1299314797u));
        rightAngleUnitLabel.Name = Module1.wi<string>(446821963u);
        rightAngleUnitLabel.Size = new Size(Module1.wi<int>(2588060285u), Module1.xa<int>(70126115u));
        rightAngleUnitLabel.TabIndex = Module1.wi<int>(2460218681u);
        rightAngleUnitLabel.TextAlign = (ContentAlignment)Module1.wl<int>(3542049506u);
        rightAngleCaptionLabel.Location = new Point(Module1.wi<int>(1882307470u), Module1.wi<int>(3714158598u));
        rightAngleCaptionLabel.Name = Module1.wl<string>(3613813883u);
        rightAngleCaptionLabel.Size = new Size(Module1.wl<int>(2925405243u), Module1.xa<int>(70126115u));
        rightAngleCaptionLabel.TabIndex = Module1.wi<int>(450680821u);
        rightAngleCaptionLabel.Text = Module1.wl<string>(2460264436u);
        rightAngleCaptionLabel.TextAlign = (ContentAlignment)Module1.wl<int>(3542049506u);
        leftDistanceInput.Mode = (NumericInput.InputMode)Module1.wu<int>(3883734020u);
        leftDistanceInput.Location = new Point(Module1.wi<int>(602769197u), Module1.wi<int>(2518227966u));
        leftDistanceInput.DecimalPlaces = Module1.wi<int>(783159097u);
        leftDistanceInput.Name = Module1.wu<string>(1026866709u);
        leftDistanceInput.Padding = new Padding(Module1.wu<int>(4101624687u));
        leftDistanceInput.Size = new Size(Module1.xa<int>(3328704120u), Module1.xa<int>(70126115u));
        leftDistanceInput.TabIndex = Module1.xa<int>(2250894595u);
        leftDistanceInput.MaxValue = Module1.xa<int>(4254130617u);
        leftDistanceInput.Validated += new EventHandler(LeftDistanceValidated);
        leftAngleInput.Mode = (NumericInput.InputMode)Module1.wu<int>(3883734020u);
        leftAngleInput.Location = new Point(Module1.wl<int>(2131393760u), Module1.wi<int>(1299314797u));
        leftAngleInput.DecimalPlaces = Module1.xa<int>(648603067u);
        leftAngleInput.Name = Module1.xa<string>(3001981871u);
        leftAngleInput.Padding = new Padding(Module1.wl<int>(2494910223u));
        leftAngleInput.Size = new Size(Module1.wu<int>(940520581u), Module1.wl<int>(210882268u));
        leftAngleInput.TabIndex = Module1.wv<int>(1881879212u);
        leftAngleInput.MaxValue = Module1.wv<int>(275449546u);
        leftAngleInput.Validated += new EventHandler(LeftAngleValidated);
        leftHeadingLabel.Font = new Font(Module1.wl<string>(2745077696u), Module1.xa<float>(1407585373u), (FontStyle)Module1.wv<int>(3369541278u), (GraphicsUnit)Module1.wu<int>(2248644322u), (byte)Module1.wi<int>(3046957580u));
        leftHeadingLabel.Location = new Point(Module1.wv<int>(1182835465u), Module1.wu<int>(2874818447u));
        leftHeadingLabel.Name = Module1.wi<string>(938952068u);
        leftHeadingLabel.Size = new Size(Module1.wi<int>(3053319625u), Module1.wi<int>(2010228249u));
        leftHeadingLabel.TabIndex = Module1.xa<int>(2510544328u);
        leftHeadingLabel.Text = Module1.wi<string>(182160891u);
        rightHeadingCaptionLabel.Location = new Point(Module1.wl<int>(2624337989u), Module1.wl<int>(1394593775u));
        rightHeadingCaptionLabel.Name = Module1.wu<string>(1855319087u);
        rightHeadingCaptionLabel.Size = new Size(Module1.wl<int>(4050211853u), Module1.wv<int>(1446750809u));
        rightHeadingCaptionLabel.TabIndex = Module1.xa<int>(1645781765u);
        rightHeadingCaptionLabel.Text = Module1.wi<string>(2610922016u);
        straightHeadingLabel.Font = new Font(Module1.wu<string>(379952446u), Module1.wl<float>(3552794110u), (FontStyle)Module1.xa<int>(4291854762u), (GraphicsUnit)Module1.wl<int>(2124792660u), (byte)Module1.wu<int>(896890465u));
        straightHeadingLabel.Location = new Point(Module1.wv<int>(3708420442u), Module1.wu<int>(4163171166u));
        straightHeadingLabel.Name = Module1.wu<string>(1397462782u);
        straightHeadingLabel.Size = new Size(Module1.wi<int>(3053319625u), Module1.wv<int>(1446750809u));
        straightHeadingLabel.TabIndex = Module1.wl<int>(2690768194u);
        straightHeadingLabel.Text = Module1.xa<string>(360810977u);
        straightHeadingCaptionLabel.Location = new Point(Module1.wi<int>(2766869250u), Module1.xa<int>(4096082231u));
        straightHeadingCaptionLabel.Name = Module1.xa<string>(2115765967u);
        straightHeadingCaptionLabel.Size = new Size(Module1.wv<int>(3544635104u), Module1.xa<int>(718145627u));
        straightHeadingCaptionLabel.TabIndex = Module1.wi<int>(948050738u);
        straightHeadingCaptionLabel.Text = Module1.wu<string>(2727401581u);
        rightHeadingLabel.Font = new Font(Module1.wu<string>(379952446u), Module1.wu<float>(178293116u), (FontStyle)Module1.wu<int>(4101624687u), (GraphicsUnit)Module1.wu<int>(2248644322u), (byte)Module1.wl<int>(1039092641u));
        rightHeadingLabel.Location = new Point(Module1.wv<int>(1126391640u), Module1.wu<int>(2874818447u));
        rightHeadingLabel.Name = Module1.wv<string>(2076186762u);
        rightHeadingLabel.Size = new Size(Module1.wu<int>(1005705842u), Module1.wv<int>(1446750809u));
        rightHeadingLabel.TabIndex = Module1.wi<int>(2032009378u);
        rightHeadingLabel.Text = Module1.wu<string>(3283434464u);
        leftHeadingCaptionLabel.Location = new Point(Module1.xa<int>(2551441679u), Module1.wi<int>(881735294u));
        leftHeadingCaptionLabel.Name = Module1.xa<string>(4011735284u);
        leftHeadingCaptionLabel.Size = new Size(Module1.wu<int>(4117237101u), Module1.wi<int>(2010228249u));
        leftHeadingCaptionLabel.TabIndex = Module1.wv<int>(3923084484u);
        leftHeadingCaptionLabel.Text = Module1.wi<string>(2610922016u);
        turnLeftButton.FlatStyle = (FlatStyle)Module1.wl<int>(1039092641u);
        turnLeftButton.ImageAlign = (ContentAlignment)Module1.xa<int>(3865760838u);
        turnLeftButton.Location = new Point(Module1.wi<int>(1749376230u), Module1.wi<int>(3714158598u));
        turnLeftButton.Name = Module1.wi<string>(3757529049u);
        turnLeftButton.Size = new Size(Module1.wu<int>(1937290779u), Module1.wl<int>(1670736680u));
        turnLeftButton.TabIndex = Module1.wv<int>(2435422418u);
        turnLeftButton.TextAlign = (ContentAlignment)Module1.wv<int>(35209569u);
        turnLeftButton.UseVisualStyleBackColor = Module1.wl<int>(2494910223u) != 0;
        turnLeftButton.Click += new EventHandler(TurnLeftClick);
        straightButton.FlatStyle = (FlatStyle)Module1.wi<int>(3046957580u);
        straightButton.ImageAlign = (ContentAlignment)Module1.xa<int>(3865760838u);
        straightButton.Location = new Point(Module1.wi<int>(3205257825u), Module1.wi<int>(2246825322u));
        straightButton.Name = Module1.wv<string>(677482797u);
        straightButton.Size = new Size(Module1.wv<int>(351805570u), Module1.wv<int>(1374647333u));
        straightButton.TabIndex = Module1.wu<int>(4101624687u);
        straightButton.TextAlign = (ContentAlignment)Module1.wv<int>(35209569u);
        straightButton.UseVisualStyleBackColor = Module1.wl<int>(2494910223u) != 0;
        straightButton.Click += new EventHandler(StraightClick);
        leftDistanceUnitLabel.Location = new Point(Module1.xa<int>(1088958464u), Module1.wl<int>(860633711u));
        leftDistanceUnitLabel.Name = Module1.xa<string>(2307359588u);
        leftDistanceUnitLabel.Size = new Size(Module1.wl<int>(2405462416u), Module1.wi<int>(3881595057u));
        leftDistanceUnitLabel.TabIndex = Module1.wu<int>(2902576236u);
        leftDistanceUnitLabel.TextAlign = (ContentAlignment)Module1.wl<int>(3542049506u);
        leftDistanceCaptionLabel.Location = new Point(Module1.wu<int>(3731288527u), Module1.wu<int>(2379274757u));
        leftDistanceCaptionLabel.Name = Module1.wl<string>(774664169u);
        leftDistanceCaptionLabel.Size = new Size(Module1.wi<int>(433989328u), Module1.wi<int>(3307730424u));
        leftDistanceCaptionLabel.TabIndex = Module1.xa<int>(367499993u);
        leftDistanceCaptionLabel.Text = Module1.xa<string>(4212207531u);
        leftDistanceCaptionLabel.TextAlign = (ContentAlignment)Module1.xa<int>(2037847633u);
        leftAngleUnitLabel.Location = new Point(Module1.wu<int>(3510503549u), Module1.wi<int>(1299314797u));
        leftAngleUnitLabel.Name = Module1.wv<string>(3479839377u);
        leftAngleUnitLabel.Size = new Size(Module1.wv<int>(2519431869u), Module1.xa<int>(70126115u));
        leftAngleUnitLabel.TabIndex = Module1.xa<int>(1790772615u);
        leftAngleUnitLabel.TextAlign = (ContentAlignment)Module1.wu<int>(3665583440u);
        leftAngleCaptionLabel.Location = new Point(Module1.xa<int>(2655535178u), Module1.wl<int>(3830409575u));
        leftAngleCaptionLabel.Name = Module1.wi<string>(2938160480u);
        leftAngleCaptionLabel.Size = new Size(Module1.wl<int>(3299722144u), Module1.xa<int>(70126115u));
        leftAngleCaptionLabel.TabIndex = Module1.wu<int>(701334682u);
        leftAngleCaptionLabel.Text = Module1.wl<string>(2460264436u);
        leftAngleCaptionLabel.TextAlign = (ContentAlignment)Module1.wi<int>(1440180843u);
        rightDistanceInput.Mode = (NumericInput.InputMode)Module1.wi<int>(719238295u);
        rightDistanceInput.Location = new Point(Module1.xa<int>(2857413749u), Module1.wv<int>(2038119230u));
        rightDistanceInput.DecimalPlaces = Module1.xa<int>(648603067u);
        rightDistanceInput.Name = Module1.wv<string>(2081135412u);
        rightDistanceInput.Padding = new Padding(Module1.xa<int>(4291854762u));
        rightDistanceInput.Size = new Size(Module1.xa<int>(3328704120u), Module1.wl<int>(210882268u));
        rightDistanceInput.TabIndex = Module1.wl<int>(1145502805u);
        rightDistanceInput.MaxValue = Module1.xa<int>(4254130617u);
        rightDistanceInput.Validated += new EventHandler(RightDistanceValidated);
        rightAngleInput.Mode = (NumericInput.InputMode)Module1.wu<int>(3883734020u);
        rightAngleInput.Location = new Point(Module1.xa<int>(2857413749u), Module1.wl<int>(3299722144u));
        rightAngleInput.DecimalPlaces = Module1.xa<int>(648603067u);
        rightAngleInput.Name = Module1.wl<string>(2247444108u);
        rightAngleInput.Padding = new Padding(Module1.wu<int>(4101624687u));
        rightAngleInput.Size = new Size(Module1.wu<int>(940520581u), Module1.wi<int>(3881595057u));
        rightAngleInput.TabIndex = Module1.xa<int>(1577725653u);
        rightAngleInput.MaxValue = Module1.wu<int>(4255889571u);
        rightAngleInput.Validated += new EventHandler(RightAngleValidated);
        headingTextLabel.Anchor = (AnchorStyles)Module1.wu<int>(896890465u);
        headingTextLabel.Font = new Font(Module1.xa<string>(325336535u), Module1.xa<float>(1407585373u), (FontStyle)Module1.wi<int>(227108190u), (GraphicsUnit)Module1.wl<int>(2124792660u), (byte)Module1.wv<int>(3171830476u));
        headingTextLabel.Location = new Point(Module1.xa<int>(1740714127u), Module1.wl<int>(2971437950u));
        headingTextLabel.Name = Module1.wu<string>(2552881117u);
        headingTextLabel.Size = new Size(Module1.xa<int>(3014296183u), Module1.xa<int>(718145627u));
        headingTextLabel.TabIndex = Module1.wu<int>(3513397860u);
        headingLabel.Anchor = (AnchorStyles)Module1.wi<int>(3046957580u);
        headingLabel.Font = new Font(Module1.wl<string>(2745077696u), Module1.wi<float>(3490435791u), (FontStyle)Module1.wl<int>(2494910223u), (GraphicsUnit)Module1.wu<int>(2248644322u), (byte)Module1.wi<int>(3046957580u));
        headingLabel.Location = new Point(Module1.wu<int>(3246714085u), Module1.wl<int>(2971437950u));
        headingLabel.Name = Module1.wi<string>(4089857149u);
        headingLabel.Size = new Size(Module1.wl<int>(4148058336u), Module1.wv<int>(1446750809u));
        headingLabel.TabIndex = Module1.xa<int>(4001873062u);
        headingLabel.TextAlign = (ContentAlignment)Module1.wu<int>(3883734020u);
        airportLabel.Font = new Font(Module1.xa<string>(325336535u), Module1.wu<float>(178293116u), (FontStyle)Module1.wi<int>(227108190u), (GraphicsUnit)Module1.xa<int>(648603067u), (byte)Module1.xa<int>(2766497972u));
        airportLabel.Location = new Point(Module1.wu<int>(2597425337u), Module1.xa<int>(1727899040u));
        airportLabel.Name = Module1.wv<string>(3801031231u);
        airportLabel.Size = new Size(Module1.wl<int>(2526544843u), Module1.wv<int>(3660923633u));
        airportLabel.TabIndex = Module1.xa<int>(4291854762u);
        airportLabel.Text = Module1.wv<string>(1085379387u);
        positionLabel.Anchor = (AnchorStyles)Module1.wl<int>(2103194281u);
        positionLabel.Font = new Font(Module1.wu<string>(379952446u), Module1.wu<float>(178293116u), (FontStyle)Module1.wu<int>(4101624687u), (GraphicsUnit)Module1.wi<int>(783159097u), (byte)Module1.wv<int>(3171830476u));
        positionLabel.Location = new Point(Module1.wi<int>(2540601625u), Module1.wu<int>(2577169757u));
        positionLabel.Name = Module1.wv<string>(1656021908u);
        positionLabel.Size = new Size(Module1.wl<int>(2526544843u), Module1.xa<int>(70126115u));
        positionLabel.TabIndex = Module1.wi<int>(783159097u);
        positionLabel.Text = Module1.wv<string>(1085379387u);
        positionLabel.TextAlign = (ContentAlignment)Module1.wv<int>(4199856087u);
        positionCaptionLabel.Anchor = (AnchorStyles)Module1.wi<int>(1768691716u);
        positionCaptionLabel.Location = new Point(Module1.wv<int>(2260229977u), Module1.wi<int>(1932310948u));
        positionCaptionLabel.Name = Module1.wi<string>(3630959854u);
        positionCaptionLabel.Size = new Size(Module1.wi<int>(2523017250u), Module1.wv<int>(3660923633u));
        positionCaptionLabel.TabIndex = Module1.xa<int>(3865760838u);
        positionCaptionLabel.Text = Module1.wu<string>(807676477u);
        positionCaptionLabel.TextAlign = (ContentAlignment)Module1.wl<int>(204773686u);
        airportCaptionLabel.Location = new Point(Module1.wu<int>(2597425337u), Module1.wl<int>(1251912969u));
        airportCaptionLabel.Name = Module1.wu<string>(1614313797u);
        airportCaptionLabel.Size = new Size(Module1.wl<int>(2526544843u), Module1.wv<int>(3660923633u));
        airportCaptionLabel.TabIndex = Module1.wv<int>(3171830476u);
        airportCaptionLabel.Text = Module1.wv<string>(2590140768u);
        jetwayButton.Anchor = (AnchorStyles)Module1.xa<int>(2732469916u);
        jetwayButton.FlatStyle = (FlatStyle)Module1.xa<int>(2766497972u);
        jetwayButton.Location = new Point(Module1.xa<int>(4152286821u), Module1.wu<int>(2641055453u));
        jetwayButton.Name = Module1.xa<string>(4258810302u);
        jetwayButton.Size = new Size(Module1.xa<int>(2692456006u), Module1.wv<int>(1599923761u));
        jetwayButton.TabIndex = Module1.wu<int>(3100731149u);
        jetwayButton.Text = Module1.wu<string>(3729074858u);
        jetwayButton.UseVisualStyleBackColor = Module1.wl<int>(2494910223u) != 0;
        jetwayButton.Click += new EventHandler(JetwayButtonClick);
        this.AutoScaleMode = (AutoScaleMode)Module1.wu<int>(896890465u);
        this.BackColor = Color.Black;
        this.Controls.Add(jetwayButton);
        this.Controls.Add(headingTextLabel);
        this.Controls.Add(headingLabel);
        this.Controls.Add(airportLabel);
        this.Controls.Add(positionLabel);
        this.Controls.Add(positionCaptionLabel);
        this.Controls.Add(airportCaptionLabel);
        this.Controls.Add(pushbackPanel);
        this.Controls.Add(aircraftPictureBox);
        this.Font = new Font(Module1.wi<string>(3170869325u), Module1.wi<float>(3490435791u), (FontStyle)Module1.wi<int>(3046957580u), (GraphicsUnit)Module1.xa<int>(648603067u), (byte)Module1.wu<int>(896890465u));
        this.ForeColor = Color.White;
        this.Name = Module1.wu<string>(1415898971u);
        this.Size = new Size(Module1.wl<int>(4174292737u), Module1.xa<int>(1049547561u));
        Load += new EventHandler(PanelLoad);
        ((System.ComponentModel.ISupportInitialize)statusPictureBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)aircraftPictureBox).EndInit();
        pushbackPanel.ResumeLayout(Module1.wl<int>(1039092641u) != 0);
        this.ResumeLayout(Module1.wi<int>(3046957580u) != 0);
    }
}
