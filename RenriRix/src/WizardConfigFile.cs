/*
 * Stores a WizardInfo object as XML in a file named by _file, placed either in the application's
 * base directory or under AppInfo.GetAppDataPath(). Load, save and delete choose the folder from
 * the same flag and ignore every exception, so failure shows only as a default object or a false
 * result. Copy sends the base-directory file to the other folder, overwriting any file already
 * there.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

internal static class WizardConfigFile
{
    static public WizardInfo LoadWizardInfo(bool appData = true)
    {
        try
        {
            // When appData is true the folder is the base directory, not AppInfo.GetAppDataPath();
            // _file begins with a backslash so it joins onto the folder path.
            string fileName = (appData) ? AppDomain.CurrentDomain.BaseDirectory : AppInfo.GetAppDataPath();
            fileName += _file;

            FileInfo fi = new FileInfo(fileName);
            // A file of 100 bytes or fewer is treated as absent and yields a fresh WizardInfo.
            if (fi.Exists && fi.Length > 100)
            {
                XmlSerializer xs = new XmlSerializer(typeof(WizardInfo));
                using (Stream rdr = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    // Prohibiting DTDs and clearing the resolver stops the reader from processing
                    // document type definitions or fetching external resources.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(rdr, settings))
                    {
                        return (WizardInfo)xs.Deserialize(reader);
                    }
                }
            }
        }
        catch (Exception)
        {
        }   
        // Reached for a missing, short or unreadable file, or a failed deserialization.
        return new WizardInfo();

    }
    static public bool SaveWizardInfo(WizardInfo setting, bool appData = true)
    {
        try
        {
            string fileName = (appData) ? AppDomain.CurrentDomain.BaseDirectory : AppInfo.GetAppDataPath();
            fileName += _file;
            XmlSerializer ser = new XmlSerializer(typeof(WizardInfo));
            // FileMode.Create truncates an existing file before writing.
            using (Stream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                ser.Serialize(stream, setting);
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    static public void DeleteWizardInfo(bool appData = true)
    {
        try
        {
            string _fileName = (appData) ? AppDomain.CurrentDomain.BaseDirectory : AppInfo.GetAppDataPath();
            _fileName += _file;
            if (File.Exists(_fileName))
            {
                File.Delete(_fileName);
            }
        }
        catch (Exception)
        {
        }
    }
    static public void CopyWizardInfo()
    {
        try
        {
            string FileName1 = AppDomain.CurrentDomain.BaseDirectory + WizardConfigFile._file;
            string FileName2 = AppInfo.GetAppDataPath() + WizardConfigFile._file;               
             // Unlike the other methods, a failure here is shown in a message box rather than
             // ignored.
             File.Copy(FileName1, FileName2, true);
            
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }

    private static readonly string _file = "\\WizardInfo.xml";
}
