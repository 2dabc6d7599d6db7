/*
 * Static path helpers around a temporary folder beside the app data folder. GetTempRoot makes sure
 * that root exists, and the unique-path methods build GUID-named paths on it. The rest normalize
 * separators, delete files by pattern and strip unsafe characters from names.
 */
using System;

internal sealed class PathHelper
{
    private PathHelper()
    {
    }

    /// <summary>
    /// b must not be null, since Trim is called on it. The separator the path already uses is kept:
    /// "C:/data" becomes "C:/data/", while "C:\data" gets the primary separator.
    /// </summary>
    public static string EnsureTrailingSeparator(string b)
    {
        b = b.Trim();
        if (string.IsNullOrEmpty(b))
        {
            return b;
        }
        string dirSep = System.IO.Path.DirectorySeparatorChar.ToString();
        string altDirSep = System.IO.Path.AltDirectorySeparatorChar.ToString();
        if (b.EndsWith(dirSep) || b.EndsWith(altDirSep))
        {
            return b;
        }
        if (b.Contains(altDirSep))
        {
            return b + altDirSep;
        }
        return b + dirSep;
    }

    public static string GetTempRoot()
    {
        string b = AppPaths.GetDataFolder();
        string path = b + ".vti";
        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }
        return path;
    }

    public static string GetUniqueFilePath()
    {
        string root = GetTempRoot();
        string path = root + Guid.NewGuid().ToString();
        // Only files are checked here, which is why CreateTempDirectory loops again on
        // directories.
        while (System.IO.File.Exists(path))
        {
            path = root + Guid.NewGuid().ToString();
        }
        return path;
    }

    public static string CreateTempDirectory()
    {
        string text = GetUniqueFilePath();
        while (System.IO.Directory.Exists(text))
        {
            text = GetUniqueFilePath();
        }
        System.IO.Directory.CreateDirectory(text);
        return EnsureTrailingSeparator(text);
    }

    public static void DeleteFiles(string b, string c)
    {
        System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(b);
        foreach (System.IO.FileInfo fileInfo in directoryInfo.EnumerateFiles(c))
        {
            fileInfo.Delete();
        }
    }

    public static string ToSafeFileName(string b)
    {
        b = b.Replace(" ", string.Empty);
        // Splitting on the invalid characters and joining with nothing drops them: on Windows "my
        // file?.txt" becomes "myfile.txt".
        return string.Join(string.Empty, b.Split(System.IO.Path.GetInvalidFileNameChars()));
    }
}
