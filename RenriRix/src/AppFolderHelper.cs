/*
 * Builds paths under the user's Documents folder by adding suffixes from Module, loads a text
 * value and an integer from an INI file there into a settings object, and opens the data folder in
 * the shell. Both LoadSettings overloads find the file, read two values, and copy them over only
 * when both exist. Any exception is logged rather than thrown. OpenDataFolder reports failure
 * through the shared DialogService.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NLog;

sealed class AppFolderHelper
{
    private static NLog.Logger logger = NLog.LogManager.GetLogger(Module.uk<string>(1088696653u));
    private static DialogService dialogService = DialogService.Instance;

    private AppFolderHelper()
    {
    }

    /// <summary>
    /// The suffix is joined by plain concatenation, with no separator added and no check that the
    /// folder exists.
    /// </summary>
    public static string GetDataFolder()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module.um<string>(3178587909u);
    }

    [Obsolete]
    public static void LoadSettings(ViewSettings settings)
    {
        try
        {
            string iniPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module.va<string>(393373593u);
            if (File.Exists(iniPath))
            {
                IniFile reader = new IniFile(iniPath);
                string textValue = reader.ReadValue(Module.ve<string>(1989940636u), Module.ve<string>(1913947340u), true);
                string numberText = reader.ReadValue(Module.ve<string>(1989940636u), Module.va<string>(356110401u), true);
                // If either value is missing, the settings keep what they held before.
                if (textValue != null && numberText != null)
                {
                    // The flag and text are assigned before int.Parse, so a non-numeric value
                    // leaves those two changed when the catch logs the error.
                    settings.Kp = Module.va<int>(1980442474u) != 0;
                    settings.QsB = textValue;
                    settings.Cg = int.Parse(numberText);
                }
            }
        }
        catch (Exception e)
        {
            logger.Error(e, Module.va<string>(4004969443u));
        }
    }

    public static void LoadSettings(FolderNode folder)
    {
        try
        {
            string iniPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module.ve<string>(2773737055u);
            if (File.Exists(iniPath))
            {
                IniFile reader = new IniFile(iniPath);
                string textValue = reader.ReadValue(Module.ve<string>(1989940636u), Module.ve<string>(1913947340u), true);
                string numberText = reader.ReadValue(Module.ut<string>(2732646637u), Module.ve<string>(3677320839u), Module.uk<int>(3116556226u) != 0);
                if (textValue != null && numberText != null)
                {
                    // As in the other overload, QYb and Host are set before Port is parsed, so a
                    // bad number leaves them changed.
                    folder.QYb = Module.va<int>(1980442474u) != 0;
                    folder.Host = textValue;
                    folder.Port = int.Parse(numberText);
                }
            }
        }
        catch (Exception e)
        {
            logger.Error(e, Module.uk<string>(789573939u));
        }
    }

    public static void OpenDataFolder(Control owner)
    {
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module.uk<string>(3254092483u);
        try
        {
            // Process.Start on a folder path asks the shell to open it. On any exception, the
            // error dialog includes the full path so the user can open it by hand.
            Process.Start(folder);
        }
        catch (Exception)
        {
            string text = Module.ut<string>(565663576u) + Environment.NewLine + Environment.NewLine + Module.um<string>(3618436107u) + Environment.NewLine + folder;
            dialogService.ShowMessage(owner, text, Module.um<string>(3488110715u), AlertKind.OK, AlertStyle.Error, null);
        }
    }
}
