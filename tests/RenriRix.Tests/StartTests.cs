using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NLog;
using Xunit;

/// <summary>
/// The start chain's decisions through the program's own code: the saved settings, the licence
/// check against the refusing licence server stand-in (its address from the tests' App.config),
/// the update requests, the trial rule, the activation form's trial and key choices, the window
/// chrome's hit test, the crash report in the log and the integrity report in the licence settings.
/// Dropped because of hidden values: UserStorage.Upgrade (so LoggingSetup2's Settings.dat load)
/// clones through ObjectCloner, whose method name is hidden; StartupGuard's single-instance lock
/// takes its owned flag and its comparison from hidden numbers (the stand-in's give the lock to the
/// second caller); EnsureLicenseValid branches on hidden licence kinds and dialog results;
/// UpdateDialog and ExpiryDialog build fonts with a hidden GraphicsUnit that GDI+ refuses, so
/// CheckForUpdate's offer and the expiry prompt never open; MainForm's load needs the store
/// Upgrade builds (ExportSettings.Items and more), so its trial timer never starts.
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
		// The members the start's Upgrade creates for these jobs (Upgrade itself cannot run here).
		context.Storage = new UserStorage { LicenseSettings = new LicenseSettings(), UpdateSettings = new UpdateSettings(), ViewOptions = new ValueSeries(), ExportSettings = new ProfileSettings() };
	}

	public void Dispose()
	{
		ForgetConnections();
		LogManager.Configuration = null;
		Directory.Delete(folder, true);
	}

	// The settings store the start reads back (reading runs Upgrade, so only the saving side):
	// the former file becomes Settings.bak, the new one carries the salted hash the load checks.
	[Fact]
	public void SavedSettingsKeepABackupAndAHash()
	{
		string file = Path.Combine(folder, "Settings.dat");
		context.Storage.LicenseSettings.HolderName = "first";
		LoggingSetup2.SaveState();
		byte[] first = File.ReadAllBytes(file);
		context.Storage.LicenseSettings.HolderName = "second";
		LoggingSetup2.SaveState();
		Assert.Equal(first, File.ReadAllBytes(Path.Combine(folder, "Settings.bak")));
		byte[] second = File.ReadAllBytes(file);
		Assert.NotEqual(first, second);
		using (var stream = new MemoryStream(second))
		{
			Assert.NotNull(LicenseManager2.ExtractVerifiedStream(stream));
		}
		second[second.Length / 2] ^= 0xFF;
		using (var stream = new MemoryStream(second))
		{
			Assert.Null(LicenseManager2.ExtractVerifiedStream(stream));
		}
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
			Assert.Equal(DateTime.MinValue, info.LastCheckedUtc);
			Assert.Equal(new Version(9, 1, 2), info.ProductVersion);
		}
	}

	[Fact]
	public void WithoutAServerTheLicenceStaysUnchecked()
	{
		LicenseManager2.LicenseInfo info = LicenseManager2.Instance.GetLicenseInfo(null, null);
		Assert.False(info.IsLicensed);
		Assert.False(info.IsAuthorized);
		Assert.Equal(DateTime.MinValue, info.LastCheckedUtc);
		Assert.Null(info.ProductVersion);
	}

	// The update dialog's two requests: the release notes and the installer address.
	[Fact]
	public void TheServerRefusesTheUpdateNotesAndDownload()
	{
		LicenseManager2 manager = LicenseManager2.Instance;
		using (var server = new LicenseServer(ServerPrefix, "99.0.0"))
		{
			Assert.Null(manager.FetchVerifiedPayload());
			Assert.Null(manager.FetchVerifiedToken());
			Assert.Equal(2, server.Requests);
		}
		ForgetConnections();
		Assert.Null(manager.FetchVerifiedPayload());
		Assert.Null(manager.FetchVerifiedToken());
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
	public void TheActivationFormLetsTheTrialGoOn()
	{
		using (var form = new ActivationForm { CurrentStatus = LicenseManager2.Instance.GetLicenseInfo(null, null) })
		{
			form.Show();
			Assert.True(Find<RadioButton>(form, "rdbEjMedlem").Checked);
			Find<Button>(form, "bnbSpara").PerformClick();
			Assert.Equal(DialogResult.Yes, form.DialogResult);
		}
	}

	// The key choice needs a name and a key; a key the server refuses keeps the form open, both as
	// a full key (licence request) and as an 8-character activation code (info request).
	[Fact]
	public void TheActivationFormRefusesABadKey()
	{
		using (var server = new LicenseServer(ServerPrefix, "1.0.0"))
		using (var form = new ActivationForm { CurrentStatus = LicenseManager2.Instance.GetLicenseInfo(null, null) })
		{
			form.Show();
			Button ok = Find<Button>(form, "bnbSpara");
			Control key = Find<Control>(form, "txtKontrollKod");
			Find<RadioButton>(form, "rdbMedlem").Checked = true;
			Find<Control>(form, "txtEfternamn").Text = "Holder";
			Assert.False(ok.Enabled);
			key.Text = "ABCDEFGHIJK";
			Assert.True(ok.Enabled);
			ok.PerformClick();
			Assert.Equal(DialogResult.None, form.DialogResult);
			Assert.StartsWith("Ogiltiga uppgifter", Find<Label>(form, "lblResultat").Text);
			key.Text = "ABCDEFG";
			Assert.Equal(8, key.Text.Length);
			ok.PerformClick();
			Assert.Equal(DialogResult.None, form.DialogResult);
			Assert.Equal(3, server.Requests);
		}
	}

	// The start's catch reports a failed start to the log the start configures; memory failures
	// also carry the process figures.
	[Fact]
	public void ACrashIsWrittenToTheLog()
	{
		LoggingSetup.ConfigureLogging();
		using (CloseDialogs())
		{
			CrashReporter.ReportException(new InvalidOperationException("broken start"), "Application start failure", false);
			CrashReporter.ReportException(new OutOfMemoryException("no memory"), "Memory failure", false);
		}
		LogManager.Flush();
		LogManager.Configuration = null;
		string log = File.ReadAllText(Path.Combine(folder, "logs", "main.log"));
		Assert.Contains("Application start failure", log);
		Assert.Contains("broken start", log);
		Assert.Contains("Memory failure" + "Process Infos:", log.Replace("\r", string.Empty).Replace("\n", string.Empty));
		Assert.DoesNotContain("Application start failure" + "Process Infos:", log.Replace("\r", string.Empty).Replace("\n", string.Empty));
	}

	// Reports made before the start loads the integrity state wait, then land in the signed state
	// kept in the licence settings; a code is recorded once.
	[Fact]
	public void IntegrityReportsAreKeptSigned()
	{
		ErrorReporter.Report((ErrorCode)901, "first");
		Assert.Null(context.Storage.LicenseSettings.IntegrityState);
		ErrorReporter.LoadState();
		string state = context.Storage.LicenseSettings.IntegrityState;
		Assert.True(Snapshot(state).Entries.ContainsKey(901));
		ErrorReporter.Report((ErrorCode)902, "second");
		Assert.True(Snapshot(context.Storage.LicenseSettings.IntegrityState).Entries.ContainsKey(902));
		Assert.Equal(1, Snapshot(context.Storage.LicenseSettings.IntegrityState).Entries[901].Hits);
		ErrorReporter.Report((ErrorCode)901, "again");
		Assert.Equal(1, Snapshot(context.Storage.LicenseSettings.IntegrityState).Entries[901].Hits);
	}

	/// <summary>
	/// Mono's HttpListener leaves the client's pooled connection open after Dispose, and the next
	/// request on it would wait forever.
	/// </summary>
	private static void ForgetConnections()
	{
		System.Net.ServicePointManager.FindServicePoint(new Uri(ServerPrefix)).CloseConnectionGroup(null);
	}

	// The borderless main window passes every message through this check first: only a hit test
	// is answered (title strip = caption, corner = grip when resizable); anything else goes on.
	[Fact]
	public void TheWindowChromeAnswersOnlyHitTests()
	{
		using (var form = new Form { Size = new System.Drawing.Size(300, 200) })
		{
			form.Show();
			var chrome = new WindowButtonPainter(false);
			Func<int, System.Drawing.Point, Message> at = (msg, p) =>
			{
				System.Drawing.Point screen = form.PointToScreen(p);
				return Message.Create(form.Handle, msg, IntPtr.Zero, (IntPtr)((screen.Y << 16) | (screen.X & 0xFFFF)));
			};
			Message title = at(0x84, new System.Drawing.Point(50, 5));
			Assert.True(chrome.HandleHitTest(form, ref title, true));
			Assert.Equal((IntPtr)2, title.Result);
			var cornerPoint = new System.Drawing.Point(form.ClientSize.Width - 5, form.ClientSize.Height - 5);
			Message corner = at(0x84, cornerPoint);
			Assert.True(chrome.HandleHitTest(form, ref corner, true));
			Assert.Equal((IntPtr)17, corner.Result);
			corner = at(0x84, cornerPoint);
			Assert.False(chrome.HandleHitTest(form, ref corner, false));
			Message show = at(0x18, new System.Drawing.Point(50, 5));
			Assert.False(chrome.HandleHitTest(form, ref show, true));
		}
	}

	// A widget window's pin without a help link is painted in the slot beside close (x 261 of
	// 300): a left press there fires the pin handler.
	[Fact]
	public void TheWindowChromePinIsHitWhereItIsPainted()
	{
		using (var form = new Form { Size = new System.Drawing.Size(300, 200) })
		{
			var chrome = new WindowButtonPainter(false, null, true);
			int pins = 0;
			chrome.HandleButtonClick(form, new MouseEventArgs(MouseButtons.Left, 1, 265, 6, 0), null, true, false, (sender, e) => pins++);
			Assert.Equal(1, pins);
		}
	}

	private static UsageSnapshot Snapshot(string signed)
	{
		Assert.Contains("|", signed);
		return UsageSnapshot.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(signed.Split('|')[0])));
	}

	private static T Find<T>(Control parent, string name) where T : Control
	{
		foreach (Control child in parent.Controls)
		{
			Control found = child.Name == name ? child : Find<Control>(child, name);
			if (found != null)
			{
				return (T)found;
			}
		}
		return null;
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
