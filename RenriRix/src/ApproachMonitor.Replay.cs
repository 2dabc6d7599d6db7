/*
 * Manages a track stored in dataRows, a time-ordered list of rows keyed by column name, and shows
 * it on charts: it draws, replays, imports and exports that track. ShowPage clears the charts and
 * redraws one window of rows through PushSample. The track bar, the navigation buttons and
 * playTimer move that window one sample step at a time. UpdatePageCount sets the track bar range
 * from the time span of the rows, and UpdateButtonStates enables controls from isRecordingTrack,
 * playTimer.Enabled, currentPage and the row count, so both run again after each change of state.
 * Chart visibility comes from ChartDisplaySettings.PageSetups and is applied by moving Chart
 * controls between chartHost and chartTable.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Math;

internal partial class ApproachMonitor : ThemedControl
{
    /// <summary>
    /// Adds one row to DetailChart and OverviewChart and adjusts their axes. X values are the row's
    /// "ET" divided by Formatter.ScaleKod, so both charts share the same X scale.
    /// </summary>
    private void AddPointToCharts(Dictionary<string, object> row)
    {
        // The observer's altitude, scaled by Formatter.ScaleEnc, serves both as the first ALT_Ref
        // point and as the floor of the overview Y axis.
        double altObserver = GeoHelper.GetCurrentY() * Formatter.ScaleEnc;
        // The reference lines are built only when the current record is the very object that ends
        // dataRows, compared by reference rather than by content. An empty dataRows makes Last
        // throw here.
        if (ReferenceEquals(this.currentRecord, this.dataRows.Last()))
        {
            // The X range is rounded up to a whole unit so that the loop below reaches it. With ET
            // 1234.5 and ScaleKod 100, x is 13 and points 0 through 13 are added.
            double x = Math.Ceiling((double)row["ET"] / Formatter.ScaleKod);
            this.OverviewChart.ChartAreas[0].AxisX.Maximum = x;
            this.DetailChart.ChartAreas[0].AxisX.Maximum = x;
            this.DetailChart.ChartAreas[0].AxisX.Minimum = 0.0;
            this.OverviewChart.ChartAreas[0].AxisX.Minimum = 0.0;
            // Each loop step adds one flat HA_Ref point at 0 and one ALT_Ref point. Every time
            // this branch runs, a further set of reference points is appended to the points
            // already in those series.
            for (int i = 0; i <= x; i += 1) {
                this.DetailChart.Series["HA_Ref"].Points.AddXY(i, 0.0);
                // At i = 0 the reference starts from the observer's altitude. Later points come
                // from GeoHelper.ComputeOffsetX evaluated at the unscaled distance, then scaled
                // like the other altitudes.
                double y = i > 0 ? GeoHelper.ComputeOffsetX(i * Formatter.ScaleKod) * Formatter.ScaleEnc : altObserver;
                this.OverviewChart.Series["ALT_Ref"].Points.AddXY(i, y);
            }
        }
        // The acceleration is clamped to the range [0.5, 2.0] before plotting, so a reading of 2.7
        // is drawn at 2.0 and a reading of 0.3 at 0.5.
        double zAxeAcceleration = (double)row[KeyName.NL_ACCELERATION];
        if (zAxeAcceleration > 2.0)
            zAxeAcceleration = 2.0;
        else if (zAxeAcceleration < 0.5)
            zAxeAcceleration = 0.5;
        this.DetailChart.Series["HA"].Points.AddXY((double)row["ET"] / Formatter.ScaleKod, zAxeAcceleration);
        // The X minimum can only move down: it was set to 0 above and is lowered further when
        // ET_ORG falls before it, for example -3.2 units gives -4.
        this.DetailChart.ChartAreas[0].AxisX.Minimum = Min(this.DetailChart.ChartAreas[0].AxisX.Minimum, Floor((double)row[KeyName.ET_ORG] / Formatter.ScaleKod));
        double altTrack = (double)row["ALT"] * Formatter.ScaleEnc;
        // The ALT series plots the row's "alti" value unscaled, while the scaled "ALT" value goes
        // into the Alt_Msl series.
        this.OverviewChart.Series["ALT"].Points.AddXY((double)row["ET"] / Formatter.ScaleKod, (double)row["alti"]);
        this.OverviewChart.Series["Alt_Msl"].Points.AddXY((double)row["ET"] / Formatter.ScaleKod, altTrack);
        // The Y axis top is 50 above the largest Y value in any overview series, reference lines
        // included, and the bottom is the observer's altitude rounded down.
        this.OverviewChart.ChartAreas[0].AxisY.Maximum = this.GetMaxValue(this.OverviewChart) + 50;
        this.OverviewChart.ChartAreas[0].AxisY.Minimum = Floor(altObserver);
        this.OverviewChart.ChartAreas[0].AxisX.Minimum = Min(this.OverviewChart.ChartAreas[0].AxisX.Minimum, Floor((double)row[KeyName.ET_ORG] / Formatter.ScaleKod));
    }
    /// <summary>
    /// Returns the highest Y value over all series of the chart, rounded up to an int. Because the
    /// running maximum starts at 0, an empty chart or one with only values of zero or below returns
    /// 0. For example, 812.3 returns 813.
    /// </summary>
    private int GetMaxValue(Chart chart)
    {
        double maxYnb = 0.0;
        foreach (Series series in chart.Series)
        {
            if (series.Points.Count != 0)
            {
                // FindMaxByValue picks the point with the largest primary Y value. The max of its
                // YValues then also covers any further Y values that point carries.
                DataPoint dataPoint = series.Points.FindMaxByValue();
                if (null != dataPoint)
                {
                    double maxY = dataPoint.YValues.Max();
                    if (maxY > maxYnb)
                        maxYnb = maxY;
                }
            }
        }
        if (maxYnb == 0.0)
            return 0;
        return (int)(Ceiling(maxYnb));
    }
    /// <summary>
    /// Mirrors GetMaxValue for the lowest Y value, rounded down: -12.4 returns -13. double.MaxValue
    /// marks "nothing found", so a chart with no points returns 0.
    /// </summary>
    private int GetMinValue(Chart chart)
    {
        double minYnb = double.MaxValue;
        foreach (Series series in chart.Series)
        {
            if (series.Points.Count != 0)
            {
                DataPoint dataPoint = series.Points.FindMinByValue();
                if (null != dataPoint)
                {
                    double minY = dataPoint.YValues.Min();
                    if (minY < minYnb)
                        minYnb = minY;
                }
            }
        }
        if (minYnb == double.MaxValue)
            return 0;
        return (int)(Floor(minYnb));
    }
    /// <summary>
    /// Removes every point from every series of the chart but keeps the series and axes.
    /// </summary>
    private void ClearChart(Chart chart)
    {
        try
        {
            foreach (Series series in chart.Series)
                series.Points.Clear();
        }
        catch (Exception ex)
        {
            // hasReportedError limits the log to the first clearing failure, while the notice
            // dialog still appears on every failure.
            if (!hasReportedError)
            {
                Log.Error(ex, "JetTrc::clearChart -> problem when clearing the points of the series of the chart");
                hasReportedError = true;
            }
            WindowButtonPainter.ShowNoticeDialog();
        }
    }
    /// <summary>
    /// Clears the four charts named here. OverviewChart and DetailChart are cleared only if they
    /// are the same controls as one of these four.
    /// </summary>
    private void ClearAllCharts()
    {
        ClearChart(this.FourthChart);

        ClearChart(this.PrimaryChart);
        ClearChart(this.ThirdChart);
        ClearChart(this.SecondaryChart);
    }
    /// <summary>
    /// Removes at most one point, the oldest, per call. The count stays at maxCapacityPts only when
    /// this runs after each single addition: with a cap of 100, a count of 101 drops to 100, but a
    /// count of 103 drops only to 102.
    /// </summary>
    private void TrimPoints(DataPointCollection points, int maxCapacityPts)
    {
        if (points.Count > maxCapacityPts)
            points.RemoveAt(0);
    }
    /// <summary>
    /// Moves each chart listed in PageSetups to chartHost when its IsActive flag is set, or to
    /// chartTable when it is not. chartTable is then hidden when at least one chart is active and
    /// shown when none is.
    /// </summary>
    private void ApplyChartVisibility()
    {
        try
        {
            // Set by any active entry, so a single active chart is enough to hide chartTable.
            bool visPanelChanged = false;
            foreach (KeyValuePair<string, ItemSetting> entry in AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups)
            {
                // Find searches chartHost and all its descendants, so a chart placed in
                // chartTable is found only if that panel lies inside chartHost. A name
                // with no match throws on [0]; charts handled before it stay moved and the error
                // is logged.
                Chart chart = (Chart)this.chartHost.Controls.Find(entry.Key, true)[0];
                if (entry.Value.IsActive)
                { // chart must be visible
                    this.chartTable.Controls.Remove(chart);
                    this.chartHost.Controls.Add(chart);
                    visPanelChanged = true;
                }
                else
                {
                    this.chartHost.Controls.Remove(chart);
                    this.chartTable.Controls.Add(chart);
                }
            }
            if (visPanelChanged)
                WindowButtonPainter.HideControl(this.chartTable);
            else
                WindowButtonPainter.RevealControl(this.chartTable);
        }
        catch (Exception eRR)
        {
            Log.Error(eRR, "JetTrc::refreshPnVChart -> impossible to create copies of the references of the charts objects");
        }
    }
    /// <summary>
    /// A right click opens the series editor for the clicked chart. Any other button toggles that
    /// chart and switches off every other entry in PageSetups, so at most one chart is active
    /// afterwards.
    /// </summary>
    private void OnChartMouseDown(object s, MouseEventArgs e)
    {
        Chart chart = (Chart)s;
        if (e.Button == MouseButtons.Right) // show the data selector window
        {
            string cId = GetChartName(chart);
            string pId = GetChartCaption(chart);
            // The dialog starts in automatic mode when the chart's name equals its caption. In
            // that case no saved value is passed, and the chart travels in Tag so that
            // OnChartEditConfirmed can recover it.
            OptionsDialog dialog = new OptionsDialog
            {
                Resolver = simulatorLink,
                IsAutomatic = cId == pId,
                SelectedMode = pId,
                SavedValue = cId == pId ? string.Empty : cId,
                Tag = chart
            };
            dialogPresenter.AttachDialog(this, dialog, new DialogBase.ClosedHandler(OnChartEditConfirmed));
        }
        else // change the visibility of the charts
        {
            foreach (KeyValuePair<string, ItemSetting> entry in AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups)
            {
                if (entry.Key == chart.Name)
                    entry.Value.IsActive = entry.Value.IsActive ? false : true;
                else
                    entry.Value.IsActive = false;
            }
            ApplyChartVisibility();
        }
    }
    /// <summary>
    /// Runs when the OptionsDialog closes. A cancel changes nothing. Otherwise the label stored
    /// under the chart's key becomes the caption in automatic mode, or the text the user entered,
    /// and the chart's series are then reconfigured from it.
    /// </summary>
    private void OnChartEditConfirmed(DialogBase result)
    {
        OptionsDialog dw = (OptionsDialog)result;
        if (dw.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            return;
        else
        {
            Chart chart = (Chart)dw.Tag;
            string cId = GetChartKey(chart);
            string pId = GetChartCaption(chart);
            if (dw.IsAutomatic)
                AppContext2.GlobalFlags.ChartDisplaySettings.Labels[cId] = pId;
            else
                AppContext2.GlobalFlags.ChartDisplaySettings.Labels[cId] = dw.SavedValue;
            ConfigureSeries(chart); // Update the chart data
        }
    }
    private void OnRecordClick(object s, EventArgs e)
    {
        // isRecordingTrack true means recording. Starting a recording first discards existing rows.
        // ResetData runs while the flag is still false, so its button refresh shows the idle state
        // until UpdateButtonStates below.
        if (!isRecordingTrack)
        {
            ResetData(); // Clear track data
        }
        // Stopping a recording recomputes the track bar range and jumps to the last page, so the
        // newest rows are on screen. Starting a recording leaves the charts empty after ResetData.
        isRecordingTrack = !isRecordingTrack;
        if (!isRecordingTrack)
        {
            UpdatePageCount();
            ShowPage(replayTrackBar.Maximum);
        }

        // Replay is stopped both when recording starts and when it stops, so the timer never runs
        // during a recording.
        this.playTimer.Enabled = false;
        UpdateButtonStates();
        this.buttonStateHelper.SetItemState(this.recordTrackButton, false);
    }
    private void OnFirstClick(object s, EventArgs e)
    {
        ShowPage(0);
        this.buttonStateHelper.SetItemState(this.goToFirstButton, false);
    }
    private void OnStartReplayClick(object s, EventArgs e)
    {
        this.playTimer.Enabled = true;
        this.UpdateButtonStates();
        this.buttonStateHelper.SetItemState(this.startReplayButton, false);
    }
    private void OnPauseReplayClick(object s, EventArgs e)
    {
        this.playTimer.Enabled = false;
        this.UpdateButtonStates();
        this.buttonStateHelper.SetItemState(this.pauseReplayButton, false);
    }
    private void OnLastClick(object s, EventArgs e)
    {
        ShowPage(replayTrackBar.Maximum);
        this.buttonStateHelper.SetItemState(this.goToLastButton, false);
    }
    private void OnTrackBarScroll(object s, ScrollEventArgs e)
    {
        ShowPage(e.NewValue);
    }
    
    /// <summary>
    /// Each tick advances one page, which is one sample step of SampleIntervalMilliseconds, so
    /// playback scrolls the window by one sample per tick. At the last page the timer switches
    /// itself off and the buttons return to the idle state.
    /// </summary>
    private void OnTimerTick(object s, EventArgs e)
    {
        if (currentPage < replayTrackBar.Maximum)
            ShowPage(currentPage + 1);
        else
            this.playTimer.Enabled = false;

        this.UpdateButtonStates();
    }
    private void OnClearClick(object s, EventArgs e)
    {
        ResetData(); // Clear track data
        this.buttonStateHelper.SetItemState(this.clearTrackButton, false);
    }
    /// <summary>
    /// Empties the track and the charts. StartTime returns to DateTime.MinValue until a new first
    /// row sets it.
    /// </summary>
    private void ResetData()
    {
        this.dataRows.Clear();
        this.StartTime = DateTime.MinValue;
        ClearAllCharts(); // empty the graphics
        this.ClearReadings();
        this.UpdateButtonStates();
       
    }
    /// <summary>
    /// Redraws the window of rows that starts page sample steps after the first row, up to one page
    /// of points, then stores the clamped page and syncs the track bar and buttons.
    /// </summary>
    private void ShowPage(int page)
    {
        // The charts are cleared before the empty check, so with no rows they stay blank and
        // currentPage, the track bar and the buttons are left as they were.
        ClearAllCharts(); // empty the graphics
        if (this.dataRows.Count == 0)
            return;
        DateTime first = (DateTime)this.dataRows.First()[KeyName.CLOCK_TIME];
        // Points per page are ChartWindowSeconds * 1000 / SampleIntervalMilliseconds in integer arithmetic, each at least
        // SampleIntervalMilliseconds ms apart. If ChartWindowSeconds were 60 and SampleIntervalMilliseconds 500, a page would hold 120
        // points spanning 60 s, and page n would begin n * 500 ms after the first row. A
        // SampleIntervalMilliseconds of zero throws DivideByZeroException.
        int pointsPerPage = ChartWindowSeconds * 1000 / SampleIntervalMilliseconds;
        int cntDrawnPts = 0;
        DateTime lastPt = DateTime.MinValue;
        foreach (Dictionary<string, object> dico in this.dataRows)
        {
            DateTime cTime = (DateTime)dico[KeyName.CLOCK_TIME];
            if ((cTime - first).TotalMilliseconds < page * SampleIntervalMilliseconds)
                continue;
            // lastPt starts at DateTime.MinValue, so the first row inside the page is always
            // drawn. Later rows closer than SampleIntervalMilliseconds ms to the last drawn one are skipped. This,
            // the early skip and the break all rely on rows being in time order.
            if ((cTime - lastPt).TotalMilliseconds >= SampleIntervalMilliseconds)
            {
                lastPt = cTime;
                // PushSample receives only the rows that pass the spacing test, so rows recorded
                // faster than SampleIntervalMilliseconds are thinned out on screen.
                this.PushSample(dico);
                cntDrawnPts += 1;
                if (cntDrawnPts == pointsPerPage)
                    break; // stop as all charts are filled
            }
        }
        this.UpdatePageCount();
        // Only the stored page and the track bar are clamped to Maximum; the drawing above used
        // page as given.
        this.currentPage = page > replayTrackBar.Maximum ? replayTrackBar.Maximum : page;
        replayTrackBar.Value = this.currentPage;
        UpdateButtonStates();
    }
    /// <summary>
    /// Recomputes replayTrackBar.Maximum from the time between the first and last rows. With no
    /// rows the maximum becomes 0.
    /// </summary>
    private void UpdatePageCount()
    {
        int lastPageStart = 0;
        if (this.dataRows.Count > 0)
        {
            int pointsPerPage = ChartWindowSeconds * 1000 / SampleIntervalMilliseconds;
            DateTime first = (DateTime)this.dataRows.First()[KeyName.CLOCK_TIME];
            DateTime last = (DateTime)this.dataRows.Last()[KeyName.CLOCK_TIME];
            // Maximum is the number of sample steps in the whole recording minus one page. With a
            // 90,000 ms span, SampleIntervalMilliseconds 500 and 120 points per page: 180 - 120 = 60, so the last
            // page starts 30 s in and ends on the last row. A recording shorter than one page
            // gives 0.
            int sampleSteps = (int)Math.Floor((last - first).TotalMilliseconds / SampleIntervalMilliseconds);
            lastPageStart = sampleSteps - pointsPerPage;
        }
        replayTrackBar.Maximum = lastPageStart < 0 ? 0 : lastPageStart;
    }
    /// <summary>
    /// There are three modes. Recording disables all navigation, replay leaves only pauseReplayButton enabled,
    /// and idle enables navigation by page position. The last block depends only on whether rows
    /// exist.
    /// </summary>
    private void UpdateButtonStates()
    {
        if (this.isRecordingTrack)
        {
            // While recording, the button reads "Stop" and every navigation control is disabled
            // whatever the page or timer state.
            this.recordTrackButton.Text = "Stop";
            this.goToFirstButton.Enabled = false;
            this.startReplayButton.Enabled = false;
            this.pauseReplayButton.Enabled = false;
            this.goToLastButton.Enabled = false;
            this.replayTrackBar.Enabled = false;
        }
        else
        {
            this.recordTrackButton.Text = "Record";
            if (this.playTimer.Enabled)
            {
                this.goToFirstButton.Enabled = false;
                this.startReplayButton.Enabled = false;
                this.pauseReplayButton.Enabled = true;
                this.goToLastButton.Enabled = false;
                this.replayTrackBar.Enabled = false;
            }
            else
            {
                if (this.dataRows.Count > 0)
                {
                    // In idle mode "go to first" is enabled only away from page 0, and start
                    // replay and "go to last" only before the last page, so replay cannot start at
                    // the end.
                    this.goToFirstButton.Enabled = this.currentPage > 0;
                    if (this.currentPage < this.replayTrackBar.Maximum)
                    {
                        this.startReplayButton.Enabled = true;
                        this.goToLastButton.Enabled = true;
                    }
                    else
                    {
                        this.startReplayButton.Enabled = false;
                        this.goToLastButton.Enabled = false;
                    }
                    this.replayTrackBar.Enabled = true;
                }
                else
                {
                    this.goToFirstButton.Enabled = false;
                    this.startReplayButton.Enabled = false;
                    this.goToLastButton.Enabled = false;
                    this.replayTrackBar.Enabled = false;
                }
                this.pauseReplayButton.Enabled = false;
            }
        }
        // The clear, export and terrain controls depend only on whether rows exist, in every mode
        // including recording.
        if (this.dataRows.Count > 0)
        {
            this.clearTrackButton.Enabled = true;
            this.exportTrackButton.Enabled = true;
            this.exportReportButton.Enabled = true;
            this.terrainRequestLabel.Enabled = true;
            this.exportChartAreasCheckBox.Enabled = true;
            this.exportShapesCheckBox.Enabled = true;
            this.exportNodesCheckBox.Enabled = true;
        }
        else
        {
            this.clearTrackButton.Enabled = false;
            this.exportTrackButton.Enabled = false;
            this.exportReportButton.Enabled = false;
            this.terrainRequestLabel.Enabled = false;
            this.exportChartAreasCheckBox.Enabled = false;
            this.exportShapesCheckBox.Enabled = false;
            this.exportNodesCheckBox.Enabled = false;
        }
    }
    /// <summary>
    /// Imports a track file and replaces dataRows with its rows. Lines starting with "#" are
    /// skipped. A line of exactly five characters starting with "SEP=" sets the separator, for
    /// example "SEP=;" gives ';'. The first other line is the header, and each later line is one
    /// row.
    /// </summary>
    private void OnLoadClick(object s, EventArgs e)
    {
        this.buttonStateHelper.SetItemState(this.importTrackButton, false);
        System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog
        {
            Title = "Import a TRACK file",
            Filter = "track port files *.prt|*.prt"
        };
        if (openFileDialog.ShowDialog() != DialogResult.OK)
            return;
        try {
            string fileNameRD = openFileDialog.FileName;
            char separator = '|';
            List<Dictionary<string, object>> entries = new List<Dictionary<string, object>>();
            using (FileStream fileStream = File.OpenRead(fileNameRD))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 4096))
                {
                    string record;
                    List<string> keys = null;
                    // dictionary with Key (se API item) and Value (its type)
                    Dictionary<string, string> keyValueForType = new  Dictionary<string, string>();

                    while ((record = streamReader.ReadLine()) != null)
                    {
                        if (record.StartsWith("#"))
                            continue;
                        if (record.StartsWith("SEP="))
                        { // try to read the separator char
                            if (record.Length == 5)
                                separator = record[4];
                            continue;
                        }
                        if (keys == null)
                        { // the first record is assumed to be the header
                            keys = new List<string>();
                            var headerFields = record.Split(separator);
                            foreach (string field in headerFields)
                            {
                                // A header field containing ':' is cut before the character that
                                // precedes the colon, so "ALT :ft" becomes "ALT". A field that
                                // starts with ':' gives a negative length, which throws and
                                // reaches the outer catch.
                                string name = field.Contains(":") ? field.Substring(0, field.IndexOf(":", StringComparison.InvariantCulture) - 1) : field;
                                keys.Add(name);
                                // Each column's type comes from ColumnTypes when the name is
                                // listed there and from simulatorLink.Decode otherwise. A
                                // duplicate column name throws on Add and ends the import through
                                // the outer catch.
                                string type = ColumnTypes.ContainsKey(name) ? ColumnTypes[name] : this.simulatorLink.Decode(name);
                                keyValueForType.Add(name, type);
                            }
                            // Paging and replay rely on CLOCK_TIME, so without it the import stops
                            // and the rows already held are kept.
                            if (!keys.Contains(KeyName.CLOCK_TIME))
                            {
                                dialogPresenter.ShowDialog(this, "ET clock time entry not found"+System.Environment.NewLine+" Stop reading the file", "Import TRACK Entries", MessageIcon.None, MessageButtons.Warning, null);
                                return;
                            }
                            continue; // go to the next record (at each new loop iteration a new "record" is fetched)
                        }
                        // ************ now, we are not reading the header
                        var dateFields = record.Split(separator);
                        // A row whose field count differs from the header is logged and dropped,
                        // and reading continues with the next line.
                        if (keys.Count != dateFields.Length)
                        { // in this case, this is not a valid record (not the same number of fields as keys)
                            Log.Info("record with different number of field than the header [{0}]", record);
                            continue;
                        }
                        bool skipRecordLecture = false;
                        Dictionary<string, object> tracEntry = new Dictionary<string, object>();
                        // Every field is still parsed after one fails, so each bad field is
                        // logged. A single failure, including an unknown type hitting the default
                        // case, drops the whole row.
                        for (int fieldPos = 0; fieldPos < keys.Count; fieldPos++)
                        {
                            string key = keys[fieldPos];
                            try
                            {
                                switch (keyValueForType[key])
                                {
                                    case KeyType.BOOL:
                                        tracEntry.Add(key, bool.Parse(dateFields[fieldPos]));
                                        break;
                                    case KeyType.DOUBLE:
                                        tracEntry.Add(key, double.Parse(dateFields[fieldPos], System.Globalization.CultureInfo.InvariantCulture));
                                        break;
                                    case KeyType.INT:
                                        tracEntry.Add(key, int.Parse(dateFields[fieldPos], System.Globalization.CultureInfo.InvariantCulture));
                                        break;
                                    case KeyType.STRING:
                                        tracEntry.Add(key, dateFields[fieldPos]);
                                        break;
                                    case KeyType.DATE:
                                        tracEntry.Add(key, DateTime.Parse(dateFields[fieldPos], System.Globalization.CultureInfo.InvariantCulture));
                                        break;
                                    case KeyType.EMPTY:
                                        // EMPTY columns are stored as the int 0 whatever the field
                                        // holds.
                                        tracEntry.Add(key, 0);
                                        break;
                                    default:
                                        throw new ArgumentException("this format isn't considered (enum type?)", key);
                                }
                            }
                            catch (Exception eX)
                            {
                                Log.Info(eX, "get parameter problem [{0}] with the key [{1}]", dateFields[fieldPos], key);
                                skipRecordLecture = true;
                            }
                        }
                        if (!skipRecordLecture) // go to the "next" entry
                            entries.Add(tracEntry);
                    }
                }
            }
            // When no row survives, a warning is shown and the current track stays untouched.
            if (entries.Count == 0)
            {
                dialogPresenter.ShowDialog(this, "No entries found" + System.Environment.NewLine + "within the file", "Import TRACK Entries", MessageIcon.None, MessageButtons.Warning, null);
                return;
            }
            dialogPresenter.ShowDialog(this, "TRACK entries imported", "Import TRACK Entries", MessageIcon.None, MessageButtons.Success, null);
            // The recording flag is cleared before ResetData, so the buttons refreshed there and
            // in ShowPage show the idle state. The old rows are cleared first and then the list is
            // replaced by the imported one.
            this.isRecordingTrack = false; // stop tracking
            ResetData(); // clear previous data
            this.dataRows = entries;
            // StartTime is taken from the first imported row, and the display opens at page 0.
            StartTime = (DateTime)this.dataRows.First()[KeyName.CLOCK_TIME];
            ShowPage(0);
            UpdateButtonStates();
        }
        catch (Exception exc)
        {
            // Any exception outside the per-field parsing, such as an I/O error or a bad header,
            // lands here: it is logged and shown as an invalid file, and the data loaded before
            // stays.
            Log.Info(exc, "impossible to open the file");
            dialogPresenter.ShowDialog(this, "The file isn't valid"+System.Environment.NewLine + "For example, impossible to read a line correctly.", "Open File", MessageIcon.None, MessageButtons.Warning, null);
        }
        
    }
    /// <summary>
    /// Exports the recorded data as a csv file, according to the selected fields
    /// </summary>
    /// <param name="s"></param>
    /// <param name="e"></param>
    private void OnExportClick(object s, EventArgs e)
    {
        // Returns at once with a notice when there are no rows, before any file dialog is shown.
        buttonStateHelper.SetItemState(this.exportTrackButton, false);
        if (this.dataRows.Count == 0)
        {
            dialogPresenter.ShowDialog(this, "There is no data to save", "Empty Data", MessageIcon.None, MessageButtons.Info, null);
            return;
        }
        System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog()
        {
            Title = "Export a TRACK file",
            Filter = "Track (*.csv)|*.csv"
        };
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            try
            {
                string filenameRD = saveFileDialog.FileName;
                // The date and time of the first row go into the second line of the file.
                DateTime firstRecord = (DateTime)this.dataRows.First()[KeyName.CLOCK_TIME];
                using (StreamWriter sw = File.CreateText(filenameRD))
                {
                    {
                        // The first line declares '|' as the separator.
                        sw.WriteLine("sep=|");
                    }
                    {
                        string header = "Exported from RenriRix at " + Formatter.FormatDate(firstRecord, false);
                        header += " - data:";
                        header += Formatter.FormatDateTime(firstRecord, true);
                        header += " - ";
                        string pipe_data = this.commentProvider.GetLicenseNotice();
                        if (!string.IsNullOrEmpty(pipe_data))
                            header += "-" + pipe_data;
                        sw.WriteLine(header);
                    }
                    // The exported columns and their order come from
                    // ChartDisplaySettings.DefaultNames, not from the keys present in the rows.
                    List<string> exportVariables = AppContext2.GlobalFlags.ChartDisplaySettings.DefaultNames;
                    string labels = string.Empty;
                    Dictionary<string, string> keyTypes = new Dictionary<string, string>();
                    foreach (string s_id in exportVariables)
                    {
                        // Each label is the name followed by its unit in parentheses, with the
                        // unit taken from ColumnUnits or, failing that, from
                        // simulatorLink.Transform. The NameType.em unit is dropped, so "ALT" with
                        // unit "ft" gives "ALT(ft)" while an em column gives just its name.
                        string pid = ColumnUnits.ContainsKey(s_id) ? ColumnUnits[s_id] : this.simulatorLink.Transform(s_id); // get the PID unit
                        if (pid == NameType.em)
                            pid = string.Empty;
                        if (!string.IsNullOrEmpty(pid))
                            pid = "(" + pid + ")";
                        labels += s_id + pid +"|";
                        string type = ColumnTypes.ContainsKey(s_id) ? ColumnTypes[s_id] : this.simulatorLink.Decode(s_id); // get the PID type
                        // A name repeated in DefaultNames throws on Add, which reaches the catch
                        // below and reports the file as not saved.
                        keyTypes.Add(s_id, type);
                    }
                    sw.WriteLine(labels.TrimEnd('|')); // write the simVars
                    foreach (Dictionary<string, object> dico in this.dataRows)
                    {
                        string dataInRecord = string.Empty;
                        foreach (string key in exportVariables)
                        {
                            string dta = string.Empty;
                            // A row without a value for a column still gets an empty field, so the
                            // columns stay aligned with the label line.
                            if (dico.ContainsKey(key))
                            {
                                object value = dico[key];
                                switch (keyTypes[key])
                                {
                                    case KeyType.BOOL:
                                        // Numbers and booleans are written with the invariant
                                        // culture, so the decimal point is always '.'.
                                        dta = ((bool)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        break;
                                    case KeyType.DOUBLE:
                                        dta = ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        break;
                                    case KeyType.INT:
                                        dta = ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        break;
                                    case KeyType.STRING:
                                        dta = (string)value;
                                        break;
                                    case KeyType.DATE:
                                        // DATE values are written as year, month and day only; the
                                        // time of day is not written.
                                        dta = ((DateTime)value).ToString("yyyy-MM-dd");
                                        break;
                                    case KeyType.EMPTY:
                                        dta = string.Empty;
                                        break;
                                    default:
                                        throw new ArgumentException("this type format isn't considered (enum type?)", key);
                                }
                            }
                            dataInRecord += dta + "|";
                        }
                        sw.WriteLine(dataInRecord.TrimEnd('|')); // write the record
                    }
                }
                dialogPresenter.ShowDialog(this, "track file saved"+System.Environment.NewLine + saveFileDialog.FileName, "success", MessageIcon.None, MessageButtons.Success, null);
            }
            catch (Exception eX)
            {
                // Any failure while creating or writing the file is logged and reported with an
                // error dialog instead of propagating.
                Log.Info(eX, "unknown save error");
                dialogPresenter.ShowDialog(this, "The file isn't saved"+System.Environment.NewLine + "For example: no acces to the folder, check File/Rights", "Open File", MessageIcon.None, MessageButtons.Error, null);
            }
        }
    }
}
