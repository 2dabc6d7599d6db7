/*
 * Builds an in-memory set of map data from XML files found in add-on package folders. Iu recreates
 * five keyed dictionaries and gathers candidate folders from a package config file and from
 * component lists. It then sorts the folders by priority, loads the XML files directly inside each
 * one, and hands every collected object to context.DU.fhA. For each file, LoadDirectory sets
 * currentSource before calling the Load methods, and each object they build records that file.
 * Because entries are keyed, a folder loaded later replaces or modifies entries from earlier
 * folders, so load order decides which data wins. Errors within a single package slot, file or
 * data entry are logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

internal class l4A
    {
        private R1 context;
        /// <summary>
        /// Shared with the caller and keyed by full file path. LoadDirectory adds a record the
        /// first time it reads a file and reuses the existing record after that, so repeated loads
        /// of the same file share one record.
        /// </summary>
        private Dictionary<string, wBb> sourceFiles;
        private Action<string> reportProgress;
        private Y1b airportInfo;
        /// <summary>
        /// Record for the file being loaded right now. LoadDirectory sets it before any Load method
        /// runs for that file, and each object created or updated from the file stores it in its
        /// source list.
        /// </summary>
        protected wBb currentSource;
        /// <summary>
        /// Each kind of data has its own keyed collection, recreated at the start of Iu. A later
        /// entry with the same key replaces or updates an earlier one, which is how folders loaded
        /// later override earlier ones.
        /// </summary>
        private Dictionary<string, lN> airports;
        private Dictionary<string, vRB> starts;
        private Dictionary<string, WyA> buildings;
        private Dictionary<string, DZC> vehicles;
        private Dictionary<string, aab> cruiseAltitudes;
        /// <summary>
        /// These counts read the dictionaries that Iu creates. Before the first Iu call the
        /// dictionaries are null, so reading any count throws NullReferenceException.
        /// </summary>
        public int WMb
        {
            get
            {
                return airports.Count;
            }
        }
        public int Z5
        {
            get
            {
                return starts.Count;
            }
        }
        public int zsb
        {
            get
            {
                return buildings.Count;
            }
        }
        public int DK
        {
            get
            {
                return vehicles.Count;
            }
        }
        public int kHA
        {
            get
            {
                return cruiseAltitudes.Count;
            }
        }
        /// <summary>
        /// Its ekv.CmD is passed as the format provider when the Priority and mode numbers are
        /// parsed.
        /// </summary>
        protected DZb settings = DZb.fd;
        private NLog.Logger logger = NLog.LogManager.GetLogger("rd.MapDataLoader");
        /// <summary>
        /// The constructor only stores its arguments, and no dictionary exists until Iu runs.
        /// reportProgress is called without a null check, so it must be non-null before Iu is
        /// called.
        /// </summary>
        public l4A(R1 context, Dictionary<string, wBb> sourceFiles, Action<string> reportProgress)
        {
            this.context = context;
            this.sourceFiles = sourceFiles;
            this.reportProgress = reportProgress;
        }
        /// <summary>
        /// Runs the whole load. cancel is checked between package slots, components and files. When
        /// cancel is set, loading stops early, but whatever was already read is still passed on,
        /// and the method still returns true. Exceptions raised outside the inner try blocks
        /// propagate to the caller.
        /// </summary>
        public bool Iu(string simulatorDirectory, string documentsDirectory, string configFile, ref bool cancel)
        {
            logger.Debug("Start Load Map Data");
            reportProgress("Start Load Map Data");
            // airportInfo is fetched anew on each call and is read only after all folders are
            // loaded, to fill in missing airport fields.
            airportInfo = OF.afa();
            airports = new Dictionary<string, lN>();
            starts = new Dictionary<string, vRB>();
            buildings = new Dictionary<string, WyA>();
            vehicles = new Dictionary<string, DZC>();
            cruiseAltitudes = new Dictionary<string, aab>();
            // For a UNC config path, the prefix keeps the leading backslashes and the server part.
            // For example, "\\srv\share\cfg.xml" has its next separator at index 5, so the prefix
            // is the first six characters, "\\srv\". When no separator follows index 2, IndexOf
            // returns -1, and the prefix becomes the empty substring.
            string networkPrefix = string.Empty;
            if (configFile.StartsWith(@"\" + @"\"))
            {
                networkPrefix = configFile.Substring(0, configFile.IndexOf(Path.DirectorySeparatorChar, 2) + 1);
            }
            // Folders from all sources are collected first and loaded only after sorting, so the
            // order in which they are found does not decide precedence.
            List<l4A.PackageDirectory> directories = new List<l4A.PackageDirectory>();
            CollectPackages(directories, simulatorDirectory, configFile, networkPrefix, ref cancel);
            // Two further component lists are checked: one beside the config file and one under
            // the documents directory. Both add to the same directory list as the packages do.
            string componentFile = hw.KlB(Path.GetDirectoryName(configFile)) + "\\";
            if (File.Exists(componentFile))
            {
                CollectComponents(directories, simulatorDirectory, componentFile, networkPrefix, ref cancel);
            }
            componentFile = documentsDirectory + "\\" + "RenriRix" + "\\";
            if (File.Exists(componentFile))
            {
                CollectComponents(directories, simulatorDirectory, componentFile, networkPrefix, ref cancel);
            }
            // Sorts ascending by Priority through PackageDirectory.CompareTo. Lower values load
            // first, so folders with higher values override them. List.Sort is unstable, so
            // folders with equal priority load in no defined order.
            directories.Sort();
            foreach (l4A.PackageDirectory directory in directories)
            {
                // Priority 0 is also what a component package gets when it has no mode, so only
                // non-zero values are logged as a mode.
                if (directory.Priority == 0)
                {
                    logger.Debug("load data from {0}", directory.Location);
                }
                else
                {
                    logger.Debug("load SimObject data from {0}, mode:{1:x}", directory.Location, directory.Priority);
                }
                DirectoryInfo directoryInfo = new DirectoryInfo(directory.Location);
                LoadDirectory(directoryInfo, ref cancel);
            }
            logger.Debug("Loading finished");
            reportProgress("Loading finished");
            // Names from airportInfo.eyn are used only when the loaded value is empty and the
            // airport's RXb is a key there, so values from the files always take precedence.
            foreach (lN airport in airports.Values)
            {
                if (string.IsNullOrEmpty(airport.bcA) && airportInfo.eyn.ContainsKey(airport.RXb))
                {
                    airport.bcA = airportInfo.eyn[airport.RXb].bcA;
                }
                if (string.IsNullOrEmpty(airport.m6) && airportInfo.eyn.ContainsKey(airport.RXb))
                {
                    airport.m6 = airportInfo.eyn[airport.RXb].m6;
                }
                context.DU.fhA(airport);
            }
            // Every collected object goes to context.DU.fhA, grouped by kind: airports, then
            // starts, buildings, vehicles and cruise altitudes.
            foreach (vRB start in starts.Values)
            {
                context.DU.fhA(start);
            }
            foreach (WyA building in buildings.Values)
            {
                context.DU.fhA(building);
            }
            foreach (DZC vehicle in vehicles.Values)
            {
                context.DU.fhA(vehicle);
            }
            foreach (aab cruiseAltitude in cruiseAltitudes.Values)
            {
                context.DU.fhA(cruiseAltitude);
            }
            return true;
        }
        /// <summary>
        /// Scans the numbered package sections of configFile and adds each usable one, with its
        /// parsed Priority, to directories. Any failure inside one slot is caught and logged, and
        /// scanning moves on to the next slot.
        /// </summary>
        private void CollectPackages(List<l4A.PackageDirectory> directories, string simulatorDirectory, string configFile, string networkPrefix, ref bool cancel)
        {
            logger.Debug("check Prepar3d xml file {0}", configFile);
            Asd config = new Asd(configFile);
            for (int index = 0; index <= 99; index += 1)
            {
                if (cancel)
                {
                    break;
                }
                try
                {
                    // The slot number is padded to two digits, so index 7 reads section
                    // "SimBase.Document.Package.07". All 100 slots are checked, because a missing
                    // Title uses continue rather than break, and gaps do not end the scan.
                    string number = index.ToString().PadLeft(2, '0');
                    string title = config.rQB("SimBase.Document.Package." + number, "Title", true);
                    if (string.IsNullOrEmpty(title))
                    {
                        continue;
                    }
                    string id = config.rQB("SimBase.Document.Package." + number, "id", true);
                    string disk = config.rQB("SimBase.Document.Package." + number, "Disk", false);
                    string priority = config.rQB("SimBase.Document.Package." + number, "Priority", true);
                    // Only packages whose id equals renririx, ignoring case, are used.
                    // Disk and Priority are both required. A missing id makes ToLower throw, which
                    // the catch below logs.
                    if (string.IsNullOrEmpty(disk) || string.IsNullOrEmpty(priority) || id.ToLower() != "renririx")
                    {
                        continue;
                    }
                    // Only existing folders are kept. int.Parse throws FormatException on a
                    // non-numeric Priority; the catch logs it and skips only this slot.
                    disk = l4A.ResolvePackageDirectory(simulatorDirectory, networkPrefix, disk);
                    if (!Directory.Exists(disk))
                    {
                        logger.Debug("directory \"{0}\" not exist", disk);
                        continue;
                    }
                    l4A.PackageDirectory directory = new l4A.PackageDirectory();
                    directory.Priority = int.Parse(priority, settings.ekv.CmD);
                    directory.Location = disk;
                    directories.Add(directory);
                }
                catch (Exception exception)
                {
                    logger.Error(exception, "Can not read SimObject details");
                }
            }
        }
        /// <summary>
        /// Scans component sections 1 to 512 of componentFile. Their numbers are not padded, so
        /// index 1 reads "SimBase.Document.Package.Component.1". Unlike CollectPackages, the first
        /// missing ShortPackageName ends the scan.
        /// </summary>
        private void CollectComponents(List<l4A.PackageDirectory> directories, string simulatorDirectory, string componentFile, string networkPrefix, ref bool cancel)
        {
            logger.Debug("check Flight Simulator xml file {0}", componentFile);
            Asd config = new Asd(componentFile);
            for (int index = 1; index <= 512; index += 1)
            {
                if (cancel)
                {
                    break;
                }
                try
                {
                    string packageName = config.rQB("SimBase.Document.Package.Component." + index, "ShortPackageName", true);
                    if (string.IsNullOrEmpty(packageName))
                    {
                        break;
                    }
                    // A missing status makes ToLower throw, and the catch logs it. Only a status
                    // equal to "enabled", in any case, goes on.
                    string status = config.rQB("SimBase.Document.Package.Component." + index, "ComponentStatus", true);
                    if (status.ToLower() != "enabled")
                    {
                        continue;
                    }
                    // The resolved name, after hw.KlB and a trailing separator, is used as the
                    // file path handed to CollectSimObjectPackages. If File.Exists is false for
                    // it, the component is skipped.
                    packageName = ResolvePath(simulatorDirectory, networkPrefix, packageName);
                    packageName = hw.KlB(packageName) + "\\";
                    if (!File.Exists(packageName))
                    {
                        logger.Debug("addon directory \"{0}\" not exist", packageName);
                        continue;
                    }
                    CollectSimObjectPackages(directories, simulatorDirectory, packageName, networkPrefix, ref cancel);
                }
                catch (Exception exception)
                {
                    logger.Error(exception, "Can not read SimObject details");
                }
            }
        }
        /// <summary>
        /// Resolves a package path and normalizes it with hw.KlB before the folder check below.
        /// Callers test Directory.Exists on the result and drop the package when it is missing.
        /// </summary>
        private static string ResolvePackageDirectory(string simulatorDirectory, string networkPrefix, string path)
        {
            path = l4A.ResolvePath(simulatorDirectory, networkPrefix, path);
            path = hw.KlB(path);
            // The data directory always ends in an RenriRix folder. If the given path does
            // not already end with one (case-insensitive), it is appended, so a path can name
            // either the package root or the folder itself.
            if (!path.ToLower().EndsWith(Path.DirectorySeparatorChar + "renririx" + Path.DirectorySeparatorChar))
            {
                path += Path.DirectorySeparatorChar + "RenriRix" + Path.DirectorySeparatorChar;
            }
            return path;
        }
        /// <summary>
        /// Turns a package path from the config files into a usable path. Paths containing
        /// "community" are taken as absolute, and all other paths are taken as relative to
        /// simulatorDirectory.
        /// </summary>
        private static string ResolvePath(string simulatorDirectory, string networkPrefix, string path)
        {
            // The "community" test is case-sensitive, so "Community" falls to the relative branch
            // below.
            if (path.Contains("community"))
            {
                // The path is rewritten onto the share only when the config came from a UNC path
                // and the path does not exist locally.
                if (!string.IsNullOrEmpty(networkPrefix) && !Directory.Exists(path))
                {
                    // Keeps the first character and everything from the first separator onward.
                    // With prefix "\\srv\" and path "D:\Sim\community\pkg", the result is
                    // "\\srv\D\Sim\community\pkg". A path without a separator makes Substring
                    // throw, and the callers' catch blocks log that.
                    path = networkPrefix + path.Substring(0, 1) + path.Substring(path.IndexOf(Path.DirectorySeparatorChar));
                }
            }
            else
            {
                // Plain concatenation with no separator inserted: "C:\Sim\" plus "Addons\X" gives
                // "C:\Sim\Addons\X". This works only when one of the two parts supplies the
                // separator.
                path = simulatorDirectory + path;
            }
            return path;
        }
        /// <summary>
        /// Parses simObjectFile as XML and adds a directory for each package element whose name,
        /// path and optional mode are usable. Load and the root lookup are outside the try, so an
        /// unreadable file, bad XML or a missing root throws to CollectComponents. That method logs
        /// the error and continues with the next component.
        /// </summary>
        private void CollectSimObjectPackages(List<l4A.PackageDirectory> directories, string simulatorDirectory, string simObjectFile, string networkPrefix, ref bool cancel)
        {
            logger.Debug("check SimObject.xml file {0}", simObjectFile);
            XmlDocument document = new XmlDocument();
            // With no resolver, external resources such as DTDs are not fetched while the document
            // loads.
            document.XmlResolver = null;
            document.Load(simObjectFile);
            XmlNode root = document.SelectSingleNode("SimBase.Document");
            XmlNodeList packages = root.SelectNodes("package");
            foreach (XmlNode package in packages)
            {
                try
                {
                    XmlNode nameNode = package.SelectSingleNode("name");
                    // The name must match RenriRix exactly, case included, unlike the
                    // case-insensitive id check used for packages.
                    if (nameNode == null || nameNode.InnerText != "RenriRix")
                    {
                        continue;
                    }
                    XmlNode pathNode = package.SelectSingleNode("path");
                    if (pathNode == null || string.IsNullOrEmpty(pathNode.InnerText))
                    {
                        continue;
                    }
                    // A missing or empty mode leaves 0, and the value becomes the folder's
                    // Priority for sorting. A non-numeric mode throws, and only this package
                    // element is skipped.
                    int mode = 0;
                    XmlNode modeNode = package.SelectSingleNode("mode");
                    if (modeNode != null && !string.IsNullOrEmpty(modeNode.InnerText))
                    {
                        mode = int.Parse(modeNode.InnerText, settings.ekv.CmD);
                    }
                    string location = l4A.ResolvePackageDirectory(simulatorDirectory, networkPrefix, pathNode.InnerText);
                    if (!Directory.Exists(location))
                    {
                        logger.Debug("directory \"{0}\" not exist", location);
                        continue;
                    }
                    l4A.PackageDirectory directory = new l4A.PackageDirectory();
                    directory.Priority = mode;
                    directory.Location = location;
                    directories.Add(directory);
                }
                catch (Exception exception)
                {
                    logger.Error(exception, "Can not read SimObject details");
                }
            }
        }
        /// <summary>
        /// Loads every *.xml file directly inside the folder; subfolders are not searched. The
        /// outer catch covers GetFiles failing, for example on a folder that is gone. The inner
        /// catch lets the remaining files load after one file fails.
        /// </summary>
        private void LoadDirectory(DirectoryInfo directory, ref bool cancel)
        {
            try
            {
                FileInfo[] files = directory.GetFiles("*.xml");
                for (int index = 0; index < files.Length; index++)
                {
                    FileInfo file = files[index];
                    try
                    {
                        // cancel is checked inside the try, and break leaves the file loop, which
                        // ends the method for this folder.
                        if (cancel)
                        {
                            break;
                        }
                        if (file.Name.ToLower() == "supported_aircrafts.xml")
                        {
                            continue;
                        }
                        // Files with zero length are skipped with an Info entry instead of being
                        // handed to the parser.
                        if (file.Length == 0L)
                        {
                            logger.Info("File {0} is empty", file.FullName);
                            continue;
                        }
                        logger.Debug("load xml {0}", file.FullName);
                        reportProgress("Load File " + file.Name);
                        // The file is parsed into g5A. Errors that dao reports are only logged,
                        // and whatever sections were read are still loaded.
                        g5A data = new g5A(file, Hib.cqZ);
                        string errors = data.dao(m0.iG);
                        if (!string.IsNullOrEmpty(errors))
                        {
                            logger.Info("File has errors {0}", errors);
                        }
                        // currentSource must be set before the Load calls below, because each of
                        // them stores it on the objects it creates.
                        if (sourceFiles.ContainsKey(file.FullName))
                        {
                            currentSource = sourceFiles[file.FullName];
                        }
                        else
                        {
                            currentSource = new wBb();
                            currentSource.kS = file.FullName;
                            sourceFiles.Add(currentSource.kS, currentSource);
                        }
                        // Sections load in a fixed order: airports, starts, buildings, vehicles,
                        // cruise altitudes. Each section is skipped when the parser left it null.
                        if (data.KgA != null)
                        {
                            foreach (b4d airportData in data.KgA)
                            {
                                LoadAirport(airportData, file);
                            }
                        }
                        if (data.wN != null)
                        {
                            foreach (ekb startData in data.wN)
                            {
                                LoadStart(startData, file);
                            }
                        }
                        if (data.zD != null)
                        {
                            foreach (YkA buildingData in data.zD)
                            {
                                LoadBuilding(buildingData, file);
                            }
                        }
                        if (data.vmA != null)
                        {
                            foreach (CMC vehicleData in data.vmA)
                            {
                                LoadVehicle(vehicleData, file);
                            }
                        }
                        if (data.tXb != null)
                        {
                            foreach (vUb altitudeData in data.tXb)
                            {
                                LoadCruiseAltitude(altitudeData, file);
                            }
                        }
                        data.Dispose();
                        data = null;
                    }
                    catch (PathTooLongException pathException)
                    {
                        // An over-long path is logged at Info level, while any other failure for
                        // the file is logged as an Error. In both cases the loop continues with
                        // the next file.
                        logger.Info(pathException, "Load File \"{0}\" failed", new object[]
                        {
                            file.FullName
                        });
                    }
                    catch (Exception fileException)
                    {
                        logger.Error(fileException, "Load File \"{0}\" failed", new object[]
                        {
                            file.FullName
                        });
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "Load Directory \"{0}\" failed", new object[]
                {
                    directory.FullName
                });
            }
        }
        /// <summary>
        /// Merges one airport entry into airports, keyed by DJB. An entry either creates a new
        /// airport, modifies the stored one (optionally clearing lists first), or, when zzB is set,
        /// replaces it. Any exception, including a null section list read by a helper, skips this
        /// entry and is logged.
        /// </summary>
        private void LoadAirport(b4d source, FileInfo file)
        {
            try
            {
                // The template flag is only logged, and the entry is still loaded.
                if (source.Xub != null && source.Xub.s3B)
                {
                    logger.Info("file {0} is a template", file.FullName);
                }
                if (string.IsNullOrEmpty(source.DJB))
                {
                    logger.Debug("no airport name specified");
                }
                else
                {
                    lN airport = null;
                    // With zzB set and an airport stored under DJB, the stored airport is removed
                    // and a fresh lN is filled from this entry. The fresh airport is re-added only
                    // if it ends up with runways or helipads. With zzB set and no stored airport,
                    // airport stays null, and the entry is handled as a new airport below.
                    if (source.zzB)
                    {
                        if (airports.ContainsKey(source.DJB))
                        {
                            logger.Debug("Airport File {0} is removed", source.DJB);
                            airports.Remove(source.DJB);
                            airport = new lN();
                        }
                    }
                    else
                    {
                        if (airports.ContainsKey(source.DJB))
                        {
                            logger.Debug("Airport File {0} is modified", source.DJB);
                            airport = airports[source.DJB];
                        }
                        // Reset flags act only when an existing airport is being modified. They
                        // clear a list before merging, so this file's entries replace rather than
                        // add to it. Setting tqA to null makes LoadPointOfInterest create a new
                        // point if the entry has one.
                        if (airport != null && source.Xub != null)
                        {
                            if (source.Xub.esp)
                            {
                                logger.Debug("Airport File {0} reset PointsOfInterest", source.DJB);
                                airport.tqA = null;
                            }
                            if (source.Xub.UeB)
                            {
                                logger.Debug("Airport File {0} reset Runways", source.DJB);
                                if (airport.k7 != null)
                                {
                                    airport.k7.Clear();
                                }
                            }
                            if (source.Xub.xYb)
                            {
                                logger.Debug("Airport File {0} reset Helipads", source.DJB);
                                if (airport.Slb != null)
                                {
                                    airport.Slb.Clear();
                                }
                            }
                            if (source.Xub.Ajc)
                            {
                                logger.Debug("Airport File {0} reset Gates", source.DJB);
                                if (airport.gD != null)
                                {
                                    airport.gD.Clear();
                                }
                            }
                            if (source.Xub.YQA)
                            {
                                logger.Debug("Airport File {0} reset Jetways", source.DJB);
                                if (airport.H4B != null)
                                {
                                    airport.H4B.Clear();
                                }
                                if (airport.faa != null)
                                {
                                    airport.faa.Clear();
                                }
                            }
                            if (source.Xub.pyB)
                            {
                                logger.Debug("Airport File {0} reset ServiceVehicles", source.DJB);
                                if (airport.Rx != null)
                                {
                                    airport.Rx.Clear();
                                }
                            }
                            if (source.Xub.i5A)
                            {
                                logger.Debug("Airport File {0} reset COMFrequencies", source.DJB);
                                if (airport.XW != null)
                                {
                                    airport.XW.Clear();
                                }
                            }
                        }
                    }
                    if (airport == null)
                    {
                        logger.Debug("Airport File {0} is a new Airport", source.DJB);
                        airport = new lN();
                    }
                    // The text fields are overwritten only when the entry gives a non-empty value,
                    // so a modifying file can leave the earlier values in place.
                    airport.RXb = source.DJB;
                    if (!string.IsNullOrEmpty(source.eri))
                    {
                        airport.ezy = source.eri;
                    }
                    if (!string.IsNullOrEmpty(source.m6))
                    {
                        airport.m6 = source.m6;
                    }
                    if (!string.IsNullOrEmpty(source.bcA))
                    {
                        airport.bcA = source.bcA;
                    }
                    List<PointF> points = new List<PointF>();
                    // Both coordinates must be non-zero, or the airport keeps its previous
                    // position. The position, with iC as X and ezz as Y, becomes the first point
                    // for the bounds.
                    if (source.VF.aNA != 0.0 && source.wF.aNA != 0.0)
                    {
                        airport.ezz = source.VF.aNA;
                        airport.iC = source.wF.aNA;
                        points.Add(new PointF((float)airport.iC, (float)airport.ezz));
                    }
                    this.LoadRunways(airport, source, points);
                    this.LoadHelipads(airport, source, points);
                    // An airport with neither runways nor helipads gets no further sections and is
                    // not added. An existing airport being modified is the stored object itself,
                    // so changes already made to it remain in airports.
                    if (airport.k7 == null && airport.Slb == null)
                    {
                        logger.Debug(airport.RXb + ": no Runways or Helipads specified");
                    }
                    else
                    {
                        this.LoadGates(airport, source);
                        this.LoadJetways(airport, source, points);
                        this.LoadServiceVehicles(airport, source, points);
                        this.LoadComFrequencies(airport, source);
                        this.LoadPointOfInterest(airport, source);
                        // The corners of the existing bounds from TxB.Oj join the new points, so
                        // earlier files still count when TxB.ytA recomputes rH.
                        if (airport.rH != RectangleF.Empty)
                        {
                            points.AddRange(TxB.Oj(airport.rH));
                        }
                        airport.rH = TxB.ytA(points);
                        if (airport.fad == null)
                        {
                            airport.fad = new List<wBb>();
                        }
                        // fad collects each file that contributed to the airport, at most once per
                        // file record.
                        if (!airport.fad.Contains(currentSource))
                        {
                            airport.fad.Add(currentSource);
                        }
                        // New airports are added here, while modified airports are already the
                        // object stored under their key.
                        if (!airports.ContainsKey(airport.RXb))
                        {
                            airports.Add(airport.RXb, airport);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "Load Airport data failed");
            }
        }
        /// <summary>
        /// Merges runways from source.k7 into airport.k7. A null source.k7 throws, and
        /// LoadAirport's catch skips the whole airport entry. Each kept runway also adds its
        /// position to points.
        /// </summary>
        private void LoadRunways(lN airport, b4d source, List<PointF> points)
        {
            List<a4b> added = new List<a4b>();
            foreach (AKb runwayData in source.k7)
            {
                // Entries whose four values Xfb, soA, etc and JvA are all zero are ignored.
                if ((int)runwayData.Xfb != 0 || (int)runwayData.soA != 0 || (int)runwayData.etc != 0 || (int)runwayData.JvA != 0)
                {
                    // The distance comes from TxB.ti between the airport's stored position and the
                    // runway position, with mode (TxB.bz)2. Runways farther than 10000.0 are
                    // dropped and logged.
                    double distance = TxB.ti(airport.ezz, airport.iC, runwayData.VF.aNA, runwayData.wF.aNA, (TxB.bz)2);
                    if (distance > 10000.0)
                    {
                        logger.Debug(airport.RXb + ": Runway {0} is to far away from the airport", runwayData.aBA);
                    }
                    else
                    {
                        a4b runway = null;
                        if (airport.k7 != null)
                        {
                            foreach (a4b existing in airport.k7)
                            {
                                // An existing runway matches when both M6A and far equal the
                                // entry's aBA and p9B. A match is updated in place instead of
                                // being duplicated.
                                if (existing.M6A == runwayData.aBA && existing.far == runwayData.p9B)
                                {
                                    runway = existing;
                                    break;
                                }
                            }
                        }
                        if (runway == null)
                        {
                            runway = new a4b();
                        }
                        runway.fap = runwayData.VF.aNA;
                        runway.iC = runwayData.wF.aNA;
                        runway.i2b = (float)runwayData.Gd;
                        runway.Uab = (float)runwayData.Uab;
                        runway.mG = (float)runwayData.mG;
                        runway.faq = (float)runwayData.eta;
                        // An undefined surface value falls back to (rWA)24 instead of storing an
                        // out-of-range enum value.
                        if (Enum.IsDefined(typeof(rWA), (int)runwayData.R9b))
                        {
                            runway.Ty = (rWA)runwayData.R9b;
                        }
                        else
                        {
                            logger.Debug(airport.RXb + ": Runway {0} has unknown surface, set to default", (int)runwayData.R9b);
                            runway.Ty = (rWA)24;
                        }
                        runway.M6A = runwayData.aBA;
                        runway.far = runwayData.p9B;
                        runway.UcB = runwayData.AUD;
                        runway.U1B = runwayData.esy;
                        // Runway ends are assigned by matching Xh against UcB or U1B. An end
                        // matching neither is ignored, and an end that no entry matches keeps its
                        // earlier values.
                        foreach (YkA runwayEnd in runwayData.zSb)
                        {
                            if (runway.UcB == runwayEnd.Xh)
                            {
                                runway.C9D = runwayEnd.esd;
                                runway.dbC = (float)runwayEnd.Mr;
                                runway.PTB = (float)runwayEnd.mG;
                                if (runwayEnd.ax)
                                {
                                    runway.mNA = runwayEnd.Ro.hFA;
                                }
                            }
                            else if (runway.U1B == runwayEnd.Xh)
                            {
                                runway.ypA = runwayEnd.esd;
                                runway.gZB = (float)runwayEnd.Mr;
                                runway.ld = (float)runwayEnd.mG;
                                if (runwayEnd.ax)
                                {
                                    runway.e5A = runwayEnd.Ro.hFA;
                                }
                            }
                        }
                        // Only runways not already in airport.k7 go to added. They are appended
                        // after the loop, so two entries in one source with the same pair are not
                        // matched to each other, and both are added.
                        if (airport.k7 == null || !airport.k7.Contains(runway))
                        {
                            added.Add(runway);
                        }
                        if (points != null)
                        {
                            points.Add(new PointF((float)runway.iC, (float)runway.fap));
                        }
                    }
                }
            }
            // The list is created only when something is added, so a null k7 means no runway was
            // ever loaded, which LoadAirport checks.
            if (added.Count > 0)
            {
                if (airport.k7 == null)
                {
                    airport.k7 = new List<a4b>();
                }
                airport.k7.AddRange(added.ToArray());
            }
        }
        /// <summary>
        /// Merges helipads from source.Slb. An existing helipad matches only when both double
        /// coordinates are exactly equal. Unlike runways, there is no distance or zero-value
        /// filter.
        /// </summary>
        private void LoadHelipads(lN airport, b4d source, List<PointF> points)
        {
            List<FU> added = new List<FU>();
            foreach (pl helipadData in source.Slb)
            {
                FU helipad = null;
                if (airport.Slb != null)
                {
                    foreach (FU existing in airport.Slb)
                    {
                        if (existing.ezu == helipadData.VF.aNA && existing.iC == helipadData.wF.aNA)
                        {
                            helipad = existing;
                            break;
                        }
                    }
                }
                if (helipad == null)
                {
                    helipad = new FU();
                }
                helipad.ezu = helipadData.VF.aNA;
                helipad.iC = helipadData.wF.aNA;
                helipad.i2b = (float)helipadData.Gd;
                helipad.Uab = (float)helipadData.Uab;
                helipad.mG = (float)helipadData.mG;
                helipad.ezv = (float)helipadData.est;
                if (Enum.IsDefined(typeof(rWA), (int)helipadData.Ty))
                {
                    helipad.Ty = (rWA)helipadData.Ty;
                }
                else
                {
                    logger.Debug(airport.RXb + ": Helipad {0} has unknown surface, set to default", (int)helipadData.Ty);
                    helipad.Ty = (rWA)21;
                }
                // An undefined helipad type falls back to (FU.HelipadType)0, and an undefined
                // surface falls back to (rWA)21.
                if (Enum.IsDefined(typeof(FU.HelipadType), (int)helipadData.O1B))
                {
                    helipad.hC = (FU.HelipadType)helipadData.O1B;
                }
                else
                {
                    logger.Debug(airport.RXb + ": Helipad {0} has unknown type, set to default", (int)helipadData.O1B);
                    helipad.hC = (FU.HelipadType)0;
                }
                if (airport.Slb == null || !airport.Slb.Contains(helipad))
                {
                    added.Add(helipad);
                }
                if (points != null)
                {
                    points.Add(new PointF((float)helipad.iC, (float)helipad.ezu));
                }
            }
            if (added.Count > 0)
            {
                if (airport.Slb == null)
                {
                    airport.Slb = new List<FU>();
                }
                airport.Slb.AddRange(added.ToArray());
            }
        }
        /// <summary>
        /// Merges parking gates from source.gD, matching on type and Mr. Matches are updated in
        /// place, and new gates are appended after the loop.
        /// </summary>
        private void LoadGates(lN airport, b4d source)
        {
            List<nWb> added = new List<nWb>();
            foreach (gV gateData in source.gD)
            {
                nWb gate = null;
                if (airport.gD != null)
                {
                    foreach (nWb existing in airport.gD)
                    {
                        // An undefined source type counts as type 0 when matching, because it is
                        // stored as 0 below. For example, gNB 99 with Mr 12 matches an existing
                        // type-0 gate whose Mr is 12f.
                        if ((existing.hC == (nWb.aai)gateData.gNB || (!Enum.IsDefined(typeof(nWb.aai), (int)gateData.gNB) && existing.hC == (nWb.aai)0)) && existing.Mr == (float)gateData.Mr)
                        {
                            gate = existing;
                            break;
                        }
                    }
                }
                if (gate == null)
                {
                    gate = new nWb();
                }
                if (Enum.IsDefined(typeof(nWb.aai), (int)gateData.gNB))
                {
                    gate.hC = (nWb.aai)gateData.gNB;
                }
                else
                {
                    logger.Debug("Parking Gate has unknown type {0}, set to default", new object[]
                    {
                        (int)gateData.gNB
                    });
                    gate.hC = (nWb.aai)0;
                }
                gate.Mr = (float)gateData.Mr;
                if (airport.gD == null || !airport.gD.Contains(gate))
                {
                    added.Add(gate);
                }
            }
            if (added.Count > 0)
            {
                if (airport.gD == null)
                {
                    airport.gD = new List<nWb>();
                }
                airport.gD.AddRange(added.ToArray());
            }
        }
        /// <summary>
        /// Rebuilds the airport's jetways (H4B) and their parking points (faa) from the source,
        /// replacing any earlier ones. It then gives each parking point the heading of the first
        /// jetway attached to it.
        /// </summary>
        private void LoadJetways(lN airport, b4d source, List<PointF> points)
        {
            // This returns when Ib is null or empty. A null or empty bZA or CMA is handled by the
            // checks below.
            if (source.Ib == null || source.Ib.Count == 0)
            {
                return;
            }
            if (airport.H4B != null)
            {
                airport.H4B.Clear();
            }
            if (airport.faa != null)
            {
                airport.faa.Clear();
            }
            // Every Ib entry becomes a point in jetwayPoints at the same index. Jetways later
            // refer to their start by pEb and usually to their end by aGA.
            List<qk> jetwayPoints = null;
            Dictionary<aaa, bool> parkingDirections = null;
            if (source.Ib != null && source.Ib.Count > 0)
            {
                jetwayPoints = new List<qk>();
                parkingDirections = new Dictionary<aaa, bool>();
                foreach (uWb pointData in source.Ib)
                {
                    qk point = new qk();
                    point.fay = pointData.VF.aNA;
                    point.iC = pointData.wF.aNA;
                    jetwayPoints.Add(point);
                    // Points of kind WQB or eXA also become parking entries. Whether NMb equals
                    // HtA is stored per entry and decides the heading direction at the end.
                    if (pointData.nFA == uWb.iI.WQB || pointData.nFA == uWb.iI.eXA)
                    {
                        aaa parking = new aaa();
                        parking.dX = point;
                        if (pointData.nFA == uWb.iI.WQB)
                        {
                            parking.hC = aaa.y7A.jT;
                        }
                        else
                        {
                            parking.hC = aaa.y7A.IHA;
                        }
                        // Each key is the aaa instance just created, so every parking entry has
                        // exactly one flag for the heading pass below.
                        parkingDirections.Add(parking, pointData.NMb == uWb.Acc.HtA);
                        if (airport.faa == null)
                        {
                            airport.faa = new List<aaa>();
                        }
                        airport.faa.Add(parking);
                    }
                    if (points != null)
                    {
                        points.Add(new PointF((float)point.iC, (float)point.fay));
                    }
                }
            }
            List<Tob> gates = null;
            // Gates are built only when there are points. Their list positions matter, because
            // each jetway picks its gate by the index t7.
            if (source.bZA != null && source.bZA.Count > 0)
            {
                if (jetwayPoints != null && jetwayPoints.Count > 0)
                {
                    foreach (VpA gateData in source.bZA)
                    {
                        Tob gate = new Tob();
                        gate.fas = gateData.etk;
                        if (gates == null)
                        {
                            gates = new List<Tob>();
                        }
                        gates.Add(gate);
                    }
                }
                else
                {
                    logger.Debug(airport.RXb + ": Gates needed for Jetways", source.bZA.Count);
                }
            }
            if (source.CMA != null && source.CMA.Count > 0)
            {
                if (jetwayPoints != null && jetwayPoints.Count > 0)
                {
                    foreach (ml jetwayData in source.CMA)
                    {
                        aaj.aak jetwayType = (aaj.aak)jetwayData.oP;
                        // Only these four jetway types are considered; jetway entries of any other
                        // type are skipped without a log entry.
                        if (jetwayType == aaj.aak.fKA || jetwayType == aaj.aak.BaA || jetwayType == aaj.aak.AScend || jetwayType == aaj.aak.DSCend)
                        {
                            qk endPoint = null;
                            // Both branches need pEb inside jetwayPoints. For FKcpm, the end
                            // position is copied from source.wf[aGA]; otherwise the end is
                            // jetwayPoints[aGA]. With 3 points, pEb 1 and aGA 2 give points 1 and
                            // 2 as start and end, while aGA 3 is logged and the jetway is skipped.
                            if (jetwayPoints.Count > jetwayData.pEb && jetwayType == aaj.aak.FKcpm)
                            {
                                if (source.wf.Count > jetwayData.aGA)
                                {
                                    endPoint = new qk();
                                    endPoint.fay = source.wf[jetwayData.aGA].VF.aNA;
                                    endPoint.iC = source.wf[jetwayData.aGA].wF.aNA;
                                }
                                else
                                {
                                    logger.Debug(airport.RXb + ": Can not load Jetway {0} end point component", jetwayData.t7);
                                }
                            }
                            else if (jetwayPoints.Count > jetwayData.pEb && jetwayPoints.Count > jetwayData.aGA)
                            {
                                endPoint = jetwayPoints[jetwayData.aGA];
                            }
                            else
                            {
                                logger.Debug(airport.RXb + ": Can not load Jetway {0} end point component", jetwayData.t7);
                            }
                            if (endPoint != null)
                            {
                                aaj jetway = new aaj();
                                if (Enum.IsDefined(typeof(aaj.aak), (int)jetwayType))
                                {
                                    jetway.hC = jetwayType;
                                }
                                else
                                {
                                    logger.Debug(airport.RXb + ": Jetway {0} has unknown type", (int)jetwayType);
                                    jetway.hC = (aaj.aak)0;
                                }
                                jetway.bJd = jetwayPoints[jetwayData.pEb];
                                jetway.faw = endPoint;
                                // A missing gate is only logged, and the jetway is still added
                                // without one.
                                if (gates != null && gates.Count > jetwayData.t7)
                                {
                                    jetway.fax = gates[jetwayData.t7];
                                }
                                else
                                {
                                    logger.Debug(airport.RXb + ": no Gate specified for Jetway {0}", jetwayData.t7);
                                }
                                if (Enum.IsDefined(typeof(rWA), (int)jetwayData.Ty))
                                {
                                    jetway.Ty = (rWA)jetwayData.Ty;
                                }
                                else
                                {
                                    logger.Debug(airport.RXb + ": Jetway {0} has unknown surface", (int)jetwayData.Ty);
                                    jetway.Ty = (rWA)1;
                                }
                                if (airport.H4B == null)
                                {
                                    airport.H4B = new List<aaj>();
                                }
                                airport.H4B.Add(jetway);
                            }
                        }
                    }
                }
                else
                {
                    logger.Debug(airport.RXb + ": {0} Jetways need at least 1 Point of Interest", source.CMA.Count);
                }
            }
            // For each parking point, the first jetway whose start or end is that point is used.
            // The heading runs from the jetway's start to its end through TxB.GfB. When the stored
            // flag is true, the heading is used as is; otherwise it is passed through TxB.bXD with
            // 180.0.
            if (airport.faa != null && airport.faa.Count > 0 && airport.H4B != null && airport.H4B.Count > 0)
            {
                foreach (aaa parkingPoint in airport.faa)
                {
                    foreach (aaj connectedJetway in airport.H4B)
                    {
                        if (connectedJetway.bJd == parkingPoint.dX || connectedJetway.faw == parkingPoint.dX)
                        {
                            double heading = TxB.GfB(connectedJetway.bJd.fay, connectedJetway.bJd.iC, connectedJetway.faw.fay, connectedJetway.faw.iC);
                            bool forward = parkingDirections[parkingPoint];
                            if (forward)
                            {
                                parkingPoint.CZC = heading;
                                break;
                            }
                            parkingPoint.CZC = TxB.bXD(heading, 180.0);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Merges service vehicles from source.wf, skipping entries whose Dnc is ET.U1B. Existing
        /// vehicles match on group, with undefined groups counted as 0, and on VeA as a short.
        /// Matches are updated in place, and new ones are appended after the loop.
        /// </summary>
        private void LoadServiceVehicles(lN airport, b4d source, List<PointF> points)
        {
            if (source.wf == null || source.wf.Count == 0)
            {
                return;
            }
            List<nXA> added = new List<nXA>();
            foreach (bNB vehicleData in source.wf)
            {
                if (vehicleData.Dnc != ET.U1B)
                {
                    nXA vehicle = null;
                    if (airport.Rx != null)
                    {
                        foreach (nXA existing in airport.Rx)
                        {
                            if (((int)existing.fat == (int)vehicleData.Ekb || (!Enum.IsDefined(typeof(nXA.kb), (int)vehicleData.Ekb) && existing.fat == (nXA.kb)0)) && existing.VeA == (short)vehicleData.VeA)
                            {
                                vehicle = existing;
                                break;
                            }
                        }
                    }
                    if (vehicle == null)
                    {
                        vehicle = new nXA();
                    }
                    if (Enum.IsDefined(typeof(nXA.kb), (int)vehicleData.Ekb))
                    {
                        vehicle.fat = (nXA.kb)vehicleData.Ekb;
                    }
                    else
                    {
                        logger.Debug(airport.RXb + ": Service Vehicle has unknown VehicleGroup {0}", (int)vehicleData.Ekb);
                        vehicle.fat = (nXA.kb)0;
                    }
                    vehicle.VeA = (short)vehicleData.VeA;
                    vehicle.fau = vehicleData.VF.aNA;
                    vehicle.iC = vehicleData.wF.aNA;
                    vehicle.fav = (float)vehicleData.erj;
                    // Each listed ET value maps to a fixed W9b number, and any other value logs
                    // and uses 0. No case produces 1.
                    switch (vehicleData.Dnc)
                    {
                        case ET.Mje:
                            vehicle.hC = (nXA.W9b)0;
                            break;
                        case ET.etD:
                            vehicle.hC = (nXA.W9b)2;
                            break;
                        case ET.R2b:
                            vehicle.hC = (nXA.W9b)3;
                            break;
                        case ET.Udn:
                            vehicle.hC = (nXA.W9b)4;
                            break;
                        case ET.iuB:
                            vehicle.hC = (nXA.W9b)5;
                            break;
                        case ET.a8:
                            vehicle.hC = (nXA.W9b)6;
                            break;
                        case ET.LdB:
                            vehicle.hC = (nXA.W9b)7;
                            break;
                        case ET.dcA:
                            vehicle.hC = (nXA.W9b)8;
                            break;
                        case ET.L4D:
                            vehicle.hC = (nXA.W9b)9;
                            break;
                        case ET.G8A:
                            vehicle.hC = (nXA.W9b)10;
                            break;
                        case ET.d2:
                            vehicle.hC = (nXA.W9b)11;
                            break;
                        case ET.JNc:
                            vehicle.hC = (nXA.W9b)12;
                            break;
                        case ET.ZSd:
                            vehicle.hC = (nXA.W9b)13;
                            break;
                        case ET.bnA:
                            vehicle.hC = (nXA.W9b)14;
                            break;
                        case ET.ZkA:
                            vehicle.hC = (nXA.W9b)15;
                            break;
                        default:
                            logger.Debug(airport.RXb + ": Service Vehicle has unknown VehicleType {0}", (int)vehicleData.Dnc);
                            vehicle.hC = (nXA.W9b)0;
                            break;
                    }
                    if (airport.Rx == null || !airport.Rx.Contains(vehicle))
                    {
                        added.Add(vehicle);
                    }
                    if (points != null)
                    {
                        points.Add(new PointF((float)vehicle.iC, (float)vehicle.fau));
                    }
                }
            }
            if (added.Count > 0)
            {
                if (airport.Rx == null)
                {
                    airport.Rx = new List<nXA>();
                }
                airport.Rx.AddRange(added.ToArray());
            }
        }
        /// <summary>
        /// When the source has any frequencies, the airport's list is cleared and rebuilt from them
        /// without matching. Each frequency takes its Ty and an optional list of points.
        /// </summary>
        private void LoadComFrequencies(lN airport, b4d source)
        {
            if (source.XW == null || source.XW.Count == 0)
            {
                return;
            }
            if (airport.XW != null)
            {
                airport.XW.Clear();
            }
            foreach (YM frequencyData in source.XW)
            {
                KIb frequency = new KIb();
                if (Enum.IsDefined(typeof(rWA), (int)frequencyData.Ty))
                {
                    frequency.Ty = (rWA)frequencyData.Ty;
                }
                else
                {
                    logger.Debug(airport.RXb + ": COM Frequency has unknown surface {0} set to default", (int)frequencyData.Ty);
                    frequency.Ty = (rWA)4;
                }
                if (frequencyData.OAB != null)
                {
                    foreach (BfB pointData in frequencyData.OAB)
                    {
                        Is point = new Is();
                        point.ezw = pointData.VF.aNA;
                        point.iC = pointData.wF.aNA;
                        if (frequency.pqb == null)
                        {
                            frequency.pqb = new List<Is>();
                        }
                        frequency.pqb.Add(point);
                    }
                }
                if (airport.XW == null)
                {
                    airport.XW = new List<KIb>();
                }
                airport.XW.Add(frequency);
            }
        }
        /// <summary>
        /// Both source coordinates must be non-zero, or the current point is left unchanged. An
        /// existing point object is updated in place rather than replaced.
        /// </summary>
        private void LoadPointOfInterest(lN airport, b4d source)
        {
            if (source.tqA.VF.aNA == 0.0 || source.tqA.wF.aNA == 0.0)
            {
                return;
            }
            if (airport.tqA == null)
            {
                airport.tqA = new q0b();
            }
            airport.tqA.ezg = source.tqA.VF.aNA;
            airport.tqA.iC = source.tqA.wF.aNA;
        }
        /// <summary>
        /// Adds one start entry under a key built from its values. A start with the same key from
        /// an earlier file is removed first, so the later file wins.
        /// </summary>
        private void LoadStart(ekb startData, FileInfo file)
        {
            try
            {
                // The key joins the ToString forms of LR, eqf, Gd, eqg and iC without separators.
                string key = string.Concat(new object[]
                {
                    startData.LR,
                    startData.eqf,
                    startData.Gd,
                    startData.eqg,
                    startData.iC
                });
                if (this.starts.ContainsKey(key))
                {
                    this.starts.Remove(key);
                }
                vRB start = new vRB();
                start.fae = startData.VF.aNA;
                start.iC = startData.wF.aNA;
                start.i2b = (float)startData.Gd;
                start.faf = (float)startData.eqf;
                if (Enum.IsDefined(typeof(vRB.Um), (int)startData.ft))
                {
                    start.hC = (vRB.Um)startData.ft;
                }
                else
                {
                    this.logger.Debug("Start has unknown type {0}, set to default", new object[]
                    {
                        (int)startData.ft
                    });
                    start.hC = (vRB.Um)3;
                }
                // The start is always a new object here, so fah holds only the current file,
                // unlike airports, whose source list accumulates files.
                if (start.fah == null)
                {
                    start.fah = new List<wBb>();
                }
                start.fah.Add(this.currentSource);
                this.starts.Add(key, start);
            }
            catch (Exception exception)
            {
                this.logger.Error(exception, "Load Start data failed");
            }
        }
        /// <summary>
        /// Adds one building under key esi, replacing any earlier building with the same key. Its
        /// source list holds only the current file.
        /// </summary>
        private void LoadBuilding(YkA buildingData, FileInfo file)
        {
            try
            {
                if (this.buildings.ContainsKey(buildingData.esi))
                {
                    this.buildings.Remove(buildingData.esi);
                }
                WyA building = new WyA();
                building.Xh = buildingData.Xh;
                building.faz = buildingData.eri;
                building.fba = buildingData.VF.aNA;
                building.iC = buildingData.wF.aNA;
                building.i2b = (float)buildingData.Gd;
                building.Mr = (float)buildingData.Mr;
                building.pfA = (float)buildingData.pfA;
                // bWC is only ever set to false here; when amA is true, it keeps whatever value a
                // new WyA starts with.
                if (!buildingData.amA)
                {
                    building.bWC = false;
                }
                building.s1A = buildingData.esh;
                building.fbd = buildingData.A1D;
                if (Enum.IsDefined(typeof(WyA.JbA), (int)buildingData.vw))
                {
                    building.hC = (WyA.JbA)buildingData.vw;
                }
                else
                {
                    this.logger.Debug("Building \"{0}\" has unknown type {1} set to default", new object[]
                    {
                        buildingData.eri,
                        (int)buildingData.vw
                    });
                    building.hC = (WyA.JbA)0;
                }
                if (building.fbf == null)
                {
                    building.fbf = new List<wBb>();
                }
                building.fbf.Add(this.currentSource);
                this.buildings.Add(buildingData.esi, building);
            }
            catch (Exception exception)
            {
                this.logger.Error(exception, "Load Building data failed");
            }
        }
        /// <summary>
        /// Adds one vehicle under key eqr, replacing any earlier vehicle with the same key. An
        /// undefined type falls back to (DZC.O8)4.
        /// </summary>
        private void LoadVehicle(CMC vehicleData, FileInfo file)
        {
            try
            {
                if (this.vehicles.ContainsKey(vehicleData.eqr))
                {
                    this.vehicles.Remove(vehicleData.eqr);
                }
                DZC vehicle = new DZC();
                vehicle.Xh = vehicleData.Xh;
                vehicle.fai = vehicleData.eri;
                vehicle.faj = vehicleData.VF.aNA;
                vehicle.iC = vehicleData.wF.aNA;
                vehicle.i2b = (float)vehicleData.Gd;
                vehicle.Mr = (float)vehicleData.Mr;
                vehicle.pfA = (float)vehicleData.pfA;
                if (Enum.IsDefined(typeof(DZC.O8), (int)vehicleData.Aod))
                {
                    vehicle.hC = (DZC.O8)vehicleData.Aod;
                }
                else
                {
                    this.logger.Debug("Vehicle \"{0}\" has unknown type {1} set to default", new object[]
                    {
                        vehicleData.eri,
                        (int)vehicleData.Aod
                    });
                    vehicle.hC = (DZC.O8)4;
                }
                if (vehicle.fal == null)
                {
                    vehicle.fal = new List<wBb>();
                }
                vehicle.fal.Add(this.currentSource);
                this.vehicles.Add(vehicleData.eqr, vehicle);
            }
            catch (Exception exception)
            {
                this.logger.Error(exception, "Load Vehicle data failed");
            }
        }
        /// <summary>
        /// Adds one cruise altitude under a key of lSB followed by fZB's string form, replacing any
        /// earlier entry with the same key. Undefined enum values fall back to 0, 4 and 2 for hC,
        /// uab and ezn.
        /// </summary>
        private void LoadCruiseAltitude(vUb altitudeData, FileInfo file)
        {
            try
            {
                string key = altitudeData.lSB + altitudeData.fZB;
                if (this.cruiseAltitudes.ContainsKey(key))
                {
                    this.cruiseAltitudes.Remove(key);
                }
                aab altitude = new aab();
                altitude.ezk = altitudeData.lSB;
                if (Enum.IsDefined(typeof(aab.r0B), (int)altitudeData.fZB))
                {
                    altitude.hC = (aab.r0B)altitudeData.fZB;
                }
                else
                {
                    this.logger.Debug(altitude.ezk + ": Cruise Altitude has unknown RestrictionBelow {0} set to default", new object[]
                    {
                        (int)altitudeData.fZB
                    });
                    altitude.hC = (aab.r0B)0;
                }
                altitude.QCA = altitudeData.z1b.aNA;
                altitude.ezl = altitudeData.Nf.aNA;
                altitude.MNb = altitudeData.Am.aNA;
                altitude.ezm = altitudeData.cpa.aNA;
                altitude.zWA = (float)altitudeData.coz.w1;
                altitude.Sdb = (float)altitudeData.shb.w1;
                if (Enum.IsDefined(typeof(aab.aaf), (int)altitudeData.coy))
                {
                    altitude.uab = (aab.aaf)altitudeData.coy;
                }
                else
                {
                    this.logger.Debug(altitude.ezk + ": Cruise Altitude has unknown IntersectionsToConsider {0} set to default", new object[]
                    {
                        (int)altitudeData.coy
                    });
                    altitude.uab = (aab.aaf)4;
                }
                if (Enum.IsDefined(typeof(aab.aaf), (int)altitudeData.poA))
                {
                    altitude.ezn = (aab.aaf)altitudeData.poA;
                }
                else
                {
                    this.logger.Debug(altitude.ezk + ": Cruise Altitude has unknown IntersectionReported {0} set to default", new object[]
                    {
                        (int)altitudeData.poA
                    });
                    altitude.ezn = (aab.aaf)2;
                }
                // Items are processed in list order. rg items are skipped, and gV items set the
                // single gate AfD, so the last gV in the list wins. Every other item becomes a BQA
                // point appended to ezo.
                if (altitudeData.nXb != null)
                {
                    for (int index = 0; index < altitudeData.nXb.Count; index++)
                    {
                        onA item = altitudeData.nXb[index];
                        if (!(item is rg))
                        {
                            if (item is gV)
                            {
                                gV gateData = (gV)item;
                                nWb gate = new nWb();
                                if (Enum.IsDefined(typeof(nWb.aai), (int)gateData.gNB))
                                {
                                    gate.hC = (nWb.aai)gateData.gNB;
                                }
                                else
                                {
                                    this.logger.Debug("Cruise Altitude has unknown Parking Gate type {0}, set to default", new object[]
                                    {
                                        (int)gateData.gNB
                                    });
                                    gate.hC = (nWb.aai)0;
                                }
                                gate.Mr = (float)gateData.Mr;
                                altitude.AfD = gate;
                            }
                            else
                            {
                                BQA point = new BQA();
                                point.ezr = item.VF.aNA;
                                point.iC = item.wF.aNA;
                                // The kind is chosen by the first type test that matches: ccc
                                // gives 1, b8d gives 4 or 5 depending on jwB, yiB gives 6 and also
                                // copies oc, XWB gives 5, and anything else gives 0.
                                if (item is ccc)
                                {
                                    ccc cccItem = (ccc)item;
                                    point.kyA = (byte)cccItem.zI;
                                    point.hC = (BQA.rCB)1;
                                }
                                else if (item is b8d)
                                {
                                    b8d b8dItem = (b8d)item;
                                    point.kyA = (byte)b8dItem.zI;
                                    if (b8dItem.jwB == (b8d.RVB)0)
                                    {
                                        point.hC = (BQA.rCB)4;
                                    }
                                    else
                                    {
                                        point.hC = (BQA.rCB)5;
                                    }
                                }
                                else if (item is yiB)
                                {
                                    yiB yiBItem = (yiB)item;
                                    point.oc = (float)yiBItem.Qi.epe;
                                    point.kyA = (byte)yiBItem.zI;
                                    point.hC = (BQA.rCB)6;
                                }
                                else if (item is XWB)
                                {
                                    point.hC = (BQA.rCB)5;
                                }
                                else
                                {
                                    point.hC = (BQA.rCB)0;
                                }
                                if (altitude.ezo == null)
                                {
                                    altitude.ezo = new List<BQA>();
                                }
                                altitude.ezo.Add(point);
                            }
                        }
                    }
                }
                if (altitude.ezq == null)
                {
                    altitude.ezq = new List<wBb>();
                }
                altitude.ezq.Add(this.currentSource);
                this.cruiseAltitudes.Add(key, altitude);
            }
            catch (Exception exception)
            {
                this.logger.Error(exception, "Load CruiseAltitude data failed");
            }
        }
        /// <summary>
        /// A candidate data folder with the priority used to order loading. Higher priorities load
        /// later and so override earlier folders.
        /// </summary>
        private class PackageDirectory : IComparable
        {
            private int priority;
            private string location;
            public int Priority
            {
                get
                {
                    return this.priority;
                }
                set
                {
                    this.priority = value;
                }
            }
            public string Location
            {
                get
                {
                    return this.location;
                }
                set
                {
                    this.location = value;
                }
            }
            /// <summary>
            /// Orders by Priority ascending. Comparing with an object that is not a
            /// PackageDirectory throws InvalidCastException, and comparing with null throws
            /// NullReferenceException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.Priority.CompareTo(((PackageDirectory)obj).Priority);
            }
        }
    }
