/*
 * Loads map data from a folder of text files into an ItemSnapshot: a header file supplies a
 * variant and two sizes, a pages file and a links file build tiles and the links between them, and
 * one file per endpoint adds features built from element lines. AttachLevel and ReloadLevel store
 * the target and mode in fields, then Load runs the steps in a fixed order, each only while
 * HasFailed is false. tilesByKey, shared by all steps of one Load, makes every reference to the
 * same name and rounded position resolve to one Tile. CancelRequested stops the file loops early,
 * and StatusChanged reports the pages, links and object files as they start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NLog;

internal partial class MapLoader
{
    /// <summary>
    /// Carries the three values ReadHeader takes from the header file. ReadHeader hands one out
    /// only after Width and Height pass fixed lower bounds and Variant is non-empty, so a caller
    /// that gets a non-null header can use all three. Load copies them into the snapshot's iTd, JWC
    /// and FSb, and IsCacheCurrent compares Width and Height with the snapshot's JWC and FSb.
    /// </summary>
    public class MapHeader
    {
        /// <summary>
        /// Stays null unless the header file text contains one of the two markers ReadHeader tests,
        /// and a null or empty value makes ReadHeader reject the whole header.
        /// </summary>
        public string Variant
        {
            get
            {
                return this.variant;
            }
            set
            {
                this.variant = value;
            }
        }


        /// <summary>
        /// Taken from the last line carrying the width prefix, because every such line overwrites
        /// the value; IsCacheCurrent compares it before Height.
        /// </summary>
        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }


        /// <summary>
        /// Read from lines with either of two prefixes; as with Width, a later matching line
        /// replaces an earlier one. IsCacheCurrent looks at it only when the widths are equal.
        /// </summary>
        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }


        private string variant;

        private int width;

        private int height;
    }

    /// <summary>
    /// The snapshot being filled by the current load. It must be set before Load runs, because Load
    /// writes the header values into it and LoadObjectFiles finds endpoints through
    /// snapshot.PB.a3C.
    /// </summary>
    private ItemSnapshot snapshot;

    /// <summary>
    /// AttachLevel points this at the target's existing set; ReloadLevel fills a new set with the
    /// kept layers and writes it back to the target once Load returns.
    /// </summary>
    private LayerSet layers;

    /// <summary>
    /// Chosen per call by AttachLevel or ReloadLevel. When true, Load also runs LoadExtras and
    /// LoadObjects applies the lines that update entries of endpoint.kcc; when false those lines
    /// are read and ignored.
    /// </summary>
    private bool fullLoad;

    /// <summary>
    /// Maps each key built by GetOrCreateTile, the name followed by both rounded coordinates as
    /// text, to one Tile. Load creates it at the start and sets it to null at the end, so tiles are
    /// shared by pages, links and elements of one load but never between loads, and GetOrCreateTile
    /// only works while Load is running.
    /// </summary>
    private Dictionary<string, Tile> tilesByKey;

    /// <summary>
    /// LoadPages and LoadLinks test it before each line and LoadObjectFiles before each file; when
    /// set they stop reading without touching HasFailed, so Load still takes the success path and
    /// logs partial counts. LoadObjects itself does not test it, so a file already started is read
    /// to its end. Load does not clear it, so it stays set for later loads until a caller resets
    /// it.
    /// </summary>
    public bool CancelRequested
    {
        get
        {
            return cancelRequested;
        }
        set
        {
            cancelRequested = value;
        }
    }


    /// <summary>
    /// Set by whichever step meets a format or file error, and read by Load after each step to
    /// decide whether to go on. When it is set at the end, Load resets the snapshot header values
    /// and shows the error dialog. ReadHeader also assigns it, so calling IsCacheCurrent can change
    /// it on this loader before the next Load assigns it again.
    /// </summary>
    public bool HasFailed
    {
        get
        {
            return hasFailed;
        }
        set
        {
            hasFailed = value;
        }
    }

    private bool cancelRequested;

    private bool hasFailed;

    /// <summary>
    /// tileCount through unmatchedCount only feed Load's summary log. Load reads them without
    /// clearing them first, so a MapLoader used for several loads reports totals that include
    /// earlier runs.
    /// </summary>
    private int tileCount;

    /// <summary>
    /// Grows in LoadLinks for each link once it has been added to the lists of both of its tiles.
    /// </summary>
    private int linkCount;

    /// <summary>
    /// Grows in AddFeature for every non-null feature attached to an endpoint, whether it came from
    /// MergeRecords or from the standalone records at the end of LoadObjects.
    /// </summary>
    private int featureCount;

    private int extraLoadedCount;

    private int extraSkippedCount;

    /// <summary>
    /// Grows for each object file whose base name is a key of snapshot.PB.a3C and was handed to
    /// LoadObjects, even when that call then failed; skippedFileCount counts files whose name
    /// matched no key.
    /// </summary>
    private int loadedFileCount;

    private int skippedFileCount;

    /// <summary>
    /// Full loads only: counts lines of the kcc-updating kind that matched an entry by either
    /// identifier, whether or not values were then written; unmatchedCount counts such lines that
    /// matched no entry.
    /// </summary>
    private int updatedCount;

    private int unmatchedCount;

    /// <summary>
    /// Records read from the object file LoadObjects is working on. It is replaced at the start of
    /// each file, and the departure and arrival records are taken out after merging, so what
    /// remains becomes one standalone feature per record.
    /// </summary>
    private List<MapLoader.PendingRecord> pendingRecords = null;

    /// <summary>
    /// Its esf.Kyc member is the format provider given to every number parse and format in this
    /// class, so file text is read with one set of rules whichever method parses it.
    /// </summary>
    private readonly AppState appState = AppState.OA;

    private readonly Logger logger = LogManager.GetLogger(Module1.pe<string>(1961181912u));

    /// <summary>
    /// Used only by Load, to show the failure message over the owner control.
    /// </summary>
    private readonly DialogService dialogs = DialogService.OA;

    /// <summary>
    /// Raised with a message and a file name when LoadPages, LoadLinks or each object file begins.
    /// Handlers run synchronously on whatever thread performs the load, before reading of that file
    /// starts.
    /// </summary>
    public event MapLoader.StatusHandler StatusChanged;

    /// <summary>
    /// Appends a fixed relative part to the base path from BackupPaths.KDA. IsCacheCurrent uses it
    /// to locate the files, while AttachLevel and ReloadLevel take their folder from the caller
    /// instead.
    /// </summary>
    public static string GetDataFolder()
    {
        return BackupPaths.KDA() + Module1.pe<string>(1596450141u);
    }

    /// <summary>
    /// Checks that every input a load reads is present: three files built from the same expressions
    /// ReadHeader, LoadPages and LoadLinks use to open theirs, and at least one file matching the
    /// pattern LoadObjectFiles uses inside the same subfolder. Paths are joined by plain string
    /// concatenation with no separator added, so folder must already end the way those names
    /// expect.
    /// </summary>
    public static bool HasRequiredFiles(string folder)
    {
        // If any of the three files is missing the method returns at once without looking at the
        // subfolder.
        if (!File.Exists(folder + Module1.pe<string>(1736851790u)) || !File.Exists(folder + Module1.pe<string>(473236949u)) || !File.Exists(folder + Module1.pk<string>(3727184723u)))
        {
            return Module1.pe<int>(3704882161u) != 0;
        }
        // A missing subfolder falls through to the fixed result at the end; an existing one passes
        // only when GetFiles finds at least one match, so an empty subfolder or one holding only
        // other file types fails the check.
        string path = folder + Module1.pe<string>(3842876525u);
        DirectoryInfo directoryInfo = new DirectoryInfo(path);
        if (directoryInfo.Exists)
        {
            return directoryInfo.GetFiles(Module1.pf<string>(2339690619u)).Any<FileInfo>();
        }
        return Module1.pn<int>(3417675651u) != 0;
    }

    /// <summary>
    /// Compares the header stored in the data folder with current's JWC and FSb without changing
    /// current. Missing files, an unreadable header and any exception each give a fixed result
    /// instead of a comparison.
    /// </summary>
    public bool IsCacheCurrent(ItemSnapshot current)
    {
        this.logger.Debug(Module1.pe<string>(3983278174u), new object[0]);
        bool result;
        try
        {
            string folder = MapLoader.GetDataFolder();
            // The header is read only when every input file exists; otherwise a fixed result is
            // returned and nothing is parsed.
            if (!MapLoader.HasRequiredFiles(folder))
            {
                this.logger.Debug(Module1.pj<string>(3034910037u), new object[0]);
                result = (Module1.pe<int>(3704882161u) != 0);
            }
            else
            {
                // ReadHeader assigns HasFailed whenever it returns null, so this check also
                // changes the loader's failure flag.
                MapLoader.MapHeader header = this.ReadHeader(folder);
                if (header == null)
                {
                    this.logger.Debug(Module1.pe<string>(2777147156u), new object[0]);
                    result = (Module1.pf<int>(2178909139u) != 0);
                }
                else
                {
                    this.logger.Debug(Module1.pk<string>(1559897426u), new object[]
                    {
                        current.JWC,
                        current.FSb,
                        header.Width,
                        header.Height
                    });
                    // Width decides first and Height only breaks a tie, so equal pairs give false.
                    // With JWC 5 and FSb 3: stored 6 and 0 gives true, 5 and 4 gives true, 5 and 3
                    // gives false, and 4 and 9 gives false.
                    result = (header.Width > current.JWC || (header.Width == current.JWC && header.Height > current.FSb));
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions raised anywhere in the try block are logged and turned into a fixed
            // result, so they do not reach the caller.
            this.logger.Error(ex, Module1.pj<string>(2549308954u));
            result = (Module1.pn<int>(3417675651u) != 0);
        }
        return result;
    }

    /// <summary>
    /// Loads into target as it stands: target.PB becomes the working layer set and nothing is
    /// removed first. AddFeature appends to each endpoint's existing zEb list, so running
    /// AttachLevel twice on the same target adds the features again. Returns the same target object
    /// it was given.
    /// </summary>
    public ItemSnapshot AttachLevel(Control owner, ItemSnapshot target, string folder, bool full)
    {
        bool loadAll = full;
        ItemSnapshot item = target;
        // Load takes no mode or target arguments and reads these fields instead, so they must be
        // assigned before the call.
        this.fullLoad = loadAll;
        this.snapshot = item;
        this.layers = target.PB;
        this.Load(owner, folder);
        return target;
    }

    /// <summary>
    /// Rebuilds target's layers before loading: the layers listed by target.PB.UFb are copied into
    /// a new LayerSet except every Tile and, on full reloads, every ZDb and lcD, and the endpoints
    /// kept have their feature lists cleared. Load then runs against the snapshot, and the new set
    /// replaces target.PB afterwards whether or not the load succeeded.
    /// </summary>
    public ItemSnapshot ReloadLevel(Control owner, ItemSnapshot target, string folder, bool full)
    {
        ItemSnapshot item = target;
        bool loadAll = full;
        this.snapshot = item;
        this.fullLoad = loadAll;
        // During Load the snapshot's PB still refers to the old set, because the new one is
        // installed only after Load returns; LoadObjectFiles therefore looks endpoints up in the
        // old set's a3C.
        this.layers = new LayerSet(IDe.JBA);
        List<Layer> list = target.PB.UFb(IDe.JBA);
        foreach (Layer layer in list)
        {
            // Tiles are never copied from the old set.
            if (!(layer is Tile))
            {
                // A partial reload keeps ZDb and lcD layers; only a full reload drops them.
                if (full)
                {
                    if (layer is ZDb)
                    {
                        continue;
                    }
                    if (layer is lcD)
                    {
                        continue;
                    }
                }
                Endpoint endpoint = layer as Endpoint;
                // Clearing zEb makes AddFeature start a new list for this endpoint, so features
                // from the previous load are not kept alongside the new ones.
                if (endpoint != null)
                {
                    endpoint.zEb = null;
                }
                this.layers.NU(layer);
            }
        }
        this.Load(owner, folder);
        // Installed even when HasFailed is set, so a failed reload still leaves target without the
        // layers dropped above.
        target.PB = this.layers;
        return target;
    }

    /// <summary>
    /// Runs the steps in order: header, pages, extras on full loads only, links, then object files,
    /// each after the header only while HasFailed is false. Order matters for tiles:
    /// GetOrCreateTile passes its type only when it first creates a key, and links and elements
    /// always pass an empty type, so the pages file has to run first for its tiles to be created
    /// with their type.
    /// </summary>
    private void Load(Control owner, string folder)
    {
        // HasFailed is assigned before any reading, so the checks below reflect only what this
        // load's steps report.
        this.HasFailed = (Module1.pn<int>(3417675651u) != 0);
        // A fresh dictionary per load, so no Tile from an earlier load is found by key.
        this.tilesByKey = new Dictionary<string, Tile>();
        // ReadHeader assigns HasFailed itself whenever it returns null, which is why the flag is
        // tested rather than header; header is used only when the flag did not report a failure.
        MapLoader.MapHeader header = this.ReadHeader(folder);
        if (!this.HasFailed)
        {
            this.snapshot.iTd = header.Variant;
            this.snapshot.JWC = header.Width;
            this.snapshot.FSb = header.Height;
            if (!this.HasFailed)
            {
                this.LoadPages(folder);
                if (!this.HasFailed)
                {
                    // Extras are loaded only on a full load, and before links.
                    if (this.fullLoad)
                    {
                        this.LoadExtras(folder);
                    }
                    if (!this.HasFailed)
                    {
                        this.LoadLinks(folder);
                        if (!this.HasFailed)
                        {
                            this.LoadObjectFiles(folder);
                        }
                    }
                }
            }
        }
        // Only the three header values are reset on failure; tiles, links and features already
        // added by earlier steps stay in place.
        if (this.HasFailed)
        {
            this.logger.Info(Module1.pk<string>(314727498u), new object[0]);
            this.snapshot.iTd = string.Empty;
            this.snapshot.JWC = Module1.pf<int>(2178909139u);
            this.snapshot.FSb = Module1.pe<int>(3704882161u);
            // The message joins two texts with a blank line between them, since two NewLine
            // sequences are appended.
            this.dialogs.wGA(owner, Module1.pn<string>(140889955u) + Environment.NewLine + Environment.NewLine + Module1.pe<string>(2809196976u), Module1.pj<string>(4285662188u), Priority.Error, Phase.OK, null);
        }
        else
        {
            // Logged only on success; fullLoad is included so full and partial runs can be told
            // apart in the log.
            this.logger.Debug(Module1.pn<string>(3829853234u), new object[]
            {
                this.fullLoad,
                this.tileCount,
                this.linkCount,
                this.featureCount,
                this.extraLoadedCount,
                this.extraSkippedCount,
                this.loadedFileCount,
                this.skippedFileCount,
                this.updatedCount,
                this.unmatchedCount
            });
        }
        // Released after every load, successful or not, so a GetOrCreateTile call made outside
        // Load finds no dictionary.
        this.tilesByKey = null;
    }

    /// <summary>
    /// Reads the header file twice: once line by line to take Width and Height from prefixed lines,
    /// then as one string to choose Variant from two markers. Returns the header only when Width
    /// and Height exceed fixed bounds and Variant is set. A missing file, any exception and a
    /// failed check all end the same way: HasFailed is assigned and null is returned, with the
    /// cause visible only in the log.
    /// </summary>
    public MapLoader.MapHeader ReadHeader(string folder)
    {
        string path = folder + Module1.pe<string>(1736851790u);
        MapLoader.MapHeader result;
        if (File.Exists(path))
        {
            try
            {
                MapLoader.MapHeader header = new MapLoader.MapHeader();
                using (FileStream fileStream = File.OpenRead(path))
                {
                    // The third argument decides whether a byte order mark may override UTF-8, and
                    // the fourth is the buffer size.
                    using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, Module1.pf<int>(12216573u) != 0, Module1.pn<int>(1842173183u)))
                    {
                        // CanRead stays true while the stream is open, so the loop actually ends
                        // when ReadLine returns null at the end of the file.
                        while (fileStream.CanRead)
                        {
                            string line = streamReader.ReadLine();
                            if (line == null)
                            {
                                break;
                            }
                            // The width prefix is tested first, so a line that also begins with a
                            // height prefix is read as width.
                            if (line.StartsWith(Module1.pe<string>(3402853392u)))
                            {
                                string widthText = line.Trim();
                                // Keeps the text from a fixed offset past the first separator. If
                                // the separator is absent, IndexOf gives -1 and the cut starts one
                                // character before that offset; whatever int.Parse then rejects is
                                // caught below and fails the header.
                                widthText = widthText.Substring(widthText.IndexOf(Module1.pf<string>(1241608791u), StringComparison.Ordinal) + Module1.pe<int>(284374579u));
                                // int.Parse with a provider uses NumberStyles.Integer: surrounding
                                // spaces and a leading sign are accepted, but text such as 12.0 or
                                // 1,200 throws and fails the whole header.
                                header.Width = int.Parse(widthText, appState.esf.Kyc);
                            }
                            else
                            {
                                // Lines with neither height prefix are skipped, so the header may
                                // hold any number of other lines.
                                if (!line.StartsWith(Module1.pf<string>(4138142644u)) && !line.StartsWith(Module1.pk<string>(3928937718u)))
                                {
                                    continue;
                                }
                                string heightText = line.Trim();
                                heightText = heightText.Substring(heightText.IndexOf(Module1.pk<string>(2613024626u), StringComparison.Ordinal) + Module1.pf<int>(1277702121u));
                                header.Height = int.Parse(heightText, appState.esf.Kyc);
                            }
                        }
                    }
                }
                // Read again as one string so the markers can sit anywhere in the file; when both
                // occur, the first one tested decides Variant.
                string content = File.ReadAllText(path);
                if (content.Contains(Module1.pe<string>(2758328970u)))
                {
                    header.Variant = Module1.pk<string>(3367002536u);
                }
                else if (content.Contains(Module1.pe<string>(2056320725u)))
                {
                    header.Variant = Module1.pn<string>(2200110667u);
                }
                // Both sizes must exceed fixed lower bounds and a variant must have been found; a
                // file with no size lines leaves them at their default 0, and no marker leaves
                // Variant null.
                if (header.Width > Module1.pk<int>(3893097262u) && header.Height > Module1.pe<int>(3704882161u) && !string.IsNullOrEmpty(header.Variant))
                {
                    return header;
                }
            }
            catch (Exception ex)
            {
                // Parse and read errors end here and then fall through to the failure lines below.
                this.logger.Error(ex, Module1.pn<string>(799833149u));
            }
        }
        else
        {
            this.logger.Info(Module1.pj<string>(3428679542u), new object[0]);
        }
        // Every path that does not return a header reaches this point, so HasFailed is always
        // assigned when null comes back.
        this.HasFailed = (Module1.pf<int>(12216573u) != 0);
        result = null;
        return result;
    }

    /// <summary>
    /// Reads the pages file: each non-blank line is split on one separator character and must give
    /// exactly a fixed number of fields, otherwise reading stops and HasFailed is set. Good lines
    /// create or find a Tile through GetOrCreateTile from four of the fields. A value that fails to
    /// parse costs only its own line, which is logged; errors opening or reading the file set
    /// HasFailed, with IO and access errors logged at Info and anything else at Error.
    /// </summary>
    public void LoadPages(string folder)
    {
        string path = folder + Module1.pe<string>(473236949u);
        this.logger.Debug(Module1.pe<string>(1188476828u), new object[]
        {
            path
        });
        // Copying the event to a local before the null test means a handler removed between the
        // test and the call cannot cause a NullReferenceException.
        MapLoader.StatusHandler handler = this.StatusChanged;
        if (handler != null)
        {
            handler(Module1.pj<string>(3975277513u) + Path.GetFileName(path));
        }
        try
        {
            using (FileStream fileStream = File.OpenRead(path))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, Module1.pj<int>(345816674u) != 0, Module1.pn<int>(1842173183u)))
                {
                    string line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        // Cancelling stops at the next line without setting HasFailed.
                        if (this.CancelRequested)
                        {
                            break;
                        }
                        try
                        {
                            // Blank and whitespace-only lines are skipped before splitting.
                            if (line.Trim() != string.Empty)
                            {
                                string[] fields = line.Split(new char[]
                                {
                                    (char)Module1.pe<int>(4223265833u)
                                });
                                // A wrong field count is treated as a broken file rather than a
                                // bad line: it ends the loop and marks the load failed, while
                                // parse errors only skip their line.
                                if (fields.Length != Module1.pk<int>(441032739u))
                                {
                                    this.logger.Error(Module1.pk<string>(517306383u), new object[0]);
                                    this.HasFailed = (Module1.pk<int>(2247724904u) != 0);
                                    break;
                                }
                                // The returned Tile is not used here; the call registers the tile
                                // in tilesByKey. A blank name makes GetOrCreateTile return null
                                // without creating anything, so such lines are dropped without a
                                // log entry.
                                this.GetOrCreateTile(fields[Module1.pf<int>(2178909139u)], fields[Module1.pe<int>(2116211833u)], fields[Module1.pn<int>(2084069165u)], fields[Module1.pk<int>(441445684u)]);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logged with the raw line text, then reading continues with the next
                            // line.
                            this.logger.Info(ex, Module1.pj<string>(2028986053u), new object[]
                            {
                                line
                            });
                        }
                    }
                }
            }
        }
        catch (IOException ioError)
        {
            // File-level failures keep whatever tiles were created before the error in tilesByKey
            // for the rest of this load.
            this.logger.Info(ioError, Module1.pj<string>(2943078459u), new object[0]);
            this.HasFailed = (Module1.pj<int>(345816674u) != 0);
        }
        catch (UnauthorizedAccessException accessError)
        {
            this.logger.Info(accessError, Module1.pe<string>(1947968896u), new object[0]);
            this.HasFailed = (Module1.pj<int>(345816674u) != 0);
        }
        catch (Exception error)
        {
            this.logger.Error(error, Module1.pj<string>(2943078459u), new object[0]);
            this.HasFailed = (Module1.pk<int>(2247724904u) != 0);
        }
    }

    /// <summary>
    /// Returns null for a blank name. Otherwise both coordinates are parsed, rounded to fixed
    /// numbers of decimal places with midpoints away from zero, formatted back to text and appended
    /// to the name to form the key, so points that differ only beyond the rounding share one Tile;
    /// for instance at two places both 10.125 and 10.1251 become 10.13. The first call for a key
    /// creates the Tile with its type, and later calls return it and ignore theirs. Parse errors
    /// are thrown to the caller's per-line handler.
    /// </summary>
    private Tile GetOrCreateTile(string name, string type, string latitudeText, string longitudeText)
    {
        Tile result;
        if (name.Trim() == string.Empty)
        {
            result = null;
        }
        else
        {
            double latitude = Math.Round(double.Parse(latitudeText, appState.esf.Kyc), Module1.pk<int>(1404409186u), MidpointRounding.AwayFromZero);
            double longitude = Math.Round(double.Parse(longitudeText, appState.esf.Kyc), Module1.pn<int>(617120615u), MidpointRounding.AwayFromZero);
            // The key is text, so matching depends on the formatted strings; the format strings
            // and provider must stay the same for keys from pages, links and elements to agree.
            string key = name + latitude.ToString(Module1.pe<string>(1584247772u), appState.esf.Kyc) + longitude.ToString(Module1.pk<string>(1519877183u), appState.esf.Kyc);
            if (!this.tilesByKey.ContainsKey(key))
            {
                // CreateTile has to store the tile in tilesByKey under key, because the next line
                // reads it back with the indexer, which throws KeyNotFoundException otherwise.
                this.CreateTile(key, name, type, latitude, longitude);
            }
            result = this.tilesByKey[key];
        }
        return result;
    }

    /// <summary>
    /// Reads the links file, where two line shapes alternate: a line whose first field equals a
    /// marker names the links that follow, and every other line describes one link between two
    /// points. Each link gets the current name, a type from a fixed set of codes, two altitudes
    /// from ParseAltitude and both end tiles from GetOrCreateTile, and is added to the fgx list of
    /// each end tile. Wrong field counts end the file with HasFailed set, while a bad value skips
    /// only its line.
    /// </summary>
    private void LoadLinks(string folder)
    {
        string path = folder + Module1.pk<string>(3727184723u);
        this.logger.Debug(Module1.pn<string>(1068505520u), new object[]
        {
            path
        });
        MapLoader.StatusHandler handler = this.StatusChanged;
        if (handler != null)
        {
            handler(Module1.pj<string>(3975277513u) + Path.GetFileName(path));
        }
        try
        {
            using (FileStream fileStream = File.OpenRead(path))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, Module1.pf<int>(12216573u) != 0, Module1.pj<int>(2689596644u)))
                {
                    // Link lines before the first name line get a null name.
                    string linkName = null;
                    string line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (this.CancelRequested)
                        {
                            break;
                        }
                        try
                        {
                            if (line.Trim() != string.Empty)
                            {
                                string[] fields = line.Split(new char[]
                                {
                                    (char)Module1.pk<int>(3333639750u)
                                });
                                // Name lines must have exactly their own field count; the name is
                                // taken from one field and kept for every link until the next name
                                // line.
                                if (fields[Module1.pn<int>(3417675651u)] == Module1.pn<string>(1516603579u))
                                {
                                    if (fields.Length != Module1.pj<int>(2961540496u))
                                    {
                                        this.logger.Info(Module1.pj<string>(1004729378u), new object[0]);
                                        this.HasFailed = (Module1.pk<int>(2247724904u) != 0);
                                        break;
                                    }
                                    linkName = fields[Module1.pe<int>(1969194367u)];
                                }
                                else
                                {
                                    // Link lines have a different exact field count, and a
                                    // mismatch stops the file just as it does for name lines.
                                    if (fields.Length != Module1.pf<int>(1325609264u))
                                    {
                                        this.logger.Info(Module1.pf<string>(3514889177u), new object[0]);
                                        this.HasFailed = (Module1.pk<int>(2247724904u) != 0);
                                        break;
                                    }
                                    // Ends are looked up with an empty type, so a point not listed
                                    // in the pages file becomes a new Tile with no type.
                                    Tile from = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pn<int>(1935007003u)]);
                                    Tile to = this.GetOrCreateTile(fields[Module1.pe<int>(392726408u)], string.Empty, fields[Module1.pk<int>(1404409186u)], fields[Module1.pf<int>(1872027059u)]);
                                    Link link = new Link
                                    {
                                        fv = linkName
                                    };
                                    string linkType = fields[Module1.pj<int>(51989249u)];
                                    // Any code other than the three known ones, including a blank
                                    // field, gives Unknown rather than an error.
                                    if (linkType == Module1.pj<string>(3536711825u))
                                    {
                                        link.Az = Link.wiA.Low;
                                    }
                                    else if (linkType == Module1.pe<string>(2402823348u))
                                    {
                                        link.Az = Link.wiA.High;
                                    }
                                    else if (linkType == Module1.pn<string>(2741302112u))
                                    {
                                        link.Az = Link.wiA.Both;
                                    }
                                    else
                                    {
                                        link.Az = Link.wiA.Unknown;
                                    }
                                    // Both altitudes go through ParseAltitude, which absorbs its
                                    // own parse errors, so altitude text cannot make the line
                                    // fail.
                                    link.fgv = this.ParseAltitude(fields[Module1.pf<int>(4038719625u)]);
                                    link.dXb = this.ParseAltitude(fields[Module1.pn<int>(1195660922u)]);
                                    link.HBD = from;
                                    link.ACb = to;
                                    // Lists are created on first use, so a Tile gets an fgx list
                                    // only once a link touches it. A link whose ends resolve to
                                    // the same Tile is added to that tile's list twice.
                                    if (from.fgx == null)
                                    {
                                        from.fgx = new List<Link>();
                                    }
                                    from.fgx.Add(link);
                                    if (to.fgx == null)
                                    {
                                        to.fgx = new List<Link>();
                                    }
                                    to.fgx.Add(link);
                                    // Counted only after both ends hold the link.
                                    this.linkCount += Module1.pe<int>(1969194367u);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            this.logger.Info(ex, Module1.pn<string>(246768309u), new object[]
                            {
                                line
                            });
                        }
                    }
                }
            }
        }
        catch (IOException ioError)
        {
            // As in LoadPages, IO and access errors are logged at Info and anything else at Error,
            // and each sets HasFailed so Load skips the object files.
            this.logger.Info(ioError, Module1.pf<string>(811268123u), new object[0]);
            this.HasFailed = (Module1.pn<int>(2084069165u) != 0);
        }
        catch (UnauthorizedAccessException accessError)
        {
            this.logger.Info(accessError, Module1.pn<string>(2333452731u), new object[0]);
            this.HasFailed = (Module1.pf<int>(12216573u) != 0);
        }
        catch (Exception error)
        {
            this.logger.Error(error, Module1.pf<string>(811268123u), new object[0]);
            this.HasFailed = (Module1.pn<int>(2084069165u) != 0);
        }
    }

    /// <summary>
    /// Turns altitude text into an int. Empty text and two placeholder values give a default; one
    /// special value gives another fixed number; text with a given prefix is parsed after skipping
    /// a fixed number of characters and multiplied by a fixed factor; anything else is parsed as a
    /// plain int. A parse error is logged with the text and yields the same default as empty text,
    /// so bad input does not throw out of this method.
    /// </summary>
    private int ParseAltitude(string value)
    {
        try
        {
            if (string.IsNullOrEmpty(value) || value == Module1.pn<string>(1466171777u) || value == Module1.pk<string>(3789881519u))
            {
                return Module1.pn<int>(875164450u);
            }
            if (value == Module1.pk<string>(458290670u))
            {
                return Module1.pk<int>(841683536u);
            }
            // StartsWith with one string argument compares using the current culture, and it is
            // case-sensitive.
            if (value.StartsWith(Module1.pe<string>(1834613347u)))
            {
                // int.Parse uses NumberStyles.Integer, so a fractional part after the prefix
                // throws and falls to the default below; the multiplication is unchecked unless
                // the project enables overflow checking, so a very large value wraps instead of
                // throwing.
                return int.Parse(value.Substring(Module1.pk<int>(441445684u)), appState.esf.Kyc) * Module1.pf<int>(750262940u);
            }
            return int.Parse(value, appState.esf.Kyc);
        }
        catch (Exception ex)
        {
            this.logger.Error(ex, Module1.pe<string>(3243633557u), new object[]
            {
                value
            });
        }
        return Module1.pn<int>(875164450u);
    }

    /// <summary>
    /// Lists the files matching a pattern in the object subfolder and loads each one whose name
    /// without extension is a key of snapshot.PB.a3C into the endpoint stored under that key. The
    /// subfolder must exist, since GetFiles throws otherwise and neither this method nor Load
    /// catches it. File order is whatever the file system returns. HasFailed is not tested between
    /// files, so one failing file does not stop the others; only CancelRequested does.
    /// </summary>
    private void LoadObjectFiles(string folder)
    {
        string path = folder + Module1.pe<string>(3842876525u);
        DirectoryInfo directoryInfo = new DirectoryInfo(path);
        FileInfo[] files = directoryInfo.GetFiles(Module1.pf<string>(2339690619u));
        for (int i = Module1.pj<int>(2365775144u); i < files.Length; i += Module1.pe<int>(1969194367u))
        {
            FileInfo fileInfo = files[i];
            // Cancellation is checked before each file and not inside LoadObjects, so a file
            // already started always finishes.
            if (this.CancelRequested)
            {
                break;
            }
            this.logger.Debug(Module1.pe<string>(4283928923u), new object[]
            {
                fileInfo.Name
            });
            MapLoader.StatusHandler handler = this.StatusChanged;
            if (handler != null)
            {
                handler(Module1.pf<string>(2656062006u) + fileInfo.Name);
            }
            // The base name must equal an a3C key as that dictionary compares keys; extension and
            // folder play no part.
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.Name);
            if (!this.snapshot.PB.a3C.ContainsKey(fileNameWithoutExtension))
            {
                this.skippedFileCount += Module1.pj<int>(345816674u);
            }
            else
            {
                Endpoint endpoint = this.snapshot.PB.a3C[fileNameWithoutExtension];
                this.LoadObjects(endpoint, fileInfo.FullName);
                this.loadedFileCount += Module1.pe<int>(1969194367u);
            }
        }
    }

    /// <summary>
    /// Parses one object file for endpoint into pending records: record lines of four kinds open a
    /// new PendingRecord, and element lines of many kinds append a typed Element2 to the most
    /// recently opened record, so element lines must follow their record line. Two single-character
    /// kinds instead set endpoint.oXA and, on full loads, update matching kcc entries. After
    /// reading, departure and arrival records are chained into features by MergeRecords and
    /// removed, and each remaining record becomes one Feature with access data from AssignAccess.
    /// </summary>
    public void LoadObjects(Endpoint endpoint, string path)
    {
        try
        {
            // Each call starts a new list, so records never carry over from another endpoint's
            // file.
            pendingRecords = new List<MapLoader.PendingRecord>();
            using (FileStream fileStream = File.OpenRead(path))
            {
                using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, Module1.pf<int>(12216573u) != 0, Module1.pn<int>(1842173183u)))
                {
                    // current is the record that following element lines belong to; it changes
                    // only when a record line is read.
                    MapLoader.PendingRecord current = null;
                    string line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        try
                        {
                            // A fixed substring is removed from every line before the blank test
                            // and the split.
                            line = line.Replace(Module1.pj<string>(282410630u), string.Empty);
                            if (line.Trim() == string.Empty)
                            {
                                continue;
                            }
                            string[] fields = line.Split(new char[]
                            {
                                (char)Module1.pn<int>(2025165259u)
                            });
                            // The first field chooses how the rest of the line is read.
                            string kind = fields[Module1.pn<int>(3417675651u)];
                            // Testing the length first keeps the character index from running on
                            // an empty first field; an empty first field matches no kind and the
                            // line is ignored.
                            bool singleChar = kind.Length == Module1.pe<int>(1969194367u);
                            // This single-character kind needs an exact field count; a mismatch
                            // sets HasFailed and returns at once, so the records already read are
                            // neither merged nor turned into features.
                            if (singleChar && kind[Module1.pe<int>(3704882161u)] == Module1.pk<int>(2494453482u))
                            {
                                if (fields.Length != Module1.pk<int>(3131060865u))
                                {
                                    this.logger.Error(Module1.pe<string>(2516191309u), new object[0]);
                                    this.HasFailed = (Module1.pe<int>(1969194367u) != 0);
                                    return;
                                }
                                string value = fields[Module1.pj<int>(196875336u)];
                                try
                                {
                                    // A bad number is logged and the line ignored; if several such
                                    // lines appear, the last valid one decides endpoint.oXA.
                                    endpoint.oXA = int.Parse(value, appState.esf.Kyc);
                                }
                                catch (Exception parseError)
                                {
                                    this.logger.Error(parseError, Module1.pj<string>(686402324u));
                                }
                            }
                            else if (singleChar && kind[Module1.pe<int>(3704882161u)] == Module1.pk<int>(33397299u))
                            {
                                // Only full loads apply these lines; otherwise they are skipped
                                // without being counted.
                                if (this.fullLoad)
                                {
                                    bool found = Module1.pj<int>(2365775144u) != 0;
                                    // Entries of endpoint.kcc are scanned in order and the first
                                    // whose Sgb or iy equals the key field is taken; Sgb is tested
                                    // before iy for each entry, and each identifier writes its own
                                    // three values.
                                    foreach (nk item in endpoint.kcc)
                                    {
                                        if (item.Sgb == fields[Module1.pk<int>(2247724904u)])
                                        {
                                            // Values are written only when a second field equals
                                            // the marker string. They are parsed and stored one by
                                            // one, so if a later value fails, the earlier ones are
                                            // already written when the line throws to the per-line
                                            // handler.
                                            if (fields[Module1.pe<int>(1094734653u)] == Module1.pk<string>(4121063409u))
                                            {
                                                item.wNA = float.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc);
                                                item.L7C = float.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc);
                                                item.A0 = float.Parse(fields[Module1.pn<int>(3282345344u)], appState.esf.Kyc);
                                            }
                                            // found is set even when the marker test fails and
                                            // nothing is written, so updatedCount counts matches,
                                            // not writes.
                                            found = (Module1.pe<int>(1969194367u) != 0);
                                            break;
                                        }
                                        if (item.iy == fields[Module1.pk<int>(2247724904u)])
                                        {
                                            if (fields[Module1.pf<int>(913423591u)] == Module1.pk<string>(4121063409u))
                                            {
                                                item.Jjb = float.Parse(fields[Module1.pf<int>(1872027059u)], appState.esf.Kyc);
                                                item.gsB = float.Parse(fields[Module1.pn<int>(899524841u)], appState.esf.Kyc);
                                                item.W5A = float.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc);
                                            }
                                            found = (Module1.pk<int>(2247724904u) != 0);
                                            break;
                                        }
                                    }
                                    if (found)
                                    {
                                        this.updatedCount += Module1.pk<int>(2247724904u);
                                    }
                                    else
                                    {
                                        this.unmatchedCount += Module1.pn<int>(2084069165u);
                                    }
                                }
                            }
                            else if (kind == Module1.pk<string>(721749580u))
                            {
                                // Record lines start a new PendingRecord and make it current.
                                // Departure and arrival records read Order from the line; approach
                                // and transition records do not, so their Order stays 0.
                                current = new MapLoader.PendingRecord
                                {
                                    Kind = Feature.FeatureKind.Departure,
                                    Key = fields[Module1.pn<int>(2084069165u)],
                                    GroupName = fields[Module1.pj<int>(76488878u)],
                                    Order = int.Parse(fields[Module1.pk<int>(3572935318u)], appState.esf.Kyc),
                                    Elements = new List<Element2>()
                                };
                                this.pendingRecords.Add(current);
                            }
                            else if (kind == Module1.pe<string>(816949399u))
                            {
                                current = new MapLoader.PendingRecord
                                {
                                    Kind = Feature.FeatureKind.Arrival,
                                    Key = fields[Module1.pn<int>(2084069165u)],
                                    GroupName = fields[Module1.pj<int>(76488878u)],
                                    Order = int.Parse(fields[Module1.pf<int>(3329601787u)], appState.esf.Kyc),
                                    Elements = new List<Element2>()
                                };
                                this.pendingRecords.Add(current);
                            }
                            else if (kind == Module1.pn<string>(1176428180u))
                            {
                                // Only approach records carry SecondaryName, which later becomes
                                // nwb of their standalone feature.
                                current = new MapLoader.PendingRecord
                                {
                                    Kind = Feature.FeatureKind.Approach,
                                    Key = fields[Module1.pj<int>(345816674u)],
                                    GroupName = fields[Module1.pk<int>(441445684u)],
                                    SecondaryName = fields[Module1.pf<int>(3329601787u)],
                                    Elements = new List<Element2>()
                                };
                                this.pendingRecords.Add(current);
                            }
                            else if (kind == Module1.pn<string>(476289421u))
                            {
                                current = new MapLoader.PendingRecord
                                {
                                    Kind = Feature.FeatureKind.Transition,
                                    Key = fields[Module1.pk<int>(2247724904u)],
                                    GroupName = fields[Module1.pn<int>(589656905u)],
                                    TertiaryName = fields[Module1.pn<int>(1935007003u)],
                                    Elements = new List<Element2>()
                                };
                                this.pendingRecords.Add(current);
                            }
                            else if (kind == Module1.pf<string>(2733358286u))
                            {
                                // Element lines with the wrong field count are skipped without a
                                // log entry, unlike the single-character kind above, which fails
                                // the file. An element line before any record line leaves current
                                // null, so the Add below throws and the per-line handler logs it.
                                if (fields.Length != Module1.pe<int>(1333344292u))
                                {
                                    continue;
                                }
                                // Numbers use three parse styles: int.Parse for whole numbers,
                                // double.Parse for decimals, and (int)double.Parse, which
                                // truncates toward zero, so 1234.9 gives 1234 and -2.5 gives -2.
                                // Enum fields are cast from int without range checks, so any
                                // integer is stored. Each flag is true only on an exact match with
                                // a marker string.
                                D4c leg = new D4c
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pe<int>(1969194367u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pn<int>(1935007003u)]),
                                    lN = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    XB = fields[Module1.pn<int>(617120615u)],
                                    h1c = double.Parse(fields[Module1.pj<int>(196875336u)], appState.esf.Kyc),
                                    fgn = double.Parse(fields[Module1.pj<int>(278484725u)], appState.esf.Kyc),
                                    TYB = (int)double.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(1575094894u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pe<int>(86489107u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pn<int>(1195660922u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pn<int>(2999941118u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pn<int>(3941288538u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pj<int>(3534917906u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(413148623u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pk<int>(3456591094u)] == Module1.pf<string>(2193119678u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pk<string>(177323079u))
                            {
                                if (fields.Length != Module1.pf<int>(1824119916u))
                                {
                                    continue;
                                }
                                // No point is looked up for this kind, so its lines add nothing to
                                // tilesByKey.
                                erc leg = new erc
                                {
                                    lN = int.Parse(fields[Module1.pn<int>(2084069165u)], appState.esf.Kyc),
                                    fgm = (int)double.Parse(fields[Module1.pf<int>(1277702121u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(2961540496u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pn<int>(617120615u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(399342225u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pf<int>(1181887835u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(51989249u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pe<int>(86489107u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(3998843834u))
                            {
                                if (fields.Length != Module1.pf<int>(3128944516u))
                                {
                                    continue;
                                }
                                // Resolves its point through GetOrCreateTile with an empty type,
                                // like the first element kind, so points first seen here get
                                // untyped tiles.
                                m4B leg = new m4B
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pn<int>(2084069165u)], string.Empty, fields[Module1.pf<int>(1277702121u)], fields[Module1.pj<int>(2961540496u)]),
                                    lN = int.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    XB = fields[Module1.pe<int>(1094734653u)],
                                    qBA = double.Parse(fields[Module1.pe<int>(399342225u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc),
                                    fgk = (int)double.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    fgl = double.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pe<int>(2122827650u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(4038719625u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pj<int>(2553493551u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pn<int>(2999941118u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pk<int>(200085391u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1699377101u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(1547989420u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pn<int>(2950978427u)] == Module1.pf<string>(2193119678u)),
                                    WwA = (fields[Module1.pe<int>(1333344292u)] == Module1.pj<string>(1339257137u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(1020782259u))
                            {
                                if (fields.Length != Module1.pj<int>(2228999559u))
                                {
                                    continue;
                                }
                                // Point-based, and reads an extra decimal value beside the
                                // truncated integer field.
                                YMB leg = new YMB
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pe<int>(284374579u)], fields[Module1.pj<int>(2961540496u)]),
                                    lN = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    XB = fields[Module1.pk<int>(1404409186u)],
                                    qBA = double.Parse(fields[Module1.pe<int>(399342225u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pf<int>(3990812482u)], appState.esf.Kyc),
                                    fgj = (int)double.Parse(fields[Module1.pk<int>(3210688406u)], appState.esf.Kyc),
                                    A1 = double.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pe<int>(86489107u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pf<int>(1824119916u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(3034923736u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(2339531308u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pj<int>(3534917906u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2528692495u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pe<int>(56497817u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pn<int>(552437826u)] == Module1.pn<string>(3052211404u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pk<string>(629391588u))
                            {
                                if (fields.Length != Module1.pf<int>(1517237836u))
                                {
                                    continue;
                                }
                                // No point is looked up; two integer fields are taken by
                                // truncating decimal text.
                                rH leg = new rH
                                {
                                    lN = int.Parse(fields[Module1.pj<int>(345816674u)], appState.esf.Kyc),
                                    XB = fields[Module1.pf<int>(1277702121u)],
                                    WNb = (int)double.Parse(fields[Module1.pj<int>(2961540496u)], appState.esf.Kyc),
                                    fgi = (int)double.Parse(fields[Module1.pk<int>(441032739u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(2635102940u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(196875336u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pk<int>(3210688406u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pn<int>(2984221020u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(86489107u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pf<int>(1824119916u)] == Module1.pe<string>(4240247154u)),
                                    WwA = (fields[Module1.pk<int>(240518579u)] == Module1.pn<string>(3052211404u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pk<string>(1180719769u))
                            {
                                if (fields.Length != Module1.pn<int>(3941288538u))
                                {
                                    continue;
                                }
                                // No point here either; one decimal field and one truncated field
                                // precede the common set.
                                jKd leg = new jKd
                                {
                                    lN = int.Parse(fields[Module1.pn<int>(2084069165u)], appState.esf.Kyc),
                                    XB = fields[Module1.pk<int>(441445684u)],
                                    bXD = double.Parse(fields[Module1.pj<int>(2961540496u)], appState.esf.Kyc),
                                    fgh = (int)double.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pf<int>(913423591u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(1872027059u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pn<int>(3282345344u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pj<int>(2904430736u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1575094894u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pn<int>(899524841u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pe<int>(1350103948u)] == Module1.pj<string>(1339257137u)),
                                    WwA = (fields[Module1.pn<int>(2999941118u)] == Module1.pj<string>(1339257137u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(1602104860u))
                            {
                                if (fields.Length != Module1.pf<int>(2410337371u))
                                {
                                    continue;
                                }
                                // Resolves a point but has no truncated integer field, only the
                                // two decimals after the text field.
                                mv leg = new mv
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pe<int>(1969194367u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pn<int>(1935007003u)]),
                                    lN = int.Parse(fields[Module1.pf<int>(3626533952u)], appState.esf.Kyc),
                                    XB = fields[Module1.pk<int>(1404409186u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pn<int>(118983195u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(1181887835u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pe<int>(2122827650u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(86489107u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(1350103948u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1325609264u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pn<int>(3941288538u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pn<int>(3456882973u)] == Module1.pf<string>(2193119678u)),
                                    WwA = (fields[Module1.pe<int>(1547989420u)] == Module1.pj<string>(1339257137u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(616790565u))
                            {
                                if (fields.Length != Module1.pn<int>(552437826u))
                                {
                                    continue;
                                }
                                // Because the tile is assigned first in the initializer, a line
                                // that then fails on a later field has still created its Tile in
                                // tilesByKey even though no element is added.
                                oc leg = new oc
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pf<int>(1277702121u)], fields[Module1.pk<int>(3572935318u)]),
                                    lN = int.Parse(fields[Module1.pf<int>(3626533952u)], appState.esf.Kyc),
                                    XB = fields[Module1.pe<int>(1094734653u)],
                                    qBA = double.Parse(fields[Module1.pn<int>(1868335971u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    fgg = (int)double.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pf<int>(1181887835u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pn<int>(2984221020u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pf<int>(4038719625u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pk<int>(4094024367u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(3034923736u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1517237836u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pf<int>(1699377101u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pe<int>(1547989420u)] == Module1.pj<string>(1339257137u)),
                                    WwA = (fields[Module1.pj<int>(1049634608u)] == Module1.pe<string>(4240247154u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(947994568u))
                            {
                                if (fields.Length != Module1.pj<int>(2228999559u))
                                {
                                    continue;
                                }
                                FNA leg = new FNA
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pn<int>(589656905u)], fields[Module1.pk<int>(3572935318u)]),
                                    lN = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    XB = fields[Module1.pf<int>(913423591u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pn<int>(3282345344u)], appState.esf.Kyc),
                                    fgf = (int)double.Parse(fields[Module1.pn<int>(118983195u)], appState.esf.Kyc),
                                    GK = double.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pk<int>(2006777556u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pk<int>(4094024367u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pj<int>(3900132531u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pn<int>(3456882973u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(1547989420u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(1049634608u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pe<int>(1333344292u)] == Module1.pe<string>(4240247154u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(482126667u))
                            {
                                if (fields.Length != Module1.pe<int>(2660029508u))
                                {
                                    continue;
                                }
                                // Puts the text field into Gyc instead of XB, as the Scc kind
                                // below does too.
                                BMC leg = new BMC
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pe<int>(1969194367u)], string.Empty, fields[Module1.pe<int>(284374579u)], fields[Module1.pe<int>(2116211833u)]),
                                    lN = int.Parse(fields[Module1.pk<int>(441032739u)], appState.esf.Kyc),
                                    Gyc = fields[Module1.pn<int>(617120615u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    ffz = double.Parse(fields[Module1.pj<int>(278484725u)], appState.esf.Kyc),
                                    fga = (int)double.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    A1 = double.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pk<int>(3131060865u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(4038719625u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pe<int>(1350103948u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pj<int>(3900132531u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pn<int>(3456882973u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(1547989420u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(1049634608u)] == Module1.pe<string>(4240247154u)),
                                    WwA = (fields[Module1.pe<int>(1333344292u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(3500333182u))
                            {
                                if (fields.Length != Module1.pe<int>(1333344292u))
                                {
                                    continue;
                                }
                                // The flag comparisons use the same marker strings as the other
                                // kinds, so flag text must match them exactly, including case.
                                FiD leg = new FiD
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pk<int>(2247724904u)], string.Empty, fields[Module1.pe<int>(284374579u)], fields[Module1.pk<int>(3572935318u)]),
                                    lN = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    XB = fields[Module1.pe<int>(1094734653u)],
                                    qBA = double.Parse(fields[Module1.pj<int>(196875336u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    ffy = (int)double.Parse(fields[Module1.pn<int>(118983195u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pn<int>(4104082555u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pn<int>(1195660922u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pk<int>(240518579u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pn<int>(3456882973u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pk<int>(2528692495u)] == Module1.pf<string>(2193119678u)),
                                    WwA = (fields[Module1.pj<int>(1049634608u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(4133075956u))
                            {
                                if (fields.Length != Module1.pj<int>(3006316380u))
                                {
                                    continue;
                                }
                                // This kind and the next two also set iT from a field of its own,
                                // besides the two flags every kind sets.
                                W0B leg = new W0B
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pf<int>(12216573u)], string.Empty, fields[Module1.pn<int>(589656905u)], fields[Module1.pf<int>(3329601787u)]),
                                    lN = int.Parse(fields[Module1.pf<int>(3626533952u)], appState.esf.Kyc),
                                    XB = fields[Module1.pn<int>(617120615u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc),
                                    pi = (int)double.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    YgA = double.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pk<int>(3131060865u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pn<int>(1195660922u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pf<int>(1325609264u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pk<int>(119631960u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2528692495u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pk<int>(3456591094u)] == Module1.pj<string>(1339257137u)),
                                    iT = (fields[Module1.pk<int>(1089615527u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pf<int>(3128944516u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pn<string>(173760856u))
                            {
                                if (fields.Length != Module1.pf<int>(3369401447u))
                                {
                                    continue;
                                }
                                // Same shape as the previous kind, with its fields read from
                                // different positions; it and the next kind are checked against
                                // the same field-count expression.
                                PNB leg = new PNB
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pf<int>(12216573u)], string.Empty, fields[Module1.pe<int>(284374579u)], fields[Module1.pk<int>(3572935318u)]),
                                    lN = int.Parse(fields[Module1.pk<int>(441032739u)], appState.esf.Kyc),
                                    XB = fields[Module1.pj<int>(2635102940u)],
                                    qBA = double.Parse(fields[Module1.pf<int>(1872027059u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    pi = (int)double.Parse(fields[Module1.pj<int>(2904430736u)], appState.esf.Kyc),
                                    YgA = double.Parse(fields[Module1.pj<int>(764085808u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pn<int>(2984221020u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(4038719625u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pf<int>(1824119916u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(3034923736u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pf<int>(1517237836u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pk<int>(119631960u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2528692495u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pn<int>(2950978427u)] == Module1.pf<string>(2193119678u)),
                                    iT = (fields[Module1.pj<int>(217151591u)] == Module1.pj<string>(1339257137u)),
                                    WwA = (fields[Module1.pk<int>(2732510215u)] == Module1.pf<string>(2193119678u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pk<string>(4030828867u))
                            {
                                if (fields.Length != Module1.pf<int>(3369401447u))
                                {
                                    continue;
                                }
                                // The last of the three kinds that set iT.
                                jWA leg = new jWA
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pf<int>(12216573u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pf<int>(3329601787u)]),
                                    lN = int.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    XB = fields[Module1.pe<int>(1094734653u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pn<int>(3282345344u)], appState.esf.Kyc),
                                    pi = (int)double.Parse(fields[Module1.pj<int>(2904430736u)], appState.esf.Kyc),
                                    YgA = double.Parse(fields[Module1.pj<int>(764085808u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pn<int>(899524841u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pk<int>(4094024367u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pn<int>(2999941118u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pe<int>(2339531308u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pe<int>(514309871u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(1547989420u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(1049634608u)] == Module1.pk<string>(4121063409u)),
                                    iT = (fields[Module1.pf<int>(2209219492u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pe<int>(2660029508u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pe<string>(2228164538u))
                            {
                                if (fields.Length != Module1.pj<int>(413148623u))
                                {
                                    continue;
                                }
                                // The only element kind here that sets no lN value.
                                RFA leg = new RFA
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pf<int>(12216573u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pn<int>(1935007003u)]),
                                    XB = fields[Module1.pj<int>(2837098787u)],
                                    qBA = double.Parse(fields[Module1.pf<int>(913423591u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pn<int>(1868335971u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pn<int>(4104082555u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pn<int>(899524841u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pe<int>(1350103948u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pf<int>(1325609264u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pn<int>(3941288538u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pn<int>(3456882973u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pk<string>(1941930276u))
                            {
                                if (fields.Length != Module1.pj<int>(2228999559u))
                                {
                                    continue;
                                }
                                // Text goes into lBA, and three decimals plus one truncated value
                                // come before the common set.
                                kdc leg = new kdc
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pk<int>(2247724904u)], string.Empty, fields[Module1.pk<int>(441445684u)], fields[Module1.pn<int>(1935007003u)]),
                                    lN = int.Parse(fields[Module1.pj<int>(2837098787u)], appState.esf.Kyc),
                                    lBA = fields[Module1.pj<int>(2635102940u)],
                                    UiB = double.Parse(fields[Module1.pe<int>(399342225u)], appState.esf.Kyc),
                                    ffx = double.Parse(fields[Module1.pj<int>(278484725u)], appState.esf.Kyc),
                                    MKB = (int)double.Parse(fields[Module1.pn<int>(118983195u)], appState.esf.Kyc),
                                    hlc = double.Parse(fields[Module1.pf<int>(1181887835u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pk<int>(3131060865u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pk<int>(2006777556u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pk<int>(4094024367u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pn<int>(2999941118u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pf<int>(1517237836u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pn<int>(3456882973u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pj<int>(413148623u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pe<int>(56497817u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pj<int>(217151591u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pn<string>(2354580020u))
                            {
                                if (fields.Length != Module1.pk<int>(3456591094u))
                                {
                                    continue;
                                }
                                // Text goes into ffw, followed by two decimals and no truncated
                                // field.
                                b1D leg = new b1D
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pj<int>(2961540496u)]),
                                    lN = int.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    ffw = fields[Module1.pk<int>(1404409186u)],
                                    h1c = double.Parse(fields[Module1.pe<int>(399342225u)], appState.esf.Kyc),
                                    cMb = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pn<int>(2984221020u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(2553493551u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pk<int>(240518579u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pk<int>(119631960u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pk<int>(2528692495u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(1828765647u))
                            {
                                if (fields.Length != Module1.pe<int>(2660029508u))
                                {
                                    continue;
                                }
                                // Point-based, with one truncated field and one extra decimal
                                // after the two leading decimals.
                                mt leg = new mt
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pj<int>(345816674u)], string.Empty, fields[Module1.pf<int>(1277702121u)], fields[Module1.pj<int>(2961540496u)]),
                                    lN = int.Parse(fields[Module1.pf<int>(3626533952u)], appState.esf.Kyc),
                                    XB = fields[Module1.pj<int>(2635102940u)],
                                    qBA = double.Parse(fields[Module1.pn<int>(1868335971u)], appState.esf.Kyc),
                                    gl = double.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc),
                                    ffv = (int)double.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    A1 = double.Parse(fields[Module1.pn<int>(4104082555u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pf<int>(1575094894u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pn<int>(899524841u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pe<int>(1350103948u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pk<int>(240518579u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pe<int>(514309871u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pe<int>(1547989420u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pf<int>(2410337371u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pk<int>(1089615527u)] == Module1.pe<string>(4240247154u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pn<string>(824417792u))
                            {
                                if (fields.Length != Module1.pk<int>(4094024367u))
                                {
                                    continue;
                                }
                                // No point; its only extra field is a truncated value stored in
                                // mM, which several of the following kinds also fill.
                                F3B leg = new F3B
                                {
                                    lN = int.Parse(fields[Module1.pk<int>(2247724904u)], appState.esf.Kyc),
                                    mM = (int)double.Parse(fields[Module1.pj<int>(76488878u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pk<int>(3572935318u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pk<int>(441032739u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pj<int>(2635102940u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pk<int>(3773036533u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pf<int>(1575094894u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pk<int>(2006777556u)] == Module1.pe<string>(4240247154u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pn<string>(2852717440u))
                            {
                                if (fields.Length != Module1.pj<int>(2228999559u))
                                {
                                    continue;
                                }
                                // Point-based, with text in Gyc and a truncated value in mM.
                                Scc leg = new Scc
                                {
                                    fft = this.GetOrCreateTile(fields[Module1.pf<int>(12216573u)], string.Empty, fields[Module1.pj<int>(76488878u)], fields[Module1.pk<int>(3572935318u)]),
                                    lN = int.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    Gyc = fields[Module1.pk<int>(1404409186u)],
                                    qBA = double.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    ffu = double.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    mM = (int)double.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    A1 = double.Parse(fields[Module1.pe<int>(731013529u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pj<int>(51989249u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pf<int>(1824119916u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(3034923736u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(384593743u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pe<int>(514309871u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2528692495u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pf<int>(2410337371u)] == Module1.pe<string>(4240247154u)),
                                    WwA = (fields[Module1.pn<int>(552437826u)] == Module1.pj<string>(1339257137u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pf<string>(3634565304u))
                            {
                                if (fields.Length != Module1.pe<int>(2339531308u))
                                {
                                    continue;
                                }
                                // No point; two truncated values, stored in WNb and mM.
                                GxB leg = new GxB
                                {
                                    lN = int.Parse(fields[Module1.pf<int>(12216573u)], appState.esf.Kyc),
                                    XB = fields[Module1.pj<int>(76488878u)],
                                    WNb = (int)double.Parse(fields[Module1.pk<int>(3572935318u)], appState.esf.Kyc),
                                    mM = (int)double.Parse(fields[Module1.pn<int>(1317259374u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pf<int>(913423591u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pk<int>(4294125582u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pe<int>(1828792718u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pe<int>(533128057u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pj<int>(764085808u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pk<int>(3131060865u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2006777556u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pe<int>(1350103948u)] == Module1.pe<string>(4240247154u)),
                                    WwA = (fields[Module1.pj<int>(3900132531u)] == Module1.pf<string>(2193119678u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(1424773953u))
                            {
                                if (fields.Length != Module1.pn<int>(3941288538u))
                                {
                                    continue;
                                }
                                // No point is looked up even though two decimals, AGD and crd,
                                // come first; they are kept as plain numbers and never go through
                                // the rounding of tilesByKey.
                                jvb leg = new jvb
                                {
                                    AGD = double.Parse(fields[Module1.pk<int>(2247724904u)], appState.esf.Kyc),
                                    crd = double.Parse(fields[Module1.pk<int>(441445684u)], appState.esf.Kyc),
                                    lN = int.Parse(fields[Module1.pn<int>(1935007003u)], appState.esf.Kyc),
                                    mM = (int)double.Parse(fields[Module1.pe<int>(392726408u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pk<int>(1404409186u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pf<int>(1872027059u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pj<int>(278484725u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pk<int>(3210688406u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pk<int>(1645356534u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1575094894u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pj<int>(2216833806u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pf<int>(1824119916u)] == Module1.pk<string>(4121063409u)),
                                    WwA = (fields[Module1.pe<int>(3034923736u)] == Module1.pk<string>(4121063409u))
                                };
                                current.Elements.Add(leg);
                            }
                            else if (kind == Module1.pj<string>(1290110055u))
                            {
                                if (fields.Length != Module1.pk<int>(200085391u))
                                {
                                    continue;
                                }
                                // The last kind tested, so a first field that matches none of the
                                // kinds leaves the line ignored without a log entry.
                                KhD leg = new KhD
                                {
                                    lN = int.Parse(fields[Module1.pk<int>(2247724904u)], appState.esf.Kyc),
                                    XB = fields[Module1.pf<int>(1277702121u)],
                                    bXD = double.Parse(fields[Module1.pf<int>(3329601787u)], appState.esf.Kyc),
                                    mM = (int)double.Parse(fields[Module1.pf<int>(3626533952u)], appState.esf.Kyc),
                                    aed = (Element2.rYB)int.Parse(fields[Module1.pn<int>(617120615u)], appState.esf.Kyc),
                                    fgo = int.Parse(fields[Module1.pj<int>(196875336u)], appState.esf.Kyc),
                                    IMA = int.Parse(fields[Module1.pf<int>(3990812482u)], appState.esf.Kyc),
                                    Jkb = (Element2.bR)int.Parse(fields[Module1.pf<int>(3942905339u)], appState.esf.Kyc),
                                    OJb = int.Parse(fields[Module1.pn<int>(4104082555u)], appState.esf.Kyc),
                                    lu = int.Parse(fields[Module1.pf<int>(1575094894u)], appState.esf.Kyc),
                                    bn = (Element2.lrA)int.Parse(fields[Module1.pk<int>(2006777556u)], appState.esf.Kyc),
                                    rXB = (fields[Module1.pj<int>(2553493551u)] == Module1.pn<string>(3052211404u)),
                                    WwA = (fields[Module1.pe<int>(3034923736u)] == Module1.pj<string>(1339257137u))
                                };
                                current.Elements.Add(leg);
                            }
                        }
                        catch (Exception lineError)
                        {
                            // Any exception from one line, a parse error or a null current, is
                            // logged at Info with the line text, and reading continues.
                            this.logger.Info(lineError, Module1.pe<string>(244330922u), new object[]
                            {
                                line
                            });
                        }
                    }
                }
            }
            // MergeRecords returns every departure record, joined or not, and Except removes them
            // by reference, since PendingRecord does not override Equals; a departure that
            // MergeRecords did not turn into a feature is therefore not added below either. Except
            // keeps the remaining records in file order.
            this.pendingRecords = (from v in this.pendingRecords.Except(this.MergeRecords(ref endpoint, Feature.FeatureKind.Departure, this.pendingRecords))
                        select v
            ).ToList<MapLoader.PendingRecord>();
            // Arrivals go through the same merge after departures, on the list that no longer
            // holds any departures.
            this.pendingRecords = (from v in this.pendingRecords.Except(this.MergeRecords(ref endpoint, Feature.FeatureKind.Arrival, this.pendingRecords))
                        select v
            ).ToList<MapLoader.PendingRecord>();
            // Whatever is left, approaches, transitions and records of any other kind, becomes one
            // feature per record, with no chaining and no filtering by the access result.
            foreach (MapLoader.PendingRecord record in this.pendingRecords)
            {
                Feature feature = new Feature
                {
                    jU = record.Key
                };
                // Only approaches set nwb here; other standalone features leave it unset.
                if (record.Kind == Feature.FeatureKind.Approach)
                {
                    feature.nwb = record.SecondaryName;
                }
                feature.Az = record.Kind;
                feature.em = new List<Element2>();
                // AddRange copies references, so the feature and the record share the same element
                // objects.
                feature.em.AddRange(record.Elements);
                // Access is looked up from the record's GroupName before the feature is attached.
                this.AssignAccess(endpoint, feature, record.GroupName);
                this.AddFeature(endpoint, feature);
            }
        }
        catch (IOException ioError)
        {
            // An IO or access error while reading skips the merge and conversion, so none of this
            // file's records become features.
            this.logger.Info(ioError, Module1.pk<string>(2043443902u), new object[0]);
            this.HasFailed = (Module1.pe<int>(1969194367u) != 0);
        }
        catch (UnauthorizedAccessException accessError)
        {
            this.logger.Info(accessError, Module1.pf<string>(3802792643u), new object[0]);
            this.HasFailed = (Module1.pk<int>(2247724904u) != 0);
        }
        catch (Exception error)
        {
            this.logger.Error(error, Module1.pk<string>(2043443902u), new object[0]);
            this.HasFailed = (Module1.pe<int>(1969194367u) != 0);
        }
    }

    /// <summary>
    /// Builds chained features for one kind. Records of that kind are sorted by Order and taken
    /// from the highest Order down; each one not yet handled becomes the end of a chain, and
    /// FindPredecessors gives the same-Key records with lower Order. Each pass of the do loop grows
    /// a feature from that end by joining predecessors whose last anchor tile equals the chain's
    /// first anchor tile, with strictly falling Order. Passes repeat while they use new
    /// predecessors, so one end can yield several features.
    /// </summary>
    private List<MapLoader.PendingRecord> MergeRecords(ref Endpoint endpoint, Feature.FeatureKind kind, List<MapLoader.PendingRecord> records)
    {
        List<MapLoader.PendingRecord> matching = new List<MapLoader.PendingRecord>();
        foreach (MapLoader.PendingRecord record in records)
        {
            if (record.Kind == kind)
            {
                matching.Add(record);
            }
        }
        // List.Sort calls CompareTo, which orders by Order only; the sort is not stable, so
        // records with equal Order may end up in either order.
        matching.Sort();
        List<MapLoader.PendingRecord> handled = new List<MapLoader.PendingRecord>();
        // Walking from the highest Order lets each chain start at its last record; records already
        // joined into an earlier chain are in handled and are skipped as chain ends, while
        // predecessors that joined nothing remain unhandled and later start chains of their own.
        for (int i = matching.Count - Module1.pn<int>(2084069165u); i >= Module1.pf<int>(2178909139u); i -= Module1.pe<int>(1969194367u))
        {
            MapLoader.PendingRecord last = matching[i];
            if (!handled.Contains(last))
            {
                handled.Add(last);
                int minOrder;
                int maxOrder;
                // predecessors lists same-Key records below index i in falling Order, and minOrder
                // is the lowest Order among them.
                List<MapLoader.PendingRecord> predecessors = this.FindPredecessors(matching, i, out minOrder, out maxOrder);
                List<MapLoader.PendingRecord> used = new List<MapLoader.PendingRecord>();
                // The first pass continues only if used.Count then differs from this starting
                // value; after that, every pass that does not break has added to used, and the
                // loop also ends once used holds all predecessors, so the do loop always
                // terminates.
                int previousUsedCount = Module1.pe<int>(2990231320u);
                do
                {
                    // Each pass starts a new feature from the chain end's own elements, key, group
                    // and kind.
                    Feature feature = new Feature
                    {
                        jU = last.Key,
                        nwb = last.GroupName,
                        Az = last.Kind,
                        em = new List<Element2>()
                    };
                    feature.em.AddRange(last.Elements);
                    string groupName = last.GroupName;
                    // limit holds the Order of the candidate joined last, and only lower Orders
                    // can join next, so Order falls strictly along the chain and no record joins
                    // twice in one pass.
                    int limit = Module1.pj<int>(2226551626u);
                    foreach (MapLoader.PendingRecord candidate in predecessors)
                    {
                        // Candidates at the lowest Order can join only once across all passes,
                        // while candidates with higher Order may be reused by later passes.
                        if (candidate.Order != minOrder || !used.Contains(candidate))
                        {
                            if (candidate.Order < limit)
                            {
                                // Compares the chain's current first anchor with the candidate's
                                // last anchor. Example, with the starting limit above every Order:
                                // C (Order 3) starts at tile Y, B (Order 2) runs from X to Y and A
                                // (Order 1) ends at X; the predecessors of C are B then A, B joins
                                // because its end Y equals C's first anchor, then A joins if its
                                // end X equals the chain's first anchor after B's elements were
                                // inserted, giving one feature from A, B and C.
                                Tile firstTile = this.FirstAnchorTile(feature.em);
                                Tile lastTile = this.LastAnchorTile(candidate.Elements);
                                if (lastTile == firstTile)
                                {
                                    feature.em.InsertRange(Module1.pe<int>(3704882161u), candidate.Elements);
                                    if (!handled.Contains(candidate))
                                    {
                                        handled.Add(candidate);
                                    }
                                    if (!used.Contains(candidate))
                                    {
                                        used.Add(candidate);
                                    }
                                    // Reaching a lowest-Order candidate sets the feature's nwb
                                    // from that candidate's GroupName; otherwise nwb keeps the
                                    // chain end's GroupName.
                                    if (candidate.Order == minOrder)
                                    {
                                        feature.nwb = candidate.GroupName;
                                    }
                                    limit = candidate.Order;
                                }
                            }
                        }
                    }
                    // A pass that used no new candidate is dropped without adding its feature;
                    // this is what keeps repeated passes from adding the same chain again.
                    if (previousUsedCount == used.Count)
                    {
                        break;
                    }
                    previousUsedCount = used.Count;
                    // Departures take their access group from nwb, so from the lowest-Order record
                    // reached when there was one; arrivals keep the chain end's GroupName.
                    if (kind == Feature.FeatureKind.Departure)
                    {
                        groupName = feature.nwb;
                    }
                    this.AssignAccess(endpoint, feature, groupName);
                    // The feature is kept when groupName equals the fixed group string or
                    // AssignAccess produced an Ag value; otherwise it is only logged at Debug and
                    // discarded.
                    if (!(groupName != Module1.pf<string>(2464433434u)) || feature.Ag != null)
                    {
                        this.AddFeature(endpoint, feature);
                    }
                    else
                    {
                        this.logger.Debug(Module1.pf<string>(3620653378u), new object[]
                        {
                            feature
                        });
                    }
                }
                while (used.Count < predecessors.Count);
            }
        }
        // Returns all records of the kind, including those never joined or added, because the
        // caller removes this whole list from pendingRecords.
        return matching;
    }

    /// <summary>
    /// Scans the records below index toward the start and collects those with the same Kind and Key
    /// and a strictly lower Order, reporting their lowest and highest Order through the out
    /// parameters. Because records are sorted, the list comes out in falling Order. Example, with
    /// starting bounds outside the Orders present: Orders 1(K), 2(K), 2(L), 3(K) and index 3 give
    /// [2(K), 1(K)], minOrder 1 and maxOrder 2. With no match the list is empty and the bounds keep
    /// their starting values.
    /// </summary>
    private List<MapLoader.PendingRecord> FindPredecessors(List<MapLoader.PendingRecord> records, int index, out int minOrder, out int maxOrder)
    {
        MapLoader.PendingRecord target = records[index];
        minOrder = Module1.pj<int>(2226551626u);
        maxOrder = Module1.pf<int>(1897731332u);
        List<MapLoader.PendingRecord> list = new List<MapLoader.PendingRecord>();
        for (int i = index - Module1.pn<int>(2084069165u); i >= Module1.pj<int>(2365775144u); i -= Module1.pk<int>(2247724904u))
        {
            MapLoader.PendingRecord record = records[i];
            // Strict less-than keeps records with the target's own Order out, so duplicates of the
            // end record never chain onto it.
            if (record.Kind == target.Kind && !(record.Key != target.Key) && record.Order < target.Order)
            {
                list.Add(record);
                if (record.Order < minOrder)
                {
                    minOrder = record.Order;
                }
                if (record.Order > maxOrder)
                {
                    maxOrder = record.Order;
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Returns the Tile of the last AnchorElement in the list, or null when there is none.
    /// MergeRecords compares the result with ==; since tilesByKey hands out one Tile per key,
    /// elements naming the same point at the same rounded coordinates give the same object. Two
    /// lists without anchors both give null and so pass that test.
    /// </summary>
    private Tile LastAnchorTile(List<Element2> elements)
    {
        for (int i = elements.Count - Module1.pj<int>(345816674u); i >= Module1.pf<int>(2178909139u); i -= Module1.pj<int>(345816674u))
        {
            Element2 element = elements[i];
            AnchorElement anchor = element as AnchorElement;
            if (anchor != null)
            {
                return anchor.fft;
            }
        }
        return null;
    }

    /// <summary>
    /// Counterpart of LastAnchorTile that scans from the front; the first AnchorElement found
    /// decides the result.
    /// </summary>
    private Tile FirstAnchorTile(List<Element2> elements)
    {
        foreach (Element2 element in elements)
        {
            AnchorElement anchor = element as AnchorElement;
            if (anchor != null)
            {
                return anchor.fft;
            }
        }
        return null;
    }

    /// <summary>
    /// Ignores null; creates the endpoint's zEb list on first use and appends, so existing features
    /// stay, which is why ReloadLevel clears zEb beforehand.
    /// </summary>
    private void AddFeature(Endpoint endpoint, Feature feature)
    {
        if (feature != null)
        {
            if (endpoint.zEb == null)
            {
                endpoint.zEb = new List<Feature>();
            }
            endpoint.zEb.Add(feature);
            this.featureCount += Module1.pk<int>(2247724904u);
        }
    }

    /// <summary>
    /// Does nothing when endpoint.kcc is null, leaving the feature's Ag and dT as they were;
    /// otherwise copies two values from the token DgC.l3D returns for the endpoint and group name.
    /// MergeRecords tests Ag right after this call to decide whether to keep the feature.
    /// </summary>
    private void AssignAccess(Endpoint endpoint, Feature feature, string groupName)
    {
        if (endpoint.kcc != null)
        {
            DgC.AccessToken token = DgC.l3D(endpoint, groupName);
            feature.Ag = token.Ag;
            feature.dT = token.exl;
        }
    }

    /// <summary>
    /// Signature for StatusChanged handlers, which receive only the status text.
    /// </summary>
    public delegate void StatusHandler(string status);

    /// <summary>
    /// One record line from an object file together with the element lines that followed it.
    /// Ordering is by Order alone, for the Sort in MergeRecords; Equals is not overridden, so
    /// Contains and Except here compare records by reference.
    /// </summary>
    private class PendingRecord : IComparable
    {
        public Feature.FeatureKind Kind
        {
            get
            {
                return this.kind;
            }
            set
            {
                this.kind = value;
            }
        }


        /// <summary>
        /// FindPredecessors chains only records with equal Key, and the value becomes the feature's
        /// jU.
        /// </summary>
        public string Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
            }
        }


        /// <summary>
        /// Passed to AssignAccess for the access lookup and used as nwb for merged features.
        /// </summary>
        public string GroupName
        {
            get
            {
                return this.groupName;
            }
            set
            {
                this.groupName = value;
            }
        }


        /// <summary>
        /// Read from the line for departures and arrivals only; approaches and transitions keep 0.
        /// </summary>
        public int Order
        {
            get
            {
                return this.order;
            }
            set
            {
                this.order = value;
            }
        }


        /// <summary>
        /// Set only for approaches; LoadObjects copies it to nwb for standalone approach features.
        /// </summary>
        public string SecondaryName
        {
            get
            {
                return this.secondaryName;
            }
            set
            {
                this.secondaryName = value;
            }
        }


        public string TertiaryName
        {
            get
            {
                return this.tertiaryName;
            }
            set
            {
                this.tertiaryName = value;
            }
        }


        /// <summary>
        /// Element lines are appended in file order. Features receive these element objects through
        /// AddRange or InsertRange, so a record joined into several features shares its elements
        /// among them.
        /// </summary>
        public List<Element2> Elements
        {
            get
            {
                return this.elements;
            }
            set
            {
                this.elements = value;
            }
        }


        /// <summary>
        /// Casts obj to PendingRecord, so comparing with any other type throws
        /// InvalidCastException. Example: Order 3 against Order 5 gives a negative value and sorts
        /// first, and equal Orders give 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            MapLoader.PendingRecord other = (MapLoader.PendingRecord)obj;
            return this.Order.CompareTo(other.Order);
        }

        private Feature.FeatureKind kind;

        private string key;

        private string groupName;

        private int order;

        private string secondaryName;

        private string tertiaryName;

        private List<Element2> elements;
    }
}
