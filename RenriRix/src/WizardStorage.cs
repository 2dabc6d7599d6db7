/*
 * Persists a WizardInfo object as an XML file in the application directory or, on request, in the
 * configuration directory. Load, save and delete all build the same path and swallow every
 * exception, so a failure shows up only as a new WizardInfo, the failure return value or nothing
 * at all. CopyWizardInfo copies the application-directory file into the configuration directory
 * and reports any error in a message box instead.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace

internal static class WizardStorage
{
	private static readonly string WizardFileName = Module1.sa<string>(2002355420u);

	public static WizardInfo LoadWizardInfo(bool fromAppDirectory = true)
	{
		try
		{
			var path = fromAppDirectory ? AppDomain.CurrentDomain.BaseDirectory : PathProvider.cfg();

            path += WizardFileName;

            var fileInfo = new FileInfo(path);

            // Files that are missing or no longer than a stored length are ignored, and a new
            // WizardInfo is returned.
            if (fileInfo.Exists && fileInfo.Length > Module1.sa<int>(3613609955u))
            {
                var xmlSerializer = new XmlSerializer(typeof(WizardInfo));
                using (var fileStream = new FileStream(path,
                    (FileMode)Module1.rt<int>(4193023383u),
                    (FileAccess)Module1.rx<int>(3302060841u)))
                using (var reader = XmlReader.Create(fileStream,
                    new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    return (WizardInfo)xmlSerializer.Deserialize(reader);
                }
            }
		}
		catch (Exception)
		{
		}
		// Reached when the file is missing or too short, or after any exception.
		return new WizardInfo();
	}

	public static bool SaveWizardInfo(WizardInfo info, bool toAppDirectory = true)
	{
		try
		{
			var path = toAppDirectory ? AppDomain.CurrentDomain.BaseDirectory : PathProvider.cfg();

            path += WizardFileName;

            var xmlSerializer = new XmlSerializer(typeof(WizardInfo));
            using (var fileStream = new FileStream(path,
                (FileMode)Module1.sa<int>(2733085166u),
                (FileAccess)Module1.sa<int>(2733085166u)))
            {
                xmlSerializer.Serialize(fileStream, info);
            }
            return (byte)Module1.rx<int>(3302060841u) != 0;
		}
		catch (Exception)
		{
		}
		// Any exception from opening the file or serializing ends here with the failure result.
		return (byte)Module1.rw<int>(1365181309u) != 0;
	}

	public static void DeleteWizardInfo(bool fromAppDirectory = true)
	{
		try
		{
			var path = fromAppDirectory ? AppDomain.CurrentDomain.BaseDirectory : PathProvider.cfg();

            path += WizardFileName;

            if (File.Exists(path))
            {
                File.Delete(path);
            }
		}
		catch (Exception)
		{
		}
	}

	public static void CopyWizardInfo()
	{
		try
		{
			var fileName = string.Concat(AppDomain.CurrentDomain.BaseDirectory, WizardFileName);
			var target = string.Concat(PathProvider.cfg(), WizardFileName);
			// The overwrite flag comes from a stored value; when it is false, an existing target
			// makes File.Copy throw, and that error is shown in the message box.
			File.Copy(fileName, target, (byte)Module1.ru<int>(510048820u) != 0);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
		}
	}
}
