using System;
using System.IO;

sealed class PathHelper
{
		private PathHelper()
		{

		}

		/// <summary>
		/// Adds a separator if the path lacks one. The alternate separator is used when the path
		/// already contains it. Throws on null; whitespace-only input comes back as an empty
		/// string.
		/// </summary>
		public static String EnsureTrailingSeparator(String path)
		{
				path = path.Trim();

				if (string.IsNullOrEmpty(path))
				{
						return path;
				}

				String ds = Path.DirectorySeparatorChar.ToString();
				String als = Path.AltDirectorySeparatorChar.ToString();

				if (path.EndsWith(ds) || path.EndsWith(als)) { return path; }

				if (path.Contains(als))
				{
					return string.Concat(new string[] { path, als });
				}

				return string.Concat(new string[] { path, ds });
		}

		/// <summary>
		/// Returns the full path to the folder used
		/// for temporary files, creating it if needed.
		/// </summary>
		/// <returns>The folder into which this application's
		/// temporary files are stored.</returns>
		public static String GetTempFolder()
		{
				String os9 = JBc.DSA();

				// The name is appended with no separator, so DSA must return a path that ends in
				// one.
				String path = os9 + "QETTemp";

				if (!Directory.Exists(path))
				{
						Directory.CreateDirectory(path);
				}

				return path;
		}

		/// <summary>
		/// Gets a temporary file name with a guid as the
		/// file name.  No file is actually created.
		/// </summary>
		/// <returns>The full path to a new, non-existant temporary file.</returns>
		public static String GetUniqueTempPath()
		{
				String folder = EnsureTrailingSeparator(GetTempFolder());
				String name = folder + Guid.NewGuid();

				// A new name is drawn until no file has that name; a directory with the name is
				// not checked here.
				while (File.Exists(name))
				{
				name = folder + Guid.NewGuid();
				}

				return name;
		}

		public static String CreateTempDirectory()
		{
				String path = GetUniqueTempPath();

				while (Directory.Exists(path))
				{
						path = GetUniqueTempPath();
				}

				Directory.CreateDirectory(path);

				return EnsureTrailingSeparator(path);
		}

		public static void DeleteFiles(String path, String search)
		{
				var di = new DirectoryInfo(@path);
				foreach (var file in di.EnumerateFiles(search))
				{
					file.Delete();
				}
		}

		/// <summary>
		/// Sanitizes a file name by removing all reserved
		/// characters.
		/// </summary>
		/// <param name="input">The string to sanitize</param>
		/// <returns>The passed string, without reserved characters</returns>
		public static String SanitizeFileName(String input)
		{
				// String.Replace is literal, so this pattern text is only removed if it appears
				// verbatim. The Split/Join on the next line does the real removal.
				input = input.Replace(@"\<|\>|:|\\:|""|/|\\\\|\||\?|\*", string.Empty);

				string s = string.Join(string.Empty, input.Split(Path.GetInvalidFileNameChars()));

				return s;
		}
}
