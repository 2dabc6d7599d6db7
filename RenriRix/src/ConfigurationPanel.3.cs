/*
 * This part of a collapsible panel titled "FCU" mirrors autopilot-style values from dataSource
 * onto toggle buttons, labels and text boxes, and writes edited values back. Reads go through HgA
 * for flags, bpq and bkB for numbers and bpr for text; writes go through yS for values and mO for
 * key-only commands. The bindings object decides when a text box may be refreshed and resets
 * buttons after each write. OnCalculateClicked builds a target point and course from the panel
 * fields and live position data, then passes them to sN or shows error lamps.
 */
using System;
using System.Windows.Forms;
internal partial class ConfigurationPanel : FormBase
{
    private void RefreshDisplay2()
    {
        // When EnableAutopilot is set, each control is refreshed from its key and the method
        // returns early; otherwise control falls through to the reset block at the end.
        if (dataSource.HgA("LocalVars.EnableAutopilot"))
        {
            // The timer runs only while the autopilot flag is set, and the reset branch turns it
            // off again.
            refreshTimer.Enabled = true;
            if (dataSource.HgA("LocalVars.AutopilotHeadingHold"))
                leftToggle.zG = ActionButton.ButtonState.On;
            else
                leftToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotWingLeveler"))
                mac.zG = ActionButton.ButtonState.On;
            else
                mac.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotNav1Lock"))
                centerToggle.zG = ActionButton.ButtonState.On;
            else
                centerToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotAltitudeLock"))
                angleToggle.zG = ActionButton.ButtonState.On;
            else
                angleToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotThrottleArm"))
                velocityToggle.zG = ActionButton.ButtonState.On;
            else
                velocityToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotAirspeedHold"))
                heightToggle.zG = ActionButton.ButtonState.On;
            else
                heightToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotVerticalHold"))
                rangeToggle.zG = ActionButton.ButtonState.On;
            else
                rangeToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotYawDamper"))
                windToggle.zG = ActionButton.ButtonState.On;
            else
                windToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotRudderIntercept"))
                spinToggle.zG = ActionButton.ButtonState.On;
            else
                spinToggle.zG = ActionButton.ButtonState.Off;
            if (dataSource.HgA("LocalVars.AutopilotApproachHold"))
                altitudeToggle.zG = ActionButton.ButtonState.On;
            else
                altitudeToggle.zG = ActionButton.ButtonState.Off;
            // A positive value shows as the fixed prefix followed by the number, so 270 becomes
            // "XXX270"; zero or a negative value shows the underscore placeholder.
            int count = dataSource.bpq("LocalVars.FCUHeading");
            if (count > 0)
                countLabel.Text = "XXX" + count;
            else
                countLabel.Text = "___";
            if (dataSource.HgA("LocalVars.EnableAutothrottle"))
                resultToggle.zG = ActionButton.ButtonState.On;
            else
                resultToggle.zG = ActionButton.ButtonState.Off;
            // When C8A returns true for a box, its current text is left untouched rather than
            // replaced by the stored value; the same check guards each of the other boxes below.
            if (!bindings.C8A(initialSpeedBox))
                initialSpeedBox.Text = Formatter.V3A(dataSource.bpq("LocalVars.FCUAirspeed"), 0, false);
            if (dataSource.HgA("LocalVars.EnableAutomaticRolling"))
                outputToggle.zG = ActionButton.ButtonState.On;
            else
                outputToggle.zG = ActionButton.ButtonState.Off;
            if (!bindings.C8A(distanceBox))
                distanceBox.Text = Formatter.CRB(dataSource.bpq("LocalVars.FCUBank"), 0, false);
            if (dataSource.HgA("LocalVars.HyperspeedEnable"))
                dragToggle.zG = ActionButton.ButtonState.On;
            else
                dragToggle.zG = ActionButton.ButtonState.Off;
            if (!bindings.C8A(speedBox))
                speedBox.Text = Formatter.Olb(dataSource.bkB("LocalVars.HyperSpeed_Index"), 0, false);
            if (dataSource.HgA("LocalVars.FCUAltitude"))
                targetToggle.zG = ActionButton.ButtonState.On;
            else
                targetToggle.zG = ActionButton.ButtonState.Off;
            if (!bindings.C8A(inclinationBox))
                inclinationBox.Text = Formatter.ceo(dataSource.bpq("LocalVars.FCUAltitude"), 0, false);
            if (dataSource.HgA("LocalVars.EnableParkingBrake"))
                lockToggle.zG = ActionButton.ButtonState.On;
            else
                lockToggle.zG = ActionButton.ButtonState.Off;
            // The stored reading is negated before formatting with one decimal place.
            summaryLabel.Text = Formatter.ceo(-dataSource.bkB("SIMCONNECT:STRUCTURE:39|Incidence Alpha|Radians"), 1, true);
            totalLabel.Text = Formatter.ceo(-dataSource.bkB("SIMCONNECT:STRUCTURE:39|Incidence Beta|Radians"), 1, true);
            return;
        }
        // Every toggle is forced off and every box and label gets fixed default text, so nothing
        // stale stays on screen while the autopilot flag is clear.
        refreshTimer.Enabled = false;
        leftToggle.zG = ActionButton.ButtonState.Off;
        mac.zG = ActionButton.ButtonState.Off;
        centerToggle.zG = ActionButton.ButtonState.Off;
        angleToggle.zG = ActionButton.ButtonState.Off;
        velocityToggle.zG = ActionButton.ButtonState.Off;
        heightToggle.zG = ActionButton.ButtonState.Off;
        rangeToggle.zG = ActionButton.ButtonState.Off;
        windToggle.zG = ActionButton.ButtonState.Off;
        spinToggle.zG = ActionButton.ButtonState.Off;
        countLabel.Text = "___";
        resultToggle.zG = ActionButton.ButtonState.Off;
        initialSpeedBox.Text = "300 kts";
        outputToggle.zG = ActionButton.ButtonState.Off;
        distanceBox.Text = "12 °";
        dragToggle.zG = ActionButton.ButtonState.Off;
        speedBox.Text = "___";
        targetToggle.zG = ActionButton.ButtonState.Off;
        inclinationBox.Text = "___";
        lockToggle.zG = ActionButton.ButtonState.Off;
        summaryLabel.Text = "0.0 °";
        totalLabel.Text = "0.0 °";
    }
    /// <summary>
    /// Reads the current flag and writes back its inverse, so each click flips it.
    /// </summary>
    private void OnFlagToggled(object sender, EventArgs e)
    {
        dataSource.yS("LocalVars.EnableAerodynamicFlaps", !dataSource.HgA("LocalVars.EnableAerodynamicFlaps"));
    }
    /// <summary>
    /// Sends both commands in a row through mO with no value.
    /// </summary>
    private void OnResetClicked(object sender, EventArgs e)
    {
        dataSource.mO("LocalVars.ReverseThrustPlus", null);
        dataSource.mO("LocalVars.ReverseThrusterReverseKPlus", null);
    }
    /// <summary>
    /// Parses the box text and writes the result to its key, then calls zJA on the sending control
    /// with false; the next three handlers follow the same two steps with their own parser and key.
    /// </summary>
    private void OnInitialSpeedChanged(object sender, EventArgs e)
    {
        dataSource.yS("LocalVars.FCUAirspeed", Formatter.Ced(initialSpeedBox.Text));
        bindings.zJA((ActionButton)sender, false);
    }
    private void OnDistanceChanged(object sender, EventArgs e)
    {
        dataSource.yS("LocalVars.FCUBank", Formatter.WkB(distanceBox.Text));
        bindings.zJA((ActionButton)sender, false);
    }
    private void OnSpeedChanged(object sender, EventArgs e)
    {
        dataSource.yS("LocalVars.HyperSpeed_PendingIndex", Formatter.zEA(speedBox.Text));
        bindings.zJA((ActionButton)sender, false);
    }
    private void OnInclinationChanged(object sender, EventArgs e)
    {
        dataSource.yS("LocalVars.FCUAltitude", Formatter.Eob(inclinationBox.Text));
        bindings.zJA((ActionButton)sender, false);
    }
    /// <summary>
    /// Nothing is done while modeWatcherF is visible or while no route is stored.
    /// </summary>
    private void RefreshPresetResult()
    {
        if (modeWatcherF.Visible)
            return;
        string route = dataSource.bpr("FCU.SelectedRoute");
        if (string.IsNullOrEmpty(route))
            return;
        // When the combo box lacks the route, the list is rebuilt once; the route is selected only
        // if the rebuilt list contains it.
        if (!comboBox.Items.Contains(route))
            LoadPresetItems();
        if (comboBox.Items.Contains(route))
            comboBox.SelectedItem = route;
        double track = dataSource.bkB("LocalVars.LNAV_DesiredTrack");
        // The track is scaled by 0.97 and rounded, so 100 becomes 97; a result of 0, for example
        // from 0.4 (0.388), is shown as 360.
        track = Math.Round(track + track * -0.03);
        if (track == 0)
            track = 360;
        resultBox.Text = Formatter.V3A(track, 0, false);
    }
    /// <summary>
    /// The list is always cleared first, so it stays empty when the ku collection is null.
    /// </summary>
    private void LoadPresetItems()
    {
        comboBox.Items.Clear();
        if (AppContext.ysA.ku == null)
            return;
        foreach (string name in AppContext.ysA.ku.Keys)
            comboBox.Items.Add(name);
    }
    /// <summary>
    /// Maps modeSelector indexes 0 to 9 to fixed angle texts that OnCalculateClicked later parses;
    /// any other index leaves presetLabel unchanged.
    /// </summary>
    private void OnPresetIndexChanged(object sender, EventArgs e)
    {
        switch (modeSelector.SelectedIndex)
        {
        case 0:
            presetLabel.Text = "45.0 °";
            return;
        case 1:
            presetLabel.Text = "60.0 °";
            return;
        case 2:
            presetLabel.Text = "75.0 °";
            return;
        case 3:
            presetLabel.Text = "90.0 °";
            return;
        case 4:
            presetLabel.Text = "100.0 °";
            return;
        case 5:
            presetLabel.Text = "105.0 °";
            return;
        case 6:
            presetLabel.Text = "110.0 °";
            return;
        case 7:
            presetLabel.Text = "120.0 °";
            return;
        case 8:
            presetLabel.Text = "130.0 °";
            return;
        case 9:
            presetLabel.Text = "135.0 °";
            return;
        }
    }
    /// <summary>
    /// presetLabel and secondaryOption are enabled or disabled together, following presetCheck.
    /// </summary>
    private void OnPresetCheckChanged(object sender, EventArgs e)
    {
        if (presetCheck.Checked)
        {
            presetLabel.Enabled = true;
            secondaryOption.Enabled = true;
            return;
        }
        presetLabel.Enabled = false;
        secondaryOption.Enabled = false;
    }
    private void OnCalculateClicked(object sender, EventArgs e)
    {
        // Returns at once when CwB reports true for startButton.
        if (bindings.CwB(startButton))
            return;
        Logger2.Debug("Button_FCUGoAround_Click");
        // All three lamps are cleared before the new attempt so only the outcome of this click is
        // shown.
        Bindings.pUB(runningLamp);
        Bindings.pUB(failureLamp);
        Bindings.pUB(successLamp);
        // The angle comes from presetLabel's text, which OnPresetIndexChanged fills from
        // modeSelector.
        double angle = Formatter.Eob(presetLabel.Text);
        double heading = dataSource.bkB("LocalVars.FCUHeading");
        double bearing = Geometry.Ibc(heading, angle);
        // The distance is parsed from heightBox and handed to kcA in feet.
        double distance = Formatter.aPC(heightBox.Text);
        double latitude = dataSource.bkB("sim/cockpit2/tcas/indicators/latitude_deg");
        double longitude = dataSource.bkB("sim/cockpit2/tcas/indicators/longitude_deg");
        double velocity = dataSource.bkB("LocalVars.FixVelocity");
        double altitude = dataSource.bkB("sim/cockpit2/tcas/indicators/altitude");
        Geometry.GeoPoint target = Geometry.kcA(latitude, longitude, bearing, distance, Geometry.DistanceMode.Feet);

        string route = (string)comboBox.SelectedItem;
        // The box value is added to the current altitude and rounded, so 1000.4 plus 500 gives
        // 1500.
        int targetAltitude = (int)Math.Round(altitude + Formatter.WkB(massBox.Text));
        double speed = Formatter.Ced(resultBox.Text);
        double wind = Formatter.zEA(windBox.Text);
        double course = 0;
        bool valid = true;
        // Angles other than 0 and 90 get their course from a TrajectoryRequest built from the
        // current position, a velocity vector along the heading, the target point and the chosen
        // speed; if V6b is false the attempt is marked invalid.
        if (angle != 0 && angle != 90)
        {
            TrajectoryRequest request = new TrajectoryRequest();
            request.itB = new Point2D(latitude, longitude);
            double radians = AngleMath.Hj(heading);
            request.ucc = new Point2D(velocity * Math.Cos(radians), velocity * Math.Sin(radians));
            request.Usb = new Point2D(target.kA, target.epp);
            request.zGB = speed;
            if (request.V6b)
            {
                // The course is taken from the angle of the epw components through Atan2 and
                // converted by pQb.
                course = AngleMath.pQb(Math.Atan2(request.epw.cfm, request.epw.cfl));
                // A negative course is moved by 360 degrees through Ibc.
                if (course < 0)
                    course = Geometry.Ibc(course, 360);
            }
            else
                valid = false;
        }
        else if (angle == 0)
            course = Geometry.Ibc(heading, 0);
        else if (speed > velocity)
            course = heading;
        else
            valid = false;
        // On success the target, route, altitude, course, speed and wind go to sN, runningLamp is
        // set active and startButton is reset with zJA.
        if (valid)
        {
            dataSource.sN(target.kA, target.epp, route, targetAltitude, course, speed, wind);
            runningLamp.zG = LabelControl.ActionKind.Active;
            Bindings.Ym(runningLamp);
            bindings.zJA(startButton, false);
            return;
        }
        // On failure failureLamp shows an error and successLamp a warning.
        failureLamp.zG = LabelControl.ActionKind.Error;
        successLamp.zG = LabelControl.ActionKind.Warning;
        Bindings.Ym(failureLamp);
        Bindings.Ym(successLamp);
    }
    /// <summary>
    /// Calls EpA on dataSource, resets stopButton and clears all three lamps.
    /// </summary>
    private void OnStopClicked(object sender, EventArgs e)
    {
        Logger2.Debug("Button_EndGoAround_Click");
        dataSource.EpA();
        bindings.zJA(stopButton, false);
        Bindings.pUB(runningLamp);
        Bindings.pUB(failureLamp);
        Bindings.pUB(successLamp);
    }
    /// <summary>
    /// The key to send comes from the button's Tag.
    /// </summary>
    private void OnToggleButtonClicked(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string key = (string)button.Tag;
        // When eyn casts to 0 and the key is EngineControl, a single byte 1 is written at position
        // 0 through bitReader instead of sending the key.
        if ((int)appSettings.eyn == 0 && key == "LocalVars.EngineControl")
        {
            bitReader.Write(0, (byte)1);
            return;
        }
        dataSource.mO(key, null);
    }
    private void OnStateButtonClicked(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string key = (string)button.Tag;
        // A CircleUp click sends the CircleDown and CircleRight commands rather than its own key;
        // any other key is sent as it stands.
        if (key == "LocalVars.CircleUp")
        {
            dataSource.mO("LocalVars.CircleDown", null);
            dataSource.mO("LocalVars.CircleRight", null);
        }
        else
            dataSource.mO(key, null);
        // The button is reset with zJA whichever branch ran.
        bindings.zJA(button, false);
    }
    private void OnFieldValidated(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        bindings.a9(box);
    }
    /// <summary>
    /// Opens DialogHelper.OwB for this panel with the "FCU" argument.
    /// </summary>
    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        DialogHelper.OwB(this, "FCU", null);
    }
    public override bool IsCollapsible
    {
        get
        {
            return true;
        }
    }
    public override string Title
    {
        get
        {
            return "FCU";
        }
    }
    public override void OnShown()
    {
    }
    public override void OnHidden()
    {
    }
    public override void OnKeyDown(KeyEventArgs e)
    {
    }
    /// <summary>
    /// Disposes the components container only on an explicit dispose, then lets the base class
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

}
