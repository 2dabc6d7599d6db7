using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Settings page C (EntryContainer, "Flight Plan"): nothing in the program opens it yet (no window
/// or page list names it), so the tests make it and create its window, which runs its own load
/// (HandleFormLoad). Its load stops (logged) at LoadInitialValues, which reads a key binding
/// under a hidden name, so what comes after it is skipped here: the hub subscriptions and the
/// default texts. Skipped too: the entry buttons (the first button index is a hidden value, the
/// stand-in's 1 skips the only group), the save buttons (they send to the simulator link), and the
/// live values (RefreshLiveValues: formatting needs the unit bindings behind the same hidden names).
/// </summary>
[Collection("AppContext")]
public class EntryPageTests
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

	private static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, Flags).GetValue(owner);
	}

	// As the program's start leaves them: the active entry, the job, the stored settings and the
	// simulator's catalog.
	private static SimulationHub Start()
	{
		var ctx = AppContext.Instance;
		var hub = new SimulationHub { Settings = new ExtendedEntry(true), Preferences = new JobItem { Target = new LayoutProfile(true), Policy = new StageSelector() } };
		ctx.Simulation = hub;
		ctx.Storage = new UserStorage();
		ctx.Storage.ExportSettings = new ProfileSettings();
		ctx.Storage.LicenseSettings = new LicenseSettings();
		ctx.Session = new DocumentProperties { ElementsByKey = new Dictionary<string, ChartSettings>() };
		return hub;
	}

	private static bool Refused(FilteredTextBox box, string text)
	{
		box.Text = text;
		var e = new CancelEventArgs();
		typeof(Control).GetMethod("OnValidating", Flags).Invoke(box, new object[] { e });
		return e.Cancel;
	}

	/// <summary>
	/// Shows the page in a window, as a host adding it does (that runs its Load), then lets the
	/// window's messages run before closing it. Under Mono the list boxes' painting fails (their
	/// frame drawing calls a Win32-only function, their item drawing reads theme colours the start
	/// loads); without a handler Mono answers such a window-message exception with Application.Exit,
	/// so they are collected here, as MainWindowTests does.
	/// </summary>
	private static void WithPage(System.Action<EntryContainer> test)
	{
		ThreadExceptionEventHandler paintFailures = (sender, e) => { };
		Application.ThreadException += paintFailures;
		try
		{
			using (var owner = new Form())
			{
				var page = new EntryContainer();
				owner.Controls.Add(page);
				owner.Show();
				test(page);
				Application.DoEvents();
			}
			Application.DoEvents();
		}
		finally
		{
			Application.ThreadException -= paintFailures;
		}
	}

	[Fact]
	public void LoadingListsTheCatalogAndLeavesTheEntrysExcludedChartsOutOfTheSecondList()
	{
		var hub = Start();
		AppContext.Instance.Session.ElementsByKey["LFPG"] = new ChartSettings();
		AppContext.Instance.Session.ElementsByKey["EGLL"] = new ChartSettings();
		AppContext.Instance.Session.ElementsByKey["KJFK"] = new ChartSettings();
		hub.Settings.Track.Columns.Add("LFPG");
		WithPage(page =>
		{

			var all = Field<ListBoxControl>(page, "selectionState");
			Assert.Equal(3, all.ItemCount);
			Assert.True(all.Contains2("LFPG"));

			// Sorted, without the active entry's excluded key.
			var free = Field<ListBoxControl>(page, "secondarySelection");
			Assert.Equal(2, free.ItemCount);
			Assert.False(free.Contains2("LFPG"));
			free.SelectedIndex = 0;
			Assert.Equal("EGLL", free.DataSource);
		});
	}

	[Fact]
	public void TheSpeedAndPressureGaugePaintsWithItsLabel()
	{
		Start();
		WithPage(page =>
		{
			// Step six's gauge ends its paint with a label letter drawn in the default label font.
			var gauge = Field<DualScaleGauge>(page, "stepSixPanel");
			gauge.Size = new System.Drawing.Size(200, 200);
			using (var bitmap = new System.Drawing.Bitmap(200, 200))
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				typeof(DualScaleGauge).GetMethod("OnPaint", Flags).Invoke(gauge, new object[] { new PaintEventArgs(graphics, new System.Drawing.Rectangle(0, 0, 200, 200)) });
			}
		});
	}

	[Fact]
	public void LoadingAttachesTheInputChecksToTheBoxes()
	{
		Start();
		WithPage(page =>
		{

			// The bounds and number styles are hidden values, so only what holds for any of them is
			// checked: a plain number passes, text and an empty box are refused.
			var result = Field<FilteredTextBox>(page, "resultBox");
			Assert.False(Refused(result, "12"));
			Assert.True(Refused(result, "abc"));
			Assert.True(Refused(result, ""));

			var value = Field<FilteredTextBox>(page, "valueBox");
			Assert.False(Refused(value, "12"));
			Assert.True(Refused(value, "12x"));

			var angle = Field<FilteredTextBox>(page, "angleInputBox");
			Assert.False(Refused(angle, "12"));
			Assert.True(Refused(angle, "north"));
		});
	}

	// A register entry pressed on the page (its title the offset in hex) writes its value at
	// that offset of the simulator's offset area.
	[Fact]
	public void ARegisterEntryWritesItsValueAtItsHexOffset()
	{
		Start();
		DeviceDriver.SimulatorRunning = true;
		try
		{
			WithPage(page =>
			{
				System.Array.Clear(DeviceDriver.Memory, 0x0BC8, 4);
				var entry = new EntryContainer.EntryItem { Status = ScenarioEntry.EntryCategory.Delta, Title = "0BC8", Priority = ScenarioEntry.EntryStatus.Completed, Source = "1234" };
				entry.Options = new ThemedButton { Tag = entry };
				typeof(EntryContainer).GetMethod("OnControlButtonClicked", Flags).Invoke(page, new object[] { entry.Options, System.EventArgs.Empty });
				Assert.Equal(1234, System.BitConverter.ToInt32(DeviceDriver.Memory, 0x0BC8));
			});
		}
		finally
		{
			DeviceConnector.Instance.Stop();
			DeviceDriver.SimulatorRunning = false;
		}
	}
}
