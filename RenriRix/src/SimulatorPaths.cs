/*
 * Locates flight-simulator folders and files on the local machine from HKLM registry entries,
 * Windows special folders and list files under Creative Asset Designer. Each single-location
 * getter returns one candidate, or null when it cannot be found. The Get*Folders methods collect
 * every usable candidate into a dictionary under fixed labels. The matching Find* methods probe
 * the same candidates in a fixed order, filtered by SimulatorType, and return the first hit or an
 * empty string. DetectSimulator turns a path and version into a SimulatorType that callers can
 * pass to the Find* methods. The class keeps no state, so calls can come in any order.
 */
using RenriRix;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Static-only holder. Nothing is cached, so every lookup re-queries the registry and file system
/// on each call.
/// </summary>
internal sealed class SimulatorPaths
{
	/// <summary>
	/// The int values are explicit. Unknown (0) is the default argument of every Find* method, and
	/// there it means "search all groups" rather than "no match".
	/// </summary>
	public enum SimulatorType : int
	{
		Unknown = 0,
		Fsx = 1,
		FsxSteam = 2,
		Prepar3D = 3,
		Prepar3DV3 = 4,
		Prepar3DV4 = 5
	}

	/// <summary>
	/// The private constructor keeps this all-static class from being instantiated.
	/// </summary>
	private SimulatorPaths()
	{
	}

	public static SimulatorPaths.SimulatorType DetectSimulator(string path, string version)
	{
		Version parsedVersion = null;
		try
		{
			parsedVersion = new Version(version);
		}
		catch (Exception)
		{
		}
		return SimulatorPaths.DetectSimulator(path, parsedVersion);
	}

	/// <summary>
	/// Classifies by ordinal, case-sensitive substring tests on forward-slash paths, so a
	/// backslash-separated path matches none of them and yields Unknown. Order matters: "/V3/" is
	/// tested first, so a path containing both "/V3/" and "/P3D_" never reaches the Prepar3D
	/// branch.
	/// </summary>
	public static SimulatorPaths.SimulatorType DetectSimulator(string path, Version version)
	{
		if (string.IsNullOrEmpty(path))
		{
			return SimulatorPaths.SimulatorType.Unknown;
		}
		if (path.Contains("/V3/"))
		{
			// Only under /V3/ does the version count. Build 545 or above gives Prepar3DV3;
			// anything lower, or a null version from failed parsing, gives Fsx. Example: "a/V3/b"
			// with 1.0.545 gives Prepar3DV3, while with 1.0.544 or "2.5" (Build -1) it gives Fsx.
			if (version != null && version.Build >= 545)
			{
				return SimulatorPaths.SimulatorType.Prepar3DV3;
			}
			return SimulatorPaths.SimulatorType.Fsx;
		}
		else if (path.Contains("/P3D_"))
		{
			return SimulatorPaths.SimulatorType.Prepar3D;
		}
		else if (path.Contains("/V1/"))
		{
			return SimulatorPaths.SimulatorType.FsxSteam;
		}
		else if (path.Contains("/FSX/"))
		{
			return SimulatorPaths.SimulatorType.Fsx;
		}
		return SimulatorPaths.SimulatorType.Unknown;
	}

	/// <summary>
	/// Collects every candidate install location that exists right now. The ten keys are all
	/// distinct, so Add never throws. Null or missing candidates are simply left out, so an empty
	/// dictionary means nothing was found. The candidates are probed in the same order
	/// FindInstallFolder uses.
	/// </summary>
	public static Dictionary<string, string> GetInstallFolders()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		// Each candidate needs both a non-empty value and Directory.Exists, because the
		// registry-based getters return whatever path they read without checking it on disk.
		string text = SimulatorPaths.GetWowFsxInstallPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_AppData", text);
		}
		text = SimulatorPaths.GetWowFsxSetupPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_AppData", text);
		}
		text = SimulatorPaths.GetNativeFsxSetupPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_Program_Files", text);
		}
		text = SimulatorPaths.GetNativeSteamSetupPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_Program_Files", text);
		}
		text = SimulatorPaths.GetPrepar3DConfigPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_Program_FilesX86", text);
		}
		text = SimulatorPaths.GetSteamSetupPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_Program_FilesX86", text);
		}
		text = SimulatorPaths.GetSteamConfigPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_MyDocumentsFlight_Simulator_X_Files", text);
		}
		text = SimulatorPaths.GetInstalledGamesFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("AppDataCFG_FSX", text);
		}
		text = SimulatorPaths.GetSeenSimFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("AppDataCFG_P3D", text);
		}
		text = SimulatorPaths.GetFsxSetupPath();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("PUBLIC_x86_Program_FilesX86", text);
		}
		return dictionary;
	}

	/// <summary>
	/// Returns the first existing install folder, probing groups in a fixed order; a group runs
	/// only when type is Unknown or the type tied to it. Unknown walks the same candidates in the
	/// same order as GetInstallFolders. Fsx owns two separate groups: the Steam setup path, then,
	/// near the end, the plain setup path. So for Fsx the Steam entry wins when both exist. Returns
	/// string.Empty, not null, when nothing matches.
	/// </summary>
	public static string FindInstallFolder(SimulatorPaths.SimulatorType type = SimulatorPaths.SimulatorType.Unknown)
	{
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.FsxSteam)
		{
			string text = SimulatorPaths.GetWowFsxInstallPath();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetWowFsxSetupPath();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetNativeFsxSetupPath();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetNativeSteamSetupPath();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text2 = SimulatorPaths.GetPrepar3DConfigPath();
			if (!string.IsNullOrEmpty(text2) && Directory.Exists(text2))
			{
				return text2;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Fsx)
		{
			string text3 = SimulatorPaths.GetSteamSetupPath();
			if (!string.IsNullOrEmpty(text3) && Directory.Exists(text3))
			{
				return text3;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3DV3)
		{
			string text4 = SimulatorPaths.GetSteamConfigPath();
			if (!string.IsNullOrEmpty(text4) && Directory.Exists(text4))
			{
				return text4;
			}
		}
		// Prepar3DV4 tries the $installedgames.cfg list before seen.sim.cfg. Both come from
		// ReadFolderFromList, may be null, and are only accepted here once Directory.Exists
		// confirms them.
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3DV4)
		{
			string text5 = SimulatorPaths.GetInstalledGamesFolder();
			if (!string.IsNullOrEmpty(text5) && Directory.Exists(text5))
			{
				return text5;
			}
			text5 = SimulatorPaths.GetSeenSimFolder();
			if (!string.IsNullOrEmpty(text5) && Directory.Exists(text5))
			{
				return text5;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Fsx)
		{
			string text6 = SimulatorPaths.GetFsxSetupPath();
			if (!string.IsNullOrEmpty(text6) && Directory.Exists(text6))
			{
				return text6;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Gathers add-on/aircraft folder candidates under eight distinct keys. Every getter used here
	/// already returns null unless its folder existed when it ran, so the Directory.Exists test
	/// repeats that check and still drops a folder removed in between.
	/// </summary>
	public static Dictionary<string, string> GetAddOnFolders()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		string text = SimulatorPaths.GetWowFsxInstallAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_AddOnsCFG", text);
		}
		text = SimulatorPaths.GetWowFsxAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_AddOnsCFG", text);
		}
		text = SimulatorPaths.GetNativeFsxAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_MyDocuments", text);
		}
		text = SimulatorPaths.GetNativeSteamAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_MyDocuments", text);
		}
		text = SimulatorPaths.GetPrepar3DFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_Program_FilesX86", text);
		}
		text = SimulatorPaths.GetSteamSetupAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x64_AppDataCFG", text);
		}
		text = SimulatorPaths.GetSteamConfigAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_MyDocumentsFlight_Simulator_X_Files", text);
		}
		text = SimulatorPaths.GetFsxSetupAircraftFolder();
		if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
		{
			dictionary.Add("x86_MyDocuments_P3D_Files", text);
		}
		return dictionary;
	}

	/// <summary>
	/// Performs the same first-hit search over the add-on candidates, with its own group-to-type
	/// mapping. The four registry-derived aircraft folders belong to Prepar3DV4, Prepar3D owns two
	/// consecutive groups and FsxSteam owns two. Fsx and Prepar3DV3 match no group, so for them the
	/// result is always string.Empty.
	/// </summary>
	public static string FindAddOnFolder(SimulatorPaths.SimulatorType type = SimulatorPaths.SimulatorType.Unknown)
	{
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3DV4)
		{
			string text = SimulatorPaths.GetWowFsxInstallAircraftFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetWowFsxAircraftFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetNativeFsxAircraftFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetNativeSteamAircraftFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.FsxSteam)
		{
			string text2 = SimulatorPaths.GetSteamSetupAircraftFolder();
			if (!string.IsNullOrEmpty(text2) && Directory.Exists(text2))
			{
				return text2;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text3 = SimulatorPaths.GetPrepar3DFolder();
			if (!string.IsNullOrEmpty(text3) && Directory.Exists(text3))
			{
				return text3;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text4 = SimulatorPaths.GetSteamConfigAircraftFolder();
			if (!string.IsNullOrEmpty(text4) && Directory.Exists(text4))
			{
				return text4;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.FsxSteam)
		{
			string text5 = SimulatorPaths.GetFsxSetupAircraftFolder();
			// Directory.Exists returns false for null, so a null from the getter falls through to
			// string.Empty.
			if (Directory.Exists(text5))
			{
				return text5;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Collects data-folder candidates under eight distinct keys. Only non-empty values are checked
	/// here, because each getter returns null unless Directory.Exists held when it was called.
	/// </summary>
	public static Dictionary<string, string> GetDataFolders()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		string text = SimulatorPaths.GetDocumentsFsxConfigFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_AddOnsCFG", text);
		}
		text = SimulatorPaths.GetCommonFsxSteamFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_MyDocuments", text);
		}
		text = SimulatorPaths.GetAppDataFsxSteamFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_AppDataCFG", text);
		}
		text = SimulatorPaths.GetAppDataFsxFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_Program_Files", text);
		}
		text = SimulatorPaths.GetAppDataFsxFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_MyDocumentsSteam_P3D_Files", text);
		}
		text = SimulatorPaths.GetCommonFsxFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_ProgramData_P3D_Files", text);
		}
		text = SimulatorPaths.GetDocumentsFsxFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x86_MyDocumentsFlight_Simulator_X_Files", text);
		}
		text = SimulatorPaths.GetLockheedFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_ProgramDataMicrosoft_P3D_Files", text);
		}
		return dictionary;
	}

	/// <summary>
	/// First-hit search over data folders. FsxSteam covers the first four getters and the final
	/// Lockheed folder, while Fsx covers only the ProgramData (CommonApplicationData) folder.
	/// Prepar3D covers the roaming Microsoft folder, then the Documents folder, falling back to the
	/// ProgramData folder. Prepar3DV3 and Prepar3DV4 match no group and always get string.Empty.
	/// </summary>
	public static string FindDataFolder(SimulatorPaths.SimulatorType type = SimulatorPaths.SimulatorType.Unknown)
	{
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.FsxSteam)
		{
			string text = SimulatorPaths.GetDocumentsFsxConfigFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetCommonFsxSteamFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetAppDataFsxSteamFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
			text = SimulatorPaths.GetAppDataFsxFolder();
			if (!string.IsNullOrEmpty(text) && Directory.Exists(text))
			{
				return text;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Fsx)
		{
			string text2 = SimulatorPaths.GetCommonFsxFilesFolder();
			if (!string.IsNullOrEmpty(text2) && Directory.Exists(text2))
			{
				return text2;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text3 = SimulatorPaths.GetAppDataFsxFilesFolder();
			if (!string.IsNullOrEmpty(text3) && Directory.Exists(text3))
			{
				return text3;
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text4 = SimulatorPaths.GetDocumentsFsxFilesFolder();
			if (!string.IsNullOrEmpty(text4) && Directory.Exists(text4))
			{
				return text4;
			}
			text4 = SimulatorPaths.GetCommonFsxFilesFolder();
			if (!string.IsNullOrEmpty(text4) && Directory.Exists(text4))
			{
				return text4;
			}
		}
		// As in FindAddOnFolder, a null from the getter makes Directory.Exists false, so control
		// reaches string.Empty.
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.FsxSteam)
		{
			string text5 = SimulatorPaths.GetLockheedFilesFolder();
			if (Directory.Exists(text5))
			{
				return text5;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Collects, under eight distinct keys, the folders that may hold UserCfg.opt, keeping each
	/// getter's non-null result. It lists folders only; FindUserConfigFile appends the file name or
	/// subpath that fits each folder.
	/// </summary>
	public static Dictionary<string, string> GetUserConfigFolders()
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		string text = SimulatorPaths.GetShortcutsFsxFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_AddOnsCFG", text);
		}
		text = SimulatorPaths.GetShortcutsPrepar3DFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_AppData", text);
		}
		text = SimulatorPaths.GetShortcutsFlightSimulatorXFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x86_MyDocuments", text);
		}
		text = SimulatorPaths.GetShortcutsP3DRootFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_MyDocuments", text);
		}
		text = SimulatorPaths.GetDocumentsMicrosoftFsxFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_MyDocumentsSteam_P3D_Files", text);
		}
		text = SimulatorPaths.GetDocumentsP3DFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_MyDocuments_P3D_Files", text);
		}
		text = SimulatorPaths.GetMyDocumentsP3DFilesFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x86_MyDocumentsFlight_Simulator_X_Files", text);
		}
		text = SimulatorPaths.GetLockheedAppDataFolder();
		if (!string.IsNullOrEmpty(text))
		{
			dictionary.Add("x64_ProgramDataMicrosoft_P3D_Files", text);
		}
		return dictionary;
	}

	/// <summary>
	/// Returns the full path of the first UserCfg.opt found. Each folder gets its own suffix: the
	/// file sits directly inside the FSX and Prepar3D shortcut folders, under KittyHawk for the
	/// Flight Simulator X shortcut folder and two Documents folders, and under Prepar3D for the
	/// root shortcut and Lockheed folders. Null folders are skipped before concatenation,
	/// File.Exists decides each probe, and string.Empty means no file was found.
	/// </summary>
	public static string FindUserConfigFile(SimulatorPaths.SimulatorType type = SimulatorPaths.SimulatorType.Unknown)
	{
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3DV4)
		{
			string text = SimulatorPaths.GetShortcutsFsxFolder();
			if (!string.IsNullOrEmpty(text))
			{
				string text2 = text + "\\UserCfg.opt";
				if (File.Exists(text2))
				{
					return text2;
				}
			}
			text = SimulatorPaths.GetShortcutsPrepar3DFolder();
			if (!string.IsNullOrEmpty(text))
			{
				string text3 = text + "\\UserCfg.opt";
				if (File.Exists(text3))
				{
					return text3;
				}
			}
			text = SimulatorPaths.GetShortcutsFlightSimulatorXFolder();
			if (!string.IsNullOrEmpty(text))
			{
				string text4 = text + "\\KittyHawk\\UserCfg.opt";
				if (File.Exists(text4))
				{
					return text4;
				}
			}
			text = SimulatorPaths.GetShortcutsP3DRootFolder();
			if (!string.IsNullOrEmpty(text))
			{
				string text5 = text + "\\Prepar3D\\UserCfg.opt";
				if (File.Exists(text5))
				{
					return text5;
				}
			}
		}
		// For Fsx, the Documents Prepar3D Files folder is searched for a nested file: with
		// Documents at D the probe is D\Prepar3D Files\Flight Simulator X Files\UserCfg.opt. The
		// Prepar3D group below probes the same folder again for a UserCfg.opt directly inside it,
		// so with Unknown that folder is tried twice with different suffixes.
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Fsx)
		{
			string text6 = SimulatorPaths.GetDocumentsP3DFilesFolder();
			if (!string.IsNullOrEmpty(text6))
			{
				string text7 = text6 + "\\Flight Simulator X Files\\UserCfg.opt";
				if (File.Exists(text7))
				{
					return text7;
				}
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text8 = SimulatorPaths.GetDocumentsMicrosoftFsxFilesFolder();
			if (!string.IsNullOrEmpty(text8))
			{
				string text9 = text8 + "\\KittyHawk\\UserCfg.opt";
				if (File.Exists(text9))
				{
					return text9;
				}
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Prepar3D)
		{
			string text10 = SimulatorPaths.GetMyDocumentsP3DFilesFolder();
			if (!string.IsNullOrEmpty(text10))
			{
				string text11 = text10 + "\\KittyHawk\\UserCfg.opt";
				if (File.Exists(text11))
				{
					return text11;
				}
			}
			text10 = SimulatorPaths.GetDocumentsP3DFilesFolder();
			if (!string.IsNullOrEmpty(text10))
			{
				string text12 = text10 + "\\UserCfg.opt";
				if (File.Exists(text12))
				{
					return text12;
				}
			}
		}
		if (type == SimulatorPaths.SimulatorType.Unknown || type == SimulatorPaths.SimulatorType.Fsx)
		{
			string text13 = SimulatorPaths.GetLockheedAppDataFolder();
			if (!string.IsNullOrEmpty(text13))
			{
				string text14 = text13 + "\\Prepar3D\\UserCfg.opt";
				if (File.Exists(text14))
				{
					return text14;
				}
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Asks jc.F9B for SETUPPATH under the Steam FSX key. On 64-bit Windows, HKLM\SOFTWARE keys of
	/// 32-bit programs live under Wow6432Node, hence the branch. A non-null value goes through
	/// og.O9b before being returned, and null gives null. Nothing here catches, so an exception
	/// raised in the lookup reaches the caller: the Aircraft wrappers catch it, but the Find* and
	/// Get*Folders methods do not.
	/// </summary>
	public static string GetSteamSetupPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "SETUPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "SETUPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	/// <summary>
	/// Passes the Steam setup path to GetAircraftFolder, which turns a null path into null; any
	/// exception, including one from the registry lookup, also ends as null.
	/// </summary>
	public static string GetSteamSetupAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetSteamSetupPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Builds a path under ProgramData and returns it only when the folder exists; otherwise, or on
	/// any exception, it returns null. The other special-folder getters below follow the same
	/// pattern with different roots and subpaths.
	/// </summary>
	public static string GetCommonFsxFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Flight Simulator X Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// SpecialFolder.Personal and SpecialFolder.MyDocuments are the same enum value, so this
	/// resolves to the same path as GetMyDocumentsP3DFilesFolder.
	/// </summary>
	public static string GetDocumentsP3DFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Reads the plain FSX key, under Wow6432Node on 64-bit systems, and handles null and og.O9b
	/// the same way as GetSteamSetupPath.
	/// </summary>
	public static string GetFsxSetupPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	/// <summary>
	/// Returns the aircraft folder derived from the plain FSX setup path; any failure gives null.
	/// </summary>
	public static string GetFsxSetupAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetFsxSetupPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Looks under roaming AppData for Lockheed Martin\Prepar3D Files; GetLockheedAppDataFolder
	/// builds the identical path.
	/// </summary>
	public static string GetLockheedFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Lockheed Martin\\Prepar3D Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Serves GetUserConfigFolders and FindUserConfigFile, the latter looking for
	/// Prepar3D\UserCfg.opt beneath this folder.
	/// </summary>
	public static string GetLockheedAppDataFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Lockheed Martin\\Prepar3D Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Reads APPPATH rather than SETUPPATH and appends \FSX.CFG, so the result names a file inside
	/// that folder rather than the folder itself.
	/// </summary>
	public static string GetSteamConfigPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "APPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "APPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text) + "\\FSX.CFG";
		}
		return null;
	}

	/// <summary>
	/// Returns Documents\Flight Simulator X Files, which FindDataFolder's Prepar3D group tries
	/// before the ProgramData fallback.
	/// </summary>
	public static string GetDocumentsFsxFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Hands the FSX.CFG-suffixed path from GetSteamConfigPath to GetAircraftFolder, which appends
	/// \UserCfg.opt to whatever it receives.
	/// </summary>
	public static string GetSteamConfigAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetSteamConfigPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Builds the same path as GetDocumentsP3DFilesFolder (see there); FindUserConfigFile probes
	/// its KittyHawk subfolder.
	/// </summary>
	public static string GetMyDocumentsP3DFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Prepar3D Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Performs the same lookup as GetSteamConfigPath and differs only in the appended file name,
	/// \Prepar3D.cfg.
	/// </summary>
	public static string GetPrepar3DConfigPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "APPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "APPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text) + "\\Prepar3D.cfg";
		}
		return null;
	}

	/// <summary>
	/// Returns roaming AppData Microsoft\Flight Simulator X Files, tried first by FindDataFolder's
	/// Prepar3D groups.
	/// </summary>
	public static string GetAppDataFsxFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Flight Simulator X Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Builds its path from the NetworkShortcuts special folder plus Microsoft\Prepar3D.
	/// FindAddOnFolder's Prepar3D group uses this folder directly, not through GetAircraftFolder.
	/// </summary>
	public static string GetPrepar3DFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts) + "\\Microsoft\\Prepar3D";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Returns Documents\Microsoft\Flight Simulator X Files; FindUserConfigFile looks for
	/// KittyHawk\UserCfg.opt beneath it.
	/// </summary>
	public static string GetDocumentsMicrosoftFsxFilesFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Microsoft\\Flight Simulator X Files";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Reads SETUPPATH from the key without Wow6432Node, whatever the OS bitness.
	/// </summary>
	public static string GetNativeSteamSetupPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "SETUPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X - Steam", "SETUPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	/// <summary>
	/// Returns roaming AppData Microsoft\FSX, the last candidate in FindDataFolder's FsxSteam
	/// group.
	/// </summary>
	public static string GetAppDataFsxFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\FSX";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Returns the aircraft folder from the non-Wow Steam setup path; any failure gives null.
	/// </summary>
	public static string GetNativeSteamAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetNativeSteamSetupPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Returns NetworkShortcuts\Prepar3D; FindUserConfigFile checks for Prepar3D\UserCfg.opt inside
	/// it.
	/// </summary>
	public static string GetShortcutsP3DRootFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts) + "\\Prepar3D";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Reads the non-redirected FSX key on both branches; it is the plain-FSX counterpart of
	/// GetNativeSteamSetupPath.
	/// </summary>
	public static string GetNativeFsxSetupPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	public static string GetNativeFsxAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetNativeFsxSetupPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Returns roaming AppData Microsoft\FSX-Steam; GetCommonFsxSteamFolder builds the matching
	/// path under ProgramData.
	/// </summary>
	public static string GetAppDataFsxSteamFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\FSX-Steam";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string GetShortcutsFlightSimulatorXFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts) + "\\Microsoft\\Flight Simulator X";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Uses the same key selection as GetFsxSetupPath, Wow6432Node only on 64-bit systems, unlike
	/// GetWowFsxInstallPath, which always uses it.
	/// </summary>
	public static string GetWowFsxSetupPath()
	{
		string text;
		if (Environment.Is64BitOperatingSystem)
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		else
		{
			text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		}
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	public static string GetWowFsxAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetWowFsxSetupPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string GetCommonFsxSteamFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Microsoft\\FSX-Steam";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string GetShortcutsPrepar3DFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts) + "\\Microsoft\\Prepar3D";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Always reads the Wow6432Node key regardless of OS bitness; a null value gives null.
	/// </summary>
	public static string GetWowFsxInstallPath()
	{
		string text = jc.F9B<string>("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator X", "SETUPPATH", null);
		if (text != null)
		{
			return og.O9b(text);
		}
		return null;
	}

	public static string GetWowFsxInstallAircraftFolder()
	{
		try
		{
			string text = SimulatorPaths.GetWowFsxInstallPath();
			return SimulatorPaths.GetAircraftFolder(text);
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string GetDocumentsFsxConfigFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Flight Simulator X Files\\FSX.cfg";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string GetShortcutsFsxFolder()
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.NetworkShortcuts) + "\\Microsoft\\FSX";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// This and GetInstalledGamesFolder read a list file from roaming AppData Microsoft\Creative
	/// Asset Designer through ReadFolderFromList, and return null when that file is missing.
	/// </summary>
	public static string GetSeenSimFolder()
	{
		return SimulatorPaths.ReadFolderFromList("seen.sim.cfg");
	}

	public static string GetInstalledGamesFolder()
	{
		return SimulatorPaths.ReadFolderFromList("$installedgames.cfg");
	}

	/// <summary>
	/// Reads the named list file and scans its lines from last to first, returning the first line
	/// its test accepts after Replace and Trim. Returns null when the file is absent, has no lines,
	/// or reading throws. The returned path is not checked for existence here; GetInstallFolders
	/// and FindInstallFolder do that.
	/// </summary>
	private static string ReadFolderFromList(string fileName)
	{
		try
		{
			string text = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Creative Asset Designer\\" + fileName;
			if (File.Exists(text))
			{
				string[] array = File.ReadAllLines(text);
				for (int i = array.Length - 1; i >= 0; i--)
				{
					if (!string.IsNullOrEmpty(array[i]) || !Directory.Exists(array[i]))
					{
						// Replace runs before Trim, so it still matches a line padded with spaces.
						// Example: " C:\X\seen.sim " becomes "C:\X\Microsoft\Creative Asset
						// Designer\".
						return array[i].Replace("\\seen.sim", "\\Microsoft\\Creative Asset Designer\\").Trim();
					}
				}
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Turns an install folder into an aircraft folder. It constructs mfb with folder\UserCfg.opt,
	/// takes what cAe returns for the fixed argument, calls JD on the instance, and uses that value
	/// as a subfolder name. Returns null for an empty folder argument, an empty value, a result
	/// that does not exist, or any exception.
	/// </summary>
	private static string GetAircraftFolder(string folder)
	{
		try
		{
			if (string.IsNullOrEmpty(folder))
			{
				return null;
			}
			mfb options = new mfb(folder + "\\UserCfg.opt");
			string text = options.cAe(-615806403);
			// JD is called before the emptiness check, so it runs whether or not cAe returned a
			// value; an exception thrown earlier skips it.
			options.JD();
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			// Example: with Documents at D and a value of A, the candidate is D\Flight Simulator X
			// Files\A\Flight Aircraft, returned only if that folder exists.
			text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files\\" + text + "\\Flight Aircraft";
			if (Directory.Exists(text))
			{
				return text;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}
}
