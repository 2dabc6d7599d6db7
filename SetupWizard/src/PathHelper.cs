/*
 * Static, stateless helpers that normalize directory strings, resolve the native Program Files
 * folder, and delete, find or clean up file names within a single folder.
 */
using System;
using System.IO;

internal static class PathHelper {
	public static string NormalizeDirectory(string path) {
		path=path.Trim();
		if(string.IsNullOrEmpty(path)) {
			return path;
		}
		string separator=Path.DirectorySeparatorChar.ToString();
		string altSeparator=Path.AltDirectorySeparatorChar.ToString();
		if(path.EndsWith(separator)||path.EndsWith(altSeparator)) {
			return path;
		}
		// A path already written with forward slashes gets a forward slash, so "C:/Data" becomes
		// "C:/Data/" while "C:\Data" becomes "C:\Data\".
		if(path.Contains(altSeparator)) {
			return path+altSeparator;
		}else {
			return path+separator;
		}
	}
	public static string GetProgramFilesFolder() {
		// On 64-bit Windows a 32-bit process gets the x86 folder from ProgramFiles, so the native
		// folder is read from ProgramW6432 instead.
		if(Environment.Is64BitOperatingSystem&&!Environment.Is64BitProcess) {
			return Environment.GetEnvironmentVariable("ProgramW6432");
		}else {
			return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
		}
	}
	public static void DeleteFiles(string folder,string searchPattern) {
		DirectoryInfo directoryInfo=new DirectoryInfo(folder);
		foreach(FileInfo fileInfo in directoryInfo.EnumerateFiles(searchPattern)) {
			fileInfo.Delete();
		}
	}
	public static string SanitizeFileName(string name) {
		string[] parts;
		char[] invalidFileNameChars=System.IO.Path.GetInvalidFileNameChars();
		name=name.Replace(":","");
		// Splitting on every invalid character and joining the pieces with nothing drops those
		// characters, e.g. "a:b?c" becomes "abc".
		parts=name.Split(invalidFileNameChars);
		return string.Join("",parts);
	}
	public static FileInfo FindNewestFile(string folder,string searchPattern="*.*") {
		DirectoryInfo directoryInfo=new DirectoryInfo(folder);
		if(!directoryInfo.Exists) {
			return null;
		}
		FileInfo[] files=directoryInfo.GetFiles(searchPattern);
		DateTime dateTime=DateTime.MinValue;
		FileInfo result=null;
		foreach(FileInfo fileInfo in files) {
			// Only a strictly later time replaces the pick, so on ties the first file listed wins;
			// an empty folder yields null.
			if(!(fileInfo.LastWriteTime<=dateTime)) {
				dateTime=fileInfo.LastWriteTime;
				result=fileInfo;
			}
		}
		return result;
	}
}
