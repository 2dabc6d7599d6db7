/*
 * Static path helpers. They normalize directory strings, provide an app data folder built on
 * TempPaths' base path, and create GUID-named files and directories inside that folder.
 */
using System;
using System.IO;

internal sealed class PathUtil
{
	private PathUtil()
	{
	}

	/// <summary>
	/// Trims the input and returns empty input unchanged. A trailing separator is appended only
	/// when none is already present, using the alternate separator if the path already contains it,
	/// so "a/b" becomes "a/b/". A null path throws on Trim.
	/// </summary>
	public static string NormalizeDirectory(string path)
	{
		path = path.Trim();
		if (string.IsNullOrEmpty(path))
		{
			return path;
		}
		string separator;
		string altSeparator;
		char separatorChar = Path.DirectorySeparatorChar;
		separator = separatorChar.ToString();
		separatorChar = Path.AltDirectorySeparatorChar;
		altSeparator = separatorChar.ToString();
		if (path.EndsWith(separator) || path.EndsWith(altSeparator))
		{
			return path;
		}
		if (path.Contains(altSeparator))
		{
			return path + altSeparator;
		}
		return path + separator;
	}

	/// <summary>
	/// Creates the folder if it is missing on every call, so callers can use the returned path
	/// directly.
	/// </summary>
	public static string GetAppDataFolder()
	{
		string basePath = TempPaths.GetBasePath();
		string folder = basePath + Module.za<string>(936101829u);
		if (!Directory.Exists(folder))
		{
			Directory.CreateDirectory(folder);
		}
		return folder;
	}

	public static string CreateUniqueFilePath()
	{
		string folder = GetAppDataFolder();
		string path = string.Concat(folder, Guid.NewGuid());
		while (File.Exists(path))
		{
			path = string.Concat(folder, Guid.NewGuid());
		}
		return path;
	}

	/// <summary>
	/// Retries until the path is neither an existing file (checked inside CreateUniqueFilePath) nor
	/// an existing directory. It then creates the directory and returns the path with a trailing
	/// separator.
	/// </summary>
	public static string CreateTempDirectory()
	{
		string path = CreateUniqueFilePath();
		while (Directory.Exists(path))
		{
			path = CreateUniqueFilePath();
		}
		Directory.CreateDirectory(path);
		return NormalizeDirectory(path);
	}

	public static void DeleteFiles(string path, string pattern)
	{
		DirectoryInfo directory = new DirectoryInfo(path);
		foreach (FileInfo file in directory.EnumerateFiles(pattern))
		{
			file.Delete();
		}
	}

	/// <summary>
	/// Removes a fixed substring first, then drops every character that
	/// Path.GetInvalidFileNameChars reports by splitting on those characters and joining the
	/// pieces.
	/// </summary>
	public static string SanitizeFileName(string name)
	{
		name = name.Replace(Module.za<string>(2343546037u), string.Empty);
		return string.Join(string.Empty, name.Split(Path.GetInvalidFileNameChars()));
	}
}
