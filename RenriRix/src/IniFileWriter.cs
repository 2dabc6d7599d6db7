using System.IO;

/// <summary>
/// Written from its caller (ComputerMonitor, which sends the file to a display computer as its
/// setup): the simulator setup of the open database, its simulator folder and version, as an INI
/// file, through the program's own IniFile.
/// </summary>
internal static class IniFileWriter
{
    /// <summary>
    /// A null session means the open one. With fresh set, a file already at path is replaced.
    /// </summary>
    public static void WriteMsfsIniFile(DocumentProperties session, string path, bool fresh)
    {
        session = session ?? AppContext.Instance.Session;
        if (fresh && File.Exists(path))
        {
            File.Delete(path);
        }
        IniFile ini = new IniFile(path);
        ini.WriteValue("Simulator", "Path", session.Subject);
        ini.WriteValue("Simulator", "Version", session.Title);
    }
}
