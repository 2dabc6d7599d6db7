using System;
using System.IO;
using System.Text;

/// <summary>
/// The readers Load runs in turn: the three FlightControl files, then the per-facility record
/// files under Custom Model. Each one leaves LoadFailed set and logs when its file cannot be read.
/// </summary>
internal partial class MapDataLoader
{
	private void ReadCfg(string path)
	{
		ReadNodeFile(path + @"\FlightControl.cfg");
	}

	private void ReadLights(string path)
	{
		ReadNodeFile(path + @"\FlightControl.lights");
	}

	private void ReadAnim(string path)
	{
		ReadNodeFile(path + @"\FlightControl.anim");
	}

	/// <summary>
	/// Every Custom Model .xml file named after a facility Key is loaded into that facility with
	/// LoadMapFile. Files naming no known facility (FlightControl.model.xml among them) are
	/// skipped.
	/// </summary>
	private void ReadAirports(string path)
	{
		try
		{
			foreach (FileInfo file in new DirectoryInfo(path + @"\Custom Model").GetFiles("*.xml"))
			{
				if (LoadFailed)
					return;

				Facility facility;
				if (!outgoingData.ItemsById.TryGetValue(Path.GetFileNameWithoutExtension(file.Name), out facility))
				{
					skippedCount += 1;
					continue;
				}
				if (file.Length == 0)
				{
					emptyCount += 1;
					continue;
				}
				LoadMapFile(facility, file.FullName);
				updatedCount += 1;
			}
		}
		catch (Exception exception)
		{
			log.Error(exception, "MapDataLoader.ReadAirports() failed.");
			LoadFailed = true;
		}
	}

	/// <summary>
	/// Reads "name,note,x,y" lines into shared nodes through GetNode. A line with a blank name is
	/// counted as empty, a malformed line is logged and counted as invalid; neither stops the file.
	/// </summary>
	private void ReadNodeFile(string file)
	{
		try
		{
			foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
			{
				if (line.Trim() == string.Empty)
					continue;
				try
				{
					string[] values = line.Split(',');
					if (values.Length != 4)
					{
						invalidCount += 1;
						continue;
					}
					if (GetNode(values[0], values[1], values[2], values[3]) == null)
						emptyCount += 1;
					else
						recordCount += 1;
				}
				catch (Exception e)
				{
					log.Info(e, "MapDataLoader.ReadNodeFile error: {0}.", line);
					invalidCount += 1;
				}
			}
		}
		catch (Exception exception)
		{
			log.Error(exception, "MapDataLoader cannot read {0}.", file);
			LoadFailed = true;
		}
	}
}
