using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// PageSearchDialog, the page/map-object search, through its own handlers: the search button, the
/// mode radios and Go. Nothing in the program opens it (its tree holds no caller), so the test makes
/// it as a caller would and fills the program's catalogs and map groups it reads.
/// Left out of the build, so not tested: FacilityPanel, RouteListControl, PageManagerForm (see
/// LeftOut.props for what each still needs).
/// </summary>
[Collection("AppContext")]
public class PanelsTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

	public PanelsTests()
	{
		AppContext.Instance.Simulation = new SimulationHub();
	}

	public void Dispose()
	{
		PageCatalog.Instance.Entries = null;
		RecentCatalog.Instance.Entries = null;
		CategoryCatalog.Instance.Entries = null;
		AppConfig.Instance.Map.Worker.Groups.Clear();
		// Message boxes the search put up over the dialog.
		foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			form.Close();
	}

	private static T Get<T>(object owner, string field)
	{
		return (T)owner.GetType().GetField(field, Flags).GetValue(owner);
	}

	private static void Search(PageSearchDialog dialog, string text)
	{
		Get<FilteredTextBox>(dialog, "txtSearchFor").Text = text;
		dialog.GetType().GetMethod("btnSearch_Click", Flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
	}

	private static List<string> Results(PageSearchDialog dialog)
	{
		return Get<ListBox>(dialog, "lbResults").Items.Cast<object>().Select(item => item.ToString()).ToList();
	}

	private static SourceEntry Entry(string name, double latitude = 0, double longitude = 0)
	{
		return new SourceEntry { Name = name, Latitude = latitude, Longitude = longitude };
	}

	[Fact]
	public void SearchFindsSourcesByNamePrefixIgnoringCaseSortedAndGoCentresTheMapOnThePick()
	{
		PageCatalog.Instance.Entries = new List<SourceEntry> { Entry("Lisbon Tower", 38.78, -9.13), Entry("london Radar", 51.47, -0.45), Entry("Madrid"), Entry("LIMA") };
		RecentCatalog.Instance.Entries = new List<SourceEntry> { Entry("Lido") };
		using (var dialog = new PageSearchDialog())
		{
			dialog.Show();
			// All three source boxes start checked.
			Get<RadioButton>(dialog, "optSources").Checked = true;

			// Every checked catalog is searched: the recent list's match comes in with the pages'.
			Search(dialog, "Li");
			Assert.Equal(new[] { "Lido", "LIMA", "Lisbon Tower" }, Results(dialog));

			Search(dialog, "L");
			Assert.Equal(new[] { "Lido", "LIMA", "Lisbon Tower", "london Radar" }, Results(dialog));

			// The first result is selected, which enables Go (Point stays off: not a map point).
			ListBox results = Get<ListBox>(dialog, "lbResults");
			results.SelectedIndex = 3;
			Assert.True(Get<Button>(dialog, "btnGo").Enabled);
			Assert.False(Get<Button>(dialog, "btnPoint").Enabled);
			dialog.GetType().GetMethod("btnGo_Click", Flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
			Assert.Equal(51.47, AppConfig.Instance.View.Latitude, 6);
			Assert.Equal(-0.45, AppConfig.Instance.View.Longitude, 6);
			Assert.Equal(12, AppConfig.Instance.View.Zoom);
			Assert.Equal(AviationModule.Map, AppConfig.Instance.View.ActiveModule);
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
		}
	}

	[Fact]
	public void SearchWithNoMatchOrNoSourceTypeLeavesNothingToPickAndStopsAtOneHundred()
	{
		PageCatalog.Instance.Entries = Enumerable.Range(0, 150).Select(i => Entry("Page " + i.ToString("000"))).ToList();
		using (var dialog = new PageSearchDialog())
		{
			dialog.Show();
			Get<RadioButton>(dialog, "optSources").Checked = true;

			Search(dialog, "zz");
			Assert.Equal(new[] { "No matches" }, Results(dialog));
			Assert.False(Get<Button>(dialog, "btnGo").Enabled);

			// The list is capped at 100 matches, shown sorted (the user is told to refine).
			Search(dialog, "page");
			List<string> results = Results(dialog);
			Assert.Equal(100, results.Count);
			Assert.Equal("Page 000", results.First());
			Assert.Equal("Page 099", results.Last());

			// No source type checked: the user is asked for one and the list stays empty.
			Get<CheckBox>(dialog, "chkPages").Checked = false;
			Get<CheckBox>(dialog, "chkRecent").Checked = false;
			Get<CheckBox>(dialog, "chkCategories").Checked = false;
			Search(dialog, "page");
			Assert.Empty(Results(dialog));
		}
	}

	[Fact]
	public void MapObjectSearchKeepsTheExactKindAndGoCentresOnThePointAtCloserZoom()
	{
		var group = new PageGroup();
		group.MapObjects.Add(new Airport { Name = "Faro", Location = new PointF(-7.97f, 37.01f) });
		group.MapObjects.Add(new MapWarning { Name = "Fire zone" });
		var other = new PageGroup();
		other.MapObjects.Add(new Airport { Name = "Funchal", Location = new PointF(-16.77f, 32.69f) });
		other.MapObjects.Add(new Airport { Name = "Porto" });
		AppConfig.Instance.Map.Worker.Groups.Add(group);
		AppConfig.Instance.Map.Worker.Groups.Add(other);
		using (var dialog = new PageSearchDialog { PreviewMode = true })
		{
			dialog.Show();
			Get<RadioButton>(dialog, "optAirport").Checked = true;

			// Every group is searched; the warning is skipped by its kind.
			Search(dialog, "f");
			Assert.Equal(new[] { "Faro", "Funchal" }, Results(dialog));

			Get<RadioButton>(dialog, "optWarnings").Checked = true;
			Search(dialog, "f");
			Assert.Equal(new[] { "Fire zone" }, Results(dialog));

			// A map point can be handed back in preview mode, and Go centres on it at zoom 13.
			Get<RadioButton>(dialog, "optAirport").Checked = true;
			Search(dialog, "faro");
			Assert.True(Get<Button>(dialog, "btnPoint").Enabled);
			AirportBase chosen = null;
			dialog.PointChosen += point => chosen = point;
			dialog.GetType().GetMethod("btnPoint_Click", Flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
			Assert.Equal("Faro", chosen.Name);
			dialog.GetType().GetMethod("btnGo_Click", Flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
			Assert.Equal(37.01, AppConfig.Instance.View.Latitude, 2);
			Assert.Equal(-7.97, AppConfig.Instance.View.Longitude, 2);
			Assert.Equal(13, AppConfig.Instance.View.Zoom);
		}
	}

	[Fact]
	public void ModeRadiosEnableOnlyTheirOwnFilterBoxes()
	{
		using (var dialog = new PageSearchDialog())
		{
			dialog.Show();
			Get<RadioButton>(dialog, "optLookupElements").Checked = true;
			Assert.True(Get<CheckBox>(dialog, "chkHigh").Enabled);
			Assert.True(Get<CheckBox>(dialog, "chkLow").Enabled);
			Assert.False(Get<CheckBox>(dialog, "chkPages").Enabled);

			Get<RadioButton>(dialog, "optSources").Checked = true;
			Assert.False(Get<CheckBox>(dialog, "chkHigh").Enabled);
			Assert.True(Get<CheckBox>(dialog, "chkPages").Enabled);
			Assert.True(Get<CheckBox>(dialog, "chkRecent").Enabled);
			Assert.True(Get<CheckBox>(dialog, "chkCategories").Enabled);

			dialog.RestoreSectionRadio();
			Assert.False(Get<CheckBox>(dialog, "chkPages").Enabled);
			Assert.False(Get<CheckBox>(dialog, "chkLow").Enabled);
		}
	}
}
