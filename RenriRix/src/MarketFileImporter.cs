/*
 * Reads a folder of delimited text files into the shared ResolverCache and the document metadata.
 * ImportFolder runs three line-based importers in a fixed order, then hands an optional chart
 * subfolder to ChartFileImporter: the summary file creates shapes, areas and placed shapes and
 * patches features of known facilities, the pair file builds nodes, and the link file joins
 * resolved endpoints with edges. Each of the three reads a version from the second line, rejects
 * older files, skips one more line and then parses one record per row; a failing row is logged and
 * skipped, so one bad row does not stop the file. ScanDirectory separately feeds per-facility
 * schedule files to ImportScheduleFile, which rebuilds Cache.Events from header rows and typed
 * step records. Every method works on the Cache, Context, Entries and Reporter set in the
 * constructor, and all but ImportScheduleFile poll a caller-owned cancel flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

/// <summary>
/// A CacheResolverBase whose shared Cache, Context, Entries and Reporter are set once in the
/// constructor and then read by every import method.
/// </summary>
class MarketFileImporter : CacheResolverBase {
	/// <summary>
	/// Keeps the caller's objects, not copies. Entries is the same dictionary the caller holds, so
	/// labels added during ImportSummaryFile are visible to the caller, and Reporter is passed on
	/// to ChartFileImporter. The three file importers call Reporter with no null check, so it must
	/// be non-null before ImportFolder runs.
	/// </summary>
	public MarketFileImporter(ResolverCache cache, DocumentProperties context, Dictionary<string, LabelItem> entries, System.Action<string> reporter) {
		Cache = cache;
		Context = context;
		Entries = entries;
		Reporter = reporter;
	}
	/// <summary>
	/// Runs the summary, pair and link importers in that order, then the chart subfolder. Each path
	/// is the folder string with a fixed suffix appended by plain concatenation rather than
	/// Path.Combine, so whether folder ends in a separator changes the resulting path. cancel is
	/// passed by reference so every step reads the caller's current value.
	/// </summary>
	public void ImportFolder(string folder, ref bool cancel) {
		CacheResolverBase.Log.Debug(Module1.xf<string>(440004113u), folder);
		try {
			// Each of these three calls catches its own IO and other exceptions, so an absent or
			// unreadable file is logged and the next file is still tried; only failures after them
			// reach the catch below.
			ImportSummaryFile(folder + Module1.xf<string>(4034614776u), ref cancel);
			ImportPairFile(folder + Module1.ws<string>(219508688u), ref cancel);
			ImportLinkFile(folder + Module1.ws<string>(2197544433u), ref cancel);
			string chartFolder = folder + Module1.ws<string>(2969854950u);
			// The chart subfolder is optional. Without it the method returns after the three
			// files, and Cache.Marker keeps whatever value it had before.
			if (!Directory.Exists(chartFolder)) return;
			// ChartFileImporter receives Context, Entries and Reporter but not Cache, so its only
			// result passed back here is ProcessedCount.
			ChartFileImporter importer = new ChartFileImporter(Context, Entries, Reporter);
			importer.ImportDirectory(chartFolder, ref cancel);
			// Cache.Marker is written only after ImportDirectory returns normally; an exception
			// from the chart import skips this assignment and is logged as an error below.
			Cache.Marker = importer.ProcessedCount;
		} catch (Exception ex) {
			// Nothing is rethrown, so a caller cannot tell from ImportFolder itself whether any
			// stage failed; the log is the only record.
			CacheResolverBase.Log.Error(ex, Module1.ws<string>(1649334784u));
		}
	}
	/// <summary>
	/// Reads the summary file row by row. Each accepted row becomes a LabeledShape, ChartArea2 or
	/// PlacedShape in Cache and Context.Metadata, or it becomes feature values on a facility that
	/// is already present. Every object created or updated is tagged with the LabelItem for this
	/// path. Row errors are logged and skipped; errors opening or reading the file end the method
	/// with a log entry.
	/// </summary>
	public void ImportSummaryFile(string path, ref bool cancel) {
		try {
			LabelItem source;
			// There is one LabelItem per path. A second import of the same path reuses the entry,
			// so the SourceFiles checks below find it already present and do not add it twice. The
			// entry goes into Entries before the version check, so even a rejected file leaves its
			// label behind.
			if (Entries.ContainsKey(path)) {
				source = Entries[path];
			} else {
				source = new LabelItem {
					Label = path
				};
				Entries.Add(source.Label, source);
			}
			// The reader honours a byte order mark and otherwise decodes as UTF-8; the buffer size
			// is a fixed constant.
			using (FileStream stream = File.OpenRead(path))
			using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, Module1.wr<int>(3519143999u))) {
				// The layout is fixed: the first line is discarded, the second carries the version
				// and a page count, the third is skipped further down, and data rows follow.
				reader.ReadLine();
				string line = reader.ReadLine();
				int version = LegacyLoader.ParseVersionNumber(line);
				// The version gate runs before any row is parsed, so a file below the threshold
				// logs at Info and returns without touching Cache or Context.
				if (version >= Module1.ws<int>(2928490616u)) {
					string fileName = Path.GetFileName(Path.GetFullPath(path).TrimEnd(Path
						.DirectorySeparatorChar));
					int pageCount = 0;
					// PageCount comes from a fixed-width slice taken at an offset past a marker in
					// the version line, and a failed TryParse leaves the old PageCount. If the
					// marker is absent, IndexOf gives -1, so the slice starts one character before
					// the offset. A line too short for the slice makes Substring throw; the
					// outermost catch logs that as an error, and the whole file is abandoned.
					if (int.TryParse(line.Substring(line.IndexOf(Module1.wr<string>(404555658u)) + Module1.ws<int>(948633608u), Module1.wp<int>(1841256002u)), out pageCount)) {
						Context.PageCount = pageCount;
					}
					CacheResolverBase.Log.Debug<string, int, int>(Module1.ws<string>(1687142346u), path, version, pageCount);
					// Reporter gets a fixed prefix plus the bare file name. The name is taken from
					// the full path with any trailing separator trimmed, because GetFileName
					// returns an empty string for a path that ends in one.
					Reporter(Module1.xf<string>(1423839362u) + fileName);
				} else {
					CacheResolverBase.Log.Info<string, int>(Module1.xa<string>(465267150u), path, version);
					return;
				}
				// Skips the line after the version line; data rows start after it.
				reader.ReadLine();
				// CanRead stays true while the stream is open, so in practice the loop ends on
				// cancel or when ReadLine returns null at end of file.
				while (stream.CanRead) {
					if (cancel)
						break;
					line = reader.ReadLine();
					if (line == null)
						break;
					// A fixed substring is swapped for another before splitting, so the split
					// below works on the replaced text.
					line = line.Replace(Module1.xf<string>(1396091820u), Module1.xf<string>(852909344u));
					// RemoveEmptyEntries collapses adjacent separators. An empty column disappears
					// and every later column moves one index left, so the fixed indexes below
					// count only non-empty fields.
					string[] fields = line.Split(new char[] { (char)Module1.ws<int>(1352474269u) }, StringSplitOptions.RemoveEmptyEntries);
					// Rows with fewer fields than the minimum are dropped with no log entry.
					// Longer rows are accepted, and their extra fields can end up in the
					// description.
					if (fields.Length >= Module1.ws<int>(948633608u))
						try {
							string type = fields[Module1.xf<int>(887652438u)];
							// Only nine type codes pass this test. Any other row is skipped here,
							// before numeric parsing, so unknown codes never cause parse errors.
							if (type != Module1.xf<string>(1947379537u) && type != Module1.xa<string>(1942584352u) && type != Module1.wp<string>(1219883290u) && type != Module1.wp<string>(3669095896u) && type != Module1.xf<string>(2985686534u) && type != Module1.wr<string>(3127132240u) && type != Module1.wr<string>(2666832610u) && type != Module1.xa<string>(1296249267u) && type != Module1.xa<string>(500002545u))
								continue;
							// Every numeric column is parsed for every accepted row, using
							// NumberStyles from constants and AppConfig.Simulation.NumberFormat
							// instead of the current culture. A LabeledShape row is still dropped
							// if its angle column fails to parse, because the exception is thrown
							// before the type is examined.
							double coordX = double.Parse(fields[1], (NumberStyles)Module1.ws<int>(377569905u), AppConfig.Simulation.NumberFormat);
							double coordY = double.Parse(fields[Module1.xa<int>(4016362696u)], (NumberStyles)Module1.wr<int>(1856955537u), AppConfig.Simulation.NumberFormat);
							int level = int.Parse(fields[Module1.wr<int>(2526492409u)], (NumberStyles)Module1.xf<int>(569712636u), AppConfig.Simulation.NumberFormat);
							int channel = int.Parse(fields[Module1.wp<int>(1841256002u)], (NumberStyles)Module1.xf<int>(569712636u), AppConfig.Simulation.NumberFormat);
							int extent = int.Parse(fields[Module1.xa<int>(1313888844u)], (NumberStyles)Module1.wp<int>(2401287035u), AppConfig.Simulation.NumberFormat);
							float angle = float.Parse(fields[Module1.ws<int>(1400952100u)], (NumberStyles)Module1.wp<int>(3012896884u), AppConfig.Simulation.NumberFormat);
							// ident, siteKey and region are kept as raw text and form the
							// dictionary keys below, so any whitespace inside them is part of the
							// key.
							string ident = fields[Module1.ws<int>(119611748u)];
							string siteKey = fields[Module1.ws<int>(835210922u)];
							string region = fields[Module1.ws<int>(25092843u)];
							// The description is built by JoinLines from a fixed index onward, so
							// because of RemoveEmptyEntries it takes whatever non-empty fields
							// remain past that position.
							string description = JoinLines(fields, Module1.xf<int>(4019804022u));

							if (type == Module1.wp<string>(1764152758u)) {
								// Both keys are built by plain concatenation. For ident "A1",
								// region "N" and siteKey "7", baseKey is "A1N" and fullKey is
								// "A1N7". With no separator, different splits can give the same
								// string: ident "A" with region "1N" also gives "A1N".
								string baseKey = ident + region;
								string fullKey = baseKey + siteKey;

								// If fullKey is already cached, that same shape is updated in
								// place, so a later row with the same key overwrites every field
								// set below.
								LabeledShape shape = Cache.LayoutEntries.ContainsKey(fullKey) ? Cache.LayoutEntries[fullKey] : new LabeledShape();
								shape.Ev = coordX;
								shape.bD = coordY;
								shape.StrokeWidth = level;
								shape.Opacity = channel;
								// Margin is extent times a fixed integer factor; the same constant
								// call scales Corner for chart areas further down.
								shape.Margin = extent * Module1.ws<int>(3761412311u);
								shape.Name = ident;
								shape.Caption = region;
								shape.Title = description;
								// The alignment is chosen by testing extent against a ladder of
								// thresholds in the order written. The first test that holds wins,
								// and an extent that passes none gets Fifth.
								if (extent > Module1.xf<int>(3536783602u))
									shape.Alignment = LabeledShape.TextAlignment.First;
								else if (extent > Module1.xf<int>(1017721091u))
									shape.Alignment = LabeledShape.TextAlignment.Second;
								else if (extent > Module1.xa<int>(1498476200u))
									shape.Alignment = LabeledShape.TextAlignment.Third;
								else if (extent > Module1.xa<int>(2568823588u))
									shape.Alignment = LabeledShape.TextAlignment.Fourth;
								else
									shape.Alignment = LabeledShape.TextAlignment.Fifth;
								// SourceFiles is created on first use, and the file's LabelItem is
								// added only if not already present, so re-importing a file does
								// not list it twice.
								if (shape.SourceFiles == null)
									shape.SourceFiles = new List<LabelItem>();
								if (!shape.SourceFiles.Contains(source))
									shape.SourceFiles.Add(source);
								// The short baseKey is claimed by the first shape seen for an
								// ident and region pair. Later shapes that differ only in siteKey
								// are reachable only through their fullKey. The baseKey entry is
								// added before the fullKey check, so it is created on the update
								// path too.
								if (!Cache.LayoutEntries.ContainsKey(baseKey))
									Cache.LayoutEntries.Add(baseKey, shape);

								// An existing fullKey means the shape is already registered, so
								// the change is logged and nothing is inserted again. Only a new
								// key adds the shape to Cache.LayoutEntries and Context.Metadata,
								// so each shape enters the metadata once.
								if (Cache.LayoutEntries.ContainsKey(fullKey)) {
									CacheResolverBase.Log.Info(Module1.xf<string>(2275940584u) + path, shape.Title);
								} else {
									Cache.LayoutEntries.Add(fullKey, shape);
									Context.Metadata.Insert(shape);
								}
							} else if (type == Module1.wp<string>(3775569039u) || type == Module1.xa<string>(1296249267u) || type == Module1.xa<string>(500002545u)) {
								string key = ident + region;
								ChartArea2 area = Cache.Entries.ContainsKey(key) ? Cache.Entries[key] : new ChartArea2();
								area.Ev = coordX;
								area.bD = coordY;
								area.Thickness = level;
								// Stroke divides channel by a float constant, so the result keeps
								// its fraction instead of being truncated.
								area.Stroke = channel / Module1.ws<float>(2629697865u);
								area.Corner = extent * Module1.ws<int>(3761412311u);
								area.Name = ident;
								// Placement is reset to Unset on every row before the flag tests,
								// so a repeated row without the placement marker clears an earlier
								// Alternate. Visible, Locked and Enabled are only ever set to true
								// here, so once one row sets them they stay set through later rows
								// for the same key.
								area.Placement = ChartArea2.AnchorPoint.Unset;
								area.Tag = region;
								// Each flag is found by a substring test on the full description,
								// before the markers are stripped below.
								if (description.Contains(Module1.wr<string>(2773734582u))) {
									area.Visible = true;
								}
								if (description.Contains(Module1.xf<string>(3359763458u))) {
									area.Locked = true;
								}
								if (description.Contains(Module1.wp<string>(2443420964u))) {
									area.Enabled = true;
								}
								if (description.Contains(Module1.xa<string>(3688260231u))) {
									area.Placement = ChartArea2.AnchorPoint.Alternate;
								}
								// Six fixed substrings are removed and the rest is trimmed, so the
								// stored Description is the text with these markers taken out.
								description = description.Replace(Module1.wr<string>(2402675140u), string.Empty);
								description = description.Replace(Module1.xa<string>(41314523u), string.Empty);
								description = description.Replace(Module1.wp<string>(3714504681u), string.Empty);
								description = description.Replace(Module1.wp<string>(2434184429u), string.Empty);
								description = description.Replace(Module1.wr<string>(1442315207u), string.Empty);
								description = description.Replace(Module1.ws<string>(1444137697u), string.Empty);
								description = description.Trim();
								area.Description = description;
								// Source tagging and existing-key handling work as for shapes: an
								// existing area is updated and logged, and a new one is cached and
								// inserted into Context.Metadata.
								if (area.SourceFiles == null)
									area.SourceFiles = new List<LabelItem>();
								if (!area.SourceFiles.Contains(source))
									area.SourceFiles.Add(source);
								if (Cache.Entries.ContainsKey(key)) {
									CacheResolverBase.Log.Info(Module1.ws<string>(4078316769u), area.Description);
								} else {
									Cache.Entries.Add(key, area);
									Context.Metadata.Insert(area);
								}
							} else if (type == Module1.wp<string>(1385544881u) || type == Module1.xf<string>(1984620692u) || type == Module1.ws<string>(3526989262u)) {
								// Placed shapes are keyed by position, angle and level. coordX is
								// formatted with CurrentCulture explicitly, and the others through
								// ToString(), which also uses the current culture, so the key
								// depends on the machine's culture. With a '.' decimal separator,
								// X 1.5, Y 2, angle 0.5 and level 3 give "1.520.53"; with no
								// separators between the parts, other number sets can give the
								// same key.
								string key = coordX.ToString(CultureInfo.CurrentCulture) + coordY.ToString() + angle.ToString() + level.ToString();
								PlacedShape placed = Cache.NodeGroups.ContainsKey(key) ? Cache.NodeGroups[key] : new PlacedShape();
								placed.Ev = coordX;
								placed.bD = coordY;
								placed.StrokeWidth = level;
								// Scale takes the parsed angle column.
								placed.Scale = angle;
								// Kind is set only when type matches one of these three codes.
								// Otherwise a reused PlacedShape keeps its earlier Kind and a new
								// one keeps its default.
								if (type == Module1.ws<string>(1567857298u)) {
									placed.Kind = PlacedShape.ShapeKind.First;
								} else if (type == Module1.xf<string>(1984620692u)) {
									placed.Kind = PlacedShape.ShapeKind.Second;
								} else if (type == Module1.xa<string>(1001383294u)) {
									placed.Kind = PlacedShape.ShapeKind.Third;
								}
								if (placed.SourceFiles == null)
									placed.SourceFiles = new List<LabelItem>();
								if (!placed.SourceFiles.Contains(source))
									placed.SourceFiles.Add(source);
								// A duplicate logs the key itself; a new key goes into
								// Cache.NodeGroups and Context.Metadata exactly once.
								if (Cache.NodeGroups.ContainsKey(key)) {
									CacheResolverBase.Log.Info(Module1.wr<string>(1727920579u), key);
								} else {
									Cache.NodeGroups.Add(key, placed);
									Context.Metadata.Insert(placed);
								}
							} else if (type == Module1.xa<string>(2654441399u)) {
								// Lines that update features apply only to facilities already in
								// Context.Metadata.ItemsById. Lines for other sites are dropped
								// without logging.
								if (!Context.Metadata.ItemsById.ContainsKey(siteKey))
									continue;
								Facility facility = Context.Metadata.ItemsById[siteKey];
								// A facility with no Features list has nothing to update, so the
								// row is skipped.
								if (facility.Features == null)
									continue;
								// The feature name comes from its own column. ident is separate
								// from it and is written as a caption or a footer.
								string featureName = fields[Module1.wp<int>(2428952353u)];
								// Each metric is checked for a Title match first and then a Label
								// match, and the loop stops at the first metric matching either. A
								// Title match fills Caption, Padding, Offset, Left and Top; a
								// Label match fills Footer, Width, Right, Radius and Angle. A name
								// that matches no metric changes nothing and is not logged.
								foreach (Metrics metrics in facility.Features)
									if (metrics.Title == featureName) {
										metrics.Caption = ident;
										// Padding and Width divide channel by different float
										// constants, so the two halves of a metric are scaled
										// separately.
										metrics.Padding = channel / Module1.ws<float>(2629697865u);
										metrics.Offset = angle;
										metrics.Left = coordX;
										metrics.Top = coordY;
										break;
									} else if (metrics.Label == featureName) {
										metrics.Footer = ident;
										metrics.Width = channel / Module1.xa<float>(1225490665u);
										metrics.Right = angle;
										metrics.Radius = coordX;
										metrics.Angle = coordY;
										break;
									}
							} else if (type == Module1.xa<string>(2823220749u) && Context.Metadata.ItemsById.ContainsKey(siteKey) && Context.Metadata.ItemsById[siteKey].Features != null) {
								string featureName = fields[Module1.wr<int>(452237614u)];
								// spacing is parsed as an integer from the trimmed leading
								// characters of the angle column, then divided by a float
								// constant, so it can be fractional. A column shorter than that
								// prefix makes Substring throw, and the per-row catch drops the
								// row.
								float spacing = int.Parse(fields[Module1.ws<int>(1400952100u)].Substring(0, Module1.ws<int>(2398735737u)).Trim(), (NumberStyles)Module1.wp<int>(2401287035u), AppConfig.Simulation.NumberFormat) / Module1.xa<float>(1225490665u);
								// The same first-match rule as above applies: a Title match sets
								// Opacity, Scale and Spacing, and a Label match sets Rotation,
								// Tilt and Depth, from X, Y and spacing in that order.
								foreach (Metrics metrics in Context.Metadata.ItemsById[siteKey].Features)
									if (metrics.Title == featureName) {
										metrics.Opacity = coordX;
										metrics.Scale = coordY;
										metrics.Spacing = spacing;
										break;
									} else if (metrics.Label == featureName) {
										metrics.Rotation = coordX;
										metrics.Tilt = coordY;
										metrics.Depth = spacing;
										break;
									}
							}

						} catch (Exception ex) {
							// The log entry holds the row after the substitution made above, not
							// the raw text from the file.
							CacheResolverBase.Log.Info(ex, Module1.wp<string>(3196778906u), line);
						}
				}
			}
		} catch (IOException ex) {
			CacheResolverBase.Log.Info(ex, Module1.wr<string>(2013860487u));
		} catch (UnauthorizedAccessException ex) {
			CacheResolverBase.Log.Info(ex, Module1.wp<string>(1078889482u));
		} catch (Exception ex) {
			CacheResolverBase.Log.Error(ex, Module1.wr<string>(2013860487u));
		}
	}
	/// <summary>
	/// Builds Node objects from the pair file. Each row gives two coordinates and three text
	/// columns, and the node is stored under a short key and under a longer key that adds the note
	/// column. Header, version and cancel handling match the summary file, without the page count
	/// and without a LabelItem.
	/// </summary>
	public void ImportPairFile(string path, ref bool cancel) {
		try {
			using (FileStream stream = File.OpenRead(path))
			using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, Module1.wr<int>(3519143999u))) {
				// The same three-line header as the summary file: discard one line, read the
				// version from the next, skip the one after the check.
				reader.ReadLine();
				string line = reader.ReadLine();
				int version = LegacyLoader.ParseVersionNumber(line);
				// This threshold is its own constant, separate from the summary file's, so the two
				// files pass or fail the version gate independently.
				if (version >= Module1.xf<int>(3893053080u)) {
					string fileName = Path.GetFileName(Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar));
					CacheResolverBase.Log.Debug<string, int>(Module1.wp<string>(625331592u), path, version);
					Reporter(Module1.wr<string>(1636671674u) + fileName);
				} else {
					CacheResolverBase.Log.Info<string, int>(Module1.wp<string>(1201124190u), path, version);
					return;
				}
				reader.ReadLine();
				while (stream.CanRead) {
					if (cancel)
						break;
					// As in the summary loop, only a null line or cancel ends reading; CanRead
					// stays true while the stream is open.
					line = reader.ReadLine();
					if (line == null)
						break;
					line = line.Replace(Module1.xf<string>(1396091820u), Module1.xa<string>(2055470656u));
					// RemoveEmptyEntries is used here too, so an empty column shifts later ones
					// left.
					string[] fields = line.Split(new char[] { (char)Module1.wr<int>(342387365u) }, StringSplitOptions.RemoveEmptyEntries);
					if (fields.Length >= Module1.wr<int>(1836624256u))
						try {
							// Both coordinates use the fixed NumberFormat; if either fails, the
							// per-row catch drops the row.
							double coordX = double.Parse(fields[0], (NumberStyles)Module1.wp<int>(3012896884u), AppConfig.Simulation.NumberFormat);
							double coordY = double.Parse(fields[1], (NumberStyles)Module1.ws<int>(377569905u), AppConfig.Simulation.NumberFormat);
							string ident = fields[Module1.wp<int>(101974455u)];
							string note = fields[Module1.ws<int>(2398735737u)];
							string region = fields[Module1.xa<int>(288298111u)];
							// baseKey puts a fixed separator between ident and region, unlike the
							// summary file's keys, and fullKey then appends the note with no
							// separator. For ident "A", region "B" and note "x", fullKey is
							// baseKey followed by "x".
							string baseKey = ident + Module1.ws<string>(1061945321u) + region;
							string fullKey = baseKey + note;
							Node node;
							// For a known fullKey, Populate refreshes the existing node and its
							// return value is not kept. For an unknown key, whatever Populate
							// returns when given null as its first argument is stored under
							// fullKey.
							if (Cache.Nodes.ContainsKey(fullKey)) {
								node = Cache.Nodes[fullKey];
								Populate(node, ident, region, coordX, coordY, note);
							} else {
								node = Populate(null, ident, region, coordX, coordY, note);
								Cache.Nodes.Add(fullKey, node);
							}
							// As with shapes, baseKey maps to the first node seen for an ident and
							// region pair; a later node that differs only in note does not replace
							// it.
							if (!Cache.Nodes.ContainsKey(baseKey))
								Cache.Nodes.Add(baseKey, node);
						} catch (Exception ex) {
							CacheResolverBase.Log.Info(ex, Module1.xf<string>(2675588008u), line);
						}
				}
			}
		} catch (IOException ex) {
			CacheResolverBase.Log.Info(ex, Module1.wp<string>(2380374704u));
		} catch (UnauthorizedAccessException ex) {
			CacheResolverBase.Log.Info(ex, Module1.wr<string>(3705113549u));
		} catch (Exception ex) {
			CacheResolverBase.Log.Error(ex, Module1.xf<string>(3152497711u));
		}
	}
	/// <summary>
	/// Reads the link file and joins pairs of resolved endpoints with Edge objects. Each edge is
	/// added to the Edges list of both endpoints, and Cache.Generation goes up once per edge. A
	/// type column on each side chooses which base helper finds that endpoint. Consecutive rows
	/// that describe the same link with the other orientation are merged into one Diagonal edge
	/// instead of being added twice.
	/// </summary>
	void ImportLinkFile(string path, ref bool cancel) {
		try {
			using (FileStream stream = File.OpenRead(path))
			using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, Module1.xa<int>(4057110847u))) {
				reader.ReadLine();
				string line = reader.ReadLine();
				int version = LegacyLoader.ParseVersionNumber(line);
				// Version gate with its own threshold constant; a rejected file returns before any
				// node gets an edge.
				if (version >= Module1.wp<int>(3200490071u)) {
					string fileName = Path.GetFileName(Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar));
					CacheResolverBase.Log.Debug<string, int>(Module1.wp<string>(4119656251u), path, version);
					Reporter(Module1.xa<string>(2055756342u) + fileName);
				} else {
					CacheResolverBase.Log.Info<string, int>(Module1.xf<string>(271028931u), path, version);
					return;
				}
				reader.ReadLine();
				// previous and previousReverse start as blank edges so the comparison below has
				// something to test on the first row. Across rows they hold the last edge added
				// and the last reverse edge added.
				Edge previous = new Edge();
				Edge previousReverse = new Edge();
				while (stream.CanRead) {
					if (cancel)
						break;
					line = reader.ReadLine();
					if (line == null)
						break;
					// A fixed substring is replaced before splitting, as in the other importers.
					line = line.Replace(Module1.wp<string>(998099755u), Module1.wr<string>(1646279004u));
					string[] fields = line.Split(new char[] { (char)Module1.ws<int>(1352474269u) }, StringSplitOptions.RemoveEmptyEntries);
					// Rows with too few non-empty fields are skipped without a log entry.
					if (fields.Length >= Module1.xf<int>(1449049732u)) {
						try {
							Node start = null;
							Node end = null;
							// Each side's type column picks how its endpoint is found:
							// GetOrAddValue on two fields, a named lookup resolved to a node
							// through ResolveLayoutEntry, or an entry lookup resolved through
							// ResolveEntry. An unrecognised type leaves that endpoint null.
							string startType = fields[Module1.ws<int>(420699992u)];
							string endType = fields[Module1.ws<int>(2756535324u)];
							if (startType == Module1.xa<string>(3710759023u)) {
								// GetOrAddValue gets two fixed double values for this side; the
								// end side passes its own constants in the same positions.
								start = GetOrAddValue(fields[0], fields[1], null, Module1.wr<double>(82619536u), Module1.xa<double>(2449472508u));
							} else if (startType == Module1.xa<string>(4246934843u)) {
								LabeledShape shape = LookupNamedEntry(fields[0], fields[1], null);
								start = ResolveLayoutEntry(shape);
							} else if (startType == Module1.xa<string>(1942584352u)) {
								ChartArea2 area = LookupEntry(fields[0], fields[1]);
								start = ResolveEntry(area);
							}
							if (endType == Module1.wr<string>(1203985487u)) {
								end = GetOrAddValue(fields[Module1.wp<int>(1931967580u)], fields[Module1.xa<int>(288298111u)], null, Module1.xf<double>(3905864404u), Module1.xf<double>(3905864404u));
							} else if (endType == Module1.wr<string>(3357863347u)) {
								LabeledShape shape = LookupNamedEntry(fields[Module1.wp<int>(1931967580u)], fields[Module1.xa<int>(288298111u)], null);
								// A failed lookup leaves end null, and the null test below then
								// skips the row.
								if (shape != null)
									end = ResolveLayoutEntry(shape);
							} else if (endType == Module1.xa<string>(1942584352u)) {
								ChartArea2 area = LookupEntry(fields[Module1.wp<int>(1931967580u)], fields[Module1.wr<int>(2373059199u)]);
								if (area != null)
									end = ResolveEntry(area);
							}
							// A row with either endpoint unresolved is skipped silently and
							// previous is left as it was, so the merge check can still pair rows
							// across skipped lines.
							if (start == null || end == null)
								continue;
							Edge edge = new Edge();
							Edge reverse = null;
							edge.Label = fields[Module1.xa<int>(1002159410u)];
							// Width and Height are integer columns multiplied by the same integer
							// factor; a non-numeric value throws, and the row is logged and
							// skipped.
							edge.Width = int.Parse(fields[Module1.wr<int>(455725366u)], (NumberStyles)Module1.ws<int>(119611748u), AppConfig.Simulation.NumberFormat) * Module1.xa<int>(2436783885u);
							edge.Height = int.Parse(fields[Module1.wp<int>(2748371782u)], (NumberStyles)Module1.xa<int>(348862772u), AppConfig.Simulation.NumberFormat) * Module1.xa<int>(2436783885u);
							// Kind is Horizontal only for one exact code in this column; any other
							// value, unexpected ones included, gives Vertical.
							edge.Kind = fields[Module1.xa<int>(348862772u)] == Module1.xa<string>(2591420466u) ? Edge.EdgeKind.Horizontal : Edge.EdgeKind.Vertical;
							string direction = fields[Module1.xa<int>(638771444u)];
							// One direction code keeps start to end. Every other code flips the
							// edge to run from end to start. One further code also makes a copy
							// that runs start to end, so a two-way link is stored as two Edge
							// objects sharing Label, size and Kind.
							if (direction == Module1.xf<string>(2364244517u)) {
								edge.Start = start;
								edge.End = end;
							} else {
								edge.Start = end;
								edge.End = start;
								if (direction == Module1.ws<string>(3194031475u)) {
									reverse = new Edge {
										Width = edge.Width,
										Height = edge.Height,
										Kind = edge.Kind,
										Label = edge.Label,
										Start = start,
										End = end
									};
								}
							}
							// When this row repeats the last added edge's Label, Start and End but
							// has the other Kind, the previous edge becomes Diagonal and this row
							// adds nothing. For example, a Horizontal row from P to Q labelled L
							// followed by a Vertical row from P to Q labelled L leaves one
							// Diagonal edge. Only the last added edge is compared, so duplicates
							// that are not adjacent are added as separate edges.
							if (edge.Label == previous.Label && edge.Start == previous.Start && edge.End == previous.End && edge.Kind != previous.Kind) {
								previous.Kind = Edge.EdgeKind.Diagonal;
								// The last reverse edge is upgraded only when its Label matches.
								// It can belong to an earlier pair, since previousReverse changes
								// only when a reverse edge is created.
								if (previousReverse.Label == edge.Label)
									previousReverse.Kind = Edge.EdgeKind.Diagonal;
								continue;
							}
							// The same Edge instance goes into both endpoints' lists, so a change
							// made through one node is seen from the other. Generation rises by
							// one for each Edge object added, so a two-way link adds two.
							if (start.Edges == null)
								start.Edges = new List<Edge>();
							start.Edges.Add(edge);
							if (end.Edges == null)
								end.Edges = new List<Edge>();
							end.Edges.Add(edge);
							Cache.Generation++;
							if (reverse != null) {
								start.Edges.Add(reverse);
								end.Edges.Add(reverse);
								previousReverse = reverse;
								Cache.Generation++;
							}
							// previous now holds this edge for the next row's merge check;
							// previousReverse keeps its old value when this row made no reverse
							// edge.
							previous = edge;
						} catch (Exception ex) {
							// One bad row is logged with its text; previous and previousReverse
							// stay as they were for the next row.
							CacheResolverBase.Log.Info(ex, Module1.xf<string>(2601105698u), line);
						}

					}
				}
			}
		} catch (IOException ex) {
			CacheResolverBase.Log.Info(ex, Module1.xf<string>(2797316754u));
		} catch (UnauthorizedAccessException ex) {
			CacheResolverBase.Log.Info(ex, Module1.xa<string>(2010110566u));
		} catch (Exception ex) {
			CacheResolverBase.Log.Error(ex, Module1.xf<string>(2797316754u));
		}
	}
	/// <summary>
	/// Goes through the files in one folder that match a fixed pattern and imports each as a
	/// schedule for the facility whose id equals the file name without its extension. Files with no
	/// matching facility are ignored and not reported. A facility whose Obstacles is already set is
	/// reported but not imported. Errors while listing the folder are logged here, and each import
	/// handles its own errors.
	/// </summary>
	public void ScanDirectory(string folder, ref bool cancel) {
		try {
			DirectoryInfo directory = new DirectoryInfo(folder);
			FileInfo[] files = directory.GetFiles(Module1.wr<string>(252285032u));
			for (int index = 0; index < files.Length; index++) {
				FileInfo file = files[index];
				// cancel is checked before each file, so setting it while a file is importing
				// takes effect only at the next file; ImportScheduleFile itself never reads it.
				if (cancel)
					break;
				string name = Path.GetFileNameWithoutExtension(file.Name);
				if (Context.Metadata.ItemsById.ContainsKey(name)) {
					// Reporter is invoked with a null check here, so ScanDirectory works without
					// one.
					Reporter?.Invoke(Module1.xf<string>(455569332u) + file.Name);
					Facility facility = Context.Metadata.ItemsById[name];
					if (facility.Obstacles == null)
						ImportScheduleFile(Context.Metadata.ItemsById[name], file.FullName);
				}
			}
		} catch (IOException ex) {
			CacheResolverBase.Log.Info(ex, Module1.wp<string>(3137590458u));
		} catch (UnauthorizedAccessException ex) {
			CacheResolverBase.Log.Info(ex, Module1.xa<string>(188273111u));
		} catch (Exception ex) {
			CacheResolverBase.Log.Error(ex, Module1.wp<string>(3137590458u));
		}
	}
	/// <summary>
	/// Reads one schedule file into a fresh Cache.Events list of OrderedItem entries, each with a
	/// Steps list of typed records, then calls RebuildEntries for the facility. Header rows,
	/// recognised by prefixes on the first column, decide when a new item starts. Other rows are
	/// dispatched on a record-type column and appended to the current item's Steps.
	/// </summary>
	void ImportScheduleFile(Facility facility, string path) {
		CacheResolverBase.Log.Debug(Module1.wr<string>(1712239634u), path);
		try {
			// Cache.Events is replaced before the file is opened. Events from any earlier file are
			// dropped even if this one cannot be read, and after a ScanDirectory run the list
			// holds only the last imported file's items.
			Cache.Events = new List<OrderedItem>();
			using (FileStream stream = File.OpenRead(path))
			using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, Module1.wp<int>(2693147138u))) {
				// lastSequence carries the sequence number of the most recent header row from one
				// line to the next; it starts at a fixed value.
				int lastSequence = Module1.xf<int>(568624115u);
				string line;
				// accept gates the creation of a new item. current is the item that step records
				// are added to, and it stays null until the first item is created.
				bool accept = false;
				OrderedItem current = null;
				// There is no cancel check in this loop, so the whole file is always read.
				while ((line = reader.ReadLine()) != null) {
					try {
						if (line.Trim() == string.Empty)
							continue;
						// Unlike the other importers, this Split keeps empty entries. Every column
						// keeps its position and empty columns come through as empty strings,
						// which the IsNullOrWhiteSpace guards below depend on.
						string[] fields = line.Split((char)Module1.ws<int>(404540715u));
						// Rows shorter than the minimum column count are skipped without a log
						// entry.
						if (fields.Length < Module1.ws<int>(2756535324u))
							continue;
						// A row whose first column starts with one of three prefixes is a header.
						// The sequence number is parsed from the tail of that column with
						// int.Parse and the current culture. accept turns on when the sequence
						// drops below the previous one, or when NormalizeValue of the value column
						// differs from the current item's Value; nothing here turns it off.
						if (fields[0].StartsWith(Module1.wr<string>(1125497128u)) || fields[0].StartsWith(Module1.wr<string>(1432363548u)) || fields[0].StartsWith(Module1.xa<string>(2668304829u))) {
							int sequence = int.Parse(fields[0].Substring(fields[Module1.xf<int>(887652438u)].Length - Module1.wp<int>(1931967580u)));
							if (sequence < lastSequence || current.Value != NormalizeValue(fields[Module1.xf<int>(3096000459u)]))
								accept = true;
							// lastSequence is updated on every header row, whether or not accept
							// changed.
							lastSequence = sequence;
						}
						// Primary item: Scope is a trimmed column and Value goes through
						// NormalizeValue. Order parses column 1 with the fixed NumberFormat, and
						// an empty Steps list is attached before the item is added to
						// Cache.Events.
						if (fields[0].StartsWith(Module1.wp<string>(508736955u)) && accept) {
							current = new OrderedItem {
								Kind = TaggedEntry.PriorityLevel.Primary,
								Scope = (fields[Module1.wr<int>(916024996u)].Trim())
							};
							current.Value = NormalizeValue(fields[Module1.xa<int>(2194525241u)]);
							current.Order = int.Parse(fields[1], AppConfig.Simulation.NumberFormat);
							current.Steps = new List<TimingConfig>();
							Cache.Events.Add(current);
							accept = Module1.xf<int>(887652438u) != 0;
						} else if (fields[Module1.xf<int>(887652438u)].StartsWith(Module1.xa<string>(326491904u)) && accept) {
							current = new OrderedItem {
								Kind = TaggedEntry.PriorityLevel.Secondary,
								Scope = (fields[Module1.xa<int>(4016362696u)].Trim())
							};
							current.Value = NormalizeValue(fields[Module1.wr<int>(2526492409u)]);
							current.Order = int.Parse(fields[1], AppConfig.Simulation.NumberFormat);
							current.Steps = new List<TimingConfig>();
							Cache.Events.Add(current);
							accept = Module1.xf<int>(887652438u) != 0;
						} else if (fields[0].StartsWith(Module1.xa<string>(2668304829u)) && accept) {
							current = new OrderedItem();
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.xa<int>(2194525241u), 1) == Module1.wp<string>(3236372659u) || fields[Module1.xf<int>(1570778478u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.xf<string>(2364244517u)) {
								current.Kind = TaggedEntry.PriorityLevel.Special;
								current.Label = (fields[1]);
							} else {
								current.Kind = TaggedEntry.PriorityLevel.Tertiary;
								current.Fallback = (fields[Module1.xa<int>(2194525241u)]);
							}
							// Value is cut from the scope text in one of three ways. If the text
							// contains a marker, it starts at index 1 with a length worked out
							// from the marker's position. If a column ends in either of two
							// characters, it starts at index 1 with a fixed count removed.
							// Otherwise it is a tail from a computed index. Any index out of range
							// throws, and the row is logged and skipped.
							current.Scope = (fields[Module1.xf<int>(3254970360u)].Trim());
							if (fields[Module1.xf<int>(3254970360u)].Contains(Module1.wp<string>(2806622275u))) {
								current.Value = (fields[Module1.xf<int>(3254970360u)].Substring(1, fields[Module1.wr<int>(916024996u)].Length - fields[Module1.xa<int>(4016362696u)].IndexOf(Module1.wp<string>(2806622275u), (StringComparison)Module1.wp<int>(1841256002u))));
							} else if (fields[Module1.ws<int>(420699992u)].Substring(fields[Module1.wp<int>(101974455u)].Length - 1) == Module1.ws<string>(2039478144u) || fields[Module1.xa<int>(4016362696u)].Substring(fields[Module1.ws<int>(420699992u)].Length - 1) == Module1.ws<string>(996011618u)) {
								current.Value = (fields[Module1.xa<int>(4016362696u)].Substring(1, fields[Module1.xf<int>(3254970360u)].Length - Module1.xa<int>(4016362696u)));
							} else {
								current.Value = (fields[Module1.xf<int>(3254970360u)].Substring(fields[Module1.wp<int>(101974455u)].Length - Module1.xf<int>(3096000459u)));
							}
							current.Steps = new List<TimingConfig>();
							Cache.Events.Add(current);
							accept = false;
						}
						// Rows whose first column starts with this prefix carry no step record and
						// stop here, after any item they created above.
						if (fields[0].StartsWith(Module1.wr<string>(2535404862u)))
							continue;
						// The record-type column picks one record class; a type that matches none
						// of the branches below is ignored without a log entry.
						string recordType = fields[Module1.wp<int>(768478631u)];
						// Total record. Content is the node that ResolveReference returns for the
						// facility and five columns. Optional numbers are guarded by
						// IsNullOrWhiteSpace; double.Parse columns throw on bad text and drop the
						// row, while TryParse columns quietly give 0. Scaled values are divided by
						// constants. Count-like values are cast to int before integer division, so
						// (int)7.9 is 7 and any remainder of the division is dropped.
						if (recordType == Module1.ws<string>(3985170116u)) {
							TotalRecord total = new TotalRecord {
								Content = ResolveReference(facility, fields[Module1.ws<int>(1607521439u)], fields[Module1.xf<int>(1449049732u)], fields[Module1.wr<int>(3065252520u)], fields[Module1.wr<int>(1220566248u)], fields[Module1.ws<int>(835210922u)], null),
								Caption = (fields[Module1.ws<int>(2360928175u)])
							};
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3336078836u)]))
								total.Share = double.Parse(fields[Module1.wp<int>(1272848711u)], AppConfig.Simulation.NumberFormat) / Module1.wr<double>(758536681u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2960987751u)]))
								total.Variance = double.Parse(fields[Module1.ws<int>(1256583112u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3346142921u)])) {
								double.TryParse(fields[Module1.xa<int>(3346142921u)], out double dbl);
								total.Sequence = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3261106107u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								total.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2219625989u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								total.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(2960934193u)]))
								total.Priority = int.Parse(fields[Module1.wr<int>(664367377u)], AppConfig.Simulation.NumberFormat);
							// Flags are single characters at fixed positions and are only ever set
							// to true. Substring(1, 1) needs the flag column to hold at least two
							// characters; a shorter one throws, and the whole row is dropped along
							// with the values already parsed.
							if (fields[Module1.ws<int>(835210922u)].Substring(1, 1) == Module1.ws<string>(2039478144u))
								total.Enabled = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xa<string>(2523953928u))
								total.Hidden = true;
							// The second Hidden test also assigns a role, Support here; each
							// record class assigns its own role at this point.
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.wp<string>(1950979319u)) {
								total.Hidden = true;
								total.Role = TimingConfig.RoleKind.Support;
							}
							// current must already exist. A step row that comes before any
							// accepted item has nothing to attach to and ends in the per-row
							// catch.
							current.Steps.Add(total);
						} else if (recordType == Module1.wr<string>(1342593678u)) {
							// The key record has no Content; it carries only the count, index,
							// duration, priority and flag fields, with role Assist.
							KeyRecord key = new KeyRecord();
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.ws<int>(2783672617u)], out double dbl);
								key.Count = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1842600323u)])) {
								int.TryParse(fields[Module1.ws<int>(1842600323u)], out int index);
								key.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1750544424u)])) {
								int.TryParse(fields[Module1.xf<int>(1290079831u)], out int duration);
								key.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2369433588u)]))
								key.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wp<int>(4124807017u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								key.Enabled = true;
							if (fields[Module1.xf<int>(1570778478u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xa<string>(2523953928u))
								key.Hidden = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.xa<string>(2523953928u)) {
								key.Hidden = true;
								key.Role = TimingConfig.RoleKind.Assist;
							}
							current.Steps.Add(key);
						} else if (recordType == Module1.ws<string>(2026038152u)) {
							// Offset record: High and Mean are read with TryParse and divided by
							// the same float constant, Count is truncated and integer-divided, and
							// the role is Standby.
							OffsetRecord offset = new OffsetRecord {
								Content = ResolveReference(facility, fields[Module1.wr<int>(2373059199u)], fields[Module1.wp<int>(646243923u)], fields[Module1.xa<int>(638771444u)], fields[Module1.wp<int>(2401287035u)], fields[Module1.wp<int>(4124807017u)], null),
								Summary = (fields[Module1.wp<int>(2566948626u)])
							};
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.xf<int>(2430105012u)], out double dbl);
								offset.High = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2550719163u)])) {
								double.TryParse(fields[Module1.xf<int>(2550719163u)], out double dbl);
								offset.Count = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.ws<int>(1172734476u)], out double dbl);
								offset.Mean = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3512918019u)])) {
								int.TryParse(fields[Module1.wr<int>(3261106107u)], out int index);
								offset.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1290079831u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								offset.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(664367377u)]))
								offset.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xf<int>(1570778478u)].Substring(1, 1) == Module1.xa<string>(4241418864u))
								offset.Enabled = true;
							if (fields[Module1.wp<int>(4124807017u)].Substring(Module1.ws<int>(420699992u), 1) == Module1.wr<string>(2991165668u))
								offset.Hidden = true;
							if (fields[Module1.xf<int>(1570778478u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.wr<string>(2991165668u)) {
								offset.Hidden = true;
								offset.Role = TimingConfig.RoleKind.Standby;
							}
							current.Steps.Add(offset);
						} else if (recordType == Module1.xa<string>(1094738774u)) {
							// Weight record: Start and End use double.Parse, so bad text there
							// drops the row, while Count and Average use TryParse; role Reserve.
							WeightRecord weight = new WeightRecord();
							weight.Content = ResolveReference(facility, fields[Module1.wp<int>(1841256002u)], fields[Module1.xf<int>(1449049732u)], fields[Module1.xa<int>(638771444u)], fields[Module1.wp<int>(2401287035u)], fields[Module1.wp<int>(4124807017u)], null);
							weight.Title = (fields[Module1.wr<int>(3600524879u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3573482680u)]))
								weight.Start = double.Parse(fields[Module1.xf<int>(747578504u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(740353192u)]))
								weight.End = double.Parse(fields[Module1.wr<int>(3964925268u)], AppConfig.Simulation.NumberFormat) / Module1.wr<double>(758536681u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.ws<int>(2783672617u)], out double dbl);
								weight.Count = (int)dbl / Module1.xf<int>(4019804022u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1172734476u)])) {
								double.TryParse(fields[Module1.xf<int>(2430105012u)], out double dbl);
								weight.Average = dbl / Module1.xf<double>(1265073147u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3512918019u)])) {
								int.TryParse(fields[Module1.wr<int>(3261106107u)], out int index);
								weight.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2219625989u)])) {
								int.TryParse(fields[Module1.xa<int>(3787018685u)], out int duration);
								weight.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2369433588u)]))
								weight.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wp<int>(4124807017u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								weight.Enabled = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.xa<string>(2523953928u))
								weight.Hidden = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.xf<string>(1420430392u)) {
								weight.Hidden = true;
								weight.Role = TimingConfig.RoleKind.Reserve;
							}
							current.Steps.Add(weight);
						} else if (recordType == Module1.wr<string>(2753459057u)) {
							// Index record has no Content; its Tag is a text column, and its role
							// is Assist.
							IndexRecord indexRecord = new IndexRecord();
							indexRecord.Tag = (fields[Module1.xf<int>(1168351085u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2491614889u)])) {
								double.TryParse(fields[Module1.ws<int>(2783672617u)], out double dbl);
								indexRecord.Count = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								indexRecord.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								indexRecord.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								indexRecord.Priority = int.Parse(fields[Module1.wp<int>(2369433588u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.ws<int>(835210922u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								indexRecord.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xf<int>(3254970360u), 1) == Module1.wp<string>(1950979319u))
								indexRecord.Hidden = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.wr<string>(2991165668u)) {
								indexRecord.Hidden = true;
								indexRecord.Role = TimingConfig.RoleKind.Assist;
							}
							current.Steps.Add(indexRecord);
						} else if (recordType == Module1.xa<string>(1263518124u)) {
							// Label record has no Content. Score uses double.Parse, and Position
							// truncates a TryParse double before integer division; role Reserve.
							LabelRecord labelRecord = new LabelRecord();
							labelRecord.Text = (fields[Module1.xa<int>(2508258927u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3573482680u)])) {
								labelRecord.Score = double.Parse(fields[Module1.xa<int>(3573482680u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.wr<int>(2444544176u)], out double dbl);
								labelRecord.Position = (int)dbl / Module1.ws<int>(3697607618u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1842600323u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								labelRecord.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1290079831u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								labelRecord.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1048641521u)]))
								labelRecord.Priority = int.Parse(fields[Module1.wp<int>(2369433588u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wp<int>(4124807017u)].Substring(1, 1) == Module1.xa<string>(4241418864u))
								labelRecord.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.wr<string>(2991165668u))
								labelRecord.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.xf<int>(3096000459u), 1) == Module1.wp<string>(1950979319u)) {
								labelRecord.Hidden = true;
								labelRecord.Role = TimingConfig.RoleKind.Reserve;
							}
							current.Steps.Add(labelRecord);
						} else if (recordType == Module1.xa<string>(467271402u)) {
							// Score record: Low uses double.Parse and High uses TryParse; role
							// Standby.
							ScoreRecord score = new ScoreRecord();
							score.Content = ResolveReference(facility, fields[Module1.xa<int>(288298111u)], fields[Module1.xa<int>(1313888844u)], fields[Module1.xf<int>(1354556860u)], fields[Module1.wp<int>(2401287035u)], fields[Module1.wp<int>(4124807017u)], null);
							score.Note = (fields[Module1.wr<int>(3600524879u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(747578504u)]))
								score.Low = double.Parse(fields[Module1.ws<int>(3142844456u)], AppConfig.Simulation.NumberFormat) / Module1.wp<double>(552665484u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2444544176u)])) {
								double.TryParse(fields[Module1.wp<int>(2941698691u)], out double dbl);
								score.High = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3512918019u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								score.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3787018685u)])) {
								int.TryParse(fields[Module1.ws<int>(439603773u)], out int duration);
								score.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2369433588u)]))
								score.Priority = int.Parse(fields[Module1.ws<int>(1048641521u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wp<int>(4124807017u)].Substring(1, 1) == Module1.wr<string>(2074937964u))
								score.Enabled = true;
							if (fields[Module1.wp<int>(4124807017u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xf<string>(1420430392u))
								score.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xf<int>(3096000459u), 1) == Module1.ws<string>(2761989016u)) {
								score.Hidden = true;
								score.Role = TimingConfig.RoleKind.Standby;
							}
							current.Steps.Add(score);
						} else if (recordType == Module1.xf<string>(1585589232u)) {
							// Count record: Start uses double.Parse, End and Total use TryParse,
							// and Total is truncated before integer division; role Standby.
							CountRecord countRecord = new CountRecord();
							countRecord.Content = ResolveReference(facility, fields[Module1.ws<int>(1607521439u)], fields[Module1.xf<int>(1449049732u)], fields[Module1.xa<int>(638771444u)], fields[Module1.xa<int>(348862772u)], fields[Module1.wr<int>(455725366u)], null);
							countRecord.Description = (fields[Module1.xa<int>(2508258927u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3336078836u)])) {
								countRecord.Start = double.Parse(fields[Module1.xf<int>(747578504u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2444544176u)])) {
								double.TryParse(fields[Module1.ws<int>(1172734476u)], out double dbl);
								countRecord.End = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2491614889u)])) {
								double.TryParse(fields[Module1.wp<int>(377636684u)], out double dbl);
								countRecord.Total = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								countRecord.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2219625989u)])) {
								int.TryParse(fields[Module1.xf<int>(1290079831u)], out int duration);
								countRecord.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2369433588u)]))
								countRecord.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wr<int>(455725366u)].Substring(1, 1) == Module1.xf<string>(1763507248u))
								countRecord.Enabled = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wr<int>(916024996u), 1) == Module1.ws<string>(2761989016u))
								countRecord.Hidden = true;
							if (fields[Module1.xf<int>(1570778478u)].Substring(Module1.wr<int>(2526492409u), 1) == Module1.wp<string>(1950979319u)) {
								countRecord.Hidden = true;
								countRecord.Role = TimingConfig.RoleKind.Standby;
							}
							current.Steps.Add(countRecord);
						} else if (recordType == Module1.wr<string>(3882700328u)) {
							// Rate record: Minimum uses double.Parse, while Maximum, Count and
							// Margin use TryParse; role Backup.
							RateRecord rate = new RateRecord();
							rate.Content = ResolveReference(facility, fields[Module1.wr<int>(2373059199u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.wr<int>(3065252520u)], fields[Module1.xf<int>(569712636u)], fields[Module1.wp<int>(4124807017u)], null);
							rate.Title = (fields[Module1.wp<int>(2566948626u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3573482680u)]))
								rate.Minimum = double.Parse(fields[Module1.ws<int>(3142844456u)], AppConfig.Simulation.NumberFormat) / Module1.xa<double>(865885193u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2941698691u)])) {
								double.TryParse(fields[Module1.wp<int>(2941698691u)], out double dbl);
								rate.Maximum = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(2783672617u)])) {
								double.TryParse(fields[Module1.xf<int>(2550719163u)], out double dbl);
								rate.Count = (int)dbl / Module1.wr<int>(452237614u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2430105012u)])) {
								double.TryParse(fields[Module1.xa<int>(253562716u)], out double dbl);
								rate.Margin = dbl / Module1.xa<double>(865885193u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								rate.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1750544424u)])) {
								int.TryParse(fields[Module1.xf<int>(1290079831u)], out int duration);
								rate.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								rate.Priority = int.Parse(fields[Module1.xf<int>(872087219u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.ws<int>(835210922u)].Substring(1, 1) == Module1.wr<string>(2074937964u))
								rate.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xf<int>(3254970360u), 1) == Module1.xf<string>(1420430392u))
								rate.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wr<int>(2526492409u), 1) == Module1.xa<string>(2523953928u)) {
								rate.Hidden = true;
								rate.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(rate);
						} else if (recordType == Module1.ws<string>(3495044062u)) {
							// Price record: Low uses double.Parse, while High, Count and Average
							// use TryParse; role Support.
							PriceRecord price = new PriceRecord();
							price.Content = ResolveReference(facility, fields[Module1.ws<int>(1607521439u)], fields[Module1.xf<int>(1449049732u)], fields[Module1.wr<int>(3065252520u)], fields[Module1.xa<int>(348862772u)], fields[Module1.xf<int>(1570778478u)], null);
							price.Code = (fields[Module1.xf<int>(3096000459u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(3142844456u)]))
								price.Low = double.Parse(fields[Module1.wp<int>(1272848711u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.wr<int>(2444544176u)], out double dbl);
								price.High = dbl / Module1.xa<double>(865885193u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3346142921u)])) {
								double.TryParse(fields[Module1.wr<int>(2491614889u)], out double dbl);
								price.Count = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.xf<int>(2430105012u)], out double dbl);
								price.Average = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2889895550u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								price.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2219625989u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								price.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								price.Priority = int.Parse(fields[Module1.wr<int>(664367377u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xf<int>(1570778478u)].Substring(1, 1) == Module1.xa<string>(4241418864u))
								price.Enabled = true;
							if (fields[Module1.wp<int>(4124807017u)].Substring(Module1.ws<int>(420699992u), 1) == Module1.wr<string>(2991165668u))
								price.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wr<int>(2526492409u), 1) == Module1.ws<string>(2761989016u)) {
								price.Hidden = true;
								price.Role = TimingConfig.RoleKind.Support;
							}
							current.Steps.Add(price);
						} else if (recordType == Module1.xa<string>(2373498532u)) {
							// Value record: Start uses double.Parse, End and Count use TryParse;
							// role Backup.
							ValueRecord valueRecord = new ValueRecord();
							valueRecord.Content = ResolveReference(facility, fields[Module1.wr<int>(2373059199u)], fields[Module1.xf<int>(1449049732u)], fields[Module1.xa<int>(638771444u)], fields[Module1.ws<int>(119611748u)], fields[Module1.xf<int>(1570778478u)], null);
							valueRecord.Label = (fields[Module1.wp<int>(2566948626u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1272848711u)]))
								valueRecord.Start = double.Parse(fields[Module1.wr<int>(3336078836u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1172734476u)])) {
								double.TryParse(fields[Module1.ws<int>(1172734476u)], out double dbl);
								valueRecord.End = dbl / Module1.ws<double>(3707521129u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(2783672617u)])) {
								double.TryParse(fields[Module1.xa<int>(3346142921u)], out double dbl);
								valueRecord.Count = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2889895550u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								valueRecord.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3787018685u)])) {
								int.TryParse(fields[Module1.xa<int>(3787018685u)], out int duration);
								valueRecord.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1048641521u)]))
								valueRecord.Priority = int.Parse(fields[Module1.wp<int>(2369433588u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xf<int>(1570778478u)].Substring(1, 1) == Module1.xf<string>(1763507248u))
								valueRecord.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wr<int>(916024996u), 1) == Module1.xf<string>(1420430392u))
								valueRecord.Hidden = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wr<int>(2526492409u), 1) == Module1.wr<string>(2991165668u)) {
								valueRecord.Hidden = true;
								valueRecord.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(valueRecord);
						} else if (recordType == Module1.wr<string>(115127998u)) {
							// Sample record: Minimum uses double.Parse, while Maximum, Level3 and
							// Ratio use TryParse; role Backup.
							SampleRecord sample = new SampleRecord();
							sample.Content = ResolveReference(facility, fields[Module1.xf<int>(2534603165u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.ws<int>(1400952100u)], fields[Module1.xf<int>(569712636u)], fields[Module1.ws<int>(835210922u)], null);
							sample.Name = (fields[Module1.ws<int>(2360928175u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(3142844456u)]))
								sample.Minimum = double.Parse(fields[Module1.wp<int>(1272848711u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2430105012u)])) {
								double.TryParse(fields[Module1.xa<int>(253562716u)], out double dbl);
								sample.Maximum = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2491614889u)])) {
								double.TryParse(fields[Module1.xa<int>(3346142921u)], out double dbl);
								sample.Level3 = (int)dbl / Module1.ws<int>(3697607618u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2941698691u)])) {
								double.TryParse(fields[Module1.xf<int>(2430105012u)], out double dbl);
								sample.Ratio = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1842600323u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								sample.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								sample.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(2960934193u)]))
								sample.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.ws<int>(835210922u)].Substring(1, 1) == Module1.wr<string>(2074937964u))
								sample.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xa<string>(2523953928u))
								sample.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.xa<string>(2523953928u)) {
								sample.Hidden = true;
								sample.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(sample);
						} else if (recordType == Module1.xf<string>(902463192u)) {
							// Guard record: Minimum uses double.Parse, while Maximum, the integer
							// Priority3 and Scale use TryParse; role Backup.
							Guard guard = new Guard();
							guard.Content = ResolveReference(facility, fields[Module1.xa<int>(288298111u)], fields[Module1.xa<int>(1313888844u)], fields[Module1.wp<int>(3793483835u)], fields[Module1.wr<int>(1220566248u)], fields[Module1.xf<int>(1570778478u)], null);
							guard.Description = (fields[Module1.ws<int>(2360928175u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3336078836u)]))
								guard.Minimum = double.Parse(fields[Module1.ws<int>(3142844456u)], AppConfig.Simulation.NumberFormat) / Module1.wr<double>(758536681u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2430105012u)])) {
								double.TryParse(fields[Module1.ws<int>(1842600323u)], out double dbl);
								guard.Maximum = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.ws<int>(2783672617u)], out double dbl);
								guard.Priority3 = (int)dbl / Module1.xf<int>(4019804022u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2941698691u)])) {
								double.TryParse(fields[Module1.ws<int>(1842600323u)], out double dbl);
								guard.Scale = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3261106107u)])) {
								int.TryParse(fields[Module1.wr<int>(3261106107u)], out int index);
								guard.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2219625989u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								guard.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(2960934193u)]))
								guard.Priority = int.Parse(fields[Module1.xf<int>(872087219u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xa<int>(2592648602u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								guard.Enabled = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xf<string>(1420430392u))
								guard.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xf<int>(3096000459u), 1) == Module1.xa<string>(2523953928u)) {
								guard.Hidden = true;
								guard.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(guard);
						} else if (recordType == Module1.ws<string>(3118340694u)) {
							// Condition record: Minimum uses double.Parse, while Maximum, the
							// integer Priority4 and Scale use TryParse; role Backup.
							Condition condition = new Condition();
							condition.Content = ResolveReference(facility, fields[Module1.wp<int>(1841256002u)], fields[Module1.wp<int>(646243923u)], fields[Module1.xf<int>(1354556860u)], fields[Module1.wp<int>(2401287035u)], fields[Module1.xa<int>(2592648602u)], null);
							condition.Description = (fields[Module1.xf<int>(1168351085u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3336078836u)]))
								condition.Minimum = double.Parse(fields[Module1.wr<int>(3336078836u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2430105012u)])) {
								double.TryParse(fields[Module1.wp<int>(2941698691u)], out double dbl);
								condition.Maximum = dbl / Module1.ws<double>(3707521129u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2550719163u)])) {
								double.TryParse(fields[Module1.wp<int>(377636684u)], out double dbl);
								condition.Priority4 = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(253562716u)])) {
								double.TryParse(fields[Module1.wp<int>(2941698691u)], out double dbl);
								condition.Scale = dbl / Module1.ws<double>(3707521129u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3512918019u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								condition.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								condition.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								condition.Priority = int.Parse(fields[Module1.wp<int>(2369433588u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xf<int>(1570778478u)].Substring(1, 1) == Module1.xf<string>(1763507248u))
								condition.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.wp<string>(1950979319u))
								condition.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.wr<string>(2991165668u)) {
								condition.Hidden = true;
								condition.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(condition);
						} else if (recordType == Module1.xa<string>(3103997282u)) {
							// Annotation: Offset and Distance both use double.Parse, so bad text
							// in either drops the row; role Reserve.
							Annotation annotation = new Annotation();
							annotation.Content = ResolveReference(facility, fields[Module1.xf<int>(2534603165u)], fields[Module1.wr<int>(1836624256u)], fields[Module1.ws<int>(1400952100u)], fields[Module1.wr<int>(1220566248u)], fields[Module1.ws<int>(835210922u)], null);
							annotation.Text = (fields[Module1.wr<int>(3600524879u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(3142844456u)]))
								annotation.Offset = double.Parse(fields[Module1.wr<int>(3336078836u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2960987751u)]))
								annotation.Distance = double.Parse(fields[Module1.ws<int>(1256583112u)], AppConfig.Simulation.NumberFormat) / Module1.xa<double>(865885193u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2889895550u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								annotation.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								annotation.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(664367377u)]))
								annotation.Priority = int.Parse(fields[Module1.wr<int>(664367377u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xa<int>(2592648602u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								annotation.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xa<int>(4016362696u), 1) == Module1.xf<string>(1420430392u))
								annotation.Hidden = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.xa<int>(2194525241u), 1) == Module1.xa<string>(2523953928u)) {
								annotation.Hidden = true;
								annotation.Role = TimingConfig.RoleKind.Reserve;
							}
							current.Steps.Add(annotation);
						} else if (recordType == Module1.wp<string>(4281460030u)) {
							// Range rule: Low and High both use TryParse, so malformed numbers
							// there become 0 instead of dropping the row; role Support.
							RangeRule rule = new RangeRule();
							rule.Content = ResolveReference(facility, fields[Module1.xf<int>(2534603165u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.ws<int>(1400952100u)], fields[Module1.xf<int>(569712636u)], fields[Module1.wr<int>(455725366u)], null);
							rule.Code = (fields[Module1.wp<int>(1841256002u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2491614889u)])) {
								double.TryParse(fields[Module1.xf<int>(2550719163u)], out double dbl);
								rule.Low = dbl / Module1.xf<double>(1265073147u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2444544176u)])) {
								double.TryParse(fields[Module1.wr<int>(2444544176u)], out double dbl);
								rule.High = dbl / Module1.ws<double>(3707521129u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2889895550u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								rule.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3787018685u)])) {
								int.TryParse(fields[Module1.ws<int>(439603773u)], out int duration);
								rule.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1048641521u)]))
								rule.Priority = int.Parse(fields[Module1.wr<int>(664367377u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wp<int>(4124807017u)].Substring(1, 1) == Module1.ws<string>(2039478144u))
								rule.Enabled = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.xf<string>(1420430392u))
								rule.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.xf<string>(1420430392u)) {
								rule.Hidden = true;
								rule.Role = TimingConfig.RoleKind.Support;
							}
							current.Steps.Add(rule);
						} else if (recordType == Module1.xa<string>(3338524604u)) {
							// Span: Start and End both use double.Parse; role Standby.
							Span span = new Span();
							span.Content = ResolveReference(facility, fields[Module1.xa<int>(288298111u)], fields[Module1.xa<int>(1313888844u)], fields[Module1.xf<int>(1354556860u)], fields[Module1.ws<int>(119611748u)], fields[Module1.ws<int>(835210922u)], null);
							span.Name = (fields[Module1.xf<int>(3184933393u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3573482680u)]))
								span.Start = double.Parse(fields[Module1.ws<int>(3142844456u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(3269681915u)]))
								span.End = double.Parse(fields[Module1.xf<int>(3977002929u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(978515405u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								span.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.xf<int>(1290079831u)], out int duration);
								span.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(664367377u)])) {
								span.Priority = int.Parse(fields[Module1.xf<int>(872087219u)], AppConfig.Simulation.NumberFormat);
							}
							if (fields[Module1.xa<int>(2592648602u)].Substring(1, 1) == Module1.wr<string>(2074937964u))
								span.Enabled = true;
							if (fields[Module1.wp<int>(4124807017u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.ws<string>(2761989016u))
								span.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.ws<int>(2398735737u), 1) == Module1.wp<string>(1950979319u)) {
								span.Hidden = true;
								span.Role = TimingConfig.RoleKind.Standby;
							}
							current.Steps.Add(span);
						} else if (recordType == Module1.ws<string>(405801994u)) {
							// Frame: Left and Top use double.Parse, while Index2 and Scale use
							// TryParse; role Reserve.
							Frame frame = new Frame();
							frame.Content = ResolveReference(facility, fields[Module1.xa<int>(288298111u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.xa<int>(638771444u)], fields[Module1.wr<int>(1220566248u)], fields[Module1.ws<int>(835210922u)], null);
							frame.Title = (fields[Module1.xf<int>(1168351085u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(3142844456u)])) {
								frame.Left = double.Parse(fields[Module1.xf<int>(747578504u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1256583112u)])) {
								frame.Top = double.Parse(fields[Module1.ws<int>(1256583112u)], AppConfig.Simulation.NumberFormat) / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.ws<int>(2783672617u)], out double dbl);
								frame.Index2 = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(2430105012u)])) {
								double.TryParse(fields[Module1.wr<int>(2444544176u)], out double dbl);
								frame.Scale = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1842600323u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								frame.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3787018685u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								frame.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								frame.Priority = int.Parse(fields[Module1.wr<int>(664367377u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wr<int>(455725366u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								frame.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.wp<string>(1950979319u))
								frame.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.ws<string>(2761989016u)) {
								frame.Hidden = true;
								frame.Role = TimingConfig.RoleKind.Reserve;
							}
							current.Steps.Add(frame);
						} else if (recordType == Module1.xa<string>(220492558u)) {
							// Tally has no Content and no text column; only count, index,
							// duration, priority and flags are read, with role Support.
							Tally tally = new Tally();
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(2783672617u)])) {
								double.TryParse(fields[Module1.xa<int>(3346142921u)], out double dbl);
								tally.Count = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3261106107u)])) {
								int.TryParse(fields[Module1.xf<int>(1542428009u)], out int index);
								tally.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1750544424u)])) {
								int.TryParse(fields[Module1.xf<int>(1290079831u)], out int duration);
								tally.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(664367377u)]))
								tally.Priority = int.Parse(fields[Module1.xa<int>(2960934193u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.ws<int>(835210922u)].Substring(1, 1) == Module1.ws<string>(2039478144u))
								tally.Enabled = true;
							if (fields[Module1.ws<int>(835210922u)].Substring(Module1.wr<int>(916024996u), 1) == Module1.wp<string>(1950979319u))
								tally.Hidden = true;
							if (fields[Module1.xf<int>(1570778478u)].Substring(Module1.xa<int>(2194525241u), 1) == Module1.wr<string>(2991165668u)) {
								tally.Hidden = true;
								tally.Role = TimingConfig.RoleKind.Support;
							}
							current.Steps.Add(tally);
						} else if (recordType == Module1.ws<string>(3909554992u)) {
							// Shape2: Width uses double.Parse, while Height, Count and Scale use
							// TryParse; role Assist.
							Shape2 shape = new Shape2();
							shape.Content = ResolveReference(facility, fields[Module1.xf<int>(2534603165u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.xa<int>(638771444u)], fields[Module1.ws<int>(119611748u)], fields[Module1.xf<int>(1570778478u)], null);
							shape.Title = (fields[Module1.ws<int>(2360928175u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1272848711u)]))
								shape.Width = double.Parse(fields[Module1.wr<int>(3336078836u)], AppConfig.Simulation.NumberFormat) / Module1.xf<double>(1265073147u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2941698691u)])) {
								double.TryParse(fields[Module1.ws<int>(1172734476u)], out double dbl);
								shape.Height = dbl / Module1.wr<double>(758536681u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(2491614889u)])) {
								double.TryParse(fields[Module1.xf<int>(2550719163u)], out double dbl);
								shape.Count = (int)dbl / Module1.xf<int>(4019804022u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2941698691u)])) {
								double.TryParse(fields[Module1.wr<int>(2444544176u)], out double dbl);
								shape.Scale = dbl / Module1.wp<double>(552665484u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								shape.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xa<int>(3787018685u)])) {
								int.TryParse(fields[Module1.wp<int>(1750544424u)], out int duration);
								shape.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1048641521u)]))
								shape.Priority = int.Parse(fields[Module1.ws<int>(1048641521u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.wr<int>(455725366u)].Substring(1, 1) == Module1.wp<string>(585101887u))
								shape.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wr<int>(916024996u), 1) == Module1.xf<string>(1420430392u))
								shape.Hidden = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.xa<int>(2194525241u), 1) == Module1.xf<string>(1420430392u)) {
								shape.Hidden = true;
								shape.Role = TimingConfig.RoleKind.Assist;
							}
							current.Steps.Add(shape);
						} else if (recordType == Module1.wp<string>(33777429u)) {
							// Marker has no Content; Title is a text column and the role is
							// Backup.
							Marker marker = new Marker();
							marker.Title = (fields[Module1.xa<int>(2508258927u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(2783672617u)])) {
								double.TryParse(fields[Module1.xf<int>(2550719163u)], out double dbl);
								marker.Count = (int)dbl / Module1.xf<int>(4019804022u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								marker.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1750544424u)])) {
								int.TryParse(fields[Module1.ws<int>(439603773u)], out int duration);
								marker.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(2369433588u)]))
								marker.Priority = int.Parse(fields[Module1.xf<int>(872087219u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xf<int>(1570778478u)].Substring(1, 1) == Module1.xf<string>(1763507248u))
								marker.Enabled = true;
							if (fields[Module1.xf<int>(1570778478u)].Substring(Module1.xf<int>(3254970360u), 1) == Module1.wr<string>(2991165668u))
								marker.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.xf<int>(3096000459u), 1) == Module1.xf<string>(1420430392u)) {
								marker.Hidden = true;
								marker.Role = TimingConfig.RoleKind.Backup;
							}
							current.Steps.Add(marker);
						} else if (recordType == Module1.wr<string>(3336062824u)) {
							// Coordinate takes X and Y from the resolved node's Latitude and
							// Longitude. When ResolveReference gives null they keep their defaults
							// and the record is still added. Role Reserve.
							Coordinate coordinate = new Coordinate();
							Node reference = ResolveReference(facility, fields[Module1.xf<int>(2534603165u)], fields[Module1.ws<int>(2756535324u)], fields[Module1.wp<int>(3793483835u)], fields[Module1.wp<int>(2401287035u)], fields[Module1.xf<int>(1570778478u)], null);
							if (reference != null) {
								coordinate.X = reference.Latitude;
								coordinate.Y = reference.Longitude;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.wr<int>(2491614889u)], out double dbl);
								coordinate.Total = (int)dbl / Module1.wp<int>(2428952353u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3261106107u)])) {
								int.TryParse(fields[Module1.wp<int>(2889895550u)], out int index);
								coordinate.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(439603773u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								coordinate.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(872087219u)]))
								coordinate.Priority = int.Parse(fields[Module1.ws<int>(1048641521u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xa<int>(2592648602u)].Substring(1, 1) == Module1.xf<string>(1763507248u))
								coordinate.Enabled = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.xa<string>(2523953928u))
								coordinate.Hidden = true;
							if (fields[Module1.wp<int>(4124807017u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.ws<string>(2761989016u)) {
								coordinate.Hidden = true;
								coordinate.Role = TimingConfig.RoleKind.Reserve;
							}
							current.Steps.Add(coordinate);
						} else if (recordType == Module1.xf<string>(2830112566u)) {
							// Sample2 has no Content; Weight uses double.Parse and Count uses
							// TryParse; role Support.
							Sample2 sample2 = new Sample2();
							sample2.Label = (fields[Module1.wr<int>(3600524879u)]);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wr<int>(3336078836u)]))
								sample2.Weight = double.Parse(fields[Module1.xf<int>(747578504u)], AppConfig.Simulation.NumberFormat) / Module1.ws<double>(3707521129u);
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(377636684u)])) {
								double.TryParse(fields[Module1.xa<int>(3346142921u)], out double dbl);
								sample2.Count = (int)dbl / Module1.xa<int>(1002159410u);
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.xf<int>(1542428009u)])) {
								int.TryParse(fields[Module1.xa<int>(3512918019u)], out int index);
								sample2.Index = index;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.wp<int>(1750544424u)])) {
								int.TryParse(fields[Module1.wr<int>(2219625989u)], out int duration);
								sample2.Duration = duration;
							}
							if (!string.IsNullOrWhiteSpace(fields[Module1.ws<int>(1048641521u)]))
								sample2.Priority = int.Parse(fields[Module1.wp<int>(2369433588u)], AppConfig.Simulation.NumberFormat);
							if (fields[Module1.xa<int>(2592648602u)].Substring(1, 1) == Module1.xa<string>(4241418864u))
								sample2.Enabled = true;
							if (fields[Module1.xa<int>(2592648602u)].Substring(Module1.wp<int>(101974455u), 1) == Module1.wp<string>(1950979319u))
								sample2.Hidden = true;
							if (fields[Module1.wr<int>(455725366u)].Substring(Module1.wp<int>(1931967580u), 1) == Module1.xa<string>(2523953928u)) {
								sample2.Hidden = true;
								sample2.Role = TimingConfig.RoleKind.Support;
							}
							current.Steps.Add(sample2);
						}
					} catch (Exception ex) {
						// One bad row is logged with its text and skipped; later rows still run
						// and may attach to the same current item.
						CacheResolverBase.Log.Info(ex, Module1.wr<string>(331340744u), line);
					}
				}
			}
			// RebuildEntries runs only after the whole file was read without an IO failure. If
			// opening or reading fails, Cache.Events keeps the items added so far and this
			// facility is not rebuilt.
			RebuildEntries(facility, null);
		} catch (IOException ex) {
			// Unreadable or locked files are logged at Info and other failures at Error; nothing
			// propagates to ScanDirectory.
			CacheResolverBase.Log.Info(ex, Module1.ws<string>(1032371271u));
		} catch (UnauthorizedAccessException ex) {
			CacheResolverBase.Log.Info(ex, Module1.xf<string>(3925120501u));
		} catch (Exception ex) {
			CacheResolverBase.Log.Error(ex, Module1.wr<string>(867775687u));
		}
	}
	/// <summary>
	/// Returns a fixed default for blank text or for text that equals a fixed token after trimming.
	/// If the trimmed text starts with a fixed prefix, it returns the text with a fixed number of
	/// leading characters removed. Otherwise it returns the trimmed text. Header rows compare its
	/// result with current.Value. A null argument throws at the first Trim, which runs before the
	/// IsNullOrWhiteSpace test.
	/// </summary>
	string NormalizeValue(string value) {
		if (value.Trim() == Module1.xf<string>(3039108872u) || string.IsNullOrWhiteSpace(value)) {
			return Module1.wp<string>(1508970183u);
		}
		if (value.Trim().StartsWith(Module1.xf<string>(2597670654u)))
			return value.Trim().Substring(Module1.ws<int>(420699992u));
		return value.Trim();
	}
}
