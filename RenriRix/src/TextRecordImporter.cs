/*
 * Reads a fixed-column navigation text file twice, taking every field by character offset and
 * length, and merges the results into the shared ResolverCache and the document context.
 * ImportFile runs the points pass first and then the routes pass over the same path, so every
 * point-style record in the file is cached before any route line is resolved. The points pass
 * fills Cache.Entries, Cache.LayoutEntries, Cache.Nodes and Cache.NodeGroups, inserts new objects
 * into Context.Metadata, and updates features of facilities already in Context.Metadata.ItemsById.
 * The routes pass joins consecutive lines into edges between nodes, and groups sequenced lines
 * into items with steps that it hands to RebuildEntries one facility at a time. Both passes share
 * the caller's cancel flag by reference, log and skip any line that fails to parse, and log a
 * file-level error without rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Parses the navigation data
/// </summary>
internal class TextRecordImporter : CacheResolverBase
{
    /// <summary>
    /// Stores the resolver cache, the document context, the per-path dictionary of LabelItem
    /// entries and the reporter callback, which the import methods read through the Cache, Context
    /// and Entries properties.
    /// </summary>
    public TextRecordImporter(ResolverCache cache, DocumentProperties context, Dictionary<string, LabelItem> entries, Action<string> reporter)
    {
        this.Cache = cache;
        this.Context = context;
        this.Entries = entries;
        this.Reporter = reporter;
    }

    /// <summary>
    /// Runs both passes over one file; reducedFormat switches to the layout in which point records
    /// are single lines and some record kinds are skipped.
    /// </summary>
    public void ImportFile(string path, ref bool cancel, bool reducedFormat = false)
    {
        // Points go first because the routes pass looks up nodes, layout entries and chart areas
        // by name, and those lookups can only find what this pass has already cached.
        ImportPoints(path, ref cancel, reducedFormat);
        // The same cancel reference is passed on, so a cancellation raised during the points pass
        // also stops this pass at its first loop check.
        ImportRoutes(path, ref cancel, reducedFormat);
    }

    /// <summary>
    /// Walks the file line by line, works out a record category for each line, and creates or
    /// updates one cached object per accepted line. Every object it touches records the LabelItem
    /// for this path in its SourceFiles list.
    /// </summary>
    private void ImportPoints(string path, ref bool cancel, bool reducedFormat)
    {
        try
        {
            LabelItem load;

            // One LabelItem per path is kept in Entries, so importing the same path again reuses
            // it and the SourceFiles checks further down do not add a second entry for the same
            // file.
            if (Entries.ContainsKey(path))
            {
                load = Entries[path];
            }
            else
            {
                // A new entry is labelled with the full path string, which is also its key in
                // Entries.
                load = new LabelItem() { Label = path };
                Entries.Add(load.Label, load);
            }

            Log.Debug("Reading indermediate points from file: {0}", path);

            // The reader decodes UTF-8 with byte-order-mark detection turned off and a 4096-byte
            // buffer; the full-format branches below read extra lines from this same reader, so
            // those lines are consumed here and never reach the outer loop as records.
            using (FileStream fs = File.OpenRead(path))
            using (StreamReader sw = new StreamReader(fs, Encoding.UTF8, false, 4096))
            {
                // CanRead stays true while the stream is open, so the loop really ends on
                // cancellation or when ReadLine returns null at the end of the file.
                while (fs.CanRead)
                {
                    if (cancel)
                    {
                        break;
                    }

                    string line = sw.ReadLine();

                    if (line == null)
                    {
                        break;
                    }

                    // Each line has its own try block, so a line that is too short for a Substring
                    // offset or has a field that fails to parse is logged and skipped while the
                    // rest of the file is still read. Fields already written to a reused cached
                    // object before the failure stay written.
                    try
                    {
                        // The default category is the first three characters; a line shorter than
                        // three characters throws here and goes to the catch below.
                        string category = line.Substring(0, 3);

                        // Operator precedence groups this as (col 29 is "C" and cols 6-10 are
                        // "TERMA") or (col 29 is "P" and cols 38-42 are "GRCAA") or (col 29 is "D"
                        // and cols 38-42 are "GRPCA"). Every line reaching it must be at least 30
                        // characters long, or the first Substring throws.
                        if (line.Substring(29, 1) == "C" && line.Substring(6, 5) == "TERMA"
                            || (line.Substring(29, 1) == "P" && line.Substring(38, 5) == "GRCAA"
                            || line.Substring(29, 1) == "D" && line.Substring(38, 5) == "GRPCA"))
                        {
                            // The recomputed category is two characters, the character at column
                            // 29 followed by the one at column 38; for example "P" and "G" give
                            // "PG".
                            category = line.Substring(29, 1) + line.Substring(38, 1);
                        }

                        // Only categories in this list are processed further; any other line,
                        // whether its category was recomputed or not, is read past without a
                        // change.
                        if (category == "EA"
                            || category == "EPA"
                            || category == "PA"
                            || category == "NDB"
                            || category == "VHFNDB"
                            || category == "PAX"
                            || category == "MSA"
                            )
                        {

                            if (category == "EA")
                            {
                                // In reduced format a line with any text in cols 41-55 is not
                                // imported as a point.
                                if (reducedFormat && !string.IsNullOrWhiteSpace(line.Substring(41, 15)))
                                {
                                    continue;
                                }

                                // Together with the inner test, a line is skipped when cols 64-67
                                // are blank, or when both the 12-character field at col 80 and the
                                // one at col 93 are blank; a line with either of those fields
                                // filled and cols 64-67 filled goes on.
                                if (string.IsNullOrWhiteSpace(line.Substring(64, 4))
                                    || string.IsNullOrWhiteSpace(line.Substring(80, 12))
                                    )
                                {
                                    if (string.IsNullOrWhiteSpace(line.Substring(64, 4))
                                        || string.IsNullOrWhiteSpace(line.Substring(93, 12)))
                                    {
                                        continue;
                                    }

                                }

                                // nextLine stays null in reduced format, and both later uses of it
                                // are guarded by !reducedFormat, which && evaluates first.
                                string nextLine = null;

                                // In full format each point record is followed by two continuation
                                // lines: the first is read and thrown away, the second is kept for
                                // the thickness field below.
                                if (!reducedFormat)
                                {
                                    sw.ReadLine();
                                    nextLine = sw.ReadLine();
                                }

                                // The identifier is cols 13-17 left untrimmed; the value "SBGRP"
                                // makes the code take cols 49-53 instead.
                                string ident = line.Substring(13, 5);
                                if (ident == "SBGRP")
                                {
                                    ident = line.Substring(49, 5);
                                }

                                // The key joins the trimmed region from cols 6-9 with the
                                // untrimmed 5-character identifier; for example region "AB  " and
                                // ident "XY123" give "ABXY123".
                                string region = line.Substring(6, 4).Trim();

                                string key = region + ident;

                                // An object already cached under the key is reused, so the
                                // assignments below overwrite its fields in place before the
                                // duplicate check near the end of this branch.
                                ChartArea2 point = Cache.Entries.ContainsKey(key) ? Cache.Entries[key] : new ChartArea2();

                                // When cols 64-77 hold text, Ev and bD come from the 12-character
                                // fields at cols 74 and 87; otherwise they come from the
                                // 4-character fields at cols 106 and 111, and Visible is set to
                                // true.
                                if (!string.IsNullOrWhiteSpace(line.Substring(64, 14)))
                                {
                                    point.Ev = ParseDegreeMinuteSecond(line.Substring(74, 12), AppConfig.Simulation.NumberFormat);
                                    point.bD = ParseDegreeMinuteSecond(line.Substring(87, 12), AppConfig.Simulation.NumberFormat);
                                }
                                else
                                {
                                    point.Ev = ParseDegreeMinuteSecond(line.Substring(106, 4), AppConfig.Simulation.NumberFormat);
                                    point.bD = ParseDegreeMinuteSecond(line.Substring(111, 4), AppConfig.Simulation.NumberFormat);
                                    point.Visible = true;
                                }

                                // NumberStyles.AllowThousands allows group separators but no sign
                                // or decimal point, and the integer is divided by 10 as a float;
                                // for example "00125" gives 12.5.
                                point.Stroke = (int.Parse(line.Substring(99, 5), System.Globalization.NumberStyles.AllowThousands, AppConfig.Simulation.NumberFormat) / 10.0f);

                                point.Name = region;

                                // The placement uses the first two characters of the same cols
                                // 13-17 read for the identifier, even when "SBGRP" swapped the
                                // identifier; any code other than FA, HA, HF or PI becomes NA.
                                string placementCode = line.Substring(13, 2);

                                if (placementCode == "FA")
                                {
                                    point.Placement = ChartArea2.AnchorPoint.FA;
                                }
                                else if (placementCode == "HA")
                                {
                                    point.Placement = ChartArea2.AnchorPoint.HA;
                                }
                                else if (placementCode == "HF")
                                {
                                    point.Placement = ChartArea2.AnchorPoint.HF;
                                }
                                else if (placementCode == "PI")
                                {
                                    point.Placement = ChartArea2.AnchorPoint.PI;
                                }
                                else
                                {
                                    point.Placement = ChartArea2.AnchorPoint.NA;
                                }

                                point.Tag = ident;
                                // The description is cols 120-144 trimmed, so the line must be at
                                // least 145 characters long; it is also the text written to the
                                // log for duplicate points.
                                point.Description = line.Substring(120, 25).Trim();


                                // Locked is only ever set to true here; a reused object that was
                                // locked before stays locked.
                                if (line.Substring(145, 2) == "BA")
                                {
                                    point.Locked = true;
                                }

                                // This runs after the coordinate branch, so a point made visible
                                // by the 4-character coordinate path is hidden again unless col 40
                                // is "H".
                                if (line.Substring(40, 1) != "H")
                                {
                                    point.Visible = false;
                                }

                                // Col 151 is read on every point line, so a line shorter than 152
                                // characters fails here, after the earlier fields have been
                                // written.
                                if (line.Substring(151, 1) == "W")
                                {
                                    point.Enabled = true;
                                }

                                // When locked and cols 141-145 hold text, Thickness is parsed from
                                // cols 137-145 with the current culture and default number style.
                                if (point.Locked && !String.IsNullOrWhiteSpace(line.Substring(141, 5)))
                                {
                                    point.Thickness = int.Parse(line.Substring(137, 9));
                                }

                                // This runs second, so when the continuation line has text in cols
                                // 116-120, its cols 141-149 replace any thickness set from the
                                // record line; AllowDecimalPoint still needs the value to be a
                                // whole number to fit in an int.
                                if (!reducedFormat && !String.IsNullOrWhiteSpace(nextLine.Substring(116, 5)))
                                {
                                    point.Thickness = int.Parse(nextLine.Substring(141, 9), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat);
                                }

                                // SourceFiles is created on first use, and Contains keeps the
                                // entry for this file from being added twice when the same point
                                // is read again.
                                if (point.SourceFiles == null)
                                {
                                    point.SourceFiles = new List<LabelItem>();
                                }

                                if (!point.SourceFiles.Contains(load))
                                {
                                    point.SourceFiles.Add(load);
                                }

                                // For a key already present, the cached object has already been
                                // updated above, so the only effect here is the log entry; only
                                // new points are added to the cache and inserted into
                                // Context.Metadata.
                                if (Cache.Entries.ContainsKey(key))
                                {
                                    Log.Info("Duplicated waypoint, ignoring {0}", point.Description);
                                }
                                else
                                {
                                    Cache.Entries.Add(key, point);
                                    Context.Metadata.Insert(point);
                                }
                            }
                            else if (category == "EPA" || category == "PA")
                            {
                                // Reduced format keeps only the PA category from this branch.
                                if (reducedFormat && category != "PA")
                                {
                                    continue;
                                }

                                // Lines whose 5-character field at col 38 or 4-character field at
                                // col 51 is blank are skipped before any continuation line is
                                // read.
                                if (string.IsNullOrWhiteSpace(line.Substring(38, 5))
                                    || string.IsNullOrWhiteSpace(line.Substring(51, 4))
                                    )
                                {
                                    continue;
                                }

                                // As in the point branch, full format reads two continuation
                                // lines, drops the first and keeps the second for the stroke-width
                                // field.
                                string nextLine = null;

                                if (!reducedFormat)
                                {
                                    sw.ReadLine();
                                    nextLine = sw.ReadLine();
                                }

                                // The runway field is cols 19-23 left untrimmed; here "SBGRP"
                                // swaps the identifier for cols 35-39.
                                string ident = line.Substring(13, 5);
                                string runway = line.Substring(19, 5);

                                if (ident == "SBGRP")
                                {
                                    ident = line.Substring(35, 5);
                                }

                                string region = line.Substring(6, 4).Trim();

                                // The full-format key is region + ident + runway, for example "AB"
                                // + "XY123" + "R09  " gives "ABXY123R09  ". The reduced-format key
                                // appends cols 26-30 only when they hold text, and is otherwise
                                // just region + ident.
                                string key;

                                if (!reducedFormat)
                                {
                                    key = region + ident + runway;
                                }
                                else
                                {
                                    if (!string.IsNullOrWhiteSpace(line.Substring(26, 5)))
                                    {
                                        key = region + ident + line.Substring(26, 5);
                                    }
                                    else
                                    {
                                        key = region + ident;
                                    }
                                }

                                // A shape already cached under the key is reused and overwritten
                                // field by field before the duplicate check.
                                LabeledShape shape = Cache.LayoutEntries.ContainsKey(key) ? Cache.LayoutEntries[key] : new LabeledShape();

                                // Both coordinates are always parsed here; a blank field yields
                                // double.MaxValue from ParseDegreeMinuteSecond instead of
                                // throwing.
                                shape.Ev = ParseDegreeMinuteSecond(line.Substring(64, 14), AppConfig.Simulation.NumberFormat);
                                shape.bD = ParseDegreeMinuteSecond(line.Substring(80, 12), AppConfig.Simulation.NumberFormat);

                                // StrokeWidth comes from cols 141-149 of the continuation line,
                                // only when its cols 116-120 hold text.
                                if (!reducedFormat && !String.IsNullOrWhiteSpace(nextLine.Substring(116, 5)))
                                {
                                    shape.StrokeWidth = int.Parse(nextLine.Substring(141, 9), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat);
                                }

                                // Opacity is set only when cols 99-106 hold text; it is the
                                // integer in cols 107-113 divided by 100, for example "0000075"
                                // gives 0.75.
                                if (!string.IsNullOrWhiteSpace(line.Substring(99, 8)))
                                {
                                    shape.Opacity = int.Parse(line.Substring(107, 7), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat) / 100.0f;
                                }

                                shape.Name = region;
                                shape.Caption = ident;
                                // The title is cols 109-123 trimmed, which overlaps the opacity
                                // field read just above.
                                shape.Title = line.Substring(109, 15).Trim();

                                // The two characters at col 38 pick the alignment: "WK", "KK" and
                                // "KZ" map to their own values, two blanks map to NA, and anything
                                // else maps to ND.
                                string alignmentCode = line.Substring(38, 2);

                                if (alignmentCode == "WK")
                                {
                                    shape.Alignment = LabeledShape.TextAlignment.YA;
                                }
                                else if (string.IsNullOrWhiteSpace(alignmentCode))
                                {
                                    shape.Alignment = LabeledShape.TextAlignment.NA;
                                }
                                else if (alignmentCode == "KK")
                                {
                                    shape.Alignment = LabeledShape.TextAlignment.DA;
                                }
                                else if (alignmentCode == "KZ")
                                {
                                    shape.Alignment = LabeledShape.TextAlignment.KA;
                                }
                                else
                                {
                                    shape.Alignment = LabeledShape.TextAlignment.ND;
                                }

                                // As with points, SourceFiles is created lazily, and each file is
                                // added once per shape.
                                if (shape.SourceFiles == null)
                                {
                                    shape.SourceFiles = new List<LabelItem>();
                                }

                                if (!shape.SourceFiles.Contains(load))
                                {
                                    shape.SourceFiles.Add(load);
                                }

                                // Only new keys are added to LayoutEntries and inserted into
                                // Context.Metadata; the log message has the path appended after
                                // its format placeholder.
                                if (Cache.LayoutEntries.ContainsKey(key))
                                {
                                    Log.Info("Duplicated approach intersection, ignoring {0} " + path, shape.Title);
                                }
                                else
                                {
                                    Cache.LayoutEntries.Add(key, shape);
                                    Context.Metadata.Insert(shape);
                                }

                            }
                            else if (category == "NDB" || category == "VHFNDB")
                            {
                                // Reduced format keeps only VHFNDB lines from this branch.
                                if (reducedFormat && category != "VHFNDB")
                                {
                                    continue;
                                }

                                // Lines whose cols 6-17 or cols 23-34 are blank are skipped.
                                if (string.IsNullOrWhiteSpace(line.Substring(6, 12))
                                    || string.IsNullOrWhiteSpace(line.Substring(23, 12))
                                    )
                                {
                                    continue;
                                }

                                // Coordinates are parsed before the identifier so they can be
                                // handed to Populate; blank fields come back as double.MaxValue.
                                double alpha = ParseDegreeMinuteSecond(line.Substring(64, 14), AppConfig.Simulation.NumberFormat);
                                double beta = ParseDegreeMinuteSecond(line.Substring(80, 12), AppConfig.Simulation.NumberFormat);

                                // The name is cols 19-23 trimmed and the identifier cols 13-17
                                // untrimmed, with "SBGRP" again swapped for cols 35-39.
                                string ident = line.Substring(13, 5);
                                string name = line.Substring(19, 5).Trim();

                                if (ident == "SBGRP")
                                {
                                    ident = line.Substring(35, 5);
                                }

                                // The runway suffix is cols 31-35 left untrimmed; it separates
                                // nodes that share a name and identifier.
                                string runway = line.Substring(31, 5);

                                // Two keys are built: baseKey "name|ident" and the full key with
                                // the runway appended; for example "AB", "XY123" and "R01  " give
                                // "AB|XY123" and "AB|XY123R01  ".
                                string baseKey = string.Concat(name, "|", ident);
                                string key = string.Concat(baseKey, runway);

                                Node node;

                                // An existing node is passed to Populate and the return value is
                                // discarded, so the update has to happen on that object; a new
                                // node comes from Populate(null, ...) and is cached under the full
                                // key.
                                if (Cache.Nodes.ContainsKey(key))
                                {
                                    node = Cache.Nodes[key];
                                    Populate(node, name, ident, alpha, beta, runway);
                                }
                                else
                                {
                                    node = Populate(null, name, ident, alpha, beta, runway);
                                    Cache.Nodes.Add(key, node);
                                }

                                // baseKey keeps pointing to the first node stored for that name
                                // and identifier, so later records with other runway suffixes
                                // don't replace it.
                                if (!Cache.Nodes.ContainsKey(baseKey))
                                {
                                    Cache.Nodes.Add(baseKey, node);
                                }
                            }
                            else if (category == "PAX")
                            {
                                // Both coordinates come from 4-character fields at cols 130 and
                                // 134.
                                double alpha = ParseDegreeMinuteSecond(line.Substring(130, 4), AppConfig.Simulation.NumberFormat);
                                double beta = ParseDegreeMinuteSecond(line.Substring(134, 4), AppConfig.Simulation.NumberFormat);

                                // The integer from cols 138-142 is divided by 10 with integer
                                // division, so the fraction is dropped; for example "00125" gives
                                // 12.
                                int scale = int.Parse(line.Substring(138, 5), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat) / 10;

                                // The key joins alpha, beta and scale as strings with no
                                // separator, all formatted with the current culture; for example
                                // 12.5, -3.25 and 12 give "12.5-3.2512".
                                string key = alpha.ToString(System.Globalization.CultureInfo.CurrentCulture) + beta.ToString() + scale.ToString();

                                // A cached group with the same key is reused and its fields
                                // overwritten.
                                PlacedShape placedShape = Cache.NodeGroups.ContainsKey(key) ? Cache.NodeGroups[key] : new PlacedShape();

                                placedShape.Ev = alpha;
                                placedShape.bD = beta;
                                // StrokeWidth is read from cols 106-109 only when cols 101-105
                                // hold text.
                                if (!string.IsNullOrWhiteSpace(line.Substring(101, 5)))
                                {
                                    placedShape.StrokeWidth = int.Parse(line.Substring(106, 4), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat);
                                }

                                placedShape.Scale = scale;

                                // Only "START", "ENROU" and "CLIMB" set the kind; any other code
                                // leaves Kind as it was, which is its default on a new object or
                                // the previous value on a reused one.
                                string kindCode = line.Substring(142, 5);

                                if (kindCode == "START")
                                {
                                    placedShape.Kind = PlacedShape.ShapeKind.Start;
                                }
                                else if (kindCode == "ENROU")
                                {
                                    placedShape.Kind = PlacedShape.ShapeKind.Enroute;
                                }
                                else if (kindCode == "CLIMB")
                                {
                                    placedShape.Kind = PlacedShape.ShapeKind.Climb;
                                }

                                if (placedShape.SourceFiles == null)
                                {
                                    placedShape.SourceFiles = new List<LabelItem>();
                                }

                                if (!placedShape.SourceFiles.Contains(load))
                                {
                                    placedShape.SourceFiles.Add(load);
                                }

                                // For an existing key the reused object has already been updated;
                                // only a new key is added to NodeGroups and inserted into
                                // Context.Metadata.
                                if (Cache.NodeGroups.ContainsKey(key))
                                {
                                    Log.Info("Duplicated Pax, ignoring {0}", placedShape);
                                }
                                else
                                {
                                    Cache.NodeGroups.Add(key, placedShape);
                                    Context.Metadata.Insert(placedShape);
                                }
                            }
                            else if (category == "MSA")
                            {
                                // The facility code is cols 14-17 taken untrimmed, and it must
                                // already be a key in Context.Metadata.ItemsById, otherwise the
                                // line is skipped; this branch changes existing features and
                                // creates nothing.
                                string airportCode = line.Substring(14, 4);

                                if (!Context.Metadata.ItemsById.ContainsKey(airportCode))
                                {
                                    continue;
                                }

                                Facility facility = Context.Metadata.ItemsById[airportCode];

                                // A facility whose Features is null has nothing to update, so the
                                // line is skipped.
                                if (facility.Features == null)
                                {
                                    continue;
                                }

                                // padding stays 0 when cols 28-32 are blank; when they hold text,
                                // cols 22-26 are parsed with TryParse, which also leaves 0 on
                                // failure, so a bad value here doesn't reject the line.
                                int padding = 0;

                                if (!string.IsNullOrWhiteSpace(line.Substring(28, 5)))
                                {
                                    int.TryParse(line.Substring(22, 5).Trim(), out padding);
                                }

                                // featureId is matched against each feature's Title and Label
                                // below.
                                string featureId = line.Substring(33, 3).Trim();

                                double left = ParseDegreeMinuteSecond(line.Substring(6, 14), AppConfig.Simulation.NumberFormat);
                                double top = ParseDegreeMinuteSecond(line.Substring(20, 12), AppConfig.Simulation.NumberFormat);

                                // The offset field is the 12 characters from col 10, which
                                // overlaps the facility code and padding fields.
                                double offset;
                                string offsetText = line.Substring(10, 12);

                                // If the field ends in "00", the offset is its first three
                                // characters as an integer, for example "123456789100" gives 123.
                                if (offsetText.EndsWith("00"))
                                {
                                    offset = int.Parse(offsetText.Substring(0, 3));
                                }
                                else
                                {
                                    // Otherwise the offset is characters 2-4 plus characters 5-11
                                    // divided by 10, less the grid value at left/top; for example
                                    // "001234567891" gives 123 + 456789.1 = 456912.1 before
                                    // GridInterpolation.Interpolate is subtracted.
                                    offset = int.Parse(offsetText.Substring(2, 3)) + int.Parse(offsetText.Substring(5)) / 10.0;
                                    offset -= GridInterpolation.Interpolate(left, top, null);
                                }

                                // The 4-character field at col 25 is divided by 1000, so "0250"
                                // gives 0.25.
                                float margin = int.Parse(line.Substring(25, 4)) / 1000.0f;

                                // Opacity and scale are run through the same degree parser as the
                                // coordinates, on 14- and 13-character fields at cols 14 and 28.
                                double opacity = ParseDegreeMinuteSecond(line.Substring(14, 14), AppConfig.Simulation.NumberFormat);
                                double scale = ParseDegreeMinuteSecond(line.Substring(28, 13), AppConfig.Simulation.NumberFormat);

                                // The loop stops at the first feature whose Title or Label equals
                                // featureId; Title is tested first on each feature, and later
                                // features are not touched.
                                foreach (Metrics feature in facility.Features)
                                {
                                    // A Title match gets the first set of properties (Padding,
                                    // Offset, Left, Top, Margin, Opacity, Scale).
                                    if (feature.Title == featureId)
                                    {
                                        feature.Padding = padding;
                                        feature.Offset = offset;
                                        feature.Left = left;
                                        feature.Top = top;
                                        feature.Margin = margin;
                                        feature.Opacity = opacity;
                                        feature.Scale = scale;
                                        break;
                                    }

                                    // A Label match gets the same seven values written into the
                                    // second set of properties instead.
                                    if (feature.Label == featureId)
                                    {
                                        feature.Width = padding;
                                        feature.Right = offset;
                                        feature.Radius = left;
                                        feature.Angle = top;
                                        feature.Height = margin;
                                        feature.Rotation = opacity;
                                        feature.Tilt = scale;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed line is logged at info level with its text, and the loop goes
                        // on with the next line.
                        Log.Info(ex, "Error parsing line {0}", line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // File-level failures, such as the file not opening, are logged as errors and are not
            // rethrown, so ImportFile still goes on to the routes pass.
            Log.Error(ex, "Error loading Fix file");
        }

    }


    /// <summary>
    /// Reads the same file again for route records and keeps state across lines: the previous MSA
    /// line, to pair it with the next one into an edge, and the current facility with its ordered
    /// items, built from sequence numbers and handed to RebuildEntries whenever the facility
    /// changes and once at the end.
    /// </summary>
    private void ImportRoutes(string path, ref bool cancel, bool reducedFormat)
    {
        try
        {
            string pathName = path;
            Log.Debug("Reading routes from file: {0}", pathName);

            // previousLine is only updated in the MSA branch, so lines of other categories between
            // two MSA lines don't break their pairing.
            string previousLine = null;
            // items collects the OrderedItem objects for the facility named by currentFacilityKey
            // until they are passed to RebuildEntries.
            List<OrderedItem> items = new List<OrderedItem>();
            // lastSequence starts at -1, so the first sequence number read is never equal to it or
            // lower than it.
            int lastSequence = -1;
            // newItem starts true so the first sequenced line creates an item before any step is
            // added to it; after that it turns true only when the sequence number drops.
            bool newItem = true;
            string currentFacilityKey = null;
            OrderedItem item = null;

            using (FileStream fs = File.OpenRead(pathName))
            using (StreamReader sw = new StreamReader(fs, Encoding.UTF8, false, 4096))
            {
                while (fs.CanRead)
                {
                    if (cancel)
                    {
                        break;
                    }

                    string line = sw.ReadLine();

                    if (line == null)
                    {
                        break;
                    }

                    try
                    {
                        string category = line.Substring(0, 3);
                        // The override applies when col 29 is "C" and cols 6-10 are "TERMA", or
                        // col 29 is "S" or "E" and col 38 is "A".
                        if (line.Substring(29, 1) == "C" && line.Substring(6, 5) == "TERMA"
                            || (line.Substring(29, 1) == "S" && line.Substring(38, 1) == "A"
                            || line.Substring(29, 1) == "E" && line.Substring(38, 1) == "A"))
                        {
                            // The recomputed category is cols 13-14 followed by col 38, three
                            // characters long, for example "TP" and "A" give "TPA".
                            category = line.Substring(13, 2) + line.Substring(38, 1);
                        }

                        if (category == "MSA"
                            || category == "EA"
                            || category == "TA"
                            || category == "TPA"
                            )
                        {
                            // MSA lines are paired only in full format; in reduced format they
                            // fall through both branches and are ignored.
                            if (category == "MSA" && !reducedFormat)
                            {
                                // Two consecutive MSA lines form an edge when cols 25-28 of the
                                // earlier line equal cols 24-27 of the current one; the earlier
                                // line supplies the start fields and all edge attributes, and the
                                // current line the end fields.
                                if (previousLine != null && previousLine.Substring(25, 4) == line.Substring(24, 4))
                                {
                                    // From the earlier line come the code in cols 0-3, the trimmed
                                    // name in cols 6-10 and the 13-character route field at col
                                    // 12.
                                    string fromA = previousLine.Substring(0, 4);
                                    string fromB = previousLine.Substring(6, 5).Trim();
                                    string fromRoute = previousLine.Substring(12, 13);

                                    // The current line supplies the same three fields at other
                                    // offsets: cols 6-9, trimmed cols 13-17 and cols 19-31.
                                    string toA = line.Substring(6, 4);
                                    string toB = line.Substring(13, 5).Trim();
                                    string toRoute = line.Substring(19, 13);


                                    // double.MaxValue is passed as both coordinates, the same
                                    // value ParseDegreeMinuteSecond returns for a blank field.
                                    Node fromNode = GetOrAddValue(fromB, fromRoute, null, double.MaxValue, double.MaxValue);
                                    Node toNode = GetOrAddValue(toB, toRoute, null, double.MaxValue, double.MaxValue);

                                    // When no node is found, a layout entry found by name, route
                                    // and code is tried first and a chart area found by name and
                                    // route second, each turned into a node by its resolver.
                                    if (fromNode == null)
                                    {
                                        LabeledShape fromShape = LookupNamedEntry(fromB, fromRoute, fromA);
                                        ChartArea2 fromArea = LookupEntry(fromB, fromRoute);
                                        if (fromShape != null)
                                        {
                                            fromNode = ResolveLayoutEntry(fromShape);
                                        }
                                        else if (fromArea != null)
                                        {
                                            fromNode = ResolveEntry(fromArea);
                                        }
                                    }
                                    if (toNode == null)
                                    {
                                        LabeledShape toShape = LookupNamedEntry(toB, toRoute, toA);
                                        ChartArea2 toArea = LookupEntry(toB, toRoute);
                                        if (toShape != null)
                                        {
                                            toNode = ResolveLayoutEntry(toShape);
                                        }
                                        else if (toArea != null)
                                        {
                                            toNode = ResolveEntry(toArea);
                                        }
                                    }

                                    // previousLine is moved on before skipping, so the current
                                    // line can still act as the start of the next pair.
                                    if (fromNode == null)
                                    {
                                        Log.Info("Missing MSA Routing FIX reference: {0} {1}", fromB, fromRoute);

                                        previousLine = line;
                                        continue;
                                    }

                                    if (toNode == null)
                                    {
                                        Log.Info("Missing MSA Routing FIX reference: {0} {1}", toB, toRoute);
                                        previousLine = line;
                                        continue;
                                    }

                                    // reverseEdge is only created for the "FR" direction code
                                    // below.
                                    Edge edge = new Edge();
                                    Edge reverseEdge = null;

                                    // The edge label is cols 31-50 of the earlier line, trimmed.
                                    edge.Label = previousLine.Substring(31, 20).Trim();

                                    // Width: "MEA" in cols 61-63 means cols 51-60 times 100, for
                                    // example "0000000045" gives 4500; the unlimited markers give
                                    // float.MaxValue, blank cols 75-80 give float.MinValue, and
                                    // otherwise cols 69-74 are used as they are.
                                    if (previousLine.Substring(61, 3) == "MEA")
                                    {
                                        edge.Width = int.Parse(previousLine.Substring(51, 10), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat) * 100;
                                    }
                                    else if (previousLine.Substring(56, 8) == "UNLIMTED" || previousLine.Substring(58, 6) == "UNL FL")
                                    {
                                        edge.Width = float.MaxValue;
                                    }
                                    else if (string.IsNullOrWhiteSpace(previousLine.Substring(75, 6)))
                                    {
                                        edge.Width = float.MinValue;
                                    }
                                    else
                                    {
                                        edge.Width = int.Parse(previousLine.Substring(69, 6), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat);
                                    }

                                    // Height follows the same scheme: "MAA" in cols 82-84 means
                                    // cols 72-80 times 100, "UNLIMTED" in cols 77-84 gives
                                    // float.MaxValue, a blank field there gives float.MinValue,
                                    // and otherwise cols 77-82 are used as they are.
                                    if (previousLine.Substring(82, 3) == "MAA")
                                    {
                                        edge.Height = int.Parse(previousLine.Substring(72, 9), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat) * 100;
                                    }
                                    else if (previousLine.Substring(77, 8) == "UNLIMTED")
                                    {
                                        edge.Height = float.MaxValue;
                                    }
                                    else if (string.IsNullOrWhiteSpace(previousLine.Substring(77, 8)))
                                    {
                                        edge.Height = float.MinValue;
                                    }
                                    else
                                    {
                                        edge.Height = int.Parse(previousLine.Substring(77, 6), System.Globalization.NumberStyles.AllowDecimalPoint, AppConfig.Simulation.NumberFormat);
                                    }

                                    // "FG" and "ME" map to their own kinds; any other two
                                    // characters give THREE.
                                    string kindCode = previousLine.Substring(85, 2);
                                    if (kindCode == "FG")
                                    {
                                        edge.Kind = Edge.EdgeKind.ONE;
                                    }
                                    else if (kindCode == "ME")
                                    {
                                        edge.Kind = Edge.EdgeKind.TWO;
                                    }
                                    else
                                    {
                                        edge.Kind = Edge.EdgeKind.THREE;
                                    }


                                    // "FB" points the edge from the first line's node to the
                                    // second's; any other code reverses it, and "FR" also adds a
                                    // copy in the forward direction, so that pair is linked both
                                    // ways.
                                    string directionCode = previousLine.Substring(87, 2);
                                    if (directionCode == "FB")
                                    {
                                        edge.Start = fromNode;
                                        edge.End = toNode;
                                    }
                                    else
                                    {
                                        edge.Start = toNode;
                                        edge.End = fromNode;

                                        if (directionCode == "FR")
                                        {
                                            reverseEdge = new Edge() { Width = edge.Width, Height = edge.Height, Kind = edge.Kind, Label = edge.Label, Start = fromNode, End = toNode };
                                        }
                                    }

                                    // Both end nodes get the same Edge object in their lists,
                                    // which are created on first use.
                                    if (fromNode.Edges == null)
                                    {
                                        fromNode.Edges = new List<Edge>();
                                    }

                                    fromNode.Edges.Add(edge);

                                    if (toNode.Edges == null)
                                    {
                                        toNode.Edges = new List<Edge>();
                                    }
                                    toNode.Edges.Add(edge);

                                    // Generation goes up once for each edge added, and once more
                                    // when a reverse edge is added.
                                    Cache.Generation++;

                                    if (reverseEdge != null)
                                    {
                                        fromNode.Edges.Add(reverseEdge);
                                        toNode.Edges.Add(reverseEdge);
                                        Cache.Generation++;
                                    }
                                }
                                // The current MSA line becomes the earlier line for the next
                                // comparison, whether or not it formed an edge.
                                previousLine = line;
                            }
                            else if (category == "EA" || category == "TA" || category == "TPA")
                            {
                                // The facility code is cols 6-9 trimmed; codes not found in
                                // ItemsById skip the line without changing lastSequence or
                                // newItem.
                                string airportCode = line.Substring(6, 4).Trim();
                                if (!Context.Metadata.ItemsById.ContainsKey(airportCode))
                                {
                                    continue;
                                }

                                Facility currentFacility = Context.Metadata.ItemsById[airportCode];

                                // When the facility changes, the items gathered for the previous
                                // one are rebuilt and the list is cleared, so each RebuildEntries
                                // call only gets one facility's items.
                                if (currentFacilityKey != null && currentFacilityKey != airportCode)
                                {
                                    Facility previousFacility = Context.Metadata.ItemsById[currentFacilityKey];
                                    RebuildEntries(previousFacility, items);
                                    items.Clear();
                                }
                                // The stored key is the facility's Key property, which is both
                                // compared with the next line's code and used to look the facility
                                // up again.
                                currentFacilityKey = currentFacility.Key;

                                // The sequence number is cols 19-23; a non-numeric value throws
                                // and the line is logged.
                                int sequence = int.Parse(line.Substring(19, 5));

                                // A number lower than the last one starts a new item, for example
                                // 010, 020, 030 followed by 010; an equal number marks a repeated
                                // line, which is skipped before lastSequence changes.
                                if (sequence < lastSequence)
                                {
                                    newItem = true;
                                }
                                if (sequence == lastSequence)
                                {
                                    continue;
                                }
                                lastSequence = sequence;
                                // A new EA item is scoped to the facility code, and its Value
                                // comes from cols 25-29: text starting "TOP" stores "TOP", text
                                // starting "BOT" stores what follows those three letters after
                                // trimming, for example "BOT12" gives "12", and anything else
                                // leaves Value unset.
                                if (category == "EA" & newItem)
                                {
                                    item = new OrderedItem { Kind = TaggedEntry.PriorityLevel.EA, Scope = line.Substring(6, 4).Trim() };
                                    string valueText = line.Substring(25, 5);
                                    if (valueText.StartsWith("TOP"))
                                    {
                                        item.Value = "TOP";
                                    }
                                    else if (valueText.StartsWith("BOT"))
                                    {
                                        item.Value = valueText.Trim().Substring(3);
                                    }
                                    // The order is cols 21-24; TryParse leaves 0 when the field
                                    // isn't a number.
                                    int.TryParse(line.Substring(21, 4), out int order);
                                    item.Order = order;
                                    item.Steps = new List<TimingConfig>();
                                    items.Add(item);
                                    newItem = false;
                                }
                                else if (category == "TA" & newItem)
                                {
                                    // A TA item's scope is cols 26-39 trimmed; its value field at
                                    // col 35 maps "ALT" to "ALT" and "LEV" to the text after those
                                    // three letters.
                                    item = new OrderedItem { Kind = TaggedEntry.PriorityLevel.TA, Scope = line.Substring(26, 14).Trim() };
                                    string valueText = line.Substring(35, 4);
                                    if (valueText.StartsWith("ALT"))
                                    {
                                        item.Value = "ALT";
                                    }
                                    else if (valueText.StartsWith("LEV"))
                                    {
                                        item.Value = valueText.Trim().Substring(3);
                                    }

                                    // Unlike the EA case, this Parse throws on a non-numeric
                                    // field, so the line is logged and the new item never reaches
                                    // items.
                                    item.Order = int.Parse(line.Substring(21, 4), AppConfig.Simulation.NumberFormat);
                                    item.Steps = new List<TimingConfig>();
                                    items.Add(item);
                                    newItem = false;
                                }
                                else if (category == "TPA" & newItem)
                                {
                                    item = new OrderedItem();
                                    // "SID" at cols 16-18 or "START" at cols 16-20 makes a SID
                                    // item labelled with cols 19-23; any other line makes an NA
                                    // item with the trimmed cols 60-63 as Fallback.
                                    if (line.Substring(16, 3) == "SID" || line.Substring(16, 5) == "START")
                                    {
                                        item.Kind = TaggedEntry.PriorityLevel.SID;
                                        item.Label = line.Substring(19, 5);
                                    }
                                    else
                                    {
                                        item.Kind = TaggedEntry.PriorityLevel.NA;
                                        item.Fallback = line.Substring(60, 4).Trim();
                                    }
                                    item.Scope = line.Substring(6, 14).Trim();
                                    item.Value = line.Substring(24, 7).Trim();
                                    item.Steps = new List<TimingConfig>();
                                    items.Add(item);
                                    newItem = false;
                                }

                                // The step type is cols 13-17 and adds one step to the current
                                // item; codes not listed add nothing. Item-creating lines reach
                                // this switch too, so a line can both start an item and add its
                                // first step.
                                string stepCode = line.Substring(13, 5);
                                switch (stepCode)
                                {
                                    case "SEGFT":
                                        // Content is resolved against the current facility from
                                        // cols 19-20 (trimmed), 22-28, 30-33, 35-39 and 40-46,
                                        // with "HS" or "VS" given for each step type. The flags
                                        // follow one rule for every step that has them: "FA" in
                                        // cols 47-48 sets Enabled, "FB" in cols 49-50 sets Hidden,
                                        // and "V " in cols 47-48 sets Hidden and Role HS.
                                        TotalRecord totalRecord = new TotalRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            totalRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            totalRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            totalRecord.Hidden = true;
                                            totalRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(totalRecord);
                                        break;
                                    // This step type is added with no content and no flags; ALTLG,
                                    // TLYPT, MRKPT, CRDPT and SMPPT work the same way.
                                    case "DISTL":
                                        KeyRecord keyRecord = new KeyRecord();
                                        item.Steps.Add(keyRecord);
                                        break;
                                    case "ASANR":
                                        OffsetRecord offsetRecord = new OffsetRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            offsetRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            offsetRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            offsetRecord.Hidden = true;
                                            offsetRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(offsetRecord);
                                        break;
                                    case "ALSEG":
                                        WeightRecord weightRecord = new WeightRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            weightRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            weightRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            weightRecord.Hidden = true;
                                            weightRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(weightRecord);
                                        break;
                                    // This step gets the flag columns but no resolved content.
                                    case "ADASF":
                                        IndexRecord indexRecord = new IndexRecord();
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            indexRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            indexRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            indexRecord.Hidden = true;
                                            indexRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(indexRecord);
                                        break;
                                    case "ALTLG":
                                        LabelRecord labelRecord = new LabelRecord();
                                        item.Steps.Add(labelRecord);
                                        break;
                                    case "HFTOM":
                                        ScoreRecord scoreRecord = new ScoreRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            scoreRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            scoreRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            scoreRecord.Hidden = true;
                                            scoreRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(scoreRecord);
                                        break;
                                    case "HELDP":
                                        CountRecord countRecord = new CountRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            countRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            countRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            countRecord.Hidden = true;
                                            countRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(countRecord);
                                        break;
                                    // This and the steps after it that pass "VS" to
                                    // ResolveReference still set Role HS when cols 47-48 are "V ".
                                    case "REGRS":
                                        RateRecord rateRecord = new RateRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            rateRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            rateRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            rateRecord.Hidden = true;
                                            rateRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(rateRecord);
                                        break;
                                    case "TRANS":
                                        PriceRecord priceRecord = new PriceRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            priceRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            priceRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            priceRecord.Hidden = true;
                                            priceRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(priceRecord);
                                        break;
                                    case "THRAR":
                                        ValueRecord valueRecord = new ValueRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            valueRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            valueRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            valueRecord.Hidden = true;
                                            valueRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(valueRecord);
                                        break;
                                    case "ILSPT":
                                        SampleRecord sampleRecord = new SampleRecord
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            sampleRecord.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            sampleRecord.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            sampleRecord.Hidden = true;
                                            sampleRecord.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(sampleRecord);
                                        break;
                                    case "INITL":
                                        Guard guard = new Guard
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            guard.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            guard.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            guard.Hidden = true;
                                            guard.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(guard);
                                        break;
                                    case "IWSPN":
                                        Condition condition = new Condition
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            condition.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            condition.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            condition.Hidden = true;
                                            condition.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(condition);
                                        break;
                                    case "VORDM":
                                        Annotation annotation = new Annotation
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            annotation.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            annotation.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            annotation.Hidden = true;
                                            annotation.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(annotation);
                                        break;
                                    case "MGARC":
                                        RangeRule rangeRule = new RangeRule
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            rangeRule.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            rangeRule.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            rangeRule.Hidden = true;
                                            rangeRule.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(rangeRule);
                                        break;
                                    case "FACTR":
                                        Span span = new Span
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "HS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            span.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            span.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            span.Hidden = true;
                                            span.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(span);
                                        break;
                                    case "CFTTP":
                                        Frame frame = new Frame
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            frame.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            frame.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            frame.Hidden = true;
                                            frame.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(frame);
                                        break;
                                    case "TLYPT":
                                        Tally tally = new Tally();
                                        item.Steps.Add(tally);
                                        break;
                                    case "SHPPT":
                                        Shape2 shape = new Shape2
                                        {
                                            Content = ResolveReference(currentFacility, line.Substring(19, 2).Trim(), line.Substring(22, 7), line.Substring(30, 4), line.Substring(35, 5), "VS", line.Substring(40, 7))
                                        };
                                        if (line.Substring(47, 2) == "FA")
                                        {
                                            shape.Enabled = true;
                                        }
                                        if (line.Substring(49, 2) == "FB")
                                        {
                                            shape.Hidden = true;
                                        }
                                        if (line.Substring(47, 2) == "V ")
                                        {
                                            shape.Hidden = true;
                                            shape.Role = TimingConfig.RoleKind.HS;
                                        }
                                        item.Steps.Add(shape);
                                        break;
                                    case "MRKPT":
                                        Marker marker = new Marker();
                                        item.Steps.Add(marker);
                                        break;
                                    case "CRDPT":
                                        Coordinate coordinate = new Coordinate();
                                        item.Steps.Add(coordinate);
                                        break;
                                    case "SMPPT":
                                        Sample2 sample = new Sample2();
                                        item.Steps.Add(sample);
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the points pass, a bad line is logged and reading goes on, and any
                        // state changes it made before failing, such as lastSequence, are kept.
                        Log.Info(ex, "Error parsing line {0}", line);
                    }
                }
            }

            // The last facility's items are flushed here, since the loop only flushes when the
            // facility changes; this also runs after a cancellation, so the items read so far are
            // rebuilt.
            if (currentFacilityKey != null)
            {
                Facility lastFacility = Context.Metadata.ItemsById[currentFacilityKey];

                RebuildEntries(lastFacility, items);
            }
        }
        catch (Exception ex)
        {
            // An exception outside the per-line handler, such as a failure opening the file, is
            // logged and skips the final flush.
            Log.Error(ex, "Error loading routes");
        }
    }

    /// <summary>
    /// Converts a packed hemisphere-prefixed coordinate into signed decimal degrees. For longitude
    /// the digits are DDDMM followed by five fraction digits; for latitude the first character is
    /// skipped, then come DD, MM and three fraction digits. The fraction is divided by 100000 or
    /// 1000 and then by 3600.
    /// </summary>
    public static double ParseDegreeMinuteSecond(string value, System.Globalization.NumberFormatInfo format = null)
    {
        // A blank field returns double.MaxValue instead of throwing, and callers store that value
        // as it is.
        if (string.IsNullOrWhiteSpace(value))
        {
            return double.MaxValue;
        }

        bool negative = false;
        bool latitude = false;

        // Only the first hemisphere letter found, tested in the order E, W, N, S, is removed; W
        // and S make the result negative, N and S select the latitude layout, and a string with
        // none of them is read as a positive longitude.
        if (value.Contains("E"))
        {
            value = value.Replace("E", string.Empty);
        }
        else if (value.Contains("W"))
        {
            negative = true;
            value = value.Replace("W", string.Empty);
        }
        else if (value.Contains("N"))
        {
            latitude = true;
            value = value.Replace("N", string.Empty);
        }
        else if (value.Contains("S"))
        {
            latitude = true;
            negative = true;
            value = value.Replace("S", string.Empty);
        }

        int degrees;
        int minutes;
        double seconds;

        // For example "E0123456789" becomes "0123456789", giving 12 degrees, 34 minutes and
        // 0.56789, so the result is 12 + 34/60 + 0.56789/3600, about 12.566824.
        if (!latitude)
        {
            degrees = int.Parse(value.Substring(0, 3));
            minutes = int.Parse(value.Substring(3, 2));
            seconds = double.Parse(value.Substring(5, 5)) / 100000;
        }
        else
        {
            // For example "N045123050" becomes "045123050"; the leading "0" is skipped, giving 45
            // degrees, 12 minutes and 0.305, so the result is 45 + 0.2 + 0.305/3600, about
            // 45.200085.
            degrees = int.Parse(value.Substring(1, 2));
            minutes = int.Parse(value.Substring(3, 2));
            seconds = double.Parse(value.Substring(5, 3)) / 1000;
        }
        double result = degrees + minutes / 60.0 + seconds / 3600.0;

        // The sign is applied last, so "S045123050" gives about -45.200085.
        if (negative)
        {
            result = -1 * result;
        }

        return result;
    }

}
