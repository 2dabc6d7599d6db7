/*
 * Reads .pln flight-plan files from one directory and turns them into shapes in the document's
 * metadata, matching each trimmed line by its leading tag instead of parsing it as XML.
 * ImportDirectory walks the files and reports progress. ImportFile keeps per-file state (the
 * current shape, a pending departure point, a sequence counter and the kind for the next leg
 * point) and passes each finished shape to AddShape, which computes its bounds, inserts it and
 * counts it. ParseKind, ParseSurface, ParseCap and ParsePosition turn tag values into enum values,
 * scale and cap settings, and coordinates. A cancel flag passed by reference is checked between
 * files and between lines, and the caller's labels dictionary gains one entry per new file path. A
 * failing line is logged and skipped, while a failing file or directory is logged and abandoned.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

class ChartFileImporter
{
    /// <summary>
    /// Target document; AddShape inserts every completed shape into its Metadata.
    /// </summary>
    private readonly DocumentProperties document;
    /// <summary>
    /// Caller-owned map from file path to label, changed here. A path seen for the first time gets
    /// a new LabelItem whose Label is the path, and a path seen again reuses the stored item, so
    /// re-importing a file adds no duplicate entry.
    /// </summary>
    private readonly Dictionary<string, LabelItem> labels;
    /// <summary>
    /// Optional callback that receives each file name before the file is read; null is allowed
    /// because it is called through ?.Invoke.
    /// </summary>
    private readonly Action<string> progress;
    /// <summary>
    /// Number of shapes inserted across all files this instance has imported; nothing in this class
    /// resets it, so it accumulates over repeated ImportDirectory calls.
    /// </summary>
    protected int processedCount;
    public int ProcessedCount => processedCount;
    /// <summary>
    /// Supplies the NumberFormat for every float and int parse, so decimal separators in the files
    /// must match locale.Simulation rather than the current culture.
    /// </summary>
    protected AppContext locale = AppContext.Instance;
    private readonly Logger logger = LogManager.GetLogger("FlightDataFIleParser");

    /// <summary>
    /// Only stores the references; no file is read until ImportDirectory runs.
    /// </summary>
    public ChartFileImporter(DocumentProperties document, Dictionary<string, LabelItem> labels, Action<string> progress)
    {
        this.document = document;
        this.labels = labels;
        this.progress = progress;
    }

    /// <summary>
    /// Imports the files matching *.pln in the top level of path, in the order GetFiles returns
    /// them. cancel is read through the reference before each file and, inside ImportFile, before
    /// each line, so setting the caller's variable to true stops the run; the shape being built in
    /// the current file is still added.
    /// </summary>
    public void ImportDirectory(string path, ref bool cancel)
    {
        try
        {
            // A missing or unreadable directory throws here and lands in the catch below, so
            // nothing is imported and the exception is only logged.
            DirectoryInfo directory = new DirectoryInfo(path);
            FileInfo[] files = directory.GetFiles("*.pln");
            for (int index = 0; index < files.Length; index++)
            {
                FileInfo file = files[index];
                if (cancel)
                {
                    break;
                }
                progress?.Invoke("File: " + file.Name);
                // ImportFile catches errors from its own file, so one unreadable file does not
                // stop the loop.
                ImportFile(file.FullName, ref cancel);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "PLNFile.LoadPLN");
        }
    }

    /// <summary>
    /// A new shape begins at each shape-starting waypoint line, and the previous shape is flushed
    /// to AddShape at that point; the last shape is flushed after the loop ends.
    /// </summary>
    private void ImportFile(string path, ref bool cancel)
    {
        logger.Debug("PLNFile:", path);
        try
        {
            LabelItem label;
            // Keys are full paths, because label.Label is set to path, so the lookup and the Add
            // use the same key.
            if (labels.ContainsKey(path))
            {
                label = labels[path];
            }
            else
            {
                label = new LabelItem
                {
                    Label = path
                };
                labels.Add(label.Label, label);
            }
            using (FileStream stream = File.OpenRead(path))
            {
                // UTF-8 is assumed unless a byte order mark says otherwise.
                using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, 1024))
                {
                    // State carried between lines. shape is null until the first shape-starting
                    // line, so value lines before it throw on null and are logged by the per-line
                    // catch. departure waits to be placed by the next WorldPosition or ATCAirway
                    // line. sequence numbers those placements, and legKind is the kind for the
                    // next airway end point.
                    string line = null;
                    Shape shape = null;
                    ShapePoint departure = null;
                    byte sequence = 0;
                    ShapePoint.PointKind legKind = ShapePoint.PointKind.Enroute;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (cancel)
                        {
                            break;
                        }
                        try
                        {
                            // Tags are matched by prefix on the trimmed line, so each tag must sit
                            // on its own line; content spread over several lines is logged as not
                            // processed.
                            line = line.Trim();
                            // Declaration, markup, FlightPlan and SimBase lines are dropped,
                            // except <SimBaseRouteTo>, which must reach its own branch below.
                            if (string.IsNullOrEmpty(line) || line.StartsWith("<?xml") || line.StartsWith("<!") || line.StartsWith("<FlightPlan") || (line.StartsWith("<SimBase") && !line.StartsWith("<SimBaseRouteTo>")))
                            {
                                continue;
                            }
                            // A comment inside the line is cut at the start of -->, keeping the
                            // text before it. If the line has <!-- but no -->, IndexOf returns -1,
                            // Substring throws, and the line is logged and skipped.
                            if (line.Contains("<!--"))
                            {
                                line = line.Substring(0, line.IndexOf("-->", StringComparison.InvariantCultureIgnoreCase));
                                line = line.TrimEnd();
                            }
                            // Plain <ATCWaypoint lines start a new shape, while <ATCWaypoint id
                            // lines add points to it, so the id check must stay here or every
                            // point line would start a shape.
                            if (line.StartsWith("<ATCWaypoint") && !line.StartsWith("<ATCWaypoint id"))
                            {
                                if (shape != null)
                                {
                                    AddShape(shape);
                                }
                                // Substring(13) skips the 12-character tag plus one more
                                // character, and only leading whitespace is trimmed before
                                // ParseKind compares the code.
                                shape = new Shape
                                {
                                    Format = ParseKind(line.Substring(13).TrimStart())
                                };
                                if (shape.Labels == null)
                                {
                                    shape.Labels = new List<LabelItem>();
                                }
                                // The same label object is attached to every shape from this file.
                                if (!shape.Labels.Contains(label))
                                {
                                    shape.Labels.Add(label);
                                }
                                // Each shape restarts its sequence at 0 and treats airway end
                                // points as plain legs until a DepartureLLA or DestinationLLA line
                                // changes legKind.
                                sequence = 0;
                                legKind = ShapePoint.PointKind.Leg;
                            }
                            else if (line.StartsWith("<SimBaseRouteTo>"))
                            {
                                // Everything after the 16-character tag, including any trailing
                                // text on the line, becomes the name.
                                shape.Name = line.Substring(16);
                            }
                            else if (line.StartsWith("<WorldPosition>"))
                            {
                                // <WorldPosition> with the closing bracket is tested before the
                                // <WorldPosition branch further down; swapping them would send
                                // these lines to the altitude-point branch. The number becomes the
                                // Width of a new Runway style, replacing any earlier style on the
                                // shape.
                                Runway runway = new Runway
                                {
                                    Surface = Runway.RunwaySurface.Unknown,
                                    Width = float.Parse(line.Substring(15).TrimStart(), NumberStyles.Number | NumberStyles.AllowExponent, locale.Simulation.NumberFormat)
                                };
                                shape.Style = runway;
                            }
                            else if (line.StartsWith("<Type>"))
                            {
                                // A Type line needs a style from an earlier <WorldPosition> line;
                                // without one, the line is logged and skipped rather than creating
                                // a style.
                                if (shape.Style == null)
                                {
                                    logger.Info("PLNFile.LoadPLN: Airway Type missing", line);
                                    continue;
                                }
                                shape.Style.Surface = ParseSurface(line.Substring(16).TrimStart());
                            }
                            else if (line.StartsWith("<TargetETE>"))
                            {
                                // TargetETE sets the shape's start scale and cap, and
                                // TargetTrueAlt sets the end ones; a later line with the same tag
                                // overwrites the earlier value.
                                ParseCap(shape, true, line.Substring(16).TrimStart());
                            }
                            else if (line.StartsWith("<TargetTrueAlt>"))
                            {
                                ParseCap(shape, false, line.Substring(15).TrimStart());
                            }
                            else if (line == "<DepartureLLA>")
                            {
                                // These markers change the kind only for airway end points added
                                // after them; points already added keep their kind.
                                legKind = ShapePoint.PointKind.DepartureLeg;
                            }
                            else if (line == "<DestinationLLA>")
                            {
                                legKind = ShapePoint.PointKind.ArrivalLeg;
                            }
                            else if (line.StartsWith("<Departure Name"))
                            {
                                // The departure point is held, not added, until a later
                                // WorldPosition or ATCAirway line places it; a second Departure
                                // line before that replaces the pending point.
                                departure = new ShapePoint
                                {
                                    Kind = ShapePoint.PointKind.Airport
                                };
                                ParsePosition(ref departure, line.Substring(16).TrimStart());
                            }
                            else if (line.StartsWith("<ATCWaypoint id"))
                            {
                                ShapePoint point = new ShapePoint();
                                // A point is marked Start only when the shape has no list yet; if
                                // a WorldPosition or ATCAirway line created the list first, this
                                // point becomes Intermediate.
                                if (shape.Points == null)
                                {
                                    shape.Points = new List<ShapePoint>();
                                    point.Kind = ShapePoint.PointKind.Start;
                                }
                                else
                                {
                                    point.Kind = ShapePoint.PointKind.Intermediate;
                                }
                                ParsePosition(ref point, line.Substring(16).TrimStart());
                                shape.Points.Add(point);
                            }
                            else if (line.StartsWith("<WorldPosition"))
                            {
                                // Reached only by WorldPosition lines without the closing bracket.
                                // The pending departure is appended first, then an Altitude point
                                // with the parsed number as Radius and the current sequence as
                                // Flags; the departure is cleared so it is used only once.
                                if (departure == null)
                                {
                                    logger.Info("PLNFile.LoadPLN: Departure airport missing", line);
                                    continue;
                                }
                                if (shape.Points == null)
                                {
                                    shape.Points = new List<ShapePoint>();
                                }
                                shape.Points.Add(departure);
                                departure = null;
                                ShapePoint altitudePoint = new ShapePoint
                                {
                                    Kind = ShapePoint.PointKind.Altitude,
                                    Radius = float.Parse(line.Substring(16).TrimStart(), NumberStyles.Number | NumberStyles.AllowExponent, locale.Simulation.NumberFormat),
                                    Flags = sequence
                                };
                                // sequence is a byte, so it wraps: after Flags 255 the next value
                                // is (byte)256, which is 0.
                                sequence = (byte)(sequence + 1);
                                shape.Points.Add(altitudePoint);
                            }
                            else if (line.StartsWith("<ATCAirway"))
                            {
                                // An airway also uses up the pending departure; without one, the
                                // line is logged and skipped.
                                if (departure == null)
                                {
                                    logger.Info("PLNFile.LoadPLN: Airway missing", line);
                                    continue;
                                }
                                if (shape.Points == null)
                                {
                                    shape.Points = new List<ShapePoint>();
                                }
                                // The text after the tag is split on '<', so parts[0] holds the
                                // airway point's position and parts[1] the end point's. A value
                                // with no '<' has only parts[0], so parts[1] throws after the
                                // airway point and departure have already been added, and the
                                // per-line catch logs it.
                                string[] parts = line.Substring(13).TrimStart().Split(new char[1] { '<' });
                                ShapePoint airwayPoint = new ShapePoint
                                {
                                    Kind = ShapePoint.PointKind.Airway
                                };
                                ParsePosition(ref airwayPoint, parts[0].Trim());
                                // The list order is airway point, then departure, then end point.
                                shape.Points.Add(airwayPoint);
                                shape.Points.Add(departure);
                                departure = null;
                                airwayPoint = new ShapePoint
                                {
                                    Kind = legKind
                                };
                                // The end point takes the kind set by the last DepartureLLA or
                                // DestinationLLA marker, or Leg if no marker came since the shape
                                // began.
                                ParsePosition(ref airwayPoint, parts[1].Trim());
                                airwayPoint.Flags = sequence;
                                sequence = (byte)(sequence + 1);
                                shape.Points.Add(airwayPoint);
                            }
                            else
                            {
                                // Any other line, including closing tags, is only logged at Info
                                // level.
                                logger.Info("PLNFile.LoadPLN: Not processing:", line);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catching per line lets one malformed value be logged with its line
                            // text while parsing goes on with the next line; state changes made
                            // before the exception remain.
                            logger.Info(ex, "PLNFile.LoadPLN (line: {0})", line);
                        }
                    }
                    // Flushes the last shape, also when the loop ended through cancel; AddShape
                    // ignores a null shape, so a file with no shape-starting line adds nothing.
                    AddShape(shape);
                }
            }
        }
        catch (Exception ex)
        {
            // When opening or reading the file fails, the error is logged and the shape built so
            // far is not added.
            logger.Error(ex, "PLNFile.LoadPLN");
        }
    }

    private void AddShape(Shape shape)
    {
        // Shapes without a point list are dropped and not counted.
        if (shape?.Points == null)
        {
            return;
        }
        // Bounds start at the opposite extremes so the first visible point sets all four. X (the
        // latitude from ParsePosition) gives Top as minimum and Bottom as maximum, and Y gives
        // Left and Right. Example: visible X values 10 and 20 give Top 10 and Bottom 20.
        shape.Top = double.MaxValue;
        shape.Bottom = double.MinValue;
        shape.Left = long.MaxValue;
        shape.Right = long.MinValue;
        foreach (ShapePoint point in shape.Points)
        {
            // Hidden points do not affect the bounds; if every point is Hidden, the starting
            // values remain and the shape is still inserted.
            if (point.Kind != ShapePoint.PointKind.Hidden)
            {
                if (point.X < shape.Top)
                {
                    shape.Top = point.X;
                }
                if (point.X > shape.Bottom)
                {
                    shape.Bottom = point.X;
                }
                if (point.Y < shape.Left)
                {
                    shape.Left = point.Y;
                }
                if (point.Y > shape.Right)
                {
                    shape.Right = point.Y;
                }
            }
        }
        // processedCount rises only after Insert returns, so it counts inserted shapes, not files
        // or lines.
        document.Metadata.Insert(shape);
        processedCount++;
    }

    /// <summary>
    /// Matching is done on the uppercased code, so "b" and "B" are the same. An unrecognised code
    /// is logged and gives None.
    /// </summary>
    private Shape.ShapeKind ParseKind(string type)
    {
        type = type.ToUpper();
        // Codes are compared whole, so B and BTH do not collide. Because the caller trims only
        // leading whitespace, any trailing text on the line prevents a match.
        switch (type)
        {
            case "BTH":
                return Shape.ShapeKind.Both;
            case "B":
                return Shape.ShapeKind.Box;
            case "C":
                return Shape.ShapeKind.Circle;
            case "HP":
                return Shape.ShapeKind.Helipad;
            case "IAF":
                return Shape.ShapeKind.Approach;
            case "NDB":
                return Shape.ShapeKind.Beacon;
            case "R":
                return Shape.ShapeKind.Rectangle;
            case "RF":
                return Shape.ShapeKind.Arc;
            case "SWP":
                return Shape.ShapeKind.Sweep;
            case "TCN":
                return Shape.ShapeKind.Tacan;
            case "UNS":
                return Shape.ShapeKind.Unspecified;
            case "VFP":
                return Shape.ShapeKind.VisualPoint;
        }
        logger.Info("PLNFile.LoadPLN: Unknown ATC Type", type);
        return Shape.ShapeKind.None;
    }

    private Runway.RunwaySurface ParseSurface(string type)
    {
        // The lowercased text is searched for substrings in this order, and the first hit wins.
        // For example, a value containing userwaypoint matches waypoint and returns Intersection
        // before the user test is reached.
        type = type.ToLower();
        if (type.Contains("airport"))
        {
            return Runway.RunwaySurface.Airport;
        }
        if (type.Contains("airprt"))
        {
            return Runway.RunwaySurface.Airstrip;
        }
        if (type.Contains("ndb"))
        {
            return Runway.RunwaySurface.Ndb;
        }
        if (type.Contains("vor"))
        {
            return Runway.RunwaySurface.Vor;
        }
        if (type.Contains("intersect") || type.Contains("waypoint"))
        {
            return Runway.RunwaySurface.Intersection;
        }
        if (type.Contains("supp"))
        {
            return Runway.RunwaySurface.Supplementary;
        }
        if (type.Contains("user"))
        {
            return Runway.RunwaySurface.User;
        }
        // Text naming unknown maps to Undefined, while text matching nothing falls through to
        // Unknown below.
        if (type.Contains("unknown") || type.Contains("total"))
        {
            return Runway.RunwaySurface.Undefined;
        }
        if (type.Contains("simaddress"))
        {
            return Runway.RunwaySurface.SimAddress;
        }
        if (type.Contains("visual"))
        {
            return Runway.RunwaySurface.Visual;
        }
        if (type.Contains("ifr"))
        {
            return Runway.RunwaySurface.Ifr;
        }
        if (type.Contains("vrp"))
        {
            return Runway.RunwaySurface.Vrp;
        }
        logger.Info("PLNFile.LoadPLN: Unknown <Type>", type);
        return Runway.RunwaySurface.Unknown;
    }

    /// <summary>
    /// scale stays float.MaxValue unless a whole number is parsed, and cap stays Default unless a
    /// keyword or unit suffix picks another; isStart chooses which end of the shape receives both.
    /// </summary>
    private void ParseCap(Shape shape, bool isStart, string value)
    {
        float scale = float.MaxValue;
        Shape.CapStyle cap = Shape.CapStyle.Default;
        bool convert = false;
        // Spaces are removed and the text is uppercased, so 250 kts and 250KTS are handled alike.
        value = value.Replace(" ", string.Empty);
        value = value.ToUpper();
        // Only one of these suffixes is stripped. DEG loses three characters, while LAT and FT
        // lose only their last one, and FT also marks the value for scaling by Formatter.ScaleEnc.
        if (value.EndsWith("DEG"))
        {
            value = value.Substring(0, value.Length - 3);
        }
        else if (value.EndsWith("LAT"))
        {
            value = value.Substring(0, value.Length - 1);
        }
        else if (value.EndsWith("FT"))
        {
            value = value.Substring(0, value.Length - 1);
            convert = true;
        }
        // These keywords set a cap directly and skip number parsing, leaving scale at
        // float.MaxValue.
        if (value == "AUTOTOCDESC" || value == "PALTITUDE")
        {
            cap = Shape.CapStyle.None;
        }
        else if (value.StartsWith("MACHUSDSPI"))
        {
            cap = Shape.CapStyle.Square;
        }
        else if (value == "AUTO@TOC")
        {
            cap = Shape.CapStyle.Triangle;
        }
        else
        {
            if (value.StartsWith("MACH"))
            {
                // MACH values lose the prefix and gain two zeros before parsing. Example: MACH78
                // becomes 7800, giving scale 7800 and a Flat cap.
                value = value.Substring(4) + "00";
                cap = Shape.CapStyle.Flat;
            }
            else if (value.EndsWith("KTS") || value.EndsWith("KIAS") || value.EndsWith("KNOTS"))
            {
                // Speed suffixes are stripped to leave the number. Example: 250KTS becomes 250,
                // giving scale 250 and a Flat cap.
                if (value.EndsWith("KTS"))
                {
                    value = value.Substring(0, value.Length - 3);
                }
                else if (value.EndsWith("KNOTS"))
                {
                    value = value.Substring(0, value.Length - 5);
                }
                else
                {
                    value = value.Substring(0, value.Length - 4);
                }
                cap = Shape.CapStyle.Flat;
            }
            else if (value.EndsWith("KMH") || value.EndsWith("KPH") || value.EndsWith("KM/H"))
            {
                // Kilometre-per-hour suffixes give a Round cap.
                if (value.EndsWith("KM/H"))
                {
                    value = value.Substring(0, value.Length - 4);
                }
                else
                {
                    value = value.Substring(0, value.Length - 3);
                }
                cap = Shape.CapStyle.Round;
            }
            if (cap == Shape.CapStyle.Arrow)
            {
                cap = Shape.CapStyle.Round;
            }
            // A trailing N drops three characters, and S or E drops one; E also turns on scaling.
            // This runs after the unit suffixes, so 250KNOTS has already lost KNOTS and is not cut
            // again here.
            if (value.EndsWith("N"))
            {
                value = value.Substring(0, value.Length - 3);
            }
            else if (value.EndsWith("S"))
            {
                value = value.Substring(0, value.Length - 1);
            }
            else if (value.EndsWith("E"))
            {
                value = value.Substring(0, value.Length - 1);
                convert = true;
            }
            try
            {
                // Empty text or NAN leaves scale at float.MaxValue without throwing.
                if (!string.IsNullOrEmpty(value) && value != "NAN")
                {
                    // int.Parse with AllowDecimalPoint accepts a fraction only if it is all zeros.
                    // 250.00 gives 250, while 0.78 throws, is logged, and leaves scale at
                    // float.MaxValue.
                    scale = int.Parse(value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, locale.Simulation.NumberFormat);
                    if (convert)
                    {
                        scale *= (float)Formatter.ScaleEnc;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Info(ex, "PLNFile.LoadPLN: Not an int", value);
            }
        }
        // Both scale and cap are written even when parsing failed, so an earlier value for this
        // end is replaced by float.MaxValue or Default.
        if (isStart)
        {
            shape.ScaleX = scale;
            shape.StartCap = cap;
        }
        else
        {
            shape.ScaleY = scale;
            shape.EndCap = cap;
        }
    }

    private void ParsePosition(ref ShapePoint point, string text)
    {
        // The first 8 characters hold the latitude and the rest the longitude, with quotes
        // removed. Each drops its last character, splits the remainder on '^' into three fields,
        // and passes that last character separately to GeoCalculator.ParseDegreesMinutesSeconds. Shorter text or fewer fields
        // throws, and the caller logs and skips the line.
        string latitude = text.Substring(0, 8);
        latitude = latitude.Replace("\"", string.Empty);
        // Unlike the latitude, the longitude part is trimmed and takes all remaining text, so its
        // length varies.
        string longitude = text.Substring(8).Trim();
        longitude = longitude.Replace("\"", string.Empty);
        string[] parts = latitude.Substring(0, latitude.Length - 1).Split(new char[1] { '^' });
        // X is set before the longitude is parsed, so a longitude failure leaves X already changed
        // on the point while the caller logs the line.
        point.X = GeoCalculator.ParseDegreesMinutesSeconds(parts[0], parts[1], parts[2], latitude.Last().ToString(), locale.Simulation.NumberFormat);
        parts = longitude.Substring(0, longitude.Length - 1).Split(new char[1] { '^' });
        point.Y = GeoCalculator.ParseDegreesMinutesSeconds(parts[0], parts[1], parts[2], longitude.Last().ToString(), locale.Simulation.NumberFormat);
    }

}
