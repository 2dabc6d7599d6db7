/*
 * Turns the current flight plan, read through FlightPlanController, into several text formats and
 * can also send it out through TelemetryClient. The public entry points pick a format by file
 * extension or by a fixed folder and name. They check the plan with HasBothMarkers and, for some
 * formats, HasEntries; both show their own warning dialog before returning false. When the target
 * file already exists, a Yes/No dialog from ControlDialogRegistry carries the file name (and
 * sometimes a flag) as payload, and a static callback does the writing later with result.Host as
 * the owner control. The class keeps no state of its own; every method reads the live plan each
 * time it runs, and each catches its own exceptions, logging IOException at Info and anything else
 * at Error.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Classe contenant les méthodes de l'onglet "Prot./Export"
/// </summary>
internal static class ReportExporter
{
    // Singletons :-)
    static readonly AppContext app = AppContext.Instance;
    /// <summary>
    /// The controller instance is cached once, but FlightPlan is read again on every access, so
    /// each export sees the plan as it is at call time.
    /// </summary>
    static readonly FlightPlanController planController = FlightPlanController.Instance;
    static readonly TelemetryClient telemetry = TelemetryClient.Instance;
    static readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

    // Logger
    private static readonly Logger logger = LogManager.GetLogger("ReportExporter");

    /// <summary>
    /// Retourne la chaine de caractères correspondant au tracé en cours
    /// </summary>
    public static string BuildLabelList(bool withAirways)
    {
        // The null test must come before Count so an unset step list returns an empty string
        // instead of throwing.
        if (planController.FlightPlan.Legs == null || planController.FlightPlan.Legs.Count == 0)
        {
            return "";
        }
        var route = string.Empty;
        try
        {
            // The same keep rule is used again when WriteGpx builds its route points, so the label
            // text and the GPX route list the same nodes.
            for (var index = 0; index < planController.FlightPlan.Legs.Count; index++)
            {
                var step = planController.FlightPlan.Legs[index];
                if (step.Place is Node)
                {
                    // && binds tighter than ||, so a Node step is kept when it has no segment, or
                    // when it is not last and the next step has none. Example: A (no segment), B
                    // (segment), C (segment), D (no segment) keeps A, C and D; B is dropped
                    // because C is still in a segment.
                    if (step.Segment == null || index != planController.FlightPlan.Legs.Count - 1 && planController.FlightPlan.Legs[index + 1].Segment == null)
                    {
                        // The prefix is skipped while route is empty, so the first kept name never
                        // starts with "..". Example with airways on: A, then B with link J1, then
                        // C with no link gives "A J1..B NA..C" after the final trim.
                        if (withAirways && !string.IsNullOrEmpty(route))
                        {
                            if (step.Link != null)
                            {
                                route = route + step.Link.Label + "..";
                            }
                            else
                            {
                                route += "NA..";
                            }
                        }
                        var node = (Node)step.Place;
                        route = route + node.Name + " ";
                    }
                }
            }
        }
        catch (Exception exc)
        {
            // An exception part way through is only logged, and the text built up to that point is
            // still trimmed and returned.
            logger.Error(exc, "BuildLabelList error");
        }
        return route.TrimEnd();
    }//--BuildLabelList

    /// <summary>
    /// Sauve le Flight Plan dans un fichier DCT
    /// </summary>
    /// <param name="fileName">Un nom de fichier complet, chemin compris</param>
    public static bool ExportToFile(string fileName)
    {
        // Unlike the dialog-driven exporters below, this one does no marker check and no overwrite
        // prompt. It reports success or failure only through its bool return value.
        logger.Debug("ExportToFile(_i={0})", fileName);
        try
        {
            // These fields stay empty strings when StartNode is null, so the template below
            // receives empty text rather than null.
            var departureKey = string.Empty;
            var departureLabel = string.Empty;
            var departureRunway = string.Empty;
            var departurePosition = string.Empty;
            // Infos Départ
            if (planController.FlightPlan.StartNode != null)
            {
                departureKey = planController.FlightPlan.StartNode.Key;
                departureLabel = planController.FlightPlan.StartNode.Label;
                // The departure position ends with ";" so the altitude added below becomes its
                // third field.
                departurePosition = SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, planController.FlightPlan.StartNode.Ev, app.Simulation.NumberFormat, 2, true) + ";" + SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, planController.FlightPlan.StartNode.bD, app.Simulation.NumberFormat, 2, true) + ";";
                // The runway name is filled only when StartPlace.Feature is present. Otherwise the altitude
                // is "0" and the runway field stays empty.
                if (planController.FlightPlan.StartPlace.Feature != null)
                {
                    // Altitude
                    var altitude = (planController.FlightPlan.StartPlace.Feature.Gamma * Formatter.ScaleEnc);
                    // The "0" format writes the altitude with no decimals in the current culture.
                    departurePosition += altitude.ToString("0");
                    departureRunway = GeoHelper.GetLocationName(planController.FlightPlan.StartPlace);
                }
                else
                {
                    // Without a Feature the altitude field is the literal "0" and departureRunway
                    // stays empty.
                    departurePosition += "0";
                }
            }//--if départ

            // Infos Destinaion
            var arrivalKey = string.Empty;
            var arrivalLabel = string.Empty;
            var arrivalPosition = string.Empty;
            // Arrival fields mirror the departure ones and also stay empty when EndNode is null.
            if (planController.FlightPlan.EndNode != null)
            {
                arrivalKey = planController.FlightPlan.EndNode.Key;
                arrivalLabel = planController.FlightPlan.EndNode.Label;
                arrivalPosition = SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, planController.FlightPlan.EndNode.Ev, app.Simulation.NumberFormat, 2, true) + ";" + SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, planController.FlightPlan.EndNode.bD, app.Simulation.NumberFormat, 2, true) + ",";
                if (planController.FlightPlan.EndPlace.Feature != null)
                {
                    // Altitude
                    var altitude = (planController.FlightPlan.EndPlace.Feature.Gamma * Formatter.ScaleEnc);
                    arrivalPosition += altitude.ToString("0");
                }
                else
                {
                    arrivalPosition += "0";
                }
            }//Arrival

            // Waypoints
            var waypoints = string.Empty;
            // The departure line is appended without a newline of its own. Waypoint and arrival
            // lines get Environment.NewLine, and only when text already precedes them.
            if (planController.FlightPlan.StartNode != null)
            {
                // Text029 turns the key into the description, then Text028 takes label, kind name,
                // position and description by position; the departure, waypoint and arrival lines
                // all use this same order.
                var description = string.Format(LocalizedResources.Text029, departureKey);
                var format = LocalizedResources.Text028;
                var values = new object[] { departureKey, RouteHelpers.GetKindName(planController.FlightPlan.StartNode), departurePosition, description };
                var line = string.Format(format, values);
                waypoints += line;
            }//--if départ
            // The counter moves on only after a label beginning with "///", so the next such place
            // is labelled with the next value. Those labels get an empty description instead of
            // one built from Text029.
            var unnamedCounter = 0;
            // hasNodes ends up true if any step holds a Node, and it becomes the "1"/"0" flag in
            // the report.
            var hasNodes = false;
            foreach (var step in planController.FlightPlan.Legs)
            {
                if (step.Place is Node)
                {
                    hasNodes = true;
                }
                // Place is read without a null check, so every step is expected to have a Place
                // here.
                var position = SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, step.Place.Ev, app.Simulation.NumberFormat, 2, true) + ";" + SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, step.Place.bD, app.Simulation.NumberFormat, 2, true) + ",";
                var label = RouteHelpers.GetLabel(step.Place, unnamedCounter);
                var description = string.Empty;
                if (label.StartsWith("///"))
                {
                    unnamedCounter++;
                }
                else
                {
                    description = string.Format(LocalizedResources.Text029, label);
                }
                var format = LocalizedResources.Text028;
                var values = new object[] { label, RouteHelpers.GetKindName(step.Place), position, description };
                var line = string.Format(format, values);
                // Waypoints are joined with Environment.NewLine only between entries, so the text
                // never starts or ends with a line break.
                if (!string.IsNullOrEmpty(waypoints))
                {
                    waypoints += Environment.NewLine;
                }
                waypoints += line;
            }//--foreach waypoint

            // Infos Destinaion
            if (planController.FlightPlan.EndNode != null)
            {
                var description = string.Format(LocalizedResources.Text029, arrivalKey);
                var format = LocalizedResources.Text028;
                var values = new object[] { arrivalKey, RouteHelpers.GetKindName(planController.FlightPlan.EndNode), arrivalPosition, description };
                var line = string.Format(format, values);
                if (!string.IsNullOrEmpty(waypoints))
                {
                    waypoints += Environment.NewLine;
                }
                waypoints += line;
            }

            var nodeFlag = hasNodes ? "1" : "0";
            var template = LocalizedResources.Text027;
            // Text027 is filled by position: name, node flag, Rank, departure key and position,
            // arrival key and position, runway, the two labels, and the joined waypoint lines.
            // Changing this order or the template alone shifts every field.
            var fields = new object[] { planController.FlightPlan.Name, nodeFlag, planController.FlightPlan.Rank, departureKey, departurePosition, arrivalKey, arrivalPosition, departureRunway, departureLabel, arrivalLabel, waypoints };
            var reportText = string.Format(template, fields);
            // File.WriteAllText replaces any existing file, and true is returned only once the
            // write has finished.
            File.WriteAllText(fileName, reportText);
            return true;
        }//--try
        catch (IOException exc)
        {
            // No dialog is shown on failure here; the false return is the only signal to the
            // caller.
            logger.Info(exc, "FileIOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
        }
        return false;
    }//--ExportToFile()

    /// <summary>
    /// Wrapper export vers fichier PLN
    /// </summary>
    public static void OpenFileByExtension(Control control, string fileName)
    {
        logger.Debug("OpenFileByExtension(_i={0})", fileName);
        // The extension is lowered, so ".PLN" and ".pln" match alike. The null-conditional only
        // matters for a null file name.
        var extension = Path.GetExtension(fileName)?.ToLower();
        if (extension == ".pln")
        {
            // PLN goes through the same overwrite check as SaveNamedReport, with openedByUser true
            // so WritePln shows its user-export success message.
            ConfirmPlnOverwrite(control, true, fileName);
        }
        else if (extension == ".gpx")
        {
            ConfirmGpxOverwrite(control, fileName);
        }
        else
        {
            // Any other extension only logs; the user sees no dialog from this path.
            logger.Error("OpenFileByExtension used for ", fileName);
        }
    }//--OpenFileByExtension()

    /// <summary>
    /// Sauve le plan de vol dans un fichier GPX
    /// </summary>
    private static void ConfirmGpxOverwrite(Control control, string fileName)
    {
        try
        {
            if (File.Exists(fileName))
            {
                // When the file exists, nothing is written here. The file name rides as payload
                // and OnGpxOverwriteAnswered writes after the user answers.
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.vTC + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.HuB, LocalizedResources.zdc,
                    MessageIcon.YesNo, MessageButtons.Question, fileName, OnGpxOverwriteAnswered);
            }
            else
            {
                // A new file is written at once, with no prompt.
                WriteGpx(control, fileName);
            }
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "FileIOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
        }
    }//--ConfirmGpxOverwrite()

    private static void OnGpxOverwriteAnswered(IDialogResultSource result)
    {
        // Any answer other than Yes leaves the existing file untouched.
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        var fileName = (string)result.Payload;
        try
        {
            // A failed delete is only logged. WriteGpx still runs and either overwrites the file
            // through CreateText or reports its own error.
            File.Delete(fileName);
        }
        catch (IOException exc)
        {
            logger.Info(exc, "file locked");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "file locked");
        }
        // result.Host gives the control that owned the question dialog, so WriteGpx's result
        // dialogs appear over the same window.
        WriteGpx(result.Host, fileName);
    }//--OnGpxOverwriteAnswered()

    private static void WriteGpx(Control control, string fileName)
    {
        try
        {
            // File.CreateText creates or truncates the file and writes UTF-8; the using block
            // flushes and closes it before the success dialog.
            using (var writer = File.CreateText(fileName))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                writer.WriteLine("<gpx version=\"1.1\" creator=\"EFB With Alexis\" xmlns=\"http://www.topografix.com/GPX/1/1\">");
                writer.WriteLine("<time>{0}</time>", app.Session.AwD);
                // The first name comes from the departure key when it is set, otherwise from the
                // first step's place.
                if (planController.FlightPlan.StartNode != null)
                {
                    writer.WriteLine("<wpt><name>{0}</name></wpt>", planController.FlightPlan.StartNode.Key);
                }
                else if (planController.FlightPlan.Legs.Count > 0)
                {
                    writer.WriteLine("<wpt><name>{0}</name></wpt>", ((Node)planController.FlightPlan.Legs[0].Place).Name);
                }
                if (planController.FlightPlan.StartPlace.Feature != null)
                {
                    writer.WriteLine("<desc>{0}</desc>", GeoHelper.GetLocationName(planController.FlightPlan.StartPlace));
                }
                // GetSegmentName returns the first matching segment name or an empty string, and
                // the type element is written only when a name exists.
                var segmentName = GetSegmentName(TaggedEntry.PriorityLevel.Departure);
                if (!string.IsNullOrEmpty(segmentName))
                {
                    writer.WriteLine("<type>{0}</type>", segmentName);
                }
                // The end name follows the same fallback as the start, using the last step's place
                // instead of the first.
                if (planController.FlightPlan.EndNode != null)
                {
                    writer.WriteLine("<wpt><name>{0}</name></wpt>", planController.FlightPlan.EndNode.Key);
                }
                else if (planController.FlightPlan.Legs.Count > 0)
                {
                    writer.WriteLine("<wpt><name>{0}</name></wpt>", ((Node)planController.FlightPlan.Legs.Last().Place).Name);
                }
                if (planController.FlightPlan.EndPlace.Feature != null)
                {
                    writer.WriteLine("<desc>{0}</desc>", GeoHelper.GetLocationName(planController.FlightPlan.EndPlace));
                }
                segmentName = GetSegmentName(TaggedEntry.PriorityLevel.Arrival);
                if (!string.IsNullOrEmpty(segmentName))
                {
                    writer.WriteLine("<type>{0}</type>", GetSegmentName(TaggedEntry.PriorityLevel.Arrival));
                }
                segmentName = GetSegmentName(TaggedEntry.PriorityLevel.Approach);
                if (!string.IsNullOrEmpty(segmentName))
                {
                    writer.WriteLine("<type>{0}</type>", GetSegmentName(TaggedEntry.PriorityLevel.Approach));
                }
                // Steps are chosen with the same rule as BuildLabelList, so the route points match
                // the label list built for FPL.
                var routeSteps = new List<RouteStep>();
                for (var index = 0; index < planController.FlightPlan.Legs.Count; index++)
                {
                    var step = planController.FlightPlan.Legs[index];
                    if (step.Place is Node)
                    {
                        if (step.Segment == null || index != planController.FlightPlan.Legs.Count - 1 && planController.FlightPlan.Legs[index + 1].Segment == null)
                        {
                            routeSteps.Add(step);
                        }
                    }
                }
                // The count is the kept steps plus two, for the DEP and ARR points written around
                // them.
                writer.WriteLine("<rte><number>{0}</number>", routeSteps.Count + 2);
                if (planController.FlightPlan.StartNode != null)
                {
                    // Coordinates use seven decimals in the simulation's NumberFormat, and the
                    // elevation is GeoHelper.GetElevation scaled by Formatter.ScaleEnc.
                    writer.WriteLine("<rtept lat=\"{2}\" lon=\"{3}\"><ele>{1}</ele><name>{0}</name><desc>DEP</desc></rtept>", planController.FlightPlan.StartNode.Key,
                        GeoHelper.GetElevation(planController.FlightPlan.StartNode) * Formatter.ScaleEnc, planController.FlightPlan.StartNode.Ev.ToString("0.0000000", app.Simulation.NumberFormat), planController.FlightPlan.StartNode.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                }
                foreach (var step in routeSteps)
                {
                    if (step.Place is Node node)
                    {
                        // A step with no Link gets "NA" as its description.
                        var airway = step.Link != null ? step.Link.Label : "NA";
                        writer.WriteLine("<rtept lat=\"{2}\" lon=\"{3}\"><ele>NA</ele><name>{0}</name><desc>{1}</desc></rtept>",
                            node.Name, airway, node.Ev.ToString("0.0000000", app.Simulation.NumberFormat), node.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                    }
                    else if (step.Place is LabeledShape shape)
                    {
                        writer.WriteLine("<rtept lat=\"{1}\" lon=\"{2}\"><ele>NA</ele><name>{0}</name><desc>VOR</desc></rtept>",
                            shape.Name, shape.Ev.ToString("0.0000000", app.Simulation.NumberFormat), shape.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                    }
                    else if (step.Place is ChartArea2 area)
                    {
                        writer.WriteLine("<rtept lat=\"{1}\" lon=\"{2}\"><ele>NA</ele><name>{0}</name><desc>NDB</desc></rtept>",
                            area.Name, area.Ev.ToString("0.0000000", app.Simulation.NumberFormat), area.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                    }
                    else
                    {
                        var latitude = step.Place.Ev;
                        var longitude = step.Place.bD;
                        var position = latitude.ToString("0.0000000", app.Simulation.NumberFormat) + ";" + longitude.ToString("0.0000000", app.Simulation.NumberFormat);

                        writer.WriteLine("<rtept lat=\"{1}\" lon=\"{2}\"><ele>NA</ele><name>{0}</name><desc>GEO</desc></rtept>",
                            position, latitude.ToString("0.0000000", app.Simulation.NumberFormat), longitude.ToString("0.0000000", app.Simulation.NumberFormat));
                    }
                }
                if (planController.FlightPlan.EndNode != null)
                {
                    writer.WriteLine("<rtept lat=\"{2}\" lon=\"{3}\"><ele>{1}</ele><name>{0}</name><desc>ARR</desc></rtept>",
                        planController.FlightPlan.EndNode.Key, GeoHelper.GetElevation(planController.FlightPlan.EndNode) * Formatter.ScaleEnc, planController.FlightPlan.EndNode.Ev.ToString("0.0000000", app.Simulation.NumberFormat), planController.FlightPlan.EndNode.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                }
            }//-using(var writer = File.CreateText(fileName))
            // The success dialog comes after the using block, so the file is closed and flushed
            // before the user is told.
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.yeB + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.txx, LocalizedResources.zdc,
                        MessageIcon.OK, MessageButtons.Information, null);
        }
        catch (IOException exc)
        {
            // Both failure paths show the same error dialog; only the log level differs.
            logger.Info(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.oie, app.Simulation.Settings.Tag.MpD, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.oie, app.Simulation.Settings.Tag.MpD, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--WriteGpx()

    /// <summary>
    /// Sauve le plan de vol dans un fichier FLP ou PLN
    /// </summary>
    public static void ExportByExtension(Control control, string fileName)
    {
        logger.Debug("ExportByExtension(_i={0})", fileName);
        // || short-circuits, so HasEntries, and its warning, runs only once both markers are
        // present. Either failure has already shown its own warning, so this method returns
        // quietly.
        if (!HasBothMarkers(control) || !HasEntries(control))
        {
            logger.Debug("ExportByExtension échec test validité");
            return;
        }
        var saved = false;
        // ".flp" goes to WriteFlp and ".pln" to WriteRouteList. Any other extension leaves saved
        // false, so the user gets the error dialog.
        var extension = Path.GetExtension(fileName)?.ToLower();
        if (extension == ".flp")
        {
            saved = WriteFlp(fileName);
        }
        else if (extension == ".pln")
        {
            saved = WriteRouteList(fileName);
        }
        else
        {
            logger.Error("ExportByExtension", fileName);
        }
        // A single success or error dialog reflects the bool returned by the chosen writer.
        if (saved)
        {
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.igb + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.chD,
                app.Simulation.Settings.Tag.swc, MessageIcon.OK, MessageButtons.Information, null);
        }
        else
        {
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Cwa, app.Simulation.Settings.Tag.MpD, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--ExportByExtension()

    /// <summary>
    /// Sauve le plan de vol dans un fichier FLP P3D
    /// </summary>
    private static bool WriteFlp(string fileName)
    {
        try
        {
            using (var writer = File.CreateText(fileName))
            {
                // Steps come from GetExportSteps without airway merging, so consecutive steps on
                // one airway are all written.
                var steps = GetExportSteps();
                writer.WriteLine("## Plan de vol généré avec EFB With Alexis le " + Formatter.FormatDateTime(DateTime.UtcNow, false));
                writer.WriteLine(string.Empty);
                //--Nombre de points de passages incluant le départ et la destination
                //--Balises + 2
                writer.WriteLine(steps.Count + 2);
                writer.WriteLine(string.Empty);
                // Math.Round with no mode rounds halves to even before the cast, so a scaled
                // elevation of 100.5 becomes 100 and 101.5 becomes 102.
                var departureElevation = (int)Math.Round(GeoHelper.GetElevation(planController.FlightPlan.StartNode) * Formatter.ScaleEnc);
                //--Infos du départ
                writer.WriteLine(planController.FlightPlan.StartNode.Key);
                writer.WriteLine("[waypoint]");
                var segmentName = GetSegmentName(TaggedEntry.PriorityLevel.Departure);
                writer.WriteLine(string.IsNullOrEmpty(segmentName) ? "Aucune voie d'arrivée" : segmentName);
                // The first value is the coordinate text from FormatFlpCoordinates and the second
                // the rounded elevation, followed by two zero fields.
                writer.WriteLine("{0};{1};0;0",
                    FormatFlpCoordinates(planController.FlightPlan.StartNode.Ev, planController.FlightPlan.StartNode.bD), departureElevation);
                writer.WriteLine("SUPER_WPT=0");
                writer.WriteLine("START_SPEED=0");
                writer.WriteLine("START_CRUISE=0");
                writer.WriteLine(string.Empty);
                writer.WriteLine("[waypoint]");
                writer.WriteLine(departureElevation);
                writer.WriteLine("DRP");
                writer.WriteLine("DRP");
                writer.WriteLine("DRP");
                writer.WriteLine(string.Empty);
                //--Infos des balises
                for (var index = 0; index < steps.Count; index++)
                {
                    // Each step looks at the next one, because the airway line written for a step
                    // is the Link of the step that follows it.
                    var step = steps[index];
                    RouteStep next = null;
                    if (index < steps.Count - 1)
                    {
                        next = steps[index + 1];
                    }
                    writer.WriteLine(MapObjectRegistry.GetObjectName(step.Place));
                    writer.WriteLine("[waypoint]");
                    if (next != null)
                    {
                        writer.WriteLine(next.Link != null ? next.Link.Label : "Aucune voie de départ");
                    }
                    else
                    {
                        // Only the last filtered step takes the arrival segment name, with the
                        // fixed text when there is none.
                        var arrivalName = GetSegmentName(TaggedEntry.PriorityLevel.Arrival);
                        writer.WriteLine(string.IsNullOrEmpty(arrivalName) ? "Aucune voie d'arrivée" : arrivalName);
                    }
                    writer.WriteLine("{0};2;0", FormatFlpCoordinates(step.Place.Ev, step.Place.bD));
                    writer.WriteLine("SUPER_WPT=0");
                    writer.WriteLine("START_SPEED=0");
                    writer.WriteLine("START_CRUISE=0");
                    writer.WriteLine(string.Empty);
                }
                //--Infos de la destination
                var arrivalElevation = (int)Math.Round(GeoHelper.GetElevation(planController.FlightPlan.EndNode) * Formatter.ScaleEnc);
                writer.WriteLine(planController.FlightPlan.EndNode.Key);
                writer.WriteLine("[waypoint]");
                writer.WriteLine("Aucune voie de départ");
                writer.WriteLine("{0};{1};3;0", FormatFlpCoordinates(planController.FlightPlan.EndNode.Ev, planController.FlightPlan.EndNode.bD), arrivalElevation);
                writer.WriteLine("SUPER_WPT=0");
                writer.WriteLine("START_SPEED=0");
                writer.WriteLine("START_CRUISE=0");
                writer.WriteLine(string.Empty);
                writer.WriteLine("[waypoint]");
                writer.WriteLine(arrivalElevation);
                writer.WriteLine("DRP");
                writer.WriteLine("ILS");
                writer.WriteLine("ILS");
                writer.WriteLine(string.Empty);
            }
            // true is returned only after the using block has closed the file without an
            // exception.
            return true;
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "fichier utilisé");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "problème sauvegarde");
        }
        return false;
    }//--WriteFlp()

    /// <summary>
    /// Sauve le plan de vol dans un fichier PLN
    /// </summary>
    private static bool WriteRouteList(string fileName)
    {
        try
        {
            using (var writer = File.CreateText(fileName))
            {
                // Here airway merging is on, so runs of steps sharing a Link label are cut down to
                // their last step.
                var steps = GetExportSteps(true);
                writer.WriteLine("# Plan de vol généré avec EFB With Alexis le " + Formatter.FormatDateTime(DateTime.UtcNow, false));
                // NUMENR counts the filtered steps plus one.
                writer.WriteLine("NUMENR=" + (steps.Count + 1).ToString());
                writer.WriteLine(planController.FlightPlan.StartNode.Key);
                writer.WriteLine(GeoHelper.GetLocationName(planController.FlightPlan.StartPlace));
                writer.WriteLine(planController.FlightPlan.EndNode.Key);
                writer.WriteLine(GeoHelper.GetLocationName(planController.FlightPlan.EndPlace));
                writer.WriteLine("#-----------------lignes des waypoints-----------------");
                writer.WriteLine(planController.FlightPlan.StartNode.Key);
                // The departure segment name, or "DRP" when there is none, sits between the
                // departure key and the first step.
                var departureName = GetSegmentName(TaggedEntry.PriorityLevel.Departure);
                writer.WriteLine(string.IsNullOrEmpty(departureName) ? "DRP" : departureName);
                foreach (var step in steps)
                {
                    // Every step except the first is preceded by its Link label, or "#" when it
                    // has no link.
                    if (step != steps.First())
                    {
                        writer.WriteLine(step.Link != null ? step.Link.Label : "#");
                    }
                    writer.WriteLine(MapObjectRegistry.GetObjectName(step.Place));
                }
                var arrivalName = GetSegmentName(TaggedEntry.PriorityLevel.Arrival);
                // The arrival segment name, or "ILS" when there is none, comes before the closing
                // arrival key.
                writer.WriteLine(string.IsNullOrEmpty(arrivalName) ? "ILS" : arrivalName);
                // Write, not WriteLine, so the file ends with the arrival key and no trailing line
                // break.
                writer.Write(planController.FlightPlan.EndNode.Key);
            }
            return true;
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "problème sauvegarde");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "problème sauvegarde");
        }
        return false;
    }//--WriteRouteList()

    /// <summary>
    /// Retourne la liste des balises optimisée pour les export
    /// </summary>
    private static List<RouteStep> GetExportSteps(bool mergeAirways = false)
    {
        // Balises
        var steps = new List<RouteStep>();
        for (var index = 0; index < planController.FlightPlan.Legs.Count; index++)
        {
            var step = planController.FlightPlan.Legs[index];
            RouteStep next = null;
            if (index < planController.FlightPlan.Legs.Count - 1)
            {
                next = planController.FlightPlan.Legs[index + 1];
            }
            // Steps with no segment are always kept.
            if (step.Segment != null)
            {
                // Within a departure segment only its last step is kept, the one whose next step
                // is outside the segment or missing. Example: D1, D2 (departure), X (none), A1
                // (arrival) gives D2, X.
                if (step.Segment.Kind == TaggedEntry.PriorityLevel.Departure)
                {
                    if (next?.Segment != null && next.Segment.Kind == TaggedEntry.PriorityLevel.Departure)
                    {
                        continue;
                    }
                }
                // Non-utilisé : arrivée / approche / transition
                if (step.Segment.Kind == TaggedEntry.PriorityLevel.Arrival || step.Segment.Kind == TaggedEntry.PriorityLevel.Approach || step.Segment.Kind == TaggedEntry.PriorityLevel.Transition)
                {
                    continue;
                }
            }
            steps.Add(step);
        }//--balises

        //--Les balises consécutives sur la même voie sont supprimées
        if (!mergeAirways)
        {
            return steps;
        }
        // Doubles are collected first and removed afterwards, so the index scan is never disturbed
        // by removals.
        var duplicates = new List<RouteStep>();
        for (var index = 1; index < steps.Count; index++)
        {
            var step = steps[index];
            var previous = steps[index - 1];
            // For each pair sharing a Link label the earlier step is marked. Example: A, B, C on
            // J1 then D on J2 marks A and B, leaving C, D.
            if (step.Link != null && previous.Link != null && step.Link.Label == previous.Link.Label)
            {
                duplicates.Add(previous);
            }
        }
        foreach (var duplicate in duplicates)
        {
            steps.Remove(duplicate);
        }
        return steps;
    }//--GetExportSteps()

    /// <summary>
    /// Each axis is written as the hemisphere letter, a literal "N", then the absolute value with
    /// six decimals in NumberFormat. Example: latitude 45.5 gives the letter followed by ",N,45.500000".
    /// </summary>
    private static string FormatFlpCoordinates(double latitude, double longitude)
    {
        return SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Latitude, latitude) + ",N," + Math.Abs(latitude).ToString("0.000000", app.Simulation.NumberFormat) + "," +
                SphericalGeoMath.HemisphereLetter(SphericalGeoMath.CoordinateAxis.Longitude, longitude) + ",N," + Math.Abs(longitude).ToString("0.000000", app.Simulation.NumberFormat);
    }//--FormatFlpCoordinates()

    /// <summary>
    /// Exporte le FP en liste simple
    /// </summary>
    public static void ExportSimpleList(Control control, string fileName)
    {
        logger.Debug("ExportSimpleList(_i={0})", fileName);
        // Same two checks as ExportByExtension, each showing its own warning on failure.
        if (!HasBothMarkers(control) || !HasEntries(control))
        {
            logger.Debug("ExportSimpleList échec test validité");
            return;
        }
        try
        {
            using (var writer = File.CreateText(fileName))
            {
                // Lines are joined with an explicit "\r\n" and written with Write, so the file
                // never ends in a line break.
                writer.Write("I\r\n3 Version");
                // The list opens with a DIRECT entry for the departure key.
                writer.Write("\r\nDIRECT\r\n" + planController.FlightPlan.StartNode.Key);
                foreach (var step in planController.FlightPlan.Legs)
                {
                    Edge airway = null;
                    string name;
                    // Only Node steps can carry an airway; any other place is named by its compact
                    // position and always written as DIRECT.
                    if (step.Place is Node node)
                    {
                        name = node.Name;
                        airway = step.Link;
                    }
                    else
                    {
                        name = FormatCompactPosition(step.Place.Ev, step.Place.bD);
                    }
                    if (airway != null)
                    {
                        // An airway entry joins the link label and the node name with "%".
                        writer.Write("\r\nAIRWAY\r\n" + airway.Label + "%" + name);
                    }
                    else
                    {
                        writer.Write("\r\nDIRECT\r\n" + name);
                    }
                }
                // The list always ends with a DESTINATION entry for the arrival key.
                writer.Write("\r\nDESTINATION\r\n" + planController.FlightPlan.EndNode.Key);
            }
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nBB + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.VcC, app.Simulation.Settings.Tag.zpb,
                MessageIcon.OK, MessageButtons.Information, null);
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "FileIOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.oie, app.Simulation.Settings.Tag.LvA, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.oie, app.Simulation.Settings.Tag.LvA, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--ExportSimpleList

    /// <summary>
    /// Retourne la position compacte (latitude puis longitude)
    /// </summary>
    private static string FormatCompactPosition(double latitude, double longitude)
    {
        // Latitude and longitude are joined with no separator; the fixed degree widths keep them
        // apart.
        var latitudeText = FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, latitude);
        var longitudeText = FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, longitude);
        return latitudeText + longitudeText;
    }//--FormatCompactPosition

    /// <summary>
    /// Example for latitude 45.5: degrees 45 with "00" padding gives "45", minutes 30 gives
    /// "30.000000", and removing the decimal separator gives "30000000". The result is the
    /// hemisphere letter, then "45", then "30000000". Longitude 7.25 pads to "007" and gives
    /// minutes "15000000".
    /// </summary>
    public static string FormatCoordinate(SphericalGeoMath.CoordinateAxis axis, double value)
    {
        //--Degree part
        var degrees = (int)Math.Abs(value);
        //--Minutes and decimal seconds part
        var minutes = (Math.Abs(value) - degrees) * 60;
        // An axis other than the two cases leaves padding empty, and ToString("") writes the
        // degrees with no zero padding.
        var padding = string.Empty;
        switch (axis)
        {
            //--Padding
            case SphericalGeoMath.CoordinateAxis.Latitude:
                padding = "00";
                break;
            case SphericalGeoMath.CoordinateAxis.Longitude:
                padding = "000";
                break;
        }
        var result = SphericalGeoMath.HemisphereLetter(axis, value);
        result += degrees.ToString(padding, app.Simulation.NumberFormat);
        // Removing NumberDecimalSeparator leaves eight digits, two for whole minutes and six for
        // the fraction.
        result += minutes.ToString("00.000000", app.Simulation.NumberFormat).Replace(app.Simulation.NumberFormat.NumberDecimalSeparator, "");
        return result;
    }//--FormatCoordinate

    /// <summary>
    /// Sauve le plan de vol dans un fichier FPL FS9 
    /// </summary>
    public static void SaveProjectReport(Control control)
    {
        logger.Debug("SaveProjectReport()");
        // Only the markers are checked, so a plan with no steps can still be saved; WriteFpl
        // handles that case.
        if (!HasBothMarkers(control))
        {
            logger.Info("FPL not valid");
            return;
        }
        try
        {
            // Mode starts the file name; without it the user is warned and nothing is written.
            if (string.IsNullOrEmpty(planController.FlightPlan.Mode))
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Sdc + Environment.NewLine + Environment.NewLine +
                    app.Simulation.Settings.Tag.uyC, app.Simulation.Settings.Tag.Tdd, MessageIcon.OK,
                    MessageButtons.Warning, null);
                return;
            }
            // This folder is not created here; if it is missing the user is warned and nothing is
            // written.
            var folder = app.Simulation.Settings.Gbe.U1b + @"\";
            if (!Directory.Exists(folder))
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.yqa + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.LBd,
                    app.Simulation.Settings.Tag.mYb, MessageIcon.OK, MessageButtons.Warning, null);
                return;
            }
            // Example: Mode "ABC", departure "DEP" and arrival "ARR" give "ABC_DEP_ARR.fpl".
            var fileName = folder + planController.FlightPlan.Mode + "_" + planController.FlightPlan.StartNode.Key + "_" + planController.FlightPlan.EndNode.Key + ".fpl";
            // On an existing file the name and false ride as payload, and OnFplOverwriteAnswered
            // writes after a Yes.
            if (File.Exists(fileName))
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Ifa + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.PoD,
                    app.Simulation.Settings.Tag.WRC, MessageIcon.YesNo, MessageButtons.Question,
                    fileName, false, OnFplOverwriteAnswered);
            }
            else
            {
                WriteFpl(control, fileName);
            }
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "cannot process file");
            // The same error dialog is shown for either kind of failure.
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.vxA, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.vxA, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--SaveProjectReport()

    private static void OnFplOverwriteAnswered(IDialogResultSource result)
    {
        // Any answer other than Yes leaves the existing file as it is.
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        var fileName = (string)result.Payload;
        // No delete is needed first, since WriteFpl uses File.WriteAllText, which replaces the
        // contents.
        WriteFpl(result.Host, fileName);
    }//--OnFplOverwriteAnswered()

    /// <summary>
    /// Enregistre le plan courant en format FPL pour FS2000 et supérieur
    /// </summary>
    private static void WriteFpl(Control control, string fileName)
    {
        try
        {
            // The label list with airways forms the middle of the route text.
            var route = BuildLabelList(true);
            // SaveProjectReport checks only HasBothMarkers, so the plan may have no steps (a direct
            // flight); the first and last steps are read only when there are steps.
            if (planController.FlightPlan.Legs.Count > 0 && planController.FlightPlan.Legs.First().Segment != null && planController.FlightPlan.Legs.First().Segment.Kind == TaggedEntry.PriorityLevel.Departure)
            {
                // Example: first segment "SID1" and labels "A J1..B" give "SID1..A J1..B"; without
                // a departure segment the text is "DIRECT A J1..B".
                route = planController.FlightPlan.Legs.First().Segment.Name + ".." + route;
            }
            else {
                route = "DIRECT " + route;
            }
            var noArrival = true;
            if (planController.FlightPlan.Legs.Count > 0 && planController.FlightPlan.Legs[planController.FlightPlan.Legs.Count - 1].Segment != null)
            {
                // The scan runs backward only while steps are in segments and stops at the first
                // step without one. The first arrival segment met is appended; index 0 is never
                // examined.
                for (var index = planController.FlightPlan.Legs.Count - 1; index > 0; index--)
                {
                    if (planController.FlightPlan.Legs[index].Segment == null)
                    {
                        break;
                    }
                    else if (planController.FlightPlan.Legs[index].Segment.Kind == TaggedEntry.PriorityLevel.Arrival)
                    {
                        route = route + ".." + planController.FlightPlan.Legs[index].Segment.Name;
                        noArrival = false;
                        break;
                    }
                }
            }
            if (noArrival)
            {
                // When no arrival segment was found the route ends with "..ILS".
                route += "..ILS";
            }
            // "K" writes "Z" for a UTC time, and InvariantCulture keeps the separators fixed
            // whatever the user's culture.
            var timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssK", CultureInfo.InvariantCulture).ToUpper();
            // Example: Rank = 35000 gives 35000 / 3.28084 ≈ 10667.99, rounded to 10668.
            var altitudeMeters = (int)Math.Round(planController.FlightPlan.Rank / 3.28084); //--feet to meters
            // The route text is the departure key and location name, the route, then the arrival
            // key and location name, separated by spaces.
            var routeText = planController.FlightPlan.StartNode.Key + "/" + GeoHelper.GetLocationName(planController.FlightPlan.StartPlace) + " " + route + " " + planController.FlightPlan.EndNode.Key + "/" + GeoHelper.GetLocationName(planController.FlightPlan.EndPlace);
            // The arguments fill Text022 by position: Mode, timestamp, departure key, arrival key,
            // Limit, altitude in meters, route text. The template and this list must stay in step.
            var content = string.Format(LocalizedResources.Text022, planController.FlightPlan.Mode, timestamp, planController.FlightPlan.StartNode.Key, planController.FlightPlan.EndNode.Key, planController.FlightPlan.Limit, altitudeMeters.ToString("0"), StringExtensions.WrapText(routeText, 35));
            File.WriteAllText(fileName, content);
            // The success dialog follows the write, so the user is told only once the file is
            // written.
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.uid, app.Simulation.Settings.Tag.kgB, MessageIcon.OK, MessageButtons.Information, null);
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "FileIOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Nwb, app.Simulation.Settings.Tag.vxA, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Nwb, app.Simulation.Settings.Tag.vxA, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--WriteFpl()

    public static void SaveNamedReport(Control control, string name)
    {
        logger.Debug("SaveNamedReport(_i={0})", name);
        try
        {
            // Unlike SaveProjectReport, a missing folder is created here instead of stopping the
            // save.
            var folder = app.Simulation.Settings.Gbe.evB + @"\";
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            var fileName = folder + name + ".pln";
            // openedByUser false makes WritePln show its named-save success message.
            ConfirmPlnOverwrite(control, false, fileName);
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "IOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.BiD, app.Simulation.Settings.Tag.Hve, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "IOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.BiD, app.Simulation.Settings.Tag.Hve, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--SaveNamedReport()

    /// <summary>
    /// Sauve le plan de vol dans un fichier PLN FSX
    /// </summary>
    private static void ConfirmPlnOverwrite(Control control, bool openedByUser, string fileName)
    {
        try
        {
            if (File.Exists(fileName))
            {
                // The payload order is openedByUser, then fileName. OnPlnOverwriteAnswered reads
                // them back as Payload (bool) and SecondPayload (string), so both places must change
                // together.
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.iuc + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.HuB, app.Simulation.Settings.Tag.PGD,
                    MessageIcon.YesNo, MessageButtons.Question, openedByUser, fileName, OnPlnOverwriteAnswered);
            }
            else
            {
                // A new file is written at once, with no prompt.
                WritePln(control, openedByUser, fileName);
            }
        }
        catch (IOException exc)
        {
            logger.Info(exc, "IOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "IOExceptionMessage");
        }
    }//--ConfirmPlnOverwrite

    private static void OnPlnOverwriteAnswered(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        // The payload casts must match the order used when the dialog was shown in
        // ConfirmPlnOverwrite.
        var openedByUser = (bool)result.Payload;
        var fileName = (string)result.SecondPayload;
        try
        {
            // A failed delete is only logged, and WritePln still tries to write, so a locked file
            // ends in WritePln's error dialog.
            File.Delete(fileName);
        }
        catch (IOException exc)
        {
            logger.Info(exc, "IOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "IOExceptionMessage");
        }
        WritePln(result.Host, openedByUser, fileName);
    }//--OnPlnOverwriteAnswered

    private static void WritePln(Control control, bool openedByUser, string fileName)
    {
        try
        {
            // Both flags are set while writing and acted on only after the file is closed.
            var hasNonNodeStep = false;
            var hasMissingAirway = false;
            using (var writer = File.CreateText(fileName))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                writer.Write("<SimBase.Document Type=\"AceXML\" version=\"1,0\">");
                writer.WriteLine(planController.FlightPlan.StartNode != null ? planController.FlightPlan.StartNode.Key : string.Empty);
                writer.Write("<Descr>Flight Plan from EFB With Alexis</Descr>");
                writer.WriteLine(planController.FlightPlan.EndNode != null ? planController.FlightPlan.EndNode.Key : string.Empty);
                writer.Write("<FlightPlan.FlightPlan><DepartureID>");
                // The runway part is added only when the departure exists and StartPlace.Feature is set;
                // otherwise an empty line is written.
                if (planController.FlightPlan.StartNode != null && planController.FlightPlan.StartPlace.Feature != null)
                {
                    writer.WriteLine(planController.FlightPlan.StartNode.Key + GeoHelper.GetLocationName(planController.FlightPlan.StartPlace));
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.Write("</DepartureID><DestinationID>");
                if (planController.FlightPlan.EndNode != null && planController.FlightPlan.EndPlace.Feature != null)
                {
                    writer.WriteLine(planController.FlightPlan.EndNode.Key + GeoHelper.GetLocationName(planController.FlightPlan.EndPlace));
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                // GetSegmentName gives an empty string when no step has that kind, so each of
                // these lines is still written with nothing after its tag.
                writer.WriteLine("<SALT>" + GetSegmentName(TaggedEntry.PriorityLevel.Transition));
                writer.WriteLine("<EAL>" + GetSegmentName(TaggedEntry.PriorityLevel.Departure));
                writer.WriteLine("<STAR>" + GetSegmentName(TaggedEntry.PriorityLevel.Arrival));
                writer.WriteLine("<DepartureRunwayNumberFP>" + GetSegmentName(TaggedEntry.PriorityLevel.Approach));
                // number numbers the airway lines and starts at 1 whatever the step index.
                var number = 1;
                // The loop starts at 1 so each step is paired with the one before it; zero or one
                // step writes no airway lines.
                for (var index = 1; index < planController.FlightPlan.Legs.Count; index++)
                {
                    var step = planController.FlightPlan.Legs[index];
                    var previous = planController.FlightPlan.Legs[index - 1];
                    // Any pair that involves a non-Node place sets hasNonNodeStep. Pairs where either step
                    // is in a segment are skipped without setting a flag.
                    if (!(step.Place is Node) || !(previous.Place is Node))
                    {
                        hasNonNodeStep = true;
                    }
                    else if (previous.Segment == null && step.Segment == null)
                    {
                        // The airway comes from the later step of the pair. Two free-route nodes
                        // where the later one has no link set hasMissingAirway instead. number starts at 1
                        // and rises only when an airway is written.
                        if (step.Link != null)
                        {
                            var node = (Node)step.Place;
                            var previousNode = (Node)previous.Place;
                            writer.WriteLine("    <Airway number=\"" + number.ToString() + "\" name=\"" + step.Link.Label);
                            writer.WriteLine("    <Airway number=\"" + number.ToString() + "\" ident=\"" + previousNode.Name);
                            writer.WriteLine("    <AirwayEntry number=\"" + number.ToString() + "\" ident=\"" + node.Name);
                            number += 1;
                        }
                        else
                        {
                            hasMissingAirway = true;
                        }
                    }
                }
            }//-using(var writer = File.CreateText(fileName))
            // At most one warning is shown, and hasNonNodeStep takes precedence. The success dialog follows
            // either way.
            if (hasNonNodeStep)
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.ULD, app.Simulation.Settings.Tag.ipb, MessageIcon.OK, MessageButtons.Warning, null);
            }
            else if (hasMissingAirway)
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.goD, app.Simulation.Settings.Tag.WXB, MessageIcon.OK, MessageButtons.Warning, null);
            }
            // The success message depends on which entry point started the save: true for
            // OpenFileByExtension, false for SaveNamedReport.
            if (openedByUser)
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.TId + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.Ajb, app.Simulation.Settings.Tag.zpb,
                    MessageIcon.OK, MessageButtons.Information, null);
            }
            else
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Sdc + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.bIB, app.Simulation.Settings.Tag.zpb,
                    MessageIcon.OK, MessageButtons.Information, null);
            }
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "FileIOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.fXD, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.fXD, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--WritePln()

    /// <summary>
    /// Returns the name of the first step in plan order whose segment has this kind, or an empty
    /// string when none does.
    /// </summary>
    private static string GetSegmentName(TaggedEntry.PriorityLevel kind)
    {
        foreach (var step in planController.FlightPlan.Legs)
        {
            if (step.Segment != null && step.Segment.Kind == kind)
            {
                return step.Segment.Name;
            }
        }
        return string.Empty;
    }//--GetSegmentName()

    /// <summary>
    /// Enregistre le plan de vol dans un fichier
    /// </summary>
    public static void RegisterIfMissing(Control control, string name)
    {
        logger.Debug("RegisterIfMissing(_i={0})", name);
        // Only the markers are checked, so an empty step list registers with an empty waypoint
        // block.
        if (!HasBothMarkers(control))
        {
            logger.Info("FP not valid");
            return;
        }
        try
        {
            // The same path is rebuilt in RegisterFlightPlan, so both must stay the same for the
            // duplicate check to see the file that is written.
            var fileName = app.Simulation.Settings.Gbe.CnC + @"\" + Fe.wfq;
            var content = string.Empty;
            if (File.Exists(fileName))
            {
                // A missing file leaves content empty, so no name can match and registration goes
                // ahead.
                content = File.ReadAllText(fileName);
            }
            // This is a plain substring test on the whole file, so any occurrence of the exact
            // name element counts as already registered.
            if (content.Contains("<name>" + name + "</name>"))
            {
                // The name rides as payload; a Yes leads to RegisterFlightPlan with replace set to
                // true.
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Hjb + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.nzC, app.Simulation.Settings.Tag.MwB,
                    MessageIcon.YesNo, MessageButtons.Question, name, false, OnRegisterAnswered);
                return;
            }
            RegisterFlightPlan(control, false, name);
        }//--try
        catch (IOException exc)
        {
            // An IOException here is only logged, with no dialog for the user.
            logger.Info(exc, "IOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "RegisterIfMissing fail");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.kWb, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--RegisterIfMissing()

    private static void OnRegisterAnswered(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        var name = (string)result.Payload;
        RegisterFlightPlan(result.Host, true, name);
    }//--OnRegisterAnswered()

    /// <summary>
    /// Ajoute le plan de vol courant au fichier des plans
    /// </summary>
    private static void RegisterFlightPlan(Control control, bool replace, string name)
    {
        try
        {
            var fileName = app.Simulation.Settings.Gbe.CnC + @"\" + Fe.wfq;
            // A missing file starts from the Text023 template, which must hold the placeholder
            // used below.
            var content = File.Exists(fileName) ? File.ReadAllText(fileName) : LocalizedResources.Text023;
            //--Si ce nom est déjà présent, il n'est remplacé que sur demande
            if (content.Contains("<name>" + name + "</name>"))
            {
                // Without replace, an existing name is left in place with no message.
                if (!replace)
                {
                    return;
                }
                // The stored entry is removed through ProfileImporter, and the method calls itself
                // again to re-read the file. That second pass inserts only if the deletion removed
                // the name from the file.
                ProfileImporter.DeleteStoredEntry(name);
                RegisterFlightPlan(control, replace, name);
                return;
            }
            // After this replacement content serves as the format string, so it must keep a {0}
            // for the new entry; any other unescaped brace in the file makes string.Format throw,
            // which lands in the general catch.
            content = content.Replace(LocalizedResources.YVD, "<FPFile>");
            var index = 0;
            var waypoints = string.Empty;
            foreach (var step in planController.FlightPlan.Legs)
            {
                // Only these four place kinds, and only outside segments, become waypoint lines.
                if (step.Place is Node || step.Place is ChartArea2 || step.Place is LabeledShape || step.Place is Facility)
                {
                    if (step.Segment == null)
                    {
                        var label = RouteHelpers.GetLabel(step.Place, 0);
                        string line;
                        // index counts the lines written. The first line, or a step without Link,
                        // uses Text026 with index and label; the others use Text025 and also give
                        // the link label.
                        if (index == 0 || step.Link == null)
                        {
                            line = string.Format(LocalizedResources.Text026, index, label);
                        }
                        else
                        {
                            line = string.Format(LocalizedResources.Text025, index, step.Link.Label, label);
                        }
                        if (!string.IsNullOrEmpty(waypoints))
                        {
                            waypoints += Environment.NewLine;
                        }
                        waypoints += line;
                        index += 1;
                    }
                }
            }
            // A Limit of zero or less gives an empty speed field.
            var speed = planController.FlightPlan.Limit > 0 ? planController.FlightPlan.Limit.ToString() : "";
            //--Départ préféré
            var departure = GetSegmentName(TaggedEntry.PriorityLevel.Departure);
            //--Procedure et transition d'arrivée
            var arrival = GetSegmentName(TaggedEntry.PriorityLevel.Arrival) + "%" + GeoHelper.GetLocationName(planController.FlightPlan.EndPlace);
            // Text024 is filled by position, thirteen values from the name to the closing
            // "</FPFile>", so this list and the template must change together.
            var entry = string.Format(LocalizedResources.Text024, name, planController.FlightPlan.StartNode.Key, planController.FlightPlan.EndNode.Key, planController.FlightPlan.Mode, speed,
                planController.FlightPlan.Rank / 3500, GeoHelper.GetLocationName(planController.FlightPlan.StartPlace), departure, "DCT",
                waypoints, "<From>", arrival, "</FPFile>");
            content = string.Format(content, entry);
            File.WriteAllText(fileName, content);
            // Runs after the file is written, so any window that is found is notified only once
            // the new content is on disk.
            ActivateExistingWindow();
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.ALB, app.Simulation.Settings.Tag.zpb, MessageIcon.OK, MessageButtons.Information, null);
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "IOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "IOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.piC, app.Simulation.Settings.Tag.kWb, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--RegisterFlightPlan()

    /// <summary>
    /// Envoie une commande d'actualisation au profil FPL s'il est démarré
    /// </summary>
    public static void ActivateExistingWindow()
    {
        // The second window is tried only when the first is not found, so at most one message is
        // posted.
        if (!NotifyWindow())
        {
            NotifyWindow(true);
        }
    }//--ActivateExistingWindow()

    /// <param name="alternate">Utilise la seconde fenêtre</param>
    private static bool NotifyWindow(bool alternate = false)
    {
        var className = alternate ? app.Simulation.Settings.Tag.gWB : app.Simulation.Settings.Tag.FpU;
        var windowName = alternate ? app.Simulation.Settings.Tag.RlB : app.Simulation.Settings.Tag.aEA;
        // FindWindowA returns a zero handle when no window matches both the class and window name.
        var handle = Win32Methods.FindWindowA(className, windowName);
        if (handle != IntPtr.Zero)
        {
            logger.Info("Reload {0}", alternate);
            //--Envoie un message pour actualiser les balises
            Win32Methods.PostMessageA(handle, 1024, 0, 1640);
            return true;
        }
        return false;
    }//--NotifyWindow()

    /// <summary>
    /// Transmet le plan de vol courant
    /// </summary>
    public static void RunExport(Control control)
    {
        logger.Debug("RunExport()");
        if (!HasBothMarkers(control) || !HasEntries(control))
        {
            logger.Debug("RunExport échec test validité");
            return;
        }
        // Only a general catch is present, so any failure from RequestNavigationFlightPlan ends in the error dialog.
        try
        {
            // The success dialog is shown only if RequestNavigationFlightPlan returns without
            // throwing.
            telemetry.RequestNavigationFlightPlan(planController.FlightPlan);
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Uoc, app.Simulation.Settings.Tag.UhD, MessageIcon.OK, MessageButtons.Information, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "RunExport: erreur routeur VNAV");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.TvC, app.Simulation.Settings.Tag.vxA, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--RunExport

    /// <summary>
    /// Export des plans des aéroports
    /// </summary>
    public static void OpenExistingReport(Control control, string name)
    {
        logger.Debug("OpenExistingReport(_i={0})", name);
        try
        {
            // The folder value is joined straight to the name with no separator added, so it must
            // already end with one.
            var fileName = app.Simulation.Settings.Gbe.eva + name + ".efbwa";
            if (File.Exists(fileName))
            {
                // The full path rides as payload; OnReportOverwriteAnswered deletes and rewrites
                // after a Yes.
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.hvc + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.frA, app.Simulation.Settings.Tag.YsC,
                    MessageIcon.YesNo, MessageButtons.Question, fileName, OnReportOverwriteAnswered);
                return;
            }
            WriteDetailedText(control, fileName);
        }//--try
        catch (IOException exc)
        {
            // An IOException here is only logged, with no dialog for the user.
            logger.Info(exc, "FileIOExceptionMessage");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.hNC, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--OpenExistingReport()

    private static void OnReportOverwriteAnswered(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
        {
            return;
        }
        var fileName = (string)result.Payload;
        try
        {
            // A failed delete is only logged; WriteDetailedText still runs and reports its own
            // result.
            File.Delete(fileName);
        }
        catch (IOException exc)
        {
            logger.Info(exc, "existing file locked");
        }
        catch (Exception exc)
        {
            logger.Error(exc, "existing file locked");
        }
        WriteDetailedText(result.Host, fileName);
    }//--OnReportOverwriteAnswered()

    public static void WriteDetailedText(Control control, string fileName)
    {
        try
        {
            // id is shared by departure, waypoints and arrival, so entries are numbered in one
            // sequence padded to three digits: 000 for the departure, 001 for the first waypoint
            // and so on. PadLeft never cuts, so 1000 stays "1000".
            var id = 0;
            var skipped = false;
            using (var writer = File.CreateText(fileName))
            {
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                writer.Write("<SimBase.Document Type=\"AceXML\" version=\"1,0\">");
                writer.WriteLine(planController.FlightPlan.StartNode != null ? planController.FlightPlan.StartNode.Key : string.Empty);
                writer.Write("<Descr>EFB With Alexis</Descr>");
                writer.WriteLine(planController.FlightPlan.EndNode != null ? planController.FlightPlan.EndNode.Key : string.Empty);
                writer.WriteLine("<Company>" + app.Session.AwD.ToString());
                if (planController.FlightPlan.StartNode != null)
                {
                    var prefix = "\t<ICAO id=\"" + id.ToString().PadLeft(3, '0') + "\">";
                    writer.WriteLine(prefix + "\t<ICAOIdent>" + planController.FlightPlan.StartNode.Key);
                    writer.WriteLine(prefix + "\t<Lat>" + planController.FlightPlan.StartNode.Ev.ToString("0.000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t<Lon>" + planController.FlightPlan.StartNode.bD.ToString("0.000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t<Alt>" + GeoHelper.GetElevation(planController.FlightPlan.StartNode).ToString("0.0", app.Simulation.NumberFormat));
                    id++;
                }
                // Non-Node steps are skipped without using an id. Each one sets skipped, which
                // swaps the success dialog for a warning.
                foreach (var step in planController.FlightPlan.Legs)
                {
                    if (!(step.Place is Node))
                    {
                        skipped = true;
                        continue;
                    }
                    var node = (Node)step.Place;
                    var prefix = "\t<Wpt id=\"" + id.ToString().PadLeft(3, '0') + "\">";
                    writer.WriteLine(prefix + "\t<WptIdent>" + node.Name);
                    writer.WriteLine(prefix + "\t<Lat>" + node.Ev.ToString("0.0000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t<Lon>" + node.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t</Wpt>");
                    id += 1;
                }
                if (planController.FlightPlan.EndNode != null)
                {
                    var prefix = "\t<ICAO id=\"" + id.ToString().PadLeft(3, '0') + "\">";
                    writer.WriteLine(prefix + "\t<ICAOIdent>" + planController.FlightPlan.EndNode.Key);
                    writer.WriteLine(prefix + "\t<Lat>" + planController.FlightPlan.EndNode.Ev.ToString("0.0000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t<Lon>" + planController.FlightPlan.EndNode.bD.ToString("0.0000000", app.Simulation.NumberFormat));
                    writer.WriteLine(prefix + "\t<Alt>" + GeoHelper.GetElevation(planController.FlightPlan.EndNode).ToString("0.0", app.Simulation.NumberFormat));
                    id += 1;
                }
                // After the loop id equals the number of entries written, so ListSize counts the
                // departure, the Node waypoints and the arrival.
                writer.WriteLine("<ListSize>" + id.ToString());
            }
            // Exactly one dialog follows a completed write: the warning if any step was skipped,
            // otherwise the success message.
            if (skipped)
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.fSc, app.Simulation.Settings.Tag.vcA, MessageIcon.OK, MessageButtons.Warning, null);
            }
            else
            {
                dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Sdc + Environment.NewLine + Environment.NewLine + app.Simulation.Settings.Tag.xFB, app.Simulation.Settings.Tag.WXB, MessageIcon.OK, MessageButtons.Information, null);
            }
        }//--try
        catch (IOException exc)
        {
            logger.Info(exc, "FileIOExceptionMessage");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.kWb, MessageIcon.OK, MessageButtons.Error, null);
        }
        catch (Exception exc)
        {
            logger.Error(exc, "ReportSaveError");
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.nnc, app.Simulation.Settings.Tag.kWb, MessageIcon.OK, MessageButtons.Error, null);
        }
    }//--WriteDetailedText

    /// <summary>
    /// Vérifie la présence de départ & destination au plan de vol
    /// </summary>
    /// <returns>Vrai si départ et destination présents</returns>
    public static bool HasBothMarkers(Control control)
    {
        // Both ends must be set. The warning dialog is a side effect, so callers return without a
        // message of their own.
        if (planController.FlightPlan.StartNode != null && planController.FlightPlan.EndNode != null)
        {
            return true;
        }
        dialogs.ShowDialog(control, app.Simulation.Settings.Tag.Nbb, app.Simulation.Settings.Tag.pFD, MessageIcon.OK, MessageButtons.Warning, null);
        return false;
    }//--HasBothMarkers()

    /// <summary>
    /// Vérifie la présence de points
    /// </summary>
    /// <returns>Vrai si points présents</returns>
    public static bool HasEntries(Control control)
    {
        // Only an empty step list fails; this check also shows its own warning, so callers return
        // quietly.
        if (planController.FlightPlan.Legs.Count == 0)
        {
            dialogs.ShowDialog(control, app.Simulation.Settings.Tag.eib, app.Simulation.Settings.Tag.bTA, MessageIcon.OK, MessageButtons.Warning, null);
            return false;
        }
        return true;
    }//--HasEntries()
}//--ReportExporter
