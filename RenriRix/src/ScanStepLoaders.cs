/*
 * Loaders that read data from disk into a shared DocumentProperties object, each filling its own
 * part of it: an int ordering array from a binary file, a keyed set of ChartSettings built from
 * INI-style files in package folders, a sorted list of Thumbnail layers from an image folder, and
 * Glyph records from a binary record file. Each loader sends short status strings through the
 * reporter callback as it goes. The folder scans take a cancel flag by reference and check it
 * before each folder, file or entry, so a caller can stop a long scan by setting that flag
 * elsewhere. Most failures are caught and logged, so a bad file or folder usually leaves a partial
 * result instead of raising an exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using NLog;
using static System.String;

/// <summary>
/// Reads a fixed-size block of 16-bit values from a binary file and stores them in
/// Context.PageOrder.
/// </summary>
internal class BitmapLoader(DocumentProperties context, Action<string> reporter)
{
    private readonly DocumentProperties Context = context;

    private readonly Action<string> Reporter = reporter;

    private readonly Logger Log = LogManager.GetLogger(Module1.ws<string>(4075340175u));

    /// <summary>
    /// Byte position in the file where the sample block starts. It is static, so it is read once
    /// for the whole process.
    /// </summary>
    private static readonly int DataOffset = Module1.xf<int>(553583601u);

    /// <summary>
    /// Number of values read from the block. It also sets the length of the PageOrder array.
    /// </summary>
    private static readonly int SampleCount = Module1.ws<int>(2011901937u);

    /// <summary>
    /// Seeks to DataOffset, reads SampleCount values in one Read call, and converts each one from
    /// Int16 to int. A missing file is logged and returns early, and PageOrder is left unchanged.
    /// </summary>
    public bool LoadSamples(string path)
    {
        if (!File.Exists(path))
        {
            Log.Info(Module1.wp<string>(1873137763u), path);
            return Module1.xf<int>(887652438u) != 0;
        }

        Log.Debug(Module1.xf<string>(3622745918u), path);
        Reporter(Module1.xa<string>(841343739u));
        // The buffer holds every sample at once, so its size is SampleCount times the per-sample
        // byte width.
        var buffer = new byte[SampleCount * Module1.ws<int>(420699992u)];
        var fileStream = new FileStream(path, (FileMode)Module1.xf<int>(3096000459u),
            (FileAccess)Module1.xf<int>(2291145673u));
        fileStream.Seek(DataOffset, (SeekOrigin)Module1.xa<int>(3702629010u));
        // If the file holds fewer bytes than requested after the offset, the unread part of the
        // buffer stays zero, and those entries come out as 0.
        fileStream.Read(buffer, Module1.xf<int>(887652438u), buffer.Length);
        fileStream.Close();
        var pageOrder = new int[SampleCount];
        for (var j = Module1.xf<int>(887652438u); j < SampleCount; j += Module1.xa<int>(2025745891u))
            pageOrder[j] = BitConverter.ToInt16(buffer, j * Module1.wp<int>(101974455u));

        // The whole array is swapped in at the end, so readers of PageOrder never see a
        // half-filled array.
        Context.PageOrder = pageOrder;
        return Module1.xa<int>(2025745891u) != 0;
    }
}

/// <summary>
/// Builds Context.ElementsByKey from INI-style files found in folders. It uses Context, Entries,
/// Reporter, Log and LoadScaledImage inherited from ImageLoaderBase.
/// </summary>
internal class PackageScanner2(DocumentProperties context,
    Dictionary<string, LabelItem> entries,
    Action<string> reporter) : ImageLoaderBase(context, entries, reporter)
{
    /// <summary>
    /// Scans in up to three stages: folders listed in a file next to filePath (or fixed default
    /// folders when that file is absent), then content packages when contentPath is given. It
    /// returns how many keys ended up in ElementsByKey. An exception in any stage ends the
    /// remaining stages, but the count still covers what was added before it.
    /// </summary>
    public int ScanPackages(string basePath,
        string filePath,
        string contentPath,
        ref bool cancelRequested)
    {
        Reporter(Module1.xf<string>(2015252499u));
        // The dictionary is replaced, not cleared, so keys from an earlier call do not carry over.
        // Within one call, the first folder to supply a key wins, because LoadFolder skips keys
        // already present.
        Context.ElementsByKey = new Dictionary<string, ChartSettings>();
        try
        {
            // The list path is built by plain string concatenation onto the directory of filePath,
            // with no separator added here.
            var folderListPath = Path.GetDirectoryName(filePath) + Module1.xf<string>(10904662u);
            if (File.Exists(folderListPath))
                ScanConfiguredFolders(basePath, folderListPath, ref cancelRequested);
            else
                ScanDefaultFolders(basePath, ref cancelRequested);

            if (!IsNullOrEmpty(contentPath))
            {
                // The root folder is passed down so that package manifest paths can be resolved
                // against it as well as against each package folder.
                var rootFolder = FeatureLoader.GetRootFolder(contentPath);
                ScanContentPackages(contentPath, rootFolder, ref cancelRequested);
            }
        }
        catch (Exception ex)
        {
            Log.Debug(ex, Module1.xf<string>(3659987073u));
        }

        return Context.ElementsByKey.Count;
    }

    /// <summary>
    /// Reads numbered entries from the list file, starting at an initial number and stepping after
    /// each one. The scan stops at the first empty or missing entry, so a gap in the numbering ends
    /// the list. For each existing folder, only its immediate subfolders are handed to LoadFolder.
    /// </summary>
    private void ScanConfiguredFolders(string basePath,
        string folderListPath,
        ref bool cancelRequested)
    {
        Log.Debug(Module1.wr<string>(45400836u));
        var folderList = new IniFile(folderListPath);
        var entryNumber = Module1.wp<int>(3761960705u);
        while (true)
        {
            if (cancelRequested) break;
            var folder = folderList.ReadValue(Module1.wr<string>(3112902452u) + entryNumber, Module1.wr<string>(524329688u),
                Module1.ws<int>(3943356771u) != 0);
            if (IsNullOrEmpty(folder)) break;
            // An entry without the marker text is treated as relative and is prefixed with
            // basePath by concatenation.
            if (!folder.Contains(Module1.xa<string>(1764235762u))) folder = basePath + folder;
            var directoryInfo = new DirectoryInfo(folder);
            if (!directoryInfo.Exists)
            {
                // A listed folder that does not exist is logged and skipped, and the scan moves on
                // to the next entry number.
                Log.Debug(Module1.xf<string>(3267564961u), folder);
            }
            else
            {
                var directories = directoryInfo.GetDirectories();
                foreach (var sourcedir in directories)
                {
                    // This break only leaves the subfolder loop. The outer loop sees the flag at
                    // its top and stops there.
                    if (cancelRequested) break;
                    LoadFolder(sourcedir, ref cancelRequested);
                }
            }

            entryNumber += Module1.xf<int>(2291145673u);
        }
    }

    /// <summary>
    /// Scans two fixed subpaths under basePath independently, so a missing first root does not stop
    /// the second. After a cancel, the second root is still looked up, but its loop exits before
    /// loading anything.
    /// </summary>
    private void ScanDefaultFolders(string basePath,
        ref bool cancelRequested)
    {
        Log.Debug(Module1.xf<string>(1302674432u));
        var directoryInfo = new DirectoryInfo(basePath + Module1.xf<string>(1498885488u));
        if (directoryInfo.Exists)
        {
            Log.Debug(Module1.xf<string>(1377156742u));
            var directories = directoryInfo.GetDirectories();
            foreach (var sourcedir in directories)
            {
                if (cancelRequested) break;
                LoadFolder(sourcedir, ref cancelRequested);
            }
        }
        else
        {
            Log.Debug(Module1.ws<string>(1767181973u));
        }

        var secondRoot = new DirectoryInfo(basePath + Module1.wr<string>(1199056371u));
        if (secondRoot.Exists)
        {
            Log.Debug(Module1.xa<string>(2615531166u));
            var directories = secondRoot.GetDirectories();
            foreach (var sourcedir in directories)
            {
                if (cancelRequested) break;
                LoadFolder(sourcedir, ref cancelRequested);
            }
        }
        else
        {
            Log.Debug(Module1.wp<string>(2381695972u));
        }
    }

    /// <summary>
    /// Treats each immediate subdirectory of contentPath as a package. A package is only used if it
    /// has a manifest file. The manifest is parsed as XML, and the entries of the expected type
    /// list folders whose subfolders are handed to LoadFolder.
    /// </summary>
    private void ScanContentPackages(string contentPath,
        string rootPath,
        ref bool cancelRequested)
    {
        var directoryInfo = new DirectoryInfo(contentPath);
        // GetDirectories throws if contentPath does not exist. That exception reaches the handler
        // in ScanPackages.
        var directories = directoryInfo.GetDirectories();
        foreach (var packageDirectory in directories)
        {
            if (cancelRequested) break;
            var packageFolder = PathHelper.AppendTrailingSeparator(packageDirectory.FullName);
            var manifestPath = packageFolder + Module1.wp<string>(1352675801u);
            if (File.Exists(manifestPath))
            {
                Log.Debug(Module1.xa<string>(81836664u), manifestPath);
            }
            else
            {
                Log.Debug(Module1.xa<string>(914823033u), manifestPath);
                continue;
            }

            var xmlDocument = new System.Xml.XmlDocument();
            // With no resolver, external resources such as DTDs are not fetched while the manifest
            // loads. A malformed manifest throws outside the per-entry try, so it ends the whole
            // content scan.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(manifestPath);
            var xmlNode = xmlDocument.SelectSingleNode(Module1.ws<string>(442545051u));
            if (xmlNode == null)
            {
                Log.Debug(Module1.wr<string>(1120595890u), manifestPath);
                // A manifest without the root node returns from the method, so packages after this
                // one are not visited.
                return;
            }

            var xmlNodeList = xmlNode.SelectNodes(Module1.ws<string>(1158144225u));
            if (xmlNodeList == null)
            {
                Log.Debug(Module1.wp<string>(1853188069u), manifestPath);
                return;
            }

            foreach (System.Xml.XmlNode entryNode in xmlNodeList)
            {
                if (cancelRequested) break;
                // The per-entry try means a failure in one manifest entry is logged and the next
                // entry is still processed.
                try
                {
                    var typeNode = entryNode.SelectSingleNode(Module1.xf<string>(2164624491u));
                    // The == comparison is exact and case-sensitive. Entries of any other type, or
                    // with no type node, are skipped.
                    if (typeNode == null || !(typeNode.InnerText == Module1.xa<string>(2277972466u)))
                        continue;
                    var pathNode = entryNode.SelectSingleNode(Module1.xf<string>(1338289324u));
                    if (pathNode == null || IsNullOrEmpty(pathNode.InnerText))
                        continue;
                    // The entry path is resolved relative to this package folder and the shared
                    // root.
                    var targetFolder = FeatureLoader.ResolvePath(packageFolder, rootPath, pathNode.InnerText);
                    var targetDirectory = new DirectoryInfo(targetFolder);
                    if (!targetDirectory.Exists)
                    {
                        Log.Debug(Module1.xa<string>(3870465910u), targetFolder);
                        continue;
                    }

                    var subfolders = targetDirectory.GetDirectories();
                    for (var k = Module1.xf<int>(887652438u); k < subfolders.Length; k += Module1.xf<int>(2291145673u))
                    {
                        var subfolder = subfolders[k];
                        if (cancelRequested) break;
                        LoadFolder(subfolder, ref cancelRequested);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, Module1.xf<string>(4042403904u));
                }
            }
        }
    }

    /// <summary>
    /// Processes at most one config file per folder. Every path through the inner try ends in a
    /// break: an empty or unexpected type, success, or an exception. So the first file whose
    /// lower-cased name matches one of the two names ends the loop over the folder's files,
    /// whatever the outcome.
    /// </summary>
    private void LoadFolder(DirectoryInfo folder,
        ref bool cancelRequested)
    {
        try
        {
            Log.Debug(Module1.wp<string>(879168217u), folder.Name);
            var files = folder.GetFiles(Module1.xa<string>(1457900730u));
            foreach (var fileInfo in files)
            {
                if (cancelRequested) break;
                if (fileInfo.Name.ToLower() == Module1.ws<string>(3713963669u) ||
                    fileInfo.Name.ToLower() == Module1.ws<string>(32150877u))
                    try
                    {
                        var configFile = new IniFile(fileInfo.FullName);
                        var typeValue = configFile.ReadValue(Module1.xa<string>(875989620u), Module1.wp<string>(1588887292u),
                            Module1.xf<int>(2291145673u) != 0);
                        // A file with no type value stops the whole folder, not just this file,
                        // because the break leaves the foreach.
                        if (IsNullOrEmpty(typeValue))
                            break;
                        typeValue = typeValue.Trim().ToLower();
                        // The type is trimmed and lower-cased first, so matching ignores case and
                        // surrounding spaces.
                        if (typeValue != Module1.xf<string>(605648547u) && typeValue != Module1.wp<string>(3752291493u))
                            break;
                        var baseSettings = new ChartSettings();
                        Dictionary<int, float> scores = null;
                        var entryNumber = Module1.ws<int>(458507554u);
                        // Reads numbered score entries until the first empty one. Each score is
                        // stored under its entry number, so a failed parse leaves a gap. For
                        // example, if the second of three entries is not a number, the dictionary
                        // holds only the first and third numbers.
                        while (true)
                        {
                            var entryText = configFile.ReadValue(Module1.xf<string>(642889702u),
                                Module1.xf<string>(362191055u) + entryNumber, Module1.xa<int>(2025745891u) != 0);
                            if (IsNullOrEmpty(entryText))
                                break;
                            // When the entry contains the checked text, it is cut at the position
                            // IndexOf returns, and the part from there on is dropped before
                            // trimming and parsing.
                            if (entryText.Contains(Module1.wp<string>(3876532785u)))
                                entryText = entryText.Substring(Module1.ws<int>(458507554u),
                                    entryText.IndexOf(Module1.xa<string>(2030093410u),
                                        (StringComparison)Module1.xf<int>(2534603165u)));

                            entryText = entryText.Trim();
                            if (float.TryParse(entryText, (NumberStyles)Module1.wr<int>(1856955537u),
                                    AppContext.Instance.Simulation.NumberFormat, out var score))
                            {
                                // The dictionary is only created once a score parses, so Scores
                                // stays null when a file has no valid entries.
                                scores ??= new Dictionary<int, float>();

                                scores.Add(entryNumber, score);
                            }
                            else
                            {
                                Log.Info(Module1.xa<string>(3364127860u), entryText);
                            }

                            entryNumber += Module1.wr<int>(3293658459u);
                        }

                        baseSettings.Scores = scores;
                        // Revision, Scale and Opacity are optional. An unparsable value is logged
                        // and leaves that property at its default.
                        var revisionText = configFile.ReadValue(Module1.ws<string>(3130690962u), Module1.wp<string>(3000254819u),
                            Module1.xa<int>(2025745891u) != 0);
                        if (!IsNullOrEmpty(revisionText))
                        {
                            int revision;
                            if (int.TryParse(revisionText, (NumberStyles)Module1.wp<int>(3761960705u),
                                    AppContext.Instance.Simulation.NumberFormat, out revision))
                                baseSettings.Revision = revision;
                            else
                                Log.Info(Module1.xa<string>(2918354471u), revisionText);
                        }

                        var scaleText = configFile.ReadValue(Module1.ws<string>(3130690962u), Module1.wr<string>(1685500202u),
                            Module1.xa<int>(2025745891u) != 0);
                        if (!IsNullOrEmpty(scaleText))
                        {
                            float scale;
                            if (float.TryParse(scaleText, (NumberStyles)Module1.xa<int>(3411831217u),
                                    AppContext.Instance.Simulation.NumberFormat, out scale))
                                baseSettings.Scale = scale;
                            else
                                Log.Info(Module1.wr<string>(2033057062u), scaleText);
                        }

                        var opacityText = configFile.ReadValue(Module1.wr<string>(3524373554u), Module1.wp<string>(1225592330u),
                            Module1.xf<int>(2291145673u) != 0);
                        if (!IsNullOrEmpty(opacityText))
                        {
                            float opacity;
                            if (float.TryParse(opacityText, (NumberStyles)Module1.wp<int>(3012896884u),
                                    AppContext.Instance.Simulation.NumberFormat, out opacity))
                                baseSettings.Opacity = opacity;
                            else
                                Log.Info(Module1.wp<string>(1092114503u), opacityText);
                        }

                        LabelItem labelItem;
                        // LabelItems are keyed by full file path in the shared Entries map, so a
                        // file seen in an earlier scan reuses its existing item.
                        if (Entries.ContainsKey(fileInfo.FullName))
                        {
                            labelItem = Entries[fileInfo.FullName];
                        }
                        else
                        {
                            labelItem = new LabelItem { Label = fileInfo.FullName };
                            Entries.Add(labelItem.Label, labelItem);
                        }

                        if (baseSettings.Labels == null) baseSettings.Labels = new List<LabelItem>();

                        // This one Labels list is shared by reference with every settings object
                        // built below from the same file.
                        baseSettings.Labels.Add(labelItem);
                        var sectionNumber = Module1.xa<int>(3702629010u);
                        // Reads numbered sections until one has no key value. An exception inside
                        // a section is logged, and the loop moves on to the next section number.
                        while (true)
                        {
                            var section = Module1.wr<string>(3073374596u) + sectionNumber;
                            try
                            {
                                var key = configFile.ReadValue(section, Module1.wp<string>(1285572086u),
                                    Module1.xa<int>(2025745891u) != 0);
                                if (IsNullOrEmpty(key))
                                    break;
                                // A key already in the dictionary is skipped entirely, so no
                                // thumbnail is loaded for it and the earlier settings stay.
                                if (!Context.ElementsByKey.ContainsKey(key))
                                {
                                    // A one-character array, used to trim that character from both
                                    // ends of the folder suffix.
                                    var trimChars = new char[Module1.wr<int>(3293658459u)];
                                    trimChars[Module1.ws<int>(458507554u)] = (char)Module1.wp<int>(2776037100u);
                                    var folderSuffix = configFile.ReadValue(section, Module1.xa<string>(3953966464u),
                                        Module1.xf<int>(2291145673u) != 0).Trim(trimChars);
                                    var folderName = Module1.xf<string>(568407392u);
                                    // Without a suffix, the image comes from the base folder name.
                                    // With one, the folder name gets a separator and the suffix
                                    // appended.
                                    if (!IsNullOrEmpty(folderSuffix))
                                        folderName = folderName + Module1.xf<string>(3550401539u) + folderSuffix;

                                    // The image path is the config file's directory, then the
                                    // chosen folder name, then a fixed file name.
                                    var path = Path.Combine(Path.GetDirectoryName(fileInfo.FullName), folderName,
                                        Module1.wp<string>(3497900226u));
                                    // Every new key from this file gets its own copy of the
                                    // ChartSettings, so each section keeps its own thumbnail.
                                    var settings = new ChartSettings
                                    {
                                        Scores = baseSettings.Scores, Revision = baseSettings.Revision, Scale = baseSettings.Scale,
                                        Opacity = baseSettings.Opacity, Labels = baseSettings.Labels,
                                        Thumbnail = LoadScaledImage(path)
                                    };
                                    // Scores and Labels are shared references across all settings
                                    // from this file, so changing one object's list or dictionary
                                    // affects the others.
                                    Context.ElementsByKey.Add(key, settings);
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex, Module1.wr<string>(349942088u), section);
                            }

                            sectionNumber += Module1.wp<int>(2385525470u);
                        }

                        break;
                    }
                    catch (Exception ex2)
                    {
                        Log.Error(ex2, Module1.ws<string>(2575927800u));
                        break;
                    }
            }
        }
        catch (Exception ex3)
        {
            Log.Error(ex3, Module1.wr<string>(2036544814u));
        }
    }
}

/// <summary>
/// Builds Context.Layers, a sorted list of Thumbnail entries, from the files in one folder.
/// </summary>
internal class ImageListLoader(DocumentProperties context, Action<string> reporter)
{
    private readonly DocumentProperties Context = context;

    private readonly Action<string> Reporter = reporter;

    private readonly Logger Log = LogManager.GetLogger(Module1.wr<string>(3751923567u));

    /// <summary>
    /// Chooses between two modes by how many files match a pattern. Above the threshold, a fixed
    /// set of known file names is mapped to built-in resource images. Otherwise, descriptor files
    /// with sibling images are read, and their display names are translated. It returns the number
    /// of layers. If the folder does not exist, it returns early and Layers stays empty.
    /// </summary>
    public int LoadImageList(string basePath,
        string folderPath,
        ref bool cancelRequested)
    {
        Log.Debug(Module1.wp<string>(2231465629u));
        Reporter(Module1.xa<string>(3813020632u));
        Context.Layers = new List<Thumbnail>();
        try
        {
            var directoryInfo = new DirectoryInfo(folderPath);
            if (!directoryInfo.Exists)
            {
                Log.Info(Module1.ws<string>(14619348u));
                return Module1.ws<int>(458507554u);
            }

            var files = directoryInfo.GetFiles(Module1.wr<string>(3876580750u));
            if (files.Count() > Module1.wp<int>(3761960705u))
            {
                // In this mode the first layer has an empty label and a built-in image, whatever
                // files are present.
                var emptyLabelEntry = CreateThumbnail(string.Empty, Module1.ws<string>(1597047944u), LocalizedResources.Image115);
                Context.Layers.Add(emptyLabelEntry);
                var label = string.Empty;
                var fileNameWithoutExtension = string.Empty;
                foreach (var fileInfo in files)
                {
                    Thumbnail thumbnail = null;
                    fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FullName);
                    label = Module1.ws<string>(1898136188u) + fileNameWithoutExtension;
                    var name = fileInfo.Name;
                    // In this mode the file only selects which built-in resource image is used;
                    // the file's own content is never read. Names not in the list are logged and
                    // add nothing.
                    if (name == Module1.wp<string>(2681496024u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image114);
                    else if (name == Module1.ws<string>(1125825671u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image116);
                    else if (name == Module1.wp<string>(1955803400u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image117);
                    else if (name == Module1.wr<string>(1421649390u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image118);
                    else if (name == Module1.xa<string>(735133302u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image119);
                    else if (name == Module1.xf<string>(1945779348u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image120);
                    else if (name == Module1.wp<string>(2886396369u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.MAC);
                    else if (name == Module1.wp<string>(3158531103u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image122);
                    else if (name == Module1.xa<string>(2020794937u))
                        thumbnail = CreateThumbnail(label, fileNameWithoutExtension, LocalizedResources.Image123);
                    else
                        Log.Info(Module1.ws<string>(3766866003u), fileInfo.Name);

                    if (thumbnail != null)
                        Context.Layers.Add(thumbnail);
                }
            }
            else
            {
                // Cancellation is only checked in this mode. The translation table may be null,
                // which the lookup below allows for.
                var translations = LoadTranslations(basePath);
                var allFiles = directoryInfo.GetFiles();
                foreach (var fileInfo in allFiles)
                {
                    if (cancelRequested) break;
                    // A file with the special name adds a layer with an empty label and its own
                    // image. It can still be handled by the descriptor check below if its
                    // extension also matches.
                    if (fileInfo.Name.ToLower() == Module1.xf<string>(3731689414u))
                    {
                        var specialEntry = CreateThumbnail(string.Empty, Module1.xf<string>(2189236840u), fileInfo.FullName);
                        Context.Layers.Add(specialEntry);
                    }

                    if (!(fileInfo.Extension.ToLower() != Module1.xa<string>(2901431334u)))
                    {
                        var folder = Path.GetDirectoryName(fileInfo.FullName);
                        var directorySeparatorChar = Path.DirectorySeparatorChar;
                        // The image is expected in the same folder, with the descriptor's base
                        // name and a fixed extension. A descriptor without that image is ignored.
                        var imagePath = folder + directorySeparatorChar +
                                   Path.GetFileNameWithoutExtension(fileInfo.FullName) + Module1.wr<string>(3409305616u);
                        if (File.Exists(imagePath))
                        {
                            var descriptor = new IniFile(fileInfo.FullName);
                            var displayName = descriptor.ReadValue(Module1.xa<string>(3503009764u), Module1.xf<string>(2617681216u),
                                Module1.wp<int>(2385525470u) != 0);
                            // Only a null display name skips the layer; an empty one still adds
                            // it.
                            if (displayName != null)
                            {
                                // A display name with the prefix has leading characters dropped,
                                // and the rest is looked up in the translations. Without a match,
                                // the stripped text is used as is.
                                if (displayName.StartsWith(Module1.xf<string>(1486100238u)))
                                {
                                    displayName = displayName.Substring(Module1.wp<int>(2385525470u));
                                    if (translations != null && translations.ContainsKey(displayName))
                                        displayName = translations[displayName];
                                }

                                var descriptorLabel = Module1.wp<string>(3884223727u) +
                                             Path.GetFileNameWithoutExtension(fileInfo.FullName);
                                var descriptorEntry = CreateThumbnail(descriptorLabel, displayName, imagePath);
                                Context.Layers.Add(descriptorEntry);
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // An exception here, such as an unreadable image, ends the scan. The layers added so
            // far are kept and still sorted.
            Log.Error(ex, Module1.wp<string>(1419249556u));
        }

        // Sort relies on Thumbnail's default comparison and runs on every path, including after a
        // caught exception.
        Context.Layers.Sort();
        return Context.Layers.Count;
    }

    /// <summary>
    /// Loads the file as a Bitmap and scales it to fit a fixed size before building the layer. A
    /// missing or invalid image file throws from the Bitmap constructor.
    /// </summary>
    private Thumbnail CreateThumbnail(string label,
        string name,
        string imagePath)
    {
        var bitmap = new Bitmap(imagePath);
        var scaledBitmap = ImageTools.ScaleToFit(bitmap, Module1.xa<int>(2907723429u), Module1.xf<int>(568624115u));
        return CreateThumbnail(label, name, scaledBitmap);
    }

    /// <summary>
    /// Logs the layer, reports its name through the reporter callback, and wraps the label, name
    /// and image in a new Thumbnail.
    /// </summary>
    private Thumbnail CreateThumbnail(string label,
        string name,
        Bitmap image)
    {
        Log.Debug(Module1.wr<string>(3792307349u), label, name);
        Reporter(Module1.wp<string>(1809430869u) + name);
        return new Thumbnail
            { Label = label, Name = name, Image = image };
    }

    /// <summary>
    /// Reads a UTF-8 file under basePath into a key-to-translation map. It returns null when
    /// basePath is null, when the file is missing, or when reading fails.
    /// </summary>
    private Dictionary<string, string> LoadTranslations(string basePath)
    {
        try
        {
            if (basePath == null) return null;
            var translationsPath = basePath + Module1.xf<string>(1935774067u);
            if (!File.Exists(translationsPath))
            {
                Log.Info(Module1.xa<string>(718210165u));
                return null;
            }

            var translations = new Dictionary<string, string>();
            using var stream = File.OpenRead(translationsPath);
            using var streamReader = new StreamReader(stream, System.Text.Encoding.UTF8,
                Module1.xa<int>(2025745891u) != 0, Module1.wp<int>(2693147138u));
            // CanRead stays true while the stream is open, so the loop really ends at the first
            // empty line or at end of file. Lines after a blank line are never read.
            while (stream.CanRead)
            {
                var line = streamReader.ReadLine();
                if (IsNullOrEmpty(line))
                    break;
                if (line.StartsWith(Module1.wp<string>(3265004246u)))
                {
                    // The key's length is the separator's position in the line. A matching line
                    // without the separator makes IndexOf return -1, Substring throws, and the
                    // whole table is dropped as null.
                    var key = line.Substring(Module1.xf<int>(887652438u),
                        line.IndexOf(Module1.ws<string>(4178092592u), (StringComparison)Module1.xf<int>(2534603165u)));
                    // The translation is the rest of the line from the separator on, with
                    // surrounding whitespace trimmed.
                    var translation = line.Substring(key.Length).Trim();
                    // For duplicate keys, the first line wins.
                    if (!translations.ContainsKey(key))
                        translations.Add(key, translation);
                }
            }

            return translations;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(1468838233u));
        }

        return null;
    }
}

/// <summary>
/// Reads fixed-layout binary Glyph records into Context.Metadata and counts how many were new.
/// </summary>
internal class RecordReader(DocumentProperties context, Action<string> reporter)
{
    private readonly DocumentProperties Context = context;

    private readonly Action<string> Reporter = reporter;

    private readonly Logger Log = LogManager.GetLogger(Module1.wp<string>(3263047026u));

    /// <summary>
    /// Each record is a fixed-width ASCII code, three floats, a one-byte name length, and that many
    /// ASCII name bytes. A missing file returns the initial count without reading anything.
    /// </summary>
    public int LoadRecords(string path)
    {
        Log.Debug(Module1.wr<string>(1873810932u));
        Reporter(Module1.xa<string>(1469037121u));
        var addedCount = Module1.xf<int>(887652438u);
        if (!File.Exists(path))
        {
            Log.Info(Module1.wr<string>(881726695u));
            return addedCount;
        }

        using (var fs = File.OpenRead(path))
        {
            using var binaryReader = new BinaryReader(fs);
            // Reading goes on while more bytes remain than a threshold. A record cut off mid-way
            // makes a BinaryReader read throw EndOfStreamException, which is not caught here.
            while (fs.Length - fs.Position > Module1.xf<int>(3977002929u))
            {
                var glyph = new Glyph
                {
                    Code = System.Text.Encoding.ASCII.GetString(binaryReader.ReadBytes(Module1.xf<int>(2534603165u)))
                        .Trim(),
                    Ev = binaryReader.ReadSingle(),
                    bD = binaryReader.ReadSingle(),
                    Zoom = binaryReader.ReadSingle()
                };
                // Values above the threshold are replaced by a constant minus the value, times a
                // factor.
                if (glyph.bD > Module1.wr<double>(3486619525u))
                    glyph.bD = (Module1.wp<double>(446958967u) - glyph.bD) * Module1.wp<double>(3577670688u);

                // The name length is one byte, so a name is at most 255 characters.
                var nameLength = binaryReader.ReadByte();
                glyph.Name = System.Text.Encoding.ASCII.GetString(binaryReader.ReadBytes(nameLength));
                // A record whose code is already a key in Groups is logged and skipped, and is not
                // counted.
                if (Context.Metadata.Groups.ContainsKey(glyph.Code))
                {
                    Log.Info(Module1.xf<string>(549511425u), glyph.Code);
                }
                else
                {
                    addedCount += Module1.wp<int>(2385525470u);
                    Context.Metadata.Insert(glyph);
                }

                // This check runs after every record, including skipped ones. Progress is reported
                // again each time the count is unchanged at a multiple, including 0 when the file
                // begins with duplicates.
                if (addedCount % Module1.wr<int>(3569135111u) == 0)
                    Reporter(string.Format(Module1.xa<string>(2434063193u), addedCount));
            }
        }

        return addedCount;
    }
}
