/*
 * Static wrappers that start external processes for help and a browser, and that hibernate or
 * suspend the machine through SetSuspendState in PowrProf.dll.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

internal sealed class SystemPower
{
	[DllImport("PowrProf.dll", EntryPoint = "SetSuspendState", ExactSpelling = true, CharSet = CharSet.Auto)]
	public static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);

	private SystemPower()
	{
	}

	public static void LaunchHelp()
	{
		Process.Start(Module.zd<string>(548155824u), Module.ys<string>(3761798745u));
	}

	public static void LaunchBrowser()
	{
		Process.Start(Module.za<string>(2236067745u), Module.za<string>(1822491494u));
	}

	/// <summary>
	/// Hibernate and Suspend differ only in the flag values they pass, and neither one checks the
	/// returned result.
	/// </summary>
	public static void Hibernate()
	{
		SetSuspendState(Module.ys<int>(2274341162u) != 0, Module.ys<int>(2274341162u) != 0, Module.zg<int>(3835607188u) != 0);
	}

	public static void Suspend()
	{
		SetSuspendState(Module.yx<int>(2623004958u) != 0, Module.ys<int>(2274341162u) != 0, Module.yx<int>(1224805528u) != 0);
	}
}
