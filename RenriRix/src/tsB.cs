/*
 * Holds a list entry type for PresetPanel and a static store that keeps WizardInfo as XML in the
 * file named by aO. Each store method picks the program's base directory or the shared data folder
 * from its flag, then appends that name. Exceptions are caught in every method. Loading then
 * yields a fresh WizardInfo, saving returns false, deleting does nothing, and backing up shows the
 * exception in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RenriRix.Data;
using System.Xml.Serialization;


partial class PresetPanel : UserControl, IDisplayable
{
	/// <summary>
	/// Pairs an item key with its display text. ToString and CompareTo both use the text, so a list
	/// shows and sorts entries by label.
	/// </summary>
	private class ListEntry : IComparable
	{
		public ListEntry(SourceItem.ItemKey b, string c)
		{
			Key = b;
			Text = c;
		}

		private SourceItem.ItemKey key;
		public SourceItem.ItemKey Key
		{
			get { return key; }
			set { key = value; }
		}

		private string label;
		public string Text
		{
			get { return label; }
			set { label = value; }
		}

		public override string ToString()
		{
			return Text;
		}

		public int CompareTo(object obj)
		{
			// The argument must be a ListEntry. Any other type throws an invalid cast exception.
			var d = (ListEntry)obj;
			return Text.CompareTo(d.Text);
		}
	}

	void IDisplayable.C7d()
	{
		Show();
	}

	private bool IsSameItem(SourceItem b)
	{
		// Needs currentEntry to be set before it is called.
		return b.NB == currentEntry.Key;
	}
}

static class WizardSettingsStore
{
	private static readonly string aO = "wizard.xml";

	public static WizardInfo LoadSettings(bool b = true)
	{
		try
		{
			string xmlFilePath;
			if (b) xmlFilePath = AppDomain.CurrentDomain.BaseDirectory;
			else
				xmlFilePath = AppEnvironment.GetDataFolder();

			xmlFilePath = xmlFilePath + aO;

			var xmlFile = new FileInfo(xmlFilePath);


			// A missing or zero-length file skips deserialization and falls through to a default
			// WizardInfo.
			if (xmlFile.Exists && xmlFile.Length > 0)
			{
				var serializer = new XmlSerializer(typeof (WizardInfo));

				using (var writer = new FileStream(xmlFilePath, FileMode.Open, FileAccess.Read))
				{
					return (WizardInfo) serializer.Deserialize(writer);
				}
			}
		}
		catch (Exception ex)
		{
		}

		return new WizardInfo();
	}

	public static bool SaveSettings(WizardInfo wizardInfo, bool speichereImProgrammVerzeichnis = true)
	{
		try
		{
			string xmlFilePath;
			if (speichereImProgrammVerzeichnis) xmlFilePath = AppDomain.CurrentDomain.BaseDirectory;
			else
				xmlFilePath = AppEnvironment.GetDataFolder();

			xmlFilePath = xmlFilePath + aO;

			var serializer = new XmlSerializer(typeof (WizardInfo));
			// FileMode.Create truncates an existing file, so a shorter document leaves no old
			// content behind.
			using (var writer = new FileStream(xmlFilePath, FileMode.Create, FileAccess.ReadWrite))
			{
				serializer.Serialize(writer, wizardInfo);
			}

			return true;
		}
		catch (Exception ex)
		{
		}

		return false;
	}

	public static void DeleteSettings(bool deleteFromProgramFolder = true)
	{
		try
		{
			string xmlFilePath;
			if (deleteFromProgramFolder) xmlFilePath = AppDomain.CurrentDomain.BaseDirectory;
			else
				xmlFilePath = AppEnvironment.GetDataFolder();

			xmlFilePath = xmlFilePath + aO;

			if (File.Exists(xmlFilePath))
			{
				File.Delete(xmlFilePath);
			}
		}
		catch (Exception ex)
		{
		}
	}


	public static void BackupSettings()
	{
		try
		{
			var source = AppDomain.CurrentDomain.BaseDirectory + aO;
			var copyPath0 = AppEnvironment.GetDataFolder();
			var copyPath = copyPath0 + aO;

			// Overwrites any earlier backup. A missing source file or data folder throws, and the
			// exception text is shown to the user.
			File.Copy(source, copyPath, true);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
		}
	}
}
