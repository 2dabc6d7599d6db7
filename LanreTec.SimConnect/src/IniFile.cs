/*
 * Reads string values from one section of an INI file through the Windows GetPrivateProfileString
 * API, optionally cutting off a trailing semicolon comment and surrounding whitespace.
 */
using System.Runtime.InteropServices;

class IniFile
{
    public string IniPath;
    public string Section;

    // READ
    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string Section, string Key, string Value, System.Text.StringBuilder Result, int Size, string FileName);

    public IniFile(string IniPath, string Section)
    {
        this.IniPath = IniPath;
        this.Section = Section;
    }

    public string ReadValue(string Key, bool isCutter = true)
    {
        try
        {
            System.Text.StringBuilder SB = new System.Text.StringBuilder(500);
            // A missing key yields the empty default; longer values are cut to fit the
            // 500-character buffer, which includes the terminator.
            GetPrivateProfileString(this.Section, Key, string.Empty, SB, 500, this.IniPath);
            string result = SB.ToString();
            if (isCutter)
            {
                if (result.Contains(";"))
                {
                    // Everything from the first semicolon on is dropped, so "5 ; speed" becomes "5
                    // " and then "5".
                    result = result.Substring(0, result.IndexOf(";"));
                }
                result = result.Trim();
            }
            return result;
        }
        catch (System.Exception)
        {
            // Any exception yields null, which differs from the empty string returned for a
            // missing key.
            return null;
        }
    }
}
