/*
 * Produces the version string, a shared data folder under the common documents directory and
 * German duration texts. PathUtil builds on that folder: it creates a TEMP subfolder and hands out
 * GUID-named paths there that are not yet taken. It also normalizes trailing separators, deletes
 * files by pattern and strips characters from file names.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using RenriRix.Data;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;


static class AppEnvironment
{
	public static string GetVersionString()
	{
		var version = Assembly.GetExecutingAssembly().GetName().Version;
		return version.Major + "." + version.Minor + "." + version.Build;
	}

	public static string GetDataFolder()
	{
		return Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\FlightControl\";
	}

	public static string FormatDuration(TimeSpan brE)
	{
		// Shows the largest nonzero unit plus the next smaller one, with the plural suffix unless
		// the count is exactly 1. For example, 1 day 5 hours gives "1 Tag 5 Stunden". A zero or
		// negative span falls through to "Sofort".
		if (brE.Days > 0) return $"{brE.Days} Tag{(brE.Days == 1 ? String.Empty : "e")} {brE.Hours} Stunde{(brE.Hours == 1 ? String.Empty : "n")}";
		if (brE.Hours > 0) return $"{brE.Hours} Stunde{(brE.Hours == 1 ? String.Empty : "n")} {brE.Minutes} Minute{(brE.Minutes == 1 ? String.Empty : "n")}";
		if (brE.Minutes > 0) return $"{brE.Minutes} Minute{(brE.Minutes == 1 ? String.Empty : "n")} {brE.Seconds} Sekunde{(brE.Seconds == 1 ? String.Empty : "n")}";
		if (brE.Seconds > 0) return $"{brE.Seconds} Sekunde{(brE.Seconds == 1 ? String.Empty : "n")}";
		return "Sofort";
	}
}

static class PathUtil
{
	public static string EnsureTrailingSeparator(string c)
	{
		c = c.Trim();
		if (string.IsNullOrEmpty(c)) return c;

		string directorySeparatorChar = Path.DirectorySeparatorChar.ToString();
		string altDirectorySeparatorChar = Path.AltDirectorySeparatorChar.ToString();

		if (c.EndsWith(directorySeparatorChar) || c.EndsWith(altDirectorySeparatorChar)) return c;
		else
		{
			// Keeps the separator style the path already uses, so "C:/data" gets "/" appended.
			if (c.Contains(altDirectorySeparatorChar)) return c + altDirectorySeparatorChar;
			return c + directorySeparatorChar;
		}
	}

	public static string GetDataDirectory()
	{
		var tempPath0 = AppEnvironment.GetDataFolder();
		var tempPath = tempPath0 + @"TEMP\";
		if (!Directory.Exists(tempPath))
		{
			Directory.CreateDirectory(tempPath);
		}

		return tempPath;
	}

	public static string NewUniqueFilePath()
	{
		var basepath = GetDataDirectory();
		var pathdest = basepath + Guid.NewGuid();

		// The loop only checks that the name is free. No file is created here.
		while (File.Exists(pathdest))
		{
			pathdest = basepath + Guid.NewGuid();
		}

		return pathdest;
	}

	public static string CreateUniqueDirectory()
	{
		var path = NewUniqueFilePath();

		while (Directory.Exists(path))
		{
			path = NewUniqueFilePath();
		}

		Directory.CreateDirectory(path);
		// The trailing separator lets callers append file names directly.
		return EnsureTrailingSeparator(path);
	}

	public static void DeleteFilesMatching(string aPQI, string jPQI)
	{
		var dirInfo = new DirectoryInfo(aPQI);
		// Only the top directory is searched, not subfolders.
		foreach (var fileInfo in dirInfo.EnumerateFiles(jPQI))
		{
			fileInfo.Delete();
		}
	}

	public static string SanitizeFileName(string c)
	{
		// Each pair of spaces is removed, so "a  b" becomes "ab". Splitting on invalid characters
		// and rejoining then drops those characters, so "a:b" becomes "ab".
		c = c.Replace("  ", string.Empty);

		return string.Join(string.Empty, c.Split(Path.GetInvalidFileNameChars()));
	}
}
