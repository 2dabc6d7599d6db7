/*
 * Runs a page that edits a list of watched weather-station entries and the report schedule,
 * turning form input into calls on `presenter` and `scheduleModel`. Date and time buttons open an
 * asynchronous picker through `dialogs`, mark their action busy, and reset it in a callback that
 * writes the chosen value back unless the picker was cancelled. `RefreshEntries` rebuilds the list
 * under a lock on the watch list. `RefreshDetails` fills the detail fields from the selected
 * station, and `SaveCurrentEntry` writes them back using the same index and option mappings in
 * reverse.
 */
using System;
using System.Threading;
using System.Windows.Forms;

internal partial class MainForm : ThemedControl {

    /// <summary>
    /// Numeric value of a picker result that means the user cancelled; each picker callback
    /// compares `(int)Result` against it and leaves its field unchanged on a match.
    /// </summary>
    private const int CancelledResult = 2;

    /// <summary>
    /// Whether this page is active.
    /// </summary>
    public override bool IsActive {
        get { return true; }
    }

    /// <summary>
    /// Title of this page.
    /// </summary>
    public override string Title {
        get { return "Fachlich erlaubte Ausfuhren"; }
    }

    /// <summary>
    /// Sends the header and footer panels to the back.
    /// </summary>
    public override void OnInitialize() {
        headerPanel.SendToBack();
        footerPanel.SendToBack();
    }

    /// <summary>
    /// Brings the header and footer panels to the front.
    /// </summary>
    public override void OnShutdown() {
        headerPanel.BringToFront();
        footerPanel.BringToFront();
    }

    public override void HandleKeyInput(KeyEventArgs e) {
    }

    /// <summary>
    /// Releases the components of the user interface.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void OnStartTimeResolved(ResultArgs d) {
        // The busy state is cleared before the cancel check, so the action returns to normal even
        // when the picker is dismissed.
        loadingAction.CurrentState = ActionControl.ActionState.Normal;

        var t = (TimeArgs)d;
        if ((int)t.Result == CancelledResult) {
            return;
        }
        startTimeField.Text = DateTimeText.FormatTime(t.Time, false);
    }

    private void SaveEntry(object d, EventArgs e) {
        try {
            // The date and the time come from two fields; only the hour and minute of the parsed
            // time are added to the date, so seconds are dropped. A parse or save failure is
            // logged and not shown to the user.
            var datum = DateTimeText.ParseDate(startDateField.Text, false);
            var uhrzeit = DateTimeText.ParseTime(startTimeField.Text, false);
            var edt = datum.AddHours(uhrzeit.Hour).AddMinutes(uhrzeit.Minute);
            presenter.SetStart(edt);

            viewUpdater.Highlight(saveAction, false);
        } catch (Exception ex) {
            logger.Error(ex, "Abwicklungsbeginn konnte nicht übernommen werden.");
        }
    }

    private void UpdateFormLayout() {
        // The number format depends on the layout. In the non-compact layout, an `amount` of 599.4
        // gives "599", while 600 gives "600.00".
        if (presenter is CompactLayout) {
            totalLabel.Text = amount.ToString("F0");
            ControlVisibility.Show(dateLabel);
            ControlVisibility.Show(timeLabel);
            leftPanel.Width = 107;
        } else {
            totalLabel.Text = amount.ToString(amount < 600 ? "F0" : "F2");
            ControlVisibility.Hide(dateLabel);
            ControlVisibility.Hide(timeLabel);
            leftPanel.Width = 341;
        }
        // Keeps `summaryPanel` 7 pixels to the right of `leftPanel` after its width changes.
        summaryPanel.Left = (leftPanel.Left + leftPanel.Width) + 7;
    }

    private void AddEntry(object d, EventArgs e) {
        presenter.Add();
        viewUpdater.Highlight(addAction, false);
    }

    private void OnClearClicked(object d, EventArgs e) {
        presenter.Clear();
        viewUpdater.Highlight(removeAction, false);
    }

    private void OnOptionChanged(object d, EventArgs e) {
        var isT = presenter.GetFlag("AnzeigeAlseinheit");
        // Toggles the setting by writing back the inverse of its current value.
        presenter.SetSetting("AnzeigeAlseinheit", !isT, false);
    }

    private void HandleNotice(MetarService.WeatherMode d) {
        // The notice can arrive off the UI thread, so the handler re-queues itself through
        // `BeginInvoke` and returns; the rest runs only on the UI thread.
        if (InvokeRequired) {
            BeginInvoke(new MetarService.ModeChangedHandler(HandleNotice), new object[] { d });
            return;
        }

        switch (d) {
            // `Once` and `Weekly` share a branch, and only they set `NoticeActive`. Unmatched
            // values are only logged, but `statusLabel` is still updated for them below.
            case MetarService.WeatherMode.Once:
            case MetarService.WeatherMode.Weekly:
                SetEditorMode(EditorMode.Live, null);
                AppHost.Current.Settings.NoticeActive = true;
                break;
            case MetarService.WeatherMode.Custom:
                SetEditorMode(EditorMode.Custom, null);
                break;
            case MetarService.WeatherMode.Monthly:
                SetEditorMode(EditorMode.Default, null);
                break;
            default:
                logger.Debug("Invalid case in HauptProgramm: ", d);
                break;
        }
        statusLabel.Text = NoticeText.GetText(d);
    }

    private void UpdateEditPanelState(object d, EventArgs e) {
        editPanel.Enabled = customOption.Checked;
    }

    private void RequestDateChange(object d, EventArgs e) {
        var datum = DateTimeText.ParseDate(dateField.Text, false);
        // Marks the action busy until `OnDateChangeResolved` runs; the picker gets the parsed
        // current date as its starting value.
        checkAction.CurrentState = ActionControl.ActionState.Busy;
        var t = new DateArgs();
        t.Date = datum;
        dialogs.ShowPicker(this, t, new ResultArgs.ResultCallback(OnDateChangeResolved));
    }

    private void OnDateChangeResolved(ResultArgs d) {
        checkAction.CurrentState = ActionControl.ActionState.Normal;

        var t = (DateArgs)d;
        if ((int)t.Result == CancelledResult) {
            return;
        }

        dateField.Text = DateTimeText.FormatDate(t.Date, false);
    }

    private void RequestTimeChange(object d, EventArgs e) {
        var datum = DateTimeText.ParseTime(timeField.Text, false);
        // Same busy/callback pairing as the date picker, resolved by `OnTimeChangeResolved`.
        previewAction.CurrentState = ActionControl.ActionState.Busy;
        var t = new TimeArgs();
        t.Time = datum;
        dialogs.ShowPicker(this, t, new ResultArgs.ResultCallback(OnTimeChangeResolved));
    }

    private void OnTimeChangeResolved(ResultArgs d) {
        previewAction.CurrentState = ActionControl.ActionState.Normal;

        var t = (TimeArgs)d;
        if ((int)t.Result == CancelledResult) {
            return;
        }

        timeField.Text = DateTimeText.FormatTime(t.Time, false);
    }

    private void ApplySchedule(object d, EventArgs e) {
        MetarService.WeatherMode neueansicht;
        DateTime? nutzerdefiniertvonbis;

        nutzerdefiniertvonbis = null;
        // Checked in order, so the first checked option wins; if none is checked, an
        // `InvalidOperationException` is thrown and no report is requested.
        if (onceOption.Checked) {
            neueansicht = MetarService.WeatherMode.Once;
        } else if (weeklyOption.Checked) {
            neueansicht = MetarService.WeatherMode.Weekly;
        } else if (customOption.Checked) {
            neueansicht = MetarService.WeatherMode.Custom;
            // Only the custom mode passes a start moment: the date at midnight plus hour and
            // minute, e.g. date plus 14:30 gives that day at 14:30. All other modes pass null.
            var datumvon = DateTimeText.ParseDate(startDateField.Text, false);
            var uhrzeitbis = DateTimeText.ParseTime(startTimeField.Text, false);
            nutzerdefiniertvonbis = datumvon.AddHours(uhrzeitbis.Hour).AddMinutes(uhrzeitbis.Minute);
        } else if (monthlyOption.Checked) {
            neueansicht = MetarService.WeatherMode.Monthly;
        } else {
            throw new InvalidOperationException();
        }
        scheduleModel.RequestReport(neueansicht, nutzerdefiniertvonbis);
        viewUpdater.Highlight(applyAction, false);
    }

    private void RefreshEntries(MetarService.WatchedStation bl = null) {
        var csv = scheduleModel.WatchList;
        var ht = false;
        try {
            // The `ref` flag is set only once the lock is taken, so the `finally` releases it only
            // if it was acquired. Sorting and repopulating happen under the same lock, so the list
            // is copied in sorted order.
            Monitor.Enter(csv, ref ht);
            scheduleModel.WatchList.Sort();
            entryList.ClearItems();
            foreach (var e in scheduleModel.WatchList) {
                entryList.AddItem(e);
            }
        } finally {
            if (ht) {
                Monitor.Exit(csv);
            }
        }
        // Without a station to select, the details are refreshed for the current selection;
        // otherwise the given station is selected.
        if (bl == null) {
            RefreshDetails();
        } else {
            entryList.SelectedItem = bl;
        }
    }

    private void RefreshDetails() {
        // When nothing is selected but items exist, the first item is selected and the method
        // returns without filling any fields.
        if (entryList.SelectedIndex == -1 && entryList.ItemCount > 0) {
            entryList.SelectedIndex = 0;
            return;
        }

        // With no selection the fields get zero defaults and the detail group is disabled, so
        // nothing can be edited until an entry exists.
        if (entryList.SelectedIndex == -1) {
            titleField.Text = "Neuer Zufahrauftrag";
            if (entryList.ItemCount > 0) {
                titleField.Text += entryList.ItemCount.ToString();
            }
            kindSelector.SelectedIndex = 0;
            intervalBox.SelectedIndex = 0;
            occurrenceText.Text = DateTimeText.FormatHeading(0.0, 0, false);
            fixedValueOption.Checked = true;
            rangeHolder.CurrentValue = new Conversion.RangeValue();
            rangeStartField.Text = DateTimeText.FormatTemperature(0.0, 0, false);
            rangeEndField.Text = DateTimeText.FormatPressure(0.0, 0, false);
            amountField.Text = DateTimeText.FormatDistance(0.0, 0, false);
            rateField.Text = DateTimeText.FormatValue(0.0, 0, false, 1);
            totalField.Text = DateTimeText.FormatValue(0.0, 0, false, 1);
            detailGroup.Enabled = false;
            return;
        }

        var station = (MetarService.WatchedStation)entryList.SelectedItem;
        titleField.Text = station.StationId;
        // Report types map to selector indices 0 through 4; `SaveCurrentEntry` casts the index
        // straight back to the report type. Any other type throws.
        switch (station.ReportType) {
            case MetarService.ReportType.Metar:
                kindSelector.SelectedIndex = 0;
                break;
            case MetarService.ReportType.Taf:
                kindSelector.SelectedIndex = 1;
                break;
            case MetarService.ReportType.Synop:
                kindSelector.SelectedIndex = 2;
                break;
            case (MetarService.ReportType)3:
                kindSelector.SelectedIndex = 3;
                break;
            case MetarService.ReportType.Notam:
                kindSelector.SelectedIndex = 4;
                break;
            default:
                throw new InvalidOperationException();
        }
        // For the first three report types, `Heading` is shown as a text value. For the others it
        // is a 1-based choice shown in the 0-based `intervalBox`, e.g. `Heading` 2 selects index
        // 1.
        if (station.ReportType == MetarService.ReportType.Metar ||
            station.ReportType == MetarService.ReportType.Taf ||
            station.ReportType == MetarService.ReportType.Synop) {
            intervalBox.SelectedIndex = 0;
            occurrenceText.Text = DateTimeText.FormatHeading(station.Heading, 0, false);
        } else {
            intervalBox.SelectedIndex = station.Heading - 1;
            occurrenceText.Text = DateTimeText.FormatHeading(0.0, 0, false);
        }
        // Positioning maps to the radio options `Unknown`→`fixedValueOption`,
        // `Fixed`→`rangeOption`, `Moving`→`customValueOption`, mirroring `SaveCurrentEntry`.
        switch (station.Positioning) {
            case MetarService.PositionKind.Unknown:
                fixedValueOption.Checked = true;
                break;
            case MetarService.PositionKind.Fixed:
                rangeOption.Checked = true;
                break;
            case MetarService.PositionKind.Moving:
                customValueOption.Checked = true;
                break;
            default:
                throw new InvalidOperationException();
        }
        rangeHolder.CurrentValue = new Conversion.RangeValue(station.Latitude, station.Longitude);
        rangeStartField.Text = DateTimeText.FormatTemperature(station.Temperature, 0, false);
        rangeEndField.Text = DateTimeText.FormatPressure(station.Pressure, 0, false);
        amountField.Text = DateTimeText.FormatLimit(station.Limit, 0, false);
        // A positive `Gust` selects `countOption` and shows the value; zero or less selects
        // `noLimitOption` and shows 0, matching how saving stores 0 for no limit.
        if (station.Gust > 0) {
            countOption.Checked = true;
            rateField.Text = DateTimeText.FormatValue(station.Gust, 0, false, 1);
        } else {
            noLimitOption.Checked = true;
            rateField.Text = DateTimeText.FormatValue(0.0, 0, false, 1);
        }
        totalField.Text = DateTimeText.FormatValue(station.Visibility, 0, false, 1);
        // Subscribed stations have their schedule panels and `toggleAction` disabled; unsubscribed
        // ones have them enabled.
        if (station.IsSubscribed) {
            weekdayPanel.Enabled = false;
            recurrencePanel.Enabled = false;
            monthlyPanel.Enabled = false;
            toggleAction.Enabled = false;
        } else {
            weekdayPanel.Enabled = true;
            recurrencePanel.Enabled = true;
            monthlyPanel.Enabled = true;
            toggleAction.Enabled = true;
        }
        detailGroup.Enabled = true;
    }

    private void OnRefreshRequested(object d, EventArgs e) {
        RefreshDetails();
    }

    private void UpdateCountPanels(object d, EventArgs e) {
        // Exactly one of the two panels is enabled unless `fixedValueOption` is checked, in which
        // case both are disabled.
        if (fixedValueOption.Checked) {
            rangePanel.Enabled = false;
            customPanel.Enabled = false;
            return;
        }
        if (customValueOption.Checked) {
            rangePanel.Enabled = true;
            customPanel.Enabled = false;
            return;
        }
        rangePanel.Enabled = false;
        customPanel.Enabled = true;
    }

    private void AddNewEntry(object d, EventArgs e) {
        // The new ID is `NextUniqueKey()` with the current item count appended when the list is
        // not empty.
        var station = new MetarService.WatchedStation { StationId = scheduleModel.NextUniqueKey() };
        if (entryList.ItemCount > 0) {
            station.StationId += entryList.ItemCount.ToString();
        }
        station.ReportType = MetarService.ReportType.Metar;
        station.Heading = 0;
        station.Positioning = MetarService.PositionKind.Unknown;
        station.Limit = 0;
        station.Gust = 0;
        station.Visibility = 0;
        scheduleModel.AddWatch(station);
        // Passing the new station makes `RefreshEntries` select it instead of refreshing the
        // current details.
        RefreshEntries(station);
        viewUpdater.Highlight(addEntryAction, false);
    }

    private void DeleteSelectedEntry(object d, EventArgs e) {
        // Assumes an item is selected; the station is cast without a null check.
        var station = (MetarService.WatchedStation)entryList.SelectedItem;
        scheduleModel.RemoveWatch(station);
        RefreshEntries(null);
        listPanel.Invalidate();
        viewUpdater.Highlight(deleteAction, false);
    }

    private void DuplicateSelectedEntry(object d, EventArgs e) {
        var original = (MetarService.WatchedStation)entryList.SelectedItem;
        var copy = ObjectCloner.Clone(original);
        // The copy gets " (Kopie)". If that name is taken, suffixes 1 through 99 are tried and the
        // first free one is used; if all are taken, the copy keeps the " (Kopie)" name.
        copy.StationId += " (Kopie)";
        if (scheduleModel.IsNameTaken(copy.StationId)) {
            for (int i = 1; i < 100; i += 1) {
                var candidate = copy.StationId + i.ToString();
                if (!scheduleModel.IsNameTaken(candidate)) {
                    copy.StationId = candidate;
                    break;
                }
            }
        }

        // The copy starts unsubscribed even when the original was subscribed.
        copy.IsSubscribed = false;
        scheduleModel.AddWatch(copy);
        RefreshEntries(copy);
        viewUpdater.Highlight(duplicateAction, false);
    }

    private void UpdateAmountFields(object d, EventArgs e) {
        // Indices 0 to 2 are the report types whose `Heading` is entered as text; higher indices
        // use `intervalBox`.
        if (kindSelector.SelectedIndex < 3) {
            ControlVisibility.Show(occurrenceText);
            ControlVisibility.Show(occurrenceLabel);
            ControlVisibility.Hide(intervalBox);
            return;
        }

        ControlVisibility.Hide(occurrenceText);
        ControlVisibility.Hide(occurrenceLabel);
        ControlVisibility.Show(intervalBox);
    }

    private void SaveCurrentEntry(object d, EventArgs e) {
        var name = titleField.Text;
        if (string.IsNullOrEmpty(name)) {
            dialogs.ShowMessage(this, "Bitte geben Sie einen Namen ein.", "Name erforderlich", DialogIcon.Warning, DialogButtons.Ok, null);
            return;
        }

        var station = (MetarService.WatchedStation)entryList.SelectedItem;
        // Keeping the station's own name is allowed; only a change to a name another entry holds
        // is rejected.
        if (name != station.StationId && scheduleModel.IsNameTaken(name)) {
            dialogs.ShowMessage(this, "Ein Auftrag mit diesem Name existiert bereits." + Environment.NewLine + Environment.NewLine + "Bitte vergeben Sie hinter diesem Name keine Auffälligkeitenzusätze mehr.", "Neuer Auftragsname erforderlich", DialogIcon.Warning, DialogButtons.Ok, null);
            return;
        }

        station.StationId = name;
        // Relies on the selector index equalling the report type's numeric value, as set up in
        // `RefreshDetails`.
        station.ReportType = (MetarService.ReportType)kindSelector.SelectedIndex;
        if (station.ReportType == MetarService.ReportType.Metar ||
            station.ReportType == MetarService.ReportType.Taf ||
            station.ReportType == MetarService.ReportType.Synop) {
            station.Heading = (int)DateTimeText.ParseHeading(occurrenceText.Text);
        } else {
            // Converts the 0-based `intervalBox` index back to the 1-based `Heading`.
            station.Heading = intervalBox.SelectedIndex + 1;
        }
        // The parsed length is divided by `LengthFactor` and rounded to even on midpoints, e.g.
        // 1500 with a factor of 1000 gives 1.5, which rounds to 2, and 2500 gives 2.
        station.Limit = (int)Math.Round(DateTimeText.ParseLength(amountField.Text) / DateTimeText.LengthFactor);
        if (noLimitOption.Checked) {
            station.Gust = 0;
        } else {
            // The `(int)` cast truncates, so 12.9 is stored as 12.
            station.Gust = (int)DateTimeText.ParseSpeed(rateField.Text);
        }
        station.Visibility = (int)DateTimeText.ParseSpeed(totalField.Text);
        // Each positioning kind overwrites only its own fields: `Unknown` and `Fixed` set
        // `Temperature` and `Pressure`, while `Moving` sets `Latitude` and `Longitude` and leaves
        // the others as they were.
        if (fixedValueOption.Checked) {
            station.Positioning = MetarService.PositionKind.Unknown;
            station.Temperature = 0;
            station.Pressure = 0;
        } else if (rangeOption.Checked) {
            station.Positioning = MetarService.PositionKind.Fixed;
            // When `endDateOption` is checked, `Temperature` is stored as 0 and its field is
            // ignored, matching `UpdateRangeFields` disabling that field.
            if (endDateOption.Checked) {
                station.Temperature = 0;
            } else {
                station.Temperature = (int)DateTimeText.ParseTemperature(rangeStartField.Text);
            }
            station.Pressure = (int)DateTimeText.ParsePressure(rangeEndField.Text);
        } else {
            station.Positioning = MetarService.PositionKind.Moving;
            station.Latitude = rangeHolder.CurrentValue.Latitude;
            station.Longitude = rangeHolder.CurrentValue.Longitude;
        }
        scheduleModel.SubscribeStation(station);
        // Re-reads the details after saving so the fields show the stored, converted values.
        RefreshDetails();
        listPanel.Invalidate();
    }

    private void UpdateEndDateFields(object d, EventArgs e) {
        // The rate field and its label are disabled whenever `noLimitOption` is checked, because
        // saving ignores the field then.
        if (noLimitOption.Checked) {
            rateField.Enabled = false;
            rateLabel.Enabled = false;
            return;
        }

        rateField.Enabled = true;
        rateLabel.Enabled = true;
    }

    private void UpdateRangeFields(object d, EventArgs e) {
        // With `endDateOption` checked, the start field and its label are disabled, because
        // `SaveCurrentEntry` stores 0 instead of parsing it.
        if (endDateOption.Checked) {
            rangeStartField.Enabled = false;
            rangeLabel.Enabled = false;
            return;
        }

        rangeStartField.Enabled = true;
        rangeLabel.Enabled = true;
    }
}
