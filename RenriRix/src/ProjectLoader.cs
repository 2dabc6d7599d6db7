/*
 * Reads a project folder of delimited text files into a CatalogState, turning its records into
 * junctions, bodies, optional line objects and per-level components. ReadProject runs a fixed
 * sequence: the header, the junctions, the lines when requested, the bodies, then one page file
 * per level. Each step runs only while LoadFailed is still false. The junction, body and page
 * readers share the junctions dictionary through GetJunction, so records naming the same point at
 * coordinates equal after rounding resolve to one Junction object. Page files first collect
 * component records in pendingRecords; MergeRecords then chains primary and secondary records by
 * order and shared junctions before components are attached to their Level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NLog;

internal class ProjectLoader
{
    /// <summary>
    /// State being filled. ReadProject writes the header values into it, and LoadPages looks levels
    /// up through its aSc list.
    /// </summary>
    private CatalogState catalog;
    /// <summary>
    /// Collection that receives new junctions and line objects. LoadDocument points it at the
    /// state's existing aSc. RebuildDocument gives it a fresh list, which replaces aSc after
    /// reading.
    /// </summary>
    private ObjectList objects;
    /// <summary>
    /// Set from includeLines on each load. It decides whether LoadLines runs and whether guide
    /// records in page files are applied or ignored.
    /// </summary>
    private bool withLines;
    /// <summary>
    /// Junctions keyed by name plus rounded coordinates. ReadProject creates the dictionary at its
    /// start and sets it to null at its end, so GetJunction can only work while a ReadProject call
    /// is running.
    /// </summary>
    private Dictionary<string, Junction> junctions;
    /// <summary>
    /// Polled between lines by the junction, body and line readers and between files by LoadPages.
    /// A true value ends those loops early without marking the load failed, so whatever was read so
    /// far stays in the state.
    /// </summary>
    private bool cancelRequested;
    /// <summary>
    /// Sticky failure flag. ReadProject resets it at its start; ReadHeader, the readers and
    /// LoadPageElements set it, and every later step in ReadProject is skipped once it is true.
    /// </summary>
    private bool loadFailed;
    /// <summary>
    /// The counters only grow. No method here resets them, so the summary ReadProject logs reports
    /// totals across every load this instance has run.
    /// </summary>
    private int junctionCount;
    private int bodyCount;
    private int componentCount;
    private int lineCount;
    private int secondaryLineCount;
    private int loadedPageCount;
    private int skippedPageCount;
    private int matchedGuideCount;
    private int unmatchedGuideCount;
    /// <summary>
    /// Component records of the page file being read. LoadPageElements creates a new list for each
    /// file, then merges the records and turns them into components.
    /// </summary>
    private List<PendingRecord> pendingRecords;

    /// <summary>
    /// Supplies the format provider, ft.APc. Every number in these files is parsed and formatted
    /// with it rather than with the current thread culture.
    /// </summary>
    private readonly AppContext appContext = AppContext.Initial;
    private readonly Logger log = LogManager.GetLogger(Module.sv<string>(3754813434u));
    private readonly EventDispatcher dispatcher = EventDispatcher.Default2;

    /// <summary>
    /// Can be set from outside while a load runs. The line-based readers check it between lines and
    /// LoadPages checks it between files, but a page file that has already started is read to its
    /// end.
    /// </summary>
    public bool CancelRequested
    {
        get { return cancelRequested; }
        set { cancelRequested = value; }
    }

    /// <summary>
    /// True after the latest ReadProject or ReadHeader met a problem that aborts loading. Callers
    /// read it after LoadDocument or RebuildDocument returns, because both return the state either
    /// way.
    /// </summary>
    public bool LoadFailed
    {
        get { return loadFailed; }
        set { loadFailed = value; }
    }

    /// <summary>
    /// Invoked synchronously, on the thread running the load, just before each data file is read.
    /// It receives a fixed prefix followed by the file name, and is skipped when nothing is
    /// subscribed.
    /// </summary>
    public event StatusChangedHandler StatusChanged;

    /// <summary>
    /// Appends a fixed suffix to the folder from AppPaths.fvc. Every path in this class is built
    /// from this base by plain string concatenation rather than Path.Combine, so separators must
    /// already be part of the fixed pieces.
    /// </summary>
    public string ResolveBasePath()
    {
        return AppPaths.fvc() + Module.sn<string>(1852558280u);
    }

    /// <summary>
    /// Accepts a folder only when three required files exist and the pages subfolder holds at least
    /// one file matching the page pattern. A missing subfolder or one without matching files gives
    /// false, and no file content is examined.
    /// </summary>
    public bool HasValidFolder(string basePath)
    {
        if (!File.Exists(basePath + Module.sv<string>(4090872064u))
            || !File.Exists(basePath + Module.td<string>(1915885691u))
            || !File.Exists(basePath + Module.ta<string>(2048357633u)))
        {
            return false;
        }

        var pagesFolder = new DirectoryInfo(basePath + Module.td<string>(3125656131u));
        if (pagesFolder.Exists)
        {
            return pagesFolder.GetFiles(Module.sy<string>(244726007u)).Any();
        }

        return false;
    }

    /// <summary>
    /// Tells whether the project on disk carries a newer version than the one recorded in state. A
    /// missing folder, an unusable header or any exception gives false. Because it calls
    /// ReadHeader, an unusable header also leaves LoadFailed set to true as a side effect.
    /// </summary>
    public bool IsCacheStale(CatalogState state)
    {
        log.Debug(Module.sy<string>(2435875558u));
        try
        {
            string basePath = ResolveBasePath();
            if (!HasValidFolder(basePath))
            {
                log.Debug(Module.sv<string>(2459892384u));
                return false;
            }

            // ReadHeader returns null rather than throwing when the file is missing, unparsable or
            // incomplete.
            ProjectHeader header = ReadHeader(basePath);
            if (header == null)
            {
                log.Debug(Module.ta<string>(591377749u));
                return false;
            }

            // state.zl and state.TOA hold the Major and Minor that ReadProject copied into the
            // catalog on its last load.
            log.Debug(Module.td<string>(1879536131u), state.zl, state.TOA, header.Major, header.Minor);
            // Major decides first and Minor only breaks a tie. With state 3.4, a header of 3.5 or
            // 4.1 gives true, while 3.4, 3.3 or 2.9 gives false.
            if (header.Major > state.zl || header.Major == state.zl && header.Minor > state.TOA)
            {
                return true;
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, Module.sv<string>(4106663619u));
        }

        return false;
    }

    /// <summary>
    /// Loads into the state's existing object list in place, so new junctions and line objects are
    /// added beside whatever aSc already holds. The same state instance is returned whatever the
    /// outcome; check LoadFailed to learn whether the data is complete.
    /// </summary>
    public CatalogState LoadDocument(Control owner, CatalogState state, string basePath, bool includeLines)
    {
        withLines = includeLines;
        catalog = state;
        objects = state.aSc;
        ReadProject(owner, basePath);
        return state;
    }

    /// <summary>
    /// Reloads into a fresh object list seeded from the current one. Junctions are always left out
    /// because the junction file recreates them. Line objects are left out only when includeLines
    /// is true, since LoadLines reads them again. Each Level is kept but loses its component list
    /// so the page files can refill it.
    /// </summary>
    public CatalogState RebuildDocument(Control owner, CatalogState state, string basePath, bool includeLines)
    {
        catalog = state;
        withLines = includeLines;
        objects = new ObjectList(ComponentBase.rQb);
        List<HeaderData> existing = state.aSc.ny(ComponentBase.rQb);
        foreach (HeaderData item in existing)
        {
            if (item is Junction)
            {
                continue;
            }

            if (includeLines && (item is LineSegment || item is SecondaryLine))
            {
                continue;
            }

            var level = item as Level;
            if (level != null)
            {
                // Clearing p6b makes AddComponent start a new list, so components from the
                // previous load do not remain beside the rebuilt ones.
                level.p6b = null;
            }

            objects.J6(item);
        }

        // LoadPages looks levels up through catalog.aSc, which still refers to the previous list
        // until the assignment below.
        ReadProject(owner, basePath);
        // This assignment runs whether or not ReadProject failed, so after a failed rebuild aSc
        // holds only the copied items plus whatever was read before the failure.
        state.aSc = objects;
        return state;
    }

    /// <summary>
    /// Runs the load steps in a fixed order and skips every remaining step after the first failure.
    /// On failure the header values in the catalog are cleared and the dispatcher is called. On
    /// success, including a cancelled load, one debug summary of all counters is logged.
    /// </summary>
    private void ReadProject(Control owner, string basePath)
    {
        LoadFailed = false;
        // A new dictionary for each load, so a key from an earlier load can never resolve to an
        // old Junction.
        junctions = new Dictionary<string, Junction>();
        ProjectHeader header = ReadHeader(basePath);
        // ReadHeader sets LoadFailed itself when the header is missing or incomplete, so header is
        // only dereferenced when it is non-null.
        if (!LoadFailed)
        {
            // The header values reach the catalog before any data file is read. IsCacheStale later
            // compares against the zl and TOA stored here.
            catalog.u3B = header.Variant;
            catalog.zl = header.Major;
            catalog.TOA = header.Minor;
            if (!LoadFailed)
            {
                // Junctions are read before bodies and pages on purpose. GetJunction creates a
                // junction only for a key it has not seen, so if a body or feature created a key
                // first with an empty label, the label from the junction file would be ignored.
                LoadJunctions(basePath);
                if (!LoadFailed)
                {
                    if (withLines)
                    {
                        LoadLines(basePath);
                    }

                    if (!LoadFailed)
                    {
                        LoadBodies(basePath);
                        if (!LoadFailed)
                        {
                            LoadPages(basePath);
                        }
                    }
                }
            }
        }

        // Reached for any failing step. The catalog loses the header values so that a failed load
        // does not look like a valid version.
        if (LoadFailed)
        {
            log.Info(Module.td<string>(875370219u));
            catalog.u3B = string.Empty;
            catalog.zl = 0;
            catalog.TOA = 0;
            // The owner control is passed along with MessageIcon.Error and MessageButtons.Ok. The
            // text joins two fixed parts with a blank line between them.
            dispatcher.T6(owner, Module.sv<string>(2781958221u) + Environment.NewLine + Environment.NewLine + Module.sy<string>(1411011128u), Module.ta<string>(321974006u), MessageIcon.Error, MessageButtons.Ok, null);
        }
        else
        {
            log.Debug(Module.sv<string>(2423450334u), withLines, junctionCount, bodyCount, componentCount, lineCount, secondaryLineCount, loadedPageCount, skippedPageCount, matchedGuideCount, unmatchedGuideCount);
        }

        // Ends the window in which GetJunction can be used. Any page parsing reaching GetJunction
        // needs ReadProject to be running, because the dictionary is null outside it.
        junctions = null;
    }

    /// <summary>
    /// Parses the header file line by line. A line with the major prefix gives Major, and a line
    /// with either of two minor prefixes gives Minor. The file is then read again whole to take
    /// Variant from the first of two marker texts it contains. Any missing piece, missing file or
    /// parse exception ends in LoadFailed being true and a null result.
    /// </summary>
    public ProjectHeader ReadHeader(string basePath)
    {
        string path = basePath + Module.td<string>(1002452562u);
        if (File.Exists(path))
        {
            try
            {
                var header = new ProjectHeader();
                string text;
                using (FileStream stream = File.OpenRead(path))
                using (var reader = new StreamReader(stream, Encoding.UTF8, true, Module.sy<int>(3341606127u)))
                {
                    // CanRead stays true while the stream is open, so the loop actually ends on
                    // the null that ReadLine returns at end of file.
                    while (stream.CanRead)
                    {
                        string line = reader.ReadLine();
                        if (line == null)
                        {
                            break;
                        }

                        // When a prefix occurs on several lines, the last one wins, because each
                        // match overwrites the value.
                        if (line.StartsWith(Module.td<string>(1631476744u)))
                        {
                            string value = line.Trim();
                            // The value starts two characters after the ordinal position of the
                            // separator. If the separator is absent, IndexOf gives -1 and the
                            // value starts at index 1 of the trimmed line.
                            value = value.Substring(value.IndexOf(Module.sv<string>(3059428067u), StringComparison.Ordinal) + 2);
                            // A non-numeric value throws FormatException, which the catch below
                            // logs before the header is rejected.
                            header.Major = int.Parse(value, appContext.ft.APc);
                        }
                        else if (line.StartsWith(Module.sn<string>(961273163u)) || line.StartsWith(Module.sv<string>(3409083605u)))
                        {
                            string value = line.Trim();
                            value = value.Substring(value.IndexOf(Module.td<string>(4175219001u), StringComparison.Ordinal) + 2);
                            header.Minor = int.Parse(value, appContext.ft.APc);
                        }
                    }
                }

                text = File.ReadAllText(path);
                // The markers are checked in order, so a file containing both gets the first
                // variant.
                if (text.Contains(Module.sy<string>(3825785066u)))
                {
                    header.Variant = Module.td<string>(2544909873u);
                }
                else if (text.Contains(Module.sv<string>(103393785u)))
                {
                    header.Variant = Module.sy<string>(3655992253u);
                }

                // Zero in either part counts as missing, so a header with version 3.0 is rejected
                // just like one without a version line.
                if (header.Major > 0 && header.Minor > 0 && !string.IsNullOrEmpty(header.Variant))
                {
                    return header;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, Module.ta<string>(1629674088u));
            }
        }
        else
        {
            log.Info(Module.sv<string>(1447534943u));
        }

        // Every path that does not return a complete header ends here, including a missing file
        // and a caught exception.
        LoadFailed = true;
        return null;
    }

    /// <summary>
    /// Reads the junction file, one record per non-blank line with exactly four fields: name, x, y
    /// and label. A line with any other field count fails the whole load at once. A line whose
    /// numbers do not parse is only logged and skipped. A file that cannot be opened or read also
    /// fails the load.
    /// </summary>
    public void LoadJunctions(string basePath)
    {
        string path = basePath + Module.sn<string>(1827860336u);
        log.Debug(Module.sy<string>(3523873996u), path);
        StatusChanged?.Invoke(Module.td<string>(2776184292u) + Path.GetFileName(path));
        try
        {
            using (FileStream stream = File.OpenRead(path))
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, Module.td<int>(3936878053u)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Cancelling leaves the junctions read so far in place and does not set
                    // LoadFailed.
                    if (CancelRequested)
                    {
                        break;
                    }

                    try
                    {
                        if (line.Trim() == string.Empty)
                        {
                            continue;
                        }

                        string[] fields = line.Split((char)Module.ta<int>(2953601154u));
                        if (fields.Length != 4)
                        {
                            // One malformed line rejects the whole junction file. The return
                            // leaves through both using blocks, so the stream is still closed.
                            log.Error(Module.sy<string>(1090262780u));
                            LoadFailed = true;
                            return;
                        }

                        // The fields are reordered because GetJunction takes the label before the
                        // coordinates. A repeated name at an already-seen position keeps the label
                        // from its first line.
                        GetJunction(fields[0], fields[3], fields[1], fields[2]);
                    }
                    catch (Exception ex)
                    {
                        // Per-line failures are logged together with the line, and reading goes
                        // on. An example is a coordinate that double.Parse rejects inside
                        // GetJunction.
                        log.Info(ex, Module.ta<string>(2900720447u), line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Reaching this handler means the file could not be opened or read, for example
            // because it is absent, and the load is marked failed.
            log.Error(ex, Module.ta<string>(2761603417u));
            LoadFailed = true;
        }
    }

    /// <summary>
    /// Returns the shared Junction for a name and position, creating it on first sight. A blank or
    /// whitespace-only name yields null. A coordinate that is not a number throws FormatException
    /// into the caller's per-line handler.
    /// </summary>
    private Junction GetJunction(string name, string label, string x, string y)
    {
        if (name.Trim() == string.Empty)
        {
            return null;
        }

        // Rounding to five decimals, away from zero at the midpoint, absorbs tiny coordinate
        // differences. For example, 10.1234567 and 10.1234612 both become 10.12346, so with the
        // same name they map to one junction.
        double roundedX = Math.Round(double.Parse(x, appContext.ft.APc), 5, MidpointRounding.AwayFromZero);
        double roundedY = Math.Round(double.Parse(y, appContext.ft.APc), 5, MidpointRounding.AwayFromZero);
        // The key joins the name and the two formatted coordinates with no separator. It is
        // formatted with the same provider used for parsing, so the key text does not depend on
        // machine culture.
        string key = name + roundedX.ToString(Module.td<string>(3240527876u), appContext.ft.APc) + roundedY.ToString(Module.sv<string>(3089447238u), appContext.ft.APc);
        // Only the first call for a key creates the junction, so labels passed with later calls
        // for that key are discarded.
        if (!junctions.ContainsKey(key))
        {
            AddJunction(key, name, label, roundedX, roundedY);
        }

        return junctions[key];
    }

    /// <summary>
    /// Registers the junction in the lookup dictionary and in the object list at once. Every
    /// junction GetJunction creates, including ones first met in body or page records, therefore
    /// becomes a loaded object and counts toward junctionCount.
    /// </summary>
    private void AddJunction(string key, string name, string label, double x, double y)
    {
        var junction = new Junction { kD = name, ob = label, DH = x, Kb = y };
        junctions.Add(key, junction);
        objects.J6(junction);
        junctionCount += 1;
    }

    /// <summary>
    /// Reads the body file. A group line with three fields sets the group used by every following
    /// body line until the next group line. Body lines need exactly thirteen fields, and a wrong
    /// count on either kind of line fails the whole load. Each body links a start and an end
    /// junction and is added to the ece list of both.
    /// </summary>
    private void LoadBodies(string basePath)
    {
        string path = basePath + Module.sy<string>(1341769568u);
        log.Debug(Module.ta<string>(3345894943u), path);
        StatusChanged?.Invoke(Module.sv<string>(494800358u) + Path.GetFileName(path));
        try
        {
            using (FileStream stream = File.OpenRead(path))
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, Module.sy<int>(3341606127u)))
            {
                string line;
                string[] fields;
                // The group stays null until the first group line, so bodies listed before any
                // group line get a null group.
                string group = null;
                while ((line = reader.ReadLine()) != null)
                {
                    if (CancelRequested)
                    {
                        break;
                    }

                    try
                    {
                        if (line.Trim() == string.Empty)
                        {
                            continue;
                        }

                        fields = line.Split((char)Module.sv<int>(2557088109u));
                        if (fields[0] == Module.td<string>(3479318764u))
                        {
                            // Group lines are recognised by their first field alone; any other
                            // first field is treated as a body line.
                            if (fields.Length != 3)
                            {
                                log.Info(Module.td<string>(742182577u));
                                LoadFailed = true;
                                return;
                            }

                            group = fields[1];
                        }
                        else
                        {
                            if (fields.Length != 13)
                            {
                                log.Info(Module.ta<string>(2105336900u));
                                LoadFailed = true;
                                return;
                            }

                            // Both ends come from the shared junction dictionary with an empty
                            // label. A blank name returns null, and the first use of start.ece or
                            // end.ece below then throws, so the line is logged and the body is
                            // dropped before being linked to both ends.
                            Junction start = GetJunction(fields[1], string.Empty, fields[2], fields[3]);
                            Junction end = GetJunction(fields[4], string.Empty, fields[5], fields[6]);
                            var body = new BodyData { AG = group };
                            // Field 10 chooses the connection kind. Any text other than the three
                            // known ones becomes Unknown rather than an error.
                            string kind = fields[10];
                            if (kind == Module.sn<string>(3991752942u))
                            {
                                body.Wc = BodyData.ConnectionKind.Primary;
                            }
                            else if (kind == Module.ta<string>(354766092u))
                            {
                                body.Wc = BodyData.ConnectionKind.Secondary;
                            }
                            else if (kind == Module.td<string>(3488142554u))
                            {
                                body.Wc = BodyData.ConnectionKind.Tertiary;
                            }
                            else
                            {
                                body.Wc = BodyData.ConnectionKind.Unknown;
                            }

                            // ParseSize never throws, so a bad size does not drop the body; it
                            // stores a fallback value instead.
                            body.Hb = ParseSize(fields[11]);
                            body.h1A = ParseSize(fields[12]);
                            body.KR = start;
                            body.AtB = end;
                            if (start.ece == null)
                            {
                                start.ece = new List<BodyData>();
                            }

                            // If start and end are the same junction, the body is added to that
                            // junction's list twice.
                            start.ece.Add(body);
                            if (end.ece == null)
                            {
                                end.ece = new List<BodyData>();
                            }

                            end.ece.Add(body);
                            // The count rises only after both links are made, so bodies dropped by
                            // an exception above are not counted.
                            bodyCount += 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Info(ex, Module.sn<string>(1228316454u), line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, Module.sy<string>(2963576653u));
            LoadFailed = true;
        }
    }

    /// <summary>
    /// Turns a size field into an int without throwing. Empty text and two fixed placeholder texts
    /// map to one default, and a third fixed text maps to another value. Text with a fixed prefix
    /// is parsed after its first two characters and multiplied by a fixed factor. Anything else is
    /// parsed as a plain integer, and what still fails is logged and replaced by a fallback
    /// constant.
    /// </summary>
    private int ParseSize(string value)
    {
        try
        {
            if (string.IsNullOrEmpty(value) || value == Module.sn<string>(3710227374u) || value == Module.sn<string>(3182618191u))
            {
                return Module.sn<int>(1227413606u);
            }

            if (value == Module.td<string>(265628395u))
            {
                return Module.sv<int>(1126465943u);
            }

            if (value.StartsWith(Module.td<string>(3986519200u)))
            {
                return int.Parse(value.Substring(2), appContext.ft.APc) * Module.sv<int>(546950047u);
            }

            return int.Parse(value, appContext.ft.APc);
        }
        catch (Exception ex)
        {
            log.Error(ex, Module.td<string>(246063803u), value);
        }

        return Module.sy<int>(3473020363u);
    }

    /// <summary>
    /// Reads one page file per level. A file's name without extension must equal a key in the level
    /// dictionary of catalog.aSc; a file with no matching level is counted as skipped and never
    /// opened. Cancelling is checked only between files.
    /// </summary>
    private void LoadPages(string basePath)
    {
        string folderPath = basePath + Module.sn<string>(2099537720u);
        var folder = new DirectoryInfo(folderPath);
        // If the folder is missing, GetFiles throws, and with no handler here or in ReadProject
        // the exception reaches the caller of LoadDocument or RebuildDocument. The returned order
        // is not guaranteed, so levels fill in whatever order the file system lists them.
        FileInfo[] files = folder.GetFiles(Module.sn<string>(3180459058u));
        for (int i = 0; i < files.Length; i++)
        {
            FileInfo file = files[i];
            if (CancelRequested)
            {
                break;
            }

            log.Debug(Module.sv<string>(2162121247u), file.Name);
            StatusChanged?.Invoke(Module.ta<string>(1469351085u) + file.Name);
            string levelName = Path.GetFileNameWithoutExtension(file.Name);
            if (!catalog.aSc.bPb.ContainsKey(levelName))
            {
                skippedPageCount += 1;
            }
            else
            {
                LoadPageElements(catalog.aSc.bPb[levelName], file.FullName);
                loadedPageCount += 1;
            }
        }
    }

    /// <summary>
    /// Parses one page file into the given level. One key sets f8c on the level, one updates guide
    /// lines when lines are loaded, four keys open component records, and the rest are feature
    /// lines appended to the record opened most recently. After the file is read, primary and
    /// secondary records are merged by MergeRecords and every remaining record becomes its own
    /// component.
    /// </summary>
    public void LoadPageElements(Level level, string path)
    {
        try
        {
            // Because the list is created per file, records from different pages are never merged
            // together.
            pendingRecords = new List<PendingRecord>();
            IFormatProvider culture = appContext.ft.APc;
            using (FileStream stream = File.OpenRead(path))
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, Module.sn<int>(714970010u)))
            {
                string line;
                string[] f;
                PendingRecord record = null;
                // Unlike the other readers, this loop does not check CancelRequested.
                while ((line = reader.ReadLine()) != null)
                {
                    try
                    {
                        // A fixed text is removed from the whole line before the blank check and
                        // the split, so a line holding only that text counts as blank.
                        line = line.Replace(Module.sn<string>(3585732626u), string.Empty);
                        if (line.Trim() == string.Empty)
                        {
                            continue;
                        }

                        f = line.Split((char)Module.sy<int>(3423577413u));
                        string key = f[0];
                        // Keys are compared in sequence, and a key matching no branch is ignored
                        // without logging. A feature line arriving before any component record
                        // finds record null, throws, and is logged and skipped.
                        if (key == Module.sn<string>(3912548331u))
                        {
                            // This is the only record in the loop whose wrong field count fails
                            // the whole load. Feature records with a wrong count are skipped
                            // silently with continue.
                            if (f.Length != 10)
                            {
                                log.Error(Module.ta<string>(1687985810u));
                                LoadFailed = true;
                                return;
                            }

                            string value = f[6];
                            try
                            {
                                // An unparsable value is logged here, the level keeps its previous
                                // f8c, and reading continues.
                                level.f8c = int.Parse(value, culture);
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex, Module.sy<string>(1674475709u));
                            }
                        }
                        else if (key == Module.sv<string>(1133180481u))
                        {
                            // When lines are not loaded, guide records are ignored entirely and
                            // count as neither matched nor unmatched.
                            if (!withLines)
                            {
                                continue;
                            }

                            bool matched = false;
                            // Field 1 is compared with uac and then NA of each guide in list
                            // order, and the first guide matching either stops the search. Fields
                            // 6 and 11 are stored only when field 5 equals a fixed text. Otherwise
                            // the guide still counts as matched but is left unchanged, and a null
                            // YaA throws into the per-line handler.
                            foreach (GuideLine guide in level.YaA)
                            {
                                if (guide.uac == f[1])
                                {
                                    if (f[5] == Module.sy<string>(3780216118u))
                                    {
                                        guide.jaA = float.Parse(f[6], culture);
                                        guide.Hgb = float.Parse(f[11], culture);
                                    }

                                    matched = true;
                                    break;
                                }

                                if (guide.NA == f[1])
                                {
                                    if (f[5] == Module.sy<string>(3780216118u))
                                    {
                                        guide.zX = float.Parse(f[6], culture);
                                        guide.RvA = float.Parse(f[11], culture);
                                    }

                                    matched = true;
                                    break;
                                }
                            }

                            if (matched)
                            {
                                matchedGuideCount += 1;
                            }
                            else
                            {
                                unmatchedGuideCount += 1;
                            }
                        }
                        else if (key == Module.ta<string>(3568934217u))
                        {
                            // Records of the two ordered kinds carry an order number in field 3.
                            // If that number does not parse, the line is skipped and record keeps
                            // pointing at the previous record, so the features that follow attach
                            // there.
                            record = new PendingRecord { Kind = Component.ComponentKind.Primary, Name = f[1], Group = f[2], Order = int.Parse(f[3], culture), Features = new List<Feature>() };
                            pendingRecords.Add(record);
                        }
                        else if (key == Module.td<string>(2582225894u))
                        {
                            record = new PendingRecord { Kind = Component.ComponentKind.Secondary, Name = f[1], Group = f[2], Order = int.Parse(f[3], culture), Features = new List<Feature>() };
                            pendingRecords.Add(record);
                        }
                        else if (key == Module.sy<string>(1282062852u))
                        {
                            // Auxiliary and extra records carry a name in field 3 instead of an
                            // order. Their Order stays 0, and they never take part in merging.
                            record = new PendingRecord { Kind = Component.ComponentKind.Auxiliary, Name = f[1], Group = f[2], AuxName = f[3], Features = new List<Feature>() };
                            pendingRecords.Add(record);
                        }
                        else if (key == Module.sv<string>(255336501u))
                        {
                            record = new PendingRecord { Kind = Component.ComponentKind.Extra, Name = f[1], Group = f[2], ExtraName = f[3], Features = new List<Feature>() };
                            pendingRecords.Add(record);
                        }
                        else if (key == Module.sv<string>(1203312987u))
                        {
                            // Each feature branch checks an exact field count, skipping the line
                            // without a log when it differs, then parses every field in an
                            // initializer and appends the result to the current record. Door lines
                            // need eighteen fields. Fields 1 to 3 are a junction name and
                            // coordinates; GetJunction runs first, so the junction is created even
                            // when a later field fails and the door is dropped.
                            if (f.Length != 18)
                            {
                                continue;
                            }

                            // Enum casts from parsed ints do no range check, so an undefined
                            // number is stored as is. (int)double.Parse truncates toward zero, so
                            // 2.7 becomes 2 and -2.7 becomes -2. Each boolean is true only when
                            // its field equals a fixed text exactly, including case.
                            var door = new DoorFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                Dsb = double.Parse(f[6], culture),
                                IW = double.Parse(f[7], culture),
                                Sdb = (int)double.Parse(f[8], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[9], culture),
                                Js = int.Parse(f[10], culture),
                                Clb = int.Parse(f[11], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[12], culture),
                                YFA = int.Parse(f[13], culture),
                                dzb = int.Parse(f[14], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[15], culture),
                                UYA = f[16] == Module.ta<string>(1888689647u),
                                ul = f[17] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(door);
                        }
                        else if (key == Module.sv<string>(2195019933u))
                        {
                            // Window lines have no junction, so their values start at field 1 and
                            // twelve fields are required in total.
                            if (f.Length != 12)
                            {
                                continue;
                            }

                            var window = new WindowFeature
                            {
                                yq = int.Parse(f[1], culture),
                                eqh = (int)double.Parse(f[2], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[3], culture),
                                Js = int.Parse(f[4], culture),
                                Clb = int.Parse(f[5], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[6], culture),
                                YFA = int.Parse(f[7], culture),
                                dzb = int.Parse(f[8], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[9], culture),
                                UYA = f[10] == Module.sv<string>(2434966976u),
                                ul = f[11] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(window);
                        }
                        else if (key == Module.ta<string>(802921796u))
                        {
                            // Stair lines need nineteen fields: the junction in 1 to 3, text in 5,
                            // values in 6 to 9, then the common tail from field 10 on.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var stair = new StairFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                eqg = (int)double.Parse(f[8], culture),
                                IW = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sy<string>(3780216118u),
                                ul = f[18] == Module.sy<string>(3780216118u)
                            };
                            record.Features.Add(stair);
                        }
                        else if (key == Module.td<string>(2479564747u))
                        {
                            // Ramps use the same nineteen-field layout as stairs, with fields 8
                            // and 9 going into eqf and Urb.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var ramp = new RampFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                eqf = (int)double.Parse(f[8], culture),
                                Urb = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.ta<string>(1888689647u),
                                ul = f[18] == Module.ta<string>(1888689647u)
                            };
                            record.Features.Add(ramp);
                        }
                        else if (key == Module.sy<string>(2548020143u))
                        {
                            // Column lines carry no junction and need fourteen fields; their
                            // common tail starts at field 5.
                            if (f.Length != 14)
                            {
                                continue;
                            }

                            var column = new ColumnFeature
                            {
                                yq = int.Parse(f[1], culture),
                                Po = f[2],
                                C3 = (int)double.Parse(f[3], culture),
                                eqe = (int)double.Parse(f[4], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[5], culture),
                                Js = int.Parse(f[6], culture),
                                Clb = int.Parse(f[7], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[8], culture),
                                YFA = int.Parse(f[9], culture),
                                dzb = int.Parse(f[10], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[11], culture),
                                UYA = f[12] == Module.ta<string>(1888689647u),
                                ul = f[13] == Module.td<string>(2512274578u)
                            };
                            record.Features.Add(column);
                        }
                        else if (key == Module.sv<string>(2525588915u))
                        {
                            // Beams match the column layout except that field 3 stays a double in
                            // t3A and field 4 is truncated into Vr.
                            if (f.Length != 14)
                            {
                                continue;
                            }

                            var beam = new BeamFeature
                            {
                                yq = int.Parse(f[1], culture),
                                Po = f[2],
                                t3A = double.Parse(f[3], culture),
                                Vr = (int)double.Parse(f[4], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[5], culture),
                                Js = int.Parse(f[6], culture),
                                Clb = int.Parse(f[7], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[8], culture),
                                YFA = int.Parse(f[9], culture),
                                dzb = int.Parse(f[10], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[11], culture),
                                UYA = f[12] == Module.ta<string>(1888689647u),
                                ul = f[13] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(beam);
                        }
                        else if (key == Module.sv<string>(3517295861u))
                        {
                            // Slabs need seventeen fields because nothing sits between the doubles
                            // in 6 and 7 and the tail at field 8.
                            if (f.Length != 17)
                            {
                                continue;
                            }

                            var slab = new SlabFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[8], culture),
                                Js = int.Parse(f[9], culture),
                                Clb = int.Parse(f[10], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[11], culture),
                                YFA = int.Parse(f[12], culture),
                                dzb = int.Parse(f[13], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[14], culture),
                                UYA = f[15] == Module.sy<string>(3780216118u),
                                ul = f[16] == Module.td<string>(2512274578u)
                            };
                            record.Features.Add(slab);
                        }
                        else if (key == Module.sv<string>(3186726879u))
                        {
                            // Roofs need eighteen fields, with a single truncated value in field 8
                            // before the tail.
                            if (f.Length != 18)
                            {
                                continue;
                            }

                            var roof = new RoofFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                eqc = (int)double.Parse(f[8], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[9], culture),
                                Js = int.Parse(f[10], culture),
                                Clb = int.Parse(f[11], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[12], culture),
                                YFA = int.Parse(f[13], culture),
                                dzb = int.Parse(f[14], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[15], culture),
                                UYA = f[16] == Module.sv<string>(2434966976u),
                                ul = f[17] == Module.ta<string>(1888689647u)
                            };
                            record.Features.Add(roof);
                        }
                        else if (key == Module.sv<string>(473344553u))
                        {
                            // Panels need nineteen fields, with a truncated value in field 8 and a
                            // double in field 9.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var panel = new PanelFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                eqa = (int)double.Parse(f[8], culture),
                                oQB = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sy<string>(3780216118u),
                                ul = f[18] == Module.sn<string>(218233257u)
                            };
                            record.Features.Add(panel);
                        }
                        else if (key == Module.sy<string>(502854969u))
                        {
                            // Measured items read the nineteen-field panel layout but store into
                            // Index, Label, Weight, Ratio, Rank and Scale.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var measured = new MeasuredItem
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                Index = int.Parse(f[4], culture),
                                Label = f[5],
                                Weight = double.Parse(f[6], culture),
                                Ratio = double.Parse(f[7], culture),
                                Rank = (int)double.Parse(f[8], culture),
                                Scale = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sv<string>(2434966976u),
                                ul = f[18] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(measured);
                        }
                        else if (key == Module.sn<string>(4055998590u))
                        {
                            // Pipes need eighteen fields, like roofs, with field 8 truncated into
                            // epy.
                            if (f.Length != 18)
                            {
                                continue;
                            }

                            var pipe = new PipeFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                epy = (int)double.Parse(f[8], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[9], culture),
                                Js = int.Parse(f[10], culture),
                                Clb = int.Parse(f[11], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[12], culture),
                                YFA = int.Parse(f[13], culture),
                                dzb = int.Parse(f[14], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[15], culture),
                                UYA = f[16] == Module.ta<string>(1888689647u),
                                ul = f[17] == Module.td<string>(2512274578u)
                            };
                            record.Features.Add(pipe);
                        }
                        else if (key == Module.sn<string>(840947604u))
                        {
                            // Shafts need twenty fields because an extra flag, epx, sits in field
                            // 18 between the two usual flags.
                            if (f.Length != 20)
                            {
                                continue;
                            }

                            var shaft = new ShaftFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                w8b = (int)double.Parse(f[8], culture),
                                eZ = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sy<string>(3780216118u),
                                epx = f[18] == Module.td<string>(2512274578u),
                                ul = f[19] == Module.sn<string>(218233257u)
                            };
                            record.Features.Add(shaft);
                        }
                        else if (key == Module.sv<string>(3514866391u))
                        {
                            // Vents share the twenty-field shaft layout, with the extra flag in
                            // epw.
                            if (f.Length != 20)
                            {
                                continue;
                            }

                            var vent = new VentFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                w8b = (int)double.Parse(f[8], culture),
                                eZ = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.ta<string>(1888689647u),
                                epw = f[18] == Module.sy<string>(3780216118u),
                                ul = f[19] == Module.td<string>(2512274578u)
                            };
                            record.Features.Add(vent);
                        }
                        else if (key == Module.sn<string>(2951384336u))
                        {
                            // Cables share the twenty-field shaft layout, with the extra flag in
                            // epv.
                            if (f.Length != 20)
                            {
                                continue;
                            }

                            var cable = new CableFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                w8b = (int)double.Parse(f[8], culture),
                                eZ = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sy<string>(3780216118u),
                                epv = f[18] == Module.ta<string>(1888689647u),
                                ul = f[19] == Module.sy<string>(3780216118u)
                            };
                            record.Features.Add(cable);
                        }
                        else if (key == Module.sv<string>(1447313660u))
                        {
                            // Light lines have no int after the junction, so their text is field 4
                            // and sixteen fields are required.
                            if (f.Length != 16)
                            {
                                continue;
                            }

                            var light = new LightFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                Po = f[4],
                                vd = double.Parse(f[5], culture),
                                PG = double.Parse(f[6], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[7], culture),
                                Js = int.Parse(f[8], culture),
                                Clb = int.Parse(f[9], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[10], culture),
                                YFA = int.Parse(f[11], culture),
                                dzb = int.Parse(f[12], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[13], culture),
                                UYA = f[14] == Module.sn<string>(218233257u),
                                ul = f[15] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(light);
                        }
                        else if (key == Module.td<string>(3012033081u))
                        {
                            // Switches use the nineteen-field layout, with their values going into
                            // jB, FFB, eMd, ept and ls.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var switchFeature = new SwitchFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                jB = f[5],
                                FFB = double.Parse(f[6], culture),
                                eMd = double.Parse(f[7], culture),
                                ept = (int)double.Parse(f[8], culture),
                                ls = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sv<string>(2434966976u),
                                ul = f[18] == Module.td<string>(2512274578u)
                            };
                            record.Features.Add(switchFeature);
                        }
                        else if (key == Module.ta<string>(413394112u))
                        {
                            // Outlets need seventeen fields: text in 5, doubles in 6 and 7, then
                            // the tail from field 8.
                            if (f.Length != 17)
                            {
                                continue;
                            }

                            var outlet = new OutletFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                epr = f[5],
                                Dsb = double.Parse(f[6], culture),
                                eps = double.Parse(f[7], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[8], culture),
                                Js = int.Parse(f[9], culture),
                                Clb = int.Parse(f[10], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[11], culture),
                                YFA = int.Parse(f[12], culture),
                                dzb = int.Parse(f[13], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[14], culture),
                                UYA = f[15] == Module.ta<string>(1888689647u),
                                ul = f[16] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(outlet);
                        }
                        else if (key == Module.ta<string>(496864330u))
                        {
                            // Sensors use the nineteen-field ramp layout, with field 8 going into
                            // epq.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var sensor = new SensorFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Po = f[5],
                                vd = double.Parse(f[6], culture),
                                PG = double.Parse(f[7], culture),
                                epq = (int)double.Parse(f[8], culture),
                                Urb = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sy<string>(3780216118u),
                                ul = f[18] == Module.sn<string>(218233257u)
                            };
                            record.Features.Add(sensor);
                        }
                        else if (key == Module.sn<string>(3973319882u))
                        {
                            // Markers have no junction and need twelve fields, like windows, with
                            // field 2 truncated into qt.
                            if (f.Length != 12)
                            {
                                continue;
                            }

                            var marker = new MarkerFeature
                            {
                                yq = int.Parse(f[1], culture),
                                qt = (int)double.Parse(f[2], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[3], culture),
                                Js = int.Parse(f[4], culture),
                                Clb = int.Parse(f[5], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[6], culture),
                                YFA = int.Parse(f[7], culture),
                                dzb = int.Parse(f[8], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[9], culture),
                                UYA = f[10] == Module.sn<string>(218233257u),
                                ul = f[11] == Module.ta<string>(1888689647u)
                            };
                            record.Features.Add(marker);
                        }
                        else if (key == Module.sv<string>(542175023u))
                        {
                            // Labels need nineteen fields, with text in field 5 and values in 6 to
                            // 9.
                            if (f.Length != 19)
                            {
                                continue;
                            }

                            var label = new LabelFeature
                            {
                                JfA = GetJunction(f[1], string.Empty, f[2], f[3]),
                                yq = int.Parse(f[4], culture),
                                Ur = f[5],
                                vd = double.Parse(f[6], culture),
                                IW = double.Parse(f[7], culture),
                                qt = (int)double.Parse(f[8], culture),
                                Urb = double.Parse(f[9], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[10], culture),
                                Js = int.Parse(f[11], culture),
                                Clb = int.Parse(f[12], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[13], culture),
                                YFA = int.Parse(f[14], culture),
                                dzb = int.Parse(f[15], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[16], culture),
                                UYA = f[17] == Module.sv<string>(2434966976u),
                                ul = f[18] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(label);
                        }
                        else if (key == Module.td<string>(2237610659u))
                        {
                            // Tags follow the fourteen-field column layout, with field 4 truncated
                            // into qt.
                            if (f.Length != 14)
                            {
                                continue;
                            }

                            var tag = new TagFeature
                            {
                                yq = int.Parse(f[1], culture),
                                Po = f[2],
                                C3 = (int)double.Parse(f[3], culture),
                                qt = (int)double.Parse(f[4], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[5], culture),
                                Js = int.Parse(f[6], culture),
                                Clb = int.Parse(f[7], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[8], culture),
                                YFA = int.Parse(f[9], culture),
                                dzb = int.Parse(f[10], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[11], culture),
                                UYA = f[12] == Module.sn<string>(218233257u),
                                ul = f[13] == Module.sy<string>(3780216118u)
                            };
                            record.Features.Add(tag);
                        }
                        else if (key == Module.sn<string>(3907810926u))
                        {
                            // Grid lines begin with two doubles in fields 1 and 2 before the int,
                            // and need fourteen fields.
                            if (f.Length != 14)
                            {
                                continue;
                            }

                            var grid = new GridFeature
                            {
                                tu = double.Parse(f[1], culture),
                                Yab = double.Parse(f[2], culture),
                                yq = int.Parse(f[3], culture),
                                qt = (int)double.Parse(f[4], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[5], culture),
                                Js = int.Parse(f[6], culture),
                                Clb = int.Parse(f[7], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[8], culture),
                                YFA = int.Parse(f[9], culture),
                                dzb = int.Parse(f[10], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[11], culture),
                                UYA = f[12] == Module.sv<string>(2434966976u),
                                ul = f[13] == Module.sv<string>(2434966976u)
                            };
                            record.Features.Add(grid);
                        }
                        else if (key == Module.td<string>(3120799527u))
                        {
                            // Zones follow the beam layout, with field 4 truncated into qt.
                            if (f.Length != 14)
                            {
                                continue;
                            }

                            var zone = new ZoneFeature
                            {
                                yq = int.Parse(f[1], culture),
                                Po = f[2],
                                t3A = double.Parse(f[3], culture),
                                qt = (int)double.Parse(f[4], culture),
                                LOA = (Feature.FacingKind)int.Parse(f[5], culture),
                                Js = int.Parse(f[6], culture),
                                Clb = int.Parse(f[7], culture),
                                cH = (Feature.ConnectionKindCode)int.Parse(f[8], culture),
                                YFA = int.Parse(f[9], culture),
                                dzb = int.Parse(f[10], culture),
                                qKb = (Feature.MaterialKind)int.Parse(f[11], culture),
                                UYA = f[12] == Module.sv<string>(2434966976u),
                                ul = f[13] == Module.sn<string>(218233257u)
                            };
                            record.Features.Add(zone);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Info(ex, Module.sv<string>(1186205856u), line);
                    }
                }
            }

            // Except compares by reference, since PendingRecord does not override Equals.
            // MergeRecords returns every record of its kind, so all primary and then all secondary
            // records leave the list whether or not they became components.
            pendingRecords = pendingRecords.Except(MergeRecords(ref level, Component.ComponentKind.Primary, pendingRecords)).ToList();
            pendingRecords = pendingRecords.Except(MergeRecords(ref level, Component.ComponentKind.Secondary, pendingRecords)).ToList();
            // Only auxiliary and extra records remain here, and each becomes exactly one
            // component. Only auxiliary records copy AuxName into ZuA.
            foreach (PendingRecord pending in pendingRecords)
            {
                var component = new Component { kD = pending.Name };
                if (pending.Kind == Component.ComponentKind.Auxiliary)
                {
                    component.ZuA = pending.AuxName;
                }

                component.Wc = pending.Kind;
                component.RI = new List<Feature>();
                component.RI.AddRange(pending.Features);
                // ResolveSchema leaves Zg unset when the level has no YaA list. Unlike in
                // MergeRecords, these components are added whatever Zg holds.
                ResolveSchema(level, component, pending.Group);
                AddComponent(level, component);
            }
        }
        catch (Exception ex)
        {
            // Failures outside the per-line handler, such as the page file not opening, mark the
            // whole load failed.
            log.Error(ex, Module.ta<string>(4192092350u));
            LoadFailed = true;
        }
    }

    /// <summary>
    /// Chains records of one kind that share a name into components. Records are sorted by Order
    /// and handled from the highest down. For each unhandled record, lower-ordered records of the
    /// same name are candidates, and a candidate is prepended when its last junction reference is
    /// the same object as the component's current first one, so the component grows backwards along
    /// shared junctions.
    /// </summary>
    private List<PendingRecord> MergeRecords(ref Level level, Component.ComponentKind kind, List<PendingRecord> records)
    {
        var matching = new List<PendingRecord>();
        List<PendingRecord> handled;
        foreach (PendingRecord record in records)
        {
            if (record.Kind == kind)
            {
                matching.Add(record);
            }
        }

        // List.Sort uses PendingRecord.CompareTo, which orders by Order only. The sort is not
        // stable, so records with equal Order may come out in any relative order.
        matching.Sort();
        handled = new List<PendingRecord>();
        // Walking from the end starts each chain at its highest order. A record already absorbed
        // into a chain is skipped through handled rather than becoming a chain of its own.
        for (int i = matching.Count - 1; i >= 0; i--)
        {
            PendingRecord current = matching[i];
            if (handled.Contains(current))
            {
                continue;
            }

            handled.Add(current);
            // Both values are overwritten by FindPredecessors before they are read.
            int lowestOrder = 0;
            int highestOrder = 0;
            List<PendingRecord> predecessors = FindPredecessors(matching, i, ref lowestOrder, ref highestOrder);
            var used = new List<PendingRecord>();
            int lastUsedCount = Module.ta<int>(2510594700u);
            // Each pass builds one candidate component from current plus any predecessors that
            // link on. Passes repeat until every predecessor has been used, or until a pass ends
            // with the same used count as the pass before.
            do
            {
                // ZuA starts as the current record's group and may later take the group of the
                // lowest-order piece.
                var component = new Component { kD = current.Name, ZuA = current.Group, Wc = current.Kind, RI = new List<Feature>() };
                component.RI.AddRange(current.Features);
                string group = current.Group;
                int orderLimit = Module.sn<int>(776844010u);
                foreach (PendingRecord candidate in predecessors)
                {
                    // A candidate at the lowest order is used only once across passes, while other
                    // candidates can be prepended again in a later pass.
                    if (candidate.Order == lowestOrder && used.Contains(candidate))
                    {
                        continue;
                    }

                    // orderLimit drops to each accepted candidate's order, so orders strictly
                    // decrease along one pass. For example, if current has order 5 and a record
                    // with order 4 joins, only orders below 4 can follow, and a second record with
                    // order 4 is rejected.
                    if (candidate.Order < orderLimit)
                    {
                        Junction first = FirstReference(component.RI);
                        Junction last = LastReference(candidate.Features);
                        // Junctions are compared by identity, which GetJunction shares per name
                        // and rounded position. When neither list holds a NodeReference, both
                        // sides are null, ReferenceEquals(null, null) is true, and the records are
                        // joined anyway.
                        if (ReferenceEquals(last, first))
                        {
                            component.RI.InsertRange(0, candidate.Features);
                            if (!handled.Contains(candidate))
                            {
                                handled.Add(candidate);
                            }

                            if (!used.Contains(candidate))
                            {
                                used.Add(candidate);
                            }

                            // The group of the lowest-order piece is kept on the component so that
                            // primary chains can use it when resolving the schema below.
                            if (candidate.Order == lowestOrder)
                            {
                                component.ZuA = candidate.Group;
                            }

                            orderLimit = candidate.Order;
                        }
                    }
                }

                // lastUsedCount starts at a fixed value. It stops the loop when a pass consumed no
                // more predecessors than the previous one, so the component built in that pass is
                // neither resolved nor added.
                if (lastUsedCount == used.Count)
                {
                    break;
                }

                lastUsedCount = used.Count;
                // Only primary chains switch to the group of their lowest-order piece. Secondary
                // chains keep the group of the highest-order record.
                if (kind == Component.ComponentKind.Primary)
                {
                    group = component.ZuA;
                }

                ResolveSchema(level, component, group);
                // A component is dropped, with only a debug log, when its group differs from a
                // fixed text and schema resolution left Zg null. With that fixed group it is kept
                // even without Zg.
                if (group != Module.td<string>(3211814544u) && component.Zg == null)
                {
                    log.Debug(Module.td<string>(2708059542u), component);
                }
                else
                {
                    AddComponent(level, component);
                }
            }
            while (used.Count < predecessors.Count);
        }

        // Returns all records of the kind, merged or not, which is what lets the caller remove
        // them with Except.
        return matching;
    }

    /// <summary>
    /// Scans from just below index towards the start of the sorted list. It collects every record
    /// with the same kind and name and a strictly lower order, so the result runs from higher to
    /// lower order. lowestOrder and highestOrder start from fixed values and move to the smallest
    /// and largest order found; for one name with orders 1, 2, 2 and 4 at index 3, they become 1
    /// and 2 unless their start values already lie beyond.
    /// </summary>
    private List<PendingRecord> FindPredecessors(List<PendingRecord> records, int index, ref int lowestOrder, ref int highestOrder)
    {
        PendingRecord current = records[index];
        lowestOrder = Module.ta<int>(1053975956u);
        highestOrder = Module.sv<int>(3298720707u);
        var result = new List<PendingRecord>();
        for (int i = index - 1; i >= 0; i--)
        {
            PendingRecord other = records[i];
            // Equal orders are excluded, so two records with the same name and order never chain
            // into each other.
            if (other.Kind == current.Kind && other.Name == current.Name && other.Order < current.Order)
            {
                result.Add(other);
                if (other.Order < lowestOrder)
                {
                    lowestOrder = other.Order;
                }

                if (other.Order > highestOrder)
                {
                    highestOrder = other.Order;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the junction of the last NodeReference in the list, skipping features of other
    /// types, or null when the list holds none.
    /// </summary>
    private Junction LastReference(List<Feature> features)
    {
        for (int i = features.Count - 1; i >= 0; i--)
        {
            var reference = features[i] as NodeReference;
            if (reference != null)
            {
                return reference.JfA;
            }
        }

        return null;
    }

    /// <summary>
    /// Mirror of LastReference: returns the junction of the first NodeReference, or null when there
    /// is none.
    /// </summary>
    private Junction FirstReference(List<Feature> features)
    {
        foreach (Feature feature in features)
        {
            var reference = feature as NodeReference;
            if (reference != null)
            {
                return reference.JfA;
            }
        }

        return null;
    }

    /// <summary>
    /// Ignores a null component and creates the level's p6b list on first use. This is why
    /// RebuildDocument can clear p6b to null before the page files are read.
    /// </summary>
    private void AddComponent(Level level, Component component)
    {
        if (component == null)
        {
            return;
        }

        if (level.p6b == null)
        {
            level.p6b = new List<Component>();
        }

        level.p6b.Add(component);
        componentCount += 1;
    }

    /// <summary>
    /// Fills Zg and dvB from SchemaResolver for the given group, but only when the level has a YaA
    /// list; otherwise those fields are left untouched. It returns the same object it received, so
    /// callers may ignore the return value.
    /// </summary>
    private Component ResolveSchema(Level level, Component component, string group)
    {
        if (level.YaA == null)
        {
            return component;
        }

        SchemaResolver.ResolveResult result = SchemaResolver.eM(level, group);
        component.Zg = result.Zg;
        component.dvB = result.eim;
        return component;
    }

    /// <summary>
    /// Reads the line file into LineSegment and SecondaryLine objects added straight to the object
    /// list. Every object from this file shares one SourceFile instance holding the path. Unlike
    /// the other readers, a file that cannot be opened is only logged and does not set LoadFailed,
    /// so ReadProject continues to bodies and pages without lines.
    /// </summary>
    private void LoadLines(string basePath)
    {
        string path = basePath + Module.sn<string>(2323978349u);
        log.Debug(Module.sv<string>(3492900320u), path);
        StatusChanged?.Invoke(Module.sn<string>(2899829315u) + Path.GetFileName(path));
        try
        {
            var source = new SourceFile { gzA = path };
            using (FileStream stream = File.OpenRead(path))
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, Module.sn<int>(714970010u)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (CancelRequested)
                    {
                        break;
                    }

                    try
                    {
                        if (line.Trim() == string.Empty)
                        {
                            continue;
                        }

                        // Fields up to index 8 are read without a count check, so a short line
                        // throws IndexOutOfRangeException and is logged and skipped.
                        string[] f = line.Split((char)Module.sy<int>(3423577413u));
                        // Field 3 chooses the type: one fixed text gives a LineSegment, and any
                        // other text gives a SecondaryLine.
                        if (f[3] == Module.sn<string>(218233257u))
                        {
                            // Fields 6 and 7 are the two coordinates. Field 5 is scaled by a fixed
                            // factor before it is stored in HHA, and erf is true only when field 1
                            // equals a fixed text.
                            var segment = new LineSegment
                            {
                                kD = f[0],
                                AG = f[1],
                                DH = double.Parse(f[6], appContext.ft.APc),
                                Kb = double.Parse(f[7], appContext.ft.APc),
                                ere = float.Parse(f[8], appContext.ft.APc),
                                CQ = float.Parse(f[2], appContext.ft.APc),
                                HHA = float.Parse(f[5], appContext.ft.APc) * Module.sv<float>(4234858427u),
                                AbD = true,
                                erf = f[1] == Module.td<string>(2512274578u),
                                YYA = new List<SourceFile>()
                            };
                            segment.YYA.Add(source);
                            objects.J6(segment);
                            lineCount += 1;
                        }
                        else
                        {
                            // Secondary lines read the same field positions, with field 8 going
                            // into eqt and their own scale factor applied to field 5.
                            var secondary = new SecondaryLine
                            {
                                kD = f[0],
                                AG = f[1],
                                DH = double.Parse(f[6], appContext.ft.APc),
                                Kb = double.Parse(f[7], appContext.ft.APc),
                                eqt = float.Parse(f[8], appContext.ft.APc),
                                CQ = float.Parse(f[2], appContext.ft.APc),
                                HHA = float.Parse(f[5], appContext.ft.APc) * Module.sn<float>(2771319214u),
                                YYA = new List<SourceFile>()
                            };
                            secondary.YYA.Add(source);
                            objects.J6(secondary);
                            secondaryLineCount += 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Info(ex, Module.sy<string>(2454198214u), line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            log.Error(ex, Module.ta<string>(1112524601u));
        }
    }

    /// <summary>
    /// Holds the three header values that ReadHeader extracts. ReadProject copies them into the
    /// catalog, and IsCacheStale compares Major and Minor with the copies.
    /// </summary>
    public class ProjectHeader
    {
        private string variant;
        private int major;
        private int minor;

        public string Variant
        {
            get { return variant; }
            set { variant = value; }
        }

        public int Major
        {
            get { return major; }
            set { major = value; }
        }

        public int Minor
        {
            get { return minor; }
            set { minor = value; }
        }
    }

    /// <summary>
    /// A component record from a page file, waiting to be merged or turned into a component. Its
    /// Features are the feature lines that followed its record line, in file order. Only Order
    /// takes part in sorting.
    /// </summary>
    private class PendingRecord : IComparable
    {
        private Component.ComponentKind kind;
        private string name;
        private string group;
        private int order;
        private string auxName;
        private string extraName;
        private List<Feature> features;

        public Component.ComponentKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        public string AuxName
        {
            get { return auxName; }
            set { auxName = value; }
        }

        public string ExtraName
        {
            get { return extraName; }
            set { extraName = value; }
        }

        public List<Feature> Features
        {
            get { return features; }
            set { features = value; }
        }

        /// <summary>
        /// Casts without a type check, so comparing with another type throws InvalidCastException,
        /// and comparing with null throws NullReferenceException when Order is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = (PendingRecord)obj;
            return Order.CompareTo(other.Order);
        }
    }

    /// <summary>
    /// Receives a short status text naming the file about to be read.
    /// </summary>
    public delegate void StatusChangedHandler(string status);
}
