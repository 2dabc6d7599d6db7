using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Settings come from a fixed INI file in the user's Documents folder. A missing file or key
/// returns without touching the target.
/// </summary>
static class SettingsStore
{
    private static readonly Logger Logger2 = LogManager.GetLogger("IOProcesses");
    private static readonly DialogService Dialogs = DialogService.Instance;

    public static string GetSettingsPath()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\VolumeRendererSettings.ini";
    }

    [Obsolete]
    public static void LoadSettings(SimConnectLegacySettings settings)
    {
        try
        {
            var filename = GetSettingsPath();
            if (!File.Exists(filename))
            {
                return;
            }

            var iniParser = new IniFile(filename);
            var host = iniParser.ReadValue("Render Progress", "Percent Threshold", true);
            var port = iniParser.ReadValue("Render Progress", "Time Threshold Seconds", true);
            // Both values must be present before any field is assigned.
            if (host == null || port == null)
            {
                return;
            }

            settings.LegacySimConnectEnabled = true;
            settings.LegacySimConnectHost = host;
            // A value that is not an integer throws here after the two fields above are already
            // set; the catch below only logs it.
            settings.LegacySimConnectPort = int.Parse(port);
        }
        catch (Exception ex)
        {
            Logger2.Error(ex, "Exception setting from file.");
        }
    }

    public static void LoadSettings(ExtendedEntry entry)
    {
        try
        {
            var path = GetSettingsPath();
            if (!File.Exists(path))
            {
                return;
            }

            var iniFile = new IniFile(path);
            var description = iniFile.ReadValue("Application Settings", "Show Logger Screen", true);
            var priority = iniFile.ReadValue("Render Progress", "Microscope Timeout Seconds", true);
            if (description == null || priority == null)
            {
                return;
            }

            entry.IsEnabled = true;
            entry.Description = description;
            entry.Priority = int.Parse(priority);
        }
        catch (Exception ex)
        {
            Logger2.Error(ex, "Exception setting from file.");
        }
    }

    public static void OpenFolder(Control owner)
    {
        // Process.Start on a folder path opens it in the shell. Any failure, including a missing
        // folder, shows the dialog instead of throwing.
        string fileName = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Logs";
        try
        {
            Process.Start(fileName);
        }
        catch (Exception)
        {
            Dialogs.ShowMessage(owner, "Error loading directory due to: " + Environment.NewLine + Environment.NewLine + "Path loaded is: " + Environment.NewLine + fileName, "Error Opening Log", AlertKind.OK, AlertStyle.Error, null);
        }
    }
}
