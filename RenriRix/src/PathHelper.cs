/*
 * Stateless file-system helpers: add a trailing separator to a path, find the common program files
 * folder, delete files matching a pattern, strip invalid filename characters, and pick the most
 * recently written file.
 */
using System;
using System.IO;
using System.Linq;

using NLog;

using Path = System.IO.Path;

static class PathHelper
{
    /// <summary>
    /// Trims first; a null path throws at Trim. An empty result is returned as is, and an existing
    /// trailing separator is kept. A path using "/" anywhere gets "/", otherwise "\": on Windows
    /// "C:/a" becomes "C:/a/" and "C:\a" becomes "C:\a\".
    /// </summary>
    public static string AppendTrailingSeparator(string path)
    {
        path = path.Trim();
        if (string.IsNullOrEmpty(path)) return path;

        var backslash = System.IO.Path.DirectorySeparatorChar.ToString();
        var slash = System.IO.Path.AltDirectorySeparatorChar.ToString();
        if (path.EndsWith(backslash) || path.EndsWith(slash))
        {
            return path;
        }

        if (path.Contains(slash))
        {
            return path + slash;
        }
        else
        {
            return path + backslash;
        }
    }

    public static string GetSpecialFolderPath()
    {
        // A 32-bit process on a 64-bit OS reads the CommonProgramW6432 variable, which is null if
        // that variable is not set.
        if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
        {
            return Environment.GetEnvironmentVariable("CommonProgramW6432");
        }

        return Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86);
    }

    /// <summary>
    /// Deletes top-level matches only; subdirectories are untouched, and a missing directory throws
    /// from EnumerateFiles.
    /// </summary>
    public static void DeleteFiles(string path, string file_pattern)
    {
        var directory_info = new DirectoryInfo(path);
        foreach (var file in directory_info.EnumerateFiles(file_pattern))
        {
            file.Delete();
        }
    }

    public static string SanitizeFileName(string filename)
    {
        // Removes one fixed character sequence, then splitting on invalid filename characters and
        // rejoining drops every such character.
        filename = filename.Replace("‚ÄΩ", string.Empty);
        return String.Join(String.Empty, filename.Split(System.IO.Path.GetInvalidFileNameChars()));
    }

    /// <summary>
    /// Returns null for a missing directory or when no file matches. Strict "&gt;" keeps the first
    /// file enumerated among equal LastWriteTime values.
    /// </summary>
    public static FileInfo GetNewestFile(string path, string file_pattern = "*.*")
    {
        var directory_info = new DirectoryInfo(path);
        if (!directory_info.Exists)
        {
            return null;
        }

        var files = directory_info.GetFiles(file_pattern);
        DateTime max = DateTime.MinValue;
        FileInfo youngest = null;
        foreach (var file in files)
        {
            if (file.LastWriteTime > max)
            {
                max = file.LastWriteTime;
                youngest = file;
            }
        }

        return youngest;
    }
}
