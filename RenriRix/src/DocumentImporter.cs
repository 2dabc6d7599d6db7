/*
 * Builds the shared current flight plan from outside sources: a space-separated route string, XML
 * and INI plan files, several line-based text layouts, and named entries in catalog and route
 * files under the platform folders. Each loader writes into M_Comrade.CurrentPlan, sets the
 * endpoints through TrySetPrimaryPage and TrySetSecondaryPage, and appends ElementNode items in
 * route order. Identifier lookups go through ElementBuilder.FindPage, seeded with the previous
 * point's coordinates so that each match is searched near the route already built. Most loaders
 * then link neighbouring nodes, through LinkElements or per-node UpdateLinkPosition calls, and
 * finish with RaiseChanged, some after NormalizePlan. Failures are logged through M_Record and
 * returned as an ImportResult with a false flag, while the Browse methods return null when the
 * dialog is cancelled.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

sealed class DocumentImporter
{
	/// <summary>
	/// Singletons captured once by the static constructor. Methods read settings, paths and the
	/// airport index through M_Maestro and change the plan and its transitions through M_Comrade,
	/// so the class keeps no per-call state of its own and every loader works on the same plan
	/// object.
	/// </summary>
	private static AppContext M_Maestro;
	private static FlightPlanManager M_Comrade;
	private static NLog.Logger M_Record;

	/// <summary>
	/// Used with RemoveEmptyEntries in LoadTextPlan, so runs of spaces between columns collapse and
	/// never produce empty fields.
	/// </summary>
	private static readonly char[] FieldSeparators = new char[1] { ' ' };
	/// <summary>
	/// All members are static; the private constructor prevents instances.
	/// </summary>
	private DocumentImporter()
	{
	}
	/// <summary>
	/// Parses a space-separated route into plan elements. With _isUseWay the remaining tokens
	/// alternate point, airway, point, and so on; without it every token is a point. A leading or
	/// trailing airport identifier becomes the departure or destination, and a procedure name next
	/// to it becomes a transition. _routeList gives one coordinate per point and is used only when
	/// its count matches. Pass _warning as false to keep transitions the caller already set.
	/// Example with airways: "A P1 W1 P2 W2 P3 B", where A and B are airports, leaves 5 tokens,
	/// which gives 3 points and 2 airways.
	/// </summary>
	public static ImportResult ApplyCoordinateText(Control _object, string _planRouteString, bool _isUseWay, List<DistanceCalculator.Coordinate> _routeList = null, bool _warning = true)
	{
		try
		{
			// The empty check comes before any change to the plan, so an empty route returns
			// failure and leaves the current elements in place.
			_planRouteString = _planRouteString.Trim();
			if (string.IsNullOrEmpty(_planRouteString))
			{
				return new ImportResult(false, "");
			}
			// Only the element list is cleared. Departure and destination stay as they are unless
			// the route string names new ones below.
			M_Comrade.CurrentPlan.Elements.Clear();
			if (_warning)
			{
				M_Comrade.StartTransition = null;
				M_Comrade.EndTransition = null;
			}
			string[] stringList = _planRouteString.Split(new char[] { ' ' });
			// Only the first token is tested against the airport index. A match replaces the
			// departure and clears DepartureLink.Point, so a link resolved for an earlier
			// departure is not carried over.
			if (M_Maestro.Data.AirportIndex.Airports.ContainsKey(stringList[0]))
			{
				M_Comrade.CurrentPlan.Departure = M_Maestro.Data.AirportIndex.Airports[stringList[0]];
				M_Comrade.CurrentPlan.DepartureLink.Point = null;
				stringList = stringList.Skip(1).ToArray();
			}
			// The same test runs on the current last token, which may now be the original second
			// token if the first one was consumed.
			if (M_Maestro.Data.AirportIndex.Airports.ContainsKey(stringList[stringList.Length - 1]))
			{
				M_Comrade.CurrentPlan.Destination = M_Maestro.Data.AirportIndex.Airports[stringList[stringList.Length - 1]];
				M_Comrade.CurrentPlan.DestinationLink.Point = null;
				stringList = stringList.Take(stringList.Length - 1).ToArray();
			}
			// After the airports are removed, the new first token is compared with the departure's
			// links of kind Departure. The first link with the same name becomes StartTransition
			// and its token is consumed. isExit records that this happened for the parity check
			// below.
			bool isExit = false;
			if (M_Comrade.CurrentPlan.Departure != null && M_Comrade.CurrentPlan.Departure.Links != null)
			{
				foreach (PageLink lineData2 in M_Comrade.CurrentPlan.Departure.Links)
				{
					if (lineData2.Kind == PageLink.LinkKind.Departure && lineData2.Name == stringList[0])
					{
						M_Comrade.StartTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Departure, M_Comrade.CurrentPlan.DepartureLink, PageLink.LinkKind.Departure, stringList[0]);
						stringList = stringList.Skip(1).ToArray();
						isExit = true;
						break;
					}
				}
			}
			// This mirrors the departure case for the last token against the destination's Arrival
			// links. The EndTransition created here is the only change the loop makes.
			bool isEnter = false;
			if (M_Comrade.CurrentPlan.Destination != null && M_Comrade.CurrentPlan.Destination.Links != null)
			{
				foreach (PageLink lineData in M_Comrade.CurrentPlan.Destination.Links)
				{
					if (lineData.Kind == PageLink.LinkKind.Arrival && lineData.Name == stringList[stringList.Length - 1])
					{
						M_Comrade.EndTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Destination, M_Comrade.CurrentPlan.DestinationLink, PageLink.LinkKind.Arrival, stringList[stringList.Length - 1]);
						stringList = stringList.Take(stringList.Length - 1).ToArray();
						isEnter = true;
						break;
					}
				}
			}
			// An even token count cannot alternate waypoint/airway. When exactly one procedure was
			// matched, the procedure name itself is treated as a route point: the spare airway token
			// next to it is dropped. If both or neither matched, the parse fails.
			if (_isUseWay && stringList.Length % 2 == 0)
			{
				if (isExit && !isEnter)
				{
					stringList = stringList.Skip(1).ToArray();
				}
				else if (!isExit && isEnter)
				{
					stringList = stringList.Take(stringList.Length - 1).ToArray();
				}
				else
				{
					return new ImportResult(false, "");
				}
			}
			// Number of points the tokens describe. With airways, 5 tokens give (5-1)/2+1 = 3
			// points; without airways, every token is a point.
			int num = stringList.Length;
			if (_isUseWay)
			{
				num = (num - 1) / 2 + 1;
			}
			// A coordinate list of the wrong length is dropped entirely rather than partly used.
			// After this, the parse behaves as if no coordinates had been given and searches by
			// proximity instead. The log receives the raw token count and the list count.
			if (_routeList != null && num != _routeList.Count)
			{
				M_Record.Debug("", stringList.Length, _routeList.Count);
				_routeList = null;
			}
			// Step through the token array: 2 skips over each airway token, so num8 always lands
			// on a point token.
			int num2;
			if (_isUseWay)
			{
				num2 = 2;
			}
			else
			{
				num2 = 1;
			}
			// num3/num4 is the search origin for FindPage. Without coordinates it starts at the
			// departure airport, or at the manager's current position when there is no departure.
			// num5 and num6 are passed to FindPage as 1 only in this no-list case.
			double num3 = 0.0;
			double num4 = 0.0;
			int num5 = 0;
			int num6 = 0;
			if (_routeList == null)
			{
				if (M_Comrade.CurrentPlan.Departure != null)
				{
					num3 = M_Comrade.CurrentPlan.Departure.Latitude;
					num4 = M_Comrade.CurrentPlan.Departure.Longitude;
				}
				else
				{
					num3 = M_Comrade.CurrentLatitude;
					num4 = M_Comrade.CurrentLongitude;
				}
				num5 = 1;
				num6 = 1;
			}
			// Airway names collected in element order. Entry i is the airway from element i to
			// element i+1, which is the indexing LinkElements relies on.
			List<string> list = null;
			if (_isUseWay)
			{
				list = new List<string>();
			}
			string text = string.Empty;
			int num7 = 0;
			int num8 = 0;
			// num8 indexes tokens and num7 indexes points, so num7 addresses _routeList even when
			// airway tokens are being skipped.
			while (num8 < stringList.Length)
			{
				string text2 = stringList[num8];
				if (_routeList != null)
				{
					num3 = _routeList[num7].Latitude;
					num4 = _routeList[num7].Longitude;
				}
				ElementNode srData = null;
				MapPage trpDevice = ElementBuilder.FindPage(num3, num4, text2, num5, 0, num6);
				// When a name is unknown and coordinates exist, a FreeWaypoint at the listed
				// position stands in. Without coordinates the point is dropped and the warning
				// text set. Because the airway that follows it is dropped too, the airway list
				// stays aligned with the elements that were actually added.
				if (trpDevice == null)
				{
					if (_routeList != null)
					{
						FreeWaypoint geographicPoint = new FreeWaypoint();
						geographicPoint.Name = text2;
						geographicPoint.Latitude = _routeList[num7].Latitude;
						geographicPoint.Longitude = _routeList[num7].Longitude;
						srData = new ElementNode();
						srData.Element = geographicPoint;
					}
					else
					{
						text = "";
					}
				}
				else
				{
					srData = new ElementNode();
					srData.Element = trpDevice;
				}
				if (srData != null)
				{
					M_Comrade.CurrentPlan.Elements.Add(srData);
					// When searching by proximity, the origin moves to each resolved point so the
					// next name is looked up near the previous one. With a coordinate list, the
					// next list entry supplies the origin instead.
					if (_routeList == null)
					{
						num3 = trpDevice.Latitude;
						num4 = trpDevice.Longitude;
					}
					// The last point has no airway after it, so the airway list ends up one
					// shorter than the element list.
					if (_isUseWay && num8 < stringList.Length - 1)
					{
						list.Add(stringList[num8 + 1]);
					}
				}
				num7 += 1;
				num8 += num2;
			}
			// LinkElements may insert intermediate airway points into the plan. A non-empty return
			// replaces any earlier warning text.
			string text3 = LinkElements(_object, list);
			if (!string.IsNullOrEmpty(text3))
			{
				text = text3;
			}
			M_Comrade.NormalizePlan(_object);
			M_Comrade.RaiseChanged();
			return new ImportResult(true, text);
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
	}
	/// <summary>
	/// Opens a file dialog that starts in the legacy platform's last directory when one is stored,
	/// then loads the chosen file through LoadXmlDocument. Returning null on cancel lets callers
	/// tell a dismissed dialog apart from a failed import.
	/// </summary>
	public static ImportResult BrowseXmlFile(Control _object)
	{
		M_Record.Debug("");
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = "";
		openFileDialog.Filter = "";
		if (M_Maestro.Settings.Platform is LegacyAsset)
		{
			LegacyAsset legacyAsset = (LegacyAsset)M_Maestro.Settings.Platform;
			if (!string.IsNullOrEmpty(legacyAsset.LastDirectory))
			{
				openFileDialog.InitialDirectory = legacyAsset.LastDirectory;
			}
		}
		if (openFileDialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(openFileDialog.FileName))
		{
			return null;
		}
		return LoadXmlDocument(_object, openFileDialog.FileName);
	}
	/// <summary>
	/// Loads an XML plan. When the file is not well-formed XML it falls back to LoadIniDocument on
	/// the same path. The plan is reset first, so even a failed load leaves it empty.
	/// </summary>
	public static ImportResult LoadXmlDocument(Control _object, string _filePath)
	{
		M_Comrade.ResetPlan(_object, false);
		string empty = string.Empty;
		try
		{
			XmlDocument xmlDocument = new XmlDocument();
			// With no resolver, external resources referenced by the document are not fetched
			// while loading.
			xmlDocument.XmlResolver = null;
			try
			{
				xmlDocument.Load(_filePath);
			}
			catch (XmlException val)
			{
				M_Record.Debug(val, "");
				// LoadIniDocument does not reset the plan itself; it relies on the reset done
				// above.
				return LoadIniDocument(_object, _filePath);
			}
			// A missing root or title node is a failed import, while the altitude, departure and
			// destination nodes are optional.
			XmlNode xmlNode = xmlDocument.SelectSingleNode("");
			if (xmlNode == null)
			{
				M_Record.Info("");
				return new ImportResult(false, "");
			}
			XmlNode xmlNode2 = xmlNode.SelectSingleNode("");
			if (xmlNode2 == null)
			{
				M_Record.Info("");
				return new ImportResult(false, "");
			}
			M_Comrade.CurrentPlan.Title = xmlNode2.InnerText;
			XmlNode xmlNode3 = xmlNode.SelectSingleNode("");
			if (xmlNode3 != null)
			{
				// int.Parse throws on a non-numeric altitude. The general catch turns that into a
				// failed result, with the title already set.
				M_Comrade.CurrentPlan.Altitude = int.Parse(xmlNode3.InnerText);
			}
			string text = null;
			XmlNode xmlNode4 = xmlNode.SelectSingleNode("");
			if (xmlNode4 != null)
			{
				text = xmlNode4.InnerText;
			}
			string text2 = null;
			XmlNode xmlNode5 = xmlNode.SelectSingleNode("");
			if (xmlNode5 != null)
			{
				text2 = xmlNode5.InnerText;
			}
			// The departure is set only when an identifier is present. The second value is passed
			// as the link name for LinkResolver.
			if (!string.IsNullOrEmpty(text))
			{
				TrySetPrimaryPage(text, text2);
			}
			string text3 = null;
			XmlNode xmlNode6 = xmlNode.SelectSingleNode("");
			if (xmlNode6 != null)
			{
				text3 = xmlNode6.InnerText;
			}
			if (!string.IsNullOrEmpty(text3))
			{
				TrySetSecondaryPage(text3, null);
			}
			// index is passed to CreateElement for each element and advances only after names that
			// start with the fixed prefix.
			int index = 0;
			XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
			foreach (XmlNode xmlNode7 in xmlNodeList)
			{
				string innerText = xmlNode7.SelectSingleNode("").InnerText;
				Type type = ItemFactory.TypeFromName(innerText);
				string innerText2 = xmlNode7.Attributes.GetNamedItem("").InnerText;
				// Airport entries whose identifier equals the departure or destination are skipped
				// because those are already the plan's endpoints. Other airports, and every
				// non-airport entry, become route elements.
				if (!(type == typeof(Airport)) || (innerText2 != text && innerText2 != text3))
				{
					string innerText3 = xmlNode7.SelectSingleNode("").InnerText;
					// The position text must split into exactly three comma-separated parts. The
					// first two are read as latitude and longitude in the configured culture;
					// entries with any other count are skipped without a warning.
					string[] array = innerText3.Split(new char[] { ',' });
					if (array.Length == 3)
					{
						double num = DistanceCalculator.ParseCoordinate(array[0], M_Maestro.Settings.Culture);
						double num2 = DistanceCalculator.ParseCoordinate(array[1], M_Maestro.Settings.Culture);
						Element trpDevice = ElementBuilder.CreateElement(num, num2, type, innerText2, index, 1.0);
						// CreateElement returns a FreeWaypoint for points it cannot match to known
						// data, and such entries set the warning text.
						if (trpDevice is FreeWaypoint)
						{
							empty = "";
						}
						if (innerText2.StartsWith(""))
						{
							index += 1;
						}
						ElementNode srData = new ElementNode();
						srData.Element = trpDevice;
						M_Comrade.CurrentPlan.Elements.Add(srData);
					}
				}
			}
			// With no airway list, each pair of neighbours is only matched against a connection
			// whose name equals string.Empty, and the airway walk in LinkElements is skipped. The
			// returned text is ignored here.
			LinkElements(_object, null);
		}
		catch (XmlException val2)
		{
			M_Record.Info(val2, "");
			return new ImportResult(false, "");
		}
		catch (IOException val3)
		{
			M_Record.Info(val3, "");
			return new ImportResult(false, "");
		}
		catch (Exception val4)
		{
			M_Record.Error(val4, "");
			return new ImportResult(false, "");
		}
		M_Comrade.NormalizePlan(_object);
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Reads an INI-style plan. A missing title fails the import. This method does not call
	/// ResetPlan, so a direct caller must clear the plan first; LoadXmlDocument does so before
	/// falling back here.
	/// </summary>
	public static ImportResult LoadIniDocument(Control _object, string _filePath)
	{
		string empty = string.Empty;
		try
		{
			IniReader iniReader = new IniReader(_filePath);
			string text = iniReader.ReadValue("", "", true);
			if (string.IsNullOrEmpty(text))
			{
				M_Record.Info("");
				return new ImportResult(false, "");
			}
			M_Comrade.CurrentPlan.Title = text;
			string text2 = iniReader.ReadValue("", "", true);
			if (!string.IsNullOrEmpty(text2))
			{
				M_Comrade.CurrentPlan.Description = text2;
			}
			string text3 = iniReader.ReadValue("", "", true);
			if (!string.IsNullOrEmpty(text3))
			{
				M_Comrade.CurrentPlan.Altitude = int.Parse(text3);
			}
			string text4 = iniReader.ReadValue("", "", true);
			// Only the part before the first comma is used as the departure identifier; the same
			// applies to the destination below.
			string text6 = text4.Split(new char[] { ',' })[0].Trim();
			string text7 = iniReader.ReadValue("", "", true);
			TrySetPrimaryPage(text6, text7);
			string text8 = iniReader.ReadValue("", "", true);
			string text10 = text8.Split(new char[] { ',' })[0].Trim();
			TrySetSecondaryPage(text10, null);
			int index = 0;
			// Waypoint keys are numbered from 0, and reading stops at the first missing one or
			// after 1000 entries.
			for (int i = 0; i < 1000; i++)
			{
				string text11 = iniReader.ReadValue("", "" + i, true);
				if (string.IsNullOrEmpty(text11))
				{
					break;
				}
				string text12 = string.Empty;
				Type type;
				double num = 0.0;
				double num2 = 0.0;
				string[] array4 = text11.Split(new char[] { ',' });
				// Two row layouts are accepted. Rows of 8 or 9 fields carry the identifier, type
				// code, latitude and longitude in fields 3 to 6; rows of 6 fields carry them in
				// fields 0 to 3. Any other row is logged, marked in the warning text and skipped.
				if (array4.Length == 8 || array4.Length == 9)
				{
					text12 = array4[3].Trim();
					type = ItemFactory.TypeFromCode(array4[4].Trim());
					num = DistanceCalculator.ParseCoordinate(array4[5].Trim(), M_Maestro.Settings.Culture);
					num2 = DistanceCalculator.ParseCoordinate(array4[6].Trim(), M_Maestro.Settings.Culture);
				}
				else if (array4.Length == 6)
				{
					text12 = array4[0].Trim();
					type = ItemFactory.TypeFromCode(array4[1].Trim());
					num = DistanceCalculator.ParseCoordinate(array4[2].Trim(), M_Maestro.Settings.Culture);
					num2 = DistanceCalculator.ParseCoordinate(array4[3].Trim(), M_Maestro.Settings.Culture);
				}
				else
				{
					M_Record.Info("", text11);
					empty = "";
					continue;
				}
				// Same endpoint rule as the XML loader: airports equal to the departure or
				// destination are not added as route elements.
				if (!(type == typeof(Airport)) || (text12 != text6 && text12 != text10))
				{
					Element trpDevice = ElementBuilder.CreateElement(num, num2, type, text12, index, 1.0);
					if (trpDevice is FreeWaypoint)
					{
						empty = "";
					}
					if (text12.StartsWith(""))
					{
						index += 1;
					}
					ElementNode srData = new ElementNode();
					srData.Element = trpDevice;
					M_Comrade.CurrentPlan.Elements.Add(srData);
				}
			}
			LinkElements(_object, null);
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.NormalizePlan(_object);
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Opens a file dialog, starting under the data root for X-Plane when that folder exists, and
	/// dispatches on the file extension to one of three loaders. An unrecognised extension fails
	/// without loading anything.
	/// </summary>
	public static ImportResult BrowseImportFile(Control _object)
	{
		M_Record.Debug("");
		string text = string.Empty;
		if (M_Maestro.Settings.Platform.Kind == SimulatorKind.XPlane)
		{
			text = M_Maestro.Data.RootPath + "";
			if (!Directory.Exists(text))
			{
				text = string.Empty;
			}
		}
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = "";
		openFileDialog.Filter = "";
		openFileDialog.InitialDirectory = text;
		if (openFileDialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(openFileDialog.FileName))
		{
			return null;
		}
		M_Record.Debug("", openFileDialog.FileName);
		string extension = Path.GetExtension(openFileDialog.FileName);
		if (extension == "")
		{
			return LoadIniElements(_object, openFileDialog.FileName);
		}
		if (extension == "")
		{
			return LoadTextPlan(_object, openFileDialog.FileName);
		}
		if (extension == "")
		{
			return LoadXmlPlan(_object, openFileDialog.FileName);
		}
		return new ImportResult(false, "");
	}
	/// <summary>
	/// Reads a column-based text plan. Four header lines are skipped, and then each line's first
	/// field selects what the line describes. The first airport line becomes the departure only if
	/// no other entry came before it; later airport lines set the destination. Each line is parsed
	/// inside its own try, so a malformed line is logged and skipped while the rest still load.
	/// </summary>
	private static ImportResult LoadTextPlan(Control _object, string _filePath)
	{
		string empty = string.Empty;
		int num = 0;
		try
		{
			using (FileStream fileStream = File.OpenRead(_filePath))
			{
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 4096))
				{
					for (int i = 0; i < 4; i++)
					{
						streamReader.ReadLine();
					}
					// The reset happens after the header is read, so an open or read failure
					// before this point leaves the plan untouched.
					M_Comrade.ResetPlan(_object, false);
					bool isFirst = true;
					// CanRead stays true while the stream is open, so the loop ends when ReadLine
					// returns null.
					while (fileStream.CanRead)
					{
						string text = streamReader.ReadLine();
						if (text == null)
						{
							break;
						}
						string[] array = text.Split(FieldSeparators, StringSplitOptions.RemoveEmptyEntries);
						if (array.Length != 0)
						{
							try
							{
								if (array[0] == "")
								{
									if (isFirst)
									{
										TrySetPrimaryPage(array[1], null);
										isFirst = false;
									}
									else
									{
										TrySetSecondaryPage(array[1], null);
									}
								}
								else if (array[0] == "" || array[0] == "" || array[0] == "")
								{
									Type type;
									if (array[0] == "")
									{
										type = typeof(LabelItem);
									}
									else if (array[0] == "")
									{
										type = typeof(ArcElement);
									}
									else if (array[0] == "")
									{
										type = typeof(MapPage);
									}
									else
									{
										continue;
									}
									// Fields 3 and 4 hold latitude and longitude and field 1 holds
									// the name, parsed with the configured culture.
									double num2 = double.Parse(array[3], M_Maestro.Settings.Culture);
									double num3 = double.Parse(array[4], M_Maestro.Settings.Culture);
									Element trpDevice = ElementBuilder.CreateElement(num2, num3, type, array[1], num, 1.0);
									if (trpDevice is FreeWaypoint)
									{
										empty = "";
									}
									ElementNode srData = new ElementNode();
									srData.Element = trpDevice;
									M_Comrade.CurrentPlan.Elements.Add(srData);
									isFirst = false;
								}
								else if (array[0] == "")
								{
									FreeWaypoint geographicPoint = new FreeWaypoint();
									geographicPoint.Latitude = double.Parse(array[3], M_Maestro.Settings.Culture);
									geographicPoint.Longitude = double.Parse(array[4], M_Maestro.Settings.Culture);
									// Coordinate-only lines get a generated name from the running
									// counter num, which advances only for these lines.
									geographicPoint.Name = "" + num.ToString("");
									ElementNode srData2 = new ElementNode();
									srData2.Element = geographicPoint;
									M_Comrade.CurrentPlan.Elements.Add(srData2);
									num += 1;
									isFirst = false;
								}
							}
							catch (Exception ex)
							{
								M_Record.Info(ex, "", text);
							}
						}
					}
				}
			}
			LinkElements(_object, null);
		}
		catch (IOException val)
		{
			M_Record.Info(val, "");
			return new ImportResult(false, "");
		}
		catch (Exception val2)
		{
			M_Record.Error(val2, "");
			return new ImportResult(false, "");
		}
		M_Comrade.NormalizePlan(_object);
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Loads an XML plan whose waypoint nodes may use either of two child layouts, which are tried
	/// in turn. A missing file is reported as success with a warning rather than as failure. The
	/// file supplies airways directly, so LinkElements and NormalizePlan are not run here.
	/// </summary>
	private static ImportResult LoadXmlPlan(Control _object, string _filePath)
	{
		string empty = string.Empty;
		try
		{
			if (File.Exists(_filePath))
			{
				M_Comrade.ResetPlan(_object, false);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(_filePath);
				MapPage previousPage = null;
				XmlNode xmlNode = xmlDocument.SelectSingleNode("");
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
				foreach (XmlNode xmlNode2 in xmlNodeList)
				{
					XmlNode typeNode = xmlNode2.SelectSingleNode("");
					XmlNode positionNode = xmlNode2.SelectSingleNode("");
					XmlNode airwayNode = xmlNode2.SelectSingleNode("");
					// When the first layout lacks the type or position node, the second layout is
					// tried. If both fail, the entry is skipped and the warning set.
					if (typeNode == null || positionNode == null)
					{
						typeNode = xmlNode2.SelectSingleNode("");
						positionNode = xmlNode2.SelectSingleNode("");
						airwayNode = xmlNode2.SelectSingleNode("");
					}
					if (typeNode == null || positionNode == null)
					{
						M_Record.Debug("");
						empty = "";
					}
					else
					{
						XmlNode identNode = positionNode.SelectSingleNode("");
						XmlNode latitudeNode = positionNode.SelectSingleNode("");
						XmlNode longitudeNode = positionNode.SelectSingleNode("");
						if (identNode == null || latitudeNode == null || longitudeNode == null)
						{
							identNode = positionNode.SelectSingleNode("");
							latitudeNode = positionNode.SelectSingleNode("");
							longitudeNode = positionNode.SelectSingleNode("");
						}
						if (identNode == null || latitudeNode == null || longitudeNode == null)
						{
							M_Record.Debug("");
							empty = "";
						}
						else
						{
							string innerText = identNode.InnerText;
							if (typeNode.InnerText == "")
							{
								TrySetPrimaryPage(innerText, null);
							}
							else if (typeNode.InnerText == "")
							{
								TrySetSecondaryPage(innerText, null);
							}
							else
							{
								// The raw values pass through UnitConverter.ToDegrees before
								// CreateElement receives them.
								double num = UnitConverter.ToDegrees(double.Parse(latitudeNode.InnerText, M_Maestro.Settings.Culture));
								double num2 = UnitConverter.ToDegrees(double.Parse(longitudeNode.InnerText, M_Maestro.Settings.Culture));
								Element element = ElementBuilder.CreateElement(num, num2, typeof(MapPage), innerText, 0, 1.0);
								if (element is FreeWaypoint)
								{
									empty = "";
								}
								ElementNode srData = new ElementNode();
								srData.Element = element;
								// An airway on a node links it to the previous MapPage through
								// FindConnection. A non-MapPage element resets previousPage, so
								// the next page is left without a connection.
								if (element is MapPage)
								{
									if (airwayNode != null && !string.IsNullOrEmpty(airwayNode.InnerText) && previousPage != null)
									{
										srData.Connection = ItemFactory.FindConnection(previousPage, (MapPage)element, airwayNode.InnerText);
									}
									previousPage = (MapPage)element;
								}
								else
								{
									previousPage = null;
								}
								M_Comrade.CurrentPlan.Elements.Add(srData);
							}
						}
					}
				}
			}
			else
			{
				empty = "";
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Opens a file dialog starting under the data root for any platform kind other than None, and
	/// dispatches on the extension to the line-record or list-format loader.
	/// </summary>
	public static ImportResult BrowseTextFile(Control _object)
	{
		M_Record.Debug("");
		string text = string.Empty;
		if (M_Maestro.Settings.Platform.Kind != SimulatorKind.None)
		{
			text = M_Maestro.Data.RootPath + "";
			if (!Directory.Exists(text))
			{
				text = string.Empty;
			}
		}
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = "";
		openFileDialog.Filter = "";
		openFileDialog.InitialDirectory = text;
		if (openFileDialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(openFileDialog.FileName))
		{
			return null;
		}
		M_Record.Debug("", openFileDialog.FileName);
		string extension = Path.GetExtension(openFileDialog.FileName);
		if (extension == "")
		{
			return LoadLinePlan(_object, openFileDialog.FileName);
		}
		if (extension == "")
		{
			return LoadListPlan(_object, openFileDialog.FileName);
		}
		return new ImportResult(false, "");
	}
	/// <summary>
	/// Reads a plan stored as fixed groups of lines: four header lines, the departure identifier,
	/// two skipped lines, and then one record per point. Each record is eight lines: a discarded
	/// line, the identifier, a kind line, the airway, the coordinate line, and three skipped lines.
	/// A kind line matching the fixed marker makes the record the destination. Reading stops when
	/// an identifier line matches the end marker.
	/// </summary>
	private static ImportResult LoadLinePlan(Control _object, string _filePath)
	{
		string empty = string.Empty;
		try
		{
			List<string> list = new List<string>();
			using (FileStream fileStream = File.OpenRead(_filePath))
			{
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 4096))
				{
					for (int i = 0; i < 4; i++)
					{
						streamReader.ReadLine();
					}
					M_Comrade.ResetPlan(_object, false);
					string text = streamReader.ReadLine().Trim();
					TrySetPrimaryPage(text, null);
					for (int j = 0; j < 2; j++)
					{
						streamReader.ReadLine();
					}
					string text2 = string.Empty;
					while ((text2 = streamReader.ReadLine()) != null)
					{
						string text3 = streamReader.ReadLine().Trim();
						if (text3 == "")
						{
							break;
						}
						string text4 = streamReader.ReadLine().Trim();
						string text5 = streamReader.ReadLine().Trim();
						string text6 = streamReader.ReadLine().Trim();
						if (text4 == "")
						{
							TrySetSecondaryPage(text3, null);
						}
						else
						{
							// Tokens 2 and 4 hold the magnitudes, and each is negated when the
							// token before it matches the fixed marker. For example, a latitude
							// token of 12.5 with a matching marker becomes -12.5.
							string[] array = text6.Split(new char[] { ' ' });
							double num = double.Parse(array[2], M_Maestro.Settings.Culture);
							if (array[1] == "")
							{
								num *= -1.0;
							}
							double num2 = double.Parse(array[4], M_Maestro.Settings.Culture);
							if (array[3] == "")
							{
								num2 *= -1.0;
							}
							ElementNode srData;
							// The lookup is centred on the record's own coordinates. If nothing
							// matches there, a FreeWaypoint at those coordinates keeps the point
							// in the route.
							MapPage trpDevice = ElementBuilder.FindPage(num, num2, text3, 1, 0, 0);
							if (trpDevice == null)
							{
								FreeWaypoint geographicPoint = new FreeWaypoint();
								geographicPoint.Name = text3;
								geographicPoint.Latitude = num;
								geographicPoint.Longitude = num2;
								srData = new ElementNode();
								srData.Element = geographicPoint;
							}
							else
							{
								srData = new ElementNode();
								srData.Element = trpDevice;
							}
							M_Comrade.CurrentPlan.Elements.Add(srData);
							// The airway is stored per added point, so the destination record adds
							// none.
							list.Add(text5);
						}
						for (int k = 0; k < 3; k++)
						{
							streamReader.ReadLine();
						}
					}
				}
			}
			// The last point's airway has no following point. Removing it leaves one airway per
			// pair of neighbours, as LinkElements expects.
			if (list.Count > 0)
			{
				list.RemoveAt(list.Count - 1);
			}
			string text7 = LinkElements(_object, list);
			if (!string.IsNullOrEmpty(text7))
			{
				empty = text7;
			}
		}
		catch (IOException val)
		{
			M_Record.Info(val, "");
			return new ImportResult(false, "");
		}
		catch (Exception val2)
		{
			M_Record.Error(val2, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Reads a list-format plan. The second line is a count; one less than that count gives the
	/// number of two-line point records that follow. Departure and destination identifiers and
	/// links come next, then two skipped lines and a departure procedure line. Only the second line
	/// of the last point record is used, as the arrival procedure.
	/// </summary>
	private static ImportResult LoadListPlan(Control _object, string _filePath)
	{
		string empty = string.Empty;
		try
		{
			using (FileStream fileStream = File.OpenRead(_filePath))
			{
				using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, true, 4096))
				{
					streamReader.ReadLine();
					// Example: a count line of "5" gives num = 4, so four records, eight lines in
					// all, are read.
					int num = int.Parse(streamReader.ReadLine().Trim()) - 1;
					M_Comrade.ResetPlan(_object, false);
					string text = streamReader.ReadLine().Trim();
					string text2 = streamReader.ReadLine().Trim();
					TrySetPrimaryPage(text, text2);
					string text3 = streamReader.ReadLine().Trim();
					string text4 = streamReader.ReadLine().Trim();
					TrySetSecondaryPage(text3, text4);
					streamReader.ReadLine();
					streamReader.ReadLine();
					string text5 = streamReader.ReadLine().Trim();
					if (text5 != "")
					{
						M_Comrade.StartTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Departure, M_Comrade.CurrentPlan.DepartureLink, PageLink.LinkKind.Departure, text5);
					}
					double num2 = 0.0;
					double num3 = 0.0;
					if (M_Comrade.CurrentPlan.Departure != null)
					{
						num2 = M_Comrade.CurrentPlan.Departure.Latitude;
						num3 = M_Comrade.CurrentPlan.Departure.Longitude;
					}
					else
					{
						num2 = M_Comrade.CurrentLatitude;
						num3 = M_Comrade.CurrentLongitude;
					}
					string text6 = string.Empty;
					for (int i = 0; i < num; i++)
					{
						string text7 = streamReader.ReadLine().Trim();
						text6 = streamReader.ReadLine().Trim();
						MapPage trpDevice = ElementBuilder.FindPage(num2, num3, text7, 1, 1, 1);
						if (trpDevice != null)
						{
							// Each found point is inserted before the current last element rather
							// than appended. An unresolved identifier only sets the warning and
							// leaves the search origin where it was.
							M_Comrade.InsertWaypointAt(trpDevice, M_Comrade.CurrentPlan.Elements.Count - 1);
							num2 = trpDevice.Latitude;
							num3 = trpDevice.Longitude;
						}
						else
						{
							empty = "";
						}
					}
					if (!string.IsNullOrEmpty(text6) && text6 != "")
					{
						M_Comrade.EndTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Destination, M_Comrade.CurrentPlan.DestinationLink, PageLink.LinkKind.Arrival, text6);
					}
				}
			}
		}
		catch (IOException val)
		{
			M_Record.Info(val, "");
			return new ImportResult(false, "");
		}
		catch (Exception val2)
		{
			M_Record.Error(val2, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Picks and reads a grid-format route in one step. The whole file is split on a fixed
	/// separator string and must have at least three parts, with the first part matching the
	/// marker. The second part is the departure, the last part is the destination, and the parts in
	/// between are space-separated runs of alternating point and airway tokens. The initial
	/// directory is set for every platform kind except X-Plane.
	/// </summary>
	public static ImportResult BrowseGridFile(Control _object)
	{
		M_Record.Debug("");
		string text = string.Empty;
		if (M_Maestro.Settings.Platform.Kind != SimulatorKind.XPlane)
		{
			text = M_Maestro.Data.RootPath + "";
			if (!Directory.Exists(text))
			{
				text = string.Empty;
			}
		}
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = "";
		openFileDialog.Filter = "";
		openFileDialog.InitialDirectory = text;
		if (openFileDialog.ShowDialog() == DialogResult.Cancel || string.IsNullOrEmpty(openFileDialog.FileName))
		{
			return null;
		}
		M_Record.Debug("", openFileDialog.FileName);
		string empty = string.Empty;
		int num = 0;
		try
		{
			string xaKrJYdi0QWFe = File.ReadAllText(openFileDialog.FileName);
			string[] oyZT = xaKrJYdi0QWFe.Split(new string[] { "" }, StringSplitOptions.None);
			if (oyZT.Length < 3 || oyZT[0] != "")
			{
				M_Record.Debug("");
				return new ImportResult(false, "");
			}
			M_Comrade.ResetPlan(_object, false);
			string text2 = oyZT[1];
			TrySetPrimaryPage(text2, null);
			double num2 = 0.0;
			double num3 = 0.0;
			if (M_Comrade.CurrentPlan.Departure != null)
			{
				num2 = M_Comrade.CurrentPlan.Departure.Latitude;
				num3 = M_Comrade.CurrentPlan.Departure.Longitude;
			}
			else
			{
				num2 = M_Comrade.CurrentLatitude;
				num3 = M_Comrade.CurrentLongitude;
			}
			for (int i = 2; i < oyZT.Length - 1; i += 1)
			{
				string s = oyZT[i];
				string[] array = s.Split(new char[] { ' ' });
				// Even positions hold points. The token before a point is its airway, and the
				// first point of each part has none, so it is linked with string.Empty.
				for (int j = 0; j < array.Length; j += 2)
				{
					string text3 = array[j];
					string empty2 = string.Empty;
					if (j > 0)
					{
						empty2 = array[j - 1];
					}
					ElementNode srData = null;
					// An 11-character token is read as coordinates. Characters 1 to 2 and 3 to 4
					// give latitude degrees and minutes, and characters 6 to 8 and 9 to 10 give
					// longitude degrees and minutes. Characters 0 and 5 decide the sign. Digits
					// 45, 30, 120 and 15 give 45 + 30/60 = 45.5 and 120 + 15/60 = 120.25.
					if (text3.Length == 11)
					{
						double latiD = int.Parse(text3.Substring(1, 2)) + int.Parse(text3.Substring(3, 2)) / 60.0;
						if (text3.Substring(0, 1) == "")
						{
							latiD *= -1.0;
						}
						double lldlD = int.Parse(text3.Substring(6, 3)) + int.Parse(text3.Substring(9)) / 60.0;
						if (text3.Substring(5, 1) == "")
						{
							lldlD *= -1.0;
						}
						FreeWaypoint geographicPoint = new FreeWaypoint();
						geographicPoint.Latitude = latiD;
						geographicPoint.Longitude = lldlD;
						geographicPoint.Name = "" + num.ToString("");
						srData = new ElementNode();
						srData.Element = geographicPoint;
						num += 1;
					}
					else
					{
						MapPage trpDevice = ElementBuilder.FindPage(num2, num3, text3, 1, 0, 1);
						if (trpDevice != null)
						{
							srData = new ElementNode();
							srData.Element = trpDevice;
						}
						else
						{
							empty = "";
						}
					}
					if (srData != null)
					{
						// The node is linked to its airway before it is added. The origin then
						// moves to the node's Position, with Y used as latitude and X as
						// longitude.
						M_Comrade.UpdateLinkage(_object, null, srData, empty2);
						M_Comrade.CurrentPlan.Elements.Add(srData);
						num2 = srData.Element.Position.Y;
						num3 = srData.Element.Position.X;
					}
				}
			}
			// The last part may end with line-break characters from the file, so they are trimmed
			// before the destination lookup.
			string text4 = oyZT[oyZT.Length - 1].TrimEnd(Environment.NewLine.ToCharArray());
			TrySetSecondaryPage(text4, null);
		}
		catch (IOException val)
		{
			M_Record.Info(val, "");
			return new ImportResult(false, "");
		}
		catch (Exception val2)
		{
			M_Record.Error(val2, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Lists catalog entries as display strings for a picker. An entry is listed only if all five
	/// child nodes exist, and its text is built from the first four. A missing file gives an empty
	/// list, and after an error the entries read so far are still sorted and returned.
	/// </summary>
	public static List<string> GetXmlEntryNames()
	{
		List<string> list = new List<string>();
		try
		{
			string path = M_Maestro.Settings.Platform.Paths.CatalogFolder + "";
			if (!File.Exists(path))
			{
				return list;
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(path);
			XmlNode xmlNode = xmlDocument.SelectSingleNode("");
			XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
			foreach (XmlNode xmlNode2 in xmlNodeList)
			{
				XmlNode xmlNode3 = xmlNode2.SelectSingleNode("");
				XmlNode xmlNode4 = xmlNode2.SelectSingleNode("");
				XmlNode xmlNode5 = xmlNode2.SelectSingleNode("");
				XmlNode xmlNode6 = xmlNode2.SelectSingleNode("");
				XmlNode xmlNode7 = xmlNode2.SelectSingleNode("");
				if (!(xmlNode3 == null) && !(xmlNode4 == null) && !(xmlNode5 == null) && !(xmlNode6 == null) && !(xmlNode7 == null))
				{
					string item = string.Format("", xmlNode3.InnerText, xmlNode4.InnerText, xmlNode5.InnerText, xmlNode6.InnerText);
					list.Add(item);
				}
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
		}
		list.Sort();
		return list;
	}
	/// <summary>
	/// Loads the catalog entry chosen from GetXmlEntryNames. The display string is split back into
	/// a name part, a departure and a destination using fixed offsets, which must agree with the
	/// format GetXmlEntryNames produces. The matching entry holds an embedded XML document, and its
	/// route and coordinate lists are converted into a route string plus coordinates for
	/// ApplyCoordinateText.
	/// </summary>
	public static ImportResult LoadSelectedEntry(Control _object, string _name)
	{
		M_Record.Debug("", _name);
		string text = _name.Substring(0, _name.IndexOf(""));
		string text2 = _name.Substring(text.Length + 2, _name.IndexOf("") - text.Length - 2);
		string text3 = _name.Substring(text.Length + text2.Length + 3, _name.Length - text.Length - text2.Length - 4);
		string text4 = string.Empty;
		try
		{
			string text5 = M_Maestro.Settings.Platform.Paths.CatalogFolder + "";
			if (File.Exists(text5))
			{
				M_Comrade.ResetPlan(_object, false);
				M_Comrade.CurrentPlan.Title = text;
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(text5);
				string text6 = string.Empty;
				XmlNode xmlNode = xmlDocument.SelectSingleNode("");
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
				foreach (XmlNode xmlNode2 in xmlNodeList)
				{
					XmlNode xmlNode3 = xmlNode2.SelectSingleNode("");
					XmlNode xmlNode4 = xmlNode2.SelectSingleNode("");
					XmlNode xmlNode5 = xmlNode2.SelectSingleNode("");
					XmlNode xmlNode6 = xmlNode2.SelectSingleNode("");
					XmlNode xmlNode7 = xmlNode2.SelectSingleNode("");
					// An entry matches when its first two child values joined equal the name part,
					// and the next two equal the departure and destination. The first match wins.
					if (!(xmlNode3 == null) && !(xmlNode4 == null) && !(xmlNode5 == null) && !(xmlNode6 == null) && !(xmlNode7 == null) && !(string.Concat(xmlNode3.InnerText, xmlNode4.InnerText) != text) && !(xmlNode5.InnerText != text2) && !(xmlNode6.InnerText != text3))
					{
						text6 = xmlNode7.InnerText;
						break;
					}
				}
				if (!string.IsNullOrEmpty(text6))
				{
					XmlDocument xmlDocument2 = new XmlDocument();
					xmlDocument2.XmlResolver = null;
					xmlDocument2.LoadXml(text6);
					string text7 = null;
					XmlNode xmlNode8 = xmlDocument2.SelectSingleNode("");
					if (xmlNode8 != null)
					{
						text7 = xmlNode8.InnerText;
					}
					TrySetPrimaryPage(text2, text7);
					string text8 = null;
					XmlNode xmlNode9 = xmlDocument2.SelectSingleNode("");
					if (xmlNode9 != null)
					{
						text8 = xmlNode9.InnerText;
					}
					TrySetSecondaryPage(text3, text8);
					XmlNode xmlNode10 = xmlDocument2.SelectSingleNode("");
					if (xmlNode10 != null)
					{
						string text9 = xmlNode10.InnerText;
						M_Comrade.StartTransition = null;
						XmlNode xmlNode11 = xmlDocument2.SelectSingleNode("");
						if (xmlNode11 != null)
						{
							// A leading departure procedure name is removed together with the
							// single character after it. For example, "SID P1 A1 P2" with
							// procedure "SID" becomes "P1 A1 P2"; a trailing arrival name is
							// removed the same way below.
							if (text9.StartsWith(xmlNode11.InnerText))
							{
								text9 = text9.Substring(xmlNode11.InnerText.Length + 1);
							}
							M_Comrade.StartTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Departure, M_Comrade.CurrentPlan.DepartureLink, PageLink.LinkKind.Departure, xmlNode11.InnerText);
						}
						M_Comrade.EndTransition = null;
						XmlNode xmlNode12 = xmlDocument2.SelectSingleNode("");
						if (xmlNode12 != null)
						{
							if (text9.EndsWith(xmlNode12.InnerText))
							{
								text9 = text9.Substring(0, text9.Length - xmlNode12.InnerText.Length - 1);
							}
							M_Comrade.EndTransition = ItemFactory.CreateTransition(M_Comrade.CurrentPlan.Destination, M_Comrade.CurrentPlan.DestinationLink, PageLink.LinkKind.Arrival, xmlNode12.InnerText);
						}
						// The first and last route tokens bound the coordinate scan: entries
						// before the first token are skipped and the scan stops after the last
						// one.
						string[] source = text9.Split(new char[] { ' ' });
						string text11 = source.First();
						string text12 = source.Last();
						xmlNode = xmlDocument2.SelectSingleNode("");
						XmlNodeList xmlNodeList2 = xmlNode.SelectNodes("");
						xmlNode = xmlDocument2.SelectSingleNode("");
						XmlNodeList xmlNodeList3 = xmlNode.SelectNodes("");
						text9 = string.Empty;
						List<DistanceCalculator.Coordinate> list = new List<DistanceCalculator.Coordinate>();
						bool flag = false;
						// The two node lists are paired by index. For each point, an airway from
						// the second list is placed before its identifier, except for the first
						// point, so the rebuilt string alternates point and airway as
						// ApplyCoordinateText expects.
						for (int i = 0; i < xmlNodeList2.Count; i += 1)
						{
							XmlNode xmlNode13 = xmlNodeList2[i];
							XmlNode xmlNode14 = xmlNodeList3[i];
							string text13 = xmlNode13.InnerText.Substring(3, 5).TrimEnd();
							bool flag2 = true;
							if (!flag)
							{
								if (!(text13 == text11))
								{
									continue;
								}
								flag = true;
								flag2 = false;
							}
							if (flag2)
							{
								string text14 = xmlNode14.InnerText.Substring(0, 5).TrimEnd();
								text9 = string.Concat(text9, "", text14);
							}
							// Each coordinate is built from two fixed column ranges joined by a
							// literal and then parsed with the configured culture, so the entry
							// text must keep this column layout.
							string text15 = string.Concat(xmlNode13.InnerText.Substring(8, 3), "", xmlNode13.InnerText.Substring(11, 4));
							string text16 = string.Concat(xmlNode13.InnerText.Substring(15, 3), "", xmlNode13.InnerText.Substring(18, 4));
							DistanceCalculator.Coordinate item = new DistanceCalculator.Coordinate();
							item.Latitude = double.Parse(text15, M_Maestro.Settings.Culture);
							item.Longitude = double.Parse(text16, M_Maestro.Settings.Culture);
							text9 = string.Concat(text9, "", text13);
							list.Add(item);
							if (text13 == text12)
							{
								break;
							}
						}
						text9 = text9.TrimStart();
						// Passing false for _warning keeps the transitions set above. The
						// coordinate list is used only if its count matches the number of points.
						ImportResult errorData = ApplyCoordinateText(_object, text9, true, list, false);
						if (!string.IsNullOrEmpty(errorData.Message))
						{
							text4 = errorData.Message;
						}
					}
				}
				else
				{
					text4 = "";
				}
			}
			else
			{
				text4 = "";
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, text4);
	}
	/// <summary>
	/// Returns the file names, without extension, found in the INI folder's subfolder that match
	/// the pattern. The list is unsorted, and it is empty when the folder is missing or an error
	/// occurs.
	/// </summary>
	public static List<string> ListFileNames()
	{
		List<string> list = new List<string>();
		try
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(M_Maestro.Settings.Platform.Paths.IniFolder + "");
			if (directoryInfo.Exists)
			{
				FileInfo[] files = directoryInfo.GetFiles("");
				foreach (FileInfo fileInfo in files)
				{
					list.Add(Path.GetFileNameWithoutExtension(fileInfo.Name));
				}
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
		}
		return list;
	}
	public static ImportResult LoadNamedPage(Control _object, string _name)
	{
		M_Record.Debug("", _name);
		return LoadIniElements(_object, M_Maestro.Settings.Platform.Paths.IniFolder + "" + _name + "");
	}
	/// <summary>
	/// Reads an INI plan made of numbered airway segments starting at 1. Each segment names an
	/// airway and an end point, and the very first segment also names a start point. Every end
	/// point is connected to the previous point through FindConnection with that airway. Reading
	/// stops at the first missing airway or point key.
	/// </summary>
	public static ImportResult LoadIniElements(Control _object, string _filePath)
	{
		string empty = string.Empty;
		try
		{
			IniReader iniReader = new IniReader(_filePath);
			M_Comrade.ResetPlan(_object, false);
			string text = iniReader.ReadValue("", "", true);
			string text2 = iniReader.ReadValue("", "", true);
			// The link value may repeat the identifier as a prefix, and that prefix is stripped.
			// For example, identifier "ABCD" and value "ABCD27" give "27"; a value no longer than
			// the identifier is passed unchanged.
			if (!string.IsNullOrEmpty(text2) && text2.Length > text.Length)
			{
				text2 = text2.Substring(text.Length);
			}
			TrySetPrimaryPage(text, text2);
			string text3 = iniReader.ReadValue("", "", true);
			string text4 = iniReader.ReadValue("", "", true);
			if (!string.IsNullOrEmpty(text4) && text4.Length > text3.Length)
			{
				text4 = text4.Substring(text3.Length);
			}
			TrySetSecondaryPage(text3, text4);
			double num;
			double num2;
			if (M_Comrade.CurrentPlan.Departure != null)
			{
				num = M_Comrade.CurrentPlan.Departure.Latitude;
				num2 = M_Comrade.CurrentPlan.Departure.Longitude;
			}
			else
			{
				num = M_Comrade.CurrentLatitude;
				num2 = M_Comrade.CurrentLongitude;
			}
			bool flag = true;
			ElementNode srData = null;
			MapPage trpDevice = null;
			int num3 = 1;
			while (true)
			{
				string text5 = iniReader.ReadValue("", "" + num3, true);
				if (string.IsNullOrEmpty(text5))
				{
					break;
				}
				// If the start point cannot be found, flag stays true and the next segment's start
				// key is tried, so the route begins at the first start point that resolves.
				if (flag)
				{
					string text6 = iniReader.ReadValue("", "" + num3 + "", true);
					if (string.IsNullOrEmpty(text6))
					{
						break;
					}
					trpDevice = ElementBuilder.FindPage(num, num2, text6, 0, 0, 1);
					if (trpDevice == null)
					{
						empty = "";
					}
					else
					{
						srData = new ElementNode();
						srData.Element = trpDevice;
						M_Comrade.CurrentPlan.Elements.Add(srData);
						flag = false;
					}
				}
				string text7 = iniReader.ReadValue("", "" + num3 + "", true);
				if (string.IsNullOrEmpty(text7))
				{
					break;
				}
				// End points are looked up near the previous resolved point, and the origin
				// advances only when a lookup succeeds.
				MapPage trpDevice2 = ElementBuilder.FindPage(num, num2, text7, 1, 0, 0);
				if (trpDevice2 == null)
				{
					empty = "";
				}
				else
				{
					ElementNode srData2 = new ElementNode();
					srData2.Element = trpDevice2;
					srData2.Connection = ItemFactory.FindConnection(trpDevice, trpDevice2, text5);
					srData2 = M_Comrade.UpdateLinkPosition(_object, srData, srData2);
					M_Comrade.CurrentPlan.Elements.Add(srData2);
					num = trpDevice2.Latitude;
					num2 = trpDevice2.Longitude;
					srData = srData2;
					trpDevice = trpDevice2;
				}
				num3 += 1;
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.NormalizePlan(_object);
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Returns the sorted attribute values of the route file's entries, skipping nodes without the
	/// attribute. A missing file gives an empty list.
	/// </summary>
	public static List<string> GetXmlAttributeNames()
	{
		List<string> list = new List<string>();
		try
		{
			string path = M_Maestro.Settings.Platform.Paths.RouteFolder + "";
			if (File.Exists(path))
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(path);
				XmlNode xmlNode = xmlDocument.SelectSingleNode("");
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
				foreach (XmlNode xmlNode2 in xmlNodeList)
				{
					XmlAttribute xmlAttribute = xmlNode2.Attributes[""];
					if (xmlAttribute != null)
					{
						list.Add(xmlAttribute.InnerText);
					}
				}
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
		}
		list.Sort();
		return list;
	}
	/// <summary>
	/// Loads the route-file entry whose attribute equals _name. The entry text is a route string
	/// whose first and last tokens are tried as the departure and destination; they are stripped
	/// when they resolve. When they don't, characters 0 to 3 and 4 to 7 of _name are tried instead,
	/// and names too short for that make Substring throw, which yields a failed result. The rest
	/// goes to ApplyCoordinateText without coordinates.
	/// </summary>
	public static ImportResult LoadNamedEntry(Control _object, string _name)
	{
		M_Record.Debug("", _name);
		string empty = string.Empty;
		try
		{
			string text = M_Maestro.Settings.Platform.Paths.RouteFolder + "";
			if (File.Exists(text))
			{
				M_Comrade.ResetPlan(_object, false);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(text);
				string text2 = string.Empty;
				XmlNode xmlNode = xmlDocument.SelectSingleNode("");
				XmlNodeList xmlNodeList = xmlNode.SelectNodes("");
				foreach (XmlNode xmlNode2 in xmlNodeList)
				{
					XmlAttribute xmlAttribute = xmlNode2.Attributes[""];
					if (xmlAttribute != null && xmlAttribute.InnerText == _name)
					{
						text2 = xmlNode2.InnerText;
						break;
					}
				}
				if (!string.IsNullOrEmpty(text2))
				{
					string text3 = text2.Substring(0, text2.IndexOf(""));
					bool flag = TrySetPrimaryPage(text3, null);
					if (flag)
					{
						text2 = text2.Substring(text3.Length + 1);
					}
					else
					{
						TrySetPrimaryPage(_name.Substring(0, 4), null);
					}
					string text4 = text2.Substring(text2.LastIndexOf("") + 1);
					flag = TrySetSecondaryPage(text4, null);
					if (flag)
					{
						text2 = text2.Substring(0, text2.Length - text4.Length - 1);
					}
					else
					{
						TrySetSecondaryPage(_name.Substring(4, 4), null);
					}
					ImportResult errorData = ApplyCoordinateText(_object, text2, true, null, true);
					if (!string.IsNullOrEmpty(errorData.Message))
					{
						empty = errorData.Message;
					}
				}
				else
				{
					empty = "";
				}
			}
			else
			{
				empty = "";
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Deletes an entry by editing the file as text rather than as XML. A quick Contains check
	/// comes first, then every regex match built around the escaped name is removed and the file
	/// rewritten. Regex.Escape makes characters in the name match literally.
	/// </summary>
	public static ImportResult RemoveEntryFromFile(string _name)
	{
		M_Record.Debug("", _name);
		try
		{
			string path = M_Maestro.Settings.Platform.Paths.RouteFolder + "";
			if (!File.Exists(path))
			{
				return new ImportResult(false, "");
			}
			string text = File.ReadAllText(path);
			if (!text.Contains("" + _name + ""))
			{
				return new ImportResult(false, "");
			}
			Regex regex = new Regex("" + Regex.Escape(_name) + "");
			text = regex.Replace(text, string.Empty);
			File.WriteAllText(path, text);
			return new ImportResult(true, string.Empty);
		}
		catch (IOException val)
		{
			M_Record.Info(val, "");
		}
		catch (Exception val2)
		{
			M_Record.Error(val2, "");
		}
		return new ImportResult(false, "");
	}
	/// <summary>
	/// Same as ListFileNames, but for the sequence folder itself.
	/// </summary>
	public static List<string> ListDirectoryNames()
	{
		List<string> list = new List<string>();
		try
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(M_Maestro.Settings.Platform.Paths.SequenceFolder);
			if (directoryInfo.Exists)
			{
				FileInfo[] files = directoryInfo.GetFiles("");
				foreach (FileInfo fileInfo in files)
				{
					list.Add(Path.GetFileNameWithoutExtension(fileInfo.Name));
				}
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
		}
		return list;
	}
	/// <summary>
	/// Reads a numbered INI sequence with keys padded to two digits, so 7 reads as "07" and 12 as
	/// "12". Reading stops at the first missing entry. An entry equal to the previous one added, or
	/// to the departure or destination identifier, is skipped. Each point is looked up near its own
	/// stored coordinates and falls back to a FreeWaypoint; an airway connection is attached only
	/// between two MapPages.
	/// </summary>
	public static ImportResult LoadIniSequence(Control _object, string _name)
	{
		M_Record.Debug("", _name);
		string empty = string.Empty;
		try
		{
			IniReader iniReader = new IniReader(M_Maestro.Settings.Platform.Paths.SequenceFolder + _name + "");
			M_Comrade.ResetPlan(_object, false);
			string text = iniReader.ReadValue("", "", true);
			TrySetPrimaryPage(text, null);
			string text2 = iniReader.ReadValue("", "", true);
			TrySetSecondaryPage(text2, null);
			string text3 = string.Empty;
			ElementNode srData = null;
			int num = 0;
			while (true)
			{
				string text4 = "" + num.ToString().PadLeft(2, '0') + "";
				string text5 = iniReader.ReadValue("", text4 + "", true);
				if (string.IsNullOrEmpty(text5))
				{
					break;
				}
				if (text5 != text3 && text5 != text && text5 != text2)
				{
					double num2 = double.Parse(iniReader.ReadValue("", text4 + "", true), M_Maestro.Settings.Culture);
					double num3 = double.Parse(iniReader.ReadValue("", text4 + "", true), M_Maestro.Settings.Culture);
					string text6 = iniReader.ReadValue("", text4 + "", true);
					ElementNode item = new ElementNode();
					MapPage trpDevice = ElementBuilder.FindPage(num2, num3, text5, 1, 0, 1);
					if (trpDevice == null)
					{
						FreeWaypoint geographicPoint = new FreeWaypoint();
						geographicPoint.Name = text5;
						geographicPoint.Latitude = num2;
						geographicPoint.Longitude = num3;
						item.Element = geographicPoint;
					}
					else
					{
						item.Element = trpDevice;
						if (srData != null && srData.Element is MapPage)
						{
							MapPage charMes = (MapPage)srData.Element;
							item.Connection = ItemFactory.FindConnection(charMes, trpDevice, text6);
						}
					}
					if (srData != null)
					{
						item = M_Comrade.UpdateLinkPosition(_object, srData, item);
					}
					M_Comrade.CurrentPlan.Elements.Add(item);
					srData = item;
					text3 = text5;
				}
				num += 1;
			}
		}
		catch (Exception val)
		{
			M_Record.Error(val, "");
			return new ImportResult(false, "");
		}
		M_Comrade.NormalizePlan(_object);
		M_Comrade.RaiseChanged();
		return new ImportResult(true, empty);
	}
	/// <summary>
	/// Links each pair of neighbouring elements and resolves airways between them. Entry i of the
	/// airway list names the airway from element i to element i+1. When the second page is not
	/// directly connected to the first under that name, the method walks the airway to find the
	/// pages in between, inserts them, and starts over. It returns warning text when some airway
	/// could not be walked.
	/// </summary>
	private static string LinkElements(Control _object, List<string> _fixLinkUTFList = null)
	{
		if (M_Comrade.CurrentPlan.Elements.Count > 0)
		{
			// The first element has no predecessor, so it is linked with null.
			M_Comrade.UpdateLinkage(_object, null, M_Comrade.CurrentPlan.Elements[0], null);
		}
		string text = string.Empty;
		for (int i = 0; i < M_Comrade.CurrentPlan.Elements.Count - 1; i += 1)
		{
			ElementNode srData = M_Comrade.CurrentPlan.Elements[i];
			ElementNode srData2 = M_Comrade.CurrentPlan.Elements[i + 1];
			srData2 = M_Comrade.UpdateLinkPosition(_object, srData, srData2);
			if (srData.Element is MapPage && srData2.Element is MapPage)
			{
				MapPage dz = (MapPage)srData.Element;
				if (dz.Connections != null)
				{
					string text2 = string.Empty;
					if (_fixLinkUTFList != null)
					{
						text2 = _fixLinkUTFList[i];
					}
					foreach (Connection mdB in dz.Connections)
					{
						if (ReferenceEquals(mdB.From, dz) && ReferenceEquals(mdB.To, srData2.Element) && string.Equals(mdB.Name, text2))
						{
							srData2.Connection = mdB;
							break;
						}
					}
					// The walk follows, from each page, the first outgoing connection with the
					// airway name that leads to a page not yet visited. The visited list prevents
					// cycles, but a wrong branch is not retried. A dead end sets the warning and
					// moves on to the next pair.
					if (srData2.Connection == null && !string.IsNullOrEmpty(text2))
					{
						List<ElementNode> list = new List<ElementNode>();
						List<MapPage> list2 = new List<MapPage>();
						bool flag = false;
						ElementNode srData3 = srData;
						while (srData3 != null)
						{
							bool flag2 = false;
							dz = (MapPage)srData3.Element;
							list2.Add(dz);
							foreach (Connection mdB2 in dz.Connections)
							{
								if (ReferenceEquals(mdB2.From, dz) && !list2.Contains(mdB2.To) && mdB2.Name == text2)
								{
									if (ReferenceEquals(mdB2.To, srData2.Element))
									{
										srData2.Connection = mdB2;
										srData3 = null;
										flag = true;
										break;
									}
									srData3 = new ElementNode();
									srData3.Element = mdB2.To;
									srData3.Connection = mdB2;
									list.Add(srData3);
									flag2 = true;
									break;
								}
							}
							if (!flag2)
							{
								break;
							}
						}
						// Example: elements P1, P2 and airways [W], with W running P1, X, Y, P2. X
						// and Y are inserted before P2, and W is inserted twice at index 0, giving
						// [W, W, W] for the three new pairs. The recursive call then finds a
						// direct connection for each pair.
						if (flag)
						{
							int num = M_Comrade.CurrentPlan.Elements.IndexOf(srData2);
							M_Comrade.CurrentPlan.Elements.InsertRange(num, list);
							for (int j = 0; j < list.Count; j += 1)
							{
								_fixLinkUTFList.Insert(num - 1, text2);
							}
							return LinkElements(_object, _fixLinkUTFList);
						}
						text = "";
					}
				}
			}
		}
		return text;
	}
	/// <summary>
	/// Returns true when the identifier is in the airport index and sets it as the departure. A
	/// non-empty link name also replaces DepartureLink; a link whose point cannot be resolved is
	/// logged but still counts as success. An empty or unknown identifier returns false and leaves
	/// the plan unchanged.
	/// </summary>
	public static bool TrySetPrimaryPage(string _short, string _ABL = null)
	{
		if (!string.IsNullOrEmpty(_short))
		{
			if (M_Maestro.Data.AirportIndex.Airports.ContainsKey(_short))
			{
				M_Comrade.CurrentPlan.Departure = M_Maestro.Data.AirportIndex.Airports[_short];
				if (!string.IsNullOrEmpty(_ABL))
				{
					M_Comrade.CurrentPlan.DepartureLink = LinkResolver.Resolve(M_Comrade.CurrentPlan.Departure, _ABL);
					if (M_Comrade.CurrentPlan.DepartureLink.Point == null)
					{
						M_Record.Info("");
					}
				}
				return true;
			}
			M_Record.Info("");
		}
		return false;
	}
	/// <summary>
	/// The same contract as TrySetPrimaryPage, applied to the destination and DestinationLink.
	/// </summary>
	public static bool TrySetSecondaryPage(string _short, string _ABL = null)
	{
		if (!string.IsNullOrEmpty(_short))
		{
			if (M_Maestro.Data.AirportIndex.Airports.ContainsKey(_short))
			{
				M_Comrade.CurrentPlan.Destination = M_Maestro.Data.AirportIndex.Airports[_short];
				if (!string.IsNullOrEmpty(_ABL))
				{
					M_Comrade.CurrentPlan.DestinationLink = LinkResolver.Resolve(M_Comrade.CurrentPlan.Destination, _ABL);
					if (M_Comrade.CurrentPlan.DestinationLink.Point == null)
					{
						M_Record.Info("");
					}
				}
				return true;
			}
			M_Record.Info("");
		}
		return false;
	}
	/// <summary>
	/// Runs once before first use of the class, so the singletons exist before any loader touches
	/// them.
	/// </summary>
	static DocumentImporter()
	{
		M_Maestro = AppContext.Instance;
		M_Comrade = FlightPlanManager.Instance;
		M_Record = NLog.LogManager.GetLogger("");
	}
}
