using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

internal class ProductInfoReader : ComponentBase
{
    private bool isEnabled;

	public bool IsEnabled
	{
		get
		{
			return isEnabled;
		}
		set
		{
			isEnabled = value;
		}
	}

	/// <summary>
	/// Checks for the helper executables in a fixed order and reads the first one found, so
	/// cgoCalc.exe wins over FCE.exe, which wins over FliteCharts.exe. The directory is joined by
	/// plain concatenation, so it must already end with a path separator.
	/// </summary>
	protected override void ReadProductVersion(string directory)
	{
		FileVersionInfo fileVersionInfo = null;
		try
		{
			if (File.Exists(directory + "cgoCalc.exe"))
			{
				fileVersionInfo = FileVersionInfo.GetVersionInfo(directory + "cgoCalc.exe");
			}
			else if (File.Exists(directory + "FCE.exe"))
			{
				fileVersionInfo = FileVersionInfo.GetVersionInfo(directory + "FCE.exe");
			}
			else if (File.Exists(directory + "FliteCharts.exe"))
			{
				fileVersionInfo = FileVersionInfo.GetVersionInfo(directory + "FliteCharts.exe");
			}
		}
		catch (Exception ex)
		{
			ComponentBase.VB.Error(ex, "VersionReadout: error querying file");
		}
		if (fileVersionInfo != null)
		{
			cgo.a9b = fileVersionInfo.ProductName;
			cgo.dWB = fileVersionInfo.ProductVersion;
			ComponentBase.VB.Debug("VersionReadout: {0} - {1}", cgo.a9b, cgo.dWB);
			return;
		}
		ComponentBase.VB.Info("VersionReadout: No version detected");
	}

	protected override void ProcessPrimary(string path)
	{
		CopyTask copyTask = new CopyTask(cgo, Lh);
		copyTask.rZA(path);
	}

	protected override void ComputeChecksum(string path)
	{
		HashTask hashTask = new HashTask(cgo, Lh);
		f6A = hashTask.g6A(path);
	}

	protected override void ResolveReferences(string path)
	{
		ReferenceTask referenceTask = new ReferenceTask(cgo, Lh);
		uCb = referenceTask.rq(path, ref YkA);
	}

	protected override void ApplyMappings(string path, string target, Dictionary<string, SourceFile> sourceFiles)
	{
		MappingTask mappingTask = new MappingTask(cgo, sourceFiles, Lh);
		omb = mappingTask.MdA(path, target, ref YkA);
	}

	protected override void ProcessRecords(string path, string target, string extra, Dictionary<string, SourceFile> sourceFiles)
	{
		// IsEnabled is handed to the record task at construction, so changing it afterwards does
		// not affect a task already running.
		RecordTask recordTask = new RecordTask(cgo, sourceFiles, Lh, IsEnabled);
		recordTask.JeA(path, target, extra, ref YkA);
		// The task's results are copied into this component's fields only after JeA returns.
		wJb = recordTask.ANB;
		bMb = recordTask.Dob;
		cgp = recordTask.puA;
		FB = recordTask.eiz;
		Vo = recordTask.T4A;
	}
}
