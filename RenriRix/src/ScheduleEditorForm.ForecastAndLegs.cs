/*
 * Binds the editor's controls to three parts of the document: its cloud-layer segments, its
 * forecast budget plan, and its forecast legs. Each list has a Refresh method that rebuilds the
 * list, and a Show method that copies the selected item's fields into text boxes and selectors.
 * Change handlers parse control text or selector indices back into the selected item or the
 * forecast. Selectors map to fixed string codes through switch tables, and the display tables
 * accept more codes than the edit tables write. When a list has items but no selection, its Show
 * method selects the first item and returns without filling the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#pragma warning disable 3003

internal partial class ScheduleEditorForm : ThemedControl
{
    /// <summary>
    /// Copies the selected cloud-layer record into logCaption and the two page-range boxes, or
    /// clears them and disables pageEditButton when nothing is selected. With items but no
    /// selection it only selects index 0 and returns; OnRecordSelectionChanged is the handler that
    /// calls this method for a new selection.
    /// </summary>
    private void ShowSelectedRecord()
    {
        if (filteredRecordBinder.SelectedIndex == -1 && filteredRecordBinder.ItemCount > 0)
        {
            filteredRecordBinder.SelectedIndex = 0;

            return;
        }

        if (filteredRecordBinder.SelectedIndex == -1)
        {
            logCaption.SelectedIndex = -1;

            pageRangeStartBox.Text = string.Empty;
            pageRangeEndBox.Text = string.Empty;

            pageEditButton.Enabled = false;

            return;
        }

        // The binder's DataSource is read as the selected item itself; the handlers below use the
        // same cast and treat null as "nothing selected".
        var record = (CloudLayerEntry)filteredRecordBinder.DataSource;
        // Code and Precision together choose one of six caption entries. "Custom" and "Flight
        // Enroute Altitude" share index 0, so a Custom record that is re-chosen in the caption is
        // written back as "Flight Enroute Altitude".
        switch (record.Code)
        {
            case "Custom":
            case "Flight Enroute Altitude":
                logCaption.SelectedIndex = 0;
                break;
            case "Flight Speed":
            case "Flight Approach Altitude":
                // Integer precision bands: up to 2 gives 1, 3–4 gives 2, 5–6 gives 3, 7 and above
                // gives 4, whichever of the two codes is set. OnLogCaptionChanged writes
                // precisions 2, 4, 6 and 8, so each written value falls back into the band of the
                // index that wrote it; for example, Precision 4 shows as index 2.
                if (record.Precision < 3)
                {
                    logCaption.SelectedIndex = 1;
                }
                else if (record.Precision < 5)
                {
                    logCaption.SelectedIndex = 2;
                }
                else if (record.Precision < 7)
                {
                    logCaption.SelectedIndex = 3;
                }
                else
                {
                    logCaption.SelectedIndex = 4;
                }
                break;
            case "Flight Enroute Track":
                logCaption.SelectedIndex = 5;
                break;
            // An unknown code is only logged; logCaption keeps whatever selection it had before.
            default:
                Log.Debug("unknown type:{0}, value:{1}", record.Code, record.Precision);
                break;
        }
        // Heights are formatted with the same FormatRatioRounded arguments that ShowForecast uses
        // for the premium box.
        pageRangeStartBox.Text = Formatter.FormatRatioRounded(record.BaseHeight.Primary, 0, false, 1);
        pageRangeEndBox.Text = Formatter.FormatRatioRounded(record.TopHeight.Primary, 0, false, 1);

        pageEditButton.Enabled = true;
    }

    private void OnRecordSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedRecord();
    }

    /// <summary>
    /// Builds a record with fixed defaults: base 0, top 60, memo WAYPOINT and code Custom. It
    /// appends the record to document.Segments, hands it to RefreshRecords, then sets
    /// addPageCommand's state to false in ChangeTracker.
    /// </summary>
    private void OnAddRecordClick(object sender, EventArgs e)
    {
        CloudLayerEntry record;

        record = new CloudLayerEntry();

        record.BaseHeight.Primary = 0.0;
        record.TopHeight.Primary = 60.0;
        record.Memo = "WAYPOINT";
        record.Code = "Custom";
        record.Label = "INITIAL APP";
        record.Note = "LEVEL";
        record.Reference = "UNRESTRICTED";
        record.Description = "LEVEL";
        record.Discount.Primary = 0.0;
        record.Tag = "NONE";

        document.Segments.Add(record);

        RefreshRecords(record);

        ChangeTracker.SetItemState(addPageCommand, false);
    }

    /// <summary>
    /// A null DataSource means no record is selected, so there is nothing to remove.
    /// </summary>
    private void OnRemoveRecordClick(object sender, EventArgs e)
    {
        var record = (CloudLayerEntry)filteredRecordBinder.DataSource;

        if (record == null)
        {
            return;
        }

        // The record leaves both the document's list and the binder's items, and RefreshRecords
        // then runs with null rather than with a record.
        document.Segments.Remove(record);

        filteredRecordBinder.RemoveItem(record);
        RefreshRecords(null);

        ChangeTracker.SetItemState(removePageCommand, false);
    }

    /// <summary>
    /// Writes the chosen caption back as a Code and Precision pair. Index -1 is ignored, so
    /// clearing the caption never changes the record. Indices 1 to 4 alternate between the two
    /// codes with precisions 2, 4, 6 and 8.
    /// </summary>
    private void OnLogCaptionChanged(object sender, EventArgs e)
    {
        var record = (CloudLayerEntry)filteredRecordBinder.DataSource;

        if (record == null)
        {
            return;
        }

        if (logCaption.SelectedIndex == -1)
        {
            return;
        }

        switch (logCaption.SelectedIndex)
        {
            case 0:
                record.Code = "Flight Enroute Altitude";
                record.Precision = 0;
                break;
            case 1:
                record.Code = "Flight Speed";
                record.Precision = 2;
                break;
            case 2:
                record.Code = "Flight Approach Altitude";
                record.Precision = 4;
                break;
            case 3:
                record.Code = "Flight Speed";
                record.Precision = 6;
                break;
            case 4:
                record.Code = "Flight Approach Altitude";
                record.Precision = 8;
                break;
            case 5:
                record.Code = "Flight Enroute Track";
                record.Precision = 0;
                break;
        }
    }

    /// <summary>
    /// The text "North" stores 0. Any other text is parsed and rounded to the nearest multiple of
    /// 10: 134 becomes 13.4, then 13, then 130. Math.Round's default to-even rule sends 125 to
    /// 12.5, then 12, then 120.
    /// </summary>
    private void OnPageRangeStartChanged(object sender, EventArgs e)
    {
        var record = (CloudLayerEntry)filteredRecordBinder.DataSource;

        if (record == null)
        {
            return;
        }

        if (pageRangeStartBox.Text == "North")
        {
            record.BaseHeight.Primary = 0.0;
        }
        else
        {
            record.BaseHeight.Primary = Math.Round(Formatter.ParseRatioBase(pageRangeStartBox.Text) / 10.0) * 10.0;
        }

        RefreshRecords(record);
    }

    /// <summary>
    /// The text "North" stores 0. Any other text is parsed, divided by 1000, rounded and multiplied
    /// by 10: 3400 becomes 3.4, then 3, then 30, and 12500 becomes 12.5, then 12 under the to-even
    /// rule, then 120.
    /// </summary>
    private void OnPageRangeEndChanged(object sender, EventArgs e)
    {
        var record = (CloudLayerEntry)filteredRecordBinder.DataSource;

        if (record == null)
        {
            return;
        }

        if (pageRangeEndBox.Text == "North")
        {
            record.TopHeight.Primary = 0.0;
        }
        else
        {
            record.TopHeight.Primary = Math.Round(Formatter.ParseRatioBase(pageRangeEndBox.Text) / 1000.0) * 10.0;
        }

        RefreshRecords(record);
    }

    /// <summary>
    /// Without a forecast, both boxes show a formatted zero rather than empty text, using the same
    /// formatters as the filled case.
    /// </summary>
    private void ShowForecast()
    {
        var forecast = document.Forecast;

        if (forecast == null)
        {
            documentStartBox.Text = Formatter.FormatRatioRounded(0.0, 0, false, 1);
            documentEndBox.Text = Formatter.FormatArea(0.0, 0, false);
        }
        else
        {
            documentStartBox.Text = Formatter.FormatRatioRounded(forecast.Premium.Primary, 0, false, 1);
            documentEndBox.Text = Formatter.FormatArea(forecast.Weight, 0, false);
        }
    }

    /// <summary>
    /// Any edit to a forecast control creates an empty BudgetPlan on first use, so typing a zero
    /// still leaves the document with a forecast.
    /// </summary>
    private void OnDocumentStartChanged(object sender, EventArgs e)
    {
        if (document.Forecast == null)
        {
            document.Forecast = new BudgetPlan();
        }

        document.Forecast.Premium.Primary = Formatter.ParseRatioBase(documentStartBox.Text);
    }

    /// <summary>
    /// Weight is parsed with ParseArea, the counterpart of the FormatArea call that ShowForecast
    /// uses for this box.
    /// </summary>
    private void OnDocumentEndChanged(object sender, EventArgs e)
    {
        if (document.Forecast == null)
        {
            document.Forecast = new BudgetPlan();
        }

        document.Forecast.Weight = Formatter.ParseArea(documentEndBox.Text);
    }

    /// <summary>
    /// Side is cast to int and used as the notesCaption index. A value outside 0 to ItemCount-1 is
    /// logged and shown as index 0. viewModeCheck mirrors IsSettled. With no forecast, the controls
    /// show index 0 and unchecked without creating one.
    /// </summary>
    private void ShowForecastSide()
    {
        var forecast = document.Forecast;

        if (forecast == null)
        {
            notesCaption.SelectedIndex = 0;
            viewModeCheck.Checked = false;

            return;
        }

        var index = (int) forecast.Side;
            
        if (index >= 0 && index < notesCaption.ItemCount)
        {
            notesCaption.SelectedIndex = index;
        }
        else
        {
            Log.Debug("invalid FlightArrivalRunwayAssignmentType (=={0})", forecast.Side);

            notesCaption.SelectedIndex = 0;
        }

        viewModeCheck.Checked = forecast.IsSettled;
    }

    /// <summary>
    /// Writes the caption index back as a Kind value. Index 0 clears IsSettled, unchecks the box
    /// and disables it; any other index re-enables the box. Index -1 is ignored before a forecast
    /// could be created.
    /// </summary>
    private void OnNotesCaptionChanged(object sender, EventArgs e)
    {
        if (notesCaption.SelectedIndex == -1)
        {
            return;
        }

        if (document.Forecast == null)
        {
            document.Forecast = new BudgetPlan();
        }

        document.Forecast.Side = (Kind)notesCaption.SelectedIndex;

        if (notesCaption.SelectedIndex == 0)
        {
            document.Forecast.IsSettled = false;
            viewModeCheck.Checked = false;

            viewModeCheck.Enabled = false;
        }
        else
        {
            viewModeCheck.Enabled = true;
        }
    }

    /// <summary>
    /// Copies the checkbox straight into IsSettled, creating the forecast first if the document has
    /// none.
    /// </summary>
    private void OnViewModeChanged(object sender, EventArgs e)
    {
        if (document.Forecast == null)
        {
            document.Forecast = new BudgetPlan();
        }

        document.Forecast.IsSettled = viewModeCheck.Checked;
    }

    /// <summary>
    /// Passes the document to navigator.ApplyProfile with flags true and false, then sets
    /// saveCommand's state to false.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        navigator.ApplyProfile(document, true, false);
        
        ChangeTracker.SetItemState(saveCommand, false);
    }

    /// <summary>
    /// Shows the primary leg's times, its direction and duration, the default tick's temperatures,
    /// and its summary.
    /// </summary>
    private void ShowPrimaryLeg()
    {
        var leg = document.GetPrimaryLeg();

        startTimeBox.Text = Formatter.FormatPrimaryUnit(leg.StartTime.Value, 0, false);
        can.Text = Formatter.FormatPrimaryUnit(leg.EndTime.Value, 0, false);

        if (leg.LowRange.Enabled)
        {
            // When the range is enabled, Min to Max is treated as an arc on a 360-degree circle.
            // With Min 350 and Max 10 the raw span is -340, so it is recomputed as 360 - 350 + 10
            // = 20. The cap box then shows Min plus half the span through AddNormalizedAngle.
            var span = leg.LowRange.Max - leg.LowRange.Min;
                
            if (span < 0.0)
            {
                span = 360.0 - leg.LowRange.Min + leg.LowRange.Max;
            }

            cap.Text = Formatter.FormatArea(SphericalGeoMath.AddNormalizedAngle(leg.LowRange.Min, span / 2.0), 0, false);
            durationBox.Text = Formatter.FormatArea(span, 0, false);
        }
        else
        {
            // When the range is disabled, the cap box shows Step directly and the duration box is
            // left empty.
            cap.Text = Formatter.FormatArea(leg.LowRange.Step, 0, false);
            durationBox.Text = string.Empty;
        }

        // The temperatures come from the document's default tick at currentTime, not from the leg;
        // OnTrackerOneChanged and OnTrackerTwoChanged write to the same tick.
        var reading = document.GetDefaultTick(currentTime);

        trackerOneBox.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);
        trackerTwoBox.Text = Formatter.FormatOffsetScaled(reading.MaxTemperature.Celsius, 0, false);

        // "SID/STAR" and "LEVEL" both show as index 1, and OnDetailKindChanged writes index 1 back
        // as "SID/STAR". An unknown summary is only logged.
        switch (leg.Summary)
        {
            case "EN ROUTE":
                detailKindSelector.SelectedIndex = 0;
                break;
            case "SID/STAR":
            case "LEVEL":
                detailKindSelector.SelectedIndex = 1;
                break;
            case "ILS":
                detailKindSelector.SelectedIndex = 2;
                break;
            case "DIVE":
                detailKindSelector.SelectedIndex = 3;
                break;
            case "TOUCHDOWN":
                detailKindSelector.SelectedIndex = 4;
                break;
            default:
                Log.Debug("invalid hMODE == {0}", leg.Summary);
                break;
        }
    }

    /// <summary>
    /// Seeds the dialog with the leg's Step and start time. It also passes the profile and image
    /// from the last dialog, or the app hub's Airport and Runway when none was kept. AttachDialog
    /// is given OnPrimaryLegDialogClosed to apply the result.
    /// </summary>
    private void OnEditPrimaryLegClick(object sender, EventArgs e)
    {
        var leg = document.GetPrimaryLeg();

        var dialog = new PresetForm
                          {
                              FirstValue = leg.LowRange.Step, 
                              SecondValue = leg.StartTime.Value, 
                              CurrentProfile = lastFilterOptions ?? AppContext2.AppHub.Airport,
                              CurrentImage = lastDisplayOptions ?? AppContext2.AppHub.Runway
                          };

        dialogService.AttachDialog(this, dialog, OnPrimaryLegDialogClosed);
    }

    private void OnPrimaryLegDialogClosed(DialogBase sender)
    {
        var dialog = (PresetForm)sender;

        // The profile and image are kept even when the dialog returns 0, so the next dialog opens
        // with them.
        lastFilterOptions = dialog.CurrentProfile;
        lastDisplayOptions = dialog.CurrentImage;

        if (dialog.DialogResult == 0)
        {
            return;
        }

        var leg = document.GetPrimaryLeg();

        // On acceptance, Step and start time come from the dialog and EndTime is reset to 0.
        // LowRange Min and Max are left unchanged.
        leg.LowRange.Step = dialog.FirstValue;
        leg.StartTime.Value = dialog.SecondValue;
        leg.EndTime.Value = 0.0;

        // Only the cap and the two time boxes are rewritten here, so the duration and temperature
        // boxes keep their current text. The end box is blanked rather than showing the new zero.
        cap.Text = Formatter.FormatArea(leg.LowRange.Step, 0, false);
        startTimeBox.Text = Formatter.FormatPrimaryUnit(leg.StartTime.Value, 0, false);
        can.Text = string.Empty;
    }

    /// <summary>
    /// Every text change is parsed straight into the primary leg; this handler does no range
    /// checking of its own.
    /// </summary>
    private void OnStartTimeChanged(object sender, EventArgs e)
    {
        var leg = document.GetPrimaryLeg();

        leg.StartTime.Value = Formatter.ParsePrimaryUnit(startTimeBox.Text);
    }

    private void OnEndTimeChanged(object sender, EventArgs e)
    {
        var leg = document.GetPrimaryLeg();

        leg.EndTime.Value = Formatter.ParsePrimaryUnit(can.Text);
    }

    /// <summary>
    /// Changes only Step; in this file Min and Max are recomputed around Step only when the
    /// duration changes.
    /// </summary>
    private void OnDirectionChanged(object sender, EventArgs e)
    {
        var leg = document.GetPrimaryLeg();

        leg.LowRange.Step = Formatter.ParseArea(cap.Text);
    }

    /// <summary>
    /// Centers the range on Step. With Step 0 and spread 20, Min is Step shifted by -10 and Max is
    /// Step shifted by +10, both through AddNormalizedAngle. A spread of 0 or less disables the
    /// range.
    /// </summary>
    private void OnDurationChanged(object sender, EventArgs e)
    {
        var spread = Formatter.ParseArea(durationBox.Text);
        var leg = document.GetPrimaryLeg();

        leg.LowRange.Min = SphericalGeoMath.AddNormalizedAngle(leg.LowRange.Step, -spread  / 2.0);
        leg.LowRange.Max = SphericalGeoMath.AddNormalizedAngle(leg.LowRange.Step, spread / 2.0);
        leg.LowRange.Enabled = spread > 0.0;
    }

    private void OnTrackerOneChanged(object sender, EventArgs e)
    {
        var reading = document.GetDefaultTick(currentTime);

        reading.MinTemperature.Celsius = Formatter.ParseShiftedUnit(trackerOneBox.Text);
    }

    private void OnTrackerTwoChanged(object sender, EventArgs e)
    {
        var reading = document.GetDefaultTick(currentTime);

        reading.MaxTemperature.Celsius = Formatter.ParseShiftedUnit(trackerTwoBox.Text);
    }

    /// <summary>
    /// Index -1 is ignored. The five indices map to the same summaries that ShowPrimaryLeg reads,
    /// with "SID/STAR" standing in for "LEVEL".
    /// </summary>
    private void OnDetailKindChanged(object sender, EventArgs e)
    {
        if (detailKindSelector.SelectedIndex == -1)
        {
            return;
        }

        var leg = document.GetPrimaryLeg();

        switch (detailKindSelector.SelectedIndex)
        {
            case 0:
                leg.Summary = "EN ROUTE";
                break;
            case 1:
                leg.Summary = "SID/STAR";
                break;
            case 2:
                leg.Summary = "ILS";
                break;
            case 3:
                leg.Summary = "DIVE";
                break;
            case 4:
                leg.Summary = "TOUCHDOWN";
                break;
        }
    }

    /// <summary>
    /// Syncs the navigator's steps for currentTime, sorts the legs, then lists Legs[1] up to index
    /// DistanceSteps.Count-1, skipping Legs[0]. List position p therefore holds leg p+1, which is
    /// why ShowSelectedLeg and OnItemTrackerChanged add 1 to SelectedIndex. The bound comes from
    /// DistanceSteps, so Legs must hold at least that many entries after SyncSteps.
    /// </summary>
    private void RefreshLegs(ForecastPeriod selection = null)
    {
        navigator.SyncSteps(document, currentTime);

        document.Legs.Sort();

        pageSelector.ClearItems();

        for (var i = 1; i < navigator.DistanceSteps.Count; i++)
        {
            pageSelector.AddItem(document.Legs[i]);
        }

        // With no leg given, the current selection is shown again. Otherwise the leg is assigned
        // to DataSource, the property the Show and change handlers read as the current leg.
        if (selection == null)
        {
            ShowSelectedLeg();

            return;
        }

        pageSelector.DataSource = selection;
    }

    /// <summary>
    /// Same first-item pattern as ShowSelectedRecord. A selected leg fills the start, amount and
    /// tracker boxes and pageKindSelector.
    /// </summary>
    private void ShowSelectedLeg()
    {
        if (pageSelector.SelectedIndex == -1 && pageSelector.ItemCount > 0)
        {
            pageSelector.SelectedIndex = 0;

            return;
        }

        if (pageSelector.SelectedIndex == -1)
        {
            itemStartBox.Text = string.Empty;
            itemAmountBox.Text = string.Empty;
            itemTrackerBox.Text = string.Empty;

            pageKindSelector.SelectedIndex = -1;

            itemEditButton.Enabled = false;
        }
        else
        {
            var leg = (ForecastPeriod)pageSelector.DataSource;
            // The tick is found by the leg's position in Legs (list index + 1) and its Primary
            // pressure.
            var reading = document.GetTickAt(pageSelector.SelectedIndex + 1, leg.Pressure.Primary);

            itemStartBox.Text = Formatter.FormatPrimaryUnit(leg.StartTime.Value, 0, false);
            itemAmountBox.Text = Formatter.FormatArea(leg.LowRange.Step, 0, false);
            itemTrackerBox.Text = Formatter.FormatOffsetScaled(reading.MinTemperature.Celsius, 0, false);

            // Same summary-to-index table as ShowPrimaryLeg, listed in a different case order.
            switch (leg.Summary)
            {
                case "ILS":
                    pageKindSelector.SelectedIndex = 2;
                    break;
                case "EN ROUTE":
                    pageKindSelector.SelectedIndex = 0;
                    break;
                case "DIVE":
                    pageKindSelector.SelectedIndex = 3;
                    break;
                case "SID/STAR":
                case "LEVEL":
                    pageKindSelector.SelectedIndex = 1;
                    break;
                case "TOUCHDOWN":
                    pageKindSelector.SelectedIndex = 4;
                    break;
                default:
                    Log.Debug("Unknown hMODE == {0}", leg.Summary);
                    break;
            }

            itemEditButton.Enabled = true;
        }
    }

    private void OnPageSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedLeg();
    }

    /// <summary>
    /// Opens the same preset dialog as the primary leg, seeded from the selected leg and the
    /// remembered profile and image.
    /// </summary>
    private void OnEditLegClick(object sender, EventArgs e)
    {
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        var dialog = new PresetForm
                          {
                              FirstValue = leg.LowRange.Step, 
                              SecondValue = leg.StartTime.Value, 
                              CurrentProfile = lastFilterOptions ?? AppContext2.AppHub.Airport,
                              CurrentImage = lastDisplayOptions ?? AppContext2.AppHub.Runway
                          };

        dialogService.AttachDialog(this, dialog, OnLegDialogClosed);
    }

    private void OnLegDialogClosed(DialogBase sender)
    {
        var dialog = (PresetForm)sender;

        lastFilterOptions = dialog.CurrentProfile;
        lastDisplayOptions = dialog.CurrentImage;

        if (dialog.DialogResult == 0)
        {
            return;
        }

        // The leg is read again when the dialog closes, so the result goes to whichever leg is
        // selected then; with none selected, it is dropped. Unlike the primary leg, EndTime is not
        // reset.
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        leg.LowRange.Step = dialog.FirstValue;
        leg.StartTime.Value = dialog.SecondValue;

        itemAmountBox.Text = Formatter.FormatArea(leg.LowRange.Step, 0, false);
        itemStartBox.Text = Formatter.FormatPrimaryUnit(leg.StartTime.Value, 0, false);
    }

    private void OnItemStartChanged(object sender, EventArgs e)
    {
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        leg.StartTime.Value = Formatter.ParsePrimaryUnit(itemStartBox.Text);
    }

    private void OnItemAmountChanged(object sender, EventArgs e)
    {
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        leg.LowRange.Step = Formatter.ParseArea(itemAmountBox.Text);
    }

    /// <summary>
    /// Finds the tick the same way ShowSelectedLeg does, so the value edited is the one shown in
    /// itemTrackerBox.
    /// </summary>
    private void OnItemTrackerChanged(object sender, EventArgs e)
    {
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        var reading = document.GetTickAt(pageSelector.SelectedIndex + 1, leg.Pressure.Primary);

        reading.MinTemperature.Celsius = Formatter.ParseShiftedUnit(itemTrackerBox.Text);
    }

    /// <summary>
    /// Same index-to-summary table as OnDetailKindChanged, applied to the selected leg.
    /// </summary>
    private void OnPageKindChanged(object sender, EventArgs e)
    {
        var leg = (ForecastPeriod)pageSelector.DataSource;

        if (leg == null)
        {
            return;
        }

        if (pageKindSelector.SelectedIndex == -1)
        {
            return;
        }

        switch (pageKindSelector.SelectedIndex)
        {
            case 0:
                leg.Summary = "EN ROUTE";
                break;
            case 1:
                leg.Summary = "SID/STAR";
                break;
            case 2:
                leg.Summary = "ILS";
                break;
            case 3:
                leg.Summary = "DIVE";
                break;
            case 4:
                leg.Summary = "TOUCHDOWN";
                break;
        }
    }

    private void RefreshSections(CloudLayerEntry selection = null)
    {
        // Every segment whose Memo is TRACK, a type this list does not show, is dropped from the
        // document itself, not only from the list shown.
        var removed = new List<CloudLayerEntry>();

        // Matches are collected first and removed afterwards, because removing from
        // document.Segments while enumerating it would throw.
        foreach (var segment in document.Segments)
        {
            if (segment.Memo == "TRACK")
            {
                removed.Add(segment);
            }
        }

        // Except returns distinct elements, so duplicate entries in Segments also collapse to one
        // here. The property is replaced with a new list, which Sort then orders by
        // CloudLayerEntry's comparison.
        document.Segments = document.Segments.Except(removed).ToList();
        document.Segments.Sort();

        detailSource.ClearItems();

        foreach (var section in document.Segments)
        {
            detailSource.AddItem(section);
        }

        if (selection == null)
        {
            ShowSelectedSection();

            return;
        }

        detailSource.DataSource = selection;
    }

    /// <summary>
    /// Same first-item pattern as the other lists. With no section, the boxes and the category,
    /// firmware and color selectors are cleared, while mode, level and phase are set to index 2
    /// rather than -1.
    /// </summary>
    private void ShowSelectedSection()
    {
        if (detailSource.SelectedIndex == -1 && detailSource.ItemCount > 0)
        {
            detailSource.SelectedIndex = 0;

            return;
        }

        if (detailSource.SelectedIndex == -1)
        {
            sectionStartBox.Text = string.Empty;
            sectionEndBox.Text = string.Empty;

            categorySelector.SelectedIndex = -1;
            firmwareCaption.SelectedIndex = -1;

            modeCaption.SelectedIndex = 2;
            levelSelector.SelectedIndex = 2;
            phaseSelector.SelectedIndex = 2;

            colorChoice.SelectedIndex = -1;

            sectionEditButton.Enabled = false;
        }
        else
        {
            var section = (CloudLayerEntry)detailSource.DataSource;

            sectionStartBox.Text = Formatter.FormatRatioRounded(section.BaseHeight.Primary, 0, false, 1);
            sectionEndBox.Text = Formatter.FormatRatioRounded(section.TopHeight.Primary, 0, false, 1);

            // Precision 1 to 8 gives category index Precision-1 (for example, 3 gives 2). Any
            // other precision falls back to a table keyed on Memo.
            if (section.Precision >= 1 && section.Precision <= 8)
            {
                categorySelector.SelectedIndex = section.Precision - 1;
            }
            else
            {
                switch (section.Memo)
                {
                    case "WAYPOINT":
                        categorySelector.SelectedIndex = 3;
                        break;
                    case "Flight Plan":
                        categorySelector.SelectedIndex = 1;
                        break;
                    case "RUNWAY":
                        categorySelector.SelectedIndex = 4;
                        break;
                    case "OBSTACLE":
                        categorySelector.SelectedIndex = 2;
                        break;
                    default:
                        Log.Debug("unknown type = {0}", section.Memo);
                        break;
                }
            }

            // Code, Note, Reference, Description and Tag each drive one selector through a fixed
            // table, with several codes sharing an index. An unknown value is logged and leaves
            // that selector's previous choice in place.
            switch (section.Code)
            {
                case "Custom":
                case "iOSHAPE":
                case "iSHAPE":
                    firmwareCaption.SelectedIndex = 0;
                    break;
                case "Flight Enroute Track":
                case "Flight Enroute Altitude":
                    firmwareCaption.SelectedIndex = 1;
                    break;
                case "Flight Speed":
                case "Flight Approach Altitude":
                    firmwareCaption.SelectedIndex = 2;
                    break;
                case "Flight Technical Stop":
                    firmwareCaption.SelectedIndex = 3;
                    break;
                default:
                    Log.Debug("Unknown resource = {0}", section.Code);
                    break;
            }

            switch (section.Note)
            {
                case "LEVEL":
                case "TRANSITION":
                    modeCaption.SelectedIndex = 1;
                    break;
                case "EN ROUTE":
                    modeCaption.SelectedIndex = 0;
                    break;
                case "SID/STAR":
                    modeCaption.SelectedIndex = 2;
                    break;
                case "FINAL APP":
                    modeCaption.SelectedIndex = 3;
                    break;
                case "DIVE":
                    modeCaption.SelectedIndex = 4;
                    break;
                default:
                    Log.Debug("Unknown sMode = {0}", section.Note);
                    break;
            }

            switch (section.Reference)
            {
                case "UNRESTRICTED":
                    levelSelector.SelectedIndex = 0;
                    break;
                case "ERROR":
                    levelSelector.SelectedIndex = 1;
                    break;
                case "DIVE":
                    levelSelector.SelectedIndex = 2;
                    break;
                case "LOITER":
                    levelSelector.SelectedIndex = 3;
                    break;
                case "NOT-APPLICABLE":
                    levelSelector.SelectedIndex = 4;
                    break;
                default:
                    Log.Debug("Unknown kdMode = {0}", section.Reference);
                    break;
            }

            switch (section.Description)
            {
                case "MINIMUM":
                    phaseSelector.SelectedIndex = 0;
                    break;
                case "LOST":
                    phaseSelector.SelectedIndex = 1;
                    break;
                case "LEVEL":
                    phaseSelector.SelectedIndex = 2;
                    break;
                case "TOUCHDOWN":
                    phaseSelector.SelectedIndex = 3;
                    break;
                case "DEP GATE":
                    phaseSelector.SelectedIndex = 4;
                    break;
                default:
                    Log.Debug("Unknown pbMode = {0}", section.Description);
                    break;
            }

            switch (section.Tag)
            {
                case "UNRESTRICTED":
                    colorChoice.SelectedIndex = 0;
                    break;
                case "NONE":
                    colorChoice.SelectedIndex = 1;
                    break;
                case "QFE":
                    colorChoice.SelectedIndex = 2;
                    break;
                case "TOUCHDOWN":
                    colorChoice.SelectedIndex = 3;
                    break;
                case "ILS":
                    colorChoice.SelectedIndex = 4;
                    break;
                default:
                    Log.Debug("Unknown laMode = {0}", section.Tag);
                    break;
            }

            sectionEditButton.Enabled = true;
        }
    }

    private void OnSectionSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedSection();
    }

    /// <summary>
    /// Uses the same heights and labels as OnAddRecordClick, but sets memo OBSTACLE and code
    /// "Flight Technical Stop". Because the memo is not TRACK, RefreshSections keeps the new
    /// section.
    /// </summary>
    private void OnAddSectionClick(object sender, EventArgs e)
    {
        var section = new CloudLayerEntry();

        section.BaseHeight.Primary = 0.0;
        section.TopHeight.Primary = 60.0;

        section.Memo = "OBSTACLE";
        section.Code = "Flight Technical Stop";
        section.Label = "INITIAL APP";

        section.Note = "LEVEL";
        section.Reference = "UNRESTRICTED";
        section.Description = "LEVEL";

        section.Discount.Primary = 0.0;

        section.Tag = "NONE";

        document.Segments.Add(section);

        RefreshSections(section);

        ChangeTracker.SetItemState(addSectionCommand, false);
    }

    /// <summary>
    /// After removal, ShowSelectedSection runs instead of a full refresh; if items remain and none
    /// is selected, it selects the first.
    /// </summary>
    private void OnRemoveSectionClick(object sender, EventArgs e)
    {
        var section = (CloudLayerEntry)detailSource.DataSource;

        document.Segments.Remove(section);

        detailSource.RemoveItem(section);
        ShowSelectedSection();

        ChangeTracker.SetItemState(removeSectionCommand, false);
    }

    /// <summary>
    /// Here "North" stores 360, while the section end box and both record boxes store 0 for the
    /// same text. Other input is rounded to a multiple of 10, as in OnPageRangeStartChanged.
    /// </summary>
    private void OnSectionStartChanged(object sender, EventArgs e)
    {
        var section = (CloudLayerEntry)detailSource.DataSource;

        if (section == null)
        {
            return;
        }

        if (sectionStartBox.Text == "North")
        {
            section.BaseHeight.Primary = 360.0;
        }
        else
        {
            section.BaseHeight.Primary = Math.Round(Formatter.ParseRatioBase(sectionStartBox.Text) / 10.0) * 10.0;
        }

        RefreshSections(section);
    }

    /// <summary>
    /// Uses the same divide-by-1000, round, multiply-by-10 step as OnPageRangeEndChanged: 4500
    /// becomes 4.5, then 4 under the to-even rule, then 40. RefreshSections then rebuilds the list
    /// with this section passed in.
    /// </summary>
    private void OnSectionEndChanged(object sender, EventArgs e)
    {
        var section = (CloudLayerEntry)detailSource.DataSource;

        if (section == null)
        {
            return;
        }

        if (sectionEndBox.Text == "North")
        {
            section.TopHeight.Primary = 0.0;
        }
        else
        {
            section.TopHeight.Primary = Math.Round(Formatter.ParseRatioBase(sectionEndBox.Text) / 1000.0) * 10.0;
        }

        RefreshSections(section);
    }
}
