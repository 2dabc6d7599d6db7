/*
 * Loads the persisted user storage from Settings.dat into the shared AppContext and writes it
 * back, keeping Settings.bak as a fallback copy. LoadState passes the file stream through
 * LicenseManager2.ExtractVerifiedStream and deserializes from the stream it returns. If that
 * fails, LoadState copies the backup over the data file and calls itself once with useDefaults
 * set; if the restored copy also fails, it builds a new UserStorage. SaveState copies the current
 * data file to the backup, then writes the serialized storage followed by a salted hash, and
 * restores the backup if writing throws.
 */
using AqlaSerializer;
using Microsoft.VisualBasic;
using NLog;
using System;
using System.IO;

/// <summary>
/// Loads and saves the settings in Settings.dat, keeping a backup copy in Settings.bak
/// </summary>
internal sealed class LoggingSetup2
{
    #region Constructor(s)/Instance
    private LoggingSetup2() { }
    #endregion
    #region Private Variable(s)

    private static Logger _logger = LogManager.GetLogger(nameof(StateFile));
    static AppContext _settings = AppContext.Instance;
    public static readonly string SettingsFileName = "Settings.dat";
    #endregion
    #region Public Method(s)
    public static void LoadState(bool useDefaults = false)
    {
        _logger.Debug("Started");
        // Stays true unless deserialization completes, so a missing file, a zero-length file or
        // any exception all lead to the restore path below.
        bool restoreRequired = true;
        string dataFilepath = MapObjectRegistry.GetBaseDirectory() + "\\Settings.dat";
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
                        var reader = LicenseManager2.ExtractVerifiedStream(fs);
                        // Rewinds the returned stream so deserialization starts at its first byte.
                        reader.Position = 0;
                        _settings.Storage = model.Deserialize<UserStorage>(reader);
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
            // The recursive call passes true, so a backup that also fails to load goes straight to
            // defaults instead of being restored again in an endless loop.
            if (!useDefaults)
            {
                try
                {
                    string bkFilepath = MapObjectRegistry.GetBaseDirectory() + "\\Settings.bak";
                    if (System.IO.File.Exists(bkFilepath))
                    {
                        _logger.Info("Backup file found, restoring automatically.");
                        // An existing settings.damaged.dat is replaced with a copy of the current
                        // data file before that file is overwritten.
                        string damagedFilepath = MapObjectRegistry.GetBaseDirectory() + "\\settings.damaged.dat";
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
                            // File.Copy without the overwrite flag throws when the target exists,
                            // so the old data file is deleted first.
                            System.IO.File.Delete(dataFilepath);
                        }
                        System.IO.File.Copy(bkFilepath, dataFilepath);
                        // Loads the restored copy. Upgrade runs inside that call, which is why
                        // this call returns at once.
                        LoadState(true);
                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    // Any I/O error during the restore falls through to loading defaults.
                    _logger.Error(ex);
                }
            }
            _logger.Info("Loading default settings.");
            _settings.Storage = new UserStorage();
        }
        // Runs on both loaded and default storage.
        _settings.Storage.Upgrade();
    }

    public static void SaveState()
    {
        _logger.Debug("Started");

        string _dataFilepath = MapObjectRegistry.GetBaseDirectory() + "\\Settings.dat";
        string _bkFilepath = MapObjectRegistry.GetBaseDirectory() + "\\Settings.bak";
        try
        {
            // The backup is refreshed only when a data file exists. A failure here is logged, and
            // the save still goes ahead.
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
            // File.Create truncates any existing file, so a failed write leaves it partial until
            // the catch below restores it.
            using (System.IO.FileStream stream = System.IO.File.Create(_dataFilepath))
            {
                model.Serialize(stream, _settings.Storage);
                // The hash bytes are appended after the serialized data, so the file holds the
                // payload followed by the hash.
                byte[] bytes = LicenseManager2.ComputeSaltedHash(stream);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
        catch (System.Exception ex)
        {
            _logger.Error(ex, "Unable to Serialize");
            // The backup now holds the file as it was before this save, if the copy above
            // succeeded, so the previous settings are put back.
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
