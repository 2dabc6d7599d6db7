using System;

internal partial class ScheduleEditorForm : ThemedControl
{
    private void LoadResourceStrings()
    {
        detailKindSelector.AddItems(new object[] { "Block Time", "Wheel0", "Wheel1", "Longitude", "Latitude" });
        pageKindSelector.AddItems(new object[] { "AP Heading Lock Active", "AP NAV2 Lock Active", "NAV2 Time On Flight Plan Leg", "NAV2 DME Distance", "NAV2 DME Speed" });
        colorChoice.AddItems(new object[] { "AircraftPacket Checksum", "AircraftPacket Length", "Autothrottle Active", "Autothrottle Airspeed Value", "AP Throttle 1 Value" });
        phaseSelector.AddItems(new object[] { "Elevator Trim Position", "Elevator Trim Up To Dn", "Elevator Trim Dn To Up", "Autopilot Elev Trim On", "Autopilot Elev Trim Axis" });
        levelSelector.AddItems(new object[] { "AP Heading Lock On", "AP Heading Lock Dir", "AP NAV1 Lock On", "NAV1 Radial", "NAV1 Dist" });
        modeCaption.AddItems(new object[] { "On Ground", "Altitude Above Agl", "Altitude Above Sea Level", "Indicated Airspeed", "Vertical Speed" });
        firmwareCaption.AddItems(new object[] { "Autopilot On", "Waypoint Active", "WaypointPacket Checksum", "WaypointPacket Length" });
        categorySelector.AddItems(new object[] { "CDI NAV2 GSI Value", "CDI NAV2 Value", "CDI NAV2 On", "NAV2 OBS", "NAV2 Radial", "Dist To Go", "NAV2 DME Load", "NAV2 GS Value" });
        kindSelector2.AddItems(new object[] { "Total Weight", "Payload Weight", "Empty Weight", "System Messages", "Zulu Hours" });
        offsetSelector.AddItems(new object[] { "Adf 1 Extra", "Adf 2 Mode", "Adf 1 Raw BFO", "Adf 2 Dme", "Adf 1 Mode" });
        kindChoice.AddItems(new object[] { "Fspax Brake", "Dist To Go", "Fspax Flaps", "Fspax Throttle 1" });
        statusChoice.AddItems(new object[] { "FSUIPC On", "FSUIPC Version No", "FSUIPC VersionDll", "Sim Version", "Dist To Go" });
        rankChoice.AddItems(new object[] { "Ground Climb Exceeded", "Ground Climb Gs", "Ground Climb Rate", "Ground Speed Exceeded", "Ground Speed Gs" });
        methodSelector.AddItems(new object[] { "Time In Flight", "On Ground", "Altitude MSL", "Bank", "Heading" });
        phaseChoice.AddItems(new object[] { "Speed Cal On", "Aileron Cal Deg Per Thou", "Elevator Cal Deg Per Thou", "Rudder Cal Deg Per Thou", "Bearing" });
        sourceSelector.AddItems(new object[] { "Coordinates File Error", "Seaplane Flying Onground", "FSUIPC3 Param", "Error Messages", "NAV1 On" });
        groupChoice.AddItems(new object[] { "Sim Rate Decrement", "Sim Rate Increment", "Sim Rate Set" });
        codeChoice.AddItems(new object[] { "Flight Recording File", "Reset Flags", "Speed Calibrate On", "Process Time" });
        kindSelector.AddItems(new object[] { "Cg Min", "Cg Max", "Time On Fp", "Waypoint Distance", "Fspax Aileron", "Track Deviation", "Intercept Bearing", "FSPAX Speed Brake", "Tm Time On Fp", "Cg $Percent", "Cg Mac", "DmeespD" });
        entryKindSelector.AddItems(new object[] { "Waypoint Type", "Lat", "Lon", "Altitude", "Incr", "Flight Path Err", "Intercept Dist", "Flight Path Dist", "Waypoint Speed" });
        notesCaption.AddItems(new object[] { "Autopilot Master", "Autopilot Active", "Nav Hold" });
        logCaption.AddItems(new object[] { "Autopilot On", "Autopilot Active", "AP Throttle 1 Value", "Autopilot Setting Speed", "Waypoint Active", "NAV2 Hold" });
        modeChoice.AddItems(new object[] { "Fspax Flap", "Flap Position", "Fspax Flap Set", "Flaps Percentage", "Flap Angle" });
        primaryLengthField.AddItems(new object[] { "Shift State", "Fspax Keys", "Shift State 2", "Shift State 3", "Flap Angle" });
        baseLengthField.AddItems(new object[] { "Last Flight File", "Airport Source", "Current Airport", "Message", "Airport Data" });
        // Steps at index 1 up to Count-2 are listed, skipping the first and last. With 5 steps
        // (0..4), this list gets steps 1, 2 and 3. With fewer than 3 steps it stays empty.
        for (int i = 1; i < navigator.DistanceSteps.Count - 1; i++)
        {
            primaryIndex.AddItem(Formatter.FormatRatioRounded(navigator.DistanceSteps[i], 0, false, 1));
        }
        // Starts one step later and runs to the end, so item k here is step k+2 while item k above
        // is step k+1. With 5 steps this list gets steps 2, 3 and 4.
        for (int j = 2; j < navigator.DistanceSteps.Count; j++)
        {
            endLimit.AddItem(Formatter.FormatRatioRounded(navigator.DistanceSteps[j], 0, false, 1));
        }
    }

    /// <summary>
    /// The new values are stored before the labels are refreshed. The last-options fields are
    /// updated afterwards, so during the refresh they still hold the previous values.
    /// </summary>
    private void SetSource(Facility facility, GeoHelper.LocationInfo location)
    {
        selection = facility;
        snapshot = location;
        RefreshSelectionLabels();
        lastFilterOptions = facility;
        lastDisplayOptions = location;
    }

    private void RefreshDevicePanel()
    {
        // This takes the same branch as SubscribeDeviceEvents. A null connection is not a
        // TelemetryBridge and goes to RefreshOptionControls.
        if (connection is TelemetryBridge)
        {
            SyncSourceCheck();
        }
        else
        {
            RefreshOptionControls();
        }
    }

    private void ReloadDevice()
    {
        SubscribeDeviceEvents();
        // Runs the apply handler directly, with applyButton as sender, as if it had been clicked.
        OnPrimaryClick(applyButton, System.EventArgs.Empty);
    }

    private void ResetState()
    {
        ResetCounter();
    }

    private void StopMonitoring()
    {
        UpdateSelectionButtons();
    }

    private void ApplyStartupOptions()
    {
        ApplyDeviceLayout();
        retryCount = 0;
        RebuildGrid();
        OnPrimaryClick(applyButton, System.EventArgs.Empty);
        // The detailed report is built and sent only when WeatherSettings.UseRealTime is set. Everything above runs either
        // way.
        if (!AppContext2.GlobalFlags.WeatherSettings.UseRealTime) { return; }
        string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
        ExecuteRequest(report, false);
    }

    private void RefreshLayout()
    {
        RebuildGrid2();
    }

    private void RebindDevice()
    {
        ConfigureControls();
        RefreshOptionControls();
        RefreshLabels();
    }

    private void SubscribeDeviceEvents()
    {
        // The connection must be assigned before ApplyDeviceLayout, which checks its type and
        // ProductVersion.
        connection = ServiceClient.GetInstance();
        connection.Reconnecting += new Action(OnDeviceConnected);
        connection.Failed += new Action(OnDeviceChanged);
        connection.SettingsChanged += new ServiceClient.SettingsChangedHandler(UpdateConnectionState);
        ApplyDeviceLayout();
        if (connection is TelemetryBridge)
        {
            SyncSourceCheck();
        }
        else
        {
            RefreshOptionControls();
        }
        // NaN is unequal to every value, itself included, so any equality test against lastLevel
        // fails until a real level is stored.
        lastLevel = double.NaN;
        UpdateLayout();
    }

    private void ResetCounter()
    {
        retryCount = 0;
        RebuildGrid();
    }

    private void OnDeviceConnected()
    {
        // Service events can arrive off the UI thread. BeginInvoke queues this method on the UI
        // thread and returns without waiting, so the work below runs only there.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(OnDeviceConnected));
            return;
        }
        // Unlike a failure, a reconnect also reapplies the layout before the selection is reset.
        ApplyDeviceLayout();
        HandleDeviceReady();
    }

    private void OnDeviceChanged()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(OnDeviceChanged));
            return;
        }
        HandleDeviceReady();
    }

    private void HandleDeviceReady()
    {
        // Without WeatherSettings.UseRealTime, reconnects and failures leave the selection unchanged.
        if (!AppContext2.GlobalFlags.WeatherSettings.UseRealTime) { return; }
        if (AppContext2.GlobalFlags.WeatherSettings.HasSnow)
        {
            SetActiveSelection(ActionKind.Third, null);
        }
        else
        {
            // The Primary path closes the navigator source first. The Tertiary path keeps it open.
            navigator.CloseSource();
            SetActiveSelection(ActionKind.First, null);
        }
    }

    private void ApplyDeviceLayout()
    {
        // Every call replaces the document with a fresh ParseResult, which the profile is
        // recalculated from at the end.
        document = new ParseResult();
        // In Enabled mode WeatherSettings.HasSnow is cleared, so the ApplyHostFlag call further down is never reached in
        // this mode.
        if (AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Enabled)
        {
            AppContext2.GlobalFlags.WeatherSettings.HasSnow = false;
            modeButton.Text = "Raw Data";
            alarmNotifier.Stop();
            // Index 0 is "Block Time", the first label added in LoadResourceStrings.
            detailKindSelector.SelectedIndex = 0;
            WindowButtonPainter.HideControl(primaryEndLabel);
            WindowButtonPainter.HideControl(primaryEndText);
            WindowButtonPainter.HideControl(extraTextTen);
            WindowButtonPainter.HideControl(costInputLabel);
            WindowButtonPainter.HideControl(costInput);
            WindowButtonPainter.HideControl(extraTextThree);
            WindowButtonPainter.HideControl(ninthInputLabel);
            WindowButtonPainter.HideControl(ninthInput);
            WindowButtonPainter.HideControl(extraTextSeven);
            WindowButtonPainter.HideControl(eighthInputLabel);
            WindowButtonPainter.HideControl(eighthInput);
            WindowButtonPainter.HideControl(noteTwoText);
            if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
            {
                alarmNotifier.RequestAirportWeather(RenriRix.MetarController.WeatherMode.Live, null);
            }
        }
        else
        {
            modeButton.Text = "More Vars";
            alarmNotifier.Start();
            WindowButtonPainter.RevealControl(primaryEndLabel);
            WindowButtonPainter.RevealControl(primaryEndText);
            WindowButtonPainter.RevealControl(extraTextTen);
            WindowButtonPainter.RevealControl(costInputLabel);
            WindowButtonPainter.RevealControl(costInput);
            WindowButtonPainter.RevealControl(extraTextThree);
            // A null connection fails this test and takes the branch that reveals every field.
            if (connection is TelemetryBridge)
            {
                // Versions below major 5 hide this group. Major 5 and above show it. The group
                // from ninthInputLabel to noteTwoText is hidden for every version.
                if (connection.ProductVersion.Major < 5)
                {
                    WindowButtonPainter.HideControl(primaryOverrunLabel);
                    WindowButtonPainter.HideControl(primaryOverrunText);
                    WindowButtonPainter.HideControl(extraTextSix);
                    WindowButtonPainter.HideControl(primaryCostLabel);
                    WindowButtonPainter.HideControl(primaryCostText);
                    WindowButtonPainter.HideControl(extraTextEight);
                    WindowButtonPainter.HideControl(deltaLabel);
                    WindowButtonPainter.HideControl(deltaBox);
                    WindowButtonPainter.HideControl(optionText);
                    WindowButtonPainter.HideControl(balanceLabel);
                    WindowButtonPainter.HideControl(balanceBox);
                    WindowButtonPainter.HideControl(extraText);
                }
                else
                {
                    WindowButtonPainter.RevealControl(primaryOverrunLabel);
                    WindowButtonPainter.RevealControl(primaryOverrunText);
                    WindowButtonPainter.RevealControl(extraTextSix);
                    WindowButtonPainter.RevealControl(primaryCostLabel);
                    WindowButtonPainter.RevealControl(primaryCostText);
                    WindowButtonPainter.RevealControl(extraTextEight);
                    WindowButtonPainter.RevealControl(deltaLabel);
                    WindowButtonPainter.RevealControl(deltaBox);
                    WindowButtonPainter.RevealControl(optionText);
                    WindowButtonPainter.RevealControl(balanceLabel);
                    WindowButtonPainter.RevealControl(balanceBox);
                    WindowButtonPainter.RevealControl(extraText);
                }
                WindowButtonPainter.HideControl(ninthInputLabel);
                WindowButtonPainter.HideControl(ninthInput);
                WindowButtonPainter.HideControl(extraTextSeven);
                WindowButtonPainter.HideControl(eighthInputLabel);
                WindowButtonPainter.HideControl(eighthInput);
                WindowButtonPainter.HideControl(noteTwoText);
            }
            else
            {
                WindowButtonPainter.RevealControl(ninthInputLabel);
                WindowButtonPainter.RevealControl(ninthInput);
                WindowButtonPainter.RevealControl(extraTextSeven);
                WindowButtonPainter.RevealControl(primaryOverrunLabel);
                WindowButtonPainter.RevealControl(primaryOverrunText);
                WindowButtonPainter.RevealControl(extraTextSix);
                WindowButtonPainter.RevealControl(primaryCostLabel);
                WindowButtonPainter.RevealControl(primaryCostText);
                WindowButtonPainter.RevealControl(extraTextEight);
                WindowButtonPainter.RevealControl(eighthInputLabel);
                WindowButtonPainter.RevealControl(eighthInput);
                WindowButtonPainter.RevealControl(noteTwoText);
                WindowButtonPainter.RevealControl(deltaLabel);
                WindowButtonPainter.RevealControl(deltaBox);
                WindowButtonPainter.RevealControl(optionText);
                WindowButtonPainter.RevealControl(balanceLabel);
                WindowButtonPainter.RevealControl(balanceBox);
                WindowButtonPainter.RevealControl(extraText);
                if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
                {
                    WindowButtonPainter.HideControl(connectButton2);
                    // With connectButton2 hidden, the action panel moves up under refreshButton2.
                    actionPanel.Top = refreshButton2.Bottom + 2;
                }
                else
                {
                    WindowButtonPainter.RevealControl(connectButton2);
                    // For example, if connectButton2.Bottom is 100, the panel top is 101.
                    actionPanel.Top = connectButton2.Bottom + 1;
                }
                // The footer sits 2 pixels below the action panel, and mainPanel ends 3 pixels
                // below the footer. For example, a footer bottom of 200 gives a height of 203.
                // Only this branch repositions the panels.
                footerPanel.Top = actionPanel.Bottom + 2;
                mainPanel.Height = footerPanel.Bottom + 3;
            }
            if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime && AppContext2.GlobalFlags.WeatherSettings.HasSnow)
            {
                ApplyHostFlag();
            }
        }
        // Without WeatherSettings.UseRealTime, the retry button stays visible and the navigator is not touched.
        if (!AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
        {
            WindowButtonPainter.RevealControl(retryButton);
            return;
        }
        WindowButtonPainter.HideControl(retryButton);
        // The source is closed before the profile is recalculated from the new document. The
        // Primary selection comes last.
        navigator.CloseSource();
        navigator.RecalculateProfile(document, false);
        SetActiveSelection(ActionKind.First, null);
    }
}
