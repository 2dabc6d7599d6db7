/*
 * Writes a plain-text report of the monitored data rows to a file the user picks, then offers to
 * open it. ExportToFile walks dataRows once and builds three things from each row: a track line, a
 * summary block every few rows, and an event entry when tracked flags or the mode change or a
 * value crosses a chartLimits threshold. The row points it collects give bounds that, widened by a
 * distance from exportOptions.Height, select map items from the active database's metadata. Chart
 * areas, shapes and nodes among them are listed when their exportOptions switches are on.
 * OnLinkClicked handles the follow-up dialog, and the checkbox handlers and SyncCheckBoxes keep
 * exportOptions and three checkboxes in step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class ApproachMonitor : ThemedControl
{
  /// <summary>
  /// Event handler for the export action. Nothing is written unless the save dialog returns OK.
  /// After that, any failure that is not handled per row lands in the outer catch, which logs it
  /// and shows an error dialog instead of letting it propagate. This includes building the map
  /// area, the database query and the final write.
  /// </summary>
  private void ExportToFile(object sender, EventArgs e)
  {
    // Runs before the save dialog opens, so the export button's state changes even when the user
    // then cancels.
    buttonStateHelper.SetItemState(exportReportButton, Module1.xf<int>(887652438u) != 0);

    SaveFileDialog dialog = new SaveFileDialog();
    dialog.Filter = Module1.xf<string>(2554830450u);
    // Cancel or close returns at once, with no file and no message.
    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

    try
    {
      string fileName = dialog.FileName;
      // Read once before the loop and reused by every FormatFlowUnit call, in both summary and
      // event entries.
      double flowFactor = simulatorLink.GetDouble(Module1.xf<string>(351005994u));

      // isFirstRow gates the seeding block inside the loop. The three trackers below hold the last
      // seen flag and mode values that the change checks compare each row against.
      bool isFirstRow = Module1.wp<int>(2385525470u) != 0;
      bool lastPrimaryFlag = Module1.ws<int>(458507554u) != 0;
      bool lastSecondaryFlag = Module1.wp<int>(3761960705u) != 0;
      int lastMode = Module1.wp<int>(3761960705u);

      // Three text buffers grown by concatenation. trackText goes straight into the final
      // template, and the other two each become a titled section.
      string trackText = string.Empty;
      string summaryText = string.Empty;
      string eventText = string.Empty;

      List<SphericalGeoMath.GeoPoint> trackPoints = new List<SphericalGeoMath.GeoPoint>();

      // Row counter for the summary sampling test. It only advances once a row gets past the
      // summary step, so a row that throws earlier does not advance it.
      int rowIndex = Module1.wr<int>(4136959822u);

      // Each row is a dictionary read by key with direct casts. A missing key throws
      // KeyNotFoundException, and a value of another type (for example an int where double is
      // cast) throws InvalidCastException. Either way the inner catch logs the row and the loop
      // moves on.
      foreach (Dictionary<string, object> row in dataRows)
      {
        try
        {
          // The track line has five parts: three numeric row fields formatted with the
          // application's number format, alternating with two literal strings. The same line is
          // also passed as the last argument of summary and event entries.
          string[] lineParts = new string[Module1.xa<int>(1313888844u)];
          lineParts[Module1.wp<int>(3761960705u)] = ((double)row[Module1.wr<string>(2026927691u)]).ToString(AppContext2.AppHub.NumberFormat);
          lineParts[Module1.wp<int>(2385525470u)] = Module1.xf<string>(2301996678u);
          lineParts[Module1.xf<int>(3254970360u)] = ((double)row[Module1.ws<string>(872226410u)]).ToString(AppContext2.AppHub.NumberFormat);
          lineParts[Module1.wp<int>(1931967580u)] = Module1.xa<string>(2030093410u);
          // This field is divided by Formatter.ScaleEnc before formatting. The summary and event
          // entries below format the same raw field without that division.
          lineParts[Module1.wr<int>(2373059199u)] = ((double)row[Module1.wr<string>(1720061271u)] / Formatter.ScaleEnc).ToString(AppContext2.AppHub.NumberFormat);
          string line = string.Concat(lineParts);
          // The newline goes before each line, so a non-empty trackText always starts with a line
          // break.
          trackText = string.Concat(trackText, Environment.NewLine, line);

          // Adds a summary block when rowIndex is a multiple of exportOptions.Width, and also when
          // rowIndex reaches dataRows.Count minus a fixed offset. With Width 10, the rowIndex
          // values 0, 10 and 20 pass the modulo test. A Width of zero throws DivideByZeroException
          // here for every row, so every row then goes to the inner catch.
          if (rowIndex % exportOptions.Width == 0 || rowIndex == dataRows.Count - Module1.wp<int>(2385525470u))
          {
            DateTime time = (DateTime)row[Module1.ws<string>(943300986u)];

            // The header joins the row's date, its time, and its two coordinates formatted as
            // latitude and longitude, with literal separators between them.
            string header = string.Concat(new string[]
            {
              Formatter.FormatDate(time, Module1.wp<int>(3761960705u) != 0),
              Module1.ws<string>(4178092592u),
              Formatter.FormatDateTime(time, Module1.xa<int>(2025745891u) != 0),
              Module1.xf<string>(1834463255u),
              SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, (double)row[Module1.xf<string>(2788911662u)], null,
                Module1.xa<int>(2194525241u), Module1.wp<int>(3761960705u) != 0),
              Module1.xf<string>(953525970u),
              SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, (double)row[Module1.xf<string>(580563641u)], null,
                Module1.wr<int>(2526492409u), Module1.xa<int>(3702629010u) != 0)
            });

            // Text158 is a composite format with eighteen arguments: the header, fifteen formatted
            // row fields, a literal and the track line. The event entries below reuse this
            // template, with the event text in the first slot and the severity in the seventeenth.
            string summary = string.Format(LocalizedResources.Text158, header,
              Formatter.FormatRatioRounded((double)row[Module1.wr<string>(1720061271u)], Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0, Module1.xf<int>(2291145673u)),
              Formatter.FormatRatioBase((double)row[Module1.xf<string>(3756630913u)], Module1.wr<int>(4136959822u), Module1.wr<int>(3293658459u) != 0, Module1.ws<int>(3943356771u)),
              Formatter.FormatArea((double)row[Module1.wp<string>(1058079511u)], Module1.xf<int>(887652438u), Module1.wr<int>(3293658459u) != 0),
              Formatter.FormatArea((double)row[Module1.xa<string>(1716359724u)], Module1.ws<int>(458507554u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.xf<string>(3138532681u)], Module1.xa<int>(3702629010u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.ws<string>(1833882484u)], Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.xf<string>(2423725424u)], Module1.wp<int>(3761960705u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatAlternateUnit((double)row[Module1.ws<string>(1852786265u)], Module1.xa<int>(3702629010u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatArea((double)row[Module1.xf<string>(898503443u)], Module1.ws<int>(3943356771u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatArea((double)row[Module1.xf<string>(3387550111u)], Module1.wp<int>(2385525470u), Module1.ws<int>(3943356771u) != 0),
              Formatter.FormatFlowUnit((double)row[Module1.wr<string>(2917894998u)], flowFactor, Module1.wr<int>(4136959822u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatOffsetScaled((double)row[Module1.ws<string>(2607540034u)], Module1.wr<int>(4136959822u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatOffsetScaled((double)row[Module1.wr<string>(400156224u)], Module1.ws<int>(458507554u), Module1.wr<int>(3293658459u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.xf<string>(3903327232u)], Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0),
              Formatter.FormatArea((double)row[Module1.wp<string>(136193117u)], Module1.xf<int>(887652438u), Module1.xa<int>(2025745891u) != 0),
              Module1.ws<string>(2456809235u),
              line);

            summaryText += summary;
          }
          rowIndex += Module1.xa<int>(2025745891u);

          // Seeds the three trackers from the current row and then reassigns isFirstRow. Because
          // this runs before the change checks, those checks in the seeding row compare against
          // values just taken from it.
          if (isFirstRow)
          {
            isFirstRow = Module1.wr<int>(4136959822u) != 0;
            lastPrimaryFlag = (bool)row[Module1.wr<string>(4111078389u)];
            lastSecondaryFlag = (bool)row[Module1.xa<string>(1160367394u)];
            lastMode = (int)row[Module1.ws<string>(2965057093u)];
          }

          // Starts from a fixed value, and each limit or flag check below reassigns it. It only
          // decides which of two severity strings the event entry gets.
          bool isCritical = Module1.xf<int>(887652438u) != 0;
          // Collects every change or crossing found in this row. Each check adds a separator only
          // when text is already present, so the first item has no leading separator.
          string eventLine = string.Empty;

          // Reports a change of the primary flag. Which of two texts is added depends on the
          // previous value and on another boolean field of this row.
          if (lastPrimaryFlag != (bool)row[Module1.wr<string>(4111078389u)])
          {
            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.xf<string>(821804980u);
            }

            if (lastPrimaryFlag && !(bool)row[Module1.ws<string>(647061037u)])
            {
              eventLine += Module1.xf<string>(2395860549u);
            }
            else
            {
              eventLine += Module1.wr<string>(576441029u);
            }
            // The tracker is updated after the text is added, so the next row is compared against
            // this row.
            lastPrimaryFlag = (bool)row[Module1.wr<string>(4111078389u)];
          }

          // For the secondary flag, the text depends only on the row's current value.
          if (lastSecondaryFlag != (bool)row[Module1.wp<string>(2247582193u)])
          {
            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.xa<string>(1456062812u);
            }

            if ((bool)row[Module1.xa<string>(1160367394u)])
            {
              eventLine += Module1.wp<string>(4271986829u);
            }
            else
            {
              eventLine += Module1.wr<string>(2719204646u);
            }
            lastSecondaryFlag = (bool)row[Module1.xf<string>(1931250502u)];
          }

          // A mode change adds a formatted text carrying the new integer mode, then records it for
          // the next row.
          if (lastMode != (int)row[Module1.wp<string>(2716901648u)])
          {
            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.wp<string>(2328041603u);
            }

            eventLine += string.Format(Module1.xf<string>(2030674311u), (int)row[Module1.wr<string>(1555002221u)]);
            lastMode = (int)row[Module1.wp<string>(2716901648u)];
          }

          // The field is negated before comparing. With a Slot of 10, a value of -12 counts as
          // crossing (12 > 10), while +12 does not.
          if (-(double)row[Module1.xf<string>(898503443u)] > chartLimits.Slot)
          {
            isCritical = Module1.xa<int>(2025745891u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.wr<string>(48004784u);
            }

            eventLine = string.Concat(eventLine, Module1.xf<string>(1066849624u), Formatter.FormatArea(chartLimits.Slot, Module1.wr<int>(4136959822u),
              Module1.ws<int>(3943356771u) != 0), Module1.wr<string>(1491738966u));
          }

          // Strict greater-than, so a value exactly equal to Level adds nothing.
          if ((double)row[Module1.wp<string>(958000724u)] > chartLimits.Level)
          {
            isCritical = Module1.wr<int>(3293658459u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.wr<string>(48004784u);
            }

            eventLine = string.Concat(eventLine, Module1.xf<string>(1066849624u), Formatter.FormatArea(chartLimits.Level, Module1.ws<int>(458507554u),
              Module1.wp<int>(2385525470u) != 0), Module1.wp<string>(3893378952u));
          }

          // Compares magnitude, so both -8 and 8 exceed an Index of 5.
          if (Math.Abs((double)row[Module1.wp<string>(776577568u)]) > chartLimits.Index)
          {
            isCritical = Module1.wp<int>(2385525470u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.ws<string>(2963992588u);
            }

            eventLine = string.Concat(eventLine, Module1.wp<string>(3802667374u), Formatter.FormatArea(chartLimits.Index,
              Module1.wr<int>(4136959822u), Module1.ws<int>(3943356771u) != 0));
          }

          // Same magnitude test as above, against chartLimits.Offset.
          if (Math.Abs((double)row[Module1.wr<string>(3190479129u)]) > chartLimits.Offset)
          {
            isCritical = Module1.xa<int>(2025745891u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.ws<string>(2963992588u);
            }

            eventLine = string.Concat(eventLine, Module1.wp<string>(1519116359u), Formatter.FormatAlternateUnit(chartLimits.Offset,
              Module1.wp<int>(3761960705u), Module1.wr<int>(3293658459u) != 0));
          }

          // Versions are scanned in list order, and at most one is reported. The scan stops at the
          // first version whose Minor is at or below the row's first field, or right after
          // reporting one whose Major the second field exceeds. With a first field of 3 and Minors
          // 5 then 2, only the first version's Major is tested.
          foreach (VersionNumber version in chartLimits.Versions)
          {
            if ((double)row[Module1.ws<string>(1267833559u)] >= version.Minor)
              break;

            if ((double)row[Module1.ws<string>(1797139427u)] > version.Major)
            {
              isCritical = Module1.ws<int>(3943356771u) != 0;

              if (!string.IsNullOrEmpty(eventLine))
              {
                eventLine += Module1.xa<string>(1456062812u);
              }

              eventLine = string.Concat(eventLine, Module1.wr<string>(2723854982u),
                Formatter.FormatPrimaryUnit(version.Major, Module1.wr<int>(4136959822u), Module1.ws<int>(3943356771u) != 0),
                Module1.ws<string>(196589027u),
                Formatter.FormatRatioRounded(version.Minor, Module1.xa<int>(3702629010u), Module1.ws<int>(3943356771u) != 0, Module1.ws<int>(3943356771u)));

              break;
            }
          }

          // These two boolean row fields each add a fixed text with no threshold involved.
          if ((bool)row[Module1.wr<string>(311855596u)])
          {
            isCritical = Module1.wr<int>(3293658459u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.ws<string>(2963992588u);
            }

            eventLine += Module1.xa<string>(360986370u);
          }

          if ((bool)row[Module1.xf<string>(3646533711u)])
          {
            isCritical = Module1.wp<int>(2385525470u) != 0;

            if (!string.IsNullOrEmpty(eventLine))
            {
              eventLine += Module1.wr<string>(48004784u);
            }

            eventLine += Module1.xa<string>(2122259164u);
          }

          // Rows with no change and no crossing produce no event entry.
          if (!string.IsNullOrEmpty(eventLine))
          {
            string severity = isCritical ? Module1.wr<string>(2953423505u) : Module1.ws<string>(987803325u);

            string eventEntry = string.Format(LocalizedResources.Text158, eventLine,
              Formatter.FormatRatioRounded((double)row[Module1.ws<string>(1267833559u)], Module1.xf<int>(887652438u), Module1.wp<int>(2385525470u) != 0, Module1.wp<int>(2385525470u)),
              Formatter.FormatRatioBase((double)row[Module1.wr<string>(2689489059u)], Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0, Module1.wr<int>(3293658459u)),
              Formatter.FormatArea((double)row[Module1.wr<string>(1580011716u)], Module1.ws<int>(458507554u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatArea((double)row[Module1.wr<string>(3637395104u)], Module1.wp<int>(3761960705u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.xa<string>(1703445091u)], Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.wr<string>(1886878136u)], Module1.wp<int>(3761960705u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.xa<string>(3308853168u)], Module1.xf<int>(887652438u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatAlternateUnit((double)row[Module1.wr<string>(3190479129u)], Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0),
              Formatter.FormatArea((double)row[Module1.xa<string>(3706976529u)], Module1.ws<int>(3943356771u), Module1.xf<int>(2291145673u) != 0),
              Formatter.FormatArea((double)row[Module1.xa<string>(1004502677u)], Module1.xa<int>(2025745891u), Module1.wr<int>(3293658459u) != 0),
              Formatter.FormatFlowUnit((double)row[Module1.wp<string>(2386569417u)], flowFactor, Module1.wr<int>(4136959822u), Module1.ws<int>(3943356771u) != 0),
              Formatter.FormatOffsetScaled((double)row[Module1.wp<string>(3946079393u)], Module1.wr<int>(4136959822u), Module1.xa<int>(2025745891u) != 0),
              Formatter.FormatOffsetScaled((double)row[Module1.ws<string>(385127388u)], Module1.xf<int>(887652438u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatPrimaryUnit((double)row[Module1.ws<string>(1967555984u)], Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatArea((double)row[Module1.xa<string>(2221145542u)], Module1.wp<int>(3761960705u), Module1.wp<int>(2385525470u) != 0),
              severity,
              line);

            eventText += eventEntry;
          }

          // This is the last statement in the per-row try, so a row that throws adds no point to
          // the bounds.
          trackPoints.Add(new SphericalGeoMath.GeoPoint((double)row[Module1.xa<string>(3140073818u)], (double)row[Module1.wp<string>(3892294350u)]));
        }
        catch (Exception ex)
        {
          // Logs the failure with three of the row's fields and continues with the next row. If
          // one of those keys is missing, this lookup throws in turn, and the whole export ends in
          // the outer catch.
          Log.Error(ex, Module1.wr<string>(2646557085u), row[Module1.ws<string>(872226410u)],
            row[Module1.wr<string>(2026927691u)], row[Module1.wp<string>(4041521401u)]);
        }
      }

      string sections = string.Empty;

      // The summary section is always added, even when no row produced a summary. Text156 takes a
      // title and a body.
      string section = string.Format(LocalizedResources.Text156, Module1.wr<string>(958791775u), summaryText);
      sections += section;

      // Order of the sections: summary, events, chart areas, shapes, nodes. Every section after
      // the summary is added only when it has text.
      if (!string.IsNullOrEmpty(eventText))
      {
        string eventSection = string.Format(LocalizedResources.Text156, Module1.wr<string>(651925355u), eventText);
        sections += eventSection;
      }

      RectangleF bounds = SphericalGeoMath.GetBounds(trackPoints);

      // The margin is the square root of a constant times exportOptions.Height raised to a
      // constant power. It is used below as a distance in nautical miles.
      double distance = Math.Sqrt(Module1.xa<double>(1186746766u) * Math.Pow(exportOptions.Height, Module1.xf<double>(1952080714u)));

      // Two opposite corners of the bounds are each moved by that distance along their own
      // bearing, which widens the area that gets searched.
      SphericalGeoMath.GeoPoint topLeft = SphericalGeoMath.DestinationPoint(bounds.Top, bounds.Left, Module1.xf<double>(1070462280u),
        distance, SphericalGeoMath.DistanceUnit.NauticalMiles);

      SphericalGeoMath.GeoPoint bottomRight = SphericalGeoMath.DestinationPoint(bounds.Bottom, bounds.Right,
        Module1.xa<double>(1736048310u), distance, SphericalGeoMath.DistanceUnit.NauticalMiles);

      // Min and Abs build a valid rectangle whichever way the moved corners end up relative to
      // each other.
      RectangleF area = new RectangleF()
      {
        X = (float)Math.Min(topLeft.Longitude, bottomRight.Longitude),
        Y = (float)Math.Min(topLeft.Latitude, bottomRight.Latitude),
        Width = (float)Math.Abs(topLeft.Longitude - bottomRight.Longitude),
        Height = (float)Math.Abs(topLeft.Latitude - bottomRight.Latitude)
      };

      List<MapItem> mapItems = AppContext2.ActiveDatabase.Metadata.Query(area);

      string chartAreaText = string.Empty;
      string shapeText = string.Empty;
      string nodeText = string.Empty;

      // Each item is tested as three types in order. An item of a type whose switch is off falls
      // through to the next type test, and items that match no enabled type are skipped.
      foreach (MapItem mapItem in mapItems)
      {
        ChartArea2 chartArea = mapItem as ChartArea2;
        if (chartArea != null && exportOptions.EnableShadows)
        {
          string visibleText = chartArea.Visible ? Module1.ws<string>(1035948190u) :
            Module1.xa<string>(1677178724u);

          string lockedText = chartArea.Locked ? Module1.wp<string>(2238757285u) : Module1.xf<string>(4148476172u);

          // Two numeric fields of the item, formatted with the application's number format and
          // joined with literal strings.
          string coordinates = string.Concat(chartArea.bD.ToString(AppContext2.AppHub.NumberFormat), Module1.wr<string>(2870229054u),
            chartArea.Ev.ToString(AppContext2.AppHub.NumberFormat), Module1.xa<string>(337161356u));

          // Text159 takes ten arguments. The name goes through PhoneticEncoder, and then one
          // substring is replaced before it is inserted.
          string chartAreaEntry = string.Format(LocalizedResources.Text159,
            chartArea.Description,
            SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, chartArea.Ev, null, Module1.ws<int>(2398735737u), Module1.xf<int>(887652438u) != 0),
            SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, chartArea.bD, null, Module1.wr<int>(2526492409u), Module1.xf<int>(887652438u) != 0),
            Formatter.FormatRatioBase(chartArea.Thickness, Module1.ws<int>(458507554u), Module1.ws<int>(3943356771u) != 0, Module1.wr<int>(3293658459u)),
            visibleText,
            lockedText,
            Formatter.FormatOffsetUnit(chartArea.Corner * Module1.xf<double>(556311422u), Module1.xf<int>(2291145673u), Module1.wr<int>(3293658459u) != 0),
            Formatter.FormatLength(chartArea.Stroke, Module1.wp<int>(1931967580u), Module1.ws<int>(3943356771u) != 0),
            PhoneticEncoder.ToPhonetic(chartArea.Name).Replace(Module1.wr<string>(1955526348u), Module1.ws<string>(1459025598u)),
            coordinates);

          chartAreaText += chartAreaEntry;
        }
        else
        {
          LabeledShape shape = mapItem as LabeledShape;
          if (shape != null && exportOptions.EnableAntialiasing)
          {
            string coordinates = string.Concat(shape.bD.ToString(AppContext2.AppHub.NumberFormat), Module1.wp<string>(3876532785u),
              shape.Ev.ToString(AppContext2.AppHub.NumberFormat), Module1.ws<string>(291107932u));

            // Text157 takes nine arguments, built the same way as the chart-area entry, plus an
            // alignment label from EnumLabels.
            string shapeEntry = string.Format(LocalizedResources.Text157,
              shape.Title,
              SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, shape.Ev, null, Module1.wp<int>(1931967580u), Module1.wr<int>(4136959822u) != 0),
              SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, shape.bD, null, Module1.xf<int>(3096000459u), Module1.xa<int>(3702629010u) != 0),
              Formatter.FormatRatioBase(shape.StrokeWidth, Module1.xf<int>(887652438u), Module1.ws<int>(3943356771u) != 0, Module1.ws<int>(3943356771u)),
              EnumLabels.RotationLabel(shape.Alignment),
              Formatter.FormatOffsetUnit(shape.Margin * Module1.ws<double>(196932090u), Module1.wr<int>(3293658459u), Module1.wp<int>(2385525470u) != 0),
              Formatter.FormatForce(shape.Opacity, Module1.xa<int>(2194525241u), Module1.xa<int>(2025745891u) != 0),
              PhoneticEncoder.ToPhonetic(shape.Name).Replace(Module1.xf<string>(2142397776u), Module1.wp<string>(3849952069u)),
              coordinates);

            shapeText += shapeEntry;
          }
          else
          {
            Node node = mapItem as Node;
            if (node != null && exportOptions.EnableVsync)
            {
              string coordinates = string.Concat(node.bD.ToString(AppContext2.AppHub.NumberFormat), Module1.xa<string>(2030093410u),
                node.Ev.ToString(AppContext2.AppHub.NumberFormat), Module1.xa<string>(337161356u));

              // Text160 takes five arguments: name, two coordinates, key and the joined coordinate
              // text.
              string nodeEntry = string.Format(LocalizedResources.Text160,
                node.Name,
                SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, node.Ev, null, Module1.wp<int>(1931967580u), Module1.wp<int>(3761960705u) != 0),
                SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, node.bD, null, Module1.wp<int>(1931967580u), Module1.xa<int>(3702629010u) != 0),
                node.Key,
                coordinates);

              nodeText += nodeEntry;
            }
          }
        }
      }

      if (!string.IsNullOrEmpty(chartAreaText))
      {
        string chartAreaSection = string.Format(LocalizedResources.Text156, Module1.wp<string>(1475689476u), chartAreaText);
        sections += chartAreaSection;
      }

      if (!string.IsNullOrEmpty(shapeText))
      {
        string shapeSection = string.Format(LocalizedResources.Text156, Module1.xf<string>(2984493717u), shapeText);
        sections += shapeSection;
      }

      if (!string.IsNullOrEmpty(nodeText))
      {
        string nodeSection = string.Format(LocalizedResources.Text156, Module1.wr<string>(3259127341u), nodeText);
        sections += nodeSection;
      }

      // First and Last throw InvalidOperationException when dataRows is empty. The outer catch
      // then handles it, and no file is written.
      DateTime startTime = (DateTime)dataRows.First()[Module1.xa<string>(1581396810u)];
      DateTime endTime = (DateTime)dataRows.Last()[Module1.xf<string>(1230290942u)];

      // Text155 receives the start date and time, the end date and time, the track lines and all
      // the sections.
      string content = string.Format(LocalizedResources.Text155,
        Formatter.FormatDate(startTime, Module1.wr<int>(4136959822u) != 0),
        Formatter.FormatDateTime(startTime, Module1.xa<int>(2025745891u) != 0),
        Formatter.FormatDate(endTime, Module1.wp<int>(3761960705u) != 0),
        Formatter.FormatDateTime(endTime, Module1.xa<int>(2025745891u) != 0),
        trackText,
        sections);

      // File.WriteAllText creates the file or replaces an existing one with this content.
      File.WriteAllText(fileName, content);

      // A Yes/No dialog that carries the file name as its payload. OnLinkClicked receives the
      // user's answer.
      dialogPresenter.ShowDialog(this, Module1.wr<string>(2952260921u) + Environment.NewLine + fileName + Environment.NewLine +
        Environment.NewLine + Module1.xf<string>(1581000482u),
        Module1.xa<string>(2894680872u), MessageIcon.Information, MessageButtons.YesNo, fileName, OnLinkClicked);
    }
    catch (Exception ex)
    {
      Log.Error(ex, Module1.ws<string>(648907519u));

      dialogPresenter.ShowDialog(this, Module1.wp<string>(1574116678u) + Environment.NewLine + Module1.xf<string>(4131770284u),
        Module1.ws<string>(4160752765u), MessageIcon.Error, MessageButtons.OK, null);
    }
  }

  /// <summary>
  /// Acts only on Yes. The payload is cast to string, which matches the file name passed by
  /// ExportToFile. A failure to start it is shown in an error dialog and not rethrown.
  /// </summary>
  private void OnLinkClicked(IDialogResultSource result)
  {
    if (result.DialogResult != System.Windows.Forms.DialogResult.Yes) return;

    string path = (string)result.Payload;

    try
    {
      Process.Start(path);
    }
    catch (Exception)
    {
      dialogPresenter.ShowDialog(this, Module1.xf<string>(4050036588u) + Environment.NewLine +
        Environment.NewLine + Module1.wp<string>(2950551913u) + Environment.NewLine + Module1.wr<string>(1181384794u),
        Module1.ws<string>(2404214648u), MessageIcon.Error, MessageButtons.OK, null);
    }
  }

  /// <summary>
  /// Chart-area export follows exportChartAreasCheckBox. The three handlers do the reverse of SyncCheckBoxes.
  /// </summary>
  private void ExportChartAreasCheckedChanged(object sender, EventArgs e)
  {
    exportOptions.EnableShadows = exportChartAreasCheckBox.Checked;
  }

  private void ExportShapesCheckedChanged(object sender, EventArgs e)
  {
    exportOptions.EnableAntialiasing = exportShapesCheckBox.Checked;
  }

  private void ExportNodesCheckedChanged(object sender, EventArgs e)
  {
    exportOptions.EnableVsync = exportNodesCheckBox.Checked;
  }

  /// <summary>
  /// Setting Checked raises CheckedChanged when the value differs. So if the handlers above are
  /// attached, they write the same values back and exportOptions stays unchanged.
  /// </summary>
  private void SyncCheckBoxes()
  {
    exportChartAreasCheckBox.Checked = exportOptions.EnableShadows;
    exportShapesCheckBox.Checked = exportOptions.EnableAntialiasing;
    exportNodesCheckBox.Checked = exportOptions.EnableVsync;
  }

  private void CenterGaugeOverBottomPanel()
  {
    // Offsets inside bottomPanel are computed from its size and the gauge's size with integer
    // division. Adding bottomPanel.Left and Top turns them into a location in the same coordinates
    // as the panel.
    gaugeMain.Location = new Point(bottomPanel.Width / Module1.wp<int>(101974455u) - gaugeMain.Width / Module1.ws<int>(420699992u)
      + bottomPanel.Left, bottomPanel.Height / Module1.wp<int>(101974455u) - gaugeMain.Height / Module1.xf<int>(3254970360u) + bottomPanel.Top);
  }
}
