/*
 * Fills the ScanPipeline steps for a folder-based layout. Version info comes from a file in the
 * folder, page order from DataFiles, entries from EntryImporter, and pages, text files and routes
 * from loaders that take the folder directly. The link step then runs ImportData, which picks
 * MarketFileImporter or DataFileLoader for each file by checking which files exist and by reading
 * a format version from a file's second line. All importers in one ImportData call share one
 * ResolverCache, whose sizes become the pipeline counters at the end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

internal class LegacyLoader : ScanPipeline
{
    /// <summary>
    /// Set only in ImportFolder on its MarketFileImporter path, and read by ImportData right after
    /// to decide on the extra summary, text and directory imports. Nothing here resets it, so it
    /// keeps its value across calls on the same instance.
    /// </summary>
    private bool newFormatLoaded;

    protected override void ReadDirectories(string folder)
    {
        // This step has no try block, so a failing version read throws out of it, unlike the
        // matching step in the other loaders.
        if (File.Exists(folder + Module1.xf<string>(551176799u)))
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(folder + Module1.ws<string>(2504121685u));
            Session.Author = info.ProductName;
            Session.Title = info.ProductVersion;
            return;
        }
        Log.Info(Module1.xa<string>(3005863529u));
    }

    protected override void ReadMetadata(string folder, string path)
    {
        Session.PageOrder = DataFiles.ReadIntegers();
    }

    protected override void ReadRecords(string folder, string path)
    {
        EntryImporter importer = new EntryImporter(Session, new Action<string>(Report));
        RecordCount = importer.Import();
    }

    protected override void ReadNotes(string folder, string path)
    {
        PageLoader loader = new PageLoader(Session, new Action<string>(Report));
        RetryCount = loader.LoadPages(folder, ref IsEnabled);
    }

    protected override void ReadFileEntries(string folder, string path, string target, string extra)
    {
        TextFileScanner scanner = new TextFileScanner(Session, FilesByPath, new Action<string>(Report));
        CacheHitCount = scanner.ImportDirectory(folder, ref IsEnabled);
    }

    protected override void ReadLinks(string folder, string path, string target)
    {
        RouteImporter importer = new RouteImporter(Session, FilesByPath, new Action<string>(Report));
        ImportedCount = importer.ImportRoutes(folder, target, ref IsEnabled);
        // ImportData sets the remaining counters from its cache, so ImportedCount keeps the route
        // count set on the line above.
        ImportData(folder);
    }

    private void ImportData(string folder)
    {
        try
        {
            // The same cache goes to every importer below so they build on shared state, and its
            // counts are read only after every import has run.
            ResolverCache cache = new ResolverCache();
            string dataDir = string.Concat(folder, Module1.wr<string>(86658629u));
            string recordFile = string.Concat(dataDir, Module1.xf<string>(1964675315u));
            string summaryFile;
            string pairFile;

            // A record file under the data directory takes the single-file path. Otherwise a
            // folder import runs, followed by optional extras when that import set
            // newFormatLoaded.
            if (File.Exists(recordFile))
            {
                Session.Application = Module1.xf<string>(2928500002u);
                TextRecordImporter importer = new TextRecordImporter(cache, Session, FilesByPath, new Action<string>(Report));
                importer.ImportFile(recordFile, ref IsEnabled, Module1.xa<int>(3702629010u) != 0);
            }
            else
            {
                Session.Application = Module1.wp<string>(1806919007u);

                // The data directory is used only when two named files exist together with at
                // least one of two others; otherwise ImportFolder gets a different path under
                // folder.
                bool hasDataFolder = File.Exists(string.Concat(dataDir, Module1.xf<string>(3192518835u)))
                    && File.Exists(string.Concat(dataDir, Module1.ws<string>(219508688u)))
                    && (File.Exists(string.Concat(dataDir, Module1.wp<string>(1701966775u)))
                        || File.Exists(string.Concat(dataDir, Module1.xf<string>(3875644875u))));

                if (hasDataFolder)
                {
                    ImportFolder(cache, dataDir);
                }
                else
                {
                    ImportFolder(cache, string.Concat(folder, Module1.xa<string>(2860909193u)));
                }

                // Holds whatever ImportFolder last set. If it took the DataFileLoader path, the
                // field is left unchanged from any earlier call.
                if (newFormatLoaded)
                {
                    string summaryPath = string.Concat(folder, Module1.xa<string>(870292388u));
                    string textPath;
                    if (File.Exists(summaryPath))
                    {
                        MarketFileImporter summaryImporter = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
                        summaryImporter.ImportSummaryFile(summaryPath, ref IsEnabled);
                    }

                    textPath = string.Concat(folder, Module1.ws<string>(1054019556u));
                    if (File.Exists(textPath))
                    {
                        TextRecordImporter textImporter = new TextRecordImporter(cache, Session, FilesByPath, new Action<string>(Report));
                        textImporter.ImportFile(textPath, ref IsEnabled, Module1.wp<int>(2385525470u) != 0);
                    }

                    // Only one of the two directories is scanned, and the one under the data
                    // directory is checked first.
                    if (Directory.Exists(string.Concat(dataDir, Module1.wp<string>(200099654u))))
                    {
                        MarketFileImporter scanner = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
                        scanner.ScanDirectory(string.Concat(dataDir, Module1.xa<string>(3748447467u)), ref IsEnabled);
                    }
                    else if (Directory.Exists(string.Concat(folder, Module1.xa<string>(3350324106u))))
                    {
                        MarketFileImporter scanner = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
                        scanner.ScanDirectory(string.Concat(folder, Module1.wp<string>(2302227513u)), ref IsEnabled);
                    }
                }
            }

            // The summary and pair files are checked for every layout, after the branch above, and
            // each goes to the importer chosen by comparing ReadFormatVersion with a threshold.
            summaryFile = string.Concat(folder, Module1.wp<string>(1939381201u));
            if (File.Exists(summaryFile))
            {
                if (ReadFormatVersion(summaryFile) >= Module1.xf<int>(3893053080u))
                {
                    MarketFileImporter importer = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
                    importer.ImportSummaryFile(summaryFile, ref IsEnabled);
                }
                else
                {
                    DataFileLoader loader = new DataFileLoader(cache, Session, FilesByPath, new Action<string>(Report));
                    loader.ParseRecordFile(summaryFile, ref IsEnabled);
                }
            }

            pairFile = string.Concat(folder, Module1.xa<string>(732239929u));
            if (File.Exists(pairFile))
            {
                if (ReadFormatVersion(pairFile) >= Module1.wp<int>(3200490071u))
                {
                    MarketFileImporter importer = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
                    importer.ImportPairFile(pairFile, ref IsEnabled);
                }
                else
                {
                    DataFileLoader loader = new DataFileLoader(cache, Session, FilesByPath, new Action<string>(Report));
                    loader.ParseNodeFile(pairFile, ref IsEnabled);
                }
            }

            // Counters come from the shared cache after all imports. An exception anywhere above
            // skips these assignments and is only logged.
            NewCount = cache.NodeGroups.Count;
            UpdatedCount = cache.Entries.Count;
            SkippedCount = cache.LayoutEntries.Count;
            ErrorCount = cache.Marker;
            RemovedCount = cache.NodesCreated;
            FileCount = cache.Generation;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(3377915848u));
        }
    }

    private void ImportFolder(ResolverCache cache, string folder)
    {
        // MarketFileImporter is used only when a file exists and the version read from a file in
        // folder reaches a threshold. Because ReadFormatVersion returns a fallback on error, that
        // fallback then decides the branch.
        if (File.Exists(string.Concat(folder, Module1.wr<string>(1177534628u)))
            && ReadFormatVersion(string.Concat(folder, Module1.wp<string>(1701966775u))) >= Module1.xa<int>(1508949480u))
        {
            MarketFileImporter importer = new MarketFileImporter(cache, Session, FilesByPath, new Action<string>(Report));
            importer.ImportFolder(folder, ref IsEnabled);
            newFormatLoaded = Module1.xa<int>(2025745891u) != 0;
            return;
        }

        DataFileLoader loader = new DataFileLoader(cache, Session, FilesByPath, new Action<string>(Report));
        loader.LoadDataFolder(folder, ref IsEnabled);
    }

    /// <summary>
    /// Opens the file, skips its first line and parses the second with ParseVersionNumber. Open or
    /// read errors are logged and a fallback value is returned instead of throwing. A file with
    /// only one line gives null for the second read, and ParseVersionNumber then fails inside its
    /// own try and returns its fallback.
    /// </summary>
    public static int ReadFormatVersion(string path)
    {
        try
        {
            using (FileStream stream = File.OpenRead(path))
            {
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module1.xa<int>(2025745891u) != 0, Module1.wr<int>(3519143999u)))
                {
                    reader.ReadLine();
                    string line = reader.ReadLine();
                    return ParseVersionNumber(line);
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(2807246409u));
            return Module1.ws<int>(458507554u);
        }
    }

    /// <summary>
    /// Replaces one substring in the text, cuts at a marker when one is present and parses what
    /// remains as an integer. Any failure, including null input, is logged with the text and
    /// returns a fallback value.
    /// </summary>
    public static int ParseVersionNumber(string text)
    {
        try
        {
            text = text.Replace(Module1.ws<string>(1735645396u), Module1.xf<string>(852909344u));
            string number = text;
            if (number.Contains(Module1.wr<string>(1646279004u)))
            {
                // Keeps the part before the marker; the search runs on text, which after the
                // Replace holds the same value as number.
                number = number.Substring(Module1.ws<int>(458507554u), text.IndexOf(Module1.ws<string>(4178092592u), (StringComparison)Module1.wr<int>(2373059199u)));
            }
            return int.Parse(number);
        }
        catch (Exception ex)
        {
            object[] args = new object[Module1.xf<int>(2291145673u)];
            args[Module1.wp<int>(3761960705u)] = text;
            Log.Error(ex, Module1.ws<string>(3581637202u), args);
            return Module1.xf<int>(887652438u);
        }
    }

    public LegacyLoader()
    {
    }
}
