/*
 * Finds nearby facilities through the simulator link and the map registry and shows one button per
 * facility, rebuilding the buttons only when the facility list changes. Clicking a button opens a
 * summary dialog, and accepting it raises airport and runway change events on the app hub. Two
 * print commands lay out chart pages and a page of detail readings through PrintDocument handlers.
 * Both handlers route each chart through PrintChart, which saves the chart's serialized state,
 * restyles it for paper, prints it and reloads the state. The remaining members handle layout
 * anchors, activation order, disposal and the caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal partial class ApproachMonitor : ThemedControl
{
	/// <summary>
	/// Rebuilds the facility button strip from a map query that is bounded by two values read from
	/// the simulator link. Any exception is logged and swallowed, so the current buttons stay as
	/// they were.
	/// </summary>
	void RefreshFacilityButtons()
	{
		try
		{
			var query = new ChartQuery();
			query.LowerBound = simulatorLink.GetDouble(Module1.wp<string>(2062301225u));
			query.UpperBound = simulatorLink.GetDouble(Module1.ws<string>(3226965523u));
			// Only objects of type Facility within the given distance and unit are returned, and
			// the result is then filtered, sorted and trimmed.
			List<MapItem> items = MapObjectRegistry.QueryObjectsInArea(query.LowerBound, query.UpperBound, Module1.xf<double>(3717442476u), (SphericalGeoMath.DistanceUnit)Module1.wr<int>(2526492409u), typeof(Facility));
			// The filter delegate is created once and cached in PredicateHolder.Predicate, so
			// later refreshes reuse it and allocate no new delegate.
			items = items.Where(PredicateHolder.Predicate ?? (PredicateHolder.Predicate = PredicateHolder.Instance.Matches)).ToList();
			items.Sort(query.Compare);
			// Trimming to the cap happens before facilities without features are dropped, so the
			// final list can be shorter than the cap.
			if (items.Count > Module1.xa<int>(1313888844u))
			{
				items.RemoveRange(Module1.ws<int>(2756535324u), items.Count - Module1.xf<int>(1449049732u));
			}

			// The removals are gathered first and applied afterwards because removing from items
			// inside the foreach over items would break the enumeration.
			List<MapItem> withoutFeatures = null;
			foreach(Facility facility in items)
			{
				// A null Features collection and an empty one are treated alike, and either
				// excludes the facility.
				if (facility.Features == null || facility.Features.Count == 0)
				{
					if (withoutFeatures == null)
					{
						withoutFeatures = new List<MapItem>();
					}
					withoutFeatures.Add(facility);
				}
			}
			if (withoutFeatures != null)
			{
				foreach(var item in withoutFeatures)
				{
					items.Remove(item);
				}
			}

			// First settles whether a previous list exists and whether the counts match. If that
			// does not already mark the list as changed, the loop below compares entries pairwise.
			bool changed = (loadedItems == null ? Module1.ws<int>(3943356771u) : ((loadedItems.Count == items.Count ? 1 : 0) == Module1.wr<int>(4136959822u) ? 1 : 0)) != 0;
			if (!changed)
			{
				for(int n = Module1.wp<int>(3761960705u); n < items.Count; n += Module1.xf<int>(2291145673u))
				{
					// Entries are compared by reference, not by value, so a query that returns new
					// Facility instances counts as a change even if the keys match.
					if (!ReferenceEquals(items[n], loadedItems[n]))
					{
						changed = Module1.xa<int>(2025745891u) != 0;
						break;
					}
					if (n == Module1.ws<int>(1607521439u))
					{
						break;
					}
				}
			}
			if (!changed) return;

			// The new list is stored before the buttons are built, so the next refresh compares
			// against exactly these instances.
			loadedItems = items;

			// The strip is emptied on every rebuild, and the branch below either fills and reveals
			// it or hides it and shows the hint label instead.
			facilityButtonStrip.Controls.Clear();
			if (loadedItems.Count > Module1.xf<int>(887652438u))
			{
				// The strip width grows with the button count and its Left is derived from the
				// difference between gaugeMain's width and the strip's width, placing the strip
				// relative to the gauge.
				WindowButtonPainter.RevealControl(this.facilityButtonStrip); WindowButtonPainter.HideControl(this.hintLabel); facilityButtonStrip.Width = loadedItems.Count * Module1.xa<int>(2170700227u) - Module1.ws<int>(835210922u); facilityButtonStrip.Left = (this.gaugeMain.Width - this.facilityButtonStrip.Width) / Module1.wp<int>(101974455u);
				for(int n = Module1.wp<int>(3761960705u); n < loadedItems.Count; n += Module1.wp<int>(2385525470u))
				{
					Facility facility = (Facility)loadedItems[n];
					// Each button carries the facility key as its text and, with a fixed prefix,
					// as its Name, and is placed at a step times its index along the strip.
					var button = new ThemedButton { Name = Module1.xa<string>(1417303994u) + facility.Key, Text = facility.Key, Font = FontFactory.GetCachedFont(Module1.wp<float>(3781461749u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u)), Size = new System.Drawing.Size(Module1.wp<int>(3809245400u), Module1.wp<int>(2780555546u)), Location = new System.Drawing.Point(Module1.ws<int>(2436543299u) * n, Module1.wr<int>(4136959822u)) };
					button.Click += new System.EventHandler(OnFacilityButtonClick);
					// The facility is stored in Tag so the click handler can recover it without a
					// lookup.
					button.Tag = facility; this.facilityButtonStrip.Controls.Add(button);
				}
			} else { WindowButtonPainter.HideControl(this.facilityButtonStrip); WindowButtonPainter.RevealControl(this.hintLabel); }

		}
		catch (System.Exception exception)
		{
			Log.Error(exception, Module1.xa<string>(2925407763u));
		}
	}

	/// <summary>
	/// Opens a summary dialog for the facility behind the clicked button, which must be a
	/// ThemedButton whose Tag holds a Facility.
	/// </summary>
	void OnFacilityButtonClick(object sender, System.EventArgs e)
	{
		ThemedButton button = (ThemedButton)sender;
		Facility facility = (Facility)button.Tag;
		// The summary's Tag holds the button so OnSummaryClosed can reset that same button's
		// visual state when the dialog closes.
		var summary = new SummaryListView(); summary.Tag = button; summary.Populate(facility); button.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
		dialogPresenter.AttachDialog(this, summary, this.OnSummaryClosed);
	}

	/// <summary>
	/// Resets the originating button's state and then, unless the dialog result matches the
	/// excluded value or no detail was selected, broadcasts the selection.
	/// </summary>
	void OnSummaryClosed(DialogBase dialog)
	{
		ThemedButton button = (ThemedButton)dialog.Tag; button.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u); SummaryListView summary = (SummaryListView)dialog;
		if ((int)summary.DialogResult == Module1.xf<int>(3254970360u) || summary.CurrentDetail == null)
			return;

		// The airport event is raised before the runway event, and both carry the same source and
		// detail.
		AppContext2.AppHub.RaiseAirportChanged(summary.Source, summary.CurrentDetail);
		AppContext2.AppHub.RaiseRunwayChanged(summary.Source, summary.CurrentDetail);
	}

	/// <summary>
	/// Prints the chart page through a new PrintDocument whose page content comes from
	/// PrintChartsPage.
	/// </summary>
	void OnPrintChartsClick(object sender, System.EventArgs e)
	{
		var document = new System.Drawing.Printing.PrintDocument();
		// A null or empty setting leaves the printer settings unchanged, so PrintDocument's
		// default printer is used.
		if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.X5B.Language))
		{
			document.PrinterSettings.PrinterName = AppContext2.GlobalFlags.X5B.Language;
		}
		document.DefaultPageSettings.Landscape = Module1.ws<int>(3943356771u) != 0; document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintChartsPage);
		PrintHelper.PrintAndNotify(this, document, Module1.xa<string>(573407244u));
		// Runs after PrintAndNotify returns, to reset printChartsButton's state.
		buttonStateHelper.SetItemState(printChartsButton, Module1.wp<int>(3761960705u) != 0);
	}

	/// <summary>
	/// Draws one printed page of charts. Either the first active page setup picks a single chart,
	/// or all four charts are laid out together on the page.
	/// </summary>
	void PrintChartsPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		// The graphics state is saved so the page-unit change below and any other state changes
		// are undone in finally, even if drawing throws.
		var state = e.Graphics.Save();
		try
		{
			bool scaleToDevice = Module1.ws<int>(458507554u) != 0;
			// When the page unit matches one particular unit, it is switched to another and
			// scaleToDevice is set, which later tells PrintChart to scale rectangles by the
			// printer DPI.
			if (e.Graphics.PageUnit == (System.Drawing.GraphicsUnit)Module1.ws<int>(3943356771u))
			{
				e.Graphics.PageUnit = (System.Drawing.GraphicsUnit)Module1.ws<int>(420699992u);
				scaleToDevice = Module1.xa<int>(2025745891u) != 0;
			}

			// The footer is drawn first, and the bounds it returns define the space left for the
			// charts.
			var bounds = PrintHelper.DrawReportFooter(e.Graphics);

			// Page setups are checked in a fixed order, and only the first active one is printed,
			// so any later active setups are ignored.
			if (AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups[Module1.xf<string>(3978334247u)].IsActive)
			{
				var area = new System.Drawing.Rectangle(Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u), (int)bounds.Width, (int)bounds.Height);
				PrintChart(PrimaryChart, e.Graphics, area, scaleToDevice);
			}
			else if (AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups[Module1.wr<string>(3339912990u)].IsActive)
			{
				var area = new System.Drawing.Rectangle(Module1.xf<int>(887652438u), Module1.xf<int>(887652438u), (int)bounds.Width, (int)bounds.Height);
				PrintChart(SecondaryChart, e.Graphics, area, scaleToDevice);
			}
			else if (AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups[Module1.xf<string>(4100062993u)].IsActive)
			{
				var area = new System.Drawing.Rectangle(Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u), (int)bounds.Width, (int)bounds.Height);
				PrintChart(ThirdChart, e.Graphics, area, scaleToDevice);
			}
			else if (AppContext2.GlobalFlags.ChartDisplaySettings.PageSetups[Module1.wp<string>(2323616808u)].IsActive)
			{
				var area = new System.Drawing.Rectangle(Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u), (int)bounds.Width, (int)bounds.Height);
				PrintChart(FourthChart, e.Graphics, area, scaleToDevice);
			}
			else
			{
				// With no single setup active, all four charts share the page, and each rectangle
				// is a fraction of the footer bounds.
				System.Drawing.Rectangle area;
				area = new System.Drawing.Rectangle(Module1.xf<int>(887652438u), Module1.xf<int>(887652438u), (int)(bounds.Width / Module1.wr<float>(191279323u)), (int)(bounds.Height / Module1.wr<float>(191279323u)));
				PrintChart(PrimaryChart, e.Graphics, area, scaleToDevice);
				area = new System.Drawing.Rectangle((int)(bounds.Width / Module1.ws<float>(2068073443u)), Module1.ws<int>(458507554u), (int)(bounds.Width / Module1.wr<float>(191279323u)), (int)(bounds.Height / Module1.xf<float>(1549653321u)));
				PrintChart(SecondaryChart, e.Graphics, area, scaleToDevice);
				area = new System.Drawing.Rectangle(Module1.wp<int>(3761960705u), (int)(bounds.Height / Module1.xa<float>(1102357091u)), (int)(bounds.Width / Module1.wp<float>(2949083998u)), (int)(bounds.Height / Module1.ws<float>(2068073443u)));
				PrintChart(ThirdChart, e.Graphics, area, scaleToDevice);
				area = new System.Drawing.Rectangle((int)(bounds.Width / Module1.wr<float>(191279323u)), (int)(bounds.Height / Module1.xf<float>(1549653321u)), (int)(bounds.Width / Module1.ws<float>(2068073443u)), (int)(bounds.Height / Module1.wr<float>(191279323u)));
				PrintChart(FourthChart, e.Graphics, area, scaleToDevice);
			}
		}
		catch (System.Exception exception)
		{
			// Failures are logged at debug level only, so the page is still emitted with whatever
			// was drawn before the exception.
			Log.Debug(exception, Module1.ws<string>(4118969711u));
		}
		finally
		{
			e.Graphics.Restore(state);
		}
	}

	/// <summary>
	/// Prints the detail page through PrintDetailPage, following the same printer selection and
	/// button reset steps as OnPrintChartsClick.
	/// </summary>
	void OnPrintDetailClick(object sender, System.EventArgs e)
	{
		var document = new System.Drawing.Printing.PrintDocument();
		if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.X5B.Language))
		{
			document.PrinterSettings.PrinterName = AppContext2.GlobalFlags.X5B.Language;
		}
		document.DefaultPageSettings.Landscape = Module1.wr<int>(3293658459u) != 0; document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDetailPage);
		PrintHelper.PrintAndNotify(this, document, Module1.wp<string>(2240620854u));
		buttonStateHelper.SetItemState(printDetailButton, Module1.ws<int>(458507554u) != 0);
	}

	/// <summary>
	/// Draws a table of label/value pairs in three rows across several columns, then stacks the
	/// detail chart and the overview chart below it.
	/// </summary>
	void PrintDetailPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		var state = e.Graphics.Save();
		try
		{
			bool scaleToDevice = Module1.xa<int>(3702629010u) != 0;
			if (e.Graphics.PageUnit == (System.Drawing.GraphicsUnit)Module1.xa<int>(2025745891u))
			{
				e.Graphics.PageUnit = (System.Drawing.GraphicsUnit)Module1.wr<int>(916024996u);
				scaleToDevice = Module1.xf<int>(2291145673u) != 0;
			}

			var bounds = PrintHelper.DrawReportFooter(e.Graphics);

			var labelFont = FontFactory.GetCachedFont(Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xf<int>(887652438u));
			var valueFont = FontFactory.GetCachedFont(Module1.wr<float>(2031315259u), (System.Drawing.FontStyle)Module1.ws<int>(3943356771u));

			float labelWidth = Module1.xa<float>(3702629010u);
			string title = Module1.xf<string>(1449266455u);
			e.Graphics.DrawString(title, valueFont, System.Drawing.Brushes.Black, Module1.xa<float>(3702629010u), Module1.wp<float>(3761960705u));
			// Each row's top is the previous row's top plus the measured text height. For example,
			// a title 20 high and labels 15 high give row1 = 20, row2 = 35, row3 = 50 and bottom =
			// 65.
			float row1 = e.Graphics.MeasureString(title, valueFont).Height;

			e.Graphics.DrawString(Group1Row1Label.Text, labelFont, System.Drawing.Brushes.Black, Module1.ws<float>(458507554u), row1);
			float row2 = row1 + e.Graphics.MeasureString(Group1Row1Label.Text, labelFont).Height; labelWidth = Math.Max(labelWidth, e.Graphics.MeasureString(Group1Row1Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group1Row2Label.Text, labelFont, System.Drawing.Brushes.Black, Module1.wr<float>(4136959822u), row2);
			float row3 = row2 + e.Graphics.MeasureString(Group1Row2Label.Text, labelFont).Height; labelWidth = Math.Max(labelWidth, e.Graphics.MeasureString(Group1Row2Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group1Row3Label.Text, labelFont, System.Drawing.Brushes.Black, Module1.wp<float>(3761960705u), row3);
			float bottom = row3 + e.Graphics.MeasureString(Group1Row3Label.Text, labelFont).Height; labelWidth = Math.Max(labelWidth, e.Graphics.MeasureString(Group1Row3Label.Text, labelFont).Width);
			// The value column begins after the widest of the three labels plus a gap, so long
			// labels push the values right rather than overlapping them.
			float valueX = labelWidth + Module1.ws<float>(3574886915u);

			e.Graphics.DrawString(Group2Row1Label.Text, valueFont, System.Drawing.Brushes.Black, valueX, row1);
			e.Graphics.DrawString(Group2Row2Label.Text, valueFont, System.Drawing.Brushes.Black, valueX, row2);
			e.Graphics.DrawString(Group2Row3Label.Text, valueFont, System.Drawing.Brushes.Black, valueX, row3);

			// The second label block covers rows two and three only, and its value column is
			// placed after the widest of those two labels.
			float secondX = Module1.xa<float>(1526535728u), secondWidth = Module1.ws<float>(458507554u);
			e.Graphics.DrawString(Group3Row2Label.Text, labelFont, System.Drawing.Brushes.Black, secondX, row2);
			secondWidth = Math.Max(secondWidth, e.Graphics.MeasureString(Group3Row2Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group3Row3Label.Text, labelFont, System.Drawing.Brushes.Black, secondX, row3);
			secondWidth = Math.Max(secondWidth, e.Graphics.MeasureString(Group3Row3Label.Text, labelFont).Width);
			secondX += secondWidth + Module1.xf<float>(3112116457u);

			e.Graphics.DrawString(Group4Row2Label.Text, valueFont, System.Drawing.Brushes.Black, secondX, row2);
			e.Graphics.DrawString(Group4Row3Label.Text, valueFont, System.Drawing.Brushes.Black, secondX, row3);

			// The row-one pair in this block is placed at whichever is further right: the position
			// derived from the first column's widths, or the second block's value column plus an
			// offset.
			float thirdX = labelWidth + e.Graphics.MeasureString(Group2Row1Label.Text, labelFont).Width + Module1.xf<float>(3112116457u); thirdX = Math.Max(thirdX, secondX + Module1.xa<float>(814663762u));
			e.Graphics.DrawString(Group3Row1Label.Text, labelFont, System.Drawing.Brushes.Black, thirdX, row1);
			thirdX += e.Graphics.MeasureString(Group3Row1Label.Text, labelFont).Width;
			e.Graphics.DrawString(Group4Row1Label.Text, valueFont, System.Drawing.Brushes.Black, thirdX, row1);

			// The right-hand block starts at a fraction of the page width. Each of its columns
			// advances by that column's widest measured text plus a gap.
			float columnX = bounds.Width / Module1.xf<float>(1549653321u); float columnWidth = Module1.xa<float>(3702629010u);
			string heading = Module1.xa<string>(657796919u);
			e.Graphics.DrawString(heading, valueFont, System.Drawing.Brushes.Black, columnX, Module1.wr<float>(4136959822u));
			e.Graphics.DrawString(Group5Row1Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row1);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group5Row1Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group5Row2Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row2);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group5Row2Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group5Row3Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row3);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group5Row3Label.Text, labelFont).Width);
			columnX += columnWidth + Module1.xa<float>(957402755u);

			// columnWidth is reset before each column so that a wide earlier column does not widen
			// the next one.
			columnWidth = Module1.xf<float>(887652438u);
			e.Graphics.DrawString(Group6Row1Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row1);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group6Row1Label.Text, valueFont).Width);
			e.Graphics.DrawString(Group6Row2Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row2);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group6Row2Label.Text, valueFont).Width);
			e.Graphics.DrawString(Group6Row3Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row3);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group6Row3Label.Text, valueFont).Width);
			columnX += columnWidth + Module1.wp<float>(2546998932u);

			columnWidth = Module1.wp<float>(3761960705u);
			e.Graphics.DrawString(Group7Row1Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row1);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group7Row1Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group7Row2Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row2);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group7Row2Label.Text, labelFont).Width);
			e.Graphics.DrawString(Group7Row3Label.Text, labelFont, System.Drawing.Brushes.Black, columnX, row3);
			columnWidth = Math.Max(columnWidth, e.Graphics.MeasureString(Group7Row3Label.Text, labelFont).Width);
			columnX += columnWidth + Module1.xf<float>(3112116457u);

			e.Graphics.DrawString(Group8Row1Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row1);
			e.Graphics.DrawString(Group8Row2Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row2);
			e.Graphics.DrawString(Group8Row3Label.Text, valueFont, System.Drawing.Brushes.Black, columnX, row3);

			// A margin is added below the table before the remaining height is split between the
			// two charts.
			bottom += Module1.xf<float>(973805403u);

			// Both charts get the same height, computed from the height left below the table, and
			// the overview chart is placed directly below the detail chart.
			int chartHeight = (int)(bounds.Height - bottom) / Module1.wp<int>(101974455u);
			var area = new System.Drawing.Rectangle(Module1.xa<int>(3702629010u), (int)bottom, (int)bounds.Width, chartHeight);
			PrintChart(DetailChart, e.Graphics, area, scaleToDevice);

			area = new System.Drawing.Rectangle(Module1.wr<int>(4136959822u), (int)bottom + chartHeight, (int)bounds.Width, chartHeight);
			PrintChart(OverviewChart, e.Graphics, area, scaleToDevice);
		}
		catch (System.Exception exception)
		{
			Log.Debug(exception, Module1.wr<string>(413056160u));
		}
		finally
		{
			e.Graphics.Restore(state);
		}
	}

	/// <summary>
	/// Prints one chart into rectangle. The chart's state is serialized first and reloaded in
	/// finally, so the scaling and restyling done for printing are undone whether or not printing
	/// fails.
	/// </summary>
	void PrintChart(
		System.Windows.Forms.DataVisualization.Charting.Chart chart,
		System.Drawing.Graphics graphics,
		System.Drawing.Rectangle rectangle,
		bool flag)
	{
		using (var mstream = new System.IO.MemoryStream())
		{
			chart.Serializer.Save(mstream);
			// The stream is rewound after saving so that Load in finally reads it from the start.
			mstream.Position = 0;
			try
			{
				if (flag)
				{
					ScaleForPrinterResolution(chart, graphics, ref rectangle);
				}

				// Styles the chart with one scheme for the printout and then restyles it with a
				// second scheme after PrintPaint, before the saved state is reloaded.
				StyleChart(chart, Module1.ws<string>(3733392118u));
				chart.Printing.PrintPaint(graphics, rectangle);
				StyleChart(chart, Module1.xa<string>(1250965997u));
			}
			catch (System.Exception exception)
			{
				Log.Debug(exception, Module1.xf<string>(1767206257u) + chart.Name);
			}
			finally
			{
				chart.Serializer.Load(mstream);
			}
		}
	}

	/// <summary>
	/// Scales rectangle and each series' border width by ratios of the printer's DPI to a reference
	/// value. Each ratio is truncated to a whole number before multiplying, so a fractional ratio
	/// loses its fraction.
	/// </summary>
	void ScaleForPrinterResolution(
		System.Windows.Forms.DataVisualization.Charting.Chart chart,
		System.Drawing.Graphics graphics,
		ref System.Drawing.Rectangle rectangle)
	{
		// The X and Y values are scaled by DpiX and DpiY ratios respectively, so a printer with
		// different horizontal and vertical resolution scales each axis separately.
		rectangle.Width *= (int)(graphics.DpiX / Module1.xf<float>(973805403u));
		rectangle.Height *= (int)(graphics.DpiY / Module1.wp<float>(3576349420u));
		rectangle.X *= (int)(graphics.DpiX / Module1.ws<float>(2629697865u));
		rectangle.Y *= (int)(graphics.DpiY / Module1.wp<float>(3576349420u));

		foreach (System.Windows.Forms.DataVisualization.Charting.Series series in chart.Series)
		{
			// This changes the live series objects, and PrintChart's reload in finally puts their
			// saved state back afterwards.
			series.BorderWidth *= (int)(graphics.DpiX / Module1.wp<float>(3576349420u));
		}
	}

	/// <summary>
	/// Colors a chart's areas, legends and series from the scheme. Named colors come from the color
	/// map keyed by scheme, and some branches use the palette colors or black and white instead.
	/// </summary>
	void StyleChart(
		System.Windows.Forms.DataVisualization.Charting.Chart chart,
		string scheme)
	{
		System.Drawing.Color foreColor = AppContext2.GlobalFlags.X5B.ColorPalette[Module1.xf<string>(3427558198u)];
		System.Drawing.Color backColor = AppContext2.GlobalFlags.X5B.ColorPalette[Module1.xf<string>(3829985591u)];
		// When the scheme matches one particular name, the chart background uses the palette's
		// back color; otherwise it is white.
		chart.BackColor = scheme == Module1.wr<string>(2922089493u) ? backColor : System.Drawing.Color.White;
		foreach (System.Windows.Forms.DataVisualization.Charting.ChartArea area in chart.ChartAreas)
		{
			// This test uses the same string that PrintChart passes after printing, so the palette
			// foreground applies on that call and black applies otherwise.
			if (scheme == Module1.xa<string>(1250965997u))
			{
				area.BackSecondaryColor = foreColor;
				area.AxisX.LabelStyle.ForeColor = foreColor;
				area.AxisX.TitleForeColor = foreColor;
				area.AxisY.LabelStyle.ForeColor = foreColor;
				area.AxisY.TitleForeColor = foreColor;
			}
			else
			{
				area.BackSecondaryColor = System.Drawing.Color.Black;
				area.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Black;
				area.AxisX.TitleForeColor = System.Drawing.Color.Black;
				area.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Black;
				area.AxisY.TitleForeColor = System.Drawing.Color.Black;
			}
			// These lookups index ColorMaps by scheme and then by element name, so every scheme
			// passed in must have a map that contains each of these names.
			area.BackColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(3020258146u)];
			area.BorderColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(2559958516u)];
			area.AxisX.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.ws<string>(2932148264u)];
			area.AxisX.MajorGrid.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.ws<string>(2932148264u)];
			area.AxisX.MajorTickMark.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wp<string>(1045608775u)];
			area.AxisY.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(2559958516u)];
			area.AxisY.MajorGrid.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(2559958516u)];
			area.AxisY.MajorTickMark.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.ws<string>(2932148264u)];
			area.AxisY.MinorGrid.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.ws<string>(2932148264u)];
			area.AxisY.MinorTickMark.LineColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wp<string>(1045608775u)];
		}

		foreach (System.Windows.Forms.DataVisualization.Charting.Legend legend in chart.Legends)
		{
			if (scheme == Module1.wr<string>(2922089493u))
			{
				legend.ForeColor = foreColor;
				legend.BackColor = backColor;
			}
			else
			{
				legend.ForeColor = System.Drawing.Color.Black;
				legend.BackColor = System.Drawing.Color.White;
			}
		}

		foreach (System.Windows.Forms.DataVisualization.Charting.Series series in chart.Series)
		{
			if (scheme == Module1.wr<string>(2922089493u))
			{
				series.LabelForeColor = foreColor;
				// Shadow color changes only for series of one chart type and skips one named
				// series in each of the detail and overview charts.
				if (series.ChartType == (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)Module1.ws<int>(2398735737u) &&
					series != DetailChart.Series[Module1.xf<string>(3734876755u)] &&
					series != OverviewChart.Series[Module1.xf<string>(3248039993u)])
				{
					series.ShadowColor = backColor;
				}
			}
			else
			{
				series.LabelForeColor = System.Drawing.Color.Black;
				if (series.ChartType == (System.Windows.Forms.DataVisualization.Charting.SeriesChartType)Module1.xa<int>(2194525241u) &&
					series != DetailChart.Series[Module1.xa<string>(153463121u)] &&
					series != OverviewChart.Series[Module1.ws<string>(2726476947u)])
				{
					series.ShadowColor = System.Drawing.Color.White;
				}
			}

			// Fill colors for the named detail and overview series are matched by object identity
			// against the series looked up by name, so only those exact series take these colors.
			series.BorderColor = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.xf<string>(2070695435u)];
			if (series == DetailChart.Series[Module1.xa<string>(153463121u)])
			{
				series.Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.xf<string>(2673779227u)];
			}
			else if (series == DetailChart.Series[Module1.xf<string>(647191638u)])
			{
				series.Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(1874740699u)];
			}
			else if (series == OverviewChart.Series[Module1.ws<string>(2726476947u)])
			{
				series.Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.xf<string>(184732559u)];
			}
			else if (series == OverviewChart.Series[Module1.wr<string>(2188582623u)])
			{
				series.Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.ws<string>(351936031u)];
			}
			else if (series == OverviewChart.Series[Module1.wp<string>(2737935944u)])
			{
				series.Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(493841809u)];
			}
		}

		// The detail and overview charts have their series colored by name above, so the
		// index-based coloring below is not applied to them.
		if (chart == DetailChart || chart == OverviewChart)
		{
			return;
		}

		// Only the first two series of other charts are colored, and each is guarded by a count
		// check so charts with fewer series are left as they are.
		if (chart.Series.Count > Module1.xa<int>(3702629010u))
		{
			chart.Series[Module1.wp<int>(3761960705u)].Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.wr<string>(1045390344u)];
		}
		if (chart.Series.Count > Module1.wp<int>(2385525470u))
		{
			chart.Series[Module1.xa<int>(2025745891u)].Color = AppContext2.GlobalFlags.ChartDisplaySettings.ColorMaps[scheme][Module1.xa<string>(1317106313u)];
		}
	}

	/// <summary>
	/// Sets the bottom panel's anchors and gives the detail print and clear buttons a shared anchor
	/// setting.
	/// </summary>
	void ApplyAnchors()
	{
		this.bottomPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(3085995178u);
		this.printDetailButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(1354556860u);
		this.clearReadingsButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(1354556860u);
	}

	/// <summary>
	/// Recenters the gauge whenever the bottom panel changes size.
	/// </summary>
	void OnBottomPanelSizeChanged(object sender, System.EventArgs e)
	{
		CenterGaugeOverBottomPanel();
	}

	/// <summary>
	/// Takes no action on key presses, overriding any handling in the base control.
	/// </summary>
	public override void HandleKeyDown(System.Windows.Forms.KeyEventArgs keyEvent)
	{
	}

	/// <summary>
	/// Disposes the designer components container, if one exists, only when called from Dispose
	/// rather than from a finalizer, then defers to the base class.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
			this.components.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// Returns the same constant-derived result on every call, regardless of the control's state.
	/// </summary>
	public override bool IsActive
	{
		get
		{
			return Module1.wp<int>(2385525470u) != 0;
		}
	}

	/// <summary>
	/// Returns a fixed caption string.
	/// </summary>
	public override string Caption
	{
		get
		{
			return Module1.xf<string>(25762658u);
		}
	}

	/// <summary>
	/// Deactivate brings gaugeMain, printDetailButton and clearReadingsButton to the front, and Activate sends them to the
	/// back.
	/// </summary>
	public override void Deactivate()
	{
		this.gaugeMain.BringToFront();
		this.printDetailButton.BringToFront();
		this.clearReadingsButton.BringToFront();
	}

	/// <summary>
	/// Sends gaugeMain, printDetailButton and clearReadingsButton to the back in the same order
	/// that Deactivate brings them to the front.
	/// </summary>
	public override void Activate()
	{
		this.gaugeMain.SendToBack();
		this.printDetailButton.SendToBack();
		this.clearReadingsButton.SendToBack();
	}
}
