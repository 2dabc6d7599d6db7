using System;
using System.Runtime.InteropServices;

namespace NetworkDataTools
{
    /// <summary>
    /// A class for IO of ini files.
    /// </summary>
    internal class IniFile
    {
        /// <summary>
        /// Path of ini file.
        /// </summary>
        public string PathAndFileName;

        /// <summary>
        /// Preferred section; can be changed.
        /// </summary>
        public string PreferredSection;

        /// <summary>
        /// Reads the ini file directly.
        /// </summary>
        /// <param name="section">Name of section to read from</param>
        /// <param name="key">Name of key to read</param>
        /// <param name="defVal">Default value</param>
        /// <param name="lpReturnedString">Stringbuilder to store result</param>
        /// <param name="nSize">Size of stringbuilder</param>
        /// <param name="lpFileName">Path and name of ini file</param>
        /// <returns>Result value</returns>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int InternalReadValue(string section, string key, string defVal, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Creates an instance of the ini file class.
        /// </summary>
        public IniFile(string pathAndFileName, string preferredSection)
        {
            PathAndFileName = pathAndFileName;
            PreferredSection = preferredSection;
        }

        /// <summary>
        /// Read an ini-File value.
        /// </summary>
        /// <param name="key">Name of key to read</param>
        /// <param name="trimNames">If true, trailing comments and leading and lagging white spaces on values are dismissed.</param>
        /// <returns>Requested value; can be null</returns>
        public string ReadValue(string key, bool trimNames = true)
        {
            // Any exception, including a failed native call, is turned into a null return.
            try
            {
                // The buffer holds 5120 characters; the native call cuts longer values to fit.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(512 * 10);
                // An empty default means a missing key or file gives an empty string, not null.
                InternalReadValue(PreferredSection, key, string.Empty, sb, 512 * 10, this.PathAndFileName);
                String value = sb.ToString();

                if (trimNames)
                {
                    // Everything from the first "//" onward is treated as a comment, so values
                    // that contain "//" themselves are cut short.
                    if(value.Contains("//"))
                    { 
                      value = value.Substring(0, value.IndexOf("//"));
                    }
                    // The value is trimmed after the comment is removed, so spaces before the "//"
                    // are dropped as well.
                    value = value.Trim();
                }

                return value;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
