/*
 * Reads fixed-width text navigation records line by line and turns them into entries held in the
 * parent store's dictionaries and the session database. ImportFile runs LoadRecords and then
 * LoadProcedures on the same path. LoadRecords picks a handler from a four-character record type
 * at the start of each line, relabelling some lines from other columns first. An entry already
 * present under the same key is updated in place rather than added again, and each entry lists the
 * FileEntry objects it was read from. ParseLocalizedDouble turns the hemisphere-tagged degree,
 * minute and second fields into signed decimal degrees.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Stock navigation data loader
/// </summary>
internal partial class DataFileImporter : ImporterBase
{
	/// <summary>
	/// Keeps the store, session, shared file map and message callback for both passes. The file map
	/// belongs to the caller, so FileEntry objects carry over between imports.
	/// </summary>
	public DataFileImporter(DataStore parent, ImportSession context, Dictionary<string, FileEntry> loadedFiles, Action<string> loadMessage)
	{
		this.parent = parent;
		this.context = context;
		this.loadedFiles = loadedFiles;
		this.loadMessage = loadMessage;
	}

	/// <summary>
	/// The two passes run in this order on the same path. exitSignal is passed by reference, so the
	/// loop reads the caller's own variable and sees a change made to it during loading at the next
	/// line.
	/// </summary>
	public void ImportFile(string filePath, ref bool exitSignal, bool onlyRunways = false)
	{
		LoadRecords(filePath, ref exitSignal, onlyRunways);
		LoadProcedures(filePath, ref exitSignal, onlyRunways);
	}

	/// <summary>
	/// The outer try logs failures to open or read the file and ends the pass. The inner try around
	/// each line logs a short or malformed line, such as a Substring out of range or a failed
	/// parse, and moves on to the next line.
	/// </summary>
	private void LoadRecords(string filePath, ref bool exitSignal, bool onlyRunways)
	{
		try
		{
			FileEntry loadedFileObject;

			// One FileEntry is kept per path, so every record from that path and every later
			// import of it share the same object. The FileList.Contains checks below depend on
			// that shared object to avoid duplicates.
			if (!this.loadedFiles.ContainsKey(filePath))
			{
				loadedFileObject = new FileEntry()
				{
					filePath = filePath
				};
				this.loadedFiles.Add(loadedFileObject.filePath, loadedFileObject);
			}
			else
			{
				loadedFileObject = this.loadedFiles[filePath];
			}

			Log.Debug("> Loading {0}", filePath);
			// The loop ends when ReadLine returns null at end of file or when exitSignal is set.
			// CanRead stays true while the stream is open.
			using (FileStream airportFileStream = File.OpenRead(filePath))
				using (StreamReader sr = new StreamReader(airportFileStream, Encoding.UTF8, true, 65000))
					while (airportFileStream.CanRead)
					{
						if (exitSignal)
						{
							break;
						}

						string line = sr.ReadLine();

						if (line == null)
						{
							break;
						}

						try
						{
							// Any line shorter than 22 characters throws in the relabel test below
							// and is logged by the per-line catch.
							string recordType = line.Substring(0, 4);

							// special hack to correct flawed record types
							if ((line.Substring(9, 1) == "M" && line.Substring(19, 1) == "G") ||
								(line.Substring(10, 1) == "L" && line.Substring(18, 1) == "P") ||
								(line.Substring(9, 1) == "H" && line.Substring(20, 2) == "HF"))
							{
								// The type is rebuilt as columns 10–11 followed by columns 8–9.
								// For example, characters 8–11 of "S.HL" give "HLS.".
								recordType = line.Substring(10, 2) + line.Substring(8, 2);
							}

							switch (recordType)
							{
								case "APT.":
									// continue skips the rest of the switch and goes to the next
									// line. In runway-only mode, an APT line with a non-blank
									// column 7 is dropped.
									if (onlyRunways && !string.IsNullOrWhiteSpace(line.Substring(7, 1)))
										continue;

									// The record is dropped only when one primary position field
									// is blank and one of the alternate fields at 98 or 115 is
									// also blank. The braced block after this test runs in every
									// other case.
									if (string.IsNullOrWhiteSpace(line.Substring(24, 11)) ||
										string.IsNullOrWhiteSpace(line.Substring(37, 9)))
									{
										if (string.IsNullOrWhiteSpace(line.Substring(98, 6)) ||
											string.IsNullOrWhiteSpace(line.Substring(115, 6)))
										{
											break;
										}
									}
									{
										string secondLine = null;

										// In full mode the next line is thrown away and the one
										// after it is kept as secondLine, so one APT record uses
										// three lines. Those extra lines are never dispatched on
										// their own.
										if (!onlyRunways)
										{
											sr.ReadLine();
											secondLine = sr.ReadLine();
										}

										string number = line.Substring(8, 7);

										if (number == string.Empty)
										{
											number = line.Substring(19, 3);
										}

										string icao = line.Substring(27, 4)
											.Trim();

										// The key is the trimmed ICAO followed by the raw
										// seven-character number. For example, "ABCD" and
										// "0000012" give "ABCD0000012".
										string key = icao + number;

										ItemRecord airport;

										// A record seen before is reused, so a later file
										// overwrites its fields in place.
										if (this.parent.AirportsByIcao.ContainsKey(key))
										{
											airport = this.parent.AirportsByIcao[key];
										}
										else
										{
											airport = new ItemRecord();
										}

										double latitude = 0;
										double longitude = 0;

										// When the primary latitude field is blank, the alternate
										// fields at 88 and 106 supply the position, and CustomIcao
										// is cleared.
										if (!string.IsNullOrWhiteSpace(line.Substring(37, 11)))
										{
											latitude = ParseLocalizedDouble(line.Substring(37, 11),
																			Culture.Instance.NumberFormat);
											longitude = ParseLocalizedDouble(line.Substring(64, 12),
																			 Culture.Instance.NumberFormat);
										}
										else
										{
											latitude = ParseLocalizedDouble(line.Substring(88, 6),
																			Culture.Instance.NumberFormat);
											longitude = ParseLocalizedDouble(line.Substring(106, 7),
																			 Culture.Instance.NumberFormat);
											airport.CustomIcao = false;
										}

										airport.Latitude = latitude;
										airport.Longitude = longitude;
										// The field holds tenths, so "001234" becomes 1234 / 10f =
										// 123.4.
										airport.Elevation = int.Parse(line.Substring(79, 6),
																	  NumberStyles.Integer,
																	  Culture.Instance.NumberFormat) / 10f;
										airport.Icao = icao;
										// The codes 21, 16, 17 and 19 map to Large, Medium, Small
										// and Heliport. Any other code maps to Other.
										string typeCode = line.Substring(17, 2);

										if (typeCode == "21")
										{
											airport.Type = ItemRecord.ItemKind.Large;
										}
										else if (typeCode == "16")
										{
											airport.Type = ItemRecord.ItemKind.Medium;
										}
										else if (typeCode == "17")
										{
											airport.Type = ItemRecord.ItemKind.Small;
										}
										else if (typeCode == "19")
										{
											airport.Type = ItemRecord.ItemKind.Heliport;
										}
										else
										{
											airport.Type = ItemRecord.ItemKind.Other;
										}

										airport.Id = number;
										airport.Name = line.Substring(48, 40)
											.Trim();

										// These flags are only ever set, never reset here. A flag
										// set by an earlier file stays set on re-import.
										if (line.Substring(8, 3) == "IFR")
										{
											airport.HasIfrApproach = true;
										}

										if (line.Substring(12, 6) != "NO_TWR")
										{
											airport.CustomIcao = false;
										}

										if (line.Substring(18, 2) == "AT")
										{
											airport.IsTempSea = true;
										}

										// The value from the first line is used only when the IFR
										// flag is set. In full mode, the second-line value read
										// next replaces it when present.
										if (airport.HasIfrApproach && !string.IsNullOrWhiteSpace(line.Substring(36, 6)))
										{
											airport.TransitionAltitude = int.Parse(line.Substring(36, 6));
										}

										// onlyRunways is tested first because secondLine stays
										// null in runway-only mode.
										if (!onlyRunways && !string.IsNullOrWhiteSpace(secondLine.Substring(114, 5)))
										{
											airport.TransitionAltitude = int.Parse(secondLine.Substring(114, 5),
																				   NumberStyles.Integer,
																				   Culture.Instance.NumberFormat);
										}

										if (airport.FileList == null)
										{
											airport.FileList = new List<FileEntry>();
										}

										if (!airport.FileList.Contains(loadedFileObject))
										{
											airport.FileList.Add(loadedFileObject);
										}

										// The entry has already been updated above. Only a new key
										// is added to both the parent dictionary and the session
										// database.
										if (this.parent.AirportsByIcao.ContainsKey(key))
										{
											Log.Info("Already loaded, ignoring {0}", airport.Name);
										}
										else
										{
											this.parent.AirportsByIcao.Add(key, airport);
											this.context.Database.Add(airport);
										}
									}
									break;
								case "RWY.":
								case "HLS.":
									// Runway-only mode keeps RWY. lines and drops HLS. lines.
									if (onlyRunways && recordType != "RWY.")
									{
										continue;
									}

									if (string.IsNullOrWhiteSpace(line.Substring(37, 11)) || string.IsNullOrWhiteSpace(line.Substring(98, 6)))
									{
										continue;
									}

									string runwaySecondLine = null;

									if (!onlyRunways)
									{
										sr.ReadLine();
										runwaySecondLine = sr.ReadLine();
									}

									string runwayId = line.Substring(8, 7);
									string designator = line.Substring(34, 3);

									if (runwayId == string.Empty)
									{
										runwayId = line.Substring(19, 3);
									}

									string runwayIcao = line.Substring(14, 18)
										.Trim();
									string runwayKey;

									// The key is built differently in each mode: ICAO, id and
									// designator in full mode, and in runway-only mode the column
									// 51 field or nothing after ICAO and id. The same record can
									// therefore land under different keys depending on the mode.
									if (!onlyRunways)
									{
										runwayKey = string.Concat(runwayIcao, runwayId, designator);
									}
									else
									{
										if (!string.IsNullOrWhiteSpace(line.Substring(44, 7)))
										{
											runwayKey = string.Concat(runwayIcao, runwayId, line.Substring(51, 7));
										}
										else
										{
											runwayKey = string.Concat(runwayIcao, runwayId);
										}
									}

									SecondaryRecord runway;

									if (this.parent.RunwaysByIcao.ContainsKey(runwayKey))
									{
										runway = this.parent.RunwaysByIcao[runwayKey];
									}
									else
									{
										runway = new SecondaryRecord();
									}

									runway.Latitude = ParseLocalizedDouble(line.Substring(37, 11),
																		   Culture.Instance.NumberFormat);
									// Longitude is read from column 52 here, not column 64 as for
									// APT lines.
									runway.Longitude = ParseLocalizedDouble(line.Substring(52, 12),
																			Culture.Instance.NumberFormat);

									if (!onlyRunways && !string.IsNullOrWhiteSpace(runwaySecondLine.Substring(49, 6)))
									{
										runway.TransitionAltitude = int.Parse(runwaySecondLine.Substring(49, 6),
																			  NumberStyles.Integer,
																			  Culture.Instance.NumberFormat);
									}

									// A blank elevation field leaves any earlier elevation
									// unchanged.
									if (!string.IsNullOrWhiteSpace(line.Substring(79, 6)))
									{
										runway.Elevation = int.Parse(line.Substring(79, 6),
																	 NumberStyles.Integer,
																	 Culture.Instance.NumberFormat) / 10f;
									}

									runway.Icao = runwayIcao;
									runway.Id = runwayId;
									runway.Name = line.Substring(48, 40)
										.Trim();

									// A blank code is tested before "2" and "3" and becomes
									// Unknown. Any other unmatched code becomes Other.
									string surfaceCode = line.Substring(32, 1);

									if (surfaceCode == "1")
									{
										runway.Type = SecondaryRecord.LinkKind.Hard;
									}
									else if (string.IsNullOrWhiteSpace(surfaceCode))
									{
										runway.Type = SecondaryRecord.LinkKind.Unknown;
									}
									else if (surfaceCode == "2")
									{
										runway.Type = SecondaryRecord.LinkKind.Soft;
									}
									else if (surfaceCode == "3")
									{
										runway.Type = SecondaryRecord.LinkKind.Water;
									}
									else
									{
										runway.Type = SecondaryRecord.LinkKind.Other;
									}

									if (runway.FileList == null)
									{
										runway.FileList = new List<FileEntry>();
									}

									if (!runway.FileList.Contains(loadedFileObject))
									{
										runway.FileList.Add(loadedFileObject);
									}

									if (this.parent.RunwaysByIcao.ContainsKey(runwayKey))
									{
										// The entry is updated either way. It is added to the
										// dictionary and database only the first time its key is
										// seen.
										Log.Info(string.Concat("Already loaded, ignoring ", filePath), runway.Name);
									}
									else
									{
										this.parent.RunwaysByIcao.Add(runwayKey, runway);
										this.context.Database.Add(runway);
									}
									break;
								case "NDB.":
								case "VOR.":
									// Runway-only mode keeps VOR. lines and drops NDB. lines.
									if (onlyRunways && recordType != "VOR.")
									{
										continue;
									}

									if (string.IsNullOrWhiteSpace(line.Substring(37, 11)) ||
										string.IsNullOrWhiteSpace(line.Substring(13, 7)))
									{
										continue;
									}

									double airwayLatitude = ParseLocalizedDouble(line.Substring(37, 11),
																				 Culture.Instance.NumberFormat);
									double airwayLongitude = ParseLocalizedDouble(line.Substring(52, 12),
																				  Culture.Instance.NumberFormat);
									string suffix = line.Substring(20, 4);
									string airwayName = line.Substring(27, 7)
										.Trim();

									if (suffix == string.Empty)
									{
										suffix = line.Substring(19, 3);
									}

									string region = line.Substring(39, 7);
									// Each navaid is stored under two keys, name-suffix with
									// region and name-suffix alone. For example, "ABC", "1234" and
									// region "XYZ" give "ABC-1234XYZ" and "ABC-1234". The short
									// key keeps the first entry stored under it, and a later
									// region does not replace it.
									string nameKey = string.Concat(airwayName, "-", suffix);
									string airwayKey = string.Concat(nameKey, region);

									Airway airway;

									if (this.parent.AirwaysByName.ContainsKey(airwayKey))
									{
										airway = this.parent.AirwaysByName[airwayKey];
										UpdateAirway(airway, airwayName, suffix, airwayLatitude, airwayLongitude, region);
									}
									else
									{
										// The object returned by UpdateAirway when given null
										// becomes the stored entry. These entries go into
										// AirwaysByName only, not into the session database.
										airway = UpdateAirway(null, airwayName, suffix, airwayLatitude, airwayLongitude, region);
										this.parent.AirwaysByName.Add(airwayKey, airway);
									}

									if (!this.parent.AirwaysByName.ContainsKey(nameKey))
									{
										this.parent.AirwaysByName.Add(nameKey, airway);
									}
									break;
								case "ILS.":
									double markerLatitude = ParseLocalizedDouble(line.Substring(37, 11),
																				 Culture.Instance.NumberFormat);
									double markerLongitude = ParseLocalizedDouble(line.Substring(52, 12),
																				  Culture.Instance.NumberFormat);
									// Integer division truncates, so "035050" gives 350.
									int level = int.Parse(line.Substring(65, 6),
														  NumberStyles.Integer,
														  Culture.Instance.NumberFormat) / 100;
									// The key is latitude text, longitude and level, so two lines
									// with the same position and level merge into one entry.
									string markerKey = string.Concat(markerLatitude.ToString(), markerLongitude, level);

									TertiaryRecord marker;

									if (this.parent.TertiaryByKey.ContainsKey(markerKey))
									{
										marker = this.parent.TertiaryByKey[markerKey];
									}
									else
									{
										marker = new TertiaryRecord();
									}

									marker.Latitude = markerLatitude;
									marker.Longitude = markerLongitude;

									if (!string.IsNullOrWhiteSpace(line.Substring(71, 6)))
									{
										marker.TransitionAltitude = int.Parse(line.Substring(71, 6),
																			  NumberStyles.Integer,
																			  Culture.Instance.NumberFormat);
									}

									marker.Level = level;
									string markerCode = line.Substring(9, 4);

									// A code other than ENRT, TERM or BOTH leaves Type as it was.
									if (markerCode == "ENRT")
									{
										marker.Type = TertiaryRecord.TertiaryKind.Enroute;
									}
									else if (markerCode == "TERM")
									{
										marker.Type = TertiaryRecord.TertiaryKind.Terminal;
									}
									else if (markerCode == "BOTH")
									{
										marker.Type = TertiaryRecord.TertiaryKind.Both;
									}

									if (marker.FileList == null)
									{
										marker.FileList = new List<FileEntry>();
									}

									if (!marker.FileList.Contains(loadedFileObject))
									{
										marker.FileList.Add(loadedFileObject);
									}

									if (this.parent.TertiaryByKey.ContainsKey(markerKey))
									{
										Log.Info("Already loaded, ignoring {0}", marker);
									}
									else
									{
										this.parent.TertiaryByKey.Add(markerKey, marker);
										this.context.Database.Add(marker);
									}
									break;
								case "GS. ":
									// A GS line creates nothing new. It only fills fields on
									// runways of an address already in the session database, so
									// its parent must have been loaded earlier.
									string parentId = line.Substring(6, 7);

									if (!this.context.Database.AddressesById.ContainsKey(parentId))
									{
										continue;
									}

									Address address = this.context.Database.AddressesById[parentId];
									if (address.RunwayList == null)
									{
										continue;
									}

									int gsId = 0;

									// The id is parsed only when columns 41–46 are not blank. A
									// failed TryParse leaves it at 0.
									if (!string.IsNullOrWhiteSpace(line.Substring(41, 6)))
									{
										int.TryParse(line.Substring(35, 5)
											.Trim(), out gsId);
									}

									string gsDesignator = line.Substring(19, 3).Trim();
									double gsLatitude = ParseLocalizedDouble(line.Substring(47, 10),
																			 Culture.Instance.NumberFormat);
									double gsLongitude = ParseLocalizedDouble(line.Substring(59, 10),
																			  Culture.Instance.NumberFormat);
									double gsElevation = 0;
									string elevationField = line.Substring(65, 10);

									// A field ending in "M" keeps the five-digit whole value as it
									// stands. Otherwise the last five digits are hundredths and
									// the geoid height is subtracted; for example, "0012300050"
									// gives 123 + 50 / 100.0 = 123.5 minus that height.
									if (elevationField.EndsWith("M"))
									{
										gsElevation = int.Parse(elevationField.Substring(0, 5));
									}
									else
									{
										gsElevation = int.Parse(elevationField.Substring(0, 5)) +
													  int.Parse(elevationField.Substring(5)) / 100.0;
										gsElevation -= MathHelper.GetGeoidHeight(gsLatitude, gsLongitude);
									}

									// The slope is stored in hundredths, so "000300" becomes 3.0.
									float gsSlope = int.Parse(line.Substring(34, 6)) / 100f;
									double gsPosition = ParseLocalizedDouble(line.Substring(75, 12),
																			 Culture.Instance.NumberFormat);
									double gsHeight = ParseLocalizedDouble(line.Substring(87, 12),
																		   Culture.Instance.NumberFormat);

									// Id is checked before SecondId on each runway, and the loop
									// stops at the first match. Later runways with the same
									// designator are not touched.
									foreach (ChildRecord2 gsRunway in address.RunwayList)
									{
										if (gsRunway.Id == gsDesignator)
										{
											gsRunway.GsId = gsId;
											gsRunway.InternalGsElevation = gsElevation;
											gsRunway.InternalGsLat = gsLatitude;
											gsRunway.InternalGsLon = gsLongitude;
											gsRunway.InternalGsSlope = gsSlope;
											gsRunway.InternalGsPosition = gsPosition;
											gsRunway.InternalGsHeight = gsHeight;
											break;
										}

										if (gsRunway.SecondId == gsDesignator)
										{
											gsRunway.GsSecondId = gsId;
											gsRunway.SecondInternalGsElevation = gsElevation;
											gsRunway.SecondInternalGsLat = gsLatitude;
											gsRunway.SecondInternalGsLon = gsLongitude;
											gsRunway.SecondInternalGsSlope = gsSlope;
											gsRunway.SecondInternalGsPosition = gsPosition;
											gsRunway.SecondInternalGsHeight = gsHeight;
											break;
										}
									}
									break;
							}
						}
						catch (Exception e2)
						{
							Log.Info(e2, "> Line {0}", line);
						}
					}
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Unable to load");
		}
	}

	/// <summary>
	/// A blank value returns 0. The first of N, S, E or W found, in that order, sets the sign and
	/// the layout, and only that letter is removed. N, S or no letter means two degree digits; E or
	/// W means three. Then come two minute digits and four digits of hundredths of seconds.
	/// </summary>
	public static double ParseLocalizedDouble(string value, NumberFormatInfo format = null)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return 0;
		}

		bool negative = false;
		bool isLongitude = false;

		if (value.Contains("N"))
		{
			value = value.Replace("N", string.Empty);
		}
		else if (value.Contains("S"))
		{
			negative = true;
			value = value.Replace("S", string.Empty);
		}
		else if (value.Contains("E"))
		{
			isLongitude = true;
			value = value.Replace("E", string.Empty);
		}
		else if (value.Contains("W"))
		{
			isLongitude = true;
			negative = true;
			value = value.Replace("W", string.Empty);
		}

		int degrees = 0;
		int minutes = 0;
		double seconds = 0;

		if (!isLongitude)
		{
			degrees = int.Parse(value.Substring(0, 2));
			minutes = int.Parse(value.Substring(2, 2));
			seconds = double.Parse(value.Substring(4, 4)) / 100.0;
		}
		else
		{
			degrees = int.Parse(value.Substring(0, 3));
			minutes = int.Parse(value.Substring(3, 2));
			seconds = double.Parse(value.Substring(5, 4)) / 100.0;
		}

		// For example, "N40383250" becomes 40 + 38/60 + 3250/100/3600 ≈ 40.642361. "W073464670"
		// becomes −(73 + 46/60 + 46.70/3600) ≈ −73.779639.
		double result = degrees + minutes / 60.0 + seconds / 3600.0;

		if (negative)
		{
			result *= -1.0;
		}

		return result;
	}
}
