/*
 * Collects scenery folders from an INI-style scenery configuration and from optional add-on
 * configuration files, then passes the matching files in those folders to the inherited
 * ProcessFile. Run drives the pass. It loads the cache and gathers SourceEntry items from
 * ReadSceneryConfig and ReadAddonConfig (which reads each add-on's XML through ReadAddonFile). It
 * then sorts the entries and scans each folder in that order with ScanFolder. Every folder path
 * goes through ResolveSceneryFolder before it is stored. The stop flag is passed by reference and
 * checked inside each loop so a long import can end early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

/// <summary>
/// シーナリー設定ファイルからフォルダを集めて読み込む
/// </summary>
internal class ArchiveImporter : FeatureLoader
{
    public ArchiveImporter(DocumentProperties host, Dictionary<string, LabelItem> sources, Action<string> progress, bool option)
        : base(host, sources, progress, option)
    {
    }

    /// <summary>
    /// Returns true after the folders have been scanned, including when stop cut the loops short.
    /// Returns false only when an exception escapes one of the steps.
    /// </summary>
    public bool Run(string basePath, string dataFolder, string configFile, ref bool stop)
    {
        try
        {
            // The cache is loaded before any folder is read, and ReleaseRecords runs after the
            // last ScanFolder, so the two bracket every ProcessFile call.
            LoadCache(ref stop);
            List<SourceEntry> entries = new List<SourceEntry>();
            string root = GetRootFolder(configFile);
            ReadSceneryConfig(entries, basePath, configFile, root, ref stop);
            // Two add-on configuration files are read when present: one beside configFile and one
            // under dataFolder. Both add to the same entries list.
            string addonConfig = string.Concat(PathHelper.AppendTrailingSeparator(Path.GetDirectoryName(configFile)), Module1.wr<string>(1830795324u));
            if (File.Exists(addonConfig))
            {
                ReadAddonConfig(entries, basePath, addonConfig, root, ref stop);
            }
            addonConfig = string.Concat(dataFolder, Module1.ws<string>(5013584u));
            if (File.Exists(addonConfig))
            {
                ReadAddonConfig(entries, basePath, addonConfig, root, ref stop);
            }
            // The scan order follows SourceEntry's own comparison, not the order in which entries
            // were collected.
            entries.Sort();
            foreach (SourceEntry entry in entries)
            {
                // Entries carrying one particular SortOrder value are logged without their order.
                // The folder is scanned the same way in either case.
                if (entry.SortOrder == Module1.wp<int>(1383946292u))
                {
                    Log.Debug(Module1.wr<string>(1523928904u), entry.FullPath);
                }
                else
                {
                    Log.Debug(Module1.ws<string>(3847662388u), entry.SortOrder, entry.FullPath);
                }
                DirectoryInfo directory = new DirectoryInfo(entry.FullPath);
                ScanFolder(directory, ref stop);
            }
            ReleaseRecords();
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(2519031611u));
            return false;
        }
    }

    /// <summary>
    /// Walks numbered sections from 1 up to a fixed bound, naming each from a prefix plus the index
    /// left-padded to a fixed width. An empty title or a failed check skips with continue, so gaps
    /// in numbering do not end the walk. A section is used only when its title, path and layer are
    /// non-empty and its lower-cased active value equals a fixed flag.
    /// </summary>
    private void ReadSceneryConfig(List<SourceEntry> entries, string basePath, string configFile, string root, ref bool stop)
    {
        Log.Debug(Module1.ws<string>(2039760672u), configFile);
        IniFile ini = new IniFile(configFile);
        for (int index = 1; index <= Module1.xf<int>(636523151u); index++)
        {
            if (stop)
            {
                break;
            }
            try
            {
                string number = index.ToString().PadLeft(Module1.xa<int>(2194525241u), (char)Module1.wp<int>(2780555546u));
                string title = ini.ReadValue(string.Concat(Module1.wp<string>(267003726u), number), Module1.wp<string>(512594767u), true);
                if (string.IsNullOrEmpty(title))
                {
                    continue;
                }
                // The active flag is read from a section named with a different prefix than the
                // one holding title, path and layer.
                string active = ini.ReadValue(string.Concat(Module1.wr<string>(2979800523u), number), Module1.xa<string>(443130864u), true);
                string local = ini.ReadValue(string.Concat(Module1.wp<string>(267003726u), number), Module1.ws<string>(1700864866u), true);
                string layer = ini.ReadValue(string.Concat(Module1.wp<string>(267003726u), number), Module1.wp<string>(4289836288u), true);
                if (string.IsNullOrEmpty(local) || string.IsNullOrEmpty(layer) || active.ToLower() != Module1.xf<string>(2042540521u))
                {
                    continue;
                }
                // The path is resolved against basePath and root and normalised to the scenery
                // subfolder before the existence check.
                local = ResolveSceneryFolder(basePath, root, local);
                if (!Directory.Exists(local))
                {
                    Log.Debug(Module1.wp<string>(704800051u), local);
                    continue;
                }
                // A layer that is not an integer in the simulation number format throws here. The
                // catch logs it and skips only this section.
                SourceEntry entry = new SourceEntry { SortOrder = int.Parse(layer, loadStatus.Simulation.NumberFormat), FullPath = local };
                entries.Add(entry);
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.xa<string>(2311818740u));
            }
        }
    }

    /// <summary>
    /// Reads entries indexed from 0 and stops at the first index whose folder value is empty, so
    /// the indices must be contiguous. Only entries whose lower-cased active value equals a fixed
    /// flag are followed. Each such folder gets a trailing separator and is handed to
    /// ReadAddonFile.
    /// </summary>
    private void ReadAddonConfig(List<SourceEntry> entries, string basePath, string configFile, string root, ref bool stop)
    {
        Log.Debug(Module1.xf<string>(3633301978u), configFile);
        IniFile ini = new IniFile(configFile);
        int index = 0;
        while (!stop)
        {
            try
            {
                string folder = ini.ReadValue(string.Concat(Module1.ws<string>(1873743399u), index.ToString()), Module1.wp<string>(3651988381u), true);
                if (string.IsNullOrEmpty(folder))
                {
                    break;
                }
                string active = ini.ReadValue(string.Concat(Module1.wr<string>(1524524135u), index.ToString()), Module1.ws<string>(1892647180u), true);
                if (active.ToLower() == Module1.wp<string>(2979314174u))
                {
                    folder = ResolvePath(basePath, root, folder);
                    folder = PathHelper.AppendTrailingSeparator(folder);
                    ReadAddonFile(entries, folder, root, ref stop);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.ws<string>(1497040031u));
            }
            // The index advances even after a caught exception, so one bad entry does not block
            // later ones.
            index++;
        }
    }

    /// <summary>
    /// Adds one SourceEntry for each XML node whose category text equals a fixed value and whose
    /// path text is non-empty. The layer falls back to a fixed default when absent. The path is
    /// resolved relative to the add-on folder, not the simulator base path.
    /// </summary>
    private void ReadAddonFile(List<SourceEntry> entries, string folder, string root, ref bool stop)
    {
        string absolutePath = folder + Module1.xf<string>(2431028958u);
        if (File.Exists(absolutePath))
        {
            Log.Debug(Module1.ws<string>(1025817758u), absolutePath);
        }
        else
        {
            Log.Debug(Module1.wp<string>(264136865u), absolutePath);
            return;
        }

        XmlDocument xmlDoc = new XmlDocument();
        // With XmlResolver null, DTDs and external entities referenced by the file are not fetched
        // during Load.
        xmlDoc.XmlResolver = null;
        xmlDoc.Load(absolutePath);

        XmlNode collectionRoot = xmlDoc.SelectSingleNode(Module1.wp<string>(2760634166u));
        if (collectionRoot == null)
        {
            Log.Debug(Module1.ws<string>(1610462717u), absolutePath);
            return;
        }
        XmlNodeList nodeList = collectionRoot.SelectNodes(Module1.xf<string>(148198627u));
        if (nodeList == null)
        {
            Log.Debug(Module1.wr<string>(142462661u), absolutePath);
            return;
        }

        foreach (XmlNode xn in nodeList)
        {
            // Returning on stop keeps the entries already added from earlier nodes.
            if (stop)
            {
                return;
            }
            try
            {
                XmlNode category = xn.SelectSingleNode(Module1.xf<string>(2164624491u));
                if (category == null || category.InnerText != Module1.wr<string>(525464394u))
                {
                    continue;
                }
                XmlNode pathNode = xn.SelectSingleNode(Module1.wr<string>(524329688u));
                if (pathNode == null || string.IsNullOrEmpty(pathNode.InnerText))
                {
                    continue;
                }
                int layer = Module1.ws<int>(2489304369u);
                XmlNode layerNode = xn.SelectSingleNode(Module1.xf<string>(2912934783u));
                if (layerNode != null && !string.IsNullOrEmpty(layerNode.InnerText))
                {
                    layer = int.Parse(layerNode.InnerText, loadStatus.Simulation.NumberFormat);
                }
                string sceneryFolder = ResolveSceneryFolder(folder, root, pathNode.InnerText);
                if (!Directory.Exists(sceneryFolder))
                {
                    Log.Debug(Module1.xf<string>(2197576747u), sceneryFolder);
                    continue;
                }
                SourceEntry entry = new SourceEntry { SortOrder = layer, FullPath = sceneryFolder };
                entries.Add(entry);
                Log.Debug(Module1.ws<string>(2100588771u), layer, sceneryFolder);
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.xa<string>(2476589586u));
            }
        }
    }

    /// <summary>
    /// The flags are cleared per folder so state gathered in one folder never carries into the
    /// next.
    /// </summary>
    private void ScanFolder(DirectoryInfo directory, ref bool stop)
    {
        resetFlags.Clear();
        changeFlags.Clear();
        // I/O and access errors are logged at info level and anything else at error level. None
        // propagate, so Run continues with the next folder.
        try
        {
            FileInfo[] files = directory.GetFiles(Module1.wp<string>(3864934667u));
            foreach (FileInfo file in files)
            {
                if (stop)
                {
                    break;
                }
                // Besides the search pattern, only files whose lower-cased extension equals a
                // fixed value reach ProcessFile.
                if (file.Extension.ToLower() == Module1.wr<string>(2517175725u))
                {
                    ProcessFile(file);
                }
            }
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.xa<string>(2247245575u), directory.FullName);
        }
        catch (UnauthorizedAccessException ex)
        {
            Log.Info(ex, Module1.xf<string>(371645557u), directory.FullName);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(299383623u), directory.FullName);
        }
    }

    /// <summary>
    /// Resolves the path, ensures a trailing separator, then appends a fixed subfolder name and
    /// separator. The append is skipped when the lower-cased path already ends with a separator, a
    /// fixed folder name and another separator, so such paths are returned unchanged apart from the
    /// trailing separator.
    /// </summary>
    private string ResolveSceneryFolder(string basePath, string root, string path)
    {
        path = ResolvePath(basePath, root, path);
        path = PathHelper.AppendTrailingSeparator(path);
        string lower = path.ToLower();
        string separator = Path.DirectorySeparatorChar.ToString();
        if (!lower.EndsWith(string.Concat(separator, Module1.ws<string>(3758632491u), separator)))
        {
            path = string.Concat(path, Module1.xf<string>(2468270113u), separator);
        }
        return path;
    }
}
