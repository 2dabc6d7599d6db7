/*
 * Loads a data pack from a folder into a PackManifest: a version file, a page list, an optional
 * label and arc list, a connection list, then record files named after airports already in the
 * manifest's store, each read line by line into store elements. LoadInto and LoadReplacing set the
 * shared fields manifest, store and includeExtras, then call LoadAll, which runs the stages in
 * that order and runs each one only while Failed is false. pageCache exists only during LoadAll
 * and lets every stage reuse one MapPage per name and rounded coordinate pair. Record files become
 * PendingEntry headers with child entries, which MergeChains chains for two kinds before the rest
 * turn into PageLinks on the airport. Progress is reported through StatusChanged, and the reading
 * loops stop when Cancelled is set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

internal class PackLoader
{
	/// <summary>
	/// Signature of StatusChanged handlers; each stage passes a fixed status prefix joined to the
	/// file name it is about to read.
	/// </summary>
	public delegate void StatusHandler(string status);

	/// <summary>
	/// Header line from a record file, held until the whole file is read so the entry lines that
	/// follow it can be collected into Children. CompareTo orders by Order only, which is what lets
	/// MergeChains sort headers of one kind into sequence.
	/// </summary>
	private class PendingEntry : IComparable
	{
		private PageLink.LinkKind kind;

		private string name;

		private string parentName;

		/// <summary>
		/// Parsed only for the first two header kinds in ParseRecordFile; the other two leave it at
		/// 0, so those sort together.
		/// </summary>
		private int order;

		/// <summary>
		/// Filled only by the third header kind; ParseRecordFile copies it into the link's ZXb for
		/// a single Kind value.
		/// </summary>
		private string altName;

		/// <summary>
		/// Filled only by the fourth header kind.
		/// </summary>
		private string detail;

		/// <summary>
		/// Entries parsed from the lines after this header until the next header line; they are
		/// copied into the resulting PageLink's h0 list.
		/// </summary>
		private List<EntryBase> children;

		public PageLink.LinkKind Kind
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string ParentName
		{
			get
			{
				return parentName;
			}
			set
			{
				parentName = value;
			}
		}

		public int Order
		{
			get
			{
				return order;
			}
			set
			{
				order = value;
			}
		}

		public string AltName
		{
			get
			{
				return altName;
			}
			set
			{
				altName = value;
			}
		}

		public string Detail
		{
			get
			{
				return detail;
			}
			set
			{
				detail = value;
			}
		}

		public List<EntryBase> Children
		{
			get
			{
				return children;
			}
			set
			{
				children = value;
			}
		}

		/// <summary>
		/// Casts without checking the type, so comparing with anything other than a PendingEntry
		/// throws InvalidCastException. Equal Orders compare as 0, and List.Sort is not stable, so
		/// headers with the same Order can come out in any relative order.
		/// </summary>
		public int CompareTo(object obj)
		{
			PendingEntry other = (PendingEntry)obj;
			return Order.CompareTo(other.Order);
		}
	}

	/// <summary>
	/// Result of ReadVersion. LoadAll copies its three values onto the manifest, and NeedsUpdate
	/// compares Major and Minor against the manifest it receives.
	/// </summary>
	public class VersionInfo
	{
		private string channel;

		private int major;

		private int minor;

		public string Channel
		{
			get
			{
				return channel;
			}
			set
			{
				channel = value;
			}
		}

		public int Major
		{
			get
			{
				return major;
			}
			set
			{
				major = value;
			}
		}

		public int Minor
		{
			get
			{
				return minor;
			}
			set
			{
				minor = value;
			}
		}
	}

	/// <summary>
	/// Shared application context. Its yNB.ehw value is the format provider for every number parse
	/// and format in this class, so all numeric text in the pack must follow that one culture.
	/// </summary>
	private AppContext appContext = AppContext.os;

	private NLog.Logger logger = NLog.LogManager.GetLogger(Module.xt<string>(3002834849u));

	/// <summary>
	/// Target manifest of the current load, set before LoadAll runs. LoadRecordFiles finds airports
	/// through manifest.tqA rather than through store.
	/// </summary>
	private PackManifest manifest;

	/// <summary>
	/// Receives every new page, arc and label: it is the manifest's own store under LoadInto and a
	/// freshly built one under LoadReplacing.
	/// </summary>
	private ItemStore store;

	/// <summary>
	/// Chosen per load. When set, the label and arc file is read and runway lines in record files
	/// are applied; otherwise both are skipped.
	/// </summary>
	private bool includeExtras;

	/// <summary>
	/// Shows the failure message box at the end of a failed LoadAll.
	/// </summary>
	private DialogService dialogs = DialogService.os;

	/// <summary>
	/// Maps a key of name plus formatted rounded coordinates to its page. It is created at the
	/// start of LoadAll and set to null at the end, so the public LoadPages and ParseRecordFile
	/// expect to run inside LoadAll, where GetOrAddPage can reach it.
	/// </summary>
	private Dictionary<string, MapPage> pageCache;

	/// <summary>
	/// Read at the top of each line loop and each record-file iteration; a loop that sees it breaks
	/// and leaves whatever was already added in the store. This class never writes it itself.
	/// </summary>
	private bool cancelled;

	/// <summary>
	/// Written by a stage when it hits a fatal error and read by LoadAll between stages; the same
	/// instance keeps whatever value was written last.
	/// </summary>
	private bool failed;

	/// <summary>
	/// The counters below only feed the summary debug log at the end of a successful LoadAll. They
	/// only ever grow, so a second load on the same instance logs running totals.
	/// </summary>
	private int pageCount;

	private int connectionCount;

	private int linkCount;

	private int arcCount;

	private int labelCount;

	private int recordFileCount;

	private int skippedFileCount;

	/// <summary>
	/// Counts runway lines that matched a runway end on the airport; runwayMissCount counts those
	/// that matched none.
	/// </summary>
	private int runwayUpdateCount;

	private int runwayMissCount;

	/// <summary>
	/// Headers of the record file currently being read; ParseRecordFile assigns a new list at the
	/// start of each call.
	/// </summary>
	private List<PendingEntry> pending;

	public bool Cancelled
	{
		get
		{
			return cancelled;
		}
		set
		{
			cancelled = value;
		}
	}

	public bool Failed
	{
		get
		{
			return failed;
		}
		set
		{
			failed = value;
		}
	}

	/// <summary>
	/// Raised synchronously on the loading thread. Every raise is guarded by a null check, so
	/// having no subscriber is allowed.
	/// </summary>
	public event StatusHandler StatusChanged;

	/// <summary>
	/// Joins the application path and a fixed suffix by plain concatenation; ValidatePackFolder and
	/// ReadVersion then append their own fixed suffixes to this result the same way.
	/// </summary>
	public string GetDataRootPath()
	{
		return AppPaths.bzw() + Module.wt<string>(4270154676u);
	}

	/// <summary>
	/// Checks in order that three fixed files exist under the folder, that a fixed subfolder
	/// exists, and that the subfolder holds at least one file matching a fixed pattern. Each failed
	/// check returns its own fixed flag, and the last line covers the case where every check
	/// passed. Exceptions from GetFiles are not caught here.
	/// </summary>
	public bool ValidatePackFolder(string folder)
	{
		if (!File.Exists(folder + Module.xd<string>(1215137404u)) || !File.Exists(folder + Module.ww<string>(2418975114u)) || !File.Exists(folder + Module.ww<string>(898976487u)))
		{
			return Module.xt<int>(3868118078u) != 0;
		}
		string path = folder + Module.wt<string>(162795524u);
		DirectoryInfo directoryInfo = new DirectoryInfo(path);
		if (!directoryInfo.Exists)
		{
			return Module.xd<int>(3412938579u) != 0;
		}
		// GetFiles builds the whole array before Any looks at it, so a large folder is listed in
		// full even though one match is enough.
		if (!directoryInfo.GetFiles(Module.xd<string>(679925215u)).Any())
		{
			return Module.wt<int>(2234291730u) != 0;
		}
		return Module.xa<int>(3238133285u) != 0;
	}

	/// <summary>
	/// Decides whether the installed pack is newer than the manifest passed in: validate the data
	/// root, read its version, then compare Major first and Minor only when the majors are equal.
	/// Any exception is logged and returns the catch branch's fixed flag.
	/// </summary>
	public bool NeedsUpdate(PackManifest current)
	{
		logger.Debug(Module.xt<string>(1026969925u));
		try
		{
			string folder = GetDataRootPath();
			if (!ValidatePackFolder(folder))
			{
				logger.Debug(Module.ww<string>(2505920285u));
				return Module.wt<int>(2234291730u) != 0;
			}
			// ReadVersion writes Failed on this instance whenever it returns null, so this check
			// can leave Failed set for a later load on the same loader.
			VersionInfo version = ReadVersion(folder);
			if (version == null)
			{
				logger.Debug(Module.wt<string>(3919640657u));
				return Module.xa<int>(3456536567u) != 0;
			}
			logger.Debug(Module.ww<string>(1664710738u), current.RmB, current.ezd, version.Major, version.Minor);
			// Example: current 3.1 against installed 3.2 passes through the tie on major and 2 >
			// 1; installed 4.0 passes on major alone; installed 3.1 or 2.9 reaches the final
			// return.
			if (version.Major > current.RmB || (version.Major == current.RmB && version.Minor > current.ezd))
			{
				return Module.xt<int>(798947424u) != 0;
			}
			return Module.xa<int>(3456536567u) != 0;
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module.xt<string>(3605407910u));
			return Module.xt<int>(3868118078u) != 0;
		}
	}

	/// <summary>
	/// Adds to whatever the manifest's store already holds. pageCache starts empty, so pages are
	/// deduplicated only against other pages created during this load, not against pages already in
	/// the store.
	/// </summary>
	public PackManifest LoadInto(Control owner, PackManifest target, string folder, bool withExtras)
	{
		includeExtras = withExtras;
		manifest = target;
		store = target.tqA;
		LoadAll(owner, folder);
		return target;
	}

	/// <summary>
	/// Builds a new store seeded with the manifest's current elements minus those this pack
	/// supplies again: every MapPage, and arcs and labels when withExtras is set. The new store is
	/// assigned to the manifest after LoadAll whether or not loading failed.
	/// </summary>
	public PackManifest LoadReplacing(Control owner, PackManifest target, string folder, bool withExtras)
	{
		manifest = target;
		includeExtras = withExtras;
		store = new ItemStore(StoreKeys.AVC);
		// Elements are read under the same StoreKeys value the new store was created with.
		List<Element> list = target.tqA.dxo(StoreKeys.AVC);
		foreach (Element current in list)
		{
			// Without extras, existing arcs and labels are carried over, because LoadLabels will
			// not run to replace them.
			if (current is MapPage || (withExtras && (current is ArcElement || current is LabelItem)))
			{
				continue;
			}
			if (current is Airport)
			{
				Airport airport = current as Airport;
				// Airports stay in the store but lose their link list, so ParseRecordFile rebuilds
				// their ewm from the record files through AddLink.
				airport.ewm = null;
			}
			store.dxn(current);
		}
		LoadAll(owner, folder);
		// Replaces the manifest's store only now, which is why LoadRecordFiles still finds
		// airports through the previous tqA during the load.
		target.tqA = store;
		return target;
	}

	/// <summary>
	/// Runs the stages in a fixed order: version, pages, labels only with extras, connections,
	/// record files. Pages must come before connections and record files so those stages reuse
	/// cached pages instead of creating title-less duplicates. On failure the manifest's version
	/// fields are reset and a message box is shown on owner; on success the counters are logged.
	/// </summary>
	private void LoadAll(Control owner, string folder)
	{
		pageCache = new Dictionary<string, MapPage>();
		VersionInfo version = ReadVersion(folder);
		// ReadVersion writes Failed on every path that returns null, so this check also guards the
		// dereference of version below.
		if (!Failed)
		{
			manifest.z0 = version.Channel;
			manifest.RmB = version.Major;
			manifest.ezd = version.Minor;
			if (!Failed)
			{
				LoadPages(folder);
				if (!Failed)
				{
					// The labels stage does not write Failed on file errors, so it never stops the
					// later stages.
					if (includeExtras)
					{
						LoadLabels(folder);
					}
					if (!Failed)
					{
						LoadConnections(folder);
						if (!Failed)
						{
							LoadRecordFiles(folder);
						}
					}
				}
			}
		}
		// Cancelling does not write Failed, so a cancelled load passes through the remaining
		// stages, each stopping at its first Cancelled check, and ends in the success branch.
		if (Failed)
		{
			logger.Info(Module.xa<string>(3590222273u));
			// Clears the version values copied at the start, so a manifest from a failed load does
			// not carry the pack's version.
			manifest.z0 = string.Empty;
			manifest.RmB = Module.ww<int>(2001367020u);
			manifest.ezd = Module.xd<int>(3412938579u);
			// Message text is two fixed parts separated by a blank line; the icon and buttons come
			// from fixed integers cast to the dialog enums.
			dialogs.bVA(owner, Module.xd<string>(961461825u) + Environment.NewLine + Environment.NewLine + Module.wt<string>(321019146u), Module.xa<string>(1454822599u), (MessageIcon)Module.xd<int>(3412938579u), (MessageButtons)Module.xa<int>(3820542037u), null);
		}
		else
		{
			logger.Debug(Module.xa<string>(4172482400u), includeExtras, pageCount, connectionCount, linkCount, arcCount, labelCount, recordFileCount, skippedFileCount, runwayUpdateCount, runwayMissCount);
		}
		// Drops the cache so the loader stops holding the pages; any GetOrAddPage call after this
		// point needs a new LoadAll.
		pageCache = null;
	}

	/// <summary>
	/// Reads a fixed file under the folder line by line: lines with one prefix give Major, lines
	/// with either of two other prefixes give Minor, each parsed from the text after a fixed
	/// marker. The file is then read again in full to choose Channel from two markers. Only a
	/// result that passes the final bounds check and has a channel is returned; every other path
	/// logs, writes Failed and returns null.
	/// </summary>
	public VersionInfo ReadVersion(string folder)
	{
		string text = folder + Module.xt<string>(3277903029u);
		if (File.Exists(text))
		{
			try
			{
				VersionInfo version = new VersionInfo();
				using (FileStream stream = File.OpenRead(text))
				{
					using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, Module.xa<int>(3238133285u) != 0, Module.xt<int>(3457439620u)))
					{
						// CanRead stays true while the stream is open, so in practice the loop
						// ends on the null that ReadLine returns at end of file.
						while (stream.CanRead)
						{
							string line = streamReader.ReadLine();
							if (line == null)
							{
								break;
							}
							if (line.StartsWith(Module.wt<string>(2863416347u)))
							{
								// Trims, then takes the text after the first occurrence of the
								// marker plus a fixed offset. When the marker is absent IndexOf
								// gives -1 and the start depends only on the offset; text
								// int.Parse rejects throws to the outer catch and fails the whole
								// read. A later matching line overwrites an earlier value.
								string majorText = line.Trim();
								majorText = majorText.Substring(majorText.IndexOf(Module.xd<string>(1383840895u)) + Module.wt<int>(531126173u));
								version.Major = int.Parse(majorText, appContext.yNB.ehw);
							}
							else if (line.StartsWith(Module.ww<string>(3201481653u)) || line.StartsWith(Module.xa<string>(1187786171u)))
							{
								string minorText = line.Trim();
								// Same extraction as for Major, with its own marker and offset.
								minorText = minorText.Substring(minorText.IndexOf(Module.wt<string>(1611337198u)) + Module.xd<int>(1347286234u));
								version.Minor = int.Parse(minorText, appContext.yNB.ehw);
							}
						}
					}
				}
				// The whole file is read a second time just for the channel search; when both
				// markers appear, the first test wins.
				string content = File.ReadAllText(text);
				if (content.Contains(Module.ww<string>(4096091795u)))
				{
					version.Channel = Module.ww<string>(3470703310u);
				}
				else if (content.Contains(Module.ww<string>(786872884u)))
				{
					version.Channel = Module.wt<string>(2651105934u);
				}
				// Both numbers must exceed fixed lower bounds and a channel must have been found,
				// otherwise the parsed values are discarded and the method falls through to the
				// failure path.
				if (version.Major > Module.xt<int>(3868118078u) && version.Minor > Module.ww<int>(2001367020u) && !string.IsNullOrEmpty(version.Channel))
				{
					return version;
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex, Module.wt<string>(2137686040u));
			}
		}
		else
		{
			logger.Info(Module.ww<string>(1677289954u));
		}
		// Reached on a missing file, an exception or a failed bounds check.
		Failed = Module.wt<int>(2935319768u) != 0;
		return null;
	}

	/// <summary>
	/// Each non-blank line is split on a fixed separator and must have exactly a fixed number of
	/// fields. The first line with a wrong count stops the stage and writes Failed, while a line
	/// that throws during parsing is only logged at Info and skipped. A missing or unreadable file
	/// throws outside the per-line try and writes Failed.
	/// </summary>
	public void LoadPages(string folder)
	{
		string text = folder + Module.xt<string>(1539538156u);
		logger.Debug(Module.xd<string>(1865112588u), text);
		if (StatusChanged != null)
		{
			StatusChanged(Module.xd<string>(2579577334u) + Path.GetFileName(text));
		}
		try
		{
			using (FileStream stream = File.OpenRead(text))
			{
				using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, Module.xt<int>(798947424u) != 0, Module.xt<int>(3457439620u)))
				{
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						// Breaking here leaves Failed unchanged; pages already read stay in the
						// store and the cache.
						if (Cancelled)
						{
							break;
						}
						try
						{
							// Lines of only whitespace are ignored rather than counted as short
							// records.
							if (line.Trim() == string.Empty)
							{
								continue;
							}
							string[] array = line.Split((char)Module.xd<int>(4032524703u));
							// The count check makes the four indexes below safe; a line with extra
							// fields is treated the same as a short one and ends the stage.
							if (array.Length != Module.xt<int>(1107736109u))
							{
								logger.Error(Module.xd<string>(724120380u));
								Failed = Module.wt<int>(2935319768u) != 0;
								return;
							}
							// Field order is name, title, then the two coordinates. A repeated
							// page line is dropped by the cache check, so the title from its first
							// occurrence is kept.
							GetOrAddPage(array[Module.ww<int>(2001367020u)], array[Module.xa<int>(3820542037u)], array[Module.xd<int>(3246938353u)], array[Module.wt<int>(531126173u)]);
						}
						catch (Exception ex)
						{
							// Logged at Info only, so bad numbers in a page line never fail the
							// load.
							logger.Info(ex, Module.xd<string>(558120154u), line);
						}
					}
				}
			}
		}
		catch (Exception ex2)
		{
			// File-level error such as a missing file or a read failure.
			logger.Error(ex2, Module.wt<string>(249494347u));
			Failed = Module.wt<int>(2935319768u) != 0;
		}
	}

	/// <summary>
	/// Returns null for a blank name, which callers store as is. Both coordinates are parsed,
	/// rounded half away from zero to fixed digit counts and formatted into the key, so lines whose
	/// values differ only past the rounding point share one page; at three decimals, for instance,
	/// 51.4776 and 51.47801 both become 51.478. The page keeps the rounded values.
	/// </summary>
	private MapPage GetOrAddPage(string name, string title, string first, string second)
	{
		// The blank test uses the trimmed name but the key uses the name as given, so names
		// differing only in surrounding spaces get separate pages. A null name throws here, which
		// the callers' per-line catches absorb.
		if (name.Trim() == string.Empty)
		{
			return null;
		}
		double firstValue = Math.Round(double.Parse(first, appContext.yNB.ehw), Module.xt<int>(187608786u), MidpointRounding.AwayFromZero);
		double secondValue = Math.Round(double.Parse(second, appContext.yNB.ehw), Module.ww<int>(3074060576u), MidpointRounding.AwayFromZero);
		// Name and the two formatted values are joined with no separator between them.
		string key = name + firstValue.ToString(Module.ww<string>(1014163821u), appContext.yNB.ehw) + secondValue.ToString(Module.xd<string>(394457548u), appContext.yNB.ehw);
		// Only the first call for a key creates a page; later calls, including those from
		// connection and record-file lines, return that same instance.
		if (!pageCache.ContainsKey(key))
		{
			AddPage(key, name, title, firstValue, secondValue);
		}
		return pageCache[key];
	}

	/// <summary>
	/// Registers the page in both the cache and the store and counts it. The caller has already
	/// checked that the key is absent, which matters because Dictionary.Add throws on a duplicate.
	/// </summary>
	private void AddPage(string key, string name, string title, double first, double second)
	{
		MapPage page = new MapPage
		{
			At = name,
			pc = title,
			zA = first,
			nH = second
		};
		pageCache.Add(key, page);
		store.dxn(page);
		pageCount += Module.xa<int>(3238133285u);
	}

	/// <summary>
	/// Lines are either group headers, recognised by a fixed first field, which set groupName for
	/// the connection lines that follow, or connection lines with a fixed field count. Each
	/// connection links two pages looked up or created through GetOrAddPage with an empty title and
	/// is appended to both pages' ewk lists. A wrong field count on either kind of line stops the
	/// stage and writes Failed.
	/// </summary>
	private void LoadConnections(string folder)
	{
		string text = folder + Module.wt<string>(3080409013u);
		logger.Debug(Module.ww<string>(119553679u), text);
		if (StatusChanged != null)
		{
			StatusChanged(Module.xt<string>(3205251051u) + Path.GetFileName(text));
		}
		try
		{
			using (FileStream stream = File.OpenRead(text))
			{
				using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, Module.wt<int>(2935319768u) != 0, Module.xt<int>(3457439620u)))
				{
					// Stays null until the first group header, so connection lines before any
					// header get a null group.
					string groupName = null;
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						if (Cancelled)
						{
							break;
						}
						try
						{
							if (line.Trim() == string.Empty)
							{
								continue;
							}
							string[] array = line.Split((char)Module.xa<int>(3918105579u));
							// The header test runs before any length check; Split returns at least
							// one element, so reading the type field here does not depend on the
							// line's length.
							if (array[Module.xa<int>(3456536567u)] == Module.xa<string>(3969898910u))
							{
								if (array.Length != Module.xd<int>(2257949857u))
								{
									logger.Info(Module.xt<string>(1358614928u));
									Failed = Module.xd<int>(3246938353u) != 0;
									return;
								}
								// Carries forward to every connection line until the next header
								// replaces it.
								groupName = array[Module.wt<int>(2935319768u)];
								continue;
							}
							if (array.Length != Module.xa<int>(1733626884u))
							{
								logger.Info(Module.xd<string>(472782421u));
								Failed = Module.xt<int>(798947424u) != 0;
								return;
							}
							// A blank page name gives null here, and the ewk access below then
							// throws, so the line is logged and skipped; a page created by the
							// first lookup stays in the cache and the store. Pages first seen here
							// get an empty title.
							MapPage fromPage = GetOrAddPage(array[Module.ww<int>(2539810334u)], string.Empty, array[Module.xt<int>(3355549847u)], array[Module.xt<int>(2842981616u)]);
							MapPage toPage = GetOrAddPage(array[Module.xt<int>(1107736109u)], string.Empty, array[Module.xd<int>(2421612463u)], array[Module.wt<int>(3112917904u)]);
							Connection connection = new Connection();
							connection.Yk = groupName;
							// Three fixed texts select specific link kinds, and any other text
							// falls to a default kind instead of rejecting the line.
							string linkKind = array[Module.xt<int>(2139111303u)];
							if (linkKind == Module.xd<string>(2997382815u))
							{
								connection.zC = (Connection.LinkKind)Module.wt<int>(2935319768u);
							}
							else if (linkKind == Module.xa<string>(427259127u))
							{
								connection.zC = (Connection.LinkKind)Module.xa<int>(2534438918u);
							}
							else if (linkKind == Module.wt<string>(3809203091u))
							{
								connection.zC = (Connection.LinkKind)Module.wt<int>(2372495336u);
							}
							else
							{
								connection.zC = (Connection.LinkKind)Module.xa<int>(3456536567u);
							}
							// Both limit fields go through ParseLimit, which returns a default
							// instead of throwing, so bad limits never drop the line.
							connection.mv = ParseLimit(array[Module.ww<int>(3620890034u)]);
							connection.ewj = ParseLimit(array[Module.ww<int>(3078253648u)]);
							connection.NAB = fromPage;
							connection.GeA = toPage;
							// The lists are created when first needed. A connection whose two ends
							// resolve to the same page is added to that page's list twice.
							if (fromPage.ewk == null)
							{
								fromPage.ewk = new List<Connection>();
							}
							fromPage.ewk.Add(connection);
							if (toPage.ewk == null)
							{
								toPage.ewk = new List<Connection>();
							}
							toPage.ewk.Add(connection);
							// Counts only lines that reached this point with both pages attached.
							connectionCount += Module.ww<int>(2539810334u);
						}
						catch (Exception ex)
						{
							// Per-line failures, such as an index out of range or a null page, are
							// logged at Info and do not stop the stage.
							logger.Info(ex, Module.xd<string>(1134445705u), line);
						}
					}
				}
			}
		}
		catch (Exception ex2)
		{
			logger.Error(ex2, Module.xa<string>(1286835963u));
			Failed = Module.wt<int>(2935319768u) != 0;
		}
	}

	/// <summary>
	/// Turns limit text into an int: empty text or either of two marker texts gives a default, a
	/// third marker gives a second fixed value, text starting with a fixed prefix has a fixed
	/// number of leading characters cut off and the rest multiplied by a fixed factor, and anything
	/// else is parsed as a plain integer. Parse errors are logged and return the same default as
	/// empty text.
	/// </summary>
	private int ParseLimit(string value)
	{
		try
		{
			// IsNullOrEmpty covers null as well, so a missing field value reaches the default
			// without an exception.
			if (string.IsNullOrEmpty(value) || value == Module.xa<string>(990107306u) || value == Module.wt<string>(3728959288u))
			{
				return Module.xd<int>(4061701144u);
			}
			if (value == Module.xa<string>(917306212u))
			{
				return Module.xa<int>(2174892198u);
			}
			if (value.StartsWith(Module.wt<string>(2985954712u)))
			{
				// The multiplication runs in the default unchecked context, so a product beyond
				// the int range wraps instead of throwing.
				return int.Parse(value.Substring(Module.xa<int>(2534438918u)), appContext.yNB.ehw) * Module.xa<int>(1054100465u);
			}
			return int.Parse(value, appContext.yNB.ehw);
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module.wt<string>(501199290u), value);
		}
		// Only reached from the catch; every successful path returns inside the try.
		return Module.xd<int>(4061701144u);
	}

	/// <summary>
	/// Lists files matching a fixed pattern in a fixed subfolder. Each file name without extension
	/// is looked up in the manifest store's TBc, and only files with a matching entry are parsed
	/// into that airport; the others add to skippedFileCount. There is no try here, so a missing
	/// subfolder makes GetFiles throw out of LoadAll to the caller.
	/// </summary>
	private void LoadRecordFiles(string folder)
	{
		string path = folder + Module.ww<string>(3135501842u);
		DirectoryInfo directoryInfo = new DirectoryInfo(path);
		// GetFiles does not promise any order, so files are processed in whatever order the file
		// system returns.
		FileInfo[] files = directoryInfo.GetFiles(Module.ww<string>(2164479344u));
		for (int i = Module.wt<int>(2234291730u); i < files.Length; i += Module.xt<int>(798947424u))
		{
			FileInfo fileInfo = files[i];
			if (Cancelled)
			{
				break;
			}
			logger.Debug(Module.xd<string>(3114760317u), fileInfo.Name);
			if (StatusChanged != null)
			{
				StatusChanged(Module.xa<string>(3634520138u) + fileInfo.Name);
			}
			string key = Path.GetFileNameWithoutExtension(fileInfo.Name);
			// Looks in manifest.tqA, not in store; under LoadReplacing that is still the previous
			// store, whose airports were also copied into the new one.
			if (!manifest.tqA.TBc.ContainsKey(key))
			{
				// The file is not opened at all, so its content is never checked.
				skippedFileCount += Module.ww<int>(2539810334u);
				continue;
			}
			// The loop does not test Failed, so a record file that writes Failed does not stop the
			// remaining files; LoadAll only sees it after the loop ends.
			ParseRecordFile(manifest.tqA.TBc[key], fileInfo.FullName);
			recordFileCount += Module.xa<int>(3238133285u);
		}
	}

	/// <summary>
	/// Reads one record file for one airport. Each non-blank line has a fixed substring removed, is
	/// split on a fixed separator and is dispatched on its type field: a cycle line sets CTD,
	/// runway lines update matching runway ends, four header types start a new PendingEntry that
	/// becomes current, and every other known type builds an entry added to current.Children. After
	/// reading, chains of two kinds are merged and each remaining header becomes one PageLink.
	/// </summary>
	public void ParseRecordFile(Airport airport, string path)
	{
		try
		{
			// Headers from a previous file are discarded, so links are built only from this file.
			pending = new List<PendingEntry>();
			using (FileStream stream = File.OpenRead(path))
			{
				using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, Module.ww<int>(2539810334u) != 0, Module.xt<int>(3457439620u)))
				{
					// Stays null until the first header, so an entry line before any header throws
					// on current.Children and is logged and dropped by the per-line catch.
					PendingEntry current = null;
					string text;
					while ((text = streamReader.ReadLine()) != null)
					{
						try
						{
							// The removal happens before the blank test, so a line holding only
							// that substring counts as blank.
							text = text.Replace(Module.wt<string>(3907530404u), string.Empty);
							if (text.Trim() == string.Empty)
							{
								continue;
							}
							string[] array = text.Split((char)Module.xa<int>(3918105579u));
							string recordType = array[Module.xa<int>(3456536567u)];
							if (recordType == Module.xa<string>(3969898910u))
							{
								// A cycle line with the wrong field count ends the whole file: the
								// return skips the merge and link-building below, so the headers
								// already read produce no links.
								if (array.Length != Module.xt<int>(2139111303u))
								{
									logger.Error(Module.wt<string>(1340430934u));
									Failed = Module.xd<int>(3246938353u) != 0;
									return;
								}
								string cycleText = array[Module.xt<int>(3037403064u)];
								try
								{
									// A non-numeric cycle value is logged and leaves CTD
									// unchanged, without failing the file.
									airport.CTD = int.Parse(cycleText, appContext.yNB.ehw);
								}
								catch (Exception ex3)
								{
									logger.Error(ex3, Module.wt<string>(3018894222u));
								}
							}
							else if (recordType == Module.xt<string>(219539464u))
							{
								// Runway lines are only applied with extras, so loads without
								// extras count neither updates nor misses.
								if (!includeExtras)
								{
									continue;
								}
								bool found = Module.ww<int>(2001367020u) != 0;
								// Scans the runways in order and compares the line's name field
								// with each runway's GMb first, then its HPb; the first runway
								// matching either end wins and the scan stops. A null ZDb throws
								// here and the line is logged and skipped.
								foreach (Runway runway in airport.ZDb)
								{
									if (runway.GMb == array[Module.xt<int>(798947424u)])
									{
										// The two values are written only when a flag field equals
										// a fixed text, but the line still counts as found when
										// that flag does not match.
										if (array[Module.wt<int>(3261131518u)] == Module.wt<string>(1135847637u))
										{
											runway.ewp = float.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
											runway.Urb = float.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
										}
										found = Module.ww<int>(2539810334u) != 0;
										break;
									}
									// The HPb end reads its flag and both values from different
									// field positions than the GMb end and writes Kr and G3
									// instead.
									if (runway.HPb == array[Module.xt<int>(798947424u)])
									{
										if (array[Module.ww<int>(3074060576u)] == Module.xa<string>(1230209838u))
										{
											runway.Kr = float.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
											runway.G3 = float.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
										}
										found = Module.ww<int>(2539810334u) != 0;
										break;
									}
								}
								// Each runway line adds to exactly one of the two counters.
								if (found)
								{
									runwayUpdateCount += Module.xt<int>(798947424u);
								}
								else
								{
									runwayMissCount += Module.xa<int>(3238133285u);
								}
							}
							else if (recordType == Module.xa<string>(3467128002u))
							{
								// Each header kind reads Name and ParentName from its own column
								// layout and starts with an empty Children list.
								current = new PendingEntry();
								current.Kind = (PageLink.LinkKind)Module.xa<int>(3456536567u);
								current.Name = array[Module.xa<int>(3238133285u)];
								current.ParentName = array[Module.xt<int>(3355549847u)];
								// If this parse throws, current already points to the new header
								// but pending.Add is never reached, so the child lines that follow
								// attach to an entry that yields no link.
								current.Order = int.Parse(array[Module.xd<int>(2257949857u)], appContext.yNB.ehw);
								current.Children = new List<EntryBase>();
								pending.Add(current);
							}
							else if (recordType == Module.xt<string>(2347539597u))
							{
								current = new PendingEntry();
								current.Kind = (PageLink.LinkKind)Module.xd<int>(3246938353u);
								current.Name = array[Module.ww<int>(2539810334u)];
								current.ParentName = array[Module.xa<int>(2534438918u)];
								current.Order = int.Parse(array[Module.xd<int>(2257949857u)], appContext.yNB.ehw);
								current.Children = new List<EntryBase>();
								pending.Add(current);
							}
							else if (recordType == Module.wt<string>(2742968773u))
							{
								// No Order is parsed for this kind, so every such header keeps
								// Order 0.
								current = new PendingEntry();
								current.Kind = (PageLink.LinkKind)Module.xt<int>(3355549847u);
								current.Name = array[Module.wt<int>(2935319768u)];
								current.ParentName = array[Module.ww<int>(2092505263u)];
								current.AltName = array[Module.ww<int>(2535617262u)];
								current.Children = new List<EntryBase>();
								pending.Add(current);
							}
							else if (recordType == Module.xt<string>(609174724u))
							{
								// Like the third kind, this header has no Order and stays at 0.
								current = new PendingEntry();
								current.Kind = (PageLink.LinkKind)Module.xt<int>(2842981616u);
								current.Name = array[Module.xd<int>(3246938353u)];
								current.ParentName = array[Module.xa<int>(2534438918u)];
								current.Detail = array[Module.xd<int>(2257949857u)];
								current.Children = new List<EntryBase>();
								pending.Add(current);
							}
							else if (recordType == Module.xt<string>(4189835755u))
							{
								// Entry lines whose field count differs from the type's fixed
								// count are skipped without logging. A parse error in any field
								// throws to the per-line catch before the final Add, so a partly
								// filled entry is never attached.
								if (array.Length != Module.xa<int>(738133641u))
								{
									continue;
								}
								PointEntry pointEntry = new PointEntry();
								// The page comes from GetOrAddPage with an empty title;
								// coordinates not in the page list add a new title-less page to
								// the store.
								pointEntry.ZL = GetOrAddPage(array[Module.xd<int>(3246938353u)], string.Empty, array[Module.wt<int>(531126173u)], array[Module.xt<int>(2842981616u)]);
								pointEntry.Yg = int.Parse(array[Module.xt<int>(1107736109u)], appContext.yNB.ehw);
								pointEntry.evy = array[Module.xa<int>(641759099u)];
								pointEntry.VgA = double.Parse(array[Module.xa<int>(738728141u)], appContext.yNB.ehw);
								pointEntry.Nu = double.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								// Casting through double truncates toward zero, so text such as
								// 12.9 gives 12 and -3.7 gives -3, and a fractional value is
								// accepted where int.Parse would throw.
								pointEntry.QNA = (int)double.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								// Casting an int to an enum does not validate it, so any integer
								// in the field is accepted as a kind.
								pointEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xa<int>(3941976277u)], appContext.yNB.ehw);
								pointEntry.HoB = int.Parse(array[Module.ww<int>(2079926047u)], appContext.yNB.ehw);
								pointEntry.BVD = int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								pointEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(3410600959u)], appContext.yNB.ehw);
								pointEntry.ewa = int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								pointEntry.ASc = int.Parse(array[Module.wt<int>(3952149548u)], appContext.yNB.ehw);
								pointEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(1360347809u)], appContext.yNB.ehw);
								// Boolean fields are true only on an exact, case-sensitive match
								// with a fixed text; any other value, including one with
								// surrounding spaces, gives false.
								pointEntry.MDB = array[Module.wt<int>(17706279u)] == Module.xa<string>(1230209838u);
								pointEntry.d1A = array[Module.xa<int>(1563856748u)] == Module.xa<string>(1230209838u);
								// Entries keep file order within their header, which FirstPageOf
								// and LastPageOf rely on when MergeChains compares chain ends.
								current.Children.Add(pointEntry);
							}
							else if (recordType == Module.xd<string>(1730875244u))
							{
								if (array.Length != Module.wt<int>(2323090798u))
								{
									continue;
								}
								// This type has no page reference; Yg and the shared attribute
								// fields come straight from the line, and be is truncated through
								// double.
								SimpleEntry simpleEntry = new SimpleEntry();
								simpleEntry.Yg = int.Parse(array[Module.xa<int>(3238133285u)], appContext.yNB.ehw);
								simpleEntry.be = (int)double.Parse(array[Module.ww<int>(2092505263u)], appContext.yNB.ehw);
								simpleEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(2535617262u)], appContext.yNB.ehw);
								simpleEntry.HoB = int.Parse(array[Module.wt<int>(1883777711u)], appContext.yNB.ehw);
								simpleEntry.BVD = int.Parse(array[Module.xd<int>(2421612463u)], appContext.yNB.ehw);
								simpleEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xa<int>(738728141u)], appContext.yNB.ehw);
								simpleEntry.ewa = int.Parse(array[Module.xa<int>(835845808u)], appContext.yNB.ehw);
								simpleEntry.ASc = int.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								simpleEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(3873360488u)], appContext.yNB.ehw);
								simpleEntry.MDB = array[Module.xa<int>(4281665174u)] == Module.ww<string>(3878580743u);
								simpleEntry.d1A = array[Module.xd<int>(4233589229u)] == Module.xa<string>(1230209838u);
								current.Children.Add(simpleEntry);
							}
							else if (recordType == Module.ww<string>(1136800239u))
							{
								if (array.Length != Module.xd<int>(1367170607u))
								{
									continue;
								}
								// Page-linked like the point entry, with two doubles, a truncated
								// be and a doubled-up Nu value; it shares its required field count
								// with the track type.
								ArcEntry arcEntry = new ArcEntry();
								arcEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xd<int>(1347286234u)], array[Module.xd<int>(2257949857u)]);
								arcEntry.Yg = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								arcEntry.evx = array[Module.xa<int>(641759099u)];
								arcEntry.Nr = double.Parse(array[Module.xa<int>(738728141u)], appContext.yNB.ehw);
								arcEntry.Tf = double.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								arcEntry.be = (int)double.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								arcEntry.Nu = double.Parse(array[Module.xa<int>(3941976277u)], appContext.yNB.ehw);
								arcEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								arcEntry.HoB = int.Parse(array[Module.xt<int>(378910868u)], appContext.yNB.ehw);
								arcEntry.BVD = int.Parse(array[Module.ww<int>(3078253648u)], appContext.yNB.ehw);
								arcEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								arcEntry.ewa = int.Parse(array[Module.wt<int>(3952149548u)], appContext.yNB.ehw);
								arcEntry.ASc = int.Parse(array[Module.xa<int>(350406098u)], appContext.yNB.ehw);
								arcEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xa<int>(1127050184u)], appContext.yNB.ehw);
								arcEntry.MDB = array[Module.xt<int>(286379193u)] == Module.xt<string>(3200375663u);
								arcEntry.d1A = array[Module.xd<int>(3518160685u)] == Module.ww<string>(3878580743u);
								current.Children.Add(arcEntry);
							}
							else if (recordType == Module.xd<string>(2722201360u))
							{
								if (array.Length != Module.xa<int>(4086686715u))
								{
									continue;
								}
								// Page-linked entry carrying two coordinate doubles, a truncated
								// be and an extra Bd double; its two flags compare against
								// different fixed texts.
								LineEntry lineEntry = new LineEntry();
								lineEntry.ZL = GetOrAddPage(array[Module.xa<int>(3238133285u)], string.Empty, array[Module.ww<int>(2092505263u)], array[Module.xa<int>(3820542037u)]);
								lineEntry.Yg = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								lineEntry.evw = array[Module.xa<int>(641759099u)];
								lineEntry.Nr = double.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								lineEntry.Tf = double.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								lineEntry.be = (int)double.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								lineEntry.Bd = double.Parse(array[Module.wt<int>(3873360488u)], appContext.yNB.ehw);
								lineEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(2079926047u)], appContext.yNB.ehw);
								lineEntry.HoB = int.Parse(array[Module.xa<int>(3553505609u)], appContext.yNB.ehw);
								lineEntry.BVD = int.Parse(array[Module.xd<int>(3410600959u)], appContext.yNB.ehw);
								lineEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xa<int>(1733626884u)], appContext.yNB.ehw);
								lineEntry.ewa = int.Parse(array[Module.xd<int>(3899251157u)], appContext.yNB.ehw);
								lineEntry.ASc = int.Parse(array[Module.wt<int>(1360347809u)], appContext.yNB.ehw);
								lineEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(17706279u)], appContext.yNB.ehw);
								lineEntry.MDB = array[Module.wt<int>(669329779u)] == Module.ww<string>(3878580743u);
								lineEntry.d1A = array[Module.xa<int>(738133641u)] == Module.xa<string>(1230209838u);
								current.Children.Add(lineEntry);
							}
							else if (recordType == Module.xt<string>(2045046742u))
							{
								if (array.Length != Module.xd<int>(3899251157u))
								{
									continue;
								}
								// No page reference; both Ukb and be are truncated through double.
								TextEntry textEntry = new TextEntry();
								textEntry.Yg = int.Parse(array[Module.wt<int>(2935319768u)], appContext.yNB.ehw);
								textEntry.evv = array[Module.ww<int>(2092505263u)];
								textEntry.Ukb = (int)double.Parse(array[Module.ww<int>(2535617262u)], appContext.yNB.ehw);
								textEntry.be = (int)double.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								textEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(3074060576u)], appContext.yNB.ehw);
								textEntry.HoB = int.Parse(array[Module.wt<int>(3112917904u)], appContext.yNB.ehw);
								textEntry.BVD = int.Parse(array[Module.ww<int>(841728293u)], appContext.yNB.ehw);
								textEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(1430286347u)], appContext.yNB.ehw);
								textEntry.ewa = int.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								textEntry.ASc = int.Parse(array[Module.ww<int>(2079926047u)], appContext.yNB.ehw);
								textEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.ww<int>(3620890034u)], appContext.yNB.ehw);
								textEntry.MDB = array[Module.xa<int>(59350347u)] == Module.ww<string>(3878580743u);
								textEntry.d1A = array[Module.xa<int>(1733626884u)] == Module.ww<string>(3878580743u);
								current.Children.Add(textEntry);
							}
							else if (recordType == Module.wt<string>(4217676913u))
							{
								if (array.Length != Module.ww<int>(50835610u))
								{
									continue;
								}
								// No page reference; it takes a text field, a double and a value
								// truncated through double.
								SymbolEntry symbolEntry = new SymbolEntry();
								symbolEntry.Yg = int.Parse(array[Module.xd<int>(3246938353u)], appContext.yNB.ehw);
								symbolEntry.evs = array[Module.xa<int>(2534438918u)];
								symbolEntry.evt = double.Parse(array[Module.xa<int>(3820542037u)], appContext.yNB.ehw);
								symbolEntry.evu = (int)double.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								symbolEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(3074060576u)], appContext.yNB.ehw);
								symbolEntry.HoB = int.Parse(array[Module.xd<int>(3242263113u)], appContext.yNB.ehw);
								symbolEntry.BVD = int.Parse(array[Module.xt<int>(3358669213u)], appContext.yNB.ehw);
								symbolEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								symbolEntry.ewa = int.Parse(array[Module.wt<int>(3873360488u)], appContext.yNB.ehw);
								symbolEntry.ASc = int.Parse(array[Module.wt<int>(1844383181u)], appContext.yNB.ehw);
								symbolEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
								symbolEntry.MDB = array[Module.xa<int>(59350347u)] == Module.xd<string>(4074017458u);
								symbolEntry.d1A = array[Module.xt<int>(1929093025u)] == Module.xa<string>(1230209838u);
								current.Children.Add(symbolEntry);
							}
							else if (recordType == Module.wt<string>(1926984655u))
							{
								if (array.Length != Module.ww<int>(1193702049u))
								{
									continue;
								}
								// Page-linked entry with two doubles and no truncated field.
								AreaEntry areaEntry = new AreaEntry();
								areaEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xt<int>(3355549847u)], array[Module.wt<int>(2372495336u)]);
								areaEntry.Yg = int.Parse(array[Module.xa<int>(1418254560u)], appContext.yNB.ehw);
								areaEntry.evr = array[Module.xa<int>(641759099u)];
								areaEntry.Nr = double.Parse(array[Module.xd<int>(3242263113u)], appContext.yNB.ehw);
								areaEntry.Tf = double.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								areaEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								areaEntry.HoB = int.Parse(array[Module.xa<int>(3941976277u)], appContext.yNB.ehw);
								areaEntry.BVD = int.Parse(array[Module.xt<int>(2139111303u)], appContext.yNB.ehw);
								areaEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(3620890034u)], appContext.yNB.ehw);
								areaEntry.ewa = int.Parse(array[Module.xd<int>(3410600959u)], appContext.yNB.ehw);
								areaEntry.ASc = int.Parse(array[Module.xd<int>(4152926736u)], appContext.yNB.ehw);
								areaEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(3899251157u)], appContext.yNB.ehw);
								areaEntry.MDB = array[Module.xd<int>(1669936206u)] == Module.xt<string>(3200375663u);
								areaEntry.d1A = array[Module.xt<int>(4173787397u)] == Module.xa<string>(1230209838u);
								current.Children.Add(areaEntry);
							}
							else if (recordType == Module.xa<string>(1887888382u))
							{
								if (array.Length != Module.ww<int>(3503484018u))
								{
									continue;
								}
								// Page-linked entry whose field positions differ from the line and
								// arc types even though it sets the same members.
								RouteEntry routeEntry = new RouteEntry();
								routeEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xa<int>(2534438918u)], array[Module.xd<int>(2257949857u)]);
								routeEntry.Yg = int.Parse(array[Module.ww<int>(837535221u)], appContext.yNB.ehw);
								routeEntry.evq = array[Module.wt<int>(3261131518u)];
								routeEntry.Nr = double.Parse(array[Module.xa<int>(738728141u)], appContext.yNB.ehw);
								routeEntry.Tf = double.Parse(array[Module.xa<int>(835845808u)], appContext.yNB.ehw);
								routeEntry.be = (int)double.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								routeEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(1579923233u)], appContext.yNB.ehw);
								routeEntry.HoB = int.Parse(array[Module.wt<int>(1844383181u)], appContext.yNB.ehw);
								routeEntry.BVD = int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								routeEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xa<int>(59350347u)], appContext.yNB.ehw);
								routeEntry.ewa = int.Parse(array[Module.xa<int>(1733626884u)], appContext.yNB.ehw);
								routeEntry.ASc = int.Parse(array[Module.xa<int>(3723275745u)], appContext.yNB.ehw);
								routeEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xa<int>(350406098u)], appContext.yNB.ehw);
								routeEntry.MDB = array[Module.ww<int>(2987115405u)] == Module.xd<string>(4074017458u);
								routeEntry.d1A = array[Module.xa<int>(1563856748u)] == Module.wt<string>(1135847637u);
								current.Children.Add(routeEntry);
							}
							else if (recordType == Module.xa<string>(2405612488u))
							{
								if (array.Length != Module.wt<int>(1345010046u))
								{
									continue;
								}
								// Page-linked entry with an extra hyB double after the truncated
								// be.
								GridEntry gridEntry = new GridEntry();
								gridEntry.ZL = GetOrAddPage(array[Module.xa<int>(3238133285u)], string.Empty, array[Module.wt<int>(531126173u)], array[Module.xa<int>(3820542037u)]);
								gridEntry.Yg = int.Parse(array[Module.wt<int>(1883777711u)], appContext.yNB.ehw);
								gridEntry.evp = array[Module.xd<int>(2421612463u)];
								gridEntry.Nr = double.Parse(array[Module.xd<int>(3242263113u)], appContext.yNB.ehw);
								gridEntry.Tf = double.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								gridEntry.be = (int)double.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								gridEntry.hyB = double.Parse(array[Module.xt<int>(3670577264u)], appContext.yNB.ehw);
								gridEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xt<int>(2139111303u)], appContext.yNB.ehw);
								gridEntry.HoB = int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								gridEntry.BVD = int.Parse(array[Module.xd<int>(3410600959u)], appContext.yNB.ehw);
								gridEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(4152926736u)], appContext.yNB.ehw);
								gridEntry.ewa = int.Parse(array[Module.ww<int>(50835610u)], appContext.yNB.ehw);
								gridEntry.ASc = int.Parse(array[Module.ww<int>(2465444379u)], appContext.yNB.ehw);
								gridEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(17706279u)], appContext.yNB.ehw);
								gridEntry.MDB = array[Module.xd<int>(192297512u)] == Module.xa<string>(1230209838u);
								gridEntry.d1A = array[Module.wt<int>(2421254372u)] == Module.xt<string>(3200375663u);
								current.Children.Add(gridEntry);
							}
							else if (recordType == Module.xd<string>(4045527928u))
							{
								if (array.Length != Module.xd<int>(1367170607u))
								{
									continue;
								}
								// Page-linked entry mixing Nr, Nu and Bd doubles with a truncated
								// be.
								TrackEntry trackEntry = new TrackEntry();
								trackEntry.ZL = GetOrAddPage(array[Module.xa<int>(3238133285u)], string.Empty, array[Module.ww<int>(2092505263u)], array[Module.xa<int>(3820542037u)]);
								trackEntry.Yg = int.Parse(array[Module.xa<int>(1418254560u)], appContext.yNB.ehw);
								trackEntry.evo = array[Module.wt<int>(3261131518u)];
								trackEntry.Nr = double.Parse(array[Module.wt<int>(3112917904u)], appContext.yNB.ehw);
								trackEntry.Nu = double.Parse(array[Module.ww<int>(841728293u)], appContext.yNB.ehw);
								trackEntry.be = (int)double.Parse(array[Module.xd<int>(1430286347u)], appContext.yNB.ehw);
								trackEntry.Bd = double.Parse(array[Module.wt<int>(3873360488u)], appContext.yNB.ehw);
								trackEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(2079926047u)], appContext.yNB.ehw);
								trackEntry.HoB = int.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
								trackEntry.BVD = int.Parse(array[Module.wt<int>(2323090798u)], appContext.yNB.ehw);
								trackEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(4152926736u)], appContext.yNB.ehw);
								trackEntry.ewa = int.Parse(array[Module.xa<int>(3723275745u)], appContext.yNB.ehw);
								trackEntry.ASc = int.Parse(array[Module.ww<int>(2465444379u)], appContext.yNB.ehw);
								trackEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xt<int>(4173787397u)], appContext.yNB.ehw);
								trackEntry.MDB = array[Module.xa<int>(1563856748u)] == Module.xd<string>(4074017458u);
								trackEntry.d1A = array[Module.xa<int>(738133641u)] == Module.xt<string>(3200375663u);
								current.Children.Add(trackEntry);
							}
							else if (recordType == Module.xt<string>(1938902651u))
							{
								if (array.Length != Module.ww<int>(3503484018u))
								{
									continue;
								}
								// Shares its required field count with the route type and sets the
								// same members from different positions.
								BorderEntry borderEntry = new BorderEntry();
								borderEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xt<int>(3355549847u)], array[Module.wt<int>(2372495336u)]);
								borderEntry.Yg = int.Parse(array[Module.ww<int>(837535221u)], appContext.yNB.ehw);
								borderEntry.evn = array[Module.xa<int>(641759099u)];
								borderEntry.Nr = double.Parse(array[Module.xd<int>(3242263113u)], appContext.yNB.ehw);
								borderEntry.Tf = double.Parse(array[Module.xt<int>(3358669213u)], appContext.yNB.ehw);
								borderEntry.be = (int)double.Parse(array[Module.xt<int>(2846100982u)], appContext.yNB.ehw);
								borderEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(1579923233u)], appContext.yNB.ehw);
								borderEntry.HoB = int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								borderEntry.BVD = int.Parse(array[Module.xa<int>(3553505609u)], appContext.yNB.ehw);
								borderEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.wt<int>(2323090798u)], appContext.yNB.ehw);
								borderEntry.ewa = int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								borderEntry.ASc = int.Parse(array[Module.ww<int>(50835610u)], appContext.yNB.ehw);
								borderEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(1669936206u)], appContext.yNB.ehw);
								borderEntry.MDB = array[Module.xt<int>(4173787397u)] == Module.xd<string>(4074017458u);
								borderEntry.d1A = array[Module.xd<int>(192297512u)] == Module.xt<string>(3200375663u);
								current.Children.Add(borderEntry);
							}
							else if (recordType == Module.xd<string>(741886748u))
							{
								if (array.Length != Module.xd<int>(3022497627u))
								{
									continue;
								}
								// Zone lines carry a third boolean, FO, alongside MDB and d1A,
								// each tested against its own fixed text.
								ZoneEntry zoneEntry = new ZoneEntry();
								zoneEntry.ZL = GetOrAddPage(array[Module.xd<int>(3246938353u)], string.Empty, array[Module.wt<int>(531126173u)], array[Module.xa<int>(3820542037u)]);
								zoneEntry.Yg = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								zoneEntry.evl = array[Module.xt<int>(187608786u)];
								zoneEntry.Nr = double.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
								zoneEntry.Tf = double.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								zoneEntry.evm = (int)double.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								zoneEntry.QS = double.Parse(array[Module.xt<int>(3670577264u)], appContext.yNB.ehw);
								zoneEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								zoneEntry.HoB = int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								zoneEntry.BVD = int.Parse(array[Module.xa<int>(59350347u)], appContext.yNB.ehw);
								zoneEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xt<int>(1929093025u)], appContext.yNB.ehw);
								zoneEntry.ewa = int.Parse(array[Module.xd<int>(3899251157u)], appContext.yNB.ehw);
								zoneEntry.ASc = int.Parse(array[Module.xa<int>(350406098u)], appContext.yNB.ehw);
								zoneEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(17706279u)], appContext.yNB.ehw);
								zoneEntry.MDB = array[Module.xd<int>(192297512u)] == Module.xa<string>(1230209838u);
								zoneEntry.FO = array[Module.ww<int>(3503484018u)] == Module.wt<string>(1135847637u);
								zoneEntry.d1A = array[Module.wt<int>(1345010046u)] == Module.ww<string>(3878580743u);
								current.Children.Add(zoneEntry);
							}
							else if (recordType == Module.xd<string>(246223690u))
							{
								if (array.Length != Module.xa<int>(810934735u))
								{
									continue;
								}
								// Road lines use the same field count as river lines and also set
								// FO; evk is truncated through double.
								RoadEntry roadEntry = new RoadEntry();
								roadEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xd<int>(1347286234u)], array[Module.ww<int>(2535617262u)]);
								roadEntry.Yg = int.Parse(array[Module.xa<int>(1418254560u)], appContext.yNB.ehw);
								roadEntry.evj = array[Module.ww<int>(3074060576u)];
								roadEntry.Nr = double.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
								roadEntry.Tf = double.Parse(array[Module.xt<int>(3358669213u)], appContext.yNB.ehw);
								roadEntry.evk = (int)double.Parse(array[Module.xd<int>(1430286347u)], appContext.yNB.ehw);
								roadEntry.QS = double.Parse(array[Module.xt<int>(3670577264u)], appContext.yNB.ehw);
								roadEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.wt<int>(1844383181u)], appContext.yNB.ehw);
								roadEntry.HoB = int.Parse(array[Module.xt<int>(378910868u)], appContext.yNB.ehw);
								roadEntry.BVD = int.Parse(array[Module.ww<int>(3078253648u)], appContext.yNB.ehw);
								roadEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(4152926736u)], appContext.yNB.ehw);
								roadEntry.ewa = int.Parse(array[Module.xt<int>(2021624700u)], appContext.yNB.ehw);
								roadEntry.ASc = int.Parse(array[Module.xa<int>(350406098u)], appContext.yNB.ehw);
								roadEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.ww<int>(2987115405u)], appContext.yNB.ehw);
								roadEntry.MDB = array[Module.ww<int>(1193702049u)] == Module.xa<string>(1230209838u);
								roadEntry.FO = array[Module.ww<int>(3503484018u)] == Module.xa<string>(1230209838u);
								roadEntry.d1A = array[Module.xt<int>(3341002322u)] == Module.xd<string>(4074017458u);
								current.Children.Add(roadEntry);
							}
							else if (recordType == Module.ww<string>(3816437593u))
							{
								if (array.Length != Module.xa<int>(810934735u))
								{
									continue;
								}
								// River lines mirror the road layout with a truncated evi and an
								// extra QS double.
								RiverEntry riverEntry = new RiverEntry();
								riverEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.xt<int>(3355549847u)], array[Module.xa<int>(3820542037u)]);
								riverEntry.Yg = int.Parse(array[Module.xt<int>(1107736109u)], appContext.yNB.ehw);
								riverEntry.evh = array[Module.xt<int>(187608786u)];
								riverEntry.Nr = double.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
								riverEntry.Tf = double.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								riverEntry.evi = (int)double.Parse(array[Module.xa<int>(2121948927u)], appContext.yNB.ehw);
								riverEntry.QS = double.Parse(array[Module.xt<int>(3670577264u)], appContext.yNB.ehw);
								riverEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xa<int>(4281665174u)], appContext.yNB.ehw);
								riverEntry.HoB = int.Parse(array[Module.ww<int>(3620890034u)], appContext.yNB.ehw);
								riverEntry.BVD = int.Parse(array[Module.wt<int>(2323090798u)], appContext.yNB.ehw);
								riverEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								riverEntry.ewa = int.Parse(array[Module.xt<int>(2021624700u)], appContext.yNB.ehw);
								riverEntry.ASc = int.Parse(array[Module.xd<int>(1669936206u)], appContext.yNB.ehw);
								riverEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(1842949292u)], appContext.yNB.ehw);
								riverEntry.MDB = array[Module.xd<int>(192297512u)] == Module.xt<string>(3200375663u);
								riverEntry.FO = array[Module.xd<int>(3518160685u)] == Module.xt<string>(3200375663u);
								riverEntry.d1A = array[Module.wt<int>(1345010046u)] == Module.xt<string>(3200375663u);
								current.Children.Add(riverEntry);
							}
							else if (recordType == Module.xa<string>(2331680321u))
							{
								if (array.Length != Module.xa<int>(1127050184u))
								{
									continue;
								}
								// The only page-linked type here that sets no Yg.
								CoastEntry coastEntry = new CoastEntry();
								coastEntry.ZL = GetOrAddPage(array[Module.xt<int>(798947424u)], string.Empty, array[Module.xd<int>(1347286234u)], array[Module.xa<int>(3820542037u)]);
								coastEntry.evg = array[Module.xd<int>(3825601524u)];
								coastEntry.Nr = double.Parse(array[Module.xa<int>(641759099u)], appContext.yNB.ehw);
								coastEntry.Tf = double.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								coastEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(841728293u)], appContext.yNB.ehw);
								coastEntry.HoB = int.Parse(array[Module.xt<int>(2846100982u)], appContext.yNB.ehw);
								coastEntry.BVD = int.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								coastEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(2079926047u)], appContext.yNB.ehw);
								coastEntry.ewa = int.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
								coastEntry.ASc = int.Parse(array[Module.ww<int>(3078253648u)], appContext.yNB.ehw);
								coastEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								coastEntry.MDB = array[Module.ww<int>(50835610u)] == Module.ww<string>(3878580743u);
								coastEntry.d1A = array[Module.xt<int>(2534192931u)] == Module.xt<string>(3200375663u);
								current.Children.Add(coastEntry);
							}
							else if (recordType == Module.ww<string>(2421121785u))
							{
								if (array.Length != Module.ww<int>(2973426848u))
								{
									continue;
								}
								// City lines fill their own double fields and a Bkb truncated
								// through double.
								CityEntry cityEntry = new CityEntry();
								cityEntry.ZL = GetOrAddPage(array[Module.wt<int>(2935319768u)], string.Empty, array[Module.wt<int>(531126173u)], array[Module.ww<int>(2535617262u)]);
								cityEntry.Yg = int.Parse(array[Module.xa<int>(1418254560u)], appContext.yNB.ehw);
								cityEntry.aAA = array[Module.ww<int>(3074060576u)];
								cityEntry.GPb = double.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								cityEntry.sOB = double.Parse(array[Module.ww<int>(841728293u)], appContext.yNB.ehw);
								cityEntry.Bkb = (int)double.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								cityEntry.otb = double.Parse(array[Module.xa<int>(3941976277u)], appContext.yNB.ehw);
								cityEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								cityEntry.HoB = int.Parse(array[Module.xt<int>(378910868u)], appContext.yNB.ehw);
								cityEntry.BVD = int.Parse(array[Module.xd<int>(3410600959u)], appContext.yNB.ehw);
								cityEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								cityEntry.ewa = int.Parse(array[Module.ww<int>(50835610u)], appContext.yNB.ehw);
								cityEntry.ASc = int.Parse(array[Module.xd<int>(1669936206u)], appContext.yNB.ehw);
								cityEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(17706279u)], appContext.yNB.ehw);
								cityEntry.MDB = array[Module.xd<int>(192297512u)] == Module.xt<string>(3200375663u);
								cityEntry.d1A = array[Module.xd<int>(3518160685u)] == Module.xt<string>(3200375663u);
								current.Children.Add(cityEntry);
							}
							else if (recordType == Module.xd<string>(1237549806u))
							{
								if (array.Length != Module.wt<int>(669329779u))
								{
									continue;
								}
								// Forest lines take VgA and KxA doubles and nothing truncated.
								ForestEntry forestEntry = new ForestEntry();
								forestEntry.ZL = GetOrAddPage(array[Module.xt<int>(798947424u)], string.Empty, array[Module.ww<int>(2092505263u)], array[Module.wt<int>(2372495336u)]);
								forestEntry.Yg = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								forestEntry.eVB = array[Module.ww<int>(3074060576u)];
								forestEntry.VgA = double.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								forestEntry.KxA = double.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								forestEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								forestEntry.HoB = int.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								forestEntry.BVD = int.Parse(array[Module.wt<int>(1844383181u)], appContext.yNB.ehw);
								forestEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
								forestEntry.ewa = int.Parse(array[Module.xt<int>(2438541890u)], appContext.yNB.ehw);
								forestEntry.ASc = int.Parse(array[Module.xt<int>(1929093025u)], appContext.yNB.ehw);
								forestEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(3952149548u)], appContext.yNB.ehw);
								forestEntry.MDB = array[Module.xa<int>(350406098u)] == Module.wt<string>(1135847637u);
								forestEntry.d1A = array[Module.ww<int>(2987115405u)] == Module.xt<string>(3200375663u);
								current.Children.Add(forestEntry);
							}
							else if (recordType == Module.xa<string>(3149674928u))
							{
								if (array.Length != Module.wt<int>(1345010046u))
								{
									continue;
								}
								// Shares its required field count with the grid type; Bd and a
								// truncated be are read as well.
								BridgeEntry bridgeEntry = new BridgeEntry();
								bridgeEntry.ZL = GetOrAddPage(array[Module.ww<int>(2539810334u)], string.Empty, array[Module.xt<int>(3355549847u)], array[Module.xt<int>(2842981616u)]);
								bridgeEntry.Yg = int.Parse(array[Module.ww<int>(837535221u)], appContext.yNB.ehw);
								bridgeEntry.eve = array[Module.wt<int>(3261131518u)];
								bridgeEntry.Nr = double.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
								bridgeEntry.Tf = double.Parse(array[Module.xt<int>(3358669213u)], appContext.yNB.ehw);
								bridgeEntry.be = (int)double.Parse(array[Module.xt<int>(2846100982u)], appContext.yNB.ehw);
								bridgeEntry.Bd = double.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								bridgeEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								bridgeEntry.HoB = int.Parse(array[Module.wt<int>(2086078116u)], appContext.yNB.ehw);
								bridgeEntry.BVD = int.Parse(array[Module.ww<int>(3078253648u)], appContext.yNB.ehw);
								bridgeEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xa<int>(1733626884u)], appContext.yNB.ehw);
								bridgeEntry.ewa = int.Parse(array[Module.xa<int>(3723275745u)], appContext.yNB.ehw);
								bridgeEntry.ASc = int.Parse(array[Module.xt<int>(2534192931u)], appContext.yNB.ehw);
								bridgeEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(17706279u)], appContext.yNB.ehw);
								bridgeEntry.MDB = array[Module.xt<int>(286379193u)] == Module.ww<string>(3878580743u);
								bridgeEntry.d1A = array[Module.xd<int>(3518160685u)] == Module.xa<string>(1230209838u);
								current.Children.Add(bridgeEntry);
							}
							else if (recordType == Module.ww<string>(3201297523u))
							{
								if (array.Length != Module.xt<int>(2438541890u))
								{
									continue;
								}
								// No page reference; cV is truncated through double.
								TunnelEntry tunnelEntry = new TunnelEntry();
								tunnelEntry.Yg = int.Parse(array[Module.xt<int>(798947424u)], appContext.yNB.ehw);
								tunnelEntry.cV = (int)double.Parse(array[Module.xd<int>(1347286234u)], appContext.yNB.ehw);
								tunnelEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.wt<int>(2372495336u)], appContext.yNB.ehw);
								tunnelEntry.HoB = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								tunnelEntry.BVD = int.Parse(array[Module.ww<int>(3074060576u)], appContext.yNB.ehw);
								tunnelEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.wt<int>(3112917904u)], appContext.yNB.ehw);
								tunnelEntry.ewa = int.Parse(array[Module.xa<int>(835845808u)], appContext.yNB.ehw);
								tunnelEntry.ASc = int.Parse(array[Module.wt<int>(4287971306u)], appContext.yNB.ehw);
								tunnelEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.wt<int>(3873360488u)], appContext.yNB.ehw);
								tunnelEntry.MDB = array[Module.xd<int>(339596778u)] == Module.xa<string>(1230209838u);
								tunnelEntry.d1A = array[Module.ww<int>(3620890034u)] == Module.ww<string>(3878580743u);
								current.Children.Add(tunnelEntry);
							}
							else if (recordType == Module.xd<string>(2888201586u))
							{
								if (array.Length != Module.xt<int>(3341002322u))
								{
									continue;
								}
								// Page-linked entry with Nr, Nu, Bd and a truncated cV.
								DepthEntry depthEntry = new DepthEntry();
								depthEntry.ZL = GetOrAddPage(array[Module.xd<int>(3246938353u)], string.Empty, array[Module.xd<int>(1347286234u)], array[Module.xt<int>(2842981616u)]);
								depthEntry.Yg = int.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								depthEntry.eva = array[Module.xt<int>(187608786u)];
								depthEntry.Nr = double.Parse(array[Module.wt<int>(3112917904u)], appContext.yNB.ehw);
								depthEntry.Nu = double.Parse(array[Module.xa<int>(835845808u)], appContext.yNB.ehw);
								depthEntry.cV = (int)double.Parse(array[Module.xa<int>(2121948927u)], appContext.yNB.ehw);
								depthEntry.Bd = double.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								depthEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								depthEntry.HoB = int.Parse(array[Module.xa<int>(3553505609u)], appContext.yNB.ehw);
								depthEntry.BVD = int.Parse(array[Module.xa<int>(59350347u)], appContext.yNB.ehw);
								depthEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1918614921u)], appContext.yNB.ehw);
								depthEntry.ewa = int.Parse(array[Module.xd<int>(3899251157u)], appContext.yNB.ehw);
								depthEntry.ASc = int.Parse(array[Module.wt<int>(1360347809u)], appContext.yNB.ehw);
								depthEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(1842949292u)], appContext.yNB.ehw);
								depthEntry.MDB = array[Module.wt<int>(669329779u)] == Module.wt<string>(1135847637u);
								depthEntry.d1A = array[Module.xt<int>(1306326228u)] == Module.wt<string>(1135847637u);
								current.Children.Add(depthEntry);
							}
							else if (recordType == Module.ww<string>(237997025u))
							{
								if (array.Length != Module.xa<int>(3723275745u))
								{
									continue;
								}
								// No page reference; both Ukb and cV are truncated through double.
								ShelfEntry shelfEntry = new ShelfEntry();
								shelfEntry.Yg = int.Parse(array[Module.xt<int>(798947424u)], appContext.yNB.ehw);
								shelfEntry.euz = array[Module.xa<int>(2534438918u)];
								shelfEntry.Ukb = (int)double.Parse(array[Module.wt<int>(2372495336u)], appContext.yNB.ehw);
								shelfEntry.cV = (int)double.Parse(array[Module.xt<int>(1107736109u)], appContext.yNB.ehw);
								shelfEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.wt<int>(3261131518u)], appContext.yNB.ehw);
								shelfEntry.HoB = int.Parse(array[Module.xt<int>(3037403064u)], appContext.yNB.ehw);
								shelfEntry.BVD = int.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								shelfEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xt<int>(2846100982u)], appContext.yNB.ehw);
								shelfEntry.ewa = int.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								shelfEntry.ASc = int.Parse(array[Module.xa<int>(4281665174u)], appContext.yNB.ehw);
								shelfEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								shelfEntry.MDB = array[Module.xt<int>(2438541890u)] == Module.wt<string>(1135847637u);
								shelfEntry.d1A = array[Module.xd<int>(4152926736u)] == Module.wt<string>(1135847637u);
								current.Children.Add(shelfEntry);
							}
							else if (recordType == Module.xd<string>(3879527702u))
							{
								if (array.Length != Module.xd<int>(3899251157u))
								{
									continue;
								}
								// No page reference; two leading doubles are read before the
								// shared fields.
								SpotEntry spotEntry = new SpotEntry();
								spotEntry.QsA = double.Parse(array[Module.ww<int>(2539810334u)], appContext.yNB.ehw);
								spotEntry.a8d = double.Parse(array[Module.xa<int>(2534438918u)], appContext.yNB.ehw);
								spotEntry.Yg = int.Parse(array[Module.wt<int>(2372495336u)], appContext.yNB.ehw);
								spotEntry.cV = (int)double.Parse(array[Module.xd<int>(3825601524u)], appContext.yNB.ehw);
								spotEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.xd<int>(2421612463u)], appContext.yNB.ehw);
								spotEntry.HoB = int.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								spotEntry.BVD = int.Parse(array[Module.wt<int>(945736991u)], appContext.yNB.ehw);
								spotEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.xd<int>(1430286347u)], appContext.yNB.ehw);
								spotEntry.ewa = int.Parse(array[Module.ww<int>(3956091502u)], appContext.yNB.ehw);
								spotEntry.ASc = int.Parse(array[Module.xd<int>(339596778u)], appContext.yNB.ehw);
								spotEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xa<int>(3553505609u)], appContext.yNB.ehw);
								spotEntry.MDB = array[Module.xt<int>(2438541890u)] == Module.ww<string>(3878580743u);
								spotEntry.d1A = array[Module.wt<int>(2535401211u)] == Module.xd<string>(4074017458u);
								current.Children.Add(spotEntry);
							}
							else if (recordType == Module.xa<string>(189295272u))
							{
								if (array.Length != Module.ww<int>(50835610u))
								{
									continue;
								}
								// No page reference; its required field count is the same as the
								// symbol type.
								FenceEntry fenceEntry = new FenceEntry();
								fenceEntry.Yg = int.Parse(array[Module.xt<int>(798947424u)], appContext.yNB.ehw);
								fenceEntry.eux = array[Module.wt<int>(531126173u)];
								fenceEntry.euy = double.Parse(array[Module.xa<int>(3820542037u)], appContext.yNB.ehw);
								fenceEntry.cV = (int)double.Parse(array[Module.wt<int>(1883777711u)], appContext.yNB.ehw);
								fenceEntry.evz = (EntryBase.EntryKind)int.Parse(array[Module.ww<int>(3074060576u)], appContext.yNB.ehw);
								fenceEntry.HoB = int.Parse(array[Module.xd<int>(3242263113u)], appContext.yNB.ehw);
								fenceEntry.BVD = int.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								fenceEntry.PAB = (EntryBase.EntryTier)int.Parse(array[Module.ww<int>(1284840292u)], appContext.yNB.ehw);
								fenceEntry.ewa = int.Parse(array[Module.xt<int>(3670577264u)], appContext.yNB.ehw);
								fenceEntry.ASc = int.Parse(array[Module.xa<int>(4281665174u)], appContext.yNB.ehw);
								fenceEntry.oCc = (EntryBase.EntryRank)int.Parse(array[Module.xd<int>(4233589229u)], appContext.yNB.ehw);
								fenceEntry.MDB = array[Module.ww<int>(3078253648u)] == Module.xd<string>(4074017458u);
								fenceEntry.d1A = array[Module.wt<int>(2535401211u)] == Module.ww<string>(3878580743u);
								current.Children.Add(fenceEntry);
							}
						}
						catch (Exception ex)
						{
							// Logged at Info with the raw line; the line is dropped and reading
							// continues with the next one.
							logger.Info(ex, Module.xd<string>(3525085642u), text);
						}
					}
				}
			}
			// MergeChains returns every header of the given kind, merged or not, so Except removes
			// that whole kind from pending and only the other kinds reach the loop below.
			// PendingEntry does not override Equals, so Except matches by reference.
			pending = pending.Except(MergeChains(ref airport, (PageLink.LinkKind)Module.xt<int>(3868118078u), pending)).ToList();
			pending = pending.Except(MergeChains(ref airport, (PageLink.LinkKind)Module.xa<int>(3238133285u), pending)).ToList();
			// Each remaining header becomes one link: its children are copied into a new list, its
			// position is resolved from ParentName, and the link is appended to the airport.
			foreach (PendingEntry item in pending)
			{
				PageLink link = new PageLink();
				link.At = item.Name;
				// Only one kind carries AltName into ZXb; for the others ZXb stays unset.
				if (item.Kind == (PageLink.LinkKind)Module.xd<int>(1347286234u))
				{
					link.ZXb = item.AltName;
				}
				link.zC = item.Kind;
				link.h0 = new List<EntryBase>();
				link.h0.AddRange(item.Children);
				// Unlike MergeChains, this path adds the link whether or not a position was
				// resolved.
				ResolvePosition(airport, link, item.ParentName);
				AddLink(airport, link);
			}
		}
		catch (Exception ex2)
		{
			// Covers opening or reading the file and the merge steps; links already added to the
			// airport before the error stay in place.
			logger.Error(ex2, Module.ww<string>(723976804u));
			Failed = Module.wt<int>(2935319768u) != 0;
		}
	}

	/// <summary>
	/// Collects headers of one kind, sorts them by Order and walks the sorted list backwards. Each
	/// header not yet handled acts as a head; its predecessors (same Name, lower Order) have their
	/// children joined into the head's link when a predecessor's last page equals the link's
	/// current first page. Each pass of the do loop builds one link and adds it if its position
	/// resolves; passes repeat while new predecessors get merged.
	/// </summary>
	private List<PendingEntry> MergeChains(ref Airport airport, PageLink.LinkKind kind, List<PendingEntry> entries)
	{
		List<PendingEntry> kindEntries = new List<PendingEntry>();
		foreach (PendingEntry item in entries)
		{
			if (item.Kind == kind)
			{
				kindEntries.Add(item);
			}
		}
		// Ascending by Order through CompareTo; headers with equal Order have no defined relative
		// order.
		kindEntries.Sort();
		List<PendingEntry> handled = new List<PendingEntry>();
		for (int index = kindEntries.Count - Module.xa<int>(3238133285u); index >= Module.xa<int>(3456536567u); index -= Module.ww<int>(2539810334u))
		{
			// Walking backwards means a head is processed before the lower-Order headers that can
			// chain onto it.
			PendingEntry head = kindEntries[index];
			if (handled.Contains(head))
			{
				continue;
			}
			// Predecessors merged below are also added to handled, so they never start a chain of
			// their own.
			handled.Add(head);
			int minOrder = Module.wt<int>(2234291730u);
			int maxOrder = Module.wt<int>(2234291730u);
			// FindPredecessors fills minOrder with the lowest predecessor Order; maxOrder is
			// filled as well.
			List<PendingEntry> predecessors = FindPredecessors(kindEntries, index, ref minOrder, ref maxOrder);
			List<PendingEntry> merged = new List<PendingEntry>();
			// Tracks how many predecessors had been merged after the previous pass, so a pass that
			// merges nothing new ends the loop.
			int lastMergedCount = Module.xt<int>(4147783164u);
			// Each pass starts a fresh link from the head's own children, so one head can yield
			// several links.
			do
			{
				PageLink link = new PageLink();
				link.At = head.Name;
				link.ZXb = head.ParentName;
				link.zC = head.Kind;
				link.h0 = new List<EntryBase>();
				link.h0.AddRange(head.Children);
				string positionName = head.ParentName;
				// Lower bound for the next accepted predecessor. Example: head Order 3 with
				// predecessors 2 and 1 in that order; accepting 2 sets lastOrder to 2, so 1 can
				// still follow, giving a chain of 1, 2, 3 when the page ends meet.
				int lastOrder = Module.wt<int>(1158538621u);
				foreach (PendingEntry item in predecessors)
				{
					// The lowest-Order predecessor is skipped once it has been merged, which lets
					// a later pass build a chain that ends somewhere else.
					if (item.Order == minOrder && merged.Contains(item))
					{
						continue;
					}
					// Predecessors arrive nearest Order first, so this keeps each pass moving
					// strictly downward in Order.
					if (item.Order < lastOrder)
					{
						// If neither side holds a PageRef, both lookups give null, which compares
						// equal, so such entries chain as well.
						MapPage firstPage = FirstPageOf(link.h0);
						MapPage lastPage = LastPageOf(item.Children);
						if (lastPage == firstPage)
						{
							// The predecessor's children are inserted into the link's entry list
							// at a fixed index, which changes the first page that the next
							// comparison uses.
							link.h0.InsertRange(Module.wt<int>(2234291730u), item.Children);
							if (!handled.Contains(item))
							{
								handled.Add(item);
							}
							if (!merged.Contains(item))
							{
								merged.Add(item);
							}
							// The link takes its ZXb from the lowest-Order predecessor, the header
							// that starts the chain.
							if (item.Order == minOrder)
							{
								link.ZXb = item.ParentName;
							}
							// Only accepted predecessors lower the bound; a rejected one leaves it
							// unchanged.
							lastOrder = item.Order;
						}
					}
				}
				// When this pass merged nothing new, the link just built is dropped and this head
				// is finished.
				if (lastMergedCount == merged.Count)
				{
					break;
				}
				lastMergedCount = merged.Count;
				// For the kind with enum value 0, the position comes from ZXb, which the
				// lowest-Order predecessor may have replaced; other kinds keep the head's
				// ParentName.
				if (kind == 0)
				{
					positionName = link.ZXb;
				}
				// Fills yp and BFc on the link from the airport's runways, unless the airport has
				// none.
				ResolvePosition(airport, link, positionName);
				// An unresolved link is only logged and discarded, unless its position name equals
				// a fixed name; links at that name are kept without a position.
				if (positionName != Module.xd<string>(1258588386u) && link.yp == null)
				{
					logger.Debug<PageLink>(Module.xd<string>(2199421454u), link);
				}
				else
				{
					AddLink(airport, link);
				}
			}
			while (merged.Count < predecessors.Count);
		}
		// Returns every header of the kind, including heads whose links were discarded, so the
		// caller removes them all from pending.
		return kindEntries;
	}

	/// <summary>
	/// Scans the sorted list backwards from just before index and collects headers of the same Kind
	/// and Name with a strictly lower Order, nearest first. minOrder and maxOrder start from fixed
	/// bounds and move to the lowest and highest Order found. Example: orders [1, 2, 2, 3] sharing
	/// a name, with index on the 3, give both 2s and then the 1, with minOrder 1 and maxOrder 2.
	/// </summary>
	private List<PendingEntry> FindPredecessors(List<PendingEntry> entries, int index, ref int minOrder, ref int maxOrder)
	{
		PendingEntry target = entries[index];
		// Both bounds are reset on every call, so values passed in by the caller are ignored; with
		// no matches they keep these fixed bounds.
		minOrder = Module.xa<int>(2174892198u);
		maxOrder = Module.ww<int>(602478897u);
		List<PendingEntry> list = new List<PendingEntry>();
		for (int i = index - Module.xa<int>(3238133285u); i >= Module.ww<int>(2001367020u); i -= Module.xa<int>(3238133285u))
		{
			PendingEntry candidate = entries[i];
			// Headers with an equal Order are excluded by the strict comparison, so ties never
			// chain to each other.
			if (candidate.Kind == target.Kind && candidate.Name == target.Name && candidate.Order < target.Order)
			{
				list.Add(candidate);
				if (candidate.Order < minOrder)
				{
					minOrder = candidate.Order;
				}
				if (candidate.Order > maxOrder)
				{
					maxOrder = candidate.Order;
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Returns the ZL of the last PageRef in the list, or null when there is none; entries that are
	/// not PageRef are passed over.
	/// </summary>
	private MapPage LastPageOf(List<EntryBase> entries)
	{
		for (int i = entries.Count - Module.ww<int>(2539810334u); i >= Module.xa<int>(3456536567u); i -= Module.xa<int>(3238133285u))
		{
			EntryBase entry = entries[i];
			if (entry is PageRef)
			{
				PageRef pageRef = entry as PageRef;
				return pageRef.ZL;
			}
		}
		return null;
	}

	/// <summary>
	/// Same search as LastPageOf but from the front, giving the first PageRef's page or null.
	/// </summary>
	private MapPage FirstPageOf(List<EntryBase> entries)
	{
		foreach (EntryBase item in entries)
		{
			if (item is PageRef)
			{
				PageRef pageRef = item as PageRef;
				return pageRef.ZL;
			}
		}
		return null;
	}

	/// <summary>
	/// A null link is ignored. The airport's list is created on first use, which pairs with
	/// LoadReplacing clearing it.
	/// </summary>
	private void AddLink(Airport airport, PageLink link)
	{
		if (link != null)
		{
			// Lists are created lazily here and in LoadConnections, so null and empty both mean no
			// links or connections.
			if (airport.ewm == null)
			{
				airport.ewm = new List<PageLink>();
			}
			airport.ewm.Add(link);
			linkCount += Module.wt<int>(2935319768u);
		}
	}

	/// <summary>
	/// Without runways the link is returned unchanged, so yp keeps whatever it had and MergeChains
	/// discards the link unless the position name equals its fixed name. Otherwise LinkResolver.OEA
	/// looks up positionName on the airport and its two results are copied onto the link.
	/// </summary>
	private PageLink ResolvePosition(Airport airport, PageLink link, string positionName)
	{
		// ZDb can be null for an airport, which is why this check comes before the lookup.
		if (airport.ZDb == null)
		{
			return link;
		}
		// The lookup uses the airport and the position name only; the link's entries play no part
		// in it.
		LinkResolver.PositionResult result = LinkResolver.OEA(airport, positionName);
		link.yp = result.yp;
		link.BFc = result.cFd;
		return link;
	}

	/// <summary>
	/// Each line is split on a fixed separator; a fixed field equal to a fixed text makes an
	/// ArcElement, otherwise a LabelItem. Both carry a name, a group, coordinates, two floats and a
	/// third float scaled by a fixed factor, and share one SourceFile holding this file's path.
	/// There is no field count check, so short lines throw and are skipped. A file-level error is
	/// only logged and does not write Failed.
	/// </summary>
	private void LoadLabels(string folder)
	{
		string text = folder + Module.xt<string>(1269202619u);
		logger.Debug(Module.ww<string>(1527448703u), text);
		if (StatusChanged != null)
		{
			StatusChanged(Module.wt<string>(3684882505u) + Path.GetFileName(text));
		}
		try
		{
			// One SourceFile instance is shared by every element from this file, so a change to it
			// is seen by all of them.
			SourceFile sourceFile = new SourceFile();
			sourceFile.wX = text;
			using (FileStream stream = File.OpenRead(text))
			{
				using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, Module.ww<int>(2539810334u) != 0, Module.wt<int>(3399335124u)))
				{
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						if (Cancelled)
						{
							break;
						}
						try
						{
							if (line.Trim() == string.Empty)
							{
								continue;
							}
							// The separator differs from the one used by the other list files.
							string[] array = line.Split((char)Module.xt<int>(4043823330u));
							// The type test reads a fixed index before any length check, so a
							// short line throws IndexOutOfRangeException and the per-line catch
							// drops it.
							if (array[Module.xt<int>(2842981616u)] == Module.xt<string>(3200375663u))
							{
								ArcElement arcElement = new ArcElement();
								arcElement.At = array[Module.xa<int>(3456536567u)];
								arcElement.Yk = array[Module.xt<int>(798947424u)];
								arcElement.zA = double.Parse(array[Module.ww<int>(1831669750u)], appContext.yNB.ehw);
								arcElement.nH = double.Parse(array[Module.xt<int>(3358669213u)], appContext.yNB.ehw);
								arcElement.YN = float.Parse(array[Module.xt<int>(2846100982u)], appContext.yNB.ehw);
								arcElement.ml = float.Parse(array[Module.xa<int>(2534438918u)], appContext.yNB.ehw);
								// The parsed value is multiplied by a fixed factor before it is
								// stored.
								arcElement.RmA = float.Parse(array[Module.xt<int>(187608786u)], appContext.yNB.ehw) * Module.ww<float>(2334065406u);
								// Arcs always get cgd from a fixed flag; ewq is true only when the
								// group field equals the same fixed text used in the type test.
								arcElement.cgd = Module.xd<int>(3246938353u) != 0;
								// This compares the same field that was just stored in Yk, so an
								// arc's group text decides ewq.
								arcElement.ewq = array[Module.xt<int>(798947424u)] == Module.xt<string>(3200375663u);
								arcElement.Fe = new List<SourceFile>();
								arcElement.Fe.Add(sourceFile);
								// Goes into store, which under LoadReplacing is the new store that
								// was seeded without the old arcs and labels.
								store.dxn(arcElement);
								arcCount += Module.wt<int>(2935319768u);
							}
							else
							{
								// Labels read their fields from different positions than arcs and
								// set neither cgd nor ewq.
								LabelItem labelItem = new LabelItem();
								labelItem.At = array[Module.xd<int>(3412938579u)];
								labelItem.Yk = array[Module.wt<int>(2935319768u)];
								labelItem.zA = double.Parse(array[Module.xa<int>(738728141u)], appContext.yNB.ehw);
								labelItem.nH = double.Parse(array[Module.xd<int>(519622724u)], appContext.yNB.ehw);
								labelItem.YN = float.Parse(array[Module.xa<int>(2121948927u)], appContext.yNB.ehw);
								labelItem.ml = float.Parse(array[Module.xd<int>(1347286234u)], appContext.yNB.ehw);
								labelItem.RmA = float.Parse(array[Module.xt<int>(187608786u)], appContext.yNB.ehw) * Module.ww<float>(2334065406u);
								labelItem.Fe = new List<SourceFile>();
								labelItem.Fe.Add(sourceFile);
								store.dxn(labelItem);
								labelCount += Module.wt<int>(2935319768u);
							}
						}
						catch (Exception ex)
						{
							// Logged at Info only; the remaining lines are still read.
							logger.Info(ex, Module.ww<string>(2960502159u), line);
						}
					}
				}
			}
		}
		catch (Exception ex2)
		{
			// Unlike the other stages, a missing or unreadable file here is only logged, so
			// LoadAll carries on to the connections stage.
			logger.Error(ex2, Module.ww<string>(4219665273u));
		}
	}
}
