/*
 * Fills the ScanPipeline steps with a minimal path. It reads version info from a file in the
 * folder, page order from DataFiles and entries from EntryImporter, while the notes and file-entry
 * steps only reset Session.Layers and Session.ElementsByKey to empty collections. The link step
 * runs FileImporter with the configured IncludeOptional and ValidateOnly and copies its five
 * tallies into the pipeline counters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

internal class StandardLoader : ConfigurableLoaderBase
{
    protected override void ReadDirectories(string folder)
    {
        // Read failures are logged and leave this null, which leads to the info log instead of an
        // exception.
        FileVersionInfo info = null;
        try
        {
            if (File.Exists(folder + Module1.wr<string>(77357957u)))
            {
                info = FileVersionInfo.GetVersionInfo(folder + Module1.wr<string>(77357957u));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(1841258580u));
        }

        if (info != null)
        {
            Session.Author = info.ProductName;
            Session.Title = info.ProductVersion;
            Log.Debug<string, string>(Module1.ws<string>(3750398979u), Session.Author, Session.Title);
            return;
        }
        Log.Info(Module1.wp<string>(4266359099u));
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
        // Replaces any earlier layers with an empty list; no pages are loaded on this path.
        Session.Layers = new List<Thumbnail>();
    }

    protected override void ReadFileEntries(string folder, string path, string target, string extra)
    {
        Session.ElementsByKey = new Dictionary<string, ChartSettings>();
    }

    protected override void ReadLinks(string folder, string path, string target)
    {
        FileImporter importer = new FileImporter(Session, FilesByPath, new Action<string>(Report), IncludeOptional);
        importer.Run(path, ValidateOnly, ref IsEnabled);
        // Features, points, lines, areas and airports map to the imported, new, updated, skipped
        // and error counts, the same mapping ArchiveLoader uses.
        ImportedCount = importer.FeatureCount;
        NewCount = importer.PointCount;
        UpdatedCount = importer.LineCount;
        SkippedCount = importer.AreaCount;
        ErrorCount = importer.AirportCount;
    }

    public StandardLoader()
    {
    }
}
