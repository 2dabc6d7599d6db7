/*
 * Edits two lists in the schedule document: the periods in document.Legs, shown in itemGrid, and
 * the entries in document.Segments, shown in recordBinder. One group of handlers edits the leg at
 * endLimit.SelectedIndex + 2, from input boxes or a preset dialog, and then runs
 * PropagateLockedRows, SaveAndRefresh and a screen or profile refresh. A second group writes
 * control values straight into whichever period itemGrid.DataSource holds, and does not save. Each
 * Rebuild method sorts its list, refills its grid and then either reselects the given object or
 * calls its Show method, which loads the selected object into the controls or clears them when
 * nothing is selected. Most handlers that touch the document by index catch and log any exception
 * rather than let it escape the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NLog;

internal partial class ScheduleEditorForm : ThemedControl
{
    /// <summary>
    /// Closing callback for the PresetForm. A wrong dialog type throws InvalidCastException, which
    /// the catch block logs.
    /// </summary>
    private void ApplyIncomingRecord(DialogBase b)
    {
        try
        {
            // The delete button is put back to Normal before anything else, so it is restored on
            // cancel as well as on success.
            deleteStatus.State = ThemedButton.ButtonVisualState.Normal;

            PresetForm preset = (PresetForm)(b);
            // The profile and image are stored before the cancel check, so a cancelled dialog
            // still keeps these choices, and OnEditItemDetails offers them as defaults next time.
            lastFilterOptions = preset.CurrentProfile;
            lastDisplayOptions = preset.CurrentImage;

            if (preset.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            // The leg index is offset by two from the endLimit selection: selection 0 edits
            // document.Legs[2], and no selection (-1) edits Legs[1]. An index past the end of the
            // list throws and is logged.
            int j = endLimit.SelectedIndex + 2;
            ForecastPeriod period = document.Legs[j];

            period.LowRange.Step = preset.FirstValue;
            period.StartTime.AsMiles = preset.SecondValue;
            // Applying a preset always clears EndTime to 0.0, as OnItemDetailsClosed also does.
            period.EndTime.AsMiles = 0.0;

            // Locked rows are propagated before saving, so the saved document already includes the
            // propagated values. The screen is refreshed last so it shows that saved state.
            PropagateLockedRows();

            SaveAndRefresh();

            RefreshScreen(true);

        }
        catch (Exception ex)
        {
            Log.Error(ex, "pbab5ucoRQDRRGbwh89");
        }
    }

    /// <summary>
    /// Parses quantityInput into LowRange.Step of the leg picked by endLimit. If parsing throws,
    /// the right-hand side fails before the assignment, so the leg keeps its old value and nothing
    /// is saved.
    /// </summary>
    private void OnQuantityChanged(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            document.Legs[j].LowRange.Step = Formatter.ParseArea(quantityInput.Text);
            PropagateLockedRows();
            SaveAndRefresh();
            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "ns9Yrp2YLRCbLpVkFKef");
        }
    }

    /// <summary>
    /// Same pattern as OnQuantityChanged, but writes StartTime through the primary-unit parser.
    /// </summary>
    private void OnAmountChanged(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            document.Legs[j].StartTime.AsMiles = Formatter.ParsePrimaryUnit(amountInput.Text);
            PropagateLockedRows();
            SaveAndRefresh();
            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Me31xQYTJS5wBcYSAhSM");
        }
    }

    /// <summary>
    /// Same pattern as OnAmountChanged, but writes EndTime from costInput.
    /// </summary>
    private void OnCostChanged(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            document.Legs[j].EndTime.AsMiles = Formatter.ParsePrimaryUnit(costInput.Text);

            PropagateLockedRows();

            SaveAndRefresh();

            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "bNs9ril59SDXtKRuF5Kr");
        }
    }

    /// <summary>
    /// Returns at once while isRefreshing is set, so changing modeChoice during a refresh does not
    /// write back into the document.
    /// </summary>
    private void OnRowStateChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
        { return; }

        try
        {
            int j = endLimit.SelectedIndex + 2;
            ForecastPeriod period = document.Legs[j];

            // The same suffix goes into the leg's Summary and into the Note of the second segment,
            // which keeps the two in step.
            period.Summary = ParameterHelpers.GetOrdinalSuffix(modeChoice.SelectedIndex);
            // Segments[1] is a fixed position; a document with fewer than two segments throws
            // here, and the error is logged.
            CloudLayerEntry segment = document.Segments[1];
            segment.Note = ParameterHelpers.GetOrdinalSuffix(modeChoice.SelectedIndex);

            PropagateLockedRows();
            SaveAndRefresh();

            // Reapplies the profile without the full screen refresh that the numeric handlers use.
            navigator.ApplyProfile(document, false, false);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "25ZIDz07Wy5KvUIzUbfQ");
        }
    }

    /// <summary>
    /// Writes the alternate position of Brackets[2] and reapplies the profile. Unlike the leg
    /// handlers, it does not call SaveAndRefresh.
    /// </summary>
    private void OnLimitChanged(object sender, EventArgs e)
    {
        try
        {
            document.Brackets[2].Position.AsAlternate = Formatter.ParseLegacyUnit(eighthInput.Text);
            navigator.ApplyProfile(document, false, false);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "3K34cxMZLyvDzsBSKidU");
        }
    }

    /// <summary>
    /// Derives MinTemperature as the remaining value computed from the reading's rank plus the
    /// parsed delta. MaxTemperature then follows from MinTemperature, and balanceBox is rewritten.
    /// For example, remaining 10 and a parsed delta 3 give MinTemperature 13.
    /// </summary>
    private void OnBalanceRecalculated(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            SortableReading reading = document.Grid.Readings[j];
            double remaining = ParameterHelpers.CalculateRemainingValue(reading.Rank.Primary, 0.0, 2.0);
            double total = remaining + Formatter.ParseShiftedUnit(deltaBox.Text);
            reading.MinTemperature.Celsius = total;
            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 1.0);
            balanceBox.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);
            SaveAndRefresh();
            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "diAZbbNuUmmlMzNsaimz");
        }
    }

    /// <summary>
    /// Inverse of OnBalanceRecalculated: the parsed balance becomes MinTemperature and the delta is
    /// worked back as balance minus remaining. For example, remaining 10 and balance 15 give delta
    /// 5, so both boxes stay consistent whichever one is edited.
    /// </summary>
    private void OnBalanceEdited(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            SortableReading reading = document.Grid.Readings[j];
            reading.MinTemperature.Celsius = Formatter.ParseShiftedUnit(balanceBox.Text);
            reading.MaxTemperature.Celsius = ParameterHelpers.SolveLogisticRate(reading.MinTemperature.Celsius, 1.0);
            double remaining = ParameterHelpers.CalculateRemainingValue(reading.Rank.Primary, 0.0, 2.0);
            double delta = -remaining + reading.MinTemperature.Celsius;
            deltaBox.Text = Formatter.FormatOffsetScaled(delta, 0, false);
            SaveAndRefresh();
            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "QV34r1BgFNETgJyEuwsT");
        }
    }

    /// <summary>
    /// Opens an OptionsForm seeded with the document base, the second segment and the navigator's
    /// distance step for the selected leg. The leg uses the same +2 offset as the other handlers.
    /// </summary>
    private void OpenEntryDialog(object sender, EventArgs e)
    {
        try
        {
            int j = endLimit.SelectedIndex + 2;
            int step = navigator.DistanceSteps[j];
            CloudLayerEntry segment = document.Segments[1];
            OptionsForm options = new OptionsForm(){Offset = document.Base.Primary,
                Settings = segment,
                BaseValue = step,
                RangeEnabled = true};
            // The insert button stays Pressed while the dialog is open; OnEntryDialogClosed resets
            // it first thing, whatever the result.
            insertCommand.State = ThemedButton.ButtonVisualState.Pressed;
            dialogService.AttachDialog(this, options, OnEntryDialogClosed);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "1Yrphl9mDaBsnJZ1rBzm");
        }
    }

    private void OnEntryDialogClosed(DialogBase b)
    {
        try
        {
            insertCommand.State = ThemedButton.ButtonVisualState.Normal;

            OptionsForm options = (OptionsForm)(b);

            if (options.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            // Neither a cancel nor an unchanged dialog causes a refresh.
            if (!options.Modified)
            {
                return;
            }

            // Discount takes the dialog's BaseHeight, so after an edit both hold the same value.
            options.Settings.Discount.Primary = options.Settings.BaseHeight.Primary;

            RefreshScreen(true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "5qJcN5zHp1Q2xboj2gBg");
        }
    }

    /// <summary>
    /// Normalises a null or empty title to an empty string. If the title differs from a fixed
    /// value, it asks for confirmation and continues in OnSaveConfirmed; otherwise it refreshes
    /// directly.
    /// </summary>
    private void SaveDocument(object sender, EventArgs e)
    {
        ShowConfirmation();

        if (string.IsNullOrEmpty(document.Title))
        {
            document.Title = "";
        }

        if (document.Title != "642918057")
        {
            // The method returns here, so RefreshDocumentView runs only from the callback on this
            // path.
            dialogService.ShowDialog(this, "mAiQtrpDrqWgifoeMZRj" + document.Title + "obGsH5YKDejn5AvNUWVd" + Environment.NewLine + "Ioh4hvy5UiybaGXXZnwL", "BpHzZSTufJduWl9LWIk8", MessageIcon.Question, MessageButtons.Input, OnSaveConfirmed);
            return;
        }

        RefreshDocumentView();
    }

    /// <summary>
    /// OK replaces the title with a fixed value. Any other result keeps the title, but the view is
    /// refreshed in both cases.
    /// </summary>
    private void OnSaveConfirmed(IDialogResultSource b)
    {
        if (b.DialogResult == DialogResult.OK)
        {
            document.Title = "-1930457216";
        }

        RefreshDocumentView();
    }

    /// <summary>
    /// Unlike the edit handlers, which pass false, this passes true as the first ApplyProfile flag.
    /// It then clears the state of saveCommand2.
    /// </summary>
    private void RefreshDocumentView()
    {
        navigator.ApplyProfile(document, true, false);
        ChangeTracker.SetItemState(saveCommand2, false);
    }

    /// <summary>
    /// Sorts Legs in place and refills itemGrid in that order. With a selected period it reselects
    /// that object, so an edited period stays selected after re-sorting; without one,
    /// ShowSelectedItem chooses or clears the selection.
    /// </summary>
    private void RebuildItemGrid(ForecastPeriod selected = null)
    {
        document.Legs.Sort();
        itemGrid.ClearItems();
        foreach (ForecastPeriod period in document.Legs)
        {
            itemGrid.AddItem(period);
        }

        if (selected == null)
        {
            ShowSelectedItem();
            return;
        }

        itemGrid.DataSource = selected;
    }

    private void ShowSelectedItem()
    {
        // If there are items but no selection, it selects the first item and returns without
        // loading any fields itself.
        if (itemGrid.SelectedIndex == -1 && itemGrid.ItemCount > 0)
        {
            itemGrid.SelectedIndex = 0;
            return;
        }

        // With an empty grid, every control is cleared. The panels are left in the same enabled
        // state ShowItemFlags uses for a period that is not IsEmpty.
        if (itemGrid.SelectedIndex == -1)
        {
            amountBox2.Text = string.Empty;
            costBox2.Text = string.Empty;
            quantityBox.Text = string.Empty;
            flagCheck.Checked = false;
            minBox.Text = string.Empty;
            maxBox.Text = string.Empty;
            activeCheck.Checked = false;
            weightPanel.Enabled = false;
            weightBox2.Text = string.Empty;
            weightBox2.Enabled = false;
            extraPanel.Enabled = false;
            notePanel.Enabled = true;
            stepBox.Text = string.Empty;
            stepBox.Enabled = true;
            mirrorPanel.Enabled = true;
            statusChoice.SelectedIndex = -1;
            kindChoice.SelectedIndex = -1;
            applyButton2.Enabled = false;
            return;
        }

        ForecastPeriod selected = (ForecastPeriod)itemGrid.DataSource;

        // The object casts force a reference comparison, so only a different instance counts as
        // another empty period. activeCheck is disabled whenever some other period is already
        // IsEmpty, so the checkbox cannot mark a second one.
        bool otherEmpty = false;
        foreach (ForecastPeriod period in document.Legs)
        {
            if (period.IsEmpty && (object)period != (object)selected)
            {
                otherEmpty = true;
                break;
            }
        }
        activeCheck.Enabled = !otherEmpty;

        quantityBox.Text = Formatter.FormatArea(selected.LowRange.Step, 0, false);

        ShowItemLimits(selected);

        amountBox2.Text = Formatter.FormatPrimaryUnit(selected.StartTime.AsMiles, 0, false);
        costBox2.Text = Formatter.FormatPrimaryUnit(selected.EndTime.AsMiles, 0, false);

        ShowItemFlags(selected);

        // Maps Summary to a statusChoice index; two different values share index 1. An unknown
        // value is only logged and leaves statusChoice on whatever index the previous item set.
        switch (selected.Summary)
        {
            case "1120498231":
                statusChoice.SelectedIndex = 0;
                break;
            case "-604871553":
            case "1398204716":
                statusChoice.SelectedIndex = 1;
                break;
            case "-1772390846":
                statusChoice.SelectedIndex = 2;
                break;
            case "924715308":
                statusChoice.SelectedIndex = 3;
                break;
            case "-356120947":
                statusChoice.SelectedIndex = 4;
                break;
            default:
                Log.Debug("789634190", selected.Summary);
                break;
        }

        // Maps Icon to kindChoice in the same way; unknown values are logged and leave the
        // previous index in place.
        switch (selected.Icon)
        {
            case "-1411471706":
                kindChoice.SelectedIndex = 0;
                break;
            case "789634190":
                kindChoice.SelectedIndex = 1;
                break;
            case "2017643395":
                kindChoice.SelectedIndex = 2;
                break;
            case "-1188025471":
                kindChoice.SelectedIndex = 3;
                break;
            default:
                Log.Debug("-1895573105", selected.Icon);
                break;
        }

        applyButton2.Enabled = true;
    }

    /// <summary>
    /// When LowRange.Enabled is set, min and max show fixed text and are locked. Otherwise they
    /// show the period's own Min and Max and can be edited.
    /// </summary>
    private void ShowItemLimits(ForecastPeriod period)
    {
        if (period.LowRange.Enabled)
        {
            flagCheck.Checked = true;
            minBox.Text = "-89110466";
            maxBox.Text = "-917394496";
            minBox.Enabled = false;
            maxBox.Enabled = false;
        }
        else
        {
            flagCheck.Checked = false;
            minBox.Text = Formatter.FormatArea(period.LowRange.Min, 0, false);
            maxBox.Text = Formatter.FormatArea(period.LowRange.Max, 0, false);
            minBox.Enabled = true;
            maxBox.Enabled = true;
        }
    }

    /// <summary>
    /// Pressure is shown in exactly one of two boxes. For the IsEmpty period it goes in weightBox2,
    /// edited through OnWeightTextChanged; for any other period it goes in stepBox, edited through
    /// OnStepTextChanged. The unused box gets fixed text and is disabled.
    /// </summary>
    private void ShowItemFlags(ForecastPeriod period)
    {
        string pressureText = Formatter.FormatRatioRounded(period.Pressure.Primary, 0, false, 1);

        if (period.IsEmpty)
        {
            activeCheck.Checked = true;

            weightPanel.Enabled = true;
            weightBox2.Text = pressureText;
            weightBox2.Enabled = true;
            extraPanel.Enabled = true;

            notePanel.Enabled = false;
            stepBox.Text = "-917394496";
            stepBox.Enabled = false;
            mirrorPanel.Enabled = false;
            return;
        }

        activeCheck.Checked = false;
        weightPanel.Enabled = false;
        weightBox2.Text = "-1742504689";
        weightBox2.Enabled = false;
        extraPanel.Enabled = false;
        notePanel.Enabled = true;
        stepBox.Text = pressureText;

        stepBox.Enabled = true;

        mirrorPanel.Enabled = true;
    }

    private void OnItemSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedItem();
    }

    private void OnAddItemClicked(object sender, EventArgs e)
    {
        ForecastPeriod period;

        // When Legs and the grid hold different counts, no period is added: the first leg is
        // reselected, and the rebuild below brings the grid back in line with Legs.
        if (document.Legs.Count > 0 && document.Legs.Count != itemGrid.ItemCount)
        {
            period = document.Legs[0];
        }
        else
        {
            // A new period starts with StartTime 0.3, EndTime 1.0, Step 0 and Pressure 5.
            period = new ForecastPeriod();
            period.StartTime.AsMiles = 0.3;
            period.EndTime.AsMiles = 1.0;
            period.LowRange.Step = 0.0;
            period.Pressure.Primary = 5.0;
            period.Summary = "1876289235";
            period.Icon = "-1411471706";
            bool hasEmpty = false;
            foreach (ForecastPeriod other in document.Legs)
            {
                if (other.IsEmpty)
                {
                    hasEmpty = true;
                    break;
                }
            }
            // The new period is marked IsEmpty only if no existing period is, so the first period
            // added to an empty document becomes IsEmpty.
            if (!hasEmpty)
            {
                period.IsEmpty = true;
            }
            document.Legs.Add(period);
        }

        RebuildItemGrid(period);
        ChangeTracker.SetItemState(addCommand, false);
    }

    /// <summary>
    /// Does nothing when no period is selected. Otherwise it removes the period from both Legs and
    /// the grid without re-sorting, then ShowSelectedItem reloads or clears the controls for
    /// whatever the grid now selects.
    /// </summary>
    private void OnDeleteItemClicked(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        document.Legs.Remove(period);
        itemGrid.RemoveItem(period);

        ShowSelectedItem();
        ChangeTracker.SetItemState(deleteCommand, false);
    }

    /// <summary>
    /// Seeds the preset dialog with the selected period's Step and StartTime. It uses the last
    /// profile and image chosen, or the AppHub values when none has been chosen yet.
    /// </summary>
    private void OnEditItemDetails(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        PresetForm preset = new PresetForm(){FirstValue = period.LowRange.Step,
            SecondValue = period.StartTime.AsMiles,
            CurrentProfile = lastFilterOptions ?? AppContext2.AppHub.Airport,
            CurrentImage = lastDisplayOptions ?? AppContext2.AppHub.Runway};
        dialogService.AttachDialog(this, preset, OnItemDetailsClosed);
    }

    /// <summary>
    /// Applies the preset to the selected period rather than the endLimit leg. It resets EndTime to
    /// 0, Min to 1 and Max to 5, writes the controls directly, and does not save or propagate.
    /// </summary>
    private void OnItemDetailsClosed(DialogBase b)
    {
        PresetForm preset = (PresetForm)(b);
        lastFilterOptions = preset.CurrentProfile;
        lastDisplayOptions = preset.CurrentImage;

        if (preset.DialogResult == DialogResult.Cancel)
        {
            return;
        }

        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        period.LowRange.Step = preset.FirstValue;
        period.StartTime.AsMiles = preset.SecondValue;
        period.EndTime.AsMiles = 0.0;
        period.LowRange.Min = 1.0;
        period.LowRange.Max = 5.0;
        quantityBox.Text = Formatter.FormatArea(period.LowRange.Step, 0, false);
        amountBox2.Text = Formatter.FormatPrimaryUnit(period.StartTime.AsMiles, 0, false);
        costBox2.Text = "-917394496";
        flagCheck.Checked = false;
        minBox.Text = "-1700769944";
        maxBox.Text = "-917394496";
    }

    /// <summary>
    /// Like the other text handlers below, this writes the parsed value straight into the selected
    /// period with no save. It returns when nothing is selected.
    /// </summary>
    private void OnAmountTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.StartTime.AsMiles = Formatter.ParsePrimaryUnit(amountBox2.Text);
    }

    private void OnCostTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.EndTime.AsMiles = Formatter.ParsePrimaryUnit(costBox2.Text);
    }

    private void OnQuantityTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.LowRange.Step = Formatter.ParseArea(quantityBox.Text);
    }

    /// <summary>
    /// Copies the checkbox into LowRange.Enabled, then redraws min and max so their text and
    /// enabled state match the new flag.
    /// </summary>
    private void OnFlagToggled(object sender, System.EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.LowRange.Enabled = flagCheck.Checked;

        ShowItemLimits(period);
    }

    private void OnMinTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.LowRange.Min = Formatter.ParseArea(minBox.Text);
    }

    private void OnMaxTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.LowRange.Max = Formatter.ParseArea(maxBox.Text);
    }

    /// <summary>
    /// Copies the checkbox into IsEmpty, then ShowItemFlags moves the Pressure display between
    /// weightBox2 and stepBox.
    /// </summary>
    private void OnActiveToggled(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.IsEmpty = activeCheck.Checked;

        ShowItemFlags(period);
    }

    private void OnWeightTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.Pressure.Primary = Formatter.ParseRatioBase(weightBox2.Text);
    }

    /// <summary>
    /// Rounds Pressure to the nearest 0.000001: 2.3456789 becomes Round(2345678.9) × 0.000001 =
    /// 2.345679. Math.Round's default sends exact midpoints to the even neighbour. The grid is then
    /// rebuilt and re-sorted with this period still selected.
    /// </summary>
    private void OnStepTextChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        period.Pressure.Primary = Math.Round(Formatter.ParseRatioBase(stepBox.Text) / 0.000001) * 0.000001;
        RebuildItemGrid(period);
    }

    /// <summary>
    /// Writes a fixed Summary for indices 0 to 4. No selection (-1), or any other index, leaves
    /// Summary unchanged.
    /// </summary>
    private void OnStatusChoiceChanged(object sender, System.EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        if (statusChoice.SelectedIndex == -1)
        {
            return;
        }

        switch (statusChoice.SelectedIndex)
        {

            case 0:
                period.Summary = "1876289235";
                break;
            case 1:
                period.Summary = "-2129993943";
                break;
            case 2:
                period.Summary = "1593663251";
                break;
            case 3:
                period.Summary = "-1411471706";
                break;
            case 4:
                period.Summary = "277705410";
                break;
        }
    }

    /// <summary>
    /// Writes a fixed Icon for indices 0 to 3. No selection (-1), or any other index, leaves Icon
    /// unchanged.
    /// </summary>
    private void OnKindChoiceChanged(object sender, EventArgs e)
    {
        ForecastPeriod period = (ForecastPeriod)itemGrid.DataSource;

        if (period == null)
        {
            return;
        }

        if (kindChoice.SelectedIndex == -1)
        {
            return;
        }

        switch (kindChoice.SelectedIndex)
        {

            case 0:
                period.Icon = "-1039177753";
                break;
            case 1:
                period.Icon = "789634190";
                break;
            case 2:
                period.Icon = "336178348";
                break;
            case 3:
                period.Icon = "500248500";
                break;
        }
    }

    /// <summary>
    /// Drops entries whose Memo matches one of three fixed values. Enumerable.Except also yields
    /// only distinct elements, so duplicate entries under CloudLayerEntry's equality collapse to
    /// one.
    /// </summary>
    private void RebuildRowGrid(CloudLayerEntry selected = null)
    {
        List<CloudLayerEntry> removed = new List<CloudLayerEntry>();
        foreach (CloudLayerEntry segment in document.Segments)
        {
            if (segment.Memo == "-1404557089" || segment.Memo == "-1817706654" || segment.Memo == "-1021169232")
            {
                removed.Add(segment);
            }
        }
        document.Segments = document.Segments.Except(removed).ToList();

        // Sorting must come before LayoutRows, because that step reads the next row's BaseHeight to
        // bound each row's TopHeight.
        document.Segments.Sort();
        LayoutRows();

        // The binder is refilled after the sort, so its order matches document.Segments.
        recordBinder.ClearItems();
        foreach (CloudLayerEntry segment in document.Segments)
        {
            recordBinder.AddItem(segment);
        }

        if (selected == null)
        {
            ShowSelectedRow();
            return;
        }

        recordBinder.DataSource = selected;
    }

    /// <summary>
    /// Only TopHeight is written here; each BaseHeight stays as entered.
    /// </summary>
    private void LayoutRows()
    {
        for (int index = 0; index < document.Segments.Count; index += 1)
        {
            CloudLayerEntry segment = document.Segments[index];

            if (index + 1 < document.Segments.Count)
            {
                double j = document.Segments[index + 1].BaseHeight.Primary;
                // TopHeight stops just below the next row's BaseHeight but never goes more than 0.5 above its
                // own. BaseHeight 2.0 with a next BaseHeight of 2.3 gives 2.299999; with a next BaseHeight of 4.0
                // it gives 2.5. Two rows with equal base heights leave TopHeight 0.000001 below the row's own
                // BaseHeight.
                segment.TopHeight.Primary = Math.Min(j - 0.000001, segment.BaseHeight.Primary + 0.5);
            }
            else
            {
                // The last row has no successor, so it gets a fixed span: BaseHeight 2.0 gives TopHeight 3.5.
                segment.TopHeight.Primary = segment.BaseHeight.Primary + 1.5;
            }
        }
    }

    private void ShowSelectedRow()
    {
        // Same selection rule as ShowSelectedItem: with items but no selection, it picks the first
        // item and returns.
        if (recordBinder.SelectedIndex == -1 && recordBinder.ItemCount > 0)
        {
            recordBinder.SelectedIndex = 0;
            return;
        }

        // With no rows, every row control is cleared and confirmButton is disabled.
        if (recordBinder.SelectedIndex == -1)
        {
            recordCostBox.Text = string.Empty;
            kindSelector.SelectedIndex = -1;
            codeChoice.SelectedIndex = -1;
            groupChoice.SelectedIndex = -1;
            sourceSelector.SelectedIndex = -1;
            phaseChoice.SelectedIndex = -1;
            methodSelector.SelectedIndex = -1;
            endBox.Text = string.Empty;
            rankChoice.SelectedIndex = -1;
            confirmButton.Enabled = false;
            return;
        }

        CloudLayerEntry row = (CloudLayerEntry)recordBinder.DataSource;

        recordCostBox.Text = Formatter.FormatRatioRounded(row.BaseHeight.Primary, 0, false, 1);

        // The range test admits only Precision 1, which selects index 4. Any other Precision falls
        // back to the Memo mapping below, where an unknown Memo is logged and leaves the previous
        // index.
        if (row.Precision >= 1 && row.Precision <= 1)
        {
            kindSelector.SelectedIndex = row.Precision + 3;
        }
        else
        {
            switch (row.Memo)
            {
                case "1587302964":
                    kindSelector.SelectedIndex = 0;
                    break;
                case "-822615730":
                    kindSelector.SelectedIndex = 1;
                    break;
                case "371954082":
                    kindSelector.SelectedIndex = 2;
                    break;
                case "-1465039817":
                    kindSelector.SelectedIndex = 3;
                    break;
                default:
                    Log.Debug("-1287552617", row.Memo);
                    break;
            }
        }

        // Several Code values share an index, in groups of three for indices 0 to 2. Unknown codes
        // are logged and leave codeChoice unchanged.
        switch (row.Code)
        {
            case "1046837251":
            case "-297418306":
            case "1759260843":
                codeChoice.SelectedIndex = 0;
                break;
            case "-1602744519":
            case "485126977":
            case "-1311590864":
                codeChoice.SelectedIndex = 1;
                break;
            case "1930852216":
            case "-71643305":
            case "829417593":
                codeChoice.SelectedIndex = 2;
                break;
            case "-2034581172":
                codeChoice.SelectedIndex = 3;
                break;
            default:
                Log.Debug("784331038", row.Code);
                break;
        }

        switch (row.Label)
        {
            case "1263597480":
                groupChoice.SelectedIndex = 0;
                break;
            case "-541209736":
                groupChoice.SelectedIndex = 1;
                break;
            case "1694320158":
                groupChoice.SelectedIndex = 2;
                break;
            default:
                Log.Debug("-1562055649", row.Label);
                break;
        }

        // Note is also written by OnRowStateChanged for the second entry, so that row's
        // sourceSelector follows modeChoice.
        switch (row.Note)
        {
            case "-1027463895":
                sourceSelector.SelectedIndex = 0;
                break;
            case "388291074":
            case "-1843016657":
                sourceSelector.SelectedIndex = 1;
                break;
            case "1172805649":
                sourceSelector.SelectedIndex = 2;
                break;
            case "-695342018":
                sourceSelector.SelectedIndex = 3;
                break;
            case "2090517723":
                sourceSelector.SelectedIndex = 4;
                break;
            default:
                Log.Debug("-1084377355", row.Note);
                break;
        }

        switch (row.Reference)
        {
            case "-248193670":
                phaseChoice.SelectedIndex = 0;
                break;
            case "1478036529":
                phaseChoice.SelectedIndex = 1;
                break;
            case "-1772390846":
                phaseChoice.SelectedIndex = 2;
                break;
            case "-1556874021":
                phaseChoice.SelectedIndex = 3;
                break;
            case "603147285":
                phaseChoice.SelectedIndex = 4;
                break;
            default:
                Log.Debug("-967559837", row.Reference);
                break;
        }

        switch (row.Description)
        {
            case "1876289235":
                methodSelector.SelectedIndex = 0;
                break;
            case "-909271548":
                methodSelector.SelectedIndex = 1;
                break;
            case "1263597480":
                methodSelector.SelectedIndex = 2;
                break;
            case "-1556874021":
                methodSelector.SelectedIndex = 3;
                break;
            case "277705410":
                methodSelector.SelectedIndex = 4;
                break;
            default:
                Log.Debug("-215906437", row.Description);
                break;
        }

        // Discount uses the same format as BaseHeight; after an edit in the entry dialog the two
        // show the same number.
        endBox.Text = Formatter.FormatRatioRounded(row.Discount.Primary, 0, false, 1);

        switch (row.Tag)
        {
            case "1120498231":
                rankChoice.SelectedIndex = 0;
                break;
            case "1865902374":
                rankChoice.SelectedIndex = 1;
                break;
            case "-2129993943":
                rankChoice.SelectedIndex = 2;
                break;
            case "-1772390846":
                rankChoice.SelectedIndex = 3;
                break;
            case "2090517723":
                rankChoice.SelectedIndex = 4;
                break;
            default:
                Log.Debug("-487714149", row.Tag);
                break;
        }

        // confirmButton is enabled only once a row has been loaded into the controls.
        confirmButton.Enabled = true;
    }

    private void OnRowSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedRow();
    }
}
