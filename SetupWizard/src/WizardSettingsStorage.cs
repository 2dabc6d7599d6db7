/*
 * Stores one WizardInfo as WizardInfo.xml, either in the application's base directory or in the
 * directory from AppHelper.GetAppDataPath, as chosen by fromBaseDirectory. Load, save and delete
 * swallow errors, and load falls back to a fresh WizardInfo. BackupWizardInfo copies the
 * base-directory file to the app-data location.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

static class WizardSettingsStorage
{
    /// <summary>
    /// Starts with a backslash because it is appended directly to the directory path.
    /// </summary>
    private static readonly string WizardInfoFileName = "\\WizardInfo.xml";
    public static WizardInfo LoadWizardInfo(bool fromBaseDirectory = true)
    {

        try
        {
            string fileName = fromBaseDirectory ? AppDomain.CurrentDomain.BaseDirectory : AppHelper.GetAppDataPath();
            fileName = fileName + WizardInfoFileName;
            FileInfo fi = new FileInfo(fileName);

            // A missing or zero-length file, like unreadable XML, gives a new default WizardInfo.
            if (fi.Exists && fi.Length > 0)
            {
                var serializer = new XmlSerializer(typeof(WizardInfo));
                using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    return ((WizardInfo)serializer.Deserialize(reader));
                }
            }
        }
        catch (Exception)
        {
        }
        return new WizardInfo();
    }
    public static bool SaveWizardInfo(WizardInfo info, bool fromBaseDirectory = true)
    {
        try
        {
            string fileName = (fromBaseDirectory ? AppDomain.CurrentDomain.BaseDirectory : AppHelper.GetAppDataPath()) + WizardInfoFileName;
            var serializer = new XmlSerializer(typeof(WizardInfo));
            // FileMode.Create replaces any existing file; a false result means creating or writing
            // the file threw.
            using (var fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                serializer.Serialize(fileStream, info);
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }
    public static void DeleteWizardInfo(bool fromBaseDirectory = true)
    {
        try
        {
            string file = (fromBaseDirectory ? AppDomain.CurrentDomain.BaseDirectory : AppHelper.GetAppDataPath()) + WizardInfoFileName;
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }
        catch (Exception)
        {
        }



    }

    public static void BackupWizardInfo()
    {
        try
        {
            var source = AppDomain.CurrentDomain.BaseDirectory + WizardInfoFileName;
            var target = AppHelper.GetAppDataPath() + WizardInfoFileName;
            // Overwrites any existing copy. A missing source or any other failure is shown to the
            // user in a message box instead of being thrown.
            File.Copy(source, target, true);

        }
        catch (Exception e)
        {
            MessageBox.Show(e.ToString());
        }

    }
}
