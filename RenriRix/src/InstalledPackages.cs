using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The simulator's installed packages: the main window looks for its companion package among
/// them when the simulator does not answer.
/// </summary>
internal static class InstalledPackages
{
    /// <summary>
    /// Package folder name to full path, for every folder under Community and under each store
    /// folder of Official, in the packages folder that UserCfg.opt names (Microsoft Store and
    /// Steam installs). Empty when no UserCfg.opt is found; the first folder of a name wins.
    /// </summary>
    public static Dictionary<string, string> ListFolders()
    {
        var packages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string[] configs =
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Packages", "Microsoft.FlightSimulator_8wekyb3d8bbwe", "LocalCache", "UserCfg.opt"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft Flight Simulator", "UserCfg.opt"),
        };
        foreach (string config in configs)
        {
            string root = ReadPackagesPath(config);
            if (root == null)
            {
                continue;
            }
            AddFolders(packages, Path.Combine(root, "Community"));
            string official = Path.Combine(root, "Official");
            if (Directory.Exists(official))
            {
                foreach (string store in Directory.GetDirectories(official))
                {
                    AddFolders(packages, store);
                }
            }
        }
        return packages;
    }

    /// <summary>
    /// The quoted value of the InstalledPackagesPath line, or null.
    /// </summary>
    private static string ReadPackagesPath(string config)
    {
        if (!File.Exists(config))
        {
            return null;
        }
        foreach (string line in File.ReadAllLines(config))
        {
            string text = line.Trim();
            if (text.StartsWith("InstalledPackagesPath", StringComparison.OrdinalIgnoreCase))
            {
                int first = text.IndexOf('"');
                int last = text.LastIndexOf('"');
                if (first >= 0 && last > first)
                {
                    return text.Substring(first + 1, last - first - 1);
                }
            }
        }
        return null;
    }

    private static void AddFolders(Dictionary<string, string> packages, string folder)
    {
        if (!Directory.Exists(folder))
        {
            return;
        }
        foreach (string package in Directory.GetDirectories(folder))
        {
            string name = Path.GetFileName(package);
            if (!packages.ContainsKey(name))
            {
                packages.Add(name, package);
            }
        }
    }
}
