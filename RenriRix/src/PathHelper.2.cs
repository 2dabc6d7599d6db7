using System;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Helpers for building paths and file names in the settings directory.
/// </summary>
internal static class PathHelper
{

    // Methods
    public static string EnsureTrailingSeparator(string path)
    {
        // Trim runs before the empty check, so an all-whitespace path is returned as an empty
        // string; a null path throws here.
        path = path.Trim();
        if (string.IsNullOrEmpty(path))
        {
            return path;
        }
        char directorySeparatorChar = Path.DirectorySeparatorChar;
        string separator = directorySeparatorChar.ToString();
        directorySeparatorChar = Path.AltDirectorySeparatorChar;
        string altSeparator = directorySeparatorChar.ToString();
        if (path.EndsWith(separator) || path.EndsWith(altSeparator))
        {
            return path;
        }
        // A path already written with the alternate separator keeps that style, e.g. "C:/data"
        // becomes "C:/data/".
        if (path.Contains(altSeparator))
        {
            return path + altSeparator;
        }
        return path + separator;
    }

    public static string GetCacheDirectory()
    {
        string basePath = AppPaths.fvc();
        string directory = basePath + Module.ta<string>(2104953339u);
        if (!Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory);
        }
        return directory;
    }

    /// <summary>
    /// Loops until the new GUID name is not already a file, so an existing cache file is never
    /// returned.
    /// </summary>
    public static string CreateUniqueFilePath()
    {
        string directory = GetCacheDirectory();
        string filePath = directory + Guid.NewGuid();
        while (File.Exists(filePath))
        {
            filePath = directory + Guid.NewGuid();
        }
        return filePath;
    }

    public static void DeleteMatchingFiles(string directoryPath, string searchPattern)
    {
        DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
        // Deletes only top-level files matching the pattern; subdirectories are not searched.
        foreach (FileInfo fileInfo in directoryInfo.EnumerateFiles(searchPattern))
        {
            fileInfo.Delete();
        }
    }

    public static string SanitizeFileName(string name)
    {
        // A fixed substring is removed first, then every character the platform forbids in file
        // names is dropped by splitting on them and joining the pieces.
        name = name.Replace(Module.sy<string>(3334486309u), string.Empty);
        char[] array = Path.GetInvalidFileNameChars();
        return string.Join(string.Empty, name.Split(array));
    }
}
