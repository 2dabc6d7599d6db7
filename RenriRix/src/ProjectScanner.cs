/*
 * Reads facility data from a project's packages. Run finds the project folder named inside a
 * project file and loads category types from an XML file into categories. It then sends every
 * subfolder of the project's package folder, and of a default folder, to ReadPackage. ReadPackage
 * keeps only packages whose manifest names one of two accepted kinds and passes their listed files
 * with a fixed extension to ProcessFile. Finally, ApplyEngineVariables replaces prefixed names on
 * every collected facility with values from a project JSON file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// プロジェクトのパッケージを走査して施設情報を読み込む
/// </summary>
internal class ProjectScanner : FeatureLoader
{
    public ProjectScanner(DocumentProperties host, Dictionary<string, LabelItem> sources, Action<string> progress, bool option)
        : base(host, sources, progress, option)
    {
    }

    /// <summary>
    /// Returns false when no project folder is found or an exception escapes. One such case is a
    /// missing package folder, which makes Directory.GetDirectories throw.
    /// </summary>
    public bool Run(string path, bool hidden, ref bool stop)
    {
        try
        {
            Host.IsHidden = hidden;
            LoadCache(ref stop);
            string projectFolder = ReadProjectName(path);
            if (string.IsNullOrEmpty(projectFolder))
            {
                Log.Info(Module1.ws<string>(2775635879u));
                return false;
            }
            ReadCategories(projectFolder);
            string folder = ResolveFolder(projectFolder);
            foreach (string directory in Directory.GetDirectories(folder))
            {
                ReadPackage(PathHelper.AppendTrailingSeparator(directory), ref stop);
            }
            string defaultFolder = GetDefaultFolder(projectFolder);
            foreach (string directory in Directory.GetDirectories(defaultFolder))
            {
                ReadPackage(PathHelper.AppendTrailingSeparator(directory), ref stop);
            }
            // Variable replacement runs after all packages, so it covers every facility that
            // ProcessFile added.
            ApplyEngineVariables(projectFolder);
            ReleaseRecords();
            return true;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(3523210970u));
            return false;
        }
    }

    private void ReadCategories(string projectFolder)
    {
        string absolutePath = string.Empty;
        try
        {
            string folder = ResolveFolder(projectFolder);
            absolutePath = folder + Module1.wr<string>(378411457u);
            if (File.Exists(absolutePath))
            {
                Log.Debug(Module1.wp<string>(3702139937u), absolutePath);
            }
            else
            {
                Log.Debug(Module1.xf<string>(3737800131u), absolutePath);
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(absolutePath);

            XmlNode collectionRoot = xmlDoc.SelectSingleNode(Module1.wp<string>(1359400474u));
            if (collectionRoot == null)
            {
                Log.Debug(Module1.xa<string>(2383293782u), absolutePath);
                return;
            }
            XmlNodeList nodeList = collectionRoot.SelectNodes(Module1.xf<string>(4230129u));
            if (nodeList == null)
            {
                Log.Debug(Module1.wr<string>(2908315546u), absolutePath);
                return;
            }

            // Nodes lacking either attribute are skipped. A value that fails Guid.Parse throws and
            // is logged, which skips only that node.
            foreach (XmlNode xn in nodeList)
            {
                try
                {
                    XmlNode attrGuid = xn.Attributes.GetNamedItem(Module1.ws<string>(119808522u));
                    if (attrGuid == null || string.IsNullOrEmpty(attrGuid.Value)) continue;
                    XmlNode attrType = xn.Attributes.GetNamedItem(Module1.wp<string>(1071504175u));
                    if (attrType == null || string.IsNullOrEmpty(attrType.Value)) continue;
                    Guid guid = Guid.Parse(attrGuid.Value);
                    Appearance currentObj = EnumLabels.ParseChannel(attrType.Value);
                    categories.Add(guid, currentObj);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, Module1.ws<string>(911022820u));
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(3745803989u), absolutePath);
        }
    }

    /// <summary>
    /// Returns null when the project file is missing or no line's trimmed start matches the fixed
    /// prefix. On the first matching line, the value runs from just after the first start marker to
    /// the next end marker, then is resolved against folder and its root. If the start marker is
    /// absent, IndexOf gives -1 and the value starts at index 0. An absent end marker makes
    /// Substring throw to the caller.
    /// </summary>
    public static string ReadProjectName(string folder)
    {
        string projectFile = string.Concat(folder, Module1.xf<string>(807458652u));
        if (!File.Exists(projectFile))
        {
            return null;
        }
        using (FileStream stream = File.OpenRead(projectFile))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, Module1.xa<int>(4057110847u)))
        {
            while (stream.CanRead)
            {
                string line = reader.ReadLine();
                if (line == null)
                {
                    break;
                }
                if (line.TrimStart().StartsWith(Module1.xf<string>(751833198u)))
                {
                    string value = line.Substring(line.IndexOf(Module1.xa<string>(2041666902u)) + 1);
                    value = value.Substring(0, value.IndexOf(Module1.wp<string>(2048191245u)));
                    string root = GetRootFolder(folder);
                    value = ResolvePath(folder, root, value);
                    return value;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Uses the first subfolder when it exists and otherwise returns the second without checking
    /// that it exists.
    /// </summary>
    public static string ResolveFolder(string folder)
    {
        string path = folder + Module1.ws<string>(3715335921u);
        if (!Directory.Exists(path))
        {
            return folder + Module1.wr<string>(1751172259u);
        }
        return path;
    }

    public static string GetDefaultFolder(string folder)
    {
        return folder + Module1.wp<string>(641753791u);
    }

    private void ReadPackage(string path, ref bool stop)
    {
        try
        {
            // A package needs a manifest JSON. Without one it is logged and skipped.
            string JSONPath = path + Module1.xa<string>(1335882287u);
            if (!File.Exists(JSONPath))
            {
                Log.Info(Module1.xf<string>(1509441548u), path);
                return;
            }
            string pkgJsonPath;
            string[] files;
            // JSONファイルを読み込む
            using (StreamReader file = File.OpenText(JSONPath))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                JObject jo = (JObject)JToken.ReadFrom(reader);
                string variant = (string)jo[Module1.ws<string>(1811543048u)];
                // 使用するのはこの二つ
                if (variant != Module1.wp<string>(3938893729u) && variant != Module1.xa<string>(3324494840u)) return;
            }
            Log.Debug(Module1.wr<string>(3591208195u), path);

            // Only packages of the two accepted kinds get this far. The second JSON's array holds
            // one object per file, whose named property is a path relative to the package folder.
            pkgJsonPath = path + Module1.xf<string>(4078530464u);
            using (StreamReader file = File.OpenText(pkgJsonPath))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                JObject jo = (JObject)JToken.ReadFrom(reader);
                JArray PackageFiles = (JArray)jo[Module1.xa<string>(3181544756u)];
                files = PackageFiles.Select(pkg => (string)pkg[Module1.ws<string>(586914039u)]).ToArray();
            }

            foreach (string file in files)
            {
                // Stop is checked between files, so the file in progress always finishes.
                if (stop) break;
                FileInfo fi = new FileInfo(path + file);
                if (fi.Extension.ToLower() == Module1.xa<string>(489981285u))
                {
                    ProcessFile(fi);
                }
            }
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.wp<string>(2140423734u), path);
        }
        catch (UnauthorizedAccessException ex)
        {
            Log.Info(ex, Module1.xf<string>(396652241u), path);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(2140423734u), path);
        }
    }

    /// <summary>
    /// Takes a token two levels down in a project JSON file as the variable table. A missing file
    /// raises an IOException, which is logged at info level and leaves every name unchanged.
    /// </summary>
    private void ApplyEngineVariables(string projectFolder)
    {
        Log.Debug(Module1.ws<string>(3338632553u));
        string JSONPath = string.Empty;
        try
        {
            string folder = ResolveFolder(projectFolder);
            JSONPath = Path.Combine(folder, Module1.wp<string>(3591808982u));
            using (StreamReader file = File.OpenText(JSONPath))
            using (JsonTextReader reader = new JsonTextReader(file))
            {
                JObject jo = (JObject)JToken.ReadFrom(reader);
                JToken variables = jo[Module1.xa<string>(1310053021u)][Module1.ws<string>(1417308151u)];

                foreach (Facility fFile in features.Values)
                {
                    // Each name passes through PerseEngineVar, so a prefixed name with no table
                    // entry becomes null.
                    fFile.Label = PerseEngineVar(variables, fFile.Label);
                    fFile.Category = PerseEngineVar(variables, fFile.Category);
                    fFile.Subcategory = PerseEngineVar(variables, fFile.Subcategory);
                }
            }
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.ws<string>(2980832966u), JSONPath);
        }
        catch (UnauthorizedAccessException ex)
        {
            Log.Info(ex, Module1.xf<string>(995290690u), JSONPath);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(2980832966u), JSONPath);
        }
    }

    /// <summary>
    /// Null, empty and unprefixed values come back unchanged. Otherwise a fixed number of leading
    /// characters is removed and the rest is looked up in the table. A missing key yields null, and
    /// a present one yields the token's string form.
    /// </summary>
    private string PerseEngineVar(JToken jo, string currentVal)
    {
        if (string.IsNullOrEmpty(currentVal) || !currentVal.StartsWith(Module1.xa<string>(550545946u))) return currentVal;
        var variant = currentVal;
        variant = variant.Substring(Module1.ws<int>(2398735737u));
        if (jo[variant] == null) return null;
        return jo[variant].ToString();
    }
}
