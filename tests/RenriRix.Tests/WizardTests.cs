extern alias wizard;
using System;
using System.IO;
using System.Linq;
using Xunit;
using InstallLocator = wizard::InstallLocator;
using Program = wizard::Program;
using StringResourceLoader = wizard::StringResourceLoader;
using WizardInfo = wizard::WizardInfo;
using WizardSettingsStorage = wizard::WizardSettingsStorage;

public class WizardTests
{
	[Fact]
	public void WizardProgressIsSavedAndReadBack()
	{
		var info = new WizardInfo { Ip = "127.0.0.1", Port = 500, SimConnectXmlUpdated = true, NetworkShareSkipped = true };
		Assert.True(WizardSettingsStorage.SaveWizardInfo(info));
		try
		{
			WizardInfo read = WizardSettingsStorage.LoadWizardInfo();
			Assert.Equal("127.0.0.1", read.Ip);
			Assert.Equal(500, read.Port);
			Assert.True(read.SimConnectXmlUpdated);
			Assert.True(read.NetworkShareSkipped);
			Assert.False(read.NetworkShareCreated);
		}
		finally
		{
			WizardSettingsStorage.DeleteWizardInfo();
		}
		Assert.Null(WizardSettingsStorage.LoadWizardInfo().Ip);
	}

	[Fact]
	public void SimulatorConfigFolderIsFoundByItsContentFile()
	{
		string appData = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
		string folder = Path.Combine(appData, "Microsoft Shared", "DW");
		string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		Directory.CreateDirectory(folder);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
		try
		{
			// A folder without a content file is no simulator.
			Assert.False(InstallLocator.FindSdkPaths().ContainsKey(InstallLocator.InstallKind.Stable));
			// Any spelling in the suffix list counts; the folder then also stands for Insiders,
			// as the documents probe found nothing.
			File.WriteAllText(Path.Combine(folder, "contents.xml"), "");
			var paths = InstallLocator.FindSdkPaths();
			string found = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft Shared\\DW";
			Assert.Equal(found, paths[InstallLocator.InstallKind.Stable]);
			Assert.Equal(found, paths[InstallLocator.InstallKind.Insiders]);
			Assert.Equal(found, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Small));
			Assert.Equal(found, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Medium));
			Assert.Equal(string.Empty, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Web));
		}
		finally
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
			Directory.Delete(appData, true);
		}
	}

	[Fact]
	public void ProductNamesOnThePageParseBackToTheirKind()
	{
		foreach (InstallLocator.InstallKind kind in Enum.GetValues(typeof(InstallLocator.InstallKind)))
		{
			Assert.Equal(kind, InstallLocator.ParseKind(InstallLocator.GetDisplayName(kind)));
		}
		Assert.Throws<ArgumentOutOfRangeException>(() => InstallLocator.ParseKind("rtm"));
	}

	[Fact]
	public void ElevatedFirewallCommandOpensThePort()
	{
		Program.Main(new[] { Module.bm<string>(3362628223u) + "5000" });
		IFirewallRule rule = new FirewallManager().Policy.RuleSets.Rules.Cast<IFirewallRule>().Single(r => r.Port == 5000);
		Assert.Equal(FirewallProtocol.Tcp, rule.Protocol);
		Assert.True(rule.Enabled);
		// The share command goes through WMI, which Mono lacks: the failure stays inside it.
		Program.Main(new[] { Module.bm<string>(416305146u) + "0" });
	}

	[Fact]
	public void FailedStringResourceLoadIsNotFreedLater()
	{
		Assert.ThrowsAny<Exception>(() => new StringResourceLoader(Path.Combine(Path.GetTempPath(), "missing.exe")));
		// The finalizer used to free the handle that was never loaded, which ends a Mono process.
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}
}
