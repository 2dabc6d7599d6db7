internal static class InstallLocator
{
	/// <summary>
	/// A version string that fails to parse becomes null. Solitaire then resolves to Small.
	/// </summary>
	public static InstallLocator.ProductLine ResolveProduct(string name, string version)
	{
		System.Version parsedVersion = null;

		try
		{
			parsedVersion = new System.Version(version);
		}
		catch (System.Exception)
		{
		}

		return InstallLocator.ResolveProduct(name, parsedVersion);
	}

	public static InstallLocator.ProductLine ResolveProduct(string name, System.Version version)
	{
		if (string.IsNullOrEmpty(name))
		{
			return InstallLocator.ProductLine.Any;
		}

		// The tests run in order and the first substring match wins. "Premium Deluxe" is checked
		// last, so a name that also contains an earlier keyword maps to that earlier line.
		if (name.Contains("Microsoft Solitaire"))
		{
			// Builds from 61468 upward count as Medium; a null version counts as Small.
			if (version != null && version.Build >= 61468)
			{
				return InstallLocator.ProductLine.Medium;
			}

			return InstallLocator.ProductLine.Small;
		}

		if (name.Contains("Pro"))
		{
			return InstallLocator.ProductLine.Extra;
		}

		if (name.Contains("Academic"))
		{
			return InstallLocator.ProductLine.Large;
		}

		if (name.Contains("DLC"))
		{
			return InstallLocator.ProductLine.Mobile;
		}

		if (name.Contains("Alpine Challenge") || name.Contains("Nordic Experience") || name.Contains("Tyrolean Adventure"))
		{
			return InstallLocator.ProductLine.Desktop;
		}

		if (name.Contains("Premium Deluxe"))
		{
			return InstallLocator.ProductLine.Web;
		}

		return InstallLocator.ProductLine.Any;
	}

	/// <summary>
	/// Must stay the exact inverse of ParseKind. Every kind here must round-trip through that
	/// method.
	/// </summary>
	public static string GetDisplayName(InstallLocator.InstallKind kind)
	{
		switch (kind)
		{
			case InstallLocator.InstallKind.Stable: return "RTM";
			case InstallLocator.InstallKind.Preview: return "Premium Deluxe";
			case InstallLocator.InstallKind.Insiders: return "Deluxe";
			case InstallLocator.InstallKind.Enterprise: return "Expansion";
			case InstallLocator.InstallKind.Professional: return "DLC";
			case InstallLocator.InstallKind.Community: return "Academic";
			case InstallLocator.InstallKind.Express: return "Alpine Challenge";
			case InstallLocator.InstallKind.Trial: return "Nordic Experience";
			case InstallLocator.InstallKind.Developer: return "Tyrolean Adventure";
			case InstallLocator.InstallKind.BuildTools: return "Pro";
			case InstallLocator.InstallKind.Lite: return "Training Simulator";
			case InstallLocator.InstallKind.Portable: return "Beta";
			case InstallLocator.InstallKind.Student: return "Emspire VIP";
			case InstallLocator.InstallKind.Server: return "Microsoft Solitaire";
			case InstallLocator.InstallKind.Home: return "Premium";
			default: throw new System.ArgumentOutOfRangeException("kind");
		}
	}

	/// <summary>
	/// Matching is exact and case-sensitive. Any other text throws ArgumentOutOfRangeException.
	/// </summary>
	public static InstallLocator.InstallKind ParseKind(string name)
	{
		switch (name)
		{
			case "RTM": return InstallLocator.InstallKind.Stable;
			case "Premium Deluxe": return InstallLocator.InstallKind.Preview;
			case "Deluxe": return InstallLocator.InstallKind.Insiders;
			case "Expansion": return InstallLocator.InstallKind.Enterprise;
			case "DLC": return InstallLocator.InstallKind.Professional;
			case "Academic": return InstallLocator.InstallKind.Community;
			case "Alpine Challenge": return InstallLocator.InstallKind.Express;
			case "Nordic Experience": return InstallLocator.InstallKind.Trial;
			case "Tyrolean Adventure": return InstallLocator.InstallKind.Developer;
			case "Pro": return InstallLocator.InstallKind.BuildTools;
			case "Training Simulator": return InstallLocator.InstallKind.Lite;
			case "Beta": return InstallLocator.InstallKind.Portable;
			case "Emspire VIP": return InstallLocator.InstallKind.Student;
			case "Microsoft Solitaire": return InstallLocator.InstallKind.Server;
			case "Premium": return InstallLocator.InstallKind.Home;
			default: throw new System.ArgumentOutOfRangeException("name");
		}
	}

	/// <summary>
	/// Several kinds share one line. FindInstallPath and the related finders group their probes by
	/// these lines.
	/// </summary>
	public static InstallLocator.ProductLine GetProductLine(InstallLocator.InstallKind kind)
	{
		switch (kind)
		{
			case InstallLocator.InstallKind.Stable:
			case InstallLocator.InstallKind.Preview:
				return InstallLocator.ProductLine.Small;
			case InstallLocator.InstallKind.Insiders:
				return InstallLocator.ProductLine.Medium;
			case InstallLocator.InstallKind.Enterprise:
			case InstallLocator.InstallKind.Professional:
			case InstallLocator.InstallKind.Community:
			case InstallLocator.InstallKind.Express:
			case InstallLocator.InstallKind.Trial:
			case InstallLocator.InstallKind.Developer:
				return InstallLocator.ProductLine.Large;
			case InstallLocator.InstallKind.BuildTools:
				return InstallLocator.ProductLine.Extra;
			case InstallLocator.InstallKind.Lite:
			case InstallLocator.InstallKind.Portable:
			case InstallLocator.InstallKind.Student:
				return InstallLocator.ProductLine.Mobile;
			case InstallLocator.InstallKind.Server:
				return InstallLocator.ProductLine.Desktop;
			case InstallLocator.InstallKind.Home:
				return InstallLocator.ProductLine.Web;
			default:
				throw new System.ArgumentOutOfRangeException("kind");
		}
	}

	/// <summary>
	/// Collects every install location found, keyed by edition. Each probe must be non-empty and an
	/// existing directory. Every key is added at most once, so Add cannot throw here.
	/// </summary>
	public static System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> FindInstallPaths()
	{
		System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> paths = new System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string>();
		string path = InstallLocator.FindLocalInstallPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Home, path);
		}

		path = InstallLocator.FindInstallPathFromRegistry();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Server, path);
		}

		path = InstallLocator.ReadRegistryRootPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Developer, path);
		}

		path = InstallLocator.ReadRegistryHklmPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Trial, path);
		}

		path = InstallLocator.ReadRegistryUserPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Express, path);
		}

		path = InstallLocator.ReadRegistryLibPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Community, path);
		}

		path = InstallLocator.ReadRegistryDataPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Professional, path);
		}

		path = InstallLocator.ReadRegistryToolsPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Enterprise, path);
		}

		path = InstallLocator.GetRegistryBinPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.BuildTools, path);
		}

		path = InstallLocator.ReadRegistryRoot();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Stable, path);
		}

		path = InstallLocator.GetLatestInstall();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Insiders, path);
		}

		path = InstallLocator.FindLastOpenedPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Student, path);
		}

		path = InstallLocator.FindRecentFilePath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Portable, path);
		}

		path = InstallLocator.FindRecentProjectPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Lite, path);
		}

		path = InstallLocator.ReadRegistryAltPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Preview, path);
		}

		return paths;
	}

	/// <summary>
	/// Returns the first existing install folder in a fixed priority order. With Any, every line is
	/// tried in this order and the first hit wins, so reordering the blocks changes the result.
	/// </summary>
	public static string FindInstallPath(InstallLocator.ProductLine line = InstallLocator.ProductLine.Any)
	{
		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Web)
		{
			string path = InstallLocator.FindLocalInstallPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Desktop)
		{
			string path = InstallLocator.FindInstallPathFromRegistry();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Large)
		{
			string path = InstallLocator.ReadRegistryRootPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ReadRegistryHklmPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ReadRegistryUserPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ReadRegistryLibPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ReadRegistryDataPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ReadRegistryToolsPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Extra)
		{
			string path = InstallLocator.GetRegistryBinPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.ReadRegistryRoot();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Medium)
		{
			string path = InstallLocator.GetLatestInstall();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Mobile)
		{
			string path = InstallLocator.FindLastOpenedPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindRecentFilePath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindRecentProjectPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		// Small is probed twice: here for the alternate registry path, and earlier for the
		// registry root.
		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.ReadRegistryAltPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Collects the documents folders derived from each registry install path through
	/// ResolveDocumentsFolder, keyed by edition.
	/// </summary>
	public static System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> FindToolPaths()
	{
		System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> paths = new System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string>();
		string path = InstallLocator.ResolveRegistryRootPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Developer, path);
		}

		path = InstallLocator.ResolveRegistryHklmPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Trial, path);
		}

		path = InstallLocator.ResolveRegistryUserPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Express, path);
		}

		path = InstallLocator.ResolveRegistryLibPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Community, path);
		}

		path = InstallLocator.ResolveRegistryDataPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Professional, path);
		}

		path = InstallLocator.ResolveToolsPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Enterprise, path);
		}

		path = InstallLocator.FindProgramFilesPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.BuildTools, path);
		}

		path = InstallLocator.GetRegistryConfigPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Stable, path);
		}

		path = InstallLocator.ResolveLatestInstall();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Insiders, path);
		}

		path = InstallLocator.GetRegistryAltPath();

		if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
		{
			paths.Add(InstallLocator.InstallKind.Preview, path);
		}

		return paths;
	}

	/// <summary>
	/// Gives the same priority order as FindToolPaths. With Any, the first existing folder wins.
	/// </summary>
	public static string FindToolPath(InstallLocator.ProductLine line = InstallLocator.ProductLine.Any)
	{
		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Large)
		{
			string path = InstallLocator.ResolveRegistryRootPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ResolveRegistryHklmPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ResolveRegistryUserPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ResolveRegistryLibPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ResolveRegistryDataPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.ResolveToolsPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.GetRegistryConfigPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Extra)
		{
			string path = InstallLocator.FindProgramFilesPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Medium)
		{
			string path = InstallLocator.ResolveLatestInstall();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.GetRegistryAltPath();

			// This branch checks only existence. Directory.Exists returns false for null, so the
			// result is the same.
			if (System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Only the Large line has runtime folders. Any other line, except Any, returns an empty
	/// string.
	/// </summary>
	public static string FindRuntimePath(InstallLocator.ProductLine line = InstallLocator.ProductLine.Any)
	{
		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Large)
		{
			string path = InstallLocator.FindDocumentsRuntimePath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindDocumentsRuntimeAltPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindSharedRuntimePath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindSharedRuntimeAltPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindCommonRuntimePath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}

			path = InstallLocator.FindSharedRuntimeLegacyPath();

			if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
			{
				return path;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Keys an edition only when its folder holds one of the ExecutableSuffixes files.
	/// </summary>
	public static System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> FindSdkPaths()
	{
		System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> paths = new System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string>();
		string path = InstallLocator.FindSharedInstallPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Home, path);
		}

		path = InstallLocator.FindPortablePath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Server, path);
		}

		path = InstallLocator.FindNetworkPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Developer, path);
		}

		path = InstallLocator.FindCookiesPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Trial, path);
		}

		path = InstallLocator.FindDesktopPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Express, path);
		}

		path = InstallLocator.FindPicturesPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Community, path);
		}

		path = InstallLocator.FindFontsPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Professional, path);
		}

		path = InstallLocator.FindUserProfilePath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Enterprise, path);
		}

		path = InstallLocator.FindProfilePath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.BuildTools, path);
		}

		// The documents probe is wrapped on its own. A failure there skips only Insiders.
		try
		{
			path = InstallLocator.FindDocumentsPath();

			if (InstallLocator.HasExecutable(path))
			{
				paths.Add(InstallLocator.InstallKind.Insiders, path);
			}
		}
		catch (System.Exception)
		{
		}

		path = InstallLocator.FindAppDataPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Stable, path);
			// The AppData folder also fills Insiders when the documents probe found nothing. The
			// check prevents a duplicate-key exception.
			if (!paths.ContainsKey(InstallLocator.InstallKind.Insiders))
			{
				paths.Add(InstallLocator.InstallKind.Insiders, path);
			}
		}

		path = InstallLocator.FindProgramDataPath();

		if (InstallLocator.HasExecutable(path))
		{
			paths.Add(InstallLocator.InstallKind.Preview, path);
		}

		return paths;
	}

	/// <summary>
	/// The Medium line falls back to the AppData folder, matching the Insiders fallback in
	/// FindSdkPaths.
	/// </summary>
	public static string FindSdkPath(InstallLocator.ProductLine line = InstallLocator.ProductLine.Any)
	{
		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Web)
		{
			string path = InstallLocator.FindSharedInstallPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Desktop)
		{
			string path = InstallLocator.FindPortablePath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Large)
		{
			string path = InstallLocator.FindNetworkPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindCookiesPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindDesktopPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindPicturesPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindFontsPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindUserProfilePath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.FindAppDataPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Extra)
		{
			string path = InstallLocator.FindProfilePath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Medium)
		{
			string path = InstallLocator.FindDocumentsPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}

			path = InstallLocator.FindAppDataPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string path = InstallLocator.FindProgramDataPath();

			if (InstallLocator.HasExecutable(path))
			{
				return path;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Appends each suffix directly to the folder, so the folder must not end with a separator. For
	/// example, "C:\\X" plus "\\Content.xml" gives "C:\\X\\Content.xml".
	/// </summary>
	public static bool HasExecutable(string folder)
	{
		if (string.IsNullOrEmpty(folder))
		{
			return false;
		}

		foreach (string suffix in InstallLocator.ExecutableSuffixes)
		{
			if (System.IO.File.Exists(folder + suffix))
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Removes the first matching suffix only. EndsWith here is culture-sensitive and
	/// case-sensitive. A null path throws.
	/// </summary>
	public static string StripExecutableSuffix(string path)
	{
		foreach (string suffix in InstallLocator.ExecutableSuffixes)
		{
			if (path.EndsWith(suffix))
			{
				return path.Substring(0, path.Length - suffix.Length);
			}
		}

		return path;
	}

	/// <summary>
	/// Unlike the other collectors, entries are kept without a Directory.Exists check, because each
	/// Find helper returns only folders that already exist.
	/// </summary>
	public static System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> FindDataPaths()
	{
		System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string> paths = new System.Collections.Generic.Dictionary<InstallLocator.InstallKind, string>();
		string folder = InstallLocator.FindCommonStartPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Developer, folder);
		}

		folder = InstallLocator.FindRecycleBinPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Trial, folder);
		}

		folder = InstallLocator.FindFavoritesPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Express, folder);
		}

		folder = InstallLocator.FindVideosPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Community, folder);
		}

		folder = InstallLocator.FindRecentPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Professional, folder);
		}

		folder = InstallLocator.FindTemplatesPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Enterprise, folder);
		}

		folder = InstallLocator.FindRoamingPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.BuildTools, folder);
		}

		try
		{
			folder = InstallLocator.FindLibraryPath();

			// Insiders is set only when the library folder holds at least one file. GetFiles may
			// throw, and the catch then skips only this entry.
			if (!string.IsNullOrEmpty(folder) && System.IO.Directory.GetFiles(folder).Length != 0)
			{
				paths.Add(InstallLocator.InstallKind.Insiders, folder);
			}
		}
		catch (System.Exception)
		{
		}

		folder = InstallLocator.FindLocalAppDataPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Stable, folder);
			// Falls back to the local AppData folder for Insiders, the same way FindSdkPaths does.
			if (!paths.ContainsKey(InstallLocator.InstallKind.Insiders))
			{
				paths.Add(InstallLocator.InstallKind.Insiders, folder);
			}
		}

		folder = InstallLocator.FindCommonPath();

		if (!string.IsNullOrEmpty(folder))
		{
			paths.Add(InstallLocator.InstallKind.Preview, folder);
		}

		return paths;
	}

	/// <summary>
	/// Returns the first snapshot file found, probing the line folders in priority order. Each
	/// folder is joined to a file name with a backslash separator.
	/// </summary>
	public static string FindExecutablePath(InstallLocator.ProductLine line = InstallLocator.ProductLine.Any)
	{
		string filePath;

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Large)
		{
			string folder = InstallLocator.FindCommonStartPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindRecycleBinPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\User Profiles\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindFavoritesPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindVideosPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\Bingo555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindRecentPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\slewsnapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindTemplatesPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\FSXCle[__PF_MyData]\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string folder = InstallLocator.FindLocalAppDataPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Extra)
		{
			string folder = InstallLocator.FindRoamingPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\FSXCle[__PF_MyData]\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Medium)
		{
			string folder = InstallLocator.FindLibraryPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\User Profiles\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}

			folder = InstallLocator.FindLocalAppDataPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\Bingo555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}
		}

		if (line == InstallLocator.ProductLine.Any || line == InstallLocator.ProductLine.Small)
		{
			string folder = InstallLocator.FindCommonPath();

			if (!string.IsNullOrEmpty(folder))
			{
				filePath = folder + "\\555-snapshot.ini";

				if (System.IO.File.Exists(filePath))
				{
					return filePath;
				}
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// A registry value that contains the filter text is rejected before it is normalized.
	/// </summary>
	public static string ReadRegistryRoot()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value != null && value.Contains(""))
		{
			return null;
		}

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string GetRegistryConfigPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryRoot());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindAppDataPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Microsoft Shared\\DW";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindLocalAppDataPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft Games\\Fsult";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryAltPath()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string GetRegistryAltPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryAltPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindProgramDataPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Flight Simulator X Files\\Scenarios";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindCommonPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Microsoft ESP";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string GetLatestInstall()
	{
		return InstallLocator.FindLibraryAppPath(314160);
	}

	public static string FindDocumentsPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Flight Simulator Evolution";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ResolveLatestInstall()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.GetLatestInstall());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindLibraryPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\Falcon\\4.0";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string GetRegistryBinPath()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value == null)
		{
			return null;
		}

		// Unlike the other registry readers, a suffix is appended after normalization.
		return PathHelper.NormalizeDirectory(value) + "";
	}

	public static string FindProfilePath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Microsoft Flight Simulator 4";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindProgramFilesPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\Studio 22";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindRoamingPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\StepToSky";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryToolsPath()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string FindUserProfilePath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\VirtualSkyX\\v2";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ResolveToolsPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryToolsPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindSharedRuntimeLegacyPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Flight Simulator X Files";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindTemplatesPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Lockheed Martin\\BINGO-FLIGHT\\Prepar3d_Configuration";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryDataPath()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string ResolveRegistryDataPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryDataPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindCommonRuntimePath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Lockheed Martin Prepar3D v3";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindFontsPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Flight Simulator - Steam Edition";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindRecentPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Steeldust\\FS9";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryLibPath()
	{
		string value = RegistryReader.GetRegistryValue<string>(System.Environment.Is64BitOperatingSystem ? "" : "", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string ResolveRegistryLibPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryLibPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindSharedRuntimeAltPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Flight Simulator X Steam Edition";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindPicturesPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Lockheed Martin Prepar3D v4";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindVideosPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Flight Simulator X";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryUserPath()
	{
		string value = RegistryReader.GetRegistryValue<string>("", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string ResolveRegistryUserPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryUserPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindSharedRuntimePath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Activision\\Activision - Check Six\\Falcon_BMS4";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindDesktopPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Lockheed Martin\\Prepar3D v6";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindFavoritesPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\VirtualSkyX v4.9\\v1";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryHklmPath()
	{
		string value = RegistryReader.GetRegistryValue<string>("", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string ResolveRegistryHklmPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryHklmPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindDocumentsRuntimeAltPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\Codemasters\\IL-2 Sturmovik Forgotten Battles";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindCookiesPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Start Menu\\Programs\\Aeroplane Heaven 2009";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindRecycleBinPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\VirtualSkyX v4.5\\v1";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string ReadRegistryRootPath()
	{
		string value = RegistryReader.GetRegistryValue<string>("", "", null);

		if (value == null)
		{
			return null;
		}

		return PathHelper.NormalizeDirectory(value);
	}

	public static string ResolveRegistryRootPath()
	{
		try
		{
			return InstallLocator.ResolveDocumentsFolder(InstallLocator.ReadRegistryRootPath());
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static string FindDocumentsRuntimePath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\Lockheed Martin Prepar3D v5";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindNetworkPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Aeroplane Heaven";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindCommonStartPath()
	{
		try
		{
			string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\Aeroplane Heaven";

			if (System.IO.Directory.Exists(folder))
			{
				return folder;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	/// <summary>
	/// Tries a registry folder name under AppData first, then falls back to the store library entry
	/// for app 1250410. Returns null on any exception.
	/// </summary>
	public static string FindInstallPathFromRegistry()
	{
		try
		{
			string folderName = RegistryReader.GetRegistryValue<string>("SOFTWARE\\WOW6432Node\\Acceleration Expansion Pack", "InstallPath", null);
			string libraryPath;

			if (folderName != null)
			{
				string packagePath = System.IO.Path.Combine(AppHelper.GetAppDataPath(), "Microsoft Solitaire Collection", folderName);

				if (System.IO.Directory.Exists(packagePath))
				{
					return PathHelper.NormalizeDirectory(packagePath);
				}
			}

			libraryPath = InstallLocator.FindLibraryAppPath(1250410);

			// A null libraryPath makes Directory.Exists return false, so the fallback yields
			// nothing instead of throwing.
			if (System.IO.Directory.Exists(libraryPath))
			{
				return libraryPath;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindPortablePath()
	{
		// Any exception, including one from a path lookup, yields null.
		try
		{
			// The LocalApplicationData candidate is tried before the ApplicationData one.
			string folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "", "", "");

			if (InstallLocator.HasPortableConfig(folder))
			{
				return PathHelper.NormalizeDirectory(folder);
			}

			folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "");

			if (InstallLocator.HasPortableConfig(folder))
			{
				return PathHelper.NormalizeDirectory(folder);
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static bool HasPortableConfig(string folder)
	{
		return System.IO.File.Exists(System.IO.Path.Combine(folder, ""));
	}

	/// <summary>
	/// Uses the same two-step lookup as FindInstallPathFromRegistry, with the library fallback for
	/// app 2537590.
	/// </summary>
	public static string FindLocalInstallPath()
	{
		try
		{
			string folderName = RegistryReader.GetRegistryValue<string>("", "", null);
			string libraryPath;

			if (folderName != null)
			{
				string packagePath = System.IO.Path.Combine(AppHelper.GetAppDataPath(), "", folderName);

				if (System.IO.Directory.Exists(packagePath))
				{
					return PathHelper.NormalizeDirectory(packagePath);
				}
			}

			libraryPath = InstallLocator.FindLibraryAppPath(2537590);

			if (System.IO.Directory.Exists(libraryPath))
			{
				return libraryPath;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	public static string FindSharedInstallPath()
	{
		try
		{
			string folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "", "", "");

			if (InstallLocator.HasSharedConfig(folder))
			{
				return PathHelper.NormalizeDirectory(folder);
			}

			folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "");

			if (InstallLocator.HasSharedConfig(folder))
			{
				return PathHelper.NormalizeDirectory(folder);
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	private static bool HasSharedConfig(string folder)
	{
		return System.IO.File.Exists(System.IO.Path.Combine(folder, ""));
	}

	public static string FindRecentProjectPath()
	{
		return InstallLocator.ReadLastExistingDirectory("");
	}

	public static string FindRecentFilePath()
	{
		return InstallLocator.ReadLastExistingDirectory("");
	}

	public static string FindLastOpenedPath()
	{
		return InstallLocator.ReadLastExistingDirectory("");
	}

	/// <summary>
	/// Reads a list file under LocalApplicationData and returns the last line that names an
	/// existing directory. Walking from the end favours the newest entry.
	/// </summary>
	private static string ReadLastExistingDirectory(string fileName)
	{
		try
		{
			string listPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\" + fileName;

			if (System.IO.File.Exists(listPath))
			{
				string[] lines = System.IO.File.ReadAllLines(listPath);

				for (int index = lines.Length - 1; index >= 0; index -= 1)
				{
					if (!string.IsNullOrEmpty(lines[index]) && System.IO.Directory.Exists(lines[index]))
					{
						// The existence check runs on the raw line, before slashes are turned into
						// backslashes and the line is trimmed.
						return lines[index].Replace("/", "\\").Trim();
					}
				}
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	/// <summary>
	/// Loads string resource 36864 from the install folder and maps it to a folder of that name
	/// under My Documents, with a trailing backslash. Returns null for an empty install path, an
	/// empty resource or a folder that does not exist.
	/// </summary>
	private static string ResolveDocumentsFolder(string installPath)
	{
		try
		{
			if (string.IsNullOrEmpty(installPath))
			{
				return null;
			}

			StringResourceLoader loader = new StringResourceLoader(installPath + "");
			string folderName = loader.GetString(36864);
			// The loader is released before the folder checks. If GetString throws, Release is
			// skipped and the catch returns null.
			loader.Release();

			if (string.IsNullOrEmpty(folderName))
			{
				return null;
			}

			folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\" + folderName + "\\";

			if (System.IO.Directory.Exists(folderName))
			{
				return folderName;
			}
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	/// <summary>
	/// Scans a library manifest for the library folder whose app list contains appId, then reads
	/// that app's manifest for its install folder name. Returns null when the client path, the
	/// manifest, the app entry or the folder name is missing, or when any read throws.
	/// </summary>
	private static string FindLibraryAppPath(int appId)
	{
		try
		{
			string clientPath = System.Environment.Is64BitOperatingSystem ? RegistryReader.GetRegistryValue<string>("", "", null) : RegistryReader.GetRegistryValue<string>("", "", null);
			string libraryPath = string.Empty;
			string installFolder;
			string appPath;

			if (!string.IsNullOrEmpty(clientPath))
			{
				string libraryFile = string.Concat(clientPath, "");

				if (System.IO.File.Exists(libraryFile))
				{
					using (System.IO.FileStream stream = System.IO.File.OpenRead(libraryFile))
					{
						using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8, true, 4096))
						{
							string line;
							bool inAppList = false;

							// libraryPath holds the most recent library folder header seen. A
							// later app entry matching appId ends the scan with that folder still
							// set.
							while ((line = reader.ReadLine()) != null)
							{
								if (line.Contains(""))
								{
									libraryPath = line.Replace("", string.Empty);
									libraryPath = libraryPath.Replace("", string.Empty);
									libraryPath = libraryPath.Replace("", string.Empty);
									libraryPath = libraryPath.Replace("\\\\", "\\");
									libraryPath = libraryPath.Trim();
								}
								else if (!string.IsNullOrEmpty(libraryPath))
								{
									if (line.Contains(""))
									{
										inAppList = true;
									}
									else if (inAppList)
									{
										// The match is a plain substring test, so a shorter id can
										// match inside a longer number on the same line.
										if (line.Contains(string.Format("{0}", appId)))
										{
											break;
										}

										// When the app list of a library ends without a match, the
										// folder is cleared so that the next header starts fresh.
										if (line.Contains(""))
										{
											libraryPath = null;
											inAppList = false;
										}
									}
								}
							}
						}
					}
				}
			}

			// If the scan ended without a match, libraryPath may still hold the last library
			// folder. The app manifest open below then throws, and the catch turns that into null.
			installFolder = string.Empty;

			if (!string.IsNullOrEmpty(libraryPath))
			{
				// The app manifest path is the library folder joined with the id. A missing file
				// throws here.
				using (System.IO.FileStream stream = System.IO.File.OpenRead(string.Concat(libraryPath, string.Format("{0}", appId))))
				{
					using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8, true, 4096))
					{
						string line;

						while ((line = reader.ReadLine()) != null)
						{
							if (line.Contains(""))
							{
								installFolder = line.Replace("", string.Empty);
								installFolder = installFolder.Replace("", string.Empty);
								installFolder = installFolder.Replace("", string.Empty);
								installFolder = installFolder.Trim();
								// Only the first matching line in the app manifest is used.
								break;
							}
						}
					}
				}
			}

			appPath = null;

			if (!string.IsNullOrEmpty(installFolder))
			{
				appPath = string.Concat(libraryPath, "", installFolder);
			}

			return appPath != null ? PathHelper.NormalizeDirectory(appPath) : null;
		}
		catch (System.Exception)
		{
		}

		return null;
	}

	/// <summary>
	/// Covers both slash directions and several capitalizations, because File.Exists gets the
	/// literal concatenation. The order decides which suffix StripExecutableSuffix removes.
	/// </summary>
	public static readonly System.Collections.Generic.List<string> ExecutableSuffixes = new System.Collections.Generic.List<string>
	{
		"\\Content.xml", "/Content.xml", "/contents.xml", "\\contents.xml", "/Contents.xml", "\\Contents.xml", "\\content.xml"
	};

	/// <summary>
	/// The numeric values are fixed. Any is 0, which is the default argument of the finders.
	/// </summary>
	public enum ProductLine : int
	{
		Any = 0,
		Small = 1,
		Medium = 2,
		Large = 3,
		Extra = 4,
		Mobile = 5,
		Desktop = 6,
		Web = 7
	}

	/// <summary>
	/// Keys in the dictionaries returned by the collectors. The values stay fixed if they are
	/// stored.
	/// </summary>
	public enum InstallKind : int
	{
		Stable = 0,
		Preview = 1,
		Insiders = 2,
		Enterprise = 3,
		Professional = 4,
		Community = 5,
		Express = 6,
		Trial = 7,
		Developer = 8,
		BuildTools = 9,
		Lite = 10,
		Portable = 11,
		Student = 12,
		Server = 13,
		Home = 14
	}
}
