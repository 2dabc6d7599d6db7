/*
 * Replays a list of flight samples onto rolling WinForms charts, loads and saves that list as CSV,
 * and keeps the navigation buttons in step with the state. ShowPosition is the hub: it clears the
 * four rolling charts, feeds a window of samples through AppendSample, then moves the scroll bar
 * and calls UpdateButtonStates. The field sampleIntervalMs serves as the number of samples in that
 * window: TrimToWindow, the X-axis ranges and every navigation bound use it. The state shared by
 * all these methods is flightSamples, currentIndex, isLive and playTimer. UpdateLandingCharts
 * plots against distance to the landing point rather than sample index.
 */
using CsvHelper;
using CsvHelper.Configuration;
using NLog;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IconResources = LocalizedResources;

internal partial class ApproachMonitorPanel : UserControl, IReportView
{
	/// <summary>
	/// Plots one sample on the airspeed, altitude, vertical speed and attitude charts, using the
	/// sample's position in flightSamples as X. A sample not in the list is skipped silently. Each
	/// series gets one point and then one trim, so no series grows past the window. Example: with a
	/// window of 100 and index 250, every X axis spans 151 to 250.
	/// </summary>
	private void AppendSample(FlightSample sample)
	{
		int index = this.flightSamples.IndexOf(sample);
		if (index == -1)
		{
			return;
		}
		// Guard checks: each failure logs, calls the shared error handler and plots nothing for
		// this sample.
		try
		{
			if (this.airspeedChart.Series["Ind. Airspeed"] == null)
			{
				this.logger.Error("ЭСУР - Нет серии 'Ind. Airspeed' в графике скорости");
				global::ErrorHandler.HandleError();
				return;
			}
			if (this.airspeedChart.Series["Ind. Airspeed"].Points == null)
			{
				this.logger.Error("ЭСУР - Нет отображаемых значений скорости");
				global::ErrorHandler.HandleError();
				return;
			}
			if (sample == null)
			{
				this.logger.Error("ЭСУР - Нет записи для отображения, индекс выхведен за границы списка");
				global::ErrorHandler.HandleError();
				return;
			}
		}
		catch (Exception ex)
		{
			this.logger.Error(ex, "ЭСУР — Ошибка при отображении зависимости скорости от дальности");
			global::ErrorHandler.HandleError();
			return;
		}
		this.airspeedChart.Series["Ind. Airspeed"].Points.AddXY((double)index, sample.AirspeedIndicated);
		this.TrimToWindow(this.airspeedChart.Series["Ind. Airspeed"].Points);
		this.airspeedChart.Series["True Airspeed"].Points.AddXY((double)index, sample.AirspeedTrue);
		this.TrimToWindow(this.airspeedChart.Series["True Airspeed"].Points);
		// The +10 headroom stacks on GetMaxYValue, which never returns below 10, so this maximum
		// is at least 20.
		this.airspeedChart.ChartAreas[0].AxisY.Maximum = (double)(this.GetMaxYValue(this.airspeedChart) + 10);
		this.airspeedChart.ChartAreas[0].AxisX.Minimum = (double)(index - this.sampleIntervalMs + 1);
		this.airspeedChart.ChartAreas[0].AxisX.Maximum = (double)index;
		this.altitudeChart.Series["Altitude"].Points.AddXY((double)index, sample.Altitude);
		this.TrimToWindow(this.altitudeChart.Series["Altitude"].Points);
		this.altitudeChart.Series["Ground Altitude"].Points.AddXY((double)index, sample.GroundAltitude);
		this.TrimToWindow(this.altitudeChart.Series["Ground Altitude"].Points);
		this.altitudeChart.ChartAreas[0].AxisY.Maximum = (double)(this.GetMaxYValue(this.altitudeChart) + 1);
		this.altitudeChart.ChartAreas[0].AxisX.Minimum = (double)(index - this.sampleIntervalMs + 1);
		this.altitudeChart.ChartAreas[0].AxisX.Maximum = (double)index;
		// Grid spacing follows the Y maximum just set. Above 6200 the labels are every 200. From
		// just over 1000 up to 6200 they are every 500. Otherwise they are every 50. Example: a
		// maximum of 3500 takes the middle branch.
		if (this.altitudeChart.ChartAreas[0].AxisY.Maximum > 6200.0)
		{
			this.altitudeChart.ChartAreas[0].AxisY.LabelStyle.Interval = 200.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorGrid.Interval = 1000.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 1000.0;
			this.altitudeChart.ChartAreas[0].AxisY.MinorGrid.Interval = 100.0;
		}
		else if (this.altitudeChart.ChartAreas[0].AxisY.Maximum > 1000.0)
		{
			this.altitudeChart.ChartAreas[0].AxisY.LabelStyle.Interval = 500.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorGrid.Interval = 1000.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 2000.0;
			this.altitudeChart.ChartAreas[0].AxisY.MinorGrid.Interval = 250.0;
		}
		else
		{
			this.altitudeChart.ChartAreas[0].AxisY.LabelStyle.Interval = 50.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorGrid.Interval = 50.0;
			this.altitudeChart.ChartAreas[0].AxisY.MajorTickMark.Interval = 250.0;
			this.altitudeChart.ChartAreas[0].AxisY.MinorGrid.Interval = 50.0;
		}
		this.verticalSpeedChart.Series["Vertical Speed"].Points.AddXY((double)index, sample.VerticalSpeed);
		this.TrimToWindow(this.verticalSpeedChart.Series["Vertical Speed"].Points);
		// GetMinYValue never returns above -10, so this minimum is at most -20. The maximum gets
		// 1000 of headroom above at least 10.
		this.verticalSpeedChart.ChartAreas[0].AxisY.Minimum = (double)(this.GetMinYValue(this.verticalSpeedChart) - 10);
		this.verticalSpeedChart.ChartAreas[0].AxisY.Maximum = (double)(this.GetMaxYValue(this.verticalSpeedChart) + 1000);
		this.verticalSpeedChart.ChartAreas[0].AxisX.Minimum = (double)(index - this.sampleIntervalMs + 1);
		this.verticalSpeedChart.ChartAreas[0].AxisX.Maximum = (double)index;
		this.attitudeChart.Series["Bank Angle"].Points.AddXY((double)index, sample.BankAngle);
		this.TrimToWindow(this.attitudeChart.Series["Bank Angle"].Points);
		this.attitudeChart.Series["Pitch Angle"].Points.AddXY((double)index, sample.PitchAngle);
		this.TrimToWindow(this.attitudeChart.Series["Pitch Angle"].Points);
		this.attitudeChart.ChartAreas[0].AxisY.Maximum = (double)(this.GetMaxYValue(this.attitudeChart) + 100);
		this.attitudeChart.ChartAreas[0].AxisY.Minimum = (double)(this.GetMinYValue(this.attitudeChart) - 20);
		this.attitudeChart.ChartAreas[0].AxisX.Minimum = (double)(index - this.sampleIntervalMs + 1);
		this.attitudeChart.ChartAreas[0].AxisX.Maximum = (double)index;
	}

	/// <summary>
	/// Draws the localizer and profile charts, using the sample's distance to the landing point as
	/// X.
	/// </summary>
	private void UpdateLandingCharts(FlightSample sample)
	{
		// Only when lastRecordIndex is the last list index does this block reset both X ranges and
		// lay down the reference points. Example: a distance of 1234 gives Ceiling(123.4) = 124,
		// so i runs from 0 to 124 inclusive and adds 125 points to each reference series.
		if (this.lastRecordIndex == this.flightSamples.Count - 1)
		{
			double maxDistance = Math.Ceiling(sample.DistanceToLandingPoint / 10.0);
			this.localizerChart.ChartAreas[0].AxisX.Maximum = maxDistance;
			this.bottomChart.ChartAreas[0].AxisX.Maximum = maxDistance;
			this.localizerChart.ChartAreas[0].AxisX.Minimum = 0.0;
			this.bottomChart.ChartAreas[0].AxisX.Minimum = 0.0;
			for (int i = 0; i <= maxDistance; i++)
			{
				this.localizerChart.Series["DLV Scale"].Points.AddXY((double)i, 0.0);
				double expected;
				if (i > 0)
				{
					// Past the first step the expected height comes from ApproachCalc at i * 50
					// and is scaled by 0.3. Step 0 instead uses the threshold crossing height
					// scaled by 0.5.
					expected = ApproachCalc.GetGlideSlopeHeight(i * 50) * 0.3;
				}
				else
				{
					expected = ApproachCalc.GetThresholdCrossingHeight() * 0.5;
				}
				this.bottomChart.Series["Expected"].Points.AddXY((double)i, expected);
			}
		}
		// Deviation is clamped to ±2 dots, so an input of 3.1 is plotted as 2.0 and -2.7 as -2.0.
		double deviation = sample.LocalizerDeviationDots;
		if (deviation > 2.0)
		{
			deviation = 2.0;
		}
		else if (deviation < -2.0)
		{
			deviation = -2.0;
		}
		this.localizerChart.Series["LLZ Position"].Points.AddXY(sample.DistanceToLandingPoint / 20.0, deviation);
		// Each X minimum only ever moves down, so the axis widens to take in smaller distances and
		// never narrows again until the block above resets it.
		this.localizerChart.ChartAreas[0].AxisX.Minimum = Math.Min(this.localizerChart.ChartAreas[0].AxisX.Minimum, Math.Floor(sample.DistanceToLandingPoint / 40.0));
		this.bottomChart.Series["Altitude"].Points.AddXY(sample.DistanceToLandingPoint / 20.0, sample.Altitude);
		this.bottomChart.Series["Terrain"].Points.AddXY(sample.DistanceToLandingPoint / 10.0, sample.GroundAltitude);
		this.bottomChart.ChartAreas[0].AxisY.Maximum = (double)(this.GetMaxYValue(this.bottomChart) + 200);
		this.bottomChart.ChartAreas[0].AxisX.Minimum = Math.Min(this.bottomChart.ChartAreas[0].AxisX.Minimum, Math.Floor(sample.DistanceToLandingPoint / 10.0));
	}

	/// <summary>
	/// Returns the floor of the largest Y value across all series, starting from 10. Empty series
	/// are skipped. Example: a largest point of 57.8 gives 57, and all points below 10 give 10.
	/// </summary>
	private int GetMaxYValue(Chart chart)
	{
		double max = 10.0;
		foreach (Series series in chart.Series)
		{
			if (series.Points.Count != 0)
			{
				DataPoint dataPoint = series.Points.FindMaxByValue();
				if (dataPoint != null)
				{
					double value = dataPoint.YValues.Max();
					if (value > max)
					{
						max = value;
					}
				}
			}
		}
		return (int)Math.Floor(max);
	}

	/// <summary>
	/// Returns the floor of the smallest Y value across all series, starting from -10. Example:
	/// -125.2 gives -126, and all points above -10 give -10.
	/// </summary>
	private int GetMinYValue(Chart chart)
	{
		double min = -10.0;
		foreach (Series series in chart.Series)
		{
			if (series.Points.Count != 0)
			{
				DataPoint dataPoint = series.Points.FindMinByValue();
				if (dataPoint != null)
				{
					double value = dataPoint.YValues.Min();
					if (value < min)
					{
						min = value;
					}
				}
			}
		}
		return (int)Math.Floor(min);
	}

	/// <summary>
	/// Empties every series of one chart. Only the first failure is logged, because
	/// hasLoggedClearError stays set, but the error handler runs on every failure.
	/// </summary>
	private void ClearChartSeries(Chart chart)
	{
		try
		{
			foreach (Series series in chart.Series)
			{
				series.Points.Clear();
			}
		}
		catch (Exception ex)
		{
			if (!this.hasLoggedClearError)
			{
				this.logger.Error(ex, "ЭСУР — Ошибка при очистке графиков");
				this.hasLoggedClearError = true;
			}
			global::ErrorHandler.HandleError();
		}
	}

	/// <summary>
	/// Removes only the oldest point, and only when the count exceeds the window. This keeps the
	/// size fixed only because each caller adds exactly one point before trimming.
	/// </summary>
	private void TrimToWindow(DataPointCollection points)
	{
		if (points.Count > this.sampleIntervalMs)
		{
			points.RemoveAt(0);
		}
	}

	/// <summary>
	/// Jumps to the last window, flips isLive and stops playback. Because isLive is toggled,
	/// repeated clicks alternate between the live and loaded-record button layouts.
	/// </summary>
	private void OnPauseClicked(object sender, EventArgs e)
	{
		this.ShowPosition(this.flightSamples.Count - this.sampleIntervalMs);
		this.isLive = !this.isLive;
		this.playTimer.Enabled = false;
		this.UpdateButtonStates();
	}

	private void OnOpenClicked(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "";
		if (openFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		string fileName = openFileDialog.FileName;
		try
		{
			Configuration csvConfiguration = new Configuration();
			csvConfiguration.CultureInfo = CultureInfo.GetCultureInfo("ru-RU");
			// These skip rules drop the "sep=" line and the title line that OnSaveClicked writes
			// before the header, so a saved file loads back.
			csvConfiguration.ShouldSkipRecord = row => row[0].StartsWith("sep=") || row[0].StartsWith("Запись ЭСУР");
			csvConfiguration.AllowComments = true;
			csvConfiguration.HasHeaderRecord = true;
			using (CsvReader csvReader = new CsvReader(new StreamReader(fileName), csvConfiguration))
			{
				// The list is replaced only after every record parses. If parsing throws, the
				// catch runs and the previous flightSamples stays in place.
				this.flightSamples = csvReader.GetRecords<FlightSample>().ToList<FlightSample>();
			}
			this.dialogService.ShowMessage(this, "Запись загружена", "Файл", MessageIcon.None, MessageButtons.Ok, null);
			this.isLive = false;
			// Leaves live mode and shows the first window of the loaded record.
			this.ShowPosition(0);
			this.UpdateButtonStates();
		}
		catch (Exception ex)
		{
			this.logger.Info(ex, "ЭСУР — Прочее исключение при загрузке данных ЭСУР");
			this.dialogService.ShowMessage(this, "Не удалось загрузить записи из указанного файла" + Environment.NewLine + "Возможно, он был неверно выбран", "Ошибка загрузки данных", MessageIcon.None, MessageButtons.Error, null);
		}
	}

	private void OnFirstClicked(object sender, EventArgs e)
	{
		this.ShowPosition(0);
	}

	private void OnPlayClicked(object sender, EventArgs e)
	{
		this.playTimer.Enabled = true;
		this.UpdateButtonStates();
	}

	private void OnStopClicked(object sender, EventArgs e)
	{
		this.playTimer.Enabled = false;
		this.UpdateButtonStates();
	}

	private void OnLastClicked(object sender, EventArgs e)
	{
		// When there are fewer samples than the window, the position is negative. ShowPosition
		// then starts at 0.
		this.ShowPosition(this.flightSamples.Count - this.sampleIntervalMs);
	}

	private void OnPositionScrolled(object sender, ScrollEventArgs e)
	{
		this.ShowPosition(e.NewValue);
	}

	/// <summary>
	/// Steps the window forward by one sample until its start reaches Count minus the window. At
	/// that point it stops playTimer, which ends playback.
	/// </summary>
	private void OnNextClicked(object sender, EventArgs e)
	{
		if (this.currentIndex < this.flightSamples.Count - this.sampleIntervalMs)
		{
			this.ShowPosition(this.currentIndex + 1);
		}
		else
		{
			this.playTimer.Enabled = false;
		}
		this.UpdateButtonStates();
	}

	private void OnClearClicked(object sender, EventArgs e)
	{
		this.flightSamples.Clear();
		this.ResetDisplays();
		this.ClearAllCharts();
		this.UpdateButtonStates();
	}

	/// <summary>
	/// Redraws the window that begins at position. start is clamped to 0 and end to the list
	/// length. Example: with 30 samples, a window of 100 and position -70, samples 0 to 29 are
	/// drawn, the scroll bar maximum is 0 and its value is 0.
	/// </summary>
	private void ShowPosition(int position)
	{
		this.ClearAllCharts();
		if (this.flightSamples.Count == 0)
		{
			return;
		}
		int start = Math.Max(position, 0);
		int end = Math.Min(start + this.sampleIntervalMs, this.flightSamples.Count);
		for (int i = start; i < end; i++)
		{
			FlightSample sample = this.flightSamples[i];
			this.AppendSample(sample);
		}
		// currentIndex keeps the unclamped position, which the navigation checks in
		// UpdateButtonStates and OnNextClicked compare against.
		this.currentIndex = position;
		// The scroll bar maximum is the last valid window start, never below 0. It must be set
		// before Value, so that start lies within range.
		this.positionScrollBar.Maximum = Math.Max(this.flightSamples.Count - this.sampleIntervalMs, 0);
		this.positionScrollBar.Value = start;
		this.UpdateButtonStates();
	}

	private void ClearAllCharts()
	{
		this.ClearChartSeries(this.airspeedChart);
		this.ClearChartSeries(this.altitudeChart);
		this.ClearChartSeries(this.verticalSpeedChart);
		this.ClearChartSeries(this.attitudeChart);
	}

	/// <summary>
	/// Sets navigation buttons from three inputs. If the record is live or the list is empty, all
	/// are disabled. During playback only backButton is enabled. When stopped, firstButton is
	/// enabled only after position 0, and exportButton and lastButton only before the last window
	/// start.
	/// </summary>
	private void UpdateButtonStates()
	{
		if (this.isLive || this.flightSamples.Count == 0)
		{
			this.settingsButton.Text = "ЭСУР — Отображается текущая запись";
			this.firstButton.Enabled = false;
			this.exportButton.Enabled = false;
			this.backButton.Enabled = false;
			this.lastButton.Enabled = false;
			this.positionScrollBar.Enabled = false;
		}
		else
		{
			this.settingsButton.Text = "ЭСУР — Отображается загруженная запись";
			if (this.playTimer.Enabled)
			{
				this.firstButton.Enabled = false;
				this.exportButton.Enabled = false;
				this.backButton.Enabled = true;
				this.lastButton.Enabled = false;
				this.positionScrollBar.Enabled = false;
			}
			else
			{
				if (this.currentIndex > 0)
				{
					this.firstButton.Enabled = true;
				}
				else
				{
					this.firstButton.Enabled = false;
				}
				if (this.currentIndex < this.flightSamples.Count - this.sampleIntervalMs)
				{
					this.exportButton.Enabled = true;
					this.lastButton.Enabled = true;
				}
				else
				{
					this.exportButton.Enabled = false;
					this.lastButton.Enabled = false;
				}
				this.backButton.Enabled = false;
				this.positionScrollBar.Enabled = true;
			}
		}
		// These option and extra controls depend only on whether any samples are loaded,
		// regardless of mode.
		if (this.flightSamples.Count > 0)
		{
			this.clearButton.Enabled = true;
			this.helpButton.Enabled = true;
			this.spareButton.Enabled = true;
			this.headingFeedLabel.Enabled = true;
			this.asiGauge.Enabled = true;
			this.notesCheck.Enabled = true;
			this.labelsCheck.Enabled = true;
		}
		else
		{
			this.clearButton.Enabled = false;
			this.helpButton.Enabled = false;
			this.spareButton.Enabled = false;
			this.headingFeedLabel.Enabled = false;
			this.asiGauge.Enabled = false;
			this.notesCheck.Enabled = false;
			this.labelsCheck.Enabled = false;
		}
		// Each icon is recolored to match its button's Enabled state: white when enabled, gray
		// when disabled.
		if (this.firstButton.Enabled)
		{
			this.firstButton.Image = ContrastHelper.Recolor(IconResources.FirstIcon, Color.White);
		}
		else
		{
			this.firstButton.Image = ContrastHelper.Recolor(IconResources.FirstIcon, Color.Gray);
		}
		if (this.exportButton.Enabled)
		{
			this.exportButton.Image = ContrastHelper.Recolor(IconResources.ExportIcon, Color.White);
		}
		else
		{
			this.exportButton.Image = ContrastHelper.Recolor(IconResources.ExportIcon, Color.Gray);
		}
		if (this.backButton.Enabled)
		{
			this.backButton.Image = ContrastHelper.Recolor(IconResources.BackIcon, Color.White);
		}
		else
		{
			this.backButton.Image = ContrastHelper.Recolor(IconResources.BackIcon, Color.Gray);
		}
		if (this.lastButton.Enabled)
		{
			this.lastButton.Image = ContrastHelper.Recolor(IconResources.LastIcon, Color.White);
			return;
		}
		this.lastButton.Image = ContrastHelper.Recolor(IconResources.LastIcon, Color.Gray);
	}

	/// <summary>
	/// Copies the three display flags from flightOptions into their check boxes.
	/// </summary>
	private void SyncOptionCheckBoxes()
	{
		this.asiGauge.Checked = this.flightOptions.ShowAsiGauge;
		this.notesCheck.Checked = this.flightOptions.ShowNotes;
		this.labelsCheck.Checked = this.flightOptions.ShowLabels;
	}

	/// <summary>
	/// Writes the list as CSV in ru-RU culture. The file starts with a "sep=" line carrying the
	/// configured delimiter, then a title line, then the header and records, which is the layout
	/// OnOpenClicked skips past on load.
	/// </summary>
	private void OnSaveClicked(object sender, EventArgs e)
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Filter = "Файлы CSV|*.csv";
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		string fileName = saveFileDialog.FileName;
		try
		{
			Configuration csvConfiguration = new Configuration();
			csvConfiguration.CultureInfo = CultureInfo.GetCultureInfo("ru-RU");
			using (CsvWriter csvWriter = new CsvWriter(new StreamWriter(fileName), csvConfiguration))
			{
				csvWriter.WriteField("sep=" + csvConfiguration.Delimiter, false); csvWriter.NextRecord();
				// The title takes its date and time from the first sample. With an empty list this
				// index throws, and the catch below shows the error message.
				csvWriter.WriteField(string.Format("Запись ЭСУР от {0} сбрасывается в {1}", this.flightSamples[0].Time.ToShortDateString(), this.flightSamples[0].Time.ToLongTimeString()));
				csvWriter.NextRecord();
				csvWriter.WriteHeader(typeof(FlightSample));
				csvWriter.WriteRecords(this.flightSamples);
			}
			this.dialogService.ShowMessage(this, "Запись сброшена в файл" + Environment.NewLine + fileName, "Успех", MessageIcon.None, MessageButtons.Ok, null);
		}
		catch (Exception ex)
		{
			this.logger.Info(ex, "ЭСУР — Прочее исключение при сбросе данных ЭСУР в файл");
			this.dialogService.ShowMessage(this, "Запись не удалось сбросить в указанный файл" + Environment.NewLine + "Возможно, закрыт доступ к файловой системе", "Ошибка", MessageIcon.None, MessageButtons.Error, null);
		}
	}
}
