using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The built pickers and the map data panel through their own handlers, with AppContext set up as
/// the start leaves it with a stored profile as the active entry.
/// Skipped, because their path stops on a stand-in hidden value:
/// - PageSearchForm (the page search FacilityBrowser, OptionsPage and LedgerView open): its designer code
///   makes the grid's column array with a hidden length and fills it at hidden indexes (length 1,
///   index 1 under the stand-in), which throws, so the form cannot be made and its search cannot run.
/// - EntryEditorForm: its designer code makes fonts in a hidden graphics unit (1, Display, under
///   the stand-in), which GDI+ refuses, so the form cannot be made.
/// - ItemPickerForm: its button grid has a hidden column and row count and its row loop starts at a
///   hidden index (1 under the stand-in, as is the row count), so no item button is ever made.
/// </summary>
[Collection("AppContext")]
public class ScreenJobsTestsA : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-screensA-" + Guid.NewGuid().ToString("N"));

	public ScreenJobsTestsA()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
		context.Storage.RootItem = new ExtendedOptions(true);
		context.Simulation.Settings = context.Storage.RootItem;
		context.Session = new DocumentProperties();
	}

	public void Dispose()
	{
		foreach (MessageDialog dialog in Application.OpenForms.OfType<MessageDialog>().ToList())
		{
			dialog.Close();
			dialog.Dispose();
		}
		Directory.Delete(folder, true);
	}

	private static object Get(object owner, string field)
	{
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo info = type.GetField(field, Flags);
			if (info != null)
			{
				return info.GetValue(owner);
			}
		}
		throw new MissingFieldException(owner.GetType().Name, field);
	}

	private static void Call(object owner, string handler)
	{
		MethodInfo method = owner.GetType().GetMethod(handler, Flags);
		method.Invoke(owner, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
	}

	private static SelectionForm.RowEntry Row(string name, string kind, object tag) => new SelectionForm.RowEntry { Cells = new[] { name, kind }, RowTag = tag };

	[Fact]
	public void SelectionFormListsSortedRowsAndReturnsTheChosenTag()
	{
		using (var form = new SelectionForm
		{
			Caption = "Pick a runway",
			ColumnNames = new List<string> { "Name", "Kind" },
			RowData = new List<SelectionForm.RowEntry> { Row("Bravo", "B", 2), Row("Alpha", "A", 1) },
			Mode = SelectionForm.EditMode.Edit
		})
		{
			Call(form, "SelectionForm_Load");
			var grid = (GridScrollHost)Get(form, "dataGridView");
			Assert.Equal("Pick a runway", ((Control)Get(form, "lbCaption")).Text);
			// The grid's new-row line is a hidden setting (on under the stand-in): data rows only.
			Assert.Equal(2, grid.GridRows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
			// Sorted by the first column; the first row is preselected, so OK returns its tag.
			Assert.Equal("Alpha", grid.GridRows[0].Cells[0].Value);
			Assert.Equal(1, form.SelectedTag);
			Assert.Equal("&OK", ((Control)Get(form, "btOk")).Text);
			Call(form, "btOk_Click");
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.True(form.IsClosed);
		}
		// A list to look at only: no OK button, no rows means no tag, Cancel closes with Cancel.
		using (var form = new SelectionForm { Caption = "Nothing", ColumnNames = new List<string> { "Name" }, RowData = new List<SelectionForm.RowEntry>() })
		{
			Call(form, "SelectionForm_Load");
			Assert.False(((Control)Get(form, "btOk")).Visible);
			Assert.Equal("Cancel", ((Control)Get(form, "btCancel")).Text);
			Assert.Null(form.SelectedTag);
			// A double click with no row chosen keeps it open.
			typeof(SelectionForm).GetMethod("dataGridView_CellMouseDoubleClick", Flags).Invoke(form, new object[] { null, null });
			Assert.False(form.IsClosed);
			Call(form, "btCancel_Click");
			Assert.Equal(DialogResult.Cancel, form.DialogResult);
		}
	}

	[Fact]
	public void RecordListViewReturnsTheChosenLink()
	{
		var start = new Node { Name = "N1" };
		var end = new Node { Name = "N2" };
		var edges = new List<Edge> { new Edge { Label = "Taxiway A" }, new Edge { Label = "Taxiway B" } };
		using (var view = new RecordListView())
		{
			view.Populate(edges, start, end);
			var list = (ScrollableListBox)Get(view, "recordList");
			Assert.Equal("N1 - N2", view.Text);
			Assert.Equal(new object[] { "Taxiway A", "Taxiway B" }, list.Items.ToArray());
			// OK without a choice keeps the dialog open.
			Call(view, "Accept");
			Assert.Null(view.SelectedItem);
			Assert.False(view.IsClosed);
			list.SelectedIndex = 1;
			Call(view, "Accept");
			Assert.Same(edges[1], view.SelectedItem);
			Assert.Equal(DialogResult.OK, view.DialogResult);
		}
		// No links: nothing listed, nothing to choose.
		using (var view = new RecordListView())
		{
			view.Populate(null, null, null);
			Assert.Equal(0, ((ScrollableListBox)Get(view, "recordList")).ItemCount);
			Call(view, "Accept");
			Assert.Null(view.SelectedItem);
		}
	}

	[Fact]
	public void SummaryListViewReturnsTheChosenRunwayEnd()
	{
		var first = new Metrics { Title = "07L", Label = "25R" };
		var second = new Metrics { Title = "18" };
		var facility = new Facility { Label = "Frankfurt", Features = new List<Metrics> { first, second } };
		using (var view = new SummaryListView())
		{
			view.Populate(facility);
			var list = (ScrollableListBox)Get(view, "detailList");
			Assert.Equal("Frankfurt", view.Text);
			// Each end is listed; an end without a second name gives one line.
			Assert.Equal(new object[] { "07L", "25R", "18" }, list.Items.ToArray());
			Call(view, "Accept");
			Assert.Null(view.CurrentDetail);
			list.SelectedIndex = 1;
			Call(view, "Accept");
			Assert.Same(first, view.CurrentDetail.Feature);
			Assert.False(view.CurrentDetail.IsFallback);
			Assert.Same(facility, view.Source);
			Assert.Equal(DialogResult.OK, view.DialogResult);
		}
		// A facility without runway ends lists nothing.
		using (var view = new SummaryListView())
		{
			view.Populate(new Facility());
			Assert.Equal(0, ((ScrollableListBox)Get(view, "detailList")).ItemCount);
		}
	}

	[Fact]
	public void PathPickerAddsTheNameToTheChosenJobAndSelectsIt()
	{
		var alpha = new JobItem { Name = "Alpha", Tags = new List<string>() };
		var beta = new JobItem { Name = "Beta", Tags = new List<string>() };
		context.Storage.Profiles = new List<JobItem> { alpha, beta };
		context.Simulation.Preferences = alpha;
		// Made as GroupNavigator.ActivateGroup makes it for a name no job holds yet.
		Assert.False(GroupNavigator.TrySelectGroup("Route 66"));
		using (var picker = new PathPickerForm { PathText = "Route 66", Tag = alpha })
		{
			Call(picker, "PathPickerForm_Load");
			Call(picker, "PathPickerForm_Load");
			var jobs = (ListBoxControl)Get(picker, "jobList");
			// Every job once, the current one preselected.
			Assert.Equal(2, jobs.ItemCount);
			Assert.Same(alpha, jobs.DataSource);
			jobs.DataSource = beta;
			Call(picker, "BtnAccept_Click");
			Assert.Equal(new[] { "Route 66" }, beta.Tags);
			Assert.Empty(alpha.Tags);
			Assert.Same(beta, context.Simulation.Preferences);
			Assert.Equal(DialogResult.OK, picker.DialogResult);
		}
	}

	[Fact]
	public void PageCacheFormReportsAFailedUpdateAndReleasesTheHub()
	{
		context.Simulation.BaseDirectory = folder;
		// The session as a data scan makes it, holding the version of the map data read into it.
		context.Session.Metadata = new SpatialIndex2(ScanPipeline.DefaultBounds);
		context.Session.Application = "P3Dv4";
		context.Session.PageCount = 2;
		context.Session.WordCount = 5;
		using (var host = new Form())
		{
			var panel = new PageCacheForm();
			host.Controls.Add(panel);
			var results = new List<bool>();
			panel.Completed += results.Add;
			var status = (Control)Get(panel, "statusLabel");
			// No installed map data: nothing newer than the session's.
			panel.RefreshDisplay();
			Assert.Equal("The map data is up to date.", status.Text);
			panel.RunUpdate();
			Assert.Equal(new[] { false }, results);
			Assert.Equal("The map data could not be updated.", status.Text);
			Assert.False(context.Simulation.IsBusy);
			// The failed read clears the session's version, so the next check offers the update.
			Assert.Equal(0, context.Session.PageCount);
			Assert.Equal(string.Empty, context.Session.Application);
			// Without a session there is nothing to update.
			context.Session = null;
			panel.RunUpdate();
			Assert.Equal(new[] { false, false }, results);
			Assert.Null(context.Session);
			Assert.False(context.Simulation.IsBusy);
		}
	}

	[Fact]
	public void DiagnosticsFormShowsTheMachineId()
	{
		// The licence check the start runs works out the machine's hash and key.
		context.Storage.LicenseSettings = new LicenseSettings();
		LicenseManager2 manager = LicenseManager2.Instance;
		manager.GetLicenseInfo(null, null);
		Assert.False(string.IsNullOrEmpty(manager.GetMachineHash()));
		using (var form = new DiagnosticsForm())
		{
			Call(form, "FormLoaded");
			string shown = ((Control)Get(form, "machineIdTextBox")).Text;
			// Both, joined by a (hidden) separator.
			Assert.StartsWith(manager.GetMachineHash(), shown);
			Assert.EndsWith(manager.GetMachineKey(), shown);
			Assert.Empty(Application.OpenForms.OfType<MessageDialog>());
		}
	}

	[Fact]
	public void TargetDialogLeavesNoHubHandlersOnceClosed()
	{
		var form = new PresetForm();
		Func<string, Delegate[]> handlers = name => ((Delegate)typeof(SimulationHub).GetField(name, Flags).GetValue(context.Simulation))?.GetInvocationList() ?? new Delegate[0];
		Call(form, "OnFormLoad");
		Assert.Contains(handlers("DataUpdated"), d => d.Target == form);
		form.Dispose();
		foreach (string name in new[] { "DataUpdated", "Connected", "UnitsChanged", "ThemeChanged" })
		{
			Assert.DoesNotContain(handlers(name), d => d.Target == form);
		}
	}

	// Each link change re-resolves the title bar's monitor; it listens to it once, not once a change,
	// and lets go of it and of the hub when its window closes.
	[Fact]
	public void StatusPresenterListensToItsMonitorOnceUntilItsWindowCloses()
	{
		using (var form = new Form())
		{
			var presenter = new StatusPresenter(form, new ThemedLabel(), new ThemedLabel());
			form.Show();
			context.Simulation.RaiseClientChanged();
			context.Simulation.RaiseClientChanged();
			var monitor = ServiceClient.GetInstance();
			Func<Delegate[]> handlers = () => ((Delegate)typeof(ServiceClient).GetField("Refreshed", Flags).GetValue(monitor))?.GetInvocationList() ?? new Delegate[0];
			Assert.Single(handlers(), d => d.Target == presenter);
			form.Close();
			context.Simulation.RaiseClientChanged();
			Assert.DoesNotContain(handlers(), d => d.Target == presenter);
		}
	}

	// The monitor's link thread raises its refreshed and sync-state events; the title bar's status
	// label is rewritten on the window's own thread, not on the link thread.
	[Fact]
	public void StatusPresenterRewritesItsLabelOnTheWindowThreadWhenTheMonitorReportsFromAnother()
	{
		using (var form = new Form())
		{
			var status = new ThemedLabel();
			var presenter = new StatusPresenter(form, status, new ThemedLabel());
			form.Show();
			var monitor = ServiceClient.GetInstance();
			var threads = new List<int>();
			status.TextChanged += (sender, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
			foreach (string name in new[] { "Refreshed", "Reconnecting" })
			{
				status.Text = string.Empty;
				var raise = (Action)typeof(ServiceClient).GetField(name, Flags).GetValue(monitor);
				var link = new System.Threading.Thread(() => raise());
				link.Start();
				link.Join();
				Application.DoEvents();
				Assert.Equal("No Connection", status.Text);
			}
			Assert.All(threads, id => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, id));
			form.Close();
		}
	}
}
