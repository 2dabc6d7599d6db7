/*
 * Sets up and refreshes a schedule editor form. ConfigureControls fills many labels with unit
 * suffixes from Formatter. It also removes named handlers from numeric input boxes and attaches
 * new validators, filters and limits chosen by the profile's key bindings. RefreshStatus reads
 * values and server time from the connection into fields, then updates labels, panels and buttons
 * while the form is visible. The menu click handlers all call ResetPanelStates first, then select
 * one button and reveal its panel. SetActiveSelection, ClearSelection and OnPaintPanels share
 * selectedControl and activeMode. UpdateConnectionState and ResetDeviceState fill and clear
 * deviceHolder, linked through lastRefreshTime and a 5-second check in RefreshStatus.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

#pragma warning disable 0219, 1591

partial class ScheduleEditorForm : ThemedControl
{
    /// <summary>
    /// Validators are added with +=, so each call to this method subscribes them again on the same
    /// boxes. For a binding value that no case matches, the method attaches no validator and sets
    /// no filter or limits for that group, though MaxLength is still set.
    /// </summary>
    private void ConfigureControls()
    {
        // Each label shows only the string its Formatter call returns, so changing one suffix
        // method changes every label assigned from it here.
        this.amountLabel.Text = Formatter.SecondaryUnitSuffix();
        this.costLabel.Text = Formatter.AreaSuffix();
        this.captionText.Text = Formatter.OffsetUnitSuffix();
        this.subtitleText.Text = Formatter.ScaleUnitSuffix();
        this.detailText.Text = Formatter.RatioUnitSuffix();
        this.noteText.Text = Formatter.RatioUnitSuffix();
        this.extraTextTwentyOne.Text = Formatter.RatioUnitSuffix();
        this.extraTextTwenty.Text = Formatter.ExtendedUnitSuffix();
        this.thirdText.Text = Formatter.PrimaryUnitSuffix();
        this.versionText.Text = Formatter.PrimaryUnitSuffix();
        this.fourthText.Text = Formatter.AreaSuffix();
        this.deviceNameText.Text = Formatter.AreaSuffix();
        this.eleventhText.Text = Formatter.AreaSuffix();
        this.extraPanel.Text = Formatter.RatioUnitSuffix();
        this.mirrorPanel.Text = Formatter.RatioUnitSuffix();
        this.firmwareText.Text = Formatter.RatioUnitSuffix();
        this.modelText.Text = Formatter.RatioUnitSuffix();
        this.ninthText.Text = Formatter.RatioUnitSuffix();
        this.eighthText.Text = Formatter.RatioUnitSuffix();
        this.tenthText.Text = Formatter.ExtendedUnitSuffix();
        this.seventhText.Text = Formatter.RatioUnitSuffix();
        this.sixthText.Text = Formatter.SignSuffix();
        this.fifthText.Text = Formatter.SignSuffix();
        this.powerText.Text = Formatter.GradeSuffix();
        // Composite captions put the ratio suffix between two fixed strings, for example "M2" +
        // suffix + "M4".
        this.extraTextSixteen.Text = "M2" + Formatter.RatioUnitSuffix() + "M4";
        this.extraTextEighteen.Text = Formatter.AreaSuffix();
        this.extraTextNineteen.Text = Formatter.PrimaryUnitSuffix();
        this.extraTextSeventeen.Text = Formatter.PrimaryUnitSuffix();
        this.extraTextThirteen.Text = Formatter.ExtendedUnitSuffix();
        this.extraTextFourteen.Text = Formatter.SignSuffix();
        this.extraTextFifteen.Text = Formatter.GradeSuffix();
        this.extraTextNine.Text = "hpa" + Formatter.RatioUnitSuffix() + "hpd";
        this.extraTextEleven.Text = Formatter.AreaSuffix();
        this.extraTextTwelve.Text = Formatter.PrimaryUnitSuffix();
        this.extraTextTen.Text = Formatter.PrimaryUnitSuffix();
        this.extraTextSeven.Text = Formatter.ExtendedUnitSuffix();
        this.extraTextSix.Text = Formatter.SignSuffix();
        this.extraTextEight.Text = Formatter.SignSuffix();
        this.extraTextTwo.Text = "N1" + Formatter.RatioUnitSuffix() + "hpd";
        this.extraTextFour.Text = Formatter.AreaSuffix();
        this.extraTextFive.Text = Formatter.PrimaryUnitSuffix();
        this.extraTextThree.Text = Formatter.PrimaryUnitSuffix();
        this.noteTwoText.Text = Formatter.ExtendedUnitSuffix();
        this.optionText.Text = Formatter.SignSuffix();
        this.extraText.Text = Formatter.SignSuffix();
        this.quinaryLabel.Text = Formatter.ExtendedUnitSuffix();
        this.quaternaryLabel.Text = Formatter.EnergySuffix();
        this.secondaryLabel2.Text = Formatter.EnergySuffix();
        this.septenaryLabel.Text = Formatter.SignSuffix();
        this.senaryLabel.Text = Formatter.SignSuffix();
        this.tertiaryLabel.Text = Formatter.GradeSuffix();
        this.footerText.Text = Formatter.RatioUnitSuffix() + "KTS";
        this.headerText.Text = Formatter.EnergySuffix();
        this.stepText.Text = Formatter.SecondaryUnitSuffix();
        this.nonaryLabel.Text = Formatter.RatioUnitSuffix();
        this.octonaryLabel.Text = Formatter.AreaSuffix();
        this.denaryTwoLabel.Text = Formatter.PrimaryUnitSuffix();
        this.denaryLabel.Text = Formatter.PrimaryUnitSuffix();
        this.extraLabelOne.Text = Formatter.AreaSuffix();
        this.infoText.Text = Formatter.RatioUnitSuffix();
        this.hintText.Text = Formatter.AreaSuffix();
        this.extraLabelTwo.Text = Formatter.RatioUnitSuffix();
        this.extraLabelThree.Text = Formatter.RatioUnitSuffix();
        this.seventeenthText.Text = Formatter.PrimaryUnitSuffix();
        this.fourteenthText.Text = Formatter.PrimaryUnitSuffix();
        this.sixteenthText.Text = Formatter.AreaSuffix();
        this.fifteenthText.Text = Formatter.AreaSuffix();
        this.thirteenthText.Text = Formatter.SignSuffix();
        this.twelfthText.Text = Formatter.SignSuffix();
        this.twentyThirdText.Text = Formatter.RatioUnitSuffix();
        this.twentySecondText.Text = Formatter.RatioUnitSuffix();
        this.twentyFourthText.Text = Formatter.ExtendedUnitSuffix();
        this.twentiethText.Text = Formatter.PrimaryUnitSuffix();
        this.nineteenthText.Text = Formatter.AreaSuffix();
        this.eighteenthText.Text = Formatter.SignSuffix();
        this.twentyFirstText.Text = Formatter.GradeSuffix();
        this.twentySixthText.Text = Formatter.RatioUnitSuffix();
        this.twentyFifthText.Text = Formatter.RatioUnitSuffix();
        this.resultText.Text = Formatter.HumiditySuffix();
        this.hostText.Text = Formatter.OffsetUnitSuffix();
        this.serialText.Text = Formatter.RatioUnitSuffix();
        // Unlike the lines above, this appends with +=, so the angle suffix is added after the
        // text already in logText, and each further call appends it again.
        this.logText.Text += Formatter.AngleSuffix();
        // The handler registered under each given name is detached before the binding-specific
        // setup below attaches a Validating handler.
        ControlEventExtensions.RemoveEventHandler(this.budgetBox, "BottomMargin");
        ControlEventExtensions.RemoveEventHandler(this.baseAreaText, "SideMargin");
        ControlEventExtensions.RemoveEventHandler(this.seventhInput, "BottomMargin");
        ControlEventExtensions.RemoveEventHandler(this.amountInput2, "BottomMargin");
        // Metric gives the four boxes integer validation with digit or integer filters, and
        // Imperial gives them double validation with decimal filters. Each box gets its own
        // DecimalPlaces, MinLength and Multiplier per unit system.
        switch (AppContext2.GlobalFlags.Settings.KeyBindings["BidirectionalProbePlus"])
        {
            case ProfileSettings.BindingKey.Metric:
                {
                    this.budgetBox.Validating += InputValidators.ValidateIntBelowLimit;
                    this.budgetBox.Filter = FilteredTextBox.InputFilter.Digits;
                    this.budgetBox.DecimalPlaces = 206;
                    this.budgetBox.MinLength = 41;
                    this.budgetBox.Multiplier = 419.7;
                    this.baseAreaText.Validating += InputValidators.ValidateIntBelowLimit;
                    this.baseAreaText.Filter = FilteredTextBox.InputFilter.Digits;
                    this.baseAreaText.DecimalPlaces = 199;
                    this.baseAreaText.MinLength = 10;
                    this.baseAreaText.Multiplier = 419.7;
                    this.seventhInput.Validating += InputValidators.ValidateIntBelowLimit;
                    this.seventhInput.Filter = FilteredTextBox.InputFilter.UnsignedInteger;
                    this.seventhInput.DecimalPlaces = 199;
                    this.seventhInput.MinLength = 31;
                    this.seventhInput.Multiplier = 246.7;
                    this.amountInput2.Validating += InputValidators.ValidateIntBelowLimit;
                    this.amountInput2.Filter = FilteredTextBox.InputFilter.Integer;
                    this.amountInput2.DecimalPlaces = 90;
                    this.amountInput2.MinLength = 171;
                    this.amountInput2.Multiplier = 246.7;
                    break;
                }

            case ProfileSettings.BindingKey.Imperial:
                {
                    this.budgetBox.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.budgetBox.Filter = FilteredTextBox.InputFilter.Decimal;
                    this.budgetBox.DecimalPlaces = 342;
                    this.budgetBox.MinLength = 272;
                    this.budgetBox.Multiplier = 409.7;
                    this.baseAreaText.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.baseAreaText.Filter = FilteredTextBox.InputFilter.UnsignedDecimal;
                    this.baseAreaText.DecimalPlaces = 122;
                    this.baseAreaText.MinLength = 134;
                    this.baseAreaText.Multiplier = 409.7;
                    this.seventhInput.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.seventhInput.Filter = FilteredTextBox.InputFilter.UnsignedDecimal;
                    this.seventhInput.DecimalPlaces = 342;
                    this.seventhInput.MinLength = 272;
                    this.seventhInput.Multiplier = 266.7;
                    this.amountInput2.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.amountInput2.Filter = FilteredTextBox.InputFilter.Decimal;
                    this.amountInput2.DecimalPlaces = 342;
                    this.amountInput2.MinLength = 26;
                    this.amountInput2.Multiplier = 266.7;
                    break;
                }
        }

        // MaxLength is set after the switch whatever the binding: 342 for budgetBox and
        // baseAreaText, and 77 for seventhInput and amountInput2.
        this.budgetBox.MaxLength = 342;
        this.baseAreaText.MaxLength = 342;
        this.seventhInput.MaxLength = 77;
        this.amountInput2.MaxLength = 77;
        ControlEventExtensions.RemoveEventHandler(this.totalBox, "SideMargin");
        ControlEventExtensions.RemoveEventHandler(this.entryDateBox, "WcConnMargin");
        ControlEventExtensions.RemoveEventHandler(this.baseTypeText, "WcConnMargin");
        ControlEventExtensions.RemoveEventHandler(this.ninthInput, "BottomMargin");
        ControlEventExtensions.RemoveEventHandler(this.eighthInput, "BottomMargin");
        ControlEventExtensions.RemoveEventHandler(this.entryDueBox, "SideMargin");
        ControlEventExtensions.RemoveEventHandler(this.fifthInput, "BottomMargin");
        // factor is assigned and read only inside the Both/Short case; the Long cases use fixed
        // values and never read it.
        int factor;
        switch (AppContext2.GlobalFlags.Settings.KeyBindings["LaserConfig"])
        {
            case ProfileSettings.BindingKey.Both:
            case ProfileSettings.BindingKey.Short:
                {
                    // factor is 5 when the LaserNumber binding equals 0, otherwise 1, and it
                    // scales DecimalPlaces and MinLength but not Multiplier. For example, totalBox
                    // gets DecimalPlaces 203 × 5 = 1015 and MinLength 315 × 5 = 1575, or 203 and
                    // 315 when factor is 1.
                    factor = AppContext2.GlobalFlags.Settings.KeyBindings["LaserNumber"] == 0 ? 5 : 1;
                    this.totalBox.Validating += InputValidators.ValidateIntBelowLimit;
                    this.totalBox.Filter = FilteredTextBox.InputFilter.Integer;
                    this.totalBox.DecimalPlaces = 203 * factor;
                    this.totalBox.MinLength = 315 * factor;
                    this.totalBox.Multiplier = 401.7;
                    this.entryDateBox.Validating += InputValidators.ValidateIntBelowLimit;
                    this.entryDateBox.Filter = FilteredTextBox.InputFilter.Digits;
                    this.entryDateBox.DecimalPlaces = 46 * factor;
                    this.entryDateBox.MinLength = 198 * factor;
                    this.entryDateBox.Multiplier = 278.7;
                    this.baseTypeText.Validating += InputValidators.ValidateIntBelowLimit;
                    this.baseTypeText.Filter = FilteredTextBox.InputFilter.UnsignedInteger;
                    this.baseTypeText.DecimalPlaces = 46 * factor;
                    this.baseTypeText.MinLength = 341 * factor;
                    this.baseTypeText.Multiplier = 401.7;
                    this.ninthInput.Validating += InputValidators.ValidateIntBelowLimit;
                    this.ninthInput.Filter = FilteredTextBox.InputFilter.Integer;
                    this.ninthInput.DecimalPlaces = 186 * factor;
                    this.ninthInput.MinLength = 341 * factor;
                    this.ninthInput.Multiplier = 278.7;
                    this.eighthInput.Validating += InputValidators.ValidateIntBelowLimit;
                    this.eighthInput.Filter = FilteredTextBox.InputFilter.UnsignedInteger;
                    this.eighthInput.DecimalPlaces = 260 * factor;
                    this.eighthInput.MinLength = 341 * factor;
                    this.eighthInput.Multiplier = 401.7;
                    this.entryDueBox.Validating += InputValidators.ValidateIntBelowLimit;
                    this.entryDueBox.Filter = FilteredTextBox.InputFilter.Digits;
                    this.entryDueBox.DecimalPlaces = 9 * factor;
                    this.entryDueBox.MinLength = 341 * factor;
                    this.entryDueBox.Multiplier = 418.7;
                    this.fifthInput.Validating += InputValidators.ValidateIntBelowLimit;
                    this.fifthInput.Filter = FilteredTextBox.InputFilter.UnsignedInteger;
                    this.fifthInput.DecimalPlaces = 95 * factor;
                    this.fifthInput.MinLength = 144 * factor;
                    this.fifthInput.Multiplier = 418.7;
                    break;
                }

            // The Long variants switch every box to double validation with decimal filters, set
            // MinLength to 0 and use no factor scaling.
            case ProfileSettings.BindingKey.Long:
            case ProfileSettings.BindingKey.LongBoth:
                {
                    this.totalBox.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.totalBox.Filter = FilteredTextBox.InputFilter.SignedDecimal;
                    this.totalBox.DecimalPlaces = 144;
                    this.totalBox.MinLength = 0;
                    this.totalBox.Multiplier = 275.7;
                    this.entryDateBox.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.entryDateBox.Filter = FilteredTextBox.InputFilter.UnsignedDecimal;
                    this.entryDateBox.DecimalPlaces = 198;
                    this.entryDateBox.MinLength = 0;
                    this.entryDateBox.Multiplier = 416.7;
                    this.baseTypeText.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.baseTypeText.Filter = FilteredTextBox.InputFilter.SignedDecimal;
                    this.baseTypeText.DecimalPlaces = 341;
                    this.baseTypeText.MinLength = 0;
                    this.baseTypeText.Multiplier = 275.7;
                    this.ninthInput.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.ninthInput.Filter = FilteredTextBox.InputFilter.SignedDecimal;
                    this.ninthInput.DecimalPlaces = 198;
                    this.ninthInput.MinLength = 0;
                    this.ninthInput.Multiplier = 416.7;
                    this.eighthInput.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.eighthInput.Filter = FilteredTextBox.InputFilter.Decimal;
                    this.eighthInput.DecimalPlaces = 198;
                    this.eighthInput.MinLength = 0;
                    this.eighthInput.Multiplier = 416.7;
                    this.entryDueBox.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.entryDueBox.Filter = FilteredTextBox.InputFilter.Decimal;
                    this.entryDueBox.DecimalPlaces = 341;
                    this.entryDueBox.MinLength = 0;
                    this.entryDueBox.Multiplier = 275.7;
                    this.fifthInput.Validating += InputValidators.ValidateDoubleBelowLimit;
                    this.fifthInput.Filter = FilteredTextBox.InputFilter.SignedDecimal;
                    this.fifthInput.DecimalPlaces = 341;
                    this.fifthInput.MinLength = 0;
                    this.fifthInput.Multiplier = 485.7;
                    break;
                }
        }

        // Compact hides the two action buttons and moves buttonLayout to x = 975, and Full reveals
        // them and moves it to 1330. Any other model value leaves both buttons and the layout
        // position as they were.
        switch (AppContext2.GlobalFlags.Settings.KeyBindings["ModelName"])
        {
            case ProfileSettings.BindingKey.Compact:
                {
                    WindowButtonPainter.HideControl(this.actionOne);
                    WindowButtonPainter.HideControl(this.actionTwo);
                    this.buttonLayout.Left = 975;
                    break;
                }

            case ProfileSettings.BindingKey.Full:
                {
                    WindowButtonPainter.RevealControl(this.actionOne);
                    WindowButtonPainter.RevealControl(this.actionTwo);
                    this.buttonLayout.Left = 1330;
                    break;
                }
        }
    }

    #region 時刻の表示を更新する

    /// <summary>
    /// If the call arrives off the UI thread, the method re-posts itself with BeginInvoke and
    /// returns, so every control access below runs on the UI thread. A disposed form is skipped
    /// before that. Any exception is logged, and the rest of that pass is skipped.
    /// </summary>
    private void RefreshStatus()
    {
        if (this.IsDisposed) return;

        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.RefreshStatus));
            return;
        }

        try
        {
            // These fields are stored before the Visible check, so they stay current even while
            // the form is hidden.
            this.baseRatio = this.connection.GetDouble("141217");
            this.scaleRatio = this.connection.GetDouble("141218");

            this.currentLevel = this.connection.GetDouble("141213");
            double rawTime = this.connection.GetDouble("9082");
            // currentTime holds the raw connection value scaled by Formatter.ScaleEnc, not the raw
            // value itself.
            this.currentTime = rawTime * Formatter.ScaleEnc;

            this.anchorDate = this.connection.GetServerTime();
            // The clock check runs only when a server time was received (above MinValue) and
            // IsDeterministic is true. Local time is shifted by Seed hours before the two are
            // compared. For example, a server time of 12:00:00.000 against a shifted local time of
            // 12:00:02.500 gives 2500 ms, which is logged and passed to IsExpired only when
            // ThirdLookupValue is below 2500.
            if (this.anchorDate > DateTimeOffset.MinValue && AppContext2.GlobalFlags.WeatherSettings.IsDeterministic == true)
            {
                DateTime localNow = DateTime.Now.AddHours(AppContext2.GlobalFlags.WeatherSettings.Seed);
                double difference = Math.Abs((this.anchorDate - localNow).TotalMilliseconds);
                if (difference > ThirdLookupValue)
                {
                    Log.Debug("UI.Ni: diff {0:N}ms > {1}ms, ddaNow {2}, ", difference, ThirdLookupValue, localNow);
                    this.connection.IsExpired(localNow);
                }
            }

            // Everything after this updates visible controls only, so a hidden form skips it while
            // keeping the fields read above.
            if (this.Visible == false) return;

            string groundText;
            // "Ground" appears only when control mode is Disabled and the alarm notifier is
            // available; otherwise the text is empty. The compare before assigning means the Text
            // is written only when it actually changes.
            if (AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Disabled && this.alarmNotifier.IsAvailable)
            {
                groundText = "Ground";
            }
            else
            {
                groundText = "";
            }
            if (this.primaryPanel.Text != groundText) this.primaryPanel.Text = groundText;

            // For a TelemetryBridge, product major version 6 or later hides the device status
            // controls and mirrors BarometricAltitude into enabledCheck. Earlier versions show
            // those controls and fill them from the CFG_ values.
            if (this.connection is TelemetryBridge)
            {
                if (this.connection.ProductVersion.Major >= 6)
                {
                    WindowButtonPainter.HideControl(this.deviceStatusText);
                    WindowButtonPainter.HideControl(this.deviceButton);
                    this.heightPanel.Height = 150;
                    bool barometric = this.connection.GetInt("BarometricAltitude") == 1;
                    // suppressEvents is raised around the Checked assignment, so handlers that
                    // read it can tell this change came from refresh and not from the user.
                    this.suppressEvents = true;
                    this.enabledCheck.Checked = barometric;
                    this.suppressEvents = false;
                }
                else
                {
                    WindowButtonPainter.RevealControl(this.deviceStatusText);
                    WindowButtonPainter.RevealControl(this.deviceButton);
                    this.heightPanel.Height = 155;
                    // With wind enabled, a false CFG_UsingRadioAltimeter first calls
                    // SetSourceMode(true). The status label then reads "BARO" (Active, button
                    // enabled) when CFG_RA_AltitudeValid is true, or "RADIO" (Warning, button
                    // disabled) when it is false.
                    if (AppContext2.GlobalFlags.WeatherSettings.HasWind == true)
                    {
                        if (this.connection.GetBool("CFG_UsingRadioAltimeter") == false)
                        {
                            this.SetSourceMode(true);
                        }

                        if (this.connection.GetBool("CFG_RA_AltitudeValid"))
                        {
                            this.deviceStatusText.Text = "BARO";
                            this.deviceStatusText.State = ThemedLabel.LabelVisualState.Active;
                            this.deviceButton.Enabled = true;
                        }
                        else
                        {
                            this.deviceStatusText.Text = "RADIO";
                            this.deviceStatusText.State = ThemedLabel.LabelVisualState.Warning;
                            this.deviceButton.Enabled = false;
                        }
                    }
                    else
                    {
                        // Without wind, the label shows dashes and the button stays disabled
                        // whatever the connection reports.
                        this.deviceStatusText.Text = "----";
                        this.deviceButton.Enabled = false;
                    }
                }
            }

            // lastRefreshTime is set by UpdateConnectionState. If more than 5 seconds pass with
            // content still present, the device state is cleared. For example, a last update at
            // 10:00:00 and a refresh at 10:00:06 gives 6 > 5, so ResetDeviceState runs.
            if (this.deviceHolder.Content != null)
            {
                if ((DateTime.Now - this.lastRefreshTime).TotalSeconds > 5)
                {
                    this.ResetDeviceState();
                }
            }

            // The server time is shown with DateTimeOffset's default culture-dependent format.
            this.timeText.Text = this.anchorDate.ToString();

            // UpdateLayout runs only when this value differs from the one seen last time. Because
            // NaN never equals itself, a NaN reading would run it on every refresh.
            double level = this.connection.GetDouble("135016");
            if (level != this.lastLevel)
            {
                this.lastLevel = level;
                this.UpdateLayout();
            }

            if (this.connection is TelemetryBridge)
            {
                double value = this.connection.GetDouble("9130");
                // NaN is shown as 0, and other values are rounded to one decimal, for example
                // 12.34 becomes "12.3" with the current culture's separator.
                if (double.IsNaN(value)) value = 0;
                this.secondaryLabel.Text = value.ToString("F1");
            }

            bool levelCommand = this.connection.GetBool("AP_Cmd_LVL");
            // The selector shows Normal when disconnected or when AP_Cmd_LVL is true, and Selected
            // only when connected with that command off.
            if (this.connection.IsConnected == false || levelCommand == true)
            {
                this.stateSelector.State = ThemedButton.ButtonVisualState.Normal;
            }
            else
            {
                this.stateSelector.State = ThemedButton.ButtonVisualState.Selected;
            }

            float utc;
            // The double is narrowed to float before being passed to FormatWithBoolSuffix with the
            // fixed arguments 1, true and false.
            utc = (float) this.connection.GetDouble("141214");
            this.statusText.Text = Formatter.FormatWithBoolSuffix(utc, 1, true, false);
        }
        catch (Exception ex)
        {
            // The log message is empty, so only the exception identifies the failure. The next
            // call starts again from the top.
            Log.Error(ex, "");
        }
    }

    #endregion

    #region メニュークリック時の処理

    /// <summary>
    /// Every menu handler calls this first. It returns all seven menu buttons to Normal and hides
    /// all fourteen panels, so afterwards only the selection and panels the caller reveals remain.
    /// </summary>
    private void ResetPanelStates()
    {
        this.applyButton.State = ThemedButton.ButtonVisualState.Normal;
        this.stateButtonTwo.State = ThemedButton.ButtonVisualState.Normal;
        this.secondaryModeButton.State = ThemedButton.ButtonVisualState.Normal;
        this.modeButton.State = ThemedButton.ButtonVisualState.Normal;
        this.stateButtonFour.State = ThemedButton.ButtonVisualState.Normal;
        this.editItemButton.State = ThemedButton.ButtonVisualState.Normal;
        this.resetButton.State = ThemedButton.ButtonVisualState.Normal;
        WindowButtonPainter.HideControl(this.primaryPanel);
        WindowButtonPainter.HideControl(this.secondaryPanel);
        WindowButtonPainter.HideControl(this.thirdPanel);
        WindowButtonPainter.HideControl(this.mainPanel);
        WindowButtonPainter.HideControl(this.heightPanel);
        WindowButtonPainter.HideControl(this.panelTwo);
        WindowButtonPainter.HideControl(this.fourthPanel);
        WindowButtonPainter.HideControl(this.panelThree);
        WindowButtonPainter.HideControl(this.panelFive);
        WindowButtonPainter.HideControl(this.enabledPanel);
        WindowButtonPainter.HideControl(this.footerPanel2);
        WindowButtonPainter.HideControl(this.readyPanel);
        WindowButtonPainter.HideControl(this.idlePanel);
        WindowButtonPainter.HideControl(this.resetPanel);
    }

    private void OnPrimaryClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.applyButton.State = ThemedButton.ButtonVisualState.Selected;
        WindowButtonPainter.RevealControl(this.primaryPanel);
    }

    private void OnSecondaryClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.stateButtonTwo.State = ThemedButton.ButtonVisualState.Selected;
        WindowButtonPainter.RevealControl(this.secondaryPanel);
    }

    private void OnThirdClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.secondaryModeButton.State = ThemedButton.ButtonVisualState.Selected;
        WindowButtonPainter.RevealControl(this.thirdPanel);
    }

    private void OnFourthClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.stateButtonFour.State = ThemedButton.ButtonVisualState.Selected;
        WindowButtonPainter.RevealControl(this.fourthPanel);
    }

    /// <summary>
    /// In Enabled mode, a TelemetryBridge connection gets heightPanel and any other connection gets
    /// mainPanel. Disabled mode shows both panelThree and panelTwo. Any other mode leaves every
    /// panel hidden with modeButton selected.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.modeButton.State = ThemedButton.ButtonVisualState.Selected;
        switch (AppContext2.AppHub.Settings.Control.Mode)
        {
            case ModeOptions.ModeKind.Enabled:
                WindowButtonPainter.RevealControl(this.connection is TelemetryBridge ? this.heightPanel : this.mainPanel); break;
            case ModeOptions.ModeKind.Disabled:
                WindowButtonPainter.RevealControl(this.panelThree); WindowButtonPainter.RevealControl(this.panelTwo); break;
        }
    }

    /// <summary>
    /// In real-time weather mode this shows enabledPanel, adds footerPanel2 unless activeMode is
    /// First, and returns before the mode switch. Otherwise the panel depends on control mode and
    /// connection type.
    /// </summary>
    private void OnDetailClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.editItemButton.State = ThemedButton.ButtonVisualState.Selected;
        if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
        {
            WindowButtonPainter.RevealControl(this.enabledPanel);
            if (this.activeMode != ActionKind.First)
            {
                WindowButtonPainter.RevealControl(this.footerPanel2);
            }
            return;
        }

        switch (AppContext2.AppHub.Settings.Control.Mode)
        {
            case ModeOptions.ModeKind.Enabled:
                WindowButtonPainter.RevealControl(this.connection is TelemetryBridge ? this.readyPanel : this.panelFive); break;
            case ModeOptions.ModeKind.Disabled:
                WindowButtonPainter.RevealControl(this.idlePanel);
                // Legs are loaded only when the page selector is empty, so repeated clicks do not
                // reload an already filled list.
                if (this.pageSelector.ItemCount == 0)
                {
                    this.RefreshLegs(null);
                }
                break;
        }
    }

    private void OnFifthClick(object sender, EventArgs e)
    {
        ResetPanelStates();
        this.resetButton.State = ThemedButton.ButtonVisualState.Selected;
        WindowButtonPainter.RevealControl(this.resetPanel);
    }

    /// <summary>
    /// Borders are drawn only in real-time weather mode, around the button that matches activeMode.
    /// Third and Fourth both map to modeButton. In Disabled mode with an active alarm, modeButton
    /// is also bordered, even if it already has a border from activeMode.
    /// </summary>
    private void OnPaintPanels(object sender, PaintEventArgs e)
    {
        if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime == false) return;
        switch (this.activeMode)
        {
            case ActionKind.First: this.DrawSelectionBorder(e.Graphics, this.editItemButton); break;
            case ActionKind.Second: this.DrawSelectionBorder(e.Graphics, this.stateButtonTwo); break;
            case ActionKind.Third:
            case ActionKind.Fourth:
                this.DrawSelectionBorder(e.Graphics, this.modeButton); this.DrawSelectionBorder(e.Graphics, this.modeButton); break;
            case ActionKind.Fifth: this.DrawSelectionBorder(e.Graphics, this.stateButtonFour); break;
            case ActionKind.Sixth: this.DrawSelectionBorder(e.Graphics, this.resetButton); break;
        }

        if (AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Disabled && this.alarmNotifier.HasActive())
        {
            this.DrawSelectionBorder(e.Graphics, this.modeButton);
        }
    }

    /// <summary>
    /// The rectangle always starts at x = 4 and extends the button by 26 px above and 22 px in
    /// width, with a height 30 px larger than the button. For example, a button at Top 100 that is
    /// 80 × 40 gives a rectangle at (4, 74) of size 102 × 70. A new 3 px solid pen in the palette's
    /// KeyColor is created on each call.
    /// </summary>
    private void DrawSelectionBorder(System.Drawing.Graphics graphics, ThemedButton button)
    {
        Pen pen = FontFactory.CreatePen(AppContext2.GlobalFlags.Settings.ColorPalette["KeyColor"], 3, DashStyle.Solid);
        graphics.DrawRectangle(pen, 4, button.Top - 26, button.Width + 22, button.Height + 30);
    }

    #endregion

    /// <summary>
    /// Outside real-time weather mode, only the tracker state of the given button is reset, and
    /// selection and activeMode stay unchanged. Second, Fifth and Sixth read the button's Text, so
    /// they need a non-null button. With null, the exception goes to the catch below before
    /// activeMode is updated.
    /// </summary>
    private void SetActiveSelection(ActionKind kind, ThemedButton button = null)
    {
        try
        {
            if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime == false)
            {
                if (button != null)
                {
                    this.ChangeTracker.SetItemState(button, false);
                }
                return;
            }

            //前に丸を付けていたものから外す
            if (this.selectedControl != null) this.selectedControl.State = ThemedButton.ButtonVisualState.Normal;

            // The previous button was reset to Normal just above, so at most one button holds
            // Selected through this method.
            this.selectedControl = button;
            if (button != null) button.State = ThemedButton.ButtonVisualState.Selected;

            //上のタイトルを変更する

            if (kind == ActionKind.First)
            {
                // Only First leaves enabledPanel usable; every other kind sets the header text and
                // disables it.
                this.enabledPanel.Enabled = true;
            }
            else
            {
                switch (kind)
                {
                    case ActionKind.Second:
                        // The header is built by concatenation, for example a button text "A"
                        // gives "PRB MODE(A)" for Second, "LDEV(A)" for Fifth and "VORA(FROM)" for
                        // Sixth.
                        this.modeText.Text = "PRB MODE(" + this.selectedControl.Text + ")";
                        break;
                    case ActionKind.Third:
                    case ActionKind.Fourth:
                        this.modeText.Text = "FD";
                        break;
                    case ActionKind.Fifth:
                        this.modeText.Text = "LDEV(" + this.selectedControl.Text + ")";
                        break;
                    case ActionKind.Sixth:
                        this.modeText.Text = "VOR" + this.selectedControl.Text + "(FROM)";
                        break;
                }

                this.enabledPanel.Enabled = false;
            }

            // This tests the previous activeMode, so it must run before activeMode is overwritten
            // below. The navigator source is closed when leaving Second while connected in Enabled
            // mode, unless the new kind is Fourth.
            if (this.connection.IsConnected == true &&
                AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Enabled &&
                this.activeMode == ActionKind.Second &&
                kind != ActionKind.Fourth)
            {
                this.navigator.CloseSource();
            }

            this.activeMode = kind;
            // The repaint is requested only after activeMode holds the new kind, so painting reads
            // the updated value.
            this.canvas.Invalidate();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "");
        }
    }

    /// <summary>
    /// Only the button's state and selectedControl are cleared. activeMode, the header text and
    /// enabledPanel keep the values SetActiveSelection last gave them.
    /// </summary>
    private void ClearSelection()
    {
        if (selectedControl == null)
        {
            return;
        }

        selectedControl.State = ThemedButton.ButtonVisualState.Normal;
        selectedControl = null;
    }

    /// <summary>
    /// Off the UI thread, the call is re-posted through BeginInvoke with the same force value.
    /// Stamping lastRefreshTime here keeps the 5-second check in RefreshStatus from clearing the
    /// holder. Without force, an existing content stops the method after the controls are enabled.
    /// Otherwise the Metar is placed in the holder and, in real-time mode, its full report is sent
    /// with ExecuteRequest.
    /// </summary>
    private void UpdateConnectionState(bool force)
    {
        if (InvokeRequired)
        {
            this.BeginInvoke(new ServiceClient.SettingsChangedHandler(this.UpdateConnectionState), force);
            return;
        }

        this.lastRefreshTime = DateTime.Now;
        this.headerPanel.Enabled = true;
        this.connectButton.Enabled = true;
        this.scanButton.Enabled = true;
        this.disconnectButton.Enabled = true;

        if (force == false && this.deviceHolder.Content != null) return;

        this.deviceHolder.Content = AppContext2.AppHub.Metar;

        if (AppContext2.GlobalFlags.WeatherSettings.UseRealTime == false) return;
        var report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
        this.ExecuteRequest(report, false);
    }

    /// <summary>
    /// This undoes the enabling in UpdateConnectionState. Because Content becomes null, the next
    /// UpdateConnectionState fills the holder again even when force is false.
    /// </summary>
    private void ResetDeviceState()
    {
        this.deviceHolder.Content = null;
        this.deviceHolder.SetDisplayText("");
        this.headerPanel.Enabled = false;
        this.connectButton.Enabled = false;
        this.scanButton.Enabled = false;
        this.disconnectButton.Enabled = false;
    }

    /// <summary>
    /// The full report is sent before editItemButton is clicked in code, so that button's Click
    /// handlers run after the request. sender is cast to ThemedButton, so this handler must be
    /// attached only to ThemedButton controls.
    /// </summary>
    private void OnPairButtonClick(object sender, EventArgs e)
    {
        string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
        this.ExecuteRequest(report, false);
        this.editItemButton.PerformClick();
        this.ChangeTracker.SetItemState((ThemedButton) sender, false);
    }

    private void UpdateSaveEnabled(object sender, EventArgs e)
    {
        string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
        // Saving is enabled only when both the formatted report and the name box are non-empty;
        // either one empty disables it.
        if (string.IsNullOrEmpty(report) || string.IsNullOrEmpty(this.nameInput.Text))
        {
            this.saveButton2.Enabled = false;
        }
        else
        {
            this.saveButton2.Enabled = true;
        }
    }

    private void OnSaveClick2(object sender, EventArgs e)
    {
        // The title is cleared before formatting, so the saved report is built with an empty
        // Title, and the Metar keeps that empty title afterwards.
        AppContext2.AppHub.Metar.Title = "";
        string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
        this.AddItem(this.nameInput.Text, report);
        this.ChangeTracker.SetItemState(this.saveButton2, false);
    }
}
