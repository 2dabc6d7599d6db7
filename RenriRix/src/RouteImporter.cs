/*
 * Imports facility data for a document from a folder of data files. ImportRoutes loads the user
 * data, then reads an index file and sends each directory path it lists to ImportFile, and finally
 * imports a default directory under the same folder. ImportFile parses one data file line by line
 * into Facility objects and hands each finished one to FinishFacility. FinishFacility computes
 * bounds and a center from the positions collected while parsing, fills in names from the user
 * data, and inserts the facility into document.Metadata. The instance keeps userData and
 * importedCount between these calls, and the caller's filesByPath dictionary is shared and
 * extended. FinishFacility reads userData, which ImportRoutes loads before any file is imported.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;
using LanreTec.SimConnect;
using System.Text.RegularExpressions;
using System.Security;
using Microsoft.VisualBasic;

/// <summary>
/// One instance serves one import run. importedCount is never reset, so reusing an instance makes
/// later ImportRoutes results include earlier totals.
/// </summary>
class RouteImporter
{
	/// <summary>
	/// Filled in by the static constructor. ImportFile splits every data line on these characters.
	/// </summary>
	private static readonly char[] Separators;
	/// <summary>
	/// Target document. Its Metadata.ItemsById is checked for keys that already exist, and each
	/// finished facility is inserted through Metadata.Insert.
	/// </summary>
	private readonly DocumentProperties document;
	/// <summary>
	/// Owned by the caller and changed here. It maps a data-file path to its LabelItem, so every
	/// facility read from the same path, even across runs, is linked to one shared source object.
	/// </summary>
	private readonly Dictionary<string, LabelItem> filesByPath;

	private readonly Logger log = LogManager.GetLogger(Module1.wp<string>(3263047026u));
	/// <summary>
	/// Status callback that must not be null. It is called once when ImportRoutes starts and once
	/// for each data file whose version is accepted.
	/// </summary>
	private readonly Action<string> reportProgress;
	/// <summary>
	/// Set at the start of ImportRoutes and passed to DataFiles.FillMissingNames for every facility
	/// that FinishFacility completes.
	/// </summary>
	private ProjectData userData;
	/// <summary>
	/// Running number of inserted facilities. FinishFacility increases it and ImportRoutes returns
	/// it.
	/// </summary>
	private int importedCount;
	/// <summary>
	/// Every numeric field in this class is parsed with Config.Simulation.NumberFormat, not with
	/// the thread culture.
	/// </summary>
	protected AppContext Config = AppContext.Instance;

	/// <summary>
	/// Only stores the three arguments. Nothing is read or validated until ImportRoutes or
	/// ImportFile runs.
	/// </summary>
	public RouteImporter(DocumentProperties document, Dictionary<string, LabelItem> filesByPath, Action<string> reportProgress)
	{
		this.document = document;
		this.filesByPath = filesByPath;
		this.reportProgress = reportProgress;
	}

	/// <summary>
	/// Returns importedCount after reading the index and the default directory. An I/O or access
	/// error anywhere stops the rest of the run. It is logged at info level, while other exceptions
	/// are logged at error level. Facilities inserted before the failure stay in the document and
	/// in the returned count.
	/// </summary>
	public int ImportRoutes(string folder, string indexPath, ref bool cancel)
	{
		log.Debug(Module1.wr<string>(2171376680u));
		reportProgress.Invoke(Module1.xa<string>(2077577104u));
		try
		{
			// This must come before any ImportFile call, because FinishFacility passes userData to
			// DataFiles.FillMissingNames.
			userData = DataFiles.LoadUserData();
			// The index file is located by appending a fixed name to folder.
			indexPath = folder + Module1.wr<string>(943911000u);
			log.Debug(Module1.wr<string>(2247511993u), indexPath);
			if (File.Exists(indexPath))
			{
				using (FileStream fileStream = File.OpenRead(indexPath))
				{
					// The reader decodes UTF-8. Its BOM-detection flag and buffer size come from
					// fixed values.
					using (StreamReader reader = new StreamReader(fileStream, Encoding.UTF8, Module1.wr<int>(3293658459u) != 0, Module1.ws<int>(2003295071u)))
					{
						// CanRead stays true while the stream is open, so the loop actually ends
						// when ReadLine returns null at end of file.
						while (fileStream.CanRead)
						{
							string line = reader.ReadLine();
							if (line == null)
							{
								break;
							}
							// Only lines that start with one fixed prefix and do not start with a
							// second one are entries. The entry text is taken from a fixed offset,
							// has one substring replaced, and is trimmed.
							if (line.StartsWith(Module1.ws<string>(2690414991u)) && !line.StartsWith(Module1.wr<string>(559746683u)))
							{
								string entry = line.Substring(Module1.wr<int>(1451297355u)).Replace(Module1.wr<string>(3606061092u), Module1.xa<string>(2146099097u)).Trim();
								// An entry that does not contain the tested substring gets folder
								// put in front of it. An entry that contains it is used as
								// written.
								if (!entry.Contains(Module1.ws<string>(2557997698u)))
								{
									entry = folder + entry;
								}
								// ImportFile builds its data path by plain string concatenation,
								// so the directory is passed through
								// PathHelper.AppendTrailingSeparator first.
								ImportFile(PathHelper.AppendTrailingSeparator(entry));
							}
						}
					}
				}
			}
			else
			{
				// A missing index is only logged. The default directory below is still imported.
				log.Info(Module1.xa<string>(2246356454u));
			}
			// The first candidate directory is used when the data file is present inside it.
			// Otherwise a second fixed directory under folder is passed on, and ImportFile logs
			// and returns if that one has no data file either.
			string defaultPath = folder + Module1.xa<string>(376868971u);
			if (!File.Exists(defaultPath + Module1.wp<string>(4014174059u)))
			{
				defaultPath = folder + Module1.wp<string>(1458488310u);
			}
			ImportFile(defaultPath);
		}
		catch (IOException e)
		{
			// An I/O failure ends the run but keeps the count reached so far.
			log.Info(e, Module1.ws<string>(1334831767u));
		}
		catch (UnauthorizedAccessException e2)
		{
			// An access failure is handled the same way as an I/O failure: logged at info level,
			// and the count is kept.
			log.Info(e2, Module1.xa<string>(859382007u));
		}
		catch (Exception e3)
		{
			// Any other exception is logged at error level, and the partial count is still
			// returned.
			log.Error(e3, Module1.xf<string>(1388827397u));
		}
		return importedCount;
	}

	/// <summary>
	/// Parses the data file found by appending a fixed file name to folder. The first line is
	/// ignored, the second must hold a version at or above a fixed minimum, and the third is
	/// skipped. Each remaining line is split into fields and dispatched on its record code. Start
	/// records open a new facility, and the other records attach parts to the open one. A line that
	/// throws is logged and skipped. The open facility is finished after the last line.
	/// </summary>
	public void ImportFile(string folder)
	{
		try
		{
			string dataPath = folder + Module1.wr<string>(2788597272u);
			// When the data file is missing, nothing is parsed and filesByPath is left unchanged.
			if (!File.Exists(dataPath))
			{
				log.Info(Module1.ws<string>(2803837677u), dataPath);
				return;
			}
			LabelItem source;
			// The existing LabelItem for this path is reused. Importing the same file again
			// therefore hands FinishFacility the same source object, and SourceFiles does not gain
			// a second entry for it.
			if (filesByPath.ContainsKey(dataPath))
			{
				source = filesByPath[dataPath];
			}
			else
			{
				source = new LabelItem
				{
					Label = dataPath
				};
				// The entry is added before the version check, so a file rejected for its version
				// still stays in filesByPath.
				filesByPath.Add(source.Label, source);
			}
			// Parse state for this file: skipping gates every record except start records;
			// facility is the open facility; scale comes from its start record; boundary is the
			// polygon being built; appearance is the material for the next polygon.
			bool skipping = Module1.wr<int>(4136959822u) != 0;
			Facility facility = null;
			float scale = Module1.ws<float>(458507554u);
			Boundary boundary = null;
			Appearance appearance = (Appearance)Module1.wp<int>(4034756073u);
			// points collects distinct positions for FinishFacility's bounds and center. nodes
			// maps node ids to positions for the fence records. labels holds one LabelInfo2 per
			// note text. All three are cleared for each new facility.
			List<SphericalGeoMath.GeoPoint> points = new List<SphericalGeoMath.GeoPoint>();
			Dictionary<int, Point2D> nodes = new Dictionary<int, Point2D>();
			Dictionary<string, LabelInfo2> labels = new Dictionary<string, LabelInfo2>();
			using (FileStream fileStream = File.OpenRead(dataPath))
			{
				using (StreamReader reader = new StreamReader(fileStream, Encoding.UTF8, Module1.wp<int>(2385525470u) != 0, Module1.wr<int>(3519143999u)))
				{
					reader.ReadLine();
					string line = reader.ReadLine();
					// A file below the minimum version is logged and abandoned before any record
					// is read, so it adds no facility.
					int version = LegacyLoader.ParseVersionNumber(line);
					if (version >= Module1.ws<int>(3176767352u))
					{
						// Trailing directory separators are trimmed before Path.GetFileName, so
						// the progress text shows the last directory name and not an empty string.
						// For example, /data/pack/ gives pack.
						string fullPath = Path.GetFullPath(folder);
						char[] directoryChars = new char[Module1.ws<int>(3943356771u)];
						directoryChars[Module1.xa<int>(3702629010u)] = Path.DirectorySeparatorChar;
						string folderName = Path.GetFileName(fullPath.TrimEnd(directoryChars));
						log.Debug(Module1.xf<string>(2670591886u), dataPath, version);
						reportProgress.Invoke(Module1.xa<string>(2055756342u) + folderName);
					}
					else
					{
						log.Info(Module1.wp<string>(1383538297u), dataPath, version);
						return;
					}
					// The third line is not a record and is discarded.
					reader.ReadLine();
					while (fileStream.CanRead)
					{
						line = reader.ReadLine();
						if (line == null)
						{
							break;
						}
						// A line that produces no fields at all is skipped before any field index
						// is read.
						string[] fields = line.Split(Separators, (StringSplitOptions)Module1.ws<int>(3943356771u));
						if (fields.Length == 0)
						{
							continue;
						}
						// A short line or an unparsable number throws here. The catch below logs
						// the line and moves on, so one bad record does not stop the file. Parts
						// already assigned before the throw remain on the facility.
						try
						{
							// A facility-start record, matched by any of three codes.
							if (fields[Module1.wp<int>(3761960705u)] == Module1.xf<string>(3355305078u) || fields[Module1.xf<int>(887652438u)] == Module1.xf<string>(472249146u) || fields[Module1.xf<int>(887652438u)] == Module1.xf<string>(2839567068u))
							{
								// The previous facility must be finished before the collections
								// are cleared below, because FinishFacility reads points.
								if (facility != null)
								{
									FinishFacility(facility, points, source);
									facility = null;
								}
								string key = fields[Module1.xa<int>(288298111u)];
								// When the key already exists in document.Metadata.ItemsById, it
								// is logged and no facility is opened. The following records, up
								// to the next start record, then have no facility to attach to.
								if (document.Metadata.ItemsById.ContainsKey(key))
								{
									log.Info(Module1.xa<string>(3453641170u), key);
									skipping = Module1.wr<int>(3293658459u) != 0;
								}
								else
								{
									log.Debug(Module1.xa<string>(3224297159u), key);
									facility = new Facility();
									// The scale field is parsed as an integer and divided by
									// Formatter.ScaleEnc. The result becomes Gamma on every
									// feature and Width on every helipad of this facility.
									scale = (float)(int.Parse(fields[Module1.xf<int>(2291145673u)], Config.Simulation.NumberFormat) / Formatter.ScaleEnc);
									facility.Key = key;
									facility.Label = string.Empty;
									// The label is rejoined from the fields starting at a fixed
									// index, stepping by a fixed stride. Each piece is followed by
									// a fixed separator, and the trailing separator is trimmed.
									// For example, pieces A and B become A, separator, B.
									for (int i = Module1.wr<int>(1836624256u); i < fields.Length; i += Module1.xf<int>(2291145673u))
									{
										facility.Label += fields[i] + Module1.wr<string>(1646279004u);
									}
									char[] trimChars = new char[Module1.wr<int>(3293658459u)];
									trimChars[Module1.ws<int>(458507554u)] = (char)Module1.ws<int>(1352474269u);
									facility.Label = facility.Label.TrimEnd(trimChars);
									// Node ids and label texts are resolved only within the
									// facility that defined them.
									points.Clear();
									nodes.Clear();
									labels.Clear();
									// Gives skipping a fixed value that lets the records of the
									// new facility be read.
									skipping = Module1.wp<int>(3761960705u) != 0;
								}
							}
							else if (!skipping)
							{
								// Feature record with two end positions and optional extensions at
								// each end. It is logged and ignored when no facility is open.
								if (fields[Module1.xf<int>(887652438u)] == Module1.xa<string>(2063909846u))
								{
									if (facility == null)
									{
										log.Info(Module1.wp<string>(1746384609u));
									}
									else
									{
										// Style comes from ParseAppearance, and the titles are
										// copied from fields unchanged.
										Metrics feature = new Metrics
										{
											Epsilon = float.Parse(fields[Module1.wp<int>(2385525470u)], Config.Simulation.NumberFormat),
											Style = ParseAppearance(fields[Module1.wr<int>(916024996u)]),
											Title = fields[Module1.ws<int>(835210922u)],
											Label = fields[Module1.xa<int>(3661880859u)]
										};
										SphericalGeoMath.GeoPoint start = new SphericalGeoMath.GeoPoint(double.Parse(fields[Module1.wp<int>(2748371782u)], Config.Simulation.NumberFormat), double.Parse(fields[Module1.xf<int>(4019804022u)], Config.Simulation.NumberFormat));
										SphericalGeoMath.GeoPoint end = new SphericalGeoMath.GeoPoint(double.Parse(fields[Module1.xa<int>(3573482680u)], Config.Simulation.NumberFormat), double.Parse(fields[Module1.ws<int>(1256583112u)], Config.Simulation.NumberFormat));
										// Alpha and Beta hold the great-circle midpoint of the two
										// ends. Delta is their haversine distance, and Zeta is the
										// initial bearing from start to end, normalized.
										SphericalGeoMath.GeoPoint middle = SphericalGeoMath.MidPoint(start, end);
										feature.Alpha = middle.Latitude;
										feature.Beta = middle.Longitude;
										feature.Delta = (float)SphericalGeoMath.HaversineDistance(start, end, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459u));
										feature.Zeta = (float)SphericalGeoMath.NormalizeDegrees(SphericalGeoMath.InitialBearing(start, end));
										// When the start extension exceeds a fixed threshold, a
										// point projected from start along Zeta by that distance
										// goes into Sweep and Lead, and Weight copies Zeta.
										double startExtension = double.Parse(fields[Module1.xa<int>(2086310552u)], Config.Simulation.NumberFormat);
										if (startExtension > Module1.ws<double>(363988649u))
										{
											SphericalGeoMath.GeoPoint sweep = SphericalGeoMath.DestinationPoint(start, feature.Zeta, startExtension, (SphericalGeoMath.DistanceUnit)Module1.wr<int>(3293658459u));
											feature.Sweep = sweep.Latitude;
											feature.Lead = sweep.Longitude;
											feature.Weight = feature.Zeta;
										}
										// The end extension is projected from end along the
										// reversed bearing, which is Zeta plus a fixed angle,
										// normalized. The point goes into Gap and Reach, and that
										// bearing goes into Density.
										double endExtension = double.Parse(fields[Module1.xa<int>(3346142921u)], Config.Simulation.NumberFormat);
										if (endExtension > Module1.xf<double>(3292211515u))
										{
											double reverse = SphericalGeoMath.AddNormalizedAngle(feature.Zeta, Module1.xf<double>(1646375383u));
											SphericalGeoMath.GeoPoint gap = SphericalGeoMath.DestinationPoint(end, reverse, endExtension, (SphericalGeoMath.DistanceUnit)Module1.ws<int>(3943356771u));
											feature.Gap = gap.Latitude;
											feature.Reach = gap.Longitude;
											feature.Density = (float)reverse;
										}
										feature.Gamma = scale;
										if (facility.Features == null)
										{
											facility.Features = new List<Metrics>();
										}
										facility.Features.Add(feature);
										// Adds the feature's two adjusted positions to points so
										// they count toward the facility's bounds.
										AddFeatureEnds(points, feature);
									}
								}
								else if (fields[Module1.wp<int>(3761960705u)] == Module1.xf<string>(2538857859u))
								{
									if (facility == null)
									{
										log.Info(Module1.xa<string>(3308686834u));
									}
									else
									{
										// Same geometry as the feature branch above, but without
										// extensions and with a fixed Style rather than a parsed
										// one.
										Metrics feature = new Metrics
										{
											Epsilon = float.Parse(fields[Module1.xf<int>(2291145673u)], Config.Simulation.NumberFormat),
											Style = (Appearance)Module1.wr<int>(916024996u),
											Title = fields[Module1.wr<int>(2526492409u)],
											Label = fields[Module1.wp<int>(3793483835u)]
										};
										SphericalGeoMath.GeoPoint start = new SphericalGeoMath.GeoPoint(double.Parse(fields[Module1.wp<int>(1841256002u)], Config.Simulation.NumberFormat), double.Parse(fields[Module1.ws<int>(2756535324u)], Config.Simulation.NumberFormat));
										SphericalGeoMath.GeoPoint end = new SphericalGeoMath.GeoPoint(double.Parse(fields[Module1.ws<int>(119611748u)], Config.Simulation.NumberFormat), double.Parse(fields[Module1.wr<int>(455725366u)], Config.Simulation.NumberFormat));
										SphericalGeoMath.GeoPoint middle = SphericalGeoMath.MidPoint(start, end);
										feature.Alpha = middle.Latitude;
										feature.Beta = middle.Longitude;
										feature.Delta = (float)SphericalGeoMath.HaversineDistance(start, end, (SphericalGeoMath.DistanceUnit)Module1.xf<int>(2291145673u));
										feature.Zeta = (float)SphericalGeoMath.NormalizeDegrees(SphericalGeoMath.InitialBearing(start, end));
										feature.Gamma = scale;
										if (facility.Features == null)
										{
											facility.Features = new List<Metrics>();
										}
										facility.Features.Add(feature);
										AddFeatureEnds(points, feature);
									}
								}
								else if (fields[Module1.wp<int>(3761960705u)] == Module1.wr<string>(863125351u))
								{
									if (facility == null)
									{
										log.Info(Module1.xf<string>(732937231u));
									}
									else
									{
										// Helipad record. Width takes the facility scale, and
										// Material is parsed like a feature Style.
										Helipad helipad = new Helipad
										{
											PositionY = double.Parse(fields[Module1.wr<int>(916024996u)], Config.Simulation.NumberFormat),
											PositionX = double.Parse(fields[Module1.xf<int>(3096000459u)], Config.Simulation.NumberFormat),
											Elevation = float.Parse(fields[Module1.wr<int>(2373059199u)], Config.Simulation.NumberFormat),
											Depth = float.Parse(fields[Module1.ws<int>(2756535324u)], Config.Simulation.NumberFormat),
											Heading = float.Parse(fields[Module1.ws<int>(1400952100u)], Config.Simulation.NumberFormat),
											Material = ParseAppearance(fields[Module1.wp<int>(2401287035u)]),
											Width = scale
										};
										if (facility.Helipads == null)
										{
											facility.Helipads = new List<Helipad>();
										}
										facility.Helipads.Add(helipad);
										// PositionY is stored as the latitude and PositionX as the
										// longitude of the collected point.
										AddUniquePoint(points, helipad.PositionY, helipad.PositionX);
									}
								}
								else if (fields[Module1.xf<int>(887652438u)] == Module1.xa<string>(1837322712u))
								{
									if (facility == null)
									{
										log.Info(Module1.wr<string>(1706426714u));
									}
									else
									{
										// Sets the material for the next boundary only. An already
										// open boundary keeps the material it was created with.
										appearance = ParseAppearance(fields[Module1.xa<int>(2025745891u)]);
									}
								}
								else if (fields[Module1.xa<int>(3702629010u)] == Module1.xa<string>(2717959109u) || fields[Module1.wr<int>(4136959822u)] == Module1.ws<string>(1784405755u) || fields[Module1.wr<int>(4136959822u)] == Module1.ws<string>(616488089u) || fields[Module1.wp<int>(3761960705u)] == Module1.wp<string>(2965204194u) || fields[Module1.xf<int>(887652438u)] == Module1.wp<string>(2874492616u) || fields[Module1.xa<int>(3702629010u)] == Module1.wr<string>(1782562027u))
								{
									// With this one appearance value, vertex records are dropped
									// entirely and no boundary is built.
									if (appearance == (Appearance)Module1.ws<int>(620715818u))
									{
										continue;
									}
									// The first vertex after a close opens a new boundary,
									// attaches it to the facility and stamps it with the current
									// appearance.
									if (boundary == null)
									{
										boundary = new Boundary();
										if (facility.Boundaries == null)
										{
											facility.Boundaries = new List<Boundary>();
										}
										facility.Boundaries.Add(boundary);
										boundary.Material = appearance;
									}
									// Vertices are stored only on the boundary and are not added
									// to points, so they do not affect the bounds or the center.
									Vertex vertex = new Vertex
									{
										Y = double.Parse(fields[Module1.wr<int>(3293658459u)], Config.Simulation.NumberFormat),
										X = double.Parse(fields[Module1.wr<int>(916024996u)], Config.Simulation.NumberFormat)
									};
									if (boundary.Points == null)
									{
										boundary.Points = new List<Vertex>();
									}
									boundary.Points.Add(vertex);
									// A closing code ends the boundary. Clearing boundary makes
									// the next vertex start a new polygon, and appearance is reset
									// to a fixed value.
									if (fields[Module1.wr<int>(4136959822u)] == Module1.wp<string>(3055915772u) || fields[Module1.xa<int>(3702629010u)] == Module1.wr<string>(2089428447u) || fields[Module1.wp<int>(3761960705u)] == Module1.xf<string>(49811191u) || fields[Module1.wp<int>(3761960705u)] == Module1.wr<string>(1782562027u))
									{
										// For these two closing codes, the polygon that was just
										// finished is taken off the facility again.
										if (fields[Module1.ws<int>(458507554u)] == Module1.xa<string>(3682985181u) || fields[Module1.xa<int>(3702629010u)] == Module1.wp<string>(2783781038u))
										{
											facility.Boundaries.Remove(boundary);
										}
										boundary = null;
										appearance = (Appearance)Module1.wr<int>(1722718902u);
									}
								}
								else if (fields[Module1.wp<int>(3761960705u)] == Module1.ws<string>(239784721u))
								{
									// Node record. The id must be unique within the facility. For
									// a repeated id, the first position is kept and the repeat is
									// logged.
									Point2D node = new Point2D
									{
										X = double.Parse(fields[Module1.xa<int>(2025745891u)], Config.Simulation.NumberFormat),
										Y = double.Parse(fields[Module1.xf<int>(3254970360u)], Config.Simulation.NumberFormat)
									};
									int nodeId = int.Parse(fields[Module1.xf<int>(2534603165u)], Config.Simulation.NumberFormat);
									if (nodes.ContainsKey(nodeId))
									{
										log.Info(Module1.wp<string>(2602357882u), nodeId);
									}
									else
									{
										nodes.Add(nodeId, node);
										// node.X is passed as the latitude and node.Y as the
										// longitude.
										AddUniquePoint(points, node.X, node.Y);
									}
								}
								else if (fields[Module1.xf<int>(887652438u)] == Module1.xf<string>(377756274u))
								{
									// Fence record. Some records are skipped by a field test. Both
									// node ids must already be defined, so nodes must come before
									// the fences that use them.
									if (fields[Module1.wp<int>(1841256002u)] == Module1.xf<string>(894045063u))
									{
										continue;
									}
									int fromId = int.Parse(fields[Module1.xf<int>(2291145673u)], Config.Simulation.NumberFormat);
									if (!nodes.ContainsKey(fromId))
									{
										log.Info(Module1.wp<string>(985311043u), fromId);
									}
									else
									{
										int toId = int.Parse(fields[Module1.wp<int>(101974455u)], Config.Simulation.NumberFormat);
										if (!nodes.ContainsKey(toId))
										{
											log.Info(Module1.wr<string>(2165563760u), toId);
										}
										else
										{
											// Layout and Style are fixed for every fence. The
											// endpoints are the node positions already collected,
											// so fences add nothing to points.
											ChartBinding fence = new ChartBinding
											{
												Primary = nodes[fromId],
												Secondary = nodes[toId],
												Layout = (ChartBinding.Anchor2)Module1.ws<int>(3943356771u),
												Style = (Appearance)Module1.wr<int>(397735556u)
											};
											// Only a record with exactly a fixed field count
											// carries a note. Its LabelInfo2 is taken from labels
											// and set as Note.
											if (fields.Length == Module1.ws<int>(1400952100u))
											{
												if (!labels.ContainsKey(fields[Module1.xa<int>(1313888844u)]))
												{
													LabelInfo2 value = new LabelInfo2
													{
														Text = fields[Module1.xa<int>(1313888844u)]
													};
													labels.Add(fields[Module1.ws<int>(2756535324u)], value);
												}
												fence.Note = labels[fields[Module1.xa<int>(1313888844u)]];
											}
											if (facility.Fences == null)
											{
												facility.Fences = new List<ChartBinding>();
											}
											facility.Fences.Add(fence);
										}
									}
								}
								else if (fields[Module1.xa<int>(3702629010u)] == Module1.wr<string>(784664870u) || fields[Module1.ws<int>(458507554u)] == Module1.xa<string>(3092257456u))
								{
									// Light record. Minimum and Maximum serve as the position
									// added to points.
									ChartItem light = new ChartItem
									{
										Minimum = double.Parse(fields[Module1.wr<int>(3293658459u)], Config.Simulation.NumberFormat),
										Maximum = double.Parse(fields[Module1.ws<int>(420699992u)], Config.Simulation.NumberFormat),
										Ratio = float.Parse(fields[Module1.xf<int>(3096000459u)], Config.Simulation.NumberFormat)
									};
									// One code keeps the default Mode and starts its text earlier.
									// The other takes Mode from ParseKind and starts its text at a
									// later field.
									int firstTextField;
									if (fields[Module1.wp<int>(3761960705u)] == Module1.xa<string>(703517290u))
									{
										firstTextField = Module1.xa<int>(288298111u);
									}
									else
									{
										light.Mode = ParseKind(fields[Module1.xf<int>(2534603165u)], fields[Module1.wp<int>(646243923u)]);
										firstTextField = Module1.xa<int>(638771444u);
									}
									// The text is rejoined from the remaining fields with a fixed
									// separator, and the trailing one is trimmed, in the same way
									// as the facility label.
									string text = string.Empty;
									for (int j = firstTextField; j < fields.Length; j += Module1.ws<int>(3943356771u))
									{
										text += fields[j] + Module1.wr<string>(1646279004u);
									}
									char[] trimChars = new char[Module1.ws<int>(3943356771u)];
									trimChars[Module1.xf<int>(887652438u)] = (char)Module1.xa<int>(3008584221u);
									text = text.TrimEnd(trimChars);
									// For one record code, ParseLabel replaces Mode and rewrites
									// the text in place before it is stored.
									if (fields[Module1.ws<int>(458507554u)] == Module1.ws<string>(1087710362u))
									{
										light.Mode = ParseLabel(ref text);
									}
									light.DisplayText = text;
									if (facility.Lights == null)
									{
										facility.Lights = new List<ChartItem>();
									}
									facility.Lights.Add(light);
									AddUniquePoint(points, light.Minimum, light.Maximum);
								}
								else if (fields[Module1.wp<int>(3761960705u)] == Module1.wp<string>(2890254181u) && fields.Length > Module1.wr<int>(916024996u))
								{
									// Metadata record that needs more than a fixed number of
									// fields. It sets Subcategory or Category on the facility,
									// depending on one field.
									if (fields[Module1.wr<int>(3293658459u)] == Module1.ws<string>(1878924660u))
									{
										facility.Subcategory = fields[Module1.ws<int>(420699992u)];
									}
									else if (fields[Module1.wp<int>(101974455u)] == Module1.xf<string>(3746140038u))
									{
										facility.Category = fields[Module1.xf<int>(3254970360u)];
									}
									else if (fields[Module1.wp<int>(101974455u)] == Module1.xf<string>(3746140038u))
									{
										facility.Rank = int.Parse(fields[Module1.xa<int>(4016362696u)], Config.Simulation.NumberFormat);
									}
								}
								else if (fields[Module1.wr<int>(4136959822u)] == Module1.wr<string>(1934832653u) || fields[Module1.xf<int>(887652438u)] == Module1.wp<string>(243856854u) || fields[Module1.wp<int>(3761960705u)] == Module1.ws<string>(1897828441u) || fields[Module1.wp<int>(3761960705u)] == Module1.wr<string>(1474533023u) || fields[Module1.xf<int>(887652438u)] == Module1.ws<string>(4233663773u) || fields[Module1.wr<int>(4136959822u)] == Module1.wp<string>(4175977838u) || fields[Module1.xf<int>(887652438u)] == Module1.xa<string>(3490380817u) || fields[Module1.wp<int>(3761960705u)] == Module1.wr<string>(860800183u) || fields[Module1.xf<int>(887652438u)] == Module1.wr<string>(707366973u) || fields[Module1.wp<int>(3761960705u)] == Module1.xf<string>(2126425185u) || fields[Module1.ws<int>(458507554u)] == Module1.wp<string>(819649452u) || fields[Module1.xf<int>(887652438u)] == Module1.wr<string>(2706649039u) || fields[Module1.ws<int>(458507554u)] == Module1.xf<string>(3370948519u) || fields[Module1.ws<int>(458507554u)] == Module1.wp<string>(547514718u))
								{
									// Runway record matched by one of many codes. Runways are not
									// added to points.
									Runway runway = new Runway();
									// The surface description is rejoined from the fields starting
									// at a fixed index and is read by ParseSurface together with
									// the record code.
									string surfaceText = string.Empty;
									for (int k = Module1.ws<int>(420699992u); k < fields.Length; k += Module1.ws<int>(3943356771u))
									{
										surfaceText += fields[k] + Module1.xf<string>(852909344u);
									}
									char[] trimChars = new char[Module1.wp<int>(2385525470u)];
									trimChars[Module1.xa<int>(3702629010u)] = (char)Module1.xa<int>(3008584221u);
									surfaceText = surfaceText.TrimEnd(trimChars);
									runway.Surface = ParseSurface(fields[Module1.wp<int>(3761960705u)], surfaceText);
									// Width is parsed as an integer and then divided by one of two
									// fixed factors. The factor depends on whether the record code
									// starts with a fixed prefix.
									runway.Width = int.Parse(fields[Module1.ws<int>(3943356771u)], Config.Simulation.NumberFormat);
									if (fields[Module1.wp<int>(3761960705u)].StartsWith(Module1.xa<string>(1713240341u)))
									{
										runway.Width /= Module1.wp<float>(310508287u);
									}
									else
									{
										runway.Width /= Module1.xa<float>(1225490665u);
									}
									if (facility.Runways == null)
									{
										facility.Runways = new List<Runway>();
									}
									facility.Runways.Add(runway);
								}
							}
						}
						catch (Exception e)
						{
							// Logs the failing line and continues with the next one. The open
							// facility and the parse state are kept.
							log.Info(e, Module1.xa<string>(1850237345u), new object[]
							{
								line
							});
						}
					}
					// Finishes the last open facility, since no further start record will trigger
					// it.
					if (facility != null)
					{
						FinishFacility(facility, points, source);
					}
				}
			}
		}
		catch (IOException e2)
		{
			// An I/O failure ends this file. A facility still open at that point is not finished.
			log.Info(e2, Module1.xf<string>(1284329244u));
		}
		catch (UnauthorizedAccessException e3)
		{
			// An access failure is logged at info level and ends this file the same way.
			log.Info(e3, Module1.wr<string>(3396517192u));
		}
		catch (Exception e4)
		{
			// Any other exception is logged at error level, and the caller carries on.
			log.Error(e4, Module1.wp<string>(2014661531u));
		}
	}

	/// <summary>
	/// Asks GeoHelper for two positions of the feature, differing only in the boolean flags passed,
	/// and adds each to points unless it is already there.
	/// </summary>
	private void AddFeatureEnds(List<SphericalGeoMath.GeoPoint> points, Metrics feature)
	{
		SphericalGeoMath.GeoPoint end = GeoHelper.GetAdjustedPosition(new GeoHelper.LocationInfo(feature, Module1.ws<int>(3943356771u) != 0), Module1.xa<int>(2025745891u) != 0);
		AddUniquePoint(points, end.Latitude, end.Longitude);
		end = GeoHelper.GetAdjustedPosition(new GeoHelper.LocationInfo(feature, Module1.ws<int>(458507554u) != 0), Module1.wr<int>(3293658459u) != 0);
		AddUniquePoint(points, end.Latitude, end.Longitude);
	}

	/// <summary>
	/// Linear scan with exact double equality, so only identical coordinates are merged. Positions
	/// that differ slightly are both kept.
	/// </summary>
	private void AddUniquePoint(List<SphericalGeoMath.GeoPoint> points, double latitude, double longitude)
	{
		foreach (SphericalGeoMath.GeoPoint current in points)
		{
			if (current.Latitude == latitude && current.Longitude == longitude)
			{
				return;
			}
		}
		// Appending keeps insertion order, which FinishFacility relies on when it picks stored
		// points by index.
		points.Add(new SphericalGeoMath.GeoPoint(latitude, longitude));
	}

	/// <summary>
	/// Completes a facility: bounds, center, source file, missing names, then insertion. A facility
	/// with no collected positions is logged and dropped, and importedCount is not changed.
	/// </summary>
	private void FinishFacility(Facility facility, List<SphericalGeoMath.GeoPoint> points, LabelItem source)
	{
		if (facility == null)
		{
			return;
		}
		if (points.Count == 0)
		{
			log.Info(Module1.wp<string>(2271034700u));
			return;
		}
		// Bounds cover every collected position.
		facility.Bounds = SphericalGeoMath.GetBounds(points);
		SphericalGeoMath.GeoPoint center;
		// The center depends on how many positions were collected. At one fixed count it is a
		// stored point, at another the midpoint of two stored points, and otherwise the midpoint
		// of the bounds' top-left and bottom-right corners.
		if (points.Count == Module1.ws<int>(3943356771u))
		{
			center = points[Module1.xa<int>(3702629010u)];
		}
		else if (points.Count == Module1.xf<int>(3254970360u))
		{
			center = SphericalGeoMath.MidPoint(points[Module1.wp<int>(3761960705u)], points[Module1.wr<int>(3293658459u)]);
		}
		else
		{
			SphericalGeoMath.GeoPoint topLeft = new SphericalGeoMath.GeoPoint(facility.Bounds.Top, (double)facility.Bounds.Left);
			SphericalGeoMath.GeoPoint bottomRight = new SphericalGeoMath.GeoPoint(facility.Bounds.Bottom, (double)facility.Bounds.Right);
			center = SphericalGeoMath.MidPoint(topLeft, bottomRight);
		}
		// An infinite center coordinate falls back to the coordinates of a stored point.
		if (double.IsInfinity(center.Latitude) || double.IsInfinity(center.Longitude))
		{
			facility.Latitude = points[Module1.xf<int>(887652438u)].Latitude;
			facility.Longitude = points[Module1.wp<int>(3761960705u)].Longitude;
		}
		else
		{
			facility.Latitude = center.Latitude;
			facility.Longitude = center.Longitude;
		}
		if (facility.SourceFiles == null)
		{
			facility.SourceFiles = new List<LabelItem>();
		}
		// The source is added only when SourceFiles does not already contain it.
		if (!facility.SourceFiles.Contains(source))
		{
			facility.SourceFiles.Add(source);
		}
		// Fills in names from the user data before the label rules below are applied.
		DataFiles.FillMissingNames(userData, facility);
		// A label starting with one of three prefixes is trimmed and gets fixed text appended. It
		// is then rebuilt from a tail substring plus a leading slice for as long as it begins with
		// any of the loop prefixes.
		if (facility.Label.StartsWith(Module1.xa<string>(3695899814u)) || facility.Label.StartsWith(Module1.xa<string>(3864679164u)) || facility.Label.StartsWith(Module1.wr<string>(1401885462u)))
		{
			facility.Label = facility.Label.Trim() + Module1.xf<string>(852909344u);
			while (facility.Label.StartsWith(Module1.wr<string>(1708751882u)) || facility.Label.StartsWith(Module1.xa<string>(3864679164u)) || facility.Label.StartsWith(Module1.xf<string>(2285395086u)))
			{
				facility.Label = facility.Label.Substring(Module1.xf<int>(3096000459u)) + facility.Label.Substring(Module1.xa<int>(3702629010u), Module1.ws<int>(2398735737u));
			}
			facility.Label = facility.Label.TrimStart(new char[Module1.xa<int>(3702629010u)]);
		}
		// Inserted only here, after all records for the facility have been read.
		document.Metadata.Insert(facility);
		// Increases the total returned by ImportRoutes by a fixed step.
		importedCount += Module1.ws<int>(3943356771u);
	}

	/// <summary>
	/// Maps a material code to an Appearance. Unknown codes are logged and get the same default as
	/// the last named code.
	/// </summary>
	private Appearance ParseAppearance(string value)
	{
		char[] trimChars = new char[Module1.ws<int>(3943356771u)];
		trimChars[Module1.ws<int>(458507554u)] = (char)Module1.wp<int>(2780555546u);
		// Leading characters from a fixed set are stripped first, so padded codes still match.
		value = value.TrimStart(trimChars);
		// A code of a fixed length is mapped by its character's offset from a base character. For
		// example, the base character plus 2 selects case 2. Offsets outside 0 to 4 drop through
		// to the log and the default.
		if (value.Length == Module1.xf<int>(2291145673u))
		{
			switch (value[Module1.wp<int>(3761960705u)] - Module1.wp<int>(1719021294u))
			{
			case 0:
				return (Appearance)Module1.xf<int>(2534603165u);
			case 1:
				return (Appearance)Module1.wp<int>(3761960705u);
			case 2:
				return (Appearance)Module1.wp<int>(2385525470u);
			case 3:
				return (Appearance)Module1.ws<int>(176323091u);
			case 4:
				return (Appearance)Module1.xa<int>(216823069u);
			}
		}
		else if (value == Module1.wp<string>(357054670u))
		{
			return (Appearance)Module1.xf<int>(2430105012u);
		}
		else if (value == Module1.wp<string>(266343092u))
		{
			return (Appearance)Module1.ws<int>(420699992u);
		}
		else if (value == Module1.xf<string>(1723997792u))
		{
			return (Appearance)Module1.xa<int>(2592648602u);
		}
		else if (value == Module1.ws<string>(1087710362u))
		{
			return (Appearance)Module1.xa<int>(200096104u);
		}
		// Reached for unknown strings and for single-character codes outside the mapped range.
		log.Info(Module1.wr<string>(1095019042u), value);
		return (Appearance)Module1.xa<int>(200096104u);
	}

	/// <summary>
	/// Chooses a runway surface from the record code. For two groups of codes, substrings of
	/// surfaceText decide, and the first match in the order tested wins.
	/// </summary>
	private Runway.RunwaySurface ParseSurface(string code, string surfaceText)
	{
		// If none of the tested substrings is present, this group falls through to the final
		// default.
		if (code == Module1.wp<string>(334568432u) || code == Module1.wp<string>(243856854u))
		{
			if (surfaceText.Contains(Module1.ws<string>(1611552441u)))
			{
				return (Runway.RunwaySurface)Module1.ws<int>(176323091u);
			}
			if (surfaceText.Contains(Module1.ws<string>(820338143u)))
			{
				return (Runway.RunwaySurface)Module1.xf<int>(1168351085u);
			}
			if (surfaceText.Contains(Module1.xa<string>(3732639461u)))
			{
				return (Runway.RunwaySurface)Module1.xf<int>(2291145673u);
			}
		}
		else if (code == Module1.xf<string>(3025772843u) || code == Module1.wr<string>(1474533023u))
		{
			if (surfaceText.Contains(Module1.ws<string>(4121613339u)) || surfaceText.Contains(Module1.ws<string>(1390170858u)))
			{
				return (Runway.RunwaySurface)Module1.ws<int>(2398735737u);
			}
			if (surfaceText.Contains(Module1.xa<string>(1281767483u)))
			{
				return (Runway.RunwaySurface)Module1.wp<int>(1841256002u);
			}
		}
		else if (code == Module1.xf<string>(1219852215u) || code == Module1.ws<string>(2689042739u))
		{
			return (Runway.RunwaySurface)Module1.wp<int>(2401287035u);
		}
		else if (code == Module1.xa<string>(3490380817u) || code == Module1.ws<string>(729910775u))
		{
			return (Runway.RunwaySurface)Module1.ws<int>(2756535324u);
		}
		else if (code == Module1.ws<string>(3856960405u) || code == Module1.ws<string>(3593679723u))
		{
			return (Runway.RunwaySurface)Module1.xf<int>(1354556860u);
		}
		else if (code == Module1.wp<string>(819649452u) || code == Module1.wr<string>(2706649039u))
		{
			return (Runway.RunwaySurface)Module1.wp<int>(4124807017u);
		}
		else if (code == Module1.ws<string>(466630093u) || code == Module1.wr<string>(2399782619u))
		{
			return (Runway.RunwaySurface)Module1.xa<int>(915765483u);
		}
		// Default for unknown codes and for text matches that fail.
		return (Runway.RunwaySurface)Module1.xa<int>(3702629010u);
	}

	/// <summary>
	/// Maps a light code and description to an ItemKind. For one code, substrings of the
	/// description decide in order, with its own default. Three codes map directly, and anything
	/// else is logged and gets a general default.
	/// </summary>
	private ChartItem.ItemKind ParseKind(string code, string description)
	{
		if (code == Module1.xa<string>(402698237u))
		{
			if (description.Contains(Module1.ws<string>(2086866251u)))
			{
				return (ChartItem.ItemKind)Module1.ws<int>(685352926u);
			}
			if (description.Contains(Module1.wr<string>(3113209110u)))
			{
				return (ChartItem.ItemKind)Module1.ws<int>(3697607618u);
			}
			if (description.Contains(Module1.ws<string>(918948585u)))
			{
				return (ChartItem.ItemKind)Module1.xf<int>(2974271713u);
			}
			return (ChartItem.ItemKind)Module1.wp<int>(4124807017u);
		}
		if (code == Module1.xa<string>(716431923u))
		{
			return (ChartItem.ItemKind)Module1.wp<int>(208447598u);
		}
		if (code == Module1.wp<string>(3316146753u))
		{
			return (ChartItem.ItemKind)Module1.wp<int>(27024442u);
		}
		if (code == Module1.wp<string>(3225435175u))
		{
			return (ChartItem.ItemKind)Module1.xf<int>(3977002929u);
		}
		// Logs both values so the unrecognized combination can be seen.
		log.Info<string, string>(Module1.ws<string>(127734287u), code, description);
		return (ChartItem.ItemKind)Module1.wp<int>(3761960705u);
	}

	/// <summary>
	/// Classifies a light's text by its leading words and rewrites b in place. The first test that
	/// matches wins, so a prefix must be tested before any shorter prefix that begins it.
	/// </summary>
	private ChartItem.ItemKind ParseLabel(ref string b)
	{
		// Matching uses this lowercase copy, while all cuts and replacements apply to b, so b
		// keeps its original case.
		string text = b.ToLower();
		// Typical branch: cut a fixed number of characters, trim leading characters from a fixed
		// set, and return the kind for that prefix.
		if (text.StartsWith(Module1.wr<string>(710854725u)))
		{
			string rest = b.Substring(Module1.ws<int>(1607521439u));
			char[] trimChars = new char[Module1.xf<int>(2291145673u)];
			trimChars[Module1.ws<int>(458507554u)] = (char)Module1.wr<int>(2801913305u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(3085995178u);
		}
		if (text.StartsWith(Module1.wr<string>(1937157821u)))
		{
			string rest = b.Substring(Module1.wp<int>(2566948626u));
			char[] trimChars = new char[Module1.xf<int>(2291145673u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.wr<int>(342387365u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xa<int>(2834907246u);
		}
		if (text.StartsWith(Module1.xa<string>(716431923u)))
		{
			string rest = b.Substring(Module1.xa<int>(638771444u));
			char[] trimChars = new char[Module1.ws<int>(3943356771u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.ws<int>(567647001u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(1683136563u);
		}
		if (text.StartsWith(Module1.ws<string>(790738874u)))
		{
			string rest = b.Substring(Module1.xf<int>(569712636u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.xf<int>(887652438u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(1683136563u);
		}
		if (text.StartsWith(Module1.wp<string>(1675292408u)))
		{
			string rest = b.Substring(Module1.xf<int>(1354556860u));
			char[] trimChars = new char[Module1.wr<int>(3293658459u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(1683136563u);
		}
		if (text.StartsWith(Module1.wr<string>(934610328u)))
		{
			string rest = b.Substring(Module1.xf<int>(532471481u));
			char[] trimChars = new char[Module1.xf<int>(2291145673u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wp<int>(208447598u);
		}
		if (text.StartsWith(Module1.xf<string>(1209846934u)))
		{
			string rest = b.Substring(Module1.xf<int>(2534603165u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.ws<int>(458507554u)] = (char)Module1.wr<int>(2801913305u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wp<int>(27024442u);
		}
		if (text.StartsWith(Module1.ws<string>(3917788504u)))
		{
			string rest = b.Substring(Module1.xf<int>(1682501943u));
			char[] trimChars = new char[Module1.ws<int>(3943356771u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(2291145673u);
		}
		// These branches match anywhere in the text and remove the matched words with two regular
		// expressions instead of a fixed cut.
		if (text.Contains(Module1.wr<string>(2238211321u)) || text.Contains(Module1.wr<string>(14011068u)))
		{
			b = Regex.Replace(b, Module1.xa<string>(662769139u), string.Empty, (RegexOptions)Module1.ws<int>(3943356771u));
			b = Regex.Replace(b, Module1.xa<string>(2653385944u), string.Empty, (RegexOptions)Module1.ws<int>(3943356771u));
			return (ChartItem.ItemKind)Module1.wp<int>(2385525470u);
		}
		if (text.StartsWith(Module1.xf<string>(104282939u)))
		{
			b = Regex.Replace(b, Module1.xa<string>(3220288655u), string.Empty, (RegexOptions)Module1.xa<int>(2025745891u));
			b = Regex.Replace(b, Module1.xf<string>(1068107626u), string.Empty, (RegexOptions)Module1.wr<int>(3293658459u));
			return (ChartItem.ItemKind)Module1.xa<int>(2086310552u);
		}
		if (text.StartsWith(Module1.ws<string>(3484373793u)) || text.StartsWith(Module1.wp<string>(2763831344u)))
		{
			b = Regex.Replace(b, Module1.wr<string>(4078247257u), string.Empty, (RegexOptions)Module1.xf<int>(2291145673u));
			b = Regex.Replace(b, Module1.xf<string>(2434359706u), string.Empty, (RegexOptions)Module1.xa<int>(2025745891u));
			return (ChartItem.ItemKind)Module1.wp<int>(3793483835u);
		}
		if (text.StartsWith(Module1.wp<string>(2128850298u)))
		{
			b = Regex.Replace(b, Module1.wp<string>(4230978157u), string.Empty, (RegexOptions)Module1.wr<int>(3293658459u));
			b = Regex.Replace(b, Module1.wp<string>(1146784505u), string.Empty, (RegexOptions)Module1.ws<int>(3943356771u));
			return (ChartItem.ItemKind)Module1.wp<int>(646243923u);
		}
		if (text.StartsWith(Module1.wp<string>(965361349u)) || text.StartsWith(Module1.wp<string>(2795354474u)))
		{
			b = Regex.Replace(b, Module1.wr<string>(4000949360u), string.Empty, (RegexOptions)Module1.ws<int>(3943356771u));
			b = Regex.Replace(b, Module1.wr<string>(3540649730u), string.Empty, (RegexOptions)Module1.ws<int>(3943356771u));
			return (ChartItem.ItemKind)Module1.wr<int>(1220566248u);
		}
		if (text.StartsWith(Module1.wr<string>(3080350100u)) || text.StartsWith(Module1.xa<string>(2147047894u)) || text.StartsWith(Module1.xf<string>(993625316u)))
		{
			string rest = b.Substring(Module1.xa<int>(288298111u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.xf<int>(887652438u)] = (char)Module1.xa<int>(3008584221u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wr<int>(3293658459u);
		}
		if (text.StartsWith(Module1.wp<string>(2598169753u)))
		{
			string rest = b.Substring(Module1.wr<int>(3600524879u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(2291145673u);
		}
		if (text.StartsWith(Module1.wr<string>(4230517883u)) || text.StartsWith(Module1.wr<string>(2006317630u)))
		{
			string rest = b.Substring(Module1.xf<int>(1449049732u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(3943356771u);
		}
		if (text.StartsWith(Module1.wp<string>(4156028144u)))
		{
			string rest = b.Substring(Module1.ws<int>(3697607618u));
			char[] trimChars = new char[Module1.wr<int>(3293658459u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wr<int>(3293658459u);
		}
		if (text.StartsWith(Module1.xa<string>(3196463641u)))
		{
			string rest = b.Substring(Module1.ws<int>(25092843u));
			char[] trimChars = new char[Module1.ws<int>(3943356771u)];
			trimChars[Module1.xf<int>(887652438u)] = (char)Module1.xa<int>(3008584221u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(2291145673u);
		}
		if (text.StartsWith(Module1.xa<string>(493989789u)))
		{
			string rest = b.Substring(Module1.xa<int>(638771444u));
			char[] trimChars = new char[Module1.xf<int>(2291145673u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xa<int>(2025745891u);
		}
		if (text.StartsWith(Module1.xf<string>(1676751356u)))
		{
			string rest = b.Substring(Module1.xf<int>(4019804022u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.xf<int>(3281091639u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wr<int>(811987667u);
		}
		if (text.StartsWith(Module1.ws<string>(1657568296u)))
		{
			string rest = b.Substring(Module1.wp<int>(4124807017u));
			char[] trimChars = new char[Module1.ws<int>(3943356771u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wp<int>(3000556822u);
		}
		if (text.StartsWith(Module1.wr<string>(553933763u)))
		{
			string rest = b.Substring(Module1.xa<int>(2194525241u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.xf<int>(887652438u)] = (char)Module1.wr<int>(342387365u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wr<int>(3831255986u);
		}
		if (text.StartsWith(Module1.xa<string>(1556320169u)) || text.StartsWith(Module1.xa<string>(3765807705u)))
		{
			string rest = b.Substring(Module1.ws<int>(2756535324u));
			char[] trimChars = new char[Module1.wr<int>(3293658459u)];
			trimChars[Module1.ws<int>(458507554u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(3269681915u);
		}
		if (text.StartsWith(Module1.ws<string>(2562205280u)))
		{
			string rest = b.Substring(Module1.xf<int>(4019804022u));
			char[] trimChars = new char[Module1.ws<int>(3943356771u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(2291145673u);
		}
		if (text.StartsWith(Module1.xa<string>(3860670660u)))
		{
			string rest = b.Substring(Module1.xf<int>(1168351085u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.xa<int>(3702629010u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wp<int>(2385525470u);
		}
		if (text.StartsWith(Module1.ws<string>(2581109061u)))
		{
			string rest = b.Substring(Module1.wr<int>(3368631188u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.xa<int>(3702629010u)] = (char)Module1.xa<int>(3008584221u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(2534603165u);
		}
		// These branches do not just drop the matched prefix. They replace it with fixed text
		// placed before the remainder that follows a fixed offset.
		if (text.StartsWith(Module1.wr<string>(3468002169u)) || text.StartsWith(Module1.wr<string>(3161135749u)))
		{
			b = Module1.wr<string>(1071506667u) + b.Substring(Module1.wr<int>(3368631188u));
			return (ChartItem.ItemKind)Module1.wp<int>(2385525470u);
		}
		if (text.StartsWith(Module1.xa<string>(446339761u)) || text.StartsWith(Module1.wr<string>(2547402909u)))
		{
			b = Module1.wp<string>(3327084237u) + b.Substring(Module1.wp<int>(3052029646u));
			return (ChartItem.ItemKind)Module1.xf<int>(2291145673u);
		}
		if (text.StartsWith(Module1.wr<string>(2240536489u)) || text.StartsWith(Module1.wp<string>(1616103960u)))
		{
			b = Module1.xf<string>(3411966905u) + b.Substring(Module1.xa<int>(1002159410u));
			return (ChartItem.ItemKind)Module1.xa<int>(2025745891u);
		}
		if (text.StartsWith(Module1.xa<string>(2521346241u)) || text.StartsWith(Module1.xa<string>(4113839685u)))
		{
			b = Module1.ws<string>(3976038582u) + b.Substring(Module1.wr<int>(452237614u));
			return (ChartItem.ItemKind)Module1.wp<int>(2385525470u);
		}
		if (text.StartsWith(Module1.xf<string>(3425420267u)) || text.StartsWith(Module1.ws<string>(3315612016u)))
		{
			string rest = b.Substring(Module1.wp<int>(4124807017u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.xa<int>(3702629010u)] = (char)Module1.wr<int>(342387365u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.ws<int>(3943356771u);
		}
		if (text.StartsWith(Module1.xa<string>(1097632147u)))
		{
			string rest = b.Substring(Module1.xf<int>(3254970360u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.wr<int>(342387365u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xa<int>(2025745891u);
		}
		if (text.StartsWith(Module1.ws<string>(998680465u)))
		{
			string rest = b.Substring(Module1.wp<int>(1841256002u));
			char[] trimChars = new char[Module1.wr<int>(3293658459u)];
			trimChars[Module1.wr<int>(4136959822u)] = (char)Module1.xa<int>(3008584221u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wr<int>(3293658459u);
		}
		if (text.StartsWith(Module1.xa<string>(2690125591u)))
		{
			string rest = b.Substring(Module1.wp<int>(2748371782u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.wp<int>(3761960705u)] = (char)Module1.wp<int>(862717704u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.wp<int>(2401287035u);
		}
		if (text.StartsWith(Module1.ws<string>(3071235115u)))
		{
			string rest = b.Substring(Module1.xa<int>(2592648602u));
			char[] trimChars = new char[Module1.xa<int>(2025745891u)];
			trimChars[Module1.xf<int>(887652438u)] = (char)Module1.wr<int>(342387365u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xf<int>(569712636u);
		}
		if (text.StartsWith(Module1.wp<string>(3931178105u)))
		{
			string rest = b.Substring(Module1.wr<int>(455725366u));
			char[] trimChars = new char[Module1.wp<int>(2385525470u)];
			trimChars[Module1.xa<int>(3702629010u)] = (char)Module1.ws<int>(1352474269u);
			b = rest.TrimStart(trimChars);
			return (ChartItem.ItemKind)Module1.xa<int>(2834907246u);
		}
		// Any of these substrings empties the text completely and selects a fixed kind.
		if (text.Contains(Module1.xa<string>(3438722285u)) || text.Contains(Module1.wr<string>(1242639332u)) || text.Contains(Module1.xa<string>(2015008191u)))
		{
			b = string.Empty;
			return (ChartItem.ItemKind)Module1.xf<int>(887652438u);
		}
		// Unlike the earlier tests, this one checks b in its original case. The matched text is
		// then removed wherever it occurs.
		if (b.Contains(Module1.ws<string>(3657635730u)))
		{
			b = b.Replace(Module1.wr<string>(429248702u), string.Empty);
			return (ChartItem.ItemKind)Module1.wp<int>(3052029646u);
		}
		// Fallback: two regex removals, then a trim, then fixed replacements applied in the order
		// written. The result is the default kind.
		b = Regex.Replace(b, Module1.xa<string>(1134371794u), string.Empty, (RegexOptions)Module1.xa<int>(2025745891u));
		b = Regex.Replace(b, Module1.xf<string>(3313696802u), string.Empty, (RegexOptions)Module1.xf<int>(2291145673u));
		b = b.Trim();
		// Each replacement sees the output of the one before it, so reordering them can change the
		// result.
		b = b.Replace(Module1.wp<string>(3701940294u), Module1.wr<string>(1646279004u));
		b = b.Replace(Module1.xa<string>(2099397866u), Module1.wp<string>(3008300760u));
		b = b.Replace(Module1.wp<string>(2917589182u), Module1.ws<string>(2242213255u));
		b = b.Replace(Module1.wr<string>(705041805u), Module1.wp<string>(452615011u));
		b = b.Replace(Module1.wr<string>(2622375638u), Module1.ws<string>(3429034702u));
		b = b.Replace(Module1.wr<string>(2162076008u), Module1.ws<string>(1488806519u));
		b = b.Replace(Module1.xa<string>(2183787541u), Module1.ws<string>(1523869577u));
		b = b.Replace(Module1.wr<string>(852662095u), Module1.xa<string>(4126754318u));
		b = b.Replace(Module1.wp<string>(2503600363u), Module1.xf<string>(3976812280u));
		return (ChartItem.ItemKind)Module1.ws<int>(458507554u);
	}

	/// <summary>
	/// Runs before any instance is used, so Separators is ready for the first line ImportFile
	/// splits.
	/// </summary>
	static RouteImporter()
	{
		char[] separators = new char[Module1.xf<int>(2291145673u)];
		separators[Module1.wr<int>(4136959822u)] = (char)Module1.xf<int>(3281091639u);
		Separators = separators;
	}
}
