using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The main window (MainForm) made and shown with the settings store as UserStorage.Upgrade leaves
/// a new one (Upgrade itself cannot run: ObjectCloner's method name is hidden, so the members it
/// creates are created here the same way, in its order).
/// </summary>
[Collection("AppContext")]
public class MainWindowTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-main-" + Guid.NewGuid().ToString("N"));
	private readonly AppContext context = AppContext.Instance;

	public MainWindowTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub { BaseDirectory = folder + Path.DirectorySeparatorChar };
		var store = new UserStorage();
		context.Storage = store;
		// Upgrade on a store never initialized: one window placement, then each member created.
		store.Presets = new List<WindowPlacement> { new WindowPlacement { Display = (ColorEntry)Module1.wp<int>(3761960705u) } };
		store.Items = new List<EntryBase>();
		store.ViewOptions = new ValueSeries();
		store.SessionClock = new SessionInfo(Module1.xa<int>(2025745891u) != 0);
		// ProfileSettings(true) copies its default page list through ObjectCloner; the same copy
		// of GetItems is made here.
		store.ExportSettings = new ProfileSettings();
		store.ExportSettings.Items = new List<ColorEntry>(store.ExportSettings.GetItems());
		store.ExportSettings.RegisterDefaultBindings();
		store.SoundSettings = new SceneryOptions(Module1.wp<int>(2385525470u) != 0);
		store.DisplaySettings = new PrintJobSettings(Module1.wp<int>(2385525470u) != 0);
		store.DisplaySettings.InitializeOptions();
		store.LayoutSettings = new ProfileSettings2(Module1.wp<int>(2385525470u) != 0);
		store.ScaleSettings = new EnvironmentSettings(Module1.xf<int>(2291145673u) != 0);
		store.ToggleState = new PanelConfig(Module1.ws<int>(3943356771u) != 0);
		store.StyleSettings = new FailureRateSettings(Module1.wp<int>(2385525470u) != 0);
		store.StyleSettings.Apply(store.ExportSettings.Theme);
		store.TextStyle = new PrintSettings(Module1.ws<int>(3943356771u) != 0);
		store.TextStyle.LoadDefaults(store.ExportSettings.Theme);
		store.Theme = new SessionConfig(Module1.ws<int>(3943356771u) != 0);
		store.RenderSettings = new IntervalSettings(Module1.xf<int>(2291145673u) != 0);
		store.CacheSettings = new ScenarioSettings(Module1.wp<int>(2385525470u) != 0);
		store.LicenseSettings = new LicenseSettings();
		store.PowerSettings = new PowerSettings();
		store.UpdateSettings = new UpdateSettings();
		store.PendingItems = new ItemContainer();
		store.Profiles = new List<JobItem>();
		GroupNavigator.CreateDefaultGroup();
		// A stored profile, which the start makes the active one.
		store.RootItem = new ExtendedOptions();
		context.Simulation.Settings = store.RootItem;
		context.Session = new DocumentProperties();
		// The start's licence check, with no server: unlicensed, so the trial runs.
		context.Simulation.CTA = LicenseManager2.Instance.GetLicenseInfo(null, null);
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	private static object Get(object owner, string field)
	{
		return owner.GetType().GetField(field, Flags).GetValue(owner);
	}

	private static void Call(object owner, string handler, params object[] args)
	{
		owner.GetType().GetMethod(handler, Flags).Invoke(owner, args);
	}

	/// <summary>
	/// Opens the main window as the start does (the splash first, which the window closes once
	/// shown), runs the test, then closes it through its own closing handlers. Mono's table layout
	/// first gives the button bar's buttons no width, and their font rescaling then asks GDI+ for a
	/// 0 pt font, which it refuses; without a handler Mono answers such a window-message exception
	/// with Application.Exit, so they are collected here (Windows would offer to continue).
	/// </summary>
	private void WithMainWindow(Action<MainForm> test)
	{
		var failures = new List<Exception>();
		ThreadExceptionEventHandler layoutFailures = (sender, e) => failures.Add(e.Exception);
		Application.ThreadException += layoutFailures;
		SplashForm.EnsureStarted();
		var form = new MainForm();
		try
		{
			form.Show();
			Application.DoEvents();
			Assert.True((bool)Get(form, "loaded"));
			test(form);
			Assert.All(failures, failure => Assert.IsType<ArgumentException>(failure));
		}
		finally
		{
			// Closing the time-out message would open the activation form, whose refusal ends
			// the application (Application.Exit), so open messages are only disposed.
			foreach (MessageDialog dialog in Application.OpenForms.OfType<MessageDialog>().ToList())
			{
				dialog.Dispose();
			}
			// Mono validates every child before closing (Windows only the active one), and the
			// page editor's empty order box refuses, which would keep the window open.
			form.FormClosing += (sender, e) => e.Cancel = false;
			form.Close();
			Application.DoEvents();
			Application.ThreadException -= layoutFailures;
		}
		Assert.True(form.IsDisposed);
	}

	// The load starts the trial countdown for an unlicensed copy; the tick that uses up the last
	// unit stops the timer and tells the user the connection timed out. While the button bar is
	// blocked, a used-up trial waits (no message, the timer runs on).
	[Fact]
	public void TheTrialsEndStopsItsTimerAndSaysSo()
	{
		WithMainWindow(form =>
		{
			var timer = (System.Windows.Forms.Timer)Get(form, "trialTimer");
			LicenseManager2 status = LicenseManager2.Instance;
			Assert.True(timer.Enabled);
			Assert.True(status.DaysLeft > 1);

			Call(form, "OnBlockedChanged", true);
			status.DaysLeft = 1;
			Call(form, "OnTrialTimerTick", timer, EventArgs.Empty);
			Assert.Equal(0, status.DaysLeft);
			Assert.True(timer.Enabled);
			Assert.Empty(Application.OpenForms.OfType<MessageDialog>());

			Call(form, "OnBlockedChanged", false);
			Call(form, "OnTrialTimerTick", timer, EventArgs.Empty);
			Assert.Equal(0, status.DaysLeft);
			Assert.False(timer.Enabled);
			MessageDialog timeOut = Application.OpenForms.OfType<MessageDialog>().Single();
			Assert.EndsWith("Connection time out", timeOut.Text);
			Assert.Same(form, timeOut.Owner);
		});
	}

	// A button of the bar shows its page: the others are hidden, its button is the selected one,
	// and the window placement keeps the page for the next start.
	[Fact]
	public void ABarButtonShowsItsPage()
	{
		WithMainWindow(form =>
		{
			var bar = (TableLayoutPanel)((TableLayoutPanel)Get(form, "layoutTable")).GetControlFromPosition(0, 1);
			List<ActionButton> buttons = Buttons(bar).ToList();
			ActionButton seaplane = buttons.Single(b => b.Name == "N_Seaplane68");
			Assert.Equal(ColorEntry.Standard, context.Storage.Presets[0].Display);
			Assert.True(((Control)Get(form, "page1")).Visible);

			seaplane.PerformClick();
			Assert.Equal(ColorEntry.Seaplane68, context.Storage.Presets[0].Display);
			Assert.True(((Control)Get(form, "page14")).Visible);
			Assert.False(((Control)Get(form, "page1")).Visible);
			Assert.Equal(ActionButton.ButtonVisualState.Selected, seaplane.State);
			Assert.All(buttons.Where(b => b.Name == "N_Standard"), b => Assert.Equal(ActionButton.ButtonVisualState.Normal, b.State));
		});
	}

	// The new store's print colours are those of its theme (Standard), not of the other one.
	[Fact]
	public void TheNewStoresPrintColoursAreThoseOfItsTheme()
	{
		Dictionary<string, Dictionary<string, System.Drawing.Color>> maps = context.Storage.TextStyle.ColorMaps;
		Assert.Equal(ProfileSettings.ThemeKind.Standard, context.Storage.ExportSettings.Theme);
		Assert.True(maps["column5"].ContainsKey("key11"));
		Assert.False(maps.ContainsKey("column9"));
	}

	private static IEnumerable<ActionButton> Buttons(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			if (child is ActionButton)
			{
				yield return (ActionButton)child;
			}
			foreach (ActionButton inner in Buttons(child))
			{
				yield return inner;
			}
		}
	}
}
