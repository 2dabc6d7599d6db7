/*
 * A chart panel's control code that keeps three overlay panels stacked, resizes its chart area
 * with the tab, and prints one report page. PrintPage first calls DrawHeader to stamp a dated
 * header and get the remaining area. It then lays out the label texts in columns on three measured
 * text lines and prints two charts stacked below them. Each chart goes through PrintChart, which
 * snapshots the chart with its serializer, scales it when the page unit was switched to inches,
 * and recolours it through ApplyTheme for printing. It then switches the chart to the "White"
 * theme and reloads the snapshot. ApplyTheme takes fixed black/white colours plus named colours
 * from a per-theme table, and recolours specific series by reference across the panel's charts.
 */
using NLog;
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Printing;

internal partial class ApproachMonitorPanel : UserControl, IReportView
{
    /// <summary>
    /// Printing is reported as available unconditionally, with no check of chart or label state.
    /// </summary>
    public bool IsPrintEnabled()
    {
        return true;
    }

    /// <summary>
    /// The title is a fixed string and does not depend on the displayed data.
    /// </summary>
    public string GetTitle()
    {
        return "Ewd";
    }

    /// <summary>
    /// BringPanelsToFront moves the three panels in the reverse order of SendPanelsToBack, which keeps their
    /// relative stacking the same.
    /// </summary>
    public void SendPanelsToBack()
    {
        // Each SendToBack puts its panel below all siblings, so backdropTwo, sent last, ends
        // lowest and overlay stays above both backdrops.
        this.overlay.SendToBack();
        this.backdropOne.SendToBack();
        this.backdropTwo.SendToBack();
    }

    public void BringPanelsToFront()
    {
        // Each BringToFront lifts its panel above all siblings, so overlay, raised last, ends on
        // top.
        this.backdropTwo.BringToFront();
        this.backdropOne.BringToFront();
        this.overlay.BringToFront();
    }

    /// <summary>
    /// Nicht benötigt
    /// </summary>
    public void HandleKeyDown(KeyEventArgs keyEventArgs)
    {
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        // components is only set when designer components exist, hence the null check before
        // disposing it.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void OnThemeChanged(object sender, EventArgs e)
    {
        // A theme change does no recolouring here and leaves the whole refresh to ResetDisplays.
        this.ResetDisplays();
    }

    private void LayoutPanels(object sender, EventArgs e)
    {
        // The order matters because chartHost.Height reads the bottomPanel.Top just set; e.g. an
        // 800 by 600 tab gives bottomPanel Top 500 and Width 600, and chartHost Width 750 and
        // Height 400.
        this.bottomPanel.Top = this.chartTab.Height - 100;
        this.bottomPanel.Width = this.chartTab.Width - 200;
        this.chartHost.Width = this.chartTab.Width - 50;
        this.chartHost.Height = this.bottomPanel.Top - 100;
    }

    #region Print

    private void PrintPage(object sender, PrintPageEventArgs e)
    {
        // The saved state is restored in finally, so the page unit change below and any chart
        // drawing do not leak into the caller's Graphics, even after an exception.
        System.Drawing.Drawing2D.GraphicsState graphicsState = e.Graphics.Save();
        try
        {
            bool convertedUnit = false;

            // Only the Display unit is converted; the flag tells PrintChart to scale the chart
            // rectangle and line widths to match.
            if (e.Graphics.PageUnit == System.Drawing.GraphicsUnit.Display)
            {
                // We do not know in which graphics unit the printer driver will work, so we convert to inches.
                e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Inch;

                convertedUnit = true;
            }

            // The method VisibleClipBounds returns the printable area inside the margins of the printer.
            var printArea = this.DrawHeader(e.Graphics);

            // Font for most header lines
            Font headerFont = FontFactory.EXb(8, FontStyle.Regular);
            // Font for prominent header lines
            Font prominentFont = FontFactory.EXb(10, FontStyle.Regular);

            // The first column is at least 2.2 units wide and grows to the widest of the date,
            // flap and offset texts, which sets where the second column starts.
            float firstColumnWidth = 2.2f;
            string title = "EXTENDED WARNING DISPLAY";

            // Positions from here on are in page units, which are inches whenever the unit was
            // converted above.
            e.Graphics.DrawString(title, prominentFont, System.Drawing.Brushes.Black, 8, 0.5f);

            // Each header line starts where the text above it ends, so the three line positions
            // follow the measured heights of the title, date and flap texts.
            float firstLineY = e.Graphics.MeasureString(title, prominentFont).Height;
            // The date, flap and offset texts start at different x offsets (2.2, 0.5 and 1), but
            // only their text widths feed firstColumnWidth.
            e.Graphics.DrawString(this.dateLabel.Text, headerFont, System.Drawing.Brushes.Black, 2.2f, firstLineY);

            float secondLineY = firstLineY + e.Graphics.MeasureString(this.dateLabel.Text, headerFont).Height;
            firstColumnWidth = Math.Max(firstColumnWidth, e.Graphics.MeasureString(this.dateLabel.Text, headerFont).Width);
            e.Graphics.DrawString(this.flapLabel.Text, headerFont, System.Drawing.Brushes.Black, 0.5f, secondLineY);

            float thirdLineY = secondLineY + e.Graphics.MeasureString(this.flapLabel.Text, headerFont).Height;
            firstColumnWidth = Math.Max(firstColumnWidth, e.Graphics.MeasureString(this.flapLabel.Text, headerFont).Width);
            e.Graphics.DrawString(this.offsetLabel.Text, headerFont, System.Drawing.Brushes.Black, 1, thirdLineY);

            float chartTop = thirdLineY + e.Graphics.MeasureString(this.offsetLabel.Text, headerFont).Height;
            firstColumnWidth = Math.Max(firstColumnWidth, e.Graphics.MeasureString(this.offsetLabel.Text, headerFont).Width);

            // For example, if the widest of the three texts measures 2.5, the second column starts
            // at 10.5; with shorter texts it stays at 10.2.
            float secondColumnX = firstColumnWidth + 8;

            // These three texts use the larger font and share the y positions of the first
            // column's lines.
            e.Graphics.DrawString(this.sampleCountLabel.Text, prominentFont, System.Drawing.Brushes.Black, secondColumnX, firstLineY);
            e.Graphics.DrawString(this.touchdownSpeedLabel.Text, prominentFont, System.Drawing.Brushes.Black, secondColumnX, secondLineY);
            e.Graphics.DrawString(this.localizerLabel.Text, prominentFont, System.Drawing.Brushes.Black, secondColumnX, thirdLineY);

            // The third column starts at 5.25 and is at least 0.5 wide before its labels are
            // measured.
            float thirdColumnX = 5.25f;
            float thirdColumnWidth = 0.5f;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;

            e.Graphics.DrawString(this.middleLabelOne.Text, headerFont, System.Drawing.Brushes.Black, thirdColumnX, secondLineY);
            thirdColumnWidth = Math.Max(thirdColumnWidth, e.Graphics.MeasureString(this.middleLabelOne.Text, headerFont).Width);
            e.Graphics.DrawString(this.limitLabel.Text, headerFont, System.Drawing.Brushes.Black, thirdColumnX, thirdLineY);
            thirdColumnWidth = Math.Max(thirdColumnWidth, e.Graphics.MeasureString(this.limitLabel.Text, headerFont).Width);

            // For example, labels 1.1 wide move the next block to 5.25 + 1.1 + 0.5 = 6.85.
            thirdColumnX = thirdColumnX + thirdColumnWidth + 0.5f;

            e.Graphics.DrawString(this.glideDeviationLabel.Text, prominentFont, System.Drawing.Brushes.Black, thirdColumnX, secondLineY);
            e.Graphics.DrawString(this.glidePathLabel.Text, prominentFont, System.Drawing.Brushes.Black, thirdColumnX, thirdLineY);

            // The fuel column starts 4 past the first column width plus the sample count text
            // width in the header font, but never closer than 5.4 to the block above; with the
            // numbers above it is at least 12.25.
            float timeColumnX = firstColumnWidth + e.Graphics.MeasureString(this.sampleCountLabel.Text, headerFont).Width + 4.0f;
            timeColumnX = Math.Max(timeColumnX, thirdColumnX + 5.4f);

            e.Graphics.DrawString(this.fuelLabel.Text, headerFont, System.Drawing.Brushes.Black, timeColumnX, firstLineY);
            // The runway text follows directly after the fuel text on the same line, with no gap
            // added.
            timeColumnX = timeColumnX + e.Graphics.MeasureString(this.fuelLabel.Text, headerFont).Width;
            e.Graphics.DrawString(this.runwayLabel.Text, prominentFont, System.Drawing.Brushes.Black, timeColumnX, firstLineY);



            // The right-hand blocks start 0.52 left of the page centre and grow rightward by the
            // measured widths.
            float columnX = printArea.Width / 2f - 0.52f;
            float columnWidth = 1.8f;

            string subtitle = "";
            e.Graphics.DrawString(subtitle, prominentFont, System.Drawing.Brushes.Black, columnX, 0.5f);

            e.Graphics.DrawString(this.groupLabelOne.Text, headerFont, System.Drawing.Brushes.Black, columnX, firstLineY);
            // The group column is at least 1.8 wide, and the next block starts 0.3 past its widest
            // label.
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.groupLabelOne.Text, headerFont).Width);
            e.Graphics.DrawString(this.groupLabelTwo.Text, headerFont, System.Drawing.Brushes.Black, columnX, secondLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.groupLabelTwo.Text, headerFont).Width);
            e.Graphics.DrawString(this.groupLabelThree.Text, headerFont, System.Drawing.Brushes.Black, columnX, thirdLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.groupLabelThree.Text, headerFont).Width);

            columnX = columnX + columnWidth + 0.3f;
            columnWidth = 0.52f;

            e.Graphics.DrawString(this.detailLabelOne.Text, prominentFont, System.Drawing.Brushes.Black, columnX, firstLineY);
            // Detail labels are measured in the larger font they are drawn with, with a floor of
            // 0.52, and a 2.25 gap follows.
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.detailLabelOne.Text, prominentFont).Width);
            e.Graphics.DrawString(this.detailLabelTwo.Text, prominentFont, System.Drawing.Brushes.Black, columnX, secondLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.detailLabelTwo.Text, prominentFont).Width);
            e.Graphics.DrawString(this.detailLabelThree.Text, prominentFont, System.Drawing.Brushes.Black, columnX, thirdLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.detailLabelThree.Text, prominentFont).Width);

            columnX = columnX + columnWidth + 2.25f;
            columnWidth = 0.5f;
            e.Graphics.DrawString(this.courseLabel.Text, headerFont, System.Drawing.Brushes.Black, columnX, firstLineY);
            // The course, altitude and inbound column is at least 0.5 wide, followed by a 0.3 gap
            // before the last block.
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.courseLabel.Text, headerFont).Width);
            e.Graphics.DrawString(this.altitudeLabel.Text, headerFont, System.Drawing.Brushes.Black, columnX, secondLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.altitudeLabel.Text, headerFont).Width);
            e.Graphics.DrawString(this.inboundLabel.Text, headerFont, System.Drawing.Brushes.Black, columnX, thirdLineY);
            columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(this.inboundLabel.Text, headerFont).Width);

            columnX = columnX + columnWidth + 0.3f;
            columnWidth = 0.52f;
            e.Graphics.DrawString(this.footerLabelOne.Text, prominentFont, System.Drawing.Brushes.Black, columnX, firstLineY);
            e.Graphics.DrawString(this.footerLabelTwo.Text, prominentFont, System.Drawing.Brushes.Black, columnX, secondLineY);
            e.Graphics.DrawString(this.bankLabel.Text, prominentFont, System.Drawing.Brushes.Black, columnX, thirdLineY);

            // The 0.6 adds space between the header lines and the first chart.
            chartTop = chartTop + 0.6f;
            // The cast truncates the remaining height before the integer division by 4; e.g. 10.5
            // - 1.6 = 8.9 becomes 8, giving charts 2 units tall, and the Rectangle also truncates
            // chartTop and the width.
            int chartHeight = (int)(printArea.Height - chartTop) / 4;
            Rectangle chartRect = new Rectangle(0, (int)chartTop, (int)printArea.Width, chartHeight);
            this.PrintChart(this.localizerChart, e.Graphics, chartRect, convertedUnit);

            // The second chart starts exactly where the first ends, so together they fill half of
            // the space below the header.
            chartRect = new Rectangle(0, (int)chartTop + chartHeight, (int)printArea.Width, chartHeight);
            this.PrintChart(this.bottomChart, e.Graphics, chartRect, convertedUnit);
        }
        catch (Exception exception)
        {
            // A failure is only logged at debug level, so whatever was drawn before it stays on
            // the page.
            this.logger.Debug(exception, "Print");
        }
        finally
        {
            e.Graphics.Restore(graphicsState);
        }
    }

    /// <summary>
    /// Returns the printable area on the paper
    /// </summary>
    private System.Drawing.RectangleF DrawHeader(System.Drawing.Graphics graphics)
    {
        // The method VisibleClipBounds returns a RectangleF that defines the visible drawing portion of this Graphics surface 
        System.Drawing.RectangleF rect = graphics.VisibleClipBounds;
        // Get the label text and replace the variables by the actual text values
        var label = Model.Fo.R4A.LeA;
        // The placeholder characters in the template are replaced with the current date and time
        // at the moment of printing.
        label = label.Replace("ÿ", System.DateTime.Now.ToShortDateString());
        label = label.Replace("ø", System.DateTime.Now.ToLongTimeString());

        // Create a font for printing
        Font font = FontFactory.EXb(3.5f, FontStyle.Regular);
        // Centre alignment within the full clip rectangle puts the header at the top middle of the
        // printable area.
        System.Drawing.StringFormat format = new StringFormat();
        format.Alignment = System.Drawing.StringAlignment.Center; ;
        format.LineAlignment = System.Drawing.StringAlignment.Near;

        // Print the label
        graphics.DrawString(label, font, System.Drawing.Brushes.Black, rect, format);
        // Subtract the height of the printed label and a bit of air from the drawable rectangle's height
        rect.Height = rect.Height - graphics.MeasureString(label, font).Height - (graphics.PageUnit == System.Drawing.GraphicsUnit.Inch ? 0.1f : (float)(graphics.DpiY * 0.1));

        // Only Height is reduced, and X, Y and Width stay as VisibleClipBounds gave them; e.g.
        // with pixel units at 600 dpi the extra gap is 60 units, in inches it is 0.1.
        return rect;
    }
    private void PrintChart(Chart chart, System.Drawing.Graphics graphics, Rectangle rect, bool convertedUnit)
    {
        using (MemoryStream memoryStream = new MemoryStream())
        {
            // The snapshot is taken before any scaling or recolouring, so the finally block can
            // return the chart to its on-screen state.
            chart.Serializer.Save(memoryStream);
            // Rewinding is needed because Save leaves the position at the end, and Load in finally
            // must read from the start.
            memoryStream.Position = 0;
            try
            {
                // Scaling only applies when PrintPage switched the page unit from Display to
                // inches.
                if (convertedUnit)
                {
                    this.ScaleForPrint(chart, graphics, ref rect);
                }

                // The chart is printed in the "Black" theme, then switched to "White" straight
                // after, before the snapshot is reloaded.
                this.ApplyTheme(chart, "Black");
                chart.Printing.PrintPaint(graphics, rect);
                this.ApplyTheme(chart, "White");
            }
            catch (Exception exception)
            {
                // Errors are logged with the chart name, and the reload in finally still runs
                // afterwards.
                this.logger.Debug(exception, "PrintChart " + chart.Name);
            }
            finally
            {
                chart.Serializer.Load(memoryStream);
            }
        }
    }

    /// <summary>
    /// When printing a chart in "graphics units" instead of "display pixel", the chart has to be adjusted
    /// </summary>
    private void ScaleForPrint(Chart chart, System.Drawing.Graphics graphics, ref Rectangle rect)
    {
        // Each factor is cast to an integer before multiplying; at 600 dpi the width is multiplied
        // by 4 (600 / 131 = 4.58), the height and both offsets by 8.
        rect.Width *= (int)(graphics.DpiX / 131f);
        rect.Height *= (int)(graphics.DpiY / 72f);
        rect.X *= (int)(graphics.DpiX / 75f);
        rect.Y *= (int)(graphics.DpiY / 75f);
        foreach (Series series in chart.Series)
        {
            // Series line widths are scaled too, so lines keep a visible thickness at printer
            // resolution; at 600 dpi the factor is 27.
            series.BorderWidth *= (int)(graphics.DpiX / 22f);
        }
    }

    private void ApplyTheme(Chart chart, string theme)
    {
        // Any theme string other than "Black" takes the white branches, but the colour table
        // lookups below use the string itself as a key, so it must exist there.
        if (theme == "Black")
        {
            chart.BackColor = Color.Black;
        }
        else
        {
            chart.BackColor = Color.White;
        }

        foreach (ChartArea chartArea in chart.ChartAreas)
        {
            // In the "White" theme the axis titles and Y labels are set to black, against the
            // white back colour; the legend colours are chosen the same way.
            if (theme == "Black")
            {
                chartArea.BackSecondaryColor = Color.White;
                chartArea.AxisX.TitleForeColor = Color.White;
                chartArea.AxisY.LabelStyle.ForeColor = Color.White;
                chartArea.AxisY.TitleForeColor = Color.White;
            }
            else
            {
                chartArea.BackSecondaryColor = Color.Black;
                chartArea.AxisX.TitleForeColor = Color.Black;
                chartArea.AxisY.LabelStyle.ForeColor = Color.Black;
                chartArea.AxisY.TitleForeColor = Color.Black;
            }

            // The rest of the chart area colours come from the theme's named entries, with
            // different entries used for the X and Y axis lines and for ticks.
            chartArea.BackColor = Model.Fo.R4A.r7[theme]["chart.background"];
            chartArea.BorderColor = Model.Fo.R4A.r7[theme]["chart.border"];

            chartArea.AxisX.LineColor = Model.Fo.R4A.r7[theme]["chart.border"];
            chartArea.AxisX.MajorGrid.LineColor = Model.Fo.R4A.r7[theme]["chart.grid.line"];
            chartArea.AxisX.MajorTickMark.LineColor = Model.Fo.R4A.r7[theme]["chart.label"];

            chartArea.AxisY.LineColor = Model.Fo.R4A.r7[theme]["chart.plotarea"];
            chartArea.AxisY.MajorGrid.LineColor = Model.Fo.R4A.r7[theme]["chart.grid.line"];
            chartArea.AxisY.MajorTickMark.LineColor = Model.Fo.R4A.r7[theme]["chart.grid.line"];

            chartArea.AxisY.MinorGrid.LineColor = Model.Fo.R4A.r7[theme]["chart.plotarea"];
            chartArea.AxisY.MinorTickMark.LineColor = Model.Fo.R4A.r7[theme]["chart.border"];
        }

        foreach (Legend legend in chart.Legends)
        {
            // Legends get fixed colours, the opposite of the chart background for readable text.
            if (theme == "Black")
            {
                legend.BackColor = Color.Black;
                legend.ForeColor = Color.White;
            }
            else
            {
                legend.BackColor = Color.White;
                legend.ForeColor = Color.Black;
            }
        }

        foreach (Series series in chart.Series)
        {
            if (theme == "Black")
            {
                series.LabelForeColor = Color.White;
                // For the "Black" theme FastLine series get a black shadow, except the engine
                // level and airspeed series, which keep their current shadow colour.
                if (series.ChartType.ToString() == "FastLine" && series != this.localizerChart.Series["graphEngineLevel"] && series != this.bottomChart.Series["graphAirSpeed"])
                {
                    series.ShadowColor = Color.Black;
                }
            }
            else
            {
                series.LabelForeColor = Color.Black;
                // For the "White" theme Area series get a white shadow, except the thrust limit
                // and G series.
                if (series.ChartType.ToString() == "Area" && series != this.localizerChart.Series["graphThrustLimit"] && series != this.bottomChart.Series["graphG"])
                {
                    series.ShadowColor = Color.White;
                }
            }

            // Every series gets its border colour from the table before the fill colour is chosen
            // below.
            series.BorderColor = Model.Fo.R4A.r7[theme]["chart.line.two"];

            // The chain picks the first matching named series from any of the panel's charts; a
            // series that matches none keeps its current Color.
            if (series == this.airspeedChart.Series["graphCockpitLight"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.one"];
            }
            else if (series == this.airspeedChart.Series["graphInstrumentLight"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.two"];
            }
            else if (series == this.altitudeChart.Series["graphTCAS"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.plotarea"];
            }
            else if (series == this.altitudeChart.Series["graphRadarAltitude"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.one"];
            }
            else if (series == this.verticalSpeedChart.Series["graphTemperature"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.bar.one"];
            }
            else if (series == this.attitudeChart.Series["graphAircraftPitch"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.bar.one"];
            }
            else if (series == this.attitudeChart.Series["graphAircraftTakeoffPitch"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.one"];
            }
            else if (series == this.localizerChart.Series["graphThrustLimit"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.bar.two"];
            }
            else if (series == this.localizerChart.Series["graphEngineLevel"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.plotarea"];
            }
            else if (series == this.bottomChart.Series["graphG"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.one"];
            }
            else if (series == this.bottomChart.Series["graphAirSpeed"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.bar.one"];
            }
            else if (series == this.bottomChart.Series["graphRadarAltitude"])
            {
                series.Color = Model.Fo.R4A.r7[theme]["chart.line.two"];
            }
        }
    }
    #endregion
}
