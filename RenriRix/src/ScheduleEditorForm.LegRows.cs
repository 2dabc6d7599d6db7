/*
 * Keeps a three-row schedule editor in step with its document: a base row fixed on leg 0, plus a
 * primary row and a secondary row whose legs are picked through the primaryIndex and endLimit
 * lists. RefreshScreen copies the document's values into the controls. It skips any control with
 * focus highlight, so text being typed is not replaced, and it sets isRefreshing so that
 * selection-change handlers ignore the events it raises itself. Most edit handlers parse a control
 * and write the document, then run PropagateLockedRows, SaveAndRefresh and RefreshScreen(true) in
 * that order. SyncRowBounds marks list entries whose distance step is below currentTime plus 15,
 * and it keeps the primary row before the secondary. Preset and options dialogs are attached with
 * close callbacks that apply their results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{

    /// <summary>
    /// Rebuilds all three rows from the document. With preserveLocks false, each row's lock box is
    /// cleared unless ParameterHelpers.QQA returns false for that row. With true, existing checks
    /// are kept, and ApplyProfile runs at the end when RecalculateProfile reported false. Any
    /// exception is logged and isRefreshing is cleared, but SyncRowBounds does not run on that
    /// path.
    /// </summary>
    private void RefreshScreen(bool preserveLocks = false)
    {
        try
        {
            // Set first so that the SelectedIndex assignments below, which raise change events,
            // are ignored by guarded handlers such as OnBaseLengthChanged.
            this.isRefreshing = true;
            // Its result decides at the end whether ApplyProfile must still run.
            bool recalculated = this.navigator.RecalculateProfile(this.document, true);
            this.timeLabel.Text = Formatter.FormatRatioRounded(this.document.Base.Primary, 0, false, 1);
            ForecastPeriod baseLeg = this.document.Legs[0];
            // A focus-highlighted control is left alone here and below, so a value being typed is
            // not replaced mid-edit; OnControlEntered starts that highlight.
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseNameText))
            {
                this.baseNameText.Text = Formatter.FormatArea(baseLeg.LowRange.Step, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseStartText))
            {
                this.baseStartText.Text = Formatter.FormatPrimaryUnit(baseLeg.StartTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseEndText))
            {
                this.baseEndText.Text = Formatter.FormatPrimaryUnit(baseLeg.EndTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseLengthField))
            {
                this.baseLengthField.SelectedIndex = ParameterHelpers.ParseStatusCode(baseLeg.Summary);
            }
            // The base status control is usable only when the base start value is positive; a
            // value of zero or less disables it.
            this.baseStatus.Enabled = (baseLeg.StartTime.AsMiles > 0.0);
            Sample sample = this.document.Brackets[0];
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseTypeText))
            {
                this.baseTypeText.Text = Formatter.FormatExtendedUnit(sample.Position.AsAlternate, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseCostText))
            {
                // The base cost box always shows reading 0, whatever rows are selected.
                SortableReading baseReading = this.document.Grid.Readings[0];
                this.baseCostText.Text = Formatter.FormatOffsetScaled(baseReading.MinTemperature.Celsius, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.baseAreaText))
            {
                int decimals = (AppContext2.GlobalFlags.X5B.KeyBindings["L5B"] == 0) ? 2 : 0;
                this.baseAreaText.Text = Formatter.FormatGradeUnit(this.document.Spread.BaseAmount, decimals, false);
            }
            // The primary row's leg comes from the position held in bracket 1, truncated to int,
            // and that leg index is recorded as document.Revision.
            int position = (int)this.document.Brackets[1].Value.Primary;
            int stepIndex = this.navigator.FindStepIndex(position);
            this.document.Revision = stepIndex;
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryIndex))
            {
                // List item 0 stands for leg 1, so the leg index is shifted down by one here;
                // OnPrimarySelected adds the one back.
                this.primaryIndex.SelectedIndex = stepIndex - 1;
            }
            // The same step index selects the leg here, the reading below and, through the shift,
            // the list entry.
            ForecastPeriod primaryLeg = this.document.Legs[stepIndex];
            CloudLayerEntry segment = this.document.Segments[0];
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryNameText))
            {
                this.primaryNameText.Text = Formatter.FormatArea(primaryLeg.LowRange.Step, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryStartText))
            {
                this.primaryStartText.Text = Formatter.FormatPrimaryUnit(primaryLeg.StartTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryEndText))
            {
                this.primaryEndText.Text = Formatter.FormatPrimaryUnit(primaryLeg.EndTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryLengthField))
            {
                int legCode = ParameterHelpers.ParseStatusCode(primaryLeg.Summary);
                int segmentCode = ParameterHelpers.ParseStatusCode(segment.Note);
                // Shows the larger of the leg's and the segment's codes; OnPrimaryLengthChanged
                // writes the same suffix into both.
                this.primaryLengthField.SelectedIndex = Math.Max(legCode, segmentCode);
            }
            sample = this.document.Brackets[1];
            if (!this.ChangeTracker.IsFocusHighlighted(this.ninthInput))
            {
                this.ninthInput.Text = Formatter.FormatExtendedUnit(sample.Position.AsAlternate, 0, false);
            }
            SortableReading primaryReading = this.document.Grid.Readings[stepIndex];
            // Overrun is the reading's minimum less the value CalculateRemainingValue derives from
            // its rank. For example, a minimum of 45 against a remaining value of 40 shows 5.
            // OnPrimaryOverrunChanged applies the reverse step.
            double primaryRemaining = ParameterHelpers.CalculateRemainingValue(primaryReading.Rank.Primary, 1.0, 2.0);
            double primaryOverrun = -primaryRemaining + primaryReading.MinTemperature.Celsius;
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryCostText))
            {
                this.primaryCostText.Text = Formatter.FormatOffsetScaled(primaryReading.MinTemperature.Celsius, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.primaryOverrunText))
            {
                this.primaryOverrunText.Text = Formatter.FormatOffsetScaled(primaryOverrun, 0, false);
            }
            this.primaryDescription.Text = this.BuildDescription(segment, position);
            // A false result from QQA forces the row locked, whatever preserveLocks says.
            if (!ParameterHelpers.QQA(primaryLeg, sample, primaryReading, segment, baseLeg))
            {
                this.primaryLocked.IsChecked = true;
            }
            else if (!preserveLocks)
            {
                this.primaryLocked.IsChecked = false;
            }
            // The secondary row repeats these steps against bracket 2, segment 1 and
            // document.Stage, and passes the primary leg, not the base leg, as QQA's last
            // argument.
            position = (int)this.document.Brackets[2].Value.Primary;
            stepIndex = this.navigator.FindStepIndex(position);
            this.document.Stage = stepIndex;
            if (!this.ChangeTracker.IsFocusHighlighted(this.endLimit))
            {
                // endLimit item 0 stands for leg 2, hence the shift by two.
                this.endLimit.SelectedIndex = stepIndex - 2;
            }
            ForecastPeriod secondaryLeg = this.document.Legs[stepIndex];
            segment = this.document.Segments[1];
            if (!this.ChangeTracker.IsFocusHighlighted(this.quantityInput))
            {
                this.quantityInput.Text = Formatter.FormatArea(secondaryLeg.LowRange.Step, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.amountInput))
            {
                this.amountInput.Text = Formatter.FormatPrimaryUnit(secondaryLeg.StartTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.costInput))
            {
                this.costInput.Text = Formatter.FormatPrimaryUnit(secondaryLeg.EndTime.AsMiles, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.modeChoice))
            {
                int legCode = ParameterHelpers.ParseStatusCode(secondaryLeg.Summary);
                int segmentCode = ParameterHelpers.ParseStatusCode(segment.Note);
                this.modeChoice.SelectedIndex = Math.Max(legCode, segmentCode);
            }
            sample = this.document.Brackets[2];
            if (!this.ChangeTracker.IsFocusHighlighted(this.eighthInput))
            {
                this.eighthInput.Text = Formatter.FormatExtendedUnit(sample.Position.AsAlternate, 0, false);
            }
            SortableReading secondaryReading = this.document.Grid.Readings[stepIndex];
            // The secondary overrun is computed as for the primary, but with 0.0 as
            // CalculateRemainingValue's second argument.
            double secondaryRemaining = ParameterHelpers.CalculateRemainingValue(secondaryReading.Rank.Primary, 0.0, 2.0);
            double secondaryOverrun = -secondaryRemaining + secondaryReading.MinTemperature.Celsius;
            if (!this.ChangeTracker.IsFocusHighlighted(this.balanceBox))
            {
                this.balanceBox.Text = Formatter.FormatOffsetScaled(secondaryReading.MinTemperature.Celsius, 0, false);
            }
            if (!this.ChangeTracker.IsFocusHighlighted(this.deltaBox))
            {
                this.deltaBox.Text = Formatter.FormatOffsetScaled(secondaryOverrun, 0, false);
            }
            this.secondaryDescription.Text = this.BuildDescription(segment, position);
            if (!ParameterHelpers.QQA(secondaryLeg, sample, secondaryReading, segment, primaryLeg))
            {
                this.secondaryLocked.IsChecked = true;
            }
            else if (!preserveLocks)
            {
                this.secondaryLocked.IsChecked = false;
            }
            // The profile is re-applied here only when locks are preserved and RecalculateProfile
            // reported false.
            if (preserveLocks && !recalculated)
            {
                this.navigator.ApplyProfile(this.document, false, false);
            }
            // Runs after both list selections are set, because it reads and may raise them.
            this.SyncRowBounds();
            this.isRefreshing = false;
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "MsA");
            this.isRefreshing = false;
        }
    }

    /// <summary>
    /// Builds a short symbol string for a segment: a leading glyph chosen by Memo, then an optional
    /// distance prefix and glyphs appended for Code, Description and Tag. When Memo matches none of
    /// the five cases, the result stays empty and nothing else is added, so the prefix and the
    /// other glyphs never appear on their own.
    /// </summary>
    private string BuildDescription(CloudLayerEntry segment, int distance)
    {
        string result = string.Empty;
        switch (segment.Memo)
        {
            case "Right":
                result = "\u21b3";
                break;
            case "Both":
                result = "\u2b0d";
                break;
            case "Inner":
                result = "\u2718";
                break;
            case "Flex":
                result = "\u2502";
                break;
            case "Left":
                result = "\u21b2";
                break;
        }
        if (result != string.Empty)
        {
            // Distance from the document base to the segment base height, clamped at zero so a segment
            // already passed gets no prefix. For example, BaseHeight 40 and Base 28 put 12 before "nm".
            double remaining = Math.Max(segment.BaseHeight.Primary - this.document.Base.Primary, 0.0);
            if (remaining > 0.0)
            {
                // The prefix is the distance rounded through FormatRatioRounded, followed by the
                // unit text and a space.
                result = Formatter.FormatRatioRounded(remaining, 0, true, 1) + "nm " + result;
            }
            // A Code or Description value that matches no case appends nothing.
            switch (segment.Code)
            {
                case "None":
                    result += "\u25c7";
                    break;
                case "Procedure":
                    result += "\u25b6";
                    break;
                case "Ring":
                    result += "\u25c6";
                    break;
                case "Lights":
                    result += "\u25a3";
                    break;
            }
            switch (segment.Description)
            {
                case "Lighted":
                    result += "\u25cf";
                    break;
                case "Unlighted":
                    result += "\u25cc";
                    break;
            }
            string text = segment.Tag;
            // Any of these three Tag values adds the same glyph.
            if (text == "Bar" || text == "System" || text == "Chevron")
            {
                result += "\u2261";
            }
        }
        return result;
    }

    /// <summary>
    /// Marks unavailable entries in both leg lists and raises each selection to the first available
    /// entry. An entry is available when its DistanceSteps value is at least currentTime plus 15.
    /// With currentTime 100, a step of 110 is marked and a step of 120 is not. Marking works by
    /// clearing the list's item selection and then calling Items.SelectIndex for each entry flagged
    /// false.
    /// </summary>
    private void SyncRowBounds()
    {
        List<bool> list = new List<bool>();
        int firstSecondary = -1;
        // endLimit item j is leg j+2, so these forced entries cover the legs up to and including
        // the primary leg. With the primary at item 3 (leg 4), items 0 to 2 (legs 2 to 4) are
        // marked.
        for (int i = 1; i <= this.primaryIndex.SelectedIndex; i++)
        {
            list.Add(false);
        }
        while (list.Count < this.endLimit.ItemCount)
        {
            // The remaining entries read DistanceSteps at list position plus 2, and the first
            // available one is remembered.
            int index = list.Count + 2;
            int step = this.navigator.DistanceSteps[index];
            bool available;
            if (step >= this.currentTime + 15.0)
            {
                available = true;
                if (firstSecondary < 0)
                {
                    firstSecondary = list.Count;
                }
            }
            else
            {
                available = false;
            }
            list.Add(available);
        }
        // Clearing first drops the markings left by the previous call.
        this.endLimit.Items.ClearSelection();
        for (int j = 0; j < list.Count; j++)
        {
            if (!list[j])
            {
                this.endLimit.Items.SelectIndex(j);
            }
        }
        list = new List<bool>();
        int firstPrimary = -1;
        // Primary entries are checked only up to the leg just before the secondary. With endLimit
        // at item s (leg s+2), the loop covers items 0 to s, which are legs 1 to s+1. With no
        // secondary selection, every primary item is checked.
        for (int k = 0; k < ((this.endLimit.SelectedIndex == -1) ? this.primaryIndex.ItemCount : (this.endLimit.SelectedIndex + 1)); k++)
        {
            int index = list.Count + 1;
            int step = this.navigator.DistanceSteps[index];
            bool available;
            if (step >= this.currentTime + 15.0)
            {
                available = true;
                if (firstPrimary < 0)
                {
                    firstPrimary = list.Count;
                }
            }
            else
            {
                available = false;
            }
            list.Add(available);
        }
        // Entries past that range are padded as unavailable, so the primary cannot sit at or after
        // the secondary leg.
        while (list.Count < this.primaryIndex.ItemCount)
        {
            list.Add(false);
        }
        this.primaryIndex.Items.ClearSelection();
        for (int l = 0; l < list.Count; l++)
        {
            if (!list[l])
            {
                this.primaryIndex.Items.SelectIndex(l);
            }
        }
        // Secondary item n is one leg later than primary item n, so requiring firstSecondary to be
        // at least firstPrimary keeps the secondary's lowest allowed leg after the primary's.
        if (firstSecondary < firstPrimary)
        {
            firstSecondary = firstPrimary;
        }
        // Selections are only raised, never lowered. When no entry is available, the first index
        // stays -1 and the selection is left as it is.
        if (this.endLimit.SelectedIndex < firstSecondary)
        {
            this.endLimit.SelectedIndex = firstSecondary;
        }
        if (this.primaryIndex.SelectedIndex < firstPrimary)
        {
            this.primaryIndex.SelectedIndex = firstPrimary;
        }
    }

    /// <summary>
    /// Feeds the unlocked rows from the row before them: the primary leg goes to CopyScenarioState
    /// together with document.GetPrimaryLeg(), and the secondary leg together with the primary leg.
    /// The primary is handled first, so when both rows are unlocked the secondary call sees the
    /// primary leg as it stands after its own call. A checked lock skips that row.
    /// </summary>
    private void PropagateLockedRows()
    {
        int index = this.primaryIndex.SelectedIndex + 1;
        ForecastPeriod primaryLeg = this.document.Legs[index];
        if (!this.primaryLocked.IsChecked)
        {
            ParameterHelpers.CopyScenarioState(primaryLeg, this.document.GetPrimaryLeg());
        }
        if (!this.secondaryLocked.IsChecked)
        {
            int secondaryIndex = this.endLimit.SelectedIndex + 2;
            ForecastPeriod secondaryLeg = this.document.Legs[secondaryIndex];
            ParameterHelpers.CopyScenarioState(secondaryLeg, primaryLeg);
        }
    }

    /// <summary>
    /// Does not touch the controls; callers run RefreshScreen afterwards. It hands the current,
    /// primary and secondary leg indexes to the navigator, first to InterpolateEnds with the
    /// secondary lock state and then to AlignSecondary. The current step is found from currentTime
    /// rounded to the nearest whole number.
    /// </summary>
    private void SaveAndRefresh()
    {
        int currentStep = this.navigator.FindStepIndex((int)Math.Round(this.currentTime));
        int primaryStep = this.primaryIndex.SelectedIndex + 1;
        int secondaryStep = this.endLimit.SelectedIndex + 2;
        this.navigator.InterpolateEnds(this.document, primaryStep, secondaryStep, this.secondaryLocked.IsChecked);
        this.navigator.AlignSecondary(this.document, currentStep, primaryStep, secondaryStep);
    }

    /// <summary>
    /// In modes Second and Fifth, activation first acts on the control-mode setting: Disabled runs
    /// ApplyHostFlag, Enabled requests live airport weather, and any other value does nothing. The
    /// screen is then rebuilt with locks reset from QQA, the selection returns to First, and
    /// footerPanel2 is hidden.
    /// </summary>
    private void OnScreenActivated(object sender, EventArgs args)
    {
        if (this.activeMode == ActionKind.Second || this.activeMode == ActionKind.Fifth)
        {
            switch (AppContext2.AppHub.Settings.Control.Mode)
            {
                case ModeOptions.ModeKind.Disabled:
                    this.ApplyHostFlag();
                    break;
                case ModeOptions.ModeKind.Enabled:
                    this.alarmNotifier.RequestAirportWeather(RenriRix.MetarController.WeatherMode.Live, null);
                    break;
            }
        }
        this.RefreshScreen(false);
        this.SetActiveSelection(ActionKind.First, null);
        WindowButtonPainter.HideControl(this.footerPanel2);
    }

    /// <summary>
    /// Starts the focus highlight that RefreshScreen checks before writing a control, so any
    /// control wired to this handler keeps its typed text through refreshes.
    /// </summary>
    private void OnControlEntered(object sender, EventArgs args)
    {
        Control c = (Control)sender;
        this.ChangeTracker.BeginFocusHighlight(c);
    }

    /// <summary>
    /// Opens a PresetForm seeded with the base leg's values. Profile and image fall back to the
    /// AppHub defaults only until a preset dialog has closed once; after that, the last choices are
    /// reused. The button stays Active until OnBaseLoadCompleted resets it.
    /// </summary>
    private void OnBaseLoadRequested(object sender, EventArgs args)
    {
        try
        {
            ForecastPeriod leg = this.document.Legs[0];
            PresetForm presetForm = new PresetForm
            {
                FirstValue = leg.LowRange.Step,
                SecondValue = leg.StartTime.AsMiles,
                CurrentProfile = (this.lastFilterOptions ?? AppContext2.AppHub.Airport),
                CurrentImage = (this.lastDisplayOptions ?? AppContext2.AppHub.Runway)
            };
            this.loadStatus.State = ThemedButton.ButtonVisualState.Active;
            // The dialog's result arrives later through the ClosedHandler, not on return from this
            // call.
            this.dialogService.AttachDialog(this, presetForm, new DialogBase.ClosedHandler(this.OnBaseLoadCompleted));
        }
        catch (Exception e)
        {
            this.Log.Error(e, "mmAd_Click");
        }
    }

    private void OnBaseLoadCompleted(DialogBase dialog)
    {
        try
        {
            this.loadStatus.State = ThemedButton.ButtonVisualState.Normal;
            PresetForm presetForm = (PresetForm)dialog;
            // Choices are stored before the cancel check, so even a cancelled dialog changes what
            // the next preset dialog opens with.
            this.lastFilterOptions = presetForm.CurrentProfile;
            this.lastDisplayOptions = presetForm.CurrentImage;
            if (presetForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // After a confirmed dialog, the base leg takes both dialog values and a zero end
            // value, then the propagate, save and refresh chain runs.
            ForecastPeriod leg = this.document.Legs[0];
            leg.LowRange.Step = presetForm.FirstValue;
            leg.StartTime.AsMiles = presetForm.SecondValue;
            leg.EndTime.AsMiles = 0.0;
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Jkt_Update");
        }
    }

    /// <summary>
    /// Base text edits share one pattern: parse the text into leg 0, propagate to unlocked rows,
    /// save, then refresh with locks kept. If parsing throws, the assignment does not happen and
    /// the error is only logged.
    /// </summary>
    private void OnBaseNameChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Legs[0].LowRange.Step = Formatter.ParseArea(this.baseNameText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Jqv_Validating");
        }
    }

    private void OnBaseStartChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Legs[0].StartTime.AsMiles = Formatter.ParsePrimaryUnit(this.baseStartText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Jtt_Validating");
        }
    }

    private void OnBaseEndChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Legs[0].EndTime.AsMiles = Formatter.ParsePrimaryUnit(this.baseEndText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Jft_Validating");
        }
    }

    /// <summary>
    /// Returns early while refreshing, because RefreshScreen sets baseLengthField.SelectedIndex and
    /// that would otherwise lead back here. The index is stored as a suffix string, which
    /// RefreshScreen reads back through ParseStatusCode. The method ends with ApplyProfile instead
    /// of RefreshScreen.
    /// </summary>
    private void OnBaseLengthChanged(object sender, EventArgs args)
    {
        if (this.isRefreshing)
        {
            return;
        }
        try
        {
            this.document.Legs[0].Summary = ParameterHelpers.GetOrdinalSuffix(this.baseLengthField.SelectedIndex);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.navigator.ApplyProfile(this.document, false, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Jht_Changed");
        }
    }

    /// <summary>
    /// Changes bracket 0's position and re-applies the profile, without the propagate and save
    /// chain or a screen rebuild.
    /// </summary>
    private void OnBaseTypeChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Brackets[0].Position.AsAlternate = Formatter.ParseLegacyUnit(this.baseTypeText.Text);
            this.navigator.ApplyProfile(this.document, false, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Thw_Validating");
        }
    }

    /// <summary>
    /// Writes the edited minimum into the reading at currentTime's step, found from currentTime
    /// rounded, then derives that reading's maximum through SolveLogisticRate with 0.0.
    /// PropagateLockedRows is not called here.
    /// </summary>
    private void OnBaseCostChanged(object sender, EventArgs args)
    {
        try
        {
            int stepIndex = this.navigator.FindStepIndex((int)Math.Round(this.currentTime));
            SortableReading reading = this.document.Grid.Readings[stepIndex];
            reading.MinTemperature.Celsius = Formatter.ParseShiftedUnit(this.baseCostText.Text);
            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 0.0);
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Adm_Validating");
        }
    }

    /// <summary>
    /// Sets the spread's base amount and re-applies the profile. RefreshScreen formats the amount
    /// back with 2 or 0 decimals, depending on the L5B key binding.
    /// </summary>
    private void OnAreaChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Spread.BaseAmount = Formatter.ParseGradeUnit(this.baseAreaText.Text);
            this.navigator.ApplyProfile(this.document, false, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Alim_Validating");
        }
    }

    /// <summary>
    /// Recomputes the primary and secondary legs from the base leg's values, currentTime, each
    /// leg's own pressure and baseRatio. The final leg is recomputed too when the secondary is not
    /// already final. Both rows are then locked, so PropagateLockedRows skips them afterwards, and
    /// baseStatus is cleared after the refresh.
    /// </summary>
    private void OnRecalculateClicked(object sender, EventArgs args)
    {
        try
        {
            int primaryIndex = this.primaryIndex.SelectedIndex + 1;
            int secondaryIndex = this.endLimit.SelectedIndex + 2;
            ForecastPeriod baseLeg = this.document.Legs[0];
            ForecastPeriod primaryLeg = this.document.Legs[primaryIndex];
            ForecastPeriod secondaryLeg = this.document.Legs[secondaryIndex];
            primaryLeg.StartTime.AsMiles = ParameterHelpers.ApplyPowerScale(primaryLeg.Pressure.Primary, this.currentTime, baseLeg.StartTime.AsMiles);
            primaryLeg.EndTime.AsMiles = 0.0;
            primaryLeg.LowRange.Step = ParameterHelpers.ComputeLinearOffset(primaryLeg.Pressure.Primary, this.currentTime, baseLeg.LowRange.Step, this.baseRatio);
            secondaryLeg.StartTime.AsMiles = ParameterHelpers.ApplyPowerScale(secondaryLeg.Pressure.Primary, this.currentTime, baseLeg.StartTime.AsMiles);
            secondaryLeg.EndTime.AsMiles = 0.0;
            secondaryLeg.LowRange.Step = ParameterHelpers.ComputeLinearOffset(secondaryLeg.Pressure.Primary, this.currentTime, baseLeg.LowRange.Step, this.baseRatio);
            // The last leg has index DistanceSteps.Count-1, so with 10 steps it is leg 9, and a
            // secondary already at 9 skips this block. The last leg gets an end value of 1.0,
            // where the other two get 0.0.
            if (secondaryIndex < this.navigator.DistanceSteps.Count - 1)
            {
                ForecastPeriod lastLeg = this.document.Legs[this.navigator.DistanceSteps.Count - 1];
                lastLeg.StartTime.AsMiles = ParameterHelpers.ApplyPowerScale(lastLeg.Pressure.Primary, this.currentTime, baseLeg.StartTime.AsMiles);
                lastLeg.EndTime.AsMiles = 1.0;
                lastLeg.LowRange.Step = ParameterHelpers.ComputeLinearOffset(lastLeg.Pressure.Primary, this.currentTime, baseLeg.LowRange.Step, this.baseRatio);
            }
            this.primaryLocked.IsChecked = true;
            this.secondaryLocked.IsChecked = true;
            this.SaveAndRefresh();
            this.RefreshScreen(true);
            this.ChangeTracker.SetItemState(this.baseStatus, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Md_Click");
        }
    }

    /// <summary>
    /// Shifts every reading after the base position so that its overrun matches the base one. The
    /// offset is the base reading's minimum less the remaining value at document.Base, and each
    /// later reading becomes its own remaining value plus that offset. For example, a base
    /// remaining value of 30 and a minimum of 35 give an offset of 5, so a later reading with a
    /// remaining value of 50 becomes 55, and its maximum is derived again.
    /// </summary>
    private void OnRescaleClicked(object sender, EventArgs args)
    {
        try
        {
            int stepIndex = this.navigator.FindStepIndex((int)Math.Round(this.document.Base.Primary));
            SortableReading reading = this.document.Grid.Readings[stepIndex];
            double remaining = ParameterHelpers.CalculateRemainingValue(this.document.Base.Primary, 1.0, 2.0);
            double offset = -remaining + reading.MinTemperature.Celsius;
            for (int j = stepIndex + 1; j < this.document.Grid.Readings.Count; j++)
            {
                remaining = ParameterHelpers.CalculateRemainingValue(this.document.Grid.Readings[j].Rank.Primary, 1.0, 2.0);
                this.document.Grid.Readings[j].MinTemperature.Celsius = remaining + offset;
                this.document.Grid.Readings[j].MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(this.document.Grid.Readings[j].MinTemperature.Celsius, 0.0);
            }
            this.RefreshScreen(true);
            this.ChangeTracker.SetItemState(this.rescaleStatus, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Ai_Click");
        }
    }

    /// <summary>
    /// Ignored during a refresh or while the primary row is locked. Passes the primary leg to
    /// CopyScenarioState with document.GetPrimaryLeg(), and passes bracket 1, the leg's reading and
    /// segment 0 through their ParameterHelpers reset and update calls, then runs the usual chain.
    /// </summary>
    private void OnInsertPrimaryClicked(object sender, EventArgs args)
    {
        if (this.isRefreshing || this.primaryLocked.IsChecked)
        {
            return;
        }
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            ForecastPeriod leg = this.document.Legs[index];
            Sample sample = this.document.Brackets[1];
            SortableReading reading = this.document.Grid.Readings[index];
            CloudLayerEntry segment = this.document.Segments[0];
            ParameterHelpers.CopyScenarioState(leg, this.document.GetPrimaryLeg());
            ParameterHelpers.ResetSamplePosition(sample);
            ParameterHelpers.UpdateCalculations(reading);
            ParameterHelpers.ResetDisplayOptions(segment);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Lhv_ValueChanged");
        }
    }

    private void OnPrimarySelected(object sender, EventArgs args)
    {
        // Ignored during a refresh and while WeatherSettings.UseRealTime is off.
        if (this.isRefreshing || !AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
        {
            return;
        }
        try
        {
            // List item n is leg n+1. The chosen leg index becomes document.Revision, and its
            // distance step is written into bracket 1 and as segment 0's base height, with the top
            // height StepMargin higher.
            int index = this.primaryIndex.SelectedIndex + 1;
            int step = this.navigator.DistanceSteps[index];
            this.document.Revision = index;
            ForecastPeriod leg = this.document.Legs[index];
            Sample sample = this.document.Brackets[1];
            SortableReading reading = this.document.Grid.Readings[index];
            CloudLayerEntry segment = this.document.Segments[0];
            sample.Value.Primary = step;
            segment.BaseHeight.Primary = step;
            segment.TopHeight.Primary = (double)step + MetarUpdater.StepMargin;
            // When QQA returns true, only the cost box is rewritten; otherwise the full propagate,
            // save and refresh chain runs.
            if (ParameterHelpers.QQA(leg, sample, reading, segment, this.document.GetPrimaryLeg()))
            {
                this.primaryCostText.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);
            }
            else
            {
                this.PropagateLockedRows();
                this.SaveAndRefresh();
                this.RefreshScreen(true);
            }
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Lhr_ValueChanged");
        }
    }

    /// <summary>
    /// Uses the same dialog as the base load, seeded from the primary leg and sharing the
    /// remembered profile and image; OnCopyCompleted handles the result.
    /// </summary>
    private void OnCopyRequested(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            ForecastPeriod leg = this.document.Legs[index];
            PresetForm presetForm = new PresetForm
            {
                FirstValue = leg.LowRange.Step,
                SecondValue = leg.StartTime.AsMiles,
                CurrentProfile = (this.lastFilterOptions ?? AppContext2.AppHub.Airport),
                CurrentImage = (this.lastDisplayOptions ?? AppContext2.AppHub.Runway)
            };
            this.copyStatus.State = ThemedButton.ButtonVisualState.Active;
            this.dialogService.AttachDialog(this, presetForm, new DialogBase.ClosedHandler(this.OnCopyCompleted));
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cmr_Click");
        }
    }

    private void OnCopyCompleted(DialogBase dialog)
    {
        try
        {
            this.copyStatus.State = ThemedButton.ButtonVisualState.Normal;
            PresetForm presetForm = (PresetForm)dialog;
            this.lastFilterOptions = presetForm.CurrentProfile;
            this.lastDisplayOptions = presetForm.CurrentImage;
            if (presetForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // The index is read from the list again at close time, so the dialog values go to
            // whichever primary leg is selected then.
            int index = this.primaryIndex.SelectedIndex + 1;
            ForecastPeriod leg = this.document.Legs[index];
            leg.LowRange.Step = presetForm.FirstValue;
            leg.StartTime.AsMiles = presetForm.SecondValue;
            leg.EndTime.AsMiles = 0.0;
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        } catch (Exception ex) {
            Exception e = ex;
            this.Log.Error(e, "Cmr_Update");
        }
    }

    /// <summary>
    /// Primary text edits follow the base pattern, but they target the leg at
    /// primaryIndex.SelectedIndex + 1.
    /// </summary>
    private void OnPrimaryNameChanged(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            this.document.Legs[index].LowRange.Step = Formatter.ParseArea(this.primaryNameText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cmr_Validating");
        }
    }

    private void OnPrimaryStartChanged(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            this.document.Legs[index].StartTime.AsMiles = Formatter.ParsePrimaryUnit(this.primaryStartText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cmt_Validating");
        }
    }

    private void OnPrimaryEndChanged(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            this.document.Legs[index].EndTime.AsMiles = Formatter.ParsePrimaryUnit(this.primaryEndText.Text);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cft_Validating");
        }
    }

    /// <summary>
    /// Guarded like OnBaseLengthChanged. Writes the same suffix into the leg's Summary and segment
    /// 0's Note, which RefreshScreen reads back as the larger of the two codes.
    /// </summary>
    private void OnPrimaryLengthChanged(object sender, EventArgs args)
    {
        if (this.isRefreshing)
        {
            return;
        }
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            this.document.Legs[index].Summary = ParameterHelpers.GetOrdinalSuffix(this.primaryLengthField.SelectedIndex);
            this.document.Segments[0].Note = ParameterHelpers.GetOrdinalSuffix(this.primaryLengthField.SelectedIndex);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.navigator.ApplyProfile(this.document, false, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cht_Changed");
        }
    }

    /// <summary>
    /// Writes bracket 1 directly, whatever primary leg is selected, and re-applies the profile.
    /// </summary>
    private void OnPrimaryTypeChanged(object sender, EventArgs args)
    {
        try
        {
            this.document.Brackets[1].Position.AsAlternate = Formatter.ParseLegacyUnit(this.ninthInput.Text);
            this.navigator.ApplyProfile(this.document, false, false);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Chw_Validating");
        }
    }

    /// <summary>
    /// Reverses the overrun shown by RefreshScreen: the minimum becomes the reading's remaining
    /// value plus the entered overrun. With a remaining value of 40 and an overrun of 5, the
    /// minimum becomes 45. The maximum is then derived again, and the cost box is updated before
    /// the save and refresh.
    /// </summary>
    private void OnPrimaryOverrunChanged(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            SortableReading reading = this.document.Grid.Readings[index];
            double remaining = ParameterHelpers.CalculateRemainingValue(reading.Rank.Primary, 1.0, 2.0);
            double minimum = remaining + Formatter.ParseShiftedUnit(this.primaryOverrunText.Text);
            reading.MinTemperature.Celsius = minimum;
            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 0.0);
            this.primaryCostText.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Chm_Validating");
        }
    }

    /// <summary>
    /// Writes the typed minimum and derives the maximum with 1.0 as SolveLogisticRate's second
    /// argument. The overrun box is rewritten here from CalculateRemainingValue with 0.0, and
    /// RefreshScreen writes it again unless it holds focus highlight.
    /// </summary>
    private void OnPrimaryCostEdited(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            SortableReading reading = this.document.Grid.Readings[index];
            reading.MinTemperature.Celsius = Formatter.ParseShiftedUnit(this.primaryCostText.Text);
            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 1.0);
            double remaining = ParameterHelpers.CalculateRemainingValue(reading.Rank.Primary, 0.0, 2.0);
            double overrun = -remaining + reading.MinTemperature.Celsius;
            this.primaryOverrunText.Text = Formatter.FormatOffsetScaled(overrun, 0, false);
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cha_Validating");
        }
    }

    /// <summary>
    /// Opens an OptionsForm with document.Base, segment 0 and the primary leg's distance step.
    /// OnReportCompleted rebuilds the screen only when the dialog was confirmed and reports
    /// Modified.
    /// </summary>
    private void OnReportRequested(object sender, EventArgs args)
    {
        try
        {
            int index = this.primaryIndex.SelectedIndex + 1;
            int step = this.navigator.DistanceSteps[index];
            CloudLayerEntry segment = this.document.Segments[0];
            OptionsForm optionsForm = new OptionsForm
            {
                Offset = this.document.Base.Primary,
                Settings = segment,
                BaseValue = step
            };
            this.reportStatus.State = ThemedButton.ButtonVisualState.Active;
            this.dialogService.AttachDialog(this, optionsForm, new DialogBase.ClosedHandler(this.OnReportCompleted));
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Cmk_Click");
        }
    }

    private void OnReportCompleted(DialogBase dialog)
    {
        try
        {
            this.reportStatus.State = ThemedButton.ButtonVisualState.Normal;
            OptionsForm optionsForm = (OptionsForm)dialog;
            if (optionsForm.DialogResult == System.Windows.Forms.DialogResult.Cancel || !optionsForm.Modified)
            {
                return;
            }
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Madvse_Closed");
        }
    }

    /// <summary>
    /// Mirrors OnInsertPrimaryClicked for the secondary row: it is guarded by the secondary lock
    /// and handles the secondary leg against the primary leg, using bracket 2 and segment 1.
    /// </summary>
    private void OnInsertSecondaryClicked(object sender, EventArgs args)
    {
        if (this.isRefreshing || this.secondaryLocked.IsChecked)
        {
            return;
        }
        try
        {
            int index = this.endLimit.SelectedIndex + 2;
            ForecastPeriod leg = this.document.Legs[index];
            Sample sample = this.document.Brackets[2];
            SortableReading reading = this.document.Grid.Readings[index];
            CloudLayerEntry segment = this.document.Segments[1];
            int primaryIndex = this.primaryIndex.SelectedIndex + 1;
            ForecastPeriod primaryLeg = this.document.Legs[primaryIndex];
            ParameterHelpers.CopyScenarioState(leg, primaryLeg);
            ParameterHelpers.ResetSamplePosition(sample);
            ParameterHelpers.UpdateCalculations(reading);
            ParameterHelpers.ResetDisplayOptions(segment);
            this.PropagateLockedRows();
            this.SaveAndRefresh();
            this.RefreshScreen(true);
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Lv_ValueChanged");
        }
    }

    /// <summary>
    /// Mirrors OnPrimarySelected for the secondary row: item n is leg n+2, the index goes to
    /// document.Stage, bracket 2 and segment 1 take the step, and QQA is checked against the
    /// primary leg. A true result only updates balanceBox.
    /// </summary>
    private void OnSecondarySelected(object sender, EventArgs args)
    {
        if (this.isRefreshing || !AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
        {
            return;
        }
        try
        {
            int index = this.endLimit.SelectedIndex + 2;
            int step = this.navigator.DistanceSteps[index];
            this.document.Stage = index;
            ForecastPeriod leg = this.document.Legs[index];
            Sample sample = this.document.Brackets[2];
            SortableReading reading = this.document.Grid.Readings[index];
            CloudLayerEntry segment = this.document.Segments[1];
            sample.Value.Primary = step;
            segment.BaseHeight.Primary = step;
            segment.TopHeight.Primary = (double)step + MetarUpdater.StepMargin;
            int primaryIndex = this.primaryIndex.SelectedIndex + 1;
            ForecastPeriod primaryLeg = this.document.Legs[primaryIndex];
            bool unchanged = ParameterHelpers.QQA(leg, sample, reading, segment, primaryLeg);
            if (unchanged)
            {
                this.balanceBox.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);
            }
            else
            {
                this.PropagateLockedRows();
                this.SaveAndRefresh();
                this.RefreshScreen(true);
            }
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Lr_ValueChanged");
        }
    }

    /// <summary>
    /// Seeds a PresetForm from the secondary leg, sharing the remembered profile and image with the
    /// other preset dialogs; closing it calls ApplyIncomingRecord.
    /// </summary>
    private void OnDeleteRequested(object sender, EventArgs args)
    {
        try
        {
            int index = this.endLimit.SelectedIndex + 2;
            ForecastPeriod leg = this.document.Legs[index];
            PresetForm presetForm = new PresetForm
            {
                FirstValue = leg.LowRange.Step,
                SecondValue = leg.StartTime.AsMiles,
                CurrentProfile = (this.lastFilterOptions ?? AppContext2.AppHub.Airport),
                CurrentImage = (this.lastDisplayOptions ?? AppContext2.AppHub.Runway)
            };
            this.deleteStatus.State = ThemedButton.ButtonVisualState.Active;
            this.dialogService.AttachDialog(this, presetForm, new DialogBase.ClosedHandler(this.ApplyIncomingRecord));
        }
        catch (Exception e)
        {
            this.Log.Error(e, "Lmr_Click");
        }
    }

}
