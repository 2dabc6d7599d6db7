using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


/// <summary>
/// Handles *.ini files.
/// </summary>
internal class IniFile
{
    private static long WriteProfileString(string section, string key, string value,
    string filePath) => PrivateProfile.Write(section, key, value, filePath);

    private static int ReadProfileString(string section, string key,
    string def, System.Text.StringBuilder retVal, int size,
    string filePath) => PrivateProfile.Read(section, key, def, retVal, size, filePath);

    public string FilePath;

    public IniFile(string path) => FilePath = path;

    public bool WriteValue(string section, string key, string value)
    {
        try
        {
            WriteProfileString(section, key, value, FilePath);
            return true;
        }
        catch (Exception) { }

        return false;
    }

    public string ReadValue(string section, string key, bool stripComments = true)
    {
        try
        {
            System.Text.StringBuilder buffer =
                    new System.Text.StringBuilder(255);
            ReadProfileString(section, key, string.Empty, buffer, 255, FilePath);
            string value = buffer.ToString();
            if (stripComments == false)
            {
                return value;
            }
            if (value.Contains(Translation.FullNameOf.LSd))
            {
                value = value.Substring(0,
                    value.IndexOf(Translation.FullNameOf.ZSd,

                    StringComparison.CurrentCulture)
                  );
            }
            if (value.Contains(Translation.FullNameOf.PSd))
            {
                value =
                        value.Substring(0,
                        value.IndexOf(Translation.FullNameOf.eSd,
                          StringComparison.Ordinal));
            }
            value = value.Trim();
            return value;
        }
        catch (Exception) { }

        return null;
    }
}
