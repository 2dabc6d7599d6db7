/*
 * Finds folders and files that belong to installed applications by probing registry values, known
 * Windows folders and configuration files, and maps each hit to a LauncherKind or a
 * SearchCategory. Four pairs of methods share one pattern. A dictionary builder
 * (FindInstalledLaunchers, FindSecondaryLaunchers, FindGameLaunchers, FindStoreLaunchers) runs
 * every probe once and stores each usable hit under a fixed kind. Its search partner
 * (FindInstallPath, FindSecondaryPath, FindGamePath, FindExecutablePath) runs the same probes in
 * category blocks, returning the first hit or string.Empty. GetLauncherName, ParseLauncher and
 * GetCategoryOf convert between kinds, short codes and categories, and ClassifyProduct maps a path
 * and version to a category. Most probes catch their own exceptions and return null, and the only
 * shared state is the ExecutableSuffixes list.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal static class InstallPathFinder {
	/// <summary>
	/// Category buckets used by the search methods. Any enables every probe block, and each
	/// CategoryN enables only the blocks tied to it. Local and Embedded enable none of the blocks
	/// shown, so passing them makes every search method return string.Empty. The aliases below
	/// share numeric values with Category1–Category7 (Category5 has none), so comparisons cannot
	/// tell an alias from its target.
	/// </summary>
	public enum SearchCategory {
		Any,
		Category1,
		Category2,
		Category3,
		Category4,
		Category5,
		Category6,
		Category7,
		Local,
		Embedded,
		// The migration wizard's source simulators, by the probes each category runs: FSX is the
		// registry install that rejects Steam paths, FSXSteam the one whose game folder is the
		// "Steam Edition Files", FS9 the "Flight Simulator" registry key; the rest in order.
		FSX = Category1,
		FSXSteam = Category2,
		FS9 = Category3,
		FS2004 = Category4,
		FS2002 = Category6,
		FS2000 = Category7
	}

	/// <summary>
	/// Fifteen launcher identifiers, Launcher0 to Launcher14. GetLauncherName and ParseLauncher map
	/// each one to a short code and back, and GetCategoryOf assigns each one a SearchCategory. The
	/// dictionary builders use them as keys, so each kind appears at most once in any result.
	/// </summary>
	public enum LauncherKind {
		Launcher0,
		Launcher1,
		Launcher2,
		Launcher3,
		Launcher4,
		Launcher5,
		Launcher6,
		Launcher7,
		Launcher8,
		Launcher9,
		Launcher10,
		Launcher11,
		Launcher12,
		Launcher13,
		Launcher14
	}

	/// <summary>
	/// File names, each with a leading backslash, that HasExecutable appends to a folder and
	/// StripExecutableSuffix removes from a path. The list is public and mutable, so anything added
	/// or removed changes both methods. StripExecutableSuffix also depends on this order, because
	/// it uses the first entry that matches.
	/// </summary>
	public static readonly List<string> ExecutableSuffixes = new List<string>
	{
		"\\MSFS.exe",
		"\\fsx.exe",
		"\\fs9.exe",
		"\\FlightSimulator.exe",
		"\\fsd.exe",
		"\\Flightsimulator.x.exe",
		"\\FlightSimulatorX.exe"
	};

	/// <summary>
	/// Parses the version text with System.Version and delegates. Null, empty or malformed text
	/// throws inside the constructor; the exception is swallowed and classification goes on with a
	/// null version, which the overload treats like a version too low for Category2. For example
	/// "1.0.60560.0" parses to Build 60560.
	/// </summary>
	public static SearchCategory ClassifyProduct(string path, string version)
	{
		Version parsedVersion = null;
		try {
			parsedVersion = new Version(version);
		}
		catch (Exception)
		{
		}
		return ClassifyProduct(path, parsedVersion);
	}

	/// <summary>
	/// Maps an install path to a category with ordinal, case-sensitive substring tests and takes
	/// the first test that matches, so a path containing several of the substrings gets the
	/// earliest category listed. A null or empty path, or one that matches nothing, gives Any.
	/// </summary>
	public static SearchCategory ClassifyProduct(string path, Version version)
	{
		if (string.IsNullOrEmpty(path))
		{
			return SearchCategory.Any;
		}
		if (path.Contains("steam\\steamvr"))
		{
			// Version.Build is -1 when the text had only two parts. So "2.0" falls through to
			// Category1, while "1.0.60560", or any build at or above that number, gives Category2.
			if (version != null && version.Build >= 60560)
			{
				return SearchCategory.Category2;
			}
			return SearchCategory.Category1;
		}
		// This test runs before the next one, so a path containing both substrings is classified
		// Category4 rather than Category3.
		if (path.Contains("oculus-home\\rift"))
		{
			return SearchCategory.Category4;
		}
		if (path.Contains("oculus-home\\lib"))
		{
			return SearchCategory.Category3;
		}
		if (path.Contains("openvr\\driver\\runtime"))
		{
			return SearchCategory.Category5;
		}
		// Any one of three substrings gives Category6. These tests come after the first test, so a
		// path that already matched it never reaches here.
		if (path.Contains("steam\\steamapps\\common") || path.Contains("native\\oculus") || path.Contains("oculus-home\\software"))
		{
			return SearchCategory.Category6;
		}
		if (path.Contains("NexusForLegacyXRControllers"))
		{
			return SearchCategory.Category7;
		}
		return SearchCategory.Any;
	}

	/// <summary>
	/// Returns the short code for a kind, with one equality test per member. An undefined value,
	/// such as an integer cast outside 0–14, throws NotImplementedException. ParseLauncher is the
	/// exact inverse for the fifteen codes.
	/// </summary>
	public static string GetLauncherName(LauncherKind kind)
	{
		if (kind == LauncherKind.Launcher0)
		{
			return "FSX";
		}
		if (kind == LauncherKind.Launcher1)
		{
			return "P3Dv1";
		}
		if (kind == LauncherKind.Launcher2)
		{
			return "P3Dv2";
		}
		if (kind == LauncherKind.Launcher3)
		{
			return "P3Dv3";
		}
		if (kind == LauncherKind.Launcher4)
		{
			return "P3Dv4";
		}
		if (kind == LauncherKind.Launcher5)
		{
			return "P3Dv5";
		}
		if (kind == LauncherKind.Launcher6)
		{
			return "P3Dv6";
		}
		if (kind == LauncherKind.Launcher7)
		{
			return "ESP";
		}
		if (kind == LauncherKind.Launcher8)
		{
			return "PRI";
		}
		if (kind == LauncherKind.Launcher9)
		{
			return "PMD1";
		}
		if (kind == LauncherKind.Launcher10)
		{
			return "XPL";
		}
		if (kind == LauncherKind.Launcher11)
		{
			return "MSFSv2";
		}
		if (kind == LauncherKind.Launcher12)
		{
			return "MSFSv1";
		}
		if (kind == LauncherKind.Launcher13)
		{
			return "MSFS";
		}
		if (kind == LauncherKind.Launcher14)
		{
			return "AH";
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Inverse of GetLauncherName. Matching is ordinal and case-sensitive, so "fsx" throws. A null
	/// name matches no case and also reaches the default branch, which throws
	/// NotImplementedException.
	/// </summary>
	public static LauncherKind ParseLauncher(string name)
	{
		switch (name)
		{
		case "FSX":
			return LauncherKind.Launcher0;
		case "P3Dv1":
			return LauncherKind.Launcher1;
		case "P3Dv2":
			return LauncherKind.Launcher2;
		case "P3Dv3":
			return LauncherKind.Launcher3;
		case "P3Dv4":
			return LauncherKind.Launcher4;
		case "P3Dv5":
			return LauncherKind.Launcher5;
		case "P3Dv6":
			return LauncherKind.Launcher6;
		case "ESP":
			return LauncherKind.Launcher7;
		case "PRI":
			return LauncherKind.Launcher8;
		case "PMD1":
			return LauncherKind.Launcher9;
		case "XPL":
			return LauncherKind.Launcher10;
		case "MSFSv2":
			return LauncherKind.Launcher11;
		case "MSFSv1":
			return LauncherKind.Launcher12;
		case "MSFS":
			return LauncherKind.Launcher13;
		case "AH":
			return LauncherKind.Launcher14;
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Groups the kinds into categories: Category3 collects Launcher3–8 and Category5 collects
	/// Launcher10–12. Any, Local and Embedded are never returned. FindInstallPath,
	/// FindSecondaryPath and FindGamePath group their probes the same way, so searching with
	/// GetCategoryOf(k) runs the probe that the matching builder stores under k. An earlier probe
	/// of the same category may still answer first.
	/// </summary>
	public static SearchCategory GetCategoryOf(LauncherKind kind)
	{
		if (kind == LauncherKind.Launcher0 || kind == LauncherKind.Launcher1)
		{
			return SearchCategory.Category1;
		}
		if (kind == LauncherKind.Launcher2)
		{
			return SearchCategory.Category2;
		}
		if (kind == LauncherKind.Launcher3 || kind == LauncherKind.Launcher4 || kind == LauncherKind.Launcher6 || kind == LauncherKind.Launcher7 || kind == LauncherKind.Launcher8 || kind == LauncherKind.Launcher5)
		{
			return SearchCategory.Category3;
		}
		if (kind == LauncherKind.Launcher9)
		{
			return SearchCategory.Category4;
		}
		if (kind == LauncherKind.Launcher10 || kind == LauncherKind.Launcher11 || kind == LauncherKind.Launcher12)
		{
			return SearchCategory.Category5;
		}
		if (kind == LauncherKind.Launcher13)
		{
			return SearchCategory.Category6;
		}
		if (kind == LauncherKind.Launcher14)
		{
			return SearchCategory.Category7;
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Runs all fifteen install probes, each once, and stores every result that is non-empty and
	/// names an existing directory under its fixed kind. Dictionary.Add would throw on a repeated
	/// key, but each kind is added at most once, so the probe order affects only evaluation order,
	/// not the result.
	/// </summary>
	public static Dictionary<LauncherKind, string> FindInstalledLaunchers()
	{
		Dictionary<LauncherKind, string> launchers = new Dictionary<LauncherKind, string>();
		string path = FindManagedLibraryPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher14, path);
		}
		path = FindLibraryFolderPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher13, path);
		}
		path = ReadRegistryAltPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher8, path);
		}
		path = ReadRegistryInstallerPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher7, path);
		}
		path = ReadRegistryCommonPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher6, path);
		}
		path = ReadRegistryDataPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher5, path);
		}
		path = ReadRegistryUninstallPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher4, path);
		}
		path = ReadRegistryRootPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher3, path);
		}
		path = ReadRegistryLibraryPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher9, path);
		}
		path = ReadRegistryInstallPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher0, path);
		}
		// FindProgramFilesPath parses the add-on XML with entry value 12. FindManagedLibraryPath
		// and FindLibraryFolderPath may already have parsed it with 6 and 5 when their registry
		// candidates were missing, so one call here can read that file up to three times.
		path = FindProgramFilesPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher2, path);
		}
		path = FindSettingsConfigPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher12, path);
		}
		path = FindUpdaterConfigPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher11, path);
		}
		path = FindLauncherConfigPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher10, path);
		}
		path = ReadRegistryClientPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher1, path);
		}
		return launchers;
	}

	/// <summary>
	/// Returns the first existing directory among the probes that category enables, or string.Empty
	/// when none qualifies; unlike the probes themselves, it never returns null. With Any, every
	/// block runs in the order written, so the Category7 probe outranks Category6 and so on. The
	/// two Category1 probes are split: ReadRegistryInstallPath runs before the Category2 and
	/// Category5 blocks, and ReadRegistryClientPath after them.
	/// </summary>
	public static string FindInstallPath(SearchCategory category = SearchCategory.Any)
	{
		if (category == SearchCategory.Any || category == SearchCategory.Category7)
		{
			string path = FindManagedLibraryPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category6)
		{
			string path = FindLibraryFolderPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		// Six registry probes share Category3 and are tried in a fixed order. When several of them
		// exist, the earliest wins here, even though FindInstalledLaunchers would report all of
		// them.
		if (category == SearchCategory.Any || category == SearchCategory.Category3)
		{
			string path = ReadRegistryAltPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = ReadRegistryInstallerPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = ReadRegistryCommonPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = ReadRegistryDataPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = ReadRegistryUninstallPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = ReadRegistryRootPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category4)
		{
			string path = ReadRegistryLibraryPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = ReadRegistryInstallPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category2)
		{
			string path = FindProgramFilesPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category5)
		{
			string path = FindSettingsConfigPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindUpdaterConfigPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindLauncherConfigPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		// Second Category1 block. When only Category1 is requested, it runs straight after the
		// first block fails, because every block in between is skipped.
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = ReadRegistryClientPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Works like FindInstalledLaunchers, but the registry-backed probes pass their stored path
	/// through ResolveConfigFolder, so each entry is a derived folder rather than the install
	/// folder itself. Ten probes each add at most one kind, and nothing here fills Launcher10–14.
	/// </summary>
	public static Dictionary<LauncherKind, string> FindSecondaryLaunchers()
	{
		Dictionary<LauncherKind, string> launchers = new Dictionary<LauncherKind, string>();
		string path = FindRegistryAltLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher8, path);
		}
		path = FindRegistryInstallerLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher7, path);
		}
		path = FindRegistryCommonLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher6, path);
		}
		path = FindRegistryDataLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher5, path);
		}
		path = FindRegistryUninstallLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher4, path);
		}
		path = FindRegistryRootLauncher();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher3, path);
		}
		path = FindFavoritesPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher9, path);
		}
		path = FindRegistryLauncherPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher0, path);
		}
		path = FindConfigFallbackPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher2, path);
		}
		path = FindRegistryClientPath();
		if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
		{
			launchers.Add(LauncherKind.Launcher1, path);
		}
		return launchers;
	}

	/// <summary>
	/// First-match search over the secondary probes. Category5, Category6 and Category7 have no
	/// block here, so asking for any of them returns string.Empty.
	/// </summary>
	public static string FindSecondaryPath(SearchCategory category = SearchCategory.Any)
	{
		if (category == SearchCategory.Any || category == SearchCategory.Category3)
		{
			string path = FindRegistryAltLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindRegistryInstallerLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindRegistryCommonLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindRegistryDataLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindRegistryUninstallLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindRegistryRootLauncher();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = FindRegistryLauncherPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category4)
		{
			string path = FindFavoritesPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category2)
		{
			string path = FindConfigFallbackPath();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = FindRegistryClientPath();
			// This check leaves out the IsNullOrEmpty test used elsewhere. Directory.Exists
			// returns false for null or empty input, so the outcome is the same.
			if (Directory.Exists(path))
			{
				return path;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Tries six fixed folders under the user's documents folder in order and returns the first one
	/// that exists. Only Any and Category3 search at all; every other category returns
	/// string.Empty, and this method has no dictionary counterpart.
	/// </summary>
	public static string FindToolPath(SearchCategory category = SearchCategory.Any)
	{
		if (category == SearchCategory.Any || category == SearchCategory.Category3)
		{
			string path = FindToolFolder1();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindToolFolder2();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindToolFolder3();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindToolFolder4();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindToolFolder5();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
			path = FindToolFolder6();
			if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
			{
				return path;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Collects folders that directly contain one of the ExecutableSuffixes files, tested with
	/// HasExecutable, rather than folders that merely exist. Twelve probes feed it, and the folder
	/// found for Launcher0 can also fill Launcher2.
	/// </summary>
	public static Dictionary<LauncherKind, string> FindGameLaunchers()
	{
		Dictionary<LauncherKind, string> launchers = new Dictionary<LauncherKind, string>();
		string path = FindRecordedInstallPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher14, path);
		}
		path = FindInstallRecordPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher13, path);
		}
		path = FindPrivateDataPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher8, path);
		}
		path = FindStartupPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher7, path);
		}
		path = FindMyDocumentsPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher6, path);
		}
		path = FindUserProfilePath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher5, path);
		}
		path = FindDesktopPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher4, path);
		}
		path = FindStartMenuPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher3, path);
		}
		path = FindPicturesPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher9, path);
		}
		// A throw from this probe or its check is swallowed, so the Launcher2 slot can still be
		// filled below from the user-data folder.
		try
		{
			path = FindDocumentsPath();
			if (HasExecutable(path))
			{
				launchers.Add(LauncherKind.Launcher2, path);
			}
		}
		catch (Exception)
		{
		}
		path = FindUserDataPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher0, path);
			// Launcher2 falls back to the Launcher0 folder when the earlier probe found nothing.
			// This matches FindGamePath, whose Category2 block tries the same two folders in the
			// same order. The ContainsKey test keeps Add from throwing on a second Launcher2.
			if (!launchers.ContainsKey(LauncherKind.Launcher2))
			{
				launchers.Add(LauncherKind.Launcher2, path);
			}
		}
		path = FindSavedGamesPath();
		if (HasExecutable(path))
		{
			launchers.Add(LauncherKind.Launcher1, path);
		}
		return launchers;
	}

	/// <summary>
	/// First-match counterpart of FindGameLaunchers; a folder counts only if HasExecutable finds a
	/// known executable directly inside it. Category2 can return the same folder as Category1,
	/// because both blocks probe FindUserDataPath.
	/// </summary>
	public static string FindGamePath(SearchCategory category = SearchCategory.Any)
	{
		if (category == SearchCategory.Any || category == SearchCategory.Category7)
		{
			string path = FindRecordedInstallPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category6)
		{
			string path = FindInstallRecordPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category3)
		{
			string path = FindPrivateDataPath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindStartupPath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindMyDocumentsPath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindUserProfilePath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindDesktopPath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindStartMenuPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = FindUserDataPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category4)
		{
			string path = FindPicturesPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category2)
		{
			string path = FindDocumentsPath();
			if (HasExecutable(path))
			{
				return path;
			}
			path = FindUserDataPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string path = FindSavedGamesPath();
			if (HasExecutable(path))
			{
				return path;
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Appends each suffix to the folder text and returns true at the first file that exists. For
	/// "C:\Sim" it tests "C:\Sim\MSFS.exe", then "C:\Sim\fsx.exe", and so on. A null or empty
	/// folder gives false without touching the file system.
	/// </summary>
	public static bool HasExecutable(string folder)
	{
		if (string.IsNullOrEmpty(folder))
		{
			return false;
		}
		foreach (string suffix in ExecutableSuffixes)
		{
			if (File.Exists(folder + suffix))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Removes the first listed suffix that the path ends with, using string.EndsWith's
	/// culture-sensitive, case-sensitive comparison. So "C:\Sim\fsx.exe" becomes "C:\Sim", but
	/// "C:\Sim\FSX.EXE" comes back unchanged. A null path throws NullReferenceException on the
	/// EndsWith call.
	/// </summary>
	public static string StripExecutableSuffix(string path)
	{
		foreach (string suffix in ExecutableSuffixes)
		{
			if (path.EndsWith(suffix))
			{
				return path.Substring(0, path.Length - suffix.Length);
			}
		}
		return path;
	}

	/// <summary>
	/// Collects store folders. The probes already return only existing directories, so a non-empty
	/// result is enough here. Launcher13 also needs at least one file directly in its folder
	/// (Directory.GetFiles does not recurse), and any exception from that listing drops only that
	/// entry. FindCommonDataPath and FindRoamingAppDataPath build the same folder, so Launcher3 and
	/// Launcher1 receive the same path whenever it exists.
	/// </summary>
	public static Dictionary<LauncherKind, string> FindStoreLaunchers()
	{
		Dictionary<LauncherKind, string> launchers = new Dictionary<LauncherKind, string>();
		string path = FindRoamingProfilePath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher8, path);
		}
		path = FindLocalCachePath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher7, path);
		}
		path = FindHomeFolderPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher6, path);
		}
		path = FindLocalStatePath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher5, path);
		}
		path = FindDownloadsPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher4, path);
		}
		path = FindCommonDataPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher3, path);
		}
		path = FindMusicPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher9, path);
		}
		try
		{
			path = FindProgramDataPath();
			if (!string.IsNullOrEmpty(path) && Directory.GetFiles(path).Length != 0)
			{
				launchers.Add(LauncherKind.Launcher13, path);
			}
		}
		catch (Exception)
		{
		}
		path = FindLocalDataPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher0, path);
			// As in FindGameLaunchers, Launcher2 is filled from the Launcher0 folder. No earlier
			// probe in this method adds Launcher2, so the ContainsKey test always passes and both
			// keys get the same path.
			if (!launchers.ContainsKey(LauncherKind.Launcher2))
			{
				launchers.Add(LauncherKind.Launcher2, path);
			}
		}
		path = FindRoamingAppDataPath();
		if (!string.IsNullOrEmpty(path))
		{
			launchers.Add(LauncherKind.Launcher1, path);
		}
		return launchers;
	}

	/// <summary>
	/// Unlike the other search methods, this returns a file path: a probe's folder plus a fixed
	/// file name or relative file path, accepted when File.Exists is true. The file names differ
	/// between probes. There is no Category2 block, so the category GetCategoryOf gives Launcher2
	/// finds nothing here.
	/// </summary>
	public static string FindExecutablePath(SearchCategory category = SearchCategory.Any)
	{
		string path;
		// Category3 tries six folders. The last one tests exactly the same file as the second
		// Category1 block below, because FindCommonDataPath and FindRoamingAppDataPath build the
		// same folder.
		if (category == SearchCategory.Any || category == SearchCategory.Category3)
		{
			string folder = FindRoamingProfilePath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindLocalCachePath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindHomeFolderPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindLocalStatePath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindDownloadsPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindCommonDataPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D v5\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string folder = FindLocalDataPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category4)
		{
			string folder = FindMusicPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
		}
		// Category6 probes two folders: the first with the file directly inside it, the second
		// with the file one subfolder down.
		if (category == SearchCategory.Any || category == SearchCategory.Category6)
		{
			string folder = FindProgramDataPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
			folder = FindLocalDataPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\P3D\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
		}
		if (category == SearchCategory.Any || category == SearchCategory.Category1)
		{
			string folder = FindRoamingAppDataPath();
			if (!string.IsNullOrEmpty(folder))
			{
				path = folder + "\\Prepar3D v5\\Prepar3D.exe.xml";
				if (File.Exists(path))
				{
					return path;
				}
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// Reads a registry value from a key chosen by Environment.Is64BitOperatingSystem. Any stored
	/// path containing the substring tested below (ordinal, case-sensitive) is rejected with null,
	/// so such an install cannot be found through Launcher0. Accepted paths go through
	/// PathHelper.AppendTrailingSeparator.
	/// </summary>
	public static string ReadRegistryInstallPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".MSFSPackage" : ".FSXPackage", "InstallerPath", null);
		if (storedPath != null && storedPath.Contains("Steam"))
		{
			return null;
		}
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	/// <summary>
	/// Derives a folder from the Launcher0 install path with ResolveConfigFolder. A null install
	/// path makes ResolveConfigFolder return null, and the catch here turns any other failure into
	/// null as well.
	/// </summary>
	public static string FindRegistryLauncherPath()
	{
		try
		{
			string path = ReadRegistryInstallPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Returns a fixed folder under the roaming application-data folder if it exists, and null
	/// otherwise. Any exception from the lookup counts as a missing folder. The other known-folder
	/// probes in this file follow the same pattern with different base folders and suffixes.
	/// </summary>
	public static string FindUserDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft Flight Simulator\\Packages";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindLocalDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Prepar3D v4 Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Same shape as ReadRegistryInstallPath but with no substring rejection. The key is again
	/// chosen by operating-system bitness.
	/// </summary>
	public static string ReadRegistryClientPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".FSXPackage" : ".FS9Package", "InstallerPath", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryClientPath()
	{
		try
		{
			string path = ReadRegistryClientPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindSavedGamesPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\Microsoft Flight Simulator X Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindRoamingAppDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Prepar3D v5 Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Resolves through FindAddonPackagesPath with entry value 12, which means the configuration
	/// file it reads is named 12.cfg.
	/// </summary>
	public static string FindProgramFilesPath()
	{
		return FindAddonPackagesPath(12);
	}

	public static string FindDocumentsPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\Microsoft Flight Simulator X- Steam Edition Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Passes the packages folder from FindProgramFilesPath to ResolveConfigFolder. The result
	/// backs Launcher2 in FindSecondaryLaunchers and Category2 in FindSecondaryPath.
	/// </summary>
	public static string FindConfigFallbackPath()
	{
		try
		{
			string path = FindProgramFilesPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// FindStoreLaunchers also requires this folder to contain files, while FindExecutablePath only
	/// tests one file inside it.
	/// </summary>
	public static string FindProgramDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Prepar3D v3";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Unlike the other registry probes, this reads a value named SetupPath. The key on a 64-bit
	/// system is a short dotted name, and on a 32-bit system a full Software path.
	/// </summary>
	public static string ReadRegistryLibraryPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".FSLPackage" : "Software\\Microsoft\\Microsoft Games\\FSX", "SetupPath", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath) + "\\";
	}

	public static string FindPicturesPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\Aerofly FS 2 Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindFavoritesPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\lr-deckheading-v1";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Same folder name as FindPicturesPath, but under the machine-wide application-data folder
	/// instead of the shared documents folder. This one feeds Launcher9 in FindStoreLaunchers and
	/// FindExecutablePath, while FindPicturesPath feeds FindGameLaunchers.
	/// </summary>
	public static string FindMusicPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Aerofly FS 2 Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryRootPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".FS2Package" : ".FS2XPackage", "InstallerPath", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindStartMenuPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\Px3D_Store_v2";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindRegistryRootLauncher()
	{
		try
		{
			string path = ReadRegistryRootPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder6()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\AeroflyFS2_Preview";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindCommonDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Prepar3D v5 Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryUninstallPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".MSFS2020Package" : ".MSFSPackage", "InstallerPath", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryUninstallLauncher()
	{
		try
		{
			string path = ReadRegistryUninstallPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder5()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Microsoft Flight Simulator";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindDesktopPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\Microsoft Flight Simulator Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Environment.SpecialFolder.Personal has the same value as MyDocuments, so this probes the
	/// user's documents folder. FindDesktopPath probes the same folder name under the shared
	/// documents folder.
	/// </summary>
	public static string FindDownloadsPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Microsoft Flight Simulator Files";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryDataPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>(Environment.Is64BitOperatingSystem ? ".P3DPackage" : ".P3Dv1Package", "SciGHPackage", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryDataLauncher()
	{
		try
		{
			string path = ReadRegistryDataPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder4()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\A32NX_Preview";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindUserProfilePath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft Flight Simulator X";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindLocalStatePath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Prepar3D v5";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryCommonPath()
	{
		// The key here is fixed and does not depend on bitness, unlike the dotted-key probes
		// above.
		string storedPath = RegistryAccess.ReadRegistryValue<string>("Software\\xplane.org", "SciGHPackage", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryCommonLauncher()
	{
		try
		{
			string path = ReadRegistryCommonPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder3()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\SIM\\bay33-ifly-b737-settings";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindMyDocumentsPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\dovesoft gsx";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindHomeFolderPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\Prepar3D v4 Addon Manager";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryInstallerPath()
	{
		string storedPath = RegistryAccess.ReadRegistryValue<string>("Software\\Lockheed Martin\\Prepar3D v6", "SciGHPackage", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryInstallerLauncher()
	{
		try
		{
			string path = ReadRegistryInstallerPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder2()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\MsfsPlaneViewer";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindStartupPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FSUIPC5";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindLocalCachePath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + "\\Prepar3D v5 Addon Manager";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string ReadRegistryAltPath()
	{
		// Reads a fixed key under the Wow6432Node branch whatever the operating-system bitness.
		string storedPath = RegistryAccess.ReadRegistryValue<string>("Software\\Wow6432Node\\Microsoft\\Microsoft Games\\Flight Simulator", "InstallerPath", null);
		if (storedPath == null)
		{
			return null;
		}
		return PathHelper.AppendTrailingSeparator(storedPath);
	}

	public static string FindRegistryAltLauncher()
	{
		try
		{
			string path = ReadRegistryAltPath();
			return ResolveConfigFolder(path);
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static string FindToolFolder1()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\ECAM-GUI";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	public static string FindPrivateDataPath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft Flight Simulator";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Same folder name as FindFavoritesPath, but under local application data instead of
	/// documents.
	/// </summary>
	public static string FindRoamingProfilePath()
	{
		try
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\lr-deckheading-v1";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Two-stage lookup. First, a registry value is combined under
	/// PathHelper.GetSpecialFolderPath() and a fixed subfolder. If that directory is missing, it
	/// falls back to the packages folder FindAddonPackagesPath derives for entry value 5.
	/// Path.Combine drops the earlier parts when the stored value is rooted, so a stored "D:\Pkgs"
	/// is checked as "D:\Pkgs" itself.
	/// </summary>
	public static string FindLibraryFolderPath()
	{
		try
		{
			string storedPath = RegistryAccess.ReadRegistryValue<string>("Software\\Lockheed Martin\\Prepar3D v2.5", "AppPath", null);
			if (storedPath != null)
			{
				string candidate = Path.Combine(PathHelper.GetSpecialFolderPath(), "RenriRix\\InstallPath2", storedPath);
				if (Directory.Exists(candidate))
				{
					return PathHelper.AppendTrailingSeparator(candidate);
				}
			}
			string packagesPath = FindAddonPackagesPath(5);
			// FindAddonPackagesPath returns null on any failure, and Directory.Exists(null) is
			// false, so a failed parse ends in null below.
			if (Directory.Exists(packagesPath))
			{
				return packagesPath;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Both candidates are built with Path.Combine and then treated as directories: HasServiceFile
	/// looks for a JSON file inside each one. The first candidate holding that file is returned
	/// through AppendTrailingSeparator. FindGameLaunchers and FindGamePath then also require
	/// HasExecutable to succeed on it.
	/// </summary>
	public static string FindInstallRecordPath()
	{
		try
		{
			string candidate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "microsoft games", "Microsoft Flight Simulator", "FlightSimulator.exe");
			if (HasServiceFile(candidate))
			{
				return PathHelper.AppendTrailingSeparator(candidate);
			}
			candidate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Prepar3D.exe");
			if (HasServiceFile(candidate))
			{
				return PathHelper.AppendTrailingSeparator(candidate);
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Path.Combine supplies the separator, so the folder passed in works whether or not it ends
	/// with one.
	/// </summary>
	private static bool HasServiceFile(string folder)
	{
		string path = Path.Combine(folder, "turn14service.json");
		return File.Exists(path);
	}

	/// <summary>
	/// Same two-stage lookup as FindLibraryFolderPath, but it reads a different registry key and
	/// uses entry value 6 for the fallback.
	/// </summary>
	public static string FindManagedLibraryPath()
	{
		try
		{
			string storedPath = RegistryAccess.ReadRegistryValue<string>("Software\\Lockheed Martin\\Prepar3D v5", "AppPath", null);
			if (storedPath != null)
			{
				string candidate = Path.Combine(PathHelper.GetSpecialFolderPath(), "RenriRix\\InstallPath2", storedPath);
				if (Directory.Exists(candidate))
				{
					return PathHelper.AppendTrailingSeparator(candidate);
				}
			}
			string packagesPath = FindAddonPackagesPath(6);
			if (Directory.Exists(packagesPath))
			{
				return packagesPath;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Same pattern as FindInstallRecordPath, but the marker is an exe.xml file inside each
	/// candidate. The first candidate is under the user profile, the second is a packages folder
	/// under local application data.
	/// </summary>
	public static string FindRecordedInstallPath()
	{
		try
		{
			string candidate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "appdata", "roaming", "FlightSimulator.exe");
			if (HasExeXml(candidate))
			{
				return PathHelper.AppendTrailingSeparator(candidate);
			}
			candidate = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "packages");
			if (HasExeXml(candidate))
			{
				return PathHelper.AppendTrailingSeparator(candidate);
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	private static bool HasExeXml(string folder)
	{
		string path = Path.Combine(folder, "exe.xml");
		return File.Exists(path);
	}

	public static string FindLauncherConfigPath()
	{
		return ReadLastSceneryPath("\\Prepar3D v5\\Scenery.cfg");
	}

	public static string FindUpdaterConfigPath()
	{
		return ReadLastSceneryPath("\\Prepar3D v4\\Scenery.cfg");
	}

	public static string FindSettingsConfigPath()
	{
		return ReadLastSceneryPath("\\Prepar3D v3\\Scenery.cfg");
	}

	/// <summary>
	/// Scans a text file from its last line to its first and returns the first line that names an
	/// existing directory, so the last usable entry in the file wins. For lines
	/// "SceneryArea=Scenery=D:\A" then "SceneryArea=Scenery=D:\B", with both folders present, the
	/// result is "D:\B". A missing file, no qualifying line or any read error gives null.
	/// </summary>
	private static string ReadLastSceneryPath(string relativePath)
	{
		try
		{
			// Built by plain concatenation: the machine-wide application-data folder, a fixed
			// segment, then relativePath, which callers pass with its own leading backslash.
			string cfgPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Prepar3D.cfg" + relativePath;
			if (File.Exists(cfgPath))
			{
				string[] lines = File.ReadAllLines(cfgPath);
				for (int index = lines.Length - 1; index >= 0; index--)
				{
					// Only the prefix is removed and the ends trimmed. The existence test
					// runs on the stripped line.
					string line = lines[index].Replace("SceneryArea=Scenery=", "").Trim();
					if (!string.IsNullOrEmpty(line) && Directory.Exists(line))
					{
						return line;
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
	/// Opens a StringResourceModule on the install path with a suffix appended, reads resource
	/// string 0 and releases the module. That string is then used as a folder name under a fixed
	/// subpath of the user's documents folder, and the built path is returned only if
	/// Directory.Exists is true for it. Null input, an empty resource string, a missing directory
	/// or any exception all give null.
	/// </summary>
	private static string ResolveConfigFolder(string installPath)
	{
		try
		{
			if (string.IsNullOrEmpty(installPath))
			{
				return null;
			}
			StringResourceModule reader = new StringResourceModule(installPath + ".FPE");
			string folder = reader.ReadResourceString(0);
			reader.ReleaseModule();
			if (string.IsNullOrEmpty(folder))
			{
				return null;
			}
			folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Lockheed Martin\\Prepar3D v5\\" + folder + "\\Prepar3D.cfg";
			if (Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Finds a packages folder in two file reads. First it scans an XML file in the setup folder
	/// read from the registry, tracking the current add-on candidate and whether it is inside an
	/// ExeCLIEntry element, and stops at the first entry whose Value equals entryValue. Then it
	/// reads that add-on's &lt;entryValue&gt;.cfg and takes its packages_scr_path line. Any
	/// exception, including File.OpenRead on a missing .cfg file, gives null.
	/// </summary>
	private static string FindAddonPackagesPath(int entryValue)
	{
		try
		{
			// Both the key and the value name depend on bitness; the 64-bit form reads the
			// Wow6432Node branch with an upper-case value name.
			string setupPath = (Environment.Is64BitOperatingSystem ? RegistryAccess.ReadRegistryValue<string>("Software\\Wow6432Node\\Microsoft\\Microsoft Games\\FSX", "SETUPPATH", null) : RegistryAccess.ReadRegistryValue<string>("Software\\Microsoft\\Microsoft Games\\FSX", "SetupPath", null));
			string addonFolder = string.Empty;
			if (!string.IsNullOrEmpty(setupPath))
			{
				// The file name is appended with no separator, so the file is found only when the
				// stored setup path already ends with one.
				string path = setupPath + "dll.xml";
				if (File.Exists(path))
				{
					using (FileStream stream = File.OpenRead(path))
					using (StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.UTF8, detectEncodingFromByteOrderMarks: true, 1024))
					{
						string line;
						// inEntry is true between an opening ExeCLIEntry tag and its closing tag.
						// addonFolder holds the current candidate and is reset to null when an
						// entry closes without the wanted value.
						bool inEntry = false;
						while ((line = streamReader.ReadLine()) != null)
						{
							// A line containing Launch.addon starts a new candidate. Its text,
							// minus the Path tags, every backslash and the &apos; escape, becomes
							// the add-on folder name.
							if (line.Contains("Launch.addon"))
							{
								addonFolder = line.Replace("<Path>", string.Empty);
								addonFolder = addonFolder.Replace("\\", string.Empty);
								addonFolder = addonFolder.Replace("</Path>", string.Empty);
								addonFolder = addonFolder.Replace("&apos;", "'").Trim();
								continue;
							}
							// Lines before the first add-on line, or after a candidate was
							// discarded, are skipped until the next add-on line sets a new
							// candidate.
							if (string.IsNullOrEmpty(addonFolder))
							{
								continue;
							}
							if (line.Contains("<Launch.ExeCLIEntry>"))
							{
								// Because of this continue, a Value on the same line as the
								// opening tag is never tested.
								inEntry = true;
								continue;
							}
							if (inEntry)
							{
								// For entryValue 12 the line must contain exactly
								// "<Value>12</Value>". The break keeps addonFolder as the chosen
								// candidate.
								if (line.Contains(string.Format("<Value>{0}</Value>", entryValue)))
								{
									break;
								}
								// The closing tag is matched without its final >. Clearing the
								// candidate here stops a later Value from being credited to an
								// add-on whose entry has already ended.
								if (line.Contains("</Launch.ExeCLIEntry"))
								{
									addonFolder = null;
									inEntry = false;
								}
							}
						}
					}
				}
			}
			// If the scan reaches the end of the file with a candidate still set, because its
			// entry never closed, that candidate is used below even though no Value matched.
			string packagesPath = string.Empty;
			if (!string.IsNullOrEmpty(addonFolder))
			{
				// With entryValue 12 and candidate folder F, the file read is F\12.cfg. Only the
				// first line containing packages_scr_path= is used.
				string cfgPath = addonFolder + string.Format("\\{0}.cfg", entryValue);
				using (FileStream cfgStream = File.OpenRead(cfgPath))
				{
					using (StreamReader cfgReader = new StreamReader(cfgStream, System.Text.Encoding.UTF8, detectEncodingFromByteOrderMarks: true, 512))
					{
						string cfgLine;
						while ((cfgLine = cfgReader.ReadLine()) != null)
						{
							if (cfgLine.Contains("packages_scr_path="))
							{
								// Replace removes the key text wherever it occurs in the line, not
								// only at its start.
								packagesPath = cfgLine.Replace("packages_scr_path=", string.Empty);
								// These remove any carriage-return and line-feed character, not the
								// text "\r", so a folder name starting with r keeps its separator.
								packagesPath = packagesPath.Replace("\r", string.Empty);
								packagesPath = packagesPath.Replace("\n", string.Empty);
								packagesPath = packagesPath.Trim();
								break;
							}
						}
					}
				}
			}
			string result = null;
			if (!string.IsNullOrEmpty(packagesPath))
			{
				// For a packagesPath of "Pkgs" and candidate F, the result is F\Pkgs, which is
				// then passed through AppendTrailingSeparator. A value that is empty after
				// trimming yields null.
				result = string.Concat(addonFolder, "\\", packagesPath);
			}
			return (result != null) ? PathHelper.AppendTrailingSeparator(result) : null;
		}
		catch (Exception)
		{
		}
		return null;
	}
}
