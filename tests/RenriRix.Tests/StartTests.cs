using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The start chain's jobs through the program's own code: the settings store (Settings.dat with its
/// salted hash and the .bak fallback), the licence check against the refusing licence server
/// stand-in (the address comes from the tests' App.config), the trial rule, the single-instance lock
/// and the update check.
/// </summary>
[Collection("AppContext")]
public class StartTests : IDisposable
{
	private const string ServerPrefix = "http://127.0.0.1:18077/";
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-start-" + Guid.NewGuid().ToString("N"));
	private readonly AppContext context = AppContext.Instance;

	public StartTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub { BaseDirectory = folder + Path.DirectorySeparatorChar };
		context.Storage = new UserStorage { LicenseSettings = new LicenseSettings(), UpdateSettings = new UpdateSettings(), ViewOptions = new ValueSeries() };
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	private string SettingsFile => Path.Combine(folder, "Settings.dat");

	[Fact]
	public void SettingsAreSavedAndLoadedBack()
	{
		context.Storage.LicenseSettings.HolderName = "first";
		LoggingSetup2.SaveState();
		context.Storage = null;
		LoggingSetup2.LoadState();
		Assert.Equal("first", context.Storage.LicenseSettings.HolderName);
	}

	[Fact]
	public void DamagedSettingsAreRestoredFromTheBackup()
	{
		context.Storage.LicenseSettings.HolderName = "first";
		LoggingSetup2.SaveState();
		context.Storage.LicenseSettings.HolderName = "second";
		LoggingSetup2.SaveState();
		File.WriteAllBytes(SettingsFile, new byte[0]);
		LoggingSetup2.LoadState();
		Assert.Equal("first", context.Storage.LicenseSettings.HolderName);
	}

	[Fact]
	public void ChangedSettingsFailTheHashAndLoadDefaults()
	{
		context.Storage.LicenseSettings.HolderName = "first";
		LoggingSetup2.SaveState();
		byte[] data = File.ReadAllBytes(SettingsFile);
		data[data.Length / 2] ^= 0xFF;
		File.WriteAllBytes(SettingsFile, data);
		LoggingSetup2.LoadState();
		Assert.Null(context.Storage.LicenseSettings.HolderName);
	}

	[Fact]
	public void TheLicenceServerRefusesTheKeyAndReportsTheLatestVersion()
	{
		using (var server = new LicenseServer(ServerPrefix, "9.1.2"))
		{
			LicenseManager2.LicenseInfo info = LicenseManager2.Instance.GetLicenseInfo("0123-4567-89AB", "Holder");
			Assert.Equal(1, server.Requests);
			Assert.False(info.IsLicensed);
			Assert.False(info.IsAuthorized);
			Assert.Equal(new Version(9, 1, 2), info.ProductVersion);
		}
	}

	[Fact]
	public void WithoutAServerTheLicenceStaysUnchecked()
	{
		LicenseManager2.LicenseInfo info = LicenseManager2.Instance.GetLicenseInfo(null, null);
		Assert.False(info.IsLicensed);
		Assert.Equal(DateTime.MinValue, info.LastCheckedUtc);
		Assert.Null(info.ProductVersion);
	}

	[Fact]
	public void TheTrialEndsWhenItsTimeIsUsedUp()
	{
		LicenseManager2 manager = LicenseManager2.Instance;
		context.Simulation.CTA = manager.GetLicenseInfo(null, null);
		manager.ResetDaysLeft();
		Assert.False(manager.IsTrialExpired());
		manager.DaysLeft = 0;
		Assert.True(manager.IsTrialExpired());
	}

	[Fact]
	public void ASecondInstanceDoesNotGetTheLock()
	{
		string name = "renririx-test-" + Guid.NewGuid().ToString("N");
		var held = new ManualResetEvent(false);
		var release = new ManualResetEvent(false);
		var owner = new Thread(() =>
		{
			Mutex first = StartupGuard.AcquireSingleInstanceMutex(name);
			Assert.NotNull(first);
			held.Set();
			release.WaitOne();
			first.ReleaseMutex();
		});
		owner.Start();
		Assert.True(held.WaitOne(5000));
		Mutex second;
		using (CloseDialogs())
		{
			second = StartupGuard.AcquireSingleInstanceMutex(name);
		}
		release.Set();
		owner.Join(5000);
		Assert.Null(second);
	}

	[Fact]
	public void TheUpdateCheckAsksTheServerForTheLatestVersion()
	{
		using (new LicenseServer(ServerPrefix, "0.0.1"))
		{
			context.Simulation.CTA = LicenseManager2.Instance.GetLicenseInfo(null, null);
		}
		Assert.True(StartupGuard.CheckForUpdate(out UpdateDialog dialog));
		Assert.Null(dialog);
		using (new LicenseServer(ServerPrefix, "99.0.0"))
		{
			context.Simulation.CTA = LicenseManager2.Instance.GetLicenseInfo(null, null);
			SplashForm.EnsureStarted();
			using (CloseDialogs())
			{
				StartupGuard.CheckForUpdate(out dialog);
			}
			SplashForm.Shutdown();
		}
		Assert.NotNull(dialog);
		Assert.False(dialog.CloseOnFinish);
	}

	/// <summary>
	/// Closes the modal dialogs the code opens on this thread, so a test does not wait for a click.
	/// </summary>
	private static IDisposable CloseDialogs()
	{
		var timer = new System.Windows.Forms.Timer { Interval = 200 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.Modal)
				{
					form.Close();
					return;
				}
			}
		};
		timer.Start();
		return timer;
	}
}
