/*
 * Scans a directory tree for text files and collects one ScanEntry per named file into
 * session.eyi. ScanDirectory resets that dictionary and feeds each matching file to ScanFile until
 * cancel is set. ScanFile picks a name, a type and a numeric value from lines with fixed prefixes,
 * links the entry to a FileEntry from the shared files dictionary, and records it under its name.
 * Errors are logged at debug level, and scanning goes on with the next file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using NLog;

internal class ScanCache
{
    private ImportSession session;
    private Dictionary<string, FileEntry> files;
    private Action<string> report;

    /// <summary>
    /// Supplies the number format used to parse values in ScanFile.
    /// </summary>
    protected AppHost Locale = AppHost.eji;
    private Logger logger = LogManager.GetLogger(Module.aar<string>(832339710u));

    public ScanCache(ImportSession session, Dictionary<string, FileEntry> files, Action<string> report)
    {
        this.session = session;
        this.files = files;
        this.report = report;
    }

    /// <summary>
    /// Returns the number of entries collected. If listing the directory fails, the error is logged
    /// and the count of entries gathered so far is returned. cancel is checked before each file,
    /// and ScanFile checks it again for each line.
    /// </summary>
    public int ScanDirectory(string root, ref bool cancel)
    {
        this.session.eyi = new Dictionary<string, ScanEntry>();
        try
        {
            DirectoryInfo directory = new DirectoryInfo(root + Module.aau<string>(4192527618u));
            // The search pattern and the SearchOption come from constants.
            FileInfo[] found = directory.GetFiles(Module.aat<string>(1676433523u), (SearchOption)Module.aat<int>(247026503u));
            for (int index = Module.aaq<int>(44615010u); index < found.Length; index += Module.aat<int>(247026503u))
            {
                FileInfo file = found[index];
                if (cancel)
                    break;
                ScanFile(file, ref cancel);
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.aat<string>(2754310262u));
        }
        return this.session.eyi.Count;
    }

    private void ScanFile(FileInfo file, ref bool cancel)
    {
        try
        {
            logger.Debug(Module.aat<string>(1831991120u), file.Name);
            using (FileStream stream = File.OpenRead(file.FullName))
            {
                // Reads as UTF-8, with byte order mark detection and buffer size taken from
                // constants.
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module.aar<int>(3474010175u) != 0, Module.aas<int>(4176623447u)))
                {
                    string name = string.Empty;
                    string type = string.Empty;
                    string valueText = string.Empty;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (cancel)
                            break;
                        // Each line is tested for three prefixes by taking a substring at a fixed
                        // offset after a minimum length check. If a prefix appears more than once,
                        // its last line wins.
                        if (line.Length > Module.aau<int>(1883576753u) && line.Substring(Module.aar<int>(2654802324u), Module.aas<int>(3467489195u)) == Module.aau<string>(777310432u))
                        {
                            name = line.Substring(Module.aar<int>(21746417u)).Trim();
                        }
                        else if (line.Length > Module.aaq<int>(104861077u) && line.Substring(Module.aas<int>(2790649026u), Module.aaq<int>(2856095668u)) == Module.aas<string>(2568606916u))
                        {
                            type = line.Substring(Module.aat<int>(3425524520u)).Trim();
                        }
                        else if (line.Length > Module.aar<int>(2560819576u) && line.Substring(Module.aau<int>(2658187354u), Module.aas<int>(1387914613u)) == Module.aau<string>(1432024802u))
                        {
                            valueText = line.Substring(Module.aar<int>(2560819576u)).Trim();
                        }
                    }
                    // A file without a name line adds nothing, not even a FileEntry.
                    if (string.IsNullOrEmpty(name))
                        return;
                    ScanEntry entry = new ScanEntry();
                    // The type line only picks one of two stored strings for exs. Any type other
                    // than the matched one gets the second string.
                    if (type == Module.aat<string>(88712296u))
                    {
                        entry.exs = Module.aat<string>(3458135971u);
                    }
                    else
                    {
                        entry.exs = Module.aaq<string>(1615534262u);
                    }
                    FileEntry fileEntry;
                    if (!string.IsNullOrEmpty(valueText))
                    {
                        float value;
                        // A value that fails to parse is logged at info level, and the entry keeps
                        // its default value.
                        if (float.TryParse(valueText, (System.Globalization.NumberStyles)Module.aar<int>(2867619u), (IFormatProvider)this.Locale.ejh.qt, out value))
                        {
                            entry.ext = value;
                        }
                        else
                        {
                            logger.Info(Module.aas<string>(3070693070u), valueText);
                        }
                    }
                    // files is keyed by full path and shared with the caller. A path that is
                    // already known reuses its FileEntry, and an unknown path is added here.
                    if (this.files.ContainsKey(file.FullName))
                    {
                        fileEntry = this.files[file.FullName];
                    }
                    else
                    {
                        fileEntry = new FileEntry();
                        fileEntry.SXA = file.FullName;
                        this.files.Add(fileEntry.SXA, fileEntry);
                    }
                    if (entry.FeA == null)
                    {
                        entry.FeA = new List<FileEntry>();
                    }
                    entry.FeA.Add(fileEntry);
                    // A name that is already present makes Dictionary.Add throw ArgumentException.
                    // The catch below logs it, so the earlier entry stays, while the FileEntry
                    // added above remains in files.
                    this.session.eyi.Add(name, entry);
                }
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, Module.aau<string>(2117146122u));
        }
    }
}
