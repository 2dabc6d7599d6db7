/*
 * Scans one subdirectory of a base path recursively for matching text files and turns each file
 * into a ChartSettings entry in Context.ElementsByKey, keyed by a value read from the file. Each
 * file is read line by line to pick out up to three prefixed fields. It then receives an optional
 * thumbnail found next to it and a LabelItem shared through the Entries map. A cancel flag passed
 * by reference stops the work between files and between lines. ImportDirectory returns the number
 * of distinct keys stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal class TextFileScanner : ImageLoaderBase {

	public TextFileScanner(DocumentProperties document, Dictionary<string, LabelItem> entries, Action<string> reporter) : base(document, entries, reporter) {
	}

	public int ImportDirectory(string basePath, ref bool cancel) {
		Log.Debug(Module1.wp<string>(2735505392u));
		Reporter.Invoke(Module1.wp<string>(2191235924u));
		// Replacing the dictionary means the returned count reflects only this call.
		Context.ElementsByKey = new Dictionary<string, ChartSettings>();
		try {
			var directory = new DirectoryInfo(basePath + Module1.ws<string>(1334175885u));
			// If the directory is missing or the search fails, the catch below logs the error and
			// the method returns the count gathered so far.
			var files = directory.GetFiles(Module1.wr<string>(3563306179u), SearchOption.AllDirectories);

			for (int index = Module1.xa<int>(3702629010u); index < files.Length; index = index + Module1.ws<int>(3943356771u)) {
				FileInfo file = files[index];
				// The flag is read again for each file, and ImportFile checks it line by line as
				// well.
				if (cancel)
					break;
				ImportFile(basePath, file, ref cancel);
			}
		} catch (Exception ex) {
			Log.Debug(ex, Module1.xf<string>(3324252862u));
		}
		return Context.ElementsByKey.Count;
	}

	private void ImportFile(string basePath, FileInfo file, ref bool cancel) {
		try {
			Log.Debug(Module1.wr<string>(571939876u), file.Name);
			Reporter.Invoke(Module1.xa<string>(4268815281u) + file.Name);
			using (FileStream stream = File.OpenRead(file.FullName)) {
				using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module1.xf<int>(2291145673u) != 0, Module1.xf<int>(1104450909u))) {
					var key = string.Empty;
					var type = string.Empty;
					var opacity = string.Empty;
					string line;
					// A later line with the same prefix overwrites an earlier value, so the last
					// occurrence in a file wins.
					while ((line = reader.ReadLine()) != null) {
						if (cancel)
							break;
						// Each branch checks the line's length before taking Substring, so short
						// lines are skipped and do not throw.
						if (line.Length > Module1.wp<int>(1707117541u) && line.Substring(Module1.wr<int>(916024996u), Module1.wr<int>(1451297355u)) == Module1.xa<string>(1735120779u))
							key = line.Substring(Module1.ws<int>(685352926u)).Trim();
						else if (line.Length > Module1.ws<int>(1172734476u) && line.Substring(Module1.wr<int>(916024996u), Module1.wp<int>(1272848711u)) == Module1.wp<string>(286292786u))
							type = line.Substring(Module1.ws<int>(1172734476u)).Trim();
						else if (line.Length > Module1.ws<int>(685352926u) && line.Substring(Module1.wr<int>(916024996u), Module1.ws<int>(176323091u)) == Module1.ws<string>(234295713u))
							opacity = line.Substring(Module1.wr<int>(3831255986u)).Trim();
					}

					// A file without a key produces no entry at all.
					if (string.IsNullOrEmpty(key)) {
						Log.Info(Module1.ws<string>(2570131045u));
						return;
					}

					// On a duplicate key the first file read keeps the entry and later files are
					// only logged.
					if (Context.ElementsByKey.ContainsKey(key)) {
						Log.Info(Module1.wr<string>(3101843965u));
						return;
					}

					// The title is one of two fixed values, chosen by whether the type field
					// matches exactly.
					var settings = new ChartSettings{Title = type == Module1.xf<string>(3355305078u) ? Module1.ws<string>(3347249469u) : Module1.wr<string>(277573307u)};
					// If the opacity text does not parse, Opacity keeps its default value and the
					// bad text is logged.
					if (!string.IsNullOrEmpty(opacity))
						if (float.TryParse(opacity, (System.Globalization.NumberStyles)Module1.wr<int>(1856955537u), AppConfig.Simulation.NumberFormat, out float value))
							settings.Opacity = value;
						else
							Log.Info(Module1.wr<string>(1567511865u), opacity);
					// Looks for an image with the same base name under one extension first and
					// falls back to a second extension when LoadScaledImage returns null.
					var imagePath = System.IO.Path.Combine(file.DirectoryName, System.IO.Path.GetFileNameWithoutExtension(file.FullName) + Module1.ws<string>(4228174765u));
					settings.Thumbnail = LoadScaledImage(imagePath);
					if (settings.Thumbnail == null) {
						imagePath = System.IO.Path.Combine(file.DirectoryName, System.IO.Path.GetFileNameWithoutExtension(file.FullName) + Module1.xf<string>(2603885667u));
						settings.Thumbnail = LoadScaledImage(imagePath);
					}
					// Keeps the part of the full path after basePath's length; for example, base
					// C:\d and file C:\d\s\a.txt give \s\a.txt.
					settings.Description = file.FullName.Substring(basePath.Length);
					LabelItem label;
					// Entries is keyed by full path, so a file imported again reuses its existing
					// LabelItem.
					if (Entries.ContainsKey(file.FullName))
						label = Entries[file.FullName];
					else {
						label = new LabelItem(){Label = file.FullName};
						Entries.Add(label.Label, label);
					}
					if (settings.Labels == null)
						settings.Labels = new List<LabelItem>();
					settings.Labels.Add(label);
					Context.ElementsByKey.Add(key, settings);
				}
			}
		} catch (Exception ex) {
			// Any failure inside one file is logged, that file is skipped, and the loop in
			// ImportDirectory moves on to the next file.
			Log.Debug(ex, Module1.wr<string>(3714414221u));
		}
	}
}
