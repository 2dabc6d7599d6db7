/*
 * Loads a model folder into a document's spatial index and attaches parsed map entries to
 * facilities. IsUpdateRequired and ReadVersionInfo compare the folder's version, read from the
 * custom model XML, with the version stored on the document. LoadSettings and PrepareDocument set
 * the shared target fields, then call Load, which runs ReadCfg, ReadLights (full mode only),
 * ReadAnim and ReadAirports in that order and stops at the first step that sets LoadFailed.
 * LoadMapFile turns comma-separated lines into MapEntry headers carrying timing records, chains
 * Low and Medium entries with MergeEntries, and adds every result to the facility as an obstacle.
 * GetNode needs nodeCache, which exists only while Load runs, so lines that name a node must be
 * parsed during Load.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

internal partial class MapDataLoader
{
	#region Import classes
	/// <summary>
	/// Filled by ReadVersionInfo. IsUpdateRequired compares Major and Minor with the document's
	/// PageCount and WordCount, which Load fills from this object.
	/// </summary>
	public class VersionInfo
	{
		private string p_channel;
		public string Channel { get { return p_channel; } set { p_channel = value; } }

		private int p_major;
		public int Major { get { return p_major; } set { p_major = value; } }

		private int p_minor;
		public int Minor { get { return p_minor; } set { p_minor = value; } }
	}

	/// <summary>
	/// One header line of a map file (MLight1, MLight, Reference or Secondary) together with the
	/// record lines that follow it. Sorting uses Order alone. Reference and Secondary headers never
	/// set Order, so it stays 0 for them.
	/// </summary>
	private class MapEntry : IComparable
	{
		private TaggedEntry.PriorityLevel p_kind;
		public TaggedEntry.PriorityLevel Kind { get { return p_kind; } set { p_kind = value; } }

		private string p_key;
		public string Key { get { return p_key; } set { p_key = value; } }

		private string p_value;
		public string Value { get { return p_value; } set { p_value = value; } }

		private int p_order;
		public int Order { get { return p_order; } set { p_order = value; } }

		private string p_reference;
		public string Reference { get { return p_reference; } set { p_reference = value; } }

		private string p_secondary;
		public string Secondary { get { return p_secondary; } set { p_secondary = value; } }

		private List<TimingConfig> p_records;
		public List<TimingConfig> Records { get { return p_records; } set { p_records = value; } }

		/// <summary>
		/// Only other MapEntry objects can be compared. Any other type throws InvalidCastException
		/// from the cast.
		/// </summary>
		public int CompareTo(object obj)
		{
			MapEntry other = (MapEntry)obj;
			return Order.CompareTo(other.Order);
		}
	}
	#endregion

	#region Private fields
	private DocumentProperties document = null;
	/// <summary>
	/// Index that new nodes go into through AddNode. LoadSettings points it at the document's own
	/// index, while PrepareDocument points it at a fresh index that replaces the document's index
	/// afterwards.
	/// </summary>
	private SpatialIndex2 outgoingData = null;
	private bool fullFile = false;
	/// <summary>
	/// Maps a name-and-position key to one shared Node. Load creates it at the start of a load and
	/// sets it back to null at the end.
	/// </summary>
	private Dictionary<string, Node> nodeCache = null;
	private bool isEnabled = false;
	private bool loadFailed = false;
	/// <summary>
	/// The counters from here to unmatchedCount are only incremented in the shown code and never
	/// reset, so the totals in Load's debug log add up across loads on the same instance.
	/// </summary>
	private int nodeCount = 0;
	private int recordCount = 0;
	private int obstacleCount = 0;
	private int updatedCount = 0;
	private int skippedCount = 0;
	private int emptyCount = 0;
	private int invalidCount = 0;
	private int matchedCount = 0;
	private int unmatchedCount = 0;
	/// <summary>
	/// Headers of the map file currently being parsed. LoadMapFile replaces this list on each call.
	/// </summary>
	private List<MapEntry> entries = null;
	#endregion

	#region Private properties
	private readonly AppContext context = AppContext.Instance;
	private readonly Logger log = LogManager.GetCurrentClassLogger();
	private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;
	#endregion

	#region Public fields
	public delegate void StatusHandler(string status);
	public event StatusHandler StatusChanged;
	#endregion

	#region Public properties
	public bool IsEnabled { get { return isEnabled; } set { isEnabled = value; } }

	/// <summary>
	/// Readers set this flag when they fail. Load clears it at the start and checks it before each
	/// step.
	/// </summary>
	public bool LoadFailed { get { return loadFailed; } set { loadFailed = value; } }
	#endregion

	#region Public methods
	/// <summary>
	/// Fixed subfolder under the registry's base directory, returned without a trailing separator.
	/// Callers add a backslash before each file name.
	/// </summary>
	static public string GetDataDirectory()
	{
		return MapObjectRegistry.GetBaseDirectory() + @"\Prepar3D v2 Files\SimObjects";
	}

	/// <summary>
	/// True only if the three FlightControl files exist and the Custom Model subfolder holds at
	/// least one .xml file. It doesn't check for the specific model XML that ReadVersionInfo opens,
	/// so a true result doesn't guarantee that a version can be read.
	/// </summary>
	static public bool HasRequiredFiles(string path)
	{
		if (!File.Exists(path + @"\FlightControl.cfg") || !File.Exists(path + @"\FlightControl.anim") || !File.Exists(path + @"\FlightControl.lights"))
		{
			return false;
		}

		string customModelFolder = path + "\\Custom Model";
		DirectoryInfo di = new DirectoryInfo(customModelFolder);

		if (di.Exists)
		{
			return di.GetFiles("*.xml").Any();
		}
		return false;
	}

	/// <summary>
	/// Returns true only when the folder's version is newer than the document's. For example, a
	/// document at 2.5 and a folder at 2.7 or 3.0 gives true, while a folder at 2.5 or 2.3 gives
	/// false. A missing folder, an unreadable version or any exception gives false. A failed
	/// ReadVersionInfo also sets LoadFailed as a side effect.
	/// </summary>
	public bool IsUpdateRequired(DocumentProperties properties)
	{
		log.Debug("MapDataLoader.IsUpdateRequired start");
		try
		{
			string folder = GetDataDirectory();

			if (!HasRequiredFiles(folder))
			{
				log.Debug("MapDataLoader.IsUpdateRequired no folder found, exit.");
				return false;
			}

			VersionInfo version = ReadVersionInfo(folder);

			if (version == null)
			{
				log.Debug("MapDataLoader.IsUpdateRequired no version found, exit.");
				return false;
			}

			log.Debug("MapDataLoader.IsUpdateRequired current version {0}.{1}, best version {2}.{3}", properties.PageCount, properties.WordCount, version.Major, version.Minor);

			// Major decides first, and Minor is compared only when the Major values are equal.
			if (version.Major > properties.PageCount || (version.Major == properties.PageCount && version.Minor > properties.WordCount))
				return true;
		}
		catch (Exception ex)
		{
			log.Error(ex, "MapDataLoader.IsUpdateRequired error.");
		}
		return false;
	}

	/// <summary>
	/// Loads into the existing Metadata index of targetDocument and returns the same instance.
	/// </summary>
	public DocumentProperties LoadSettings(System.Windows.Forms.Control control, DocumentProperties targetDocument, string path, bool full)
	{
		// Unlike PrepareDocument, new nodes are inserted into the document's existing index, so
		// earlier items remain. fullFile must be set before Load, because Load and LoadMapFile
		// both branch on it.
		fullFile = full;
		document = targetDocument;
		outgoingData = targetDocument.Metadata;

		Load(control, path);

		return targetDocument;
	}

	/// <summary>
	/// Builds a new index, copies the reusable items from the current one, loads into it, then
	/// swaps it in. Metadata is replaced whether or not Load sets LoadFailed.
	/// </summary>
	public DocumentProperties PrepareDocument(System.Windows.Forms.Control control, DocumentProperties targetDocument, string path, bool full)
	{
		document = targetDocument;
		fullFile = full;
		outgoingData = new SpatialIndex2(ScanPipeline.DefaultBounds);

		List<MapItem> existingItems = targetDocument.Metadata.Query(ScanPipeline.DefaultBounds);
		foreach (MapItem item in existingItems)
		{
			// Nodes are not copied, because Load starts with an empty cache and recreates every
			// node it needs through GetNode.
			if (item is Node)
				continue;

			// In full mode these two item types are left out, so only what the load itself
			// produces of them appears in the new index.
			if (full)
			{
				if (item is ChartArea2 || item is LabeledShape)
					continue;
			}

			Facility facility = item as Facility;
			if (facility != null)
			{
				// The same facility object is reinserted. Its obstacle list is cleared so that
				// AddObstacle rebuilds it during Load instead of appending to the old one.
				facility.Obstacles = null;
			}
			outgoingData.Insert(item);
		}

		Load(control, path);

		targetDocument.Metadata = outgoingData;
		return targetDocument;
	}

	/// <summary>
	/// Scans the file as text lines instead of parsing it as XML. A line counts only when it starts
	/// with the exact leading whitespace tested below: two tabs for ModelInfo, and three tabs or
	/// fourteen spaces for VersionMinor. An object is returned only if Major and Minor are both
	/// above 0 and one of the two model-type markers was found. Every other outcome sets LoadFailed
	/// and returns null, so a version such as 3.0 is rejected. Any parse exception is logged and
	/// leads to that same path.
	/// </summary>
	public VersionInfo ReadVersionInfo(string fileDir)
	{
		string configFile = fileDir + @"\Custom Model\FlightControl.model.xml";

		if (File.Exists(configFile))
		{
			try
			{
				VersionInfo info = new VersionInfo();
				string fileText;
				using (FileStream isr = File.OpenRead(configFile))
				{
					using (StreamReader reader = new StreamReader(isr, Encoding.UTF8, true, 2048))
					{
						// The loop ends when ReadLine returns null at end of file.
						while (isr.CanRead)
						{
							string line = reader.ReadLine();
							if (line == null)
								break;

							if (line.StartsWith("		<ModelInfo"))
							{
								string major = line.Trim();
								// Everything after the version attribute's opening quote is passed
								// to int.Parse. If it fails to parse, the catch below runs and
								// null is returned.
								major = major.Substring(major.IndexOf("version=\"", StringComparison.Ordinal) + 9);
								info.Major = int.Parse(major, context.Simulation.NumberFormat);
							}
							else if (line.StartsWith("			<VersionMinor") || line.StartsWith("              <VersionMinor"))
							{
								string minor = line.Trim();
								// The text is cut two characters past the first '>' before
								// int.Parse.
								minor = minor.Substring(minor.IndexOf(">", StringComparison.Ordinal) + 2);
								info.Minor = int.Parse(minor, context.Simulation.NumberFormat);
							}
						}
					}
				}

				// The file is read again as a whole for the model-type search. The first marker is
				// checked before the second, so it wins if both are present.
				fileText = File.ReadAllText(configFile);
				if (fileText.Contains("<ModelType>P3Dv3"))
				{
					info.Channel = "P3Dv3";
				}
				else if (fileText.Contains("<ModelType>P3Dv4"))
				{
					info.Channel = "P3Dv4";
				}

				if (info.Major > 0 && info.Minor > 0 && !String.IsNullOrEmpty(info.Channel))
				{
					return info;
				}
			}
			catch (Exception e)
			{
				log.Error(e, "MapDataLoader cannot read version file.");
			}
		}
		else
		{
			log.Info("Custom Model/FlightControl.model.xml not found.");
		}

		// Reached from every path that doesn't return above. Load relies on this flag instead of
		// checking for null.
		LoadFailed = true;
		return null;
	}

	/// <summary>
	/// Parses one map file for one facility. Each line is split on commas, and field 0 selects the
	/// case. A header case creates a new MapEntry and makes it the current entry. Each record case
	/// checks an exact field count, skips the line if the count differs, and appends a record to
	/// the current entry. A record line that comes before any header hits a null entry, and that
	/// exception is caught per line, logged, and only that line is dropped. Other parse errors are
	/// handled the same way.
	/// </summary>
	public void LoadMapFile(Facility facility, string file)
	{
		try
		{
			entries = new List<MapEntry>();

			using (FileStream fs = File.OpenRead(file))
			{
				using (StreamReader reader = new StreamReader(fs, Encoding.UTF8, true, 2048))
				{
					string line;
					string[] values;
					MapEntry entry = null;

					while ((line = reader.ReadLine()) != null)
					{
						try
						{
							// Removes that literal indentation run wherever it appears, before the
							// blank-line test and the split.
							line = line.Replace(@"				", string.Empty);
							if (line.Trim() == string.Empty)
								continue;
							values = line.Split(',');
							IFormatProvider culture = context.Simulation.NumberFormat;

							switch (values[0])
							{
								case "LightVc":
									// Unlike the other cases, a wrong field count here ends the
									// whole file. The early return skips merging and adding
									// obstacles and sets LoadFailed, while the using blocks still
									// close the streams.
									if (values.Length != 10)
									{
										log.Error("Light is missing");
										LoadFailed = true;
										return;
									}
									string rank = values[6];
									// A bad rank only logs and keeps the facility's previous Rank.
									// The line still counts as handled.
									try
									{
										facility.Rank = int.Parse(rank, culture);
									}
									catch (Exception rankError)
									{
										log.Error(rankError, "MapDataLoader.LoadMapFile cannot read rank.");
									}
									break;

								case "LightTypeFixed":
									// Only processed in full mode. The first feature whose Title,
									// or failing that whose Label, equals field 1 is updated.
									// Title is checked before Label for each feature. Values are
									// written only when field 5 is "config", but the line counts
									// as matched either way. Field 11 is read, so a line with
									// fewer than 12 fields throws after the first write and
									// neither counter changes.
									if (!fullFile)
										break;

									bool isFound = false;

									foreach (Metrics metrics in facility.Features)
									{
										if (metrics.Title == values[1])
										{
											if (values[5] == "config")
											{
												metrics.Padding = float.Parse(values[6], culture);
												metrics.Spacing = float.Parse(values[11], culture);
												metrics.Extent = float.Parse(values[7], culture);
											}
											isFound = true;
											break;
										}
										if (metrics.Label == values[1])
										{
											if (values[5] == "config")
											{
												metrics.Width = float.Parse(values[6], culture);
												metrics.Depth = float.Parse(values[11], culture);
												metrics.Bottom = float.Parse(values[7], culture);
											}
											isFound = true;
											break;
										}
									}

									if (isFound)
										matchedCount += 1;
									else
										unmatchedCount += 1;
									break;

								// MLight1 headers become Low and MLight headers become Medium.
								// Both read Order from field 3, and only these two kinds are
								// chained later by MergeEntries.
								case "MLight1":
									entry = new MapEntry
									{
										Kind = TaggedEntry.PriorityLevel.Low,
										Key = values[1],
										Value = values[2],
										Order = int.Parse(values[3], culture),
										Records = new List<TimingConfig>()
									};
									entries.Add(entry);
									break;

								case "MLight":
									entry = new MapEntry
									{
										Kind = TaggedEntry.PriorityLevel.Medium,
										Key = values[1],
										Value = values[2],
										Order = int.Parse(values[3], culture),
										Records = new List<TimingConfig>()
									};
									entries.Add(entry);
									break;

								// Reference headers keep field 3 in Reference, which later becomes
								// the obstacle's Suffix. Secondary headers keep field 3 in
								// Secondary, which the later steps don't read.
								case "Reference":
									entry = new MapEntry
									{
										Kind = TaggedEntry.PriorityLevel.High,
										Key = values[1],
										Value = values[2],
										Reference = values[3],
										Records = new List<TimingConfig>()
									};
									entries.Add(entry);
									break;

								case "Secondary":
									entry = new MapEntry
									{
										Kind = TaggedEntry.PriorityLevel.Critical,
										Key = values[1],
										Value = values[2],
										Secondary = values[3],
										Records = new List<TimingConfig>()
									};
									entries.Add(entry);
									break;

								case "Total":
									// Record lines that carry a node pass fields 1 to 3 (name, x,
									// y) to GetNode and so need nodeCache from Load. A blank name
									// gives a null Content. Count-like fields are parsed as double
									// and then truncated, so "3.9" becomes 3. The enum casts don't
									// check range. A flag is true only when its field is exactly
									// "config".
									if (values.Length != 18)
										continue;
									TotalRecord total = new TotalRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Caption = values[5],
										Share = double.Parse(values[6], culture),
										Variance = double.Parse(values[7], culture),
										Sequence = (int)double.Parse(values[8], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[9], culture),
										Index = int.Parse(values[10], culture),
										Duration = int.Parse(values[11], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[12], culture),
										Priority = int.Parse(values[13], culture),
										Level = int.Parse(values[14], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[15], culture),
										Enabled = values[16] == "config",
										Hidden = values[17] == "config"
									};
									entry.Records.Add(total);
									break;

								case "Key":
									// Key records carry no node, so FindFirstNode and FindLastNode
									// skip them when chaining entries.
									if (values.Length != 12)
										continue;
									KeyRecord key = new KeyRecord
									{
										Id = int.Parse(values[1], culture),
										Count = (int)double.Parse(values[2], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[3], culture),
										Index = int.Parse(values[4], culture),
										Duration = int.Parse(values[5], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[6], culture),
										Priority = int.Parse(values[7], culture),
										Level = int.Parse(values[8], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[9], culture),
										Enabled = values[10] == "config",
										Hidden = values[11] == "config"
									};
									entry.Records.Add(key);
									break;

								case "Offset":
									if (values.Length != 19)
										continue;
									OffsetRecord offset = new OffsetRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Summary = values[5],
										Low = double.Parse(values[6], culture),
										High = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Mean = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(offset);
									break;

								case "Weight":
									if (values.Length != 19)
										continue;
									WeightRecord weight = new WeightRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Title = values[5],
										Start = double.Parse(values[6], culture),
										End = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Average = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(weight);
									break;

								case "Index":
									if (values.Length != 14)
										continue;
									IndexRecord index = new IndexRecord
									{
										Id = int.Parse(values[1], culture),
										Tag = values[2],
										Rank = (int)double.Parse(values[3], culture),
										Count = (int)double.Parse(values[4], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[5], culture),
										Index = int.Parse(values[6], culture),
										Duration = int.Parse(values[7], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[8], culture),
										Priority = int.Parse(values[9], culture),
										Level = int.Parse(values[10], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[11], culture),
										Enabled = values[12] == "config",
										Hidden = values[13] == "config"
									};
									entry.Records.Add(index);
									break;

								case "Label":
									if (values.Length != 14)
										continue;
									LabelRecord label = new LabelRecord
									{
										Id = int.Parse(values[1], culture),
										Text = values[2],
										Score = double.Parse(values[3], culture),
										Position = (int)double.Parse(values[4], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[5], culture),
										Index = int.Parse(values[6], culture),
										Duration = int.Parse(values[7], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[8], culture),
										Priority = int.Parse(values[9], culture),
										Level = int.Parse(values[10], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[11], culture),
										Enabled = values[12] == "config",
										Hidden = values[13] == "config"
									};
									entry.Records.Add(label);
									break;

								case "Score":
									if (values.Length != 17)
										continue;
									ScoreRecord score = new ScoreRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Note = values[5],
										Low = double.Parse(values[6], culture),
										High = double.Parse(values[7], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[8], culture),
										Index = int.Parse(values[9], culture),
										Duration = int.Parse(values[10], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[11], culture),
										Priority = int.Parse(values[12], culture),
										Level = int.Parse(values[13], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[14], culture),
										Enabled = values[15] == "config",
										Hidden = values[16] == "config"
									};
									entry.Records.Add(score);
									break;

								case "Count":
									if (values.Length != 18)
										continue;
									CountRecord count = new CountRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Description = values[5],
										Start = double.Parse(values[6], culture),
										End = double.Parse(values[7], culture),
										Total = (int)double.Parse(values[8], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[9], culture),
										Index = int.Parse(values[10], culture),
										Duration = int.Parse(values[11], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[12], culture),
										Priority = int.Parse(values[13], culture),
										Level = int.Parse(values[14], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[15], culture),
										Enabled = values[16] == "config",
										Hidden = values[17] == "config"
									};
									entry.Records.Add(count);
									break;

								case "Rate":
									if (values.Length != 19)
										continue;
									RateRecord rate = new RateRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Title = values[5],
										Minimum = double.Parse(values[6], culture),
										Maximum = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Margin = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(rate);
									break;

								case "Price":
									if (values.Length != 19)
										continue;
									PriceRecord price = new PriceRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Code = values[5],
										Low = double.Parse(values[6], culture),
										High = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Average = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(price);
									break;

								case "Value":
									if (values.Length != 18)
										continue;
									ValueRecord value = new ValueRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Label = values[5],
										Start = double.Parse(values[6], culture),
										End = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[9], culture),
										Index = int.Parse(values[10], culture),
										Duration = int.Parse(values[11], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[12], culture),
										Priority = int.Parse(values[13], culture),
										Level = int.Parse(values[14], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[15], culture),
										Enabled = values[16] == "config",
										Hidden = values[17] == "config"
									};
									entry.Records.Add(value);
									break;

								case "Sample":
									// Sample lines need 20 fields because they hold an extra flag,
									// IsActive, between Enabled and Hidden. Guard and Condition
									// follow the same 20-field layout.
									if (values.Length != 20)
										continue;
									SampleRecord sample = new SampleRecord
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Name = values[5],
										Minimum = double.Parse(values[6], culture),
										Maximum = double.Parse(values[7], culture),
										Level3 = (int)double.Parse(values[8], culture),
										Ratio = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										IsActive = values[18] == "config",
										Hidden = values[19] == "config"
									};
									entry.Records.Add(sample);
									break;

								case "Guard":
									if (values.Length != 20)
										continue;
									Guard guard = new Guard
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Description = values[5],
										Minimum = double.Parse(values[6], culture),
										Maximum = double.Parse(values[7], culture),
										Priority3 = (int)double.Parse(values[8], culture),
										Scale = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Enabled3 = values[18] == "config",
										Hidden = values[19] == "config"
									};
									entry.Records.Add(guard);
									break;

								case "Condition":
									if (values.Length != 20)
										continue;
									Condition condition = new Condition
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Description = values[5],
										Minimum = double.Parse(values[6], culture),
										Maximum = double.Parse(values[7], culture),
										Priority4 = (int)double.Parse(values[8], culture),
										Scale = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Enabled4 = values[18] == "config",
										Hidden = values[19] == "config"
									};
									entry.Records.Add(condition);
									break;

								case "Annotation":
									// Annotation lines have no Id field, so the text comes right
									// after the node fields and the layout is shifted by one
									// compared with the 17-field records.
									if (values.Length != 16)
										continue;
									Annotation annotation = new Annotation
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Text = values[4],
										Offset = double.Parse(values[5], culture),
										Distance = double.Parse(values[6], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[7], culture),
										Index = int.Parse(values[8], culture),
										Duration = int.Parse(values[9], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[10], culture),
										Priority = int.Parse(values[11], culture),
										Level = int.Parse(values[12], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[13], culture),
										Enabled = values[14] == "config",
										Hidden = values[15] == "config"
									};
									entry.Records.Add(annotation);
									break;

								case "Range":
									if (values.Length != 19)
										continue;
									RangeRule range = new RangeRule
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Code = values[5],
										Low = double.Parse(values[6], culture),
										High = double.Parse(values[7], culture),
										Rank = (int)double.Parse(values[8], culture),
										Weight = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(range);
									break;

								case "Span":
									if (values.Length != 17)
										continue;
									Span span = new Span
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Name = values[5],
										Start = double.Parse(values[6], culture),
										End = double.Parse(values[7], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[8], culture),
										Index = int.Parse(values[9], culture),
										Duration = int.Parse(values[10], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[11], culture),
										Priority = int.Parse(values[12], culture),
										Level = int.Parse(values[13], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[14], culture),
										Enabled = values[15] == "config",
										Hidden = values[16] == "config"
									};
									entry.Records.Add(span);
									break;

								case "Frame":
									if (values.Length != 19)
										continue;
									Frame frame = new Frame
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Title = values[5],
										Left = double.Parse(values[6], culture),
										Top = double.Parse(values[7], culture),
										Index2 = (int)double.Parse(values[8], culture),
										Scale = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(frame);
									break;

								case "Tally":
									if (values.Length != 12)
										continue;
									Tally tally = new Tally
									{
										Id = int.Parse(values[1], culture),
										Count = (int)double.Parse(values[2], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[3], culture),
										Index = int.Parse(values[4], culture),
										Duration = int.Parse(values[5], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[6], culture),
										Priority = int.Parse(values[7], culture),
										Level = int.Parse(values[8], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[9], culture),
										Enabled = values[10] == "config",
										Hidden = values[11] == "config"
									};
									entry.Records.Add(tally);
									break;

								case "Shape":
									if (values.Length != 19)
										continue;
									Shape2 shape = new Shape2
									{
										Content = GetNode(values[1], string.Empty, values[2], values[3]),
										Id = int.Parse(values[4], culture),
										Title = values[5],
										Width = double.Parse(values[6], culture),
										Height = double.Parse(values[7], culture),
										Count = (int)double.Parse(values[8], culture),
										Scale = double.Parse(values[9], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[10], culture),
										Index = int.Parse(values[11], culture),
										Duration = int.Parse(values[12], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[13], culture),
										Priority = int.Parse(values[14], culture),
										Level = int.Parse(values[15], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[16], culture),
										Enabled = values[17] == "config",
										Hidden = values[18] == "config"
									};
									entry.Records.Add(shape);
									break;

								case "Marker":
									if (values.Length != 14)
										continue;
									Marker marker = new Marker
									{
										Id = int.Parse(values[1], culture),
										Title = values[2],
										Level2 = (int)double.Parse(values[3], culture),
										Count = (int)double.Parse(values[4], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[5], culture),
										Index = int.Parse(values[6], culture),
										Duration = int.Parse(values[7], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[8], culture),
										Priority = int.Parse(values[9], culture),
										Level = int.Parse(values[10], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[11], culture),
										Enabled = values[12] == "config",
										Hidden = values[13] == "config"
									};
									entry.Records.Add(marker);
									break;

								case "Coordinate":
									// Coordinate lines put their position directly in X and Y
									// instead of creating a node through GetNode.
									if (values.Length != 14)
										continue;
									Coordinate coordinate = new Coordinate
									{
										X = double.Parse(values[1], culture),
										Y = double.Parse(values[2], culture),
										Index3 = int.Parse(values[3], culture),
										Total = (int)double.Parse(values[4], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[5], culture),
										Index = int.Parse(values[6], culture),
										Duration = int.Parse(values[7], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[8], culture),
										Priority = int.Parse(values[9], culture),
										Level = int.Parse(values[10], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[11], culture),
										Enabled = values[12] == "config",
										Hidden = values[13] == "config"
									};
									entry.Records.Add(coordinate);
									break;

								case "Sample2":
									if (values.Length != 14)
										continue;
									Sample2 sample2 = new Sample2
									{
										Id = int.Parse(values[1], culture),
										Label = values[2],
										Weight = double.Parse(values[3], culture),
										Count = (int)double.Parse(values[4], culture),
										Mode = (TimingConfig.RunState)int.Parse(values[5], culture),
										Index = int.Parse(values[6], culture),
										Duration = int.Parse(values[7], culture),
										Kind = (TimingConfig.SpeedLevel)int.Parse(values[8], culture),
										Priority = int.Parse(values[9], culture),
										Level = int.Parse(values[10], culture),
										Role = (TimingConfig.RoleKind)int.Parse(values[11], culture),
										Enabled = values[12] == "config",
										Hidden = values[13] == "config"
									};
									entry.Records.Add(sample2);
									break;
							}
						}
						catch (Exception e)
						{
							log.Info(e, "MapDataLoader.LoadMapFile error: {0}.", line);
						}
					}
				}
			}

			#region Sort data
			// MergeEntries returns every entry of the given kind, whether or not it got chained.
			// Except therefore removes all Low and then all Medium headers, comparing by reference
			// because MapEntry doesn't override Equals. Only High and Critical headers remain for
			// the loop below.
			entries = entries.Except(MergeEntries(ref facility, TaggedEntry.PriorityLevel.Low, entries)).ToList();
			entries = entries.Except(MergeEntries(ref facility, TaggedEntry.PriorityLevel.Medium, entries)).ToList();
			#endregion

			// Each remaining header becomes exactly one obstacle, even if ResolveLocation finds no
			// owner, which differs from MergeEntries. Only High entries get a Suffix.
			foreach (MapEntry item in entries)
			{
				TaggedEntry tagged = new TaggedEntry
				{
					Name = item.Key
				};
				if (item.Kind == TaggedEntry.PriorityLevel.High)
				{
					tagged.Suffix = item.Reference;
				}
				tagged.Kind = item.Kind;
				tagged.Items = new List<TimingConfig>();
				tagged.Items.AddRange(item.Records);

				ResolveLocation(facility, tagged, item.Value);
				AddObstacle(facility, tagged);
			}
		}
		catch (IOException exception)
		{
			log.Info(exception, "MapDataLoader.LoadMapFile() failed: Most likely in use/locked.");
			LoadFailed = true;
		}
		catch (UnauthorizedAccessException exception)
		{
			log.Info(exception, "MapDataLoader.LoadMapFile() failed: Most likely in use/locked.");
			LoadFailed = true;
		}
		catch (Exception exception)
		{
			log.Error(exception, "MapDataLoader.LoadMapFile() failed.");
			LoadFailed = true;
		}
	}
	#endregion

	#region Private methods
	/// <summary>
	/// Runs the readers in a fixed order and stops at the first failure. ReadVersionInfo returns
	/// null only after it sets LoadFailed, so version is not null inside the block below. The
	/// document's version fields are set before the other readers run.
	/// </summary>
	private void Load(System.Windows.Forms.Control control, string path)
	{
		LoadFailed = false;
		nodeCache = new Dictionary<string, Node>();

		VersionInfo version = ReadVersionInfo(path);

		if (!LoadFailed)
		{
			document.Application = version.Channel;
			document.PageCount = version.Major;
			document.WordCount = version.Minor;

			if (!LoadFailed)
				ReadCfg(path);

			if (!LoadFailed && fullFile)
				ReadLights(path);

			if (!LoadFailed)
				ReadAnim(path);

			if (!LoadFailed)
				ReadAirports(path);
		}

		// On failure the document's version is cleared to empty and 0.0, and an error dialog is
		// shown. IsUpdateRequired then sees 0.0, so any readable folder version with Major above 0
		// reports an update.
		if (LoadFailed)
		{
			log.Info("MapDataLoader failed");
			document.Application = string.Empty;
			document.PageCount = 0;
			document.WordCount = 0;
			dialogs.ShowDialog(control, "Error loading model." + Environment.NewLine + Environment.NewLine + "Model file is not readable. See log for details.", "Load model", MessageIcon.OK, MessageButtons.Error, null);
		}
		else
		{
			log.Debug("MapDataLoader total items (full {0}) (nodes {1}/records {2}/obstacles {3}/updated {4}/skipped {5}) "
				+ "(empty {6}/invalid {7}/matched {8}/unmatched {9})",
				fullFile, nodeCount, recordCount, obstacleCount, updatedCount, skippedCount,
				emptyCount, invalidCount, matchedCount, unmatchedCount);
		}
		// Dropping the cache here means GetNode can't be used outside Load.
		nodeCache = null;
	}

	/// <summary>
	/// Returns null for a blank name. Otherwise the coordinates are rounded to five decimals, away
	/// from zero, and each is formatted with two to six decimals to build the key. For example,
	/// name "A" with x "1.234565" and y "2" gives 1.23457 and 2.00, so the key is "A1.234572.00"
	/// when the number format uses a period. Equal name-and-position triples get the same Node
	/// object. That is what lets MergeEntries find matching end nodes across different lines.
	/// </summary>
	private Node GetNode(string name, string note, string x, string y)
	{
		if (name.Trim() == string.Empty)
			return null;

		double alpha = Math.Round(double.Parse(x, context.Simulation.NumberFormat), 5, MidpointRounding.AwayFromZero);
		double beta = Math.Round(double.Parse(y, context.Simulation.NumberFormat), 5, MidpointRounding.AwayFromZero);
		string key = name + alpha.ToString("0.00####", context.Simulation.NumberFormat) + beta.ToString("0.00####", context.Simulation.NumberFormat);

		if (!nodeCache.ContainsKey(key))
			AddNode(key, name, note, alpha, beta);

		return nodeCache[key];
	}

	/// <summary>
	/// Stores x as Latitude and y as Longitude. The node is added to both the cache and
	/// outgoingData, so every new node enters the index being built.
	/// </summary>
	private void AddNode(string key, string name, string note, double alpha, double beta)
	{
		Node node = new Node
		{
			Name = name,
			Note = note,
			Latitude = alpha,
			Longitude = beta,
		};
		nodeCache.Add(key, node);
		outgoingData.Insert(node);

		nodeCount += 1;
	}

	/// <summary>
	/// Maps empty text, "off" and "0" to -2, and "group" to -1. "var N" becomes N times 1000, so
	/// "var 5" gives 5000. Any other text is parsed as a plain integer. Parse failures are logged
	/// and return 0, so a returned 0 means a failure and never means the input "0".
	/// </summary>
	private int ParseSwitchValue(string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text) || text == "off" || text == "0")
			{
				return -2;
			}
			else
			{
				if (text == "group")
				{
					return -1;
				}
				else
				{
					if (text.StartsWith("var "))
					{
						return int.Parse(text.Substring(4), context.Simulation.NumberFormat) * 1000;
					}
					else
					{
						return int.Parse(text, context.Simulation.NumberFormat);
					}
				}
			}
		}
		catch (Exception e)
		{
			log.Error(e, "MapDataLoader.ParseSwitchValue({0})", text);
		}
		return 0;
	}

	/// <summary>
	/// Chains entries of one kind that share a Key. Entries are sorted by Order, and each unhandled
	/// entry, taken from the highest Order down, becomes the tail of a chain. Each pass starts
	/// again from the tail's records and walks its lower entries from higher to lower Order. It
	/// prepends a candidate when the candidate's last node equals the chain's current first node,
	/// and then sets limit so that only smaller Orders can follow. Entries absorbed into a chain
	/// are marked handled and never start a chain of their own. Returns all entries of the kind,
	/// chained or not.
	/// </summary>
	private List<MapEntry> MergeEntries(ref Facility facility, TaggedEntry.PriorityLevel kind, List<MapEntry> source)
	{
		List<MapEntry> matching = new List<MapEntry>();
		foreach (MapEntry item in source)
		{
			if (item.Kind == kind)
				matching.Add(item);
		}
		// Ascending Order is required, because FindLowerEntries scans only the positions below the
		// current one.
		matching.Sort();

		List<MapEntry> handled = new List<MapEntry>();
		for (int position = matching.Count - 1; position >= 0; position -= 1)
		{
			MapEntry current = matching[position];
			if (handled.Contains(current))
				continue;

			handled.Add(current);
			int lowest, highest;
			List<MapEntry> lower = FindLowerEntries(matching, position, out lowest, out highest);
			List<MapEntry> merged = new List<MapEntry>();
			int lastCount = 0;
			do
			{
				TaggedEntry tagged = new TaggedEntry
				{
					Name = current.Key,
					Suffix = current.Value,
					Kind = current.Kind,
					Items = new List<TimingConfig>()
				};
				tagged.Items.AddRange(current.Records);
				string reference = current.Value;
				int limit = 99999999;
				foreach (MapEntry candidate in lower)
				{
					// Once the lowest entry has been used, it isn't reused in a later pass. Other
					// entries that were already merged can still be prepended again.
					if (candidate.Order == lowest && merged.Contains(candidate))
						continue;
					if (candidate.Order >= limit)
						continue;

					Node first = FindFirstNode(tagged.Items);
					Node last = FindLastNode(candidate.Records);
					if (last == first)
					{
						// Example: Orders 1, 2 and 3 with matching end nodes. Starting from 3,
						// entry 2 is prepended and limit becomes 2. Then entry 1 is prepended, the
						// Suffix takes entry 1's Value, and limit becomes 1. merged now equals
						// lower in count, so the do-loop ends after one obstacle.
						tagged.Items.InsertRange(0, candidate.Records);
						if (!handled.Contains(candidate))
							handled.Add(candidate);
						if (!merged.Contains(candidate))
							merged.Add(candidate);
						if (candidate.Order == lowest)
							tagged.Suffix = candidate.Value;
						limit = candidate.Order;
					}
				}

				// A pass that prepends nothing new ends the loop before ResolveLocation, so an
				// entry that never had a lower entry prepended produces no obstacle.
				if (lastCount == merged.Count)
					break;
				lastCount = merged.Count;

				// Low chains are placed by the Value of their lowest merged entry. Medium chains
				// keep the tail's Value.
				if (kind == TaggedEntry.PriorityLevel.Low)
					reference = tagged.Suffix;

				ResolveLocation(facility, tagged, reference);
				// The obstacle is dropped and only logged when no owner is found, unless the
				// reference equals that fixed placeholder string.
				if (reference != "000000000-0000-0000-0000-000000000000" && tagged.Owner == null)
				{
					log.Debug("Not found: le = {0}", tagged);
				}
				else
				{
					AddObstacle(facility, tagged);
				}
			}
			while (merged.Count < lower.Count);
		}
		return matching;
	}

	/// <summary>
	/// Returns the entries below the given position that have the same Kind and Key and a strictly
	/// lower Order, nearest position first. Ties in Order are excluded. lowest and highest stay at
	/// their start values when nothing qualifies.
	/// </summary>
	private List<MapEntry> FindLowerEntries(List<MapEntry> source, int position, out int lowest, out int highest)
	{
		MapEntry current = source[position];
		lowest = 99999999;
		highest = 0;
		List<MapEntry> lowerEntries = new List<MapEntry>();
		for (int l = position - 1; l >= 0; l -= 1)
		{
			MapEntry candidate = source[l];
			if (candidate.Kind == current.Kind && candidate.Key == current.Key && candidate.Order < current.Order)
			{
				lowerEntries.Add(candidate);
				if (candidate.Order < lowest)
				{
					lowest = candidate.Order;
				}
				if (candidate.Order > highest)
				{
					highest = candidate.Order;
				}
			}
		}
		return lowerEntries;
	}

	/// <summary>
	/// Only Envelope records carry a node. If there is none, or the last one has no Content, the
	/// result is null, and two nulls compare equal in MergeEntries, so such lists can still chain.
	/// </summary>
	private Node FindLastNode(List<TimingConfig> records)
	{
		for (int i = records.Count - 1; i >= 0; i -= 1)
		{
			Envelope envelope = records[i] as Envelope;

			if (envelope != null)
				return envelope.Content;
		}
		return null;
	}

	/// <summary>
	/// Same as FindLastNode but scanning from the front, which gives the start node of the chain
	/// built so far.
	/// </summary>
	private Node FindFirstNode(List<TimingConfig> records)
	{
		foreach (TimingConfig record in records)
		{
			Envelope envelope = record as Envelope;
			if (envelope != null)
				return envelope.Content;
		}
		return null;
	}

	/// <summary>
	/// Null entries are ignored. The list is created on first use because PrepareDocument sets it
	/// to null before a reload.
	/// </summary>
	private void AddObstacle(Facility facility, TaggedEntry entry)
	{
		if (entry == null)
			return;

		if (facility.Obstacles == null)
			facility.Obstacles = new List<TaggedEntry>();

		facility.Obstacles.Add(entry);

		obstacleCount += 1;
	}

	/// <summary>
	/// With no features, this returns without touching Owner or IsActive. Otherwise Owner becomes
	/// the feature found for the reference, and IsActive records whether that lookup fell back.
	/// </summary>
	private void ResolveLocation(Facility facility, TaggedEntry entry, string reference)
	{
		if (facility.Features == null)
			return;

		GeoHelper.LocationInfo info = GeoHelper.FindLocationInfo(facility, reference);
		entry.Owner = info.Feature;
		entry.IsActive = info.IsFallback;
	}
	#endregion
}
