/*
 * Writes the shared project's entry list out in several text forms: an INI-style PLN flight plan,
 * a TRK track file, a one-line waypoint listing, a waypoint.txt in each upload subfolder, and a
 * named section inside the UserData.442 file. All data comes from the static singletons declared
 * at the bottom, chiefly project.ene, whose emy list holds the entries, whose GfA and mrB ends
 * must both be set, and whose non-null dFd tags an entry with an EntryKind such as Departure or
 * Arrival. In the PLN, TRK-open, line and stock-line paths, an existing target first raises a
 * confirm dialog. The path and flags travel as dialog state and come back in ConfirmArgs to a
 * callback that deletes or replaces, then writes. Failures are caught and logged, and some paths
 * also show a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;


internal static partial class ProjectExporter
{
	/// <summary>
	/// Builds a comma-joined route text from NamedPoint entries only. Returns an empty string when
	/// the list is null or empty. On an exception the text built so far is still returned, after
	/// TrimEnd.
	/// </summary>
	public static string BuildEntryText(bool includeLabels)
	{
		if (project.ene.emy == null || project.ene.emy.Count == 0)
		{
			return string.Empty;
		}
		string text = string.Empty;
		try
		{
			for (int i = 0; i < project.ene.emy.Count; i++)
			{
				ProjectEntry entry = project.ene.emy[i];
				if (!(entry.Jsb is NamedPoint))
				{
					continue;
				}
				// Keeps an entry that has no dFd, or one that is followed by an entry without dFd,
				// so only the last entry of a tagged run survives. The last list entry survives
				// only if it has no dFd. Example: X, D1(dFd), D2(dFd), Y keeps X, D2 and Y.
				if (entry.dFd == null || (i != project.ene.emy.Count - 1 && project.ene.emy[i + 1].dFd == null))
				{
					// A label is skipped while text is still empty, so the first kept point never
					// gets its label. Example: A, then B labelled J1, gives "A" and then "AJ1,B".
					if (includeLabels && entry.a9d != null && !string.IsNullOrEmpty(text))
					{
						text = text + entry.a9d.fB + ",";
					}
					NamedPoint point = (NamedPoint)entry.Jsb;
					text = text + point.exu + "";
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, "GenerateWaypoints");
		}
		return text.TrimEnd();
	}

	public static void OpenFile(Control owner, string fileName)
	{
		logger.Debug("ImportFile filename[{0}]", fileName);
		// GetExtension returns null for a null name. The null-conditional then yields null, and
		// the call falls to the unsupported-type branch.
		string text = Path.GetExtension(fileName)?.ToLower();
		if (!(text == ".pln"))
		{
			if (text == ".trk")
			{
				ExportTrack(owner, fileName);
			}
			else
			{
				logger.Error("ImportFile - Unsupported file type for [{0}]", fileName);
			}
		}
		else
		{
			// The PLN path passes preliminary as true, which selects the "send it to the
			// simulator" success message in WritePlanFile.
			ExportPlan(owner, true, fileName);
		}
	}

	private static void ExportTrack(Control owner, string path)
	{
		try
		{
			if (File.Exists(path))
			{
				// The path is handed to the dialog as state and comes back as args.esh in
				// OnTrackOverwriteConfirmed.
				dialogs.ZC(owner, "You're about to overwrite an existing TRK File." + Environment.NewLine + Environment.NewLine + "OK?", "Overwrite File?", MessageIcon.Warning, MessageButtons.OKCancel, path, new DialogService.ConfirmCallback(OnTrackOverwriteConfirmed));
			}
			else
			{
				dDc(owner, path);
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Import TRK file to Flight Plan");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to Import TRK file to Flight Plan");
		}
	}

	private static void OnTrackOverwriteConfirmed(ConfirmArgs args)
	{
		// Only a No result stops here. Any other result deletes the file and continues.
		if (args.esg == DialogResult.No)
		{
			return;
		}
		string text = (string)args.esh;
		try
		{
			File.Delete(text);
		}
		catch (Exception ex)
		{
			// A failed delete is only logged, and dDc still runs with the same path.
			logger.Info(ex, "Failed to Import TRK file to Flight Plan");
		}
		dDc(args.dzA, text);
	}

	public static void SaveFile(Control owner, string fileName)
	{
		logger.Debug("ExportFile filename[{0}]", fileName);
		// Short-circuit evaluation means HasEntries is not called when project info is missing, so
		// the user sees at most one guard dialog.
		if (!IsProjectInfoSet(owner) || !HasEntries(owner))
		{
			logger.Debug("ExportFile No Waypoints.Fire the Torpedoes, Captain");
			return;
		}
		bool flag = false;
		string text = Path.GetExtension(fileName)?.ToLower();
		if (text == ".pln")
		{
			flag = gJ(fileName);
		}
		else if (text == ".trk")
		{
			flag = WriteTrackFile(fileName);
		}
		else
		{
			logger.Error("ExportFile - Unsupported file type for [{0}]", fileName);
		}
		// flag stays false for an unsupported extension, so that case also ends with the "Unable
		// to Export File" dialog.
		if (flag)
		{
			dialogs.ZC(owner, "Flight Plan file successfulyy saved" + Environment.NewLine + Environment.NewLine + "Would you like to send it to the simulator?", "ms_stopwatch", MessageIcon.Information, MessageButtons.OK, null);
		}
		else
		{
			dialogs.ZC(owner, "Unable to Export File", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	/// <summary>
	/// File.CreateText truncates any existing file without asking. Returns true only if every write
	/// finishes. IOException and any other exception both give false, logged at different levels.
	/// </summary>
	private static bool WriteTrackFile(string path)
	{
		try
		{
			using (StreamWriter streamWriter = File.CreateText(path))
			{
				List<ProjectEntry> list = GetRouteEntries(true);
				streamWriter.WriteLine("TRKFILE0.0.0.0  " + DateTime.UtcNow.ToShortTimeString());
				// The count line is the filtered route length plus one, written after a leading
				// comma.
				streamWriter.WriteLine("," + (list.Count + 1));
				streamWriter.WriteLine(project.ene.GfA.exz);
				streamWriter.WriteLine(dMD.FEb(project.ene.HYB));
				streamWriter.WriteLine(project.ene.mrB.exz);
				streamWriter.WriteLine(dMD.FEb(project.ene.u9b));
				streamWriter.WriteLine("0.000000    DEPARTURE ");
				streamWriter.WriteLine(project.ene.GfA.exz);
				string text = GetEntryValue(Vz.EntryKind.Departure);
				streamWriter.WriteLine((!string.IsNullOrEmpty(text)) ? text : "NONE");
				foreach (ProjectEntry item in list)
				{
					// Every route entry except the first is preceded by its label name, or by
					// "DCT" when it has no label.
					if (item != list.First())
					{
						streamWriter.WriteLine((item.a9d != null) ? item.a9d.fB : "DCT");
					}
					streamWriter.WriteLine(Wbb.IOb(item.Jsb));
				}
				string text2 = GetEntryValue(Vz.EntryKind.Arrival);
				streamWriter.WriteLine((!string.IsNullOrEmpty(text2)) ? text2 : "0.000000    ARRIVAL ");
				// Write rather than WriteLine, so the file ends without a trailing newline.
				streamWriter.Write(project.ene.mrB.exz);
			}
			return true;
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Export trk(XML) file failed.");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to Export TRK file");
		}
		return false;
	}

	/// <summary>
	/// Filters the entry list for TRK output. Entries without dFd always stay. Arrival, Transition
	/// and Approach entries are dropped. A Departure entry is dropped when the next entry is also
	/// Departure, so only the last of a Departure run remains. Example: D1, D2, X, A1 becomes D2,
	/// X.
	/// </summary>
	private static List<ProjectEntry> GetRouteEntries(bool removeRepeatedLabels = false)
	{
		List<ProjectEntry> list = new List<ProjectEntry>();
		for (int i = 0; i < project.ene.emy.Count; i++)
		{
			ProjectEntry entry = project.ene.emy[i];
			ProjectEntry next = null;
			if (i < project.ene.emy.Count - 1)
			{
				next = project.ene.emy[i + 1];
			}
			if (entry.dFd != null && ((entry.dFd.Cu == Vz.EntryKind.Departure && next?.dFd != null && next.dFd.Cu == Vz.EntryKind.Departure) || entry.dFd.Cu == Vz.EntryKind.Arrival || entry.dFd.Cu == Vz.EntryKind.Transition || entry.dFd.Cu == Vz.EntryKind.Approach))
			{
				continue;
			}
			list.Add(entry);
		}
		if (!removeRepeatedLabels)
		{
			return list;
		}
		// Collects first and removes afterwards, so the index walk is not disturbed. Where
		// consecutive kept entries share a label name, the earlier one goes. Example: three
		// entries labelled J1 leave only the last. Entries with a null label never match.
		List<ProjectEntry> list2 = new List<ProjectEntry>();
		for (int j = 1; j < list.Count; j++)
		{
			ProjectEntry current = list[j];
			ProjectEntry previous = list[j - 1];
			if (current.a9d != null && previous.a9d != null && current.a9d.fB == previous.a9d.fB)
			{
				list2.Add(previous);
			}
		}
		foreach (ProjectEntry item in list2)
		{
			list.Remove(item);
		}
		return list;
	}

	/// <summary>
	/// Produces "hemisphere,|lat|,hemisphere,|lon|" with six decimals in the configured culture.
	/// Example: latitude -12.5 gives "...,12.500000,...". The sign is dropped from the numbers and
	/// left to CoordinateFormatter.fSb.
	/// </summary>
	private static string FormatLatLon(double latitude, double longitude)
	{
		string[] obj = new string[7];
		obj[0] = CoordinateFormatter.fSb(CoordinateFormatter.CoordinateAxis.Latitude, latitude);
		obj[1] = ",";
		obj[2] = Math.Abs(latitude).ToString("0.000000", config.Bjb.eja);
		obj[3] = ",";
		obj[4] = CoordinateFormatter.fSb(CoordinateFormatter.CoordinateAxis.Longitude, longitude);
		obj[5] = ",";
		obj[6] = Math.Abs(longitude).ToString("0.000000", config.Bjb.eja);
		return string.Concat(obj);
	}

	public static void ExportCoordinates(Control owner, string fileName)
	{
		logger.Debug("ExportWaypoints filename[{0}]", fileName);
		if (!IsProjectInfoSet(owner) || !HasEntries(owner))
		{
			logger.Debug("ExportWaypoints No Waypoints.Fire the Torpedoes, Captain");
			return;
		}
		try
		{
			using (StreamWriter streamWriter = File.CreateText(fileName))
			{
				// Write is used for every record, so no line breaks are emitted between them.
				streamWriter.Write("* BELRODOR waypoints export ");
				streamWriter.Write("DCT    " + project.ene.GfA.exz);
				foreach (ProjectEntry entry in project.ene.emy)
				{
					LabelInfo label = null;
					string pointText;
					// Named points use their exu text and may carry a label. Any other point is
					// written as packed coordinates from QM.Y as latitude and QM.X as longitude,
					// with no label.
					if (entry.Jsb is NamedPoint point)
					{
						pointText = point.exu;
						label = entry.a9d;
					}
					else
					{
						pointText = FormatCoordinates(entry.Jsb.QM.Y, entry.Jsb.QM.X);
					}
					if (label != null)
					{
						streamWriter.Write("DCT    " + label.fB + " " + pointText);
					}
					else
					{
						streamWriter.Write("DCT    " + pointText);
					}
				}
				streamWriter.Write("* Destination: " + project.ene.mrB.exz);
			}
			dialogs.ZC(owner, "Waypoints successfully exported" + Environment.NewLine + Environment.NewLine + "Would you like to send it to the simulator?", "OK", MessageIcon.Information, MessageButtons.OK, null);
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Export(XML) file failed.");
			dialogs.ZC(owner, "Unable to Export waypoints", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Export waypoint file failed");
			dialogs.ZC(owner, "Unable to Export waypoints", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	private static string FormatCoordinates(double latitude, double longitude)
	{
		string text = FormatDegreesMinutes(CoordinateFormatter.CoordinateAxis.Latitude, latitude);
		string text2 = FormatDegreesMinutes(CoordinateFormatter.CoordinateAxis.Longitude, longitude);
		return text + text2;
	}

	/// <summary>
	/// Packs a coordinate as hemisphere text, zero-padded whole degrees and decimal minutes with
	/// the separator removed. Example: latitude 45.5 gives degrees "45" and minutes 30.0 as
	/// "30.000", then "30000". Longitude -7.25 gives "007" and "15000".
	/// </summary>
	public static string FormatDegreesMinutes(CoordinateFormatter.CoordinateAxis axis, double value)
	{
		int num = (int)Math.Abs(value);
		double num2 = (Math.Abs(value) - num) * 60.0;
		string text = string.Empty;
		switch (axis)
		{
		case CoordinateFormatter.CoordinateAxis.Latitude:
			text = "00";
			break;
		case CoordinateFormatter.CoordinateAxis.Longitude:
			text = "000";
			break;
		}
		string text2 = CoordinateFormatter.fSb(axis, value);
		text2 += num.ToString(text, config.Bjb.eja);
		return text2 + num2.ToString("00.000", config.Bjb.eja).Replace(config.Bjb.eja.NumberDecimalSeparator, string.Empty);
	}

	public static void WriteReportFiles(Control owner)
	{
		logger.Debug("ExportCustomLines");
		if (!IsProjectInfoSet(owner))
		{
			logger.Info("ExportCustomLines - User canceled export request (no departure or arrival)");
			return;
		}
		try
		{
			DirectoryInfo[] array = null;
			// Each subfolder of configuration\PilotUpload under the A8D root receives its own
			// waypoint.txt. No subfolders means nothing is written, and an instruction dialog is
			// shown instead.
			DirectoryInfo directoryInfo = new DirectoryInfo(config.Bjb.c4C.Wxb.A8D + "\\configuration\\PilotUpload");
			if (directoryInfo.Exists)
			{
				array = directoryInfo.GetDirectories();
			}
			if (array == null || array.Length == 0)
			{
				dialogs.ZC(owner, "In order to export a custom line package the upload service needs to be informed of your Azure Blob account." + Environment.NewLine + Environment.NewLine + "Check the Configuration folder under your root flight folder." + Environment.NewLine + Environment.NewLine + "Double-Click or unblock AzureBlobStorage.exe to begin.", "Copy/Paste", MessageIcon.Information, MessageButtons.OK, null);
				return;
			}
			string text = BuildEntryText(true);
			// The line text starts with the first entry's procedure name when that entry is tagged
			// Departure. Otherwise it starts with the placeholder "Search for Line".
			if (project.ene.emy.Count > 0 && project.ene.emy.First().dFd != null && project.ene.emy.First().dFd.Cu == Vz.EntryKind.Departure)
			{
				text = project.ene.emy.First().dFd.exl + "," + text;
			}
			else
			{
				text = "Search for Line," + text;
			}
			bool flag = false;
			if (project.ene.emy.Count > 0 && project.ene.emy[project.ene.emy.Count - 1].dFd != null)
			{
				// Walks backward only through the trailing run of tagged entries, stopping at the
				// first untagged one. Index 0 is never examined. The first Arrival found adds its
				// name directly after ",Search for Line", with no comma between them.
				for (int num = project.ene.emy.Count - 1; num > 0; num--)
				{
					if (project.ene.emy[num].dFd == null)
					{
						break;
					}
					if (project.ene.emy[num].dFd.Cu == Vz.EntryKind.Arrival)
					{
						text = text + ",Search for Line" + project.ene.emy[num].dFd.exl;
						flag = true;
						break;
					}
				}
			}
			if (!flag)
			{
				text += ",Line";
			}
			// TextResource06 receives GfA.exz, mrB.exz and the line text as {0}, {1} and {2}.
			string contents = string.Format(LocalizedResources.TextResource06, project.ene.GfA.exz, project.ene.mrB.exz, text);
			DirectoryInfo[] array2 = array;
			foreach (DirectoryInfo directoryInfo2 in array2)
			{
				string path = PathExpander.RTB(directoryInfo2.FullName) + "\\waypoint.txt";
				// Any existing waypoint.txt is deleted and replaced without a confirm dialog.
				if (File.Exists(path))
				{
					File.Delete(path);
				}
				logger.Debug("ExportCustomLines - [{0}]", path);
				File.WriteAllText(path, contents);
			}
			dialogs.ZC(owner, "Custom line(s) successfully exported for pilot upload.\r\n\r\nMake sure to check your Blob Storage account before advising widespread use of these lines.\r\n\r\nHave you reviewed the AzureBlobStorage service log to confim no errors?", "Export Line", MessageIcon.Information, MessageButtons.OK, null);
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Export");
			dialogs.ZC(owner, "Unable to export custom line package", "ExportCustomLines", MessageIcon.Information, MessageButtons.Close, null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "ExportCustomLines");
			dialogs.ZC(owner, "Unable to export custom line package", "ExportCustomLines", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	public static void ExportToFolder(Control owner, string user)
	{
		logger.Debug("ExportLine user [{0}]", user);
		try
		{
			// The FlightPlans folder under RVb is created if needed. The plan file is named after
			// the user argument, and preliminary is false, which selects the "open the folder
			// location" message.
			string text = config.Bjb.c4C.Wxb.RVb + "\\FlightPlans\\";
			if (!Directory.Exists(text))
			{
				Directory.CreateDirectory(text);
			}
			string text2 = text + user + ".pln";
			ExportPlan(owner, false, text2);
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Export");
			dialogs.ZC(owner, "GenerateLine FAILED...please send the log to Alex", "BEGIN PROCESS", MessageIcon.Information, MessageButtons.Close, null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "ExportLine failed");
			dialogs.ZC(owner, "GenerateLine FAILED...please send the log to Alex", "BEGIN PROCESS", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	private static void ExportPlan(Control owner, bool preliminary, string path)
	{
		try
		{
			if (File.Exists(path))
			{
				// preliminary and path go through the dialog as two state values and return as
				// args.esh and args.wlb.
				dialogs.ZC(owner, "You're about to overwrite an existing PLN File." + Environment.NewLine + Environment.NewLine + "OK?", "auto_", MessageIcon.Warning, MessageButtons.OKCancel, preliminary, path, new DialogService.ConfirmCallback(OnPlanOverwriteConfirmed));
			}
			else
			{
				WritePlanFile(owner, preliminary, path);
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Export");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to Export");
		}
	}

	private static void OnPlanOverwriteConfirmed(ConfirmArgs args)
	{
		// Unlike the TRK callback, this one stops only on Cancel. File.Delete below has no local
		// try, so a failure leaves this callback as an exception.
		if (args.esg == DialogResult.Cancel)
		{
			return;
		}
		bool flag = (bool)args.esh;
		string text = (string)args.wlb;
		File.Delete(text);
		WritePlanFile(args.dzA, flag, text);
	}

	/// <summary>
	/// Writes a [flightplan] section of key=value lines. The two flags record the problems found
	/// while building userwaypoint groups and are checked only after the file is closed.
	/// </summary>
	private static void WritePlanFile(Control owner, bool preliminary, string path)
	{
		try
		{
			bool flag = false;
			bool flag2 = false;
			using (StreamWriter streamWriter = File.CreateText(path))
			{
				streamWriter.WriteLine("[flightplan]");
				streamWriter.Write("title=");
				streamWriter.WriteLine((project.ene.GfA != null) ? project.ene.GfA.exz : string.Empty);
				// Write without a newline, so the destination title follows "type=VFR" on the same
				// line.
				streamWriter.Write("type=VFR");
				streamWriter.WriteLine((project.ene.mrB != null) ? project.ene.mrB.exz : string.Empty);
				streamWriter.Write("departureid=");
				// departureid is filled only when both GfA and HYB.Eu are non-null. Otherwise the
				// key is written with an empty value. destinationid follows the same rule with mrB
				// and u9b.
				if (project.ene.GfA != null && project.ene.HYB.Eu != null)
				{
					streamWriter.WriteLine(project.ene.GfA.exz + dMD.FEb(project.ene.HYB));
				}
				else
				{
					streamWriter.WriteLine(string.Empty);
				}
				streamWriter.Write("destinationid=");
				if (project.ene.mrB != null && project.ene.u9b.Eu != null)
				{
					streamWriter.WriteLine(project.ene.mrB.exz + dMD.FEb(project.ene.u9b));
				}
				else
				{
					streamWriter.WriteLine(string.Empty);
				}
				// Each of these keys takes the exl of the first entry tagged with the given
				// EntryKind, or an empty string when none exists.
				streamWriter.WriteLine("departurella=" + GetEntryValue(Vz.EntryKind.Transition));
				streamWriter.WriteLine("destinationlla=" + GetEntryValue(Vz.EntryKind.Departure));
				streamWriter.WriteLine("descentdistance=" + GetEntryValue(Vz.EntryKind.Arrival));
				streamWriter.WriteLine("departuretime=" + GetEntryValue(Vz.EntryKind.Approach));
				int num = 1;
				// Each pair of adjacent named points outside any procedure, where the later one
				// has a label, produces one numbered userwaypoint group starting at 1. A pair
				// involving an unnamed point sets the first warning flag. A pair whose later
				// point has no label sets the second.
				for (int i = 1; i < project.ene.emy.Count; i++)
				{
					ProjectEntry entry = project.ene.emy[i];
					ProjectEntry previous = project.ene.emy[i - 1];
					if (!(entry.Jsb is NamedPoint) || !(previous.Jsb is NamedPoint))
					{
						flag = true;
						continue;
					}
					if (previous.dFd != null || entry.dFd != null)
					{
						continue;
					}
					if (entry.a9d == null)
					{
						flag2 = true;
						continue;
					}
					NamedPoint point = (NamedPoint)entry.Jsb;
					NamedPoint previousPoint = (NamedPoint)previous.Jsb;
					streamWriter.WriteLine("userwaypoint." + num + "ri=" + entry.a9d.fB);
					streamWriter.WriteLine("userwaypoint." + num + "W@NJBfwxjW=d=" + previousPoint.exu);
					streamWriter.WriteLine("userwaypoint." + num + "airwayname=" + point.exu);
					num++;
				}
			}
			// At most one warning is shown, and the unnamed-point case takes precedence. The
			// success dialog still follows, since the file was already written.
			if (flag)
			{
				dialogs.ZC(owner, "You can't place a new airway segment in the middle of an existing airway.  Remove the existing airway and try again.", "[Export] Flight Plan", MessageIcon.Information, MessageButtons.YesNo, null);
			}
			else if (flag2)
			{
				dialogs.ZC(owner, "You can't place a waypoint between two airways.  Remove the existing airway and try again.", "[Export] Flight Plan", MessageIcon.Information, MessageButtons.YesNo, null);
			}
			if (preliminary)
			{
				dialogs.ZC(owner, "Flight Plan PLN file successfully saved." + Environment.NewLine + Environment.NewLine + "Would you like to send it to the simulator?", "OK", MessageIcon.Information, MessageButtons.OK, null);
			}
			else
			{
				dialogs.ZC(owner, "Flight Plan file successfully saved." + Environment.NewLine + Environment.NewLine + "Would you line to open the folder location?", "Export", MessageIcon.Information, MessageButtons.OK, null);
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Export file failed.");
			dialogs.ZC(owner, "Unable to Export File", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to Export file");
			dialogs.ZC(owner, "Unable to Export File", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	/// <summary>
	/// Linear scan that returns the procedure name of the first matching tagged entry. Later
	/// entries of the same kind are ignored.
	/// </summary>
	private static string GetEntryValue(Vz.EntryKind kind)
	{
		foreach (ProjectEntry entry in project.ene.emy)
		{
			if (entry.dFd != null && entry.dFd.Cu == kind)
			{
				return entry.dFd.exl;
			}
		}
		return string.Empty;
	}

	public static void AddOrUpdateEntry(Control owner, string lineName, bool bDeleteFPExisting = false)
	{
		logger.Debug("ImportLine user [{0}]", lineName);
		if (!IsProjectInfoSet(owner))
		{
			logger.Info("ImportLine - User canceled import request (no departure or arrival)");
			return;
		}
		try
		{
			// A missing UserData.442 leaves the text empty, so the duplicate check cannot match
			// and the write goes ahead.
			string text = config.Bjb.c4C.Wxb.AsD + "\\UserData.442";
			string text2 = string.Empty;
			if (File.Exists(text))
			{
				text2 = File.ReadAllText(text);
			}
			if (!bDeleteFPExisting && text2.Contains("[product_" + lineName + "]"))
			{
				// lineName and false travel as dialog state into OnReplaceLineConfirmed.
				dialogs.ZC(owner, "The line already exists.  Are you sure you want to replace it" + Environment.NewLine + Environment.NewLine + "OK?", "IMPORT LINE", MessageIcon.Question, MessageButtons.OKCancel, lineName, false, new DialogService.ConfirmCallback(OnReplaceLineConfirmed));
				return;
			}
			WriteLineEntry(owner, false, lineName, bDeleteFPExisting);
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Import line");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Import line failed");
			dialogs.ZC(owner, "Unable to Export waypoints", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	private static void OnReplaceLineConfirmed(ConfirmArgs args)
	{
		if (args.esg == DialogResult.No)
		{
			return;
		}
		string lineName = (string)args.esh;
		bool flag = (bool)args.wlb;
		// preliminary is passed as true here, so WriteLineEntry replaces the existing section
		// instead of returning early.
		WriteLineEntry(args.dzA, true, lineName, flag);
	}

	private static void WriteLineEntry(Control owner, bool preliminary, string lineName, bool bDeleteFPExisting = false)
	{
		try
		{
			string text = config.Bjb.c4C.Wxb.AsD + "\\UserData.442";
			// When the file is missing, TextResource10 supplies the starting text.
			string text2 = File.Exists(text) ? File.ReadAllText(text) : LocalizedResources.TextResource10;
			if (text2.Contains("[product_" + lineName + "]"))
			{
				if (!bDeleteFPExisting && !preliminary)
				{
					return;
				}
				// Without RegexOptions.Singleline, (.*?) cannot cross a newline. The match
				// therefore removes only a header followed by exactly one line and a blank line,
				// and only with "\n" line endings.
				Regex regex = new Regex("\\[product_" + Regex.Escape(lineName) + "\\]\n(.*?)\n\n");
				text2 = regex.Replace(text2, "");
			}
			else
			{
				// A new line inserts a {0} placeholder before the "[Doneland" marker, and
				// string.Format below fills it. The file text must contain no other braces, or
				// string.Format throws a FormatException, which the general catch handles.
				text2 = text2.Replace("[Doneland", "{0}\n\n[Doneland");
			}
			// The line body is departure title, route text and destination title joined by commas.
			// Example: "A" + "X" + "B" gives "A,X,B".
			string text3 = project.ene.GfA.exz;
			text3 = text3 + "," + BuildEntryText(true);
			text3 = text3 + "," + project.ene.mrB.exz;
			string newValue = string.Format(LocalizedResources.TextResource11, lineName, text3);
			text2 = string.Format(text2, newValue);
			File.WriteAllText(text, text2);
			// With the forced flag, the import runs at once and imports waypoints too. Otherwise
			// the user is asked first, and the callback receives false for importWaypoints.
			if (bDeleteFPExisting)
			{
				RunLineImport(owner, lineName, true);
			}
			else
			{
				dialogs.ZC(owner, "Flight Plan file successfully saved." + Environment.NewLine + Environment.NewLine + "Would you like to restart the simulator?", "IMPORT LINE", MessageIcon.Question, MessageButtons.OKCancel, lineName, false, new DialogService.ConfirmCallback(OnRestartConfirmed));
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Import line");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Import line failed");
			dialogs.ZC(owner, "Unable to import line", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	private static void OnRestartConfirmed(ConfirmArgs args)
	{
		// Only Cancel stops the import. The state values are read back in the order they were
		// passed: lineName, then the flag.
		if (args.esg == DialogResult.Cancel)
		{
			return;
		}
		string text = (string)args.esh;
		bool flag = (bool)args.wlb;
		RunLineImport(args.dzA, text, flag);
	}

	/// <summary>
	/// Shows a progress dialog, then pumps the message loop in 10 ms sleeps for about 250 ms, so
	/// the dialog can paint before pages.YDB runs on this same thread. A further 500 ms pause
	/// precedes xob.QeB when waypoints are imported. The progress dialog is closed with OK at the
	/// end.
	/// </summary>
	private static void RunLineImport(Control owner, string lineName, bool importWaypoints)
	{
		BJ progress = new BJ("Importing", false, true);
		dialogs.YEA(owner, progress, null);
		int delay = 250;
		DateTime start = DateTime.Now;
		while ((DateTime.Now - start).TotalMilliseconds < delay)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
		pages.YDB(lineName);
		if (importWaypoints)
		{
			delay = 500;
			start = DateTime.Now;
			while ((DateTime.Now - start).TotalMilliseconds < delay)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			xob.QeB(lineName);
		}
		progress.EXd(DialogResult.OK);
	}

	public static void ClearProject(Control owner)
	{
		logger.Debug("UndoAndCloseFlightPlan");
		if (!IsProjectInfoSet(owner) || !HasEntries(owner))
		{
			logger.Debug("UndoAndCloseFlightPlan - user canceled (No Flight Plan File or no waypoints)");
			return;
		}
		try
		{
			// Runs only after both guards pass. The whole project.ene is handed to cache.caC.
			cache.caC(project.ene);
			dialogs.ZC(owner, "Waypoints updated in the simulator!", "Import Line", MessageIcon.Information, MessageButtons.OK, null);
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Import waypoints failed");
			dialogs.ZC(owner, "GenerateLine FAILED...please send the log to Alex", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	public static void ImportByName(Control owner, string user)
	{
		logger.Debug("ImportLineStockFPLN [{0}]", user);
		try
		{
			// Yyb is concatenated directly with the name, so it must already end with a path
			// separator for the file to land inside that folder.
			string text = config.Bjb.c4C.Wxb.Yyb + user + ".PLN";
			if (File.Exists(text))
			{
				dialogs.ZC(owner, "You're about to overwrite the native MSFS Line." + Environment.NewLine + Environment.NewLine + "OK?", "Overwrite Line?", MessageIcon.Warning, MessageButtons.OKCancel, text, new DialogService.ConfirmCallback(OnStockLineOverwriteConfirmed));
			}
			else
			{
				Dud(owner, text);
			}
		}
		catch (IOException ex)
		{
			logger.Info(ex, "Failed to Export");
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Failed to Export");
			dialogs.ZC(owner, "Unable to Export waypoints", "Export", MessageIcon.Information, MessageButtons.Close, null);
		}
	}

	private static void OnStockLineOverwriteConfirmed(ConfirmArgs args)
	{
		if (args.esg == DialogResult.No)
		{
			return;
		}
		string text = (string)args.esh;
		// The delete has no local try, so a failure propagates and Dud is not reached.
		File.Delete(text);
		Dud(args.dzA, text);
	}

	/// <summary>
	/// True only when both GfA and mrB are set. Otherwise a "No Flight Plan loaded" dialog is shown
	/// and false is returned.
	/// </summary>
	public static bool IsProjectInfoSet(Control owner)
	{
		if (project.ene.GfA != null && project.ene.mrB != null)
		{
			return true;
		}
		dialogs.ZC(owner, "No Flight Plan loaded", "Export", MessageIcon.Information, MessageButtons.OK, null);
		return false;
	}

	/// <summary>
	/// An empty entry list shows a dialog and returns false. The dialog's Yes/No answer is not
	/// used.
	/// </summary>
	public static bool HasEntries(Control owner)
	{
		if (project.ene.emy.Count != 0)
		{
			return true;
		}
		dialogs.ZC(owner, "No waypoints found in Flight Plan", "Flight Plan", MessageIcon.Information, MessageButtons.YesNo, null);
		return false;
	}

	/// <summary>
	/// Each service is taken once from its static xD instance. Every method here therefore reads
	/// and writes the same shared project, configuration and dialog state.
	/// </summary>
	private static readonly ConfigContext config = ConfigContext.xD;

	private static readonly ProjectContext project = ProjectContext.xD;

	private static readonly PageRepository pages = PageRepository.xD;

	private static readonly CacheService cache = CacheService.xD;

	private static readonly DialogService dialogs = DialogService.xD;

	private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
}
