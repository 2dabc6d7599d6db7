using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// The settings page's file jobs through the services it holds (LightToggle: the chart-strip
/// toggles written into the INI file the active entry's settings name; ParameterStore: the module
/// index), with AppContext set up as the start leaves it with a stored profile as the active entry.
/// The settings page itself (OptionsForm2) is not in the build (see LeftOut.props).
/// </summary>
[Collection("AppContext")]
public class OptionsTests : IDisposable
{
	private readonly AppContext context = AppContext.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "OptionsTests-" + Guid.NewGuid().ToString("N"));

	public OptionsTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
		// A stored profile with its settings groups, which the start makes the active one.
		context.Storage.RootItem = new ExtendedOptions(true);
		context.Simulation.Settings = context.Storage.RootItem;
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	[Fact]
	public void ChartStripTogglesAreWrittenToTheFileOfTheActiveEntry()
	{
		string path = Path.Combine(folder, "strips.ini");
		File.WriteAllText(path, "[ATIS]\r\nLowerECL=A0001\r\n");
		context.Simulation.Settings.Plan.LKb = path;
		context.Simulation.Settings.Plan.n3b = 100;
		bool updated = false;
		LightToggle toggles = LightToggle.Instance;
		Action onUpdated = () => updated = true;
		toggles.Updated += onUpdated;
		try
		{
			toggles.RebuildEntries();
		}
		finally
		{
			toggles.Updated -= onUpdated;
		}

		Assert.True(updated);
		// One entry a row, keyed by its primary key; each row takes three numbers.
		Assert.Equal(37, toggles.Entries.Count);
		LightToggle.EntryRecord first = toggles.Entries["A0100"];
		Assert.Equal("A0101", first.SecondaryKey);
		LightToggle.EntryRecord second = toggles.Entries["A0103"];
		Assert.Equal("A0104", second.SecondaryKey);
		Assert.False(toggles.Entries.ContainsKey("A0102"));
		// The old value is replaced, and both keys of a row land in the file.
		var ini = new IniFile(path);
		Assert.Equal("A0100", ini.ReadValue("ATIS", "LowerECL"));
		Assert.Equal("A0101", ini.ReadValue("ATIS", "IML"));
		Assert.Equal("A0104", ini.ReadValue("CPDLC", "Home CPDLC web"));
		// Whether the copy taken before the writes is kept is decided on two file hashes, whose hex
		// format is a hidden value: not checked here.
	}

	[Fact]
	public void ChartStripsWithoutAFileNameOrWithAMissingFileLoadNothing()
	{
		LightToggle toggles = LightToggle.Instance;
		var previous = new Dictionary<string, LightToggle.EntryRecord>();
		toggles.Entries = previous;
		bool updated = false;
		Action onUpdated = () => updated = true;
		toggles.Updated += onUpdated;
		try
		{
			// No file named: the table in place stays.
			context.Simulation.Settings.Plan.LKb = string.Empty;
			toggles.RebuildEntries();
			Assert.Same(previous, toggles.Entries);

			// A file name that does not exist: an empty table, no backup, no update.
			context.Simulation.Settings.Plan.LKb = Path.Combine(folder, "missing.ini");
			toggles.RebuildEntries();
			Assert.NotSame(previous, toggles.Entries);
			Assert.Empty(toggles.Entries);
			Assert.Empty(Directory.GetFiles(folder));
			Assert.False(updated);
		}
		finally
		{
			toggles.Updated -= onUpdated;
		}
	}

	[Fact]
	public void ModuleIndexWithoutAFileNameOrWithAMissingFileLoadsNothing()
	{
		ParameterStore store = ParameterStore.Instance;
		var previous = new Dictionary<string, ParameterStore.ParameterEntry>();
		store.Entries = previous;
		bool changed = false;
		Action onChanged = () => changed = true;
		store.Changed += onChanged;
		try
		{
			context.Simulation.Settings.Plan.BFB = string.Empty;
			store.Load();
			Assert.Same(previous, store.Entries);

			context.Simulation.Settings.Plan.BFB = Path.Combine(folder, "missing.xml");
			store.Load();
			Assert.NotSame(previous, store.Entries);
			Assert.Empty(store.Entries);
			Assert.Empty(Directory.GetFiles(folder));
			Assert.False(changed);
		}
		finally
		{
			store.Changed -= onChanged;
		}
	}

	[Fact]
	public void ModuleIndexLoadedAgainWithinOneSecondIsLoaded()
	{
		ParameterStore store = ParameterStore.Instance;
		context.Simulation.Settings.Plan.BFB = Path.Combine(folder, "index.xml");
		File.WriteAllText(context.Simulation.Settings.Plan.BFB, "[A]\r\n");
		// Of three loads two fall within one second and so name the same backup. (Under the
		// hidden-value stand-in the table stops on a repeated key after its first entries.)
		store.Load();
		store.Load();
		Assert.NotEmpty(store.Entries);
		store.Load();
		Assert.NotEmpty(store.Entries);
	}
}
