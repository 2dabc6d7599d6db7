/*
 * Fills the ScanPipeline steps for a project-based layout. It reads product name and version from
 * a file under the folder into Session, then turns the path into a project folder through
 * ProjectScanner and hands sub-paths of it to dedicated loaders. Each loader gets Session and
 * Report and returns a count that goes into a pipeline counter. The file-entry and link steps also
 * share FilesByPath and the IsEnabled flag, passed by ref.
 */
using System;
using System.Diagnostics;
using System.IO;

internal class ArchiveLoader : ConfigurableLoaderBase
{
    protected override void ReadDirectories(string folder)
    {
        // Stays null when the file is missing or the read throws, and a null here selects the info
        // log below instead of filling Session.
        FileVersionInfo info = null;
        try
        {
            if (File.Exists(folder + Module1.ws<string>(2269080u)))
            {
                info = FileVersionInfo.GetVersionInfo(folder + Module1.wr<string>(2453828836u));
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(416780010u));
        }

        if (info != null)
        {
            Session.Author = info.ProductName;
            Session.Title = info.ProductVersion;
            Log.Debug<string, string>(Module1.xf<string>(3683328383u), Session.Author, Session.Title);
            return;
        }
        Log.Info(Module1.xf<string>(2354317458u));
    }

    protected override void ReadMetadata(string folder, string path)
    {
        string projectName = ProjectScanner.ReadProjectName(path);
        // The project name is read from path and resolved to a folder, and ReadRecords and
        // ReadNotes repeat the same two calls, so all three steps work under one project folder.
        string projectFolder = ProjectScanner.ResolveFolder(projectName);
        string samplePath = Path.Combine(projectFolder, Module1.wr<string>(146517766u));
        BitmapLoader loader = new BitmapLoader(Session, new Action<string>(Report));
        loader.LoadSamples(samplePath);
    }

    protected override void ReadRecords(string folder, string path)
    {
        string projectName = ProjectScanner.ReadProjectName(path);
        string projectFolder = ProjectScanner.ResolveFolder(projectName);
        string recordPath = Path.Combine(projectFolder, Module1.wr<string>(1296685549u));
        RecordReader reader = new RecordReader(Session, new Action<string>(Report));
        RecordCount = reader.LoadRecords(recordPath);
    }

    protected override void ReadNotes(string folder, string path)
    {
        string projectName = ProjectScanner.ReadProjectName(path);
        string projectFolder = ProjectScanner.ResolveFolder(projectName);
        string listPath = Path.Combine(projectFolder, Module1.xa<string>(403587358u));
        ImageListLoader loader = new ImageListLoader(Session, new Action<string>(Report));
        // IsEnabled goes in by ref, so the loader can read or change the shared flag while it
        // loads; its return value becomes RetryCount.
        RetryCount = loader.LoadImageList(null, listPath, ref IsEnabled);
    }

    protected override void ReadFileEntries(string folder, string path, string target, string extra)
    {
        PackageScanner scanner = new PackageScanner(Session, FilesByPath, new Action<string>(Report));
        CacheHitCount = scanner.ScanPackages(path, ref IsEnabled);
    }

    protected override void ReadLinks(string folder, string path, string target)
    {
        ProjectScanner scanner = new ProjectScanner(Session, FilesByPath, new Action<string>(Report), IncludeOptional);
        // Run receives the ValidateOnly setting. Afterwards the five scanner tallies are copied
        // over: features, points, lines, areas and airports become the imported, new, updated,
        // skipped and error counts.
        scanner.Run(path, ValidateOnly, ref IsEnabled);
        ImportedCount = scanner.FeatureCount;
        NewCount = scanner.PointCount;
        UpdatedCount = scanner.LineCount;
        SkippedCount = scanner.AreaCount;
        ErrorCount = scanner.AirportCount;
    }

    public ArchiveLoader()
    {
    }
}
