/*
 * Builds Context.ElementsByKey, a map from key to ChartSettings, out of package folders found
 * under a project's resolved folder and default folder. A folder is used only if its JSON manifest
 * has a matching type. Its layout JSON then lists files that are sent by extension to
 * LoadManifest, LoadSettings or LoadScores, all filling one ChartSettings per package.
 * LoadManifest adds a copy of that object for each new key, and after the file loop, values read
 * later are copied into the entries that share the package's Labels list. Each file read is also
 * recorded as a LabelItem in Entries through RegisterSource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

internal class PackageScanner : ImageLoaderBase
{
    public PackageScanner(DocumentProperties properties, Dictionary<string, LabelItem> entries, Action<string> reporter) : base(properties, entries, reporter)
    {
    }

    /// <summary>
    /// Resets the map, scans the package folders in order and returns the number of keys
    /// afterwards. An error while resolving folders is logged only at debug level, and the count is
    /// still returned. cancel is not read here; it is passed down to each package scan.
    /// </summary>
    public int ScanPackages(string source, ref bool cancel)
    {
        Reporter(Module1.xf<string>(2015252499u));
        // Replaced on each call, so keys from an earlier scan are dropped; within one scan, a key
        // that several packages declare keeps the first entry added.
        Context.ElementsByKey = new Dictionary<string, ChartSettings>();
        try
        {
            string projectName = ProjectScanner.ReadProjectName(source);
            List<string> folders = GetPackageFolders(projectName);
            foreach (string folder in folders)
            {
                ScanPackage(folder, ref cancel);
            }
        }
        catch (Exception ex)
        {
            Log.Debug(ex, Module1.wp<string>(2755785403u));
        }
        return Context.ElementsByKey.Count;
    }

    /// <summary>
    /// Subdirectories of the project folder come first, then those of the default folder. If either
    /// lookup throws, ScanPackages catches it before its loop begins, so no package is scanned.
    /// </summary>
    private List<string> GetPackageFolders(string projectName)
    {
        List<string> folders = new List<string>();
        string projectFolder = ProjectScanner.ResolveFolder(projectName);
        folders.AddRange(Directory.GetDirectories(projectFolder));
        string defaultFolder = ProjectScanner.GetDefaultFolder(projectName);
        folders.AddRange(Directory.GetDirectories(defaultFolder));
        return folders;
    }

    /// <summary>
    /// Errors stay within the one folder. I/O and access errors are logged at info level and any
    /// other error at error level, and the caller then goes on to the next folder.
    /// </summary>
    private void ScanPackage(string folder, ref bool cancel)
    {
        try
        {
            string manifestPath = Path.Combine(folder, Module1.xf<string>(2675037229u));
            if (!File.Exists(manifestPath))
            {
                Log.Info(Module1.ws<string>(229114452u), folder);
                return;
            }

            using (StreamReader text = File.OpenText(manifestPath))
            {
                using (JsonTextReader json = new JsonTextReader(text))
                {
                    JObject manifest = (JObject)JToken.ReadFrom(json);
                    string type = (string)manifest[Module1.wp<string>(2515173799u)];
                    // A missing type property yields null, which also fails the comparison and
                    // skips the folder.
                    if (type != Module1.wp<string>(941553843u))
                    {
                        return;
                    }
                }
            }

            Log.Debug(Module1.ws<string>(1717024143u), folder);
            // The layout file is opened without an existence check; when it is absent, the
            // FileNotFoundException falls into the IOException handler, which logs it and skips
            // the package.
            string layoutPath = Path.Combine(folder, Module1.wp<string>(34438063u));
            using (StreamReader text = File.OpenText(layoutPath))
            {
                using (JsonTextReader json = new JsonTextReader(text))
                {
                    JObject layout = (JObject)JToken.ReadFrom(json);
                    JArray content = (JArray)layout[Module1.xa<string>(3181544756u)];
                    // One ChartSettings gathers the values of all items of the package. Every key
                    // added from it gets its own copy, and the values of later files are copied
                    // into those copies after the items.
                    ChartSettings settings = new ChartSettings();
                    foreach (JToken item in content)
                    {
                        if (cancel)
                        {
                            break;
                        }

                        // Each content item must carry the named property. If it is missing, this
                        // line throws, the general handler catches it and the rest of the package
                        // is abandoned.
                        string path = Path.Combine(folder, item[Module1.wr<string>(2071989687u)].ToString());
                        string lowerPath = path.ToLower();
                        // Suffixes are compared against the lowercased path; items with any other
                        // ending are ignored.
                        if (lowerPath.EndsWith(Module1.xf<string>(3676103071u)))
                        {
                            // A false result stops reading the remaining items, but the copy-back
                            // loop after the file loop still runs.
                            if (!LoadManifest(settings, path))
                            {
                                break;
                            }
                        }
                        else if (lowerPath.EndsWith(Module1.wr<string>(4071271753u)))
                        {
                            LoadSettings(settings, path);
                        }
                        else if (lowerPath.EndsWith(Module1.wr<string>(3764405333u)))
                        {
                            LoadScores(settings, path);
                        }
                    }
                    foreach (ChartSettings keySettings in Context.ElementsByKey.Values)
                    {
                        // The lists are compared by reference, so only keys created from this
                        // package's settings match, and keys from earlier packages keep their own
                        // list and values. Thumbnail is not copied back.
                        if (keySettings.Labels == settings.Labels)
                        {
                            keySettings.Scores = settings.Scores;
                            keySettings.Revision = settings.Revision;
                            keySettings.Scale = settings.Scale;
                            keySettings.Opacity = settings.Opacity;
                        }
                    }
                }
            }
        }
        catch (IOException ex)
        {
            object[] args = new object[Module1.xa<int>(2025745891u)];
            args[Module1.wr<int>(4136959822u)] = folder;
            Log.Info(ex, Module1.ws<string>(342537138u), args);
        }
        catch (UnauthorizedAccessException ex)
        {
            object[] args = new object[Module1.wp<int>(2385525470u)];
            args[Module1.ws<int>(458507554u)] = folder;
            Log.Info(ex, Module1.ws<string>(342537138u), args);
        }
        catch (Exception ex)
        {
            object[] args = new object[Module1.wp<int>(2385525470u)];
            args[Module1.wr<int>(4136959822u)] = folder;
            Log.Error(ex, Module1.wp<string>(428807505u), args);
        }
    }

    /// <summary>
    /// Reads a kind value from an INI file. An empty kind, or a kind matching neither accepted
    /// value, returns a flag without registering the file; when the flag is false, the caller stops
    /// the package's file loop. For an accepted kind, the method registers the file and then walks
    /// numbered sections from a start index, stopping at the first section whose key is empty after
    /// trimming. Each new key whose kind value matches gets its own ChartSettings copy. An error in
    /// one section is logged and the walk moves to the next index.
    /// </summary>
    private bool LoadManifest(ChartSettings settings, string path)
    {
        Log.Debug(Module1.wp<string>(3907370599u), path);
        try
        {
            IniFile ini = new IniFile(path);
            string kind = ini.ReadValue(Module1.wr<string>(2167172392u), Module1.ws<string>(1489664153u), Module1.wp<int>(2385525470u) != 0);
            if (string.IsNullOrEmpty(kind))
            {
                return Module1.xf<int>(887652438u) != 0;
            }

            kind = kind.Trim().ToLower();
            if (kind != Module1.xa<string>(202076865u) && kind != Module1.ws<string>(1344462750u))
            {
                return Module1.wp<int>(3761960705u) != 0;
            }

            RegisterSource(settings, path);

            int index = Module1.xf<int>(887652438u);
            while (true)
            {
                string section = string.Concat(Module1.xf<string>(2813996568u), index.ToString());
                try
                {
                    string rawKey = ini.ReadValue(section, Module1.xa<string>(2195979387u), Module1.ws<int>(3943356771u) != 0);
                    char[] keyTrim = new char[Module1.xf<int>(2291145673u)];
                    keyTrim[Module1.xf<int>(887652438u)] = (char)Module1.wr<int>(679480969u);
                    string key = rawKey.Trim(keyTrim);
                    if (string.IsNullOrEmpty(key))
                    {
                        break;
                    }

                    // A key already present, whether from this package or an earlier one, is
                    // skipped without reading the rest of its section.
                    if (!Context.ElementsByKey.ContainsKey(key))
                    {
                        string kindValue = ini.ReadValue(section, Module1.ws<string>(4204089723u), Module1.ws<int>(3943356771u) != 0);
                        if (kindValue == Module1.wp<string>(901679137u))
                        {
                            string rawName = ini.ReadValue(section, Module1.ws<string>(681432944u), Module1.wp<int>(2385525470u) != 0);
                            char[] nameTrim = new char[Module1.ws<int>(3943356771u)];
                            nameTrim[Module1.xf<int>(887652438u)] = (char)Module1.ws<int>(3603088713u);
                            string name = rawName.Trim(nameTrim);
                            string imageFolder = Module1.wp<string>(1426634863u);
                            // The image folder starts as a base name and gets a separator and the
                            // section's name appended only when that name is not empty.
                            if (!string.IsNullOrEmpty(name))
                            {
                                imageFolder = string.Concat(imageFolder, Module1.ws<string>(1487202177u), name);
                            }
                            string imagePath = Path.Combine(Path.GetDirectoryName(path), imageFolder, Module1.wp<string>(3347339566u));
                            // Each key gets its own copy of the package's settings (sharing its
                            // Labels list), so each keeps its own thumbnail.
                            settings.Thumbnail = LoadScaledImage(imagePath);
                            // The Scores, Revision, Scale and Opacity copied here are only those
                            // from files listed before the manifest in the layout; values from
                            // later files arrive through the copy-back in ScanPackage.
                            Context.ElementsByKey.Add(key, new ChartSettings
                            {
                                Scores = settings.Scores, Revision = settings.Revision, Scale = settings.Scale,
                                Opacity = settings.Opacity, Labels = settings.Labels, Thumbnail = settings.Thumbnail
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    object[] args = new object[Module1.xa<int>(2025745891u)];
                    args[Module1.wr<int>(4136959822u)] = section;
                    Log.Error(ex, Module1.wp<string>(3075204832u), args);
                }
                index += Module1.xa<int>(2025745891u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(3560285852u));
        }
        return Module1.ws<int>(3943356771u) != 0;
    }

    /// <summary>
    /// Reads a revision integer and a scale float from one section. Each is applied only if present
    /// and parsable with the configured number format; an unparsable value is logged and the
    /// earlier setting is kept.
    /// </summary>
    private void LoadSettings(ChartSettings settings, string path)
    {
        Log.Debug(Module1.ws<string>(474863605u), path);
        try
        {
            IniFile ini = new IniFile(path);
            string revisionText = ini.ReadValue(Module1.xa<string>(890108898u), Module1.wr<string>(2151612752u), Module1.xa<int>(2025745891u) != 0);
            string scaleText;
            if (!string.IsNullOrEmpty(revisionText))
            {
                int revision;
                if (int.TryParse(revisionText, (NumberStyles)Module1.wp<int>(3761960705u), AppConfig.Simulation.NumberFormat, out revision))
                {
                    settings.Revision = revision;
                }
                else
                {
                    Log.Info(Module1.wp<string>(444569070u), revisionText);
                }
            }

            scaleText = ini.ReadValue(Module1.xa<string>(890108898u), Module1.ws<string>(3580264950u), Module1.wp<int>(2385525470u) != 0);
            if (!string.IsNullOrEmpty(scaleText))
            {
                float scale;
                if (float.TryParse(scaleText, (NumberStyles)Module1.wp<int>(3012896884u), AppConfig.Simulation.NumberFormat, out scale))
                {
                    settings.Scale = scale;
                }
                else
                {
                    Log.Info(Module1.xa<string>(3798101747u), scaleText);
                }
            }

            // Because registering comes after parsing, a file that throws while being read is
            // added neither to Entries nor to the Labels list.
            RegisterSource(settings, path);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(1844811811u));
        }
    }

    /// <summary>
    /// Collects numbered values from one section into a map from index to score, stopping at the
    /// first missing or empty value. A value that contains a marker is cut there, trimmed and
    /// parsed. A value that fails to parse is logged and left out, but the walk continues past it.
    /// </summary>
    private void LoadScores(ChartSettings settings, string path)
    {
        Log.Debug(Module1.xf<string>(1840166600u), path);
        try
        {
            IniFile ini = new IniFile(path);
            // Stays null when no value parses, and settings.Scores is then set to null, replacing
            // scores from an earlier file. For example, if the first two indexes hold values and
            // only the second parses, the map holds one entry, keyed by the second index.
            Dictionary<int, float> scores = null;
            string opacityText;
            int index = Module1.xa<int>(3702629010u);
            while (true)
            {
                string value = ini.ReadValue(Module1.xa<string>(1614880578u), string.Concat(Module1.xf<string>(362191055u), index.ToString()), Module1.xa<int>(2025745891u) != 0);
                if (string.IsNullOrEmpty(value))
                {
                    break;
                }

                if (value.Contains(Module1.ws<string>(2755743250u)))
                {
                    value = value.Substring(Module1.wp<int>(3761960705u), value.IndexOf(Module1.xf<string>(2301996678u), (StringComparison)Module1.xa<int>(288298111u)));
                }
                value = value.Trim();

                float score;
                if (float.TryParse(value, (NumberStyles)Module1.wp<int>(3012896884u), AppConfig.Simulation.NumberFormat, out score))
                {
                    if (scores == null)
                    {
                        scores = new Dictionary<int, float>();
                    }
                    scores.Add(index, score);
                }
                else
                {
                    Log.Info(Module1.wr<string>(763738358u), value);
                }
                index += Module1.wr<int>(3293658459u);
            }
            settings.Scores = scores;

            // Opacity is read after the scores and applied on the same terms as revision and scale
            // in LoadSettings.
            opacityText = ini.ReadValue(Module1.wp<string>(3690566501u), Module1.ws<string>(509926663u), Module1.ws<int>(3943356771u) != 0);
            if (!string.IsNullOrEmpty(opacityText))
            {
                float opacity;
                if (float.TryParse(opacityText, (NumberStyles)Module1.xf<int>(3308353587u), AppConfig.Simulation.NumberFormat, out opacity))
                {
                    settings.Opacity = opacity;
                }
                else
                {
                    Log.Info(Module1.xf<string>(1484985643u), opacityText);
                }
            }

            RegisterSource(settings, path);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(3540666475u));
        }
    }

    /// <summary>
    /// Finds or creates the LabelItem for path in Entries, keyed by the path itself, and appends it
    /// to settings.Labels, creating that list on first use. A path registered twice gets the same
    /// item appended twice, and a path already entered by another package reuses that package's
    /// item.
    /// </summary>
    public void RegisterSource(ChartSettings settings, string path)
    {
        LabelItem item;
        if (Entries.ContainsKey(path))
        {
            item = Entries[path];
        }
        else
        {
            item = new LabelItem() { Label = path };
            Entries.Add(item.Label, item);
        }

        if (settings.Labels == null)
        {
            settings.Labels = new List<LabelItem>();
        }
        settings.Labels.Add(item);
    }
}
