using System;
using System.Windows.Forms;
using NLog;

using AqlaSerializer.Meta;
using System.IO;
using System.Linq;
using Ionic.Zlib;
using Buffer = System.Buffer;
using System.Drawing.Drawing2D;

using System.Diagnostics;

/// <summary>
/// Loads and saves the user settings file, keeping one backup copy that is used to recover when the
/// main file cannot be read or written.
/// </summary>
internal static class SettingsStore
{
    // Fields
    private static readonly Logger Log = LogManager.GetLogger(Module.sn<string>(1569826951u));
    private static readonly AppContext Context = AppContext.Initial;
    // Methods
    public static void LoadSettings(bool isRetry = false)
    {
        Log.Debug(Module.td<string>(3216508673u));
        bool loaded = Module.sy<int>(3467359521u) != 0;
        string settingsPath = string.Concat(AppPaths.fvc(), SettingsFileName);
        FileInfo fileInfo = new FileInfo(settingsPath);
        if (fileInfo.Exists)
        {
            // A file no larger than the threshold is treated as damaged and logged, and falls
            // through to the backup recovery.
            if ((fileInfo.Length > Module.td<int>(1589754059u)))
            {
                try
                {
                    TypeModel typeModel = SerializerFactory.CreateModel();
                    using (FileStream fileStream = new FileStream(fileInfo.FullName, (FileMode)Module.sy<int>(3806945147u), (FileAccess)Module.sv<int>(3842921987u), (FileShare)Module.sy<int>(801078795u)))
                    {
                        // The file stream is wrapped by a codec and the position is reset before
                        // deserializing, so reading starts at the beginning of the decoded
                        // content.
                        Stream stream = StreamCodec.gWA(fileStream);
                        stream.Position = (long)Module.sv<int>(2523075529u);
                        Context.eei = typeModel.Deserialize<SettingsData>(stream);
                    }
                    loaded = Module.ta<int>(244568000u) != 0;
                }
                catch (Exception ex)
                {
                    Log.Error(ex, Module.sn<string>(4056946071u));
                }
            }
            else
            {
                Log.Error(Module.sy<string>(1274926056u));
            }
        }
        // Reached when the file is missing, too short or failed to deserialize.
        if (!loaded)
        {
            if (!isRetry)
            {
                try
                {
                    string backupPath = string.Concat(AppPaths.fvc(), SettingsFileName, Module.sy<string>(4234044055u));
                    if (File.Exists(backupPath))
                    {
                        Log.Info(Module.sn<string>(1295410436u));
                        // If an older copy of the damaged file exists it is replaced with the
                        // current main file, so the broken file is kept for inspection before the
                        // backup overwrites it.
                        string brokenPath = string.Concat(AppPaths.fvc(), SettingsFileName, Module.sv<string>(1015190124u));
                        if (File.Exists(brokenPath))
                        {
                            File.Delete(brokenPath);
                            if (File.Exists(settingsPath))
                            {
                                File.Copy(settingsPath, brokenPath);
                            }
                        }
                        if (File.Exists(settingsPath))
                        {
                            File.Delete(settingsPath);
                        }
                        File.Copy(backupPath, settingsPath);
                        // The retry call must not try recovery again; if the backup is also bad
                        // the defaults below are used.
                        LoadSettings(Module.sy<int>(801078795u) != 0);
                        return;
                    }
                }
                catch (Exception ex2)
                {
                    Log.Error(ex2, Module.ta<string>(1385045280u));
                }
            }
            Log.Info(Module.sy<string>(1488758288u));
            // Fallback to a new default settings object so the rest of the program never sees
            // null.
            Context.eei = new SettingsData();
        }
        // Runs on every path, loaded, restored or defaulted, so any post-load step applies the
        // same way.
        Context.eei.aRC();
    }
    public static void SaveSettings()
    {
        Log.Debug(Module.sv<string>(682191672u));
        string buffer = AppPaths.fvc() + SettingsFileName;
        // The current file is copied to the backup before writing, so a failed save can be rolled
        // back to the previous good settings.
        string backupPath = AppPaths.fvc() + SettingsFileName + Module.td<string>(1532426013u);
        try
        {
            if (File.Exists(buffer))
            {
                if (File.Exists(backupPath))
                {
                    File.Delete(backupPath);
                }
                File.Copy(buffer, backupPath);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module.sn<string>(2572910298u));
        }
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = File.Create(buffer))
            {
                typeModel.Serialize(fileStream, Context.eei);
                // The serialized content is passed through the codec and the result written to the
                // same stream after it.
                byte [] array = StreamCodec.WfA(fileStream);
                fileStream.Write(array, Module.td<int>(1589754059u), array.Length);
            }
            return;
        }
        catch (Exception ex2)
        {
            Log.Error(ex2, Module.sv<string>(1339685431u));
            try
            {
                // On a failed write the half-written main file is replaced by the backup taken
                // above; if there is no backup the broken file stays.
                if (File.Exists(backupPath))
                {
                    if (File.Exists(buffer))
                    {
                        File.Delete(buffer);
                    }
                    File.Copy(backupPath, buffer);
                }
            }
            catch (Exception ex3)
            {
                Log.Error(ex3, Module.sn<string>(2922999780u));
            }
        }
    }

    // Constants
    public static readonly string SettingsFileName = Module.sv<string>(747787362u);
}
