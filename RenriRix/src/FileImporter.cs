/*
 * Builds facility records from a delimited text data file and then merges cached element records
 * into them. Run first checks that the data directory holds the required files, then loads the
 * cache and parses the file with ReadDataFile. It calls MergeCachedElements only after that, so
 * cached values overwrite positions and details of facilities already read. Cached records whose
 * key the file lacks become new facilities. Both steps write into the inherited features
 * collection keyed by facility key, and each facility lists the sources that contributed to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

/// <summary>
/// データファイルとキャッシュから施設情報を読み込む
/// </summary>
internal class FileImporter : FeatureLoader
{
    public FileImporter(DocumentProperties host, Dictionary<string, LabelItem> sources, Action<string> progress, bool option)
        : base(host, sources, progress, option)
    {
    }

    /// <summary>
    /// Returns false when the required files are missing or when an exception escapes.
    /// Host.IsHidden is set only after the file check passes.
    /// </summary>
    public bool Run(string path, bool hidden, ref bool stop)
    {
        try
        {
            string dataDirectory = MapDataLoader.GetDataDirectory();
            bool available = MapDataLoader.HasRequiredFiles(dataDirectory);
            if (!available)
            {
                Log.Debug(Module1.ws<string>(2586598069u));
                return false;
            }
            Host.IsHidden = hidden;
            LoadCache(ref stop);
            ReadDataFile(dataDirectory);
            MergeCachedElements();
            ReleaseRecords();
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(3944016468u));
            return false;
        }
    }

    private void ReadDataFile(string dataDirectory)
    {
        // The data file is a fixed name inside dataDirectory. The progress message shows only its
        // file name.
        string path = string.Concat(dataDirectory, Module1.ws<string>(966361911u));
        Log.Debug(Module1.xf<string>(3710564257u), path);
        Progress?.Invoke(string.Concat(Module1.ws<string>(2321637388u), Path.GetFileName(path)));
        try
        {
            // One LabelItem naming the full path is shared as the source of every facility read
            // from this file.
            LabelItem source = new LabelItem { Label = path };
            using (FileStream stream = File.OpenRead(path))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, Module1.wp<int>(2693147138u)))
            {
                string line;
                Facility facility = null;
                // Lines form blocks separated by blank lines. A header line opens a facility, and
                // the feature lines after it attach features to that facility.
                while ((line = reader.ReadLine()) != null)
                {
                    try
                    {
                        // A blank or whitespace-only line closes the open facility. It is stored
                        // only if it has at least one feature, after its bounds are computed;
                        // facilities without features are dropped. A facility is stored only when
                        // such a line follows its block.
                        if (line.Trim() == string.Empty)
                        {
                            if (facility != null)
                            {
                                if (facility.Features.Count > 0)
                                {
                                    List<PointF> points = new List<PointF>();
                                    // Points use X for longitude and Y for latitude. The
                                    // facility's own point comes first, then one point per
                                    // feature.
                                    points.Add(new PointF((float)facility.Longitude, (float)facility.Latitude));
                                    foreach (Metrics feature in facility.Features)
                                    {
                                        points.Add(new PointF((float)feature.Beta, (float)feature.Alpha));
                                    }
                                    facility.Bounds = SphericalGeoMath.GetBounds(points);
                                    features.Add(facility.Key, facility);
                                }
                                facility = null;
                            }
                            continue;
                        }
                        // Each line is split on one fixed delimiter character. Field 0 selects the
                        // record type, and each layout then reads fields at fixed positions.
                        string[] fields = line.Split(new char[] { (char)Module1.wr<int>(1438508931u) });
                        if (fields[0] == Module1.ws<string>(183149035u))
                        {
                            // The header starts a facility with empty feature and source lists.
                            // The key is field 1, and latitude and longitude are parsed in the
                            // simulation number format.
                            facility = new Facility
                            {
                                Key = fields[1],
                                Label = fields[Module1.ws<int>(420699992u)],
                                Latitude = double.Parse(fields[Module1.wp<int>(1931967580u)], loadStatus.Simulation.NumberFormat),
                                Longitude = double.Parse(fields[Module1.wp<int>(1841256002u)], loadStatus.Simulation.NumberFormat),
                                Features = new List<Metrics>(),
                                SourceFiles = new List<LabelItem>()
                            };
                            facility.SourceFiles.Add(source);
                        }
                        else if (fields[0] == Module1.wp<string>(3110280139u))
                        {
                            double latitude = double.Parse(fields[Module1.wr<int>(455725366u)], loadStatus.Simulation.NumberFormat);
                            double longitude = double.Parse(fields[Module1.ws<int>(25092843u)], loadStatus.Simulation.NumberFormat);
                            // The correction is grid-interpolated at this record's latitude and
                            // longitude for the current page order. The integer heading field plus
                            // the correction is passed to AddNormalizedAngle; for a field of 90
                            // and a correction of 2.5, the first argument is 92.5.
                            double correction = GridInterpolation.Interpolate(latitude, longitude, Host.PageOrder);
                            float heading = (float)SphericalGeoMath.AddNormalizedAngle(int.Parse(fields[Module1.xf<int>(3254970360u)]) + correction, Module1.wr<double>(3486619525u));
                            // opposite is the title suffix a matching feature must end with. Each
                            // of two suffixes maps to a fixed partner suffix, and a title ending
                            // in neither leaves opposite empty so any title is accepted.
                            string opposite = string.Empty;
                            if (fields[1].EndsWith(Module1.xf<string>(108650060u)))
                            {
                                opposite = Module1.wp<string>(3508507393u);
                            }
                            else if (fields[1].EndsWith(Module1.wp<string>(3508507393u)))
                            {
                                opposite = Module1.wp<string>(3110280139u);
                            }
                            Metrics match = null;
                            // Searches this facility's earlier features for one within a fixed
                            // tolerance of this heading, whose title ends with the partner suffix
                            // and whose Label is still empty. The first such feature is taken.
                            foreach (Metrics candidate in facility.Features)
                            {
                                if (Math.Abs(candidate.Zeta - heading) < Module1.xf<double>(3758001342u))
                                {
                                    if (string.IsNullOrEmpty(opposite) || candidate.Title.EndsWith(opposite))
                                    {
                                        if (string.IsNullOrEmpty(candidate.Label))
                                        {
                                            match = candidate;
                                            break;
                                        }
                                    }
                                }
                            }
                            // With no match the record becomes a new feature carrying its own
                            // position and sizes. Zeta is the raw integer heading plus correction,
                            // while matching compares against the normalised heading.
                            if (match == null)
                            {
                                match = new Metrics
                                {
                                    Title = fields[1],
                                    Zeta = (float)(int.Parse(fields[Module1.xa<int>(4016362696u)]) + correction),
                                    Delta = (float)(int.Parse(fields[Module1.xf<int>(3096000459u)]) / Formatter.ScaleEnc),
                                    Epsilon = (float)(int.Parse(fields[Module1.wp<int>(1841256002u)]) / Formatter.ScaleEnc),
                                    Alpha = latitude,
                                    Beta = longitude,
                                    Gamma = (float)(double.Parse(fields[Module1.wr<int>(452237614u)], loadStatus.Simulation.NumberFormat) / Formatter.ScaleEnc),
                                    Padding = float.Parse(fields[Module1.xa<int>(638771444u)], loadStatus.Simulation.NumberFormat),
                                    Extent = float.Parse(fields[Module1.xa<int>(348862772u)], loadStatus.Simulation.NumberFormat),
                                    Spacing = float.Parse(fields[Module1.wr<int>(3368631188u)], loadStatus.Simulation.NumberFormat)
                                };
                                facility.Features.Add(match);
                            }
                            else
                            {
                                match.Label = fields[1];
                                match.Width = float.Parse(fields[Module1.xf<int>(1354556860u)], loadStatus.Simulation.NumberFormat);
                                match.Bottom = float.Parse(fields[Module1.ws<int>(119611748u)], loadStatus.Simulation.NumberFormat);
                                match.Depth = float.Parse(fields[Module1.wr<int>(3368631188u)], loadStatus.Simulation.NumberFormat);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A malformed line is logged at info level and skipped. The facility being
                        // built stays open, so later lines still apply to it.
                        Log.Info(ex, Module1.xf<string>(4271961551u), line);
                    }
                }
            }
        }
        catch (IOException ex)
        {
            // Open and read errors are logged and not rethrown, so Run still goes on to merge the
            // cached records.
            Log.Info(ex, Module1.ws<string>(2304413606u));
        }
        catch (UnauthorizedAccessException ex)
        {
            Log.Info(ex, Module1.wp<string>(677134733u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(677134733u));
        }
    }

    /// <summary>
    /// Overlays cached records from session.Layers onto facilities already in features and adds
    /// facilities found only in the cache, all under one shared LabelItem source. The whole loop
    /// sits in one try, so an exception ends the merge for the remaining records.
    /// </summary>
    private void MergeCachedElements()
    {
        string sourceName = Module1.xa<string>(3206695992u);
        Log.Debug(Module1.ws<string>(3792323297u), sourceName);
        Progress?.Invoke(string.Concat(Module1.xf<string>(455569332u), sourceName));
        try
        {
            LabelItem source = new LabelItem { Label = sourceName };
            Facility facility = null;
            foreach (KeyValuePair<string, ElementRecord> entry in session.Layers)
            {
                string key = entry.Key;
                ElementRecord record = entry.Value;
                // An existing facility changes only when the cached record has labels. In that
                // case its position is replaced by the record's X and Y, the labels are appended
                // to Runways, and the cache source is added.
                if (features.ContainsKey(key))
                {
                    if (record.Labels != null && record.Labels.Count > 0)
                    {
                        facility = features[key];
                        facility.Latitude = record.X;
                        facility.Longitude = record.Y;
                        // Every feature is compared with every style part. A title equal to
                        // FontName copies position and orientation values, and a Label equal to
                        // Caption copies Gap, Reach and Density, so one part can update two
                        // different features.
                        foreach (Metrics feature in facility.Features)
                        {
                            foreach (ElementStyle style in record.Parts)
                            {
                                if (feature.Title == style.FontName)
                                {
                                    feature.Alpha = style.Left;
                                    feature.Beta = style.Top;
                                    feature.Sweep = style.Rotation;
                                    feature.Lead = style.Scale;
                                    feature.Weight = style.Tilt;
                                }
                                if (feature.Label == style.Caption)
                                {
                                    feature.Gap = style.Offset;
                                    feature.Reach = style.Depth;
                                    feature.Density = style.Weight;
                                }
                            }
                        }
                        if (facility.Runways == null)
                        {
                            facility.Runways = new List<Runway>();
                        }
                        facility.Runways.AddRange(record.Labels);
                        facility.SourceFiles.Add(source);
                    }
                }
                else if (record.Parts != null && record.Parts.Count != 0)
                {
                    facility = new Facility
                    {
                        Key = key,
                        Label = record.Name,
                        Latitude = record.X,
                        Longitude = record.Y,
                        Features = new List<Metrics>(),
                        SourceFiles = new List<LabelItem>()
                    };
                    facility.SourceFiles.Add(source);
                    List<PointF> points;
                    // Each style part becomes one feature carrying both the title-side and
                    // label-side values at once, rather than being paired from two records as in
                    // ReadDataFile.
                    foreach (ElementStyle style in record.Parts)
                    {
                        Metrics feature = new Metrics
                        {
                            Title = style.FontName,
                            Label = style.Caption,
                            Zeta = style.Padding,
                            Delta = style.Height,
                            Epsilon = style.Spacing,
                            Alpha = style.Left,
                            Beta = style.Top,
                            Gamma = style.Width,
                            Style = style.Stroke,
                            Weight = style.Tilt,
                            Sweep = style.Rotation,
                            Lead = style.Scale,
                            Density = style.Weight,
                            Gap = style.Offset,
                            Reach = style.Depth
                        };
                        facility.Features.Add(feature);
                    }
                    if (record.Labels != null && record.Labels.Count > 0)
                    {
                        if (facility.Runways == null)
                        {
                            facility.Runways = new List<Runway>();
                        }
                        facility.Runways.AddRange(record.Labels);
                    }
                    // Bounds are computed as in ReadDataFile, from the facility point plus each
                    // feature point with X as longitude.
                    points = new List<PointF>();
                    points.Add(new PointF((float)facility.Longitude, (float)facility.Latitude));
                    foreach (Metrics feature in facility.Features)
                    {
                        points.Add(new PointF((float)feature.Beta, (float)feature.Alpha));
                    }
                    facility.Bounds = SphericalGeoMath.GetBounds(points);
                    features.Add(facility.Key, facility);
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(2454768824u));
        }
    }
}
