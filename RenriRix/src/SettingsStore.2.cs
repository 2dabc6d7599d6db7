/*
 * Reads and writes the settings object held on the shared application context as a serialized file
 * in the configuration directory, with copies kept beside it. LoadSettings deserializes the main
 * file. When that fails, or the file is missing or too short, it copies a backup over the main
 * file and calls itself again with a flag that skips this restore branch. If the settings still
 * cannot be read, it falls back to new defaults. SaveSettings copies the current file aside before
 * overwriting it and copies that copy back if writing fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NLog;

// ReSharper disable once CheckNamespace
internal static class SettingsStore
{
	private static readonly Logger Log;

	private static readonly AppContext Context = AppContext.AcA;
	public static readonly string SettingsFileName = Module1.rw<string>(2151942202u);

	static SettingsStore()
	{
		Log = LogManager.GetLogger(Module1.rw<string>(1003867495u));
	}

    public static void LoadSettings(bool isRetry = false)
	{
		Log.Debug(@"Read settings.");
		var loaded = (byte)Module1.ru<int>(3279865242u) != 0;
		var path = PathProvider.cfg() + SettingsFileName;
		var fileInfo = new FileInfo(path);

		if (fileInfo.Exists)
		{
			// Files no longer than the stored minimum length are treated as corrupted and go
			// straight to backup recovery.
			if (fileInfo.Length > Module1.rx<int>(1890894099u))
			{
				try
				{
					var typeModel = SerializerFactory.CreateModel();

					using (var fileStream = new FileStream(fileInfo.FullName, 
						(FileMode)Module1.rw<int>(2917893171u), 
						(FileAccess)Module1.rx<int>(3302060841u), 
						(FileShare)Module1.sa<int>(214806441u)))
					{
						var stream = StreamHelper.ExC(fileStream);

						// Position is reset so the deserializer reads from the start of the stream
						// returned by ExC.
						stream.Position = 0;

						Context.Lf = typeModel.Deserialize<SettingsData>(stream);
					}
					loaded = true;
				}
				catch (Exception ex)
				{
					Log.Error(ex, Module1.ru<string>(1984500361u));
				}
			}
			else
			{
				Log.Error(@"Settings file is corrupted. Trying to load a backup.");
			}
		}

		if (!loaded)
		{
			// Only a call with isRetry false tries the backup; a call with isRetry true that still
			// fails falls through to defaults.
			if (!isRetry)
			{
				try
				{
					var backupPath = PathProvider.cfg() + SettingsFileName + Module1.rw<string>(4074674627u);
					if (File.Exists(backupPath))
					{
						Log.Info(@"Found a settings backup and restoring it.");
						var previousPath = PathProvider.cfg() + SettingsFileName + Module1.ru<string>(1909366959u);

						// An existing previous copy is replaced with the current main file; if
						// there is no previous copy, the main file is simply deleted below.
						if (File.Exists(previousPath))
						{
							File.Delete(previousPath);
							if (File.Exists(path))
							{
								File.Copy(path, previousPath);
							}
						}
						if (File.Exists(path))
						{
							File.Delete(path);
						}
						File.Copy(backupPath, path);
						// Returning skips the defaults and the trailing eEA call here, because the
						// recursive load ends with its own eEA.
						LoadSettings(Module1.rw<int>(290512247u) != 0);
						return;
					}
				}
				catch (Exception ex2)
				{
					Log.Error(ex2, Module1.rt<string>(839019727u));
				}
			}
			Log.Info(@"No settings file found. Loading defaults.");
			Context.Lf = new SettingsData();
		}

		Context.Lf.eEA();
	}

    public static void SaveSettings()
	{
		Log.Debug(@"Saving settings.");
		var path = PathProvider.cfg() + SettingsFileName;
		var backupPath = PathProvider.cfg() + SettingsFileName + Module1.rt<string>(1822718535u);

		try
		{
			// The existing file is copied first so a failed write below can be rolled back; a
			// failure here is only logged, and the save still goes ahead.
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
			Log.Error(ex, Module1.rt<string>(4247974559u));
		}

		try
		{
			var typeModel = SerializerFactory.CreateModel();
			using (FileStream fileStream = File.Create(path))
			{
				typeModel.Serialize(fileStream, Context.Lf);

				// After serializing, a trailer that StreamHelper.SMA builds from the written
				// stream is appended at the file's current end.
				var trailer = StreamHelper.SMA(fileStream);

				fileStream.Write(trailer, Module1.rx<int>(1890894099u), trailer.Length);
			}
		}
		catch (Exception ex2)
		{
			Log.Error(ex2, Module1.rt<string>(1217369361u));

			try
			{
				// The possibly half-written file is replaced with the copy taken above, if one
				// exists.
				if (File.Exists(backupPath))
				{
					if (File.Exists(path))
					{
						File.Delete(path);
					}
					File.Copy(backupPath, path);
				}
			}
			catch (Exception ex3)
			{
				Log.Error(ex3, Module1.rt<string>(55315382u));
			}
		}
	}
}
