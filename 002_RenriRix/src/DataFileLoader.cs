using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Loads one data folder into the shared ResolverCache and DocumentProperties. Each file entry is
/// merged by key, so loading again updates existing objects in place and does not add them twice.
/// </summary>
internal class DataFileLoader : CacheResolverBase
{
	/// <summary>
	/// The label dictionary is keyed by file name and is also handed to ChartFileImporter, so both
	/// share one LabelItem per file.
	/// </summary>
	public DataFileLoader(ResolverCache or, DocumentProperties _su, Dictionary<string, LabelItem> _dictYokeDataFiles, Action<string> _setStatus)
	{
		this.Cache = or;
		this.Context = _su;
		this.Entries = _dictYokeDataFiles;
		this.Reporter = _setStatus;
	}

	public void LoadDataFolder(string _path, ref bool _bAbortLoadProcess)
	{
		Log.Debug("ProcessDirectory", _path);
		try
		{
			// The failure config file is read when it exists, otherwise fdslconfig. File names
			// below are appended straight to _path, so _path has to end with a directory
			// separator.
			if (File.Exists(_path + "\\_failureconfig.txt"))
			{
				this.ParseRecordFile(_path + "_failureconfig.txt", ref _bAbortLoadProcess);
			}
			else
			{
				this.ParseRecordFile(_path + "fdslconfig.txt", ref _bAbortLoadProcess);
			}
			// The node file is read before the edge file, so edge endpoints can match nodes
			// already in Cache.Nodes.
			this.ParseNodeFile(_path + "phase_config.txt", ref _bAbortLoadProcess);
			this.ParseEdgeFile(_path + "windshear_config.txt", ref _bAbortLoadProcess);
			string path = _path + "Flight Files";
			// Without a Flight Files folder the method returns early and Marker keeps its previous
			// value.
			if (!Directory.Exists(path))
			{
				return;
			}
			ChartFileImporter chartFileImporter = new ChartFileImporter(this.Context, this.Entries, this.Reporter);
			chartFileImporter.ImportDirectory(path, ref _bAbortLoadProcess);
			this.Cache.Marker = chartFileImporter.ProcessedCount;
		}
		catch (Exception ex)
		{
			Log.Error(ex, "ProcessDirectory");
		}
	}

	public void ParseRecordFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			LabelItem labelItem;
			// The same LabelItem is reused for a file name, so the SourceFiles.Contains checks
			// below match it by identity across reloads.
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
				// This is an 8 MiB read buffer. Passing true lets a byte order mark override
				// UTF-8.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 8388608))
				{
					streamReader.ReadLine();
					string s = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(s);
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
					// The abort flag is checked before each line, so lines merged before an abort
					// stay in the caches.
					while (fileStream.CanRead)
					{
						if (_bAbortLoadProcess)
						{
							break;
						}
						s = streamReader.ReadLine();
						if (s == null)
						{
							break;
						}
						// Points become commas before splitting. The numeric fields are then
						// parsed with the application culture.
						s = s.Replace(".", ",");
						string[] array = s.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						// RemoveEmptyEntries drops empty fields, so one empty field shifts every
						// later index. Lines with fewer than 13 fields are skipped without
						// logging.
						if (array.Length >= 13)
						{
							// A bad line is logged and skipped, and the rest of the file still
							// loads.
							try
							{
								string text = array[0];
								if (text != "cDAMAGEFACTORPERSQUAREINCH" && text != "DAMAGEFACTORPERSQUAREINCH" && text != "FAILUREGROUP" && text != "ASSIGNFAILURE" && text != "CorrodedHingeMomentModifier" && text != "SKINTHICKNESSINCH" && text != "SPEEDLIMIT" && text != "INCH" && text != "PERSQUAREINCH" && text != "HINGEINCREASEFACTOR" && text != "NumberOfGeneratorChangeOvers" && text != "NumberOfGeneratorSinglePhaseFails")
								{
									continue;
								}
								double num = double.Parse(array[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double num2 = double.Parse(array[5], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								int num3 = int.Parse(array[3], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
								int num4 = int.Parse(array[9], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
								string text2 = array[7];
								if (text == "cDAMAGEFACTORPERSQUAREINCH")
								{
									// The key joins the name and both coordinates with no
									// separator. For example, name X at 10 and 20 gives "X1020".
									// Formatting follows the current culture.
									string text3 = text2 + num.ToString() + num2.ToString();
									LabeledShape ssToEdit;
									if (this.Cache.LayoutEntries.ContainsKey(text3))
									{
										ssToEdit = this.Cache.LayoutEntries[text3];
									}
									else
									{
										ssToEdit = new LabeledShape();
									}
									ssToEdit.Ev = num;
									ssToEdit.bD = num2;
									ssToEdit.StrokeWidth = num3;
									ssToEdit.Opacity = num4;
									int num5 = int.Parse(array[10], NumberStyles.Integer, AppConfig.Simulation.NumberFormat);
									// For example, a field value of 2 gives a Margin of 110000.
									ssToEdit.Margin = num5 * 55000;
									ssToEdit.Name = text2;
									ssToEdit.Title = this.JoinLines(array, 12);
									// Thresholds apply to the raw field, not to Margin. For
									// example, 40000 gives Third, and 10700 or less gives Fifth.
									if (num5 > 60000)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.First;
									}
									else if (num5 > 45000)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Second;
									}
									else if (num5 > 32100)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Third;
									}
									else if (num5 > 10700)
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Fourth;
									}
									else
									{
										ssToEdit.Alignment = LabeledShape.TextAlignment.Fifth;
									}
									if (ssToEdit.SourceFiles == null)
									{
										ssToEdit.SourceFiles = new List<LabelItem>();
									}
									if (!ssToEdit.SourceFiles.Contains(labelItem))
									{
										ssToEdit.SourceFiles.Add(labelItem);
									}
									// The duplicate check runs after editing. An existing entry
									// therefore takes the later line's values but is not added
									// again to the cache or to Metadata.
									if (this.Cache.LayoutEntries.ContainsKey(text3))
									{
										Log.Info("Skipping duplicate SpeedQueryVelocity " + _filename, ssToEdit.Title);
									}
									else
									{
										this.Cache.LayoutEntries.Add(text3, ssToEdit);
										this.Context.Metadata.Insert(ssToEdit);
									}
								}
								else if (text == "DAMAGEFACTORPERSQUAREINCH" || text == "FAILUREGROUP" || text == "ASSIGNFAILURE")
								{
									string text4 = text2 + num.ToString() + num2.ToString();
									ChartArea2 ssToEdit2;
									if (this.Cache.Entries.ContainsKey(text4))
									{
										ssToEdit2 = this.Cache.Entries[text4];
									}
									else
									{
										ssToEdit2 = new ChartArea2();
									}
									ssToEdit2.Ev = num;
									ssToEdit2.bD = num2;
									ssToEdit2.Thickness = num3;
									// This is float division, so 12 gives 2.4.
									ssToEdit2.Stroke = num4 / 5f;
									// For example, a field value of 3 gives a Corner of 165000.
									ssToEdit2.Corner = int.Parse(array[10], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 55000;
									ssToEdit2.Name = text2;
									ssToEdit2.Placement = ChartArea2.AnchorPoint.Unset;
									ssToEdit2.Description = this.JoinLines(array, 11);
									// Flags are read before the tokens are stripped below, and
									// stripping first would lose them. Flags are only ever set to
									// true, so a merged entry keeps a flag set by an earlier line.
									if (ssToEdit2.Description.Contains("DONT_USE_WITHOUT_IDC"))
									{
										ssToEdit2.Visible = true;
									}
									if (ssToEdit2.Description.Contains("USE_WITH_IDC"))
									{
										ssToEdit2.Locked = true;
									}
									if (ssToEdit2.Description.Contains("USE_WITH_CDA"))
									{
										ssToEdit2.Enabled = true;
									}
									if (ssToEdit2.Description.Contains("MILE"))
									{
										ssToEdit2.Placement = ChartArea2.AnchorPoint.Extended;
									}
									ssToEdit2.Description = ssToEdit2.Description.Replace("DONT_USE_WITHOUT_IDC", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Replace("MILE", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Replace("ASSIGNFAILURE", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Replace("USE_WITH_IDC", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Replace("MILE", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Replace("USE_WITH_CDA", string.Empty);
									ssToEdit2.Description = ssToEdit2.Description.Trim();
									if (ssToEdit2.SourceFiles == null)
									{
										ssToEdit2.SourceFiles = new List<LabelItem>();
									}
									if (!ssToEdit2.SourceFiles.Contains(labelItem))
									{
										ssToEdit2.SourceFiles.Add(labelItem);
									}
									if (this.Cache.Entries.ContainsKey(text4))
									{
										Log.Info("Skipping duplicate DamageTableSkinFrequency ", ssToEdit2.Description);
									}
									else
									{
										this.Cache.Entries.Add(text4, ssToEdit2);
										this.Context.Metadata.Insert(ssToEdit2);
									}
								}
								else if (text == "CorrodedHingeMomentModifier" || text == "HINGEಗMಯINCREASEಗFACTOR" || text == "HINGEINCREASEFACTOR")
								{
									float num6 = float.Parse(array[6], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
									// This key has no name. Shapes at the same point with the same
									// scale and stroke width merge into one.
									string key = num.ToString(CultureInfo.CurrentCulture) + num2.ToString() + num6.ToString() + num3.ToString();
									PlacedShape ssToEdit3;
									if (this.Cache.NodeGroups.ContainsKey(key))
									{
										ssToEdit3 = this.Cache.NodeGroups[key];
									}
									else
									{
										ssToEdit3 = new PlacedShape();
									}
									ssToEdit3.Ev = num;
									ssToEdit3.bD = num2;
									ssToEdit3.StrokeWidth = num3;
									ssToEdit3.Scale = num6;
									if (text == "CorrodedHingeMomentModifier")
									{
										ssToEdit3.Kind = PlacedShape.ShapeKind.First;
									}
									else if (text == "HINGEಗMಯINCREASEಗFACTOR")
									{
										ssToEdit3.Kind = PlacedShape.ShapeKind.Second;
									}
									else if (text == "HINGEINCREASEFACTOR")
									{
										ssToEdit3.Kind = PlacedShape.ShapeKind.Third;
									}
									if (ssToEdit3.SourceFiles == null)
									{
										ssToEdit3.SourceFiles = new List<LabelItem>();
									}
									if (!ssToEdit3.SourceFiles.Contains(labelItem))
									{
										ssToEdit3.SourceFiles.Add(labelItem);
									}
									if (this.Cache.NodeGroups.ContainsKey(key))
									{
										Log.Info("Skipping duplicate HingeData", key);
									}
									else
									{
										this.Cache.NodeGroups.Add(key, ssToEdit3);
										this.Context.Metadata.Insert(ssToEdit3);
									}
								}
								else if (text == "SKINTHICKNESSINCH")
								{
									// Field 12 names the facility. The line is skipped if the
									// facility is unknown or has no features.
									string item = array[12];
									if (!this.Context.Metadata.ItemsById.ContainsKey(item))
									{
										continue;
									}
									Facility facility = this.Context.Metadata.ItemsById[item];
									if (facility.Features == null)
									{
										continue;
									}
									float num7 = float.Parse(array[6], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
									string text5 = array[9];
									// Only the first matching feature is updated. Title is tested
									// before Label on each feature.
									foreach (Metrics metrics in facility.Features)
									{
										if (metrics.Title == text5)
										{
											metrics.Caption = text2;
											// For example, 10 gives 4.
											metrics.Padding = num4 / 2.5f;
											metrics.Offset = num7;
											metrics.Left = num;
											metrics.Top = num2;
											break;
										}
										if (metrics.Label == text5)
										{
											metrics.Footer = text2;
											metrics.Width = num4 / 5f;
											metrics.Right = num7;
											metrics.Radius = num;
											metrics.Angle = num2;
											break;
										}
									}
								}
								else if (text == "INCLUDEDEQUIPMENTINCLUSIVEตOFᛜᑌᛞᛊTIPPING")
								{
									string item2 = array[12];
									if (!this.Context.Metadata.ItemsById.ContainsKey(item2))
									{
										continue;
									}
									Facility facility2 = this.Context.Metadata.ItemsById[item2];
									if (facility2.Features == null)
									{
										continue;
									}
									string text6 = array[6];
									// Only the first two characters of field 9 are used, so "75"
									// gives 0.75. A shorter field throws, and the per-line catch
									// skips the line.
									float num8 = int.Parse(array[9].Substring(0, 2).Trim(), NumberStyles.Integer, AppConfig.Simulation.NumberFormat) / 100f;
									foreach (Metrics metrics2 in facility2.Features)
									{
										if (metrics2.Title == text6)
										{
											metrics2.Opacity = num;
											metrics2.Scale = num2;
											metrics2.Spacing = num8;
											break;
										}
										if (metrics2.Label == text6)
										{
											metrics2.Rotation = num;
											metrics2.Tilt = num2;
											metrics2.Depth = num8;
											break;
										}
									}
								}
							}
							catch (Exception arg)
							{
								Log.Info(arg, "Exception caught processing line - See below -", new object[]
								{
									s
								});
							}
						}
					}
				}
			}
		}
		catch (IOException value)
		{
			Log.Info(value, "The File could not be read:");
		}
		catch (UnauthorizedAccessException value2)
		{
			Log.Info(value2, "FailOpenFailure List read fail:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "List failed to be open:");
		}
	}

	public void ParseNodeFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			using (FileStream fileStream = File.OpenRead(_filename))
			{
				// This is a 128 KiB read buffer.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 131072))
				{
					streamReader.ReadLine();
					string s = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(s);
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
						s = streamReader.ReadLine();
						if (s == null)
						{
							break;
						}
						s = s.Replace(".", ",");
						string[] array = s.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						if (array.Length >= 10)
						{
							try
							{
								double lat = double.Parse(array[0], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double lon = double.Parse(array[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								string name = array[2];
								// This key follows the same name-plus-coordinates scheme as the
								// record file.
								string key = name + lat.ToString() + lon.ToString();
								Node node;
								if (this.Cache.Nodes.ContainsKey(key))
								{
									node = this.Cache.Nodes[key];
									// An existing node is filled in place, so references already
									// held to it stay valid.
									this.Populate(node, name, string.Empty, lat, lon, null);
								}
								else
								{
									node = this.Populate(null, name, string.Empty, lat, lon, null);
									this.Cache.Nodes.Add(key, node);
								}
							}
							catch (Exception arg)
							{
								Log.Info(arg, "Exception caught processing line - See below -", new object[]
								{
									s
								});
							}
						}
					}
				}
			}
		}
		catch (IOException value)
		{
			Log.Info(value, "The File could not be read:");
		}
		catch (UnauthorizedAccessException value2)
		{
			Log.Info(value2, "The File could not be read:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "List failed to be open:");
		}
	}

	private void ParseEdgeFile(string _filename, ref bool _bAbortLoadProcess)
	{
		try
		{
			using (FileStream fileStream = File.OpenRead(_filename))
			{
				// This is a 2.5 MiB read buffer.
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 2621440))
				{
					streamReader.ReadLine();
					string s = streamReader.ReadLine();
					int size = LegacyLoader.ParseVersionNumber(s);
					List<Edge> list;
					List<Edge> list2;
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
					list = new List<Edge>();
					list2 = new List<Edge>();
					while (fileStream.CanRead)
					{
						if (_bAbortLoadProcess)
						{
							break;
						}
						s = streamReader.ReadLine();
						if (s == null)
						{
							break;
						}
						// Unlike the other two files, points are kept here rather than turned into
						// commas.
						s = s.Replace("Ï", ".");
						string[] array = s.Split(new char[]
						{
							';'
						}, StringSplitOptions.RemoveEmptyEntries);
						if (array.Length >= 16)
						{
							try
							{
								double lat = double.Parse(array[1], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double lon = double.Parse(array[2], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								Node startNode = this.ResolveNode(array[0], lat, lon);
								double lat2 = double.Parse(array[4], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								double lon2 = double.Parse(array[5], NumberStyles.Float, AppConfig.Simulation.NumberFormat);
								Node endNode = this.ResolveNode(array[3], lat2, lon2);
								Edge.EdgeKind kind = array[6] == "ON-GROUND" ? Edge.EdgeKind.Horizontal : Edge.EdgeKind.Vertical;
								// For example, width 3 gives 30000 and height 5 gives 5000.
								int width = int.Parse(array[7], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 10000;
								int height = int.Parse(array[8], NumberStyles.Integer, AppConfig.Simulation.NumberFormat) * 1000;
								// list2 collects only the edges this line actually adds. list
								// keeps those added by the previous line.
								list2.Clear();
								// One edge is made per dash-separated label, so "A-B" yields two
								// edges.
								string[] array2 = array[9].Split(new char[]
								{
									'-'
								});
								for (int i = 0; i < array2.Length; i++)
								{
									string text = array2[i];
									Edge item = new Edge
									{
										Label = text,
										Width = width,
										Height = height,
										Kind = kind,
										Start = startNode,
										End = endNode
									};
									if (list.Count == array2.Length && item.Label == list[i].Label && (object)item.Start == (object)list[i].Start && (object)item.End == (object)list[i].End && item.Kind != list[i].Kind)
									{
										list[i].Kind = Edge.EdgeKind.Diagonal;
									}
									else
									{
										if (startNode.Edges == null)
										{
											startNode.Edges = new List<Edge>();
										}
										startNode.Edges.Add(item);
										if (endNode.Edges == null)
										{
											endNode.Edges = new List<Edge>();
										}
										endNode.Edges.Add(item);
										// Generation rises once for each edge attached to nodes.
										// Merged edges do not count.
										this.Cache.Generation++;
										list2.Add(item);
									}
								}
								list = new List<Edge>(list2);
							}
							catch (Exception arg)
							{
								Log.Info(arg, "Exception caught processing line - See below -", new object[]
								{
									s
								});
							}
						}
					}
				}
			}
		}
		catch (IOException value)
		{
			Log.Info(value, "The File could not be read:");
		}
		catch (UnauthorizedAccessException value2)
		{
			Log.Info(value2, "The File could not be read:");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "The File could not be read:");
		}
	}

	private Node ResolveNode(string _tokenCoord, double _lat, double _lon)
	{
		// Unlike the node cache key, this key holds only the coordinates, formatted with the
		// current culture.
		string key = _lat.ToString(CultureInfo.CurrentCulture) + _lon.ToString();
		// Lookups are tried in order: the general lookup, then a matching area entry, then a
		// layout entry, and finally a node built from the token and coordinates.
		Node node = this.GetOrAddValue(_tokenCoord, key, null, 5.0, 5.0);
		if (node == null)
		{
			ChartArea2 entry = this.LookupEntry(_tokenCoord, key);
			if (entry != null)
			{
				node = this.ResolveEntry(entry);
			}
		}
		if (node != null)
		{
			return node;
		}
		LabeledShape layoutEntry = this.LookupNamedEntry(_tokenCoord, key, null);
		if (layoutEntry != null)
		{
			node = this.ResolveLayoutEntry(layoutEntry);
		}
		return node ?? this.Populate(null, _tokenCoord, null, _lat, _lon, null);
	}
}
