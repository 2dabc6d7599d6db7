/*
 * Reads a navigation data folder into the shared import store in three passes: navaid records from
 * FIX_EX.dat (or FIX.dat), waypoints from AWY.dat, then segments from SECTORS.dat, whose endpoints
 * ResolveNode finds or creates, plus an optional SECTORS subfolder handed to DirectoryImporter.
 * Each reader skips the header lines around a version line and stops unless the version is at
 * least 1090. It then splits comma lines, logs and skips any line that fails to parse, and checks
 * the by-reference cancel flag before every line. In the navaid and waypoint readers, entries are
 * keyed by strings built from id and coordinates, and a repeated key reuses the stored object
 * instead of adding a second one.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using CsvHelper;
using System.Text;

internal class RoadNetworkImporter : ImporterBase
{
    /// <summary>
    /// Keeps the store that receives parsed entries, the load context, the path-to-SourceFile map
    /// (also handed to DirectoryImporter) and a callback that receives progress text; nothing is
    /// read until ImportFolder is called.
    /// </summary>
    public RoadNetworkImporter(ImportStore paramLib, LoadContext dt, Dictionary<string, SourceFile> FI, Action<string> pff)
    {
        this.iMb = paramLib;
        this.dM = dt; this.FI = FI; this.qF = pff;
    }
    /// <summary>
    /// dataSetFold is joined to file names by plain concatenation, so it must end with a directory
    /// separator. A set cancel flag makes each remaining reader return right after its header
    /// lines; an exception escaping a step is logged here and the later steps are skipped.
    /// </summary>
    public void ImportFolder(string dataSetFold, ref bool cancellationTokenSource)
    {
        jd.Debug("JLA(切换航路点):", dataSetFold);
        try
        {
            //航路点文件优先使用 FIX_EX.dat
            if (File.Exists(dataSetFold + "FIX_EX.dat"))
            {
                ReadTrackFile(dataSetFold + "FIX_EX.dat", ref cancellationTokenSource);
            }
            else
            {
                ReadTrackFile(dataSetFold + "FIX.dat", ref cancellationTokenSource);
            }
            ReadRouteFile(dataSetFold + "AWY.dat", ref cancellationTokenSource);
            ReadSectorFile(dataSetFold + "SECTORS.dat", ref cancellationTokenSource);

            // When the SECTORS subfolder exists, DirectoryImporter reads it with the same context,
            // file map and progress callback, and its sVA result replaces iMb.cff.
            string filePath = dataSetFold + "SECTORS";
            if (System.IO.Directory.Exists(filePath))
            {
                DirectoryImporter directoryImporter = new DirectoryImporter(dM, FI, qF);
                directoryImporter.oSb(filePath, ref cancellationTokenSource);
                iMb.cff = directoryImporter.sVA;
            }
        }
        catch (Exception ex)
        {
            jd.Error(ex, "engineLoad fail", new object[0]);
        }
    }
    /// <summary>
    /// Registers the file in FI by path before reading, reusing the existing SourceFile for a known
    /// path, so each entry this file touches can list it once in CkA. Registration happens even if
    /// the version check later rejects the file.
    /// </summary>
    public void ReadTrackFile(string filePath, ref bool cs)
    {
        try
        {
            SourceFile sourceFile;
            if (FI.ContainsKey(filePath))
            {
                sourceFile = FI[filePath];
            }
            else
            {
                sourceFile = new SourceFile();
                sourceFile.eus = filePath;
                FI.Add(sourceFile.eus, sourceFile);
            }

            using (var fs = File.OpenRead(filePath))
            {
                using (var sr = new StreamReader(fs, UTF8Encoding.UTF8, true, 65535))
                {
                    // Header layout: line one is skipped, line two carries the version read by
                    // HeaderParser.Szb, and line three is skipped once the version is accepted.
                    sr.ReadLine();
                    var versionInfo = sr.ReadLine();
                    int version = HeaderParser.Szb(versionInfo);
                    // Files below version 1090 are logged and skipped entirely; accepted files
                    // pass a status text ending with the file name to the progress callback.
                    if (version >= 1090)
                    {
                        string text = Path.GetFullPath(filePath);
                        string folderName = Path.GetFileName(text.TrimEnd(Path.DirectorySeparatorChar));
                        jd.Debug("加载 航点 {0} 版本 {1}", filePath, version);
                        qF.Invoke("加载飞行数据线程" + folderName);
                    }
                    else
                    {
                        jd.Info("忽略 航点 {0} 版本 {1}", filePath, version);
                        return;
                    }
                    sr.ReadLine();
                    // The loop ends when ReadLine returns null at end of stream, or as soon as the
                    // caller's flag is set; since the flag is passed by reference, each pass reads
                    // its current value.
                    while (fs.CanRead)
                    {
                        if (cs) break;
                        versionInfo = sr.ReadLine();
                        if (versionInfo == null)
                        {
                            break;
                        }

                        // RemoveEmptyEntries drops empty fields, so an empty column shifts the
                        // later columns left; lines with fewer than nine fields are ignored
                        // without logging.
                        string[] item = versionInfo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (item.Length >= 9)
                        {
                            try
                            {
                                string durType = item[0];
                                // Only these record types are imported; any other first column
                                // skips the line silently.
                                if (durType != "NDB" && durType != "VOR" && durType != "ILS" && durType != "LOC" && durType != "TCN" && durType != "LMM" && durType != "DME" && durType != "RELATION" && durType != "RELATION-MAG-VAR")
                                {
                                    continue;
                                }
                                // Columns 1, 2, 4 and 5 are parsed for every accepted type before
                                // branching, so RELATION lines also need integer text in columns 4
                                // and 5, otherwise the catch below logs and skips them.
                                double durLat = double.Parse(item[1], NumberStyles.Float, AppState.btA.kdc);
                                double durLon = double.Parse(item[2], NumberStyles.Float, AppState.btA.kdc);
                                int durNavAid = int.Parse(item[4], NumberStyles.Float, AppState.btA.kdc);
                                int durVRange = int.Parse(item[5], NumberStyles.AllowTrailingSign, AppState.btA.kdc);
                                string durWayPointID = item[7];
                                if (durType == "NDB")
                                {
                                    // The key is id, latitude and longitude concatenated as text
                                    // in the current culture's format, for example "AB" + 31.5 +
                                    // 121.25 gives "AB31.5121.25". A repeated key reuses the
                                    // stored entry, overwrites its fields and only logs, so xK is
                                    // called only for new keys.
                                    string durKey = durWayPointID + durLat + durLon;
                                    TrackEntry trackEntry = null;
                                    if (iMb.NgA.ContainsKey(durKey))
                                    {
                                        trackEntry = iMb.NgA[durKey];
                                    }
                                    else
                                    {
                                        trackEntry = new TrackEntry();
                                    }
                                    trackEntry.nI = durLat;
                                    trackEntry.evt = durLon;
                                    trackEntry.Q = durNavAid;  //NAVAID
                                    trackEntry.Ce = durVRange;
                                    // Column 6 is scaled by 100000 into bS, so 350 becomes
                                    // 35000000. The same integer picks the level: above 1730
                                    // Other4, 531 to 1730 LowNDB, 201 to 530 Other1, 21 to 200
                                    // MidNDB, 20 or less HighNDB.
                                    int frq = int.Parse(item[6], NumberStyles.Integer, AppState.btA.kdc);
                                    trackEntry.bS = frq * 100000;
                                    trackEntry.YO = durWayPointID;
                                    trackEntry.XeA = mhb(item, 8);
                                    if (frq > 1730)
                                        trackEntry.evu = TrackEntry.Level.Other4;
                                    else if (frq > 530)
                                        trackEntry.evu = TrackEntry.Level.LowNDB;
                                    else if (frq > 200)
                                        trackEntry.evu = TrackEntry.Level.Other1;
                                    else if (frq > 20)
                                        trackEntry.evu = TrackEntry.Level.MidNDB;
                                    else
                                        trackEntry.evu = TrackEntry.Level.HighNDB;

                                    // CkA lists every source file that supplied this entry, each
                                    // once; since FI hands back the same SourceFile for a path,
                                    // reloading a file does not add it again.
                                    if (trackEntry.CkA == null)
                                        trackEntry.CkA = new List<SourceFile>();
                                    if (!trackEntry.CkA.Contains(sourceFile))
                                        trackEntry.CkA.Add(sourceFile);

                                    if (iMb.NgA.ContainsKey(durKey))
                                    {
                                        jd.Info("FIX_EX.dat 文件两列名称、坐标相同，忽略此重复项。" + filePath, trackEntry.XeA);
                                    }
                                    else
                                    {
                                        iMb.NgA.Add(durKey, trackEntry);
                                        dM.eb.xK(trackEntry);
                                    }
                                }
                                else if (durType == "VOR" || durType == "ILS" || durType == "LOC")
                                {
                                    string durKey = durWayPointID + durLat + durLon;
                                    RoadEntry roadEntry = null;
                                    if (iMb.cfa.ContainsKey(durKey))
                                    {
                                        roadEntry = iMb.cfa[durKey];
                                    }
                                    else
                                    {
                                        roadEntry = new RoadEntry();
                                    }
                                    roadEntry.nI = durLat;
                                    roadEntry.ewh = durLon;
                                    roadEntry.Q = durNavAid;
                                    // Range from the file is divided by 25 with integer division.
                                    // Column 6 is parsed below and multiplied by 25000 for
                                    // bS.
                                    roadEntry.Ce = durVRange / 25;
                                    roadEntry.bS = int.Parse(item[6], NumberStyles.AllowTrailingSign, AppState.btA.kdc) * 25000;
                                    roadEntry.YO = durWayPointID;
                                    roadEntry.ewj = RoadEntry.ConnectionKind.Other;
                                    roadEntry.XeA = mhb(item, 9);
                                    // Both flags come from case-sensitive substring tests on the
                                    // name: "DME" sets ewi, and "ILS" without "SEUDO" clears MsB.
                                    // A name that fails a test leaves the flag as it was, which
                                    // matters when an existing entry is reused.
                                    if (roadEntry.XeA.Contains("DME"))
                                    {
                                        roadEntry.ewi = true;
                                    }
                                    if (roadEntry.XeA.Contains("ILS") && !roadEntry.XeA.Contains("SEUDO"))
                                    {
                                        roadEntry.MsB = false;
                                    }
                                    if (roadEntry.CkA == null)
                                    {
                                        roadEntry.CkA = new List<SourceFile>();
                                    }
                                    if (!roadEntry.CkA.Contains(sourceFile))
                                    {
                                        roadEntry.CkA.Add(sourceFile);
                                    }
                                    // As with NDB, a repeated key keeps the first stored object,
                                    // now updated in place, and only logs.
                                    if (iMb.cfa.ContainsKey(durKey))
                                    {
                                        jd.Info("VOR文件 两列名称、坐标相同，忽略此重复项。", roadEntry.XeA);
                                    }
                                    else
                                    {
                                        iMb.cfa.Add(durKey, roadEntry);
                                        dM.eb.xK(roadEntry);
                                    }
                                }
                                else if (durType == "TCN" || durType == "DME" || durType == "LMM")
                                {
                                    // Column 7, the id for other types, is read here as a float
                                    // frequency. The key joins latitude, longitude, frequency and
                                    // column 4 as text with no id, so records at the same
                                    // position, frequency and column 4 share one entry.
                                    float frq = float.Parse(item[7], NumberStyles.Float, AppState.btA.kdc);
                                    string durKey = durLat.ToString() + durLon + frq + durNavAid;
                                    ZoneEntry zoneEntry = null;
                                    if (iMb.cez.ContainsKey(durKey))
                                    {
                                        zoneEntry = iMb.cez[durKey];
                                    }
                                    else
                                    {
                                        zoneEntry = new ZoneEntry();
                                    }
                                    zoneEntry.nI = durLat;
                                    zoneEntry.evr = durLon;
                                    zoneEntry.Q = durNavAid;
                                    zoneEntry.zC = frq;
                                    if (durType == "TCN")
                                        zoneEntry.evs = ZoneEntry.Category.TCN;
                                    else if (durType == "LMM")
                                        zoneEntry.evs = ZoneEntry.Category.LMM;
                                    else if (durType == "DME")
                                        zoneEntry.evs = ZoneEntry.Category.DME;
                                    if (zoneEntry.CkA == null)
                                    {
                                        zoneEntry.CkA = new List<SourceFile>();
                                    }
                                    if (!zoneEntry.CkA.Contains(sourceFile))
                                    {
                                        zoneEntry.CkA.Add(sourceFile);
                                    }
                                    if (iMb.cez.ContainsKey(durKey))
                                    {
                                        jd.Info("id,lat,lon名称、坐标相同，忽略此重复项。", durKey);
                                    }
                                    else
                                    {
                                        iMb.cez.Add(durKey, zoneEntry);
                                        dM.eb.xK(zoneEntry);
                                    }
                                }
                                else if (durType == "RELATION")
                                {
                                    // RELATION lines add no entry; they update a junction named by
                                    // column 8 in the context's F0B map, and names not found there
                                    // skip the line.
                                    string durRelID = item[8];
                                    if (dM.eb.F0B.ContainsKey(durRelID) == false)
                                    {
                                        continue;
                                    }
                                    JunctionNode junction = dM.eb.F0B[durRelID];
                                    if (junction.Bqb != null)
                                    {
                                        string durNav = item[4];
                                        // The first endpoint whose Mm or MrA equals column 4 gets
                                        // column 5 as qAB or M2 respectively, with Mm tested first
                                        // on each endpoint; the loop then stops, so at most one
                                        // endpoint changes per line.
                                        foreach (LinkEndpoint endpoint in junction.Bqb)
                                        {
                                            if (endpoint.Mm == durNav)
                                            {
                                                endpoint.qAB = durVRange;
                                                break;
                                            }
                                            if (endpoint.MrA == durNav)
                                            {
                                                endpoint.M2 = durVRange;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (durType == "RELATION-MAG-VAR")
                                {
                                    string durRelID = item[8];
                                    if (dM.eb.F0B.ContainsKey(durRelID) == false)
                                    {
                                        continue;
                                    }
                                    JunctionNode junction = dM.eb.F0B[durRelID];
                                    if (junction.Bqb != null)
                                    {
                                        string durNav = item[4];
                                        // The variation is the first three characters of column 5
                                        // read as tenths: "0455" gives "045", then 45, then 4.5. A
                                        // column 5 shorter than three characters throws, and the
                                        // line is logged and skipped.
                                        float durMagHedging = (int.Parse(item[5].Substring(0, 3).Trim(), NumberStyles.Integer, AppState.btA.kdc)) / 10.0f;
                                        // Same first-match rule as RELATION, writing fuA for an Mm
                                        // match and CwB for an MrA match.
                                        foreach (LinkEndpoint endpoint in junction.Bqb)
                                        {
                                            if (endpoint.Mm == durNav)
                                            {
                                                endpoint.fuA = durMagHedging;
                                                break;
                                            }
                                            if (endpoint.MrA == durNav)
                                            {
                                                endpoint.CwB = durMagHedging;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A bad line is logged with its text, and reading continues with
                                // the next line.
                                jd.Info(ex, "FIX_EX Parse", new object[] { versionInfo });
                            }
                        }
                    }
                }
            }
        }

        catch (Exception ex)
        {
            // Failures outside the line loop, such as a missing file, are logged and end only this
            // reader, so ImportFolder goes on to the next file.
            jd.Error(ex, "LoadFixEx failed", new object[0]);
        }
    }
    /// <summary>
    /// Reads AWY.dat waypoints with the same header, version and cancel rules, but registers no
    /// SourceFile. Each line of at least three fields gives latitude, longitude and id. The key id
    /// + latitude + longitude as text selects a Node in iMb.vb: a known key passes that node to
    /// aMb, and for a new key the node aMb returns for null is stored.
    /// </summary>
    public void ReadRouteFile(string filePath, ref bool cs)
    {

        try
        {
            using (var fs = File.OpenRead(filePath))
            {
                using (var sr = new StreamReader(fs, UTF8Encoding.UTF8, true, 131072))
                {
                    sr.ReadLine();
                    var versionInfo = sr.ReadLine();
                    int version = HeaderParser.Szb(versionInfo);
                    if (version >= 1090)
                    {
                        string text = Path.GetFullPath(filePath);
                        string folderName = Path.GetFileName(text.TrimEnd(Path.DirectorySeparatorChar));
                        jd.Debug("加载 航路 {0} 版本 {1}", filePath, version);
                        qF.Invoke("加载飞行数据线程" + folderName);
                    }
                    else
                    {
                        jd.Info("忽略 航路 {0} 版本 {1}", filePath, version);
                        return;
                    }
                    sr.ReadLine();
                    while (fs.CanRead)
                    {
                        if (cs) break;
                        versionInfo = sr.ReadLine();
                        if (versionInfo == null)
                        {
                            break;
                        }

                        string[] item = versionInfo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (item.Length >= 3)
                        {
                            try
                            {
                                double lat1 = double.Parse(item[0], NumberStyles.Float, AppState.btA.kdc);
                                double lon1 = double.Parse(item[1], NumberStyles.Float, AppState.btA.kdc);
                                string id = item[2];
                                string key = id + lat1 + lon1;
                                Node node;
                                if (iMb.vb.ContainsKey(key))
                                {
                                    node = iMb.vb[key];
                                    aMb(node, id, string.Empty, lat1, lon1, null);
                                }
                                else
                                {
                                    node = aMb(null, id, string.Empty, lat1, lon1, null);
                                    iMb.vb.Add(key, node);
                                }
                            }
                            catch(Exception ex)
                            {
                                jd.Info(ex, "AWY Parse"
                                    , new object[] { versionInfo });
                            }
                        }
                    }
                }
            }

        }
        catch (Exception ex) { jd.Error(ex, "LoadAwy failed", new object[0]); }
    }
    /// <summary>
    /// Reads SECTORS.dat segments. Columns 0–2 are the start id and position, 3–5 the end, 7 the
    /// direction flag, 8 and 9 the lower and upper limits, and 10 a semicolon list of ids. Each id
    /// becomes one SegmentLink attached to both end nodes.
    /// </summary>
    private void ReadSectorFile(string filePath, ref bool cs)
    {
        try
        {
            // listToDel holds the links attached for the previous line, so consecutive lines can
            // be compared; it starts empty, so the first line never merges.
            List<SegmentLink> listToDel = new List<SegmentLink>();
            using (var fs = File.OpenRead(filePath))
            {
                using (var sr = new StreamReader(fs, UTF8Encoding.UTF8, true, 65535))
                {
                    sr.ReadLine();
                    var versionInfo = sr.ReadLine();
                    int version = HeaderParser.Szb(versionInfo);
                    if (version >= 1090)
                    {
                        string text = Path.GetFullPath(filePath);
                        string folderName = Path.GetFileName(text.TrimEnd(Path.DirectorySeparatorChar));
                        jd.Debug("加载 SECTORS {0} 版本 {1}", filePath, version);
                        qF.Invoke("加载飞行数据线程" + folderName);
                    }
                    else
                    {
                        jd.Info("忽略 SECTORS {0} 版本 {1}", filePath, version);
                        return;
                    }
                    sr.ReadLine();
                    List<SegmentLink> listNew = new List<SegmentLink>();
                    while (fs.CanRead)
                    {
                        if (cs) break;
                        versionInfo = sr.ReadLine();
                        if (versionInfo == null)
                        {
                            break;
                        }
                        string[] item = versionInfo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (item.Length >= 11)
                        {
                            try
                            {
                                double startLat = double.Parse(item[1], NumberStyles.Float, AppState.btA.kdc);
                                double startLon = double.Parse(item[2], NumberStyles.Float, AppState.btA.kdc);
                                Node startNode = ResolveNode(item[0], startLat, startLon);

                                double endLat = double.Parse(item[4], NumberStyles.Float, AppState.btA.kdc);
                                double endLon = double.Parse(item[5], NumberStyles.Float, AppState.btA.kdc);
                                Node endNode = ResolveNode(item[3], endLat, endLon);
                                SegmentLink.Direction enrtType;
                                // Only "R" in column 7 marks IsAirway; any other value gives
                                // Invalid.
                                if (item[7] == "R")
                                {
                                    enrtType = SegmentLink.Direction.IsAirway;
                                }
                                else
                                {
                                    enrtType = SegmentLink.Direction.Invalid;
                                }

                                // Column 8 is scaled by 100 and column 9 by 1000, so "120" and
                                // "45" give 12000 and 45000.
                                int fL = int.Parse(item[8], NumberStyles.Integer, AppState.btA.kdc) * 100;
                                int fH = int.Parse(item[9], NumberStyles.Integer, AppState.btA.kdc) * 1000;
                                // listNew is rebuilt for each line and only receives attached
                                // links. After a fully merged line, listToDel is therefore empty,
                                // and no link of the following line can merge.
                                listNew = new List<SegmentLink>();

                                var part = item[10];
                                var ids = part.Split(';');
                                for (int i = 0; i < ids.Length; i++)
                                {
                                    var id = ids[i];

                                    SegmentLink link = new SegmentLink();
                                    link.XeA = id;
                                    link.wdA = fL;
                                    link.y9A = fH;
                                    link.evf = enrtType;
                                    link.m8B = startNode;
                                    link.wTA = endNode;
                                    // A line that repeats the previous one position by position,
                                    // with the same id count, id and end nodes but the other
                                    // direction flag, adds no link; the earlier link becomes
                                    // Enroute instead. For example, an "R" line followed by the
                                    // same segment without "R" leaves one Enroute link per id.
                                    if (listToDel.Count == ids.Length && link.XeA == listToDel[i].XeA && link.m8B == listToDel[i].m8B && link.wTA == listToDel[i].wTA && link.evf != listToDel[i].evf)
                                    {
                                        listToDel[i].evf = SegmentLink.Direction.Enroute;
                                    }
                                    else
                                    {
                                        if (startNode.evi == null)
                                            startNode.evi = new List<SegmentLink>();
                                        startNode.evi.Add(link);

                                        if (endNode.evi == null)
                                            endNode.evi = new List<SegmentLink>();
                                        endNode.evi.Add(link);
                                        // zgA counts only links actually attached, so merged links
                                        // do not raise it.
                                        iMb.zgA++;
                                        listNew.Add(link);//要为下一条记录做比较而准备的
                                    }
                                }
                                listToDel = listNew;//要为下一条记录做比较而准备的
                            }
                            catch (Exception ex)
                            {
                                // If a line throws before listToDel is reassigned, listToDel keeps
                                // the links of the last line that parsed.
                                jd.Info(ex, "SECTORS Parse"
                                    , new object[] { versionInfo });
                            }
                        }
                    }
                }
            }

        }
        catch (Exception ex) { jd.Error(ex, "LoadSector failed", new object[0]); }
    }

    /// <summary>
    /// Tries, in order, bsA with the id and a key of latitude and longitude joined as text, then a
    /// RoadEntry from dMb turned into a Node by Ezb, then a TrackEntry from wW turned into a Node
    /// by Uub; the first non-null result wins. Only when all three fail does aMb build a node from
    /// the raw coordinates.
    /// </summary>
    private Node ResolveNode(string id, double durLat, double durLon)
    {
        string key = durLat.ToString() + durLon;
        Node node = bsA(id, key, null, 0.0, 0.0);

        if (node == null)
        {
            RoadEntry roadEntry = dMb(id, key);
            if (roadEntry != null)
            {
                node = Ezb(roadEntry);
            }
        }

        if (node == null)
        {
            TrackEntry trackEntry = wW(id, key, null);
            if (trackEntry != null)
            {
                node = Uub(trackEntry);
            }
        }
        if (node == null)
        {
            node = aMb(null, id, null, durLat, durLon, null);
        }
        return node;
    }
}
