/*
 * Schedule editor page logic that sits between the form's controls and a request store held in
 * alarmNotifier. Button handlers build, copy, delete, edit and apply the weather requests in that
 * store, then reload the list and detail fields from it. Loading (LoadSelectedDetails) and saving
 * (SaveDetails) share a mapping: the first three update modes keep Duration as a typed amount, and
 * the others keep it as a one-based selector index. Weather mode changes are marshalled onto the
 * UI thread before they update the selection and the status label. Paired dialog handlers press a
 * button state while a picker is open and restore it when the picker closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{
  private void ExportClicked(object sender, EventArgs e)
  {
    // Probes the connection, then passes the clicked button to ChangeTracker with state false; the
    // sender must be a ThemedButton or the cast throws.
    this.connection.Probe();
    this.ChangeTracker.SetItemState((ThemedButton)sender, false);
  }

  private void SendReport(object sender, EventArgs e)
  {
    // Reads the current boolean and sends its negation, so each click flips the remote value.
    bool currentValue = this.connection.GetBool("b8TwZYnDWbOu5zbargC5ahDHDRacl7gg-q3dIPa3_RBM");
    this.connection.Send("cwAfIfk3oQByNU-BTYcnL-YFpn8_ljcMtuRrnFCqBHv4", !currentValue, false);
  }

  private void ApplyMode(RenriRix.MetarController.WeatherMode mode)
  {
    // May be called off the UI thread; BeginInvoke queues the same method on the control's thread
    // and returns at once, so the switch only ever runs on the UI thread.
    if (this.InvokeRequired)
    {
      this.BeginInvoke(new RenriRix.MetarController.WeatherModeHandler(this.ApplyMode), new object[1]
      {
         mode
      });
    }
    else
    {
      switch (mode)
      {
        // Live and Fallback share a branch: both select the third action and set HasSnow to true.
        case RenriRix.MetarController.WeatherMode.Live:
        case RenriRix.MetarController.WeatherMode.Fallback:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.Third, null);
          AppContext2.GlobalFlags.WeatherSettings.HasSnow = true;
          break;
        case RenriRix.MetarController.WeatherMode.Dated:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.Second, null);
          break;
        case RenriRix.MetarController.WeatherMode.Unavailable:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.First, null);
          break;
        default:
          // An unknown mode is only logged, and the status label below is still updated for it.
          Log.Debug<RenriRix.MetarController.WeatherMode>("vFgKOyVsdbhxrWHBIRfLC2x7ZyfigoBxX6uu_jgIaeDg", mode);
          break;
      }
      this.statusLabel2.Text = EnumLabels.StatusLabel(mode);
    }
  }

  private void CustomTimeToggled(object sender, EventArgs e) => this.timeGroup.Enabled = this.customModeOption.Checked;

  private void StartDateChanged(object sender, EventArgs e)
  {
    // Seeds the calendar with the date in the text box; the button stays Pressed until
    // OnStartDateResolved runs.
    DateTime time = Formatter.ParseDate(this.rangeStartBox.Text, false);
    this.startDateState.State = ThemedButton.ButtonVisualState.Pressed;
    CalendarDialog stateObject = new CalendarDialog();
    stateObject.SelectedDate = time;
    this.dialogService.AttachDialog(this, stateObject, new DialogBase.ClosedHandler(this.OnStartDateResolved));
  }

  private void OnStartDateResolved(DialogBase dialog)
  {
    this.startDateState.State = ThemedButton.ButtonVisualState.Normal;
    CalendarDialog calendarDialog = (CalendarDialog) dialog;
    // On Cancel the button state is still reset above, but the text box keeps its old value.
    if (calendarDialog.DialogResult == DialogResult.Cancel)
      return;
    this.rangeStartBox.Text = Formatter.FormatDate(calendarDialog.SelectedDate, false);
  }

  private void EndDateChanged(object sender, EventArgs e)
  {
    // Same pattern as the start date, but with a time picker and the date-time parser and
    // formatter.
    DateTime time = Formatter.ParseDateTime(this.endDateBox.Text, false);
    this.endDateState.State = ThemedButton.ButtonVisualState.Pressed;
    TimePickerDialog stateObject = new TimePickerDialog();
    stateObject.CurrentTime = time;
    this.dialogService.AttachDialog(this, stateObject, new DialogBase.ClosedHandler(this.OnEndDateResolved));
  }

  private void OnEndDateResolved(DialogBase dialog)
  {
    this.endDateState.State = ThemedButton.ButtonVisualState.Normal;
    TimePickerDialog timePickerDialog = (TimePickerDialog) dialog;
    if (timePickerDialog.DialogResult == DialogResult.Cancel)
      return;
    this.endDateBox.Text = Formatter.FormatDateTime(timePickerDialog.CurrentTime, false);
  }

  private void ApplySchedule(object sender, EventArgs e)
  {
    // Each radio option yields a mode; only the custom option also yields a request time, and the
    // others pass null.
    RenriRix.MetarController.WeatherMode mode;
    DateTime? requestTime;
    if (this.dayModeOption.Checked)
    {
      mode = RenriRix.MetarController.WeatherMode.Live;
      requestTime = new DateTime?();
    }
    else if (this.weekModeOption.Checked)
    {
      mode = RenriRix.MetarController.WeatherMode.Fallback;
      requestTime = new DateTime?();
    }
    else if (this.customModeOption.Checked)
    {
      mode = RenriRix.MetarController.WeatherMode.Dated;
      DateTime date = Formatter.ParseDate(this.startDateBox.Text, false);
      DateTime time = Formatter.ParseDateTime(this.endDateInput.Text, false);
      // Takes the date part from one box and only the hour and minute from the other; a time of
      // 14:35 adds 14 hours and 35 minutes, and seconds are dropped.
      requestTime = new DateTime?(date.AddHours(time.Hour).AddMinutes(time.Minute));
    }
    else
    {
      // If none of the four options is checked, the method throws before any request is sent.
      if (!this.noneModeOption.Checked)
        throw new InvalidOperationException();
      mode = RenriRix.MetarController.WeatherMode.Unavailable;
      requestTime = new DateTime?();
    }
    this.alarmNotifier.RequestAirportWeather(mode, requestTime);
    this.ChangeTracker.SetItemState(this.saveButton4, false);
  }

  private void RefreshList(RenriRix.MetarController.MetarRequest selected = null)
  {
    // Sorting and copying into the list control happen under a lock on the Requests collection, so
    // other code that locks it cannot change it partway through.
    lock (this.alarmNotifier.Requests)
    {
      this.alarmNotifier.Requests.Sort();
      this.listState.ClearItems();
      foreach (RenriRix.MetarController.MetarRequest request in this.alarmNotifier.Requests)
        this.listState.AddItem(request);
    }
    // With no request to select, the detail fields are reloaded from the current selection;
    // otherwise the given request becomes the list's DataSource.
    if (selected == null)
      this.LoadSelectedDetails();
    else
      this.listState.DataSource = selected;
  }

  private void LoadSelectedDetails()
  {
    // With nothing selected but items present, it selects the first item and returns without
    // filling fields; they are filled only if that change calls back into this method, as
    // OnSelectionChanged does.
    if (this.listState.SelectedIndex == -1 && this.listState.ItemCount > 0)
    {
      this.listState.SelectedIndex = 0;
    }
    else
    {
      if (this.listState.SelectedIndex == -1)
      {
        // No selection: resets every detail field to zero or empty and disables the detail group.
        this.nameBox.Text = "";
        if (this.listState.ItemCount > 0)
        {
          FilteredTextBox nameBox = this.nameBox;
          nameBox.Text = nameBox.Text + this.listState.ItemCount.ToString();
        }
        this.kindSelector2.SelectedIndex = 0;
        this.offsetSelector.SelectedIndex = 0;
        this.amountBox.Text = Formatter.FormatAlternateUnit(0.0, 0, false);
        this.noRepeatOption.Checked = true;
        this.buttonLayout.CurrentValue = new SphericalGeoMath.GeoPoint();
        this.costBox.Text = Formatter.FormatArea(0.0, 0, false);
        this.rateBox.Text = Formatter.FormatOffsetUnit(0.0, 0, false);
        this.weightBox.Text = Formatter.FormatScaleUnit(0.0, 0, false);
        this.minutesBox.Text = Formatter.FormatRatioRounded(0.0, 0, false, 1);
        this.hoursBox.Text = Formatter.FormatRatioRounded(0.0, 0, false, 1);
        this.detailGroup.Enabled = false;
      }
      else
      {
        RenriRix.MetarController.MetarRequest request = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
        this.nameBox.Text = request.Code;
        switch (request.Mode)
        {
          // Maps the update mode to selector positions 0 to 4; any other mode throws.
          case 0:
            this.kindSelector2.SelectedIndex = 0;
            break;
          case RenriRix.MetarController.UpdateMode.OnRequest:
            this.kindSelector2.SelectedIndex = 1;
            break;
          case RenriRix.MetarController.UpdateMode.Auto:
            this.kindSelector2.SelectedIndex = 2;
            break;
          case RenriRix.MetarController.UpdateMode.Real:
            this.kindSelector2.SelectedIndex = 3;
            break;
          case RenriRix.MetarController.UpdateMode.SimulatedTime:
            this.kindSelector2.SelectedIndex = 4;
            break;
          default:
            throw new InvalidOperationException();
        }
        // For mode 0, OnRequest and Auto, Duration is shown as an amount; for the others it is a
        // one-based index, so Duration 3 selects selector entry 2.
        if (request.Mode == 0 || request.Mode == RenriRix.MetarController.UpdateMode.OnRequest || request.Mode == RenriRix.MetarController.UpdateMode.Auto)
        {
          this.offsetSelector.SelectedIndex = 0;
          this.amountBox.Text = Formatter.FormatAlternateUnit(request.Duration, 0, false);
        }
        else
        {
          this.offsetSelector.SelectedIndex = request.Duration - 1;
          this.amountBox.Text = Formatter.FormatAlternateUnit(0.0, 0, false);
        }
        switch (request.State)
        {
          case RenriRix.MetarController.DisplayState.NoData:
            this.noRepeatOption.Checked = true;
            break;
          case RenriRix.MetarController.DisplayState.Requested:
            this.weeklyRepeatOption.Checked = true;
            break;
          case RenriRix.MetarController.DisplayState.Available:
            this.monthlyRepeatOption.Checked = true;
            break;
          default:
            throw new InvalidOperationException();
        }
        this.buttonLayout.CurrentValue = new SphericalGeoMath.GeoPoint(request.Latitude, request.Longitude);
        this.costBox.Text = Formatter.FormatArea(request.CloudCover, 0, false);
        this.rateBox.Text = Formatter.FormatOffsetUnit(request.Altitude, 0, false);
        this.weightBox.Text = Formatter.FormatScaledValue(request.Offset, 0, false);
        // A Height of 0 or less means no limit, matching the 0 that SaveDetails stores when the
        // no-limit option is checked.
        if (request.Height > 0)
        {
          this.limitOption.Checked = true;
          this.minutesBox.Text = Formatter.FormatRatioRounded(request.Height, 0, false, 1);
        }
        else
        {
          this.noLimitOption.Checked = true;
          this.minutesBox.Text = Formatter.FormatRatioRounded(0.0, 0, false, 1);
        }
        this.hoursBox.Text = Formatter.FormatRatioRounded(request.Minutes, 0, false, 1);
        // While a request is active, the repeat and end groups and the repeat button are disabled,
        // so those settings cannot be edited.
        if (request.IsActive)
        {
          this.repeatGroup.Enabled = false;
          this.endGroupA.Enabled = false;
          this.endGroupB.Enabled = false;
          this.repeatButton.Enabled = false;
        }
        else
        {
          this.repeatGroup.Enabled = true;
          this.endGroupA.Enabled = true;
          this.endGroupB.Enabled = true;
          this.repeatButton.Enabled = true;
        }
        this.detailGroup.Enabled = true;
      }
    }
  }

  private void OnSelectionChanged(object sender, EventArgs e) => this.LoadSelectedDetails();

  private void UpdateRepeatOptions(object sender, EventArgs e)
  {
    // Monthly enables only the time text group; any other checked option except none enables only
    // the duration group.
    if (this.noRepeatOption.Checked)
    {
      this.timeTextGroup.Enabled = false;
      this.durationGroup.Enabled = false;
    }
    else if (this.monthlyRepeatOption.Checked)
    {
      this.timeTextGroup.Enabled = true;
      this.durationGroup.Enabled = false;
    }
    else
    {
      this.timeTextGroup.Enabled = false;
      this.durationGroup.Enabled = true;
    }
  }

  private void AddEntry(object sender, EventArgs e)
  {
    // The new code comes from GetFreeCode, with the current item count appended when the list is
    // not empty; with 3 items, "3" is appended.
    RenriRix.MetarController.MetarRequest request = new RenriRix.MetarController.MetarRequest()
    {
      Code = this.alarmNotifier.GetFreeCode()
    };
    if (this.listState.ItemCount > 0)
      request.Code += this.listState.ItemCount.ToString();
    request.Mode = 0;
    request.Duration = 0;
    request.State = RenriRix.MetarController.DisplayState.NoData;
    request.Offset = 0;
    request.Height = 0;
    request.Minutes = 0;
    // Added with zeroed fields and NoData state, then selected through RefreshList so its details
    // load.
    this.alarmNotifier.Add(request);
    this.RefreshList(request);
    this.ChangeTracker.SetItemState(this.addButton, false);
  }

  private void DeleteEntry(object sender, EventArgs e)
  {
    RenriRix.MetarController.MetarRequest request = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
    this.alarmNotifier.Remove(request);
    // RefreshList is called with no argument, so the details reload from whatever selection
    // remains after the removal.
    this.RefreshList();
    this.canvas.Invalidate();
    this.ChangeTracker.SetItemState(this.deleteButton, false);
  }

  private void DuplicateEntry(object sender, EventArgs e)
  {
    RenriRix.MetarController.MetarRequest source = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
    // Deep-cloned so edits to the copy do not reach the source request.
    RenriRix.MetarController.MetarRequest copy = ObjectCloner.DeepClone<RenriRix.MetarController.MetarRequest>(source);
    copy.Code = copy.Code + "_copy";
    // On a name clash, numeric suffixes 1 to 499 are tried in order and the first free one is
    // used; if every one is taken, the name stays as the bare "_copy" form.
    if (this.alarmNotifier.Contains(copy.Code))
    {
      for (int index = 1; index < 500; ++index)
      {
        string name = copy.Code + index.ToString();
        if (!this.alarmNotifier.Contains(name))
        {
          copy.Code = name;
          break;
        }
      }
    }
    // The copy starts inactive, so its repeat and end controls are editable.
    copy.IsActive = false;
    this.alarmNotifier.Add(copy);
    this.RefreshList(copy);
    this.ChangeTracker.SetItemState(this.copyButton, false);
  }

  private void UpdateAmountLayout(object sender, EventArgs e)
  {
    // Selector positions 0 to 2 are the modes that store Duration as an amount, so the amount box
    // is shown; higher positions show the offset selector.
    if (this.kindSelector2.SelectedIndex < 3)
    {
      WindowButtonPainter.RevealControl(amountBox);
      WindowButtonPainter.RevealControl(amountLabel);
      WindowButtonPainter.HideControl(offsetSelector);
    }
    else
    {
      WindowButtonPainter.HideControl(amountBox);
      WindowButtonPainter.HideControl(amountLabel);
      WindowButtonPainter.RevealControl(offsetSelector);
    }
  }

  private void SaveDetails(object sender, EventArgs e)
  {
    string enteredName = this.nameBox.Text;
    // An empty name stops the save with a warning dialog and leaves the request unchanged.
    if (string.IsNullOrEmpty(enteredName))
    {
      this.dialogService.ShowDialog(this, "zIPydEFXSRkJ2lwscPbs6faMsfJh", "kv6zXw1mwvi345MHAO0K2QJXwxn1cvOf", MessageIcon.OK, MessageButtons.Warning, null);
    }
    else
    {
      RenriRix.MetarController.MetarRequest request = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
      // The duplicate check runs only when the name was changed, so saving under the same name is
      // allowed.
      if (enteredName != request.Code && this.alarmNotifier.Contains(enteredName))
      {
        this.dialogService.ShowDialog(this, "UpnCIe" + Environment.NewLine + Environment.NewLine + "U6RTS8YS2OZbOjiga3N0kZkjXV3_", "VkGYgIE7k-gMieFcUD7hpp2_oZCPG1kCPH6_Soh-Xb8E", MessageIcon.OK, MessageButtons.Warning, null);
      }
      else
      {
        request.Code = enteredName;
        // Mode is set from the selector position before Duration, because the Duration rule below
        // depends on the new mode.
        request.Mode = (RenriRix.MetarController.UpdateMode) this.kindSelector2.SelectedIndex;
        if (request.Mode == 0 || request.Mode == RenriRix.MetarController.UpdateMode.OnRequest || request.Mode == RenriRix.MetarController.UpdateMode.Auto)
          request.Duration = (int) Formatter.ParseWithStyles(this.amountBox.Text);
        else
          request.Duration = this.offsetSelector.SelectedIndex + 1;
        // The parsed value is divided by Formatter.ScaleEnc and rounded to the nearest integer
        // before it is stored.
        request.Offset = (int) Math.Round(Formatter.ParseScaledValue(this.weightBox.Text) / Formatter.ScaleEnc);
        if (this.noLimitOption.Checked)
          request.Height = 0;
        else
          request.Height = (int) Formatter.ParseRatioBase(this.minutesBox.Text);
        request.Minutes = (int) Formatter.ParseRatioBase(this.hoursBox.Text);
        // NoData clears CloudCover and Altitude; Requested sets them from the boxes, with
        // CloudCover 0 when the default option is checked; Available stores only the map point and
        // leaves the other two fields as they were.
        if (this.noRepeatOption.Checked)
        {
          request.State = RenriRix.MetarController.DisplayState.NoData;
          request.CloudCover = 0;
          request.Altitude = 0;
        }
        else if (this.weeklyRepeatOption.Checked)
        {
          request.State = RenriRix.MetarController.DisplayState.Requested;
          if (this.useDefaultRateOption.Checked)
            request.CloudCover = 0;
          else
            request.CloudCover = (int) Formatter.ParseArea(this.costBox.Text);
          request.Altitude = (int) Formatter.ParseOffsetUnit(this.rateBox.Text);
        }
        else
        {
          request.State = RenriRix.MetarController.DisplayState.Available;
          request.Latitude = this.buttonLayout.CurrentValue.Latitude;
          request.Longitude = this.buttonLayout.CurrentValue.Longitude;
        }
        // After activation the fields reload from the stored request and the canvas redraws.
        this.alarmNotifier.Activate(request);
        this.LoadSelectedDetails();
        this.canvas.Invalidate();
      }
    }
  }

  private void UpdateLimitControls(object sender, EventArgs e)
  {
    // The minutes box and its text are usable only when a limit is chosen; SaveDetails then stores
    // 0 for no limit.
    if (this.noLimitOption.Checked)
    {
      this.minutesBox.Enabled = false;
      this.detailText.Enabled = false;
    }
    else
    {
      this.minutesBox.Enabled = true;
      this.detailText.Enabled = true;
    }
  }

  private void UpdateCostControls(object sender, EventArgs e)
  {
    // With the default rate chosen, the cost box is disabled, and SaveDetails stores 0 for
    // CloudCover.
    if (this.useDefaultRateOption.Checked)
    {
      this.costBox.Enabled = false;
      this.costLabel.Enabled = false;
    }
    else
    {
      this.costBox.Enabled = true;
      this.costLabel.Enabled = true;
    }
  }

  public override bool IsActive => true;

  public override string Caption => "LsqSIhkHhAv0C48MM8azNWo2Ezw5oP4H8qkcNyE-n23o";

  public override void Activate()
  {
    // Moves the header and footer panels behind the three radio options; Deactivate reverses each
    // of these z-order changes.
    this.headerPanel.SendToBack();
    this.footerPanel2.SendToBack();
    this.weeklyRepeatOption.BringToFront();
    this.monthlyRepeatOption.BringToFront();
    this.customModeOption.BringToFront();
  }

  public override void Deactivate()
  {
    this.headerPanel.BringToFront();
    this.footerPanel2.BringToFront();
    this.weeklyRepeatOption.SendToBack();
    this.monthlyRepeatOption.SendToBack();
    this.customModeOption.SendToBack();
  }

  public override void HandleKeyDown(KeyEventArgs e)
  {
  }

  [DebuggerStepThrough]
  protected override void Dispose(bool disposing)
  {
    // Disposes the designer's components container when it exists, then lets the base class
    // release the rest.
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
