using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl {

	private void RebuildGrid() {
		this.mainLayoutPanel.Controls.Clear();
		this.mainLayoutPanel.ColumnStyles.Clear();
		this.mainLayoutPanel.RowStyles.Clear();
		if (AppContext2.ActiveDatabase.Layers != null) {
			// The tiles are copied into a separate list so entries can be removed below while the
			// loop still walks the original Thumbnails collection.
			List<Thumbnail> items = Enumerable.ToList<Thumbnail>(AppContext2.ActiveDatabase.Layers.ToArray());
			// In remote mode, Scheduled mode or when the connection is a TelemetryBridge, only
			// tiles whose Label is a key in connection.Headers stay. OnItemClick reads
			// Headers[item.Label] in Scheduled mode, so this filter is what keeps that lookup from
			// failing.
			if (AppContext2.GlobalFlags.WeatherSettings.IsNight || AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Enabled || this.connection is TelemetryBridge) {
				foreach (Thumbnail entry in AppContext2.ActiveDatabase.Layers) {
					if (!this.connection.Headers.ContainsKey(entry.Label)) {
						items.Remove(entry);
					}
				}
			}
			// retryCount is the index of the first tile on the current page, so this counts the
			// tiles from that index to the end. For example, 30 tiles with an offset of 12 leave
			// 18.
			int remaining = items.Count - this.retryCount;
			int columns;
			if (remaining <= 12) {
				columns = 2;
			} else if (remaining <= 24) {
				columns = 2;
			} else if (remaining <= 48) {
				columns = 4;
			} else {
				columns = 4;
			}
			this.mainLayoutPanel.ColumnCount = columns;
			// Only one page of rows is laid out: the smaller of remaining and the page size,
			// divided by the column count and rounded up. For example, 7 tiles on 2 columns need 4
			// rows when the page holds at least 7.
			int rows = (int)Math.Ceiling(Math.Min(remaining, ScheduleEditorForm.FirstLookupValue) / (double)columns);
			this.mainLayoutPanel.RowCount = rows;
			int index = this.retryCount;
			for (int row = 0; row < rows; row += 1) {
				// Tile rows share 95 percent of the height evenly. The paging buttons use
				// absolute-height rows below them.
				this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 95f / rows));
				for (int column = 0; column < columns; column += 1) {
					// The last page can be partial. Once every tile is placed, each further cell
					// hits this check and is left empty.
					if (index == items.Count) {
						break;
					}
					Thumbnail item = items[index];
					ThemedButton tile = new ThemedButton {
						Name = item.Name,
						Text = item.Name,
						TextAlign = ContentAlignment.MiddleCenter,
						Image = new Bitmap(item.Image),
						ImageAlign = ContentAlignment.TopCenter,
						TintImage = false,
						Tag = item,
						Size = new Size(351, 85),
						FontScaleFactor = 12f,
						Margin = new Padding(4),
						MaxFontSize = 0.87f
					};
					tile.Click += this.OnItemClick;
					if (row == 0) {
						// Column styles are added only while the first row is filled, so each
						// column gets one style.
						this.mainLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
					}
					this.mainLayoutPanel.Controls.Add(tile, column, row);
					index++;
				}
			}
			// Paging buttons appear only when the filtered list holds more than one page. They sit
			// in the row after the last tile row, with page up in the first column and page down
			// in the last.
			if (items.Count > ScheduleEditorForm.FirstLookupValue) {
				this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
				ThemedButton pageUp = new ThemedButton {
					Text = "« Page up",
					Size = new Size(351, 22),
					FontScaleFactor = 12f,
					Margin = new Padding(1),
					MaxFontSize = 0.87f,
					Enabled = (this.retryCount > 0)
				};
				pageUp.Click += this.OnPrevPage;
				this.mainLayoutPanel.Controls.Add(pageUp, 0, rows);
				this.mainLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 18f));
				ThemedButton pageDown = new ThemedButton {
					Text = "Page down »",
					Size = new Size(351, 18),
					FontScaleFactor = 12f,
					Margin = new Padding(1),
					MaxFontSize = 0.87f,
					Enabled = (remaining > ScheduleEditorForm.FirstLookupValue)
				};
				pageDown.Click += this.OnNextPage;
				this.mainLayoutPanel.Controls.Add(pageDown, columns - 1, rows);
			}
		}
	}

	/// <summary>
	/// In Scheduled mode the header text stored for the tile's label is parsed, and it is scheduled
	/// only if a station resolves. Other modes report the label to the connection.
	/// </summary>
	private void OnItemClick(object sender, EventArgs e) {
		ThemedButton button = (ThemedButton)sender;
		Thumbnail item = (Thumbnail)button.Tag;
		this.SetActiveSelection(ActionKind.Second, button);
		if (AppContext2.AppHub.Settings.Control.Mode == ModeOptions.ModeKind.Enabled) {
			ParseResult result = new ParseResult();
			result.ParseBlock(this.connection.Headers[item.Label], DateTime.Now);
			if (this.navigator.TryResolveStation(result)) {
				this.alarmNotifier.SendCorrection(result, this.currentTime);
			}
		} else {
			this.ShowConfirmation();
			this.connection.Report(item.Label);
		}
	}

	private void OnPrevPage(object sender, EventArgs e) {
		// The offset is clamped at 0 so it never goes negative.
		this.retryCount = Math.Max(this.retryCount - ScheduleEditorForm.FirstLookupValue, 0);
		this.RebuildGrid();
		this.ChangeTracker.SetItemState((ThemedButton)sender, false);
	}

	private void OnNextPage(object sender, EventArgs e) {
		this.retryCount += ScheduleEditorForm.FirstLookupValue;
		this.RebuildGrid();
		this.ChangeTracker.SetItemState((ThemedButton)sender, false);
	}

	private void RefreshLabels() {
		this.countBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Row, 0, false, 1);
		this.totalBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Column, 0, false);
		this.UpdateSelectionButtons();
		this.RefreshSelectionLabels();
	}

	private void OnStartClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.startButton, AppContext2.GlobalFlags.WeatherSettings.Temperature);
	}

	private void OnEndClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.endButton, AppContext2.GlobalFlags.WeatherSettings.Wind);
	}

	private void OnDurationClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.durationButton, AppContext2.GlobalFlags.WeatherSettings.Pressure);
	}

	private void OnRateClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.rateButton, AppContext2.GlobalFlags.WeatherSettings.Visibility);
	}

	private void OnVolumeClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.volumeButton, AppContext2.GlobalFlags.WeatherSettings.Precipitation);
	}

	private void OnLevelClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.levelButton, AppContext2.GlobalFlags.WeatherSettings.Humidity);
	}

	private void OnCountChanged(object sender, EventArgs e) {
		int value = (int)Formatter.ParseRatioBase(this.countBox.Text);
		if (value != AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Row) {
			AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Row = value;
			this.ClearSelection();
		}
	}

	private void OnTotalChanged(object sender, EventArgs e) {
		int value = (int)Formatter.ParseLegacyUnit(this.totalBox.Text);
		if (value != AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Column) {
			AppContext2.GlobalFlags.WeatherSettings.Cloudiness.Column = value;
			this.ClearSelection();
		}
	}

	private void OnTotalButtonClick(object sender, EventArgs e) {
		this.ApplyIntervalSetting(this.totalButton, AppContext2.GlobalFlags.WeatherSettings.Cloudiness);
	}

	/// <summary>
	/// Builds a weather result from the active report plus the given cell and applies it for the
	/// current mode. Modes other than Scheduled and Standard apply nothing.
	/// </summary>
	private void ApplyIntervalSetting(ThemedButton button, GridCell cell) {
		Log.Debug<int, int>("Interval setting: {0}/{1}", cell.Row, cell.Column);
		this.ShowConfirmation();
		this.SetActiveSelection(ActionKind.Sixth, button);
		// A zero row or column is raised to 1. Because the settings cell itself is changed, the
		// corrected value persists.
		if (cell.Row == 0) {
			cell.Row = 1;
		}
		if (cell.Column == 0) {
			cell.Column = 1;
		}
		string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Full);
		ParseResult result = new ParseResult();
		result.ParseBlock(report, this.anchorDate.DateTime);
		// Elevation comes from the snapshot feature first, then from the selection. It falls back
		// to currentTime only when neither exists.
		double elevation = this.currentTime;
		if (this.snapshot?.Feature != null) {
			elevation = this.snapshot.Feature.Gamma * Formatter.ScaleEnc;
		} else if (this.selection != null) {
			elevation = GeoHelper.GetElevation(this.selection) * Formatter.ScaleEnc;
		}
		// The row is scaled back and compared to Column, and that comparison picks the Standard
		// branch. For example, a row of 3 times ScaleEnc with Column 3 takes the single-bracket
		// path.
		int scaledRow = (int)Math.Round(cell.Row / Formatter.ScaleEnc);
		Sample sample;
		CloudLayerEntry annotation;
		switch (AppContext2.AppHub.Settings.Control.Mode) {
		case ModeOptions.ModeKind.Enabled: {
			// If the station cannot be resolved, the method returns and nothing is scheduled.
			if (!this.navigator.TryResolveStation(result)) {
				return;
			}
			this.navigator.SyncSteps(result, elevation);
			result.Brackets.Clear();
			sample = result.GetPrimaryBracket();
			sample.Position.AsFourth = cell.Column;
			sample.Value.Amount = elevation;
			sample.Total.Amount = cell.Row;
			result.Segments.Clear();
			annotation = new CloudLayerEntry();
			ParameterHelpers.ResetDisplayOptions(annotation);
			// The top is elevation plus the row, and the second bound is 500 above that. For
			// example, elevation 1000 and row 3000 give 4000 and 4500.
			annotation.BaseHeight.Amount = elevation + cell.Row;
			annotation.TopHeight.Amount = elevation + cell.Row + 500.0;
			annotation.Precision = 250;
			annotation.Code = "(C:0, E:0)";
			annotation.Memo = "OK? Click again...";
			result.Segments.Add(annotation);
			this.alarmNotifier.SendCorrection(result, elevation);
			break;
		}
		case ModeOptions.ModeKind.Disabled: {
			if (scaledRow == cell.Column) {
				result.Brackets.Clear();
				sample = result.GetPrimaryBracket();
				sample.Position.AsFourth = cell.Column;
				sample.Value.Amount = elevation - 0.5;
				sample.Total.Secondary = 1.0;
			} else {
				result.Brackets.Clear();
				sample = result.GetPrimaryBracket();
				// Position is never below 10.
				sample.Position.AsFourth = Math.Max(cell.Column, 10);
				sample.Value.Amount = elevation - 0.2;
				sample.Total.Amount = 0 + cell.Row;
				Sample extra = new Sample();
				extra.Position.AsFourth = 0.1;
				extra.Value.Amount = elevation + cell.Row;
				extra.Total.Secondary = 0.2;
				result.Brackets.Add(extra);
				result.Segments.Clear();
				annotation = new CloudLayerEntry();
				ParameterHelpers.ResetDisplayOptions(annotation);
				annotation.BaseHeight.Amount = elevation + cell.Row;
				annotation.TopHeight.Amount = annotation.BaseHeight.Amount + 1.0;
				annotation.Precision = 3;
				annotation.Code = "(S:0°)";
				annotation.Memo = "OK? Click again...";
				result.Segments.Add(annotation);
			}
			// The same title is set before saving a checkpoint in OnEditPromptDone.
			result.Title = "ABLI";
			this.navigator.ApplyProfile(result, true, false);
			break;
		}
		}
	}

	private void UpdateSelectionButtons() {
		// Each pick button works only when the flight plan has that end.
		this.pickFirstButton.Enabled = (this.sessionContext.FlightPlan.Origin != null);
		this.pickSecondButton.Enabled = (this.sessionContext.FlightPlan.EndNode != null);
	}

	private void OnFirstPickClick(object sender, EventArgs e) {
		this.selection = this.sessionContext.FlightPlan.StartNode;
		this.snapshot = this.sessionContext.FlightPlan.StartPlace;
		this.RefreshSelectionLabels();
		this.ChangeTracker.SetItemState(this.pickFirstButton, false);
	}

	private void OnSecondPickClick(object sender, EventArgs e) {
		this.selection = this.sessionContext.FlightPlan.EndNode;
		this.snapshot = this.sessionContext.FlightPlan.EndPlace;
		this.RefreshSelectionLabels();
		this.ChangeTracker.SetItemState(this.pickSecondButton, false);
	}

	private void OnSetBusyState(object sender, EventArgs e) {
		this.statusBadge.State = ThemedButton.ButtonVisualState.Pressed;
		this.RequestSelection();
	}

	private void OnRefreshClick(object sender, EventArgs e) {
		this.RequestSelection();
	}

	private void RequestSelection() {
		PageSearchForm searchForm = new PageSearchForm();
		if (this.selection != null) {
			searchForm.SetSearchText(this.selection.Key);
		} else {
			searchForm.SetSearchText(null);
		}
		this.dialogService.AttachDialog(this, searchForm, new DialogBase.ClosedHandler(this.OnSelectionReceived));
	}

	private void OnSelectionReceived(DialogBase dialog) {
		this.statusBadge.State = ThemedButton.ButtonVisualState.Normal;
		PageSearchForm searchForm = (PageSearchForm)dialog;
		if (searchForm.DialogResult == DialogResult.OK && searchForm.SelectedPage != null) {
			this.selection = searchForm.SelectedPage;
			this.LoadSelectionData();
		}
	}

	private void OnSelectionChanged2(object sender, EventArgs e) {
		this.LoadSelectionData();
	}

	private void LoadSelectionData() {
		if (this.selection?.Features != null && this.selection.Features.Count != 0) {
			SummaryListView summary = new SummaryListView();
			summary.Populate(this.selection);
			this.dialogService.AttachDialog(this, summary, new DialogBase.ClosedHandler(this.OnLookupReceived));
		}
	}

	private void OnLookupReceived(DialogBase dialog) {
		SummaryListView summary = (SummaryListView)dialog;
		if (summary.DialogResult != DialogResult.Cancel && summary.CurrentDetail != null) {
			this.snapshot = summary.CurrentDetail;
			this.RefreshSelectionLabels();
		}
	}

	private void RefreshSelectionLabels() {
		// Null selection and snapshot are replaced by the application defaults here. Later calls
		// such as ApplyIntervalSetting then see those defaults.
		this.selection = (this.selection ?? AppContext2.AppHub.Airport);
		this.snapshot = (this.snapshot ?? AppContext2.AppHub.Runway);
		this.startLabel.Text = ((this.selection != null) ? this.selection.DescribeTruncated(1500) : "-");
		this.endLabel.Text = ((this.snapshot?.Feature != null) ? GeoHelper.GetLocationName(this.snapshot) : "-");
	}

	private void ShowConfirmation() {
		if (AppContext2.GlobalFlags.WeatherSettings.HasSnow) {
			this.dialogService.ShowDialog(this, "Automatic switching is active." + Environment.NewLine + Environment.NewLine + "Disable automatic day/night switching and continue?", "Confirm", MessageIcon.Question, MessageButtons.Input, new ControlDialogRegistry.DialogClosedHandler(this.OnConfirmed));
		}
	}

	private void OnConfirmed(IDialogResultSource source) {
		if (source.DialogResult != DialogResult.OK) {
			return;
		}
		this.ApplyHostFlag();
	}

	private void ApplyHostFlag() {
		if (this.connection is TelemetryBridge) {
			this.SetSourceMode(false);
		} else {
			AppContext2.GlobalFlags.WeatherSettings.HasSnow = false;
		}
		AppContext2.AppHub.SaveSettings();
	}

	private void RefreshOptionControls() {
		if (AppContext2.GlobalFlags.WeatherSettings.HasSnow) {
			this.actionPanel.Checked = true;
			this.footerPanel.Enabled = true;
		} else {
			this.actionPanel.Checked = false;
			this.footerPanel.Enabled = false;
		}
		this.countInput.Text = Formatter.FormatHumidity(AppContext2.GlobalFlags.WeatherSettings.WindSpeed, 0, false);
		this.rateInput.Text = Formatter.FormatOffsetUnit(AppContext2.GlobalFlags.WeatherSettings.RainAmount, 0, false);
		if (AppContext2.GlobalFlags.WeatherSettings.TimeOfDay > 0) {
			this.maxCheck.Checked = true;
			this.maxInput.Enabled = true;
			this.maxInput.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.WeatherSettings.TimeOfDay, 0, false, 1);
		} else {
			this.maxCheck.Checked = false;
			this.maxInput.Enabled = false;
			this.maxInput.Text = "N.A.";
		}
	}

	private void OnStartSyncClick(object sender, EventArgs e) {
		string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Brief);
		if (!string.IsNullOrEmpty(report)) {
			this.refreshButton2.Enabled = false;
			if (AppContext2.GlobalFlags.WeatherSettings.HasSnow) {
				if (AppContext2.GlobalFlags.WeatherSettings.WindSpeed > 0) {
					// These placeholders stay until SetMetrics supplies real values.
					this.valueLabel.Text = "> 30";
				}
				if (AppContext2.GlobalFlags.WeatherSettings.RainAmount > 0.0) {
					this.rateLabel.Text = ">= L30";
				}
			}
			this.navigator.RequestNearbyStations(MetarDownloader.RequestType.Nearest);
			// Checked after the request has reset the counts, so an earlier completed batch is not
			// taken for this one; a request that already reported its error is left as it is.
			if (this.navigator.IsFetching) {
				this.SetEnabledState(true);
			}
			this.SetActiveSelection(ActionKind.Third, null);
			this.ChangeTracker.SetItemState(this.refreshButton2, false);
		}
	}

	private void OnResetClick(object sender, EventArgs e) {
		string report = AppContext2.AppHub.Metar.FormatReport(ParseResult.ReportMode.Compact);
		if (!string.IsNullOrEmpty(report)) {
			// The old status is hidden only when no fetch is running, so a live download message
			// stays visible.
			if (!this.navigator.IsFetching) {
				WindowButtonPainter.HideControl(this.statusLabel);
			}
			this.navigator.RequestNearestStation();
			this.SetActiveSelection(ActionKind.Third, null);
			this.ChangeTracker.SetItemState(this.connectButton2, false);
		}
	}

	/// <summary>
	/// Calls from other threads are re-posted to the UI thread with the same arguments and return
	/// at once. The work runs later on the UI thread.
	/// </summary>
	private void SetStatusText(string text) {
		if (this.InvokeRequired) {
			this.BeginInvoke(new MetarUpdater.MetarReceivedHandler(this.SetStatusText), new object[1]
			{
			text
		});
			return;
		}
		this.ExecuteRequest(text, false);
		this.editItemButton.PerformClick();
	}

	private void SetEnabledState(bool busy) {
		if (this.InvokeRequired) {
			this.BeginInvoke(new MetarUpdater.DownloadErrorHandler(this.SetEnabledState), new object[1]
			{
			busy
		});
			return;
		}
		if (busy) {
			this.statusLabel.Text = "Downloading";
			if (this.connection.IsConnected) {
				this.statusLabel.Text += " from cache";
			} else {
				this.statusLabel.Text += "...";
			}
			this.statusLabel.State = ThemedLabel.LabelVisualState.Info;
			WindowButtonPainter.RevealControl(this.statusLabel);
			this.navigator.IsFetching = false;
			this.refreshButton2.Enabled = true;
			return;
		}
		// Success means at least one station was added and every added station was refreshed.
		// Otherwise a warning is shown.
		if (this.navigator.StationsAdded > 0 && this.navigator.RefreshCount == this.navigator.StationsAdded) {
			WindowButtonPainter.HideControl(this.statusLabel);
			this.navigator.IsFetching = false;
			this.refreshButton2.Enabled = true;
			return;
		}
		this.statusLabel.Text = "Download problem";
		if (this.navigator.StationsAdded == 0) {
			this.statusLabel.Text += "!!";
		} else {
			// For example, 3 of 5 stations refreshed gives "Download problem (3/5)!!". With none
			// added, only "!!" is appended.
			this.statusLabel.Text += string.Format(" ({0}/{1})!!", this.navigator.RefreshCount, this.navigator.StationsAdded);
		}
		this.statusLabel.State = ThemedLabel.LabelVisualState.Warning;
		WindowButtonPainter.RevealControl(this.statusLabel);
	}

	private void SetMetrics(double count, double rate) {
		if (this.InvokeRequired) {
			this.BeginInvoke(new MetarUpdater.RemainingTimeHandler(this.SetMetrics), new object[2]
			{
			count,
			rate
		});
			return;
		}
		// Above the level limit, counts and rates over 30 replace the placeholders. Limits of 0
		// disable their labels.
		if (this.currentLevel > AppContext2.GlobalFlags.WeatherSettings.TimeOfDay) {
			if (count > 30.0) {
				this.valueLabel.Text = Formatter.FormatHumidity(count, 0, true);
			}
			if (rate > 30.0) {
				this.rateLabel.Text = Formatter.FormatOffsetUnit(rate, 0, true);
			}
			if (AppContext2.GlobalFlags.WeatherSettings.WindSpeed > 0) {
				this.valueLabel.Enabled = true;
			} else {
				this.valueLabel.Text = "-";
				this.valueLabel.Enabled = false;
			}
			if (AppContext2.GlobalFlags.WeatherSettings.RainAmount > 0.0) {
				this.rateLabel.Enabled = true;
			} else {
				this.rateLabel.Text = "N.A.";
				this.rateLabel.Enabled = false;
			}
			WindowButtonPainter.HideControl(this.alertLabel);
			return;
		}
		// At or below the limit, placeholders are shown and the alert is revealed.
		this.valueLabel.Text = "< 30";
		this.valueLabel.Enabled = false;
		this.rateLabel.Text = "< L30";
		this.rateLabel.Enabled = false;
		WindowButtonPainter.RevealControl(this.alertLabel);
	}

	private void OnEnableToggled(object sender, EventArgs e) {
		if (this.actionPanel.Checked) {
			AppContext2.GlobalFlags.WeatherSettings.HasSnow = true;
			this.navigator.Start();
			this.SetActiveSelection(ActionKind.Third, null);
		} else {
			AppContext2.GlobalFlags.WeatherSettings.HasSnow = false;
			this.navigator.Stop(false);
			this.SetActiveSelection(ActionKind.First, null);
		}
		AppContext2.AppHub.SaveSettings();
	}

	private void OnCountCommit(object sender, EventArgs e) {
		// The parsed value is truncated to a whole number before it is stored.
		AppContext2.GlobalFlags.WeatherSettings.WindSpeed = (int)Formatter.ParseHumidity(this.countInput.Text);
		AppContext2.AppHub.SaveSettings();
	}

	private void OnRateCommit(object sender, EventArgs e) {
		// The rate is stored as a whole number, so any fractional part is dropped.
		AppContext2.GlobalFlags.WeatherSettings.RainAmount = (int)Formatter.ParseOffsetUnit(this.rateInput.Text);
		AppContext2.AppHub.SaveSettings();
	}

	private void OnMaxToggled(object sender, EventArgs e) {
		if (this.maxCheck.Checked) {
			this.maxInput.Text = "< -0.5°";
			AppContext2.GlobalFlags.WeatherSettings.TimeOfDay = -50;
			this.maxInput.Enabled = true;
		} else {
			this.maxInput.Text = "N.A.";
			AppContext2.GlobalFlags.WeatherSettings.TimeOfDay = 0;
			this.maxInput.Enabled = false;
		}
		AppContext2.AppHub.SaveSettings();
	}

	private void OnMaxCommit(object sender, EventArgs e) {
		AppContext2.GlobalFlags.WeatherSettings.TimeOfDay = (int)Formatter.ParseRatioBase(this.maxInput.Text);
		AppContext2.AppHub.SaveSettings();
	}

	private void SyncSourceCheck() {
		this.enabledCheck.Checked = AppContext2.GlobalFlags.WeatherSettings.HasSnow;
	}

	private void OnSourceCheckChanged(object sender, EventArgs e) {
		if (this.enabledCheck.Checked) {
			this.detailLabel.Enabled = true;
			this.deviceStatusText.Enabled = true;
		} else {
			this.detailLabel.Enabled = false;
			this.deviceStatusText.Enabled = false;
		}
		// The device button is disabled on every toggle.
		this.deviceButton.Enabled = false;
		this.SetSourceMode(this.enabledCheck.Checked);
	}

	/// <summary>
	/// The settings flag is always updated. Commands reach the simulator only while suppressEvents
	/// is false.
	/// </summary>
	private void SetSourceMode(bool enabled) {
		AppContext2.GlobalFlags.WeatherSettings.HasSnow = enabled;
		if (!this.suppressEvents) {
			// Version 2 and later take a single "armed" value as 1 or 0. Older versions get the
			// two light values, plus the strobe event but only when enabling.
			if (this.connection.ProductVersion.Major >= 2) {
				this.connection.Send("armed", enabled ? 1 : 0, false);
				Log.Debug("Armed set to " + (enabled ? 1 : 0).ToString());
			} else {
				this.connection.Send("night_light_on", enabled, false);
				this.connection.Send("beacon_light_on", enabled, false);
				if (enabled) {
					this.connection.TryInvokeEvent("strobe_on", null);
				}
			}
		}
		if (enabled) {
			this.SetActiveSelection(ActionKind.Fourth, null);
		} else {
			this.SetActiveSelection(ActionKind.First, null);
		}
	}

	private void OnRefreshSource(object sender, EventArgs e) {
		this.connection.TryInvokeEvent("strobe_on", null);
		this.ChangeTracker.SetItemState(this.deviceButton, false);
	}

	private void DrawSeparator(object sender, PaintEventArgs e) {
		Pen pen = FontFactory.CreatePen(WindowButtonPainter.GetButtonColor(this.DesignMode, true), 1.5f, DashStyle.Solid);
		e.Graphics.DrawLine(pen, 3, 21, 737, 21);
	}

	/// <summary>
	/// Parses the text into the shared document and refreshes the panels for the current mode. In
	/// remote mode, only the screen is refreshed, and only when the active mode is Primary.
	/// </summary>
	private void ExecuteRequest(string data, bool applyDefaults = false) {
		Log.Debug<bool, int>("Executing request, remote: {0}, action: {1}", AppContext2.GlobalFlags.WeatherSettings.IsNight, (int)this.activeMode);
		this.document.ParseBlock(data, DateTime.Now);
		if (AppContext2.AppHub.Settings.Control.Mode != ModeOptions.ModeKind.Enabled) {
			// Outside Scheduled mode, these fixed values overwrite whatever was parsed.
			this.document.Revision = 30;
			this.document.Stage = 18000;
		}
		if (!AppContext2.GlobalFlags.WeatherSettings.IsNight) {
			if (applyDefaults) {
				ForecastPeriod leg = this.document.GetPrimaryLeg();
				if (leg.Pressure.Amount == 0) {
					leg.Pressure.Amount = 1.0;
				}
				Sample bracket = this.document.GetPrimaryBracket();
				// This is an exact floating-point match, so only a bracket parsed to exactly 0.2
				// and 0 gets the default.
				if (bracket.Value.Amount == 0.2 && bracket.Total.Amount == 0.0) {
					bracket.Value.Amount = this.currentTime - 0.2;
					bracket.Total.Amount = 27000.0;
				}
				// With no grid entries a default tick is created. A single entry with a zero mark
				// is moved to one above currentTime.
				if (this.document.Grid.Readings.Count == 0) {
					this.document.GetDefaultTick(this.currentTime);
				} else if (this.document.Grid.Readings.Count == 1 && this.document.Grid.Readings[0].Rank.Amount == 0.0) {
					this.document.Grid.Readings[0].Rank.Amount = this.currentTime + 1.0;
				}
			}
			switch (AppContext2.AppHub.Settings.Control.Mode) {
			case ModeOptions.ModeKind.Disabled: {
				if (this.connection is TelemetryBridge) {
					this.ShowSummary();
					this.ShowBudgetPlan();
					this.RefreshProjects(null);
					this.ShowForecast();
					this.RefreshRecords(null);
					this.ShowForecastSide();
				} else {
					this.RebuildItemGrid(null);
					this.RebuildRowGrid(null);
					this.RefreshDays(null);
					this.RefreshEntries(null);
					this.ShowBudget();
				}
				break;
			}
			case ModeOptions.ModeKind.Enabled: {
				this.ShowPrimaryLeg();
				this.RefreshTotals(null);
				this.RefreshLegs(null);
				this.RefreshSections(null);
				this.RefreshAmount();
				break;
			}
			}
		} else if (this.activeMode == ActionKind.First) {
			this.RefreshScreen(false);
		}
		// Clearing this means the next save dialog opens without prefilled text.
		this.pendingText = null;
	}

	private void OnAddPromptClick(object sender, EventArgs e) {
		ThemedButton button = (ThemedButton)sender;
		InputDialog dialog = new InputDialog {
			Text = "Restore last checkpoint",
			Message = "Would you like to restore the last checkpoint saved?",
			HeaderText = "cbptIcon.png",
			InputKind = FilteredTextBox.InputFilter.None,
			Result = InputDialog.ButtonMode.OkCancel,
			Tag = button
		};
		button.State = ThemedButton.ButtonVisualState.Pressed;
		this.dialogService.AttachDialog(this, dialog, new DialogBase.ClosedHandler(this.OnPromptDone));
	}

	private void OnPromptDone(DialogBase dialog) {
		ThemedButton button = (ThemedButton)dialog.Tag;
		// The button is reset before the cancel check, so it leaves the pressed state either way.
		button.State = ThemedButton.ButtonVisualState.Normal;
		InputDialog input = (InputDialog)dialog;
		if (input.DialogResult == DialogResult.Cancel) {
			return;
		}
		this.ExecuteRequest(input.EnteredText, true);
	}

	private void OnEditPromptClick(object sender, EventArgs e) {
		ThemedButton button = (ThemedButton)sender;
		InputDialog dialog = new InputDialog {
			Text = "Save checkpoint as",
			Message = "Would you like to save a checkpoint location, enter a name?",
			HeaderText = "saveAsIcon_2.png",
			InputKind = FilteredTextBox.InputFilter.None,
			Result = InputDialog.ButtonMode.OkCancel,
			Tag = button
		};
		if (!string.IsNullOrEmpty(this.pendingText)) {
			dialog.InitialText = this.pendingText;
		}
		button.State = ThemedButton.ButtonVisualState.Pressed;
		this.dialogService.AttachDialog(this, dialog, new DialogBase.ClosedHandler(this.OnEditPromptDone));
	}

	private void OnEditPromptDone(DialogBase dialog) {
		ThemedButton button = (ThemedButton)dialog.Tag;
		button.State = ThemedButton.ButtonVisualState.Normal;
		InputDialog input = (InputDialog)dialog;
		if (input.DialogResult == DialogResult.Cancel) {
			return;
		}
		// The title is set before formatting so the saved report carries it. This also changes the
		// shared document.
		this.document.Title = "ABLI";
		string report = this.document.FormatReport(ParseResult.ReportMode.Full);
		this.AddItem(input.EnteredText, report);
	}
}
