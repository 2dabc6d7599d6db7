/*
 * Builds the catalog's package index by finding each modelDef.xml under the Gauges subfolder and
 * reading three values out of it by line prefix. ScanDirectory replaces mgr.GimPackage with an
 * empty dictionary, then passes each file to ReadModelDef, which adds at most one IndexEntry,
 * keyed by the library package name. The sources dictionary is shared with the caller: a path
 * already in it reuses that SourceFile, otherwise a new one is registered there. Both methods poll
 * the by-ref cancel flag, and errors are logged at debug level instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NLog;

class FileIndexer
{
    private readonly CatalogState mgr;
    private readonly Dictionary<string, SourceFile> sources;

    private Action<string> reportProgress;
    /// <summary>
    /// Its Region.Culture sets the number format accepted when the Package value is parsed.
    /// </summary>
    protected AppContext Locale = AppContext.Initial;

    private readonly Logger logger = LogManager.GetLogger("Package");
    public FileIndexer(CatalogState state, Dictionary<string, SourceFile> sourceFiles, Action<string> progress)
    {
        mgr = state;
        sources = sourceFiles;
        reportProgress = progress;
    }

    public int ScanDirectory(string folder, ref bool cancel)
    {
        // Replaced before scanning, so entries from an earlier call are dropped and the returned
        // count covers only this scan.
        mgr.GimPackage = new Dictionary<string, IndexEntry>();

        try
        {
            // A missing Gauges folder makes GetFiles throw; the catch below logs it and the method
            // returns zero.
            DirectoryInfo dirInfo = new DirectoryInfo(folder + "\\Gauges");
            FileInfo[] fileInfo = dirInfo.GetFiles("modelDef.xml", SearchOption.AllDirectories);
            for (int i = 0; i < fileInfo.Length; i++)
            {
                FileInfo f2 = fileInfo[i];
                // Because cancel is passed by ref, a change to the caller's variable during the
                // scan stops the loop before the next file.
                if (cancel)
                {
                    break;
                }
                ReadModelDef(f2, ref cancel);
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Package");
        }
        // Also reached after cancellation or an exception, giving the number of entries added up
        // to that point.
        return mgr.GimPackage.Count;
    }

    private void ReadModelDef(FileInfo file, ref bool cancel)
    {
        try
        {
            logger.Debug("modelDef.xml : {0}", file.Name);
            using (FileStream fileStream = File.OpenRead(file.FullName))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 16398))
                {
                    string text = string.Empty;
                    string text2 = string.Empty;
                    string text3 = string.Empty;
                    string text4;
                    // Lines are matched by raw prefix rather than parsed as XML, so an indented or
                    // line-split element is not recognised, and a later matching line overwrites
                    // an earlier value.
                    while ((text4 = streamReader.ReadLine()) != null)
                    {
                        if (cancel)
                        {
                            break;
                        }
                        if (text4.Length > 15 && text4.Substring(0, 15) == "<LibraryPackage")
                        {
                            // Skips the 15-character tag and the character after it, so
                            // "<LibraryPackage Foo" yields "Foo".
                            text = text4.Substring(16).Trim();
                        }
                        else if (text4.Length > 12 && text4.Substring(0, 11) == "<Reference ")
                        {
                            // Keeps the text from index 12; the length check above guarantees at
                            // least one character there.
                            text2 = text4.Substring(12).Trim();
                        }
                        else if (text4.Length > 9 && text4.Substring(0, 8) == "<Package")
                        {
                            // Any tag starting with these eight characters matches; the text from
                            // index 9 is kept.
                            text3 = text4.Substring(9).Trim();
                        }
                    }
                    if (string.IsNullOrEmpty(text))
                    {
                        // A file without a LibraryPackage line adds nothing, because that value is
                        // the dictionary key.
                        return;
                    }
                    IndexEntry gimmickPackage = new IndexEntry();
                    // Only an exact "WorldMap" value gives micro; a missing Reference line or any
                    // other value gives standard.
                    gimmickPackage.Scale = ((text2 == "WorldMap") ? "micro" : "standard");
                    if (!string.IsNullOrEmpty(text3))
                    {
                        float result;
                        if (float.TryParse(text3, System.Globalization.NumberStyles.AllowExponent | System.Globalization.NumberStyles.Float, Locale.Region.Culture, out result))
                        {
                            gimmickPackage.Limit = result;
                        }
                        else
                        {
                            // The entry is still added, with Limit left at its default.
                            logger.Info("Invalid number format : {0}", text3);
                        }
                    }
                    SourceFile value;
                    // Keeps one SourceFile per full path in the shared dictionary, including
                    // across repeated scans.
                    if (sources.ContainsKey(file.FullName))
                    {
                        value = sources[file.FullName];
                    }
                    else
                    {
                        value = new SourceFile
                        {
                            Path = file.FullName
                        };
                        sources.Add(value.Path, value);
                    }
                    if (gimmickPackage.Definitions == null)
                    {
                        gimmickPackage.Definitions = new List<SourceFile>();
                    }
                    gimmickPackage.Definitions.Add(value);
                    // Add throws on a duplicate package name and the catch logs it, so the first
                    // file keeps the entry, though this file's SourceFile is already in sources.
                    mgr.GimPackage.Add(text, gimmickPackage);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Exception");
        }
    }
}
