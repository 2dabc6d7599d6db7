/*
 * Fills in a scan session by running a series of loaders over a base directory and storing their
 * results. Each override handles one ConfigurableLoaderBase step. The first step reads the product
 * name and version from the first candidate file found. The remaining steps delegate samples,
 * records, image lists, packages and archives to helper classes that share Session and Report.
 * Counts returned by the helpers are copied into base-class fields, and IsEnabled is passed by
 * reference so a helper can change it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Dynamic;
using System.Diagnostics;
using CsvHelper;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

class ProductInfoLoader : ConfigurableLoaderBase
{
    /// <summary>
    /// 从文件版本信息获取产品名称与版本信息
    /// </summary>
    /// <param name="basePath"></param>
    protected override void ReadDirectories(string basePath)
    {
        FileVersionInfo versionInfo =     null;
        // Candidates are checked in order, and only the first one that exists is read. An
        // exception from the check or the read is logged and leaves versionInfo null, which leads
        // to the Info log below.
        try
        {
            if (System.IO.File.Exists(basePath + Module1.xa<string>(3816803126u)))
                versionInfo =     FileVersionInfo.GetVersionInfo(basePath + Module1.ws<string>(1413499142u));
            else if (System.IO.File.Exists(basePath + Module1.ws<string>(4277268090u)))
                versionInfo = FileVersionInfo.GetVersionInfo(basePath + Module1.wp<string>(2714010105u));
            else if (System.IO.File.Exists(basePath + Module1.ws<string>(3881660941u)))
                versionInfo = FileVersionInfo.GetVersionInfo(basePath + Module1.wr<string>(1407131029u));
        }
        catch (Exception ex)
        {
            ScanPipeline.Log.Error(ex, Module1.wr<string>(3477898072u));
        }
        if (versionInfo != null)
        {
            Session.Author = versionInfo.ProductName;
            Session.Title = versionInfo.ProductVersion;
            ScanPipeline.Log.Debug(Module1.wr<string>(2557298812u), Session.Author, Session.Title);
        }
        else
        {
            ScanPipeline.Log.Info(Module1.ws<string>(3824949598u));
        }
    }

    protected override void ReadMetadata(string basePath, string name)
    {
        var filePath = Path.Combine(basePath, Module1.xa<string>(209867863u));
        var loader = new BitmapLoader(Session, Report);
        loader.LoadSamples(filePath);
    }

    protected override void ReadRecords(string basePath, string name)
    {
        var filePath = Path.Combine(basePath, Module1.xf<string>(663464080u));
        var loader = new RecordReader(Session, Report);
        // The number of records the loader returns becomes RecordCount.
        this.RecordCount = loader.LoadRecords(filePath);
    }

    protected override void ReadNotes(string basePath, string name)
    {
        var filePath = Path.Combine(basePath, Module1.wp<string>(1459809578u));
        var loader = new ImageListLoader(Session, Report);
        this.RetryCount = loader.LoadImageList(basePath, filePath, ref this.IsEnabled);
    }

    protected override void ReadFileEntries(string basePath, string name, string vrs, string jsons)
    {
        var loader = new PackageScanner2(Session, FilesByPath, Report);
        // The package scanner shares FilesByPath with the archive importer below. Its return value
        // is stored as CacheHitCount.
        this.CacheHitCount = loader.ScanPackages(basePath, vrs, jsons, ref this.IsEnabled);
    }


    protected override void ReadLinks(string basePath, string name, string target)
    {
        // IncludeOptional is passed to the importer, which changes what Run processes.
        var loader = new ArchiveImporter(Session, FilesByPath, Report, this.IncludeOptional);
        loader.Run(basePath, name, target, ref this.IsEnabled);
        // Run has returned by now, so the five counts it produced are copied to the base-class
        // counters in this fixed pairing.
        this.ImportedCount = loader.FeatureCount;
        this.NewCount = loader.PointCount;
        this.UpdatedCount = loader.LineCount;
        this.SkippedCount = loader.AreaCount;
        this.ErrorCount = loader.AirportCount;
        
    }


}
