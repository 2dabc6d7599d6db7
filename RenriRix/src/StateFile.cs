/*
 * Saves and loads the shared AppContext.Config Archive as one file under MapObjectRegistry's base
 * directory, with a backup copy alongside. SaveState copies the current file to the backup, writes
 * the serialized Archive followed by a hash from LicenseManager2.ComputeSaltedHash, and restores
 * the backup if writing fails. LoadState reads through LicenseManager2.ExtractVerifiedStream,
 * falls back to the backup, and otherwise starts a new Archive; every path that completes calls
 * Initialize.
 */
using AqlaSerializer.Meta;
using NLog;
using System;
using System.IO;

internal static class StateFile
{
    private static readonly Logger logger = LogManager.GetLogger(Module1.ws<string>(4075340175u));
    private static readonly AppContext context = AppContext.Instance;
    public static readonly string StateFileName = Module1.xa<string>(2812807145u);

    public static void LoadState(bool retried = false)
    {
        logger.Debug(Module1.xf<string>(768552123u));
        bool loaded = Module1.wp<int>(3761960705u) != 0;
        // Paths are joined by plain concatenation, so the base directory string supplies any
        // separator.
        string path = MapObjectRegistry.GetBaseDirectory() + StateFileName;
        FileInfo file = new FileInfo(path);
        if (file.Exists)
        {
            // A file no longer than a Module1 length is logged as an error and not parsed, then
            // handled like an unreadable file.
            if (file.Length > Module1.wp<int>(3761960705u))
            {
                try
                {
                    TypeModel model = SerializerFactory.CreateModel();
                    using (FileStream stream = new FileStream(file.FullName, (FileMode)Module1.wp<int>(1931967580u), (FileAccess)Module1.ws<int>(3943356771u), (FileShare)Module1.xf<int>(2291145673u)))
                    {
                        // The returned stream is moved to a Module1 position before AqlaSerializer
                        // reads the Archive. An exception from either step leaves loaded unset.
                        Stream dataStream = LicenseManager2.ExtractVerifiedStream(stream);
                        dataStream.Position = Module1.xa<int>(3702629010u);
                        context.Config = model.Deserialize<Archive>(dataStream);
                    }
                    loaded = Module1.wr<int>(3293658459u) != 0;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, Module1.xf<string>(2574472751u));
                }
            }
            else
            {
                logger.Error(Module1.wp<string>(3380738606u));
            }
        }
        if (!loaded)
        {
            // Recovery copies the backup over the data file and recurses with a Module1 flag as
            // retried, then returns, leaving Initialize to the inner call. The failed file is
            // copied aside only when a file under the corrupt name already exists.
            if (!retried)
            {
                try
                {
                    string backupPath = MapObjectRegistry.GetBaseDirectory() + StateFileName + Module1.xf<string>(644988522u);
                    if (File.Exists(backupPath))
                    {
                        logger.Info(Module1.xa<string>(187821091u));
                        string corruptPath = MapObjectRegistry.GetBaseDirectory() + StateFileName + Module1.wp<string>(3140127002u);
                        if (File.Exists(corruptPath))
                        {
                            File.Delete(corruptPath);
                            if (File.Exists(path))
                            {
                                File.Copy(path, corruptPath);
                            }
                        }
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        File.Copy(backupPath, path);
                        LoadState(Module1.wp<int>(2385525470u) != 0);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, Module1.xf<string>(2023080738u));
                }
            }
            // With no usable file or backup, a new Archive replaces whatever Config held.
            logger.Info(Module1.xa<string>(609769466u));
            context.Config = new Archive();
        }
        context.Config.Initialize();
    }

    public static void SaveState()
    {
        logger.Debug(Module1.xa<string>(2921021834u));
        string path = MapObjectRegistry.GetBaseDirectory() + StateFileName;
        string backupPath = MapObjectRegistry.GetBaseDirectory() + StateFileName + Module1.xf<string>(644988522u);
        try
        {
            // The old backup is deleted first because two-argument File.Copy throws when the
            // destination exists. A failure here is only logged, and the save still goes ahead.
            if (File.Exists(path))
            {
                if (File.Exists(backupPath))
                {
                    File.Delete(backupPath);
                }
                File.Copy(path, backupPath);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.wr<string>(1871513642u));
        }
        try
        {
            TypeModel model = SerializerFactory.CreateModel();
            // File.Create truncates the existing file, so until the write finishes the backup is
            // the only copy of the previous state. The hash is computed after serialization and
            // written at the stream's current position.
            using (FileStream stream = File.Create(path))
            {
                model.Serialize(stream, context.Config);
                byte[] hash = LicenseManager2.ComputeSaltedHash(stream);
                stream.Write(hash, Module1.wp<int>(3761960705u), hash.Length);
            }
        }
        catch (Exception ex)
        {
            // The using block has already closed the stream before this catch runs, so the partial
            // file can be deleted and replaced by the backup.
            logger.Error(ex, Module1.xf<string>(2442738724u));
            try
            {
                if (File.Exists(backupPath))
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                    File.Copy(backupPath, path);
                }
            }
            catch (Exception restoreEx)
            {
                logger.Error(restoreEx, Module1.xf<string>(1039245489u));
            }
        }
    }
}
