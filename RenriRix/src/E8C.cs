/*
 * Builds flight plan objects from plan files on disk and adds each new plan to a shared plan
 * store. Zg reads a list file under a base path and passes each listed path, plus one fixed extra
 * path, to zwB. zwB reads one ".pln" file line by line, splits each line on double quotes and
 * sorts lines by their tokens into waypoints, route points, nodes, links, positions and vertical
 * entries. A plan is closed by RegisterPlan when the next FlightNumber line appears or the file
 * ends. planDetails is set in Zg and read in RegisterPlan, so Zg has to run before zwB is called
 * directly. loadedPlanCount grows across every call on one instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Reads flight plan files and converts them into flight plan objects
/// </summary>
internal class E8C {
    /// <summary>
    /// Splitting on the double quote alternates text outside and inside quotes, and empty pieces
    /// are dropped, so each token's index depends on whether the line starts with a quote.
    /// </summary>
    static readonly char[] QuoteSeparators = ['"'];
    /// <summary>
    /// Plans are added through BNA.ehf, and a flight number already present in BNA.L9A makes zwB
    /// skip that plan.
    /// </summary>
    private Y7B planStore;
    /// <summary>
    /// Keyed by the full ".pln" path and shared with the caller, so reading the same file again
    /// reuses its existing entry.
    /// </summary>
    private Dictionary<string, pz> loadedFiles;
    private Action<string> reportStatus;
    /// <summary>
    /// Looked up by flight number in RegisterPlan to fill fjd and lMA when the plan file left them
    /// empty.
    /// </summary>
    private pa planDetails;
    /// <summary>
    /// Never reset, so repeated Zg calls on one instance return a running total.
    /// </summary>
    private int loadedPlanCount;

    /// <summary>
    /// Its BLd.Ppb is the format provider for every number parsed from plan lines.
    /// </summary>
    protected cf config = cf.Fg;
    private NLog.Logger logger = NLog.LogManager.GetLogger("K295");

    /// <summary>
    /// Creates a reader of flight plan files
    /// </summary>
    /// <param name="store">Reference of object which contains flight plans</param>
    /// <param name="files">Table which references all loaded files by their path</param>
    /// <param name="status">Delegate to modify search label text</param>
    public E8C(Y7B store, Dictionary<string, pz> files, Action<string> status) {
        planStore = store;
        loadedFiles = files;
        reportStatus = status;
    }
    /// <summary>
    /// Reads the list of flight plan files located under the specified path and loads every listed plan
    /// </summary>
    /// <param name="basePath">Search path</param>
    /// <param name="listPath">Replaced by the path of the plan list under the search path</param>
    /// <param name="noNewPlan">Not used</param>
    /// <returns>Quantity of loaded plans</returns>
    public int Zg(string basePath, string listPath, ref bool noNewPlan) {
        logger.Debug("Je-GuessFlightPlan");
        reportStatus.Invoke("scanning directory");

        // Must be refreshed before any plan is registered, because RegisterPlan reads it.
        planDetails = PP.auC();
        listPath = basePath + "\\FLIGHTS\\Flt_Info\\PLANNING\\altitude_flightplans.bgl.xml";
        logger.Debug("trying AltitudeFlightPlans:{0}", listPath);

        try {
            if (!System.IO.File.Exists(listPath)) {
                logger.Info("AltitudeFlightPlans not found");
                return 0;
            }

            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(listPath)) {
                using (System.IO.StreamReader streamReader = new(fileStream, System.Text.Encoding.UTF8, detectEncodingFromByteOrderMarks: true, bufferSize: 4096)) {
                    // CanRead stays true while the stream is open, so the loop actually ends when
                    // ReadLine returns null at the end of the file.
                    string line; while (fileStream.CanRead) {
                        line = streamReader.ReadLine(); if (line == null) break;
                        // Matching is exact and ignores leading whitespace, so an indented "file":
                        // line is not picked up.
                        if (line.StartsWith("\"file\":") && !line.StartsWith("\"file\": \"ui_spn_")) {
                            // Substring(9) drops the seven characters of "file": plus the space
                            // and the opening quote; removing the closing quote and comma leaves
                            // the bare path, e.g. "file": "abc", becomes abc.
                            string scanFile = line.Substring(9).Replace("\",", "").Trim();
                            // A value without a backslash is joined to the base path with a
                            // backslash separator.
                            if (!scanFile.Contains(@"\")) {
                                scanFile = basePath + @"\" + scanFile;
                            }

                            // zwB appends ".pln" itself, so the path passed here has no extension.
                            zwB(Ofb.AnA(scanFile));
                        }
                    }
                }
            }

            // The fixed name is loaded after all listed files and also gets ".pln" appended.
            zwB(basePath + @"\ATCFLIGHTPLANSWITHEFCALL");
        }
        catch (Exception ex) {
            // Files after the failing entry, including the fixed extra one, are not loaded.
            logger.Error(ex, "headlineMessageErrors");
        }

        return loadedPlanCount;
    }
    /// <summary>
    /// Read specified file and add it on the table of reference
    /// </summary>
    /// <param name="basePath">Path of file</param>
    public void zwB(string basePath) {
        try {
            string planFile = basePath + ".pln";
            if (!System.IO.File.Exists(planFile)) { return; }

            pz fileEntry;
            // When the same path is read twice, the same pz instance is attached to plans again.
            if (loadedFiles.ContainsKey(planFile)) {
                fileEntry = loadedFiles[planFile];
            }
            else {
                fileEntry = new pz();
                fileEntry.AHe = planFile;
                // The entry is added before parsing, so it stays in the table even when the
                // version check rejects the file or parsing fails.
                loadedFiles.Add(fileEntry.AHe, fileEntry);
            }

            // These locals hold state for the plan currently open. skipPlan marks a plan already
            // in the store. speedFactor comes from the FlightNumber line and is copied into each
            // waypoint. pendingType stays eF.UJA until a DeparturePoint is seen. positions keeps
            // distinct coordinates for the bounds, and nodes and labels resolve link lines.
            bool skipPlan = false;
            B1c plan = null;
            float speedFactor = 1; ql currentRoute = null;
            eF pendingType = eF.UJA;
            List<bDb.au> positions = [];
            Dictionary<int, MfB> nodes = [];
            Dictionary<string, SY> labels = [];

            using (System.IO.FileStream stream = System.IO.File.OpenRead(planFile)) {
                using (System.IO.StreamReader reader = new(stream, System.Text.Encoding.UTF8, detectEncodingFromByteOrderMarks: false, bufferSize: 9999)) {
                    reader.ReadLine();
                    string line = reader.ReadLine();
                    int version = gHA.ZB(line);
                    // Versions from 11 up are read. A version of 10, for example, is logged and
                    // the file contributes no plans.
                    if (version >= 11) {
                        // The trailing separator is trimmed so that GetFileName returns the last
                        // path segment for the status text.
                        string fn = System.IO.Path.GetFullPath(basePath).TrimEnd([System.IO.Path.DirectorySeparatorChar]);
                        string file = System.IO.Path.GetFileName(fn);
                        logger.Debug("Load pln on v{1} : {0}", planFile, version);
                        reportStatus.Invoke($"loading flight {file}");
                    }
                    else {
                        logger.Info("Incompatible plan on v{1} : {0}", planFile, version);
                        return;
                    }

                    reader.ReadLine();

                    while (stream.CanRead) {
                        line = reader.ReadLine();
                        if (line == null) break;
                        string[] tokens = line.Split(QuoteSeparators, StringSplitOptions.RemoveEmptyEntries);

                        // A blank line, or a line made only of quotes, gives no tokens.
                        if (tokens.Length == 0) continue;

                        // A line with a single token that is not FlightNumber throws at the
                        // tokens[1] test, and the catch below logs it and moves on.
                        try {
                            if (tokens[0] == "FlightNumber" || tokens[1] == "FlightNumber" || tokens[1] == "FlightNumber>") {
                                if (plan != null) {
                                    // Before a new flight starts, the open plan is closed with the
                                    // positions gathered for it.
                                    RegisterPlan(plan, positions, fileEntry);
                                    plan = null;
                                }

                                string flightNumber = tokens[2];
                                // A known flight number sets skipPlan, so every line up to the
                                // next FlightNumber is ignored and plan stays null.
                                if (planStore.BNA.L9A.ContainsKey(flightNumber)) {
                                    logger.Info("ignored this loaded plan : {0}", flightNumber);
                                    skipPlan = true;
                                    continue;
                                }

                                logger.Debug("This plan is new : {0}", flightNumber);
                                plan = new B1c();
                                // The integer in tokens[4] is a percentage, so 85 gives a speed
                                // factor of 0.85.
                                speedFactor = (float)(int.Parse(tokens[4], config.BLd.Ppb) / 100.0);
                                plan.fjc = flightNumber;
                                plan.ab = string.Empty;
                                // The name is built from every odd-index token joined with spaces,
                                // and trailing quotes and spaces are trimmed afterwards.
                                for (int u = 1; u < tokens.Length; u += 2) {
                                    plan.ab += tokens[u] + " ";
                                }

                                plan.ab = plan.ab.TrimEnd(['"', ' ']);
                                // Positions, nodes, labels, the open route and the pending type
                                // belong to one plan and are cleared here so nothing carries over
                                // from the previous plan.
                                positions.Clear();
                                currentRoute = null;
                                pendingType = eF.UJA;
                                nodes.Clear();
                                labels.Clear();
                                // Clearing the flag lets the lines of this accepted plan be
                                // processed.
                                skipPlan = false;
                                continue;
                            }

                            if (skipPlan) continue;

                            // ATCWaypoint token layout: identifiers at indexes 2 and 7, altitude
                            // at 3, type at 5, start latitude and longitude at 11 and 12, end at
                            // 16 and 17. The waypoint lies at the midpoint given by bDb.HX.
                            if (tokens[0] == "ATCWaypoint") {
                                // Waypoint lines that come before any accepted FlightNumber are
                                // logged and dropped.
                                if (plan == null) { logger.Info("ATCWaypoint was not defined"); continue; }
                                vBb waypoint = new();
                                waypoint.xG = float.Parse(tokens[3], config.BLd.Ppb);
                                waypoint.Zp = ParseWaypointType(tokens[5]);
                                waypoint.cSD = tokens[2];
                                waypoint.lMB = tokens[7];
                                bDb.au start = new(double.Parse(tokens[11], config.BLd.Ppb), double.Parse(tokens[12], config.BLd.Ppb));
                                bDb.au end = new(double.Parse(tokens[16], config.BLd.Ppb), double.Parse(tokens[17], config.BLd.Ppb));
                                bDb.au middle = bDb.HX(start, end);
                                waypoint.mA = middle.mA; waypoint.fjo = middle.esg;
                                waypoint.Lo = (float)bDb.TJ(start, end, bDb.CHc.RGB);
                                waypoint.UF = (float)bDb.IR(start, end);
                                // A negative result is moved up by 2π into the range 0 to 2π. For
                                // example, -π/2 becomes 3π/2.
                                if (waypoint.UF < 0) waypoint.UF += (float)(2.0 * Math.PI);
                                waypoint.vr = speedFactor;
                                if (plan.OLA == null) { plan.OLA = []; }
                                plan.OLA.Add(waypoint);
                                // Only coordinates not already in the list are added, so repeated
                                // points do not weight the plan's bounds.
                                AddUniquePosition(positions, waypoint.mA, waypoint.fjo);

                                continue;
                            }

                            // Uses the same fields as ATCWaypoint but at shifted indexes. The type
                            // is fixed to eF.VJA, which is what ParseWaypointType returns for
                            // "org".
                            if (tokens[0] == "VORWaypoint") {
                                if (plan == null) { logger.Info("ATCWaypoint was not defined"); continue; }
                                vBb waypoint = new();
                                waypoint.xG = float.Parse(tokens[3], config.BLd.Ppb);
                                waypoint.Zp = eF.VJA;
                                waypoint.cSD = tokens[2];
                                waypoint.lMB = tokens[5];
                                bDb.au start = new(double.Parse(tokens[9], config.BLd.Ppb), double.Parse(tokens[10], config.BLd.Ppb));
                                bDb.au end = new(double.Parse(tokens[12], config.BLd.Ppb), double.Parse(tokens[13], config.BLd.Ppb));
                                bDb.au middle = bDb.HX(start, end);
                                waypoint.mA = middle.mA; waypoint.fjo = middle.esg;
                                waypoint.Lo = (float)bDb.TJ(start, end, bDb.CHc.RGB);
                                waypoint.UF = (float)bDb.IR(start, end);
                                waypoint.vr = speedFactor;
                                if (plan.OLA == null) { plan.OLA = []; }
                                plan.OLA.Add(waypoint);
                                AddUniquePosition(positions, waypoint.mA, waypoint.fjo);

                                continue;
                            }

                            // A plain waypoint is read as one point, not a midpoint, and goes into
                            // WQ. Heading comes from token 4, altitude from 5 and Lo from 6, so
                            // the token order differs from the assignment order.
                            if (tokens[0] == "Waypoint") {
                                if (plan == null) { logger.Info("Waypoint was not defined"); continue; }
                                rV point = new();
                                point.mA = double.Parse(tokens[2], config.BLd.Ppb);
                                point.fix = double.Parse(tokens[3], config.BLd.Ppb);
                                point.UF = float.Parse(tokens[4], config.BLd.Ppb);
                                point.Lo = float.Parse(tokens[6], config.BLd.Ppb);
                                point.xG = float.Parse(tokens[5], config.BLd.Ppb);
                                point.Zp = ParseWaypointType(tokens[11]);
                                point.vr = speedFactor;
                                if (plan.WQ == null) { plan.WQ = []; }
                                plan.WQ.Add(point);
                                AddUniquePosition(positions, point.mA, point.fix);

                                continue;
                            }

                            if (tokens[0] == "DeparturePoint") {
                                if (plan == null) { logger.Info("DeparturePoint was not defined"); continue; }
                                // Only records the type. The next position line uses it to open a
                                // route.
                                pendingType = ParseWaypointType(tokens[2]);
                                continue;
                            }

                            // Position lines are ignored until a DeparturePoint has set
                            // pendingType for this plan.
                            if (tokens[1] == "DepartureLLAPosition>" || tokens[0] == "DepartureLLAPosition" ||
                                tokens[0] == "DepartureLLAPosition>" || tokens[0] == "DestinationLLAPosition>" || tokens[0] == "AGL/ALT>" || tokens[0] == "DestinationLLAPosition") {
                                if (pendingType == eF.UJA) { continue; }
                                // The first accepted position line opens a route with the pending
                                // type, and later ones add points to it until a closing AGL/ALT
                                // token.
                                if (currentRoute == null) {
                                    currentRoute = new();
                                    if (plan.fjh == null) { plan.fjh = []; }
                                    plan.fjh.Add(currentRoute);
                                    currentRoute.Zp = pendingType;
                                }

                                qj routePoint = new();
                                routePoint.mA = double.Parse(tokens[2], config.BLd.Ppb);
                                routePoint.fiy = double.Parse(tokens[3], config.BLd.Ppb);
                                if (currentRoute.fiz == null) { currentRoute.fiz = []; }
                                currentRoute.fiz.Add(routePoint);

                                // Once a route is closed, pendingType becomes eF.AJA, so the next
                                // position line opens a second route of type AJA, the type that
                                // "STARTUP" maps to.
                                if (tokens[0] == "AGL/ALT" || tokens[0] == "AGL/ALT</DepartureLLAPosition>" || tokens[1] == "AGL/ALT>" || tokens[0] == "AGL/ALT>" || tokens[0] == "AGL/ALT</DestinationLLAPosition>") {
                                    if (tokens[0] == "StartUpName>Empty" || tokens[0] == "StartUpName") {
                                        plan.fjh.Remove(currentRoute);
                                    }

                                    currentRoute = null;
                                    pendingType = eF.AJA;
                                    continue;
                                }

                                continue;
                            }

                            // Node index comes from tokens[1] and coordinates from tokens[2] and
                            // [3]. When an index appears twice, the first node is kept and the
                            // duplicate is logged.
                            if (tokens[0] == "NumberOfWaypoints>") {
                                MfB node = new();
                                node.mA = double.Parse(tokens[2], config.BLd.Ppb);
                                node.fjs = double.Parse(tokens[3], config.BLd.Ppb);
                                int index = int.Parse(tokens[1], config.BLd.Ppb);
                                if (nodes.ContainsKey(index)) {
                                    logger.Info("NumberOfWaypoints {0} was defined twice", index);
                                    continue;
                                }

                                nodes.Add(index, node);
                                AddUniquePosition(positions, node.mA, node.fjs);

                                continue;
                            }

                            // A link needs both of its node indexes to be defined by earlier
                            // NumberOfWaypoints lines of the same plan, because nodes is cleared
                            // for each plan. A line whose fourth token closes the element carries
                            // no pair and is skipped.
                            if (tokens[0] == "ParentIndex>") {
                                if (tokens[3] == "</ParentIndex>") { continue; }
                                int index = int.Parse(tokens[2], config.BLd.Ppb);
                                if (!nodes.ContainsKey(index)) {
                                    logger.Info("NumberOfWaypoints {0} was undefined", index);
                                    continue;
                                }

                                int targetIndex = int.Parse(tokens[4], config.BLd.Ppb);
                                if (!nodes.ContainsKey(targetIndex)) {
                                    logger.Info("NumberOfWaypoints {0} was undefined", targetIndex);
                                    continue;
                                }

                                DvD link = new();
                                link.YGB = nodes[index];
                                link.EvD = nodes[targetIndex];
                                link.eD = DvD.IOA.II;
                                link.Zp = eF.CJA;
                                // With exactly 10 tokens, links sharing the same tokens[2] get one
                                // shared label, whose text comes from the first such line.
                                if (tokens.Length == 10) {
                                    if (!labels.ContainsKey(tokens[2])) {
                                        SY label = new();
                                        label.ab = tokens[3];
                                        labels.Add(tokens[2], label);
                                    }

                                    link.B8A = labels[tokens[2]];
                                }

                                if (plan.fjg == null) { plan.fjg = []; }
                                plan.fjg.Add(link);
                                continue;
                            }

                            // Latitude and longitude come from tokens 4 and 5, and heading from
                            // token 2. The name joins every second token from index 5 or 6,
                            // depending on where "Position>" sits.
                            if (tokens[0] == "Position>" || tokens[1] == "Position>") {
                                gqB position = new();
                                position.mA = double.Parse(tokens[4], config.BLd.Ppb);
                                position.fjr = double.Parse(tokens[5], config.BLd.Ppb);
                                position.UF = float.Parse(tokens[2], config.BLd.Ppb);
                                int startn = 1;
                                if (tokens[0] == "Position>") {
                                    startn = 5;
                                }
                                else {
                                    // For a "DELAY>" line this first type is replaced below by the
                                    // type ExtractDelayType returns.
                                    position.eD = ParsePositionType(tokens[0], tokens[3]);
                                    startn = 6;
                                }

                                string name = string.Empty;
                                for (int tokenIndex = startn; tokenIndex < tokens.Length; tokenIndex = tokenIndex + 2) {
                                    name += tokens[tokenIndex] + " ";
                                }

                                name = name.TrimEnd([' ']);
                                // Reached only when "Position>" is in tokens[1]. ExtractDelayType
                                // also strips known prefixes from the name.
                                if (tokens[0] == "DELAY>") {
                                    position.eD = ExtractDelayType(ref name);
                                }

                                position.fjq = name;
                                if (plan.NJb == null) { plan.NJb = []; }
                                plan.NJb.Add(position);
                                AddUniquePosition(positions, position.mA, position.fjr);

                                continue;
                            }

                            // Which field is set depends on tokens[2], then tokens[4]. Values
                            // filled here take priority over planDetails in RegisterPlan.
                            if (tokens[1] == "Descript>" && tokens.Length > 5) {
                                if (tokens[2] == "AppVersionMajor>") {
                                    plan.lMA = tokens[3];
                                }
                                else if (tokens[2] == "AppVersionMajor") {
                                    plan.fjd = tokens[4];
                                }
                                else if (tokens[4] == "NumberOfWaypoints>") {
                                    plan.fji = int.Parse(tokens[3], config.BLd.Ppb);
                                }

                                continue;
                            }

                            // detail is set only for lines of exactly 10 tokens. Types without a
                            // matching case in ParseVerticalType, such as "VerticalData>", get
                            // TrA.ULA.RA.
                            if (tokens[0] == "PROFILE" || tokens[0] == "VerticalData>" ||
                                tokens[0] == "ELEVATION" || tokens[0] == "VERTICAL_SPEED" ||
                                tokens[0] == "ClimbDescentInformation>" || tokens[1] == "TOD" || tokens[0] == "ClimbDescentInformation") {
                                TrA vertical = new();
                                string detail = string.Empty;
                                if (tokens.Length == 10) {
                                    detail = tokens[2];
                                }

                                vertical.eD = ParseVerticalType(tokens[0], detail);
                                // tokens[2] is divided by 60, so 90 gives 1.5.
                                vertical.rX = int.Parse(tokens[2], config.BLd.Ppb) / 60.0f;
                                if (plan.fjf == null) { plan.fjf = []; }
                                plan.fjf.Add(vertical);
                                continue;
                            }
                        }
                        catch (Exception lineError) {
                            logger.Info(lineError, "Erreur d'identification de la ligne {0}", line);
                        }
                    }

                    // The last plan in the file has no following FlightNumber line, so it is
                    // closed here.
                    if (plan != null) {
                        RegisterPlan(plan, positions, fileEntry);
                    }
                }
            }
        }
        catch (Exception fileError) {
            // An error here leaves any plan still open unregistered.
            logger.Error(fileError, "headlineMessageDetectedError");
        }
    }
    /// <summary>
    /// Linear scan with exact equality on both coordinates, so each call costs time proportional to
    /// the positions already stored.
    /// </summary>
    private void AddUniquePosition(List<bDb.au> positions, double latitude, double longitude) {
        foreach (bDb.au position in positions) {
            if (position.mA == latitude && position.esg == longitude) {
                return;
            }
        }

        positions.Add(new bDb.au(latitude, longitude));
    }
    /// <summary>
    /// A plan with no positions is logged and dropped without being counted. Gi is set to the
    /// bounds of the positions. With one position that point is the center, with two their
    /// midpoint, and with more the midpoint of the bounds' top-left and bottom-right corners.
    /// </summary>
    private void RegisterPlan(B1c plan, List<bDb.au> positions, pz fileEntry) {
        if (plan == null) { return; }
        if (positions.Count == 0) {
            logger.Info("none position for plan");
            return;
        }

        plan.Gi = bDb.LKB(positions);
        bDb.au center;
        if (positions.Count == 1) {
            center = positions[0];
        }
        else if (positions.Count == 2) {
            center = bDb.HX(positions[0], positions[1]);
        }
        else {
            bDb.au topLeft = new(plan.Gi.Top, plan.Gi.Left);
            bDb.au bottomRight = new(plan.Gi.Bottom, plan.Gi.Right);
            center = bDb.HX(topLeft, bottomRight);
        }

        // An infinite center falls back to the first stored position.
        if (double.IsInfinity(center.mA) || double.IsInfinity(center.esg)) {
            plan.mA = positions[0].mA;
            plan.fje = positions[0].esg;
        }
        else {
            plan.mA = center.mA;
            plan.fje = center.esg;
        }

        if (plan.MlA == null) { plan.MlA = []; }
        // The file entry is attached only once, even if the same plan object is registered again.
        if (!plan.MlA.Contains(fileEntry)) { plan.MlA.Add(fileEntry); }

        if (string.IsNullOrEmpty(plan.fjd) && planDetails.fhi.ContainsKey(plan.fjc)) {
            plan.fjd = planDetails.fhi[plan.fjc].fhj;
        }

        if (string.IsNullOrEmpty(plan.lMA) && planDetails.fhi.ContainsKey(plan.fjc)) {
            plan.lMA = planDetails.fhi[plan.fjc].lMA;
        }

        // Names starting with KC_, B2_ or PLANE: get " PPD" appended. The loop then removes the
        // first four characters and appends the first three: "PLANE:X PPD" becomes "E:X PPDPLA",
        // which ends the loop.
        if (plan.ab.StartsWith("KC_") || plan.ab.StartsWith("B2_") || plan.ab.StartsWith("PLANE:")) {
            plan.ab = plan.ab.Trim() + " PPD";
            while (plan.ab.StartsWith("LIH") || plan.ab.StartsWith("CHE") || plan.ab.StartsWith("PLANE:")) {
                plan.ab = plan.ab.Substring(4) + plan.ab.Substring(0, 3);
            }

            plan.ab = plan.ab.TrimStart();
        }

        // The count rises only for plans that reached the store.
        planStore.BNA.ehf(plan);
        ++loadedPlanCount;
    }
    /// <summary>
    /// Unmatched values are logged and return eF.CIA.
    /// </summary>
    private eF ParseWaypointType(string type) {
        type = type.TrimStart(['"']);
        switch (type) {
            case "org": return eF.VJA;
            case "NULL": return eF.CJA;
            case "flight_plan": return eF.BJA;
            case "IF": return eF.RJA;
            case "IAF": return eF.RHA;
            case "RW": return eF.SJA;
            case "VFR": return eF.TJA;
            case "STARTUP": return eF.AJA;
            case "FAF": return eF.ZJA;
            default: logger.Info("Unknown type : {0}", type); return eF.CIA;
        }
    }
    /// <summary>
    /// PROFILE and SPEED depend on case-sensitive substrings of detail, checked in the order
    /// written. When none match, execution falls through to TrA.ULA.RA.
    /// </summary>
    private TrA.ULA ParseVerticalType(string type, string detail) {
        switch (type) {
            case "PROFILE":
                if (detail.Contains("Descent")) return TrA.ULA.KDHA;
                if (detail.Contains("Climb")) return TrA.ULA.IDHA;
                if (detail.Contains("Cruise")) return TrA.ULA.RDHA;
                break;
            case "SPEED":
                if (detail.Contains("DescentDesiredAirSpeed") || detail.Contains("VA_Reduced_100_Kts")) return TrA.ULA.MDHA;
                if (detail.Contains("ConstraintAirSpeed")) return TrA.ULA.IA;
                break;
            case "ELEVATION": return TrA.ULA.IGHA;
            case "VERTICAL_SPEED": return TrA.ULA.SDHA;
            case "enrt_climb": return TrA.ULA.CHA;
            case "10k_climb": return TrA.ULA.BHA;
            case "TOD": return TrA.ULA.DHA;
        }

        return TrA.ULA.RA;
    }

    /// <summary>
    /// For "DELAY&gt;" the first matching keyword wins, so detail containing both TAKEOFF and
    /// ARRIVAL gives YBB. Types not listed are logged and return MA.
    /// </summary>
    private gqB.byc ParsePositionType(string type, string detail) {
        switch (type) {
            case "DELAY>":
                if (detail.Contains("TAKEOFF")) return gqB.byc.YBB;
                if (detail.Contains("ARRIVAL")) return gqB.byc.IBB;
                if (detail.Contains("CRUISE")) return gqB.byc.RA;
                return gqB.byc.II;
            case "msfs_action_teleport": return gqB.byc.CBB;
            case "REMARK>": return gqB.byc.MBB;
            case "progress>": return gqB.byc.UA;
            default:
                logger.Info("Unknown type : {0} {1}", type, detail);
                return gqB.byc.MA;
        }
    }

    /// <summary>
    /// Prefixes are tested on a lowercase copy, in order, and the first match both sets the type
    /// and rewrites name.
    /// </summary>
    private gqB.byc ExtractDelayType(ref string name) {
        string lowerName = name.ToLower(); if (lowerName.StartsWith("takeoff with flt plan file")) {
            // The prefix is 26 characters long, so Substring(26) removes exactly that prefix, and
            // any leading '=' is then trimmed.
            name = name.Substring(26).TrimStart(['=']);
            return gqB.byc.YBB;
        }

        if (lowerName.StartsWith("msfs_action_teleport")) {
            name = name.Substring(20).TrimStart([':']);
            return gqB.byc.MA;
        }

        if (lowerName.StartsWith("arrival with flt plan file")) {
            // Substring(27) also removes the character that follows the 26-character prefix. For
            // example, "arrival with flt plan file=X" leaves "X".
            name = name.Substring(27).TrimStart(['=']);
            return gqB.byc.IBB;
        }

        if (lowerName.StartsWith("mfd marie hot = ")) {
            name = name.Substring(16).TrimStart([' ']);
            return gqB.byc.RA;
        }

        // These are substring tests, not prefix tests. In the regex the dot matches any character.
        if (lowerName.Contains("vol.pln") || lowerName.Contains("mission#.pln")) {
            name = System.Text.RegularExpressions.Regex.Replace(name, "VOLUME=([0-9]+)", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            name = System.Text.RegularExpressions.Regex.Replace(name, "mission#.pln", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return gqB.byc.RA;
        }

        if (lowerName.StartsWith("load flight plan")) {
            name = System.Text.RegularExpressions.Regex.Replace(name, "load flight plan", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            name = System.Text.RegularExpressions.Regex.Replace(name, "FLIGHT PLAN LOADED", string.Empty, System.Text.RegularExpressions.RegexOptions.None);
            return gqB.byc.CIA;
        }

        if (lowerName.StartsWith("all instruments cold") || lowerName.StartsWith("cold and dark")) {
            // Some removals ignore case and others do not, so "FLIGHT PLAN LOADED" and " and AP"
            // are removed only with that exact casing.
            name = System.Text.RegularExpressions.Regex.Replace(name, "all instruments cold", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            name = System.Text.RegularExpressions.Regex.Replace(name, " and AP", string.Empty, System.Text.RegularExpressions.RegexOptions.None);
            return gqB.byc.XBB;
        }

        if (lowerName.StartsWith("mark:")) {
            name = System.Text.RegularExpressions.Regex.Replace(name, "MARK:", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            name = System.Text.RegularExpressions.Regex.Replace(name, "AZC55", string.Empty, System.Text.RegularExpressions.RegexOptions.None);
            return gqB.byc.HBB;
        }

        if (lowerName.StartsWith("mark icao:") || lowerName.StartsWith("mark icao=")) {
            name = System.Text.RegularExpressions.Regex.Replace(name, "MARK:", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            name = System.Text.RegularExpressions.Regex.Replace(name, "AZC55", string.Empty, System.Text.RegularExpressions.RegexOptions.None);
            return gqB.byc.DBB;
        }

        // Any circuit-start wording leaves an empty name.
        if (lowerName.Contains("wait for circuit start") || lowerName.Contains("waiting for circuit") || lowerName.Contains("circuit start")) {
            name = string.Empty;
            return gqB.byc.RA;
        }

        // This fallback removes "ATC" in any case but "FLIGHT" only in capitals, then trims and
        // replaces " IPPD" with " PPD".
        name = System.Text.RegularExpressions.Regex.Replace(name, "ATC", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        name = System.Text.RegularExpressions.Regex.Replace(name, "FLIGHT", string.Empty, System.Text.RegularExpressions.RegexOptions.None);
        name = name.Trim();
        name = name.Replace(" IPPD", " PPD");
        return gqB.byc.RA;
    }
}
