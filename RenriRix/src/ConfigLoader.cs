/// <summary>
/// Reads an address and port from an INI file into a settings object, and opens a data folder in
/// the shell. Both LoadConfig overloads locate the file through ConfigFilePath and stop without
/// changing the settings when the file or either value is absent. They log failures instead of
/// rethrowing them. OpenDataFolder shows a message box with the folder path when the shell cannot
/// open it.
/// </summary>
internal static class ConfigLoader
{
    public static string ConfigFilePath()
    {
        // The folder and the suffix are joined by plain concatenation rather than Path.Combine, so
        // the suffix has to carry its own leading separator.
        return System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.rm<int>(2422322259u)) + Module1.rm<string>(3189466825u);
    }

    [System.Obsolete]
    public static void LoadConfig(LegacyProfileSettings settings)
    {
        try
        {
            string path = ConfigFilePath();
            // A missing file is not an error; the settings simply keep their current values.
            if (!System.IO.File.Exists(path))
            {
                return;
            }
            IniFile ini = new IniFile(path);
            string address = ini.ReadString(Module1.re<string>(3057887494u), Module1.rg<string>(385215342u), Module1.re<int>(3238104403u) != 0);
            string port = ini.ReadString(Module1.rk<string>(1165086055u), Module1.rk<string>(3670577310u), Module1.rg<int>(2338586863u) != 0);
            // If either read yields null, nothing is assigned, so the settings are updated only
            // when both values are present.
            if (address == null || port == null)
            {
                return;
            }
            // Enabled comes from a fixed value, not from the file; it is set whenever both values
            // were found.
            settings.Enabled = (Module1.rg<int>(2338586863u) != 0);
            settings.Address = address;
            // int.Parse throws on text that is not numeric or is out of Int32 range. Enabled and
            // Address are already assigned by then, so a bad port leaves them updated while Port
            // keeps its old value.
            settings.Port = int.Parse(port);
        }
        catch (System.Exception ex)
        {
            // The exception is logged and swallowed, so the caller cannot tell a failed load from
            // a missing file.
            Log.Error(ex, Module1.re<string>(1088012637u));
        }
    }

    public static void LoadConfig(ProfileSettings settings)
    {
        try
        {
            string path = ConfigFilePath();
            if (!System.IO.File.Exists(path))
            {
                return;
            }
            IniFile ini = new IniFile(path);
            string address = ini.ReadString(Module1.re<string>(3057887494u), Module1.rm<string>(1693153524u), Module1.rk<int>(1120687710u) != 0);
            string port = ini.ReadString(Module1.re<string>(3057887494u), Module1.rg<string>(3552914223u), Module1.ri<int>(1237623350u) != 0);
            if (address == null || port == null)
            {
                return;
            }
            // As in the other overload, Enabled is set from a fixed value and is assigned before
            // the port is parsed.
            settings.Enabled = (Module1.re<int>(3238104403u) != 0);
            settings.Address = address;
            settings.Port = int.Parse(port);
        }
        catch (System.Exception ex)
        {
            Log.Error(ex, Module1.ri<string>(752834720u));
        }
    }

    public static void OpenDataFolder(System.Windows.Forms.Control owner)
    {
        // The path is built before the try block so that the catch block can put it in the
        // message.
        string folder = System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.rk<int>(1956206548u)) + Module1.ri<string>(1058785392u);
        try
        {
            // Passing a folder path to Process.Start asks the shell to open it. Any exception,
            // such as a missing folder, goes to the fallback below.
            System.Diagnostics.Process.Start(folder);
        }
        catch (System.Exception)
        {
            // The pieces, which include line breaks and the folder path, are joined by
            // string.Concat into one message body.
            string[] parts = new string[Module1.re<int>(4189487965u)];
            parts[Module1.rg<int>(2951641569u)] = Module1.rm<string>(2871132819u);
            parts[Module1.rg<int>(2338586863u)] = System.Environment.NewLine;
            parts[Module1.rm<int>(3087994941u)] = System.Environment.NewLine;
            parts[Module1.ri<int>(535212747u)] = Module1.re<string>(1729157577u);
            parts[Module1.rg<int>(3864803620u)] = System.Environment.NewLine;
            parts[Module1.rg<int>(2737535205u)] = folder;
            Messages.Show(owner, string.Concat(parts), Module1.re<string>(4293737337u), (MessageButtons)Module1.rm<int>(106970207u), (MessageBoxIcon)Module1.re<int>(4227415938u), (MessageService.MessageOptions)null);
        }
    }

    /// <summary>
    /// Both fields are static readonly and are set once, when the type is first initialized.
    /// </summary>
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.rg<string>(3647487252u));

    private static readonly MessageService Messages = MessageService.Instance;
}
