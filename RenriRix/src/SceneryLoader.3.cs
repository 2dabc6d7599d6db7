/*
 * Reads up to eight numbered scenery entries from a configuration file, keeps the active ones that
 * resolve to existing directories, and loads the files in those directories in ascending layer
 * order. Airport, marker, navaid, line and region records are gathered into per-kind dictionaries,
 * so a record loaded later can remove or replace one with the same key. Airports are merged rather
 * than replaced: delete flags first clear parts of a known airport, then runways, helipads,
 * frequencies, taxiways, parkings, aprons and tower are merged in, and the bounds grow from every
 * point seen. Once loading ends, airports with no country or city get them from a label table, and
 * every collected object is added to the context database. LoadDirectory sets CurrentFile before
 * each file's Add* calls, and those methods attach it to what they build.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

internal class SceneryLoader
{
	/// <summary>
	/// Destination for the final objects; LoadScenery adds to its Database only after every
	/// directory has been read.
	/// </summary>
	private SceneContext context;

	/// <summary>
	/// Shared with the caller and keyed by full file path; LoadDirectory reuses an entry for a path
	/// already present and adds new ones, so the caller's dictionary grows.
	/// </summary>
	private Dictionary<string, FileRecord> fileRecords;

	/// <summary>
	/// Progress callback given a status text at the start, per file, and before the database fill.
	/// </summary>
	private Action<string> reportStatus;

	/// <summary>
	/// Loaded at the start of each LoadScenery call and used at its end to fill empty airport
	/// country and city by ident.
	/// </summary>
	private LabelTable labelTable;

	/// <summary>
	/// The record of the file being read. Every object built from that file points to it through
	/// its Files list.
	/// </summary>
	protected FileRecord CurrentFile;

	/// <summary>
	/// Keyed by airport Ident. The dictionaries below use their own keys (a composite string for
	/// markers, record.Key for navaids and lines, Name plus Type for regions).
	/// </summary>
	private Dictionary<string, Airport> airports;

	private Dictionary<string, Marker> markers;

	private Dictionary<string, Navaid> navaids;

	private Dictionary<string, Line> lines;

	private Dictionary<string, Region> regions;

	/// <summary>
	/// These counts read dictionaries that LoadScenery creates, so they are only usable after it
	/// has run at least once.
	/// </summary>
	public int ZoneCount => airports.Count;

	public int MarkerCount => markers.Count;

	public int NavaidCount => navaids.Count;

	public int LineCount => lines.Count;

	public int RegionCount => regions.Count;

	/// <summary>
	/// Supplies the format provider used to parse each entry's layer number.
	/// </summary>
	protected CultureSettings Culture = CultureSettings.Default;

	private NLog.Logger logger = NLog.LogManager.GetLogger(Module.aai<string>(3718301710u));

	/// <summary>
	/// Keeps references only; nothing is read or loaded until LoadScenery.
	/// </summary>
	public SceneryLoader(SceneContext sceneContext, Dictionary<string, FileRecord> files, Action<string> statusCallback)
	{
		context = sceneContext;
		fileRecords = files;
		reportStatus = statusCallback;
	}

	/// <summary>
	/// cancel is passed by reference and checked before each config entry and each file. Setting it
	/// ends loading early, but whatever was already collected is still enriched and added to the
	/// database.
	/// </summary>
	public bool LoadScenery(string basePath, string configPath, ref bool cancel)
	{
		logger.Debug(Module.aai<string>(4261955782u));
		reportStatus(Module.aag<string>(1185611496u));
		labelTable = LabelTableLoader.Load();
		logger.Debug(Module.aai<string>(268863942u), configPath);
		// Fresh dictionaries on every call, so the key-based replacement rules only apply among
		// files loaded by this call.
		airports = new Dictionary<string, Airport>();
		markers = new Dictionary<string, Marker>();
		navaids = new Dictionary<string, Navaid>();
		lines = new Dictionary<string, Line>();
		regions = new Dictionary<string, Region>();
		// Stays empty unless configPath starts with two directory separators (a network-share
		// style path). In that case it holds the leading part of configPath, ending at a
		// separator, and is used below to rebase entries that cannot be found as written.
		string text = string.Empty;
		if (configPath.StartsWith(new string(new char[2]
		{
			Path.DirectorySeparatorChar,
			Path.DirectorySeparatorChar
		})))
		{
			text = configPath.Substring(Module.aai<int>(2740159792u), configPath.IndexOf(Path.DirectorySeparatorChar, Module.aag<int>(11297707u)) + 1);
		}
		List<PathEntry> list = new List<PathEntry>();
		TextReader configReader = new TextReader(configPath);
		// Walks the numbered entries while i is at most 8. Each i becomes a padded text suffix on
		// the key names read below.
		for (int i = Module.aai<int>(3087339754u); i <= 8; i += Module.aaf<int>(2001901661u))
		{
			if (cancel)
			{
				break;
			}
			// Each entry has its own try, so a bad entry is logged and skipped without stopping
			// the others. An example is a layer that int.Parse rejects.
			try
			{
				string number = i.ToString().PadLeft(Module.aaj<int>(2146553258u), (char)Module.aag<int>(1211315660u));
				string title = configReader.ReadValue(Module.aag<string>(2698875156u) + number, Module.aah<string>(1164469858u), Module.aag<int>(334748128u) != 0);
				// An entry with no title counts as absent.
				if (string.IsNullOrEmpty(title))
				{
					continue;
				}
				string active = configReader.ReadValue(Module.aaf<string>(1849641281u) + number, Module.aag<string>(2132650939u), Module.aaf<int>(2001901661u) != 0);
				string localPath = configReader.ReadValue(Module.aag<string>(2698875156u) + number, Module.aag<string>(1314961649u), Module.aag<int>(334748128u) != 0);
				string layer = configReader.ReadValue(Module.aah<string>(4270843979u) + number, Module.aag<string>(344610386u), Module.aaf<int>(2001901661u) != 0);
				// Needs a path, a layer, and an active value that matches the expected text
				// ignoring case. If any is missing or different, the entry is ignored.
				if (string.IsNullOrEmpty(localPath) || string.IsNullOrEmpty(layer) || active.ToLower() != Module.aaj<string>(919091984u))
				{
					continue;
				}
				// Paths containing the marker text are used as given, or rebased onto the share
				// prefix when they do not exist locally. Other paths are joined to basePath by
				// plain concatenation, with no separator added between them.
				if (localPath.Contains(Module.aah<string>(1033677882u)))
				{
					if (!string.IsNullOrEmpty(text) && !Directory.Exists(localPath))
					{
						localPath = text + localPath.Substring(Module.aag<int>(3102575142u), Module.aag<int>(334748128u)) + localPath.Substring(localPath.IndexOf(Path.DirectorySeparatorChar));
					}
				}
				else
				{
					localPath = basePath + localPath;
				}
				localPath = NameHelper.NormalizePath(localPath);
				// The lowercased comparison makes the check case-insensitive. A path that does not
				// already end in the expected subfolder segment gets a subfolder name and a
				// trailing separator appended.
				if (!localPath.ToLower().EndsWith(Path.DirectorySeparatorChar + Module.aaj<string>(1503073181u) + Path.DirectorySeparatorChar))
				{
					localPath = localPath + Module.aaf<string>(3777509704u) + Path.DirectorySeparatorChar;
				}
				// Directories that do not exist are logged and left out, so they never reach the
				// sorted list.
				if (!Directory.Exists(localPath))
				{
					logger.Debug(Module.aah<string>(2647538599u), localPath);
					continue;
				}
				PathEntry entry = new PathEntry();
				// Throws for a non-numeric layer; the catch below logs it and drops the entry.
				entry.SortKey = int.Parse(layer, Culture.Current.FormatProvider);
				entry.Path = localPath;
				list.Add(entry);
			}
			catch (Exception exception)
			{
				logger.Error(exception, Module.aag<string>(3576873137u), new object[Module.aai<int>(2740159792u)]);
			}
		}
		// Orders entries by SortKey ascending through PathEntry.CompareTo. Higher layers load
		// later and so win key conflicts. List.Sort is not stable, so entries with equal layers
		// may load in either order.
		list.Sort();
		foreach (PathEntry item in list)
		{
			logger.Debug(Module.aaf<string>(3299952993u), item.SortKey, item.Path);
			DirectoryInfo directoryInfo = new DirectoryInfo(item.Path);
			LoadDirectory(directoryInfo, ref cancel);
		}
		logger.Debug(Module.aah<string>(1031025180u));
		reportStatus(Module.aaj<string>(3924219379u));
		// Label data fills only empty fields, and only when the table has the airport's ident.
		// Values from scenery files take precedence.
		foreach (Airport value in airports.Values)
		{
			if (string.IsNullOrEmpty(value.Country) && labelTable.Entries.ContainsKey(value.Ident))
			{
				value.Country = labelTable.Entries[value.Ident].Country;
			}
			if (string.IsNullOrEmpty(value.City) && labelTable.Entries.ContainsKey(value.Ident))
			{
				value.City = labelTable.Entries[value.Ident].City;
			}
			// Only the definitions that survived all replacements reach the database, one per
			// dictionary key.
			context.Database.Add(value);
		}
		foreach (Marker value2 in markers.Values)
		{
			context.Database.Add(value2);
		}
		foreach (Navaid value3 in navaids.Values)
		{
			context.Database.Add(value3);
		}
		foreach (Line value4 in lines.Values)
		{
			context.Database.Add(value4);
		}
		foreach (Region value5 in regions.Values)
		{
			context.Database.Add(value5);
		}
		return Module.aah<int>(4175509503u) != 0;
	}

	/// <summary>
	/// Reads only the files in this directory that match the pattern (GetFiles without a search
	/// option does not recurse). Each file is read once and its records are dispatched by kind.
	/// </summary>
	private void LoadDirectory(DirectoryInfo directory, ref bool cancel)
	{
		FileInfo[] files = directory.GetFiles(Module.aai<string>(1827150139u));
		for (int i = Module.aah<int>(1016855973u); i < files.Length; i += Module.aai<int>(3087339754u))
		{
			FileInfo fileInfo = files[i];
			MetadataReader reader = null;
			// The try is per file, so one unreadable file is logged and the loop moves on to the
			// next.
			try
			{
				if (cancel)
				{
					break;
				}
				// Empty files are logged and skipped before any reader is created.
				if (fileInfo.Length == 0L)
				{
					logger.Info(Module.aai<string>(3990231802u), fileInfo.FullName);
					continue;
				}
				logger.Debug(Module.aah<string>(2978991636u), fileInfo.FullName);
				reportStatus(Module.aai<string>(2030943124u) + fileInfo.Name);
				reader = new MetadataReader(fileInfo, (FileFormat)Module.aaj<int>(3123578284u));
				// A non-empty text result from Read is logged for information; loading continues
				// either way.
				string text = reader.Read((ReadOption)Module.aah<int>(1016855973u));
				if (!string.IsNullOrEmpty(text))
				{
					logger.Info(Module.aah<string>(2336461445u), text);
				}
				// CurrentFile must be set before the Add* calls below, since they attach it to
				// each object they build. A path seen before reuses its existing record, so every
				// object from that path shares one FileRecord instance.
				if (fileRecords.ContainsKey(fileInfo.FullName))
				{
					CurrentFile = fileRecords[fileInfo.FullName];
				}
				else
				{
					CurrentFile = new FileRecord();
					CurrentFile.Path = fileInfo.FullName;
					fileRecords.Add(CurrentFile.Path, CurrentFile);
				}
				// Scenes come first, then markers, navaids, lines and regions. Each collection may
				// be null, in which case it is skipped.
				if (reader.Scenes != null)
				{
					foreach (SceneRecord item in reader.Scenes)
					{
						AddScene(item, fileInfo);
					}
				}
				if (reader.Markers != null)
				{
					foreach (MarkerRecord item2 in reader.Markers)
					{
						AddMarker(item2, fileInfo);
					}
				}
				if (reader.Navaids != null)
				{
					foreach (NavaidRecord item3 in reader.Navaids)
					{
						AddNavaid(item3, fileInfo);
					}
				}
				if (reader.Lines != null)
				{
					foreach (LineRecord item4 in reader.Lines)
					{
						AddLine(item4, fileInfo);
					}
				}
				if (reader.Regions != null)
				{
					foreach (RegionRecord item5 in reader.Regions)
					{
						AddRegion(item5, fileInfo);
					}
				}
				reader.Dispose();
				reader = null;
			}
			catch (PathTooLongException exception)
			{
				logger.Info(exception, Module.aai<string>(1948432904u), new object[Module.aag<int>(3102575142u)]);
			}
			catch (Exception exception2)
			{
				logger.Error(exception2, Module.aaf<string>(3381499735u), new object[Module.aai<int>(2740159792u)]);
			}
		}
	}

	/// <summary>
	/// Merges one scene record into the airport dictionary. Any exception is logged, and the
	/// airport may be left partly updated.
	/// </summary>
	private void AddScene(SceneRecord record, FileInfo file)
	{
		try
		{
			// Unknown delete flags are only reported; the known flags below are still honoured.
			if (record.DeleteFlags != null && record.DeleteFlags.HasUnknownFlags)
			{
				logger.Info(Module.aah<string>(1037817141u), file.FullName);
			}
			if (string.IsNullOrEmpty(record.Ident))
			{
				logger.Debug(Module.aah<string>(1335310373u));
				return;
			}
			// A deleting record removes the airport loaded so far and applies nothing else. A
			// later file with the same ident starts it afresh.
			if (record.IsDeleted)
			{
				if (airports.ContainsKey(record.Ident))
				{
					logger.Debug(Module.aag<string>(1617533280u), record.Ident);
					airports.Remove(record.Ident);
				}
				return;
			}
			Airport airport = null;
			if (airports.ContainsKey(record.Ident))
			{
				logger.Debug(Module.aaf<string>(72034799u), record.Ident);
				airport = airports[record.Ident];
			}
			// Delete flags act only on an airport from an earlier file. They clear its collections
			// but leave the lists non-null, which matters for the check after AddHelipads.
			if (airport != null && record.DeleteFlags != null)
			{
				if (record.DeleteFlags.DeleteTower)
				{
					logger.Debug(Module.aag<string>(2731111318u), record.Ident);
					airport.Tower = null;
				}
				if (record.DeleteFlags.DeleteRunways)
				{
					logger.Debug(Module.aaj<string>(2119067914u), record.Ident);
					if (airport.Runways != null)
					{
						airport.Runways.Clear();
					}
				}
				if (record.DeleteFlags.DeleteHelipads)
				{
					logger.Debug(Module.aai<string>(1212792106u), record.Ident);
					if (airport.Helipads != null)
					{
						airport.Helipads.Clear();
					}
				}
				if (record.DeleteFlags.DeleteFrequencies)
				{
					logger.Debug(Module.aaj<string>(2560327161u), record.Ident);
					if (airport.Frequencies != null)
					{
						airport.Frequencies.Clear();
					}
				}
				// Clearing taxiways also clears hold shorts, since each hold short belongs to a
				// taxi point.
				if (record.DeleteFlags.DeleteTaxiways)
				{
					logger.Debug(Module.aaj<string>(3778039049u), record.Ident);
					if (airport.TaxiPaths != null)
					{
						airport.TaxiPaths.Clear();
					}
					if (airport.HoldShorts != null)
					{
						airport.HoldShorts.Clear();
					}
				}
				if (record.DeleteFlags.DeleteParkings)
				{
					logger.Debug(Module.aaj<string>(3766479728u), record.Ident);
					if (airport.Parkings != null)
					{
						airport.Parkings.Clear();
					}
				}
				if (record.DeleteFlags.DeleteAprons)
				{
					logger.Debug(Module.aag<string>(2569930508u), record.Ident);
					if (airport.Aprons != null)
					{
						airport.Aprons.Clear();
					}
				}
			}
			if (airport == null)
			{
				logger.Debug(Module.aaj<string>(2789454702u), record.Ident);
				airport = new Airport();
			}
			airport.Ident = record.Ident;
			// Name, city and country overwrite earlier values only when non-empty, so a later
			// sparse record keeps what earlier files supplied.
			if (!string.IsNullOrEmpty(record.Name))
			{
				airport.Name = record.Name;
			}
			if (!string.IsNullOrEmpty(record.City))
			{
				airport.City = record.City;
			}
			if (!string.IsNullOrEmpty(record.Country))
			{
				airport.Country = record.Country;
			}
			List<PointF> list = new List<PointF>();
			// The position is updated only when neither coordinate equals the value it is compared
			// with. Otherwise the earlier position stays, and AddRunways measures its distances
			// from it.
			if (record.Latitude.Value != Module.aai<double>(2740159792u) && record.Longitude.Value != Module.aah<double>(1016855973u))
			{
				airport.Latitude = record.Latitude.Value;
				airport.Longitude = record.Longitude.Value;
				list.Add(new PointF((float)airport.Longitude, (float)airport.Latitude));
			}
			// Must follow the position update, because AddRunways compares each runway against
			// airport.Latitude and Longitude.
			AddRunways(airport, record, list);
			AddHelipads(airport, record, list);
			// Runways and Helipads stay null only if no file ever gave this airport one. Such an
			// airport is not registered (or updated further) here; a previously cleared list is
			// non-null and passes.
			if (airport.Runways == null && airport.Helipads == null)
			{
				logger.Debug(airport.Ident + Module.aaf<string>(4269664891u));
				return;
			}
			AddFrequencies(airport, record);
			AddTaxiways(airport, record, list);
			AddParkings(airport, record, list);
			AddAprons(airport, record);
			SetTower(airport, record);
			// RectangleF.Empty marks unset bounds. Adding the old corners means the new box always
			// contains the previous one, so bounds only grow across files.
			if (airport.Bounds != RectangleF.Empty)
			{
				list.AddRange(GeoMath.GetCorners(airport.Bounds));
			}
			airport.Bounds = GeoMath.GetBounds(list);
			if (airport.Files == null)
			{
				airport.Files = new List<FileRecord>();
			}
			// A file is listed once per airport even if several of its records name that airport.
			if (!airport.Files.Contains(CurrentFile))
			{
				airport.Files.Add(CurrentFile);
			}
			// New airports are added only here, after the checks above; existing ones are already
			// in the dictionary and were changed in place.
			if (!airports.ContainsKey(airport.Ident))
			{
				airports.Add(airport.Ident, airport);
			}
		}
		catch (Exception exception)
		{
			logger.Error(exception, Module.aah<string>(1991086223u), new object[Module.aaj<int>(3123578284u)]);
		}
	}

	/// <summary>
	/// New runways go into a local batch and are appended after the loop. Matched runways are
	/// updated in place in the airport's existing list.
	/// </summary>
	private void AddRunways(Airport airport, SceneRecord record, List<PointF> extent)
	{
		List<Runway> list = new List<Runway>();
		foreach (RunwayRecord item in record.Runways)
		{
			// A runway record is used only if at least one of its four landing/takeoff values is
			// zero. Records with all four non-zero are skipped without a log.
			if (item.PrimaryLanding == 0 || item.PrimaryTakeoff == 0 || item.SecondaryLanding == 0 || item.SecondaryTakeoff == 0)
			{
				// Distance from the airport reference point to the runway position. Runways beyond
				// the threshold are logged and dropped, and so add nothing to the extent.
				double num = GeoMath.GetDistance(airport.Latitude, airport.Longitude, item.Latitude.Value, item.Longitude.Value, (GeoMath.DistanceUnit)Module.aai<int>(4097683610u));
				if (num > Module.aaj<double>(1390635577u))
				{
					logger.Debug(airport.Ident + Module.aag<string>(2050138360u), item.Number);
					continue;
				}
				Runway runway = null;
				// Number plus Designator identifies a runway, so a later file updates the matching
				// runway instead of duplicating it.
				if (airport.Runways != null)
				{
					foreach (Runway item2 in airport.Runways)
					{
						if (item2.Number == item.Number && item2.Designator == item.Designator)
						{
							runway = item2;
							break;
						}
					}
				}
				if (runway == null)
				{
					runway = new Runway();
				}
				runway.Latitude = item.Latitude.Value;
				runway.Longitude = item.Longitude.Value;
				runway.Altitude = (float)item.Altitude;
				runway.Length = (float)item.Length;
				runway.Width = (float)item.Width;
				runway.Heading = (float)item.Heading;
				// Surface codes that the SurfaceType enum does not define are logged and replaced
				// by a fallback value.
				if (Enum.IsDefined(typeof(SurfaceType), (int)item.Surface))
				{
					runway.Surface = (SurfaceType)item.Surface;
				}
				else
				{
					logger.Debug(airport.Ident + Module.aaf<string>(281307683u), (int)item.Surface);
					runway.Surface = (SurfaceType)Module.aai<int>(3271433800u);
				}
				runway.Number = item.Number;
				runway.Designator = item.Designator;
				runway.PrimaryIls = item.PrimaryIls;
				runway.SecondaryIls = item.SecondaryIls;
				// ILS data is matched by ident, primary first. If both idents match the same
				// record, only the primary fields are set. Without a glideslope, the previous
				// pitch is kept.
				foreach (NavaidRecord item3 in item.IlsRecords)
				{
					if (runway.PrimaryIls == item3.Ident)
					{
						runway.PrimaryIlsHeading = item3.Heading;
						runway.PrimaryIlsFrequency = (float)item3.Frequency;
						runway.PrimaryIlsWidth = (float)item3.Width;
						if (item3.HasGlideslope)
						{
							runway.PrimaryGlideslope = item3.Glideslope.Pitch;
						}
					}
					else if (runway.SecondaryIls == item3.Ident)
					{
						runway.SecondaryIlsHeading = item3.Heading;
						runway.SecondaryIlsFrequency = (float)item3.Frequency;
						runway.SecondaryIlsWidth = (float)item3.Width;
						if (item3.HasGlideslope)
						{
							runway.SecondaryGlideslope = item3.Glideslope.Pitch;
						}
					}
				}
				if (airport.Runways == null || !airport.Runways.Contains(runway))
				{
					list.Add(runway);
				}
				extent?.Add(new PointF((float)runway.Longitude, (float)runway.Latitude));
			}
		}
		// The list is created lazily and extended only past this count check, so an airport that
		// gains no runways can keep Runways null, which AddScene checks.
		if (list.Count > Module.aah<int>(1016855973u))
		{
			if (airport.Runways == null)
			{
				airport.Runways = new List<Runway>();
			}
			airport.Runways.AddRange(list);
		}
	}

	/// <summary>
	/// Same batching as AddRunways, but a helipad is identified only by exact equality of both
	/// coordinates. A moved helipad therefore becomes a second entry.
	/// </summary>
	private void AddHelipads(Airport airport, SceneRecord record, List<PointF> extent)
	{
		List<Helipad> list = new List<Helipad>();
		foreach (HelipadRecord item in record.Helipads)
		{
			Helipad helipad = null;
			if (airport.Helipads != null)
			{
				foreach (Helipad item2 in airport.Helipads)
				{
					if (item2.Latitude == item.Latitude.Value && item2.Longitude == item.Longitude.Value)
					{
						helipad = item2;
						break;
					}
				}
			}
			if (helipad == null)
			{
				helipad = new Helipad();
			}
			helipad.Latitude = item.Latitude.Value;
			helipad.Longitude = item.Longitude.Value;
			helipad.Altitude = (float)item.Altitude;
			helipad.Length = (float)item.Length;
			helipad.Width = (float)item.Width;
			helipad.Heading = (float)item.Heading;
			if (Enum.IsDefined(typeof(SurfaceType), (int)item.Surface))
			{
				helipad.Surface = (SurfaceType)item.Surface;
			}
			else
			{
				logger.Debug(airport.Ident + Module.aaj<string>(2133345492u), (int)item.Surface);
				helipad.Surface = (SurfaceType)Module.aaj<int>(4107358580u);
			}
			// Undefined helipad type codes are logged and fall back in the same way as surfaces.
			if (Enum.IsDefined(typeof(Helipad.HelipadType), (int)item.Type))
			{
				helipad.Type = (Helipad.HelipadType)item.Type;
			}
			else
			{
				logger.Debug(airport.Ident + Module.aah<string>(3533226334u), (int)item.Type);
				helipad.Type = (Helipad.HelipadType)Module.aai<int>(2740159792u);
			}
			if (airport.Helipads == null || !airport.Helipads.Contains(helipad))
			{
				list.Add(helipad);
			}
			extent?.Add(new PointF((float)helipad.Longitude, (float)helipad.Latitude));
		}
		if (list.Count > Module.aaj<int>(3123578284u))
		{
			if (airport.Helipads == null)
			{
				airport.Helipads = new List<Helipad>();
			}
			airport.Helipads.AddRange(list);
		}
	}

	/// <summary>
	/// Existing frequencies are matched by type and exact float value. An incoming type the enum
	/// does not define matches an existing entry whose Type is 0.
	/// </summary>
	private void AddFrequencies(Airport airport, SceneRecord record)
	{
		List<Frequency> list = new List<Frequency>();
		foreach (FrequencyRecord item in record.Frequencies)
		{
			Frequency frequency = null;
			if (airport.Frequencies != null)
			{
				foreach (Frequency item2 in airport.Frequencies)
				{
					if (item2.Type == (Frequency.FrequencyType)item.Type || (!Enum.IsDefined(typeof(Frequency.FrequencyType), (int)item.Type) && item2.Type == 0))
					{
						if (item2.Value == (float)item.Value)
						{
							frequency = item2;
							break;
						}
					}
				}
			}
			if (frequency == null)
			{
				frequency = new Frequency();
			}
			// Undefined types are logged and stored as a fallback; the matching rule above is
			// written with that in mind.
			if (Enum.IsDefined(typeof(Frequency.FrequencyType), (int)item.Type))
			{
				frequency.Type = (Frequency.FrequencyType)item.Type;
			}
			else
			{
				logger.Debug(Module.aaj<string>(3540070444u), (int)item.Type);
				frequency.Type = (Frequency.FrequencyType)Module.aai<int>(2740159792u);
			}
			frequency.Value = (float)item.Value;
			if (airport.Frequencies == null || !airport.Frequencies.Contains(frequency))
			{
				list.Add(frequency);
			}
		}
		if (list.Count > Module.aai<int>(2740159792u))
		{
			if (airport.Frequencies == null)
			{
				airport.Frequencies = new List<Frequency>();
			}
			airport.Frequencies.AddRange(list);
		}
	}

	/// <summary>
	/// Unlike the other airport parts, taxiways are replaced rather than merged. Both lists are
	/// cleared once the record has taxi points and paths to offer.
	/// </summary>
	private void AddTaxiways(Airport airport, SceneRecord record, List<PointF> extent)
	{
		// Returns, keeping the current taxiways, if there are no taxi points, or an empty point
		// list and no names, or no paths.
		if (record.TaxiPoints == null || (record.TaxiPoints.Count == 0 && record.TaxiNames == null) || record.TaxiPaths == null || record.TaxiPaths.Count == 0)
		{
			return;
		}
		if (airport.TaxiPaths != null)
		{
			airport.TaxiPaths.Clear();
		}
		if (airport.HoldShorts != null)
		{
			airport.HoldShorts.Clear();
		}
		List<TaxiPoint> taxiPoints = null;
		Dictionary<HoldShort, bool> orientations = null;
		// Each taxi point record yields a TaxiPoint in the same order, so the path indices Start
		// and End address taxiPoints directly.
		if (record.TaxiPoints != null && record.TaxiPoints.Count > Module.aag<int>(3102575142u))
		{
			taxiPoints = new List<TaxiPoint>();
			orientations = new Dictionary<HoldShort, bool>();
			foreach (TaxiPointRecord item in record.TaxiPoints)
			{
				TaxiPoint point = new TaxiPoint();
				point.Latitude = item.Latitude.Value;
				point.Longitude = item.Longitude.Value;
				taxiPoints.Add(point);
				// Two point types also create a hold short on that point. Whether it faces along
				// its path is kept in orientations, keyed by the HoldShort object, for the heading
				// pass at the end.
				if ((int)item.Type == Module.aag<int>(11297707u) || (int)item.Type == Module.aaf<int>(3643844678u))
				{
					HoldShort holdShort = new HoldShort();
					holdShort.Point = point;
					if ((int)item.Type == Module.aaf<int>(3567192156u))
					{
						holdShort.Type = (HoldShort.HoldShortType)Module.aaf<int>(2441132111u);
					}
					else
					{
						holdShort.Type = (HoldShort.HoldShortType)Module.aaf<int>(2001901661u);
					}
					orientations.Add(holdShort, (int)item.Orientation == Module.aah<int>(1016855973u));
					if (airport.HoldShorts == null)
					{
						airport.HoldShorts = new List<HoldShort>();
					}
					airport.HoldShorts.Add(holdShort);
				}
				extent?.Add(new PointF((float)point.Longitude, (float)point.Latitude));
			}
		}
		List<TaxiName> taxiNames = null;
		if (record.TaxiNames != null && record.TaxiNames.Count > Module.aai<int>(2740159792u))
		{
			// Names are built only when taxi points exist, and keep record order so that a path's
			// NameIndex selects its name.
			if (taxiPoints != null && taxiPoints.Count > Module.aaf<int>(2441132111u))
			{
				foreach (TaxiNameRecord item2 in record.TaxiNames)
				{
					TaxiName taxiName = new TaxiName();
					taxiName.Name = item2.Name;
					if (taxiNames == null)
					{
						taxiNames = new List<TaxiName>();
					}
					taxiNames.Add(taxiName);
				}
			}
			else
			{
				logger.Debug(airport.Ident + Module.aah<string>(2937901607u), record.TaxiNames.Count);
			}
		}
		if (record.TaxiPaths != null && record.TaxiPaths.Count > Module.aaj<int>(3123578284u))
		{
			if (taxiPoints != null && taxiPoints.Count > Module.aaj<int>(3123578284u))
			{
				foreach (TaxiPathRecord item3 in record.TaxiPaths)
				{
					TaxiPath.TaxiPathType pathType = (TaxiPath.TaxiPathType)item3.Type;
					// Only four path types are turned into TaxiPath objects; any other type is
					// ignored.
					if ((int)pathType == Module.aag<int>(334748128u) || (int)pathType == Module.aaf<int>(3643844678u) || (int)pathType == Module.aai<int>(4097683610u) || (int)pathType == Module.aag<int>(440978032u))
					{
						TaxiPoint end = null;
						// For one of these types, End indexes the scene's parkings rather than the
						// taxi points, and a new TaxiPoint is built at that parking. If Start is
						// out of range, that path falls to the last branch and is logged.
						if (taxiPoints.Count > item3.Start && (int)pathType == Module.aai<int>(4097683610u))
						{
							if (record.Parkings.Count > item3.End)
							{
								end = new TaxiPoint();
								end.Latitude = record.Parkings[item3.End].Latitude.Value;
								end.Longitude = record.Parkings[item3.End].Longitude.Value;
							}
							else
							{
								logger.Debug(airport.Ident + Module.aaf<string>(3161246425u), item3.NameIndex);
							}
						}
						else if (taxiPoints.Count > item3.Start && taxiPoints.Count > item3.End)
						{
							end = taxiPoints[item3.End];
						}
						else
						{
							logger.Debug(airport.Ident + Module.aah<string>(1889545071u), item3.NameIndex);
						}
						if (end != null)
						{
							TaxiPath path = new TaxiPath();
							if (Enum.IsDefined(typeof(TaxiPath.TaxiPathType), (int)pathType))
							{
								path.Type = pathType;
							}
							else
							{
								logger.Debug(airport.Ident + Module.aaj<string>(3820871783u), (int)pathType);
								path.Type = (TaxiPath.TaxiPathType)Module.aag<int>(3102575142u);
							}
							path.Start = taxiPoints[item3.Start];
							path.End = end;
							// A path whose name index is out of range is still added, but without
							// a name.
							if (taxiNames != null && taxiNames.Count > item3.NameIndex)
							{
								path.Name = taxiNames[item3.NameIndex];
							}
							else
							{
								logger.Debug(airport.Ident + Module.aaj<string>(3084533619u), item3.NameIndex);
							}
							if (Enum.IsDefined(typeof(SurfaceType), (int)item3.Surface))
							{
								path.Surface = (SurfaceType)item3.Surface;
							}
							else
							{
								logger.Debug(airport.Ident + Module.aah<string>(110701114u), (int)item3.Surface);
								path.Surface = (SurfaceType)Module.aaj<int>(4107358580u);
							}
							if (airport.TaxiPaths == null)
							{
								airport.TaxiPaths = new List<TaxiPath>();
							}
							airport.TaxiPaths.Add(path);
						}
					}
				}
			}
			else
			{
				logger.Debug(airport.Ident + Module.aah<string>(4162172603u), record.TaxiPaths.Count);
			}
		}
		// The heading pass needs at least one hold short and one path past the count checks.
		if (airport.HoldShorts == null || airport.HoldShorts.Count <= Module.aaj<int>(3123578284u) || airport.TaxiPaths == null || airport.TaxiPaths.Count <= Module.aai<int>(2740159792u))
		{
			return;
		}
		foreach (HoldShort item4 in airport.HoldShorts)
		{
			foreach (TaxiPath item5 in airport.TaxiPaths)
			{
				// Each hold short takes its heading from the first path whose Start or End equals
				// its point. Hold shorts with no such path keep their current heading.
				if (item5.Start == item4.Point || item5.End == item4.Point)
				{
					// Bearing from the path's start to its end. When the stored orientation flag
					// is false, a fixed angle is added through GeoMath.AddAngle.
					double num = GeoMath.GetBearing(item5.Start.Latitude, item5.Start.Longitude, item5.End.Latitude, item5.End.Longitude);
					if (orientations[item4])
					{
						item4.Heading = num;
					}
					else
					{
						item4.Heading = GeoMath.AddAngle(num, Module.aag<double>(928534018u));
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Parkings are merged by Name plus Number. Records of one particular type are skipped entirely
	/// and add nothing to the extent.
	/// </summary>
	private void AddParkings(Airport airport, SceneRecord record, List<PointF> extent)
	{
		if (record.Parkings == null || record.Parkings.Count == 0)
		{
			return;
		}
		List<Parking> list = new List<Parking>();
		foreach (ParkingRecord item in record.Parkings)
		{
			if ((int)item.Type == Module.aag<int>(308616904u))
			{
				continue;
			}
			Parking parking = null;
			if (airport.Parkings != null)
			{
				foreach (Parking item2 in airport.Parkings)
				{
					// An undefined incoming name matches an existing parking whose Name is 0, in
					// the same way as frequencies.
					if (item2.Name == (Parking.ParkingName)item.Name || (!Enum.IsDefined(typeof(Parking.ParkingName), (int)item.Name) && item2.Name == 0))
					{
						if (item2.Number == (short)item.Number)
						{
							parking = item2;
							break;
						}
					}
				}
			}
			if (parking == null)
			{
				parking = new Parking();
			}
			if (Enum.IsDefined(typeof(Parking.ParkingName), (int)item.Name))
			{
				parking.Name = (Parking.ParkingName)item.Name;
			}
			else
			{
				logger.Debug(airport.Ident + Module.aag<string>(1058908307u), (int)item.Name);
				parking.Name = (Parking.ParkingName)Module.aah<int>(1016855973u);
			}
			// The number is cast to short for both matching and storage, so out-of-range values
			// wrap.
			parking.Number = (short)item.Number;
			parking.Latitude = item.Latitude.Value;
			parking.Longitude = item.Longitude.Value;
			parking.Radius = (float)item.Radius;
			// The case is the record's type code minus an offset. Differences 0–5 and 9–15 each
			// map to a parking type; 6–8 and anything outside 0–15 are logged and use a fallback.
			switch ((int)item.Type - Module.aaf<int>(4259322550u))
			{
			case 9:
				parking.Type = (Parking.ParkingType)Module.aah<int>(4175509503u);
				break;
			case 10:
				parking.Type = (Parking.ParkingType)Module.aag<int>(11297707u);
				break;
			case 11:
				parking.Type = (Parking.ParkingType)Module.aah<int>(3776475119u);
				break;
			case 12:
				parking.Type = (Parking.ParkingType)Module.aai<int>(1903405917u);
				break;
			case 13:
				parking.Type = (Parking.ParkingType)Module.aaj<int>(1745408488u);
				break;
			case 14:
				parking.Type = (Parking.ParkingType)Module.aaj<int>(2722433514u);
				break;
			case 15:
				parking.Type = (Parking.ParkingType)Module.aaf<int>(303990804u);
				break;
			case 0:
				parking.Type = (Parking.ParkingType)Module.aah<int>(1666178125u);
				break;
			case 1:
				parking.Type = (Parking.ParkingType)Module.aai<int>(2535373781u);
				break;
			case 2:
				parking.Type = (Parking.ParkingType)Module.aaf<int>(931809456u);
				break;
			case 3:
				parking.Type = (Parking.ParkingType)Module.aag<int>(1087878874u);
				break;
			case 4:
				parking.Type = (Parking.ParkingType)Module.aah<int>(360741860u);
				break;
			case 5:
				parking.Type = (Parking.ParkingType)Module.aag<int>(3229683836u);
				break;
			default:
				logger.Debug(airport.Ident + Module.aaj<string>(448537458u), (int)item.Type);
				parking.Type = (Parking.ParkingType)Module.aai<int>(2740159792u);
				break;
			}
			if (airport.Parkings == null || !airport.Parkings.Contains(parking))
			{
				list.Add(parking);
			}
			extent?.Add(new PointF((float)parking.Longitude, (float)parking.Latitude));
		}
		if (list.Count > Module.aaj<int>(3123578284u))
		{
			if (airport.Parkings == null)
			{
				airport.Parkings = new List<Parking>();
			}
			airport.Parkings.AddRange(list);
		}
	}

	/// <summary>
	/// Aprons are replaced as a whole when the record has any; otherwise the existing ones stay.
	/// </summary>
	private void AddAprons(Airport airport, SceneRecord record)
	{
		if (record.Aprons == null || record.Aprons.Count == 0)
		{
			return;
		}
		if (airport.Aprons != null)
		{
			airport.Aprons.Clear();
		}
		foreach (ApronRecord item in record.Aprons)
		{
			Apron apron = new Apron();
			if (Enum.IsDefined(typeof(SurfaceType), (int)item.Surface))
			{
				apron.Surface = (SurfaceType)item.Surface;
			}
			else
			{
				logger.Debug(airport.Ident + Module.aaf<string>(2777983815u), (int)item.Surface);
				apron.Surface = (SurfaceType)Module.aah<int>(3299684797u);
			}
			// Points is created only once an apron has at least one point, so an apron without
			// points keeps a null list.
			if (item.Points != null)
			{
				foreach (ApronPointRecord item2 in item.Points)
				{
					ApronPoint apronPoint = new ApronPoint();
					apronPoint.Latitude = item2.Latitude.Value;
					apronPoint.Longitude = item2.Longitude.Value;
					if (apron.Points == null)
					{
						apron.Points = new List<ApronPoint>();
					}
					apron.Points.Add(apronPoint);
				}
			}
			if (airport.Aprons == null)
			{
				airport.Aprons = new List<Apron>();
			}
			airport.Aprons.Add(apron);
		}
	}

	/// <summary>
	/// The tower is left untouched if either coordinate equals its comparison value. Otherwise it
	/// is created if needed, even after a delete flag set it to null, and moved.
	/// </summary>
	private void SetTower(Airport airport, SceneRecord record)
	{
		if (record.Tower.Latitude.Value == Module.aah<double>(1016855973u) || record.Tower.Longitude.Value == Module.aaj<double>(3123578284u))
		{
			return;
		}
		if (airport.Tower == null)
		{
			airport.Tower = new Tower();
		}
		airport.Tower.Latitude = record.Tower.Latitude.Value;
		airport.Tower.Longitude = record.Tower.Longitude.Value;
	}

	/// <summary>
	/// Markers have no ident-only key. The key is the ident, heading, altitude and raw coordinates
	/// joined with no separator, in array-index order.
	/// </summary>
	private void AddMarker(MarkerRecord record, FileInfo file)
	{
		try
		{
			object[] keyParts = new object[Module.aah<int>(1990839201u)];
			keyParts[Module.aaf<int>(2441132111u)] = record.Ident;
			keyParts[Module.aaf<int>(2001901661u)] = record.Heading;
			keyParts[Module.aaf<int>(3567192156u)] = record.Altitude;
			keyParts[Module.aaf<int>(2727057517u)] = record.RawLatitude;
			keyParts[Module.aag<int>(191521353u)] = record.RawLongitude;
			string key = string.Concat(keyParts);
			// A marker with the same key is replaced outright, not merged. Its file list then
			// holds only the current file.
			if (markers.ContainsKey(key))
			{
				markers.Remove(key);
			}
			Marker marker = new Marker();
			marker.Latitude = record.Latitude.Value;
			marker.Longitude = record.Longitude.Value;
			marker.Altitude = (float)record.Altitude;
			marker.Heading = (float)record.Heading;
			if (Enum.IsDefined(typeof(Marker.MarkerType), (int)record.Type))
			{
				marker.Type = (Marker.MarkerType)record.Type;
			}
			else
			{
				logger.Debug(Module.aag<string>(2241719378u), (int)record.Type);
				marker.Type = (Marker.MarkerType)Module.aah<int>(1747343394u);
			}
			if (marker.Files == null)
			{
				marker.Files = new List<FileRecord>();
			}
			marker.Files.Add(CurrentFile);
			markers.Add(key, marker);
		}
		catch (Exception exception)
		{
			logger.Error(exception, Module.aai<string>(3541416486u), new object[Module.aai<int>(2740159792u)]);
		}
	}

	/// <summary>
	/// Navaids with the same record.Key are replaced outright; the replacement is logged with name,
	/// ident and key.
	/// </summary>
	private void AddNavaid(NavaidRecord record, FileInfo file)
	{
		try
		{
			if (navaids.ContainsKey(record.Key))
			{
				logger.Debug(Module.aaf<string>(1856385855u), record.Name, record.Ident, record.Key);
				navaids.Remove(record.Key);
			}
			Navaid navaid = new Navaid();
			navaid.Ident = record.Ident;
			navaid.Name = record.Name;
			navaid.Latitude = record.Latitude.Value;
			navaid.Longitude = record.Longitude.Value;
			navaid.Altitude = (float)record.Altitude;
			navaid.Frequency = (float)record.Frequency;
			navaid.Range = (float)record.Range;
			// HasSignal is written only when the record lacks a signal; otherwise the new Navaid's
			// own default stays.
			if (!record.HasSignal)
			{
				navaid.HasSignal = false;
			}
			navaid.MagneticVariation = record.MagneticVariation;
			navaid.Region = record.Region;
			if (Enum.IsDefined(typeof(Navaid.NavaidType), (int)record.Type))
			{
				navaid.Type = (Navaid.NavaidType)record.Type;
			}
			else
			{
				logger.Debug(record.Name + Module.aag<string>(3768859660u), (int)record.Type);
				navaid.Type = (Navaid.NavaidType)Module.aai<int>(3087339754u);
			}
			if (navaid.Files == null)
			{
				navaid.Files = new List<FileRecord>();
			}
			navaid.Files.Add(CurrentFile);
			navaids.Add(record.Key, navaid);
		}
		catch (Exception exception)
		{
			logger.Error(exception, Module.aag<string>(1001032646u), new object[Module.aai<int>(2740159792u)]);
		}
	}

	/// <summary>
	/// Same replace-by-record.Key pattern as AddNavaid, without logging the replacement.
	/// </summary>
	private void AddLine(LineRecord record, FileInfo file)
	{
		try
		{
			if (lines.ContainsKey(record.Key))
			{
				lines.Remove(record.Key);
			}
			Line line = new Line();
			line.Ident = record.Ident;
			line.Name = record.Name;
			line.Latitude = record.Latitude.Value;
			line.Longitude = record.Longitude.Value;
			line.Altitude = (float)record.Altitude;
			line.Frequency = (float)record.Frequency;
			line.Range = (float)record.Range;
			if (Enum.IsDefined(typeof(Line.LineType), (int)record.Type))
			{
				line.Type = (Line.LineType)record.Type;
			}
			else
			{
				logger.Debug(record.Name + Module.aag<string>(30681383u), (int)record.Type);
				line.Type = (Line.LineType)Module.aah<int>(1747343394u);
			}
			if (line.Files == null)
			{
				line.Files = new List<FileRecord>();
			}
			line.Files.Add(CurrentFile);
			lines.Add(record.Key, line);
		}
		catch (Exception exception)
		{
			logger.Error(exception, Module.aaj<string>(2055834795u), new object[Module.aaj<int>(3123578284u)]);
		}
	}

	/// <summary>
	/// Regions are keyed by name followed by the record's type as text, so two regions with the
	/// same name but different types coexist.
	/// </summary>
	private void AddRegion(RegionRecord record, FileInfo file)
	{
		try
		{
			string text = record.Name + record.Type;
			if (regions.ContainsKey(text))
			{
				regions.Remove(text);
			}
			Region region = new Region();
			region.Name = record.Name;
			if (Enum.IsDefined(typeof(Region.RegionType), (int)record.Type))
			{
				region.Type = (Region.RegionType)record.Type;
			}
			else
			{
				logger.Debug(region.Name + Module.aai<string>(4266972440u), (int)record.Type);
				region.Type = (Region.RegionType)Module.aaj<int>(3123578284u);
			}
			region.MinLatitude = record.MinLatitude.Value;
			region.MaxLatitude = record.MaxLatitude.Value;
			region.MinLongitude = record.MinLongitude.Value;
			region.MaxLongitude = record.MaxLongitude.Value;
			// Altitudes are stored in meters, whatever unit the record holds them in.
			region.MinAltitude = (float)record.MinAltitude.Meters;
			region.MaxAltitude = (float)record.MaxAltitude.Meters;
			if (Enum.IsDefined(typeof(Region.AltitudeType), (int)record.MinAltitudeType))
			{
				region.MinAltitudeType = (Region.AltitudeType)record.MinAltitudeType;
			}
			else
			{
				logger.Debug(region.Name + Module.aaf<string>(640842508u), (int)record.MinAltitudeType);
				region.MinAltitudeType = (Region.AltitudeType)Module.aaj<int>(3243921715u);
			}
			if (Enum.IsDefined(typeof(Region.AltitudeType), (int)record.MaxAltitudeType))
			{
				region.MaxAltitudeType = (Region.AltitudeType)record.MaxAltitudeType;
			}
			else
			{
				logger.Debug(region.Name + Module.aai<string>(2971840682u), (int)record.MaxAltitudeType);
				region.MaxAltitudeType = (Region.AltitudeType)Module.aag<int>(191521353u);
			}
			// Shape records are read in order. Start records are ignored, and frequency records
			// set the region's single frequency, so the last one wins. Every other shape becomes a
			// point.
			if (record.Shapes != null)
			{
				for (int i = Module.aai<int>(2740159792u); i < record.Shapes.Count; i += Module.aah<int>(4175509503u))
				{
					ShapeRecord shape = record.Shapes[i];
					if (!(shape is ShapeStartRecord))
					{
						if (shape is FrequencyRecord)
						{
							FrequencyRecord frequencyRecord = (FrequencyRecord)shape;
							Frequency frequency = new Frequency();
							if (Enum.IsDefined(typeof(Frequency.FrequencyType), (int)frequencyRecord.Type))
							{
								frequency.Type = (Frequency.FrequencyType)frequencyRecord.Type;
							}
							else
							{
								logger.Debug(Module.aai<string>(104836528u), (int)frequencyRecord.Type);
								frequency.Type = (Frequency.FrequencyType)Module.aah<int>(1016855973u);
							}
							frequency.Value = (float)frequencyRecord.Value;
							region.Frequency = frequency;
							continue;
						}
						RegionPoint point = new RegionPoint();
						point.Latitude = shape.Latitude.Value;
						point.Longitude = shape.Longitude.Value;
						if (shape is LineShapeRecord)
						{
							LineShapeRecord lineShape = (LineShapeRecord)shape;
							// Sequence values are cast to byte, so values above 255 wrap.
							point.Sequence = (byte)lineShape.Sequence;
							point.Type = (RegionPoint.PointType)Module.aaj<int>(2146553258u);
						}
						else if (shape is ArcShapeRecord)
						{
							ArcShapeRecord arc = (ArcShapeRecord)shape;
							point.Sequence = (byte)arc.Sequence;
							// An arc's direction picks between two point types: zero gives one,
							// any other value the other.
							if (arc.Direction == 0)
							{
								point.Type = (RegionPoint.PointType)Module.aag<int>(191521353u);
							}
							else
							{
								point.Type = (RegionPoint.PointType)Module.aag<int>(3516137386u);
							}
						}
						else if (shape is CircleShapeRecord)
						{
							CircleShapeRecord circle = (CircleShapeRecord)shape;
							// Circles are the only shapes that carry a radius, stored in meters.
							point.Radius = (float)circle.Radius.Meters;
							point.Sequence = (byte)circle.Sequence;
							point.Type = (RegionPoint.PointType)Module.aaj<int>(2722433514u);
						}
						else if (shape is OriginShapeRecord)
						{
							point.Type = (RegionPoint.PointType)Module.aag<int>(11297707u);
						}
						else
						{
							point.Type = (RegionPoint.PointType)Module.aah<int>(1016855973u);
						}
						if (region.Points == null)
						{
							region.Points = new List<RegionPoint>();
						}
						region.Points.Add(point);
					}
				}
			}
			if (region.Files == null)
			{
				region.Files = new List<FileRecord>();
			}
			region.Files.Add(CurrentFile);
			regions.Add(text, region);
		}
		catch (Exception exception)
		{
			logger.Error(exception, Module.aah<string>(3810681946u), new object[Module.aaj<int>(3123578284u)]);
		}
	}

	/// <summary>
	/// Pairs a scenery directory with its layer so List.Sort can order the directories. CompareTo
	/// casts its argument, so comparing with null or with another type throws.
	/// </summary>
	private class PathEntry : IComparable
	{
		private int sortKey;

		private string path;

		public int SortKey
		{
			get => sortKey;
			set => sortKey = value;
		}

		public string Path
		{
			get => path;
			set => path = value;
		}

		public int CompareTo(object obj)
		{
			return SortKey.CompareTo(((PathEntry)obj).SortKey);
		}
	}
}
