/*
 * Writes the route held in objects.DEB out in several text formats, adds it to a route-list file
 * and copies a route text into each subfolder of a configured folder. The public entry points
 * first run CheckRouteLoaded and, for most exports, CheckHasPoints. They then either write at once
 * or, when the target file already exists, pass the path to dialogs.R2 together with a callback.
 * That callback deletes the file and does the real write. All state is shared through the static
 * fields: every method reads objects.DEB when it runs, and the config fields supply number
 * formatting and base folders. BuildRouteNames feeds both the folder export and the route-list
 * entry, and GetFilteredRouteItems feeds the two flight-plan writers chosen by ExportByExtension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// "Saves" the currently loaded data to the selected file format.
/// </summary>
internal static class ReportExporter
{
    /// <summary>
    /// Each static field is read once from its class's gD member when the type is first used.
    /// config.saB.acD is the number format passed to every ToString and CoordinateFormatter call in
    /// this class, and config.saB.bbe.HXA supplies the base folders for the saved files.
    /// </summary>
    private static readonly AppConfig config = AppConfig.gD;
    /// <summary>
    /// Every method reads objects.DEB each time it needs it instead of keeping its own reference,
    /// so the route items (uIA) and the ena, Cmd, DXb and dSd entries are taken as they are at the
    /// time of the call.
    /// </summary>
    private static readonly ObjectProvider objects = ObjectProvider.gD;
    /// <summary>
    /// tempFiles is used only by LoadRouteEntry, after its first wait loop.
    /// </summary>
    private static readonly TempFileManager tempFiles = TempFileManager.gD;
    /// <summary>
    /// optimizer is used only by OptimizeRoute.
    /// </summary>
    private static readonly RouteOptimizer optimizer = RouteOptimizer.gD;
    /// <summary>
    /// dialogs.R2 receives every user-facing message. The overwrite prompts also pass it the values
    /// that their DialogCallback later reads back from DialogArgs.
    /// </summary>
    private static readonly UiDialogs dialogs = UiDialogs.gD;
    /// <summary>
    /// Throughout the class, IOException is logged at Info level and any other exception at Error
    /// level.
    /// </summary>
    private static readonly NLog.Logger log = NLog.LogManager.GetLogger(Module1.wn<string>(3185140320u));

    /// <summary>
    /// Returns the names of all fixes of the route.
    /// </summary>
    /// <param name="includeAirways">Adds the airway names between the fixes.</param>
    /// <returns>string with all names delimited with a separator</returns>
    public static string BuildRouteNames(bool includeAirways)
    {
        // A null or empty route list gives an empty string, so callers can concatenate the result
        // without checking it.
        if ((objects.DEB.uIA == null) || (objects.DEB.uIA.Count == 0)) return string.Empty;
        var names = string.Empty;
        try
        {
            // The loop appends a name and the same separator string for each kept item. The
            // trailing separator is handled by the final TrimEnd.
            for (int i = 0; i < objects.DEB.uIA.Count; i++)
            {
                RouteItem item = objects.DEB.uIA[i];
                // Only FixInfo items add a name. Any other route item is skipped, along with its
                // airway.
                if (!(item.CGC is FixInfo))
                    continue;
                // An item is kept when its zob is null, or when it is not the last item and the
                // next item's zob is null. For [A(zob), B(zob), C(null), D(null), E(zob)], A is
                // skipped because B also has a zob. B is kept because C has none, C and D are
                // kept, and E is skipped because it is last.
                if (!(item.zob == null || (i != objects.DEB.uIA.Count - 1 && objects.DEB.uIA[i + 1].zob == null)))
                    continue;

                // The airway name goes before a fix's name only when something has already been
                // written. The first kept fix therefore never has an airway in front of it, even
                // if its UVA is set.
                if (includeAirways && item.UVA != null
                      && !string.IsNullOrEmpty(names))
                {
                    names += item.UVA.be + Module1.wn<string>(1609147224u);
                }
                // This cast cannot fail, because the loop already skipped every item whose CGC is
                // not a FixInfo.
                FixInfo fix = (FixInfo)item.CGC;
                names += fix.xBb + Module1.wn<string>(1609147224u);
            }
        }
        catch (Exception ex)
        {
            // If an exception occurs, it is logged and the loop stops. The names collected up to
            // that point are still returned.
            log.Error(ex, "GetFlightplansInRequestedFormat");
        }
        // TrimEnd removes trailing white space only. It drops the final separator only when that
        // separator consists of white space.
        return names.TrimEnd();
    }

    /// <summary>
    /// Writes the route report to the given file.
    /// </summary>
    /// <returns>true if succeeded, false otherwise.</returns>
    public static bool WriteReportFile(string path)
    {
        // Builds one formatted text from MessageTemplates and writes it in a single call. The
        // result is true only when the whole text has been written.
        log.Debug("Serialize as xml to file: {0}", path);

        try
        {
            // The departure strings start empty, so the aLA template still gets all its arguments
            // when ena is null.
            string departureIdent = string.Empty;
            string departureName = string.Empty;
            string departureRunway = string.Empty;
            string departurePosition = string.Empty;
            if (objects.DEB.ena != null)
            {
                departureIdent = objects.DEB.ena.evi;
                departureName = objects.DEB.ena.be;
                // The position is latitude, separator, longitude and separator. The runway part
                // below is appended to it.
                departurePosition = string.Concat(
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Latitude, objects.DEB.ena.Lj, config.saB.acD, 2, true),
                    Module1.wl<string>(216146269u),
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Longitude, objects.DEB.ena.Hz, config.saB.acD, 2, true),
                    Module1.wl<string>(216146269u));

                // When DXb.BfA is set, its hn value is appended and departureRunway comes from
                // Measurements.cag. Otherwise a fixed string is appended and departureRunway stays
                // empty.
                if (objects.DEB.DXb.BfA != null)
                {
                    departurePosition += objects.DEB.DXb.BfA.hn.ToString(Module1.we<string>(1478335512u));
                    departureRunway = Measurements.cag(objects.DEB.DXb);
                }
                else
                {
                    departurePosition += Module1.ww<string>(1598037263u);
                }
            }
            string arrivalIdent = string.Empty;
            string arrivalName = string.Empty;
            string arrivalPosition = string.Empty;
            // The arrival side builds its position the same way from Cmd and dSd, but has no
            // runway field of its own.
            if (objects.DEB.Cmd != null)
            {
                arrivalIdent = objects.DEB.Cmd.evi;
                arrivalName = objects.DEB.Cmd.be;
                arrivalPosition = string.Concat(
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Latitude, objects.DEB.Cmd.Lj, config.saB.acD, 2, true),
                    Module1.ww<string>(2787386782u),
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Longitude, objects.DEB.Cmd.Hz, config.saB.acD, 2, true),
                    Module1.ww<string>(2787386782u));
                // The arrival position ends either with the formatted dSd.BfA.hn value or with a
                // fixed string, mirroring the departure branch.
                if (objects.DEB.dSd.BfA != null)
                {
                    arrivalPosition += objects.DEB.dSd.BfA.hn.ToString(Module1.wl<string>(3198603059u));
                }
                else
                {
                    arrivalPosition += Module1.wi<string>(3842373901u);
                }
            }
            // entries collects one ejs row for the departure (if any), one for every route item of
            // any type, and one for the arrival (if any), in that order.
            string entries = string.Empty;
            if (objects.DEB.ena != null)
            {
                // The endpoint rows use the ident itself as the QVb note argument.
                string note = string.Format(MessageTemplates.QVb, departureIdent);
                entries += string.Format(MessageTemplates.ejs, departureIdent, ProcedureFinder.Ec(objects.DEB.ena), departurePosition, note);
            }
            // procedureIndex is passed with each item to ProcedureFinder.Zf. It grows by one only
            // when the returned string starts with a fixed prefix, so each such item gets the next
            // index.
            int procedureIndex = 0;
            // hasFixes becomes true if at least one route item is a FixInfo, and it picks one of
            // two routeType strings below.
            bool hasFixes = false;
            foreach (RouteItem item in objects.DEB.uIA)
            {
                if (item.CGC is FixInfo)
                {
                    hasFixes = true;
                }
                // Each row's position uses CGC.Ah.Y on the Latitude axis and CGC.Ah.X on the
                // Longitude axis.
                string position = string.Concat(
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Latitude, item.CGC.Ah.Y, config.saB.acD, 2, true),
                    Module1.wl<string>(216146269u),
                    CoordinateFormatter.ccp(CoordinateFormatter.CoordinateAxis.Longitude, item.CGC.Ah.X, config.saB.acD, 2, true),
                    Module1.ww<string>(2677529507u));
                // Zf returns a string for each item. A result with the fixed prefix moves the
                // index on and leaves the note empty. Any other result is itself formatted into
                // the QVb note.
                string procedure = ProcedureFinder.Zf(item.CGC, procedureIndex);
                string note = string.Empty;
                if (procedure.StartsWith(Module1.wn<string>(1295081278u)))
                {
                    procedureIndex += 1;
                }
                else
                {
                    note = string.Format(MessageTemplates.QVb, procedure);
                }

                // A row is added for every item, whatever its CGC type, unlike BuildRouteNames,
                // which keeps only fixes.
                entries += string.Format(MessageTemplates.ejs, procedure, ProcedureFinder.Ec(item.CGC), position, note);
            }
            if (objects.DEB.Cmd != null)
            {
                string note = string.Format(MessageTemplates.QVb, arrivalIdent);
                entries += string.Format(MessageTemplates.ejs, arrivalIdent, ProcedureFinder.Ec(objects.DEB.Cmd), arrivalPosition, note);
            }
            // routeType depends only on whether any FixInfo was seen. It ignores the departure and
            // arrival entries.
            string routeType = hasFixes ? Module1.wi<string>(17207967u) : Module1.wl<string>(2368372130u);

            // The array position of each value is its placeholder index in MessageTemplates.aLA,
            // from {0} for YHb to {10} for entries. Reordering the array changes which value fills
            // which placeholder.
            object[] items = new object[] {
                objects.DEB.YHb,
                routeType,
                objects.DEB.emz,
                departureIdent,
                departurePosition,
                arrivalIdent,
                arrivalPosition,
                departureRunway,
                departureName,
                arrivalName,
                entries
            };
            // string.Format throws FormatException if aLA refers to an index above 10. That is
            // caught below and the method returns false.
            string content = string.Format(MessageTemplates.aLA, items);
            // File.WriteAllText creates the file or replaces an existing one without asking.
            System.IO.File.WriteAllText(path, content);

            return true;
        }
        catch (IOException e)
        {
            // IO failures are logged at Info level and the method then returns false.
            log.Info(e, "SerializeAsXml");
        }
        catch (Exception e)
        {
            log.Error(e, "SerializeAsXml");
        }

        return false;
    }

    /// <summary>
    /// Saves the route by the extension of the given file.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="path">Full path to the file.</param>
    public static void SaveByExtension(Control invokerControl, string path)
    {
        // Dispatches on the lower-cased file extension to one of two list writers. Any other
        // extension is logged and nothing is written.
        log.Debug(Module1.wl<string>(2186102226u), path);

        // For a null path, Path.GetExtension returns null and so does the ?. call. The null then
        // matches neither branch and reaches the error log.
        string ext = Path.GetExtension(path)?.ToLower();
        if (ext == Module1.ww<string>(36303097u))
        {
            // This path always counts as chosen by the user (true), which selects the matching
            // success text in WriteAirwayList.
            SaveAirwayList(invokerControl, true, path);
            return;
        }
        if (ext == Module1.wl<string>(3678514626u))
        {
            SavePositionList(invokerControl, path);
            return;
        }
        // An unsupported extension is only logged. No R2 call is made, so nothing tells the user.
        log.Error(Module1.wn<string>(358496776u), path);
    }

    private static void SavePositionList(Control invokerControl, string path)
    {
        try
        {
            // When the file exists, nothing is written here. The path is passed to R2 with
            // OnPositionListOverwrite as the callback, and that callback does the write.
            if (File.Exists(path))
            {
                dialogs.R2(invokerControl, Module1.wi<string>(572027196u) + Environment.NewLine + Environment.NewLine + Module1.wi<string>(774772178u),
                    Module1.wl<string>(3016333155u), oa.YesNo, nYb.Question, path,
                    new UiDialogs.DialogCallback(OnPositionListOverwrite));
                return;
            }
            // A new file is written at once.
            WritePositionList(invokerControl, path);
        }
        catch (IOException e)
        {
            log.Info(e, Module1.wl<string>(2094967274u));
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wl<string>(2094967274u));
        }
    }

    private static void OnPositionListOverwrite(DialogArgs args)
    {
        // Only an explicit No cancels. Any other DialogResult goes on to delete the file and write
        // it.
        if (args.ElB == DialogResult.No)
        {
            return;
        }
        // The callback reads the path back from args.erf, which matches the single value
        // SavePositionList passed to R2.
        string path = (string)args.erf;
        try
        {
            // A failed delete is only logged. The write still runs, because File.CreateText
            // truncates an existing file anyway.
            File.Delete(path);
        }
        catch (Exception e)
        {
            log.Info(e, Module1.wn<string>(3331961279u));
        }
        // The write continues with args.gu in place of the original control.
        WritePositionList(args.gu, path);
    }

    private static void WritePositionList(Control invokerControl, string path)
    {
        try
        {
            // File.CreateText creates the file or empties an existing one. The using block closes
            // and flushes it before the R2 call after it.
            using (StreamWriter file = File.CreateText(path))
            {
                // Three fixed header lines come before the count line.
                file.WriteLine(Module1.ww<string>(1098743846u));
                file.WriteLine(Module1.we<string>(3469429167u));
                file.WriteLine(Module1.ww<string>(3601552093u));
                // The count line is the number of route items plus one: five route items give 6.
                // It does not depend on whether ena or Cmd is set.
                file.WriteLine(objects.DEB.uIA.Count + 1);
                // The ena row appears only when ena is set, and its coordinates use the format
                // provider from config.
                if (objects.DEB.ena != null)
                {
                    file.WriteLine(Module1.wl<string>(462946308u), objects.DEB.ena.evi,
                        objects.DEB.ena.Lj.ToString(Module1.we<string>(248456564u), config.saB.acD),
                        objects.DEB.ena.Hz.ToString(Module1.wl<string>(242219151u), config.saB.acD));
                }
                // Each route item gives exactly one row. FixInfo, CrossItem and Marker each use
                // their own format string and their xBb name. Any other item type gets a name made
                // from its coordinates.
                foreach (RouteItem item in objects.DEB.uIA)
                {
                    FixInfo fix;
                    CrossItem cross;
                    Marker marker;
                    // The cast-and-test chain checks FixInfo first, then CrossItem, then Marker.
                    // An object matching more than one of these types takes the first branch that
                    // fits.
                    if ((fix = item.CGC as FixInfo) != null)
                    {
                        file.WriteLine(Module1.wi<string>(3325970421u), fix.xBb,
                            fix.Lj.ToString(Module1.wi<string>(1991507742u), config.saB.acD),
                            fix.Hz.ToString(Module1.ww<string>(1666645624u), config.saB.acD));
                    }
                    else if ((cross = item.CGC as CrossItem) != null)
                    {
                        file.WriteLine(Module1.wl<string>(2603319733u), cross.xBb,
                            cross.Lj.ToString(Module1.we<string>(248456564u), config.saB.acD),
                            cross.Hz.ToString(Module1.ww<string>(1666645624u), config.saB.acD));
                    }
                    else if ((marker = item.CGC as Marker) != null)
                    {
                        file.WriteLine(Module1.ww<string>(4101253593u), marker.xBb,
                            marker.Lj.ToString(Module1.wi<string>(1991507742u), config.saB.acD),
                            marker.Hz.ToString(Module1.we<string>(248456564u), config.saB.acD));
                    }
                    else
                    {
                        // Unnamed items take Ah.Y as the first value and Ah.X as the second. Both
                        // go into the generated name and into the row's two coordinate fields.
                        float lat = item.CGC.Ah.Y;
                        float lon = item.CGC.Ah.X;
                        string name = string.Concat(lat.ToString(Module1.ww<string>(3871633472u), config.saB.acD),
                            Module1.ww<string>(2925385458u),
                            lon.ToString(Module1.wl<string>(3524685614u), config.saB.acD));
                        file.WriteLine(Module1.wn<string>(4139116418u), name,
                            lat.ToString(Module1.wn<string>(956551265u), config.saB.acD),
                            lon.ToString(Module1.ww<string>(1666645624u), config.saB.acD));
                    }
                }
                // The Cmd row follows the route items only when Cmd is set.
                if (objects.DEB.Cmd != null)
                {
                    file.WriteLine(Module1.wi<string>(1493367091u), objects.DEB.Cmd.evi,
                        objects.DEB.Cmd.Lj.ToString(Module1.wi<string>(1991507742u), config.saB.acD),
                        objects.DEB.Cmd.Hz.ToString(Module1.wn<string>(956551265u), config.saB.acD));
                }
                // Four identical fixed lines always end the file.
                for (int i = 0; i < 4; i++)
                {
                    file.WriteLine(Module1.wi<string>(4144029620u));
                }
            }
            // This R2 call runs only after the using block has closed the file, so it follows a
            // completed write.
            dialogs.R2(invokerControl, Module1.ww<string>(150914818u) + Environment.NewLine + Environment.NewLine + Module1.wi<string>(3514268984u),
                Module1.wi<string>(1418425684u), oa.Ok, nYb.Information, null);
        }
        catch (IOException e)
        {
            // Both catch blocks send the same error text to R2 and differ only in log level.
            log.Info(e, Module1.wi<string>(3852450361u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.ww<string>(3067368030u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, Module1.ww<string>(472541659u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.ww<string>(3067368030u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Save the route as the given type. Only available types will be processed.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="pathFlightplan">Full path to the flightplan file.</param>
    public static void ExportByExtension(Control invokerControl, string pathFlightplan)
    {
        // Chooses between the two flight-plan writers by extension and reports the outcome through
        // one of two R2 calls.
        log.Debug("SaveRoute to file: {0}", pathFlightplan);

        // The || operator short-circuits, so when ena or Cmd is missing only CheckRouteLoaded's
        // warning is issued and CheckHasPoints never runs. Both writers below depend on ena and
        // Cmd being set.
        if (!CheckRouteLoaded(invokerControl) || !CheckHasPoints(invokerControl))
        {
            log.Debug("Either the infos or the waypoint list or both are not OK");
            return;
        }

        // The flag stays false for an unrecognised extension, so that case also reaches the error
        // R2 call at the end.
        bool isWriteSuccessfull = false;
        // Get extension
        string ext = Path.GetExtension(pathFlightplan)?.ToLower();
        // The extension comparison is case-insensitive because ext was lower-cased.
        if (ext == Module1.we<string>(1641300099u))
        {
            isWriteSuccessfull = WriteExtendedPlan(pathFlightplan);
        }
        else if (ext == Module1.wi<string>(2809566941u))
        {
            isWriteSuccessfull = WriteSimplePlan(pathFlightplan);
        }
        else
        {
            log.Error(Module1.ww<string>(2860749589u), pathFlightplan);
        }
        // Only one R2 call is made, either success or error, based on the writer's return value.
        if (isWriteSuccessfull)
        {
            dialogs.R2(invokerControl, Module1.wn<string>(1659156079u) + Environment.NewLine + Environment.NewLine + Module1.wn<string>(1320293191u),
                Module1.ww<string>(2309899306u), oa.Ok, nYb.Information, null);
        }
        else
        {
            dialogs.R2(invokerControl, Module1.ww<string>(2539122748u), Module1.ww<string>(3067368030u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Saves the flightplan data with positions and elevations.
    /// </summary>
    /// <param name="path">Full path to the file.</param>
    /// <returns>true if succeeded, false otherwise.</returns>
    private static bool WriteExtendedPlan(string path)
    {
        try
        {
            // The file is created before anything is computed. If a later step throws, the method
            // returns false and the lines written so far stay in the file.
            using (StreamWriter file = File.CreateText(path))
            {
                // Without collapsing, procedure legs are removed but every intermediate item on
                // the same airway is kept.
                List<RouteItem> items = GetFilteredRouteItems(false);
                // The header holds only the UTC time of day, formatted by ToShortTimeString under
                // the current culture.
                file.WriteLine(Module1.ww<string>(1046393622u) + DateTime.UtcNow.ToShortTimeString());
                file.WriteLine(string.Empty);
                // The block count is the filtered items plus the departure and arrival blocks:
                // three items give 5.
                file.WriteLine(items.Count + 2);
                file.WriteLine(string.Empty);
                // ZPA(ena) times JLb.ces is rounded by Math.Round with its default to-even rule,
                // so 1234.5 becomes 1234 and 1235.5 becomes 1236.
                int elevationStart = (int)Math.Round(Measurements.ZPA(objects.DEB.ena) * JLb.ces);
                file.WriteLine(objects.DEB.ena.evi);
                file.WriteLine(Module1.wi<string>(1284253375u));
                // GetMarkerName returns the first Sid marker in the unfiltered list. A fixed
                // fallback line is written when there is none.
                string sid = GetMarkerName(Markers.MarkerRole.Sid);
                file.WriteLine(!string.IsNullOrEmpty(sid) ? sid : Module1.wl<string>(1092482802u));
                // The composite format receives the FormatLatLon text as argument 0 and the
                // rounded elevation as argument 1.
                file.WriteLine(Module1.we<string>(4250873394u),
                         FormatLatLon(objects.DEB.ena.Lj, objects.DEB.ena.Hz),
                         elevationStart);
                file.WriteLine(Module1.we<string>(569328358u));
                file.WriteLine(Module1.wi<string>(1284253375u));
                file.WriteLine(Module1.we<string>(3982288582u));
                file.WriteLine(string.Empty);
                file.WriteLine(Module1.wn<string>(3760645896u));
                // The departure elevation appears a second time in this following section.
                file.WriteLine(elevationStart);
                file.WriteLine(Module1.wn<string>(1763788500u));
                file.WriteLine(Module1.ww<string>(2929754629u));
                file.WriteLine(Module1.wl<string>(2143440888u));
                file.WriteLine(string.Empty);

                // Each filtered item gets one block. The line after its label names the leg
                // leaving it: the next item's airway, or for the last item the STAR name.
                for (int i = 0; i < items.Count; i++)
                {
                    RouteItem item = items[i];
                    RouteItem nextItem = null;

                    if (i < items.Count - 1)
                    {
                        nextItem = items[i + 1];
                    }

                    file.WriteLine(LabelFormatter.caf(item.CGC));
                    file.WriteLine(Module1.wn<string>(505025908u));
                    if (nextItem != null)
                    {
                        // nextItem.UVA is the airway that leads into the next item, so it
                        // describes the leg from this item. The fixed fallback is written when
                        // that leg has no airway.
                        file.WriteLine(nextItem.UVA != null ? nextItem.UVA.be : Module1.wl<string>(1092482802u));
                    }
                    else
                    {
                        // The last block takes the first Star marker from the unfiltered route,
                        // because GetFilteredRouteItems removed Star items from this list.
                        string star = GetMarkerName(Markers.MarkerRole.Star);
                        file.WriteLine(!string.IsNullOrEmpty(star) ? star : Module1.wl<string>(1092482802u));
                    }

                    // The item's position is formatted with Ah.Y as the latitude and Ah.X as the
                    // longitude.
                    file.WriteLine(Module1.wl<string>(1222075007u), FormatLatLon(item.CGC.Ah.Y, item.CGC.Ah.X));
                    file.WriteLine(Module1.wi<string>(3713257936u));
                    file.WriteLine(Module1.wl<string>(2854260693u));
                    file.WriteLine(Module1.wn<string>(818800027u));
                    file.WriteLine(string.Empty);
                }

                // The arrival block mirrors the departure block, using Cmd and the same rounding
                // of ZPA times JLb.ces.
                int elevationEnd = (int)Math.Round(Measurements.ZPA(objects.DEB.Cmd) * JLb.ces);
                file.WriteLine(objects.DEB.Cmd.evi);
                file.WriteLine(Module1.wl<string>(1526428096u));
                file.WriteLine(Module1.wn<string>(1763788500u));
                file.WriteLine(Module1.wn<string>(483890591u), FormatLatLon(objects.DEB.Cmd.Lj, objects.DEB.Cmd.Hz), elevationEnd);
                file.WriteLine(Module1.we<string>(569328358u));
                file.WriteLine(Module1.ww<string>(3795476806u));
                file.WriteLine(Module1.we<string>(3982288582u));
                file.WriteLine(string.Empty);
                file.WriteLine(Module1.wl<string>(1526428096u));
                file.WriteLine(elevationEnd);
                file.WriteLine(Module1.wn<string>(1763788500u));
                file.WriteLine(Module1.ww<string>(2929754629u));
                // This fixed line is written twice before the final empty line.
                file.WriteLine(Module1.ww<string>(2929754629u));
                file.WriteLine(string.Empty);
            }

            return true;
        }
        catch (IOException e)
        {
            log.Info(e, "WriteFlightplanFmlFile");
        }
        catch (Exception e)
        {
            log.Error(e, "WriteFlightplanFmlFile");
        }
        return false;
    }

    /// <summary>
    /// Writes the flightplan as a simple list of idents.
    /// </summary>
    /// <param name="path">Full path to the file.</param>
    /// <returns>true if the write was successful, false otherwise.</returns>
    private static bool WriteSimplePlan(string path)
    {
        try
        {
            using (StreamWriter file = File.CreateText(path))
            {
                // With collapsing on, only the last item of each run on one airway stays, so each
                // airway is named once between its endpoints.
                var items = GetFilteredRouteItems(true);
                file.WriteLine(Module1.wi<string>(2368104868u) + DateTime.UtcNow.ToShortTimeString());
                // The count line is a fixed prefix and the filtered items plus one: four items
                // give 5.
                file.WriteLine(Module1.wi<string>(1475718191u) + (items.Count + 1));
                // ena's ident, the departure runway from cag(DXb), Cmd's ident and the arrival
                // runway from cag(dSd) come first, in that order.
                file.WriteLine(objects.DEB.ena.evi);
                file.WriteLine(Measurements.cag(objects.DEB.DXb));
                file.WriteLine(objects.DEB.Cmd.evi);
                file.WriteLine(Measurements.cag(objects.DEB.dSd));
                file.WriteLine(Module1.we<string>(1391933331u));
                // ena's ident is written again after the fixed line, as the start of the route
                // sequence.
                file.WriteLine(objects.DEB.ena.evi);
                string sid = GetMarkerName(Markers.MarkerRole.Sid);
                // The first Sid marker name, or a fixed fallback, follows the departure ident.
                file.WriteLine(!string.IsNullOrEmpty(sid) ? sid : Module1.wi<string>(3946894531u));
                foreach (var item in items)
                {
                    //this line won't be printed for the first item
                    if (item != items.First())
                    {
                        // The check above compares references with items.First(), so only the
                        // first element skips its airway line. items.First() cannot throw here,
                        // because the loop runs only on a non-empty list. A missing airway is
                        // written as a fixed string.
                        file.WriteLine(item.UVA != null ? item.UVA.be : Module1.wn<string>(1763788500u));
                    }
                    // Each item's label follows its airway line, so the file alternates airway and
                    // label after the first item.
                    file.WriteLine(LabelFormatter.caf(item.CGC));
                }
                string star = GetMarkerName(Markers.MarkerRole.Star);
                // The first Star marker name, or a fixed fallback, comes before the destination
                // ident.
                file.WriteLine(!string.IsNullOrEmpty(star) ? star : Module1.we<string>(1391933331u));
                // Write is used instead of WriteLine, so the file ends with Cmd's ident and no
                // trailing newline.
                file.Write(objects.DEB.Cmd.evi);
            }

            return true;
        }
        catch (IOException e)
        {
            log.Info(e, "WriteFlightplanFlpFile");
        }
        catch (Exception e)
        {
            log.Error(e, "WriteFlightplanFlpFile");
        }
        return false;
    }

    /// <summary>
    /// Returns the route items without the procedure legs.
    /// </summary>
    /// <param name="collapseAirways">Removes the items in between which stay on the same airway.</param>
    /// <returns></returns>
    private static List<RouteItem> GetFilteredRouteItems(bool collapseAirways = false)
    {
        // The first pass removes procedure items by the role of their zob. The optional second
        // pass removes items in the middle of a run on one airway.
        var filteredList = new List<RouteItem>();

        for (int i = 0; i < objects.DEB.uIA.Count; i++)
        {
            RouteItem item = objects.DEB.uIA[i];
            RouteItem nextItem = null;
            if (i < objects.DEB.uIA.Count - 1)
            {
                nextItem = objects.DEB.uIA[i + 1];
            }
            // Items whose zob is null are always kept.
            if (item.zob != null)
            {
                // A Sid item is dropped when the next item is also Sid, so only the last of a run
                // survives. [S1(Sid), S2(Sid), F] becomes [S2, F]. A Sid item at the very end has
                // no next item and is kept.
                if (item.zob.Ci == Markers.MarkerRole.Sid
                    && nextItem?.zob != null && nextItem.zob.Ci == Markers.MarkerRole.Sid)
                {
                    continue;
                }
                // Star, Transition and Approach items are always dropped. Any other role is kept.
                if (item.zob.Ci == Markers.MarkerRole.Star || item.zob.Ci == Markers.MarkerRole.Transition
                    || item.zob.Ci == Markers.MarkerRole.Approach)
                {
                    continue;
                }
            }
            filteredList.Add(item);
        }

        if (!collapseAirways)
        {
            return filteredList;
        }

        // Items are collected first and removed afterwards, so the index-based comparison always
        // sees the full filtered list.
        var sameAirway = new List<RouteItem>();
        for (int i = 1; i < filteredList.Count; i++)
        {
            RouteItem item = filteredList[i];
            RouteItem prevItem = filteredList[i - 1];
            // An item is marked when it and the next item share a non-null airway name. For [A(no
            // airway), B(J1), C(J1), D(J2)], only B is marked, which leaves [A, C, D].
            if (item.UVA != null && prevItem.UVA != null && item.UVA.be == prevItem.UVA.be)
            {
                sameAirway.Add(prevItem);
            }
        }
        foreach (RouteItem item in sameAirway)
        {
            // List.Remove deletes the first entry equal to each collected item.
            filteredList.Remove(item);
        }

        return filteredList;
    }

    /// <summary>
    /// Returns a string containing a formatted lat lon combination.
    /// </summary>
    /// <param name="lat">Latitude.</param>
    /// <param name="lon">Longitude.</param>
    /// <returns>Formatted lat lon combination.</returns>
    private static string FormatLatLon(double lat, double lon)
    {
        // The result is ccq's output for the latitude, a separator, the absolute latitude, a
        // separator, ccq's output for the longitude, a separator and the absolute longitude.
        // Math.Abs drops the sign, so -33.5 and 33.5 give the same digits and differ only in what
        // ccq returns.
        return CoordinateFormatter.ccq(CoordinateFormatter.CoordinateAxis.Latitude, lat) + Module1.wn<string>(1609147224u)
               + Math.Abs(lat).ToString(Module1.wi<string>(723800101u), config.saB.acD) + Module1.we<string>(149916671u)
               + CoordinateFormatter.ccq(CoordinateFormatter.CoordinateAxis.Longitude, lon) + Module1.ww<string>(3611860045u)
               + Math.Abs(lon).ToString(Module1.wl<string>(2003832322u), config.saB.acD);
    }

    /// <summary>
    /// Saves the route as a list of fixes and coordinates to the selected file.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="pathPlan"></param>
    public static void ExportCoordinateList(Control invokerControl, string pathPlan)
    {
        log.Debug("SaveAsPln to file: {0}", pathPlan);
        // The guard requires ena, Cmd and at least one route item, because the start and end lines
        // below read ena and Cmd directly.
        if (!CheckRouteLoaded(invokerControl) || !CheckHasPoints(invokerControl))
        {
            log.Debug("Either the infos or the waypoint list or both are not OK");
            return;
        }
        try
        {
            // Only Write is used, so the file's line breaks, if any, come from the fixed strings.
            using (StreamWriter file = File.CreateText(pathPlan))
            {
                file.Write(Module1.we<string>(1176681762u));
                // The start marker and ena's ident begin the sequence.
                file.Write(Module1.wi<string>(3392725459u) + objects.DEB.ena.evi);
                foreach (var item in objects.DEB.uIA)
                {
                    // airway stays null for non-fix items, so those always take the plain-prefix
                    // branch with compact coordinates, even when their UVA is set.
                    Annotation airway = null;
                    string str;
                    FixInfo fix;
                    if ((fix = item.CGC as FixInfo) != null)
                    {
                        str = fix.xBb;
                        airway = item.UVA;
                    }
                    else
                    {
                        // Non-fix items are written as coordinates: Ah.Y as the latitude and Ah.X
                        // as the longitude, joined with no separator.
                        str = FormatCompactLatLon(item.CGC.Ah.Y, item.CGC.Ah.X);
                    }
                    // A fix reached by an airway is written as a prefix, the airway name, a
                    // separator and the fix name. A fix with no airway uses the same plain prefix
                    // as coordinates.
                    if (airway != null)
                    {
                        file.Write(Module1.ww<string>(1613887317u) + airway.be + Module1.wl<string>(685446376u) + str);
                        continue;
                    }
                    file.Write(Module1.we<string>(4090943235u) + str);
                }
                // The sequence always ends with Cmd's ident after its own fixed prefix.
                file.Write(Module1.ww<string>(1620245585u) + objects.DEB.Cmd.evi);
            }
            // This R2 call runs only after the using block has closed the file.
            dialogs.R2(invokerControl, Module1.wl<string>(410268609u) + Environment.NewLine + Environment.NewLine + Module1.wi<string>(827080797u),
                Module1.wi<string>(1418425684u), oa.Ok, nYb.Information, null);
        }
        catch (IOException e)
        {
            log.Info(e, "SaveAsPln");
            dialogs.R2(invokerControl, Module1.wn<string>(1035889677u), Module1.we<string>(4249861918u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, "SaveAsPln");
            dialogs.R2(invokerControl, Module1.wn<string>(1035889677u), Module1.we<string>(4249861918u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// The latitude and longitude texts are joined directly, with no separator between them.
    /// </summary>
    private static string FormatCompactLatLon(double lat, double lon)
    {
        string latitude = FormatCoordinate(CoordinateFormatter.CoordinateAxis.Latitude, lat);
        string longitude = FormatCoordinate(CoordinateFormatter.CoordinateAxis.Longitude, lon);
        return latitude + longitude;
    }

    /// <summary>
    /// Returns a coordinate as degrees and minutes without decimal separator.
    /// </summary>
    public static string FormatCoordinate(CoordinateFormatter.CoordinateAxis axis, double value)
    {
        // degrees is the absolute value truncated toward zero, and minutes is the leftover
        // fraction times a factor read from Module1. For -12.25, degrees is 12 and minutes is 0.25
        // times that factor.
        int degrees = (int)Math.Abs(value);
        double minutes = (Math.Abs(value) - degrees) * Module1.wn<double>(3413681126u);
        string degreeFormat = string.Empty;
        // Each axis has its own degree format. An axis that is neither latitude nor longitude
        // keeps an empty format, which int.ToString treats as the general format.
        if (axis == CoordinateFormatter.CoordinateAxis.Latitude)
        {
            degreeFormat = Module1.wl<string>(2521719985u);
        }
        else if (axis == CoordinateFormatter.CoordinateAxis.Longitude)
        {
            degreeFormat = Module1.wl<string>(2994578300u);
        }
        // The text starts with ccq's output for the signed value, so the sign survives only there.
        string text = CoordinateFormatter.ccq(axis, value);
        text += degrees.ToString(degreeFormat, config.saB.acD);
        // Removing acD's NumberDecimalSeparator, the same provider used for formatting, joins the
        // fractional digits of the minutes to the whole minutes whatever that provider's separator
        // is.
        text += minutes.ToString(Module1.wl<string>(1730427466u), config.saB.acD).Replace(config.saB.acD.NumberDecimalSeparator, string.Empty);
        return text;
    }

    /// <summary>
    /// Writes the route text into every simulator folder.
    /// </summary>
    /// <param name="s">Invoker control</param>
    public static void WriteRouteToFolders(Control s)
    {
        // Builds one route text and writes it into every subfolder of a fixed folder under
        // config.saB.bbe.HXA.c3A.
        log.Debug("WriteWaypointsTxtToSimConnectFolder");
        // Only ena and Cmd are required here. A route with no items still gets written.
        if (!CheckRouteLoaded(s))
        {
            log.Info("Invalid route");
            return;
        }
        try
        {
            DirectoryInfo[] directories = null;
            // Each subdirectory of this folder is one target. Files placed directly in the folder
            // are ignored.
            DirectoryInfo programfolder = new DirectoryInfo(config.saB.bbe.HXA.c3A + Module1.wi<string>(253998739u));
            if (programfolder.Exists)
            {
                directories = programfolder.GetDirectories();
            }
            // A missing folder and an empty folder lead to the same Warning-level R2 call, and no
            // file is written.
            if (directories == null || directories.Length == 0)
            {
                dialogs.R2(s, Module1.wn<string>(2202751194u) + Environment.NewLine + Environment.NewLine + Module1.wl<string>(3698547348u) + Environment.NewLine +
                          Environment.NewLine + Module1.ww<string>(1805845741u), Module1.ww<string>(3459586627u), oa.Ok, nYb.Warning, null);
                return;
            }
            // Create route text
            string routeText = BuildRouteNames(true);
            // Only CheckRouteLoaded guards this method, so the route list may be empty (a direct
            // flight); the first and last items are read only when there are items.
            RouteItem firstItem = objects.DEB.uIA.FirstOrDefault();
            // A leading Sid on the first item puts its name and a separator before the names.
            // Otherwise a fixed string is put there.
            if (firstItem != null && firstItem.zob != null && firstItem.zob.Ci == Markers.MarkerRole.Sid)
            {
                routeText = firstItem.zob.xBb + Module1.wi<string>(1475718191u) + routeText;
            }
            else
            {
                routeText = Module1.wi<string>(2285603097u) + routeText;
            }
            bool hasStar = false;
            // The backward search runs only when the last item has a zob. It walks back while
            // items have one and stops at the first null. For [F, T(Transition), S(Star),
            // A(Approach)], it checks A and then finds S, whose name is appended.
            if (objects.DEB.uIA.Count > 0 && objects.DEB.uIA[objects.DEB.uIA.Count - 1].zob != null)
            {
                // The loop stops before index 0, so a Star on the first item is never checked.
                // With [S(Star), A(Approach)] the fixed suffix is used instead.
                for (int i = objects.DEB.uIA.Count - 1; i > 0; i--)
                {
                    if (objects.DEB.uIA[i].zob == null)
                    {
                        break;
                    }
                    if (objects.DEB.uIA[i].zob.Ci == Markers.MarkerRole.Star)
                    {
                        routeText = routeText + Module1.ww<string>(3611860045u) + objects.DEB.uIA[i].zob.xBb;
                        hasStar = true;
                        break;
                    }
                }
            }
            // Without a STAR name, a fixed suffix closes the text, so the route text always has
            // both a head and a tail part.
            if (!hasStar)
            {
                routeText += Module1.wi<string>(2285603097u);
            }
            // The same content goes to every folder, built once from A8b with ena's ident, Cmd's
            // ident and the route text.
            string file = string.Format(MessageTemplates.A8b, objects.DEB.ena.evi, objects.DEB.Cmd.evi, routeText);
            foreach (DirectoryInfo dir in directories)
            {
                // An existing file is deleted and then rewritten in each folder. An exception in
                // one folder ends the loop, so earlier folders keep the new file, later ones are
                // untouched, and the catch blocks make the error R2 call.
                string path = OutputPaths.fOb(dir.FullName) + Module1.ww<string>(2954343025u);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                log.Debug("Path to waypointfile {0}", path);
                File.WriteAllText(path, file);
            }
            // The success R2 call follows only after every folder has been written.
            dialogs.R2(s, Module1.ww<string>(1392608859u), Module1.wn<string>(2738275213u), oa.Ok, nYb.Information, null);
        }
        catch (IOException e)
        {
            log.Info(e, "WriteWaypointsTxtToSimConnectFolder");
            dialogs.R2(s, Module1.wi<string>(3206942992u), Module1.we<string>(2377227906u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, "WriteWaypointsTxtToSimConnectFolder");
            dialogs.R2(s, Module1.wi<string>(3206942992u), Module1.we<string>(2377227906u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Saves the airway list with the given name to its own folder.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="filename">Name for the file.</param>
    public static void SaveToNamedFolder(Control invokerControl, string filename)
    {
        log.Debug(Module1.wi<string>(1242719677u), filename);
        try
        {
            // The folder is built from the VaB base and a fixed subpath. Directory.CreateDirectory
            // creates any missing parent folders.
            string folder = config.saB.bbe.HXA.VaB + Module1.wl<string>(1519716670u);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // string.Concat adds no separator between the folder and the file name, so the subpath
            // string has to end where the name begins.
            string savePath = string.Concat(folder, filename, Module1.wl<string>(3937699036u));
            // false here selects the second success text in WriteAirwayList, which
            // SaveByExtension's path never reaches.
            SaveAirwayList(invokerControl, false, savePath);
        }
        catch (IOException e)
        {
            log.Info(e, Module1.wl<string>(910212898u));
            dialogs.R2(invokerControl, Module1.wn<string>(1035889677u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wi<string>(4278165701u));
            dialogs.R2(invokerControl, Module1.wn<string>(1035889677u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
    }

    private static void SaveAirwayList(Control invokerControl, bool chosenByUser, string path)
    {
        try
        {
            // When the file exists, the R2 call carries two values, chosenByUser then path.
            // OnAirwayListOverwrite reads them back from erf and erg in that order.
            if (File.Exists(path))
            {
                dialogs.R2(invokerControl, Module1.we<string>(560225074u) + Environment.NewLine + Environment.NewLine + Module1.wi<string>(774772178u),
                    Module1.wl<string>(3016333155u), oa.YesNo, nYb.Question, chosenByUser, path,
                    new UiDialogs.DialogCallback(OnAirwayListOverwrite));
                return;
            }
            // A new file is written at once.
            WriteAirwayList(invokerControl, chosenByUser, path);
        }
        catch (IOException e)
        {
            log.Info(e, Module1.wl<string>(2661809708u));
        }
        catch (Exception e)
        {
            log.Error(e, Module1.we<string>(382088347u));
        }
    }

    private static void OnAirwayListOverwrite(DialogArgs args)
    {
        // Only an explicit No cancels. Any other result deletes the file and rewrites it.
        if (args.ElB == DialogResult.No)
        {
            return;
        }
        bool chosenByUser = (bool)args.erf;
        string path = (string)args.erg;
        // This delete is not caught in this method, so if it throws, WriteAirwayList is not
        // reached.
        File.Delete(path);
        WriteAirwayList(args.gu, chosenByUser, path);
    }

    private static void WriteAirwayList(Control invokerControl, bool chosenByUser, string path)
    {
        try
        {
            // The two flags collect what the leg loop could not write. At most one warning is
            // reported after the file has been closed.
            bool hasOtherItems = false;
            bool hasDirectLegs = false;

            using (StreamWriter file = File.CreateText(path))
            {
                // The header lines hold a fixed line, ena's ident and Cmd's ident, each empty when
                // the entry is null. Two runway lines and four marker lines follow.
                file.WriteLine(Module1.wi<string>(2897100904u));
                file.Write(Module1.wi<string>(4231563583u));
                file.WriteLine(objects.DEB.ena != null ? objects.DEB.ena.evi : string.Empty);
                file.Write(Module1.wi<string>(2633860934u));
                file.WriteLine(objects.DEB.Cmd != null ? objects.DEB.Cmd.evi : string.Empty);
                file.Write(Module1.we<string>(1919689901u));
                // The departure runway line joins ena's ident and cag(DXb) only when both ena and
                // DXb.BfA are set. Otherwise the line stays empty after its label.
                if ((objects.DEB.ena != null) && (objects.DEB.DXb.BfA != null))
                {
                    file.WriteLine(objects.DEB.ena.evi + Measurements.cag(objects.DEB.DXb));
                }
                else
                {
                    file.WriteLine(string.Empty);
                }

                file.Write(Module1.wl<string>(1298989513u));
                // The arrival runway line follows the same rule with Cmd and dSd.BfA.
                if ((objects.DEB.Cmd != null) && (objects.DEB.dSd.BfA != null))
                {
                    file.WriteLine(objects.DEB.Cmd.evi + Measurements.cag(objects.DEB.dSd));
                }
                else
                {
                    file.WriteLine(string.Empty);
                }
                // GetMarkerName returns an empty string when no item has the role, so these four
                // lines are always written, possibly with only their labels.
                file.WriteLine(Module1.wi<string>(3498522251u) + GetMarkerName(Markers.MarkerRole.Transition));
                file.WriteLine(Module1.ww<string>(1713839021u) + GetMarkerName(Markers.MarkerRole.Sid));
                file.WriteLine(Module1.wi<string>(3235282281u) + GetMarkerName(Markers.MarkerRole.Star));
                file.WriteLine(Module1.wl<string>(416080885u) + GetMarkerName(Markers.MarkerRole.Approach));

                // counter numbers the written legs from 1 without gaps, because it grows only when
                // a leg is written.
                int counter = 1;

                // Each item is paired with the one before it. A list of zero or one items writes
                // no legs and sets neither flag.
                for (int i = 1; i < objects.DEB.uIA.Count; i++)
                {
                    RouteItem currentItem = objects.DEB.uIA[i];
                    RouteItem prevItem = objects.DEB.uIA[i - 1];

                    // A leg is written only between two consecutive fixes that are both outside
                    // procedures. The current item's airway names the leg, and one that has no
                    // airway counts as a direct leg.
                    if (!(currentItem.CGC is FixInfo) || !(prevItem.CGC is FixInfo))
                    {
                        // A single non-fix item sets the flag through both of the pairs it belongs
                        // to. Either way it only triggers the warning.
                        hasOtherItems = true;
                    }
                    else if (prevItem.zob == null && currentItem.zob == null)
                    {
                        // Three numbered lines describe one leg: the airway, the previous fix and
                        // the current fix. For fixes A, B(J1), C(no airway), D(J2), leg 1 is J1
                        // from A to B, C sets hasDirectLegs, and leg 2 is J2 from C to D.
                        if (currentItem.UVA != null)
                        {
                            FixInfo currentFix = (FixInfo)currentItem.CGC;
                            FixInfo prevFix = (FixInfo)prevItem.CGC;
                            file.WriteLine(string.Concat(Module1.wi<string>(510869975u), counter, Module1.ww<string>(3321570845u), currentItem.UVA.be));
                            file.WriteLine(string.Concat(Module1.wi<string>(510869975u), counter, Module1.we<string>(2991661642u), prevFix.xBb));
                            file.WriteLine(string.Concat(Module1.wl<string>(1875620424u), counter, Module1.wn<string>(580369820u), currentFix.xBb));
                            counter += 1;
                        }
                        else
                        {
                            hasDirectLegs = true;
                        }
                    }
                }
            }

            // Pairs where either fix has a zob are skipped without setting any flag. When both
            // flags are set, only the non-fix warning is sent.
            if (hasOtherItems)
            {
                dialogs.R2(invokerControl, Module1.ww<string>(129103175u), Module1.ww<string>(82703136u), oa.Ok, nYb.Warning, null);
            }
            else if (hasDirectLegs)
            {
                dialogs.R2(invokerControl, Module1.we<string>(2698099700u), Module1.wi<string>(3790101510u), oa.Ok, nYb.Warning, null);
            }

            // The success R2 call follows even after a warning. chosenByUser picks which of two
            // texts and titles it uses.
            if (chosenByUser)
            {
                dialogs.R2(invokerControl, Module1.wi<string>(4247310316u) + Environment.NewLine + Environment.NewLine + Module1.we<string>(3625313422u),
                    Module1.wl<string>(1629276153u), oa.Ok, nYb.Information, null);
            }
            else
            {
                dialogs.R2(invokerControl, Module1.wi<string>(4247310316u) + Environment.NewLine + Environment.NewLine + Module1.we<string>(858844396u),
                    Module1.we<string>(1783023690u), oa.Ok, nYb.Information, null);
            }
        }
        catch (IOException e)
        {
            // Both catch blocks send the same error text to R2 and differ only in log level.
            log.Info(e, Module1.wi<string>(519754805u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wl<string>(579926258u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Returns the name of the first marker with the given role.
    /// </summary>
    /// <param name="role">Role which you want to request.</param>
    /// <returns>Marker name</returns>
    private static string GetMarkerName(Markers.MarkerRole role)
    {
        // The search runs in list order on the unfiltered route, so the earliest item with the
        // role wins, and an empty string means none was found.
        foreach (var item in objects.DEB.uIA)
        {
            if ((item.zob != null) && (item.zob.Ci == role))
            {
                return item.zob.xBb;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Adds the route under the given name to the route list file.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="routeName">The name of the route entry</param>
    /// <param name="loadRoute">Loads the route right after writing it</param>
    public static void RegisterRouteName(Control invokerControl, string routeName, bool loadRoute = false)
    {
        // Adds or replaces one named entry in a single route-list file. A duplicate name sends a
        // Yes/No R2 call instead of writing.
        log.Debug(Module1.wl<string>(2072338658u), routeName);
        // The entry text built later reads both ena and Cmd, which this guard requires.
        if (!CheckRouteLoaded(invokerControl))
        {
            log.Info(Module1.ww<string>(403933298u));
            return;
        }
        try
        {
            // The list file is the esn base path with a fixed file name. The same path is built
            // again in WriteRouteEntry.
            string path = config.saB.bbe.HXA.esn + Module1.ww<string>(4193656992u);
            string text = string.Empty;
            if (File.Exists(path))
            {
                // A missing file counts as empty text, so the first registration never finds a
                // duplicate.
                text = File.ReadAllText(path);
            }

            // The duplicate check is skipped when loadRoute is true. WriteRouteEntry then replaces
            // any existing entry itself, because loadRoute allows it.
            if (!loadRoute && text.Contains(Module1.ww<string>(2562917786u) + routeName + Module1.wi<string>(1675995381u)))
            {
                // The R2 call carries routeName and false, so OnRouteEntryOverwrite later writes
                // with loadRoute false. That matches this branch, which runs only when loadRoute
                // is false.
                dialogs.R2(invokerControl, Module1.wl<string>(958686512u) + Environment.NewLine + Environment.NewLine + Module1.ww<string>(545898764u),
                    Module1.wl<string>(1088278717u), oa.YesNo, nYb.Question, routeName, false,
                    new UiDialogs.DialogCallback(OnRouteEntryOverwrite));
                return;
            }
            // forceOverride is false on this direct path, so an existing entry is replaced only
            // when loadRoute is true.
            WriteRouteEntry(invokerControl, false, routeName, loadRoute);
        }
        catch (IOException e)
        {
            log.Info(e, Module1.wi<string>(1412755411u));
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wn<string>(1115560964u));
            dialogs.R2(invokerControl, Module1.wl<string>(3779665939u), Module1.ww<string>(3067368030u), oa.Ok, nYb.Error, null);
        }
    }

    private static void OnRouteEntryOverwrite(DialogArgs args)
    {
        if (args.ElB == DialogResult.No)
        {
            return;
        }

        string routeName = (string)args.erf;
        bool loadRoute = (bool)args.erg;
        // Confirming the prompt passes forceOverride true, which lets WriteRouteEntry replace the
        // existing entry.
        WriteRouteEntry(args.gu, true, routeName, loadRoute);
    }

    private static void WriteRouteEntry(Control invokerControl, bool forceOverride, string routeName, bool loadRoute = false)
    {
        try
        {
            string path = config.saB.bbe.HXA.esn + Module1.ww<string>(4193656992u);
            // A missing file starts from the MessageTemplates.tI text instead of an empty string.
            string text = File.Exists(path) ? File.ReadAllText(path) : MessageTemplates.tI;

            if (text.Contains(Module1.ww<string>(2562917786u) + routeName + Module1.wn<string>(488259014u)))
            {
                // An existing entry with neither flag set returns without writing or calling R2.
                if (!loadRoute && !forceOverride)
                {
                    return;
                }
                // Regex.Escape makes every character of routeName literal, so names containing
                // regex metacharacters still match only themselves.
                var regex = new System.Text.RegularExpressions.Regex(Module1.we<string>(3001776402u)
                    + System.Text.RegularExpressions.Regex.Escape(routeName) + Module1.wi<string>(4091757229u));
                text = regex.Replace(text, Module1.wn<string>(1590843590u));
            }
            else
            {
                // A new entry has no match, so a fixed substring of the text is replaced with
                // another fixed string instead.
                text = text.Replace(Module1.wn<string>(2131816753u), Module1.ww<string>(1322810461u));
            }

            // The route string is ena's ident, a separator, the fix and airway names, a separator
            // and Cmd's ident.
            string route = objects.DEB.ena.evi;
            route = route + Module1.ww<string>(3611860045u) + BuildRouteNames(true);
            route = route + Module1.wi<string>(1475718191u) + objects.DEB.Cmd.evi;
            string entry = string.Format(MessageTemplates.Eec, routeName, route);
            // The whole file text is used as the composite format, with the entry as its only
            // argument. Any other brace pair in the text makes string.Format throw, which reaches
            // the general catch.
            text = string.Format(text, entry);
            File.WriteAllText(path, text);

            // With loadRoute, loading starts at once with reload true. Otherwise a Yes/No R2 call
            // is made whose callback loads with reload false.
            if (loadRoute)
            {
                LoadRouteEntry(invokerControl, routeName, true);
            }
            else
            {
                dialogs.R2(invokerControl, Module1.wn<string>(1659156079u) + Environment.NewLine + Environment.NewLine + Module1.we<string>(3309499008u),
                    Module1.ww<string>(1874057423u), oa.YesNo, nYb.Question, routeName, false,
                    new UiDialogs.DialogCallback(OnRouteEntryConfirmed));
            }
        }
        catch (IOException e)
        {
            // An IO failure here is only logged, with no R2 call.
            log.Info(e, Module1.wi<string>(1412755411u));
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wi<string>(1412755411u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.wi<string>(1738344232u), oa.Ok, nYb.Error, null);
        }
    }

    private static void OnRouteEntryConfirmed(DialogArgs args)
    {
        if (args.ElB == DialogResult.No)
        {
            return;
        }

        string routeName = (string)args.erf;
        bool reload = (bool)args.erg;
        // reload comes from args.erg. WriteRouteEntry always posts false there, so this path never
        // reaches the second step in LoadRouteEntry.
        LoadRouteEntry(args.gu, routeName, reload);
    }

    /// <summary>
    /// Shows a progress form while the route entry is handed over.
    /// </summary>
    private static void LoadRouteEntry(Control parentControl, string routeName, bool reload)
    {
        // The progress form is handed to dialogs.CBc and is completed through DWC at the end,
        // after all the waits.
        var progressForm = new ProgressForm(Module1.wl<string>(1126735970u), false, true);
        dialogs.CBc(parentControl, progressForm, null);

        // The wait runs on the calling thread. Application.DoEvents keeps processing window
        // messages between sleeps, so the interface keeps responding while time passes. The length
        // comes from Module1.
        int waitMilliseconds = Module1.we<int>(24629565u);
        DateTime start = DateTime.Now;
        // DateTime.Now follows the system clock, so a clock change during the loop shortens or
        // lengthens the wait.
        while ((DateTime.Now - start).TotalMilliseconds < waitMilliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(Module1.wi<int>(71978340u));
        }
        // tempFiles.WVb receives the route name only after the first wait has finished.
        tempFiles.WVb(routeName);
        // The second wait and kyb.OFB run only when reload is true, which the direct loadRoute
        // path in WriteRouteEntry sets.
        if (reload)
        {
            waitMilliseconds = Module1.wn<int>(83588216u);
            start = DateTime.Now;
            while ((DateTime.Now - start).TotalMilliseconds < waitMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(Module1.we<int>(4207206074u));
            }
            kyb.OFB(routeName);
        }
        // The form is completed with OK even when reload was false and only the first step ran.
        progressForm.DWC(DialogResult.OK);
    }

    /// <summary>
    /// Optimizes the loaded route.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    public static void OptimizeRoute(Control invokerControl)
    {
        // Runs optimizer.mEb on the shared route. The Information R2 call follows only if that
        // call returns without throwing.
        log.Debug(Module1.wi<string>(369871991u));
        // Like the exports, this requires ena, Cmd and at least one route item.
        if (!CheckRouteLoaded(invokerControl) || !CheckHasPoints(invokerControl))
        {
            log.Debug(Module1.wl<string>(3536310166u));
            return;
        }
        try
        {
            optimizer.mEb(objects.DEB);
            dialogs.R2(invokerControl, Module1.wn<string>(74426137u), Module1.wi<string>(60029903u), oa.Ok, nYb.Information, null);
        }
        catch (Exception e)
        {
            // Every failure here is logged at Error level, since there is no separate IOException
            // branch.
            log.Error(e, Module1.wl<string>(2177694056u));
            dialogs.R2(invokerControl, Module1.wn<string>(1035889677u), Module1.we<string>(4249861918u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Saves the detailed route file with the given name.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="filename">Name for the file.</param>
    public static void ExportRouteByName(Control invokerControl, string filename)
    {
        log.Debug(Module1.wl<string>(901804728u), filename);

        try
        {
            // The path is the qVB base, the name and a fixed extension, joined with no separator
            // added.
            string savePath = config.saB.bbe.HXA.qVB + filename + Module1.wn<string>(513138052u);
            if (File.Exists(savePath))
            {
                // An existing file leads to a Yes/No R2 call carrying savePath.
                // OnDetailedRouteFileOverwrite reads it back from erf.
                dialogs.R2(invokerControl, Module1.wl<string>(1472851247u) + Environment.NewLine + Environment.NewLine + Module1.ww<string>(545898764u),
                    Module1.wi<string>(3640218696u), oa.YesNo, nYb.Question, savePath,
                    new UiDialogs.DialogCallback(OnDetailedRouteFileOverwrite));
                return;
            }
            WriteDetailedRouteFile(invokerControl, savePath);
        }
        catch (IOException e)
        {
            log.Info(e, Module1.we<string>(1138245674u));
        }
        catch (Exception e)
        {
            log.Error(e, Module1.wl<string>(239623257u));
            dialogs.R2(invokerControl, Module1.wi<string>(2104864898u), Module1.we<string>(4249861918u), oa.Ok, nYb.Error, null);
        }
    }

    private static void OnDetailedRouteFileOverwrite(DialogArgs args)
    {
        if (args.ElB == DialogResult.No)
        {
            return;
        }

        string savePath = (string)args.erf;
        // This delete is not caught in this method, so a failure leaves the file unwritten.
        File.Delete(savePath);
        WriteDetailedRouteFile(args.gu, savePath);
    }

    /// <summary>
    /// Writes the route with all positions and elevations to the given file.
    /// </summary>
    /// <param name="invokerControl">Invoker control instance</param>
    /// <param name="savePath">Complete path of the file</param>
    public static void WriteDetailedRouteFile(Control invokerControl, string savePath)
    {
        try
        {
            // index counts the entries written across departure, fixes and arrival, and also
            // serves as each entry's number.
            int index = 0;
            bool hasOtherItems = false;

            using (StreamWriter file = File.CreateText(savePath))
            {
                file.WriteLine(Module1.we<string>(678684717u));
                file.Write(Module1.ww<string>(3943018586u));
                file.WriteLine(objects.DEB.ena != null ? objects.DEB.ena.evi : string.Empty);
                file.Write(Module1.wi<string>(4176775096u));
                file.WriteLine(objects.DEB.Cmd != null ? objects.DEB.Cmd.evi : string.Empty);
                // The header ends with config.ojB.evn after a fixed prefix.
                file.WriteLine(Module1.we<string>(2977500978u) + config.ojB.evn);

                string prefix;
                if (objects.DEB.ena != null)
                {
                    // The number is padded on the left to three characters with a padding
                    // character from Module1, so index 7 gets two padding characters before the 7.
                    // PadLeft never truncates, so 1000 stays four digits.
                    prefix = Module1.wl<string>(915797290u) + index.ToString().PadLeft(3, (char)Module1.wl<int>(3730059098u)) + Module1.wi<string>(3946894531u);
                    file.WriteLine(prefix + Module1.wi<string>(4280055792u) + objects.DEB.ena.evi);
                    file.WriteLine(prefix + Module1.wi<string>(4045155111u) + objects.DEB.ena.Lj.ToString(Module1.we<string>(369950635u), config.saB.acD));
                    file.WriteLine(prefix + Module1.ww<string>(245301612u) + objects.DEB.ena.Hz.ToString(Module1.we<string>(369950635u), config.saB.acD));
                    // ena's block ends with ZPA(ena) formatted under acD, where the fix blocks
                    // write a fixed line instead.
                    file.WriteLine(prefix + Module1.wl<string>(2691858791u) + Measurements.ZPA(objects.DEB.ena).ToString(Module1.wn<string>(82830108u), config.saB.acD));
                    index += 1;
                }
                // Only FixInfo items get a block. Other items set hasOtherItems and do not use an
                // index, so the numbering stays contiguous.
                foreach (RouteItem item in objects.DEB.uIA)
                {
                    if (!(item.CGC is FixInfo))
                    {
                        hasOtherItems = true;
                    }
                    else
                    {
                        FixInfo fix = (FixInfo)item.CGC;
                        prefix = Module1.we<string>(1253595021u) + index.ToString().PadLeft(3, (char)Module1.ww<int>(1900614959u)) + Module1.we<string>(1391933331u);
                        file.WriteLine(prefix + Module1.ww<string>(2909529702u) + fix.xBb);
                        file.WriteLine(prefix + Module1.wn<string>(1375085440u) + fix.Lj.ToString(Module1.ww<string>(1554413977u), config.saB.acD));
                        file.WriteLine(prefix + Module1.wn<string>(2316038365u) + fix.Hz.ToString(Module1.ww<string>(1554413977u), config.saB.acD));
                        // A fix block's fourth line is a fixed string with no value.
                        file.WriteLine(prefix + Module1.wn<string>(605581733u));
                        index += 1;
                    }
                }
                if (objects.DEB.Cmd != null)
                {
                    prefix = Module1.wi<string>(557472093u) + index.ToString().PadLeft(3, (char)Module1.wi<int>(964352941u)) + Module1.wl<string>(2354316404u);
                    file.WriteLine(prefix + Module1.wl<string>(849127029u) + objects.DEB.Cmd.evi);
                    file.WriteLine(prefix + Module1.wi<string>(4045155111u) + objects.DEB.Cmd.Lj.ToString(Module1.wn<string>(82830108u), config.saB.acD));
                    file.WriteLine(prefix + Module1.wl<string>(1991220067u) + objects.DEB.Cmd.Hz.ToString(Module1.ww<string>(1554413977u), config.saB.acD));
                    file.WriteLine(prefix + Module1.wl<string>(2691858791u) + Measurements.ZPA(objects.DEB.Cmd).ToString(Module1.wl<string>(4222728444u), config.saB.acD));
                    index += 1;
                }
                // The final line writes the total. With ena set, three fixes, one non-fix item and
                // Cmd set, it is 5.
                file.WriteLine(Module1.we<string>(4205356974u) + index);
            }

            // When items were skipped, the warning R2 call replaces the success call, so both are
            // never sent.
            if (hasOtherItems)
            {
                dialogs.R2(invokerControl, Module1.we<string>(2051298732u), Module1.wi<string>(3790101510u), oa.Ok, nYb.Warning, null);
            }
            else
            {
                dialogs.R2(invokerControl, Module1.ww<string>(150914818u) + Environment.NewLine + Environment.NewLine + Module1.wi<string>(3340453068u),
                    Module1.we<string>(1783023690u), oa.Ok, nYb.Information, null);
            }
        }
        catch (IOException e)
        {
            log.Info(e, Module1.wi<string>(511568436u));
            dialogs.R2(invokerControl, Module1.wl<string>(3779665939u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
        catch (Exception e)
        {
            log.Error(e, Module1.ww<string>(3920016906u));
            dialogs.R2(invokerControl, Module1.wl<string>(3779665939u), Module1.wn<string>(826789027u), oa.Ok, nYb.Error, null);
        }
    }

    /// <summary>
    /// Returns a boolean if departure and destination are set.
    /// </summary>
    /// <param name="s">Invoker control.</param>
    /// <returns></returns>
    public static bool CheckRouteLoaded(Control s)
    {
        // Both ena and Cmd must be set. Otherwise a Warning-level R2 call is made and false is
        // returned, which stops every caller.
        if ((objects.DEB.ena == null) || (objects.DEB.Cmd == null))
        {
            dialogs.R2(s, Module1.we<string>(3894599940u), Module1.ww<string>(3759005146u), oa.Ok,
                      nYb.Warning, null);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns a boolen, if the route has any items.
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    public static bool CheckHasPoints(Control s)
    {
        // An empty route list leads to a Warning-level R2 call and false. Callers run this only
        // after CheckRouteLoaded has passed.
        if (objects.DEB.uIA.Count == 0)
        {
            dialogs.R2(s, Module1.wl<string>(1175209584u), Module1.wi<string>(1799428997u), oa.Ok, nYb.Warning, null);
            return false;
        }
        return true;
    }
}
