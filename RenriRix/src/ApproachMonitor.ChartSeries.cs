/*
 * Drives four live strip charts in ApproachMonitor. Each chart's key path comes from GetChartName,
 * which reads a label from the display settings. ConfigureSeries builds one or two named series
 * from that path. For each sample dictionary, PushSample turns the timestamp into a slot index
 * counted from StartTime and calls UpdateChart for every chart in turn. UpdateChart appends the
 * values, trims each series to the window, rescales both axes and picks grid intervals.
 * ConfigureSeries must run for a chart before it is updated, because UpdateChart looks series up
 * by the same names and a lookup miss only gets logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using System.Windows.Forms.DataVisualization.Charting;

partial class ApproachMonitor : ThemedControl
{
    /// <summary>
    /// Rebuilds a chart's series from its key path. Three special paths get a fixed primary series
    /// name plus a second series, HORIZON_PATH gets one fixed-name series, and any other path gets
    /// one series named by splitting the path's camel case. UpdateChart's switch repeats this
    /// mapping, so the two switches must change together.
    /// </summary>
    private void ConfigureSeries(Chart chart)
    {
        String _keyPath = GetChartName(chart);
        Color _fontColor = AppContext2.GlobalFlags.X5B.ColorPalette["ChartFont"];
        Color _shadowColor = AppContext2.GlobalFlags.X5B.ColorPalette["ChartShadow"];

        // Clearing drops the old series with all their points, so calling this again also wipes
        // the plotted history.
        chart.Series.Clear();
        String _vKeyPath;
        switch (_keyPath)
        {
            case Constant.EGO_PATH:
                _vKeyPath = Constant.ELAPSED_TIME_KEY;
                break;
            case Constant.MAP_PRESSURE_PATH:
                _vKeyPath = Constant.MAP_PRESSURE_KEY;
                break;
            case Constant.HORIZON_PATH:
                _vKeyPath = Constant.ELAPSED_TIME_KEY_3;
                break;
            case Constant.II_PATH:
                _vKeyPath = Constant.FOREIGN_II_KEY;
                break;
            default:
                // The default name is rebuilt the same way in UpdateChart's default case, which is
                // how the lookup there finds this series.
                _vKeyPath = StringExtensions.SplitCamelCase(_keyPath);
                break;
        }
        var _valueSeries = new Series
        {
            BorderColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps["Font"]["Primary"],
            BorderWidth = 1,
            ChartArea = Constant.CHART_AREA_P0,
            ChartType = SeriesChartType.FastLine,
            Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps["Font"]["Primary"],
            LabelForeColor = _fontColor,
            Legend = Constant.CHART_LABEL_P0,
            MarkerSize = 1,
            MarkerStyle = MarkerStyle.None,
            Name = _vKeyPath,
            ShadowColor = _shadowColor,
            ShadowOffset = 1,
            XValueType = ChartValueType.Double,
            YValueType = ChartValueType.Double
        };

        chart.Series.Add(_valueSeries);

        // Only these three paths get a second series; HORIZON_PATH and the default paths stay with
        // one.
        if (_keyPath == Constant.EGO_PATH || _keyPath == Constant.MAP_PRESSURE_PATH || _keyPath == Constant.II_PATH)
        {

            // The outer condition admits only the three cases below, so every one of them
            // overwrites this starting value.
            String _vKeyPath2 = _vKeyPath;
            switch (_keyPath)
            {
                case Constant.EGO_PATH:
                    _vKeyPath2 = Constant.TARGET_EGO_KEY;
                    break;
                case Constant.MAP_PRESSURE_PATH:
                    _vKeyPath2 = Constant.MAP_PRESSURE_PSI_KEY;
                    break;
                case Constant.II_PATH:
                    _vKeyPath2 = Constant.FOREIGN_II_2_KEY;
                    break;
            }

            _valueSeries = new Series
            {
                BorderColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps["Line"]["Secondary"],
                BorderWidth = 1,
                ChartArea = Constant.CHART_AREA_P0,
                ChartType = _keyPath == Constant.MAP_PRESSURE_PATH ? SeriesChartType.FastLine : SeriesChartType.Spline,
                Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps["Font"]["Secondary"],
                LabelForeColor = _fontColor,
                Legend = Constant.CHART_LABEL_P1,
                MarkerSize = 2,
                MarkerStyle = MarkerStyle.Circle,
                Name = _vKeyPath2,
                ShadowColor = _shadowColor,
                ShadowOffset = 2,
                XValueType = ChartValueType.Int32,
                YValueType = ChartValueType.Int32
            };

            chart.Series.Add(_valueSeries);

        }

        ApplyAxisTitles(chart);
    }
    /// <summary>
    /// Entry point for one sample; the dictionary is shared read-only by all four chart updates.
    /// </summary>
    private void PushSample(Dictionary<string, object> _displayValues)
    {
        // Until StartTime is set, samples are dropped and no chart changes.
        if (StartTime == DateTime.MinValue)
        {
            return;
        }

        var _thisTimestamp = (DateTime)_displayValues[Constant.TIMESTAMP_PATH];
        // X is counted in sample slots since StartTime, not in milliseconds. With 2,500 ms elapsed
        // and SampleIntervalMilliseconds at 100 this gives point 25. The timestamp entry must be present and must
        // be a DateTime, or the cast throws here, before any chart's try block.
        var _currentDataPoint = (int)Math.Round((_thisTimestamp - StartTime).TotalMilliseconds / SampleIntervalMilliseconds);

        // All four charts get the same slot index, so their X windows stay aligned.
        UpdateChart(PrimaryChart, _displayValues, _currentDataPoint);
        UpdateChart(SecondaryChart, _displayValues, _currentDataPoint);
        UpdateChart(ThirdChart, _displayValues, _currentDataPoint);
        UpdateChart(FourthChart, _displayValues, _currentDataPoint);
    }

    /// <summary>
    /// Appends one sample to the chart's series and resets its axes. The X axis always shows the
    /// last _seriesToKeep slots. The Y limits depend on the case, and the grid intervals come from
    /// the resulting Y range.
    /// </summary>
    private void UpdateChart(Chart chart, Dictionary<string, object> _displayValues, int _currentDataPoint)
    {
        // This is the visible window width in points. With ChartWindowSeconds 10 and SampleIntervalMilliseconds 100 it
        // keeps 10 * 1000 / 100 = 100 points.
        var _seriesToKeep = ChartWindowSeconds * 1000 / SampleIntervalMilliseconds;
        // Derived the same way as in ConfigureSeries; if the settings label changed since then,
        // the series lookup below fails and the catch logs it.
        String _keyPath = GetChartName(chart);
        try
        {
            switch (_keyPath)
            {
                case Constant.EGO_PATH:
                    chart.Series[Constant.ELAPSED_TIME_KEY].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.EGO_PATH));
                    TrimPoints(chart.Series[Constant.ELAPSED_TIME_KEY].Points, _seriesToKeep);

                    chart.Series[Constant.TARGET_EGO_KEY].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.TARGET_EGO_KEY));
                    TrimPoints(chart.Series[Constant.TARGET_EGO_KEY].Points, _seriesToKeep);

                    // The Y axis is pinned at zero and gets 500 units of headroom above the
                    // largest value GetMaxValue reports.
                    chart.ChartAreas[0].AxisY.Minimum = 0;
                    chart.ChartAreas[0].AxisY.Maximum = GetMaxValue(chart) + 500;

                    // With slot 250 and a window of 100 the axis runs from 151 to 250, exactly 100
                    // slots.
                    chart.ChartAreas[0].AxisX.Minimum = _currentDataPoint - _seriesToKeep + 1;
                    chart.ChartAreas[0].AxisX.Maximum = _currentDataPoint;
                    break;

                case Constant.MAP_PRESSURE_PATH:
                    // The psi value is read from its own path and scaled by Formatter.ScaleEnc; a
                    // missing entry plots the default times the scale.
                    var _mapPressurePsi = ReadValue(_displayValues, Constant.MAP_PRESSURE_PSI_PATH) * Formatter.ScaleEnc;

                    chart.Series[Constant.MAP_PRESSURE_KEY].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.MAP_PRESSURE_PATH));
                    TrimPoints(chart.Series[Constant.MAP_PRESSURE_KEY].Points, _seriesToKeep);

                    chart.Series[Constant.MAP_PRESSURE_PSI_KEY].Points.AddXY(_currentDataPoint, _mapPressurePsi);
                    TrimPoints(chart.Series[Constant.MAP_PRESSURE_PSI_KEY].Points, _seriesToKeep);

                    // The lower limit goes below zero only when a plotted value does: -40 gives
                    // -40, while 120 gives 0.
                    var _graphLowerLimit = GetMinValue(chart);

                    chart.ChartAreas[0].AxisY.Minimum = _graphLowerLimit < 0 ? _graphLowerLimit : 0;
                    chart.ChartAreas[0].AxisY.Maximum = GetMaxValue(chart) + 650;

                    chart.ChartAreas[0].AxisX.Minimum = _currentDataPoint - _seriesToKeep + 1;
                    chart.ChartAreas[0].AxisX.Maximum = _currentDataPoint;
                    break;

                case Constant.HORIZON_PATH:
                    chart.Series[Constant.ELAPSED_TIME_KEY_3].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.HORIZON_PATH));
                    TrimPoints(chart.Series[Constant.ELAPSED_TIME_KEY_3].Points, _seriesToKeep);

                    // The floor sits 650 below the minimum, rounded to a multiple of ten: a
                    // minimum of 1234 gives 584, 58.4 rounds to 58, so 580.
                    chart.ChartAreas[0].AxisY.Minimum = Math.Round((GetMinValue(chart) - 650) / 10.0) * 10;
                    chart.ChartAreas[0].AxisY.Maximum = GetMaxValue(chart) + 650;

                    chart.ChartAreas[0].AxisX.Minimum = _currentDataPoint - _seriesToKeep + 1;
                    chart.ChartAreas[0].AxisX.Maximum = _currentDataPoint;
                    break;

                case Constant.II_PATH:
                    // This series is fed from OVC_SEARCH_FREQUENCY_PATH, not from II_PATH itself.
                    chart.Series[Constant.FOREIGN_II_KEY].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.OVC_SEARCH_FREQUENCY_PATH));
                    TrimPoints(chart.Series[Constant.FOREIGN_II_KEY].Points, _seriesToKeep);

                    chart.Series[Constant.FOREIGN_II_2_KEY].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, Constant.VEHICLE_II_PATH));
                    TrimPoints(chart.Series[Constant.FOREIGN_II_2_KEY].Points, _seriesToKeep);

                    // Both limits get a 250-unit margin, so the lines never touch the frame.
                    chart.ChartAreas[0].AxisY.Minimum = GetMinValue(chart) - 250;
                    chart.ChartAreas[0].AxisY.Maximum = GetMaxValue(chart) + 250;

                    chart.ChartAreas[0].AxisX.Minimum = _currentDataPoint - _seriesToKeep + 1;
                    chart.ChartAreas[0].AxisX.Maximum = _currentDataPoint;
                    break;
                default:
                    var seriesName = StringExtensions.SplitCamelCase(_keyPath);
                    chart.Series[seriesName].Points.AddXY(_currentDataPoint, ReadValue(_displayValues, _keyPath));
                    TrimPoints(chart.Series[seriesName].Points, _seriesToKeep);

                    var _minValue = GetMinValue(chart);
                    var _maxValue = GetMaxValue(chart);
                    // A flat series would give a zero Y range. All ones widen to 0..1, and any
                    // other constant c widens to c..c+1, so all zeros give 0..1.
                    if (_minValue == _maxValue)
                    {
                        if (_minValue == 1)
                        {
                            _minValue = 0;
                        }
                        else
                        {
                            _maxValue += 1;
                        }
                    }

                    chart.ChartAreas[0].AxisY.Minimum = _minValue;
                    chart.ChartAreas[0].AxisY.Maximum = _maxValue;

                    chart.ChartAreas[0].AxisX.Minimum = _currentDataPoint - _seriesToKeep + 1;
                    chart.ChartAreas[0].AxisX.Maximum = _currentDataPoint;

                    var pointLabel = GetBadge(chart);
                    // Presence is tested on the raw dictionary, not through ReadValue, so a
                    // present value of an unsupported type plots the default without showing the
                    // badge.
                    bool valueMissing = !_displayValues.ContainsKey(_keyPath);
                    if (valueMissing)
                    {
                        // The badge is centred on the point one eighth into the chart: with Top
                        // 40, Height 160 and badge Height 20 it lands at 40 + 20 - 10 = 50.
                        // Integer division truncates.
                        pointLabel.Top = chart.Top + (chart.Height / 8) - (pointLabel.Height / 2);
                        pointLabel.Left = chart.Left + (chart.Width / 8) - (pointLabel.Width / 2);

                        WindowButtonPainter.RevealControl(pointLabel);
                    }
                    else
                    {
                        WindowButtonPainter.HideControl(pointLabel);
                    }
                    break;
            }

            // Every case has set both Y limits by now, so this range reflects the current sample.
            var _yRange = chart.ChartAreas[0].AxisY.Maximum - chart.ChartAreas[0].AxisY.Minimum;

            // Branches are tested top to bottom and the first threshold the range meets sets all
            // four intervals, so a new band must go in its place in the chain.
            if (_yRange >= Constant.Y_AXIS_RANGE_1)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P0; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P1; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P0; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P5; 
            }
            else if (_yRange >= Constant.PLOT_P1)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P6; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P6;

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P6; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P7;
            }
            else if (_yRange >= Constant.PLOT_P5)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P8; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P8; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P9; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P3; 
            }
            else if (_yRange >= Constant.Y_AXIS_RANGE_4)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P10; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P10; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P10; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P12; 
            }
            else if (_yRange >= Constant.Y_AXIS_RANGE_5)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P13; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P14; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P15;
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P16;
            }
            else if (_yRange >= Constant.Y_AXIS_RANGE_6)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P17; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P14;

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P18; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P19;
            }
            else if (_yRange >= Constant.Y_AXIS_RANGE_7)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P20;
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P19; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P19; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P22; 
            }
            else if (_yRange >= Constant.Y_AXIS_RANGE_8)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P21;
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P21;
              
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P23; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P3; 
            }
            else if (_yRange >= Constant.PLOT_P19)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P24;
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P25;

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P25; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P21; 
            }
            else if (_yRange >= Constant.PLOT_P24)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P21; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P25; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P23;
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P26;
            }
            else if (_yRange >= Constant.PLOT_P26)
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P27;
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P26;
            
                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P17;
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P28;
            }
            else
            {
                chart.ChartAreas[0].AxisY.LabelStyle.Interval = Constant.PLOT_P30; 
                chart.ChartAreas[0].AxisY.MajorGrid.Interval = Constant.PLOT_P31; 

                chart.ChartAreas[0].AxisY.MajorTickMark.Interval = Constant.PLOT_P31; 
                chart.ChartAreas[0].AxisY.MinorGrid.Interval = Constant.PLOT_P32; 
            }
        }
        catch (Exception ex)
        {
            // Any failure, such as a series name missing from chart.Series, is logged with the key
            // path and ends only this chart's update. PushSample still updates the other charts.
            Log.Error(ex, "_uaxcJK83S2(): {0}", _keyPath);
        }
    }

    /// <summary>
    /// Reads a sample value as a double. A missing key, a null and any type other than bool, double
    /// or int all give DEFAULT_ZERO. A boxed float or long is not matched by these type tests and
    /// also falls through to DEFAULT_ZERO.
    /// </summary>
    private double ReadValue(Dictionary<string, object> _displayValues, String _keyPath)
    {
        if (_displayValues.ContainsKey(_keyPath) == false) 
        { 
            return Constant.DEFAULT_ZERO; 
        }

        var _value = _displayValues[_keyPath];

        if (_value is bool)
        {
            // A bool is plotted as 1 or 0, which is why UpdateChart's default case widens an
            // all-ones flat series down to zero.
            return (bool)_value ? 1 : 0;
        }

        if (_value is double)
        {
            return (double)_value;
        }

        if (_value is int)
        {
            return (int)_value;
        }

        return Constant.DEFAULT_ZERO;
    }

    /// <summary>
    /// Maps each of the four charts to a fixed constant without consulting the display settings.
    /// Any other chart throws ArgumentOutOfRangeException.
    /// </summary>
    private String GetChartKey(Chart chart)
    {
        if (chart == PrimaryChart)
        {
            return Constant.LOAD_GRAPH;
        }
        if (chart == SecondaryChart)
        {
            return Constant.SPEED_PATH;
        }
        if (chart == ThirdChart)
        {
            return Constant.II_PATH;
        }
        if (chart == FourthChart)
        {
            return Constant.MAP_PRESSURE_PATH;
        }

        throw new ArgumentOutOfRangeException("chart");
    }

    /// <summary>
    /// Pairs each chart with its badge label, used by UpdateChart's default case to flag a missing
    /// value. Any other chart throws.
    /// </summary>
    private ThemedLabel GetBadge(Chart chart)
    {
        if (chart == PrimaryChart)
        {
            return PrimaryBadge;
        }
        if (chart == SecondaryChart)
        {
            return SecondaryBadge;
        }
        if (chart == ThirdChart)
        {
            return ThirdBadge;
        }
        if (chart == FourthChart)
        {
            return FourthBadge;
        }

        throw new ArgumentOutOfRangeException("chart");
    }

    /// <summary>
    /// The label returned here is the key path that both switch statements test. Editing a label in
    /// the settings changes which case a chart takes: a label that matches no special path falls to
    /// the default case, where it names the series and is also the dictionary key read for each
    /// sample.
    /// </summary>
    private String GetChartName(Chart chart)
    {
        if (chart == PrimaryChart)
        {
            return AppContext2.GlobalFlags.ChartDisplaySettings.Labels[Constant.LOAD_GRAPH];
        }
        else if (chart == SecondaryChart)
        {
            return AppContext2.GlobalFlags.ChartDisplaySettings.Labels[Constant.HORIZON_GRAPH];
        }
        else if (chart == ThirdChart)
        {
            return AppContext2.GlobalFlags.ChartDisplaySettings.Labels[Constant.II_GRAPH];
        }
        else if (chart == FourthChart)
        {
            return AppContext2.GlobalFlags.ChartDisplaySettings.Labels[Constant.MAP_PRESSURE_GRAPH];
        }

        throw new ArgumentOutOfRangeException("chart");
    }

    /// <summary>
    /// Fixed caption constant per chart; like the other lookups it throws for a chart outside the
    /// four.
    /// </summary>
    private String GetChartCaption(Chart chart)
    {
        if (chart == PrimaryChart)
        {
            return Constant.LOAD_CAPTION;
        }
        if (chart == SecondaryChart)
        {
            return Constant.SPEED_CAPTION;
        }
        if (chart == ThirdChart)
        {
            return Constant.II_CAPTION;
        }
        if (chart == FourthChart)
        {
            return Constant.MAP_PRESSURE_CAPTION;
        }

        throw new ArgumentOutOfRangeException("chart");
    }
    /// <summary>
    /// Sets tooltips and axis titles on DetailChart and OverviewChart. Unlike UpdateChart it has no
    /// try block, so each named series must already exist or the lookup throws to the caller.
    /// </summary>
    private void ApplyTooltipsAndTitles()
    {
        DetailChart.Series[Constant.FOREIGN_II_KEY].ToolTip = Constant.TOOLTIP_FOREIGN_II;

        DetailChart.ChartAreas[0].AxisY.Title = Constant.HORIZON_AXIS_TITLE;
        // Titles are assembled as text, unit suffix from Formatter, then closing text, so they
        // follow whatever units Formatter currently reports.
        DetailChart.ChartAreas[0].AxisX.Title = Constant.TIME_AXIS_TITLE + Formatter.OffsetUnitSuffix() + Constant.S_AXIS_TITLE;

        // Both overview series share the same tooltip text with the ratio unit suffix.
        OverviewChart.Series[Constant.LOAD_SPLINE_SECONDARY_KEY].ToolTip = Constant.SPEED_SERIES + Formatter.RatioUnitSuffix();
        OverviewChart.Series[Constant.FOREIGN_SPEED_KEY].ToolTip = Constant.SPEED_SERIES + Formatter.RatioUnitSuffix();

        OverviewChart.ChartAreas[0].AxisY.Title = Constant.LOAD_AXIS_TITLE + Formatter.AreaSuffix() + Constant.FS_AXIS_TITLE;

        OverviewChart.ChartAreas[0].AxisX.Title = Constant.TIME_AXIS_TITLE + Formatter.OffsetUnitSuffix() + Constant.FS_AXIS_TITLE;
    }
}
