using System;
using System.Diagnostics;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{
  private void ExportClicked(object b, EventArgs i)
  {
    this.connection.Probe();
    this.ChangeTracker.SetItemState((ThemedButton)b, false);
  }

  private void SendReport(object b, EventArgs i)
  {
    bool flag = this.connection.GetBool("b8TwZYnDWbOu5zbargC5ahDHDRacl7gg-q3dIPa3_RBM");
    // This toggles the flag by sending the negation of the value just read.
    this.connection.Send("cwAfIfk3oQByNU-BTYcnL-YFpn8_ljcMtuRrnFCqBHv4", (object) !flag, false);
  }

  /// <summary>
  /// Callers may raise this off the UI thread. BeginInvoke re-queues it on the UI thread and
  /// returns at once, so the control updates happen later and not before this call returns.
  /// </summary>
  private void ApplyMode(RenriRix.MetarController.WeatherMode b)
  {
    if (this.InvokeRequired)
    {
      this.BeginInvoke((Delegate) new RenriRix.MetarController.WeatherModeHandler(this.ApplyMode), new object[1]
      {
        (object) b
      });
    }
    else
    {
      switch (b)
      {
        // Day and Week share one selection, and both set IsEngaged. Custom and None leave that
        // flag untouched.
        case RenriRix.MetarController.WeatherMode.Live:
        case RenriRix.MetarController.WeatherMode.Fallback:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.Third, null);
          AppContext2.GlobalFlags.PB.HasSnow = true;
          break;
        case RenriRix.MetarController.WeatherMode.Dated:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.Second, null);
          break;
        case RenriRix.MetarController.WeatherMode.Unavailable:
          this.SetActiveSelection(ScheduleEditorForm.ActionKind.First, null);
          break;
        default:
          // Unknown values change no selection, but the status label below is still updated.
          Log.Debug<RenriRix.MetarController.WeatherMode>("vFgKOyVsdbhxrWHBIRfLC2x7ZyfigoBxX6uu_jgIaeDg", b);
          break;
      }
      this.statusLabel2.Text = EnumLabels.StatusLabel(b);
    }
  }

  private void CustomTimeToggled(object b, EventArgs i) => this.timeGroup.Enabled = this.customModeOption.Checked;

  private void StartDateChanged(object b, EventArgs i)
  {
    DateTime time = Formatter.ParseDate(this.rangeStartBox.Text, false);
    // The button stays pressed while the dialog is open. The close handler restores it whether or
    // not the dialog was cancelled.
    this.startDateState.State = ThemedButton.ButtonVisualState.Pressed;
    CalendarDialog stateObject = new CalendarDialog();
    stateObject.SelectedDate = time;
    this.dialogService.AttachDialog((Control) this, (DialogBase) stateObject, new DialogBase.ClosedHandler(this.OnStartDateResolved));
  }

  private void OnStartDateResolved(DialogBase b)
  {
    this.startDateState.State = ThemedButton.ButtonVisualState.Normal;
    CalendarDialog calendarDialog = (CalendarDialog) b;
    // Cancelling leaves the text box unchanged.
    if (calendarDialog.DialogResult == DialogResult.Cancel)
      return;
    this.rangeStartBox.Text = Formatter.FormatDate(calendarDialog.SelectedDate, false);
  }

  private void EndDateChanged(object b, EventArgs i)
  {
    DateTime time = Formatter.ParseDateTime(this.endDateBox.Text, false);
    this.endDateState.State = ThemedButton.ButtonVisualState.Pressed;
    TimePickerDialog stateObject = new TimePickerDialog();
    stateObject.CurrentTime = time;
    this.dialogService.AttachDialog((Control) this, (DialogBase) stateObject, new DialogBase.ClosedHandler(this.OnEndDateResolved));
  }

  private void OnEndDateResolved(DialogBase b)
  {
    this.endDateState.State = ThemedButton.ButtonVisualState.Normal;
    TimePickerDialog timePickerDialog = (TimePickerDialog) b;
    if (timePickerDialog.DialogResult == DialogResult.Cancel)
      return;
    this.endDateBox.Text = Formatter.FormatDateTime(timePickerDialog.CurrentTime, false);
  }

  private void ApplySchedule(object b, EventArgs i)
  {
    RenriRix.MetarController.WeatherMode b1;
    DateTime? nullable;
    if (this.dayModeOption.Checked)
    {
      b1 = RenriRix.MetarController.WeatherMode.Live;
      nullable = new DateTime?();
    }
    else if (this.weekModeOption.Checked)
    {
      b1 = RenriRix.MetarController.WeatherMode.Fallback;
      nullable = new DateTime?();
    }
    else if (this.customModeOption.Checked)
    {
      // Only Custom carries a time. It takes the date from startDateBox and only the hour and
      // minute from endDateInput, so seconds are dropped. A date with a picked time of 14:30
      // yields that date at 14:30.
      b1 = RenriRix.MetarController.WeatherMode.Dated;
      DateTime date = Formatter.ParseDate(this.startDateBox.Text, false);
      DateTime time = Formatter.ParseDateTime(this.endDateInput.Text, false);
      nullable = new DateTime?(date.AddHours((double) time.Hour).AddMinutes((double) time.Minute));
    }
    else
    {
      // Exactly one mode option is expected to be checked. If none is, this throws rather than
      // applying a mode.
      if (!this.noneModeOption.Checked)
        throw new InvalidOperationException();
      b1 = RenriRix.MetarController.WeatherMode.Unavailable;
      nullable = new DateTime?();
    }
    this.alarmNotifier.RequestAirportWeather(b1, nullable);
    this.ChangeTracker.SetItemState(this.saveButton4, false);
  }

  private void RefreshList(RenriRix.MetarController.MetarRequest b = null)
  {
    // Records is sorted and copied under a lock on the list itself, so anything else that locks
    // the same list cannot change it during the enumeration.
    lock (this.alarmNotifier.Requests)
    {
      this.alarmNotifier.Requests.Sort();
      this.listState.ClearItems();
      foreach (RenriRix.MetarController.MetarRequest x in this.alarmNotifier.Requests)
        this.listState.AddItem(x);
    }
    // With no record given, the current selection is reloaded. Otherwise the given record becomes
    // the list's current item.
    if (b == null)
      this.LoadSelectedDetails();
    else
      this.listState.DataSource = (object) b;
  }

  private void LoadSelectedDetails()
  {
    // If nothing is selected but items exist, the first item is selected and no details are loaded
    // in this call.
    if (this.listState.SelectedIndex == -1 && this.listState.ItemCount > 0)
    {
      this.listState.SelectedIndex = 0;
    }
    else
    {
      // An empty list resets every field to zero or its default and disables the detail group, so
      // nothing can be saved without a record.
      if (this.listState.SelectedIndex == -1)
      {
        this.nameBox.Text = "";
        if (this.listState.ItemCount > 0)
        {
          FilteredTextBox nameBox = this.nameBox;
          string text = nameBox.Text + this.listState.ItemCount.ToString();
          nameBox.Text = text;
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
        RenriRix.MetarController.MetarRequest qL = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
        this.nameBox.Text = qL.Code;
        switch (qL.Mode)
        {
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
        // Kinds 0 to 2 keep a free amount. Kinds 3 and 4 store Amount as a 1-based offset index,
        // so Amount 1 shows as selector index 0. SaveDetails writes it back as SelectedIndex + 1.
        if (qL.Mode == 0 || qL.Mode == RenriRix.MetarController.UpdateMode.OnRequest || qL.Mode == RenriRix.MetarController.UpdateMode.Auto)
        {
          this.offsetSelector.SelectedIndex = 0;
          this.amountBox.Text = Formatter.FormatAlternateUnit((double) qL.Duration, 0, false);
        }
        else
        {
          this.offsetSelector.SelectedIndex = qL.Duration - 1;
          this.amountBox.Text = Formatter.FormatAlternateUnit(0.0, 0, false);
        }
        switch (qL.State)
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
        this.buttonLayout.CurrentValue = new SphericalGeoMath.GeoPoint(qL.Latitude, qL.Longitude);
        this.costBox.Text = Formatter.FormatArea((double) qL.CloudCover, 0, false);
        this.rateBox.Text = Formatter.FormatOffsetUnit((double) qL.Altitude, 0, false);
        this.weightBox.Text = Formatter.FormatScaledValue((double) qL.Offset, 0, false);
        // A Limit of 0 means no limit. Any positive value turns the limit option on.
        if (qL.Height > 0)
        {
          this.limitOption.Checked = true;
          this.minutesBox.Text = Formatter.FormatRatioRounded((double) qL.Height, 0, false, 1);
        }
        else
        {
          this.noLimitOption.Checked = true;
          this.minutesBox.Text = Formatter.FormatRatioRounded(0.0, 0, false, 1);
        }
        this.hoursBox.Text = Formatter.FormatRatioRounded((double) qL.Minutes, 0, false, 1);
        // Built-in records cannot have their repeat or end settings edited. Only their other
        // fields remain editable.
        if (qL.IsActive)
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

  private void OnSelectionChanged(object b, EventArgs i) => this.LoadSelectedDetails();

  private void UpdateRepeatOptions(object b, EventArgs i)
  {
    // Monthly enables the time text and weekly enables the duration. With no repeat, both are
    // disabled.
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

  private void AddEntry(object b, EventArgs i)
  {
    RenriRix.MetarController.MetarRequest n = new RenriRix.MetarController.MetarRequest()
    {
      Code = this.alarmNotifier.GetFreeCode()
    };
    // The current item count is appended, so with 3 items the name gets a "3" suffix. This does
    // not check whether the name is already taken.
    if (this.listState.ItemCount > 0)
      n.Code += this.listState.ItemCount.ToString();
    n.Mode = 0;
    n.Duration = 0;
    n.State = RenriRix.MetarController.DisplayState.NoData;
    n.Offset = 0;
    n.Height = 0;
    n.Minutes = 0;
    this.alarmNotifier.Add(n);
    this.RefreshList(n);
    this.ChangeTracker.SetItemState(this.addButton, false);
  }

  private void DeleteEntry(object b, EventArgs i)
  {
    RenriRix.MetarController.MetarRequest nb = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
    this.alarmNotifier.Remove(nb);
    this.RefreshList();
    this.canvas.Invalidate();
    this.ChangeTracker.SetItemState(this.deleteButton, false);
  }

  private void DuplicateEntry(object b, EventArgs i)
  {
    RenriRix.MetarController.MetarRequest nb = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
    RenriRix.MetarController.MetarRequest n2 = ObjectCloner.DeepClone<RenriRix.MetarController.MetarRequest>(nb);
    // If "_copy" is already taken, suffixes 1 to 499 are tried, so "A_copy" becomes "A_copy1". If
    // all of them are taken, the name stays "A_copy" even though it is a duplicate.
    n2.Code = n2.Code + "_copy";
    if (this.alarmNotifier.Contains(n2.Code))
    {
      for (int index = 1; index < 500; ++index)
      {
        string name = n2.Code + index.ToString();
        if (!this.alarmNotifier.Contains(name))
        {
          n2.Code = name;
          break;
        }
      }
    }
    // A copy is always user-owned, so fields that are locked on a built-in source become editable.
    n2.IsActive = false;
    this.alarmNotifier.Add(n2);
    this.RefreshList(n2);
    this.ChangeTracker.SetItemState(this.copyButton, false);
  }

  private void UpdateAmountLayout(object b, EventArgs i)
  {
    // The threshold of 3 matches the kind split in LoadSelectedDetails and SaveDetails. Kinds 0 to
    // 2 use the amount box, and higher kinds use the offset selector.
    if (this.kindSelector2.SelectedIndex < 3)
    {
      WindowButtonPainter.RevealControl((Control) this.amountBox);
      WindowButtonPainter.RevealControl((Control) this.amountLabel);
      WindowButtonPainter.HideControl((Control) this.offsetSelector);
    }
    else
    {
      WindowButtonPainter.HideControl((Control) this.amountBox);
      WindowButtonPainter.HideControl((Control) this.amountLabel);
      WindowButtonPainter.RevealControl((Control) this.offsetSelector);
    }
  }

  private void SaveDetails(object b, EventArgs i)
  {
    string text = this.nameBox.Text;
    // An empty name shows a warning and nothing is saved.
    if (string.IsNullOrEmpty(text))
    {
      this.dialogService.ShowDialog((Control) this, "zIPydEFXSRkJ2lwscPbs6faMsfJh", "kv0bLb6lmwg721GHPC0M2KCLdmt2vqBn", MessageIcon.OK, MessageButtons.Warning, (ControlDialogRegistry.DialogClosedHandler) null);
    }
    else
    {
      RenriRix.MetarController.MetarRequest qa = (RenriRix.MetarController.MetarRequest) this.listState.DataSource;
      // Keeping the current name is allowed. Renaming to a name held by another record is
      // rejected, and nothing is saved.
      if (text != qa.Code && this.alarmNotifier.Contains(text))
      {
        this.dialogService.ShowDialog((Control) this, "UpnCIe" + Environment.NewLine + Environment.NewLine + "U6RTS8YS2OZbOjiga3N0kZkjXV3_", "VkGYgIE7k-gMieFcUD7hpp2_oZCPG1kCPH6_Soh-Xb8E", MessageIcon.OK, MessageButtons.Warning, (ControlDialogRegistry.DialogClosedHandler) null);
      }
      else
      {
        qa.Code = text;
        // This cast relies on the selector's item order matching the RecordKind values 0 to 4.
        qa.Mode = (RenriRix.MetarController.UpdateMode) this.kindSelector2.SelectedIndex;
        if (qa.Mode == 0 || qa.Mode == RenriRix.MetarController.UpdateMode.OnRequest || qa.Mode == RenriRix.MetarController.UpdateMode.Auto)
          qa.Duration = (int) Formatter.ParseWithStyles(this.amountBox.Text);
        else
          qa.Duration = this.offsetSelector.SelectedIndex + 1;
        // The parsed weight is divided by ScaleEnc and rounded to an int, so the stored value is
        // in encoded units.
        qa.Offset = (int) Math.Round(Formatter.ParseScaledValue(this.weightBox.Text) / Formatter.ScaleEnc);
        if (this.noLimitOption.Checked)
          qa.Height = 0;
        else
          qa.Height = (int) Formatter.ParseRatioBase(this.minutesBox.Text);
        qa.Minutes = (int) Formatter.ParseRatioBase(this.hoursBox.Text);
        // No repeat clears cost and rate. Weekly stores cost 0 when the default rate is chosen.
        // Monthly sets the position and leaves cost and rate as they were.
        if (this.noRepeatOption.Checked)
        {
          qa.State = RenriRix.MetarController.DisplayState.NoData;
          qa.CloudCover = 0;
          qa.Altitude = 0;
        }
        else if (this.weeklyRepeatOption.Checked)
        {
          qa.State = RenriRix.MetarController.DisplayState.Requested;
          if (this.useDefaultRateOption.Checked)
            qa.CloudCover = 0;
          else
            qa.CloudCover = (int) Formatter.ParseArea(this.costBox.Text);
          qa.Altitude = (int) Formatter.ParseOffsetUnit(this.rateBox.Text);
        }
        else
        {
          qa.State = RenriRix.MetarController.DisplayState.Available;
          qa.Latitude = this.buttonLayout.CurrentValue.Latitude;
          qa.Longitude = this.buttonLayout.CurrentValue.Longitude;
        }
        this.alarmNotifier.Activate(qa);
        // Reloading redisplays the stored values in their formatted form.
        this.LoadSelectedDetails();
        this.canvas.Invalidate();
      }
    }
  }

  private void UpdateLimitControls(object b, EventArgs i)
  {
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

  private void UpdateCostControls(object b, EventArgs i)
  {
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
    // Deactivate reverses this z-order exactly, so the two methods must be changed together.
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

  public override void HandleKeyDown(KeyEventArgs b)
  {
  }

  [DebuggerStepThrough]
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }
}
