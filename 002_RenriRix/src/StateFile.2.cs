using AqlaSerializer;
using Microsoft.VisualBasic;
using NLog;
using System;
using System.IO;

/// <summary>
/// Loads and saves the settings in Settings.dat, keeping a backup copy in Settings.bak
/// </summary>
internal sealed class StateFile
{
    #region Constructor(s)/Instance
    private StateFile() { }
    #endregion
    #region Private Variable(s)

    private static Logger _logger = LogManager.GetLogger(nameof(StateFile));
    static AppContext _settings = AppContext.MI;
    #endregion
    #region Public Method(s)
    /// <summary>
    /// Tries Settings.dat first; if it is missing, empty or unreadable, it restores from the backup
    /// and retries once, passing useDefaults so the retry cannot recurse, and falls back to
    /// defaults otherwise.
    /// </summary>
    public static void LoadState(bool useDefaults = false)
    {
        _logger.Debug("Started");
        bool restoreRequired = true;
        string dataFilepath = PathProvider.qAb() + "\\Settings.dat";
        System.IO.FileInfo dataFile = new System.IO.FileInfo(dataFilepath);
        if (dataFile.Exists)
        {
            if (dataFile.Length > 0)
            {
                try
                {
                    var model = SerializerFactory.CreateModel();
                    using (var fs = new System.IO.FileStream(dataFile.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        var reader = StatusModels.lWA(fs);
                        // The reader is rewound before deserializing, so that reading starts from
                        // its first byte.
                        reader.Position = 0;
                        _settings.RLA = model.Deserialize<AppData>(reader);
                    }
                    restoreRequired = false;
                }
                catch (System.Exception ex)
                {
                    _logger.Error(ex, "Unable to Deserialize");
                }
            }
            else
            {
                // file is 0 length
                _logger.Error("Serialized file was 0 length");
            }
        }
        if (restoreRequired)
        {
            if (!useDefaults)
            {
                try
                {
                    string bkFilepath = PathProvider.qAb() + "\\Settings.bak";
                    if (System.IO.File.Exists(bkFilepath))
                    {
                        _logger.Info("Backup file found, restoring automatically.");
                        // The damaged copy is refreshed only when an older damaged file already
                        // exists.
                        string damagedFilepath = PathProvider.qAb() + "\\settings.damaged.dat";
                        if (System.IO.File.Exists(damagedFilepath))
                        {
                            System.IO.File.Delete(damagedFilepath);
                            if (System.IO.File.Exists(dataFilepath))
                            {
                                System.IO.File.Copy(dataFilepath, damagedFilepath);
                            }
                        }
                        if (System.IO.File.Exists(dataFilepath))
                        {
                            System.IO.File.Delete(dataFilepath);
                        }
                        System.IO.File.Copy(bkFilepath, dataFilepath);
                        // The recursive call passes true so that a bad backup leads to defaults
                        // instead of another restore.
                        LoadState(true);
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    _logger.Error(ex);
                }
            }
            _logger.Info("Loading default settings.");
            _settings.RLA = new AppData();
        }
        // Runs on every path, whether the settings were loaded, restored or defaulted.
        _settings.RLA.eba();
    }

    /// <summary>
    /// Copies the current file to the backup before overwriting it; if writing fails, the backup is
    /// copied back so that Settings.dat is not left partly written.
    /// </summary>
    public static void SaveState()
    {
        _logger.Debug("Started");

        string _dataFilepath = PathProvider.qAb() + "\\Settings.dat";
        string _bkFilepath = PathProvider.qAb() + "\\Settings.bak";
        try
        {
            if (System.IO.File.Exists(_dataFilepath))
            {
                if (System.IO.File.Exists(_bkFilepath))
                {
                    System.IO.File.Delete(_bkFilepath);
                }
                System.IO.File.Copy(_dataFilepath, _bkFilepath);
            }
        }
        catch (System.Exception ex)
        {
            _logger.Error(ex);
        }
        try
        {
            var model = SerializerFactory.CreateModel();
            using (System.IO.FileStream stream = System.IO.File.Create(_dataFilepath))
            {
                model.Serialize(stream, _settings.RLA);
                // Extra bytes are appended after the serialized model in the same stream, which
                // the loader reads back through its own reader.
                byte[] bytes = StatusModels.Wgb(stream);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
        catch (System.Exception ex)
        {
            _logger.Error(ex, "Unable to Serialize");
            try
            {
                if (System.IO.File.Exists(_bkFilepath))
                {
                    if (System.IO.File.Exists(_dataFilepath))
                    {
                        System.IO.File.Delete(_dataFilepath);
                    }
                    System.IO.File.Copy(_bkFilepath, _dataFilepath);
                }
            }
            catch (System.Exception ex2)
            {
                _logger.Error(ex2);
            }
        }
        return;
    }
    #endregion
}
