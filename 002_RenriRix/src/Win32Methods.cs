using System.Runtime.InteropServices;

/// <summary>
/// Windows shell string helpers used by StringExtensions.
/// </summary>
internal static class Win32Methods
{
	[DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
	public static extern int StrCmpLogicalW(string x, string y);
}
