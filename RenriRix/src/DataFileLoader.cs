/*
 * Loads a data folder into a shared ResolverCache and the document's metadata by parsing a record
 * file, a node file and an edge file in that order, then handing the "Flight Files" subfolder to a
 * ChartFileImporter. Each parser reads a semicolon-separated text file, parses a number from its
 * second line, and skips the whole file if that number is below the parser's minimum. Records are
 * stored under string keys built from names and coordinates, so a repeated key updates the
 * existing object instead of adding another. The edge parser links pairs of nodes found or created
 * by ResolveNode. All parsers check the caller's abort flag before each line, and they log line
 * and file errors instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

internal class DataFileLoader : CacheResolverBase
{
	/// <summary>
	/// Stores the shared cache, the document context, the LabelItem dictionary keyed by file name,
	/// and the status callback. The parsers write into all of these, and the importer receives the
	/// same context, dictionary and callback.
	/// </summary>
	public DataFileLoader(ResolverCache cache, DocumentProperties context, Dictionary<string, LabelItem> _dictYokeDataFiles, Action<string> _setStatus)
	{
		this.Cache = cache;
		this.Context = context;
		this.Entries = _dictYokeDataFiles;
		this.Reporter = _setStatus;
	}

	/// <summary>
	/// Runs the steps in a fixed order, and edge parsing comes after the other two. ResolveNode can
	/// fall back to ChartArea2 and LabeledShape lookups, which are the kinds of entries the record
	/// parse creates. The abort flag is passed by ref to every step, so each step reads the
	/// caller's current value.
	/// </summary>
	public void LoadDataFolder(string _path, ref bool _bAbortLoadProcess)
	{
		Log.Debug("ProcessDirectory", _path);
		try
		{
			// Whether _failureconfig.txt exists decides which of the two record files is parsed;
			// the other one is never read.
			if (File.Exists(_path + "\\_failureconfig.txt"))
			{
				this.ParseRecordFile(_path + "_failureconfig.txt", ref _bAbortLoadProcess);
			}
			else
			{
				this.ParseRecordFile(_path + "fdslconfig.txt", ref _bAbortLoadProcess);
			}
			// The node and edge files are parsed whichever record file was chosen. Each parser
			// catches its own file errors, so a missing file is logged and the next step still
			// runs.
			this.ParseNodeFile(_path + "phase_config.txt", ref _bAbortLoadProcess);
			this.ParseEdgeFile(_path + "windshear_config.txt", ref _bAbortLoadProcess);
			// If the subfolder is absent the method returns here and Cache.Marker keeps its
			// previous value.
			string path = _path + "Flight Files";
			if (!Directory.Exists(path))
			{
				return;
			}
			ChartFileImporter chartFileImporter = new ChartFileImporter(this.Context, this.Entries, this.Reporter);
			chartFileImporter.ImportDirectory(path, ref _bAbortLoadProcess);
			// Cache.Marker takes the count that the importer reports as processed.
			this.Cache.Marker = chartFileImporter.ProcessedCount;
		}
		catch (Exception ex)
		{
			// The parsers handle their own errors, so this catch mostly sees failures from path
			// handling or the importer.
			Log.Error(ex, "ProcessDirectory");
		}
	}

	/// <summary>
	/// The LabelItem for the file name is registered before the file is opened. It therefore stays
	/// in Entries even when the file is missing or too small.
	/// </summary>
	public void ParseRecordFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			LabelItem labelItem;
			// Reusing the existing LabelItem keeps a single object per file name, so the
			// SourceFiles.Contains checks below can recognise it on later loads.
			if (this.Entries.ContainsKey(_filename))
			{
				labelItem = this.Entries[_filename];
			}
			else
			{
				labelItem = new LabelItem
				{
					Label = _filename
				};
				this.Entries.Add(labelItem.Label, labelItem);
			}
			using (FileStream fileStream = File.OpenRead(_filename))
			{
				// Uses an 8 MiB buffer; the encoding is detected from a byte order mark and
				// otherwise defaults to UTF-8.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 8388608))
				{
					// The header layout is: the first line is ignored, the second line gives the
					// number checked below, and the third line is skipped further down.
					streamReader.ReadLine();
					string line = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(line);
					// If the header number is below 4000000, the file is logged and left without
					// reading any records.
					if (size >= 4000000)
					{
						string fullPath = Path.GetFullPath(_filename);
						string fileName = Path.GetFileName(fullPath.TrimEnd(new char[]
						{
							Path.DirectorySeparatorChar
						}));
						Log.Debug<string, int>("Failure Config File holding back aborting load, size={1}", _filename, size);
						this.Reporter("Loading File -" + fileName);
					}
					else
					{
						Log.Info<string, int>("Failure Config File too small, ignoring file, size={1}", _filename, size);
						return;
					}
					streamReader.ReadLine();
					// CanRead stays true while the stream is open. The loop therefore ends on a
					// null line at end of file, or when the abort flag is seen before reading the
					// next line.
					while (fileStream.CanRead)
					{
						if (_bAbortLoadProcess)
						{
							break;
						}
						line = streamReader.ReadLine();
						if (line == null)
						{
							break;
						}
						// Every dot in the line becomes a comma before splitting. This includes
						// dots in names and descriptions, not only in numbers.
						line = line.Replace(".", ",");
						// RemoveEmptyEntries drops empty columns, so one empty column shifts all
						// later indices left. A line with fewer than 13 remaining fields is
						// ignored without logging.
						string[] fields = line.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						if (fields.Length >= 13)
						{
							try
							{
								string recordType = fields[0];
								// Any record type outside this list is skipped before numeric
								// parsing, so its fields never need to be numeric.
								if (recordType != "cDAMAGEFACTORPERSQUAREINCH" && recordType != "DAMAGEFACTORPERSQUAREINCH" && recordType != "FAILUREGROUP" && recordType != "ASSIGNFAILURE" && recordType != "CorrodedHingeMomentModifier" && recordType != "SKINTHICKNESSINCH" && recordType != "SPEEDLIMIT" && recordType != "INCH" && recordType != "PERSQUAREINCH" && recordType != "HINGEINCREASEFACTOR" && recordType != "NumberOfGeneratorChangeOvers" && recordType != "NumberOfGeneratorSinglePhaseFails")
								{
									continue;
								}
								// These four numbers are parsed for every accepted type before
								// branching. One malformed value fails the whole line, and the
								// catch below logs it.
								double firstCoordinate = double.Parse(fields[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double secondCoordinate = double.Parse(fields[5], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								int strokeWidth = int.Parse(fields[3], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
								int num4 = int.Parse(fields[9], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
								string recordName = fields[7];
								if (recordType == "cDAMAGEFACTORPERSQUAREINCH")
								{
									// The key joins the name with both coordinates in their
									// current-culture string form, so the same data can give
									// different keys under different cultures.
									string layoutKey = recordName + firstCoordinate.ToString() + secondCoordinate.ToString();
									LabeledShape ssToEdit;
									// An existing entry is updated in place with this line's
									// values. It is not inserted into Metadata a second time.
									if (this.Cache.LayoutEntries.ContainsKey(layoutKey))
									{
										ssToEdit = this.Cache.LayoutEntries[layoutKey];
									}
									else
									{
										ssToEdit = new LabeledShape();
									}
									ssToEdit.Ev = firstCoordinate;
									ssToEdit.bD = secondCoordinate;
									ssToEdit.StrokeWidth = strokeWidth;
									ssToEdit.Opacity = num4;
									int rawMargin = int.Parse(fields[10], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
									// The raw field is scaled by 55000, so a raw value of 2 gives
									// a Margin of 110000.
									ssToEdit.Margin = rawMargin * 55000;
									ssToEdit.Name = recordName;
									ssToEdit.Title = this.JoinLines(fields, 12);
									// Thresholds apply to the raw field, not to Margin. For
									// example, 40000 gives Third, and 10700 or less gives Fifth.
									if (rawMargin > 60000)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.First;
									}
									else if (rawMargin > 45000)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Second;
									}
									else if (rawMargin > 32100)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Third;
									}
									else if (rawMargin > 10700)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Fourth;
									}
									else
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Fifth;
									}
									// SourceFiles lists each file that contributed to this entry,
									// with each file appearing at most once.
									if (ssToEdit.SourceFiles == null)
									{
										ssToEdit.SourceFiles = new List<LabelItem>();
									}
									if (!ssToEdit.SourceFiles.Contains(labelItem))
									{
										ssToEdit.SourceFiles.Add(labelItem);
									}
									// Only a new key adds the entry to Cache.LayoutEntries and
									// Metadata. For a known key the in-place update above is the
									// whole effect, and the log only records it.
									if (this.Cache.LayoutEntries.ContainsKey(layoutKey))
									{
										Log.Info("Skipping duplicate SpeedQueryVelocity " + _filename, ssToEdit.Title);
									}
									else
									{
										this.Cache.LayoutEntries.Add(layoutKey, ssToEdit);
										this.Context.Metadata.Insert(ssToEdit);
									}
								}
								else if (recordType == "DAMAGEFACTORPERSQUAREINCH" || recordType == "FAILUREGROUP" || recordType == "ASSIGNFAILURE")
								{
									// This uses the same key scheme as layout entries but a
									// separate dictionary, Cache.Entries, so one name and
									// coordinate pair can exist in both.
									string entryKey = recordName + firstCoordinate.ToString() + secondCoordinate.ToString();
									ChartArea2 areaToEdit;
									if (this.Cache.Entries.ContainsKey(entryKey))
									{
										areaToEdit = this.Cache.Entries[entryKey];
									}
									else
									{
										areaToEdit = new ChartArea2();
									}
									areaToEdit.Ev = firstCoordinate;
									areaToEdit.bD = secondCoordinate;
									areaToEdit.Thickness = strokeWidth;
									// Stroke is field 9 divided by 5, so 7 gives 1.4. Corner
									// scales field 10 by 55000 in the same way as Margin.
									areaToEdit.Stroke = num4 / 5f;
									areaToEdit.Corner = int.Parse(fields[10], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 55000;
									areaToEdit.Name = recordName;
									// Placement is reset on every record, so a reused entry ends
									// up Extended only if this line's description contains MILE.
									areaToEdit.Placement = ChartArea2.AnchorPoint.Unset;
									areaToEdit.Description = this.JoinLines(fields, 11);
									// Marker words in the description switch flags on. Nothing
									// here switches them off, so on a shared entry a flag stays
									// true through later records.
									if (areaToEdit.Description.Contains("DONT_USE_WITHOUT_IDC"))
									{
										areaToEdit.Visible = true;
									}
									if (areaToEdit.Description.Contains("USE_WITH_IDC"))
									{
										areaToEdit.Locked = true;
									}
									if (areaToEdit.Description.Contains("USE_WITH_CDA"))
									{
										areaToEdit.Enabled = true;
									}
									if (areaToEdit.Description.Contains("MILE"))
									{
										areaToEdit.Placement = ChartArea2.AnchorPoint.Extended;
									}
									// The markers are stripped only after the flags have been
									// read, which leaves trimmed descriptive text.
									areaToEdit.Description = areaToEdit.Description.Replace("DONT_USE_WITHOUT_IDC", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Replace("MILE", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Replace("ASSIGNFAILURE", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Replace("USE_WITH_IDC", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Replace("MILE", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Replace("USE_WITH_CDA", string.Empty);
									areaToEdit.Description = areaToEdit.Description.Trim();
									if (areaToEdit.SourceFiles == null)
									{
										areaToEdit.SourceFiles = new List<LabelItem>();
									}
									if (!areaToEdit.SourceFiles.Contains(labelItem))
									{
										areaToEdit.SourceFiles.Add(labelItem);
									}
									if (this.Cache.Entries.ContainsKey(entryKey))
									{
										Log.Info("Skipping duplicate DamageTableSkinFrequency ", areaToEdit.Description);
									}
									else
									{
										this.Cache.Entries.Add(entryKey, areaToEdit);
										this.Context.Metadata.Insert(areaToEdit);
									}
								}
								else if (recordType == "CorrodedHingeMomentModifier" || recordType == "HINGEಗMಯINCREASEಗFACTOR" || recordType == "HINGEINCREASEFACTOR")
								{
									// Field 6 is read as a float scale. The key is built from the
									// coordinates, scale and stroke width without any name, so two
									// records with the same numbers share one PlacedShape.
									float scale = float.Parse(fields[6], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
									string key = firstCoordinate.ToString(CultureInfo.CurrentCulture) + secondCoordinate.ToString() + scale.ToString() + strokeWidth.ToString();
									PlacedShape shapeToEdit;
									if (this.Cache.NodeGroups.ContainsKey(key))
									{
										shapeToEdit = this.Cache.NodeGroups[key];
									}
									else
									{
										shapeToEdit = new PlacedShape();
									}
									shapeToEdit.Ev = firstCoordinate;
									shapeToEdit.bD = secondCoordinate;
									shapeToEdit.StrokeWidth = strokeWidth;
									shapeToEdit.Scale = scale;
									// Kind follows the record type, so a reused shape takes the
									// kind of the latest record.
									if (recordType == "CorrodedHingeMomentModifier")
									{
										shapeToEdit.Kind = PlacedShape.ShapeKind.First;
									}
									else if (recordType == "HINGEಗMಯINCREASEಗFACTOR")
									{
										shapeToEdit.Kind = PlacedShape.ShapeKind.Second;
									}
									else if (recordType == "HINGEINCREASEFACTOR")
									{
										shapeToEdit.Kind = PlacedShape.ShapeKind.Third;
									}
									if (shapeToEdit.SourceFiles == null)
									{
										shapeToEdit.SourceFiles = new List<LabelItem>();
									}
									if (!shapeToEdit.SourceFiles.Contains(labelItem))
									{
										shapeToEdit.SourceFiles.Add(labelItem);
									}
									if (this.Cache.NodeGroups.ContainsKey(key))
									{
										Log.Info("Skipping duplicate HingeData", key);
									}
									else
									{
										this.Cache.NodeGroups.Add(key, shapeToEdit);
										this.Context.Metadata.Insert(shapeToEdit);
									}
								}
								else if (recordType == "SKINTHICKNESSINCH")
								{
									// fields[12] is looked up as a facility id. An unknown id, or
									// a facility without Features, skips the line without logging.
									string facilityId = fields[12];
									if (!this.Context.Metadata.ItemsById.ContainsKey(facilityId))
									{
										continue;
									}
									Facility facility = this.Context.Metadata.ItemsById[facilityId];
									if (facility.Features == null)
									{
										continue;
									}
									float num7 = float.Parse(fields[6], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
									// The text of fields[9] was already parsed as the integer num4
									// above. The feature name matched here must therefore be
									// numeric for the line to get this far.
									string featureName = fields[9];
									// For each feature, Title is checked before Label, and the
									// first match ends the loop, so at most one feature changes
									// per line. With num4 equal to 5, a Title match sets Padding
									// to 2, while a Label match sets Width to 1.
									foreach (Metrics metrics in facility.Features)
									{
										if (metrics.Title == featureName)
										{
											metrics.Caption = recordName;
											metrics.Padding = num4 / 2.5f;
											metrics.Offset = num7;
											metrics.Left = firstCoordinate;
											metrics.Top = secondCoordinate;
											break;
										}
										if (metrics.Label == featureName)
										{
											metrics.Footer = recordName;
											metrics.Width = num4 / 5f;
											metrics.Right = num7;
											metrics.Radius = firstCoordinate;
											metrics.Angle = secondCoordinate;
											break;
										}
									}
								}
								else if (recordType == "INCLUDEDEQUIPMENTINCLUSIVEตOFᛜᑌᛞᛊTIPPING")
								{
									string facilityId = fields[12];
									if (!this.Context.Metadata.ItemsById.ContainsKey(facilityId))
									{
										continue;
									}
									Facility facility = this.Context.Metadata.ItemsById[facilityId];
									if (facility.Features == null)
									{
										continue;
									}
									string featureName = fields[6];
									// The first two characters of fields[9] are read as a
									// percentage, so "35" gives 0.35. A field shorter than two
									// characters throws, and the line is logged and skipped.
									float fraction = int.Parse(fields[9].Substring(0, 2).Trim(), NumberStyles.Integer, AppConfig.Simulation.NumberFormat) / 100f;
									// Uses the same first-match, Title-before-Label rule as the
									// branch above.
									foreach (Metrics metrics in facility.Features)
									{
										if (metrics.Title == featureName)
										{
											metrics.Opacity = firstCoordinate;
											metrics.Scale = secondCoordinate;
											metrics.Spacing = fraction;
											break;
										}
										if (metrics.Label == featureName)
										{
											metrics.Rotation = firstCoordinate;
											metrics.Tilt = secondCoordinate;
											metrics.Depth = fraction;
											break;
										}
									}
								}
							}
							catch (Exception lineError)
							{
								// The failing line's text goes into the log and parsing continues
								// with the next line.
								Log.Info(lineError, "Exception caught processing line - See below -", new object[]
								{
									line
								});
							}
						}
					}
				}
			}
		}
		catch (IOException readError)
		{
			// A missing file surfaces as an IOException and is logged at info level; unexpected
			// exception types are logged as errors.
			Log.Info(readError, "The File could not be read:");
		}
		catch (UnauthorizedAccessException accessError)
		{
			Log.Info(accessError, "FailOpenFailure List read fail:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "List failed to be open:");
		}
	}

	/// <summary>
	/// After the header check with a minimum of 3000, each line with at least 10 fields gives a
	/// latitude in field 0, a longitude in field 1 and a name in field 2. Nodes are kept in
	/// Cache.Nodes under the key name + lat + lon.
	/// </summary>
	public void ParseNodeFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			using (FileStream fileStream = File.OpenRead(_filename))
			{
				// Uses a 128 KiB buffer, with the same encoding detection as the record parser.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 131072))
				{
					streamReader.ReadLine();
					string line = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(line);
					if (size >= 3000)
					{
						string fullPath = Path.GetFullPath(_filename);
						string fileName = Path.GetFileName(fullPath.TrimEnd(new char[]
						{
							Path.DirectorySeparatorChar
						}));
						Log.Debug<string, int>("Phase Config File holding back aborting load, size={1}", _filename, size);
						this.Reporter("Loading File -" + fileName);
					}
					else
					{
						Log.Info<string, int>("Phase Config File too small, ignoring file, size={1}", _filename, size);
						return;
					}
					streamReader.ReadLine();
					while (fileStream.CanRead)
					{
						if (_bAbortLoadProcess)
						{
							break;
						}
						line = streamReader.ReadLine();
						if (line == null)
						{
							break;
						}
						// This is the same dot-to-comma rewrite as in ParseRecordFile.
						line = line.Replace(".", ",");
						string[] fields = line.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						if (fields.Length >= 10)
						{
							try
							{
								double lat = double.Parse(fields[0], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double lon = double.Parse(fields[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								string name = fields[2];
								string key = name + lat.ToString() + lon.ToString();
								Node node;
								// A repeated key refreshes the existing node through Populate
								// rather than adding a duplicate. A new key gets the node Populate
								// returns when given null, and that node is cached.
								if (this.Cache.Nodes.ContainsKey(key))
								{
									node = this.Cache.Nodes[key];
									this.Populate(node, name, string.Empty, lat, lon, null);
								}
								else
								{
									node = this.Populate(null, name, string.Empty, lat, lon, null);
									this.Cache.Nodes.Add(key, node);
								}
							}
							catch (Exception lineError)
							{
								Log.Info(lineError, "Exception caught processing line - See below -", new object[]
								{
									line
								});
							}
						}
					}
				}
			}
		}
		catch (IOException readError)
		{
			Log.Info(readError, "The File could not be read:");
		}
		catch (UnauthorizedAccessException accessError)
		{
			Log.Info(accessError, "The File could not be read:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "List failed to be open:");
		}
	}

	/// <summary>
	/// After a header check with a minimum of 20000, each line with at least 16 fields names a
	/// start node (fields 0 to 2), an end node (fields 3 to 5), a kind, a width, a height, and
	/// dash-separated labels in field 9. Each label becomes one Edge joining the two resolved
	/// nodes.
	/// </summary>
	private void ParseEdgeFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			using (FileStream fileStream = File.OpenRead(_filename))
			{
				// Uses a 2.5 MiB buffer.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 2621440))
				{
					streamReader.ReadLine();
					string line = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(line);
					List<Edge> previousLineEdges;
					List<Edge> addedEdges;
					if (size >= 20000)
					{
						string fullPath = Path.GetFullPath(_filename);
						string fileName = Path.GetFileName(fullPath.TrimEnd(new char[]
						{
							Path.DirectorySeparatorChar
						}));
						Log.Debug<string, int>("Windshear Config File holding back aborting load, size={1}", _filename, size);
						this.Reporter("Loading File -" + fileName);
					}
					else
					{
						Log.Info<string, int>("Windshear Config File too small, ignoring file, size={1}", _filename, size);
						return;
					}
					streamReader.ReadLine();
					previousLineEdges = new List<Edge>();
					addedEdges = new List<Edge>();
					while (fileStream.CanRead)
					{
						if (_bAbortLoadProcess)
						{
							break;
						}
						line = streamReader.ReadLine();
						if (line == null)
						{
							break;
						}
						// Unlike the other parsers, this one turns "Ï" into a dot and leaves
						// existing dots unchanged.
						line = line.Replace("Ï", ".");
						string[] fields = line.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						if (fields.Length >= 16)
						{
							try
							{
								double startLat = double.Parse(fields[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double startLon = double.Parse(fields[2], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								Node startNode = this.ResolveNode(fields[0], startLat, startLon);
								double endLat = double.Parse(fields[4], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double endLon = double.Parse(fields[5], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								Node endNode = this.ResolveNode(fields[3], endLat, endLon);
								// Only the exact text "ON-GROUND" gives Horizontal; every other
								// value gives Vertical.
								Edge.EdgeKind kind = fields[6] == "ON-GROUND" ? Edge.EdgeKind.Horizontal : Edge.EdgeKind.Vertical;
								// Width and height are scaled differently, so raw values of 3 and
								// 4 give 30000 and 4000.
								int width = int.Parse(fields[7], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 10000;
								int height = int.Parse(fields[8], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 1000;
								// addedEdges collects only the edges this line actually adds. previousLineEdges
								// keeps those added by the previous line.
								addedEdges.Clear();
								string[] labels = fields[9].Split(new char[]
								{
									'-'
								});
								for (int i = 0; i < labels.Length; i++)
								{
									string label = labels[i];
									Edge edge = new Edge
									{
										Label = label,
										Width = width,
										Height = height,
										Kind = kind,
										Start = startNode,
										End = endNode
									};
									// A merge happens only when the previous line added exactly as
									// many edges as this line has labels. The edge at the same
									// position must also match in label and endpoints (compared
									// with ==) but differ in kind. Then no edge is created and the
									// earlier edge becomes Diagonal. For example, "X-Y" ON-GROUND
									// followed by "X-Y" of another kind between the same nodes
									// marks both earlier edges Diagonal.
									if (previousLineEdges.Count == labels.Length && edge.Label == previousLineEdges[i].Label && edge.Start == previousLineEdges[i].Start && edge.End == previousLineEdges[i].End && edge.Kind != previousLineEdges[i].Kind)
									{
										previousLineEdges[i].Kind = Edge.EdgeKind.Diagonal;
									}
									else
									{
										if (startNode.Edges == null)
										{
											startNode.Edges = new List<Edge>();
										}
										// The edge goes into both endpoints' lists. If both ends
										// resolve to the same node, that node lists the edge
										// twice.
										startNode.Edges.Add(edge);
										if (endNode.Edges == null)
										{
											endNode.Edges = new List<Edge>();
										}
										endNode.Edges.Add(edge);
										// Generation rises by one for each edge actually added;
										// merges do not count.
										this.Cache.Generation++;
										addedEdges.Add(edge);
									}
								}
								// A copy is taken so that the Clear on the next line cannot empty
								// it. After a fully merged line this list is empty, so a third
								// line cannot merge as well. If a line throws before reaching
								// here, the list still holds the edges from the line before.
								previousLineEdges = new List<Edge>(addedEdges);
							}
							catch (Exception lineError)
							{
								Log.Info(lineError, "Exception caught processing line - See below -", new object[]
								{
									line
								});
							}
						}
					}
				}
			}
		}
		catch (IOException readError)
		{
			Log.Info(readError, "The File could not be read:");
		}
		catch (UnauthorizedAccessException accessError)
		{
			Log.Info(accessError, "The File could not be read:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "The File could not be read:");
		}
	}

	/// <summary>
	/// Tries each source in turn and returns the first node found: GetOrAddValue with the
	/// coordinate key, then a ChartArea2 turned into a node, then a LabeledShape turned into a
	/// node, and finally a new node from Populate.
	/// </summary>
	private Node ResolveNode(string _tokenCoord, double _lat, double _lon)
	{
		// The key holds only the coordinates in current-culture format; the token is passed to the
		// lookups separately.
		string key = _lat.ToString(CultureInfo.CurrentCulture) + _lon.ToString();
		Node node = this.GetOrAddValue(_tokenCoord, key, null, 5.0, 5.0);
		if (node == null)
		{
			ChartArea2 entry = this.LookupEntry(_tokenCoord, key);
			if (entry != null)
			{
				node = this.ResolveEntry(entry);
			}
		}
		// Returning early here means the layout lookup runs only when both earlier steps found
		// nothing.
		if (node != null)
		{
			return node;
		}
		LabeledShape layoutEntry = this.LookupNamedEntry(_tokenCoord, key, null);
		if (layoutEntry != null)
		{
			node = this.ResolveLayoutEntry(layoutEntry);
		}
		// The node from the Populate fallback is returned without being added to Cache.Nodes here.
		return node ?? this.Populate(null, _tokenCoord, null, _lat, _lon, null);
	}
}
