/*
 * Reads one data folder into shared collections: a primary feature table, a secondary location
 * table, a route-segment table and, when present, a subfolder handled by DirectoryLoader. Each
 * table reader follows the same pattern. It skips the first line, takes a version from the second
 * and returns early below a threshold, then discards the third line and splits every later line on
 * one separator character. A parse error only skips its own line. Results go into the DataStore
 * held in oo, into cfk.X1A and into the shared SourceFile dictionary eD. MeasureValue converts one
 * stored double for the setting in wAc.WzA, and MapLabel holds a processed text with its position
 * and size.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Globalization;
namespace Zc
{
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Globalization;
/// <summary>
/// Inherits LoggingBase. A loader holds no per-file state between calls, so one instance can load
/// several folders into the same store.
/// </summary>
internal class DataFileLoader : LoggingBase
{
    /// <summary>
    /// Keeps references, not copies. Entries that ReadPrimaryTable adds to _fileUpdateTimes are
    /// visible to the caller and to the DirectoryLoader built later, and _reportProgress receives a
    /// short text each time a table passes its version check.
    /// </summary>
    public DataFileLoader(DataStore _dataContainer, SessionContext _parent, Dictionary<string, SourceFile> _fileUpdateTimes, Action<string> _reportProgress)
    {
        oo = _dataContainer;
        cfk = _parent;
        eD = _fileUpdateTimes;
        cfl = _reportProgress;
    }
    public void LoadDataFolder(string path, ref bool cancel)
    {
        // The three tables are read one after another, and each reader catches its own exceptions.
        // A missing or broken table is logged inside its reader, and the remaining tables are
        // still read.
        LoggingBase.Q.Debug(Module.zv<string>(3145524569u), path);
        try
        {
            // Whether this file exists decides which of two primary-table paths is read; the other
            // one is not opened.
            if (System.IO.File.Exists(path + Module.zv<string>(3672341116u)))
            {
                ReadPrimaryTable(path + Module.za<string>(2779773898u), ref cancel);
            }
            else
            {
                ReadPrimaryTable(path + Module.zv<string>(1813684001u), ref cancel);
            }
            // cancel is passed by reference, so each reader sees the caller's flag at every line.
            // Once it is set, each reader that runs afterwards stops at its first data line.
            ReadSecondaryTable(path + Module.zq<string>(2243607177u), ref cancel);
            ReadRouteSegments(path + Module.zq<string>(2110690884u), ref cancel);
            var advpath = path + Module.zv<string>(3420945282u);
            // The subfolder is optional. When it is absent, oo.rf keeps whatever value it already
            // had.
            if (System.IO.Directory.Exists(advpath))
            {
                DirectoryLoader adv = new DirectoryLoader(cfk, eD, cfl);
                adv.Dy(advpath, ref cancel);
                // Assigns, not merges: the DirectoryLoader's xX replaces oo.rf as a whole.
                oo.rf = adv.xX;
            }
        }
        catch (Exception _gEx)
        {
            LoggingBase.Q.Error(_gEx, Module.zw<string>(2082560375u));
        }
    }
    /// <summary>
    /// Reads point, area and line features into oo.lC, oo.UA and oo.BO. It also updates route
    /// points in groups already present in cfk.X1A.D7C, so lines for groups not loaded yet are
    /// skipped. Every feature touched is linked to the single SourceFile object for this path.
    /// </summary>
    public void ReadPrimaryTable(string file, ref bool cancel)
    {
        try
        {
            SourceFile sourceFile;
            // One SourceFile per path, kept in the shared dictionary. The entry is added before
            // the file is opened, so an unreadable path still leaves a record in eD.
            if (eD.ContainsKey(file))
            {
                sourceFile = eD[file];
            }
            else
            {
                sourceFile = new SourceFile();
                sourceFile.pcB = file;
                eD.Add(sourceFile.pcB, sourceFile);
            }
            using (FileStream fs = System.IO.File.OpenRead(file))
            {
                // UTF-8 with a buffer size taken from a constant. Whether byte order marks are
                // detected depends on a constant compared with zero.
                using (StreamReader textReader = new StreamReader(fs, Encoding.UTF8, Module.zw<int>(780406184u) != 0, Module.za<int>(735707073u)))
                {
                    // The first line is discarded, and the second is handed to
                    // FileHeaderParser.qxA to obtain the version.
                    textReader.ReadLine();
                    string tempLine = textReader.ReadLine();
                    int version = FileHeaderParser.qxA(tempLine);
                    if (version >= Module.zq<int>(3084796868u))
                    {
                        // Trimming a trailing separator keeps GetFileName from returning an empty
                        // string for a path ending in a separator.
                        string checkPath = System.IO.Path.GetFullPath(file).TrimEnd(System.IO.Path.DirectorySeparatorChar);
                        var fileName = System.IO.Path.GetFileName(checkPath);
                        LoggingBase.Q.Debug(Module.zw<string>(4110267126u), file, version);
                        cfl(Module.zu<string>(1022391043u) + fileName);
                    }
                    else
                    {
                        LoggingBase.Q.Info(Module.zw<string>(3022683917u), file, version);
                        // Returning inside the using blocks still disposes the reader and the
                        // stream, so a rejected file is closed without any line being parsed.
                        return;
                    }
                    // This line is overwritten before the loop uses it, so the third line of the
                    // file is skipped.
                    tempLine = textReader.ReadLine();
                    // CanRead stays true while the stream is open, so in practice the loop ends
                    // only on cancel or at end of file (ReadLine returns null).
                    while (fs.CanRead)
                    {
                        if (cancel)
                        {
                            break;
                        }
                        tempLine = textReader.ReadLine();
                        if (tempLine == null)
                        {
                            break;
                        }
                        // One substring is replaced before splitting. RemoveEmptyEntries then
                        // collapses runs of the separator, so an empty field takes no column and
                        // every later index shifts left.
                        tempLine = tempLine.Replace(Module.za<string>(1597347861u), Module.zq<string>(1398415992u));
                        var temparr = tempLine.Split(new char[] { (char)Module.zu<int>(3091462541u) }, StringSplitOptions.RemoveEmptyEntries);
                        // Lines with fewer columns than the threshold are dropped silently,
                        // without a log entry.
                        if (temparr.Length >= Module.zv<int>(2625029783u))
                        {
                            try
                            {
                                string temptype = temparr[Module.zw<int>(2937117422u)];
                                // Only the listed type codes go on to numeric parsing. Any other
                                // code skips the line before anything is parsed, so it cannot
                                // raise a parse error.
                                if ((temptype != Module.zq<string>(1828012377u)) && (temptype != Module.zv<string>(2763032250u)) && (temptype != Module.zu<string>(2359811087u)) && (temptype != Module.zq<string>(2855312108u)) && (temptype != Module.za<string>(2508268920u)) && (temptype != Module.zv<string>(2308584012u)) && (temptype != Module.zq<string>(595735127u)) && (temptype != Module.zv<string>(460605315u)) && (temptype != Module.zq<string>(2027399044u)))
                                {
                                    continue;
                                }
                                // Columns are parsed with the Lzb.VyB format provider but with
                                // different NumberStyles per column. Any parse failure jumps to
                                // the catch below, which logs the line and moves on.
                                double latitude = double.Parse(temparr[Module.zw<int>(780406184u)], NumberStyles.Number, Lzb.VyB);
                                double longitude = double.Parse(temparr[Module.zv<int>(2499331866u)], NumberStyles.Any, Lzb.VyB);
                                int Dir = int.Parse(temparr[Module.zw<int>(1425610392u)], NumberStyles.Integer, Lzb.VyB);
                                int Delay = int.Parse(temparr[Module.zv<int>(766372668u)], NumberStyles.Any, Lzb.VyB);
                                string ATCID = temparr[Module.zw<int>(1001686571u)];
                                if (temptype == Module.zw<string>(4189722809u))
                                {
                                    // The key joins ATCID with the culture-formatted latitude and
                                    // longitude. For example, "AB", 1.5 and 2.25 give "AB1.52.25"
                                    // under a culture with a period as decimal separator. Lines
                                    // with the same identifier and coordinates therefore share one
                                    // entry.
                                    string key = ATCID + latitude + longitude;
                                    PointFeature entry = null;
                                    if (oo.lC.ContainsKey(key))
                                    {
                                        // An existing entry is updated in place, so for fields
                                        // written below the last matching line wins.
                                        entry = oo.lC[key];
                                    }
                                    else
                                    {
                                        entry = new PointFeature();
                                    }
                                    entry.Bi = latitude;
                                    entry.exk = longitude;
                                    entry.PK = Dir;
                                    entry.ZR = Delay;
                                    // Range is scaled for Gg, but the kind is chosen from the
                                    // unscaled Range.
                                    int Range = int.Parse(temparr[Module.zw<int>(485486850u)], NumberStyles.AllowLeadingSign, Lzb.VyB);
                                    entry.Gg = Range * Module.zw<int>(1957987910u);
                                    entry.Ve = ATCID;
                                    entry.YI = snb(temparr, Module.za<int>(1906864231u));
                                    // The thresholds are tested in order and the first comparison
                                    // that holds picks the kind. A Range that passes none of them
                                    // becomes MM.
                                    if (Range > Module.zu<int>(3052638111u))
                                    {
                                        entry.vIA = PointFeature.cnb.NDB;
                                    }
                                    else if (Range > Module.zu<int>(3440951801u))
                                    {
                                        entry.vIA = PointFeature.cnb.MB;
                                    }
                                    else if (Range > Module.zv<int>(3993098244u))
                                    {
                                        entry.vIA = PointFeature.cnb.OM;
                                    }
                                    else if (Range > Module.zu<int>(3320582190u))
                                    {
                                        entry.vIA = PointFeature.cnb.IM;
                                    }
                                    else
                                    {
                                        entry.vIA = PointFeature.cnb.MM;
                                    }
                                    if (entry.Ix == null)
                                    {
                                        entry.Ix = new List<SourceFile>();
                                    }
                                    // Ix collects each distinct SourceFile once, so a feature
                                    // repeated in one file keeps a single reference to it.
                                    if (!(entry.Ix.Contains(sourceFile)))
                                    {
                                        entry.Ix.Add(sourceFile);
                                    }
                                    // Only new entries are added and passed to cfk.X1A.ku. A
                                    // repeated key is only logged, after its fields were already
                                    // overwritten above.
                                    if (oo.lC.ContainsKey(key))
                                    {
                                        LoggingBase.Q.Info(Module.za<string>(4158117178u) + file, entry.YI);
                                    }
                                    else
                                    {
                                        oo.lC.Add(key, entry);
                                        cfk.X1A.ku(entry);
                                    }
                                }
                                else if (((temptype == Module.zq<string>(2093844963u)) || (temptype == Module.zu<string>(4218377166u))) || (temptype == Module.za<string>(1712209801u)))
                                {
                                    string key = ATCID + latitude + longitude;
                                    AreaFeature entry = null;
                                    if (oo.UA.ContainsKey(key))
                                    {
                                        entry = oo.UA[key];
                                    }
                                    else
                                    {
                                        entry = new AreaFeature();
                                    }
                                    entry.Bi = latitude;
                                    entry.ext = longitude;
                                    entry.PK = Dir;
                                    // Float division, so the fractional part of Delay survives
                                    // here, unlike the integer Delay stored for point features.
                                    entry.ZR = Delay / Module.zq<float>(3321712974u);
                                    entry.Gg = int.Parse(temparr[Module.zu<int>(3569114054u)], NumberStyles.AllowLeadingSign, Lzb.VyB) * Module.zq<int>(3377384934u);
                                    entry.Ve = ATCID;
                                    entry.vIA = AreaFeature.lv.Standard;
                                    entry.YI = snb(temparr, Module.zq<int>(3968584118u));
                                    // The flag checks are case-sensitive substring tests on YI.
                                    // Flags are only ever set to true, so on a reused entry a flag
                                    // from an earlier line stays set.
                                    if (entry.YI.Contains(Module.zq<string>(1813045279u)))
                                    {
                                        entry.H5B = true;
                                    }
                                    if (entry.YI.Contains(Module.zw<string>(1498816323u)))
                                    {
                                        entry.WN = true;
                                    }
                                    if (entry.YI.Contains(Module.zq<string>(4195705652u)))
                                    {
                                        entry.AiA = true;
                                    }
                                    if (entry.YI.Contains(Module.zw<string>(2116840247u)))
                                    {
                                        entry.vIA = AreaFeature.lv.Special;
                                    }
                                    // A fixed set of substrings is removed, one of them the same
                                    // text that sets AiA, and the result is trimmed. The stored YI
                                    // no longer carries that marker, but the flags set above keep
                                    // the information.
                                    entry.YI = entry.YI.Replace(Module.za<string>(1241493162u), string.Empty);
                                    entry.YI = entry.YI.Replace(Module.zu<string>(940845862u), string.Empty);
                                    entry.YI = entry.YI.Replace(Module.zv<string>(3013022206u), string.Empty);
                                    entry.YI = entry.YI.Replace(Module.za<string>(405246728u), string.Empty);
                                    entry.YI = entry.YI.Replace(Module.za<string>(2957165940u), string.Empty);
                                    entry.YI = entry.YI.Replace(Module.zq<string>(4195705652u), string.Empty);
                                    entry.YI = entry.YI.Trim();
                                    if (entry.Ix == null)
                                    {
                                        entry.Ix = new List<SourceFile>();
                                    }
                                    if (!(entry.Ix.Contains(sourceFile)))
                                    {
                                        entry.Ix.Add(sourceFile);
                                    }
                                    if (oo.UA.ContainsKey(key))
                                    {
                                        LoggingBase.Q.Info(Module.zv<string>(3908072354u), entry.YI);
                                    }
                                    else
                                    {
                                        oo.UA.Add(key, entry);
                                        cfk.X1A.ku(entry);
                                    }
                                }
                                else if (((temptype == Module.za<string>(2508268920u)) || (temptype == Module.za<string>(4024011898u))) || (temptype == Module.zu<string>(751591493u)))
                                {
                                    float Perm = float.Parse(temparr[Module.zv<int>(3106583333u)], NumberStyles.Any, Lzb.VyB);
                                    // The key is built from latitude, longitude, Perm and Dir,
                                    // with no identifier. Two lines with identical values in these
                                    // four columns share one entry even if their other columns
                                    // differ.
                                    string key = latitude.ToString() + longitude + Perm + Dir;
                                    LineFeature entry = null;
                                    if (oo.BO.ContainsKey(key))
                                    {
                                        entry = oo.BO[key];
                                    }
                                    else
                                    {
                                        entry = new LineFeature();
                                    }
                                    entry.Bi = latitude;
                                    entry.exi = longitude;
                                    entry.PK = Dir;
                                    entry.pl = Perm;
                                    // If none of these three codes match, vIA is not assigned and
                                    // keeps its existing value. For a new entry that is the enum's
                                    // default.
                                    if (temptype == Module.zw<string>(4215085363u))
                                    {
                                        entry.vIA = LineFeature.oQb.Primary;
                                    }
                                    else if (temptype == Module.zq<string>(861567713u))
                                    {
                                        entry.vIA = LineFeature.oQb.Secondary;
                                    }
                                    else if (temptype == Module.zu<string>(751591493u))
                                    {
                                        entry.vIA = LineFeature.oQb.Tertiary;
                                    }
                                    if (entry.Ix == null)
                                    {
                                        entry.Ix = new List<SourceFile>();
                                    }
                                    if (!(entry.Ix.Contains(sourceFile)))
                                    {
                                        entry.Ix.Add(sourceFile);
                                    }
                                    if (oo.BO.ContainsKey(key))
                                    {
                                        LoggingBase.Q.Info(Module.za<string>(593050738u), key);
                                    }
                                    else
                                    {
                                        oo.BO.Add(key, entry);
                                        cfk.X1A.ku(entry);
                                    }
                                }
                                else if (temptype == Module.zq<string>(1296347205u))
                                {
                                    // The group key comes from a column, and the line is skipped
                                    // when the group is absent or has no d3 list. Groups must
                                    // therefore be loaded before this method for these lines to
                                    // take effect.
                                    string key = temparr[Module.zv<int>(2625029783u)];
                                    if (!(cfk.X1A.D7C.ContainsKey(key)))
                                    {
                                        continue;
                                    }
                                    RouteGroup group = cfk.X1A.D7C[key];
                                    if (group.d3 == null)
                                    {
                                        continue;
                                    }
                                    string Heading = temparr[Module.zq<int>(3105504841u)];
                                    // Within each point gXA is compared before m6b, and the loop
                                    // stops at the first point matching either. Later points with
                                    // the same heading are never updated.
                                    foreach (RoutePoint markItem in group.d3)
                                    {
                                        if (markItem.gXA == Heading)
                                        {
                                            markItem.Nkb = ATCID;
                                            markItem.gH = Delay / Module.za<float>(217338639u);
                                            break;
                                        }
                                        if (markItem.m6b == Heading)
                                        {
                                            markItem.Bjb = ATCID;
                                            markItem.ik = Delay / Module.zw<float>(3232400302u);
                                            break;
                                        }
                                    }
                                }
                                else if (temptype == Module.zu<string>(1291375972u))
                                {
                                    string key = temparr[Module.za<int>(1906864231u)];
                                    if (!(cfk.X1A.D7C.ContainsKey(key)))
                                    {
                                        continue;
                                    }
                                    RouteGroup group = cfk.X1A.D7C[key];
                                    if (group.d3 == null)
                                    {
                                        continue;
                                    }
                                    string Heading = temparr[Module.zq<int>(3105504841u)];
                                    // Delta comes from a fixed-position slice of one column,
                                    // trimmed, parsed as an integer and divided as a float. A
                                    // column shorter than the slice makes Substring throw, and the
                                    // line is then skipped by the catch.
                                    float Delta = int.Parse(temparr[Module.zq<int>(3504253720u)].Substring(Module.zv<int>(314417519u), Module.zq<int>(3212732280u)).Trim(), NumberStyles.Any, Lzb.VyB) / Module.za<float>(217338639u);
                                    foreach (RoutePoint markItem in group.d3)
                                    {
                                        if (markItem.gXA == Heading)
                                        {
                                            markItem.vac = Delta;
                                            break;
                                        }
                                        if (markItem.m6b == Heading)
                                        {
                                            markItem.VdA = Delta;
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception _gEx)
                            {
                                // The line is logged at Info level, not Error, and parsing goes on
                                // with the next line.
                                LoggingBase.Q.Info(_gEx, Module.za<string>(3446407780u), tempLine);
                                continue;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception _gEx)
        {
            LoggingBase.Q.Error(_gEx, Module.zv<string>(3172336209u));
        }
    }
    /// <summary>
    /// Reads locations into oo.ZQ, keyed by ICAO plus the culture-formatted coordinates. Unlike the
    /// primary table, this method does not register the path in eD or link entries to a SourceFile.
    /// </summary>
    public void ReadSecondaryTable(string path, ref bool cancel)
    {
        try
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                using (StreamReader textReader = new StreamReader(fs, Encoding.UTF8, Module.zq<int>(1044425672u) != 0, Module.zq<int>(3744397452u)))
                {
                    textReader.ReadLine();
                    string tempLine = textReader.ReadLine();
                    int version = FileHeaderParser.qxA(tempLine);
                    if (version >= Module.zu<int>(2962814558u))
                    {
                        string checkPath = System.IO.Path.GetFullPath(path).TrimEnd(System.IO.Path.DirectorySeparatorChar);
                        var fileName = System.IO.Path.GetFileName(checkPath);
                        LoggingBase.Q.Debug(Module.zv<string>(3298034126u), path, version);
                        cfl(Module.zw<string>(571053345u) + fileName);
                    }
                    else
                    {
                        LoggingBase.Q.Info(Module.zw<string>(4146995713u), path, version);
                        return;
                    }
                    // The third line is discarded here too, as in the other two readers.
                    tempLine = textReader.ReadLine();
                    while (fs.CanRead)
                    {
                        if (cancel)
                        {
                            break;
                        }
                        tempLine = textReader.ReadLine();
                        if (tempLine == null)
                        {
                            break;
                        }
                        tempLine = tempLine.Replace(Module.zv<string>(3022613413u), Module.zu<string>(2330316360u));
                        var temparr = tempLine.Split(new char[] { (char)Module.za<int>(632114012u) }, StringSplitOptions.RemoveEmptyEntries);
                        if (temparr.Length >= Module.zw<int>(1425610392u))
                        {
                            try
                            {
                                double latitude = double.Parse(temparr[Module.za<int>(2136588111u)], NumberStyles.Any, Lzb.VyB);
                                double longitude = double.Parse(temparr[Module.zw<int>(780406184u)], NumberStyles.Float, Lzb.VyB);
                                string ICAO = temparr[Module.zu<int>(186729033u)];
                                string key = ICAO + latitude + longitude;
                                Location2 ata;
                                // For an existing key, soB receives the stored object and its
                                // return value is ignored. For a new key, soB is called with null
                                // and the object it returns is stored.
                                if (oo.ZQ.ContainsKey(key))
                                {
                                    ata = oo.ZQ[key];
                                    soB(ata, ICAO, string.Empty, latitude, longitude, null);
                                }
                                else
                                {
                                    ata = soB(null, ICAO, string.Empty, latitude, longitude, null);
                                    oo.ZQ.Add(key, ata);
                                }
                            }
                            catch (Exception _gEx)
                            {
                                LoggingBase.Q.Info(_gEx, Module.zu<string>(257383236u), tempLine);
                                continue;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception _gEx)
        {
            LoggingBase.Q.Error(_gEx, Module.zq<string>(922422780u));
        }
    }
    /// <summary>
    /// Builds RouteSegment objects and attaches each to the N0 lists of both endpoint locations.
    /// The endpoints are found through ResolveLocation, and a name that repeats on consecutive
    /// lines with the opposite type is merged into one segment of type Both.
    /// </summary>
    private void ReadRouteSegments(string path, ref bool cancel)
    {
        try
        {
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                using (StreamReader textReader = new StreamReader(fs, Encoding.UTF8, Module.zv<int>(63021685u) != 0, Module.za<int>(735707073u)))
                {
                    textReader.ReadLine();
                    string tempLine = textReader.ReadLine();
                    int version = FileHeaderParser.qxA(tempLine);
                    if (version >= Module.zw<int>(1540062598u))
                    {
                        string checkPath = System.IO.Path.GetFullPath(path).TrimEnd(System.IO.Path.DirectorySeparatorChar);
                        var fileName = System.IO.Path.GetFileName(checkPath);
                        LoggingBase.Q.Debug(Module.zv<string>(308095758u), path, version);
                        cfl(Module.zq<string>(1221922753u) + fileName);
                    }
                    else
                    {
                        LoggingBase.Q.Info(Module.zq<string>(1729652326u), path, version);
                        return;
                    }
                    tempLine = textReader.ReadLine();
                    // _EkP holds the segments newly added for the previous line, and _oo collects
                    // those of the current line.
                    List<RouteSegment> _EkP = new List<RouteSegment>();
                    List<RouteSegment> _oo = new List<RouteSegment>();
                    while (fs.CanRead)
                    {
                        if (cancel)
                        {
                            break;
                        }
                        tempLine = textReader.ReadLine();
                        if (tempLine == null)
                        {
                            break;
                        }
                        tempLine = tempLine.Replace(Module.za<string>(1597347861u), Module.zu<string>(2330316360u));
                        var temparr = tempLine.Split(new char[] { (char)Module.za<int>(632114012u) }, StringSplitOptions.RemoveEmptyEntries);
                        if (temparr.Length >= Module.zv<int>(3106583333u))
                        {
                            try
                            {
                                double _x = double.Parse(temparr[Module.zu<int>(3755512952u)], NumberStyles.Float, Lzb.VyB);
                                double _z = double.Parse(temparr[Module.za<int>(517252072u)], NumberStyles.Float, Lzb.VyB);
                                // The endpoint identifier and coordinates are resolved together,
                                // so the same identifier at other coordinates can resolve to a
                                // different location.
                                Location2 _coord1 = ResolveLocation(temparr[Module.za<int>(2136588111u)], _x, _z);
                                double _x1 = double.Parse(temparr[Module.zu<int>(1390563923u)], NumberStyles.Any, Lzb.VyB);
                                double _z1 = double.Parse(temparr[Module.za<int>(2021726171u)], NumberStyles.Any, Lzb.VyB);
                                Location2 _coord2 = ResolveLocation(temparr[Module.zu<int>(3258449224u)], _x1, _z1);
                                RouteSegment.ELA _Atype;
                                // Only an exact match with this constant gives Low; any other
                                // text, including an unexpected one, gives High.
                                if (temparr[Module.za<int>(1170443925u)] == Module.zw<string>(499328235u))
                                {
                                    _Atype = RouteSegment.ELA.Low;
                                }
                                else
                                {
                                    _Atype = RouteSegment.ELA.High;
                                }
                                // Both limits are integers scaled by the same constant.
                                // Multiplying in int can overflow for very large inputs without
                                // throwing, because the code is not in a checked context.
                                int _hMin = (int.Parse(temparr[Module.zv<int>(2472520226u)], NumberStyles.Integer, Lzb.VyB) * Module.zu<int>(3903087420u));
                                int _hMax = (int.Parse(temparr[Module.zq<int>(3968584118u)], NumberStyles.Integer, Lzb.VyB) * Module.zu<int>(3903087420u));
                                _oo = new List<RouteSegment>();
                                // Several names on one line produce separate segments that share
                                // endpoints, limits and type. Split keeps empty entries here, so
                                // an empty name still yields a segment.
                                string[] _names = temparr[Module.zw<int>(466849897u)].Split(new char[] { (char)Module.za<int>(3375358543u) });
                                for (int _i = 0; _i < _names.Length; _i++)
                                {
                                    string _item = _names[_i];
                                    RouteSegment _entry = new RouteSegment();
                                    _entry.YI = _item;
                                    _entry.me = _hMin;
                                    _entry.feA = _hMax;
                                    _entry.vIA = _Atype;
                                    _entry.K7b = _coord1;
                                    _entry.eBC = _coord2;
                                    // The merge applies only when the previous line had as many
                                    // names and the name at the same index has the same endpoint
                                    // objects (compared by reference) but a different type. The
                                    // earlier segment becomes Both, and the new one is neither
                                    // attached to N0 nor counted.
                                    if ((_EkP.Count == _names.Length) && (_entry.YI == _EkP[_i].YI) && ReferenceEquals(_entry.K7b, _EkP[_i].K7b) && ReferenceEquals(_entry.eBC, _EkP[_i].eBC) && (_entry.vIA != _EkP[_i].vIA))
                                    {
                                        _EkP[_i].vIA = RouteSegment.ELA.Both;
                                        continue;
                                    }
                                    if (_coord1.N0 == null)
                                    {
                                        _coord1.N0 = new List<RouteSegment>();
                                    }
                                    _coord1.N0.Add(_entry);
                                    if (_coord2.N0 == null)
                                    {
                                        _coord2.N0 = new List<RouteSegment>();
                                    }
                                    _coord2.N0.Add(_entry);
                                    // oo.WbB grows by a constant for each segment actually
                                    // attached; merged names are not counted.
                                    oo.WbB += Module.zw<int>(780406184u);
                                    _oo.Add(_entry);
                                }
                                // Merged names are missing from _oo. A following line can only
                                // merge against this one when every name here was newly added,
                                // because the counts must match.
                                _EkP = _oo;
                            }
                            catch (Exception _gEx)
                            {
                                LoggingBase.Q.Info(_gEx, Module.zq<string>(3233377469u), tempLine);
                                continue;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception _gEx)
        {
            LoggingBase.Q.Error(_gEx, Module.za<string>(1710036651u));
        }
    }
    /// <summary>
    /// Tries four sources in turn and returns the first non-null result: qJ, then cfn passed to
    /// cfp, then cfo passed to Pdb, and finally soB building a location from ID and the given
    /// coordinates. The last step means the result is not null unless soB returns null.
    /// </summary>
    private Location2 ResolveLocation(string ID, double x, double z)
    {
        // The key joins the culture-formatted x and z, for example 12.5 and -3 give "12.5-3". The
        // same text is used by the first three lookups.
        var key = (x.ToString() + z);
        var location = qJ(ID, key, null, Module.zv<double>(3683474101u), Module.zq<double>(2185178120u));
        if (location == null)
        {
            var area = cfn(ID, key);
            if (area != null)
            {
                location = cfp(area);
            }
        }
        if (location == null)
        {
            var point = cfo(ID, key, null);
            if (point != null)
            {
                location = Pdb(point);
            }
        }
        if (location == null)
        {
            location = soB(null, ID, null, x, z, null);
        }
        return location;
    }
}
/// <summary>
/// Holds one double and exposes it through several rounded or rescaled views. CurrentValue chooses
/// among them by wAc.WzA, which is read again on every access.
/// </summary>
internal struct MeasureValue
{
    private double _value;
    public float AsFloat
    {
        get
        {
            return (float)_value;
        }
        set
        {
            _value = value;
        }
    }
    public double RoundedValue
    {
        get
        {
            // Rounding happens only when reading; the setter stores the value as given. ToEven
            // sends a value exactly halfway to the neighbour whose last kept digit is even.
            return System.Math.Round(_value, Module.zw<int>(319572003u), MidpointRounding.ToEven);
        }
        set
        {
            _value = value;
        }
    }
    public double ScaledValue
    {
        get
        {
            // The getter multiplies by one constant and the setter divides by another, each taken
            // from Module separately.
            return System.Math.Round(_value * Module.zu<double>(148171682u), Module.za<int>(517252072u), MidpointRounding.ToEven);
        }
        set
        {
            // The stored value stays unrounded; rounding applies only to what the getter returns.
            _value = value / Module.za<double>(864275399u);
        }
    }
    public double DividedValue
    {
        get
        {
            // The getter divides and the setter multiplies, the reverse of ScaledValue, again with
            // constants obtained separately.
            return System.Math.Round(_value / Module.zu<double>(2421146068u), Module.zv<int>(2499331866u), MidpointRounding.ToEven);
        }
        set
        {
            _value = value * Module.za<double>(3173009969u);
        }
    }
    public string UnitName
    {
        get
        {
            string _L;
            // Three settings have a unit text, and any other value of wAc.WzA throws with its
            // integer value in the message.
            switch (wAc.WzA)
            {
                case eKC.YH:
                    _L = Module.zw<string>(1572198272u);
                    break;
                case eKC.UV:
                    _L = Module.zu<string>(3748022084u);
                    break;
                case eKC.eXd:
                    _L = Module.zv<string>(2171707810u);
                    break;
                default:
                    throw new InvalidOperationException(Module.zq<string>(2107592119u) + (int)wAc.WzA);
            }
            return _L;
        }
    }
    /// <summary>
    /// Reads and writes go through the view for the current setting. A value written under one
    /// setting and read under another comes back converted by the other view.
    /// </summary>
    public double CurrentValue
    {
        get
        {
            double _L;
            switch (wAc.WzA)
            {
                case eKC.YH:
                    _L = RoundedValue;
                    break;
                case eKC.UV:
                    _L = ScaledValue;
                    break;
                case eKC.eXd:
                    _L = DividedValue;
                    break;
                default:
                    throw new InvalidOperationException(Module.za<string>(1507284948u) + (int)wAc.WzA);
            }
            return _L;
        }
        set
        {
            // The setter throws for an unknown setting just as the getter does, so nothing is
            // stored in that case.
            switch (wAc.WzA)
            {
                case eKC.YH:
                    RoundedValue = value;
                    break;
                case eKC.UV:
                    ScaledValue = value;
                    break;
                case eKC.eXd:
                    DividedValue = value;
                    break;
                default:
                    throw new InvalidOperationException(Module.zv<string>(3327013942u) + (int)wAc.WzA);
            }
        }
    }
}
/// <summary>
/// Holds a label's text, position, size and group. The text is processed on every assignment, so
/// reads always return the processed form.
/// </summary>
internal class MapLabel
{
    private string _text;
    public string Text
    {
        get
        {
            return _text;
        }
        set
        {
            // Every assignment, including from the constructors and initializers, goes through
            // TextSanitizer.RmA. Whatever that call returns for null is what gets stored.
            _text = TextSanitizer.RmA(value);
        }
    }
    /// <summary>
    /// Both Position and Dimensions start with fresh instances, so they are not null unless a
    /// caller assigns null.
    /// </summary>
    private Coordinate _position = new Coordinate();
    public Coordinate Position
    {
        get
        {
            return _position;
        }
        set
        {
            _position = value;
        }
    }
    private Extent _dimensions = new Extent();
    public Extent Dimensions
    {
        get
        {
            return _dimensions;
        }
        set
        {
            _dimensions = value;
        }
    }
    private Category2 _group;
    public Category2 Group
    {
        get
        {
            return _group;
        }
        set
        {
            _group = value;
        }
    }
    public MapLabel()
    {
    }
    public MapLabel(Coordinate position, Extent dimensions)
    {
        Position = position;
        Dimensions = dimensions;
    }
    /// <summary>
    /// Writes into the default Coordinate and Extent created by the field initializers instead of
    /// assigning new objects; x goes to Position.olA and y to Dimensions.olA.
    /// </summary>
    public MapLabel(double x, double y)
    {
        Position.olA = x;
        Dimensions.olA = y;
    }
    /// <summary>
    /// Returns the stored, already processed text, the same value as the Text getter.
    /// </summary>
    public string DisplayName()
    {
        return _text;
    }
}
}
